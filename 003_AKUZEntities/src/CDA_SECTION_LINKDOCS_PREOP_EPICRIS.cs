/*
 * Typed wrapper for entity "AKUZ.CDA_SECTION_LINKDOCS_PREOP_EPICRIS" with one Guid attribute, one
 * link to CDA_DOC_PREOP_EPICRIS and one child list. Every member resolves through the inherited
 * Fields indexer by the string constants, and the StepString paths are built from the same
 * strings. In a validation context, GetRequiredAttributes nests the child entity's required
 * attributes under the child-list path. InternalValidate then rejects an empty child list and
 * otherwise validates its items. Objects are obtained through the GetInstance overloads or the
 * KernelGetObject hooks.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_SECTION_LINKDOCS_PREOP_EPICRIS : AKUZDataObject
    {
        #region Constants

        public new const string aCdaSectionLinkdocsPreopEpicrisID = "CdaSectionLinkdocsPreopEpicrisID";

        public new const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";

        /// <summary>
        /// The "c" key names a child collection; its property casts the field itself to ChildList
        /// instead of reading a Value.
        /// </summary>
        public new const string cCdaLinkdocsPreopEpicriss = "CdaLinkdocsPreopEpicriss";
        #endregion

        #region Static constants

        /// <summary>
        /// Описание объекта данных
        /// </summary>
        public new const string ObjectDescription = @"Связанные документы";

        /// <summary>
        /// Наименование Entity
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_PREOP_EPICRIS";

        #endregion

        #region Инициализация объекта

        public CDA_SECTION_LINKDOCS_PREOP_EPICRIS() : base(_Entity) { }

        protected CDA_SECTION_LINKDOCS_PREOP_EPICRIS(string DataName) : base(DataName) { }

        protected CDA_SECTION_LINKDOCS_PREOP_EPICRIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для транспортных целей (сериалиазация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_SECTION_LINKDOCS_PREOP_EPICRIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKDOCS_PREOP_EPICRIS(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_LINKDOCS_PREOP_EPICRIS(this.DataName);
        }

        #endregion

        #region public Fields

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new PriteTra.Common.Fields.GuidField CdaSectionLinkdocsPreopEpicrisID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsPreopEpicrisID];
            }
        }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// Returns null when the link is unset and throws InvalidCastException if the stored value
        /// is not a CDA_DOC_PREOP_EPICRIS; the setter writes to the field's Value.
        /// </summary>
        public new CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris
        {
            get
            {
                return (CDA_DOC_PREOP_EPICRIS)Fields[pCdaDocPreopEpicris].Value;
            }
            set
            {
                Fields[pCdaDocPreopEpicris].Value = value;
            }
        }

        /// <summary>
        /// Returns the list object itself; InternalValidate reads its Count, so adding or removing
        /// items here decides whether the object passes.
        /// </summary>
        public new PriteTra.Common.Collections.ChildList CdaLinkdocsPreopEpicriss
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cCdaLinkdocsPreopEpicriss];
            }
        }
        #endregion

        #region Методы объекта

        /// <summary>
        /// A null apartment goes to the static BaseObject.GetInstance, any other to the apartment's
        /// own GetInstance; both get _Entity and isNew, and the cast throws if another type comes
        /// back.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_PREOP_EPICRIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_PREOP_EPICRIS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Primary-key overload with the same routing; a bool argument binds to the isNew overload
        /// instead.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_PREOP_EPICRIS GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_PREOP_EPICRIS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Метод, вызываемый для формирования списка обязательных полей объекта
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base class's paths, so inherited requirements are kept and this
            // override only adds to them.
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Only a ValidationContext adds the child requirements; for any other
            // RequiredAttributeContext the base paths are returned unchanged.
            if (context is ValidationContext)
            {
                // Fetches the required attributes of "AKUZ.CDA_LINKDOCS_PREOP_EPICRIS" with the
                // same context and nests them under the child-list path; the string must name the
                // entity the list actually holds.
                paths.GetCollection(sicCdaLinkdocsPreopEpicriss).Add(GetRequiredAttributes("AKUZ.CDA_LINKDOCS_PREOP_EPICRIS", context));
            }

            return paths;
        }

        /// <summary>
        /// Метод выполняет проверку объекта. 
        /// Коллекция ошибок может вернуыут непустой список во время выполнения методов 
        /// Root.Commit(...) или Root.GetValidateErrors()
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are gathered first, and this method adds to the same collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Zero items records the required-field message against this object and the child-list
            // path, and the items are not visited; one or more, e.g. Count 3, skips that error and
            // validates the items.
            if (CdaLinkdocsPreopEpicriss.Count == 0)
            {
                errors[this, sicCdaLinkdocsPreopEpicriss] = "Обязательное поле";
            }
            else
            {
                // Validation findings for the items are written into errors.
                Validate(context, sicCdaLinkdocsPreopEpicriss, errors);
            }

            return errors;
        }
        #endregion

        #region Verbs

        #endregion

        #region public StepStrings

        public new static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsPreopEpicrisID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsPreopEpicrisID);
        #endregion

        #region public StepPath

        public new static readonly PriteTra.Expression.StepString sipCdaDocPreopEpicris = new PriteTra.Expression.StepString(pCdaDocPreopEpicris);

        /// <summary>
        /// The same path serves as the required-attributes key and the error key, so both refer to
        /// one child list.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString sicCdaLinkdocsPreopEpicriss = new PriteTra.Expression.StepString(cCdaLinkdocsPreopEpicriss);
        #endregion
    }
}
