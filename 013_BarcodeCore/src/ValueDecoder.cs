/*
 * Decodes URL-style escapes: '+' becomes a space, %XX gives one byte from two hex digits, and
 * %uXXXX gives one UTF-16 char from four. A '%' that does not start a valid escape stays literal.
 * The string overload gathers bytes and decodes them once with the chosen encoding; the byte-array
 * overload buffers %XX bytes and flushes them through the encoding when a plain byte or a %u
 * escape appears. The UrlEncode overloads get bytes from a string with the encoding, then copy
 * bytes over with '+' and %XX handled as in decoding.
 */
using System;
using System.Text;
using System.IO;

/// <summary>
/// Replacement for the URL decoding of System.Web.HttpUtility, to avoid a dependency on System.Web.
/// </summary>    
internal sealed class ValueDecoder
{
    /// <summary>
    /// Uses UTF-8 to turn escaped byte runs back into characters.
    /// </summary>
    public static string UrlDecode(string myString)
    {
        return UrlDecode(myString, Encoding.UTF8);
    }
    /// <summary>
    /// GetBuffer can return more bytes than were written, so only Length bytes are decoded.
    /// </summary>
    private static char[] GetChars(System.IO.MemoryStream stream, Encoding encoding)
    {
        return encoding.GetChars(stream.GetBuffer(), 0, (int)stream.Length);
    }
    /// <summary>
    /// Chars up to 255 go in as one raw byte each; higher chars are written as the bytes the
    /// encoding produces for them.
    /// </summary>
    private static void WriteCharBytes(System.Collections.IList bytes, char ch, Encoding encoding)
    {
        if (ch > byte.MaxValue)
        {
            foreach (byte b in encoding.GetBytes(new char[] { ch }))
            {
                bytes.Add(b);
            }
        }
        else
        {
            bytes.Add((byte)ch);
        }
    }

    public static string UrlDecode(string s, Encoding e)
    {

        if (s == null)
        {
            return null;
        }

        // With no '%' or '+' the same string comes back unchanged, skipping the byte round trip.
        if (s.IndexOf('%') == -1 && s.IndexOf('+') == -1)
        {
            return s;
        }

        if (e == null)
        {
            e = Encoding.UTF8;
        }

        long len = s.Length;
        System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte>();
        int xchar;
        char ch;

        for (int i = 0; i < len; i++)
        {
            ch = s[i];
            // Needs at least two characters after '%'. "%%" is not an escape: the first '%' is
            // kept and the second is examined on the next pass. Example: "a%20b" decodes to "a b".
            if (ch == '%' && i + 2 < len && s[i + 1] != '%')
            {
                // %uXXXX needs four hex digits after 'u'; on success i skips past the escape, so
                // "%u0041" gives 'A'. On failure only '%' is kept and the 'u' is read next as
                // plain text.
                if (s[i + 1] == 'u' && i + 5 < len)
                {
                    xchar = GetInt(s, i + 2, 4);
                    if (xchar != -1)
                    {
                        WriteCharBytes(bytes, (char)xchar, e);
                        i += 5;
                    }
                    else
                    {
                        WriteCharBytes(bytes, '%', e);
                    }
                }
                else if ((xchar = GetInt(s, i + 1, 2)) != -1)
                {
                    // Two hex digits form one byte; all collected bytes are turned into text
                    // together at the end.
                    WriteCharBytes(bytes, (char)xchar, e);
                    i += 2;
                }
                else
                {
                    WriteCharBytes(bytes, '%', e);
                }
                continue;
            }
            if (ch == '+')
            {
                WriteCharBytes(bytes, ' ', e);
            }
            else
            {
                WriteCharBytes(bytes, ch, e);
            }
        }

        byte[] buf = bytes.ToArray();
        bytes = null;
        return e.GetString(buf);
    }


    /// <summary>
    /// Covers the whole array; null yields null.
    /// </summary>
    public static string UrlDecode(byte[] bytes, Encoding encoding)
    {
        if (bytes == null)
        {
            return null;
        }
        return UrlDecode(bytes, 0, bytes.Length, encoding);
    }

    /// <summary>
    /// Accepts 0-9, a-f and A-F, giving 0..15; anything else gives -1.
    /// </summary>
    private static int HexToInt(byte b)
    {
        char c = (char)b;
        if (c >= '0' && c <= '9')
            return c - '0';

        if (c >= 'a' && c <= 'f')
            return c - 'a' + 10;

        if (c >= 'A' && c <= 'F')
            return c - 'A' + 10;

        return -1;
    }

    /// <summary>
    /// Reads count hex digits big-endian at four bits each, so "4F" gives 4*16+15=79. Any bad digit
    /// makes the whole result -1.
    /// </summary>
    private static int GetInt(byte[] bytes, int offset, int count)
    {
        int num = 0;
        int num2 = count + offset;
        for (int i = offset; i < num2; i++)
        {
            int num4 = HexToInt(bytes[i]);
            if (num4 == -1)
            {
                return -1;
            }
            num = (num << 4) + num4;
        }
        return num;
    }
    private static int GetInt(string s, int offset, int count)
    {
        int num3 = offset + count;
        int num = 0;
        for (int i = offset; i < num3; i++)
        {
            char ch = s[i];
            // Characters above 0x7F are rejected before the byte cast, which keeps only the low
            // byte and could make a non-ASCII char look like a hex digit.
            if (ch > '\x007f')
            {
                return -1;
            }
            int num4 = HexToInt((byte)ch);
            if (num4 == -1)
            {
                return -1;
            }
            num = (num << 4) + num4;
        }
        return num;
    }

