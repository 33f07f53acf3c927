/*
 * Maps an entity type with a Guid identifier, a string NameEHR, an integer ID_LR and two string
 * fields, UNIT and REF. Each is returned as a typed field object from the inherited Fields
 * collection by its attribute-name constant, and each has a matching StepString static. Static
 * GetInstance creates or loads objects through an Apartment or through BaseObject, and
 * KernelGetObject lets the base class build this type.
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
	public class EHR_RUS_HVN518 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusHvn518ID = "EhrRusHvn518ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// A Russian label kept as plain text; this class does not read it.
		/// </summary>
		public const string ObjectDescription = "Запись в журнале регистрации";
		public const string _Entity = "EHR.EHR_RUS_HVN518";
		#endregion

		#region Constructors
		public EHR_RUS_HVN518() : base(_Entity)
		{
		}

		protected EHR_RUS_HVN518(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HVN518(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_HVN518(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HVN518(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so the new object keeps this instance's data name.
			return new EHR_RUS_HVN518(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHvn518ID
		{
			get { return (GuidField)Fields[aEhrRusHvn518ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HVN518 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HVN518)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HVN518)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HVN518 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Key lookup is confined to the apartment when one is passed.
			return apartment == null ? (EHR_RUS_HVN518)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HVN518)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusHvn518ID = new StepString(aEhrRusHvn518ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with an IdEHR.</summary>
		public const string aID_LR = "ID_LR";
		/// <summary>
		/// Spelled with global:: so that no name in this namespace can shadow the PriteTra field
		/// type.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField ID_LR
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aID_LR]; }
		}
		/// <summary>
		/// Built from aID_LR, so it always names the same attribute as the property.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaID_LR = new global::PriteTra.Expression.StepString(aID_LR);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Const, so callers compile in this text; changing it means rebuilding them.
		/// </summary>
		public const string aUNIT = "UNIT";
		/// <summary>
		/// Returns the StringField object itself; a field of another type under this name throws
		/// InvalidCastException.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField UNIT
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aUNIT]; }
		}
		/// <summary>
		/// Created once at type initialisation.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaUNIT = new global::PriteTra.Expression.StepString(aUNIT);

		public const string aREF = "REF";
		/// <summary>
		/// Follows the same pattern as UNIT: looked up by aREF and cast to StringField.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField REF
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aREF]; }
		}
		/// <summary>
		/// Carries the aREF text, matching the REF property.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaREF = new global::PriteTra.Expression.StepString(aREF);
		#endregion
	}
}
