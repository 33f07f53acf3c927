// Added: ProcedureTreatmentRecordForm, which DoctorClientModule, HospitalWardClientModule,
// OperatorClientModule create and no file declares, written in its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.PROCEDURE_TREATMENT_RECORD that DoctorClientModule,
	/// HospitalWardClientModule, OperatorClientModule open: it shows the stored attributes of its object (Data) in
	/// captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class ProcedureTreatmentRecordForm : AKUZDataForm
	{
		/// <summary>Set by the caller when it opens the form.</summary>
		public bool ExeCuteMode { get; set; }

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
