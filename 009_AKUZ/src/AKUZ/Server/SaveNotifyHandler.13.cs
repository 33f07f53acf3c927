/*
 * Handles save notifications for patients and request runs. For a newly saved young patient, when
 * the regional register is enabled, it looks up a configured benefit and puts either a warning box
 * or a client-side process into processOutput. It then normalises name, birthplace, document and
 * SNILS fields and builds a flag that says whether identity, address, document or current OMS
 * policy data changed. The flag is stored on the head process as "pix_update" and, when set,
 * triggers an RRP update after address processing and any OBMEREX id lookup. For a modified
 * request run, the statuses of the run and its received request are advanced by comparing the card
 * note count with the result file count.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Processes;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using System;
using System.Collections;
using System.Linq;
using System.Text;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.SDProcessing;
using VCLib.Server;

namespace AKUZ.Server
{
    partial class SaveNotifyHandler : BaseHandler
    {
        /// <summary>
        /// При сохранении пациента нормализуем его данные и определяем, нужна ли синхронизация с внешними реестрами
        /// </summary>
        private void PATIENT_Notify(Process process, BaseObject obj, ProcessOutput processOutput)
        {
            // The cast assumes the notifier only passes PATIENT objects here; any other type
            // throws InvalidCastException.
            PATIENT patient = (PATIENT)obj;
            if (LocalConfiguration.UseRegionalRegister && obj.IsNew && !patient.UnidentifiedPatient && !patient.LastNameMissing && !patient.FirstNameMissing)//Не для неизвестных пациентов
            {
                // A child enters this branch only while its third birthday is still later than
                // today's date; on the birthday itself the two dates are equal, so the branch is
                // skipped.
                if (((DateTime)patient.Birthday).AddYears(3) > LocalConfiguration.GetDateTime().Date)
                {
                    string siaBenefitCodeForYesRecord = Configuration.Yes_siaBenefitCode;
                    // A null or empty configured code skips the lookup, and nothing is written to
                    // processOutput.
                    if (!string.IsNullOrEmpty(siaBenefitCodeForYesRecord))
                    {
                        Criteria cr = new Criteria();
                        cr.Add(new Criterion(BENEFITS.siaBenefitCode, new ConstOperand(siaBenefitCodeForYesRecord)));
                        cr.Add(new Criterion(BENEFITS.siaActual, new ConstOperand(true)));
                        Query d_sql = new Query("AKUZ.BENEFITS", cr);
                        d_sql.ReturnAttributes = new PathsCollection(BENEFITS.siaBenefitName);
                        d_sql.ReturnAttributes.Add(BENEFITS.siaBenefitCode);
                        d_sql.ReturnAttributes.Add(new Path(BENEFITS.sipBenefitViews, BENEFITS.SSDisplayName));
                        d_sql.Cacheable = true;
                        // Two rows are enough to tell a unique match from an ambiguous one without
                        // reading every match; zero rows falls through both branches and leaves
                        // processOutput untouched.
                        d_sql.Top = 2;
                        QueryResult qr = d_sql.Run();
                        if (qr.Count > 1)
                        {
                            // The warning replaces any output already stored for this process,
                            // because processOutput holds one Process per key.
                            processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                            {
                                Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                Caption = "Поиск льготы",
                                Icon = PriteTra.Common.UI.MessageBoxIcon.Warning,
                                Text = "Найдено более одной льготы с кодом: " + siaBenefitCodeForYesRecord,
                            });
                        }
                        else if (qr.Count == 1)
                        {
                            BENEFITS b = (BENEFITS)qr[0];
                            // The found benefit travels as the payload of the client-side process;
                            // the patient and the SNILS message are attached as named parameters
                            // below.
                            Process clientSideProcess = new Process("PatientClientSideProcessName", b);
                            StringBuilder sb = new StringBuilder();
                            // SNILS is only demanded once the child is more than two months old; a
                            // child born exactly two months ago gives equal dates, so the check is
                            // skipped.
                            if (((DateTime)patient.Birthday).AddMonths(2) < LocalConfiguration.GetDateTime().Date)
                            {
                                string validationResult;
                                if (patient.SNILS == null || !U.IsSnilsValid(patient.SNILS.Snils.Value, out validationResult, false))
                                {
                                    sb.AppendLine("В амбулаторной карте СНИЛС не указан или указан неверный!");
                                }
                            }
                            // The parameter is only set when a message was collected, so the
                            // client sees no "SnilsValidation" value when SNILS is present and
                            // valid or the child is too young.
                            if (sb.Length > 0)
                            {
                                clientSideProcess.SetParameterValue("SnilsValidation", sb.ToString());
                            }
                            // The parameter gets the instance PATIENT.GetInstance returns for the
                            // primary key, not the object passed into this handler.
                            clientSideProcess.SetParameterValue("Patient", PATIENT.GetInstance(patient.PrimaryKey));
                            processOutput[process] = clientSideProcess;
                        }
                    }
                }
            }

            // Запоминаем в переменной local, что слушателю надо обработать сохранение пациента
            bool checkPatientIntegrationPix = false;

            // Улучшаем качество работы с ФИО
            if (patient.LastName.WasEdited)
            {
                patient.LastName.Value = ImproveName(patient.LastName.Value);
                checkPatientIntegrationPix = true;
            }
            if (patient.FirstName.WasEdited)
            {
                patient.FirstName.Value = ImproveName(patient.FirstName.Value);
                checkPatientIntegrationPix = true;
            }
            if (patient.FatherName.WasEdited)
            {
                // Patronymic goes through the same ImproveName call as the other name parts, but
                // with the extra true argument.
                patient.FatherName.Value = ImproveName(patient.FatherName.Value, true);
                checkPatientIntegrationPix = true;
            }
            if (patient.Birthday.WasEdited || obj.Fields["Sex"].WasEdited)
            {
                checkPatientIntegrationPix = true;
            }
            if (patient.PlaceOfBirth.WasEdited)
            {
                if (!patient.PlaceOfBirth.IsEmpty)
                {
                    // Only non-empty values are trimmed; the flag is set even when the edited
                    // value is empty.
                    patient.PlaceOfBirth.Value = patient.PlaceOfBirth.Value.Trim();
                }
                checkPatientIntegrationPix = true;
            }
            // Address edits count only if one of the six listed parts changed; a null legal
            // address never sets the flag here.
            if (obj.Fields["AddressLegal"].WasEdited && patient.AddressLegal != null)
            {
                if (patient.AddressLegal.FreeAddressString.WasEdited
                    || patient.AddressLegal.House.WasEdited
                    || patient.AddressLegal.Block.WasEdited
                    || patient.AddressLegal.Flat.WasEdited
                    || patient.AddressLegal.Fields["City"].WasEdited
                    || patient.AddressLegal.Fields["Street"].WasEdited)
                {
                    checkPatientIntegrationPix = true;
                }
            }
            if (obj.Fields["PlaceOfBirth"].WasEdited)
            {
                checkPatientIntegrationPix = true;
            }
            if (patient.PatientElvovex369s.WasEdited || patient.PatientElvovex468s.WasEdited)
            {
                checkPatientIntegrationPix = true;
            }
            // When DocType has just been set to the enum entry keyed 99, all four document details
            // are nulled; otherwise series and number are only trimmed, and only when edited and
            // non-empty.
            if (obj.Fields["DocType"].WasEdited && patient.DocType != null && BaseObject.Equals(patient.DocType, _enumHolder.Get<EnumHolder>()["DocType", 99, null]))
            {
                patient.DocSeries.IsNull = true;
                patient.DocNumber.IsNull = true;
                patient.DocIssueOrg.IsNull = true;
                patient.DocIssueDate.IsNull = true;
            }
            else
            {
                if (patient.DocSeries.WasEdited && !patient.DocSeries.IsEmpty)
                {
                    patient.DocSeries.Value = patient.DocSeries.Value.Trim();
                }
                if (patient.DocNumber.WasEdited && !patient.DocNumber.IsEmpty)
                {
                    patient.DocNumber.Value = patient.DocNumber.Value.Trim();
                }
            }
            if (obj.Fields[PATIENT.sipSNILS].HasValue)
            {
                if (patient.SNILS != null && patient.SNILS.Snils.WasEdited)
                {
                    // The edited number is swapped for the SNILS record GetSnils returns, and
                    // sp_SaveSNILS is queued on the same process with that record's key, so it
                    // runs as part of this save.
                    patient.SNILS = SNILS.GetSnils(patient.SNILS.Snils.Value);
                    Hashtable hash = new Hashtable();
                    hash.Add("SNILS", patient.SNILS.PrimaryKey);

                    process.Add(ExecStoredProcedureProcess.Create("sp_SaveSNILS", hash));

                    checkPatientIntegrationPix = true;
                }
            }
            if (obj.Fields["DocType"].WasEdited
                || patient.DocSeries.WasEdited
                || patient.DocNumber.WasEdited
                || patient.DocIssueDate.WasEdited
                || patient.DocIssueOrg.WasEdited)
            {
                checkPatientIntegrationPix = true;
            }

            // Если ничего не отредактировалось, но есть полис, то возможно, что отредактировался полис
            // Поэтому подгружаем данные полисов
            if (!checkPatientIntegrationPix && patient.Policys.Count > 0)
            {
                // Replacing FetchAttributes restricts the following Fetch to these policy paths;
                // StepAs reads the OMS-specific fields through the OMS_POLICY subtype.
                patient.FetchAttributes = new PathsCollection();
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, POLICY.siaIssueDate));
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, POLICY.siaValidThrough));
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, POLICY.siaSerial));
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, POLICY.siaNumber));
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.siaInsuranceCompanyName));
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm));
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.siaInsuranceCompanyName));
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer));
                patient.FetchAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsuranceCompany));
                patient.Fetch(false);
                // Only the OMS policy that GetPolicyOMS returns for the current date is inspected;
                // edits to other policies never set the flag, and no such policy leaves it false.
                OMS_POLICY oms = patient.GetPolicyOMS(LocalConfiguration.GetDateTime());
                if (oms != null)
                {
                    if (oms.Fields["Serial"].WasEdited
                        || oms.Fields[POLICY.siaNumber].WasEdited
                        || oms.Fields["IssueDate"].WasEdited
                        || oms.Fields["ValidThrough"].WasEdited
                        || oms.Fields["PolicyForm"].WasEdited
                        || oms.Fields["InsuranceCompanyName"].WasEdited
                        || oms.Fields["Insurer"].WasEdited
                        || oms.Fields["InsuranceCompany"].WasEdited
                        )
                    {
                        checkPatientIntegrationPix = true;
                    }    
                }
            }

            // The flag is stored for later processing only when MPI integration is configured and
            // LPU settings exist; the RRP update below uses it either way.
            if (!string.IsNullOrEmpty(Configuration.IntegrationWithMPI) && LocalConfiguration.LpuSettings != null)
            {
                process.GetHeadProcess().SetDataValue("pix_update", checkPatientIntegrationPix);
            }
            // Приводим адреса к правильному виду по данным ГАР ФИАС
            ProcessAddress(process, patient, _GarFiasUpdateHolder.State == ExecutionState.Stopped, new[] { "AddressLegal", "AddressReal" });

            // Получение unique_id при создании нового пациента
            if (LocalConfiguration.EnableObmerex && LocalConfiguration.Branch != null 
                && (LocalConfiguration.LpuSettings.Preferences.Value & LPU_ALL_SETTINGS.pObmerexIntegration) != 0 
                && LocalConfiguration.Branch.Accessibility && patient.IsNew)
            {
                // Both credentials must be present and non-empty; otherwise the save aborts with
                // an exception about missing access settings.
                string login;
                string password;
                if (LocalConfiguration.LpuSettings.GetSettingsParameter("ObmerexIntegrationUser", out login) &&
                    LocalConfiguration.LpuSettings.GetSettingsParameter("ObmerexIntegrationPassword", out password) &&
                    !string.IsNullOrEmpty(login) && !string.IsNullOrEmpty(password))
                {
                    OBMEREXServiceProcess.ObmerexToken obmerexToken = new OBMEREXServiceProcess.ObmerexToken(login, password);
                    // Each save opens a new SessionInfo for the search, and the patient being
                    // saved is passed as the search subject.
                    string obmerexId = OBMEREXIntegrationHandler.SearchPatient(new OBMEREXIntegrationHandler.SessionInfo(), obmerexToken, patient);
                    // A new patient is not saved without a OBMEREX id once integration is enabled; an
                    // empty search result aborts the save.
                    if (string.IsNullOrEmpty(obmerexId)) throw new Exception("Задействована интеграция с ЕГИС. При создании пациента возникла ошибка.");
                    patient.UniqueId.Value = obmerexId;

                }
                else throw new Exception($"Не указаны настройки доступа ПГУ");
            }

            // RRP update failures are logged and swallowed, so a registry error never blocks
            // saving the patient. This differs from the OBMEREX branch, which throws and aborts the
            // save.
            if (checkPatientIntegrationPix)
            {
                try
                {
                    // Обновление пациента в ЦСУЗ
                    patient.FetchAttributes = new PathsCollection();
                    // UniqueId is refetched here, after a new patient may have been given a OBMEREX id
                    // above, so the registry update sees the current value.
                    patient.FetchAttributes.Add(new Path(PATIENT.siaUniqueId));
                    patient.Fetch(false);
                    UpdatePatienRrp(patient);
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged, under the RRP integration category;
                    // the stack trace is dropped.
                    TraceWrapper.WriteLine(ex.Message, "RRPIntegrationLog.SaveNotifyRequest", LogLevel.Error);
                }
            }
        }

        /// <summary>
        /// Runs only when the request run itself was modified, as reported by IsModified(true).
        /// </summary>
        private void REQUEST_RUN_TYPE_Notify(Process process, BaseObject obj)
        {
            if (obj.IsModified(true))
            {
                REQUEST_RUN_TYPE requestRunType = (REQUEST_RUN_TYPE)obj;

                requestRunType.FetchAttributes = new PathsCollection();
                // Status and card notes are fetched only for existing records; a new record keeps
                // its in-memory values, and result files and the received request are fetched in
                // both cases.
                if (!requestRunType.IsNew)
                {
                    requestRunType.FetchAttributes.Add(REQUEST_RUN_TYPE.sichStatus);
                    requestRunType.FetchAttributes.Add(REQUEST_RUN_TYPE.sicCardNotes);
                }
                requestRunType.FetchAttributes.Add(new Path(REQUEST_RUN_TYPE.sicRequestResultFiles, REQUEST_RESULT_FILE.siaFileSigned));
                requestRunType.FetchAttributes.Add(new Path(REQUEST_RUN_TYPE.sipRequestRecieved, REQUEST_RECIEVED.sichStatus));
                requestRunType.Fetch(false);

                // Completion is considered only for a run in the Executed state that has at least
                // one card note.
                if (requestRunType.Status.Value == (int)RequestRunType.Executed && requestRunType.CardNotes.Count > 0)
                {
                    // Counts are compared as totals: with 3 notes and 3 result files, both the run
                    // and its received request become Completed; with 3 notes and 2 files, the run
                    // stays Executed and the received request is set to Executed.
                    if (requestRunType.CardNotes.Count == requestRunType.RequestResultFiles.Count)
                    {
                        requestRunType.Status.Value = (int)RequestRunType.Completed;
                        // The received request is read without a null check, so a run with no
                        // linked received request fails at this step.
                        requestRunType.RequestRecieved.Status.Value = (int)RequestRunType.Completed;
                    }
                    else // Файлы результатов приложены не ко всем записям
                        requestRunType.RequestRecieved.Status.Value = (int)RequestRunType.Executed;
                }
            }
        }

    }
}
