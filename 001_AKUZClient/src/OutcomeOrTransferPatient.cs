/*
 * Declares the outcome-or-transfer form action. Its static Name and Icon give a
 * DialogAction.DoTrans caption and CommonIcons.Edit, and it adds a private clock property.
 */
using System;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using SELSARIA.Entities.E06;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
	public class OutcomeOrTransferPatient : FormAction
	{
		#region Instance.Properties

		/// <summary>
		/// Reads the local system clock on every access, so two reads can differ.
		/// </summary>
		private DateTime CurrentDateTime
		{
			get
			{
				return DateTime.Now;
			}
		}

		#endregion

		#region Static.Properties

		public static string Name
		{
			get { return DialogAction.DoTrans("Outcome or Transfer"); }
		}

		public static System.Drawing.Image Icon
		{
			get { return CommonIcons.Edit; }
		}

		#endregion
	}
}
