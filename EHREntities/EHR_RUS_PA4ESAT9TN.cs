/*
 * Entity over the base data object with a Guid key and an integer IdEHR, each fetched from the
 * inherited Fields collection by its name constant. The two GetInstance overloads pick between the
 * base class and a given Apartment when creating or loading an instance by _Entity.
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

namespace EHR.Entities
{
	/// <summary>
	/// The federal reference book EHR_RUS_PA4ESAT9TN (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_PA4ESAT9TN : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Key name of the Guid field; the accessor and siaEhrRusPa4esat9tnID both use it.
		/// </summary>
		public const string aEhrRusPa4esat9tnID = "EhrRusPa4esat9tnID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_PA4ESAT9TN";
		public const string _Entity = "EHR.EHR_RUS_PA4ESAT9TN";
		#endregion

		#region Constructors
		/// <summary>
		/// Sets the data name to _Entity, the value GetInstance also passes.
		/// </summary>
		public EHR_RUS_PA4ESAT9TN() : base(_Entity)
		{
		}

		protected EHR_RUS_PA4ESAT9TN(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_PA4ESAT9TN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the Serializable type. The base rebuilds all state,
		/// since this class adds none.
		/// </summary>
		protected EHR_RUS_PA4ESAT9TN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_PA4ESAT9TN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this one's DataName rather than _Entity.
			return new EHR_RUS_PA4ESAT9TN(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPa4esat9tnID
		{
			get { return (GuidField)Fields[aEhrRusPa4esat9tnID]; }
		}

		public IntField IdEHR
		{
			// An InvalidCastException results if the stored field is not an IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_PA4ESAT9TN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PA4ESAT9TN)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PA4ESAT9TN)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_PA4ESAT9TN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null primaryKey binds to this overload, since bool cannot be null. A bool argument
			// selects the creation overload instead.
			return apartment == null ? (EHR_RUS_PA4ESAT9TN)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PA4ESAT9TN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusPa4esat9tnID = new StepString(aEhrRusPa4esat9tnID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
