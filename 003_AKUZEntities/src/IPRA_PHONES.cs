/*
 * Defines the entity for a citizen's contact phone record, which holds a Guid identifier, a Number
 * string field and a reference to an IPRA_PERSON. All three values live in the inherited Fields
 * collection and are reached by the string keys declared at the top. The two KernelGetObject
 * overrides return new IPRA_PHONES objects to the base class. The static GetInstance factories
 * create or load records either through the inherited registry or through a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// ИПРА. Контактный телефон гражданина
    /// </summary>
    [Serializable]
    public class IPRA_PHONES : AKUZDataObject
    {
        /// <summary>
        /// The a-prefixed keys index scalar fields and the p-prefixed key indexes the reference
        /// field; each StepString below repeats the same text, so a rename must touch both.
        /// </summary>
        public const string aIpraPhoneID = "IpraPhoneID";
        public const string aNumber = "Number";

        public const string pIpraPerson = "IpraPerson";

        public const string ObjectDescription = "ИПРА. Контактный телефон гражданина";
        public const string _Entity = "AKUZ.IPRA_PHONES";

        #region Экземпляры безусловных шагов сущности

        /// <summary>
        /// Static readonly StepString counterparts of the keys above, built once when the type is
        /// first used.
        /// </summary>
        public static readonly StepString siaIpraPhoneID = new StepString("IpraPhoneID");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString sipIpraPerson = new StepString("IpraPerson");

        #endregion 

        #region Конструкторы

        public IPRA_PHONES() : base(_Entity) { }

        protected IPRA_PHONES(string DataName)
            : base(DataName)
        {
        }

        protected IPRA_PHONES(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected IPRA_PHONES(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_PHONES(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes this object's DataName rather than _Entity, so an object created through the
            // protected constructor keeps its own data name.
            return new IPRA_PHONES(this.DataName);
        }

        #endregion 

        #region Поля

        public GuidField IpraPhoneID { get { return (GuidField)Fields[aIpraPhoneID]; } }
        public StringField Number { get { return (StringField)Fields[aNumber]; } }

        public IPRA_PERSON IpraPerson
        {
            // Casting a null Value yields null, so an unset person reads as null; a stored object
            // of another type throws InvalidCastException.
            get { return (IPRA_PERSON)(Fields[pIpraPerson].Value); }
            set { Fields[pIpraPerson].Value = value; }
        }

        #endregion 

        #region Фабрика сущностей

        /// <summary>
        /// GetInstance() with no arguments binds here with isNew = true, because the primary-key
        /// overload has no default for its first parameter. A null apartment goes to the inherited
        /// static lookup.
        /// </summary>
        public new static IPRA_PHONES GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (IPRA_PHONES)GetInstance(_Entity, isNew);
            else
                return (IPRA_PHONES)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Any non-bool key, e.g. a Guid, binds here; a bool argument would select the isNew
        /// overload instead.
        /// </summary>
        public new static IPRA_PHONES GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (IPRA_PHONES)GetInstance(_Entity, primaryKey);
            else
                return (IPRA_PHONES)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
    }
}
