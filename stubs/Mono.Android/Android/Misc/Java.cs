// Stands in for the java.* classes the apps call: Runnable, Locale, UUID, File and ByteBuffer (which the video
// bindings pass frames in), Date, which the video bindings take as a playback start and end time, and the exceptions the apps throw or catch.
using System;
using System.IO;

namespace Java.Lang
{
    public interface IRunnable { void Run(); }

    public class Runnable : Object, IRunnable
    {
        private readonly Action action;
        public Runnable(Action action) { this.action = action; }
        public void Run() => action();
    }
}

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        private readonly string name;
        private Locale(string name) { this.name = name; }
        public static Locale Default => new(System.Globalization.CultureInfo.CurrentCulture.Name is { Length: > 0 } n ? n.Replace('-', '_') : "en_US");
        public override string ToString() => name;
    }

    public class UUID : Java.Lang.Object
    {
        private readonly Guid value;
        private UUID(Guid value) { this.value = value; }
        public static UUID FromString(string name) => new(Guid.Parse(name));
        public override string ToString() => value.ToString();
    }

    public class Date : Java.Lang.Object { }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }
        public File(File parent, string child) : this(System.IO.Path.Combine(parent?.AbsolutePath ?? "", child)) { }

        public string AbsolutePath { get; }
        public string Path => AbsolutePath;
        public long TotalSpace => new DriveInfo(AbsolutePath).TotalSize;
        public long FreeSpace => new DriveInfo(AbsolutePath).AvailableFreeSpace;
        public bool Exists() => System.IO.File.Exists(AbsolutePath) || Directory.Exists(AbsolutePath);
        public override string ToString() => AbsolutePath;
    }
}

namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
        public ByteBuffer(byte[] array) { Array = array; LimitValue = array.Length; }

        public byte[] Array { get; }
        public int PositionValue { get; private set; }
        public int LimitValue { get; private set; }

        public static ByteBuffer Wrap(byte[] array) => new(array);
        public ByteBuffer Position(int newPosition) { PositionValue = newPosition; return this; }
        public ByteBuffer Limit(int newLimit) { LimitValue = newLimit; return this; }
        public int Remaining() => LimitValue - PositionValue;
    }
}

namespace Java.Lang
{
    public class NullPointerException : Exception
    {
        public NullPointerException(string message) : base(message) { }
    }

    public class IllegalStateException : Exception { }
}
