/*
 * Edits a scores epicrisis record in a fixed-size panel. CustomInitControls gives the date, scale
 * and calculation-result controls their entity data paths and passes each one to Connect.
 */
using System.Windows.Forms;

using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaSectionScoresEpicrisForm : AKUZDataForm
	{
		/// <summary>
		/// Typed view of DataObjectAtPath. The direct cast throws if the object at the path is
		/// another type, and yields null when it is null.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_SCORES_EPICRIS CdaSectionScoresEpicris
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_SCORES_EPICRIS)DataObjectAtPath;
			}
		}

		#region Стандартный код

		public CdaSectionScoresEpicrisForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DateVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_EPICRIS.siaDate);
			Connect(DateVcLibDateBox);

			ScaleDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_EPICRIS.siaScale);
			Connect(ScaleDbcTextBox);

			CalculationResultDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_EPICRIS.siaResult);
			Connect(CalculationResultDbcTextBox);
		}


		#endregion
	}
}
