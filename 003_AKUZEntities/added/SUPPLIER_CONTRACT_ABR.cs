/*
 * Wraps a small record holding a Guid identifier and one string, Abr, both returned as typed field
 * objects from the base Fields collection by name. There are no references to other entities here.
 * Objects are created or found through the constructors or the two GetInstance overloads, either
 * from BaseObject or inside an Apartment, and the StepString statics repeat the two names for use
 * in expressions.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SUPPLIER_CONTRACT_ABR : AKUZDataObject
	{
		#region Attributes names
		public const string aSupplierContractAbrID = "SupplierContractAbrID";
		public const string aAbr = "Abr";
		#endregion

		#region Object description
		public const string ObjectDescription = "SUPPLIER_CONTRACT_ABR";
		public const string _Entity = "AKUZ.SUPPLIER_CONTRACT_ABR";
		#endregion

		#region Constructors
		public SUPPLIER_CONTRACT_ABR() : base(_Entity)
		{
		}

		protected SUPPLIER_CONTRACT_ABR(string DataName) : base(DataName)
		{
		}

		protected SUPPLIER_CONTRACT_ABR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SUPPLIER_CONTRACT_ABR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SUPPLIER_CONTRACT_ABR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SUPPLIER_CONTRACT_ABR(DataName);
		}
		#endregion

		#region Fields
		public GuidField SupplierContractAbrID
		{
			get { return (GuidField)Fields[aSupplierContractAbrID]; }
		}

		public StringField Abr
		{
			get { return (StringField)Fields[aAbr]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call such as GetInstance(false, apt) asks the given Apartment for an object with isNew
		/// false; passing null for apartment falls back to BaseObject.
		/// </summary>
		public static SUPPLIER_CONTRACT_ABR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SUPPLIER_CONTRACT_ABR)BaseObject.GetInstance(_Entity, isNew) : (SUPPLIER_CONTRACT_ABR)apartment.GetInstance(_Entity, isNew);
		}

		public static SUPPLIER_CONTRACT_ABR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SUPPLIER_CONTRACT_ABR)BaseObject.GetInstance(_Entity, primaryKey) : (SUPPLIER_CONTRACT_ABR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSupplierContractAbrID = new StepString(aSupplierContractAbrID);
		public static readonly StepString siaAbr = new StepString(aAbr);
		#endregion
	}
}
