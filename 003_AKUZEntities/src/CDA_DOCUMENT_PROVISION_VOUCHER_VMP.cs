/*
 * Defines the document entity for a voucher for high-tech medical care, built on CDA_DOCUMENT,
 * with a card note and five section references read and written through named entries of the
 * inherited Fields collection. Each section name has a matching static StepString path. Three
 * members share those paths: GetRequiredAttributes, InternalValidate and the cached
 * CdaSectionsPaths list. During validation the docinfo, diagnosis and consent sections are
 * requested, and InternalValidate reports each of those three that GetAttribute finds null.
 * Instances come from GetInstance, and KernelGetObject hands back new objects of this concrete
 * class.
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
    public class CDA_DOCUMENT_PROVISION_VOUCHER_VMP : CDA_DOCUMENT
    {
        /// <summary>
        /// These names serve both as keys into Fields and as the source of the static StepString
        /// paths, so each lookup, required-attribute entry and validation key built from a name
        /// depends on its exact spelling.
        /// </summary>
        public const string aCdaDocumentProvisionVoucherVmpID = "CdaDocumentProvisionVoucherVmpID";
        public const string pCardNote                         = "CardNote"                        ;
        public const string lCdaSectionDocinfoVoucherVmp      = "CdaSectionDocinfoVoucherVmp"     ;
        public const string lCdaSectionPreferentialCategInfo  = "CdaSectionPreferentialCategInfo" ;
        public const string lCdaSectionDiagnosisInfoVmp       = "CdaSectionDiagnosisInfoVmp"      ;
        public const string lCdaSectionConsentVmp             = "CdaSectionConsentVmp"            ;
        public const string lCdaSectionRelatedDoc             = "CdaSectionRelatedDoc"            ;

        /// <summary>
        /// The Russian display caption reads "voucher for providing high-tech medical care".
        /// _Entity is the same string the public constructor passes to the base.
        /// </summary>
        public const string ObjectDescription = "Талон на оказание высокотехнологичной медицинской помощи";
        public const string _Entity           = "AKUZ.CDA_DOCUMENT_PROVISION_VOUCHER_VMP";
        
        #region Constructors
        
        /// <summary>
        /// The literal equals _Entity, so objects built here and objects obtained through
        /// GetInstance carry the same entity name.
        /// </summary>
        public CDA_DOCUMENT_PROVISION_VOUCHER_VMP() : base("AKUZ.CDA_DOCUMENT_PROVISION_VOUCHER_VMP")
        {
        }
        
        protected CDA_DOCUMENT_PROVISION_VOUCHER_VMP(string DataName) : base(DataName)
        {
        }
        
        protected CDA_DOCUMENT_PROVISION_VOUCHER_VMP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// This is the constructor signature that formatter-based deserialization calls for
        /// ISerializable types, and all state restoration is left to the base.
        /// </summary>
        protected CDA_DOCUMENT_PROVISION_VOUCHER_VMP(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion Constructors
        
        #region Operations
        
        /// <summary>
        /// Both overrides return this concrete class rather than a base type: one from a
        /// description, an apartment and a primary key, the other reusing the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_PROVISION_VOUCHER_VMP(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_PROVISION_VOUCHER_VMP(this.DataName);
        }
        #endregion Operations
        
        #region Accessors
        
        /// <summary>
        /// Returns the GuidField object itself rather than its Value, and has no setter. If the
        /// entry under this name is of another type, the cast throws InvalidCastException.
        /// </summary>
        public GuidField CdaDocumentProvisionVoucherVmpID
        {
            get { return (GuidField)Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.aCdaDocumentProvisionVoucherVmpID]; }
        }
        public static readonly StepString siaCdaDocumentProvisionVoucherVmpID = new StepString(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.aCdaDocumentProvisionVoucherVmpID);
        /// <summary>
        /// Like each section accessor below, the getter casts the stored Value to the expected
        /// type, so a value of another type throws InvalidCastException. The setter writes straight
        /// into the field's Value.
        /// </summary>
        public CN_CDA_DOCUMENT_PROVISION_VOUCHER_VMP CardNote
        {
            get { return (CN_CDA_DOCUMENT_PROVISION_VOUCHER_VMP)Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.pCardNote].Value; }
            set { Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.pCardNote].Value = value; }
        }
        public static readonly StepString sipCardNote = new StepString(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.pCardNote);
        public CDA_SECTION_DOCINFO_VOUCHER_VMP CdaSectionDocinfoVoucherVmp
        {
            get { return (CDA_SECTION_DOCINFO_VOUCHER_VMP)Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionDocinfoVoucherVmp].Value; }
            set { Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionDocinfoVoucherVmp].Value = value; }
        }
        
        public static readonly StepString silCdaSectionDocinfoVoucherVmp = new StepString(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionDocinfoVoucherVmp);

        /// <summary>
        /// This section and the related-document section appear in CdaSectionsPaths but are neither
        /// required nor checked by InternalValidate.
        /// </summary>
        public CDA_SECTION_PREFERENTIAL_CATEG_INFO CdaSectionPreferentialCategInfo
        {
            get { return (CDA_SECTION_PREFERENTIAL_CATEG_INFO)Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionPreferentialCategInfo].Value; }
            set { Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionPreferentialCategInfo].Value = value; }
        }
        
        public static readonly StepString silCdaSectionPreferentialCategInfo = new StepString(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionPreferentialCategInfo);

        public CDA_SECTION_DIAGNOSIS_INFO_VMP CdaSectionDiagnosisInfoVmp
        {
            get { return (CDA_SECTION_DIAGNOSIS_INFO_VMP)Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionDiagnosisInfoVmp].Value; }
            set { Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionDiagnosisInfoVmp].Value = value; }
        }
        
        public static readonly StepString silCdaSectionDiagnosisInfoVmp = new StepString(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionDiagnosisInfoVmp);

        public CDA_SECTION_CONSENT_VMP CdaSectionConsentVmp
        {
            get { return (CDA_SECTION_CONSENT_VMP)Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionConsentVmp].Value; }
            set { Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionConsentVmp].Value = value; }
        }
        
        public static readonly StepString silCdaSectionConsentVmp = new StepString(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionConsentVmp);

        public CDA_SECTION_RELATED_DOC CdaSectionRelatedDoc
        {
            get { return (CDA_SECTION_RELATED_DOC)Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionRelatedDoc].Value; }
            set { Fields[CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionRelatedDoc].Value = value; }
        }
        
        public static readonly StepString silCdaSectionRelatedDoc = new StepString(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.lCdaSectionRelatedDoc);

        #endregion Accessors
        #region IEXpressionMappedObject Members
        
        /// <summary>
        /// With no apartment, the call goes to the inherited static GetInstance that takes the
        /// entity name; otherwise it goes to the apartment's GetInstance. Either result is cast to
        /// this class, so a factory returning another type throws InvalidCastException.
        /// </summary>
        public static CDA_DOCUMENT_PROVISION_VOUCHER_VMP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)CDA_DOCUMENT_PROVISION_VOUCHER_VMP.GetInstance(_Entity, isNew);
            return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Same routing as the isNew overload, except that the object is looked up by primary key,
        /// which is passed through unchanged.
        /// </summary>
        public static CDA_DOCUMENT_PROVISION_VOUCHER_VMP GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)CDA_DOCUMENT_PROVISION_VOUCHER_VMP.GetInstance(_Entity, primaryKey);
            return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion IEXpressionMappedObject Members        
        /// <summary>
        /// Extends the base list instead of replacing it, and only for a ValidationContext. The
        /// three paths added are the same three sections InternalValidate checks, so a section that
        /// becomes required needs an entry in both places.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection lpcResult = base.GetRequiredAttributes(context);
			// для валидации
			if (context is PriteTra.ValidationContext)
			{
				lpcResult.Add(silCdaSectionDocinfoVoucherVmp);
				lpcResult.Add(silCdaSectionDiagnosisInfoVmp);
				lpcResult.Add(silCdaSectionConsentVmp);
			}
			
			return lpcResult;
        }

        /// <summary>
        /// Starts from the base errors and adds one message per missing section, keyed by this
        /// object and the section path. Example: with docinfo and consent set but the diagnosis
        /// section null, exactly one entry is added, under silCdaSectionDiagnosisInfoVmp, saying
        /// the "Diagnoses" section is required.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
			PriteTra.Common.ValidateErrorsCollection lveeResult = base.InternalValidate(context);
			
			if (this.GetAttribute(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.silCdaSectionDocinfoVoucherVmp) == null)
				lveeResult[this, CDA_DOCUMENT_PROVISION_VOUCHER_VMP.silCdaSectionDocinfoVoucherVmp] = "Секция \"Сведения о документе\" обязательна к заполнению";
			
			if (this.GetAttribute(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.silCdaSectionDiagnosisInfoVmp) == null)
				lveeResult[this, CDA_DOCUMENT_PROVISION_VOUCHER_VMP.silCdaSectionDiagnosisInfoVmp] = "Секция \"Диагнозы\" обязательна к заполнению";

			if (this.GetAttribute(CDA_DOCUMENT_PROVISION_VOUCHER_VMP.silCdaSectionConsentVmp) == null)
				lveeResult[this, CDA_DOCUMENT_PROVISION_VOUCHER_VMP.silCdaSectionConsentVmp] = "Секция \"Согласия\" обязательна к заполнению";

            return lveeResult;
        }
        
        /// <summary>
        /// Adds three commands through AddToAll, each with an icon from the VCLib.Client resources.
        /// The first is a create command running a list-create process for this DataName. The
        /// second is a delete command. The third is a default open command that opens the form for
        /// this object.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            collection.AddToAll(
                ProcessCommand.CreateForEntity(
                    PriteTra.Common.BaseObject.NewObjectCommandName, 
                    PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)
                ),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico"
            );
            
            collection.AddToAll(
                ProcessCommand.CreateForObject(
                    PriteTra.Common.BaseObject.DeleteObjectCommandName, 
                    "COMMAND_DELETE",
                    ProcessCommandPurpose.Delete
                ),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true
            );

			collection.AddToAll(
                ProcessCommand.CreateForObjectDefault(
                    PriteTra.Common.BaseObject.OpenFormCommandName,
                    PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context),
                    ProcessCommandPurpose.Open
                ),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico"
            );
        }
        /// <summary>
        /// Built on first read and stored in the inherited cdaSectionsPaths field; later reads
        /// return that same list. The add order sets the section order, and unlike the validation
        /// members this list holds all five sections.
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths is null)
				{
					CDA_DOCUMENT_PROVISION_VOUCHER_VMP m = this;
					PriteTra.Expression.PathsList p = new PriteTra.Expression.PathsList();
					p.Add(silCdaSectionDocinfoVoucherVmp);
					p.Add(silCdaSectionPreferentialCategInfo);
					p.Add(silCdaSectionDiagnosisInfoVmp);
					p.Add(silCdaSectionConsentVmp);
					p.Add(silCdaSectionRelatedDoc);
					m.cdaSectionsPaths = p;
				}
				return cdaSectionsPaths;
			}
		}
    }
}
