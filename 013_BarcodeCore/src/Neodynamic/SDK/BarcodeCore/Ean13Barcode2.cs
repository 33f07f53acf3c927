/*
 * Turns a 12- or 13-digit EAN-13 value, optionally followed by a supplement after a '|', into bar
 * shapes. CreateBars splits and validates the text, runs the base class setup, then calls
 * DrawBars. DrawBars appends a missing check digit and lays out guards and digits from the tables
 * built in InitPatterns, recording cursor positions on the bar set as it goes. When supplementMode
 * is positive, DrawBars builds a separate addon symbol, puts it first with cut marks, and moves
 * the main barcode below it. IsValid reports only whether a supplement mode is active.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class Ean13Barcode2:BarcodeBase2
	{
		/// <summary>
		/// Ten parity strings indexed by the first digit; character i decides whether digit i+2
		/// uses the even ('B') table or the odd table.
		/// </summary>
		private string[] parityPatterns;
		/// <summary>
		/// Keyed by the digit character, so lookups with GetText()[n] match directly; rightPatterns
		/// is filled from the same lookup keys as leftOddPatterns.
		/// </summary>
		private Hashtable leftOddPatterns, leftEvenPatterns, rightPatterns;
		/// <summary>
		/// 0 means no supplement; DrawBars draws a bit-pattern addon for 1 and a MicroPdf417 addon
		/// for 2, and it also falls back to 2 when mode 1 throws.
		/// </summary>
		internal short supplementMode;
		private string supplementText = string.Empty;
		public Ean13Barcode2() : base()
		{
			InitPatterns();
		}
		
		private static String validPattern = ResourceStrings.LookupString(641605411);
		internal override void CreateBars()
		{
			if (GetText() == null || (GetText()).Length == 0)
				throw new BarcodeException(10000);
			// Only the first two pieces are used: "590123412345|12|9" gives the code
			// "590123412345" and the supplement "12", and "9" is dropped.
			string[] sa = (GetText()).Split('|');
			base.SetText(sa[0]);
			(supplementText) = (sa.Length > 1) ? sa[1] : string.Empty;
			//verify base.Value
			if (BarcodeBase3.MatchesPattern(GetText(), validPattern))
			{
				// After the pattern check, a 12-digit value gets its check digit computed later in
				// DrawBars and shown, and a 13-digit value must carry a correct one; any other
				// length fails with 11000.
				if ((GetText()).Length < 12 || (GetText()).Length > 13)
					throw new BarcodeException(11000);
				if ((GetText()).Length == 12)
					SetShowText(true);
				else if (!IsValidEan13CheckDigit(base.GetText()))
					throw new BarcodeException(11000); //checksum invï¿½lido
			}
			else
				throw new BarcodeException(11000);
			//no valida base.Value
			//revisar addenda
			if ((supplementText).Length > 0)
			{
				// GS1 supplements get full GS1 validation; others only need a valid character set,
				// else 11001.
				if (GetUseGs1Supplement())
				{
					Gs1128Barcode2.ValidateGs1Data(supplementText);
				}
				else if (!Gs1128Barcode2.IsValidCharacterSet(supplementText))
					throw new BarcodeException(11001);
			}
			else
			{
				// When a supplement is present this method leaves supplementMode at whatever value
				// it already had.
				supplementMode = 0;
			}
			base.CreateBars();
			//create the evaluated marks
			DrawBars();
		}

		/// <summary>
		/// Recomputes the check digit over the first 12 characters and compares its single
		/// character with the 13th; a length other than 13 throws 11000 instead of returning false.
		/// </summary>
		public bool IsValidEan13CheckDigit(string value)
		{
			if (value.Length == 13)
			{
				return char.Parse(ComputeChecksum(value.Substring(0, 12)).ToString(CultureInfo.InvariantCulture)) == value[12];
			}
			throw new BarcodeException(11000);
		}
		protected void DrawBars()
		{
			int checkDigit;
			char firstDigit;
			double bearing;
			// A nudge of one thirteenth of a module applied to the bearing of raised or lowered
			// digits when digit shifting is on; the bearing is restored after every digit.
			double offset = GetModuleWidth() / 13.0;
			bearing = GetBearing();
			BarcodeBase3 addon; //addon module
			//append the check digit
			if ((GetText()).Length == 12)
			{
				// Completes a 12-digit value so the rest of the method can index positions 0 to
				// 12.
				checkDigit = ComputeChecksum(GetText());
				SetText(GetText() + checkDigit.ToString(CultureInfo.InvariantCulture));
			}
			//
			if (GetDrawBars())
			{
				SetUseAltHeight(true);
				AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366)); //start guardbar1
				SetUseAltHeight(false);
			}
			else
				AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366)); //start guardbar1
			// Right holds the cursor X after the start guard; Bottom and Width bracket the center
			// guard, Height follows the last digit and Tolerance the end guard.
			GetBars().SetRight(GetCursorX());
			string codeL;
			firstDigit = GetText()[0];
			// The first digit gets no bars of its own; it only selects the parity string for
			// digits 2 to 6.
			codeL = parityPatterns[int.Parse(firstDigit.ToString(CultureInfo.InvariantCulture))];
			int n;
			string barcode;
			// Digit 1 always uses the odd table, so a raised digit subtracts offset and a lowered
			// one adds it; even-table and right-hand digits use the opposite signs.
			if (BarcodeBase2.IsRaisedDigit(GetText()[1]) && GetShiftDigits())
				SetBearing(bearing - offset);
			else if (BarcodeBase2.IsLoweredDigit(GetText()[1]) && GetShiftDigits())
				SetBearing(bearing + offset); ;
			barcode = (string)leftOddPatterns[GetText()[1]];
			AddPattern(barcode, ResourceStrings.LookupString(641611466));
			SetBearing(bearing);
			for (n = 2; n <= 11; n++)
			{
				//------------------------------
				if (n <= 6)
				{
					// codeL[n - 2] maps digits 2 to 6 onto parity characters 0 to 4.
					if (codeL[n - 2] == 'B')
					{
						if (BarcodeBase2.IsRaisedDigit(GetText()[n]) && GetShiftDigits())
							SetBearing(bearing + offset);
						else if (BarcodeBase2.IsLoweredDigit(GetText()[n]) && GetShiftDigits())
							SetBearing(bearing - offset); ;
						barcode = (string)leftEvenPatterns[GetText()[n]];
					}
					else
					{
						if (BarcodeBase2.IsRaisedDigit(GetText()[n]) && GetShiftDigits())
							SetBearing(bearing - offset);
						else if (BarcodeBase2.IsLoweredDigit(GetText()[n]) && GetShiftDigits())
							SetBearing(bearing + offset); ;
						barcode = (string)leftOddPatterns[GetText()[n]];
					}
					AddPattern(barcode, ResourceStrings.LookupString(641611466));
				}
				else
				{
					// Digits 7 to 11 use the right-hand table and a different second AddPattern
					// argument from the left half.
					if (BarcodeBase2.IsRaisedDigit(GetText()[n]) && GetShiftDigits())
						SetBearing(bearing + offset);
					else if (BarcodeBase2.IsLoweredDigit(GetText()[n]) && GetShiftDigits())
						SetBearing(bearing - offset); ;
					barcode = (string)rightPatterns[GetText()[n]];
					AddPattern(barcode, ResourceStrings.LookupString(641604393));
				}
				SetBearing(bearing);
				// The center guard follows the sixth digit.
				if (n == 6)
				{
					GetBars().SetBottom(GetCursorX());
					if (GetDrawBars())
					{
						SetUseAltHeight(true);
						AddPattern(ResourceStrings.LookupString(641605380), ResourceStrings.LookupString(641605384));
						SetUseAltHeight(false);
					}
					else
						AddPattern(ResourceStrings.LookupString(641605380), ResourceStrings.LookupString(641605384));
					GetBars().SetWidth(GetCursorX());
				}
				//------------------------------
			}
			// The check digit at index 12 is drawn after the loop, then the end guard closes the
			// symbol.
			if (BarcodeBase2.IsRaisedDigit(GetText()[12]) && GetShiftDigits())
				SetBearing(bearing + offset);
			else if (BarcodeBase2.IsLoweredDigit(GetText()[12]) && GetShiftDigits())
				SetBearing(bearing - offset); ;
			barcode = (string)rightPatterns[GetText()[12]];
			AddPattern(barcode, ResourceStrings.LookupString(641604393));
			SetBearing(bearing);
			GetBars().SetHeight(GetCursorX());
			if (GetDrawBars())
			{
				SetUseAltHeight(true);
				AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366));
				SetUseAltHeight(false);
			}
			else
				AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366));
			GetBars().SetTolerance(GetCursorX());
			if (GetTextPosition() != TextPosition.None)
				SetTextBlock(GetTextBlock());
			//set the label text
			if (GetHumanReadable())
			{
				// With both ShowText and ShowChecksum set, the tag's text is appended when a tag
				// exists; otherwise the label is the 13-digit text.
				if (GetShowText() && GetShowChecksum()) //if Shown...
				{
					SetLabel((GetTag() != null) ? GetText() + GetTag().ToString() : GetText());
				}
				else
				{
					SetLabel(GetText());
				}
			}
			if (supplementMode > 0)
			{
				addon = null;

				// Any exception while building or copying the bit-pattern addon switches to the
				// MicroPdf417 addon; exceptions in that fallback are not caught here.
				try
				{
					if (supplementMode == 1)
					{
						addon = new BitPatternEncoder();
                        ((BitPatternEncoder)addon).segmentCount = 4;
						addon.SetText(supplementText);
						addon.SetModuleWidth(GetModuleWidth());
						addon.SetWideRatio(GetWideRatio());
						addon.CreateBars();

						if (addon.GetProperties().Count > 0)
						{
							foreach (object key in addon.GetProperties().Keys)
                                GetProperties().Add(key, addon.GetProperties()[key]);
						}
					}
				}
				catch
				{
					supplementMode = 2;
				}
				if (supplementMode == 2)
				{
					addon = new MicroPdf417Encoder();
                    ((MicroPdf417Encoder)addon).CompactionMode = 4;
					addon.SetText(supplementText);
					addon.SetModuleWidth(GetModuleWidth());
					addon.SetWideRatio(GetWideRatio());
					addon.CreateBars();
					
                    if (addon.GetProperties().Count > 0)
                    {
                        foreach (object key in addon.GetProperties().Keys)
                            GetProperties().Add(key, addon.GetProperties()[key]);
                    }
				}

				// The main barcode's shapes are parked in erct so the addon's shapes can come
				// first, with the main shapes appended last, shifted by (xm, ym).
				if (addon.GetBars().GetShapes().Count > 0)
				{
					ShapeBounds erct = new ShapeBounds();
                    
                    erct.GetShapes().AddRange(GetBars().GetShapes());
                    
					GetBars().GetShapes().Clear();

					BoundingBox rt;
					PointD dim = addon.GetBars().GetSize();
					double xm, ym;
					double cut;

					// xm puts the end-guard marker one module inside the addon's right edge, since
					// Tolerance + xm equals addon width minus one module; with addon width 100,
					// Tolerance 95 and module width 1, xm is 4.
					xm = dim.GetX() - GetBars().GetTolerance() - GetModuleWidth();
					ym = dim.GetY();

                    // The six cut marks are one module wide and two tall, in three rows stepping
                    // down two modules each, with the middle row one module further out; with the
                    // numbers above their x positions are 4 and 98, then 3 and 99, then 4 and 98,
                    // and ym ends at addon height plus six modules.
                    GetBars().GetShapes().AddRange(addon.GetBars().GetShapes());

					//add cut lines
					GetBars().GetShapes().Add(new BoundingBox(xm, ym, GetModuleWidth(), 2.0 * GetModuleWidth(), true));
					GetBars().GetShapes().Add(new BoundingBox(dim.GetX() - GetModuleWidth() * 2.0, ym, GetModuleWidth(), 2.0 * GetModuleWidth(), true));
					ym += GetModuleWidth() * 2.0;
					GetBars().GetShapes().Add(new BoundingBox(xm - GetModuleWidth(), ym, GetModuleWidth(), 2.0 * GetModuleWidth(), true));
					GetBars().GetShapes().Add(new BoundingBox(dim.GetX() - GetModuleWidth(), ym, GetModuleWidth(), 2.0 * GetModuleWidth(), true));
					ym += GetModuleWidth() * 2.0;
					GetBars().GetShapes().Add(new BoundingBox(xm, ym, GetModuleWidth(), 2.0 * GetModuleWidth(), true));
					GetBars().GetShapes().Add(new BoundingBox(dim.GetX() - GetModuleWidth() * 2.0, ym, GetModuleWidth(), 2.0 * GetModuleWidth(), true));
					ym += GetModuleWidth() * 2.0;

					for (cut = 0; cut < erct.GetShapes().Count; cut++)
					{
						rt = erct.GetShapes()[(int)cut];
						rt.SetLeft(rt.GetLeft() + xm);
						rt.SetTop(rt.GetTop() + ym);
						// Writing rt back keeps the change even if BoundingBox is a value type.
						erct.GetShapes()[(int)cut] = rt;
					}

                    GetBars().GetShapes().AddRange(erct.GetShapes());

					//adjust control positions
					GetBars().SetWidth(GetBars().GetWidth() + xm);
					// Every marker, Top and Left included, moves by xm only; ym is added to none
					// of them.
					GetBars().SetBottom(GetBars().GetBottom() + xm);
					GetBars().SetRight(GetBars().GetRight() + xm);
					GetBars().SetTolerance(GetBars().GetTolerance() + xm);
					GetBars().SetHeight(GetBars().GetHeight() + xm);
					GetBars().SetTop(GetBars().GetTop() + xm);
					GetBars().SetLeft(GetBars().GetLeft() + xm);
				}
			}
        }

		private void InitPatterns()
		{
			// Indexed by the first digit, so the order of these ten entries must follow digits 0
			// to 9.
			parityPatterns = new string[]{ResourceStrings.LookupString(641605500),ResourceStrings.LookupString(641605472),ResourceStrings.LookupString(641605460),ResourceStrings.LookupString(641605464),ResourceStrings.LookupString(641605452),ResourceStrings.LookupString(641605296),
				ResourceStrings.LookupString(641605284),ResourceStrings.LookupString(641605288),ResourceStrings.LookupString(641605276),ResourceStrings.LookupString(641605248)};
			leftOddPatterns = new Hashtable();
			leftOddPatterns.Add('0', ResourceStrings.LookupString(641611196));
			leftOddPatterns.Add('1', ResourceStrings.LookupString(641611175));
			leftOddPatterns.Add('2', ResourceStrings.LookupString(641611178));
			leftOddPatterns.Add('3', ResourceStrings.LookupString(641611165));
			leftOddPatterns.Add('4', ResourceStrings.LookupString(641611136));
			leftOddPatterns.Add('5', ResourceStrings.LookupString(641611147));
			leftOddPatterns.Add('6', ResourceStrings.LookupString(641611262));
			leftOddPatterns.Add('7', ResourceStrings.LookupString(641605364));
			leftOddPatterns.Add('8', ResourceStrings.LookupString(641605375));
			leftOddPatterns.Add('9', ResourceStrings.LookupString(641611233));
			leftEvenPatterns = new Hashtable();
			leftEvenPatterns.Add('0', ResourceStrings.LookupString(641605346));
			leftEvenPatterns.Add('1', ResourceStrings.LookupString(641605333));
			leftEvenPatterns.Add('2', ResourceStrings.LookupString(641605336));
			leftEvenPatterns.Add('3', ResourceStrings.LookupString(641605315));
			leftEvenPatterns.Add('4', ResourceStrings.LookupString(641605174));
			leftEvenPatterns.Add('5', ResourceStrings.LookupString(641605177));
			leftEvenPatterns.Add('6', ResourceStrings.LookupString(641605164));
			leftEvenPatterns.Add('7', ResourceStrings.LookupString(641605143));
			leftEvenPatterns.Add('8', ResourceStrings.LookupString(641605146));
			leftEvenPatterns.Add('9', ResourceStrings.LookupString(641605133));
			rightPatterns = new Hashtable();
			rightPatterns.Add('0', ResourceStrings.LookupString(641611196));
			rightPatterns.Add('1', ResourceStrings.LookupString(641611175));
			rightPatterns.Add('2', ResourceStrings.LookupString(641611178));
			rightPatterns.Add('3', ResourceStrings.LookupString(641611165));
			rightPatterns.Add('4', ResourceStrings.LookupString(641611136));
			rightPatterns.Add('5', ResourceStrings.LookupString(641611147));
			rightPatterns.Add('6', ResourceStrings.LookupString(641611262));
			rightPatterns.Add('7', ResourceStrings.LookupString(641605364));
			rightPatterns.Add('8', ResourceStrings.LookupString(641605375));
			rightPatterns.Add('9', ResourceStrings.LookupString(641611233));
		}

		public override bool IsValid()
		{
			return (supplementMode > (short)0);
		}
	}
}
