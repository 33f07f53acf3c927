/*
 * Typed wrapper for the entity EHR.EHR_RUS_R6JR8PINUS, which the description links to the
 * CDA_DOCUMENT attribute of VIMIS_CONSULTATION_PROTOCOL_CUSTOM; it holds only a Guid key.
 * Instances come from GetInstance, new or by primary key, and the KernelGetObject overrides return
 * this type so the base class can build them for the casts that follow.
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
	public class EHR_RUS_R6JR8PINUS : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusR6jr8pinusID = "EhrRusR6jr8pinusID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_R6JR8PINUS (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_R6JR8PINUS";
		#endregion

		#region Constructors
		/// <summary>
		/// Every public path to an object here passes _Entity, either through this constructor or
		/// through GetInstance.
		/// </summary>
		public EHR_RUS_R6JR8PINUS() : base(_Entity)
		{
		}

		protected EHR_RUS_R6JR8PINUS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_R6JR8PINUS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_R6JR8PINUS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Override that builds this type for a given description, apartment and key, keeping the
		/// cast in GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_R6JR8PINUS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_R6JR8PINUS(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusR6jr8pinusID
		{
			// Each call looks the field up again by name; the cast fails if that field is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusR6jr8pinusID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_R6JR8PINUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_R6JR8PINUS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_R6JR8PINUS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// With an apartment, the lookup goes through it instead of the static BaseObject one; the
		/// object returned is cast to EHR_RUS_R6JR8PINUS.
		/// </summary>
		public static EHR_RUS_R6JR8PINUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_R6JR8PINUS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_R6JR8PINUS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Derived from the constant above rather than repeating the literal.
		/// </summary>
		public static readonly StepString siaEhrRusR6jr8pinusID = new StepString(aEhrRusR6jr8pinusID);
		#endregion
	}
}
