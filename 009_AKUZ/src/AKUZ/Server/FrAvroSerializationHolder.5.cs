/*
 * Builds pages of Datamart export records from three sources: referrals (route records), starts of
 * dispensary observation, and periods when a worker is unavailable. Each method puts together a
 * Query from a condition, the attribute paths the mapping step reads, an order key and Top/Offset
 * paging. It runs the query and maps each row into a DM_ object, adding it to a
 * DatamartObjectCollection sized to the row count. An empty page sets idoc to null and returns
 * false. Every record produced gets rmis_id from _DatamartRmisId, sys_op 0, and create_ts from
 * LocalConfiguration.GetDateTime() at the moment that row is mapped.
 */
using AKUZ.Entities;
using AKUZ.Server.Services.Datamart;
using AKUZ.Server.Services.Datamart.ShowCase;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Data;
using VCLib.Common;

namespace AKUZ.Server
{
	public partial class FrAvroSerializationHolder : HolderBase
	{
		/// <summary>
		/// Чтение списка направлений для Datamart
		/// </summary>
		/// <param name="offset"></param>
		/// <param name="top"></param>
		/// <param name="idoc"></param>
		/// <returns></returns>
		private bool TryGetListOfReferral(int offset, int top, out IDatamartObjectCollection idoc)
		{
			// Conditions added here are joined as an And group, matching the existing comment on
			// periodCriteria; the Or group below is added as one term inside it.
			var symBlockCrit = new Criteria();

			// Filters referrals by the performer LPU's EHR_RUS_MDR308 link, comparing that link
			// with a null constant and passing true as the third argument.
			symBlockCrit.Add(new Criterion(
				new Path(
					ROUTE_RECORD.sipPerformerLpu,
					LPU_MAIN.sipEhrRusMdr308),
				new ConstOperand((ConstOperand)null),
				true));

			// Условие по периоду
			var recOrPeriodCriteria = new Criteria(ConditionType.Or);

			// Referrals with no end date and a route date strictly later than today minus
			// ActualReferralMonths pass. For example, today 15 May with 3 months keeps route dates
			// after 15 Feb. The comparison uses the date part of now, so the cut-off does not move
			// during the day.
			var periodCriteria = new Criteria();
			// One date value feeds both branches of the Or group, so the start cut-off and the
			// end-date check share a single reference day.
			var date = LocalConfiguration.GetDateTime().Date;
			periodCriteria.Add(new Criterion(
				new Path(
					ROUTE_RECORD.siaReferral_End_Date),
				new Null(new LexemList())));
			periodCriteria.Add(new Criterion(
				new Path(
					PRESCRIPTION_RECORD.siaRouteDate),
				new ConstOperand(date.AddMonths(-ActualReferralMonths)),
				CriterionOperator.Greater));

			// Within the Or group this And group applies as a block; referrals whose explicit
			// end date is today or later pass as well.
			recOrPeriodCriteria.Add(periodCriteria);
			recOrPeriodCriteria.Add(new Criterion(
				new Path(
					ROUTE_RECORD.siaReferral_End_Date),
				new ConstOperand(date),
				CriterionOperator.GreaterOrEqual));

			// Adding the Or group as one term means the period condition is required alongside the
			// MDR308 and object-type filters, not as an alternative to them.
			symBlockCrit.Add(recOrPeriodCriteria);

			// Only the two referral subtypes pass, because the object type id must be in the index
			// list of ROUTE_TO_DIAGNOSTICS or ROUTE_TO_DOCTOR_INSPECTION; the mapping loop tells
			// the two apart with type tests.
			symBlockCrit.Add(new Criterion(
				new Path(BaseObject.SSObjectTypeID),
				new ConstOperand(new[]
				{
					BaseObject.GetObjectDescription(ROUTE_TO_DIAGNOSTICS._Entity).Index,
					BaseObject.GetObjectDescription(ROUTE_TO_DOCTOR_INSPECTION._Entity).Index
				}),
				CriterionOperator.In));

			var query = new Query();
			query.Condition = symBlockCrit;
			query.EntityName = ROUTE_RECORD._Entity;

			// The return attributes list the paths the mapping loop reads, including the related
			// patient, post, branch and EHR dictionary fields, so those values come back with the
			// query.
			query.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
			query.ReturnAttributes.Add(PRESCRIPTION_RECORD.siaRouteDate);
			query.ReturnAttributes.Add(ROUTE_RECORD.siaReferral_End_Date);
			query.ReturnAttributes.Add(ROUTE_RECORD.silRouteRecordCancel);
			query.ReturnAttributes.Add(ROUTE_RECORD.sichAvailable_Record);
			query.ReturnAttributes.Add(PRESCRIPTION_RECORD.sipEntryAmbulanceQV);
			query.ReturnAttributes.Add(
				new Path(MEDICAL_RECORD.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
			query.ReturnAttributes.Add(
				new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch));

			query.ReturnAttributes.Add(
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
			query.ReturnAttributes.Add(
				new Path(PRESCRIPTION_RECORD.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch));
			query.ReturnAttributes.Add(
				new Path(PRESCRIPTION_RECORD.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch,
					BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
			query.ReturnAttributes.Add(
				new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));

			query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sipTo_Branch, BRANCH.siaLpuID));

			// StepAs narrows the path to the named subtype so that subtype's own attributes can be
			// requested in the same query as the base route record fields.
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				ROUTE_TO_DIAGNOSTICS.siaNumber));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaIdEHR));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaNameEHR));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR));

			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				ROUTE_TO_DOCTOR_INSPECTION.siaNumber));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.sipEhrRusLs9r0q4vr4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaIdEHR));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaNameEHR));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR));
			query.ReturnAttributes.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR));

			// Ordering by the medical record id gives a fixed row order, which Offset/Top paging
			// relies on to return consecutive pages.
			query.AddLexemToOrderBy(new Path(MEDICAL_RECORD.siaMedicalRecordID));

			// Top is the page size and Offset the number of rows skipped, so offset 200 with top
			// 100 returns rows 201 to 300 of the ordered result.
			query.Top = top;
			query.Offset = offset;

			var qr = query.Run();

			if (qr.Count > 0)
			{
				// The collection is created only once at least one row exists, with the row count
				// as its size; an empty page produces null instead.
				idoc = new DatamartObjectCollection(DM_Referral.DATAMART_OBJECT_INFO, qr.Count);

				foreach (ROUTE_RECORD routeRecord in qr)
				{
					var dm_referral = new DM_Referral();

					// The export id is the route record's primary key as a string; patient, post
					// and branch ids are taken the same way from the related objects.
					dm_referral.id = routeRecord.PrimaryKeyAsString;
					dm_referral.rmis_id = _DatamartRmisId;
					dm_referral.create_ts = LocalConfiguration.GetDateTime();
					dm_referral.sys_op = 0;

					dm_referral.patient_id = routeRecord.AmbulanceCard.Patient.PrimaryKeyAsString;
					dm_referral.from_resource_id = routeRecord.Post.PrimaryKeyAsString;
					dm_referral.from_mo_id = routeRecord.Post.Division.Branch.PrimaryKeyAsString;
					dm_referral.from_mo_oid = routeRecord.GetAttributeAsString(new Path(PRESCRIPTION_RECORD.sipResource,
						RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb,
						EHR_RUS_BR9AP1S2QB.siamo_oid));
					// The target branch may be missing, in which case to_mo_id stays null; the
					// other navigations in this block are dereferenced without a check.
					dm_referral.to_mo_id = routeRecord.To_Branch?.PrimaryKeyAsString;

					// RouteDate is read without a null check, so every referral is expected to
					// carry one.
					dm_referral.start_date = routeRecord.RouteDate.Value;
					// With no explicit end date, the end is the route date plus
					// ActualReferralMonths, read here through ErWebServiceManager.CurrentHolder;
					// for example, a route date of 10 Jan with 3 months gives 10 Apr.
					if (routeRecord.Referral_End_Date.IsNull)
						dm_referral.end_date = routeRecord.RouteDate.Value
							.AddMonths(ErWebServiceManager.CurrentHolder.ActualReferralMonths);
					else
						dm_referral.end_date = routeRecord.Referral_End_Date.Value;

					// Status checks run in priority order. A cancel link wins over everything;
					// Available_Record 3 gives RESERVE and 4 gives BLOCKED. Otherwise a referral
					// with no ambulance entry is AVAILABLE and one with an entry is RECORDED.
					if (routeRecord.RouteRecordCancel != null)
						dm_referral.status = DM_Referral._Status.CANCELED;
					else if (routeRecord.Available_Record.Value == 3)
						dm_referral.status = DM_Referral._Status.RESERVE;
					else if (routeRecord.Available_Record.Value == 4)
						dm_referral.status = DM_Referral._Status.BLOCKED;
					else if (routeRecord.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulanceQV)) == null)
						dm_referral.status = DM_Referral._Status.AVAILABLE;
					else
						dm_referral.status = DM_Referral._Status.RECORDED;

					// The subtype decides the type code and name and where the profile and service
					// fields come from. Diagnostics take both from the research service, while
					// inspections take profile, post name and speciality id from the speciality
					// and the service fields from the medical service.
					if (routeRecord is ROUTE_TO_DIAGNOSTICS diag)
					{
						dm_referral.type = DM_Referral._Type.RESEARCH;
						dm_referral.referral_type_code = REFERRAL_TYPE_DICT.RESEARCH.REFERRAL_CODE;
						dm_referral.referral_type_name = REFERRAL_TYPE_DICT.RESEARCH.REFERRAL_NAME;
						// An empty diagnostics number is exported as null rather than failing.
						dm_referral.number = diag.Number.IsNull ? null : diag.Number.Value.ToString();
						dm_referral.to_profile_code = diag.GetAttributeAsString(new Path(
							ROUTE_TO_DIAGNOSTICS.sipResearch,
							MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaIdEHR));
						dm_referral.to_profile_name = diag.GetAttributeAsString(new Path(
							ROUTE_TO_DIAGNOSTICS.sipResearch,
							MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaNameEHR));
						dm_referral.to_service_id = diag.GetAttributeAsString(new Path(
							ROUTE_TO_DIAGNOSTICS.sipResearch,
							MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR));
						dm_referral.to_service_name = diag.GetAttributeAsString(new Path(
							ROUTE_TO_DIAGNOSTICS.sipResearch,
							MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR));
					}
					else if (routeRecord is ROUTE_TO_DOCTOR_INSPECTION insp)
					{
						dm_referral.type = DM_Referral._Type.CONSULTATION;
						dm_referral.referral_type_code = REFERRAL_TYPE_DICT.CONSULTATION.REFERRAL_CODE;
						dm_referral.referral_type_name = REFERRAL_TYPE_DICT.CONSULTATION.REFERRAL_NAME;
						dm_referral.number = insp.Number.IsNull ? null : insp.Number.Value.ToString();
						dm_referral.to_service_name = insp.GetAttributeAsString(new Path(
							ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService,
							MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR));
						dm_referral.to_service_id = insp.GetAttributeAsString(new Path(
							ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService,
							MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR));
						dm_referral.to_profile_code = insp.GetAttributeAsString(new Path(
							ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
							SPECIALITY.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaIdEHR));
						dm_referral.to_profile_name = insp.GetAttributeAsString(new Path(
							ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
							SPECIALITY.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaNameEHR));
						dm_referral.to_post_name = insp.GetAttributeAsString(new Path(
							ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
							SPECIALITY.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR));
						dm_referral.speciality_id = insp.GetAttributeAsString(new Path(
							ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
							SPECIALITY.sipEhrRusLs9r0q4vr4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
					}

					idoc.Add(dm_referral);
				}

				return true;
			}
			else
			{
				// The out parameter must be assigned on every path, so an empty page yields null
				// and callers have to test the bool result before using idoc.
				idoc = null;
				return false;
			}
		}

		/// <summary>
		/// Чтение списка показаний к дисп. наблюдению для Datamart
		/// </summary>
		/// <param name="offset"></param>
		/// <param name="top"></param>
		/// <param name="idoc"></param>
		/// <returns></returns>
		private bool TryGetListOfObservation(int offset, int top, out IDatamartObjectCollection idoc)
		{
			// Combines the post's Permission value with the choice operand using "&" and requires
			// the result to equal that same operand, so a record passes only when every bit of the
			// operand is set in the permission value, whatever other bits it carries.
			var condition = new MathOperator() {Sign = "&"};
			condition.Operand1 = new Path(MEDICAL_RECORD.sipPost, RESOURCE.sichPermission);
			condition.Operand2 = new ChoiceOperand(16, POST._Entity, "Permission");

			var crit = new Criterion(condition, new ChoiceOperand(16,
				POST._Entity, "Permission"));

			var query = new Query();
			query.EntityName = DISPANSERISATION_INIT._Entity;
			query.Condition = crit;

			query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaMkb));
			query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaDiagnosis));
			query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sipAttendingPost));
			query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
				PATIENT.siaBirthday));
			// The posting date of the linked dispensary end record is requested here because the
			// status check below reads it through DispanserisationEnd.
			query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd,
				AMBULANCE_CARD_RECORD.siaPostingDate));

			// Same fixed ordering by medical record id as the referral query, so consecutive
			// Offset/Top pages do not overlap.
			query.AddLexemToOrderBy(new Path(MEDICAL_RECORD.siaMedicalRecordID));

			query.Top = top;
			query.Offset = offset;

			var qr = query.Run();

			if (qr.Count > 0)
			{
				idoc = new DatamartObjectCollection(DM_Observation.DATAMART_OBJECT_INFO, qr.Count);

				foreach (DISPANSERISATION_INIT dispanserisationInit in qr)
				{
					var dmObservation = new DM_Observation();

					// The observation id is the medical record id number turned into text, while
					// referrals use PrimaryKeyAsString.
					dmObservation.id = dispanserisationInit.MedicalRecordID.Value.ToString();
					dmObservation.rmis_id = _DatamartRmisId;
					dmObservation.resource_id = dispanserisationInit.AttendingPost.ResourceID.Value.ToString();
					dmObservation.create_ts = LocalConfiguration.GetDateTime();
					dmObservation.sys_op = 0;

					// The reason joins the Mkb code and the diagnosis text with one space; for
					// example, code I10 and text Hypertension give "I10 Hypertension".
					dmObservation.d_observation_reason = dispanserisationInit.Mkb.Value + " " +
					                                     dispanserisationInit.GetAttributeAsString(
						                                     DISPANSERISATION_INIT.siaDiagnosis);

					dmObservation.patient_id = dispanserisationInit.AmbulanceCard.Patient.PatientID.Value.ToString();
					// Age is measured against the current time through CalculateAge. A result of
					// 18 or more gives ADULT and 17 or less gives CHILD.
					if (CalculateAge(dispanserisationInit.AmbulanceCard.Patient.Birthday.Value,
						LocalConfiguration.GetDateTime()) >= 18)
						dmObservation.type_age = "ADULT";
					else
						dmObservation.type_age = "CHILD";

					// Status starts false and becomes true only for an observation active now.
					// That requires a posting date no later than now and either no end record, an
					// end without a posting date, or an end posted after now. For example, start 1
					// Mar and end 1 Jun give true on 15 Apr and false on 2 Jun.
					dmObservation.status = false;

					if (!dispanserisationInit.PostingDate.IsNull)
					{
						// The comparison uses the full current timestamp, not its date part as the
						// referral filter does.
						DateTime date = LocalConfiguration.GetDateTime();
						if (dispanserisationInit.PostingDate.Value <= date &&
						    (dispanserisationInit.DispanserisationEnd == null ||
						     dispanserisationInit.DispanserisationEnd.PostingDate.IsNull ||
						     dispanserisationInit.DispanserisationEnd.PostingDate.Value > date))
							dmObservation.status = true;
					}

					idoc.Add(dmObservation);
				}

				return true;
			}
			else
			{
				idoc = null;
				return false;
			}
		}

		/// <summary>
		/// Чтение списка периодов недоступности работника для Datamart
		/// </summary>
		/// <param name="offset"></param>
		/// <param name="top"></param>
		/// <param name="idoc"></param>
		/// <returns></returns>
		private bool TryGetListOfUnaccessablePeriod(int offset, int top, out IDatamartObjectCollection idoc)
		{
			// Uses the same permission-bit test as the observation query, applied here to the
			// holiday's resource with the RESOURCE Permission choice.
			var condition = new Criteria();
			condition.Add(new Criterion(
				new MathOperator
				{
					Sign = "&",
					Operand1 = new Path(WORKER_HOLIDAY.sipResource, RESOURCE.sichPermission),
					Operand2 = new ChoiceOperand(16, RESOURCE._Entity,
						"Permission")
				},
				new ChoiceOperand(16, RESOURCE._Entity, "Permission")));

			var query = new Query();
			query.Condition = condition;
			query.EntityName = WORKER_HOLIDAY._Entity;

			query.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.siaIntID));
			query.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.sipResource, RESOURCE.siaResourceID));
			query.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.sipResource, RESOURCE.siaDateEnd));
			query.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.sichHolidayType));
			query.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.siaBeginDate));
			query.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.siaEndDate));

			// Ordering by IntID gives paging a fixed sequence; the same IntID becomes period_id
			// below.
			query.AddLexemToOrderBy(new Path(WORKER_HOLIDAY.siaIntID));

			query.Top = top;
			query.Offset = offset;

			var qr = query.Run();

			if (qr.Count > 0)
			{
				idoc = new DatamartObjectCollection(DM_Unaccessable_period.DATAMART_OBJECT_INFO, qr.Count);

				foreach (WORKER_HOLIDAY workerHoliday in qr)
				{
					var dmUnaccessablePeriod = new DM_Unaccessable_period();

					// period_id takes the integer IntID directly, while resource_id is the
					// resource id turned into text.
					dmUnaccessablePeriod.period_id = workerHoliday.IntID.Value;
					dmUnaccessablePeriod.rmis_id = _DatamartRmisId;
					dmUnaccessablePeriod.resource_id = workerHoliday.Resource.ResourceID.Value.ToString();
					dmUnaccessablePeriod.beg_date = workerHoliday.BeginDate.Value;
					dmUnaccessablePeriod.create_ts = LocalConfiguration.GetDateTime();
					dmUnaccessablePeriod.sys_op = 0;
					// With no end date in the holiday, end_date is left unset on the exported
					// period.
					if (!workerHoliday.EndDate.IsNull)
					{
						// Adding 86399 seconds stretches a midnight end date to the last second of
						// its day, so 10 Mar 00:00:00 becomes 10 Mar 23:59:59. If the stored value
						// already has a time part and the sum crosses midnight, for example 10 Mar
						// 12:00 becoming 11 Mar 11:59:59, the original value is kept instead.
						var endDate = workerHoliday.EndDate.Value.AddSeconds(86399);
						if (endDate.Date > workerHoliday.EndDate.Value.Date)
							endDate = workerHoliday.EndDate.Value;

						dmUnaccessablePeriod.end_date = endDate;
					}

					// Reasons are chosen in priority order. A resource whose DateEnd is already
					// past gets OTHER whatever the holiday type; otherwise HolidayType 0 gives
					// VACATION and any other value gives SICK_LEAVE.
					if (!workerHoliday.Resource.DateEnd.IsNull &&
					    workerHoliday.Resource.DateEnd.Value < LocalConfiguration.GetDateTime())
						dmUnaccessablePeriod.reason = DM_Unaccessable_period._Reason.OTHER;
					else if (workerHoliday.HolidayType.Value == 0)
						dmUnaccessablePeriod.reason = DM_Unaccessable_period._Reason.VACATION;
					else
						dmUnaccessablePeriod.reason = DM_Unaccessable_period._Reason.SICK_LEAVE;

					idoc.Add(dmUnaccessablePeriod);
				}

				return true;
			}
			else
			{
				idoc = null;
				return false;
			}
		}
	}
}
