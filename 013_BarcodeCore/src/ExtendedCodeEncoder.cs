/*
 * Normalizes and checks text in SetText, then in Encode rewrites structured '#'-separated text
 * into a '+'-prefixed string with a check character. The base encoder encodes that string, and the
 * label is set from the result. Encode reads the normalizedText field that SetText stores, so
 * SetText must have succeeded first.
 */
using System;
using System.Text;
using Neodynamic.SDK.BarcodeCore;

internal sealed class ExtendedCodeEncoder : BarcodeEncoderBase
{
    private bool addCheckDigit = true;
    private string normalizedText = string.Empty;

    public bool GetAddCheckDigit()
    {
        return addCheckDigit;
    }

    public void SetAddCheckDigit(bool value)
    {
        addCheckDigit = value;
    }

    public override string GetText()
    {
        return base.GetText();
    }

    /// <summary>
    /// Text is stored only if its normalized form matches one of three patterns. On a mismatch the
    /// previous normalized text is restored and both the field and the base text keep their earlier
    /// values.
    /// </summary>
    public override void SetText(string value)
    {
        string previous = normalizedText;
        normalizedText = Checksum.ApplyCheckInParens(value, ResourceStrings.LookupString(641608946));
        if (BarcodeBase3.MatchesPattern(normalizedText, ResourceStrings.LookupString(641600833))
            || BarcodeBase3.MatchesPattern(normalizedText, ResourceStrings.LookupString(641600659))
            || BarcodeBase3.MatchesPattern(normalizedText, ResourceStrings.LookupString(641600625)))
        {
            base.SetText(normalizedText);
            return;
        }
        normalizedText = previous;
        throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataBadChars);
    }

    protected override void Encode()
    {
        // Shown text and display code are turned off on every encode, whatever the caller set.
        SetShowText(false);
        SetDisplayCode(false);

        StringBuilder builder = new StringBuilder();
        builder.Append('+');

        if (normalizedText.Contains(ResourceStrings.LookupString(641598269)))
        {
            string field, primary;
            int separatorIndex = normalizedText.IndexOf(ResourceStrings.LookupString(641608931));
            string[] parts;
            string secondary, remainder;

            // A separator that is missing or is the last character is treated as having no prefix.
            // Otherwise everything up to and including the separator is copied as is.
            if (separatorIndex == -1 || separatorIndex == normalizedText.Length - 1)
            {
                remainder = normalizedText;
            }
            else
            {
                remainder = normalizedText.Substring(separatorIndex + 1);
                builder.Append(normalizedText, 0, separatorIndex + 1);
            }

            // The remainder must have at least three '#' fields, or the parts[1] and parts[2]
            // reads throw an IndexOutOfRangeException.
            parts = remainder.Split(new char[] { '#' });

            primary = parts[0];
            if (primary != ResourceStrings.LookupString(641607822))
            {
                builder.Append(ResourceStrings.LookupString(641598245));
                // A two-character primary is preceded by 8, any other length by 9. For example,
                // "AB" gives the marker followed by "8AB".
                builder.Append(primary.Length == 2 ? 8 : 9);
                builder.Append(primary);
            }

            secondary = parts[1];
            if (secondary != ResourceStrings.LookupString(641607822))
            {
                if (primary == ResourceStrings.LookupString(641607822) && !parts[2].StartsWith(ResourceStrings.LookupString(641609813)))
                {
                    builder.Append(ResourceStrings.LookupString(641598245));
                }
                builder.Append(secondary);
            }

            field = parts[2];
            string trailer = string.Empty;
            // A '/' at index 0 is not split off. Only a later '/' starts the trailer, which is
            // appended unchanged at the end.
            if (field.IndexOf('/') > 0)
            {
                trailer = field.Substring(field.IndexOf('/'));
                field = field.Substring(0, field.IndexOf('/'));
            }

            // For a field with this prefix, only its second character is written, and only when
            // the field is exactly two characters long. Longer fields add nothing.
            if (field.StartsWith(ResourceStrings.LookupString(641609813)))
            {
                if (field.Length == 2)
                {
                    builder.Append(field[1]);
                }
            }
            else
            {
                if (primary == ResourceStrings.LookupString(641607822) && secondary == ResourceStrings.LookupString(641607822))
                {
                    builder.Append('$');
                    if (field.StartsWith(ResourceStrings.LookupString(641598254)))
                    {
                        builder.Append('+');
                    }
                }
                else if (field.StartsWith(ResourceStrings.LookupString(641598254)))
                {
                    // When LastIndexOf finds no match it returns -1, so the insert lands at index
                    // 0, before the leading '+'.
                    builder.Insert(builder.ToString().LastIndexOf(ResourceStrings.LookupString(641608893)) + 1, ResourceStrings.LookupString(641608946));
                }

                if (field.StartsWith(ResourceStrings.LookupString(641598254)))
                {
                    // Fields with the two-character prefix go through TextAppender.AppendFrom with
                    // offset 2 instead of being appended whole.
                    TextAppender.AppendFrom(builder, field, 2);
                }
                else
                {
                    builder.Append(field);
                }
            }
            builder.Append(trailer);
        }
        else
        {
            builder.Append(normalizedText);
        }

        // The check character is computed over everything built so far, including the leading '+'.
        builder.Append(Checksum.ComputeCheckChar(builder.ToString()));
        base.SetText(builder.ToString());
        base.Encode();

        if (GetHumanReadable())
        {
            // addCheckDigit only chooses the label form. The check character is appended above in
            // every case.
            if (addCheckDigit)
            {
                SetLabel(Checksum.NormalizeInput(base.GetText()));
                return;
            }
            SetLabel(base.GetText());
        }
    }
}
