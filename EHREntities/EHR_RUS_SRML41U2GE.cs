/*
 * Wraps one stored record as typed fields over the base Fields collection: a Guid identity, an
 * integer, a string, and two further attributes, a bool and a string, in the later regions. The
 * base builds instances through the KernelGetObject overrides, and the static GetInstance methods
 * return new or key-loaded objects from the shared store or a given Apartment. Every attribute
 * pairs a name constant with a property and a StepString, so the same key serves field lookup and
 * expressions.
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
	/// Serializable; the protected constructor with SerializationInfo passes state to the base.
	/// </summary>
	[Serializable]
	public class EHR_RUS_SRML41U2GE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusSrml41u2geID = "EhrRusSrml41u2geID";
		/// <summary>
		/// Key of the integer field read by IdEHR.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Информация ЭМД РФ ОБ УМЕРШЕМ: образование";
		/// <summary>
		/// Used by the public constructor and both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_SRML41U2GE";
		#endregion

		#region Constructors
		public EHR_RUS_SRML41U2GE() : base(_Entity)
		{
		}

		protected EHR_RUS_SRML41U2GE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_SRML41U2GE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SRML41U2GE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets the base create this subclass for a given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_SRML41U2GE(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses the current DataName, not _Entity, for the new object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SRML41U2GE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSrml41u2geID
		{
			get { return (GuidField)Fields[aEhrRusSrml41u2geID]; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if the stored field is not an IntField.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Null apartment goes to the shared store, otherwise to the apartment; isNew defaults to
		/// true.
		/// </summary>
		public static EHR_RUS_SRML41U2GE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SRML41U2GE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SRML41U2GE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument would bind to the overload above, not to this key lookup.
		/// </summary>
		public static EHR_RUS_SRML41U2GE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SRML41U2GE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SRML41U2GE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSrml41u2geID = new StepString(aEhrRusSrml41u2geID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Key of a boolean attribute; the global:: prefixes below resolve the framework types from
		/// the root namespace, so a same-named type in EHR.Entities cannot shadow them.
		/// </summary>
		public const string aACTUAL = "ACTUAL";
		/// <summary>
		/// Throws InvalidCastException if the stored field is not a BoolField.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField ACTUAL
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aACTUAL]; }
		}
		/// <summary>
		/// Built from aACTUAL; a constant, so static initializer order does not matter.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaACTUAL = new global::PriteTra.Expression.StepString(aACTUAL);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Key of a further string attribute, written with the same case as the constant name.
		/// </summary>
		public const string aCODE_106_u = "CODE_106_u";
		/// <summary>
		/// Read by name from Fields like the attributes above.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField CODE_106_u
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCODE_106_u]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCODE_106_u = new global::PriteTra.Expression.StepString(aCODE_106_u);
		#endregion
	}
}
