using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class AMBULANCE_CARD : AKUZDataObject
	{
		#region Attributes names
		public const string aAmbulanceCardID = "AmbulanceCardID";
		public const string pPatient = "Patient";
		public const string pCardLpu = "CardLpu";
		public const string cImportantOccasionss = "ImportantOccasionss";
		public const string lDeathInfo = "DeathInfo";
		public const string aNumber = "Number";
		public const string aCreationDateTime = "CreationDateTime";
		public const string cOutcomeOfInspections = "OutcomeOfInspections";
		public const string cAmbulanceRecords = "AmbulanceRecords";
		#endregion

		#region Object description
		public const string ObjectDescription = "Карта СМП";
		public const string _Entity = "AKUZ.AMBULANCE_CARD";
		#endregion

		#region Constructors
		public AMBULANCE_CARD() : base(_Entity)
		{
		}

		protected AMBULANCE_CARD(string DataName) : base(DataName)
		{
		}

		protected AMBULANCE_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected AMBULANCE_CARD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AMBULANCE_CARD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new AMBULANCE_CARD(DataName);
		}
		#endregion

		#region Fields
		public GuidField AmbulanceCardID
		{
			get { return (GuidField)Fields[aAmbulanceCardID]; }
		}

		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}

		public LPU_MAIN CardLpu
		{
			get { return (LPU_MAIN)Fields[pCardLpu].Value; }
			set { Fields[pCardLpu].Value = value; }
		}

		public ChildList ImportantOccasionss
		{
			get { return (ChildList)Fields[cImportantOccasionss]; }
		}

		public DEATH_INFO DeathInfo
		{
			get { return (DEATH_INFO)Fields[lDeathInfo].Value; }
			set { Fields[lDeathInfo].Value = value; }
		}

		public StringField Number
		{
			get { return (StringField)Fields[aNumber]; }
		}

		public DateTimeField CreationDateTime
		{
			get { return (DateTimeField)Fields[aCreationDateTime]; }
		}

		public ChildList OutcomeOfInspections
		{
			get { return (ChildList)Fields[cOutcomeOfInspections]; }
		}

		public ChildList AmbulanceRecords
		{
			get { return (ChildList)Fields[cAmbulanceRecords]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static AMBULANCE_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (AMBULANCE_CARD)BaseObject.GetInstance(_Entity, isNew) : (AMBULANCE_CARD)apartment.GetInstance(_Entity, isNew);
		}

		public static AMBULANCE_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (AMBULANCE_CARD)BaseObject.GetInstance(_Entity, primaryKey) : (AMBULANCE_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaAmbulanceCardID = new StepString(aAmbulanceCardID);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipCardLpu = new StepString(pCardLpu);
		public static readonly StepString sicImportantOccasionss = new StepString(cImportantOccasionss);
		public static readonly StepString silDeathInfo = new StepString(lDeathInfo);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public static readonly StepString sicOutcomeOfInspections = new StepString(cOutcomeOfInspections);
		public static readonly StepString sicAmbulanceRecords = new StepString(cAmbulanceRecords);
		#endregion
	}
}
