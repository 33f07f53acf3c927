// Added: LanletiaForm, which DoctorClientModule.5 opens and no file declares; written in its plainest
// working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a medical examination (MEDICAL_EXAMINATION) made from symptoms; the module passes the symptoms
	/// and the post. It shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class LanletiaForm : AKUZDataForm
	{
		/// <summary>The symptoms the examination starts from.</summary>
		public string Symptoms { get; private set; }

		/// <summary>The post of the doctor.</summary>
		public AKUZ.Entities.POST Post { get; private set; }

		public LanletiaForm(string symptoms, AKUZ.Entities.POST post)
		{
			Symptoms = symptoms;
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
