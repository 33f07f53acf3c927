/*
 * Holds one document-info section of a report as a framework entity, with plain attributes,
 * references to other entities and two child lists, each read through the inherited Fields
 * collection by the string keys declared below. The StepString copies of those keys act as paths
 * when the class lists what must be loaded and when it keys validation errors. CalculateAttribute
 * turns the stored boolean exam type into an integer code on request. Initialize sets both "none"
 * flags to false. Validation then requires, for past infections and for vaccinations separately,
 * either at least one child record or the matching flag, but not both, and always requires Post.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс-сущность "CDA_SECTION_DOCINFO_REPORT_FOR_ELMK"
	/// <para>Сведения о документе</para>
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_DOCINFO_REPORT_FOR_ELMK : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Attribute names; each property below indexes Fields with one of these, so a constant and
		/// the stored attribute it names have to stay in step.
		/// </summary>
		public const string aNumberMedicalRecord        			= "NumberMedicalRecord";
		public const string aTypeMedicalExamination     			= "TypeMedicalExamination";
		public const string aJobProfile                 			= "JobProfile";
		public const string aDateNextExamination        			= "DateNextExamination";
		public const string aComment                    			= "Comment";
		public const string aCdaCdaSectionDocinfoReportForElmkID 	= "CdaCdaSectionDocinfoReportForElmkID";
		public const string aNotHasPastInfectiousDiseases       	= "NotHasPastInfectiousDiseases";
		public const string aNotHasPreventiveVaccinations       	= "NotHasPreventiveVaccinations";

		/// <summary>
		/// Reference names; the field under each key holds a linked entity object in its Value,
		/// read and written through the reference properties below.
		/// </summary>
		public const string pEhrRusPrf26                			= "EhrRusPrf26";
		public const string pConclusionWithoutInfections             = "ConclusionWithoutInfections";
		public const string pConclusionWithoutVaccinations           = "ConclusionWithoutVaccinations";
		public const string pConclusionMedicalExamination   		= "ConclusionMedicalExamination";
		public const string pPost                       			= "Post";
		public const string pCdaReportForElmk              			= "CdaReportForElmk";
		
		/// <summary>
		/// Child-list names; the fields under these keys are ChildList collections of related
		/// records.
		/// </summary>
		public const string cCdaDocinfoPastInfectiousDiseases		= "CdaDocinfoPastInfectiousDiseases";
		public const string cCdaDocinfoPreventiveVaccinations		= "CdaDocinfoPreventiveVaccinations";

		/// <summary>
		/// Name of an attribute that CalculateAttribute computes from TypeMedicalExamination.
		/// </summary>
		public const string chTypeMedicalExaminationCA				= "TypeMedicalExaminationCA";

		public const string ObjectDescription			= "Сведения о документе";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance call, so it picks
		/// which entity description backs the object.
		/// </summary>
		public const string _Entity						= "AKUZ.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK";

		/// <summary>
		/// Path forms of the attribute names, used in FetchAttributes, in required-attribute
		/// collections and as keys for validation errors.
		/// </summary>
		public static readonly StepString siaNumberMedicalRecord        			= new StepString("NumberMedicalRecord");
		public static readonly StepString siaTypeMedicalExamination     			= new StepString("TypeMedicalExamination");
		public static readonly StepString siaJobProfile                 			= new StepString("JobProfile");
		public static readonly StepString siaDateNextExamination        			= new StepString("DateNextExamination");
		public static readonly StepString siaComment                    			= new StepString("Comment");
		public static readonly StepString siaCdaCdaSectionDocinfoReportForElmkID 	= new StepString("CdaCdaSectionDocinfoReportForElmkID");
		public static readonly StepString siaNotHasPastInfectiousDiseases        	= new StepString("NotHasPastInfectiousDiseases");
		public static readonly StepString siaNotHasPreventiveVaccinations        	= new StepString("NotHasPreventiveVaccinations");

		/// <summary>
		/// Path forms of the reference names; sipPost is both a required path and an error key in
		/// the validation code.
		/// </summary>
		public static readonly StepString sipEhrRusPrf26                			= new StepString("EhrRusPrf26");
		public static readonly StepString sipConclusionWithoutInfections   			= new StepString("ConclusionWithoutInfections");
		public static readonly StepString sipConclusionWithoutVaccinations   		= new StepString("ConclusionWithoutVaccinations");
		public static readonly StepString sipConclusionMedicalExamination   		= new StepString("ConclusionMedicalExamination");
		public static readonly StepString sipPost                       			= new StepString("Post");
		public static readonly StepString sipCdaReportForElmk              			= new StepString("CdaReportForElmk");

		/// <summary>
		/// Path forms of the child-list names, used to build nested required-attribute collections
		/// and as error keys when a list is empty.
		/// </summary>
		public static readonly StepString sicCdaDocinfoPastInfectiousDiseases		= new StepString("CdaDocinfoPastInfectiousDiseases");
		public static readonly StepString sicCdaDocinfoPreventiveVaccinations		= new StepString("CdaDocinfoPreventiveVaccinations");

		/// <summary>
		/// Codes the calculated attribute can take: CalculateAttribute maps a stored false to _0
		/// and a stored true to _1.
		/// </summary>
		public static class _TypeMedicalExaminationCA
		{
			public const int _0	= 0; 		// Периодический медицинский осмотр (обследование)
			public const int _1	= 1; 		// Предварительный медицинский осмотр (обследование)
		}

		/// <summary>
		/// Path form of the calculated attribute name.
		/// </summary>
		public static readonly StepString sichTypeMedicalExaminationCA 				= new StepString("TypeMedicalExaminationCA");
		#endregion

		// ------ constructors -------
		#region Конструкторы

		/// <summary>
		/// Инициализация объекта по умолчанию
		/// </summary>
		public CDA_SECTION_DOCINFO_REPORT_FOR_ELMK() : base (_Entity) {}
		
		/// <summary>
		/// Инициализация объекта, наследника от AKUZDataObject
		/// </summary>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_REPORT_FOR_ELMK</returns>
		protected CDA_SECTION_DOCINFO_REPORT_FOR_ELMK(string DataName) : base(DataName) {}
		
		/// <summary>
		/// Инициализация объекта, наследника от AKUZDataObject по первичному ключу
		/// </summary>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_REPORT_FOR_ELMK</returns>
		protected CDA_SECTION_DOCINFO_REPORT_FOR_ELMK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Serialization constructor; it hands straight to the base so that deserialization goes
		/// through the base class.
		/// </summary>
		protected CDA_SECTION_DOCINFO_REPORT_FOR_ELMK(SerializationInfo info, StreamingContext context) : base (info, context) { }
		
		#endregion

		// ---- method description -----
		#region Ядро
		/// <summary>
		/// Ядро объекта для унаследованного от AKUZDataObject объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the framework build instances of this concrete class, not the base type, when
			// it creates an object bound to a description, apartment and key.
			return new CDA_SECTION_DOCINFO_REPORT_FOR_ELMK(od, apartment, pkValue);
		}

		/// <summary>
		/// Ядро объекта для унаследованных от BaseObject объектов
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Makes a fresh instance under the same DataName as this one.
			return new CDA_SECTION_DOCINFO_REPORT_FOR_ELMK(DataName);
		}
		#endregion

		#region Свойства
		/// <summary>
		/// Номер истории болезни
		/// </summary>
		public StringField NumberMedicalRecord
		{
			// Each attribute property returns the typed field object itself, not its value, so
			// callers read or set .Value and can test IsNull.
			get { return (StringField)Fields[aNumberMedicalRecord]; }
		}

		/// <summary>
		/// Вид медосмотра / профосмотра
		/// <para>FALSE - периодический</para>
		/// <para>TRUE - предварительный</para>
		/// </summary>
		public BoolField TypeMedicalExamination
		{
			// Source value for the calculated TypeMedicalExaminationCA code.
			get { return (BoolField)Fields[aTypeMedicalExamination]; }
		}

		/// <summary>
		/// Профиль работы
		/// <para>FALSE - общий</para>
		/// <para>TRUE - вредные и(или) опасные условия</para>
		/// </summary>
		public BoolField JobProfile
		{
			get { return (BoolField)Fields[aJobProfile]; }
		}

		/// <summary>
		/// Дата следующего медосмотра / профосмотра
		/// </summary>
		public DateTimeField DateNextExamination
		{
			get { return (DateTimeField)Fields[aDateNextExamination]; }
		}

		/// <summary>
		/// Примечание
		/// </summary>
		public StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}

		/// <summary>
		/// Ид сущности "CDA_SECTION_DOCINFO_REPORT_FOR_ELMK"
		/// </summary>
		public GuidField CdaCdaSectionDocinfoReportForElmkID
		{
			get { return (GuidField)Fields[aCdaCdaSectionDocinfoReportForElmkID]; }
		}

		/// <summary>
		/// Нет перенесенных инфекционных заболеваний
		/// </summary>
		public BoolField NotHasPastInfectiousDiseases
		{
			get { return (BoolField)Fields[aNotHasPastInfectiousDiseases]; }
		}

		/// <summary>
		/// Нет профилактических прививок
		/// </summary>
		public BoolField NotHasPreventiveVaccinations
		{
			get { return (BoolField)Fields[aNotHasPreventiveVaccinations]; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_PRF26".
		/// </summary>
		public EHR.Entities.EHR_RUS_PRF26 EhrRusPrf26
		{
			// Reference properties unwrap Fields[...].Value and cast it; InternalValidate treats a
			// null Post as a missing reference.
			get { return (EHR.Entities.EHR_RUS_PRF26)Fields[pEhrRusPrf26].Value; }
			set { Fields[pEhrRusPrf26].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_876TV2P893".
		/// </summary>
		public EHR.Entities.EHR_RUS_876TV2P893 ConclusionWithoutInfections
		{
			get { return (EHR.Entities.EHR_RUS_876TV2P893)Fields[pConclusionWithoutInfections].Value; }
			set { Fields[pConclusionWithoutInfections].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_876TV2P893".
		/// </summary>
		public EHR.Entities.EHR_RUS_876TV2P893 ConclusionWithoutVaccinations
		{
			get { return (EHR.Entities.EHR_RUS_876TV2P893)Fields[pConclusionWithoutVaccinations].Value; }
			set { Fields[pConclusionWithoutVaccinations].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_876TV2P893".
		/// </summary>
		public EHR.Entities.EHR_RUS_876TV2P893 ConclusionMedicalExamination
		{
			get { return (EHR.Entities.EHR_RUS_876TV2P893)Fields[pConclusionMedicalExamination].Value; }
			set { Fields[pConclusionMedicalExamination].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "POST".
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "CDA_REPORT_FOR_ELMK".
		/// </summary>
		public CDA_REPORT_FOR_ELMK CdaReportForElmk
		{
			get { return (CDA_REPORT_FOR_ELMK)Fields[pCdaReportForElmk].Value; }
			set { Fields[pCdaReportForElmk].Value = value; }
		}

        /// <summary>
        /// Child records here are cast to CDA_DOCINFO_PAST_INFECTIOUS_DISEASE and validated one by
        /// one in InternalValidate.
        /// </summary>
        public ChildList CdaDocinfoPastInfectiousDiseases
        {
            get { return (ChildList)Fields[cCdaDocinfoPastInfectiousDiseases]; }
        }

        /// <summary>
        /// Child records here are cast to CDA_DOCINFO_PREVENTIVE_VACCINATION and validated one by
        /// one in InternalValidate.
        /// </summary>
        public ChildList CdaDocinfoPreventiveVaccinations
        {
            get { return (ChildList)Fields[cCdaDocinfoPreventiveVaccinations]; }
        }
		#endregion


		// ----- methods -----
		#region Инициализация сущности

		/// <summary>
		/// Создание объекта
		/// </summary>
        /// <param name="isNew">Возвращаемый объект - новый (IsNew = true)</param>
        /// <param name="apartment">Расположение объекта</param>
		/// <returns>
		/// <para>Ecли isNew = false - существующий объект CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.</para>
		/// <para>Ecли isNew = true  - новый объект CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.</para>
		/// <para>Если объект не был создан - NULL</para>
		/// </returns>
        public static CDA_SECTION_DOCINFO_REPORT_FOR_ELMK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, creation goes through the static BaseObject factory; otherwise
            // the given apartment creates the object.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_REPORT_FOR_ELMK)BaseObject.GetInstance(_Entity, isNew);
            }

            return (CDA_SECTION_DOCINFO_REPORT_FOR_ELMK)apartment.GetInstance(_Entity, isNew);
        }

		/// <summary>
		/// Получить существующий объект CDA_SECTION_DOCINFO_REPORT_FOR_ELMK c указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Расположение объекта</param>
		/// <returns>
		/// <para>Ecли объект c указанным первичным ключом есть - существующий объект CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.</para>
		/// <para>Ecли объекта c указанным первичным ключом нет - NULL.</para>
		/// </returns>
        public static CDA_SECTION_DOCINFO_REPORT_FOR_ELMK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above, but the object is looked up by primary key.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_REPORT_FOR_ELMK)BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (CDA_SECTION_DOCINFO_REPORT_FOR_ELMK)apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// Переопределяемый метод инициализации сущности.
		/// </summary>
		protected override void Initialize()
		{
			// The base runs first, so both flags are set to false after its own setup; until a
			// child is added or a flag is ticked, a new object fails validation for both lists.
			base.Initialize();

			NotHasPastInfectiousDiseases.Value			= false;
			NotHasPreventiveVaccinations.Value			= false;
		}

		/// <summary>
		/// Переопределяемый метод расчета атрибутов при вычислении выражения.
        /// <para>Получает field, расчитывает его значение и присваивает result.</para>
		/// </summary>
        /// <param name="of">Атрибут класса, который расчитывается</param>
        /// <param name="step">Шаг пути</param>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only the calculated exam-type attribute is handled here; every other field falls
			// through to the base at the end.
			if (of.Description.Name == chTypeMedicalExaminationCA)
			{
				// Adds the stored boolean to the fetch set and fetches it, so the value is loaded
				// before it is read below.
				FetchAttributes.Add(siaTypeMedicalExamination);
				Fetch(false);

				// Trace: stored null gives null, stored false gives code 0 (periodic), stored true
				// gives code 1 (preliminary).
				if (TypeMedicalExamination.IsNull)
				{
					of.Value = null;
				}
				else if (TypeMedicalExamination.Value == false)
				{
					// 0	Периодический медицинский осмотр (обследование)
					of.Value = _TypeMedicalExaminationCA._0;
				}
				else if (TypeMedicalExamination.Value == true)
				{
					// 1	Предварительный медицинский осмотр (обследование)
					of.Value = _TypeMedicalExaminationCA._1;
				}

				// Returning here keeps the base implementation from recalculating or overwriting
				// the value just set.
				return;
			}

			base.CalculateAttribute(of, step);
		}
		#endregion

		#region логика
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base requirements and only adds to them.
			var collection = base.GetRequiredAttributes(context);

			// Extra paths are added only when building requirements for validation; other contexts
			// get the base collection unchanged.
			if (context is ValidationContext)
			{
                // Nests each child entity's own required attributes under the child-list path, so
                // the children's data is loaded before their Validate calls below.
                collection.GetCollection(sicCdaDocinfoPastInfectiousDiseases).Add(
                     BaseObject.GetRequiredAttributes(CDA_DOCINFO_PAST_INFECTIOUS_DISEASE._Entity, context));

                collection.GetCollection(sicCdaDocinfoPreventiveVaccinations).Add(
                     BaseObject.GetRequiredAttributes(CDA_DOCINFO_PREVENTIVE_VACCINATION._Entity, context));

                // These three paths are exactly what InternalValidate reads on this object.
                collection.Add(sipPost);
				collection.Add(siaNotHasPastInfectiousDiseases);
				collection.Add(siaNotHasPreventiveVaccinations);
			}

			return collection;
		}

		/// <summary>
		/// Переопределяемая функция внутренней валидации
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors are keyed by this object and a path, so each message attaches to a specific
			// field or list.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// A chairman of the commission (Post) is always required.
			if ( Post == null )
			{
				errors[this, sipPost] = "Необходимо внести председателя коммиссии";
			}

			// Rule for past infections: a non-empty list needs the flag unticked; an empty list
			// needs it ticked. With count 2 and flag true the flag gets an error; with count 0 and
			// flag false both the list and the flag get one.
			if (CdaDocinfoPastInfectiousDiseases.Count > 0)
            {
				foreach (var childItem in CdaDocinfoPastInfectiousDiseases)
				{
					// Each child is validated with the same context, and its errors are merged
					// into this object's collection.
					errors.Join( ((CDA_DOCINFO_PAST_INFECTIOUS_DISEASE)childItem).Validate(context) );
				}

				if (NotHasPastInfectiousDiseases.Value == true)
                {
					errors[this, siaNotHasPastInfectiousDiseases] = "Необходимо убрать галочку, так как внесены перенесенные инфекционные заболевания";
				}
			}
			else if (NotHasPastInfectiousDiseases.Value == false)
            {
				// The same message goes on both the list and the flag, so it shows next to either
				// control.
				errors[this, sicCdaDocinfoPastInfectiousDiseases] = "Необходимо внести перенесенные инфекционные заболевания, или отметить их отсутствие";
				errors[this, siaNotHasPastInfectiousDiseases] = "Необходимо внести перенесенные инфекционные заболевания, или отметить их отсутствие";
			}

			// The same either-records-or-flag rule, applied to preventive vaccinations.
			if (CdaDocinfoPreventiveVaccinations.Count > 0)
			{
				foreach (var childItem in CdaDocinfoPreventiveVaccinations)
				{
					errors.Join( ((CDA_DOCINFO_PREVENTIVE_VACCINATION)childItem).Validate(context) );
				}

				if (NotHasPreventiveVaccinations.Value == true)
				{
					errors[this, siaNotHasPreventiveVaccinations] = "Необходимо убрать галочку, так как внесены профилактические прививки";
				}
			}
			else if (NotHasPreventiveVaccinations.Value == false)
			{
				errors[this, sicCdaDocinfoPreventiveVaccinations] = "Необходимо внести профилактические прививки, или отметить их отсутствие";
				errors[this, siaNotHasPreventiveVaccinations] = "Необходимо внести профилактические прививки, или отметить их отсутствие";
			}

			// Returns base errors together with this entity's own and its children's.
			return errors;
		}
		#endregion
	}
}
