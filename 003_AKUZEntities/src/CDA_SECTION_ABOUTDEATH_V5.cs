/*
 * Defines the fifth-revision death-cause section object. It has the same date, trauma, ID and
 * reference fields as the plain section, plus a link to CDA_DEATH_CERTIFICATE_V5 and a child list
 * of ABOUTDEATH_LINK_DIAGNOSIS_V5 items. Objects come through the GetInstance overloads and the
 * KernelGetObject factory hooks, as in the other sections. During validation,
 * GetRequiredAttributes nests the link entity's required attributes under the child-list path.
 * InternalValidate first validates the children, then loads their DeathPurpose values and requires
 * at least one leading cause, with no check for repeats.
 */
namespace AKUZ.Entities {
	using System;
	using System.Data.SqlClient;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Collections;

    /// <summary>
    /// Serializable, together with the protected SerializationInfo constructor below, so a runtime
    /// formatter can restore instances.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_ABOUTDEATH_V5 : AKUZDataObject {

        #region Constructors

        /// <summary>
        /// Uses _Entity, the same name both GetInstance overloads pass to the lookup.
        /// </summary>
        public CDA_SECTION_ABOUTDEATH_V5()
            : base(_Entity) {
        }

        /// <summary>
        /// Used by KernelGetObject() to build an instance carrying the current DataName.
        /// </summary>
        protected CDA_SECTION_ABOUTDEATH_V5(string DataName)
            : base(DataName) {
        }

        /// <summary>
        /// Reached from the three-argument KernelGetObject with its arguments unchanged.
        /// </summary>
        protected CDA_SECTION_ABOUTDEATH_V5(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
            
        }

		/// <summary>
		/// Deserialization constructor that forwards the stored state to the base.
		/// </summary>
		protected CDA_SECTION_ABOUTDEATH_V5(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
			: base (info, context)
		{
		}

        #endregion

        #region Object Description

        /// <summary>
        /// Display title of this revision of the entity, kept as a public constant.
        /// </summary>
        public const string ObjectDescription = "Характеристика причины смерти (Редакция 5)";

        #endregion

        #region VCContext

        /// <summary>
        /// Factory hook override, so objects built for a description, apartment and key are of this
        /// class.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(
            PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_SECTION_ABOUTDEATH_V5(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory variant that keeps this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_SECTION_ABOUTDEATH_V5(DataName);
        }

        #endregion

        #region Fields
        #region Field Constansts

        //Константы в описании полей объекта
        public static readonly StepString siaDeathDateAccident = new StepString(aDeathDateAccident);
        public static readonly StepString siaTraumaInfo = new StepString(aTraumaInfo);
        public static readonly StepString siaTimeDateAccident = new StepString(aTimeDateAccident);
        /// <summary>
        /// StepString wrappers used as error keys and as path steps, as in InternalValidate's fetch
        /// path.
        /// </summary>
        public static readonly StepString siaCdaSectionAboutdeathV5ID = new StepString(aCdaSectionAboutdeathV5ID);
        public static readonly StepString sipEhrRusPjmm362tub = new StepString(pEhrRusPjmm362tub);
        public static readonly StepString sipEhrRusFpun0ljg39 = new StepString(pEhrRusFpun0ljg39);
        public static readonly StepString sipEhrRus1u0mkkmbn1 = new StepString(pEhrRus1u0mkkmbn1);
        public static readonly StepString sipEhrRus1h6tq33ohc = new StepString(pEhrRus1h6tq33ohc);
        public static readonly StepString sipEhrRusM0O0U0OFMK = new StepString(pEhrRusM0O0U0OFMK);
        public static readonly StepString sipCdaDeathCertificateV5 = new StepString(pCdaDeathCertificateV5);
        public static readonly StepString sicAboutdeathLinkDiagnosisV5 = new StepString(cAboutdeathLinkDiagnosisV5);

        /// <summary>
        /// Keys into Fields: a-names are read as typed field objects, p-names through Value, and
        /// the c-name as a child list.
        /// </summary>
        public const string aDeathDateAccident = "DeathDateAccident";
        public const string aTraumaInfo = "TraumaInfo";
        public const string aTimeDateAccident = "TimeDateAccident";
        public const string aCdaSectionAboutdeathV5ID = "CdaSectionAboutdeathV5ID";
        public const string pEhrRusPjmm362tub = "EhrRusPjmm362tub";
        public const string pEhrRusFpun0ljg39 = "EhrRusFpun0ljg39";
        public const string pEhrRus1u0mkkmbn1 = "EhrRus1u0mkkmbn1";
        public const string pEhrRus1h6tq33ohc = "EhrRus1h6tq33ohc";
        public const string pEhrRusM0O0U0OFMK = "EhrRusM0O0U0OFMK";
        public const string pCdaDeathCertificateV5 = "CdaDeathCertificateV5";
        public const string cAboutdeathLinkDiagnosisV5 = "AboutdeathLinkDiagnosisV5";

        #endregion
        #region Fields Properties


        /// <summary>
        /// Returns the DateTimeField object itself; callers work with its Value.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DeathDateAccident {
            get { return  (PriteTra.Common.Fields.DateTimeField)Fields[aDeathDateAccident]; }
        }

