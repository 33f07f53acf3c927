// Added: HospitalResearchSelectorForm, which DiagnosticsClientModule opens and no file declares; written
// in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the choice of researches for a hospital stay. It shows the stored attributes of its object
	/// (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class HospitalResearchSelectorForm : AKUZDataForm
	{
		/// <summary>The post of the doctor.</summary>
		public AKUZ.Entities.POST Post { get; private set; }

		public HospitalResearchSelectorForm(AKUZ.Entities.POST post)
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
