// Stands in for Java.Interop.JniPeerMembers and its method and field accessors: a bound call is passed by Java
// class name and "name.(signature)" to the Java-side object or class (JavaSide.JavaVM).
using System;
using System.Collections.Generic;
using JavaSide;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        private JniType peerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
            InstanceFields = new JniInstanceFields();
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType => peerType ??= new JniType(JniPeerTypeName);
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }
        public JniInstanceFields InstanceFields { get; }

        internal JavaClass Class => JavaVM.Class(JniPeerTypeName);
    }

    public sealed class JniType
    {
        public JniType(string name) { Name = name; }

        public string Name { get; }
        public JniObjectReference PeerReference => new(JavaVM.HandleOf(JavaVM.Class(Name)), JniObjectReferenceType.Global);
    }

    public sealed unsafe class JniInstanceMethods
    {
        private readonly JniPeerMembers members;

        internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

        /// <summary>Makes the Java object of a constructor; a managed subclass gets an object of the bound class.</summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
            new(JavaVM.HandleOf(members.Class.NewInstance()));

        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
            Call("<init>." + constructorSignature, self, parameters);

        private static object Call(string member, IJavaPeerable self, JniArgumentValue* parameters) =>
            JavaVM.Call(JavaVM.ObjectAt(self.PeerReference.Handle), member, JavaVM.Arguments(member, parameters));

        private static JniObjectReference Object(string member, IJavaPeerable self, JniArgumentValue* parameters) =>
            new(JavaVM.HandleOf(Call(member, self, parameters)));

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
        /// <summary>
        /// Nonvirtual calls go through the same lookup as virtual ones here, so a Java-side
        /// override is still reached. JNI's nonvirtual call runs the declaring class's own method.
        /// </summary>
        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Call(encodedMember, self, parameters);
        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Call(encodedMember, self, parameters);
        public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Call(encodedMember, self, parameters);
        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)Call(encodedMember, self, parameters);
        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)Call(encodedMember, self, parameters);
        public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)Call(encodedMember, self, parameters);
        public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long)Call(encodedMember, self, parameters);
        public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long)Call(encodedMember, self, parameters);
        public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long)Call(encodedMember, self, parameters);
        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object(encodedMember, self, parameters);
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object(encodedMember, self, parameters);
        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object(encodedMember, self, parameters);
    }

    public sealed unsafe class JniStaticMethods
    {
        private readonly JniPeerMembers members;

        internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) =>
            new(JavaVM.HandleOf(members.Class.CallStatic(encodedMember, JavaVM.Arguments(encodedMember, parameters))));
    }

    public sealed class JniStaticFields
    {
        private readonly JniPeerMembers members;

        internal JniStaticFields(JniPeerMembers members) { this.members = members; }

        /// <summary>Reads a static field given as "NAME.Ltype;".</summary>
        public JniObjectReference GetObjectValue(string encodedMember) =>
            JniInstanceFields.Read(members.Class.Fields, encodedMember,
                name => throw new MissingFieldException(members.JniPeerTypeName.Replace('/', '.'), name));
    }

    public sealed class JniInstanceFields
    {
        private static JavaObject Target(IJavaPeerable self) => (JavaObject)JavaVM.ObjectAt(self.PeerReference.Handle);

        /// <summary>
        /// A missing instance field reads as null here. A JNI field lookup fails with
        /// NoSuchFieldError.
        /// </summary>
        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) =>
            Read(Target(self).Fields, encodedMember, name => null);

        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
        {
            var fields = Target(self).Fields;
            lock (fields)
                fields[JavaVM.Member(encodedMember).Name] = JavaVM.ObjectAt(value.Handle);
        }

        /// <summary>The field "name.type" of the given fields; one that is missing reads as <paramref name="missing"/> gives for its name.</summary>
        internal static JniObjectReference Read(Dictionary<string, object> fields, string encodedMember, Func<string, object> missing)
        {
            var name = JavaVM.Member(encodedMember).Name;
            lock (fields)
                return new(JavaVM.HandleOf(fields.TryGetValue(name, out var value) ? value : missing(name)));
        }
    }
}
