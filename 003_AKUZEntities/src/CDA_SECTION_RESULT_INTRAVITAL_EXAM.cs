using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Results of a pathology study on a living patient. Saving requires the Post link, at least
	/// one diagnosis code and at least one image, while localisations are optional. The dates, the
	/// description, the scalar codes and the study-section link are not checked here.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESULT_INTRAVITAL_EXAM : AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// Идентификатор секции результатов прижизненного патолого-анатомического исследования
		/// </summary>
		public const string aCdaSectionResultIntravitalExamID = "CdaSectionResultIntravitalExamID";
		/// <summary>
		/// Дата взятия материала
		/// </summary>
		public const string aDateStudy       = "DateStudy";
		/// <summary>
		/// Описание микропрепарата
		/// </summary>
		public const string aMicroscopicDescription = "MicroscopicDescription";
		/// <summary>
		/// Дата установления диагноза
		/// </summary>
		public const string aDateOnko        = "DateOnko";
		/// <summary>
		/// Морфологическое заключение (код)
		/// </summary>
		public const string aMorphologicalConclusionEncoding = "MorphologicalConclusionEncoding";
		/// <summary>
		/// Категория ухода
		/// </summary>
		public const string aHealthCareCoding = "HealthCareCoding";
		#endregion
		
		#region Локальные имена указателей
		/// <summary>
		/// CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST
		/// </summary>
		public const string pCdaSectionImportantDiagnosisLabTest    = "CdaSectionImportantDiagnosisLabTest";
		/// <summary>
		/// POST
		/// </summary>
		public const string pPost            = "Post";
		#endregion
		#region Локальные имена коллекций
		/// <summary>
		/// CDA_DIAGNOSIS_CODING
		/// </summary>
		public const string cCdaDiagnosisCodings = "CdaDiagnosisCodings";
		/// <summary>
		/// CDA_CODING_IDENTIFIED_PATH
		/// </summary>
		public const string cCdaCodingIdentifiedPaths = "CdaCodingIdentifiedPaths";
		/// <summary>
		/// CDA_LINK2
		/// </summary>
		public const string cCdaLink2s       = "CdaLink2s";
		#endregion
		
		#region Имена объекта и его описание
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Результаты прижизненного патолого-анатомического исследования";
		/// <summary>
		/// Имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RESULT_INTRAVITAL_EXAM";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Uses this class's _Entity. The new constant hides the base one for references typed as
		/// this class.
		/// </summary>
		public CDA_SECTION_RESULT_INTRAVITAL_EXAM() : base(_Entity) { }
		
		/// <summary>
		/// Конструктор-наследник
		/// </summary>
		/// <param name="DataName">Имя объекта (таблицы)</param>
		protected CDA_SECTION_RESULT_INTRAVITAL_EXAM(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для существующего объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_RESULT_INTRAVITAL_EXAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		protected CDA_SECTION_RESULT_INTRAVITAL_EXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Получить объект с заданными параметрами описания, квартиры и значения первичного ключа
		/// </summary>
		/// <param name="od">Описание</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Возвращает объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESULT_INTRAVITAL_EXAM(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получить новый объект текущего класса
		/// </summary>
		/// <returns>Возвращает экземпляр объекта</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// This always creates this exact class with the current DataName. A subclass must
			// override it to keep its own type.
			return new CDA_SECTION_RESULT_INTRAVITAL_EXAM(DataName);
		}
		#endregion
		
		#region Поля локальные
		/// <summary>
		/// Идентификатор секции результатов прижизненного патолого-анатомического исследования
		/// </summary>
		public GuidField CdaSectionResultIntravitalExamID
		{
			get { return (GuidField)this.Fields[aCdaSectionResultIntravitalExamID]; }
		}
		/// <summary>
		/// Дата взятия материала
		/// </summary>
		public DateTimeField DateStudy
		{
			// DateStudy and DateOnko are separate fields. This class enforces no order or range
			// between them.
			get { return (DateTimeField)this.Fields[aDateStudy]; }
		}
		/// <summary>
		/// Описание микропрепарата
		/// </summary>
		public StringField MicroscopicDescription
		{
			get { return (StringField)this.Fields[aMicroscopicDescription]; }
		}
		/// <summary>
		/// Дата установления диагноза
		/// </summary>
		public DateTimeField DateOnko
		{
			get { return (DateTimeField)this.Fields[aDateOnko]; }
		}
		/// <summary>
		/// Морфологическое заключение (код)
		/// </summary>
		public StringField MorphologicalConclusionEncoding
		{
			get { return (StringField)this.Fields[aMorphologicalConclusionEncoding]; }
		}
		/// <summary>
		/// Категория ухода
		/// </summary>
		public IntField HealthCareCoding
		{
			// The cast throws InvalidCastException if the attribute is not defined as an IntField.
			get { return (IntField)this.Fields[aHealthCareCoding]; }
		}
		
		/// <summary>
		/// Секция проведённого исследования
		/// </summary>
		public CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST CdaSectionImportantDiagnosisLabTest
		{
			// A null Value reads back as null. Neither this link nor its contents are validated by
			// this class.
			get { return (CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)this.Fields[pCdaSectionImportantDiagnosisLabTest].Value; }
			set { this.Fields[pCdaSectionImportantDiagnosisLabTest].Value = value; }
		}
		/// <summary>
		/// Перечень документов по стандарту
		/// </summary>
		public POST Post
		{
			// An unset link casts to null, which is the value the Post == null check in
			// InternalValidate tests for.
			get { return (POST)this.Fields[pPost].Value; }
			set { this.Fields[pPost].Value = value; }
		}

		/// <summary>
		/// КОД диагноза
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaDiagnosisCodings
		{
			get { return (ChildList)this.Fields[cCdaDiagnosisCodings]; }
		}
		/// <summary>
		/// Локализация патологического процесса
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaCodingIdentifiedPaths
		{
			get { return (ChildList)this.Fields[cCdaCodingIdentifiedPaths]; }
		}
		/// <summary>
		/// Изображения
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaLink2s
		{
			get { return (ChildList)this.Fields[cCdaLink2s]; }
		}
		#endregion
		
		#region Методы
		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="isNew">Создается новый объект. В приложении не используется</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESULT_INTRAVITAL_EXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the shared BaseObject factory, otherwise the given apartment.
			// A bool literal binds to this overload rather than the primary-key one.
			if (apartment == null)
				return (CDA_SECTION_RESULT_INTRAVITAL_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_RESULT_INTRAVITAL_EXAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESULT_INTRAVITAL_EXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A boolean primary key must be cast to object to reach this overload. The result cast
			// fails if the factory returns another type.
			if (apartment == null)
				return (CDA_SECTION_RESULT_INTRAVITAL_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_RESULT_INTRAVITAL_EXAM)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Получить необходимые для работы объекта колонки
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Возвращает коллекцию описаний колонок (путей)</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if(context is PriteTra.ValidationContext)
			{
				// Only validation requests the Post pointer and the attributes of the three child
				// collections. CdaSectionImportantDiagnosisLabTest is neither requested nor
				// checked.
				result.Add(sipPost);
				result.GetCollection(sicCdaDiagnosisCodings).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_DIAGNOSIS_CODING", context));
				result.GetCollection(sicCdaCodingIdentifiedPaths).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_CODING_IDENTIFIED_PATH", context));
				result.GetCollection(sicCdaLink2s).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_LINK2", context));
			}
			return result;
		}
		
		/// <summary>
		/// Внутренняя процедура проверки объекта. Описание см. в базовом классе.
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Возвращает список сообщений об ошибках</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			// Every check below is independent and writes to its own key, so all failures are
			// reported together. For example, Post null with no codes and no images gives three
			// errors.
			if (this.Post == null)
			{
				result[this, sipPost] = "Обязательное поле";
			}
			// At least one diagnosis code is required. When codes are present, the collection is
			// validated through this.Validate into the same result, so child errors add to this
			// section's errors.
			if (this.CdaDiagnosisCodings.Count > 0)
				this.Validate(context, sicCdaDiagnosisCodings, result);
			else
				result[this, sicCdaDiagnosisCodings] = "Обязательное поле";
			
			// Localisations are optional. An empty list gives no error, and entries that are
			// present are still validated.
			if (this.CdaCodingIdentifiedPaths.Count > 0)
				this.Validate(context, sicCdaCodingIdentifiedPaths, result);
			
			// Images follow the same rule as diagnosis codes, so an empty list is an error.
			if (this.CdaLink2s.Count > 0)
				this.Validate(context, sicCdaLink2s, result);
			else
				result[this, sicCdaLink2s] = "Обязательное поле";
			
			return result;
		}
		#endregion

		#region Стандартные имена
		/// <summary>
		/// Имя атрибута Идентификатор секции результатов прижизненного патолого-анатомического исследования
		/// </summary>
		public static readonly StepString  siaCdaSectionResultIntravitalExamID = new StepString(aCdaSectionResultIntravitalExamID);
		/// <summary>
		/// Имя атрибута Дата взятия материала
		/// </summary>
		public static readonly StepString  siaDateStudy = new StepString(aDateStudy);
		/// <summary>
		/// Имя атрибута Описание микропрепарата
		/// </summary>
		public static readonly StepString  siaMicroscopicDescription = new StepString(aMicroscopicDescription);
		/// <summary>
		/// Имя атрибута Дата установления диагноза
		/// </summary>
		public static readonly StepString  siaDateOnko = new StepString(aDateOnko);
		/// <summary>
		/// Имя атрибута Морфологическое заключение (код)
		/// </summary>
		public static readonly StepString  siaMorphologicalConclusionEncoding = new StepString(aMorphologicalConclusionEncoding);
		/// <summary>
		/// Имя атрибута Категория ухода
		/// </summary>
		public static readonly StepString  siaHealthCareCoding = new StepString(aHealthCareCoding);
		/// <summary>
		/// Имя указателя CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST
		/// </summary>
		public static readonly StepString  sipCdaSectionImportantDiagnosisLabTest = new StepString(pCdaSectionImportantDiagnosisLabTest);
		/// <summary>
		/// Имя указателя POST
		/// </summary>
		public static readonly StepString  sipPost = new StepString(pPost);
		/// <summary>
		/// Имя коллекции CDA_DIAGNOSIS_CODING
		/// </summary>
		public static readonly StepString  sicCdaDiagnosisCodings = new StepString(cCdaDiagnosisCodings);
		/// <summary>
		/// Имя коллекции CDA_CODING_IDENTIFIED_PATH
		/// </summary>
		public static readonly StepString  sicCdaCodingIdentifiedPaths = new StepString(cCdaCodingIdentifiedPaths);
		/// <summary>
		/// Имя коллекции CDA_LINK2
		/// </summary>
		public static readonly StepString  sicCdaLink2s = new StepString(cCdaLink2s);
		#endregion
	}
}
