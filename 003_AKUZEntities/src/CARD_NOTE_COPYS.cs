/*
 * Maps one record of a copy issued for a card note: its own id, when the copy was made, a
 * free-text reason, and references to the user who made it and to the card note copied. Typed
 * properties read from the base Fields collection using the constant names declared below. The
 * static GetInstance methods create or load instances through either the global BaseObject factory
 * or a given Apartment. The KernelGetObject overrides let that factory build this concrete type,
 * and Initialize gives new instances the current user and a default reason.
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
    public class CARD_NOTE_COPYS : AKUZDataObject
    {
        /// <summary>
        /// Column names: the a prefix marks plain attributes exposed as field objects, and the p
        /// prefix marks references whose getters and setters go through the field's Value. The
        /// trailing comments record each column's type and constraints.
        /// </summary>
        public const String
            aCardNoteCopysID = "CardNoteCopysID", // uuid NOT NULL
			aWhenMadeCopy = "WhenMadeCopy", // timestamp NOT NULL DEFAULT (now())
			aCopyMakeReason = "CopyMakeReason", // text 
			pWhoMadeCopy = "WhoMadeCopy", //  NOT NULL
			pCardNote = "CardNote"; //  NOT NULL

        /// <summary>
        /// Each path wraps the column name with the same suffix.
        /// </summary>
        public static readonly StepString
            siaCardNoteCopysID = new StepString(aCardNoteCopysID),
			siaWhenMadeCopy = new StepString(aWhenMadeCopy),
			siaCopyMakeReason = new StepString(aCopyMakeReason),
			sipWhoMadeCopy = new StepString(pWhoMadeCopy),
			sipCardNote = new StepString(pCardNote);

        public const String ObjectDescription = "Копии выданных справок";
        public const String _Entity = "AKUZ.CARD_NOTE_COPYS";

        

#region Constructors
        public CARD_NOTE_COPYS() : base("AKUZ.CARD_NOTE_COPYS")
        {
        }

		protected CARD_NOTE_COPYS( String DataName) : base(DataName)
        {
        }

		protected CARD_NOTE_COPYS( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

		protected CARD_NOTE_COPYS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// These override the base factory hooks so that objects the framework creates are
        /// CARD_NOTE_COPYS rather than the base type. The parameterless overload reuses this
        /// instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CARD_NOTE_COPYS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CARD_NOTE_COPYS(this.DataName);
        }
#endregion


        public GuidField CardNoteCopysID
        {
            get
            {
                return (GuidField)Fields[aCardNoteCopysID];
            }
        }
		public DateTimeField WhenMadeCopy
        {
            get
            {
                return (DateTimeField)Fields[aWhenMadeCopy];
            }
        }
		public StringField CopyMakeReason
        {
            get
            {
                return (StringField)Fields[aCopyMakeReason];
            }
        }
		public USERS WhoMadeCopy
        {
            get
            {
                return (USERS)Fields[pWhoMadeCopy].Value;
            }
            set
            {
                Fields[pWhoMadeCopy].Value = value;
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
        /// With no apartment the global BaseObject factory is used, otherwise the given
        /// apartment's. isNew is passed through unchanged, and the result is cast to this type.
        /// </summary>
        public new static CARD_NOTE_COPYS GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CARD_NOTE_COPYS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CARD_NOTE_COPYS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Routes the same way as the overload above, but loads by primary key instead of taking
        /// isNew.
        /// </summary>
        public new static CARD_NOTE_COPYS GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CARD_NOTE_COPYS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CARD_NOTE_COPYS)apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// Fills defaults for a new record before base.Initialize runs: the current user from
        /// LocalConfiguration as the copy's maker, and a fixed reason text. Both stay assignable
        /// afterwards through the WhoMadeCopy setter and the field's Value.
        /// </summary>
        protected override void Initialize()
        {
            WhoMadeCopy = Entities.LocalConfiguration.CurrentUser;
            CopyMakeReason.Value= "Взамен утерянной";
            base.Initialize();
        }
    }
}
