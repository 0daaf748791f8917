/*
 * Loads a second embedded resource through the same decoder. It returns UTF-16 strings stored at
 * offsets the caller gives, behind the same one-, two- or four-byte length prefix that
 * ResourceReader uses.
 */
namespace CastHelpers {
internal class ResourceStrings {
internal static byte[] ResourceBytes;
static ResourceStrings () {
if (ResourceBytes == null) { string resourceName = "c2RlX2NtYl9hbmRyb2lkJA=="; byte[] nameBytes = System.Convert.FromBase64String(resourceName); resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length); System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName); ResourceBytes = ResourceStreamDecoder.ReadMaskedStream(97, stream); }}
public ResourceStrings () {}
/// <summary>
/// The length counts bytes, not characters: a prefix of 10 yields five UTF-16LE characters. A
/// length below 1 returns string.Empty without reading further.
/// </summary>
internal static string ReadString (int offset) { int length = 0; if ((ResourceBytes[offset] & 128) == 0) { length = ResourceBytes[offset]; offset = offset + 1; } else if ((ResourceBytes[offset] & 64) == 0) { length  = (ResourceBytes[offset] & -129) << 8; length |= ResourceBytes[offset + 1]; offset = offset + 2; }  else { length  = (ResourceBytes[offset] & -193) << 24; length |= ResourceBytes[offset + 1] << 16; length |= ResourceBytes[offset + 2] << 8; length |= ResourceBytes[offset + 3]; offset = offset + 4; }
if (length < 1) { return string.Empty; }
System.String text = System.Text.Encoding.Unicode.GetString(ResourceBytes, offset, length); return text; }

}
}
