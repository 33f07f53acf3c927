// Entity: AKUZ.CDA_INSTRUCTIONS_USE_PREPARATION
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
    public class CDA_INSTRUCTIONS_USE_PREPARATION : AKUZDataObject {
        /// <summary>
        /// Key of the identifier, read as a GuidField through its property.
        /// </summary>
        public const string aCdaInstructionsUsePreparationID = "CdaInstructionsUsePreparationID";
        /// <summary>
        /// Key of the frequency field, held as a string like the dose.
        /// </summary>
        public const string aFfrequencyTakingDrug = "FfrequencyTakingDrug";
        public const string aSingleDose = "SingleDose";
        /// <summary>
        /// Key of the reference typed CDA_PRESCRIBED_DRUG, not the CDA_PRESCRIBED_DRUG_INFO that
        /// CDA_INSTRUCTIONS_USE_DRUG stores under the same key name.
        /// </summary>
        public const string pCdaPrescribedDrug = "CdaPrescribedDrug";
        /// <summary>
        /// This key and pEhrRusS0JLHGTLBJOnko both reference EHR_RUS_S0JLHGTLBJ objects through
        /// separate fields.
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
        public const string pEhrRusS0JLHGTLBJOnko = "EhrRusS0JLHGTLBJOnko";
        /// <summary>
        /// Key of the child list, whose members are checked against the required attributes of the
        /// AKUZ.CDA_SPECIAL_INSTRUCTIONS entity.
        /// </summary>
        public const string cCdaSpecialInstructionss = "CdaSpecialInstructionss";
        #region Constants

        /// <summary>Описание объекта "Инструкция по применению препарата"</summary>
        public const string ObjectDescription = "Инструкция по применению препарата";

        /// <summary>Имя типа сущности "Инструкция по применению препарата"</summary>
        public const string _Entity = "AKUZ.CDA_INSTRUCTIONS_USE_PREPARATION";

        #endregion

        #region Constructors

        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_USE_PREPARATION
        /// </summary>
        public CDA_INSTRUCTIONS_USE_PREPARATION() : 
                base("AKUZ.CDA_INSTRUCTIONS_USE_PREPARATION") {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_USE_PREPARATION
        /// </summary>
        protected CDA_INSTRUCTIONS_USE_PREPARATION(string DataName) : 
                base(DataName) {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_USE_PREPARATION
        /// </summary>
        protected CDA_INSTRUCTIONS_USE_PREPARATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        #endregion
        
        #region Deserialization

        /// <summary>
        ///  Десериализация объекта класса CDA_INSTRUCTIONS_USE_PREPARATION
        /// </summary>
        protected CDA_INSTRUCTIONS_USE_PREPARATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )  : base(info, context) {}

        #endregion

        #region Clone methods

        /// <summary>
        /// Lets the base class create this concrete class, rather than a plain AKUZDataObject, from
        /// a description, an apartment and a key value.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Reuses the current DataName, so an object set up under a non-default data name gives new
        /// instances with that name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION(base.DataName);
        }

        #endregion

        /// <summary>
        /// Returns the GUID field object. With no setter declared, the value is changed through the
        /// field itself.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaInstructionsUsePreparationID {
            get {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aCdaInstructionsUsePreparationID]));
            }
        }
        
        /// <summary>
        /// Field objects are returned, so the text is read or set through the StringField rather
        /// than by assigning the property.
        /// </summary>
        public PriteTra.Common.Fields.StringField FfrequencyTakingDrug {
            get {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aFfrequencyTakingDrug]));
            }
        }
        
        /// <summary>
        /// The dose is also a string field here, unlike the decimal dose of
        /// CDA_INSTRUCTIONS_TAKING.
        /// </summary>
        public PriteTra.Common.Fields.StringField SingleDose {
            get {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aSingleDose]));
            }
        }
        
        /// <summary>
        /// The setter passes the object to the field unchanged, and the getter casts it back to
        /// CDA_PRESCRIBED_DRUG.
        /// </summary>
        public CDA_PRESCRIBED_DRUG CdaPrescribedDrug {
            get {
                return ((CDA_PRESCRIBED_DRUG)(this.Fields[pCdaPrescribedDrug].Value));
            }
            set {
                this.Fields[pCdaPrescribedDrug].Value = value;
            }
        }
        
        /// <summary>
        /// One of two EHR_RUS_S0JLHGTLBJ references in this class. EhrRusS0JLHGTLBJOnko has the
        /// same type under its own key.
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
        /// Reference typed EHR_RUS_D4U765T5TH, accessed through the field's Value.
        /// </summary>
        public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH {
            get {
                return ((EHR.Entities.EHR_RUS_D4U765T5TH)(this.Fields[pEhrRusD4U765T5TH].Value));
            }
            set {
                this.Fields[pEhrRusD4U765T5TH].Value = value;
            }
        }
        
        /// <summary>
        /// Set and read independently of EhrRusS0JLHGTLBJ because it uses pEhrRusS0JLHGTLBJOnko as
        /// its key.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJOnko {
            get {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(this.Fields[pEhrRusS0JLHGTLBJOnko].Value));
            }
            set {
                this.Fields[pEhrRusS0JLHGTLBJOnko].Value = value;
            }
        }
        
        /// <summary>
        /// The Count of this list decides whether InternalValidate validates the children.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSpecialInstructionss {
            get {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCdaSpecialInstructionss]));
            }
        }

        /// <summary>
        /// Получение объекта CDA_INSTRUCTIONS_USE_PREPARATION
        /// </summary>
        /// <param name="isNew">Получать новый объект или ссылку на существующий (по-умолчанию true)</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INSTRUCTIONS_USE_PREPARATION</returns>
        public static CDA_INSTRUCTIONS_USE_PREPARATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // A null apartment routes the call to the static BaseObject factory, and any other
            // apartment handles it itself. Both receive _Entity, and the result is cast to this
            // class.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION)(apartment.GetInstance(_Entity, isNew)));
            }
        }
      
        
        /// <summary>
        /// Получение объекта CDA_INSTRUCTIONS_USE_PREPARATION по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INSTRUCTIONS_USE_PREPARATION</returns>
        public static CDA_INSTRUCTIONS_USE_PREPARATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Resolves over the bool overload whenever the argument's static type is not bool, so
            // passing a Guid or an int key lands here.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Path steps carrying the same strings as the constants, each named si plus the constant's
        /// prefix and name.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaInstructionsUsePreparationID = new PriteTra.Expression.StepString("CdaInstructionsUsePreparationID");
        
        public static readonly PriteTra.Expression.StepString siaFfrequencyTakingDrug = new PriteTra.Expression.StepString("FfrequencyTakingDrug");
        
        public static readonly PriteTra.Expression.StepString siaSingleDose = new PriteTra.Expression.StepString("SingleDose");
        
        public static readonly PriteTra.Expression.StepString sipCdaPrescribedDrug = new PriteTra.Expression.StepString("CdaPrescribedDrug");
        
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");
        
        public static readonly PriteTra.Expression.StepString sipEhrRusD4U765T5TH = new PriteTra.Expression.StepString("EhrRusD4U765T5TH");
        
        /// <summary>
        /// Step for the Onko reference, distinct from sipEhrRusS0JLHGTLBJ.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJOnko = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJOnko");
        
        /// <summary>
        /// The child step, used as the key of the nested path collection and as the path passed to
        /// Validate.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSpecialInstructionss = new PriteTra.Expression.StepString("CdaSpecialInstructionss");

        /// <summary>
        /// Only a ValidationContext adds anything beyond the base list, and then only the
        /// children's required attributes.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
            //begin-custom-code
            if (context is PriteTra.ValidationContext) {
                // The required paths of the AKUZ.CDA_SPECIAL_INSTRUCTIONS entity for the same
                // context are added to the collection returned for the child step instead of to
                // res directly.
                res.GetCollection(AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION.sicCdaSpecialInstructionss)
                    .Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SPECIAL_INSTRUCTIONS", context));
            }
            //end-custom-code
            return res;
        }

        /// <summary>
        /// Keeps the base errors and validates the child list through the inherited Validate,
        /// passing the same res, only when the list holds at least one entry. With zero entries the
        /// result is just the base result.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
            //begin-custom-code
            if (CdaSpecialInstructionss.Count > 0)
               Validate(context, sicCdaSpecialInstructionss, res);
            //end-custom-code
            return res;
        }
    }
}
