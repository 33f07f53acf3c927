/*
 * Stores a document attesting a representative's authority: series, number, issuer and issue date,
 * plus a pointer to the document type and one to the owning guardian. A core class creates and
 * queries these documents per apartment. DocumentAsString has no property here; its text is
 * produced by CalculateAttribute from the type name, series, number, issuer and date. The guardian
 * validates this document when it is linked and nests its required attributes under its own link
 * step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Направление на МСЭ (CDA). Документ, удостоверяющий полномочия представителя, серия, номер, кем выдан.
	/// </summary>
	#region Atributes
	[Serializable()]
    #endregion
	public partial class CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC : AKUZDataObject
	{
        #region Declarations

        /// <summary>
        /// Path steps for the fields; siaDocumentAsString names the attribute that
        /// CalculateAttribute builds.
        /// </summary>
        public static readonly StepString siaCdaMseReferralGuardianAuthorityDocID = new StepString("CdaMseReferralGuardianAuthorityDocID");
        public static readonly StepString siaSeries = new StepString("Series");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString siaIssueOrgName = new StepString("IssueOrgName");
        public static readonly StepString siaIssueDate = new StepString("IssueDate");
        public static readonly StepString sipIdentityCardTypeId = new StepString("IdentityCardTypeId");
        public static readonly StepString sipCdaMseReferralGuardian = new StepString("CdaMseReferralGuardian");
        public static readonly StepString siaDocumentAsString = new StepString("DocumentAsString");
        
        #endregion

		#region Attributes
		
		public const string aCdaMseReferralGuardianAuthorityDocID = "CdaMseReferralGuardianAuthorityDocID";
		public const string aSeries = "Series";
		public const string aNumber = "Number";
		public const string aIssueOrgName = "IssueOrgName";
		public const string aIssueDate = "IssueDate";
        /// <summary>
        /// Key that CalculateAttribute compares against to decide when to build the text itself.
        /// </summary>
        public const string aDocumentAsString = "DocumentAsString";

        #endregion

        #region Pointers

        /// <summary>
        /// Pointer keys: the document type reference and the owning guardian.
        /// </summary>
        public const string pIdentityCardTypeId = "IdentityCardTypeId";
		public const string pCdaMseReferralGuardian = "CdaMseReferralGuardian";

        #endregion

        #region Links
        #endregion
		
		#region Description
		
		public const string ObjectDescription = "Направление на МСЭ (CDA). Документ, удостоверяющий полномочия представителя, серия, номер, кем выдан.";
		
		#endregion

		#region Apartment

		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC";
		
		#endregion
		
		#region Constructors

		public CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC() : base(_Entity)
		{
		
		}
			
		protected CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC(string DataName) : base(DataName)
		{   
		
		}
		
		protected CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		
		}
		
		protected CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        
        }

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
		    return new CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
            return new CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC(DataName);
        }
		
		#endregion

		#region Fields

        #region Atributes

        public GuidField CdaMseReferralGuardianAuthorityDocID
        {
            get { return (GuidField)Fields[aCdaMseReferralGuardianAuthorityDocID]; }
        }

        public StringField Series
        {
            get { return (StringField)Fields[aSeries]; }
        }

        public StringField Number
        {
            get { return (StringField)Fields[aNumber]; }
        }

        public StringField IssueOrgName
        {
            get { return (StringField)Fields[aIssueOrgName]; }
        }

        public DateTimeField IssueDate
        {
            get { return (DateTimeField)Fields[aIssueDate]; }
        }

        #endregion

		#region Pointers

        /// <summary>
        /// Document type reference; its NameEHR value opens the DocumentAsString text.
        /// </summary>
        public EHR.Entities.EHR_RUS_4C7NGF83DD IdentityCardTypeId
		{
			get { return (EHR.Entities.EHR_RUS_4C7NGF83DD)Fields[pIdentityCardTypeId].Value; }
			set { Fields[pIdentityCardTypeId].Value = value; }
		}

		/// <summary>
		/// Owning guardian, which reaches this document through its own aggregated link.
		/// </summary>
		public CDA_MSE_REFERRAL_GUARDIAN CdaMseReferralGuardian
		{
			get { return (CDA_MSE_REFERRAL_GUARDIAN)Fields[pCdaMseReferralGuardian].Value; }
			set { Fields[pCdaMseReferralGuardian].Value = value; }
		}

		#endregion

		#endregion

		#region GetInstance

		/// <summary>
		/// Same dispatch as the guardian's GetInstance: through the apartment when one is given,
		/// else through BaseObject, with isNew forwarded.
		/// </summary>
		public static CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{   
			if (apartment == null)
				return (CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{   
			if (apartment == null)
				return (CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
		
		#region Inner code

        /// <summary>
        /// Builds DocumentAsString and stores it in the field; every other attribute goes to the
        /// base implementation. The layout is type name, colon, optional space and series, space
        /// and number, optional issuer, then the issue date as dd.MM.yyyy or the &lt;ПУСТО&gt;
        /// placeholder. Example: an empty series, number "123456", issuer "ОВД" and no date give
        /// "&lt;type name&gt;: 123456, выдан: ОВД, дата выдачи: &lt;ПУСТО&gt;".
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
        {
            if (of.Description.Name == aDocumentAsString)
            {
                StringBuilder sb = new StringBuilder();
                // IdentityCardTypeId is dereferenced directly, so it has to be set whenever this
                // text is computed.
                sb.Append(IdentityCardTypeId.NameEHR.Value);
                sb.Append(":");
                // The series and its leading space are both skipped when the series is empty, so
                // the number follows the colon after a single space.
                if(!Series.IsEmpty)
                {
                    sb.Append(" ");
                    sb.Append(Series.Value);
                }
                // The number is always written, preceded by one space.
                sb.Append(" ");
                sb.Append(Number.Value);
                if (!IssueOrgName.IsEmpty)
                {
                    sb.Append(", выдан: ");
                    sb.Append(IssueOrgName.Value);
                }
                // The date label is always written; only what follows it switches between the
                // formatted date and the placeholder.
                sb.Append(", дата выдачи: ");
                if(!IssueDate.IsNull)
                {
                    // Dots are literal characters in .NET custom formats, so the separators do not
                    // follow the culture; day and month keep leading zeros.
                    sb.Append(IssueDate.Value.ToString("dd.MM.yyyy"));
                }
                else
                {
                    sb.Append("<ПУСТО>");
                }
                // The result is written into the field passed in, not returned.
                of.Value = sb.ToString();
            }
            else
                base.CalculateAttribute(of, step);
        }
        
        #endregion
	}
	
	#region Core
	
	/// <summary>
	/// Per-apartment access point for authority documents, with typed wrappers over the base kernel
	/// queries.
	/// </summary>
	[Serializable()]
	public class CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC_core : PriteTra.CoreToObject<CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC>
	{
        #region constructor

		public CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC_core(PriteTra.Common.Apartment apartament) : base (apartament)
        {
        
        }

        #endregion
        
        #region Object

		/// <summary>
		/// Creates instances with isNew false through this core's apartment.
		/// </summary>
		protected override CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC CreateObject()
		{
			CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC o;
			o = CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.GetInstance(false, apartment);

			return o;
		}
		#endregion

		#region methods

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual IList<CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC> Execute(PropFilter filter)
		{
			// Each public method passes straight to the base Kernel method of the same name and is
			// virtual so a derived core can override it.
			return KernelExecute(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC ExecPk(object pk)
		{
			return KernelExecPk(pk);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC ExecLastOrNew(PropFilter filter)
		{
			return KernelExecLastOrNew(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC ExecLast(PropFilter filter)
		{
			return KernelExecLast(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC ExecNew()
		{
			return KernelExecNew();
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual IEnumerable<CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC> ExecChanged()
		{
			return KernelExecChanged();
		}
		
		#endregion
	}

	#endregion
}