        public PriteTra.Common.Fields.StringField TraumaInfo {
            get { return  (PriteTra.Common.Fields.StringField)Fields[aTraumaInfo]; }
        }

        public PriteTra.Common.Fields.DateTimeField TimeDateAccident {
            get { return  (PriteTra.Common.Fields.DateTimeField)Fields[aTimeDateAccident]; }
        }

        public PriteTra.Common.Fields.GuidField CdaSectionAboutdeathV5ID {
            get { return  (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionAboutdeathV5ID]; }
        }

        /// <summary>
        /// Reference properties cast Value; null stays null, and an object of another type throws
        /// on the cast.
        /// </summary>
        public EHR.Entities.EHR_RUS_PJMM362TUB EhrRusPjmm362tub {
            get { return (EHR.Entities.EHR_RUS_PJMM362TUB)Fields[pEhrRusPjmm362tub].Value; }
            set { Fields[pEhrRusPjmm362tub].Value = value; }
        }

        public EHR.Entities.EHR_RUS_FPUN0LJG39 EhrRusFpun0ljg39 {
            get { return (EHR.Entities.EHR_RUS_FPUN0LJG39)Fields[pEhrRusFpun0ljg39].Value; }
            set { Fields[pEhrRusFpun0ljg39].Value = value; }
        }

        public EHR.Entities.EHR_RUS_1U0MKKMBN1 EhrRus1u0mkkmbn1 {
            get { return (EHR.Entities.EHR_RUS_1U0MKKMBN1)Fields[pEhrRus1u0mkkmbn1].Value; }
            set { Fields[pEhrRus1u0mkkmbn1].Value = value; }
        }

        public EHR.Entities.EHR_RUS_1H6TQ33OHC EhrRus1h6tq33ohc {
            get { return (EHR.Entities.EHR_RUS_1H6TQ33OHC)Fields[pEhrRus1h6tq33ohc].Value; }
            set { Fields[pEhrRus1h6tq33ohc].Value = value; }
        }

        public EHR.Entities.EHR_RUS_M0O0U0OFMK EhrRusM0O0U0OFMK {
            get { return (EHR.Entities.EHR_RUS_M0O0U0OFMK)Fields[pEhrRusM0O0U0OFMK].Value; }
            set { Fields[pEhrRusM0O0U0OFMK].Value = value; }
        }

        /// <summary>
        /// Certificate reference of the fifth revision, stored under its own key rather than
        /// CdaDeathSertificate.
        /// </summary>
        public CDA_DEATH_CERTIFICATE_V5 CdaDeathCertificateV5 {
            get { return (CDA_DEATH_CERTIFICATE_V5)Fields[pCdaDeathCertificateV5].Value; }
            set { Fields[pCdaDeathCertificateV5].Value = value; }
        }

