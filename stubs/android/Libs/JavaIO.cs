// Stand-in for Android's Java.IO and Java.Util (host: no Android here): files as paths on this machine, UUIDs.
using System;
using System.IO;

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message) : base(message) { }
    }

    /// <summary>A path name; Android's working directory is "/", so a relative path is taken from the file system root.</summary>
    public class File : Java.Lang.Object
    {
        static readonly Random random = new Random();

        public File(string pathname)
        {
            // A null path throws NullReferenceException here, whereas Java's File(String) rejects
            // null with a NullPointerException, which Xamarin surfaces as
            // Java.Lang.NullPointerException.
            if (pathname == null) throw new NullReferenceException();
            Path = Normalize(pathname);
        }

        public File(File parent, string child) : this(parent == null ? child : Join(parent.Path, child)) { }

        public File(string parent, string child) : this(parent == null ? child : Join(parent, child)) { }

        static string Join(string parent, string child) => parent.EndsWith("/") ? parent + child : parent + "/" + child;

        static string Normalize(string p)
        {
            while (p.Contains("//")) p = p.Replace("//", "/");
            return p.Length > 1 && p.EndsWith("/") ? p.TrimEnd('/') : p;
        }

        public string Path { get; }
        public string AbsolutePath => Path.StartsWith("/") ? Path : "/" + Path;
        public bool IsDirectory => Directory.Exists(AbsolutePath);
        public bool IsFile => System.IO.File.Exists(AbsolutePath);

        public bool Exists() => IsFile || IsDirectory;

        public bool CreateNewFile()
        {
            if (Exists()) return false;
            try { using (new FileStream(AbsolutePath, FileMode.CreateNew)) { } }
            catch (System.Exception e) { throw new IOException(e.Message); }
            return true;
        }

        /// <summary>Creates an empty new file named PREFIX + random digits + SUFFIX (".tmp" when null) in DIRECTORY.</summary>
        public static File CreateTempFile(string prefix, string suffix, File directory)
        {
            if (prefix == null || prefix.Length < 3)
                throw new Java.Lang.IllegalArgumentException("Prefix string too short");
            string dir = directory?.AbsolutePath ?? System.IO.Path.GetTempPath();
            if (!Directory.Exists(dir))
                throw new IOException("No such file or directory");
            while (true)
            {
                long n;
                lock (random) n = random.NextInt64(0, long.MaxValue);
                var f = new File(dir, prefix + n + (suffix ?? ".tmp"));
                if (f.CreateNewFile()) return f;
            }
        }

        public override string ToString() => Path;
        public override bool Equals(object obj) => obj is File f && f.Path == Path;
        public override int GetHashCode() => Path.GetHashCode();
    }
}

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid value;

        UUID(Guid value) { this.value = value; }

        /// <summary>Parses the standard 8-4-4-4-12 hex form; anything else throws IllegalArgumentException.</summary>
        public static UUID FromString(string name)
        {
            if (name == null) throw new NullReferenceException();
            // Only the exact 8-4-4-4-12 form parses here, whereas Java's UUID.fromString also
            // accepts shorter hex groups such as "1-2-3-4-5".
            if (!Guid.TryParseExact(name, "D", out var g))
                throw new Java.Lang.IllegalArgumentException("Invalid UUID string: " + name);
            return new UUID(g);
        }

        public override string ToString() => value.ToString("D");
        public override bool Equals(object obj) => obj is UUID u && u.value == value;
        public override int GetHashCode() => value.GetHashCode();
    }
}
