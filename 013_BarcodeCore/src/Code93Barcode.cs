/*
 * Encodes the text from GetText as a run of bar patterns with two modulo-47 check symbols,
 * weighted as in Code 93. CreateBars rejects null, empty or non-matching text, then EncodeData
 * adds a start pattern, one pattern per symbol key, check patterns when text display is on, a stop
 * pattern and the label. Three tables built by the constructor drive this: _asciiMap turns a
 * character into one or two keys in extended mode, _values numbers each key for the sums, and
 * _patterns gives each key its bars. Validation, encoding and checksum each read the extended flag
 * when they run.
 */
using System.Collections;
using System.Text.RegularExpressions;
using System.Globalization;

using Neodynamic.SDK.BarcodeCore;

#pragma warning disable 1591

internal sealed class Code93Barcode : BarcodeBase3
{
    /// <summary>
    /// Codes passed to BarcodeException: NO_DATA_ERROR for null or empty text in CreateBars,
    /// INVALID_DATA_ERROR when the mode's regex rejects the text, and CHECKSUM_ERROR either for
    /// empty text in ComputeCheckSymbols or for a value that FindSymbol cannot turn back into a
    /// key.
    /// </summary>
    private const int NO_DATA_ERROR = 10000;
    private const int INVALID_DATA_ERROR = 11000;
    private const int CHECKSUM_ERROR = 13000;

    /// <summary>
    /// _patterns and _values are filled from the same 47 keys in the same order, so a key with
    /// value v also has a pattern; _values has one extra key, also worth 0, with no entry in
    /// _patterns.
    /// </summary>
    private Hashtable _patterns;
    private Hashtable _values;
    /// <summary>
    /// Indexed by character code in extended mode; each entry is either a key itself or a string
    /// whose length decides how it splits into keys, as ComputeCheckSymbols and EncodeData both do.
    /// </summary>
    private string[] _asciiMap;
    /// <summary>
    /// Read by IsValidInput, ComputeCheckSymbols and EncodeData at each call, so it has to be set
    /// before CreateBars for validation and encoding to use the same mapping.
    /// </summary>
    private bool _applyExtendedCodeRule;

    public Code93Barcode()
    {
        // Extended mode starts on; the three table builders below neither read this flag nor each
        // other's tables, so their order does not matter.
        _applyExtendedCodeRule = true;
        InitPatterns();
        InitValues();
        InitAsciiMap();
    }

    /// <summary>
    /// Static lookups, resolved once before the type is first used. BAR_TAG goes on every pattern
    /// added here, with an extra suffix on the stop pattern only; the two regexes are the input
    /// checks for non-extended and extended mode.
    /// </summary>
    private static string BAR_TAG = ResourceStrings.LookupString(641613618);
    private static string VALID_CHAR_REGEX = ResourceStrings.LookupString(641611212);
    private static string ExtChrRegex = ResourceStrings.LookupString(641611042);

    public bool GetExtendedMode()
    {
        return _applyExtendedCodeRule;
    }

    /// <summary>
    /// The new value takes effect at the next validation, encoding or checksum call; already built
    /// bars are not rebuilt.
    /// </summary>
    public void SetExtendedMode(bool value)
    {
        _applyExtendedCodeRule = value;
    }

    /// <summary>
    /// The null or empty test comes first because IsValidInput hands the text to Regex.IsMatch,
    /// which throws ArgumentNullException on null; only text that passes both tests reaches
    /// base.CreateBars and EncodeData.
    /// </summary>
    internal override void CreateBars()
    {
        //Validation 1:
        if ((GetText() == null) || (GetText().Length == 0))
            throw new BarcodeException(NO_DATA_ERROR);

        //Validation 2:
        if (!IsValidInput(GetText()))
            throw new BarcodeException(INVALID_DATA_ERROR);

        // The base step runs before EncodeData appends its first pattern.
        base.CreateBars();
        EncodeData();
    }

    /// <summary>
    /// Tests the string it is given, not GetText, against the regex for the current mode; a null
    /// argument makes Regex.IsMatch throw.
    /// </summary>
    public bool IsValidInput(string text)
    {
        if (_applyExtendedCodeRule)
        {
            return Regex.IsMatch(text, ExtChrRegex);
        }
        else
        {
            return Regex.IsMatch(text, VALID_CHAR_REGEX);
        }
    }

