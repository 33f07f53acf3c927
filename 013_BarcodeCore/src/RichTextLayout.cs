/*
 * Lays out a list of styled text runs into lines no wider than a given width and, when a canvas is
 * supplied, draws them with SkiaSharp. MeasureHeight calls LayoutAndDraw with a null canvas, so
 * measuring and drawing share one path and produce the same line breaks. LayoutAndDraw flattens
 * the runs and buffers each run's text. It then repeatedly takes the prefix that
 * TruncateForNaturalScreenResolution reports as fitting the width still free on the current line,
 * breaking at spaces where it can. Any alignment other than 0 adds a first pass that records each
 * line's text and width before the second pass positions and draws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SkiaSharp;
using System.Text.RegularExpressions;

internal sealed class RichTextLayout : IDisposable
{
    /// <summary>
    /// Held by reference: GetRuns returns this same list, and each LayoutAndDraw pass reads it
    /// again, so caller changes between calls show up in the next layout. A null list makes
    /// MeasureHeight and LayoutAndDraw throw on the Count check.
    /// </summary>
    private readonly List<TextRun> _texts;
    /// <summary>
    /// Extra gap between consecutive lines; it is added once for each line after the first, both in
    /// the drawn baseline and in the returned height.
    /// </summary>
    private float _lineSpacing;
    /// <summary>
    /// Added once per line before its baseline: line n (counting from 1) is drawn at y +
    /// marginTop*n + (lineSpacing + marginBottom)*(n - 1).
    /// </summary>
    private float _marginTop;
    /// <summary>
    /// Added after every line, so n lines have height (marginTop + marginBottom)*n + lineSpacing*(n
    /// - 1); for 3 lines with marginTop 10, marginBottom 2 and spacing 4 that is 36 + 8 = 44.
    /// </summary>
    private float _marginBottom;
    /// <summary>
    /// Stroke width of underlines; zero or less makes the stroke (int)(TextSize*0.1 + 0.5), so a
    /// 24-unit font gives (int)2.9 = 2.
    /// </summary>
    private float _underlineWidth;
    /// <summary>
    /// Stroke width of strikethrough lines, with the same zero-or-less fallback as the underline
    /// width.
    /// </summary>
    private float _strikeWidth;
    /// <summary>
    /// Alignment code read by LayoutAndDraw: 0 keeps the line at offset 0, 1 shifts it by half the
    /// unused width, 2 by all of it, and 3 spreads the unused width between words; any other value
    /// still gets two passes but keeps the offset at 0.
    /// </summary>
    private byte _alignment;
    /// <summary>
    /// When set, codes 0 and 2 swap, fitted pieces pass through StringExtensions.Reverse before
    /// being recorded and drawn, justified words are placed from the right edge, and Measure adds 1
    /// to every width.
    /// </summary>
    private bool _rightToLeft;
    /// <summary>
    /// Only read with alignment 3: when false, the last line of a paragraph is not stretched.
    /// </summary>
    private bool _justifyLastLine;
    /// <summary>
    /// When set, a piece that must be broken with no usable space throws ArgumentException instead
    /// of being moved to a new line or cut.
    /// </summary>
    private bool _throwOnOverflow;
    /// <summary>
    /// Character-count estimate shared by the recursive calls of
    /// TruncateForNaturalScreenResolution; -1 means no estimate, and it is set back to -1 when a
    /// prefix fits or the text is empty.
    /// </summary>
    private int _wordScaleToFit = -1;

    public RichTextLayout(List<TextRun> texts)
    {
        _texts = texts;
    }

    public List<TextRun> GetRuns()
    {
        return _texts;
    }

    public float GetLineSpacing()
    {
        return _lineSpacing;
    }

    public void SetLineSpacing(float value)
    {
        _lineSpacing = value;
    }

    public float GetMarginTop()
    {
        return _marginTop;
    }

    public void SetMarginTop(float value)
    {
        _marginTop = value;
    }

    public float GetMarginBottom()
    {
        return _marginBottom;
    }

    public void SetMarginBottom(float value)
    {
        _marginBottom = value;
    }

    public float GetUnderlineWidth()
    {
        return _underlineWidth;
    }

    public void SetUnderlineWidth(float value)
    {
        _underlineWidth = value;
    }

    public float GetStrikeWidth()
    {
        return _strikeWidth;
    }

    public void SetStrikeWidth(float value)
    {
        _strikeWidth = value;
    }

    public byte GetAlignment()
    {
        return _alignment;
    }

    /// <summary>
    /// Takes the raw code described on _alignment; no range check is made.
    /// </summary>
    public void SetAlignment(byte value)
    {
        _alignment = value;
    }

    public bool IsRightToLeft()
    {
        return _rightToLeft;
    }

    public void SetRightToLeft(bool value)
    {
        _rightToLeft = value;
    }

    public bool IsJustifyLastLine()
    {
        return _justifyLastLine;
    }

    public void SetJustifyLastLine(bool value)
    {
        _justifyLastLine = value;
    }

    public bool IsThrowOnOverflow()
    {
        return _throwOnOverflow;
    }

    public void SetThrowOnOverflow(bool value)
    {
        _throwOnOverflow = value;
    }

    //measure text passed to layout
    public float MeasureHeight(SKPaint defaultFont, float maxWidth, out int linesCount)
    {
        // The out value must be assigned on every path, including the early return for an empty
        // run list.
        linesCount = 0;

        if (GetRuns().Count == 0)
            return 0;

        // A null canvas makes Draw and every DrawLine skip, so only the line count and height come
        // back; a null defaultFont gives 0 lines and height 0.
        var size = LayoutAndDraw(null, defaultFont, 0.0f, 0.0f, maxWidth);
        linesCount = size.Item1;

        return size.Item2;
    }

    //calculate the layout for texts and render to Canvas 'c', starting at point (x,y), constraining to a maxWidth
    //if c is nil, then no render operation is made
    //returns the lines count and the total height
    public Tuple<int, float> LayoutAndDraw(SKCanvas c, SKPaint defaultFont, float x, float y, float maxWidth)
    {
        // Empty runs or a null font fall through to (0, 0) at the end.
        if (GetRuns().Count > 0)
        {
            if (defaultFont != null)
            {
                // Effective code: right-to-left swaps 0 and 2, so a left-aligned right-to-left
                // layout behaves as code 2 and places lines against the right edge.
                var tmpAlignment = GetAlignment();
                if (IsRightToLeft())
                {
                    if (GetAlignment() == 0)
                        tmpAlignment = 2;
                    else if (GetAlignment() == 2)
                        tmpAlignment = 0;
                }

                // Code 0 needs no line widths, so only pass 2 runs and it draws as it goes; any
                // other code starts at pass 1, which fills lines and linesInX, and pass 2 reads
                // them to place each piece.
                int start = (tmpAlignment != 0) ? 1 : 2;
                // Per-line text and rounded width filled in pass 1; index n - 1 belongs to line n.
                // An entry made of the marker "\0" stands for an empty line produced by highlight
                // runs.
                List<string> lines = new List<string>();
                List<float> linesInX = new List<float>();

                // Reset at the start of each pass, so the value returned is the count from the
                // last pass.
                int LinesCount = 0;
                for (int l = start; l <= 2; l++)
                {
                    LinesCount = 0;
                    // Runs are flattened again in each pass through SplitLines, giving the list
                    // the layout walks.
                    List<TextRun> abarcodeTexts = new List<TextRun>();
                    for (int i = 0; i < GetRuns().Count; i++)
                    {
                        abarcodeTexts.AddRange(GetRuns()[i].SplitLines());
                    }

                    string ss2 = string.Empty;
                    StringBuilder buf = new StringBuilder();

                    // Horizontal offset from x of the current line, set by the alignment in pass
                    // 2; justified text also uses it as a running cursor.
                    float restWidth = 0;
                    // Width still free on the current line. Zero means no line is open, so the
                    // next text starts a new one; maxWidth - mx is the width already used, which
                    // is where a following run continues.
                    float mx = 0;

                    // Set in pass 2 when the current piece is to be spread word by word; cleared
                    // after each such piece.
                    bool isJustifyWithExplicitNewLine = false;
                    // Characters of the current line already placed by justified pieces, each word
                    // counted with one separator; zero means the next justified piece starts at
                    // the line's edge.
                    int currSegmentLength = 0;
                    // Working paint for this pass: it takes each run's typeface and is disposed in
                    // the finally below, so defaultFont keeps its own typeface.
                    SKPaint currentFont = defaultFont.Clone();

                    try
                    {
                        for (int ai = 0; ai < abarcodeTexts.Count; ai++)
                        {
                            // A highlight run's text is not placed; it closes the open line (mx =
                            // 0) so the next text starts a new one.
                            if (abarcodeTexts[ai].GetHighlight())
                            {
                                ss2 = string.Empty;
                                mx = 0;

                                // Only the first run, or one that follows another highlight run,
                                // adds a line of its own; a single highlight after text just ends
                                // that text's line, so two highlights after text add one empty
                                // line.
                                if (ai == 0 || abarcodeTexts[ai - 1].GetHighlight())
                                {
                                    LinesCount++;
                                    if (l == 1)
                                    {
                                        // Before a new line is opened in pass 1, trailing spaces
                                        // are cut from the previous line and, except for justify,
                                        // their width is taken back from its recorded width, since
                                        // justify widths were measured without spaces.
                                        if (LinesCount > 1)
                                        {
                                            int k = 0;
                                            while (lines[LinesCount - 2].Length > 0 && lines[LinesCount - 2][lines[LinesCount - 2].Length - 1] == ' ')
                                            {
                                                lines[LinesCount - 2] = lines[LinesCount - 2].Remove(lines[LinesCount - 2].Length - 1, 1);
                                                k++;
                                            }
                                            // One Measure of k spaces is subtracted; two trailing
                                            // spaces subtract Measure("  ").
                                            if (k > 0 && tmpAlignment != 3)
                                                linesInX[LinesCount - 2] -= Measure(" ".PadLeft(k, ' '), currentFont);
                                        }
                                        // Marker checked by the justify rule in pass 2 to find the
                                        // end of a paragraph.
                                        lines.Add("\0");
                                        linesInX.Add(0);
                                    }
                                }
                                continue;
                            }

                            // The run's bold and italic flags pick one of four styles of the
                            // default typeface.
                            SKTypefaceStyle s = SKTypefaceStyle.Normal;
                            if (abarcodeTexts[ai].GetBold())
                            {
                                if (abarcodeTexts[ai].GetItalic())
                                {
                                    s = SKTypefaceStyle.BoldItalic;
                                }
                                else
                                {
                                    s = SKTypefaceStyle.Bold;
                                }
                            }
                            else if (abarcodeTexts[ai].GetItalic())
                            {
                                s = SKTypefaceStyle.Italic;
                            }

                            // A styled typeface is made per run and disposed in the finally once
                            // the run has been placed.
                            var tSetStyle = SKTypeface.FromTypeface(defaultFont.Typeface, s);
                            try
                            {
                                currentFont.Typeface = tSetStyle;

                                // The buffer is empty here: the loop below consumes each run's
                                // text fully before the next run starts.
                                buf.Append(abarcodeTexts[ai].GetText());

                                // Each iteration places one piece: the whole buffer if it fits the
                                // free width, otherwise a prefix ending at a space where possible,
                                // after which the line is closed.
                                while (buf.Length > 0)
                                {
                                    // No open line: a new one starts with the full width free and
                                    // its justify state reset.
                                    if (mx == 0)
                                    {
                                        mx = maxWidth;
                                        LinesCount++;
                                        restWidth = 0;
                                        currSegmentLength = 0;

                                        if (l == 1)
                                        {
                                            if (LinesCount > 1)
                                            {
                                                // Same trailing-space cleanup as for highlight runs,
                                                // then a new empty entry for this line.
                                                int k = 0;
                                                while (lines[LinesCount - 2].Length > 0 && lines[LinesCount - 2][lines[LinesCount - 2].Length - 1] == ' ')
                                                {
                                                    lines[LinesCount - 2] = lines[LinesCount - 2].Remove(lines[LinesCount - 2].Length - 1, 1);
                                                    k++;
                                                }
                                                if (k > 0 && tmpAlignment != 3)
                                                    linesInX[LinesCount - 2] -= Measure(" ".PadLeft(k, ' '), currentFont);
                                            }
                                            lines.Add(string.Empty);
                                            linesInX.Add(0);
                                        }
                                    }

                                    // Length of the prefix that fits the free width mx; for
                                    // non-empty text TruncateForNaturalScreenResolution returns at
                                    // least one character, so a single over-wide character is
                                    // still placed.
                                    int fitLength = TruncateForNaturalScreenResolution(buf.ToString(), mx, currentFont).Length;
                                    // A zero fit closes the line so the buffer is retried on a
                                    // fresh one.
                                    if (fitLength == 0)
                                    {
                                        mx = 0;
                                    }
                                    else
                                    {
                                        if (buf.Length <= fitLength)   //Can show entire word
                                        {
                                            if (IsRightToLeft())
                                                ss2 = StringExtensions.Reverse(buf.ToString());
                                            else
                                                ss2 = buf.ToString();

                                            if (l == 1) //Measure width if this is the First time we process text
                                            {
                                                lines[LinesCount - 1] += ss2;
                                                // Justify records only glyph widths (spaces removed
                                                // for left-to-right, MeasureRightToLeft summing
                                                // words otherwise), so maxWidth minus this total is
                                                // the width left for gaps. Widths are rounded to
                                                // whole units: 41.6 becomes 42.
                                                if (tmpAlignment == 3)
                                                    linesInX[LinesCount - 1] += (int)((IsRightToLeft() ? MeasureRightToLeft(ss2, currentFont) : Measure(ss2.Replace(" ", string.Empty), currentFont)) + 0.5);
                                                else
                                                    linesInX[LinesCount - 1] += (int)(Measure(ss2, currentFont) + 0.5);
                                            }

                                            //Draw justify-align line (if needed)
                                            if (l == 2)
                                            {
                                                // Pass 2 offset by alignment: with maxWidth 200 and
                                                // a recorded width of 120, code 1 gives 40 and code
                                                // 2 gives 80.
                                                if (tmpAlignment == 0)
                                                {
                                                    restWidth = 0;
                                                }
                                                if (tmpAlignment == 1)
                                                {
                                                    restWidth = (maxWidth - linesInX[LinesCount - 1]) / 2;
                                                }
                                                else if (tmpAlignment == 2)
                                                {
                                                    restWidth = maxWidth - linesInX[LinesCount - 1];
                                                }
                                                else if (tmpAlignment == 3)
                                                {
                                                    if (!IsJustifyLastLine())
                                                    {
                                                        // The line counts as last in its paragraph when it
                                                        // is the last recorded line, the next entry is the
                                                        // "\0" marker, or its text is one character; it is
                                                        // then left at offset 0, or set against the right
                                                        // edge for right-to-left.
                                                        if (LinesCount == lines.Count || lines[LinesCount] == "\0" || lines[LinesCount - 1].Length == 1)    //last line of paragraph so no justify
                                                        {
                                                            restWidth = (!IsRightToLeft()) ? 0 : maxWidth - (int)(Measure(lines[LinesCount - 1], currentFont) + 0.5);
                                                        }
                                                        else
                                                        {
                                                            isJustifyWithExplicitNewLine = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        isJustifyWithExplicitNewLine = true;
                                                    }
                                                }

                                                if (isJustifyWithExplicitNewLine)
                                                {
                                                    //Split text into words
                                                    int linesInWordCount = 0;
                                                    string[] words;
                                                    float eachWidth = 0;
                                                    // The gap count comes from the whole recorded line,
                                                    // not just this piece, so every run on the line uses
                                                    // the same gap.
                                                    linesInWordCount = Regex.Replace(lines[LinesCount - 1], @"\s", " ").Trim().Split(' ').Length;
                                                    // Unused width divided by the number of gaps between
                                                    // words.
                                                    eachWidth = (maxWidth - linesInX[LinesCount - 1]) / (linesInWordCount - 1);
                                                    // Rounded down to a multiple of 0.5: with maxWidth
                                                    // 200 and 150 used by five words, 50/4 = 12.5 stays
                                                    // 12.5; 55/4 = 13.75 becomes 13.5; 13.2 becomes 13.
                                                    if (eachWidth - (int)eachWidth >= 0.5)
                                                        eachWidth = (int)eachWidth + 0.5f;
                                                    else
                                                        eachWidth = (int)eachWidth;

                                                    // Words of this piece only, with whitespace turned
                                                    // into single spaces; for right-to-left their order
                                                    // is reversed.
                                                    words = Regex.Replace(ss2, @"\s", " ").Trim().Split(' ');
                                                    if (IsRightToLeft())
                                                        Array.Reverse(words);

                                                    // The first piece on a line starts at the left edge,
                                                    // or the right edge for right-to-left; later pieces
                                                    // continue from where the previous piece left
                                                    // restWidth.
                                                    if (currSegmentLength == 0)
                                                        restWidth = (IsRightToLeft()) ? maxWidth : 0;
                                                    // j outlives the loop so words[j - 1] below names
                                                    // the last word.
                                                    int j = 0;
                                                    for (; j < words.Length; j++)
                                                    {
                                                        // Right-to-left moves the cursor left by each word
                                                        // and by a gap before every word after the first;
                                                        // left-to-right moves right by the previous word
                                                        // plus a gap, so with gap 12.5 and a first word 30
                                                        // wide the second word starts 42.5 further on.
                                                        if (IsRightToLeft())
                                                        {
                                                            restWidth -= Measure(words[j], currentFont);
                                                            if (j > 0)
                                                                restWidth -= eachWidth;
                                                        }
                                                        else if (j > 0)
                                                        {
                                                            restWidth += Measure(words[j - 1], currentFont) + eachWidth;
                                                        }

                                                        // Baseline y for line LinesCount, as given on
                                                        // _marginTop; Draw does nothing when c is null.
                                                        Draw(words[j], x + restWidth, y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1), currentFont, c);

                                                        // The underline is stroked with a clone so the text
                                                        // paint keeps its fill, antialias and stroke width;
                                                        // the clone is disposed right after.
                                                        if (abarcodeTexts[ai].GetUnderline())
                                                        {
                                                            //fix stroke width issue
                                                            var sDefaultFont = currentFont.Clone();
                                                            try
                                                            {
                                                                sDefaultFont.IsAntialias = false;
                                                                sDefaultFont.IsStroke = true;
                                                                sDefaultFont.StrokeWidth = GetUnderlineWidth() <= 0 ? (int)(currentFont.TextSize * 0.1f + 0.5) : GetUnderlineWidth();
                                                                // Offset from the baseline: the font's
                                                                // UnderlinePosition when the metrics provide one,
                                                                // otherwise the paint's StrokeWidth.
                                                                var pos = currentFont.StrokeWidth; //use font's underline position if available
                                                                if (currentFont.FontMetrics.UnderlinePosition != null)
                                                                    pos = (float)currentFont.FontMetrics.UnderlinePosition;

                                                                // For words after the first the stroke starts one
                                                                // gap earlier, so the underline also covers the gap
                                                                // and runs unbroken across the justified line.
                                                                if (c != null)
                                                                    c.DrawLine(x + restWidth - ((j == 0) ? 0 : eachWidth), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, x + restWidth + Measure(words[j], currentFont), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, sDefaultFont);
                                                            }
                                                            finally
                                                            {
                                                                if (sDefaultFont != null)
                                                                    ((IDisposable)sDefaultFont).Dispose();
                                                            }
                                                        }

                                                        if (abarcodeTexts[ai].GetStrikethrough())
                                                        {
                                                            //fix stroke width issue
                                                            var sDefaultFont = currentFont.Clone();
                                                            try
                                                            {
                                                                sDefaultFont.IsAntialias = false;
                                                                sDefaultFont.IsStroke = true;
                                                                sDefaultFont.StrokeWidth = GetStrikeWidth() <= 0 ? (int)(currentFont.TextSize * 0.1f + 0.5) : GetStrikeWidth();
                                                                // Skia reports Ascent as a negative distance above
                                                                // the baseline, so a third of it puts the strike
                                                                // above the baseline.
                                                                var pos = currentFont.FontMetrics.Ascent / 3;   //use 1/3 of ascent

                                                                if (c != null)
                                                                    c.DrawLine(x + restWidth - ((j == 0) ? 0 : eachWidth), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, x + restWidth + Measure(words[j], currentFont), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, sDefaultFont);
                                                            }
                                                            finally
                                                            {
                                                                if (sDefaultFont != null)
                                                                    ((IDisposable)sDefaultFont).Dispose();
                                                            }
                                                        }
                                                        // Counts the word plus one separator, keeping
                                                        // currSegmentLength in step with character positions
                                                        // in the recorded line.
                                                        currSegmentLength += words[j].Length + 1;
                                                    }

                                                    // For left-to-right this moves the cursor past the
                                                    // last word so a following run on the same line
                                                    // continues after it.
                                                    restWidth += Measure(words[j - 1], currentFont);

                                                    // Index currSegmentLength - 1 is just after the last
                                                    // placed word in the recorded line; a space there
                                                    // means the next run starts a new word and needs a
                                                    // gap, otherwise it continues the same word with
                                                    // none, as when the style changes inside a word.
                                                    if ((currSegmentLength < lines[LinesCount - 1].Length) && (lines[LinesCount - 1][currSegmentLength - 1] == ' '))
                                                        restWidth += eachWidth;

                                                    // Cleared so the next piece decides again.
                                                    isJustifyWithExplicitNewLine = false;
                                                }
                                                else
                                                {
                                                    // Non-justified piece: line offset plus width
                                                    // already used on this line, so an offset of 40 with
                                                    // 50 already used puts it at x + 90.
                                                    Draw(ss2, x + restWidth + (maxWidth - mx), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1), currentFont, c);

                                                    // Underline and strikethrough follow the same rules
                                                    // as in the justify branch but span the whole piece.
                                                    if (abarcodeTexts[ai].GetUnderline())
                                                    {
                                                        //fix stroke width issue
                                                        var sDefaultFont = currentFont.Clone();
                                                        try
                                                        {
                                                            sDefaultFont.IsAntialias = false;
                                                            sDefaultFont.IsStroke = true;
                                                            sDefaultFont.StrokeWidth = GetUnderlineWidth() <= 0 ? (int)(currentFont.TextSize * 0.1f + 0.5) : GetUnderlineWidth();
                                                            var pos = currentFont.StrokeWidth; //use font's underline position if available
                                                            if (currentFont.FontMetrics.UnderlinePosition != null)
                                                                pos = (float)currentFont.FontMetrics.UnderlinePosition;

                                                            if (c != null)
                                                                c.DrawLine(x + restWidth + (maxWidth - mx), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, x + restWidth + (maxWidth - mx) + Measure(ss2, currentFont), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, sDefaultFont);
                                                        }
                                                        finally
                                                        {
                                                            if (sDefaultFont != null)
                                                                ((IDisposable)sDefaultFont).Dispose();
                                                        }
                                                    }

                                                    if (abarcodeTexts[ai].GetStrikethrough())
                                                    {
                                                        //fix stroke width issue
                                                        var sDefaultFont = currentFont.Clone();
                                                        try
                                                        {
                                                            sDefaultFont.IsAntialias = false;
                                                            sDefaultFont.IsStroke = true;
                                                            sDefaultFont.StrokeWidth = GetStrikeWidth() <= 0 ? (int)(currentFont.TextSize * 0.1f + 0.5) : GetStrikeWidth();
                                                            var pos = currentFont.FontMetrics.Ascent / 3;   //use 1/3 of ascent

                                                            if (c != null)
                                                                c.DrawLine(x + restWidth + (maxWidth - mx), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, x + restWidth + (maxWidth - mx) + Measure(ss2, currentFont), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, sDefaultFont);
                                                        }
                                                        finally
                                                        {
                                                            if (sDefaultFont != null)
                                                                ((IDisposable)sDefaultFont).Dispose();
                                                        }
                                                    }

                                                }
                                            }

                                            // The whole buffer was placed; the free width shrinks
                                            // by its width so a following run on this line starts
                                            // after it.
                                            buf.Clear();
                                            mx -= Measure(ss2, currentFont);
                                        }
                                        else //Need to split Text 
                                        {
                                            // The buffer is wider than the free width here. If the
                                            // fitted prefix ends inside a word, the break moves
                                            // back to the last space within the prefix.
                                            if (buf[fitLength] != ' ')
                                            {
                                                int pos = buf.ToString().Substring(0, fitLength).LastIndexOf(' ');
                                                // A space after position 0 gives a word boundary to
                                                // break at. Otherwise leading spaces are dropped
                                                // when pos is 0, ArgumentException is thrown when
                                                // ThrowOnOverflow is set, and the checks below
                                                // choose between a new line and a forced cut.
                                                if (pos > 0)
                                                {
                                                    fitLength = pos;
                                                }
                                                else
                                                {
                                                    //remove leading spaces if any
                                                    if (pos == 0)
                                                        while (buf.Length > 0 && buf[0] == ' ') { buf.Remove(0, 1); }

                                                    //if we are here and we need to ensure it with the following exception
                                                    if (IsThrowOnOverflow())
                                                        throw new System.ArgumentException();

                                                    //ensure that we verify atomic words (words that cannot be truncated since they are very wide)
                                                    //just adjusting mx variable in order to cause the rest of the word to render in a new line
                                                    pos = buf.ToString().Substring(0, fitLength).IndexOf(' ');
                                                    // pos is now the first space in the prefix. With
                                                    // none and text already on this line, the line is
                                                    // closed and the word retried on a new line.
                                                    if (pos == -1)
                                                    {
                                                        // mx equal to maxWidth means nothing has been placed
                                                        // on this line yet, so the word falls through and is
                                                        // cut at fitLength.
                                                        if (mx != maxWidth)
                                                        {
                                                            mx = 0;
                                                            continue;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When a space exists and the text before it fits
                                                        // the full width, closing the line lets that word
                                                        // start a fresh one; otherwise the prefix is cut at
                                                        // fitLength.
                                                        if (Measure(buf.ToString().Substring(0, pos), currentFont) < maxWidth)
                                                        {
                                                            mx = 0;
                                                            continue;
                                                        }
                                                    }

                                                }
                                            }

                                            // Trailing spaces of the piece are trimmed before it
                                            // is recorded or drawn.
                                            if (IsRightToLeft())
                                                ss2 = StringExtensions.Reverse(buf.ToString().Substring(0, fitLength).TrimEnd(' '));
                                            else
                                                ss2 = buf.ToString().Substring(0, fitLength).TrimEnd(' ');

                                            // Recorded and offset exactly as in the whole-fit
                                            // branch above.
                                            if (l == 1) //Measure width if this is the First time we process text
                                            {
                                                lines[LinesCount - 1] += ss2;
                                                if (tmpAlignment == 3)
                                                    linesInX[LinesCount - 1] += (int)((IsRightToLeft() ? MeasureRightToLeft(ss2, currentFont) : Measure(ss2.Replace(" ", string.Empty), currentFont)) + 0.5);
                                                else
                                                    linesInX[LinesCount - 1] += (int)(Measure(ss2, currentFont) + 0.5);
                                            }

                                            //Draw justify-align line (if needed)
                                            if (l == 2)
                                            {
                                                if (tmpAlignment == 0)
                                                {
                                                    restWidth = 0;
                                                }
                                                if (tmpAlignment == 1)
                                                {
                                                    restWidth = ((maxWidth - linesInX[LinesCount - 1]) / 2);
                                                }
                                                else if (tmpAlignment == 2)
                                                {
                                                    restWidth = maxWidth - linesInX[LinesCount - 1];
                                                }
                                                else if (tmpAlignment == 3)
                                                {
                                                    if (!IsJustifyLastLine())
                                                    {
                                                        if (LinesCount == lines.Count || lines[LinesCount] == "\0" || lines[LinesCount - 1].Length == 1)    //last line of paragraph so no justify
                                                        {
                                                            restWidth = (!IsRightToLeft()) ? 0 : maxWidth - (int)(Measure(lines[LinesCount - 1], currentFont) + 0.5);
                                                        }
                                                        else
                                                        {
                                                            isJustifyWithExplicitNewLine = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        isJustifyWithExplicitNewLine = true;
                                                    }
                                                }

                                                if (isJustifyWithExplicitNewLine)
                                                {
                                                    //Split text into words
                                                    int linesInWordCount = 0;
                                                    string[] words;
                                                    float eachWidth = 0;
                                                    linesInWordCount = Regex.Replace(lines[LinesCount - 1], @"\s", " ").Trim().Split(' ').Length;
                                                    eachWidth = (maxWidth - linesInX[LinesCount - 1]) / (linesInWordCount - 1);
                                                    if (eachWidth - (int)eachWidth >= 0.5)
                                                        eachWidth = (int)eachWidth + 0.5f;
                                                    else
                                                        eachWidth = (int)eachWidth;

                                                    words = Regex.Replace(ss2, @"\s", " ").Trim().Split(' ');
                                                    if (IsRightToLeft())
                                                        Array.Reverse(words);

                                                    if (currSegmentLength == 0)
                                                        restWidth = (IsRightToLeft()) ? maxWidth : 0;
                                                    int j = 0;
                                                    for (; j < words.Length; j++)
                                                    {
                                                        if (IsRightToLeft())
                                                        {
                                                            restWidth -= Measure(words[j], currentFont);
                                                            if (j > 0)
                                                                restWidth -= eachWidth;
                                                        }
                                                        else if (j > 0)
                                                        {
                                                            restWidth += Measure(words[j - 1], currentFont) + eachWidth;
                                                        }

                                                        Draw(words[j], x + restWidth, y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1), currentFont, c);

                                                        if (abarcodeTexts[ai].GetUnderline())
                                                        {
                                                            //fix stroke width issue
                                                            var sDefaultFont = currentFont.Clone();
                                                            try
                                                            {
                                                                sDefaultFont.IsAntialias = false;
                                                                sDefaultFont.IsStroke = true;
                                                                sDefaultFont.StrokeWidth = GetUnderlineWidth() <= 0 ? (int)(currentFont.TextSize * 0.1f + 0.5) : GetUnderlineWidth();
                                                                var pos = currentFont.StrokeWidth; //use font's underline position if available
                                                                if (currentFont.FontMetrics.UnderlinePosition != null)
                                                                    pos = (float)currentFont.FontMetrics.UnderlinePosition;

                                                                if (c != null)
                                                                    c.DrawLine(x + restWidth - ((j == 0) ? 0 : eachWidth), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, x + restWidth + Measure(words[j], currentFont), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, sDefaultFont);
                                                            }
                                                            finally
                                                            {
                                                                if (sDefaultFont != null)
                                                                    ((IDisposable)sDefaultFont).Dispose();
                                                            }
                                                        }

                                                        if (abarcodeTexts[ai].GetStrikethrough())
                                                        {
                                                            //fix stroke width issue
                                                            var sDefaultFont = currentFont.Clone();
                                                            try
                                                            {
                                                                sDefaultFont.IsAntialias = false;
                                                                sDefaultFont.IsStroke = true;
                                                                sDefaultFont.StrokeWidth = GetStrikeWidth() <= 0 ? (int)(currentFont.TextSize * 0.1f + 0.5) : GetStrikeWidth();
                                                                var pos = currentFont.FontMetrics.Ascent / 3;   //use 1/3 of ascent

                                                                if (c != null)
                                                                    c.DrawLine(x + restWidth - ((j == 0) ? 0 : eachWidth), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, x + restWidth + Measure(words[j], currentFont), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, sDefaultFont);
                                                            }
                                                            finally
                                                            {
                                                                if (sDefaultFont != null)
                                                                    ((IDisposable)sDefaultFont).Dispose();
                                                            }
                                                        }
                                                        currSegmentLength += words[j].Length + 1;
                                                    }

                                                    // A split piece always ends its line, and opening
                                                    // the next line resets restWidth and
                                                    // currSegmentLength, so this cursor step does not
                                                    // reach the next line.
                                                    restWidth += Measure(words[j - 1], currentFont);

                                                    if ((currSegmentLength < lines[LinesCount - 1].Length) && (lines[LinesCount - 1][currSegmentLength - 1] == ' '))
                                                        restWidth += eachWidth;

                                                    isJustifyWithExplicitNewLine = false;
                                                }
                                                else
                                                {
                                                    // The piece's x uses the width already used on the
                                                    // line, taken before mx is cleared below.
                                                    Draw(ss2, x + restWidth + (maxWidth - mx), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1), currentFont, c);

                                                    if (abarcodeTexts[ai].GetUnderline())
                                                    {
                                                        //fix stroke width issue
                                                        var sDefaultFont = currentFont.Clone();
                                                        try
                                                        {
                                                            sDefaultFont.IsAntialias = false;
                                                            sDefaultFont.IsStroke = true;
                                                            sDefaultFont.StrokeWidth = GetUnderlineWidth() <= 0 ? (int)(currentFont.TextSize * 0.1f + 0.5) : GetUnderlineWidth();
                                                            var pos = currentFont.StrokeWidth; //use font's underline position if available
                                                            if (currentFont.FontMetrics.UnderlinePosition != null)
                                                                pos = (float)currentFont.FontMetrics.UnderlinePosition;

                                                            if (c != null)
                                                                c.DrawLine(x + restWidth + (maxWidth - mx), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, x + restWidth + (maxWidth - mx) + Measure(ss2, currentFont), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, sDefaultFont);
                                                        }
                                                        finally
                                                        {
                                                            if (sDefaultFont != null)
                                                                ((IDisposable)sDefaultFont).Dispose();
                                                        }
                                                    }

                                                    if (abarcodeTexts[ai].GetStrikethrough())
                                                    {
                                                        //fix stroke width issue
                                                        var sDefaultFont = currentFont.Clone();
                                                        try
                                                        {
                                                            sDefaultFont.IsAntialias = false;
                                                            sDefaultFont.IsStroke = true;
                                                            sDefaultFont.StrokeWidth = GetStrikeWidth() <= 0 ? (int)(currentFont.TextSize * 0.1f + 0.5) : GetStrikeWidth();
                                                            var pos = currentFont.FontMetrics.Ascent / 3;   //use 1/3 of ascent

                                                            if (c != null)
                                                                c.DrawLine(x + restWidth + (maxWidth - mx), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, x + restWidth + (maxWidth - mx) + Measure(ss2, currentFont), y + GetMarginTop() * LinesCount + (GetLineSpacing() + GetMarginBottom()) * (LinesCount - 1) + pos, sDefaultFont);
                                                        }
                                                        finally
                                                        {
                                                            if (sDefaultFont != null)
                                                                ((IDisposable)sDefaultFont).Dispose();
                                                        }
                                                    }
                                                }
                                            }

                                            // After a split the line is closed; the remainder
                                            // starts a new line on the next iteration.
                                            mx = 0;

                                            if (fitLength < buf.Length)
                                                buf.Remove(0, fitLength);

                                            // Leading spaces of the remainder are dropped so the
                                            // next line does not start with one: "hello world"
                                            // broken at the space leaves " world", which becomes
                                            // "world".
                                            if ((buf.Length > 0) && (mx == 0))
                                            {
                                                while (buf.Length > 0 && buf[0] == ' ')
                                                {
                                                    buf.Remove(0, 1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // Disposed after the whole run has been placed.
                                if (tSetStyle != null)
                                    ((IDisposable)tSetStyle).Dispose();
                            }

                        }
                    }
                    finally
                    {
                        // Each pass disposes its own clone, so pass 2 starts from a fresh copy of
                        // defaultFont.
                        if (currentFont != null)
                            ((IDisposable)currentFont).Dispose();
                    }

                }

                // Height follows the formula given on _marginBottom, using the count from the last
                // pass.
                return new Tuple<int, float>(LinesCount, (GetMarginTop() + GetMarginBottom()) * LinesCount + ((LinesCount - 1) * GetLineSpacing()));
            }
        }

        return new Tuple<int, float>(0, 0);
    }

    /// <summary>
    /// Width of text with this layout's corrections; null or empty gives 0.
    /// </summary>
    private float Measure(string text, SKPaint f)
    {
        if (string.IsNullOrEmpty(text)) { return 0; }

        // Sets SubpixelText on the paint it is given, which within this class is always a pass's
        // currentFont, so that paint keeps the setting.
        f.SubpixelText = true;
        int CountLeadingSpaces = text.Length - text.TrimStart(' ').Length;
        // An all-space string counts only as leading, so "   " adds three corrections, not six.
        int CountTrailingSpaces = (CountLeadingSpaces == text.Length) ? 0 : text.Length - text.TrimEnd(' ').Length;
        float sizeOfCannotMeasuredChars = 0;
        SKRect r = new SKRect();

        if (CountLeadingSpaces > 0 || CountTrailingSpaces > 0)
        {
            // Each leading or trailing space adds the difference between the widths of "+" and "-"
            // to Skia's result; "  ab " adds that difference three times.
            sizeOfCannotMeasuredChars = (f.MeasureText("+") - f.MeasureText("-")) * (CountLeadingSpaces + CountTrailingSpaces);
        }
        // Right-to-left layouts add 1 to every width, including each word that MeasureRightToLeft
        // sums.
        return f.MeasureText(text, ref r) + sizeOfCannotMeasuredChars + ((IsRightToLeft()) ? 1 : 0);
    }

    private string TruncateForNaturalScreenResolution(string txt, float maxWidth, SKPaint f)
    {
        // Returns a prefix of txt whose Measure is at most maxWidth, found by dropping characters
        // from the end, and never shorter than one character for non-empty text.
        float currWidth = Measure(txt, f);
        if (currWidth <= maxWidth)
        {
            // A fitting text ends the search and clears the shared estimate.
            _wordScaleToFit = -1;
            return txt;
        }

        if (txt.Length == 0)
        {
            _wordScaleToFit = -1;
            return string.Empty;
        }

        // Without an estimate each call drops one trailing character and recurses.
        int count = txt.Length;
        // An estimate is made only while _wordScaleToFit is -1; once set, recursive calls skip
        // this block and drop one character each.
        if (_wordScaleToFit == -1)
        {
            // How many times over the width the text is, rounded down; below 2 no estimate is
            // made.
            float testScale = (float)System.Math.Floor(currWidth / maxWidth);
            if (testScale > 1)
            {
                // Estimated fitting length, rounded: 100 characters measuring 450 against a width
                // of 100 give scale 4 and estimate (int)(25 + 0.5) = 25.
                _wordScaleToFit = (int)((txt.Length / testScale) + 0.5);
            }
            if (_wordScaleToFit > 0)
            {
                count = _wordScaleToFit;

                // A 10% margin is added when it stays inside the text: 25 gives 2.5, so count
                // becomes 27 after the int cast.
                float count1scale = (count * 0.1f);
                if (count1scale == 0)
                    count1scale = 1;

                if (count + count1scale < txt.Length)
                    count += (int)count1scale;

                // When the estimate already fits, it is grown until one more character would not.
                while (count < txt.Length && Measure(txt.Substring(0, count - 1), f) <= maxWidth)
                    count++;
            }
        }

        // At most one character left: the first character is returned even if wider than maxWidth,
        // so the layout loop always makes progress.
        if (count <= 1)
            return txt.Substring(0, 1);

        // Recurses on the text without its last character; after the estimate the calls drop one
        // character at a time until Measure fits.
        return TruncateForNaturalScreenResolution(txt.Substring(0, count - 1), maxWidth, f);
    }

    private void Draw(string s, float x, float y, SKPaint f, SKCanvas c)
    {
        // Draws only when both a canvas and a paint are given; SKCanvas.DrawText treats y as the
        // baseline.
        if (c != null && f != null)
            c.DrawText(s, x, y, f);
    }

    private float MeasureRightToLeft(string text, SKPaint f)
    {
        // Sums word widths only: whitespace becomes single spaces, the text is trimmed and split,
        // and gaps are not measured.
        string[] words = Regex.Replace(text, @"\s", " ").Trim().Split(' ');
        float _w = 0;
        for (int i = 0; i < words.Length; ++i)
        {
            _w += Measure(words[i], f);
        }
        return _w;
    }

    /// <summary>
    /// Only Dispose2 reads or sets it.
    /// </summary>
    private bool disposed;

    protected void Dispose2(bool disposing)
    {
        // Repeated calls change nothing; only the flag is set, and no paint or run is released
        // here.
        if (!this.disposed)
        {
            this.disposed = true;
        }
    }

    public void Dispose()
    {
        this.Dispose2(true);
    }

}
