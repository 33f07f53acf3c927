// Added: RehabScalesForm, which DoctorClientModule opens for REHAB_SCALES and no file declares; written in its plainest
// working form from its caller (the fields it sets, as the sibling RehabilitationTaskForm declares them).
using System;
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the rehabilitation scales (REHAB_SCALES), opened from a medical examination: it shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class RehabScalesForm : AKUZDataForm
	{
		/// <summary>The examination the form is opened from (set by the caller).</summary>
		public MEDICAL_EXAMINATION Examination;

		/// <summary>The current post and date-time (set by the caller).</summary>
		public POST CurrentPost;
		public DateTime? CurrentDateTime;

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
