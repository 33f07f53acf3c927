/*
 * Checks a digit string and lays out its bars, and can stack a second symbol built from add-on
 * data above it. CreateBars splits the text at '|' into main digits and supplement data. It checks
 * the digit count and check digit and validates the supplement, then calls the base CreateBars and
 * BuildBars in that order. BuildBars completes or expands the digits and adds start, digit, centre
 * and stop patterns. When engineMode is positive it also encodes the supplement with a second
 * encoder and moves the main bars below it. engineMode is shared state: CreateBars resets it to 0
 * when there is no supplement, and BuildBars may change it from 1 to 2.
 */
using System;
using System.Collections;
using Neodynamic.SDK.BarcodeCore;


internal sealed class Ean13Barcode : BarcodeBase2
{
	/// <summary>
	/// Lookup from digit char to bar pattern for positions 0 to 5; filled once by
	/// InitializePatterns.
	/// </summary>
	private Hashtable leftPatterns = new Hashtable();
	/// <summary>
	/// Lookup from digit char to bar pattern for positions 6 to 11.
	/// </summary>
	private Hashtable rightPatterns = new Hashtable();
	/// <summary>
	/// 0 means no stacked symbol, 1 tries BitPatternEncoder first, and 2 uses MicroPdf417Encoder;
	/// IsValid returns true only when it is positive.
	/// </summary>
	internal short engineMode;

	/// <summary>
	/// Text after the first '|' in the input, or empty when there is no '|'.
	/// </summary>
	private string supplementData = string.Empty;

 	/// <summary>
 	/// The pattern tables must be filled here because BuildBars looks up every digit in them.
 	/// </summary>
 	public Ean13Barcode() {
		InitializePatterns();
	}
	/// <summary>
	/// Pattern that the whole main code must match before any length check.
	/// </summary>
	private static string validCharsPattern = ResourceStrings.LookupString(641605411);
	/// <summary>
	/// Validates the input data and builds the bars.
	/// </summary>
	internal override void CreateBars()
	{
		if (GetText() == null || GetText().Length == 0)
			throw new BarcodeException(10000);

		// Text before the first '|' is the main code and text after it is the add-on data;
		// anything after a second '|' is ignored.
		string[] spl = GetText().Split(new char[] {'|'});
		// From here on GetText returns only the main code, for example "123456789012" from
		// "123456789012|ABC", with "ABC" kept as supplement data.
		base.SetText(spl[0]);
		supplementData = (spl.Length > 1 ? spl[1] : string.Empty);

		if (BarcodeBase3.MatchesPattern(GetText(), validCharsPattern))
		{
			// Only lengths 6, 11 and 12 pass. Eleven digits have no check digit yet, so the text
			// is shown; twelve digits must carry a correct check digit; six digits skip the check
			// and are expanded in BuildBars.
			if (GetText().Length != 6 & (GetText().Length < 11 | GetText().Length > 12))
				throw new BarcodeException(11000);

			else if (GetText().Length == 11)
				SetShowText(true);
			else if (GetText().Length != 6 && IsValidCheckDigit(GetText()) == false)
				throw new BarcodeException(11000);
		}
		else
			throw new BarcodeException(11000);

		// An empty supplement resets engineMode to 0, so BuildBars adds no stacked symbol.
		if (supplementData.Length > 0)
		{
			if (UseGs1Supplement())
				Gs1128Barcode2.ValidateGs1Data(supplementData);
			else if (Gs1128Barcode2.IsValidCharacterSet(supplementData) == false)
				throw new BarcodeException(11001);
		}
		else
			engineMode = (short) 0;

		// BuildBars relies on the text that was trimmed and checked above.
		base.CreateBars();
		BuildBars();
	}

	/// <summary>
	/// Checks the last character in the input string that represents the checksum value
	/// </summary>
	/// <param name="data">The input string</param>
	/// <returns>{true} if checksum is equal, otherwise {false}</returns>
	public bool IsValidCheckDigit(string data)
	{
		//if the string contain already the checksum value
		if (data.Length == 12)
		{
			// Recomputes the checksum over the first 11 digits and compares it, as a single char,
			// with the twelfth char.
			return char.Parse(BarcodeBase2.CalculateChecksum(data.Substring(0, 11)).ToString(System.Globalization.CultureInfo.InvariantCulture)) == data[11];
		}
		else
			throw new BarcodeException(11000);
	}

