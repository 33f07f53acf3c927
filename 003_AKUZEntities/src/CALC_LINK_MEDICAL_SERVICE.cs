/*
 * Defines the persisted record for one medical service within a group valuation, holding four
 * worker counts, contract and current unit costs, two discount percentages and flags, with links
 * to the service, the group valuation, examination services and the examination request. Typed
 * properties look up entries in the inherited Fields collection by the constant names declared
 * here. CalculateAttribute derives four values from the stored fields, and CALC_LINK_WORK_FACTOR
 * reads these same counts and costs from rows of GroupValuation.CalcLinkMedicalServices. GetStyle
 * colours additional services, and GetRequiredAttributes adds the flag it reads to the paths
 * requested under a StyleContext.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	[Serializable]
	public class CALC_LINK_MEDICAL_SERVICE: AKUZDataObject
	{
		#region Описание.Факты

		/// <summary>
		/// Each a- or p- constant is the key used with Fields, so it must match the field name the
		/// base class registers for this entity, or the property that reads it will fail at lookup
		/// or cast.
		/// </summary>
		public const System.String aCalcLinkMedicalServiceID = "CalcLinkMedicalServiceID";
		public const System.String aCustomIsNeed = "CustomIsNeed";
		public const System.String aContractCost = "ContractCost";
		public const System.String aCurrentCost = "CurrentCost";
		public const System.String aMaleCount = "MaleCount";
		public const System.String aFemaleCount = "FemaleCount";
		public const System.String aFemale40Count = "Female40Count";
		public const System.String aDiscountInPersent = "DiscountInPersent";
		public const System.String aGroupDiscountInPersent = "GroupDiscountInPersent";
		public const System.String aIsAdditionalService = "IsAdditionalService";
		public const System.String aMale40Count = "Male40Count";
		public const System.String pMedicalService = "MedicalService";
		public const System.String pGroupValuation = "GroupValuation";
		public const System.String pExaminationServices = "ExaminationServices";
		/// <summary>
		/// Заявка на осмотр
		/// </summary>
		public const System.String pExaminationRequest = "ExaminationRequest";
		/// <summary>
		/// These four names have no typed property here; CalculateAttribute compares
		/// of.Description.Name against these exact strings to decide which value to compute.
		/// </summary>
		public const System.String aCalculateContractCost = "CalculateContractCost";
		public const System.String aCalculateDiscount = "CalculateDiscount";
		public const System.String aCalculateCurrentCost = "CalculateCurrentCost";
		public const System.String aCalculateAllWorkers = "CalculateAllWorkers";

		#endregion Описание.Факты

		#region Описание.Описание объекта

		public const System.String ObjectDescription = "Оказываемая услуга";
		/// <summary>
		/// Entity name used by both GetInstance overloads; it is the same string the public
		/// constructor passes to the base.
		/// </summary>
		public const System.String _Entity = "AKUZ.CALC_LINK_MEDICAL_SERVICE";

		#endregion Описание.Описание объекта

		#region Описание.Конструктор

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CALC_LINK_MEDICAL_SERVICE(): base("AKUZ.CALC_LINK_MEDICAL_SERVICE") {}

		/// <summary>
		/// Takes a data name other than _Entity, which is how KernelGetObject() rebuilds an object
		/// with the current DataName.
		/// </summary>
		protected CALC_LINK_MEDICAL_SERVICE(System.String DataName) : base(DataName)
		{
		}

		protected CALC_LINK_MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, Object pkValue)
				: base(od, apartment, pkValue)
		{
		}

		protected CALC_LINK_MEDICAL_SERVICE(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}

		/// <summary>
		/// Override that builds this concrete class from a description, apartment and key, so the
		/// caller receives a CALC_LINK_MEDICAL_SERVICE rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CALC_LINK_MEDICAL_SERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CALC_LINK_MEDICAL_SERVICE(base.DataName);
		}

		#endregion Описание.Конструктор

		#region Atributes
		/// <summary>
		/// Each attribute property casts the field found under its constant, so the field
		/// registered under that name must be of the cast type or access throws
		/// InvalidCastException.
		/// </summary>
		public GuidField CalcLinkMedicalServiceID
		{
			get { return (GuidField)Fields[aCalcLinkMedicalServiceID]; }
		}
		public BoolField CustomIsNeed
		{
			get { return (BoolField)Fields[aCustomIsNeed]; }
		}
		public DecimalField ContractCost
		{
			get { return (DecimalField)Fields[aContractCost]; }
		}
		public DecimalField CurrentCost
		{
			get { return (DecimalField)Fields[aCurrentCost]; }
		}
		public IntField MaleCount
		{
			get { return (IntField)Fields[aMaleCount]; }
		}
		public IntField FemaleCount
		{
			get { return (IntField)Fields[aFemaleCount]; }
		}
		public IntField Female40Count
		{
			get { return (IntField)Fields[aFemale40Count]; }
		}
		public DecimalField DiscountInPersent
		{
			get { return (DecimalField)Fields[aDiscountInPersent]; }
		}
		public DecimalField GroupDiscountInPersent
		{
			get { return (DecimalField)Fields[aGroupDiscountInPersent]; }
		}
		public BoolField IsAdditionalService
		{
			get { return (BoolField)Fields[aIsAdditionalService]; }
		}
		public IntField Male40Count
		{
			get { return (IntField)Fields[aMale40Count]; }
		}
		#endregion Atributes

		#region Навигационные свойства
		/// <summary>
		/// Link properties differ from the attribute properties: they read and assign the field's
		/// Value, so callers get the linked object itself and setting one replaces the stored link.
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		
		public GROUP_VALUATION GroupValuation
		{
			get { return (GROUP_VALUATION)Fields[pGroupValuation].Value; }
			set { Fields[pGroupValuation].Value = value; }
		}
		
		public EXAMINATION_SERVICES ExaminationServices
		{
			get { return (EXAMINATION_SERVICES)Fields[pExaminationServices].Value; }
			set { Fields[pExaminationServices].Value = value; }
		}
		
		/// <summary>
		/// Заявка на осмотр
		/// </summary>
		
		public EXAMINATION_REQUEST ExaminationRequest
		{
			get { return (EXAMINATION_REQUEST)Fields[pExaminationRequest].Value; }
			set { Fields[pExaminationRequest].Value = value; }
		}
		#endregion Навигационные свойства

		#region GetInstance
		/// <summary>
		/// Uses the static BaseObject.GetInstance when no apartment is given and the apartment's
		/// own GetInstance otherwise, passing isNew through and casting the result to this type.
		/// </summary>
		public static new CALC_LINK_MEDICAL_SERVICE GetInstance(
			bool isNew = true
			, Apartment apartment = null)
		{
			if (apartment == null) return (CALC_LINK_MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, isNew);
			return (CALC_LINK_MEDICAL_SERVICE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same two-way choice as the isNew overload, but loads by primary key.
		/// </summary>
		public static new CALC_LINK_MEDICAL_SERVICE GetInstance(
			Object primaryKey
			, Apartment apartment = null)
		{
			if (apartment == null) return (CALC_LINK_MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, primaryKey);
			return (CALC_LINK_MEDICAL_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance

		#region Step

		/// <summary>
		/// StepString copies of the same names, used as path steps, as in GetRequiredAttributes,
		/// and as the second index into ValidateErrorsCollection.
		/// </summary>
		public static readonly StepString siaCalcLinkMedicalServiceID =
			new StepString("CalcLinkMedicalServiceID");
		public static readonly StepString siaCustomIsNeed = new StepString("CustomIsNeed");
		public static readonly StepString siaContractCost = new StepString("ContractCost");
		public static readonly StepString siaCurrentCost = new StepString("CurrentCost");
		public static readonly StepString siaMaleCount = new StepString("MaleCount");
		public static readonly StepString siaFemaleCount = new StepString("FemaleCount");
		public static readonly StepString siaFemale40Count = new StepString("Female40Count");
		public static readonly StepString siaDiscountInPersent = new StepString("DiscountInPersent");
		public static readonly StepString siaGroupDiscountInPersent =
			new StepString("GroupDiscountInPersent");
		public static readonly StepString siaIsAdditionalService = new StepString("IsAdditionalService");
		public static readonly StepString siaMale40Count = new StepString("Male40Count");
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		public static readonly StepString sipGroupValuation = new StepString("GroupValuation");
		public static readonly StepString sipExaminationServices = new StepString("ExaminationServices");
		public static readonly StepString sipExaminationRequest = new StepString("ExaminationRequest");
		public static readonly StepString siaCalculateContractCost =
			new StepString("CalculateContractCost");
		public static readonly StepString siaCalculateDiscount = new StepString("CalculateDiscount");
		public static readonly StepString siaCalculateCurrentCost = new StepString("CalculateCurrentCost");
		public static readonly StepString siaCalculateAllWorkers = new StepString("CalculateAllWorkers");

		#endregion Step
		
		/// <summary>
		/// Routes on the requested field's description name; only the four Calculate names are
		/// handled here and the result is written back through of.Value.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			String name = of.Description.Name;

			switch (name)
			{
				case aCalculateCurrentCost:
					// Income is zero unless CustomIsNeed is true; otherwise it is the sum of the
					// four counts times CurrentCost, e.g. 3 male, 2 female, 1 female over 40 and 0
					// male over 40 at 100 gives 600. Each int count is promoted to decimal before
					// multiplying.
					decimal income = 0;
					if (CustomIsNeed.Value)
					{
						income += MaleCount.Value * CurrentCost.Value;
						income += FemaleCount.Value * CurrentCost.Value;
						income += Female40Count.Value * CurrentCost.Value;
						income += Male40Count.Value * CurrentCost.Value;


					}
					of.Value = income;
					break;
					
				case aCalculateContractCost:
					// Mirrors the current-cost case with ContractCost, so 6 workers at 250 gives
					// 1500, and an unchecked row yields 0.
					decimal cost = 0;
					if (CustomIsNeed.Value)
					{
						cost += MaleCount.Value * ContractCost.Value;
						cost += FemaleCount.Value * ContractCost.Value;
						cost += Female40Count.Value * ContractCost.Value;
						cost += Male40Count.Value * ContractCost.Value;
		
		
					}
					of.Value = cost;
					break;
					
				// Adds the two percentages without checking CustomIsNeed, e.g. a group discount of
				// 5 and a row discount of 10 give 15.
				case aCalculateDiscount:
					of.Value = GroupDiscountInPersent.Value + DiscountInPersent.Value;
					break;
				// The head count is summed whether or not CustomIsNeed is set, e.g. 3 + 2 + 1 + 0
				// gives 6.
				case aCalculateAllWorkers:
					int allWorkers = MaleCount.Value;
					allWorkers += FemaleCount.Value;
					allWorkers += Female40Count.Value;
					allWorkers += Male40Count.Value;
					of.Value = allWorkers;
					break;

				// Any name not listed above falls through to the inherited calculation.
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}


		/// <summary>
		/// Starts from the base paths and, only for a StyleContext, adds IsAdditionalService so
		/// that the flag GetStyle reads is part of the requested attributes.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is StyleContext)
			{
				requiredAttributes.Add(new PathsCollection { siaIsAdditionalService });
			}
			return requiredAttributes;
		}

		/// <summary>
		/// For "COLOR_TYPE" the answer depends only on IsAdditionalService, "RED" when set and
		/// "GREEN" otherwise; every other style type is answered by the base.
		/// </summary>
		public override String GetStyle(String styleType, String context)
		{
			if (styleType == "COLOR_TYPE")
			{
				if (IsAdditionalService.Value)
					return "RED";

				return "GREEN";
			}

			return base.GetStyle(styleType, context);
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// The base result is taken first and then adjusted, so only the ExaminationRequest
			// entry changes here.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			String message = null;
			
			// Assigns a null message to the ExaminationRequest entry before the call below removes
			// that entry.
			errors[this, sipExaminationRequest] = message;

			// Removes whatever message the base recorded for the ExaminationRequest link, so the
			// returned collection holds no error for that link.
			errors.RemoveErrorMessage(this, CALC_LINK_MEDICAL_SERVICE.pExaminationRequest);

			return errors;
		}
		
		
		/// <summary>
		/// The base initialisation runs first, then every count, cost and percentage is set to 0
		/// and both flags to false, so a new row computes 0 for all four calculated attributes
		/// until data is entered.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			
			MaleCount.Value = 0;
			FemaleCount.Value  = 0;
			Female40Count.Value  = 0;
			Male40Count.Value  = 0;
			CustomIsNeed.Value  = false;
			ContractCost.Value  = 0;
			CurrentCost.Value  = 0;
			DiscountInPersent.Value  = 0;
			GroupDiscountInPersent.Value = 0;
			IsAdditionalService.Value  = false;
	
		}
	}
}