    /// <summary>
    /// Returns the C check key followed by the K check key joined into one string; EncodeData
    /// splits that string by its length, since a key may be one or two characters. Empty text
    /// throws CHECKSUM_ERROR before any sum is formed.
    /// </summary>
    public string ComputeCheckSymbols()
    {
        string text = GetText();
        if (text == null || text.Length == 0)
            throw new BarcodeException(CHECKSUM_ERROR);

        //symbol values collected from the last character to the first
        ArrayList valueList = new ArrayList();
        // Walking backwards gives the last character the lowest weight. Example in non-extended
        // mode: text "AB" with single-character keys yields the list [value of B, value of A].
        for (int pos = text.Length - 1; pos >= 0; pos--)
        {
            // In extended mode the text is converted to a code page 1252 byte and used as an index into the
            // 128-entry ASCII map. A byte of 128 or above would fall outside the array and throw,
            // so the input regex has to keep such characters out.
            string mapped = _applyExtendedCodeRule ? _asciiMap[(int)ToCp1252Byte(text[pos])] : text[pos].ToString(CultureInfo.InvariantCulture);
            // A three-character entry adds its third character's value before its two-character
            // prefix, which keeps values in reverse order within the character too; any other
            // length uses only the first character. Every key formed here must exist in _values,
            // or unboxing the null lookup throws NullReferenceException.
            if (mapped.Length == 3)
            {
                valueList.Add((int)_values[mapped[2].ToString(CultureInfo.InvariantCulture)]);
                valueList.Add((int)_values[mapped.Substring(0, 2)]);
            }
            else
            {
                valueList.Add((int)_values[mapped[0].ToString(CultureInfo.InvariantCulture)]);
            }
        }

        int[] symbolValues = (int[])valueList.ToArray(typeof(int));

        // C weights run 1..20 and K weights run 2..15 and then 1..15, each restarting at 1 after
        // its maximum, leaving K weight 1 for the C check value. Example: values [3, 10] give sumC
        // = 3*1 + 10*2 = 23 and sumK = 3*2 + 10*3 = 36.
        int weightC = 1;
        int weightK = 2;
        int sumC = 0;
        int sumK = 0;
        for (int i = 0; i < symbolValues.Length; i++)
        {
            sumC += symbolValues[i] * weightC;
            sumK += symbolValues[i] * weightK;
            weightC++;
            weightK++;
            if (weightC > 20) weightC = 1;
            if (weightK > 15) weightK = 1;
        }

        // For non-negative sums both results fall in 0..46. Adding sumC leaves the same remainder
        // as adding checkC, so C counts in K with weight 1. Example continued: checkC = 23 % 47 =
        // 23 and checkK = (36 + 23) % 47 = 12.
        int checkC = sumC % 47;
        int checkK = (sumK + sumC) % 47;

        string symbolC = FindSymbol(checkC);
        string symbolK = FindSymbol(checkK);

        return symbolC + symbolK;
    }

    /// <summary>
    /// Reverse lookup that scans every key of _values. Zero is answered up front because two keys
    /// hold 0 and Hashtable enumeration order is unspecified; the key returned is the one that also
    /// has a pattern in _patterns, which EncodeData needs. Each value from 1 to 46 has one key, so
    /// the scan result is fixed.
    /// </summary>
    private string FindSymbol(int value)
    {
        if (value == 0)
            return ResourceStrings.LookupString(641607822);

        foreach (string key in _values.Keys)
        {
            if ((int)_values[key] == value)
                return key;
        }

        // Reached only for a value that no key holds, which a result in 0..46 from
        // ComputeCheckSymbols does not produce.
        throw new BarcodeException(CHECKSUM_ERROR);
    }

