using System;
using System.Globalization;
using System.Linq;

namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Four side widths, kept as plain doubles with no range check, so negative or zero values are
    /// stored as given.
    /// </summary>
    public class Margin
    {
        double _left;
        double _right;
        double _top;
        double _bottom;

        /// <summary>
        /// The argument order is left, top, right, bottom, which is also the text order used by
        /// Serialize and Parse.
        /// </summary>
        public Margin(double left, double top, double right, double bottom)
        {
            _left = left;
            _top = top;
            _right = right;
            _bottom = bottom;
        }

        /// <summary>
        /// Gets or sets the margin for the left side.
        /// </summary>
        /// <value>The left.</value>
        public double Left
        {
            get => _left;
            set => _left = value;
        }

        /// <summary>
        /// Gets or sets the margin for the right side.
        /// </summary>
        /// <value>The right.</value>
        public double Right
        {
            get => _right;
            set => _right = value;
        }

        /// <summary>
        /// Gets or sets the margin for the top.
        /// </summary>
        /// <value>The top.</value>
        public double Top
        {
            get => _top;
            set => _top = value;
        }

        /// <summary>
        /// Gets or sets the margin for the bottom.
        /// </summary>
        /// <value>The bottom.</value>
        public double Bottom
        {
            get => _bottom;
            set => _bottom = value;
        }

        /// <summary>
        /// Writes "Left,Top,Right,Bottom" in invariant culture, so the decimal point is always '.',
        /// e.g. Margin(1, 2, 3, 4.5) gives "1,2,3,4.5".
        /// </summary>
        internal string Serialize()
        {
            double[] marginVal = new double[] { Left, Top, Right, Bottom };
            return string.Join(",", marginVal.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Reads the text written by Serialize. Null or empty input leaves all four sides
        /// unchanged. A missing or unparsable field stops the read: sides before it keep the new
        /// values and the rest keep their old ones. Fields after the fourth are ignored.
        /// </summary>
        internal void Parse(string s)
        {
            try
            {
                if (!string.IsNullOrEmpty(s))
                {
                    // A comma split is only unambiguous because invariant culture never writes a
                    // comma as the decimal separator.
                    string[] marginVal = s.Split(',');
                    Left = double.Parse(marginVal[0], CultureInfo.InvariantCulture);
                    Top = double.Parse(marginVal[1], CultureInfo.InvariantCulture);
                    Right = double.Parse(marginVal[2], CultureInfo.InvariantCulture);
                    Bottom = double.Parse(marginVal[3], CultureInfo.InvariantCulture);
                }
            }
            catch { }
        }

    }

}
