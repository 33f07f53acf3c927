/*
 * Declares the transfer-to-reanimation form action with a DoTrans caption, a CommonIcons.Pass icon
 * shared with PassToDividsion, and a private clock property.
 */
using System;
using VV = VCLib.Expressions.VSA;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Common;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public class TransferToReanimation : FormAction
	{
		#region Instance.Properties

		/// <summary>
		/// Current local time, read again on every access.
		/// </summary>
		private DateTime CurrentDateTime
		{
			get { return DateTime.Now; }
		}
		#endregion

		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Transfer to reanimation department"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Pass; }
		}

		#endregion
	}
}
