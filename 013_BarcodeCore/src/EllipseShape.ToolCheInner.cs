/*
 * Turns an ellipse mark into PostScript drawing text. It finds the centre of the box given by
 * origin, width and height, writes any style text on its own line, then a full-circle arc followed
 * by optional fill, line width and stroke commands. The stored origin is overwritten with that
 * centre while the text is built.
 */
using System;
using System.Globalization;

using SkiaSharp;
using System.Text;

internal sealed class EllipseShape : PlacedMark
    {
        private double height;

        private double width;


        public double GetHeight()
        {
            return this.height;
        }

        public void SetHeight(double value)
        {
            this.height = value;
        }

        public double GetWidth()
        {
            return this.width;
        }

        public void SetWidth(double value)
        {
            this.width = value;
        }

        protected internal override string GetValue()
        {
            // Centre x is offset by half the width and centre y by half the height. The radius
            // comes from the height alone.
            double centerY = this.GetOriginY() + this.GetHeight() / 2.0;
            double centerX = this.GetOriginX() + this.GetWidth() / 2.0;
            double radius = this.GetHeight() / 2.0;
            StringBuilder stringBuilder = new StringBuilder();
            // Worked example: origin (10, 20), width 40 and height 30 give centre (30, 35) and
            // radius 15, written as "30 35 15 0 360 arc closepath", and the origin then reads (30,
            // 35).
            this.SetOriginX(centerX);
            this.SetOriginY(centerY);
            if (this.GetStyle() != null)
            {
                stringBuilder.Append(this.GetStyle().GetValue());
                stringBuilder.Append(Environment.NewLine);
            }
            // Invariant culture keeps the decimal separator a period whatever the current locale,
            // as PostScript numbers need.
            stringBuilder.Append(centerX.ToString(CultureInfo.InvariantCulture));
            stringBuilder.Append(' ');
            stringBuilder.Append(centerY.ToString(CultureInfo.InvariantCulture));
            stringBuilder.Append(' ');
            stringBuilder.Append(radius.ToString(CultureInfo.InvariantCulture));
            stringBuilder.Append(" 0 360 arc closepath");
            if (this.GetIsEnabled())
            {
                stringBuilder.Append(Environment.NewLine);
                stringBuilder.Append("fill");
            }
            // A spacing of zero or less writes no setlinewidth, leaving the line width as it was.
            if (this.GetSpacing() > 0.0)
            {
                stringBuilder.Append(Environment.NewLine);
                stringBuilder.Append(this.GetSpacing().ToString(CultureInfo.InvariantCulture));
                stringBuilder.Append(" setlinewidth");
            }
            if (this.GetIsReversed())
            {
                stringBuilder.Append(Environment.NewLine);
                stringBuilder.Append("stroke");
            }
            return stringBuilder.ToString();
        }
    }
