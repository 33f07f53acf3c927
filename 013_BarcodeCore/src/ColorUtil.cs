/// <summary>
/// Turns color text into SkiaSharp colors, stores a plain string, computes a weighted modulo-11
/// check digit, and turns an integer into a row of three kinds of bars. For colors, the static
/// constructor fills a name-to-value table from resource strings before any call runs. ParseColor
/// then either expands `#RGB` shorthand and parses the hex text, or looks up the lower-cased name
/// in that table. For the check digit, Encode validates the text, runs the base encoding, appends
/// the computed digit and a resource suffix, and then draws the bars. For the bar row, the number
/// is range-checked, decomposed into symbols lowest position first, and drawn in reverse so the
/// highest position comes first.
/// </summary>
internal sealed class ColorUtil
{
    static ColorUtil()
    {
        // Each Add pairs a name key with a color value text from resources. Dictionary.Add throws
        // on a repeated key, so a duplicate key here makes type initialization fail. Values may
        // repeat, and some lookup ids do appear twice as values. ParseColor lower-cases its input
        // before lookup, and the default comparer is ordinal, so only keys stored in lower case
        // can ever be found.
        namedColors.Add(ResourceStrings.LookupString(641632416), ResourceStrings.LookupString(641632400));
        namedColors.Add(ResourceStrings.LookupString(641632384), ResourceStrings.LookupString(641632499));
        namedColors.Add(ResourceStrings.LookupString(641632483), ResourceStrings.LookupString(641632470));
        namedColors.Add(ResourceStrings.LookupString(641632454), ResourceStrings.LookupString(641632311));
        namedColors.Add(ResourceStrings.LookupString(641632295), ResourceStrings.LookupString(641632299));
        namedColors.Add(ResourceStrings.LookupString(641632283), ResourceStrings.LookupString(641632271));
        namedColors.Add(ResourceStrings.LookupString(641632383), ResourceStrings.LookupString(641632364));
        namedColors.Add(ResourceStrings.LookupString(641632348), ResourceStrings.LookupString(641632320));
        namedColors.Add(ResourceStrings.LookupString(641634224), ResourceStrings.LookupString(641634221));
        namedColors.Add(ResourceStrings.LookupString(641634205), ResourceStrings.LookupString(641634176));
        namedColors.Add(ResourceStrings.LookupString(641634288), ResourceStrings.LookupString(641634273));
        namedColors.Add(ResourceStrings.LookupString(641634257), ResourceStrings.LookupString(641634245));
        namedColors.Add(ResourceStrings.LookupString(641634101), ResourceStrings.LookupString(641634085));
        namedColors.Add(ResourceStrings.LookupString(641634069), ResourceStrings.LookupString(641634053));
        namedColors.Add(ResourceStrings.LookupString(641634165), ResourceStrings.LookupString(641634150));
        namedColors.Add(ResourceStrings.LookupString(641634134), ResourceStrings.LookupString(641634118));
        namedColors.Add(ResourceStrings.LookupString(641633974), ResourceStrings.LookupString(641633978));
        namedColors.Add(ResourceStrings.LookupString(641633962), ResourceStrings.LookupString(641633927));
        namedColors.Add(ResourceStrings.LookupString(641634039), ResourceStrings.LookupString(641634022));
        namedColors.Add(ResourceStrings.LookupString(641634006), ResourceStrings.LookupString(641633988));
        namedColors.Add(ResourceStrings.LookupString(641633844), ResourceStrings.LookupString(641632470));
        namedColors.Add(ResourceStrings.LookupString(641633855), ResourceStrings.LookupString(641633838));
        namedColors.Add(ResourceStrings.LookupString(641633822), ResourceStrings.LookupString(641633805));
        namedColors.Add(ResourceStrings.LookupString(641633917), ResourceStrings.LookupString(641633897));
        namedColors.Add(ResourceStrings.LookupString(641633881), ResourceStrings.LookupString(641633864));
        namedColors.Add(ResourceStrings.LookupString(641633720), ResourceStrings.LookupString(641633704));
        namedColors.Add(ResourceStrings.LookupString(641633688), ResourceStrings.LookupString(641633672));
        namedColors.Add(ResourceStrings.LookupString(641633784), ResourceStrings.LookupString(641633770));
        namedColors.Add(ResourceStrings.LookupString(641633754), ResourceStrings.LookupString(641633591));
        namedColors.Add(ResourceStrings.LookupString(641633575), ResourceStrings.LookupString(641633552));
        namedColors.Add(ResourceStrings.LookupString(641633536), ResourceStrings.LookupString(641633649));
        namedColors.Add(ResourceStrings.LookupString(641633633), ResourceStrings.LookupString(641633623));
        namedColors.Add(ResourceStrings.LookupString(641633607), ResourceStrings.LookupString(641633456));
        namedColors.Add(ResourceStrings.LookupString(641633440), ResourceStrings.LookupString(641633427));
        namedColors.Add(ResourceStrings.LookupString(641633411), ResourceStrings.LookupString(641633535));
        namedColors.Add(ResourceStrings.LookupString(641633519), ResourceStrings.LookupString(641633499));
        namedColors.Add(ResourceStrings.LookupString(641633483), ResourceStrings.LookupString(641633319));
        namedColors.Add(ResourceStrings.LookupString(641633303), ResourceStrings.LookupString(641633280));
        namedColors.Add(ResourceStrings.LookupString(641633392), ResourceStrings.LookupString(641633383));
        namedColors.Add(ResourceStrings.LookupString(641633367), ResourceStrings.LookupString(641633345));
        namedColors.Add(ResourceStrings.LookupString(641631153), ResourceStrings.LookupString(641631143));
        namedColors.Add(ResourceStrings.LookupString(641631127), ResourceStrings.LookupString(641631104));
        namedColors.Add(ResourceStrings.LookupString(641631216), ResourceStrings.LookupString(641631200));
        namedColors.Add(ResourceStrings.LookupString(641631184), ResourceStrings.LookupString(641631170));
        namedColors.Add(ResourceStrings.LookupString(641631026), ResourceStrings.LookupString(641631020));
        namedColors.Add(ResourceStrings.LookupString(641631004), ResourceStrings.LookupString(641630978));
        namedColors.Add(ResourceStrings.LookupString(641631090), ResourceStrings.LookupString(641631074));
        namedColors.Add(ResourceStrings.LookupString(641631058), ResourceStrings.LookupString(641631043));
        namedColors.Add(ResourceStrings.LookupString(641630899), ResourceStrings.LookupString(641630886));
        namedColors.Add(ResourceStrings.LookupString(641630870), ResourceStrings.LookupString(641630854));
        namedColors.Add(ResourceStrings.LookupString(641630966), ResourceStrings.LookupString(641630969));
        namedColors.Add(ResourceStrings.LookupString(641630953), ResourceStrings.LookupString(641630941));
        namedColors.Add(ResourceStrings.LookupString(641630925), ResourceStrings.LookupString(641630783));
        namedColors.Add(ResourceStrings.LookupString(641630767), ResourceStrings.LookupString(641630750));
        namedColors.Add(ResourceStrings.LookupString(641630734), ResourceStrings.LookupString(641630844));
        namedColors.Add(ResourceStrings.LookupString(641630828), ResourceStrings.LookupString(641630812));
        namedColors.Add(ResourceStrings.LookupString(641630796), ResourceStrings.LookupString(641630641));
        namedColors.Add(ResourceStrings.LookupString(641630625), ResourceStrings.LookupString(641630613));
        namedColors.Add(ResourceStrings.LookupString(641630597), ResourceStrings.LookupString(641630601));
        namedColors.Add(ResourceStrings.LookupString(641630713), ResourceStrings.LookupString(641630696));
        namedColors.Add(ResourceStrings.LookupString(641630680), ResourceStrings.LookupString(641630516));
        namedColors.Add(ResourceStrings.LookupString(641630500), ResourceStrings.LookupString(641630484));
        namedColors.Add(ResourceStrings.LookupString(641630468), ResourceStrings.LookupString(641630583));
        namedColors.Add(ResourceStrings.LookupString(641630567), ResourceStrings.LookupString(641630551));
        namedColors.Add(ResourceStrings.LookupString(641630535), ResourceStrings.LookupString(641630384));
        namedColors.Add(ResourceStrings.LookupString(641630368), ResourceStrings.LookupString(641630352));
        namedColors.Add(ResourceStrings.LookupString(641630336), ResourceStrings.LookupString(641630459));
        namedColors.Add(ResourceStrings.LookupString(641630443), ResourceStrings.LookupString(641630427));
        namedColors.Add(ResourceStrings.LookupString(641630411), ResourceStrings.LookupString(641630244));
        namedColors.Add(ResourceStrings.LookupString(641630228), ResourceStrings.LookupString(641630212));
        namedColors.Add(ResourceStrings.LookupString(641630324), ResourceStrings.LookupString(641630310));
        namedColors.Add(ResourceStrings.LookupString(641630294), ResourceStrings.LookupString(641630274));
        namedColors.Add(ResourceStrings.LookupString(641632178), ResourceStrings.LookupString(641632173));
        namedColors.Add(ResourceStrings.LookupString(641632157), ResourceStrings.LookupString(641632138));
        namedColors.Add(ResourceStrings.LookupString(641632250), ResourceStrings.LookupString(641632215));
        namedColors.Add(ResourceStrings.LookupString(641632199), ResourceStrings.LookupString(641632049));
        namedColors.Add(ResourceStrings.LookupString(641632033), ResourceStrings.LookupString(641632020));
        namedColors.Add(ResourceStrings.LookupString(641632004), ResourceStrings.LookupString(641632116));
        namedColors.Add(ResourceStrings.LookupString(641632100), ResourceStrings.LookupString(641632104));
        namedColors.Add(ResourceStrings.LookupString(641632088), ResourceStrings.LookupString(641630978));
        namedColors.Add(ResourceStrings.LookupString(641632078), ResourceStrings.LookupString(641631923));
        namedColors.Add(ResourceStrings.LookupString(641631907), ResourceStrings.LookupString(641631898));
        namedColors.Add(ResourceStrings.LookupString(641631882), ResourceStrings.LookupString(641631995));
        namedColors.Add(ResourceStrings.LookupString(641631979), ResourceStrings.LookupString(641631942));
        namedColors.Add(ResourceStrings.LookupString(641631798), ResourceStrings.LookupString(641631777));
        namedColors.Add(ResourceStrings.LookupString(641631761), ResourceStrings.LookupString(641631758));
        namedColors.Add(ResourceStrings.LookupString(641631870), ResourceStrings.LookupString(641631828));
        namedColors.Add(ResourceStrings.LookupString(641631812), ResourceStrings.LookupString(641631676));
        namedColors.Add(ResourceStrings.LookupString(641631660), ResourceStrings.LookupString(641631642));
        namedColors.Add(ResourceStrings.LookupString(641631626), ResourceStrings.LookupString(641631712));
        namedColors.Add(ResourceStrings.LookupString(641631696), ResourceStrings.LookupString(641631683));
        namedColors.Add(ResourceStrings.LookupString(641631539), ResourceStrings.LookupString(641631523));
        namedColors.Add(ResourceStrings.LookupString(641631507), ResourceStrings.LookupString(641631491));
        namedColors.Add(ResourceStrings.LookupString(641631603), ResourceStrings.LookupString(641631586));
        namedColors.Add(ResourceStrings.LookupString(641631570), ResourceStrings.LookupString(641631564));
        namedColors.Add(ResourceStrings.LookupString(641631420), ResourceStrings.LookupString(641631399));
        namedColors.Add(ResourceStrings.LookupString(641631383), ResourceStrings.LookupString(641631365));
        namedColors.Add(ResourceStrings.LookupString(641631477), ResourceStrings.LookupString(641631481));
        namedColors.Add(ResourceStrings.LookupString(641631465), ResourceStrings.LookupString(641631449));
        namedColors.Add(ResourceStrings.LookupString(641631433), ResourceStrings.LookupString(641631294));
        namedColors.Add(ResourceStrings.LookupString(641631278), ResourceStrings.LookupString(641631262));
        namedColors.Add(ResourceStrings.LookupString(641631246), ResourceStrings.LookupString(641631347));
        namedColors.Add(ResourceStrings.LookupString(641631331), ResourceStrings.LookupString(641631327));
        namedColors.Add(ResourceStrings.LookupString(641631311), ResourceStrings.LookupString(641661887));
        namedColors.Add(ResourceStrings.LookupString(641661871), ResourceStrings.LookupString(641661851));
        namedColors.Add(ResourceStrings.LookupString(641661835), ResourceStrings.LookupString(641661927));
        namedColors.Add(ResourceStrings.LookupString(641661911), ResourceStrings.LookupString(641661888));
        namedColors.Add(ResourceStrings.LookupString(641661744), ResourceStrings.LookupString(641661728));
        namedColors.Add(ResourceStrings.LookupString(641661712), ResourceStrings.LookupString(641661723));
        namedColors.Add(ResourceStrings.LookupString(641661707), ResourceStrings.LookupString(641661822));
        namedColors.Add(ResourceStrings.LookupString(641661806), ResourceStrings.LookupString(641661777));
        namedColors.Add(ResourceStrings.LookupString(641661761), ResourceStrings.LookupString(641661618));
        namedColors.Add(ResourceStrings.LookupString(641661602), ResourceStrings.LookupString(641661591));
        namedColors.Add(ResourceStrings.LookupString(641661575), ResourceStrings.LookupString(641661577));
        namedColors.Add(ResourceStrings.LookupString(641661689), ResourceStrings.LookupString(641661673));
        namedColors.Add(ResourceStrings.LookupString(641661657), ResourceStrings.LookupString(641661641));
        namedColors.Add(ResourceStrings.LookupString(641661497), ResourceStrings.LookupString(641661483));
        namedColors.Add(ResourceStrings.LookupString(641661467), ResourceStrings.LookupString(641661448));
        namedColors.Add(ResourceStrings.LookupString(641661560), ResourceStrings.LookupString(641661545));
        namedColors.Add(ResourceStrings.LookupString(641661529), ResourceStrings.LookupString(641661512));
        namedColors.Add(ResourceStrings.LookupString(641661368), ResourceStrings.LookupString(641661359));
        namedColors.Add(ResourceStrings.LookupString(641661343), ResourceStrings.LookupString(641661324));
        namedColors.Add(ResourceStrings.LookupString(641661436), ResourceStrings.LookupString(641661409));
        namedColors.Add(ResourceStrings.LookupString(641661393), ResourceStrings.LookupString(641661383));
        namedColors.Add(ResourceStrings.LookupString(641661239), ResourceStrings.LookupString(641661223));
        namedColors.Add(ResourceStrings.LookupString(641661207), ResourceStrings.LookupString(641661191));
        namedColors.Add(ResourceStrings.LookupString(641661303), ResourceStrings.LookupString(641661306));
        namedColors.Add(ResourceStrings.LookupString(641661290), ResourceStrings.LookupString(641661252));
        namedColors.Add(ResourceStrings.LookupString(641661108), ResourceStrings.LookupString(641661092));
        namedColors.Add(ResourceStrings.LookupString(641661076), ResourceStrings.LookupString(641661086));
        namedColors.Add(ResourceStrings.LookupString(641661070), ResourceStrings.LookupString(641661169));
        namedColors.Add(ResourceStrings.LookupString(641661153), ResourceStrings.LookupString(641661143));
        namedColors.Add(ResourceStrings.LookupString(641661127), ResourceStrings.LookupString(641660980));
        namedColors.Add(ResourceStrings.LookupString(641660964), ResourceStrings.LookupString(641660950));
        namedColors.Add(ResourceStrings.LookupString(641660934), ResourceStrings.LookupString(641661046));
        namedColors.Add(ResourceStrings.LookupString(641661030), ResourceStrings.LookupString(641661035));
        namedColors.Add(ResourceStrings.LookupString(641661019), ResourceStrings.LookupString(641661007));
        namedColors.Add(ResourceStrings.LookupString(641662911), ResourceStrings.LookupString(641662883));
        namedColors.Add(ResourceStrings.LookupString(641662867), ResourceStrings.LookupString(641662860));
        namedColors.Add(ResourceStrings.LookupString(641662972), ResourceStrings.LookupString(641662945));
        namedColors.Add(ResourceStrings.LookupString(641662929), ResourceStrings.LookupString(641662915));
    }

