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
		public const string aNumber = "Number";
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
		/// Invoice number (GEN_NUMBERS per storage and year).
		/// </summary>
		public StringField Number
		{
			get { return (StringField)Fields[aNumber]; }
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

		/// <summary>
		/// A new invoice is an invoice of the user's storage.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Storage = LocalConfiguration.Storage;
		}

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

		#region Marking codes
		/// <summary>
		/// Reads a drug's marking code (GS1 DataMatrix: (01) GTIN of 14 digits, (21) serial number of 13 characters, then
		/// (91)/(92) separated by the GS character). A scanned code keeps its GS characters; a typed one may write the
		/// application identifiers in brackets. The keys: "error" (empty when the code is read), "markCode" (the code)
		/// and "sgtin" (GTIN and serial number).
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> GetParametrs(string mark, bool scanner)
		{
			var result = new System.Collections.Generic.Dictionary<string, string> { { "error", string.Empty }, { "markCode", string.Empty }, { "sgtin", string.Empty } };
			string code = (mark ?? string.Empty).Trim('\r', '\n', ' ');
			if (!scanner)
				code = System.Text.RegularExpressions.Regex.Replace(code, @"\((\d{2})\)", "$1").Replace(" ", string.Empty);
			var match = System.Text.RegularExpressions.Regex.Match(code, "^01(\\d{14})21([^\u001d]{1,20})");
			if (!match.Success || match.Groups[2].Value.Length < 13)
			{
				result["error"] = "Код маркировки не распознан: ожидается (01) GTIN из 14 цифр и (21) серийный номер из 13 символов.";
				return result;
			}
			result["markCode"] = code;
			result["sgtin"] = match.Groups[1].Value + match.Groups[2].Value.Substring(0, 13);
			return result;
		}

		/// <summary>
		/// The marking code if it is a valid GS1 code of a drug: the GTIN's check digit is right and the serial number has 13
		/// characters; otherwise null.
		/// </summary>
		public static string GetValidBarCode(string markCode)
		{
			var match = System.Text.RegularExpressions.Regex.Match(markCode ?? string.Empty, "^01(\\d{14})21([^\u001d]{13})(\u001d|$)");
			if (!match.Success)
				return null;
			string gtin = match.Groups[1].Value;
			int sum = 0;
			for (int i = 0; i < 13; i++)
				sum += (gtin[i] - '0') * (i % 2 == 0 ? 3 : 1);
			return (10 - sum % 10) % 10 == gtin[13] - '0' ? markCode : null;
		}
		#endregion

		#region Static step indentify declarations
		[ObjectPropertyKey]
		public static readonly StepString siaInvoiceID = new StepString(aInvoiceID);
		public static readonly StepString sicInvoiceItems = new StepString(cInvoiceItems);
		public static readonly StepString siaDate = new StepString(aDate);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString sipResponsiblePerson = new StepString(pResponsiblePerson);
		public static readonly StepString sipStorage = new StepString(pStorage);
		public static readonly StepString sipMarkSchemes = new StepString(pMarkSchemes);
		public static readonly StepString sipPaymentType = new StepString(pPaymentType);
		public static readonly StepString sichState = new StepString(chState);
		#endregion
	}
}
