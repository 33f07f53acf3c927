/*
 * Writes the barcode's appearance and symbology settings to XML as one wrapper element that holds
 * one child element per setting. Each setting is a fixed three-call group: open a child element,
 * write the setting's text, close the element. All the element names come from
 * ResourceStrings.LookupString with integer keys, so the names do not appear in this code.
 * Fractional measurements are written with the invariant culture. Flags and enum values use their
 * default ToString text, and string properties are written unchanged. The caller supplies the
 * XmlWriter and keeps control of the document around it, because the method neither starts nor
 * ends a document and does not flush.
 */
using SkiaSharp;

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.Globalization;


namespace Neodynamic.SDK.BarcodeCore
{
	public partial class BarcodeProfessional : ISerializable, ICloneable, IXmlSerializable, IDisposable
	{
		/// <summary>
		/// Takes a writer that must be non-null and positioned where an element may start, for
		/// example inside the caller's own root element. The method has no branches, so every
		/// setting below is written on every call, in the same order, even when a property is empty
		/// or irrelevant to the current Symbology. The output shape is
		/// &lt;wrapper&gt;&lt;setting&gt;text&lt;/setting&gt;…&lt;/wrapper&gt;, with one child per
		/// property. Every child carries text only and has no attributes.
		/// </summary>
		private void SerializeSettings(XmlWriter writer)
		{
			// Opens the outer wrapper element, which stays open until the final WriteEndElement at
			// the end of the method. Every setting element below is therefore nested inside it.
			// Moving or removing that closing call would leave the settings unwrapped or the XML
			// unbalanced.
			writer.WriteStartElement(ResourceStrings.LookupString(641617382));
			// Each setting uses this start/write/end pattern. The WriteEndElement must follow
			// before the next WriteStartElement. Otherwise the next setting would be nested inside
			// this one instead of becoming its sibling.
			writer.WriteStartElement(ResourceStrings.LookupString(641621011));
			// Boolean ToString always yields "True" or "False", whatever the current culture, so
			// flags such as this one need no culture argument.
			writer.WriteString(AddChecksum.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641621005));
			writer.WriteString(AntiAlias.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641621117));
			writer.WriteString(AutoSize.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641621100));
			// Enum values are written through ToString, which produces the member name, or a
			// number when the value matches no defined member. Renaming an enum member therefore
			// changes the text stored here.
			writer.WriteString(AztecCodeErrorCorrection.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641613717));
			writer.WriteString(AztecCodeFormat.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641621059));
			// Fractional sizes are formatted with CultureInfo.InvariantCulture so that the decimal
			// separator is always a dot. For example, 1.5 stays "1.5" even when the current
			// culture would print "1,5", so the output does not depend on the machine that wrote
			// it.
			writer.WriteString(AztecCodeModuleSize.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618853));
			writer.WriteString(AztecCodeRune.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618833));
			// String properties are written as they are. XmlWriter.WriteString escapes markup
			// characters, so a value such as "a<b" is stored as "a&lt;b" and the document stays
			// well formed.
			writer.WriteString(AztecCodeByteEncodingName);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618929));
			writer.WriteString(AztecCodeProcessTilde.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618901));
			// Colors are written with their type's own ToString and no culture argument. Changing
			// the color type or its formatting changes the text stored for BackColor, BarColor,
			// BorderColor, ForeColor and TextForeColor alike.
			writer.WriteString(BackColor.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618885));
			// The padding is turned into text by its eud method rather than ToString, and that
			// string is written unchanged. QuietZone later in this method uses the same call.
			writer.WriteString(BarcodePadding.eud());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618738));
			writer.WriteString(BarcodeUnit.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618732));
			writer.WriteString(BarColor.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618707));
			// Bar geometry (height, ratio, width, width adjustment) is fractional and goes through
			// the invariant culture like the other measurements, so the same value produces the
			// same text on any machine.
			writer.WriteString(BarHeight.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618691));
			writer.WriteString(BarRatio.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618802));
			writer.WriteString(BarWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618785));
			writer.WriteString(BarWidthAdjustment.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618778));
			writer.WriteString(BearerBarStyle.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618615));
			writer.WriteString(BearerBarWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618604));
			writer.WriteString(BorderColor.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618590));
			writer.WriteString(BorderWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618568));
			// The margin, like BorderWidth before it, is written with the invariant culture.
			// TopMargin, written later, follows the same rule.
			writer.WriteString(BottomMargin.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618683));
			writer.WriteString(CodabarStartChar.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618642));
			writer.WriteString(CodabarStopChar.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641622960));
			// Code is written as raw text with escaping only. A value like "A&B" appears as
			// "A&amp;B", so the stored form differs from the property but reads back to the same
			// string through a standard XML reader.
			writer.WriteString(Code);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618632));
			writer.WriteString(Code128CharSet.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618469));
			writer.WriteString(Code16kMode.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618455));
			writer.WriteString(CodeAlignment.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618435));
			// The Data Matrix settings are spread over several groups in this method. Encoding,
			// format, module size, tilde processing and byte encoding name come here, and file id,
			// symbol count, symbol index and the rectangular-formats flag come further down.
			writer.WriteString(DataMatrixEncoding.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641604440));
			writer.WriteString(DataMatrixFormat.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618532));
			writer.WriteString(DataMatrixModuleSize.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618527));
			writer.WriteString(DataMatrixProcessTilde.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616792));
			writer.WriteString(DataMatrixByteEncodingName);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618364));
			writer.WriteString(DisplayChecksum.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618346));
			writer.WriteString(DisplayCode.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618406));
			writer.WriteString(DisplayStartStopChar.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618308));
			writer.WriteString(DisplayLightMarginIndicator.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618224));
			// The EAN/UPC supplement settings come as four elements in a row: supplement code,
			// supplement type, separation and top margin. Separation and top margin are formatted
			// with the invariant culture.
			writer.WriteString(EanUpcSupplementCode);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618393));
			writer.WriteString(EanUpcSupplement.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618219));
			writer.WriteString(EanUpcSupplementSeparation.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618292));
			writer.WriteString(EanUpcSupplementTopMargin.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618260));
			writer.WriteString(Extended.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618267));
			// The barcode font is split across three elements: its FamilyName here, its size in
			// points next, and Font.Style after that. Strikeout and underline are written much
			// later as separate flags, not as part of this group.
			writer.WriteString(Font.FamilyName);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618251));
			// The point size is formatted with the invariant culture, so a size of 10.5 is written
			// as "10.5".
			writer.WriteString(FontSizeInPoints.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618107));
			writer.WriteString(Font.Style.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618068));
			writer.WriteString(ForeColor.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618052));
			writer.WriteString(GuardBar.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618059));
			writer.WriteString(GuardBarHeight.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618144));
			// Height is written as a bare number with no unit. Width, written near the end,
			// follows the same rule. The unit is recorded only once, in the BarcodeUnit element
			// above.
			writer.WriteString(Height.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617922));
			writer.WriteString(EanUpcSupplementCode);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618133));
			writer.WriteString(HibcFormatHumanReadableText.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617975));
			// HumanReadableText is a plain string and goes through the same escaping as Code and
			// Text.
			writer.WriteString(HumanReadableText);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617967));
			writer.WriteString(Isbt128DataStructure.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618043));
			writer.WriteString(MaxiCodeMode.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618006));
			writer.WriteString(MaxiCodeProcessTilde.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617993));
			// The MaxiCode count and index are written with ToString and no culture argument. The
			// same applies to the PDF417 and Data Matrix count and index pairs further down.
			writer.WriteString(MaxiCodeSymbolCount.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619875));
			writer.WriteString(MaxiCodeSymbolIndex.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641625554));
			writer.WriteString(MicroPdf417Version.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641625424));
			writer.WriteString(MicroQRCodeVersion.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619845));
			writer.WriteString(MsiChecksum.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619959));
			// The PDF417 settings start here. File id, segment count and segment index come first,
			// then aspect ratio, columns, compaction, error correction level, rows, the truncated
			// flag and the byte encoding name.
			writer.WriteString(Pdf417FileId);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619938));
			writer.WriteString(Pdf417SegmentCount.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619931));
			writer.WriteString(Pdf417SegmentIndex.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641622148));
			// The aspect ratio is fractional and so is formatted with the invariant culture. The
			// column and row counts that follow are written with plain ToString.
			writer.WriteString(Pdf417AspectRatio.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641613781));
			writer.WriteString(Pdf417Columns.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619772));
			writer.WriteString(Pdf417CompactionType.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619735));
			writer.WriteString(Pdf417ErrorCorrectionLevel.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641613761));
			writer.WriteString(Pdf417Rows.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619824));
			writer.WriteString(Pdf417Truncated.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619822));
			writer.WriteString(Pdf417ByteEncodingName);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619779));
			// The Pharmacode bar spacing and the thick and thin bar widths are all written with
			// the invariant culture, like every other length in this method.
			writer.WriteString(PharmacodeBarsSpacing.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619623));
			writer.WriteString(PharmacodeThickBarWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619589));
			writer.WriteString(PharmacodeThinBarWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619706));
			// PLANET and POSTNET each store a short-bar height and a tall-bar height. Each pair is
			// written as two separate invariant-culture numbers.
			writer.WriteString(PlanetHeightShortBar.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619677));
			writer.WriteString(PlanetHeightTallBar.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619511));
			writer.WriteString(PostnetHeightShortBar.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619499));
			writer.WriteString(PostnetHeightTallBar.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619470));
			// The four-state postal settings cover spacing, tracker bar height and width, and the
			// start/stop flag. The three measurements use the invariant culture and the flag uses
			// Boolean text.
			writer.WriteString(Postal4StateBarsSpacing.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619564));
			writer.WriteString(Postal4StateTrackerBarHeight.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619535));
			writer.WriteString(Postal4StateTrackerBarWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619369));
			writer.WriteString(Postal4StateAddStartStopChar.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619444));
			// The QR Code settings come in a row: byte encoding name, encoding, error correction
			// level, version, module size and tilde processing. QRCodeMask is written separately
			// near the end of the method.
			writer.WriteString(QRCodeByteEncodingName);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619433));
			writer.WriteString(QRCodeEncoding.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641625547));
			writer.WriteString(QRCodeErrorCorrectionLevel.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619398));
			writer.WriteString(QRCodeVersion.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619250));
			writer.WriteString(QRCodeModuleSize.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619241));
			writer.WriteString(QRCodeProcessTilde.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619202));
			// QuietZoneWidth is a single number. The QuietZone value written later goes through
			// eud instead.
			writer.WriteString(QuietZoneWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619327));
			writer.WriteString(Rotate.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619308));
			// Symbology is written with all the other settings, not before them, so the element
			// order carries no priority for it.
			writer.WriteString(Symbology.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641602823));
			writer.WriteString(SegmentsPerRow.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619292));
			writer.WriteString(TelepenEncoding.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641622971));
			// The Text value is written as escaped text, in the same way as Code.
			writer.WriteString(Text);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619274));
			writer.WriteString(TextAlignment.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619110));
			// The text font follows the same three-element split as the barcode font: family name,
			// invariant-culture point size, and style. Its strikeout and underline flags are
			// written separately near the end.
			writer.WriteString(TextFont.FamilyName);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619090));
			writer.WriteString(TextFontSizeInPoints.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619086));
			writer.WriteString(TextFont.Style.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619195));
			writer.WriteString(TextForeColor.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619159));
			writer.WriteString(TopMargin.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619143));
			writer.WriteString(UpcESystem.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618992));
			writer.WriteString(UseQuietZoneForText.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618986));
			writer.WriteString(UspsFimPattern.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641618951));
			writer.WriteString(UspsHorizontalBarsCount.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619045));
			// Width is written with the invariant culture. Together with Height above, it gives
			// the size without a unit.
			writer.WriteString(Width.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619049));
			// DataMatrixFileId is a string. The symbol count and index after it use plain
			// ToString.
			writer.WriteString(DataMatrixFileId);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641619008));
			writer.WriteString(DataMatrixSymbolCount.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616804));
			writer.WriteString(DataMatrixSymbolIndex.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616889));
			writer.WriteString(EanUpcAutoBWAfor1278DigitsEnabled.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616833));
			// The magnification factor can be fractional and uses the invariant culture, so a
			// value of 0.8 is written as "0.8".
			writer.WriteString(EanUpcMagnificationFactor.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616673));
			writer.WriteString(HibcUseIsoIec15434Encoding.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616642));
			writer.WriteString(SnapsToDevicePixels.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616740));
			// The Han Xin settings are byte encoding name, encoding, error correction level,
			// version, invariant-culture module size and tilde processing. This is the same set
			// that QR Code uses, minus the mask.
			writer.WriteString(HanXinCodeByteEncodingName);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616709));
			writer.WriteString(HanXinCodeEncoding.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616574));
			writer.WriteString(HanXinCodeErrorCorrectionLevel.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641600873));
			writer.WriteString(HanXinCodeVersion.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616539));
			writer.WriteString(HanXinCodeModuleSize.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616638));
			writer.WriteString(HanXinCodeProcessTilde.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616595));
			// The left and right ITF-14 marks are written as two separate ToString values.
			writer.WriteString(Itf14LeftHMark.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616584));
			writer.WriteString(Itf14RightHMark.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616422));
			writer.WriteString(MaxiCodeDrawPixelBasedSymbol.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617280));
			writer.WriteString(GS1DataStrictValidation.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616385));
			// Of the DotCode settings, only the module size uses the invariant culture. Columns
			// and rows use plain ToString, and the aspect ratio is already a string and is written
			// unchanged.
			writer.WriteString(DotCodeModuleSize.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616505));
			writer.WriteString(DotCodeProcessTilde.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641603653));
			writer.WriteString(DotCodeColumns.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641605554));
			writer.WriteString(DotCodeRows.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616467));
			writer.WriteString(DotCodeAspectRatio);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616308));
			writer.WriteString(DotCodeModuleShape.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616301));
			writer.WriteString(FitProportional.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616283));
			// BorderRadius is a length and is formatted with the invariant culture, like
			// BorderWidth.
			writer.WriteString(BorderRadius.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616374));
			writer.WriteString(DataMatrixIncludeRectFormatsInAutoMode.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616347));
			// The strikeout and underline flags for both fonts are stored here as four Boolean
			// elements, apart from the family, size and style elements written earlier.
			writer.WriteString(FontStrikeout.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616183));
			writer.WriteString(TextFontStrikeout.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616175));
			writer.WriteString(FontUnderline.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616155));
			writer.WriteString(TextFontUnderline.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616243));
			// Both art image properties are strings and are written through WriteString. Whatever
			// text they hold is escaped, not treated as markup.
			writer.WriteString(ArtBarImagePattern);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616212));
			writer.WriteString(ArtLogoImage);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616199));
			// The logo opacity, percentage and position are written with ToString and no culture
			// argument.
			writer.WriteString(ArtLogoImageOpacity.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616057));
			writer.WriteString(ArtLogoImagePercentage.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616030));
			writer.WriteString(ArtLogoImagePosition.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616113));
			// The eight Pharmacode 2D color fields are written one by one, followed by the
			// combined Pharmacode2DColorFields value and then the trigger mark.
			writer.WriteString(Pharmacode2DColorField1.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641616087));
			writer.WriteString(Pharmacode2DColorField2.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641615925));
			writer.WriteString(Pharmacode2DColorField3.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641615915));
			writer.WriteString(Pharmacode2DColorField4.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641615881));
			writer.WriteString(Pharmacode2DColorField5.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641615983));
			writer.WriteString(Pharmacode2DColorField6.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641615949));
			writer.WriteString(Pharmacode2DColorField7.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617827));
			writer.WriteString(Pharmacode2DColorField8.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617793));
			writer.WriteString(Pharmacode2DColorFields.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617895));
			writer.WriteString(Pharmacode2DTriggerMark.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617861));
			// ChannelCode has a single element of its own, between the Pharmacode 2D settings and
			// the JAB Code settings.
			writer.WriteString(ChannelCode.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617699));
			// The JAB Code module size, colors and symbol count are written with the invariant
			// culture. The ECC level, position and version that follow are strings and are written
			// unchanged.
			writer.WriteString(JABCodeModuleSize.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617719));
			writer.WriteString(JABCodeColors.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617691));
			writer.WriteString(JABCodeSymbolCount.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641626199));
			writer.WriteString(JABCodeSymbolEccLevel);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617788));
			writer.WriteString(JABCodeSymbolPosition);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641626126));
			writer.WriteString(JABCodeSymbolVersion);
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617744));
			writer.WriteString(Code11TwoDigitsChecksum.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617590));
			// The TLC39 MicroPDF417 bar width and row bar height are lengths and use the invariant
			// culture.
			writer.WriteString(Tlc39MicroPdf417BarWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617557));
			writer.WriteString(Tlc39MicroPdf417RowBarHeight.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617648));
			// The text layout settings are the right-to-left flag, the placement, and the text
			// zone height and width. The zone dimensions are formatted with the invariant culture.
			writer.WriteString(RightToLeft.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617634));
			writer.WriteString(TextPlacement.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617610));
			writer.WriteString(TextZoneHeight.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617630));
			writer.WriteString(TextZoneWidth.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617447));
			writer.WriteString(RectMicroQRCodeVersion.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617412));
			// QuietZone is converted with the same eud call as BarcodePadding, and its string is
			// written unchanged.
			writer.WriteString(QuietZone.eud());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617524));
			// The Ultracode module size uses the invariant culture. Its error correction setting
			// is written through ToString.
			writer.WriteString(UltracodeModuleSize.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617518));
			writer.WriteString(UltracodeErrorCorrection.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617485));
			writer.WriteString(QRCodeMask.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617342));
			// The art module shape and finder shape are the last settings written. Any new setting
			// must go before the closing call that follows, so that it stays inside the wrapper.
			writer.WriteString(ArtModuleShape.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement(ResourceStrings.LookupString(641617323));
			writer.WriteString(ArtFinderShape.ToString());
			writer.WriteEndElement();
			// Closes the wrapper element opened at the start of the method. This balances the
			// writer's element stack and leaves the caller's writer positioned after the wrapper.
			writer.WriteEndElement();
		}
	}
}
