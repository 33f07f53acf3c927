// Added: PolyclinicOutcomeOfInspectionForm, which DoctorClientModule opens for an OUTCOME_OF_CONSULTATION in the
// context "PolyclinicOutcomeOfInspection" and no file declares; written in its plainest working form from its caller.
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the outcome of a polyclinic consultation (OUTCOME_OF_CONSULTATION): it shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class PolyclinicOutcomeOfInspectionForm : AKUZDataForm
	{
		/// <summary>The examination data the outcome belongs to (set by the caller).</summary>
		public MEDICAL_EXAMINATION_DATA MedicalExaminationData { get; set; }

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
