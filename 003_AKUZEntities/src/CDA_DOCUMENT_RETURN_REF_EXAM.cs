/*
 * Defines the entity for a certificate returning a referral to medical and social expert
 * examination, as a CDA_DOCUMENT with a card note and a single document-information section. That
 * section's StepString path is shared by GetRequiredAttributes, InternalValidate and the cached
 * CdaSectionsPaths list. As a result it is the only listed, the only required and the only
 * validated section. GetInstance resolves instances either through the inherited entity-name
 * lookup or through a given apartment.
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
    public class CDA_DOCUMENT_RETURN_REF_EXAM : CDA_DOCUMENT
    {
        /// <summary>
        /// Names used as keys into Fields and as the source of the static StepString paths.
        /// </summary>
        public const string aCdaDocumentReturnRefExamID = "CdaDocumentReturnRefExamID";
        public const string pCardNote                   = "CardNote"                  ;
        public const string lCdaSectionDocinfoReturnRefExam = "CdaSectionDocinfoReturnRefExam";
        
        /// <summary>
        /// The Russian caption reads roughly "certificate of return of a referral to medical and
        /// social expert examination (edition 1)". _Entity matches the literal the public
        /// constructor passes to the base.
        /// </summary>
        public const string ObjectDescription = "Справка о возврате направления на медико-социальную экспертизу (Редакция 1)";
        public const string _Entity           = "AKUZ.CDA_DOCUMENT_RETURN_REF_EXAM";
        
        #region Constructors
        
        public CDA_DOCUMENT_RETURN_REF_EXAM() : base("AKUZ.CDA_DOCUMENT_RETURN_REF_EXAM")
        {
        }
        
        protected CDA_DOCUMENT_RETURN_REF_EXAM(string DataName) : base(DataName)
        {
        }
        
        protected CDA_DOCUMENT_RETURN_REF_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// This is the deserialization constructor for ISerializable types, and it defers entirely
        /// to the base.
        /// </summary>
        protected CDA_DOCUMENT_RETURN_REF_EXAM(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion Constructors
        
        #region Operations
        
        /// <summary>
        /// Both overrides produce this concrete class, either from description, apartment and key,
        /// or from the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_RETURN_REF_EXAM(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_RETURN_REF_EXAM(this.DataName);
        }
        #endregion Operations
        
        #region Accessors
        
        /// <summary>
        /// Exposes the GuidField object rather than its Value, with no setter. An entry of another
        /// type under this name throws InvalidCastException.
        /// </summary>
        public GuidField CdaDocumentReturnRefExamID
        {
            get { return (GuidField)Fields[CDA_DOCUMENT_RETURN_REF_EXAM.aCdaDocumentReturnRefExamID]; }
        }
        public static readonly StepString siaCdaDocumentReturnRefExamID = new StepString(CDA_DOCUMENT_RETURN_REF_EXAM.aCdaDocumentReturnRefExamID);
        public CN_CDA_DOCUMENT_RETURN_REF_EXAM CardNote
        {
            get { return (CN_CDA_DOCUMENT_RETURN_REF_EXAM)Fields[CDA_DOCUMENT_RETURN_REF_EXAM.pCardNote].Value; }
            set { Fields[CDA_DOCUMENT_RETURN_REF_EXAM.pCardNote].Value = value; }
        }
        public static readonly StepString sipCardNote = new StepString(CDA_DOCUMENT_RETURN_REF_EXAM.pCardNote);
        public CDA_SECTION_DOCINFO_RETURN_REF_EXAM CdaSectionDocinfoReturnRefExam
        {
            get { return (CDA_SECTION_DOCINFO_RETURN_REF_EXAM)Fields[CDA_DOCUMENT_RETURN_REF_EXAM.lCdaSectionDocinfoReturnRefExam].Value; }
            set { Fields[CDA_DOCUMENT_RETURN_REF_EXAM.lCdaSectionDocinfoReturnRefExam].Value = value; }
        }
        
        public static readonly StepString silCdaSectionDocinfoReturnRefExam = new StepString(CDA_DOCUMENT_RETURN_REF_EXAM.lCdaSectionDocinfoReturnRefExam);

        #endregion Accessors
        #region ID Methods
        
        /// <summary>
        /// A null apartment sends the call to the inherited static GetInstance taking the entity
        /// name; otherwise the apartment's GetInstance is used. Either result is cast to this
        /// class.
        /// </summary>
        public static CDA_DOCUMENT_RETURN_REF_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DOCUMENT_RETURN_REF_EXAM)CDA_DOCUMENT_RETURN_REF_EXAM.GetInstance(_Entity, isNew);
            return (CDA_DOCUMENT_RETURN_REF_EXAM)apartment.GetInstance(_Entity, isNew);
        }
        
        public static CDA_DOCUMENT_RETURN_REF_EXAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DOCUMENT_RETURN_REF_EXAM)CDA_DOCUMENT_RETURN_REF_EXAM.GetInstance(_Entity, primaryKey);
            return (CDA_DOCUMENT_RETURN_REF_EXAM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion ID Methods
        /// <summary>
        /// Adds the single section path to what the base requires, but only when the context is a
        /// ValidationContext; other contexts get the base list unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection lpcResult = base.GetRequiredAttributes(context);
			// для валидации
			if (context is PriteTra.ValidationContext)
			{
				lpcResult.Add(silCdaSectionDocinfoReturnRefExam);
			}
			
			return lpcResult;
        }

        /// <summary>
        /// Adds a "Document information section is required" message when GetAttribute returns null
        /// for that section. With the section set, this class adds nothing to the base errors.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
			PriteTra.Common.ValidateErrorsCollection lveeResult = base.InternalValidate(context);
			
			if (this.GetAttribute(CDA_DOCUMENT_RETURN_REF_EXAM.silCdaSectionDocinfoReturnRefExam) == null)
				lveeResult[this, CDA_DOCUMENT_RETURN_REF_EXAM.silCdaSectionDocinfoReturnRefExam] = "Секция \"Сведения о документе\" обязательна к заполнению";
			
            return lveeResult;
        }
        /// <summary>
        /// A one-entry list built on first read, stored in the inherited cdaSectionsPaths field and
        /// reused on every later read.
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths is null)
				{
					CDA_DOCUMENT_RETURN_REF_EXAM m = this;
					PriteTra.Expression.PathsList p = new PriteTra.Expression.PathsList();
					p.Add(silCdaSectionDocinfoReturnRefExam);
					m.cdaSectionsPaths = p;
				}
				return cdaSectionsPaths;
			}
		}
    }
}
