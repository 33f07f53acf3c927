/*
 * Declares a form action captioned by DialogAction.DoTrans("Admit Patient") and shown with
 * CommonIcons.Edit, both supplied through static properties.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
	public class HospitalizeWithoutExamination : FormAction
	{
		#region Static.Properties
		public static string Name
		{
			get { return DialogAction.DoTrans("Admit Patient"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}

		#endregion
	}
}
