// Added: PatientRrpSocialstatusForm, which PatientClientModule opens and no file declares; written in
// its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a social status of a patient of the regional register (PATIENT_RRP_SOCIALSTATUS); the module
	/// passes the statuses of the register record. It shows the stored attributes of its object (Data) in captioned
	/// boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class PatientRrpSocialstatusForm : AKUZDataForm
	{
		/// <summary>The statuses of the register record.</summary>
		public PriteTra.Common.Collections.ChildList FromRrp { get; private set; }

		public PatientRrpSocialstatusForm(PriteTra.Common.Collections.ChildList fromRrp)
		{
			FromRrp = fromRrp;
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
