/*
 * Gives typed access to one AKUZ.FRVICH_HIV_DISP record through an inherited Fields collection
 * keyed by name constants. GetInstance creates or fetches an object, through an Apartment when one
 * is given, and the KernelGetObject overrides return this class. Value fields come back as field
 * objects and DeptId as a choice field with the _DeptId constants. Seven properties read and write
 * related entities through the field Value, and eight child lists hang off the record. Initialize
 * sets IsNewObj to true on every object it runs on.
 */
namespace AKUZ.Entities
{
	using System;
	using System.ComponentModel;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;


	/// <summary>
	/// Карта диспансерного наблюдения ФРВИЧ
	/// Entity - AKUZ.FRVICH_HIV_DISP
	/// DataName - AKUZ.FRVICH_HIV_DISP
	/// DataLabel - AKUZ_FRVICH_HIV_DISP
	/// DataKeyName - FRVICH_HIV_DISP_ID
	/// DataKeyLabel - FRVICH_HIV_DISP_ID
	/// </summary>
	[Serializable]
	public class FRVICH_HIV_DISP : AKUZDataObject
	{
		/// <summary>
		/// Runs once, before first static use. Each readonly StepString is given the same text as
		/// its name constant, so a rename touches both places.
		/// </summary>
		static FRVICH_HIV_DISP()
		{
			siaFrvichHivDispID = new StepString("FrvichHivDispID");
			siaCardNumber = new StepString("CardNumber");
			siaInDate = new StepString("InDate");
			siaPersonId = new StepString("PersonId");
			siaOutDate = new StepString("OutDate");
			siaDeathDate = new StepString("DeathDate");
			siaDesease = new StepString("Desease");
			siaIsNewObj = new StepString("IsNewObj");
			siaDeathDesease = new StepString("DeathDesease");
			siaPrevCardNumber = new StepString("PrevCardNumber");
			siaMoId = new StepString("MoId");
			sichDeptId = new StepString("DeptId");
			sipFrvichRegistrationRecord = new StepString("FrvichRegistrationRecord");
			sipMoIdAsMdr308 = new StepString("MoIdAsMdr308");
			sipOutreasonId = new StepString("OutreasonId");
			sipDeathDeseaseAsMkb308 = new StepString("DeathDeseaseAsMkb308");
			sipDeathReasonId = new StepString("DeathReasonId");
			sipPersonIdAsWorker = new StepString("PersonIdAsWorker");
			sipDeseaseAsMkb308 = new StepString("DeseaseAsMkb308");
			sicFrvichHivDispDeseases = new StepString("FrvichHivDispDeseases");
			sicFrvichHivDispHosps = new StepString("FrvichHivDispHosps");
			sicFrvichHivDispChemos = new StepString("FrvichHivDispChemos");
			sicFrvichHivDispChekups = new StepString("FrvichHivDispChekups");
			sicFrvichHivDispConcs = new StepString("FrvichHivDispConcs");
			sicFrvichHivDispVisits = new StepString("FrvichHivDispVisits");
			sicFrvichHivDispStages = new StepString("FrvichHivDispStages");
			sicFrvichHivDispExams = new StepString("FrvichHivDispExams");
		}

