// Added: EmergencyEventForm, which AdmissionClientModule, ClinicalAmbulanceClientModule open and no file
// declares; written in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an emergency (admission) event; the module passes the entity of the inspection made in it. It
	/// shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class EmergencyEventForm : AKUZDataForm
	{
		/// <summary>The entity of the inspection of the event (e.g. AKUZ.ADMISSION_DOCTOR_INSPECTION).</summary>
		public string InspectionEntity { get; private set; }

		public EmergencyEventForm(string inspectionEntity)
		{
			InspectionEntity = inspectionEntity;
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}
	}
}
