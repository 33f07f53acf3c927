/*
 * An entity type "EHR.EHR_RUS_E1RHAHJLUC" with a Guid key and a string NameEHR attribute, both
 * returned as typed field objects from Fields. Instances come from the static GetInstance
 * overloads, routed to the supplied Apartment or, when it is null, to BaseObject. Static
 * StepString values are built from the same name constants the accessors use.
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
	[Serializable]
	public class EHR_RUS_E1RHAHJLUC : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Serves as both the Fields key for the key accessor and the text of
		/// siaEhrRusE1rhahjlucID.
		/// </summary>
		public const string aEhrRusE1rhahjlucID = "EhrRusE1rhahjlucID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Особые указания по манипуляции (medical procedure/Comment)";
		public const string _Entity = "EHR.EHR_RUS_E1RHAHJLUC";
		#endregion

		#region Constructors
		public EHR_RUS_E1RHAHJLUC() : base(_Entity)
		{
		}

		protected EHR_RUS_E1RHAHJLUC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_E1RHAHJLUC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_E1RHAHJLUC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Produces this concrete type from a description, apartment and key, so GetInstance's
			// cast to this type can succeed.
			return new EHR_RUS_E1RHAHJLUC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_E1RHAHJLUC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusE1rhahjlucID
		{
			get { return (GuidField)Fields[aEhrRusE1rhahjlucID]; }
		}

		/// <summary>
		/// Returns the StringField stored under "NameEHR". An entry of another field type throws
		/// InvalidCastException.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_E1RHAHJLUC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_E1RHAHJLUC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_E1RHAHJLUC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_E1RHAHJLUC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_E1RHAHJLUC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_E1RHAHJLUC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusE1rhahjlucID = new StepString(aEhrRusE1rhahjlucID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
