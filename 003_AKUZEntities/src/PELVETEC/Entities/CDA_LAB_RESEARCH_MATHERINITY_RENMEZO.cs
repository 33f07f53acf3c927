/*
 * Maps one lab research record onto named framework fields. Each attribute-name constant is the
 * key into the inherited Fields collection, and a matching static path object built from it is
 * used both to list required attributes and to file validation errors. Typed accessors wrap the
 * scalar fields, the references to related objects and one child list, while the static
 * GetInstance overloads create or load records through the framework. The research number is not
 * stored but computed on fetch from the record's position in its parent section's list. Validation
 * demands at least one lab group and makes executor, date and conclusion all-or-nothing.
 */
using System;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked serializable; the protected constructor taking SerializationInfo and StreamingContext
    /// below is the matching deserialization constructor.
    /// </summary>
    [Serializable]
    public class CDA_LAB_RESEARCH_MATHERINITY_RENMEZO : AKUZDataObject
    {
        #region Data Name definitions

        /// <summary>
        /// The a-, p- and c-prefixed constants are the exact keys used with Fields[...] in the
        /// accessors below, so each must equal the attribute name the framework holds for that
        /// field.
        /// </summary>
        public const string aCdaLabResearchMatherinityRenmezoID = "CdaLabResearchMatherinityRenmezoID";
        public const string aNoteSetDate = "NoteSetDate";
        public const string aConclusionText = "ConclusionText";
        public const string pCdaSectionReslabMatherinityRenmezo = "CdaSectionReslabMatherinityRenmezo";
        public const string pCdaExecutorRenmezo = "CdaExecutorRenmezo";
        public const string pCdaReslabNewbornRenmezo = "CdaReslabNewbornRenmezo";
        public const string pCdaSectionProcNewborn = "CdaSectionProcNewborn";
        public const string cCdaLabGroupMatherinityAkeneos = "CdaLabGroupMatherinityAkeneos";
        public const string aLabResearchNumber = "LabResearchNumber";
        public const string ObjectDescription = "Лабораторное исследование";
        /// <summary>
        /// _Entity is the entity key handed to the framework's GetInstance calls; it is the same
        /// string the public constructor passes to the base as the data name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LAB_RESEARCH_MATHERINITY_RENMEZO";
        
        #endregion

        /// <summary>
        /// Each path object is built once per type from its name constant, so GetRequiredAttributes
        /// and InternalValidate share the same instances when adding paths and keying errors.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLabResearchMatherinityRenmezoID = new PriteTra.Expression.StepString(aCdaLabResearchMatherinityRenmezoID);
        public static readonly PriteTra.Expression.StepString siaNoteSetDate = new PriteTra.Expression.StepString(aNoteSetDate);
        public static readonly PriteTra.Expression.StepString siaConclusionText = new PriteTra.Expression.StepString(aConclusionText);
        public static readonly PriteTra.Expression.StepString sipCdaSectionReslabMatherinityRenmezo = new PriteTra.Expression.StepString(pCdaSectionReslabMatherinityRenmezo);
        public static readonly PriteTra.Expression.StepString sipCdaExecutorRenmezo = new PriteTra.Expression.StepString(pCdaExecutorRenmezo);
        public static readonly PriteTra.Expression.StepString sipCdaReslabNewbornRenmezo = new PriteTra.Expression.StepString(pCdaReslabNewbornRenmezo);
        public static readonly PriteTra.Expression.StepString sipCdaSectionProcNewborn = new PriteTra.Expression.StepString(pCdaSectionProcNewborn);
        public static readonly PriteTra.Expression.StepString sicCdaLabGroupMatherinityAkeneos = new PriteTra.Expression.StepString(cCdaLabGroupMatherinityAkeneos);
        public static readonly PriteTra.Expression.StepString siaLabResearchNumber = new PriteTra.Expression.StepString(aLabResearchNumber);


        /// <summary>
        /// Binds a new object to the fixed entity name; the protected overloads let a subclass
        /// supply its own data name, let the framework build an instance for a description,
        /// apartment and primary key, and restore an instance from serialized data.
        /// </summary>
        public CDA_LAB_RESEARCH_MATHERINITY_RENMEZO()
            : base("AKUZ.CDA_LAB_RESEARCH_MATHERINITY_RENMEZO")
        {}

        protected CDA_LAB_RESEARCH_MATHERINITY_RENMEZO(string DataName)
            : base(DataName)
        { }

        protected CDA_LAB_RESEARCH_MATHERINITY_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_LAB_RESEARCH_MATHERINITY_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Factory hook the base uses to create objects of this description; returning this class
        /// means framework-created copies still expose the typed accessors.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new CDA_LAB_RESEARCH_MATHERINITY_RENMEZO(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes this instance's DataName rather than the literal entity key, so an object
            // created through a subclass data name keeps it.
            return new CDA_LAB_RESEARCH_MATHERINITY_RENMEZO(this.DataName);
        }

        #region Data Fields

        /// <summary>
        /// Data-field accessors return the field object, not its value, which is why
        /// InternalValidate can test NoteSetDate.IsNull and ConclusionText.IsEmpty.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaLabResearchMatherinityRenmezoID
        {
            get
            {
                return (GuidField)Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.aCdaLabResearchMatherinityRenmezoID];
            }

        }

        public PriteTra.Common.Fields.DateTimeField NoteSetDate
        {
            get
            {
                return (DateTimeField)Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.aNoteSetDate];
            }

        }

        public PriteTra.Common.Fields.StringField ConclusionText
        {
            get
            {
                return (StringField)Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.aConclusionText];
            }

        }

        #endregion

        #region Pointers
        /// <summary>
        /// Reference accessors read and write the related object through the field's Value; the
        /// getter casts Value back, so a null reference is returned as null.
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_RESLAB_MATHERINITY_RENMEZO CdaSectionReslabMatherinityRenmezo
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_RESLAB_MATHERINITY_RENMEZO)Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.pCdaSectionReslabMatherinityRenmezo].Value;
            }
            set { Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.pCdaSectionReslabMatherinityRenmezo].Value = value; }
        }
        /// <summary>
        /// Если Executor заполнен, то NoteSetDate, ConclusionText обязательны для заполнения
        /// </summary>
        public AKUZ.Entities.CDA_EXECUTOR_RENMEZO CdaExecutorRenmezo
        {
            get
            {
                return (AKUZ.Entities.CDA_EXECUTOR_RENMEZO)Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.pCdaExecutorRenmezo].Value;
            }
            set { Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.pCdaExecutorRenmezo].Value = value; }
        }
        public AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO CdaReslabNewbornRenmezo
        {
            get
            {
                return (AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO)Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.pCdaReslabNewbornRenmezo].Value;
            }
            set { Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.pCdaReslabNewbornRenmezo].Value = value; }
        }
        public AKUZ.Entities.CDA_SECTION_PROC_NEWBORN CdaSectionProcNewborn
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_PROC_NEWBORN)Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.pCdaSectionProcNewborn].Value;
            }
            set { Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.pCdaSectionProcNewborn].Value = value; }
        }
        #endregion

        #region Child Collections
        /// <summary>
        /// Lab groups owned by this research record; InternalValidate reports an error when this
        /// list is empty and otherwise validates its members.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaLabGroupMatherinityAkeneos
        {
            get
            {
                return (ChildList)Fields[CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.cCdaLabGroupMatherinityAkeneos];
            }
        }
        #endregion

        #region Строковые константы атрибутов

        /// <summary>
        /// With no apartment the object comes from BaseObject.GetInstance, otherwise from the given
        /// apartment; isNew is passed through unchanged and the result is cast to this class.
        /// </summary>
        public static CDA_LAB_RESEARCH_MATHERINITY_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_LAB_RESEARCH_MATHERINITY_RENMEZO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_LAB_RESEARCH_MATHERINITY_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, picking the source the same way as the overload above.
        /// </summary>
        public static CDA_LAB_RESEARCH_MATHERINITY_RENMEZO GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_LAB_RESEARCH_MATHERINITY_RENMEZO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_LAB_RESEARCH_MATHERINITY_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Этот метод вызывается при фетче значения атрибута, помеченного в справочнике как вычисляемый.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
        {
            // Only LabResearchNumber is computed here; every other attribute name goes to the
            // default branch and is left for the base.
            switch (((PriteTra.Description.IAttribute)of.Description).Name)
            {
                case (aLabResearchNumber):

                    // The number is the 1-based position of this record in the parent section's
                    // CdaLabResearchMatherinityAkeneos list, so the record at index 2 gets 3; a
                    // record with no parent section gets 0.
                    of.Value = (this.CdaSectionReslabMatherinityRenmezo == null ? 0 : this.CdaSectionReslabMatherinityRenmezo.CdaLabResearchMatherinityAkeneos.IndexOf(this) + 1);
                    break;

                default:
                    break;
            }

            // Base processing runs for every attribute, after any value assigned above.
            base.CalculateAttribute(of, step);
        }


        #endregion
        /// <summary>
        /// Only for validation contexts, adds the lab group list, conclusion and date, then nests
        /// the required attributes of each lab group and of the executor under their paths, so the
        /// request covers the data InternalValidate and the nested validations read; other contexts
        /// get just the base list.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                result.Add(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.sicCdaLabGroupMatherinityAkeneos);
                result.Add(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.siaConclusionText);
                result.Add(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.siaNoteSetDate);

                result.GetCollection(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.sicCdaLabGroupMatherinityAkeneos).Add(
                    AKUZ.Entities.CDA_LAB_GROUP_MATHERINITY_RENMEZO.GetRequiredAttributes("AKUZ.CDA_LAB_GROUP_MATHERINITY_RENMEZO", context));
                result.GetCollection(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.sipCdaExecutorRenmezo).Add(
                    AKUZ.Entities.CDA_EXECUTOR_RENMEZO.GetRequiredAttributes("AKUZ.CDA_EXECUTOR_RENMEZO", context));
            }

            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            #region бэкреф атрибуты
            // An empty lab group list gets a required-field error on the list path; otherwise the
            // groups are validated through the framework and their errors land in the same result.
            if (this.CdaLabGroupMatherinityAkeneos.Count == 0)
                result[this, sicCdaLabGroupMatherinityAkeneos] = "Обязательное поле";
            else
                this.Validate(context, sicCdaLabGroupMatherinityAkeneos, result);
            #endregion

            // Executor, NoteSetDate and ConclusionText form an all-or-nothing group: filling any
            // one makes all three required. For example, with only ConclusionText set, errors are
            // added on the executor and NoteSetDate paths; with all three empty, no error is
            // added.
            if (this.CdaExecutorRenmezo != null || !NoteSetDate.IsNull || !ConclusionText.IsEmpty)
            {
                if (this.CdaExecutorRenmezo == null)
                    result[this, sipCdaExecutorRenmezo] = "Обязательное поле";
                else
                {
                    // A present executor is validated on its own, and its errors are merged into
                    // this result only when there are any.
                    PriteTra.Common.ValidateErrorsCollection instCdaExecutorRenmezo = this.CdaExecutorRenmezo.Validate(context);
                    if (instCdaExecutorRenmezo.Count > 0)
                        result.Join(instCdaExecutorRenmezo);
                }

                if (this.NoteSetDate.IsNull)
                    result[this, siaNoteSetDate] = "Обязательное поле";

                if (this.ConclusionText.IsEmpty)
                    result[this, siaConclusionText] = "Обязательное поле";
            }
            return result;
        }
    }
    
}
