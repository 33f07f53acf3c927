/*
 * Defines the laboratory results section of a CDA cytological examination protocol. It has six
 * attributes, three parents (the protocol, a position record and an EHR object) and a child list
 * of cytological parameters, all looked up by name in the inherited Fields collection. GetInstance
 * uses a given Apartment or, when none is passed, the inherited static lookup. In a validation
 * context, GetRequiredAttributes adds the required attributes of the parameter entity under the
 * child step. InternalValidate requires at least one parameter row and validates the rows when
 * present.
 */
using PriteTra;
using PriteTra.Common;
using System;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Результаты лабораторных исследований 
    /// </summary>
    [Serializable]
    public class CDA_SECTION_RESLAB_CYT_EXAM : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// 14.4.1	Группа исследования
        /// </summary>
        public const string aResearchGroup = "ResearchGroup";
        
        /// <summary>
        /// 14.5.6	Идентификатор номера протокола 
        /// </summary>
        public const string aResearchSampleId = "ResearchSampleId";
        
        /// <summary>
        /// 14.5.6.1	Расширение
        /// </summary>
        public const string aResearchSampleExtension = "ResearchSampleExtension";
        
        /// <summary>
        /// 14.5.10	Текст заключения
        /// </summary>
        public const string aConclusion = "Conclusion";
        
        /// <summary>
        /// 14.5.9	Дата/время создания заключения о результатах цитологического исследования 
        /// </summary>
        public const string aConclusionSetDateTime = "ConclusionSetDateTime";
        
        /// <summary>
        /// 14.1.1	Уникальный идентификатор 
        /// </summary>
        public const string aCdaSectionReslabCytExamID = "CdaSectionReslabCytExamID";
        #endregion

        #region Имена родителей
        /// <summary>
        /// Результаты цитологических исследований
        /// </summary>
        public const string pEhrRusTqa1n9de8g = "EhrRusTqa1n9de8g";
        /// <summary>
        /// Сведения о должности
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// Протокол цитологического исследования клинического/лабораторного в формате CDA
        /// </summary>
        public const string pCdaCytologicalExaminationProtocol = "CdaCytologicalExaminationProtocol";
        #endregion

        #region Имена детей

        /// <summary>
        /// Field name of the parameter child list; the ChildList property, the child step, the
        /// required-attribute grouping and the error key all use it.
        /// </summary>
        public const string cCdaCytologicalParameterCytExams = "CdaCytologicalParameterCytExams";

        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Результаты лабораторных исследований";
        #endregion
        
        #region Имя объекта
        /// <summary>
        /// Entity name used by the public constructor and as the lookup key by both GetInstance
        /// overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESLAB_CYT_EXAM";
        #endregion

        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_RESLAB_CYT_EXAM()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Creates the object under another entity name; the parameterless KernelGetObject uses
        /// this to keep the current DataName.
        /// </summary>
        protected CDA_SECTION_RESLAB_CYT_EXAM(string DataName) : base(DataName) { }

        #region Базовые методы
        protected CDA_SECTION_RESLAB_CYT_EXAM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        protected CDA_SECTION_RESLAB_CYT_EXAM(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        /// <summary>
        /// Returns this class so that objects the base builds from a description, apartment and key
        /// have the cytology section type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
        {
        	return new CDA_SECTION_RESLAB_CYT_EXAM(od, apartment, pkValue);
        }

        /// <summary>
        /// Empty object with this instance's DataName, which can differ from _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
        	return new CDA_SECTION_RESLAB_CYT_EXAM(this.DataName);
        }
        #endregion

        #region Атрибуты

        /// <summary>
        /// 14.4.1	Группа исследования
        /// </summary>
        public StringField ResearchGroup
        {
            // Each attribute getter indexes Fields by its name constant and casts; a field of the
            // wrong type under that name throws InvalidCastException.
            get { return (StringField)Fields[aResearchGroup]; }
        }

        /// <summary>
        /// 14.5.6	Идентификатор номера протокола 
        /// </summary>
        public StringField ResearchSampleId
        {
            // The protocol number identifier and its extension below are two separate string
            // fields, and nothing here links or checks them together.
            get { return (StringField)Fields[aResearchSampleId]; }
        }

        /// <summary>
        /// 14.5.6.1	Расширение
        /// </summary>
        public StringField ResearchSampleExtension
        {
            get { return (StringField)Fields[aResearchSampleExtension]; }
        }

        /// <summary>
        /// 14.5.10	Текст заключения
        /// </summary>
        public StringField Conclusion
        {
            // Conclusion text is a plain string field with no length or content check at this
            // level.
            get { return (StringField)Fields[aConclusion]; }
        }

        /// <summary>
        /// 14.5.9	Дата/время создания заключения о результатах цитологического исследования 
        /// </summary>
        public DateTimeField ConclusionSetDateTime
        {
            // Time the conclusion was created, held as a DateTimeField, unlike the neighbouring
            // string attributes.
            get { return (DateTimeField)Fields[aConclusionSetDateTime]; }
        }

        /// <summary>
        /// 14.1.1	Уникальный идентификатор 
        /// </summary>
        public GuidField CdaSectionReslabCytExamID
        {
            // Guid identifier of the section, fetched and cast like the other attributes.
            get { return (GuidField)Fields[aCdaSectionReslabCytExamID]; }
        }

        #endregion

        #region Родители
        
        public static readonly StepString sipEhrRusTqa1n9de8g = new StepString(pEhrRusTqa1n9de8g);
        /// <summary>
        /// EHR parent: the getter casts the field's Value, so a null Value yields null.
        /// </summary>
        public EHR.Entities.EHR_RUS_TQA1N9DE8G EhrRusTqa1n9de8g
        {
            get { return (EHR.Entities.EHR_RUS_TQA1N9DE8G)Fields[pEhrRusTqa1n9de8g].Value; }
            // Writing stores the object as the field's Value with no type or null check here.
            set { Fields[pEhrRusTqa1n9de8g].Value = value; }
        }
        
        /// <summary>
        /// Step for the Post parent, built once per type from its name constant.
        /// </summary>
        public static readonly StepString sipPost = new StepString(pPost);
        /// <summary>
        /// Сведения о должности
        /// </summary>
        public POST Post
        {
            // Position parent of type POST, cast from the field's Value on each read.
            get { return (POST)Fields[pPost].Value; }
            // Stores the POST in the parent field without checks.
            set { Fields[pPost].Value = value; }
        }
        
        public static readonly StepString sipCdaCytologicalExaminationProtocol = new StepString(pCdaCytologicalExaminationProtocol);
        /// <summary>
        /// Протокол цитологического исследования клинического/лабораторного в формате CDA
        /// </summary>
        public CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL CdaCytologicalExaminationProtocol
        {
            // Protocol parent, read and written through the field's Value in the same way.
            get { return (CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)Fields[pCdaCytologicalExaminationProtocol].Value; }
            set { Fields[pCdaCytologicalExaminationProtocol].Value = value; }
        }

        #endregion

        #region Дети

        public static readonly StepString sicCdaCytologicalParameterCytExams = new StepString(cCdaCytologicalParameterCytExams);
        /// <summary>
        /// Returns the child collection field; InternalValidate uses its Count to decide between
        /// the required error and child validation.
        /// </summary>
        public ChildList CdaCytologicalParameterCytExams
        {
            get { return (ChildList)Fields[cCdaCytologicalParameterCytExams]; }
        }

        #endregion
        
        /// <summary>
        /// Uses the Apartment when given, otherwise the inherited static lookup, and casts the
        /// result to this class.
        /// </summary>
        public static CDA_SECTION_RESLAB_CYT_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_SECTION_RESLAB_CYT_EXAM)GetInstance(_Entity, isNew);
            else
               return (CDA_SECTION_RESLAB_CYT_EXAM)apartment.GetInstance(_Entity, isNew);
        }

       /// <summary>
       /// By-key overload with the same Apartment rule; a bool argument binds to the isNew overload
       /// unless it is cast to object first.
       /// </summary>
       public static CDA_SECTION_RESLAB_CYT_EXAM GetInstance(object primaryKey, Apartment apartment = null)
       {
            if (apartment == null)
                return (CDA_SECTION_RESLAB_CYT_EXAM)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_RESLAB_CYT_EXAM)apartment.GetInstance(_Entity, primaryKey);
       }

       #region Проверка заполнения объекта

       /// <summary>
       /// Child requirements are added only for a ValidationContext; other contexts get the base
       /// collection unchanged.
       /// </summary>
       public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
       {
        	var pc = base.GetRequiredAttributes(context);
        	if (context is ValidationContext)
            {
         		// Fetches the required paths of AKUZ.CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM by name
         		// and adds them under the parameter step, so child rows are checked against the
         		// same requirements.
         		pc.GetCollection(sicCdaCytologicalParameterCytExams).Add(GetRequiredAttributes("AKUZ.CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM", context));
        	}
        	return pc;
       }

	   /// <summary>
	   /// Base errors come first, and this method adds the child-list result to the same
	   /// collection.
	   /// </summary>
	   protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errs = base.InternalValidate(context);
            // With zero parameter rows, one required-field error is recorded against this object
            // at the child step. With two rows, no such error is added and both rows go to
            // Validate.
            if (CdaCytologicalParameterCytExams.Count == 0)
            {
                // The error is keyed by this object and the child step, and the message is the
                // required-field text.
                errs[this, sicCdaCytologicalParameterCytExams] = "Обязательное поле";
            } 
            else
            {
               // errs is passed in, so the child validation works on the collection this method
               // returns.
               Validate(context, sicCdaCytologicalParameterCytExams, errs);
            }
            return errs;
        }
       #endregion

        #region Шаги

       /// <summary>
       /// Step strings built once per type from the attribute-name constants.
       /// </summary>
       public static readonly StepString siaResearchGroup = new StepString(aResearchGroup);
       public static readonly StepString siaResearchSampleId = new StepString(aResearchSampleId);
       public static readonly StepString siaResearchSampleExtension = new StepString(aResearchSampleExtension);
       public static readonly StepString siaConclusion = new StepString(aConclusion);
       public static readonly StepString siaConclusionSetDateTime = new StepString(aConclusionSetDateTime);
       public static readonly StepString siaCdaSectionReslabCytExamID = new StepString(aCdaSectionReslabCytExamID);

           #endregion
    }
}
