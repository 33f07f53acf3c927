/*
 * Defines the psychiatric-profile event: a MAINTENANCE_EVENT subtype that adds no attributes,
 * validation or initialisation, only its own entity name. The constructors, KernelGetObject
 * overrides and GetInstance methods let the framework create and load objects of this type.
 */
using System;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class MENTAL_INSPECTION_EVENT : MAINTENANCE_EVENT
    {
        #region свойства
        #region const
          /// <summary>
          /// Russian caption of the entity. _Entity is the name used to create and look up the
          /// type.
          /// </summary>
          public const string ObjectDescription = "Случай психиатрического профиля";
          public const string _Entity = "AKUZ.MENTAL_INSPECTION_EVENT";
        #endregion
        #region поля
        #endregion
        #region AttributesDescriptions
        #endregion
        #region ChildCollectionDescriptions
        #endregion
          #region parent
          #endregion
        #region children
        #endregion
        #region связи
        #endregion
        #endregion
        #region .ctor
        /// <summary>
        /// The public constructor tags new objects with _Entity. The protected overloads serve
        /// KernelGetObject and deserialization.
        /// </summary>
        public MENTAL_INSPECTION_EVENT() : base(MENTAL_INSPECTION_EVENT._Entity) { }
        protected MENTAL_INSPECTION_EVENT(string DataName) : base(DataName) { }
        protected MENTAL_INSPECTION_EVENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MENTAL_INSPECTION_EVENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #region методы
        /// <summary>
        /// Both factory overrides return this type, so objects the base class builds through them
        /// are MENTAL_INSPECTION_EVENT rather than plain MAINTENANCE_EVENT.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MENTAL_INSPECTION_EVENT(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MENTAL_INSPECTION_EVENT(this.DataName);
        }

        /// <summary>
        /// Typed wrapper over the registry or apartment lookup. isNew defaults to true and is
        /// passed through unchanged.
        /// </summary>
        public static new MENTAL_INSPECTION_EVENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MENTAL_INSPECTION_EVENT) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (MENTAL_INSPECTION_EVENT) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key. The cast throws InvalidCastException when the returned object is
        /// of another type.
        /// </summary>
        public static new  MENTAL_INSPECTION_EVENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MENTAL_INSPECTION_EVENT) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MENTAL_INSPECTION_EVENT) apartment.GetInstance(_Entity, primaryKey);

        }
        #endregion

    }
}
