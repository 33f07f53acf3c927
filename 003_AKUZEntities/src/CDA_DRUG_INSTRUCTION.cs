/*
 * Typed accessors for the entity "AKUZ.CDA_DRUG_INSTRUCTION": a GUID identifier, a frequency
 * string, an integer single dose, five pointers and one child list. GetRequiredAttributes adds the
 * required attributes of "AKUZ.CDA_DRUG_SPECIAL_INSTRUCTION" under the child list path, but only
 * for a validation context. InternalValidate runs the base checks and then validates that child
 * list only when it has entries, so an empty list adds no errors. Instances are obtained through
 * the GetInstance overloads by entity name.
 */
#region using

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

#endregion

namespace AKUZ.Entities {
    /// <summary>
    /// Инструкция по применению препарата
    /// </summary>

    [Serializable]
    public class CDA_DRUG_INSTRUCTION : AKUZDataObject {
        /// <summary>
        /// The name passed here is the same string as _Entity.
        /// </summary>
        public CDA_DRUG_INSTRUCTION() : 
                base("AKUZ.CDA_DRUG_INSTRUCTION") {
        }

        /// <summary>
        /// Called by KernelGetObject() so that a subclass keeps its own DataName.
        /// </summary>
        protected CDA_DRUG_INSTRUCTION(string DataName) : 
                base(DataName) {
        }

        protected CDA_DRUG_INSTRUCTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern, left entirely to the base
        /// class.
        /// </summary>
        protected CDA_DRUG_INSTRUCTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        ///     Объявить и получить новый объект определённого типа
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Returns this class, so objects created through this override carry the typed
            // properties and the validation rules below.
            return new CDA_DRUG_INSTRUCTION(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DRUG_INSTRUCTION(DataName);
        }

        #region Описание атрибутов

        public const string aCdaDrugInstructionID = "CdaDrugInstructionID";

        public static readonly StepString siaCdaDrugInstructionID = new StepString(aCdaDrugInstructionID);

        public GuidField CdaDrugInstructionID { 
            get { 
                return ((GuidField)(Fields[aCdaDrugInstructionID]));
            }
        }

        /// <summary>
        /// Held in a StringField, and the property returns that field rather than a string.
        /// </summary>
        public const string aDrugFrequency = "DrugFrequency";

        public static readonly StepString siaDrugFrequency = new StepString(aDrugFrequency);

        public StringField DrugFrequency { 
            get { 
                return ((StringField)(Fields[aDrugFrequency]));
            }
        }

        /// <summary>
        /// Held in an IntField; the pointer SingleDoseEhrRusS0JLHGTLBJ below is a separate field
        /// with its own key.
        /// </summary>
        public const string aSingleDose = "SingleDose";

        public static readonly StepString siaSingleDose = new StepString(aSingleDose);

        public IntField SingleDose { 
            get { 
                return ((IntField)(Fields[aSingleDose]));
            }
        }
        #endregion
        #region Описание указателей

        /// <summary>
        /// Pointer to a CDA_DRUG_SUR_PROTOCOL object; the getter's cast throws if Value holds
        /// another type and gives null when unset.
        /// </summary>
        public const string pCdaDrugSurProtocol = "CdaDrugSurProtocol";

        public static readonly StepString sipCdaDrugSurProtocol = new StepString(pCdaDrugSurProtocol);

        public CDA_DRUG_SUR_PROTOCOL CdaDrugSurProtocol {
            get {
                return ((CDA_DRUG_SUR_PROTOCOL)(Fields[pCdaDrugSurProtocol].Value));
            }
            set {
                Fields[pCdaDrugSurProtocol].Value = value;
            }
        }