    public static string UrlDecode(byte[] bytes, int offset, int count, Encoding encoding)
    {

        if (bytes == null)
        {
            return null;
        }
        // An empty range returns an empty string before the offset checks run.
        if (count == 0)
        {
            return string.Empty;
        }

        if (bytes == null)
        {
            throw new ArgumentNullException(ResourceStrings.LookupString(641662419));
        }
        // offset may equal bytes.Length only when count is 0, and that case has already returned.
        if (offset < 0 || offset > bytes.Length)
        {
            throw new ArgumentOutOfRangeException(ResourceStrings.LookupString(641662406));
        }
        if (count < 0 || offset + count > bytes.Length)
        {
            throw new ArgumentOutOfRangeException(ResourceStrings.LookupString(641662409));
        }

        StringBuilder builder = new StringBuilder();
        MemoryStream bytesBuffer = new MemoryStream();

        int end = count + offset;
        for (int i = offset; i < end; i++)
        {
            int xchar;
            if ((bytes[i] == '%') && ((i + 2) < end) && (bytes[i + 1] != '%'))
            {                  
                // Pending %XX bytes are flushed before a %u char so output order is kept. If the
                // four digits are invalid, control falls through and the '%' byte is copied
                // literally.
                if (bytes[i + 1] == 'u' && i + 5 < end)
                {
                    if (bytesBuffer.Length > 0)
                    {
                        builder.Append(GetChars(bytesBuffer, encoding));
                        bytesBuffer.SetLength(0);
                    }
                    xchar = GetInt(bytes, i + 2, 4);
                    if (xchar != -1)
                    {
                        builder.Append((char)xchar);
                        i += 5;
                        continue;
                    }
                }
                else if ((xchar = GetInt(bytes, i + 1, 2)) != -1)
                {
                    // Consecutive %XX bytes accumulate, so a multi-byte sequence is decoded as one
                    // character by the encoding.
                    bytesBuffer.WriteByte((byte)xchar);
                    i += 2;
                    continue;
                }
            }

            // A plain byte ends any run of escaped bytes, so that run is decoded first.
            if (bytesBuffer.Length > 0)
            {
                builder.Append(GetChars(bytesBuffer, encoding));
                bytesBuffer.SetLength(0);
            }
            if (bytes[i] == '+')
            {
                builder.Append(' ');
            }
            else
            {
                // Unescaped bytes map straight to chars 0..255 without going through the encoding.
                builder.Append((char)bytes[i]);
            }
        }

        // Flushes escaped bytes left at the end of the input.
        if (bytesBuffer.Length > 0)
        {
            builder.Append(GetChars(bytesBuffer, encoding));
        }

        bytesBuffer = null;

        return builder.ToString();
    }


    public static byte[] UrlEncode(byte[] bytes)
    {
        if (bytes == null)
        {
            return null;
        }
        return UrlEncode(bytes, 0, bytes.Length);
    }

    public static byte[] UrlEncode(string str)
    {

        return UrlEncode(str, Encoding.UTF8);
    }

    public static byte[] UrlEncode(string s, Encoding e)
    {
        if (s == null)
            return null;

        // Unlike UrlDecode, a null encoding here throws instead of falling back to UTF-8.
        if (e == null)
            throw new ArgumentNullException(ResourceStrings.LookupString(641662268));

        return UrlEncode(e.GetBytes(s));
    }

    public static byte[] UrlEncode(byte[] bytes, int offset, int count)
    {
        if (bytes == null)
        {
            return null;
        }
        if (count == 0)
        {
            return new byte[0];
        }
        int length = bytes.Length;
        // offset must lie strictly inside the array. The next test compares offset with length -
        // count, which cannot overflow once count is known to be non-negative.
        if (offset < 0 || offset >= length)
        {
            throw new ArgumentOutOfRangeException(ResourceStrings.LookupString(641662247));
        }

        if (count < 0 || offset > length - count)
        {
            throw new ArgumentOutOfRangeException(ResourceStrings.LookupString(641662250));
        }

        MemoryStream result = new MemoryStream();
        int end = offset + count;

        char ch;
        for (int i = offset; i < end; i++)
        {
            ch = (char)bytes[i];
            // '+' becomes a space byte and a valid %XX becomes that single byte; every other byte
            // is copied unchanged.
            if (ch == '+')
                ch = ' ';
            else if (ch == '%' && i < end - 2)
            {
                // The i < end - 2 test above keeps both hex digits inside the range.
                int xchar = GetInt(bytes, i + 1, 2);
                if (xchar != -1)
                {
                    ch = (char)xchar;
                    i += 2;
                }
            }
            result.WriteByte((byte)ch);
        }

        return result.ToArray();
    }
}
