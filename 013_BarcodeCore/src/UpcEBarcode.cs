/*
 * Accepts a 6, 11 or 12 digit code with an optional supplement after '|'. It converts between the
 * 6-digit compressed form and the 12-digit expanded form and draws the compressed digits between
 * guard patterns, with a parity chosen by the check digit. CreateBars splits and validates the
 * text, then runs the base CreateBars and DrawBars in that order. DrawBars works out the expanded
 * string, the drawn digits and the label. When SupplementMode is set, it also places a second
 * encoded symbol above the code and shifts the main bars to fit.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

internal sealed class UpcEBarcode : BarcodeBase2
{
    /// <summary>
    /// Each number system has ten parity strings, indexed by the check digit. DrawBars reads
    /// character i of the chosen string as 'E' for the even table, and any other character selects
    /// the odd table.
    /// </summary>
    private string[] parityPatternsSystem0;
    private string[] parityPatternsSystem1;
    /// <summary>
    /// These digit-to-pattern tables are keyed by the char digit, not by its numeric value.
    /// </summary>
    private Hashtable evenEncodings;
    private Hashtable oddEncodings;
    /// <summary>
    /// Holds the six digits that are actually drawn; DrawBars sets it.
    /// </summary>
    private string compressedData;
    private UpcE numberSystem;
    /// <summary>
    /// 0 means no supplement. 1 tries BitPatternEncoder and falls back to 2, which uses
    /// MicroPdf417Encoder. CreateBars resets this to 0 when nothing follows '|'.
    /// </summary>
    internal short SupplementMode;
    /// <summary>
    /// Holds the text after the first '|' of the input, and stays empty when there is none.
    /// </summary>
    private string supplementData = string.Empty;
    private static string digitsPattern = ResourceStrings.LookupString(641605411);

    public UpcEBarcode()
    {
        // The tables are filled before any drawing, and number system 0 is the default.
        InitializeTables();
        numberSystem = UpcE.System0;
    }

    public UpcE GetNumberSystem()
    {
        return numberSystem;
    }

    public void SetNumberSystem(UpcE value)
    {
        numberSystem = value;
    }

    internal override void CreateBars()
    {
        if (GetText() == null || GetText().Length == 0)
        {
            throw new BarcodeException(10000);
        }

        // Only the first two parts are used, so text after a second '|' is dropped.
        string[] parts = GetText().Split(new char[] { '|' });
        base.SetText(parts[0]);
        supplementData = parts.Length > 1 ? parts[1] : string.Empty;

        if (BarcodeBase3.MatchesPattern(GetText(), digitsPattern))
        {
            // Lengths 6, 11 and 12 pass this check. Lengths 7 and 8 are rejected here, although
            // ExpandUpcE and DrawBars handle them.
            if (GetText().Length != 6)
            {
                if (GetText().Length < 11 || GetText().Length > 12)
                {
                    throw new BarcodeException(11000);
                }
            }
            // An 11-digit code has no check digit, so ShowText is turned on. A 12-digit code must
            // carry a correct check digit, and a 6-digit code is not checked.
            if (GetText().Length == 11)
            {
                SetShowText(true);
            }
            else if (GetText().Length != 6 && !HasValidCheckDigit(GetText()))
            {
                throw new BarcodeException(11000);
            }
        }
        else
        {
            throw new BarcodeException(11000);
        }

        // With the GS1 flag, the supplement goes through GS1 validation. Otherwise, an invalid
        // character set throws 11001.
        if (supplementData.Length > 0)
        {
            if (GetUseGs1Supplement())
            {
                Gs1128Barcode2.ValidateGs1Data(supplementData);
            }
            else if (!Gs1128Barcode2.IsValidCharacterSet(supplementData))
            {
                throw new BarcodeException(11001);
            }
        }
        else
        {
            SupplementMode = 0;
        }

        // DrawBars relies on the text having been split and validated above.
        base.CreateBars();
        DrawBars();
    }

    public bool HasValidCheckDigit(string text)
    {
        if (text.Length == 12)
        {
            // The check digit computed from the first 11 characters is compared with the twelfth.
            // Any length other than 12 throws 11000 instead of returning false.
            return char.Parse(CalculateCheckDigit(text.Substring(0, 11)).ToString(CultureInfo.InvariantCulture)) == text[11];
        }
        throw new BarcodeException(11000);
    }

    protected void DrawBars()
    {
        // The width adjustment step is one thirteenth of a module, so a module width of 0.26 gives
        // 0.02.
        double moduleAdjust = GetModuleWidth() / 13d;
        double bearing = GetBearing();
        string upcA = null;
        int checkDigit = 0;

        // An 11-digit text gets its check digit appended, and 6 to 8 digits are expanded. Anything
        // else is taken as the 12-digit form, and position 11 of the expanded string is read as
        // the check digit.
        if (GetText().Length == 11)
        {
            checkDigit = CalculateCheckDigit(GetText());
            upcA = GetText() + checkDigit.ToString(CultureInfo.InvariantCulture);
        }
        else if (GetText().Length >= 6 && GetText().Length <= 8)
        {
            upcA = ExpandUpcE(GetText());
            checkDigit = int.Parse(upcA[11].ToString());
        }
        else
        {
            upcA = GetText();
            checkDigit = int.Parse(upcA[11].ToString());
        }

        // The drawn digits are the 6-digit text as it stands, or the middle six of a 7 or 8 digit
        // text. Otherwise they are the compressed form of the expanded string.
        if (GetText().Length == 6)
        {
            compressedData = GetText();
        }
        else if (GetText().Length == 7 || GetText().Length == 8)
        {
            compressedData = GetText().Substring(1, 6);
        }
        else
        {
            compressedData = CompressUpcA(upcA);
        }

        // The label is the expanded string's first character, then the six drawn digits, then the
        // check digit.
        SetLabel(string.Concat(upcA[0].ToString(), compressedData, upcA[11].ToString()));

        if (GetDrawBars())
        {
            // With the draw-bars flag, the start guard uses the alternate height, and the cursor x
            // after it becomes the bars' right edge.
            SetUseAltHeight(true);
            AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366));
            SetUseAltHeight(false);
            GetBars().SetRight(GetCursorX());
        }
        else
        {
            AddPattern(ResourceStrings.LookupString(641605394), ResourceStrings.LookupString(641604366));
        }

        string parity = string.Empty;
        // The number system and the check digit together decide which positions use the even
        // table.
        if (numberSystem == UpcE.System0)
        {
            parity = parityPatternsSystem0[checkDigit];
        }
        else
        {
            parity = parityPatternsSystem1[checkDigit];
        }

        string pattern = string.Empty;
        for (int i = 0; i < compressedData.Length; i++)
        {
            if (parity[i] == 'E')
            {
                // With width adjustment on, digits flagged up or down move the bearing by one
                // adjustment step, in opposite directions for even and odd parity. The bearing is
                // restored after every digit, so the change never carries over to the next one.
                if (IsAdjustUpDigit(compressedData[i]) && GetAdjustBarWidths())
                {
                    SetBearing(bearing + moduleAdjust);
                }
                else if (IsAdjustDownDigit(compressedData[i]) && GetAdjustBarWidths())
                {
                    SetBearing(bearing - moduleAdjust);
                }
                pattern = (string)evenEncodings[compressedData[i]];
            }
            else
            {
                if (IsAdjustUpDigit(compressedData[i]) && GetAdjustBarWidths())
                {
                    SetBearing(bearing - moduleAdjust);
                }
                else if (IsAdjustDownDigit(compressedData[i]) && GetAdjustBarWidths())
                {
                    SetBearing(bearing + moduleAdjust);
                }
                pattern = (string)oddEncodings[compressedData[i]];
            }
            AddPattern(pattern, ResourceStrings.LookupString(641611466));
            SetBearing(bearing);
        }

        if (GetDrawBars())
        {
            // With the draw-bars flag, the cursor x after the data digits is stored through
            // SetHeight. The x after the end guard is always stored through SetTolerance, and the
            // supplement offset uses it.
            GetBars().SetHeight(GetCursorX());
            SetUseAltHeight(true);
            AddPattern(ResourceStrings.LookupString(641635765), ResourceStrings.LookupString(641611461));
            SetUseAltHeight(false);
        }
        else
        {
            AddPattern(ResourceStrings.LookupString(641635765), ResourceStrings.LookupString(641611461));
        }
        GetBars().SetTolerance(GetCursorX());

        if (GetBearerBarStyle() != BearerBarStyle.None)
        {
            DrawBearerBars(GetBearerBarWidth());
        }

        if (SupplementMode > 0)
        {
            BarcodeBase3 supplement = null;
            // Any exception from BitPatternEncoder sets SupplementMode to 2, so MicroPdf417Encoder
            // is used below. The changed value stays on this object.
            if (SupplementMode == 1)
            {
                try
                {
                    supplement = new BitPatternEncoder { segmentCount = 2 };
                    supplement.SetText(supplementData);
                    supplement.SetModuleWidth(GetModuleWidth());
                    supplement.SetWideRatio(GetWideRatio());
                    supplement.CreateBars();
                    if (supplement.GetProperties().Count > 0)
                    {
                        foreach (object key in supplement.GetProperties().Keys)
                        {
                            GetProperties().Add(key, supplement.GetProperties()[key]);
                        }
                    }
                }
                catch
                {
                    SupplementMode = 2;
                }
            }
            if (SupplementMode == 2)
            {
                supplement = new MicroPdf417Encoder { CompactionMode = 2 };
                supplement.SetText(supplementData);
                supplement.SetModuleWidth(GetModuleWidth());
                supplement.SetWideRatio(GetWideRatio());
                supplement.CreateBars();
                if (supplement.GetProperties().Count > 0)
                {
                    foreach (object key in supplement.GetProperties().Keys)
                    {
                        GetProperties().Add(key, supplement.GetProperties()[key]);
                    }
                }
            }

            if (supplement.GetBars().GetShapes().Count > 0)
            {
                ShapeBounds linear = new ShapeBounds();
                linear.GetShapes().AddRange(GetBars().GetShapes());
                GetBars().GetShapes().Clear();

                PointD supplementSize = supplement.GetBars().GetSize();
                // The offset is the supplement width minus the stored end x minus one module. For
                // example, width 60, end x 40 and module 1 give 19.
                double offsetX = supplementSize.GetX() - GetBars().GetTolerance() - GetModuleWidth();
                double y = supplementSize.GetY();

                GetBars().GetShapes().AddRange(supplement.GetBars().GetShapes());
                // Six connector boxes, each two modules high, are placed in three rows starting at
                // the supplement's height. The first and third rows use x = offsetX and the
                // supplement width minus 2 modules. The middle row uses offsetX minus 1 module and
                // the width minus 1 module.
                GetBars().GetShapes().Add(new BoundingBox(offsetX, y, GetModuleWidth(), 2d * GetModuleWidth(), true));
                GetBars().GetShapes().Add(new BoundingBox(supplementSize.GetX() - GetModuleWidth() * 2d, y, GetModuleWidth(), 2d * GetModuleWidth(), true));
                y += GetModuleWidth() * 2d;
                GetBars().GetShapes().Add(new BoundingBox(offsetX - GetModuleWidth(), y, GetModuleWidth(), 2d * GetModuleWidth(), true));
                GetBars().GetShapes().Add(new BoundingBox(supplementSize.GetX() - GetModuleWidth(), y, GetModuleWidth(), 2d * GetModuleWidth(), true));
                y += GetModuleWidth() * 2d;
                GetBars().GetShapes().Add(new BoundingBox(offsetX, y, GetModuleWidth(), 2d * GetModuleWidth(), true));
                GetBars().GetShapes().Add(new BoundingBox(supplementSize.GetX() - GetModuleWidth() * 2d, y, GetModuleWidth(), 2d * GetModuleWidth(), true));
                y += GetModuleWidth() * 2d;

                // The main bars move right by offsetX and down by the supplement height plus six
                // modules, for example 30 + 6 = 36 with a module of 1.
                for (int i = 0; i < linear.GetShapes().Count; i++)
                {
                    BoundingBox box = linear.GetShapes()[i];
                    box.SetLeft(box.GetLeft() + offsetX);
                    box.SetTop(box.GetTop() + y);
                    linear.GetShapes()[i] = box;
                }
                GetBars().GetShapes().AddRange(linear.GetShapes());

                ShapeBounds bounds = GetBars();
                // Every bounds value, including height, top and bottom, is increased by the same
                // horizontal offset.
                bounds.SetWidth(bounds.GetWidth() + offsetX);
                bounds.SetBottom(bounds.GetBottom() + offsetX);
                bounds.SetRight(bounds.GetRight() + offsetX);
                bounds.SetTolerance(bounds.GetTolerance() + offsetX);
                bounds.SetHeight(bounds.GetHeight() + offsetX);
                bounds.SetTop(bounds.GetTop() + offsetX);
                bounds.SetLeft(bounds.GetLeft() + offsetX);
            }
        }
    }

    private void InitializeTables()
    {
        // Each parity table needs ten entries, because it is indexed by a check digit from 0 to 9.
        parityPatternsSystem0 = new string[]
        {
            ResourceStrings.LookupString(641635770), ResourceStrings.LookupString(641635759), ResourceStrings.LookupString(641635740),
            ResourceStrings.LookupString(641635713), ResourceStrings.LookupString(641635830), ResourceStrings.LookupString(641635835),
            ResourceStrings.LookupString(641635816), ResourceStrings.LookupString(641635805), ResourceStrings.LookupString(641635778),
            ResourceStrings.LookupString(641635639)
        };
        parityPatternsSystem1 = new string[]
        {
            ResourceStrings.LookupString(641635620), ResourceStrings.LookupString(641635625), ResourceStrings.LookupString(641635614),
            ResourceStrings.LookupString(641635587), ResourceStrings.LookupString(641635696), ResourceStrings.LookupString(641635685),
            ResourceStrings.LookupString(641635690), ResourceStrings.LookupString(641635679), ResourceStrings.LookupString(641635660),
            ResourceStrings.LookupString(641635505)
        };

        // The keys are the characters '0' to '9', matching how DrawBars looks them up with
        // compressedData[i].
        evenEncodings = new Hashtable();
        evenEncodings.Add('0', ResourceStrings.LookupString(641605346));
        evenEncodings.Add('1', ResourceStrings.LookupString(641605333));
        evenEncodings.Add('2', ResourceStrings.LookupString(641605336));
        evenEncodings.Add('3', ResourceStrings.LookupString(641605315));
        evenEncodings.Add('4', ResourceStrings.LookupString(641605174));
        evenEncodings.Add('5', ResourceStrings.LookupString(641605177));
        evenEncodings.Add('6', ResourceStrings.LookupString(641605164));
        evenEncodings.Add('7', ResourceStrings.LookupString(641605143));
        evenEncodings.Add('8', ResourceStrings.LookupString(641605146));
        evenEncodings.Add('9', ResourceStrings.LookupString(641605133));

        oddEncodings = new Hashtable();
        oddEncodings.Add('0', ResourceStrings.LookupString(641611196));
        oddEncodings.Add('1', ResourceStrings.LookupString(641611175));
        oddEncodings.Add('2', ResourceStrings.LookupString(641611178));
        oddEncodings.Add('3', ResourceStrings.LookupString(641611165));
        oddEncodings.Add('4', ResourceStrings.LookupString(641611136));
        oddEncodings.Add('5', ResourceStrings.LookupString(641611147));
        oddEncodings.Add('6', ResourceStrings.LookupString(641611262));
        oddEncodings.Add('7', ResourceStrings.LookupString(641605364));
        oddEncodings.Add('8', ResourceStrings.LookupString(641605375));
        oddEncodings.Add('9', ResourceStrings.LookupString(641611233));
    }

    internal static string ExpandUpcE(string text)
    {
        string upcA;
        string digits = null;
        if (text != null)
        {
            // Only 6, 7 or 8 characters that match the digits pattern are accepted. A 7 or 8
            // character input must start with '0' and supplies its next six characters. Null or
            // any other input throws 11000.
            if (Regex.IsMatch(text, digitsPattern))
            {
                if (text.Length == 6)
                {
                    digits = text;
                }
                else if (text.Length == 7)
                {
                    if (text[0] != '0')
                    {
                        throw new BarcodeException(11000);
                    }
                    digits = text.Substring(1, 6);
                }
                else if (text.Length == 8)
                {
                    if (text[0] != '0')
                    {
                        throw new BarcodeException(11000);
                    }
                    digits = text.Substring(1, 6);
                }
            }
        }
        if (digits == null)
        {
            throw new BarcodeException(11000);
        }

        char d1 = digits[0];
        char d2 = digits[1];
        char d3 = digits[2];
        char d4 = digits[3];
        char d5 = digits[4];
        char d6 = digits[5];
        upcA = ResourceStrings.LookupString(641607822);

        // The sixth digit decides where the stored fill string goes: after d1 d2 for 0, 1 or 2,
        // after d3 for 3, after d4 for 4, and after d5 for any other value. For example, sixth
        // digit 3 gives the prefix, then d1 d2 d3, the fill, then d4 d5.
        if (d6 == '0')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), ResourceStrings.LookupString(641613810), d3.ToString(), d4.ToString(), d5.ToString() });
        }
        else if (d6 == '1')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), ResourceStrings.LookupString(641635494), d3.ToString(), d4.ToString(), d5.ToString() });
        }
        else if (d6 == '2')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), ResourceStrings.LookupString(641635498), d3.ToString(), d4.ToString(), d5.ToString() });
        }
        else if (d6 == '3')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), d3.ToString(), ResourceStrings.LookupString(641613810), d4.ToString(), d5.ToString() });
        }
        else if (d6 == '4')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), d3.ToString(), d4.ToString(), ResourceStrings.LookupString(641613810), d5.ToString() });
        }
        else if (d6 == '5')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), d3.ToString(), d4.ToString(), d5.ToString(), ResourceStrings.LookupString(641635486) });
        }
        else if (d6 == '6')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), d3.ToString(), d4.ToString(), d5.ToString(), ResourceStrings.LookupString(641635458) });
        }
        else if (d6 == '7')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), d3.ToString(), d4.ToString(), d5.ToString(), ResourceStrings.LookupString(641635574) });
        }
        else if (d6 == '8')
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), d3.ToString(), d4.ToString(), d5.ToString(), ResourceStrings.LookupString(641635578) });
        }
        else
        {
            upcA = string.Concat(new string[] { upcA, d1.ToString(), d2.ToString(), d3.ToString(), d4.ToString(), d5.ToString(), ResourceStrings.LookupString(641635566) });
        }

        // For an 8-character input, the last character must equal the computed check digit, or
        // 11000 is thrown with a message.
        string check = CalculateCheckDigit(upcA).ToString();
        if (text.Length == 8 && check[0] != text[7])
        {
            throw new BarcodeException(11000, ResourceStrings.LookupString(641635538));
        }
        return upcA + check;
    }

    internal static string CompressUpcA(string upcA)
    {
        // The expanded string must match the stored pattern. Positions 1 to 5 are read as m1 to m5
        // and positions 6 to 10 as p1 to p5. The first rule that fits wins, and if none fits,
        // 11000 is thrown with a message.
        if (upcA != null && Regex.IsMatch(upcA, ResourceStrings.LookupString(641635376)))
        {
            char m1 = upcA[1];
            char m2 = upcA[2];
            char m3 = upcA[3];
            char m4 = upcA[4];
            char m5 = upcA[5];
            char p1 = upcA[6];
            char p2 = upcA[7];
            char p3 = upcA[8];
            char p4 = upcA[9];
            char p5 = upcA[10];

            // When p5 is 5 to 9, p1 to p4 are zero and m5 is not zero, the result keeps m1 to m5
            // and appends p5.
            if (p5 == '5' || p5 == '6' || p5 == '7' || p5 == '8' || p5 == '9')
            {
                if (p1 == '0' && p2 == '0' && p3 == '0' && p4 == '0' && m5 != '0')
                {
                    return string.Concat(new string[] { m1.ToString(), m2.ToString(), m3.ToString(), m4.ToString(), m5.ToString(), p5.ToString() });
                }
            }
            if (m5 == '0' && p1 == '0' && p2 == '0' && p3 == '0' && p4 == '0' && m4 != '0')
            {
                return string.Concat(new string[] { m1.ToString(), m2.ToString(), m3.ToString(), m4.ToString(), p5.ToString(), ResourceStrings.LookupString(641607934) });
            }
            // Example, if the pattern accepts 012000003456: the earlier rules fail because p3 is
            // 3. Here m3 = 0 and m4, m5, p1, p2 are all zero, giving 12, 345, 0 = 123450.
            if (m3 == '0' || m3 == '1' || m3 == '2')
            {
                if (m4 == '0' && m5 == '0' && p1 == '0' && p2 == '0')
                {
                    return string.Concat(new string[] { m1.ToString(), m2.ToString(), p3.ToString(), p4.ToString(), p5.ToString(), m3.ToString() });
                }
            }
            if (m3 == '3' || m3 == '4' || m3 == '5' || m3 == '6' || m3 == '7' || m3 == '8' || m3 == '9')
            {
                if (m4 == '0' && m5 == '0' && p1 == '0' && p2 == '0' && p3 == '0')
                {
                    return string.Concat(new string[] { m1.ToString(), m2.ToString(), m3.ToString(), p4.ToString(), p5.ToString(), ResourceStrings.LookupString(641611829) });
                }
            }
            throw new BarcodeException(11000, ResourceStrings.LookupString(641635360));
        }
        throw new BarcodeException(11000);
    }

    public override bool IsValid()
    {
        // Returns true only when a supplement mode is set. The digits themselves are not checked
        // here.
        return SupplementMode > 0;
    }
}
