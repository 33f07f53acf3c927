/*
 * Typed accessors for the entity "AKUZ.CDA_DRUG_MED_SERVICE": a GUID identifier plus pointers to a
 * CDA_SECTION_DRUG_SUR_PROTOCOL object and an EHR.Entities.EHR_RUS_5P7QT9V2NB object. Each is
 * stored in the inherited Fields collection under a constant key. Instances come from the
 * GetInstance overloads, and no validation is added beyond the base class.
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
    /// Назначенные медицинские услуги
    /// </summary>

    [Serializable]
    public class CDA_DRUG_MED_SERVICE : AKUZDataObject {
        /// <summary>
        /// Uses the same name string as _Entity.
        /// </summary>
        public CDA_DRUG_MED_SERVICE() : 
                base("AKUZ.CDA_DRUG_MED_SERVICE") {
        }

        /// <summary>
        /// Called by KernelGetObject() with the current DataName, so subclasses keep their own
        /// name.
        /// </summary>
        protected CDA_DRUG_MED_SERVICE(string DataName) : 
                base(DataName) {
        }

        /// <summary>
        /// Forwards the description, apartment and key that the matching KernelGetObject override
        /// supplies.
        /// </summary>
        protected CDA_DRUG_MED_SERVICE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern; restoring is left to the base
        /// class.
        /// </summary>
        protected CDA_DRUG_MED_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        ///     Объявить и получить новый объект определённого типа
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Both KernelGetObject overrides return this class, so the base gets objects that
            // carry these typed properties.
            return new CDA_DRUG_MED_SERVICE(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DRUG_MED_SERVICE(DataName);
        }

        #region Описание атрибутов

        public const string aCdaDrugMedServiceID = "CdaDrugMedServiceID";

        public static readonly StepString siaCdaDrugMedServiceID = new StepString(aCdaDrugMedServiceID);

        /// <summary>
        /// Returns the GuidField itself; with no setter, the identifier is changed through the
        /// field.
        /// </summary>
        public GuidField CdaDrugMedServiceID { 
            get { 
                return ((GuidField)(Fields[aCdaDrugMedServiceID]));
            }
        }
        #endregion
        #region Описание указателей

        /// <summary>
        /// Pointer to a CDA_SECTION_DRUG_SUR_PROTOCOL object, which CDA_DOCUMENT_SUR_PROTOCOL
        /// exposes as one of its optional section links.
        /// </summary>
        public const string pCdaSectionDrugSurProtocol = "CdaSectionDrugSurProtocol";

        public static readonly StepString sipCdaSectionDrugSurProtocol = new StepString(pCdaSectionDrugSurProtocol);

        public CDA_SECTION_DRUG_SUR_PROTOCOL CdaSectionDrugSurProtocol {
            get {
                // A null Value yields null; a Value of another type throws InvalidCastException.
                return ((CDA_SECTION_DRUG_SUR_PROTOCOL)(Fields[pCdaSectionDrugSurProtocol].Value));
            }
            set {
                Fields[pCdaSectionDrugSurProtocol].Value = value;
            }
        }

        /// <summary>
        /// Same pointer name and target type as in CDA_DOCVISIT_MEDSERVICES.
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);

        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb {
            get {
                return ((EHR.Entities.EHR_RUS_5P7QT9V2NB)(Fields[pEhrRus5p7qt9v2nb].Value));
            }
            set {
                Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }
        #endregion
        #region Типизированные заглушки для сущности

        public const string ObjectDescription = "Назначенные медицинские услуги";

        public const string _Entity = "AKUZ.CDA_DRUG_MED_SERVICE";

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DRUG_MED_SERVICE GetInstance(
                bool isNew = true, 
                PriteTra.Common.Apartment apartment = null) {
            // A null apartment selects the static lookup, otherwise the apartment's own; isNew
            // defaults to true.
            if ((apartment == null)) {
                return ((CDA_DRUG_MED_SERVICE)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DRUG_MED_SERVICE)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DRUG_MED_SERVICE GetInstance(
                object primaryKey, 
                PriteTra.Common.Apartment apartment = null) {
            if ((apartment == null)) {
                // The key is passed unchecked, and the result is cast to this class.
                return ((CDA_DRUG_MED_SERVICE)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DRUG_MED_SERVICE)(apartment.GetInstance(_Entity, primaryKey)));
        }
        #endregion
    }
}
