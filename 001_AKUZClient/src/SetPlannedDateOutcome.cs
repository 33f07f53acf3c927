/*
 * Declares a form action whose caption is DoTrans("Set preview date outcome") and whose icon is
 * CommonIcons.Edit, with a private current-time property.
 */
using System;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
	public class SetPlannedDateOutcome : FormAction
	{
		#region Instance.Properties

		/// <summary>
		/// Uses DateTime.Now, so the value is local time and changes between reads.
		/// </summary>
		private DateTime CurrentDateTime
		{
			get { return DateTime.Now; }
		}

		#endregion

		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Set preview date outcome"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}

		#endregion
	}
}
