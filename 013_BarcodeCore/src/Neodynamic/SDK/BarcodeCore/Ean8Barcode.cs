/*
 * Turns a 7- or 8-digit EAN-8 value, optionally followed by a supplement after a '|', into bar
 * shapes. CreateBars splits and validates the text, runs the base class setup, then calls
 * DrawBars. DrawBars appends a missing check digit and draws four left and four right digits
 * between guards, recording cursor positions on the bar set. When supplementMode is positive it
 * builds an addon symbol, places it first with cut marks and shifts the main barcode below it;
 * IsValid reports only whether a supplement mode is active.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class Ean8Barcode:BarcodeBase2
	{
		/// <summary>
		/// 0 means no supplement; DrawBars draws a bit-pattern addon for 1, or a MicroPdf417 addon
		/// for 2 or after mode 1 throws.
		/// </summary>
		internal short supplementMode;
		/// <summary>
		/// Keyed by digit character; both tables use the same lookup keys, and the two halves
		/// differ only in the second AddPattern argument.
		/// </summary>
		private Hashtable leftPatterns, rightPatterns;
		private string supplementText = string.Empty;
		public Ean8Barcode() : base()
		{
			InitPatterns();
		}
		private static String validPattern = ResourceStrings.LookupString(641605411);
		internal override void CreateBars()
		{
			if (GetText() == null || (GetText()).Length == 0)
				throw new BarcodeException(10000);

			// "1234567|12" gives code "1234567" and supplement "12"; anything after a second '|'
			// is dropped.
			string[] sa = (GetText()).Split('|');
			base.SetText(sa[0]);
			(supplementText) = (sa.Length > 1) ? sa[1] : string.Empty;
			//verify base.Value
			if (BarcodeBase3.MatchesPattern(GetText(), validPattern))
			{
				// Seven digits means the check digit is added later in DrawBars and shown; eight
				// digits must carry a correct one; other lengths fail with 11000.
				if ((GetText()).Length < 7 || (GetText()).Length > 8)
					throw new BarcodeException(11000);
				if ((GetText()).Length == 7)
					SetShowText(true);
				else if (!IsValidEan8CheckDigit(base.GetText()))
					throw new BarcodeException(11000); //checksum invï¿½lido
			}
			else
				throw new BarcodeException(11000);
			//no valida base.Value
			//revisar addenda
			if (supplementText.Length > 0)
			{
				// GS1 supplements get full GS1 validation; others need a valid character set, else
				// 11001, and supplementMode is left unchanged when a supplement exists.
				if (GetUseGs1Supplement())
				{
					Gs1128Barcode2.ValidateGs1Data(supplementText);
				}
				else if (!Gs1128Barcode2.IsValidCharacterSet(supplementText))
					throw new BarcodeException(11001);
			}
			else
				supplementMode = 0;
			base.CreateBars();
			//create the evaluated marks
			DrawBars();
		}

		/// <summary>
		/// Recomputes the check digit from the first seven characters and compares its character
		/// with the eighth; any other length throws 11000 rather than returning false.
		/// </summary>
		public bool IsValidEan8CheckDigit(string value)
		{
			if (value.Length == 8)
			{
				return char.Parse(ComputeChecksum(value.Substring(0, 7)).ToString(CultureInfo.InvariantCulture)) == value[7];
			}
			throw new BarcodeException(11000);
		}
		protected void DrawBars()
		{
			int checkDigit;
			BarcodeBase3 addon; //addon module
			double bearing;
			int n;
			// One thirteenth of a module, added to or subtracted from the bearing for raised or
			// lowered digits when shifting is on.
			double pt = GetModuleWidth() / 13.0;
			bearing = GetBearing();
			//append the check digit
			if ((GetText()).Length == 7)
			{
				// Completes a 7-digit value so the loop can index positions 0 to 7.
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
			GetBars().SetRight(GetCursorX());
			string barcode = string.Empty;
			// Digits 0 to 3 come from leftPatterns and 4 to 7, including the check digit, from
			// rightPatterns; there is no parity choice.
			for (n = 0; n <= 7; n++)
			{
				//------------------------------
				if (n <= 3)
				{
					// Left digits subtract pt when raised and add it when lowered; right digits
					// use the opposite signs.
					if (BarcodeBase2.IsRaisedDigit(GetText()[n]) && GetShiftDigits())
						SetBearing(bearing - pt);
					else if (BarcodeBase2.IsLoweredDigit(GetText()[n]) && GetShiftDigits())
						SetBearing(bearing + pt); ;
					barcode = (string)leftPatterns[GetText()[n]];
					AddPattern(barcode, ResourceStrings.LookupString(641611466));
				}
				else
				{
					if (BarcodeBase2.IsRaisedDigit(GetText()[n]) && GetShiftDigits())
						SetBearing(bearing + pt);
					else if (BarcodeBase2.IsLoweredDigit(GetText()[n]) && GetShiftDigits())
						SetBearing(bearing - pt); ;
					barcode = (string)rightPatterns[GetText()[n]];
					AddPattern(barcode, ResourceStrings.LookupString(641604393));
				}
				SetBearing(bearing);
				// The center guard follows the fourth digit, bracketed by the Bottom and Width
				// markers.
				if (n == 3)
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
			// Height records the cursor after the last digit and Tolerance after the end guard;
			// Tolerance later drives the addon alignment.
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
				// With ShowText and ShowChecksum set, the tag's text is appended when a tag
				// exists; otherwise the label is the 8-digit text.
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
				// An exception while building or copying the bit-pattern addon selects the
				// MicroPdf417 fallback, which has no catch of its own.
				try
				{
					if (supplementMode == 1)
					{
						addon = new BitPatternEncoder();
                        ((BitPatternEncoder)addon).segmentCount = 3;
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
                    ((MicroPdf417Encoder)addon).CompactionMode = 3;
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

				// Main shapes are parked in erct, the addon's shapes are added first, then cut
				// marks, then the main shapes shifted by (xm, ym).
				if (addon.GetBars().GetShapes().Count > 0)
				{
					ShapeBounds erct = new ShapeBounds();

                    erct.GetShapes().AddRange(GetBars().GetShapes());

					GetBars().GetShapes().Clear();

					BoundingBox rt;
					PointD dim = addon.GetBars().GetSize();
					double xm;
					double ym;
					double cut;

					// Tolerance + xm equals addon width minus one module; addon width 70,
					// Tolerance 67 and module width 1 give xm = 2.
					xm = dim.GetX() - GetBars().GetTolerance() - GetModuleWidth();
					ym = dim.GetY();

                    // Three rows of two cut marks follow, each one module wide and two tall and
                    // stepping down two modules per row, so ym ends at addon height plus six
                    // modules.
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
						erct.GetShapes()[(int)cut] = rt;
					}

                    GetBars().GetShapes().AddRange(erct.GetShapes());

					//adjust control positions
					GetBars().SetWidth(GetBars().GetWidth() + xm);
					// All seven markers move by xm only; none gets ym.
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
			leftPatterns = new Hashtable();
			leftPatterns.Add('0', ResourceStrings.LookupString(641611196));
			leftPatterns.Add('1', ResourceStrings.LookupString(641611175));
			leftPatterns.Add('2', ResourceStrings.LookupString(641611178));
			leftPatterns.Add('3', ResourceStrings.LookupString(641611165));
			leftPatterns.Add('4', ResourceStrings.LookupString(641611136));
			leftPatterns.Add('5', ResourceStrings.LookupString(641611147));
			leftPatterns.Add('6', ResourceStrings.LookupString(641611262));
			leftPatterns.Add('7', ResourceStrings.LookupString(641605364));
			leftPatterns.Add('8', ResourceStrings.LookupString(641605375));
			leftPatterns.Add('9', ResourceStrings.LookupString(641611233));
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
		/// <summary>
		/// A barcode without a supplement reports false here, whatever its digits.
		/// </summary>
		public override bool IsValid()
		{
			return (supplementMode > (short)0);
		}
	}
}