    /// <summary>
    /// Adds patterns in the order start, data symbols, check symbols, stop, then sets the label; it
    /// expects the text CreateBars has already checked as non-empty and valid for the current mode.
    /// </summary>
    protected void EncodeData()
    {
        //start character
        AddPattern(ResourceStrings.LookupString(641606190), BAR_TAG);

        string text = GetText();
        for (int i = 0; i < text.Length; i++)
        {
            // A three-character entry becomes its two-character prefix and then its last
            // character, in reading order, the same split ComputeCheckSymbols applies in reverse.
            if (_applyExtendedCodeRule)
            {
                string mapped = _asciiMap[(int)ToCp1252Byte(text[i])];
                string symbol;
                if (mapped.Length == 3)
                {
                    symbol = mapped.Substring(0, 2);
                    AddSymbol(symbol);
                    symbol = mapped[2].ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    symbol = mapped[0].ToString(CultureInfo.InvariantCulture);
                }
                AddSymbol(symbol);
            }
            else
            {
                // Without extended mode each character is itself the key, so the non-extended
                // regex has to admit only characters that are keys of _patterns.
                AddSymbol(text[i].ToString(CultureInfo.InvariantCulture));
            }
        }

        //check characters
        if (GetShowText())
        {
            // Check patterns are added only when GetShowText() is true; ComputeCheckSymbols reads
            // the same GetText as the data loop above.
            string checkSymbols = ComputeCheckSymbols();
            string first = string.Empty;
            string second = string.Empty;
            // Splits the joined keys back in two: length 2 is one character each, length 4 is two
            // each, and for length 3 a leading '_' marks the two-character key as first. Example:
            // a three-character result starting with '_' splits 2+1, any other splits 1+2.
            switch (checkSymbols.Length)
            {
                case 2:
                    first = checkSymbols[0].ToString();
                    second = checkSymbols[1].ToString();
                    break;
                case 3:
                    if (checkSymbols[0] == '_')
                    {
                        first = checkSymbols.Substring(0, 2);
                        second = checkSymbols.Substring(2, 1);
                    }
                    else
                    {
                        first = checkSymbols.Substring(0, 1);
                        second = checkSymbols.Substring(1, 2);
                    }
                    break;
                case 4:
                    first = checkSymbols.Substring(0, 2);
                    second = checkSymbols.Substring(2, 2);
                    break;
            }
            AddPattern((string)_patterns[first], BAR_TAG);
            AddPattern((string)_patterns[second], BAR_TAG);
            // The tag keeps only the first character of each check key, so a two-character key
            // adds one character to it.
            SetTag(first.Substring(0, 1) + second.Substring(0, 1));
        }

        //stop character
        AddPattern(ResourceStrings.LookupString(641606163), BAR_TAG + ResourceStrings.LookupString(641613598));

        // The label starts from the raw text, not the mapped keys. The tag is appended only when
        // text display is also on, because only then was SetTag called during this encoding.
        if (GetHumanReadable())
        {
            string label = text;
            if (GetShowText() && GetShowChecksum())
            {
                label += GetTag().ToString();
            }
            if (GetUseChecksum())
            {
                // The same lookup goes on both ends, and it is the extra key that _values also
                // maps to 0.
                label = ResourceStrings.LookupString(641606368) + label + ResourceStrings.LookupString(641606368);
            }
            SetLabel(label);
        }
    }

    /// <summary>
    /// Looks up the bar pattern for one key and adds it with the common tag; a key absent from
    /// _patterns gives a null pattern.
    /// </summary>
    private void AddSymbol(string symbol)
    {
        AddPattern((string)_patterns[symbol], BAR_TAG);
    }

