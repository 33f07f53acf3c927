// Added: what the rehabilitation card's actions (OpenRehabilitationCardAction, OpenRehabCardAction,
// OpenRehabilitationCardDataFormAction) share: the event's card opened as the doctor's diary opens it; and the
// rehabilitation dictionaries' actions: a dictionary's list.
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		/// <summary>
		/// Opens the rehabilitation card of the event (a new one tied to the event both ways when it has none, as
		/// RehabCourseMCForm ties them) modal, as the diary opens a card (DoctorDiaryHtmlViewAdapter), and stores the
		/// card the form gives back; null when the form was cancelled.
		/// </summary>
		protected internal static EVENT_REHABILITATION_CARD OpenRehabilitationCard(EVENT_BASE eventBase)
		{
			eventBase.FetchAttributes = new PathsCollection { EVENT_BASE.silEventRehabilitationCard };
			eventBase.Fetch(false);
			EVENT_REHABILITATION_CARD card = eventBase.EventRehabilitationCard;
			if (card == null)
			{
				card = EVENT_REHABILITATION_CARD.GetInstance(true, eventBase.Apartment);
				card.EventBase = eventBase;
				eventBase.EventRehabilitationCard = card;
			}
			var process = PriteTra.Processes.UI.OpenFormProcess.Create(card, true);
			card = process.Run()[process] as EVENT_REHABILITATION_CARD;
			if (card != null)
				ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
			return card;
		}

		/// <summary>
		/// Opens the list of a rehabilitation dictionary (entity) in the context in which DoctorClientModule gives it its
		/// "new" command (the process AddNew...Dictionary), for the ARM's division (the list's CustomObject).
		/// </summary>
		protected void OpenRehabilitationDictionary(string caption, string entity, string context)
		{
			PriteTra.Processes.UI.OpenListProcess.Run(new PriteTra.Common.UI.StandardListFormParameters
			{
				Caption = caption,
				Entity = entity,
				Context = context,
				MultiSelect = false,
				CustomObject = GetArmAttribute("CurrentDivision")
			});
		}
	}
}
