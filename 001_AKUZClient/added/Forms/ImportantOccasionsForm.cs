// Added: ImportantOccasionsForm, which HospitalARMSClientModule, PolyclinicARMsClientModule create and
// no file declares, written in its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.IMPORTANT_OCCASIONS that HospitalARMSClientModule,
	/// PolyclinicARMsClientModule open: it shows the stored attributes of its object (Data) in captioned boxes, as
	/// AutoDataForm does (DescriptionControls).
	/// </summary>
	public class ImportantOccasionsForm : AKUZDataForm
	{
		/// <summary>Set by the caller when it opens the form.</summary>
		public DateTime? EpicrisDateTime { get; set; }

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
