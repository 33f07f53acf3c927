/*
 * Declares the data object for the entity "STOR.SUPPLIER_CONTRACT" and ties its fields to names.
 * Each property indexes the inherited Fields collection with one of the name constants. The static
 * GetInstance overloads create or fetch instances, either directly or through an Apartment. The
 * protected constructors and the KernelGetObject overrides let base-class code produce this exact
 * type instead of a plain BaseObject.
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
	[Serializable]
	public class SUPPLIER_CONTRACT : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// The properties look up their fields by these exact strings. The a constant names the
		/// GuidField key, the p constants name fields read through Value, and the c constant names
		/// a ChildList.
		/// </summary>
		public const string aSupplierContractID = "SupplierContractID";
		public const string pSupplierContractAbr = "SupplierContractAbr";
		public const string pGoodsSupplier = "GoodsSupplier";
		public const string cContractStorageLinks = "ContractStorageLinks";
		#endregion

		#region Object description
		public const string ObjectDescription = "SUPPLIER_CONTRACT";
		/// <summary>
		/// Passed to the base by the public constructor and used by both GetInstance overloads, so
		/// all instances reached through them are under this name.
		/// </summary>
		public const string _Entity = "STOR.SUPPLIER_CONTRACT";
		#endregion

		#region Constructors
		public SUPPLIER_CONTRACT() : base(_Entity)
		{
		}

		protected SUPPLIER_CONTRACT(string DataName) : base(DataName)
		{
		}

		protected SUPPLIER_CONTRACT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The .NET serialization constructor, called when an instance is deserialized; it hands
		/// the stored data to the base.
		/// </summary>
		protected SUPPLIER_CONTRACT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this class rather than the base type, so callers going through BaseObject get a
		/// SUPPLIER_CONTRACT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SUPPLIER_CONTRACT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SUPPLIER_CONTRACT(DataName);
		}
		#endregion

		#region Fields
		public GuidField SupplierContractID
		{
			get { return (GuidField)Fields[aSupplierContractID]; }
		}

		public AKUZ.Entities.SUPPLIER_CONTRACT_ABR SupplierContractAbr
		{
			// A null field value casts to null; a value of another type throws
			// InvalidCastException.
			get { return (AKUZ.Entities.SUPPLIER_CONTRACT_ABR)Fields[pSupplierContractAbr].Value; }
			set { Fields[pSupplierContractAbr].Value = value; }
		}

		/// <summary>
		/// Typed as BaseObject, so any entity can be stored here and readers must cast it
		/// themselves.
		/// </summary>
		public BaseObject GoodsSupplier
		{
			get { return (BaseObject)Fields[pGoodsSupplier].Value; }
			set { Fields[pGoodsSupplier].Value = value; }
		}

		public ChildList ContractStorageLinks
		{
			// The field object itself is the list, not its Value; there is no setter, so items are
			// changed through the list.
			get { return (ChildList)Fields[cContractStorageLinks]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SUPPLIER_CONTRACT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SUPPLIER_CONTRACT)BaseObject.GetInstance(_Entity, isNew) : (SUPPLIER_CONTRACT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// GetInstance(true) binds to the bool overload, so a bool key reaches this one only if it
		/// is cast to object.
		/// </summary>
		public static SUPPLIER_CONTRACT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SUPPLIER_CONTRACT)BaseObject.GetInstance(_Entity, primaryKey) : (SUPPLIER_CONTRACT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSupplierContractID = new StepString(aSupplierContractID);
		public static readonly StepString sipSupplierContractAbr = new StepString(pSupplierContractAbr);
		public static readonly StepString sipGoodsSupplier = new StepString(pGoodsSupplier);
		public static readonly StepString sicContractStorageLinks = new StepString(cContractStorageLinks);
		#endregion
	}
}
