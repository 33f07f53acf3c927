// Added: MedicalCardForm, which DoctorClientModule.5, HospitalWardClientModule,
// NurseHospitalClientModule, RegistryClientModule open and no file declares; written in its plainest working form
// from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the medical card of a hospital stay (EMERGENCY_EVENT). It shows the stored attributes of its
	/// object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class MedicalCardForm : AKUZDataForm
	{
		/// <summary>The post that opens the card.</summary>
		public AKUZ.Entities.POST Post { get; private set; }

		/// <summary>The division the card is opened in.</summary>
		public AKUZ.Entities.DIVISION Division { get; private set; }

		public MedicalCardForm(AKUZ.Entities.POST post, AKUZ.Entities.DIVISION division)
		{
			Post = post;
			Division = division;
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}

		/// <summary>
		/// A new case gets its ИБ number and its chart (ИБ) on OK, the admission movement in its admission division, as
		/// the case searches make it (FastFirstStepForm, FirstStepForm), admitted at DeliveryDate or, left empty, at the
		/// minute of the OK (as FirstStepForm gives the case and its movement): the callers that open a new case here
		/// (CreateHospitalisation, the admission's express hospitalisation) make none, and CreateHospitalisation reads its
		/// date for the referral. The chart takes the case's values at each OK, and a refused OK takes back the minute it
		/// gave (DoSave), so an OK that was refused leaves none behind.
		/// </summary>
		protected override bool BeforeValidate()
		{
			var ev = DataObject as AKUZ.Entities.EMERGENCY_EVENT;
			if (ev != null && ev.IsNew)
			{
				if (ev.NumberIB.IsNull)
				{
					ev.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipAdmissionDivision, AKUZ.Entities.DIVISION.siaIDNumberCard),
						new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu, AKUZ.Entities.LPU_MAIN.siaCode));
					ev.Fetch(false);
					ev.NumberIB.Value = AKUZ.Processes.GetNumberIBProcess.Run(ev.EventID.Value, ev.AmbulanceCard.CardLpu.Code.Value,
						AKUZ.Entities.LocalConfiguration.GetDateTime(), ev.AdmissionDivision.IDNumberCard.Value);
				}
				var reg = ev.MedicalcardRegistration ?? (AKUZ.Entities.MEDICALCARD_REGISTRATION)ev.Apartment.GetInstance(AKUZ.Entities.MEDICALCARD_REGISTRATION._Entity, true);
				reg.EmergencyEvent = ev;
				reg.Division = ev.AdmissionDivision;
				reg.HospitalizationType = ev.HospitalizationType;
				reg.MedCardNumber.Value = ev.NumberIB.Value;
				if (ev.DeliveryDate.IsNull)
				{
					var now = AKUZ.Entities.LocalConfiguration.GetDateTime();
					ev.DeliveryDate.Value = now.Date.AddHours(now.Hour).AddMinutes(now.Minute);
				}
				reg.MovementDate.Value = reg.MovementTimeDate.Value = reg.MovementTime.Value = ev.DeliveryDate.Value;
				ev.MedicalcardRegistration = reg;
			}
			return base.BeforeValidate();
		}

		public override bool DoSave()
		{
			var ev = DataObject as AKUZ.Entities.EMERGENCY_EVENT;
			var unset = ev != null && ev.IsNew && ev.DeliveryDate.IsNull;
			if (base.DoSave())
				return true;
			if (unset)
				ev.DeliveryDate.SetNull();
			return false;
		}
	}
}
