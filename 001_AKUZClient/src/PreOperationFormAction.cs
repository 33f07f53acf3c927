/*
 * Declares the pre-operation form action, supplying the DialogAction.DoTrans caption and the
 * CommonIcons.Edit image through static properties.
 */
using VV = VCLib.Expressions.VSA;
using AKUZ.Common;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class PreOperationFormAction : FormAction
	{
		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Pre operation form"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}

		#endregion
	}
}
