/*
 * Declares the protocol event registration form action, exposing a caption from
 * DialogAction.DoTrans and the CommonIcons.Edit icon as static properties.
 */
using VV = VCLib.Expressions.VSA;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;


namespace AKUZ.Client
{
	public class RegistrationEventByProtocol : FormAction
	{
		#region Static.Properties
		public static string Name
		{
			get { return DialogAction.DoTrans("Registration Event By Protocol"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}

		#endregion
	}
}
