/*
 * Handles the "FillExaminationBaseProcess" process for AKUZ.EXAMINATION_BASE objects: it loads the
 * examination with a large graph of related data, updates each of its examination type links, may
 * set a close date, saves the object and returns it as the process output. GetProcessKeys
 * registers the process under its name and entity type, and Prepare does all the work when both of
 * these match. The fetch paths are built first because SetBunch reads visits, service records,
 * procedures, the event date and the examination type's bundles from the loaded graph. SetBunch
 * fills a link's bunch ID, execution date and status from whichever source is attached, and it
 * evaluates a deviation expression when a matching bundle supplies one.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Collections.Generic;

namespace PELVETEC.Server
{
	/// <summary>
	/// Обработчик процесса FillExaminationBaseProcess
	/// </summary>
	class FillExaminationBaseProcessHandler : BaseHandler
	{
		/// <summary>
		/// Получение ключей обрабатываемых процессов
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			// The list starts from the base handler's keys so those are kept. The pair added here
			// names the process and the entity type it applies to.
			List<ProcessKey> processKeys = base.GetProcessKeys();
			processKeys.Add(new ProcessKey("FillExaminationBaseProcess", "AKUZ.EXAMINATION_BASE"));
			return processKeys;
		}

		/// <summary>
		/// Подготовка к обработке
		/// </summary>
		/// <param name="process">Текущий обрабатываемый процесс</param>
		/// <param name="processOutput">Хранилище выходных параметров процесса</param>
		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			// Any other process name or object type falls through with no fetch, no save and
			// nothing written to processOutput.
			if (process.Name == "FillExaminationBaseProcess" && process.Object is AKUZ.Entities.EXAMINATION_BASE)
			{
				// The fetch path list is replaced below rather than appended to, so any paths
				// already set on this object are discarded.
				AKUZ.Entities.EXAMINATION_BASE examinationBase = (AKUZ.Entities.EXAMINATION_BASE)process.Object;

				// Назначим все необходимые атрибуты выборки
				examinationBase.FetchAttributes = new PriteTra.Expression.PathsCollection();
				// поля события обращения
				examinationBase.FetchAttributes.Add(AKUZ.Entities.EVENT_BASE.siaCloseDate);
				examinationBase.FetchAttributes.Add(AKUZ.Entities.EVENT_BASE.sipEventPerpose);
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sipPost, AKUZ.Entities.RESOURCE.sipDivision));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient));
				// SetBunch compares each link's execution date with the event date loaded here to
				// decide whether to mark the link as executed earlier.
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaEventDate));

				// Информация о виде медицинского осмотра
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sipExaminationType, AKUZ.Entities.EXAMINATION_TYPE.sicBundleMedicalExaminations, AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup, AKUZ.Entities.AGE_GROUP.siaCriteria));
				// The bundles are loaded in full because SetBunch walks them to find a deviation
				// expression that matches a link's type and its speciality or service.
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sipExaminationType, AKUZ.Entities.EXAMINATION_TYPE.sicBundleMedicalExaminations, PriteTra.Expression.Step.All));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sipExaminationType, AKUZ.Entities.EXAMINATION_TYPE.sicBundleMedicalExaminations, AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sicRequiredDocsForExaminationLinks, AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION_LINK.sipRequiredDocsForExamination, AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sipExaminationType, AKUZ.Entities.EXAMINATION_TYPE.sicRequiredDocsForExaminations, AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs, PriteTra.Expression.Step.All));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sipExaminationType, AKUZ.Entities.EXAMINATION_TYPE.sicRequiredDocsForExaminations, PriteTra.Expression.Step.All));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sipExaminationType, AKUZ.Entities.EXAMINATION_TYPE.sichRouteMapType));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sipExaminationType, PriteTra.Expression.Step.All));

				// Информация о услуге
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipSpeciality, AKUZ.Entities.SPECIALITY.siaCode));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipSpeciality, AKUZ.Entities.SPECIALITY.siaName));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sipIcmService, AKUZ.Entities.ICM_SERVICE.siaCode));
				// The step narrows the medical service to PELVETEC.RESEARCH so that its analysis
				// template link can be reached; services of other types do not have this path.
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService, new PriteTra.Expression.StepAs("AKUZ.RESEARCH"), AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
				// The visit and service loaded here are the sources SetBunch reads the bunch ID
				// and execution date from. The procedure path below supplies the procedure case.
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipcBunchService));
				// The procedure is viewed as PELVETEC.PROCEDURE_TREATMENT_RECORD so that its begin
				// date is loaded, which SetBunch uses as the execution date.
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipcProcedure, new PriteTra.Expression.StepAs("AKUZ.PROCEDURE_TREATMENT_RECORD"), AKUZ.Entities.TREATMENT_RECORD.siaDataBegin));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, PriteTra.Expression.Step.All));

				// Информация об обязательных документах
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationOwnedDocss, PriteTra.Expression.Step.All));
				// These paths load the doctor inspections and ambulance events, and the medical
				// services of the inspection resources.
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, PriteTra.Expression.Step.All));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sicResourceServices, AKUZ.Entities.RESOURCE_SERVICE.sipMedicalService));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sicAmbulanceEvents, PriteTra.Expression.Step.All));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceEvent, PriteTra.Expression.Step.All));
				// The parent ambulance event is viewed as an examination base so that its route
				// map and route map type can be loaded.
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceEvent, new PriteTra.Expression.StepAs("AKUZ.EXAMINATION_BASE"), AKUZ.Entities.EXAMINATION_BASE.silRouteMap));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceEvent, new PriteTra.Expression.StepAs("AKUZ.EXAMINATION_BASE"), AKUZ.Entities.EXAMINATION_BASE.sipExaminationType, AKUZ.Entities.EXAMINATION_TYPE.sichRouteMapType));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicEventServices, PriteTra.Expression.Step.All));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationOwnedDocss, AKUZ.Entities.EXAMINATION_OWNED_DOCS.sipExaminationDocs, PriteTra.Expression.Step.All));

				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.sicExaminationTypeLinks, AKUZ.Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sicResourceServices));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_BASE.silRouteMap));
				// The same vitals and record date and time are listed once under ROUTE_MAP_F131U
				// and again below under ROUTE_MAP_F131U_V2. Each StepAs path reaches only records
				// of the named type.
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.ROUTE_MAP_F131U.siaHeight));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.ROUTE_MAP_F131U.siaWeight));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.ROUTE_MAP_F131U.siaWaist));

				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.MEDICAL_RECORD.siaRecordDate));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.MEDICAL_RECORD.siaRecordTime));

				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.ROUTE_MAP_F131U.sichAbsoluteHeartRisk));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.ROUTE_MAP_F131U.sichRelativeHeartRisk));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.ROUTE_MAP_F131U.siaPressureLower));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.ROUTE_MAP_F131U.siaPressureUpper));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U"), AKUZ.Entities.ROUTE_MAP_F131U.siaPulse));

				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.siaHeight));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.siaWeight));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.siaWaist));

				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.MEDICAL_RECORD.siaRecordDate));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.MEDICAL_RECORD.siaRecordTime));

				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.siaAbsoluteHeartRiskScore));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.siaRelativeHeartRiskScore));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.sichAbsoluteHeartRisk));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.sichRelativeHeartRisk));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.siaPressureLower));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.siaPressureUpper));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_F131U_V2"), AKUZ.Entities.ROUTE_MAP_F131U_V2.siaPulse));
				examinationBase.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, PriteTra.Expression.Step.All));

				// All paths must be added before this fetch, because SetBunch relies on the loaded
				// links, bundles and dates. It refetches only for deviation expressions.
				examinationBase.Fetch(false);

				// bunchesAreOk starts true only when the examination has no links. With links it
				// starts false and becomes true once any processed link ends with status 0 after
				// SetBunch.
				bool bunchesAreOk = examinationBase.ExaminationTypeLinks.Count == 0;
				foreach (AKUZ.Entities.EXAMINATION_TYPE_LINK etl in examinationBase.ExaminationTypeLinks)
				{
					// Links with status 3 are left untouched and do not affect bunchesAreOk.
					// SetBunch's return value is ignored because the whole examination is saved
					// once below.
					if (etl.Status.Value != 3)
					{
						SetBunch(etl);
						if (etl.Status.Value == 0) bunchesAreOk = true;
					}
				}

				// Если еще не проставлена дата окончания и все услуги выполнены
				if (examinationBase.CloseDate.IsNull && !bunchesAreOk)
				{
					// The close date is filled only when it is empty, at least one link exists,
					// and no processed link ends at status 0. For example, an examination whose
					// only links have status 3 keeps bunchesAreOk false and gets a date. The value
					// is today's date from LocalConfiguration with the time part dropped, and an
					// existing date is never overwritten.
					examinationBase.CloseDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
				}

				// One save stores the close date together with every status, bunch ID, execution
				// date and deviation that SetBunch wrote on the links.
				examinationBase.Save();

				// The saved object is handed back under the current process as its output.
				processOutput[process] = examinationBase;
			}
		}

		/// <summary>
		/// Установка связки направления
		/// </summary>
		/// <param name="etl">Связка направления</param>
		/// <returns>true, если поля связки были обновлены, в противном случае - false</returns>
		static bool SetBunch(AKUZ.Entities.EXAMINATION_TYPE_LINK etl)
		{
			// save ends true when a source was found, when a previously stored bunch was cleared,
			// or when a deviation was evaluated. It is also the return value.
			bool save = false;

			// The entry status is kept so it can be restored when no source exists and nothing was
			// stored before. Otherwise the link is marked Executed up front, and that status stays
			// whenever a source is found.
			int oldStatus = etl.Status.Value;
			etl.Status.Value = AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationStatus.Executed;

			// This is the examination the link belongs to. Its event date and examination type are
			// used further down.
			AKUZ.Entities.EXAMINATION_BASE eventBase = etl.ExaminationBase;

			// Speciality links prefer a visit and fall back to a service record, while
			// MedicalService links try the service first. Any other type besides Procedure sets
			// nothing, so save stays false.
			if (etl.Type.Value == AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationType.Speciality)
			{
				// Если выбран прием специалиста
				if (etl.cBunchVisit != null)
				{
					// The bunch ID comes from the visit's ID and the execution date from the visit
					// date. The service branches use the record ID and posting date instead.
					etl.BunchID.Value = etl.cBunchVisit.VisitID.Value;
					etl.ExecutionDate.Value = etl.cBunchVisit.VisitDate.Value;
					save = true;
				}
					// Если выбрано ЛОД
				else if (etl.cBunchService != null)
				{
					etl.BunchID.Value = etl.cBunchService.MedicalRecordID.Value;
					etl.ExecutionDate.Value = etl.cBunchService.PostingDate.Value;
					save = true;
				}
			}
			else if (etl.Type.Value == AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationType.MedicalService)
			{
				// Если выбрано ЛОД
				if (etl.cBunchService != null)
				{
					etl.BunchID.Value = etl.cBunchService.MedicalRecordID.Value;
					etl.ExecutionDate.Value = etl.cBunchService.PostingDate.Value;
					save = true;
				}
					// Если выбран прием специалиста
				else if (etl.cBunchVisit != null)
				{
					etl.BunchID.Value = etl.cBunchVisit.VisitID.Value;
					etl.ExecutionDate.Value = etl.cBunchVisit.VisitDate.Value;
					save = true;
				}
			}
			else if (etl.Type.Value == AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationType.Procedure)
			{
				// A procedure counts only once its end date is set, yet the execution date is
				// taken from its begin date.
				if (etl.cProcedure != null && !etl.cProcedure.DateEnd.IsNull)
				{
					etl.BunchID.Value = etl.cProcedure.MedicalRecordID.Value;
					etl.ExecutionDate.Value = etl.cProcedure.DataBegin.Value;
					save = true;
				}
			}

			if (!save)
			{
				// A stored bunch whose source is gone is cleared: the ID and date are nulled, the
				// status is reset to New, and SetBunch runs again on the same data. In that call
				// BunchID is null and no source exists, so it restores New as its own entry
				// status, which means the recursion stops after one level. The inner call also
				// evaluates the deviation, and the outer call repeats that evaluation below.
				if (!etl.BunchID.IsNull)
				{
					etl.BunchID.IsNull = true;
					etl.ExecutionDate.IsNull = true;
					etl.Status.Value = AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationStatus.New;
					SetBunch(etl);
					save = true;
				}
				else
				{
					// When nothing was found and nothing was stored, the link returns to its entry
					// status, which undoes the Executed set above.
					etl.Status.Value = oldStatus;
				}
			}

			// For example, an execution date of the 10th against an event date of the 15th of the
			// same month turns the status into ExecutedEarlier. Equal dates, or either date null,
			// leave the status as set above. After a cleared bunch the execution date is null, so
			// this check does not apply.
			if
			(
				save
				&&
				!eventBase.EventDate.IsNull
				&&
				!etl.ExecutionDate.IsNull
				&&
				etl.ExecutionDate.Value < eventBase.EventDate.Value
			)
			{
				etl.Status.Value = AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationStatus.ExecutedEarlier;
			}

			// Only the first bundle of the examination type is used, and it must match the link's
			// type, carry a deviation expression, and refer to the same speciality or medical
			// service. Procedure links never match, because neither alternative covers that type.
			PriteTra.Expression.ILexem deviationLexem = null;
			foreach (PriteTra.Common.BaseObject obj in eventBase.ExaminationType.BundleMedicalExaminations)
			{
				AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION bundle = (AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION)obj;
				if
				(
					etl.Type.Value == bundle.Type.Value
					&&
					!bundle.DeviationLexem.IsNull
					&&
					(
						(
							bundle.Type.Value == AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationType.Speciality
							&&
							bundle.Speciality.Equals(etl.Speciality)
						)
						||
						(
							bundle.Type.Value == AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationType.MedicalService
							&&
							bundle.MedicalService.Equals(etl.MedicalService)
						)
					)
				)
				{
					// The stored text is parsed into an expression, and the loop stops here, so
					// later matching bundles are ignored.
					deviationLexem = PriteTra.Expression.XmlHRSerializer.ReadString(bundle.DeviationLexem.Value);
					break;
				}
			}
			if (deviationLexem != null)
			{
				// The fetch paths are replaced with just those the expression needs, and the
				// examination is refetched so the values it reads are loaded. This overwrites the
				// path list that Prepare set on the object the link points to.
				eventBase.FetchAttributes = PriteTra.Expression.LexemProcessor.GetRequiredAttributes(deviationLexem);
				eventBase.Fetch(false);
				// The result is cast to bool, so an expression that yields anything else throws
				// here. When no bundle matches, Deviation keeps its previous value.
				etl.Deviation.Value = (bool)deviationLexem.Evaluate(eventBase);
				save = true;
			}

			// A true result means the link's fields were changed. Prepare does not use this value.
			return save;
		}
	}
}
