using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: the five notify methods that DeleteNotifyHandler's dispatcher (DeleteNotifyHandler.2.cs) calls and no
	/// shipped half holds. They do what the neighbouring delete notify methods do for their entities: load the
	/// object's stored child lists and remove them, so the children are deleted in the same transaction before
	/// their owner (the parent link of a child is a foreign key).
	/// </summary>
	internal partial class DeleteNotifyHandler
	{
		/// <summary>
		/// A CDA document: its stored child lists are removed and its links cleared (RemoveCdaDocument).
		/// </summary>
		private void CDA_DOCUMENT_Notify(Process process)
		{
			RemoveCdaDocument((BaseObject)process.Object);
		}

		private void CDA_DOCUMENTED_EVENT_INFO_Notify(Process process)
		{
			var info = (CDA_DOCUMENTED_EVENT_INFO)process.Object;
			info.FetchAttributes = new PathsCollection { new Path(CDA_DOCUMENTED_EVENT_INFO.sicCdaDocumentedEvents) };
			info.Fetch(false);
			info.CdaDocumentedEvents.RemoveAll();
		}

		/// <summary>
		/// Any medical episode (a movement in a division, an examination ...): the records kept under it.
		/// </summary>
		private void MEDICAL_EPISODE_Notify(Process process)
		{
			var episode = (MEDICAL_EPISODE)process.Object;
			episode.FetchAttributes = new PathsCollection
			{
				new Path(MEDICAL_EPISODE.sicDivisionSignificantEventss),
				new Path(MEDICAL_EPISODE.sicNurseMedicalExaminations),
				new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases),
				new Path(MEDICAL_EPISODE.sicPostTreats),
			};
			episode.Fetch(false);
			episode.DivisionSignificantEventss.RemoveAll();
			episode.NurseMedicalExaminations.RemoveAll();
			episode.AssociatedAndComplicationDiseases.RemoveAll();
			episode.PostTreats.RemoveAll();
		}

		private void PROPERTY_PROTOCOL_BASE_Notify(Process process)
		{
			var protocol = (PROPERTY_PROTOCOL_BASE)process.Object;
			protocol.FetchAttributes = new PathsCollection
			{
				new Path(PROPERTY_PROTOCOL_BASE.sicPropertyPredefinedAttributess),
				new Path(PROPERTY_PROTOCOL_BASE.sicPropertyProtocolChildss),
				new Path(PROPERTY_PROTOCOL_BASE.sicPropertyProtocolFormss),
			};
			protocol.Fetch(false);
			protocol.PropertyPredefinedAttributess.RemoveAll();
			protocol.PropertyProtocolChildss.RemoveAll();
			protocol.PropertyProtocolFormss.RemoveAll();
		}

		/// <summary>
		/// A measurement of a care card: its destinations (each removes its own additions, see
		/// CARE_CARD_INFUSION_DESTINATION_Notify) and its blood values.
		/// </summary>
		private void CARE_CARD_MEASUREMENT_Notify(Process process)
		{
			var measurement = (CARE_CARD_MEASUREMENT)process.Object;
			measurement.FetchAttributes = new PathsCollection
			{
				new Path(CARE_CARD_MEASUREMENT.sicCareCardDestinations),
				new Path(CARE_CARD_MEASUREMENT.sicCareCardMeasurementBloods),
			};
			measurement.Fetch(false);
			measurement.CareCardDestinations.RemoveAll();
			measurement.CareCardMeasurementBloods.RemoveAll();
		}
	}
}
