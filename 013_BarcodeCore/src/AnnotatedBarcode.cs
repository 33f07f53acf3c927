/*
 * Serializes an annotated barcode mark into multi-line text. In order, it writes an optional
 * header, an optional style line and a '/'-prefixed type line, where the show flags can add text
 * after a '-'. Then come the bar height, the placement text from PlacedMark, the caption inside
 * parentheses and an optional footer. The fields are plain get/set pairs that only GetValue reads,
 * so they can be set in any order before it runs.
 */
using System;
using System.Globalization;
using System.Text;

internal sealed class AnnotatedBarcode : PlacedMark
{
    private string suffix;
    private double height;
    private string caption;
    private bool showLeft;
    private bool showRight;
    private string header;
    private string footer;

    public string GetSuffix()
    {
        return suffix;
    }

    public void SetSuffix(string value)
    {
        suffix = value;
    }

    public double GetHeight()
    {
        return height;
    }

    public void SetHeight(double value)
    {
        height = value;
    }

    public string GetCaption()
    {
        return caption;
    }

    public void SetCaption(string value)
    {
        caption = value;
    }

    public bool GetShowLeft()
    {
        return showLeft;
    }

    public void SetShowLeft(bool value)
    {
        showLeft = value;
    }

    public bool GetShowRight()
    {
        return showRight;
    }

    public void SetShowRight(bool value)
    {
        showRight = value;
    }

    public string GetHeader()
    {
        return header;
    }

    public void SetHeader(string value)
    {
        header = value;
    }

    public string GetFooter()
    {
        return footer;
    }

    public void SetFooter(string value)
    {
        footer = value;
    }

    protected internal override string GetValue()
    {
        StringBuilder builder = new StringBuilder();
        // Whitespace-only headers and footers are skipped, so no blank first or last line is
        // written.
        if (!string.IsNullOrWhiteSpace(GetHeader()))
        {
            builder.Append(GetHeader());
            builder.Append(Environment.NewLine);
        }
        if (GetStyle() != null)
        {
            builder.Append(GetStyle().GetValue());
            builder.Append(Environment.NewLine);
        }

        builder.Append('/');
        builder.Append(GetSuffix());
        // The '-' is written only when at least one flag is set, and it then carries the left
        // text, the right text, or both in that order.
        if (GetShowLeft() || GetShowRight())
        {
            builder.Append('-');
            if (GetShowLeft())
            {
                builder.Append(ResourceStrings.LookupString(641662381));
            }
            if (GetShowRight())
            {
                builder.Append(ResourceStrings.LookupString(641662352));
            }
        }
        builder.Append(ResourceStrings.LookupString(641662341));
        builder.Append(Environment.NewLine);

        double barHeight = GetHeight();
        // Invariant culture keeps '.' as the decimal separator, so a height of 12.5 is always
        // written as "12.5" whatever the current culture.
        builder.Append(barHeight.ToString(CultureInfo.InvariantCulture));
        builder.Append(ResourceStrings.LookupString(641662453));
        builder.Append(Environment.NewLine);

        // Placement data from PlacedMark sits between the height line and the caption line.
        builder.Append(base.GetValue());
        builder.Append(Environment.NewLine);

        builder.Append('(');
        // The caption is written inside the parenthesis with backslashes and parentheses escaped.
        builder.Append(EscapeText(GetCaption()));
        builder.Append(ResourceStrings.LookupString(641662446));

        // The footer goes on its own line after the caption terminator and is never escaped.
        if (!string.IsNullOrWhiteSpace(GetFooter()))
        {
            builder.Append(Environment.NewLine);
            builder.Append(GetFooter());
        }
        return builder.ToString();
    }

    /// <summary>
    /// Backslashes are doubled first so the escapes added for parentheses are not doubled again:
    /// a(b)\c becomes a\(b\)\\c. A null caption stays null, and StringBuilder.Append writes nothing
    /// for it.
    /// </summary>
    private static string EscapeText(string text)
    {
        if (text == null)
        {
            return null;
        }
        return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
    }
}