    /// <summary>
    /// Static field initializers run before the static constructor body, so the dictionary already
    /// exists when the Add calls run. It uses the default case-sensitive ordinal comparer.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, string> namedColors = new System.Collections.Generic.Dictionary<string, string>();

    /// <summary>
    /// Returns SKColor.Empty for blank text and for names not in the table, so a caller cannot tell
    /// those two cases apart. Text is not trimmed, so "  red" starts with a space and is looked up
    /// with the spaces kept.
    /// </summary>
    public static SkiaSharp.SKColor ParseColor(string colorText)
    {
        // Checking here also guards the `colorText[0]` reads below against null and empty strings.
        if (string.IsNullOrWhiteSpace(colorText))
        {
            return SkiaSharp.SKColor.Empty;
        }

        // Only the exact 4-character form is expanded. For example, "#F0A" becomes "#FF00AA" by
        // doubling each digit; the digits themselves are not checked here.
        if (colorText[0] == '#' && colorText.Length == 4)
        {
            // convert #RGB to #RRGGBB
            var h0 = colorText[1];
            var h1 = colorText[2];
            var h2 = colorText[3];
            // The rebuilt 7-character string then falls into the `#` branch below.
            colorText = new string(new char[] { '#', h0, h0, h1, h1, h2, h2 });
        }

        if (colorText[0] == '#')
        {
            // Any other `#` text, such as "#AARRGGBB" or a malformed value, is handed to
            // SKColor.Parse as is. Bad hex is left for Parse to reject instead of becoming Empty.
            return SkiaSharp.SKColor.Parse(colorText);
        }
        else if (namedColors.ContainsKey(colorText.ToLowerInvariant()))
        {
            // The input is lower-cased a second time for the indexer. The stored value text is
            // parsed the same way as `#` input, so table values must be in a form SKColor.Parse
            // accepts.
            return SkiaSharp.SKColor.Parse(namedColors[colorText.ToLowerInvariant()]);
        }

        // The fallback for unknown names, matching the blank-input result.
        return SkiaSharp.SKColor.Empty;
    }

