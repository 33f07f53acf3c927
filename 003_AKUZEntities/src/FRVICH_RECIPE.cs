/*
 * Represents one prescription record as a typed layer over the field collection it inherits from
 * AKUZDataObject. Each property looks up Fields by a string constant declared at the top and casts
 * the result. Scalar entries come back as field objects whose Value the caller reads or sets.
 * References to lookup entities, the prescribing worker and the parent registration record are
 * read and written straight through the entry's Value. GetInstance obtains a new or stored
 * instance by entity name, either through the inherited lookup or through a given Apartment,
 * KernelGetObject lets BaseObject code produce this concrete type, and Initialize sets defaults
 * for two flags.
 */
namespace AKUZ.Entities
{
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Рецепт ФРВИЧ
	/// </summary>
	[Serializable()]
	public class FRVICH_RECIPE : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Keys with the a prefix name scalar entries in Fields, matched by exact string. As public
		/// const values they are copied into calling assemblies at compile time, so those
		/// assemblies must be rebuilt after a value changes.
		/// </summary>
		public const string aFrvichRecipeID = "FrvichRecipeID"; 
		public const string aIssueDate = "IssueDate"; 
		public const string aRecipeSerial = "RecipeSerial"; 
		public const string aRecipeNumber = "RecipeNumber"; 
		public const string aDoseCount = "DoseCount"; 
		public const string aDailyCount = "DailyCount"; 
		public const string aDayCount = "DayCount"; 
		public const string aDeliveryDate = "DeliveryDate"; 
		public const string aBeginDate = "BeginDate"; 
		public const string aEndDate = "EndDate"; 
		public const string aFactEndDate = "FactEndDate"; 
		public const string aMoId = "MoId"; 
		public const string aNote = "Note"; 
		public const string aIsTheraphyResistence = "IsTheraphyResistence"; 
		public const string aIsNewObj = "IsNewObj"; 
		public const string aPersonId = "PersonId"; 
		public const string aPharmacyId = "PharmacyId"; 
		/// <summary>
		/// The p keys name entries whose Value holds a related object, and the c key names a child
		/// list rather than a single value.
		/// </summary>
		public const string pFrvichRegistrationRecord = "FrvichRegistrationRecord";
		public const string pDosageId = "DosageId";
		public const string pDrugFormId = "DrugFormId";
		public const string pDeseaseId = "DeseaseId";
		public const string pMnnId = "MnnId";
		public const string pCancelReasonId = "CancelReasonId";
		public const string pPersonIdAsWorker = "PersonIdAsWorker";
		public const string pMoIdAsMdr308 = "MoIdAsMdr308";
		public const string pPharmacyIdAsMdr308 = "PharmacyIdAsMdr308";
		public const string cFrvichHivRecipeReleaseds = "FrvichHivRecipeReleaseds";
		public const string ObjectDescription = "Рецепт ФРВИЧ";
		/// <summary>
		/// Holds the same text that the public constructor passes to its base as a literal; if the
		/// two drifted apart, new FRVICH_RECIPE() and GetInstance would address different entity
		/// names.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_RECIPE";

		#endregion


		#region Constructors

		/// <summary>
		/// Protected constructors pass their arguments to the base unchanged; this one, taking only
		/// a data name, is what the parameterless KernelGetObject calls.
		/// </summary>
		protected FRVICH_RECIPE(string DataName) : base(DataName)
		{
		}

		protected FRVICH_RECIPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRVICH_RECIPE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion Constructors

		public FRVICH_RECIPE() : base("AKUZ.FRVICH_RECIPE")
		{
			 
		}
		
