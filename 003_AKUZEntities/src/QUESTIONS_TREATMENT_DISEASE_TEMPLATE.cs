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
	/// <summary>Объект типа 'Вопросы для шаблона лечения заболевания'.</summary>
	[Serializable]
	public class QUESTIONS_TREATMENT_DISEASE_TEMPLATE : AKUZDataObject

	{
		#region Имена атрибутов и свойств		

		/// <summary>
		/// GUID записи. Первичный ключ
		/// </summary>
		public const string aQuestionsTreatmentDiseaseTemplateID = "QuestionsTreatmentDiseaseTemplateID";
		/// <summary>
		/// The StepString repeats the constant's text. Both are looked up by that same name, so
		/// renaming one without the other splits field access from path access.
		/// </summary>
		public static readonly StepString siaQuestionsTreatmentDiseaseTemplateID = new StepString("QuestionsTreatmentDiseaseTemplateID");

		/// <summary>
		/// Лечение заболевания. 
		/// </summary>
		public const string pTreatmentDisease = "TreatmentDisease";
		public static readonly StepString sipTreatmentDisease = new StepString("TreatmentDisease");

		/// <summary>
		/// Ограничения по шаблону лечения. 
		/// </summary>
		public const string pTreatmentDiseaseTemplateFactor = "TreatmentDiseaseTemplateFactor";
		public static readonly StepString sipTreatmentDiseaseTemplateFactor = new StepString("TreatmentDiseaseTemplateFactor");



		public const string ObjectDescription = "Вопросы для шаблона лечения заболевания";
		/// <summary>
		/// Must equal the name given to the public constructor and the name TREATMENT_DISEASE
		/// passes when it collects required attributes for this child type. The GetInstance methods
		/// ask for this name and cast the result to this class.
		/// </summary>
		public const string _Entity = "AKUZ.QUESTIONS_TREATMENT_DISEASE_TEMPLATE";
		#endregion
		
		#region Конструкторы
		/// <summary>	
		/// Пустой конструктор создает **Новый объект** с именем Вопросы для шаблона лечения заболевания.
		/// </summary>
		public QUESTIONS_TREATMENT_DISEASE_TEMPLATE() : base("AKUZ.QUESTIONS_TREATMENT_DISEASE_TEMPLATE")
		{
		}

		/// <summary>	
		/// Конструктор вызывается из потомков, когда нужно явно задать имя объекта
		/// </summary>
		protected QUESTIONS_TREATMENT_DISEASE_TEMPLATE(string DataName) : base(DataName)
		{
		}
	
		/// <summary>		
		/// Конструктор используется в GetObject
		/// </summary>
		protected QUESTIONS_TREATMENT_DISEASE_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)		
		{		
		}
	
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected QUESTIONS_TREATMENT_DISEASE_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion				

		#region Переопределяемые методы
		/// <summary>		
		/// Метод нужен, чтобы класс-предок мог породить по имени объекта экземпляр нужного класса
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class creates instances through this override. A subclass that does not
			// override it gets objects of this class back.
			return new QUESTIONS_TREATMENT_DISEASE_TEMPLATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes on DataName, so an object made this way keeps the entity name of the instance
			// that made it, subclass or not.
			return new QUESTIONS_TREATMENT_DISEASE_TEMPLATE(DataName);
		}
		#endregion


		#region Реализация свойств		
		public GuidField QuestionsTreatmentDiseaseTemplateID { get { return (GuidField)this.Fields[aQuestionsTreatmentDiseaseTemplateID]; } }
		/// <summary>Свойство для работы с полем TreatmentDisease</summary>
		public TREATMENT_DISEASE TreatmentDisease
		{
			// A null value in the field casts to null. A value of any other type throws
			// InvalidCastException.
			get { return (TREATMENT_DISEASE)this.Fields[pTreatmentDisease].Value; }
			set { this.Fields[pTreatmentDisease].Value = value; }
		}
		/// <summary>Свойство для работы с полем TreatmentDiseaseTemplateFactor</summary>
		public TREATMENT_DISEASE_TEMPLATE_FACTOR TreatmentDiseaseTemplateFactor
		{
			get { return (TREATMENT_DISEASE_TEMPLATE_FACTOR)this.Fields[pTreatmentDiseaseTemplateFactor].Value; }
			set { this.Fields[pTreatmentDiseaseTemplateFactor].Value = value; }
		}
		#endregion

		/// <summary>
		/// With no apartment the object comes from BaseObject, otherwise from the given apartment.
		/// GetInstance() with no arguments binds here and asks for a new object.
		/// </summary>
		public static QUESTIONS_TREATMENT_DISEASE_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (QUESTIONS_TREATMENT_DISEASE_TEMPLATE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (QUESTIONS_TREATMENT_DISEASE_TEMPLATE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A plain bool argument binds to the overload above, so a key of type bool must be passed
		/// typed as object.
		/// </summary>
		public static QUESTIONS_TREATMENT_DISEASE_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (QUESTIONS_TREATMENT_DISEASE_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (QUESTIONS_TREATMENT_DISEASE_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