        /// <summary>
        /// Children read by InternalValidate; each element is cast to ABOUTDEATH_LINK_DIAGNOSIS_V5.
        /// </summary>
        public ChildList AboutdeathLinkDiagnosisV5 {
            get { return (ChildList)Fields[cAboutdeathLinkDiagnosisV5]; }
        }

        #endregion
        #endregion

        #region Instance

        /// <summary>
        /// Create instance CDA_SECTION_ABOUTDEATH_V5 object
        /// </summary>
        /// <param name="isNew">if true create new object; 
        /// else get created in the apartment</param>
        /// <param name="apartment">searching apartment</param>
        /// <returns>new instance of CDA_SECTION_ABOUTDEATH_V5</returns>
        public static CDA_SECTION_ABOUTDEATH_V5 GetInstance(
            bool isNew = true, Apartment apartment = null) {
            // A null apartment selects the static BaseObject lookup; otherwise the request goes to
            // the given apartment.
            if (apartment == null) {
                return (CDA_SECTION_ABOUTDEATH_V5)BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_SECTION_ABOUTDEATH_V5)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Finds object by pkValue in apartment
        /// </summary>
        /// <param name="primaryKey">the primary key</param>
        /// <param name="apartment">searching apartment</param>
        /// <returns>Instance of CDA_SECTION_ABOUTDEATH_V5 or null 
        /// if instance is not found</returns>
        public static CDA_SECTION_ABOUTDEATH_V5 GetInstance(
            object primaryKey, Apartment apartment = null) {
            // Same routing keyed by primary key; a null result passes through the cast.
            if (apartment == null) {
                return (CDA_SECTION_ABOUTDEATH_V5)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_SECTION_ABOUTDEATH_V5)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Indexers


        #endregion

        /// <summary>
        /// Entity name shared by the constructors, GetInstance and other entities.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_ABOUTDEATH_V5";

        #region Коллекция атрибутов, доступная для нового объекта.

        /// <summary>
        /// Adds paths only for a ValidationContext; other contexts get the base set as it is.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                PathsCollection collection = result.GetCollection(sicAboutdeathLinkDiagnosisV5);
                collection.Add(GetRequiredAttributes(ABOUTDEATH_LINK_DIAGNOSIS_V5._Entity, context));
            }
            return result;
        }

        #endregion

        #region Validate

        /// <summary>
        /// Unlike the other sections, nothing here depends on whether the base returned errors.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // Validate for the child list runs first and always, even when the list is empty.
            Validate(context, sicAboutdeathLinkDiagnosisV5, result);

            //Проверка на наличие обязательной причины смерти – Болезнь или состояние, непосредственно приведшее к смерти 
            bool flag = false;
            // With an empty list flag stays false, so the missing-leading-cause message below is
            // written.
            if (AboutdeathLinkDiagnosisV5.Count > 0) {
                // Sets FetchAttributes to each child's DeathPurpose path and calls Fetch(false)
                // before the loop reads item.DeathPurpose.Value.
                FetchAttributes = new PathsCollection(new Path(sicAboutdeathLinkDiagnosisV5, ABOUTDEATH_LINK_DIAGNOSIS_V5.sichDeathPurpose));
                Fetch(false);
                // The loop does not break on a match, so one or several leading causes all set
                // flag; other purposes and repeats are ignored.
                foreach (ABOUTDEATH_LINK_DIAGNOSIS_V5 item in AboutdeathLinkDiagnosisV5) {
                    if (item.DeathPurpose.Value == ((int)DeathPurpose.LeadingCause)) {
                        flag = true;
                    }
                }
            }
            // Example: purposes A, B leave flag false and write the message; purposes A,
            // LeadingCause set flag and write nothing.
            if (!flag) {
                result[this, sicAboutdeathLinkDiagnosisV5] = "Причина смерти: \"Болезнь или состояние, непосредственно приведшее к смерти\" должна быть обязательно добавлена!";
            }

            return result;
        }

        #endregion

    }

}