    /// <summary>
    /// Maps 0..9 to '0'..'9' and 10..15 to 'A'..'F' in upper case. For example, 11 gives 'A' + 1 =
    /// 'B'. Callers mask to 4 bits, so nothing outside 0..15 reaches it from ToHexColor.
    /// </summary>
    private static char ToHexDigit(int value)
    {
        return (char)(value < 10 ?
            value + '0' :
            value + 'A' - 10);
    }

    /// <summary>
    /// Builds "#RRGGBB" from two 4-bit nibbles per channel. For example, (255, 128, 0) gives F,F
    /// then 8,0 then 0,0, which is "#FF8000". The masks keep only the low 8 bits of each channel,
    /// so 256 yields "00" and there is no overflow.
    /// </summary>
    private static string ToHexColor(int red, int green, int blue)
    {
        var chars = new char[7];
        chars[0] = '#';
        chars[1] = ToHexDigit((red >> 4) & 0xf);
        chars[2] = ToHexDigit(red & 0xf);
        chars[3] = ToHexDigit((green >> 4) & 0xf);
        chars[4] = ToHexDigit(green & 0xf);
        chars[5] = ToHexDigit((blue >> 4) & 0xf);
        chars[6] = ToHexDigit(blue & 0xf);
        return new string(chars);
    }
}

