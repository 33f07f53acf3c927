/*
 * Defines a medical-services section entity that owns a child list of CDA_SERVICE_SEMD rows and
 * can reference any of three documents: CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL,
 * CDA_ONKO_INPATIENT_TREATMENT and CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN. Properties read and
 * write the inherited Fields collection through the string constants, and GetInstance returns
 * typed instances through an Apartment or the base factory. For a validation context,
 * GetRequiredAttributes marks the list, the child entity's required paths and all three
 * references. InternalValidate then demands at least one reference, a non-empty list and children
 * whose own Validate reports nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable; the SerializationInfo constructor leaves rebuilding to the base class.
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_SERVICES_SEMD : AKUZDataObject
	{
		public const string aCdaSectionServicesSemdID = "CdaSectionServicesSemdID";
		public const string pCdaOnkoAnatomicalExaminationProtocol = "CdaOnkoAnatomicalExaminationProtocol";
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		public const string pCdaProtocolPathologAnatomicExamin = "CdaProtocolPathologAnatomicExamin";
		public const string cCdaServiceSemds = "CdaServiceSemds";

		public const string ObjectDescription = "Медицинские услуги";
		public const string _Entity = "AKUZ.CDA_SECTION_SERVICES_SEMD";

		#region Constructors

		public CDA_SECTION_SERVICES_SEMD() : base(_Entity) {}

		protected CDA_SECTION_SERVICES_SEMD(string DataName) : base(DataName) { }

		protected CDA_SECTION_SERVICES_SEMD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_SECTION_SERVICES_SEMD(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SERVICES_SEMD(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SERVICES_SEMD(this.DataName);
		}

		#endregion

		#region Properties
		public GuidField CdaSectionServicesSemdID
		{
			get { return (GuidField)this.Fields[aCdaSectionServicesSemdID]; }
		}

		/// <summary>
		/// This reference and the two that follow are alternatives: InternalValidate accepts any
		/// one of them being set.
		/// </summary>
		public CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL CdaOnkoAnatomicalExaminationProtocol
		{
			get { return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)this.Fields[pCdaOnkoAnatomicalExaminationProtocol].Value; }
			set	{ this.Fields[pCdaOnkoAnatomicalExaminationProtocol].Value = value; }
		}

		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get { return (CDA_ONKO_INPATIENT_TREATMENT)this.Fields[pCdaOnkoInpatientTreatment].Value; }
			set	{ this.Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}

		public CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN CdaProtocolPathologAnatomicExamin
		{
			get { return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)this.Fields[pCdaProtocolPathologAnatomicExamin].Value; }
			set	{ this.Fields[pCdaProtocolPathologAnatomicExamin].Value = value; }
		}

        public ChildList CdaServiceSemds
		{
			get { return (ChildList)this.Fields[cCdaServiceSemds]; }
		}

		#endregion

		#region Static Methods
		/// <summary>
		/// Uses apartment.GetInstance when an Apartment is supplied and the inherited static
		/// GetInstance otherwise, always passing _Entity so the cast to this type holds.
		/// </summary>
		public static CDA_SECTION_SERVICES_SEMD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_SECTION_SERVICES_SEMD)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SERVICES_SEMD)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_SERVICES_SEMD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
    			return (CDA_SECTION_SERVICES_SEMD)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SERVICES_SEMD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Base paths come first. Everything added below applies only when the context is a
		/// ValidationContext.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// The list step is added on its own, and its nested collection then receives the
				// required paths of AKUZ.CDA_SERVICE_SEMD. This makes both the list and the fields
				// inside each child part of the required set.
				result.Add(sicCdaServiceSemds);
				result.GetCollection(sicCdaServiceSemds).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SERVICE_SEMD", context));
				result.Add(sipCdaOnkoAnatomicalExaminationProtocol);
				result.Add(sipCdaOnkoInpatientTreatment);
				result.Add(sipCdaProtocolPathologAnatomicExamin);
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base validation runs first, and its errors stay in the returned collection.
			ValidateErrorsCollection errors = (ValidateErrorsCollection)base.InternalValidate(context);
            // An error is recorded only when all three references are null, and it is stored under
            // the sipCdaProtocolPathologAnatomicExamin key whichever document was expected. For
            // example, setting just CdaOnkoInpatientTreatment passes this check.
            if (this.CdaOnkoAnatomicalExaminationProtocol == null && this.CdaOnkoInpatientTreatment == null && this.CdaProtocolPathologAnatomicExamin == null)
                errors[this, sipCdaProtocolPathologAnatomicExamin] = "Отсутствует привязка к документу";
			// With zero services, the count message is recorded and the per-child loop is skipped
			// entirely.
			if (this.CdaServiceSemds.Count == 0)
                errors[this, sicCdaServiceSemds] = "Количество услуг должно быть больше нуля";
			else
			{
				// The foreach casts every element to CDA_SERVICE_SEMD, so any other type in the
				// list throws InvalidCastException. Each child runs its own parameterless
				// Validate, and every child that reports errors assigns the same message to the
				// same list key. The child's individual errors are not copied into this
				// collection.
				foreach (CDA_SERVICE_SEMD csg in CdaServiceSemds)
				{
					if (csg.Validate().Count > 0)
						errors[this, sicCdaServiceSemds] = "Коллекция содержит не заполненные элементы";
				}
			}
			return errors;
		}

		#region Fields
		/// <summary>
		/// These mirror the key constants. The validation methods above use them as error keys and
		/// required-path steps.
		/// </summary>
		public static readonly StepString siaCdaSectionServicesSemdID = new StepString("CdaSectionServicesSemdID");
		public static readonly StepString sipCdaOnkoAnatomicalExaminationProtocol= new StepString("CdaOnkoAnatomicalExaminationProtocol");
		public static readonly StepString sipCdaOnkoInpatientTreatment= new StepString("CdaOnkoInpatientTreatment");
		public static readonly StepString sipCdaProtocolPathologAnatomicExamin= new StepString("CdaProtocolPathologAnatomicExamin");
		public static readonly StepString sicCdaServiceSemds = new StepString("CdaServiceSemds");
		#endregion

		#region Отладка
		#endregion

	}
}
