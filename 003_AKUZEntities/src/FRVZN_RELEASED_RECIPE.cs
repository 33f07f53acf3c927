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
	/// One drug dispensed against a prescription: the drug from the code list, its form, dosage and
	/// unit, the pack count, the operation on the prescription and the insurance territory. The
	/// parent prescription is FrvznRecordRecipe.
	/// </summary>
	[Serializable]
	public class FRVZN_RELEASED_RECIPE : AKUZDataObject
	{
		#region Описание сущности

		/// <summary>
		///  Описание атрибута "Отпущенные лекарственные препараты в рецепте ФРВЗН"
		///  Field "Rel  drug rec PELRIVIO"
		/// </summary>
		public const string aFrvznReleasedRecipeID = "FrvznReleasedRecipeID";

		/// <summary>
		///  Описание атрибута "ФИО и должность распорядителя Ранее выписанного рецепта"
		///  Field "FIO Signed person"
		/// </summary>
		public const string aSignedPerson = "SignedPerson";

		/// <summary>
		///  Описание атрибута "Xml - описание содержимого упаковки ЛП "
		///  Field "XML with cont pack DS"
		/// </summary>
		public const string aNote = "Note";

		/// <summary>
		///  Описание атрибута "Количество упаковок ЛП"
		///  Field "Amount packag DS"
		/// </summary>
		public const string aPackCount = "PackCount";

//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  ссылки на связанные объекты                                                               /
//	/____________________________________________________________________________________________/
		/// <summary>
		///  Описание атрибута "Идентификатор препарата из справочника ВЗН"
		///  Field "Drug in foll PELRIVIO"
		/// </summary>
		public const string pPelrivioDrugId = "PelrivioDrugId";

		/// <summary>
		///  Описание атрибута "Форма выпуска ЛС"
		///  Field "Form issue DS"
		/// </summary>
		public const string pDrugFormId = "DrugFormId";

		/// <summary>
		///  Описание атрибута "Операция с рецептом"
		///  Field "Oper with recept"
		/// </summary>
		public const string pRecipeOperationId = "RecipeOperationId";

		/// <summary>
		///  Описание атрибута "Территория страхования"
		///  Field "Territor osuranc"
		/// </summary>
		public const string pTerritoryId = "TerritoryId";

		/// <summary>
		///  Описание атрибута "Рецепт в записи ФРВЗН"
		///  Field "Rec PELRIVIO rec"
		/// </summary>
		public const string pFrvznRecordRecipe = "FrvznRecordRecipe";

		/// <summary>
		///  Описание атрибута "ед измерения  фоомы выпуска ЛП"
		///  Field "measurof  form of issue"
		/// </summary>
		public const string pDosageCountId = "DosageCountId";

		/// <summary>
		///  Описание атрибута "Дозировка ЛС"
		///  Field "Dosage DS"
		/// </summary>
		public const string pDosageId = "DosageId";

		/// <summary>
		/// Human-readable entity name; lookups in this class use _Entity instead.
		/// </summary>
		public const string ObjectDescription = "Отпущенные лекарственные препараты в рецепте ФРВЗН";
		/// <summary>
		/// Must match the literal passed to base in the public constructor; GetInstance resolves
		/// the entity by this string.
		/// </summary>
		public const string _Entity = "AKUZ.FRVZN_RELEASED_RECIPE";
		#endregion

		public FRVZN_RELEASED_RECIPE()
			: base("AKUZ.FRVZN_RELEASED_RECIPE") { }

		protected FRVZN_RELEASED_RECIPE(string DataName)
			: base(DataName) { }

		protected FRVZN_RELEASED_RECIPE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Standard ISerializable deserialization signature, needed for the Serializable type.
		/// </summary>
		protected FRVZN_RELEASED_RECIPE(System.Runtime.Serialization.SerializationInfo info,
											System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }



		/// <summary>
		/// Factory the base calls when loading or tracking; returning this type keeps the casts in
		/// GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVZN_RELEASED_RECIPE(od, apartment, pkValue);
		}

		/// <summary>
		/// Blank copy under the current DataName rather than the fixed entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRVZN_RELEASED_RECIPE(DataName);
		}

		#region Наборы атрибутов, вычислимых, и идущих только на чтение
		/// <summary>
		///  Отпущенные лекарственные препараты в рецепте ФРВЗН
		/// </summary>
		public GuidField FrvznReleasedRecipeID
		{
			get { return ((GuidField)Fields[aFrvznReleasedRecipeID]); }
		}

		/// <summary>
		///  ФИО и должность распорядителя Ранее выписанного рецепта
		/// </summary>
		public StringField SignedPerson
		{
			// Name and position of the signing person, kept together as one text value.
			get { return ((StringField)Fields[aSignedPerson]); }
		}

		/// <summary>
		///  Xml - описание содержимого упаковки ЛП 
		/// </summary>
		public StringField Note
		{
			// Pack contents as XML text, going by the label; this class stores it as a plain
			// string and neither parses nor checks it.
			get { return ((StringField)Fields[aNote]); }
		}

		/// <summary>
		///  Количество упаковок ЛП
		/// </summary>
		public IntField PackCount
		{
			// Integer pack count; DoseCount on the parent prescription is decimal, so totals
			// across the two need a conversion.
			get { return ((IntField)Fields[aPackCount]); }
		}
		#endregion

		#region Объекты, ссылающиеся на данный информационный объект
