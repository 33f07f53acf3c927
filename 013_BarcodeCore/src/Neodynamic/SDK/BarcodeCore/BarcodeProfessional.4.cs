/*
 * Exposes barcode settings on BarcodeProfessional as properties that mostly forward to
 * getter/setter pairs on the shared engine object, so the engine holds the actual state and these
 * members add only checks or conversion. Setters for module sizes, DotCode grid size and logo
 * opacity test their input and throw before anything reaches the engine. Color fields convert
 * between SKColor and the packed uint the engine keeps, and image properties pass their input
 * through ReadBase64Source first. ApplyScaleFactor derives bar, guard, quiet-zone, border and font
 * sizes from fixed millimeter baselines times ScaleFactor and writes them back through the
 * ordinary size properties.
 */
using SkiaSharp;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Provides methods to build barcodes and draw them on an device-independent surface.
    /// </summary>
    public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
    {


        #region Public Properties

        /// <summary>
        /// Works from fixed baselines of a 0.33 mm module and a 25.91 mm bar height, so calling it
        /// again gives the same sizes instead of compounding them. For ScaleFactor 2 in
        /// millimeters: BarWidth 0.66, BarHeight 51.82, GuardBarHeight (25.91 + 5 × 0.33) × 2 =
        /// 55.12, QuietZoneWidth 11 × 0.33 × 2 = 7.26.
        /// </summary>
        private void ApplyScaleFactor()
        {
            // A ScaleFactor of zero or below leaves every size untouched.
            if (this.ScaleFactor > 0)
            {
                double barHeightMm = 25.91;
                // EAN-8 and its composite variants, JAN-8 and EAN Velocity use the shorter 21.3 mm
                // baseline height instead.
                if ((((this.Symbology == Symbology.Ean8) || (this.Symbology == Symbology.Ean8CCA)) || ((this.Symbology == Symbology.Ean8CCB) || (this.Symbology == Symbology.Jan8))) || (this.Symbology == Symbology.EanVelocity))
                {
                    barHeightMm = 21.3;
                }
                // Baselines are stated in millimeters and converted into the current BarcodeUnit
                // so the assigned values are in the same unit as the other size properties.
                double barWidth = UnitConverter2.ConvertUnit(BarcodeUnit.Millimeter, 0.33, this.BarcodeUnit);
                double barHeight = UnitConverter2.ConvertUnit(BarcodeUnit.Millimeter, barHeightMm, this.BarcodeUnit);
                // Guard bars reach five module widths past the regular bar height, and the quiet
                // zone is eleven modules wide, both before scaling.
                double guardBarHeight = barHeight + (5.0 * barWidth);
                double quietZoneWidth = barWidth * 11.0;
                // The border is ScaleFactor tenths of an inch, for example 0.2 inch at ScaleFactor
                // 2, and it is not multiplied by ScaleFactor again below.
                double borderWidth = UnitConverter2.ConvertUnit(BarcodeUnit.Inch, this.ScaleFactor / 10f, this.BarcodeUnit);

                this.BarWidth = barWidth * this.ScaleFactor;
                this.BarHeight = barHeight * this.ScaleFactor;
                this.GuardBarHeight = guardBarHeight * this.ScaleFactor;
                this.QuietZoneWidth = quietZoneWidth * this.ScaleFactor;
                // Only a border that is already on is resized; a zero border stays off.
                if (this.BorderWidth > 0.0)
                {
                    this.BorderWidth = borderWidth;
                }
                // Text size follows the scale only when the code text is shown, at 8 points per
                // unit of ScaleFactor, so 16 points at ScaleFactor 2.
                if (this.DisplayCode)
                {
                    this.FontSizeInPoints = 8 * this.ScaleFactor;
                }
            }
        }

        public bool HibcUseIsoIec15434Encoding { get => this.engine.GetUppercase(); set => this.engine.SetUppercase(value); }
        public string CodeFormatPattern { get => this.engine.GetHeaderFormat(); set => this.engine.SetHeaderFormat(value); }
        public string TextFormatPattern { get => this.engine.GetTextFormat(); set => this.engine.SetTextFormat(value); }
        public bool SnapsToDevicePixels { get => this.engine.GetUseHmarkBorder(); set => this.engine.SetUseHmarkBorder(value); }
        public string HanXinCodeByteEncodingName { get => this.engine.GetFooter(); set => this.engine.SetFooter(value); }
        public HanXinCodeEncoding HanXinCodeEncoding { get => this.engine.GetHanXinEncoding(); set => this.engine.SetHanXinEncoding(value); }
        public HanXinCodeErrorCorrectionLevel HanXinCodeErrorCorrectionLevel { get => this.engine.GetHanXinErrorLevel(); set => this.engine.SetHanXinErrorLevel(value); }
        public HanXinCodeVersion HanXinCodeVersion { get => this.engine.GetHanXinVersion(); set => this.engine.SetHanXinVersion(value); }
        public double HanXinCodeModuleSize
        {
            get => this.engine.GetContentHeight();
            set
            {
                // The negated comparison also rejects NaN, which a plain value <= 0 test would let
                // through.
                if (!(value > 0))
                    throw new ArgumentException(ResourceStrings.LookupString(641623228));
                this.engine.SetContentHeight(value);
            }
        }
        public bool HanXinCodeProcessTilde { get => this.engine.GetIncludeFnc1(); set => this.engine.SetIncludeFnc1(value); }
        public ItfHmark Itf14LeftHMark { get => this.engine.GetItfHmarkTop(); set => this.engine.SetItfHmarkTop(value); }
        public ItfHmark Itf14RightHMark { get => this.engine.GetItfHmarkBottom(); set => this.engine.SetItfHmarkBottom(value); }
        /// <summary>
        /// There is no setter; callers work with the Hashtable the engine returns.
        /// </summary>
        public Hashtable OutputSettings => this.engine.GetExtraProperties();
        public bool GS1DataStrictValidation { get => this.engine.GetShowLogo(); set => this.engine.SetShowLogo(value); }
        public double DotCodeModuleSize
        {
            get => this.engine.GetBlockHeight();
            set
            {
                // Like the Han Xin module size, zero, negatives and NaN all throw.
                if (!(value > 0))
                    throw new ArgumentException(ResourceStrings.LookupString(641623228));
                this.engine.SetBlockHeight(value);
            }
        }
        public bool DotCodeProcessTilde { get => this.engine.GetUseStrictMode(); set => this.engine.SetUseStrictMode(value); }
        public int DotCodeColumns
        {
            get => this.engine.GetDotCodeRows();
            set
            {
                // Zero is accepted and any other value must be above 5, so negatives and 1 through
                // 5 throw; the value is written with SetDotCodeRows and read back with
                // GetDotCodeRows.
                if (value != 0 && value <= 5)
                    throw new ArgumentException(ResourceStrings.LookupString(641621896));
                this.engine.SetDotCodeRows(value);
            }
        }
        public int DotCodeRows
        {
            get => this.engine.GetDotCodeColumns();
            set
            {
                // Same rule as DotCodeColumns, stored with SetDotCodeColumns and read back with
                // GetDotCodeColumns.
                if (value != 0 && value <= 5)
                    throw new ArgumentException(ResourceStrings.LookupString(641621815));
                this.engine.SetDotCodeColumns(value);
            }
        }
        public string DotCodeAspectRatio { get => this.engine.GetDotCodeText(); set => this.engine.SetDotCodeText(value); }
        public DotCodeModuleShape DotCodeModuleShape { get => this.engine.GetDotCodeShape(); set => this.engine.SetDotCodeShape(value); }
        /// <summary>
        /// Backed by IsDirty rather than an engine field; assigning the current value returns early
        /// without writing.
        /// </summary>
        public bool FitProportional
        {
            get => this.IsDirty;
            set
            {
                if (IsDirty == value)
                    return;
                IsDirty = value;
            }
        }
        public double BorderRadius { get => this.engine.GetDotCodeDotSize(); set => this.engine.SetDotCodeDotSize(value); }
        public bool DataMatrixIncludeRectFormatsInAutoMode { get => this.engine.GetHideQuietZone(); set => this.engine.SetHideQuietZone(value); }
        /// <summary>
        /// The setter stores the result of ReadBase64Source, not the raw string, so reading the
        /// property returns what the engine kept.
        /// </summary>
        public string ArtBarImagePattern { get => this.engine.GetTitle(); set => this.engine.SetTitle(this.ReadBase64Source(value)); }
        public string ArtLogoImage { get => this.engine.GetNote(); set => this.engine.SetNote(this.ReadBase64Source(value)); }
        public LogoPosition ArtLogoImagePosition { get => this.engine.GetLogoPosition(); set => this.engine.SetLogoPosition(value); }
        public int ArtLogoImagePercentage { get => this.engine.GetLogoWidth(); set => this.engine.SetLogoWidth(value); }
        public int ArtLogoImageOpacity
        {
            get => this.engine.GetLogoHeight();
            set
            {
                // Accepts 1 through 100 inclusive; 0 and 101 throw.
                if (value < 1 || value > 100)
                    throw new ArgumentOutOfRangeException(ResourceStrings.LookupString(641621875));
                this.engine.SetLogoHeight(value);
            }
        }
        public Pharmacode2DTriggerMark Pharmacode2DTriggerMark { get => this.engine.GetTriggerMark(); set => this.engine.SetTriggerMark(value); }
        public Pharmacode2DColorFields Pharmacode2DColorFields { get => this.engine.GetColorFields(); set => this.engine.SetColorFields(value); }
        /// <summary>
        /// SKColor converts to and from a packed 32-bit ARGB uint, so the engine keeps each field
        /// color as one number and each get builds a new SKColor from it.
        /// </summary>
        public SKColor Pharmacode2DColorField1 { get => new SKColor(this.engine.GetColor0()); set => this.engine.SetColor0((uint)value); }
        public SKColor Pharmacode2DColorField2 { get => new SKColor(this.engine.GetColor1()); set => this.engine.SetColor1((uint)value); }
        public SKColor Pharmacode2DColorField3 { get => new SKColor(this.engine.GetColor2()); set => this.engine.SetColor2((uint)value); }
        public SKColor Pharmacode2DColorField4 { get => new SKColor(this.engine.GetColor3()); set => this.engine.SetColor3((uint)value); }
        public SKColor Pharmacode2DColorField5 { get => new SKColor(this.engine.GetColor4()); set => this.engine.SetColor4((uint)value); }
        public SKColor Pharmacode2DColorField6 { get => new SKColor(this.engine.GetColor5()); set => this.engine.SetColor5((uint)value); }
        public SKColor Pharmacode2DColorField7 { get => new SKColor(this.engine.GetColor6()); set => this.engine.SetColor6((uint)value); }
        public SKColor Pharmacode2DColorField8 { get => new SKColor(this.engine.GetColor7()); set => this.engine.SetColor7((uint)value); }

        #endregion
    }
}
