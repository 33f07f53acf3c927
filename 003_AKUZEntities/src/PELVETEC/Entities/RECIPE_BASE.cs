/*
 * Defines the base recipe entity on top of an ambulance record. Each attribute name is a string
 * constant with a matching StepString. The strings index the Fields collection in the typed
 * property getters, and the StepStrings become steps in Path objects. Static GetInstance methods
 * take instances from the shared repository or from an apartment, and Initialize sets the
 * defaults. Several overrides supply context-dependent behaviour: GetRequiredAttributes lists the
 * paths to load for each context, and GetStyle reads deletion and signature state to pick a
 * display colour code. CalculateAttribute fills the last CDA card note, and InternalValidate
 * enforces the cancel rule. The static FillSigna overloads turn dosing numbers into Russian
 * instruction text.
 */
using System;
using System.Linq;
using System.Text;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


using System.Runtime.Serialization;
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Common.Fields;

using System.Runtime.Serialization;
using System.Text;
using VCLib.Common;
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Common.Fields;

using System.Runtime.Serialization;
using System.Linq.Expressions;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	//---------------------------------------------------------------------------------------------------------------
	// Сущность "RECIPE_BASE"
	// Назначение: Базовый рецепт
	//---------------------------------------------------------------------------------------------------------------
	[Serializable()]
	public class RECIPE_BASE : AMBULANCE_RECORD
	{
		#region Атрибуты

		/// <summary>
		/// Each name constant feeds the Fields indexer in a property below, and its StepString twin
		/// is used when building Path objects. The string value must equal the field's name in the
		/// entity description, because the lookup is done by that string.
		/// </summary>
		public const string aSerial = "Serial";
		public static readonly StepString siaSerial = new StepString(aSerial);
		public const string aNumber = "Number";
		public static readonly StepString siaNumber = new StepString(aNumber);
		public const string aRecipeDate = "RecipeDate";
		public static readonly StepString siaRecipeDate = new StepString(aRecipeDate);
		public const string aDeleted = "Deleted";
		public static readonly StepString siaDeleted = new StepString(aDeleted);
		public const string aDeleteReason = "DeleteReason";
		public static readonly StepString siaDeleteReason = new StepString(aDeleteReason);
		public const string aCreationDateTime = "CreationDateTime";
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public const string aDeleteDateTime = "DeleteDateTime";
		public static readonly StepString siaDeleteDateTime = new StepString(aDeleteDateTime);
		public const string aIsChronic = "IsChronic";
		public static readonly StepString siaIsChronic = new StepString(aIsChronic);
		public const string aMKBCode = "MKBCode";
		public static readonly StepString siaMKBCode = new StepString(aMKBCode);
		public const string aKladrAddress = "KladrAddress";
		public static readonly StepString siaKladrAddress = new StepString(aKladrAddress);
		public const string aDayDose = "DayDose";
		public static readonly StepString siaDayDose = new StepString(aDayDose);
		public const string aDayQuantity = "DayQuantity";
		public static readonly StepString siaDayQuantity = new StepString(aDayQuantity);
		public const string aIntakeBeginDate = "IntakeBeginDate";
		public static readonly StepString siaIntakeBeginDate = new StepString(aIntakeBeginDate);
		public const string aIntakeEndDate = "IntakeEndDate";
		public static readonly StepString siaIntakeEndDate = new StepString(aIntakeEndDate);
		public const string aChangedByPharmacy = "ChangedByPharmacy";
		public static readonly StepString siaChangedByPharmacy = new StepString(aChangedByPharmacy);
		public const string aCito = "Cito";
		public static readonly StepString siaCito = new StepString(aCito);
		public const string aStatim = "Statim";
		public static readonly StepString siaStatim = new StepString(aStatim);
		public const string aSpec = "Spec";
		public static readonly StepString siaSpec = new StepString(aSpec);
		public const string aRecipeEndDate = "RecipeEndDate";
		public static readonly StepString siaRecipeEndDate = new StepString(aRecipeEndDate);
		public const string aDarsId = "DarsId";
		public static readonly StepString siaDarsId = new StepString(aDarsId);
		public const string aDiagnosis = "Diagnosis";
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public const string aVKNumber = "VKNumber";
		public static readonly StepString siaVKNumber = new StepString(aVKNumber);
		public const string aVKDate = "VKDate";
		public static readonly StepString siaVKDate = new StepString(aVKDate);
		public const string aVKResult = "VKResult";
		public static readonly StepString siaVKResult = new StepString(aVKResult);
		public const string aInTheMorning6 = "InTheMorning6";
		public static readonly StepString siaInTheMorning6 = new StepString(aInTheMorning6);
		public const string aBeforeBreakfast = "BeforeBreakfast";
		public static readonly StepString siaBeforeBreakfast = new StepString(aBeforeBreakfast);
		public const string aBeforeDinner = "BeforeDinner";
		public static readonly StepString siaBeforeDinner = new StepString(aBeforeDinner);
		public const string aBeforeSupper = "BeforeSupper";
		public static readonly StepString siaBeforeSupper = new StepString(aBeforeSupper);
		public const string aForTheNight = "ForTheNight";
		public static readonly StepString siaForTheNight = new StepString(aForTheNight);
		/// <summary>
		/// The spelling WeekQuantify is part of the lookup key, so the constant's value, the
		/// property and any path built from siaWeekQuantify must stay in step.
		/// </summary>
		public const string aWeekQuantify = "WeekQuantify";
		public static readonly StepString siaWeekQuantify = new StepString(aWeekQuantify);
		public const string aWeeks = "Weeks";
		public static readonly StepString siaWeeks = new StepString(aWeeks);
		public const string aWeekDose = "WeekDose";
		public static readonly StepString siaWeekDose = new StepString(aWeekDose);
		public const string aMedicalRecordType = "MedicalRecordType";
		public static readonly StepString siaMedicalRecordType = new StepString(aMedicalRecordType);
		/// <summary>
		/// These names are read as ChoiceField. Their allowed integer values are listed in the
		/// nested classes under the constants region.
		/// </summary>
		public const string chPeriod = "Period";
		public static readonly StepString sichPeriod = new StepString(chPeriod);
		public const string chCalcMethod = "CalcMethod";
		public static readonly StepString sichCalcMethod = new StepString(chCalcMethod);
		public const string chSyncState = "SyncState";
		public static readonly StepString sichSyncState = new StepString(chSyncState);
		public const string chStatus = "Status";
		public static readonly StepString sichStatus = new StepString(chStatus);
		/// <summary>
		/// These names are read and written through Field.Value as entity references (USERS, POST)
		/// rather than as typed field objects.
		/// </summary>
		public const string pCreatorUser = "CreatorUser";
		public static readonly StepString sipCreatorUser = new StepString(pCreatorUser);
		public const string pDeleteUser = "DeleteUser";
		public static readonly StepString sipDeleteUser = new StepString(pDeleteUser);
		public const string pVKPost = "VKPost";
		public static readonly StepString sipVKPost = new StepString(pVKPost);
		/// <summary>
		/// The CdaRecipe reference is exposed the same way, through Value cast to CDA_RECIPE.
		/// </summary>
		public const string lCdaRecipe = "CdaRecipe";
		public static readonly StepString silCdaRecipe = new StepString(lCdaRecipe);

		/// <summary>
		/// These names are exposed as ChildList collections. RecipeSignatures is also sorted and
		/// read by GetStyle and SignaStatus.
		/// </summary>
		public const string cRecipePrintHistory = "RecipePrintHistory";
		public static readonly StepString sicRecipePrintHistory = new StepString(cRecipePrintHistory);

		public const string cRecipeSignatures = "RecipeSignatures";
		/// <summary>
		/// LastCardNote has no property here. CalculateAttribute produces its value on demand.
		/// Declaration order among these statics does not matter, because each StepString depends
		/// only on a compile-time constant.
		/// </summary>
		public const string pLastCardNote = "LastCardNote";
		public static readonly StepString sipLastCardNote = new StepString(pLastCardNote);
		public static readonly StepString sicRecipeSignatures = new StepString(cRecipeSignatures);
		#endregion

		#region Константы

		public const string ObjectDescription = "Базовый рецепт";
		/// <summary>
		/// _Entity is passed to the public constructor and to the repository lookups. It is also
		/// the StepAs root of most required-attribute paths, so changing it moves all of them.
		/// </summary>
		public const string _Entity = "AKUZ.RECIPE_BASE";
		/// <summary>
		/// One string is compared against ValidationContext.Context in both GetRequiredAttributes
		/// and InternalValidate, so the required-field list and the validation error stay
		/// consistent.
		/// </summary>
		public const string CancelRecipeContext = "CancelRecipeContext";
		/// <summary>
		/// Integer values accepted by the Period choice field. Only the numbers are defined here.
		/// </summary>
		public static class _Period
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;

		}
		/// <summary>
		/// Integer values for CalcMethod. Initialize sets _1 as the default.
		/// </summary>
		public static class _CalcMethod
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;

		}
		/// <summary>
		/// Integer values for SyncState. The set skips 3, so code comparing against these should
		/// not assume a contiguous range. Initialize starts a new recipe at _1.
		/// </summary>
		public static class _SyncState
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;

		}
		/// <summary>
		/// Integer values for Status, 0 to 6. Initialize does not use this class; it assigns a
		/// MedicalDocumentStatus value cast to int to the same field.
		/// </summary>
		public static class _Status
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;

		}
		#endregion

		#region Конструктор

		//-----------------------------------------------------------------------------------------------------------
		// Конструктор класса RECIPE_BASE
		//-----------------------------------------------------------------------------------------------------------
		public RECIPE_BASE() : base(_Entity) { }

		//-----------------------------------------------------------------------------------------------------------
		// Конструктор класса RECIPE_BASE
		//-----------------------------------------------------------------------------------------------------------
		protected RECIPE_BASE(string DataName) : base(DataName) { }

		//-----------------------------------------------------------------------------------------------------------
		// Конструктор класса RECIPE_BASE
		//-----------------------------------------------------------------------------------------------------------
		protected RECIPE_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		//-----------------------------------------------------------------------------------------------------------
		// Конструктор класса RECIPE_BASE
		//-----------------------------------------------------------------------------------------------------------
		protected RECIPE_BASE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		/// <summary>
		/// Builds a RECIPE_BASE with the given description, apartment and key. The runtime type
		/// created here is always RECIPE_BASE, whatever the description names.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RECIPE_BASE(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates an empty instance carrying this object's DataName. The new object therefore
		/// keeps the current data name, not necessarily _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new RECIPE_BASE(DataName);
		}

		#region Свойства

		/// <summary>
		/// Each getter looks the field up by name and casts it. If the description holds a field of
		/// a different type under that name, the cast throws InvalidCastException.
		/// </summary>
		public StringField Serial { get { return (StringField)Fields[aSerial]; } }
		public LongField Number { get { return (LongField)Fields[aNumber]; } }
		public DateTimeField RecipeDate { get { return (DateTimeField)Fields[aRecipeDate]; } }
		public BoolField Deleted { get { return (BoolField)Fields[aDeleted]; } }
		public StringField DeleteReason { get { return (StringField)Fields[aDeleteReason]; } }
		public DateTimeField CreationDateTime { get { return (DateTimeField)Fields[aCreationDateTime]; } }
		public DateTimeField DeleteDateTime { get { return (DateTimeField)Fields[aDeleteDateTime]; } }
		public BoolField IsChronic { get { return (BoolField)Fields[aIsChronic]; } }
		public StringField MKBCode { get { return (StringField)Fields[aMKBCode]; } }
		public DecimalField DayDose { get { return (DecimalField)Fields[aDayDose]; } }
		public IntField DayQuantity { get { return (IntField)Fields[aDayQuantity]; } }
		public DateTimeField IntakeBeginDate { get { return (DateTimeField)Fields[aIntakeBeginDate]; } }
		public DateTimeField IntakeEndDate { get { return (DateTimeField)Fields[aIntakeEndDate]; } }
		public BoolField ChangedByPharmacy { get { return (BoolField)Fields[aChangedByPharmacy]; } }
		public BoolField Cito { get { return (BoolField)Fields[aCito]; } }
		public BoolField Statim { get { return (BoolField)Fields[aStatim]; } }
		public BoolField Spec { get { return (BoolField)Fields[aSpec]; } }
		public GuidField DarsId { get { return (GuidField)Fields[aDarsId]; } }
		public StringField VKNumber { get { return (StringField)Fields[aVKNumber]; } }
		public DateTimeField VKDate { get { return (DateTimeField)Fields[aVKDate]; } }
		public StringField VKResult { get { return (StringField)Fields[aVKResult]; } }
		public DecimalField InTheMorning6 { get { return (DecimalField)Fields[aInTheMorning6]; } }
		public DecimalField BeforeBreakfast { get { return (DecimalField)Fields[aBeforeBreakfast]; } }
		public DecimalField BeforeDinner { get { return (DecimalField)Fields[aBeforeDinner]; } }
		public DecimalField BeforeSupper { get { return (DecimalField)Fields[aBeforeSupper]; } }
		public DecimalField ForTheNight { get { return (DecimalField)Fields[aForTheNight]; } }
		public IntField WeekQuantify { get { return (IntField)Fields[aWeekQuantify]; } }
		public IntField Weeks { get { return (IntField)Fields[aWeeks]; } }
		public IntField WeekDose { get { return (IntField)Fields[aWeekDose]; } }
		public IntField MedicalRecordType { get { return (IntField)Fields[aMedicalRecordType]; } }
		public ChoiceField Period { get { return (ChoiceField)Fields[chPeriod]; } }
		public ChoiceField CalcMethod { get { return (ChoiceField)Fields[chCalcMethod]; } }
		public ChoiceField SyncState { get { return (ChoiceField)Fields[chSyncState]; } }
		public ChoiceField Status { get { return (ChoiceField)Fields[chStatus]; } }
		/// <summary>
		/// Reference getters cast the stored Value, so an unset reference comes back as null. The
		/// setters store the object directly into the field.
		/// </summary>
		public USERS CreatorUser
		{
			get { return (USERS)Fields[pCreatorUser].Value; }
			set { Fields[pCreatorUser].Value = value; }
		}
		public USERS DeleteUser
		{
			get { return (USERS)Fields[pDeleteUser].Value; }
			set { Fields[pDeleteUser].Value = value; }
		}
		public POST VKPost
		{
			get { return (POST)Fields[pVKPost].Value; }
			set { Fields[pVKPost].Value = value; }
		}
		public CDA_RECIPE CdaRecipe
		{
			get { return (CDA_RECIPE)Fields[lCdaRecipe].Value; }
			set { Fields[lCdaRecipe].Value = value; }
		}

		/// <summary>
		/// Child collections are returned as the field objects themselves. Changes made through
		/// them, such as sorting, act on this recipe's own list.
		/// </summary>
		public ChildList RecipePrintHistory { get { return (ChildList)Fields[cRecipePrintHistory]; } }
		public ChildList RecipeSignatures { get { return (ChildList)Fields[cRecipeSignatures]; } }

		#endregion

		#region Методы

		//-----------------------------------------------------------------------------------------------------------
		// Статический метод для получения экземпляра объекта класса RECIPE_BASE из репозитория объектов
		//
		// Параметры:
		// isNew - Флаг, определяющий что будет получен новый объект, а не ссылка на объект из репозитория объектов
		// apartment - Сессия для которой необходимо получить экземпляр сущности, если null то из общего репозитория объектов
		// return - экземпляр объекта класса RECIPE_BASE
		//-----------------------------------------------------------------------------------------------------------
		public static RECIPE_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the shared repository is asked. Otherwise the apartment's own
			// repository is asked. Either result is cast, so the object registered for _Entity
			// must be a RECIPE_BASE or derived type.
			if (apartment == null)
				return (RECIPE_BASE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (RECIPE_BASE)apartment.GetInstance(_Entity, isNew);
		}

		//-----------------------------------------------------------------------------------------------------------
		// Статический метод для получения экземпляра объекта класса RECIPE_BASE из репозитория объектов
		//
		// Параметры:
		// primaryKey - Первичный ключ объекта экземпляр которого будет получен
		// apartment - Сессия для которой необходимо получить экземпляр сущности, если null то из общего репозитория объектов
		// return - экземпляр объекта класса RECIPE_BASE
		//-----------------------------------------------------------------------------------------------------------
		public static RECIPE_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload. Any other key type comes here and is
			// passed on unchanged to the chosen repository.
			if (apartment == null)
				return (RECIPE_BASE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (RECIPE_BASE)apartment.GetInstance(_Entity, primaryKey);
		}

		//-----------------------------------------------------------------------------------------------------------
		// Метод, заполняющий значения полей после их первоначального создания
		//-----------------------------------------------------------------------------------------------------------
		protected override void Initialize()
		{
			// The base initialization runs first, so the assignments below override any defaults
			// it set for the same fields.
			base.Initialize();

			IsChronic.Value = false;
			Deleted.Value = false;
			CalcMethod.Value = _CalcMethod._1;
			SyncState.Value = _SyncState._1;
			// Status starts as a saved project. GetStyle compares against the same ProjectSaved
			// value when choosing signature colours.
			Status.Value = (int)MedicalDocumentStatus.ProjectSaved;
			ChangedByPharmacy.Value = false;
			Cito.Value = false;
			Statim.Value = false;
			Spec.Value = false;
			// The inherited Post reference starts empty. GetStyle dereferences Post in the
			// all_valid_recipes context, so it must be set before then.
			Post = null;
			// Schedule amounts start at zero. The five-amount FillSigna overload only writes
			// clauses for amounts above zero, so zeros produce no text. CopyFromScheme overwrites
			// all eight of these fields.
			InTheMorning6.Value = Decimal.Zero;
			BeforeBreakfast.Value = Decimal.Zero;
			BeforeDinner.Value = Decimal.Zero;
			BeforeSupper.Value = Decimal.Zero;
			ForTheNight.Value = Decimal.Zero;
			WeekQuantify.Value = 0;
			Weeks.Value = 0;
			WeekDose.Value = 0;
		}

		//-----------------------------------------------------------------------------------------------------------
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base class's paths are kept, and this method only appends to them. Each path
			// starts with StepAs on an entity name, so subclass attributes can be listed from
			// here.
			PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);

			// For a recipe form context, a common set of paths is always added: serial, number,
			// diagnosis code, date, delete reason and the author's name. An Update operation adds
			// a much larger set.
			RecipeFormXmlContext fc = context as RecipeFormXmlContext;
			if (fc != null)
			{
				// Paths rooted at StepAs of "AKUZ.RECIPE_GENERAL" or "AKUZ.RECIPE" reach
				// attributes declared on those types from this base class.
				RequiredAttributes.Add(new Path(new StepAs(_Entity), siaSerial));
				RequiredAttributes.Add(new Path(new StepAs(_Entity), siaNumber));
				RequiredAttributes.Add(new Path(new StepAs(_Entity), siaMKBCode));
				RequiredAttributes.Add(new Path(new StepAs(_Entity), siaRecipeDate));
				RequiredAttributes.Add(new Path(new StepAs(_Entity), siaDeleteReason));
				// The author's name is reached through the inherited Post reference, then POST's
				// worker, then WORKER's name fields.
				RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.sipWorker, WORKER.siaLastName));
				RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.sipWorker, WORKER.siaFirstName));
				RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.sipWorker, WORKER.siaFatherName));
				// These paths are rooted at subclass entity names. RECIPE_BASE.siaSpec under the
				// RECIPE_GENERAL root asks for this class's own Spec attribute as seen on that
				// subtype.
				RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.siaProtokolKek));
				RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_BASE.siaSpec));
				RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipRequestCatalog));
				RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.siaRegFin));
				RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.siaFedFin));
				// For an update, the list also covers period and address, the post code and
				// organisation chain, patient identity, documents, policy, phones and addresses,
				// and the drug, benefit and external-code data of the RECIPE and RECIPE_GENERAL
				// subtypes.
				if (fc.OperationType == Recipe.Common.Messages.OperationType.Update)
				{
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sichPeriod));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), siaKladrAddress));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.siaCode));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.sipWorker, WORKER.siaLastName));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.sipWorker, WORKER.siaFatherName));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.sipWorker, WORKER.siaFirstName));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, POST.sipWorker, WORKER.siaSnils));
					// The organisation chain runs Post, then Division (step taken from RESOURCE),
					// then Branch, then LpuMain. Each link must resolve for the leaf attribute to
					// be loaded.
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
					// Patient data is reached through the inherited AmbulanceEvent, then its
					// AmbulanceCard, then Patient. All the following patient paths share this
					// prefix.
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrgNumber));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaAddedDate));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAOGUID));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouseGUID));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAOGUID));
					RequiredAttributes.Add(new Path(new StepAs(_Entity), sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouseGUID));
					// These paths are rooted at AKUZ.RECIPE and add dose, benefit, medication
					// form, discount, pharmacy and signa data. The last few reuse RECIPE_BASE
					// StepStrings.
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.siaDoseView));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.siaUnitsCount));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.sipBenefits, BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.sipBenefits, BENEFITS.sipBenefitType, VCLib.Entities.ENUMS.siaCode));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.sipBenefits, BENEFITS.siaBenefitCode));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaName));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaCode));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.sichDiscount));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.sipPharmacy));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.siaSigna));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.sichPalliativ));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE_BASE.siaIntakeEndDate));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE_BASE.siaCito));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE_BASE.siaStatim));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE_BASE.siaSpec));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE.siaDopFin));
					// These paths are rooted at AKUZ.RECIPE_GENERAL and add drug reference codes,
					// the commission protocol, the VK number and date, the patient reference and
					// external identifiers.
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaOtherID));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaOtherID));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.siaProtokolKek));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_BASE.siaVKDate));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_BASE.siaVKNumber));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipPatientReference));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipEhrRus9a9g09e8kl, EHR.Entities.EHR_RUS_9A9G09E8KL.siaCodeEHR));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.sipEhrRusP08TSH954N, EHR.Entities.EHR_RUS_P08TSH954N.siaCodeEHR));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.sipEhrRus575VSF88OG, EHR.Entities.EHR_RUS_575VSF88OG.siaCodeEHR));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE.sipEhrRusD4U765T5TH, EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipEhrRus6kiqts8t99, EHR.Entities.EHR_RUS_6KIQTS8T99.siaIdEHR));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE.sipEhrRusD4U765T5TH, EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR));
					RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipProductOwner, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
				}
			}

			// A style context loads exactly what GetStyle reads. That is Deleted, the author's
			// organisation for the green check, and each signature's state and time. It also loads
			// the signed recipe's Status, reached back through the signature.
			if (context is StyleContext)
			{
				RequiredAttributes.Add(new Path(new StepAs(_Entity), siaDeleted));
				RequiredAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
				RequiredAttributes.Add(new Path(new StepAs(_Entity), sicRecipeSignatures, RECIPE_SIGNATURE.sichDataState));
				RequiredAttributes.Add(new Path(new StepAs(_Entity), sicRecipeSignatures, RECIPE_SIGNATURE.siaSignatureDateTime));
				// The path goes from a signature back to its recipe, viewed as RECIPE_GENERAL, to
				// get Status. GetStyle reads it as rs.RecipeBase.Status.
				RequiredAttributes.Add(new Path(new StepAs(_Entity), sicRecipeSignatures, RECIPE_SIGNATURE.sipRecipeBase, new StepAs("AKUZ.RECIPE_GENERAL"), sichStatus));
			}

			// When cancelling, DeleteReason becomes required. The same context makes
			// InternalValidate report an error if it is empty.
			ValidationContext vc = context as ValidationContext;
			if (vc != null)
			{
				if (vc.Context == RECIPE_BASE.CancelRecipeContext)
				{
					RequiredAttributes.Add(new Path(new StepAs(_Entity), siaDeleteReason));
				}
			}

			return RequiredAttributes;
		}

		/// <summary>
		/// Adds no commands and does not call the base method, so nothing is added to the
		/// collection for this entity.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{

		}

		/// <summary>
		/// Returns a style code for two style types. Any case not matched below falls through to
		/// the base implementation.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if (styleType == "COLOR_TYPE")
			{
				// In the all_valid_recipes context, a recipe whose author's organisation differs
				// from the locally configured one is GREEN. This test comes before the Deleted
				// check, so a deleted recipe from another organisation is still GREEN. Post and
				// each link down to LpuMain are dereferenced directly, so they must be set in this
				// context.
				if (context == "all_valid_recipes" && !BaseObject.Equals(Post.Division.Branch.LpuMain, LocalConfiguration.LpuMain))
					return "GREEN";

				// A null Deleted counts as not deleted. Falling out of this block still passes the
				// RECIPE_COLOR_TYPE test below, which fails for COLOR_TYPE, so control reaches the
				// base call.
				if (!Deleted.IsNull && Deleted.Value)
					return "RED";

			}
			
			// Only RECIPE_GENERAL instances get a signature colour. Any other recipe type goes to
			// the base method.
			if (styleType == "RECIPE_COLOR_TYPE")
			{
				if (this is RECIPE_GENERAL)
				{
					// Deletion takes priority over signature state.
					if (!Deleted.IsNull && Deleted.Value)
						return "RED";

					(this as RECIPE_GENERAL).RecipeSignatures.Sort(new LexemList(RECIPE_SIGNATURE.siaSignatureDateTime), true);
					
					// The signature list is sorted in place by SignatureDateTime with the flag set
					// to true, and the first entry then decides the colour. Because the recipe's
					// own list is reordered, later readers of RecipeSignatures see this order.
					if ((this as RECIPE_GENERAL).RecipeSignatures.Count > 0)
					{
						// If the first entry is not a RECIPE_SIGNATURE, no case applies and the
						// base style is returned.
						RECIPE_SIGNATURE rs = (this as RECIPE_GENERAL).RecipeSignatures[0] as RECIPE_SIGNATURE;
						if (rs != null)
							switch (rs.DataState.Value)
							{
								// For an unsigned entry, the colour is WITHOUT_SIGNATURE only
								// while the signature's recipe is a saved project. Otherwise null
								// is returned, and the base style is not consulted. Status is read
								// through rs.RecipeBase, not through this object.
								case (int)DataState.WithoutSignature:
									if (rs.RecipeBase.Status.Value == (int)MedicalDocumentStatus.ProjectSaved)
										return "WITHOUT_SIGNATURE";
									else
										return null;
								// A validated signature gives SIGNATURE regardless of the recipe's
								// status.
								case (int)DataState.MisEhrSignSertValidated:
									return "SIGNATURE";
								// A service-verified signature on a recipe still in saved-project
								// status needs more signatures. In any other status, null is
								// returned. DataState values not listed fall out of the switch to
								// the base call.
								case (int)DataState.VerificationServiceVerified:
									if (rs.RecipeBase.Status.Value == (int)MedicalDocumentStatus.ProjectSaved)
										return "NEED_MORE_SIGNATURE";
									else
										return null;
							}
					}
					else if ((this as RECIPE_GENERAL).RecipeSignatures.Count == 0)
					{
						// This branch runs only when the list is empty. A recipe with no
						// signatures at all is marked WITHOUT_SIGNATURE, whatever its status.
						return "WITHOUT_SIGNATURE";
					}
				}

			}



			// Reached for other style types, non-deleted COLOR_TYPE cases, non-general recipes and
			// unlisted signature states.
			return base.GetStyle(styleType, context);

		}

		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// LastCardNote is computed here. Every other calculated attribute is delegated to the
			// base class.
			if (of.Description.Name == pLastCardNote)
			{
				CARD_NOTE cn = null;
				// The inherited CardNotes list is sorted in place by PostingDate with the flag set
				// to true. The first CN_CDA_RECIPE in that order is taken, and the loop stops at
				// it.
				CardNotes.Sort(new PathsList(siaPostingDate), true);
				foreach (CARD_NOTE c in CardNotes)
				{
					if (c is CN_CDA_RECIPE)
					{
						cn = c;

						break;
					}
				}
				// If no note is of type CN_CDA_RECIPE, including when the list is empty, the field
				// is set to null.
				of.Value = cn;

			}
			else
				base.CalculateAttribute(of, step);
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base validation errors are collected first, and this method only adds to the same
			// collection.
			var kernel = base.InternalValidate(context);

			if (context.Context == CancelRecipeContext)
			{
                // In the cancel context, an empty DeleteReason records an error keyed by this
                // object and the DeleteReason step.
                if (DeleteReason.IsEmpty)
				    kernel[this, siaDeleteReason] = "Обязательное поле";
			}

			return kernel;
		}

		/// <summary>
		/// Builds the daily-dose sentence from the units per intake, intakes per day and duration
		/// in days. Example: 1.5 truncates to iUnit 1, which is not equal to 1.5, so the default
		/// word is kept. For 2.0, iUnit is 2 and equal, so NumberWord chooses among the three
		/// forms. A dose outside the int range makes the decimal-to-int cast throw
		/// OverflowException.
		/// </summary>
		public static string FillSigna(decimal unitsCountPerTaking, int takingCountPerDay, int takingDuration)
		{
		//По [Разовая доза] [Ед. измерения] препарата [Длительность приёма] раз в день в течение [Срок годности] дней.
			string units = "единицы";
			int iUnit = (int)unitsCountPerTaking;
			if (unitsCountPerTaking == iUnit)
			{
				units = iUnit.NumberWord("единице", "единицы", "единиц");
			}
			// Intakes per day and duration each pick their word form through NumberWord, based on
			// their own integer values.
			string takingNumberWord = takingCountPerDay.NumberWord("раз", "раза", "раз");
			string durationNumberWord = takingDuration.NumberWord("дня", "дней", "дней");
			// Numbers are formatted with the current culture, so a fractional dose such as 1.5 may
			// print with a comma as the decimal separator.
			return String.Format("По {0} {1} препарата {2} {3} в день в течение {4} {5}.", unitsCountPerTaking, units, takingCountPerDay, takingNumberWord, takingDuration, durationNumberWord);
		}

		// По [По 6:00] ед. [ПЗ] ед. [ПО] ед. [ПУ] ед. [НН] ед. в течение [Срок годности] дней."
		public static string FillSigna(decimal inTheMorning6, decimal beforeBreakfast, decimal beforeDinner, decimal beforeSupper, decimal forTheNight, int takingDuration)
		{
			// Each amount above zero adds a clause. The first clause starts with "По" and later
			// ones with ", по". Example: inputs 0, 1, 0, 2, 0, 14 yield clauses for ПЗ and ПУ
			// followed by the duration part. If every amount is zero or negative, the text starts
			// with the leading space of the duration part.
			var sb = new StringBuilder();
			if (inTheMorning6 > 0)
			{
				// The 6:00 clause is always first when present, so it can write "По" without
				// checking the builder length.
				sb.Append(String.Format("По {0} ед. в 6:00", inTheMorning6));
			}
			if (beforeBreakfast > 0)
			{
				sb.Append(sb.Length == 0 ? "По" : ", по");
				sb.Append(String.Format(" {0} ед. ПЗ", beforeBreakfast));
			}
			if (beforeDinner > 0)
			{
				sb.Append(sb.Length == 0 ? "По" : ", по");
				sb.Append(String.Format(" {0} ед. ПО", beforeDinner));
			}
			if (beforeSupper > 0)
			{
				sb.Append(sb.Length == 0 ? "По" : ", по");
				sb.Append(String.Format(" {0} ед. ПУ", beforeSupper));
			}
			if (forTheNight > 0)
			{
				sb.Append(sb.Length == 0 ? "По" : ", по");
				sb.Append(String.Format(" {0} ед. НН", forTheNight));
			}
			// The duration word is chosen from the integer duration, and the duration part is
			// always appended as the final sentence ending.
			string durationNumberWord = takingDuration.NumberWord("дня", "дней", "дней");
			sb.Append(String.Format(" в течение {0} {1}.", takingDuration, durationNumberWord));
			return sb.ToString();
		}

		/// <summary>
		/// Builds the weekly-scheme sentence. Convert.ToInt32 rounds each decimal to the nearest
		/// integer, with ties to even, before choosing a word form, so 2.5 picks its form as 2 but
		/// still prints 2.5. The dose clause is added only when weekDose is above zero.
		/// </summary>
		public static string FillSigna(decimal weekQuantify, decimal weeks, decimal weekDose, int takingDuration)
		{
			var sb = new StringBuilder();
			sb.Append(String.Format("По {0} {1} {2} {3}", weekQuantify, Convert.ToInt32(weekQuantify).NumberWord("раз", "раза", "раз"), weeks, Convert.ToInt32(weeks).NumberWord("неделю", "недели", "недель")));
			if (weekDose > 0)
			{
				sb.Append(String.Format(" по {0} {1}", weekDose, Convert.ToInt32(weekDose).NumberWord("единице", "единицы", "единиц")));
			}
			string durationNumberWord = takingDuration.NumberWord("дня", "дней", "дней");
			sb.Append(String.Format(" в течение {0} {1}.", takingDuration, durationNumberWord));
			return sb.ToString();
		}

		/// <summary>
		/// After the base load, ChangedByPharmacy is always flagged as read, whatever the base load
		/// did with that field.
		/// </summary>
		protected override void Load()
		{
			base.Load();
			Fields[siaChangedByPharmacy].WasReaded = true;
		}

		/// <summary>
		/// Returns the DataState of the first signature after sorting by signature time, or -1 when
		/// there are no signatures or the first entry is not a RECIPE_SIGNATURE.
		/// </summary>
		public static int SignaStatus(RECIPE_BASE rec, bool fetch = false)
		{
			var tmpRec = rec;
			// With fetch set, a separate copy from GetTheSame is used. Its FetchAttributes are
			// replaced by a new collection holding only the three signature paths, and then it is
			// fetched. The passed recipe's own list is left unsorted in that case.
			if (fetch)
			{
				tmpRec = rec.GetTheSame<RECIPE_BASE>();
				tmpRec.FetchAttributes = new PathsCollection();
				tmpRec.FetchAttributes.Add(new Path(new StepAs(_Entity), sicRecipeSignatures, RECIPE_SIGNATURE.siaSignatureDateTime));
				tmpRec.FetchAttributes.Add(new Path(new StepAs(_Entity), sicRecipeSignatures, RECIPE_SIGNATURE.sichDataState));
				tmpRec.FetchAttributes.Add(new Path(new StepAs(_Entity), sicRecipeSignatures, RECIPE_SIGNATURE.sichSignedObject));
				tmpRec.Fetch();
			}

			// Without fetch, this sorts the passed recipe's own signature list in place.
			tmpRec.RecipeSignatures.Sort(new LexemList(RECIPE_SIGNATURE.siaSignatureDateTime), true);
			if (tmpRec.RecipeSignatures.Count > 0)
			{
				RECIPE_SIGNATURE rs = tmpRec.RecipeSignatures[0] as RECIPE_SIGNATURE;
				if (rs != null)
					return rs.DataState.Value;
			}
			return -1;
		}
		
		/// <summary>
		/// Copies the eight intake-schedule fields from the scheme. Other dose fields such as
		/// DayDose and DayQuantity are left unchanged, and copy is dereferenced without a null
		/// check.
		/// </summary>
		public void CopyFromScheme(RECIPE_INTAKE_SCHEME copy)
		{
			InTheMorning6.Value = copy.InTheMorning6.Value;
			BeforeBreakfast.Value = copy.BeforeBreakfast.Value;
			BeforeDinner.Value = copy.BeforeDinner.Value;
			BeforeSupper.Value = copy.BeforeSupper.Value;
			ForTheNight.Value = copy.ForTheNight.Value;
			WeekQuantify.Value = copy.WeekQuantify.Value;
			Weeks.Value = copy.Weeks.Value;
			WeekDose.Value = copy.WeekDose.Value;
		}

		#endregion
	}
}
