/*
 * Holds the options for drawing one barcode and turns them into a configured symbol object.
 * Callers change options through paired Get and Set methods, many of which raise the shared
 * showHumanText flag when the stored value actually changes. BuildBarcode reads the options, picks
 * and configures the symbol class for the chosen symbology, asks it to create its bars, and stores
 * the resulting shape bounds, label text and extra properties back on this object. Static helpers
 * compute and check GS1, Luhn, ISBN, ISSN and ISMN style check characters, both for the build step
 * and for outside callers. ValidateKey runs at the start of each build and sets IsRendered.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;
using SkiaSharp;

/// <summary>
/// An instance carries state from one build to the next. BuildBarcode rewrites label and data in
/// place, and two symbology branches change enableCheckDigit and bearerBarWidth through their
/// setters. Reusing an instance therefore keeps those effects until a caller resets them.
/// </summary>
internal sealed class BarcodeSettings
{
	/// <summary>
	/// Formatted in place by BuildBarcode when textFormat is non-empty, with rawData keeping the
	/// value it came from. No symbol branch reads it, so the formatting only changes what GetData
	/// returns.
	/// </summary>
	private string data;
	/// <summary>
	/// The text most branches of BuildBarcode pass to SetText; the UspsFim and UspsHorizontalBars
	/// branches never read it. When headerFormat is non-empty it is replaced in place by the
	/// formatted string before the switch runs.
	/// </summary>
	private string label;
	private SKColor backgroundColor;
	private SKColor foregroundColor;
	private SKColor textColor;
	/// <summary>
	/// Stored and returned only; BuildBarcode does not read it.
	/// </summary>
	private float lineWidth;
	/// <summary>
	/// Main bar height in the current unit. BuildBarcode converts it with Inches, and
	/// ApplyBarHeight adds twice bearerBarWidth to it when bearer bars apply.
	/// </summary>
	private double spacing;
	/// <summary>
	/// Converted to inches and passed as the module width by ApplyWidths and by the branches that
	/// set the width directly.
	/// </summary>
	private double moduleWidth;
	/// <summary>
	/// Passed unconverted as the wide ratio, either by ApplyWidths or by the branches that call
	/// SetWideRatio themselves.
	/// </summary>
	private double scale;
	private Rotate rotation;
	private bool showBorder;
	private Alignment topAlignment;
	private Alignment bottomAlignment;
	private double indent;
	private SKColor borderColor;
	private bool autoSize;
	private double padding;
	private double gap;
	private double textSpacing;
	private double bearerBarGap;
	private bool showBelowText;
	private double extraSpacing;
	private bool reversed;
	private bool italic;
	private double guardHeight;
	private double guardWidth;
	private double tallGuard;
	private BearerBarStyle bearerBar;
	private double bearerBarWidth;
	/// <summary>
	/// Unit that Inches reads each time it converts a length. It keeps the enum's default value
	/// until SetUnit is called.
	/// </summary>
	private BarcodeUnit unit;
	/// <summary>
	/// Converted with Inches and passed to SetBearing on whichever symbol the build chose, after
	/// the switch has run.
	/// </summary>
	private double resolution;
	/// <summary>
	/// Bar geometry from the last successful build. GetCanvas creates an empty one on demand when
	/// none has been set.
	/// </summary>
	private ShapeBounds canvas;
	private CodabarStartStopChar codabarStart;
	private CodabarStartStopChar codabarStop;
	private Code128 code128Options;
	private Code16k code16kOptions;
	private DataMatrixFormat dataMatrixFormat;
	private DataMatrixEncoding dataMatrixEncoding;
	private Supplement supplement;
	private UpcE upcEOptions;
	private int columns;
	private int rows;
	private Pdf417CompactionType pdf417Compaction;
	private bool pdf417Truncated;
	private bool compactMode;
	private QRCodeEncoding qrEncoding;
	private QRCodeVersion qrVersion;
	private MicroQRCodeVersion microQrVersion;
	private FIM fimType;
	private TelepenEncoding telepenEncoding;
	private AztecCodeFormat aztecFormat;
	private int macroFileId;
	private int macroSegmentIndex;
	private double pdfRowHeight;
	private MicroPdf417Version microPdfVersion;
	private Isbt128DataStructure isbt128Structure;
	private bool hideText;
	private bool showHumanReadable;
	private MsiChecksum msiChecksum;
	private bool useSecondaryMode;
	private double quietZoneWidth;
	private bool wrapText;
	/// <summary>
	/// Left offset in inches. Each build first resets it to the converted left text margin, and
	/// ApplyFrameEdge adds the bearer width when the Frame style applies.
	/// </summary>
	internal double LeftEdge;
	/// <summary>
	/// Cleared at the start of each build and set only by the EAN-13, EAN-8, UPC-A and UPC-E
	/// branches, whether or not a supplement was chosen.
	/// </summary>
	internal bool HasSupplement;
	/// <summary>
	/// Cleared at the start of each build and set only inside ApplyBarHeight, when a non-default
	/// bearer style with a positive width is applied.
	/// </summary>
	internal bool HasBearerBar;
	private bool showChecksum;
	private bool showNumbers;
	private bool uppercase;
	private bool includeFnc1;
	private HanXinCodeEncoding hanXinEncoding;
	private HanXinCodeErrorCorrectionLevel hanXinErrorLevel;
	private HanXinCodeVersion hanXinVersion;
	private ItfHmark itfHmarkTop;
	private ItfHmark itfHmarkBottom;
	private bool useHmarkBorder;
	private LogoPosition logoPosition;
	private bool showLogo;
	private int dotCodeColumns;
	private int dotCodeRows;
	private bool useStrictMode;
	private DotCodeModuleShape dotCodeShape;
	private double dotCodeDotSize;
	private bool hideQuietZone;
	private bool drawFinder;
	private bool drawBorder;
	private bool useInverse;
	private bool mirror;
	private bool showGuideBars;
	private bool forceUppercase;
	private double artModuleWidth;
	private double artModuleHeight;
	private RectMicroQRCodeVersion rectMicroQrVersion;
	private QRCodeMask qrMask;
	private ArtModuleShape artModuleShape;
	private ArtFinderShape artFinderShape;
	/// <summary>
	/// Copied to the MaxiCode symbol's BorderMargin, and only when showLogoBorder is true.
	/// </summary>
	internal float ArtMargin;
	/// <summary>
	/// Default text typeface, created from a family name held in the resource strings. BuildBarcode
	/// does not read it.
	/// </summary>
	private SKTypeface typeface = SKTypeface.FromFamilyName(ResourceStrings.LookupString(641625171), SKTypefaceStyle.Normal);
	private bool showBorders = true;
	private bool showHumanText = true;
	private Symbology symbology = Symbology.Code39;
	private bool enableCheckDigit = true;
	private bool useExtendedMode = true;
	private double barHeight = 0.15;
	private double barHeightFactor = 0.15;
	private string secondaryText = ResourceStrings.LookupString(641607822);
	private Pdf417ErrorCorrection pdf417ErrorLevel = Pdf417ErrorCorrection.Level2;
	private QRCodeErrorCorrectionLevel qrErrorLevel = QRCodeErrorCorrectionLevel.M;
	private string encodingText = ResourceStrings.LookupString(641613732);
	private int rowHeight = 10;
	private double finderSize = 0.0417;
	private double dataRowHeight = 0.0417;
	private double separatorSize = 0.0417;
	private double elementWidth = 0.0208;
	private double narrowWidth = 0.0625;
	private double wideWidth = 0.0417;
	private int moduleCount = 23;
	/// <summary>
	/// Passed unchanged to the plain Aztec branch only. The HIBC and GS1 Aztec branches do not pass
	/// a capacity at all.
	/// </summary>
	private int maxCapacity = -1;
	private string macroTrailer = ResourceStrings.LookupString(641612626);
	private string secondaryData = ResourceStrings.LookupString(641613732);
	private bool showCodeText = true;
	private Margin quietZone = new Margin(0d);
	private SKColor logoColor = SKColors.Black;
	private SKTypeface logoTypeface = SKTypeface.FromFamilyName(ResourceStrings.LookupString(641625171), SKTypefaceStyle.Normal);
	private float fontSize = 8f;
	private string logoText = string.Empty;
	/// <summary>
	/// SetStructureSize keeps it even and between 2 and 22. The expanded stacked DataBar branch
	/// uses it as the column count.
	/// </summary>
	private int structureSize = 4;
	private MaxiCodeModes maxiCodeMode = MaxiCodeModes.Mode4;
	private int secondaryClass = 1;
	private int tertiaryClass = 1;
	private string content = ResourceStrings.LookupString(641613732);
	private int symbolColumns = 1;
	private int symbolRows = 1;
	private string processTag = ResourceStrings.LookupString(641604464);
	private string formatText = string.Empty;
	private string suffixText = string.Empty;
	/// <summary>
	/// Label read back from the symbol after CreateBars. It stays empty until the first build
	/// completes.
	/// </summary>
	internal string RenderedText = string.Empty;
	/// <summary>
	/// When null or empty, ValidateKey reports true without consulting TrialValidator.
	/// </summary>
	internal string ValidationData = string.Empty;
	/// <summary>
	/// Handed to TrialValidator.IsInvalidLicense together with ValidationData.
	/// </summary>
	internal string ValidationKey = string.Empty;
	private Margin textMargin = new Margin(0.1, 0d, 0.1, 0d);
	private string header = ResourceStrings.LookupString(641613732);
	private string headerFormat = string.Empty;
	private string textFormat = string.Empty;
	private string footer = ResourceStrings.LookupString(641613732);
	private double contentHeight = 0.0417;
	/// <summary>
	/// BuildBarcode sets it to null first and replaces it with the symbol's properties only at the
	/// very end. If anything in between throws, it stays null.
	/// </summary>
	private Hashtable extraProperties = new Hashtable();
	private string title = string.Empty;
	private string note = string.Empty;
	private int logoWidth = 20;
	private int logoHeight = 100;
	private bool showLogoBorder = true;
	private double blockHeight = 0.0417;
	private string dotCodeText = string.Empty;
	private Pharmacode2DTriggerMark triggerMark = Pharmacode2DTriggerMark.Left;
	private Pharmacode2DColorFields colorFields = Pharmacode2DColorFields.Standard;
	/// <summary>
	/// Eight packed colour values that the Pharmacode2D branch copies, in order, into the symbol's
	/// ColorIndices slots 0 through 7. No other branch reads them.
	/// </summary>
	private uint color0 = 4284390462u;
	private uint color1 = 4290265127u;
	private uint color2 = 4283005635u;
	private uint color3 = 4293978884u;
	private uint color4 = 4280820596u;
	private uint color5 = 4288201377u;
	private uint color6 = 4291526684u;
	private uint color7 = 4286197368u;
	private int channelCount = 8;
	private double jabSpacing = 0.0417;
	private int colorCount = 8;
	private int scanRate = 1;
	private string primaryText = string.Empty;
	private string tertiaryText = string.Empty;
	private string quaternaryText = string.Empty;
	private double tlcBarWidth = 0.010416666666666666;
	private double tlcGapWidth = 0.03125;
	private Placement placement = Placement.Top;
	private double moduleBarHeight = 0.0417;
	private UltracodeErrorCorrection ultracodeErrorLevel = UltracodeErrorCorrection.Level2;
	/// <summary>
	/// Overwritten with the result of ValidateKey at the start of each build.
	/// </summary>
	internal bool IsRendered = true;
	/// <summary>
	/// rawLabel and formattedLabel let BuildBarcode undo headerFormat before applying it again.
	/// rawData and formattedData do the same for textFormat, so repeated builds never format an
	/// already formatted value.
	/// </summary>
	private string rawLabel;
	private string formattedLabel;
	private string rawData;
	private string formattedData;

	/// <summary>
	/// Sets the defaults not given at the field declarations. It writes fields directly or through
	/// colour setters that raise no flag, so showHumanText keeps its initial true.
	/// </summary>
	public BarcodeSettings()
	{
		data = string.Empty;
		SetForegroundColor(SKColors.Black);
		SetTextColor(SKColors.Black);
		lineWidth = 8f;
		spacing = 0.2;
		textSpacing = 0.2;
		bearerBarGap = 0.1;
		moduleWidth = 0.010416666666666666;
		scale = 2d;
		rotation = Rotate.None;
		label = ResourceStrings.LookupString(641625159);
		showBorder = true;
		topAlignment = Alignment.AboveCenter;
		bottomAlignment = Alignment.BelowCenter;
		indent = 0d;
		SetBorderColor(SKColors.Black);
		autoSize = true;
		padding = 1d;
		gap = 1d;
		SetBackgroundColor(SKColors.White);
		showBelowText = true;
		extraSpacing = 0.25;
		reversed = false;
		italic = true;
		tallGuard = 0.0313;
		guardHeight = 0.08;
		guardWidth = 0.0208;
		bearerBar = BearerBarStyle.None;
		bearerBarWidth = 0.05;
	}

	/// <summary>
	/// Creates an empty ShapeBounds on first use. Callers therefore never get null, whether before
	/// any build or after SetCanvas(null).
	/// </summary>
	internal ShapeBounds GetCanvas()
	{
		if (canvas == null)
		{
			canvas = new ShapeBounds();
		}
		return canvas;
	}

	internal void SetCanvas(ShapeBounds value)
	{
		canvas = value;
	}

	/// <summary>
	/// Raised by many setters whenever their value changes. No member of this class lowers it; only
	/// a caller passing false to SetShowHumanText does.
	/// </summary>
	public bool GetShowHumanText()
	{
		return showHumanText;
	}

	public void SetShowHumanText(bool value)
	{
		showHumanText = value;
	}

	public BarcodeUnit GetUnit()
	{
		return unit;
	}

	public void SetUnit(BarcodeUnit value)
	{
		unit = value;
	}

	public Margin GetQuietZone()
	{
		return quietZone;
	}

	/// <summary>
	/// Raises the flag on every call, even when the same margin is passed again, unlike the setters
	/// that compare the old and new values first.
	/// </summary>
	public void SetQuietZone(Margin value)
	{
		quietZone = value;
		SetShowHumanText(true);
	}

	public double GetResolution()
	{
		return resolution;
	}

	public void SetResolution(double value)
	{
		// The double comparison is exact, so a value that differs only in its last bit still
		// counts as a change and raises the flag.
		if (resolution != value)
		{
			resolution = value;
			SetShowHumanText(true);
		}
	}

	public string GetContent()
	{
		return content;
	}

	public void SetContent(string value)
	{
		if (content != value)
		{
			content = value;
			SetShowHumanText(true);
		}
	}

	public MsiChecksum GetMsiChecksum()
	{
		return msiChecksum;
	}

	public void SetMsiChecksum(MsiChecksum value)
	{
		if (msiChecksum != value)
		{
			msiChecksum = value;
			SetShowHumanText(true);
		}
	}

	public string GetData()
	{
		return data;
	}

	/// <summary>
	/// Stores the value without raising the flag, unlike SetLabel. A later build may replace it
	/// with its formatted form.
	/// </summary>
	public void SetData(string value)
	{
		data = value;
	}

	public string GetLabel()
	{
		return label;
	}

	public void SetLabel(string value)
	{
		// The flag rises only when the string differs by value. Setting the same text again leaves
		// it untouched.
		if (label != value)
		{
			label = value;
			SetShowHumanText(true);
		}
	}

	public SKColor GetForegroundColor()
	{
		return foregroundColor;
	}

	public void SetForegroundColor(SKColor value)
	{
		foregroundColor = value;
	}

	public SKColor GetBackgroundColor()
	{
		return backgroundColor;
	}

	public void SetBackgroundColor(SKColor value)
	{
		backgroundColor = value;
	}

	public SKColor GetTextColor()
	{
		return textColor;
	}

	public void SetTextColor(SKColor value)
	{
		textColor = value;
	}

	public float GetLineWidth()
	{
		return lineWidth;
	}

	public void SetLineWidth(float value)
	{
		lineWidth = value;
	}

	public double GetSpacing()
	{
		return spacing;
	}

	public void SetSpacing(double value)
	{
		if (spacing != value)
		{
			spacing = value;
			SetShowHumanText(true);
		}
	}

	public double GetModuleWidth()
	{
		return moduleWidth;
	}

	public void SetModuleWidth(double value)
	{
		if (moduleWidth != value)
		{
			moduleWidth = value;
			SetShowHumanText(true);
		}
	}

	public double GetScale()
	{
		return scale;
	}

	public void SetScale(double value)
	{
		if (scale != value)
		{
			scale = value;
			SetShowHumanText(true);
		}
	}

	public SKTypeface GetTypeface()
	{
		return typeface;
	}

	public void SetTypeface(SKTypeface value)
	{
		typeface = value;
	}

	public Margin GetTextMargin()
	{
		return textMargin;
	}

	public void SetTextMargin(Margin value)
	{
		// Raises the flag unconditionally. The left margin also decides LeftEdge at the next
		// build.
		textMargin = value;
		SetShowHumanText(true);
	}

	public bool GetShowBorder()
	{
		return showBorder;
	}

	public void SetShowBorder(bool value)
	{
		showBorder = value;
	}

	public Alignment GetTopAlignment()
	{
		return topAlignment;
	}

	/// <summary>
	/// Top and bottom may not hold the same alignment. When the new top equals the current bottom,
	/// SwapAlignment first moves the bottom to the mirrored position. Example: with top AboveCenter
	/// and bottom BelowCenter, setting top to BelowCenter gives bottom AboveCenter and top
	/// BelowCenter. No flag is raised.
	/// </summary>
	public void SetTopAlignment(Alignment value)
	{
		if (value.Equals(bottomAlignment))
		{
			SwapAlignment(value, ResourceStrings.LookupString(641622960));
		}
		topAlignment = value;
	}

	public Alignment GetBottomAlignment()
	{
		return bottomAlignment;
	}

	/// <summary>
	/// Mirror of SetTopAlignment. A clash with the current top makes SwapAlignment move the top to
	/// the opposite position before the new bottom is stored.
	/// </summary>
	public void SetBottomAlignment(Alignment value)
	{
		if (value.Equals(topAlignment))
		{
			SwapAlignment(value, ResourceStrings.LookupString(641622971));
		}
		bottomAlignment = value;
	}

	public double GetIndent()
	{
		return indent;
	}

	public void SetIndent(double value)
	{
		indent = value;
	}

	public SKColor GetBorderColor()
	{
		return borderColor;
	}

	public void SetBorderColor(SKColor value)
	{
		borderColor = value;
	}

	public bool GetAutoSize()
	{
		return autoSize;
	}

	public void SetAutoSize(bool value)
	{
		if (autoSize != value)
		{
			autoSize = value;
			SetShowHumanText(true);
		}
	}

	public double GetPadding()
	{
		return padding;
	}

	public void SetPadding(double value)
	{
		padding = value;
	}

	public double GetGap()
	{
		return gap;
	}

	public void SetGap(double value)
	{
		gap = value;
	}

	public double GetTextSpacing()
	{
		return textSpacing;
	}

	public void SetTextSpacing(double value)
	{
		if (textSpacing != value)
		{
			textSpacing = value;
			SetShowHumanText(true);
		}
	}

	public double GetBearerBarGap()
	{
		return bearerBarGap;
	}

	public void SetBearerBarGap(double value)
	{
		if (bearerBarGap != value)
		{
			bearerBarGap = value;
			SetShowHumanText(true);
		}
	}

	public bool GetShowBelowText()
	{
		return showBelowText;
	}

	/// <summary>
	/// Turning it on also resets the bottom alignment to BelowCenter through SetBottomAlignment.
	/// That call swaps the top to AboveCenter if the top held BelowCenter. Turning it off leaves
	/// both alignments alone.
	/// </summary>
	public void SetShowBelowText(bool value)
	{
		if (showBelowText != value)
		{
			showBelowText = value;
			if (value)
			{
				SetBottomAlignment(Alignment.BelowCenter);
			}
			SetShowHumanText(true);
		}
	}

	public double GetExtraSpacing()
	{
		return extraSpacing;
	}

	public void SetExtraSpacing(double value)
	{
		if (extraSpacing != value)
		{
			extraSpacing = value;
			SetShowHumanText(true);
		}
	}

	public bool GetReversed()
	{
		return reversed;
	}

	public void SetReversed(bool value)
	{
		reversed = value;
	}

	public bool GetItalic()
	{
		return italic;
	}

	public void SetItalic(bool value)
	{
		if (italic != value)
		{
			italic = value;
			SetShowHumanText(true);
		}
	}

	public BearerBarStyle GetBearerBar()
	{
		return bearerBar;
	}

	public void SetBearerBar(BearerBarStyle value)
	{
		if (bearerBar != value)
		{
			bearerBar = value;
			SetShowHumanText(true);
		}
	}

	public double GetBearerBarWidth()
	{
		return bearerBarWidth;
	}

	public void SetBearerBarWidth(double value)
	{
		if (bearerBarWidth != value)
		{
			bearerBarWidth = value;
			SetShowHumanText(true);
		}
	}

	public bool GetHideText()
	{
		return hideText;
	}

	public void SetHideText(bool value)
	{
		hideText = value;
	}

	public CodabarStartStopChar GetCodabarStart()
	{
		return codabarStart;
	}

	public void SetCodabarStart(CodabarStartStopChar value)
	{
		if (codabarStart != value)
		{
			codabarStart = value;
			SetShowHumanText(true);
		}
	}

	public CodabarStartStopChar GetCodabarStop()
	{
		return codabarStop;
	}

	public void SetCodabarStop(CodabarStartStopChar value)
	{
		if (codabarStop != value)
		{
			codabarStop = value;
			SetShowHumanText(true);
		}
	}

	public bool GetEnableCheckDigit()
	{
		return enableCheckDigit;
	}

	public void SetEnableCheckDigit(bool value)
	{
		if (enableCheckDigit != value)
		{
			enableCheckDigit = value;
			SetShowHumanText(true);
		}
	}

	public Code128 GetCode128Options()
	{
		return code128Options;
	}

	public void SetCode128Options(Code128 value)
	{
		if (code128Options != value)
		{
			code128Options = value;
			SetShowHumanText(true);
		}
	}

	public Symbology GetSymbology()
	{
		return symbology;
	}

	public void SetSymbology(Symbology value)
	{
		if (symbology != value)
		{
			symbology = value;
			SetShowHumanText(true);
		}
	}

	public Code16k GetCode16kOptions()
	{
		return code16kOptions;
	}

	public void SetCode16kOptions(Code16k value)
	{
		if (code16kOptions != value)
		{
			code16kOptions = value;
			SetShowHumanText(true);
		}
	}

	public bool GetUseExtendedMode()
	{
		return useExtendedMode;
	}

	public void SetUseExtendedMode(bool value)
	{
		if (useExtendedMode != value)
		{
			useExtendedMode = value;
			SetShowHumanText(true);
		}
	}

	public double GetSeparatorSize()
	{
		return separatorSize;
	}

	public void SetSeparatorSize(double value)
	{
		if (separatorSize != value)
		{
			separatorSize = value;
			SetShowHumanText(true);
		}
	}

	public double GetDataRowHeight()
	{
		return dataRowHeight;
	}

	public void SetDataRowHeight(double value)
	{
		if (dataRowHeight != value)
		{
			dataRowHeight = value;
			SetShowHumanText(true);
		}
	}

	public double GetFinderSize()
	{
		return finderSize;
	}

	public void SetFinderSize(double value)
	{
		if (finderSize != value)
		{
			finderSize = value;
			SetShowHumanText(true);
		}
	}

	public bool GetShowHumanReadable()
	{
		return showHumanReadable;
	}

	public void SetShowHumanReadable(bool value)
	{
		if (showHumanReadable != value)
		{
			showHumanReadable = value;
			SetShowHumanText(true);
		}
	}

	public DataMatrixFormat GetDataMatrixFormat()
	{
		return dataMatrixFormat;
	}

	public void SetDataMatrixFormat(DataMatrixFormat value)
	{
		if (dataMatrixFormat != value)
		{
			dataMatrixFormat = value;
			SetShowHumanText(true);
		}
	}

	public DataMatrixEncoding GetDataMatrixEncoding()
	{
		return dataMatrixEncoding;
	}

	public void SetDataMatrixEncoding(DataMatrixEncoding value)
	{
		if (dataMatrixEncoding != value)
		{
			dataMatrixEncoding = value;
			SetShowHumanText(true);
		}
	}

	public Supplement GetSupplement()
	{
		return supplement;
	}

	public void SetSupplement(Supplement value)
	{
		if (supplement != value)
		{
			supplement = value;
			SetShowHumanText(true);
		}
	}

	public double GetBarHeightFactor()
	{
		return barHeightFactor;
	}

	public void SetBarHeightFactor(double value)
	{
		if (barHeightFactor != value)
		{
			barHeightFactor = value;
			SetShowHumanText(true);
		}
	}

	public double GetBarHeight()
	{
		return barHeight;
	}

	public void SetBarHeight(double value)
	{
		if (barHeight != value)
		{
			barHeight = value;
			SetShowHumanText(true);
		}
	}

	public string GetSecondaryText()
	{
		return secondaryText;
	}

	public void SetSecondaryText(string value)
	{
		if (secondaryText != value)
		{
			secondaryText = value;
			SetShowHumanText(true);
		}
	}

	public UpcE GetUpcEOptions()
	{
		return upcEOptions;
	}

	public void SetUpcEOptions(UpcE value)
	{
		if (upcEOptions != value)
		{
			upcEOptions = value;
			SetShowHumanText(true);
		}
	}

	public int GetRows()
	{
		return rows;
	}

	public void SetRows(int value)
	{
		if (rows != value)
		{
			rows = value;
			SetShowHumanText(true);
		}
	}

	public int GetColumns()
	{
		return columns;
	}

	public void SetColumns(int value)
	{
		if (columns != value)
		{
			columns = value;
			SetShowHumanText(true);
		}
	}

	public Pdf417ErrorCorrection GetPdf417ErrorLevel()
	{
		return pdf417ErrorLevel;
	}

	public void SetPdf417ErrorLevel(Pdf417ErrorCorrection value)
	{
		if (pdf417ErrorLevel != value)
		{
			pdf417ErrorLevel = value;
			SetShowHumanText(true);
		}
	}

	public Pdf417CompactionType GetPdf417Compaction()
	{
		return pdf417Compaction;
	}

	public void SetPdf417Compaction(Pdf417CompactionType value)
	{
		if (pdf417Compaction != value)
		{
			pdf417Compaction = value;
			SetShowHumanText(true);
		}
	}

	public bool GetPdf417Truncated()
	{
		return pdf417Truncated;
	}

	public void SetPdf417Truncated(bool value)
	{
		if (pdf417Truncated != value)
		{
			pdf417Truncated = value;
			SetShowHumanText(true);
		}
	}

	public double GetGuardHeight()
	{
		return guardHeight;
	}

	public void SetGuardHeight(double value)
	{
		if (guardHeight != value)
		{
			guardHeight = value;
			SetShowHumanText(true);
		}
	}

	public double GetGuardWidth()
	{
		return guardWidth;
	}

	public void SetGuardWidth(double value)
	{
		if (guardWidth != value)
		{
			guardWidth = value;
			SetShowHumanText(true);
		}
	}

	public double GetTallGuard()
	{
		return tallGuard;
	}

	public void SetTallGuard(double value)
	{
		if (tallGuard != value)
		{
			tallGuard = value;
			SetShowHumanText(true);
		}
	}

	public bool GetShowBorders()
	{
		return showBorders;
	}

	public void SetShowBorders(bool value)
	{
		if (showBorders != value)
		{
			showBorders = value;
			SetShowHumanText(true);
		}
	}

	public bool GetCompactMode()
	{
		return compactMode;
	}

	public void SetCompactMode(bool value)
	{
		compactMode = value;
	}

	public QRCodeEncoding GetQrEncoding()
	{
		return qrEncoding;
	}

	public void SetQrEncoding(QRCodeEncoding value)
	{
		if (qrEncoding != value)
		{
			qrEncoding = value;
			SetShowHumanText(true);
		}
	}

	public QRCodeErrorCorrectionLevel GetQrErrorLevel()
	{
		return qrErrorLevel;
	}

	public void SetQrErrorLevel(QRCodeErrorCorrectionLevel value)
	{
		if (qrErrorLevel != value)
		{
			qrErrorLevel = value;
			SetShowHumanText(true);
		}
	}

	public QRCodeVersion GetQrVersion()
	{
		return qrVersion;
	}

	public void SetQrVersion(QRCodeVersion value)
	{
		if (qrVersion != value)
		{
			qrVersion = value;
			SetShowHumanText(true);
		}
	}

	public string GetEncodingText()
	{
		return encodingText;
	}

	public void SetEncodingText(string value)
	{
		if (encodingText != value)
		{
			encodingText = value;
			SetShowHumanText(true);
		}
	}

	public FIM GetFimType()
	{
		return fimType;
	}

	public void SetFimType(FIM value)
	{
		if (fimType != value)
		{
			fimType = value;
			SetShowHumanText(true);
		}
	}

	public int GetRowHeight()
	{
		return rowHeight;
	}

	public void SetRowHeight(int value)
	{
		if (rowHeight != value)
		{
			rowHeight = value;
			SetShowHumanText(true);
		}
	}

	public TelepenEncoding GetTelepenEncoding()
	{
		return telepenEncoding;
	}

	public void SetTelepenEncoding(TelepenEncoding value)
	{
		if (telepenEncoding != value)
		{
			telepenEncoding = value;
			SetShowHumanText(true);
		}
	}

	public double GetElementWidth()
	{
		return elementWidth;
	}

	public void SetElementWidth(double value)
	{
		if (elementWidth != value)
		{
			elementWidth = value;
			SetShowHumanText(true);
		}
	}

	public double GetNarrowWidth()
	{
		return narrowWidth;
	}

	public void SetNarrowWidth(double value)
	{
		if (narrowWidth != value)
		{
			narrowWidth = value;
			SetShowHumanText(true);
		}
	}

	public double GetWideWidth()
	{
		return wideWidth;
	}

	public void SetWideWidth(double value)
	{
		if (wideWidth != value)
		{
			wideWidth = value;
			SetShowHumanText(true);
		}
	}

	public AztecCodeFormat GetAztecFormat()
	{
		return aztecFormat;
	}

	public void SetAztecFormat(AztecCodeFormat value)
	{
		if (aztecFormat != value)
		{
			aztecFormat = value;
			SetShowHumanText(true);
		}
	}

	public int GetModuleCount()
	{
		return moduleCount;
	}

	public void SetModuleCount(int value)
	{
		if (moduleCount != value)
		{
			moduleCount = value;
			SetShowHumanText(true);
		}
	}

	public int GetMaxCapacity()
	{
		return maxCapacity;
	}

	public void SetMaxCapacity(int value)
	{
		if (maxCapacity != value)
		{
			maxCapacity = value;
			SetShowHumanText(true);
		}
	}

	public int GetMacroFileId()
	{
		return macroFileId;
	}

	public void SetMacroFileId(int value)
	{
		if (macroFileId != value)
		{
			macroFileId = value;
			SetShowHumanText(true);
		}
	}

	public int GetMacroSegmentIndex()
	{
		return macroSegmentIndex;
	}

	public void SetMacroSegmentIndex(int value)
	{
		if (macroSegmentIndex != value)
		{
			macroSegmentIndex = value;
			SetShowHumanText(true);
		}
	}

	public string GetMacroTrailer()
	{
		return macroTrailer;
	}

	public void SetMacroTrailer(string value)
	{
		if (macroTrailer != value)
		{
			macroTrailer = value;
			SetShowHumanText(true);
		}
	}

	public double GetPdfRowHeight()
	{
		return pdfRowHeight;
	}

	public void SetPdfRowHeight(double value)
	{
		if (pdfRowHeight != value)
		{
			pdfRowHeight = value;
			SetShowHumanText(true);
		}
	}

	public MicroPdf417Version GetMicroPdfVersion()
	{
		return microPdfVersion;
	}

	public void SetMicroPdfVersion(MicroPdf417Version value)
	{
		if (microPdfVersion != value)
		{
			microPdfVersion = value;
			SetShowHumanText(true);
		}
	}

	public Isbt128DataStructure GetIsbt128Structure()
	{
		return isbt128Structure;
	}

	public void SetIsbt128Structure(Isbt128DataStructure value)
	{
		if (isbt128Structure != value)
		{
			isbt128Structure = value;
			SetShowHumanText(true);
		}
	}

	public bool GetShowCodeText()
	{
		return showCodeText;
	}

	public void SetShowCodeText(bool value)
	{
		if (showCodeText != value)
		{
			showCodeText = value;
			SetShowHumanText(true);
		}
	}

	public SKColor GetLogoColor()
	{
		return logoColor;
	}

	public void SetLogoColor(SKColor value)
	{
		logoColor = value;
	}

	public SKTypeface GetLogoTypeface()
	{
		return logoTypeface;
	}

	public void SetLogoTypeface(SKTypeface value)
	{
		logoTypeface = value;
	}

	public float GetFontSize()
	{
		return fontSize;
	}

	public void SetFontSize(float value)
	{
		fontSize = value;
	}

	public string GetLogoText()
	{
		return logoText;
	}

	public void SetLogoText(string value)
	{
		logoText = value;
	}

	public int GetStructureSize()
	{
		return structureSize;
	}

	public void SetStructureSize(int value)
	{
		if (structureSize != value)
		{
			// Only even values from 2 through 22 are kept; anything else, such as 7, 0 or 24, is
			// stored as 4, while 10 stays 10. The change test compares the raw argument, so
			// passing 7 while 4 is stored still raises the flag.
			if (value >= 2 && value <= 22 && value % 2 == 0)
			{
				structureSize = value;
			}
			else
			{
				structureSize = 4;
			}
			SetShowHumanText(true);
		}
	}

	public MaxiCodeModes GetMaxiCodeMode()
	{
		return maxiCodeMode;
	}

	public void SetMaxiCodeMode(MaxiCodeModes value)
	{
		if (maxiCodeMode != value)
		{
			maxiCodeMode = value;
			SetShowHumanText(true);
		}
	}

	public bool GetUseSecondaryMode()
	{
		return useSecondaryMode;
	}

	public void SetUseSecondaryMode(bool value)
	{
		if (useSecondaryMode != value)
		{
			useSecondaryMode = value;
			SetShowHumanText(true);
		}
	}

	public int GetSecondaryClass()
	{
		return secondaryClass;
	}

	public void SetSecondaryClass(int value)
	{
		if (secondaryClass != value)
		{
			secondaryClass = value;
			SetShowHumanText(true);
		}
	}

	public int GetTertiaryClass()
	{
		return tertiaryClass;
	}

	public void SetTertiaryClass(int value)
	{
		if (tertiaryClass != value)
		{
			tertiaryClass = value;
			SetShowHumanText(true);
		}
	}

	public MicroQRCodeVersion GetMicroQrVersion()
	{
		return microQrVersion;
	}

	public void SetMicroQrVersion(MicroQRCodeVersion value)
	{
		if (microQrVersion != value)
		{
			microQrVersion = value;
			SetShowHumanText(true);
		}
	}

	public string GetSecondaryData()
	{
		return secondaryData;
	}

	public void SetSecondaryData(string value)
	{
		if (secondaryData != value)
		{
			secondaryData = value;
			SetShowHumanText(true);
		}
	}

	public int GetSymbolColumns()
	{
		return symbolColumns;
	}

	public void SetSymbolColumns(int value)
	{
		if (symbolColumns != value)
		{
			symbolColumns = value;
			SetShowHumanText(true);
		}
	}

	public int GetSymbolRows()
	{
		return symbolRows;
	}

	public void SetSymbolRows(int value)
	{
		if (symbolRows != value)
		{
			symbolRows = value;
			SetShowHumanText(true);
		}
	}

	public string GetProcessTag()
	{
		return processTag;
	}

	public void SetProcessTag(string value)
	{
		if (processTag != value)
		{
			processTag = value;
			SetShowHumanText(true);
		}
	}

	public string GetFormatText()
	{
		return formatText;
	}

	public void SetFormatText(string value)
	{
		if (formatText != value)
		{
			formatText = value;
			SetShowHumanText(true);
		}
	}

	public double GetQuietZoneWidth()
	{
		return quietZoneWidth;
	}

	public void SetQuietZoneWidth(double value)
	{
		if (quietZoneWidth != value)
		{
			quietZoneWidth = value;
			SetShowHumanText(true);
		}
	}

	public string GetSuffixText()
	{
		return suffixText;
	}

	public void SetSuffixText(string value)
	{
		if (suffixText != value)
		{
			suffixText = value;
			SetShowHumanText(true);
		}
	}

	public bool GetShowChecksum()
	{
		return showChecksum;
	}

	public void SetShowChecksum(bool value)
	{
		if (showChecksum != value)
		{
			showChecksum = value;
			SetShowHumanText(true);
		}
	}

	public bool GetWrapText()
	{
		return wrapText;
	}

	public void SetWrapText(bool value)
	{
		if (wrapText != value)
		{
			wrapText = value;
			SetShowHumanText(true);
		}
	}

	public string GetHeader()
	{
		return header;
	}

	public void SetHeader(string value)
	{
		if (header != value)
		{
			header = value;
			SetShowHumanText(true);
		}
	}

	public bool GetShowNumbers()
	{
		return showNumbers;
	}

	public void SetShowNumbers(bool value)
	{
		showNumbers = value;
	}

	public string GetHeaderFormat()
	{
		return headerFormat;
	}

	public void SetHeaderFormat(string value)
	{
		headerFormat = value;
	}

	public string GetTextFormat()
	{
		return textFormat;
	}

	public void SetTextFormat(string value)
	{
		textFormat = value;
	}

	public bool GetUppercase()
	{
		return uppercase;
	}

	public void SetUppercase(bool value)
	{
		if (uppercase != value)
		{
			uppercase = value;
			SetShowHumanText(true);
		}
	}

	public bool GetIncludeFnc1()
	{
		return includeFnc1;
	}

	public void SetIncludeFnc1(bool value)
	{
		if (includeFnc1 != value)
		{
			includeFnc1 = value;
			SetShowHumanText(true);
		}
	}

	public HanXinCodeEncoding GetHanXinEncoding()
	{
		return hanXinEncoding;
	}

	public void SetHanXinEncoding(HanXinCodeEncoding value)
	{
		if (hanXinEncoding != value)
		{
			hanXinEncoding = value;
			SetShowHumanText(true);
		}
	}

	public HanXinCodeErrorCorrectionLevel GetHanXinErrorLevel()
	{
		return hanXinErrorLevel;
	}

	public void SetHanXinErrorLevel(HanXinCodeErrorCorrectionLevel value)
	{
		if (hanXinErrorLevel != value)
		{
			hanXinErrorLevel = value;
			SetShowHumanText(true);
		}
	}

	public HanXinCodeVersion GetHanXinVersion()
	{
		return hanXinVersion;
	}

	public void SetHanXinVersion(HanXinCodeVersion value)
	{
		if (hanXinVersion != value)
		{
			hanXinVersion = value;
			SetShowHumanText(true);
		}
	}

	public string GetFooter()
	{
		return footer;
	}

	public void SetFooter(string value)
	{
		if (footer != value)
		{
			footer = value;
			SetShowHumanText(true);
		}
	}

	public double GetContentHeight()
	{
		return contentHeight;
	}

	public void SetContentHeight(double value)
	{
		if (contentHeight != value)
		{
			contentHeight = value;
			SetShowHumanText(true);
		}
	}

	public ItfHmark GetItfHmarkTop()
	{
		return itfHmarkTop;
	}

	public void SetItfHmarkTop(ItfHmark value)
	{
		if (itfHmarkTop != value)
		{
			itfHmarkTop = value;
			SetShowHumanText(true);
		}
	}

	public ItfHmark GetItfHmarkBottom()
	{
		return itfHmarkBottom;
	}

	public void SetItfHmarkBottom(ItfHmark value)
	{
		if (itfHmarkBottom != value)
		{
			itfHmarkBottom = value;
			SetShowHumanText(true);
		}
	}

	public bool GetUseHmarkBorder()
	{
		return useHmarkBorder;
	}

	public void SetUseHmarkBorder(bool value)
	{
		useHmarkBorder = value;
	}

	public Hashtable GetExtraProperties()
	{
		return extraProperties;
	}

	public void SetExtraProperties(Hashtable value)
	{
		extraProperties = value;
	}

	public string GetTitle()
	{
		return title;
	}

	public void SetTitle(string value)
	{
		title = value;
	}

	public string GetNote()
	{
		return note;
	}

	public void SetNote(string value)
	{
		note = value;
	}

	public LogoPosition GetLogoPosition()
	{
		return logoPosition;
	}

	public void SetLogoPosition(LogoPosition value)
	{
		logoPosition = value;
	}

	public int GetLogoWidth()
	{
		return logoWidth;
	}

	public void SetLogoWidth(int value)
	{
		logoWidth = value;
	}

	public int GetLogoHeight()
	{
		return logoHeight;
	}

	public void SetLogoHeight(int value)
	{
		logoHeight = value;
	}

	public bool GetShowLogoBorder()
	{
		return showLogoBorder;
	}

	public void SetShowLogoBorder(bool value)
	{
		if (showLogoBorder != value)
		{
			showLogoBorder = value;
			SetShowHumanText(true);
		}
	}

	public bool GetShowLogo()
	{
		return showLogo;
	}

	public void SetShowLogo(bool value)
	{
		if (showLogo != value)
		{
			showLogo = value;
			SetShowHumanText(true);
		}
	}

	public int GetDotCodeColumns()
	{
		return dotCodeColumns;
	}

	public void SetDotCodeColumns(int value)
	{
		if (dotCodeColumns != value)
		{
			dotCodeColumns = value;
			SetShowHumanText(true);
		}
	}

	public int GetDotCodeRows()
	{
		return dotCodeRows;
	}

	public void SetDotCodeRows(int value)
	{
		if (dotCodeRows != value)
		{
			dotCodeRows = value;
			SetShowHumanText(true);
		}
	}

	public bool GetUseStrictMode()
	{
		return useStrictMode;
	}

	public void SetUseStrictMode(bool value)
	{
		if (useStrictMode != value)
		{
			useStrictMode = value;
			SetShowHumanText(true);
		}
	}

	public double GetBlockHeight()
	{
		return blockHeight;
	}

	public void SetBlockHeight(double value)
	{
		if (blockHeight != value)
		{
			blockHeight = value;
			SetShowHumanText(true);
		}
	}

	public string GetDotCodeText()
	{
		return dotCodeText;
	}

	public void SetDotCodeText(string value)
	{
		if (dotCodeText != value)
		{
			dotCodeText = value;
			SetShowHumanText(true);
		}
	}

	public DotCodeModuleShape GetDotCodeShape()
	{
		return dotCodeShape;
	}

	public void SetDotCodeShape(DotCodeModuleShape value)
	{
		if (dotCodeShape != value)
		{
			dotCodeShape = value;
			SetShowHumanText(true);
		}
	}

	public double GetDotCodeDotSize()
	{
		return dotCodeDotSize;
	}

	public void SetDotCodeDotSize(double value)
	{
		if (dotCodeDotSize != value)
		{
			dotCodeDotSize = value;
			SetShowHumanText(true);
		}
	}

	public bool GetHideQuietZone()
	{
		return hideQuietZone;
	}

	public void SetHideQuietZone(bool value)
	{
		if (hideQuietZone != value)
		{
			hideQuietZone = value;
			SetShowHumanText(true);
		}
	}

	public bool GetDrawFinder()
	{
		return drawFinder;
	}

	public void SetDrawFinder(bool value)
	{
		drawFinder = value;
	}

	public bool GetDrawBorder()
	{
		return drawBorder;
	}

	public void SetDrawBorder(bool value)
	{
		drawBorder = value;
	}

	public bool GetUseInverse()
	{
		return useInverse;
	}

	public void SetUseInverse(bool value)
	{
		useInverse = value;
	}

	public bool GetMirror()
	{
		return mirror;
	}

	public void SetMirror(bool value)
	{
		mirror = value;
	}

	public Pharmacode2DTriggerMark GetTriggerMark()
	{
		return triggerMark;
	}

	public void SetTriggerMark(Pharmacode2DTriggerMark value)
	{
		if (triggerMark != value)
		{
			triggerMark = value;
			SetShowHumanText(true);
		}
	}

	public Pharmacode2DColorFields GetColorFields()
	{
		return colorFields;
	}

	public void SetColorFields(Pharmacode2DColorFields value)
	{
		if (colorFields != value)
		{
			colorFields = value;
			SetShowHumanText(true);
		}
	}

	public uint GetColor0()
	{
		return color0;
	}

	public void SetColor0(uint value)
	{
		if (color0 != value)
		{
			color0 = value;
			SetShowHumanText(true);
		}
	}

	public uint GetColor1()
	{
		return color1;
	}

	public void SetColor1(uint value)
	{
		if (color1 != value)
		{
			color1 = value;
			SetShowHumanText(true);
		}
	}

	public uint GetColor2()
	{
		return color2;
	}

	public void SetColor2(uint value)
	{
		if (color2 != value)
		{
			color2 = value;
			SetShowHumanText(true);
		}
	}

	public uint GetColor3()
	{
		return color3;
	}

	public void SetColor3(uint value)
	{
		if (color3 != value)
		{
			color3 = value;
			SetShowHumanText(true);
		}
	}

	public uint GetColor4()
	{
		return color4;
	}

	public void SetColor4(uint value)
	{
		if (color4 != value)
		{
			color4 = value;
			SetShowHumanText(true);
		}
	}

	public uint GetColor5()
	{
		return color5;
	}

	public void SetColor5(uint value)
	{
		if (color5 != value)
		{
			color5 = value;
			SetShowHumanText(true);
		}
	}

	public uint GetColor6()
	{
		return color6;
	}

	public void SetColor6(uint value)
	{
		if (color6 != value)
		{
			color6 = value;
			SetShowHumanText(true);
		}
	}

	public uint GetColor7()
	{
		return color7;
	}

	public void SetColor7(uint value)
	{
		if (color7 != value)
		{
			color7 = value;
			SetShowHumanText(true);
		}
	}

	public int GetChannelCount()
	{
		return channelCount;
	}

	public void SetChannelCount(int value)
	{
		if (channelCount != value)
		{
			channelCount = value;
			SetShowHumanText(true);
		}
	}

	public double GetJabSpacing()
	{
		return jabSpacing;
	}

	public void SetJabSpacing(double value)
	{
		if (jabSpacing != value)
		{
			jabSpacing = value;
			SetShowHumanText(true);
		}
	}

	public int GetColorCount()
	{
		return colorCount;
	}

	public void SetColorCount(int value)
	{
		if (colorCount != value)
		{
			colorCount = value;
			SetShowHumanText(true);
		}
	}

	public int GetScanRate()
	{
		return scanRate;
	}

	public void SetScanRate(int value)
	{
		if (scanRate != value)
		{
			scanRate = value;
			SetShowHumanText(true);
		}
	}

	public string GetPrimaryText()
	{
		return primaryText;
	}

	public void SetPrimaryText(string value)
	{
		if (primaryText != value)
		{
			primaryText = value;
			SetShowHumanText(true);
		}
	}

	public string GetTertiaryText()
	{
		return tertiaryText;
	}

	public void SetTertiaryText(string value)
	{
		if (tertiaryText != value)
		{
			tertiaryText = value;
			SetShowHumanText(true);
		}
	}

	public string GetQuaternaryText()
	{
		return quaternaryText;
	}

	public void SetQuaternaryText(string value)
	{
		if (quaternaryText != value)
		{
			quaternaryText = value;
			SetShowHumanText(true);
		}
	}

	public bool GetShowGuideBars()
	{
		return showGuideBars;
	}

	public void SetShowGuideBars(bool value)
	{
		showGuideBars = value;
	}

	public double GetTlcBarWidth()
	{
		return tlcBarWidth;
	}

	public void SetTlcBarWidth(double value)
	{
		// Raises the flag on every call, like SetTlcGapWidth below.
		tlcBarWidth = value;
		SetShowHumanText(true);
	}

	public double GetTlcGapWidth()
	{
		return tlcGapWidth;
	}

	public void SetTlcGapWidth(double value)
	{
		tlcGapWidth = value;
		SetShowHumanText(true);
	}

	public Rotate GetRotation()
	{
		return rotation;
	}

	public void SetRotation(Rotate value)
	{
		rotation = value;
	}

	public bool GetForceUppercase()
	{
		return forceUppercase;
	}

	public void SetForceUppercase(bool value)
	{
		forceUppercase = value;
	}

	public Placement GetPlacement()
	{
		return placement;
	}

	public void SetPlacement(Placement value)
	{
		placement = value;
	}

	public double GetArtModuleWidth()
	{
		return artModuleWidth;
	}

	public void SetArtModuleWidth(double value)
	{
		artModuleWidth = value;
	}

	public double GetArtModuleHeight()
	{
		return artModuleHeight;
	}

	public void SetArtModuleHeight(double value)
	{
		artModuleHeight = value;
	}

	public RectMicroQRCodeVersion GetRectMicroQrVersion()
	{
		return rectMicroQrVersion;
	}

	public void SetRectMicroQrVersion(RectMicroQRCodeVersion value)
	{
		if (rectMicroQrVersion != value)
		{
			rectMicroQrVersion = value;
			SetShowHumanText(true);
		}
	}

	public double GetModuleBarHeight()
	{
		return moduleBarHeight;
	}

	public void SetModuleBarHeight(double value)
	{
		if (moduleBarHeight != value)
		{
			moduleBarHeight = value;
			SetShowHumanText(true);
		}
	}

	public UltracodeErrorCorrection GetUltracodeErrorLevel()
	{
		return ultracodeErrorLevel;
	}

	public void SetUltracodeErrorLevel(UltracodeErrorCorrection value)
	{
		if (ultracodeErrorLevel != value)
		{
			ultracodeErrorLevel = value;
			SetShowHumanText(true);
		}
	}

	public QRCodeMask GetQrMask()
	{
		return qrMask;
	}

	public void SetQrMask(QRCodeMask value)
	{
		if (qrMask != value)
		{
			qrMask = value;
			SetShowHumanText(true);
		}
	}

	public ArtModuleShape GetArtModuleShape()
	{
		return artModuleShape;
	}

	public void SetArtModuleShape(ArtModuleShape value)
	{
		if (artModuleShape != value)
		{
			artModuleShape = value;
			SetShowHumanText(true);
		}
	}

	public ArtFinderShape GetArtFinderShape()
	{
		return artFinderShape;
	}

	public void SetArtFinderShape(ArtFinderShape value)
	{
		if (artFinderShape != value)
		{
			artFinderShape = value;
			SetShowHumanText(true);
		}
	}

	/// <summary>
	/// Maps an alignment to the same horizontal position on the other side, above to below and
	/// below to above. A value outside the eight listed cases keeps the AboveCenter starting value.
	/// The target string decides which side receives the opposite: the string SetTopAlignment
	/// passes sends it to the bottom, and any other string sends it to the top.
	/// </summary>
	private void SwapAlignment(Alignment alignment, string target)
	{
		Alignment opposite = Alignment.AboveCenter;
		switch (alignment)
		{
			case Alignment.AboveCenter:
				opposite = Alignment.BelowCenter;
				break;
			case Alignment.AboveLeft:
				opposite = Alignment.BelowLeft;
				break;
			case Alignment.AboveRight:
				opposite = Alignment.BelowRight;
				break;
			case Alignment.AboveJustify:
				opposite = Alignment.BelowJustify;
				break;
			case Alignment.BelowCenter:
				opposite = Alignment.AboveCenter;
				break;
			case Alignment.BelowLeft:
				opposite = Alignment.AboveLeft;
				break;
			case Alignment.BelowRight:
				opposite = Alignment.AboveRight;
				break;
			case Alignment.BelowJustify:
				opposite = Alignment.AboveJustify;
				break;
		}
		if (target == ResourceStrings.LookupString(641622960))
		{
			bottomAlignment = opposite;
			topAlignment = alignment;
			return;
		}
		topAlignment = opposite;
		bottomAlignment = alignment;
	}

	/// <summary>
	/// Parses one character as a decimal digit. Any other character makes int.Parse throw
	/// FormatException, which none of the checksum helpers below catch.
	/// </summary>
	private static int Digit(char value)
	{
		return int.Parse(value.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Weights are counted from the right: the last digit and every second digit before it count
	/// three times, the others once. The check is the amount that brings the total up to a multiple
	/// of ten. Example: 123456789012 gives an odd-position sum of 22, which times 3 is 66, plus the
	/// even sum 26 makes 92, remainder 2, check 8. Null or empty input throws a plain Exception.
	/// </summary>
	public static int Gs1Checksum(string value)
	{
		if (value != null && value.Length > 0)
		{
			int evenSum = 0;
			int oddSum = 0;
			bool odd = true;
			for (int i = value.Length - 1; i >= 0; i--)
			{
				if (odd)
				{
					oddSum += Digit(value[i]);
				}
				else
				{
					evenSum += Digit(value[i]);
				}
				odd = !odd;
			}
			int check = (oddSum * 3 + evenSum) % 10;
			// A remainder of 0 keeps check 0 instead of becoming 10, so the result is always a
			// single digit from 0 to 9.
			if (check != 0)
			{
				check = 10 - check;
			}
			return check;
		}
		throw new Exception();
	}

	/// <summary>
	/// Counts positions from the left: indexes 0, 2, 4 and so on weigh 4, and indexes 1, 3, 5 and
	/// so on weigh 9, so the result depends on where the string starts. Example: 12 gives 1×4 + 2×9
	/// = 22, remainder 2, check 8. Null or empty input throws.
	/// </summary>
	public static int Modulo10Checksum9(string value)
	{
		if (value != null && value.Length > 0)
		{
			int firstSum = 0;
			int secondSum = 0;
			bool second = false;
			for (int i = 0; i < value.Length; i++)
			{
				if (second)
				{
					secondSum += Digit(value[i]);
				}
				else
				{
					firstSum += Digit(value[i]);
				}
				second = !second;
			}
			int check = (secondSum * 9 + firstSum * 4) % 10;
			if (check != 0)
			{
				check = 10 - check;
			}
			return check;
		}
		throw new Exception();
	}

	/// <summary>
	/// Doubles the digits at even indexes counting from the left, reduces any product above 9 by 9,
	/// and adds the other digits unchanged. Example: 5 doubles to 10, which becomes 1, so the check
	/// is 9. Likewise 123 gives 2 + 2 + 6 = 10 and check 0. Null or empty input throws.
	/// </summary>
	public static int LuhnChecksum(string value)
	{
		if (value != null && value.Length > 0)
		{
			int doubledSum = 0;
			int plainSum = 0;
			bool plain = false;
			for (int i = 0; i < value.Length; i++)
			{
				if (plain)
				{
					plainSum += Digit(value[i]);
				}
				else
				{
					int doubled = Digit(value[i]) * 2;
					doubledSum += doubled > 9 ? doubled - 9 : doubled;
				}
				plain = !plain;
			}
			int check = (plainSum + doubledSum) % 10;
			if (check != 0)
			{
				check = 10 - check;
			}
			return check;
		}
		throw new Exception();
	}

	/// <summary>
	/// Uses the same weights of 1 and 3 as Gs1Checksum but counts from the left, with the first
	/// digit weighing 1. It therefore agrees with Gs1Checksum only for even-length input. Example:
	/// 12 gives 1 + 2×3 = 7, check 3.
	/// </summary>
	public static int ForwardGs1Checksum(string value)
	{
		if (value != null && value.Length > 0)
		{
			int firstSum = 0;
			int secondSum = 0;
			bool second = false;
			for (int i = 0; i < value.Length; i++)
			{
				if (second)
				{
					secondSum += Digit(value[i]);
				}
				else
				{
					firstSum += Digit(value[i]);
				}
				second = !second;
			}
			int check = (secondSum * 3 + firstSum) % 10;
			if (check != 0)
			{
				check = 10 - check;
			}
			return check;
		}
		throw new Exception();
	}

	/// <summary>
	/// Builds firstSum + 11 × secondSum from alternating positions, then adds up the decimal digits
	/// of that total and keeps the last digit of that sum, with no ten-minus step. Example: 12
	/// gives 1 + 2×11 = 23, digit sum 2 + 3 = 5, result 5. Null or empty input throws.
	/// </summary>
	public static int WeightedMod11Sum(string value)
	{
		if (value != null && value.Length > 0)
		{
			int firstSum = 0;
			int secondSum = 0;
			bool second = false;
			for (int i = 0; i < value.Length; i++)
			{
				if (second)
				{
					secondSum += Digit(value[i]);
				}
				else
				{
					firstSum += Digit(value[i]);
				}
				second = !second;
			}
			string total = (secondSum * 11 + firstSum).ToString();
			int digitSum = 0;
			for (int j = 0; j < total.Length; j++)
			{
				digitSum += int.Parse(total.Substring(j, 1));
			}
			return digitSum % 10;
		}
		throw new Exception();
	}

	/// <summary>
	/// Regex.IsMatch succeeds on a match anywhere in the text unless the pattern anchors itself.
	/// Null text or a null pattern throws ArgumentNullException.
	/// </summary>
	public static bool MatchesPattern(string value, string pattern)
	{
		return Regex.IsMatch(value, pattern);
	}

	/// <summary>
	/// Compares the first two characters with two resource strings. A null label or one shorter
	/// than two characters makes Substring throw, and the catch turns that into false.
	/// </summary>
	public static bool IsValidJan(string value)
	{
		try
		{
			string prefix = value.Substring(0, 2);
			return prefix == ResourceStrings.LookupString(641622958) || prefix == ResourceStrings.LookupString(641622935);
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Same guard as IsValidJan, against a single resource string. Short or null input reports
	/// false instead of throwing.
	/// </summary>
	public static bool IsEan99Prefix(string value)
	{
		try
		{
			return value.Substring(0, 2) == ResourceStrings.LookupString(641622936);
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Null or empty input yields a fixed resource string. Six or more characters keep only the
	/// first six, behind a resource prefix. Shorter input is left-padded with zeros to seven
	/// characters, so 123 becomes 0000123.
	/// </summary>
	public static string FormatEan8Velocity(string value)
	{
		if (value == null || value.Length == 0)
		{
			return ResourceStrings.LookupString(641622913);
		}
		if (value.Length >= 6)
		{
			return ResourceStrings.LookupString(641607822) + value.Substring(0, 6);
		}
		return value.PadLeft(7, '0');
	}

	/// <summary>
	/// Removes every occurrence of two resource strings. The ISBN, ISSN and ISMN helpers call it
	/// before any length test, so those separators never count toward a length.
	/// </summary>
	private static string StripSeparators(string value)
	{
		return value.Replace(ResourceStrings.LookupString(641609813), string.Empty).Replace(ResourceStrings.LookupString(641611837), string.Empty);
	}

	/// <summary>
	/// A cleaned ten-character value loses its last character and gets a resource prefix, so
	/// 0306406152 becomes that prefix plus 030640615. Any other length comes back cleaned but
	/// otherwise unchanged, and null or empty comes back empty.
	/// </summary>
	public static string FormatIsbn(string value)
	{
		if (value == null || value.Length == 0)
		{
			return string.Empty;
		}
		string cleaned = StripSeparators(value);
		if (cleaned.Length == 10)
		{
			return ResourceStrings.LookupString(641623031) + cleaned.Substring(0, 9);
		}
		return cleaned;
	}

	/// <summary>
	/// Eight cleaned characters become a prefix, the first seven characters and a fixed suffix
	/// string, with the eighth dropped. Other lengths come back cleaned only.
	/// </summary>
	public static string FormatIssn(string value)
	{
		if (value == null || value.Length == 0)
		{
			return string.Empty;
		}
		string cleaned = StripSeparators(value);
		if (cleaned.Length == 8)
		{
			return ResourceStrings.LookupString(641623033) + cleaned.Substring(0, 7) + ResourceStrings.LookupString(641603457);
		}
		return cleaned;
	}

	/// <summary>
	/// Ten cleaned characters keep only indexes 1 through 8 behind a prefix, dropping the first and
	/// the last. For example, A123456789 gives the prefix plus 12345678.
	/// </summary>
	public static string FormatIsmn(string value)
	{
		if (value == null || value.Length == 0)
		{
			return string.Empty;
		}
		string cleaned = StripSeparators(value);
		if (cleaned.Length == 10)
		{
			return ResourceStrings.LookupString(641623011) + cleaned.Substring(1, 8);
		}
		return cleaned;
	}

	/// <summary>
	/// After the pattern test, a ten-character value is checked with CalcIsbn10Check over its first
	/// nine characters. Any other value is checked with the EAN-13 check over its first twelve,
	/// against the character at index 12. Both results are turned into a character before the
	/// comparison.
	/// </summary>
	public static bool IsValidIsbn(string value)
	{
		if (value == null || value.Length == 0)
		{
			return false;
		}
		string cleaned = StripSeparators(value);
		bool valid = Regex.IsMatch(cleaned, ResourceStrings.LookupString(641622998));
		if (valid)
		{
			if (cleaned.Length == 10)
			{
				valid = char.Parse(CalcIsbn10Check(cleaned.Substring(0, 9)).ToString(CultureInfo.InvariantCulture)) == cleaned[9];
			}
			else
			{
				valid = char.Parse(BarcodeBase2.CalcEan13Check(cleaned.Substring(0, 12)).ToString(CultureInfo.InvariantCulture)) == cleaned[12];
			}
		}
		return valid;
	}

	/// <summary>
	/// Weights the nine digits from 10 down to 2 and returns the character that makes the weighted
	/// sum plus the check divisible by 11. A remainder of 0 gives 0, and a remainder of 1 gives X
	/// for a check value of 10. Example: 030640615 sums to 130, remainder 9, check 2. Input that is
	/// null or not nine characters throws ArgumentNullException.
	/// </summary>
	public static char CalcIsbn10Check(string value)
	{
		if (value != null && value.Length == 9)
		{
			int sum = 0;
			for (int i = 0; i < value.Length; i++)
			{
				sum += int.Parse(value[i].ToString(CultureInfo.InvariantCulture)) * (10 - i);
			}
			int remainder = sum % 11;
			if (remainder == 0)
			{
				return '0';
			}
			if (remainder == 1)
			{
				return 'X';
			}
			remainder = 11 - remainder;
			return char.Parse(remainder.ToString(CultureInfo.InvariantCulture));
		}
		throw new ArgumentNullException();
	}

	/// <summary>
	/// After the pattern test, the character at index 7 must equal the check computed over the
	/// first seven. Null or empty input reports false without reaching the regex.
	/// </summary>
	public static bool IsValidIssn(string value)
	{
		if (value == null || value.Length == 0)
		{
			return false;
		}
		string cleaned = StripSeparators(value);
		bool valid = Regex.IsMatch(cleaned, ResourceStrings.LookupString(641622834));
		if (valid)
		{
			valid = char.Parse(CalcIssnCheck(cleaned.Substring(0, 7)).ToString(CultureInfo.InvariantCulture)) == cleaned[7];
		}
		return valid;
	}

	/// <summary>
	/// Same scheme as CalcIsbn10Check with weights 8 down to 2 over seven digits. Example: 0317847
	/// gives 0 + 21 + 6 + 35 + 32 + 12 + 14 = 120, remainder 10, so 11 − 10 gives check 1. Input
	/// that is null or not seven characters throws ArgumentNullException.
	/// </summary>
	public static char CalcIssnCheck(string value)
	{
		if (value != null && value.Length == 7)
		{
			int sum = 0;
			for (int i = 0; i < value.Length; i++)
			{
				sum += int.Parse(value[i].ToString(CultureInfo.InvariantCulture)) * (8 - i);
			}
			int remainder = sum % 11;
			if (remainder == 0)
			{
				return '0';
			}
			if (remainder == 1)
			{
				return 'X';
			}
			remainder = 11 - remainder;
			return char.Parse(remainder.ToString(CultureInfo.InvariantCulture));
		}
		throw new ArgumentNullException();
	}

	/// <summary>
	/// The character at index 9 is compared with Gs1Checksum over a resource prefix followed by
	/// indexes 1 through 8. The leading character itself never enters the sum.
	/// </summary>
	public static bool IsValidIsmn(string value)
	{
		if (value == null || value.Length == 0)
		{
			return false;
		}
		string cleaned = StripSeparators(value);
		bool valid = Regex.IsMatch(cleaned, ResourceStrings.LookupString(641622830));
		if (valid)
		{
			valid = char.Parse(Gs1Checksum(ResourceStrings.LookupString(641611829) + cleaned.Substring(1, 8)).ToString(CultureInfo.InvariantCulture)) == cleaned[9];
		}
		return valid;
	}

	/// <summary>
	/// Length options are stored in the chosen unit. This converts one of them with the unit read
	/// at call time, so changing the unit between builds rescales every converted size.
	/// </summary>
	private double Inches(double value)
	{
		return UnitConverter2.ToInches(GetUnit(), value);
	}

	/// <summary>
	/// Used by the Code 128, Code 39, Code 93, 2 of 5, GS1-128, IATA, DHL and DataLogic branches;
	/// the other branches set the height directly and ignore bearer bars. A non-default bearer
	/// style with a positive width adds the width twice. Example: spacing 0.2 and bearer width 0.05
	/// in inches give 0.3.
	/// </summary>
	private void ApplyBarHeight(BarcodeBase3 symbol)
	{
		if (GetBearerBar() != default(BearerBarStyle) && GetBearerBarWidth() > 0d)
		{
			HasBearerBar = true;
			symbol.SetBarHeight(Inches(GetSpacing()) + Inches(2d * GetBearerBarWidth()));
		}
		else
		{
			symbol.SetBarHeight(Inches(GetSpacing()));
		}
	}

	/// <summary>
	/// Only the Frame style with a positive width moves the left edge, to the converted left text
	/// margin plus the bearer width. Otherwise LeftEdge keeps the value BuildBarcode set before the
	/// switch.
	/// </summary>
	private void ApplyFrameEdge()
	{
		if (GetBearerBar() == BearerBarStyle.Frame && GetBearerBarWidth() > 0d)
		{
			LeftEdge = Inches(GetTextMargin().Left) + Inches(GetBearerBarWidth());
		}
	}

	/// <summary>
	/// The ratio goes in as stored; only the module width is converted to inches.
	/// </summary>
	private void ApplyWidths(BarcodeBase3 symbol)
	{
		symbol.SetWideRatio(GetScale());
		symbol.SetModuleWidth(Inches(GetModuleWidth()));
	}

	/// <summary>
	/// Four-state postal branches take their sizes from the guard fields: tallGuard becomes the
	/// character gap, guardHeight the tall bar height and guardWidth the narrow width, all
	/// converted to inches.
	/// </summary>
	private void ApplyFourStateSize(BarcodeBase3 symbol)
	{
		symbol.SetCharGap(Inches(GetTallGuard()));
		symbol.SetTallHeight(Inches(GetGuardHeight()));
		symbol.SetNarrowWidth(Inches(GetGuardWidth()));
	}

	/// <summary>
	/// Shared by most DataMatrix-based branches. The encoding is a parameter so the Semacode branch
	/// can force Text. symbolRows becomes the structured append count, symbolColumns the index,
	/// processTag the file id and header the encoding name. The MailmarkCMDM and DINSpec DataMatrix
	/// branches configure a smaller set inline instead.
	/// </summary>
	private void ConfigureDataMatrix(DataMatrixBarcode matrix, DataMatrixEncoding encoding)
	{
		matrix.SetEncoding(encoding);
		matrix.SetFormat(GetDataMatrixFormat());
		matrix.SetModuleSize(Inches(GetDataRowHeight()));
		matrix.SetStructuredAppendCount(GetSymbolRows());
		matrix.SetStructuredAppendIndex(GetSymbolColumns());
		matrix.SetFileId(GetProcessTag());
		matrix.SetEncodingName(GetHeader());
	}

	/// <summary>
	/// Shared QR-family setup: encoding, error level, module size from finderSize converted to
	/// inches, and encodingText as the second text. Version, mask and escape options are left to
	/// each branch.
	/// </summary>
	private void ConfigureQrCode(QRCodeBase qr)
	{
		qr.SetEncoding(GetQrEncoding());
		qr.SetErrorCorrection(GetQrErrorLevel());
		qr.SetModuleSize(Inches(GetFinderSize()));
		qr.SetText2(GetEncodingText());
	}

	/// <summary>
	/// compositeA wins if both flags are true. With neither flag, CompositeType keeps whatever
	/// value the symbol starts with. showLogo switches the linkage flag.
	/// </summary>
	private void ConfigureDataBar(DataBar14 dataBar, bool compositeA, bool compositeB)
	{
		if (compositeA)
		{
			dataBar.CompositeType = 1;
		}
		else if (compositeB)
		{
			dataBar.CompositeType = 2;
		}
		dataBar.SetLinkageEnabled(GetShowLogo());
	}

	/// <summary>
	/// Turns the current options into bars. The steps run in this order: clear the extra
	/// properties, run ValidateKey into IsRendered, reset LeftEdge and the two flags, undo and then
	/// reapply the label and data formats, and configure one symbol class per symbology. It then
	/// applies the options shared by every symbol, calls CreateBars and reads the results back. An
	/// exception at any step leaves canvas and RenderedText from the previous build.
	/// </summary>
	public void BuildBarcode()
	{
		SetExtraProperties(null);
		ValidateKey(false, out IsRendered);
		// Fallback symbol. A symbology without a case below keeps this instance and still receives
		// the shared options and CreateBars, but it never gets any text.
		BarcodeBase3 symbol = new BarcodeEncoderBase();
		// Recomputed from the left text margin on each build, so a Frame offset from an earlier
		// build never accumulates.
		LeftEdge = Inches(GetTextMargin().Left);
		HasSupplement = false;
		HasBearerBar = false;
		// The formatted result is written back into the label field, not a copy. Building again
		// starts from the unformatted value as long as the field still holds the last result.
		if (formattedLabel != null && ReferenceEquals(label, formattedLabel))
		{
			label = rawLabel;
		}
		if (formattedData != null && ReferenceEquals(data, formattedData))
		{
			data = rawData;
		}
		// headerFormat is a composite format string in which {0} stands for the label; for
		// example, ({0}) turns 123 into (123). A malformed format makes string.Format throw
		// FormatException before any symbol is configured.
		if (!string.IsNullOrEmpty(headerFormat))
		{
			// rawLabel is saved only when a format applies. With headerFormat empty, the label
			// stays as the restore step left it.
			rawLabel = label;
			label = string.Format(headerFormat, label);
			formattedLabel = label;
		}
		if (!string.IsNullOrEmpty(textFormat))
		{
			rawData = data;
			data = string.Format(textFormat, data);
			formattedData = data;
		}
		Symbology kind = GetSymbology();
		switch (kind)
		{
			// Codabar sets its bar height straight from spacing, so bearer bars are ignored and
			// HasBearerBar stays false.
			case Symbology.Codabar:
			{
				CodabarBarcode codabar = new CodabarBarcode();
				symbol = codabar;
				codabar.SetStartChar(GetCodabarStart());
				codabar.SetStopChar(GetCodabarStop());
				symbol.SetShowText(GetAutoSize());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Code11:
			{
				Code11Barcode code11 = new Code11Barcode();
				symbol = code11;
				symbol.SetShowText(GetAutoSize());
				// Guide bars are a Code 11 option and come straight from showGuideBars.
				code11.ShowGuideBars = GetShowGuideBars();
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Code128:
			case Symbology.SwissPostParcel:
			case Symbology.Isbt128:
			case Symbology.HibcLic128:
			case Symbology.HibcPas128:
			case Symbology.UspsPicCode128:
			case Symbology.AustraliaPostDomesticEParcelBarcode:
			case Symbology.DeutschePostBzl:
			case Symbology.DPDCode:
			{
				// Nine related kinds share this branch, and the subclass chosen decides which
				// extra options apply. Only the Isbt128 and plain Code 128 paths take ShowText
				// from autoSize. Only the Isbt128, HIBC, DPD and plain paths receive the Code 128
				// options.
				if (kind == Symbology.SwissPostParcel)
				{
					symbol = new Gs1128Barcode();
				}
				else if (kind == Symbology.UspsPicCode128)
				{
					symbol = new UspsPicCode128Barcode();
				}
				else if (kind == Symbology.Isbt128)
				{
					Isbt128Symbol isbt = new Isbt128Symbol();
					symbol = isbt;
					isbt.SetDataStructure(GetIsbt128Structure());
					symbol.SetShowText(GetAutoSize());
					isbt.SetCode128Mode(GetCode128Options());
				}
				else if (kind == Symbology.HibcLic128)
				{
					HibcLic128Barcode hibcLic = new HibcLic128Barcode();
					symbol = hibcLic;
					// For both HIBC kinds, showCodeText controls the symbol's own code text flag.
					hibcLic.SetShowCodeText(GetShowCodeText());
					hibcLic.SetCode128Mode(GetCode128Options());
				}
				else if (kind == Symbology.HibcPas128)
				{
					HibcPas128Barcode hibcPas = new HibcPas128Barcode();
					symbol = hibcPas;
					hibcPas.SetShowCodeText(GetShowCodeText());
					hibcPas.SetCode128Mode(GetCode128Options());
				}
				else if (kind == Symbology.AustraliaPostDomesticEParcelBarcode)
				{
					symbol = new ExtendedDigitBarcode();
				}
				else if (kind == Symbology.DeutschePostBzl)
				{
					symbol = new Code128CompactSymbol();
				}
				else if (kind == Symbology.DPDCode)
				{
					Code128Barcode dpd = new Code128Barcode();
					symbol = dpd;
					dpd.SetCode128Mode(GetCode128Options());
				}
				else
				{
					BarcodeSymbol code128 = new BarcodeSymbol();
					symbol = code128;
					symbol.SetShowText(GetAutoSize());
					code128.SetCode128Mode(GetCode128Options());
				}
				// The bar height goes through ApplyBarHeight so bearer bars can enlarge it, and
				// ApplyFrameEdge adjusts LeftEdge for the Frame style. Both run before the text is
				// set.
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				ApplyFrameEdge();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Code16k:
			{
				Code16kBarcode code16k = new Code16kBarcode();
				symbol = code16k;
				code16k.SetCode16kMode(GetCode16kOptions());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Code39:
			case Symbology.HibcLic39:
			case Symbology.HibcPas39:
			case Symbology.DanishPostal39:
			case Symbology.FrenchPostal39AR:
			case Symbology.VINCode39:
			{
				// For both HIBC kinds, showCodeText controls the check digit, the symbol's own
				// text is switched off and full ASCII mode is forced on.
				if (kind == Symbology.HibcLic39)
				{
					ExtendedCodeEncoder hibcLic = new ExtendedCodeEncoder();
					symbol = hibcLic;
					hibcLic.SetAddCheckDigit(GetShowCodeText());
					symbol.SetShowText(false);
					hibcLic.SetFullAsciiMode(true);
				}
				else if (kind == Symbology.HibcPas39)
				{
					CheckedBarcode hibcPas = new CheckedBarcode();
					symbol = hibcPas;
					hibcPas.SetCheckDigitEnabled(GetShowCodeText());
					symbol.SetShowText(false);
					hibcPas.SetFullAsciiMode(true);
				}
				else if (kind == Symbology.DanishPostal39)
				{
					symbol = new Mod11CheckedBarcode();
				}
				else if (kind == Symbology.FrenchPostal39AR)
				{
					symbol = new CheckDigitEncoder();
				}
				else if (kind == Symbology.VINCode39)
				{
					BarcodeEncoderBase vin = new BarcodeEncoderBase();
					symbol = vin;
					// VinChecksumValidation runs on the label before the text is set. Check digits
					// are switched off through this object's setter, so the shared SetUseChecksum
					// step after the switch passes false. Later builds of other kinds also keep it
					// false until SetEnableCheckDigit(true) is called.
					BarcodeUtils.VinChecksumValidation(GetLabel());
					symbol.SetShowText(false);
					vin.SetFullAsciiMode(false);
					SetEnableCheckDigit(false);
				}
				else
				{
					// Only plain Code 39 follows useExtendedMode for full ASCII and autoSize for
					// its text. DanishPostal39 and FrenchPostal39AR get neither call.
					BarcodeEncoderBase code39 = new BarcodeEncoderBase();
					symbol = code39;
					symbol.SetShowText(GetAutoSize());
					code39.SetFullAsciiMode(GetUseExtendedMode());
				}
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				// ApplyFrameEdge only changes LeftEdge, so running it after SetText here has the
				// same effect as in the branches that run it earlier.
				ApplyFrameEdge();
				break;
			}
			case Symbology.Code93:
			{
				Code93Barcode code93 = new Code93Barcode();
				symbol = code93;
				symbol.SetShowText(GetAutoSize());
				// useExtendedMode drives Code 93 extended mode, the same option that drives full
				// ASCII for plain Code 39.
				code93.SetExtendedMode(GetUseExtendedMode());
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				ApplyFrameEdge();
				break;
			}
			case Symbology.DataMatrix:
			case Symbology.Semacode:
			case Symbology.VINDataMatrix:
			{
				DataMatrixBarcode matrix = new DataMatrixBarcode();
				symbol = matrix;
				// Semacode always encodes as Text. DataMatrix and VINDataMatrix use
				// dataMatrixEncoding.
				ConfigureDataMatrix(matrix, kind == Symbology.Semacode ? DataMatrixEncoding.Text : GetDataMatrixEncoding());
				// Escape sequences come from showHumanReadable and AllowRectangular from
				// hideQuietZone. Most other DataMatrix-based branches repeat this mapping.
				matrix.SetEscapeSequences(GetShowHumanReadable());
				matrix.AllowRectangular = GetHideQuietZone();
				if (kind == Symbology.VINDataMatrix)
				{
					// Only the VIN kind validates the label before the text is set.
					BarcodeUtils.VinChecksumValidation(GetLabel());
				}
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Ean13:
			case Symbology.Isbn:
			case Symbology.Jan13:
			case Symbology.Ean99:
			case Symbology.Issn:
			case Symbology.Ismn:
			case Symbology.Ean13CCA:
			case Symbology.Ean13CCB:
			{
				Ean13Barcode2 ean13 = new Ean13Barcode2();
				symbol = ean13;
				symbol.SetShowText(GetAutoSize());
				// The supplement height comes from barHeight, the gap from barHeightFactor and the
				// text from secondaryText, while showNumbers and showLogo drive the digit and
				// linkage flags. The EAN-8, UPC-A and UPC-E branches repeat the same mapping.
				ean13.SetSupplement(GetSupplement());
				ean13.SetSupplementHeight(Inches(GetBarHeight()));
				ean13.SetSupplementGap(Inches(GetBarHeightFactor()));
				ean13.SetSupplementText(GetSecondaryText());
				ean13.SetShowDigits(GetShowNumbers());
				ean13.SetLinkageFlag(GetShowLogo());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				// The prefix tests throw BarcodeException 11000 before any text is set. This
				// method uses the same code for every pattern or prefix failure.
				if (kind == Symbology.Jan13 && !IsValidJan(GetLabel()))
				{
					throw new BarcodeException(11000);
				}
				if (kind == Symbology.Ean99 && !IsEan99Prefix(GetLabel()))
				{
					throw new BarcodeException(11000);
				}
				// ISBN, ISSN and ISMN labels are reshaped by the Format helpers before they reach
				// the symbol. The label field itself keeps the caller's form.
				if (kind == Symbology.Isbn)
				{
					symbol.SetText(FormatIsbn(GetLabel()));
				}
				else if (kind == Symbology.Issn)
				{
					symbol.SetText(FormatIssn(GetLabel()));
				}
				else if (kind == Symbology.Ismn)
				{
					symbol.SetText(FormatIsmn(GetLabel()));
				}
				else
				{
					symbol.SetText(GetLabel());
				}
				ean13.SetCompactMode(GetCompactMode());
				// Composite kinds set supplementMode to 1 or 2. Plain kinds leave the symbol's own
				// value.
				if (kind == Symbology.Ean13CCA)
				{
					ean13.supplementMode = 1;
				}
				else if (kind == Symbology.Ean13CCB)
				{
					ean13.supplementMode = 2;
				}
				// Set for every kind in this branch, not only when a supplement was chosen.
				HasSupplement = true;
				break;
			}
			case Symbology.Ean8:
			case Symbology.EanVelocity:
			case Symbology.Jan8:
			case Symbology.Ean8CCA:
			case Symbology.Ean8CCB:
			{
				Ean8Barcode ean8 = new Ean8Barcode();
				symbol = ean8;
				symbol.SetShowText(GetAutoSize());
				ean8.SetSupplement(GetSupplement());
				ean8.SetSupplementHeight(Inches(GetBarHeight()));
				ean8.SetSupplementGap(Inches(GetBarHeightFactor()));
				ean8.SetSupplementText(GetSecondaryText());
				ean8.SetShowDigits(GetShowNumbers());
				ean8.SetLinkageFlag(GetShowLogo());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				if (kind == Symbology.Jan8 && !IsValidJan(GetLabel()))
				{
					throw new BarcodeException(11000);
				}
				// EanVelocity passes the label through FormatEan8Velocity. Jan8 is checked with
				// the same two-character prefix test as Jan13.
				if (kind == Symbology.EanVelocity)
				{
					symbol.SetText(FormatEan8Velocity(GetLabel()));
				}
				else
				{
					symbol.SetText(GetLabel());
				}
				ean8.SetCompactMode(GetCompactMode());
				if (kind == Symbology.Ean8CCA)
				{
					ean8.supplementMode = 1;
				}
				else if (kind == Symbology.Ean8CCB)
				{
					ean8.supplementMode = 2;
				}
				HasSupplement = true;
				break;
			}
			case Symbology.Industrial2of5:
			{
				symbol = new NumericBarcode2();
				symbol.SetShowText(GetAutoSize());
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				ApplyFrameEdge();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Matrix2of5:
			{
				symbol = new PatternBarcode();
				symbol.SetShowText(GetAutoSize());
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				ApplyFrameEdge();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Interleaved2of5:
			case Symbology.DeutschePostLeitcode:
			case Symbology.DeutschePostIdentcode:
			case Symbology.UspsTrayLabel:
			case Symbology.UspsSackLabel:
			case Symbology.Opc:
			case Symbology.Itf14:
			case Symbology.ItalianPost25:
			case Symbology.Dun14Itf:
			{
				// The plain interleaved class is created first and then replaced when the kind has
				// its own class. Each kind passes at most one of the tests below, so at most one
				// replacement happens. Itf14 and Dun14Itf receive the leading and trailing marks
				// from the top and bottom HMark settings.
				symbol = new PatternEncodedBarcode();
				if (kind == Symbology.DeutschePostIdentcode)
				{
					symbol = new DashedDigitBarcode();
				}
				if (kind == Symbology.DeutschePostLeitcode)
				{
					symbol = new IntelligentMailBarcode();
				}
				if (kind == Symbology.Itf14 || kind == Symbology.Dun14Itf)
				{
					HumanMarkBarcode itf = new HumanMarkBarcode();
					symbol = itf;
					itf.SetLeadingMark(GetItfHmarkTop());
					itf.SetTrailingMark(GetItfHmarkBottom());
				}
				if (kind == Symbology.Opc)
				{
					symbol = new CheckedPatternBarcode();
				}
				if (kind == Symbology.ItalianPost25)
				{
					symbol = new ItalianPost25Barcode();
				}
				// Sack and tray labels hide their text, and Identcode, Leitcode and Itf14 always
				// show it. The rest, Dun14Itf included, follow autoSize.
				if (kind == Symbology.UspsSackLabel || kind == Symbology.UspsTrayLabel)
				{
					symbol.SetShowText(false);
				}
				else if (kind == Symbology.DeutschePostIdentcode || kind == Symbology.DeutschePostLeitcode || kind == Symbology.Itf14)
				{
					symbol.SetShowText(true);
				}
				else
				{
					symbol.SetShowText(GetAutoSize());
				}
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				ApplyFrameEdge();
				// Only the two USPS label kinds are pattern-checked, after sizing and before the
				// text is set.
				if (kind == Symbology.UspsSackLabel && !MatchesPattern(GetLabel(), ResourceStrings.LookupString(641622813)))
				{
					throw new BarcodeException(11000);
				}
				if (kind == Symbology.UspsTrayLabel && !MatchesPattern(GetLabel(), ResourceStrings.LookupString(641629928)))
				{
					throw new BarcodeException(11000);
				}
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Msi:
			{
				MsiSymbol msi = new MsiSymbol();
				symbol = msi;
				symbol.SetShowText(GetAutoSize());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				// The checksum mode is applied after the text, as the last step of this branch.
				msi.SetChecksumMode(GetMsiChecksum());
				break;
			}
			case Symbology.Pdf417:
			case Symbology.CompactPdf417:
			case Symbology.MacroPdf417:
			{
				Pdf417Base pdf = new Pdf417Base();
				symbol = pdf;
				pdf.SetCompactionType(GetPdf417Compaction());
				pdf.SetErrorCorrectionLevel(GetPdf417ErrorLevel());
				pdf.SetRowCount(GetRows());
				pdf.SetColumnCount(GetColumns());
				// The truncated option comes from pdf417Truncated, but CompactPdf417 always
				// overrides it with true.
				pdf.SetTruncated(GetPdf417Truncated());
				if (kind == Symbology.CompactPdf417)
				{
					pdf.SetTruncated(true);
				}
				// The macro segment, file id and trailer reach the symbol only for MacroPdf417.
				if (kind == Symbology.MacroPdf417)
				{
					pdf.SetMacroSegmentIndex(GetMacroSegmentIndex());
					pdf.SetMacroFileId(GetMacroFileId());
					pdf.SetMacroTrailer(GetMacroTrailer());
				}
				// pdfRowHeight goes in as stored, without Inches conversion. secondaryData
				// supplies the character encoding name.
				pdf.SetRowHeight(GetPdfRowHeight());
				pdf.SetCharacterEncoding(GetSecondaryData());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.MicroPdf417:
			{
				MicroPdf417Base microPdf = new MicroPdf417Base();
				symbol = microPdf;
				// MicroPDF417 always receives the macro fields, unlike the PDF417 branch, which
				// passes them only for MacroPdf417.
				microPdf.SetVersion(GetMicroPdfVersion());
				microPdf.SetCompactionType(GetPdf417Compaction());
				microPdf.SetMacroSegmentIndex(GetMacroSegmentIndex());
				microPdf.SetMacroFileId(GetMacroFileId());
				microPdf.SetMacroTrailer(GetMacroTrailer());
				microPdf.SetCharacterEncoding(GetSecondaryData());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Planet:
			case Symbology.Postnet:
			{
				// The Postnet class is created first and replaced for Planet. The full bar height
				// comes from textSpacing and the short one from bearerBarGap, both converted to
				// inches.
				symbol = new NumericBarcode();
				if (kind == Symbology.Planet)
				{
					symbol = new DigitNameTable();
				}
				symbol.SetShowText(GetAutoSize());
				symbol.SetFullHeight(Inches(GetTextSpacing()));
				symbol.SetShortHeight(Inches(GetBearerBarGap()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.UpcA:
			case Symbology.UpcACCA:
			case Symbology.UpcACCB:
			{
				Ean13Barcode upcA = new Ean13Barcode();
				symbol = upcA;
				symbol.SetShowText(GetAutoSize());
				upcA.SetSupplement(GetSupplement());
				upcA.SetSupplementHeight(Inches(GetBarHeight()));
				upcA.SetSupplementGap(Inches(GetBarHeightFactor()));
				upcA.SetSupplementText(GetSecondaryText());
				upcA.SetShowDigits(GetShowNumbers());
				upcA.SetLinkageFlag(GetShowLogo());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				upcA.SetCompactMode(GetCompactMode());
				// Composite UPC-A kinds set engineMode to 1 or 2. The plain kind leaves the
				// symbol's own value.
				if (kind == Symbology.UpcACCA)
				{
					upcA.engineMode = 1;
				}
				else if (kind == Symbology.UpcACCB)
				{
					upcA.engineMode = 2;
				}
				HasSupplement = true;
				break;
			}
			case Symbology.UpcE:
			case Symbology.UpcECCA:
			case Symbology.UpcECCB:
			{
				UpcEBarcode upcE = new UpcEBarcode();
				symbol = upcE;
				symbol.SetShowText(GetAutoSize());
				upcE.SetSupplement(GetSupplement());
				upcE.SetSupplementHeight(Inches(GetBarHeight()));
				upcE.SetSupplementGap(Inches(GetBarHeightFactor()));
				upcE.SetSupplementText(GetSecondaryText());
				// upcEOptions chooses the UPC-E number system. The rest mirrors the EAN and UPC-A
				// branches.
				upcE.SetNumberSystem(GetUpcEOptions());
				upcE.SetShowDigits(GetShowNumbers());
				upcE.SetLinkageFlag(GetShowLogo());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				upcE.SetCompactMode(GetCompactMode());
				if (kind == Symbology.UpcECCA)
				{
					upcE.SupplementMode = 1;
				}
				else if (kind == Symbology.UpcECCB)
				{
					upcE.SupplementMode = 2;
				}
				HasSupplement = true;
				break;
			}
			case Symbology.UccEan128:
			case Symbology.Sscc18:
			case Symbology.Scc14:
			case Symbology.UspsPicUccEan128:
			case Symbology.FedExGround96:
			case Symbology.VicsBol:
			case Symbology.VicsScacPro:
			case Symbology.GS1128:
			case Symbology.UspsIntelligentMailContainerBarcode:
			case Symbology.UccEan128CCA:
			case Symbology.UccEan128CCB:
			case Symbology.UccEan128CCC:
			case Symbology.GS1128CCA:
			case Symbology.GS1128CCB:
			case Symbology.GS1128CCC:
			case Symbology.Ean14:
			case Symbology.Dun14Ean:
			case Symbology.UspsIntelligentMailPackageBarcode:
			{
				// A default GS1-128 encoder is replaced by a dedicated subclass for five kinds.
				// All of them share the composite, sizing and checksum handling below.
				Gs1128Barcode2 gs1 = new Gs1128Barcode2();
				if (kind == Symbology.FedExGround96)
				{
					gs1 = new GroupedDigitBarcode();
				}
				else if (kind == Symbology.UspsPicUccEan128 || kind == Symbology.UspsIntelligentMailPackageBarcode)
				{
					gs1 = new PrefixedCodeBarcode();
				}
				else if (kind == Symbology.VicsBol)
				{
					gs1 = new LicenseKeyValidator();
				}
				else if (kind == Symbology.VicsScacPro)
				{
					gs1 = new SpacedTextBarcode();
				}
				else if (kind == Symbology.UspsIntelligentMailContainerBarcode)
				{
					gs1 = new PrefixedDataBarcode();
				}
				symbol = gs1;
				symbol.SetShowText(GetAutoSize());
				bool compositeA = kind == Symbology.UccEan128CCA || kind == Symbology.GS1128CCA;
				bool compositeB = kind == Symbology.UccEan128CCB || kind == Symbology.GS1128CCB;
				bool compositeC = kind == Symbology.UccEan128CCC || kind == Symbology.GS1128CCC;
				// The composite kinds set bearerBarWidth to zero through the setter before
				// ApplyBarHeight, so no bearer height is added and HasBearerBar stays false. The
				// zero stays in this object for later builds.
				if (compositeA || compositeB || compositeC)
				{
					SetBearerBarWidth(0d);
				}
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				ApplyFrameEdge();
				// After the pattern check, the whole label gets its Gs1Checksum digit appended,
				// and the result becomes the symbol text.
				if (kind == Symbology.Sscc18)
				{
					if (!MatchesPattern(GetLabel(), ResourceStrings.LookupString(641622787)))
					{
						throw new BarcodeException(11000);
					}
					symbol.SetText(GetLabel() + Gs1Checksum(GetLabel()).ToString());
				}
				else if (kind == Symbology.Scc14 || kind == Symbology.Ean14 || kind == Symbology.Dun14Ean)
				{
					if (!MatchesPattern(GetLabel(), ResourceStrings.LookupString(641622908)))
					{
						throw new BarcodeException(11000);
					}
					symbol.SetText(GetLabel() + Gs1Checksum(GetLabel().Substring(2)).ToString());
				}
				else
				{
					symbol.SetText(GetLabel());
				}
				// CompositeMode is 1, 2 or 3 for the CCA, CCB and CCC kinds. Other kinds leave it
				// at the encoder's own value.
				if (compositeA)
				{
					gs1.CompositeMode = 1;
				}
				else if (compositeB)
				{
					gs1.CompositeMode = 2;
				}
				else if (compositeC)
				{
					gs1.CompositeMode = 3;
				}
				// showLogo switches the GS1 flag on the encoder.
				gs1.SetGs1Enabled(GetShowLogo());
				break;
			}
			case Symbology.UspsOneCode4CB:
			case Symbology.UspsIntelligentMail:
			{
				// Both Intelligent Mail kinds take only the four-state sizes and the text, with no
				// ShowText or width calls.
				symbol = new Pharmacode2DEncoder();
				ApplyFourStateSize(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.RoyalMail:
			case Symbology.RoyalTpgPostKix:
			case Symbology.SingaporePost:
			{
				AlphanumericBarcode royal = new AlphanumericBarcode();
				symbol = royal;
				ApplyFourStateSize(symbol);
				// KIX turns off start and stop bars and hides its text. RoyalMail and
				// SingaporePost take start and stop from showBorders and their text from autoSize.
				if (kind == Symbology.RoyalTpgPostKix)
				{
					royal.SetStartStop(false);
					symbol.SetShowText(false);
				}
				else
				{
					royal.SetStartStop(GetShowBorders());
					symbol.SetShowText(GetAutoSize());
				}
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.AustraliaPost:
			{
				symbol = new GroupedBarcode();
				ApplyFourStateSize(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Pzn:
			{
				symbol = new PznBarcode();
				symbol.SetShowText(GetAutoSize());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.NumlyNumber:
			{
				// Full ASCII is switched off, and only the module width is set, with no bar height
				// or ratio.
				PatternFormattedBarcode numly = new PatternFormattedBarcode();
				symbol = numly;
				numly.SetFullAsciiMode(false);
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.QRCode:
			case Symbology.SwissQRCode:
			case Symbology.VINQRCode:
			{
				// Plain, Swiss and VIN QR share one class. Version and mask come from their own
				// options, and escape handling comes from showChecksum.
				BarcodeBase qr = new BarcodeBase();
				symbol = qr;
				ConfigureQrCode(qr);
				qr.SetVersion(GetQrVersion());
				qr.SetEscapesEnabled(GetShowChecksum());
				qr.SetMask(GetQrMask());
				if (kind == Symbology.VINQRCode)
				{
					// Only the VIN kind validates the label before the text is set.
					BarcodeUtils.VinChecksumValidation(GetLabel());
				}
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.UspsFim:
			{
				// The FIM pattern is chosen by fimType alone, and the branch sets no text.
				UspsFimBarcode fim = new UspsFimBarcode();
				symbol = fim;
				fim.SetFimType(GetFimType());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				break;
			}
			case Symbology.UspsHorizontalBars:
			{
				// The integer rowHeight becomes the ratio. No text is set.
				RatioBarcode horizontal = new RatioBarcode();
				symbol = horizontal;
				horizontal.SetRatio(GetRowHeight());
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				break;
			}
			case Symbology.Telepen:
			{
				TelepenBarcode telepen = new TelepenBarcode();
				symbol = telepen;
				symbol.SetShowText(GetAutoSize());
				telepen.SetEncoding(GetTelepenEncoding());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Pharmacode:
			{
				// The three bar widths map from three fields: the medium width from narrowWidth,
				// the thin width from elementWidth and the thick width from wideWidth, each
				// converted to inches.
				BinaryBarEncoder pharmacode = new BinaryBarEncoder();
				symbol = pharmacode;
				symbol.SetShowText(GetAutoSize());
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetWideRatio(GetScale());
				pharmacode.SetMediumBarWidth(Inches(GetNarrowWidth()));
				pharmacode.SetThinBarWidth(Inches(GetElementWidth()));
				pharmacode.SetThickBarWidth(Inches(GetWideWidth()));
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Code32:
			{
				// Code 32 sets no ShowText, so the shared options alone decide its text.
				symbol = new Code32Barcode();
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.AztecCode:
			{
				// The module size comes from separatorSize and the character set from content.
				// maxCapacity is passed in this branch only.
				ContentBarcodeBase aztec = new ContentBarcodeBase();
				symbol = aztec;
				aztec.SetFormat(GetAztecFormat());
				aztec.SetModuleCount(GetModuleCount());
				aztec.SetMaxCapacity(GetMaxCapacity());
				aztec.SetModuleSize(Inches(GetSeparatorSize()));
				aztec.SetCharacterSet(GetContent());
				aztec.SetWrapText(GetWrapText());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.EanUpcAddOn2:
			case Symbology.EanUpcAddOn5:
			{
				// The constructor argument is 2 for EanUpcAddOn2 and 5 for EanUpcAddOn5.
				UpcSupplementEncoder addOn = new UpcSupplementEncoder(kind == Symbology.EanUpcAddOn2 ? 2 : 5);
				symbol = addOn;
				addOn.SetShowDigits(GetShowNumbers());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.GS1DataBarOmnidirectional:
			case Symbology.GS1DataBar14:
			case Symbology.Rss14:
			case Symbology.GS1DataBarTruncated:
			case Symbology.GS1DataBar14Truncated:
			case Symbology.Rss14Truncated:
			case Symbology.GS1DataBarOmnidirectionalCCA:
			case Symbology.GS1DataBar14CCA:
			case Symbology.Rss14CCA:
			case Symbology.GS1DataBarOmnidirectionalCCB:
			case Symbology.GS1DataBar14CCB:
			case Symbology.Rss14CCB:
			case Symbology.GS1DataBarTruncatedCCA:
			case Symbology.GS1DataBar14TruncatedCCA:
			case Symbology.Rss14TruncatedCCA:
			case Symbology.GS1DataBarTruncatedCCB:
			case Symbology.GS1DataBar14TruncatedCCB:
			case Symbology.Rss14TruncatedCCB:
			{
				// The CCA kinds go to ConfigureDataBar's first flag and the CCB kinds to its
				// second. Plain and truncated kinds pass false for both.
				DataBar14 dataBar = new DataBar14();
				symbol = dataBar;
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				ConfigureDataBar(dataBar,
					kind == Symbology.GS1DataBar14CCA || kind == Symbology.GS1DataBarOmnidirectionalCCA || kind == Symbology.Rss14CCA || kind == Symbology.GS1DataBarTruncatedCCA || kind == Symbology.GS1DataBar14TruncatedCCA || kind == Symbology.Rss14TruncatedCCA,
					kind == Symbology.GS1DataBar14CCB || kind == Symbology.GS1DataBarOmnidirectionalCCB || kind == Symbology.Rss14CCB || kind == Symbology.GS1DataBarTruncatedCCB || kind == Symbology.GS1DataBar14TruncatedCCB || kind == Symbology.Rss14TruncatedCCB);
				break;
			}
			case Symbology.GS1DataBarStacked:
			case Symbology.GS1DataBar14Stacked:
			case Symbology.Rss14Stacked:
			case Symbology.GS1DataBarStackedCCA:
			case Symbology.GS1DataBar14StackedCCA:
			case Symbology.Rss14StackedCCA:
			case Symbology.GS1DataBarStackedCCB:
			case Symbology.GS1DataBar14StackedCCB:
			case Symbology.Rss14StackedCCB:
			{
				// The stacked variant never receives a bar height, only the module width and
				// ratio.
				PlanetBarcode stacked = new PlanetBarcode();
				symbol = stacked;
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				ConfigureDataBar(stacked,
					kind == Symbology.GS1DataBarStackedCCA || kind == Symbology.GS1DataBar14StackedCCA || kind == Symbology.Rss14StackedCCA,
					kind == Symbology.GS1DataBarStackedCCB || kind == Symbology.GS1DataBar14StackedCCB || kind == Symbology.Rss14StackedCCB);
				break;
			}
			case Symbology.GS1DataBarStackedOmnidirectional:
			case Symbology.GS1DataBar14StackedOmnidirectional:
			case Symbology.Rss14StackedOmnidirectional:
			case Symbology.GS1DataBarStackedOmnidirectionalCCA:
			case Symbology.GS1DataBar14StackedOmnidirectionalCCA:
			case Symbology.Rss14StackedOmnidirectionalCCA:
			case Symbology.GS1DataBarStackedOmnidirectionalCCB:
			case Symbology.GS1DataBar14StackedOmnidirectionalCCB:
			case Symbology.Rss14StackedOmnidirectionalCCB:
			{
				DataBarStackedOmniBarcode stackedOmni = new DataBarStackedOmniBarcode();
				symbol = stackedOmni;
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				ConfigureDataBar(stackedOmni,
					kind == Symbology.GS1DataBarStackedOmnidirectionalCCA || kind == Symbology.GS1DataBar14StackedOmnidirectionalCCA || kind == Symbology.Rss14StackedOmnidirectionalCCA,
					kind == Symbology.GS1DataBarStackedOmnidirectionalCCB || kind == Symbology.GS1DataBar14StackedOmnidirectionalCCB || kind == Symbology.Rss14StackedOmnidirectionalCCB);
				break;
			}
			case Symbology.GS1DataBarLimited:
			case Symbology.RssLimited:
			case Symbology.GS1DataBarLimitedCCA:
			case Symbology.RssLimitedCCA:
			case Symbology.GS1DataBarLimitedCCB:
			case Symbology.RssLimitedCCB:
			{
				DataBarLimitedBarcode limited = new DataBarLimitedBarcode();
				symbol = limited;
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				ConfigureDataBar(limited,
					kind == Symbology.GS1DataBarLimitedCCA || kind == Symbology.RssLimitedCCA,
					kind == Symbology.GS1DataBarLimitedCCB || kind == Symbology.RssLimitedCCB);
				break;
			}
			case Symbology.GS1DataBarExpanded:
			case Symbology.RssExpanded:
			case Symbology.GS1DataBarExpandedCCA:
			case Symbology.RssExpandedCCA:
			case Symbology.GS1DataBarExpandedCCB:
			case Symbology.RssExpandedCCB:
			{
				MatrixBarcodeBase expanded = new MatrixBarcodeBase();
				symbol = expanded;
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				ConfigureDataBar(expanded,
					kind == Symbology.GS1DataBarExpandedCCA || kind == Symbology.RssExpandedCCA,
					kind == Symbology.GS1DataBarExpandedCCB || kind == Symbology.RssExpandedCCB);
				break;
			}
			case Symbology.GS1DataBarExpandedStacked:
			case Symbology.RssExpandedStacked:
			case Symbology.GS1DataBarExpandedStackedCCA:
			case Symbology.RssExpandedStackedCCA:
			case Symbology.GS1DataBarExpandedStackedCCB:
			case Symbology.RssExpandedStackedCCB:
			{
				Pdf417Barcode expandedStacked = new Pdf417Barcode();
				symbol = expandedStacked;
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				// structureSize, kept even between 2 and 22 by its setter, becomes the column
				// count.
				expandedStacked.SetColumns(GetStructureSize());
				ConfigureDataBar(expandedStacked,
					kind == Symbology.GS1DataBarExpandedStackedCCA || kind == Symbology.RssExpandedStackedCCA,
					kind == Symbology.GS1DataBarExpandedStackedCCB || kind == Symbology.RssExpandedStackedCCB);
				break;
			}
			case Symbology.MaxiCode:
			{
				// The mode is read from the field directly and cast to int for the constructor.
				// The secondary mode and the two class numbers are applied after the text.
				MaxiCodeBarcode maxiCode = new MaxiCodeBarcode((int)maxiCodeMode);
				symbol = maxiCode;
				symbol.SetText(GetLabel());
				maxiCode.SetUseSecondaryMode(GetUseSecondaryMode());
				maxiCode.SetTertiaryClass(GetTertiaryClass());
				maxiCode.SetSecondaryClass(GetSecondaryClass());
				// The border margin is applied only when showLogoBorder is true. Otherwise the
				// symbol keeps its own margin.
				if (GetShowLogoBorder())
				{
					maxiCode.BorderMargin = ArtMargin;
				}
				break;
			}
			case Symbology.MicroQRCode:
			{
				MicroQrCodeBarcode microQr = new MicroQrCodeBarcode();
				symbol = microQr;
				ConfigureQrCode(microQr);
				// Micro QR takes a version and escape handling but no mask.
				microQr.SetVersion(GetMicroQrVersion());
				microQr.SetEscapesEnabled(GetShowChecksum());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.IATA2of5:
			{
				symbol = new CharacterEncoder();
				symbol.SetShowText(GetAutoSize());
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				ApplyFrameEdge();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.KodakPatchCode:
			{
				// The text is set before the bar height here. The shared options still come after
				// the switch.
				symbol = new ChecksumBarcode();
				symbol.SetText(GetLabel());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				break;
			}
			case Symbology.GS1DataMatrix:
			{
				// showLogo enables the GS1 mode. No escape-sequence option is passed, unlike the
				// plain DataMatrix branch.
				ReportPage gs1Matrix = new ReportPage();
				symbol = gs1Matrix;
				ConfigureDataMatrix(gs1Matrix, GetDataMatrixEncoding());
				gs1Matrix.SetEnabled(GetShowLogo());
				gs1Matrix.AllowRectangular = GetHideQuietZone();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.GS1QRCode:
			{
				ChecksumAwareEncoder gs1Qr = new ChecksumAwareEncoder();
				symbol = gs1Qr;
				ConfigureQrCode(gs1Qr);
				gs1Qr.SetVersion(GetQrVersion());
				// showLogo feeds the checksum switch; the version and mask come from the QR
				// options.
				gs1Qr.SetUseChecksum(GetShowLogo());
				gs1Qr.SetMask(GetQrMask());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Ppn:
			case Symbology.IFAsecurPharm:
			{
				Gs1DataMatrixEncoder ppn = new Gs1DataMatrixEncoder();
				symbol = ppn;
				// Ppn and IFAsecurPharm share the DataMatrix setup and the rectangular permission,
				// with no further options.
				ConfigureDataMatrix(ppn, GetDataMatrixEncoding());
				ppn.AllowRectangular = GetHideQuietZone();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.DhlAwb:
			{
				symbol = new DigitCheckedBarcode();
				// DHL AWB always shows its text, whatever autoSize holds.
				symbol.SetShowText(true);
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				ApplyFrameEdge();
				break;
			}
			case Symbology.HibcLicDataMatrix:
			{
				HibcLicDataMatrixBarcode hibcLicMatrix = new HibcLicDataMatrixBarcode();
				symbol = hibcLicMatrix;
				ConfigureDataMatrix(hibcLicMatrix, GetDataMatrixEncoding());
				hibcLicMatrix.SetEscapeSequences(GetShowHumanReadable());
				// uppercase and showCodeText feed two HIBC-specific flags on this symbol.
				hibcLicMatrix.SetUppercase(GetUppercase());
				hibcLicMatrix.SetShowCodeText(GetShowCodeText());
				hibcLicMatrix.AllowRectangular = GetHideQuietZone();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.HibcLicQRCode:
			{
				Gs1Barcode hibcLicQr = new Gs1Barcode();
				symbol = hibcLicQr;
				ConfigureQrCode(hibcLicQr);
				hibcLicQr.SetVersion(GetQrVersion());
				// Escape handling here comes from showHumanReadable, not showChecksum as in the
				// plain QR branch. uppercase drives the GS1 mode, and showCodeText drives the
				// included text.
				hibcLicQr.SetEscapesEnabled(GetShowHumanReadable());
				hibcLicQr.SetGs1Mode(GetUppercase());
				hibcLicQr.SetIncludeText(GetShowCodeText());
				hibcLicQr.SetMask(GetQrMask());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.HibcLicAztecCode:
			{
				Gs1Composite hibcLicAztec = new Gs1Composite();
				symbol = hibcLicAztec;
				hibcLicAztec.SetFormat(GetAztecFormat());
				hibcLicAztec.SetModuleCount(GetModuleCount());
				hibcLicAztec.SetModuleSize(Inches(GetSeparatorSize()));
				hibcLicAztec.SetCharacterSet(GetContent());
				hibcLicAztec.SetWrapText(GetWrapText());
				// uppercase drives the GS1 mode and showCodeText drives ShowText. maxCapacity is
				// not passed.
				hibcLicAztec.SetGs1Mode(GetUppercase());
				hibcLicAztec.SetShowText(GetShowCodeText());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.HibcPasDataMatrix:
			{
				ValidatedBarcode hibcPasMatrix = new ValidatedBarcode();
				symbol = hibcPasMatrix;
				ConfigureDataMatrix(hibcPasMatrix, GetDataMatrixEncoding());
				hibcPasMatrix.SetEscapeSequences(GetShowHumanReadable());
				// uppercase drives the check digit display and showCodeText drives ShowText3.
				hibcPasMatrix.SetShowCheckDigit(GetUppercase());
				hibcPasMatrix.SetShowText3(GetShowCodeText());
				hibcPasMatrix.AllowRectangular = GetHideQuietZone();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.HibcPasQRCode:
			{
				TextBarcode hibcPasQr = new TextBarcode();
				symbol = hibcPasQr;
				ConfigureQrCode(hibcPasQr);
				hibcPasQr.SetVersion(GetQrVersion());
				hibcPasQr.SetEscapesEnabled(GetShowHumanReadable());
				// uppercase drives ShowText and showCodeText drives EscapeData.
				hibcPasQr.SetShowText(GetUppercase());
				hibcPasQr.SetEscapeData(GetShowCodeText());
				hibcPasQr.SetMask(GetQrMask());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.HibcPasAztecCode:
			{
				ChecksumBarcode2 hibcPasAztec = new ChecksumBarcode2();
				symbol = hibcPasAztec;
				hibcPasAztec.SetFormat(GetAztecFormat());
				hibcPasAztec.SetModuleCount(GetModuleCount());
				hibcPasAztec.SetModuleSize(Inches(GetSeparatorSize()));
				hibcPasAztec.SetCharacterSet(GetContent());
				hibcPasAztec.SetWrapText(GetWrapText());
				// uppercase drives ShowText and showCodeText decides whether a checksum is added.
				hibcPasAztec.SetShowText(GetUppercase());
				hibcPasAztec.SetAddChecksum(GetShowCodeText());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Isbt128DataMatrix:
			{
				Isbt128CompositeSymbol isbtMatrix = new Isbt128CompositeSymbol();
				symbol = isbtMatrix;
				ConfigureDataMatrix(isbtMatrix, GetDataMatrixEncoding());
				isbtMatrix.SetEscapeSequences(GetShowHumanReadable());
				// The ISBT data structure is shared with the linear Isbt128 branch.
				isbtMatrix.SetDataStructure(GetIsbt128Structure());
				isbtMatrix.AllowRectangular = GetHideQuietZone();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.DeutschePostResponsePlusPostMatrix:
			{
				ShiftedBarcode postMatrix = new ShiftedBarcode();
				symbol = postMatrix;
				ConfigureDataMatrix(postMatrix, GetDataMatrixEncoding());
				postMatrix.SetEscapeSequences(GetShowHumanReadable());
				postMatrix.AllowRectangular = GetHideQuietZone();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.HanXinCode:
			{
				HanXinCodeBarcode hanXin = new HanXinCodeBarcode();
				symbol = hanXin;
				// The module size comes from contentHeight and the encoding name from footer.
				// includeFnc1 is read only by this branch.
				hanXin.SetEncoding(GetHanXinEncoding());
				hanXin.SetVersion(GetHanXinVersion());
				hanXin.SetErrorCorrection(GetHanXinErrorLevel());
				hanXin.SetModuleSize(Inches(GetContentHeight()));
				hanXin.SetEncodingName(GetFooter());
				hanXin.SetIncludeFnc1(GetIncludeFnc1());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.JapanPost:
			{
				symbol = new JapanPostBarcode();
				ApplyFourStateSize(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.KoreaPost:
			{
				// Korea Post gets a height and a module width but no ratio.
				symbol = new PostnetEncoder();
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.DataLogic2of5:
			{
				// DataLogic sets no ShowText but uses the bearer-aware height and the frame edge.
				symbol = new SimplePatternBarcode();
				ApplyBarHeight(symbol);
				ApplyWidths(symbol);
				ApplyFrameEdge();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.MailmarkCMDM:
			{
				DataMatrixEncoder mailmarkMatrix = new DataMatrixEncoder();
				symbol = mailmarkMatrix;
				// Format, module size and rectangular permission are set inline instead of through
				// ConfigureDataMatrix, so no encoding, structured append, file id or encoding name
				// reaches this symbol.
				mailmarkMatrix.SetFormat(GetDataMatrixFormat());
				mailmarkMatrix.SetModuleSize(Inches(GetDataRowHeight()));
				mailmarkMatrix.AllowRectangular = GetHideQuietZone();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Mailmark4StateC:
			case Symbology.Mailmark4StateL:
			{
				CompositeCodeEncoder mailmark = new CompositeCodeEncoder();
				symbol = mailmark;
				ApplyFourStateSize(symbol);
				// Only Mailmark4StateL switches the extended layout on.
				mailmark.SetExtended(kind == Symbology.Mailmark4StateL);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.DotCode:
			{
				DotCodeBarcode dotCode = new DotCodeBarcode();
				symbol = dotCode;
				// The module size comes from blockHeight, the encoding name from dotCodeText and
				// the GS1 mode from showLogo.
				dotCode.SetModuleSize(Inches(GetBlockHeight()));
				dotCode.SetStrictMode(GetUseStrictMode());
				dotCode.SetRows(GetDotCodeRows());
				dotCode.SetColumns(GetDotCodeColumns());
				dotCode.SetEncodingName(GetDotCodeText());
				dotCode.SetGs1Mode(GetShowLogo());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.GS1AztecCode:
			{
				LegacyChecksumEncoder gs1Aztec = new LegacyChecksumEncoder();
				symbol = gs1Aztec;
				gs1Aztec.SetFormat(GetAztecFormat());
				gs1Aztec.SetModuleCount(GetModuleCount());
				gs1Aztec.SetModuleSize(Inches(GetSeparatorSize()));
				gs1Aztec.SetCharacterSet(GetContent());
				// showLogo drives the legacy checksum. Wrap text and maxCapacity are not passed.
				gs1Aztec.SetUseLegacyChecksum(GetShowLogo());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Pharmacode2D:
			{
				Pharmacode2DLayout pharma2D = new Pharmacode2DLayout();
				symbol = pharma2D;
				ConfigureDataMatrix(pharma2D, GetDataMatrixEncoding());
				pharma2D.SetEscapeSequences(GetShowHumanReadable());
				pharma2D.AllowRectangular = GetHideQuietZone();
				pharma2D.TriggerMark = GetTriggerMark();
				pharma2D.ColorFields = GetColorFields();
				// The eight colour fields fill ColorIndices slots 0 to 7 in order, after the
				// trigger mark and colour fields are set.
				pharma2D.ColorIndices[0] = GetColor0();
				pharma2D.ColorIndices[1] = GetColor1();
				pharma2D.ColorIndices[2] = GetColor2();
				pharma2D.ColorIndices[3] = GetColor3();
				pharma2D.ColorIndices[4] = GetColor4();
				pharma2D.ColorIndices[5] = GetColor5();
				pharma2D.ColorIndices[6] = GetColor6();
				pharma2D.ColorIndices[7] = GetColor7();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.ChannelCode:
			{
				SubsetEncoder channel = new SubsetEncoder();
				symbol = channel;
				// channelCount is written straight to the symbol's segment count field.
				channel.segmentCount = GetChannelCount();
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.JABCode:
			{
				JabCodeBarcode jab = new JabCodeBarcode();
				symbol = jab;
				// The module size comes from jabSpacing. The colour count, scan rate and three
				// text options go straight through.
				jab.SetModuleSize(Inches(GetJabSpacing()));
				jab.SetColorCount(GetColorCount());
				jab.SetScanRate(GetScanRate());
				jab.SetPrimaryText(GetPrimaryText());
				jab.SetQuaternaryText(GetQuaternaryText());
				jab.SetTertiaryText(GetTertiaryText());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Plessey:
			{
				// Plessey uses autoSize for its text and the plain height from spacing.
				symbol = new HexCheckBarcode();
				symbol.SetShowText(GetAutoSize());
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.EPCQRCode:
			{
				PipeSeparatedEncoder epcQr = new PipeSeparatedEncoder();
				symbol = epcQr;
				// The EPC QR branch mirrors the plain QR setup with its own symbol class.
				ConfigureQrCode(epcQr);
				epcQr.SetVersion(GetQrVersion());
				epcQr.SetEscapesEnabled(GetShowChecksum());
				epcQr.SetMask(GetQrMask());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Code49:
			{
				symbol = new Code49Barcode();
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.CodablockF:
			case Symbology.HibcLicCodablockF:
			case Symbology.HibcPasCodablockF:
			{
				// Both HIBC variants take one flag from showCodeText. Plain Codablock F gets none.
				if (kind == Symbology.HibcLicCodablockF)
				{
					CompositeBarcode hibcLicBlock = new CompositeBarcode();
					symbol = hibcLicBlock;
					hibcLicBlock.SetShowText2(GetShowCodeText());
				}
				else if (kind == Symbology.HibcPasCodablockF)
				{
					EncodedDataSymbol hibcPasBlock = new EncodedDataSymbol();
					symbol = hibcPasBlock;
					hibcPasBlock.SetEncodeOutput(GetShowCodeText());
				}
				else
				{
					symbol = new Code128Barcode2();
				}
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Tlc39:
			{
				DataBarComposite tlc = new DataBarComposite();
				symbol = tlc;
				// tlcBarWidth becomes the bar width and tlcGapWidth goes to SetBarHeight2, both
				// converted to inches. The main bar height comes from spacing.
				tlc.SetBarWidth(Inches(GetTlcBarWidth()));
				tlc.SetBarHeight2(Inches(GetTlcGapWidth()));
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.TriOptic:
			{
				symbol = new DollarDelimitedBarcode();
				symbol.SetBarHeight(Inches(GetSpacing()));
				ApplyWidths(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.DINSpecQRCode:
			{
				BarLayoutAdjuster dinQr = new BarLayoutAdjuster();
				symbol = dinQr;
				ConfigureQrCode(dinQr);
				dinQr.SetVersion(GetQrVersion());
				dinQr.SetEscapesEnabled(GetShowChecksum());
				dinQr.SetMask(GetQrMask());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.DINSpecDataMatrix:
			{
				BarcodeFrame dinMatrix = new BarcodeFrame();
				symbol = dinMatrix;
				// Configured inline like MailmarkCMDM, so structured append, file id and encoding
				// name are not passed.
				dinMatrix.SetEncoding(GetDataMatrixEncoding());
				dinMatrix.SetFormat(GetDataMatrixFormat());
				dinMatrix.SetModuleSize(Inches(GetDataRowHeight()));
				dinMatrix.SetEscapeSequences(GetShowHumanReadable());
				dinMatrix.AllowRectangular = GetHideQuietZone();
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.RectMicroQRCode:
			{
				RectMicroQrCodeSymbol rmqr = new RectMicroQrCodeSymbol();
				symbol = rmqr;
				ConfigureQrCode(rmqr);
				// Uses the rectangular version enum and escape handling, with no mask.
				rmqr.SetVersion(GetRectMicroQrVersion());
				rmqr.SetEscapesEnabled(GetShowChecksum());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.GS1RectMicroQRCode:
			{
				Gs1FormatBarcode gs1Rmqr = new Gs1FormatBarcode();
				symbol = gs1Rmqr;
				ConfigureQrCode(gs1Rmqr);
				gs1Rmqr.SetVersion(GetRectMicroQrVersion());
				// showLogo enables FNC1. No escape handling is passed.
				gs1Rmqr.SetFnc1Enabled(GetShowLogo());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.DAFT:
			{
				// DAFT takes only the four-state sizes and the text.
				symbol = new DaftBarcode();
				ApplyFourStateSize(symbol);
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.PharmacodeTwoTrack:
			{
				symbol = new NumericBarEncoder();
				symbol.SetBarHeight(Inches(GetSpacing()));
				symbol.SetModuleWidth(Inches(GetModuleWidth()));
				symbol.SetWideRatio(GetScale());
				symbol.SetText(GetLabel());
				break;
			}
			case Symbology.Ultracode:
			{
				UltracodeBarcode ultracode = new UltracodeBarcode();
				symbol = ultracode;
				ultracode.SetModuleSize(Inches(GetModuleBarHeight()));
				// ErrorLevel is the numeric value of the chosen enum member plus one.
				ultracode.ErrorLevel = (int)GetUltracodeErrorLevel() + 1;
				symbol.SetText(GetLabel());
				break;
			}
		}
		// Applied to whatever symbol the switch chose: showBorder goes to SetHumanReadable, italic
		// to SetShowChecksum, enableCheckDigit to SetUseChecksum and showBelowText to SetDrawBars.
		symbol.SetHumanReadable(GetShowBorder());
		symbol.SetShowChecksum(GetItalic());
		symbol.SetUseChecksum(GetEnableCheckDigit());
		symbol.SetDrawBars(GetShowBelowText());
		// extraSpacing becomes the alternate bar height and resolution becomes the bearing, both
		// converted to inches.
		symbol.SetAltBarHeight(Inches(GetExtraSpacing()));
		symbol.SetBearing(Inches(GetResolution()));
		// CreateBars comes after every option has been applied. The canvas, label and extra
		// properties are read only after it returns.
		symbol.CreateBars();
		SetCanvas(symbol.GetBars());
		RenderedText = symbol.GetLabel();
		SetExtraProperties(symbol.GetProperties());
	}

	/// <summary>
	/// A true skip forces false, and null or empty ValidationData gives true. Otherwise one of two
	/// groups of key parts is chosen, and a resource string in the data picks the alternate member
	/// of each pair. BuildBarcode always passes false for skip.
	/// </summary>
	internal void ValidateKey(bool skip, out bool result)
	{
		if (skip)
		{
			result = false;
			return;
		}
		if (ValidationData == null || ValidationData.Length == 0)
		{
			result = true;
			return;
		}
		bool alternate = ValidationData.Contains(ResourceStrings.LookupString(641622893));
		byte[] partOne;
		byte[] partTwo;
		byte[] partThree;
		// Symbologies in IsMatrixSymbology, and data that contains TrialNotices.TrialTitle, use
		// parts D, E and F or J, K and L. All others use A, B and C or G, H and I.
		if (IsMatrixSymbology(GetSymbology()) || ValidationData.IndexOf(TrialNotices.TrialTitle) != -1)
		{
			partOne = alternate ? TrialValidator.KeyPartJ : TrialValidator.KeyPartD;
			partTwo = alternate ? TrialValidator.KeyPartK : TrialValidator.KeyPartE;
			partThree = alternate ? TrialValidator.KeyPartL : TrialValidator.KeyPartF;
		}
		else
		{
			partOne = alternate ? TrialValidator.KeyPartG : TrialValidator.KeyPartA;
			partTwo = alternate ? TrialValidator.KeyPartH : TrialValidator.KeyPartB;
			partThree = alternate ? TrialValidator.KeyPartI : TrialValidator.KeyPartC;
		}
		// The result is whatever IsInvalidLicense returns, passed through unchanged into the out
		// parameter.
		result = TrialValidator.IsInvalidLicense(ValidationData, ValidationKey, partOne, partTwo, partThree);
	}

	/// <summary>
	/// True for the listed two-dimensional, stacked and composite kinds. Plain linear kinds fall to
	/// false, as do GS1DataBar14, Rss14 and GS1DataBarOmnidirectional without a suffix. In this
	/// class its only caller is ValidateKey.
	/// </summary>
	internal static bool IsMatrixSymbology(Symbology value)
	{
		switch (value)
		{
			case Symbology.Code16k:
			case Symbology.DataMatrix:
			case Symbology.Pdf417:
			case Symbology.QRCode:
			case Symbology.Semacode:
			case Symbology.AztecCode:
			case Symbology.CompactPdf417:
			case Symbology.MacroPdf417:
			case Symbology.MicroPdf417:
			case Symbology.GS1DataBarTruncated:
			case Symbology.GS1DataBar14Truncated:
			case Symbology.Rss14Truncated:
			case Symbology.GS1DataBarStacked:
			case Symbology.GS1DataBar14Stacked:
			case Symbology.Rss14Stacked:
			case Symbology.GS1DataBarStackedOmnidirectional:
			case Symbology.GS1DataBar14StackedOmnidirectional:
			case Symbology.Rss14StackedOmnidirectional:
			case Symbology.GS1DataBarLimited:
			case Symbology.RssLimited:
			case Symbology.GS1DataBarExpanded:
			case Symbology.RssExpanded:
			case Symbology.GS1DataBarExpandedStacked:
			case Symbology.RssExpandedStacked:
			case Symbology.MaxiCode:
			case Symbology.MicroQRCode:
			case Symbology.GS1DataMatrix:
			case Symbology.Ean13CCA:
			case Symbology.Ean13CCB:
			case Symbology.Ean8CCA:
			case Symbology.Ean8CCB:
			case Symbology.UpcACCA:
			case Symbology.UpcACCB:
			case Symbology.UpcECCA:
			case Symbology.UpcECCB:
			case Symbology.UccEan128CCA:
			case Symbology.UccEan128CCB:
			case Symbology.UccEan128CCC:
			case Symbology.GS1128CCA:
			case Symbology.GS1128CCB:
			case Symbology.GS1128CCC:
			case Symbology.GS1DataBarOmnidirectionalCCA:
			case Symbology.GS1DataBar14CCA:
			case Symbology.Rss14CCA:
			case Symbology.GS1DataBarOmnidirectionalCCB:
			case Symbology.GS1DataBar14CCB:
			case Symbology.Rss14CCB:
			case Symbology.GS1DataBarTruncatedCCA:
			case Symbology.GS1DataBar14TruncatedCCA:
			case Symbology.Rss14TruncatedCCA:
			case Symbology.GS1DataBarTruncatedCCB:
			case Symbology.GS1DataBar14TruncatedCCB:
			case Symbology.Rss14TruncatedCCB:
			case Symbology.GS1DataBarLimitedCCA:
			case Symbology.RssLimitedCCA:
			case Symbology.GS1DataBarLimitedCCB:
			case Symbology.RssLimitedCCB:
			case Symbology.GS1DataBarStackedCCA:
			case Symbology.GS1DataBar14StackedCCA:
			case Symbology.Rss14StackedCCA:
			case Symbology.GS1DataBarStackedCCB:
			case Symbology.GS1DataBar14StackedCCB:
			case Symbology.Rss14StackedCCB:
			case Symbology.GS1DataBarStackedOmnidirectionalCCA:
			case Symbology.GS1DataBar14StackedOmnidirectionalCCA:
			case Symbology.Rss14StackedOmnidirectionalCCA:
			case Symbology.GS1DataBarStackedOmnidirectionalCCB:
			case Symbology.GS1DataBar14StackedOmnidirectionalCCB:
			case Symbology.Rss14StackedOmnidirectionalCCB:
			case Symbology.GS1DataBarExpandedCCA:
			case Symbology.RssExpandedCCA:
			case Symbology.GS1DataBarExpandedCCB:
			case Symbology.RssExpandedCCB:
			case Symbology.GS1DataBarExpandedStackedCCA:
			case Symbology.RssExpandedStackedCCA:
			case Symbology.GS1DataBarExpandedStackedCCB:
			case Symbology.RssExpandedStackedCCB:
			case Symbology.GS1QRCode:
			case Symbology.Ppn:
			case Symbology.IFAsecurPharm:
			case Symbology.HibcLicDataMatrix:
			case Symbology.HibcLicQRCode:
			case Symbology.HibcLicAztecCode:
			case Symbology.HibcPasDataMatrix:
			case Symbology.HibcPasQRCode:
			case Symbology.HibcPasAztecCode:
			case Symbology.Isbt128DataMatrix:
			case Symbology.DeutschePostResponsePlusPostMatrix:
			case Symbology.HanXinCode:
			case Symbology.MailmarkCMDM:
			case Symbology.DotCode:
			case Symbology.GS1AztecCode:
			case Symbology.SwissQRCode:
			case Symbology.Pharmacode2D:
			case Symbology.JABCode:
			case Symbology.EPCQRCode:
			case Symbology.Code49:
			case Symbology.CodablockF:
			case Symbology.Tlc39:
			case Symbology.HibcLicCodablockF:
			case Symbology.HibcPasCodablockF:
			case Symbology.DINSpecQRCode:
			case Symbology.DINSpecDataMatrix:
			case Symbology.RectMicroQRCode:
			case Symbology.GS1RectMicroQRCode:
			case Symbology.VINQRCode:
			case Symbology.VINDataMatrix:
			case Symbology.Ultracode:
				return true;
			default:
				return false;
		}
	}
}
