// Added (no file of 001 declares them): the statics of MovementResultForm that HospitalSummaryEpicrisForm uses to
// start a hospital's active call (HOSPITALISATION_ACTIVE_CALL) for the patient of a movement.
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class MovementResultForm
	{
		/// <summary>
		/// The paths Init reads, below the event given (the path from the fetched object to the emergency event): the
		/// patient's names, birth date, sex, phones and address.
		/// </summary>
		public static PathsCollection GetInitAttributes(Path eventPath)
		{
			var patient = new Path(eventPath, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient);
			return new PathsCollection
			{
				new Path(patient, PATIENT.siaLastName),
				new Path(patient, PATIENT.siaFirstName),
				new Path(patient, PATIENT.siaFatherName),
				new Path(patient, PATIENT.siaBirthday),
				new Path(patient, PATIENT.sipSex),
				new Path(patient, PATIENT.siaPhoneNumbersString),
				new Path(patient, PATIENT.sipAddressReal, BaseObject.SSDisplayName)
			};
		}

		/// <summary>
		/// Fills an active call with the patient's data (names, birth date, sex, phones, address) and the event of its
		/// movement.
		/// </summary>
		public static void Init(HOSPITALISATION_ACTIVE_CALL activeCall, PATIENT patient)
		{
			if (activeCall == null)
				return;
			if (activeCall.Movement != null && activeCall.AmbulanceEvent == null)
				activeCall.AmbulanceEvent = activeCall.Movement.EmergencyEvent;
			if (patient == null)
				return;
			activeCall.LastName.Value = patient.LastName.Value;
			activeCall.FirstName.Value = patient.FirstName.Value;
			activeCall.FatherName.Value = patient.FatherName.Value;
			activeCall.Birthday.Value = patient.Birthday.Value;
			activeCall.Sex = patient.Sex;
			activeCall.Phone.Value = patient.PhoneNumbersString.Value;
			if (patient.AddressReal != null)
				activeCall.AddressString.Value = patient.AddressReal.DisplayName;
		}
	}
}
