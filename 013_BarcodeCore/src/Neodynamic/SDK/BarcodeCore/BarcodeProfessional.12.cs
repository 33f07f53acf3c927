/*
 * Copies a barcode component's settings into a fresh instance and builds SkiaSharp PDF metadata.
 * Clone hands the work to CreateCopy, which constructs a new BarcodeProfessional and assigns it
 * each listed member from the current instance, so anything those setters do on assignment also
 * runs on the copy. Any member not listed keeps the constructor's default in the copy.
 * CreatePdfMetadata fills the document info fields from the class's xml* values and stamps the
 * current local time. It sets a raster DPI of 100 only when the loaded SkiaSharp exposes that
 * property.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;

using StringBuilder = System.Text.StringBuilder;

using SkiaSharp;

namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	/// A .NET Standard component for adding barcode images to web or store apps.
	/// </summary>
	public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
	{
		#region ICloneable

		/// <summary>
		/// Creates a new BarcodeProfessional object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new BarcodeProfessional object that is a copy of this instance.</returns>
		public object Clone()
		{
			// Returns the copy typed as object to satisfy ICloneable, so callers cast it back to
			// BarcodeProfessional; CreateCopy gives the same result with the concrete type.
			return CreateCopy();
		}

		/// <summary>
		/// Builds the copy member by member rather than with MemberwiseClone, so only the members
		/// assigned below carry over; a setting added to the class must also be added here, or
		/// clones quietly fall back to the default for it.
		/// </summary>
		private BarcodeProfessional CreateCopy()
		{

			// The constructor supplies the starting values; each assignment below overwrites one
			// of them with this instance's value.
			var clone = new BarcodeProfessional();

			// Assignments run in this sequence through the setters; if a setter checks or derives
			// state from another member, moving lines can change what the copy ends up holding.
			clone.BarcodeUnit = this.BarcodeUnit;
			clone.AddChecksum = this.AddChecksum;
			clone.AntiAlias = this.AntiAlias;
			clone.AutoSize = this.AutoSize;
			clone.AztecCodeErrorCorrection = this.AztecCodeErrorCorrection;
			clone.AztecCodeFormat = this.AztecCodeFormat;
			clone.AztecCodeModuleSize = this.AztecCodeModuleSize;
			clone.AztecCodeRune = this.AztecCodeRune;
			clone.AztecCodeByteEncodingName = this.AztecCodeByteEncodingName;
			clone.BackColor = this.BackColor;
			clone.BarcodePadding = this.BarcodePadding;
			clone.BarColor = this.BarColor;
			clone.BarHeight = this.BarHeight;
			clone.BarRatio = this.BarRatio;
			clone.BarWidth = this.BarWidth;
			clone.BarWidthAdjustment = this.BarWidthAdjustment;
			clone.BearerBarStyle = this.BearerBarStyle;
			clone.BearerBarWidth = this.BearerBarWidth;
			clone.BorderColor = this.BorderColor;
			clone.BorderWidth = this.BorderWidth;
			clone.CodabarStartChar = this.CodabarStartChar;
			clone.CodabarStopChar = this.CodabarStopChar;
			clone.Code = this.Code;
			clone.Code128CharSet = this.Code128CharSet;
			clone.Code16kMode = this.Code16kMode;
			clone.CodeAlignment = this.CodeAlignment;
			clone.DataMatrixEncoding = this.DataMatrixEncoding;
			clone.DataMatrixFormat = this.DataMatrixFormat;
			clone.DataMatrixModuleSize = this.DataMatrixModuleSize;
			clone.DataMatrixProcessTilde = this.DataMatrixProcessTilde;
			clone.DisplayChecksum = this.DisplayChecksum;
			clone.DisplayCode = this.DisplayCode;
			clone.DisplayStartStopChar = this.DisplayStartStopChar;
			clone.DisplayLightMarginIndicator = this.DisplayLightMarginIndicator;
			clone.EanUpcSupplement = this.EanUpcSupplement;
			clone.EanUpcSupplementCode = this.EanUpcSupplementCode;
			clone.EanUpcSupplementSeparation = this.EanUpcSupplementSeparation;
			clone.EanUpcSupplementTopMargin = this.EanUpcSupplementTopMargin;
			clone.Extended = this.Extended;
			// Font is passed through SKTypeface.FromTypeface rather than assigned directly;
			// TextFont below is handled the same way, and these two are the only members in this
			// method treated like this.
			clone.Font = SKTypeface.FromTypeface(this.Font);
			clone.ForeColor = this.ForeColor;
			clone.GuardBar = this.GuardBar;
			clone.GuardBarHeight = this.GuardBarHeight;
			clone.Height = this.Height;
			clone.HibcFormatHumanReadableText = this.HibcFormatHumanReadableText;
			clone.HumanReadableText = this.HumanReadableText;
			clone.Isbt128DataStructure = this.Isbt128DataStructure;
			clone.MaxiCodeMode = this.MaxiCodeMode;
			clone.MaxiCodeProcessTilde = this.MaxiCodeProcessTilde;
			clone.MaxiCodeSymbolCount = this.MaxiCodeSymbolCount;
			clone.MaxiCodeSymbolIndex = this.MaxiCodeSymbolIndex;
			clone.MicroPdf417Version = this.MicroPdf417Version;
			clone.MicroQRCodeVersion = this.MicroQRCodeVersion;
			clone.MsiChecksum = this.MsiChecksum;
			clone.Pdf417AspectRatio = this.Pdf417AspectRatio;
			clone.Pdf417FileId = this.Pdf417FileId;
			clone.Pdf417SegmentCount = this.Pdf417SegmentCount;
			clone.Pdf417SegmentIndex = this.Pdf417SegmentIndex;
			clone.Pdf417Columns = this.Pdf417Columns;
			clone.Pdf417CompactionType = this.Pdf417CompactionType;
			clone.Pdf417ErrorCorrectionLevel = this.Pdf417ErrorCorrectionLevel;
			clone.Pdf417Rows = this.Pdf417Rows;
			clone.Pdf417Truncated = this.Pdf417Truncated;
			clone.Pdf417ByteEncodingName = this.Pdf417ByteEncodingName;
			clone.PharmacodeBarsSpacing = this.PharmacodeBarsSpacing;
			clone.PharmacodeThickBarWidth = this.PharmacodeThickBarWidth;
			clone.PharmacodeThinBarWidth = this.PharmacodeThinBarWidth;
			clone.PlanetHeightShortBar = this.PlanetHeightShortBar;
			clone.PlanetHeightTallBar = this.PlanetHeightTallBar;
			clone.Postal4StateAddStartStopChar = this.Postal4StateAddStartStopChar;
			clone.Postal4StateBarsSpacing = this.Postal4StateBarsSpacing;
			clone.Postal4StateTrackerBarHeight = this.Postal4StateTrackerBarHeight;
			clone.Postal4StateTrackerBarWidth = this.Postal4StateTrackerBarWidth;
			clone.PostnetHeightShortBar = this.PostnetHeightShortBar;
			clone.PostnetHeightTallBar = this.PostnetHeightTallBar;
			clone.QRCodeByteEncodingName = this.QRCodeByteEncodingName;
			clone.QRCodeEncoding = this.QRCodeEncoding;
			clone.QRCodeErrorCorrectionLevel = this.QRCodeErrorCorrectionLevel;
			clone.QRCodeModuleSize = this.QRCodeModuleSize;
			clone.QRCodeVersion = this.QRCodeVersion;
			clone.QRCodeProcessTilde = this.QRCodeProcessTilde;
			clone.QuietZone = this.QuietZone;
			clone.Rotate = this.Rotate;
			clone.Symbology = this.Symbology;
			clone.TelepenEncoding = this.TelepenEncoding;
			clone.Text = this.Text;
			clone.TextAlignment = this.TextAlignment;
			// Handled like Font above, through SKTypeface.FromTypeface rather than direct
			// assignment.
			clone.TextFont = SKTypeface.FromTypeface(this.TextFont);
			clone.TextForeColor = this.TextForeColor;
			clone.UpcESystem = this.UpcESystem;
			clone.UseQuietZoneForText = this.UseQuietZoneForText;
			clone.UspsFimPattern = this.UspsFimPattern;
			clone.UspsHorizontalBarsCount = this.UspsHorizontalBarsCount;
			clone.Width = this.Width;

			clone.DataMatrixFileId = this.DataMatrixFileId;
			clone.DataMatrixSymbolCount = this.DataMatrixSymbolCount;
			clone.DataMatrixSymbolIndex = this.DataMatrixSymbolIndex;

			clone.AztecCodeProcessTilde = this.AztecCodeProcessTilde;
			clone.DataMatrixByteEncodingName = this.DataMatrixByteEncodingName;

			clone.EanUpcAutoBWAfor1278DigitsEnabled = this.EanUpcAutoBWAfor1278DigitsEnabled;
			clone.EanUpcMagnificationFactor = this.EanUpcMagnificationFactor;
			clone.HibcUseIsoIec15434Encoding = this.HibcUseIsoIec15434Encoding;
			clone.SnapsToDevicePixels = this.SnapsToDevicePixels;

			clone.HanXinCodeByteEncodingName = this.HanXinCodeByteEncodingName;
			clone.HanXinCodeEncoding = this.HanXinCodeEncoding;
			clone.HanXinCodeErrorCorrectionLevel = this.HanXinCodeErrorCorrectionLevel;
			clone.HanXinCodeModuleSize = this.HanXinCodeModuleSize;
			clone.HanXinCodeVersion = this.HanXinCodeVersion;
			clone.HanXinCodeProcessTilde = this.HanXinCodeProcessTilde;

			clone.Itf14LeftHMark = this.Itf14LeftHMark;
			clone.Itf14RightHMark = this.Itf14RightHMark;

			clone.MaxiCodeDrawPixelBasedSymbol = this.MaxiCodeDrawPixelBasedSymbol;
			clone.GS1DataStrictValidation = this.GS1DataStrictValidation;

			clone.DotCodeColumns = this.DotCodeColumns;
			clone.DotCodeModuleSize = this.DotCodeModuleSize;
			clone.DotCodeProcessTilde = this.DotCodeProcessTilde;
			clone.DotCodeRows = this.DotCodeRows;
			clone.DotCodeAspectRatio = this.DotCodeAspectRatio;
			clone.DotCodeModuleShape = this.DotCodeModuleShape;


			clone.FitProportional = this.FitProportional;
			clone.BorderRadius = this.BorderRadius;
			clone.DataMatrixIncludeRectFormatsInAutoMode = this.DataMatrixIncludeRectFormatsInAutoMode;
			clone.FontSizeInPoints = this.FontSizeInPoints;
			clone.TextFontSizeInPoints = this.TextFontSizeInPoints;
			clone.FontUnderline = this.FontUnderline;
			clone.FontStrikeout = this.FontStrikeout;
			clone.TextFontUnderline = this.TextFontUnderline;
			clone.TextFontStrikeout = this.TextFontStrikeout;
			clone.ArtBarImagePattern = this.ArtBarImagePattern;
			clone.ArtLogoImage = this.ArtLogoImage;
			clone.ArtLogoImageOpacity = this.ArtLogoImageOpacity;
			clone.ArtLogoImagePercentage = this.ArtLogoImagePercentage;
			clone.ArtLogoImagePosition = this.ArtLogoImagePosition;
			clone.Pharmacode2DColorFields = this.Pharmacode2DColorFields;
			clone.Pharmacode2DTriggerMark = this.Pharmacode2DTriggerMark;
			clone.Pharmacode2DColorField1 = this.Pharmacode2DColorField1;
			clone.Pharmacode2DColorField2 = this.Pharmacode2DColorField2;
			clone.Pharmacode2DColorField3 = this.Pharmacode2DColorField3;
			clone.Pharmacode2DColorField4 = this.Pharmacode2DColorField4;
			clone.Pharmacode2DColorField5 = this.Pharmacode2DColorField5;
			clone.Pharmacode2DColorField6 = this.Pharmacode2DColorField6;
			clone.Pharmacode2DColorField7 = this.Pharmacode2DColorField7;
			clone.Pharmacode2DColorField8 = this.Pharmacode2DColorField8;
			clone.ChannelCode = this.ChannelCode;
			clone.JABCodeColors = this.JABCodeColors;
			clone.JABCodeModuleSize = this.JABCodeModuleSize;
			clone.JABCodeSymbolCount = this.JABCodeSymbolCount;
			clone.JABCodeSymbolEccLevel = this.JABCodeSymbolEccLevel;
			clone.JABCodeSymbolPosition = this.JABCodeSymbolPosition;
			clone.JABCodeSymbolVersion = this.JABCodeSymbolVersion;
			clone.Code11TwoDigitsChecksum = this.Code11TwoDigitsChecksum;
			clone.Tlc39MicroPdf417BarWidth = this.Tlc39MicroPdf417BarWidth;
			clone.Tlc39MicroPdf417RowBarHeight = this.Tlc39MicroPdf417RowBarHeight;
			clone.RightToLeft = this.RightToLeft;
			clone.TextPlacement = this.TextPlacement;
			clone.TextZoneHeight = this.TextZoneHeight;
			clone.TextZoneWidth = this.TextZoneWidth;
			clone.RectMicroQRCodeVersion = this.RectMicroQRCodeVersion;
			clone.UltracodeErrorCorrection = this.UltracodeErrorCorrection;
			clone.UltracodeModuleSize = this.UltracodeModuleSize;
			clone.QRCodeMask = this.QRCodeMask;
			clone.ArtModuleShape = this.ArtModuleShape;
			clone.ArtFinderShape = this.ArtFinderShape;
			return clone;
		}

		#endregion ICloneable

		/// <summary>
		/// Builds SkiaSharp PDF document metadata whose Author, Creator, Producer, Title and
		/// Subject come from the class's xml* values, not from any per-barcode setting.
		/// </summary>
		internal SKDocumentPdfMetadata CreatePdfMetadata()
		{
			// Creation uses DateTime.Now, so each call stamps the local time of that call, and two
			// documents built from the same barcode differ in this field.
			var meta = new SKDocumentPdfMetadata
			{ Author = xmlNamespace, Creation = DateTime.Now, Creator = xmlElementName, Producer = xmlPrefix, Title = xmlFormatName, Subject = xmlTypeName};
			// RasterDpi is looked up by reflection, so this compiles and runs whether or not the
			// loaded SkiaSharp struct has that property; when it is absent the metadata keeps its
			// default and no error is raised.
			var itemProperty = meta.GetType().GetProperty("RasterDpi");
			if (itemProperty != null)
			{
				// SKDocumentPdfMetadata is a struct, so calling SetValue with meta itself would
				// change a temporary boxed copy and lose the value; boxing once into metaVal,
				// setting on that box, then unboxing back keeps the change.
				object metaVal = meta;
				// The value goes in as a boxed int 100; reflection throws if it cannot be applied
				// to the property's type.
				itemProperty.SetValue(metaVal, 100);
				meta = (SKDocumentPdfMetadata)metaVal;
			}
				
			// Returned by value, so each caller gets its own copy of the metadata.
			return meta;
		}

	}
}
