/*
 * Describes an EHRDataObject entity with a GUID identifier, a NameEHR string, a reference to an
 * EHR_RUS_REF_BOOKS object and two further strings, ICD10 and FEATURES. Scalar attributes are
 * returned as field objects taken from Fields, whereas the reference is read and written through
 * its field's Value. Instances come from the GetInstance overloads, via an Apartment when given
 * and BaseObject otherwise. The KernelGetObject overrides keep the base factory producing this
 * class.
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
	public class EHR_RUS_FD6J8D0BTJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFd6j8d0btjID = "EhrRusFd6j8d0btjID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the a-prefixed keys, this one backs a property that goes through the field's
		/// Value instead of returning the field.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		/// <summary>
		/// The caption here is the class name itself; lookups use _Entity below.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_FD6J8D0BTJ";
		public const string _Entity = "EHR.EHR_RUS_FD6J8D0BTJ";
		#endregion

		#region Constructors
		public EHR_RUS_FD6J8D0BTJ() : base(_Entity)
		{
		}

		protected EHR_RUS_FD6J8D0BTJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FD6J8D0BTJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FD6J8D0BTJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FD6J8D0BTJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FD6J8D0BTJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFd6j8d0btjID
		{
			get { return (GuidField)Fields[aEhrRusFd6j8d0btjID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Returns the referenced object itself, not the field, so callers get an
			// EHR_RUS_REF_BOOKS; the cast throws if Value holds another type.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Writes the given object into the same field's Value that the getter reads back.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FD6J8D0BTJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FD6J8D0BTJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FD6J8D0BTJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FD6J8D0BTJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FD6J8D0BTJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FD6J8D0BTJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFd6j8d0btjID = new StepString(aEhrRusFd6j8d0btjID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Built from pEhrRusRefBooks, so expression code can step through the reference by the
		/// same key the property uses.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// These members use global::-qualified type names, so they bind to the PriteTra types
		/// regardless of other names in scope.
		/// </summary>
		public const string aICD10 = "ICD10";
		public global::PriteTra.Common.Fields.StringField ICD10
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aICD10]; }
		}
		/// <summary>
		/// Follows the same key, accessor and StepString triple as the members above, grouped
		/// together here per attribute.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaICD10 = new global::PriteTra.Expression.StepString(aICD10);

		public const string aFEATURES = "FEATURES";
		public global::PriteTra.Common.Fields.StringField FEATURES
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFEATURES]; }
		}
		/// <summary>
		/// Built once per type from aFEATURES, matching the FEATURES accessor.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaFEATURES = new global::PriteTra.Expression.StepString(aFEATURES);
		#endregion
	}
}
