/*
 * Models information about studied material: a GUID, grouping text, a sampling time, a service
 * count, links to a post, an EHR record object and a lab research object, and three child lists.
 * Field access follows the constant-key-plus-cast pattern over the inherited Fields collection.
 * Validation has two parts. GetRequiredAttributes declares required paths for validation contexts,
 * including those of each child entity type. InternalValidate treats the EHR link, the sampling
 * time and the samples as an all-or-nothing group, and it always demands lab parameters and result
 * services.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_STUDIED_MAT_INFO_KAS_RENMEZO : AKUZDataObject
	{
		public new const string aCdaStudiedMatInfoNorviNexID = "CdaStudiedMatInfoNorviNexID";
		public new const string aArbitraryGroupingStudies = "ArbitraryGroupingStudies";
		public new const string aMaterialSamplingTime = "MaterialSamplingTime";
		public new const string aServiceCount = "ServiceCount";
		public new const string pPost = "Post";
		public new const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public new const string pCdaLabResearchNorviNex = "CdaLabResearchNorviNex";
		/// <summary>
		/// The c-prefixed keys name child lists, and their properties cast the field itself to
		/// ChildList instead of reading a Value.
		/// </summary>
		public new const string cCdaSampleInfoNorviNexs = "CdaSampleInfoNorviNexs";
		public new const string cCdaLabParameterNorviNexs = "CdaLabParameterNorviNexs";
		public new const string cCdaReslabServiceNorviNexs = "CdaReslabServiceNorviNexs";
		public new const string ObjectDescription = "Информация об исследованных материалах";
		public new const string _Entity = "AKUZ.CDA_STUDIED_MAT_INFO_KAS_RENMEZO";
		public CDA_STUDIED_MAT_INFO_KAS_RENMEZO() : base(_Entity)
		{
		}
		 
		protected CDA_STUDIED_MAT_INFO_KAS_RENMEZO(string DataName) : base(DataName)
		{
		}
			
		protected CDA_STUDIED_MAT_INFO_KAS_RENMEZO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected CDA_STUDIED_MAT_INFO_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_STUDIED_MAT_INFO_KAS_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_STUDIED_MAT_INFO_KAS_RENMEZO(DataName);
		}
		
		public GuidField CdaStudiedMatInfoNorviNexID
		{
			get { return (GuidField)Fields[aCdaStudiedMatInfoNorviNexID]; }
		}

		public StringField ArbitraryGroupingStudies
		{
			get { return (StringField)Fields[aArbitraryGroupingStudies]; }
		}

		public DateTimeField MaterialSamplingTime
		{
			get { return (DateTimeField)Fields[aMaterialSamplingTime]; }
		}

		public IntField ServiceCount
		{
			get { return (IntField)Fields[aServiceCount]; }
		}
		
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		
		public CDA_LAB_RESEARCH_KAS_RENMEZO CdaLabResearchNorviNex
		{
			get { return (CDA_LAB_RESEARCH_KAS_RENMEZO)Fields[pCdaLabResearchNorviNex].Value; }
			set { Fields[pCdaLabResearchNorviNex].Value = value; }
		}
		
		public ChildList CdaSampleInfoNorviNexs
		{
			get { return (ChildList)Fields[cCdaSampleInfoNorviNexs]; }
		}
		
		public ChildList CdaLabParameterNorviNexs
		{
			get { return (ChildList)Fields[cCdaLabParameterNorviNexs]; }
		}
		
		public ChildList CdaReslabServiceNorviNexs
		{
			get { return (ChildList)Fields[cCdaReslabServiceNorviNexs]; }
		}
		
		new public static CDA_STUDIED_MAT_INFO_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_STUDIED_MAT_INFO_KAS_RENMEZO)BaseObject.GetInstance(CDA_STUDIED_MAT_INFO_KAS_RENMEZO._Entity, isNew);
			else
				return (CDA_STUDIED_MAT_INFO_KAS_RENMEZO)apartment.GetInstance(CDA_STUDIED_MAT_INFO_KAS_RENMEZO._Entity, isNew);
		}

		new public static CDA_STUDIED_MAT_INFO_KAS_RENMEZO GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_STUDIED_MAT_INFO_KAS_RENMEZO)BaseObject.GetInstance(CDA_STUDIED_MAT_INFO_KAS_RENMEZO._Entity, primaryKey);
			else
				return (CDA_STUDIED_MAT_INFO_KAS_RENMEZO)apartment.GetInstance(CDA_STUDIED_MAT_INFO_KAS_RENMEZO._Entity, primaryKey);
		}
		
		/// <summary>
		/// The method starts from the base paths and adds to them only when the context is a
		/// ValidationContext; any other context gets the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rqs = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				rqs.Add(sipEhrRus5p7qt9v2nb);
				rqs.Add(siaMaterialSamplingTime);
				// GetCollection opens the nested collection under the child-list step, and the
				// child type's own required paths are looked up by its entity name string and
				// added there, so they sit under this list's step.
				rqs.GetCollection(sicCdaSampleInfoNorviNexs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SAMPLE_INFO_KAS_RENMEZO", context));
				rqs.GetCollection(sicCdaLabParameterNorviNexs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_LAB_PARAMETER_KAS_RENMEZO", context));
				rqs.GetCollection(sicCdaReslabServiceNorviNexs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_RESLAB_SERVICE_KAS_RENMEZO", context));
			}
			return rqs;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Every check below adds to the base result, so the returned collection holds the base
			// errors together with these.
			ValidateErrorsCollection ve = base.InternalValidate(context);
			// This is the group rule: if any one of the EHR link, the sampling time or a sample is
			// present, all three become mandatory. For example, a set link with a null time and no
			// samples gives two errors, one on the time and one on the sample list. When all three
			// are absent, this block reports nothing.
			if (EhrRus5p7qt9v2nb != null || !MaterialSamplingTime.IsNull || CdaSampleInfoNorviNexs.Count > 0)
			{
				if (EhrRus5p7qt9v2nb == null)
				{
					ve[this, sipEhrRus5p7qt9v2nb] = "Обязательное поле";
				}
				if (MaterialSamplingTime.IsNull)
				{
					ve[this, siaMaterialSamplingTime] = "Обязательное поле";
				}
				if (CdaSampleInfoNorviNexs.Count == 0)
				{
					ve[this, sicCdaSampleInfoNorviNexs] = "Обязательное поле";
				}
			}
			// Sample children are validated only when some exist; an empty list gets no error here
			// beyond the group rule above.
			if (CdaSampleInfoNorviNexs.Count != 0)
			{
				base.Validate(context, sicCdaSampleInfoNorviNexs, ve);
			}
			// Lab parameters and result services are always required. An empty list records one
			// error keyed on its list step; otherwise base.Validate checks that list under the
			// same step and collects its errors into ve.
			if (CdaLabParameterNorviNexs.Count == 0)
			{
				ve[this, sicCdaLabParameterNorviNexs] = "Обязательное поле";
			}
			else
			{
				base.Validate(context, sicCdaLabParameterNorviNexs, ve);
			}
			if (CdaReslabServiceNorviNexs.Count == 0)
			{
				ve[this, sicCdaReslabServiceNorviNexs] = "Обязательное поле";
			}
			else
			{
				base.Validate(context, sicCdaReslabServiceNorviNexs, ve);
			}
			return ve;
		}
		

		/// <summary>
		/// The validation keys and required paths above depend on these step names matching the
		/// a/p/c constants.
		/// </summary>
		public new static readonly StepString siaCdaStudiedMatInfoNorviNexID = new StepString("CdaStudiedMatInfoNorviNexID");
		public new static readonly StepString siaArbitraryGroupingStudies = new StepString("ArbitraryGroupingStudies");
		public new static readonly StepString siaMaterialSamplingTime = new StepString("MaterialSamplingTime");
		public new static readonly StepString siaServiceCount = new StepString("ServiceCount");
		public new static readonly StepString sipPost = new StepString("Post");
		public new static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public new static readonly StepString sipCdaLabResearchNorviNex = new StepString("CdaLabResearchNorviNex");
		public new static readonly StepString sicCdaSampleInfoNorviNexs = new StepString("CdaSampleInfoNorviNexs");
		public new static readonly StepString sicCdaLabParameterNorviNexs = new StepString("CdaLabParameterNorviNexs");
		public new static readonly StepString sicCdaReslabServiceNorviNexs = new StepString("CdaReslabServiceNorviNexs");
	}
}
