/*
 * Rebuilds a barcode component's settings from a SerializationInfo, the name/value store behind
 * ISerializable. A single method reads one entry per setting and assigns it to the matching public
 * property. Each stored value is converted back to its runtime type: enums through GetValue plus a
 * cast, numbers and flags through the typed getters, colors through SKColor.Parse, typefaces from
 * a family name, and padding or quiet-zone values through a Parse call on the existing object.
 * Every entry name is produced at run time by ResourceStrings.GetString from a numeric id, so
 * reading works only when each id resolves to the name under which its value was stored. The
 * assignments run strictly top to bottom.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SkiaSharp;


namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Represents a Bar Code component that can be used to easily draw Barcodes in your applications
    /// </summary>
    public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
    {
        #region Serialization

        /// <summary>
        /// Values are assigned through the public properties rather than backing fields, so
        /// whatever each setter does runs once per value, in the order written here. A setter that
        /// reads another property sees only the values assigned above it. SerializationInfo throws
        /// a SerializationException when a requested name is absent, so every entry read here must
        /// exist in the store. The first missing or unconvertible entry stops the method, leaving
        /// the properties above it already set and those below it untouched.
        /// </summary>
        private void DeserializeFields(SerializationInfo info, StreamingContext context)
        {
            // GetValue returns the stored object converted to the requested type, and the cast
            // then yields the enum; the same pattern is used for every enum-typed setting below.
            this.BarcodeUnit = (BarcodeUnit)info.GetValue(ResourceStrings.GetString(641618738), typeof(BarcodeUnit));
            // The typed getters GetBoolean, GetInt32, GetDouble and GetSingle convert a stored
            // value of another type through the info's formatter converter. For example, an
            // integer stored where a double is read is converted instead of rejected.
            this.AddChecksum = info.GetBoolean(ResourceStrings.GetString(641621011));
            this.AntiAlias = info.GetBoolean(ResourceStrings.GetString(641621005));
            this.AutoSize = info.GetBoolean(ResourceStrings.GetString(641621117));
            this.AztecCodeErrorCorrection = info.GetInt32(ResourceStrings.GetString(641621100));
            this.AztecCodeFormat = (AztecCodeFormat)info.GetValue(ResourceStrings.GetString(641613717), typeof(AztecCodeFormat));
            this.AztecCodeModuleSize = info.GetDouble(ResourceStrings.GetString(641621059));
            this.AztecCodeRune = info.GetInt32(ResourceStrings.GetString(641618853));
            this.AztecCodeByteEncodingName = info.GetString(ResourceStrings.GetString(641618833));
            this.AztecCodeProcessTilde = info.GetBoolean(ResourceStrings.GetString(641618929));
            // Colors are stored as strings and parsed with SKColor.Parse, which accepts
            // hexadecimal forms such as #RRGGBB or #AARRGGBB; a string in any other form makes the
            // call throw and aborts the rest of the restore.
            this.BackColor = SKColor.Parse(info.GetString(ResourceStrings.GetString(641618901)));
            // Padding is not assigned here: Parse is called on the value the BarcodePadding getter
            // returns, so that getter must yield a usable instance before this line runs, and the
            // stored text must be in the form Parse reads.
            this.BarcodePadding.Parse(info.GetString(ResourceStrings.GetString(641618885)));
            this.BarColor = SKColor.Parse(info.GetString(ResourceStrings.GetString(641618732)));
            this.BarHeight = info.GetDouble(ResourceStrings.GetString(641618707));
            this.BarRatio = info.GetDouble(ResourceStrings.GetString(641618691));
            this.BarWidth = info.GetDouble(ResourceStrings.GetString(641618802));
            this.BarWidthAdjustment = info.GetDouble(ResourceStrings.GetString(641618785));
            this.BearerBarStyle = (BearerBarStyle)info.GetValue(ResourceStrings.GetString(641618778), typeof(BearerBarStyle));
            this.BearerBarWidth = info.GetDouble(ResourceStrings.GetString(641618615));
            this.BorderColor = SKColor.Parse(info.GetString(ResourceStrings.GetString(641618604)));
            this.BorderWidth = info.GetDouble(ResourceStrings.GetString(641618590));
            this.BottomMargin = info.GetDouble(ResourceStrings.GetString(641618568));
            this.CodabarStartChar = (CodabarStartStopChar)info.GetValue(ResourceStrings.GetString(641618683), typeof(CodabarStartStopChar));
            this.CodabarStopChar = (CodabarStartStopChar)info.GetValue(ResourceStrings.GetString(641618642), typeof(CodabarStartStopChar));
            // Code is restored well before Symbology, so while it is being assigned the symbology
            // still holds whatever value the component had before this method began.
            this.Code = info.GetString(ResourceStrings.GetString(641622960));
            this.Code128CharSet = (Code128)info.GetValue(ResourceStrings.GetString(641618632), typeof(Code128));
            this.Code16kMode = (Code16k)info.GetValue(ResourceStrings.GetString(641618469), typeof(Code16k));
            this.CodeAlignment = (Alignment)info.GetValue(ResourceStrings.GetString(641618455), typeof(Alignment));
            this.DataMatrixEncoding = (DataMatrixEncoding)info.GetValue(ResourceStrings.GetString(641618435), typeof(DataMatrixEncoding));
            this.DataMatrixFormat = (DataMatrixFormat)info.GetValue(ResourceStrings.GetString(641604440), typeof(DataMatrixFormat));
            this.DataMatrixModuleSize = info.GetDouble(ResourceStrings.GetString(641618532));
            this.DataMatrixProcessTilde = info.GetBoolean(ResourceStrings.GetString(641618527));
            this.DataMatrixByteEncodingName = info.GetString(ResourceStrings.GetString(641616792));
            this.DisplayChecksum = info.GetBoolean(ResourceStrings.GetString(641618364));
            this.DisplayCode = info.GetBoolean(ResourceStrings.GetString(641618346));
            this.DisplayLightMarginIndicator = info.GetBoolean(ResourceStrings.GetString(641618308));
            this.DisplayStartStopChar = info.GetBoolean(ResourceStrings.GetString(641618406));
            // An empty stored supplement code is replaced by the resource string for the second
            // id; any other stored text is used as read. The entry is fetched twice, once for the
            // test and once for the result.
            this.EanUpcSupplementCode = info.GetString(ResourceStrings.GetString(641618224)) == string.Empty ? ResourceStrings.GetString(641607822) : info.GetString(ResourceStrings.GetString(641618224));
            this.EanUpcSupplement = (Supplement)info.GetValue(ResourceStrings.GetString(641618393), typeof(Supplement));
            this.EanUpcSupplementSeparation = info.GetDouble(ResourceStrings.GetString(641618219));
            this.EanUpcSupplementTopMargin = info.GetDouble(ResourceStrings.GetString(641618292));
            this.Extended = info.GetBoolean(ResourceStrings.GetString(641618260));
            // Only a family name is stored for the typeface, and SKTypeface.FromFamilyName builds
            // it with the normal style. Size, strikeout and underline come from their own entries
            // further down.
            this.Font = SKTypeface.FromFamilyName(info.GetString(ResourceStrings.GetString(641618267)));
            // Font sizes are read with GetSingle, so they are held as float, whereas most
            // dimensions in this method are read as double.
            this.FontSizeInPoints = info.GetSingle(ResourceStrings.GetString(641618251));
            this.ForeColor = SKColor.Parse(info.GetString(ResourceStrings.GetString(641618068)));
            this.GuardBar = info.GetBoolean(ResourceStrings.GetString(641618052));
            this.GuardBarHeight = info.GetDouble(ResourceStrings.GetString(641618059));
            this.EanUpcSupplementCode = info.GetString(ResourceStrings.GetString(641617922));
            this.Height = info.GetDouble(ResourceStrings.GetString(641618144));
            this.HibcFormatHumanReadableText = info.GetBoolean(ResourceStrings.GetString(641618133));
            this.HumanReadableText = info.GetString(ResourceStrings.GetString(641617975));
            this.Isbt128DataStructure = (Isbt128DataStructure)info.GetValue(ResourceStrings.GetString(641617967), typeof(Isbt128DataStructure));
            this.MaxiCodeMode = (MaxiCodeModes)info.GetValue(ResourceStrings.GetString(641618043), typeof(MaxiCodeModes));
            this.MaxiCodeProcessTilde = info.GetBoolean(ResourceStrings.GetString(641618006));
            this.MaxiCodeSymbolCount = info.GetInt32(ResourceStrings.GetString(641617993));
            this.MaxiCodeSymbolIndex = info.GetInt32(ResourceStrings.GetString(641619875));
            this.MicroPdf417Version = (MicroPdf417Version)info.GetValue(ResourceStrings.GetString(641625554), typeof(MicroPdf417Version));
            this.MicroQRCodeVersion = (MicroQRCodeVersion)info.GetValue(ResourceStrings.GetString(641625424), typeof(MicroQRCodeVersion));
            this.MsiChecksum = (MsiChecksum)info.GetValue(ResourceStrings.GetString(641619845), typeof(MsiChecksum));
            this.Pdf417Columns = info.GetInt32(ResourceStrings.GetString(641613781));
            this.Pdf417CompactionType = (Pdf417CompactionType)info.GetValue(ResourceStrings.GetString(641619772), typeof(Pdf417CompactionType));
            this.Pdf417ErrorCorrectionLevel = (Pdf417ErrorCorrection)info.GetValue(ResourceStrings.GetString(641619735), typeof(Pdf417ErrorCorrection));
            this.Pdf417Rows = info.GetInt32(ResourceStrings.GetString(641613761));
            this.Pdf417Truncated = info.GetBoolean(ResourceStrings.GetString(641619824));
            // PDF417 structured-append data is spread over three entries: the file id as a string,
            // and the segment count and index as integers. They are read back independently, with
            // no check here that the index falls within the count.
            this.Pdf417FileId = info.GetString(ResourceStrings.GetString(641619959));
            this.Pdf417SegmentCount = info.GetInt32(ResourceStrings.GetString(641619938));
            this.Pdf417SegmentIndex = info.GetInt32(ResourceStrings.GetString(641619931));
            this.Pdf417AspectRatio = info.GetDouble(ResourceStrings.GetString(641622148));
            this.Pdf417ByteEncodingName = info.GetString(ResourceStrings.GetString(641619822));
            this.PharmacodeBarsSpacing = info.GetDouble(ResourceStrings.GetString(641619779));
            this.PharmacodeThickBarWidth = info.GetDouble(ResourceStrings.GetString(641619623));
            this.PharmacodeThinBarWidth = info.GetDouble(ResourceStrings.GetString(641619589));
            this.PlanetHeightShortBar = info.GetDouble(ResourceStrings.GetString(641619706));
            this.PlanetHeightTallBar = info.GetDouble(ResourceStrings.GetString(641619677));
            this.PostnetHeightShortBar = info.GetDouble(ResourceStrings.GetString(641619511));
            this.PostnetHeightTallBar = info.GetDouble(ResourceStrings.GetString(641619499));
            this.Postal4StateBarsSpacing = info.GetDouble(ResourceStrings.GetString(641619470));
            this.Postal4StateTrackerBarHeight = info.GetDouble(ResourceStrings.GetString(641619564));
            this.Postal4StateTrackerBarWidth = info.GetDouble(ResourceStrings.GetString(641619535));
            this.Postal4StateAddStartStopChar = info.GetBoolean(ResourceStrings.GetString(641619369));
            this.QRCodeByteEncodingName = info.GetString(ResourceStrings.GetString(641619444));
            this.QRCodeEncoding = (QRCodeEncoding)info.GetValue(ResourceStrings.GetString(641619433), typeof(QRCodeEncoding));
            this.QRCodeErrorCorrectionLevel = (QRCodeErrorCorrectionLevel)info.GetValue(ResourceStrings.GetString(641625547), typeof(QRCodeErrorCorrectionLevel));
            this.QRCodeVersion = (QRCodeVersion)info.GetValue(ResourceStrings.GetString(641619398), typeof(QRCodeVersion));
            this.QRCodeModuleSize = info.GetDouble(ResourceStrings.GetString(641619250));
            this.QRCodeProcessTilde = info.GetBoolean(ResourceStrings.GetString(641619241));
            this.QuietZoneWidth = info.GetDouble(ResourceStrings.GetString(641619202));
            this.Rotate = (Rotate)info.GetValue(ResourceStrings.GetString(641619327), typeof(Rotate));
            this.SegmentsPerRow = info.GetInt32(ResourceStrings.GetString(641602823));
            // Symbology is assigned only after the symbology-specific options above it. Options
            // read after this line, such as TextAlignment and the Han Xin settings, are assigned
            // with the restored symbology already in place.
            this.Symbology = (Symbology)info.GetValue(ResourceStrings.GetString(641619308), typeof(Symbology));
            this.TelepenEncoding = (TelepenEncoding)info.GetValue(ResourceStrings.GetString(641619292), typeof(TelepenEncoding));
            // Text and HumanReadableText are separate entries, each restored as stored; neither is
            // computed from the other in this method.
            this.Text = info.GetString(ResourceStrings.GetString(641622971));
            this.TextAlignment = (Alignment)info.GetValue(ResourceStrings.GetString(641619274), typeof(Alignment));
            // The text typeface follows the same rule as Font: it is rebuilt from a family name
            // only, its size is read as a float on the next line, and its strikeout and underline
            // flags are read near the end.
            this.TextFont = SKTypeface.FromFamilyName(info.GetString(ResourceStrings.GetString(641619110)));
            this.TextFontSizeInPoints = info.GetSingle(ResourceStrings.GetString(641619090));
            this.TextForeColor = SKColor.Parse(info.GetString(ResourceStrings.GetString(641619195)));
            this.TopMargin = info.GetDouble(ResourceStrings.GetString(641619159));
            this.UpcESystem = (UpcE)info.GetValue(ResourceStrings.GetString(641619143), typeof(UpcE));
            this.UseQuietZoneForText = info.GetBoolean(ResourceStrings.GetString(641618992));
            this.UspsHorizontalBarsCount = info.GetInt32(ResourceStrings.GetString(641618951));
            this.UspsFimPattern = (FIM)info.GetValue(ResourceStrings.GetString(641618986), typeof(FIM));
            this.Width = info.GetDouble(ResourceStrings.GetString(641619045));
            // DataMatrix structured-append settings mirror the PDF417 ones: a string file id plus
            // an integer count and index, read as stored with no cross-check.
            this.DataMatrixFileId = info.GetString(ResourceStrings.GetString(641619049));
            this.DataMatrixSymbolCount = info.GetInt32(ResourceStrings.GetString(641619008));
            this.DataMatrixSymbolIndex = info.GetInt32(ResourceStrings.GetString(641616804));
            this.EanUpcAutoBWAfor1278DigitsEnabled = info.GetBoolean(ResourceStrings.GetString(641616889));
            // The EAN/UPC magnification factor is read as a float, unlike the double-valued bar
            // dimensions.
            this.EanUpcMagnificationFactor = info.GetSingle(ResourceStrings.GetString(641616833));
            this.HibcUseIsoIec15434Encoding = info.GetBoolean(ResourceStrings.GetString(641616673));
            this.SnapsToDevicePixels = info.GetBoolean(ResourceStrings.GetString(641616642));
            this.HanXinCodeByteEncodingName = info.GetString(ResourceStrings.GetString(641616740));
            this.HanXinCodeEncoding = (HanXinCodeEncoding)info.GetValue(ResourceStrings.GetString(641616709), typeof(HanXinCodeEncoding));
            this.HanXinCodeErrorCorrectionLevel = (HanXinCodeErrorCorrectionLevel)info.GetValue(ResourceStrings.GetString(641616574), typeof(HanXinCodeErrorCorrectionLevel));
            this.HanXinCodeVersion = (HanXinCodeVersion)info.GetValue(ResourceStrings.GetString(641600873), typeof(HanXinCodeVersion));
            this.HanXinCodeModuleSize = info.GetDouble(ResourceStrings.GetString(641616539));
            this.HanXinCodeProcessTilde = info.GetBoolean(ResourceStrings.GetString(641616638));
            this.Itf14LeftHMark = (ItfHmark)info.GetValue(ResourceStrings.GetString(641616595), typeof(ItfHmark));
            this.Itf14RightHMark = (ItfHmark)info.GetValue(ResourceStrings.GetString(641616584), typeof(ItfHmark));
            this.MaxiCodeDrawPixelBasedSymbol = info.GetBoolean(ResourceStrings.GetString(641616422));
            this.GS1DataStrictValidation = info.GetBoolean(ResourceStrings.GetString(641617280));
            this.DotCodeModuleSize = info.GetDouble(ResourceStrings.GetString(641616385));
            this.DotCodeProcessTilde = info.GetBoolean(ResourceStrings.GetString(641616505));
            this.DotCodeColumns = info.GetInt32(ResourceStrings.GetString(641603653));
            this.DotCodeRows = info.GetInt32(ResourceStrings.GetString(641605554));
            // DotCode's aspect ratio is kept as a string, while the PDF417 aspect ratio above is
            // read as a double, so each entry must hold that type or one the converter can turn
            // into it.
            this.DotCodeAspectRatio = info.GetString(ResourceStrings.GetString(641616467));
            this.DotCodeModuleShape = (DotCodeModuleShape)info.GetValue(ResourceStrings.GetString(641616308), typeof(DotCodeModuleShape));
            // FitProportional and BorderRadius are restored after Width, Height and BorderWidth,
            // so a setter that uses those dimensions sees the restored values.
            this.FitProportional = info.GetBoolean(ResourceStrings.GetString(641616301));
            this.BorderRadius = info.GetDouble(ResourceStrings.GetString(641616283));
            this.DataMatrixIncludeRectFormatsInAutoMode = info.GetBoolean(ResourceStrings.GetString(641616374));
            this.FontStrikeout = info.GetBoolean(ResourceStrings.GetString(641616347));
            this.FontUnderline = info.GetBoolean(ResourceStrings.GetString(641616175));
            this.TextFontStrikeout = info.GetBoolean(ResourceStrings.GetString(641616183));
            this.TextFontUnderline = info.GetBoolean(ResourceStrings.GetString(641616155));
            // Both art images are restored as strings, and this method neither decodes them nor
            // checks their content. The logo's opacity and percentage follow as integers with no
            // range check here.
            this.ArtBarImagePattern = info.GetString(ResourceStrings.GetString(641616243));
            this.ArtLogoImage = info.GetString(ResourceStrings.GetString(641616212));
            this.ArtLogoImageOpacity = info.GetInt32(ResourceStrings.GetString(641616199));
            this.ArtLogoImagePercentage = info.GetInt32(ResourceStrings.GetString(641616057));
            this.ArtLogoImagePosition = (LogoPosition)info.GetValue(ResourceStrings.GetString(641616030), typeof(LogoPosition));
            // The eight Pharmacode2D field colors are parsed one by one with the same
            // SKColor.Parse rule as the other colors. The enum that selects which fields are used
            // is read only after all eight.
            this.Pharmacode2DColorField1 = SKColor.Parse(info.GetString(ResourceStrings.GetString(641616113)));
            this.Pharmacode2DColorField2 = SKColor.Parse(info.GetString(ResourceStrings.GetString(641616087)));
            this.Pharmacode2DColorField3 = SKColor.Parse(info.GetString(ResourceStrings.GetString(641615925)));
            this.Pharmacode2DColorField4 = SKColor.Parse(info.GetString(ResourceStrings.GetString(641615915)));
            this.Pharmacode2DColorField5 = SKColor.Parse(info.GetString(ResourceStrings.GetString(641615881)));
            this.Pharmacode2DColorField6 = SKColor.Parse(info.GetString(ResourceStrings.GetString(641615983)));
            this.Pharmacode2DColorField7 = SKColor.Parse(info.GetString(ResourceStrings.GetString(641615949)));
            this.Pharmacode2DColorField8 = SKColor.Parse(info.GetString(ResourceStrings.GetString(641617827)));
            this.Pharmacode2DColorFields = (Pharmacode2DColorFields)info.GetValue(ResourceStrings.GetString(641617793), typeof(Pharmacode2DColorFields));
            this.Pharmacode2DTriggerMark = (Pharmacode2DTriggerMark)info.GetValue(ResourceStrings.GetString(641617895), typeof(Pharmacode2DTriggerMark));
            this.ChannelCode = info.GetInt32(ResourceStrings.GetString(641617861));
            this.JABCodeColors = info.GetInt32(ResourceStrings.GetString(641617719));
            this.JABCodeModuleSize = info.GetDouble(ResourceStrings.GetString(641617699));
            this.JABCodeSymbolCount = info.GetInt32(ResourceStrings.GetString(641617691));
            // The JABCode ECC level, symbol position and symbol version are restored as plain
            // strings rather than numbers or enums, and are passed to their setters unchanged.
            this.JABCodeSymbolEccLevel = info.GetString(ResourceStrings.GetString(641626199));
            this.JABCodeSymbolPosition = info.GetString(ResourceStrings.GetString(641617788));
            this.JABCodeSymbolVersion = info.GetString(ResourceStrings.GetString(641626126));
            this.Code11TwoDigitsChecksum = info.GetBoolean(ResourceStrings.GetString(641617744));
            this.Tlc39MicroPdf417BarWidth = info.GetDouble(ResourceStrings.GetString(641617590));
            this.Tlc39MicroPdf417RowBarHeight = info.GetDouble(ResourceStrings.GetString(641617557));
            this.RightToLeft = info.GetBoolean(ResourceStrings.GetString(641617648));
            this.TextPlacement = (Placement)info.GetValue(ResourceStrings.GetString(641617634), typeof(Placement));
            this.TextZoneHeight = info.GetDouble(ResourceStrings.GetString(641617610));
            this.TextZoneWidth = info.GetDouble(ResourceStrings.GetString(641617630));
            this.RectMicroQRCodeVersion = (RectMicroQRCodeVersion)info.GetValue(ResourceStrings.GetString(641617447), typeof(RectMicroQRCodeVersion));
            // Like the padding, the quiet zone is filled by calling Parse on the instance its
            // getter returns, so that getter must return a usable instance here. This runs after
            // QuietZoneWidth was already assigned from its own double entry.
            this.QuietZone.Parse(info.GetString(ResourceStrings.GetString(641617412)));
            this.UltracodeModuleSize = info.GetDouble(ResourceStrings.GetString(641617524));
            this.UltracodeErrorCorrection = (UltracodeErrorCorrection)info.GetValue(ResourceStrings.GetString(641617518), typeof(UltracodeErrorCorrection));
            this.QRCodeMask = (QRCodeMask)info.GetValue(ResourceStrings.GetString(641617485), typeof(QRCodeMask));
            this.ArtModuleShape = (ArtModuleShape)info.GetValue(ResourceStrings.GetString(641617342), typeof(ArtModuleShape));
            // The art finder shape is the last entry read. Any entry present in the store but not
            // requested here is ignored by this method.
            this.ArtFinderShape = (ArtFinderShape)info.GetValue(ResourceStrings.GetString(641617323), typeof(ArtFinderShape));

        }
        #endregion      
    }
}
