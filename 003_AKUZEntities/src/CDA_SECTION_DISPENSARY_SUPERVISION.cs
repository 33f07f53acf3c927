/*
 * Holds the dispensary-supervision section of an oncology consultation protocol: a document
 * number, a Guid identifier, references to two EHR entities and to the parent
 * CDA_ONKO_CONSULTATION_PROTOCOL_V4, and a ChildList of dispensary data items. During validation
 * the document number is required, and the list must contain at least one item, each of which is
 * validated in turn. The required paths of AKUZ.CDA_DISPENSARY_DATA are nested under the list path
 * so they apply per item. The GetInstance overloads create or load instances through an Apartment
 * or the base static lookup.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Transactions;
using EHR.Entities;





namespace AKUZ.Entities
{
	/// <summary>
	/// Диспансерное наблюдение
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DISPENSARY_SUPERVISION : AKUZDataObject
	{

//begin UserStatements

//end UserStatements

		public const string aNumberDoc = @"NumberDoc";
		/// <summary>
		/// Key of the Guid identifier field.
		/// </summary>
		public const string aCdaSectionDispensarySupervisionID = @"CdaSectionDispensarySupervisionID";

		/// <summary>
		/// Keys of the two EHR references; neither is checked by this class's validation.
		/// </summary>
		public const string pEhrRusFl82iuutib = @"EhrRusFl82iuutib";
		public const string pEhrRusEp3fvd4dul = @"EhrRusEp3fvd4dul";
		/// <summary>
		/// Key of the reference to the parent consultation protocol.
		/// </summary>
		public const string pCdaOnkoConsultationProtocolV4 = @"CdaOnkoConsultationProtocolV4";
		/// <summary>
		/// Key of the child list of dispensary data items.
		/// </summary>
		public const string cCdaDispensaryDatas = @"CdaDispensaryDatas";

	  	public const string ObjectDescription = @"Диспансерное наблюдение";

		public const string _Entity = "AKUZ.CDA_SECTION_DISPENSARY_SUPERVISION";
		public CDA_SECTION_DISPENSARY_SUPERVISION():
			base("AKUZ.CDA_SECTION_DISPENSARY_SUPERVISION")
		{
		}

		protected CDA_SECTION_DISPENSARY_SUPERVISION(string DataName):
			base(DataName)
		{
		}

		protected CDA_SECTION_DISPENSARY_SUPERVISION(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DISPENSARY_SUPERVISION(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DISPENSARY_SUPERVISION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DISPENSARY_SUPERVISION(DataName);
		}

//#region Accessor

		public  IntField  NumberDoc
		{
			get
			{
				// Returns the field object; a missing number shows as IsNull on it, and the number
				// is not range-checked.
				return (IntField)Fields[aNumberDoc];
			}
		}

		public  GuidField  CdaSectionDispensarySupervisionID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionDispensarySupervisionID];
			}
		}

		public EHR_RUS_FL82IUUTIB EhrRusFl82iuutib
		{
			get
			{
				// A stored value of another BaseObject type throws InvalidCastException; a null
				// value casts to null.
				return (EHR_RUS_FL82IUUTIB)Fields[pEhrRusFl82iuutib].Value;
			}

			set
			{
				Fields[pEhrRusFl82iuutib].Value = (BaseObject)value;
			}
		}
		public EHR_RUS_EP3FVD4DUL EhrRusEp3fvd4dul
		{
			get
			{
				return (EHR_RUS_EP3FVD4DUL)Fields[pEhrRusEp3fvd4dul].Value;
			}

			set
			{
				Fields[pEhrRusEp3fvd4dul].Value = (BaseObject)value;
			}
		}
		public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
		{
			get
			{
				return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value;
			}

			set
			{
				Fields[pCdaOnkoConsultationProtocolV4].Value = (BaseObject)value;
			}
		}
		public ChildList CdaDispensaryDatas
		{
			get
			{
				// Returns the live ChildList, so changes made through it change this object's
				// children directly.
				return (ChildList)Fields[cCdaDispensaryDatas];
			}
		}

		/// <summary>
		/// Path steps mirroring the keys; sia marks attributes, sip marks references and sic marks
		/// the child collection.
		/// </summary>
		public static readonly StepString siaNumberDoc = new StepString("NumberDoc");
		public static readonly StepString siaCdaSectionDispensarySupervisionID = new StepString("CdaSectionDispensarySupervisionID");
		public static readonly StepString sipEhrRusFl82iuutib = new StepString("EhrRusFl82iuutib");
		public static readonly StepString sipEhrRusEp3fvd4dul = new StepString("EhrRusEp3fvd4dul");
		public static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString("CdaOnkoConsultationProtocolV4");
		public static readonly StepString sicCdaDispensaryDatas = new StepString("CdaDispensaryDatas");
//#endregion Accessor

		public static CDA_SECTION_DISPENSARY_SUPERVISION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the base static lookup; otherwise the apartment creates
			// the instance.
			if (apartment == null)
				return (CDA_SECTION_DISPENSARY_SUPERVISION) GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DISPENSARY_SUPERVISION) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DISPENSARY_SUPERVISION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key load with the same apartment routing.
			if (apartment == null)
				return (CDA_SECTION_DISPENSARY_SUPERVISION) GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DISPENSARY_SUPERVISION) apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection patchs = base.GetRequiredAttributes(context);

//begin user code GetRequiredAttributes
			if (context is ValidationContext) {
				// The number is required only under ValidationContext; other contexts keep the
				// base list.
				patchs.Add(siaNumberDoc);
				// The child entity's required paths go into the sub-collection for this list, so
				// each item is checked against them.
				patchs.GetCollection(sicCdaDispensaryDatas).Add(GetRequiredAttributes("AKUZ.CDA_DISPENSARY_DATA", context));
			}
//end user code GetRequiredAttributes
			return patchs;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);

//begin user code InternalValidate
			if (NumberDoc.IsNull) {
				validateErrors[this,siaNumberDoc] = "Обязательное поле";
			}
			// An empty list records one error on the collection and skips item validation;
			// otherwise Validate adds each item's errors to the same collection.
			if (CdaDispensaryDatas.Count > 0)
				Validate(context, sicCdaDispensaryDatas, validateErrors);	
			else
				validateErrors[this, sicCdaDispensaryDatas] = "Обязательное поле";
//end user code InternalValidate
			return validateErrors;
		}
//#region Utils

//#endregion Utils

	}
}
