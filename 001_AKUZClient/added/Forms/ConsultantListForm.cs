// Added: ConsultantListForm, which DoctorClientModule.5, RegistryClientModule open and no file declares;
// written in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a consultant list (CONSULTANT_LIST), opened from an examination or alone. It shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class ConsultantListForm : AKUZDataForm
	{
		/// <summary>The examination the list is made for (null when opened alone).</summary>
		public AKUZ.Entities.MEDICAL_EXAMINATION Examination { get; private set; }

		public ConsultantListForm(AKUZ.Entities.MEDICAL_EXAMINATION examination)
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
