// Added: PatientDispanserisationsForm, which DoctorClientModule.5 opens and no file declares; written in
// its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the dispanserisations of a patient's event (AMBULANCE_EVENT) in the consultative polyclinic.
	/// It shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class PatientDispanserisationsForm : AKUZDataForm
	{
		/// <summary>The post of the doctor.</summary>
		public AKUZ.Entities.POST Post { get; private set; }

		public PatientDispanserisationsForm(AKUZ.Entities.POST post)
		{
			Post = post;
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
