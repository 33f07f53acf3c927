// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
using System.Collections.Generic;
using System.Globalization;

namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>A series' points: their Y values in order (X is the point's place); a value that is not a number is an
	/// empty point, which is not drawn.</summary>
	public class DataPointCollection : List<double?>
	{
		public int AddY(params object[] yValue)
		{
			double y;
			Add(double.TryParse(Convert.ToString(yValue[0], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out y) ? y : (double?)null);
			return Count - 1;
		}
	}
}