		/// <param name='apartment'>
		/// Указывает ссылку на контейнер, для которого создаётся сущность.
		/// Если параметр не указан, сущность не привязана к контейнеру,
		/// что равносильно вызову конструктора без параметров.
		/// </param>
		public static FRVICH_HIV_DISP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the call to the inherited static GetInstance, which leaves
			// the object outside any container; a supplied apartment creates the object itself. A
			// result of another class makes the cast throw InvalidCastException.
			if (apartment == null)
				return (FRVICH_HIV_DISP)GetInstance(_Entity, isNew);
			else
				return (FRVICH_HIV_DISP)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name='apartment'>
		/// Указывает ссылку на контейнер, для которого создаётся сущность.
		/// Если параметр не указан, сущность не привязана к контейнеру,
		/// что равносильно вызову конструктора без параметров.
		/// </param>
		public static FRVICH_HIV_DISP GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Fetch-by-key counterpart of the overload above, with the same container split and
			// cast.
			if (apartment == null)
				return (FRVICH_HIV_DISP)GetInstance(_Entity, primaryKey);
			else
				return (FRVICH_HIV_DISP)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Name keys for Fields: a marks value fields, ch the DeptId choice field, p entity
		/// references and c child lists. Each string field and its AsMdr308, AsMkb308 or AsWorker
		/// reference are stored under separate names.
		/// </summary>
		public const string aFrvichHivDispID = "FrvichHivDispID";
		public const string aCardNumber = "CardNumber";
		public const string aInDate = "InDate";
		public const string aPersonId = "PersonId";
		public const string aOutDate = "OutDate";
		public const string aDeathDate = "DeathDate";
		public const string aDesease = "Desease";
		public const string aIsNewObj = "IsNewObj";
		public const string aDeathDesease = "DeathDesease";
		public const string aPrevCardNumber = "PrevCardNumber";
		public const string aMoId = "MoId";
		public const string chDeptId = "DeptId";
		public const string pFrvichRegistrationRecord = "FrvichRegistrationRecord";
		public const string pMoIdAsMdr308 = "MoIdAsMdr308";
		public const string pOutreasonId = "OutreasonId";
		public const string pDeathDeseaseAsMkb308 = "DeathDeseaseAsMkb308";
		public const string pDeathReasonId = "DeathReasonId";
		public const string pPersonIdAsWorker = "PersonIdAsWorker";
		public const string pDeseaseAsMkb308 = "DeseaseAsMkb308";
		public const string cFrvichHivDispDeseases = "FrvichHivDispDeseases";
		public const string cFrvichHivDispHosps = "FrvichHivDispHosps";
		public const string cFrvichHivDispChemos = "FrvichHivDispChemos";
		public const string cFrvichHivDispChekups = "FrvichHivDispChekups";
		public const string cFrvichHivDispConcs = "FrvichHivDispConcs";
		public const string cFrvichHivDispVisits = "FrvichHivDispVisits";
		public const string cFrvichHivDispStages = "FrvichHivDispStages";
		public const string cFrvichHivDispExams = "FrvichHivDispExams";

		public const string ObjectDescription = @"Карта диспансерного наблюдения ФРВИЧ";
		/// <summary>
		/// Must match the literal passed by the public constructor below.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_HIV_DISP";

		public FRVICH_HIV_DISP() : base("AKUZ.FRVICH_HIV_DISP") { }
		/// <summary>
		/// Used by the parameterless KernelGetObject to create an object that keeps the current
		/// DataName.
		/// </summary>
		protected FRVICH_HIV_DISP(string DataName) : base(DataName) { }
		protected FRVICH_HIV_DISP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor; it passes the serialized data to the base without adding
		/// anything.
		/// </summary>
		protected FRVICH_HIV_DISP(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Builds this class for a given description, container and key, so the hook yields
		/// FRVICH_HIV_DISP rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_HIV_DISP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRVICH_HIV_DISP(DataName);
		}

		public static readonly StepString siaFrvichHivDispID;
		public static readonly StepString siaCardNumber;
		public static readonly StepString siaInDate;
		public static readonly StepString siaPersonId;
		public static readonly StepString siaOutDate;
		public static readonly StepString siaDeathDate;
		public static readonly StepString siaDesease;
		public static readonly StepString siaIsNewObj;
		public static readonly StepString siaDeathDesease;
		public static readonly StepString siaPrevCardNumber;
		public static readonly StepString siaMoId;
		public static readonly StepString sichDeptId;
		public static readonly StepString sipFrvichRegistrationRecord;
		public static readonly StepString sipMoIdAsMdr308;
		public static readonly StepString sipOutreasonId;
		public static readonly StepString sipDeathDeseaseAsMkb308;
		public static readonly StepString sipDeathReasonId;
		public static readonly StepString sipPersonIdAsWorker;
		public static readonly StepString sipDeseaseAsMkb308;
		public static readonly StepString sicFrvichHivDispDeseases;
		public static readonly StepString sicFrvichHivDispHosps;
		public static readonly StepString sicFrvichHivDispChemos;
		public static readonly StepString sicFrvichHivDispChekups;
		public static readonly StepString sicFrvichHivDispConcs;
		public static readonly StepString sicFrvichHivDispVisits;
		public static readonly StepString sicFrvichHivDispStages;
		public static readonly StepString sicFrvichHivDispExams;

		/// <summary>
		/// Named DeptId values 1 to 4, kept as constants so callers avoid bare literals. There is
		/// no 0 here, unlike the two-value choice sets on FRVICH_HIV_AVRT.
		/// </summary>
		public static class _DeptId
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		public GuidField FrvichHivDispID
		{
			get
			{
				// Each value property casts the field stored under its name; a field of another
				// class makes the cast throw.
				return (GuidField)Fields[aFrvichHivDispID];
			}
		}

		public StringField CardNumber
		{
			get
			{
				return (StringField)Fields[aCardNumber];
			}
		}

		public DateTimeField InDate
		{
			get
			{
				return (DateTimeField)Fields[aInDate];
			}
		}

