/*
 * Subclass of STORAGE_INVOICE with its own entity name and no attributes of its own. It inherits
 * the invoice fields, the Initialize override that sets Storage from LocalConfiguration.Storage,
 * and the static marking-code helpers.
 */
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
	/// <summary>
	/// Invoice of goods taken from a storage for medical use. For marked goods its disposal is reported to the
	/// marking system; the storage client module fills the parameters of that report
	/// (StorageClientModule.FillParametrsForRVMessageProcess).
	/// </summary>
	[Serializable]
	public class STORAGE_INVOICE_FOR_MEDICAL_USE : STORAGE_INVOICE
	{
		#region Object description
		/// <summary>
		/// new hides the base constants. Inside this class _Entity is this name, so the public
		/// constructor passes it to STORAGE_INVOICE's string constructor.
		/// </summary>
		public new const string ObjectDescription = "Накладная на медицинское применение";
		public new const string _Entity = "STOR.STORAGE_INVOICE_FOR_MEDICAL_USE";
		#endregion

		#region Constructors
		public STORAGE_INVOICE_FOR_MEDICAL_USE() : base(_Entity)
		{
		}

		protected STORAGE_INVOICE_FOR_MEDICAL_USE(string DataName) : base(DataName)
		{
		}

		protected STORAGE_INVOICE_FOR_MEDICAL_USE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STORAGE_INVOICE_FOR_MEDICAL_USE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Keeps objects created by the base as this subclass rather than as STORAGE_INVOICE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STORAGE_INVOICE_FOR_MEDICAL_USE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STORAGE_INVOICE_FOR_MEDICAL_USE(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Must be called on this class, because STORAGE_INVOICE.GetInstance resolves
		/// "STOR.STORAGE_INVOICE". The cast here throws if the resolved object is not this
		/// subclass.
		/// </summary>
		public static new STORAGE_INVOICE_FOR_MEDICAL_USE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STORAGE_INVOICE_FOR_MEDICAL_USE)BaseObject.GetInstance(_Entity, isNew) : (STORAGE_INVOICE_FOR_MEDICAL_USE)apartment.GetInstance(_Entity, isNew);
		}

		public static new STORAGE_INVOICE_FOR_MEDICAL_USE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STORAGE_INVOICE_FOR_MEDICAL_USE)BaseObject.GetInstance(_Entity, primaryKey) : (STORAGE_INVOICE_FOR_MEDICAL_USE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