//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  ссылки на связанные объекты                                                               /
//	/____________________________________________________________________________________________/
		#region Ссылочные объекты
		/// <summary>
		///  Идентификатор препарата из справочника ВЗН
		/// </summary>
		public EHR_RUS_CLP14FVIRJ PelrivioDrugId
		{
			// обращение к связанному объекту
			get { 
				    // Explicit cast: an empty field yields null, a value of another type throws
				    // InvalidCastException.
				    return (EHR_RUS_CLP14FVIRJ)(Fields[pPelrivioDrugId].Value); 
			    }
			set { 
				    Fields[pPelrivioDrugId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Форма выпуска ЛС
		/// </summary>
		public EHR_RUS_PELRIVIO431 DrugFormId
		{
			// обращение к связанному объекту
			get { 
				    // Same form code list type as DrugFormId on FRVZN_RECORD_NEED_SPEC.
				    return (EHR_RUS_PELRIVIO431)(Fields[pDrugFormId].Value); 
			    }
			set { 
				    Fields[pDrugFormId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Операция с рецептом
		/// </summary>
		public EHR_RUS_FR7367 RecipeOperationId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_FR7367)(Fields[pRecipeOperationId].Value); 
			    }
			set { 
				    Fields[pRecipeOperationId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Территория страхования
		/// </summary>
		public EHR_RUS_FRV440 TerritoryId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_FRV440)(Fields[pTerritoryId].Value); 
			    }
			set { 
				    Fields[pTerritoryId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Рецепт в записи ФРВЗН
		/// </summary>
		public FRVZN_RECORD_RECIPE FrvznRecordRecipe
		{
			// обращение к связанному объекту
			get { 
				    // Parent prescription; the counterpart of
				    // FRVZN_RECORD_RECIPE.FrvznReleasedRecipes.
				    return (FRVZN_RECORD_RECIPE)(Fields[pFrvznRecordRecipe].Value); 
			    }
			set { 
				    Fields[pFrvznRecordRecipe].Value = value; 
			    }
		}
		
		/// <summary>
		///  ед измерения  фоомы выпуска ЛП
		/// </summary>
		public EHR_RUS_DSG207 DosageCountId
		{
			// обращение к связанному объекту
			get { 
				    // Unit of the release form, kept apart from DosageId, which holds the dosage
				    // itself.
				    return (EHR_RUS_DSG207)(Fields[pDosageCountId].Value); 
			    }
			set { 
				    Fields[pDosageCountId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Дозировка ЛС
		/// </summary>
		public EHR_RUS_H17F8UTS3N DosageId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_H17F8UTS3N)(Fields[pDosageId].Value); 
			    }
			set { 
				    Fields[pDosageId].Value = value; 
			    }
		}
		#endregion
		#endregion

		#region Получение экземпляра объекта
		/// <param name="apartment">Контейнер отслеживания</param>
		public static FRVZN_RELEASED_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to BaseObject, otherwise to the tracking container. A call
			// with no arguments binds here with isNew true.
			return (apartment == null) ?
				 (FRVZN_RELEASED_RECIPE)BaseObject.GetInstance(_Entity, isNew)
			:
				 (FRVZN_RELEASED_RECIPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контейнер отслеживания</param>
		public static FRVZN_RELEASED_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed bool binds to the isNew overload instead; pass it as object to reach
			// this one.
			return (apartment == null) ?
				 (FRVZN_RELEASED_RECIPE)BaseObject.GetInstance(_Entity, primaryKey)
			:
				 (FRVZN_RELEASED_RECIPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строки описания выражений для обращения к атрибутам
		/// <summary>
		///  Отпущенные лекарственные препараты в рецепте ФРВЗН
		/// </summary>
		public static readonly StepString siaFrvznReleasedRecipeID = new StepString(aFrvznReleasedRecipeID);
    
		/// <summary>
		///  ФИО и должность распорядителя Ранее выписанного рецепта
		/// </summary>
		public static readonly StepString siaSignedPerson = new StepString(aSignedPerson);
    
		/// <summary>
		///  Xml - описание содержимого упаковки ЛП 
		/// </summary>
		public static readonly StepString siaNote = new StepString(aNote);
    
		/// <summary>
		///  Количество упаковок ЛП
		/// </summary>
		public static readonly StepString siaPackCount = new StepString(aPackCount);

		/// <summary>
		///  Идентификатор препарата из справочника ВЗН
		/// </summary>
		public static readonly StepString sipPelrivioDrugId = new StepString(pPelrivioDrugId);
		/// <summary>
		///  Форма выпуска ЛС
		/// </summary>
		public static readonly StepString sipDrugFormId = new StepString(pDrugFormId);
		/// <summary>
		///  Операция с рецептом
		/// </summary>
		public static readonly StepString sipRecipeOperationId = new StepString(pRecipeOperationId);
		/// <summary>
		///  Территория страхования
		/// </summary>
		public static readonly StepString sipTerritoryId = new StepString(pTerritoryId);
		/// <summary>
		///  Рецепт в записи ФРВЗН
		/// </summary>
		public static readonly StepString sipFrvznRecordRecipe = new StepString(pFrvznRecordRecipe);
		/// <summary>
		///  ед измерения  фоомы выпуска ЛП
		/// </summary>
		public static readonly StepString sipDosageCountId = new StepString(pDosageCountId);
		/// <summary>
		///  Дозировка ЛС
		/// </summary>
		public static readonly StepString sipDosageId = new StepString(pDosageId);
		#endregion
	}
}