/// <summary>
/// Holds one string that starts empty. GetValue is the virtual read path, so subclasses can change
/// what is reported without touching the stored text.
/// </summary>
internal class TextHolder
{
    public TextHolder()
    {

    }

    /// <summary>
    /// Starts as string.Empty, so GetText returns null only after SetText(null).
    /// </summary>
    private string text = string.Empty;

    public string GetText()
    {
        return text;
    }

    public void SetText(string value)
    {
        // No validation is done; null or any other string is stored as given.
        text = value;
    }

    /// <summary>
    /// The default just returns the stored text.
    /// </summary>
    protected internal virtual string GetValue()
    {
        return GetText();
    }
}

internal sealed class CheckDigitEncoder : BarcodeEncoderBase
{
    /// <summary>
    /// The resource pattern that Encode checks the input against before encoding.
    /// </summary>
    private string pattern = ResourceStrings.LookupString(641601587);

    public CheckDigitEncoder()
    {
        // Text display is turned off when the object is created; callers can re-enable it
        // afterwards.
        SetShowText(false);
    }

    /// <summary>
    /// The order matters: empty input throws code 10000, and a pattern mismatch throws 11000, both
    /// before base.Encode runs. The check digit is then computed from the still-unextended text.
    /// Only after that are the digit and suffix appended and the bars drawn. The stored text is
    /// replaced, so a second Encode call works on the extended text.
    /// </summary>
    internal override void Encode()
    {
        if (GetText() == null || GetText().Length == 0)
        {
            throw new Neodynamic.SDK.BarcodeCore.BarcodeException(10000);
        }

        if (!BarcodeBase3.MatchesPattern(GetText(), pattern))
        {
            throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
        }

        base.Encode();

        var text = base.GetText();
        // Computed before SetText, so the digit comes from the original characters rather than the
        // extended string.
        var checkDigit = CalculateCheckDigit();
        // The final text is the original text, then the check digit, then a resource suffix.
        var fullText = string.Concat(text, checkDigit.ToString(), ResourceStrings.LookupString(641601576));
        base.SetText(fullText);
        DrawBars();
    }

