/*
 * Defines the stored data object for the info section of a cytological preventive examination
 * result. Typed properties read entries of the inherited Fields collection by string constants,
 * with matching StepString paths. Besides a reference to the protocol document it owns a child
 * list of МКБ diagnosis references, and validation requires that list to be non-empty. In a
 * validation context GetRequiredAttributes nests the child entity's required attributes under the
 * list path. InternalValidate then reports an empty list, or else validates the children into the
 * same error collection.
 */
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о документе "Результат профилактического исследования цитологический" раздела A "Документ" CDA-документа
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCINFO_CYT_EXAM : AKUZ.Entities.AKUZDataObject
    {
        #region Предопределённые константы
        /// <summary>
        /// Номер исследования
        /// </summary>
        public const string aResearchNumber = "ResearchNumber";
        /// <summary>
        /// Идентификатор секции DOCINFO_CYT_EXAM
        /// </summary>
        public const string aCdaSectionDocinfoCytExamID = "CdaSectionDocinfoCytExamID";
        /// <summary>
        /// К документу
        /// </summary>
        public const string pCdaCytologicalExaminationProtocol = "CdaCytologicalExaminationProtocol";
        /// <summary>
        /// Профилактическое исследование: Диагноз МКБ
        /// </summary>
        public const string cCdaMkbReferenceCytExams = "CdaMkbReferenceCytExams";
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// Entity name used by both GetInstance overloads; it matches the literal in the public
        /// constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_CYT_EXAM";
        #endregion
        #region Конструкторы
        /// <summary>
        /// Fixes DataName to the entity name; the protected constructors serve KernelGetObject and
        /// deserialization.
        /// </summary>
        public CDA_SECTION_DOCINFO_CYT_EXAM() : base("AKUZ.CDA_SECTION_DOCINFO_CYT_EXAM")
        {
        }

        protected CDA_SECTION_DOCINFO_CYT_EXAM(string DataName) : base(DataName) { }

        /// <summary>
        /// Used by the three-argument KernelGetObject, passing description, apartment and key to
        /// the base unchanged.
        /// </summary>
        protected CDA_SECTION_DOCINFO_CYT_EXAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        #region Сериализация
        /// <summary>
        /// Deserialization constructor for the [Serializable] type; state is restored entirely by
        /// the base.
        /// </summary>
        protected CDA_SECTION_DOCINFO_CYT_EXAM(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        #endregion

        #region Описание
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Makes objects created by the base through this hook instances of this class, with
            // the typed properties below.
            return new CDA_SECTION_DOCINFO_CYT_EXAM(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_DOCINFO_CYT_EXAM(DataName);
        }
        #endregion
        #region Поля
        /// <summary>
        /// Номер исследования: 
        /// </summary>
        public PriteTra.Common.Fields.StringField ResearchNumber
        {
            get
            {
                // The cast assumes the entry under aResearchNumber is a StringField, or it throws
                // InvalidCastException.
                return ((PriteTra.Common.Fields.StringField)(Fields[aResearchNumber]));
            }
        }

        /// <summary>
        /// Идентификатор секции DOCINFO_CYT_EXAM: 
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoCytExamID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionDocinfoCytExamID]));
            }
        }
        #endregion
        #region Дочерние объекты
        /// <summary>
        /// К документу
        /// (Идентификатор колонки: CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)
        /// </summary>
        public AKUZ.Entities.CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL CdaCytologicalExaminationProtocol
        {
            get
            {
                // Returns the referenced protocol object from the field's Value; a null Value
                // comes back as null.
                return ((AKUZ.Entities.CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)(Fields[pCdaCytologicalExaminationProtocol].Value));
            }
            #region setter
            // Writes the same field the getter reads.
            set => Fields[pCdaCytologicalExaminationProtocol].Value = value;
            #endregion
        }

        /// <summary>
        /// Профилактическое исследование: Диагноз МКБ
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaMkbReferenceCytExams
        {
            get
            {
                // Unlike the single references, this returns the field itself cast to ChildList,
                // not its Value, so Count and validation below work on the list held in this
                // object's Fields.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaMkbReferenceCytExams]));
            }
        }
        #endregion
        #region Методы объекта
        public static CDA_SECTION_DOCINFO_CYT_EXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment BaseObject.GetInstance creates the object, otherwise the
            // apartment does; a bool argument binds to this overload rather than the primary-key
            // one.
            if (apartment is null)
                return ((CDA_SECTION_DOCINFO_CYT_EXAM)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((CDA_SECTION_DOCINFO_CYT_EXAM)(apartment.GetInstance(_Entity, isNew)));
        }

        public static CDA_SECTION_DOCINFO_CYT_EXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by primary key through the same apartment-or-BaseObject choice and casts the
            // result to this type.
            if (apartment is null)
                return ((CDA_SECTION_DOCINFO_CYT_EXAM)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((CDA_SECTION_DOCINFO_CYT_EXAM)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
#pragma warning disable CS0219
            PriteTra.Expression.PathsCollection rval = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                // Takes the required attributes of the child entity
                // "AKUZ.CDA_MKB_REFERENCE_CYT_EXAM" for the same context and adds them to the
                // nested collection under the list path, so child requirements appear beneath
                // sicCdaMkbReferenceCytExams.
                rval.GetCollection(sicCdaMkbReferenceCytExams).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_MKB_REFERENCE_CYT_EXAM", context));
            }
            return rval;
#pragma warning restore CS0219
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first; the list checks below only add to this collection.
            PriteTra.Common.ValidateErrorsCollection rval = base.InternalValidate(context);
            // Example: with 0 children one error, "Обязательное поле", is set on the list path and
            // no child is validated; with 2 children no such error is set and Validate runs for
            // the list with the same rval.
            if (CdaMkbReferenceCytExams.Count == 0)
            {
                rval[this, sicCdaMkbReferenceCytExams] = "Обязательное поле";
            }
            else
                Validate(context, sicCdaMkbReferenceCytExams, rval);

            // Returns base errors together with the list error or whatever Validate added for the
            // children.
            return rval;
        }
        #endregion
        #region Описание свойств объекта
        /// <summary>
        /// Номер исследования
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaResearchNumber = new PriteTra.Expression.StepString("ResearchNumber");
        /// <summary>
        /// Идентификатор секции DOCINFO_CYT_EXAM
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionDocinfoCytExamID = new PriteTra.Expression.StepString("CdaSectionDocinfoCytExamID");
        /// <summary>
        /// К документу
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaCytologicalExaminationProtocol = new PriteTra.Expression.StepString("CdaCytologicalExaminationProtocol");
        /// <summary>
        /// Профилактическое исследование: Диагноз МКБ
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaMkbReferenceCytExams = new PriteTra.Expression.StepString("CdaMkbReferenceCytExams");
        #endregion
    }
}
