/*
 * Gives typed access to one land-plot record. Each property reads its field from the inherited
 * Fields collection under an attribute-name constant and casts it. The static GetInstance methods
 * create or load instances through the framework or through a given Apartment. The record carries
 * Guid links (its own STEADGUID and STEADID, PARENTGUID, PREVID, NEXTID, NORMDOC), text codes,
 * integer status and type codes, and dates. The StepString fields repeat the attribute names, and
 * STEADID rather than STEADGUID is marked as the key.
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
	public class STEAD : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is used in both the Fields lookup and the StepString of the same
		/// attribute, so a change to a string affects both and must still match the stored
		/// attribute.
		/// </summary>
		public const string aSTEADGUID = "STEADGUID";
		public const string aNUMBER = "NUMBER";
		public const string aREGIONCODE = "REGIONCODE";
		public const string aPOSTALCODE = "POSTALCODE";
		public const string aIFNSFL = "IFNSFL";
		public const string aTERRIFNSFL = "TERRIFNSFL";
		public const string aTERRIFNSUL = "TERRIFNSUL";
		public const string aOKATO = "OKATO";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aPARENTGUID = "PARENTGUID";
		public const string aSTEADID = "STEADID";
		public const string aPREVID = "PREVID";
		public const string aOPERSTATUS = "OPERSTATUS";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		public const string aNEXTID = "NEXTID";
		public const string aOKTMO = "OKTMO";
		public const string aLIVESTATUS = "LIVESTATUS";
		public const string aCADNUM = "CADNUM";
		public const string aDIVTYPE = "DIVTYPE";
		public const string aNORMDOC = "NORMDOC";
		public const string aIFNSUL = "IFNSUL";
		#endregion

		#region Object description
		public const string ObjectDescription = "Земельный участок ФИАС";
		public const string _Entity = "FIAS.STEAD";
		#endregion

		#region Constructors
		public STEAD() : base(_Entity)
		{
		}

		/// <summary>
		/// KernelGetObject() builds copies through this constructor with the current DataName, so
		/// they keep that name instead of _Entity.
		/// </summary>
		protected STEAD(string DataName) : base(DataName)
		{
		}

		protected STEAD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STEAD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns STEAD rather than a base object, so instances made here pass the casts in
		/// GetInstance and expose the typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STEAD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STEAD(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// STEADGUID and STEADID are both GuidFields; the key marker below sits on STEADID.
		/// </summary>
		public GuidField STEADGUID
		{
			get { return (GuidField)Fields[aSTEADGUID]; }
		}

		public StringField NUMBER
		{
			get { return (StringField)Fields[aNUMBER]; }
		}

		public StringField REGIONCODE
		{
			get { return (StringField)Fields[aREGIONCODE]; }
		}

		public StringField POSTALCODE
		{
			get { return (StringField)Fields[aPOSTALCODE]; }
		}

		/// <summary>
		/// The IFNS and territory codes, like OKATO and OKTMO, are held as text, so any leading
		/// zeros stay as stored.
		/// </summary>
		public StringField IFNSFL
		{
			get { return (StringField)Fields[aIFNSFL]; }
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

		public DateTimeField UPDATEDATE
		{
			get { return (DateTimeField)Fields[aUPDATEDATE]; }
		}

		public GuidField PARENTGUID
		{
			get { return (GuidField)Fields[aPARENTGUID]; }
		}

		public GuidField STEADID
		{
			get { return (GuidField)Fields[aSTEADID]; }
		}

		public GuidField PREVID
		{
			get { return (GuidField)Fields[aPREVID]; }
		}

		/// <summary>
		/// OPERSTATUS, LIVESTATUS and DIVTYPE are IntFields, so a stored field of another type
		/// throws InvalidCastException on these casts.
		/// </summary>
		public IntField OPERSTATUS
		{
			get { return (IntField)Fields[aOPERSTATUS]; }
		}

		public DateTimeField STARTDATE
		{
			get { return (DateTimeField)Fields[aSTARTDATE]; }
		}

		public DateTimeField ENDDATE
		{
			get { return (DateTimeField)Fields[aENDDATE]; }
		}

		public GuidField NEXTID
		{
			get { return (GuidField)Fields[aNEXTID]; }
		}

		public StringField OKTMO
		{
			get { return (StringField)Fields[aOKTMO]; }
		}

		public IntField LIVESTATUS
		{
			get { return (IntField)Fields[aLIVESTATUS]; }
		}

		public StringField CADNUM
		{
			get { return (StringField)Fields[aCADNUM]; }
		}

		public IntField DIVTYPE
		{
			get { return (IntField)Fields[aDIVTYPE]; }
		}

		/// <summary>
		/// NORMDOC is a GuidField, the same type as the NormDocID key of the NORMDOC entity.
		/// </summary>
		public GuidField NORMDOC
		{
			get { return (GuidField)Fields[aNORMDOC]; }
		}

		public StringField IFNSUL
		{
			get { return (StringField)Fields[aIFNSUL]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null Apartment uses the static BaseObject.GetInstance, and any other Apartment handles
		/// the call itself; isNew defaults to true.
		/// </summary>
		public static STEAD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STEAD)BaseObject.GetInstance(_Entity, isNew) : (STEAD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Keyed load through the same two paths; the result is cast to STEAD.
		/// </summary>
		public static STEAD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STEAD)BaseObject.GetInstance(_Entity, primaryKey) : (STEAD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Unlike the other entities here, the key step is not the first one: STEADGUID comes
		/// first, and the ObjectPropertyKey marker is on siaSTEADID further down.
		/// </summary>
		public static readonly StepString siaSTEADGUID = new StepString(aSTEADGUID);
		public static readonly StepString siaNUMBER = new StepString(aNUMBER);
		public static readonly StepString siaREGIONCODE = new StepString(aREGIONCODE);
		public static readonly StepString siaPOSTALCODE = new StepString(aPOSTALCODE);
		public static readonly StepString siaIFNSFL = new StepString(aIFNSFL);
		public static readonly StepString siaTERRIFNSFL = new StepString(aTERRIFNSFL);
		public static readonly StepString siaTERRIFNSUL = new StepString(aTERRIFNSUL);
		public static readonly StepString siaOKATO = new StepString(aOKATO);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaPARENTGUID = new StepString(aPARENTGUID);
		/// <summary>
		/// ObjectPropertyKey marks STEADID, not STEADGUID, as the key of this entity.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaSTEADID = new StepString(aSTEADID);
		public static readonly StepString siaPREVID = new StepString(aPREVID);
		public static readonly StepString siaOPERSTATUS = new StepString(aOPERSTATUS);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		public static readonly StepString siaNEXTID = new StepString(aNEXTID);
		public static readonly StepString siaOKTMO = new StepString(aOKTMO);
		public static readonly StepString siaLIVESTATUS = new StepString(aLIVESTATUS);
		public static readonly StepString siaCADNUM = new StepString(aCADNUM);
		public static readonly StepString siaDIVTYPE = new StepString(aDIVTYPE);
		public static readonly StepString siaNORMDOC = new StepString(aNORMDOC);
		public static readonly StepString siaIFNSUL = new StepString(aIFNSUL);
		#endregion
	}
}
