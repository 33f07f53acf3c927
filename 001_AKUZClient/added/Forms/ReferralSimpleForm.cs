// Added: ReferralSimpleForm, which DoctorClientModule.5, RegistryClientModule open and no file declares;
// written in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a simple referral (REFERRAL_SIMPLE), opened from an examination or alone. It shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class ReferralSimpleForm : AKUZDataForm
	{
		/// <summary>The examination the referral is made from (null when opened alone).</summary>
		public AKUZ.Entities.MEDICAL_EXAMINATION Examination { get; private set; }

		public ReferralSimpleForm(AKUZ.Entities.MEDICAL_EXAMINATION examination)
		{
			Examination = examination;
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
