// Stands in for a Java object on the device's Java side: its class name, its fields, and the calls bound code makes on it.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace JavaSide
{
    public class JavaObject
    {
        public JavaObject(string className) { ClassName = className; }

        public string ClassName { get; }

        /// <summary>The Java fields that bound code reads and writes directly, by name.</summary>
        public Dictionary<string, object> Fields { get; } = new();

        /// <summary>The managed peer that wraps this object, once there is one.</summary>
        public IJavaPeerable Peer { get; set; }

        /// <summary>Runs a method given as "name.(signature)"; a constructor is "&lt;init&gt;.(signature)".</summary>
        public virtual object Call(string member, object[] args)
        {
            if (member.StartsWith("<init>.", StringComparison.Ordinal))
                return null;
            if (member == "toString.()Ljava/lang/String;")
                return ToString();
            throw new MissingMethodException(ClassName.Replace('/', '.'), member);
        }

        public override string ToString() => ClassName.Replace('/', '.') + "@" + GetHashCode().ToString("x");
    }

    /// <summary>A Java class: its static fields, static methods, and how it makes instances.</summary>
    public class JavaClass : JavaObject
    {
        private readonly Func<JavaObject> create;

        public JavaClass(string name, Func<JavaObject> create = null) : base("java/lang/Class")
        {
            Name = name;
            this.create = create ?? (() => new JavaObject(name));
        }

        public string Name { get; }

        public JavaObject NewInstance() => create();

        public virtual object CallStatic(string member, object[] args) =>
            throw new MissingMethodException(Name.Replace('/', '.'), member);

        public override string ToString() => "class " + Name.Replace('/', '.');
    }

    /// <summary>A constant of a Java enum class.</summary>
    public class JavaEnum : JavaObject
    {
        public JavaEnum(string className, string name, int ordinal) : base(className)
        {
            Name = name;
            Ordinal = ordinal;
        }

        public string Name { get; }
        public int Ordinal { get; }

        public override object Call(string member, object[] args) => member switch
        {
            "name.()Ljava/lang/String;" => Name,
            "ordinal.()I" => Ordinal,
            _ => base.Call(member, args),
        };

        public override string ToString() => Name;
    }

    /// <summary>A Java enum class: its constants are its static fields.</summary>
    public class JavaEnumClass : JavaClass
    {
        public JavaEnumClass(string name, params string[] constants) : base(name)
        {
            for (var i = 0; i < constants.Length; i++)
                Fields[constants[i]] = new JavaEnum(name, constants[i], i);
        }

        public JavaEnum Constant(string name) => (JavaEnum)Fields[name];
    }
}
