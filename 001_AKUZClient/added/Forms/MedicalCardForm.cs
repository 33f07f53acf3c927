// Added (issue 7): MedicalCardForm, which DoctorClientModule.5, HospitalWardClientModule,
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
	}
}
