/*
 * Defines the sanatorium-resort card entity on CDA_DOCUMENT, with a card note and seven section
 * references read and written through the inherited Fields collection. Each section has a static
 * StepString path. Six of them, all but the benefits section, are requested by
 * GetRequiredAttributes under validation and checked for null by InternalValidate, while
 * CdaSectionsPaths lists all seven. Instances come from GetInstance, and KernelGetObject keeps
 * objects it creates of this concrete class.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DOCUMENT_SANATORY_CARD : CDA_DOCUMENT
    {
        /// <summary>
        /// These names key the Fields entries and seed the static StepString paths; their
        /// declaration order is also the order CdaSectionsPaths uses.
        /// </summary>
        public const string aCdaDocumentSanatoryCardID         = "CdaDocumentSanatoryCardID"        ;
        public const string pCardNote                          = "CardNote"                         ;
        public const string lCdaSectionDgnSanatoryCard         = "CdaSectionDgnSanatoryCard"        ;
        public const string lCdaSectionDocinfoSanatoryCard     = "CdaSectionDocinfoSanatoryCard"    ;
        public const string lCdaSectionBenefitsSanatoryCard    = "CdaSectionBenefitsSanatoryCard"   ;
        public const string lCdaSectionComplntsSanatoryCard    = "CdaSectionComplntsSanatoryCard"   ;
        public const string lCdaSectionAnamSanatoryCard        = "CdaSectionAnamSanatoryCard"       ;
        public const string lCdaSectionLinkdocsSanatoryCard    = "CdaSectionLinkdocsSanatoryCard"   ;
        public const string lCdaSectionResinfoSanatoryCard     = "CdaSectionResinfoSanatoryCard"    ;
        
        /// <summary>
        /// The Russian caption reads "sanatorium-resort card". _Entity equals the literal the
        /// public constructor passes to the base.
        /// </summary>
        public const string ObjectDescription = "Санаторно-курортная карта";
        public const string _Entity           = "AKUZ.CDA_DOCUMENT_SANATORY_CARD";
        
        #region Constructors
        
        /// <summary>
        /// Uses the same entity name as _Entity, so direct construction and GetInstance agree on
        /// the entity.
        /// </summary>
        public CDA_DOCUMENT_SANATORY_CARD() : base("AKUZ.CDA_DOCUMENT_SANATORY_CARD")
        {
        }
        
        protected CDA_DOCUMENT_SANATORY_CARD(string DataName) : base(DataName)
        {
        }
        
        protected CDA_DOCUMENT_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// This is the deserialization constructor for ISerializable types, and it leaves all
        /// restoration to the base.
        /// </summary>
        protected CDA_DOCUMENT_SANATORY_CARD(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion Constructors
        
        #region Operations
        
        /// <summary>
        /// Both overrides create this concrete class, from description, apartment and key, or from
        /// the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_SANATORY_CARD(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_SANATORY_CARD(this.DataName);
        }
        #endregion Operations
        
        #region Accessors
        
        /// <summary>
        /// Returns the GuidField object, not its Value, and is read-only. An entry of another type
        /// under this name throws InvalidCastException.
        /// </summary>
        public GuidField CdaDocumentSanatoryCardID
        {
            get { return (GuidField)Fields[CDA_DOCUMENT_SANATORY_CARD.aCdaDocumentSanatoryCardID]; }
        }
        public static readonly StepString siaCdaDocumentSanatoryCardID = new StepString(CDA_DOCUMENT_SANATORY_CARD.aCdaDocumentSanatoryCardID);
        /// <summary>
        /// As with every section accessor below, the getter casts the stored Value, so a value of
        /// the wrong type throws InvalidCastException, and the setter assigns straight to Value.
        /// </summary>
        public CN_CDA_DOCUMENT_SANATORY_CARD CardNote
        {
            get { return (CN_CDA_DOCUMENT_SANATORY_CARD)Fields[CDA_DOCUMENT_SANATORY_CARD.pCardNote].Value; }
            set { Fields[CDA_DOCUMENT_SANATORY_CARD.pCardNote].Value = value; }
        }
        public static readonly StepString sipCardNote = new StepString(CDA_DOCUMENT_SANATORY_CARD.pCardNote);
        public CDA_SECTION_DGN_SANATORY_CARD CdaSectionDgnSanatoryCard
        {
            get { return (CDA_SECTION_DGN_SANATORY_CARD)Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionDgnSanatoryCard].Value; }
            set { Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionDgnSanatoryCard].Value = value; }
        }
        
        public static readonly StepString silCdaSectionDgnSanatoryCard = new StepString(CDA_DOCUMENT_SANATORY_CARD.lCdaSectionDgnSanatoryCard);

        public CDA_SECTION_DOCINFO_SANATORY_CARD CdaSectionDocinfoSanatoryCard
        {
            get { return (CDA_SECTION_DOCINFO_SANATORY_CARD)Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionDocinfoSanatoryCard].Value; }
            set { Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionDocinfoSanatoryCard].Value = value; }
        }
        
        public static readonly StepString silCdaSectionDocinfoSanatoryCard = new StepString(CDA_DOCUMENT_SANATORY_CARD.lCdaSectionDocinfoSanatoryCard);

        /// <summary>
        /// The benefits section is listed in CdaSectionsPaths but is never required or validated,
        /// so it may stay empty without an error.
        /// </summary>
        public CDA_SECTION_BENEFITS_SANATORY_CARD CdaSectionBenefitsSanatoryCard
        {
            get { return (CDA_SECTION_BENEFITS_SANATORY_CARD)Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionBenefitsSanatoryCard].Value; }
            set { Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionBenefitsSanatoryCard].Value = value; }
        }
        
        public static readonly StepString silCdaSectionBenefitsSanatoryCard = new StepString(CDA_DOCUMENT_SANATORY_CARD.lCdaSectionBenefitsSanatoryCard);

        public CDA_SECTION_COMPLNTS_SANATORY_CARD CdaSectionComplntsSanatoryCard
        {
            get { return (CDA_SECTION_COMPLNTS_SANATORY_CARD)Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionComplntsSanatoryCard].Value; }
            set { Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionComplntsSanatoryCard].Value = value; }
        }
        
        public static readonly StepString silCdaSectionComplntsSanatoryCard = new StepString(CDA_DOCUMENT_SANATORY_CARD.lCdaSectionComplntsSanatoryCard);

        public CDA_SECTION_ANAM_SANATORY_CARD CdaSectionAnamSanatoryCard
        {
            get { return (CDA_SECTION_ANAM_SANATORY_CARD)Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionAnamSanatoryCard].Value; }
            set { Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionAnamSanatoryCard].Value = value; }
        }
        
        public static readonly StepString silCdaSectionAnamSanatoryCard = new StepString(CDA_DOCUMENT_SANATORY_CARD.lCdaSectionAnamSanatoryCard);

        public CDA_SECTION_LINKDOCS_SANATORY_CARD CdaSectionLinkdocsSanatoryCard
        {
            get { return (CDA_SECTION_LINKDOCS_SANATORY_CARD)Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionLinkdocsSanatoryCard].Value; }
            set { Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionLinkdocsSanatoryCard].Value = value; }
        }
        
        public static readonly StepString silCdaSectionLinkdocsSanatoryCard = new StepString(CDA_DOCUMENT_SANATORY_CARD.lCdaSectionLinkdocsSanatoryCard);

        public CDA_SECTION_RESINFO_SANATORY_CARD CdaSectionResinfoSanatoryCard
        {
            get { return (CDA_SECTION_RESINFO_SANATORY_CARD)Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionResinfoSanatoryCard].Value; }
            set { Fields[CDA_DOCUMENT_SANATORY_CARD.lCdaSectionResinfoSanatoryCard].Value = value; }
        }
        
        public static readonly StepString silCdaSectionResinfoSanatoryCard = new StepString(CDA_DOCUMENT_SANATORY_CARD.lCdaSectionResinfoSanatoryCard);

        #endregion Accessors
        #region ID Methods
        
        /// <summary>
        /// Without an apartment, the call goes to the inherited static GetInstance that takes the
        /// entity name; otherwise the apartment's GetInstance is used. The cast to this class
        /// throws InvalidCastException if another type comes back.
        /// </summary>
        public static CDA_DOCUMENT_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DOCUMENT_SANATORY_CARD)CDA_DOCUMENT_SANATORY_CARD.GetInstance(_Entity, isNew);
            return (CDA_DOCUMENT_SANATORY_CARD)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Same routing as above, but the object is looked up by primary key.
        /// </summary>
        public static CDA_DOCUMENT_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DOCUMENT_SANATORY_CARD)CDA_DOCUMENT_SANATORY_CARD.GetInstance(_Entity, primaryKey);
            return (CDA_DOCUMENT_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion ID Methods
        /// <summary>
        /// Adds six section paths for a ValidationContext only, in the same order InternalValidate
        /// checks them. Keep the two lists in step when a section becomes required or optional.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection lpcResult = base.GetRequiredAttributes(context);
			// для валидации
			if (context is PriteTra.ValidationContext)
			{
				lpcResult.Add(silCdaSectionDocinfoSanatoryCard);
				lpcResult.Add(silCdaSectionComplntsSanatoryCard);
				lpcResult.Add(silCdaSectionAnamSanatoryCard);
				lpcResult.Add(silCdaSectionLinkdocsSanatoryCard);
				lpcResult.Add(silCdaSectionDgnSanatoryCard);
				lpcResult.Add(silCdaSectionResinfoSanatoryCard);
			}
			
			return lpcResult;
        }

        /// <summary>
        /// Each required section has its own independent check, so every missing section produces
        /// its own message instead of the checks stopping at the first. Example: a card with only
        /// the diagnosis and conclusion sections set gains four entries, for document information,
        /// complaints, history of the illness and related documents.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
			PriteTra.Common.ValidateErrorsCollection lveeResult = base.InternalValidate(context);
			
			if (this.GetAttribute(CDA_DOCUMENT_SANATORY_CARD.silCdaSectionDocinfoSanatoryCard) == null)
				lveeResult[this, CDA_DOCUMENT_SANATORY_CARD.silCdaSectionDocinfoSanatoryCard] = "Секция \"Сведения о документе\" обязательна к заполнению";
			if (this.GetAttribute(CDA_DOCUMENT_SANATORY_CARD.silCdaSectionComplntsSanatoryCard) == null)
				lveeResult[this, CDA_DOCUMENT_SANATORY_CARD.silCdaSectionComplntsSanatoryCard] = "Секция \"Жалобы\" обязательна к заполнению";
			if (this.GetAttribute(CDA_DOCUMENT_SANATORY_CARD.silCdaSectionAnamSanatoryCard) == null)
				lveeResult[this, CDA_DOCUMENT_SANATORY_CARD.silCdaSectionAnamSanatoryCard] = "Секция \"Анамнез заболевания\" обязательна к заполнению";
			if (this.GetAttribute(CDA_DOCUMENT_SANATORY_CARD.silCdaSectionLinkdocsSanatoryCard) == null)
				lveeResult[this, CDA_DOCUMENT_SANATORY_CARD.silCdaSectionLinkdocsSanatoryCard] = "Секция \"Связанные документы\" обязательна к заполнению";
			if (this.GetAttribute(CDA_DOCUMENT_SANATORY_CARD.silCdaSectionDgnSanatoryCard) == null)
				lveeResult[this, CDA_DOCUMENT_SANATORY_CARD.silCdaSectionDgnSanatoryCard] = "Секция \"Диагнозы\" обязательна к заполнению";
			if (this.GetAttribute(CDA_DOCUMENT_SANATORY_CARD.silCdaSectionResinfoSanatoryCard) == null)
				lveeResult[this, CDA_DOCUMENT_SANATORY_CARD.silCdaSectionResinfoSanatoryCard] = "Секция \"Заключение\" обязательна к заполнению";
			
            return lveeResult;
        }
        /// <summary>
        /// Built on first read and cached in the inherited cdaSectionsPaths field. Its order
        /// follows the add calls, which match the declaration order of the constants, so it starts
        /// with the diagnosis section and differs from the validation order.
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths is null)
				{
					CDA_DOCUMENT_SANATORY_CARD m = this;
					PriteTra.Expression.PathsList p = new PriteTra.Expression.PathsList();
					p.Add(silCdaSectionDgnSanatoryCard);
					p.Add(silCdaSectionDocinfoSanatoryCard);
					p.Add(silCdaSectionBenefitsSanatoryCard);
					p.Add(silCdaSectionComplntsSanatoryCard);
					p.Add(silCdaSectionAnamSanatoryCard);
					p.Add(silCdaSectionLinkdocsSanatoryCard);
					p.Add(silCdaSectionResinfoSanatoryCard);
					m.cdaSectionsPaths = p;
				}
				return cdaSectionsPaths;
			}
		}
    }
}
