/*
 * Serves requests that arrive from the LPU portal and answers each with a DataObject built from
 * database queries. One method collects unreported diagnostic results and records which ones it
 * sent; another stores new registration applications and can report status changes back. Other
 * methods look up one ambulance card by patient details, fetch registry data and find the earliest
 * free primary ticket for a doctor. The static LPU settings cache turns portal LPU codes into LPU
 * records. Each method that writes queues its inserts and updates in one Process and runs it only
 * after all rows are built, so the writes happen together at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;

using VCLib.Common;
using VCLib.CoreWCF.Configuration;
using VCLib.SDProcessing;
using VCLib.Crypto;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.DomainModel;
using PriteTra.Common.Fields;
using PriteTra.Processes.LowLevel;

using AKUZ.Entities;
using PELVETEC.Processes;


namespace AKUZ.Server
{
   using LexemList = PriteTra.Expression.LexemList;


   /// <summary>
   /// Обработчик удаленных сообщений ЛПУ
   /// <para>(методы работы с ЛПУ-порталом).</para>
   /// </summary>
   internal partial class RemoteLPUProcessHandler : PriteTra.Common.BaseHandler
   {
   //============================================================================================================================
   #region Методы
   //----------------------------------------------------------------------------------------------------------------------------
      private static DataObject GetDiagnosticsResult(DataObject dat)
      {
         // The reply reuses the request's name and echoes request_id so the portal can pair the
         // answer with its request.
         DataObject result = DataObject.GetNewInstance(dat.Name);
         result.SetGuid("request_id", dat.GetGuid("request_id"));

         DataObjectList lpuList = dat.GetList("lpus");

         // idList has one slot per requested LPU. A code missing from the settings cache, or one
         // without LpuMain, leaves its slot at the default Guid, and that value still goes into
         // the In filter below.
         Guid[] idList = new Guid[lpuList.Count];
         for (int i = 0; i < lpuList.Count; i++)
         {
            // Looks up the LPU settings by the portal's lpu_code in the shared cache; both the
            // lookup and the LpuMain null check must pass before an id is taken.
            if (((CachedDataHolder<string, LPU_SETTINGS>)_lpuSettingsHolder.Get<LpuSettingsHolder>()).TryGetValue(lpuList[i].GetString("lpu_code"), out LPU_SETTINGS settings) && !(settings.LpuMain is null))
            {
               idList[i] = settings.LpuMain.LpuID.Value;
            }
         }

         Criteria cr = new Criteria();

         // The negated exists subquery drops any result that already has a marker row whose
         // ResearchId equals the outer query's medical record id (OwnerQueryLevel = 1 points at
         // the outer level). These markers are inserted further down, so each result is sent only
         // once.
         CriterionExists exist = new CriterionExists();
         exist.Not = true;
         exist.EntityName = "AKUZ.DORVEZO_MARKED_DIAGNOSTICS_RESULT";
         exist.Condition = new Criterion(new Path(DORVEZO_MARKED_DIAGNOSTICS_RESULT.siaResearchId), new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 });
         cr.Add(exist);

         cr.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaAnalysisDiagnosticResultLinkID), new ConstOperand(null), true));
         cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(null), true));
         // Keeps only records whose ambulance card belongs to one of the requested LPUs.
         cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(idList), CriterionOperator.In));

         Query qr = new Query("AKUZ.DIAGNOSTICS_RESULTS", cr);
         qr.IsolationLevel = IsolationLevel.ReadUncommitted;
         // Only the listed attributes are loaded, and they are exactly the paths read in the loop
         // below, so a new field in the reply needs a matching ReturnAttributes entry here.
         qr.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.siaExecuteTime);
         qr.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
         qr.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
         qr.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
         qr.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaCode));
         qr.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
         qr.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
         qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
         // Results are sent in batches of at most 2000 rows.
         qr.Top = 2000;


         QueryResult resultList = qr.Run();

         if (resultList.Count > 0)
         {
            // A full batch means more rows may be waiting. Because every row returned now gets a
            // marker, a repeated request receives the next batch; for example, 4500 pending rows
            // take three requests of 2000, 2000 and 500.
            if (resultList.Count == 2000)
            {
               result.SetInt("is_repeat_request", 1);
            }

            DataObjectList diagnostRes = result.SetList("diagnost_results");

            Process process1 = new Process("BLANK_PROCESS");

            foreach (DIAGNOSTICS_RESULTS obj in resultList)
            {
               DataObject dobj = diagnostRes.Add("result");
               // The date comes from the posting date's day plus the execute time's time of day. A
               // posting date at midnight with an execute time of 14:30 gives that day at 14:30;
               // with no execute time, midnight is kept.
               DateTime date = obj.PostingDate.Date;
               if (!obj.ExecuteTime.IsNull)
               {
                  date = date.Add(obj.ExecuteTime.Value.TimeOfDay);
               }

               dobj.SetDateTime("date", date);
               dobj.SetGuid("patient_id", obj.AmbulanceCard.Patient.PatientID.Value);
               dobj.SetGuid("medical_record_id", obj.MedicalRecordID.Value);
               dobj.SetString("name", obj.Research.Name.Value);
               dobj.SetInt("entity_id", obj.Research.DataIndex);
               dobj.SetString("lpu_code", obj.Post.Division.Branch.LpuMain.Code.Value);
               dobj.SetString("branch_code", obj.Post.Division.Branch.BranchCode.Value);
               dobj.SetString("rlpu_code", obj.GetAttributeAsString(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaCode)));
               dobj.SetString("rbranch_code", obj.GetAttributeAsString(new Path(DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode)));
               // Type 1 here and ResearchType 1 on the marker both tag these rows as diagnostic
               // results.
               dobj.SetInt("type", 1);

               // Each sent result gets a marker row holding the medical record id, the send time
               // and the request id. This row is what the exists filter above checks for.
               DORVEZO_MARKED_DIAGNOSTICS_RESULT res = BaseObject.GetInstance("AKUZ.DORVEZO_MARKED_DIAGNOSTICS_RESULT", true) as DORVEZO_MARKED_DIAGNOSTICS_RESULT;
               res.ResearchId.Value = obj.MedicalRecordID.Value;
               res.ResearchType.Value = 1;
               res.DateSend.Value = LocalConfiguration.GetDateTime();
               res.RequestVCSNID.Value = dat.GetGuid("request_id");

               process1.Add(KernelInsertProcess.Create(res));
            }

            // The markers are written only after the reply list is complete; an exception in the
            // loop leaves nothing marked, so those results are offered again.
            process1.Run();
         }

         return result;
      }
   //--------------------------------------------------------------------------------------------------
      private static DataObject SetRegistrationApplication(DataObject dat)
      {
         DataObject result = DataObject.GetNewInstance(dat.Name);

         Process process1 = new Process("BLANK_PROCESS");
         // Entries whose lpu_code is not in the settings cache, or has no LpuMain, are skipped
         // without any message.
         if (dat.TryGetList("registrations", out DataObjectList list))
         {
            foreach (DataObject objectdat in list)
            {
               if (((CachedDataHolder<string, LPU_SETTINGS>)_lpuSettingsHolder.Get<LpuSettingsHolder>()).TryGetValue(objectdat.GetString("lpu_code"), out LPU_SETTINGS settings) && !(settings.LpuMain is null))
               {
                  Guid idDORVEZO = objectdat.GetGuid("registrationid");



                  // An application is inserted only when no stored application already has this
                  // registrationid. The inserts are queued until the final Run, so two entries
                  // with the same id in one request both pass this check.
                  QueryValue qryExist = new QueryValue();
                  qryExist.IsolationLevel = IsolationLevel.ReadUncommitted;
                  qryExist.EntityName = "AKUZ.REGISTRATION_APPLICATION";
                  qryExist.Condition = new Criterion(new Path(REGISTRATION_APPLICATION.siaRegistrationApplicationDorvezoID), new ConstOperand(idDORVEZO));
                  qryExist.Value = REGISTRATION_APPLICATION.siaRegistrationApplicationID;

                  if (qryExist.Run().Count <= 0)
                  {
                     REGISTRATION_APPLICATION reg = BaseObject.GetInstance("AKUZ.REGISTRATION_APPLICATION", true) as REGISTRATION_APPLICATION;
                     if (objectdat.Contains("patient_id"))
                     {
                        // The patient is matched by the id sent as a string; if no patient
                        // matches, the application is stored without a patient link.
                        Criterion cr = new Criterion(new Path(PATIENT.siaPatientID), new ConstOperand(objectdat.GetString("patient_id")));

                        Query qr = new Query("AKUZ.PATIENT", cr);
                        qr.IsolationLevel = IsolationLevel.ReadUncommitted;
                        QueryResult res1 = qr.Run();

                        if (res1.Count > 0)
                        {
                           reg.Patient = res1[0] as PATIENT;
                        }
                     }


                     reg.LpuMain = settings.LpuMain;

                     reg.RegistrationApplicationDorvezoID.Value = idDORVEZO;
                     reg.FreeAddressString.Value = objectdat.GetString("address");
                     reg.CreationUserPortal.Value = objectdat.GetDateTime("creation");
                     reg.LastName.Value = objectdat.GetString("lastame");
                     reg.FirstName.Value = objectdat.GetString("firstname");
                     reg.Birthday.Value = objectdat.GetDateTime("birthday");
                     // Any nonzero value becomes 1, so a sex of 2 is stored as 1 and only 0 stays
                     // 0. The flags below use the same mapping.
                     reg.Sex.Value = objectdat.GetInt("sex") != 0 ? 1 : 0;
                     reg.CreationDT.Value = LocalConfiguration.GetDateTime();
                     reg.ReasonAttachments.Value = objectdat.GetInt("reason_attachments") != 0 ? 1 : 0;
                     reg.Document.Value = objectdat.GetString("document");

                     // Optional fields are assigned only when their key is present; the keys read
                     // above are always read.
                     if (objectdat.Contains("state_profile"))
                     {
                        reg.StateProfile.Value = objectdat.GetInt("state_profile") != 0 ? 1 : 0;
                     }

                     if (objectdat.Contains("branch_code"))
                     {
                        reg.BranchCode.Value = objectdat.GetString("branch_code");
                     }

                     if (objectdat.Contains("policy_number"))
                     {
                        reg.PolicyNumber.Value = objectdat.GetString("policy_number");
                     }

                     if (objectdat.Contains("snils"))
                     {
                        reg.SnilsNumber.Value = objectdat.GetString("snils");
                     }

                     if (objectdat.Contains("fathername"))
                     {
                        reg.FatherName.Value = objectdat.GetString("fathername");
                     }

                     if (objectdat.Contains("comment"))
                     {
                        reg.Comments.Value = objectdat.GetString("comment");
                     }

                     if (objectdat.Contains("telnumber"))
                     {
                        reg.TelNumber.Value = objectdat.GetString("telnumber");
                     }

                     if (objectdat.Contains("state_number"))
                     {
                        reg.StateNumber.Value = objectdat.GetInt("state_number");
                     }
                     process1.Add(KernelInsertProcess.Create(reg));
                  }
               }
            }
         }

         DataObjectList processed = result.SetList("processed");
         // Only the presence of the check key matters; its value is never read.
         if (dat.Contains("check"))
         {
            Criteria cr = new Criteria();
            // Selects applications that have not yet been reported to the portal, using the status
            // and LPU processing time conditions below.
            cr.Add(new Criterion(new Path(REGISTRATION_APPLICATION.siaCreationSendDorvezo), new ConstOperand(null)));
            cr.Add(new Criterion(new Path(REGISTRATION_APPLICATION.sichStatusApplication), new ChoiceOperand(1, "AKUZ.REGISTRATION_APPLICATION", "StatusApplication"), true));
            cr.Add(new Criterion(new Path(REGISTRATION_APPLICATION.siaCreationUserLPU), new ConstOperand(null), true));

            Query qr = new Query("AKUZ.REGISTRATION_APPLICATION", cr);
            qr.IsolationLevel = IsolationLevel.ReadUncommitted;

            qr.ReturnAttributes.Add(REGISTRATION_APPLICATION.sichStatusApplication);
            qr.ReturnAttributes.Add(REGISTRATION_APPLICATION.siaCommentsLpu);
            qr.ReturnAttributes.Add(REGISTRATION_APPLICATION.siaCreationUserLPU);
            qr.ReturnAttributes.Add(REGISTRATION_APPLICATION.siaRegistrationApplicationDorvezoID);

            QueryResult queryResult = qr.Run();
            if (queryResult.Count > 0)
            {
               foreach (REGISTRATION_APPLICATION obj in queryResult)
               {
                  // Each reported application carries its portal id and status, plus the LPU
                  // comment and processing time when they are set.
                  DataObject dobj = processed.Add("application");
                  dobj.SetGuid("registrationid", obj.RegistrationApplicationDorvezoID.Value);
                  dobj.SetInt("status_app", obj.StatusApplication.Value);
                  if (!obj.CommentsLpu.IsNull)
                  {
                     dobj.SetString("comments_lpu", obj.CommentsLpu.Value);
                  }
                  if (!obj.CreationUserLPU.IsNull)
                  {
                     dobj.SetDateTime("date_processing", obj.CreationUserLPU.Value);
                  }


                  // Stamping the send time removes the application from the CreationSendDorvezo
                  // null filter, so it is reported only once.
                  obj.CreationSendDorvezo.Value = LocalConfiguration.GetDateTime();
                  process1.Add(KernelUpdateProcess.Create(obj));
               }
            }
         }


         // Inserts from the first part and updates from the check part run together in this single
         // process; result 0 is set only after it returns.
         process1.Run();
         result.SetInt("result", 0);
         return result;
      }
   #region Получение карты пациента

      /// <summary>
      /// Заполнить информацию об амбулаторной карте по удалённому запросу
      /// </summary>
      /// <param name="dat">Удалённый запрос</param>
      /// <returns>Удалённый запрос с информацией об амбулаторной карте</returns>
      private static DataObject FillRemoteInfo(DataObject dat)
      {
         // Only a REMOTE_REQUEST with InfoContent CardByForm112 is accepted; anything else throws.
         if (dat.IsNullOrEmpty("DataObjectName") || dat.GetString("DataObjectName") != "REMOTE_REQUEST" ||
            dat.GetString("InfoContent") != "CardByForm112")
         {
            throw new Exception("Объект не является амбулаторной картой");
         }

         // A card must match last name, first name, birthday and card number together, with a
         // condition on the patient's SpecialCase choice 64.
         Criteria cr = new Criteria(ConditionType.And);
         cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName), new ConstOperand(dat.GetString("LastName"))));
         cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName), new ConstOperand(dat.GetString("FirstName"))));
         cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(dat.GetDateTime("Birthday"))));
         cr.Add(new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(dat.GetString("CardNumber"))));
         cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));

         // Father name narrows the search only when it is present and is a string; otherwise cards
         // match whatever the father name is.
         if (dat.TryGetValue("FatherName", out object buffer) && buffer is string s)
         {
            cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName), new ConstOperand(s)));
         }


         Query qr = new Query("AKUZ.AMBULANCE_CARD", cr);
         qr.IsolationLevel = IsolationLevel.ReadUncommitted;
         return FillRemoteInfo(qr.Run());
      }
      /// <summary>
      /// Заполнить информацию об удалённом запросе
      /// </summary>
      /// <param name="cards">Список карт из ПП</param>
      /// <returns>Удалённый запрос с информацией об амбулаторных картах</returns>
      private static DataObject FillRemoteInfo(IList<BaseObject> cards)
      {
         DataObject result;

         // Only a single match is filled; zero cards or several cards both give
         // REMOTE_INFO_NOT_FOUND, so an ambiguous match is never reported as one card.
         if (cards.Count == 1 && cards[0] is AMBULANCE_CARD card)
         {
            result = FillCard(card);
         }
         else
         {
            result = DataObject.GetNewInstance("REMOTE_INFO_NOT_FOUND");
         }

         return result;
      }
      /// <summary>
      /// Получить удалённые данные регистра
      /// </summary>
      /// <param name="processObject">Объект процесса</param>
      /// <returns>Объект процесса с удалёнными данными регистра</returns>
      private static DataObject GetRemoteRegistryData(DataObject processObject)
      {
         // Builds registry input from the request, runs the registry process and converts what it
         // returns.
         return ToDataObject(GetLpuRegistryProcess.Run(RegistryData.GetRegistryData(processObject)));
      }
      /// <summary>
      /// Получить объект данных из экземпляра регистра
      /// </summary>
      /// <param name="registry">Экземпляр регистра</param>
      /// <returns>Объект данных регистра</returns>
      public static DataObject ToDataObject(REGISTRY registry)
      {
         // A null registry gives a null reply rather than an empty object.
         if (registry is null) return null;

         return registry.ToDataObject("Registry");
      }
   #endregion
   #region Регистратура
      /// <summary>
      /// Получить свободный талон поликлиники
      /// </summary>
      /// <param name="date">Дата посещения</param>
      /// <param name="resourceID">ID врача</param>
      /// <param name="IsNewPolyclinic">Признак того, что поликлиника новая и нет смысла проверять записи на первичный приём</param>
      /// <returns>Объект данных свободного талона</returns>
      private static DataObject GetFreeTicket(DateTime date, string resourceID, bool IsNewPolyclinic = false)
      {
         QueryValue qr = new QueryValue();
         qr.IsolationLevel = IsolationLevel.ReadUncommitted;
         qr.EntityName = "AKUZ.PRIMARY_TICKET";

         Criteria cr = new Criteria();
         // For a polyclinic that is not new, only tickets with no EntryBase set are taken.
         if (!IsNewPolyclinic)
         {
            cr.Add(new Criterion(PRIMARY_TICKET.sipEntryBase, new ConstOperand(null)));
         }
         cr.Add(new Criterion(new Path(PRIMARY_TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), new ConstOperand(resourceID)));
         // Any work date on or after the given date qualifies, not just that day.
         cr.Add(new Criterion(new Path(PRIMARY_TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(date), CriterionOperator.GreaterOrEqual));

         qr.Condition = cr;

         // The three selected values fill result columns 0, 1 and 2 in this order, which the casts
         // below depend on.
         qr.Value = new LexemList(PRIMARY_TICKET.siaTicketID, new Path(PRIMARY_TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule), new Path(PRIMARY_TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
         // With Top 1 and ordering by work date and then ticket time, the earliest ticket is
         // returned. For example, tickets at 09:00 tomorrow and 08:00 the day after give the 09:00
         // one.
         qr.Top = 1;
         qr.AddLexemToOrderBy(new Path(PRIMARY_TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
         qr.AddLexemToOrderBy(PRIMARY_TICKET.siaTicketTime);

         QueryValueResult res = qr.Run();
         // Null means the doctor has no qualifying ticket from that date on.
         if (res.Count == 0)
         {
            return null;
         }
         else
         {
            DataObject ticket = DataObject.GetNewInstance("WorkSchedule");
            ticket.SetGuid("Ticket", (Guid)res[0, 0]);
            ticket.SetGuid("WorkSchedule", (Guid)res[0, 1]);
            ticket.SetDateTime("Date", (DateTime)res[0, 2]);
            return ticket;
         }
      }
   #endregion
   #endregion
   //============================================================================================================================
   }

}
