/*
 * Finds bookable appointment slots (work schedule items) for a patient, from a web-service request
 * and the patient's session. GetResourceInfo3N checks the session and the optional card id. It
 * then turns the request's posts, organization OIDs and date range into query criteria and adds
 * limits taken from the session: sex, birthday, observation card or registrations. It also adds
 * limits for a covid or dispensary service, attaches the attributes to return and runs the query.
 * Each failure sets an ec/em pair and returns false. The method can also fetch the session Patient
 * and cache Registrations in the session.
 */
using System;
#region Using
using System.Linq;
using System.Text.RegularExpressions;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.SDProcessing;
using VCLib.Server;
using ws.telritec.fer3N;
#endregion

namespace AKUZ.Server
{
	/// <summary>
	/// Прослойка для вызова критически необходимых функций из ЕИС
	/// </summary>
	internal partial class ErWebServiceManager : HolderBase
	{
		#region Methods
		/// <summary>
		/// Записи на прием к врачу c учетом фильтров
		/// </summary>
		/// <param name="request">Запрос веб-сервиса</param>
		/// <param name="ec">Код ошибки</param>
		/// <param name="em">Сообщение об ошибке</param>
		/// <param name="result">Список табличных записей доступных для записи ЭП СМО</param>
		/// <param name="sd">Панель сессии</param>
		/// <param name="entryPlace">Место записи</param>
		/// <returns>true, если операция завершилась успешно</returns>
		public bool GetResourceInfo3N(GetMOResourceInfoRequest request, out string ec, out string em,
			out QueryResult result, out SessionDataFer3N sd, int entryPlace)
		{
			// result is set first so that every early return leaves the out parameter assigned;
			// each return path sets ec and em itself.
			result = null;
			string sessionID = request.Session_ID;
			DateTime sd1 = request.Start_Date_Range,
				ed1 = request.End_Date_Range;
			string[] moOIDList = request.MO_OID_List;
			// Панель сессии
			if (!TryGetSessionFer3N(sessionID, out sd) || !(sd.Patient != null || sd.PatientData != null))
			{
				// Reached when the session cannot be resolved or holds neither a Patient nor
				// PatientData; later steps read one of these two.
				ec = "SESSION_TIMED_OUT";
				em = "Истекло время ожидания сессии";
				return false;
			}

			// Проверка карты
			if (request.Cards_Id != null && (sd.D_Observations == null || !sd.D_Observations.ContainsKey(request.Cards_Id)))
			{
				// A card id is accepted only if the session's D_Observations has that key, so the
				// later D_Observations lookup for the card cannot miss.
				ec = "INTERNAL_ERROR";
				em = "Идентификатор карты диспансерного учета " + request.Cards_Id + " не найден";
				return false;
			}
			// The direct cast expects Item to be a Service_Posts; any other item type throws
			// InvalidCastException instead of returning an error code.
			Service_Posts spItem = (Service_Posts) @request.Item;
			// Post must be non-null, since its Length sets the capacity here and drives the loop
			// below.
			LexemList pIntIds = new LexemList(spItem.Post.Length);

			// Проверка covid-услуги
			bool isCovid = false;

			// Проверка диспансерного учета
			bool isDisp = false;
			// Only the first service is inspected, compared ordinally and case-insensitively. The
			// covid code is checked first, so at most one of isCovid and isDisp becomes true.
			if (spItem.Services_Info != null && spItem.Services_Info.Service != null && spItem.Services_Info.Service.Length > 0)
			{
				if (System.StringComparer.OrdinalIgnoreCase.Compare(spItem.Services_Info.Service[0].Service_Id, CovidMedicalServiceCode) == 0)
				{
					isCovid = true;
				}
				else if (System.StringComparer.OrdinalIgnoreCase.Compare(spItem.Services_Info.Service[0].Service_Id, DispMedicalServiceCode) == 0)
				{
					isDisp = true;
				}
			}

			// Получаем int-овые ид должностей для поиска
			for (int i = 0; i < spItem.Post.Length; i++)
			{
				// int.Parse throws on a non-numeric Post_Id. These ids are used as a filter only
				// when the request has no card id.
				pIntIds.Add(new ConstOperand(int.Parse(spItem.Post[i].Post_Id)));
			}

			Criteria criteria = new Criteria();

			// Находим список OID в параметрах
			if (moOIDList != null && moOIDList.Length > 0)
			{
				LexemList moOids = new LexemList();
				LexemList spmoOids = new LexemList();
				System.Text.StringBuilder moOidsException = new System.Text.StringBuilder();
				// Each OID is tested against rxOIDMO first and then rxOIDSPMO. OIDs matching
				// neither are joined with ';' (for example "a;b;") and used only in the error
				// message.
				foreach (string oid in moOIDList)
				{
					if (rxOIDMO.Match(oid).Success)
					{
						moOids.Add(new ConstOperand(oid));
					}
					else if (rxOIDSPMO.Match(oid).Success)
					{
						spmoOids.Add(new ConstOperand(oid));
					}
					else
					{
						moOidsException.Append(oid).Append(';');
					}
				}
				// If any OID matched rxOIDSPMO, only those OIDs filter the branch code and any
				// rxOIDMO matches are ignored. The organization-level OIDs are used only when no
				// rxOIDSPMO match exists. Unmatched OIDs are dropped without error as long as
				// something matched.
				if (spmoOids.Count > 0)
				{
					criteria.Add(new Criterion(
						new Path(
							WORK_SCHEDULE_ITEM.sipWorkSchedule,
							WORK_SCHEDULE.sipResource,
							RESOURCE.sipDivision,
							DIVISION.sipBranch,
							BRANCH.sipEhrRusBr9ap1s2qb,
							EHR_RUS_BR9AP1S2QB.siaCodeEHR),
						spmoOids,
						CriterionOperator.In));
				}
				else if (moOids.Count > 0)
				{
					criteria.Add(new Criterion(
						new Path(
							WORK_SCHEDULE_ITEM.sipWorkSchedule,
							WORK_SCHEDULE.sipResource,
							RESOURCE.sipDivision,
							DIVISION.sipBranch,
							BRANCH.sipLpuMain,
							LPU_MAIN.sipEhrRusMdr308,
							EHR_RUS_MDR308.siaoid),
						moOids,
						CriterionOperator.In));
				}
				else
				{
					// Reached only when OIDs were supplied but none matched either pattern.
					ec = "INTERNAL_ERROR";
					em = "Не удалось определить OID медицинской организации из входных данных:" + moOidsException.ToString();
					return false;
				}
			}
			else
			{
				// With no OIDs in the request, the session's MoID must parse as a Guid, and the
				// branch itself is compared to it.
				if (string.IsNullOrEmpty(sd.MoID) || !U.GuidTryParse(sd.MoID, out Guid guidMo))
				{
					ec = "INTERNAL_ERROR";
					em = "Медицинская организация не найдена!";
					return false;
				}
				criteria.Add(new Criterion(
					new Path(
						WORK_SCHEDULE_ITEM.sipWorkSchedule,
						WORK_SCHEDULE.sipResource,
						RESOURCE.sipDivision,
						DIVISION.sipBranch),
					new ConstOperand(guidMo)));
			}

			// allowedTime is five minutes ahead, and the start date is moved up to allowedTime's
			// date. For example, at 23:57 allowedTime falls at 00:02 the next day, so today's
			// slots are excluded.
			DateTime now = LocalConfiguration.GetDateTime(),
				allowedTime = now.AddMinutes(5);
			if (sd1 < allowedTime.Date)
			{
				sd1 = allowedTime.Date;
			}

			// Проверка доступности КП
			if (entryPlace != 9 || RpguRegion != "16" || !RpguRegistrations)
			{
				// Added unless entryPlace is 9, RpguRegion is "16" and RpguRegistrations is set,
				// all together. It requires zero PRIMARY_TICKET rows on this item (correlated
				// through OwnerQueryLevel = 1) with category 1, an ENTRY_BASE entry base and a
				// ticket time from allowedTime to the day after ed1.
				criteria.Add(new Criterion(
					new QueryValue
					{
						EntityName = "AKUZ.PRIMARY_TICKET",
						Value = new Count(),
						Condition = new Criteria
						{
							new Criterion(
								new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID),
								new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID){OwnerQueryLevel = 1}),
							new Criterion(
								new Path(TICKET.sichCategory),
								new ChoiceOperand(1, "AKUZ.PRIMARY_TICKET", "Category")),
							new Criterion(
								new Path(TICKET.sipEntryBase),
								new BaseObjectOperand("AKUZ.ENTRY_BASE")),
							new Criterion(
								new Path(TICKET.siaTicketTime),
								new LexemList
								{
									new ConstOperand(allowedTime),
									new ConstOperand(ed1.AddDays(1))
								},
								CriterionOperator.Between)
						}
					},
					new ConstOperand(0),
					CriterionOperator.Equal));
			}

