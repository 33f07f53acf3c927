// Added: the "Рассчитать" / "Удалить расчет" links of the assessment scales on MovementResultForm and MovementResultFormV2
// (Hunt-Hess, outcome of intracerebral haemorrhage, NIHSS, Rankin, LAMS, Barthel, SOFA, КИМ, ПИТ), whose handler halves
// were not shipped. A scale is kept on the movement result as two attributes, its score (<Name>Scale) and the items
// checked to get it (<Name>CheckedItems). The score is taken from a scale record (MEDICAL_SCALE: ScaleResult, ChechedItems,
// AmbulanceCardRecord) opened in its form: the entity of the scale where 003 has one (HUNTHESS_SCALE, NIHSS_SCALE,
// BARTEL_SCALE), else the base MEDICAL_SCALE. Deleting asks and clears both attributes, as PrepareDataHospitalisationForm
// deletes its ПИТ and САД results.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Computing and clearing an assessment scale of a movement result.
	/// </summary>
	public static class MovementResultScales
	{
		/// <summary>The text of a scale that has no score.</summary>
		public const string NoScore = "Нет оценки";

		/// <summary>
		/// Opens a new scale record of the given entity for the result (with the items checked before); when the form
		/// returns it with a score, the score and the checked items go into the result's attributes. True when they did.
		/// </summary>
		public static bool Calculate(AKUZDataForm form, MOVEMENT_RESULT result, string scaleEntity, string scaleAttribute, string checkedItemsAttribute)
		{
			MEDICAL_SCALE scale = (MEDICAL_SCALE)result.Apartment.GetInstance(scaleEntity, true);
			scale.AmbulanceCardRecord = result;
			scale.PostingDate.Value = LocalConfiguration.GetDateTime();
			if (!result.Fields[checkedItemsAttribute].IsNull)
				scale.ChechedItems.Value = (string)result.Fields[checkedItemsAttribute].Value;

			scale = OpenFormProcess.Run(scale, true, form.Context, form) as MEDICAL_SCALE;
			if (scale == null || scale.ScaleResult.IsNull)
				return false;

			result.Fields[scaleAttribute].Value = scale.ScaleResult.Value;
			if (scale.ChechedItems.IsNull)
				result.Fields[checkedItemsAttribute].IsNull = true;
			else
				result.Fields[checkedItemsAttribute].Value = scale.ChechedItems.Value;
			form.SetDirty();
			return true;
		}

		/// <summary>
		/// Asks and clears the score and the checked items of a scale; true when cleared (saving the form stores it).
		/// </summary>
		public static bool Clear(AKUZDataForm form, MOVEMENT_RESULT result, string scaleAttribute, string checkedItemsAttribute)
		{
			if (MessageBox.Show("Удалить результаты оценки?", "Пользовательские действия", MessageBoxButtons.OKCancel) != DialogResult.OK)
				return false;
			result.Fields[scaleAttribute].IsNull = true;
			result.Fields[checkedItemsAttribute].IsNull = true;
			form.SetDirty();
			return true;
		}

		/// <summary>
		/// The text that shows a scale's score: the score, or NoScore when there is none.
		/// </summary>
		public static string ScoreText(MOVEMENT_RESULT result, string scaleAttribute)
		{
			return result.Fields[scaleAttribute].IsNull ? NoScore : result.Fields[scaleAttribute].Value.ToString();
		}
	}
}
