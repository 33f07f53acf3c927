/*
 * Gives typed access to one AKUZ.FRVICH_HIV_AVRT record, reading and writing its data through an
 * inherited Fields collection keyed by name strings. The static GetInstance methods create or
 * fetch an instance, either directly or through an Apartment container, and the KernelGetObject
 * overrides build instances of this class. Each property looks up its field by a public name
 * constant. Plain and choice properties return the field object, reference properties read and
 * write the field's Value as a related entity, and FrvichHivAvrtDrugs is a child list. Initialize
 * sets IsNewObj to true once the base setup has run.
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
	/// Персонифицированная потребность ФРВИЧ
	/// Entity - AKUZ.FRVICH_HIV_AVRT
	/// DataName - AKUZ.FRVICH_HIV_AVRT
	/// DataLabel - AKUZ_FRVICH_HIV_AVRT
	/// DataKeyName - FRVICH_HIV_AVRT_ID
	/// DataKeyLabel - FRVICH_HIV_AVRT_ID
	/// </summary>
	[Serializable]
	public class FRVICH_HIV_AVRT : AKUZDataObject
	{
		/// <summary>
		/// Runs once, before any static member is used, and is the only place the readonly
		/// StepString fields can be assigned. Each one is built from the same text as its matching
		/// name constant below, so renaming a field means changing both places.
		/// </summary>
		static FRVICH_HIV_AVRT()
		{
			siaFrvichHivAvrtID = new StepString("FrvichHivAvrtID");
			siaBeginDate = new StepString("BeginDate");
			siaEndDate = new StepString("EndDate");
			siaBeginpersonId = new StepString("BeginpersonId");
			siaEndpersonId = new StepString("EndpersonId");
			siaEndreasonDetail = new StepString("EndreasonDetail");
			siaIsfirstTreatment = new StepString("IsfirstTreatment");
			siaIsPregnancy = new StepString("IsPregnancy");
			siaIsNewObj = new StepString("IsNewObj");
			siaPrevBeginDate = new StepString("PrevBeginDate");
			siaPrevBeginpersonId = new StepString("PrevBeginpersonId");
			sichHepatite = new StepString("Hepatite");
			sichIsneedchangeTreatment = new StepString("IsneedchangeTreatment");
			sichPrevHepatite = new StepString("PrevHepatite");
			sipEndreasonId = new StepString("EndreasonId");
			sipFrvichRegistrationRecord = new StepString("FrvichRegistrationRecord");
			sipBeginpersonIdAsWorker = new StepString("BeginpersonIdAsWorker");
			sipEndpersonIdAsWorker = new StepString("EndpersonIdAsWorker");
			sicFrvichHivAvrtDrugs = new StepString("FrvichHivAvrtDrugs");
		}

		/// <param name='apartment'>
		/// Указывает ссылку на контейнер, для которого создаётся сущность.
		/// Если параметр не указан, сущность не привязана к контейнеру,
		/// что равносильно вызову конструктора без параметров.
		/// </param>
		public static FRVICH_HIV_AVRT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the call to the inherited static GetInstance, which leaves
			// the object unbound to any container; otherwise the container creates it. Either
			// result is cast to this class, so an object of another type throws
			// InvalidCastException.
			if (apartment == null)
				return (FRVICH_HIV_AVRT)GetInstance(_Entity, isNew);
			else
				return (FRVICH_HIV_AVRT)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name='apartment'>
		/// Указывает ссылку на контейнер, для которого создаётся сущность.
		/// Если параметр не указан, сущность не привязана к контейнеру,
		/// что равносильно вызову конструктора без параметров.
		/// </param>
		public static FRVICH_HIV_AVRT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Uses the same container split and cast as the isNew overload, but fetches by primary
			// key; primaryKey is passed through without any check here.
			if (apartment == null)
				return (FRVICH_HIV_AVRT)GetInstance(_Entity, primaryKey);
			else
				return (FRVICH_HIV_AVRT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// These names are the keys into Fields, and the prefix marks what the property returns: a
		/// for value fields, ch for choice fields, p for entity references read through Value, and
		/// c for child lists.
		/// </summary>
		public const string aFrvichHivAvrtID = "FrvichHivAvrtID";
		public const string aBeginDate = "BeginDate";
		public const string aEndDate = "EndDate";
		public const string aBeginpersonId = "BeginpersonId";
		public const string aEndpersonId = "EndpersonId";
		public const string aEndreasonDetail = "EndreasonDetail";
		public const string aIsfirstTreatment = "IsfirstTreatment";
		public const string aIsPregnancy = "IsPregnancy";
		public const string aIsNewObj = "IsNewObj";
		public const string aPrevBeginDate = "PrevBeginDate";
		public const string aPrevBeginpersonId = "PrevBeginpersonId";
		public const string chHepatite = "Hepatite";
		public const string chIsneedchangeTreatment = "IsneedchangeTreatment";
		public const string chPrevHepatite = "PrevHepatite";
		public const string pEndreasonId = "EndreasonId";
		public const string pFrvichRegistrationRecord = "FrvichRegistrationRecord";
		public const string pBeginpersonIdAsWorker = "BeginpersonIdAsWorker";
		public const string pEndpersonIdAsWorker = "EndpersonIdAsWorker";
		public const string cFrvichHivAvrtDrugs = "FrvichHivAvrtDrugs";

		public const string ObjectDescription = @"Персонифицированная потребность ФРВИЧ";
		/// <summary>
		/// Entity name passed to GetInstance; it equals the literal in the public constructor
		/// below, and the two must stay in step.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_HIV_AVRT";

		public FRVICH_HIV_AVRT() : base("AKUZ.FRVICH_HIV_AVRT") { }
		/// <summary>
		/// Lets the parameterless KernelGetObject create an object under the current instance's
		/// DataName rather than the fixed entity name.
		/// </summary>
		protected FRVICH_HIV_AVRT(string DataName) : base(DataName) { }
		protected FRVICH_HIV_AVRT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor; it hands the serialized data straight to the base and adds
		/// nothing here.
		/// </summary>
		protected FRVICH_HIV_AVRT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns a new FRVICH_HIV_AVRT for the given description, container and key, so objects
		/// made through this hook are of this class rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_HIV_AVRT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRVICH_HIV_AVRT(DataName);
		}

		public static readonly StepString siaFrvichHivAvrtID;
		public static readonly StepString siaBeginDate;
		public static readonly StepString siaEndDate;
		public static readonly StepString siaBeginpersonId;
		public static readonly StepString siaEndpersonId;
		public static readonly StepString siaEndreasonDetail;
		public static readonly StepString siaIsfirstTreatment;
		public static readonly StepString siaIsPregnancy;
		public static readonly StepString siaIsNewObj;
		public static readonly StepString siaPrevBeginDate;
		public static readonly StepString siaPrevBeginpersonId;
		public static readonly StepString sichHepatite;
		public static readonly StepString sichIsneedchangeTreatment;
		public static readonly StepString sichPrevHepatite;
		public static readonly StepString sipEndreasonId;
		public static readonly StepString sipFrvichRegistrationRecord;
		public static readonly StepString sipBeginpersonIdAsWorker;
		public static readonly StepString sipEndpersonIdAsWorker;
		public static readonly StepString sicFrvichHivAvrtDrugs;

		/// <summary>
		/// Named values 0 and 1 for the Hepatite choice field; _IsneedchangeTreatment and
		/// _PrevHepatite below hold the same two values for their own fields.
		/// </summary>
		public static class _Hepatite
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public static class _IsneedchangeTreatment
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public static class _PrevHepatite
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public GuidField FrvichHivAvrtID
		{
			get
			{
				// Each value property casts the field stored under its name; if that field is of
				// another class, the cast throws InvalidCastException.
				return (GuidField)Fields[aFrvichHivAvrtID];
			}
		}

		public DateTimeField BeginDate
		{
			get
			{
				return (DateTimeField)Fields[aBeginDate];
			}
		}

		public DateTimeField EndDate
		{
			get
			{
				return (DateTimeField)Fields[aEndDate];
			}
		}

		public StringField BeginpersonId
		{
			get
			{
				return (StringField)Fields[aBeginpersonId];
			}
		}

		public StringField EndpersonId
		{
			get
			{
				return (StringField)Fields[aEndpersonId];
			}
		}

		public StringField EndreasonDetail
		{
			get
			{
				return (StringField)Fields[aEndreasonDetail];
			}
		}

		public BoolField IsfirstTreatment
		{
			get
			{
				return (BoolField)Fields[aIsfirstTreatment];
			}
		}

		public BoolField IsPregnancy
		{
			get
			{
				return (BoolField)Fields[aIsPregnancy];
			}
		}

		public BoolField IsNewObj
		{
			get
			{
				return (BoolField)Fields[aIsNewObj];
			}
		}

		public DateTimeField PrevBeginDate
		{
			get
			{
				return (DateTimeField)Fields[aPrevBeginDate];
			}
		}

		public StringField PrevBeginpersonId
		{
			get
			{
				return (StringField)Fields[aPrevBeginpersonId];
			}
		}

		public ChoiceField Hepatite
		{
			get
			{
				// Returns the ChoiceField object, not its value; compare that value against the
				// _Hepatite constants.
				return (ChoiceField)Fields[chHepatite];
			}
		}

		public ChoiceField IsneedchangeTreatment
		{
			get
			{
				return (ChoiceField)Fields[chIsneedchangeTreatment];
			}
		}

		public ChoiceField PrevHepatite
		{
			get
			{
				return (ChoiceField)Fields[chPrevHepatite];
			}
		}

		public EHR.Entities.EHR_RUS_AN7P6PQ363 EndreasonId
		{
			get
			{
				// Unlike the properties above, reference properties cast the field's Value rather
				// than the field itself, so a null Value returns null. The setter stores the given
				// entity in Value.
				return (EHR.Entities.EHR_RUS_AN7P6PQ363)Fields[pEndreasonId].Value;
			}
			set
			{
				Fields[pEndreasonId].Value = value;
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

		/// <summary>
		/// Stored under its own name, separately from the BeginpersonId string field; setting one
		/// leaves the other unchanged in this class.
		/// </summary>
		public WORKER BeginpersonIdAsWorker
		{
			get
			{
				return (WORKER)Fields[pBeginpersonIdAsWorker].Value;
			}
			set
			{
				Fields[pBeginpersonIdAsWorker].Value = value;
			}
		}

		public WORKER EndpersonIdAsWorker
		{
			get
			{
				return (WORKER)Fields[pEndpersonIdAsWorker].Value;
			}
			set
			{
				Fields[pEndpersonIdAsWorker].Value = value;
			}
		}

		public ChildList FrvichHivAvrtDrugs
		{
			get
			{
				// Has no setter, so the list is reached only as the field object stored under its
				// name.
				return (ChildList)Fields[cFrvichHivAvrtDrugs];
			}
		}

		protected override void Initialize()
		{
			base.Initialize();
			// Runs after base.Initialize, so the flag is applied on top of the base setup; every
			// object that passes through Initialize starts with IsNewObj true.
			this.IsNewObj.Value = true;
		}

	}
}
