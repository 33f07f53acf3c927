/*
 * Entity class for the execution of a prescription, with all values kept in the inherited Fields
 * collection by key. It holds a Guid ID, a prescribe date, an execution multiplicity stored as
 * text, a reference to a CDA_SECTION_SERVICES_MEDPRESCRIPTIONS section and a
 * CdaCompletedPrescribes child list. Validation needs at least one completed-prescribe child.
 * GetRequiredAttributes registers the child entity's required attributes under the list path, and
 * InternalValidate either flags an empty list or passes it on to Validate.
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
	/// Выполнение назначения
	/// </summary>
	[Serializable]
	public class CDA_SERVICES_PRESCRIBE : AKUZDataObject
	{
		#region Const fields
		public const string aCdaServicesPrescribeID = "CdaServicesPrescribeID";
		public const string aPrescribeDate = "PrescribeDate";
		public const string aExecutionMultiplicity = "ExecutionMultiplicity";
		public const string pCdaSectionServicesMedprescriptions = "CdaSectionServicesMedprescriptions";
		public const string cCdaCompletedPrescribes = "CdaCompletedPrescribes";

		/// <summary>
		/// Название описания выполнение назначения
		/// </summary>
		public const string ObjectDescription = "Выполнение назначения";

		/// <summary>
		/// Entity name given to the base constructor and to both GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SERVICES_PRESCRIBE";

		#endregion //Const fields

		#region Constructors
		public CDA_SERVICES_PRESCRIBE() : base(_Entity)
		{
		}

		protected CDA_SERVICES_PRESCRIBE(string DataName) : base(DataName)
		{
		}

		protected CDA_SERVICES_PRESCRIBE(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SERVICES_PRESCRIBE(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		#endregion //Constructors

		#region Methods

		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SERVICES_PRESCRIBE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SERVICES_PRESCRIBE(DataName);
		}

		#endregion //Methods

		#region Properties

		public GuidField CdaServicesPrescribeID
		{
			get
			{
				return (GuidField)Fields[aCdaServicesPrescribeID];
			}
		}

		public DateTimeField PrescribeDate
		{
			get
			{
				return (DateTimeField)Fields[aPrescribeDate];
			}
		}

		/// <summary>
		/// The multiplicity is a StringField, so callers receive text, not a number.
		/// </summary>
		public StringField ExecutionMultiplicity
		{
			get
			{
				return (StringField)Fields[aExecutionMultiplicity];
			}
		}

		/// <summary>
		/// The getter casts the stored Value and gives null when nothing is set; the setter stores
		/// the given section.
		/// </summary>
		public CDA_SECTION_SERVICES_MEDPRESCRIPTIONS CdaSectionServicesMedprescriptions
		{
			get
			{
				return (CDA_SECTION_SERVICES_MEDPRESCRIPTIONS)Fields[pCdaSectionServicesMedprescriptions].Value;
			}
			set
			{
				Fields[pCdaSectionServicesMedprescriptions].Value = value;
			}
		}

		/// <summary>
		/// Live ChildList whose Count decides the required check in InternalValidate.
		/// </summary>
		public ChildList CdaCompletedPrescribes
		{
			get
			{
				return (ChildList)Fields[cCdaCompletedPrescribes];
			}
		}

		#endregion //Properties

		/// <summary>
		/// Uses BaseObject.GetInstance when apartment is null, else apartment.GetInstance, both
		/// with _Entity; GetInstance() passes isNew true with no apartment.
		/// </summary>
		public static CDA_SERVICES_PRESCRIBE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return (apartment == null)
				? (CDA_SERVICES_PRESCRIBE)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SERVICES_PRESCRIBE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup with the same apartment rule; the cast returns null for a null result and
		/// throws for an object of another type.
		/// </summary>
		public static CDA_SERVICES_PRESCRIBE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return (apartment == null)
				? (CDA_SERVICES_PRESCRIBE)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SERVICES_PRESCRIBE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Only for a ValidationContext, appends the required attributes of
		/// AKUZ.CDA_COMPLETED_PRESCRIBE to the sub-collection at the CdaCompletedPrescribes path;
		/// any other context returns the base paths as they are.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) 
		{
			PathsCollection res = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				
				res.GetCollection(sicCdaCompletedPrescribes).Add(
				PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_COMPLETED_PRESCRIBE", context));
			}
			
			return res;
		}
		
		/// <summary>
		/// Builds on the base errors. With zero completed prescribes, the required-field message is
		/// set on this object at the list path and the children are skipped. With one or more, the
		/// inherited Validate checks that path using the same errors collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			
			
			if (CdaCompletedPrescribes.Count == 0)
			{
				errors[this, sicCdaCompletedPrescribes] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaCompletedPrescribes, errors);
			}
			
			return errors;
		}
		
		/// <summary>
		/// Path steps mirroring the key constants; sicCdaCompletedPrescribes is the one used by the
		/// validation above.
		/// </summary>
		public static readonly StepString siaCdaServicesPrescribeID = new PriteTra.Expression.StepString("CdaServicesPrescribeID");
		public static readonly StepString siaPrescribeDate = new PriteTra.Expression.StepString("PrescribeDate");
		public static readonly StepString siaExecutionMultiplicity = new PriteTra.Expression.StepString("ExecutionMultiplicity");
		public static readonly StepString sipCdaSectionServicesMedprescriptions = new PriteTra.Expression.StepString("CdaSectionServicesMedprescriptions");
		public static readonly StepString sicCdaCompletedPrescribes = new PriteTra.Expression.StepString("CdaCompletedPrescribes");
	}
}
