/*
 * Entity class for a vital-parameters section tied to a doctor visit document, with its values
 * kept in the inherited Fields collection by key. It holds a Guid ID, a reference to
 * CDA_DOCUMENT_DOCTOR_VISIT and a HospVitalparams child list. Validation requires the child list.
 * GetRequiredAttributes adds the child entity's required attributes under that list's path, and
 * InternalValidate either reports an empty list or validates the children.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Витальные параметры
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VITALPARAM_DOCVISIT : AKUZDataObject
	{
		#region Const fields
		public const string aCdaSectionVitalparamDocvisitID = "CdaSectionVitalparamDocvisitID";
		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		public const string cHospVitalparams = "HospVitalparams";

		/// <summary>
		/// Название описания витальные параметры
		/// </summary>
		public const string ObjectDescription = "Витальные параметры";

		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM_DOCVISIT";

		#endregion //Const fields

		#region Constructors
		public CDA_SECTION_VITALPARAM_DOCVISIT() : base(_Entity)
		{
		}

		protected CDA_SECTION_VITALPARAM_DOCVISIT(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_VITALPARAM_DOCVISIT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_VITALPARAM_DOCVISIT(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		#endregion //Constructors

		#region Methods

		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VITALPARAM_DOCVISIT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITALPARAM_DOCVISIT(DataName);
		}

		#endregion //Methods

		#region Properties

		public GuidField CdaSectionVitalparamDocvisitID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionVitalparamDocvisitID];
			}
		}

		/// <summary>
		/// The getter casts Value and yields null when no document is set; the setter stores the
		/// reference as given.
		/// </summary>
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
		{
			get
			{
				return (CDA_DOCUMENT_DOCTOR_VISIT)Fields[pCdaDocumentDoctorVisit].Value;
			}
			set
			{
				Fields[pCdaDocumentDoctorVisit].Value = value;
			}
		}

		/// <summary>
		/// Returns the live ChildList, whose Count drives the required check in InternalValidate.
		/// </summary>
		public ChildList HospVitalparams
		{
			get
			{
				return (ChildList)Fields[cHospVitalparams];
			}
		}

		#endregion //Properties

		/// <summary>
		/// Without an apartment the lookup goes to BaseObject.GetInstance, otherwise to that
		/// apartment, in both cases for _Entity.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_DOCVISIT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return (apartment == null)
				? (CDA_SECTION_VITALPARAM_DOCVISIT)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SECTION_VITALPARAM_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_VITALPARAM_DOCVISIT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return (apartment == null)
				? (CDA_SECTION_VITALPARAM_DOCVISIT)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_VITALPARAM_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Extends the base paths only for a ValidationContext, adding the required attributes of
		/// AKUZ.HOSP_VITALPARAM to the sub-collection at the HospVitalparams path. Other context
		/// types get the base result unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) 
		{
			PathsCollection res = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				
				res.GetCollection(sicHospVitalparams).Add(
				PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.HOSP_VITALPARAM", context));
			}
			
			return res;
		}
		
		/// <summary>
		/// Starts from the base errors and adds to them. An empty list gets the required-field
		/// message, keyed by this object and the list path, and its children are not validated. A
		/// non-empty list is passed to the inherited Validate with the same errors collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			
			
			if (HospVitalparams.Count == 0)
			{
				errors[this, sicHospVitalparams] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicHospVitalparams, errors);
			}
			
			return errors;
		}
		
		/// <summary>
		/// Path steps for the key constants; sicHospVitalparams keys both the required paths and
		/// the error above.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalparamDocvisitID = new PriteTra.Expression.StepString("CdaSectionVitalparamDocvisitID");
		public static readonly StepString sipCdaDocumentDoctorVisit = new PriteTra.Expression.StepString("CdaDocumentDoctorVisit");
		public static readonly StepString sicHospVitalparams = new PriteTra.Expression.StepString("HospVitalparams");
	}
}
