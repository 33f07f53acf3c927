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
		public const string aStorageInvoiceID = "StorageInvoiceID";
		public const string cInvoiceItems = "InvoiceItems";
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
		public GuidField StorageInvoiceID
		{
			get { return (GuidField)Fields[aStorageInvoiceID]; }
		}

		public ChildList InvoiceItems
		{
			get { return (ChildList)Fields[cInvoiceItems]; }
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
		public static readonly StepString siaStorageInvoiceID = new StepString(aStorageInvoiceID);
		public static readonly StepString sicInvoiceItems = new StepString(cInvoiceItems);
		#endregion
	}
}
