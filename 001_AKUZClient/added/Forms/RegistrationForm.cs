// Added: RegistrationForm, which PatientClientModule, PatientForm.Designer create and no file declares,
// written in its plainest working form from its callers.
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object it is given that PatientClientModule, PatientForm.Designer open: it shows the
	/// stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls), and above
	/// them the district (State), chosen as InputStateForm chooses it: the profile follows the district chosen. It leaves
	/// the storing to its opener: PatientForm takes the registration back into the patient's list (the card's patient,
	/// which may be new, stores it) and only then gives it the card's CardID.
	/// </summary>
	public class RegistrationForm : AKUZDataForm
	{
		public RegistrationForm()
		{
			FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
			var state = new VCLibLinkBox { Name = "StateLinkBox", Dock = DockStyle.Top };
			state.SetDataPath(REGISTRATION.sipState);
			state.DisplayLexem = new Path(STATE.siaStateNumber);
			state.OnEdited += StateLinkBox_OnEdited;
			Controls.Add(state);
			Controls.Add(new Label { Text = "Участок", Dock = DockStyle.Top, AutoSize = true });
			Connect(state);
		}

		private void StateLinkBox_OnEdited(object sender, EventArgs e)
		{
			REGISTRATION registration = DataObjectAtPath as REGISTRATION;
			if (registration != null && registration.State != null)
				registration.Profile.Value = registration.State.StateProfile.Value;
			RefreshData();
		}
	}
}
