/*
 * Defines a join record that pairs an INFECTION_TYPE with a VACCINAL_TYPE and carries a Guid
 * identifier. Each reference is read and written through the inherited Fields collection under its
 * name constant. Instances are made through GetInstance, either new or loaded by key, globally or
 * inside a given apartment. The class sets no defaults of its own and overrides DefineCommands to
 * add none.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
    [Serializable()]
    public class VACCINE_LINK_INFECTION : AKUZDataObject {
        #region Объявления полей
        /// <summary>
        /// The getters and the StepString fields below share these key names. The a name backs the
        /// Guid identifier field, and the two p names back object references.
        /// </summary>
        public const string aVaccineLinkInfectionID = "VaccineLinkInfectionID";
        public const string pInfectionType = "InfectionType";
        public const string pVaccinalType = "VaccinalType";
        #endregion

        #region Описание
        public const string ObjectDescription = "Связь вакцин и видов инфекций";
        public const string _Entity = "AKUZ.VACCINE_LINK_INFECTION";
        #endregion
        /// <summary>
        /// The literal must match _Entity, because GetInstance passes that constant rather than
        /// this string.
        /// </summary>
        public VACCINE_LINK_INFECTION()
            : base("AKUZ.VACCINE_LINK_INFECTION")
        {
        }
        /// <summary>
        /// Used by the parameterless KernelGetObject to copy the current DataName onto a new
        /// instance.
        /// </summary>
        protected VACCINE_LINK_INFECTION(string DataName) : base(DataName) {}

        protected VACCINE_LINK_INFECTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }

        /// <summary>
        /// Passes all restored state to the base class.
        /// </summary>
        protected VACCINE_LINK_INFECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

        /// <summary>
        /// Factory override that builds this type from a description, apartment and key, so objects
        /// made through the hook carry the typed properties below.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new VACCINE_LINK_INFECTION(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new VACCINE_LINK_INFECTION(DataName);
        }

        #region Поля сущности
        /// <summary>
        /// Returns the Guid field object itself. The property is read-only, and an incompatible
        /// stored field type throws InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VaccineLinkInfectionID {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aVaccineLinkInfectionID]; }
        }

        /// <summary>
        /// Unlike the other references in these entities, these types are written without a
        /// namespace, so they resolve through AKUZ.Entities or the using directives. A null value
        /// casts to null, and any other type throws InvalidCastException.
        /// </summary>
        public INFECTION_TYPE InfectionType {
            get { return (INFECTION_TYPE)Fields[pInfectionType].Value; }
            set { Fields[pInfectionType].Value = value; }
        }

        /// <summary>
        /// The setter writes straight into the stored field's Value and does no null or type check
        /// of its own.
        /// </summary>
        public VACCINAL_TYPE VaccinalType {
            get { return (VACCINAL_TYPE)Fields[pVaccinalType].Value; }
            set { Fields[pVaccinalType].Value = value; }
        }
        #endregion


        #region Создать экземпляр сущности
        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="isNew">Экземпляр будет создан, как "новый"</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_LINK_INFECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Uses the global registry when apartment is null, otherwise the apartment.
            // GetInstance() with no arguments creates a new instance because isNew defaults to
            // true.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_LINK_INFECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.VACCINE_LINK_INFECTION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение Pk по которому будет загружена ранее сохраненная информация в созданный экземпляр сущности</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_LINK_INFECTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Loads by key. Any non-bool argument binds here, while a bool literal goes to the
            // overload above.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_LINK_INFECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.VACCINE_LINK_INFECTION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Атрибуты для выражений
        /// <summary>
        /// Steps built from the same constants, created once at type initialization.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVaccineLinkInfectionID = new PriteTra.Expression.StepString(aVaccineLinkInfectionID);
        
        public static readonly PriteTra.Expression.StepString sipInfectionType = new PriteTra.Expression.StepString(pInfectionType);
        
        public static readonly PriteTra.Expression.StepString sipVaccinalType = new PriteTra.Expression.StepString(pVaccinalType);
        #endregion


        #region Boilerplate
        /// <summary>
        /// Adds nothing to the collection, so this class offers no commands of its own.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType) {
        }
        #endregion
    }
}
