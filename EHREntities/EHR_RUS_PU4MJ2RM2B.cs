/*
 * Wraps the data object stored under the entity name EHR.EHR_RUS_PU4MJ2RM2B in typed accessors: a
 * Guid key, an integer IdEHR, a string NameEHR and a reference to an EHR_RUS_REF_BOOKS object.
 * Each getter looks its field up in the base Fields collection by the matching name constant. The
 * static StepString members are built from the same constants, so renaming one constant changes
 * both the lookup key and the step. Callers obtain instances through GetInstance, which passes the
 * entity name either to the static BaseObject factory or to a given Apartment.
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
	public class EHR_RUS_PU4MJ2RM2B : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusPu4mj2rm2bID = "EhrRusPu4mj2rm2bID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_PU4MJ2RM2B";
		public const string _Entity = "EHR.EHR_RUS_PU4MJ2RM2B";
		#endregion

		#region Constructors
		public EHR_RUS_PU4MJ2RM2B() : base(_Entity)
		{
		}

		protected EHR_RUS_PU4MJ2RM2B(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_PU4MJ2RM2B(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_PU4MJ2RM2B(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds a new object of this concrete type for the given description, apartment and key,
		/// so objects made through this override are EHR_RUS_PU4MJ2RM2B rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_PU4MJ2RM2B(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this instance's DataName rather than _Entity, so an object
			// built through the protected DataName constructor passes its data name on.
			return new EHR_RUS_PU4MJ2RM2B(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPu4mj2rm2bID
		{
			get { return (GuidField)Fields[aEhrRusPu4mj2rm2bID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Unlike the other properties, this returns the object held in the field's Value, not
			// the field itself. A null Value gives null, and a Value of another type makes the
			// cast throw InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_PU4MJ2RM2B GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory serves the request; otherwise the
			// given apartment does. GetInstance() with no arguments resolves to this overload with
			// isNew true.
			return apartment == null ? (EHR_RUS_PU4MJ2RM2B)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PU4MJ2RM2B)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_PU4MJ2RM2B GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PU4MJ2RM2B)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PU4MJ2RM2B)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusPu4mj2rm2bID = new StepString(aEhrRusPu4mj2rm2bID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