    /// <summary>
    /// Maps each of the 47 keys to its bar pattern. Hashtable.Add throws ArgumentException on a
    /// duplicate key, so these keys are distinct whenever construction succeeds.
    /// </summary>
    private void InitPatterns()
    {
        _patterns = new Hashtable();
        _patterns.Add(ResourceStrings.LookupString(641607822), ResourceStrings.LookupString(641606145));
        _patterns.Add(ResourceStrings.LookupString(641613590), ResourceStrings.LookupString(641606262));
        _patterns.Add(ResourceStrings.LookupString(641607926), ResourceStrings.LookupString(641606267));
        _patterns.Add(ResourceStrings.LookupString(641611829), ResourceStrings.LookupString(641606248));
        _patterns.Add(ResourceStrings.LookupString(641607934), ResourceStrings.LookupString(641606237));
        _patterns.Add(ResourceStrings.LookupString(641607910), ResourceStrings.LookupString(641606210));
        _patterns.Add(ResourceStrings.LookupString(641607918), ResourceStrings.LookupString(641606071));
        _patterns.Add(ResourceStrings.LookupString(641607894), ResourceStrings.LookupString(641606052));
        _patterns.Add(ResourceStrings.LookupString(641607902), ResourceStrings.LookupString(641606057));
        _patterns.Add(ResourceStrings.LookupString(641607878), ResourceStrings.LookupString(641606046));
        _patterns.Add(ResourceStrings.LookupString(641611220), ResourceStrings.LookupString(641606019));
        _patterns.Add(ResourceStrings.LookupString(641607693), ResourceStrings.LookupString(641606128));
        _patterns.Add(ResourceStrings.LookupString(641607797), ResourceStrings.LookupString(641606117));
        _patterns.Add(ResourceStrings.LookupString(641607805), ResourceStrings.LookupString(641606122));
        _patterns.Add(ResourceStrings.LookupString(641607781), ResourceStrings.LookupString(641606111));
        _patterns.Add(ResourceStrings.LookupString(641607789), ResourceStrings.LookupString(641606092));
        _patterns.Add(ResourceStrings.LookupString(641607765), ResourceStrings.LookupString(641605937));
        _patterns.Add(ResourceStrings.LookupString(641607773), ResourceStrings.LookupString(641605926));
        _patterns.Add(ResourceStrings.LookupString(641607749), ResourceStrings.LookupString(641605931));
        _patterns.Add(ResourceStrings.LookupString(641607757), ResourceStrings.LookupString(641605912));
        _patterns.Add(ResourceStrings.LookupString(641609653), ResourceStrings.LookupString(641605901));
        _patterns.Add(ResourceStrings.LookupString(641609661), ResourceStrings.LookupString(641606002));
        _patterns.Add(ResourceStrings.LookupString(641609637), ResourceStrings.LookupString(641605991));
        _patterns.Add(ResourceStrings.LookupString(641609645), ResourceStrings.LookupString(641605972));
        _patterns.Add(ResourceStrings.LookupString(641609621), ResourceStrings.LookupString(641605977));
        _patterns.Add(ResourceStrings.LookupString(641609629), ResourceStrings.LookupString(641605966));
        _patterns.Add(ResourceStrings.LookupString(641609605), ResourceStrings.LookupString(641605811));
        _patterns.Add(ResourceStrings.LookupString(641609613), ResourceStrings.LookupString(641605792));
        _patterns.Add(ResourceStrings.LookupString(641609717), ResourceStrings.LookupString(641605781));
        _patterns.Add(ResourceStrings.LookupString(641609725), ResourceStrings.LookupString(641605786));
        _patterns.Add(ResourceStrings.LookupString(641609701), ResourceStrings.LookupString(641605775));
        _patterns.Add(ResourceStrings.LookupString(641609709), ResourceStrings.LookupString(641605884));
        _patterns.Add(ResourceStrings.LookupString(641609685), ResourceStrings.LookupString(641605857));
        _patterns.Add(ResourceStrings.LookupString(641609693), ResourceStrings.LookupString(641605846));
        _patterns.Add(ResourceStrings.LookupString(641609669), ResourceStrings.LookupString(641605851));
        _patterns.Add(ResourceStrings.LookupString(641609677), ResourceStrings.LookupString(641605832));
        _patterns.Add(ResourceStrings.LookupString(641609813), ResourceStrings.LookupString(641605693));
        _patterns.Add(ResourceStrings.LookupString(641607837), ResourceStrings.LookupString(641605666));
        _patterns.Add(ResourceStrings.LookupString(641611837), ResourceStrings.LookupString(641605655));
        _patterns.Add(ResourceStrings.LookupString(641608893), ResourceStrings.LookupString(641605636));
        _patterns.Add(ResourceStrings.LookupString(641608931), ResourceStrings.LookupString(641605641));
        _patterns.Add(ResourceStrings.LookupString(641608946), ResourceStrings.LookupString(641605758));
        _patterns.Add(ResourceStrings.LookupString(641608869), ResourceStrings.LookupString(641605731));
        _patterns.Add(ResourceStrings.LookupString(641605712), ResourceStrings.LookupString(641605721));
        _patterns.Add(ResourceStrings.LookupString(641605710), ResourceStrings.LookupString(641607607));
        _patterns.Add(ResourceStrings.LookupString(641607588), ResourceStrings.LookupString(641607597));
        _patterns.Add(ResourceStrings.LookupString(641607570), ResourceStrings.LookupString(641607579));
    }

