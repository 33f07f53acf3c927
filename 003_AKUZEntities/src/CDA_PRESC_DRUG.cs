/*
 * Represents one prescribed drug with taking dates, a back reference to its CDA_PRESCRIBED_DRUGS
 * parent, an EHR_RUS_9A9G09E8KL link and a child list of taking instructions that must not be
 * empty. Properties cast entries of the base Fields collection by key. During validation,
 * GetRequiredAttributes first registers the required attributes of the instruction entity under
 * the child-list path, and InternalValidate then validates each instruction along that same path.
 * CDA_PRESCRIBED_DRUGS asks for this entity's required attributes when it builds the paths for its
 * own drug list.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Common.Collections;
using PriteTra.Description;
using EHR.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Назначенный препарат
	/// </summary>
	[Serializable]
	public class CDA_PRESC_DRUG : AKUZDataObject
	{
		#region [Константы]
		public const string aCdaPrescDrugID = "CdaPrescDrugID"; 
		public const string aDateStartTaking = "DateStartTaking"; 
		public const string aDateEndTaking = "DateEndTaking"; 
		public const string pCdaPrescribedDrugs = "CdaPrescribedDrugs"; 
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl"; 
		public const string cCdaInstructionsTakings = "CdaInstructionsTakings"; 
		public const string ObjectDescription = "Назначенный препарат"; 
		/// <summary>
		/// Entity name used by the public constructor and GetInstance, and read by
		/// CDA_PRESCRIBED_DRUGS when it collects required attributes for its drug list.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PRESC_DRUG"; 
		#endregion [Константы]

		#region Конструкторы
		public CDA_PRESC_DRUG ()
			: base(_Entity)
		{
		}


		protected CDA_PRESC_DRUG(string DataName) : base (DataName)
		{
		}


		protected CDA_PRESC_DRUG(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		protected CDA_PRESC_DRUG(System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context):base(info, context)
		{

		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PRESC_DRUG(od, apartment, pkValue);
		}


		protected override BaseObject KernelGetObject()
		{
			return new CDA_PRESC_DRUG(this.DataName);
		}


		#endregion Конструкторы

		#region [Поля и Объекты]
		public GuidField CdaPrescDrugID
		{
			 get
			 {
				return ((GuidField)(Fields[aCdaPrescDrugID]));
			 }
		}


		public DateTimeField DateStartTaking
		{
			 get
			 {
				return ((DateTimeField)(Fields[aDateStartTaking]));
			 }
		}


		public DateTimeField DateEndTaking
		{
			 get
			 {
				return ((DateTimeField)(Fields[aDateEndTaking]));
			 }
		}


		/// <summary>
		/// Назначенные препараты
		/// </summary>
		public CDA_PRESCRIBED_DRUGS CdaPrescribedDrugs
		{
			 // Reference to the parent group; null when unset, and InvalidCastException if the
			 // stored value is another type.
			 get
			 {
				return ((CDA_PRESCRIBED_DRUGS)(Fields[pCdaPrescribedDrugs].Value));
			 }
			 set
			 {
				Fields[pCdaPrescribedDrugs].Value = value;
			 }
		}


		public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			 get
			 {
				return ((EHR_RUS_9A9G09E8KL)(Fields[pEhrRus9a9g09e8kl].Value));
			 }
			 set
			 {
				Fields[pEhrRus9a9g09e8kl].Value = value;
			 }
		}


		/// <summary>
		/// Инструкции по приему препарата
		/// </summary>
		public ChildList CdaInstructionsTakings
		{
			 get
			 {
				return ((ChildList)(Fields[cCdaInstructionsTakings]));
			 }
		}
		#endregion [Поля и Объекты]

		#region [Отрасль]
		/// <summary>
		/// Without an apartment the static base lookup is used, otherwise the apartment creates or
		/// fetches the object; isNew defaults to true.
		/// </summary>
		public static CDA_PRESC_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PRESC_DRUG)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PRESC_DRUG)apartment.GetInstance(_Entity, isNew);
			}
		}


		public static CDA_PRESC_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PRESC_DRUG)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PRESC_DRUG)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion [Отрасль]

		#region Функционал объекта

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
		    PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// The child entity is named here by a literal string, not a constant, so renaming
				// that entity means editing this line too.
				result.GetCollection(sicCdaInstructionsTakings).Add(GetRequiredAttributes("AKUZ.CDA_INSTRUCTIONS_TAKING", context));
			}
		    return result;
		}


		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// Example: one instruction gets validated into the shared result; zero instructions
			// add 'Обязательное поле' (required field) for this object at the list path instead of
			// validating.
			if (CdaInstructionsTakings.Count > 0)
			{
				Validate(context, sicCdaInstructionsTakings, result);
			}
			else
			{
				result[this, sicCdaInstructionsTakings] = "Обязательное поле";
			}
			return result;

		}


		#endregion Функционал объекта

		#region [Константы и Шаги]
		/// <summary>
		/// Paths built from the keys above; sicCdaInstructionsTakings is the one used by both
		/// validation methods.
		/// </summary>
		public static readonly StepString 
			siaCdaPrescDrugID = new StepString(aCdaPrescDrugID), 
			siaDateStartTaking = new StepString(aDateStartTaking), 
			siaDateEndTaking = new StepString(aDateEndTaking), 
			sipCdaPrescribedDrugs = new StepString(pCdaPrescribedDrugs), 
			sipEhrRus9a9g09e8kl = new StepString(pEhrRus9a9g09e8kl), 
			sicCdaInstructionsTakings = new StepString(cCdaInstructionsTakings);
		#endregion [Константы и Шаги]
	}
}
