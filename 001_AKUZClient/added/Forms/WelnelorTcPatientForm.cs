// Added: WelnelorTcPatientForm, which DoctorClientModule opens and no file declares; written in its
// plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a patient of the telemedicine register (WELNELOR_TC_PATIENT); the module may pass the text
	/// searched for. It shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class WelnelorTcPatientForm : AKUZDataForm
	{
		/// <summary>The text the patient was searched by.</summary>
		public string SearchText { get; private set; }

		public WelnelorTcPatientForm()
		{
		}

		public WelnelorTcPatientForm(string searchText)
		{
			SearchText = searchText;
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
