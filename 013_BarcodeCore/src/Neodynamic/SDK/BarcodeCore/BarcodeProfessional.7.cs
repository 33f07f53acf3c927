/*
 * Renders the barcode to SVG bytes and builds EPS text from that SVG, and also converts or
 * pixel-snaps the object's length properties and checks whether the symbol can be built. RenderSvg
 * sizes the canvas from the layout or the stored Width/Height plus the border, draws the
 * background and border, applies rotation and hands drawing to DrawBarcode and the renderer.
 * BuildEpsText temporarily changes Rotate and, for CMYK output, every color property, calls
 * RenderSvg, and restores them in a finally block. WriteEps encodes that text into a stream.
 * ConvertUnits and ConvertToPixels rewrite the same set of length properties in place.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;

using SkiaSharp;

namespace Neodynamic.SDK.BarcodeCore
{
    public partial class BarcodeProfessional : ISerializable, IXmlSerializable, IDisposable, ICloneable
    {
        /// <summary>
        /// Returns an SVG document in bytes containing the barcode. 
        /// </summary>
        /// <param name="desiredDpiResolution">
        /// The scale factor applied to the 96 dpi reference resolution.
        /// </param>
        /// <returns>
        /// Bytes represending the SVG document.</returns>
        private byte[] RenderSvg(float desiredDpiResolution)
        {        
            //reset bitmap width and height
            this.BitmapWidth = 0;
            // Zeroed first so a failed render leaves no stale size; both are set again once the
            // rotated canvas size is known.
            this.BitmapHeight = 0;

            // The SVG canvas counts 96 units per inch, so desiredDpiResolution is a multiplier: 2
            // gives 192 dpi and 0.5 gives 48 dpi.
            const float referenceDpiResolution = 96f;
            
            //calculate the resolution to render at
            float dpiResolution = referenceDpiResolution * desiredDpiResolution;

            // Stored on the instance so the rest of the render uses the same resolution;
            // DrawBarcode sets it again.
            this.dpi = dpiResolution;

            // Left plus right text margin from the engine, converted from the engine's unit to
            // inches.
            float textMargin = (float)UnitConverter2.ToInches(this.engine.GetUnit(), this.engine.GetTextMargin().Left + this.engine.GetTextMargin().Right);

            // Border line width in inches; it is added twice to each canvas dimension and also
            // gives the drawing offset p0.
            float lineWidth;

            SKSize userSize = SKSize.Empty;                                

            //calculate line width
            lineWidth = (float)UnitConverter2.ToInches(this.BarcodeUnit, this.BorderWidth);

            // The border width in whole pixels at the render resolution, used only for the parity
            // test below.
            int l = UnitConverter2.ScaleToInt(lineWidth, dpiResolution);
            
            // An odd pixel count is raised by one so the width is even and half of it, used to
            // inset the border rectangle, is a whole pixel. For example, 3 pixels at 96 dpi
            // becomes 4/96 inch. An even count keeps the unrounded inch value.
            if (l%2 != 0)
            {
                // l + 1 is an int, but dividing by the float dpi gives an inch value in float.
                lineWidth = ((l+1)/ dpiResolution);
            }

            // Snapping rounds values to whole device pixels at this dpi. ConvertToPixels changes
            // the object's stored length properties, not just local copies.
            if (this.SnapsToDevicePixels)
            {
                //snap-related properties to nearsest int pixels
                textMargin = (float)UnitConverter2.RoundToUnit(textMargin, this.BarcodeUnit, dpiResolution);
                // userSize is still SKSize.Empty here, so this rounds a zero size.
                userSize = new SKSize(
                    (float)UnitConverter2.RoundToUnit(userSize.Width, this.BarcodeUnit, dpiResolution), 
                    (float)UnitConverter2.RoundToUnit(userSize.Height, this.BarcodeUnit, dpiResolution)
                );
                // Rounding again may undo the even-pixel adjustment above when the rounded width
                // is odd.
                lineWidth = (float)UnitConverter2.RoundToUnit(lineWidth, this.BarcodeUnit, dpiResolution);
                // Must run before ComputeLayout so the layout is built from the snapped lengths.
                ConvertToPixels(dpiResolution);
            }

            // Prepares the layout state before the renderer measures it; the renderer call below
            // depends on this order.
            ComputeLayout();

            // Measures the barcode at scale 1. The X and Y of the result are read as inches in the
            // auto-size branch.
            this.layout = this.renderer.ComputeLayoutSize(this.engine, 1f, userSize);

            float width = 0f;
            float height = 0f;

            // Three sizing rules. Auto-size takes the measured layout plus a border on each side.
            // A dirty instance uses Width/Height as they are. Otherwise Width/Height get a border
            // added on each side. For example, a layout of 2 x 1 inch with a 0.02 inch border
            // gives 2.04 x 1.04 inches.
            if (this.autoSize)
            {
                width = (float)this.layout.GetX() + (lineWidth * 2f);
                height = (float)this.layout.GetY() + (lineWidth * 2f);
            } 
            else if (this.IsDirty)
            {
                width = (float)UnitConverter2.ToInches(this.BarcodeUnit, this.Width);
                height = (float)UnitConverter2.ToInches(this.BarcodeUnit, this.Height);
            }
            else
            {
                width = (float)UnitConverter2.ToInches(this.BarcodeUnit, this.Width) + (lineWidth * 2f);
                height = (float)UnitConverter2.ToInches(this.BarcodeUnit, this.Height) + (lineWidth * 2f);
            }

            // Converts inches to whole pixels at the render dpi. These are the unrotated canvas
            // dimensions.
            int actualWidthInInt = UnitConverter2.ScaleToInt(width, dpiResolution);
            int actualHeightInInt = UnitConverter2.ScaleToInt(height, dpiResolution);

            // Only Degree180 and Degree270 are tested here, so any other non-None Rotate value is
            // treated as 90 degrees.
            float rotationDegrees = 0;
            var w2 = actualWidthInInt;
            var h2 = actualHeightInInt;
            if (this.Rotate != Rotate.None)
            {
                rotationDegrees = 90;
                if (this.Rotate == Rotate.Degree180)
                    rotationDegrees = 180;
                if (this.Rotate == Rotate.Degree270)
                    rotationDegrees = 270;
                // A quarter turn swaps the dimensions. For example, 300 x 100 at 90 or 270 degrees
                // gives a 100 x 300 canvas; at 180 degrees it stays 300 x 100.
                w2 = rotationDegrees == 180 ? actualWidthInInt : actualHeightInInt;
                h2 = rotationDegrees == 180 ? actualHeightInInt : actualWidthInInt;
            }
            // Exposes the final canvas size in pixels, after rotation, to callers.
            this.BitmapHeight = h2;
            this.BitmapWidth = w2;

            // create streams
            using (var stream = new MemoryStream())
            using (var wstream = new SKManagedWStream(stream))
            using (var writer = new SKXmlStreamWriter(wstream))
            {
                // The SVG document spans exactly the rotated pixel size. The canvas is created
                // inside the writer and stream blocks, so those outlive it.
                using (var canvas = SKSvgCanvas.Create(new SKRect(0, 0, w2, h2), writer))
                {
                    //Draw border and background
                    if (this.BorderWidth > 0 && this.BorderColor != SKColors.Transparent)
                    {
                        //Draw border with a width of half of line width to leave space for the left/right/top/bottom line
                        float borderRadius = UnitConverter2.ScaleToInt((float)UnitConverter2.ToInches(this.BarcodeUnit, this.BorderRadius), dpiResolution);
                        using (var paint = new SKPaint())
                        {

                            // The stroke is a whole number of pixels, so the border is drawn with
                            // the same pixel width used for sizing.
                            paint.StrokeWidth = UnitConverter2.ScaleToInt(lineWidth, dpiResolution);
                            // The rectangle is inset by half the stroke on every side so the
                            // stroke, which is centered on the edge, stays inside the canvas. For
                            // example, a 4 px stroke on a 200 px wide canvas gives a rectangle
                            // from x = 2 to x = 198.
                            var r = new SKRect(UnitConverter2.ScaleToInt(lineWidth / 2f, dpiResolution), UnitConverter2.ScaleToInt(lineWidth / 2f, dpiResolution),
                                w2 - paint.StrokeWidth / 2f, h2 - paint.StrokeWidth / 2f);
                            paint.IsAntialias = this.AntiAlias;

                            // Cleared to transparent so that, with rounded corners, the area
                            // outside the rectangle shows no background.
                            canvas.Clear(SKColors.Transparent);

                            //render background 
                            paint.IsStroke = false;
                            // The same rectangle is filled with BackColor first, so the border
                            // stroke drawn next sits on top of the background.
                            paint.Color = this.BackColor;
                            canvas.DrawRoundRect(r, borderRadius, borderRadius, paint);

                            //render border
                            paint.IsStroke = true;
                            paint.Color = this.BorderColor;
                            canvas.DrawRoundRect(r, borderRadius, borderRadius, paint);
                        }
                    }
                    else
                    {
                        // With no visible border, the whole canvas is filled with BackColor and no
                        // corner rounding is applied.
                        canvas.Clear(this.BackColor);
                    }

                    // The barcode origin is offset by the border width in both directions so
                    // drawing starts inside the border.
                    var p0 = new SKPoint(lineWidth, lineWidth);

                    // Saves the untransformed state so the rotation is undone by Restore after
                    // drawing.
                    canvas.Save();

                    //now perform rotation
                    if (rotationDegrees > 0)
                    {
                        // Each translation moves the origin to the corner that the rotation brings
                        // into the canvas. At 90 degrees, with the shift (w2, 0), a point (x, y)
                        // lands at (w2 - y, x). At 270 degrees, with (0, h2), it lands at (y, h2 -
                        // x). At 180 degrees, with (w2, h2), it lands at (w2 - x, h2 - y).
                        if (rotationDegrees == 90)
                        {
                            canvas.Translate(w2, 0);
                        }
                        else if (rotationDegrees == 270)
                        {
                            canvas.Translate(0, h2);
                        }
                        else if (rotationDegrees == 180)
                        {
                            canvas.Translate(w2, h2);
                        }

                        canvas.RotateDegrees(rotationDegrees);
                    }

                    // RightToLeft is kept so it can be restored after drawing, which runs with
                    // RightToLeft forced off.
                    var rt = RightToLeft;

                    //always set RighToLeft = false. 
                    RightToLeft = false;
                    try
                    {

                    // Draws only when the engine reports it has not rendered yet. MergeModules is
                    // switched on for the renderer first.
                    if (!this.engine.IsRendered)
                    {
                        this.renderer.MergeModules = true;

                        DrawBarcode(canvas, p0, userSize, dpiResolution);
                    }

                    }
                    finally
                    {
                        // Runs even if drawing throws, so the caller's RightToLeft setting is
                        // never lost.
                        RightToLeft = rt;
                    }

                    canvas.Restore();
                }

                // Read after the canvas block has ended, so the bytes include what the disposed
                // canvas wrote.
                return stream.ToArray();
            }
        }


        /// <summary>
        /// Draws the barcode at a given point and size. With snapping on, it rounds the object's
        /// length properties and the position and size to device pixels first, then recomputes the
        /// layout so the renderer sees the rounded values.
        /// </summary>
        private void DrawBarcode(SKCanvas cnv, SKPoint point, SKSize userSize, float desiredDpiResolution)
        {            
            this.dpi = desiredDpiResolution;

            // Local copies are kept so snapping the position and size never changes the caller's
            // arguments.
            SKPoint p0 = point;           
            SKSize rescUserSize = userSize;
            
            if (this.SnapsToDevicePixels)
            {
                ConvertToPixels(desiredDpiResolution);

                p0 = new SKPoint((float)UnitConverter2.RoundToUnit(p0.X, this.BarcodeUnit, desiredDpiResolution), (float)UnitConverter2.RoundToUnit(p0.Y, this.BarcodeUnit, desiredDpiResolution));
                rescUserSize = new SKSize((float)UnitConverter2.RoundToUnit(rescUserSize.Width, this.BarcodeUnit, desiredDpiResolution), 
                    (float)UnitConverter2.RoundToUnit(rescUserSize.Height, this.BarcodeUnit, desiredDpiResolution));
            }

            // Recomputed after any snapping so the renderer draws from the current property
            // values.
            ComputeLayout();
            this.renderer.DrawBarcode(this.engine, cnv, p0, rescUserSize, desiredDpiResolution);
        }


        /// <summary>
        /// Writes the EPS version of the barcode as bytes in streamEncoding. A fixed EPS size is
        /// taken only when auto-size is off and both Width and Height are positive, converted to
        /// inches. Otherwise the size stays Empty.
        /// </summary>
        private void WriteEps(Stream stream, Encoding streamEncoding, SKSize rescUserSize,
            float desiredDpiResolution, EpsCmykBarcodeColors epsColors)
        {
            var epsSize = SKSize.Empty;

            if (!this.autoSize)
            {
                //take the control's width/height
                if (this.Width > 0 && this.Height > 0)
                    epsSize = new SKSize((float)UnitConverter2.ToInches(this.BarcodeUnit, this.Width), (float)UnitConverter2.ToInches(this.BarcodeUnit, this.Height));
            }

            // The same encoding is passed to BuildEpsText and used here to turn the text into
            // bytes, so the two match.
            var epsData = BuildEpsText(rescUserSize, epsSize, desiredDpiResolution, streamEncoding, epsColors);
            var epsBytes = streamEncoding.GetBytes(epsData);
            stream.Write(epsBytes, 0, epsBytes.Length);
        }


        /// <summary>
        /// Returns an EPS document containing the barcode including CMYK colors.        
        /// </summary>
        /// <param name="desiredDpiResolution">
        /// The EPS desired dpi resolution.
        /// </param>
        /// <param name="streamEncoding">
        /// The Encoding used when writing a stream.
        /// </param>
        /// <param name="epsCmykColors">
        /// An object containing data used to generate an EPS with CMYK colors.
        /// </param>
        /// <returns>
        /// A string representing the EPS document.</returns>
        private string BuildEpsText(SKSize userSize, SKSize desiredBarcodeSize,
            float desiredDpiResolution, Encoding streamEncoding, EpsCmykBarcodeColors epsCmykColors)
        {           
            // The rotation is passed to the EPS converter as an angle, and Rotate is cleared so
            // RenderSvg draws an unrotated SVG. Degree180 and Degree270 are mapped to 180 and 270;
            // any other non-None value becomes 90.
            int rotateAngle = 0;  //holds user's rotation
            Rotate originalRotate = this.Rotate;
            if (this.Rotate != Rotate.None)
            {
                rotateAngle = 90;
                if (this.Rotate == Rotate.Degree180)
                    rotateAngle = 180;
                if (this.Rotate == Rotate.Degree270)
                    rotateAngle = 270;

                this.Rotate = Rotate.None;
            }

            // Stays null unless CMYK colors were supplied.
            Dictionary<SKColor, EpsCmykColor> cmykColors = null;

            // Every color property is copied first so the finally block can restore it, even if
            // rendering or conversion throws.
            SKColor origBarColor = this.BarColor;
            SKColor origBackColor = this.BackColor;
            SKColor origForeColor = this.ForeColor;
            SKColor origTextForeColor = this.TextForeColor;
            SKColor origBorderColor = this.BorderColor;
            SKColor origPharmacode2DColorField1 = this.Pharmacode2DColorField1;
            SKColor origPharmacode2DColorField2 = this.Pharmacode2DColorField2;
            SKColor origPharmacode2DColorField3 = this.Pharmacode2DColorField3;
            SKColor origPharmacode2DColorField4 = this.Pharmacode2DColorField4;
            SKColor origPharmacode2DColorField5 = this.Pharmacode2DColorField5;
            SKColor origPharmacode2DColorField6 = this.Pharmacode2DColorField6;
            SKColor origPharmacode2DColorField7 = this.Pharmacode2DColorField7;
            SKColor origPharmacode2DColorField8 = this.Pharmacode2DColorField8;

            string res;
            try
            {

            //temporarily set barcode colors    
            if (epsCmykColors != null)
            {
                // For CMYK output each color property gets a temporary color parsed from a
                // resource string. The rendered SVG then contains those colors, which act as keys
                // into the CMYK map.
                this.BarColor = ColorUtil.ParseColor(ResourceStrings.LookupString(641621317));
                this.BackColor = ColorUtil.ParseColor(ResourceStrings.LookupString(641621323));
                this.ForeColor = ColorUtil.ParseColor(ResourceStrings.LookupString(641621177));
                this.TextForeColor = ColorUtil.ParseColor(ResourceStrings.LookupString(641621167));
                this.BorderColor = ColorUtil.ParseColor(ResourceStrings.LookupString(641621149));
                this.Pharmacode2DColorField1 = ColorUtil.ParseColor(ResourceStrings.LookupString(641621123));
                this.Pharmacode2DColorField2 = ColorUtil.ParseColor(ResourceStrings.LookupString(641621233));
                this.Pharmacode2DColorField3 = ColorUtil.ParseColor(ResourceStrings.LookupString(641621223));
                this.Pharmacode2DColorField4 = ColorUtil.ParseColor(ResourceStrings.LookupString(641621205));
                this.Pharmacode2DColorField5 = ColorUtil.ParseColor(ResourceStrings.LookupString(641621211));
                this.Pharmacode2DColorField6 = ColorUtil.ParseColor(ResourceStrings.LookupString(641621193));
                this.Pharmacode2DColorField7 = ColorUtil.ParseColor(ResourceStrings.LookupString(641621055));
                this.Pharmacode2DColorField8 = ColorUtil.ParseColor(ResourceStrings.LookupString(641621037));

                // Maps each temporary color to its CMYK value. The temporary colors must all
                // differ, because Dictionary.Add throws on a duplicate key. Such an exception
                // still reaches the finally block, which restores the properties.
                cmykColors = new Dictionary<SKColor, EpsCmykColor>();
                cmykColors.Add(this.BarColor, epsCmykColors.BarColor);
                cmykColors.Add(this.BackColor, epsCmykColors.BackColor);
                cmykColors.Add(this.ForeColor, epsCmykColors.ForeColor);
                cmykColors.Add(this.TextForeColor, epsCmykColors.TextForeColor);
                cmykColors.Add(this.BorderColor, epsCmykColors.BorderColor);
                cmykColors.Add(this.Pharmacode2DColorField1, epsCmykColors.Pharmacode2DColorField1);
                cmykColors.Add(this.Pharmacode2DColorField2, epsCmykColors.Pharmacode2DColorField2);
                cmykColors.Add(this.Pharmacode2DColorField3, epsCmykColors.Pharmacode2DColorField3);
                cmykColors.Add(this.Pharmacode2DColorField4, epsCmykColors.Pharmacode2DColorField4);
                cmykColors.Add(this.Pharmacode2DColorField5, epsCmykColors.Pharmacode2DColorField5);
                cmykColors.Add(this.Pharmacode2DColorField6, epsCmykColors.Pharmacode2DColorField6);
                cmykColors.Add(this.Pharmacode2DColorField7, epsCmykColors.Pharmacode2DColorField7);
                cmykColors.Add(this.Pharmacode2DColorField8, epsCmykColors.Pharmacode2DColorField8);
            }

            // Rendered at the requested scale after rotation and colors are changed. The SVG
            // bytes, the rotation angle, the encoding and the optional CMYK map all go to the
            // converter.
            res = SvgEpsConverter.ConvertToEps(RenderSvg(desiredDpiResolution), rotateAngle, streamEncoding, cmykColors);
            }
            finally
            {

            //restore from rotation
            this.Rotate = originalRotate;

            //restore original barcode colors
            if (epsCmykColors != null)
            {
                // Undoes the temporary color changes only when they were made. Rotate is restored
                // in every case.
                this.BarColor = origBarColor;
                this.BackColor = origBackColor;
                this.ForeColor = origForeColor;
                this.TextForeColor = origTextForeColor;
                this.BorderColor = origBorderColor;
                this.Pharmacode2DColorField1 = origPharmacode2DColorField1;
                this.Pharmacode2DColorField2 = origPharmacode2DColorField2;
                this.Pharmacode2DColorField3 = origPharmacode2DColorField3;
                this.Pharmacode2DColorField4 = origPharmacode2DColorField4;
                this.Pharmacode2DColorField5 = origPharmacode2DColorField5;
                this.Pharmacode2DColorField6 = origPharmacode2DColorField6;
                this.Pharmacode2DColorField7 = origPharmacode2DColorField7;
                this.Pharmacode2DColorField8 = origPharmacode2DColorField8;
            }
            }

            return res;
        }
       

        /// <summary>
        /// Releases all resources used by this BarcodeProfessional
        /// </summary>
        public void Dispose()
        {
            // All cleanup is delegated to ReleaseResources.
            ReleaseResources();
        }

        private void ReleaseResources()
        {
        }
       
        /// <summary>
        /// Rewrites every length property from fromBarcodeUnit to toBarcodeUnit in place. The
        /// stored values must currently be in fromBarcodeUnit, or they are scaled wrongly. Only one
        /// pair of short and tall bar heights is converted: the Planet pair when the symbology is
        /// Planet, and the Postnet pair otherwise.
        /// </summary>
        private void ConvertUnits(BarcodeUnit fromBarcodeUnit, BarcodeUnit toBarcodeUnit)
        {
            this.AztecCodeModuleSize = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.AztecCodeModuleSize, toBarcodeUnit);
            // Padding and quiet-zone sides are assigned through the objects held by the
            // properties, so each side is converted on its own.
            this.BarcodePadding.Bottom = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BarcodePadding.Bottom, toBarcodeUnit);
            this.BarcodePadding.Left = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BarcodePadding.Left, toBarcodeUnit);
            this.BarcodePadding.Right = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BarcodePadding.Right, toBarcodeUnit);
            this.BarcodePadding.Top = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BarcodePadding.Top, toBarcodeUnit);
           
            this.BarHeight = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BarHeight, toBarcodeUnit);
            this.BarWidth = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BarWidth, toBarcodeUnit);
            this.BearerBarWidth = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BearerBarWidth, toBarcodeUnit);
            this.BorderWidth = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BorderWidth, toBarcodeUnit);
            this.DataMatrixModuleSize = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.DataMatrixModuleSize, toBarcodeUnit);
            this.EanUpcSupplementSeparation = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.EanUpcSupplementSeparation, toBarcodeUnit);
            this.EanUpcSupplementTopMargin = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.EanUpcSupplementTopMargin, toBarcodeUnit);
            this.GuardBarHeight = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.GuardBarHeight, toBarcodeUnit);
            // Height and Width are converted with the other lengths, so the control's size stays
            // in step with the new unit.
            this.Height = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.Height, toBarcodeUnit);

            this.PharmacodeBarsSpacing = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.PharmacodeBarsSpacing, toBarcodeUnit);
            this.PharmacodeThickBarWidth = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.PharmacodeThickBarWidth, toBarcodeUnit);
            this.PharmacodeThinBarWidth = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.PharmacodeThinBarWidth, toBarcodeUnit);
            
            // The unused pair keeps its old values, which stay in the previous unit.
            if (this.Symbology == Symbology.Planet)
            {
                this.PlanetHeightShortBar = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.PlanetHeightShortBar, toBarcodeUnit);
                this.PlanetHeightTallBar = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.PlanetHeightTallBar, toBarcodeUnit);
            }
            else
            {
                this.PostnetHeightShortBar = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.PostnetHeightShortBar, toBarcodeUnit);
                this.PostnetHeightTallBar = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.PostnetHeightTallBar, toBarcodeUnit);
            }
            
            this.Postal4StateBarsSpacing = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.Postal4StateBarsSpacing, toBarcodeUnit);
            this.Postal4StateTrackerBarHeight = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.Postal4StateTrackerBarHeight, toBarcodeUnit);
            this.Postal4StateTrackerBarWidth = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.Postal4StateTrackerBarWidth, toBarcodeUnit);

            this.QRCodeModuleSize = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.QRCodeModuleSize, toBarcodeUnit);
            this.QuietZone.Bottom = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.QuietZone.Bottom, toBarcodeUnit);
            this.QuietZone.Left = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.QuietZone.Left, toBarcodeUnit);
            this.QuietZone.Right = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.QuietZone.Right, toBarcodeUnit);
            this.QuietZone.Top = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.QuietZone.Top, toBarcodeUnit);

            this.Width = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.Width, toBarcodeUnit);

            this.HanXinCodeModuleSize = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.HanXinCodeModuleSize, toBarcodeUnit);
            this.DotCodeModuleSize = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.DotCodeModuleSize, toBarcodeUnit);
            this.BorderRadius = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.BorderRadius, toBarcodeUnit);
            this.JABCodeModuleSize = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.JABCodeModuleSize, toBarcodeUnit);
            this.UltracodeModuleSize = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.UltracodeModuleSize, toBarcodeUnit);
            this.Tlc39MicroPdf417BarWidth = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.Tlc39MicroPdf417BarWidth, toBarcodeUnit);
            this.Tlc39MicroPdf417RowBarHeight = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.Tlc39MicroPdf417RowBarHeight, toBarcodeUnit);

            this.TextZoneHeight = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.TextZoneHeight, toBarcodeUnit);
            this.TextZoneWidth = UnitConverter2.ConvertUnit(fromBarcodeUnit, this.TextZoneWidth, toBarcodeUnit);
        }

        /// <summary>
        /// Rounds each length property in place so that it covers a whole number of pixels at
        /// dpiResolution, staying in BarcodeUnit. RenderSvg and DrawBarcode call this when
        /// SnapsToDevicePixels is set, so it alters the stored values.
        /// </summary>
        private void ConvertToPixels(double dpiResolution)
        {
            this.AztecCodeModuleSize = UnitConverter2.RoundToUnit(this.AztecCodeModuleSize, this.BarcodeUnit, dpiResolution);
            this.BarcodePadding.Bottom = UnitConverter2.RoundToUnit(this.BarcodePadding.Bottom, this.BarcodeUnit, dpiResolution);
            this.BarcodePadding.Left = UnitConverter2.RoundToUnit(this.BarcodePadding.Left, this.BarcodeUnit, dpiResolution);
            this.BarcodePadding.Right = UnitConverter2.RoundToUnit(this.BarcodePadding.Right, this.BarcodeUnit, dpiResolution);
            this.BarcodePadding.Top = UnitConverter2.RoundToUnit(this.BarcodePadding.Top, this.BarcodeUnit, dpiResolution);
            this.BarHeight = UnitConverter2.RoundToUnit(this.BarHeight, this.BarcodeUnit, dpiResolution);
            this.BarWidth = UnitConverter2.RoundToUnit(this.BarWidth, this.BarcodeUnit, dpiResolution);
            this.BearerBarWidth = UnitConverter2.RoundToUnit(this.BearerBarWidth, this.BarcodeUnit, dpiResolution);
            this.BorderWidth = UnitConverter2.RoundToUnit(this.BorderWidth, this.BarcodeUnit, dpiResolution);
            this.DataMatrixModuleSize = UnitConverter2.RoundToUnit(this.DataMatrixModuleSize, this.BarcodeUnit, dpiResolution);
            this.EanUpcSupplementSeparation = UnitConverter2.RoundToUnit(this.EanUpcSupplementSeparation, this.BarcodeUnit, dpiResolution);
            this.EanUpcSupplementTopMargin = UnitConverter2.RoundToUnit(this.EanUpcSupplementTopMargin, this.BarcodeUnit, dpiResolution);
            this.GuardBarHeight = UnitConverter2.RoundToUnit(this.GuardBarHeight, this.BarcodeUnit, dpiResolution);
            this.Height = UnitConverter2.RoundToUnit(this.Height, this.BarcodeUnit, dpiResolution);

            this.PharmacodeBarsSpacing = UnitConverter2.RoundToUnit(this.PharmacodeBarsSpacing, this.BarcodeUnit, dpiResolution);
            this.PharmacodeThickBarWidth = UnitConverter2.RoundToUnit(this.PharmacodeThickBarWidth, this.BarcodeUnit, dpiResolution);
            this.PharmacodeThinBarWidth = UnitConverter2.RoundToUnit(this.PharmacodeThinBarWidth, this.BarcodeUnit, dpiResolution);
            
            // As in ConvertUnits, only the bar-height pair for the current symbology is snapped.
            if (this.Symbology == Symbology.Planet)
            {
                this.PlanetHeightShortBar = UnitConverter2.RoundToUnit(this.PlanetHeightShortBar, this.BarcodeUnit, dpiResolution);
                this.PlanetHeightTallBar = UnitConverter2.RoundToUnit(this.PlanetHeightTallBar, this.BarcodeUnit, dpiResolution);
            }
            else
            {
                this.PostnetHeightShortBar = UnitConverter2.RoundToUnit(this.PostnetHeightShortBar, this.BarcodeUnit, dpiResolution);
                this.PostnetHeightTallBar = UnitConverter2.RoundToUnit(this.PostnetHeightTallBar, this.BarcodeUnit, dpiResolution);
            }
            
            this.Postal4StateBarsSpacing = UnitConverter2.RoundToUnit(this.Postal4StateBarsSpacing, this.BarcodeUnit, dpiResolution);
            this.Postal4StateTrackerBarHeight = UnitConverter2.RoundToUnit(this.Postal4StateTrackerBarHeight, this.BarcodeUnit, dpiResolution);
            this.Postal4StateTrackerBarWidth = UnitConverter2.RoundToUnit(this.Postal4StateTrackerBarWidth, this.BarcodeUnit, dpiResolution);

            this.QRCodeModuleSize = UnitConverter2.RoundToUnit(this.QRCodeModuleSize, this.BarcodeUnit, dpiResolution);

            // Width and Height are both snapped, so the sizes RenderSvg reads later are already
            // pixel-aligned.
            this.Width = UnitConverter2.RoundToUnit(this.Width, this.BarcodeUnit, dpiResolution);

            this.HanXinCodeModuleSize = UnitConverter2.RoundToUnit(this.HanXinCodeModuleSize, this.BarcodeUnit, dpiResolution);
            this.DotCodeModuleSize = UnitConverter2.RoundToUnit(this.DotCodeModuleSize, this.BarcodeUnit, dpiResolution);
            this.BorderRadius = UnitConverter2.RoundToUnit(this.BorderRadius, this.BarcodeUnit, dpiResolution);
            this.JABCodeModuleSize = UnitConverter2.RoundToUnit(this.JABCodeModuleSize, this.BarcodeUnit, dpiResolution);
            this.UltracodeModuleSize = UnitConverter2.RoundToUnit(this.UltracodeModuleSize, this.BarcodeUnit, dpiResolution);
            this.Tlc39MicroPdf417BarWidth = UnitConverter2.RoundToUnit(this.Tlc39MicroPdf417BarWidth, this.BarcodeUnit, dpiResolution);
            this.Tlc39MicroPdf417RowBarHeight = UnitConverter2.RoundToUnit(this.Tlc39MicroPdf417RowBarHeight, this.BarcodeUnit, dpiResolution);

            // The quiet-zone sides are snapped through the object the QuietZone property returns.
            this.QuietZone.Bottom = UnitConverter2.RoundToUnit(this.QuietZone.Bottom, this.BarcodeUnit, dpiResolution);
            this.QuietZone.Left = UnitConverter2.RoundToUnit(this.QuietZone.Left, this.BarcodeUnit, dpiResolution);
            this.QuietZone.Right = UnitConverter2.RoundToUnit(this.QuietZone.Right, this.BarcodeUnit, dpiResolution);
            this.QuietZone.Top = UnitConverter2.RoundToUnit(this.QuietZone.Top, this.BarcodeUnit, dpiResolution);
        }

        /// <summary>
        /// Reports whether the engine can build the current symbol. Any exception from BuildBarcode
        /// is caught and turned into false, so callers get no error detail. A successful call
        /// leaves the engine in its built state.
        /// </summary>
        private bool TryValidateSymbol()
        {
            bool result = true;
            try
            {
                this.engine.BuildBarcode();
            }
            catch
            {
                result = false;
            }

            return result;
        }
    }
}
