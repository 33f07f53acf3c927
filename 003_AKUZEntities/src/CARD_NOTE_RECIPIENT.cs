/*
 * Maps the recipient of a document, identified by a kind and, depending on that kind, by SNILS,
 * OGRN, KPP or a medical-organization registry code. Besides the usual constant names, typed field
 * properties, GetInstance routing and KernelGetObject overrides, it adds validation.
 * GetRequiredAttributes lists the kind and all four identifier paths when asked in a validation
 * context. InternalValidate then adds errors only for the identifiers that the chosen kind needs.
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
    public class CARD_NOTE_RECIPIENT : AKUZDataObject
    {
        /// <summary>
        /// The identifier columns are nullable text, and only RecipientKind is NOT NULL. The ch
        /// prefix marks RecipientKind as a choice field, exposed as a ChoiceField below.
        /// </summary>
        public const String
            aCardNoteRecipientID = "CardNoteRecipientID", // uuid NOT NULL
			aSnils = "Snils", // character varying
			aOgrn = "Ogrn", // character varying
			aKpp = "Kpp", // character varying
			aMdr308Oid = "Mdr308Oid", // character varying
			chRecipientKind = "RecipientKind"; // SMALLINT NOT NULL

        public static readonly StepString
            siaCardNoteRecipientID = new StepString(aCardNoteRecipientID),
			siaSnils = new StepString(aSnils),
			siaOgrn = new StepString(aOgrn),
			siaKpp = new StepString(aKpp),
			siaMdr308Oid = new StepString(aMdr308Oid),
			sichRecipientKind = new StepString(chRecipientKind);

        public const String ObjectDescription = "Получатель документа";
        public const String _Entity = "AKUZ.CARD_NOTE_RECIPIENT";

        /// <summary>
        /// These are the numeric values RecipientKind can be compared against, and the cases
        /// InternalValidate switches on. The comments beside each case there give the meaning used
        /// for the kind.
        /// </summary>
        public static class _RecipientKind
        {
            
        	public const Int32 _1 = 1;  
			public const Int32 _2 = 2;  
			public const Int32 _3 = 3;  
			public const Int32 _4 = 4;  
			
        }

#region Constructors
        public CARD_NOTE_RECIPIENT() : base("AKUZ.CARD_NOTE_RECIPIENT")
        {
        }

		protected CARD_NOTE_RECIPIENT( String DataName) : base(DataName)
        {
        }

		protected CARD_NOTE_RECIPIENT( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

		protected CARD_NOTE_RECIPIENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Lets the base factory build this concrete type, either for a described object with a key
        /// or as a new object with the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CARD_NOTE_RECIPIENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CARD_NOTE_RECIPIENT(this.DataName);
        }
#endregion


        public GuidField CardNoteRecipientID
        {
            get
            {
                return (GuidField)Fields[aCardNoteRecipientID];
            }
        }
		public StringField Snils
        {
            get
            {
                return (StringField)Fields[aSnils];
            }
        }
		public StringField Ogrn
        {
            get
            {
                return (StringField)Fields[aOgrn];
            }
        }
		public StringField Kpp
        {
            get
            {
                return (StringField)Fields[aKpp];
            }
        }
		public StringField Mdr308Oid
        {
            get
            {
                return (StringField)Fields[aMdr308Oid];
            }
        }
		public ChoiceField RecipientKind
        {
            get
            {
                return (ChoiceField)Fields[chRecipientKind];
            }
        }
        /// <summary>
        /// Creates an instance through the given Apartment, or through the global BaseObject
        /// factory when none is passed.
        /// </summary>
        public new static CARD_NOTE_RECIPIENT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CARD_NOTE_RECIPIENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CARD_NOTE_RECIPIENT)apartment.GetInstance(_Entity, isNew);
        }
        public new static CARD_NOTE_RECIPIENT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CARD_NOTE_RECIPIENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CARD_NOTE_RECIPIENT)apartment.GetInstance(_Entity, primaryKey);
        }
        
        /// <summary>
        /// Starts from the base list and, only for a ValidationContext, adds the kind and all four
        /// identifier paths regardless of which kind is set. Other contexts get the base list
        /// unchanged. Which identifier is actually enforced is decided in InternalValidate.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
        	PathsCollection paths = base.GetRequiredAttributes(context);
        	if(context is ValidationContext)
        	{
 				paths.Add(sichRecipientKind);
				paths.Add(siaOgrn);
				paths.Add(siaKpp);
				paths.Add(siaMdr308Oid);
				paths.Add(siaSnils);

        	}
        	return paths;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
        	
			// Builds on the base errors. A null kind yields a single required-field error and
			// skips all identifier checks.
			var errors = base.InternalValidate(context);
			if (RecipientKind.IsNull)
				errors[this, sichRecipientKind] = "Обязательное поле";
			else
			{
				// Example: kind 4 with both Kpp and Ogrn empty adds two errors, one per path,
				// while kind 1 needs only Snils and kind 3 needs only Mdr308Oid. Kind 2, or any
				// value without a case, adds nothing here.
				switch (RecipientKind.Value)
				{
					case _RecipientKind._1: //ОМСУ
						if (Snils.IsEmpty)
							errors[this, siaSnils] = "Для данного типа получателя необходимо указать СНИЛС!";
						break;

					case _RecipientKind._3: //Другая МО
						if (Mdr308Oid.IsEmpty)
							errors[this, siaMdr308Oid] = "Для данного типа получателя необходимо указать код по справочнику Реестр медицинских организации Российской Федерации(Версия 2)!";
						break;

					case _RecipientKind._4: //Юр. лицо
						if (Kpp.IsEmpty)
							errors[this, siaKpp] = "Для данного типа получателя необходимо указать КПП!";
						if (Ogrn.IsEmpty)
							errors[this, siaOgrn] = "Для данного типа получателя необходимо указать ОГРН!";
						break;
				}
			}
        	
			// Returns the same collection from base.InternalValidate with any kind-specific errors
			// added to it.
			return errors;
        }
    }
}
