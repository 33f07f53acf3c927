/*
 * Restores a barcode's settings from XML laid out as a fixed sequence of named child elements, one
 * per property, inside a wrapper element and a settings element. ReadBarcodeSettingsXml only moves
 * forward through the reader. For each element it opens the start tag by its exact name, reads the
 * text, converts it to the property's type, assigns it, and then closes the end tag. Because every
 * ReadStartElement call names the element it expects, the input must contain every element in
 * exactly this order. A missing, renamed or reordered element throws XmlException, and the object
 * keeps whatever properties were already assigned before the failure.
 */
using System;
using Neodynamic.SDK.BarcodeCore.Properties;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using SkiaSharp;

namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	///	 Represents a UI control that displays various kind of symbologies including Linear, 2D, Postal and RSS barcode types.
	/// </summary>
	public partial class BarcodeProfessional : System.Runtime.Serialization.ISerializable, System.Xml.Serialization.IXmlSerializable, IDisposable, ICloneable
	{
        /// <summary>
        /// Assigns this control's properties from the reader, one element at a time. The reader
        /// must be positioned on the outer wrapper element when this is called. On a normal return,
        /// both the wrapper and the settings element have been consumed. Any FormatException,
        /// OverflowException or ArgumentException from a conversion propagates to the caller.
        /// Nothing is rolled back, so properties set before the failing element keep their new
        /// values. Adding a setting means adding its element at the same position here and in
        /// whatever produces this XML.
        /// </summary>
        private void ReadBarcodeSettingsXml(System.Xml.XmlReader reader)
        {
            // Consumes the outer wrapper's start tag without checking its name, so any element
            // name is accepted at this level. Only the settings element below is matched by name.
            reader.ReadStartElement();

            // The settings element's name comes from a resource lookup instead of a literal, so
            // the expected tag is whatever that lookup returns. A mismatch throws XmlException
            // before any property is touched.
            reader.ReadStartElement(ResourceStrings.LookupString(641617382));

            // Unguarded pattern: the element must contain text. Boolean.Parse accepts only True or
            // False, case-insensitive and with surrounding whitespace allowed. It throws
            // FormatException on the empty string that an empty AddChecksum element yields.
            reader.ReadStartElement("AddChecksum");
            this.AddChecksum = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            // Each property is assigned as soon as its element is read, so setters run in element
            // order. A setter that depends on other properties sees only those loaded before it.
            reader.ReadStartElement("AntiAlias");
            this.AntiAlias = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("AutoSize");
            this.AutoSize = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("AztecCodeErrorCorrection");
            // Int32.Parse here uses the current culture, unlike the doubles, which pass the
            // invariant culture. A plain digit string such as "3" reads the same under any
            // culture.
            this.AztecCodeErrorCorrection = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("AztecCodeFormat");
            // Enum.Parse matches the text against member names case-sensitively. It also accepts a
            // numeric string such as "2", which is cast to the enum even if no member has that
            // value. An unknown name throws ArgumentException.
            this.AztecCodeFormat = (AztecCodeFormat)Enum.Parse(typeof(AztecCodeFormat), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("AztecCodeModuleSize");
            // Doubles use the invariant culture, so "0.5" means one half even where the thread
            // culture uses a decimal comma. A value written as "0,5" would be read as 5, because
            // the invariant culture treats the comma as a thousands separator.
            this.AztecCodeModuleSize = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("AztecCodeRune");
            this.AztecCodeRune = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            // Guarded pattern: HasValue is true only when ReadStartElement has left the reader on
            // text content. For an element written as empty, ReadStartElement consumes the whole
            // element, so there is no end tag left and ReadEndElement is skipped. The property
            // then keeps its current value. The element itself must still be present in this
            // position.
            reader.ReadStartElement("AztecCodeByteEncodingName");
            if (reader.HasValue)
            {
                // An empty element keeps the previous encoding name rather than clearing it,
                // unlike Code and Text further down.
                this.AztecCodeByteEncodingName = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("AztecCodeProcessTilde");
            if (reader.HasValue)
            {
                // Parsed only when text is present. An empty element leaves the current tilde
                // setting as it was instead of throwing, as the unguarded Boolean elements would.
                this.AztecCodeProcessTilde = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("BackColor");
            // SKColor.Parse takes a hex color string. For example, "#FF000000" read as alpha, red,
            // green, blue gives opaque black. Text that is not a valid hex color throws
            // ArgumentException.
            this.BackColor = SKColor.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("BarcodePadding");
            if (reader.HasValue)
            {
                // The text is handed to the existing BarcodePadding object's LoadFromString rather
                // than replacing the object, so the accepted format is whatever LoadFromString
                // parses. An empty element leaves the padding unchanged.
                this.BarcodePadding.LoadFromString(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("BarcodeUnit");
            this.BarcodeUnit = (BarcodeUnit)Enum.Parse(typeof(BarcodeUnit), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("BarColor");
            this.BarColor = SKColor.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("BarHeight");
            // BarHeight, BarRatio, BarWidth and BarWidthAdjustment are read as four independent
            // doubles. Their order here matters only for parsing, since each is assigned as soon
            // as it is read.
            this.BarHeight = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("BarRatio");
            this.BarRatio = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("BarWidth");
            this.BarWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("BarWidthAdjustment");
            this.BarWidthAdjustment = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("BearerBarStyle");
            // Must name a member of BearerBarStyle exactly. An empty element throws rather than
            // keeping the current style, because this element has no guard.
            this.BearerBarStyle = (BearerBarStyle)Enum.Parse(typeof(BearerBarStyle), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("BearerBarWidth");
            this.BearerBarWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("BorderColor");
            this.BorderColor = SKColor.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("BorderWidth");
            this.BorderWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("BottomMargin");
            this.BottomMargin = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("CodabarStartChar");
            // Start and stop characters share the CodabarStartStopChar enum, so both elements
            // accept the same set of names.
            this.CodabarStartChar = (CodabarStartStopChar)Enum.Parse(typeof(CodabarStartStopChar), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("CodabarStopChar");
            this.CodabarStopChar = (CodabarStartStopChar)Enum.Parse(typeof(CodabarStartStopChar), reader.ReadString());
            reader.ReadEndElement();

            // Code, EanUpcSupplementCode, Pdf417FileId and Text fall back to String.Empty when
            // their element is empty. For these, an empty element clears any earlier value instead
            // of keeping it, unlike the other guarded elements.
            reader.ReadStartElement("Code");
            if (reader.HasValue)
            {
                this.Code = reader.ReadString();
                reader.ReadEndElement();
            }else
                this.Code = String.Empty;

            reader.ReadStartElement("Code128CharSet");
            // The element is named Code128CharSet but is parsed into the Code128 enum. Its text
            // must be a Code128 member name or number.
            this.Code128CharSet = (Code128)Enum.Parse(typeof(Code128), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Code16kMode");
            this.Code16kMode = (Code16k)Enum.Parse(typeof(Code16k), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("CodeAlignment");
            this.CodeAlignment = (Alignment)Enum.Parse(typeof(Alignment), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("DataMatrixEncoding");
            // DataMatrixEncoding and DataMatrixFormat are unguarded, while DataMatrixProcessTilde
            // and DataMatrixByteEncodingName below are guarded. Only the latter two may be written
            // as empty elements.
            this.DataMatrixEncoding = (DataMatrixEncoding)Enum.Parse(typeof(DataMatrixEncoding), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("DataMatrixFormat");
            this.DataMatrixFormat = (DataMatrixFormat)Enum.Parse(typeof(DataMatrixFormat), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("DataMatrixModuleSize");
            // Parsed with the invariant culture like the other module sizes. For example, "0.0254"
            // gives 0.0254 regardless of the machine's locale.
            this.DataMatrixModuleSize = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("DataMatrixProcessTilde");
            if (reader.HasValue)
            {
                this.DataMatrixProcessTilde = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DataMatrixByteEncodingName");
            if (reader.HasValue)
            {
                this.DataMatrixByteEncodingName = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DisplayChecksum");
            // DisplayChecksum, DisplayCode, DisplayStartStopChar and DisplayLightMarginIndicator
            // are all unguarded. Each needs True or False text, or loading stops with
            // FormatException.
            this.DisplayChecksum = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("DisplayCode");
            this.DisplayCode = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("DisplayStartStopChar");
            this.DisplayStartStopChar = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("DisplayLightMarginIndicator");
            this.DisplayLightMarginIndicator = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("EanUpcSupplementCode");
            // An empty element sets the supplement code to String.Empty here. The eanUpcSuppCode
            // element read after Height can still replace it.
            if (reader.HasValue)
            {
                this.EanUpcSupplementCode = reader.ReadString();
                reader.ReadEndElement();
            }
            else
                this.EanUpcSupplementCode = String.Empty;

            reader.ReadStartElement("EanUpcSupplement");
            // The supplement type is read after the supplement code text. The enum and the code
            // string are assigned independently, in that order.
            this.EanUpcSupplement = (Supplement)Enum.Parse(typeof(Supplement), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("EanUpcSupplementSeparation");
            // Separation and top margin are plain doubles in the invariant culture. For example,
            // "0.15" is one hundred fifty thousandths.
            this.EanUpcSupplementSeparation = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("EanUpcSupplementTopMargin");
            this.EanUpcSupplementTopMargin = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("Extended");
            this.Extended = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            // The family name is held in a local. The Font typeface is built from it only after
            // the two following font elements have been consumed in order.
            reader.ReadStartElement("FontFamilly");
            var FontFamilly = reader.ReadString();
            reader.ReadEndElement();

            reader.ReadStartElement("FontGdiCharSet");
            // The character-set value is parsed and then discarded. Parsing still runs, so
            // non-numeric text here throws FormatException even though nothing is stored.
            float.Parse(reader.ReadString(), CultureInfo.InvariantCulture.NumberFormat); //included for compatibility only, not used for Skia
            reader.ReadEndElement();

            // Opened and closed without reading text or assigning any property.
            reader.ReadStartElement("FontGdiVerticalFont");
            reader.ReadEndElement();

            //included for compatibility only, vertical fonts not supported by Skia
            this.Font = SKTypeface.FromFamilyName(FontFamilly, SKTypefaceStyle.Normal);

            reader.ReadStartElement("ForeColor");
            // ForeColor is parsed separately from TextForeColor further down. The two elements can
            // hold different colors.
            this.ForeColor = SKColor.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("GuardBar");
            this.GuardBar = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("GuardBarHeight");
            // GuardBarHeight is read after the GuardBar flag. Both elements are unguarded and must
            // be present with text.
            this.GuardBarHeight = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("Height");
            // Height and Width are read far apart, with Width near the end of the unguarded block.
            // Both are assigned after AutoSize, which was loaded earlier.
            this.Height = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            // A second element for the supplement code, read after Height. When it has text, it
            // overwrites the value set from EanUpcSupplementCode. Otherwise that earlier value
            // stands. For example, EanUpcSupplementCode "12" followed by eanUpcSuppCode "34"
            // leaves "34", while an empty eanUpcSuppCode leaves "12".
            reader.ReadStartElement("eanUpcSuppCode");
            if (reader.HasValue)
            {
                this.EanUpcSupplementCode = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("HibcFormatHumanReadableText");
            this.HibcFormatHumanReadableText = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("HumanReadableText");
            // Guarded without a fallback, so an empty element keeps whatever human-readable text
            // the object already held.
            if (reader.HasValue)
            {
                this.HumanReadableText = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Isbt128DataStructure");
            // The ISBT 128 data structure is an unguarded enum. Its text must match a member name
            // or number.
            this.Isbt128DataStructure = (Isbt128DataStructure)Enum.Parse(typeof(Isbt128DataStructure), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("MaxiCodeMode");
            this.MaxiCodeMode = (MaxiCodeModes)Enum.Parse(typeof(MaxiCodeModes), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("MaxiCodeProcessTilde");
            this.MaxiCodeProcessTilde = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("MaxiCodeSymbolCount");
            // MaxiCodeSymbolCount is assigned before MaxiCodeSymbolIndex. A setter that compares
            // the index against the count sees the newly loaded count.
            this.MaxiCodeSymbolCount = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("MaxiCodeSymbolIndex");
            this.MaxiCodeSymbolIndex = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("MicroPdf417Version");
            // MicroPdf417Version and MicroQRCodeVersion are separate enums. Each element must
            // match its own enum's names.
            this.MicroPdf417Version = (MicroPdf417Version)Enum.Parse(typeof(MicroPdf417Version), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("MicroQRCodeVersion");
            this.MicroQRCodeVersion = (MicroQRCodeVersion)Enum.Parse(typeof(MicroQRCodeVersion), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("MsiChecksum");
            this.MsiChecksum = (MsiChecksum)Enum.Parse(typeof(MsiChecksum), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Pdf417FileId");
            // Like Code, an empty element sets the file ID to String.Empty rather than keeping an
            // earlier ID.
            if (reader.HasValue)
            {
                this.Pdf417FileId = reader.ReadString();
                reader.ReadEndElement();
            }else
                this.Pdf417FileId = String.Empty;

            reader.ReadStartElement("Pdf417SegmentCount");
            // PDF417 segment count is read before segment index, with the same ordering effect as
            // the MaxiCode pair.
            this.Pdf417SegmentCount = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Pdf417SegmentIndex");
            this.Pdf417SegmentIndex = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            // Element names with a Private prefix map to the public properties without it.
            // PrivatePdf417AspectRatio sets Pdf417AspectRatio, and the same holds for Columns,
            // Rows and the two Pharmacode bar widths.
            reader.ReadStartElement("PrivatePdf417AspectRatio");
            this.Pdf417AspectRatio = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("PrivatePdf417Columns");
            // Columns and rows are parsed with the current culture, while the aspect ratio beside
            // them uses the invariant culture.
            this.Pdf417Columns = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Pdf417CompactionType");
            // Compaction type and error correction level are unguarded enums. Pdf417Truncated
            // after them must hold True or False.
            this.Pdf417CompactionType = (Pdf417CompactionType)Enum.Parse(typeof(Pdf417CompactionType), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Pdf417ErrorCorrectionLevel");
            this.Pdf417ErrorCorrectionLevel = (Pdf417ErrorCorrection)Enum.Parse(typeof(Pdf417ErrorCorrection), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("PrivatePdf417Rows");
            this.Pdf417Rows = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Pdf417Truncated");
            this.Pdf417Truncated = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Pdf417ByteEncodingName");
            if (reader.HasValue)
            {
                // An empty element keeps the existing byte encoding name.
                this.Pdf417ByteEncodingName = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("PharmacodeBarsSpacing");
            // Bar spacing comes first, followed by thick and thin bar widths. All three are
            // doubles in the invariant culture.
            this.PharmacodeBarsSpacing = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("PrivatePharmacodeThickBarWidth");
            this.PharmacodeThickBarWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("PrivatePharmacodeThinBarWidth");
            this.PharmacodeThinBarWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("PlanetHeightShortBar");
            // The Planet and Postnet bar heights are read as short-then-tall pairs. Each pair's
            // two values are assigned separately, in that order.
            this.PlanetHeightShortBar = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("PlanetHeightTallBar");
            this.PlanetHeightTallBar = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("PostnetHeightShortBar");
            this.PostnetHeightShortBar = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("PostnetHeightTallBar");
            this.PostnetHeightTallBar = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("Postal4StateBarsSpacing");
            // Spacing, tracker bar height and tracker bar width are three unguarded doubles. None
            // may be empty.
            this.Postal4StateBarsSpacing = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("Postal4StateTrackerBarHeight");
            this.Postal4StateTrackerBarHeight = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("Postal4StateTrackerBarWidth");
            this.Postal4StateTrackerBarWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("Postal4StateAddStartStopChar");
            // The start and stop flag for four-state postal codes is unguarded and must hold True
            // or False.
            this.Postal4StateAddStartStopChar = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("QRCodeByteEncodingName");
            if (reader.HasValue)
            {
                // The QR byte encoding name is guarded and is read before the QR encoding enum.
                this.QRCodeByteEncodingName = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("QRCodeEncoding");
            this.QRCodeEncoding = (QRCodeEncoding)Enum.Parse(typeof(QRCodeEncoding), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("QRCodeErrorCorrectionLevel");
            this.QRCodeErrorCorrectionLevel = (QRCodeErrorCorrectionLevel)Enum.Parse(typeof(QRCodeErrorCorrectionLevel), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("QRCodeVersion");
            // QRCodeVersion must name a QRCodeVersion member or be a number, which is cast even if
            // no member has that value.
            this.QRCodeVersion = (QRCodeVersion)Enum.Parse(typeof(QRCodeVersion), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("QRCodeModuleSize");
            this.QRCodeModuleSize = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("QRCodeProcessTilde");
            if (reader.HasValue)
            {
                // An empty element keeps the current QR tilde setting.
                this.QRCodeProcessTilde = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("QuietZoneWidth");
            // QuietZoneWidth is a single double read here. The separate QuietZone object is loaded
            // much later from its own guarded element.
            this.QuietZoneWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("Rotate");
            this.Rotate = (Rotate)Enum.Parse(typeof(Rotate), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Symbology");
            // Symbology is assigned after most symbology-specific settings and before the text
            // settings. Since setters run in element order, anything a setter derives from other
            // properties reflects only what has been loaded so far.
            this.Symbology = (Symbology)Enum.Parse(typeof(Symbology), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("SegmentsPerRow");
            // Parsed with the current culture. A value such as "4" reads the same everywhere.
            this.SegmentsPerRow = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("TelepenEncoding");
            this.TelepenEncoding = (TelepenEncoding)Enum.Parse(typeof(TelepenEncoding), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Text");
            if (reader.HasValue)
            {
                this.Text = reader.ReadString();
                reader.ReadEndElement();
            }else
                this.Text = String.Empty;

            reader.ReadStartElement("TextAlignment");
            // TextAlignment shares the Alignment enum with CodeAlignment, so both accept the same
            // names.
            this.TextAlignment =  (Alignment)Enum.Parse(typeof(Alignment), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("TextFontFamilly");
            // Reuses the same local for the text font family. This overwrites the barcode font's
            // name, which has already been applied to Font.
            FontFamilly = reader.ReadString();
            reader.ReadEndElement();

            reader.ReadStartElement("TextGdiCharSet");
            // As with FontGdiCharSet, the value is parsed only for validation and then dropped.
            // Non-numeric text still throws.
            float.Parse(reader.ReadString(), CultureInfo.InvariantCulture.NumberFormat); //included for compatibility only, not used by Skia
            reader.ReadEndElement();

            // Opened and closed like FontGdiVerticalFont, with no value read or stored.
            reader.ReadStartElement("TextGdiVerticalFont");
            reader.ReadEndElement();

            //vertical fonts not supported by Skia but setting here to keep the order of read/write
            this.TextFont = SKTypeface.FromFamilyName(FontFamilly, SKTypefaceStyle.Normal);

            reader.ReadStartElement("TextForeColor");
            // The text color is independent of ForeColor and BarColor.
            this.TextForeColor = SKColor.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("TopMargin");
            this.TopMargin = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            reader.ReadStartElement("UpcESystem");
            // The UPC-E number system is an unguarded enum and must name a UpcE member.
            this.UpcESystem = (UpcE)Enum.Parse(typeof(UpcE), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("UseQuietZoneForText");
            this.UseQuietZoneForText = Boolean.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("UspsFimPattern");
            // The FIM pattern element is parsed into the FIM enum, and the horizontal bars count
            // that follows is parsed as an integer.
            this.UspsFimPattern = (FIM)Enum.Parse(typeof(FIM), reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("UspsHorizontalBarsCount");
            this.UspsHorizontalBarsCount = Int32.Parse(reader.ReadString());
            reader.ReadEndElement();

            reader.ReadStartElement("Width");
            // Width is the last unguarded element. Everything after it tolerates an empty element.
            this.Width = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
            reader.ReadEndElement();

            // From here to the end, every element is guarded. Each may be empty and then leaves
            // its property at its current value, but each must still appear at this position or
            // ReadStartElement throws.
            reader.ReadStartElement("DataMatrixFileId");
            if (reader.HasValue)
            {
                this.DataMatrixFileId = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DataMatrixSymbolCount");
            if (reader.HasValue)
            {
                // Symbol count and index are parsed only when present, so an empty count element
                // with a non-empty index assigns just the index.
                this.DataMatrixSymbolCount = Int32.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DataMatrixSymbolIndex");
            if (reader.HasValue)
            {
                this.DataMatrixSymbolIndex = Int32.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("EanUpcAutoBWAfor1278DigitsEnabled");
            if (reader.HasValue)
            {
                // The flag for automatic bar width adjustment is loaded only when the element has
                // text.
                this.EanUpcAutoBWAfor1278DigitsEnabled = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("EanUpcMagnificationFactor");
            if (reader.HasValue)
            {
                // EanUpcMagnificationFactor is the only value parsed as a single-precision float.
                // It uses the invariant culture, so "1.5" gives 1.5f.
                this.EanUpcMagnificationFactor = float.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("HibcUseIsoIec15434Encoding");
            if (reader.HasValue)
            {
                this.HibcUseIsoIec15434Encoding = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

          // Guarded Boolean. An empty element keeps the current pixel-snapping setting.
          reader.ReadStartElement("SnapsToDevicePixels");
            if (reader.HasValue)
            {
                this.SnapsToDevicePixels = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("HanXinCodeByteEncodingName");
            if (reader.HasValue)
            {
                this.HanXinCodeByteEncodingName =  reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("HanXinCodeEncoding");
            if (reader.HasValue)
            {
                // The Han Xin encoding, error correction level and version are guarded enums. An
                // empty element keeps the current value, but unknown text still throws
                // ArgumentException.
                this.HanXinCodeEncoding = (HanXinCodeEncoding)Enum.Parse(typeof(HanXinCodeEncoding), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("HanXinCodeErrorCorrectionLevel");
            if (reader.HasValue)
            {
                this.HanXinCodeErrorCorrectionLevel = (HanXinCodeErrorCorrectionLevel)Enum.Parse(typeof(HanXinCodeErrorCorrectionLevel), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("HanXinCodeVersion");
            if (reader.HasValue)
            {
                this.HanXinCodeVersion = (HanXinCodeVersion)Enum.Parse(typeof(HanXinCodeVersion), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("HanXinCodeModuleSize");
            if (reader.HasValue)
            {
                this.HanXinCodeModuleSize = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("HanXinCodeProcessTilde");
            if (reader.HasValue)
            {
                this.HanXinCodeProcessTilde = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Itf14LeftHMark");
            if (reader.HasValue)
            {
                // The left and right H marks share the ItfHmark enum and are loaded independently.
                // For example, only the right one changes if the left element is empty.
                this.Itf14LeftHMark = (ItfHmark)Enum.Parse(typeof(ItfHmark), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Itf14RightHMark");
            if (reader.HasValue)
            {
                this.Itf14RightHMark = (ItfHmark)Enum.Parse(typeof(ItfHmark), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("MaxiCodeDrawPixelBasedSymbol");
            if (reader.HasValue)
            {
                this.MaxiCodeDrawPixelBasedSymbol = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("GS1DataStrictValidation");
            if (reader.HasValue)
            {
                // Guarded Boolean for strict GS1 validation. Text other than True or False throws.
                this.GS1DataStrictValidation = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DotCodeModuleSize");
            if (reader.HasValue)
            {
                // DotCode module size is a guarded double in the invariant culture.
                this.DotCodeModuleSize = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DotCodeProcessTilde");
            if (reader.HasValue)
            {
                this.DotCodeProcessTilde = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DotCodeColumns");
            if (reader.HasValue)
            {
                // Columns and rows are guarded integers parsed with the current culture.
                this.DotCodeColumns = Int32.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DotCodeRows");
            if (reader.HasValue)
            {
                this.DotCodeRows = Int32.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DotCodeAspectRatio");
            if (reader.HasValue)
            {
                // DotCodeAspectRatio is stored as the raw element text. No numeric parsing is done
                // here.
                this.DotCodeAspectRatio = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DotCodeModuleShape");
            if (reader.HasValue)
            {
                // The DotCode module shape is a guarded enum.
                this.DotCodeModuleShape = (DotCodeModuleShape)Enum.Parse(typeof(DotCodeModuleShape), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("FitProportional");
            if (reader.HasValue)
            {
                this.FitProportional = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("BorderRadius");
            if (reader.HasValue)
            {
                // BorderRadius uses the invariant culture like the other lengths. For example,
                // "2.5" gives 2.5.
                this.BorderRadius = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("DataMatrixIncludeRectFormatsInAutoMode");
            if (reader.HasValue)
            {
                // An empty element keeps the current setting for rectangular formats in auto mode.
                this.DataMatrixIncludeRectFormatsInAutoMode = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("FontStrikeout");
            if (reader.HasValue)
            {
                // Strikeout and underline for Font and for TextFont are four separate guarded
                // flags. Each can be absent independently.
                this.FontStrikeout = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("FontUnderline");
            if (reader.HasValue)
            {
                this.FontUnderline = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("TextFontStrikeout");
            if (reader.HasValue)
            {
                this.TextFontStrikeout = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("TextFontUnderline");
            if (reader.HasValue)
            {
                this.TextFontUnderline = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("ArtBarImagePattern");
            if (reader.HasValue)
            {
                // ArtBarImagePattern and ArtLogoImage are assigned the raw element text as is.
                // Nothing in this method decodes or validates them.
                this.ArtBarImagePattern = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("ArtLogoImage");
            if (reader.HasValue)
            {
                this.ArtLogoImage = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("ArtLogoImageOpacity");
            if (reader.HasValue)
            {
                // Opacity and percentage are parsed with the current culture. The JABCode integers
                // further down pass the invariant culture instead.
                this.ArtLogoImageOpacity = Int32.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("ArtLogoImagePercentage");
            if (reader.HasValue)
            {
                this.ArtLogoImagePercentage = Int32.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("ArtLogoImagePosition");
            if (reader.HasValue)
            {
                // The logo position is a guarded enum of type LogoPosition.
                this.ArtLogoImagePosition = (LogoPosition)Enum.Parse(typeof(LogoPosition), reader.ReadString());
                reader.ReadEndElement();
            }


           reader.ReadStartElement("Pharmacode2DTriggerMark");
            if (reader.HasValue)
            {
                // The trigger mark and the number of color fields are guarded enums read before
                // the eight color values.
                this.Pharmacode2DTriggerMark = (Pharmacode2DTriggerMark)Enum.Parse(typeof(Pharmacode2DTriggerMark), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorFields");
            if (reader.HasValue)
            {
                this.Pharmacode2DColorFields = (Pharmacode2DColorFields)Enum.Parse(typeof(Pharmacode2DColorFields), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorField1");
            if (reader.HasValue)
            {
                // Each of the eight color fields is parsed independently. An empty one leaves that
                // field's color unchanged while the others still load.
                this.Pharmacode2DColorField1 = SKColor.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorField2");
            if (reader.HasValue)
            {
                this.Pharmacode2DColorField2 = SKColor.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorField3");
            if (reader.HasValue)
            {
                this.Pharmacode2DColorField3 = SKColor.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorField4");
            if (reader.HasValue)
            {
                this.Pharmacode2DColorField4 = SKColor.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorField5");
            if (reader.HasValue)
            {
                this.Pharmacode2DColorField5 = SKColor.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorField6");
            if (reader.HasValue)
            {
                this.Pharmacode2DColorField6 = SKColor.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorField7");
            if (reader.HasValue)
            {
                this.Pharmacode2DColorField7 = SKColor.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Pharmacode2DColorField8");
            if (reader.HasValue)
            {
                this.Pharmacode2DColorField8 = SKColor.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("ChannelCode");
            if (reader.HasValue)
            {
                // ChannelCode is a guarded integer parsed with the current culture.
                this.ChannelCode = Int32.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("JABCodeModuleSize");
            if (reader.HasValue)
            {
                // The JABCode module size is a guarded double in the invariant culture.
                this.JABCodeModuleSize = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("JABCodeColors");
            if (reader.HasValue)
            {
                // JABCodeColors and JABCodeSymbolCount pass the invariant culture explicitly. A
                // value such as "8" reads the same either way.
                this.JABCodeColors = Int32.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("JABCodeSymbolCount");
            if (reader.HasValue)
            {
                this.JABCodeSymbolCount = Int32.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("JABCodeSymbolEccLevel");
            if (reader.HasValue)
            {
                // The JABCode ECC level, symbol position and symbol version are assigned as raw
                // strings. They are not split or checked in this method.
                this.JABCodeSymbolEccLevel = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("JABCodeSymbolPosition");
            if (reader.HasValue)
            {
                this.JABCodeSymbolPosition = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("JABCodeSymbolVersion");
            if (reader.HasValue)
            {
                this.JABCodeSymbolVersion = reader.ReadString();
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Code11TwoDigitsChecksum");
            if (reader.HasValue)
            {
                // Guarded flag for a two-digit Code 11 checksum. An empty element keeps the
                // current setting.
                this.Code11TwoDigitsChecksum = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Tlc39MicroPdf417BarWidth");
            if (reader.HasValue)
            {
                // Bar width and row bar height for the TLC39 MicroPDF417 part are guarded doubles
                // in the invariant culture.
                this.Tlc39MicroPdf417BarWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("Tlc39MicroPdf417RowBarHeight");
            if (reader.HasValue)
            {
                this.Tlc39MicroPdf417RowBarHeight = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("RightToLeft");
            if (reader.HasValue)
            {
                // Guarded Boolean. Text other than True or False throws FormatException.
                this.RightToLeft = Boolean.Parse(reader.ReadString());
                reader.ReadEndElement();
            }
 
            reader.ReadStartElement("TextPlacement");
            if (reader.HasValue)
            {
                // The text placement is a guarded enum of type Placement.
                this.TextPlacement = (Placement)Enum.Parse(typeof(Placement), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("TextZoneHeight");
            if (reader.HasValue)
            {
                // The text zone height and width are guarded doubles. An empty element leaves that
                // dimension as it was.
                this.TextZoneHeight = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("TextZoneWidth");
            if (reader.HasValue)
            {
                this.TextZoneWidth = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("RectMicroQRCodeVersion");
            if (reader.HasValue)
            {
                // Guarded enum for the rectangular Micro QR version.
                this.RectMicroQRCodeVersion = (RectMicroQRCodeVersion)Enum.Parse(typeof(RectMicroQRCodeVersion), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("QuietZone");
            if (reader.HasValue)
            {
                // Like BarcodePadding, the existing QuietZone object parses the text itself
                // through LoadFromString. An empty element leaves it unchanged.
                this.QuietZone.LoadFromString(reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("UltracodeModuleSize");
            if (reader.HasValue)
            {
                // The Ultracode module size and error correction are guarded. The size uses the
                // invariant culture, and the error correction uses Enum.Parse.
                this.UltracodeModuleSize = Double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                reader.ReadEndElement();
            }

            reader.ReadStartElement("UltracodeErrorCorrection");
            if (reader.HasValue)
            {
                this.UltracodeErrorCorrection = (UltracodeErrorCorrection)Enum.Parse(typeof(UltracodeErrorCorrection), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("QRCodeMask");
            if (reader.HasValue)
            {
                // QRCodeMask is a guarded enum read well after the other QR settings, so it is
                // assigned after QRCodeVersion and QRCodeModuleSize.
                this.QRCodeMask = (QRCodeMask)Enum.Parse(typeof(QRCodeMask), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("ArtModuleShape");
            if (reader.HasValue)
            {
                // ArtModuleShape and ArtFinderShape are the last settings. Both are guarded enums.
                this.ArtModuleShape = (ArtModuleShape)Enum.Parse(typeof(ArtModuleShape), reader.ReadString());
                reader.ReadEndElement();
            }

            reader.ReadStartElement("ArtFinderShape");
            if (reader.HasValue)
            {
                this.ArtFinderShape = (ArtFinderShape)Enum.Parse(typeof(ArtFinderShape), reader.ReadString());
                reader.ReadEndElement();
            }

            // Closes the settings element that was opened by name at the start. It requires the
            // reader to be at that element's end tag, so there must be no elements after
            // ArtFinderShape.
            reader.ReadEndElement();
            // Closes the outer wrapper, leaving the reader just past the whole settings block for
            // the caller.
            reader.ReadEndElement();
        }
    }
}
