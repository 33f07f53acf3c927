using System;


using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Prescription within a registry record: serial, number and date of the earlier prescription,
	/// planned delivery, quantity, diagnosis, and who issued and dispensed it. Drugs dispensed
	/// against it are in FrvznReleasedRecipes. Several values exist both as text and as a
	/// reference, each under its own key.
	/// </summary>
	[Serializable]
	public class FRVZN_RECORD_RECIPE : AKUZDataObject
	{
		#region Описание сущности

		/// <summary>
		///  Описание атрибута "Рецепт в записи ФРВЗН"
		///  Field "Rec PELRIVIO rec"
		/// </summary>
		public const string aFrvznRecordRecipeID = "FrvznRecordRecipeID";

		/// <summary>
		///  Описание атрибута "Серия ранее выписанного рецепта"
		///  Field "S previous recept"
		/// </summary>
		public const string aRecipeSerial = "RecipeSerial";

		/// <summary>
		///  Описание атрибута "Номер ранее выписанного рецепта"
		///  Field "N previous recept"
		/// </summary>
		public const string aRecipeNumber = "RecipeNumber";

		/// <summary>
		///  Описание атрибута "Дата выписки предыдущего рецепта"
		///  Field "Date prev recept"
		/// </summary>
		public const string aIssueDate = "IssueDate";

		/// <summary>
		///  Описание атрибута "Дата планируемой доставки лп"
		///  Field "Date planed deliv DS"
		/// </summary>
		public const string aDeliveryDate = "DeliveryDate";

		/// <summary>
		///  Описание атрибута "Количество ЛП в рецепте"
		///  Field "Amount DS recept"
		/// </summary>
		public const string aDoseCount = "DoseCount";

		/// <summary>
		///  Описание атрибута "Регистрационный номер персонифицированной информации об оказанной пациенту медпомощи"
		///  Field "Registr N person info med pom"
		/// </summary>
		public const string aPersonId = "PersonId";

		/// <summary>
		///  Описание атрибута "Диагноз из МКБ-10"
		///  Field "Diagnosis MKB-10"
		/// </summary>
		public const string aDesease = "Desease";

		/// <summary>
		///  Описание атрибута "Идентификатор МО, выписавшей рецепт"
		///  Field "MOID writer rec"
		/// </summary>
		public const string aMoId = "MoId";

		/// <summary>
		///  Описание атрибута "Идентификатор аптеки, осуществившей отпуск ЛП"
		///  Field "Ph, perform release DS"
		/// </summary>
		public const string aPharmacyId = "PharmacyId";

		/// <summary>
		///  Описание атрибута "Лечебная резистентность?"
		///  Field "Therapeutic resistance?"
		/// </summary>
		public const string aIsTheraphyResistence = "IsTheraphyResistence";

//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  ссылки на связанные объекты                                                               /
//	/____________________________________________________________________________________________/
		/// <summary>
		///  Описание атрибута "Запись регистра ФРВЗН"
		///  Field "Reg record FRLV"
		/// </summary>
		public const string pFrvznRecord = "FrvznRecord";

		/// <summary>
		///  Описание атрибута "Регион"
		///  Field "Region"
		/// </summary>
		public const string pRegionId = "RegionId";

		/// <summary>
		///  Описание атрибута "Форма выдачи ранее назначенного лп"
		///  Field "Form issue preass, DS"
		/// </summary>
		public const string pIssueDosageId = "IssueDosageId";

		/// <summary>
		///  Описание атрибута "Работник"
		///  Field "Worker"
		/// </summary>
		public const string pPersonIdAsWorker = "PersonIdAsWorker";

		/// <summary>
		///  Описание атрибута "Заболевание"
		///  Field "Disease"
		/// </summary>
		public const string pDeseaseAsMkb308 = "DeseaseAsMkb308";

		/// <summary>
		///  Описание атрибута "Международное непатентованное название"
		///  Field "Int nпatent name"
		/// </summary>
		public const string pMnnId = "MnnId";

		/// <summary>
		///  Описание атрибута "Организация из справочника МДР"
		///  Field "Org from MDR"
		/// </summary>
		public const string pMoIdAsMdr308 = "MoIdAsMdr308";

		/// <summary>
		///  Описание атрибута "Организация из справочника МДР"
		///  Field "Org from MDR"
		/// </summary>
		public const string pPharmacyIdAsMdr308 = "PharmacyIdAsMdr308";

//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  дочерние объекты                                                                          /
//	/____________________________________________________________________________________________/
		/// <summary>
		///  Описание атрибута "Отпущенные лекарственные препараты в рецепте ФРВЗН"
		///  Field "Rel  drug rec PELRIVIO"
		/// </summary>
		public const string cFrvznReleasedRecipes = "FrvznReleasedRecipes";

		/// <summary>
		/// Human-readable entity name; lookups in this class use _Entity instead.
		/// </summary>
		public const string ObjectDescription = "Рецепт в записи ФРВЗН";
		/// <summary>
		/// Must match the literal passed to base in the public constructor; GetInstance resolves
		/// the entity by this string.
		/// </summary>
		public const string _Entity = "AKUZ.FRVZN_RECORD_RECIPE";
		#endregion

		/// <summary>
		/// Fixes the data name to this entity; the protected overload lets another data name
		/// through.
		/// </summary>
		public FRVZN_RECORD_RECIPE()
			: base("AKUZ.FRVZN_RECORD_RECIPE") { }

		protected FRVZN_RECORD_RECIPE(string DataName)
			: base(DataName) { }

		protected FRVZN_RECORD_RECIPE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Standard ISerializable deserialization signature, required because the type is
		/// Serializable.
		/// </summary>
		protected FRVZN_RECORD_RECIPE(System.Runtime.Serialization.SerializationInfo info,
											System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }



		/// <summary>
		/// Factory the base calls when loading or tracking; returning this type keeps the casts in
		/// GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVZN_RECORD_RECIPE(od, apartment, pkValue);
		}

		/// <summary>
		/// Blank copy under the current DataName rather than the fixed entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRVZN_RECORD_RECIPE(DataName);
		}

		#region Наборы атрибутов, вычислимых, и идущих только на чтение
		/// <summary>
		///  Рецепт в записи ФРВЗН
		/// </summary>
		public GuidField FrvznRecordRecipeID
		{
			get { return ((GuidField)Fields[aFrvznRecordRecipeID]); }
		}

		/// <summary>
		///  Серия ранее выписанного рецепта
		/// </summary>
		public StringField RecipeSerial
		{
			get { return ((StringField)Fields[aRecipeSerial]); }
		}

		/// <summary>
		///  Номер ранее выписанного рецепта
		/// </summary>
		public StringField RecipeNumber
		{
			get { return ((StringField)Fields[aRecipeNumber]); }
		}

		/// <summary>
		///  Дата выписки предыдущего рецепта
		/// </summary>
		public DateTimeField IssueDate
		{
			// Issue date of the earlier prescription; DeliveryDate is a separate field and nothing
			// here enforces an order between the two.
			get { return ((DateTimeField)Fields[aIssueDate]); }
		}

		/// <summary>
		///  Дата планируемой доставки лп
		/// </summary>
		public DateTimeField DeliveryDate
		{
			get { return ((DateTimeField)Fields[aDeliveryDate]); }
		}

		/// <summary>
		///  Количество ЛП в рецепте
		/// </summary>
		public DecimalField DoseCount
		{
			// Decimal, unlike the integer quantities on FRVZN_RECORD_NEED_SPEC, so fractional
			// amounts fit here; comparing the two needs a conversion.
			get { return ((DecimalField)Fields[aDoseCount]); }
		}

		/// <summary>
		///  Регистрационный номер персонифицированной информации об оказанной пациенту медпомощи
		/// </summary>
		public StringField PersonId
		{
			// Text registration number; the worker reference is stored separately under
			// PersonIdAsWorker.
			get { return ((StringField)Fields[aPersonId]); }
		}

		/// <summary>
		///  Диагноз из МКБ-10
		/// </summary>
		public StringField Desease
		{
			// Diagnosis kept as text; the coded form is DeseaseAsMkb308 under its own key. The key
			// keeps this exact spelling because it is the Fields lookup name.
			get { return ((StringField)Fields[aDesease]); }
		}

		/// <summary>
		///  Идентификатор МО, выписавшей рецепт
		/// </summary>
		public StringField MoId
		{
			// Text identifier of the issuing organisation; MoIdAsMdr308 holds the reference form
			// under a separate key.
			get { return ((StringField)Fields[aMoId]); }
		}

		/// <summary>
		///  Идентификатор аптеки, осуществившей отпуск ЛП
		/// </summary>
		public StringField PharmacyId
		{
			// Text identifier of the dispensing pharmacy; PharmacyIdAsMdr308 is its reference
			// counterpart under a separate key.
			get { return ((StringField)Fields[aPharmacyId]); }
		}

		/// <summary>
		///  Лечебная резистентность?
		/// </summary>
		public BoolField IsTheraphyResistence
		{
			// Returns the field object, so the flag is read and written through it. The key keeps
			// this exact spelling.
			get { return ((BoolField)Fields[aIsTheraphyResistence]); }
		}
		#endregion

		#region Объекты, ссылающиеся на данный информационный объект
