/*
 * Defines the entity for a provided-services section that references a
 * CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 and owns a child list of CDA_MEDICAL_SERVICE_V2 rows.
 * Properties map onto the inherited Fields collection through the string constants, and
 * GetInstance returns typed instances through an Apartment or the base factory. Validation has two
 * cooperating parts. GetRequiredAttributes adds the child entity's required paths under the list
 * step, but only for a validation context. InternalValidate adds its own rule that the list must
 * not be empty and then delegates checking of the children.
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
	/// Serializable; the SerializationInfo constructor defers entirely to the base class.
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_SERVICES_PROVIDED : AKUZDataObject
	{
		public const string aCdaSectionServicesProvidedID = "CdaSectionServicesProvidedID";
		public const string pCdaDocumentProtocolextractRev2 = "CdaDocumentProtocolextractRev2";
		public const string cCdaMedicalServiceV2s = "CdaMedicalServiceV2s";

		public const string ObjectDescription = "Оказанные услуги";
		public const string _Entity = "AKUZ.CDA_SECTION_SERVICES_PROVIDED";

		#region Constructors

		public CDA_SECTION_SERVICES_PROVIDED() : base(_Entity) {}

		protected CDA_SECTION_SERVICES_PROVIDED(string DataName) : base(DataName) { }

		protected CDA_SECTION_SERVICES_PROVIDED(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_SECTION_SERVICES_PROVIDED(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SERVICES_PROVIDED(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SERVICES_PROVIDED(this.DataName);
		}

		#endregion

		#region Properties
		public GuidField CdaSectionServicesProvidedID
		{
			get { return (GuidField)this.Fields[aCdaSectionServicesProvidedID]; }
		}

		/// <summary>
		/// The setter stores the reference in the Fields slot. A null Value read back here casts to
		/// null.
		/// </summary>
		public CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 CdaDocumentProtocolextractRev2
		{
			get { return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)this.Fields[pCdaDocumentProtocolextractRev2].Value; }
			set	{ this.Fields[pCdaDocumentProtocolextractRev2].Value = value; }
		}

        public ChildList CdaMedicalServiceV2s
		{
			get { return (ChildList)this.Fields[cCdaMedicalServiceV2s]; }
		}

		#endregion

		#region Static Methods
		/// <summary>
		/// Routes through the Apartment when one is given and otherwise through the inherited
		/// static factory. In both cases _Entity names the entity, so the cast to this type holds.
		/// </summary>
		public static CDA_SECTION_SERVICES_PROVIDED GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_SECTION_SERVICES_PROVIDED)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SERVICES_PROVIDED)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_SERVICES_PROVIDED GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
    			return (CDA_SECTION_SERVICES_PROVIDED)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SERVICES_PROVIDED)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// The method starts from the base paths. Only when the context is a ValidationContext does
		/// it nest the required attributes of AKUZ.CDA_MEDICAL_SERVICE_V2 under the child-list
		/// step, so each child is checked against its own entity's rules. Any other context kind
		/// gets the base paths back unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.GetCollection(sicCdaMedicalServiceV2s).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_MEDICAL_SERVICE_V2", context));
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base validation runs first, so its errors are kept and this method only adds to the
			// same collection.
			ValidateErrorsCollection errors = (ValidateErrorsCollection)base.InternalValidate(context);
			// With one or more children, the inherited Validate checks the list against the nested
			// paths. With zero children, no child validation runs and the list key receives the
			// required-field message. For example, an empty list produces exactly this one error
			// keyed on sicCdaMedicalServiceV2s.
			if (this.CdaMedicalServiceV2s.Count > 0)
				this.Validate(context, sicCdaMedicalServiceV2s, errors);
			else errors[this, sicCdaMedicalServiceV2s] = "Обязательное поле";
			return errors;
		}

		#region Fields
		/// <summary>
		/// These path steps are used as error and required-path keys above, and their text matches
		/// the string constants.
		/// </summary>
		public static readonly StepString siaCdaSectionServicesProvidedID = new StepString("CdaSectionServicesProvidedID");
		public static readonly StepString sipCdaDocumentProtocolextractRev2= new StepString("CdaDocumentProtocolextractRev2");
		public static readonly StepString sicCdaMedicalServiceV2s = new StepString("CdaMedicalServiceV2s");
		#endregion

		#region Отладка
		#endregion

	}
}
