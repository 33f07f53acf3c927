/*
 * Holds the dispensary-observation section of an oncology retrospective-data document: a Guid
 * identifier, a reference to the parent CDA_DOCUMENT_ONKO_RETRO_DATA and a ChildList of
 * retrospective observation entries. During validation the list must be non-empty, and each entry
 * is then validated. Required paths of AKUZ.CDA_DISPENSOBS_RETRO_DATA are nested under the list
 * path so that they apply to each entry. The GetInstance overloads create or load instances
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
	/// Диспансерное наблюдение
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DISPENSOBS_RETRO_DATA : AKUZDataObject
	{

//begin UserStatements

//end UserStatements

		public const string aCdaSectionDispensobsRetroDataID = @"CdaSectionDispensobsRetroDataID";

		/// <summary>
		/// Key of the reference to the parent retrospective-data document.
		/// </summary>
		public const string pCdaDocumentOnkoRetroData = @"CdaDocumentOnkoRetroData";
		/// <summary>
		/// Key of the child list; the child entity is AKUZ.CDA_DISPENSOBS_RETRO_DATA, which differs
		/// from this section's own entity key.
		/// </summary>
		public const string cCdaDispensobsRetroDatas = @"CdaDispensobsRetroDatas";

	  	public const string ObjectDescription = @"Диспансерное наблюдение";

		/// <summary>
		/// Entity key for GetInstance; it must match the name passed to the base in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DISPENSOBS_RETRO_DATA";
		public CDA_SECTION_DISPENSOBS_RETRO_DATA():
			base("AKUZ.CDA_SECTION_DISPENSOBS_RETRO_DATA")
		{
		}

		protected CDA_SECTION_DISPENSOBS_RETRO_DATA(string DataName):
			base(DataName)
		{
		}

		protected CDA_SECTION_DISPENSOBS_RETRO_DATA(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DISPENSOBS_RETRO_DATA(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DISPENSOBS_RETRO_DATA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DISPENSOBS_RETRO_DATA(DataName);
		}

//#region Accessor

		public  GuidField  CdaSectionDispensobsRetroDataID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionDispensobsRetroDataID];
			}
		}

		public CDA_DOCUMENT_ONKO_RETRO_DATA CdaDocumentOnkoRetroData
		{
			get
			{
				// A stored value of another BaseObject type throws InvalidCastException; a null
				// value casts to null.
				return (CDA_DOCUMENT_ONKO_RETRO_DATA)Fields[pCdaDocumentOnkoRetroData].Value;
			}

			set
			{
				Fields[pCdaDocumentOnkoRetroData].Value = (BaseObject)value;
			}
		}
		public ChildList CdaDispensobsRetroDatas
		{
			get
			{
				// Returns the live ChildList, so changes made through it change this object's
				// children directly.
				return (ChildList)Fields[cCdaDispensobsRetroDatas];
			}
		}

		/// <summary>
		/// Path steps mirroring the keys; sic marks the child collection used for nesting required
		/// paths and recording errors.
		/// </summary>
		public static readonly StepString siaCdaSectionDispensobsRetroDataID = new StepString("CdaSectionDispensobsRetroDataID");
		public static readonly StepString sipCdaDocumentOnkoRetroData = new StepString("CdaDocumentOnkoRetroData");
		public static readonly StepString sicCdaDispensobsRetroDatas = new StepString("CdaDispensobsRetroDatas");
//#endregion Accessor

		public static CDA_SECTION_DISPENSOBS_RETRO_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the base static lookup; otherwise the apartment creates
			// the instance.
			if (apartment == null)
				return (CDA_SECTION_DISPENSOBS_RETRO_DATA) GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DISPENSOBS_RETRO_DATA) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DISPENSOBS_RETRO_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key load with the same apartment routing.
			if (apartment == null)
				return (CDA_SECTION_DISPENSOBS_RETRO_DATA) GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DISPENSOBS_RETRO_DATA) apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection patchs = base.GetRequiredAttributes(context);

			if (context is ValidationContext) {
				// Outside ValidationContext the child required paths are not added, and only the
				// base list is returned.
				patchs.GetCollection(sicCdaDispensobsRetroDatas).Add(GetRequiredAttributes("AKUZ.CDA_DISPENSOBS_RETRO_DATA", context));
			}
			
//begin user code GetRequiredAttributes
//end user code GetRequiredAttributes
			return patchs;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);

			// Zero entries yield a single required-field error on the collection and no entry
			// validation; with one or more entries, each is validated and its errors go into the
			// same collection.
			if (CdaDispensobsRetroDatas.Count == 0)
				validateErrors[this, sicCdaDispensobsRetroDatas] = "Обязательное поле";
			else
				Validate(context, sicCdaDispensobsRetroDatas, validateErrors);
//begin user code InternalValidate
//end user code InternalValidate

			return validateErrors;
		}
//#region Utils

//#endregion Utils

	}
}
