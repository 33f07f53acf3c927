/*
 * Typed wrapper for entity "AKUZ.CDA_SECTION_LINKDOCS_VMPSMP" with a Guid key, two navigation
 * links (to CDA_DOCUMENT_VMPSMP_DIRECTION and CDA_DSIPANDPMO_EPICRIS) and a child list, all
 * resolved through the inherited Fields indexer by the declared constants. In a validation
 * context, GetRequiredAttributes adds both links as required paths and nests the required
 * attributes of "AKUZ.CDA_LINKDOCS_VMPSMP" under the child-list path. InternalValidate applies its
 * own rules: at least one of the two links must be set, and the child list must be non-empty, in
 * which case its items are validated. Instances come from the GetInstance overloads.
 */
using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_SECTION_LINKDOCS_VMPSMP : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new const string aCdaSectionLinkdocsVmpsmpID = "CdaSectionLinkdocsVmpsmpID";


        /// <summary>
        /// Two "p" keys for the two links; InternalValidate accepts either one being set.
        /// </summary>
        public new const string pCdaDocumentVmpsmpDirection = "CdaDocumentVmpsmpDirection";

        public new const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";

        public new const string cCdaLinkdocsVmpsmps = "CdaLinkdocsVmpsmps";
        #endregion

        #region Static constants

        /// <summary>
        /// Описание объекта данных
        /// </summary>
        public new const string ObjectDescription = @"Связанные документы";

        /// <summary>
        /// Наименование Entity
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_VMPSMP";

        #endregion

        #region Инициализация объекта

        /// <summary>
        /// The public constructor fixes the entity name to _Entity; the protected overloads take
        /// another DataName, or a description, apartment and key.
        /// </summary>
        public CDA_SECTION_LINKDOCS_VMPSMP() : base(_Entity) { }

        protected CDA_SECTION_LINKDOCS_VMPSMP(string DataName) : base(DataName) { }

        protected CDA_SECTION_LINKDOCS_VMPSMP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для транспортных целей (сериалиазация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_SECTION_LINKDOCS_VMPSMP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Both hooks return new objects of this class, either bound to the given description,
        /// apartment and key or carrying this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKDOCS_VMPSMP(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_LINKDOCS_VMPSMP(this.DataName);
        }

        #endregion

        #region public Fields

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new PriteTra.Common.Fields.GuidField CdaSectionLinkdocsVmpsmpID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsVmpsmpID];
            }
        }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// An unset link reads as null, which InternalValidate relies on; a stored value of another
        /// type makes the cast throw.
        /// </summary>
        public new CDA_DOCUMENT_VMPSMP_DIRECTION CdaDocumentVmpsmpDirection
        {
            get
            {
                return (CDA_DOCUMENT_VMPSMP_DIRECTION)Fields[pCdaDocumentVmpsmpDirection].Value;
            }
            set
            {
                Fields[pCdaDocumentVmpsmpDirection].Value = value;
            }
        }

        /// <summary>
        /// Same pattern for the second link; InternalValidate reads this getter together with
        /// CdaDocumentVmpsmpDirection.
        /// </summary>
        public new CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris
        {
            get
            {
                return (CDA_DSIPANDPMO_EPICRIS)Fields[pCdaDsipandpmoEpicris].Value;
            }
            set
            {
                Fields[pCdaDsipandpmoEpicris].Value = value;
            }
        }

        /// <summary>
        /// Returns the list object itself; its Count decides the required-field error in
        /// InternalValidate.
        /// </summary>
        public new PriteTra.Common.Collections.ChildList CdaLinkdocsVmpsmps
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cCdaLinkdocsVmpsmps];
            }
        }
        #endregion

        #region Методы объекта

        /// <summary>
        /// A null apartment goes to BaseObject.GetInstance, any other to apartment.GetInstance,
        /// both with _Entity and isNew; the cast throws on another type.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_VMPSMP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_VMPSMP)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_VMPSMP)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Primary-key overload with the same routing; a bool argument binds to the isNew overload
        /// instead.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_VMPSMP GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_VMPSMP)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_VMPSMP)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Метод, вызываемый для формирования списка обязательных полей объекта
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Base requirements are kept; this override only adds.
            PathsCollection paths = base.GetRequiredAttributes(context);

            // All three additions happen only for a ValidationContext.
            if (context is ValidationContext)
            {
                // Nests the requirements of "AKUZ.CDA_LINKDOCS_VMPSMP" under the child-list path.
                paths.GetCollection(sicCdaLinkdocsVmpsmps).Add(GetRequiredAttributes("AKUZ.CDA_LINKDOCS_VMPSMP", context));
                // Both link paths are listed as required, while InternalValidate reports an error
                // only when both are null.
                paths.Add(sipCdaDocumentVmpsmpDirection);
                paths.Add(sipCdaDsipandpmoEpicris);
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
            // Base errors are gathered first.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Error only when neither link is set: direction set with epicris null, or the
            // reverse, passes; both null fails. Reading through the getters means a wrongly typed
            // stored value throws here.
            if ((CdaDocumentVmpsmpDirection == null) && (CdaDsipandpmoEpicris == null))
            {
                // The message is recorded against the epicris path only, although the condition
                // covers both links.
                errors[this, sipCdaDsipandpmoEpicris] = "Отсутствует привязка к документу";
            }
            // Independent of the link check, so one call can record two errors, e.g. no links and
            // Count 0.
            if (CdaLinkdocsVmpsmps.Count == 0)
            {
                errors[this, sicCdaLinkdocsVmpsmps] = "Обязательное поле";
            }
            else
            {
                // Findings for the items are added to errors.
                Validate(context, sicCdaLinkdocsVmpsmps, errors);
            }

            return errors;
        }
        #endregion

        #region Verbs

        #endregion

        #region public StepStrings

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsVmpsmpID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsVmpsmpID);
        #endregion

        #region public StepPath

        /// <summary>
        /// Paths built from the same constants as the Fields keys; the two link paths are also the
        /// ones GetRequiredAttributes adds.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString sipCdaDocumentVmpsmpDirection = new PriteTra.Expression.StepString(pCdaDocumentVmpsmpDirection);

        public new static readonly PriteTra.Expression.StepString sipCdaDsipandpmoEpicris = new PriteTra.Expression.StepString(pCdaDsipandpmoEpicris);

        public new static readonly PriteTra.Expression.StepString sicCdaLinkdocsVmpsmps = new PriteTra.Expression.StepString(cCdaLinkdocsVmpsmps);
        #endregion
    }
}
