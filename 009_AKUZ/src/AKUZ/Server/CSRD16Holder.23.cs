/*
 * Serves patient-facing requests for preventive clinical examination and for visit notifications.
 * Each method takes a VCLib DataObject request, reads keys such as patient_id and runs PriteTra
 * queries. It returns a new DataObject whose integer "result" key is 0 on success and another code
 * otherwise. The examination methods all work on CLINIC_EXAMINATION_ITEM, whose Status is
 * Awaiting, Pass or Renouncement: getTicketsClinicalExamination reads it to pick a branch and list
 * upcoming exam tickets, while setPassClinicalExamination and setRenouncementClinicalExamination
 * stamp the first Awaiting record and save it. getDiagnosticsResult renders a stored diagnostics
 * record through a report template, and the two notify methods list recent visit notifications
 * while queuing deletions of stale or acknowledged ones for one batch run at the end.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;
using PELVETEC.Server;

namespace AKUZ.Server
{
    partial class CSRD16Holder : PriteTra.Common.CachedDataHolder<string, System.Collections.Generic.Dictionary<string, object>>
    {
        /// <summary>
        /// Builds a day-by-day listing of exam tickets for the branch of the patient's invitation,
        /// and expects patient_id and start_date in the request. It returns NoExist when the
        /// patient has no invitation in the three watched statuses, ExistWorkDiagnostic when no
        /// Awaiting or Renouncement invitation is picked, NoSchedule when no ticket matches, and 0
        /// with records otherwise.
        /// </summary>
        static VCLib.SDProcessing.DataObject getTicketsClinicalExamination(VCLib.SDProcessing.DataObject processObject)
        {
            VCLib.SDProcessing.DataObject resul = VCLib.SDProcessing.DataObject.GetNewInstance("get_tickets_clinical_examination");

            Guid patientId = processObject.GetGuid("patient_id");

            Criteria listingCriteria = new Criteria();
            // Selects invitations of this patient whose status is any one of the three choices
            // below; the Or group is nested, so the patient condition is still And-ed with it.
            listingCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient), new BaseObjectOperand("AKUZ.PATIENT", patientId, null)));
            Criteria stateCriteria = new Criteria(ConditionType.Or);
            stateCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand((int)CLINIC_EXAMINATION_ITEM.Statuses.Awaiting, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            stateCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand((int)CLINIC_EXAMINATION_ITEM.Statuses.Pass, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            stateCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand((int)CLINIC_EXAMINATION_ITEM.Statuses.Renouncement, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            listingCriteria.Add(stateCriteria);

            PriteTra.Expression.Query listingQuery = new PriteTra.Expression.Query("AKUZ.CLINIC_EXAMINATION_ITEM");
            listingQuery.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sichStatus));
            // The branch code and the main LPU code are fetched with the item because the ticket
            // search below filters on both.
            listingQuery.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.siaBranchCode));
            listingQuery.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            listingQuery.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry));
            listingQuery.Condition = listingCriteria;
            PriteTra.Common.QueryResult lr = listingQuery.Run();
            if (lr.Count == 0)
            {
                resul.SetString("description", "Нет приглашения на диспасеризацию");
                resul.SetInt("result", (int)GetTicketClinicExaminationResult.NoExist); // нет приглашения, нет ничего, надо получать приглашение
                return resul;
            }
            // Stays empty unless a Pass invitation with an examination entry is met; that text
            // becomes the description of the ExistWorkDiagnostic reply.
            string clinicalExaminationPass = string.Empty;
            CLINIC_EXAMINATION_ITEM listitem = null;
            // Stops at the first row that decides the case, so row order matters: if an Awaiting
            // row comes before a Pass row with an entry, the Awaiting row is used and booking goes
            // on. A Pass row without an entry matches neither branch and is skipped.
            foreach (CLINIC_EXAMINATION_ITEM listitem1 in lr)
            {
                if (listitem1.Status.Value == (int)CLINIC_EXAMINATION_ITEM.Statuses.Pass
                    && listitem1.ClinicExaminationEntry != null)
                {
                    // Status.ToString(null, null) gives the status as text for the description.
                    clinicalExaminationPass = listitem1.Status.ToString(null, null);
                    break; // категорически нельзя записаться
                }
                else
                {
                    if (listitem1.Status.Value == (int)CLINIC_EXAMINATION_ITEM.Statuses.Awaiting
                        || listitem1.Status.Value == (int)CLINIC_EXAMINATION_ITEM.Statuses.Renouncement)
                    {
                        listitem = listitem1;
                        break;
                    }
                }
            }

            // Reached when the loop hit a Pass row with an entry, or when every row was Pass
            // without an entry; in the latter case the description is an empty string.
            if (listitem == null)
            {
                resul.SetString("description", clinicalExaminationPass);
                resul.SetInt("result", (int)GetTicketClinicExaminationResult.ExistWorkDiagnostic); // нет приглашения
                return resul;
            }

            // Tickets must start strictly after this moment, and a successful reply echoes it back
            // as start_date.
            DateTime startDate = processObject.GetDateTime("start_date");

            Criteria searchCriteria = new Criteria();
            // The ticket's place must sit in a branch with the same LPU code and branch code as
            // the invitation's branch.
            searchCriteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(listitem.Branch.LpuMain.Code.Value)));
            searchCriteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.sipBranch, BRANCH.siaBranchCode), new ConstOperand(listitem.Branch.BranchCode.Value)));
            searchCriteria.Add(new Criterion(TICKET.sichCategory, new ConstOperand(TICKET._Category._1)));
            searchCriteria.Add(new Criterion(TICKET.siaTicketTime, new ConstOperand(startDate), CriterionOperator.Greater));
            // Keeps only objects whose type is EXAM_TICKET or derives from it; the next criterion
            // keeps only tickets with no linked ENTRY_BASE.
            searchCriteria.Add(new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(EXAM_TICKET._Entity), CriterionOperator.InheritedFrom));
            searchCriteria.Add(new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaEntryBaseID), new ConstOperand(null)));

            // A value query returns plain columns instead of entities: column 0 is the schedule
            // item, column 1 the ticket time and column 2 the time length, which is why later code
            // indexes them as [i, 1] and [i, 2].
            PriteTra.Expression.QueryValue queryTicketValue = new PriteTra.Expression.QueryValue()
            {
                EntityName = TICKET._Entity,
                Condition = searchCriteria,
                Value = new PriteTra.Expression.LexemList()
            };
            (queryTicketValue.Value as LexemList).Add(TICKET.sipWorkScheduleItem);
            (queryTicketValue.Value as LexemList).Add(TICKET.siaTicketTime);
            (queryTicketValue.Value as LexemList).Add(TICKET.siaTimeLength);
            PriteTra.Common.QueryValueResult queryResultValue = queryTicketValue.Run();
            // Sorts by schedule item, then by ticket time; the SortedList below orders its entries
            // by ticket time on its own.
            queryResultValue.Sort(new int[] { 0, 1 });

            if (queryResultValue.Count > 0)
            {
                // Maps each exact ticket start time to the set of distinct time lengths offered at
                // that moment. Several tickets at 09:00 with length 15 collapse into one entry
                // {15}, while lengths 15 and 30 give {15, 30}. Rows with a null time are dropped.
                SortedList<DateTime, HashSet<int>> resulttempList = new SortedList<DateTime, HashSet<int>>();
                for (int i = 0; i < queryResultValue.Count; i++)
                {
                    DateTime key = queryResultValue[i, 1] == null ? DateTime.MinValue : (DateTime)queryResultValue[i, 1];
                    if (key != DateTime.MinValue)
                    {
                        HashSet<int> hashSet = null;
                        // The cast assumes the time length column holds a non-null int.
                        int time = (int)queryResultValue[i, 2];
                        if (!resulttempList.TryGetValue(key, out hashSet))
                        {
                            resulttempList.Add(key, new HashSet<int> { time });
                        }
                        else if (!hashSet.Contains(time))
                        {
                            hashSet.Add(time);
                        }
                    }
                }
                VCLib.SDProcessing.DataObjectList listitemlist = resul.SetList("records");
                VCLib.SDProcessing.DataObjectList time_lengthslist = null;

                // d is the calendar day now being filled and count is the number of days opened so
                // far; both drive the five-day limit.
                DateTime d = DateTime.MinValue;
                int count = 0;
                foreach (var item in resulttempList)
                {
                    // A new calendar day opens a new record, while further start times on the same
                    // date append to the same time_lengths list.
                    if (d != item.Key.Date)
                    {
                        // On reaching a sixth distinct date, that date goes to next_date and the
                        // listing stops, so at most five days are returned. Example: tickets on
                        // days D1 to D5 and D7 give five records and next_date D7. end_date is
                        // then overwritten below with D5, because count is still 5.
                        if (count == 5)
                        {
                            resul.SetDateTime("next_date", item.Key.Date);
                            resul.SetDateTime("end_date", item.Key.Date);
                            break;
                        }
                        count++;
                        d = item.Key.Date;
                        VCLib.SDProcessing.DataObject newitem = listitemlist.Add("record");
                        // Day names come from the ru-RU culture whatever the server culture is,
                        // while ToShortDateString uses the current culture.
                        var cultureInfo = new System.Globalization.CultureInfo("ru-RU");

                        // The text is the short date, two spaces, then the day name.
                        newitem.SetString("day_of_week", string.Format("{0}  {1}", item.Key.ToShortDateString(), cultureInfo.DateTimeFormat.GetDayName(item.Key.DayOfWeek)));
                        time_lengthslist = newitem.SetList("time_lengths");
                    }
                    // Each start time emits one time_length entry per distinct length, in
                    // ascending order of length, all carrying the same full date and time.
                    foreach (var time in item.Value.OrderBy(p => p))
                    {
                        VCLib.SDProcessing.DataObject newtime = time_lengthslist.Add("time_length");
                        newtime.SetDateTime("date", item.Key);
                        newtime.SetInt("time", time);
                    }
                }
                // count never exceeds 5, so this always runs and end_date becomes the last listed
                // day, even after the break set it to the sixth day. If every ticket time was
                // null, no record is added and end_date is DateTime.MinValue.
                if (count <= 5)
                {
                    resul.SetDateTime("end_date", d.Date);
                }
                resul.SetDateTime("start_date", startDate);
                resul.SetInt("result", 0);
            }
            else
            {
                // Reached only when the search returned no rows at all; rows that all had null
                // times instead end in the success branch with an empty records list.
                resul.SetString("description", "Лечебное учреждение не сформировало расписание приёма (возможно, процесс формирования идёт в данный момент) или нет свободных талонов для записи.");
                resul.SetInt("result", (int)GetTicketClinicExaminationResult.NoSchedule);
            }
            return resul;
        }

        /// <summary>
        /// Marks acceptance of the invitation. It takes the patient's Awaiting invitations that
        /// have no AcceptDate yet, stamps the first with today's date and saves it, leaving Status
        /// unchanged. A second call finds no row with an empty AcceptDate and returns NoExist.
        /// </summary>
        static VCLib.SDProcessing.DataObject setPassClinicalExamination(VCLib.SDProcessing.DataObject processObject)
        {
            VCLib.SDProcessing.DataObject resul = VCLib.SDProcessing.DataObject.GetNewInstance("set_pass_clinical_examination");
            Guid patientId = processObject.GetGuid("patient_id");

            PriteTra.Expression.Query listingQuery = new PriteTra.Expression.Query("AKUZ.CLINIC_EXAMINATION_ITEM");
            Criteria listingCriteria = new Criteria();
            listingCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand((int)CLINIC_EXAMINATION_ITEM.Statuses.Awaiting, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            // Here the patient is matched through the PATIENT ID path and a constant, unlike the
            // reference operand used when listing tickets.
            listingCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientId)));
            listingCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.siaAcceptDate), new ConstOperand(null)));
            listingQuery.Condition = listingCriteria;
            PriteTra.Common.QueryResult queryResult = listingQuery.Run();
            if (queryResult.Count == 0)
            {
                resul.SetInt("result", (int)SetResultParticipationInClinicalExaminations.NoExist);
                return resul;
            }
            else
            {
                // Only the first match is changed if several exist.
                CLINIC_EXAMINATION_ITEM listitem = queryResult[0] as CLINIC_EXAMINATION_ITEM;
                // Stores only the date part, taken from LocalConfiguration's clock rather than
                // DateTime.Now.
                listitem.AcceptDate.Value = LocalConfiguration.GetDateTime().Date;
                // The email is overwritten only when the request carries the key; otherwise the
                // stored value stays.
                if (processObject.Contains("email"))
                {
                    listitem.Email.Value = processObject.GetString("email");
                }
                listitem.Save();
                resul.SetInt("result", 0);
            }

            return resul;
        }

        /// <summary>
        /// Records a refusal: the patient's first Awaiting invitation, accepted or not, gets
        /// today's date as AcceptDate and Status Renouncement, then is saved. Since the row leaves
        /// the Awaiting status, a repeated call returns NoExist. A refused invitation still counts
        /// for getTicketsClinicalExamination, which accepts Renouncement rows.
        /// </summary>
        static VCLib.SDProcessing.DataObject setRenouncementClinicalExamination(VCLib.SDProcessing.DataObject processObject)
        {
            VCLib.SDProcessing.DataObject resul = VCLib.SDProcessing.DataObject.GetNewInstance("result_renouncement_clinic_examination");
            Guid patientId = processObject.GetGuid("patient_id");

            PriteTra.Expression.Query listingQuery = new PriteTra.Expression.Query("AKUZ.CLINIC_EXAMINATION_ITEM");
            Criteria listingCriteria = new Criteria();
            listingCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand((int)CLINIC_EXAMINATION_ITEM.Statuses.Awaiting, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            listingCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientId)));
            listingQuery.Condition = listingCriteria;
            PriteTra.Common.QueryResult queryResult = listingQuery.Run();
            if (queryResult.Count == 0)
            {
                resul.SetInt("result", (int)SetClincExaminationRenouncementResult.NoExist);
                return resul;
            }
            else
            {
                CLINIC_EXAMINATION_ITEM listitem = queryResult[0] as CLINIC_EXAMINATION_ITEM;
                listitem.AcceptDate.Value = LocalConfiguration.GetDateTime().Date;
                listitem.Status.Value = (int)CLINIC_EXAMINATION_ITEM.Statuses.Renouncement;
                if (processObject.Contains("email"))
                {
                    listitem.Email.Value = processObject.GetString("email");
                }
                listitem.Save();

                resul.SetInt("result", 0);
            }
            return resul;
        }

        /// <summary>
        /// Turns the first DIAGNOSTICS_RESULTS row for medical_record_id into a report file. Result
        /// 1 means no row, 2 means the report process produced no output, and 0 means file_name and
        /// base64 content are set. The reply takes the request's own name.
        /// </summary>
        static VCLib.SDProcessing.DataObject getDiagnosticsResult(VCLib.SDProcessing.DataObject processObject)
        {
            VCLib.SDProcessing.DataObject resul = VCLib.SDProcessing.DataObject.GetNewInstance(processObject.Name);

            Criterion queryCriterion = new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(processObject.GetString("medical_record_id")));
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.DIAGNOSTICS_RESULTS", queryCriterion);
            query.ReturnAttributes.Add(PriteTra.Expression.Step.All);
            PriteTra.Common.QueryResult queryResult = query.Run();
            if (queryResult.Count == 0)
            {
                resul.SetInt("result", 1);
                return resul;
            }
            else
            {
                string templateFile = null;
                // Only the first configuration entry is used, and its TemplatePath is resolved
                // against the folder of the default report file. With no entry, templateFile stays
                // null and TemplateContent is passed as null.
                var e = PriteTra.Processes.GetTemplateConfigProcess.Run("DiagnosticsResultReport");
                foreach (REPORTS_CONFIG configitem in e)
                {
                    string newtemplateFile1 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(PriteTra.Report.FileReaderHandler.GetDefaultReportFilePath()), configitem.TemplatePath.Value);
                    templateFile = newtemplateFile1;
                    break;
                }
                byte[] document = null;
                if (templateFile != null)
                {
                    document = System.IO.File.ReadAllBytes(templateFile);
                }
                // The process renders the template in memory with the diagnostics entity as its
                // data source; its output is then looked up by the process object itself.
                VCLib.Common.Process createImportTemplate = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", queryResult[0] as AKUZ.Entities.DIAGNOSTICS_RESULTS);
                createImportTemplate.SetParameterValue("TemplateName", "DiagnosticsResultReport.doc");
                createImportTemplate.SetParameterValue("TemplateContent", document);
                createImportTemplate.SetParameterValue("NEED_FETCH", true);
                createImportTemplate.SetParameterValue("SMART_FETCH", false);
                createImportTemplate.SetParameterValue("OutputFormat", 1);
                VCLib.Common.ProcessOutput results = createImportTemplate.Run();
                VCLib.Common.Collections.ReportResults reportResults = results[createImportTemplate] as VCLib.Common.Collections.ReportResults;
                if (reportResults.Count > 0)
                {
                    resul.SetInt("result", 0);
                    // The file name keeps the report's base name but always gets a pdf extension.
                    resul.SetString("file_name", System.IO.Path.ChangeExtension(reportResults[0].FileName, "pdf"));
                    resul.SetString("сontent", Convert.ToBase64String(reportResults[0].Content));
                }
                else
                {
                    resul.SetInt("result", 2);
                }
            }
            return resul;
        }

        /// <summary>
        /// Lists doctor visit notifications. Without the debug key it runs only while the
        /// DoctorVisitNotify service is switched on (otherwise result -1), reads rows created in
        /// the last 24 hours and deletes acknowledged rows. With debug it skips the status check
        /// and the time filter, keeps acknowledged rows and reports the counters c1 and c2.
        /// </summary>
        private VCLib.SDProcessing.DataObject getDoctorVisitNotify(VCLib.SDProcessing.DataObject processObject)
        {
            VCLib.SDProcessing.DataObject resul = VCLib.SDProcessing.DataObject.GetNewInstance("doctor_visit_notify_list");

            bool debug = processObject.Contains("debug");
            if(!debug && !_DORVEZOServicesHolder.Get<DORVEZOServicesHolder>().GetServiceStatus("DoctorVisitNotify"))
            {
                resul.SetInt("result", -1);
                resul.SetString("result_description", "Сервис уведомления о посещениях пациентов не включен.");
                return resul;
            }

            // NewVersion is set to 1 only in this method's replies, not in those of
            // getDoctorVisitNotify2.
            resul.SetInt("NewVersion", 1);
            VCLib.SDProcessing.DataObjectList visitList = resul.SetList("visits");

            // notify_done holds semicolon-separated visit IDs, compared with Guid.ToString()
            // output, which is the hyphenated lowercase form. An empty value yields one empty
            // entry that matches nothing.
            List<string> notifyDone = [.. processObject.GetString("notify_done", true).Split(';')];

            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.DOCTOR_VISIT_NOTIFY");
            if (!debug)
            {
                // Uses the machine's local clock, as do the age checks in the loop.
                query.Condition = new Criterion(new Path(DOCTOR_VISIT_NOTIFY.siaCreationDT), new ConstOperand(DateTime.Now.AddHours(-24)), CriterionOperator.GreaterOrEqual);
            }
            query.ReturnAttributes.Add(PriteTra.Expression.Step.All);
            PriteTra.Common.QueryResult queryResult = query.Run();

            int c1 = 0, c2 = 0;
            // Deletions are collected as child processes of one blank process and run together
            // after the loop, so rows are deleted only after every row has been examined.
            VCLib.Common.Process blankProcess = new VCLib.Common.Process("BLANK_PROCESS");
            foreach (DOCTOR_VISIT_NOTIFY notifyItem in queryResult)
            {
                // A row is purged when it was created more than two days ago or its visit was more
                // than 14 days ago, even in debug mode. Example: a row created 1 day ago for a
                // visit 20 days ago is deleted and counted in c1, not listed. Without debug the
                // 24-hour filter leaves only the visit-date test able to fire.
                if (System.DateTime.Now - notifyItem.CreationDT.Value > TimeSpan.FromDays(2) ||
                   System.DateTime.Now - notifyItem.VisitDate.Value >
                   TimeSpan.FromDays(14)
                  )
                {
                    blankProcess.Add(PriteTra.Processes.DeleteProcess.Create(notifyItem));
                    c1++; // счетчик удалений по-давности
                }
                else
                if (notifyDone.Contains(notifyItem.VisitID.Value.ToString()))
                {
                    c2++; // счетчик пропущенных обращений
                    if (!debug)
                    {
                        blankProcess.Add(PriteTra.Processes.DeleteProcess.Create(notifyItem));
                    }
                }
                else
                {
                    VCLib.SDProcessing.DataObject visitListItem = visitList.Add("visit");
                    visitListItem.SetGuid("visit_id", notifyItem.VisitID.Value);
                    visitListItem.SetGuid("patient_id", notifyItem.PatientID.Value);
                    visitListItem.SetGuid("post_id", notifyItem.PostID.Value);
                    visitListItem.SetString("speciality", notifyItem.SpecName.Value);
                    visitListItem.SetString("doctor", notifyItem.DoctorFIO.Value);
                    visitListItem.SetString("lpu_code", notifyItem.LpuCode.Value);
                    visitListItem.SetString("branch_code", notifyItem.BranchCode.Value);
                    visitListItem.SetDateTime("date", notifyItem.VisitDate.Value);
                }
            }
            // Executes the queued deletions in one run after the reply list is complete.
            blankProcess.Run();
            resul.SetInt("result", 0);
            if (debug)
            {
                resul.SetInt("c1", c1);
                resul.SetInt("c2", c2);
            }

            return resul;
        }

        /// <summary>
        /// Follows the same flow as getDoctorVisitNotify over DOCTOR_VISIT_NOTIFY2 rows, with these
        /// differences: only a creation age over two days triggers purging, notify_done is matched
        /// against the row's own DoctorVisitNotifyID, and that ID is what the reply sends as
        /// visit_id. Each visit also carries medicalrecord_id and is_movement_result as 1 or 0, but
        /// no visit date.
        /// </summary>
        private VCLib.SDProcessing.DataObject getDoctorVisitNotify2(VCLib.SDProcessing.DataObject processObject)
        {
            VCLib.SDProcessing.DataObject resul = VCLib.SDProcessing.DataObject.GetNewInstance("doctor_visit_notify_list");

            bool debug = processObject.Contains("debug");
            if (!debug && !_DORVEZOServicesHolder.Get<DORVEZOServicesHolder>().GetServiceStatus("DoctorVisitNotify"))
            {
                resul.SetInt("result", -1);
                resul.SetString("result_description", "Сервис уведомления о посещениях пациентов не включен.");
                return resul;
            }

            VCLib.SDProcessing.DataObjectList visitList = resul.SetList("visits");

            List<string> notifyDone = [.. processObject.GetString("notify_done", true).Split(';')];

            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.DOCTOR_VISIT_NOTIFY2");
            if (!debug)
            {
                query.Condition = new Criterion(new Path(DOCTOR_VISIT_NOTIFY2.siaCreationDT), new ConstOperand(DateTime.Now.AddHours(-24)), CriterionOperator.GreaterOrEqual);
            }
            query.ReturnAttributes.Add(PriteTra.Expression.Step.All);
            PriteTra.Common.QueryResult queryResult = query.Run();

            int c1 = 0, c2 = 0;
            VCLib.Common.Process blankProcess = new VCLib.Common.Process("BLANK_PROCESS");
            foreach (DOCTOR_VISIT_NOTIFY2 notifyItem in queryResult)
            {
                // Without debug the query already limits rows to the last 24 hours, so this purge
                // branch can only fire in debug mode.
                if (System.DateTime.Now - notifyItem.CreationDT.Value > TimeSpan.FromDays(2))
                {
                    blankProcess.Add(PriteTra.Processes.DeleteProcess.Create(notifyItem));
                    c1++; // счетчик удалений по-давности
                }
                else
                if (notifyDone.Contains(notifyItem.DoctorVisitNotifyID.Value.ToString()))
                {
                    c2++; // счетчик пропущенных обращений
                    if(!debug)
                    {
                        blankProcess.Add(PriteTra.Processes.DeleteProcess.Create(notifyItem));
                    }
                }
                else
                {
                    VCLib.SDProcessing.DataObject visitListItem = visitList.Add("visit");
                    // visit_id is the notification row's own ID here, so a caller has to send it
                    // back in notify_done for the row to be skipped and deleted.
                    visitListItem.SetGuid("visit_id", notifyItem.DoctorVisitNotifyID.Value);
                    visitListItem.SetGuid("medicalrecord_id", notifyItem.MedicalRecordID.Value);
                    visitListItem.SetGuid("patient_id", notifyItem.PatientID.Value);
                    visitListItem.SetGuid("post_id", notifyItem.PostID.Value);
                    visitListItem.SetString("speciality", notifyItem.SpecName.Value);
                    visitListItem.SetString("doctor", notifyItem.DoctorFIO.Value);
                    visitListItem.SetString("lpu_code", notifyItem.LpuCode.Value);
                    visitListItem.SetString("branch_code", notifyItem.BranchCode.Value);
                    // Converts the boolean flag to 1 or 0 for the reply.
                    visitListItem.SetInt("is_movement_result", notifyItem.IsMovementResult.Value ? 1 : 0);
                }
            }
            // Executes the queued deletions in one run, including those for acknowledged rows
            // outside debug.
            blankProcess.Run();
            resul.SetInt("result", 0);
            if (debug)
            {
                resul.SetInt("c1", c1);
                resul.SetInt("c2", c2);
            }

            return resul;
        }
    }
}
