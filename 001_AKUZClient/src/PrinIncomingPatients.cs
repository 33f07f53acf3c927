/*
 * Declares a form action for distributing entrants by bed, giving a DoTrans caption, a
 * CommonIcons.Edit icon and a fixed group name.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
	public class PrinIncomingPatients : FormAction
	{
		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Distribution of entrants by bed"); }
		}

		/// <summary>
		/// The constant key "CommonActions", which ViewingReferral also returns.
		/// </summary>
		public static string GroupName
		{
			get { return "CommonActions"; }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}
		#endregion
	}
}
