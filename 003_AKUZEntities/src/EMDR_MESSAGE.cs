/*
 * Typed data object for the result of registering an electronic medical document. It holds IDs,
 * registration, storage, creation and sending dates, warnings, version data, four choice codes,
 * and references to card notes and to another EMDR_MESSAGE. Value properties return field objects
 * found by name in the inherited Fields collection, while reference properties unwrap the field's
 * Value straight to the related entity. The partial file EMDR_MESSAGE.2.cs adds initialization,
 * the computed HumanReadableError and code-to-text helpers. Records come from GetInstance through
 * the default factory or an Apartment, with the KernelGetObject overrides making the framework
 * build this class.
 */
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
    /// <summary>
    /// Результат регистрации сведений об электронном медицинском документе
    /// </summary>
    [Serializable]
    public partial class EMDR_MESSAGE : AKUZDataObject
    {
        /// <summary>
        /// Each a-constant must equal the attribute name in the entity description, because the
        /// typed properties below look their fields up by it. The si- twin wraps the same name as a
        /// PriteTra expression step.
        /// </summary>
        public const string aEmdrMessageID = "EmdrMessageID";
        public static readonly PriteTra.Expression.StepString 
             siaEmdrMessageID =  new PriteTra.Expression.StepString("EmdrMessageID");
        public const string aMessageID = "MessageID";
        public static readonly PriteTra.Expression.StepString 
             siaMessageID =  new PriteTra.Expression.StepString("MessageID");
        public const string aEmdrID = "EmdrID";
        public static readonly PriteTra.Expression.StepString 
             siaEmdrID =  new PriteTra.Expression.StepString("EmdrID");
        /// <summary>
        /// RegistrationDate, StoreTillDate, CreatedDate and SendingDate are the DateTimeField
        /// properties; every other a-attribute in this run apart from the Guid key is a
        /// StringField.
        /// </summary>
        public const string aRegistrationDate = "RegistrationDate";
        public static readonly PriteTra.Expression.StepString 
             siaRegistrationDate =  new PriteTra.Expression.StepString("RegistrationDate");
        public const string aStoreTillDate = "StoreTillDate";
        public static readonly PriteTra.Expression.StepString 
             siaStoreTillDate =  new PriteTra.Expression.StepString("StoreTillDate");
        /// <summary>
        /// Warnings is the source text for the computed HumanReadableError, which is null when
        /// Warnings is empty.
        /// </summary>
        public const string aWarnings = "Warnings";
        public static readonly PriteTra.Expression.StepString 
             siaWarnings =  new PriteTra.Expression.StepString("Warnings");
        public const string aCreatedDate = "CreatedDate";
        public static readonly PriteTra.Expression.StepString 
             siaCreatedDate =  new PriteTra.Expression.StepString("CreatedDate");
        /// <summary>
        /// DocumentVersion is a string here but an IntField on EMDR_NOTICE, so comparing the two
        /// needs a conversion.
        /// </summary>
        public const string aDocumentVersion = "DocumentVersion";
        public static readonly PriteTra.Expression.StepString 
             siaDocumentVersion =  new PriteTra.Expression.StepString("DocumentVersion");
        /// <summary>
        /// ReplaceableEmdrId and ReplaceableDocVersion hold the ID and version of another document
        /// as plain strings; nothing in this class checks them against existing records.
        /// </summary>
        public const string aReplaceableEmdrId = "ReplaceableEmdrId";
        public static readonly PriteTra.Expression.StepString 
             siaReplaceableEmdrId =  new PriteTra.Expression.StepString("ReplaceableEmdrId");
        public const string aReplaceableDocVersion = "ReplaceableDocVersion";
        public static readonly PriteTra.Expression.StepString 
             siaReplaceableDocVersion =  new PriteTra.Expression.StepString("ReplaceableDocVersion");
        public const string aSendingDate = "SendingDate";
        public static readonly PriteTra.Expression.StepString 
             siaSendingDate =  new PriteTra.Expression.StepString("SendingDate");
        public const string aWarningCode = "WarningCode";
        public static readonly PriteTra.Expression.StepString 
             siaWarningCode =  new PriteTra.Expression.StepString("WarningCode");
        /// <summary>
        /// The value set for this choice is _RegistrationState, which is declared further down
        /// beside its property and holds codes 0 to 5.
        /// </summary>
        public const string chRegistrationState = "RegistrationState";
        public static readonly PriteTra.Expression.StepString
             sichRegistrationState = new PriteTra.Expression.StepString("RegistrationState");
        /// <summary>
        /// Reason why the EMDR is being registered
        /// </summary>
        public static class _AssociationType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public const string chAssociationType = "AssociationType";
        public static readonly PriteTra.Expression.StepString
             sichAssociationType = new PriteTra.Expression.StepString("AssociationType");
        /// <summary>
        /// Destinations to send document
        /// </summary>
        public static class _WhereToSend
        {
            /// <summary>
            /// Codes are powers of two and are exactly the cases getWhereToSendDesc labels; a value
            /// with more than one bit set gets an empty label there.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
        }
        public const string chWhereToSend = "WhereToSend";
        public static readonly PriteTra.Expression.StepString
             sichWhereToSend = new PriteTra.Expression.StepString("WhereToSend");
        /// <summary>
        /// Определяет для ВИМИС к какому профилю файл относится
        /// </summary>
        public static class _VimisProfiles
        {
            /// <summary>
            /// Powers of two, so several profiles combine in one VimisProfiles value. GetVmclArray
            /// tests each bit; for example, 1+16 = 17 gives "4,5".
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
            public const int _8 = 8;
            public const int _16 = 16;
        }
        public const string chVimisProfiles = "VimisProfiles";
        public static readonly PriteTra.Expression.StepString
             sichVimisProfiles = new PriteTra.Expression.StepString("VimisProfiles");
        /// <summary>
        /// The p-prefix marks a reference attribute; the matching properties below store and return
        /// the related object through the field's Value.
        /// </summary>
        public const string pCardNote = "CardNote";
        public static readonly PriteTra.Expression.StepString 
             sipCardNote =  new PriteTra.Expression.StepString("CardNote");
        /// <summary>
        /// EmdrMessage refers to another object of this same class.
        /// </summary>
        public const string pEmdrMessage = "EmdrMessage";
        public static readonly PriteTra.Expression.StepString 
             sipEmdrMessage =  new PriteTra.Expression.StepString("EmdrMessage");
        public const string pCardNote_remd = "CardNote_remd";
        public static readonly PriteTra.Expression.StepString 
             sipCardNote_remd =  new PriteTra.Expression.StepString("CardNote_remd");
        public const string pCardNote_vimis = "CardNote_vimis";
        public static readonly PriteTra.Expression.StepString 
             sipCardNote_vimis =  new PriteTra.Expression.StepString("CardNote_vimis");
        public const string pCardNote_iemk = "CardNote_iemk";
        public static readonly PriteTra.Expression.StepString 
             sipCardNote_iemk =  new PriteTra.Expression.StepString("CardNote_iemk");
        /// <summary>
        /// HumanReadableError has no typed property; CalculateAttribute in EMDR_MESSAGE.2.cs
        /// supplies its value from Warnings.
        /// </summary>
        public const string aHumanReadableError = "HumanReadableError";
        public static readonly PriteTra.Expression.StepString 
             siaHumanReadableError =  new PriteTra.Expression.StepString("HumanReadableError");
        public const string ObjectDescription = "Результат регистрации сведений об электронном медицинском документе";
        /// <summary>
        /// _Entity must equal the literal in the public constructor; both GetInstance overloads
        /// pass it to the factory.
        /// </summary>
        public const string _Entity = "AKUZ.EMDR_MESSAGE";
        /// <summary>
        /// Uses the same entity name as _Entity, written out again, so the two must be changed
        /// together.
        /// </summary>
        public EMDR_MESSAGE() : base("AKUZ.EMDR_MESSAGE")
        {
        }
        /// <summary>
        /// <para>DataName must be ObjectName</para>
        /// </summary>
        protected EMDR_MESSAGE(string DataName) : base(DataName)
        {
        }
        /// <summary>
        /// KernelGetObject uses this constructor when the framework builds an object for a
        /// description, apartment and key value.
        /// </summary>
        protected EMDR_MESSAGE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Serialization constructor; it only forwards info and context to the base.
        /// </summary>
        protected EMDR_MESSAGE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Factory hooks that make framework-built objects for this entity instances of this class,
        /// so the casts in GetInstance succeed.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new EMDR_MESSAGE(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EMDR_MESSAGE(DataName);
        }
        /// <summary>
        /// Field properties return the field object, so callers read and write through its Value. A
        /// field of another type in the description makes the cast throw InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField EmdrMessageID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aEmdrMessageID]; }
        }
        public PriteTra.Common.Fields.StringField MessageID
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aMessageID]; }
        }
        public PriteTra.Common.Fields.StringField EmdrID
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aEmdrID]; }
        }
        public PriteTra.Common.Fields.DateTimeField RegistrationDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRegistrationDate]; }
        }
        public PriteTra.Common.Fields.DateTimeField StoreTillDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aStoreTillDate]; }
        }
        public PriteTra.Common.Fields.StringField Warnings
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aWarnings]; }
        }
        public PriteTra.Common.Fields.DateTimeField CreatedDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCreatedDate]; }
        }
        public PriteTra.Common.Fields.StringField DocumentVersion
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentVersion]; }
        }
        public PriteTra.Common.Fields.StringField ReplaceableEmdrId
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aReplaceableEmdrId]; }
        }
        public PriteTra.Common.Fields.StringField ReplaceableDocVersion
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aReplaceableDocVersion]; }
        }
        public PriteTra.Common.Fields.DateTimeField SendingDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aSendingDate]; }
        }
        public PriteTra.Common.Fields.StringField WarningCode
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aWarningCode]; }
        }
        /// <summary>
        /// Registration satete
        /// </summary>
        public static class _RegistrationState
        {
            /// <summary>
            /// Only codes 0 to 5 are defined for RegistrationState.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        public PriteTra.Common.Fields.ChoiceField RegistrationState
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chRegistrationState]; }
        }
        public PriteTra.Common.Fields.ChoiceField AssociationType
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chAssociationType]; }
        }
        public PriteTra.Common.Fields.ChoiceField WhereToSend
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chWhereToSend]; }
        }
        /// <summary>
        /// Initialize in EMDR_MESSAGE.2.cs sets this to 0, meaning no profile bit is set, and
        /// GetVmclArray reads its bits.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField VimisProfiles
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chVimisProfiles]; }
        }
        public CARD_NOTE CardNote
        {
            // The getter casts the stored value, so null comes back as null and an object that is
            // not a CARD_NOTE throws InvalidCastException. The setter assigns the object straight
            // to the field.
            get { return (CARD_NOTE)Fields[pCardNote].Value; }
            set { Fields[pCardNote].Value = value; }
        }
        public EMDR_MESSAGE EmdrMessage
        {
            get { return (EMDR_MESSAGE)Fields[pEmdrMessage].Value; }
            set { Fields[pEmdrMessage].Value = value; }
        }
        public CARD_NOTE CardNote_remd
        {
            // CardNote_remd, CardNote_vimis and CardNote_iemk are separate reference fields of the
            // same CARD_NOTE type, each stored and read on its own in the same way as CardNote.
            get { return (CARD_NOTE)Fields[pCardNote_remd].Value; }
            set { Fields[pCardNote_remd].Value = value; }
        }
        public CARD_NOTE CardNote_vimis
        {
            get { return (CARD_NOTE)Fields[pCardNote_vimis].Value; }
            set { Fields[pCardNote_vimis].Value = value; }
        }
        public CARD_NOTE CardNote_iemk
        {
            get { return (CARD_NOTE)Fields[pCardNote_iemk].Value; }
            set { Fields[pCardNote_iemk].Value = value; }
        }
        /// <summary>
        /// A call with no arguments resolves here with isNew true. A null apartment uses the static
        /// BaseObject factory; otherwise the given apartment creates the object.
        /// </summary>
        public static EMDR_MESSAGE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (EMDR_MESSAGE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (EMDR_MESSAGE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key. A Guid or any other non-bool argument selects this overload, while
        /// a bool binds to the overload above.
        /// </summary>
        public static EMDR_MESSAGE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (EMDR_MESSAGE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EMDR_MESSAGE)apartment.GetInstance(_Entity, primaryKey);

        }
    }
}
