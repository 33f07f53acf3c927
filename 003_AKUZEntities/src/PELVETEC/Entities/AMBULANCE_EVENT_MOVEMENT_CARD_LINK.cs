/*
 * Defines a link entity bound to "AKUZ.AMBULANCE_EVENT_MOVEMENT_CARD_LINK" that holds a Guid
 * identifier and a reference to an AMBULANCE_EVENT. The kernel builds instances through the
 * KernelGetObject overrides, and callers get them through the GetInstance overloads, either new or
 * by primary key. Both overloads use a given Apartment or the static base lookup, and every field
 * is read by name from the Fields collection.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra;

namespace AKUZ.Entities
{
    [Serializable]
    public class AMBULANCE_EVENT_MOVEMENT_CARD_LINK : AKUZDataObject
    {
        #region Константы

        public const String _Entity = "AKUZ.AMBULANCE_EVENT_MOVEMENT_CARD_LINK";

        #endregion

        #region Конструкторы

        public AMBULANCE_EVENT_MOVEMENT_CARD_LINK() : base(_Entity) { }
        protected AMBULANCE_EVENT_MOVEMENT_CARD_LINK(String DataName) : base(DataName) { }
        protected AMBULANCE_EVENT_MOVEMENT_CARD_LINK(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        protected AMBULANCE_EVENT_MOVEMENT_CARD_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new AMBULANCE_EVENT_MOVEMENT_CARD_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new AMBULANCE_EVENT_MOVEMENT_CARD_LINK(DataName);
        }
        #endregion

        #region Свойства

        #region AmbulanceEventMovementCardLinkID

        public static readonly StepString siaAmbulanceEventMovementCardLinkID = new StepString(aAmbulanceEventMovementCardLinkID);
        public const String aAmbulanceEventMovementCardLinkID = "AmbulanceEventMovementCardLinkID";
        /// <summary>
        /// The identifier is exposed as the GuidField itself rather than as its value, so callers
        /// read or test its state through the field.
        /// </summary>
        public GuidField AmbulanceEventMovementCardLinkID
        {
            get
            {
                return (GuidField)Fields[aAmbulanceEventMovementCardLinkID];
            }
        }
        #endregion

        #region AmbulanceEvent

        public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
        public const String pAmbulanceEvent = "AmbulanceEvent";
        /// <summary>
        /// The reference is cast from the field's Value on read, so a value of another type in the
        /// field makes the cast throw.
        /// </summary>
        public AMBULANCE_EVENT AmbulanceEvent
        {
            get { return (AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; }
            set { Fields[pAmbulanceEvent].Value = value; }
        }
        #endregion

        #endregion

        #region Статические
        /// <summary>
        /// Follows the same pattern as the other entities: a null apartment uses the static base
        /// GetInstance, and otherwise the apartment's own.
        /// </summary>
        public static AMBULANCE_EVENT_MOVEMENT_CARD_LINK GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (AMBULANCE_EVENT_MOVEMENT_CARD_LINK)GetInstance(_Entity, isNew);
            return (AMBULANCE_EVENT_MOVEMENT_CARD_LINK)apartment.GetInstance(_Entity, isNew);
        }

        public static AMBULANCE_EVENT_MOVEMENT_CARD_LINK GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (AMBULANCE_EVENT_MOVEMENT_CARD_LINK)GetInstance(_Entity, primaryKey);
            return (AMBULANCE_EVENT_MOVEMENT_CARD_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Описание
        /// <summary>
        /// This is the display description of the link between a route card and an event.
        /// </summary>
        public const String ObjectDescription = "Связка между маршрутной картой и случаем";

        #endregion
    }
}
