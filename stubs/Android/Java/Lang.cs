// The Android host's stand-in: the Java runtime's base types as the app's bindings see them.
using System;
using System.Collections.Generic;

namespace Java.Lang
{
    /// <summary>
    /// Gives the app the Java base types it compiles against, with no Java runtime behind them.
    /// Object carries a boxed .NET value, so converted strings and numbers print, compare and
    /// convert back by that value. Threads, processes, exceptions and parsing map onto their .NET
    /// counterparts.
    /// </summary>
    public interface IJavaObject : IDisposable { IntPtr Handle { get; } }

    /// <summary>Root of the Java types. Wraps a .NET value where the app boxes one.</summary>
    public class Object : IJavaObject
    {
        internal object boxed;
        public Object() { }
        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        public IntPtr Handle => IntPtr.Zero;
        public virtual void Dispose() { }
        public override string ToString() => boxed != null ? boxed.ToString() : base.ToString();
        public override bool Equals(object o) => boxed != null && o is Object j ? Equals(boxed, j.boxed) : base.Equals(o);
        public override int GetHashCode() => boxed != null ? boxed.GetHashCode() : base.GetHashCode();
        /// <summary>
        /// A plain C# cast, so a type this object does not implement throws InvalidCastException,
        /// with no JNI type check or wrapping as in Xamarin.
        /// </summary>
        public T JavaCast<T>() where T : class => (T)(object)this;
        public object Unbox() => boxed;

        static Object Box(object v) => new Object { boxed = v };
        /// <summary>
        /// Values are boxed in a plain Object, not in Java.Lang.String or Java.Lang.Integer as
        /// Xamarin's operators do, so type tests on the result differ.
        /// </summary>
        public static implicit operator Object(string v) => v == null ? null : Box(v);
        public static implicit operator Object(int v) => Box(v);
        public static implicit operator Object(long v) => Box(v);
        public static implicit operator Object(bool v) => Box(v);
        public static implicit operator Object(double v) => Box(v);
        public static implicit operator Object(float v) => Box(v);
        public static explicit operator string(Object o) => o?.ToString();
        public static explicit operator int(Object o) => Convert.ToInt32(o.boxed);
        public static explicit operator long(Object o) => Convert.ToInt64(o.boxed);
        public static explicit operator bool(Object o) => Convert.ToBoolean(o.boxed);
        public static explicit operator double(Object o) => Convert.ToDouble(o.boxed);
        public static explicit operator float(Object o) => Convert.ToSingle(o.boxed);
    }

    public interface IRunnable : IJavaObject { void Run(); }

    public class Runnable : Object, IRunnable
    {
        readonly Action action;
        public Runnable(Action action) { this.action = action; }
        public virtual void Run() => action?.Invoke();
    }

    public interface ICharSequence : IJavaObject, IEnumerable<char> { int Length(); char CharAt(int index); }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value ?? ""; boxed = this.value; }
        public int Length() => value.Length;
        public char CharAt(int index) => value[index];
        public override string ToString() => value;
        public IEnumerator<char> GetEnumerator() => value.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => value.GetEnumerator();
    }

    public class Throwable : System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public virtual string LocalizedMessage => Message;
        public void PrintStackTrace() => Console.Error.WriteLine(this);
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public class ClassNotFoundException : Exception { }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class NullPointerException : RuntimeException { }

    public class NumberFormatException : IllegalArgumentException { }

    public static class JavaSystem
    {
        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        public static void Exit(int status) => AndroidHost.Phone.Exit();
        public static void Gc() { }
    }

    public class Thread : Object
    {
        readonly System.Threading.Thread thread;
        public Thread(Action action) { thread = new System.Threading.Thread(() => action()) { IsBackground = true }; }
        public Thread(IRunnable runnable) : this(runnable.Run) { }
        public void Start() => thread.Start();
        public static void Sleep(long ms) => System.Threading.Thread.Sleep((int)ms);
    }

    /// <summary>A program started by Runtime.Exec; a program that can't be run throws IOException, as in Java.</summary>
    public class Process : Object
    {
        readonly System.Diagnostics.Process process;
        internal Process(string[] command)
        {
            var info = new System.Diagnostics.ProcessStartInfo(command[0]) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            for (int i = 1; i < command.Length; i++) info.ArgumentList.Add(command[i]);
            try { process = System.Diagnostics.Process.Start(info); }
            catch (System.ComponentModel.Win32Exception e) { throw new Java.IO.IOException("Cannot run program \"" + command[0] + "\": " + e.Message); }
        }
        public System.IO.Stream InputStream => process.StandardOutput.BaseStream;
        public void Destroy() { try { if (!process.HasExited) process.Kill(); } catch (InvalidOperationException) { } process.Dispose(); }
    }

    public class Runtime : Object
    {
        static readonly Runtime runtime = new Runtime();
        public static Runtime GetRuntime() => runtime;
        public Process Exec(string[] command) => new Process(command);
    }

    public class Integer : Object
    {
        public Integer(int value) { boxed = value; }
        public int IntValue() => (int)boxed;
        /// <summary>
        /// A bad string throws .NET's FormatException, not NumberFormatException as Java's parseInt
        /// does; ParseDouble does the same.
        /// </summary>
        public static int ParseInt(string s) => int.Parse(s);
        public static Integer ValueOf(int v) => new Integer(v);
    }

    public class Boolean : Object
    {
        public Boolean(bool value) { boxed = value; }
        public bool BooleanValue() => (bool)boxed;
    }

    public class Double : Object
    {
        public Double(double value) { boxed = value; }
        public double DoubleValue() => (double)boxed;
        public static double ParseDouble(string s) => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
    }

    public class Math
    {
        public static double Sin(double a) => System.Math.Sin(a);
        public static double Cos(double a) => System.Math.Cos(a);
        public static double ToRadians(double a) => a * System.Math.PI / 180;
        public static int Min(int a, int b) => System.Math.Min(a, b);
        public static int Max(int a, int b) => System.Math.Max(a, b);
    }
}
