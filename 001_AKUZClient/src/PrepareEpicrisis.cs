/*
 * Declares the epicrisis form action with a DoTrans caption, a CommonIcons.Edit icon and two
 * private clock properties.
 */
using System;
using VV = VCLib.Expressions.VSA;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using AKUZ.Common;

namespace AKUZ.Client
{
    public class PrepareEpicrisis : FormAction
    {
		#region Instance.Properties

		/// <summary>
		/// Local date with the time set to midnight; for example, 14:35 today becomes 00:00 today.
		/// </summary>
		private DateTime CurrentDate
		{
			get { return DateTime.Now.Date; }
		}

		/// <summary>
		/// Full local timestamp, unlike CurrentDate.
		/// </summary>
		private DateTime CurrentDateTime
		{
			get { return DateTime.Now; }
		}

		#endregion

		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Epicrisis"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}

		#endregion
	}
}
