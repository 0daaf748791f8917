/*
 * Skips a three-byte header, reads one flag byte and returns the rest of the stream as a byte
 * array. Every byte is inverted when bit 5 of the complemented flag is set, which means the stored
 * flag byte had bit 5 clear.
 */
namespace CastHelpers {
internal class ResourceStreamDecoder {
public ResourceStreamDecoder () {}
internal static byte[] ReadMaskedStream ( long seed, System.IO.Stream stream) { int i; for (i=1; i<4; i=i+1) { int skipped = stream. ReadByte(); }
ushort flags =  (ushort) stream. ReadByte(); flags = (ushort) ~flags; byte[] data = ByteArrayAllocator.CreateByteArray ( checked((int)unchecked(stream. Length - stream. Position)) ); int read = stream. Read(data, 0, (int) ByteArrayLengthReader.GetByteLength(data)); if ((flags & 32) != 0) { int index = 0; while (index < (int) ByteArrayLengthReader.GetByteLength(data)) {data[index] = (byte) ~data[index]; index = index + 1; }}
return data; }
}
}
