/*
 * Typed accessors for the entity "AKUZ.CDA_DRUG_SPEC_INSTR": a GUID identifier, a text field and a
 * pointer to a CDA_SECTION_DRUG_MEDPRESCRIPTIONS object. Its description text matches that of
 * CDA_DRUG_SPECIAL_INSTRUCTION, but the entity name, the key names and the pointer target differ,
 * so the two are not interchangeable. Instances come from the GetInstance overloads.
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
    public class CDA_DRUG_SPEC_INSTR : AKUZDataObject {
        /// <summary>
        /// Uses the same name string as _Entity.
        /// </summary>
        public CDA_DRUG_SPEC_INSTR() : 
                base("AKUZ.CDA_DRUG_SPEC_INSTR") {
        }

        /// <summary>
        /// Called by KernelGetObject() with the current DataName.
        /// </summary>
        protected CDA_DRUG_SPEC_INSTR(string DataName) : 
                base(DataName) {
        }

        /// <summary>
        /// Forwards what the matching KernelGetObject override passes in.
        /// </summary>
        protected CDA_DRUG_SPEC_INSTR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern, left to the base class.
        /// </summary>
        protected CDA_DRUG_SPEC_INSTR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        ///     Объявить и получить новый объект определённого типа
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Returns this class, so the base gets objects carrying the typed properties.
            return new CDA_DRUG_SPEC_INSTR(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DRUG_SPEC_INSTR(DataName);
        }

        #region Описание атрибутов

        public const string aCdaDrugSpecInstrID = "CdaDrugSpecInstrID";

        public static readonly StepString siaCdaDrugSpecInstrID = new StepString(aCdaDrugSpecInstrID);

        public GuidField CdaDrugSpecInstrID { 
            get { 
                return ((GuidField)(Fields[aCdaDrugSpecInstrID]));
            }
        }

        /// <summary>
        /// The key differs from the SpecialInstruction key of CDA_DRUG_SPECIAL_INSTRUCTION, so code
        /// written against one entity's field names does not find this one's field.
        /// </summary>
        public const string aSpecInstructions = "SpecInstructions";

        public static readonly StepString siaSpecInstructions = new StepString(aSpecInstructions);

        public StringField SpecInstructions { 
            get { 
                return ((StringField)(Fields[aSpecInstructions]));
            }
        }
        #endregion
        #region Описание указателей

        /// <summary>
        /// Pointer to a CDA_SECTION_DRUG_MEDPRESCRIPTIONS object; the getter returns null when
        /// unset and throws on a Value of another type.
        /// </summary>
        public const string pCdaSectionDrugMedprescriptions = "CdaSectionDrugMedprescriptions";

        public static readonly StepString sipCdaSectionDrugMedprescriptions = new StepString(pCdaSectionDrugMedprescriptions);

        public CDA_SECTION_DRUG_MEDPRESCRIPTIONS CdaSectionDrugMedprescriptions {
            get {
                return ((CDA_SECTION_DRUG_MEDPRESCRIPTIONS)(Fields[pCdaSectionDrugMedprescriptions].Value));
            }
            set {
                Fields[pCdaSectionDrugMedprescriptions].Value = value;
            }
        }
        #endregion
        #region Типизированные заглушки для сущности

        /// <summary>
        /// Same text as the ObjectDescription of CDA_DRUG_SPECIAL_INSTRUCTION, so only _Entity
        /// tells the two entities apart.
        /// </summary>
        public const string ObjectDescription = "Особые указания";

        public const string _Entity = "AKUZ.CDA_DRUG_SPEC_INSTR";

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DRUG_SPEC_INSTR GetInstance(
                bool isNew = true, 
                PriteTra.Common.Apartment apartment = null) {
            // A null apartment selects the static lookup, otherwise the apartment's own; isNew
            // defaults to true.
            if ((apartment == null)) {
                return ((CDA_DRUG_SPEC_INSTR)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DRUG_SPEC_INSTR)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DRUG_SPEC_INSTR GetInstance(
                object primaryKey, 
                PriteTra.Common.Apartment apartment = null) {
            if ((apartment == null)) {
                // The key is passed unchecked, and the result is cast to this class.
                return ((CDA_DRUG_SPEC_INSTR)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DRUG_SPEC_INSTR)(apartment.GetInstance(_Entity, primaryKey)));
        }
        #endregion
    }
}
