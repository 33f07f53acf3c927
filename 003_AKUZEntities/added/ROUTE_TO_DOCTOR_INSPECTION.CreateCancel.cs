using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	/// <summary>
	/// The cancellation of a referral to a doctor, as ROUTE_TO_DIAGNOSTICS.CreateCancelToDiagnostics cancels a referral to
	/// diagnostics: a referral to a doctor is cancelled by a CANCEL_ROUTE linked to it (ROUTE_RECORD's status counts such
	/// a link as cancelled).
	/// </summary>
	public partial class ROUTE_TO_DOCTOR_INSPECTION
	{
		/// <summary>
		/// Creates a cancellation of this referral and opens it in its form; true when the form returned it (the
		/// cancellation is then linked both ways and added to the event's records).
		/// </summary>
		public bool CreateCancelToInspection(string context, object owner)
		{
			// built on a clone: a form closed without a result leaves this referral unchanged
			var copy = (ROUTE_TO_DOCTOR_INSPECTION)Clone();
			var cancel = (CANCEL_ROUTE)copy.Apartment.GetInstance(CANCEL_ROUTE._Entity, true);
			cancel.AmbulanceEvent = copy.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(cancel.Apartment);
			cancel.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

			var routeRelationship = (MEDICAL_RECORD_RELATIONSHIP)copy.Relationships.AddNewChild();
			routeRelationship.MedicalRecordLink = cancel;
			routeRelationship.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3;

			var cancelRelationship = (MEDICAL_RECORD_RELATIONSHIP)cancel.Relationships.AddNewChild();
			cancelRelationship.MedicalRecordLink = this;
			cancelRelationship.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3;

			cancel = OpenFormProcess.Run(cancel, true, context, owner,
				new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords })) as CANCEL_ROUTE;
			if (cancel != null)
			{
				MergeFrom(copy, MergeOverwriteMode.Overwrite, null);
				AmbulanceEvent.AmbulanceRecords.Add(cancel);
				return true;
			}
			return false;
		}
	}
}
