/*
 * Declares the set-current-diagnosis form action. Static properties give its DialogAction.DoTrans
 * caption and CommonIcons.Edit icon, and a private property reads the clock.
 */
using System;
using VV = VCLib.Expressions.VSA;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using VCLib.Common;
using AKUZ.Common;


namespace AKUZ.Client
{
	public class SetCurrentDiagnosis : FormAction
	{
		#region Instance.Properties

		/// <summary>
		/// Evaluated on each access and returns local time, not UTC.
		/// </summary>
		private DateTime CurrentDateTime
		{
			get { return DateTime.Now; }
		}

		#endregion

		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Set the current diagnosis"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}

		#endregion
	}
}
