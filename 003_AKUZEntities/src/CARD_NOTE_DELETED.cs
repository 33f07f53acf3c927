/*
 * Maps a record that a card note was deleted: its own id, a timestamp, the card note, and the user
 * involved. It follows the same pattern as CARD_NOTE_COPYS, with constant column names and
 * StepString paths, typed properties backed by the base Fields collection, GetInstance methods
 * routed through the global factory or an Apartment, and KernelGetObject overrides that make the
 * factory produce this type. Nothing in this class assigns CardNote or Users, although both are
 * marked NOT NULL.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CARD_NOTE_DELETED : AKUZDataObject
    {
        /// <summary>
        /// ObjectDescription sits in this same const list rather than in a separate declaration.
        /// The trailing comment shows that DateTime defaults to the current UTC time at the
        /// database.
        /// </summary>
        public const String
            aCardNoteDeletedID = "CardNoteDeletedID", // uuid NOT NULL
			aDateTime = "DateTime", // timestamp NOT NULL DEFAULT timezone('utc'::text, now())
			pCardNote = "CardNote", //  NOT NULL
			pUsers = "Users", //  NOT NULL
			ObjectDescription = "Факт удаления медицинской документации";

        public static readonly StepString
            siaCardNoteDeletedID = new StepString(aCardNoteDeletedID),
			siaDateTime = new StepString(aDateTime),
			sipCardNote = new StepString(pCardNote),
			sipUsers = new StepString(pUsers);

        public const String _Entity = "AKUZ.CARD_NOTE_DELETED";

        


#region Constructors
        public CARD_NOTE_DELETED() : base("AKUZ.CARD_NOTE_DELETED")
        {
        }

		protected CARD_NOTE_DELETED( String DataName) : base(DataName)
        {
        }

		protected CARD_NOTE_DELETED( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

		protected CARD_NOTE_DELETED(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Lets the base factory build this concrete type, either for a described object with a key
        /// or as a new object with the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CARD_NOTE_DELETED(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CARD_NOTE_DELETED(this.DataName);
        }
#endregion


        public GuidField CardNoteDeletedID
        {
            get
            {
                return (GuidField)Fields[aCardNoteDeletedID];
            }
        }
		/// <summary>
		/// Inside this class the simple name DateTime resolves to this property, so any member here
		/// that needs the system type must write System.DateTime.
		/// </summary>
		public DateTimeField DateTime
        {
            get
            {
                return (DateTimeField)Fields[aDateTime];
            }
        }
		public CARD_NOTE CardNote
        {
            get
            {
                return (CARD_NOTE)Fields[pCardNote].Value;
            }
            set
            {
                Fields[pCardNote].Value = value;
            }
        }
		/// <summary>
		/// The user tied to the deletion. The property takes the column name Users even though it
		/// holds a single USERS object.
		/// </summary>
		public USERS Users
        {
            get
            {
                return (USERS)Fields[pUsers].Value;
            }
            set
            {
                Fields[pUsers].Value = value;
            }
        }
        /// <summary>
        /// Creates an instance through the given Apartment, or through the global BaseObject
        /// factory when none is passed, with isNew passed through.
        /// </summary>
        public new static CARD_NOTE_DELETED GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CARD_NOTE_DELETED)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CARD_NOTE_DELETED)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key, routed the same way as the overload above.
        /// </summary>
        public new static CARD_NOTE_DELETED GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CARD_NOTE_DELETED)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CARD_NOTE_DELETED)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
