/*
 * Checks and encodes numeric GS1-128 data: ValidateData tests the pattern and length, then
 * EncodeBars adds a 17th digit if needed, prefixes the marker, lets the base class draw bars and
 * can build a bracketed label.
 */
using System;
using System.Text.RegularExpressions;

internal sealed class LicenseKeyValidator : Gs1128Barcode2
{
    private static string ero = "^(?=(?:\\d{12}|\\d{16}))(?:0100|9[2,8])(\\d{6})(\\d{5}|\\d{9})(1721\\d{4})?$";

    public override bool ValidateData(string content)
    {
        if (System.Text.RegularExpressions.Regex.IsMatch(content, ero))
        {
            if (content.Length == 16)
            {
                return this.GetShowText();
            }
            // Longer input passes only if its 17th character equals the EAN-13 check digit of the
            // first 16.
            return content.Length > 16 && BarcodeBase3.GetEan13CheckDigit(content.Substring(0, 16)).ToString() == content.Substring(16, 1);
        }
        return false;
    }

    protected override void EncodeBars()
    {
        //Check for optional checkdigit in first 16 numeric characters
        if (GetText().Length == 16)
        {
            // Appending a computed digit gives the base encoder 17 characters.
            base.SetText(GetText() + BarcodeBase3.GetEan8CheckDigit(GetText()).ToString());
        }

        //Add the supplemental code FNC1 as first character in data
        base.SetText("È" + GetText());
        base.EncodeBars();
        if(GetHumanReadable())
        {
            string strGS1_U = base.GetText().Replace('È'.ToString(), string.Empty);
            // For example, "0100123456" becomes "(010)!0123456".
            ExpandedText = string.Format("{0}!{1}", "(" + strGS1_U.Substring(0,3) + ")", strGS1_U.Substring(3));
            SetLabel(ExpandedText);
        }
    }
}
