/*
 * Wires the three link boxes to the restriction, degree and forecast references of the edited
 * record. Each box gets a data path, then a code path and a name path of its reference type for
 * searching.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class InabilityRestrictionForm : AKUZDataForm
	{
		protected override void CustomInitControls()
		{
			this.RestrictionLinkBox.SetDataPath(INABILITY_RESTRICTION.sipRestrictions);
			this.RestrictionLinkBox.SetSearchPath(new Path(RESTRICTIONS.siaRestrictionCode), new Path(RESTRICTIONS.siaRestriction));
			// Every box follows the same order: set its paths, then Connect, so the box is bound
			// only once it is fully configured.
			this.Connect(this.RestrictionLinkBox);
			this.DegreeLinkBox.SetDataPath(INABILITY_RESTRICTION.sipRestrictionDegree);
			this.DegreeLinkBox.SetSearchPath(new Path(RESTRICTION_DEGREE.siaDegreeCode), new Path(RESTRICTION_DEGREE.siaDegree));
			this.Connect(this.DegreeLinkBox);
			this.ForecastLinkBox.SetDataPath(INABILITY_RESTRICTION.sipRestrictionForecast);
			this.ForecastLinkBox.SetSearchPath(new Path(RESTRICTION_FORECAST.siaForecastCode), new Path(RESTRICTION_FORECAST.siaForecast));
			this.Connect(this.ForecastLinkBox);
		}

		public InabilityRestrictionForm()
		{
			InitializeComponent();
		}
	}
}
