/*
 * Lays out and paints a barcode symbol with SkiaSharp. ComputeLayoutSize adds up, in inches times
 * a scale factor, the symbol, quiet zones, text margins, a frame bearer bar and the text bands
 * above and below. DrawBarcode translates the canvas by those same pieces and then paints module
 * rectangles, finder shapes, bearer bars, ITF marks, logo, footer and human-readable text. Both
 * methods repeat the same settings-driven choices about which text sits above or below the symbol,
 * so a change to one branch needs the matching change in the other. DrawBarcode stores its
 * settings in the barcode field, and most private drawing helpers read that field, so they only
 * work while a DrawBarcode call is running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neodynamic.SDK.BarcodeCore;
using SkiaSharp;

//Class to draw the barcode onto a SkiaSharp canvas
internal sealed class BarcodeRenderer
{
    /// <summary>
    /// When true, DrawBarcode merges touching square modules of eligible matrix symbologies into
    /// fewer, larger rectangles. DrawBarcode resets it to false as its last step, so it applies to
    /// one call only and must be set again before each draw that should merge.
    /// </summary>
    internal bool MergeModules;
    /// <summary>
    /// Settings of the draw in progress. DrawBarcode assigns it first, and helpers such as
    /// DrawFinderShape, drawText, drawTextUpcEan and DrawSwissQRFooter read it, so calling those
    /// helpers outside DrawBarcode would use stale or null settings. ComputeLayoutSize never
    /// touches it.
    /// </summary>
    private BarcodeSettings barcode;

    /// Measures a string and returns its size in inches
    internal SKSize MeasureTextInches(string value, SKTypeface typeface, float fontSize, bool antiAlias, float maxTextWidth, bool rightToLeft)
    {
        // The inch limit becomes pixels at 96 per inch before measuring, and the pixel result is
        // divided by 96 to get inches back. A limit of 1.5 inches gives a 144-pixel wrap width. A
        // limit of zero stays zero, which selects single-line measuring.
        SKSize newSize = MeasureTextPixels(value, typeface, fontSize, antiAlias, maxTextWidth * 96, rightToLeft);
        newSize.Width = newSize.Width / 96;
        newSize.Height = newSize.Height / 96;

        return newSize;
    }

    /// <summary>
    /// Returns the pixel size of value drawn at fontSize points. With a positive maxTextWidth the
    /// text goes through RichTextLayout, and the width reported is exactly maxTextWidth with the
    /// wrapped height. Otherwise one line is measured.
    /// </summary>
    internal SKSize MeasureTextPixels(string value, SKTypeface typeface, float fontSize, bool antiAlias, float maxTextWidth, bool rightToLeft)
    {
        SKSize textSize;
        using (var pnt = new SKPaint())
        {
            pnt.SubpixelText = true;
            // Points become pixels by dividing by 72 to get inches and then multiplying by 96, so
            // a 12-point font gives a TextSize of 16 pixels.
            pnt.TextSize = ConvertPointsToInch(fontSize) * 96;
            pnt.IsAntialias = antiAlias;
            pnt.Color = SKColors.Black;
            pnt.Typeface = typeface;

            if (maxTextWidth > 0) //we will always return a new size with maxTextWidth
            {
                using (var layout = new RichTextLayout())
                {
                    if (rightToLeft)
                    {
                        // Right-to-left text is passed through StringHelper.xk and then reversed
                        // before the layout is switched to right-to-left. drawText does the same,
                        // so measured and drawn text match.
                        value = StringExtensions.Reverse(StringHelper.xk(value));
                        layout.SetRightToLeft(true);
                    }

                    layout.GetRuns().Add(new TextRun(value));
                    // Line spacing and the top and bottom margins are set exactly as in drawText,
                    // so the height measured here is the height drawText lays out. Change the two
                    // places together.
                    layout.SetLineSpacing(pnt.TextSize * 0.225f);
                    // Skia reports ascent as a negative number, so negating it gives a positive
                    // top margin as tall as the font's ascent.
                    layout.SetMarginTop(-pnt.FontMetrics.Ascent);
                    layout.SetMarginBottom(pnt.FontMetrics.Descent);

                    int lineCount = 0;
                    float textHeight = layout.MeasureHeight(pnt, maxTextWidth, out lineCount);
                    textSize = new SKSize(maxTextWidth, textHeight);
                }
            }
            else
            {
                var measures = new SKRect();
                pnt.MeasureText(value, ref measures);

                // Height comes from ascent plus descent in the font metrics, not from the glyph
                // bounds, so every string at one font size measures the same height. Width is the
                // tight glyph bounding-box width.
                textSize = new SKSize(measures.Width, -pnt.FontMetrics.Ascent + pnt.FontMetrics.Descent);
            }
        }

        return textSize;
    }

    /// <summary>
    /// Converts points to inches at 72 points per inch, so 18 points gives 0.25.
    /// </summary>
    private float ConvertPointsToInch(float fontSize)
    {
        return fontSize / 72f;
    }

    //Computes the size of the whole barcode image (symbol, texts, margins and quiet zones)
    public PointD ComputeLayoutSize(BarcodeSettings settings, float scale, SKSize barcodeSize)
    {
        // Stays zero in both directions when settings is null or the canvas has no module boxes,
        // so callers get an empty size instead of an exception.
        PointD layoutSize = default(PointD);
        if (settings != null && settings.GetCanvas().bes().Count > 0)
        {
            PointD symbolSize = settings.GetCanvas().bet();
            // Ratio by which an explicit barcodeSize stretches the symbol height. Only the
            // supplement-text branch below uses it, to scale its spacing terms. A symbol height of
            // 0.5 with a barcodeSize height of 1.0 gives 2.
            float heightModScaler = 1;
            // A non-empty barcodeSize replaces the width and height returned by bet() outright,
            // and every later term is built on the replaced values.
            if (barcodeSize != SKSize.Empty)
            {
                heightModScaler = barcodeSize.Height / (float)symbolSize.GetY();
                symbolSize.SetX(barcodeSize.Width);
                symbolSize.SetY(barcodeSize.Height);
            }

            // The left and right text margins always count toward the width, even when text is
            // hidden. A Frame bearer bar adds its width once for each side.
            double margins = UnitConverter2.ToInches(settings.GetUnit(), settings.GetTextMargin().Left + settings.GetTextMargin().Right);
            if (settings.HasBearerBar && settings.GetBearerBar() == BearerBarStyle.Frame)
            {
                margins += UnitConverter2.ToInches(settings.GetUnit(), settings.GetBearerBarWidth() * 2d);
            }

            // Width is (symbol + text margins + left and right quiet zones) × scale. For example a
            // 1.2-inch symbol, 0.1 inch of margins and 0.25 inch of quiet zone on each side, at
            // scale 2, gives (1.2 + 0.1 + 0.5) × 2 = 3.6.
            layoutSize.SetX(layoutSize.GetX() + (symbolSize.GetX() + margins + UnitConverter2.ToInches(settings.GetUnit(), settings.GetQuietZone().Left + settings.GetQuietZone().Right)) * scale);
            // Height starts as the symbol plus the top and bottom quiet zones only. Text bands and
            // vertical text margins are added later, and only when some text actually occupies
            // them.
            layoutSize.SetY(layoutSize.GetY() + (symbolSize.GetY() + UnitConverter2.ToInches(settings.GetUnit(), settings.GetQuietZone().Top + settings.GetQuietZone().Bottom)) * scale);

            // Wrap width for the GetData text: the scaled symbol width, or the art module width
            // when data is present and that width is positive.
            var textArea = SKSize.Empty;
            textArea.Width = (float)symbolSize.GetX() * scale;
            if (settings.GetData() != null && settings.GetData().Length > 0 && settings.GetArtModuleWidth() > 0d)
            {
                textArea.Width = (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetArtModuleWidth()) * scale;
            }
            // When text is hidden, the right text margin is added to the wrap width.
            if (settings.GetHideText())
            {
                textArea.Width += (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetTextMargin().Right) * scale;
            }

            var topTextRect = SKSize.Empty;
            var bottomTextRect = SKSize.Empty;
            if (settings.GetData() != null && settings.GetData().Length > 0)
            {
                // The limit is divided by scale to get back to unscaled inches, and the result is
                // multiplied by scale, so the text grows in step with the symbol. GetReversed is
                // passed as the antialias flag and GetForceUppercase as the right-to-left flag.
                topTextRect = MeasureTextInches(settings.GetData(), settings.GetLogoTypeface(), settings.GetFontSize(), settings.GetReversed(), textArea.Width / scale, settings.GetForceUppercase());
                topTextRect.Height *= scale;
                topTextRect.Width *= scale;
            }

            // Logo text is used unless it is null or only whitespace; otherwise RenderedText is.
            // DrawBarcode makes the same choice.
            string humanReadableText = null;
            if (settings.GetLogoText() != null && settings.GetLogoText().Trim() != string.Empty)
            {
                humanReadableText = settings.GetLogoText();
            }
            else
            {
                humanReadableText = settings.RenderedText;
            }

            // The second text is measured only when GetShowBorder is true and the chosen text is
            // non-empty. It is measured with GetTypeface and with GetLineWidth as the font size.
            // Otherwise bottomTextRect stays empty and adds no band.
            if (settings.GetShowBorder() && humanReadableText != null && humanReadableText.Length > 0)
            {
                bottomTextRect = MeasureTextInches(humanReadableText, settings.GetTypeface(), settings.GetLineWidth(), settings.GetReversed(), textArea.Width / scale, false);
                bottomTextRect.Height *= scale;
                bottomTextRect.Width *= scale;
            }

            // Band above the symbol. With art module sizing, only Top placement puts the data text
            // above, and the band is the art module height if set, else the measured height.
            // Without art sizing, the top alignment's name must start with the first looked-up
            // prefix.
            float textZone = 0;
            bool topTextAbove = false;
            if (topTextRect != SKSize.Empty)
            {
                if (settings.GetArtModuleWidth() > 0d || settings.GetArtModuleHeight() > 0d)
                {
                    if (settings.GetPlacement() == Placement.Top)
                    {
                        topTextAbove = true;
                        if (settings.GetArtModuleHeight() > 0d)
                        {
                            textZone = (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetArtModuleHeight()) * scale;
                        }
                        else
                        {
                            textZone = topTextRect.Height;
                        }
                    }
                }
                else if (settings.GetTopAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                {
                    topTextAbove = true;
                    textZone = topTextRect.Height;
                }
            }

            // Bottom text whose alignment name starts with the same prefix also goes above. When
            // the data text is already above, both share one strip and the taller one wins, so
            // heights of 0.15 and 0.2 give 0.2.
            if (bottomTextRect != SKSize.Empty)
            {
                if (settings.GetBottomAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                {
                    if (topTextAbove)
                    {
                        textZone = Math.Max(textZone, bottomTextRect.Height);
                    }
                    else
                    {
                        textZone = bottomTextRect.Height;
                    }
                }
            }

            // The top text margin is added only when the upper band is non-zero, so symbols with
            // no text above get no extra gap.
            layoutSize.SetY(layoutSize.GetY() + textZone);

            if (textZone > 0)
            {
                layoutSize.SetY(layoutSize.GetY() + (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetTextMargin().Top) * scale);
            }

            // The band below the symbol is worked out the same way, using Bottom placement and the
            // second looked-up prefix.
            textZone = 0;
            bool topTextBelow = false;
            if (topTextRect != SKSize.Empty)
            {
                if (settings.GetArtModuleWidth() > 0d || settings.GetArtModuleHeight() > 0d)
                {
                    if (settings.GetPlacement() == Placement.Bottom)
                    {
                        topTextBelow = true;
                        if (settings.GetArtModuleHeight() > 0d)
                        {
                            textZone = (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetArtModuleHeight()) * scale;
                        }
                        else
                        {
                            textZone = topTextRect.Height;
                        }
                    }
                }
                else if (settings.GetTopAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605520)))
                {
                    topTextBelow = true;
                    textZone = topTextRect.Height;
                }
            }

            if (bottomTextRect != SKSize.Empty)
            {
                if (settings.GetBottomAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605520)))
                {
                    // With a supplement, below text shown and no logo text, the lower band is
                    // spacing plus text height, minus the extra spacing; both spacings are scaled
                    // by heightModScaler and scale. Only a positive excess counts: spacing 0.05,
                    // text 0.15 and extra spacing 0.12 give 0.08, while an extra spacing of 0.25
                    // gives no band.
                    if (settings.GetShowBelowText() && settings.HasSupplement && string.IsNullOrWhiteSpace(settings.GetLogoText()))
                    {
                        double textExtent = UnitConverter2.ToInches(settings.GetUnit(), settings.GetSpacing()) * heightModScaler * scale + bottomTextRect.Height;
                        double extraSpacing = UnitConverter2.ToInches(settings.GetUnit(), settings.GetExtraSpacing()) * heightModScaler * scale;
                        if (textExtent > extraSpacing)
                        {
                            // If the data text is also below, the larger of the two wins.
                            // Otherwise the zone is still zero here, so adding the excess is the
                            // same as assigning it.
                            if (topTextBelow)
                            {
                                textZone = Math.Max(textZone, (float)(textExtent - extraSpacing));
                            }
                            else
                            {
                                textZone += (float)(textExtent - extraSpacing);
                            }
                        }
                    }
                    else
                    {
                        textZone = Math.Max(textZone, bottomTextRect.Height);
                    }
                }
            }

            // The lower band is added after the upper band, so the height is now quiet zones +
            // symbol + both bands.
            layoutSize.SetY(layoutSize.GetY() + textZone);

            // The bottom text margin counts only when a lower band exists.
            if (textZone > 0)
            {
                layoutSize.SetY(layoutSize.GetY() + (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetTextMargin().Bottom) * scale);
            }

            // Left or Right placement widens the layout by the art module width, or by the
            // measured text width when no art width is set. It adds height only when the art
            // module height is taller than the current height minus the quiet zones.
            if (topTextRect != SKSize.Empty)
            {
                if (settings.GetPlacement() == Placement.Left || settings.GetPlacement() == Placement.Right)
                {
                    if (settings.GetArtModuleWidth() > 0d)
                    {
                        layoutSize.SetX(layoutSize.GetX() + (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetArtModuleWidth()) * scale);
                    }
                    else
                    {
                        layoutSize.SetX(layoutSize.GetX() + topTextRect.Width);
                    }

                    if (settings.GetArtModuleHeight() > 0d)
                    {
                        double quietZoneHeight = UnitConverter2.ToInches(settings.GetUnit(), settings.GetQuietZone().Top + settings.GetQuietZone().Bottom) * scale;
                        float textHeight = (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetArtModuleHeight()) * scale;
                        // Example: a layout height of 1.5 with 0.5 of quiet zone leaves 1.0 of
                        // content. An art height of 1.3 exceeds that by 0.3, so the height becomes
                        // 1.8.
                        if (textHeight > layoutSize.GetY() - quietZoneHeight)
                        {
                            layoutSize.SetY(layoutSize.GetY() + (textHeight - (layoutSize.GetY() - quietZoneHeight)));
                        }
                    }
                }
                else if (settings.GetPlacement() == Placement.Top || settings.GetPlacement() == Placement.Bottom)
                {
                    // For Top or Bottom placement, width grows only when the art module width
                    // exceeds the layout width minus the quiet zones and, unless text is hidden,
                    // minus the text margins, so a wide text block is never cut off.
                    if (settings.GetArtModuleWidth() > 0d)
                    {
                        double extraWidth = (UnitConverter2.ToInches(settings.GetUnit(), settings.GetQuietZone().Left + settings.GetQuietZone().Right) +
                            (settings.GetHideText() ? 0d : UnitConverter2.ToInches(settings.GetUnit(), settings.GetTextMargin().Left + settings.GetTextMargin().Right))) * scale;
                        float textWidth = (float)UnitConverter2.ToInches(settings.GetUnit(), settings.GetArtModuleWidth()) * scale;
                        if (textWidth > layoutSize.GetX() - extraWidth)
                        {
                            layoutSize.SetX(layoutSize.GetX() + (textWidth - (layoutSize.GetX() - extraWidth)));
                        }
                    }
                }
            }
        }
        return layoutSize;
    }

    /// <summary>
    /// Paints the barcode with point, in inches, as the outer top-left corner, at dpi pixels per
    /// inch. The canvas is translated twice and never restored here, so those translations remain
    /// on the canvas after return. Nothing is drawn when props or canvas is null or no module boxes
    /// exist.
    /// </summary>
    public void DrawBarcode(BarcodeSettings props, SKCanvas canvas, SKPoint point, SKSize barcodeSize, float dpi)
    {
        barcode = props;
        if (barcode != null)
        {
            if (barcode.GetCanvas().bes().Count > 0 && canvas != null)
            {
                // Only a Frame bearer bar shifts text and marks sideways; other styles keep
                // bearerWidth at zero.
                double bearerWidth = 0;
                if (barcode.HasBearerBar && barcode.GetBearerBar() == BearerBarStyle.Frame)
                {
                    bearerWidth = barcode.GetBearerBarWidth();
                }

                PointD symbolSize = barcode.GetCanvas().bet();
                // Stretch factors from the symbol's own size to barcodeSize. They are applied with
                // canvas.Scale around the module drawing and undone afterwards. A symbol of 1.0 ×
                // 0.5 with a barcodeSize of 2.0 × 0.5 gives 2 and 1.
                float widthModScaler = 1;
                float heightModScaler = 1;
                if (barcodeSize != SKSize.Empty)
                {
                    widthModScaler = barcodeSize.Width / (float)symbolSize.GetX();
                    heightModScaler = barcodeSize.Height / (float)symbolSize.GetY();
                    symbolSize.SetX(barcodeSize.Width);
                    symbolSize.SetY(barcodeSize.Height);
                }

                // Wrap width for the data text, as in ComputeLayoutSize but without scale. Hidden
                // text widens it by the right margin plus the bearer width.
                var topTextArea = SKSize.Empty;
                topTextArea.Width = (float)symbolSize.GetX();
                if (barcode.GetData() != null && barcode.GetData().Length > 0 && barcode.GetArtModuleWidth() > 0d)
                {
                    topTextArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetArtModuleWidth());
                }
                if (barcode.GetHideText())
                {
                    topTextArea.Width += (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth);
                }

                // The bottom text box always starts at the symbol width and never uses the art
                // module width.
                var bottomTextArea = SKSize.Empty;
                bottomTextArea.Width = (float)symbolSize.GetX();
                if (barcode.GetHideText())
                {
                    bottomTextArea.Width += (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth);
                }

                var topTextRect = SKSize.Empty;
                var bottomTextRect = SKSize.Empty;
                // A single paint is shared by texts, modules, marks and boxes, and each step sets
                // only the properties it needs. Order therefore matters: drawText leaves its
                // typeface, size and colour on the paint, and the module colour is set only after
                // the upper texts are drawn.
                using (var paint = new SKPaint())
                {
                    if (barcode.GetData() != null && barcode.GetData().Length > 0)
                    {
                        topTextRect = MeasureTextInches(barcode.GetData(), barcode.GetLogoTypeface(), barcode.GetFontSize(), barcode.GetReversed(), topTextArea.Width, barcode.GetForceUppercase());
                    }

                    string humanReadableText = null;
                    if (barcode.GetLogoText() != null && barcode.GetLogoText().Trim() != string.Empty)
                    {
                        humanReadableText = barcode.GetLogoText();
                    }
                    else
                    {
                        humanReadableText = barcode.RenderedText;
                    }

                    if (barcode.GetShowBorder() && humanReadableText != null && humanReadableText.Length > 0)
                    {
                        bottomTextRect = MeasureTextInches(humanReadableText, barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), bottomTextArea.Width, false);
                    }

                    // First translation, to the corner inside the quiet zones: point plus the left
                    // and top quiet zones, converted to device units with ScaleToInt. Later text
                    // and symbol coordinates are relative to this corner until the second
                    // translation.
                    SKPoint startPoint = point;
                    startPoint.X += (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetQuietZone().Left);
                    startPoint.Y += (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetQuietZone().Top);
                    canvas.Translate((float)UnitConverter2.ScaleToInt(startPoint.X, dpi), (float)UnitConverter2.ScaleToInt(startPoint.Y, dpi));

                    // Visible text starts right of the corner by the right margin plus the bearer
                    // width. Hidden text keeps origin 0 and gets that amount as an offset, which
                    // drawText adds to the box width instead.
                    float textOffset = 0;
                    SKPoint textOrigin = SKPoint.Empty;
                    if (!barcode.GetHideText())
                    {
                        textOrigin.X += (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth);
                    }
                    else
                    {
                        textOffset = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth);
                    }

                    // Width of a data text block placed left of the symbol; the second translation
                    // pushes the symbol right by this amount.
                    float leftTextWidth = 0;
                    if (topTextRect != SKSize.Empty)
                    {
                        if (barcode.GetArtModuleWidth() > 0d || barcode.GetArtModuleHeight() > 0d)
                        {
                            // Left placement starts the text at x 0 and uses the art width, when
                            // set, as both box width and symbol shift.
                            if (barcode.GetPlacement() == Placement.Left)
                            {
                                textOrigin.X = 0;
                                if (barcode.GetArtModuleWidth() > 0d)
                                {
                                    topTextArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetArtModuleWidth());
                                }
                                leftTextWidth = topTextArea.Width;
                            }
                            else if (barcode.GetPlacement() == Placement.Right)
                            {
                                // Right placement starts the text past both text margins, two
                                // bearer widths and the symbol. Margins of 0.1 each, no bearer and
                                // a 1.2-inch symbol start it at 1.4.
                                textOrigin.X = (float)(UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Left + barcode.GetTextMargin().Right + bearerWidth * 2d) + symbolSize.GetX());
                                if (barcode.GetArtModuleWidth() > 0d)
                                {
                                    topTextArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetArtModuleWidth());
                                }
                            }
                            else if (barcode.GetPlacement() == Placement.Top)
                            {
                                // Top and Bottom placement drop the hidden-text offset so the text
                                // box is exactly the art width.
                                if (barcode.GetHideText())
                                {
                                    textOffset = 0;
                                }
                                if (barcode.GetArtModuleWidth() > 0d)
                                {
                                    topTextArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetArtModuleWidth());
                                }
                            }
                            else if (barcode.GetPlacement() == Placement.Bottom)
                            {
                                if (barcode.GetHideText())
                                {
                                    textOffset = 0;
                                }
                                if (barcode.GetArtModuleWidth() > 0d)
                                {
                                    topTextArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetArtModuleWidth());
                                }
                                // Bottom placement puts the text at the symbol height plus the
                                // bottom margin. This is measured from the quiet-zone corner,
                                // because the symbol has not been moved down yet.
                                textOrigin.Y = (float)symbolSize.GetY() + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Bottom);
                            }
                        }
                        else if (barcode.GetTopAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605520)))
                        {
                            // Without art sizing, a top alignment starting with the second prefix
                            // also moves the data text below the symbol.
                            textOrigin.Y = (float)symbolSize.GetY() + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Bottom);
                        }

                        // Data text uses the logo typeface and colour, GetReversed as antialias,
                        // GetDrawBorder as underline and GetMirror as strikeout. fitToWidth is
                        // false, so it is not cut to the box width.
                        drawText(barcode.GetData(), canvas, paint, barcode.GetLogoTypeface(), barcode.GetLogoColor(), barcode.GetFontSize(), barcode.GetReversed(), barcode.GetTopAlignment(), dpi,
                            topTextArea, textOrigin, textOffset, false, barcode.GetDrawBorder(), barcode.GetMirror());
                        // Restores the hidden-text offset, which the Top and Bottom branches may
                        // have zeroed, before the bottom text uses it.
                        textOffset = barcode.GetHideText() ? (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth) : 0f;
                    }

                    // Bottom text whose alignment starts with the first prefix is drawn now,
                    // before the symbol is moved down. ISBT 128, supplemented UPC/EAN with below
                    // text, and plain text each take their own routine.
                    if (bottomTextRect != SKSize.Empty && barcode.GetBottomAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                    {
                        if (barcode.GetSymbology() == Symbology.Isbt128 || barcode.GetSymbology() == Symbology.Isbt128DataMatrix)
                        {
                            DrawAIText(canvas, paint, textOrigin, bottomTextArea, textOffset, new SKSize((float)symbolSize.GetX(), (float)symbolSize.GetY()), dpi);
                        }
                        else if (barcode.HasSupplement && barcode.GetShowBelowText())
                        {
                            drawTextUpcEanAbove(canvas, paint, new SKSize((float)symbolSize.GetX(), (float)symbolSize.GetY()), widthModScaler, heightModScaler, dpi);
                        }
                        else
                        {
                            drawText(humanReadableText, canvas, paint, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi,
                                bottomTextArea, textOrigin, textOffset, true, barcode.GetDrawFinder(), barcode.GetUseInverse());
                        }
                    }

                    // Recomputes the upper band exactly as ComputeLayoutSize does but without
                    // scale. Its height sets how far down the symbol must move to clear the text
                    // drawn above.
                    float textZone = 0;
                    bool topTextAbove = false;
                    if (topTextRect != SKSize.Empty)
                    {
                        if (barcode.GetArtModuleWidth() > 0d || barcode.GetArtModuleHeight() > 0d)
                        {
                            if (barcode.GetPlacement() == Placement.Top)
                            {
                                topTextAbove = true;
                                if (barcode.GetArtModuleHeight() > 0d)
                                {
                                    textZone = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetArtModuleHeight());
                                }
                                else
                                {
                                    textZone = topTextRect.Height;
                                }
                            }
                        }
                        else if (barcode.GetTopAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                        {
                            topTextAbove = true;
                            textZone = topTextRect.Height;
                        }
                    }

                    if (bottomTextRect != SKSize.Empty)
                    {
                        if (barcode.GetBottomAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                        {
                            if (topTextAbove)
                            {
                                textZone = Math.Max(textZone, bottomTextRect.Height);
                            }
                            else
                            {
                                textZone = bottomTextRect.Height;
                            }
                        }
                    }

                    // Second translation, to the symbol's top-left: LeftEdge plus any left text
                    // block across, and the upper band plus the top margin down. A band of 0.2
                    // with a 0.05 margin moves the symbol down 0.25 inch.
                    float offsetX = (float)barcode.LeftEdge + leftTextWidth;
                    float offsetY = textZone;
                    if (textZone > 0)
                    {
                        offsetY += (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Top);
                    }
                    canvas.Translate((float)UnitConverter2.ScaleToInt(offsetX, dpi), (float)UnitConverter2.ScaleToInt(offsetY, dpi));

                    // From here module coordinates are in symbol space. The stretch is undone
                    // after the finders and DIN mark, before bearer bars and ITF marks, which use
                    // unstretched sizes.
                    if (barcodeSize != SKSize.Empty)
                    {
                        canvas.Scale(widthModScaler, heightModScaler);
                    }

                    // A Bottom logo, the base64 image in GetNote, is painted before the modules so
                    // the modules cover it. A Top logo is painted after them.
                    if (!string.IsNullOrEmpty(props.GetNote()) && props.GetLogoPosition() == LogoPosition.Bottom)
                    {
                        drawLogoOnImg(canvas, props, new SKSize((float)symbolSize.GetX(), (float)symbolSize.GetY()), dpi);
                    }

                    // Modules are filled without antialiasing in the text colour. Shaped QR
                    // modules and finders switch antialiasing on according to GetReversed.
                    paint.IsAntialias = false;
                    paint.IsStroke = false;
                    paint.Color = barcode.GetTextColor();

                    SKBitmap image = null;
                    SKShader imageShader = null;
                    // A non-empty GetTitle is decoded from base64 into a bitmap that tiles as a
                    // repeating shader across every module drawn with the shared paint. Both
                    // objects are disposed after the ITF marks.
                    if (!string.IsNullOrEmpty(barcode.GetTitle()))
                    {
                        try
                        {
                            image = SKBitmap.Decode(System.Convert.FromBase64String(barcode.GetTitle()));
                            imageShader = SKShader.CreateBitmap(image, SKShaderTileMode.Repeat, SKShaderTileMode.Repeat);
                            paint.Shader = imageShader;
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                    }

                    // Zebra shapes on matrix symbologies merge runs of modules: ZebraVertical uses
                    // direction 1, which joins vertically, and ZebraHorizontal uses direction 2,
                    // which joins horizontally.
                    bool combineModules = false;
                    byte layerCount = 1;

                    if (barcode.GetArtModuleShape() == ArtModuleShape.ZebraHorizontal || barcode.GetArtModuleShape() == ArtModuleShape.ZebraVertical)
                    {
                        if (BarcodeSettings.IsMatrixSymbology(barcode.GetSymbology()))
                        {
                            combineModules = true;
                        }
                    }

                    if (barcode.GetArtModuleShape() == ArtModuleShape.ZebraVertical)
                    {
                        layerCount = 1;
                    }

                    if (barcode.GetArtModuleShape() == ArtModuleShape.ZebraHorizontal)
                    {
                        layerCount = 2;
                    }

                    BoundingBox firstModule;
                    if (barcode.GetCanvas().bes().Count <= 0)
                    {
                        firstModule = default(BoundingBox);
                    }
                    else
                    {
                        firstModule = barcode.GetCanvas().bes()[0];
                    }
                    // The first box's size in pixels serves as the module unit for the QR finder
                    // tests and finder shapes below.
                    firstModule.SetWidth(firstModule.GetWidth() * dpi);
                    firstModule.SetHeight(firstModule.GetHeight() * dpi);

                    bool drawFinders = false;
                    List<BoundingBox> barcodeDataPoints;
                    // Merging applies to zebra shapes, or to MergeModules with square modules and
                    // finders on matrix symbologies other than MaxiCode, DotCode, Pharmacode2D,
                    // JABCode and Ultracode, whose per-box values must stay separate. Every other
                    // case draws the boxes as they are.
                    if (combineModules)
                    {
                        barcodeDataPoints = CombineModules(barcode.GetCanvas().bes(), layerCount);
                    }
                    else if (MergeModules && BarcodeSettings.IsMatrixSymbology(barcode.GetSymbology()) &&
                        barcode.GetArtModuleShape() == ArtModuleShape.Square && barcode.GetArtFinderShape() == ArtFinderShape.Square &&
                        barcode.GetSymbology() != Symbology.MaxiCode && barcode.GetSymbology() != Symbology.DotCode &&
                        barcode.GetSymbology() != Symbology.Pharmacode2D && barcode.GetSymbology() != Symbology.JABCode &&
                        barcode.GetSymbology() != Symbology.Ultracode)
                    {
                        // Both merge orders are tried, vertical then horizontal and the reverse,
                        // and the one with fewer rectangles is kept. On a tie the horizontal-first
                        // list wins.
                        List<BoundingBox> verticalFirst = CombineModules(CombineModules(barcode.GetCanvas().bes(), 1), 2);
                        List<BoundingBox> horizontalFirst = CombineModules(CombineModules(barcode.GetCanvas().bes(), 2), 1);
                        barcodeDataPoints = verticalFirst.Count < horizontalFirst.Count ? verticalFirst : horizontalFirst;
                    }
                    else
                    {
                        barcodeDataPoints = barcode.GetCanvas().bes();
                    }

                    // Each box becomes pixels by multiplying its inch values by dpi, so a left
                    // edge of 0.1 at 300 dpi becomes 30.
                    int moduleCount = barcodeDataPoints.Count;
                    SKRect moduleRect = default(SKRect);
                    for (int i = 0; i < moduleCount; i++)
                    {
                        BoundingBox dataPoint = barcodeDataPoints[i];
                        moduleRect.Left = (float)dataPoint.GetLeft() * dpi;
                        moduleRect.Top = (float)dataPoint.GetTop() * dpi;
                        moduleRect.Right = moduleRect.Left + (float)dataPoint.GetWidth() * dpi;
                        moduleRect.Bottom = moduleRect.Top + (float)dataPoint.GetHeight() * dpi;

                        // MaxiCode draws a hexagon only for boxes whose bool value is set; boxes
                        // that are not set leave a gap.
                        if (barcode.GetSymbology() == Symbology.MaxiCode)
                        {
                            if (dataPoint.GetBoolValue())
                            {
                                using (SKPath hexagon = CreateMaxiCodeHexagon(moduleRect, dpi))
                                {
                                    canvas.DrawPath(hexagon, paint);
                                }
                            }
                        }
                        else if ((barcode.GetArtModuleShape() != ArtModuleShape.Square || barcode.GetArtFinderShape() != ArtFinderShape.Square) &&
                            barcode.GetSymbology() == Symbology.QRCode)
                        {
                            // QR with non-square art shapes: antialiasing follows GetReversed so
                            // that curved and slanted shapes render smoothly when it is set.
                            paint.IsAntialias = barcode.GetReversed();

                            //the modules of the 3 finder patterns are drawn later on
                            bool isFinderModule = false;
                            // A module counts as part of a finder when it lies wholly inside the
                            // top-left 8 × 8 module square; or starts inside the rightmost 8
                            // columns and ends within the top 8 rows; or ends inside the left 8
                            // columns with its bottom in the last 8 rows. With 10-pixel modules,
                            // the top-left test needs right and bottom edges under 80.
                            if (moduleRect.Left + moduleRect.Width < 8d * firstModule.GetWidth() && moduleRect.Top + moduleRect.Height < 8d * firstModule.GetHeight())
                            {
                                isFinderModule = true;
                            }
                            else if (moduleRect.Left > symbolSize.GetX() * dpi - 8d * firstModule.GetWidth() && moduleRect.Top + moduleRect.Height < 8d * firstModule.GetHeight())
                            {
                                isFinderModule = true;
                            }
                            else if (moduleRect.Left + moduleRect.Width < 8d * firstModule.GetWidth() && moduleRect.Top + moduleRect.Height > symbolSize.GetY() * dpi - 8d * firstModule.GetHeight())
                            {
                                isFinderModule = true;
                            }

                            // Finder modules are skipped here and replaced by whole finder shapes
                            // after the loop.
                            if (isFinderModule)
                            {
                                drawFinders = true;
                            }
                            else if (barcode.GetArtModuleShape() == ArtModuleShape.Circle)
                            {
                                canvas.DrawOval(moduleRect, paint);
                            }
                            else if (barcode.GetArtModuleShape() == ArtModuleShape.Dot)
                            {
                                // The dot shrinks by 10% of the module size on each side, so a
                                // 10-pixel module gives an 8-pixel oval.
                                moduleRect.Inflate(-moduleRect.Width * 0.1f, -moduleRect.Height * 0.1f);
                                canvas.DrawOval(moduleRect, paint);
                            }
                            else if (barcode.GetArtModuleShape() == ArtModuleShape.RoundRect)
                            {
                                // Corner radii are 20% of the module width and height.
                                canvas.DrawRoundRect(moduleRect, new SKSize(moduleRect.Width * 0.2f, moduleRect.Height * 0.2f), paint);
                            }
                            else if (barcode.GetArtModuleShape() == ArtModuleShape.Diamond)
                            {
                                // The diamond joins the midpoints of the four edges of the module
                                // cell.
                                SKPath diamond = new SKPath();
                                diamond.MoveTo(new SKPoint(moduleRect.MidX, moduleRect.Top));
                                diamond.LineTo(new SKPoint(moduleRect.Right, moduleRect.MidY));
                                diamond.LineTo(new SKPoint(moduleRect.MidX, moduleRect.Bottom));
                                diamond.LineTo(new SKPoint(moduleRect.Left, moduleRect.MidY));
                                diamond.Close();
                                canvas.DrawPath(diamond, paint);
                            }
                            else if (barcode.GetArtModuleShape() == ArtModuleShape.ZebraVertical || barcode.GetArtModuleShape() == ArtModuleShape.ZebraHorizontal)
                            {
                                // Zebra cells shrink by 5% of their size on each side and get
                                // corner radii of half the shorter side. A merged 10 × 40 run
                                // becomes 9 × 36 with radius 4.5, a capsule.
                                moduleRect.Inflate(-moduleRect.Width * 0.05f, -moduleRect.Height * 0.05f);
                                canvas.DrawRoundRect(moduleRect, new SKSize(Math.Min(moduleRect.Width, moduleRect.Height) / 2f, Math.Min(moduleRect.Width, moduleRect.Height) / 2f), paint);
                            }
                            else
                            {
                                canvas.DrawRect(moduleRect, paint);
                            }
                        }
                        else if (barcode.GetSymbology() == Symbology.DotCode)
                        {
                            // DotCode draws only boxes whose bool value is set, as an oval or a
                            // square depending on GetDotCodeShape.
                            if (dataPoint.GetBoolValue())
                            {
                                if (barcode.GetDotCodeShape() == DotCodeShape.Circle)
                                {
                                    canvas.DrawOval(moduleRect, paint);
                                }
                                else
                                {
                                    canvas.DrawRect(moduleRect, paint);
                                }
                            }
                        }
                        else if ((barcode.GetSymbology() == Symbology.Pharmacode2D && dataPoint.GetUintValue() > 0u) ||
                            barcode.GetSymbology() == Symbology.JABCode || barcode.GetSymbology() == Symbology.Ultracode)
                        {
                            // Pharmacode2D boxes with a non-zero value, and every JABCode and
                            // Ultracode box, are filled with their own colour from GetUintValue.
                            // They use a separate paint, so the shared paint's shader and colour
                            // do not apply to them.
                            using (var colorPaint = new SKPaint())
                            {
                                colorPaint.Style = SKPaintStyle.Fill;
                                colorPaint.Color = new SKColor(dataPoint.GetUintValue());
                                canvas.DrawRect(moduleRect, colorPaint);
                            }
                        }
                        else
                        {
                            // All other symbologies fill each box as a plain rectangle with the
                            // shared paint, shader included.
                            canvas.DrawRect(moduleRect, paint);
                        }
                    }

                    //finally draw the 3 functional modules
                    if (drawFinders)
                    {
                        // Three corner finders: an outer ring stroked one module wide, inset half
                        // a module so its outer edge lands on the 7-module border, then a filled
                        // 3-module centre starting 2 modules in. With 10-pixel modules the ring
                        // rectangle spans 5 to 65 and the centre spans 20 to 50.
                        paint.IsAntialias = barcode.GetReversed();
                        bool wasStroke = paint.IsStroke;
                        // The module width is used in both directions, so the finder geometry
                        // assumes square modules.
                        float moduleWidth = (float)firstModule.GetWidth();
                        float symbolWidth = (float)symbolSize.GetX() * dpi;
                        float symbolHeight = (float)symbolSize.GetY() * dpi;

                        paint.IsStroke = true;
                        paint.StrokeWidth = moduleWidth;
                        DrawFinderShape(canvas, new SKRect(moduleWidth / 2f, moduleWidth / 2f, moduleWidth * 6.5f, moduleWidth * 6.5f), paint);
                        DrawFinderShape(canvas, new SKRect(symbolWidth - moduleWidth * 6.5f, moduleWidth / 2f, symbolWidth - moduleWidth / 2f, moduleWidth * 6.5f), paint);
                        DrawFinderShape(canvas, new SKRect(moduleWidth / 2f, symbolHeight - moduleWidth * 6.5f, moduleWidth * 6.5f, symbolHeight - moduleWidth / 2f), paint);

                        paint.IsStroke = false;
                        paint.StrokeWidth = 0f;
                        DrawFinderShape(canvas, new SKRect(moduleWidth * 2f, moduleWidth * 2f, moduleWidth * 5f, moduleWidth * 5f), paint);
                        DrawFinderShape(canvas, new SKRect(symbolWidth - moduleWidth * 5f, moduleWidth * 2f, symbolWidth - moduleWidth * 2f, moduleWidth * 5f), paint);
                        DrawFinderShape(canvas, new SKRect(moduleWidth * 2f, symbolHeight - moduleWidth * 5f, moduleWidth * 5f, symbolHeight - moduleWidth * 2f), paint);
                        // The earlier stroke setting is restored so the following drawing steps
                        // start as before.
                        paint.IsStroke = wasStroke;
                    }

                    paint.IsAntialias = false;

                    if (barcode.GetSymbology() == Symbology.MaxiCode)
                    {
                        // The MaxiCode bullseye is drawn over the hexagons, still inside the
                        // stretched coordinate space.
                        ovalStance(canvas, paint, dpi);
                    }

                    if (barcode.GetSymbology() == Symbology.DINSpecQRCode || barcode.GetSymbology() == Symbology.DINSpecDataMatrix)
                    {
                        // DIN Spec symbologies get an extra filled triangle built by
                        // BarcodeDINSpecQRCode near the bottom-right corner.
                        canvas.DrawPath(BarcodeDINSpecQRCode(ref barcode, dpi), paint);
                    }

                    //scale back in case we used a different width/height
                    if (barcodeSize != SKSize.Empty)
                    {
                        canvas.Scale(1f / widthModScaler, 1f / heightModScaler);
                    }

                    // Bearer bars are stroked in unstretched space, with stroke width equal to the
                    // bearer width in pixels, from left of the symbol by the left margin plus
                    // bearer to right of it by the right margin plus bearer.
                    if (barcode.HasBearerBar)
                    {
                        double borderWidth = UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBearerBarWidth());
                        paint.IsAntialias = false;
                        paint.IsStroke = true;
                        paint.StrokeWidth = (float)UnitConverter2.ScaleToInt(borderWidth, dpi);

                        // The rectangle is inset by half the stroke, because a stroke is centred
                        // on its path; this keeps the bar's outer edge on the intended boundary.
                        float prt = paint.StrokeWidth / 2f;
                        SKRect bearerBorder = new SKRect(prt - UnitConverter2.ScaleToInt(UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Left + bearerWidth), dpi), prt,
                            UnitConverter2.ScaleToInt((float)(symbolSize.GetX() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth)), dpi) - prt,
                            UnitConverter2.ScaleToInt((float)(symbolSize.GetY() - borderWidth), dpi) + prt);

                        if (barcode.GetBearerBar() == BearerBarStyle.Frame)
                        {
                            canvas.DrawRect(bearerBorder, paint);
                        }
                        else if (barcode.GetBearerBar() == BearerBarStyle.HorizontalRules)
                        {
                            // Horizontal rules reach half a stroke past each side of the
                            // rectangle, so they span the full outer width that a frame would
                            // cover.
                            canvas.DrawLine(bearerBorder.Left - prt, bearerBorder.Top, bearerBorder.Right + prt, bearerBorder.Top, paint);
                            canvas.DrawLine(bearerBorder.Left - prt, bearerBorder.Bottom, bearerBorder.Right + prt, bearerBorder.Bottom, paint);
                        }
                    }

                    // ITF-14 marks are groups of long-short-long bars, one group beside each side
                    // of the symbol, each bar centred vertically by (symbol height − bar height) /
                    // 2.
                    if (barcode.GetSymbology() == Symbology.Itf14)
                    {
                        if (barcode.GetItfHmarkTop() != ItfHmark.None || barcode.GetItfHmarkBottom() != ItfHmark.None)
                        {
                            // When GetUseHmarkBorder is set, each fixed size is snapped with
                            // RoundToUnit for the unit and dpi, so the bars land on whole device
                            // units.
                            float hmarkOffset = 0.11811024f;
                            if (barcode.GetUseHmarkBorder())
                            {
                                hmarkOffset = (float)UnitConverter2.RoundToUnit(hmarkOffset, barcode.GetUnit(), dpi);
                            }

                            float hmarkWidth = 0.031496063f;
                            if (barcode.GetUseHmarkBorder())
                            {
                                hmarkWidth = (float)UnitConverter2.RoundToUnit(hmarkWidth, barcode.GetUnit(), dpi);
                            }

                            float hmarkLongHeight = 0.39370078f;
                            if (barcode.GetUseHmarkBorder())
                            {
                                hmarkLongHeight = (float)UnitConverter2.RoundToUnit(hmarkLongHeight, barcode.GetUnit(), dpi);
                            }

                            float hmarkShortHeight = 0.03937008f;
                            if (barcode.GetUseHmarkBorder())
                            {
                                hmarkShortHeight = (float)UnitConverter2.RoundToUnit(hmarkShortHeight, barcode.GetUnit(), dpi);
                            }

                            if (barcode.GetItfHmarkTop() != ItfHmark.None)
                            {
                                // The gap comes from the integer value of the ItfHmark setting
                                // divided by 10 and then by 25.4; a value of 20 gives about
                                // 0.0787.
                                float hmarkGap = (int)barcode.GetItfHmarkTop() / 10f / 25.4f;
                                if (barcode.GetUseHmarkBorder())
                                {
                                    hmarkGap = (float)UnitConverter2.RoundToUnit(hmarkGap, barcode.GetUnit(), dpi);
                                }

                                //Left marks (long, short, long)
                                paint.IsStroke = false;
                                paint.IsAntialias = false;
                                // First long bar of the left group: hmarkOffset from the symbol's
                                // left edge, shifted back by the margin plus bearer.
                                SKRect hmarkRect = new SKRect(
                                    (float)UnitConverter2.ScaleToInt(hmarkOffset - (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Left + bearerWidth), dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkLongHeight) / 2d, dpi),
                                    (float)UnitConverter2.ScaleToInt(hmarkOffset - (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth) + hmarkWidth, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkLongHeight) / 2d + hmarkLongHeight, dpi));
                                canvas.DrawRect(hmarkRect, paint);

                                // Short bar, immediately after the first long bar and spanning the
                                // gap.
                                hmarkRect = new SKRect(
                                    (float)UnitConverter2.ScaleToInt(hmarkOffset + hmarkWidth - (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Left + bearerWidth), dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkShortHeight) / 2d, dpi),
                                    (float)UnitConverter2.ScaleToInt(hmarkOffset + hmarkWidth - (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth) + hmarkGap, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkShortHeight) / 2d + hmarkShortHeight, dpi));
                                canvas.DrawRect(hmarkRect, paint);

                                hmarkRect = new SKRect(
                                    (float)UnitConverter2.ScaleToInt(hmarkOffset + hmarkWidth + hmarkGap - (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Left + bearerWidth), dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkLongHeight) / 2d, dpi),
                                    (float)UnitConverter2.ScaleToInt(hmarkOffset + hmarkWidth + hmarkGap - (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth) + hmarkWidth, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkLongHeight) / 2d + hmarkLongHeight, dpi));
                                canvas.DrawRect(hmarkRect, paint);
                            }

                            if (barcode.GetItfHmarkBottom() != ItfHmark.None)
                            {
                                float hmarkGap = (int)barcode.GetItfHmarkBottom() / 10f / 25.4f;
                                if (barcode.GetUseHmarkBorder())
                                {
                                    hmarkGap = (float)UnitConverter2.RoundToUnit(hmarkGap, barcode.GetUnit(), dpi);
                                }

                                //Right marks (long, short, long)
                                paint.IsStroke = false;
                                paint.IsAntialias = false;
                                // Right group, mirrored from the symbol's right edge: long bar,
                                // short bar across the gap, then the final long bar ending
                                // hmarkOffset from the right.
                                SKRect hmarkRect = new SKRect(
                                    (float)UnitConverter2.ScaleToInt(symbolSize.GetX() + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Left + bearerWidth) - hmarkOffset - hmarkWidth * 2f - hmarkGap, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkLongHeight) / 2d, dpi),
                                    (float)UnitConverter2.ScaleToInt(symbolSize.GetX() + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth) - hmarkOffset - hmarkWidth * 2f - hmarkGap + hmarkWidth, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkLongHeight) / 2d + hmarkLongHeight, dpi));
                                canvas.DrawRect(hmarkRect, paint);

                                hmarkRect = new SKRect(
                                    (float)UnitConverter2.ScaleToInt(symbolSize.GetX() + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Left + bearerWidth) - hmarkOffset - hmarkWidth - hmarkGap, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkShortHeight) / 2d, dpi),
                                    (float)UnitConverter2.ScaleToInt(symbolSize.GetX() + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth) - hmarkOffset - hmarkWidth - hmarkGap + hmarkGap, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkShortHeight) / 2d + hmarkShortHeight, dpi));
                                canvas.DrawRect(hmarkRect, paint);

                                hmarkRect = new SKRect(
                                    (float)UnitConverter2.ScaleToInt(symbolSize.GetX() + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Left + bearerWidth) - hmarkOffset - hmarkWidth, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkLongHeight) / 2d, dpi),
                                    (float)UnitConverter2.ScaleToInt(symbolSize.GetX() + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right + bearerWidth) - hmarkOffset - hmarkWidth + hmarkWidth, dpi),
                                    (float)UnitConverter2.ScaleToInt((symbolSize.GetY() - hmarkLongHeight) / 2d + hmarkLongHeight, dpi));
                                canvas.DrawRect(hmarkRect, paint);
                            }
                        }
                    }

                    // The shader is detached from the paint before it and its bitmap are disposed,
                    // so the texts drawn afterwards use the plain colour.
                    if (!string.IsNullOrEmpty(barcode.GetTitle()))
                    {
                        paint.Shader = null;
                        if (imageShader != null)
                        {
                            imageShader.Dispose();
                        }

                        if (image != null)
                        {
                            image.Dispose();
                        }
                    }

                    paint.IsStroke = false;

                    // A Top logo is painted after everything else in the symbol area, so it covers
                    // the modules.
                    if (!string.IsNullOrEmpty(props.GetNote()) && props.GetLogoPosition() == LogoPosition.Top)
                    {
                        drawLogoOnImg(canvas, props, new SKSize((float)symbolSize.GetX(), (float)symbolSize.GetY()), dpi);
                    }

                    if (barcode.GetSymbology() == Symbology.SwissQRCode)
                    {
                        // The Swiss QR footer is drawn centred on the symbol after the modules, so
                        // it covers them.
                        DrawSwissQRFooter(canvas, new SKSize((float)symbolSize.GetX(), (float)symbolSize.GetY()), dpi);
                    }

                    // Moves the text origin to the symbol's bottom-left, relative to the
                    // translated canvas. Hidden text moves back by LeftEdge, which the second
                    // translation had added.
                    textOrigin.X = 0;

                    if (barcode.GetHideText())
                    {
                        textOrigin.X -= (float)barcode.LeftEdge;
                    }

                    // Lower text starts at the symbol height; the bottom margin is added only when
                    // bottom text is actually drawn.
                    textOrigin.Y = (float)symbolSize.GetY();

                    // Bottom text whose alignment starts with the second prefix is drawn now, with
                    // the same three routines used for text above.
                    if (bottomTextRect != SKSize.Empty && barcode.GetBottomAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605520)))
                    {
                        textOrigin.Y += (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Bottom);

                        if (barcode.GetSymbology() == Symbology.Isbt128 || barcode.GetSymbology() == Symbology.Isbt128DataMatrix)
                        {
                            DrawAIText(canvas, paint, textOrigin, bottomTextArea, textOffset, new SKSize((float)symbolSize.GetX(), (float)symbolSize.GetY()), dpi);
                        }
                        else if (barcode.HasSupplement && barcode.GetShowBelowText())
                        {
                            drawTextUpcEan(canvas, paint, new SKSize((float)symbolSize.GetX(), (float)symbolSize.GetY()), widthModScaler, heightModScaler, dpi);
                        }
                        else
                        {
                            drawText(humanReadableText, canvas, paint, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi,
                                bottomTextArea, textOrigin, textOffset, true, barcode.GetDrawFinder(), barcode.GetUseInverse());
                        }
                    }
                } //using (var paint = new SKPaint())
            }
        }
        // Reset even when nothing was drawn, so a merge request never carries over to the next
        // call.
        MergeModules = false;
    }

    /// <summary>
    /// Fills or strokes rect according to the caller's paint, in the shape chosen by
    /// GetArtFinderShape; any finder shape other than Square, Circle and RoundRect draws nothing.
    /// Round corners take 20% of the width and height.
    /// </summary>
    private void DrawFinderShape(SKCanvas canvas, SKRect rect, SKPaint paint)
    {
        if (barcode.GetArtFinderShape() == ArtFinderShape.Square)
        {
            canvas.DrawRect(rect, paint);
        }
        else if (barcode.GetArtFinderShape() == ArtFinderShape.Circle)
        {
            canvas.DrawOval(rect, paint);
        }
        else if (barcode.GetArtFinderShape() == ArtFinderShape.RoundRect)
        {
            canvas.DrawRoundRect(rect, new SKSize(rect.Width * 0.2f, rect.Height * 0.2f), paint);
        }
    }

    //Draws the bullseye of a MaxiCode symbol
    private void ovalStance(SKCanvas canvas, SKPaint pnt, float dpi)
    {
        // Base hexagon width and height in inches; hexC is the vertical rise of each slanted
        // hexagon edge, derived from half the width.
        float hexWidth = 0.03464567f;
        float hexHeight = 0.040157482f;
        float hexC = hexWidth / 2f * (float)Math.Sin(0.5235987755982988);

        // With GetShowLogoBorder at 200/203 or 300/305 dpi, fixed sizes replace the computed ones,
        // so the bullseye matches the fixed-pixel hexagons drawn by CreateMaxiCodeHexagon.
        if (barcode.GetShowLogoBorder())
        {
            if (dpi == 200 || dpi == 203)
            {
                hexWidth = 0.03444882f;
                hexHeight = 0.03937008f;
                hexC = 0.00984252f;
            }
            else if (dpi == 300 || dpi == 305)
            {
                hexWidth = 0.032795276f;
                hexHeight = 0.03937008f;
                hexC = 0.00984252f;
            }
        }

        // Bullseye centre: 14.5 hexagon widths across, and 8.5 hexagon heights plus 8 flat sides
        // down.
        float hexFlat = hexHeight - 2f * hexC;
        float centerY = 8.5f * hexHeight + 8f * hexFlat;
        float centerX = 14.5f * hexWidth;

        pnt.IsStroke = true;
        // Rings are stroked, and each ring's rectangle is shrunk on every side by exactly half the
        // stroke width, so the stroke's outer edge sits on the ring's nominal diameter.
        pnt.StrokeWidth = (float)UnitConverter2.ScaleToInt(0.026377953588962555, dpi);

        SKSize offSetSize = new SKSize((float)(-UnitConverter2.ScaleToInt(0.013188976794481277, dpi)), (float)(-UnitConverter2.ScaleToInt(0.013188976794481277, dpi)));
        // Each ring's rectangle starts at the centre minus half its diameter; the outer constant
        // is half of the following diameter, so the ring is centred.
        SKPoint ringOrigin = new SKPoint((float)UnitConverter2.ScaleToInt(centerX - 0.1523622f, dpi), (float)UnitConverter2.ScaleToInt(centerY - 0.1523622f, dpi));
        SKRect drawOvalRect = new SKRect(ringOrigin.X, ringOrigin.Y,
              ringOrigin.X + UnitConverter2.ScaleToInt(0.30472439527511597, dpi),
              ringOrigin.Y + UnitConverter2.ScaleToInt(0.30472439527511597, dpi));
        drawOvalRect.Inflate(offSetSize);
        canvas.DrawOval(drawOvalRect, pnt);

        ringOrigin.X = (float)UnitConverter2.ScaleToInt(centerX - 0.0996063f, dpi);
        ringOrigin.Y = (float)UnitConverter2.ScaleToInt(centerY - 0.0996063f, dpi);
        drawOvalRect = new SKRect(ringOrigin.X, ringOrigin.Y,
             ringOrigin.X + UnitConverter2.ScaleToInt(0.19921259582042694, dpi),
             ringOrigin.Y + UnitConverter2.ScaleToInt(0.19921259582042694, dpi));
        drawOvalRect.Inflate(offSetSize);
        canvas.DrawOval(drawOvalRect, pnt);

        ringOrigin.X = (float)UnitConverter2.ScaleToInt(centerX - 0.046456695f, dpi);
        ringOrigin.Y = (float)UnitConverter2.ScaleToInt(centerY - 0.046456695f, dpi);
        drawOvalRect = new SKRect(ringOrigin.X, ringOrigin.Y,
             ringOrigin.X + UnitConverter2.ScaleToInt(0.09291338920593262, dpi),
             ringOrigin.Y + UnitConverter2.ScaleToInt(0.09291338920593262, dpi));
        drawOvalRect.Inflate(offSetSize);
        canvas.DrawOval(drawOvalRect, pnt);
    }

    //Creates the hexagon path of a MaxiCode module
    private SKPath CreateMaxiCodeHexagon(SKRect rect, float dpi)
    {
        float hexWidth = 0.03464567f;
        float hexHeight = 0.040157482f;
        float offsetX = 0f;
        float offsetY = 0f;

        if (barcode.GetShowLogoBorder())
        {
            // With GetShowLogoBorder at 300/305 and 200/203 dpi, a fixed pixel outline anchored at
            // the rounded corner is used so that edges fall on whole pixels. The 300-dpi shape
            // spans 1 to 10 pixels across and 1 to 11 down; the 200-dpi shape spans 1 to 7 and 1
            // to 8.
            float left = (float)Math.Round((double)rect.Left, 0, MidpointRounding.AwayFromZero);
            float top = (float)Math.Round((double)rect.Top, 0, MidpointRounding.AwayFromZero);
            if (dpi == 300f || dpi == 305f)
            {
                SKPath path300 = new SKPath();
                path300.MoveTo(left + 4f, top + 1f);
                path300.LineTo(left + 6f, top + 1f);
                path300.LineTo(left + 10f, top + 4f);
                path300.LineTo(left + 10f, top + 8f);
                path300.LineTo(left + 6f, top + 11f);
                path300.LineTo(left + 4f, top + 11f);
                path300.LineTo(left + 1f, top + 8f);
                path300.LineTo(left + 1f, top + 4f);
                path300.Close();
                return path300;
            }

            if (dpi == 200f || dpi == 203f)
            {
                SKPath path200 = new SKPath();
                path200.MoveTo(left + 3f, top + 1f);
                path200.LineTo(left + 4f, top + 1f);
                path200.LineTo(left + 7f, top + 4f);
                path200.LineTo(left + 7f, top + 5f);
                path200.LineTo(left + 4f, top + 8f);
                path200.LineTo(left + 3f, top + 8f);
                path200.LineTo(left + 1f, top + 6f);
                path200.LineTo(left + 1f, top + 3f);
                path200.Close();
                return path200;
            }

            // At any other dpi the flag picks smaller hexagon sizes plus an offset that centres
            // them in the cell, with one set below 200 dpi and another above.
            if (dpi < 200f)
            {
                hexWidth = 0.029527562f;
                hexHeight = 0.034448817f;
                offsetX = 0.0049212603f;
                offsetY = 0.00492126f;
            }
            else
            {
                hexWidth = 0.029515749f;
                hexHeight = 0.0328084f;
                offsetX = 0.0032795276f;
                offsetY = 0.0032808399f;
            }
        }

        // Pointy-top hexagon: top vertex at mid-width, two right vertices, bottom vertex, two left
        // vertices. hexFlat is the straight side, so top to bottom spans exactly hexHeight.
        float hexC = hexWidth / 2f * (float)Math.Sin(0.5235987755982988);
        float hexFlat = hexHeight - 2f * hexC;
        SKPath path = new SKPath();
        // Vertices are offsets in inches from the cell's pixel corner, each converted by
        // ScaleToInt at dpi.
        path.MoveTo(rect.Left + UnitConverter2.ScaleToInt(offsetX + hexWidth / 2f, dpi), rect.Top + UnitConverter2.ScaleToInt(offsetY, dpi));
        path.LineTo(rect.Left + UnitConverter2.ScaleToInt(offsetX + hexWidth, dpi), rect.Top + UnitConverter2.ScaleToInt(offsetY + hexC, dpi));
        path.LineTo(rect.Left + UnitConverter2.ScaleToInt(offsetX + hexWidth, dpi), rect.Top + UnitConverter2.ScaleToInt(offsetY + hexFlat + hexC, dpi));
        path.LineTo(rect.Left + UnitConverter2.ScaleToInt(offsetX + hexWidth / 2f, dpi), rect.Top + UnitConverter2.ScaleToInt(offsetY + hexFlat + 2f * hexC, dpi));
        path.LineTo(rect.Left + UnitConverter2.ScaleToInt(offsetX, dpi), rect.Top + UnitConverter2.ScaleToInt(offsetY + hexFlat + hexC, dpi));
        path.LineTo(rect.Left + UnitConverter2.ScaleToInt(offsetX, dpi), rect.Top + UnitConverter2.ScaleToInt(offsetY + hexC, dpi));
        path.Close();
        return path;
    }

    /// <summary>
    /// Returns the longest prefix of text whose glyph-bounds width fits maxwidth, dropping one
    /// trailing character per recursive call. If only one character is left and it still does not
    /// fit, the result is empty. fontSize is a pixel TextSize here, not points. If only three
    /// characters of ABCDE fit, two calls remove E and D and ABC is returned.
    /// </summary>
    private string GetTextToLength(string text, bool antiAlias, SKTypeface typeface, float fontSize, float maxwidth)
    {
        string val;

        using (var pnt = new SKPaint())
        {
            pnt.SubpixelText = true;
            pnt.IsAntialias = antiAlias;
            pnt.Color = SKColors.Black;
            pnt.Typeface = typeface;
            pnt.TextSize = fontSize;

            SKRect textSize = new SKRect();
            pnt.MeasureText(text, ref textSize);
            if (textSize.Width <= maxwidth)
            {
                val = text;
            }
            else if (text.Length == 1)
            {
                val = string.Empty;
            }
            else
            {
                val = GetTextToLength(text.Substring(0, text.Length - 1), antiAlias, typeface, fontSize, maxwidth);
            }
        }
        return val;
    }

    /// <summary>
    /// Draws value in a box at origin, with width size.Width plus xOffsetTextLeftPadding; all
    /// values are inches converted through ScaleToInt at dpi. Alignment names containing one
    /// looked-up string go to DrawJustifiedText, and the rest go through RichTextLayout. It
    /// overwrites the shared paint's typeface, size, colour and antialias flag, and any exception
    /// is swallowed, leaving no text.
    /// </summary>
    private void drawText(string value, SKCanvas canvas, SKPaint pnt, SKTypeface font, SKColor fontColor, float fontSize, bool antiAlias, Alignment alignment, float dpi, SKSize size, SKPoint origin, float xOffsetTextLeftPadding, bool fitToWidth, bool underline, bool strikeout)
    {
        try
        {
            pnt.SubpixelText = true;
            pnt.IsAntialias = antiAlias;
            pnt.Color = fontColor;
            pnt.Typeface = font;
            // Points to inches by dividing by 72, then scaled at dpi: a 9-point font is 0.125
            // inch, scaled at 300 dpi.
            pnt.TextSize = (float)UnitConverter2.ScaleToInt(fontSize / 72f, dpi);

            string textValue = value;
            if (fitToWidth)
            {
                // The fit width includes the left-padding offset, matching the width the text is
                // later drawn into.
                textValue = GetTextToLength(value, antiAlias, font, UnitConverter2.ScaleToInt(fontSize / 72f, dpi), UnitConverter2.ScaleToInt(size.Width + xOffsetTextLeftPadding, dpi));
            }

            if (textValue.Length > 0)
            {
                // When text was cut, its last remaining character is replaced by the looked-up
                // suffix string. ABCDEFG cut to ABCD is drawn as ABC followed by that suffix, and
                // a single remaining character becomes the suffix alone.
                if (textValue != value)
                {
                    if (textValue.Length == 1)
                    {
                        textValue = ResourceStrings.LookupString(641609813);
                    }
                    else
                    {
                        textValue = textValue.Substring(0, textValue.Length - 1) + ResourceStrings.LookupString(641609813);
                    }
                }

                // Alignments whose name contains this looked-up string spread characters across
                // the full box width instead of using the layout's alignment.
                if (alignment.ToString().Contains(ResourceStrings.LookupString(641605508)))
                {
                    DrawJustifiedText(canvas, pnt, textValue,
                        new SKPoint((float)UnitConverter2.ScaleToInt(origin.X, dpi), (float)UnitConverter2.ScaleToInt(origin.Y, dpi)),
                        new SKSize((float)UnitConverter2.ScaleToInt(size.Width + xOffsetTextLeftPadding, dpi), (float)UnitConverter2.ScaleToInt(size.Height, dpi)),
                        underline, strikeout);
                }
                else
                {
                    using (var layout = new RichTextLayout())
                    {
                        // GetForceUppercase switches this path to right-to-left layout, with the
                        // StringHelper.xk-and-reverse treatment that MeasureTextPixels applies.
                        if (barcode.GetForceUppercase())
                        {
                            textValue = StringExtensions.Reverse(StringHelper.xk(textValue));
                            layout.SetRightToLeft(true);
                        }

                        // Bold and italic flags come from the typeface style, so the run matches
                        // the typeface; underline and strikeout come from the caller.
                        layout.GetRuns().Add(new TextRun(textValue,
                            font.Style == SKTypefaceStyle.Bold || font.Style == SKTypefaceStyle.BoldItalic,
                            font.Style == SKTypefaceStyle.Italic || font.Style == SKTypefaceStyle.BoldItalic,
                            underline, strikeout));
                        // Same spacing and margins as MeasureTextPixels, so the space reserved by
                        // measurement matches the height drawn here.
                        layout.SetLineSpacing(pnt.TextSize * 0.225f);
                        layout.SetMarginTop(-pnt.FontMetrics.Ascent);
                        layout.SetMarginBottom(pnt.FontMetrics.Descent);

                        // The alignment value given to the layout is 0, 2 or 1 depending on which
                        // looked-up substring the alignment name contains. If none matches, the
                        // layout keeps its own default.
                        if (alignment.ToString().Contains(ResourceStrings.LookupString(641605514)))
                        {
                            layout.SetAlignment(0);
                        }
                        else if (alignment.ToString().Contains(ResourceStrings.LookupString(641605629)))
                        {
                            layout.SetAlignment(2);
                        }
                        else if (alignment.ToString().Contains(ResourceStrings.LookupString(641605601)))
                        {
                            layout.SetAlignment(1);
                        }

                        layout.LayoutAndDraw(canvas, pnt, UnitConverter2.ScaleToInt(origin.X, dpi), UnitConverter2.ScaleToInt(origin.Y, dpi), UnitConverter2.ScaleToInt(size.Width + xOffsetTextLeftPadding, dpi));
                    }
                }
            }
        }
        catch
        {

        }
    }

    //Draws a single character on the left or right side of a UPC/EAN symbol
    private void drawSingleText(string value, SKCanvas canvas, SKPaint pnt, SKTypeface font, SKColor fontColor, float fontSize, bool antiAlias, float dpi, SKPoint origin, float width, Alignment alignment)
    {
        // Blank or whitespace-only input draws nothing. Exceptions are swallowed like in drawText.
        if (string.IsNullOrWhiteSpace(value))
            return;

        try
        {
            pnt.SubpixelText = true;
            pnt.IsAntialias = antiAlias;
            pnt.Color = fontColor;
            pnt.Typeface = font;
            pnt.TextSize = (float)UnitConverter2.ScaleToInt(fontSize / 72f, dpi);

            SKRect textSize = default(SKRect);
            float advance = pnt.MeasureText(value, ref textSize);
            float offsetX = 0f;
            // BelowLeft cancels the glyph's left bearing so ink starts exactly at the origin.
            // BelowRight puts the rounded ink end, left bearing plus advance, on the right edge of
            // the box. A 30-pixel box with bearing 1 and advance 12 gives an offset of 17.
            if (alignment == Alignment.BelowLeft)
            {
                offsetX = -textSize.Left;
            }
            else if (alignment == Alignment.BelowRight)
            {
                offsetX = UnitConverter2.ScaleToInt(width, dpi) - (float)Math.Round((double)(textSize.Left + advance), 0, MidpointRounding.AwayFromZero);
            }

            // The baseline is the origin plus the ascent, so origin marks the top of the text
            // rather than its baseline.
            canvas.DrawText(value, UnitConverter2.ScaleToInt(origin.X, dpi) + offsetX, UnitConverter2.ScaleToInt(origin.Y, dpi) - pnt.FontMetrics.Ascent, pnt);
        }
        catch
        {

        }
    }

    /// <summary>
    /// True only for the eight composite variants, CCA and CCB of Ean13, Ean8, UpcA and UpcE. Text
    /// for these is positioned from the symbol height.
    /// </summary>
    private bool IsCompositeSymbology(Symbology symbology)
    {
        return symbology == Symbology.Ean13CCA || symbology == Symbology.Ean13CCB || symbology == Symbology.Ean8CCA ||
            symbology == Symbology.Ean8CCB || symbology == Symbology.UpcACCA || symbology == Symbology.UpcACCB ||
            symbology == Symbology.UpcECCA || symbology == Symbology.UpcECCB;
    }

    //Draws the human readable text of UPC/EAN symbologies below the bars
    private void drawTextUpcEan(SKCanvas canvas, SKPaint pnt, SKSize size, float widthScaler, float heightScaler, float dpi)
    {
        try
        {
            // Text top starts at GetSpacing. Composite symbols use the full symbol height
            // converted to the settings unit instead, raised by any excess of extra spacing over
            // spacing when below text is shown.
            double textTop = barcode.GetSpacing();
            if (IsCompositeSymbology(barcode.GetSymbology()))
            {
                PointD symbolSize = barcode.GetCanvas().bet();
                textTop = UnitConverter2.ConvertUnit(BarcodeUnit.Inch, symbolSize.GetY(), barcode.GetUnit());
                if (barcode.GetShowBelowText())
                {
                    if (barcode.GetExtraSpacing() - barcode.GetSpacing() > 0d)
                    {
                        textTop = textTop - (barcode.GetExtraSpacing() - barcode.GetSpacing());
                    }
                }
            }

            // Y is the text top times heightScaler plus the bottom margin, both passed through
            // ToInches, so stretched bars push the digits down. X is set for each digit group.
            SKPoint textOrigin = new SKPoint(0f, (float)(UnitConverter2.ToInches(barcode.GetUnit(), textTop) * heightScaler + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Bottom)));
            // The height of one looked-up sample string sets the height of every digit box.
            SKSize digitSize = MeasureTextInches(ResourceStrings.LookupString(641607822), barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
            SKSize textArea = new SKSize(0f, digitSize.Height);

            // EAN-8 family: two groups of four digits, each placed between canvas positions
            // returned by bey/bfa and bfc/bfe, inset by module widths.
            if (barcode.GetSymbology() == Symbology.Ean8 || barcode.GetSymbology() == Symbology.Jan8 || barcode.GetSymbology() == Symbology.EanVelocity ||
                barcode.GetSymbology() == Symbology.Ean8CCA || barcode.GetSymbology() == Symbology.Ean8CCB)
            {
                // With bey 0.1, bfa 0.5, a 0.01-inch module and scaler 1, the first box starts at
                // 0.12 and is 0.37 wide.
                textOrigin.X = (float)(barcode.GetCanvas().bey() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth() * 2d)) * widthScaler;
                textArea.Width = (float)(barcode.GetCanvas().bfa() - barcode.GetCanvas().bey() - UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth()) * 3d) * widthScaler;
                drawText(barcode.RenderedText.Substring(0, 4), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());

                textOrigin.X = (float)(barcode.GetCanvas().bfc() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth())) * widthScaler;
                textArea.Width = (float)(barcode.GetCanvas().bfe() - barcode.GetCanvas().bfc() - UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth()) * 2d) * widthScaler;
                drawText(barcode.RenderedText.Substring(4, 4), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());

                // Compact mode adds a looked-up marker left of the symbol in the LeftEdge area
                // and, with no supplement, another right of the last position returned by bfg.
                if (barcode.GetCompactMode())
                {
                    textOrigin.X = -(float)barcode.LeftEdge;
                    textArea.Width = (float)barcode.LeftEdge;
                    drawSingleText(ResourceStrings.LookupString(641605590), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowLeft);

                    if (barcode.GetSupplement() == Supplement.None)
                    {
                        textOrigin.X = (float)barcode.GetCanvas().bfg() * widthScaler;
                        textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                        drawSingleText(ResourceStrings.LookupString(641605598), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowRight);
                    }
                }
            }
            else if (barcode.GetSymbology() == Symbology.Ean13 || barcode.GetSymbology() == Symbology.Jan13 || barcode.GetSymbology() == Symbology.Ean99 ||
                barcode.GetSymbology() == Symbology.Isbn || barcode.GetSymbology() == Symbology.Ismn || barcode.GetSymbology() == Symbology.Issn ||
                barcode.GetSymbology() == Symbology.Ean13CCA || barcode.GetSymbology() == Symbology.Ean13CCB)
            {
                // EAN-13 family: the first digit is drawn alone in the LeftEdge area left of the
                // symbol, then digits 2 to 7 and 8 to 13 in the two inner boxes.
                textOrigin.X = (float)(-barcode.LeftEdge);
                textArea.Width = (float)barcode.LeftEdge;
                drawSingleText(barcode.RenderedText.Substring(0, 1), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowLeft);

                // Same box rule as EAN-8, but the second box is inset by three modules instead of
                // two.
                textOrigin.X = (float)(barcode.GetCanvas().bey() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth() * 2d)) * widthScaler;
                textArea.Width = (float)(barcode.GetCanvas().bfa() - barcode.GetCanvas().bey() - UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth()) * 3d) * widthScaler;
                drawText(barcode.RenderedText.Substring(1, 6), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());

                textOrigin.X = (float)(barcode.GetCanvas().bfc() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth())) * widthScaler;
                textArea.Width = (float)(barcode.GetCanvas().bfe() - barcode.GetCanvas().bfc() - UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth()) * 3d) * widthScaler;
                drawText(barcode.RenderedText.Substring(7, 6), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());

                if (barcode.GetCompactMode() && barcode.GetSupplement() == Supplement.None)
                {
                    textOrigin.X = (float)barcode.GetCanvas().bfg() * widthScaler;
                    textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                    drawSingleText(ResourceStrings.LookupString(641605598), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowRight);
                }
            }
            else if (barcode.GetSymbology() == Symbology.UpcA || barcode.GetSymbology() == Symbology.UpcACCA || barcode.GetSymbology() == Symbology.UpcACCB)
            {
                // UPC-A draws the outer digits at 75% size. ascentDiff is the full-size ascent
                // minus the small ascent in pixels, and is used to lower the small digits so their
                // baselines line up.
                float smallScale = 0.75f;
                float ascentDiff = 0f;
                try
                {
                    using (var smallPaint = pnt.Clone())
                    {
                        smallPaint.SubpixelText = true;
                        smallPaint.IsAntialias = barcode.GetReversed();
                        smallPaint.Typeface = barcode.GetTypeface();
                        smallPaint.TextSize = (float)UnitConverter2.ScaleToInt(barcode.GetLineWidth() / 72f, dpi);
                        // Ascents of 30 and 22.5 pixels at 300 dpi give a shift of 7.5 / 300 =
                        // 0.025 inch.
                        float fullAscent = -smallPaint.FontMetrics.Ascent;
                        smallPaint.TextSize = (float)UnitConverter2.ScaleToInt(barcode.GetLineWidth() * smallScale / 72f, dpi);
                        ascentDiff = fullAscent + smallPaint.FontMetrics.Ascent;
                    }
                }
                catch
                {
                }

                textOrigin.X = -(float)barcode.LeftEdge;
                textArea.Width = (float)barcode.LeftEdge;
                // The small digit is lowered only while it is drawn, and Y is restored right
                // after, so the five-digit groups keep the shared baseline.
                textOrigin.Y = textOrigin.Y + ascentDiff / dpi;
                drawSingleText(barcode.RenderedText.Substring(0, 1), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth() * smallScale, barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowLeft);
                textOrigin.Y = textOrigin.Y - ascentDiff / dpi;

                textOrigin.X = (float)(barcode.GetCanvas().bey() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth() * 2d)) * widthScaler;
                textArea.Width = (float)(barcode.GetCanvas().bfa() - barcode.GetCanvas().bey() - UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth()) * 3d) * widthScaler;
                drawText(barcode.RenderedText.Substring(1, 5), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());

                textOrigin.X = (float)(barcode.GetCanvas().bfc() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth())) * widthScaler;
                textArea.Width = (float)(barcode.GetCanvas().bfe() - barcode.GetCanvas().bfc() - UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth()) * 3d) * widthScaler;
                drawText(barcode.RenderedText.Substring(6, 5), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());

                // The right digit's box width is the right margin when there is no supplement,
                // otherwise the GetBarHeight value converted with ToInches.
                if (barcode.GetSupplement() == Supplement.None)
                {
                    textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                }
                else
                {
                    textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBarHeight());
                }
                textOrigin.X = (float)barcode.GetCanvas().bfg() * widthScaler;
                textOrigin.Y = textOrigin.Y + ascentDiff / dpi;
                drawSingleText(barcode.RenderedText.Substring(11, 1), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth() * smallScale, barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowRight);
                textOrigin.Y = textOrigin.Y - ascentDiff / dpi;
            }
            else if (barcode.GetSymbology() == Symbology.UpcE || barcode.GetSymbology() == Symbology.UpcECCA || barcode.GetSymbology() == Symbology.UpcECCB)
            {
                // UPC-E uses the same 75% outer digits with aligned baselines, but a single
                // six-digit group from bey to bfe.
                float smallScale = 0.75f;
                float ascentDiff = 0f;
                try
                {
                    using (var smallPaint = pnt.Clone())
                    {
                        smallPaint.SubpixelText = true;
                        smallPaint.IsAntialias = barcode.GetReversed();
                        smallPaint.Typeface = barcode.GetTypeface();
                        smallPaint.TextSize = (float)UnitConverter2.ScaleToInt(barcode.GetLineWidth() / 72f, dpi);
                        float fullAscent = -smallPaint.FontMetrics.Ascent;
                        smallPaint.TextSize = (float)UnitConverter2.ScaleToInt(barcode.GetLineWidth() * smallScale / 72f, dpi);
                        ascentDiff = fullAscent + smallPaint.FontMetrics.Ascent;
                    }
                }
                catch
                {
                }

                textOrigin.X = -(float)barcode.LeftEdge;
                textArea.Width = (float)barcode.LeftEdge;
                textOrigin.Y = textOrigin.Y + ascentDiff / dpi;
                drawSingleText(barcode.RenderedText.Substring(0, 1), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth() * smallScale, barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowLeft);
                textOrigin.Y = textOrigin.Y - ascentDiff / dpi;

                textOrigin.X = (float)(barcode.GetCanvas().bey() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth() * 2d)) * widthScaler;
                // One box spans both inner ranges, from the bey position to the bfe position,
                // minus three modules.
                textArea.Width = (float)(barcode.GetCanvas().bfe() - barcode.GetCanvas().bey() - UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetModuleWidth()) * 3d) * widthScaler;
                drawText(barcode.RenderedText.Substring(1, 6), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());

                if (barcode.GetSupplement() == Supplement.None)
                {
                    textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                }
                else
                {
                    textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBarHeight());
                }
                textOrigin.X = (float)barcode.GetCanvas().bfg() * widthScaler;
                textOrigin.Y = textOrigin.Y + ascentDiff / dpi;
                drawSingleText(barcode.RenderedText.Substring(7, 1), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth() * smallScale, barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowRight);
                textOrigin.Y = textOrigin.Y - ascentDiff / dpi;
            }

            // For composites, the supplement text is moved down by the symbol height minus the
            // larger of extra spacing (when below text is shown) and spacing.
            double compositeOffset = 0d;
            if (IsCompositeSymbology(barcode.GetSymbology()))
            {
                PointD symbolSize = barcode.GetCanvas().bet();
                double extraSpacing = barcode.GetShowBelowText() ? barcode.GetExtraSpacing() : 0d;
                compositeOffset = symbolSize.GetY() - UnitConverter2.ToInches(barcode.GetUnit(), Math.Max(extraSpacing, barcode.GetSpacing()));
            }

            // Compact mode with a supplement puts the marker right of the whole symbol width. It
            // sets the paint explicitly because drawSingleText alone would leave the paint
            // settings of earlier drawing in place until it runs.
            if (barcode.GetCompactMode() && barcode.GetSupplement() != Supplement.None)
            {
                pnt.SubpixelText = true;
                pnt.IsAntialias = barcode.GetReversed();
                pnt.Typeface = barcode.GetTypeface();
                pnt.TextSize = (float)UnitConverter2.ScaleToInt(barcode.GetLineWidth() / 72f, dpi);
                textOrigin.X = size.Width;
                // Ascent minus descent is negative, so this term lifts the text by its full font
                // height, measured from a level derived from GetBarHeightFactor minus the top
                // margin.
                textOrigin.Y = (float)(UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBarHeightFactor() - barcode.GetTextMargin().Top) + compositeOffset) +
                    (pnt.FontMetrics.Ascent - pnt.FontMetrics.Descent) / dpi;
                textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                drawSingleText(ResourceStrings.LookupString(641605598), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), dpi, textOrigin, textArea.Width, Alignment.BelowRight);
            }

            // Supplement text starts past the bfg position by the GetBarHeight value and runs to
            // the symbol's right edge.
            if (barcode.GetSupplement() != Supplement.None)
            {
                pnt.SubpixelText = true;
                pnt.IsAntialias = barcode.GetReversed();
                pnt.Typeface = barcode.GetTypeface();
                pnt.TextSize = (float)UnitConverter2.ScaleToInt(barcode.GetLineWidth() / 72f, dpi);
                SKSize secondaryTextSize = MeasureTextInches(barcode.GetSecondaryText(), barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
                textOrigin.X = (float)(barcode.GetCanvas().bfg() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBarHeight())) * widthScaler;
                textOrigin.Y = (float)(UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBarHeightFactor() - barcode.GetTextMargin().Top) + compositeOffset) +
                    (pnt.FontMetrics.Ascent - pnt.FontMetrics.Descent) / dpi;
                textArea.Width = size.Width - textOrigin.X;
                textArea.Height = secondaryTextSize.Height;
                drawText(barcode.GetSecondaryText(), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());
            }
        }
        catch
        {
        }
    }

    //Draws the human readable text of UPC/EAN symbologies above the bars
    private void drawTextUpcEanAbove(SKCanvas canvas, SKPaint pnt, SKSize size, float widthScaler, float heightScaler, float dpi)
    {
        try
        {
            // The compact marker is measured only in compact mode, and its height sizes the marker
            // box drawn at the end.
            SKSize markSize = SKSize.Empty;
            if (barcode.GetCompactMode())
            {
                markSize = MeasureTextInches(ResourceStrings.LookupString(641605598), barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
            }

            SKPoint textOrigin = SKPoint.Empty;
            SKSize digitSize = MeasureTextInches(ResourceStrings.LookupString(641607822), barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
            SKSize textArea = new SKSize(0f, digitSize.Height);
            // Called before the canvas moves to the symbol, so X positions add LeftEdge. All of
            // RenderedText goes in one box across the bfg width instead of being split into digit
            // groups.
            textOrigin.X = (float)barcode.LeftEdge;
            textArea.Width = (float)barcode.GetCanvas().bfg() * widthScaler;
            drawText(barcode.RenderedText, canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());

            if (barcode.GetSymbology() == Symbology.Ean8 || barcode.GetSymbology() == Symbology.Jan8 || barcode.GetSymbology() == Symbology.EanVelocity ||
                barcode.GetSymbology() == Symbology.Ean8CCA || barcode.GetSymbology() == Symbology.Ean8CCB)
            {
                if (barcode.GetCompactMode())
                {
                    textOrigin.X = 0f;
                    textArea.Width = (float)barcode.LeftEdge;
                    drawText(ResourceStrings.LookupString(641605590), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), Alignment.BelowCenter, dpi, textArea, textOrigin, 0f, true, false, false);

                    if (barcode.GetSupplement() == Supplement.None)
                    {
                        textOrigin.X = (float)(barcode.GetCanvas().bfg() + barcode.LeftEdge) * widthScaler;
                        textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                        drawText(ResourceStrings.LookupString(641605598), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), Alignment.BelowRight, dpi, textArea, textOrigin, 0f, true, false, false);
                    }
                }
            }
            else if (barcode.GetSymbology() == Symbology.Ean13 || barcode.GetSymbology() == Symbology.Jan13 || barcode.GetSymbology() == Symbology.Ean99 ||
                barcode.GetSymbology() == Symbology.Isbn || barcode.GetSymbology() == Symbology.Ismn || barcode.GetSymbology() == Symbology.Issn ||
                barcode.GetSymbology() == Symbology.UpcA || barcode.GetSymbology() == Symbology.UpcE ||
                barcode.GetSymbology() == Symbology.Ean13CCA || barcode.GetSymbology() == Symbology.Ean13CCB)
            {
                // EAN-13 family without a supplement gets the right marker in compact mode; UPC-A
                // and UPC-E never get it here.
                if (barcode.GetSymbology() != Symbology.UpcA && barcode.GetSymbology() != Symbology.UpcE && barcode.GetCompactMode() && barcode.GetSupplement() == Supplement.None)
                {
                    textOrigin.X = (float)(barcode.GetCanvas().bfg() + barcode.LeftEdge) * widthScaler;
                    textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                    drawText(ResourceStrings.LookupString(641605598), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), Alignment.BelowRight, dpi, textArea, textOrigin, 0f, true, false, false);
                }
            }

            double compositeOffset = 0d;
            if (IsCompositeSymbology(barcode.GetSymbology()))
            {
                PointD symbolSize = barcode.GetCanvas().bet();
                double extraSpacing = barcode.GetShowBelowText() ? barcode.GetExtraSpacing() : 0d;
                compositeOffset = symbolSize.GetY() - UnitConverter2.ToInches(barcode.GetUnit(), Math.Max(extraSpacing, barcode.GetSpacing()));
            }

            // Marker right of the symbol, raised above the supplement's text level with the
            // AboveRight alignment.
            if (barcode.GetCompactMode() && barcode.GetSupplement() != Supplement.None)
            {
                textOrigin.X = size.Width + (float)barcode.LeftEdge;
                textOrigin.Y = (float)(UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBarHeightFactor() - barcode.GetTextMargin().Top) + compositeOffset);
                textArea.Width = (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                textArea.Height = markSize.Height;
                drawText(ResourceStrings.LookupString(641605598), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), Alignment.AboveRight, dpi, textArea, textOrigin, 0f, true, false, false);
            }

            if (barcode.GetSupplement() != Supplement.None)
            {
                SKSize secondaryTextSize = MeasureTextInches(barcode.GetSecondaryText(), barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
                // Supplement text starts past the bfg position by the bar-height value plus the
                // right margin, and its box extends one right margin past the symbol width.
                textOrigin.X = (float)(barcode.GetCanvas().bfg() + UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBarHeight() + barcode.GetTextMargin().Right)) * widthScaler;
                textOrigin.Y = (float)(UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetBarHeightFactor() - barcode.GetTextMargin().Top) + compositeOffset);
                textArea.Width = size.Width - textOrigin.X + (float)UnitConverter2.ToInches(barcode.GetUnit(), barcode.GetTextMargin().Right);
                textArea.Height = secondaryTextSize.Height;
                drawText(barcode.GetSecondaryText(), canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), barcode.GetBottomAlignment(), dpi, textArea, textOrigin, 0f, true, barcode.GetDrawFinder(), barcode.GetUseInverse());
            }
        }
        catch
        {
        }
    }

    //Draws the human readable text of ISBT 128 symbols, including the boxed check character
    private void DrawAIText(SKCanvas canvas, SKPaint pnt, SKPoint origin, SKSize textArea, float xOffset, SKSize symbolSize, float dpi)
    {
        try
        {
            // Drawing runs only for the two ISBT 128 symbologies.
            if (barcode.GetSymbology() == Symbology.Isbt128 || barcode.GetSymbology() == Symbology.Isbt128DataMatrix)
            {
                pnt.SubpixelText = true;
                pnt.IsAntialias = barcode.GetReversed();
                pnt.Typeface = barcode.GetTypeface();
                pnt.TextSize = (float)UnitConverter2.ScaleToInt(barcode.GetLineWidth() / 72f, dpi);

                Alignment alignment = barcode.GetBottomAlignment();

                string measuredText;
                // The Standard structure measures the text without the two characters at positions
                // 17 and 18, which are drawn separately; other structures measure the whole text.
                if (barcode.GetIsbt128Structure() == Isbt128Structure.Standard)
                {
                    measuredText = string.Concat(barcode.RenderedText.Substring(0, 16), barcode.RenderedText.Substring(18));
                }
                else
                {
                    measuredText = barcode.RenderedText;
                }

                SKSize textSize = MeasureTextInches(measuredText, barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
                // Whether a check character exists is looked up in a table indexed by the
                // structure's enum value.
                bool hasCheckCharacter = Isbt128Symbol.hasCheckCharacter[(int)barcode.GetIsbt128Structure()];
                string checkText = string.Empty;
                SKSize checkSize = SKSize.Empty;
                SKRect checkBounds = SKRect.Empty;

                if (hasCheckCharacter)
                {
                    // The check character is always the last character of RenderedText.
                    checkText = barcode.RenderedText.Substring(barcode.RenderedText.Length - 1, 1);
                    checkSize = MeasureTextInches(checkText, barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
                    pnt.MeasureText(checkText, ref checkBounds);
                    // The check height excludes the descent, so the box hugs the glyph above its
                    // baseline.
                    checkSize.Height = checkSize.Height - pnt.FontMetrics.Descent / dpi;
                }

                // For the Standard structure, an alignment ending with the looked-up string that
                // sends drawText to DrawJustifiedText is replaced by AboveCenter or BelowCenter,
                // according to the prefix of the original alignment.
                if (barcode.GetIsbt128Structure() == Isbt128Structure.Standard)
                {
                    if (barcode.GetBottomAlignment().ToString().EndsWith(ResourceStrings.LookupString(641605508)))
                    {
                        if (barcode.GetBottomAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                        {
                            alignment = Alignment.AboveCenter;
                        }
                        else
                        {
                            alignment = Alignment.BelowCenter;
                        }
                    }
                }
                else
                {
                    // Non-Standard structures draw the whole text at once; only the check box is
                    // added later.
                    drawText(barcode.RenderedText, canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), alignment, dpi, textArea, origin, xOffset, true, barcode.GetDrawFinder(), barcode.GetUseInverse());
                }

                if (hasCheckCharacter)
                {
                    // The check box's left edge follows the alignment: at the end of the text, at
                    // the symbol's right edge, or after a centred text. It is shifted by LeftEdge
                    // when the text is above or is left-aligned with visible text.
                    if (alignment.ToString().EndsWith(ResourceStrings.LookupString(641605508)))
                    {
                        textSize.Width = symbolSize.Width + (float)(barcode.GetHideText() ? barcode.LeftEdge : 0d);
                    }

                    SKRect checkBox = SKRect.Empty;
                    if (alignment.ToString().EndsWith(ResourceStrings.LookupString(641605508)))
                    {
                        checkBox.Left = textSize.Width - checkSize.Width;
                        if (barcode.GetBottomAlignment().ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                        {
                            checkBox.Left += (float)barcode.LeftEdge;
                        }
                    }
                    else if (alignment.ToString().EndsWith(ResourceStrings.LookupString(641605629)))
                    {
                        if (barcode.GetHideText())
                        {
                            checkBox.Left = symbolSize.Width - checkSize.Width + (float)barcode.LeftEdge;
                        }
                        else
                        {
                            checkBox.Left = symbolSize.Width - checkSize.Width;
                        }
                        if (alignment.ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                        {
                            checkBox.Left += (float)barcode.LeftEdge;
                        }
                    }
                    else if (alignment.ToString().EndsWith(ResourceStrings.LookupString(641605514)))
                    {
                        if (barcode.GetHideText())
                        {
                            checkBox.Left = textSize.Width - checkSize.Width;
                        }
                        else
                        {
                            checkBox.Left = textSize.Width - checkSize.Width + (float)barcode.LeftEdge;
                        }
                        if (alignment == Alignment.BelowLeft)
                        {
                            checkBox.Left -= (float)barcode.LeftEdge;
                        }
                    }
                    else if (alignment.ToString().EndsWith(ResourceStrings.LookupString(641605601)))
                    {
                        checkBox.Left = (symbolSize.Width - textSize.Width) / 2f + textSize.Width - checkSize.Width;
                        if (alignment.ToString().StartsWith(ResourceStrings.LookupString(641605548)))
                        {
                            checkBox.Left += (float)barcode.LeftEdge;
                        }
                    }

                    // hAsc is half the gap between the font ascent and the check glyph's bounds
                    // height, in inches, so the box centres the glyph vertically within the
                    // ascent.
                    float hAsc = (-pnt.FontMetrics.Ascent - checkBounds.Height) / dpi / 2f;
                    checkBox.Top = origin.Y + hAsc;
                    checkBox.Right = checkBox.Left + checkBounds.Width / dpi;
                    checkBox.Bottom = checkBox.Top + checkBounds.Height / dpi + hAsc;

                    if (barcode.GetIsbt128Structure() == Isbt128Structure.Standard)
                    {
                        // The check character is drawn alone at the box's left edge, and the rest
                        // of the Standard layout is placed relative to it.
                        drawText(checkText, canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), Alignment.BelowLeft, dpi, checkSize, new SKPoint(checkBox.Left, origin.Y), xOffset, true, false, false);

                        //the flag characters are drawn rotated
                        string flagText = barcode.RenderedText.Substring(16, 2);
                        SKSize flagSize = MeasureTextInches(flagText, barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
                        flagSize.Height = flagSize.Height - pnt.FontMetrics.Descent / dpi;
                        // The flag block ends just left of the check box, with a gap of half the
                        // flag's height.
                        SKRect flagRect = new SKRect(checkBox.Left - flagSize.Width - flagSize.Height / 2f, origin.Y, origin.X + flagSize.Width, origin.Y + flagSize.Height);
                        canvas.Save();
                        // Translate and rotate 90 degrees inside Save and Restore, so the rotation
                        // affects only the flag text and not the drawing that follows.
                        canvas.Translate(UnitConverter2.ScaleToInt(flagRect.Left + flagSize.Height, dpi), UnitConverter2.ScaleToInt(checkBox.Top, dpi) - pnt.FontMetrics.Descent);
                        canvas.RotateDegrees(90f, 0f, 0f);
                        drawText(flagText, canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), Alignment.BelowLeft, dpi, new SKSize(flagSize.Width * 1.2f, flagSize.Height), new SKPoint(0f, 0f), 0f, true, false, false);
                        canvas.Restore();

                        // The first 16 characters are right-aligned to the check box: their start
                        // is the box's left edge minus the width of the text with a looked-up
                        // string appended.
                        string mainText = barcode.RenderedText.Substring(0, 16);
                        SKSize mainTextSize = MeasureTextInches(string.Concat(mainText, ResourceStrings.LookupString(641605574)), barcode.GetTypeface(), barcode.GetLineWidth(), barcode.GetReversed(), 0f, false);
                        drawText(mainText, canvas, pnt, barcode.GetTypeface(), barcode.GetForegroundColor(), barcode.GetLineWidth(), barcode.GetReversed(), Alignment.BelowLeft, dpi, textArea, new SKPoint(origin.X + checkBox.Left - mainTextSize.Width, origin.Y), xOffset, true, barcode.GetDrawFinder(), barcode.GetUseInverse());
                    }

                    //box around the check character
                    pnt.IsAntialias = false;
                    // The box is stroked in the foreground colour without antialiasing, so its
                    // lines are crisp.
                    pnt.IsStroke = true;
                    // Line width is dpi / 100, rounded half away from zero: 3 at 300 dpi and 2 at
                    // 203 dpi.
                    pnt.StrokeWidth = (float)Math.Round((double)(dpi / 100f), 0, MidpointRounding.AwayFromZero);
                    pnt.Color = barcode.GetForegroundColor();
                    // The box grows by two stroke widths on each side, converted to inches, so the
                    // line clears the glyph.
                    checkBox.Inflate(pnt.StrokeWidth / dpi * 2f, pnt.StrokeWidth / dpi * 2f);
                    canvas.DrawRect(new SKRect((float)UnitConverter2.ScaleToInt(checkBox.Left, dpi), (float)UnitConverter2.ScaleToInt(checkBox.Top, dpi),
                        (float)UnitConverter2.ScaleToInt(checkBox.Right, dpi), (float)UnitConverter2.ScaleToInt(checkBox.Bottom, dpi)), pnt);
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Returns the glyph-bounds size of each character measured alone, in order. The shared
    /// rectangle is overwritten on each call, so every entry reflects only its own character.
    /// </summary>
    private List<SKSize> MeasureCharacters(string text, SKPaint pnt)
    {
        pnt.SubpixelText = true;
        List<SKSize> sizes = new List<SKSize>();
        SKRect textSize = SKRect.Empty;
        for (int i = 0; i < text.Length; i++)
        {
            pnt.MeasureText(text.Substring(i, 1), ref textSize);
            sizes.Add(textSize.Size);
        }
        return sizes;
    }

    //Draws text spreading the characters of each line over the given width
    private void DrawJustifiedText(SKCanvas canvas, SKPaint pnt, string text, SKPoint origin, SKSize size, bool underline, bool strikeout)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        // Lines are split on a looked-up separator and on Environment.NewLine; empty pieces are
        // kept as empty lines.
        string[] lines = text.Split(new string[] { ResourceStrings.LookupString(641605583), Environment.NewLine }, StringSplitOptions.None);

        int maxLength = 0;
        for (int i = 0; i < lines.Length; i++)
        {
            maxLength = Math.Max(maxLength, lines[i].Length);
        }

        // Grids are padded to the longest line. Missing cells stay null and zero-sized, and are
        // skipped when drawing.
        string[,] chars = new string[lines.Length, maxLength];
        SKSize[,] charSizes = new SKSize[lines.Length, maxLength];
        float[] spacing = new float[lines.Length];
        float lineWidth = 0f;

        for (int line = 0; line < lines.Length; line++)
        {
            List<SKSize> measures = MeasureCharacters(lines[line], pnt);
            for (int c = 0; c < measures.Count; c++)
            {
                chars[line, c] = lines[line].Substring(c, 1);
                charSizes[line, c] = measures[c];
                lineWidth += measures[c].Width;
            }

            // Gap between characters = (box width − sum of glyph widths) / (characters − 1). A
            // line with one character gets half the remaining width as its left offset, which
            // centres it.
            float remaining = size.Width - lineWidth;
            if (lines[line].Length > 1)
            {
                spacing[line] = remaining / (lines[line].Length - 1);
            }
            else
            {
                spacing[line] = remaining / 2f;
            }

            // The gap is truncated to a half-pixel step: 3.7 becomes 3.5 and 3.4 becomes 3.
            if (spacing[line] - (int)spacing[line] >= 0.5f)
            {
                spacing[line] = (int)spacing[line] + 0.5f;
            }
            else
            {
                spacing[line] = (int)spacing[line];
            }
            lineWidth = 0f;
        }

        float x = origin.X;
        // The first baseline sits one ascent below the origin, so origin marks the top of the
        // text.
        float baseline = origin.Y - pnt.FontMetrics.Ascent;
        float lineOffset = 0f;
        // Line height of 1.225 times the text size matches the 0.225 line spacing used by the
        // layout path.
        float lineHeight = pnt.TextSize * 1.225f;

        for (int line = 0; line < lines.Length; line++)
        {
            // Single-character lines start shifted by their centring offset.
            if (lines[line].Length == 1)
            {
                x += spacing[line];
            }

            for (int c = 0; c < chars.GetLength(1); c++)
            {
                if (chars[line, c] != null)
                {
                    canvas.DrawText(chars[line, c], x, baseline + lineOffset, pnt);
                }
                x += charSizes[line, c].Width + spacing[line];
            }

            if (underline)
            {
                using (var linePaint = pnt.Clone())
                {
                    linePaint.IsAntialias = false;
                    linePaint.IsStroke = true;
                    // Line thickness is 10% of the text size rounded to whole pixels, so 25-pixel
                    // text gives 3.
                    linePaint.StrokeWidth = (float)(int)(pnt.TextSize * 0.1f + 0.5f);
                    float underlinePosition = pnt.StrokeWidth;
                    if (pnt.FontMetrics.UnderlinePosition.HasValue)
                    {
                        underlinePosition = pnt.FontMetrics.UnderlinePosition.Value;
                    }
                    canvas.DrawLine(origin.X, baseline + lineOffset + underlinePosition, origin.X + size.Width, baseline + lineOffset + underlinePosition, linePaint);
                }
            }

            if (strikeout)
            {
                using (var linePaint = pnt.Clone())
                {
                    linePaint.IsAntialias = false;
                    linePaint.IsStroke = true;
                    linePaint.StrokeWidth = (float)(int)(pnt.TextSize * 0.1f + 0.5f);
                    // Ascent is negative, so a third of it lies above the baseline, which is where
                    // the strikeout line goes.
                    float strikeoutPosition = pnt.FontMetrics.Ascent / 3f;
                    canvas.DrawLine(origin.X, baseline + lineOffset + strikeoutPosition, origin.X + size.Width, baseline + lineOffset + strikeoutPosition, linePaint);
                }
            }

            x = origin.X;
            lineOffset += lineHeight;
        }
    }

    /// <summary>
    /// Decodes the logo from base64 in GetNote and draws it centred on the symbol. Its width is
    /// GetLogoWidth percent of the symbol width, and its height keeps the bitmap's aspect ratio,
    /// treating the bitmap as 96 pixels per inch.
    /// </summary>
    private void drawLogoOnImg(SKCanvas canvas, BarcodeSettings settings, SKSize imgSize, float img_dpi)
    {
        using (SKBitmap logoBitmap = SKBitmap.Decode(System.Convert.FromBase64String(settings.GetNote())))
        {
            float logoWidth = imgSize.Width * settings.GetLogoWidth() / 100f;
            // A 1-inch symbol at 30% gives 0.3 inch. A 120 × 60 bitmap is 1.25 × 0.625 inch, so
            // the scale is 0.24 and the height is 0.15.
            float logoScale = logoWidth / (logoBitmap.Width / 96f);
            float logoHeight = logoBitmap.Height / 96f * logoScale;
            if (logoWidth > 0 && logoHeight > 0)
            {
                using (var paint = new SKPaint())
                using (SKColorFilter colorFilter = SKColorFilter.CreateBlendMode(SKColors.White.WithAlpha((byte)(settings.GetLogoHeight() / 100f * 255f)), SKBlendMode.DstIn))
                {
                    // Blending white with DstIn multiplies the logo's alpha by GetLogoHeight
                    // percent, so 50 gives an alpha of 127.
                    paint.ColorFilter = colorFilter;
                    float startX = (imgSize.Width - logoWidth) / 2f;
                    float startY = (imgSize.Height - logoHeight) / 2f;
                    // The bitmap is resized to its exact pixel size with Lanczos3 first, so Skia's
                    // drawing scale stays 1:1.
                    using (var resizedLogoBitmap = logoBitmap.Resize(new SKImageInfo((int)(logoWidth * img_dpi), (int)(logoHeight * img_dpi)), SKBitmapResizeMethod.Lanczos3))
                    {
                        canvas.DrawBitmap(resizedLogoBitmap,
                            new SKRect(startX * img_dpi, startY * img_dpi, (startX + logoWidth) * img_dpi, (logoHeight + startY) * img_dpi),
                            paint);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Draws a fixed-size square centred on the symbol: a background-coloured square, an inner
    /// square in the text colour 0.02 inch in from each side, and two background bars that cross in
    /// the middle. Nothing is drawn when either side of imgSize is zero.
    /// </summary>
    private void DrawSwissQRFooter(SKCanvas canvas, SKSize imgSize, float img_dpi)
    {
        if (imgSize.Width > 0 && imgSize.Height > 0)
        {
            using (var paint = new SKPaint())
            {
                SKColor backColor = barcode.GetBackgroundColor();
                // A fully transparent background is replaced with white, so the outer square and
                // the bars are always visible.
                SKColor bkgColor = backColor.Alpha == 0 ? SKColors.White : barcode.GetBackgroundColor();

                float footerWidth = 0.27559057f;
                float x = (imgSize.Width - footerWidth) / 2f;
                float y = (imgSize.Height - footerWidth) / 2f;

                //draw footer black/white area
                paint.Style = SKPaintStyle.Fill;
                paint.Color = bkgColor;
                canvas.DrawRect(new SKRect(x * img_dpi, y * img_dpi, (x + footerWidth) * img_dpi, (y + footerWidth) * img_dpi), paint);

                paint.Color = barcode.GetTextColor();
                // The inner square uses the text colour, the same colour as the modules.
                canvas.DrawRect(new SKRect((x + 0.02f) * img_dpi, (y + 0.02f) * img_dpi, (x + footerWidth - 0.02f) * img_dpi, (y + footerWidth - 0.02f) * img_dpi), paint);

                //draw footer vertical bar
                paint.Color = bkgColor;
                // The vertical bar and the horizontal bar below together form a cross in the
                // background colour.
                canvas.DrawRect(new SKRect((x + 0.113333f) * img_dpi, (y + 0.0566667f) * img_dpi,
                    (x + 0.113333f + 0.05f) * img_dpi, (y + 0.0566667f + 0.153333f) * img_dpi), paint);

                //draw footer horizontal bar
                paint.Color = bkgColor;
                canvas.DrawRect(new SKRect((x + 0.06f) * img_dpi, (y + 0.11f) * img_dpi,
                    (x + 0.06f + 0.1566667f) * img_dpi, (y + 0.11f + 0.0466667f) * img_dpi), paint);
            }
        }
    }

    /// <summary>
    /// Builds a filled right triangle near the bottom-right corner, with w the first box's height:
    /// corners at (X − 7w, Y − w), (X − w, Y − w) and (X − w, Y − 7w), where X and Y are the size
    /// returned by bet(). The settings are only read.
    /// </summary>
    private SKPath BarcodeDINSpecQRCode(ref BarcodeSettings settings, float dpi)
    {
        double barZoneWidth = settings.GetCanvas().bes()[0].GetHeight();
        PointD palette = settings.GetCanvas().bet();
        SKPath path = new SKPath();
        path.MoveTo((float)UnitConverter2.ScaleToInt(palette.GetX() - barZoneWidth * 7d, dpi), (float)UnitConverter2.ScaleToInt(palette.GetY() - barZoneWidth, dpi));
        path.LineTo((float)UnitConverter2.ScaleToInt(palette.GetX() - barZoneWidth, dpi), (float)UnitConverter2.ScaleToInt(palette.GetY() - barZoneWidth, dpi));
        path.LineTo((float)UnitConverter2.ScaleToInt(palette.GetX() - barZoneWidth, dpi), (float)UnitConverter2.ScaleToInt(palette.GetY() - barZoneWidth * 7d, dpi));
        path.Close();
        return path;
    }

    //Merges adjacent modules: direction 1 joins vertically, direction 2 horizontally
    private List<BoundingBox> CombineModules(List<BoundingBox> inData, byte direction)
    {
        // Boxes are converted to DecimalRect, and the edge equality tests below run on those
        // values.
        List<DecimalRect> rects = new List<DecimalRect>();
        foreach (BoundingBox dataPoint in inData)
        {
            rects.Add(DecimalRect.FromDoubleRect(dataPoint));
        }

        List<DecimalRect> combined = new List<DecimalRect>();
        bool foundPrev = false;
        int rectCount = rects.Count;
        // Each input rectangle extends the first merged rectangle that ends exactly where it
        // starts and has the same left and width (direction 1) or the same top and height
        // (direction 2). Input order matters: three stacked unit boxes at tops 0, 1 and 2 merge
        // into one of height 3 when listed top-down, but stay three when listed bottom-up. Any
        // other direction value copies the input unchanged.
        for (int i = 0; i < rectCount; i++)
        {
            DecimalRect rect = rects[i];
            foundPrev = false;
            int combinedCount = combined.Count;
            for (int j = 0; j < combinedCount; j++)
            {
                DecimalRect prev = combined[j];
                if (direction == 1 && rect.GetLeft() == prev.GetLeft() && rect.GetWidth() == prev.GetWidth() && prev.GetTop() + prev.GetHeight() == rect.GetTop())
                {
                    combined[j] = new DecimalRect(prev.GetLeft(), prev.GetTop(), prev.GetWidth(), prev.GetHeight() + rect.GetHeight());
                    foundPrev = true;
                    break;
                }

                if (direction == 2 && rect.GetTop() == prev.GetTop() && rect.GetHeight() == prev.GetHeight() && prev.GetLeft() + prev.GetWidth() == rect.GetLeft())
                {
                    combined[j] = new DecimalRect(prev.GetLeft(), prev.GetTop(), prev.GetWidth() + rect.GetWidth(), prev.GetHeight());
                    foundPrev = true;
                    break;
                }
            }

            // A rectangle that matched nothing starts a new merged rectangle that later rectangles
            // can extend.
            if (!foundPrev)
            {
                combined.Add(new DecimalRect(rect.GetLeft(), rect.GetTop(), rect.GetWidth(), rect.GetHeight()));
            }
        }

        // Merged rectangles are converted back to BoundingBox in the order they were first
        // created.
        List<BoundingBox> result = new List<BoundingBox>();
        foreach (DecimalRect rect in combined)
        {
            result.Add(DecimalRect.ToDoubleRect(rect));
        }
        return result;
    }
}
