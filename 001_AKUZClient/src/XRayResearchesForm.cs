/*
 * Binds an X_RAY_RESEARCHES record to the form, tying the research link box and the quantity text
 * box to their fields once the base form calls CustomInitControls.
 */
using System.Windows.Forms;

using VCLib.Entities;
using VCLib.Expressions;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class XRayResearchesForm : AKUZDataForm
	{
		/// <summary>
		/// A direct cast, so a bound object of any other type throws InvalidCastException.
		/// </summary>
		private X_RAY_RESEARCHES XRayResearches { get { return (X_RAY_RESEARCHES)DataObjectAtPath; } }
		
		public XRayResearchesForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			ResearchVCLibLinkBox.SetDataPath(X_RAY_RESEARCHES.sipResearch);
			Connect(ResearchVCLibLinkBox);

			QuantityDbcTextBox.SetDataPath(X_RAY_RESEARCHES.siaQuantity);
			Connect(QuantityDbcTextBox);
		}
	}
}
