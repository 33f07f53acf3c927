// Added: UnsignedRecordsForm, which PolyclinicARMsClientModule creates and no file declares, written in
// its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.AMBULANCE_EVENT that PolyclinicARMsClientModule opens: it shows the
	/// stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class UnsignedRecordsForm : AKUZDataForm
	{
		/// <summary>The post (the doctor's position) the caller opens the form for.</summary>
		public AKUZ.Entities.POST CurrentPost { get; set; }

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
