// Added: HospitalizationFormUZ, which the medical certificate module (PELVETEC.Client.MedCert) opens for a
// PELVETEC.HOSPITALISATION record and no file declares, written in its plainest working form from that caller.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the hospitalisation record of a medical certificate: it shows the stored attributes of its
	/// object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class HospitalizationFormUZ : AKUZDataForm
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
