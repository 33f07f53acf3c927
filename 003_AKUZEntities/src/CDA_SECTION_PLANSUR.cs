/*
 * Holds one planned-operation section as a serializable data object, reading its text, date,
 * identifier, reference and child-list members from the inherited Fields indexer by the name
 * constants at the top. The same constants build the static StepString paths, which key both the
 * required-attribute collections and the validation errors. Instances come from the static
 * GetInstance overloads, either from a supplied Apartment or from BaseObject when none is given.
 * Validation adds to the base result two checks that the indications and services child lists are
 * non-empty, and validates their items only when they are.
 */
using System;

using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    /// Планируемое оперативное лечение по профилю "Онкология"
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PLANSUR: AKUZDataObject
    {


        /// <summary>
        /// Each name constant is both the key for the Fields indexer and the source of the matching
        /// static StepString below, so changing one changes the field lookup and the validation
        /// path together.
        /// </summary>
        public const string aPreoperativeEpicrisis = "PreoperativeEpicrisis";
        public const string aOperationJustification = "OperationJustification";
        public const string aOperationPlan = "OperationPlan";
        public const string aPremedication = "Premedication";
        public const string aBloodGroupDefinitionDate = "BloodGroupDefinitionDate";
        public const string aCdaSectionPlansurID = "CdaSectionPlansurID";

        /// <summary>
        /// These names are read through Fields[...].Value and cast to an object type, while the
        /// a-prefixed names above cast the Fields entry itself to a field type.
        /// </summary>
        public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
        public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
        public const string pEhrRusGrp472 = "EhrRusGrp472";
        public const string pCdaDocumentSurProtocol = "CdaDocumentSurProtocol";

        /// <summary>
        /// Single-object reference handled like the p-prefixed names, through Fields[...].Value.
        /// </summary>
        public const string lCdaPlansurDgnLink = "CdaPlansurDgnLink";

        /// <summary>
        /// Each of these names resolves to a ChildList; only the indications and services lists are
        /// treated as required in the validation region, so the other four may be empty without an
        /// error from this class.
        /// </summary>
        public const string cCdaPlansurSurCodes = "CdaPlansurSurCodes";
        public const string cCdaPlansurClarificOnkos = "CdaPlansurClarificOnkos";
        public const string cCdaPlansurIndicationss = "CdaPlansurIndicationss";
        public const string cCdaPlansurRisks = "CdaPlansurRisks";
        public const string cCdaPlansurServices = "CdaPlansurServices";
        public const string cCdaPlansurOpergroups = "CdaPlansurOpergroups";

        public const string ObjectDescription = @"Планируемая хирургическая операция";
        /// <summary>
        /// Entity name given to the base by the public constructor and used by both GetInstance
        /// overloads to request this type.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PLANSUR";


        #region ' Constructor' 

        /// <summary>
        /// The public constructor binds the object to _Entity; the protected one below accepts any
        /// data name, which the parameterless KernelGetObject uses to pass on this instance's
        /// DataName.
        /// </summary>
        public CDA_SECTION_PLANSUR(): base(_Entity) {}
        protected CDA_SECTION_PLANSUR(string DataName) : base(DataName) { }
        protected CDA_SECTION_PLANSUR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Serialization constructor; it only forwards to the base, and the class declares no
        /// instance fields of its own to restore.
        /// </summary>
        protected CDA_SECTION_PLANSUR(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Both overrides return a new CDA_SECTION_PLANSUR, so objects created through these hooks
        /// keep this concrete type instead of the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PLANSUR(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PLANSUR(this.DataName);
        }
        #endregion



        #region 'Fields'

        /// <summary>
        /// Эпикриз предоперационного периода
        /// </summary>
        public StringField PreoperativeEpicrisis
        {
            // The cast throws if the entry stored under this name is not a StringField; the same
            // holds for the other typed field getters below.
            get { return (StringField)Fields[aPreoperativeEpicrisis]; }
        }

        /// <summary>
        /// Обоснование выполнения операции
        /// </summary>
        public StringField OperationJustification
        {
            get { return (StringField)Fields[aOperationJustification]; }
        }

        /// <summary>
        /// План оперативного вмешательства
        /// </summary>
        public StringField OperationPlan
        {
            get { return (StringField)Fields[aOperationPlan]; }
        }

        /// <summary>
        /// Лекарственная премедикация с указанием даты и времени
        /// </summary>
        public StringField Premedication
        {
            get { return (StringField)Fields[aPremedication]; }
        }

        /// <summary>
        /// Дата определения группы крови
        /// </summary>
        public DateTimeField BloodGroupDefinitionDate
        {
            // Kept as a DateTimeField; this class sets no range or order rule on the date.
            get { return (DateTimeField)Fields[aBloodGroupDefinitionDate]; }
        }

        /// <summary>
        /// Cda section plansur id
        /// </summary>
        public GuidField CdaSectionPlansurID
        {
            get { return (GuidField)Fields[aCdaSectionPlansurID]; }
        }

        /// <summary>
        /// Casting a null reference yields null, so the getter returns null when nothing is set and
        /// throws if a value of another type is stored; the setter stores the value as given.
        /// </summary>
        public EHR.Entities.EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1
        {
            get { return (EHR.Entities.EHR_RUS_1KQRR908P1) Fields[pEhrRus1kqrr908p1].Value; }
            set { Fields[pEhrRus1kqrr908p1].Value = value; }
        }

        public EHR.Entities.EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j
        {
            get { return (EHR.Entities.EHR_RUS_4HR8GH5S7J) Fields[pEhrRus4hr8gh5s7j].Value; }
            set { Fields[pEhrRus4hr8gh5s7j].Value = value; }
        }

        public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472
        {
            get { return (EHR.Entities.EHR_RUS_GRP472) Fields[pEhrRusGrp472].Value; }
            set { Fields[pEhrRusGrp472].Value = value; }
        }

        public CDA_DOCUMENT_SUR_PROTOCOL CdaDocumentSurProtocol
        {
            get { return (CDA_DOCUMENT_SUR_PROTOCOL) Fields[pCdaDocumentSurProtocol].Value; }
            set { Fields[pCdaDocumentSurProtocol].Value = value; }
        }

        /// <summary>
        /// Same getter and setter pattern as the references above; a null here is not reported by
        /// this class's validation.
        /// </summary>
        public CDA_PLANSUR_DGN_LINK CdaPlansurDgnLink
        {
            get { return (CDA_PLANSUR_DGN_LINK) Fields[lCdaPlansurDgnLink].Value; }
            set { Fields[lCdaPlansurDgnLink].Value = value; }
        }

        /// <summary>
        /// Returns the ChildList field object itself rather than its Value, so callers change the
        /// list held by this object.
        /// </summary>
        public ChildList CdaPlansurSurCodes
        {
            get { return (ChildList) Fields[cCdaPlansurSurCodes]; }
        }

        public ChildList CdaPlansurClarificOnkos
        {
            get { return (ChildList) Fields[cCdaPlansurClarificOnkos]; }
        }

        /// <summary>
        /// InternalValidate reports this list when it is empty.
        /// </summary>
        public ChildList CdaPlansurIndicationss
        {
            get { return (ChildList) Fields[cCdaPlansurIndicationss]; }
        }

        public ChildList CdaPlansurRisks
        {
            get { return (ChildList) Fields[cCdaPlansurRisks]; }
        }

        /// <summary>
        /// InternalValidate reports this list when it is empty.
        /// </summary>
        public ChildList CdaPlansurServices
        {
            get { return (ChildList) Fields[cCdaPlansurServices]; }
        }

        public ChildList CdaPlansurOpergroups
        {
            get { return (ChildList) Fields[cCdaPlansurOpergroups]; }
        }


        #endregion

        #region ' Segments'
        /// <summary>
        /// Built once per type from the name constants; InternalValidate uses them as error keys
        /// and GetRequiredAttributes as collection keys.
        /// </summary>
        public static readonly StepString siaPreoperativeEpicrisis = new StepString(aPreoperativeEpicrisis);
        public static readonly StepString siaOperationJustification = new StepString(aOperationJustification);
        public static readonly StepString siaOperationPlan = new StepString(aOperationPlan);
        public static readonly StepString siaPremedication = new StepString(aPremedication);
        public static readonly StepString siaBloodGroupDefinitionDate = new StepString(aBloodGroupDefinitionDate);
        public static readonly StepString siaCdaSectionPlansurID = new StepString(aCdaSectionPlansurID);
        public static readonly StepString sipEhrRus1kqrr908p1 = new StepString(pEhrRus1kqrr908p1);
        public static readonly StepString sipEhrRus4hr8gh5s7j = new StepString(pEhrRus4hr8gh5s7j);
        public static readonly StepString sipEhrRusGrp472 = new StepString(pEhrRusGrp472);
        public static readonly StepString sipCdaDocumentSurProtocol = new StepString(pCdaDocumentSurProtocol);
        public static readonly StepString silCdaPlansurDgnLink = new StepString(lCdaPlansurDgnLink);
        public static readonly StepString sicCdaPlansurSurCodes = new StepString(cCdaPlansurSurCodes);
        public static readonly StepString sicCdaPlansurClarificOnkos = new StepString(cCdaPlansurClarificOnkos);
        public static readonly StepString sicCdaPlansurIndicationss = new StepString(cCdaPlansurIndicationss);
        public static readonly StepString sicCdaPlansurRisks = new StepString(cCdaPlansurRisks);
        public static readonly StepString sicCdaPlansurServices = new StepString(cCdaPlansurServices);
        public static readonly StepString sicCdaPlansurOpergroups = new StepString(cCdaPlansurOpergroups);
        #endregion

        #region 'static'

        /// <summary>
        /// GetInstance() or a bool argument selects this overload, while an argument typed object,
        /// even a boxed bool, selects the primary-key overload below.
        /// </summary>
        public static CDA_SECTION_PLANSUR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the request goes to BaseObject.GetInstance, otherwise to the
            // given apartment; the cast throws if the returned object is not a
            // CDA_SECTION_PLANSUR.
            if (apartment == null)
                return (CDA_SECTION_PLANSUR) BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PLANSUR) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks the object up by primary key, with the same apartment-or-BaseObject choice as the
        /// overload above.
        /// </summary>
        public static CDA_SECTION_PLANSUR GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PLANSUR) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PLANSUR) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region ' Validation '


        /// <summary>
        /// Starts from the base paths and, only for a ValidationContext, nests the required
        /// attributes of the two child entity types under their list paths; any other context gets
        /// the base result unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection ret = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // These entity names are the item types of the two lists that InternalValidate
                // requires to be non-empty.
                ret.GetCollection(sicCdaPlansurIndicationss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PLANSUR_INDICATIONS", context));
                ret.GetCollection(sicCdaPlansurServices).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PLANSUR_SERVICE", context));
            }

            return ret;
        }



        /// <summary>
        /// Base errors are gathered first, then each required list is checked in turn, so one call
        /// can report both. Example: zero indications and two services add one error at
        /// sicCdaPlansurIndicationss and pass the services path to Validate with the same errors
        /// collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {

            ValidateErrorsCollection errors = base.InternalValidate(context);
            // An empty list gets the required-field message and its items are skipped; a non-empty
            // list is passed to Validate with its path and the shared errors collection.
            if (CdaPlansurIndicationss.Count == 0) errors[this, sicCdaPlansurIndicationss] = @"Обязательное поле"; else
                Validate(context, sicCdaPlansurIndicationss, errors);
            if (CdaPlansurServices.Count == 0) errors[this, sicCdaPlansurServices] = @"Обязательное поле"; else
                Validate(context, sicCdaPlansurServices, errors);
            return errors;
        }



        #endregion
    }
}
