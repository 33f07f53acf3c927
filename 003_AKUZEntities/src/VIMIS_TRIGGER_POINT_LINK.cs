/*
 * Defines a join record that links one EHR.Entities.EHR_RUS_BM5L74BOT3 object from another
 * namespace with one EMDR_DOC_TYPE and carries a Guid identifier. Both references live in the
 * inherited Fields collection and are read or assigned through typed properties. Instances are
 * created or loaded through GetInstance, globally or within an apartment. The class sets no
 * defaults and overrides no commands.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
    [Serializable()]
    public class VIMIS_TRIGGER_POINT_LINK : AKUZDataObject {
        #region Объявления полей
        /// <summary>
        /// The getters and the StepString fields share these keys. The p names back the two
        /// references.
        /// </summary>
        public const string aVimisTriggerPointLinkID = "VimisTriggerPointLinkID";
        public const string pEhrRusBm5l74bot3 = "EhrRusBm5l74bot3";
        public const string pEmdrDocType = "EmdrDocType";
        #endregion

        #region Описание
        public const string ObjectDescription = "Сущность-связка с триггерной точкой";
        public const string _Entity = "AKUZ.VIMIS_TRIGGER_POINT_LINK";
        #endregion
        /// <summary>
        /// The literal must stay equal to _Entity, which the GetInstance overloads pass on.
        /// </summary>
        public VIMIS_TRIGGER_POINT_LINK()
            : base("AKUZ.VIMIS_TRIGGER_POINT_LINK")
        {
        }
        /// <summary>
        /// Used by the parameterless KernelGetObject to carry the current DataName onto a copy.
        /// </summary>
        protected VIMIS_TRIGGER_POINT_LINK(string DataName) : base(DataName) {}

        protected VIMIS_TRIGGER_POINT_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }

        /// <summary>
        /// Passes all restored state to the base class.
        /// </summary>
        protected VIMIS_TRIGGER_POINT_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

        /// <summary>
        /// Factory override returning this type, so objects made through the hook expose both typed
        /// references.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new VIMIS_TRIGGER_POINT_LINK(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new VIMIS_TRIGGER_POINT_LINK(DataName);
        }

        #region Поля сущности
        /// <summary>
        /// Read-only access to the Guid field object. An incompatible stored field type throws
        /// InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VimisTriggerPointLinkID {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aVimisTriggerPointLinkID]; }
        }

        /// <summary>
        /// Тригерная точка
        /// </summary>
        public EHR.Entities.EHR_RUS_BM5L74BOT3 EhrRusBm5l74bot3 {
            // The getter casts the stored Value to a type from the EHR.Entities namespace, so this
            // class compiles only against that type. A null value comes back as null.
            get { return (EHR.Entities.EHR_RUS_BM5L74BOT3)Fields[pEhrRusBm5l74bot3].Value; }
            set { Fields[pEhrRusBm5l74bot3].Value = value; }
        }

        /// <summary>
        /// Тип медицинского документа
        /// </summary>
        public AKUZ.Entities.EMDR_DOC_TYPE EmdrDocType {
            // The setter writes its argument into the field's Value without a null or type check.
            get { return (AKUZ.Entities.EMDR_DOC_TYPE)Fields[pEmdrDocType].Value; }
            set { Fields[pEmdrDocType].Value = value; }
        }
        #endregion


        #region Создать экземпляр сущности
        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="isNew">Экземпляр будет создан, как "новый"</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VIMIS_TRIGGER_POINT_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Uses the global registry when apartment is null, otherwise the apartment.
            // GetInstance() with no arguments creates a new link.
            if (apartment == null)
                return (AKUZ.Entities.VIMIS_TRIGGER_POINT_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.VIMIS_TRIGGER_POINT_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение Pk по которому будет загружена ранее сохраненная информация в созданный экземпляр сущности</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VIMIS_TRIGGER_POINT_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Loads by key. Any non-bool argument, such as a boxed Guid, binds here.
            if (apartment == null)
                return (AKUZ.Entities.VIMIS_TRIGGER_POINT_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.VIMIS_TRIGGER_POINT_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Атрибуты для выражений
        /// <summary>
        /// Steps reuse the same name constants as the getters, created once at type initialization.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVimisTriggerPointLinkID = new PriteTra.Expression.StepString(aVimisTriggerPointLinkID);
        
        public static readonly PriteTra.Expression.StepString sipEhrRusBm5l74bot3 = new PriteTra.Expression.StepString(pEhrRusBm5l74bot3);
        
        public static readonly PriteTra.Expression.StepString sipEmdrDocType = new PriteTra.Expression.StepString(pEmdrDocType);
        #endregion


    }
}
