// Added: HospitalizationRefferalNewForm, which DoctorClientModule, HospitalWardClientModule,
// OperatorClientModule, RegistryClientModule open and no file declares; written in its plainest working form from
// its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a referral to hospitalisation (HOSPITALIZATION_REFERRAL). It shows the stored attributes of
	/// its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class HospitalizationRefferalNewForm : AKUZDataForm
	{
		/// <summary>Whether the referral is made in the fast (emergency) way.</summary>
		public bool IsFast { get; private set; }

		public HospitalizationRefferalNewForm(bool isFast)
		{
			IsFast = isFast;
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
