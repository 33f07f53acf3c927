// Added: MakeSignInfoForm, which TableOfInquiriesClientModule creates and no file declares, written in
// its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object it is given that TableOfInquiriesClientModule opens: it shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class MakeSignInfoForm : AKUZDataForm
	{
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
