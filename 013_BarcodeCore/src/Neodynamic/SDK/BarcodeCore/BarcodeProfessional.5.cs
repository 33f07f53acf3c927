using SkiaSharp;
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;


namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Defines a Barcode .NET Standard object.
    /// </summary>
    public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
    {
        #region Public Props

        /// <summary>
        /// Gets or sets the Channel Code.
        /// </summary>
        public int ChannelCode
        {
            get { return engine.GetChannelCount(); }
            set
            {
                // Only 3 through 8 inclusive are accepted; the getter returns whatever the engine
                // holds.
                if (value < 3 || value > 8)
                    throw new ArgumentException("Value not allowed for BarcodeProfessional.ChannelCode");

                engine.SetChannelCount(value);
            }
        }

        /// <summary>
        /// Gets or sets the JABCode Module Size.
        /// </summary>
        public double JABCodeModuleSize
        {
            get { return engine.GetJabSpacing(); }
            set
            {
                // Zero is rejected as well as negatives, and so is NaN because the comparison
                // fails.
                if (value > 0)
                    engine.SetJabSpacing(value);
                else
                    throw new ArgumentException("Value not allowed for BarcodeProfessional.JABCodeModuleSize");
            }
        }

        /// <summary>
        /// Gets or sets the JABCode Colors.
        /// </summary>
        public int JABCodeColors
        {
            get { return engine.GetColorCount(); }
            // Forwarded to the engine with no range check at this level.
            set { engine.SetColorCount(value); }
        }

        /// <summary>
        /// Gets or sets the JABCode Symbol Count.
        /// </summary>
        public int JABCodeSymbolCount
        {
            get { return engine.GetScanRate(); }
            set { engine.SetScanRate(value); }
        }

        /// <summary>
        /// Gets or sets the JABCode Symbol Ecc-Level.
        /// </summary>
        public string JABCodeSymbolEccLevel
        {
            get { return engine.GetPrimaryText(); }
            set { engine.SetPrimaryText(value); }
        }

        /// <summary>
        /// Gets or sets the JABCode Symbol Version.
        /// </summary>
        public string JABCodeSymbolVersion
        {
            get { return engine.GetTertiaryText(); }
            set { engine.SetTertiaryText(value); }
        }

        /// <summary>
        /// Gets or sets the JABCode Symbol Position.
        /// </summary>
        public string JABCodeSymbolPosition
        {
            get { return engine.GetQuaternaryText(); }
            set { engine.SetQuaternaryText(value); }
        }

        /// <summary>
        /// Gets or sets the option to include two check digits in Code 11.
        /// </summary>
        public bool Code11TwoDigitsChecksum
        {
            get { return engine.GetShowGuideBars(); }
            set { engine.SetShowGuideBars(value); }
        }

        /// <summary>
        /// Gets or sets the TLC39 MicroPDF417 bar width.
        /// </summary>
        public double Tlc39MicroPdf417BarWidth
        {
            get { return engine.GetTlcBarWidth(); }
            set { engine.SetTlcBarWidth(value); }
        }

        /// <summary>
        /// Gets or sets the TLC39 MicroPDF417 row bar height.
        /// </summary>
        public double Tlc39MicroPdf417RowBarHeight
        {
            get { return engine.GetTlcGapWidth(); }
            set { engine.SetTlcGapWidth(value); }
        }
        
        /// <summary>
        /// Gets or sets if the barcode is drawn in right to left (RTL) direction. 
        /// </summary>
        public bool RightToLeft
        {
            get { return engine.GetForceUppercase(); }
            set { engine.SetForceUppercase(value); }
        }

        /// <summary>
        /// Gets or sets the text placement.
        /// </summary>
        public Placement TextPlacement
        {
            get { return engine.GetPlacement(); }
            set { engine.SetPlacement(value); }
        }

        /// <summary>
        /// Gets or sets the Text Zone Width.
        /// </summary>
        public double TextZoneWidth
        {
            get { return engine.GetArtModuleWidth(); }
            set
            {
                // Zero is allowed here, unlike the module sizes; negatives and NaN throw.
                if (value >= 0)
                    engine.SetArtModuleWidth(value);
                else
                    throw new ArgumentException("Value not allowed for BarcodeProfessional.TextZoneWidth");
            }
        }

        /// <summary>
        /// Gets or sets the Text Zone Height.
        /// </summary>
        public double TextZoneHeight
        {
            get { return engine.GetArtModuleHeight(); }
            set
            {
                // Same rule as TextZoneWidth: zero allowed, negatives and NaN throw.
                if (value >= 0)
                    engine.SetArtModuleHeight(value);
                else
                    throw new ArgumentException("Value not allowed for BarcodeProfessional.TextZoneHeight");
            }
        }

        /// <summary>
        /// Gets or sets the RectMicroQRCodeVersion.
        /// </summary>
        public RectMicroQRCodeVersion RectMicroQRCodeVersion
        {
            get { return engine.GetRectMicroQrVersion(); }
            set { engine.SetRectMicroQrVersion(value); }
        }

        /// <summary>
        /// Gets or sets the Ultracode Module Size.
        /// </summary>
        public double UltracodeModuleSize
        {
            get { return engine.GetModuleBarHeight(); }
            set
            {
                // Must be strictly positive; zero, negatives and NaN throw.
                if (value > 0)
                    engine.SetModuleBarHeight(value);
                else
                    throw new ArgumentException("Value not allowed for BarcodeProfessional.UltracodeModuleSize");
            }
        }

        /// <summary>
        /// Gets or sets the UltracodeErrorCorrection.
        /// </summary>
        public UltracodeErrorCorrection UltracodeErrorCorrection
        {
            get { return engine.GetUltracodeErrorLevel(); }
            set { engine.SetUltracodeErrorLevel(value); }
        }

        /// <summary>
        /// Gets or sets the QRCodeMask.
        /// </summary>
        public QRCodeMask QRCodeMask
        {
            get { return engine.GetQrMask(); }
            set { engine.SetQrMask(value); }
        }

        /// <summary>
        /// Gets or sets the ArtModuleShape.
        /// </summary>
        public ArtModuleShape ArtModuleShape
        {
            get { return engine.GetArtModuleShape(); }
            set { engine.SetArtModuleShape(value); }
        }

        /// <summary>
        /// Gets or sets the ArtFinderShape.
        /// </summary>
        public ArtFinderShape ArtFinderShape
        {
            get { return engine.GetArtFinderShape(); }
            set { engine.SetArtFinderShape(value); }
        }
        #endregion


        #region Public Methods

        string ReadBase64Source(string sep)
        {
            string sepImageString = null;

            // An existing file path wins over the base64 reading, so a string that is both a file
            // name and valid base64 is read from disk.
            if (File.Exists(sep))
            {
                //assume is a file url
                sepImageString = Convert.ToBase64String(File.ReadAllBytes(sep));
            }
            else
            {
                //is it in base64 raw string?
                try
                {    
                    // Used only to validate the string; the decoded bytes are discarded and the
                    // caller gets back the input text as given.
                    Convert.FromBase64String(sep);
                    sepImageString = sep;
                }
                catch
                {
                    //value specified is not acceptable, throw exception
                    throw new ArgumentException("The value specified is not a valid GS Segment Separator. A valid value is a file url or the raw image string in base64 format");
                }
            }

            return sepImageString;
        }

        
        #endregion

        #region Public methods

        string NormalizeSupplementText(string value)
        {
            if (value == null || value.Length == 0)
                return string.Empty;

            // The supplement must have exactly 2 or 5 characters. Longer input keeps its leading
            // characters and shorter input is left-padded with '0': with Digits5, "123456" becomes
            // "12345" and "42" becomes "00042". Characters are not checked to be digits.
            if (EanUpcSupplement == Supplement.Digits2)
                return value.Length >= 2 ? value.Substring(0, 2) : value.PadLeft(2, '0');

            else if (EanUpcSupplement == Supplement.Digits5)
                return value.Length >= 5 ? value.Substring(0, 5) : value.PadLeft(5, '0');

            else
                return string.Empty;

        }

        /// <summary>
        /// Retrieves an SKBitmap image that represents the Barcode.
        /// </summary>
        /// <returns>An SKBitmap object that represents the Barcode.</returns>
        public SKBitmap GetBarcodeImage()
        {
            return GetBarcodeImage(1f);
        }

        /// <summary>
        /// Retrieves an SKBitmap image that represents the Barcode with dimensions adjusted to the scale (zoom) factor applied.
        /// </summary>
        /// <param name="scale">The scale to apply to the image. E.q. 1 to use the image at its actual size - 200% (2) to scale the image twice its actual size</param>
        /// <returns>An SKBitmap object that represents the Barcode.</returns>
        public SKBitmap GetBarcodeImage(float scale)
        {
            if (scale > 0)
            {
                transparentBackground = false;
                // Resolution is scale times 96, so scale 2 renders at 192 DPI. The background is
                // forced opaque here, unlike the byte-array overload.
                return this.RenderBitmap(scale * 96, SKSize.Empty);
            }

            // Zero, negative or NaN scale gives null rather than an exception.
            return null;
        }
     

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the specified format and DPI resolution.
        /// </summary>
        /// <param name="imageFormat">The image format.</param>
        /// <param name="dpi">The DPI resolution to render the barcode image.</param>
        /// <returns>A byte array.</returns>
        public byte[] GetBarcodeImage(SKEncodedImageFormat imageFormat, float dpi)
        {
            // JPEG has no alpha channel, so it gets an opaque background; every other format is
            // rendered with a transparent one.
            transparentBackground = (imageFormat != SKEncodedImageFormat.Jpeg);

            using (SKBitmap bmp = this.RenderBitmap(dpi, SKSize.Empty))
            using (var ms = new System.IO.MemoryStream())
            using (var wstream = new SKManagedWStream(ms))
            {
                bmp.Encode(wstream, imageFormat, 100);
                
                // Exact comparison: only 96 itself skips the DPI step, and the encoder output is
                // returned unchanged.
                if (dpi == 96)
                    return ms.ToArray(); //not perform DPI adjustments

                // For PNG the DPI is written into the encoded bytes, so viewers and printers size
                // the image to match the render resolution.
                if (imageFormat == SKEncodedImageFormat.Png)
                {
                    byte[] pngImage = ms.ToArray();
                    return ImageUtils.InsertPngDpiChunk(ref pngImage, dpi);
                }

                if (imageFormat == SKEncodedImageFormat.Jpeg)
                {
                    byte[] jpegImage = ms.ToArray();
                    ImageUtils.SetPngDpi(ref jpegImage, dpi);
                    return jpegImage;
                }

                // Any other format is returned as encoded, with no DPI written into it.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the specified format at 96 DPI resolution.
        /// </summary>
        /// <param name="imageFormat">The image format.</param>
        /// <returns>A byte array.</returns>
        public byte[] GetBarcodeImage(SKEncodedImageFormat imageFormat)
        {
            return GetBarcodeImage(imageFormat, (int)96);
        }

        /// <summary>
        /// Retrieves an SVG document that represents the Barcode.
        /// </summary>
        /// <returns>A byte array representing the bytes of the barcode image in the SVG format.</returns>
        public byte[] GetBarcodeImageSvg()
        {
            return GetBarcodeImageSvg(1);
        }

        /// <summary>
        /// Retrieves an SVG document that represents the Barcode with dimensions adjusted to the scale (zoom) factor applied.
        /// </summary>
        /// <param name="scale">The scale to apply to the image. E.q. 1 to use the image at its actual size - 200% (2) to scale the image twice its actual size</param>
        /// <returns>A byte array representing the bytes of the barcode image in the SVG format.</returns>
        public byte[] GetBarcodeImageSvg(float scale)
        {
            return scale > 0 ? RenderSvg(scale) : null;
        }

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the PDF format at 96 dpi.
        /// </summary>
        /// <returns>
        /// A byte array.
        /// </returns>
        public byte[] GetBarcodeImagePdf()
        {
            return GetBarcodeImagePdf(96);
        }

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the PDF format using the specified Dpi.
        /// </summary>
        /// <param name="dpi">DPI must be equal or higher than 96.</param>
        /// <returns>
        /// A byte array.
        /// </returns>
        public byte[] GetBarcodeImagePdf(float dpi)
        {
            // The bitmap is rendered at dpi / 96 times its base size, so a lower DPI would shrink
            // it below its base size.
            if (dpi < 96)
                throw new System.ArgumentException("DPI cannot be lower than 96");

            using (var ms = new MemoryStream())
            using (var wstream = new SKManagedWStream(ms))
            using (var doc = SKDocument.CreatePdf(wstream, CreatePdfMetadata(), dpi))
            using (var bmp = GetBarcodeImage(dpi / 96f))
            {
                // Page size is in PDF points (72 per inch). The bitmap was rendered at dpi, so
                // pixels / dpi * 72 gives its physical size; at 192 DPI a 400 px wide bitmap gives
                // a 150 pt page.
                float width = bmp.Width / dpi * 72.0f;
                float height = bmp.Height / dpi * 72.0f;

                using (SKCanvas canvas = doc.BeginPage(width, height))
                {
                    // Paints the page white under the bitmap, so the page background does not
                    // depend on how the viewer shows an empty page.
                    using (var rectPaint = new SKPaint { Style = SKPaintStyle.Fill, Color = SKColors.White })
                    {
                        canvas.DrawRect(new SKRect(0, 0, width, height), rectPaint);
                    }

                    // Maps bitmap pixels onto page points so the 96-based bitmap fills the page
                    // exactly; without it the image would draw dpi/72 times too large.
                    canvas.Scale(72 / dpi);
                    canvas.DrawBitmap(bmp, 0, 0);

                    doc.EndPage();
                }

                // The document must be closed before reading the stream; until then the PDF is not
                // fully written and ToArray would return a truncated file.
                doc.Close();
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the PCX format at 96 dpi.
        /// </summary>
        /// <returns>
        /// A byte array.
        /// </returns>
        public byte[] GetBarcodeImagePcx()
        {
            return GetBarcodeImagePcx(96);
        }

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the PCX format using the specified Dpi
        /// </summary>
        /// <param name="dpi">DPI must be equal or higher than 96.</param>
        /// <returns>
        /// A byte array.
        /// </returns>
        public byte[] GetBarcodeImagePcx(float dpi)
        {
            // Same lower bound as the PDF output, for the same reason.
            if (dpi < 96)
                throw new System.ArgumentException("DPI cannot be lower than 96");

            // Rendered at the target DPI; the bitmap is disposed here once the PCX bytes are
            // produced.
            SKBitmap bmp = GetBarcodeImage(dpi / 96f);
            var bytes = ImageUtils.EncodeToPcx(ref bmp, dpi);
            bmp.Dispose();
            return bytes;
        }

        
        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the EPS format at 96 dpi.
        /// </summary>
        /// <returns>
        /// A byte array.
        /// </returns>
        public byte[] GetBarcodeImageEps()
        {
            return GetBarcodeImageEps(1);
        }

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the EPS format at 96 dpi.
        /// </summary>
        /// <param name="scale">The scale to apply to the image. E.q. 1 to use the image at its actual size - 200% (2) to scale the image twice its actual size</param>
        /// <returns>
        /// A byte array.
        /// </returns>
        public byte[] GetBarcodeImageEps(float scale)
        {
            // The scale is passed through unchecked; the SVG and bitmap outputs reject
            // non-positive scales, but this one does not.
            byte[] eps;

            using (var ms = new MemoryStream())
            {
                // If this code page is not one of the encodings built into .NET,
                // Encoding.GetEncoding throws unless a CodePagesEncodingProvider has been
                // registered first.
                WriteEps(ms, Encoding.GetEncoding(CodeHelper.MATH_SYMBOLS_ENCODING_CODE_PAGE), SKSize.Empty, scale, null);
                eps = ms.ToArray();
            }

            return eps;
        }  

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the EPS format at 96 dpi
        /// </summary>
        /// <param name="cmykBarcodeColors">The CMYK colors to use for the EPS output.</param>
        /// <returns>
        /// A byte array.
        /// </returns>
        public byte[] GetBarcodeImageEps(EpsCmykBarcodeColors cmykBarcodeColors)
        {
            return GetBarcodeImageEps(cmykBarcodeColors, 1f);
        }

        /// <summary>
        /// Retrieves a byte array representing the bytes of the barcode image in the EPS format at 96 DPI resolution.
        /// </summary>
        /// <param name="cmykBarcodeColors">The CMYK colors to use for the EPS output.</param>
        /// <param name="scale">The scale to apply to the image. E.q. 1 to use the image at its actual size - 200% (2) to scale the image twice its actual size</param>
        /// <returns>
        /// A byte array.
        /// </returns>
        public byte[] GetBarcodeImageEps(EpsCmykBarcodeColors cmykBarcodeColors, float scale)
        {
            byte[] eps = null;

            using (var ms = new MemoryStream())
            {
                // Same code page as the other EPS overloads, with the caller's CMYK colors
                // replacing the default colors.
                WriteEps(ms, Encoding.GetEncoding(CodeHelper.MATH_SYMBOLS_ENCODING_CODE_PAGE), SKSize.Empty, scale, cmykBarcodeColors);
                eps = ms.ToArray();
            }

            return eps;
        }


        /// <summary>
        /// Draws the barcode image on the specified Drawing surface and at given point.
        /// </summary>
        /// <param name="canvas">The Drawing surface where to draw the barcode image.</param>
        /// <param name="pt">The point where to draw the barcode image within the surface.</param>
        public void DrawOnCanvas(SKCanvas canvas, SKPoint pt)
        {
            // Always rendered at scale 1 (96 DPI) with an opaque background, whatever the canvas
            // transform is.
            using (SKBitmap bmp = GetBarcodeImage())
            {
                canvas.DrawBitmap(bmp, pt.X, pt.Y);
            }
        }

        /// <summary>
        /// Draws the barcode image on the specified Drawing surface and at 0,0 (top,left) coordinates
        /// </summary>
        /// <param name="canvas">The Drawing surface where to draw the barcode image.</param>
        public void DrawOnCanvas(SKCanvas canvas)
        {
            DrawOnCanvas(canvas, SKPoint.Empty);
        }


        
        /// <summary>
        /// Saves the barcode image to file. The barcode is rendered to file using the specified filename and image format values.
        /// </summary>
        /// <param name="filename">The file name where the barcode image will be created.</param>
        /// <param name="format">The image format.</param>
        public void Save(string filename, SKEncodedImageFormat format)
        {
            // At 96 DPI the file holds the encoder output with no DPI data written into it.
            Save(filename, format, 96);
        }

        /// <summary>
        /// Saves the barcode image to file using the specified file name and image format values with a DPI resolution setting.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode image will be created.</param>
        /// <param name="format"> The image format.</param>
        /// <param name="dpi">The DPI resolution to render the barcode image.</param>
        public void Save(string filename, SKEncodedImageFormat format, float dpi)
        {
            byte[] img = GetBarcodeImage(format, dpi);
            // File.WriteAllBytes replaces any existing file with that name.
            File.WriteAllBytes(filename, img);
        }
        
        
        /// <summary>
        /// Saves the barcode image to a PDF file using a DPI resolution setting. 
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode PDF file will be created.</param>
        /// <param name="dpi">The DPI resolution to render the barcode image. Min DPI = 96.</param>
        public void SaveToPdf(string filename, float dpi)
        {
            File.WriteAllBytes(filename, GetBarcodeImagePdf(dpi));
        }

        /// <summary>
        /// Saves the barcode image to a PDF file.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode PDF file will be created.</param>
        public void SaveToPdf(string filename)
        {
            SaveToPdf(filename, 96);
        }

        /// <summary>
        /// Saves the barcode image to a SVG file.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode SVG document file will be created.</param>
        public void SaveToSvg(string filename)
        {
            // Written at scale 1; the overload taking a scale returns null for zero or negative
            // values, and File.WriteAllBytes throws on a null array.
            File.WriteAllBytes(filename, GetBarcodeImageSvg());
        }

        /// <summary>
        /// Saves the barcode image to a SVG file using the specified scale.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode SVG document file will be created.</param>
        /// <param name="scale">The scale to apply to the image. E.q. 1 to use the image at its actual size - 200% (2) to scale the image twice its actual size</param>
        public void SaveToSvg(string filename, float scale)
        {
            File.WriteAllBytes(filename, GetBarcodeImageSvg(scale));
        }

        /// <summary>
        /// Saves the barcode image to a PCX file using a DPI resolution setting.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode PCX file will be created.</param>
        /// <param name="dpi">The DPI resolution to render the barcode image. Min DPI = 96.</param>
        public void SaveToPcx(string filename, float dpi)
        {
            File.WriteAllBytes(filename, GetBarcodeImagePcx(dpi));
        }

        /// <summary>
        /// Saves the barcode image to a PCX file.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode PCX file will be created.</param>
        public void SaveToPcx(string filename)
        {
            SaveToPcx(filename, 96);
        }


        /// <summary>
        /// Saves the barcode image to an EPS file.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode EPS file will be created.</param>
        public void SaveToEps(string filename)
        {
            // FileMode.Create truncates an existing file before the EPS is written.
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                WriteEps(fs, Encoding.GetEncoding(CodeHelper.MATH_SYMBOLS_ENCODING_CODE_PAGE), SKSize.Empty, 1, null);
                return;
            }
        }


        /// <summary>
        /// Saves the barcode image to an EPS file.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode EPS file will be created.</param>
        /// <param name="encoding">The encoding to use when special characters are included in the barcode text.</param>
        public void SaveToEps(string filename, Encoding encoding)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                // The caller's encoding is used only for special characters in the barcode text;
                // the size comes from the scale, fixed at 1 here.
                WriteEps(fs, encoding, SKSize.Empty, 1, null);
                return;
            }
        }


        /// <summary>
        /// Saves the barcode image to an EPS file.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode EPS file will be created.</param>
        /// <param name="scale">The scale to apply to the image. E.q. 1 to use the image at its actual size - 200% (2) to scale the image twice its actual size</param>
        public void SaveToEps(string filename, float scale)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                WriteEps(fs, Encoding.GetEncoding(CodeHelper.MATH_SYMBOLS_ENCODING_CODE_PAGE), SKSize.Empty, scale, null);
                return;
            }
        }

        /// <summary>
        /// Saves the barcode image to an EPS file.
        /// </summary>
        /// <param name="filename">The file name and extension where the barcode EPS file will be created.</param>
        /// <param name="encoding">The encoding to use when special characters are included in the barcode text.</param>
        /// <param name="scale">The scale to apply to the image. E.q. 1 to use the image at its actual size - 200% (2) to scale the image twice its actual size</param>
        public void SaveToEps(string filename, Encoding encoding, float scale)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                WriteEps(fs, encoding, SKSize.Empty, scale, null);
                return;
            }
        }

        #endregion
    }
}
