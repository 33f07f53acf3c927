// Added: ChangeFileDescriptionForm, which PrintViolationForm opens and no file declares; written in its
// plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a file of a valuation (VALUATION_FILE): the caller gives a copy of the file and takes the
	/// edited copy back. It shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class ChangeFileDescriptionForm : AKUZDataForm
	{
		public ChangeFileDescriptionForm(AKUZ.Entities.VALUATION_FILE file)
		{
			Data = file;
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
