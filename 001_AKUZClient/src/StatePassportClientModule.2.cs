/*
 * Opens one filtered list form for a patient or dispensary view chosen by the mode in the process.
 * StatePassportList reads the area (state), LPU, branch, profile, optional criteria and context
 * from the Process parameters. It builds one ambulance-card area filter up front, then switches on
 * the StatePassportMode in pr.Object. Each case sets the caption, the context key, the listed
 * entity and a hidden filter tree made of Criteria, Criterion, exists subqueries and path
 * operands. Some cases call the class helpers getInabilityFilter, getBenefitFilter,
 * StateFilterForAmbulanceCards and FillStateTreeLink. The filled parameters then go to
 * OpenListProcess.Create, and the result is added to the same process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;
using AKUZ.Entities;
using StateStruct = AKUZ.Entities.StateStruct;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Entities;
using AKUZ.Common;
using VCLib.Expressions;
using PriteTra.Expression;
using Criterion = PriteTra.Expression.Criterion;
using PriteTra.Expression.Execution;
using PriteTra.Common;
using PriteTra.Common.UI;
using System.Linq;
using DatePart = PriteTra.Expression.DatePart;
using DatePartEnum = VCLib.SDProcessing.DatePartEnum;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	#region Client

	internal partial class StatePassportClientModule : ClientModuleBase, PriteTra.ICommandsProvider
	{
		#region List Paspports

		/// <summary>
		/// Builds StandardListFormParameters for the mode in pr.Object and opens a list process
		/// from them. No value is returned; the effect is the child process added at the end. The
		/// same method serves AMBULANCE_CARD lists, EVVEVIK_DISP_PATIENT referral lists,
		/// CLINIC_EXAMINATION_ITEM status lists, DISPANSERISATION_INIT lists, vaccination lists and
		/// milk requests. The mode alone decides which of the parameters read at the top play any
		/// part.
		/// </summary>
		internal void StatePassportList (Process pr)
		{
    		// Starts with default parameters. If pr.Object holds a mode that no case handles, the
    		// switch changes nothing and this default object still reaches OpenListProcess.Create.
    		// The StateCriteriaFit case with fitFlag set replaces this object with a fresh one.
    		StandardListFormParameters parameters = new StandardListFormParameters();
			// Read as a nullable struct, so a missing state gives null. Most cases then skip their
			// area conditions (UCH, PODR, StateID, StateNumber), and the list covers every area.
			StateStruct? state = (StateStruct?)pr.GetParameterValue("state");
			// lpuMain and branch may be null. The scheduled-vaccination case tests lpuMain for
			// null before using it. Both values are also passed to StateFilterForAmbulanceCards.
			LPU_MAIN lpuMain = (LPU_MAIN)pr.GetParameterValue("lpuMain");
			BRANCH branch = (BRANCH)pr.GetParameterValue("branch");
			// Unboxes to int. If the parameter holds null, this unboxing throws
			// NullReferenceException, so the caller must always supply stateProfile, even for
			// modes that never read it. The scheduled-vaccination case uses it when no state is
			// given.
			int stateProfile = (int) pr.GetParameterValue("stateProfile");
			// The 'as' cast yields null when the parameter is absent or is not a Criteria. Only
			// the Deceased case reads filter, and it adds it only when non-null.
			Criteria filter = pr.GetParameterValue("criteria") as Criteria;
			string context = pr.GetParameterValue("context") as string;
			// Built once before the switch for every mode, from card-LPU and patient paths rooted
			// at AMBULANCE_CARD. The false argument is the plain form; StateCriteriaFit with
			// fitFlag set calls the same helper with true. Cases for EVVEVIK, examination and
			// vaccination entities build their own conditions instead.
			Lexem stateFilter = StateFilterForAmbulanceCards(new Path(AMBULANCE_CARD.sipCardLpu), new Path(REGISTRATION.sipPatient), new Path(AMBULANCE_CARD.sipPatient), state, false, lpuMain, branch, stateProfile);

			// Stays 0 when no dispensary years are configured. A value of 0 makes the referral
			// cases below fall back to equality with the current calendar year instead of a Less
			// test.
			int year_offset = 0;
			if (LocalConfiguration.DispanserisationYears != null && LocalConfiguration.DispanserisationYears.Count > 0)
			{
				// Takes the last entry of the configured list, not the largest. For a list of
				// 2022, 2023, 2024, year_offset is 2024. The later cases then keep rows whose YEAR
				// is below 2024.
				year_offset = LocalConfiguration.DispanserisationYears[LocalConfiguration.DispanserisationYears.Count - 1];
			}

			// pr.Object must hold a boxed StatePassportMode; any other object makes this cast
			// throw InvalidCastException before any parameters are set.
			switch ((StatePassportMode)pr.Object)
			{
				// Plain patient list: AMBULANCE_CARD rows limited only by the shared area filter.
				case StatePassportMode.Passports:
					parameters.Caption = "Список пациентов";
					// The context key is the caption plus a dash. Changing a caption string
					// therefore also changes this key.
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = stateFilter;
					parameters.MultiSelect = true;
					// A new GUID string per call, so each opened list gets a FormID distinct from
					// any other list opened by this method.
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// All disabled patients in the area. The null second argument asks
				// getInabilityFilter for no extra invalidity condition, unlike InvalidByCause
				// below.
				case StatePassportMode.Invalids:
					parameters.Caption = "Все инвалиды";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getInabilityFilter(stateFilter, null);
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				case StatePassportMode.InvalidByCause:
					// The cause comes from the "enums" parameter and is cast directly. A missing
					// or differently typed value fails here before the caption is read.
					ENUMS cause = (ENUMS)pr.GetParameterValue("enums");
					// The caption is the cause's own name, so the derived context key differs per
					// cause.
					parameters.Caption = cause.Name.Value;
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					// Adds an INABILITY.sipInvalidity equals cause condition on top of a clone of
					// the area filter.
					parameters.HiddenFilterLexem = getInabilityFilter(stateFilter.Clone(), new Criterion(INABILITY.sipInvalidity, new PriteTra.Expression.BaseObjectOperand(cause)));
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// The Lgot cases share one pattern: the area filter is cloned and passed to
				// getBenefitFilter with a different BenefitType. Only the caption and the enum
				// value change between them.
				case StatePassportMode.LgotAll:
					parameters.Caption = "Все льготники";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.All, stateFilter.Clone());
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				case StatePassportMode.LgotReg:
					parameters.Caption = "Региональные льготники";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.Regional, stateFilter.Clone());
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				case StatePassportMode.LgotFed:
					parameters.Caption = "Федеральники";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.Federal, stateFilter.Clone());
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
                // Same benefit pattern for the OtkazOtNSU type; the next case uses
                // OtkazOtNSUNextYear.
                case StatePassportMode.LgotOtkaz:
                    parameters.Caption = "Отказавшиеся от НСУ";
                    parameters.Context = parameters.Caption + "-";
                    parameters.Entity = AMBULANCE_CARD._Entity;
                    parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.OtkazOtNSU, stateFilter.Clone());
                    parameters.MultiSelect = true;
                    parameters.FormID = Guid.NewGuid().ToString();
                    break;
                case StatePassportMode.LgotOtkazNextYear:
                    parameters.Caption = "Отказавшиеся от НСУ на следующий год";
                    parameters.Context = parameters.Caption + "-";
                    parameters.Entity = AMBULANCE_CARD._Entity;
                    parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.OtkazOtNSUNextYear, stateFilter.Clone());
                    parameters.MultiSelect = true;
                    parameters.FormID = Guid.NewGuid().ToString();
                    break;
                case StatePassportMode.LgotForContingent:
					parameters.Caption = "Региональные по контингенту";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.Contingent, stateFilter.Clone());
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				case StatePassportMode.LgotForDiagnosis:
					parameters.Caption = "Региональные по заболеванию";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.Zabolevanie, stateFilter.Clone());
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				case StatePassportMode.LgotForExpNozology:
					parameters.Caption = "По высокозатратным нозологиям";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.TwelveNozology, stateFilter.Clone());
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				case StatePassportMode.LgotForPalliat:
					parameters.Caption = "Паллиативная помощь";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.Palliative, stateFilter.Clone());
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				case StatePassportMode.LgotForBsk:
					parameters.Caption = "Сердечно-сосудистые заболевания";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					parameters.HiddenFilterLexem = getBenefitFilter(BenefitType.Bsk, stateFilter.Clone());
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// BSK register list. It ignores the area filter. It keeps cards whose patient has
				// at least one BSK_REGISTER_RECORDS row with LpuMainTo equal to the configured
				// LpuMain, so lpuMain and state play no part here.
				case StatePassportMode.RegBsk:
					parameters.Caption = "Регистр БСК";
					// Uses a fixed context key rather than the caption-plus-dash form.
					parameters.Context = "BskContext";
					parameters.Entity = AMBULANCE_CARD._Entity;
					// The child-exists runs over the patient's BSK record collection reached from
					// the card, with the record condition in Condition.
					parameters.HiddenFilterLexem = new PriteTra.Expression.CriterionChildExists
					{
						Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss),
						EntityName = BSK_REGISTER_RECORDS._Entity,
						Condition = new Criterion(new Path(BSK_REGISTER_RECORDS.sipLpuMainTo), new BaseObjectOperand(LocalConfiguration.LpuMain))
					};
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// Scheduled vaccinations whose card patient has a qualifying current registration.
				// The structure is an EXISTS over REGISTRATION. Inside it, the registration ID
				// must equal a one-row subquery that selects one registration for the same
				// patient.
				case StatePassportMode.ScheduledVaccination:
					parameters.Caption = "Запланированные вакцинации";
					parameters.Context = "States";
					parameters.Entity = SCHEDULED_VACCINATION._Entity;
					parameters.StyleType = "COLOR_TYPE";
					parameters.FormID = Guid.NewGuid().ToString();

					// The outer AND group. It holds the registration EXISTS and, when configured,
					// a card-LPU condition.
					Criteria scheduledVaccinationCriteria = new Criteria();
					CriterionExists vacdoExists = new CriterionExists { EntityName = REGISTRATION._Entity };

					Criteria vacdoCondition = new Criteria();
					// Links the REGISTRATION row to the outer SCHEDULED_VACCINATION row.
					// OwnerQueryLevel = 1 resolves the card-patient path one query level up, in
					// the listed entity.
					vacdoCondition.Add(new PriteTra.Expression.Criterion(new Path(REGISTRATION.sipPatient), new Path(new ILexem[] { SCHEDULED_VACCINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }) { OwnerQueryLevel = 1 }));

					// The LPU restriction on the registration is added only when lpuMain is
					// provided; with null, registrations at any LPU qualify.
					if (lpuMain != null)
					{
						vacdoCondition.Add(new PriteTra.Expression.Criterion(new Path(REGISTRATION.sipLpuMain), new BaseObjectOperand(lpuMain)));
					}
					// Requires choice value 1 of REGISTRATION.Status on the matched registration.
					vacdoCondition.Add(new PriteTra.Expression.Criterion(new Path(REGISTRATION.sichStatus), new ChoiceOperand(1, REGISTRATION._Entity, "Status")));

					if (state != null)
					{
						// When an area is given, the registration must point at that area's
						// StateID.
						vacdoCondition.Add(new PriteTra.Expression.Criterion(new Path(REGISTRATION.sipState), new ConstOperand(((StateStruct)state).StateID)));
					}

					// A scalar subquery: Top = 1 returns a single registration ID. Which row is
					// picked depends on the RegistrationDate ordering set next.
					QueryValue registrationIdQueryValue = new QueryValue();
					registrationIdQueryValue.Top = 1;
					registrationIdQueryValue.EntityName = REGISTRATION._Entity;
					registrationIdQueryValue.Value = new Path(REGISTRATION.siaRegistrationID);
					// The true argument sets the ordering direction for RegistrationDate. With Top
					// = 1, it decides which of several valid registrations the subquery returns.
					registrationIdQueryValue.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);

					Criteria registrationIdQueryValueCondition = new Criteria();
					// Here OwnerQueryLevel = 1 refers to the REGISTRATION row of the enclosing
					// EXISTS, not the vaccination. The subquery therefore looks only at
					// registrations of that same patient.
					registrationIdQueryValueCondition.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }));
					// Registrations dated after today are excluded.
					// LocalConfiguration.GetDateTime().Date drops the time part, so a registration
					// dated today still qualifies.
					registrationIdQueryValueCondition.Add(new Criterion(new Path(REGISTRATION.siaRegistrationDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));

					// An OR group: the registration either has no cancellation record, or the
					// cancellation's status is not choice value 2 (the comparison is negated by
					// the true flag).
					Criteria cancellationStatusCondition = new Criteria(ConditionType.Or);
					cancellationStatusCondition.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel), new BaseObjectOperand(REGISTRATION_CANCEL._Entity, null, null)));
					cancellationStatusCondition.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.sichStatus), new ChoiceOperand(2, REGISTRATION_CANCEL._Entity, "Status"), true));

					registrationIdQueryValueCondition.Add(cancellationStatusCondition);

					// The selected registration must also have choice value 2 in AttachmentStatus.
					registrationIdQueryValueCondition.Add(new PriteTra.Expression.Criterion(new Path(REGISTRATION.sichAttachmentStatus), new ChoiceOperand(2, REGISTRATION._Entity, "AttachmentStatus")));

					// The profile comes from the area when one is given. Otherwise it comes from
					// the stateProfile parameter, which is why that parameter must hold an int
					// even without an area.
					if (state != null)
					{
						registrationIdQueryValueCondition.Add(new PriteTra.Expression.Criterion(new Path(REGISTRATION.sichProfile), new ConstOperand(state.Value.StateProfile)));
					}
					else
					{
						registrationIdQueryValueCondition.Add(new PriteTra.Expression.Criterion(new Path(REGISTRATION.sichProfile), new ConstOperand(stateProfile)));
					}

					registrationIdQueryValue.Condition = registrationIdQueryValueCondition;

					// The EXISTS matches only if the registration found by the outer conditions is
					// the same row the subquery picked. This prevents an older or secondary
					// registration from qualifying the patient.
					vacdoCondition.Add(new PriteTra.Expression.Criterion(new Path(REGISTRATION.siaRegistrationID), registrationIdQueryValue));

					vacdoExists.Condition = vacdoCondition;

					scheduledVaccinationCriteria.Add(vacdoExists);

					// Unless the common vaccinations mode is on, vaccinations are also limited to
					// cards whose LPU is lpuMain. With lpuMain null this check is skipped as well.
					if (!LocalConfiguration.CommonVaccinationsMode && lpuMain != null)
					{
						scheduledVaccinationCriteria.Add(new Criterion(new Path(new ILexem[] { SCHEDULED_VACCINATION.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }), new BaseObjectOperand(lpuMain)));
					}

					parameters.HiddenFilterLexem = scheduledVaccinationCriteria;
					// This list does not keep saved list state and allows only a single selection,
					// unlike the AMBULANCE_CARD lists above.
					parameters.SaveListState = false;
					parameters.MultiSelect = false;
					break;
				// Two views of patients against the area's criteria, chosen by the boolean
				// "fitFlag" parameter. Both pass the area itself on through CustomObject.
				case StatePassportMode.StateCriteriaFit:
					// Unboxed without a null check, so the caller must supply fitFlag for this
					// mode.
					bool fitFlag = (bool)pr.GetParameterValue("fitFlag");
					if (!fitFlag)
					{
						parameters.Caption = "Не соотв. критерию участка";
						// Context keys with a colon prefix. This one ends in "-"; the fitFlag
						// branch uses "NOT-", so the two views never share a key.
						parameters.Context = "NOT_IN_STATE_CRITERIA:-";
						parameters.Entity = AMBULANCE_CARD._Entity;
						parameters.HiddenFilterLexem = stateFilter.Clone();
						parameters.MultiSelect = true;
						parameters.FormID = Guid.NewGuid().ToString();
						// The list form receives the raw nullable area as CustomObject. It is null
						// when no state was passed.
						parameters.CustomObject = state;
					}
					else
					{
						// Replaces the parameters object created at the top. Nothing set earlier
						// carries over.
						parameters = new StandardListFormParameters();
						parameters.Caption = "Соотв. критерию, но на другом участке";
						parameters.Context = "NOT_IN_STATE_CRITERIA:NOT-";
						parameters.Entity = AMBULANCE_CARD._Entity;
						// Same helper and paths as the shared filter, but with true as the fifth
						// argument. This builds the variant for cards that fit the criteria but
						// are held on another area.
						parameters.HiddenFilterLexem = StateFilterForAmbulanceCards(new Path(AMBULANCE_CARD.sipCardLpu), new Path(REGISTRATION.sipPatient), new Path(AMBULANCE_CARD.sipPatient), state, true, lpuMain, branch, stateProfile);
						parameters.MultiSelect = true;
						parameters.FormID = Guid.NewGuid().ToString();
						parameters.CustomObject = state;
					}
					// Called after either branch, with the final parameters object and the flag,
					// so the tree link reflects the branch taken.
					FillStateTreeLink(fitFlag, parameters);
					break;
				case StatePassportMode.MilkRequest:
					parameters.Caption = "Список заявок на молочную кухню";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = MILK_REQUEST._Entity;
					// The same area filter helper, with card paths that start at
					// MILK_REQUEST.sipAmbulanceCard. Requests are matched through their card's LPU
					// and patient.
					parameters.HiddenFilterLexem = StateFilterForAmbulanceCards(new Path(MILK_REQUEST.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new Path(REGISTRATION.sipPatient), new Path(MILK_REQUEST.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), state, false, lpuMain, branch, stateProfile);
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// DispOut, DispOuted and DispReserve all filter EVVEVIK_DISP_PATIENT for the current
				// calendar year from DateTime.Now, not from the configured years. They split on
				// MonthDISP and on whether a package insurer is set.
				case StatePassportMode.DispOut:
					parameters.Caption = "Подлежащие диспансеризации";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					// MonthDISP is compared with 0 with the flag set (negated): rows with a
					// referral month. DispReserve below uses the plain form to take rows with
					// month 0.
					Criteria DispCriteria_1 = new Criteria();
					DispCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					// The card's LPU is compared with the configured LpuMain's ID value rather
					// than an object operand. This needs LocalConfiguration.LpuMain to be set in
					// every EVVEVIK case.
					DispCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    DispCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));
                    // The insurer test uses false (plain equality with null): rows whose package
                    // has no insurance company. DispOuted uses true for the opposite set.
                    DispCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), false));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						// UCH is compared with the area number's string form and PODR with the
						// division code, the area match used throughout the EVVEVIK cases.
						DispCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					// A NOT EXISTS over CLINIC_EXAMINATION_ITEM. It drops referral rows whose
					// patient already has an examination visit in the row's own year.
					CriterionExists DispSubQuery_1 = new CriterionExists { Not = true };
					DispSubQuery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispCriteria_2 = new Criteria();
					// Compares the examination patient's ID with siaPatientIDDispDirect on the
					// outer EVVEVIK_DISP_PATIENT row, one level up.
					DispCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					// The visit year is cut from DateVisited and compared with the outer row's
					// YEAR. For a 2024 row, a visit dated any day in 2024 excludes it, and a 2023
					// visit does not.
					DispCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispSubQuery_1.Condition = DispCriteria_2;
					DispCriteria_1.Add(DispSubQuery_1);

                    parameters.HiddenFilterLexem = DispCriteria_1;
					break;
				// Same as DispOut except that the insurer condition is negated, so only rows whose
				// package names an insurance company remain.
				case StatePassportMode.DispOuted:
					parameters.Caption = "Сформированные направления";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispOutedCriteria_1 = new Criteria();
					DispOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));
					DispOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispOutedSubQuery_1 = new CriterionExists { Not = true };
					DispOutedSubQuery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispOutedCriteria_2 = new Criteria();
					DispOutedCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispOutedCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispOutedSubQuery_1.Condition = DispOutedCriteria_2;
					DispOutedCriteria_1.Add(DispOutedSubQuery_1);

                    parameters.HiddenFilterLexem = DispOutedCriteria_1;
					break;
				// Lists examinations, not referral rows. An examination qualifies if a matching
				// EVVEVIK_DISP_PATIENT exists for its patient at this LPU. With an area, the
				// patient's registration must also sit on that area.
				case StatePassportMode.DispOutedPaclumStatus:
					parameters.Caption = "Состояние профилактического осмотра";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = CLINIC_EXAMINATION_ITEM._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispOutedPaclumStatusCriteria = new Criteria();

					if (state != null)
					{
						// A child-exists over the examined patient's registrations, added only
						// when an area is given. It compares the registration's state number with
						// the area number, unconverted.
						CriterionChildExists DispOutedPaclumStatusSubquery_0 = new CriterionChildExists();
						DispOutedPaclumStatusSubquery_0.Path = new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicRegistrations);
						DispOutedPaclumStatusSubquery_0.EntityName = REGISTRATION._Entity;
						Criteria DispOutedPaclumStatusCriteria_2 = new Criteria();
						DispOutedPaclumStatusCriteria_2.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(((StateStruct)state).StateNumber)));
						// The division test reads from the examination's patient's current
						// registration, not from the registration row being iterated.
						DispOutedPaclumStatusCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode), new ConstOperand(((StateStruct)state).DivisionCode)));

						DispOutedPaclumStatusSubquery_0.Condition = DispOutedPaclumStatusCriteria_2;

						DispOutedPaclumStatusCriteria.Add(DispOutedPaclumStatusSubquery_0);
					}

                    // Conditions of the positive EXISTS over EVVEVIK_DISP_PATIENT. It has no year
                    // or type test, so a referral from any year qualifies.
                    Criteria DispOutedPaclumStatusSubquery_1_Criteria_2 = new Criteria();

                    // There must be an EVVEVIK_DISP_PATIENT for this examination's patient.
                    DispOutedPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect), new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
                    // The left side is the outer examination's branch LPU (OwnerQueryLevel = 1),
                    // so examinations done at other LPUs drop out even when a referral exists.
                    DispOutedPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }, new BaseObjectOperand(LocalConfiguration.LpuMain)));

					if (state != null)
					{
						DispOutedPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(((StateStruct)state).DivisionCode)));
						DispOutedPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(((StateStruct)state).StateNumber.ToString())));
					}

					// Unlike the NOT EXISTS in the referral cases, this EXISTS is not negated. It
					// requires a referral rather than excluding one.
					CriterionExists DispOutedPaclumStatusSubquery_1 = new CriterionExists { EntityName = EVVEVIK_DISP_PATIENT._Entity };
					DispOutedPaclumStatusSubquery_1.Condition = DispOutedPaclumStatusSubquery_1_Criteria_2;

					DispOutedPaclumStatusCriteria.Add(DispOutedPaclumStatusSubquery_1);

					parameters.HiddenFilterLexem = DispOutedPaclumStatusCriteria;
					break;
				// Reserve rows: MonthDISP equal to 0 (false flag). There is no insurer condition,
				// so packages with and without an insurer are both kept.
				case StatePassportMode.DispReserve:
					parameters.Caption = "Резерв";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispReserveCriteria = new Criteria();
					// The plain (non-negated) comparison selects rows without a referral month,
					// the opposite of DispOut and DispOuted.
					DispReserveCriteria.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), false));
					DispReserveCriteria.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispReserveCriteria.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));
					
					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispReserveCriteria.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispReserveCriteria.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispReserveSubQuery_1 = new CriterionExists { Not = true };
					DispReserveSubQuery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispReserveCriteria_2 = new Criteria();
					DispReserveCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispReserveCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispReserveSubQuery_1.Condition = DispReserveCriteria_2;
					DispReserveCriteria.Add(DispReserveSubQuery_1);

					parameters.HiddenFilterLexem = DispReserveCriteria;
					break;
				// Prophylactic examination rows still to be sent. The year rule depends on
				// year_offset, the insurer must be null, and the type code is read through the
				// package's program group.
				case StatePassportMode.PaclumFormed:
					parameters.Caption = "Подлежащие профилактическому осмотру";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria PaclumFormedCriteria_1 = new Criteria();
					PaclumFormedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					PaclumFormedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    // With configured years present, every YEAR before the last configured year is
                    // kept. Without them, only the current calendar year is kept.
                    if (year_offset != 0)
                    {
                        // Example: years configured as 2023 and 2024 give year_offset 2024, so
                        // rows from 2023, 2022 and earlier match and 2024 rows do not.
                        PaclumFormedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(year_offset), CriterionOperator.Less));
                    }
                    else
                    {
                        PaclumFormedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));
                    }
					// No flag argument here. The packages' insurer must be null, the same set
					// DispOut selects with an explicit false.
					PaclumFormedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null)));

                    if (state != null)
                    {
                        StateStruct st = (StateStruct)state;
                        PaclumFormedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
                        PaclumFormedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
                    }

                    CriterionExists PaclumFormedSubquery_1 = new CriterionExists { Not = true };
                    PaclumFormedSubquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

                    Criteria PaclumFormedCriteria_2 = new Criteria();
                    PaclumFormedCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
                    PaclumFormedCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					PaclumFormedSubquery_1.Condition = PaclumFormedCriteria_2;
                    PaclumFormedCriteria_1.Add(PaclumFormedSubquery_1);

                    // The type code is reached through package, program, program group and V016
                    // type. Rows without a package fail this test.
                    PaclumFormedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.sipV016DispType, V016_DISP_TYPE.siaIDDT), new ConstOperand("ОПВ")));

                    parameters.HiddenFilterLexem = PaclumFormedCriteria_1;
					break;
				// Like PaclumFormed, but with MonthDISP 0, a non-null insurer and the type code
				// read directly from EVVEVIK_DISP_PATIENT.sipV016DispType instead of through the
				// package.
				case StatePassportMode.PaclumFormedReserve:
					parameters.Caption = "Резерв сформированного направления профилактических осмотров";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria PaclumFormedReserveCriteria_1 = new Criteria();
					// The false flag keeps rows with no referral month.
					PaclumFormedReserveCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), false));
					PaclumFormedReserveCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					PaclumFormedReserveCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));
					if (year_offset != 0)
					{
						PaclumFormedReserveCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(year_offset), CriterionOperator.Less));
					}
					else
					{
						PaclumFormedReserveCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));
					}

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						PaclumFormedReserveCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						PaclumFormedReserveCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists PaclumFormedReserveSubQuery_1 = new CriterionExists { Not = true };
					PaclumFormedReserveSubQuery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria PaclumFormedReserveCriteria_2 = new Criteria();
					PaclumFormedReserveCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					PaclumFormedReserveCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					PaclumFormedReserveSubQuery_1.Condition = PaclumFormedReserveCriteria_2;
					PaclumFormedReserveCriteria_1.Add(PaclumFormedReserveSubQuery_1);
					// Reads the type from the row's own V016 link. The PaclumFormed case goes
					// through the package chain, so a row could match one and not the other.
					PaclumFormedReserveCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipV016DispType, V016_DISP_TYPE.siaIDDT), new ConstOperand("ОПВ")));

					parameters.HiddenFilterLexem = PaclumFormedReserveCriteria_1;
					break;
				// Sent prophylactic referrals: non-zero MonthDISP and a package with an insurer.
				// Year and area rules are the same as PaclumFormed.
				case StatePassportMode.PaclumFormedOuted:
					parameters.Caption = "Сформированные направления профилактических осмотров";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria PaclumFormedOutedCriteria_1 = new Criteria();
					PaclumFormedOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					PaclumFormedOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					PaclumFormedOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));
                    if (year_offset != 0)
                    {
                        PaclumFormedOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(year_offset), CriterionOperator.Less));
                    }
                    else
                    {
                        PaclumFormedOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));
                    }

                    if (state != null)
                    {
                        StateStruct st = (StateStruct)state;
                        PaclumFormedOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
                        PaclumFormedOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
                    }

					CriterionExists PaclumFormedOutedSubQuery_1 = new CriterionExists { Not = true };
					PaclumFormedOutedSubQuery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria PaclumFormedOutedCriteria_2 = new Criteria();
					PaclumFormedOutedCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					PaclumFormedOutedCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					PaclumFormedOutedSubQuery_1.Condition = PaclumFormedOutedCriteria_2;
					PaclumFormedOutedCriteria_1.Add(PaclumFormedOutedSubQuery_1);
                    PaclumFormedOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipV016DispType, V016_DISP_TYPE.siaIDDT), new ConstOperand("ОПВ")));

                    parameters.HiddenFilterLexem = PaclumFormedOutedCriteria_1;
					break;
				// Examination list for the prophylactic type. It mirrors DispOutedPaclumStatus,
				// and also checks the type and MonthDISP on the referral the examination itself
				// links to.
				case StatePassportMode.DispFormedPaclumStatus:
					parameters.Caption = "Состояние проф.осмотра";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = CLINIC_EXAMINATION_ITEM._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedPaclumStatusCriteria = new Criteria();

					if (state != null)
					{
						CriterionChildExists DispFormedPaclumStatusSubquery_0 = new CriterionChildExists();
						DispFormedPaclumStatusSubquery_0.Path = new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicRegistrations);
						DispFormedPaclumStatusSubquery_0.EntityName = REGISTRATION._Entity;
						Criteria DispFormedPaclumStatusCriteria_2 = new Criteria();
						DispFormedPaclumStatusCriteria_2.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(((StateStruct)state).StateNumber)));
						DispFormedPaclumStatusCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode), new ConstOperand(((StateStruct)state).DivisionCode)));

						DispFormedPaclumStatusSubquery_0.Condition = DispFormedPaclumStatusCriteria_2;

						DispFormedPaclumStatusCriteria.Add(DispFormedPaclumStatusSubquery_0);
					}

					Criteria DispFormedPaclumStatusSubquery_1_Criteria_2 = new Criteria();

					DispFormedPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect), new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
					DispFormedPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }, new BaseObjectOperand(LocalConfiguration.LpuMain)));

					if (state != null)
					{
						// Only the area number is checked in this EXISTS. Division code is not
						// matched here, unlike the DispOutedPaclumStatus case.
						DispFormedPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(((StateStruct)state).StateNumber.ToString())));
					}
					
					CriterionExists DispFormedPaclumStatusSubquery_1 = new CriterionExists { EntityName = EVVEVIK_DISP_PATIENT._Entity };
					DispFormedPaclumStatusSubquery_1.Condition = DispFormedPaclumStatusSubquery_1_Criteria_2;
                    
                    DispFormedPaclumStatusCriteria.Add(DispFormedPaclumStatusSubquery_1);
					// Type "ОПВ" and a non-zero MonthDISP are checked on the EVVEVIK_DISP_PATIENT that
					// the examination points to.
					DispFormedPaclumStatusCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.sipV016DispType, V016_DISP_TYPE.siaIDDT), new ConstOperand("ОПВ")));
					DispFormedPaclumStatusCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));

					if (year_offset != 0)
					{
						// This path starts at EVVEVIK_DISP_PATIENT while the listed entity is
						// CLINIC_EXAMINATION_ITEM. It is added only when a configured year exists.
						DispFormedPaclumStatusCriteria.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(year_offset), CriterionOperator.Less));
					}
				
					parameters.HiddenFilterLexem = DispFormedPaclumStatusCriteria;
					break;
				// Deceased patients: the optional caller criteria, the shared area filter and a
				// death check ANDed together in one Criteria group.
				case StatePassportMode.Deceased:
					{
						parameters.Caption = "Умершие";
						// A caller-supplied context string replaces the caption-based key. An
						// empty string counts as missing.
						if (!string.IsNullOrEmpty(context))
						{ 
							parameters.Context = context; 
						}
						else
						{
							parameters.Context = parameters.Caption + "-";
						}
					
						parameters.Entity = AMBULANCE_CARD._Entity;

						Criteria deceasedCriteria = new Criteria();

						if (filter != null)
						{
							// Caller criteria are added first and combined with AND; a null filter
							// simply adds nothing.
							deceasedCriteria.Add(filter);
						}
						// The shared filter is added without Clone here, unlike most cases that
						// extend it.
						deceasedCriteria.Add(stateFilter);
						
						// Searches every ambulance card of the same patient, not just the listed
						// card. A death recorded on any of the patient's cards marks each of their
						// cards as deceased.
						CriterionChildExists deceasedSubQuery_1 = new CriterionChildExists();
						deceasedSubQuery_1.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards);
						deceasedSubQuery_1.EntityName = AMBULANCE_CARD._Entity;

						// OR group: a card counts if either its death info link or its medical
						// death certificate link is non-null (both comparisons negated).
						Criteria deceasedCriteria_2 = new Criteria(ConditionType.Or);
						deceasedCriteria_2.Add(new Criterion(new Path(AMBULANCE_CARD.silDeathInfo), new BaseObjectOperand(DEATH_INFO._Entity, null, null), true));
						deceasedCriteria_2.Add(new Criterion(new Path(AMBULANCE_CARD.silDeathCertificate), new BaseObjectOperand(MEDICAL_DEATH_CERTIFICATE._Entity, null, null), true));

						deceasedSubQuery_1.Condition = deceasedCriteria_2;

						deceasedCriteria.Add(deceasedSubQuery_1);
						parameters.HiddenFilterLexem = deceasedCriteria;
						parameters.MultiSelect = true;
						parameters.FormID = Guid.NewGuid().ToString();
						break;
					}
				// Patients aged 18 or over on today's date within the area.
				case StatePassportMode.Age18:
					parameters.Caption = "Старше 18 лет";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					
					Criteria age18Criteria = new Criteria();
					age18Criteria.Add(stateFilter);
					// Adds 18 years to the birthday and requires that result to be on or before
					// today. A patient whose 18th birthday is today passes because the operator is
					// LessOrEqual; one whose birthday is tomorrow does not.
					age18Criteria.Add(new Criterion(new DateAdd(DatePartEnum.Year, new ConstOperand(18), new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)),new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
					
					parameters.HiddenFilterLexem = age18Criteria;
					parameters.MultiSelect = true;
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// Patients with at least one open dispensary-observation record: a
				// DISPANSERISATION_INIT on the card with no end record.
				case StatePassportMode.Doutchet0:
					parameters.Caption = "Состоящие на Д-учете";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					
					Criteria Doutchet0Criteria_1 = new Criteria(ConditionType.And);
					CriterionChildExists Doutchet0Subquery_1 = new CriterionChildExists();
					Doutchet0Subquery_1.Path = new Path(AMBULANCE_CARD.sicDispanserisationInits);
					Doutchet0Subquery_1.EntityName = DISPANSERISATION_INIT._Entity;
					
					// A null DispanserisationEnd means the observation is still open.
					Doutchet0Subquery_1.Condition = new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new BaseObjectOperand(DISPANSERISATION_END._Entity, null, null));

					Doutchet0Criteria_1.Add(stateFilter.Clone());
					Doutchet0Criteria_1.Add(Doutchet0Subquery_1);
					
					parameters.HiddenFilterLexem = Doutchet0Criteria_1;
					parameters.MultiSelect = true;
					// This later assignment replaces the caption-based context set above, so the
					// list opens with the shared key "D_uchet". The three cases after this one do
					// the same.
					parameters.Context = "D_uchet";
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// Cards with a DISPANSERISATION_INIT whose posting-date year equals the current
				// year from LocalConfiguration.GetDateTime().
				case StatePassportMode.DoutchetInYear:
					parameters.Caption = "Поставленные на ДУ в текущем году";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					
					Criteria DoutchetInYearCriteria_1 = new Criteria(ConditionType.And);

					DoutchetInYearCriteria_1.Add(stateFilter.Clone());
					CriterionChildExists DoutchetInYearSubquery_1 = new CriterionChildExists();
					DoutchetInYearSubquery_1.Path = new Path(AMBULANCE_CARD.sicDispanserisationInits);
					DoutchetInYearSubquery_1.EntityName = DISPANSERISATION_INIT._Entity;
					Criteria DoutchetInYearCriteria_2 = new Criteria();
					// Only the year part is compared. An init posted on any day of the configured
					// current year matches, whatever the month.
					DoutchetInYearCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(AMBULANCE_CARD_RECORD.siaPostingDate)), new ConstOperand(LocalConfiguration.GetDateTime().Year)));

					DoutchetInYearSubquery_1.Condition = DoutchetInYearCriteria_2;

					DoutchetInYearCriteria_1.Add(DoutchetInYearSubquery_1);

					parameters.HiddenFilterLexem = DoutchetInYearCriteria_1;
					parameters.MultiSelect = true;
					parameters.Context = "D_uchet";
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// Cards with an observation closed in the current year: the init has an end
				// record, and that end's posting date falls in this year.
				case StatePassportMode.SnyatNaDu:
					parameters.Caption = "Снятые с ДУ в текущем году";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					
					Criteria SnyatNaDuCriteria_1 = new Criteria(ConditionType.And);

					SnyatNaDuCriteria_1.Add(stateFilter.Clone());
					CriterionChildExists SnyatNaDuSubQuery_1 = new CriterionChildExists();
					SnyatNaDuSubQuery_1.Path = new Path(AMBULANCE_CARD.sicDispanserisationInits);
					SnyatNaDuSubQuery_1.EntityName = DISPANSERISATION_INIT._Entity;
					
					Criteria SnyatNaDuCriteria_2 = new Criteria();
					// The first condition requires the end link to be non-null. The second reads
					// the posting date through that same end link.
					SnyatNaDuCriteria_2.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new BaseObjectOperand(DISPANSERISATION_END._Entity, null, null), true));
					SnyatNaDuCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate)), new ConstOperand(LocalConfiguration.GetDateTime().Year)));
					SnyatNaDuSubQuery_1.Condition = SnyatNaDuCriteria_2;
					
					SnyatNaDuCriteria_1.Add(SnyatNaDuSubQuery_1);
					
					parameters.HiddenFilterLexem = SnyatNaDuCriteria_1;
					parameters.MultiSelect = true;
					parameters.Context = "D_uchet";
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// Cards with an open observation that has a missed appointment: a presence row
				// whose appointment date is before the current date and whose presence date is
				// empty.
				case StatePassportMode.NotComeToDisp:
					parameters.Caption = "Пациенты не явившиеся на Д-осмотр";
					parameters.Context = parameters.Caption + "-";
					parameters.Entity = AMBULANCE_CARD._Entity;
					
					Criteria NotComeToDispCriteria_1 = new Criteria(ConditionType.And);

					NotComeToDispCriteria_1.Add(stateFilter.Clone());
					CriterionChildExists NotComeToDispSubQuery_1 = new CriterionChildExists();
					NotComeToDispSubQuery_1.Path = new Path(AMBULANCE_CARD.sicDispanserisationInits);
					NotComeToDispSubQuery_1.EntityName = DISPANSERISATION_INIT._Entity;
					
					Criteria NotComeToDispCriteria_2 = new Criteria();

					CriterionChildExists NotComeToDispSubQuery_2 = new CriterionChildExists();
					NotComeToDispSubQuery_2.Path = new Path(DISPANSERISATION_INIT.sicDispanserisationPresences);
					NotComeToDispSubQuery_2.EntityName = DISPANSERISATION_PRESENCE._Entity;
					Criteria NotComeToDispCriteria_4 = new Criteria();
					// The cutoff is the "CURRENT_DATE" parameter holder, not a constant built
					// here. Its value is supplied when the query runs.
					NotComeToDispCriteria_4.Add(new Criterion(new Path(DISPANSERISATION_PRESENCE.siaAppointmentDate), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.Less));
					NotComeToDispCriteria_4.Add(new Criterion(new Path(DISPANSERISATION_PRESENCE.siaPresenceDate), new ConstOperand(null)));

					NotComeToDispSubQuery_2.Condition = NotComeToDispCriteria_4;

					NotComeToDispCriteria_2.Add(NotComeToDispSubQuery_2);
					// Both conditions apply to the same init: it must have the missed-appointment
					// presence and also no end record.
					NotComeToDispCriteria_2.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new BaseObjectOperand(DISPANSERISATION_END._Entity, null, null)));

					NotComeToDispSubQuery_1.Condition = NotComeToDispCriteria_2;

					NotComeToDispCriteria_1.Add(NotComeToDispSubQuery_1);
					
					parameters.HiddenFilterLexem = NotComeToDispCriteria_1;
					parameters.MultiSelect = true;
					parameters.Context = "D_uchet";
					parameters.FormID = Guid.NewGuid().ToString();
					break;
				// Two modes share this branch. It lists open DISPANSERISATION_INIT records at the
				// configured LPU, optionally on one area, with the current post's speciality as
				// the preferred filter.
				case StatePassportMode.PaclumPostedPatientsList:
				case StatePassportMode.PaclumPostedPatientsListOld:
					parameters.Caption = "Список на осмотр по ДУ";
					parameters.MultiSelect = true;
					parameters.Context = "D_uchet";
					parameters.SaveListState = false;
					// No FormID is assigned in this branch, so the value from the default
					// parameters object stays.
					parameters.Entity = DISPANSERISATION_INIT._Entity;					
									
					Criteria pPFPLcrit = new Criteria();
					pPFPLcrit.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new BaseObjectOperand(DISPANSERISATION_END._Entity, null, null)));
					// Paths here start at AMBULANCE_CARD_RECORD while the entity is
					// DISPANSERISATION_INIT. The card's LPU must equal the configured LpuMain
					// object.
					pPFPLcrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
					
					if (state != null)
					{
						// The area is matched by StateID through the patient's current
						// registration on the card.
						pPFPLcrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState), new ConstOperand(((StateStruct)state).StateID)));
					}

					parameters.HiddenFilterLexem = pPFPLcrit;
					// PreferedFilterLexem is set apart from the hidden filter. The current post is
					// cast to RESOURCE, so a non-RESOURCE post makes this line throw
					// InvalidCastException.
					parameters.PreferedFilterLexem = new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality), new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Speciality));
					break;
				// First-stage adult dispensary referrals still to be sent. The structure matches
				// PaclumFormed, with type code "ДВ4" and an extra DATEEND test.
				case StatePassportMode.DispFormedDvfiNew:
					parameters.Caption = "Подлежащие первому этапу диспансеризации определенных групп взрослого населения";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiNewCriteria_1 = new Criteria();
					DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    if (year_offset != 0)
                    {
                        DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(year_offset), CriterionOperator.Less));
                    }
                    else
                    {
                        DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));
                    }
					DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null)));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispFormedDvfiNewSubquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiNewSubquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiNewCriteria_2 = new Criteria();
					DispFormedDvfiNewCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiNewCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiNewSubquery_1.Condition = DispFormedDvfiNewCriteria_2;
					DispFormedDvfiNewCriteria_1.Add(DispFormedDvfiNewSubquery_1);

					// The type code is read through the package and program group, as in
					// PaclumFormed.
					DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.sipV016DispType, V016_DISP_TYPE.siaIDDT), new ConstOperand("ДВ4")));
					// Also requires the row's own V016 type to have no end date. The Outed and
					// Reserve cases below skip this test.
					DispFormedDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipV016DispType, V016_DISP_TYPE.siaDATEEND), new ConstOperand(null)));
					
					parameters.HiddenFilterLexem = DispFormedDvfiNewCriteria_1;
					break;
				// Sent first-stage referrals: non-zero MonthDISP and an insurer set. The type is
				// read directly from the row's V016 link.
				case StatePassportMode.DispFormedDvfiNewOuted:
					parameters.Caption = "Cформированные направления на первый этап диспансеризации определенных групп взрослого населения";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiNewOutedCriteria_1 = new Criteria();
					DispFormedDvfiNewOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiNewOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispFormedDvfiNewOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));
                    if (year_offset != 0)
                    {
                        DispFormedDvfiNewOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(year_offset), CriterionOperator.Less));
                    }
                    else
                    {
                        DispFormedDvfiNewOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));
                    }

                    if (state != null)
                    {
                        StateStruct st = (StateStruct)state;
                        DispFormedDvfiNewOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
                        DispFormedDvfiNewOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
                    }
                    
                    CriterionExists DispFormedDvfiNewOutedSubquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiNewOutedSubquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiNewOutedCriteria_2 = new Criteria();
					DispFormedDvfiNewOutedCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiNewOutedCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiNewOutedSubquery_1.Condition = DispFormedDvfiNewOutedCriteria_2;
					DispFormedDvfiNewOutedCriteria_1.Add(DispFormedDvfiNewOutedSubquery_1);
					// No DATEEND condition, so types with an end date still appear here.
					DispFormedDvfiNewOutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipV016DispType, V016_DISP_TYPE.siaIDDT), new ConstOperand("ДВ4")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiNewOutedCriteria_1;
					break;
				// Reserve counterpart: MonthDISP 0 with an insurer set, for type "ДВ4".
				case StatePassportMode.DispReserveDvfiNew:
					parameters.Caption = "Резерв сформированного направления на первый этап диспансеризации определенных групп взрослого населения";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispReserveDvfiNewCriteria_1 = new Criteria();
					DispReserveDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), false));
					DispReserveDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispReserveDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));
                    if (year_offset != 0)
                    {
                        DispReserveDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(year_offset), CriterionOperator.Less));
                    }
                    else
                    {
                        DispReserveDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(DateTime.Now.Year)));
                    }
					
					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispReserveDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispReserveDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispReserveDvfiNewSubQuery_1 = new CriterionExists { Not = true };
					DispReserveDvfiNewSubQuery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispReserveDvfiNewCriteria_2 = new Criteria();
					DispReserveDvfiNewCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispReserveDvfiNewCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispReserveDvfiNewSubQuery_1.Condition = DispReserveDvfiNewCriteria_2;
					DispReserveDvfiNewCriteria_1.Add(DispReserveDvfiNewSubQuery_1);
					DispReserveDvfiNewCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipV016DispType, V016_DISP_TYPE.siaIDDT), new ConstOperand("ДВ4")));

					parameters.HiddenFilterLexem = DispReserveDvfiNewCriteria_1;
					break;
				// Examination list for type "ДВ4". Same structure as DispOutedPaclumStatus, with
				// the type and a non-zero MonthDISP checked on the referral that the examination
				// links to.
				case StatePassportMode.DispFormedDvfiNewPaclumStatus:
					parameters.Caption = "Состояние проф.осмотра для первого этапа диспансеризации определенных групп взрослого населения";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = CLINIC_EXAMINATION_ITEM._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiNewPaclumStatusCriteria = new Criteria();

					if (state != null)
					{
						CriterionChildExists DispFormedDvfiNewPaclumStatusSubquery_0 = new CriterionChildExists();
						DispFormedDvfiNewPaclumStatusSubquery_0.Path = new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicRegistrations);
						DispFormedDvfiNewPaclumStatusSubquery_0.EntityName = REGISTRATION._Entity;
						Criteria DispFormedDvfiNewPaclumStatusCriteria_2 = new Criteria();
						DispFormedDvfiNewPaclumStatusCriteria_2.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(((StateStruct)state).StateNumber)));
						DispFormedDvfiNewPaclumStatusCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode), new ConstOperand(((StateStruct)state).DivisionCode)));

						DispFormedDvfiNewPaclumStatusSubquery_0.Condition = DispFormedDvfiNewPaclumStatusCriteria_2;

						DispFormedDvfiNewPaclumStatusCriteria.Add(DispFormedDvfiNewPaclumStatusSubquery_0);
					}

                    Criteria DispFormedDvfiNewPaclumStatusSubquery_1_Criteria_2 = new Criteria();
                    DispFormedDvfiNewPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect), new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
					DispFormedDvfiNewPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }, new BaseObjectOperand(LocalConfiguration.LpuMain)));

                    if (state != null)
                    {
                        DispFormedDvfiNewPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(((StateStruct)state).DivisionCode)));
                        DispFormedDvfiNewPaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(((StateStruct)state).StateNumber.ToString())));
                    }

					CriterionExists DispFormedDvfiNewPaclumStatusSubquery_1 = new CriterionExists { EntityName = EVVEVIK_DISP_PATIENT._Entity };
					DispFormedDvfiNewPaclumStatusSubquery_1.Condition = DispFormedDvfiNewPaclumStatusSubquery_1_Criteria_2;

					DispFormedDvfiNewPaclumStatusCriteria.Add(DispFormedDvfiNewPaclumStatusSubquery_1);
					
					DispFormedDvfiNewPaclumStatusCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.sipV016DispType, V016_DISP_TYPE.siaIDDT), new ConstOperand("ДВ4")));
					DispFormedDvfiNewPaclumStatusCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));


					// Added only when configured years exist. Its path starts at
					// EVVEVIK_DISP_PATIENT on the examination list, as in the prophylactic status
					// case.
					if (year_offset != 0)
					{
						DispFormedDvfiNewPaclumStatusCriteria.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(year_offset), CriterionOperator.Less));
					}
					
					parameters.HiddenFilterLexem = DispFormedDvfiNewPaclumStatusCriteria;
					break;
				// The age-group cases keep unsent referral rows whose YEAR is in the configured
				// year list. They match the program group by its exact name text.
				case StatePassportMode.DispFormedDvfiNewAgeGroup1:
					parameters.Caption = "1 этап диспан. опред.групп населения - с 18 до 39";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiNewAgeGroup1Criteria_1 = new Criteria();
					DispFormedDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    // The whole configured list becomes one IN operand. ToArray is called without
                    // the null check made at the top, so these cases need DispanserisationYears to
                    // be set.
                    DispFormedDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())) , CriterionOperator.In));
					DispFormedDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null)));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispFormedDvfiNewAgeGroup1Subquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiNewAgeGroup1Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiNewAgeGroup1Criteria_2 = new Criteria();
					DispFormedDvfiNewAgeGroup1Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiNewAgeGroup1Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiNewAgeGroup1Subquery_1.Condition = DispFormedDvfiNewAgeGroup1Criteria_2;
					DispFormedDvfiNewAgeGroup1Criteria_1.Add(DispFormedDvfiNewAgeGroup1Subquery_1);
					// The group is matched by name, and the string equals the caption. If a
					// group's stored name differs by even one character, the list is empty.
					DispFormedDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("1 этап диспан. опред.групп населения - с 18 до 39")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiNewAgeGroup1Criteria_1;
					break;
				case StatePassportMode.DispFormedDvfiNewAgeGroup2:
					parameters.Caption = "1 этап диспан. опред.групп населения - с 40";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiNewAgeGroup2Criteria_1 = new Criteria();
					DispFormedDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    DispFormedDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null)));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}
					
					CriterionExists DispFormedDvfiNewAgeGroup2Subquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiNewAgeGroup2Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiNewAgeGroup2Criteria_2 = new Criteria();
					DispFormedDvfiNewAgeGroup2Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiNewAgeGroup2Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiNewAgeGroup2Subquery_1.Condition = DispFormedDvfiNewAgeGroup2Criteria_2;
					DispFormedDvfiNewAgeGroup2Criteria_1.Add(DispFormedDvfiNewAgeGroup2Subquery_1);

					DispFormedDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("1 этап диспан. опред.групп населения - с 40")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiNewAgeGroup2Criteria_1;
					break;
				case StatePassportMode.DispFormedDvfiNewAgeGroup3:
					parameters.Caption = "Профилактические осмотры до 40 лет";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiNewAgeGroup3Criteria_1 = new Criteria();
					DispFormedDvfiNewAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiNewAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    DispFormedDvfiNewAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedDvfiNewAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null)));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedDvfiNewAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiNewAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispFormedDvfiNewAgeGroup3Subquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiNewAgeGroup3Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiNewAgeGroup3Criteria_2 = new Criteria();
					DispFormedDvfiNewAgeGroup3Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiNewAgeGroup3Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiNewAgeGroup3Subquery_1.Condition = DispFormedDvfiNewAgeGroup3Criteria_2;
					DispFormedDvfiNewAgeGroup3Criteria_1.Add(DispFormedDvfiNewAgeGroup3Subquery_1);

					DispFormedDvfiNewAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("Профилактические осмотры до 40 лет")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiNewAgeGroup3Criteria_1;
					break;
				case StatePassportMode.DispFormedDvfiNewAgeGroup4:
					parameters.Caption = "Профилактические осмотры с 40 лет";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiNewAgeGroup4Criteria_1 = new Criteria();
					DispFormedDvfiNewAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiNewAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    DispFormedDvfiNewAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedDvfiNewAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null)));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedDvfiNewAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiNewAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispFormedDvfiNewAgeGroup4Subquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiNewAgeGroup4Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiNewAgeGroup4Criteria_2 = new Criteria();
					DispFormedDvfiNewAgeGroup4Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiNewAgeGroup4Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiNewAgeGroup4Subquery_1.Condition = DispFormedDvfiNewAgeGroup4Criteria_2;
					DispFormedDvfiNewAgeGroup4Criteria_1.Add(DispFormedDvfiNewAgeGroup4Subquery_1);

					DispFormedDvfiNewAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("Профилактические осмотры с 40 лет")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiNewAgeGroup4Criteria_1;
					break;
				// The Formed age-group cases match the New ones except that the insurer test is
				// negated: only packages with an insurance company.
				case StatePassportMode.DispFormedDvfiFormedAgeGroup1:
					parameters.Caption = "1 этап диспан. опред.групп населения - с 18 до 39";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiFormedAgeGroup1Criteria_1 = new Criteria();
					DispFormedDvfiFormedAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiFormedAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispFormedDvfiFormedAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedDvfiFormedAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));

					if (state != null) {
						StateStruct st = (StateStruct)state;
						DispFormedDvfiFormedAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiFormedAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispFormedDvfiFormedAgeGroup1Subquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiFormedAgeGroup1Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiFormedAgeGroup1Criteria_2 = new Criteria();
					DispFormedDvfiFormedAgeGroup1Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiFormedAgeGroup1Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiFormedAgeGroup1Subquery_1.Condition = DispFormedDvfiFormedAgeGroup1Criteria_2;
					DispFormedDvfiFormedAgeGroup1Criteria_1.Add(DispFormedDvfiFormedAgeGroup1Subquery_1);
					DispFormedDvfiFormedAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("1 этап диспан. опред.групп населения - с 18 до 39")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiFormedAgeGroup1Criteria_1;
					break;
				case StatePassportMode.DispFormedDvfiFormedAgeGroup2:
					parameters.Caption = "1 этап диспан. опред.групп населения - с 40";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiFormedAgeGroup2Criteria_1 = new Criteria();
					DispFormedDvfiFormedAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiFormedAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispFormedDvfiFormedAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedDvfiFormedAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedDvfiFormedAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiFormedAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispFormedDvfiFormedAgeGroup2Subquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiFormedAgeGroup2Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiFormedAgeGroup2Criteria_2 = new Criteria();
					DispFormedDvfiFormedAgeGroup2Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiFormedAgeGroup2Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiFormedAgeGroup2Subquery_1.Condition = DispFormedDvfiFormedAgeGroup2Criteria_2;
					DispFormedDvfiFormedAgeGroup2Criteria_1.Add(DispFormedDvfiFormedAgeGroup2Subquery_1);

					DispFormedDvfiFormedAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("1 этап диспан. опред.групп населения - с 40")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiFormedAgeGroup2Criteria_1;
					break;
				case StatePassportMode.DispFormedDvfiFormedAgeGroup3:
					parameters.Caption = "Профилактические осмотры до 40 лет";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiFormedAgeGroup3Criteria_1 = new Criteria();
					DispFormedDvfiFormedAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiFormedAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispFormedDvfiFormedAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedDvfiFormedAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedDvfiFormedAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiFormedAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispFormedDvfiFormedAgeGroup3Subquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiFormedAgeGroup3Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiFormedAgeGroup3Criteria_2 = new Criteria();
					DispFormedDvfiFormedAgeGroup3Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiFormedAgeGroup3Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiFormedAgeGroup3Subquery_1.Condition = DispFormedDvfiFormedAgeGroup3Criteria_2;
					DispFormedDvfiFormedAgeGroup3Criteria_1.Add(DispFormedDvfiFormedAgeGroup3Subquery_1);

					DispFormedDvfiFormedAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("Профилактические осмотры до 40 лет")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiFormedAgeGroup3Criteria_1;
					break;
				case StatePassportMode.DispFormedDvfiFormedAgeGroup4:
					parameters.Caption = "Профилактические осмотры с 40 лет";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedDvfiFormedAgeGroup4Criteria_1 = new Criteria();
					DispFormedDvfiFormedAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedDvfiFormedAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispFormedDvfiFormedAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedDvfiFormedAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedDvfiFormedAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispFormedDvfiFormedAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}
					
					CriterionExists DispFormedDvfiFormedAgeGroup4Subquery_1 = new CriterionExists { Not = true };
					DispFormedDvfiFormedAgeGroup4Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedDvfiFormedAgeGroup4Criteria_2 = new Criteria();
					DispFormedDvfiFormedAgeGroup4Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedDvfiFormedAgeGroup4Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedDvfiFormedAgeGroup4Subquery_1.Condition = DispFormedDvfiFormedAgeGroup4Criteria_2;
					DispFormedDvfiFormedAgeGroup4Criteria_1.Add(DispFormedDvfiFormedAgeGroup4Subquery_1);

					DispFormedDvfiFormedAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("Профилактические осмотры с 40 лет")));
					
					parameters.HiddenFilterLexem = DispFormedDvfiFormedAgeGroup4Criteria_1;
					break;
				// The DispDvfiNew and DispPaclum age-group cases use MonthDISP equal to 0 with an
				// insurer set. These are the reserve rows for each group name.
				case StatePassportMode.DispDvfiNewAgeGroup1:
					parameters.Caption = "1 этап диспан. опред.групп населения - с 18 до 39";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispDvfiNewAgeGroup1Criteria_1 = new Criteria();
					DispDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), false));
					DispDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    DispDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispDvfiNewAgeGroup1Subquery_1 = new CriterionExists { Not = true };
					DispDvfiNewAgeGroup1Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispDvfiNewAgeGroup1Criteria_2 = new Criteria();
					DispDvfiNewAgeGroup1Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispDvfiNewAgeGroup1Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispDvfiNewAgeGroup1Subquery_1.Condition = DispDvfiNewAgeGroup1Criteria_2;
					DispDvfiNewAgeGroup1Criteria_1.Add(DispDvfiNewAgeGroup1Subquery_1);
					DispDvfiNewAgeGroup1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("1 этап диспан. опред.групп населения - с 18 до 39")));
					
					parameters.HiddenFilterLexem = DispDvfiNewAgeGroup1Criteria_1;
					break;
				case StatePassportMode.DispDvfiNewAgeGroup2:
					parameters.Caption = "1 этап диспан. опред.групп населения - с 40";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispDvfiNewAgeGroup2Criteria_1 = new Criteria();
					DispDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), false));
					DispDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    DispDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}
					
					CriterionExists DispDvfiNewAgeGroup2Subquery_1 = new CriterionExists { Not = true };
					DispDvfiNewAgeGroup2Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispDvfiNewAgeGroup2Criteria_2 = new Criteria();
					DispDvfiNewAgeGroup2Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispDvfiNewAgeGroup2Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispDvfiNewAgeGroup2Subquery_1.Condition = DispDvfiNewAgeGroup2Criteria_2;
					DispDvfiNewAgeGroup2Criteria_1.Add(DispDvfiNewAgeGroup2Subquery_1);

					DispDvfiNewAgeGroup2Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("1 этап диспан. опред.групп населения - с 40")));
					
					parameters.HiddenFilterLexem = DispDvfiNewAgeGroup2Criteria_1;
					break;
				// Reserve rows for the prophylactic-under-40 group. It differs from
				// DispDvfiNewAgeGroup1 only in caption and group name.
				case StatePassportMode.DispPaclumAgeGroup3:
					parameters.Caption = "Профилактические осмотры до 40 лет";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispPaclumAgeGroup3Criteria_1 = new Criteria();
					DispPaclumAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), false));
					DispPaclumAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    DispPaclumAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispPaclumAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispPaclumAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispPaclumAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispPaclumAgeGroup3Subquery_1 = new CriterionExists { Not = true };
					DispPaclumAgeGroup3Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispPaclumAgeGroup3Criteria_2 = new Criteria();
					DispPaclumAgeGroup3Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispPaclumAgeGroup3Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispPaclumAgeGroup3Subquery_1.Condition = DispPaclumAgeGroup3Criteria_2;
					DispPaclumAgeGroup3Criteria_1.Add(DispPaclumAgeGroup3Subquery_1);

					DispPaclumAgeGroup3Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("Профилактические осмотры до 40 лет")));
					
					parameters.HiddenFilterLexem = DispPaclumAgeGroup3Criteria_1;
					break;
				// Reserve rows for the prophylactic-from-40 group. Same pattern with the last
				// group name.
				case StatePassportMode.DispPaclumAgeGroup4:
					parameters.Caption = "Профилактические осмотры с 40 лет";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispPaclumAgeGroup4Criteria_1 = new Criteria();
					DispPaclumAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), false));
					DispPaclumAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                    DispPaclumAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispPaclumAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));
					if (state != null) {
						StateStruct st = (StateStruct)state;
						DispPaclumAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
						DispPaclumAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(st.DivisionCode)));
					}

					CriterionExists DispPaclumAgeGroup4Subquery_1 = new CriterionExists { Not = true };
					DispPaclumAgeGroup4Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispPaclumAgeGroup4Criteria_2 = new Criteria();
					DispPaclumAgeGroup4Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispPaclumAgeGroup4Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispPaclumAgeGroup4Subquery_1.Condition = DispPaclumAgeGroup4Criteria_2;
					DispPaclumAgeGroup4Criteria_1.Add(DispPaclumAgeGroup4Subquery_1);

					DispPaclumAgeGroup4Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("Профилактические осмотры с 40 лет")));
					
					parameters.HiddenFilterLexem = DispPaclumAgeGroup4Criteria_1;
					break;
				// Examination list for one age group. An examination qualifies through the area
				// registration check and a referral at this LPU, as in the status cases.
				case StatePassportMode.DispVf1AgeGroup1Patients:
					parameters.Caption = "1 этап диспан. опред.групп населения - с 18 до 39";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = CLINIC_EXAMINATION_ITEM._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispVf1AgeGroup1PatientsCriteria_1 = new Criteria();
					
					if (state != null)
					{
						CriterionChildExists DispVf1AgeGroup1PatientsSubquery_0 = new CriterionChildExists();
						DispVf1AgeGroup1PatientsSubquery_0.Path = new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicRegistrations);
						DispVf1AgeGroup1PatientsSubquery_0.EntityName = REGISTRATION._Entity;
						Criteria DispVf1AgeGroup1PatientsCriteria_2 = new Criteria();
						DispVf1AgeGroup1PatientsCriteria_2.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(((StateStruct)state).StateNumber)));
						DispVf1AgeGroup1PatientsCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode), new ConstOperand(((StateStruct)state).DivisionCode)));

						DispVf1AgeGroup1PatientsSubquery_0.Condition = DispVf1AgeGroup1PatientsCriteria_2;

						DispVf1AgeGroup1PatientsCriteria_1.Add(DispVf1AgeGroup1PatientsSubquery_0);
					}

                    Criteria DispVf1AgeGroup1PatientsSubquery_1_Criteria_2 = new Criteria();
                    DispVf1AgeGroup1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect), new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
					DispVf1AgeGroup1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }, new BaseObjectOperand(LocalConfiguration.LpuMain)));

					if (state != null)
					{
						DispVf1AgeGroup1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(((StateStruct)state).DivisionCode)));
						DispVf1AgeGroup1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(((StateStruct)state).StateNumber.ToString())));
					}
					
					CriterionExists DispVf1AgeGroup1PatientsSubquery_1 = new CriterionExists { EntityName = EVVEVIK_DISP_PATIENT._Entity };
					DispVf1AgeGroup1PatientsSubquery_1.Condition = DispVf1AgeGroup1PatientsSubquery_1_Criteria_2;

					DispVf1AgeGroup1PatientsCriteria_1.Add(DispVf1AgeGroup1PatientsSubquery_1);

					// The program group name and the configured year are checked on the
					// EVVEVIK_DISP_PATIENT linked to the examination.
					DispVf1AgeGroup1PatientsCriteria_1.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("1 этап диспан. опред.групп населения - с 18 до 39")));
					// Group name and year are read through the examination's own referral link.
					// Examinations with no linked referral fail both tests.
					DispVf1AgeGroup1PatientsCriteria_1.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					
					parameters.HiddenFilterLexem = DispVf1AgeGroup1PatientsCriteria_1;
					break;
				// Same as the previous case for the group named in the caption.
				case StatePassportMode.DispVf1AgeGroup2Patients:
					parameters.Caption = "1 этап диспан. опред.групп населения - с 40";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = CLINIC_EXAMINATION_ITEM._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispVf1AgeGroup2PatientsCriteria_1 = new Criteria();
					
					if (state != null)
					{
						CriterionChildExists DispVf1AgeGroup2PatientsSubquery_0 = new CriterionChildExists();
						DispVf1AgeGroup2PatientsSubquery_0.Path = new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicRegistrations);
						DispVf1AgeGroup2PatientsSubquery_0.EntityName = REGISTRATION._Entity;
						Criteria DispVf1AgeGroup2PatientsCriteria_2 = new Criteria();
						DispVf1AgeGroup2PatientsCriteria_2.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(((StateStruct)state).StateNumber)));
						DispVf1AgeGroup2PatientsCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode), new ConstOperand(((StateStruct)state).DivisionCode)));

						DispVf1AgeGroup2PatientsSubquery_0.Condition = DispVf1AgeGroup2PatientsCriteria_2;

						DispVf1AgeGroup2PatientsCriteria_1.Add(DispVf1AgeGroup2PatientsSubquery_0);
					}

                    Criteria DispVf1AgeGroup2PatientsSubquery_1_Criteria_2 = new Criteria();
                    DispVf1AgeGroup2PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect), new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
					DispVf1AgeGroup2PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }, new BaseObjectOperand(LocalConfiguration.LpuMain)));

					if (state != null)
					{
						DispVf1AgeGroup2PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(((StateStruct)state).DivisionCode)));
						DispVf1AgeGroup2PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(((StateStruct)state).StateNumber.ToString())));
					}
					
					CriterionExists DispVf1AgeGroup2PatientsSubquery_1 = new CriterionExists { EntityName = EVVEVIK_DISP_PATIENT._Entity };
					DispVf1AgeGroup2PatientsSubquery_1.Condition = DispVf1AgeGroup2PatientsSubquery_1_Criteria_2;

					DispVf1AgeGroup2PatientsCriteria_1.Add(DispVf1AgeGroup2PatientsSubquery_1);

					DispVf1AgeGroup2PatientsCriteria_1.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("1 этап диспан. опред.групп населения - с 40")));
					DispVf1AgeGroup2PatientsCriteria_1.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));

					parameters.HiddenFilterLexem = DispVf1AgeGroup2PatientsCriteria_1;
					break;
				// Same examination pattern for the prophylactic-under-40 group. The EXISTS object
				// is created before its conditions are built, but the resulting tree is the same
				// shape.
				case StatePassportMode.DispPaclumAgeGroup3Vf1Patients:
					parameters.Caption = "Профилактические осмотры до 40 лет";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = CLINIC_EXAMINATION_ITEM._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispPaclumAgeGroup3Vf1PatientsCriteria_1 = new Criteria();
					
					if (state != null)
					{
						CriterionChildExists DispPaclumAgeGroup3Vf1PatientsSubquery_0 = new CriterionChildExists();
						DispPaclumAgeGroup3Vf1PatientsSubquery_0.Path = new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicRegistrations);
						DispPaclumAgeGroup3Vf1PatientsSubquery_0.EntityName = REGISTRATION._Entity;
						Criteria DispPaclumAgeGroup3Vf1PatientsCriteria_2 = new Criteria();
						DispPaclumAgeGroup3Vf1PatientsCriteria_2.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(((StateStruct)state).StateNumber)));
						DispPaclumAgeGroup3Vf1PatientsCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode), new ConstOperand(((StateStruct)state).DivisionCode)));

						DispPaclumAgeGroup3Vf1PatientsSubquery_0.Condition = DispPaclumAgeGroup3Vf1PatientsCriteria_2;

						DispPaclumAgeGroup3Vf1PatientsCriteria_1.Add(DispPaclumAgeGroup3Vf1PatientsSubquery_0);
					}

					CriterionExists DispPaclumAgeGroup3Vf1PatientsSubquery_1 = new CriterionExists { EntityName = EVVEVIK_DISP_PATIENT._Entity };

					Criteria DispPaclumAgeGroup3Vf1PatientsSubquery_1_Criteria_2 = new Criteria();
					DispPaclumAgeGroup3Vf1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect), new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
					DispPaclumAgeGroup3Vf1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }, new BaseObjectOperand(LocalConfiguration.LpuMain)));

					if (state != null)
					{
						DispPaclumAgeGroup3Vf1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(((StateStruct)state).DivisionCode)));
						DispPaclumAgeGroup3Vf1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(((StateStruct)state).StateNumber.ToString())));
					}
					
					DispPaclumAgeGroup3Vf1PatientsSubquery_1.Condition = DispPaclumAgeGroup3Vf1PatientsSubquery_1_Criteria_2;

					DispPaclumAgeGroup3Vf1PatientsCriteria_1.Add(DispPaclumAgeGroup3Vf1PatientsSubquery_1);

					DispPaclumAgeGroup3Vf1PatientsCriteria_1.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("Профилактические осмотры до 40 лет")));
					DispPaclumAgeGroup3Vf1PatientsCriteria_1.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					
					parameters.HiddenFilterLexem = DispPaclumAgeGroup3Vf1PatientsCriteria_1;
					break;
				// Same examination pattern for the prophylactic-from-40 group.
				case StatePassportMode.DispPaclumAgeGroup4Vf1Patients:
					parameters.Caption = "Профилактические осмотры с 40 лет";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = CLINIC_EXAMINATION_ITEM._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispPaclumAgeGroup4Vf1PatientsCriteria_1 = new Criteria();
					
					if (state != null)
					{
						CriterionChildExists DispPaclumAgeGroup4Vf1PatientsSubquery_0 = new CriterionChildExists();
						DispPaclumAgeGroup4Vf1PatientsSubquery_0.Path = new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicRegistrations);
						DispPaclumAgeGroup4Vf1PatientsSubquery_0.EntityName = REGISTRATION._Entity;
						Criteria DispPaclumAgeGroup4Vf1PatientsCriteria_2 = new Criteria();
						DispPaclumAgeGroup4Vf1PatientsCriteria_2.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(((StateStruct)state).StateNumber)));
						DispPaclumAgeGroup4Vf1PatientsCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode), new ConstOperand(((StateStruct)state).DivisionCode)));

						DispPaclumAgeGroup4Vf1PatientsSubquery_0.Condition = DispPaclumAgeGroup4Vf1PatientsCriteria_2;

						DispPaclumAgeGroup4Vf1PatientsCriteria_1.Add(DispPaclumAgeGroup4Vf1PatientsSubquery_0);
					}

					CriterionExists DispPaclumAgeGroup4Vf1PatientsSubquery_1 = new CriterionExists { EntityName = EVVEVIK_DISP_PATIENT._Entity };

					Criteria DispPaclumAgeGroup4Vf1PatientsSubquery_1_Criteria_2 = new Criteria();
					DispPaclumAgeGroup4Vf1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect), new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
					DispPaclumAgeGroup4Vf1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }, new BaseObjectOperand(LocalConfiguration.LpuMain)));

					if (state != null)
					{
						DispPaclumAgeGroup4Vf1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(((StateStruct)state).DivisionCode)));
						DispPaclumAgeGroup4Vf1PatientsSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(((StateStruct)state).StateNumber.ToString())));
					}
					
					DispPaclumAgeGroup4Vf1PatientsSubquery_1.Condition = DispPaclumAgeGroup4Vf1PatientsSubquery_1_Criteria_2;

					DispPaclumAgeGroup4Vf1PatientsCriteria_1.Add(DispPaclumAgeGroup4Vf1PatientsSubquery_1);

					DispPaclumAgeGroup4Vf1PatientsCriteria_1.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaName), new ConstOperand("Профилактические осмотры с 40 лет")));
					DispPaclumAgeGroup4Vf1PatientsCriteria_1.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					
					parameters.HiddenFilterLexem = DispPaclumAgeGroup4Vf1PatientsCriteria_1;
					break;
				// Unsent referrals over the configured years, with no type or group condition. Any
				// program type in those years is listed.
				case StatePassportMode.DispFormedVf1:
					parameters.Caption = "Подлежащие диспансеризации";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedVf1Criteria_1 = new Criteria();
					DispFormedVf1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedVf1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispFormedVf1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedVf1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), false));

					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						// Only UCH is matched when an area is given. PODR is not added in these
						// three Vf1 referral cases, so areas with equal numbers in different
						// divisions appear together.
						DispFormedVf1Criteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
					}

					CriterionExists DispFormedVf1Subquery_1 = new CriterionExists { Not = true };
					DispFormedVf1Subquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedVf1Criteria_2 = new Criteria();
					DispFormedVf1Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedVf1Criteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedVf1Subquery_1.Condition = DispFormedVf1Criteria_2;
					DispFormedVf1Criteria_1.Add(DispFormedVf1Subquery_1);
					
					parameters.HiddenFilterLexem = DispFormedVf1Criteria_1;
					break;
				// Sent counterpart: non-zero MonthDISP with a non-null insurer.
				case StatePassportMode.DispFormedVf1Outed:
					parameters.Caption = "Сформированные направления";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedVf1OutedCriteria_1 = new Criteria();
					DispFormedVf1OutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));
					DispFormedVf1OutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispFormedVf1OutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					DispFormedVf1OutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), true));
					
					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedVf1OutedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
					}
					
					CriterionExists DispFormedVf1OutedSubquery_1 = new CriterionExists { Not = true };
					DispFormedVf1OutedSubquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedVf1OutedCriteria_2 = new Criteria();
					DispFormedVf1OutedCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedVf1OutedCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedVf1OutedSubquery_1.Condition = DispFormedVf1OutedCriteria_2;
					DispFormedVf1OutedCriteria_1.Add(DispFormedVf1OutedSubquery_1);
					
					parameters.HiddenFilterLexem = DispFormedVf1OutedCriteria_1;
					break;
				// Reserve rows over the configured years: MonthDISP 0 and no insurer condition at
				// all.
				case StatePassportMode.DispFormedVf1Reserved:
					parameters.Caption = "Резерв";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = EVVEVIK_DISP_PATIENT._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedVf1ReservedCriteria_1 = new Criteria();
					DispFormedVf1ReservedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), false));
					DispFormedVf1ReservedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
					DispFormedVf1ReservedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));
					
					if (state != null)
					{
						StateStruct st = (StateStruct)state;
						DispFormedVf1ReservedCriteria_1.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(st.StateNumber.ToString())));
					}
					
					CriterionExists DispFormedVf1ReservedSubquery_1 = new CriterionExists { Not = true };
					DispFormedVf1ReservedSubquery_1.EntityName = CLINIC_EXAMINATION_ITEM._Entity;

					Criteria DispFormedVf1ReservedCriteria_2 = new Criteria();
					DispFormedVf1ReservedCriteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
					DispFormedVf1ReservedCriteria_2.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(CLINIC_EXAMINATION_ITEM.siaDateVisited)), new Path(EVVEVIK_DISP_PATIENT.siaYEAR) { OwnerQueryLevel = 1 }));

					DispFormedVf1ReservedSubquery_1.Condition = DispFormedVf1ReservedCriteria_2;
					DispFormedVf1ReservedCriteria_1.Add(DispFormedVf1ReservedSubquery_1);

					parameters.HiddenFilterLexem = DispFormedVf1ReservedCriteria_1;
					break;
				// Examination status over the configured years for any program type, checking the
				// year on the examination's linked referral.
				case StatePassportMode.DispFormedVf1PaclumStatus:
					parameters.Caption = "Состояние профилактического осмотра";
					parameters.MultiSelect = true;
					parameters.Context = "Disp";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = CLINIC_EXAMINATION_ITEM._Entity;
					parameters.StyleType = "COLOR_TYPE";

					Criteria DispFormedVf1PaclumStatusCriteria = new Criteria();

					if (state != null)
					{
						CriterionChildExists DispFormedVf1PaclumStatusSubquery_0 = new CriterionChildExists();
						DispFormedVf1PaclumStatusSubquery_0.Path = new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicRegistrations);
						DispFormedVf1PaclumStatusSubquery_0.EntityName = REGISTRATION._Entity;
						Criteria DispFormedVf1PaclumStatusCriteria_2 = new Criteria();
						// The registration check here compares only the state number, with no
						// division code, unlike the other status cases.
						DispFormedVf1PaclumStatusCriteria_2.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(((StateStruct)state).StateNumber)));

						DispFormedVf1PaclumStatusSubquery_0.Condition = DispFormedVf1PaclumStatusCriteria_2;

						DispFormedVf1PaclumStatusCriteria.Add(DispFormedVf1PaclumStatusSubquery_0);
					}

					// The year test reads YEAR through the examination's referral link and uses
					// the full configured list with IN.
					DispFormedVf1PaclumStatusCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipEvvevikDispPatient, EVVEVIK_DISP_PATIENT.siaYEAR), new LexemList(new ConstOperand(LocalConfiguration.DispanserisationYears.ToArray())), CriterionOperator.In));

                    CriterionExists DispFormedVf1PaclumStatusSubquery_1 = new CriterionExists { EntityName = EVVEVIK_DISP_PATIENT._Entity };

                    Criteria DispFormedVf1PaclumStatusSubquery_1_Criteria_2 = new Criteria();
                    DispFormedVf1PaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect), new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }));
					DispFormedVf1PaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }, new BaseObjectOperand(LocalConfiguration.LpuMain)));

					if (state != null)
					{
						DispFormedVf1PaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaPODR), new ConstOperand(((StateStruct)state).DivisionCode)));
						DispFormedVf1PaclumStatusSubquery_1_Criteria_2.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaUCH), new ConstOperand(((StateStruct)state).StateNumber.ToString())));
					}

                    DispFormedVf1PaclumStatusSubquery_1.Condition = DispFormedVf1PaclumStatusSubquery_1_Criteria_2;

					DispFormedVf1PaclumStatusCriteria.Add(DispFormedVf1PaclumStatusSubquery_1);
					
					parameters.HiddenFilterLexem = DispFormedVf1PaclumStatusCriteria;
					break;
				// Vaccination event lists with no hidden filter. This case and the next differ
				// only in their caption.
				case StatePassportMode.IncompleteVaccinationEvents:
					parameters.Caption = "Открытые случаи вакцинации";
					parameters.MultiSelect = true;
					parameters.Context = "vaccine_list";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = VACCINATION_EVENT._Entity;
					parameters.StyleType = "COLOR_TYPE";
					break;
				case StatePassportMode.AllVaccinationEvents:
					parameters.Caption = "Закрытые случаи вакцинации";
					parameters.MultiSelect = true;
					parameters.Context = "vaccine_list";
					parameters.SaveListState = false;
					parameters.FormID = Guid.NewGuid().ToString();
					parameters.Entity = VACCINATION_EVENT._Entity;
					parameters.StyleType = "COLOR_TYPE";
					break;
			}

			// Runs after the switch for every mode, including one that no case handled. The list
			// process is added as a child of pr, using whatever parameters object exists at this
			// point.
			pr.Add(OpenListProcess.Create(parameters));
		}

		#endregion
	}
	#endregion

}
