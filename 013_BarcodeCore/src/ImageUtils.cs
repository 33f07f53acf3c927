/*
 * Helpers for image output. Two routines stamp a resolution into already encoded bytes, and two
 * build small SkiaSharp bitmaps. EncodeToPcx calls ToBoolMatrix once, then GetPackedByte for every
 * output byte, and run-length encodes each row into 1-bit PCX.
 */
using Neodynamic.SDK.BarcodeCore;
using System;
using System.Collections.Generic;

internal sealed class ImageUtils {
    /// <summary>
    /// Overwrites fixed offsets: byte 13 becomes 1, and bytes 14-15 and 16-17 each get the rounded
    /// dpi as a big-endian 16-bit value. For example, 300 is hex 012C, giving 0x01 then 0x2C.
    /// Arrays of 20 bytes or fewer are left alone.
    /// </summary>
    internal static void SetPngDpi(ref byte[] data, float dpi) {
        byte value;

        if (data != null && data.Length > 20) {
            data[13] = 1;
            var hex = Convert.ToString((int)Math.Round(dpi, 0, MidpointRounding.AwayFromZero), 16).PadLeft(4, '0');
            data[14] = data[16] = value = Convert.ToByte(hex.Substring(0, 2), 16);
            data[15] = data[17] = value = Convert.ToByte(hex.Substring(2, 2), 16);
        }
    }

    /// <summary>
    /// Builds a 21-byte pHYs chunk (length 9, type, X and Y pixels per metre, unit byte 1, and four
    /// CRC bytes over type and data). It returns a new array with that chunk placed just before the
    /// first IDAT chunk's 4-byte length field. Input without "PNG" at bytes 1-3, or with no IDAT
    /// past index 4, comes back unchanged.
    /// </summary>
    internal static byte[] InsertPngDpiChunk(ref byte[] data, float dpi) {
        byte value;
        if (data != null) {
            var length = data.Length;
            if (length > 20) {
                if (data[1] == 'P' && data[2] == 'N' && data[3] == 'G') {
                    var marker = new byte[] { (byte)'I', (byte)'D', (byte)'A', (byte)'T' };
                    int i, idatIndex = 0; // Index of IDAT chunk
                    for (i = 0; i < length; i++) {
                        if (data[i] == marker[0])
                            if (i + 1 < length && data[i + 1] == marker[1])
                                if (i + 2 < length && data[i + 2] == marker[2])
                                    if (i + 3 < length && data[i + 3] == marker[3]) {
                                        idatIndex = i;
                                        break;
                                    }
                    }
                    if (idatIndex > 4) {
                        idatIndex -= 4;
                        // Pixels per metre is dpi divided by 0.0254, truncated. For example, 96
                        // dpi gives 3779.5, then 3779, which is hex 00000EC3.
                        var hex = Convert.ToString((int)(dpi / 0.0254f), 16).PadLeft(8, '0');
                        var chunk = new byte[21];
                        chunk[0] = 0; chunk[1] = 0; chunk[2] = 0; chunk[3] = 9;
                        chunk[4] = (byte)'p'; chunk[5] = (byte)'H'; chunk[6] = (byte)'Y'; chunk[7] = (byte)'s';
                        chunk[8] = chunk[12] = value = Convert.ToByte(hex.Substring(0, 2), 16);
                        chunk[9] = chunk[13] = value = Convert.ToByte(hex.Substring(2, 2), 16);
                        chunk[10] = chunk[14] = value = Convert.ToByte(hex.Substring(4, 2), 16);
                        chunk[11] = chunk[15] = value = Convert.ToByte(hex.Substring(6, 2), 16);
                        chunk[16] = 1;
                        using (var crc = new Crc32Hasher()) {
                            var hash = crc.ComputeHash(chunk, 4, 13);
                            chunk[17] = hash[0]; chunk[18] = hash[1]; chunk[19] = hash[2]; chunk[20] = hash[3];
                        }

                        var result = new byte[length + chunk.Length];
                        for (i = 0; i < idatIndex; i++)
                            result[i] = data[i];
                        for (var k = 0; k < chunk.Length; k++, i++)
                            result[i] = chunk[k];
                        // The original bytes resume at the IDAT length field, so the result is
                        // exactly 21 bytes longer.
                        for (; idatIndex < length; idatIndex++, i++)
                            result[i] = data[idatIndex];

                        return result;
                    }
                }
            }   
        }
        return data;
    }

    internal static SkiaSharp.SKBitmap RenderCaptionBitmap(string text) {
        var caption = ResourceStrings.LookupString(641662237) + text;
        using (var paint = new SkiaSharp.SKPaint()) {
            paint.IsAntialias = true;
            paint.Color = SkiaSharp.SKColors.DarkRed;
            paint.Typeface = SkiaSharp.SKTypeface.FromFamilyName(System.Text.Encoding.UTF8.GetString(TrialNotices.TrialLabelBytes), SkiaSharp.SKTypefaceStyle.Normal);
            paint.TextSize = (float)UnitConverter2.ScaleToInt(0.1388888955116272, 96d);
            var bounds = new SkiaSharp.SKRect();
            paint.MeasureText(caption, ref bounds);
            // Adding 6 leaves a 3-pixel margin per side. The text is drawn at x 3 and shifted down
            // by 3 minus bounds.Top, so the glyph tops sit 3 pixels below the edge.
            var right = bounds.Right + 6;
            bounds.Right = right;
            bounds.Bottom += 6;
            var bitmap = new SkiaSharp.SKBitmap((int)Math.Round(bounds.Width, 0, MidpointRounding.AwayFromZero), (int)Math.Round(bounds.Height, 0, MidpointRounding.AwayFromZero), false);
            using (var canvas = new SkiaSharp.SKCanvas(bitmap)) {
                canvas.Clear(SkiaSharp.SKColors.White);
                canvas.DrawText(caption, 3, 3 - bounds.Top, paint);
            }
            return bitmap;
        }
    }

