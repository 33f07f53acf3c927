/*
 * Defines an entity for general and professional education events as a subclass of
 * IPRA_EVENT_GROUP that adds a single reference to an IPRA_PROEDU_SECTION. Its other fields and
 * behaviour come from the base class, and its constructors forward to it unchanged. The
 * KernelGetObject overrides and GetInstance factories make the base machinery produce and return
 * this subclass, keyed by its own _Entity name.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Мероприятия по общему и профессиональному образованию
    /// </summary>
    [Serializable]
    public class IPRA_PROEDU_EVENT : IPRA_EVENT_GROUP
    {
        /// <summary>
        /// Key of the one field this subclass adds; IPRA_PROEDU_SECTION, the referenced type,
        /// declares a child list named IpraProeduEvents.
        /// </summary>
        public const string pIpraProeduSection = "IpraProeduSection";

        public const string ObjectDescription = "Мероприятия по общему и профессиональному образованию";
        public const string _Entity = "AKUZ.IPRA_PROEDU_EVENT";

        #region Экземпляры безусловных шагов сущности

        public static readonly StepString sipIpraProeduSection = new StepString("IpraProeduSection");

        #endregion 

        #region Конструкторы

        public IPRA_PROEDU_EVENT() : base(_Entity) { }

        protected IPRA_PROEDU_EVENT(string DataName)
            : base(DataName)
        {
        }

        protected IPRA_PROEDU_EVENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected IPRA_PROEDU_EVENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Replaces the version inherited through IPRA_EVENT_GROUP, so objects built from a
            // description are of this subclass.
            return new IPRA_PROEDU_EVENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Copies DataName from this object instead of using _Entity.
            return new IPRA_PROEDU_EVENT(this.DataName);
        }

        #endregion 

        #region Поля

        public IPRA_PROEDU_SECTION IpraProeduSection
        {
            // Null Value yields null; a stored object that is not an IPRA_PROEDU_SECTION throws
            // InvalidCastException.
            get { return (IPRA_PROEDU_SECTION)(Fields[pIpraProeduSection].Value); }
            set { Fields[pIpraProeduSection].Value = value; }
        }

        #endregion 

        #region Фабрика сущностей

        /// <summary>
        /// Static, so the call site's class name decides which factory runs; this one always looks
        /// up _Entity of this subclass.
        /// </summary>
        public new static IPRA_PROEDU_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (IPRA_PROEDU_EVENT)GetInstance(_Entity, isNew);
            else
                return (IPRA_PROEDU_EVENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Overload for a primary key; a bool argument would bind to the isNew overload.
        /// </summary>
        public new static IPRA_PROEDU_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (IPRA_PROEDU_EVENT)GetInstance(_Entity, primaryKey);
            else
                return (IPRA_PROEDU_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion 
    }
}
