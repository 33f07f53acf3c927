/*
 * Defines a section entity for general and professional education, tied to an IPRA_MAIN. It holds
 * a Guid identifier, the IpraMain reference and a child list named IpraProeduEvents. Its fields
 * are read from the inherited Fields collection by the string keys at the top, where a-, p- and
 * c-prefixed keys mark scalar, reference and child-list fields. Objects are created or loaded
 * through the static GetInstance factories, either via the inherited registry or via a given
 * Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Секция общего и профессионального образования
    /// </summary>
    [Serializable]
    public class IPRA_PROEDU_SECTION : AKUZDataObject
    {
        public const string aIpraProeduSectionID = "IpraProeduSectionID";

        public const string pIpraMain = "IpraMain";

        /// <summary>
        /// c-prefixed key for the child collection, paired with sicIpraProeduEvents below.
        /// </summary>
        public const string cIpraProeduEvents = "IpraProeduEvents";

        public const string ObjectDescription = "Секция общего и профессионального образования";
        public const string _Entity = "AKUZ.IPRA_PROEDU_SECTION";

        #region Экземпляры безусловных шагов сущности

        /// <summary>
        /// StepString forms of the three keys, with the same text as the constants.
        /// </summary>
        public static readonly StepString siaIpraProeduSectionID = new StepString("IpraProeduSectionID");
        public static readonly StepString sipIpraMain = new StepString("IpraMain");
        public static readonly StepString sicIpraProeduEvents = new StepString("IpraProeduEvents");

        #endregion 

        #region Конструкторы

        public IPRA_PROEDU_SECTION() : base(_Entity) { }

        protected IPRA_PROEDU_SECTION(string DataName)
            : base(DataName)
        {
        }

        protected IPRA_PROEDU_SECTION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected IPRA_PROEDU_SECTION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_PROEDU_SECTION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes this object's DataName, so the new object keeps the same data name as this
            // one.
            return new IPRA_PROEDU_SECTION(this.DataName);
        }

        #endregion 

        #region Поля

        public GuidField IpraProeduSectionID { get { return (GuidField)Fields[aIpraProeduSectionID]; } }

        public IPRA_MAIN IpraMain
        {
            // Reading an unset IpraMain returns null, since a null Value casts to null.
            get { return (IPRA_MAIN)(Fields[pIpraMain].Value); }
            set { Fields[pIpraMain].Value = value; }
        }

        /// <summary>
        /// Returns the field object itself as a ChildList, with no setter, so callers change the
        /// list's contents rather than replace it.
        /// </summary>
        public ChildList IpraProeduEvents { get { return (ChildList)Fields[cIpraProeduEvents]; } }

        #endregion 

        #region Фабрика сущностей

        public new static IPRA_PROEDU_SECTION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static lookup; otherwise the apartment supplies
            // the object.
            if (apartment == null)
                return (IPRA_PROEDU_SECTION)GetInstance(_Entity, isNew);
            else
                return (IPRA_PROEDU_SECTION)apartment.GetInstance(_Entity, isNew);
        }

        public new static IPRA_PROEDU_SECTION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Any non-bool key binds here; the result is cast, so a mismatched type throws
            // InvalidCastException.
            if (apartment == null)
                return (IPRA_PROEDU_SECTION)GetInstance(_Entity, primaryKey);
            else
                return (IPRA_PROEDU_SECTION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
    }
}
