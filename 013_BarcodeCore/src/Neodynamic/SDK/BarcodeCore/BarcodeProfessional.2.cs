namespace Neodynamic.SDK.BarcodeCore
{
    using System;

    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Runtime.Versioning;
    using System.Text.RegularExpressions;

    
    
    /// <summary>
    /// Represents the Barcode Professional for .NET
    /// </summary>
    public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
    {
        /// <summary>
        /// Gets or sets the width of each module in Inches (i.e. dots size).
        /// </summary>
        /// <value>The module size.</value>
        public double DataMatrixModuleSize
        {
            get { return this.engine.GetDataRowHeight(); }
            set
            {
                // The negated comparison rejects NaN as well as zero and negative sizes, because
                // NaN > 0 is false. A plain value <= 0 test would let NaN through to the engine.
                if (!(value > 0))
                {
                    throw new ArgumentException(ResourceStrings.LookupString(641623228));
                }
                else
                {
                    this.engine.SetDataRowHeight(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets whether to process or not the Tilde characters (ASCII 126).
        /// If set to True then Tilde characters (i.e. ~) are processed otherwise are processed as regular characters.
        /// Default is False to not process Tilde chars.
        /// </summary>
        public bool DataMatrixProcessTilde { get { return this.engine.GetShowHumanReadable(); } set { this.engine.SetShowHumanReadable(value); } }

        /// <summary>
        /// Gets or sets whether to show or not the checksum numbers in the human readable section.
		/// If set to True then the checksum is displayed when the DisplayCode property is set to True, otherwise the check digits are not displayed for any barcode.
        /// Default is set to True.
        /// </summary>
        public bool DisplayChecksum { get { return this.engine.GetItalic(); } set { this.engine.SetItalic(value); } }

        /// <summary>
        /// Gets or sets whether to show or not human readable text for the barcode.
        /// Default is True.
        /// </summary>
        public bool DisplayCode { get { return this.engine.GetShowBorder(); } set { this.engine.SetShowBorder(value); } }

        /// <summary>
        /// Gets or sets whether to display or not the light margin position indicator (the > or < symbols) along with the code.
        /// </summary>
        public bool DisplayLightMarginIndicator { get { return this.engine.GetCompactMode(); } set { this.engine.SetCompactMode(value); } }

        /// <summary>
        /// Gets or sets whether to show or not Start/Stop ASCII characters along with the human readable text at the bottom of the barcode. Note
        /// that this a text representation of the barcode's delimitors, the delimitors themseleves are still included in the barcode's symbol, regardless
        /// of the value assigned to this property.
        /// Note: This property is to ONLY display in the human readable. it has no meaning or effect on non-iCode barcode symbologies.
        /// Default: False.
        /// </summary>
        public bool DisplayStartStopChar { get { return this.engine.GetEnableCheckDigit(); } set { this.engine.SetEnableCheckDigit(value); } }

        /// <summary>
        /// Gets or sets an EanUpcSupplement object that represents a 2-digit or 5-digit supplement bar code (EAN or UPC) that will be placed to
        /// the right of the main barcode. 
        /// After a supplement barcode is added to the barcode, it can be removed by passing Null to this property.
        /// </summary>
		public Supplement EanUpcSupplement { get { return this.engine.GetSupplement(); } set { this.engine.SetSupplement(value); } }

        /// <summary>
        /// Gets or sets a string that represents a valid 2 or 5 digits supplement bar code according the EAN or UPC standards.
        /// </summary>
        public string EanUpcSupplementCode
        {
            get { return this.engine.GetSecondaryText(); }
            set
            {
                // A value that matches the supplement pattern is normalized before it is stored. A
                // value that fails the pattern but is empty is replaced by the looked-up default
                // text, which goes through the same normalization, so the engine receives
                // normalized text on both paths. Any other non-matching value is rejected and the
                // stored text is left unchanged.
                if (Regex.IsMatch(value, ResourceStrings.LookupString(641605411)))
                    this.engine.SetSecondaryText(NormalizeSupplementText(value));
                else
                    if (string.IsNullOrEmpty(value))
                        this.engine.SetSecondaryText(NormalizeSupplementText(ResourceStrings.LookupString(641607822)));
                    else
                        throw new ArgumentException(ResourceStrings.LookupString(641623183));					
            }
        }

        /// <summary>
        /// Gets or sets the horizontal separation space of the supplement bar code.
        /// </summary>
        public double EanUpcSupplementSeparation { get { return this.engine.GetBarHeight(); } set { this.engine.SetBarHeight(value); } }

		/// <summary>
		/// Gets or sets the top margin of the supplement bar code.
		/// </summary>
		public double EanUpcSupplementTopMargin { get { return this.engine.GetBarHeightFactor(); } set { this.engine.SetBarHeightFactor(value); } }

		/// <summary>
        /// Gets or sets whether printing Extended 3 of 9. 
        /// If set to true then encoding on text takes whole character set of 128 ASCII characters. If set to false then encoding on text takes only ASCII capital letters, numbers and _+%*
        /// Default is False.
        /// </summary>
        public bool Extended { get { return this.engine.GetUseExtendedMode(); } set { this.engine.SetUseExtendedMode(value); } }

        /// <summary>
        /// Gets or sets whether to add or not, the EAN/UPC perpendicular guard bars that extend (depending on the value set to the GuardBarHeight property)
        /// from the main and supplement barcodes.
        /// </summary>
        public bool GuardBar { get { return this.engine.GetShowBelowText(); } set { this.engine.SetShowBelowText(value); } }

        /// <summary>
        /// Gets or sets the height in Inches of the EAN/UPC extended perpendicular guard bars. If the GuardBar property is false the value in this property is ignored.
        /// </summary>
        public double GuardBarHeight { get { return this.engine.GetExtraSpacing(); } set { this.engine.SetExtraSpacing(value); } }

		/// <summary>
		/// Gets or sets the height of the barcode in Inches.
		/// </summary>
		public double Height { get { return this.engine.GetGap(); } set { if (value > 0) { this.engine.SetGap(value); } else { throw new ArgumentException(ResourceStrings.LookupString(641623228)); } } }

        /// <summary>
        /// Gets or sets whether to format the human readable text according the HIBC standards.
        /// As barcode specifications state, all Labeler Identification Codes (LIC) shall be preceded by a plus (+) and HIBC has extended the use of the (+) to precede all data characters.
        /// </summary>
        public bool HibcFormatHumanReadableText { get { return this.engine.GetShowCodeText(); } set { this.engine.SetShowCodeText(value); } }

		/// <summary>
		/// Gets or sets what it is displayed in the human redeable label, if available. By default this property is empty ("").
		/// Note that with some barcode symbologies, like Postnet, none human redeable label is available. 
		/// </summary>
		public string HumanReadableText { get { return this.engine.GetLogoText(); } set { this.engine.SetLogoText(value); } }

        /// <summary>
        /// Gets or sets an Isbt128DataStructure object containing properties for setting the data interpretation for a Codabar Extended barcode. This property must be 
		/// used when setting the Barcode's Symbology property to Isbt128Auto.
        /// </summary>
        public Isbt128DataStructure Isbt128DataStructure { get { return this.engine.GetIsbt128Structure(); } set { this.engine.SetIsbt128Structure(value); } }

        /// <summary>
        /// Gets or sets the MaxiCode mode.
        /// Valid values for this property are Mode2 or Mode3. Default is Mode2.
        /// </summary>
		public MaxiCodeModes MaxiCodeMode { get { return this.engine.GetMaxiCodeMode(); } set { this.engine.SetMaxiCodeMode(value); } }

        /// <summary>
        /// Gets or sets whether to process or not the Tilde characters (ASCII 126) for the MaxiCode data string.
        /// If set to True then Tilde characters (i.e. ~) are processed otherwise are processed as regular characters.
        /// Default is False to not process Tilde chars.
        /// </summary>
        public bool MaxiCodeProcessTilde { get { return this.engine.GetUseSecondaryMode(); } set { this.engine.SetUseSecondaryMode(value); } }

        /// <summary>
        /// Gets or sets whether to draw or not the pixel-based symbol representation. If set to True then the pixel-based symbol is drawn otherwise
		/// the polygon-based symbol is drawn (default).
        /// </summary>
		public bool MaxiCodeDrawPixelBasedSymbol { get { return this.engine.GetShowLogoBorder(); } set { this.engine.SetShowLogoBorder(value); } }

        /// <summary>
        /// Gets or sets the MaxiCode structured append symbol index.
        /// Valid values for this property must be greather than -1 (to ignore structured append). Default value is -1 (i.e. structured append mode is disabled).
        /// The value of this property is the MaxiCode structured append symbol's index. 
        /// To create a structured append MaxiCode, set both MaxiCodeSymbolIndex and MaxiCodeSymbolCount properties with values greater than 1 and maintain the
        /// value of the MaxiCodeSymbolCount property the same on every barcode, then, change the Text and Id properties to the right values to each barcode in the 
        /// structured append group.
        /// </summary>
        public int MaxiCodeSymbolIndex { get { return this.engine.GetSecondaryClass(); } set { this.engine.SetSecondaryClass(value); } }

        /// <summary>
        /// Gets or sets the MaxiCode structured append symbol count.
        /// Valid values for this property must be 2 up to 8 (to enable structured append). Default value is 0 (i.e. structured append mode is disabled).
        /// The value of this property is the number of MaxiCodes the structured append includes. 
        /// To create a structured append MaxiCode, set both MaxiCodeSymbolIndex and MaxiCodeSymbolCount properties with values greater than 1 and maintain the
        /// value of the MaxiCodeSymbolCount property the same on every barcode, then, change the Text and Id properties to the right values to each barcode in the 
        /// structured append group.
        /// </summary>
        public int MaxiCodeSymbolCount { get { return this.engine.GetTertiaryClass(); } set { this.engine.SetTertiaryClass(value); } }

        /// <summary>
        /// Gets or sets the MicroPDF417 symbol to generate.
        /// Use the values MicroPDF417_34x5 up to MicroPDF417_369x22 to specify the desired symbol version you want to generate.
        /// </summary>
		public MicroPdf417Version MicroPdf417Version { get { return this.engine.GetMicroPdfVersion(); } set { this.engine.SetMicroPdfVersion(value); } }

        /// <summary>
        /// Gets or sets the MicroQRCode symbol version to generate.
        /// Use the values MicroQRCodeVersion_M1 up to MicroQRCodeVersion_M4_L to specify the desired symbol version you want to generate.
        /// </summary>
        public MicroQRCodeVersion MicroQRCodeVersion { get { return this.engine.GetMicroQrVersion(); } set { this.engine.SetMicroQrVersion(value); } }

        /// <summary>
        /// Specifies the MSI checksum this bar code has.
        /// </summary>
        public MsiChecksum MsiChecksum { get { return this.engine.GetMsiChecksum(); } set { this.engine.SetMsiChecksum(value); } }

        /// <summary>
        /// Gets or sets the PDF417 Aspect ratio. 
        /// Valid values for this property range from 0 to 1. Default value is 0.5.
        /// A value of 0 creates a low-height symbol, a value of 1 creates a square symbol.
        /// </summary>
		public double Pdf417AspectRatio { get { return this.engine.GetPdfRowHeight(); } set { if ((value < 0) || (value > 1)) throw new ArgumentException(ResourceStrings.LookupString(641623258)); this.engine.SetPdfRowHeight(value); } }

        /// <summary>
        /// Gets or sets the number of columns of PDF417 encoded data. Specify 0 to use the encoding algorithm's default value of 30 columns. 
        /// </summary>
        public int Pdf417Columns { get { return this.engine.GetColumns(); } set { if (value <= 30 && value >= 0) { this.engine.SetColumns(value); } else { throw new ArgumentException(ResourceStrings.LookupString(641623065)); } } }

        /// <summary>
        /// Gets or sets the compaction algorithm to use or the elected one automatically by the algorithm (default).
        /// </summary>
        public Pdf417CompactionType Pdf417CompactionType { get { return this.engine.GetPdf417Compaction(); } set { this.engine.SetPdf417Compaction(value); } }

        /// <summary>
        /// Gets or sets the error correction level used for PDF417 encoding.
        /// </summary>
        public Pdf417ErrorCorrection Pdf417ErrorCorrectionLevel { get { return this.engine.GetPdf417ErrorLevel(); } set { this.engine.SetPdf417ErrorLevel(value); } }

        /// <summary>
        /// Gets or sets the Pdf417 file identifier/ file name of the current PDF417 as part of a Macro PDF417 group of barcodes.
        /// </summary>
        public string Pdf417FileId
        {
            get { return this.engine.GetMacroTrailer(); }
            set
            {
                // The value must match the shared PDF417 pattern in Pdf417Base.rp. On a mismatch
                // the exception fires before the store, so the previous file id is kept. A null
                // value makes Regex.IsMatch throw ArgumentNullException rather than the
                // ArgumentException below.
                if (!Regex.IsMatch(value, Pdf417Base.rp))
                    throw new ArgumentException(ResourceStrings.LookupString(641623135));

                this.engine.SetMacroTrailer(value);
            }
        }

        /// <summary>
        /// Gets or sets the number of rows of PDF417 encoded data. Specify 0 to use the encoding algorithm's default value.
        /// </summary>
        public int Pdf417Rows
        {
            get { return this.engine.GetRows(); }
            set
            {
                // Zero leaves the row count to the encoder. Any explicit count must lie in 3..90
                // inclusive, so 1, 2 and 91 are rejected while 3 and 90 are accepted.
                if (value == 0 || (value <= 90 && value >= 3))
                {
                    this.engine.SetRows(value);
                }
                else
                {
                    throw new ArgumentException(ResourceStrings.LookupString(641620778));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Pdf417 Macro total segment (barcodes) of the PDF417 group. Valid values ar between 0 and 99999.
        /// </summary>
        public int Pdf417SegmentCount
        {
            get { return this.engine.GetMacroSegmentIndex(); }
            set
            {
                // Only the upper bound of 99999 is tested here. Setting the count does not
                // re-check an index that is already stored. The index is validated only against
                // the count in effect when the index itself is assigned, so assign the count
                // first.
                if (value > 99999)
                    throw new ArgumentException(ResourceStrings.LookupString(641620651));

                this.engine.SetMacroSegmentIndex(value);
            }
        }

        /// <summary>
        /// Gets or sets the Pdf417 Macro current segment (barcode) index of the PDF417 group. Note that valid values are between 0 and Macro Total segments-1. 
        /// A value of -1 means this barcode is not part of a PDF417 group. Default is -1.
        /// </summary>
        public int Pdf417SegmentIndex
        {
            get { return this.engine.GetMacroFileId(); }
            set
            {
                // The count bound applies only once a positive count is set. With a count of 5 the
                // index may be 0 to 4, and 5 is rejected. With a count of 0 only the fixed range
                // below applies. This test runs before the range test, so an index that breaks
                // both rules gets this message.
                if (this.Pdf417SegmentCount > 0 && value >= this.Pdf417SegmentCount)
                    throw new ArgumentException(ResourceStrings.LookupString(641620689));

                // 99998 is the largest index, because the count cannot exceed 99999 and an index
                // must stay below the count.
                if (value < -1 || value > 99998)
                    throw new ArgumentException(ResourceStrings.LookupString(641620487));

                this.engine.SetMacroFileId(value);
            }
        }

        /// <summary>
        /// Gets or sets whether the PDF417 is encoded in truncated mode or not. Valid values are True or False. Default is False.
        /// In Truncated mode, the right row indicators and stop pattern are ommited resulting in a smaller barcode. When this mode is enabled, the value of  
        /// Pdf417ErrorCorrectionLevel depends on the error correction level in the first 4 words of the data codewords.
        /// </summary>
        public bool Pdf417Truncated
        {
            get { return this.engine.GetPdf417Truncated(); }
            set { this.engine.SetPdf417Truncated(value); }
        }

        /// <summary>
        /// Gets or sets the spacing between bars in Inches What is the space between the bars in inches. Positive values only
        /// </summary>
        public double PharmacodeBarsSpacing
        {
            get { return this.engine.GetWideWidth(); }
            set
            {
                // Uses the same negated test as the module size, so NaN, zero and negative spacing
                // are all rejected before anything is stored.
                if (!(value > 0))
                {
                    throw new ArgumentException(ResourceStrings.LookupString(641623228));
                }
                this.engine.SetWideWidth(value);
            }
        }

        /// <summary>
        /// Gets or sets the bar width in Inches for a one bit in the Pharmacode barcode, must large than PharmacodeThinBarWidth
        /// </summary>
        public double PharmacodeThickBarWidth
        {
            get { return this.engine.GetNarrowWidth(); }
            set
            {
                // Only positivity is checked here, and NaN fails it too. A rejected value leaves
                // the previously stored width in place, because the exception is thrown before the
                // setter call.
                if (!(value > 0))
                {
                    throw new ArgumentException(ResourceStrings.LookupString(641623228));
                }
                this.engine.SetNarrowWidth(value);
            }
        }

        /// <summary>
        /// Gets or sets the bar width in Inches A.K.A Minimum bar width for symbol integrity.
        /// </summary>
        public double PharmacodeThinBarWidth
        {
            get { return this.engine.GetElementWidth(); }
            set
            {
                // Uses the same NaN-rejecting positivity test as the other Pharmacode widths, and
                // a failing value never reaches the engine.
                if (!(value > 0))
                {
                    throw new ArgumentException(ResourceStrings.LookupString(641623228));
                }
                this.engine.SetElementWidth(value);
            }
        }

    }
}
