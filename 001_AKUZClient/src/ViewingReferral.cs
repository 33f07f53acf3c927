/*
 * Declares a referral viewing form action with a DoTrans caption, a CommonIcons.Edit icon and the
 * group name "CommonActions".
 */
using VV = VCLib.Expressions.VSA;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using EHR.Common;


namespace AKUZ.Client
{
	public class ViewingReferral : FormAction
	{
		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Viewing Referral"); }
		}

		/// <summary>
		/// The same fixed group key that PrinIncomingPatients returns.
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
