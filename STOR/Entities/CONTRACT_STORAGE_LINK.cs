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
	public class CONTRACT_STORAGE_LINK : VCLibDataObject
	{
		#region Attributes names
		public const string aContractStorageLinkID = "ContractStorageLinkID";
		public const string pSupplierContract = "SupplierContract";
		public const string pStorage = "Storage";
		#endregion

		#region Object description
		public const string ObjectDescription = "Склад договора поставки";
		public const string _Entity = "STOR.CONTRACT_STORAGE_LINK";
		#endregion

		#region Constructors
		public CONTRACT_STORAGE_LINK() : base(_Entity)
		{
		}

		protected CONTRACT_STORAGE_LINK(string DataName) : base(DataName)
		{
		}

		protected CONTRACT_STORAGE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONTRACT_STORAGE_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONTRACT_STORAGE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CONTRACT_STORAGE_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField ContractStorageLinkID
		{
			get { return (GuidField)Fields[aContractStorageLinkID]; }
		}

		public SUPPLIER_CONTRACT SupplierContract
		{
			get { return (SUPPLIER_CONTRACT)Fields[pSupplierContract].Value; }
			set { Fields[pSupplierContract].Value = value; }
		}

		public STORAGE Storage
		{
			get { return (STORAGE)Fields[pStorage].Value; }
			set { Fields[pStorage].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CONTRACT_STORAGE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CONTRACT_STORAGE_LINK)BaseObject.GetInstance(_Entity, isNew) : (CONTRACT_STORAGE_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static CONTRACT_STORAGE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CONTRACT_STORAGE_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CONTRACT_STORAGE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaContractStorageLinkID = new StepString(aContractStorageLinkID);
		public static readonly StepString sipSupplierContract = new StepString(pSupplierContract);
		public static readonly StepString sipStorage = new StepString(pStorage);
		#endregion
	}
}