    /// <summary>
    /// Uses the eight characters at positions 2..9, so the text needs at least ten characters or
    /// the index read throws. Positions 0 and 1 and anything past 9 never affect the result. Empty
    /// or null text throws code 13000 instead.
    /// </summary>
    protected internal override char CalculateCheckDigit()
    {
        if (GetText() != null && GetText().Length > 0)
        {
            // The weights are applied in order to positions 2 through 9.
            var weights = new int[] { 3, 5, 7, 9, 8, 6, 2, 4 };
            var sum = 0;
            for (var i = 0; i < 8; i++)
            {
                //checking for char digit
                if (UnitConverter2.IsDigit(GetText()[i + 2]))
                {
                    // A non-digit at one of the eight positions is skipped, so it adds 0. For
                    // example, digits 1..8 give 3+10+21+36+40+36+14+32 = 192.
                    sum = sum + (int.Parse(GetText().Substring(i + 2, 1)) * weights[i]);
                }
            }
            // For that example, 192 % 11 = 5 (187 = 11 × 17), so the result is 11 - 5 = '6'.
            var remainder = sum % 11;
            if (remainder == 0)
            {
                // A remainder of 0 maps to '5' instead of 11.
                return '5';
            }
            else
            {
                if (11 - remainder == 10)
                {
                    // A remainder of 1 would give 10, which is not one digit, so it maps to '0'.
                    return '0';
                }
                else
                {
                    // Remainders 2..10 give 9..1, always a single digit, so the first char of the
                    // string is the whole value.
                    return (11 - remainder).ToString()[0];
                }
            }
        }
        else
        {
            throw new Neodynamic.SDK.BarcodeCore.BarcodeException(13000);
        }
    }
}

