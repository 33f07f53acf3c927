/*
 * Typed wrapper for the house records that its description labels as the GAR set. They are keyed
 * by a 64-bit ID rather than a Guid and also carry a 64-bit OBJECTID and a Guid OBJECTGUID. The
 * name constants feed the typed properties and the StepString declarations alike. GetInstance
 * resolves instances through an Apartment or globally, and the KernelGetObject overrides let the
 * base class create HOUSES objects.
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
	public class HOUSES : VCLibDataObject
	{
		#region Attributes names
		public const string aID = "ID";
		public const string aOBJECTID = "OBJECTID";
		public const string aOBJECTGUID = "OBJECTGUID";
		public const string aHOUSENUM = "HOUSENUM";
		public const string aADDNUM1 = "ADDNUM1";
		public const string aADDNUM2 = "ADDNUM2";
		public const string aHOUSETYPE = "HOUSETYPE";
		public const string aADDTYPE1 = "ADDTYPE1";
		public const string aADDTYPE2 = "ADDTYPE2";
		public const string aOPERTYPEID = "OPERTYPEID";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		public const string aISACTUAL = "ISACTUAL";
		public const string aISACTIVE = "ISACTIVE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дома ГАР";
		public const string _Entity = "FIAS.HOUSES";
		#endregion

		#region Constructors
		public HOUSES() : base(_Entity)
		{
		}

		protected HOUSES(string DataName) : base(DataName)
		{
		}

		protected HOUSES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOUSES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning HOUSES here makes objects the base class builds through this hook
			// instances of this class, so the casts in GetInstance can hold.
			return new HOUSES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HOUSES(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// ID and OBJECTID are LongFields, so they hold 64-bit values, e.g. 3000000000, which
		/// exceeds Int32.MaxValue (2147483647).
		/// </summary>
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

		public StringField HOUSENUM
		{
			get { return (StringField)Fields[aHOUSENUM]; }
		}

		/// <summary>
		/// ADDNUM1 and ADDNUM2 are strings while ADDTYPE1 and ADDTYPE2 are integers, and nothing in
		/// this class links one pair to the other.
		/// </summary>
		public StringField ADDNUM1
		{
			get { return (StringField)Fields[aADDNUM1]; }
		}

		public StringField ADDNUM2
		{
			get { return (StringField)Fields[aADDNUM2]; }
		}

		public IntField HOUSETYPE
		{
			get { return (IntField)Fields[aHOUSETYPE]; }
		}

		public IntField ADDTYPE1
		{
			get { return (IntField)Fields[aADDTYPE1]; }
		}

		public IntField ADDTYPE2
		{
			get { return (IntField)Fields[aADDTYPE2]; }
		}

		/// <summary>
		/// OPERTYPEID is an IntField; no set of its values is defined here.
		/// </summary>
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
		/// ISACTUAL and ISACTIVE are IntFields, not BoolFields like GarLoaded in GAR_VERSION, so
		/// they hold integers.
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
		/// <summary>
		/// A call with no arguments resolves here with isNew true, and a null apartment routes it
		/// to BaseObject.GetInstance.
		/// </summary>
		public static HOUSES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HOUSES)BaseObject.GetInstance(_Entity, isNew) : (HOUSES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// GetInstance(5L) boxes a long into primaryKey and takes this overload, while a bool
		/// argument goes to the isNew overload instead.
		/// </summary>
		public static HOUSES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HOUSES)BaseObject.GetInstance(_Entity, primaryKey) : (HOUSES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// [ObjectPropertyKey] marks siaID; siaOBJECTID and siaOBJECTGUID carry no such mark.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaOBJECTID = new StepString(aOBJECTID);
		public static readonly StepString siaOBJECTGUID = new StepString(aOBJECTGUID);
		public static readonly StepString siaHOUSENUM = new StepString(aHOUSENUM);
		public static readonly StepString siaADDNUM1 = new StepString(aADDNUM1);
		public static readonly StepString siaADDNUM2 = new StepString(aADDNUM2);
		public static readonly StepString siaHOUSETYPE = new StepString(aHOUSETYPE);
		public static readonly StepString siaADDTYPE1 = new StepString(aADDTYPE1);
		public static readonly StepString siaADDTYPE2 = new StepString(aADDTYPE2);
		public static readonly StepString siaOPERTYPEID = new StepString(aOPERTYPEID);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		public static readonly StepString siaISACTUAL = new StepString(aISACTUAL);
		public static readonly StepString siaISACTIVE = new StepString(aISACTIVE);
		#endregion
	}
}
