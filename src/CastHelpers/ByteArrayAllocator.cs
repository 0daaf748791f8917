/*
 * Allocates a zero-filled byte array of the requested length; a negative length throws
 * OverflowException.
 */
namespace CastHelpers
{
    internal static class ByteArrayAllocator
    {
        internal static byte[] CreateByteArray(int length) { return new byte[length]; }
    }
}
