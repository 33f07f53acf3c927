/*
 * Defines the mammography event: a MAINTENANCE_EVENT subtype with no attributes of its own.
 * Initialize gives a new event the date part of LocalConfiguration.GetDateTime() and an
 * EventPerpose looked up from the enum holder. DefineCommands is overridden with an empty body.
 * Instances come from GetInstance via the BaseObject registry or an Apartment, with
 * KernelGetObject supplying this concrete type.
 */
using System;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class MMG_EVENT : MAINTENANCE_EVENT
    {
        #region свойства
        #region const
          public const string ObjectDescription = "Случай маммографического исследования";
          public const string _Entity = "AKUZ.MMG_EVENT";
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
        public MMG_EVENT() : base(MMG_EVENT._Entity) { }
        protected MMG_EVENT(string DataName) : base(DataName) { }
        protected MMG_EVENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MMG_EVENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #region методы
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MMG_EVENT(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MMG_EVENT(this.DataName);
        }

        /// <summary>
        /// Typed wrapper: a null apartment routes to the static BaseObject.GetInstance, otherwise
        /// to that apartment.
        /// </summary>
        public static new MMG_EVENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MMG_EVENT) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (MMG_EVENT) apartment.GetInstance(_Entity, isNew);
        }

        public static new  MMG_EVENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MMG_EVENT) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MMG_EVENT) apartment.GetInstance(_Entity, primaryKey);

        }

        /// <summary>
        /// base.Initialize runs first, so these two assignments override base defaults for the same
        /// fields.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Keeps the date part only, so the time component is midnight.
            EventDate.Value = LocalConfiguration.GetDateTime().Date;
            // Looks up the DirectionPerpose enum entry with key 5 in this object's Apartment. The
            // key is a literal here, not a named constant.
            this.EventPerpose = PriteTra.Entities.BaseEnumHolder.CurrentHolder["DirectionPerpose", 5, this.Apartment];      
        }

        /// <summary>
        /// Empty body with no base call, so this type contributes no commands to the collection.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
        }
        #endregion

    }
}
