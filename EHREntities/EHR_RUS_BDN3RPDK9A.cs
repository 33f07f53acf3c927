/*
 * Entity wrapper with five attributes: a GUID, IdEHR as an integer, NameEHR as text, ID_LGOTA_LIST
 * as text and NPA_BEGIN as a date-time. Each one follows the same pattern of a name constant, a
 * property that indexes Fields and casts, and a static StepString. GetInstance resolves _Entity
 * through the given Apartment or through BaseObject and downcasts. The KernelGetObject overrides
 * have the base build this class.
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
	public class EHR_RUS_BDN3RPDK9A : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBdn3rpdk9aID = "EhrRusBdn3rpdk9aID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_BDN3RPDK9A";
		public const string _Entity = "EHR.EHR_RUS_BDN3RPDK9A";
		#endregion

		#region Constructors
		public EHR_RUS_BDN3RPDK9A() : base(_Entity)
		{
		}

		protected EHR_RUS_BDN3RPDK9A(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BDN3RPDK9A(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BDN3RPDK9A(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BDN3RPDK9A(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this instance's DataName, not _Entity.
			return new EHR_RUS_BDN3RPDK9A(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBdn3rpdk9aID
		{
			get { return (GuidField)Fields[aEhrRusBdn3rpdk9aID]; }
		}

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
		public static EHR_RUS_BDN3RPDK9A GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BDN3RPDK9A)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BDN3RPDK9A)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Boxed keys of any type compile here; the cast fails if the factory returns a different
		/// entity class.
		/// </summary>
		public static EHR_RUS_BDN3RPDK9A GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BDN3RPDK9A)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BDN3RPDK9A)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBdn3rpdk9aID = new StepString(aEhrRusBdn3rpdk9aID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// A second group of attributes, declared with global::-qualified types so they resolve
		/// from the root namespace whatever the using directives say.
		/// </summary>
		public const string aID_LGOTA_LIST = "ID_LGOTA_LIST";
		/// <summary>
		/// Typed as StringField, so the value is handled as text even though the name starts with
		/// ID.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField ID_LGOTA_LIST
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aID_LGOTA_LIST]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaID_LGOTA_LIST = new global::PriteTra.Expression.StepString(aID_LGOTA_LIST);

		public const string aNPA_BEGIN = "NPA_BEGIN";
		/// <summary>
		/// Read as DateTimeField; storing another field type under "NPA_BEGIN" makes this getter
		/// throw InvalidCastException.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField NPA_BEGIN
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aNPA_BEGIN]; }
		}
		/// <summary>
		/// Built once when the class initializes, from the same constant as the getter above.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaNPA_BEGIN = new global::PriteTra.Expression.StepString(aNPA_BEGIN);
		#endregion
	}
}
