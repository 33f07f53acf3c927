/*
 * Hooks into kernel insert, update and delete processes for doctor inspections, diagnostics
 * results, ambulance entries, medical certificates and examinations, and works on the ambulance
 * event those objects belong to. Prepare finds that event by fetching the object's link to it.
 * Unless the event is excluded or its close date is being cleared, Prepare queues the
 * sp_UpdateCloseDate stored procedure on the head process, at most once per event per head
 * process. For an inserted doctor visit with a post, and for some deleted inspection or sick-call
 * entries, Prepare also builds an ErWebServiceManager.USData record (FindEntry or FindVisit) and
 * stores it on the process as "AppointmentData". PostExecute reads that record back and passes it
 * to the manager's appointment or sick-call status update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Server;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Server
{
	public class AmbulanceEventHandler: BaseObjectProcessHandler
	{
		/// <summary>
		/// Component descriptor of the web-service manager, resolved once in Initialize; the
		/// manager object is obtained through Get&lt;ErWebServiceManager&gt;() each time it is
		/// used, and its CI.State is checked for Running before appointment data is built or sent.
		/// </summary>
		private ComponentInfo _erWebServiceManager;

		#region Initialize
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);

			// Looked up by the manager's Key; Prepare and PostExecute dereference this field, so
			// Initialize has to run before them.
			_erWebServiceManager = info.Provider.GetComponentInfo(ErWebServiceManager.Key);
		}
		#endregion


		#region GetProcessKeys
		/// <summary>
		/// Registers the handler for the listed operation and entity pairs. Prepare returns without
		/// doing anything for an object type it has no branch for, so a key added here needs a
		/// matching branch there. ENTRY_AMBULANCE is registered for update and delete only,
		/// MEDICAL_CERTIFICATE for delete only, MEDICAL_CERTIFICATE_CLOSE for insert only and
		/// EXAMINATION_BASE for update only.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey>()
			{
				new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION._Entity),


				new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.DOCTOR_INSPECTION_RE._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.DOCTOR_INSPECTION_RE._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.DOCTOR_INSPECTION_RE._Entity),

				new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity),

				new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.ENTRY_AMBULANCE._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.ENTRY_AMBULANCE._Entity),

				new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.MEDICAL_CERTIFICATE._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE._Entity),

				new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.EXAMINATION_TYPE_LINK._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.EXAMINATION_TYPE_LINK._Entity),
				new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.EXAMINATION_TYPE_LINK._Entity),

				new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.EXAMINATION_BASE._Entity),
			};
		}
		#endregion

		#region GetNotifyKeys
		/// <summary>
		/// Returns an empty list, so the handler subscribes to no notifications.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			return new List<ProcessKey>();
		}
		#endregion

		#region Prepare
		/// <summary>
		/// Resolves the ambulance event from the process object through one branch per object type,
		/// fetching only the paths that branch needs. Some branches also store a USData record on
		/// the process for PostExecute. The shared tail then decides whether the event's close date
		/// must be recalculated and queues the procedure on the head process.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);

			AMBULANCE_EVENT ambulanceEvent;

			var _ewsm = _erWebServiceManager.Get<ErWebServiceManager>();

			if (process.Object is AKUZ.Entities.DOCTOR_VISIT doctorVisit)
			{
				// The event and the post are fetched first because the condition below and
				// FindEntry read doctorVisit.Post, its ResourceID and AmbulanceEvent.
				doctorVisit.FetchAttributes = new PathsCollection(VISIT.sipAmbulanceEvent);
				doctorVisit.FetchAttributes.Add(VISIT.sipPost);
				doctorVisit.Fetch(false);

				// Only a newly inserted visit that has a post gets appointment data. FindEntry may
				// return null, and PostExecute then ignores the value because its type pattern
				// does not match null.
				if (doctorVisit.Post != null && _ewsm.CI.State == ExecutionState.Running && process.Name == BaseObjectProcess.KERNEL_INSERT)
				{
					process.SetDataValue("AppointmentData", FindEntry(doctorVisit, _ewsm));
				}

				ambulanceEvent = doctorVisit.AmbulanceEvent;
			}

			else if (process.Object is AKUZ.Entities.DIAGNOSTICS_RESULTS diagnosticResults)
			{
				// Fetches only the link to the event through the card-record path.
				diagnosticResults.FetchAttributes = new PathsCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
				diagnosticResults.Fetch(false);

				ambulanceEvent = diagnosticResults.AmbulanceEvent;
			}

			
			else if (process.Object is AKUZ.Entities.ENTRY_AMBULANCE entryAmbulance)
			{
				entryAmbulance.FetchAttributes = new PathsCollection(ENTRY_AMBULANCE.sipAmbulanceEvent);

				// The head process may carry a cancellation reason keyed by the entry's
				// EntryBaseID as a string. The as-cast yields null when nothing was stored under
				// that key or the value is not an int.
				var cancellationReason = process.GetHeadProcess().GetDataValue(entryAmbulance.EntryBaseID.Value.ToString()) as int?;
				var isWaitingList = false;
				// isWaitingList becomes true only for a delete of one of the three entry kinds
				// while the manager runs, and only when the reason is not 9. A missing reason
				// counts as not 9, because null != 9 is true for int?.
				if (_ewsm.CI.State == ExecutionState.Running)
				{
					switch (entryAmbulance.DataName)
					{
						case AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION._Entity:
						case AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION_RE._Entity:
						case AKUZ.Entities.SICK_CALL_ACCEPT_LINK._Entity:
							{
								if (process.Name == BaseObjectProcess.KERNEL_DELETE)
								{
									isWaitingList = cancellationReason != 9;
								}
							}
							break;
					}
				}

				#region FetchAttributes
				// The extra paths are requested only when a status record will be built. They
				// cover the branch EHR references, ticket, post worker, room, post type and
				// patient data that FindVisit reads from this entry.
				if (isWaitingList)
				{
					entryAmbulance.FetchAttributes.Add(ENTRY_BASE.siaEntryDate);
					entryAmbulance.FetchAttributes.Add(ENTRY_BASE.sichEntryPlace);

					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTimeLength));

					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));

					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));

					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaCode));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));

					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));

					// A sick-call link also needs the entry place of its originating sick-call
					// entry. FindVisit reports that place instead of the link's own when the
					// originating entry exists.
					if (entryAmbulance is SICK_CALL_ACCEPT_LINK)
					{
						entryAmbulance.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.silEntryToSickCall, ENTRY_BASE.sichEntryPlace));
					}

					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
					entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));
					// Policy, SNILS, names, sex, visit place, branch address and slot number are
					// fetched only when the registration callback is enabled. FindVisit fills the
					// matching fields under the same condition.
					if (_ewsm.IsRegCallbackEnabled)
					{
						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));

						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS));
						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));

						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.siaPlace));

						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));

						entryAmbulance.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));
					}
					#endregion
				}
				// The fetch runs in every case, so AmbulanceEvent is loaded for the close-date
				// step even when no extra paths were added.
				entryAmbulance.Fetch(false);

				if (isWaitingList)
				{
					switch (entryAmbulance.DataName)
					{
						case ENTRY_TO_DOCTOR_INSPECTION._Entity:
						case ENTRY_TO_DOCTOR_INSPECTION_RE._Entity:
						// Sick-call links qualify only with EntryPlace 6 or 9; any other place
						// produces no appointment data. The delete reason passed to FindVisit
						// comes from the process parameter TypeDeleteReason, not from the
						// head-process value that decided isWaitingList.
						case SICK_CALL_ACCEPT_LINK._Entity when entryAmbulance.EntryPlace.Value == 6 || entryAmbulance.EntryPlace.Value == 9:
							process.SetDataValue("AppointmentData", FindVisit(entryAmbulance, process.GetParameter("TypeDeleteReason") as int?, _ewsm));
							break;
					}
				}

				ambulanceEvent = entryAmbulance.AmbulanceEvent;
			}

			else if (process.Object is AKUZ.Entities.MEDICAL_CERTIFICATE mc)
			{
				mc.FetchAttributes = new PathsCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
				mc.Fetch(false);

				ambulanceEvent = mc.AmbulanceEvent;
			}

			else if (process.Object is AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE mcClose)
			{
				// The event is reached through the linked certificate. With no certificate
				// ambulanceEvent is null, and the null check below ends Prepare.
				mcClose.FetchAttributes = new PathsCollection(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
				mcClose.Fetch(false);

				ambulanceEvent = mcClose.MedicalCertificate?.AmbulanceEvent;
			}

			else if (process.Object is AKUZ.Entities.EXAMINATION_TYPE_LINK examinationLink)
			{
				examinationLink.FetchAttributes = new PathsCollection(EXAMINATION_TYPE_LINK.sipExaminationBase);
				examinationLink.Fetch(false);

				// For an examination link, the linked examination itself serves as the event.
				ambulanceEvent = examinationLink.ExaminationBase;
			}

			else if (process.Object is AKUZ.Entities.EXAMINATION_BASE examination)
			{
				// An examination is itself the event, so nothing is fetched for it.
				ambulanceEvent = examination;
			}

			else return;


			// No recalculation is queued for a missing event, for a new event that has no doctor
			// inspections yet, or for emergency and intoxication events.
			if (ambulanceEvent == null || (ambulanceEvent.IsNew && ambulanceEvent.DoctorInspections.Count == 0) || 
				ambulanceEvent is AKUZ.Entities.EMERGENCY_EVENT || ambulanceEvent is AKUZ.Entities.INTOXICATION_EVENT)
			{
				return;
			}

			// When this operation clears the close date, nothing is queued.
			if (ambulanceEvent.CloseDate.WasEdited && ambulanceEvent.CloseDate.IsNull)
			{
				return;
			}

			// For an examination whose close date was edited in this operation, nothing is queued
			// either.
			if (ambulanceEvent.CloseDate.WasEdited && ambulanceEvent is AKUZ.Entities.EXAMINATION_BASE)
			{
				return;
			}

			// One key per event, stored on the head process. For primary key 42 the key is
			// "EV:42": the first object of that event handled under this head process queues the
			// procedure and stores the key, and later objects of event 42 find it and skip.
			var headData = "EV:"+ambulanceEvent.PrimaryKeyAsString;
			var headProcess = process.GetHeadProcess();
			if (headProcess.GetDataValue(headData) == null)
			{
				// The procedure receives the event ID, the event's DataName as its type, and the
				// current date from LocalConfiguration with the time part dropped.
				var execProcess = ExecStoredProcedureProcess.Create("sp_UpdateCloseDate", ambulanceEvent,
					new Hashtable
					{
						{"AmbulanceEventId", ambulanceEvent.EventID.Value},
						{"AmbulanceEventType", ambulanceEvent.DataName},
						{ "CloseDate", (LocalConfiguration.GetDateTime()).Date}
					});

				headProcess.Add(execProcess);
				headProcess.SetDataValue(headData, headData);
			}
		}

		/// <summary>
		/// Finds the entry that booked the visit and turns it into a status record with status
		/// ACCOMPLISHED for sick-call links or SUCCESS otherwise. The entry must have the same
		/// event as the visit, an entry date matched to the visit date and a resource matched to
		/// the post's resource. Returns null when no entry matches or when the branch lacks either
		/// of its two EHR references.
		/// </summary>
		private ErWebServiceManager.USData FindEntry(AKUZ.Entities.DOCTOR_VISIT adi, ErWebServiceManager _ewsm)
		{
			var criteria = new Criteria();
			// A repeat inspection matches only repeat-inspection entries. Any other visit matches
			// primary inspection entries or sick-call accept links.
			if (adi is AKUZ.Entities.DOCTOR_INSPECTION_RE)
			{
				criteria.Add(new Criterion(new Path(BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription(AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION_RE._Entity).Index)));
			}
			else
			{
				criteria.Add(new Criterion(new Path(BaseObject.SSObjectType),
					new LexemList(
						new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription(ENTRY_TO_DOCTOR_INSPECTION._Entity).Index), 
						new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription(SICK_CALL_ACCEPT_LINK._Entity).Index)), CriterionOperator.In));
			}
			criteria.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent), new ConstOperand(adi.AmbulanceEvent.EventID.Value)));
			criteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(adi.VisitDate.Value)));
			criteria.Add(new Criterion(new Path(ENTRY_BASE.sipResource), new ConstOperand(adi.Post.ResourceID.Value)));

			// Top = 1 keeps a single row when several entries share the event, date and resource.
			var query = new Query(ENTRY_AMBULANCE._Entity, criteria) { Top = 1 };

			// The return attributes request the resource, branch, ticket and patient paths that
			// the record construction below reads. The patient identity paths are added only when
			// the registration callback is enabled.
			query.ReturnAttributes = new PathsCollection();
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silFerMo, FER_MO.siaoid));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaCode));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.sichEntryPlace));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
			query.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTimeLength));
			query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));

			if (_ewsm.IsRegCallbackEnabled)
			{
				query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
				query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));

				query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS));
				query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
				query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));

				query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaPlace));

				query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));

				query.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));
			}

			var result = query.Run();

			if (result.Count > 0)
			{
				var ae = (ENTRY_AMBULANCE)result[0];

				// Both the LPU_MAIN EHR reference and the branch EHR reference must exist;
				// otherwise control falls through to return null.
				if (ae?.Resource?.Division?.Branch?.LpuMain?.EhrRusMdr308 != null)
					if (ae?.Resource?.Division?.Branch?.EhrRusBr9ap1s2qb != null)
					{
						string ResourceID;
						string ResourceName;
						// For a post, the resource ID is the worker's SNILS with hyphens and
						// spaces removed, then a dot, then the resource ID. For example, SNILS
						// "123-456-789 01" and resource 57 give "12345678901.57". The resource
						// name is last, first and father name joined by spaces.
						if (ae.Resource is AKUZ.Entities.POST post)
						{
							ResourceID = string.Format("{0}.{1}", post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty),
													   post.ResourceID.Value);
							ResourceName = post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName)) + " " + post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName)) + " " +
											   post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName));
						}
						else
						{
							// Any resource that is not a POST is cast to ROOM. Its ID is the
							// resource ID after a leading dot, such as ".57", and its name is the
							// room name.
							ResourceID = string.Format(".{0}", ae.Resource.ResourceID.Value);
							ResourceName = ((ROOM)ae.Resource).Name.Value;
						}

						// For a sick-call link, the booking ID and entry place come from the
						// originating sick-call entry when that entry exists; otherwise they come
						// from the found entry itself.
						var entry = (ENTRY_BASE)ae;
						if (ae is SICK_CALL_ACCEPT_LINK linkUsToMo)
						{
							linkUsToMo.FetchAttributes = new PathsCollection(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.silEntryToSickCall, ENTRY_BASE.sichEntryPlace));
							linkUsToMo.Fetch(false);

							var entryToSickCall = linkUsToMo.SickCallBase?.EntryToSickCall;
							entry = entryToSickCall ?? entry;
						}

						// VisitTime is the ticket time when a ticket exists, else the entry date,
						// and TimeLenght falls back to 0 without a ticket. MO_Name joins the
						// branch EHR name and the LPU short name with a dot. Entity decides which
						// manager method PostExecute calls. AppointmentType3N is the enum name
						// REPEATED for repeat-inspection entries and PRIMARY otherwise.
						var resultDataShedule = new ErWebServiceManager.USData
						{
							Status = ae is SICK_CALL_ACCEPT_LINK ? "ACCOMPLISHED" : "SUCCESS",
							BookID = entry.EntryBaseID.Value.ToString(),
							VisitTime = ae.Ticket != null ? ae.Ticket.TicketTime.Value : ae.EntryDate.Value,
							MO_Id = ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID)),
							MO_Name = ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR))
								+ "." + ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort)),
							MO_OID = ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)),
							Resource_Id = ResourceID,
							Resource_Name = ResourceName,
							ServiceSpec_Id = ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR)),
							ServiceSpec_Name = ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR)),
							EntryPlace = entry.EntryPlace.Value,
							TimeLenght = ae.Ticket == null ? 0 : ae.Ticket.TimeLength.Value,
							Entity = (ae is SICK_CALL_ACCEPT_LINK) ? "AKUZ.SICK_CALL_ACCEPT_LINK" : ae.DataName,
							Status3N = "SUCCESS",
							AppointmentType3N = ae is ENTRY_TO_DOCTOR_INSPECTION_RE ? Enum.GetName(typeof(ws.telritec.fer3N.Callback.Type), ws.telritec.fer3N.Callback.Type.REPEATED) : Enum.GetName(typeof(ws.telritec.fer3N.Callback.Type), ws.telritec.fer3N.Callback.Type.PRIMARY)
						};

						// A post resource adds the specialist's names, SNILS without hyphens or
						// spaces, post-type ID and specialty. A room adds its OID, number and
						// name, and takes its specialty from the room's post.
						if (ae.Resource is AKUZ.Entities.POST post1)
						{
							resultDataShedule.SpecLast_Name = ae.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName));
							resultDataShedule.SpecFirst_Name = ae.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName));
							resultDataShedule.SpecMiddle_Name = ae.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName));
							resultDataShedule.SpecSNILS = ae.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty);
							resultDataShedule.SpecPost_Id = ae.Resource.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
							resultDataShedule.SpecSpecialty_Id = ae.Resource.GetAttributeAsString(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));

						}
						else
						{
							resultDataShedule.Room_OID = ae.Resource.GetAttributeAsString(new Path(ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
							resultDataShedule.Room_Number = ae.Resource.GetAttributeAsString(new Path(ROOM.siaCode));
							resultDataShedule.Room_Name = ae.Resource.GetAttributeAsString(new Path(ROOM.siaName));
							resultDataShedule.SpecSpecialty_Id = ae.Resource.GetAttributeAsString(new Path(ROOM.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
						}
						resultDataShedule.Service_Id = "B01.026.001";

						// The patient is reached through event, card and patient.
						// PatientIsVillager is the string "True" when the real address location is
						// 1 and "False" for any other value.
						var patient = (PATIENT)ae.GetAttribute(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
						resultDataShedule.PatientBirthday = patient.Birthday.Value;
						resultDataShedule.PatientIsVillager = patient.AddressReal.Location.Value == 1 ? bool.TrueString : bool.FalseString;

						// These patient and slot fields are filled only with the registration
						// callback enabled. PatientSex is "M" for sex code 1 and "F" for every
						// other code.
						if (_ewsm.IsRegCallbackEnabled)
						{
							resultDataShedule.PatientID = patient.PatientID.Value.ToString();
							resultDataShedule.PatientOMSNumber = patient.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
							resultDataShedule.PatientOMSSeries = patient.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
							resultDataShedule.PatientSnils = patient.GetAttributeAsString(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID)).Replace("-", string.Empty).Replace(" ", string.Empty);
							resultDataShedule.PatientSurname = patient.LastName.Value;
							resultDataShedule.PatientName = patient.FirstName.Value;
							resultDataShedule.PatientSecondName = patient.FatherName.Value;
							resultDataShedule.PatientSex = patient.Sex.Code.Value == 1 ? "M" : "F";
							resultDataShedule.Visit_Place = ae.Place.Value;

							resultDataShedule.MO_Address = ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));
							resultDataShedule.Slot_Num = ae.GetAttributeAsString(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));

							// Region "16" also gets the LPU short name and the branch mo_oid as
							// department name and OID.
							if (_erWebServiceManager.Get<ErWebServiceManager>().RpguRegion == "16")
							{
								resultDataShedule.MO_Dep_Name = ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
								resultDataShedule.MO_Dep_OID = ae.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
							}
						}

						return resultDataShedule;
					}
			}
			// Reached when the query returns no row or either EHR reference is missing.
			return null;
		}

		/// <summary>
		/// Builds the status record for a deleted entry from the attributes Prepare fetched.
		/// Returns null when the branch lacks either EHR reference. The fields match FindEntry's,
		/// and the status is worked out at the end from the entry type, any recorded visit, the
		/// visit time and the delete reason.
		/// </summary>
		private ErWebServiceManager.USData FindVisit(AKUZ.Entities.ENTRY_AMBULANCE entry, int? typeDeleteReason, ErWebServiceManager _ewsm)
		{
			ErWebServiceManager.USData resultData = null;
			if (entry?.Resource?.Division?.Branch?.LpuMain?.EhrRusMdr308 != null)
			{
				if (entry?.Resource?.Division?.Branch?.EhrRusBr9ap1s2qb != null)
				{
					var entryData = (ENTRY_BASE)entry;
					// For a sick-call link, the originating sick-call entry, when present,
					// supplies BookID and EntryPlace; every other field comes from the deleted
					// entry.
					var entryToSickCall = (entry as SICK_CALL_ACCEPT_LINK)?.SickCallBase?.EntryToSickCall;
					entryData = entryToSickCall ?? entryData;

					resultData = new ErWebServiceManager.USData
					{
						BookID = entryData.EntryBaseID.Value.ToString(),
						VisitTime = entry.Ticket != null ? entry.Ticket.TicketTime.Value : entry.EntryDate.Value,
						MO_Id = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID)),
						MO_Name = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR)) +
							"." + entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort)),
						MO_OID = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)),
						ServiceSpec_Id = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR)),
						ServiceSpec_Name = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR)),
						EntryPlace = entryData.EntryPlace.Value,
						Entity = (entry is SICK_CALL_ACCEPT_LINK) ? "AKUZ.SICK_CALL_ACCEPT_LINK" : entry.DataName,
						TimeLenght = entry.Ticket != null ? entry.Ticket.TimeLength.Value : 0,
						AppointmentType3N = entry is ENTRY_TO_DOCTOR_INSPECTION_RE ? Enum.GetName(typeof(ws.telritec.fer3N.Callback.Type), ws.telritec.fer3N.Callback.Type.REPEATED) : Enum.GetName(typeof(ws.telritec.fer3N.Callback.Type), ws.telritec.fer3N.Callback.Type.PRIMARY)
					};

					// The resource ID and name follow the same rules as in FindEntry: SNILS plus
					// dot plus resource ID for posts, and a dot plus resource ID with the room
					// name for any other resource.
					if (entry.Resource is POST post)
					{
						resultData.Resource_Id = string.Format("{0}.{1}", post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty), post.ResourceID.Value);
						resultData.Resource_Name = post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName)) + " " + post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName)) + " " +
							post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName));

						resultData.SpecLast_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName));
						resultData.SpecFirst_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName));
						resultData.SpecMiddle_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName));
						resultData.SpecSNILS = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty);

						resultData.SpecPost_Id = entry.Resource.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
						resultData.SpecSpecialty_Id = entry.Resource.GetAttributeAsString(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
					}
					else
					{
						resultData.Resource_Id = string.Format(".{0}", entry.Resource.ResourceID.Value);
						resultData.Resource_Name = ((ROOM)entry.Resource).Name.Value;

						resultData.Room_OID = entry.Resource.GetAttributeAsString(new Path(ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
						resultData.Room_Number = entry.Resource.GetAttributeAsString(new Path(ROOM.siaCode));
						resultData.Room_Name = entry.Resource.GetAttributeAsString(new Path(ROOM.siaName));

						resultData.SpecSpecialty_Id = entry.Resource.GetAttributeAsString(new Path(ROOM.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
					}
					resultData.Service_Id = "B01.026.001";

					// The patient is read through the event and the card. The villager flag and
					// the sex codes follow the same rules as in FindEntry.
					var patient = (PATIENT)entry.GetAttribute(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
					resultData.PatientBirthday = patient.Birthday.Value;
					resultData.PatientIsVillager = patient.AddressReal.Location.Value == 1 ? bool.TrueString : bool.FalseString;

					if (_ewsm.IsRegCallbackEnabled)
					{
						resultData.PatientID = patient.PatientID.Value.ToString();
						resultData.PatientOMSNumber = patient.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
						resultData.PatientOMSSeries = patient.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
						resultData.PatientSnils = patient.GetAttributeAsString(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID)).Replace("-", string.Empty).Replace(" ", string.Empty);
						resultData.PatientSurname = patient.LastName.Value;
						resultData.PatientName = patient.FirstName.Value;
						resultData.PatientSecondName = patient.FatherName.Value;
						resultData.PatientSex = patient.Sex.Code.Value == 1 ? "M" : "F";
						resultData.Visit_Place = entry.Place.Value;

						resultData.MO_Address = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));
						resultData.Slot_Num = entry.GetAttributeAsString(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));
						if (_erWebServiceManager.Get<ErWebServiceManager>().RpguRegion == "16")
						{
							resultData.MO_Dep_Name = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
							resultData.MO_Dep_OID = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
						}
					}

					// A sick-call link is always reported as CANCELED_BY_PATIENT, and no visit
					// lookup is made for it.
					if (resultData.Entity == "AKUZ.SICK_CALL_ACCEPT_LINK")
					{
						resultData.Status = "CANCELED_BY_PATIENT";
					}
					else
					{
						//Статус визита
						var queryVisit = new QueryValue
						{
							Top = 1,
							EntityName = DOCTOR_VISIT._Entity
						};

						var crt = new Criteria();
						// Looks for a visit recorded for this entry. It must have the inspection
						// type that matches the entry (repeat or primary), the same event, a visit
						// date matched to the entry date and a post matched to the entry's
						// resource. Only the visit ID is returned, from one row at most.
						crt.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription(entry is ENTRY_TO_DOCTOR_INSPECTION_RE ? DOCTOR_INSPECTION_RE._Entity : AMBULANCE_DOCTOR_INSPECTION._Entity).Index)));
						crt.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent), new ConstOperand(entry.AmbulanceEvent.EventID.Value)));
						crt.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(entry.EntryDate.Value)));
						crt.Add(new Criterion(new Path(VISIT.sipPost), new ConstOperand(entry.Resource.ResourceID.Value)));
						queryVisit.Condition = crt;

						queryVisit.Value = new LexemList(new Path(VISIT.siaVisitID));

						var resVisit = (List<object[]>)queryVisit.Run();

						// When a visit was recorded for the deleted entry, both statuses are
						// CANCELED.
						if (resVisit.Count > 0)
						{
							resultData.Status = "CANCELED";
							resultData.Status3N = "CANCELED";
						}
						else
						{
							// Without a visit, the outcome depends on time and reason. Take an
							// entry due at 09:00 and deleted at 11:00: it gets PATIENT_NOT_ARRIVED
							// when the reason is missing or is anything but 2, and CANCELED with
							// PATIENT_CANCELED when the reason is 2. A deletion before the visit
							// time always gives CANCELED with PATIENT_CANCELED.
							if (resultData.VisitTime <= LocalConfiguration.GetDateTime())
							{
								if (!typeDeleteReason.HasValue || typeDeleteReason != 2)
								{
									resultData.Status = "PATIENT_NOT_ARRIVED";
									resultData.Status3N = "PATIENT_NOT_ARRIVED";
								}
								else
								{
									resultData.Status = "CANCELED";
									resultData.Status3N = "PATIENT_CANCELED";
								}
							}
							else
							{
								resultData.Status = "CANCELED";
								resultData.Status3N = "PATIENT_CANCELED";
							}
						}
					}
				}
			}
			return resultData;
		}
		#endregion

		#region PostExecute
		/// <summary>
		/// Sends the record that Prepare stored on this same process. The record is sent only when
		/// it is a USData and the manager is still running; the base PostExecute runs afterwards in
		/// every case.
		/// </summary>
		public override void PostExecute(Process process, ProcessOutput processOutput)
		{
			var _ewsm = _erWebServiceManager.Get<ErWebServiceManager>();

			if (process.GetDataValue("AppointmentData") is ErWebServiceManager.USData resultDataShedule && _ewsm.CI.State == ExecutionState.Running)
			{
				// Inspection entries go to UpdateAppointmentStatus and sick-call links to
				// UpdateSickCallStatus. Any other Entity value sends nothing.
				switch (resultDataShedule.Entity)
				{
					case AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION._Entity:
					case AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION_RE._Entity:
						_ewsm.UpdateAppointmentStatus(resultDataShedule);
						break;
					case AKUZ.Entities.SICK_CALL_ACCEPT_LINK._Entity:
						_ewsm.UpdateSickCallStatus(resultDataShedule);
						break;
				}
			}

			base.PostExecute(process, processOutput);
		}
		#endregion
	}
}
