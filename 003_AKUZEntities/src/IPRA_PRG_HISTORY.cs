/*
 * Defines a history entry for an IPRA issue record: a creation time, an integer state index with
 * separate state text, a change cause, and references to a USERS, an IPRA_ORGANIZATION and an
 * IPRA_PRG. Scalar values come back as typed field wrappers taken from the inherited Fields
 * collection, and reference values come back as the stored object read through Value. Initialize
 * stamps each new entry with a time from LocalConfiguration and, when one is set, the current
 * user. The static GetInstance factories resolve entries through the inherited registry or a given
 * Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// История выписки ИПРА
    /// </summary>
    [Serializable]
    public class IPRA_PRG_HISTORY : AKUZDataObject
    {
        /// <summary>
        /// Keys of the five scalar fields; the getters below cast Fields[key] to DateTimeField,
        /// IntField, StringField or GuidField to match.
        /// </summary>
        public const string aIpraPrgHistoryID = "IpraPrgHistoryID";
        public const string aCreationDateTime = "CreationDateTime";
        public const string aStateIndex = "StateIndex";
        public const string aStateText = "StateText";
        public const string aChangeCause = "ChangeCause";

        /// <summary>
        /// Keys of the three reference fields, whose properties return the referenced object itself
        /// rather than a field wrapper.
        /// </summary>
        public const string pUsers = "Users";
        public const string pOrganization = "Organization";
        public const string pIpraPrg = "IpraPrg";

        public const string ObjectDescription = "История выписки ИПРА";
        public const string _Entity = "AKUZ.IPRA_PRG_HISTORY";

        #region Экземпляры безусловных шагов сущности

        /// <summary>
        /// StepString forms of all eight keys, with identical text; changing one without the other
        /// breaks the pairing.
        /// </summary>
        public static readonly StepString siaIpraPrgHistoryID = new StepString("IpraPrgHistoryID");
        public static readonly StepString siaCreationDateTime = new StepString("CreationDateTime");
        public static readonly StepString siaStateIndex = new StepString("StateIndex");
        public static readonly StepString siaStateText = new StepString("StateText");
        public static readonly StepString siaChangeCause = new StepString("ChangeCause");

        public static readonly StepString sipUsers = new StepString("Users");
        public static readonly StepString sipOrganization = new StepString("Organization");
        public static readonly StepString sipIpraPrg = new StepString("IpraPrg");

        #endregion 

        #region Конструкторы

        public IPRA_PRG_HISTORY() : base(_Entity) { }

        protected IPRA_PRG_HISTORY(string DataName)
            : base(DataName)
        {
        }

        protected IPRA_PRG_HISTORY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected IPRA_PRG_HISTORY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_PRG_HISTORY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Uses this object's DataName, not _Entity, so the new object carries the same data
            // name.
            return new IPRA_PRG_HISTORY(this.DataName);
        }

        /// <summary>
        /// base.Initialize runs first, so any default it places in CreationDateTime or Users is
        /// overwritten by the values assigned after it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // The stamp comes from LocalConfiguration.GetDateTime, not from the system clock read
            // here.
            CreationDateTime.Value = LocalConfiguration.GetDateTime();
            // When no current user is set, Users keeps whatever base.Initialize left. The null is
            // cast to Apartment so that the compiler picks the GetTheSame overload taking an
            // Apartment.
            if (LocalConfiguration.CurrentUser != null)
                this.Users = LocalConfiguration.CurrentUser.GetTheSame<USERS>((PriteTra.Common.Apartment)null);
        }

        #endregion 

        #region Поля

        public GuidField IpraPrgHistoryID { get { return (GuidField)Fields[aIpraPrgHistoryID]; } }
        public DateTimeField CreationDateTime { get { return (DateTimeField)Fields[aCreationDateTime]; } }
        /// <summary>
        /// StateIndex and StateText are independent fields, and nothing in this class keeps them
        /// consistent.
        /// </summary>
        public IntField StateIndex { get { return (IntField)Fields[aStateIndex]; } }
        public StringField StateText { get { return (StringField)Fields[aStateText]; } }
        public StringField ChangeCause { get { return (StringField)Fields[aChangeCause]; } }

        public USERS Users
        {
            // A null Value casts to null, so an entry without a user reads as null rather than
            // throwing.
            get { return (USERS)(Fields[pUsers].Value); }
            set { Fields[pUsers].Value = value; }
        }
        public IPRA_ORGANIZATION Organization
        {
            get { return (IPRA_ORGANIZATION)(Fields[pOrganization].Value); }
            set { Fields[pOrganization].Value = value; }
        }
        public IPRA_PRG IpraPrg
        {
            get { return (IPRA_PRG)(Fields[pIpraPrg].Value); }
            set { Fields[pIpraPrg].Value = value; }
        }

        #endregion 

        #region Фабрика сущностей

        /// <summary>
        /// GetInstance() with no arguments resolves here with isNew = true. A null apartment uses
        /// the inherited static lookup keyed by _Entity.
        /// </summary>
        public new static IPRA_PRG_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (IPRA_PRG_HISTORY)GetInstance(_Entity, isNew);
            else
                return (IPRA_PRG_HISTORY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Chosen for any non-bool primary key; the result is cast, so a lookup returning another
        /// type throws InvalidCastException.
        /// </summary>
        public new static IPRA_PRG_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (IPRA_PRG_HISTORY)GetInstance(_Entity, primaryKey);
            else
                return (IPRA_PRG_HISTORY)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
    }
}