		/// <summary>
		/// Returns a fresh FRVICH_RECIPE bound to the given description, apartment and key, so a
		/// caller holding only a BaseObject still receives this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_RECIPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this object's DataName rather than the fixed entity string, so the new
			// instance keeps whatever data name the current one was built with.
			return new FRVICH_RECIPE(DataName);
		}
		
		#region Public readonly properties


		/// <summary>
		/// Уникальный идентификатор записи
		/// </summary>
		public GuidField FrvichRecipeID
		{
			get
			{
				// Every typed accessor indexes Fields by its key and casts; if the entry under
				// that key is a different field class, the cast throws InvalidCastException
				// instead of returning null.
				return (GuidField)Fields[aFrvichRecipeID];
			}
		}
		/// <summary>
		/// Дата выдачи рецепта
		/// </summary>
		public DateTimeField IssueDate
		{
			get
			{
				return (DateTimeField)Fields[aIssueDate];
			}
		}
		/// <summary>
		/// Серия
		/// </summary>
		public StringField RecipeSerial
		{
			get
			{
				return (StringField)Fields[aRecipeSerial];
			}
		}
		/// <summary>
		/// Номер
		/// </summary>
		public StringField RecipeNumber
		{
			get
			{
				return (StringField)Fields[aRecipeNumber];
			}
		}
		/// <summary>
		/// Доза
		/// </summary>
		public DecimalField DoseCount
		{
			get
			{
				return (DecimalField)Fields[aDoseCount];
			}
		}
		public DecimalField DailyCount
		{
			get
			{
				return (DecimalField)Fields[aDailyCount];
			}
		}
		/// <summary>
		/// Количество дней приема
		/// </summary>
		public IntField DayCount
		{
			get
			{
				return (IntField)Fields[aDayCount];
			}
		}
		/// <summary>
		/// Дата выдачи лекарственного препарата ГП
		/// </summary>
		public DateTimeField DeliveryDate
		{
			get
			{
				return (DateTimeField)Fields[aDeliveryDate];
			}
		}
		/// <summary>
		/// Дата начала лечения
		/// </summary>
		public DateTimeField BeginDate
		{
			get
			{
				return (DateTimeField)Fields[aBeginDate];
			}
		}
		/// <summary>
		/// Дата прекращения лечения 
		/// </summary>
		public DateTimeField EndDate
		{
			get
			{
				return (DateTimeField)Fields[aEndDate];
			}
		}
		/// <summary>
		/// Дата фактического прекращения терапии
		/// </summary>
		public DateTimeField FactEndDate
		{
			get
			{
				return (DateTimeField)Fields[aFactEndDate];
			}
		}
		/// <summary>
		/// Код ГП
		/// </summary>
		public StringField MoId
		{
			get
			{
				// MoId stays a plain string while MoIdAsMdr308 holds the referenced object under a
				// separate key; nothing in this class copies one into the other, so setting one
				// leaves the other unchanged.
				return (StringField)Fields[aMoId];
			}
		}
		/// <summary>
		/// Примечание
		/// </summary>
		public StringField Note
		{
			get
			{
				return (StringField)Fields[aNote];
			}
		}
		public BoolField IsTheraphyResistence
		{
			get
			{
				return (BoolField)Fields[aIsTheraphyResistence];
			}
		}
		public BoolField IsNewObj
		{
			get
			{
				return (BoolField)Fields[aIsNewObj];
			}
		}
		/// <summary>
		/// Код специалиста, выписавшего рецепт
		/// </summary>
		public StringField PersonId
		{
			get
			{
				// Same split as MoId: the string PersonId and the WORKER reference
				// PersonIdAsWorker are independent entries, and neither property updates the
				// other.
				return (StringField)Fields[aPersonId];
			}
		}
		/// <summary>
		/// Код аптеки
		/// </summary>
		public StringField PharmacyId
		{
			get
			{
				return (StringField)Fields[aPharmacyId];
			}
		}
		/// <summary>
		/// Показывает по какому (первичный код записи) пациенту выписан рецепт (только FK!)
		/// </summary>
		public FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord
		{
			get
			{
				// Reference getters cast the entry's Value; a null Value comes back as null
				// without an exception, whereas an object of another entity type makes the cast
				// throw.
				return (FRVICH_REGISTRATION_RECORD)Fields[pFrvichRegistrationRecord].Value;
			}
			set
			{
				// This is the link to the registration record, whose FrvichRecipes child list is
				// the collection side of the same relation.
				Fields[pFrvichRegistrationRecord].Value = value;
			}
		}
		/// <summary>
		/// Способ применения лекарственного препарата
		/// </summary>
		public EHR.Entities.EHR_RUS_HVD66 DosageId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVD66)Fields[pDosageId].Value;
			}
			set
			{
				Fields[pDosageId].Value = value;
			}
		}
		/// <summary>
		/// Лекарственная форма выпуска
		/// </summary>
		public EHR.Entities.EHR_RUS_HVL287 DrugFormId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVL287)Fields[pDrugFormId].Value;
			}
			set
			{
				Fields[pDrugFormId].Value = value;
			}
		}
		/// <summary>
		/// Наименование болезни МКБ
		/// </summary>
		public EHR.Entities.EHR_RUS_MKB284 DeseaseId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MKB284)Fields[pDeseaseId].Value;
			}
			set
			{
				Fields[pDeseaseId].Value = value;
			}
		}
		public EHR.Entities.EHR_RUS_HVM101 MnnId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVM101)Fields[pMnnId].Value;
			}
			set
			{
				Fields[pMnnId].Value = value;
			}
		}
		/// <summary>
		/// Причина отказа
		/// </summary>
		public EHR.Entities.EHR_RUS_HVR675 CancelReasonId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVR675)Fields[pCancelReasonId].Value;
			}
			set
			{
				Fields[pCancelReasonId].Value = value;
			}
		}
		/// <summary>
		/// Специалист, выписавший рецепт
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
		/// <summary>
		/// Код ЛПУ
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 MoIdAsMdr308
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MDR308)Fields[pMoIdAsMdr308].Value;
			}
			set
			{
				Fields[pMoIdAsMdr308].Value = value;
			}
		}
		/// <summary>
		/// Код ЛПУ
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 PharmacyIdAsMdr308
		{
			get
			{
				// Returns the same entity type as MoIdAsMdr308 but from its own key, so the two
				// references can point to different organisations.
				return (EHR.Entities.EHR_RUS_MDR308)Fields[pPharmacyIdAsMdr308].Value;
			}
			set
			{
				Fields[pPharmacyIdAsMdr308].Value = value;
			}
		}
		/// <summary>
		/// Выдача лекарственных препаратов в рамках рецепта (FRVICH_HIV_RECIPE_RELEASED)
		/// </summary>
		public ChildList FrvichHivRecipeReleaseds
		{
			get
			{
				// Returned as the field entry itself with no setter, so the list object cannot be
				// replaced through this property.
				return (ChildList)Fields[cFrvichHivRecipeReleaseds];
			}
		}

		#endregion
		#region Public static methods
		/// <summary>
		/// GetInstance() with no arguments binds here with isNew = true. A null apartment routes to
		/// the inherited static GetInstance by entity name; otherwise the apartment's own
		/// GetInstance supplies the object. Any other type coming back makes the cast throw.
		/// </summary>
		public new static FRVICH_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRVICH_RECIPE)GetInstance(_Entity, isNew);
			return (FRVICH_RECIPE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key. GetInstance(null) binds here because null cannot convert to bool,
		/// while GetInstance(true) binds to the overload above, so a boolean key has to be passed
		/// as an object.
		/// </summary>
		public new static FRVICH_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRVICH_RECIPE)GetInstance(_Entity, primaryKey);
			return (FRVICH_RECIPE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Public static methods
		#region Protected methods
			
		protected override void Initialize()
		{
			// Base initialisation runs first and the two flags are set afterwards, so these
			// defaults overwrite whatever base.Initialize may have left in them; other fields keep
			// the base's values.
			base.Initialize();
			this.IsTheraphyResistence.Value = false;
			this.IsNewObj.Value = true;
		}		
		#endregion Protected methods
		#region Referential Integrity
		#region StepInfo
		/// <summary>
		/// Each StepString wraps a field name. The attribute ones repeat the name as a literal
		/// instead of using the a constants, so changing a constant leaves its step string on the
		/// old name.
		/// </summary>
		public static readonly StepString siaFrvichRecipeID = new StepString("FrvichRecipeID");
		public static readonly StepString siaIssueDate = new StepString("IssueDate");
		public static readonly StepString siaRecipeSerial = new StepString("RecipeSerial");
		public static readonly StepString siaRecipeNumber = new StepString("RecipeNumber");
		public static readonly StepString siaDoseCount = new StepString("DoseCount");
		public static readonly StepString siaDailyCount = new StepString("DailyCount");
		public static readonly StepString siaDayCount = new StepString("DayCount");
		public static readonly StepString siaDeliveryDate = new StepString("DeliveryDate");
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
		public static readonly StepString siaEndDate = new StepString("EndDate");
		public static readonly StepString siaFactEndDate = new StepString("FactEndDate");
		public static readonly StepString siaMoId = new StepString("MoId");
		public static readonly StepString siaNote = new StepString("Note");
		public static readonly StepString siaIsTheraphyResistence = new StepString("IsTheraphyResistence");
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
		public static readonly StepString siaPersonId = new StepString("PersonId");
		public static readonly StepString siaPharmacyId = new StepString("PharmacyId");
		/// <summary>
		/// Reference and child step strings are built from the p and c constants and therefore
		/// follow any change to them.
		/// </summary>
		public static readonly StepString sipFrvichRegistrationRecord = new StepString(pFrvichRegistrationRecord );
		public static readonly StepString sipDosageId = new StepString(pDosageId);
		public static readonly StepString sipDrugFormId = new StepString(pDrugFormId);
		public static readonly StepString sipDeseaseId = new StepString(pDeseaseId);
		public static readonly StepString sipMnnId = new StepString(pMnnId);
		public static readonly StepString sipCancelReasonId = new StepString(pCancelReasonId);
		public static readonly StepString sipPersonIdAsWorker = new StepString(pPersonIdAsWorker);
		public static readonly StepString sipMoIdAsMdr308 = new StepString(pMoIdAsMdr308);
		public static readonly StepString sipPharmacyIdAsMdr308 = new StepString(pPharmacyIdAsMdr308);
		public static readonly StepString sicFrvichHivRecipeReleaseds = new StepString(cFrvichHivRecipeReleaseds);
		#endregion StepInfo
		#endregion Referential Integrity
	}
}
