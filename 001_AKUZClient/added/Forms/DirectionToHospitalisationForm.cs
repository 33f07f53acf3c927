// Added: DirectionToHospitalisationForm, which DoctorHospitalClientModule, HospitalWardClientModule open
// and no file declares; written in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a direction to hospitalisation (DIRECTION). It shows the stored attributes of its object
	/// (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class DirectionToHospitalisationForm : AKUZDataForm
	{
		/// <summary>The date and time the direction is made at (null: now).</summary>
		public DateTime? CurrentDateTime { get; private set; }

		public DirectionToHospitalisationForm(DateTime? currentDateTime)
		{
			CurrentDateTime = currentDateTime;
			// HospitalWardClientModule fixes the dialog at the form's size: room for the captions and their boxes
			Size = new System.Drawing.Size(600, 640);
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
