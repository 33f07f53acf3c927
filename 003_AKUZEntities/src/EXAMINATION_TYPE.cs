using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Справочник осмотров, которые могут быть назначены пациенту в зависимости от его категорий и причины обращения.
	/// </summary>
	/// <param name="ExaminationTypeID">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="Name">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="Code">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="DateBegin">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="DateEnd">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="AutofillQuestionnaire">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="SearchPreviousStageLexem">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="SelectionFilterLexem">
	/// Лексический корень для определения алгоритма фильтрации списка медосмотров при формировании направлений по видам медосмотра из вкладки "Все осмотры" маршрутного листа.
	/// </param>
	/// <param name="MKBCode">
	/// Кодировка диагноза 
	/// </param>
	/// <param name="Diagnosis">
	/// Текстовое название диагноза 
	/// </param>
	/// <param name="Lexem">
	/// Обозначение не предусмотрено. 
	/// </param>
	/// <param name="ExaminationType">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="RouteMapType">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="PreviousStageRouteMapType">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="Flags">
	/// Обозначение не предусмотрено. 
	/// </param>
	/// <param name="VisitPurpose">
	/// Описание не предусмотрено. 
	/// </param>
	/// <param name="BundleMedicalExaminations">
	/// Подобъект описывает связь между связкой медосмотров и общим списком медосмотров.
	/// </param>
	/// <param name="RequiredDocsForExaminations">
	/// Описывает связку медицинского осмотра с необходимыми для него документами, как обязательная проверка.
	/// </param>
	/// <param name="ExaminationDiseases">
	/// Справочник заболеваний, по которым назначены осмотры узким специалистом.
	/// </param>
	/// <param name="ExaminationAttributes">
	/// Описание не предусмотрено
	/// </param>
	/// <param name="ExaminationTypeRoutes">
	/// Описание не предусмотрено
	/// </param>
	[Serializable]
	public class EXAMINATION_TYPE : AKUZDataObject
	{				
		/// <summary>
		/// Имя параметра "ExaminationTypeID".
		/// </summary>
		public const string aExaminationTypeID = "ExaminationTypeID";
		/// <summary>
		/// Имя параметра "Name".
		/// </summary>
		public const string aName = "Name";
		/// <summary>
		/// Имя параметра "Code".
		/// </summary>
		public const string aCode = "Code";
		/// <summary>
		/// Имя параметра "DateBegin".
		/// </summary>
		public const string aDateBegin = "DateBegin";
		/// <summary>
		/// Имя параметра "DateEnd".
		/// </summary>
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// Имя параметра "AutofillQuestionnaire".
		/// </summary>
		public const string aAutofillQuestionnaire = "AutofillQuestionnaire";
		/// <summary>
		/// Имя параметра "SearchPreviousStageLexem".
		/// </summary>
		public const string aSearchPreviousStageLexem = "SearchPreviousStageLexem";
		/// <summary>
		/// Имя параметра "SelectionFilterLexem".
		/// </summary>
		public const string aSelectionFilterLexem = "SelectionFilterLexem";
		/// <summary>
		/// Имя параметра "MKBCode".
		/// </summary>
		public const string aMKBCode = "MKBCode";
		/// <summary>
		/// Имя параметра "Diagnosis".
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Имя параметра "Lexem".
		/// </summary>
		public const string aLexem = "Lexem";
		/// <summary>
		/// Имя параметра "ExaminationType".
		/// </summary>
		public const string chExaminationType = "ExaminationType";
		/// <summary>
		/// Имя параметра "RouteMapType".
		/// </summary>
		public const string chRouteMapType = "RouteMapType";
		/// <summary>
		/// Имя параметра "PreviousStageRouteMapType".
		/// </summary>
		public const string chPreviousStageRouteMapType = "PreviousStageRouteMapType";
		/// <summary>
		/// Имя параметра "Flags".
		/// </summary>
		public const string chFlags = "Flags";
		/// <summary>
		/// Имя параметра "VisitPurpose".
		/// </summary>
		public const string pVisitPurpose = "VisitPurpose";
		/// <summary>
		/// Имя составной части "BundleMedicalExaminations".
		/// </summary>
		public const string cBundleMedicalExaminations = "BundleMedicalExaminations";
		/// <summary>
		/// Имя составной части "RequiredDocsForExaminations".
		/// </summary>
		public const string cRequiredDocsForExaminations = "RequiredDocsForExaminations";
		/// <summary>
		/// Имя составной части "ExaminationDiseases".
		/// </summary>
		public const string cExaminationDiseases = "ExaminationDiseases";
		/// <summary>
		/// Имя составной части "ExaminationAttributes".
		/// </summary>
		public const string cExaminationAttributes = "ExaminationAttributes";
		/// <summary>
		/// Имя составной части "ExaminationTypeRoutes".
		/// </summary>
		public const string cExaminationTypeRoutes = "ExaminationTypeRoutes";
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Справочник медицинских осмотров";
		/// <summary>
		/// Имя объекта в системе.
		/// </summary>
		public const string _Entity = "AKUZ.EXAMINATION_TYPE";
		#region Конструктор (Constructor)
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public EXAMINATION_TYPE() : base("AKUZ.EXAMINATION_TYPE")
		{
		}
		#endregion

		#region Конструктор (Constructor) protected
		#pragma warning disable 1591
		/// <summary>
		/// Used by KernelGetObject() to make a blank object under the current data name.
		/// </summary>
		protected EXAMINATION_TYPE(string DataName) : 
				base(DataName)
		{
		}
		#pragma warning restore 1591
		#endregion

		#region IObjectDescription/apartment/pkValue
		#pragma warning disable 1591
		/// <summary>
		/// Binds to an existing record by description, apartment and primary key.
		/// </summary>
		protected EXAMINATION_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		#pragma warning restore 1591
		#endregion
				
		#region Метод, вызываемый рефлексией
		#pragma warning disable 1591
		/// <summary>
		/// Deserialization constructor, looked up by signature at run time. It must stay while the
		/// class is [Serializable].
		/// </summary>
		protected EXAMINATION_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}
		#pragma warning restore 1591
		#endregion


		#region Член KernelGetObject
		#pragma warning disable 1591
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must construct EXAMINATION_TYPE itself, because GetInstance casts the result to this
			// type.
			return new EXAMINATION_TYPE(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName and not _Entity, so the data name is carried over.
			return new EXAMINATION_TYPE(this.DataName); 
		}
		#pragma warning restore 1591
		#endregion

		#region Параметры атрибутов
		/// <summary>
		/// Доступ к параметру "ExaminationTypeID".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public GuidField ExaminationTypeID
		{
			get
			{
				return (GuidField) this.Fields[aExaminationTypeID];
			}
		}
		/// <summary>
		/// Доступ к параметру "Name".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField Name
		{
			get
			{
				return (StringField) this.Fields[aName];
			}
		}
		/// <summary>
		/// Доступ к параметру "Code".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField Code
		{
			get
			{
				return (StringField) this.Fields[aCode];
			}
		}
		/// <summary>
		/// Доступ к параметру "DateBegin".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public DateTimeField DateBegin
		{
			get
			{
				return (DateTimeField) this.Fields[aDateBegin];
			}
		}
		/// <summary>
		/// Доступ к параметру "DateEnd".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public DateTimeField DateEnd
		{
			get
			{
				return (DateTimeField) this.Fields[aDateEnd];
			}
		}
		/// <summary>
		/// Доступ к параметру "AutofillQuestionnaire".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public BoolField AutofillQuestionnaire
		{
			get
			{
				return (BoolField) this.Fields[aAutofillQuestionnaire];
			}
		}
		/// <summary>
		/// Доступ к параметру "SearchPreviousStageLexem".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField SearchPreviousStageLexem
		{
			get
			{
				// Becomes required once PreviousStageRouteMapType has a value (see
				// InternalValidate).
				return (StringField) this.Fields[aSearchPreviousStageLexem];
			}
		}
		/// <summary>
		/// Доступ к параметру "SelectionFilterLexem".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField SelectionFilterLexem
		{
			get
			{
				return (StringField) this.Fields[aSelectionFilterLexem];
			}
		}
		/// <summary>
		/// Доступ к параметру "MKBCode".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField MKBCode
		{
			get
			{
				return (StringField) this.Fields[aMKBCode];
			}
		}
		/// <summary>
		/// Доступ к параметру "Diagnosis".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField Diagnosis
		{
			get
			{
				return (StringField) this.Fields[aDiagnosis];
			}
		}
		/// <summary>
		/// Доступ к параметру "Lexem".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField Lexem
		{
			get
			{
				return (StringField) this.Fields[aLexem];
			}
		}
		/// <summary>
		/// Доступ к параметру "ExaminationType".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChoiceField ExaminationType
		{
			get
			{
				return (ChoiceField) this.Fields[chExaminationType];
			}
		}
		/// <summary>
		/// Доступ к параметру "RouteMapType".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChoiceField RouteMapType
		{
			get
			{
				return (ChoiceField) this.Fields[chRouteMapType];
			}
		}
		/// <summary>
		/// Доступ к параметру "PreviousStageRouteMapType".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChoiceField PreviousStageRouteMapType
		{
			get
			{
				// Holds one of the _PreviousStageRouteMapType codes. Setting it makes
				// SearchPreviousStageLexem required.
				return (ChoiceField) this.Fields[chPreviousStageRouteMapType];
			}
		}
		/// <summary>
		/// Доступ к параметру "Flags".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChoiceField Flags
		{
			get
			{
				// Initialize sets this to 0, which is not among the _Flags codes. Only _Flags._2,
				// use as a visit reason, is named.
				return (ChoiceField) this.Fields[chFlags];
			}
		}
		#endregion


		#region Параметры соломленных атрибутов
		/// <summary>
		/// Значение параметра "VisitPurpose".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>	
		public VISIT_PURPOSE VisitPurpose
		{
			get
			{
				// Returns the referenced VISIT_PURPOSE object, or null. Any other value type in
				// the field makes the cast throw.
				return (VISIT_PURPOSE) this.Fields[pVisitPurpose].Value;
			}
			set
			{
				this.Fields[pVisitPurpose].Value = value;
			}
		}
		#endregion


		#region Составные части
		/// <summary>
		/// Доступ к составной части "BundleMedicalExaminations".
		/// Коллекция составной части содержит объекты типа
		/// <see cref="BUNDLE_MEDEXAMINATION"/>.
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChildList BundleMedicalExaminations
		{
			get
			{
				// InternalValidate validates this child collection together with the object.
				return (ChildList) this.Fields[cBundleMedicalExaminations];
			}
		}
		/// <summary>
		/// Доступ к составной части "RequiredDocsForExaminations".
		/// Коллекция составной части содержит объекты типа
		/// <see cref="REQUIREDDOC_MEDEXAMINATION"/>.
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChildList RequiredDocsForExaminations
		{
			get
			{
				return (ChildList) this.Fields[cRequiredDocsForExaminations];
			}
		}
		/// <summary>
		/// Доступ к составной части "ExaminationDiseases".
		/// Коллекция составной части содержит объекты типа
		/// <see cref="EXAMINATIONTYPE_MKB"/>.
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChildList ExaminationDiseases
		{
			get
			{
				return (ChildList) this.Fields[cExaminationDiseases];
			}
		}
		/// <summary>
		/// Доступ к составной части "ExaminationAttributes".
		/// Коллекция составной части содержит объекты типа
		/// <see cref="EXAMINATION_TYPE_ART"/>.
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChildList ExaminationAttributes
		{
			get
			{
				return (ChildList) this.Fields[cExaminationAttributes];
			}
		}
		/// <summary>
		/// Доступ к составной части "ExaminationTypeRoutes".
		/// Коллекция составной части содержит объекты типа
		/// <see cref="EXAMINATIONTYPE_ROUTEMAPTYPE_UCL"/>.
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChildList ExaminationTypeRoutes
		{
			get
			{
				return (ChildList) this.Fields[cExaminationTypeRoutes];
			}
		}
		#endregion


		#region Статические методы (Static Methods)
		#pragma warning disable 1591
		/// <summary>
		/// Each path string must equal its field-name constant above. These paths also serve as
		/// error keys, for example siaSearchPreviousStageLexem in InternalValidate.
		/// </summary>
		public static readonly StepString siaExaminationTypeID = new StepString("ExaminationTypeID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString siaAutofillQuestionnaire = new StepString("AutofillQuestionnaire");
		public static readonly StepString siaSearchPreviousStageLexem = new StepString("SearchPreviousStageLexem");
		public static readonly StepString siaSelectionFilterLexem = new StepString("SelectionFilterLexem");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString siaLexem = new StepString("Lexem");
		public static readonly StepString sichExaminationType = new StepString("ExaminationType");
		public static readonly StepString sichRouteMapType = new StepString("RouteMapType");
		public static readonly StepString sichPreviousStageRouteMapType = new StepString("PreviousStageRouteMapType");
		public static readonly StepString sichFlags = new StepString("Flags");
		public static readonly StepString sipVisitPurpose = new StepString("VisitPurpose");
		public static readonly StepString sicBundleMedicalExaminations = new StepString("BundleMedicalExaminations");
		public static readonly StepString sicRequiredDocsForExaminations = new StepString("RequiredDocsForExaminations");
		public static readonly StepString sicExaminationDiseases = new StepString("ExaminationDiseases");
		public static readonly StepString sicExaminationAttributes = new StepString("ExaminationAttributes");
		public static readonly StepString sicExaminationTypeRoutes = new StepString("ExaminationTypeRoutes");
		/// <summary>
		/// These are stored codes, so renumbering them changes the meaning of existing records.
		/// Names are given in the trailing comments.
		/// </summary>
		public static class _ExaminationType
		{
			public const int _0 = 0; // Освидетельствование на алкоголь
			public const int _1 = 1; // Общий медосмотр
			public const int _2 = 2; // Осмотр узкими специалистами по жалобам
			public const int _3 = 3; // Коррекция ошибок
			public const int _4 = 4; // Осмотр узкими специалистами без жалоб
			public const int _5 = 5; // Гинеколог (при наличии женщин 18-49 лет)
			public const int _6 = 6; // Послетестовое консультирование по ВИЧ
			public const int _7 = 7; // Программа диспансерного наблюдения. I этап (сердечно-сосудистые заболевания)
			public const int _8 = 8; // Комиссия по медикаментозному подавлению половой функции
			public const int _9 = 9; // Вынесения заключения для последующего медосмотра
			public const int _10 = 10; // Тифлопсихолог
			public const int _11 = 11; // Психиатр-нарколог
			public const int _12 = 12; // Психиатр освидетельствование
		}
		/// <summary>
		/// Only code 2 is named. The Initialize default of 0 lies outside this list.
		/// </summary>
		public static class _Flags
		{
			public const int _2 = 2; // В качестве причины обращения.
		}
		/// <summary>
		/// This is a subset of _RouteMapType with the same numbers. For example, 1240 means ПДО in
		/// both lists, so a previous stage refers to an ordinary route map type.
		/// </summary>
		public static class _PreviousStageRouteMapType
		{
			public const int _1240 = 1240; // ПДО
			public const int _59428 = 59428; // МО
		}
		/// <summary>
		/// The codes are sparse, such as 980, 1003 and 60000, so they cannot be used as array
		/// indexes or counted as a range.
		/// </summary>
		public static class _RouteMapType
		{
			public const int _980 = 980; // Справка о проведенных мероприятиях
			public const int _1003 = 1003; // МО заверш.
			public const int _1240 = 1240; // ПДО
			public const int _1241 = 1241; // Диспансеризация взрослого населения
			public const int _59428 = 59428; // МО
			public const int _60000 = 60000; // ЕМО ЗДОРОВЫЙ РЕБЕНОК 0-17 ЛЕТ
			public const int _60001 = 60001; // ЕМО Взрослый
		}
		#pragma warning restore 1591
				
		/// <summary>
		/// Создает экземпляр объекта "Справочник медицинских осмотров".
		/// </summary>
		/// <param name="isNew">
		/// Если <c>true</c>, то создается новый объект;
		/// в противном случае создается ссылка на существующий объект [по умолчанию <c>true</c>].
		/// </param>
		/// <param name="apartment">
		/// Ссылка на экземпляр класса <c>Apartment</c>.
		/// Если <c>null</c>, то создается глобальный экземпляр, в противном случае
		/// определяется экземпляр приложения [по умолчанию <c>null</c>].
		/// </param>
		/// <returns>
		/// Созданный или связанный объект <c>EXAMINATION_TYPE</c>.
		/// </returns>
		public static EXAMINATION_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment creates the object globally; otherwise it is created in the given
			// apartment. The cast throws if _Entity yields another type.
			if (apartment == null)
				return (EXAMINATION_TYPE) BaseObject.GetInstance(_Entity, isNew);
			else
				return (EXAMINATION_TYPE) apartment.GetInstance(_Entity, isNew);
		}
		
		
		/// <summary>
		/// Создает ссылку экземпляра объекта "Справочник медицинских осмотров" по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">
		/// Значение первичного ключа.
		/// </param>
		/// <param name="apartment">
		/// Ссылка на экземпляр класса <c>Apartment</c>.
		/// Если <c>null</c>, то создается глобальный экземпляр, в противном случае
		/// определяется экземпляр приложения [по умолчанию <c>null</c>].
		/// </param>
		/// <returns>
		/// Cвязанный объект <c>EXAMINATION_TYPE</c>.
		/// </returns>
		public static EXAMINATION_TYPE GetInstance(
				object primaryKey, Apartment apartment = null)
		{
			// Key lookup with the same apartment rule and cast as the overload above.
			if (apartment == null)
				return (EXAMINATION_TYPE) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EXAMINATION_TYPE) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		protected override void Initialize()
		{
			// Base initialisation runs first, so the defaults below override anything it set on
			// these fields.
			base.Initialize();

			// Gives Flags a non-null starting value of 0, which means none of the listed flags is
			// set.
			Flags.Value = 0;
			// Starts the questionnaire autofill switched off, so the field is never null on a new
			// record.
			AutofillQuestionnaire.Value = false;
		}

		/// <summary>
		/// Контроль соблюдения бизнес правил.
		/// </summary>
		/// <param name="context">Контекст контроля.</param>
		/// <returns>Коллекция объектов <c>ValidateError</c>.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base rules run first. Errors from this class are added to the same collection, so
			// the caller receives both sets together.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Validates the BundleMedicalExaminations child objects and adds their errors to the
			// same collection.
			this.Validate(context, sicBundleMedicalExaminations, errors);

			// A previous-stage route map needs a lexem for finding that stage. For example,
			// PreviousStageRouteMapType = 1240 with no lexem fails, both fields unset passes, and
			// a lexem without a route map type also passes.
			if (!PreviousStageRouteMapType.IsNull && SearchPreviousStageLexem.IsNull)
				errors[this, siaSearchPreviousStageLexem] = 
						"Обязательна при выборе типа маршрутной карты предыдущего этапа.";

			// Returns every error collected. An empty collection means the object passed.
			return errors;
		}

	}

}
