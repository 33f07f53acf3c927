using System.Windows.Forms;

// Added: a form shown as a custom tab of the patient card (AmbulanceCardForm.AddTab; RegistryAmbulanceCardForm
// is one); no file declares it. Written from AmbulanceCardForm, which tells the tab's form when its tab is being
// selected (PatientFormTabControl_Selecting), so that the form can refuse or prepare.
namespace AKUZ.Client.Controls.Interfaces
{
	/// <summary>A form on a custom tab of the patient card.</summary>
	public interface IPatientFormTabForm
	{
		/// <summary>Called while the tab control switches tabs; may cancel the switch (e.Cancel).</summary>
		void Selecting(TabControlCancelEventArgs e);

		/// <summary>
		/// Connects the tab's form to the card form (the card form calls it when it connects its own patient form): the tab's
		/// form shows the card form's object (RegistryAmbulanceCardForm.Connect).
		/// </summary>
		void Connect(VCLib.Client.VCLibDataForm form);
	}
}
