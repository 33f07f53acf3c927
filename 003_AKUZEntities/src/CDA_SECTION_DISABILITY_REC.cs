/*
 * Holds the disability section of a life-history record: a Guid identifier, a reference to the
 * parent CDA_SECTION_ANAMNESIS_LIFE_REC and a ChildList of disability records. During validation
 * the list must hold at least one entry, and each entry is then validated as well. The required
 * paths of the child entity AKUZ.CDA_DISABILITY_REC are nested under the list path, so required
 * fields of each child are reported under this section. GetInstance creates or loads instances
 * through an Apartment or the base static lookup.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Инвалидность
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DISABILITY_REC : AKUZDataObject
	{

//begin UserStatements

//end UserStatements

		public const string aCdaSectionDisabilityRecID = @"CdaSectionDisabilityRecID";

		/// <summary>
		/// Key of the reference to the parent life-history section.
		/// </summary>
		public const string pCdaSectionAnamnesisLifeRec = @"CdaSectionAnamnesisLifeRec";
		/// <summary>
		/// Key of the child collection; the c prefix distinguishes collections from attributes (a)
		/// and references (p).
		/// </summary>
		public const string cCdaDisabilityRecs = @"CdaDisabilityRecs";

	  	public const string ObjectDescription = @"Инвалидность";

		public const string _Entity = "AKUZ.CDA_SECTION_DISABILITY_REC";
		public CDA_SECTION_DISABILITY_REC():
			base("AKUZ.CDA_SECTION_DISABILITY_REC")
		{
		}

		protected CDA_SECTION_DISABILITY_REC(string DataName):
			base(DataName)
		{
		}

		protected CDA_SECTION_DISABILITY_REC(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DISABILITY_REC(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DISABILITY_REC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DISABILITY_REC(DataName);
		}

//#region Accessor

		public  GuidField  CdaSectionDisabilityRecID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionDisabilityRecID];
			}
		}

		public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec
		{
			get
			{
				// A stored value of another BaseObject type throws InvalidCastException here.
				return (CDA_SECTION_ANAMNESIS_LIFE_REC)Fields[pCdaSectionAnamnesisLifeRec].Value;
			}

			set
			{
				Fields[pCdaSectionAnamnesisLifeRec].Value = (BaseObject)value;
			}
		}
		public ChildList CdaDisabilityRecs
		{
			get
			{
				// Returns the live ChildList, so items added or removed through it change this
				// object's children directly.
				return (ChildList)Fields[cCdaDisabilityRecs];
			}
		}

		public static readonly StepString siaCdaSectionDisabilityRecID = new StepString("CdaSectionDisabilityRecID");
		public static readonly StepString sipCdaSectionAnamnesisLifeRec = new StepString("CdaSectionAnamnesisLifeRec");
		/// <summary>
		/// Path step for the child collection, used both for nesting the child required paths and
		/// for recording errors on the list.
		/// </summary>
		public static readonly StepString sicCdaDisabilityRecs = new StepString("CdaDisabilityRecs");
//#endregion Accessor

		public static CDA_SECTION_DISABILITY_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the base static lookup; otherwise the apartment creates
			// the instance.
			if (apartment == null)
				return (CDA_SECTION_DISABILITY_REC) GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DISABILITY_REC) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DISABILITY_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key load with the same apartment routing.
			if (apartment == null)
				return (CDA_SECTION_DISABILITY_REC) GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DISABILITY_REC) apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection patchs = base.GetRequiredAttributes(context);

			if (context is ValidationContext) {
				// The required paths of AKUZ.CDA_DISABILITY_REC are placed in the sub-collection
				// for this list, so they apply to each child rather than to this object.
				patchs.GetCollection(sicCdaDisabilityRecs).Add(GetRequiredAttributes("AKUZ.CDA_DISABILITY_REC", context));
			}
			
//begin user code GetRequiredAttributes
//end user code GetRequiredAttributes
			return patchs;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);

			// An empty list gets a single required-field error on the collection and no child
			// validation; with one or more items, Validate checks the children and writes their
			// errors into the same collection.
			if (CdaDisabilityRecs.Count > 0)
				Validate(context, sicCdaDisabilityRecs, validateErrors);	
			else
				validateErrors[this, sicCdaDisabilityRecs] = "Обязательное поле";
//begin user code InternalValidate
//end user code InternalValidate

			return validateErrors;
		}
//#region Utils

//#endregion Utils

	}
}
