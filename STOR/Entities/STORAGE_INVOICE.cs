using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace STOR.Entities
{
	[Serializable]
	public class STORAGE_INVOICE : VCLibDataObject
	{
		#region Attributes names
		public const string aInvoiceID = "InvoiceID";
		public const string cInvoiceItems = "InvoiceItems";
		public const string aDate = "Date";
		public const string pResponsiblePerson = "ResponsiblePerson";
		public const string pStorage = "Storage";
		public const string pMarkSchemes = "MarkSchemes";
		public const string pPaymentType = "PaymentType";
		public const string chState = "State";
		#endregion

		#region Object description
		public const string ObjectDescription = "STORAGE_INVOICE";
		public const string _Entity = "STOR.STORAGE_INVOICE";
		#endregion

		#region Constructors
		public STORAGE_INVOICE() : base(_Entity)
		{
		}

		protected STORAGE_INVOICE(string DataName) : base(DataName)
		{
		}

		protected STORAGE_INVOICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STORAGE_INVOICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STORAGE_INVOICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STORAGE_INVOICE(DataName);
		}
		#endregion

		#region Fields
		public GuidField InvoiceID
		{
			get { return (GuidField)Fields[aInvoiceID]; }
		}

		public ChildList InvoiceItems
		{
			get { return (ChildList)Fields[cInvoiceItems]; }
		}

		/// <summary>
		/// Invoice date.
		/// </summary>
		public DateTimeField Date
		{
			get { return (DateTimeField)Fields[aDate]; }
		}

		/// <summary>
		/// Materially responsible person of the invoice.
		/// </summary>
		public POST ResponsiblePerson
		{
			get { return (POST)Fields[pResponsiblePerson].Value; }
			set { Fields[pResponsiblePerson].Value = value; }
		}

		public STORAGE Storage
		{
			get { return (STORAGE)Fields[pStorage].Value; }
			set { Fields[pStorage].Value = value; }
		}

		/// <summary>
		/// Payment type (source of funds) of the goods of the invoice; none for goods of any payment type.
		/// </summary>
		public AKUZ.Entities.PAYMENT_TYPE PaymentType
		{
			get { return (AKUZ.Entities.PAYMENT_TYPE)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}

		/// <summary>
		/// Marking scheme of the invoice.
		/// </summary>
		public MARK_SCHEMES MarkSchemes
		{
			get { return (MARK_SCHEMES)Fields[pMarkSchemes].Value; }
			set { Fields[pMarkSchemes].Value = value; }
		}

		/// <summary>
		/// State of the invoice.
		/// </summary>
		public ChoiceField State
		{
			get { return (ChoiceField)Fields[chState]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static STORAGE_INVOICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STORAGE_INVOICE)BaseObject.GetInstance(_Entity, isNew) : (STORAGE_INVOICE)apartment.GetInstance(_Entity, isNew);
		}

		public static STORAGE_INVOICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STORAGE_INVOICE)BaseObject.GetInstance(_Entity, primaryKey) : (STORAGE_INVOICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		[ObjectPropertyKey]
		public static readonly StepString siaInvoiceID = new StepString(aInvoiceID);
		public static readonly StepString sicInvoiceItems = new StepString(cInvoiceItems);
		public static readonly StepString siaDate = new StepString(aDate);
		public static readonly StepString sipResponsiblePerson = new StepString(pResponsiblePerson);
		public static readonly StepString sipStorage = new StepString(pStorage);
		public static readonly StepString sipMarkSchemes = new StepString(pMarkSchemes);
		public static readonly StepString sipPaymentType = new StepString(pPaymentType);
		public static readonly StepString sichState = new StepString(chState);
		#endregion
	}
}
