using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The patient's part in the Sevastopol RRP registry exchange (RRPSevastopolHolder): the previous last name that the
	/// registration sends as LastNameOld, and the patient's RRP requests (PATIENT_RRP_REQUEST, linked back by Patient).
	/// </summary>
	public partial class PATIENT
	{
		public const string aPreviousLastName = "PreviousLastName";
		public const string cPatientRrpRequests = "PatientRrpRequests";

		/// <summary>The last name the patient had before.</summary>
		public StringField PreviousLastName
		{
			get { return (StringField)Fields[aPreviousLastName]; }
		}

		/// <summary>The RRP requests of the patient (registrations ...).</summary>
		public ChildList PatientRrpRequests
		{
			get { return (ChildList)Fields[cPatientRrpRequests]; }
		}

		public static readonly StepString siaPreviousLastName = new StepString(aPreviousLastName);
	}
}
