/*
 * Two session-bound lookups for booking through a web service. One lists the medical organisations
 * (branches) that have bookable schedule slots for the session's patient within the next month.
 * The other lists the specialties with such slots in a chosen organisation and reports whether
 * COVID vaccination and dispensary services can be booked there. Both methods first resolve the
 * session, and fail with code 3 if it is unknown or has no patient. Both cache the patient's
 * registrations in the session data and pass them to GetWSICriteria. GetServiceSpecsInfo also
 * stores the chosen organisation id in the session.
 */
using System;
using System.Data;

using PriteTra.Expression;
using PriteTra.Common;

using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Server;
using VCLib.SDProcessing;

using CommonEnts = AKUZ.Entities;

using EhrEnts = EHR.Entities;

using AKUZ.Entities;
using EHR.Entities;
using AKUZ.Common;
using System.Linq;
using System.Security.Principal;
using VCLib.Common;


namespace AKUZ.Server
{
	internal partial class ErWebServiceManager: HolderBase
	{
		/// <summary>
		/// Returns true with ec = 0 and the query rows in result on success. On a missing session
		/// or patient it returns false with ec = 3, a timeout message and result left null.
		/// </summary>
		public bool GetMOInfo
        (
            string session,
            out int ec,
            out string em,
            out QueryResult result,
            string bookingType
        )
        {
            // result is assigned before the session check so that the early-return path still
            // satisfies the out parameter.
            result = null;

			// Short-circuit order matters: sessionData is only read for PatientID after
			// TryGetSessionFer3 succeeds.
			if (!TryGetSessionFer3(session, out SessionDataFer3 sessionData) || sessionData.PatientID == null)
			{
				ec = 3;
				em = "Истекло время ожидания сессии";
				return false;
			}
            
            // определяем интервал расписания
            DateTime today = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            // The window runs from the start of today to the same calendar day one month later.
            // Both ends are passed as constants to the BtwE operator on WorkDate, and lastDay is
            // also given to GetWSICriteria.
            DateTime firstDay = today, lastDay = firstDay.AddMonths(1);

			// Построение запроса
			// ЛПУ с расписанием
			CriterionExists c = new CriterionExists
			{
				EntityName = "AKUZ.WORK_SCHEDULE_ITEM",
				Condition = new Criteria
				{
					// Расписание ЛПУ
					new Criterion(
						new Path(new ILexem[]
						{
							WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID
						}),
						new Path(BRANCH.siaLpuID) { OwnerQueryLevel = 1 }
					),
					// Разрешенные к показу расписания
					new Criterion(
						new MathOperator { Sign = "&", Operand1 = new Path(new ILexem[]{WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission}), Operand2 = new ChoiceOperand(SessionTimeout, "AKUZ.RESOURCE", "Permission") },
						new ChoiceOperand(SessionTimeout, "AKUZ.RESOURCE", "Permission")
					),
					// Период расписаний
					new Criterion(
						new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
						new LexemList() { new ConstOperand(firstDay), new ConstOperand(lastDay) },
						CriterionOperator.BtwE
					),
					// с указанием времени
					new Criterion(
						new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
						new ConstOperand(null),
						true
					)
				}
			};

			// The comparison is ordinal and case-insensitive, so "vaccination(covid)" also
			// matches. A null or any other bookingType adds no service filter, and every branch
			// with qualifying schedule items is returned.
			if
            (
				StringComparer.OrdinalIgnoreCase.Compare(bookingType, "VACCINATION(COVID)") == 0
			)
			{
				// нужны только те МО, где есть услуги иммунизации COVID19
				CriterionChildExists csrs = new CriterionChildExists
				{
					Path = new Path(new ILexem[]{ WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices }),
					EntityName = nameof(AKUZ) + '.' + nameof(RESOURCE_SERVICE),
					Condition = new Criteria()
					{
						new Criterion(
							new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") },
							new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")
						),
						new Criterion(
							new Path(new ILexem[] { RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID }),
							new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)
						),
						new Criterion(
							new Path(new ILexem[] { RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode }),
							new ConstOperand(CovidMedicalServiceCode)
						)
					}
				};
				// Added inside the EXISTS condition, so the schedule item must belong to a
				// resource that has a permitted service of the DENTIST_SERVICE object type whose
				// code equals CovidMedicalServiceCode.
				c.Condition.Add(csrs);
			}
			else
			if
			(
				StringComparer.OrdinalIgnoreCase.Compare(bookingType, "DISPENSARY(ADVANCED)") == 0
			)
			{
				// нужны только те МО, где есть услуги диспансерного наблюдения
				CriterionChildExists csrs = new CriterionChildExists
				{
					Path = new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices }),
					EntityName = nameof(AKUZ) + '.' + nameof(RESOURCE_SERVICE),
					Condition = new Criteria()
					{
						new Criterion(
							new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") },
							new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")
						),
						new Criterion(
							new Path(new ILexem[] { RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID }),
							new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)
						),
						new Criterion(
							new Path(new ILexem[] { RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode }),
							new ConstOperand(DispMedicalServiceCode)
						)
					}
				};
				// Same structure as the COVID branch; only the service code differs
				// (DispMedicalServiceCode).
				c.Condition.Add(csrs);
			}

			// Возможность записи
			if (sessionData.Registrations == null)
			{
				// Registrations are loaded once per session and reused on later calls. The patient
				// id string must be Guid-formatted, or the Guid constructor throws
				// FormatException.
				sessionData.Registrations = GetRegistrations(new Guid(sessionData.PatientID));
			}

			// pid - идентификатор пациента
			Criteria w = GetWSICriteria(new Guid(sessionData.PatientID), lastDay, Step.CurrentObject, sessionData.Registrations);

			// The patient-specific booking rules are added inside the EXISTS, so they filter
			// individual schedule items rather than branches.
			c.Condition.Add(w);

			// итоговый запрос
			Criteria crt = new Criteria();
			// The outer criteria apply to AKUZ.BRANCH. The EXISTS is correlated to the outer row
			// through the LpuID path marked with OwnerQueryLevel = 1.
			crt.Add(c);

			// Исключаем ЛПУ, тип которых не соответствует возрасту пациента
			crt.Add(new Criterion(BRANCH.sichLpuType, new ConstOperand(sessionData.PatientBirthday.AddYears(18) <= today ? 1 : 3), true));

			// The branch-type value is 1 once the 18th birthday has been reached, including on the
			// birthday itself, and 3 for anyone younger.
			Query q = new Query("AKUZ.BRANCH", crt);

			// The return attributes fix the column order of the result: name, federal-service
			// address, registry phones, EHR code, EHR name, main organisation short name, branch
			// settings.
			q.ReturnAttributes.Add(CommonEnts.BRANCH.siaName);
			q.ReturnAttributes.Add(new Path(new ILexem[]{ BRANCH.silAddress, ADDRESS.siaAddressFederalService }));
			q.ReturnAttributes.Add(CommonEnts.BRANCH.siaRegistryPhones);
			q.ReturnAttributes.Add(new Path(new ILexem[] { BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR }));
			q.ReturnAttributes.Add(new Path(new ILexem[] { BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR }));
			q.ReturnAttributes.Add(new Path(new ILexem[] { BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort }));
			q.ReturnAttributes.Add(new Path(BRANCH.sichBranchSettings));

			// ec and em are set only after Run returns, so an exception from the query leaves the
			// method without producing a success code.
			result = q.Run();


			// Формируем ответное сообщение
			ec = 0;
			em = null;

			return true;
		}

        /// <summary>
        /// Success returns true, ec = 0, the specialty rows, and two flags telling whether COVID
        /// and dispensary services have qualifying slots in moID. The specialty list and the flags
        /// use separate queries.
        /// </summary>
        public bool GetServiceSpecsInfo
        (
            string session,
            string moID,
            out int ec,
            out string em,
            out QueryResult result,
			out bool covidAvailable,
			out bool dispAvailable
        )
        {
            // All out values are initialised up front, so the timeout path returns false with a
            // null result and both flags false.
            result = null;
			covidAvailable = dispAvailable = false;

			// The same session and patient check as GetMOInfo, with the same code 3 and message on
			// failure.
			if (!TryGetSessionFer3(session, out SessionDataFer3 sessionData) || sessionData.PatientID == null)
			{
				ec = 3;
				em = "Истекло время ожидания сессии";
				return false;
			}
            

            // определяем интервал расписания
            DateTime today = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
			// The one-month window matches GetMOInfo and is reused by all three queries below.
			DateTime firstDay = today, lastDay = firstDay.AddMonths(1);


			// Построение запроса
			// специальности со свободным расписанием ...
			Criteria c = new Criteria()
			{
				// доступные специальности ...
				new Criterion(
					POST_TYPE.sipEhrRusMdp365,
					new ConstOperand(null),
					true
				)
			};

			// ... свободное расписание ...
			CriterionExists cwsi = new CriterionExists
			{
                EntityName = "AKUZ.WORK_SCHEDULE_ITEM",
				Condition = new Criteria
				{
					// доступные для записи ... 
					new Criterion(
						new Path(new ILexem[]{ WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.siaPostTypeID }),
						new Path(POST_TYPE.siaPostTypeID) { OwnerQueryLevel = 1 }
					)
				}
			};
			// cwsi is added to c before its own condition is filled in. The later Add calls on
			// cwsi.Condition still take effect because c holds the same object.
			c.Add(cwsi);

			// When moIsGuid is true, the branch is matched by branchId. Otherwise the raw moID
			// string is compared with the branch's EHR code.
			bool moIsGuid = U.GuidTryParse(moID, out Guid branchId);
			if (moIsGuid)
			{
				// ... в заданном МО
				cwsi.Condition.Add(
					new Criterion(
						new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch }),
						new ConstOperand(branchId)
					)
				);
			}
			else
            {
				// ... в заданном МО
				cwsi.Condition.Add(
					new Criterion(
						new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR }),
						new ConstOperand(moID)
					)
				);
			}

			// Разрешенные к показу расписания
			cwsi.Condition.Add
			(	
				new Criterion(
					new MathOperator { Sign = "&", Operand1 = new Path(new ILexem[]{WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission}), Operand2 = new ChoiceOperand(SessionTimeout, "AKUZ.RESOURCE", "Permission") },
					new ChoiceOperand(SessionTimeout, "AKUZ.RESOURCE", "Permission")
				)
			);

			// с указанной датой
			cwsi.Condition.Add(
				new Criterion(
					new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
					new LexemList() { new ConstOperand(firstDay), new ConstOperand(lastDay) },
					CriterionOperator.BtwE
				)
			);

			// с указанием времени
			cwsi.Condition.Add(
				new Criterion(
					new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
					new ConstOperand(null),
					true
				)
			);

			// с незаполненными свободными местами
			if (CheckFreeTicketsOnSpec)
            {

				// This free-ticket filter is applied only to the specialty list and not to the
				// COVID and dispensary checks below.
				cwsi.Condition.Add(
					new Criterion(
						new Path(WORK_SCHEDULE_ITEM.siaFreeTicketCount),
						new ConstOperand(0),
						CriterionOperator.Greater
					)
				);
			}

			// Возможность записи
			// pid - идентификатор пациента
			if (sessionData.Registrations == null)
			{
				// Same lazy registration cache as in GetMOInfo, shared through the session object.
				sessionData.Registrations = GetRegistrations(new Guid(sessionData.PatientID));
			}

			// The registration rules restrict only the specialty list. The two availability checks
			// below do not include them.
			Criteria w = GetWSICriteria(new Guid(sessionData.PatientID), lastDay, Step.CurrentObject, sessionData.Registrations);
			cwsi.Condition.Add(w);

			// The outer entity is POST_TYPE. The EXISTS is correlated on PostTypeID, and only post
			// types with a linked EHR specialty record are kept.
			Query q = new Query("AKUZ.POST_TYPE", c);

			// The result has two columns: the EHR specialty id and the EHR specialty name.
			q.ReturnAttributes.Add(new Path(new ILexem[]{ POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR }));
			q.ReturnAttributes.Add(new Path(new ILexem[]{ POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR }));

			result = q.Run();

			// Written only on the success path and after the specialty query, so a failing query
			// leaves the previous MoID in the session.
			sessionData.MoID = moID;

			// Формируем ответное сообщение
			ec = 0;
			// The success codes are set before the availability checks, but an exception in those
			// checks still propagates out of the method.
			em = null;

			// COVID - есть ли специальности, в которых доступна процедура
			c = new Criteria()
			{
				// ... в заданном МО
				new Criterion(
					new Path(moIsGuid
						? new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch }
						: new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR }),
					moIsGuid ? new ConstOperand(branchId) : new ConstOperand(moID)
				),
				// Разрешенные к показу расписания
				new Criterion(
					new MathOperator { Sign = "&", Operand1 = new Path(new ILexem[]{WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission}), Operand2 = new ChoiceOperand(SessionTimeout, "AKUZ.RESOURCE", "Permission") },
					new ChoiceOperand(SessionTimeout, "AKUZ.RESOURCE", "Permission")
				),
				// с указанной датой
				new Criterion(
					new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
					new LexemList() { new ConstOperand(firstDay), new ConstOperand(lastDay) },
					CriterionOperator.BtwE
				),
				// с указанием времени
				new Criterion(
					new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
					new ConstOperand(null),
					true
				),
				// ... услуга
				new CriterionChildExists
				{
					Path = new Path(new ILexem[]{ WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices }),
					EntityName = "AKUZ.RESOURCE_SERVICE",
					Condition = new Criteria()
					{
						new Criterion(
							new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") },
							new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")
						),
						new Criterion(
							new Path(new ILexem[] { RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID }),
							new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)
						),
						new Criterion(
							new Path(new ILexem[] { RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode }),
							new ConstOperand(CovidMedicalServiceCode)
						)
					}
				}
			};

			// Top = 1 is enough because only the existence of a matching schedule item matters.
			// The branch filter matches moID in the same form as the specialty list, by Guid or by
			// EHR code, here and in the dispensary check below.
			QueryResult qr = new Query("AKUZ.WORK_SCHEDULE_ITEM", c) { Top = 1 }.Run();
			// covidAvailable is true if at least one schedule item in the window meets the branch,
			// permission and time conditions and its resource offers the COVID service code.
			covidAvailable = qr.Count > 0;

			// диспансерное наблюдение
			c = new Criteria()
			{
				// ... в заданном МО
				new Criterion(
					new Path(moIsGuid
						? new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch }
						: new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR }),
					moIsGuid ? new ConstOperand(branchId) : new ConstOperand(moID)
				),
				// Разрешенные к показу расписания
				new Criterion(
					new MathOperator { Sign = "&", Operand1 = new Path(new ILexem[]{WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission}), Operand2 = new ChoiceOperand(SessionTimeout, "AKUZ.RESOURCE", "Permission") },
					new ChoiceOperand(SessionTimeout, "AKUZ.RESOURCE", "Permission")
				),
				// с указанной датой
				new Criterion(
					new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
					new LexemList() { new ConstOperand(firstDay), new ConstOperand(lastDay) },
					CriterionOperator.BtwE
				),
				// с указанием времени
				new Criterion(
					new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
					new ConstOperand(null),
					true
				),
				// ... услуга 
				new CriterionChildExists
				{
					Path = new Path(new ILexem[]{ WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices }),
					EntityName = "AKUZ.RESOURCE_SERVICE",
					Condition = new Criteria()
					{
						new Criterion(
							new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") },
							new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")
						),
						new Criterion(
							new Path(new ILexem[] { RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID }),
							new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)
						),
						new Criterion(
							new Path(new ILexem[] { RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode }),
							new ConstOperand(DispMedicalServiceCode)
						)
					}
				}
			};

			// The criteria are the same as in the COVID check except for the service code,
			// DispMedicalServiceCode. Reassigning c is harmless because the earlier queries have
			// already run.
			qr = new Query("AKUZ.WORK_SCHEDULE_ITEM", c) { Top = 1 }.Run();
			dispAvailable = qr.Count > 0;

			// Both flags are independent of the specialty list: a flag can be true even if no
			// specialty rows are returned, since the flag queries skip the free-ticket and
			// registration filters.
			return true;
		}
    }
}
