/*
 * Draws a bar pattern chosen by counting: the numeric text is an index, and the code walks every
 * allowed sequence of bar and space widths in a fixed order until a counter reaches that index.
 * EnumerateBars and EnumerateSpaces recurse into each other position by position over the shared
 * barWidths and spaceWidths arrays. AppendPatternIfTarget copies the widths out when
 * combinationIndex equals targetValue. segmentCount sets how many positions are enumerated and the
 * largest index accepted.
 */
using System.Text;
using Neodynamic.SDK.BarcodeCore;

internal sealed class SubsetEncoder : BarcodeBase3
{
    private long combinationIndex = 0;
    private long targetValue = 0;
    private int[] barWidths = new int[11];
    private int[] spaceWidths = new int[11];
    private StringBuilder pattern = new StringBuilder();
    private static string numericPattern = ResourceStrings.LookupString(641613574);
    /// <summary>
    /// Encode checks limits for 3 to 8. Positions run up to segmentCount + 2, so 8 reaches index
    /// 10, the last slot of the width arrays.
    /// </summary>
    public int segmentCount = 5;
    internal override void CreateBars()
    {
        if (this.GetText() == null || this.GetText().Length == 0)
        {
            throw new BarcodeException(10000);
        }
        if (!MatchesPattern(GetText(), numericPattern))
        {
            throw new BarcodeException(11000);
        }
        // 7742862 is the largest limit in Encode; the tighter per-count limit is checked there.
        if (GetText().Length > 7 || int.Parse(GetText()) > 7742862)
        {
            throw new BarcodeException(11000);
        }
        base.CreateBars();
        this.Encode();
    }
    protected void Encode()
    {
        string text = this.GetText();
        this.targetValue = long.Parse(text);
        switch (this.segmentCount)
        {
            case 3:
                if (this.targetValue > 26)
                {
                    throw new BarcodeException(11000);
                }
                break;
            case 4:
                if (this.targetValue > 292)
                {
                    throw new BarcodeException(11000);
                }
                break;
            case 5:
                if (this.targetValue > 3493)
                {
                    throw new BarcodeException(11000);
                }
                break;
            case 6:
                if (this.targetValue > 44072)
                {
                    throw new BarcodeException(11000);
                }
                break;
            case 7:
                if (this.targetValue > 576688)
                {
                    throw new BarcodeException(11000);
                }
                break;
            case 8:
                if (this.targetValue > 7742862)
                {
                    throw new BarcodeException(11000);
                }
                break;
        }
        for (int i = 0; i < 11; i++)
        {
            this.spaceWidths[i] = 0;
            this.barWidths[i] = 0;
        }
        // Positions 0 to 2 are fixed at width 1; barWidths[0] stays 0 and is skipped when
        // printing. Enumeration starts at position 3 with both width budgets equal to
        // segmentCount.
        this.spaceWidths[2] = this.barWidths[2] = this.spaceWidths[1] = this.barWidths[1] = this.spaceWidths[0] = 1;
        this.combinationIndex = 0;
        this.pattern.Clear();
        this.EnumerateBars(this.segmentCount, 3, this.segmentCount, this.segmentCount);
        string widths = this.pattern.ToString();
        this.pattern.Clear();
        // Each character of widths gets one colour, alternating from 'b', so each width is
        // expected to be a single digit.
        for (int i = 0; i < widths.Length; i++)
        {
            this.pattern.Append(i % 2 == 0 ? 'b' : 'w');
        }
        this.AddPattern(widths, this.pattern.ToString());
        if (this.GetHumanReadable())
        {
            this.SetLabel(this.GetText().PadLeft(this.segmentCount - 1, '0'));
        }
    }
    private void AppendPatternIfTarget()
    {
        if (this.combinationIndex == this.targetValue)
        {
            // The resource-string prefix comes first, then the bar and space widths position by
            // position, skipping zero entries.
            this.pattern.Append(ResourceStrings.LookupString(641613685));
            for (int i = 0; i < 11; i++)
            {
                if (this.barWidths[i] > 0)
                {
                    this.pattern.Append(this.barWidths[i]);
                }
                if (this.spaceWidths[i] > 0)
                {
                    this.pattern.Append(this.spaceWidths[i]);
                }
            }
        }
    }
    /// <summary>
    /// The minimum space is 2 when the current bar and the previous space, bar and space sum to 4
    /// or less, otherwise 1. Right after the fixed start, a bar of width 1 gives 1+1+1+1 = 4, so
    /// the minimum is 2. A width w leaves maxWidth + 1 − w for the next space. At the last position
    /// the space takes the remaining budget and the combination is counted only if that meets the
    /// minimum.
    /// </summary>
    private void EnumerateSpaces(int segments, int position, int maxWidth, int otherWidth)
    {
        int width = (this.barWidths[position] + this.spaceWidths[position - 1] + this.barWidths[position - 1] + this.spaceWidths[position - 2]) > 4 ? 1 : 2;
        if (position < segments + 2)
        {
            while (width <= maxWidth)
            {
                this.spaceWidths[position] = width;
                this.EnumerateBars(segments, position + 1, otherWidth, maxWidth + 1 - width);
                width++;
            }
        }
        else
        {
            if (width <= maxWidth)
            {
                this.spaceWidths[position] = maxWidth;
                this.AppendPatternIfTarget();
                this.combinationIndex++;
            }
        }
    }
    /// <summary>
    /// Bars before the last position try every width from 1 to the budget, and the last bar takes
    /// what remains. Since each width w leaves budget + 1 − w, the enumerated bars sum to 2 ×
    /// segments − 1: with 3 segments, widths 1, 1 and then 3 give 5.
    /// </summary>
    private void EnumerateBars(int segments, int position, int maxWidth, int otherWidth)
    {
        int width = position < segments + 2 ? 1 : maxWidth;
        while (width <= maxWidth)
        {
            this.barWidths[position] = width;
            this.EnumerateSpaces(segments, position, otherWidth, maxWidth + 1 - width);
            width++;
        }
    }
}
