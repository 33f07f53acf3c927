/*
 * Edits four free-text fields of a newborn regime section. Each is a multiline text box that
 * CustomInitControls binds to one attribute and connects to the form.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionRegimeNewbornForm : AKUZDataForm
    {
		/// <summary>
		/// The cast throws if the data object is not this section type; null stays null.
		/// </summary>
		private CDA_SECTION_REGIME_NEWBORN CdaSectionRegimeNewborn{ get { return (CDA_SECTION_REGIME_NEWBORN)this.DataObjectAtPath; } }

		public CdaSectionRegimeNewbornForm()
		{
			InitializeComponent();
		}

 		protected override void CustomInitControls()
		{
			this.ModeAndDietDbcTextBox.SetDataPath(CDA_SECTION_REGIME_NEWBORN.siaModeAndDiet);
			this.Connect(this.ModeAndDietDbcTextBox);

			this.WorkRecommendationDbcTextBox.SetDataPath(CDA_SECTION_REGIME_NEWBORN.siaWorkRecommendation);
			this.Connect(this.WorkRecommendationDbcTextBox);

			this.OtherRecommendationsDbcTextBox.SetDataPath(CDA_SECTION_REGIME_NEWBORN.siaOtherRecommendations);
			this.Connect(this.OtherRecommendationsDbcTextBox);

			// This box is bound last, but the designer places it at the top of the form, so
			// binding order differs from screen order.
			this.RecommendedTreatmentDbcTextBox.SetDataPath(CDA_SECTION_REGIME_NEWBORN.siaRecommendedTreatment);
			this.Connect(this.RecommendedTreatmentDbcTextBox);

		}
	}

}
