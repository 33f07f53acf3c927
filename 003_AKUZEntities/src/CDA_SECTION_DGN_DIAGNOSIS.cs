/*
 * Defines the diagnosis section linked to a CDA_DOCUMENT_COUPON_SPACARD document. It stores the
 * main diagnosis text with its Mkb code and description, matching disability and discharge
 * triples, and an ID. Two ChildList collections hold CDA_DGN_CONCOMINANT_DISEASE and
 * CDA_DGN_EST_CONCOMINANT_DISEASE entries. During validation, GetRequiredAttributes nests each
 * entry type's required paths under its collection, and InternalValidate checks each collection
 * only when it is non-empty, so both may be empty. Instances come from GetInstance by the _Entity
 * name, optionally within an Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	
	[Serializable]
	public class CDA_SECTION_DGN_DIAGNOSIS : AKUZDataObject
	{
		#region Nested Fields Names
		#region Attributes
		
		/// <summary>
		/// The attribute names form three groups of the same shape. The main one is
		/// DiagnosisDisease, MkbCode, MkbDescription; the disability one is DgnCausedDisability,
		/// MkbCodeDisability, MkbDescDisability; the discharge one is DischargeDisease,
		/// MkbCodeDischarge, MkbDescDischarge. The abbreviations differ between groups, so copy a
		/// name exactly when adding to or using one.
		/// </summary>
		public const string aDiagnosisDisease = "DiagnosisDisease";
		public static readonly StepString siaDiagnosisDisease = new StepString("DiagnosisDisease");
		
		public const string aMkbCode = "MkbCode";
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		
		public const string aMkbDescription = "MkbDescription";
		public static readonly StepString siaMkbDescription = new StepString("MkbDescription");
		
		public const string aDgnCausedDisability = "DgnCausedDisability";
		public static readonly StepString siaDgnCausedDisability = new StepString("DgnCausedDisability");
		
		public const string aMkbCodeDisability = "MkbCodeDisability";
		public static readonly StepString siaMkbCodeDisability = new StepString("MkbCodeDisability");
		
		public const string aMkbDescDisability = "MkbDescDisability";
		public static readonly StepString siaMkbDescDisability = new StepString("MkbDescDisability");
		
		public const string aMkbCodeDischarge = "MkbCodeDischarge";
		public static readonly StepString siaMkbCodeDischarge = new StepString("MkbCodeDischarge");
		
		public const string aDischargeDisease = "DischargeDisease";
		public static readonly StepString siaDischargeDisease = new StepString("DischargeDisease");
		
		public const string aMkbDescDischarge = "MkbDescDischarge";
		public static readonly StepString siaMkbDescDischarge = new StepString("MkbDescDischarge");
		
		public const string aCdaSectionDgnDiagnosisID = "CdaSectionDgnDiagnosisID";
		public static readonly StepString siaCdaSectionDgnDiagnosisID = new StepString("CdaSectionDgnDiagnosisID");
		
		#endregion
		#region Associations
		
		/// <summary>
		/// This name is the Fields key of the linked document and, through its StepString, a path.
		/// This class adds no validation rule for the link.
		/// </summary>
		public const string pCdaDocumentCouponSpacard = "CdaDocumentCouponSpacard";
		public static readonly StepString sipCdaDocumentCouponSpacard = new StepString("CdaDocumentCouponSpacard");
		
		#endregion
		#region Collections
		
		/// <summary>
		/// These strings are the keys the ChildList properties below look up in Fields, and the
		/// StepString forms are the paths used in validation, so the spelling must stay as it is in
		/// both.
		/// </summary>
		public const string cCdaDgnConcominantDiseases = "CdaDgnConcominantDiseases";
		public static readonly StepString sicCdaDgnConcominantDiseases = new StepString("CdaDgnConcominantDiseases");
		
		public const string cCdaDgnEstConcominantDiseases = "CdaDgnEstConcominantDiseases";
		public static readonly StepString sicCdaDgnEstConcominantDiseases = new StepString("CdaDgnEstConcominantDiseases");
		
		#endregion
		
		#endregion
		
		#region Model
		
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_DIAGNOSIS";
			
		public CDA_SECTION_DGN_DIAGNOSIS() : base(_Entity)
		{

		}
		
		protected CDA_SECTION_DGN_DIAGNOSIS(string DataName) : base(DataName)
		{

		}
		
		protected CDA_SECTION_DGN_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		
		}

		protected CDA_SECTION_DGN_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_DIAGNOSIS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_DIAGNOSIS(DataName);
		}
		#region Attributes
		
		/// <summary>
		/// The nine text attributes are plain StringField accessors. This class sets no defaults
		/// and adds no validation for any of them.
		/// </summary>
		public StringField DiagnosisDisease{ get { return (StringField)Fields[aDiagnosisDisease]; } }
		
		public StringField MkbCode{ get { return (StringField)Fields[aMkbCode]; } }
		
		public StringField MkbDescription{ get { return (StringField)Fields[aMkbDescription]; } }
		
		public StringField DgnCausedDisability{ get { return (StringField)Fields[aDgnCausedDisability]; } }
		
		public StringField MkbCodeDisability{ get { return (StringField)Fields[aMkbCodeDisability]; } }
		
		public StringField MkbDescDisability{ get { return (StringField)Fields[aMkbDescDisability]; } }
		
		public StringField MkbCodeDischarge{ get { return (StringField)Fields[aMkbCodeDischarge]; } }
		
		public StringField DischargeDisease{ get { return (StringField)Fields[aDischargeDisease]; } }
		
		public StringField MkbDescDischarge{ get { return (StringField)Fields[aMkbDescDischarge]; } }
		
		public GuidField CdaSectionDgnDiagnosisID{ get { return (GuidField)Fields[aCdaSectionDgnDiagnosisID]; } }
		
		#endregion
		#region Associations
		
		public CDA_DOCUMENT_COUPON_SPACARD CdaDocumentCouponSpacard
		{
			get { return (CDA_DOCUMENT_COUPON_SPACARD)Fields[pCdaDocumentCouponSpacard].Value; }
			set { Fields[pCdaDocumentCouponSpacard].Value = value; }
		}
		
		#endregion
		#region Collections
		
		/// <summary>
		/// Read-only accessors for the two concomitant-disease lists; entries are added to the
		/// returned ChildList itself.
		/// </summary>
		public ChildList CdaDgnConcominantDiseases{ get { return (ChildList)Fields[cCdaDgnConcominantDiseases]; } }
		
		public ChildList CdaDgnEstConcominantDiseases{ get { return (ChildList)Fields[cCdaDgnEstConcominantDiseases]; } }
		
		#endregion
		
		#region Static methods
		
		/// <summary>
		/// Uses the inherited lookup when apartment is null and the apartment's own GetInstance
		/// otherwise. The cast to this class relies on KernelGetObject producing this type.
		/// </summary>
		public static CDA_SECTION_DGN_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_DIAGNOSIS)GetInstance(_Entity, isNew); 
			}
			else
			{
				return (CDA_SECTION_DGN_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public static CDA_SECTION_DGN_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_DIAGNOSIS)GetInstance(_Entity, primaryKey); 
			}
			else
			{
				return (CDA_SECTION_DGN_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		/// <summary>
		/// Only for a ValidationContext does each collection path get the required paths of its own
		/// entry type: CDA_DGN_CONCOMINANT_DISEASE under the first, CDA_DGN_EST_CONCOMINANT_DISEASE
		/// under the second. Other contexts return the base paths as they are.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				result.GetCollection(sicCdaDgnConcominantDiseases).Add(GetRequiredAttributes(CDA_DGN_CONCOMINANT_DISEASE._Entity, context));
				result.GetCollection(sicCdaDgnEstConcominantDiseases).Add(GetRequiredAttributes(CDA_DGN_EST_CONCOMINANT_DISEASE._Entity, context));
			}
			return result;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// The two checks are independent and both run, and neither raises an error for an
			// empty list. With two entries in the first list and none in the second, only the
			// first list is passed to Validate. Any errors go into the same e.
			ValidateErrorsCollection e = base.InternalValidate(context);
			if(this.CdaDgnConcominantDiseases.Count > 0)				
				Validate(context, sicCdaDgnConcominantDiseases, e);
			if(this.CdaDgnEstConcominantDiseases.Count > 0)				
				Validate(context, sicCdaDgnEstConcominantDiseases, e);
			return e;
		}
		
		#endregion
		
		#endregion
	}
}
