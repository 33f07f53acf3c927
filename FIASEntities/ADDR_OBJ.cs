/*
 * Entity class for FIAS.ADDR_OBJ exposing twelve attributes as typed fields: a long ID and a long
 * OBJECTID, a GUID, two strings, four integers and three dates. Each is read from the inherited
 * Fields collection by its constant name. Unlike ADDROBJ, its key is the long ID rather than a
 * GUID, and the ID step carries ObjectPropertyKey. Instances come from GetInstance, new or by
 * primary key, through an Apartment when one is given.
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
	public class ADDR_OBJ : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// ID and OBJECTID are separate long attributes, and nothing in this class ties one to the
		/// other.
		/// </summary>
		public const string aID = "ID";
		public const string aOBJECTID = "OBJECTID";
		public const string aOBJECTGUID = "OBJECTGUID";
		public const string aNAME = "NAME";
		public const string aTYPENAME = "TYPENAME";
		public const string aLEVEL = "LEVEL";
		public const string aOPERTYPEID = "OPERTYPEID";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		public const string aISACTUAL = "ISACTUAL";
		public const string aISACTIVE = "ISACTIVE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Адресообразующий объект ГАР";
		public const string _Entity = "FIAS.ADDR_OBJ";
		#endregion

		#region Constructors
		public ADDR_OBJ() : base(_Entity)
		{
		}

		protected ADDR_OBJ(string DataName) : base(DataName)
		{
		}

		protected ADDR_OBJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ADDR_OBJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new ADDR_OBJ for the given description, apartment and key value by calling the
		/// protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADDR_OBJ(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an instance that reuses this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ADDR_OBJ(DataName);
		}
		#endregion

		#region Fields
		public LongField ID
		{
			get { return (LongField)Fields[aID]; }
		}

		public LongField OBJECTID
		{
			get { return (LongField)Fields[aOBJECTID]; }
		}

		public GuidField OBJECTGUID
		{
			get { return (GuidField)Fields[aOBJECTGUID]; }
		}

		public StringField NAME
		{
			get { return (StringField)Fields[aNAME]; }
		}

		public StringField TYPENAME
		{
			get { return (StringField)Fields[aTYPENAME]; }
		}

		/// <summary>
		/// LEVEL is an integer with no range check in this class.
		/// </summary>
		public IntField LEVEL
		{
			get { return (IntField)Fields[aLEVEL]; }
		}

		public IntField OPERTYPEID
		{
			get { return (IntField)Fields[aOPERTYPEID]; }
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

		/// <summary>
		/// ISACTUAL and ISACTIVE are IntFields, not BoolFields as ISACTIVE is in ADDHOUSE_TYPES, so
		/// a test on them must compare integers rather than read a bool.
		/// </summary>
		public IntField ISACTUAL
		{
			get { return (IntField)Fields[aISACTUAL]; }
		}

		public IntField ISACTIVE
		{
			get { return (IntField)Fields[aISACTIVE]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static ADDR_OBJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ADDR_OBJ)BaseObject.GetInstance(_Entity, isNew) : (ADDR_OBJ)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is typed object, so a long ID is boxed on the way in; passing a bool instead
		/// selects the other overload.
		/// </summary>
		public static ADDR_OBJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ADDR_OBJ)BaseObject.GetInstance(_Entity, primaryKey) : (ADDR_OBJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Only the ID step is marked ObjectPropertyKey; the remaining steps wrap the attribute
		/// names one to one.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaOBJECTID = new StepString(aOBJECTID);
		public static readonly StepString siaOBJECTGUID = new StepString(aOBJECTGUID);
		public static readonly StepString siaNAME = new StepString(aNAME);
		public static readonly StepString siaTYPENAME = new StepString(aTYPENAME);
		public static readonly StepString siaLEVEL = new StepString(aLEVEL);
		public static readonly StepString siaOPERTYPEID = new StepString(aOPERTYPEID);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		public static readonly StepString siaISACTUAL = new StepString(aISACTUAL);
		public static readonly StepString siaISACTIVE = new StepString(aISACTIVE);
		#endregion
	}
}
