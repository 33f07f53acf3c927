// Added: MkfDiagnosisElementForm, which DoctorClientModule opens for MKF_DIAGNOSIS_ELEMENT and no file declares; written in its plainest
// working form from its caller (the fields it sets, as the sibling RehabilitationTaskForm declares them).
using System;
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an element of a diagnosis by the MKF (ICF) classification (MKF_DIAGNOSIS_ELEMENT), opened from a medical examination: it shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class MkfDiagnosisElementForm : AKUZDataForm
	{
		/// <summary>The examination the form is opened from (set by the caller).</summary>
		public MEDICAL_EXAMINATION Examination;

		/// <summary>The current post and date-time (set by the caller).</summary>
		public POST CurrentPost;
		public DateTime? CurrentDateTime;

		/// <summary>Whether the current user is the system doctor (set by the caller).</summary>
		public bool IsSystemDoctor;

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
