/*
 * Validates '#'-delimited input and assembles the text that the DataMatrixBarcode base encodes.
 * SetText passes the value to ParseElements, which handles either one bare value or key/value
 * pairs. It builds the result by appending through base.GetText and base.SetText, and AppendField
 * holds the checks shared by most keys. BuildModules adds a prefix only while the base builds,
 * then rejects some formats.
 */
using System;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

internal sealed class Gs1DataMatrixEncoder : DataMatrixBarcode
{
    public override string GetText()
    {
        return base.GetText();
    }

    /// <summary>
    /// The value is never stored as given: ParseElements validates and rewrites it, and bad input
    /// throws BarcodeException 11000.
    /// </summary>
    public override void SetText(string value)
    {
        ParseElements(value);
    }

    private void ParseElements(string value)
    {
        int check;
        string key, field;
        string[] parts = value.Split(new char[] { '#' });
        int i;
        string text;

        if (parts.Length == 1)
        {
            text = parts[0];
            if (!Regex.IsMatch(text, ResourceStrings.LookupString(641622709)))
                throw new BarcodeException(11000);

            // For an 8-character value the check is computed over a fixed padding plus the value,
            // but only the prefix, value and check are stored; PadLeft turns a check of 7 into
            // "07".
            if (text.Length == 8)
            {
                string prefix = ResourceStrings.LookupString(641622684);
                check = BarcodeBase3.GetMod97Check(ResourceStrings.LookupString(641605232) + text);
                base.SetText(prefix + text + check.ToString().PadLeft(2, '0'));
                return;
            }

            if (text.Length == 10)
            {
                string prefix = ResourceStrings.LookupString(641622663);
                check = BarcodeBase3.GetMod97Check(text);
                base.SetText(prefix + text + check.ToString().PadLeft(2, '0'));
                return;
            }

            // Any other length must already carry its check: the check is recomputed from the
            // first ten characters and must equal the remainder.
            check = BarcodeBase3.GetMod97Check(text.Substring(0, 10));
            if (check.ToString().PadLeft(2, '0') != text.Substring(10))
                throw new BarcodeException(11000);

            base.SetText(ResourceStrings.LookupString(641622663) + text);
            return;
        }

        // Parts must pair up as key then value, so "a#b#c", which splits into three parts, is
        // rejected.
        if (parts.Length % 2 != 0)
            throw new BarcodeException(11000);

        bool hasCheckedField = false;
        bool hasSecondField = false;
        bool hasThirdField = false;
        bool hasFourthField = false;
        bool hasFifthField = false;
        bool hasSixthField = false;
        string separator = ResourceStrings.LookupString(641598309);
        // Cleared first because every branch below appends to base.GetText().
        base.SetText(string.Empty);

        for (i = 0; i < parts.Length; i += 2)
        {
            key = parts[i];
            field = parts[i + 1];
            // Separators fall between fields only: with four parts, i=0 gives 0<2 true and i=2
            // gives 2<2 false.
            bool addSeparator = i < parts.Length - 2;

            if (key == ResourceStrings.LookupString(641622663))
            {
                if (hasCheckedField || !Regex.IsMatch(field, ResourceStrings.LookupString(641622709)))
                    throw new BarcodeException(11000);

                // Unlike the bare-value case, an 8-character field here also writes the padding
                // into the text.
                if (field.Length == 8)
                {
                    string padding = ResourceStrings.LookupString(641605232);
                    check = BarcodeBase3.GetMod97Check(padding + field);
                    base.SetText(base.GetText() + key + padding + field + check.ToString().PadLeft(2, '0'));
                }
                else if (field.Length == 10)
                {
                    check = BarcodeBase3.GetMod97Check(field);
                    base.SetText(base.GetText() + key + field + check.ToString().PadLeft(2, '0'));
                }
                else
                {
                    check = BarcodeBase3.GetMod97Check(field.Substring(0, 10));
                    if (check.ToString().PadLeft(2, '0') != field.Substring(10))
                        throw new BarcodeException(11000);

                    base.SetText(base.GetText() + key + field);
                }

                if (addSeparator)
                    base.SetText(base.GetText() + separator);

                hasCheckedField = true;
            }
            else if (key == ResourceStrings.LookupString(641622664))
            {
                AppendField(key, field, ResourceStrings.LookupString(641622769), true, ref hasSecondField, addSeparator, separator);
            }
            else if (key == ResourceStrings.LookupString(641607805))
            {
                AppendField(key, field, ResourceStrings.LookupString(641622743), false, ref hasThirdField, addSeparator, separator);
            }
            else if (key == ResourceStrings.LookupString(641609717))
            {
                AppendField(key, field, ResourceStrings.LookupString(641622569), true, ref hasFourthField, addSeparator, separator);
            }
            else if (key == ResourceStrings.LookupString(641622540))
            {
                AppendField(key, field, ResourceStrings.LookupString(641622646), false, ref hasFifthField, addSeparator, separator);
            }
            else if (key == ResourceStrings.LookupString(641622600))
            {
                AppendField(key, field, ResourceStrings.LookupString(641622449), true, ref hasSixthField, addSeparator, separator);
            }
            else
            {
                throw new BarcodeException(11000);
            }
        }

        // Either the first branch's key or the last listed key must appear; other pairs alone are
        // refused.
        if (!hasCheckedField && !hasSixthField)
            throw new BarcodeException(11000);
    }

    /// <summary>
    /// seen is passed by ref, so the caller's flag is set here and a repeated key throws; upperCase
    /// applies ToUpper, which follows the current culture.
    /// </summary>
    private void AppendField(string key, string field, string pattern, bool upperCase, ref bool seen, bool addSeparator, string separator)
    {
        if (seen || !Regex.IsMatch(field, pattern))
            throw new BarcodeException(11000);

        base.SetText(base.GetText() + key + (upperCase ? field.ToUpper() : field));

        if (addSeparator)
            base.SetText(base.GetText() + separator);

        seen = true;
    }

    protected override void BuildModules()
    {
        SetEscapeSequences(true);
        string text = base.GetText();
        // The prefix exists only while the base builds; finally restores the plain text even if
        // the build throws.
        base.SetText(ResourceStrings.LookupString(641604462) + text);
        try
        {
            base.BuildModules();
        }
        finally
        {
            base.SetText(text);
        }

        // Checked after building: formats with numeric values 18 through 31 are refused with
        // BarcodeException 15000.
        DataMatrixFormat format = (DataMatrixFormat)GetProperties()[ResourceStrings.LookupString(641604440)];
        if ((int)format >= 18 && (int)format <= 31)
            throw new BarcodeException(15000);
    }
}
