// Added: AmbulanceDirectionToHospitalisationForm, which AKUZ.Client, DiagnosticsClientModule,
// DoctorClientModule.5, OperatorClientModule, PRGClientModule, PolyclinicARMsClientModule, RegistryClientModule,
// XRayDiagnosticsClientModule create and no file declares, written in its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.DIRECTION_BASE that AKUZ.Client, DiagnosticsClientModule,
	/// DoctorClientModule.5, OperatorClientModule, PRGClientModule, PolyclinicARMsClientModule,
	/// RegistryClientModule, XRayDiagnosticsClientModule open: it shows the stored attributes of its object (Data)
	/// in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class AmbulanceDirectionToHospitalisationForm : AKUZDataForm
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
