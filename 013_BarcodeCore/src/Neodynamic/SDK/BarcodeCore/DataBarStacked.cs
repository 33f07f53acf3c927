/*
 * Draws a two-row stacked DataBar symbol from numeric text. Encode pads and parses the text, gets
 * its width string from ConvertToCharacters and splits it in half. It then draws, in order, the
 * first row, a separator derived from the leading half, an alternating middle row, a separator
 * derived from the trailing half and the second row, each at a larger vertical offset.
 * patternBits, spaces and type carry module patterns from one row to the next, so the order of the
 * steps matters. Finally it sets the label and, for a composite type, places a composite encoder's
 * shapes above the rows with a separator band built from patternBits; BuildRowPattern computes
 * both separator rows.
 */
using System;
using System.Text;

namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Reuses the DataBar14 conversion and pattern expansion and overrides only the code level and
    /// the drawing.
    /// </summary>
    internal sealed class DataBarStacked : DataBar14
    {
        /// <summary>
        /// Also passed to the composite encoders as their segment count or compaction mode.
        /// </summary>
        protected override short GetCodeLevel()
        {
            return 2;
        }

        protected override void Encode()
        {

            // HasCompositeLink is set from CompositeType on every call, before the text is built.
            this.HasCompositeLink = this.CompositeType > 0;

            string txt;

            // Text shorter than 13 characters is left-padded with zeros, and longer text is kept
            // as is. With a composite link the resource prefix goes in front and must parse as
            // digits together with the rest.
            if (this.HasCompositeLink)
            {
                txt = ResourceStrings.LookupString(641613590) + this.GetText().PadLeft(13, '0');
            }
            else
            {
                txt = this.GetText().PadLeft(13, '0');
            }


            string type;

            bool getTypeB = true;

            StringBuilder patternBits = new StringBuilder();
            StringBuilder spaces = new StringBuilder();

            // Int64.Parse throws on any non-digit character or on a value outside the long range,
            // before anything is drawn.
            long usps = Int64.Parse(txt);

            string encBase = this.ConvertToCharacters(usps);

            //half way
            int midHalf = encBase.Length / 2;

            //leading half
            string halfA = encBase.Substring(0, midHalf) + ResourceStrings.LookupString(641605232);

            //trailing half
            string halfB = ResourceStrings.LookupString(641605232) + encBase.Substring(midHalf);

            // halfA and codeA describe the same leading half, as width digits and as expanded
            // modules. modules takes the leading half's count and is also used to walk the
            // trailing separator, so codeB has to be at least as long.
            string codeA = this.ExpandPattern(encBase.Substring(0, midHalf) + ResourceStrings.LookupString(641605232), false);
            string codeB = this.ExpandPattern(ResourceStrings.LookupString(641605232) + encBase.Substring(midHalf), true);

            int modules = codeA.Length;

            // One module width, m, is reused as the height of each separator row, which fixes the
            // layout: the first row at 0, the separators at BarHeight, BarHeight + m and BarHeight
            // + 2m, and the second row at BarHeight + 3m.
            double checkSumModule = this.GetModuleWidth();

            //first row
            patternBits = new StringBuilder();

            // The first row starts one module in, skips halfA[0] and begins with a bar; each digit
            // is a run length in modules.
            getTypeB = true;
            this.SetCursorX(this.GetModuleWidth());

            for (int i = 1; i < halfA.Length; i++)
            {
                this.AddBarSized(getTypeB, this.GetModuleWidth() * (halfA[i] - '0'), this.GetBarHeight(), 0d);
                // patternBits records the module pattern of the first row; the composite separator
                // drawn later reads it. The digits come from halfA, the same as the widths
                // drawn.
                patternBits.Append(new string(getTypeB ? '1' : '0', halfA[i] - '0'));
                getTypeB = !getTypeB;
            }

            // Separator row under the first row, derived from codeA.
            type = this.BuildRowPattern(true, codeA); //leading half separator row
            this.SetCursorX(0d);

            for (int i = 0; i < modules; i++)
            {
                // With zero bearing, AddBarSized handles every module. Otherwise only the 1
                // modules become boxes, and the cursor is stepped by hand for every module.
                if (this.GetBearing() == 0d)
                {
                    this.AddBarSized(type[i] == '1', this.GetModuleWidth(), checkSumModule, this.GetBarHeight());
                }
                else
                {
                    if (type[i] == '1')
                    {
                        // Inside a run of 1s, a box keeps the plain module width; the last module
                        // of a run, or one at the row end, is widened by the bearing, so each run
                        // is widened once. Every box is also raised and lengthened by the bearing.
                        if (i < modules - 1 && type[i + 1] == '1')
                        {
                            this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() - this.GetBearing(), this.GetModuleWidth(), this.GetModuleWidth() + this.GetBearing()));
                        }
                        else
                        {
                            this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() - this.GetBearing(), this.GetModuleWidth() + this.GetBearing(), this.GetModuleWidth() + this.GetBearing()));
                        }

                    }
                    this.SetCursorX(this.GetCursorX() + this.GetModuleWidth());
                }
            }


            //middle separator row

            this.SetCursorX(this.GetModuleWidth() * 4d);

            // The middle row alternates, starting with a space, from module 4 to modules - 5. In
            // the bearing branch, the box height depends on the leading-half separator that type
            // still holds.
            getTypeB = false;
            spaces = new StringBuilder("    ");
            // The four outer modules on each side stay empty. spaces starts and ends with four
            // padding characters so its indexes line up with module positions in the next row.
            for (int i = 4; i < modules - 4; i++)
            {
                if (this.GetBearing() == 0d)
                {
                    this.AddBarSized(getTypeB, this.GetModuleWidth(), checkSumModule, this.GetBarHeight() + checkSumModule);
                }
                else
                {
                    if (getTypeB)
                    {
                        if (type[i] == '1')
                        {
                            this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() + checkSumModule, this.GetModuleWidth() + this.GetBearing(), this.GetModuleWidth()));
                        }
                        else
                        {
                            this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() + checkSumModule - this.GetBearing(), this.GetModuleWidth() + this.GetBearing(), this.GetModuleWidth() + this.GetBearing()));
                        }
                    }
                    this.SetCursorX(this.GetCursorX() + this.GetModuleWidth());
                }
                spaces.Append(getTypeB ? "1" : "0");
                getTypeB = !getTypeB;
            }
            spaces.Append("    ");


            // type now holds the trailing-half separator, while spaces, from the middle row, tells
            // the bearing branch which modules above are filled.
            type = this.BuildRowPattern(false, codeB); //trailing half separator row
            this.SetCursorX(0d);
            for (int i = 0; i < modules; i++)
            {
                if (this.GetBearing() == 0d)
                {
                    this.AddBarSized(type[i] == '1', this.GetModuleWidth(), checkSumModule, this.GetBarHeight() + checkSumModule * 2d);
                }
                else
                {
                    if (type[i] == '1')
                    {
                        // A filled module under a filled middle-row module is not raised. When the
                        // next module is filled here but empty above, a second box of the
                        // bearing's absolute width is added right after the widened one.
                        if (spaces[i] == '1')
                        {
                            if (i < modules - 1 && type[i + 1] == '1')
                            {
                                if (spaces[i + 1] == '1')
                                {
                                    this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() + checkSumModule * 2d, this.GetModuleWidth(), this.GetModuleWidth()));
                                }
                                else
                                {
                                    this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() + checkSumModule * 2d, this.GetModuleWidth() + this.GetBearing(), this.GetModuleWidth()));
                                    this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX() + this.GetModuleWidth() + this.GetBearing(), this.GetBarHeight() + checkSumModule * 2d - this.GetBearing(), Math.Abs(this.GetBearing()), this.GetModuleWidth() + this.GetBearing()));
                                }
                            }
                            else
                            {
                                this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() + checkSumModule * 2d, this.GetModuleWidth() + this.GetBearing(), this.GetModuleWidth()));
                            }

                        }
                        else
                        {
                            if (i < modules - 1 && type[i + 1] == '1')
                            {
                                this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() + checkSumModule * 2d - this.GetBearing(), this.GetModuleWidth(), this.GetModuleWidth() + this.GetBearing()));

                            }
                            else
                            {
                                this.bars.GetShapes().Add(new BoundingBox(this.GetCursorX(), this.GetBarHeight() + checkSumModule * 2d - this.GetBearing(), this.GetModuleWidth() + this.GetBearing(), this.GetModuleWidth() + this.GetBearing()));
                            }
                        }

                    }
                    this.SetCursorX(this.GetCursorX() + this.GetModuleWidth());
                }
            }


            //second row

            this.SetCursorX(0d);

            // The second row starts at x = 0 and draws every digit of halfB, including its first.
            getTypeB = true;

            for (int i = 0; i < halfB.Length; i++)
            {
                this.AddBarSized(getTypeB, this.GetModuleWidth() * (halfB[i] - '0'), this.GetBarHeight(), checkSumModule * 3d + this.GetBarHeight());
                getTypeB = !getTypeB;
            }


            if (this.GetHumanReadable())
            {
                // If the prefix made txt 14 characters, the label drops the first one. The label
                // is the resource prefix, 13 digits and GetEan13CheckDigit of those digits.
                int reformattedTxtStart = 0;

                if (txt.Length == 14)
                {
                    reformattedTxtStart = 1;

                }
                string reformattedTxt = txt.Substring(reformattedTxtStart, 13);

                this.SetLabel(ResourceStrings.LookupString(641603486) + reformattedTxt + GetEan13CheckDigit(reformattedTxt).ToString());

            }

            //optional composite component
            if (this.CompositeType > 0)
            {
                BarcodeBase3 add_bc = null;
                // Type 1 tries BitPatternEncoder first. Any exception sets CompositeType to 2 on
                // this instance, so this call and every later one use MicroPdf417Encoder.
                if (this.CompositeType == 1)
                {
                    try
                    {
                        add_bc = new BitPatternEncoder();
                        ((BitPatternEncoder)add_bc).segmentCount = this.GetCodeLevel();
                        add_bc.SetText(this.CompositeText);
                        add_bc.SetModuleWidth(this.GetModuleWidth());
                        add_bc.SetWideRatio(this.GetWideRatio());
                        add_bc.CreateBars();

                        //copy properties
                        if (add_bc.GetProperties().Count > 0)
                        {
                            foreach (object o in add_bc.GetProperties().Keys)
                            {
                                this.GetProperties().Add(o, add_bc.GetProperties()[o]);
                            }
                        }
                    }
                    catch
                    {
                        this.CompositeType = 2;
                    }
                }

                if (this.CompositeType == 2)
                {
                    add_bc = new MicroPdf417Encoder();
                    ((MicroPdf417Encoder)add_bc).CompactionMode = this.GetCodeLevel();
                    add_bc.SetText(this.CompositeText);
                    add_bc.SetModuleWidth(this.GetModuleWidth());
                    add_bc.SetWideRatio(this.GetWideRatio());
                    add_bc.CreateBars();

                    //copy properties
                    if (add_bc.GetProperties().Count > 0)
                    {
                        foreach (object o in add_bc.GetProperties().Keys)
                        {
                            this.GetProperties().Add(o, add_bc.GetProperties()[o]);
                        }
                    }

                }

                // The layout is rebuilt only when the composite drew shapes. The linear shapes are
                // set aside and the composite is shifted one module right and added first. The
                // linear shapes then go back, moved down by the composite height plus one module,
                // which leaves a one-module band at ypad.
                if (add_bc.GetBars().GetShapes().Count > 0)
                {
                    ShapeBounds mainShapes = new ShapeBounds();
                    mainShapes.GetShapes().AddRange(this.GetBars().GetShapes());

                    this.GetBars().GetShapes().Clear();

                    PointD rct = add_bc.GetBars().GetSize();

                    mainShapes.GetSize();

                    double dx = this.GetModuleWidth();

                    double ypad = rct.GetY();

                    //shift composite component right
                    for (int i = 0; i < add_bc.GetBars().GetShapes().Count; i++)
                    {
                        BoundingBox bit = add_bc.GetBars().GetShapes()[i];
                        bit.SetLeft(bit.GetLeft() + dx);
                        add_bc.GetBars().GetShapes()[i] = bit;
                    }

                    this.GetBars().GetShapes().AddRange(add_bc.GetBars().GetShapes());

                    //move linear component below the composite component
                    for (int i = 0; i < mainShapes.GetShapes().Count; i++)
                    {
                        BoundingBox bit = mainShapes.GetShapes()[i];
                        bit.SetTop(bit.GetTop() + (ypad + this.GetModuleWidth()));
                        mainShapes.GetShapes()[i] = bit;
                    }

                    this.GetBars().GetShapes().AddRange(mainShapes.GetShapes());

                    //separator pattern between components
                    double textOffset = 5d * this.GetModuleWidth();
                    // The band between the components follows patternBits, with textOffset equal
                    // to (i + 1) modules, the position where the first row drew module i, since
                    // that row started one module in; for example, i = 4 lands at 5 modules.
                    // Spaces before index 18 and after 32 are filled, while from 18 to 32 only
                    // every other space of a run is filled, restarting with the first space after
                    // each bar.
                    for (int i = 4; i < patternBits.Length - 4; i++)
                    {
                        if (i <= 17 && patternBits[i] == '0')
                        {
                            this.GetBars().GetShapes().Add(new BoundingBox(textOffset, ypad, this.GetModuleWidth(), this.GetModuleWidth(), true));
                        }
                        else if (i > 17 && i <= 32)
                        {
                            if (patternBits[i] == '0' && patternBits[i - 1] == '1')
                            {
                                getTypeB = true;
                            }
                            if (patternBits[i] == '0' && getTypeB)
                            {
                                this.GetBars().GetShapes().Add(new BoundingBox(textOffset, ypad, this.GetModuleWidth(), this.GetModuleWidth(), true));
                            }
                            if (patternBits[i] == '0')
                            {
                                getTypeB = !getTypeB;
                            }
                        }
                        else if (i > 32 && patternBits[i] == '0')
                        {
                            this.GetBars().GetShapes().Add(new BoundingBox(textOffset, ypad, this.GetModuleWidth(), this.GetModuleWidth(), true));
                        }

                        textOffset += this.GetModuleWidth();
                    }

                }
            }
        }

        /// <summary>
        /// Builds a separator row: modules outside the given range are inverted,
        /// modules inside it alternate after each space; the four outer modules on both ends are cleared.
        /// </summary>
        /// <param name="isPrimary">True for the leading half, false for the trailing half</param>
        /// <param name="inValues">Row modules as 0s and 1s</param>
        /// <returns>Separator row modules as 0s and 1s</returns>
        private string BuildRowPattern(bool isPrimary, string inValues)
        {

            StringBuilder sb = new StringBuilder();
            int length = inValues.Length;
            // Primary rows alternate in modules 18 to 30 and trailing rows in 19 to 31; every
            // other module is inverted.
            int row_start = isPrimary ? 18 : 19;
            int row_end = isPrimary ? 30 : 31;


            // oka starts true and is reset after every 1, so the first space after a bar is filled
            // and later spaces alternate; for example, "0001" inside the window gives "1010".
            bool oka = true;

            for (int i = 0; i < length; i++)
            {
                if (i < row_start || i > row_end)
                {
                    sb.Append(inValues[i] == '1' ? '0' : '1');
                }
                else
                {
                    if (inValues[i] == '1')
                    {
                        sb.Append('0');
                        oka = true;
                    }
                    else
                    {
                        sb.Append(oka ? '1' : '0');
                        oka = !oka;
                    }

                }

            }

            //clear four modules on each end
            for (int j = 0; j < 4; j++)
            {
                // Clearing reaches index 3 and index length - 4, so inValues needs at least 4
                // modules.
                sb[j] = '0';
                sb[length - (j + 1)] = '0';
            }

            return sb.ToString();
        }
    }
}
