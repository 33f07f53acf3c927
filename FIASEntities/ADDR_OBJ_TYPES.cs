/*
 * Binds the FIAS.ADDR_OBJ_TYPES entity to VCLibDataObject. Attribute-name constants key typed
 * properties over the inherited Fields collection, and each property casts the stored field to its
 * declared type. The static GetInstance methods return new or key-loaded instances from BaseObject
 * or from a supplied Apartment, and KernelGetObject keeps the objects the base builds of this
 * class. StepString fields mirror the attribute names one for one.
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
	public class ADDR_OBJ_TYPES : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// These strings are the only link between each property and its field, so a typo here
		/// surfaces as a failed lookup or cast when the property is read. Being const, they are
		/// inlined into callers.
		/// </summary>
		public const string aID = "ID";
		public const string aLEVEL = "LEVEL";
		public const string aNAME = "NAME";
		public const string aSHORTNAME = "SHORTNAME";
		public const string aDESC = "DESC";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		public const string aISACTIVE = "ISACTIVE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Типы адресных объектов ГАР";
		public const string _Entity = "FIAS.ADDR_OBJ_TYPES";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor uses _Entity. The protected ones serve derived classes,
		/// KernelGetObject and deserialization, and all of them forward to the base.
		/// </summary>
		public ADDR_OBJ_TYPES() : base(_Entity)
		{
		}

		protected ADDR_OBJ_TYPES(string DataName) : base(DataName)
		{
		}

		protected ADDR_OBJ_TYPES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ADDR_OBJ_TYPES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The base calls these overrides to get new objects, which makes them ADDR_OBJ_TYPES
		/// rather than a base type. The casts in GetInstance rely on that.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADDR_OBJ_TYPES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ADDR_OBJ_TYPES(DataName);
		}
		#endregion

		#region Fields
		public LongField ID
		{
			get { return (LongField)Fields[aID]; }
		}

		public IntField LEVEL
		{
			// LEVEL is read as an IntField, while ID is a LongField. A mismatch with the stored
			// field type throws InvalidCastException here.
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

		public StringField DESC
		{
			get { return (StringField)Fields[aDESC]; }
		}

		public DateTimeField UPDATEDATE
		{
			get { return (DateTimeField)Fields[aUPDATEDATE]; }
		}

		public DateTimeField STARTDATE
		{
			get { return (DateTimeField)Fields[aSTARTDATE]; }
		}

		public DateTimeField ENDDATE
		{
			get { return (DateTimeField)Fields[aENDDATE]; }
		}

		public BoolField ISACTIVE
		{
			// ISACTIVE is the only BoolField in this class; the cast is checked just as for the
			// others.
			get { return (BoolField)Fields[aISACTIVE]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static ADDR_OBJ_TYPES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ADDR_OBJ_TYPES)BaseObject.GetInstance(_Entity, isNew) : (ADDR_OBJ_TYPES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed on as object without checks. A bool key must be typed as object to
		/// reach this overload, since a bool argument binds to the isNew overload above.
		/// </summary>
		public static ADDR_OBJ_TYPES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ADDR_OBJ_TYPES)BaseObject.GetInstance(_Entity, primaryKey) : (ADDR_OBJ_TYPES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// ObjectPropertyKey is applied only to siaID.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaLEVEL = new StepString(aLEVEL);
		public static readonly StepString siaNAME = new StepString(aNAME);
		public static readonly StepString siaSHORTNAME = new StepString(aSHORTNAME);
		public static readonly StepString siaDESC = new StepString(aDESC);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		public static readonly StepString siaISACTIVE = new StepString(aISACTIVE);
		#endregion
	}
}
