using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.ComponentModel.Design;
using SkiaSharp;
using System.Text;

namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Represents a Barcode image generator. Use this to integrate a barcode in your .NET Standard applications.
    /// </summary>
    [Serializable()]
    [Description("Neodynamic Barcode Professional allows you to quickly and easily add barcodes into any .NET Standard applications.")]
    public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
    {

        /// <summary>
        /// Only this constructor sets Extended; the deserialization constructor below leaves it to
        /// whatever DeserializeFields restores.
        /// </summary>
        public BarcodeProfessional()
        {

            Extended = true;

        }


        //Deserialization Constructor.
        protected BarcodeProfessional(SerializationInfo info, StreamingContext context)
        {
            // All state comes from the serialized data here, so defaults set by the parameterless
            // constructor are not applied on this path.
            DeserializeFields(info, context);
        }

        /// <summary>
        /// Static, so the licence owner is shared by every instance in the process; setting it on
        /// one barcode affects all of them.
        /// </summary>
        private static string DefaultCaption = string.Empty;
        private static string DefaultNote = string.Empty;

        //Special Characters (Reference: GS1-128 Encoding Spec)
        public const char FNC1 = (Char)200;
        public const char AI2 = (Char)202;
        public const char AI3 = (Char)203;
        public const char AI4 = (Char)204;
        public const char AI5 = (Char)205;
        /// <summary>
        /// GS, RS and EOT are the standard ASCII control codes 29, 30 and 4.
        /// </summary>
        public const char GS = (Char)29; // Group Separator ({GS})
        public const char RS = (Char)30; // Record Separator ({RS})
        public const char EOT = (Char)4; // End Of Transmission

        //Code 128 special characters (FNCs)
        public const char CODE128_FNC1 = (char)300;
        public const char CODE128_FNC2 = (char)301;
        public const char CODE128_FNC3 = (char)302;
        public const char CODE128_FNC4 = (char)303;

        internal int BitmapWidth;
        internal int BitmapHeight;
        private Rotate Orientation;
        private float ScaleFactor;
        private bool IsDirty;

        /// <summary>
        /// Almost every public property reads and writes this settings object, so it holds the real
        /// state; this class keeps only a few fields of its own.
        /// </summary>
        private BarcodeSettings engine = new BarcodeSettings();
        private BarcodeRenderer renderer = new BarcodeRenderer();

        private bool autoSize = true;
        private PointD layout = new PointD(0d, 0d);
        /// <summary>
        /// Default is 96 pixels per inch.
        /// </summary>
        private float dpi = 96f; //In pixels - default screen resolution
        private bool transparentBackground = true;

        /// <summary>
        /// Element name and prefix share one resource key, and format name and type name share
        /// another, so changing one key changes both members.
        /// </summary>
        internal string xmlNamespace = ResourceStrings.GetString(641623319);
        internal string xmlElementName = ResourceStrings.GetString(641623421);
        internal string xmlPrefix = ResourceStrings.GetString(641623421);
        internal string xmlFormatName = ResourceStrings.GetString(641623374);
        internal string xmlTypeName = ResourceStrings.GetString(641623374);

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Binary serialization writes the same values that the deserialization constructor
            // reads back.
            AddSerializedValues(info, context);
        }

        public XmlSchema GetSchema()
        {
            // IXmlSerializable expects null here; the XML shape is defined entirely by ReadXml and
            // WriteXml.
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            ReadBarcodeSettingsXml(reader);
        }

        public void WriteXml(XmlWriter writer)
        {
            SerializeSettings(writer);
        }

        /// <summary>
        /// Licensed organization/user name
        /// </summary>
        public static string LicenseOwner
        {
            // Static and process-wide, like LicenseOwner.
            get
            {
                return DefaultCaption;
            }
            set
            {
                DefaultCaption = value;
            }
        }

        /// <summary>
        /// License Key
        /// </summary>
        public static string LicenseKey
        {
            get
            {
                return DefaultNote;
            }
            set
            {
                DefaultNote = value;
            }
        }

        #region General

        /// <summary>
        /// Indicates whether to append the Checksum character to the supplied code (true) or not (false).
        /// </summary>
        public bool AddChecksum
        {
            // The value is kept in the settings slot accessed through GetAutoSize/SetAutoSize, so
            // anything else reading that slot sees this flag.
            get
            {
                return engine.GetAutoSize();
            }
            set
            {
                engine.SetAutoSize(value);
            }
        }

        /// <summary>
        /// Gets or sets whether anti alias (true) is enabled or not (false). 
        /// </summary>
        public bool AntiAlias
        {
            get
            {
                // The value is kept in the settings slot accessed through GetReversed/SetReversed.
                return engine.GetReversed();
            }
            set
            {
                engine.SetReversed(value);
            }
        }

        /// <summary>
        /// Indicates whether the barcode image has to be re-generated when changing certain properties at runtime. When True (by default), the barcode image will re-generated as you change specific properties. Otherwise, the barcode image must be explicitly re-created by calling one of the SaveXxxx/GetImageStreamXxxx methods.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                return autoSize;
            }
            // Kept on this object rather than in the settings object. Assigning the current value
            // has no effect.
            set
            {
                if (autoSize != value)
                {
                    autoSize = value;
                }
            }
        }

        /// <summary>
        /// Aztec code error correction percentage.
        /// </summary>
        public int AztecCodeErrorCorrection
        {
            get
            {
                // The value is kept in the settings slot accessed through
                // GetModuleCount/SetModuleCount.
                return engine.GetModuleCount();
            }
            set
            {
                engine.SetModuleCount(value);
            }
        }

        /// <summary>
        /// Indicates the format of the Aztec encoded symbol.
        /// </summary>
        public AztecCodeFormat AztecCodeFormat
        {
            get
            {
                return engine.GetAztecFormat();
            }
            set
            {
                engine.SetAztecFormat(value);
            }
        }

        /// <summary>
        /// Gets or sets the horizontal and vertical size of an Aztec code module.
        /// </summary>
        public double AztecCodeModuleSize
        {
            get
            {
                return engine.GetSeparatorSize();
            }
            set
            {
                // The value > 0 test rejects zero, negatives and NaN alike.
                if (value > 0)
                    engine.SetSeparatorSize(value);
                else
                    throw new ArgumentException(ResourceStrings.GetString(641623228));

            }
        }

        /// <summary> 
        /// Gets or sets the Rune value to be encoded in Aztec Rune.
        /// </summary>
        public int AztecCodeRune
        {
            get
            {
                // The value is kept in the settings slot accessed through
                // GetMaxCapacity/SetMaxCapacity.
                return engine.GetMaxCapacity();
            }
            set
            {
                engine.SetMaxCapacity(value);
            }
        }

        /// <summary>
        /// Gets or sets the RGB Color of the area behind of the barcode.
        /// </summary>
        public SKColor BackColor
        {
            get
            {
                return engine.GetBackgroundColor();
            }
            set
            {
                engine.SetBackgroundColor(value);
            }
        }

        /// <summary>
        /// Gets or sets the space in between of the barcode text (code or numbers) or graphic symbol (2D barcode) respect to the image border.
        /// </summary>
        public Margin BarcodePadding
        {
            get
            {
                return engine.GetQuietZone();
            }
            set
            {
                engine.SetQuietZone(value);
            }
        }

        /// <summary>
        /// Specifies the scale of the values. The units of measure used to represent all the size properties (e.g. BarcodePadding, Barheight, etc.).
        /// </summary>
        public BarcodeUnit BarcodeUnit
        {
            get
            {
                return engine.GetUnit();
            }
            // The old unit must be read before SetUnit overwrites it, because ConvertUnits needs
            // both units to rescale the stored sizes. Reversing these two lines would convert from
            // the new unit to itself. Assigning the current unit still calls ConvertUnits, with
            // equal arguments.
            set
            {
                ConvertUnits(engine.GetUnit(), value);
                engine.SetUnit(value);
            }
        }

        /// <summary>
        /// Gets or sets the RGB Color of bars in the barcode symbol.
        /// </summary>
        public SKColor BarColor
        {
            get
            {
                // Bar colour is kept in the settings slot accessed through
                // GetTextColor/SetTextColor. The text colour is kept separately, under
                // TextForeColor.
                return engine.GetTextColor();
            }
            set
            {
                engine.SetTextColor(value);
            }
        }

        /// <summary>
        /// Gets or sets the barheight of the barcode symbol when 1D linear symbologies.
        /// In 2D symbologies such as DataMatrix, Maxicode or QR, this property represents the height of each element in the symbol.
        /// </summary>
        public double BarHeight
        {
            get
            {
                return engine.GetSpacing();
            }
            set
            {
                // Zero, negatives and NaN all throw, so the stored height is always positive.
                if (value > 0)
                    engine.SetSpacing(value);
                else
                    throw new ArgumentException(ResourceStrings.GetString(641623228));
            }
        }

        /// <summary>
        /// Gets or sets the ratio between narrow and wide elements
        /// In Code 2 of 5 it represents the ratio between narrow and wide elements.
        /// In Code 3 of 9 and Codabar it represents the ratio between wide and narrow elements.
        /// </summary>
        public double BarRatio
        {
            get
            {
                return engine.GetScale();
            }
            set
            {
                // Zero, negatives and NaN all throw. The ratio is only stored; how it is read for
                // each symbology is up to the renderer.
                if (value > 0)
                    engine.SetScale(value);
                else
                    throw new ArgumentException(ResourceStrings.GetString(641623228));
            }
        }

        /// <summary>
        /// Gets or sets the width of the elements comprising the barcode (e.g. 0.3mm) or the magnification value of a 2D barcode
        /// </summary>
        public double BarWidth
        {
            get
            {
                return engine.GetModuleWidth();
            }
            set
            {
                // Zero, negatives and NaN all throw.
                if (value > 0)
                    engine.SetModuleWidth(value);
                else
                    throw new ArgumentException(ResourceStrings.GetString(641623228));
            }
        }

        /// <summary>
        /// Gets or sets the value used to adjust the width of bars and gaps in the barcode image.
        /// </summary>
        /// <remarks>
        /// If the BarWithAdjustment is a positive value, the barcode symbol will be <b>expanded</b> on both of its sides, whereas if the BarWidthAdjustment is a negative value, the barcode symbol will be <b>shrank</b>.
        /// </remarks>
        public double BarWidthAdjustment
        {
            get
            {
                // No range check is made here, because negative values are meaningful: they shrink
                // the bars, as the remarks describe.
                return engine.GetResolution();
            }
            set
            {
                engine.SetResolution(value);
            }
        }

        /// <summary>
        /// Indicates the bearer bar style
        /// </summary>
        public BearerBarStyle BearerBarStyle
        {
            get
            {
                return engine.GetBearerBar();
            }
            set
            {
                engine.SetBearerBar(value);
            }
        }

        /// <summary>
        /// Gets the size of the bearer bars. 
        /// </summary>
        public double BearerBarWidth
        {

            get
            {
                return engine.GetBearerBarWidth();
            }
            set
            {
                // Zero and negative widths throw before anything is stored, so a rejected value
                // leaves the previous width in place.
                if (value <= 0)
                    throw new ArgumentException(ResourceStrings.GetString(641623228));
                engine.SetBearerBarWidth(value);
            }
        }

        /// <summary>
        /// Gets or sets the typeface (font name and font style) to be used in rendering all the characters that comprise the barcode.
        /// </summary>
        public SKTypeface Font
        {
            get
            {
                return engine.GetTypeface();
            }
            set
            {
                engine.SetTypeface(value);
            }
        }

        /// <summary>
        /// Gets or sets the barcode's text font size in points.
        /// </summary>
        public float FontSizeInPoints
        {
            get
            {
                // The value is kept in the settings slot accessed through
                // GetLineWidth/SetLineWidth and is passed on without validation.
                return engine.GetLineWidth();
            }
            set
            {
                engine.SetLineWidth(value);
            }
        }

        /// <summary>
        /// Gets or sets the RGB Color of the barcode data characters
        /// </summary>
        public SKColor ForeColor
        {
            get
            {
                return engine.GetForegroundColor();
            }
            set
            {
                engine.SetForegroundColor(value);
            }
        }

        /// <summary>
        /// Indicates the font used for the text portion of the barcode.
        /// </summary>
        /// <remarks>
        /// This has effect when the barcode displays data and also a text section (e.g. Codabar symbol)
        /// </remarks>
        public SKTypeface TextFont
        {
            get
            {
                // The text typeface is kept separately from Font, so the two can differ.
                return engine.GetLogoTypeface();
            }
            set
            {
                engine.SetLogoTypeface(value);
            }
        }

        /// <summary>
        /// Gets or sets the text font size in points for the barcode's text (e.g. Codabar text size).
        /// </summary>
        public float TextFontSizeInPoints
        {
            get
            {
                return engine.GetFontSize();
            }
            set
            {
                engine.SetFontSize(value);
            }
        }

        /// <summary>
        /// Gets or sets the RGB Color of the human-readable barcode's text
        /// </summary>
        public SKColor TextForeColor
        {
            get
            {
                return engine.GetLogoColor();
            }
            set
            {
                engine.SetLogoColor(value);
            }
        }

        /// <summary>
        /// Indicates whether the barcode font is underlined (true) or not (false). 
        /// </summary>
        public bool FontUnderline
        {
            get
            {
                // The value is kept in the settings slot accessed through
                // GetDrawFinder/SetDrawFinder.
                return engine.GetDrawFinder();
            }
            set
            {
                engine.SetDrawFinder(value);
            }
        }

        /// <summary>
        /// Indicates whether the barcode's text is underlined (true) or not (false). 
        /// </summary>
        /// <remarks>
        /// This applies only for Codabar text. 
        /// </remarks>
        public bool TextFontUnderline
        {
            get
            {
                // The value is kept in the settings slot accessed through
                // GetDrawBorder/SetDrawBorder.
                return engine.GetDrawBorder();
            }
            set
            {
                engine.SetDrawBorder(value);
            }
        }

        /// <summary>
        /// Indicates whether the barcode font is striked out (true) or not (false). 
        /// </summary>
        public bool FontStrikeout
        {
            get
            {
                // The value is kept in the settings slot accessed through
                // GetUseInverse/SetUseInverse.
                return engine.GetUseInverse();
            }
            set
            {
                engine.SetUseInverse(value);
            }
        }

        /// <summary>
        /// Indicates whether the barcode's text is striked out (true) or not (false).
        /// </summary>
        /// <remarks>
        /// This applies only for Codabar text. 
        /// </remarks>
        public bool TextFontStrikeout
        {
            get
            {
                // The value is kept in the settings slot accessed through GetMirror/SetMirror.
                return engine.GetMirror();
            }
            set
            {
                engine.SetMirror(value);
            }
        }

        /// <summary>
        /// Gets or sets the RGB Color of the border of the barcode image
        /// </summary>
        public SKColor BorderColor
        {
            get
            {
                return engine.GetBorderColor();
            }
            set
            {
                engine.SetBorderColor(value);
            }
        }

        /// <summary>
        /// Gets or set the width of the border around of the barcode image
        /// </summary>
        public double BorderWidth
        {
            get
            {
                // Border width is kept in the settings slot accessed through GetIndent/SetIndent
                // and is passed on without a range check.
                return engine.GetIndent();
            }
            set
            {
                engine.SetIndent(value);
            }
        }

        /// <summary>
        /// Gets or sets the bottom margin that surrounds the barcode symbol (graphical representation of the code enconded).
        /// </summary>
        [Obsolete("Use QuietZone property instead.")]
        public double BottomMargin
        {
            get
            {
                // The value is read from the text margin held by the settings object, not from
                // BarcodePadding.
                return engine.GetTextMargin().Bottom;
            }
            set
            {
                Margin Padding = engine.GetTextMargin();
                Padding.Bottom = value;
            }
        }

        #endregion

        #region Codabar

        /// <summary>
        /// Gets or set Codabar Start Character (a, b, c, W, X, Y, Z).
        /// </summary>
        public CodabarStartStopChar CodabarStartChar
        {
            get
            {
                return engine.GetCodabarStart();
            }
            set
            {
                engine.SetCodabarStart(value);
            }
        }

        /// <summary>
        /// Gets or set Codabar Stop Character (a, b, c, W, X, Y, Z).
        /// </summary>
        public CodabarStartStopChar CodabarStopChar
        {
            get
            {
                return engine.GetCodabarStop();
            }
            set
            {
                engine.SetCodabarStop(value);
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// Gets or set the text (code or data) that will be encoded in the barcode symbol.
        /// </summary>
        public string Code
        {
            get
            {
                return engine.GetLabel();
            }
            // The value is passed on unchanged, so the special characters declared above can be
            // embedded in it directly.
            set
            {
                engine.SetLabel(value);
            }
        }

        #endregion

        #region Code128

        /// <summary>
        /// Set or get the whether to encode data using Full (Code128B) or Partial (Code128C) character set.
        /// </summary>
        public Code128 Code128CharSet
        {
            get
            {
                return engine.GetCode128Options();
            }
            set
            {
                engine.SetCode128Options(value);
            }
        }

        #endregion

        #region Code16k

        /// <summary>
        /// Gets or sets the encodation mode used to encode the input data
        /// </summary>
        public Code16k Code16kMode
        {
            get
            {
                return engine.GetCode16kOptions();
            }
            set
            {
                engine.SetCode16kOptions(value);
            }
        }

        #endregion

        #region General

        /// <summary>
        /// Gets or sets how the barcode symbol should be aligned within the barcode image: Left, Right or Center.
        /// </summary>
        public Alignment CodeAlignment
        {
            get
            {
                // Alignment is kept in the settings slot accessed through
                // GetBottomAlignment/SetBottomAlignment.
                return engine.GetBottomAlignment();
            }
            set
            {
                engine.SetBottomAlignment(value);
            }
        }

        #endregion

        #region DataMatrix

        /// <summary>
        /// Gets or sets the encodation used to encode the data in a DataMatrix symbol.
        /// </summary>
        public DataMatrixEncoding DataMatrixEncoding
        {
            get
            {
                return engine.GetDataMatrixEncoding();
            }
            set
            {
                engine.SetDataMatrixEncoding(value);
            }
        }

        /// <summary>
        /// Gets or sets the format (size) of the DataMatrix symbol.
        /// </summary>
        public DataMatrixFormat DataMatrixFormat
        {
            get
            {
                return engine.GetDataMatrixFormat();
            }
            set
            {
                engine.SetDataMatrixFormat(value);
            }
        }

        #endregion
    }
}
