/*
 * Gives typed access to one room record keyed by the Guid RoomID. Each property looks up its field
 * in the inherited Fields collection under an attribute-name constant and casts it. The static
 * GetInstance methods create or load instances through the framework or through a given Apartment.
 * The record holds several Guid fields (its own IDs, HouseGUID, PREVID, NEXTID and Normdoc),
 * integer type and status codes, text numbers and codes, and dates. The StepString fields wrap the
 * same names, with RoomID as the key.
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
	public class ROOM : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// The names mix cases (RoomID, CadNum, StartDate, Normdoc next to REGIONCODE and
		/// UPDATEDATE), and each is used exactly as written in both the Fields lookup and its
		/// StepString.
		/// </summary>
		public const string aRoomID = "RoomID";
		public const string aRoomGUID = "RoomGUID";
		public const string aHouseGUID = "HouseGUID";
		public const string aREGIONCODE = "REGIONCODE";
		public const string aFLATNUMBER = "FLATNUMBER";
		public const string aFLATTYPE = "FLATTYPE";
		public const string aROOMNUMBER = "ROOMNUMBER";
		public const string aROOMTYPE = "ROOMTYPE";
		public const string aCadNum = "CadNum";
		public const string aPOSTALCODE = "POSTALCODE";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aPREVID = "PREVID";
		public const string aNEXTID = "NEXTID";
		public const string aStartDate = "StartDate";
		public const string aEndDate = "EndDate";
		public const string aLiveStatus = "LiveStatus";
		public const string aNormdoc = "Normdoc";
		#endregion

		#region Object description
		public const string ObjectDescription = "Помещение ФИАС";
		public const string _Entity = "FIAS.ROOM";
		#endregion

		#region Constructors
		public ROOM() : base(_Entity)
		{
		}

		protected ROOM(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// The keyed constructor passes the description, Apartment and primary key unchanged to the
		/// base.
		/// </summary>
		protected ROOM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ROOM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return ROOM, so instances made through them keep the typed properties and
		/// pass the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROOM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROOM(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// RoomID and RoomGUID are both GuidFields and are read separately; only RoomID is marked
		/// as the key below.
		/// </summary>
		public GuidField RoomID
		{
			get { return (GuidField)Fields[aRoomID]; }
		}

		public GuidField RoomGUID
		{
			get { return (GuidField)Fields[aRoomGUID]; }
		}

		public GuidField HouseGUID
		{
			get { return (GuidField)Fields[aHouseGUID]; }
		}

		public StringField REGIONCODE
		{
			get { return (StringField)Fields[aREGIONCODE]; }
		}

		/// <summary>
		/// FLATNUMBER and ROOMNUMBER are text, while FLATTYPE and ROOMTYPE are integer codes.
		/// </summary>
		public StringField FLATNUMBER
		{
			get { return (StringField)Fields[aFLATNUMBER]; }
		}

		public IntField FLATTYPE
		{
			get { return (IntField)Fields[aFLATTYPE]; }
		}

		public StringField ROOMNUMBER
		{
			get { return (StringField)Fields[aROOMNUMBER]; }
		}

		public IntField ROOMTYPE
		{
			get { return (IntField)Fields[aROOMTYPE]; }
		}

		public StringField CadNum
		{
			get { return (StringField)Fields[aCadNum]; }
		}

		public StringField POSTALCODE
		{
			get { return (StringField)Fields[aPOSTALCODE]; }
		}

		public DateTimeField UPDATEDATE
		{
			get { return (DateTimeField)Fields[aUPDATEDATE]; }
		}

		/// <summary>
		/// PREVID and NEXTID are GuidFields, like RoomID.
		/// </summary>
		public GuidField PREVID
		{
			get { return (GuidField)Fields[aPREVID]; }
		}

		public GuidField NEXTID
		{
			get { return (GuidField)Fields[aNEXTID]; }
		}

		/// <summary>
		/// StartDate and EndDate are spelled in mixed case here, while most entities here use
		/// STARTDATE and ENDDATE, so code that reads dates by attribute name must use this spelling
		/// for ROOM.
		/// </summary>
		public DateTimeField StartDate
		{
			get { return (DateTimeField)Fields[aStartDate]; }
		}

		public DateTimeField EndDate
		{
			get { return (DateTimeField)Fields[aEndDate]; }
		}

		public IntField LiveStatus
		{
			get { return (IntField)Fields[aLiveStatus]; }
		}

		/// <summary>
		/// Normdoc is a GuidField, the same type as the NormDocID key of NORMDOC.
		/// </summary>
		public GuidField Normdoc
		{
			get { return (GuidField)Fields[aNormdoc]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null Apartment uses the static BaseObject.GetInstance, and any other Apartment handles
		/// the call; isNew defaults to true.
		/// </summary>
		public static ROOM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ROOM)BaseObject.GetInstance(_Entity, isNew) : (ROOM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key; the cast throws InvalidCastException if the object returned for
		/// _Entity is not a ROOM.
		/// </summary>
		public static ROOM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ROOM)BaseObject.GetInstance(_Entity, primaryKey) : (ROOM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// ObjectPropertyKey marks the RoomID step as the key.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaRoomID = new StepString(aRoomID);
		public static readonly StepString siaRoomGUID = new StepString(aRoomGUID);
		public static readonly StepString siaHouseGUID = new StepString(aHouseGUID);
		public static readonly StepString siaREGIONCODE = new StepString(aREGIONCODE);
		public static readonly StepString siaFLATNUMBER = new StepString(aFLATNUMBER);
		public static readonly StepString siaFLATTYPE = new StepString(aFLATTYPE);
		public static readonly StepString siaROOMNUMBER = new StepString(aROOMNUMBER);
		public static readonly StepString siaROOMTYPE = new StepString(aROOMTYPE);
		public static readonly StepString siaCadNum = new StepString(aCadNum);
		public static readonly StepString siaPOSTALCODE = new StepString(aPOSTALCODE);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaPREVID = new StepString(aPREVID);
		public static readonly StepString siaNEXTID = new StepString(aNEXTID);
		public static readonly StepString siaStartDate = new StepString(aStartDate);
		public static readonly StepString siaEndDate = new StepString(aEndDate);
		public static readonly StepString siaLiveStatus = new StepString(aLiveStatus);
		public static readonly StepString siaNormdoc = new StepString(aNormdoc);
		#endregion
	}
}