		public StringField PersonId
		{
			get
			{
				return (StringField)Fields[aPersonId];
			}
		}

		public DateTimeField OutDate
		{
			get
			{
				return (DateTimeField)Fields[aOutDate];
			}
		}

		public DateTimeField DeathDate
		{
			get
			{
				return (DateTimeField)Fields[aDeathDate];
			}
		}

		public BoolField IsNewObj
		{
			get
			{
				return (BoolField)Fields[aIsNewObj];
			}
		}

		public StringField DeathDesease
		{
			get
			{
				return (StringField)Fields[aDeathDesease];
			}
		}

		public StringField PrevCardNumber
		{
			get
			{
				return (StringField)Fields[aPrevCardNumber];
			}
		}

		/// <summary>
		/// MoId is a plain string field; the related entity sits in a separate field read through
		/// MoIdAsMdr308.
		/// </summary>
		public StringField MoId
		{
			get
			{
				return (StringField)Fields[aMoId];
			}
		}

		public ChoiceField DeptId
		{
			get
			{
				// Returns the ChoiceField object, not its value; compare that value against the
				// _DeptId constants.
				return (ChoiceField)Fields[chDeptId];
			}
		}

		public FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord
		{
			get
			{
				return (FRVICH_REGISTRATION_RECORD)Fields[pFrvichRegistrationRecord].Value;
			}
			set
			{
				Fields[pFrvichRegistrationRecord].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_MDR308 MoIdAsMdr308
		{
			get
			{
				// Reference getters cast the field's Value, so a null Value returns null; setters
				// store the given entity in Value.
				return (EHR.Entities.EHR_RUS_MDR308)Fields[pMoIdAsMdr308].Value;
			}
			set
			{
				Fields[pMoIdAsMdr308].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_HVR41 OutreasonId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVR41)Fields[pOutreasonId].Value;
			}
			set
			{
				Fields[pOutreasonId].Value = value;
			}
		}

		/// <summary>
		/// DeathDeseaseAsMkb308 and DeseaseAsMkb308 share an entity type but use separate fields,
		/// as do the DeathDesease and Desease strings.
		/// </summary>
		public EHR.Entities.EHR_RUS_MKB308 DeathDeseaseAsMkb308
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pDeathDeseaseAsMkb308].Value;
			}
			set
			{
				Fields[pDeathDeseaseAsMkb308].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_O3A5UJM2QR DeathReasonId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_O3A5UJM2QR)Fields[pDeathReasonId].Value;
			}
			set
			{
				Fields[pDeathReasonId].Value = value;
			}
		}

		/// <summary>
		/// Kept apart from the PersonId string field; setting it leaves PersonId unchanged in this
		/// class.
		/// </summary>
		public WORKER PersonIdAsWorker
		{
			get
			{
				return (WORKER)Fields[pPersonIdAsWorker].Value;
			}
			set
			{
				Fields[pPersonIdAsWorker].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_MKB308 DeseaseAsMkb308
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pDeseaseAsMkb308].Value;
			}
			set
			{
				Fields[pDeseaseAsMkb308].Value = value;
			}
		}

		public ChildList FrvichHivDispDeseases
		{
			get
			{
				// Child lists have no setter; each list is reached only as the field object stored
				// under its name.
				return (ChildList)Fields[cFrvichHivDispDeseases];
			}
		}

		public ChildList FrvichHivDispHosps
		{
			get
			{
				return (ChildList)Fields[cFrvichHivDispHosps];
			}
		}

		public ChildList FrvichHivDispChemos
		{
			get
			{
				return (ChildList)Fields[cFrvichHivDispChemos];
			}
		}

		public ChildList FrvichHivDispChekups
		{
			get
			{
				return (ChildList)Fields[cFrvichHivDispChekups];
			}
		}

		public ChildList FrvichHivDispConcs
		{
			get
			{
				return (ChildList)Fields[cFrvichHivDispConcs];
			}
		}

		public ChildList FrvichHivDispVisits
		{
			get
			{
				return (ChildList)Fields[cFrvichHivDispVisits];
			}
		}

		public ChildList FrvichHivDispStages
		{
			get
			{
				return (ChildList)Fields[cFrvichHivDispStages];
			}
		}

		public ChildList FrvichHivDispExams
		{
			get
			{
				return (ChildList)Fields[cFrvichHivDispExams];
			}
		}

		protected override void Initialize()
		{
			base.Initialize();
			// Applied after base.Initialize has run, so the flag is set on top of the base setup
			// for every object Initialize runs on.
			this.IsNewObj.Value = true;
		}

	}
}
