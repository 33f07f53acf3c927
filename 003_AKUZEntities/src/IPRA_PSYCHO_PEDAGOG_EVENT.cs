/*
 * Declares an event type that extends IPRA_EVENT_GROUP with one reference to an
 * IPRA_PSYCHO_PEDAGOG_SECTIONS object, stored in the inherited Fields collection under
 * pIpraPsychoPedagogSections. Construction, copying and lookup follow the same pattern as the
 * neighbouring entities. The public constructor and both GetInstance overloads use _Entity, while
 * the protected constructors pass their arguments to IPRA_EVENT_GROUP unchanged.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Common.Fields;
    using System.Runtime.Serialization;

    [Serializable]
    public class IPRA_PSYCHO_PEDAGOG_EVENT : IPRA_EVENT_GROUP
    {
        protected IPRA_PSYCHO_PEDAGOG_EVENT(string DataName)
            : base(DataName)
        { }

        public const string pIpraPsychoPedagogSections = "IpraPsychoPedagogSections";
        public static readonly PriteTra.Expression.StepString sipIpraPsychoPedagogSections = new PriteTra.Expression.StepString("IpraPsychoPedagogSections");

        /// <summary>
        /// The getter casts the stored value, so null stays null and a value of another type throws
        /// InvalidCastException. The sections type in turn exposes a child list named
        /// IpraPsychoPedagogEvents.
        /// </summary>
        public IPRA_PSYCHO_PEDAGOG_SECTIONS IpraPsychoPedagogSections
        {
            get { return (IPRA_PSYCHO_PEDAGOG_SECTIONS)Fields[pIpraPsychoPedagogSections].Value; }
            set { Fields[pIpraPsychoPedagogSections].Value = value; }
        }

        public const string ObjectDescription = "Психо-педагогическая реабилитация";

        public const string _Entity = "AKUZ.IPRA_PSYCHO_PEDAGOG_EVENT";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public IPRA_PSYCHO_PEDAGOG_EVENT()
            : base(_Entity)
        { }


        /// <summary>
        /// Создает и возвращает экземпляр объекта.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Creates the new object with this object's DataName rather than _Entity, and it keeps
            // the concrete type.
            return new IPRA_PSYCHO_PEDAGOG_EVENT(this.DataName);
        }


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_PSYCHO_PEDAGOG_EVENT(od, apartment, pkValue);
        }


        protected IPRA_PSYCHO_PEDAGOG_EVENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }


        protected IPRA_PSYCHO_PEDAGOG_EVENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        public static IPRA_PSYCHO_PEDAGOG_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment selects the inherited lookup; otherwise the apartment's lookup is
            // used. The cast throws if the object returned is of another type.
            return apartment == null ? (IPRA_PSYCHO_PEDAGOG_EVENT)GetInstance(_Entity, isNew) : (IPRA_PSYCHO_PEDAGOG_EVENT)apartment.GetInstance(_Entity, isNew);
        }


        public static IPRA_PSYCHO_PEDAGOG_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (IPRA_PSYCHO_PEDAGOG_EVENT)GetInstance(_Entity, primaryKey) : (IPRA_PSYCHO_PEDAGOG_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }
    }

}
