/*
 * Defines a join record that ties one VACCINE_TYPE to one VACCINE_DRUG and carries its own Guid
 * identifier. Both links are object references held in the inherited Fields collection and read or
 * assigned through typed properties. VACCINE_TYPE exposes a VaccineTypeLinkDrugs collection beside
 * its other children. Instances come from GetInstance, new or loaded by key, optionally scoped to
 * an apartment. The class sets no defaults and adds no commands.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
    [Serializable()]
    public class VACCINE_TYPE_LINK_DRUG : AKUZDataObject {
        #region Объявления полей
        /// <summary>
        /// The getters and the StepString fields share these keys. The p names back the two
        /// references.
        /// </summary>
        public const string aVaccineTypeLinkDrugID = "VaccineTypeLinkDrugID";
        public const string pVaccineType = "VaccineType";
        public const string pVaccineDrug = "VaccineDrug";
        #endregion

        #region Описание
        public const string ObjectDescription = "Связь видов вакцин со справочником вакцинопрепаратов";
        public const string _Entity = "AKUZ.VACCINE_TYPE_LINK_DRUG";
        #endregion
        /// <summary>
        /// The literal must stay equal to _Entity, which GetInstance passes to the registry.
        /// </summary>
        public VACCINE_TYPE_LINK_DRUG()
            : base("AKUZ.VACCINE_TYPE_LINK_DRUG")
        {
        }
        /// <summary>
        /// Used by the parameterless KernelGetObject to carry the current DataName onto the copy.
        /// </summary>
        protected VACCINE_TYPE_LINK_DRUG(string DataName) : base(DataName) {}

        protected VACCINE_TYPE_LINK_DRUG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }

        /// <summary>
        /// Passes all restored state to the base class.
        /// </summary>
        protected VACCINE_TYPE_LINK_DRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

        /// <summary>
        /// Factory override returning this type for a description, apartment and key, so objects
        /// made through the hook expose both typed references.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new VACCINE_TYPE_LINK_DRUG(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new VACCINE_TYPE_LINK_DRUG(DataName);
        }

        #region Поля сущности
        /// <summary>
        /// Read-only access to the Guid field object. A stored field of another type throws
        /// InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VaccineTypeLinkDrugID {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aVaccineTypeLinkDrugID]; }
        }

        /// <summary>
        /// Вид вакцинопрофилактики
        /// </summary>
        public AKUZ.Entities.VACCINE_TYPE VaccineType {
            // A null stored value comes back as null. The setter writes its argument into the
            // field's Value without checking it.
            get { return (AKUZ.Entities.VACCINE_TYPE)Fields[pVaccineType].Value; }
            set { Fields[pVaccineType].Value = value; }
        }

        /// <summary>
        /// Вакцина
        /// </summary>
        public AKUZ.Entities.VACCINE_DRUG VaccineDrug {
            // Same cast rule as VaccineType: another stored type throws InvalidCastException.
            get { return (AKUZ.Entities.VACCINE_DRUG)Fields[pVaccineDrug].Value; }
            set { Fields[pVaccineDrug].Value = value; }
        }
        #endregion


        #region Создать экземпляр сущности
        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="isNew">Экземпляр будет создан, как "новый"</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_TYPE_LINK_DRUG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Uses the global registry when apartment is null, otherwise the apartment.
            // GetInstance() with no arguments makes a new record.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_TYPE_LINK_DRUG)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.VACCINE_TYPE_LINK_DRUG)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение Pk по которому будет загружена ранее сохраненная информация в созданный экземпляр сущности</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_TYPE_LINK_DRUG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Loads by key. Any non-bool argument, such as a boxed Guid, binds here.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_TYPE_LINK_DRUG)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.VACCINE_TYPE_LINK_DRUG)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Атрибуты для выражений
        /// <summary>
        /// Steps reuse the same name constants as the getters.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVaccineTypeLinkDrugID = new PriteTra.Expression.StepString(aVaccineTypeLinkDrugID);
        
        public static readonly PriteTra.Expression.StepString sipVaccineType = new PriteTra.Expression.StepString(pVaccineType);
        
        public static readonly PriteTra.Expression.StepString sipVaccineDrug = new PriteTra.Expression.StepString(pVaccineDrug);
        #endregion



    }
}
