/*
 * Defines the lab-results object, which extends CDA_STUDIED_MAT_INFO_KAS_RENMEZO, points to a
 * CDA_SECTION_SIGNSTUD_CONSULTATION parent and owns a list of CDA_SIGNSTUD_RESLAB_PARAMETER
 * children. Besides the shared accessor and factory pattern, it adds two checks. During
 * validation, GetRequiredAttributes adds nested and inherited paths. InternalValidate then fills
 * an error collection, keyed by the same StepString paths, for each required child list that is
 * empty and each inherited value that is null. Non-empty child lists are passed on to Validate, so
 * the children's own errors land in the same collection.
 */
namespace AKUZ.Entities
{
	#region Using Directives

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


	#endregion

	[Serializable]
	public class CDA_SIGNSTUD_RESLAB : CDA_STUDIED_MAT_INFO_KAS_RENMEZO
	{
		#region Ancestor's parent field names
		public new const string pCdaSectionSignstudConsultation = "CdaSectionSignstudConsultation";
		#endregion

		#region Children collection names
		/// <summary>
		/// This is the key of the children collection that the CdaSignstudReslabParameters property
		/// reads.
		/// </summary>
		public new const string cCdaSignstudReslabParameters = "CdaSignstudReslabParameters";
		#endregion

		#region Object description
        new public const string ObjectDescription = @"Результаты лабораторных исследований";
		#endregion

		public new const string _Entity = "AKUZ.CDA_SIGNSTUD_RESLAB";
		/// <summary>
		/// The base constructor receives this class's entity name, so the inherited fields are set
		/// up under it.
		/// </summary>
		public CDA_SIGNSTUD_RESLAB() : base("AKUZ.CDA_SIGNSTUD_RESLAB")
		{
		}
		protected CDA_SIGNSTUD_RESLAB(string DataName)
			:base(DataName)
		{
		}
		protected CDA_SIGNSTUD_RESLAB(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_SIGNSTUD_RESLAB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SIGNSTUD_RESLAB(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SIGNSTUD_RESLAB(this.DataName);
		}



		#region Ancestor's parents
		/// <summary>
		/// The getter returns null when no consultation section is set, and it throws if the stored
		/// value is of another type.
		/// </summary>
		public new AKUZ.Entities.CDA_SECTION_SIGNSTUD_CONSULTATION CdaSectionSignstudConsultation
		{
			get { return (AKUZ.Entities.CDA_SECTION_SIGNSTUD_CONSULTATION)this.Fields[pCdaSectionSignstudConsultation].Value;  }
			set { this.Fields[pCdaSectionSignstudConsultation].Value = value;}
		}
		#endregion

		#region Children collections
		/// <summary>
		/// This is the field itself cast to ChildList, and it is the list that InternalValidate
		/// counts.
		/// </summary>
		public new PriteTra.Common.Collections.ChildList CdaSignstudReslabParameters { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSignstudReslabParameters]; } }
		#endregion


		#region Static object instances retrieving methods
			/// <summary>
			/// Either the inherited static factory or the given Apartment builds the object, and
			/// the result is cast to this type.
			/// </summary>
			public new static CDA_SIGNSTUD_RESLAB GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SIGNSTUD_RESLAB)GetInstance(_Entity, isNew) : (CDA_SIGNSTUD_RESLAB)apartment.GetInstance(_Entity, isNew);
			}
			public new static CDA_SIGNSTUD_RESLAB GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SIGNSTUD_RESLAB)GetInstance(_Entity, primaryKey) : (CDA_SIGNSTUD_RESLAB)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion

		#region Static step indentify declarations
			public new static readonly StepString sipCdaSectionSignstudConsultation = new StepString("CdaSectionSignstudConsultation");
			/// <summary>
			/// InternalValidate uses this path as the error key for the parameter list, and
			/// GetRequiredAttributes uses it as the collection key for nested paths.
			/// </summary>
			public new static readonly StepString sicCdaSignstudReslabParameters = new StepString("CdaSignstudReslabParameters");
		#endregion

		#region Required attributes reproduction
		/// <summary>
		/// The inherited paths always come first. The extra paths are added only when the context
		/// is a ValidationContext, and any other context gets the base result unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Adds the required paths of the child entity under the children path, so
				// validation also covers each parameter's own required members.
				result.GetCollection(sicCdaSignstudReslabParameters).Add(GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_RESLAB_PARAMETER", context));
                // Marks three inherited members as required for this class during validation.
                result.Add(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaArbitraryGroupingStudies);
                result.Add(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipPost);
                result.Add(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaServiceCount);
			}

			return result;
		}
		#endregion
		#region Validation
		/// <summary>
		/// Errors are keyed by object and path, so a check writes at most one message per path
		/// here.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            // This starts from an empty collection rather than from base.InternalValidate, so only
            // the checks in this method are reported.
            ValidateErrorsCollection result = new ValidateErrorsCollection();

            // An empty list records the message "Обязательное поле" at that path. A non-empty list
            // is validated item by item into the same result. For example, zero samples gives one
            // error, while two samples gives only whatever errors those samples report.
            if (this.CdaSampleInfoNorviNexs.Count == 0) result[this, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaSampleInfoNorviNexs] = "Обязательное поле"; else Validate(context, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaSampleInfoNorviNexs, result);
            if (this.CdaSignstudReslabParameters.Count == 0) result[this, sicCdaSignstudReslabParameters] = "Обязательное поле"; else Validate(context, sicCdaSignstudReslabParameters, result);
            if (this.CdaReslabServiceNorviNexs.Count == 0) result[this, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaReslabServiceNorviNexs] = "Обязательное поле"; else Validate(context, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaReslabServiceNorviNexs, result);
            // Each null check records one error at its path. If all five values are null, the
            // collection gains five entries on top of any list errors.
            if (this.ArbitraryGroupingStudies == null) result[this, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaArbitraryGroupingStudies] = "Обязательное поле";
            if (this.Post == null) result[this, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipPost] = "Обязательное поле";
            if (this.EhrRus5p7qt9v2nb == null) result[this, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipEhrRus5p7qt9v2nb] = "Обязательное поле";
            if (this.MaterialSamplingTime == null) result[this, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaMaterialSamplingTime] = "Обязательное поле";
            if (this.ServiceCount == null) result[this, CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaServiceCount] = "Обязательное поле";
   
			return result;
		}
		#endregion
    }
}
