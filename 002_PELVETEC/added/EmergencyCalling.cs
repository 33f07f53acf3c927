using System;

namespace AKUZ.Messaging
{
	/// <summary>
	/// A call from the ambulance service (CALL_INFO) passed to the clients: the caller's address, patient, reason and
	/// the sick call it belongs to.
	/// </summary>
	[Serializable]
	public class EmergencyCalling : Calling
	{
		public EmergencyCalling(Guid id, int timeout)
			: base(id)
		{
			ClientTimeout = timeout;
		}

		/// <summary>How long the client side may take to carry the call out (ClientTimeout).</summary>
		public int Timeout
		{
			get { return ClientTimeout; }
		}

		public int SelnovioNumber { get; set; }

		public CallType CallType { get; set; }

		/// <summary>The identifier of the sick call (SICK_CALL_EMERGENCY) of the call.</summary>
		public Guid SickCallEmergency { get; set; }

		public DateTime CallTime { get; set; }

		public string SPID { get; set; }

		public string KT { get; set; }

		public string PassPerson { get; set; }

		public string StreetCode { get; set; }

		public string District { get; set; }

		public string House { get; set; }

		public string Block { get; set; }

		public string Flat { get; set; }

		public string LastName { get; set; }

		public string FirstName { get; set; }

		public string FatherName { get; set; }

		public string AgeText { get; set; }

		public int Age { get; set; }

		public string Sex { get; set; }

		public string Reason { get; set; }

		public string AdditionalText { get; set; }

		public int CallSign { get; set; }

		public int CallLocation { get; set; }

		public DateTime ShiftTime { get; set; }

		public string Phone { get; set; }

		public string CancelPerson { get; set; }

		public string CancelReason { get; set; }

		public string OID { get; set; }

		public string SOID { get; set; }
	}
}