/// <summary>
/// Draws a number as a sequence of full, ascending and descending bars derived from a base-3 style
/// decomposition of its value.
/// </summary>
internal sealed class NumericBarEncoder : BarcodeBase3
{
    /// <summary>
    /// Filled by BuildBarPattern and read by DrawBars. It holds one symbol per bar, least
    /// significant position first.
    /// </summary>
    private string barPattern = string.Empty;

    public NumericBarEncoder()
    {

    }

    /// <summary>
    /// Validation (10000 for empty, 11000 for out-of-range or non-numeric input) runs before
    /// base.CreateBars. This means BuildBarPattern's int.Parse only sees values that are already
    /// known to be valid.
    /// </summary>
    internal override void CreateBars()
    {
        if (GetText() == null || GetText().Length == 0)
        {
            throw new Neodynamic.SDK.BarcodeCore.BarcodeException(10000);
        }

        if (!IsValidNumber(GetText()))
        {
            throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
        }

        base.CreateBars();

        DrawBars();
    }
    /// <summary>
    /// int.Parse throws on null, non-numeric text or overflow, and the catch turns all of those
    /// into false. The bounds match the bar counts: 4 is the smallest value giving two bars ("DD").
    /// 64570080 = 3 × (3^16 − 1) / 2 is sixteen 'F' bars, so valid input draws 2 to 16 bars.
    /// </summary>
    public bool IsValidNumber(string value)
    {
        try
        {
            var number = int.Parse(value);
            if (number >= 4 && number <= 64570080)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch
        {
            return false;
        }

    }
    /// <summary>
    /// The pattern is walked from its last symbol back to its first, so the most significant
    /// position is drawn leftmost. 'F' gets the full bar height and the others half. 'D' bars get
    /// half the bar height as the fourth argument, the others zero. One module-wide space goes
    /// between bars but not after the final one.
    /// </summary>
    protected void DrawBars()
    {
        BuildBarPattern(GetText());
        for (var i = barPattern.Length - 1; i >= 0; i--)
        {
            AddBarSized(true, GetModuleWidth(), barPattern[i] == 'F' ? GetBarHeight() : GetBarHeight() / 2d, barPattern[i] == 'D' ? GetBarHeight() / 2d : 0d);
            // Skipping the gap at index 0 keeps a trailing space off the end of the symbol.
            if (i != 0)
            {
                AddBar(false, GetModuleWidth());
            }
        }

        if (GetHumanReadable())
        {
            // The label is the numeric text itself, added only when human-readable output is on.
            SetLabel(GetText());
        }
    }

    /// <summary>
    /// A bijective base-3 decomposition with digit values 1 ('D'), 2 ('A') and 3 ('F'). Each step
    /// subtracts the digit value and divides by 3. For example, 7: 7 % 3 = 1 gives 'D' and (7−1)/3
    /// = 2; then 2 % 3 = 2 gives 'A' and 0. The stored pattern is "DA", drawn as A then D.
    /// </summary>
    private void BuildBarPattern(string value)
    {
        // The boolean result is ignored here; the range check that matters already ran in
        // CreateBars.
        IsValidNumber(value);
        var number = int.Parse(value);
        var builder = new System.Text.StringBuilder();
        do
        {
            // A remainder of 0 means the digit value is 3, not 0, which is why there is no zero
            // digit. For example, 12 gives 'F' and (12−3)/3 = 3, then 'F' again and 0, so 12 is
            // "FF".
            switch (number % 3)
            {
                case 0:
                    builder.Append('F');
                    number = (number - 3) / 3;
                    break;
                case 1:
                    builder.Append('D');
                    number = (number - 1) / 3;
                    break;
                case 2:
                    builder.Append('A');
                    number = (number - 2) / 3;
                    break;
            }
        } while (number != 0);

        // Stored lowest position first; DrawBars reverses it when drawing.
        barPattern = builder.ToString();
    }
}
