// Added: BaseRouteForm2, which ControlledRouteClientModule creates and no file declares, written in its plainest working
// form from its caller (as AddFileForm beside it).
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a point of a controlled route (PELVETEC.BASE_ROUTE_POINT) that ControlledRouteClientModule opens
	/// for a point, or for a route on its newest point the user's roles may see: it shows the stored attributes of its
	/// object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class BaseRouteForm2 : AKUZDataForm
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
