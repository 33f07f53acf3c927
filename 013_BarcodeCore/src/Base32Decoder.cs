/// <summary>
/// Converts a string to bytes by looking up each character's position in a stored alphabet, then
/// packing those 5-bit values low bits first into a buffer that is emptied one byte at a time.
/// </summary>
internal sealed class Base32Decoder
{
  private static string alphabet = ResourceStrings.LookupString(641632601);

  public static byte[] DecodeBase32(string a)
  {
    byte[] result;
    int bitCount;
    // For example, 8 characters give 40 bits, which is 5 bytes; any bits beyond a whole byte are
    // dropped.
    result = new byte[a.Length * 5 / 8];
    a = a.ToUpper();
    if (a.Length < 3)
    {
      result[0] = (byte) (alphabet.IndexOf(a[0]) | alphabet.IndexOf(a[1]) << 5);
      return result;
    }
    int buffer;
    int index;
    int charIndex;
    buffer = alphabet.IndexOf(a[0]) | alphabet.IndexOf(a[1]) << 5;
    bitCount = 10;
    charIndex = 2;
    for (index = 0; index < result.Length; index++)
    {
      result[index] = (byte) buffer;
      buffer >>= 8;
      bitCount -= 8;
      // Each character adds 5 bits above the bits still held, until at least a full byte is
      // buffered or the input runs out.
      while (bitCount < 8 && charIndex < a.Length)
      {
        buffer |= alphabet.IndexOf(a[charIndex++]) << bitCount;
        bitCount += 5;
      }
    }
    return result;
  }
}
