/*
 * Defines a doctor's memo entity attached to a case through EventBase. It carries an author post,
 * text, optional audio content, and child lists of recipients and linked files. On initialization
 * the current post, when there is one, becomes the author, the creation time is stamped, and the
 * post is added as the first recipient. Validation requires at least one recipient, so a memo
 * created with no current post fails validation until a recipient is added.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using VCLib.Entities;
using VCLib.SDProcessing;
using PHARM.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class EVENT_MEMO_RECORD : AKUZDataObject
    {
        public const string aEventMemoRecordID = "EventMemoRecordID";
        public const string aCreateDateTime = "CreateDateTime";
        public const string aMemoText = "MemoText";
        
        public const string pEventBase = "EventBase";
        public const string pAuthor = "Author";
        
        public const string lMemoAudioContent = "MemoAudioContent";
        
        /// <summary>
        /// Child-list names; MemoRecordRecipients is the list that InternalValidate counts.
        /// </summary>
        public const string cMemoRecordRecipients = "MemoRecordRecipients";
        public const string cMemoLinkFiles = "MemoLinkFiles";
        public const string ObjectDescription = "Информационная заметка врача";
        public const string _Entity = "AKUZ.EVENT_MEMO_RECORD";

        static public readonly StepString sipEventBase = new StepString(pEventBase);
        static public readonly StepString sipAuthor = new StepString(pAuthor);
        static public readonly StepString silMemoAudioContent = new StepString(lMemoAudioContent);
        static public readonly StepString sicMemoRecordRecipients = new StepString(cMemoRecordRecipients);
        static public readonly StepString sicMemoLinkFiles = new StepString(cMemoLinkFiles);

        static public readonly StepString siaEventMemoRecordID = new StepString(aEventMemoRecordID);
        static public readonly StepString siaCreateDateTime = new StepString(aCreateDateTime);
        static public readonly StepString siaMemoText = new StepString(aMemoText);
        /// <summary>
        /// The constructors and factory hooks follow the same pattern as DIRECTION_BASE, binding to
        /// _Entity or to the given DataName.
        /// </summary>
        public EVENT_MEMO_RECORD()
            : base(_Entity) { }

        protected EVENT_MEMO_RECORD(string DataName)
            : base(DataName) { }

        protected EVENT_MEMO_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected EVENT_MEMO_RECORD(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EVENT_MEMO_RECORD(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new EVENT_MEMO_RECORD(DataName);
        }

        #region авто-свойства

        public GuidField EventMemoRecordID
        {
            get { return (GuidField)this.Fields[aEventMemoRecordID]; }
        }
        public DateTimeField CreateDateTime
        {
            get { return (DateTimeField)this.Fields[aCreateDateTime]; }
        }
        public StringField MemoText
        {
            get { return (StringField)this.Fields[aMemoText]; }
        }
        /// <summary>
        /// Owning case; an ordinary reference whose Value holds the EVENT_BASE.
        /// </summary>
        public EVENT_BASE EventBase
        {
            get
            {
                return (EVENT_BASE)(Fields[pEventBase].Value);
            }
            set
            {
                Fields[pEventBase].Value = value;
            }
        }
        /// <summary>
        /// Author is a POST, the same type that SetAuthorAsRecipient assigns.
        /// </summary>
        public POST Author
        {
            get
            {
                return (POST)(Fields[pAuthor].Value);
            }
            set
            {
                Fields[pAuthor].Value = value;
            }
        }
        
        public MEMO_AUDIO_CONTENT MemoAudioContent
        {
            get
            {
                return (MEMO_AUDIO_CONTENT)(Fields[lMemoAudioContent].Value);
            }
            set
            {
                Fields[lMemoAudioContent].Value = value;
            }
        }
        
        /// <summary>
        /// Recipients are MEMO_RECORD_RECIPIENT children created through AddNewChild on this list.
        /// </summary>
        public ChildList MemoRecordRecipients
        {
            get { return (ChildList)this.Fields[cMemoRecordRecipients]; }
        }
        
        public ChildList MemoLinkFiles
        {
            get { return (ChildList)this.Fields[cMemoLinkFiles]; }
        }
        #endregion

        /// <summary>
        /// The global factory is used when apartment is null, otherwise the apartment.
        /// </summary>
        public static EVENT_MEMO_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (EVENT_MEMO_RECORD)BaseObject.GetInstance(_Entity, isNew);
            else
                return (EVENT_MEMO_RECORD)apartment.GetInstance(_Entity, isNew);
        }

        public static EVENT_MEMO_RECORD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (EVENT_MEMO_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EVENT_MEMO_RECORD)apartment.GetInstance(_Entity, primaryKey);
        }
        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vec = base.InternalValidate(context);

            // Only the count is checked, so any single recipient satisfies this rule, including
            // the author added at initialization.
            if (MemoRecordRecipients.Count == 0)
            {
                vec[this, sicMemoRecordRecipients] = "Укажите хотя бы одного получателя заметки";
            }

            return vec;
        }



        protected override void Initialize()
        {
        	base.Initialize();
            
            // When CurrentPost is null, SetAuthorAsRecipient returns at once, leaving no author,
            // no timestamp and no recipient.
            SetAuthorAsRecipient(LocalConfiguration.CurrentPost);
        }

        public void SetAuthorAsRecipient( POST post )
        {
            // A null post changes nothing.
            if (post == null)
            {
                return;
            }

            Author = post;
            // The creation time is restamped on every call, not only during initialization.
            CreateDateTime.Value = LocalConfiguration.GetDateTime();
            // Each call adds a new recipient child, so calling it again for the same post creates
            // a second entry for that post.
            var mrr = (MEMO_RECORD_RECIPIENT)MemoRecordRecipients.AddNewChild();
            mrr.Post = post;
            // AlsoView is set on the recipient row created for the author.
            mrr.AlsoView.Value = true;
        }
    }
}