			// With a card id, the post filter is skipped; the card branch further down narrows
			// resources instead.
			if (request.Cards_Id == null)
			{
				criteria.Add(new Criterion(
					new Path(
						WORK_SCHEDULE_ITEM.sipWorkSchedule,
						WORK_SCHEDULE.sipResource,
						RESOURCE.sipPostType,
						POST_TYPE.sipEhrRusUk23amlfl7,
						EHR_RUS_UK23AMLFL7.siaIdEHR),
					pIntIds,
					CriterionOperator.In));
			}
			// Проверка стационара
			int watchFor = entryPlace == 9 ? 4096 : 16;
			// watchFor is a bit mask: 4096 for entryPlace 9, otherwise 16, always OR'ed with 8192,
			// plus 32768 when PatientData exists. For example, entryPlace 9 with PatientData gives
			// 45056.
			watchFor = watchFor | 8192;
			if (sd.PatientData != null) watchFor |= 32768;
			// Permission AND mask must equal the mask, so the resource needs every bit in watchFor
			// set, not just one of them.
			criteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand(watchFor, "AKUZ.RESOURCE", "Permission") }, new ChoiceOperand(watchFor, "AKUZ.RESOURCE", "Permission")));
			// The range uses the possibly clamped sd1 and the request's ed1 as given.
			criteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new LexemList { new ConstOperand(sd1), new ConstOperand(ed1) }, CriterionOperator.Between));
			criteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand(null), true));

			DateTime? birthday;
			// Identical specialty criteria are added either when the Patient's sex code is 1 or,
			// failing that, when PatientData.Sex is "M" written with a Latin or a Cyrillic letter.
			if (sd.Patient != null && sd.Patient.Sex != null && sd.Patient.Sex.Code != null && sd.Patient.Sex.Code.Value == 1)
			{
				criteria.Add(new Criterion(
					new Path(
						WORK_SCHEDULE_ITEM.sipWorkSchedule,
						WORK_SCHEDULE.sipResource,
						RESOURCE.sipSpeciality,
						SPECIALITY.siaCode),
					SPECIALITY.FemaileSpecs,
					CriterionOperator.In,
					true));
			}
			else if (sd.PatientData != null &&
				(System.StringComparer.InvariantCultureIgnoreCase.Compare(sd.PatientData.Sex, "M") == 0 || System.StringComparer.InvariantCultureIgnoreCase.Compare(sd.PatientData.Sex, "М") == 0))
			{
				criteria.Add(new Criterion(
					new Path(
						WORK_SCHEDULE_ITEM.sipWorkSchedule,
						WORK_SCHEDULE.sipResource,
						RESOURCE.sipSpeciality,
						SPECIALITY.siaCode),
					SPECIALITY.FemaileSpecs,
					CriterionOperator.In,
					true));
			}

			// Patient.Birthday is preferred; PatientData.Birth_Date is used only when there is no
			// Patient or its birthday is null.
			if (sd.Patient == null || sd.Patient.Birthday.IsNull)
			{
				birthday = sd.PatientData == null ? (DateTime?) null : sd.PatientData.Birth_Date;
			}
			else
			{
				birthday = sd.Patient.Birthday.Value;
			}
			if (birthday != null)
			{
				// LpuType is compared with 1 when the patient turns 18 on or before sd1, otherwise
				// with 3. A patient who turns 18 one day after sd1 gets 3.
				criteria.Add(new Criterion(
					new Path(
						WORK_SCHEDULE_ITEM.sipWorkSchedule,
						WORK_SCHEDULE.sipResource,
						RESOURCE.sipDivision,
						DIVISION.sipBranch,
						BRANCH.sichLpuType),
					new ConstOperand(birthday.Value.AddYears(18) <= sd1 ? 1 : 3),
					true));
			}

			// The covid and dispensary branches differ only in the service code. Each needs a
			// resource service with Permission bit 1, a medical service of type
			// AKUZ.DENTIST_SERVICE, and that code. Both take precedence over the card and
			// registration branches.
			if (isCovid)
			{
				criteria.Add(new CriterionChildExists
				{
					Path = new Path(
						WORK_SCHEDULE_ITEM.sipWorkSchedule,
						WORK_SCHEDULE.sipResource,
						RESOURCE.sicResourceServices),
					EntityName = "AKUZ.RESOURCE_SERVICE",
					Condition = new Criteria
					{
						new Criterion(
							new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") },
							new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")),
						new Criterion(
							new Path(RESOURCE_SERVICE.sipMedicalService, PriteTra.Common.BaseObject.SSObjectTypeID),
							new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)),
						new Criterion(
							new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
							new ConstOperand(CovidMedicalServiceCode))
					}
				});
			}
			else if (isDisp)
			{
				criteria.Add(new CriterionChildExists
				{
					Path = new Path(
						WORK_SCHEDULE_ITEM.sipWorkSchedule,
						WORK_SCHEDULE.sipResource,
						RESOURCE.sicResourceServices),
					EntityName = "AKUZ.RESOURCE_SERVICE",
					Condition = new Criteria
					{
						new Criterion(
							new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") },
							new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")),
						new Criterion(
							new Path(RESOURCE_SERVICE.sipMedicalService, PriteTra.Common.BaseObject.SSObjectTypeID),
							new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)),
						new Criterion(
							new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
							new ConstOperand(DispMedicalServiceCode))
					}
				});
			}
			else if (request.Cards_Id != null)
			{
				// The key is present because of the card check at the start of the method.
				POST post = sd.D_Observations[request.Cards_Id];
				if (Enumerable.Contains(POST_TYPE.TherapyCodes, post.PostType.Code.Value))
				{
					// Данные об участке
					sd.Patient.FetchAttributes = new PathsCollection(new Path(
						PATIENT.sipRegistration,
						REGISTRATION.sipState,
						STATE.sicStatePosts,
						STATE_POST.siaDateBegin));
					sd.Patient.FetchAttributes = new PathsCollection(new Path(
						PATIENT.sipRegistration,
						REGISTRATION.sipState,
						STATE.sicStatePosts,
						STATE_POST.siaDateEnd));
					sd.Patient.FetchAttributes = new PathsCollection(new Path(
						PATIENT.sipRegistration,
						REGISTRATION.sipState,
						STATE.sicStatePosts,
						STATE_POST.sipResource));
					// Fetch(false) loads the patient after the FetchAttributes assignments above,
					// and the registration's state posts are then read from the loaded object.
					sd.Patient.Fetch(false);
					LexemList rIds = new LexemList();
					if (sd.Patient.Registration != null)
					{
						foreach (STATE_POST statePost in sd.Patient.Registration.State.StatePosts)
						{
							// A state post counts when it began on or before sd1 and has no end or
							// ends on or after sd1. If none does, rIds stays empty.
							if (statePost.DateBegin.Value <= sd1 &&
								(statePost.DateEnd.IsNull || statePost.DateEnd.Value >= sd1))
							{
								rIds.Add(new ConstOperand(statePost.Resource.PrimaryKey));
							}
						}
					}
					criteria.Add(new Criterion(
						new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule,
							WORK_SCHEDULE.sipResource),
						rIds,
						CriterionOperator.In));
				}
				else
				{
					// For post types outside TherapyCodes, resources are matched by the card
					// post's PostTypeID instead of by registration.
					criteria.Add(new Criterion(
						new Path(
							WORK_SCHEDULE_ITEM.sipWorkSchedule,
							WORK_SCHEDULE.sipResource,
							RESOURCE.sipPostType),
						new ConstOperand(post.PostType.PostTypeID.Value)));
				}
			}
			else if (sd.Patient != null)
			{
				// Registrations are loaded once and cached in the session, so later calls for the
				// same session reuse them.
				if (sd.Registrations == null)
				{
					sd.Registrations = GetRegistrations(sd.Patient.PatientID.Value);
				}
				// The criteria built by GetWSICriteria from the patient id, ed1 and the
				// registrations are added as one nested group.
				Criteria rc = GetWSICriteria(sd.Patient.PatientID.Value, ed1, Step.CurrentObject, sd.Registrations);
				criteria.Add(rc);
			}

			// The return attributes cast the resource with StepAs to POST (worker name, SNILS,
			// post type) or ROOM (name, code, EHR code). They then add branch, address, phone,
			// organization and free-ticket data; readers of result rely on these paths.
			Query query = new Query("AKUZ.WORK_SCHEDULE_ITEM", criteria);
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				new StepAs("AKUZ.POST"),
				POST.sipWorker,
				WORKER.siaLastName));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				new StepAs("AKUZ.POST"),
				POST.sipWorker,
				WORKER.siaFirstName));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				new StepAs("AKUZ.POST"),
				POST.sipWorker,
				WORKER.siaFatherName));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				new StepAs("AKUZ.POST"),
				POST.sipWorker,
				WORKER.siaSnils));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				new StepAs("AKUZ.POST"),
				RESOURCE.sipPostType,
				POST_TYPE.sipEhrRusUk23amlfl7,
				EHR_RUS_UK23AMLFL7.siaIdEHR));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				new StepAs("AKUZ.ROOM"),
				ROOM.siaName));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				new StepAs("AKUZ.ROOM"),
				ROOM.siaCode));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				new StepAs("AKUZ.ROOM"),
				ROOM.sipEhrRusEp3fvd4dul,
				EHR_RUS_EP3FVD4DUL.siaCodeEHR));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.siaProfile));
			query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.siaWorkDate));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.siaName));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.silAddress,
				ADDRESS.siaAddressFederalService));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.siaRegistryPhones));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipEhrRusBr9ap1s2qb,
				EHR_RUS_BR9AP1S2QB.siamo_oid));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipEhrRusBr9ap1s2qb,
				EHR_RUS_BR9AP1S2QB.siaCodeEHR));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipEhrRusBr9ap1s2qb,
				EHR_RUS_BR9AP1S2QB.siaNameEHR));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipLpuMain,
				LPU_MAIN.sipEhrRusMdr308,
				EHR_RUS_MDR308.sianameShort));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sichBranchSettings));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sichLpuType));
			query.ReturnAttributes.Add(new Path(
				WORK_SCHEDULE_ITEM.siaFreeTicketCount));
			result = query.Run();

			// An empty result is returned as NO_DATA_FOUND with false, but result still holds the
			// empty query result.
			if (result.Count == 0)
			{
				ec = "NO_DATA_FOUND";
				em = "По запросу данных не найдено";
				return false;
			}

			// On success, ec and em are null and result holds at least one row.
			ec = null;
			em = null;
			return true;
		}
		#endregion
	}
}
