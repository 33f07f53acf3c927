// Added: DayHospitalMedicalcardRegistrationForm, which HospitalWardClientModule opens and no file
// declares; written in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the registration of a day-hospital stay (EMERGENCY_EVENT). It shows the stored attributes of
	/// its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class DayHospitalMedicalcardRegistrationForm : AKUZDataForm
	{
		/// <summary>The date and time the stay is registered at.</summary>
		public DateTime CurrentDateTime { get; set; }

		/// <summary>The post that registers the stay.</summary>
		public AKUZ.Entities.POST CurrentPost { get; set; }

		public DayHospitalMedicalcardRegistrationForm()
		{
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
