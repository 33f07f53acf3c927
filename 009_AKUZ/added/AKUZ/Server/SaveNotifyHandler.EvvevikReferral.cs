using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: GetEvvevikReffal, which the save of a new hospitalization referral calls (SaveNotifyHandler.17) when
	/// the clinic makes the EVVEVIK copy of its referrals inside the region itself (preference bit 32768) and no file
	/// declares.
	/// </summary>
	internal partial class SaveNotifyHandler
	{
		/// <summary>
		/// The attributes that a hospitalization referral and its EVVEVIK copy (EVVEVIK_HOSPITALIZATION_REFERRAL) both
		/// have and that are copied as they are.
		/// </summary>
		private static readonly string[] EvvevikReferralSameAttributes =
		{
			HOSPITALIZATION_REFERRAL.aReferralNumber, REFERRAL.aReferralDate, REFERRAL.aMkbCode, REFERRAL.aDiagnosis,
			HOSPITALIZATION_REFERRAL.aPhone, HOSPITALIZATION_REFERRAL.aHospitalisationDate,
			HOSPITALIZATION_REFERRAL.aPreHospitalDate, HOSPITALIZATION_REFERRAL.aApprovedHospitalDate,
			HOSPITALIZATION_REFERRAL.aRegRefNumber, HOSPITALIZATION_REFERRAL.aAnotherRegion,
			HOSPITALIZATION_REFERRAL.pHospitalizationType, HOSPITALIZATION_REFERRAL.pStructureBed,
			HOSPITALIZATION_REFERRAL.pEmergencyEvent
		};

		/// <summary>
		/// Makes the EVVEVIK copy of a hospitalization referral (in the referral's apartment, saved by the caller in
		/// the same process): the referral's own data (number, dates, diagnosis, phone, bed, type, see
		/// EvvevikReferralSameAttributes), the patient's name, birthday, sex, id and OMS policy, the division the
		/// patient is sent to, and the branch and clinic of the referring post. The copy and the referral are linked
		/// both ways (HospitalizationReferral, EvvevikHospitalizationReferral).
		/// </summary>
		private EVVEVIK_HOSPITALIZATION_REFERRAL GetEvvevikReffal(HOSPITALIZATION_REFERRAL referral)
		{
			EVVEVIK_HOSPITALIZATION_REFERRAL evvevik = EVVEVIK_HOSPITALIZATION_REFERRAL.GetInstance(true, referral.Apartment);
			foreach (string name in EvvevikReferralSameAttributes)
			{
				if (referral.Fields.Contains(name) && evvevik.Fields.Contains(name))
					evvevik.Fields[name].Value = referral.Fields[name].Value;
			}

			PATIENT patient = referral.AmbulanceCard != null ? referral.AmbulanceCard.Patient : null;
			if (patient != null)
			{
				evvevik.LastName.Value = patient.LastName.Value;
				evvevik.FirstName.Value = patient.FirstName.Value;
				evvevik.FatherName.Value = patient.FatherName.Value;
				evvevik.Birthday.Value = patient.Birthday.Value;
				evvevik.Sex = patient.Sex;
				evvevik.PatientID.Value = patient.PatientID.Value;
				if (patient.OmsPolicy != null)
				{
					evvevik.PolisSerial.Value = patient.OmsPolicy.Serial.Value;
					evvevik.PolisNumber.Value = patient.OmsPolicy.Number.Value;
				}
			}

			evvevik.DivisionTo = referral.Division;
			if (referral.Post != null && referral.Post.Division != null && referral.Post.Division.Branch != null)
			{
				evvevik.BranchFrom = referral.Post.Division.Branch;
				evvevik.LpuMainFrom = referral.Post.Division.Branch.LpuMain;
			}

			evvevik.Fields[EVVEVIK_HOSPITALIZATION_REFERRAL.pHospitalizationReferral].Value = referral;
			referral.Fields[HOSPITALIZATION_REFERRAL.pEvvevikHospitalizationReferral].Value = evvevik;
			return evvevik;
		}
	}
}