    /// <summary>
    /// Gives the same keys as InitPatterns the values 0..46 in the same order, so both lists must
    /// change together. The final extra key is also worth 0, which is why FindSymbol answers 0
    /// itself instead of scanning.
    /// </summary>
    private void InitValues()
    {
        _values = new Hashtable();
        _values.Add(ResourceStrings.LookupString(641607822), 0);
        _values.Add(ResourceStrings.LookupString(641613590), 1);
        _values.Add(ResourceStrings.LookupString(641607926), 2);
        _values.Add(ResourceStrings.LookupString(641611829), 3);
        _values.Add(ResourceStrings.LookupString(641607934), 4);
        _values.Add(ResourceStrings.LookupString(641607910), 5);
        _values.Add(ResourceStrings.LookupString(641607918), 6);
        _values.Add(ResourceStrings.LookupString(641607894), 7);
        _values.Add(ResourceStrings.LookupString(641607902), 8);
        _values.Add(ResourceStrings.LookupString(641607878), 9);
        _values.Add(ResourceStrings.LookupString(641611220), 10);
        _values.Add(ResourceStrings.LookupString(641607693), 11);
        _values.Add(ResourceStrings.LookupString(641607797), 12);
        _values.Add(ResourceStrings.LookupString(641607805), 13);
        _values.Add(ResourceStrings.LookupString(641607781), 14);
        _values.Add(ResourceStrings.LookupString(641607789), 15);
        _values.Add(ResourceStrings.LookupString(641607765), 16);
        _values.Add(ResourceStrings.LookupString(641607773), 17);
        _values.Add(ResourceStrings.LookupString(641607749), 18);
        _values.Add(ResourceStrings.LookupString(641607757), 19);
        _values.Add(ResourceStrings.LookupString(641609653), 20);
        _values.Add(ResourceStrings.LookupString(641609661), 21);
        _values.Add(ResourceStrings.LookupString(641609637), 22);
        _values.Add(ResourceStrings.LookupString(641609645), 23);
        _values.Add(ResourceStrings.LookupString(641609621), 24);
        _values.Add(ResourceStrings.LookupString(641609629), 25);
        _values.Add(ResourceStrings.LookupString(641609605), 26);
        _values.Add(ResourceStrings.LookupString(641609613), 27);
        _values.Add(ResourceStrings.LookupString(641609717), 28);
        _values.Add(ResourceStrings.LookupString(641609725), 29);
        _values.Add(ResourceStrings.LookupString(641609701), 30);
        _values.Add(ResourceStrings.LookupString(641609709), 31);
        _values.Add(ResourceStrings.LookupString(641609685), 32);
        _values.Add(ResourceStrings.LookupString(641609693), 33);
        _values.Add(ResourceStrings.LookupString(641609669), 34);
        _values.Add(ResourceStrings.LookupString(641609677), 35);
        _values.Add(ResourceStrings.LookupString(641609813), 36);
        _values.Add(ResourceStrings.LookupString(641607837), 37);
        _values.Add(ResourceStrings.LookupString(641611837), 38);
        _values.Add(ResourceStrings.LookupString(641608893), 39);
        _values.Add(ResourceStrings.LookupString(641608931), 40);
        _values.Add(ResourceStrings.LookupString(641608946), 41);
        _values.Add(ResourceStrings.LookupString(641608869), 42);
        _values.Add(ResourceStrings.LookupString(641605712), 43);
        _values.Add(ResourceStrings.LookupString(641605710), 44);
        _values.Add(ResourceStrings.LookupString(641607588), 45);
        _values.Add(ResourceStrings.LookupString(641607570), 46);
        _values.Add(ResourceStrings.LookupString(641606368), 0);
    }