	/// <summary>
	/// Builds the bars for the input string.
	/// </summary>
	protected void BuildBars()
	{
		// del is one thirteenth of the module width, for example 1.3 gives 0.1; @long keeps the
		// original bearing so it can be restored after each digit.
		double del = (this.GetModuleWidth() / 13);
		double @long = this.GetBearing();

		// After this step the text always has 12 chars, which is what the loop below reads.
		if (GetText().Length == 11)
			this.SetText(GetText() + BarcodeBase2.CalculateChecksum(GetText()).ToString(System.Globalization.CultureInfo.InvariantCulture));
		else if (GetText().Length == 6)
			SetText(UpcEBarcode.ExpandUpcE(GetText()));

		//###------ STARTING PATTERN ------###
		if (this.GetDrawBars() == true)
		{
			// The start pattern is drawn with the alternate height, which is switched off again
			// after the first digit.
			this.SetUseAltHeight(true);
			this.AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366));
		}
		else
			this.AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366));

		string s = string.Empty;

		// Indices 0 to 5 use the left table and 6 to 11 the right table. Group A and B digits
		// shift the bearing in opposite directions in the two halves.
		for (var i = 0; i < 12; i++)
		{
			//left half
			if (i <= 5)
			{
				if (BarcodeBase2.IsGroupA(GetText()[i]))
				{
					if (this.UseBearingShift())
						this.SetBearing(@long - del);
				}
				else if (BarcodeBase2.IsGroupB(GetText()[i]))
				{
					if (this.UseBearingShift())
						this.SetBearing(@long + del);
				}
				s = (string) leftPatterns[GetText()[i]];

				this.AddPattern(s, ResourceStrings.LookupString(641611466));

				// The cursor x after the first digit is stored in the bars' Right value.
				if (i == 0 && this.GetDrawBars() == true)
				{
					this.SetUseAltHeight(false);
					this.GetBars().SetRight(this.GetCursorX());
				}
			}

			else
			{
				if (BarcodeBase2.IsGroupA(GetText()[i]))
				{
					if (this.UseBearingShift())
						this.SetBearing(@long + del);
				}
				else if (BarcodeBase2.IsGroupB(GetText()[i]))
				{
					if (this.UseBearingShift())
						this.SetBearing(@long - del);
				}

				s = (string) rightPatterns[GetText()[i]];

				// Before the last digit is added, the cursor x is stored in Height and the
				// alternate height is turned on, so that digit and the stop pattern share that
				// height.
				if (i == 11 && this.GetDrawBars() == true)
				{
					this.GetBars().SetHeight(this.GetCursorX());
					this.SetUseAltHeight(true);
				}

				this.AddPattern(s, ResourceStrings.LookupString(641604393));
			}

			// Restores the bearing so each shift affects only one digit.
			this.SetBearing(@long);

			//### ------ CENTERING PATTERN ------###	
			if (i == 5)
				if (this.GetDrawBars() == true)
				{
					// The cursor x before and after the centre pattern is stored in Bottom and
					// Width.
					this.GetBars().SetBottom(this.GetCursorX());
					this.SetUseAltHeight(true);
					this.AddPattern(ResourceStrings.LookupString(641605380), ResourceStrings.LookupString(641605384));
					this.SetUseAltHeight(false);
					this.GetBars().SetWidth(this.GetCursorX());
				}
				else
					this.AddPattern(ResourceStrings.LookupString(641605380), ResourceStrings.LookupString(641605384));
		}

		//stop pattern
		if (this.GetDrawBars() == true)
		{
			this.AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366));
			this.SetUseAltHeight(false);
		}
		else
			this.AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366));

		this.GetBars().SetTolerance(this.GetCursorX());

		if (this.GetHumanReadableLocation() != HumanReadableLocation.None)
			this.SetHumanReadableText(this.GetHumanReadableText());


		// The tag is appended to the label only when both ShowText and ShowChecksum are set.
		if (this.GetHumanReadable())
			if (this.GetShowText() && this.GetShowChecksum())
				this.SetLabel(this.GetTag() != null ? GetText() + this.GetTag().ToString() : GetText());
			else
				this.SetLabel(GetText());

		if (engineMode > 0)
		{
			BarcodeBase3 b = null;

			if (engineMode == 1)
			{
				// If BitPatternEncoder throws, engineMode becomes 2 and the MicroPdf417 route
				// below runs instead.
				try
				{
					b = new BitPatternEncoder();

					((BitPatternEncoder) b).segmentCount = 4;
					b.SetText(supplementData);
					b.SetModuleWidth(this.GetModuleWidth());
					b.SetWideRatio(this.GetWideRatio());
					b.CreateBars();

					if (b.GetProperties().Count > 0)
						foreach (var key in b.GetProperties().Keys)
							this.GetProperties().Add(key, b.GetProperties()[key]);
				}
				catch
				{
					this.engineMode = 2;
				}
			}

			if (engineMode == 2)
			{
				b = new MicroPdf417Encoder();
				((MicroPdf417Encoder) b).CompactionMode = 4;
				b.SetText(supplementData);
				b.SetModuleWidth(this.GetModuleWidth());
				b.SetWideRatio(this.GetWideRatio());
				b.CreateBars();
				if (b.GetProperties().Count > 0)
					foreach (var key in b.GetProperties().Keys)
						this.GetProperties().Add(key, b.GetProperties()[key]);
			}

			if (b.GetBars().GetShapes().Count > 0)
			{
				// The main bars are set aside in tmp so that the supplement shapes come first. Six
				// 1-by-2-module boxes follow in three rows, then the main bars are shifted right
				// by oldS and down past the boxes.
				ShapeBounds tmp = new ShapeBounds();
				tmp.GetShapes().AddRange(this.GetBars().GetShapes());
				this.GetBars().GetShapes().Clear();

				//move pattern to up an copy to down
				var ImageRec = b.GetBars().GetSize();
				// Example: with ImageRec x 50, tolerance 30 and module width 1, oldS is 19. The
				// boxes then sit at x 19 and 48, 18 and 49, and 19 and 48, each row 2 lower than
				// the last.
				double oldS = ImageRec.GetX() - this.GetBars().GetTolerance() - this.GetModuleWidth();
				double y = ImageRec.GetY();

				this.GetBars().GetShapes().AddRange(b.GetBars().GetShapes());

				this.GetBars().GetShapes().Add(new BoundingBox(oldS, y, this.GetModuleWidth(), 2 * this.GetModuleWidth(), true));
				this.GetBars().GetShapes().Add(new BoundingBox(ImageRec.GetX() - this.GetModuleWidth() * 2, y, this.GetModuleWidth(), 2 * this.GetModuleWidth(), true));
				y += this.GetModuleWidth() * 2;

				this.GetBars().GetShapes().Add(new BoundingBox(oldS - this.GetModuleWidth(), y, this.GetModuleWidth(), 2 * this.GetModuleWidth(), true));
				this.GetBars().GetShapes().Add(new BoundingBox(ImageRec.GetX() - this.GetModuleWidth(), y, this.GetModuleWidth(), 2 * this.GetModuleWidth(), true));
				y += this.GetModuleWidth() * 2;

				this.GetBars().GetShapes().Add(new BoundingBox(oldS, y, this.GetModuleWidth(), 2 * this.GetModuleWidth(), true));
				this.GetBars().GetShapes().Add(new BoundingBox(ImageRec.GetX() - this.GetModuleWidth() * 2, y, this.GetModuleWidth(), 2 * this.GetModuleWidth(), true));
				y += this.GetModuleWidth() * 2;

				for (var i = 0; i < tmp.GetShapes().Count; i++)
				{
					var r = tmp.GetShapes()[i];
					r.SetLeft(r.GetLeft() + oldS);
					r.SetTop(r.GetTop() + y);
					tmp.GetShapes()[i] = r;
				}

				this.GetBars().GetShapes().AddRange(tmp.GetShapes());

				// Every stored cursor position is raised by oldS so it matches the shifted main
				// bars.
				this.GetBars().SetWidth(this.GetBars().GetWidth() + oldS);
				this.GetBars().SetBottom(this.GetBars().GetBottom() + oldS);
				this.GetBars().SetRight(this.GetBars().GetRight() + oldS);
				this.GetBars().SetTolerance(this.GetBars().GetTolerance() + oldS);
				this.GetBars().SetHeight(this.GetBars().GetHeight() + oldS);
				this.GetBars().SetTop(this.GetBars().GetTop() + oldS);
				this.GetBars().SetLeft(this.GetBars().GetLeft() + oldS);
			}
		}
	}

	/// <summary>
	/// Both tables get the same lookup for each digit.
	/// </summary>
	private void InitializePatterns()
	{
		this.leftPatterns.Add('0', ResourceStrings.LookupString(641611196));
		this.leftPatterns.Add('1', ResourceStrings.LookupString(641611175));
		this.leftPatterns.Add('2', ResourceStrings.LookupString(641611178));
		this.leftPatterns.Add('3', ResourceStrings.LookupString(641611165));
		this.leftPatterns.Add('4', ResourceStrings.LookupString(641611136));
		this.leftPatterns.Add('5', ResourceStrings.LookupString(641611147));
		this.leftPatterns.Add('6', ResourceStrings.LookupString(641611262));
		this.leftPatterns.Add('7', ResourceStrings.LookupString(641605364));
		this.leftPatterns.Add('8', ResourceStrings.LookupString(641605375));
		this.leftPatterns.Add('9', ResourceStrings.LookupString(641611233));

		this.rightPatterns.Add('0', ResourceStrings.LookupString(641611196));
		this.rightPatterns.Add('1', ResourceStrings.LookupString(641611175));
		this.rightPatterns.Add('2', ResourceStrings.LookupString(641611178));
		this.rightPatterns.Add('3', ResourceStrings.LookupString(641611165));
		this.rightPatterns.Add('4', ResourceStrings.LookupString(641611136));
		this.rightPatterns.Add('5', ResourceStrings.LookupString(641611147));
		this.rightPatterns.Add('6', ResourceStrings.LookupString(641611262));
		this.rightPatterns.Add('7', ResourceStrings.LookupString(641605364));
		this.rightPatterns.Add('8', ResourceStrings.LookupString(641605375));
		this.rightPatterns.Add('9', ResourceStrings.LookupString(641611233));
	}


	/// <summary>
	/// True only when a supplement route was set.
	/// </summary>
	public override bool IsValid() => engineMode > 0;
}
