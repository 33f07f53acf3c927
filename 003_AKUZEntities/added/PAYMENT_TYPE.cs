using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Generated half of PAYMENT_TYPE: the payment kind (enumeration) that storage remains are matched by.
	/// </summary>
	public partial class PAYMENT_TYPE
	{
		#region Attributes names
		public const string pPaymentType = "PaymentType";
		// The source of financing of the payment kind; the drug forms fetch it with the remains they pick
		// (DestinationExecutionTimeForm, PatientAppointmetExecutionForm). No file reads it or names its catalog.
		public const string pFinance = "Finance";
		#endregion

		#region Fields
		public ENUMS PaymentType
		{
			get { return (ENUMS)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipPaymentType = new StepString(pPaymentType);
		public static readonly StepString sipFinance = new StepString(pFinance);
		#endregion
	}
}
