/*
 * Builds a 2- or 5-digit supplement symbol as a sequence of patterns. The constructor fixes the
 * digit count, and EncodeBars pads or cuts the text to that count and chooses a mask string from
 * the digits. It then adds a start pattern, one pattern per digit from _L_Digits_Tbl or
 * _G_Digits_Tbl, and separator patterns between digits. The bearing is nudged for each digit and
 * restored to its saved value after each one.
 */
using System;
using Neodynamic.SDK.BarcodeCore;

internal sealed class UpcSupplementEncoder : BarcodeBase2
{
    int mNumDigits = 2;

    /// <summary>
    /// Only 2 and 5 are accepted; any other count silently falls back to 2.
    /// </summary>
    public UpcSupplementEncoder(int numDigits)
    {
        if (numDigits == 2 || numDigits == 5)
        {
            mNumDigits = numDigits;
        }
        else
        {
            mNumDigits = 2;
        }
    }

    internal override void EncodeBars()
    {
        int i, j, idx;

        double quietZone;
        double scale;

        // Empty or null text throws 10000 before anything is added.
        if (GetText() == null || GetText().Length == 0) throw new BarcodeException(10000);

        // scale is the one-step bearing shift used per digit, a thirteenth of the module width;
        // quietZone saves the starting bearing so each digit's adjustment can be undone.
        scale = GetModuleWidth() / 13d;
        quietZone = GetBearing();

        base.EncodeBars();

        // Padding then truncating fixes the length: "7" with five digits becomes "00007", and
        // "123" with two becomes "12".
        string s_data = GetText().PadLeft(mNumDigits, '0').Substring(0, mNumDigits);  //here s_data is exactly either 2 || 5 chars long

        // The supplement mode is set from the digit count and then read back to choose the branch
        // below.
        if (mNumDigits == 2)
        {
            SetSupplement(Supplement.Digits2);
        }
        else
        {
            SetSupplement(Supplement.Digits5);
        }


        //encode data

        #region "IF supp == 2"
        if (GetSupplement() == Supplement.Digits2) //encodes 2 digits supplement
        {

            try
            {
                // The whole value mod 4 picks the mask, so "13" gives 1; non-numeric text throws
                // 11002.
                i = int.Parse(s_data, System.Globalization.CultureInfo.InvariantCulture) % 4;
            }
            catch
            {
                throw new BarcodeException(11002);
            }

            string patt = ResourceStrings.LookupString(641604922);
            switch (i)
            {
                case 1:
                    patt = ResourceStrings.LookupString(641604899);
                    break;
                case 2:
                    patt = ResourceStrings.LookupString(641604884);
                    break;
                case 3:
                    patt = ResourceStrings.LookupString(641604893);
                    break;
            }

            String imgFPath;
            AddPattern(ResourceStrings.LookupString(641612406), ResourceStrings.LookupString(641604366));

            // A mask character of 'E' takes the digit from _L_Digits_Tbl and anything else from
            // _G_Digits_Tbl; when bearing correction is on, the digit tests shift the bearing by
            // one scale step, with opposite signs for the two tables.
            if (patt[0] == 'E')
            {
                if (__is_first_digit_valid(s_data[0]) && IsBearingCorrectionEnabled())
                {
                    SetBearing(quietZone + scale);
                }
                else if (__is_first_digit_invalid(s_data[0]) && IsBearingCorrectionEnabled())
                {
                    SetBearing(quietZone - scale);
                }

                imgFPath = (string)_L_Digits_Tbl[s_data[0]];
            }
            else
            {
                if (__is_first_digit_valid(s_data[0]) && IsBearingCorrectionEnabled())
                {
                    SetBearing(quietZone - scale);
                }
                else if (__is_first_digit_invalid(s_data[0]) && IsBearingCorrectionEnabled())
                {
                    SetBearing(quietZone + scale);
                }

                imgFPath = (string)_G_Digits_Tbl[s_data[0]];
            }

            AddPattern(imgFPath, ResourceStrings.LookupString(641611466));
            // Reset so the next pattern starts from the saved bearing.
            SetBearing(quietZone);

            // Separator pattern between the two digits.
            AddPattern(ResourceStrings.LookupString(641605232), ResourceStrings.LookupString(641604870));


            if (patt[1] == 'E')
            {
                if (__is_first_digit_valid(s_data[1]) && IsBearingCorrectionEnabled())
                {
                    SetBearing(quietZone + scale);
                }
                else if (__is_first_digit_invalid(s_data[1]) && IsBearingCorrectionEnabled())
                {
                    SetBearing(quietZone - scale);
                }

                imgFPath = (string)_L_Digits_Tbl[s_data[1]];
            }
            else
            {
                if (__is_first_digit_valid(s_data[1]) && IsBearingCorrectionEnabled())
                {
                    SetBearing(quietZone - scale);
                }
                else if (__is_first_digit_invalid(s_data[1]) && IsBearingCorrectionEnabled())
                {
                    SetBearing(quietZone + scale);
                }

                imgFPath = (string)_G_Digits_Tbl[s_data[1]];
            }

            AddPattern(imgFPath, ResourceStrings.LookupString(641611466));
            SetBearing(quietZone);
        }
        #endregion
        else //SUPP_5
        {
            int sum;
            // Digits are weighted from the right, with the rightmost counted as odd: "12345" gives
            // odd 5+3+1=9 and even 4+2=6, so sum = 9*3 + 6*9 = 81.
            bool isDigitPositionOdd = true;
            int odd = 0;
            int even = 0;
            for (idx = s_data.Length - 1; idx >= 0; idx--)
            {
                try
                {
                    if (isDigitPositionOdd)
                        odd += int.Parse(s_data[idx].ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        even += int.Parse(s_data[idx].ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    throw new BarcodeException(11002);
                }

                isDigitPositionOdd = !isDigitPositionOdd;
            }

            sum = odd * 3 + even * 9;

            var sumStr = sum.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // The last decimal digit of sum, 1 for 81, indexes the mask table.
            string patt = (string)_EAN5_Mask_Tbl[int.Parse(sumStr.Substring(sumStr.Length - 1, 1), System.Globalization.CultureInfo.InvariantCulture)];

            AddPattern(ResourceStrings.LookupString(641612406), ResourceStrings.LookupString(641604366));

            // Five iterations match the fixed length of s_data, and the same table and bearing
            // rules apply as in the 2-digit case.
            for (j = 0; j < 5; j++)
            {
                string imgFPath;
                if (patt[j] == 'E')
                {
                    if (__is_first_digit_valid(s_data[j]) && IsBearingCorrectionEnabled())
                    {
                        SetBearing(quietZone + scale);
                    }
                    else if (__is_first_digit_invalid(s_data[j]) && IsBearingCorrectionEnabled())
                    {
                        SetBearing(quietZone - scale);
                    }
                    imgFPath = (string)_L_Digits_Tbl[s_data[j]];
                }
                else
                {
                    if (__is_first_digit_valid(s_data[j]) && IsBearingCorrectionEnabled())
                    {
                        SetBearing(quietZone - scale);
                    }
                    else if (__is_first_digit_invalid(s_data[j]) && IsBearingCorrectionEnabled())
                    {
                        SetBearing(quietZone + scale);
                    }
                    imgFPath = (string)_G_Digits_Tbl[s_data[j]];
                }

                AddPattern(imgFPath, ResourceStrings.LookupString(641611466));
                SetBearing(quietZone);

                // No separator after the fifth digit.
                if (j < 4) AddPattern(ResourceStrings.LookupString(641605232), ResourceStrings.LookupString(641604870));
            }
        }

        // The label shows the padded or truncated digits, not the original text.
        if (GetHumanReadable()) this.SetLabel(s_data);
    }
}
