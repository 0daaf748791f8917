// The Android host's stand-in: the Java readers and object streams the app calls.
namespace Java.IO
{
    public abstract class Reader : Java.Lang.Object { }

    public class InputStreamReader : Reader
    {
        internal readonly System.IO.TextReader reader;
        public InputStreamReader(System.IO.Stream stream) { reader = new System.IO.StreamReader(stream); }
    }

    public class BufferedReader : Reader
    {
        readonly System.IO.TextReader reader;
        public BufferedReader(Reader reader) { this.reader = ((InputStreamReader)reader).reader; }
        /// <summary>The next line, or null at the end of the stream.</summary>
        public string ReadLine() => reader.ReadLine();
    }

    public class ObjectInputStream : Java.Lang.Object { }
    public class ObjectOutputStream : Java.Lang.Object { }
}
