/*
 * Writes the barcode out as EPS and lays it out and draws it as a SkiaSharp bitmap. Each SaveToEps
 * overload fills in the defaults it lacks and passes a stream, encoding, an empty target size, a
 * scale and CMYK colours to WriteEps; the file overloads open and close their own FileStream.
 * RenderBitmap sets the resolution and border, then calls ComputeLayout. ComputeLayout fits a
 * fixed-size barcode into Width and Height by building it once at one device pixel per module and
 * scaling the engine's dimensions to the remaining space. RenderBitmap then sizes, rotates and
 * paints the bitmap, and adds a watermark when the engine reports it as rendered.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

namespace Neodynamic.SDK.BarcodeCore
{
    public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
    {
        #region Serialize

        /// <summary>
        /// Saves the barcode image as encapsulated postscript (*.eps) file.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> object to save the image to.</param>
        /// <param name="cmykBarcodeColors">An <see cref="EpsCmykBarcodeColors"/> object containing the CMYK barcode colors.</param>
        public void SaveToEps(System.IO.Stream stream, EpsCmykBarcodeColors cmykBarcodeColors)
        {
            // The encoding comes from a resource lookup and the scale is fixed at 1; SKSize.Empty
            // is passed as the target size, so WriteEps gets no explicit output size from any
            // SaveToEps overload.
            WriteEps(stream, Encoding.GetEncoding(ResourceStrings.LookupString(641621583)), SkiaSharp.SKSize.Empty, 1, cmykBarcodeColors);
        }

        /// <summary>
        /// Saves the barcode image as encapsulated postscript (*.eps) file.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> object to save the image to.</param>
        /// <param name="scale">The scale factor.</param>
        /// <param name="cmykBarcodeColors">An <see cref="EpsCmykBarcodeColors"/> object containing the CMYK barcode colors.</param>
        public void SaveToEps(System.IO.Stream stream, float scale, EpsCmykBarcodeColors cmykBarcodeColors)
        {
            WriteEps(stream, Encoding.GetEncoding(ResourceStrings.LookupString(641621583)), SkiaSharp.SKSize.Empty, scale, cmykBarcodeColors);
        }

        /// <summary>
        /// Saves the barcode image as encapsulated postscript (*.eps) file.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> object to save the image to.</param>
        /// <param name="encoding">The <see cref="Encoding"/> object with the desired encoding to embed different characters sets in the barcode EPS.</param>        
        /// <param name="cmykBarcodeColors">An <see cref="EpsCmykBarcodeColors"/> object containing the CMYK barcode colors.</param>
        public void SaveToEps(System.IO.Stream stream, Encoding encoding, EpsCmykBarcodeColors cmykBarcodeColors)
        {
            // The caller's encoding is passed through unchanged, so the character set of embedded
            // text depends entirely on this argument.
            WriteEps(stream, encoding, SkiaSharp.SKSize.Empty, 1, cmykBarcodeColors);
        }

        /// <summary>
        /// Saves the barcode image as encapsulated postscript (*.eps) file.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> object to save the image to.</param>
        /// <param name="encoding">The <see cref="Encoding"/> object with the desired encoding to embed different characters sets in the barcode EPS.</param>
        /// <param name="scale">The scale factor.</param>
        /// <param name="cmykBarcodeColors">An <see cref="EpsCmykBarcodeColors"/> object containing the CMYK barcode colors.</param>
        public void SaveToEps(System.IO.Stream stream, Encoding encoding, float scale, EpsCmykBarcodeColors cmykBarcodeColors)
        {
            WriteEps(stream, encoding, SkiaSharp.SKSize.Empty, scale, cmykBarcodeColors);
        }

        /// <summary>
        /// Saves the barcode image as encapsulated postscript (*.eps) file.
        /// </summary>
        /// <param name="filename">The name of the file.</param>
        /// <param name="cmykBarcodeColors">An <see cref="EpsCmykBarcodeColors"/> object containing the CMYK barcode colors.</param>
        public void SaveToEps(string filename, EpsCmykBarcodeColors cmykBarcodeColors)
        {
            // FileMode.Create makes a new file or truncates an existing one, so any earlier
            // content at this path is lost before WriteEps writes anything.
            FileStream fs = new FileStream(filename, FileMode.Create);
            try
            {
                WriteEps(fs, Encoding.GetEncoding(ResourceStrings.LookupString(641621583)), SkiaSharp.SKSize.Empty, 1, cmykBarcodeColors);
            }
            finally
            {
                // The finally block closes the stream even if WriteEps throws; in that case the
                // file keeps whatever bytes were written before the exception.
                fs.Close();
            }
        }

        /// <summary>
        /// Saves the barcode image as encapsulated postscript (*.eps) file.
        /// </summary>
        /// <param name="filename">The name of the file.</param>
        /// <param name="scale">The scale factor.</param>
        /// <param name="cmykBarcodeColors">An <see cref="EpsCmykBarcodeColors"/> object containing the CMYK barcode colors.</param>
        public void SaveToEps(string filename, float scale, EpsCmykBarcodeColors cmykBarcodeColors)
        {
            FileStream fs = new FileStream(filename, FileMode.Create);
            try
            {
                // Same flow as the other file overloads: resource-looked-up encoding, empty target
                // size and the caller's scale.
                WriteEps(fs, Encoding.GetEncoding(ResourceStrings.LookupString(641621583)), SkiaSharp.SKSize.Empty, scale, cmykBarcodeColors);
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Saves the barcode image as encapsulated postscript (*.eps) file.
        /// </summary>
        /// <param name="filename">The name of the file.</param>
        /// <param name="encoding">The <see cref="Encoding"/> object with the desired encoding to embed different characters sets in the barcode EPS.</param>
        /// <param name="cmykBarcodeColors">An <see cref="EpsCmykBarcodeColors"/> object containing the CMYK barcode colors.</param>
        public void SaveToEps(string filename, Encoding encoding, EpsCmykBarcodeColors cmykBarcodeColors)
        {
            FileStream fs = new FileStream(filename, FileMode.Create);
            try
            {
                WriteEps(fs, encoding, SkiaSharp.SKSize.Empty, 1, cmykBarcodeColors);
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Saves the barcode image as encapsulated postscript (*.eps) file.
        /// </summary>
        /// <param name="filename">The name of the file.</param>
        /// <param name="encoding">The <see cref="Encoding"/> object with the desired encoding to embed different characters sets in the barcode EPS.</param>
        /// <param name="scale">The scale factor.</param>
        /// <param name="cmykBarcodeColors">An <see cref="EpsCmykBarcodeColors"/> object containing the CMYK barcode colors.</param>
        public void SaveToEps(string filename, Encoding encoding, float scale, EpsCmykBarcodeColors cmykBarcodeColors)
        {
            FileStream fs = new FileStream(filename, FileMode.Create);
            try
            {
                // Both encoding and scale come from the caller here; only the target size is still
                // SKSize.Empty.
                WriteEps(fs, encoding, SkiaSharp.SKSize.Empty, scale, cmykBarcodeColors);
            }
            finally
            {
                fs.Close();
            }
        }


        #endregion

       
        /// <summary>
        /// Runs on every RenderBitmap call and ends with one BuildBarcode. The fit only happens
        /// when the show-human-text flag is set, IsDirty is true and autoSize is false. The fit
        /// builds the symbol with one-pixel modules, measures the canvas in inches and computes a
        /// horizontal and a vertical scale factor. It then multiplies the engine's widths and
        /// heights by those factors and checks symbology-specific minimums. Each failed check
        /// throws BarcodeException code 17000 with a looked-up message.
        /// </summary>
        private void ComputeLayout()
        {
            engine.ArtMargin = dpi;
            engine.ValidationData = DefaultCaption;
            engine.ValidationKey = DefaultNote;

            // If the flag is already off, the method returns before any scaling or building, so
            // the engine keeps its previous build. Because the last line clears the flag, a second
            // call returns here until something sets the flag again.
            if (!engine.GetShowHumanText())
                return;

            // EAN/UPC magnification is applied before the pixel snap and the fit, so the fit
            // starts from magnified values.
            if (EanUpcMagnificationFactor > 0f)
            {
                ApplyScaleFactor();
            }

            if (SnapsToDevicePixels)
            {
                ConvertToPixels(dpi);
            }

            // The fit is skipped for auto-sized barcodes and when IsDirty is false; in those cases
            // the engine builds with its dimensions unchanged.
            if (IsDirty && !autoSize)
            {
                if (engine.GetSymbology() == Symbology.Pdf417 || engine.GetSymbology() == Symbology.CompactPdf417
                    || engine.GetSymbology() == Symbology.MacroPdf417 || engine.GetSymbology() == Symbology.MicroPdf417)
                {
                    // When neither columns nor rows are set for a PDF417-family symbol, three
                    // columns are forced, so the trial build has a definite shape to measure.
                    if (engine.GetColumns() == 0 && engine.GetRows() == 0)
                        engine.SetColumns(3);
                }

                //start from a module of one device pixel
                engine.SetModuleWidth(UnitConverter2.ConvertUnit(BarcodeUnit.Inch, 1d / dpi, engine.GetUnit()));

                // Every dimension that the vertical factor or the smaller of the two factors
                // scales later also starts at one module. The trial build's canvas size is then
                // proportional to module counts.
                double moduleWidth = engine.GetModuleWidth();
                engine.SetGuardWidth(moduleWidth);
                engine.SetFinderSize(moduleWidth);
                engine.SetContentHeight(moduleWidth);
                engine.SetDataRowHeight(moduleWidth);
                engine.SetSeparatorSize(moduleWidth);
                engine.SetBlockHeight(moduleWidth);
                engine.SetJabSpacing(moduleWidth);
                engine.SetModuleBarHeight(moduleWidth);

                // The narrow-to-element ratio is captured before the element width is reset and
                // then reapplied. For example, narrow 1 and element 3 give a ratio of one third,
                // so with a module of w the narrow width becomes w/3.
                double narrowRatio = engine.GetNarrowWidth() / engine.GetElementWidth();
                engine.SetElementWidth(engine.GetModuleWidth());
                engine.SetNarrowWidth(engine.GetElementWidth() * narrowRatio);

                // Trial build at one-pixel modules; the canvas size read next is what both scale
                // factors divide by.
                engine.BuildBarcode();

                PointD size = engine.GetCanvas().GetSize();

                double bearerBarExtent = 0d;
                // The bearer bars' height, two bar widths converted to inches, is removed from the
                // measured height so it is not scaled. With the Frame style, two bar widths are
                // also subtracted from the available width, since the frame sides take horizontal
                // room.
                if (engine.HasBearerBar)
                {
                    size.SetY(size.GetY() - UnitConverter2.ToInches(engine.GetUnit(), engine.GetBearerBarWidth() * 2d));
                    if (this.BearerBarStyle == BearerBarStyle.Frame)
                    {
                        bearerBarExtent = engine.GetBearerBarWidth() * 2d;
                    }
                }

                // Art module width is only deducted horizontally when data text is placed at the
                // left or right, because only then does it sit beside the bars.
                double artWidth = 0d;
                if (engine.GetData() != null && engine.GetData().Length > 0)
                {
                    if (engine.GetPlacement() == Placement.Left || engine.GetPlacement() == Placement.Right)
                    {
                        if (engine.GetArtModuleWidth() > 0d)
                        {
                            artWidth = engine.GetArtModuleWidth();
                        }
                    }
                }

                //horizontal scale factor
                double scaleX = UnitConverter2.ToInches(engine.GetUnit(), engine.GetPadding() - (engine.GetTextMargin().Left + engine.GetTextMargin().Right) - bearerBarExtent - engine.GetQuietZone().Left - engine.GetQuietZone().Right - engine.GetIndent() * 2d - artWidth) / size.GetX();
                // scaleX divides the available width, converted to inches, by the trial canvas
                // width. The available width is GetPadding minus text margins, frame extent, left
                // and right quiet zones, twice the indent and the side art width. At 96 dpi, a
                // 1-inch trial canvas and 2 inches available give scaleX = 2, so each module
                // becomes 2/96 inch. Zero or negative means nothing fits, and the method throws.
                if (scaleX <= 0d)
                {
                    throw new BarcodeException(17000, ResourceStrings.LookupString(641621432));
                }

                // Only widths are multiplied by scaleX here; the module width is scaled later per
                // symbology, because some symbologies take it from the other axis.
                engine.SetGuardWidth(engine.GetGuardWidth() * scaleX);
                engine.SetTallGuard(engine.GetTallGuard() * scaleX);
                engine.SetWideWidth(engine.GetWideWidth() * scaleX);
                engine.SetElementWidth(engine.GetElementWidth() * scaleX);
                engine.SetNarrowWidth(engine.GetNarrowWidth() * scaleX);

                // maxTextWidth limits text wrapping during measurement. It is Width in inches,
                // minus the left quiet zone unless UseQuietZoneForText is set.
                float maxTextWidth = (float)UnitConverter2.ToInches(this.BarcodeUnit, Width) - (UseQuietZoneForText ? 0f : (float)UnitConverter2.ToInches(this.BarcodeUnit, QuietZone.Left));

                SkiaSharp.SKSize textSize;

                // Data text height is measured only for top or bottom placement when an art module
                // width is set, wrapping to that width. Without an art module width it is measured
                // for any placement, wrapping to maxTextWidth. Either way the result is in inches
                // and is converted to the engine unit below.
                double dataTextHeight = 0d;
                if (engine.GetData() != null && engine.GetData().Length > 0)
                {
                    if (engine.GetArtModuleWidth() > 0d)
                    {
                        if (engine.GetPlacement() == Placement.Top || engine.GetPlacement() == Placement.Bottom)
                        {
                            textSize = renderer.MeasureTextInches(engine.GetData(), TextFont, TextFontSizeInPoints, AntiAlias, (float)UnitConverter2.ToInches(this.BarcodeUnit, engine.GetArtModuleWidth()), engine.GetForceUppercase());
                            dataTextHeight = textSize.Height;
                        }
                    }
                    else
                    {
                        textSize = renderer.MeasureTextInches(engine.GetData(), TextFont, TextFontSizeInPoints, AntiAlias, maxTextWidth, engine.GetForceUppercase());
                        dataTextHeight = textSize.Height;
                    }
                }
                dataTextHeight = UnitConverter2.ConvertUnit(BarcodeUnit.Inch, dataTextHeight, engine.GetUnit());

                double humanTextHeight = 0d;
                // The caption is measured only when GetShowBorder is true. LogoText is used when
                // it is non-blank; otherwise RenderedText is used, and empty or null text adds no
                // height.
                if (engine.GetShowBorder())
                {
                    string caption;
                    if (engine.GetLogoText() != null && engine.GetLogoText().Trim() != string.Empty)
                        caption = engine.GetLogoText();
                    else
                        caption = engine.RenderedText;

                    if (caption != null && caption.Length > 0)
                    {
                        textSize = renderer.MeasureTextInches(caption, Font, FontSizeInPoints, AntiAlias, maxTextWidth, engine.GetForceUppercase());
                        humanTextHeight = textSize.Height;
                    }
                }
                humanTextHeight = UnitConverter2.ConvertUnit(BarcodeUnit.Inch, humanTextHeight, engine.GetUnit());

                // availableHeight stays in the engine unit. It is GetGap minus text margins, both
                // text heights, the top and bottom quiet zones and twice the indent. Several
                // checks below compare engine values against it directly.
                double availableHeight = engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d;

                //vertical scale factor
                double scaleY = UnitConverter2.ToInches(engine.GetUnit(), availableHeight) / size.GetY();
                // The gap between extra spacing and spacing is taken before either value is
                // scaled, so the branches below can keep that difference fixed after scaling.
                double extraSpacing = engine.GetExtraSpacing() - engine.GetSpacing();
                // scaleY works like scaleX: the available height in inches divided by the trial
                // canvas height, after the bearer bars were removed. Zero or negative throws.
                if (scaleY <= 0d)
                {
                    throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                }

                engine.SetTextSpacing(engine.GetTextSpacing() * scaleY);
                engine.SetBearerBarGap(engine.GetBearerBarGap() * scaleY);
                engine.SetGuardHeight(engine.GetGuardHeight() * scaleY);

                // Square-module dimensions (finder, content, rows, separators, blocks, bar height)
                // use the smaller of the two factors, so they fit in both directions. For example,
                // scaleX 3 and scaleY 2 scale them by 2.
                double finderSize = engine.GetFinderSize() * (scaleX <= scaleY ? scaleX : scaleY);
                engine.SetFinderSize(finderSize);
                engine.SetContentHeight(finderSize);
                engine.SetDataRowHeight(finderSize);
                engine.SetSeparatorSize(finderSize);
                engine.SetBlockHeight(finderSize);
                engine.SetJabSpacing(finderSize);
                engine.SetModuleBarHeight(finderSize);

                Symbology symbology = engine.GetSymbology();
                string symbologyName = symbology.ToString();

                // For this symbology the axes are swapped: module width follows scaleY and spacing
                // follows scaleX.
                if (symbology == Symbology.UspsHorizontalBars)
                {
                    engine.SetModuleWidth(engine.GetModuleWidth() * scaleY);
                    engine.SetSpacing(engine.GetSpacing() * scaleX);
                }
                else if (symbologyName.IndexOf(ResourceStrings.LookupString(641621485)) > -1)
                {
                    // In this branch, picked by a looked-up substring of the symbology name,
                    // module width scales horizontally. Spacing is then either derived from the
                    // leftover height or scaled by scaleY, depending on the properties present.
                    engine.SetModuleWidth(engine.GetModuleWidth() * scaleX);

                    if (engine.GetExtraProperties()[ResourceStrings.LookupString(641602741)] != null)
                    {
                        double stackedRows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641602741)];
                        // Stacked check: the rows' spacing plus three modules between each pair of
                        // rows must fit. For example, 4 rows, spacing 10 and module 1 need 40 + 9
                        // = 49 units; an availableHeight under 49 throws.
                        if (engine.GetSpacing() * stackedRows + engine.GetModuleWidth() * 3d * (stackedRows - 1d) > availableHeight)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                    }
                    else if (symbologyName.IndexOf(ResourceStrings.LookupString(641621459)) > -1)
                    {
                        // Spacing is half the height left after three modules, the texts, the
                        // margins, the quiet zones and the indent. It must be at least one module
                        // wide.
                        engine.SetSpacing((engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - engine.GetModuleWidth() * 3d - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d) / 2d);
                        if (engine.GetSpacing() < engine.GetModuleWidth())
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }

                        if (symbologyName.IndexOf(ResourceStrings.LookupString(641621449)) > -1 && engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)] != null)
                        {
                            double rows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)];
                            double rowSeparator = engine.GetModuleWidth();
                            // When a row count is present, the spacing is recomputed. The extra
                            // deductions are a one-module separator and rows times module width
                            // times GetScale.
                            engine.SetSpacing((engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - engine.GetModuleWidth() * 3d - rowSeparator - engine.GetModuleWidth() * engine.GetScale() * rows - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d) / 2d);
                        }

                        if (engine.GetSpacing() <= 0d)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                    }
                    else
                    {
                        if (symbologyName.IndexOf(ResourceStrings.LookupString(641621449)) > -1 && engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)] != null)
                        {
                            double rows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)];
                            double rowSeparator = engine.GetModuleWidth();
                            // Spacing is scaled vertically. The check below needs fourteen modules
                            // to fit in the height left after a module, the separator and the
                            // rows. This applies only in this case; the sibling branch checks
                            // against availableHeight.
                            engine.SetSpacing(engine.GetSpacing() * scaleY);
                            if (engine.GetModuleWidth() * 14d > engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - engine.GetModuleWidth() - rowSeparator - engine.GetModuleWidth() * engine.GetScale() * rows - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d)
                            {
                                throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                            }
                        }
                        else
                        {
                            engine.SetSpacing(engine.GetSpacing() * scaleY);
                            // The same fourteen-module minimum, checked against the full
                            // availableHeight.
                            if (engine.GetModuleWidth() * 14d > availableHeight)
                            {
                                throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                            }
                        }

                        if (engine.GetSpacing() <= 0d)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                    }
                }
                else
                {
                    // Default path for all other symbologies: module width follows scaleX, and
                    // spacing and extra spacing follow scaleY.
                    engine.SetModuleWidth(engine.GetModuleWidth() * scaleX);

                    if (engine.GetCanvas().GetVerticalOffset() > 0d)
                    {
                        // With a vertical offset and a positive difference, extra spacing is
                        // scaled and the old difference is added back. Spacing then becomes that
                        // minus the difference. For example, spacing 10, extra 12 and scaleY 3
                        // give extra 36 + 2 = 38 and spacing 36.
                        if (extraSpacing > 0d)
                        {
                            engine.SetExtraSpacing(engine.GetExtraSpacing() * scaleY);
                            engine.SetExtraSpacing(engine.GetExtraSpacing() + extraSpacing);
                            engine.SetSpacing(engine.GetExtraSpacing() - extraSpacing);
                        }
                        else
                        {
                            // With a zero or negative difference, spacing is scaled and extra
                            // spacing is kept the same distance from it.
                            engine.SetSpacing(engine.GetSpacing() * scaleY);
                            engine.SetExtraSpacing(engine.GetSpacing() + extraSpacing);
                        }
                    }
                    else
                    {
                        engine.SetSpacing(engine.GetSpacing() * scaleY);
                        // Without a vertical offset, the two bearer bar widths come out of the
                        // scaled spacing, so the bars and the bars' height share the space; extra
                        // spacing follows the reduced spacing.
                        if (engine.HasBearerBar)
                        {
                            engine.SetSpacing(engine.GetSpacing() - engine.GetBearerBarWidth() * 2d);
                        }
                        engine.SetExtraSpacing(engine.GetSpacing() + extraSpacing);
                    }

                    // Stacked symbologies with a row count replace the scaled spacing with the
                    // leftover height. The separator is six modules for two name matches, one
                    // module for a third match and zero otherwise.
                    if (symbologyName.IndexOf(ResourceStrings.LookupString(641621449)) > -1 && engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)] != null)
                    {
                        double rows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)];
                        double rowSeparator = 0d;
                        if (symbologyName.IndexOf(ResourceStrings.LookupString(641621298)) > -1 || symbologyName.IndexOf(ResourceStrings.LookupString(641621284)) > -1)
                        {
                            rowSeparator = engine.GetModuleWidth() * 6d;
                        }
                        else if (symbologyName.IndexOf(ResourceStrings.LookupString(641621294)) > -1)
                        {
                            rowSeparator = engine.GetModuleWidth();
                        }

                        engine.SetSpacing(engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - rowSeparator - engine.GetModuleWidth() * engine.GetScale() * rows - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d);
                        engine.SetExtraSpacing(engine.GetSpacing() + extraSpacing);

                        // Spacing below one device pixel in inches (1/dpi) cannot be drawn, so it
                        // fails the same way as a non-positive spacing.
                        if (UnitConverter2.ToInches(engine.GetUnit(), engine.GetSpacing()) < 1d / dpi)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                        if (engine.GetSpacing() <= 0d)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                    }
                    else if (symbology == Symbology.Code16k || symbology == Symbology.Code49 || symbology == Symbology.CodablockF
                        || symbology == Symbology.HibcLicCodablockF || symbology == Symbology.HibcPasCodablockF)
                    {
                        // Rows defaults to 1, but each of the branches below reads its count from
                        // an extra property. An absent property makes the unboxing cast throw.
                        double rows = 1d;

                        if (symbology == Symbology.Code16k)
                        {
                            rows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641611325)];
                            // Per-row spacing is the leftover height divided by rows, after rows +
                            // 1 separators of bearer bar width. For example, gap 100, 4 rows,
                            // width 2 and nothing else give (100 − 10) / 4 = 22.5.
                            engine.SetSpacing((engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - engine.GetBearerBarWidth() * (rows + 1d) - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d) / rows);
                        }
                        else if (symbology == Symbology.Code49)
                        {
                            rows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641606391)];
                            // Same division as Code16k, but the rows + 1 separators are module
                            // widths.
                            engine.SetSpacing((engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - engine.GetModuleWidth() * (rows + 1d) - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d) / rows);
                        }
                        else if (symbology == Symbology.CodablockF || symbology == Symbology.HibcLicCodablockF || symbology == Symbology.HibcPasCodablockF)
                        {
                            rows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641609743)];
                            engine.SetSpacing((engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - engine.GetModuleWidth() * (rows + 1d) - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d) / rows);
                        }

                        if (UnitConverter2.ToInches(engine.GetUnit(), engine.GetSpacing()) < 1d / dpi)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                        if (engine.GetSpacing() <= 0d)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                    }
                    else if (symbology == Symbology.Tlc39 && engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)] != null)
                    {
                        // This branch is used only when the row-count property exists. It has one
                        // module of separator plus rows × module × GetScale, and uses the same
                        // one-pixel minimum.
                        double rows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)];
                        double rowSeparator = engine.GetModuleWidth();

                        engine.SetSpacing(engine.GetGap() - engine.GetTextMargin().Top - engine.GetTextMargin().Bottom - rowSeparator - engine.GetModuleWidth() * engine.GetScale() * rows - dataTextHeight - humanTextHeight - engine.GetQuietZone().Top - engine.GetQuietZone().Bottom - engine.GetIndent() * 2d);
                        engine.SetExtraSpacing(engine.GetSpacing() + extraSpacing);

                        if (UnitConverter2.ToInches(engine.GetUnit(), engine.GetSpacing()) < 1d / dpi)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                        if (engine.GetSpacing() <= 0d)
                        {
                            throw new BarcodeException(17000, ResourceStrings.LookupString(641621382));
                        }
                    }
                }

                //setting barcode's row height on 2D symbologies and checking the bounds
                if (symbology == Symbology.Pdf417 || symbology == Symbology.CompactPdf417
                    || symbology == Symbology.MacroPdf417 || symbology == Symbology.MicroPdf417)
                {
                    // PDF417 row height is expressed through GetScale as availableHeight / rows /
                    // module width. For example, 30 / 10 / 1 = 3. Under 2, such as 20 rows giving
                    // 1.5, throws.
                    double rows = (int)engine.GetExtraProperties()[ResourceStrings.LookupString(641613761)];
                    engine.SetScale(availableHeight / rows / engine.GetModuleWidth());

                    if (engine.GetScale() < 2d)
                    {
                        throw new BarcodeException(17000, ResourceStrings.LookupString(641621264));
                    }
                }
                else if (symbology == Symbology.MaxiCode)
                {
                    // MaxiCode is not reshaped, so its trial canvas must already fit inside
                    // GetPadding and GetGap converted to inches.
                    if (UnitConverter2.ToInches(engine.GetUnit(), engine.GetPadding()) < size.GetX()
                        || UnitConverter2.ToInches(engine.GetUnit(), engine.GetGap()) < size.GetY())
                    {
                        throw new BarcodeException(17000, ResourceStrings.LookupString(641621373));
                    }
                }
                else if (symbology == Symbology.Postnet || symbology == Symbology.Planet)
                {
                    // Postal bar symbologies check their scaled bar gap or guard height against
                    // one device pixel.
                    if (UnitConverter2.ToInches(engine.GetUnit(), engine.GetBearerBarGap()) < 1d / dpi)
                    {
                        throw new BarcodeException(17000, ResourceStrings.LookupString(641621373));
                    }
                }
                else if (symbology == Symbology.AustraliaPost || symbology == Symbology.JapanPost || symbology == Symbology.RoyalMail
                    || symbology == Symbology.RoyalTpgPostKix || symbology == Symbology.SingaporePost || symbology == Symbology.UspsIntelligentMail
                    || symbology == Symbology.UspsOneCode4CB || symbology == Symbology.DAFT)
                {
                    if (UnitConverter2.ToInches(engine.GetUnit(), engine.GetGuardHeight()) < 1d / dpi)
                    {
                        throw new BarcodeException(17000, ResourceStrings.LookupString(641621373));
                    }
                }

                //Barcode's module must be at least one pixel
                if (UnitConverter2.ToInches(engine.GetUnit(), engine.GetModuleWidth()) < 1d / dpi)
                {
                    throw new BarcodeException(17000, ResourceStrings.LookupString(641621373));
                }
            }

            // Runs for both the fitted and the unfitted case, so the engine reflects the final
            // dimensions before RenderBitmap measures the layout.
            engine.BuildBarcode();
            // Clearing the flag turns the early-return check at the top into a guard against
            // fitting twice.
            engine.SetShowHumanText(false);
        }

        /// <summary>
        /// Returns a new bitmap that the caller owns. Also records the pixel size in BitmapWidth
        /// and BitmapHeight, which are zeroed first so a failed layout leaves them at 0.
        /// </summary>
        private SkiaSharp.SKBitmap RenderBitmap(float dpi, SkiaSharp.SKSize outputSizeInDevicePixels)
        {
            // Stored in the field so ComputeLayout and the pixel conversions use the same
            // resolution as this render.
            this.dpi = dpi;
            BitmapWidth = 0;
            BitmapHeight = 0;

            // The text margins, in inches, are taken off the requested width, so the layout target
            // covers only the barcode area.
            float textMarginWidth = (float)UnitConverter2.ToInches(engine.GetUnit(), engine.GetTextMargin().Left + engine.GetTextMargin().Right);

            SkiaSharp.SKSize targetSize = SkiaSharp.SKSize.Empty;
            // An empty output size stays SKSize.Empty, which leaves ComputeLayoutSize without an
            // explicit target.
            if (outputSizeInDevicePixels != SkiaSharp.SKSize.Empty)
            {
                targetSize = new SkiaSharp.SKSize(outputSizeInDevicePixels.Width - textMarginWidth, outputSizeInDevicePixels.Height);
            }

            float borderWidth = (float)UnitConverter2.ToInches(this.BarcodeUnit, BorderWidth);
            int bwInPixels = UnitConverter2.ScaleToInt(borderWidth, dpi);
            // An odd pixel border is widened by one pixel, for example 3 px to 4/dpi inch.
            // SkiaSharp strokes are centred on the path, so an even width splits evenly across the
            // edge.
            if (bwInPixels % 2 != 0)
                borderWidth = (bwInPixels + 1) / dpi;

            // With pixel snapping, the target and border are rounded to whole device pixels before
            // the layout is computed.
            if (SnapsToDevicePixels)
            {
                targetSize = new SkiaSharp.SKSize((float)UnitConverter2.RoundToUnit(targetSize.Width, this.BarcodeUnit, dpi), (float)UnitConverter2.RoundToUnit(targetSize.Height, this.BarcodeUnit, dpi));
                borderWidth = (float)UnitConverter2.RoundToUnit(borderWidth, this.BarcodeUnit, dpi);
                ConvertToPixels(dpi);
            }

            //get the layout for the barcode/symbology
            ComputeLayout();
            // The scale of 1 measures the laid-out barcode at its own size; the result is used
            // only for auto-size.
            layout = renderer.ComputeLayoutSize(engine, 1f, targetSize);

            float width, height;
            // Auto-size takes the layout plus the border on both sides. A fitted (IsDirty) barcode
            // uses Width and Height as is, because the border was already inside the fit.
            // Otherwise the border is added around Width and Height.
            if (autoSize)
            {
                width = (float)layout.GetX() + borderWidth * 2f;
                height = (float)layout.GetY() + borderWidth * 2f;
            }
            else if (IsDirty)
            {
                width = (float)UnitConverter2.ToInches(this.BarcodeUnit, Width);
                height = (float)UnitConverter2.ToInches(this.BarcodeUnit, Height);
            }
            else
            {
                width = (float)UnitConverter2.ToInches(this.BarcodeUnit, Width) + borderWidth * 2f;
                height = (float)UnitConverter2.ToInches(this.BarcodeUnit, Height) + borderWidth * 2f;
            }

            int widthInPixels = UnitConverter2.ScaleToInt(width, dpi);
            int heightInPixels = UnitConverter2.ScaleToInt(height, dpi);

            float rotAngle = 0f;
            int bitmapWidth = widthInPixels;
            int bitmapHeight = heightInPixels;
            // Any value other than 0, 180 or 270 degrees falls through to 90.
            if (this.Rotate != Rotate.Degree0)
            {
                rotAngle = 90f;
                if (this.Rotate == Rotate.Degree180)
                    rotAngle = 180f;
                if (this.Rotate == Rotate.Degree270)
                    rotAngle = 270f;

                // Quarter turns swap the axes: a 300×100 px barcode at 90 or 270 degrees gives a
                // 100×300 bitmap.
                bitmapWidth = rotAngle == 180f ? widthInPixels : heightInPixels;
                bitmapHeight = rotAngle == 180f ? heightInPixels : widthInPixels;
            }

            BitmapHeight = bitmapHeight;
            BitmapWidth = bitmapWidth;

            SkiaSharp.SKBitmap retImage = new SkiaSharp.SKBitmap(bitmapWidth, bitmapHeight, false);
            // The bitmap is first erased to transparent or white; the branches below then paint
            // over it.
            retImage.Erase(transparentBackground ? SkiaSharp.SKColors.Transparent : SkiaSharp.SKColors.White);

            using (SkiaSharp.SKCanvas g = new SkiaSharp.SKCanvas(retImage))
            {
                // A border is drawn only when BorderWidth is positive and the colour is not
                // transparent; otherwise the canvas is cleared to BackColor, which covers the
                // earlier erase.
                if ((BorderWidth > 0) && (BorderColor != SkiaSharp.SKColors.Transparent))
                {
                    // The corner radius is converted to whole device pixels so it matches the
                    // pixel stroke width.
                    float radius = UnitConverter2.ScaleToInt(UnitConverter2.ToInches(this.BarcodeUnit, BorderRadius), dpi);

                    using (var borderPaint = new SkiaSharp.SKPaint())
                    {
                        borderPaint.StrokeWidth = (float)UnitConverter2.ScaleToInt(borderWidth, dpi);

                        // The rectangle is inset by half the stroke, so the centred stroke stays
                        // inside the bitmap.
                        var rect = new SkiaSharp.SKRect((float)UnitConverter2.ScaleToInt(borderWidth / 2f, dpi), (float)UnitConverter2.ScaleToInt(borderWidth / 2f, dpi), bitmapWidth - borderPaint.StrokeWidth / 2f, bitmapHeight - borderPaint.StrokeWidth / 2f);

                        borderPaint.IsAntialias = AntiAlias;
                       
                        // The fill pass runs first and the stroke second, so the border lies over
                        // the background edge.
                        borderPaint.IsStroke = false;
                        
                        // A fully transparent BackColor is replaced by white unless a transparent
                        // background was requested, so the inside of the border is not left
                        // see-through.
                        if (BackColor.Alpha == 0 && !transparentBackground)
                            borderPaint.Color = SkiaSharp.SKColors.White;
                        else
                            borderPaint.Color = BackColor;

                        g.DrawRoundRect(rect, radius, radius, borderPaint);

                        borderPaint.IsStroke = true;
                        borderPaint.Color = BorderColor;

                        g.DrawRoundRect(rect, radius, radius, borderPaint);
                    }
                }
                else
                {
                    g.Clear(BackColor);
                }

                // The barcode is offset by the border value on both axes, so it starts inside the
                // border.
                SkiaSharp.SKPoint renderPos = new SkiaSharp.SKPoint(borderWidth, borderWidth);

                // Save/Restore scopes the rotation to the barcode drawing only.
                g.Save();
                if (rotAngle > 0)
                {
                    // Each translation moves the origin so that, after rotating about it, the
                    // content lands inside the bitmap. For example, at 90 degrees the origin moves
                    // to the top-right corner.
                    if (rotAngle == 90)
                        g.Translate(bitmapWidth, 0);
                    else if (rotAngle == 270)
                        g.Translate(0, bitmapHeight);
                    else if (rotAngle == 180)
                        g.Translate(bitmapWidth, bitmapHeight);

                    g.RotateDegrees(rotAngle);
                }

                // Drawn inside the rotated transform, so the same code path handles all four
                // orientations.
                DrawBarcode(g, renderPos, targetSize, dpi);
                g.Restore();

                // The watermark is drawn after Restore, unrotated, across the whole bitmap, and
                // only when the engine reports IsRendered.
                if (engine.IsRendered)
                {
                    WatermarkRenderer.DrawWatermark(g, bitmapWidth, bitmapHeight);
                }
            }

            return retImage;
        }
    }
}
