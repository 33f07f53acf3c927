/*
 * Gives typed access to one address-object level record, keyed by the integer LEVEL rather than an
 * ID. Properties take their field from the inherited Fields collection by attribute-name constant
 * and cast it. The static GetInstance methods return new or keyed instances from the framework or
 * from a given Apartment. The StepString fields wrap the same names, with LEVEL marked as the key.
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

namespace FIAS.Entities
{
	[Serializable]
	public class OBJECT_LEVELS : VCLibDataObject
	{
		#region Attributes names
		public const string aLEVEL = "LEVEL";
		public const string aNAME = "NAME";
		public const string aSHORTNAME = "SHORTNAME";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aISACTIVE = "ISACTIVE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Уровни адресных объектов ГАР";
		public const string _Entity = "FIAS.OBJECT_LEVELS";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the new object to _Entity; the protected ones serve the
		/// factory overrides and deserialization.
		/// </summary>
		public OBJECT_LEVELS() : base(_Entity)
		{
		}

		protected OBJECT_LEVELS(string DataName) : base(DataName)
		{
		}

		protected OBJECT_LEVELS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected OBJECT_LEVELS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds OBJECT_LEVELS rather than a base object, so the casts in GetInstance hold for
		/// instances made here.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBJECT_LEVELS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBJECT_LEVELS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// LEVEL is an IntField and is the one step marked ObjectPropertyKey below.
		/// </summary>
		public IntField LEVEL
		{
			get { return (IntField)Fields[aLEVEL]; }
		}

		public StringField NAME
		{
			get { return (StringField)Fields[aNAME]; }
		}

		public StringField SHORTNAME
		{
			get { return (StringField)Fields[aSHORTNAME]; }
		}

		public DateTimeField STARTDATE
		{
			get { return (DateTimeField)Fields[aSTARTDATE]; }
		}

		public DateTimeField ENDDATE
		{
			get { return (DateTimeField)Fields[aENDDATE]; }
		}

		public DateTimeField UPDATEDATE
		{
			get { return (DateTimeField)Fields[aUPDATEDATE]; }
		}

		/// <summary>
		/// ISACTIVE reads as a BoolField; a stored field of another type makes this cast throw
		/// InvalidCastException.
		/// </summary>
		public BoolField ISACTIVE
		{
			get { return (BoolField)Fields[aISACTIVE]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static OBJECT_LEVELS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (OBJECT_LEVELS)BaseObject.GetInstance(_Entity, isNew) : (OBJECT_LEVELS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Keyed load: with no Apartment it uses the static BaseObject.GetInstance, and the result
		/// is cast to OBJECT_LEVELS.
		/// </summary>
		public static OBJECT_LEVELS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (OBJECT_LEVELS)BaseObject.GetInstance(_Entity, primaryKey) : (OBJECT_LEVELS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Marks the LEVEL step, not an ID, as the key.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaLEVEL = new StepString(aLEVEL);
		public static readonly StepString siaNAME = new StepString(aNAME);
		public static readonly StepString siaSHORTNAME = new StepString(aSHORTNAME);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaISACTIVE = new StepString(aISACTIVE);
		#endregion
	}
}
