/*
 * Typed wrapper for a house record whose description labels it a house-number predicate. It
 * exposes Guid ids, number parts, integer statuses, code strings and dates from the shared Fields
 * store. The attribute-name constants drive both the typed properties and the StepString
 * declarations, so each attribute is named by one string in both places. Instances come from
 * GetInstance through a given Apartment or globally, and the KernelGetObject overrides let the
 * base class create HOUSE objects.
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
	public class HOUSE : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Constant values keep mixed casing (HouseID, BUILDNUM, StrucNum), unlike the all-upper
		/// names in DEL_STEAD, and each has to match the key under which Fields holds the
		/// attribute.
		/// </summary>
		public const string aHouseID = "HouseID";
		public const string aHouseGUID = "HouseGUID";
		public const string aAOGUID = "AOGUID";
		public const string aHouseNum = "HouseNum";
		public const string aBUILDNUM = "BUILDNUM";
		public const string aStrucNum = "StrucNum";
		public const string aStrStatus = "StrStatus";
		public const string aESTSTATUS = "ESTSTATUS";
		public const string aStatStatus = "StatStatus";
		public const string aIFNSFL = "IFNSFL";
		public const string aIFNSUL = "IFNSUL";
		public const string aTERRIFNSFL = "TERRIFNSFL";
		public const string aTERRIFNSUL = "TERRIFNSUL";
		public const string aOKATO = "OKATO";
		public const string aOKTMO = "OKTMO";
		public const string aPostalCode = "PostalCode";
		public const string aStartDate = "StartDate";
		public const string aUpdateDate = "UpdateDate";
		public const string aCounter = "Counter";
		public const string aNormDOC = "NormDOC";
		public const string aCadNum = "CadNum";
		public const string aDIVTYPE = "DIVTYPE";
		public const string aEndDate = "EndDate";
		#endregion

		#region Object description
		/// <summary>
		/// The inner quotes are escaped, so the label text itself contains double quotes.
		/// </summary>
		public const string ObjectDescription = "Предикат \"Номер дома\"";
		public const string _Entity = "FIAS.HOUSE";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the object to _Entity; the protected DataName constructor is the only one that
		/// takes another data name.
		/// </summary>
		public HOUSE() : base(_Entity)
		{
		}

		protected HOUSE(string DataName) : base(DataName)
		{
		}

		protected HOUSE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOUSE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOUSE(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses the current DataName, so the new object keeps the data name of the object it is
		/// created from.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new HOUSE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// HouseID and HouseGUID are both GuidFields, and the [ObjectPropertyKey] mark further down
		/// sits on siaHouseID, not on siaHouseGUID.
		/// </summary>
		public GuidField HouseID
		{
			get { return (GuidField)Fields[aHouseID]; }
		}

		public GuidField HouseGUID
		{
			get { return (GuidField)Fields[aHouseGUID]; }
		}

		/// <summary>
		/// AOGUID is a GuidField with the same attribute name as the single attribute of FullADDR
		/// and FullADDR2.
		/// </summary>
		public GuidField AOGUID
		{
			get { return (GuidField)Fields[aAOGUID]; }
		}

		public StringField HouseNum
		{
			get { return (StringField)Fields[aHouseNum]; }
		}

		public StringField BUILDNUM
		{
			get { return (StringField)Fields[aBUILDNUM]; }
		}

		public StringField StrucNum
		{
			get { return (StringField)Fields[aStrucNum]; }
		}

		/// <summary>
		/// StrStatus, ESTSTATUS, StatStatus, Counter and DIVTYPE are plain IntFields, and this
		/// class assigns no meaning to their values.
		/// </summary>
		public IntField StrStatus
		{
			get { return (IntField)Fields[aStrStatus]; }
		}

		public IntField ESTSTATUS
		{
			get { return (IntField)Fields[aESTSTATUS]; }
		}

		public IntField StatStatus
		{
			get { return (IntField)Fields[aStatStatus]; }
		}

		public StringField IFNSFL
		{
			get { return (StringField)Fields[aIFNSFL]; }
		}

		public StringField IFNSUL
		{
			get { return (StringField)Fields[aIFNSUL]; }
		}

		public StringField TERRIFNSFL
		{
			get { return (StringField)Fields[aTERRIFNSFL]; }
		}

		public StringField TERRIFNSUL
		{
			get { return (StringField)Fields[aTERRIFNSUL]; }
		}

		public StringField OKATO
		{
			get { return (StringField)Fields[aOKATO]; }
		}

		public StringField OKTMO
		{
			get { return (StringField)Fields[aOKTMO]; }
		}

		public StringField PostalCode
		{
			get { return (StringField)Fields[aPostalCode]; }
		}

		/// <summary>
		/// StartDate, UpdateDate and EndDate are DateTimeFields; nothing in this class orders or
		/// checks them against each other.
		/// </summary>
		public DateTimeField StartDate
		{
			get { return (DateTimeField)Fields[aStartDate]; }
		}

		public DateTimeField UpdateDate
		{
			get { return (DateTimeField)Fields[aUpdateDate]; }
		}

		public IntField Counter
		{
			get { return (IntField)Fields[aCounter]; }
		}

		public GuidField NormDOC
		{
			get { return (GuidField)Fields[aNormDOC]; }
		}

		public StringField CadNum
		{
			get { return (StringField)Fields[aCadNum]; }
		}

		public IntField DIVTYPE
		{
			get { return (IntField)Fields[aDIVTYPE]; }
		}

		public DateTimeField EndDate
		{
			get { return (DateTimeField)Fields[aEndDate]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null the static BaseObject.GetInstance is used, otherwise the apartment's
		/// own method. GetInstance(false) resolves here as isNew false, not as a key.
		/// </summary>
		public static HOUSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HOUSE)BaseObject.GetInstance(_Entity, isNew) : (HOUSE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any non-bool first argument, such as a Guid, is boxed into primaryKey. A result of
		/// another type makes the cast throw InvalidCastException.
		/// </summary>
		public static HOUSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HOUSE)BaseObject.GetInstance(_Entity, primaryKey) : (HOUSE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Only siaHouseID carries [ObjectPropertyKey]; the remaining StepStrings are plain
		/// declarations.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaHouseID = new StepString(aHouseID);
		public static readonly StepString siaHouseGUID = new StepString(aHouseGUID);
		public static readonly StepString siaAOGUID = new StepString(aAOGUID);
		public static readonly StepString siaHouseNum = new StepString(aHouseNum);
		public static readonly StepString siaBUILDNUM = new StepString(aBUILDNUM);
		public static readonly StepString siaStrucNum = new StepString(aStrucNum);
		public static readonly StepString siaStrStatus = new StepString(aStrStatus);
		public static readonly StepString siaESTSTATUS = new StepString(aESTSTATUS);
		public static readonly StepString siaStatStatus = new StepString(aStatStatus);
		public static readonly StepString siaIFNSFL = new StepString(aIFNSFL);
		public static readonly StepString siaIFNSUL = new StepString(aIFNSUL);
		public static readonly StepString siaTERRIFNSFL = new StepString(aTERRIFNSFL);
		public static readonly StepString siaTERRIFNSUL = new StepString(aTERRIFNSUL);
		public static readonly StepString siaOKATO = new StepString(aOKATO);
		public static readonly StepString siaOKTMO = new StepString(aOKTMO);
		public static readonly StepString siaPostalCode = new StepString(aPostalCode);
		public static readonly StepString siaStartDate = new StepString(aStartDate);
		public static readonly StepString siaUpdateDate = new StepString(aUpdateDate);
		public static readonly StepString siaCounter = new StepString(aCounter);
		public static readonly StepString siaNormDOC = new StepString(aNormDOC);
		public static readonly StepString siaCadNum = new StepString(aCadNum);
		public static readonly StepString siaDIVTYPE = new StepString(aDIVTYPE);
		public static readonly StepString siaEndDate = new StepString(aEndDate);
		#endregion
	}
}
