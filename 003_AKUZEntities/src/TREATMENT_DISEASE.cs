using System;
using VCLib.Entities;
using EHR.Entities;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Объект типа 'Лечение заболевания'.</summary>
	[Serializable]
	public class TREATMENT_DISEASE : AKUZDataObject

	{
		#region Имена атрибутов и свойств		

		/// <summary>
		/// GUID записи. Первичный ключ
		/// </summary>
		public const string aTreatmentDiseaseID = "TreatmentDiseaseID";
		public static readonly StepString siaTreatmentDiseaseID = new StepString("TreatmentDiseaseID");

		public const string aName = "Name";
		public static readonly StepString siaName = new StepString("Name");



		public const string aReturn = "Return";
		/// <summary>
		/// Return has no reference target and is set to false in Initialize. Load also marks it as
		/// read.
		/// </summary>
		public static readonly StepString siaReturn = new StepString("Return");
		/// <summary>
		/// Осмотр врача. 
		/// </summary>
		public const string pMedicalExamination = "MedicalExamination";
		public static readonly StepString sipMedicalExamination = new StepString("MedicalExamination");

		/// <summary>
		/// Шаблон лечения заболевания. 
		/// </summary>
		public const string pTreatmentDiseaseTemplate = "TreatmentDiseaseTemplate";
		public static readonly StepString sipTreatmentDiseaseTemplate = new StepString("TreatmentDiseaseTemplate");
		/// <summary>
		/// Вложенный дочерний объект 'Вопросы для шаблона лечения заболевания'. 
		/// </summary>
		public const string cQuestionsTreatmentDiseaseTemplates = "QuestionsTreatmentDiseaseTemplates";
		public static readonly StepString sicQuestionsTreatmentDiseaseTemplates = new StepString("QuestionsTreatmentDiseaseTemplates");
		/// <summary>
		/// Вложенный дочерний объект 'Лечение заболевания'. 
		/// </summary>
		public const string cTreatmentDiseaseLinkMedicaments = "TreatmentDiseaseLinkMedicaments";
		/// <summary>
		/// This child list is not included in GetRequiredAttributes or InternalValidate below. Only
		/// the question templates and the question parameters take part in validation here.
		/// </summary>
		public static readonly StepString sicTreatmentDiseaseLinkMedicaments = new StepString("TreatmentDiseaseLinkMedicaments");
		/// <summary>
		/// Вложенный дочерний объект 'Параметры вопросов'. 
		/// </summary>
		public const string cTreatmentDiseasesQuestionsParametrss = "TreatmentDiseasesQuestionsParametrss";
		public static readonly StepString sicTreatmentDiseasesQuestionsParametrss = new StepString("TreatmentDiseasesQuestionsParametrss");

		public const string ObjectDescription = "Лечение заболевания";
		/// <summary>
		/// The base constructor gets the same string. Child entity names used in
		/// GetRequiredAttributes must equal the _Entity of those classes.
		/// </summary>
		public const string _Entity = "AKUZ.TREATMENT_DISEASE";
		#endregion
		
		#region Конструкторы
		/// <summary>	
		/// Пустой конструктор создает **Новый объект** с именем Лечение заболевания.
		/// </summary>
		public TREATMENT_DISEASE() : base("AKUZ.TREATMENT_DISEASE")
		{
		}

		/// <summary>	
		/// Конструктор вызывается из потомков, когда нужно явно задать имя объекта
		/// </summary>
		protected TREATMENT_DISEASE(string DataName) : base(DataName)
		{
		}
	
		/// <summary>		
		/// Конструктор используется в GetObject
		/// </summary>
		protected TREATMENT_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)		
		{		
		}
	
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected TREATMENT_DISEASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion				

		#region Переопределяемые методы
		/// <summary>		
		/// Метод нужен, чтобы класс-предок мог породить по имени объекта экземпляр нужного класса
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TREATMENT_DISEASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_DISEASE(DataName);
		}
		#endregion


		#region Реализация свойств		
		public GuidField TreatmentDiseaseID { get { return (GuidField)this.Fields[aTreatmentDiseaseID]; } }
		public StringField Name { get { return (StringField)this.Fields[aName]; } }
		/// <summary>
		/// A bool attribute reached through its wrapper. Read and write Return.Value.
		/// </summary>
		public BoolField Return { get { return (BoolField)this.Fields[aReturn]; } }
		/// <summary>Свойство для работы с полем MedicalExamination</summary>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			get { return (MEDICAL_EXAMINATION)this.Fields[pMedicalExamination].Value; }
			set { this.Fields[pMedicalExamination].Value = value; }
		}
		/// <summary>Свойство для работы с полем TreatmentDiseaseTemplate</summary>
		public TREATMENT_DISEASE_TEMPLATE TreatmentDiseaseTemplate
		{
			get { return (TREATMENT_DISEASE_TEMPLATE)this.Fields[pTreatmentDiseaseTemplate].Value; }
			set { this.Fields[pTreatmentDiseaseTemplate].Value = value; }
		}
		/// <summary>Свойство для работы с дочерним полем QuestionsTreatmentDiseaseTemplates</summary>
		public ChildList QuestionsTreatmentDiseaseTemplates
		{
			// The list is the field itself. Children are added or removed through it, since there
			// is no setter.
			get { return (ChildList)this.Fields[cQuestionsTreatmentDiseaseTemplates]; }
		}
		/// <summary>Свойство для работы с дочерним полем TreatmentDiseaseLinkMedicaments</summary>
		public ChildList TreatmentDiseaseLinkMedicaments
		{
			get { return (ChildList)this.Fields[cTreatmentDiseaseLinkMedicaments]; }
		}
		/// <summary>Свойство для работы с дочерним полем TreatmentDiseasesQuestionsParametrss</summary>
		public ChildList TreatmentDiseasesQuestionsParametrss
		{
			get { return (ChildList)this.Fields[cTreatmentDiseasesQuestionsParametrss]; }
		}

		#endregion

		public static TREATMENT_DISEASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (TREATMENT_DISEASE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (TREATMENT_DISEASE)apartment.GetInstance(_Entity, isNew);
		}

		public static TREATMENT_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (TREATMENT_DISEASE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TREATMENT_DISEASE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Инициализация объекта при создании
		/// </summary>
		protected override void Initialize()
		{
			// base.Initialize runs first, so the default set on the next line is the value in
			// place once initialization returns.
			base.Initialize();
			// New objects start with Return false, not unset.
			this.Return.Value = false;
		}

		/// <summary>
		/// Определение списка динамически обязательных атрибутов
		/// </summary>
		/// <remarks>
		/// Этот метод вызывается ядром, когда возникает необходимость определить список атрибутов, которые должны быть прочитаны из БД в зависимости от контекста вызова.
		/// Значения атрибутов в контексте перекрывают атрибуты в их определениях, заданных при описании объекта через CASE.
		/// </remarks>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base paths and only adds to them. Outside a validation context the
			// result is exactly what the base returns.
			var paths = base.GetRequiredAttributes(context);

			// Если контекст - валидация, контролируем все обязательно заполняемые дочерние объекты
			if (context is ValidationContext)		
			{
				// The entity name string must equal QUESTIONS_TREATMENT_DISEASE_TEMPLATE._Entity,
				// or attributes of the wrong type are requested for this child path.
				paths.GetCollection(new Path(sicQuestionsTreatmentDiseaseTemplates))
					.Add(GetRequiredAttributes("AKUZ.QUESTIONS_TREATMENT_DISEASE_TEMPLATE", context));
				// Any child list validated in InternalValidate must also be listed here, so its
				// required attributes are read before it is checked.
				paths.GetCollection(new Path(sicTreatmentDiseasesQuestionsParametrss))
					.Add(GetRequiredAttributes("AKUZ.TREATMENT_DISEASES_QUESTIONS_PARAMETRS", context));
			}

			return paths;
		}


		/// <summary>
		/// Внутренний метод, выполняющий валидацию объекта
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first. Child errors are appended to this same collection, so
			// callers get one combined list.
			ValidateErrorsCollection result = base.InternalValidate(context);

			// Валидируем зависимые объекты. Дочерние объекты и ролевые ссылки валидируются через дефолтный валидатор, запущенный в конструкторе объекта.
			base.Validate(context, sicQuestionsTreatmentDiseaseTemplates, result);
			// Each call adds to result in place. The order of these calls sets the order of the
			// reported errors.
			base.Validate(context, sicTreatmentDiseasesQuestionsParametrss, result);

			return result;
		}

		protected override void Load()
		{
			base.Load();
			// Runs after base.Load and flags Return as read, so the flag set here is the last
			// state set on that field during loading.
			this.Fields[siaReturn].WasReaded = true;
		}
	}
}