    internal static SkiaSharp.SKBitmap CreateBlankBitmap() {
        var bitmap = new SkiaSharp.SKBitmap(1, 1, false);
        using (var canvas = new SkiaSharp.SKCanvas(bitmap))
            canvas.Clear(SkiaSharp.SKColors.Transparent);
        return bitmap;
    }

    internal static bool[,] ToBoolMatrix(ref SkiaSharp.SKBitmap bitmap) {
        int x, y, width = bitmap.Width, height = bitmap.Height;
        var pixels = bitmap.Pixels;
        var color = SkiaSharp.SKColors.Black;
        // Width is rounded up to a multiple of 8 so rows pack into whole bytes; for example, 13
        // becomes 16, and the padding columns stay false. A pixel is dark only when its alpha is
        // nonzero and its blue channel is zero.
        int paddedWidth = width;
        if (paddedWidth % 8 != 0)
            paddedWidth += 8 - paddedWidth % 8;
        var matrix = new bool[paddedWidth, height];
        for (x = 0; x < width; x++)
            for (y = 0; y < height; y++) {
                color = pixels[y * width + x];
                if (color.Alpha != 0 && color.Blue == 0)
                    matrix[x, y] = true;
            }
        return matrix;
    }

    internal static byte[] EncodeToPcx(ref SkiaSharp.SKBitmap bitmap, double dpi) {
        if (bitmap == null)
            return null;

        var matrix = ToBoolMatrix(ref bitmap);
        var xMax = matrix.GetLength(0) - 1; var yMax = matrix.GetLength(1) - 1;

        var hDpi = (int)dpi; var vDpi = (int)dpi;
        var output = new List<byte>();
        output.Add((byte)10); output.Add((byte)0); output.Add((byte)1);
        output.Add((byte)1); output.Add((byte)0); output.Add((byte)0);
        output.Add((byte)0); output.Add((byte)0);

        output.Add((byte)xMax); output.Add((byte)(xMax >> 8));
        output.Add((byte)yMax); output.Add((byte)(yMax >> 8));

        var width = xMax + 1;
        var height = yMax + 1;

        output.Add((byte)hDpi); output.Add((byte)(hDpi >> 8));
        output.Add((byte)vDpi); output.Add((byte)(vDpi >> 8));

        // Palette entry 0 stays black and entry 1 is white, matching the 1 bits GetPackedByte
        // gives light pixels.
        var palette = new byte[48];
        byte fill;
        palette[3] = palette[4] = palette[5] = fill = 255;
        output.AddRange(palette);
        output.Add((byte)0); output.Add((byte)1);

        var bytesPerLine = width / 8;
        output.Add((byte)bytesPerLine); output.Add((byte)(bytesPerLine >> 8));

        output.Add((byte)1); output.Add((byte)0);
        output.Add((byte)0); output.Add((byte)0);
        output.Add((byte)0); output.Add((byte)0);

        // The filler brings the header to the 128 bytes that come before PCX image data.
        var filler = new byte[54];
        output.AddRange(filler);

        // Runs of equal bytes stop at 63 and never cross a row. A run, or a single byte above 63,
        // is written as 0xC0 OR count followed by the value. For example, five 0xFF bytes give
        // 0xC5 0xFF, and a lone 0x80 gives 0xC1 0x80.
        for (var row = 0; row < height; row++) {
            for (var column = 0; column < bytesPerLine;) {
                var value = GetPackedByte(column, row, ref matrix);
                var count = 1;
                for (column++; column < bytesPerLine;) {
                    int next = GetPackedByte(column, row, ref matrix);
                    if (value != next) break;
                    count++;
                    column++;
                    if (count == 63) break;
                }
                if (count > 1 || value > 63) {
                    var marker = count | 192; // B11000000
                    output.Add((byte)marker); output.Add((byte)value);
                }
                else
                    output.Add((byte)value);
            }
        }

        return output.ToArray();
    }

    /// <summary>
    /// Packs eight columns into one byte, with the leftmost pixel in the high bit. Dark pixels give
    /// 0 bits, and columns past the edge give 1, so only the first two columns being dark yields
    /// 0x3F.
    /// </summary>
    private static int GetPackedByte(int column, int row, ref bool[,] matrix) {
        int bit, result = 0, pixel = 0;
        var xMax = matrix.GetLength(0) - 1;
        var start = column * 8;
        for (bit = 0; bit < 8; bit++) {
            if (start + bit > xMax)
                pixel = 1;
            else
                pixel = matrix[start + bit, row] ? 0 : 1;

            result |= pixel << (7 - bit);
        }
        return result;
    }
}
