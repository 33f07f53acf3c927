// Added: MedicalDeviceManufacturerForm2, which DiagnosticianClientModule opens for PELVETEC.MEDICAL_DEVICE_MANUFACTURER
// and no file declares; written in its plainest working form from its caller.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a manufacturer of medical devices (MEDICAL_DEVICE_MANUFACTURER): it shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class MedicalDeviceManufacturerForm2 : AKUZDataForm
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
