// The Android host's stand-in: the Java file and collection types the app calls.
namespace Java.IO
{
    public interface ISerializable : Java.Lang.IJavaObject { }

    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = path; }
        public File(File dir, string name) { AbsolutePath = System.IO.Path.Combine(dir.AbsolutePath, name); }
        public string AbsolutePath { get; }
        public string Path => AbsolutePath;
        public string Name => System.IO.Path.GetFileName(AbsolutePath);
        public bool Exists() => System.IO.File.Exists(AbsolutePath) || System.IO.Directory.Exists(AbsolutePath);
        /// <summary>
        /// Returns true even when the folder was already there, where Java returns false.
        /// </summary>
        public bool Mkdirs() { System.IO.Directory.CreateDirectory(AbsolutePath); return true; }
        /// <summary>
        /// Returns true even when nothing was deleted, and leaves directories alone.
        /// </summary>
        public bool Delete() { if (System.IO.File.Exists(AbsolutePath)) System.IO.File.Delete(AbsolutePath); return true; }
        public long Length() => System.IO.File.Exists(AbsolutePath) ? new System.IO.FileInfo(AbsolutePath).Length : 0;
        public override string ToString() => AbsolutePath;
    }

    public class IOException : Java.Lang.Exception { public IOException() { } public IOException(string m) : base(m) { } }
}

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        public Locale(string language) { Language = language; }
        public Locale(string language, string country) { Language = language; Country = country; }
        public string Language { get; }
        public string Country { get; } = "";
        public static Locale Default { get; } = new Locale("en", "US");
        public static Locale English { get; } = new Locale("en");
        public static Locale Us { get; } = new Locale("en", "US");
        public static Locale Uk { get; } = new Locale("en", "GB");
        public override string ToString() => Country == "" ? Language : Language + "_" + Country;
    }
}
