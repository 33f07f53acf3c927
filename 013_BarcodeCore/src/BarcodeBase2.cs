/*
 * Draws a two- or five-digit supplement pattern into an inherited bar collection. It also holds
 * the settings that drawing reads: supplement kind, leading and trailing margins, label text,
 * digit display, and the adjustable and inverted flags. The constructor builds the even-code,
 * odd-code and parity tables from resource strings, and DrawBarcode looks up every digit in them.
 * DrawBarcode works on inherited state (cursor X, bar heights, bearing) and moves the cursor
 * forward. It lowers the alternate bar height for its own bars and puts that height back when it
 * finishes. CalculateCheckDigit is a separate static helper that returns a weighted modulo-10
 * check digit.
 */
using System.Globalization;
using System.Collections;
using Neodynamic.SDK.BarcodeCore;

/// <summary>
/// DrawBarcode tests for Ean13Barcode and UpcEBarcode by type to choose which bar height the
/// supplement bars start from.
/// </summary>
internal class BarcodeBase2 : BarcodeBase3
{

    /// <summary>
    /// Supplement.Digits2 selects the two-digit path in DrawBarcode; any other value, None
    /// included, takes the five-digit path.
    /// </summary>
    private Neodynamic.SDK.BarcodeCore.Supplement supplement;
    /// <summary>
    /// Clamped to zero or more in DrawBarcode, where it is subtracted from the bar height and
    /// passed as the last argument of every AddPatternSized call.
    /// </summary>
    private double leadingMargin;
    /// <summary>
    /// Added to the cursor X before any supplement bars are placed, so the supplement starts that
    /// far to the right of the current cursor.
    /// </summary>
    private double trailingMargin;
    private string labelText;
    /// <summary>
    /// Keyed by the chars '0' to '9' rather than strings, so lookups must pass a char; a key
    /// outside that range yields null from the Hashtable indexer.
    /// </summary>
    protected System.Collections.Hashtable evenCodes;
    protected System.Collections.Hashtable oddCodes;
    /// <summary>
    /// Ten parity strings indexed by the last decimal digit of the five-digit weighted sum;
    /// character m of the chosen string is 'E' for even codes, otherwise odd codes are used for
    /// digit m.
    /// </summary>
    protected string[] parityTable;

    public BarcodeBase2()
    {
        supplement = Neodynamic.SDK.BarcodeCore.Supplement.None;
        leadingMargin = 0.1d;
        trailingMargin = 0.15d;
        labelText = string.Empty;
        this.showDigits = false;
        // DrawBarcode reads these tables for every digit, so they are built here for each new
        // instance.
        this.InitializeTables();
    }

    public Supplement GetSupplement()
    {
        Supplement GetSupplement_return = supplement;
        return GetSupplement_return;
    }

    public void SetSupplement(Supplement value)
    {
        this.supplement = value;
    }

    public double GetLeadingMargin()
    {
        double GetLeadingMargin_return = leadingMargin;
        return GetLeadingMargin_return;
    }

    public void SetLeadingMargin(double value)
    {
        this.leadingMargin = value;
    }

    public double GetTrailingMargin()
    {
        double GetTrailingMargin_return = trailingMargin;
        return GetTrailingMargin_return;
    }

    public void SetTrailingMargin(double value)
    {
        this.trailingMargin = value;
    }

    public string GetLabelText()
    {
        string GetLabelText_return = labelText;
        return GetLabelText_return;
    }

    public void SetLabelText(string value)
    {
        this.labelText = value;
    }

    private bool showDigits;

    public bool GetShowDigits()
    {
        bool GetShowDigits_return = showDigits;
        return GetShowDigits_return;
    }

    public void SetShowDigits(bool value)
    {
        this.showDigits = value;
    }

    /// <summary>
    /// When true, DrawBarcode shifts the bearing by one thirteenth of the module width for the
    /// digits 1, 2, 7 and 8; false by default.
    /// </summary>
    private bool adjustable;
    public virtual bool IsAdjustable()
    {
        bool IsAdjustable_return = adjustable;
        return IsAdjustable_return;
    }
    public virtual void SetAdjustable(bool value)
    {
        this.adjustable = value;
    }

