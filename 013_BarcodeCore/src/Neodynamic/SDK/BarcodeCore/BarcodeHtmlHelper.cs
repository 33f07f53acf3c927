/*
 * Turns an ampersand-separated key=value settings string into an embedded barcode image for HTML.
 * EmbedBarcodeImage rejects an empty string and otherwise hands off to GetHtmlImageCode. That
 * method splits the string into a NameValueCollection and asks CreateBarcodeFromKVList to build
 * and configure a BarcodeProfessional from it. It then sets the static license properties, renders
 * the barcode and base64-encodes the result into a data URI followed by alt, class and style
 * attributes. The barcode is disposed after rendering. Any exception in building or rendering is
 * routed through the errorBehavior key to a blank GIF, a PNG showing the message, a rethrow or an
 * empty string.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using SkiaSharp;
using System.IO;


namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// The class holds no state of its own, but each call writes the static LicenseOwner and
    /// LicenseKey of BarcodeProfessional, so calls running at the same time with different license
    /// pairs share those two values.
    /// </summary>
    public class BarcodeHtmlHelper
    {
        /// <summary>
        /// Returns string.Empty for a null or empty settings string, without writing the license
        /// properties or rendering anything; otherwise returns the text built by GetHtmlImageCode.
        /// licenseOwner and licenseKey default to empty strings, and those empty strings are still
        /// written to the static license properties whenever a non-empty settings string is passed.
        /// </summary>
        public static string EmbedBarcodeImage(string barcodeSettings, HtmlImageFormat htmlImageFormat, string altText, string cssClass, string style, string licenseOwner = "", string licenseKey="" )
        {
            if (!string.IsNullOrEmpty(barcodeSettings))
                return GetHtmlImageCode(barcodeSettings, htmlImageFormat, altText, cssClass, style, licenseOwner, licenseKey);
            else
                return string.Empty;
        }

        /// <summary>
        /// Builds the attribute text for one image. On success the returned string starts with the
        /// data URI itself rather than with an opening tag or a src= prefix. It closes that
        /// attribute value with a double quote, adds optional alt and class attributes, always adds
        /// a style attribute carrying the displayed width and height, and ends with " /&gt;". On
        /// failure the text is shorter: a data URI followed by a quote and "/&gt;", with no alt,
        /// class or style, or string.Empty, or a rethrown exception.
        /// </summary>
        static string GetHtmlImageCode(string barcodeSettings, HtmlImageFormat htmlImageFormat, string altText, string cssClass, string style, string licenseOwner, string licenseKey)
        {
            // Stays null until CreateBarcodeFromKVList returns, so the finally block below only
            // ever disposes an object that was actually handed back.
            BarcodeProfessional barcode = null;
            float dpi = 96;
            // imageSrcAttValue is used only to hold the raw dpi text; the markup itself is
            // collected in the StringBuilder further down.
            String imageSrcAttValue = null, imageElement;

            // The default constructor gives case-insensitive keys, so nvc["AutoSize"] and
            // nvc["autosize"] find the same entry. When a key appears twice, the indexer returns
            // both values joined by a comma, and that joined text is what the parsers below
            // receive.
            NameValueCollection nvc = new NameValueCollection();

            // Values are not URL-decoded: every character between '&' separators is kept as is, so
            // a percent-encoded value arrives raw and no value can hold a literal '&'. An empty
            // segment, such as the one after a trailing '&', adds an entry with an empty key.
            foreach (string str in barcodeSettings.Split('&'))
            {
                // A count of 2 splits only at the first '=', so "k=a=b" gives the key "k" and the
                // value "a=b", and '=' padding at the end of a base64 value stays part of the
                // value.
                string[] keyValue = str.Split(new char[] { '=' }, 2);
                // A segment without '=', such as a bare "antiAlias", becomes a key with an empty
                // value. That is enough for the flag keys, which CreateBarcodeFromKVList tests
                // only for presence.
                nvc.Add(keyValue[0], keyValue.Length > 1 ? keyValue[1] : string.Empty);
            }

            // The outer try covers both building and rendering, so an unknown symbology, invalid
            // base64 in code or a rendering error all reach the errorBehavior handling in the
            // catch below.
            try
            {
                barcode = CreateBarcodeFromKVList(nvc);
                try
                {
                    // The license values are static. They are written after the barcode has been
                    // configured and before any render call, and they stay set after this method
                    // returns.
                    BarcodeProfessional.LicenseOwner = licenseOwner;
                    BarcodeProfessional.LicenseKey = licenseKey;

                    dpi = 96;//default dpi

                    // A dpi that fails float.Parse is ignored and leaves 96 in place. float.Parse
                    // uses the current culture, so whether "192.5" is read as intended depends on
                    // the thread's number format.
                    imageSrcAttValue = nvc["dpi"];
                    if (imageSrcAttValue != null)
                    {
                        try
                        {
                            dpi = float.Parse(imageSrcAttValue);
                        }
                        catch { }
                    }

                    // bw and bh become the CSS size in pixels. They stay 0 if no branch assigns
                    // them, which happens at 96 dpi when htmlImageFormat is none of the four
                    // handled cases; the data URI part is then empty as well.
                    float bw = 0, bh = 0;//barcode width & height at 96 dpi

                    //the src attribute
                    StringBuilder sb = new StringBuilder();

                    //For image formats PNG, JPEG & GIF we [by default] do not include the dpi info,
                    //the image will be create at 96 dpi
                    //If you set a dpi (as a multiple of 96 dpi), you can create images at higher res.
                    //there is no need to include the dpi info in those cases since the image's width and height
                    //atributes will be taking care of re-creating the image at higher resolutions. 
                    if (dpi != 96)
                    {
                        // Away from 96 dpi only two encodings are produced: Png gives PNG, and
                        // every other format, Svg and Gif included, gives JPEG. The dpi is passed
                        // to the render call, and the size is read after that call.
                        if (htmlImageFormat == HtmlImageFormat.Png)
                        {
                            sb.Append("data:image/png;base64,");
                            var imgpng = barcode.GetBarcodeImage(SKEncodedImageFormat.Png, dpi);
                            sb.Append(Convert.ToBase64String(imgpng));
                        }
                        else
                        {
                            sb.Append("data:image/jpeg;base64,");
                            var imgjpeg = barcode.GetBarcodeImage(SKEncodedImageFormat.Jpeg, dpi);
                            sb.Append(Convert.ToBase64String(imgjpeg));
                        }

                        // Scaling by 96/dpi keeps the on-page size at what 96 dpi would give.
                        // Example: at dpi 192 a RenderedWidth of 400 gives bw = 400 * 96 / 192 =
                        // 200, so the style asks for 200 px while the rendered width is 400.
                        bw = barcode.RenderedWidth * 96 / dpi;
                        bh = barcode.RenderedHeight * 96 / dpi;
                    }
                    else//dpi==96
                    {
                        // At 96 dpi each of the four formats has its own case. The factor is
                        // 96/96, so bw and bh equal RenderedWidth and RenderedHeight, and in every
                        // case they are read after the render call.
                        switch (htmlImageFormat)
                        {
                            // SVG comes as bytes straight from GetBarcodeImageSvg and is
                            // base64-encoded without any Skia encoding step.
                            case HtmlImageFormat.Svg:
                                sb.Append("data:image/svg+xml;base64,");
                                var imgSvg = barcode.GetBarcodeImageSvg();
                                sb.Append(Convert.ToBase64String(imgSvg));
                                bw = barcode.RenderedWidth * 96 / dpi;
                                bh = barcode.RenderedHeight * 96 / dpi;
                                break;

                            case HtmlImageFormat.Jpeg:
                                sb.Append("data:image/jpeg;base64,");
                                // GetBarcodeImage without arguments returns an image object that
                                // this case encodes itself and then disposes. The PNG and GIF
                                // cases follow the same steps and differ only in the MIME prefix
                                // and the encoder format.
                                var imgJpg = barcode.GetBarcodeImage();
                                bw = barcode.RenderedWidth * 96 / dpi;
                                bh = barcode.RenderedHeight * 96 / dpi;
                                // Skia writes the encoded bytes through SKManagedWStream into the
                                // MemoryStream. ToArray then copies them out for base64 encoding
                                // while both streams are still inside their using blocks.
                                using (var stream = new MemoryStream())
                                {
                                    using (var wstream = new SKManagedWStream(stream))
                                    {
                                        // Quality 100 is the top of Skia's 0 to 100 scale; for
                                        // JPEG it selects the least lossy output.
                                        imgJpg.Encode(wstream, SKEncodedImageFormat.Jpeg, 100);
                                        sb.Append(Convert.ToBase64String(stream.ToArray()));
                                    }
                                }
                                // Disposed only after the encoded bytes have been appended to the
                                // StringBuilder.
                                imgJpg.Dispose();
                                break;

                            case HtmlImageFormat.Png:
                                sb.Append("data:image/png;base64,");
                                var imgPng = barcode.GetBarcodeImage();
                                bw = barcode.RenderedWidth * 96 / dpi;
                                bh = barcode.RenderedHeight * 96 / dpi;
                                using (var stream = new MemoryStream())
                                {
                                    using (var wstream = new SKManagedWStream(stream))
                                    {
                                        // Same steps as the JPEG case, with a PNG prefix and
                                        // encoder; the quality argument is still passed.
                                        imgPng.Encode(wstream, SKEncodedImageFormat.Png, 100);
                                        sb.Append(Convert.ToBase64String(stream.ToArray()));
                                    }
                                }
                                imgPng.Dispose();
                                break;

                            // This is the only successful path that yields a GIF; a Gif request
                            // away from 96 dpi produces JPEG instead.
                            case HtmlImageFormat.Gif:
                                sb.Append("data:image/gif;base64,");
                                var imgGif = barcode.GetBarcodeImage();
                                bw = barcode.RenderedWidth * 96 / dpi;
                                bh = barcode.RenderedHeight * 96 / dpi;
                                using (var stream = new MemoryStream())
                                {
                                    using (var wstream = new SKManagedWStream(stream))
                                    {
                                        imgGif.Encode(wstream, SKEncodedImageFormat.Gif, 100);
                                        sb.Append(Convert.ToBase64String(stream.ToArray()));
                                    }
                                }
                                imgGif.Dispose();
                                break;

                        }
                    }

                    // Closes the attribute value that the data URI fills. The returned text holds
                    // no matching opening quote, so it forms a well-formed element only when
                    // something before it supplies one.
                    sb.Append("\"");

                    // alt and class are added only when non-empty and are HTML-encoded, so quotes
                    // and angle brackets in them are written as entities and do not end the
                    // attribute early.
                    if (!string.IsNullOrEmpty(altText))
                    {
                        sb.Append(" alt=\"");
                        sb.Append(System.Net.WebUtility.HtmlEncode(altText));
                        sb.Append("\"");
                    }

                    if (!string.IsNullOrEmpty(cssClass))
                    {
                        sb.Append(" class=\"");
                        sb.Append(System.Net.WebUtility.HtmlEncode(cssClass));
                        sb.Append("\"");
                    }

                    //specified height and width 
                    string attsStyle = "style=\"width:" + Math.Round(bw, 0, MidpointRounding.AwayFromZero).ToString() + "px;height:" + Math.Round(bh, 0, MidpointRounding.AwayFromZero).ToString() + "px;";

                    // The style attribute always starts with width and height from bw and bh
                    // rounded away from zero, and the caller's style follows directly after the
                    // last semicolon with no separator added. Example: bw 200.5, bh 80 and style
                    // "border:0" give style="width:201px;height:80px;border:0". The caller's style
                    // is HTML-encoded, so a double quote in it becomes &quot; rather than closing
                    // the attribute.
                    if (!string.IsNullOrEmpty(style))
                    {
                        attsStyle = attsStyle + System.Net.WebUtility.HtmlEncode(style);
                    }

                    // attsStyle carries no leading space, so this one separates the style
                    // attribute from the preceding attribute or from the closing quote of the data
                    // URI.
                    sb.Append(" ");
                    sb.Append(attsStyle);
                    sb.Append("\"");

                    sb.Append(" />");

                    imageElement = sb.ToString();

                    return imageElement;
                }
                finally
                {
                    // Runs whether the return succeeds or rendering throws. In the throwing case
                    // the barcode is already disposed when control reaches the outer catch.
                    if (barcode != null)
                        barcode.Dispose();
                }
            }
            catch (Exception ex)
            {

                // The error path reads errorBehavior from the same collection; a missing or
                // unparseable value means BlankImage.
                ErrorBehavior errorBehavior = ErrorBehavior.BlankImage;
                string strErrorBehavior = nvc["errorBehavior"];

                if (strErrorBehavior != null)
                {
                    try
                    {
                        // With ignoreCase, "blankimage" matches BlankImage. Enum.Parse also
                        // accepts a numeric string and casts it whether or not a member has that
                        // value, and such a value matches none of the three branches below.
                        errorBehavior = (ErrorBehavior)Enum.Parse(typeof(ErrorBehavior), strErrorBehavior, true);
                    }
                    catch { }
                }


                // BlankImage returns a GIF data URI built from ImageUtils.CreateBlankBitmap,
                // closed by a quote and "/>", without the alt, class or style attributes that the
                // success path adds.
                if (errorBehavior == ErrorBehavior.BlankImage)
                {
                    using (var bitmap = ImageUtils.CreateBlankBitmap())
                    using (var stream = new MemoryStream())
                    using (var wstream = new SKManagedWStream(stream))
                    {
                        bitmap.Encode(wstream, SKEncodedImageFormat.Gif, 100);
                        return "data:image/gif;base64," + Convert.ToBase64String(stream.ToArray()) + "\"/>";
                    }
                }
                else if (errorBehavior == ErrorBehavior.ErrorDescriptionImage)
                {
                    // ErrorDescriptionImage draws the exception message into a bitmap and returns
                    // it as a PNG data URI, so the message becomes visible on the page.
                    using (var bitmap = ImageUtils.RenderCaptionBitmap(ex.Message))
                    using (var stream = new MemoryStream())
                    using (var wstream = new SKManagedWStream(stream))
                    {
                        bitmap.Encode(wstream, SKEncodedImageFormat.Png, 100);
                        return "data:image/png;base64," + Convert.ToBase64String(stream.ToArray()) + "\"/>";
                    }

                }
                else if (errorBehavior == ErrorBehavior.ThrowException)
                {
                    // ThrowException passes the caught exception on to the caller of
                    // EmbedBarcodeImage.
                    throw ex;
                }

                


                // Reached only when errorBehavior parsed to a value other than the three handled
                // above.
                return string.Empty;
            }
        }
        
        



        /// <summary>
        /// Builds a BarcodeProfessional from the parsed settings. A non-empty symbology key is
        /// required. When it is missing or empty the method falls through to the throw at the end,
        /// and an unparseable symbology throws the same message from its catch. Every other key is
        /// optional, and three patterns repeat. Value keys are parsed inside try/catch, so a bad
        /// value keeps the property's earlier value. Flag keys are true whenever the key is
        /// present, whatever its value. A few string keys are assigned unparsed.
        /// </summary>
        static BarcodeProfessional CreateBarcodeFromKVList(NameValueCollection nvc)
        {

            string strValue;
            // Every property that no key below assigns keeps the value this constructor gives it.
            BarcodeProfessional barcode = new BarcodeProfessional();

            strValue = nvc["symbology"];
            if (strValue != null)
            {
                if (strValue.Length > 0)
                {
                    Symbology sym = Symbology.Code39;
                    try
                    {
                        // The name matches its member regardless of case, and Enum.Parse also
                        // accepts a numeric string even when no member has that value.
                        sym = (Symbology)Enum.Parse(typeof(Symbology), strValue, true);
                    }
                    catch
                    {
                        // Any parse failure, an unknown name included, becomes a plain Exception.
                        // GetHtmlImageCode may draw its message into the error image.
                        throw new Exception("Unknow 'symbology' value");
                    }

                    // Symbology is set before Code and before every other property.
                    barcode.Symbology = sym;

                    // The data comes from one of three sources, in priority order: codeBase64
                    // decoded by ValueDecoder.Base64ToStringUTF8, then code, then an empty string
                    // when neither key is present.
                    strValue = nvc["codeBase64"];
                    if (strValue == null)
                    {
                        strValue = nvc["code"];
                        if (strValue == null)
                        {
                            barcode.Code = string.Empty;
                        }
                        else
                        {
                            // The code value is base64 as well. Only the step from bytes to string
                            // differs: it uses the encoding named by codePage, or UTF-8 when that
                            // key is absent or unusable.
                            var codeEncoding = System.Text.Encoding.UTF8;
                            var codePageValue = nvc["codePage"];
                            if (codePageValue != null)
                            {
                                try
                                {

                                    // Encoding.GetEncoding is given an encoding name here; an
                                    // unknown name throws, the exception is swallowed and UTF-8
                                    // remains in use.
                                    codeEncoding = System.Text.Encoding.GetEncoding(codePageValue);

                                }
                                catch { }
                            }

                            // Convert.FromBase64String throws FormatException on text that is not
                            // valid base64. It is not caught here, so it reaches the outer catch
                            // in GetHtmlImageCode and the errorBehavior handling.
                            barcode.Code = codeEncoding.GetString(Convert.FromBase64String(strValue));
                        }
                    }
                    else
                    {
                        barcode.Code = ValueDecoder.Base64ToStringUTF8(strValue);
                    }

                    //barcodeUnit
                    strValue = nvc["barcodeUnit"];
                    // From here on, each enum key is parsed case-insensitively, and a failed parse
                    // leaves its property untouched.
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BarcodeUnit = (BarcodeUnit)Enum.Parse(typeof(BarcodeUnit), strValue, true);
                        }
                        catch { }
                    }


                    // For presence flags the value is never read: addChecksum=false, addChecksum=0
                    // and a bare addChecksum all set AddChecksum to true, and only leaving the key
                    // out makes it false. Each such flag is assigned on every call, so the
                    // constructor's value never survives.
                    barcode.AddChecksum = (nvc["addChecksum"] != null);
                    barcode.AntiAlias = (nvc["antiAlias"] != null);
                    barcode.DisplayChecksum = (nvc["displayChecksum"] != null);
                    barcode.DisplayCode = (nvc["displayCode"] != null);
                    barcode.UseQuietZoneForText = (nvc["useQuietZoneForText"] != null);

                    strValue = nvc["backColor"];
                    if (strValue != null)
                    {
                        try
                        {
                            // SKColor.Parse takes hex text such as "#FF0000" or "FF0000", with or
                            // without alpha. Other text throws and the color stays as it was.
                            // Since values are not URL-decoded, "%23FF0000" arrives with the
                            // percent sign and does not parse.
                            barcode.BackColor = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["barColor"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BarColor = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["borderColor"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BorderColor = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["aztecCodeErrorCorrection"];
                    if (strValue != null)
                    {
                        try
                        {
                            // int.Parse rejects decimals, so "23.5" throws and
                            // AztecCodeErrorCorrection keeps its earlier value.
                            barcode.AztecCodeErrorCorrection = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["aztecCodeFormat"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.AztecCodeFormat = (AztecCodeFormat)Enum.Parse(typeof(AztecCodeFormat), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["aztecCodeRune"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.AztecCodeRune = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["aztecCodeByteEncodingName"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Even this plain string assignment sits in try/catch, so a setter
                            // that throws on the name is ignored and the property keeps its
                            // earlier value.
                            barcode.AztecCodeByteEncodingName = strValue;
                        }
                        catch { }
                    }


                    strValue = nvc["barHeight"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Every double.Parse and float.Parse in this method uses the current
                            // culture. Under a culture with a comma as decimal separator, "0.5" is
                            // read with '.' as a group separator and yields 5, not 0.5.
                            barcode.BarHeight = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["barRatio"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BarRatio = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["barWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BarWidth = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["bearerBarStyle"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BearerBarStyle = (BearerBarStyle)Enum.Parse(typeof(BearerBarStyle), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["bearerBarWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BearerBarWidth = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["borderWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BorderWidth = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["bottomMargin"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BottomMargin = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["codabarStartChar"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Start and stop characters share the CodabarStartStopChar enum but
                            // come from separate keys, so each must be given on its own.
                            barcode.CodabarStartChar = (CodabarStartStopChar)Enum.Parse(typeof(CodabarStartStopChar), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["codabarStopChar"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.CodabarStopChar = (CodabarStartStopChar)Enum.Parse(typeof(CodabarStartStopChar), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["code128CharSet"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Code128CharSet = (Code128)Enum.Parse(typeof(Code128), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["code16kMode"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Code16kMode = (Code16k)Enum.Parse(typeof(Code16k), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["codeAlignment"];
                    if (strValue != null)
                    {
                        try
                        {
                            // CodeAlignment and TextAlignment share the Alignment enum but come
                            // from separate keys; setting one does not set the other.
                            barcode.CodeAlignment = (Alignment)Enum.Parse(typeof(Alignment), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["textAlignment"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.TextAlignment = (Alignment)Enum.Parse(typeof(Alignment), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["dataMatrixEncoding"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DataMatrixEncoding = (DataMatrixEncoding)Enum.Parse(typeof(DataMatrixEncoding), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["dataMatrixFormat"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DataMatrixFormat = (DataMatrixFormat)Enum.Parse(typeof(DataMatrixFormat), strValue, true);
                        }
                        catch { }
                    }

                    // More presence flags; like the ones above, each is assigned on every call and
                    // is true for any value, including "false".
                    barcode.DataMatrixProcessTilde = (nvc["dataMatrixProcessTilde"] != null);
                    barcode.DisplayLightMarginIndicator = (nvc["displayLightMarginIndicator"] != null);
                    barcode.DisplayStartStopChar = (nvc["displayStartStopChar"] != null);


                    strValue = nvc["eanUpcSupplement"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.EanUpcSupplement = (Supplement)Enum.Parse(typeof(Supplement), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["eanUpcSupplementCode"];
                    if (strValue != null)
                    {
                        // eanUpcSupplementCode is always assigned: the raw value when present,
                        // otherwise an empty string, so a missing key clears the constructor's
                        // value.
                        barcode.EanUpcSupplementCode = strValue;
                    }
                    else
                    {
                        barcode.EanUpcSupplementCode = string.Empty;
                    }

                    strValue = nvc["eanUpcSupplementSeparation"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Unlike the neighbouring size keys this one uses float.Parse; the
                            // culture rule is the same.
                            barcode.EanUpcSupplementSeparation = float.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["eanUpcSupplementTopMargin"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.EanUpcSupplementTopMargin = double.Parse(strValue);
                        }
                        catch { }
                    }

                    // Extended is a presence flag like the others.
                    barcode.Extended = (nvc["extended"] != null);


                    //NOTES:
                    //on the web, the quotes or double quotes are valid chars for font names (eg. Kozuka Gothic Pr6N B)
                    //so, no need to split a font name into its components.

                    var fontName = nvc["fontFamily"];
                    // fs starts at 8, which becomes the size whenever fontFamily is given without
                    // a parsable fontSize. Without fontFamily, none of fontSize, fontBold or
                    // fontItalic has any effect, and Font and FontSizeInPoints keep their
                    // constructor values.
                    float fs = 8;
                    if (fontName != null)
                    {
                        strValue = nvc["fontSize"];
                        if (strValue != null)
                        {
                            try
                            {
                                fs = float.Parse(strValue);
                            }
                            catch { }
                        }


                        SKTypefaceStyle fstyle = SKTypefaceStyle.Normal;

                        // Bold and italic are presence flags combined into one style: both present
                        // give BoldItalic, one alone gives that style, and neither gives Normal.
                        if (nvc["fontBold"] != null && nvc["fontItalic"] != null)
                        {
                            fstyle = SKTypefaceStyle.BoldItalic;
                        }
                        else if (nvc["fontItalic"] != null)
                        {
                            fstyle = SKTypefaceStyle.Italic;
                        }
                        else if (nvc["fontBold"] != null)
                        {
                            fstyle = SKTypefaceStyle.Bold;
                        }

                        barcode.Font = SKTypeface.FromFamilyName(fontName, fstyle);
                        // The size is applied only together with the typeface, inside the
                        // fontFamily block.
                        barcode.FontSizeInPoints = fs;
                    }

                    strValue = nvc["foreColor"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.ForeColor = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    // GuardBar is a presence flag; guardBarHeight below is parsed separately
                    // whether or not the flag is set.
                    barcode.GuardBar = (nvc["guardBar"] != null);

                    strValue = nvc["guardBarHeight"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.GuardBarHeight = double.Parse(strValue);
                        }
                        catch { }
                    }

                    // Another presence flag, assigned on every call.
                    barcode.HibcFormatHumanReadableText = (nvc["hibcFormatHumanReadableText"] != null);


                    strValue = nvc["isbt128DataStructure"];
                    if (strValue != null)
                    {
                        try
                        {
                            // The enum keys from here through the Pdf417 block follow the same
                            // case-insensitive parse, and a failure keeps the earlier value.
                            barcode.Isbt128DataStructure = (Isbt128DataStructure)Enum.Parse(typeof(Isbt128DataStructure), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["microPdf417Version"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.MicroPdf417Version = (MicroPdf417Version)Enum.Parse(typeof(MicroPdf417Version), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["pdf417AspectRatio"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pdf417AspectRatio = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pdf417Columns"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Columns, rows, segment count and segment index are integers, so
                            // decimal text is rejected by int.Parse and ignored.
                            barcode.Pdf417Columns = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pdf417Rows"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pdf417Rows = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pdf417SegmentCount"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pdf417SegmentCount = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pdf417SegmentIndex"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pdf417SegmentIndex = int.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["pdf417CompactionType"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pdf417CompactionType = (Pdf417CompactionType)Enum.Parse(typeof(Pdf417CompactionType), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["pdf417ErrorCorrectionLevel"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pdf417ErrorCorrectionLevel = (Pdf417ErrorCorrection)Enum.Parse(typeof(Pdf417ErrorCorrection), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["pdf417FileId"];
                    if (strValue != null)
                    {
                        // pdf417FileId is assigned raw, outside any try block; only the key's
                        // presence decides whether it is set.
                        barcode.Pdf417FileId = strValue;
                    }

                    // Pdf417Truncated is a presence flag.
                    barcode.Pdf417Truncated = (nvc["pdf417Truncated"] != null);

                    strValue = nvc["pdf417ByteEncodingName"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pdf417ByteEncodingName = strValue;
                        }
                        catch { }
                    }


                    strValue = nvc["pharmacodeBarsSpacing"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.PharmacodeBarsSpacing = double.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["pharmacodeThickBarWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.PharmacodeThickBarWidth = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacodeThinBarWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.PharmacodeThinBarWidth = double.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["planetHeightShortBar"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.PlanetHeightShortBar = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["planetHeightTallBar"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.PlanetHeightTallBar = double.Parse(strValue);
                        }
                        catch { }
                    }

                    // Presence flag for postal 4-state start and stop characters; the spacing and
                    // tracker sizes below are parsed as doubles.
                    barcode.Postal4StateAddStartStopChar = (nvc["postal4StateAddStartStopChar"] != null);

                    strValue = nvc["postal4StateBarsSpacing"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Postal4StateBarsSpacing = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["postal4StateTrackerBarHeight"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Postal4StateTrackerBarHeight = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["postal4StateTrackerBarWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Postal4StateTrackerBarWidth = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["postnetHeightShortBar"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.PostnetHeightShortBar = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["postnetHeightTallBar"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.PostnetHeightTallBar = double.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["qrCodeEncoding"];
                    if (strValue != null)
                    {
                        try
                        {
                            // The three QR enum keys are independent, so an invalid version leaves
                            // the encoding and error correction level unaffected.
                            barcode.QRCodeEncoding = (QRCodeEncoding)Enum.Parse(typeof(QRCodeEncoding), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["qrCodeErrorCorrectionLevel"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.QRCodeErrorCorrectionLevel = (QRCodeErrorCorrectionLevel)Enum.Parse(typeof(QRCodeErrorCorrectionLevel), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["qrCodeVersion"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.QRCodeVersion = (QRCodeVersion)Enum.Parse(typeof(QRCodeVersion), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["quietZoneWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            // quietZoneWidth sets its own property; the QuietZone margin further
                            // down is set from different keys.
                            barcode.QuietZoneWidth = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["rotate"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Rotate = (Rotate)Enum.Parse(typeof(Rotate), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["textBase64"];
                    if (strValue != null)
                    {
                        // textBase64 is decoded the same way as codeBase64 but only when present:
                        // a missing key leaves Text unchanged, whereas Code is cleared.
                        barcode.Text = ValueDecoder.Base64ToStringUTF8(strValue);
                    }

                    strValue = nvc["topMargin"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.TopMargin = double.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["upcESystem"];
                    if (strValue != null)
                    {
                        try
                        {
                            // The UPC-E system, FIM pattern and horizontal bar count follow the
                            // usual parse-or-ignore pattern.
                            barcode.UpcESystem = (UpcE)Enum.Parse(typeof(UpcE), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["uspsFimPattern"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.UspsFimPattern = (FIM)Enum.Parse(typeof(FIM), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["uspsHorizontalBarsCount"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.UspsHorizontalBarsCount = int.Parse(strValue);
                        }
                        catch { }
                    }

                    // _moduleSize is read several times, once per matrix symbology: Aztec,
                    // DataMatrix, QR and HanXin here, then JABCode and Ultracode further down. One
                    // value therefore sets all six module sizes, and a value that fails to parse
                    // sets none of them.
                    strValue = nvc["_moduleSize"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.AztecCodeModuleSize = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["_moduleSize"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DataMatrixModuleSize = double.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["_moduleSize"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.QRCodeModuleSize = double.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["_moduleSize"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.HanXinCodeModuleSize = double.Parse(strValue);
                        }
                        catch { }
                    }


                    // BarcodePadding is always replaced. It starts from Margin(0), and each of _t,
                    // _l, _r and _b overwrites one side, so omitted sides are 0 rather than the
                    // constructor's padding. Example: _t=2&_l=4 gives top 2, left 4, right 0 and
                    // bottom 0.
                    Margin m = new Margin(0);

                    strValue = nvc["_t"];
                    if (strValue != null)
                    {
                        try
                        {
                            m.Top = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["_l"];
                    if (strValue != null)
                    {
                        try
                        {
                            m.Left = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["_r"];
                    if (strValue != null)
                    {
                        try
                        {
                            m.Right = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["_b"];
                    if (strValue != null)
                    {
                        try
                        {
                            m.Bottom = double.Parse(strValue);
                        }
                        catch { }
                    }

                    barcode.BarcodePadding = m;

                    strValue = nvc["barWidthAdjustment"];
                    if (strValue != null)
                    {
                        try
                        {
                            // A bad barWidthAdjustment is ignored and keeps its earlier value.
                            barcode.BarWidthAdjustment = double.Parse(strValue);

                        }
                        catch { }

                    }


                    // humanReadableText is taken raw, not base64-decoded, and an empty value is
                    // skipped, so it cannot clear the property.
                    strValue = nvc["humanReadableText"];
                    if (strValue != null && strValue.Length > 0)
                    {
                        barcode.HumanReadableText = strValue;
                    }

                    // The generic key mode feeds MaxiCodeMode.
                    strValue = nvc["mode"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.MaxiCodeMode = (MaxiCodeModes)Enum.Parse(typeof(MaxiCodeModes), strValue, true);
                        }
                        catch { }
                    }

                    barcode.MaxiCodeProcessTilde = (nvc["maxiCodeProcessTilde"] != null);

                    // The structuredCarrierMessage keys feed MaxiCodeSymbolCount and
                    // MaxiCodeSymbolIndex. Because lookup ignores case, packageNumber matches
                    // whatever the capitalisation of its 'p'.
                    strValue = nvc["structuredCarrierMessageTotalPackages"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.MaxiCodeSymbolCount = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["structuredCarrierMessagepackageNumber"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.MaxiCodeSymbolIndex = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["microQRCodeVersion"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.MicroQRCodeVersion = (MicroQRCodeVersion)Enum.Parse(typeof(MicroQRCodeVersion), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["msiChecksum"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.MsiChecksum = (MsiChecksum)Enum.Parse(typeof(MsiChecksum), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["qrCodeByteEncodingName"];
                    // As with humanReadableText, an empty encoding name is skipped rather than
                    // assigned.
                    if (strValue != null && strValue.Length > 0)
                    {
                        barcode.QRCodeByteEncodingName = strValue;
                    }

                    strValue = nvc["segmentsPerRow"];
                    if (strValue != null)
                    {
                        try
                        {
                            // segmentsPerRow is an integer; decimal text is ignored.
                            barcode.SegmentsPerRow = int.Parse(strValue);
                        }
                        catch { }
                    }


                    fontName = nvc["textFontFamily"];
                    // fs is reset to 8 so that a fontSize from the barcode font block does not
                    // carry into TextFontSizeInPoints. The same rules apply: textFontFamily gates
                    // textFontSize, textFontBold and textFontItalic.
                    fs = 8;
                    if (fontName != null)
                    {

                        strValue = nvc["textFontSize"];
                        if (strValue != null)
                        {
                            try
                            {
                                fs = float.Parse(strValue);
                            }
                            catch { }
                        }

                        SKTypefaceStyle fstyle = SKTypefaceStyle.Normal;

                        if (nvc["textFontBold"] != null && nvc["textFontItalic"] != null)
                        {
                            fstyle = SKTypefaceStyle.BoldItalic;
                        }
                        else if (nvc["textFontItalic"] != null)
                        {
                            fstyle = SKTypefaceStyle.Italic;
                        }
                        else if (nvc["textFontBold"] != null)
                        {
                            fstyle = SKTypefaceStyle.Bold;
                        }

                        barcode.TextFont = SKTypeface.FromFamilyName(fontName, fstyle);
                        barcode.TextFontSizeInPoints = fs;
                    }

                    strValue = nvc["textForeColor"];
                    if (strValue != null)
                    {
                        try
                        {
                            // textForeColor parses like the other colors and leaves TextForeColor
                            // unchanged on bad text.
                            barcode.TextForeColor = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    // Tilde processing for Aztec and QR is a presence flag for each.
                    barcode.AztecCodeProcessTilde = (nvc["aztecCodeProcessTilde"] != null);
                    barcode.QRCodeProcessTilde = (nvc["qrCodeProcessTilde"] != null);

                    strValue = nvc["dataMatrixTotalSymbolCount"];
                    if (strValue != null)
                    {
                        try
                        {
                            // dataMatrixTotalSymbolCount feeds DataMatrixSymbolCount; the index
                            // and file id below complete the set.
                            barcode.DataMatrixSymbolCount = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["dataMatrixSymbolIndex"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DataMatrixSymbolIndex = int.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["dataMatrixFileId"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DataMatrixFileId = strValue;
                        }
                        catch { }
                    }

                    strValue = nvc["dataMatrixByteEncodingName"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DataMatrixByteEncodingName = strValue;
                        }
                        catch { }
                    }


                    // A presence flag, as are hibcUseIsoIec15434Encoding and snapsToDevicePixels
                    // below.
                    barcode.EanUpcAutoBWAfor1278DigitsEnabled = (nvc["eanUpcAutoBWAfor1278DigitsEnabled"] != null);

                    strValue = nvc["eanUpcMagnificationFactor"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.EanUpcMagnificationFactor = float.Parse(strValue);
                        }
                        catch { }
                    }

                    barcode.HibcUseIsoIec15434Encoding = (nvc["hibcUseIsoIec15434Encoding"] != null);

                    // codeFormatPattern and textFormatPattern are base64 and always assigned,
                    // empty when absent, so a missing key clears any earlier pattern.
                    strValue = nvc["codeFormatPattern"];
                    if (strValue == null)
                    {
                        barcode.CodeFormatPattern = string.Empty;
                    }
                    else
                    {
                        barcode.CodeFormatPattern = ValueDecoder.Base64ToStringUTF8(strValue);
                    }

                    strValue = nvc["textFormatPattern"];
                    if (strValue == null)
                    {
                        barcode.TextFormatPattern = string.Empty;
                    }
                    else
                    {
                        barcode.TextFormatPattern = ValueDecoder.Base64ToStringUTF8(strValue);
                    }

                    barcode.SnapsToDevicePixels = (nvc["snapsToDevicePixels"] != null);

                    strValue = nvc["hanXinCodeByteEncodingName"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.HanXinCodeByteEncodingName = strValue;
                        }
                        catch { }
                    }

                    strValue = nvc["hanXinCodeEncoding"];
                    if (strValue != null)
                    {
                        try
                        {
                            // The three HanXin enum keys are parsed independently, like the QR
                            // ones.
                            barcode.HanXinCodeEncoding = (HanXinCodeEncoding)Enum.Parse(typeof(HanXinCodeEncoding), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["hanXinCodeErrorCorrectionLevel"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.HanXinCodeErrorCorrectionLevel = (HanXinCodeErrorCorrectionLevel)Enum.Parse(typeof(HanXinCodeErrorCorrectionLevel), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["hanXinCodeVersion"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.HanXinCodeVersion = (HanXinCodeVersion)Enum.Parse(typeof(HanXinCodeVersion), strValue, true);
                        }
                        catch { }
                    }


                    barcode.HanXinCodeProcessTilde = (nvc["hanXinCodeProcessTilde"] != null);


                    strValue = nvc["itf14LeftHMark"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Left and right ITF-14 marks share the ItfHmark enum and are set
                            // independently.
                            barcode.Itf14LeftHMark = (ItfHmark)Enum.Parse(typeof(ItfHmark), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["itf14RightHMark"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Itf14RightHMark = (ItfHmark)Enum.Parse(typeof(ItfHmark), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["artBarImagePattern"];
                    if (strValue != null)
                    {
                        // artBarImagePattern and artLogoImage are passed on as raw strings, with
                        // no try block and no decoding. Because '&' separates settings, these
                        // values cannot contain a literal '&'.
                        barcode.ArtBarImagePattern = strValue;
                    }

                    strValue = nvc["artLogoImage"];
                    if (strValue != null)
                    {
                        barcode.ArtLogoImage = strValue;
                    }

                    strValue = nvc["artLogoImagePosition"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.ArtLogoImagePosition = (LogoPosition)Enum.Parse(typeof(LogoPosition), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["artLogoImageOpacity"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Opacity and percentage are integers; a decimal value makes int.Parse
                            // throw and is ignored.
                            barcode.ArtLogoImageOpacity = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["artLogoImagePercentage"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.ArtLogoImagePercentage = int.Parse(strValue);
                        }
                        catch { }
                    }

                    barcode.MaxiCodeDrawPixelBasedSymbol = (nvc["maxiCodeDrawPixelBasedSymbol"] != null);

                    // The key is gs1dataStrictValidation; since lookup ignores case,
                    // gs1DataStrictValidation also matches.
                    barcode.GS1DataStrictValidation = (nvc["gs1dataStrictValidation"] != null);


                    strValue = nvc["dotCodeAspectRatio"];
                    if (strValue != null)
                    {
                        try
                        {
                            // DotCodeAspectRatio takes the raw string, whereas pdf417AspectRatio
                            // above is parsed as a double.
                            barcode.DotCodeAspectRatio = strValue;
                        }
                        catch { }
                    }

                    strValue = nvc["dotCodeColumns"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DotCodeColumns = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["dotCodeRows"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DotCodeRows = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["dotCodeModuleShape"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DotCodeModuleShape = (DotCodeModuleShape)Enum.Parse(typeof(DotCodeModuleShape), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["dotCodeModuleSize"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.DotCodeModuleSize = double.Parse(strValue);
                        }
                        catch { }
                    }

                    // Strikeout and underline flags exist separately for the barcode font and the
                    // text font.
                    barcode.FontStrikeout = (nvc["fontStrikeout"] != null);
                    barcode.TextFontStrikeout = (nvc["textFontStrikeout"] != null);

                    barcode.FontUnderline = (nvc["fontUnderline"] != null);
                    barcode.TextFontUnderline = (nvc["textFontUnderline"] != null);

                    barcode.DotCodeProcessTilde = (nvc["dotCodeProcessTilde"] != null);

                    // fitBarcodeProportionally feeds FitProportional.
                    barcode.FitProportional = (nvc["fitBarcodeProportionally"] != null);

                    strValue = nvc["barcodeBorderRadius"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.BorderRadius = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["height"];
                    if (strValue != null)
                    {
                        try
                        {
                            // height and width are parsed here, and AutoSize is assigned after
                            // them on every call.
                            barcode.Height = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["width"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Width = double.Parse(strValue);
                        }
                        catch { }
                    }

                    // AutoSize is the only setting that defaults to true: it is false only when
                    // the value is exactly "False", the text of bool.FalseString. The comparison
                    // is an ordinal string ==, so AutoSize=false or AutoSize=0 leave it true,
                    // while the key name itself matches in any case.
                    barcode.AutoSize = ((nvc["AutoSize"] == bool.FalseString) ? false : true);//default = true

                    // A plain presence flag, unlike AutoSize just above.
                    barcode.DataMatrixIncludeRectFormatsInAutoMode = (nvc["DataMatrixIncludeRectFormatsInAutoMode"] != null);

                    strValue = nvc["channelCode"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.ChannelCode = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacode2DColorField1"];
                    if (strValue != null)
                    {
                        try
                        {
                            // The eight pharmacode2DColorField keys parse colors as backColor
                            // does; an invalid one leaves that field's color as it was.
                            barcode.Pharmacode2DColorField1 = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacode2DColorField2"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pharmacode2DColorField2 = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacode2DColorField3"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pharmacode2DColorField3 = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacode2DColorField4"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pharmacode2DColorField4 = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacode2DColorField5"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pharmacode2DColorField5 = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacode2DColorField6"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pharmacode2DColorField6 = SKColor.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["pharmacode2DColorField7"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pharmacode2DColorField7 = SKColor.Parse(strValue);
                        }
                        catch { }
                    }


                    strValue = nvc["pharmacode2DColorField8"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pharmacode2DColorField8 = SKColor.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacode2DColorFields"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Color field count and trigger mark are enums parsed
                            // case-insensitively.
                            barcode.Pharmacode2DColorFields = (Pharmacode2DColorFields)Enum.Parse(typeof(Pharmacode2DColorFields), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["pharmacode2DTriggerMark"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Pharmacode2DTriggerMark = (Pharmacode2DTriggerMark)Enum.Parse(typeof(Pharmacode2DTriggerMark), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["_moduleSize"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Same _moduleSize value as the other matrix symbologies.
                            barcode.JABCodeModuleSize = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["jabCodeColors"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Color count and symbol count are integers; the ECC level, position
                            // and version below are strings.
                            barcode.JABCodeColors = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["jabCodeSymbolCount"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.JABCodeSymbolCount = int.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["jabCodeSymbolEccLevel"];
                    if (strValue != null)
                    {
                        try
                        {
                            // These three are assigned as raw strings inside try/catch, so a
                            // setter that throws leaves the earlier value.
                            barcode.JABCodeSymbolEccLevel = strValue;
                        }
                        catch { }
                    }

                    strValue = nvc["jabCodeSymbolPosition"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.JABCodeSymbolPosition = strValue;
                        }
                        catch { }
                    }

                    strValue = nvc["jabCodeSymbolVersion"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.JABCodeSymbolVersion = strValue;
                        }
                        catch { }
                    }
                    // Unlike the presence flags, this is true only for the exact value "True"
                    // (bool.TrueString); "true", "1" or a bare key give false. It is assigned on
                    // every call.
                    barcode.Code11TwoDigitsChecksum = nvc["code11TwoDigitsChecksum"] == bool.TrueString;


                    // mcBarWidth and mcRowBarHeight feed the TLC39 MicroPDF417 bar width and row
                    // bar height.
                    strValue = nvc["mcBarWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Tlc39MicroPdf417BarWidth = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["mcRowBarHeight"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.Tlc39MicroPdf417RowBarHeight = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["rectMicroQRCodeVersion"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.RectMicroQRCodeVersion = (RectMicroQRCodeVersion)Enum.Parse(typeof(RectMicroQRCodeVersion), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["relativeTextPlacement"];
                    if (strValue != null)
                    {
                        try
                        {
                            // relativeTextPlacement feeds TextPlacement.
                            barcode.TextPlacement = (Placement)Enum.Parse(typeof(Placement), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["textZoneWidth"];
                    if (strValue != null)
                    {
                        try
                        {
                            // The text zone width and height are doubles and follow the usual
                            // culture-dependent parse.
                            barcode.TextZoneWidth = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["textZoneHeight"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.TextZoneHeight = double.Parse(strValue);
                        }
                        catch { }
                    }


                    // QuietZone is replaced only when at least one of the four quiet-zone keys is
                    // present, and then every omitted or unparsable one counts as 0. Without any
                    // of them, QuietZone keeps its constructor value.
                    if (nvc["quietZoneAll"] != null || nvc["quietZoneDpi"] != null || nvc["quietZoneTop"] != null || nvc["quietZoneBottom"] != null)
                    {
                        double all = 0, left = 0, top = 0, bottom = 0;

                        strValue = nvc["quietZoneAll"];
                        if (strValue != null)
                        {
                            try
                            {
                                all = double.Parse(strValue);
                            }
                            catch { }
                        }

                        strValue = nvc["quietZoneDpi"];
                        if (strValue != null)
                        {
                            try
                            {
                                left = double.Parse(strValue);
                            }
                            catch { }
                        }

                        strValue = nvc["quietZoneTop"];
                        if (strValue != null)
                        {
                            try
                            {
                                top = double.Parse(strValue);
                            }
                            catch { }
                        }

                        strValue = nvc["quietZoneBottom"];
                        if (strValue != null)
                        {
                            try
                            {
                                bottom = double.Parse(strValue);
                            }
                            catch { }
                        }

                        // The four parsed values are passed in the order all, left, top, bottom.
                        // Example: quietZoneAll=2 alone gives Margin(2, 0, 0, 0).
                        barcode.QuietZone = new Margin(all, left, top, bottom);
                    }

                    strValue = nvc["_moduleSize"];
                    if (strValue != null)
                    {
                        try
                        {
                            // Same _moduleSize value again, here for Ultracode.
                            barcode.UltracodeModuleSize = double.Parse(strValue);
                        }
                        catch { }
                    }

                    strValue = nvc["ultracodeErrorCorrection"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.UltracodeErrorCorrection = (UltracodeErrorCorrection)Enum.Parse(typeof(UltracodeErrorCorrection), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["qrCodeMask"];
                    if (strValue != null)
                    {
                        try
                        {
                            // QR mask, finder shape and module shape are the last enum keys, each
                            // parsed case-insensitively.
                            barcode.QRCodeMask = (QRCodeMask)Enum.Parse(typeof(QRCodeMask), strValue, true);
                        }
                        catch { }
                    }


                    strValue = nvc["artFinderShape"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.ArtFinderShape = (ArtFinderShape)Enum.Parse(typeof(ArtFinderShape), strValue, true);
                        }
                        catch { }
                    }

                    strValue = nvc["artModuleShape"];
                    if (strValue != null)
                    {
                        try
                        {
                            barcode.ArtModuleShape = (ArtModuleShape)Enum.Parse(typeof(ArtModuleShape), strValue, true);
                        }
                        catch { }
                    }

                    // The only successful exit: symbology parsed, and every other key was either
                    // applied or ignored.
                    return barcode;
                }
            }

            // Reached when symbology is absent or empty. The same message is used for an
            // unparseable name, so the message text alone does not tell the two cases apart.
            throw new Exception("Unknow 'symbology' value");
        }

    }
}
