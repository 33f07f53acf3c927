/*
 * Declares a form action whose static Name returns the "Called patient" caption through
 * DialogAction.DoTrans and whose static Icon returns CommonIcons.Add.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.Expressions;
using VV = VCLib.Expressions.VSA;
using VCLib.WinForms.Controls;
using AKUZ.Common;

namespace AKUZ.Client
{
	public class CalledPatient : FormAction
	{
		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Called patient"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Add; }
		}

		#endregion
	}
}
