/*
 * Declares a form action with a CommonIcons.Pass icon and a private CurrentDateTime property, and
 * defines no static Name of its own.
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
	public class PassToDividsion : FormAction
	{
		#region Instance.Properties

		/// <summary>
		/// Returns local time, read again on each access.
		/// </summary>
		private DateTime CurrentDateTime
		{
			get { return DateTime.Now; }
		}
		#endregion

		#region Static.Properties
		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Pass; }
		}
		#endregion
	}
}
