/*
 * Defines a persistent record, kept in the inherited Fields collection, with a person string,
 * several dates including a From/To pair, an MoId string and a new-object flag. It links to a
 * FRVICH_REGISTRATION_RECORD, an EHR_RUS_MDR308, an EHR_RUS_HVR674, an EHR_RUS_N9F4J1U5FB and a
 * WORKER through each field's Value. It also owns a list of FRVICH_HIV_EPID_CONTACT children
 * exposed as a ChildList, and each child points back through its FrvichHivEpid link. Objects are
 * obtained through GetInstance by entity name, and Initialize flags each object it runs on as new.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using ICSharpCode.SharpZipLib.Zip;

using EHR.Entities;
using Common = PriteTra.Common;

namespace AKUZ.Entities
{
	[Serializable()]
	public class FRVICH_HIV_EPID : AKUZDataObject
	{
		#region ' Descriptions '

			public const string aFrvichHivEpidID = "FrvichHivEpidID";
			public static readonly StepString siaFrvichHivEpidID = new StepString(aFrvichHivEpidID);
			
			public const string aPersonId = "PersonId";
			public static readonly StepString siaPersonId = new StepString(aPersonId);
			
			public const string aPretestDate = "PretestDate";
			public static readonly StepString siaPretestDate = new StepString(aPretestDate);
			
			public const string aPosttestDate = "PosttestDate";
			public static readonly StepString siaPosttestDate = new StepString(aPosttestDate);
			
			/// <summary>
			/// InfectionPeriodFrom and InfectionPeriodTo are stored as two independent dates; the
			/// class does not check that From comes before To.
			/// </summary>
			public const string aInfectionPeriodFrom = "InfectionPeriodFrom";
			public static readonly StepString siaInfectionPeriodFrom = new StepString(aInfectionPeriodFrom);
			
			public const string aInfectionPeriodTo = "InfectionPeriodTo";
			public static readonly StepString siaInfectionPeriodTo = new StepString(aInfectionPeriodTo);
			
			public const string aNotifyDate = "NotifyDate";
			public static readonly StepString siaNotifyDate = new StepString(aNotifyDate);
			
			public const string aConclustionDate = "ConclustionDate";
			public static readonly StepString siaConclustionDate = new StepString(aConclustionDate);
			
			public const string aMoId = "MoId";
			public static readonly StepString siaMoId = new StepString(aMoId);
			
			
			
			public const string aIsNewObj = "IsNewObj";
			public static readonly StepString siaIsNewObj = new StepString(aIsNewObj);
			
			
			/// <summary>
			/// Names with the p prefix key fields whose Value is another entity object, unlike the
			/// a names, whose properties return the field itself.
			/// </summary>
			public const string pFrvichRegistrationRecord		= "FrvichRegistrationRecord";
			public static readonly StepString sipFrvichRegistrationRecord		= new StepString(pFrvichRegistrationRecord);
			
			public const string pMoIdAsMdr308		= "MoIdAsMdr308";
			public static readonly StepString sipMoIdAsMdr308		= new StepString(pMoIdAsMdr308);
			
			public const string pInfectionpathId		= "InfectionpathId";
			public static readonly StepString sipInfectionpathId		= new StepString(pInfectionpathId);
			
			public const string pDetectcurcId		= "DetectcurcId";
			public static readonly StepString sipDetectcurcId		= new StepString(pDetectcurcId);
			
			public const string pPersonIdAsWorker		= "PersonIdAsWorker";
			public static readonly StepString sipPersonIdAsWorker		= new StepString(pPersonIdAsWorker);
			
			/// <summary>
			/// The c prefix marks the child collection; its property returns the field cast to
			/// ChildList, not a Value.
			/// </summary>
			public const string cFrvichHivEpidContacts = "FrvichHivEpidContacts";
			public static readonly StepString sicFrvichHivEpidContacts = new StepString(cFrvichHivEpidContacts);
			
			
			/// <summary>
			/// _Entity is the name all GetInstance calls ask for, so it must match the literal in
			/// the public constructor.
			/// </summary>
			public const string ObjectDescription = "Эпидемиологические сведения ФРВИЧ";
			public const string _Entity = "AKUZ.FRVICH_HIV_EPID";

		#endregion ' Descriptions '
			
		#region ' Constructors & destructor '

			/// <summary>
			/// Uses the same literal as _Entity; keep them identical.
			/// </summary>
			public FRVICH_HIV_EPID() : base("AKUZ.FRVICH_HIV_EPID") {}
			protected FRVICH_HIV_EPID(string DataName) : base(DataName) {}
			protected FRVICH_HIV_EPID(IObjectDescription od, Apartment apartment, object pkValue) 
				: base(od, apartment, pkValue) {}
			
			/// <summary>
			/// Hands deserialization data to the base; the class adds no instance fields of its
			/// own.
			/// </summary>
			protected FRVICH_HIV_EPID(SerializationInfo info, StreamingContext context) : base(info, context) {}

			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
			{
				return new FRVICH_HIV_EPID(od, apartment, pkValue);
			}
			protected override BaseObject KernelGetObject() 
			{
				return new FRVICH_HIV_EPID(DataName);
			}
			
		#endregion ' Constructors & destructor '
			
		#region ' Properties '
			
			public Common.Fields.GuidField FrvichHivEpidID
			{
				get { return (Common.Fields.GuidField)Fields[aFrvichHivEpidID]; }
			}
			
			public Common.Fields.StringField PersonId
			{
				get { return (Common.Fields.StringField)Fields[aPersonId]; }
			}
			
			public Common.Fields.DateTimeField PretestDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aPretestDate]; }
			}
			
			public Common.Fields.DateTimeField PosttestDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aPosttestDate]; }
			}
			
			public Common.Fields.DateTimeField InfectionPeriodFrom
			{
				get { return (Common.Fields.DateTimeField)Fields[aInfectionPeriodFrom]; }
			}
			
			public Common.Fields.DateTimeField InfectionPeriodTo
			{
				get { return (Common.Fields.DateTimeField)Fields[aInfectionPeriodTo]; }
			}
			
			public Common.Fields.DateTimeField NotifyDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aNotifyDate]; }
			}
			
			public Common.Fields.DateTimeField ConclustionDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aConclustionDate]; }
			}
			
			public Common.Fields.StringField MoId
			{
				// MoId (a string) and MoIdAsMdr308 (a link) are separate fields; nothing here
				// keeps them consistent.
				get { return (Common.Fields.StringField)Fields[aMoId]; }
			}
			
			
			
			public Common.Fields.BoolField IsNewObj
			{
				get { return (Common.Fields.BoolField)Fields[aIsNewObj]; }
			}
			
			
			/// <summary>
			/// A null Value casts to null, so an unset registration record reads as null rather
			/// than throwing.
			/// </summary>
			public FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord
			{
				get { return (FRVICH_REGISTRATION_RECORD)Fields[pFrvichRegistrationRecord].Value; }
				set { Fields[pFrvichRegistrationRecord].Value = value; }
			}
			
			public EHR_RUS_MDR308 MoIdAsMdr308
			{
				get { return (EHR_RUS_MDR308)Fields[pMoIdAsMdr308].Value; }
				set { Fields[pMoIdAsMdr308].Value = value; }
			}
			
			public EHR_RUS_HVR674 InfectionpathId
			{
				get { return (EHR_RUS_HVR674)Fields[pInfectionpathId].Value; }
				set { Fields[pInfectionpathId].Value = value; }
			}
			
			public EHR_RUS_N9F4J1U5FB DetectcurcId
			{
				get { return (EHR_RUS_N9F4J1U5FB)Fields[pDetectcurcId].Value; }
				set { Fields[pDetectcurcId].Value = value; }
			}
			
			public WORKER PersonIdAsWorker
			{
				get { return (WORKER)Fields[pPersonIdAsWorker].Value; }
				set { Fields[pPersonIdAsWorker].Value = value; }
			}
			
			/// <summary>
			/// The field object itself is the list, so callers add or remove contacts through it; a
			/// contact's FrvichHivEpid link points back to its parent epid record, and this class
			/// does not set that link.
			/// </summary>
			public ChildList FrvichHivEpidContacts 
			{
				get { return (ChildList)Fields[cFrvichHivEpidContacts]; }
			}
			
			
		#endregion ' Properties '
			
		#region ' Data access methods '

			/// <summary>
			/// Without an apartment the static base lookup is used; for example GetInstance()
			/// becomes GetInstance("AKUZ.FRVICH_HIV_EPID", true).
			/// </summary>
			public static FRVICH_HIV_EPID GetInstance(bool isNew = true, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_EPID)GetInstance(_Entity, isNew) :
						(FRVICH_HIV_EPID)apartment.GetInstance(_Entity, isNew);
			}
			
			/// <summary>
			/// The result is cast, so a stored object of another class throws InvalidCastException.
			/// </summary>
			public static FRVICH_HIV_EPID GetInstance(object primaryKey, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_EPID)GetInstance(_Entity, primaryKey) :
						(FRVICH_HIV_EPID)apartment.GetInstance(_Entity, primaryKey);
			}
			
		#endregion ' Data access methods '
			
		#region ' Initializers '
			
			protected override void Initialize()
			{
				base.Initialize();

				// Runs after base.Initialize, so the flag ends true whatever the base step set.
				IsNewObj.Value = true;
			}
			
			
			
			
		#endregion ' Initializers '
	}
}
