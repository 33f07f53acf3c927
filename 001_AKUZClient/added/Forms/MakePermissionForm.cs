// Added: MakePermissionForm, which TableOfInquiriesClientModule creates and no file declares, written in
// its plainest working form from its callers.
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.PERMISSION_HISTORY that TableOfInquiriesClientModule opens: it shows the
	/// stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls), and above
	/// them the patient the pass is issued for: the stay (MedicalcardRegistration) chosen by the patient's last name,
	/// whose division the pass takes (ActiveMedPassedPattern lists the passes of stays and divisions).
	/// </summary>
	public class MakePermissionForm : AKUZDataForm
	{
		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
			var stay = new DbcLinkBox2 { Name = "MedicalcardRegistrationLinkBox", Dock = DockStyle.Top };
			stay.SetSearchPath(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
			stay.DisplayLexem = new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO);
			stay.SetDataPath(PERMISSION_HISTORY.sipMedicalcardRegistration);
			stay.OnEdited += (s, e) => ((PERMISSION_HISTORY)Data).Division = ((PERMISSION_HISTORY)Data).MedicalcardRegistration?.Division;
			Controls.Add(stay);
			Controls.Add(new Label { Text = "Пациент", Dock = DockStyle.Top, AutoSize = true });
			Connect(stay);
		}
	}
}
