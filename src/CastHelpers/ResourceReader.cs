/*
 * Loads a decoded embedded resource into a static byte array once, then hands out typed values and
 * length-prefixed byte blocks read at offsets the caller gives. The pager adapter below keeps
 * fragments and their tab titles in step.
 */
namespace CastHelpers {
internal class ResourceReader {
internal static byte[] ResourceBytes;
static ResourceReader () {
// The resource name is stored base64-encoded and turned into UTF-8 text before lookup. The null
// check inside the static constructor means ResourceStreamDecoder reads and decodes the stream
// once per process.
if (ResourceBytes == null) { string resourceName = "c2RlX2NtYl9hbmRyb2lkJQ=="; byte[] nameBytes = System.Convert.FromBase64String(resourceName); resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length); System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName); ResourceBytes = ResourceStreamDecoder.ReadMaskedStream(97, stream); }}
public ResourceReader () {}
/// <summary>
/// BitConverter reads in the machine's byte order, and each offset must leave room for the whole
/// value inside ResourceBytes.
/// </summary>
internal static int ReadInt32 ( int offset) { return System.BitConverter.ToInt32(ResourceBytes, offset); }
internal static long ReadInt64 ( int offset) { return System.BitConverter.ToInt64(ResourceBytes, offset); }
internal static float ReadSingle ( int offset) { return System.BitConverter.ToSingle(ResourceBytes, offset); }
internal static double ReadDouble ( int offset) { return System.BitConverter.ToDouble(ResourceBytes, offset); }
/// <summary>
/// The top bits of the first byte choose the prefix size, and those flag bits are masked off. Bit 7
/// clear gives one byte, bit 7 set with bit 6 clear gives two, and both set gives four. Example:
/// bytes 0x85 0x10 give (0x05 &lt;&lt; 8) | 0x10 = 1296 bytes copied into target from index 0.
/// </summary>
internal static void CopyLengthPrefixedBlock ( System.Array target, int offset) { int length = 0; if ((ResourceBytes[offset] & 128) == 0) { length = ResourceBytes[offset]; offset = offset + 1; } else if ((ResourceBytes[offset] & 64) == 0) { length  = (ResourceBytes[offset] & -129) << 8; length |= ResourceBytes[offset + 1]; offset = offset + 2; }  else { length  = (ResourceBytes[offset] & -193) << 24; length |= ResourceBytes[offset + 1] << 16; length |= ResourceBytes[offset + 2] << 8; length |= ResourceBytes[offset + 3]; offset = offset + 4; }
// A zero length returns early and leaves target untouched.
if (length < 1) { return; }
System.Buffer.BlockCopy(ResourceBytes, offset, target, 0, length); }
}

internal class TabPagerAdapter : Android.Support.V4.App.FragmentPagerAdapter {
private System.Collections.Generic.List<Android.Support.V4.App.Fragment> fragments = new System.Collections.Generic.List<Android.Support.V4.App.Fragment>();
private System.Collections.Generic.List<string> titles = new System.Collections.Generic.List<string>();
public TabPagerAdapter(Android.Support.V4.App.FragmentManager fragmentManager) : base(fragmentManager) {}
/// <summary>
/// Adding the title together with the fragment keeps both lists the same length, so one position
/// indexes both.
/// </summary>
public void AddPage (Android.Support.V4.App.Fragment fragment, string title) { fragments. Add(fragment); titles. Add(title); }
public override Android.Support.V4.App.Fragment GetItem (int position) { return fragments[position]; }
public override int Count { get { return fragments. Count; } }
public override Java.Lang.ICharSequence GetPageTitleFormatted (int position) { return new Java.Lang.String(titles[position]); }
}
}
