/*
 * Declares the Appointments form action, exposing as static members a caption from
 * DialogAction.DoTrans and the CommonIcons.Edit image.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public class Appointments : FormAction
	{
		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Appointments"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}

		#endregion

	}
}
