/*
 * A DataMatrixBarcode variant that accepts text only when, after Checksum.ApplyCheckInParens, it
 * matches one of four patterns. At build time it prefixes "01" and a computed check character
 * before encoding. The optional check-digit mode wraps the text further and turns on escape
 * sequences. With human-readable output, the label comes from the built text and is normalized
 * when showText3 is set.
 */
using System.Text;
using Neodynamic.SDK.BarcodeCore;

internal sealed class ValidatedBarcode : DataMatrixBarcode
{

    private bool showCheckDigit = false;
    private bool showText3 = true;
    private string text = string.Empty;

    public ValidatedBarcode()
    {
    }

    public bool GetShowText3()
    {
        return showText3;
    }

    public void SetShowText3(bool value)
    {
        showText3 = value;
    }

    public bool GetShowCheckDigit()
    {
        return showCheckDigit;
    }

    public void SetShowCheckDigit(bool value)
    {
        showCheckDigit = value;
    }

    public override string GetText()
    {
        return base.GetText();
    }

    public override void SetText(string value)
    {
        // The value is stored only after the check step; a value matching none of the four
        // patterns is rejected with code 11000, and the earlier text is kept.
        string checkedText = Checksum.ApplyCheckInParens(value, "01");
        if (BarcodeBase3.MatchesPattern(checkedText, "8") || BarcodeBase3.MatchesPattern(checkedText, "4") || BarcodeBase3.MatchesPattern(checkedText, "2") || BarcodeBase3.MatchesPattern(checkedText, "0"))
        {
            text = checkedText;
            base.SetText(text);
            return;
        }
        throw new BarcodeException(11000);
    }

    protected override void BuildModules()
    {
        // Starts from the stored text rather than base.GetText, so repeated builds do not pile up
        // prefixes. The check character is computed over "01" plus the text.
        StringBuilder builder = new StringBuilder("01");
        builder.Append(text);
        builder.Append(Checksum.ComputeCheckChar(builder.ToString()));
        base.SetText(builder.ToString());
        if (GetShowCheckDigit() == true)
        {
            string separator = " ";
            string suffix = "14";
            base.SetText("10" + separator + "20" + "90" + base.GetText() + separator + suffix);
            SetEscapeSequences(true);
        }
        base.BuildModules();
        if (GetHumanReadable() == true)
        {
            // From here the base text also carries the ay.bwl markers and any check-digit
            // wrapping, so it no longer equals the stored text.
            base.SetText(ay.bwl + base.GetText() + ay.bwl);
            if (showText3 == true)
            {
                SetLabel(Checksum.NormalizeInput(base.GetText()));
                return;

            }
            SetLabel(base.GetText());
        }
    }
}
