using System;
using System.Linq;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// <b>Шаблон документа АЭМД</b>
	/// </summary>
	[Serializable]
	public class EMDR_TEMPLATE : FILE
	{
		/// <summary>
		/// <b>Синоним</b>
		/// </summary>
		public const string aLexem = "Lexem";
		/// <summary>
		/// <b>Синоним для создателя карты</b>
		/// </summary>
		public const string aPrefillLexemForCardNote = "PrefillLexemForCardNote";
		/// <summary>
		/// <b>Добавлять в док EMR при формировании АЭМД</b>
		/// </summary>
		public const string aAddToMedDoc = "AddToMedDoc";
		/// <summary>
		/// <b>Создавать автоматом</b>
		/// </summary>
		public const string aAutoCreating = "AutoCreating";
		/// <summary>
		/// <b>Лексема триггер</b>
		/// </summary>
		public const string aTriggerLexem = "TriggerLexem";
		/// <summary>
		/// <b>Создавать обязательно</b>
		/// </summary>
		public const string aRequiredCreating = "RequiredCreating";
		/// <summary>
		/// <b>Фильтр показа файла</b>
		/// </summary>
		public const string aShowFilter = "ShowFilter";
		/// <summary>
		/// <b>Контекст</b>
		/// </summary>
		public const string aContext = "Context";
		/// <summary>
		/// <b>Добавлять в список шаблонов МД</b>
		/// </summary>
		public const string aAddToMedDocumentTemplatesForm = "AddToMedDocumentTemplatesForm";
		/// <summary>
		/// <b>Способ обработки отчета</b>
		/// </summary>
		public const string chReportProcessingWay = "ReportProcessingWay";
		/// <summary>
		/// <b>Формат вывода</b>
		/// </summary>
		public const string chOutputFormat = "OutputFormat";
		/// <summary>
		/// <b>Тип документа АЭМД</b>
		/// </summary>
		public const string pEmdrDocType = "EmdrDocType";
		/// <summary>
		/// <b>Сущность для конвертации</b>
		/// </summary>
		public const string pConvertionFromEntity = "ConvertionFromEntity";
		/// <summary>
		/// <b>Формат файла отчета</b>
		/// </summary>
		public const string pReportFileFormat = "ReportFileFormat";
		/// <summary>
		/// <b>Шаблон для создания карты</b>
		/// </summary>
		public const string lCardNoteTemplate = "CardNoteTemplate";
		/// <summary>
		/// <b>Карты</b>
		/// </summary>
		public const string cCardNotes = "CardNotes";

		new public const string ObjectDescription = "Шаблон документа АЭМД";
		/// <summary>
		/// Stored entity name used by every factory and GetInstance call in this class.
		/// </summary>
		new public const string _Entity = "AKUZ.EMDR_TEMPLATE";
		/// <summary>
		/// Wildcard value of Context meaning the template applies in every context; ContextCheck
		/// also treats it as a match when it is only part of the value.
		/// </summary>
		private const string AllContexts = "*";
		
		/// <summary>
		/// <b>Конструктор по умолчанию</b>
		/// </summary>
		public EMDR_TEMPLATE() : base(_Entity) { } 
		/// <summary>
		/// <b>Конструктор для наследования</b>
		/// </summary>
		/// <param name="DataName">имя хранимой сущности</param>
		protected EMDR_TEMPLATE(string DataName) : base(DataName) { }
		/// <summary>
		/// <b>Конструктор EMDR_TEMPLATE</b>
		/// </summary>
		/// <param name="od">Описание таблицы данных</param>
		/// <param name="apartment">Контекст работы</param>
		/// <param name="pkValue">Значение первичного ключа сущности</param>
		protected EMDR_TEMPLATE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// <b>Конструктор EMDR_TEMPLATE</b>
		/// </summary>
		/// <param name="info">Объект сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected EMDR_TEMPLATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// <b>Реализация фабрики для получения экземпляра сущности</b>
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) { return new EMDR_TEMPLATE(od, apartment, pkValue); }
		/// <summary>
		/// <b>Реализация виртуального конструктора</b>
		/// </summary>
		protected override BaseObject KernelGetObject() { return new EMDR_TEMPLATE(this.DataName); }

		/// <summary>
		/// <b>Синоним</b>
		/// </summary>
		public StringField Lexem { get { return (StringField)this.Fields[aLexem]; } }
		/// <summary>
		/// <b>Синоним для создателя карты</b>
		/// </summary>
		public StringField PrefillLexemForCardNote { get { return (StringField)this.Fields[aPrefillLexemForCardNote]; } }
		/// <summary>
		/// <b>Добавлять в док EMR при формировании АЭМД</b>
		/// </summary>
		public BoolField AddToMedDoc { get { return (BoolField)this.Fields[aAddToMedDoc]; } }
		/// <summary>
		/// <b>Создавать автоматом</b>
		/// </summary>
		public BoolField AutoCreating { get { return (BoolField)this.Fields[aAutoCreating]; } }
		/// <summary>
		/// <b>Лексема триггер</b>
		/// </summary>
		public StringField TriggerLexem { get { return (StringField)this.Fields[aTriggerLexem]; } }
		/// <summary>
		/// <b>Создавать обязательно</b>
		/// </summary>
		public BoolField RequiredCreating { get { return (BoolField)this.Fields[aRequiredCreating]; } }
		/// <summary>
		/// <b>Фильтр показа файла</b>
		/// </summary>
		public StringField ShowFilter { get { return (StringField)this.Fields[aShowFilter]; } }
		/// <summary>
		/// <b>Контекст</b>
		/// </summary>
		public StringField Context { get { return (StringField)this.Fields[aContext]; } }
		/// <summary>
		/// <b>Добавлять в список шаблонов МД</b>
		/// </summary>
		public BoolField AddToMedDocumentTemplatesForm { get { return (BoolField)this.Fields[aAddToMedDocumentTemplatesForm]; } }
		/// <summary>
		/// <b>Способ обработки отчета</b>
		/// </summary>
		public ChoiceField ReportProcessingWay { get { return (ChoiceField)this.Fields[chReportProcessingWay]; } }
		/// <summary>
		/// <b>Формат вывода</b>
		/// </summary>
		public ChoiceField OutputFormat { get { return (ChoiceField)this.Fields[chOutputFormat]; } }
		/// <summary>
		/// <b>Тип документа АЭМД</b>
		/// </summary>
		public EMDR_DOC_TYPE EmdrDocType
		{
		    // The as-cast returns null both when the field is empty and when it holds an object of
		    // another type.
		    get { return this.Fields[pEmdrDocType].Value as EMDR_DOC_TYPE; }
		    set { this.Fields[pEmdrDocType].Value = value; }
		}
		/// <summary>
		/// <b>Сущность для конвертации</b>
		/// </summary>
		public ENTITIES ConvertionFromEntity
		{
		    // Returns null when no entity is set or the value is of another type.
		    get { return this.Fields[pConvertionFromEntity].Value as ENTITIES; }
		    set { this.Fields[pConvertionFromEntity].Value = value; }
		}
		/// <summary>
		/// <b>Формат файла отчета</b>
		/// </summary>
		public ReportFileFormat ReportFileFormat
		{
		    // Returns null when unset; InternalValidate reports that as a missing required field.
		    get { return this.Fields[pReportFileFormat].Value as ReportFileFormat; }
		    set { this.Fields[pReportFileFormat].Value = value; }
		}
		/// <summary>
		/// <b>Шаблон для создания карты</b>
		/// </summary>
		public CARD_NOTE_TEMPLATE CardNoteTemplate
		{
		    // Returns null when no card note template is linked.
		    get { return this.Fields[lCardNoteTemplate].Value as CARD_NOTE_TEMPLATE; }
		    set { this.Fields[lCardNoteTemplate].Value = value; }
		}
		/// <summary>
		/// <b>Карты</b>
		/// </summary>
		public ChildList CardNotes { get { return (ChildList)this.Fields[cCardNotes]; } }


		/// <summary>
		/// Заготовка для получения экземпляра 
		/// </summary>
		/// <param name="isNew">нужно ли получить новый</param> 
		/// <param name="apartment">контекст работы</param> 
		/// <returns>новый экземпляр сущности</returns> 
		public static new EMDR_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the default context; otherwise it is
			// bound to the given apartment. The as-cast gives null if the factory returns another
			// type.
			if (apartment == null) return GetInstance(_Entity, isNew) as EMDR_TEMPLATE;
			else return apartment.GetInstance(_Entity, isNew) as EMDR_TEMPLATE;
		}
		/// <summary>
		/// Заготовка для получения экземпляра 
		/// </summary>
		/// <param name="primaryKey">первичный ключ</param> 
		/// <param name="apartment">контекст работы</param> 
		/// <returns>новый экземпляр сущности</returns> 
		public static new EMDR_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same choice of context as above, but loads by primary key; the result is null if the
			// stored object is not an EMDR_TEMPLATE.
			if (apartment == null) return GetInstance(_Entity, primaryKey) as EMDR_TEMPLATE;
			else return apartment.GetInstance(_Entity, primaryKey) as EMDR_TEMPLATE;
		}
		/// <summary>
		/// <b>Формат вывода</b>
		/// </summary>
		public static class _OutputFormat
		{
			/// <summary>
			/// <b>Word</b>
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// <b>PDF</b>
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// <b>XML</b>
			/// </summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// <b>Способ обработки отчета</b>
		/// </summary>
		public static class _ReportProcessingWay
		{
			/// <summary>
			/// <b>Заполнить данными его же</b>
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// <b>Конвертировать сущность в файл</b>
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// <b>Заполнить шаблон конвертированным его же</b>
			/// </summary>
			public const int _2 = 2;
		}
		#region steps
		/// <summary>
		/// <b>Синоним</b>
		/// </summary>
		public static readonly StepString siaLexem = new StepString(aLexem);
		/// <summary>
		/// <b>Синоним для создателя карты</b>
		/// </summary>
		public static readonly StepString siaPrefillLexemForCardNote = new StepString(aPrefillLexemForCardNote);
		/// <summary>
		/// <b>Добавлять в док EMR при формировании АЭМД</b>
		/// </summary>
		public static readonly StepString siaAddToMedDoc = new StepString(aAddToMedDoc);
		/// <summary>
		/// <b>Создавать автоматом</b>
		/// </summary>
		public static readonly StepString siaAutoCreating = new StepString(aAutoCreating);
		/// <summary>
		/// <b>Лексема триггер</b>
		/// </summary>
		public static readonly StepString siaTriggerLexem = new StepString(aTriggerLexem);
		/// <summary>
		/// <b>Создавать обязательно</b>
		/// </summary>
		public static readonly StepString siaRequiredCreating = new StepString(aRequiredCreating);
		/// <summary>
		/// <b>Фильтр показа файла</b>
		/// </summary>
		public static readonly StepString siaShowFilter = new StepString(aShowFilter);
		/// <summary>
		/// <b>Контекст</b>
		/// </summary>
		public static readonly StepString siaContext = new StepString(aContext);
		/// <summary>
		/// <b>Добавлять в список шаблонов МД</b>
		/// </summary>
		public static readonly StepString siaAddToMedDocumentTemplatesForm = new StepString(aAddToMedDocumentTemplatesForm);
		/// <summary>
		/// <b>Способ обработки отчета</b>
		/// </summary>
		public static readonly StepString sichReportProcessingWay = new StepString(chReportProcessingWay);
		/// <summary>
		/// <b>Формат вывода</b>
		/// </summary>
		public static readonly StepString sichOutputFormat = new StepString(chOutputFormat);
		/// <summary>
		/// <b>Тип документа АЭМД</b>
		/// </summary>
		public static readonly StepString sipEmdrDocType = new StepString(pEmdrDocType);
		/// <summary>
		/// <b>Сущность для конвертации</b>
		/// </summary>
		public static readonly StepString sipConvertionFromEntity = new StepString(pConvertionFromEntity);
		/// <summary>
		/// <b>Формат файла отчета</b>
		/// </summary>
		public static readonly StepString sipReportFileFormat = new StepString(pReportFileFormat);
		/// <summary>
		/// <b>Шаблон для создания карты</b>
		/// </summary>
		public static readonly StepString silCardNoteTemplate = new StepString(lCardNoteTemplate);
		/// <summary>
		/// <b>Карты</b>
		/// </summary>
		public static readonly StepString sicCardNotes = new StepString(cCardNotes);
		#endregion
		// BEGIN CODE
		/// <summary>
		/// инициализация сущности
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults are set first so the values below override anything the base class
			// assigns to shared fields such as SaveFileLocation.
			base.Initialize();
			AddToMedDoc.Value = true;
			AddToMedDocumentTemplatesForm.Value = true;
			AutoCreating.Value = false;
			RequiredCreating.Value = false;
			// The default processing way fills the template with its own data; the validation
			// below still requires a value, so clearing this field makes the object invalid.
			ReportProcessingWay.Value = _ReportProcessingWay._0;
			SaveFileLocation.Value = 1;
			OutputFormat.Value = _OutputFormat._0;
			// New templates start unrestricted; ContextCheck returns true for any context until
			// this is narrowed.
			Context.Value = AllContexts;
		}

		/// <summary>
		/// Атрибуты необходимые для валидации
		/// </summary>
		/// <param name="context">контекст в котором мы требуем необходимые атрибуты</param> 
		/// <returns>коллекция путей к атрибутам</returns> 
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			// The report file format and processing way are required only when validating, not in
			// other kinds of required-attribute contexts.
			if (context is ValidationContext)
			{
				res.Add(sipReportFileFormat);
				res.Add(sichReportProcessingWay);
			}
			return res;
		}

		/// <summary>
		/// Валидация объекта
		/// </summary>
		/// <param name="context">контекст работы</param> 
		/// <returns>коллекция ошибок, если объект не валликный, или пустая коллекция</returns> 
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			// With a null context only the base validation runs and these two fields are not
			// checked.
			if (context != null)
			{
				// The null check on a missing reference is done here as well as through
				// GetRequiredAttributes, so the error appears even when the required-attribute
				// check is not run.
				if (ReportFileFormat == null) res[this, sipReportFileFormat] = "Обязательное поле";
				// IsNull rather than a zero check is used because 0 is a valid processing way.
				if (ReportProcessingWay.IsNull) res[this, sichReportProcessingWay] = "Обязательное поле";
			}
			return res;
		}

		/// <summary>
		/// Функция проверки контекста
		/// </summary>
		/// <param name="checkingCtx">проверяемый контекст</param>
		/// <returns>Разрешённый ли контекст</returns>
		public bool ContextCheck(string checkingCtx)
		{
			// A "*" anywhere in the stored list, even inside a longer entry, admits every context,
			// so this check must stay ahead of the split loop. A null stored value returns false;
			// Initialize sets it to "*" for new objects.
			if (Context.Value == null) return false;
			if (Context.Value.Contains(AllContexts)) return true;
			// An empty Context yields one empty entry, which matches only an empty checkingCtx.
			foreach (var ctx in Context.Value.Split(';'))
			{
				// The literal entry "null" in the semicolon list matches a missing or empty
				// checked context. For example "null;Ambulance" admits null, "" and "Ambulance"
				// but nothing else.
				if (ctx.Equals("null") && string.IsNullOrEmpty(checkingCtx))
					return true;
				// Entries are compared exactly and case-sensitively with no trimming, so "A; B"
				// matches "A" and " B" but not "B".
				if (ctx.Equals(checkingCtx))
					return true;
			}
			// No entry matched, so the template is not offered in this context.
			return false;
		}

		/// <summary>
		/// Функция для получения результата работы скомпилированного условия лексемы-фильтра
		/// </summary>
		/// <returns>результат работы скомпилированного условия лексемы-фильтра или, если нет лексемы-фильтра, то null</returns>
		public Lexem CompiledShowLexem
		{
			get
			{
				// A filter that exists but is empty is treated the same as having no filter, and
				// null is returned.
				if (ShowFilter.HasValue && !ShowFilter.IsEmpty)
				{
					// The stored filter is deserialized each time the property is read; the result
					// is not cached.
					var sl = XmlHRSerializer.ReadString(ShowFilter.Value);
					return sl;
				}
				return null;
			}
		}
		// END CODE
	}
}