    /// <summary>
    /// Position is the character code, so inserting or removing an entry shifts every later
    /// character. Several entries reuse the same lookups as keys of _values, so those characters
    /// encode as one symbol; the others split as ComputeCheckSymbols describes.
    /// </summary>
    private void InitAsciiMap()
    {
        //one entry per ASCII code 0-127
        _asciiMap = new string[]
        {
            ResourceStrings.LookupString(641607560), ResourceStrings.LookupString(641607666), ResourceStrings.LookupString(641607652), ResourceStrings.LookupString(641607662),
            ResourceStrings.LookupString(641607632), ResourceStrings.LookupString(641607642), ResourceStrings.LookupString(641607628), ResourceStrings.LookupString(641607478),
            ResourceStrings.LookupString(641607480), ResourceStrings.LookupString(641607458), ResourceStrings.LookupString(641607444), ResourceStrings.LookupString(641607454),
            ResourceStrings.LookupString(641607424), ResourceStrings.LookupString(641607434), ResourceStrings.LookupString(641607548), ResourceStrings.LookupString(641607526),
            ResourceStrings.LookupString(641607528), ResourceStrings.LookupString(641607506), ResourceStrings.LookupString(641607492), ResourceStrings.LookupString(641607502),
            ResourceStrings.LookupString(641607344), ResourceStrings.LookupString(641607354), ResourceStrings.LookupString(641607340), ResourceStrings.LookupString(641607318),
            ResourceStrings.LookupString(641607320), ResourceStrings.LookupString(641607298), ResourceStrings.LookupString(641607412), ResourceStrings.LookupString(641607422),
            ResourceStrings.LookupString(641607392), ResourceStrings.LookupString(641607402), ResourceStrings.LookupString(641607388), ResourceStrings.LookupString(641607366),
            ResourceStrings.LookupString(641611837), ResourceStrings.LookupString(641607368), ResourceStrings.LookupString(641607218), ResourceStrings.LookupString(641607204),
            ResourceStrings.LookupString(641607214), ResourceStrings.LookupString(641607184), ResourceStrings.LookupString(641607194), ResourceStrings.LookupString(641607180),
            ResourceStrings.LookupString(641607286), ResourceStrings.LookupString(641607288), ResourceStrings.LookupString(641607266), ResourceStrings.LookupString(641607252),
            ResourceStrings.LookupString(641607262), ResourceStrings.LookupString(641609813), ResourceStrings.LookupString(641607837), ResourceStrings.LookupString(641607232),
            ResourceStrings.LookupString(641607822), ResourceStrings.LookupString(641613590), ResourceStrings.LookupString(641607926), ResourceStrings.LookupString(641611829),
            ResourceStrings.LookupString(641607934), ResourceStrings.LookupString(641607910), ResourceStrings.LookupString(641607918), ResourceStrings.LookupString(641607894),
            ResourceStrings.LookupString(641607902), ResourceStrings.LookupString(641607878), ResourceStrings.LookupString(641607242), ResourceStrings.LookupString(641607100),
            ResourceStrings.LookupString(641607078), ResourceStrings.LookupString(641607080), ResourceStrings.LookupString(641607058), ResourceStrings.LookupString(641607044),
            ResourceStrings.LookupString(641607054), ResourceStrings.LookupString(641611220), ResourceStrings.LookupString(641607693), ResourceStrings.LookupString(641607797),
            ResourceStrings.LookupString(641607805), ResourceStrings.LookupString(641607781), ResourceStrings.LookupString(641607789), ResourceStrings.LookupString(641607765),
            ResourceStrings.LookupString(641607773), ResourceStrings.LookupString(641607749), ResourceStrings.LookupString(641607757), ResourceStrings.LookupString(641609653),
            ResourceStrings.LookupString(641609661), ResourceStrings.LookupString(641609637), ResourceStrings.LookupString(641609645), ResourceStrings.LookupString(641609621),
            ResourceStrings.LookupString(641609629), ResourceStrings.LookupString(641609605), ResourceStrings.LookupString(641609613), ResourceStrings.LookupString(641609717),
            ResourceStrings.LookupString(641609725), ResourceStrings.LookupString(641609701), ResourceStrings.LookupString(641609709), ResourceStrings.LookupString(641609685),
            ResourceStrings.LookupString(641609693), ResourceStrings.LookupString(641609669), ResourceStrings.LookupString(641609677), ResourceStrings.LookupString(641607152),
            ResourceStrings.LookupString(641607162), ResourceStrings.LookupString(641607148), ResourceStrings.LookupString(641607126), ResourceStrings.LookupString(641607128),
            ResourceStrings.LookupString(641607106), ResourceStrings.LookupString(641606964), ResourceStrings.LookupString(641606974), ResourceStrings.LookupString(641606944),
            ResourceStrings.LookupString(641606954), ResourceStrings.LookupString(641606940), ResourceStrings.LookupString(641606918), ResourceStrings.LookupString(641606920),
            ResourceStrings.LookupString(641607026), ResourceStrings.LookupString(641607012), ResourceStrings.LookupString(641607022), ResourceStrings.LookupString(641606992),
            ResourceStrings.LookupString(641607002), ResourceStrings.LookupString(641606988), ResourceStrings.LookupString(641606838), ResourceStrings.LookupString(641606840),
            ResourceStrings.LookupString(641606818), ResourceStrings.LookupString(641606804), ResourceStrings.LookupString(641606814), ResourceStrings.LookupString(641606784),
            ResourceStrings.LookupString(641606794), ResourceStrings.LookupString(641606908), ResourceStrings.LookupString(641606886), ResourceStrings.LookupString(641606888),
            ResourceStrings.LookupString(641606866), ResourceStrings.LookupString(641606852), ResourceStrings.LookupString(641606862), ResourceStrings.LookupString(641606704),
            ResourceStrings.LookupString(641606714), ResourceStrings.LookupString(641606700), ResourceStrings.LookupString(641606678), ResourceStrings.LookupString(641606680)
        };
    }
}

#pragma warning restore 1591
