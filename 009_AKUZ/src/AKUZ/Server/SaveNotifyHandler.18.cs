/*
 * Per-entity save hooks for the partial SaveNotifyHandler. Each method gets the running save
 * Process and the object being saved, casts the object to its entity type, and adjusts it or
 * related data before it is stored. Most hooks first set FetchAttributes and then call Fetch, so
 * every related object read afterwards must lie on one of the listed paths. Follow-up work is
 * handled in one of four ways: adding KernelUpdateProcess or SaveProcess children to the passed
 * process, running a separate "TimeStampHolderSet" process with string keys and a 30-minute
 * lifetime, writing values back through process.SetDataValue, or throwing to reject the save.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra;
using PriteTra.Entities;
using VCLib.Methods.BaseServer;
using PriteTra.Common;
using TimersTransform;
using PriteTra.Entities.Dictionaries;
using AdditionalConnectionsDB;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Common.Serialization;
using PriteTra.Executors.SaveManyToMany;
using PriteTra.Data;
using VCLib.Data;
using FIAS.Entities;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes;
using AKUZ.Entities.MessageTypes;
using AKUZ.Entities.V004TypesPublicAssistence;
using VCLib.MedDocumentApplication;
using AKUZ.Common.Messaging;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.XmlDocument;
using PriteTra.Common.Serializer;

namespace AKUZ.Server
{
    partial class SaveNotifyHandler : BaseHandler
    {
		private void PERSON_INFO_Notify(Process process, BaseObject obj)
		{
			PERSON_INFO person = (PERSON_INFO)obj;

			// The "as bool?" cast gives null for a missing or non-boolean parameter, and null ==
			// true is false, so Processed is only set when the parameter is exactly true.
			if (process.GetParameter("SetProcessedValue") as bool? == true)
				person.Processed.Value = true;

			// The third argument tells ProcessAddress whether _GarFiasUpdateHolder is in the
			// Running state at this moment; the two strings are the names of the address
			// attributes it handles.
			ProcessAddress(process, person, _GarFiasUpdateHolder.State == ExecutionState.Running, "AddressLegal", "AddressReal");
		}

        private void FILL_TREATMENT_DISEASES_PARAMETRS_Notify(Process process, BaseObject obj)
        {
            FILL_TREATMENT_DISEASES_PARAMETRS instance = (FILL_TREATMENT_DISEASES_PARAMETRS)obj;
            // The uniqueness check runs only when Name changed, so saving other attributes never
            // queries the table.
            if (instance.Name.WasEdited)
            {
                PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(FILL_TREATMENT_DISEASES_PARAMETRS.siaName),
                                                           new ConstOperand(instance.Name.Value)));
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(FILL_TREATMENT_DISEASES_PARAMETRS.siaFillTreatmentDiseasesParametrsID),
                                                           new PriteTra.Expression.ConstOperand(instance.FillTreatmentDiseasesParametrsID.Value),
                                                           true));
                // The query returns at most one ID (Top = 1) of
                // AKUZ.FILL_TREATMENT_DISEASES_PARAMETRS rows that match both criteria; one row is
                // enough to decide.
                PriteTra.Expression.QueryValue query_name = new PriteTra.Expression.QueryValue("AKUZ.FILL_TREATMENT_DISEASES_PARAMETRS", criteria);
                query_name.Value = FILL_TREATMENT_DISEASES_PARAMETRS.siaFillTreatmentDiseasesParametrsID;
                query_name.Top = 1;
                // Run returns a List<object[]>, and any row means a clash, so the exception aborts
                // the whole save with the message shown to the user.
                if (((System.Collections.Generic.List<object[]>)query_name.Run()).Count > 0)
                    throw new Exception("Существует настройка с таким наименованием!");
            }
        }


		private void IMPORTANT_OCCASIONS_Notify(Process process, BaseObject obj)
		{
			// Only newly created occasions refresh the workspace timestamps; edits to existing
			// ones do nothing here.
			if (obj.IsNew)
			{
				IMPORTANT_OCCASIONS imp_occ = (IMPORTANT_OCCASIONS)obj;

				// These paths load the patient's registration state posts with their resource and
				// date range, plus the occasion's date, target object and recipient resource ID,
				// because everything read below depends on them.
				imp_occ.FetchAttributes = new PathsCollection();
				imp_occ.FetchAttributes.Add(new Path(IMPORTANT_OCCASIONS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource));
				imp_occ.FetchAttributes.Add(new Path(IMPORTANT_OCCASIONS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateBegin));
				imp_occ.FetchAttributes.Add(new Path(IMPORTANT_OCCASIONS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateEnd));
				imp_occ.FetchAttributes.Add(new Path(IMPORTANT_OCCASIONS.siaActualDate));
				imp_occ.FetchAttributes.Add(new Path(IMPORTANT_OCCASIONS.siaObjectGuid));
				imp_occ.FetchAttributes.Add(new Path(IMPORTANT_OCCASIONS.siaObjectEntity));
				imp_occ.FetchAttributes.Add(new Path(IMPORTANT_OCCASIONS.sipRecipientPost, RESOURCE.siaResourceID));
				imp_occ.Fetch();

				Process p = new Process("TimeStampHolderSet");
				// Each key has the form workspace/DistrictEventsPattern/current date as
				// dd.MM.yyyy/resource ID, for example
				// "NursePolyclinicWorkspace/DistrictEventsPattern/<today>/42" for resource 42.
				List<string> keys = new List<string>();
				// An explicit recipient post takes precedence: only its four workspace keys are
				// built, and the district posts and the dispanserisation lookup below are skipped.
				if (imp_occ.RecipientPost != null)
				{
					keys.Add($"DistrictDoctorPolyclinicWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{((RESOURCE)imp_occ.RecipientPost).ResourceID.Value}");
					keys.Add($"NursePolyclinicWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{((RESOURCE)imp_occ.RecipientPost).ResourceID.Value}");
					keys.Add($"ObstetricsPolyclinicWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{((RESOURCE)imp_occ.RecipientPost).ResourceID.Value}");
					keys.Add($"ObstetricsPolyclinicNurseWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{((RESOURCE)imp_occ.RecipientPost).ResourceID.Value}");

				}
				else
				{
					// Without a registration or a state, no district keys are added, but the
					// entity check below still runs.
					if (imp_occ.AmbulanceCard.Patient.Registration != null && imp_occ.AmbulanceCard.Patient.Registration.State != null)
					{
						foreach (STATE_POST sp in imp_occ.AmbulanceCard.Patient.Registration.State.StatePosts)
						{
							// A post counts when it is active on ActualDate: it began on or before
							// that date and has no end date or ends on or after it. Because the
							// test uses strict <, a post ending exactly on ActualDate is kept,
							// while one ending the day before is skipped.
							if (sp.DateBegin.Value <= imp_occ.ActualDate.Value)
							{
								if (!sp.DateEnd.IsNull && sp.DateEnd.Value < imp_occ.ActualDate.Value)
									continue;
								// Every active post adds the same four workspaces; several active
								// posts, or the same resource, can produce repeated keys, and the
								// list is not deduplicated.
								keys.Add($"DistrictDoctorPolyclinicWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{sp.Resource.ResourceID.Value}");
								keys.Add($"ObstetricsPolyclinicWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{sp.Resource.ResourceID.Value}");
								keys.Add($"NursePolyclinicWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{sp.Resource.ResourceID.Value}");
								keys.Add($"ObstetricsPolyclinicNurseWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{sp.Resource.ResourceID.Value}");
							}
						}
					}

					// For a pregnancy dispanserisation, the attending post's obstetrics keys are
					// added on top of any district keys gathered above.
					if (imp_occ.ObjectEntity.Value == "AKUZ.PREGNANT_DISPANSERISATION")
					{
						// The dispanserisation is loaded by the occasion's ObjectGuid, and only
						// its attending post is fetched.
						PREGNANT_DISPANSERISATION disp = PREGNANT_DISPANSERISATION.GetInstance(imp_occ.ObjectGuid.Value, null);
						disp.FetchAttributes = new PathsCollection { new Path(DISPANSERISATION_INIT.sipAttendingPost) };
						disp.Fetch();
						POST attending_pos = disp.AttendingPost;

						keys.Add($"ObstetricsPolyclinicWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{attending_pos.ResourceID.Value}");
						keys.Add($"ObstetricsPolyclinicNurseWorkspace/DistrictEventsPattern/{LocalConfiguration.GetDateTime():dd.MM.yyyy}/{attending_pos.ResourceID.Value}");
					}
				}

				// The process object is created earlier in every case, but it only runs when at
				// least one key was collected.
				if (keys.Count > 0)
				{
					p.SetParameterValue("Key", keys.ToArray());
					p.SetParameterValue("timeStamp", LocalConfiguration.GetDateTime());
					// Each stamp is set with a lifetime of 30 minutes.
					p.SetParameterValue("lifeTime", new TimeSpan(0,30,0));
					p.Run();
				}

			}

		}

		private void EVENT_MEMO_RECORD_Notify(Process process, BaseObject obj)
		{
			// Only a new memo record triggers notifications.
			if (obj.IsNew)
			{
				EVENT_MEMO_RECORD er = (EVENT_MEMO_RECORD)obj;

				er.FetchAttributes = new PathsCollection();
				// Fetching the recipients together with their post's ResourceID is needed because
				// the key below is built from that ID.
				er.FetchAttributes.Add(new Path(EVENT_MEMO_RECORD.sicMemoRecordRecipients, MEMO_RECORD_RECIPIENT.sipPost, RESOURCE.siaResourceID));
				er.Fetch();

				foreach (MEMO_RECORD_RECIPIENT recipient in er.MemoRecordRecipients)
				{
					// The author's own post is skipped, so a writer does not notify themselves;
					// each other recipient gets a separate process run with one key.
					if (!recipient.Post.Equals(er.Author))
					{
						Process p = new Process("TimeStampHolderSet");
						p.SetParameterValue("Key", new string[] { "notificationNoteControl/" + recipient.Post.ResourceID.Value.ToString() });
						p.SetParameterValue("timeStamp", LocalConfiguration.GetDateTime());
						p.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
						p.Run();
					}
				}

			}
		}

		private void WAITING_LIST_Notify(Process process, BaseObject obj)
		{
			WAITING_LIST wl = (WAITING_LIST)obj;

			// The time window is normalised only for new records or when either bound changed.
			if (wl.IsNew || wl.TimeFrom.WasEdited || wl.TimeTo.WasEdited)
			{
				if (wl.TimeFrom.WasEdited || wl.TimeTo.WasEdited)
				{
					// Both bounds are reloaded so the one that was not edited is also available
					// before the null checks.
					wl.FetchAttributes = new PathsCollection { WAITING_LIST.siaTimeFrom, WAITING_LIST.siaTimeTo };
					wl.Fetch();
				}

				// Date truncates to midnight, so the defaults cover the current day: TimeFrom is
				// 00:00:00 and TimeTo is 23:59:59.
				DateTime now = LocalConfiguration.GetDateTime().Date;
				if (wl.TimeFrom.IsNull)
					wl.TimeFrom.Value = now;
				
				if (wl.TimeTo.IsNull)
					wl.TimeTo.Value = now.Add(new TimeSpan(23, 59, 59));
			}

			// Any non-null "skip_waiting_list" parameter suppresses the status handling below.
			if (wl.Status.WasEdited && process.GetParameterValue("skip_waiting_list") == null)
			{
				// Only statuses 3 and 4 are handled; other status changes leave the process data
				// untouched.
				if (wl.Status.Value == 3 || wl.Status.Value == 4)
				{
					wl.FetchAttributes = new PathsCollection { new Path(WAITING_LIST.sipEntryAmbulance), new Path(WAITING_LIST.sichEntryPlace) };
					wl.Fetch();
					// Without an entry ambulance, nothing is written to the process data even for
					// status 3 or 4.
					if(wl.EntryAmbulance != null)
					{
						// These data values on the process carry the entry ambulance, entry place
						// and status back to the caller.
						process.SetDataValue("entry_amb", wl.EntryAmbulance);
						process.SetDataValue("entry_place", wl.EntryPlace.Value);
                        process.SetDataValue("status", wl.Status.Value);

					// Status 3 writes no reason and type_reason 1; status 4 writes the exclusion
					// text and type_reason 4.
					if (wl.Status.Value == 3)
					{
						process.SetDataValue("reason", null);
						process.SetDataValue("type_reason", 1);
                    }
                    else
					{
						process.SetDataValue("reason", "Исключение из листа ожидания");
						process.SetDataValue("type_reason", 4);
						}
					}
				}
			}
		}


		private void CALC_LINK_MEDICAL_SERVICE_Notify(Process process, BaseObject obj)
		{
			if (obj.IsNew)
			{
				// A new link inherits the examination request of its group valuation, and the
				// assignment happens only when the two differ.
				CALC_LINK_MEDICAL_SERVICE res = (CALC_LINK_MEDICAL_SERVICE)obj;

				res.FetchAttributes = new PathsCollection(new Path(CALC_LINK_MEDICAL_SERVICE.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest));
				res.Fetch();
				if (!BaseObject.Equals(res.ExaminationRequest, res.GroupValuation.ExaminationRequest))
				{
					res.ExaminationRequest = res.GroupValuation.ExaminationRequest;
				}
			}
		}

		private void CALC_LINK_WORK_FACTOR_Notify(Process process, BaseObject obj)
		{
			if (obj.IsNew)
			{
				CALC_LINK_WORK_FACTOR res = (CALC_LINK_WORK_FACTOR)obj;

				res.FetchAttributes = new PathsCollection();
				res.FetchAttributes.Add(new Path(CALC_LINK_WORK_FACTOR.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest));
				res.Fetch();

				// Unlike the medical service link above, this one assigns the request without
				// comparing first.
				res.ExaminationRequest = res.GroupValuation.ExaminationRequest;

			}
		}

        /// <summary>Во время отчёта по результатам медицинского осмотра добавляет рекомендации с RecomendationType == 2</summary>
		private void INDIVIDUAL_EXAM_RESULT_Notify(Process process, BaseObject obj)
		{
			if (obj.IsNew)
			{
				INDIVIDUAL_EXAM_RESULT er = (INDIVIDUAL_EXAM_RESULT)obj;

				er.FetchAttributes = new PathsCollection();
				// Both paths are needed: the linkers' calculated recommendations, and the existing
				// recommendations on the examination request result that may be updated.
				er.FetchAttributes.Add(new Path(INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers, IND_EXAM_RESULT_LINKER.siaCalcRecomendation));
				er.FetchAttributes.Add(new Path(INDIVIDUAL_EXAM_RESULT.sipIndividualValuation, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations));
				er.Fetch();

				if (er.IndExamResultLinkers.Count > 0)
				{
					StringBuilder rec_text = new StringBuilder();

					// Each non-empty calculated recommendation is appended followed by a line
					// break, so two linkers with "A" and "B" give "A\r\nB\r\n" on Windows.
					foreach (IND_EXAM_RESULT_LINKER ier_link in er.IndExamResultLinkers)
					{
						string cur_rec_text = ier_link.GetAttributeAsString(IND_EXAM_RESULT_LINKER.siaCalcRecomendation);
						if (!string.IsNullOrEmpty(cur_rec_text))
						{ 
							rec_text.AppendLine(cur_rec_text);
						}
					}

					string text = rec_text.ToString();

					// If every linker's text was empty, no recommendation is created or changed.
					if (!string.IsNullOrEmpty(text))
					{
						EXAM_RESULT_LINK_RECOMENDATION rec_link = null;

						// Exactly one existing recommendation is overwritten; with zero or with
						// two or more, a new child is added, so three existing ones become four.
						if (er.IndividualValuation.GroupValuation.ExaminationRequest.ExamRequestResult.ExamResultLinkRecomendations.Count == 1) // Обновление рекомендации
						{
							rec_link = (EXAM_RESULT_LINK_RECOMENDATION)er.IndividualValuation.GroupValuation.ExaminationRequest.ExamRequestResult.ExamResultLinkRecomendations[0];
						}
						else // Добавление новой
						{
							rec_link = (EXAM_RESULT_LINK_RECOMENDATION)er.IndividualValuation.GroupValuation.ExaminationRequest.ExamRequestResult.ExamResultLinkRecomendations.AddNewChild();
						}
						// The occupational doctor post of the request result is set to the post of
						// this exam result whenever text was produced.
						er.IndividualValuation.GroupValuation.ExaminationRequest.ExamRequestResult.OccupationDoctorPost = er.Post;

						rec_link.RecomendationType.Value = 2;
						rec_link.RecomendationText.Value = text;
						rec_link.RecomendationDescription.Value = "Автоматически сгенерированная рекомендация";
					}

					
				}
			}

		}

		private void MEDICAL_CERTIFICATE_PROLONGATION_Notify(Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				// The prolongation is taken from process.Object rather than from obj.
				MEDICAL_CERTIFICATE_PROLONGATION prolongation = (MEDICAL_CERTIFICATE_PROLONGATION)process.Object;

				prolongation.FetchAttributes = new PathsCollection();
				// The attribute set combines the entity's required attributes for a
				// MedicalCertificateSaveContext with the certificate's ObjectsFromFss, which the
				// helpers below rely on.
				prolongation.FetchAttributes.Add(BaseObject.GetRequiredAttributes(MEDICAL_CERTIFICATE_PROLONGATION._Entity, new MedicalCertificateSaveContext()));
				prolongation.FetchAttributes.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate, MEDICAL_CERTIFICATE.sichObjectsFromFss));
				prolongation.Fetch();

				// Signature removal happens only when the certificate already has a number;
				// otherwise only the static fields are filled.
				if (!prolongation.MedicalCertificate.CertificateNumber.IsEmpty)
				{
					MedCertProlongationInfo.RemoveInvalidSignature(prolongation);
					ProlongationVkInfo.RemoveInvalidSignature(prolongation);
				}

				prolongation.FillStaticFields();
			}
		}

		private void PRESCRIPTION_OF_OUTCOME_Notify(Process process, BaseObject obj)
		{
			PRESCRIPTION_OF_OUTCOME prescr_outcome = (PRESCRIPTION_OF_OUTCOME)obj;

			// When NAZR changes, the attributes that belong to the other prescription kinds are
			// cleared so that only the one matching GetNAZ() stays set.
			if (prescr_outcome.NAZR.WasEdited)
			{
				var nazr = prescr_outcome.GetNAZ();
				if (nazr != PRESCRIPTION_OF_OUTCOME.NAZ.SP)
					prescr_outcome.NAZ_SP = null;
				if (nazr != PRESCRIPTION_OF_OUTCOME.NAZ.V)
					prescr_outcome.V029ResearchMethod = null;
                if (nazr != PRESCRIPTION_OF_OUTCOME.NAZ.PMP)
                    prescr_outcome.NAZ_PMP = null;
                if (nazr != PRESCRIPTION_OF_OUTCOME.NAZ.SB)
                    prescr_outcome.NAZ_PK = null;
            }
		}
		private void MEDICAL_EXAMINATION_DATA_Notify(Process process, BaseObject obj)
		{
			var med_exam_data = (MEDICAL_EXAMINATION_DATA)obj;
            // The payment type is read through the MEDICAL_EPISODE attribute key; visits are
            // resynchronised only when it or the visit purpose was edited.
            if (med_exam_data.Fields[MEDICAL_EPISODE.sipPaymentType].WasEdited || med_exam_data.Fields[MEDICAL_EXAMINATION_DATA.sipVisitPurpose].WasEdited)
            {
                med_exam_data.FetchAttributes = new PathsCollection
                {
                    new Path(MEDICAL_EXAMINATION_DATA.sipVisitPurpose),
                    new Path(MEDICAL_EPISODE.sipPaymentType),
                    new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes)
                };
                med_exam_data.Fetch();

                // The IDs collect the main examination's record plus the record of each of its
                // result examinations, so visits of all of them are updated.
                var medrec_ids = new List<Guid>{ med_exam_data.MedicalExaminationMain.MedicalRecordID.Value };
                foreach (MEDICAL_EXAMINATION med_exam in med_exam_data.MedicalExaminationMain.MedicalExaminationRes)
                    medrec_ids.Add(med_exam.MedicalRecordID.Value);

                Query q_visits = new Query(DOCTOR_VISIT._Entity);
                // The In operator matches visits whose examination is any ID in the list.
                q_visits.Condition = new Criterion(DOCTOR_VISIT.sipMedicalExamination, new ConstOperand(medrec_ids), CriterionOperator.In);

                foreach (DOCTOR_VISIT visit in q_visits.Run())
                {
                    // Both values are mapped to the visit's Apartment through GetTheSame, and each
                    // visit is saved as a KernelUpdateProcess child of the current process, not
                    // immediately.
                    visit.PaymentType = med_exam_data.PaymentType.GetTheSame(visit.Apartment);
                    visit.VisitPurpose = med_exam_data.VisitPurpose.GetTheSame(visit.Apartment);
                    process.Add(KernelUpdateProcess.Create(visit));
                }
            }
        }

        private void PREGNANT_DISPANSERISATION_END_Notify(Process process, BaseObject obj)
        {
            var pregnant_dispanserisation_end = (PREGNANT_DISPANSERISATION_END)obj;
            if (pregnant_dispanserisation_end.IsNew)
            {
                // Only the patient's DispanserisationInitStatus is fetched, because it is the one
                // value changed here.
                pregnant_dispanserisation_end.FetchAttributes = new PathsCollection { new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sichDispanserisationInitStatus) };
                pregnant_dispanserisation_end.Fetch();
                // Each new end record lowers the counter by one, for example from 2 to 1; repeated
                // saves of the same record do nothing because of the IsNew check.
                pregnant_dispanserisation_end.PatientBase.DispanserisationInitStatus.Value -= 1;
            }
        }

        private void MONITORED_PREGNANT_RECORDS_Notify(Process process, BaseObject obj)
        {
            var record = (MONITORED_PREGNANT_RECORDS)obj;
            if (record.IsNew)
            {
                record.FetchAttributes = new PathsCollection
                {
                    new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation, DISPANSERISATION_INIT.sipAttendingPost),
                    new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                    new Path(MONITORED_PREGNANT_RECORDS.sipPost, BaseObject.SSDisplayName)
                };
                record.Fetch();

                // An occasion is raised only for records that have neither a risk questionnaire
                // nor a lexeme.
                if (record.ObstetricsRisksAnketa == null && record.MonitoredPregnantRecordsLexem == null)
                {
                    // The new occasion targets this record by its ID and entity name, has
                    // OccasionType 6, and is dated by RecordDate.
                    var obj_importantOccasions = IMPORTANT_OCCASIONS.GetInstance(true, null);
                    obj_importantOccasions.ObjectGuid.Value = record.MonitoredPregnantRecordsID.Value;
                    obj_importantOccasions.ObjectEntity.Value = record.Description.Name;
                    // GetTheSame(null) is called on the dispanserisation's ambulance card before
                    // the card is assigned to the occasion.
                    obj_importantOccasions.AmbulanceCard = record.PregnantDispanserisation.AmbulanceCard.GetTheSame(null);
                    obj_importantOccasions.ActualDate.Value = record.RecordDate.Value;
                    obj_importantOccasions.OccasionType.Value = 6;
                    // Because RecipientPost is set to the attending post,
                    // IMPORTANT_OCCASIONS_Notify would build keys only for that post when this
                    // occasion is saved.
                    obj_importantOccasions.RecipientPost = record.PregnantDispanserisation.AttendingPost;
                    // Post holds the display name text loaded through the SSDisplayName path, not
                    // a reference.
                    obj_importantOccasions.Post.Value = record.Post.DisplayName;
                    process.Add(SaveProcess.Create(obj_importantOccasions));
                }
            }
        }
  }
}
