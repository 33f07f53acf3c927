// Added: RouteMapF131uV2Form, which DoctorClientModule.5, OperatorClientModule,
// PolyclinicARMsClientModule create and no file declares, written in its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.ROUTE_MAP_F131U_V2 that DoctorClientModule.5, OperatorClientModule,
	/// PolyclinicARMsClientModule open: it shows the stored attributes of its object (Data) in captioned boxes, as
	/// AutoDataForm does (DescriptionControls).
	/// </summary>
	public class RouteMapF131uV2Form : AKUZDataForm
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
