/*
 * Returns the length of a byte array; a null array throws NullReferenceException.
 */
namespace CastHelpers
{
    internal static class ByteArrayLengthReader
    {
        internal static int GetByteLength(byte[] data) { return data.Length; }
    }
}
