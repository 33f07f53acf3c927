/*
 * Describes a doctor-visit conclusion record held in the base Fields collection: text, a
 * re-inspection date, two parent references, two single linked objects and three child lists. One
 * referenced type comes from the EHR.Entities namespace. For validation contexts,
 * GetRequiredAttributes gathers the required attributes of all five related entity types.
 * InternalValidate checks each part only when it is present, so no part is mandatory at this
 * level.
 */
using System;
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
  [Serializable()]
	public class CDA_SECTION_RESINFO_DOCVISIT : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Keys into Fields. Prefix a marks plain attributes, p parent references, l single linked
		/// objects and c child lists.
		/// </summary>
		public const string aConclusion = "Conclusion";
		public const string aReInspectionDate = "ReInspectionDate";
		public const string aCdaSectionResinfoDocvisitID = "CdaSectionResinfoDocvisitID";
		public const string pEhrRusVrs365 = "EhrRusVrs365";
		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		/// <summary>
		/// Linked objects are read and written through the field's Value and may be null, which
		/// InternalValidate treats as nothing to check.
		/// </summary>
		public const string lCdaConsiliumObsplan = "CdaConsiliumObsplan";
		public const string lCdaResinfoRegimeDocvisit = "CdaResinfoRegimeDocvisit";
		public const string cCdaDoctorVisitMkbLinks = "CdaDoctorVisitMkbLinks";
		public const string cDepartinfoSumPrescribdrugs = "DepartinfoSumPrescribdrugs";
		public const string cConsiliumTrtmplanDatas = "ConsiliumTrtmplanDatas";
		public const string ObjectDescription = "Заключение";
		public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_DOCVISIT";
		#endregion // Constants

		public CDA_SECTION_RESINFO_DOCVISIT() : base("AKUZ.CDA_SECTION_RESINFO_DOCVISIT") { }
		
		protected CDA_SECTION_RESINFO_DOCVISIT(string DataName) : base(DataName) { }
		protected CDA_SECTION_RESINFO_DOCVISIT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue){}
		
		protected CDA_SECTION_RESINFO_DOCVISIT(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_RESINFO_DOCVISIT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_RESINFO_DOCVISIT(this.DataName);
		}

		#region Properties
		
		public StringField Conclusion {
			get{return ((StringField)(this.Fields[aConclusion]));}
		}
		
		public DateTimeField ReInspectionDate {
			get{return ((DateTimeField)(this.Fields[aReInspectionDate]));}
		}
		
		public GuidField CdaSectionResinfoDocvisitID {
			get{return ((GuidField)(this.Fields[aCdaSectionResinfoDocvisitID]));}
		}
		
		/// <summary>
		/// Parent reference to a type from EHR.Entities; the getter cast fails if the field holds
		/// another type.
		/// </summary>
		public EHR_RUS_VRS365 EhrRusVrs365 {
			get { return ((EHR_RUS_VRS365)(this.Fields[pEhrRusVrs365].Value)); }
			set { this.Fields[pEhrRusVrs365].Value = value; }
		}
		
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit {
			get { return ((CDA_DOCUMENT_DOCTOR_VISIT)(this.Fields[pCdaDocumentDoctorVisit].Value)); }
			set { this.Fields[pCdaDocumentDoctorVisit].Value = value; }
		}
		
		public CDA_CONSILIUM_OBSPLAN CdaConsiliumObsplan {
			get { return ((CDA_CONSILIUM_OBSPLAN)(this.Fields[lCdaConsiliumObsplan].Value)); }
			set { this.Fields[lCdaConsiliumObsplan].Value = value; }
		}
		
		public CDA_RESINFO_REGIME_DOCVISIT CdaResinfoRegimeDocvisit {
			get { return ((CDA_RESINFO_REGIME_DOCVISIT)(this.Fields[lCdaResinfoRegimeDocvisit].Value)); }
			set { this.Fields[lCdaResinfoRegimeDocvisit].Value = value; }
		}
		
		/// <summary>
		/// First of three independent child lists; each one is validated only when it has entries.
		/// </summary>
		public ChildList CdaDoctorVisitMkbLinks {
			get{return ((ChildList)(this.Fields[cCdaDoctorVisitMkbLinks]));}
		}
		
		public ChildList DepartinfoSumPrescribdrugs {
			get{return ((ChildList)(this.Fields[cDepartinfoSumPrescribdrugs]));}
		}
		
		public ChildList ConsiliumTrtmplanDatas {
			get{return ((ChildList)(this.Fields[cConsiliumTrtmplanDatas]));}
		}
		#endregion // Properties

		#region Methods

		/// <summary>
		/// A null apartment routes to the base static lookup; otherwise the apartment supplies the
		/// instance, which is then cast to this class.
		/// </summary>
		public static CDA_SECTION_RESINFO_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_RESINFO_DOCVISIT)(GetInstance(_Entity, isNew));
			else
				return (CDA_SECTION_RESINFO_DOCVISIT)(apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Loads an existing record by primary key, using the same routing.
		/// </summary>
		public static CDA_SECTION_RESINFO_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_RESINFO_DOCVISIT)(GetInstance(_Entity, primaryKey));
			else
				return (CDA_SECTION_RESINFO_DOCVISIT)(apartment.GetInstance(_Entity, primaryKey));
		}

		#region Validation
		/// <summary>
		/// For validation contexts only, the required attributes of each related type are added
		/// under its path step: child types under the sic steps and linked types under the sil
		/// steps.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection	res = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) {
				res.GetCollection(sicCdaDoctorVisitMkbLinks).Add(GetRequiredAttributes("AKUZ.CDA_DOCTOR_VISIT_MKB_LINK",context));
				res.GetCollection(sicDepartinfoSumPrescribdrugs).Add(GetRequiredAttributes("AKUZ.DEPARTINFO_SUM_PRESCRIBDRUG",context));
				res.GetCollection(silCdaConsiliumObsplan).Add(GetRequiredAttributes("AKUZ.CDA_CONSILIUM_OBSPLAN",context));
				res.GetCollection(sicConsiliumTrtmplanDatas).Add(GetRequiredAttributes("AKUZ.CONSILIUM_TRTMPLAN_DATA",context));
				res.GetCollection(silCdaResinfoRegimeDocvisit).Add(GetRequiredAttributes("AKUZ.CDA_RESINFO_REGIME_DOCVISIT",context));
			}
			return res;
		}

		/// <summary>
		/// Checks run in field order, and each runs only if its part is present. An object with no
		/// children and no linked objects therefore gets only the errors from the base checks.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection res = base.InternalValidate(context);
			// Child lists are validated through this object's path-based Validate, which writes
			// into res.
			if (CdaDoctorVisitMkbLinks.Count > 0)
				this.Validate(context, sicCdaDoctorVisitMkbLinks, res);
	
			if (DepartinfoSumPrescribdrugs.Count > 0)
				this.Validate(context, sicDepartinfoSumPrescribdrugs, res);
	
			// A linked object instead has its own Validate called with just the context; res is
			// not passed to this call.
			if (CdaConsiliumObsplan != null)
				CdaConsiliumObsplan.Validate(context);

			if (ConsiliumTrtmplanDatas.Count > 0)
				this.Validate(context, sicConsiliumTrtmplanDatas, res);
	
			// Same null-guarded pattern for the second linked object, the last check before res is
			// returned.
			if (CdaResinfoRegimeDocvisit != null)
				CdaResinfoRegimeDocvisit.Validate(context);
			return res;
		}
		#endregion // Validation
		
		#endregion // Methods

		#region Path Step Constants
		/// <summary>
		/// Path steps with the same text as the key constants above. The sil steps address linked
		/// objects and the sic steps child lists in required-attribute paths and errors.
		/// </summary>
		public static readonly	StepString
			siaConclusion	= new StepString("Conclusion"),
			siaReInspectionDate	= new StepString("ReInspectionDate"),
			siaCdaSectionResinfoDocvisitID	= new StepString("CdaSectionResinfoDocvisitID"),
			sipEhrRusVrs365	= new StepString("EhrRusVrs365"),
			sipCdaDocumentDoctorVisit	= new StepString("CdaDocumentDoctorVisit"),
			silCdaConsiliumObsplan	= new StepString("CdaConsiliumObsplan"),
			silCdaResinfoRegimeDocvisit	= new StepString("CdaResinfoRegimeDocvisit"),
			sicCdaDoctorVisitMkbLinks	= new StepString("CdaDoctorVisitMkbLinks"),
			sicDepartinfoSumPrescribdrugs	= new StepString("DepartinfoSumPrescribdrugs"),
			sicConsiliumTrtmplanDatas	= new StepString("ConsiliumTrtmplanDatas");
		#endregion // Path Step Constants
	}
}