//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  ссылки на связанные объекты                                                               /
//	/____________________________________________________________________________________________/
		#region Ссылочные объекты
		/// <summary>
		///  Запись регистра ФРВЗН
		/// </summary>
		public FRVZN_RECORD FrvznRecord
		{
			// обращение к связанному объекту
			get { 
				    // Owning registry record; the cast yields null for an empty field and throws
				    // for a value of another type.
				    return (FRVZN_RECORD)(Fields[pFrvznRecord].Value); 
			    }
			set { 
				    Fields[pFrvznRecord].Value = value; 
			    }
		}
		
		/// <summary>
		///  Регион
		/// </summary>
		public EHR_RUS_J5PHS5F9RA RegionId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_J5PHS5F9RA)(Fields[pRegionId].Value); 
			    }
			set { 
				    Fields[pRegionId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Форма выдачи ранее назначенного лп
		/// </summary>
		public EHR_RUS_H17F8UTS3N IssueDosageId
		{
			// обращение к связанному объекту
			get { 
				    // Typed with the same dosage code list as DosageId on the other entities,
				    // although labelled as the issue form.
				    return (EHR_RUS_H17F8UTS3N)(Fields[pIssueDosageId].Value); 
			    }
			set { 
				    Fields[pIssueDosageId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Работник
		/// </summary>
		public WORKER PersonIdAsWorker
		{
			// обращение к связанному объекту
			get { 
				    return (WORKER)(Fields[pPersonIdAsWorker].Value); 
			    }
			set { 
				    Fields[pPersonIdAsWorker].Value = value; 
			    }
		}
		
		/// <summary>
		///  Заболевание
		/// </summary>
		public EHR_RUS_MKB308 DeseaseAsMkb308
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_MKB308)(Fields[pDeseaseAsMkb308].Value); 
			    }
			set { 
				    Fields[pDeseaseAsMkb308].Value = value; 
			    }
		}
		
		/// <summary>
		///  Международное непатентованное название
		/// </summary>
		public EHR_RUS_NSV101 MnnId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_NSV101)(Fields[pMnnId].Value); 
			    }
			set { 
				    Fields[pMnnId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Организация из справочника МДР
		/// </summary>
		public EHR_RUS_MDR308 MoIdAsMdr308
		{
			// обращение к связанному объекту
			get { 
				    // Shares label and type with PharmacyIdAsMdr308; only the key separates
				    // issuing organisation from pharmacy, so swapping the keys silently swaps the
				    // roles.
				    return (EHR_RUS_MDR308)(Fields[pMoIdAsMdr308].Value); 
			    }
			set { 
				    Fields[pMoIdAsMdr308].Value = value; 
			    }
		}
		
		/// <summary>
		///  Организация из справочника МДР
		/// </summary>
		public EHR_RUS_MDR308 PharmacyIdAsMdr308
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_MDR308)(Fields[pPharmacyIdAsMdr308].Value); 
			    }
			set { 
				    Fields[pPharmacyIdAsMdr308].Value = value; 
			    }
		}
		#endregion

		#region Коллекции зависимых объектов
		/// <summary>
		///  Отпущенные лекарственные препараты в рецепте ФРВЗН
		/// </summary>
		public ChildList FrvznReleasedRecipes
		{
			// Child list of dispensed drugs; each child points back through
			// FRVZN_RELEASED_RECIPE.FrvznRecordRecipe.
			get { return ((ChildList)(Fields[cFrvznReleasedRecipes])); }
		}
		#endregion
		#endregion

		#region Получение экземпляра объекта
		/// <param name="apartment">Контейнер отслеживания</param>
		public static FRVZN_RECORD_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to BaseObject, otherwise to the tracking container. A call
			// with no arguments binds here and asks for a new object.
			return (apartment == null) ?
				 (FRVZN_RECORD_RECIPE)BaseObject.GetInstance(_Entity, isNew)
			:
				 (FRVZN_RECORD_RECIPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контейнер отслеживания</param>
		public static FRVZN_RECORD_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed bool binds to the isNew overload instead; pass it as object to reach
			// this one.
			return (apartment == null) ?
				 (FRVZN_RECORD_RECIPE)BaseObject.GetInstance(_Entity, primaryKey)
			:
				 (FRVZN_RECORD_RECIPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строки описания выражений для обращения к атрибутам
		/// <summary>
		///  Рецепт в записи ФРВЗН
		/// </summary>
		public static readonly StepString siaFrvznRecordRecipeID = new StepString(aFrvznRecordRecipeID);
    
		/// <summary>
		///  Серия ранее выписанного рецепта
		/// </summary>
		public static readonly StepString siaRecipeSerial = new StepString(aRecipeSerial);
    
		/// <summary>
		///  Номер ранее выписанного рецепта
		/// </summary>
		public static readonly StepString siaRecipeNumber = new StepString(aRecipeNumber);
    
		/// <summary>
		///  Дата выписки предыдущего рецепта
		/// </summary>
		public static readonly StepString siaIssueDate = new StepString(aIssueDate);
    
		/// <summary>
		///  Дата планируемой доставки лп
		/// </summary>
		public static readonly StepString siaDeliveryDate = new StepString(aDeliveryDate);
    
		/// <summary>
		///  Количество ЛП в рецепте
		/// </summary>
		public static readonly StepString siaDoseCount = new StepString(aDoseCount);
    
		/// <summary>
		///  Регистрационный номер персонифицированной информации об оказанной пациенту медпомощи
		/// </summary>
		public static readonly StepString siaPersonId = new StepString(aPersonId);
    
		/// <summary>
		///  Диагноз из МКБ-10
		/// </summary>
		public static readonly StepString siaDesease = new StepString(aDesease);
    
		/// <summary>
		///  Идентификатор МО, выписавшей рецепт
		/// </summary>
		public static readonly StepString siaMoId = new StepString(aMoId);
    
		/// <summary>
		///  Идентификатор аптеки, осуществившей отпуск ЛП
		/// </summary>
		public static readonly StepString siaPharmacyId = new StepString(aPharmacyId);
    
		/// <summary>
		///  Лечебная резистентность?
		/// </summary>
		public static readonly StepString siaIsTheraphyResistence = new StepString(aIsTheraphyResistence);

		/// <summary>
		///  Запись регистра ФРВЗН
		/// </summary>
		public static readonly StepString sipFrvznRecord = new StepString(pFrvznRecord);
		/// <summary>
		///  Регион
		/// </summary>
		public static readonly StepString sipRegionId = new StepString(pRegionId);
		/// <summary>
		///  Форма выдачи ранее назначенного лп
		/// </summary>
		public static readonly StepString sipIssueDosageId = new StepString(pIssueDosageId);
		/// <summary>
		///  Работник
		/// </summary>
		public static readonly StepString sipPersonIdAsWorker = new StepString(pPersonIdAsWorker);
		/// <summary>
		///  Заболевание
		/// </summary>
		public static readonly StepString sipDeseaseAsMkb308 = new StepString(pDeseaseAsMkb308);
		/// <summary>
		///  Международное непатентованное название
		/// </summary>
		public static readonly StepString sipMnnId = new StepString(pMnnId);
		/// <summary>
		///  Организация из справочника МДР
		/// </summary>
		public static readonly StepString sipMoIdAsMdr308 = new StepString(pMoIdAsMdr308);
		/// <summary>
		///  Организация из справочника МДР
		/// </summary>
		public static readonly StepString sipPharmacyIdAsMdr308 = new StepString(pPharmacyIdAsMdr308);

		/// <summary>
		///  Отпущенные лекарственные препараты в рецепте ФРВЗН
		/// </summary>
		public static readonly StepString sicFrvznReleasedRecipes = new StepString(cFrvznReleasedRecipes);
		#endregion
	}
}
