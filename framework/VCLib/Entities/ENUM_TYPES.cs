/*
 * Describes a named list of codes as a data object: typed properties read each attribute out of
 * the inherited Fields collection by its name constant, the StepString statics give the same names
 * for building expressions, and the static GetInstance pair makes or loads objects through the
 * base factory or a given Apartment. The KernelGetObject overrides let that factory produce
 * ENUM_TYPES objects rather than base ones.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Тип перечисления: a named list of codes (ENUMS), e.g. "HospitalOutcome"; stored in VCLib.T_ENUM_TYPES.
	/// </summary>
	[Serializable]
	public class ENUM_TYPES : VCLibDataObject
	{
		#region Constants

		/// <summary>
		/// The constant values are the keys that Fields is indexed by and that the StepStrings
		/// wrap, so a changed value changes both lookups at once.
		/// </summary>
		public const string aEnumTypeID = "EnumTypeID";
		public const string aDescription = "Description";
		public const string cTYPES_OF_ENUM = "TYPES_OF_ENUM";
		public const string ObjectDescription = "Тип перечисления";
		public const string _Entity = "VCLib.ENUM_TYPES";

		public static readonly StepString siaEnumTypeID = new StepString(aEnumTypeID);
		public static readonly StepString siaDescription = new StepString(aDescription);
		/// <summary>
		/// The step for the child collection of values, for expressions that go from a list to its
		/// codes.
		/// </summary>
		public static readonly StepString sicTYPES_OF_ENUM = new StepString(cTYPES_OF_ENUM);

		#endregion

		#region Constructors

		public ENUM_TYPES()
			: base(_Entity)
		{
		}

		protected ENUM_TYPES(string DataName)
			: base(DataName)
		{
		}

		protected ENUM_TYPES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected ENUM_TYPES(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// The base class calls these overrides to create objects, so without them loaded or copied
		/// rows would not be ENUM_TYPES.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ENUM_TYPES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ENUM_TYPES(DataName);
		}

		#endregion

		#region Properties

		public IntField EnumTypeID
		{
			// The cast assumes the field stored under this name is an IntField; any other field
			// type throws InvalidCastException.
			get { return (IntField)Fields[aEnumTypeID]; }
		}

		/// <summary>
		/// The name of the list by which it is looked up.
		/// </summary>
		public StringField Description
		{
			get { return (StringField)Fields[aDescription]; }
		}

		/// <summary>
		/// The values of the list.
		/// </summary>
		public ChildList TYPES_OF_ENUM
		{
			// Here the field object itself is cast to ChildList, not its Value.
			get { return (ChildList)Fields[cTYPES_OF_ENUM]; }
		}

		#endregion

		#region Get instance

		/// <summary>
		/// With no apartment the base static factory makes the object; otherwise the given
		/// apartment does, with isNew passed on unchanged.
		/// </summary>
		public static ENUM_TYPES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ENUM_TYPES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ENUM_TYPES)apartment.GetInstance(_Entity, isNew);
		}

		public static ENUM_TYPES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ENUM_TYPES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ENUM_TYPES)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
