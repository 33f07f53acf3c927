// Added: PolyclinicOutcomeNewForm, which DoctorClientModule, HospitalARMSClientModule,
// OperatorClientModule, PolyclinicARMsClientModule open and no file declares; written in its plainest working form
// from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the outcome of an inspection or consultation. It shows the stored attributes of its object
	/// (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class PolyclinicOutcomeNewForm : AKUZDataForm
	{
		/// <summary>The date the outcome is made at.</summary>
		public DateTime CurrentDate { get; set; }

		public PolyclinicOutcomeNewForm()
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
