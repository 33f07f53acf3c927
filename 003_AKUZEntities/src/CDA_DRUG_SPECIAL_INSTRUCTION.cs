/*
 * Typed accessors for the entity "AKUZ.CDA_DRUG_SPECIAL_INSTRUCTION": a GUID identifier, a text
 * field and a pointer to a CDA_DRUG_INSTRUCTION object. CDA_DRUG_INSTRUCTION takes the required
 * attributes of this entity name for its CdaDrugSpecialInstructions child list during validation.
 * Instances come from the GetInstance overloads by entity name.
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
    /// Особые указания
    /// </summary>

    [Serializable]
    public class CDA_DRUG_SPECIAL_INSTRUCTION : AKUZDataObject {
        /// <summary>
        /// Uses the same name string as _Entity, and it is also the name CDA_DRUG_INSTRUCTION
        /// passes to GetRequiredAttributes.
        /// </summary>
        public CDA_DRUG_SPECIAL_INSTRUCTION() : 
                base("AKUZ.CDA_DRUG_SPECIAL_INSTRUCTION") {
        }

        /// <summary>
        /// Called by KernelGetObject() so that a subclass keeps its DataName.
        /// </summary>
        protected CDA_DRUG_SPECIAL_INSTRUCTION(string DataName) : 
                base(DataName) {
        }

        /// <summary>
        /// Receives the arguments of the matching KernelGetObject override unchanged.
        /// </summary>
        protected CDA_DRUG_SPECIAL_INSTRUCTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern, handled by the base class.
        /// </summary>
        protected CDA_DRUG_SPECIAL_INSTRUCTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        ///     Объявить и получить новый объект определённого типа
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Returns this class, so objects the base creates here expose the typed properties.
            return new CDA_DRUG_SPECIAL_INSTRUCTION(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DRUG_SPECIAL_INSTRUCTION(DataName);
        }

        #region Описание атрибутов

        public const string aCdaDrugSpecialInstructionID = "CdaDrugSpecialInstructionID";

        public static readonly StepString siaCdaDrugSpecialInstructionID = new StepString(aCdaDrugSpecialInstructionID);

        public GuidField CdaDrugSpecialInstructionID { 
            get { 
                return ((GuidField)(Fields[aCdaDrugSpecialInstructionID]));
            }
        }

        /// <summary>
        /// The instruction text is held in a StringField, and the property returns that field
        /// rather than a string.
        /// </summary>
        public const string aSpecialInstruction = "SpecialInstruction";

        public static readonly StepString siaSpecialInstruction = new StepString(aSpecialInstruction);

        public StringField SpecialInstruction { 
            get { 
                return ((StringField)(Fields[aSpecialInstruction]));
            }
        }
        #endregion
        #region Описание указателей

        /// <summary>
        /// Pointer to a CDA_DRUG_INSTRUCTION object; its getter gives null when unset and throws if
        /// Value holds another type.
        /// </summary>
        public const string pCdaDrugInstruction = "CdaDrugInstruction";

        public static readonly StepString sipCdaDrugInstruction = new StepString(pCdaDrugInstruction);

        public CDA_DRUG_INSTRUCTION CdaDrugInstruction {
            get {
                return ((CDA_DRUG_INSTRUCTION)(Fields[pCdaDrugInstruction].Value));
            }
            set {
                Fields[pCdaDrugInstruction].Value = value;
            }
        }
        #endregion
        #region Типизированные заглушки для сущности

        public const string ObjectDescription = "Особые указания";

        public const string _Entity = "AKUZ.CDA_DRUG_SPECIAL_INSTRUCTION";

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DRUG_SPECIAL_INSTRUCTION GetInstance(
                bool isNew = true, 
                PriteTra.Common.Apartment apartment = null) {
            // A null apartment selects the static lookup, otherwise the apartment's own; isNew
            // defaults to true.
            if ((apartment == null)) {
                return ((CDA_DRUG_SPECIAL_INSTRUCTION)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DRUG_SPECIAL_INSTRUCTION)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DRUG_SPECIAL_INSTRUCTION GetInstance(
                object primaryKey, 
                PriteTra.Common.Apartment apartment = null) {
            if ((apartment == null)) {
                // The key is forwarded without checks, and the result is cast to this class.
                return ((CDA_DRUG_SPECIAL_INSTRUCTION)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DRUG_SPECIAL_INSTRUCTION)(apartment.GetInstance(_Entity, primaryKey)));
        }
        #endregion
    }
}
