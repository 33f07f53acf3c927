/*
 * Maps the FIAS.DEL_ADDROBJ entity onto VCLibDataObject, with identifiers held as GUIDs, name and
 * code parts as strings, statuses as integers, and validity and update times as dates. Each
 * property looks up its field in the inherited Fields collection by a constant name and casts it
 * to the declared field type. Objects are created or loaded through the static GetInstance
 * methods, via BaseObject or a given Apartment, and the KernelGetObject overrides make the base
 * produce this class. A StepString accompanies every attribute name.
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
	public class DEL_ADDROBJ : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Every property and StepString below keys off one of these names. Since they are const,
		/// changing a value means rebuilding the assemblies that reference them.
		/// </summary>
		public const string aAOID = "AOID";
		public const string aAOGUID = "AOGUID";
		public const string aPARENTGUID = "PARENTGUID";
		public const string aPREVID = "PREVID";
		public const string aNEXTID = "NEXTID";
		public const string aFORMALNAME = "FORMALNAME";
		public const string aOFFNAME = "OFFNAME";
		public const string aSHORTNAME = "SHORTNAME";
		public const string aAOLEVEL = "AOLEVEL";
		public const string aREGIONCODE = "REGIONCODE";
		public const string aAREACODE = "AREACODE";
		public const string aAUTOCODE = "AUTOCODE";
		public const string aCITYCODE = "CITYCODE";
		public const string aCTARCODE = "CTARCODE";
		public const string aPLACECODE = "PLACECODE";
		public const string aPLANCODE = "PLANCODE";
		public const string aSTREETCODE = "STREETCODE";
		public const string aEXTRCODE = "EXTRCODE";
		public const string aSEXTCODE = "SEXTCODE";
		public const string aPLAINCODE = "PLAINCODE";
		public const string aCODE = "CODE";
		public const string aCURRSTATUS = "CURRSTATUS";
		public const string aACTSTATUS = "ACTSTATUS";
		/// <summary>
		/// LIVESTATUS is the only name with the ch prefix, matching its ChoiceField property and
		/// its sichLIVESTATUS step string. Code that looks for the a-prefixed pattern will not find
		/// it.
		/// </summary>
		public const string chLIVESTATUS = "LIVESTATUS";
		public const string aCENTSTATUS = "CENTSTATUS";
		public const string aOPERSTATUS = "OPERSTATUS";
		public const string aIFNSFL = "IFNSFL";
		public const string aTERRIFNSFL = "TERRIFNSFL";
		public const string aIFNSUL = "IFNSUL";
		public const string aTERRIFNSUL = "TERRIFNSUL";
		public const string aOKATO = "OKATO";
		public const string aOKTMO = "OKTMO";
		public const string aPOSTALCODE = "POSTALCODE";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aNORMDOC = "NORMDOC";
		#endregion

		#region Object description
		/// <summary>
		/// The const description is Russian text labelling these as deleted records of the
		/// populated-place kind. Like the names above, it is inlined into callers.
		/// </summary>
		public const string ObjectDescription = "Удаленные записи: Предикат \"Населенный пункт\"";
		public const string _Entity = "FIAS.DEL_ADDROBJ";
		#endregion

		#region Constructors
		/// <summary>
		/// This is the only constructor that fixes the entity name; the others forward whatever
		/// name, description or serialization data they receive.
		/// </summary>
		public DEL_ADDROBJ() : base(_Entity)
		{
		}

		protected DEL_ADDROBJ(string DataName) : base(DataName)
		{
		}

		protected DEL_ADDROBJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// A type marked Serializable needs this constructor to be rebuilt from SerializationInfo,
		/// and it leaves all the work to the base.
		/// </summary>
		protected DEL_ADDROBJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning DEL_ADDROBJ here is what lets the casts in GetInstance succeed for objects the
		/// base creates from a description and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEL_ADDROBJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DEL_ADDROBJ(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// AOID is a GuidField. Reading it through any other field type would fail at this cast.
		/// </summary>
		public GuidField AOID
		{
			get { return (GuidField)Fields[aAOID]; }
		}

		public GuidField AOGUID
		{
			get { return (GuidField)Fields[aAOGUID]; }
		}

		public GuidField PARENTGUID
		{
			get { return (GuidField)Fields[aPARENTGUID]; }
		}

		/// <summary>
		/// PREVID and NEXTID are GuidFields like AOID, so their values are GUIDs comparable with
		/// AOID values of other records.
		/// </summary>
		public GuidField PREVID
		{
			get { return (GuidField)Fields[aPREVID]; }
		}

		public GuidField NEXTID
		{
			get { return (GuidField)Fields[aNEXTID]; }
		}

		public StringField FORMALNAME
		{
			get { return (StringField)Fields[aFORMALNAME]; }
		}

		public StringField OFFNAME
		{
			get { return (StringField)Fields[aOFFNAME]; }
		}

		public StringField SHORTNAME
		{
			get { return (StringField)Fields[aSHORTNAME]; }
		}

		/// <summary>
		/// AOLEVEL is an IntField, and the cast throws InvalidCastException if the stored field is
		/// not one.
		/// </summary>
		public IntField AOLEVEL
		{
			get { return (IntField)Fields[aAOLEVEL]; }
		}

		public StringField REGIONCODE
		{
			get { return (StringField)Fields[aREGIONCODE]; }
		}

		public StringField AREACODE
		{
			get { return (StringField)Fields[aAREACODE]; }
		}

		public StringField AUTOCODE
		{
			get { return (StringField)Fields[aAUTOCODE]; }
		}

		public StringField CITYCODE
		{
			get { return (StringField)Fields[aCITYCODE]; }
		}

		public StringField CTARCODE
		{
			get { return (StringField)Fields[aCTARCODE]; }
		}

		public StringField PLACECODE
		{
			get { return (StringField)Fields[aPLACECODE]; }
		}

		public StringField PLANCODE
		{
			get { return (StringField)Fields[aPLANCODE]; }
		}

		public StringField STREETCODE
		{
			get { return (StringField)Fields[aSTREETCODE]; }
		}

		public StringField EXTRCODE
		{
			get { return (StringField)Fields[aEXTRCODE]; }
		}

		public StringField SEXTCODE
		{
			get { return (StringField)Fields[aSEXTCODE]; }
		}

		public StringField PLAINCODE
		{
			get { return (StringField)Fields[aPLAINCODE]; }
		}

		public StringField CODE
		{
			get { return (StringField)Fields[aCODE]; }
		}

		/// <summary>
		/// CURRSTATUS, ACTSTATUS, CENTSTATUS and OPERSTATUS are all IntFields. LIVESTATUS, which
		/// sits among them, is a ChoiceField instead.
		/// </summary>
		public IntField CURRSTATUS
		{
			get { return (IntField)Fields[aCURRSTATUS]; }
		}

		public IntField ACTSTATUS
		{
			get { return (IntField)Fields[aACTSTATUS]; }
		}

		public ChoiceField LIVESTATUS
		{
			// LIVESTATUS is looked up with chLIVESTATUS and cast to ChoiceField, the only
			// ChoiceField in this class.
			get { return (ChoiceField)Fields[chLIVESTATUS]; }
		}

		public IntField CENTSTATUS
		{
			get { return (IntField)Fields[aCENTSTATUS]; }
		}

		public IntField OPERSTATUS
		{
			get { return (IntField)Fields[aOPERSTATUS]; }
		}

		public StringField IFNSFL
		{
			get { return (StringField)Fields[aIFNSFL]; }
		}

		public StringField TERRIFNSFL
		{
			get { return (StringField)Fields[aTERRIFNSFL]; }
		}

		public StringField IFNSUL
		{
			get { return (StringField)Fields[aIFNSUL]; }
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

		/// <summary>
		/// The postal code is a StringField, like the other code values, not a number.
		/// </summary>
		public StringField POSTALCODE
		{
			get { return (StringField)Fields[aPOSTALCODE]; }
		}

		/// <summary>
		/// STARTDATE, ENDDATE and UPDATEDATE are DateTimeFields; nothing in this class checks how
		/// they relate to each other.
		/// </summary>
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
		/// NORMDOC is a GuidField, so it holds a GUID rather than text.
		/// </summary>
		public GuidField NORMDOC
		{
			get { return (GuidField)Fields[aNORMDOC]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static DEL_ADDROBJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload is chosen, and isNew defaults to true. The
			// apartment, when given, replaces the static BaseObject factory.
			return apartment == null ? (DEL_ADDROBJ)BaseObject.GetInstance(_Entity, isNew) : (DEL_ADDROBJ)apartment.GetInstance(_Entity, isNew);
		}

		public static DEL_ADDROBJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed through as object without checks, and the cast throws if the
			// returned object is of another class.
			return apartment == null ? (DEL_ADDROBJ)BaseObject.GetInstance(_Entity, primaryKey) : (DEL_ADDROBJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// siaAOID is the only step string here with ObjectPropertyKey.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaAOID = new StepString(aAOID);
		public static readonly StepString siaAOGUID = new StepString(aAOGUID);
		public static readonly StepString siaPARENTGUID = new StepString(aPARENTGUID);
		public static readonly StepString siaPREVID = new StepString(aPREVID);
		public static readonly StepString siaNEXTID = new StepString(aNEXTID);
		public static readonly StepString siaFORMALNAME = new StepString(aFORMALNAME);
		public static readonly StepString siaOFFNAME = new StepString(aOFFNAME);
		public static readonly StepString siaSHORTNAME = new StepString(aSHORTNAME);
		public static readonly StepString siaAOLEVEL = new StepString(aAOLEVEL);
		public static readonly StepString siaREGIONCODE = new StepString(aREGIONCODE);
		public static readonly StepString siaAREACODE = new StepString(aAREACODE);
		public static readonly StepString siaAUTOCODE = new StepString(aAUTOCODE);
		public static readonly StepString siaCITYCODE = new StepString(aCITYCODE);
		public static readonly StepString siaCTARCODE = new StepString(aCTARCODE);
		public static readonly StepString siaPLACECODE = new StepString(aPLACECODE);
		public static readonly StepString siaPLANCODE = new StepString(aPLANCODE);
		public static readonly StepString siaSTREETCODE = new StepString(aSTREETCODE);
		public static readonly StepString siaEXTRCODE = new StepString(aEXTRCODE);
		public static readonly StepString siaSEXTCODE = new StepString(aSEXTCODE);
		public static readonly StepString siaPLAINCODE = new StepString(aPLAINCODE);
		public static readonly StepString siaCODE = new StepString(aCODE);
		public static readonly StepString siaCURRSTATUS = new StepString(aCURRSTATUS);
		public static readonly StepString siaACTSTATUS = new StepString(aACTSTATUS);
		/// <summary>
		/// Keeps the ch prefix of its name constant, unlike the sia-named fields around it.
		/// </summary>
		public static readonly StepString sichLIVESTATUS = new StepString(chLIVESTATUS);
		public static readonly StepString siaCENTSTATUS = new StepString(aCENTSTATUS);
		public static readonly StepString siaOPERSTATUS = new StepString(aOPERSTATUS);
		public static readonly StepString siaIFNSFL = new StepString(aIFNSFL);
		public static readonly StepString siaTERRIFNSFL = new StepString(aTERRIFNSFL);
		public static readonly StepString siaIFNSUL = new StepString(aIFNSUL);
		public static readonly StepString siaTERRIFNSUL = new StepString(aTERRIFNSUL);
		public static readonly StepString siaOKATO = new StepString(aOKATO);
		public static readonly StepString siaOKTMO = new StepString(aOKTMO);
		public static readonly StepString siaPOSTALCODE = new StepString(aPOSTALCODE);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaNORMDOC = new StepString(aNORMDOC);
		#endregion
	}
}
