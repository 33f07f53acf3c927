/*
 * Defines a rendered-services section entity that carries a service count, a child list of
 * CDA_MEDICAL_SERVICE_INFO rows and references to two possible owning documents: CDA_DOCINSPECT
 * and CDA_EXAMINATION_ATTENDING_DOCTOR. Field access goes through the inherited Fields collection,
 * keyed by the string constants. For a validation context, GetRequiredAttributes adds the child
 * entity's required paths and both document references. InternalValidate then insists on at least
 * one child and at least one of the two document links. Typed instances come from GetInstance,
 * which uses a supplied Apartment when there is one.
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
	/// Serializable; rebuilding from SerializationInfo is left to the base constructor.
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_SERVICES_RENDERED : AKUZDataObject
	{
		public const string aServicesCount = "ServicesCount";
		public const string aCdaSectionServicesRenderedID = "CdaSectionServicesRenderedID";
		public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
		public const string pCdaDocinspect = "CdaDocinspect";
		public const string cCdaMedicalServiceInfos = "CdaMedicalServiceInfos";

		public const string ObjectDescription = "Оказанные услуги";
		public const string _Entity = "AKUZ.CDA_SECTION_SERVICES_RENDERED";

		#region Constructors

		public CDA_SECTION_SERVICES_RENDERED() : base(_Entity) {}

		protected CDA_SECTION_SERVICES_RENDERED(string DataName) : base(DataName) { }

		protected CDA_SECTION_SERVICES_RENDERED(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_SECTION_SERVICES_RENDERED(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SERVICES_RENDERED(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SERVICES_RENDERED(this.DataName);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Число выполненных услуг
		/// </summary>
		public IntField ServicesCount
		{
			// Returns the IntField wrapper itself, not an int. This class never derives the count
			// from CdaMedicalServiceInfos.Count, so the two are set independently.
			get { return (IntField)this.Fields[aServicesCount]; }
		}
		public GuidField CdaSectionServicesRenderedID
		{
			get { return (GuidField)this.Fields[aCdaSectionServicesRenderedID]; }
		}

		/// <summary>
		/// This reference and CdaDocinspect are alternatives for InternalValidate: either one being
		/// set is enough.
		/// </summary>
		public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
		{
			get { return (CDA_EXAMINATION_ATTENDING_DOCTOR)this.Fields[pCdaExaminationAttendingDoctor].Value; }
			set	{ this.Fields[pCdaExaminationAttendingDoctor].Value = value; }
		}

		public CDA_DOCINSPECT CdaDocinspect
		{
			get { return (CDA_DOCINSPECT)this.Fields[pCdaDocinspect].Value; }
			set	{ this.Fields[pCdaDocinspect].Value = value; }
		}

        public ChildList CdaMedicalServiceInfos
		{
			get { return (ChildList)this.Fields[cCdaMedicalServiceInfos]; }
		}

		#endregion

		#region Static Methods
		/// <summary>
		/// Delegates to apartment.GetInstance when an Apartment is passed, otherwise to the
		/// inherited static GetInstance, with _Entity naming the entity in both cases.
		/// </summary>
		public static CDA_SECTION_SERVICES_RENDERED GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_SECTION_SERVICES_RENDERED)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SERVICES_RENDERED)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_SERVICES_RENDERED GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
    			return (CDA_SECTION_SERVICES_RENDERED)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SERVICES_RENDERED)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// When the context is a ValidationContext, nests the required attributes of
		/// AKUZ.CDA_MEDICAL_SERVICE_INFO under the child-list step and adds both document reference
		/// paths. Other contexts return the base paths unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.GetCollection(sicCdaMedicalServiceInfos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_MEDICAL_SERVICE_INFO", context));
				result.Add(sipCdaDocinspect);
				result.Add(sipCdaExaminationAttendingDoctor);
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first, and the checks below append to the same collection.
			ValidateErrorsCollection errors = (ValidateErrorsCollection)base.InternalValidate(context);
            // An empty list records one error on the list key and skips child validation.
            // Otherwise the inherited Validate walks the children and writes into the same errors
            // collection.
            if (this.CdaMedicalServiceInfos.Count == 0)
                errors[this, sicCdaMedicalServiceInfos] = "Необходимо внести cведения о выполненной медицинской услуге";
            else
                Validate(context, sicCdaMedicalServiceInfos, errors);
            // An error is recorded only when both links are null, and it is stored under the
            // CdaDocinspect key. For example, with CdaDocinspect null and
            // CdaExaminationAttendingDoctor set, nothing is added. With both null, one error
            // appears on sipCdaDocinspect even though the attending-doctor link is missing too.
            if (this.CdaDocinspect == null && this.CdaExaminationAttendingDoctor == null)
                errors[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
			return errors;
		}

		#region Fields
		/// <summary>
		/// These steps mirror the key constants one-for-one and serve as the path keys in the
		/// validation methods above.
		/// </summary>
		public static readonly StepString siaServicesCount = new StepString("ServicesCount");
		public static readonly StepString siaCdaSectionServicesRenderedID = new StepString("CdaSectionServicesRenderedID");
		public static readonly StepString sipCdaExaminationAttendingDoctor= new StepString("CdaExaminationAttendingDoctor");
		public static readonly StepString sipCdaDocinspect= new StepString("CdaDocinspect");
		public static readonly StepString sicCdaMedicalServiceInfos = new StepString("CdaMedicalServiceInfos");
		#endregion

		#region Отладка
		#endregion

	}
}
