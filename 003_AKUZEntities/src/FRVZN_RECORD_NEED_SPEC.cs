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
	/// One drug line of a personal need: the drug (MnnId), its form, dosage and unit, and the
	/// monthly and yearly quantities. The owning need is FrvznRecordNeed, and all values sit in
	/// Fields under the keys below.
	/// </summary>
	[Serializable]
	public class FRVZN_RECORD_NEED_SPEC : AKUZDataObject
	{
		#region Описание сущности

		/// <summary>
		///  Описание атрибута "Потребности по лп в регистре ФРВЗН"
		///  Field "Cons lp reg FRVZN"
		/// </summary>
		public const string aFrvznRecordNeedSpecID = "FrvznRecordNeedSpecID";

		/// <summary>
		///  Описание атрибута "Количество потребности в мес"
		///  Field "Amount cons/mon"
		/// </summary>
		public const string aNeedPerMonth = "NeedPerMonth";

		/// <summary>
		///  Описание атрибута "Количество потребности в год"
		///  Field "Amount cons/it year"
		/// </summary>
		public const string aNeedPerYear = "NeedPerYear";

		/// <summary>
		///  Описание атрибута "Разовая дозировка"
		///  Field "Single dosage"
		/// </summary>
		public const string aSingleDose = "SingleDose";

//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  ссылки на связанные объекты                                                               /
//	/____________________________________________________________________________________________/
		/// <summary>
		///  Описание атрибута "Международное непатентованное название"
		///  Field "Int nпatent name"
		/// </summary>
		public const string pMnnId = "MnnId";

		/// <summary>
		///  Описание атрибута "Запись потребности в регистре ФРВЗН"
		///  Field "Record cons reg FRVZN"
		/// </summary>
		public const string pFrvznRecordNeed = "FrvznRecordNeed";

		/// <summary>
		///  Описание атрибута "Форма выпуска ЛС"
		///  Field "Form issue DS"
		/// </summary>
		public const string pDrugFormId = "DrugFormId";

		/// <summary>
		///  Описание атрибута "Дозировка ЛС"
		///  Field "Dosage DS"
		/// </summary>
		public const string pDosageId = "DosageId";

		/// <summary>
		///  Описание атрибута "Единица измерения"
		///  Field "Measure"
		/// </summary>
		public const string pMeasureId = "MeasureId";

		/// <summary>
		/// Human-readable entity name; lookups in this class use _Entity instead.
		/// </summary>
		public const string ObjectDescription = "Значение персонифицированной потребности в регистре ФРВЗН";
		/// <summary>
		/// Must match the literal given to base in the public constructor; GetInstance looks the
		/// entity up by this string.
		/// </summary>
		public const string _Entity = "AKUZ.FRVZN_RECORD_NEED_SPEC";
		#endregion

		public FRVZN_RECORD_NEED_SPEC()
			: base("AKUZ.FRVZN_RECORD_NEED_SPEC") { }

		protected FRVZN_RECORD_NEED_SPEC(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Used by KernelGetObject when the base loads or tracks an object by primary key.
		/// </summary>
		protected FRVZN_RECORD_NEED_SPEC(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Standard ISerializable deserialization signature, required for the Serializable type.
		/// </summary>
		protected FRVZN_RECORD_NEED_SPEC(System.Runtime.Serialization.SerializationInfo info,
											System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }



		/// <summary>
		/// Factory for the base; returning this concrete type keeps the casts in GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVZN_RECORD_NEED_SPEC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRVZN_RECORD_NEED_SPEC(DataName);
		}

		#region Наборы атрибутов, вычислимых, и идущих только на чтение
		/// <summary>
		///  Потребности по лп в регистре ФРВЗН
		/// </summary>
		public GuidField FrvznRecordNeedSpecID
		{
			get { return ((GuidField)Fields[aFrvznRecordNeedSpecID]); }
		}

		/// <summary>
		///  Количество потребности в мес
		/// </summary>
		public IntField NeedPerMonth
		{
			// Whole-number monthly quantity; IntField, so a fractional amount cannot be stored.
			get { return ((IntField)Fields[aNeedPerMonth]); }
		}

		/// <summary>
		///  Количество потребности в год
		/// </summary>
		public IntField NeedPerYear
		{
			// Yearly quantity is a separate stored field and nothing in this class derives it from
			// NeedPerMonth, so 2 per month and 24 per year are two independent writes.
			get { return ((IntField)Fields[aNeedPerYear]); }
		}

		/// <summary>
		///  Разовая дозировка
		/// </summary>
		public StringField SingleDose
		{
			// Dose is free text, not a number, so it cannot be summed or compared numerically with
			// the quantities.
			get { return ((StringField)Fields[aSingleDose]); }
		}
		#endregion

		#region Объекты, ссылающиеся на данный информационный объект
//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  ссылки на связанные объекты                                                               /
//	/____________________________________________________________________________________________/
		#region Ссылочные объекты
		/// <summary>
		///  Международное непатентованное название
		/// </summary>
		public EHR_RUS_NSV101 MnnId
		{
			// обращение к связанному объекту
			get { 
				    // Explicit cast: an empty field yields null, a value of another type throws
				    // InvalidCastException.
				    return (EHR_RUS_NSV101)(Fields[pMnnId].Value); 
			    }
			set { 
				    Fields[pMnnId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Запись потребности в регистре ФРВЗН
		/// </summary>
		public FRVZN_RECORD_NEED FrvznRecordNeed
		{
			// обращение к связанному объекту
			get { 
				    // Back link to the owning need; it is the counterpart of
				    // FRVZN_RECORD_NEED.FrvznRecordNeedSpecs.
				    return (FRVZN_RECORD_NEED)(Fields[pFrvznRecordNeed].Value); 
			    }
			set { 
				    Fields[pFrvznRecordNeed].Value = value; 
			    }
		}
		
		/// <summary>
		///  Форма выпуска ЛС
		/// </summary>
		public EHR_RUS_PELRIVIO431 DrugFormId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_PELRIVIO431)(Fields[pDrugFormId].Value); 
			    }
			set { 
				    Fields[pDrugFormId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Дозировка ЛС
		/// </summary>
		public EHR_RUS_H17F8UTS3N DosageId
		{
			// обращение к связанному объекту
			get { 
				    // Same code list type as DosageId on FRVZN_RELEASED_RECIPE and IssueDosageId
				    // on FRVZN_RECORD_RECIPE.
				    return (EHR_RUS_H17F8UTS3N)(Fields[pDosageId].Value); 
			    }
			set { 
				    Fields[pDosageId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Единица измерения
		/// </summary>
		public EHR_RUS_C20006 MeasureId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_C20006)(Fields[pMeasureId].Value); 
			    }
			set { 
				    Fields[pMeasureId].Value = value; 
			    }
		}
		#endregion
		#endregion

		#region Получение экземпляра объекта
		/// <param name="apartment">Контейнер отслеживания</param>
		public static FRVZN_RECORD_NEED_SPEC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to BaseObject; otherwise the tracking container creates or
			// returns the object. GetInstance() with no arguments lands here with isNew true.
			return (apartment == null) ?
				 (FRVZN_RECORD_NEED_SPEC)BaseObject.GetInstance(_Entity, isNew)
			:
				 (FRVZN_RECORD_NEED_SPEC)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контейнер отслеживания</param>
		public static FRVZN_RECORD_NEED_SPEC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Reached only when primaryKey is not typed bool; a bool argument binds to the isNew
			// overload.
			return (apartment == null) ?
				 (FRVZN_RECORD_NEED_SPEC)BaseObject.GetInstance(_Entity, primaryKey)
			:
				 (FRVZN_RECORD_NEED_SPEC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строки описания выражений для обращения к атрибутам
		/// <summary>
		///  Потребности по лп в регистре ФРВЗН
		/// </summary>
		public static readonly StepString siaFrvznRecordNeedSpecID = new StepString(aFrvznRecordNeedSpecID);
    
		/// <summary>
		///  Количество потребности в мес
		/// </summary>
		public static readonly StepString siaNeedPerMonth = new StepString(aNeedPerMonth);
    
		/// <summary>
		///  Количество потребности в год
		/// </summary>
		public static readonly StepString siaNeedPerYear = new StepString(aNeedPerYear);
    
		/// <summary>
		///  Разовая дозировка
		/// </summary>
		public static readonly StepString siaSingleDose = new StepString(aSingleDose);

		/// <summary>
		///  Международное непатентованное название
		/// </summary>
		public static readonly StepString sipMnnId = new StepString(pMnnId);
		/// <summary>
		///  Запись потребности в регистре ФРВЗН
		/// </summary>
		public static readonly StepString sipFrvznRecordNeed = new StepString(pFrvznRecordNeed);
		/// <summary>
		///  Форма выпуска ЛС
		/// </summary>
		public static readonly StepString sipDrugFormId = new StepString(pDrugFormId);
		/// <summary>
		///  Дозировка ЛС
		/// </summary>
		public static readonly StepString sipDosageId = new StepString(pDosageId);
		/// <summary>
		///  Единица измерения
		/// </summary>
		public static readonly StepString sipMeasureId = new StepString(pMeasureId);
		#endregion
	}
}
