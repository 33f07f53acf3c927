// Entity: AKUZ.CDA_INSTRUCTIONS_TAKING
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
    public class CDA_INSTRUCTIONS_TAKING : AKUZDataObject {
        /// <summary>
        /// Key of the identifier field, read as a GuidField like the other a-prefixed keys.
        /// </summary>
        public const string aCdaInstructionsTakingID = "CdaInstructionsTakingID";
        /// <summary>
        /// Key of the intake frequency, stored as an integer field, while CDA_INSTRUCTIONS_USE_DRUG
        /// and CDA_INSTRUCTIONS_USE_PREPARATION keep theirs as string fields.
        /// </summary>
        public const string aFrequencyTaking = "FrequencyTaking";
        /// <summary>
        /// Key of the single dose, a decimal field here but a string field in the two other
        /// instruction entities.
        /// </summary>
        public const string aSingleDose = "SingleDose";
        /// <summary>
        /// Key of the CDA_PRESC_DRUG reference, accessed through the field's Value.
        /// </summary>
        public const string pCdaPrescDrug = "CdaPrescDrug";
        /// <summary>
        /// This key and the Dose key both point to EHR_RUS_S0JLHGTLBJ objects. They are separate
        /// fields, so each is set through its own key.
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
        public const string pEhrRusS0JLHGTLBJDose = "EhrRusS0JLHGTLBJDose";
        /// <summary>
        /// Key of the child collection, whose members are checked against the required attributes
        /// of the AKUZ.CDA_SPECIAL_INSTRUCT entity.
        /// </summary>
        public const string cCdaSpecialInstructs = "CdaSpecialInstructs";
        #region Constants

        /// <summary>Описание объекта "Инструкция по применению препарата"</summary>
        public const string ObjectDescription = "Инструкция по применению препарата";

        /// <summary>Имя типа сущности "Инструкция по применению препарата"</summary>
        public const string _Entity = "AKUZ.CDA_INSTRUCTIONS_TAKING";

        #endregion

        #region Constructors

        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_TAKING
        /// </summary>
        public CDA_INSTRUCTIONS_TAKING() : 
                base("AKUZ.CDA_INSTRUCTIONS_TAKING") {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_TAKING
        /// </summary>
        protected CDA_INSTRUCTIONS_TAKING(string DataName) : 
                base(DataName) {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INSTRUCTIONS_TAKING
        /// </summary>
        protected CDA_INSTRUCTIONS_TAKING(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        #endregion
        
        #region Deserialization

        /// <summary>
        ///  Десериализация объекта класса CDA_INSTRUCTIONS_TAKING
        /// </summary>
        protected CDA_INSTRUCTIONS_TAKING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )  : base(info, context) {}

        #endregion

        #region Clone methods

        /// <summary>
        /// Lets the base class create this concrete class from a description, an apartment and a
        /// key value, rather than a plain AKUZDataObject.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new AKUZ.Entities.CDA_INSTRUCTIONS_TAKING(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Keeps DataName, so objects created under another data name produce instances with that
        /// name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new AKUZ.Entities.CDA_INSTRUCTIONS_TAKING(base.DataName);
        }

        #endregion

        /// <summary>
        /// Returns the field object, and callers read and set the GUID through it because no setter
        /// exists.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaInstructionsTakingID {
            get {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aCdaInstructionsTakingID]));
            }
        }
        
        /// <summary>
        /// Field object for an integer value. The explicit cast fails if the field registered under
        /// the key is of another type.
        /// </summary>
        public PriteTra.Common.Fields.IntField FrequencyTaking {
            get {
                return ((PriteTra.Common.Fields.IntField)(this.Fields[aFrequencyTaking]));
            }
        }
        
        /// <summary>
        /// Same pattern with a DecimalField for the dose amount.
        /// </summary>
        public PriteTra.Common.Fields.DecimalField SingleDose {
            get {
                return ((PriteTra.Common.Fields.DecimalField)(this.Fields[aSingleDose]));
            }
        }
        
        /// <summary>
        /// The getter casts the stored Value to CDA_PRESC_DRUG, and the setter passes the object to
        /// the field unchanged.
        /// </summary>
        public CDA_PRESC_DRUG CdaPrescDrug {
            get {
                return ((CDA_PRESC_DRUG)(this.Fields[pCdaPrescDrug].Value));
            }
            set {
                this.Fields[pCdaPrescDrug].Value = value;
            }
        }
        
        /// <summary>
        /// Holds one EHR_RUS_S0JLHGTLBJ reference. The Dose property below has the same type but
        /// its own key.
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
        /// Reference typed EHR_RUS_D4U765T5TH, read and written through Value like the other
        /// references.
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
        /// Same type as EhrRusS0JLHGTLBJ but stored under pEhrRusS0JLHGTLBJDose, so each is set
        /// through its own key.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJDose {
            get {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(this.Fields[pEhrRusS0JLHGTLBJDose].Value));
            }
            set {
                this.Fields[pEhrRusS0JLHGTLBJDose].Value = value;
            }
        }
        
        /// <summary>
        /// InternalValidate validates this list only when its Count is above zero.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSpecialInstructs {
            get {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCdaSpecialInstructs]));
            }
        }

        /// <summary>
        /// Получение объекта CDA_INSTRUCTIONS_TAKING
        /// </summary>
        /// <param name="isNew">Получать новый объект или ссылку на существующий (по-умолчанию true)</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INSTRUCTIONS_TAKING</returns>
        public static CDA_INSTRUCTIONS_TAKING GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // A null apartment sends the request to the static BaseObject factory, and any other
            // apartment handles it itself. Either way the entity name is _Entity.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_TAKING)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_TAKING)(apartment.GetInstance(_Entity, isNew)));
            }
        }
      
        
        /// <summary>
        /// Получение объекта CDA_INSTRUCTIONS_TAKING по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INSTRUCTIONS_TAKING</returns>
        public static CDA_INSTRUCTIONS_TAKING GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Selected over the bool overload for any argument whose static type is not bool. The
            // apartment choice is the same as in the other overload.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_TAKING)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((AKUZ.Entities.CDA_INSTRUCTIONS_TAKING)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Path steps for each attribute, each named si plus the prefix and name of the matching
        /// constant and built from the same string.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaInstructionsTakingID = new PriteTra.Expression.StepString("CdaInstructionsTakingID");
        
        public static readonly PriteTra.Expression.StepString siaFrequencyTaking = new PriteTra.Expression.StepString("FrequencyTaking");
        
        public static readonly PriteTra.Expression.StepString siaSingleDose = new PriteTra.Expression.StepString("SingleDose");
        
        public static readonly PriteTra.Expression.StepString sipCdaPrescDrug = new PriteTra.Expression.StepString("CdaPrescDrug");
        
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");
        
        public static readonly PriteTra.Expression.StepString sipEhrRusD4U765T5TH = new PriteTra.Expression.StepString("EhrRusD4U765T5TH");
        
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJDose = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJDose");
        
        /// <summary>
        /// Used below as the key under which the children's required paths are grouped, and as the
        /// path passed to Validate.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSpecialInstructs = new PriteTra.Expression.StepString("CdaSpecialInstructs");

        /// <summary>
        /// Adds paths only for a ValidationContext, and then only for the children. The references
        /// and scalar fields add nothing here beyond what the base returns.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
            //begin-custom-code
            if (context is PriteTra.ValidationContext) {
               // The required attributes of the AKUZ.CDA_SPECIAL_INSTRUCT entity for the same
               // context are added to the collection obtained for the child step rather than to
               // res directly.
               res.GetCollection(AKUZ.Entities.CDA_INSTRUCTIONS_TAKING.sicCdaSpecialInstructs)
                   .Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SPECIAL_INSTRUCT", context));
            }
            //end-custom-code
            return res;
        }

        /// <summary>
        /// The base errors come first. The child list is then validated through the inherited
        /// Validate with the same res, but only when it has at least one entry, so an empty list
        /// adds nothing here.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
            //begin-custom-code
            if (CdaSpecialInstructs.Count > 0)
               Validate(context, sicCdaSpecialInstructs, res);
            //end-custom-code
            return res;
        }
    }
}
