// Added: TakeOverHospitalisationForm, which HospitalWardClientModule opens for AKUZ.TAKE_OVER_HOSPITALISATION and no file
// declares, written in its plainest working form from its caller (as the issue-7 forms beside it). Its two statics
// (GetRegistration, CheckExistingSickCall: HospitalSummaryEpicrisForm, HospitalisationActiveCallForm) look up the
// registration and the sick call of an active call as the server's ServerOperationsProcessHandler.GetHospitalActiveCalls
// makes them.
using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a TAKE_OVER_HOSPITALISATION (the refusal of a hospitalisation) that HospitalWardClientModule opens:
	/// it shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class TakeOverHospitalisationForm : AKUZDataForm
	{
		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}

		/// <summary>
		/// The attachment of the event's patient that an active call goes to, as the server looks it up: the latest
		/// registration whose profile is the examination of hospital care (inspection) or else hospital or urgent care;
		/// null when there is none.
		/// </summary>
		public static REGISTRATION GetRegistration(AMBULANCE_EVENT ambulanceEvent, bool inspection)
		{
			var patient = ambulanceEvent != null && ambulanceEvent.AmbulanceCard != null ? ambulanceEvent.AmbulanceCard.Patient : null;
			if (patient == null)
				return null;
			var query = new Query(REGISTRATION._Entity, new Criterion(new Path(REGISTRATION.sipPatient), new BaseObjectOperand(patient)));
			query.ReturnAttributes.Add(REGISTRATION.sichProfile);
			query.ReturnAttributes.Add(REGISTRATION.siaRegistrationDate);
			query.ReturnAttributes.Add(REGISTRATION.sipLpuMain);
			REGISTRATION found = null;
			foreach (REGISTRATION registration in query.Run())
			{
				int profile = registration.Profile.Value;
				bool fits = inspection
					? profile == REGISTRATION.ProfileCatalog.ОСМОТР_СТАЦИОНАРНОЙ_ПОМОЩИ
					: profile == REGISTRATION.ProfileCatalog.STAT_POMOSH || profile == REGISTRATION.ProfileCatalog.POMOSH_SROCH;
				if (fits && (found == null || registration.RegistrationDate.Value > found.RegistrationDate.Value))
					found = registration;
			}
			return found;
		}

		/// <summary>
		/// Whether a sick call was made from the active call (the server's SICK_CALL_EXTERNAL keeps the call's key in OwnerID).
		/// </summary>
		public static bool CheckExistingSickCall(Guid activeCallId)
		{
			var query = new Query(SICK_CALL_EXTERNAL._Entity, new Criterion(new Path(SICK_CALL_EXTERNAL.siaOwnerID), new ConstOperand(activeCallId.ToString())));
			query.Top = 1;
			return query.Run().Count > 0;
		}
	}
}
