using System;
using VCLib.Entities;
using EHR.Entities;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Объект типа 'Параметры вопросов'.</summary>
	[Serializable]
	public class TREATMENT_DISEASES_QUESTIONS_PARAMETRS : AKUZDataObject

	{
		#region Имена атрибутов и свойств		

		/// <summary>
		/// GUID записи. Первичный ключ
		/// </summary>
		public const string aTreatmentDiseasesQuestionsParametrsID = "TreatmentDiseasesQuestionsParametrsID";
		/// <summary>
		/// The constant and the StepString must keep the same text, since the field is found by
		/// that name.
		/// </summary>
		public static readonly StepString siaTreatmentDiseasesQuestionsParametrsID = new StepString("TreatmentDiseasesQuestionsParametrsID");



		/// <summary>
		/// Значение
		/// </summary>
		public const string aVal = "Val";
		/// <summary>
		/// Val is a decimal attribute. It is read and written through the DecimalField returned by
		/// the Val property, not through a setter here.
		/// </summary>
		public static readonly StepString siaVal = new StepString("Val");
		/// <summary>
		/// Параметры. 
		/// </summary>
		public const string pParametrs = "Parametrs";
		public static readonly StepString sipParametrs = new StepString("Parametrs");

		/// <summary>
		/// Лечение заболевания. 
		/// </summary>
		public const string pTreatmentDisease = "TreatmentDisease";
		/// <summary>
		/// TREATMENT_DISEASE keeps objects of this type in its TreatmentDiseasesQuestionsParametrss
		/// child list and validates them through it.
		/// </summary>
		public static readonly StepString sipTreatmentDisease = new StepString("TreatmentDisease");


		public const string ObjectDescription = "Параметры вопросов";
		/// <summary>
		/// Must equal both the constructor's name and the string TREATMENT_DISEASE passes when it
		/// collects required attributes for this child type.
		/// </summary>
		public const string _Entity = "AKUZ.TREATMENT_DISEASES_QUESTIONS_PARAMETRS";
		#endregion
		
		#region Конструкторы
		/// <summary>	
		/// Пустой конструктор создает **Новый объект** с именем Параметры вопросов.
		/// </summary>
		public TREATMENT_DISEASES_QUESTIONS_PARAMETRS() : base("AKUZ.TREATMENT_DISEASES_QUESTIONS_PARAMETRS")
		{
		}

		/// <summary>	
		/// Конструктор вызывается из потомков, когда нужно явно задать имя объекта
		/// </summary>
		protected TREATMENT_DISEASES_QUESTIONS_PARAMETRS(string DataName) : base(DataName)
		{
		}
	
		/// <summary>		
		/// Конструктор используется в GetObject
		/// </summary>
		protected TREATMENT_DISEASES_QUESTIONS_PARAMETRS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)		
		{		
		}
	
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected TREATMENT_DISEASES_QUESTIONS_PARAMETRS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion				

		#region Переопределяемые методы
		/// <summary>		
		/// Метод нужен, чтобы класс-предок мог породить по имени объекта экземпляр нужного класса
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TREATMENT_DISEASES_QUESTIONS_PARAMETRS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_DISEASES_QUESTIONS_PARAMETRS(DataName);
		}
		#endregion


		#region Реализация свойств		
		public GuidField TreatmentDiseasesQuestionsParametrsID { get { return (GuidField)this.Fields[aTreatmentDiseasesQuestionsParametrsID]; } }
		/// <summary>
		/// Returns the field wrapper. Use Val.Value for the number itself.
		/// </summary>
		public DecimalField Val { get { return (DecimalField)this.Fields[aVal]; } }
		/// <summary>Свойство для работы с полем Parametrs</summary>
		public PHARM.Entities.PARAMETRS Parametrs
		{
			// PARAMETRS is written with its full namespace because PHARM.Entities is not imported.
			get { return (PHARM.Entities.PARAMETRS)this.Fields[pParametrs].Value; }
			set { this.Fields[pParametrs].Value = value; }
		}
		/// <summary>Свойство для работы с полем TreatmentDisease</summary>
		public TREATMENT_DISEASE TreatmentDisease
		{
			get { return (TREATMENT_DISEASE)this.Fields[pTreatmentDisease].Value; }
			set { this.Fields[pTreatmentDisease].Value = value; }
		}

		#endregion

		/// <summary>
		/// BaseObject supplies the instance when no apartment is given. Otherwise the apartment
		/// does.
		/// </summary>
		public static TREATMENT_DISEASES_QUESTIONS_PARAMETRS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (TREATMENT_DISEASES_QUESTIONS_PARAMETRS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (TREATMENT_DISEASES_QUESTIONS_PARAMETRS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A key of type bool must be passed typed as object, or the call binds to the isNew
		/// overload.
		/// </summary>
		public static TREATMENT_DISEASES_QUESTIONS_PARAMETRS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (TREATMENT_DISEASES_QUESTIONS_PARAMETRS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TREATMENT_DISEASES_QUESTIONS_PARAMETRS)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