        /// <summary>
        /// This pointer and SingleDoseEhrRusS0JLHGTLBJ share a target type but use different keys,
        /// so setting one leaves the other unchanged.
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);

        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ {
            get {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJ].Value));
            }
            set {
                Fields[pEhrRusS0JLHGTLBJ].Value = value;
            }
        }

        public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";

        public static readonly StepString sipEhrRusD4U765T5TH = new StepString(pEhrRusD4U765T5TH);

        public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH {
            get {
                return ((EHR.Entities.EHR_RUS_D4U765T5TH)(Fields[pEhrRusD4U765T5TH].Value));
            }
            set {
                Fields[pEhrRusD4U765T5TH].Value = value;
            }
        }

        public const string pSingleDoseEhrRusS0JLHGTLBJ = "SingleDoseEhrRusS0JLHGTLBJ";

        public static readonly StepString sipSingleDoseEhrRusS0JLHGTLBJ = new StepString(pSingleDoseEhrRusS0JLHGTLBJ);

        public EHR.Entities.EHR_RUS_S0JLHGTLBJ SingleDoseEhrRusS0JLHGTLBJ {
            get {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pSingleDoseEhrRusS0JLHGTLBJ].Value));
            }
            set {
                Fields[pSingleDoseEhrRusS0JLHGTLBJ].Value = value;
            }
        }

        public const string pEhrRus6kiqts8t99 = "EhrRus6kiqts8t99";

        public static readonly StepString sipEhrRus6kiqts8t99 = new StepString(pEhrRus6kiqts8t99);

        public EHR.Entities.EHR_RUS_6KIQTS8T99 EhrRus6kiqts8t99 {
            get {
                return ((EHR.Entities.EHR_RUS_6KIQTS8T99)(Fields[pEhrRus6kiqts8t99].Value));
            }
            set {
                Fields[pEhrRus6kiqts8t99].Value = value;
            }
        }
        #endregion
        #region Описание ссылок

        /// <summary>
        /// The prefix c marks a child collection; the property returns the ChildList field itself,
        /// so entries are changed on the list and there is no setter.
        /// </summary>
        public const string cCdaDrugSpecialInstructions = "CdaDrugSpecialInstructions";

        public static readonly StepString sicCdaDrugSpecialInstructions = new StepString(cCdaDrugSpecialInstructions);

        public ChildList CdaDrugSpecialInstructions {
            get {
                return ((ChildList)(Fields[cCdaDrugSpecialInstructions]));
            }
        }
        #endregion
        #region Типизированные заглушки для сущности

        public const string ObjectDescription = "Инструкция по применению препарата";

        public const string _Entity = "AKUZ.CDA_DRUG_INSTRUCTION";

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DRUG_INSTRUCTION GetInstance(
                bool isNew = true, 
                PriteTra.Common.Apartment apartment = null) {
            // A null apartment selects the static lookup, otherwise the apartment's own; isNew
            // defaults to true.
            if ((apartment == null)) {
                return ((CDA_DRUG_INSTRUCTION)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DRUG_INSTRUCTION)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DRUG_INSTRUCTION GetInstance(
                object primaryKey, 
                PriteTra.Common.Apartment apartment = null) {
            if ((apartment == null)) {
                // The key goes to the base lookup as object, and the result is cast to this class.
                return ((CDA_DRUG_INSTRUCTION)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DRUG_INSTRUCTION)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Other contexts get the base set unchanged; only a validation context adds the child
        /// entity's required attributes.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // The test is a type check, so a subclass of ValidationContext also triggers the extra
            // attributes.
            if ((context is  PriteTra.ValidationContext)) {
                // The child entity's required attributes are taken for the same context and put
                // under the child list path, so validation of that path checks them.
                attributes.GetCollection(sicCdaDrugSpecialInstructions).Add(GetRequiredAttributes("AKUZ.CDA_DRUG_SPECIAL_INSTRUCTION", context));
            }
            return attributes;
        }

        /// <summary>
        /// Base errors are collected first, and the child checks add to the same collection.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // With zero entries, child validation is skipped and having no special instructions is
            // not an error; with one or more, Validate is called once for the whole child list
            // path.
            if ((CdaDrugSpecialInstructions.Count > 0)) {
                Validate(context, sicCdaDrugSpecialInstructions, errors);
            }
            return errors;
        }
        #endregion
    }
}
