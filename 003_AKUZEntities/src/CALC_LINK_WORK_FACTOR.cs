/*
 * Defines the persisted link between a group valuation and a base examination work factor, with a
 * CustomIsNeed flag and links to the examination factors and examination request. Its two
 * calculated costs are not stored on this row: CalculateAttribute walks the research specialities
 * of the linked BaseExaminationWorkFactor and, for each, looks up the matching checked
 * CALC_LINK_MEDICAL_SERVICE row in the same GroupValuation. Both BaseExaminationWorkFactor and
 * GroupValuation must be set before either cost is computed, since both are dereferenced.
 * Initialize marks new links as needed, unlike the medical service rows, which start unchecked.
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
	public class CALC_LINK_WORK_FACTOR: AKUZDataObject
	{
		#region Описание.Факты

		public const System.String aCalcLinkWorkFactorID = "CalcLinkWorkFactorID";
		public const System.String aCustomIsNeed = "CustomIsNeed";
		public const System.String pBaseExaminationWorkFactor = "BaseExaminationWorkFactor";
		public const System.String pGroupValuation = "GroupValuation";
		public const System.String pExaminationFactors = "ExaminationFactors";
		/// <summary>
		/// Заявка на осмотр
		/// </summary>
		public const System.String pExaminationRequest = "ExaminationRequest";
		/// <summary>
		/// Names matched by CalculateAttribute; they share their strings with the calculated names
		/// of CALC_LINK_MEDICAL_SERVICE but are computed differently here.
		/// </summary>
		public const System.String aCalculateCurrentCost = "CalculateCurrentCost";
		public const System.String aCalculateContractCost = "CalculateContractCost";

		#endregion Описание.Факты

		#region Описание.Описание объекта

		public const System.String ObjectDescription = "Связь с вредным фактором";
		public const System.String _Entity = "AKUZ.CALC_LINK_WORK_FACTOR";

		#endregion Описание.Описание объекта

		#region Описание.Конструктор

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CALC_LINK_WORK_FACTOR(): base("AKUZ.CALC_LINK_WORK_FACTOR") {}

		protected CALC_LINK_WORK_FACTOR(System.String DataName) : base(DataName)
		{
		}

		protected CALC_LINK_WORK_FACTOR(IObjectDescription od, Apartment apartment, Object pkValue)
				: base(od, apartment, pkValue)
		{
		}

		protected CALC_LINK_WORK_FACTOR(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}

		/// <summary>
		/// Returns this concrete class for the given description, apartment and key, so the caller
		/// receives a CALC_LINK_WORK_FACTOR.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CALC_LINK_WORK_FACTOR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CALC_LINK_WORK_FACTOR(base.DataName);
		}

		#endregion Описание.Конструктор

		#region Atributes
		public GuidField CalcLinkWorkFactorID
		{
			get { return (GuidField)Fields[aCalcLinkWorkFactorID]; }
		}
		public BoolField CustomIsNeed
		{
			get { return (BoolField)Fields[aCustomIsNeed]; }
		}
		#endregion Atributes

		#region Навигационные свойства
		public BASE_EXAMINATION_WORK_FACTOR BaseExaminationWorkFactor
		{
			get { return (BASE_EXAMINATION_WORK_FACTOR)Fields[pBaseExaminationWorkFactor].Value; }
			set { Fields[pBaseExaminationWorkFactor].Value = value; }
		}
		
		public GROUP_VALUATION GroupValuation
		{
			get { return (GROUP_VALUATION)Fields[pGroupValuation].Value; }
			set { Fields[pGroupValuation].Value = value; }
		}
		
		public EXAMINATION_FACTORS ExaminationFactors
		{
			get { return (EXAMINATION_FACTORS)Fields[pExaminationFactors].Value; }
			set { Fields[pExaminationFactors].Value = value; }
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
		/// Without an apartment the static BaseObject factory is used, otherwise the apartment's
		/// GetInstance; isNew is passed through and the result cast.
		/// </summary>
		public static new CALC_LINK_WORK_FACTOR GetInstance(
			bool isNew = true
			, Apartment apartment = null)
		{
			if (apartment == null) return (CALC_LINK_WORK_FACTOR)BaseObject.GetInstance(_Entity, isNew);
			return (CALC_LINK_WORK_FACTOR)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same dispatch as above, loading by primary key.
		/// </summary>
		public static new CALC_LINK_WORK_FACTOR GetInstance(
			Object primaryKey
			, Apartment apartment = null)
		{
			if (apartment == null) return (CALC_LINK_WORK_FACTOR)BaseObject.GetInstance(_Entity, primaryKey);
			return (CALC_LINK_WORK_FACTOR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance

		#region Step

		/// <summary>
		/// StepString forms of the field names, usable as path steps and as indexes into validation
		/// errors.
		/// </summary>
		public static readonly StepString siaCalcLinkWorkFactorID =
			new StepString("CalcLinkWorkFactorID");
		public static readonly StepString siaCustomIsNeed = new StepString("CustomIsNeed");
		public static readonly StepString sipBaseExaminationWorkFactor =
			new StepString("BaseExaminationWorkFactor");
		public static readonly StepString sipGroupValuation = new StepString("GroupValuation");
		public static readonly StepString sipExaminationFactors = new StepString("ExaminationFactors");
		public static readonly StepString sipExaminationRequest = new StepString("ExaminationRequest");
		public static readonly StepString siaCalculateCurrentCost =
			new StepString("CalculateCurrentCost");
		public static readonly StepString siaCalculateContractCost =
			new StepString("CalculateContractCost");

		#endregion Step
		
		protected override void Initialize()
		{
			base.Initialize();
			
			// New links start with CustomIsNeed true, so both costs are computed as soon as the
			// two links are filled.
			CustomIsNeed.Value = true;
			
		}
		
		/// <summary>
		/// Routes on the field's description name; only the two cost names are computed here and
		/// everything else goes to the base.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			String name = of.Description.Name;

			switch (name)
			{
				case aCalculateContractCost:
					decimal cost = 0;
					// An unchecked link yields 0 without touching either linked object.
					if (CustomIsNeed.Value)
					{
						// The outer loop runs once per research speciality, so a research listed
						// twice is priced twice.
						foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY basePosts in BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
						{
							foreach (CALC_LINK_MEDICAL_SERVICE row in GroupValuation.CalcLinkMedicalServices)
							{
								// Service rows whose own CustomIsNeed is false are skipped even if
								// their service matches.
								if (row.CustomIsNeed.Value)
								{
									// A row matches when its MedicalService equals the
									// speciality's Research under BaseObject.Equals.
									if (BaseObject.Equals(row.MedicalService, basePosts.Research))
									{
										// Row cost is the row's head count times its ContractCost,
										// e.g. 2 + 1 + 0 + 1 = 4 workers at 250 adds 1000.
										int workers = row.MaleCount.Value + row.FemaleCount.Value + row.Female40Count.Value + row.Male40Count.Value;
										cost += row.ContractCost.Value * workers;
										// Stops at the first matching checked row, so a second row
										// for the same service in the group valuation is not added
										// again.
										break;
									}
								}
							}	
						}
					}
					of.Value = cost;
					break;
					
				// Same walk as the contract cost but multiplying by each matched row's
				// CurrentCost; the if has no braces and governs only the foreach that follows.
				case aCalculateCurrentCost:
					decimal calc = 0;
					if (CustomIsNeed.Value)
					foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY  basePosts in  BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
					{
						foreach (CALC_LINK_MEDICAL_SERVICE  row in GroupValuation.CalcLinkMedicalServices)
						{
							if (row.CustomIsNeed.Value)
							{
								if (BaseObject.Equals(row.MedicalService, basePosts.Research))
								{
									int workers = row.MaleCount.Value+ row.FemaleCount.Value+ row.Female40Count.Value+ row.Male40Count.Value;
									calc += row.CurrentCost.Value * workers;
									break;
								}
							}
						}	
					}
					of.Value = calc;
					break;

				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Drops any message the base recorded for the ExaminationRequest link before returning
			// the base errors.
			errors.RemoveErrorMessage(this, CALC_LINK_WORK_FACTOR.pExaminationRequest);

			return errors;
		}
	}
}
