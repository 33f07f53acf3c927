/*
 * Defines the diagnosis section of a pathoanatomical autopsy document. It is a persistent entity
 * with a Guid key, a reference to its owning CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY, a reference to an
 * EHR_RUS_APKE6AR2V5 record, and the child lists CdaDgnMainPathAutopsys, CdaDgnConcomPathAutopsys
 * and CdaDgnComlPathAutopsys. Initialize presets the EHR_RUS_APKE6AR2V5 reference from a query.
 * GetRequiredAttributes and InternalValidate work as a pair under a ValidationContext: the first
 * adds each child entity's required attributes and the document reference, and the second reports
 * a missing document link or an empty main list and validates the children of every non-empty
 * list.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using System.Xml.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    /// <summary>
    /// Диагнозы
    /// </summary>
    public class CDA_SECTION_DGN_PATH_AUTOPSY : AKUZDataObject
    {
        #region СИСТЕМНЫЕ КОНСТАНТЫ
        /// <summary>
        /// In this class the a-prefixed key names the Guid key field, p-prefixed keys name
        /// single-object reference fields and c-prefixed keys name child lists; each property below
        /// uses its key to index base.Fields.
        /// </summary>
        public const String aCdaSectionDgnPathAutopsyID = "CdaSectionDgnPathAutopsyID";
        public const String pEhrRusApke6ar2v5           = "EhrRusApke6ar2v5";
        public const String pCdaDocumentPathoanatomicAutopsy = "CdaDocumentPathoanatomicAutopsy";
        public const String cCdaDgnMainPathAutopsys     = "CdaDgnMainPathAutopsys";
        public const String cCdaDgnConcomPathAutopsys   = "CdaDgnConcomPathAutopsys";
        public const String cCdaDgnComlPathAutopsys     = "CdaDgnComlPathAutopsys";
        public const String ObjectDescription = "Диагнозы";
        public const String _Entity = "AKUZ.CDA_SECTION_DGN_PATH_AUTOPSY";
        #endregion
        #region КОНСТРУКТОР
        public CDA_SECTION_DGN_PATH_AUTOPSY() : base(_Entity) { }
        /// <summary>
        /// Lets a subclass create the object under its own entity name instead of _Entity.
        /// </summary>
        protected CDA_SECTION_DGN_PATH_AUTOPSY(String DataName) : base(DataName) { }

        protected CDA_SECTION_DGN_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_DGN_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Both KernelGetObject overrides construct this exact type, so a subclass that does not
        /// override them gets CDA_SECTION_DGN_PATH_AUTOPSY instances from the kernel.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_SECTION_DGN_PATH_AUTOPSY(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SECTION_DGN_PATH_AUTOPSY(DataName); }

        #endregion КОНСТРУКТОР
        /// <summary>
        /// StepString forms of the field names; they key validation errors, select child
        /// collections in GetRequiredAttributes and name the list passed to Validate.
        /// </summary>
        public static readonly StepString siaCdaSectionDgnPathAutopsyID = ((StepString)(new StepString("CdaSectionDgnPathAutopsyID")));
        public static readonly StepString sipEhrRusApke6ar2v5 = ((StepString)(new StepString("EhrRusApke6ar2v5")));
        public static readonly StepString sipCdaDocumentPathoanatomicAutopsy = ((StepString)(new StepString("CdaDocumentPathoanatomicAutopsy")));
        public static readonly StepString sicCdaDgnMainPathAutopsys = ((StepString)(new StepString("CdaDgnMainPathAutopsys")));
        public static readonly StepString sicCdaDgnConcomPathAutopsys = ((StepString)(new StepString("CdaDgnConcomPathAutopsys")));
        public static readonly StepString sicCdaDgnComlPathAutopsys = ((StepString)(new StepString("CdaDgnComlPathAutopsys")));
    
        /// <summary>
        /// Returns the field object rather than its value, so the Guid is read or set through
        /// GuidField.
        /// </summary>
        public GuidField CdaSectionDgnPathAutopsyID { get { return ((GuidField)(base.Fields[aCdaSectionDgnPathAutopsyID])); } }

        /// <summary>
        /// Typed view over the field's Value: a null value comes back as null, and a value of
        /// another type makes the cast throw.
        /// </summary>
        public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5 {
            get { return ((EHR_RUS_APKE6AR2V5)(base.Fields[pEhrRusApke6ar2v5].Value)); }
            set { base.Fields[pEhrRusApke6ar2v5].Value = value; }
        }

        public CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY CdaDocumentPathoanatomicAutopsy {
            get { return ((CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)(base.Fields[pCdaDocumentPathoanatomicAutopsy].Value)); }
            set { base.Fields[pCdaDocumentPathoanatomicAutopsy].Value = value; }
        }

        /// <summary>
        /// Returns the list field itself; its Count decides in InternalValidate whether the list is
        /// an error, skipped or validated.
        /// </summary>
        public ChildList CdaDgnMainPathAutopsys { get { return (ChildList)(base.Fields[cCdaDgnMainPathAutopsys]); } }

        public ChildList CdaDgnConcomPathAutopsys { get { return (ChildList)(base.Fields[cCdaDgnConcomPathAutopsys]); } }

        public ChildList CdaDgnComlPathAutopsys { get { return (ChildList)(base.Fields[cCdaDgnComlPathAutopsys]); } }

        #region static GetInstance

        /// <summary>
        /// With no apartment the object comes from BaseObject.GetInstance, otherwise from the given
        /// apartment; isNew is forwarded unchanged and the result is cast to this type.
        /// </summary>
        public static CDA_SECTION_DGN_PATH_AUTOPSY GetInstance(Boolean isNew = true, Apartment apartment = null) {
            if (apartment == null)
                return (CDA_SECTION_DGN_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_DGN_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A Boolean argument selects the overload above, while any other key, such as a boxed
        /// Guid, selects this one; a call with no arguments goes to the isNew overload because
        /// primaryKey has no default.
        /// </summary>
        public static CDA_SECTION_DGN_PATH_AUTOPSY GetInstance(Object primaryKey, Apartment apartment = null) {
            if (apartment == null) return (CDA_SECTION_DGN_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_DGN_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Инициализация
        protected override void Initialize()
        {
            base.Initialize();
            Query queryEHR_RUS_APKE6AR2V5 = new Query("EHR.EHR_RUS_APKE6AR2V5");
            // Selects EHR.EHR_RUS_APKE6AR2V5 rows whose IdEHR equals the constant 3.
            queryEHR_RUS_APKE6AR2V5.Condition = new Criterion(EHR_RUS_APKE6AR2V5.siaIdEHR, new ConstOperand(3));
            QueryResult qrEHR_RUS_APKE6AR2V5 = queryEHR_RUS_APKE6AR2V5.Run();
            // With no rows the field keeps the value left by base.Initialize; with several rows
            // only the first is used, and a first row of another type is ignored.
            if (qrEHR_RUS_APKE6AR2V5.Count > 0)
            {
                if (qrEHR_RUS_APKE6AR2V5[0] is EHR_RUS_APKE6AR2V5 doc)
                {
                    EhrRusApke6ar2v5 = doc;
                }
            }
        }
        #endregion
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);
            // Any other context gets the base paths unchanged.
            if (context is ValidationContext)
            {
                RequiredAttributes.GetCollection(sicCdaDgnMainPathAutopsys).Add(GetRequiredAttributes("AKUZ.CDA_DGN_MAIN_PATH_AUTOPSY", context));
                RequiredAttributes.GetCollection(sicCdaDgnConcomPathAutopsys).Add(GetRequiredAttributes("AKUZ.CDA_DGN_CONCOM_PATH_AUTOPSY", context));
                RequiredAttributes.GetCollection(sicCdaDgnComlPathAutopsys).Add(GetRequiredAttributes("AKUZ.CDA_DGN_COML_PATH_AUTOPSY", context));
                // Makes the document reference required at attribute level as well, matching the
                // null check in InternalValidate.
                RequiredAttributes.Add(sipCdaDocumentPathoanatomicAutopsy);
            }
            return RequiredAttributes;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ve = base.InternalValidate(context);
            // Instances of CDA_ONKO_SECTION_DGN_NEW skip the document-link check; for any other
            // instance a null document adds an error keyed on that path.
            if (!(this is CDA_ONKO_SECTION_DGN_NEW) && CdaDocumentPathoanatomicAutopsy == null)
            {
                ve[this, sipCdaDocumentPathoanatomicAutopsy] = "Отсутствует привязка к документу";
            }
            // An empty main list gets the required-field message and nothing in it is validated; a
            // non-empty list has its children validated into the same error collection.
            if (CdaDgnMainPathAutopsys.Count == 0)
            {
                ve[this, sicCdaDgnMainPathAutopsys] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicCdaDgnMainPathAutopsys, ve);
            }
            // The other two lists are optional: when empty they add nothing, and when non-empty
            // their children are validated.
            if (CdaDgnConcomPathAutopsys.Count > 0)
            {
                Validate(context, sicCdaDgnConcomPathAutopsys, ve);
            }
            if (CdaDgnComlPathAutopsys.Count > 0)
            {
                Validate(context, sicCdaDgnComlPathAutopsys, ve);
            }
            return ve;
        }
    }
}
