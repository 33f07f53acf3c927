// Entity: AKUZ.CDA_INSTRUCTIONS_USE_DRUG
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities {
    /// <summary>
    /// Инструкция по применению препарата
    /// </summary>
    [System.SerializableAttribute]
    public class CDA_INSTRUCTIONS_USE_DRUG : AKUZDataObject {
        /// <summary>
        /// Key of the identifier field, cast to GuidField like each a-prefixed key here.
        /// </summary>
        public const string aCdaInstructionsUseDrugID = "CdaInstructionsUseDrugID";
        /// <summary>
        /// Frequency, interval, dose and duration are all string fields in this entity, so their
        /// types enforce no numeric range.
        /// </summary>
        public const string aFrequencyTakingDrug = "FrequencyTakingDrug";
        public const string aIntervalTakingDrug = "IntervalTakingDrug";
        public const string aSingleDose = "SingleDose";
        /// <summary>
        /// Key of the duration field. InternalValidate reports an error against it when the linked
        /// inspection is set and the duration is empty.
        /// </summary>
        public const string aDurationTakingDrug = "DurationTakingDrug";
        /// <summary>
        /// Key of the CDA_PRESCRIBED_DRUG_INFO reference that starts the four-step path read during
        /// validation.
        /// </summary>
        public const string pCdaPrescribedDrug = "CdaPrescribedDrug";
        /// <summary>
        /// This key and pEhrRusS0JLHGTLBJDose both hold EHR_RUS_S0JLHGTLBJ objects, as separate
        /// fields.
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
        public const string pEhrRusS0JLHGTLBJDose = "EhrRusS0JLHGTLBJDose";
        /// <summary>
        /// Key of the child collection, which its property casts directly to ChildList.
        /// </summary>
        public const string cCdaSpecialInstructionsDrugs = "CdaSpecialInstructionsDrugs";
        #region Constants

        /// <summary>Описание объекта "Инструкция по применению препарата"</summary>
        public const string ObjectDescription = "Инструкция по применению препарата";

        /// <summary>Имя типа сущности "Инструкция по применению препарата"</summary>
        public const string _Entity = "AKUZ.CDA_INSTRUCTIONS_USE_DRUG";

        #endregion

        #region Constructors

        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_USE_DRUG
        /// </summary>
        public CDA_INSTRUCTIONS_USE_DRUG() : 
                base("AKUZ.CDA_INSTRUCTIONS_USE_DRUG") {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_USE_DRUG
        /// </summary>
        protected CDA_INSTRUCTIONS_USE_DRUG(string DataName) : 
                base(DataName) {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_USE_DRUG
        /// </summary>
        protected CDA_INSTRUCTIONS_USE_DRUG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        #endregion
        
        #region Deserialization

        /// <summary>
        ///  Десериализация объекта класса CDA_INSTRUCTIONS_USE_DRUG
        /// </summary>
        protected CDA_INSTRUCTIONS_USE_DRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )  : base(info, context) {}

        #endregion

        #region Clone methods

        /// <summary>
        /// Gives the base class a way to create this concrete class from a description, an
        /// apartment and a primary key value.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Carries the current DataName into the new object, so a non-default data name set through
        /// the protected constructor is kept.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG(base.DataName);
        }

        #endregion

        /// <summary>
        /// Exposes the GUID field object. There is no setter, so changes go through the field.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaInstructionsUseDrugID {
            get {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aCdaInstructionsUseDrugID]));
            }
        }
        
        /// <summary>
        /// Returned as a field object, so callers test IsNull or set the text through it, as
        /// InternalValidate does for the duration.
        /// </summary>
        public PriteTra.Common.Fields.StringField FrequencyTakingDrug {
            get {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aFrequencyTakingDrug]));
            }
        }
        
        public PriteTra.Common.Fields.StringField IntervalTakingDrug {
            get {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aIntervalTakingDrug]));
            }
        }
        
        public PriteTra.Common.Fields.StringField SingleDose {
            get {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aSingleDose]));
            }
        }
        
        /// <summary>
        /// Tested with IsNull in InternalValidate. An empty value matters only when the linked
        /// inspection is set.
        /// </summary>
        public PriteTra.Common.Fields.StringField DurationTakingDrug {
            get {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aDurationTakingDrug]));
            }
        }
        
        /// <summary>
        /// First link of the chain CdaPrescribedDrug, CdaSectionPrescribedDrugs,
        /// CdaSectionAppointment, CdaDocinspect that InternalValidate follows.
        /// </summary>
        public CDA_PRESCRIBED_DRUG_INFO CdaPrescribedDrug {
            get {
                return ((CDA_PRESCRIBED_DRUG_INFO)(this.Fields[pCdaPrescribedDrug].Value));
            }
            set {
                this.Fields[pCdaPrescribedDrug].Value = value;
            }
        }
        
        /// <summary>
        /// One of two EHR_RUS_S0JLHGTLBJ references. The Dose property has the same type under its
        /// own key.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ {
            get {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(this.Fields[pEhrRusS0JLHGTLBJ].Value));
            }
            set {
                this.Fields[pEhrRusS0JLHGTLBJ].Value = value;
            }
        }
        
        /// <summary>
        /// Reference typed EHR_RUS_D4U765T5TH, read and written through the field's Value.
        /// </summary>
        public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH {
            get {
                return ((EHR.Entities.EHR_RUS_D4U765T5TH)(this.Fields[pEhrRusD4U765T5TH].Value));
            }
            set {
                this.Fields[pEhrRusD4U765T5TH].Value = value;
            }
        }
        
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJDose {
            get {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(this.Fields[pEhrRusS0JLHGTLBJDose].Value));
            }
            set {
                this.Fields[pEhrRusS0JLHGTLBJDose].Value = value;
            }
        }
        
        /// <summary>
        /// Child list exposed as the field object itself.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSpecialInstructionsDrugs {
            get {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCdaSpecialInstructionsDrugs]));
            }
        }

        /// <summary>
        /// Получение объекта CDA_INSTRUCTIONS_USE_DRUG
        /// </summary>
        /// <param name="isNew">Получать новый объект или ссылку на существующий (по-умолчанию true)</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INSTRUCTIONS_USE_DRUG</returns>
        public static CDA_INSTRUCTIONS_USE_DRUG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Without an apartment the static BaseObject factory serves _Entity, otherwise the
            // apartment does. The result is cast to this class.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG)(apartment.GetInstance(_Entity, isNew)));
            }
        }
      
        
        /// <summary>
        /// Получение объекта CDA_INSTRUCTIONS_USE_DRUG по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INSTRUCTIONS_USE_DRUG</returns>
        public static CDA_INSTRUCTIONS_USE_DRUG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Taken for any argument whose static type is not bool, so a key held in a bool
            // variable would reach the other overload.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Path steps built from the same strings as the constants, for use in attribute paths.
        /// Each name is si plus the constant's prefix and name.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaInstructionsUseDrugID = new PriteTra.Expression.StepString("CdaInstructionsUseDrugID");
        
        public static readonly PriteTra.Expression.StepString siaFrequencyTakingDrug = new PriteTra.Expression.StepString("FrequencyTakingDrug");
        
        public static readonly PriteTra.Expression.StepString siaIntervalTakingDrug = new PriteTra.Expression.StepString("IntervalTakingDrug");
        
        public static readonly PriteTra.Expression.StepString siaSingleDose = new PriteTra.Expression.StepString("SingleDose");
        
        public static readonly PriteTra.Expression.StepString siaDurationTakingDrug = new PriteTra.Expression.StepString("DurationTakingDrug");
        
        /// <summary>
        /// This step opens the four-step path built in GetRequiredAttributes.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaPrescribedDrug = new PriteTra.Expression.StepString("CdaPrescribedDrug");
        
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");
        
        public static readonly PriteTra.Expression.StepString sipEhrRusD4U765T5TH = new PriteTra.Expression.StepString("EhrRusD4U765T5TH");
        
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJDose = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJDose");
        
        public static readonly PriteTra.Expression.StepString sicCdaSpecialInstructionsDrugs = new PriteTra.Expression.StepString("CdaSpecialInstructionsDrugs");

        /// <summary>
        /// For a ValidationContext, adds the two things InternalValidate reads: the inspection at
        /// the end of the chain and the duration field. Other contexts get only the base list.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
            //begin-custom-code
            if (context is PriteTra.ValidationContext) {
               // Each step is taken from the class reached by the previous one. This class gives
               // sipCdaPrescribedDrug, CDA_PRESCRIBED_DRUG_INFO gives the next step, and so on
               // down to CDA_SECTION_APPOINTMENTS.sipCdaDocinspect.
               res.Add(new Path(new ILexem[] {
                      sipCdaPrescribedDrug, 
                      CDA_PRESCRIBED_DRUG_INFO.sipCdaSectionPrescribedDrugs, 
                      CDA_SECTION_PRESCRIBED_DRUGS.sipCdaSectionAppointment,
                      CDA_SECTION_APPOINTMENTS.sipCdaDocinspect }));
               // The duration itself is added as a one-step path.
               res.Add(AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG.siaDurationTakingDrug);
            }
            //end-custom-code
            return res;
        }

        /// <summary>
        /// Adds one rule to the base checks: if the inspection at the end of the chain is set and
        /// the duration is empty, an error is stored under the duration attribute. For example, a
        /// set inspection with an empty duration gives the error, while a null inspection or a
        /// filled duration gives none.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            // The base errors are kept, and the rule below adds at most one entry, keyed by this
            // object and siaDurationTakingDrug, whose message asks for the drug intake duration.
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
            //begin-custom-code
            if ((CdaPrescribedDrug.CdaSectionPrescribedDrugs.CdaSectionAppointment.CdaDocinspect != null) && (DurationTakingDrug.IsNull))
                res[this, AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG.siaDurationTakingDrug] = "Необходимо внести длительность приема препарата";
            //end-custom-code
            return res;
        }
    }
}
