/*
 * Defines the laboratory results section under chemical-toxicological study results. It has two
 * attributes, one parent and a child list of lab research rows, all reached by name through the
 * inherited Fields collection. Instances come from GetInstance, through a given Apartment or the
 * inherited static lookup. In a validation context, GetRequiredAttributes nests the required
 * attributes of AKUZ.CDA_LAB_RESEARCH_CHEM_TOX under the child step. InternalValidate checks the
 * child rows only when at least one exists, so an empty list passes.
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
    public class CDA_SECTION_RESLAB_CHEM_TOX : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// 14.4.1	Группа исследования
        /// </summary>
        public const string aResearchGroup = "ResearchGroup";
        
        /// <summary>
        /// 14.1.1	Уникальный идентификатор 
        /// </summary>
        public const string aCdaSectionReslabChemToxID = "CdaSectionReslabChemToxID";
        #endregion

        #region Имена родителей
        /// <summary>
        /// Результаты исследования на наличие токсических (психоактивных) веществ и их метаболитов. Не применяется при отрицательном результате прохождения медицинского освидетельствования на наличие состояния опьянения
        /// </summary>
        public const string pCdaChemicalToxicologicalStudiesResults = "CdaChemicalToxicologicalStudiesResults";
        #endregion

        #region Имена детей

        /// <summary>
        /// Field name of the child collection; the ChildList property and the child step use it,
        /// and validation then finds the children through that step.
        /// </summary>
        public const string cCdaLabResearchChemToxs = "CdaLabResearchChemToxs";

        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Результаты лабораторных исследований";
        #endregion
        
        #region Имя объекта
        /// <summary>
        /// Lookup key for both GetInstance overloads and the entity name given to the base by the
        /// public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESLAB_CHEM_TOX";
        #endregion

        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_RESLAB_CHEM_TOX()
            : base(_Entity)
        {
        }

        protected CDA_SECTION_RESLAB_CHEM_TOX(string DataName) : base(DataName) { }

        #region Базовые методы
        protected CDA_SECTION_RESLAB_CHEM_TOX(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        protected CDA_SECTION_RESLAB_CHEM_TOX(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        /// <summary>
        /// Returns this class so that objects built from a description, apartment and key are
        /// CDA_SECTION_RESLAB_CHEM_TOX instances.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
        {
        	return new CDA_SECTION_RESLAB_CHEM_TOX(od, apartment, pkValue);
        }

        /// <summary>
        /// New empty object named by this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
        	return new CDA_SECTION_RESLAB_CHEM_TOX(this.DataName);
        }
        #endregion

        #region Атрибуты

        /// <summary>
        /// 14.4.1	Группа исследования
        /// </summary>
        public StringField ResearchGroup
        {
            get { return (StringField)Fields[aResearchGroup]; }
        }

        /// <summary>
        /// 14.1.1	Уникальный идентификатор 
        /// </summary>
        public GuidField CdaSectionReslabChemToxID
        {
            // Identifier field fetched by name and cast to GuidField; the cast throws if another
            // field type is stored under the name.
            get { return (GuidField)Fields[aCdaSectionReslabChemToxID]; }
        }

        #endregion

        #region Родители
        
        public static readonly StepString sipCdaChemicalToxicologicalStudiesResults = new StepString(pCdaChemicalToxicologicalStudiesResults);
        /// <summary>
        /// Результаты исследования на наличие токсических (психоактивных) веществ и их метаболитов. Не применяется при отрицательном результате прохождения медицинского освидетельствования на наличие состояния опьянения
        /// </summary>
        public CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS CdaChemicalToxicologicalStudiesResults
        {
            // Reads the parent by casting the field's Value, so a null Value gives null; the
            // setter stores the value unchecked.
            get { return (CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)Fields[pCdaChemicalToxicologicalStudiesResults].Value; }
            set { Fields[pCdaChemicalToxicologicalStudiesResults].Value = value; }
        }

        #endregion

        #region Дети

        public static readonly StepString sicCdaLabResearchChemToxs = new StepString(cCdaLabResearchChemToxs);
        /// <summary>
        /// Returns the child collection field itself, so callers add or remove rows through it;
        /// InternalValidate reads its Count.
        /// </summary>
        public ChildList CdaLabResearchChemToxs
        {
            get { return (ChildList)Fields[cCdaLabResearchChemToxs]; }
        }

        #endregion
        
        /// <summary>
        /// Uses the Apartment when given, otherwise the inherited static lookup; isNew goes through
        /// unchanged.
        /// </summary>
        public static CDA_SECTION_RESLAB_CHEM_TOX GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_SECTION_RESLAB_CHEM_TOX)GetInstance(_Entity, isNew);
            else
               return (CDA_SECTION_RESLAB_CHEM_TOX)apartment.GetInstance(_Entity, isNew);
        }

       /// <summary>
       /// Same source choice, by primary key; a bool key needs a cast to object to reach this
       /// overload.
       /// </summary>
       public static CDA_SECTION_RESLAB_CHEM_TOX GetInstance(object primaryKey, Apartment apartment = null)
       {
            if (apartment == null)
                return (CDA_SECTION_RESLAB_CHEM_TOX)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_RESLAB_CHEM_TOX)apartment.GetInstance(_Entity, primaryKey);
       }

       #region Проверка заполнения объекта

       /// <summary>
       /// Starts from the base paths and adds to them only when context is a ValidationContext; any
       /// other RequiredAttributeContext gets the base result unchanged.
       /// </summary>
       public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
       {
        	var pc = base.GetRequiredAttributes(context);
        	if (context is ValidationContext)
            {
         		// Gets the child entity's required paths by its entity-name string and adds them
         		// to the collection under the child step, so child rows are covered by the same
         		// requirement set.
         		pc.GetCollection(sicCdaLabResearchChemToxs).Add(GetRequiredAttributes("AKUZ.CDA_LAB_RESEARCH_CHEM_TOX", context));
        	}
        	return pc;
       }

	   protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errs = base.InternalValidate(context);
            // An empty child list adds no error here, so a section without lab research rows still
            // passes this check.
            if (CdaLabResearchChemToxs.Count > 0)
            {
               // errs is passed in, so the child validation works on the same collection that this
               // method returns.
               Validate(context, sicCdaLabResearchChemToxs, errs);
            }
            return errs;
        }
       #endregion

        #region Шаги

       /// <summary>
       /// Step strings built once per type from the attribute-name constants.
       /// </summary>
       public static readonly StepString siaResearchGroup = new StepString(aResearchGroup);
       public static readonly StepString siaCdaSectionReslabChemToxID = new StepString(aCdaSectionReslabChemToxID);

           #endregion
    }
}
