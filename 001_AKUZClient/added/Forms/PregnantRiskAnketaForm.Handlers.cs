// Added (no piece of PregnantRiskAnketaForm declares them): the handlers its designer parts wire and the two
// methods PregnantRisksPattern calls, written from those callers, the captions of the buttons and the entity.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	partial class PregnantRiskAnketaForm
	{
		/// <summary>
		/// The report template of the questionnaire's print (value ours: the tree gives none).
		/// </summary>
		private const string AnketaTemplateName = "ObstetricsRisksAnketa";

		/// <summary>
		/// Shows the questionnaire's total score again (ResultLabel, bound to TotalScore). PregnantRisksPattern calls it
		/// before validation, the refresh button and every tick box of the questionnaire call it. The points of the
		/// risk factors are not in the tree: the score shown is the one the questionnaire holds.
		/// </summary>
		public void RefreshTotalScore()
		{
			ResultLabel.RefreshData();
		}

		/// <summary>
		/// Redraws the risk factors after the owner's splitter moved (PregnantRisksPattern): the bound controls read
		/// their values again.
		/// </summary>
		public void RefreshRisks()
		{
			RefreshData();
		}

		/// <summary>Every tick box of the questionnaire: the total score is shown again.</summary>
		private void FirstPregnancyDbcCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			RefreshTotalScore();
		}

		private void RefreshTotalScoreButton_Click(object sender, EventArgs e)
		{
			RefreshTotalScore();
		}

		/// <summary>"Очистить поля": the questionnaire loses its answers (OBSTETRICS_RISKS_ANKETA.ClearAnketa).</summary>
		private void ClearAnketa_Click(object sender, EventArgs e)
		{
			PregnantRiskAnketa.ClearAnketa();
			SetDirty();
			RefreshData();
		}

		/// <summary>"Заполнить из предыдущей анкеты": the questionnaire takes the answers of the previous one.</summary>
		private void PrefillRiskButton_Click(object sender, EventArgs e)
		{
			PregnantRiskAnketa.PrefillAttributes();
			SetDirty();
			RefreshData();
		}

		/// <summary>
		/// "Удалить анкету": the questionnaire leaves the lists of its patient and its follow-up (the lists
		/// PregnantRisksPattern adds it to), and the owner is asked to refresh and drop this form.
		/// </summary>
		private void DeleteRiskButton_Click(object sender, EventArgs e)
		{
			var anketa = PregnantRiskAnketa;
			if (anketa.Patient != null)
				anketa.Patient.ObstetricsRisksAnketas.Remove(anketa);
			if (anketa.PregnantDispanserisation != null)
				anketa.PregnantDispanserisation.ObstetricsRisksAnketas.Remove(anketa);
			SetDirty();
			if (RefreshDelegate != null)
				RefreshDelegate(this, true);
		}

		/// <summary>Prints the questionnaire.</summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			Utils.Print(PregnantRiskAnketa, AnketaTemplateName);
		}
	}
}