    /// <summary>
    /// Paired with IsDigitSevenOrEight to pick which digits get a bearing shift; any other
    /// character, non-digits included, matches neither.
    /// </summary>
    internal static bool IsDigitOneOrTwo(char ch)
    {
        return (ch == '1') || (ch == '2');
    }
    internal static bool IsDigitSevenOrEight(char ch)
    {
        return (ch == '7') || (ch == '8');
    }

    private bool inverted;
    public bool IsInverted()
    {
        bool IsInverted_return = inverted;
        return IsInverted_return;
    }

    public void SetInverted(bool value)
    {
        this.inverted = value;
    }

    /// <summary>
    /// Weights digits from the right: the rightmost digit and every second one leftward count three
    /// times, the others once. The result is the amount that lifts the total to a multiple of ten.
    /// Example "123": 3 and 1 sum to 4, 2 gives 2, 4*3+2=14, 14%10=4, so the digit is 10-4=6. Empty
    /// input gives 0, and a non-digit character makes int.Parse throw.
    /// </summary>
    public static int CalculateCheckDigit(string data)
    {
        int n;
        int i;
        int oddSum = 0;
        bool isOdd = true;
        int evenSum = 0;
        var loopTo = data.Length - 1;
        for (n = loopTo; n >= 0; n -= 1)
        {
            if (isOdd)
            {
                oddSum += int.Parse(data[n].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            else
            {
                evenSum += int.Parse(data[n].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            isOdd = !isOdd;
        }

        i = (oddSum * 3 + evenSum) % 10;

        // A remainder of zero stays zero instead of becoming 10, which keeps the result in 0..9.
        if (i != 0) //values <= 9
        {
            i = 10 - i;
        }
        return i;
    }

    /// <summary>
    /// Returns at once for null or empty input. Otherwise it shifts the cursor, hands the start X
    /// to the bar collection, and adds a start pattern and one codeword pattern per digit with
    /// delimiters between them. It then hands over the end X and restores the saved alternate
    /// height. The two-digit path reads bcValue[0] and [1]; the five-digit path reads [0] to [4]
    /// and parses every character, so shorter values or non-digits throw there.
    /// </summary>
    public void DrawBarcode(string bcValue)
    {
        int g;

        if ((bcValue == null) || (bcValue.Length == 0) || (bcValue == string.Empty))
        {
            return;
        }

        // One thirteenth of the module width; this is the size of each bearing shift for the
        // digits 1, 2, 7 and 8.
        double mw = GetModuleWidth() / 13.0d; //width
        // Saved so the bearing can be reset after every digit's shift.
        double bC = GetBearing();
        SetCursorX(GetCursorX() + trailingMargin);

        int m;
        // A negative leading margin is treated as zero.
        double l = GetLeadingMargin() > 0.0d ? GetLeadingMargin() : 0.0d;
        string k;
        string i;
        // Start X taken after the trailing-margin shift and passed to the bar collection before
        // any pattern is added.
        double hW = GetCursorX();
        GetBars().bev(hW);
        // Alternate bar height at entry; restored at the end, so the caller sees it unchanged
        // after drawing.
        double j = GetAltBarHeight();
        if (GetDrawBars() == true)
        {
            // With bars drawn, these two types start from the full bar height and all others from
            // the current alternate height; without bars, every type starts from the bar height.
            // The leading margin is taken off in each case.
            if (this is Ean13Barcode || this is UpcEBarcode)
            {
                SetAltBarHeight(GetBarHeight() - l);
            }
            else
            {
                SetAltBarHeight(GetAltBarHeight() - l);
            }
        }
        else
        {
            SetAltBarHeight(GetBarHeight() - l);
        }

        k = string.Empty;
        if (supplement == Supplement.Digits2) //2 digits supplement
        {
            //first, get supplement value (=4n+x) where x={0,1,2,3}
            try
            {
                // Input that does not parse falls back to 0, which selects the same parity as a
                // remainder of 0.
                g = int.Parse(bcValue, CultureInfo.InvariantCulture);
            }
            catch
            {
                g = 0;
            }

            // The default covers a remainder of 0, and each later test overrides it; for example
            // 13 % 4 = 1 picks the second string. A negative value gives a negative remainder,
            // which matches no test and keeps the default. Characters 0 and 1 of the chosen string
            // decide even or odd codes for the two digits.
            i = ResourceStrings.LookupString(641604922);
            if (g % 4 == 1)
            {
                i = ResourceStrings.LookupString(641604899);
            }
            if (g % 4 == 2)
            {
                i = ResourceStrings.LookupString(641604884);
            }
            if (g % 4 == 3)
            {
                i = ResourceStrings.LookupString(641604893);
            }

            // push supplement start pattern
            AddPatternSized(ResourceStrings.LookupString(641612406), ResourceStrings.LookupString(641604366), GetAltBarHeight(), l);
            // With even codes, 1 and 2 add mw to the bearing and 7 and 8 subtract it; odd codes do
            // the reverse.
            if (i[0] == 'E') //change to Even Pattern
            {
                if (IsDigitOneOrTwo(bcValue[0]) && IsAdjustable())
                {
                    SetBearing(bC + mw);
                }
                else if (IsDigitSevenOrEight(bcValue[0]) && IsAdjustable())
                {
                    SetBearing(bC - mw);
                }
                k = (string) (evenCodes[bcValue[0]]);
            }
            else //pattern change to Odd Pattern
            {
                if (IsDigitOneOrTwo(bcValue[0]) && IsAdjustable())
                {
                    SetBearing(bC - mw);
                }
                else if (IsDigitSevenOrEight(bcValue[0]) && IsAdjustable())
                {
                    SetBearing(bC + mw);
                }
                k = (string) (oddCodes[bcValue[0]]);
            }
            AddPatternSized(k, ResourceStrings.LookupString(641611466), GetAltBarHeight(), l);
            // Reset before the delimiter, so the shift applies only to this digit's pattern.
            SetBearing(bC);

            //add delimiter pattern
            AddPatternSized(ResourceStrings.LookupString(641605232), ResourceStrings.LookupString(641604870), GetAltBarHeight(), l);

            // The second parity character drives the second digit by the same rule.
            if (i[1] == 'E') //change to Even Pattern
            {
                if (IsDigitOneOrTwo(bcValue[1]) && IsAdjustable())
                {
                    SetBearing(bC + mw);
                }
                else if (IsDigitSevenOrEight(bcValue[1]) && IsAdjustable())
                {
                    SetBearing(bC - mw);
                }
                k = (string) (evenCodes[bcValue[1]]);
            }
            else //pattern change to Odd Pattern
            {
                if (IsDigitOneOrTwo(bcValue[1]) && IsAdjustable())
                {
                    SetBearing(bC - mw);
                }
                else if (IsDigitSevenOrEight(bcValue[1]) && IsAdjustable())
                {
                    SetBearing(bC + mw);
                }
                k = (string) (oddCodes[bcValue[1]]);
            }
            AddPatternSized(k, ResourceStrings.LookupString(641611466), GetAltBarHeight(), l);
            SetBearing(bC);

        }
        else //5 digits supplement
        {
            //First, get the value to determine (C)ontrol pattern
            bool isOdd = true;
            int oddSum = 0;
            int evenSum = 0;
            // Same alternating scan from the rightmost character as in CalculateCheckDigit, but
            // the weights applied below are 3 and 9.
            for (m = bcValue.Length - 1; m >= 0; m -= 1)
            {
                if (isOdd)
                {
                    oddSum += int.Parse(bcValue[m].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    evenSum += int.Parse(bcValue[m].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                isOdd = !isOdd;
            }

            // Only the last decimal digit of the sum is used. Example "12345": 5, 3 and 1 sum to
            // 9, 4 and 2 sum to 6, and 9*3+6*9=81, so parityTable[1] is chosen.
            string strVal = (oddSum * 3 + evenSum * 9).ToString(CultureInfo.InvariantCulture);
            // The loop below draws bcValue[0..4] only, so characters past the fifth affect this
            // sum but get no bars.
            string pattern = parityTable[int.Parse(strVal.Substring(strVal.Length - 1, 1), CultureInfo.InvariantCulture)];

            // push supplement start pattern
            AddPatternSized(ResourceStrings.LookupString(641612406), ResourceStrings.LookupString(641604366), GetAltBarHeight(), l);

            //push bars
            for (m = 0; m <= 4; m += 1)
            {
                //add bar pattern
                if (pattern[m] == 'E') //change to Even Pattern
                {
                    // Same bearing rule as the two-digit path, using parity character m for digit
                    // m.
                    if (IsDigitOneOrTwo(bcValue[m]) && IsAdjustable())
                    {
                        SetBearing(bC + mw);
                    }
                    else if (IsDigitSevenOrEight(bcValue[m]) && IsAdjustable())
                    {
                        SetBearing(bC - mw);
                    }
                    k = (string) (evenCodes[bcValue[m]]);
                }
                else //pattern change to Odd Pattern
                {
                    if (IsDigitOneOrTwo(bcValue[m]) && IsAdjustable())
                    {
                        SetBearing(bC - mw);
                    }
                    else if (IsDigitSevenOrEight(bcValue[m]) && IsAdjustable())
                    {
                        SetBearing(bC + mw);
                    }
                    k = (string) (oddCodes[bcValue[m]]);
                }
                AddPatternSized(k, ResourceStrings.LookupString(641611466), GetAltBarHeight(), l);
                // Reset before the delimiter, so the shift affects only this digit's codeword.
                SetBearing(bC);

                //add delimiter pattern
                if (m < 4)
                {
                    // Delimiters go only between digits, so five digits get four of them and none
                    // follows the last.
                    AddPatternSized(ResourceStrings.LookupString(641605232), ResourceStrings.LookupString(641604870), GetAltBarHeight(), l);
                }
            }
        }
        // End X after all patterns, passed to the bar collection as the partner of the start X
        // given earlier.
        GetBars().bex(GetCursorX());
        // Restores the alternate bar height saved at entry.
        SetAltBarHeight(j);
    }

    /// <summary>
    /// Creates fresh tables on every call and replaces any earlier ones, so the Add calls never
    /// meet duplicate keys.
    /// </summary>
    private void InitializeTables()
    {
        //initialize even parity codewords Hashtable
        evenCodes = new System.Collections.Hashtable(10);
        evenCodes.Add('0', ResourceStrings.LookupString(641605346));
        evenCodes.Add('1', ResourceStrings.LookupString(641605333));
        evenCodes.Add('2', ResourceStrings.LookupString(641605336));
        evenCodes.Add('3', ResourceStrings.LookupString(641605315));
        evenCodes.Add('4', ResourceStrings.LookupString(641605174));
        evenCodes.Add('5', ResourceStrings.LookupString(641605177));
        evenCodes.Add('6', ResourceStrings.LookupString(641605164));
        evenCodes.Add('7', ResourceStrings.LookupString(641605143));
        evenCodes.Add('8', ResourceStrings.LookupString(641605146));
        evenCodes.Add('9', ResourceStrings.LookupString(641605133));

        //initialize odd parity codewords Hashtable
        oddCodes = new System.Collections.Hashtable(10);
        oddCodes.Add('0', ResourceStrings.LookupString(641611196));
        oddCodes.Add('1', ResourceStrings.LookupString(641611175));
        oddCodes.Add('2', ResourceStrings.LookupString(641611178));
        oddCodes.Add('3', ResourceStrings.LookupString(641611165));
        oddCodes.Add('4', ResourceStrings.LookupString(641611136));
        oddCodes.Add('5', ResourceStrings.LookupString(641611147));
        oddCodes.Add('6', ResourceStrings.LookupString(641611262));
        oddCodes.Add('7', ResourceStrings.LookupString(641605364));
        oddCodes.Add('8', ResourceStrings.LookupString(641605375));
        oddCodes.Add('9', ResourceStrings.LookupString(641611233));


        //initialize parities for the 5 digits supplement
        parityTable = (new string[10] { ResourceStrings.LookupString(641604879), ResourceStrings.LookupString(641604979), ResourceStrings.LookupString(641604967), ResourceStrings.LookupString(641604971), ResourceStrings.LookupString(641604959), ResourceStrings.LookupString(641604931), ResourceStrings.LookupString(641604791), ResourceStrings.LookupString(641604795), ResourceStrings.LookupString(641604783), ResourceStrings.LookupString(641604755) });

    }
}
