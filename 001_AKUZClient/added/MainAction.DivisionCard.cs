// Added: what the division doctor's actions share (issue 36): a division card edited on a clone in a form of the
// workspace, and a case's history as MainExaminationForm's «История болезни» shows it.
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		/// <summary>
		/// Runs process, the form of clone (a clone of card) or of a child of clone; when the form gives its object back
		/// the clone is merged into card, which is saved, and the pattern's list is read again (as the patterns'
		/// double clicks do). False when the form was cancelled.
		/// </summary>
		protected bool RunOnClone(MOVEMENTS_DIVISION_CARD card, MOVEMENTS_DIVISION_CARD clone, VCLib.Common.Process process)
		{
			if (process.Run()[process] == null)
				return false;
			card.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
			ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
			Pattern.RefreshPattern();
			return true;
		}

		/// <summary>
		/// A new reanimation card of clone (a clone of a division card): from the card's division, incoming type 2 (a
		/// transfer from this division), as the card form's reanimation list adds one (MovementsDivisionCardForm).
		/// </summary>
		protected MOVEMENTS_DIVISION_REANIMATION_CARD AddReanimationCard(MOVEMENTS_DIVISION_CARD clone)
		{
			var reanimationCard = (MOVEMENTS_DIVISION_REANIMATION_CARD)clone.MovementsDivisionReanimationCards.AddNewChild();
			reanimationCard.Movement = clone.Movement;
			reanimationCard.MovementsDivisionCard = clone;
			reanimationCard.DivisionFrom = clone.Division;
			reanimationCard.MovementTypeIn.Value = 2;
			return reanimationCard;
		}

		/// <summary>The examinations and the research results of a case, as MainExaminationForm's «История болезни».</summary>
		protected void ShowEventHistory(AMBULANCE_EVENT ambulanceEvent)
		{
			string html = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">" + "<html>" + "<head>" + "<title></title>" + BrowserHtmlVisualizerExtension.GetStyle() + "</head>" + "<body>";
			string htmlEnd = "</body>" + "</html>";
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			AMBULANCE_EVENT clone;
			dictionary.Add("Осмотры", html + BrowserHtmlVisualizerExtension.GetEventHtml(ambulanceEvent, LocalConfiguration.CurrentPost, Context, false, null, null, out clone) + htmlEnd);
			AMBULANCE_EVENT clone2;
			dictionary.Add("Исследования", html + BrowserHtmlVisualizerExtension.GetRouteResultHtml(ambulanceEvent, LocalConfiguration.CurrentPost, out clone2) + htmlEnd);
			OpenFormProcess.Run(new BrowserViewerForm(dictionary) { SchemaComponent = Pattern.ARMMainForm.SchemaComponent }, true);
		}
	}
}
