/*
 * Typed accessors for the entity "AKUZ.CDA_DOCVISIT_MEDSERVICES": a GUID identifier, a service
 * date and two pointers, one to a CDA_SECTION_DOCINFO_DOCVISIT object and one to an
 * EHR.Entities.EHR_RUS_5P7QT9V2NB object. Each is kept in the inherited Fields collection under a
 * constant key. Instances come from the GetInstance overloads, either new or by primary key, and
 * from either the static lookup or a given apartment. The class adds no validation of its own.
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
    /// Кодирование медицинской услуги
    /// </summary>

    [Serializable]
    public class CDA_DOCVISIT_MEDSERVICES : AKUZDataObject {
        /// <summary>
        /// Passes the same string that _Entity holds.
        /// </summary>
        public CDA_DOCVISIT_MEDSERVICES() : 
                base("AKUZ.CDA_DOCVISIT_MEDSERVICES") {
        }

        /// <summary>
        /// Called by KernelGetObject() with the current DataName.
        /// </summary>
        protected CDA_DOCVISIT_MEDSERVICES(string DataName) : 
                base(DataName) {
        }

        /// <summary>
        /// Called by the three-argument KernelGetObject override, which forwards its arguments
        /// unchanged.
        /// </summary>
        protected CDA_DOCVISIT_MEDSERVICES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern; the base class does the
        /// restoring.
        /// </summary>
        protected CDA_DOCVISIT_MEDSERVICES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        ///     Объявить и получить новый объект определённого типа
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Both KernelGetObject overrides return this class, so objects the base creates
            // through them expose the properties below.
            return new CDA_DOCVISIT_MEDSERVICES(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DOCVISIT_MEDSERVICES(DataName);
        }

        #region Описание атрибутов

        public const string aCdaDocvisitMedservicesID = "CdaDocvisitMedservicesID";

        public static readonly StepString siaCdaDocvisitMedservicesID = new StepString(aCdaDocvisitMedservicesID);

        /// <summary>
        /// Returns the GuidField itself; there is no setter, so the identifier is changed through
        /// the field.
        /// </summary>
        public GuidField CdaDocvisitMedservicesID { 
            get { 
                return ((GuidField)(Fields[aCdaDocvisitMedservicesID]));
            }
        }

        /// <summary>
        /// The service date lives in a DateTimeField, and MedServiceDate likewise returns the field
        /// rather than a DateTime.
        /// </summary>
        public const string aMedServiceDate = "MedServiceDate";

        public static readonly StepString siaMedServiceDate = new StepString(aMedServiceDate);

        public DateTimeField MedServiceDate { 
            get { 
                return ((DateTimeField)(Fields[aMedServiceDate]));
            }
        }
        #endregion
        #region Описание указателей

        public const string pCdaSectionDocinfoDocvisit = "CdaSectionDocinfoDocvisit";

        public static readonly StepString sipCdaSectionDocinfoDocvisit = new StepString(pCdaSectionDocinfoDocvisit);

        public CDA_SECTION_DOCINFO_DOCVISIT CdaSectionDocinfoDocvisit {
            get {
                // A null Value gives null; a Value of another type throws on the cast.
                return ((CDA_SECTION_DOCINFO_DOCVISIT)(Fields[pCdaSectionDocinfoDocvisit].Value));
            }
            set {
                Fields[pCdaSectionDocinfoDocvisit].Value = value;
            }
        }

        /// <summary>
        /// The same pointer name and target type also appear in CDA_DRUG_MED_SERVICE.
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

        public const string ObjectDescription = "Кодирование медицинской услуги";

        public const string _Entity = "AKUZ.CDA_DOCVISIT_MEDSERVICES";

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DOCVISIT_MEDSERVICES GetInstance(
                bool isNew = true, 
                PriteTra.Common.Apartment apartment = null) {
            // With a null apartment the static BaseObject lookup is used, otherwise the
            // apartment's own; isNew defaults to true.
            if ((apartment == null)) {
                return ((CDA_DOCVISIT_MEDSERVICES)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DOCVISIT_MEDSERVICES)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DOCVISIT_MEDSERVICES GetInstance(
                object primaryKey, 
                PriteTra.Common.Apartment apartment = null) {
            if ((apartment == null)) {
                // The primary key is forwarded as object without checks, and the result is cast to
                // this class.
                return ((CDA_DOCVISIT_MEDSERVICES)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DOCVISIT_MEDSERVICES)(apartment.GetInstance(_Entity, primaryKey)));
        }
        #endregion
    }
}
