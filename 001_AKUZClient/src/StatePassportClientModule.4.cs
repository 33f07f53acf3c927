/*
 * Builds query filters over ambulance cards and defines the module's list commands.
 * getInabilityFilter and getBenefitFilter return criteria that a list query can combine. The
 * benefit filter joins one or both of two child-exists checks: GetRegional looks at the patient's
 * PATIENT_BENEFITS, and GetFederal looks at the FR_RECORD rows under the patient's SNILS.
 * FillStateTreeLink loads a STATE's address and stored criteria, turns them into an exists or
 * not-exists filter on the card's patient, and opens the list with it. The benefit filters compare
 * dates against the step's current-date parameter, while the inability filter fixes the local date
 * as a constant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Client;
using VCLib.Common;
using PriteTra.Common.Holders;

namespace AKUZ.Client
{
	internal partial class StatePassportClientModule : ClientModuleBase, ICommandsProvider
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "StatePassportClientModule");

		#region getInabilityFilter
		/// <summary>
		/// Returns stateFilter AND-ed with a check that the card's patient has an INABILITY child
		/// meeting every sub-condition: the optional group, a begin date on or before today, an
		/// open or unexpired end, and the status criterion.
		/// </summary>
		private Criteria getInabilityFilter(ILexem stateFilter, Criterion group)
		{
			Criteria cond = new Criteria(ConditionType.And);
			cond.Add(stateFilter);
			
			Criteria subCond = new Criteria(ConditionType.And);
			if (group != null)
				subCond.Add(group);
			
			// Read once, so the begin and end bounds share the same midnight value; it is a
			// constant in the query rather than a parameter.
			DateTime curDate = LocalConfiguration.GetDateTime().Date;
			subCond.Add(new Criterion(INABILITY.siaBeginDate, new ConstOperand(curDate), CriterionOperator.LessOrEqual));
			
			// An inability with no end date counts as still current.
			Criteria subSubCond = new Criteria(ConditionType.Or);
			subSubCond.Add(new Criterion(INABILITY.siaEndDate, new ConstOperand(null)));
			subSubCond.Add(new Criterion(INABILITY.siaEndDate, new ConstOperand(curDate), CriterionOperator.GreaterOrEqual));
			subCond.Add(subSubCond);
			
			// The status operand is the InabilityStatus enum entry looked up with 3.
			subCond.Add(new Criterion(INABILITY.sipInabilityStatus, new BaseObjectOperand(((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["InabilityStatus", 3, null], null), true));
			
			cond.Add(new CriterionChildExists("AKUZ.INABILITY", new Path(new ILexem[]{AMBULANCE_CARD.sipPatient, PATIENT.sicInabilitys}), subCond));
			
			return cond;
		}
		#endregion
		
		#region getBenefitFilter
		/// <summary>
		/// Example: Bsk goes to GetRegional(Bsk), which requires the benefit view code 7. Any type
		/// not handled by a case throws ArgumentOutOfRangeException.
		/// </summary>
		private Criteria getBenefitFilter(BenefitType type, Lexem registrationCondition)
		{
			Criteria cond = new Criteria();
			
			if (registrationCondition != null)
				cond.Add(registrationCondition);
			
			switch (type)
			{
				case BenefitType.All:
					// For All, the regional side adds no view restriction and the federal side
					// requires NSU true.
					Criteria sub = new Criteria(ConditionType.Or);
					sub.Add(GetRegional(type));
					sub.Add(GetFederal(type));
					cond.Add(sub);
					break;
				case BenefitType.Contingent:
				case BenefitType.Zabolevanie:
				case BenefitType.TwelveNozology:
				case BenefitType.Bsk:
				case BenefitType.Palliative:
				case BenefitType.Regional:
					cond.Add(GetRegional(type));
					break;
				case BenefitType.Federal:
				case BenefitType.OtkazOtNSU:
				case BenefitType.OtkazOtNSUNextYear:
					cond.Add(GetFederal(type));
					break;
				default:
					throw new ArgumentOutOfRangeException("type");
			}
			
			return cond;
		}

		/// <summary>
		/// Builds an exists check on the patient's PATIENT_BENEFITS rows that are active, not
		/// deleted, and have begun and not ended by the step's current date.
		/// </summary>
		private Lexem GetRegional(BenefitType benefitViewCode)
		{
			CriterionChildExists exists = new CriterionChildExists();
			exists.EntityName = "AKUZ.PATIENT_BENEFITS";
			exists.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss);
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(PATIENT_BENEFITS.siaActive), new ConstOperand(true)));
			criteria.Add(new Criterion(new Path(PATIENT_BENEFITS.siaDeleted), new ConstOperand(false)));
			criteria.Add(new Criterion(new Path(PATIENT_BENEFITS.siaBeginDate), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.LessOrEqual));
			Criteria date = new Criteria(ConditionType.Or);
			date.Add(new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), new ConstOperand(null)));
			date.Add(new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual));
			criteria.Add(date);
			// Regional matches any of three BenefitViews entries, looked up with 2, 3 and 5,
			// through an OR group despite the variable name.
			if (benefitViewCode == BenefitType.Regional)
			{
				Criteria and = new Criteria(ConditionType.Or);
				and.Add(new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitViews), new BaseObjectOperand(((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["BenefitViews", 2, null], null)));
				and.Add(new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitViews), new BaseObjectOperand(((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["BenefitViews", 3, null], null)));
				and.Add(new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitViews), new BaseObjectOperand(((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["BenefitViews", 5, null], null)));
				criteria.Add(and);
			}
			else if (benefitViewCode != BenefitType.All)
			{
				criteria.Add(new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode), new ConstOperand((int)benefitViewCode)));
			}
			// With the regional register enabled, only benefits whose CreateType choice is 2
			// qualify.
			if (LocalConfiguration.UseRegionalRegister)
			{
				criteria.Add(new Criterion(new Path(PATIENT_BENEFITS.sichCreateType), new ChoiceOperand(2, "AKUZ.PATIENT_BENEFITS", "CreateType")));
			}
			exists.Condition = criteria;
			return exists;
		}
		
		/// <summary>
		/// Builds an exists check on the FR_RECORD rows of the patient's SNILS. Types not listed in
		/// the switch add no NSU condition.
		/// </summary>
		private static Lexem GetFederal(BenefitType type)
		{
			CriterionChildExists exists = new CriterionChildExists();
			exists.EntityName = "AKUZ.FR_RECORD";
			exists.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrRecords);
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(FR_RECORD.siaDeleted), new ConstOperand(false)));
			switch (type)
			{
				case BenefitType.All:
				case BenefitType.Federal:
					criteria.Add(new Criterion(new Path(FR_RECORD.siaNSU), new ConstOperand(true)));
					break;
				case BenefitType.OtkazOtNSU:
					criteria.Add(new Criterion(new Path(FR_RECORD.siaNSU), new ConstOperand(false)));
					break;
				case BenefitType.OtkazOtNSUNextYear:
					criteria.Add(new Criterion(new Path(FR_RECORD.siaNsus), new ConstOperand(false)));
					break;
			}
			criteria.Add(new Criterion(new Path(FR_RECORD.siaDateBegin), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.LessOrEqual));
			Criteria date = new Criteria(ConditionType.Or);
			date.Add(new Criterion(new Path(FR_RECORD.siaDateEnd), new ConstOperand(null)));
			date.Add(new Criterion(new Path(FR_RECORD.siaDateEnd), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual));
			criteria.Add(date);
			// An NSU period with no start, or one that has started by the current date, passes.
			date = new Criteria(ConditionType.Or);
			date.Add(new Criterion(new Path(FR_RECORD.siaDateNsuBegin), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.LessOrEqual));
			date.Add(new Criterion(new Path(FR_RECORD.siaDateNsuBegin), new ConstOperand(null)));
			criteria.Add(date);
			date = new Criteria(ConditionType.Or);
			date.Add(new Criterion(new Path(FR_RECORD.siaDateNsuEnd), new ConstOperand(null)));
			date.Add(new Criterion(new Path(FR_RECORD.siaDateNsuEnd), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual));
			criteria.Add(date);
			// NOT EXISTS another record of the same SNILS with a higher version. OwnerQueryLevel 1
			// points at the outer FR_RECORD row, so only the latest version of each SNILS can
			// match.
			CriterionChildExists exists2 = new CriterionChildExists();
			exists2.Not = true;
			exists2.EntityName = "AKUZ.FR_RECORD";
			exists2.Path = new Path(FR_RECORD.sipSnils, SNILS.sicFrRecords);
			exists2.Condition = new Criterion(new Path(FR_RECORD.siaVersion), new Path(FR_RECORD.siaVersion) { OwnerQueryLevel = 1 }, CriterionOperator.Greater);
			criteria.Add(exists2);
			exists.Condition = criteria;
			return exists;
		}
		#endregion

		#region DefineCommands
		/// <summary>
		/// Adjusts the command set per entity. Entities other than the two handled return
		/// unchanged.
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			switch (bo.DataName)
			{
				case AMBULANCE_CARD._Entity:
					{
						// The null check is needed because context may be absent; the attach
						// command appears only in contexts starting with NOT_IN_STATE_CRITERIA.
						if (context != null && context.StartsWith("NOT_IN_STATE_CRITERIA"))
						{
							collection.AddToMenu(ProcessCommand.CreateForObject("Прикрепить к \"своему\" участку", "NotInStateCriteriaProcess"));
						}
						break;
					}
				case EVVEVIK_DISP_PATIENT._Entity:
					{
						collection.RemoveByName("Новый");
						break;
					}
				default:
					return;
			}

		}
			#endregion

			#region FillStateTreeLink
		/// <summary>
		/// listParameters.CustomObject must hold a StateStruct, or the cast throws. Only the
		/// criteria attributes are fetched before the state's criteria are read.
		/// </summary>
		internal static void FillStateTreeLink(bool fitFlag, StandardListFormParameters listParameters)
		{
			StateStruct state = (StateStruct)listParameters.CustomObject;
			AKUZ.Entities.STATE stateBO = (AKUZ.Entities.STATE)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.STATE._Entity, state.StateID);
			stateBO.FetchAttributes = new PathsCollection();
			stateBO.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.siaCriteria));
			stateBO.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.siaAddressCriteria));
			stateBO.Fetch();
			
			List<ILexem> additionalLexemList = new List<ILexem>(2);

			// Address criteria are applied to the patient's real address and only when the state
			// has addresses.
			if (stateBO.StateAddresss.Count > 0)
				additionalLexemList.Add(stateBO.GetAddressCriteria(new Path(PATIENT.sipAddressReal)));
			// The stored criteria are held as XML and deserialized into a lexem.
			if (!stateBO.Criteria.IsEmpty)
				additionalLexemList.Add(XmlHRSerializer.ReadString(stateBO.Criteria.Value));

			if (additionalLexemList.Count > 0)
			{
				ILexem addLexem;
				// When both sources exist, they are combined into one Criteria so the filter uses
				// a single lexem.
				if (additionalLexemList.Count == 2)
				{
					Criteria critsResultLexem = new Criteria();
					critsResultLexem.Add(additionalLexemList[0]);
					critsResultLexem.Add(additionalLexemList[1]);
					addLexem = critsResultLexem;
				}
				else
				{
					addLexem = additionalLexemList[0];
				}
				additionalLexemList.Clear();

				// Not fitting: keep cards for which no patient equals the top-1 patient that
				// matches the state criteria and has the card's patient ID.
				if (!fitFlag)
				{
					Lexem setFilter = null;
					Criteria critsForDistrictNotContainsPatient = new Criteria(ConditionType.And);
					critsForDistrictNotContainsPatient.Add(((ICloneable)addLexem).Clone() as ILexem);
					// OwnerQueryLevel 2 reaches past the subquery and the exists level to the card
					// row.
					critsForDistrictNotContainsPatient.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 2 },
																		 new Path(PATIENT.siaPatientID)));
					QueryValue qSubQuery = new QueryValue();
					qSubQuery.EntityName = PATIENT._Entity;
					qSubQuery.Top = 1;
					qSubQuery.Condition = critsForDistrictNotContainsPatient;
					qSubQuery.Value = new Path(PATIENT.siaPatientID);
					
					Criterion subCrit = new Criterion(new Path(PATIENT.siaPatientID),
														 qSubQuery);
					
					// Not = true turns this into NOT EXISTS, which selects cards whose patient
					// fails the state criteria.
					setFilter = new CriterionExists(PATIENT._Entity, subCrit) { Not = true, Top = -1 };
					
					listParameters.PreferedFilterLexem = setFilter;
				}
				else
				{
					// Fitting: keep cards whose patient matches the state criteria. Here the card
					// is only one query level up.
					Lexem setFilter = null;
					Criteria critsForDistrictContainsPatient = new Criteria(ConditionType.And);
					critsForDistrictContainsPatient.Add(((ICloneable)addLexem).Clone() as ILexem);
					critsForDistrictContainsPatient.Add(new Criterion(new Path(PATIENT.siaPatientID),
					                                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
					setFilter = new CriterionExists(PATIENT._Entity, critsForDistrictContainsPatient) { Top = -1 };
					
					listParameters.PreferedFilterLexem = setFilter;
				}
				// The list opens only when at least one criteria source was found.
				OpenListProcess.Run(listParameters);
			}
			else
			{
				// With neither addresses nor stored criteria, the user is told and no list opens.
				MessageBox.Show("Не заданы критерии адресов для участка.", "Открытие списка",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion
		
		/// <summary>
		/// The numeric values are used as benefit view codes by GetRegional; declaration order does
		/// not follow the numbers.
		/// </summary>
		public enum BenefitType
		{
			All = 0, 
			Federal = 1, 
			Contingent = 2, 
			Zabolevanie = 3, 
			TwelveNozology = 6, 
			Palliative = 8, 
			Bsk = 7, 
			OtkazOtNSU = 11, 
			OtkazOtNSUNextYear = 12, 
			Regional = 13
		}
	}
}
