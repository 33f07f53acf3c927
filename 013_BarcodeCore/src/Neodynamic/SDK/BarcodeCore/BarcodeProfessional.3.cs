using System;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO.Compression;

using SkiaSharp;

namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	/// Represents a Neodynamic Barcode. 
	/// </summary>
	public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
	{
		/// <summary>
		/// Rotate returns this field rather than reading the engine back, so its setter must keep
		/// this field and the engine's rotation in step.
		/// </summary>
		private Rotate Orientation;
		/// <summary>
		/// Kept only here, not in the engine. EanUpcMagnificationFactor is its only accessor.
		/// </summary>
		private float ScaleFactor;
		private BarcodeSettings engine;

		/// <summary>
		/// Gets or sets the height for Planet short bars.
		/// </summary>
		public double PlanetHeightShortBar
		{
			// Shares the engine value with PostnetHeightShortBar, so setting either height changes
			// what both report.
			get { return engine.GetBearerBarGap(); }
			set
			{
				// A NaN fails this comparison as well, so it is rejected along with zero and
				// negatives.
				if ((value > 0f))
				{
					engine.SetBearerBarGap(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets the height for Planet tall bars.
		/// </summary>
		public double PlanetHeightTallBar
		{
			// Shares the engine value with PostnetHeightTallBar, so setting either height changes
			// what both report.
			get { return engine.GetTextSpacing(); }
			set
			{
				if ((value > 0f))
				{
					engine.SetTextSpacing(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets the Height for PostNet short bars.
		/// </summary>
		public double PostnetHeightShortBar
		{
			// Same engine value as PlanetHeightShortBar.
			get { return engine.GetBearerBarGap(); }
			set
			{
				if ((value > 0f))
				{
					engine.SetBearerBarGap(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets the height for PostNet tall bars.
		/// </summary>
		public double PostnetHeightTallBar
		{
			// Same engine value as PlanetHeightTallBar.
			get { return engine.GetTextSpacing(); }
			set
			{
				if ((value > 0f))
				{
					engine.SetTextSpacing(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets the height of Bar. The value has to be greater than 0.
		/// </summary>
		public double Postal4StateTrackerBarHeight
		{
			get { return engine.GetGuardHeight(); }
			set
			{
				if ((value > 0f))
				{
					engine.SetGuardHeight(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets the width of Bar. The value has to be greater than 0.
		/// </summary>
		public double Postal4StateTrackerBarWidth
		{
			get { return engine.GetGuardWidth(); }
			set
			{
				if ((value > 0f))
				{
					engine.SetGuardWidth(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets the spacing between bars. The value has to be greater than 0.
		/// </summary>
		public double Postal4StateBarsSpacing
		{
			get { return engine.GetTallGuard(); }
			set
			{
				if ((value > 0f))
				{
					engine.SetTallGuard(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets whether or not to add start and stop character (ASCII chars 2 for start and 3 for stop) in the barcode text.
		/// </summary>
		public bool Postal4StateAddStartStopChar
		{
			get { return engine.GetShowBorders(); }
			set { engine.SetShowBorders(value); }
		}

		/// <summary>
		/// Gets or sets the encoding name used to encode string values when doing byte encoding for QR Code barcode type.
		/// </summary>
		public string QRCodeByteEncodingName
		{
			get { return engine.GetEncodingText(); }
			set { engine.SetEncodingText(value); }
		}

		/// <summary>
		/// Gets or sets the QRCodeEncoding.
		/// </summary>
		public QRCodeEncoding QRCodeEncoding
		{
			get { return engine.GetQrEncoding(); }
			set { engine.SetQrEncoding(value); }
		}

		/// <summary>
		/// Gets or sets the Error Correction Level for QRCode bidimensional barcode.
		/// </summary>
		public QRCodeErrorCorrectionLevel QRCodeErrorCorrectionLevel
		{
			get { return engine.GetQrErrorLevel(); }
			set { engine.SetQrErrorLevel(value); }
		}

		/// <summary>
		/// Gets or sets the version for QRCode bidimensional barcode.
		/// </summary>
		public QRCodeVersion QRCodeVersion
		{
			get { return engine.GetQrVersion(); }
			set { engine.SetQrVersion(value); }
		}

		/// <summary>
		/// Gets or sets the module size for QRCode bidimensional barcode.
		/// </summary>
		public double QRCodeModuleSize
		{
			get { return engine.GetFinderSize(); }
			set
			{
				if ((value > 0f))
				{
					engine.SetFinderSize(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets whether to process tilde commands sequences.
		/// </summary>
		public bool QRCodeProcessTilde
		{
			get { return engine.GetShowChecksum(); }
			set { engine.SetShowChecksum(value); }
		}

		/// <summary>
		/// Gets the quite zone (margin) for the barcode.
		/// </summary>
		public Margin QuietZone
		{
			get { return engine.GetTextMargin(); }
			set { engine.SetTextMargin(value); }
		}

		/// <summary>
		/// Gets the width of quiet zone (margin) for the bar code.
		/// </summary>
		[Obsolete("Use QuietZone property instead.")]
		public double QuietZoneWidth
		{
			// Reports only the left side of the quiet zone, even after QuietZone has been given
			// unequal sides.
			get { return engine.GetTextMargin().Left; }
			set
			{
				// Zero is accepted here, unlike the sizes above, which must be strictly positive.
				if (value >= 0)
				{
					// Only the left and right sides are written. Top and bottom keep their values.
					engine.GetTextMargin().Left = value;
					engine.GetTextMargin().Right = value;
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641620553));
				}
			}
		}

		/// <summary>
		/// Gets or sets the rotation of rendering. Rotation takes place by rotating the image clockwise
		/// by a specified number of degrees.
		/// </summary>
		public Rotate Rotate
		{
			get { return Orientation; }
			set
			{
				// Both the local copy and the engine are updated so that the getter matches what
				// is rendered.
				Orientation = value;
				engine.SetRotation(value);
			}
		}

		/// <summary>
		/// Gets or sets the number of segments pers row used for Pdf417 2D barcode.
		/// </summary>
		public int SegmentsPerRow
		{
			get { return engine.GetStructureSize(); }
			set { engine.SetStructureSize(value); }
		}

		/// <summary>
		/// Gets or sets the barcode Symbology.
		/// </summary>
		public Symbology Symbology
		{
			get { return engine.GetSymbology(); }
			set { engine.SetSymbology(value); }
		}

		/// <summary>
		/// Gets or sets the Telepen encoding to use.
		/// </summary>
		public TelepenEncoding TelepenEncoding
		{
			get { return engine.GetTelepenEncoding(); }
			set { engine.SetTelepenEncoding(value); }
		}

		/// <summary>
		/// Gets or sets the text to be encoded by the barcode.
		/// </summary>
		public string Text
		{
			get { return engine.GetData(); }
			set { engine.SetData(value); }
		}

		/// <summary>
		/// Gets or sets the Text Alignment of the barcode.
		/// </summary>
		public Alignment TextAlignment
		{
			get { return engine.GetTopAlignment(); }
			set { engine.SetTopAlignment(value); }
		}

		/// <summary>
		/// Gets the height of the top margin for the barcode.
		/// </summary>
		[Obsolete("Use QuietZone property instead.")]
		public double TopMargin
		{
			get { return engine.GetTextMargin().Top; }
			// There is no range check here, so any double, including a negative one, reaches the
			// margin.
			set { engine.GetTextMargin().Top = value; }
		}

		/// <summary>
		/// Gets or sets the Upc-E particular system to use.
		/// </summary>
		public UpcE UpcESystem
		{
			get { return engine.GetUpcEOptions(); }
			set { engine.SetUpcEOptions(value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether tell the barcode component to take the quiet zone into account to set the text rendering in.
		/// </summary>
		public bool UseQuietZoneForText
		{
			get { return engine.GetHideText(); }
			set { engine.SetHideText(value); }
		}

		/// <summary>
		/// Gets or sets the FIM (Facing Identification Mark) pattern to use with USPS POSTNET barcode.
		/// </summary>
		public FIM UspsFimPattern
		{
			get { return engine.GetFimType(); }
			set { engine.SetFimType(value); }
		}

		/// <summary>
		/// Gets or sets the number of horizontal bars used to encode in two dimensions with USPS OneCode barcode.
		/// </summary>
		public int UspsHorizontalBarsCount
		{
			get { return engine.GetRowHeight(); }
			set
			{
				if (value > 0)
				{
					engine.SetRowHeight(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641620365));
				}
			}
		}

		/// <summary>
		/// Gets or sets the Width (magnitude) of rendered barcode value.
		/// </summary>
		public double Width
		{
			get { return engine.GetPadding(); }
			set
			{
				if ((value > 0f))
				{
					engine.SetPadding(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641623228));
				}
			}
		}

		/// <summary>
		/// Gets or sets the encoding name used to encode string values when doing byte encoding for PDF-417 barcode type.
		/// </summary>
		public string Pdf417ByteEncodingName
		{
			get { return engine.GetSecondaryData(); }
			set { engine.SetSecondaryData(value); }
		}

		/// <summary>
		/// Gets or sets the encoding name used to encode string values when doing byte encoding for Aztec Code barcode type.
		/// </summary>
		public string AztecCodeByteEncodingName
		{
			get { return engine.GetContent(); }
			set { engine.SetContent(value); }
		}

		/// <summary>
		/// Gets or sets the number of data matrix symbols to use to encode the text. It only affects writing "structured append" symbols.
		/// </summary>
		public int DataMatrixSymbolCount
		{
			get { return engine.GetSymbolRows(); }
			set
			{
				// The accepted range is 1 to 16 inclusive. Any value outside it falls through to
				// the throw below.
				if ((value >= 1))
				{
					if ((value <= 16))
					{
						engine.SetSymbolRows(value);
						return;
					}
				}
				throw new ArgumentException(ResourceStrings.LookupString(641620417));
			}
		}

		/// <summary>
		/// Gets or sets the symbol number for this data matrix symbol. It only affects writing structured append symbols.
		/// </summary>
		public int DataMatrixSymbolIndex
		{
			get { return engine.GetSymbolColumns(); }
			set
			{
				// The index is checked against the symbol count already set, so set
				// DataMatrixSymbolCount first. For example, with a count of 4, an index of 4 is
				// accepted and 5 is rejected.
				if ((DataMatrixSymbolCount > 0))
				{
					if ((value > DataMatrixSymbolCount))
					{
						throw new ArgumentException(ResourceStrings.LookupString(641620227));
					}
				}
				// Zero is accepted. The upper limit of 16 applies even when the count check above
				// was skipped.
				if ((value < 0) || (value > 16))
				{
					throw new ArgumentException(ResourceStrings.LookupString(641620155));
				}
				engine.SetSymbolColumns(value);
			}
		}

		/// <summary>
		/// Gets or sets the code for the file-ID character that is reserved in the ECC200 symbol character set.
		/// </summary>
		public string DataMatrixFileId
		{
			get { return engine.GetProcessTag(); }
			set
			{
				// A value that fails IsValidFileId throws and leaves the stored file ID unchanged.
				if ((DataMatrixBarcode.IsValidFileId(value)))
				{
					engine.SetProcessTag(value);
				}
				else
				{
					throw new ArgumentException(ResourceStrings.LookupString(641620192));
				}
			}
		}

		/// <summary>
		/// Gets or sets whether to process tilde commands sequences.
		/// </summary>
		public bool AztecCodeProcessTilde
		{
			get { return engine.GetWrapText(); }
			set { engine.SetWrapText(value); }
		}

		/// <summary>
		/// Gets or sets the encoding name used to encode string values when doing byte encoding for Data Matrix barcode type.
		/// </summary>
		public string DataMatrixByteEncodingName
		{
			get { return engine.GetHeader(); }
			set { engine.SetHeader(value); }
		}

		/// <summary>
		/// Gets a value indicating whether the barcode Text is valid
		/// </summary>
		public bool IsCodeValid
		{
			// Validation runs again on every read. Nothing is cached, so each access costs a full
			// check of the current settings.
			get { return TryValidateSymbol(); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether add 2 leading zeros or 5 leading zeros to barcode text value for EAN-13, UPC-A, EAN-8, ISBN o Bookland (EAN-13), and ISSN o Bookland (EAN-13) barcode id the supplied string is 12 (UPC/ISBN/ISSN) or 7 (EAN-8) digits long.
		/// </summary>
		public bool EanUpcAutoBWAfor1278DigitsEnabled
		{
			get { return engine.GetShowNumbers(); }
			set { engine.SetShowNumbers(value); }
		}

		/// <summary>
		/// Gets or sets the magnification factor to apply on narrow bar for EAN-UPC barcode types. This property can be used to control the thickness of bars for UPC, UPCE, EAN-8 and EAN-13 barcode types
		/// </summary>
		public float EanUpcMagnificationFactor
		{
			get { return ScaleFactor; }
			set
			{
				// Zero is accepted. Only negative values are rejected, and a rejected value leaves
				// both the field and the engine unchanged.
				if ((value < 0f))
				{
					throw new ArgumentException(ResourceStrings.LookupString(641620056));
				}
				// The field is assigned before ApplyScaleFactor is called.
				ScaleFactor = value;
				ApplyScaleFactor();
			}
		}
	}
}
