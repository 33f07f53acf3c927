/*
 * Two static helpers for the client-side ArmExtension class. SendOutcomeCDA handles a medical
 * examination whose ambulance event carries a remote direction of type 1. When the CDA module is
 * loaded, it finds or creates a teleconsultation card note, links it to the direction and runs the
 * CDA transforming process with the configured e-mail. When a note exists, it then records a
 * history entry and a close date on the direction. OpenObjectContent renders one of several record
 * types to HTML through BrowserHtmlVisualizerExtension, holding that class's static IsLock flag
 * true while rendering, and shows the page in a browser viewer form.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes.UI;
using PriteTra.Description;

namespace AKUZ.Client
{
	public partial class ArmExtension
	{
        /// <summary>
        /// После закрытия СЛ отправляем протокол МКЗ второй МО
        /// </summary>
        public static void SendOutcomeCDA(MEDICAL_EXAMINATION medicalExamination)
        {
            // Both conditions are checked in order, so a null RemoteDirection never reaches the
            // DirectionType read; any other direction type leaves the examination untouched.
            if (medicalExamination.AmbulanceEvent.RemoteDirection != null
                    && medicalExamination.AmbulanceEvent.RemoteDirection.DirectionType.Value == 1)
            {
                // Stays false when the CDA module is not loaded, so the history entry and close
                // date below are written only on the module path.
                bool cdaSended = false;
                VCLib.Common.Process transformingProcess = null;

                // Проверяем, что модуль CDA загружен
                if (CDADocumentClientModule.IsLoaded())
                {
                    // Формируем протокол консилиума МКЗ
                    CARD_NOTE cn_cdaConsilium = null;

                    // The loop does not break, so if several teleconsultation notes exist, the
                    // last one in CardNotes is the one used.
                    foreach (CARD_NOTE cn in medicalExamination.CardNotes)
                    {
                        if (cn is CN_CDA_TELECONSULTATION)
                        {
                            cn_cdaConsilium = cn;
                        }
                    }

                    if (cn_cdaConsilium == null)
                    {
                        // Creates the note from the teleconsultation object index with a list
                        // holding the medical examination index; the as-cast gives null if the
                        // returned object is not a CARD_NOTE, and the check below handles that
                        // case.
                        cn_cdaConsilium =
                            EMDRClientModule.CallCreateCardNoteAsyncProcess(medicalExamination,
                            ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_TELECONSULTATION").Index,
                            (AKUZDataForm)null, new List<int>()
                                {
                                    ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION").Index,
                                },
                                (Dictionary<string, Dictionary<string, object>>)null, (EMDR_DOC_TYPE)null, false, false) as CARD_NOTE;
                    }

                    // Writes the note's MedicalRecordID into the direction so the direction points
                    // to its result note; the direct cast throws InvalidCastException if the note
                    // is not a MEDICAL_RECORD.
                    if (cn_cdaConsilium != null)
                    {
                        // Сохраняем связь
                        medicalExamination.AmbulanceEvent.RemoteDirection.ResultCardNoteID.Value = ((MEDICAL_RECORD)cn_cdaConsilium).MedicalRecordID.Value;
                    }

                    // The flag is set only when the teleconsultation note exists; if Run throws,
                    // the method leaves before the fulfilled state below is written.
                    cdaSended = cn_cdaConsilium != null;

                    //  Передать в CDA
                    transformingProcess = new VCLib.Common.Process("CDATransforminingProcess",  
                        medicalExamination.GetTheSame(new PathsCollection() { new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO), }));

                    // Берем настроечный параметр
                    foreach (SETTINGS_PARAMETER parameter in LocalConfiguration.LpuSettings.SettingsParameter)
                    {
                        // Because of the break, only the first parameter named telemed_email is
                        // used; if none exists, UserEmail is never set on the process.
                        if (parameter.ParamName.Value == "telemed_email")
                        {
                            transformingProcess.SetParameterValue("UserEmail", parameter.ParamValue.Value);
                            break;
                        }      
                    }
                    // The ResultCardNoteID link is written before this call, so it stays in place
                    // even if Run throws.
                    transformingProcess.Run();

                }
                if (cdaSended)
                {
                    //  Только после успешной передачи отправки документа устанавливаем
                    //  состояние - направление исполнено.
                    REMOTE_DIRECTION_HISTORY_ENTRY remoteDirectionHistoryEntry =
                            medicalExamination.AmbulanceEvent.RemoteDirection.RemoteDirectionHistoryEntrys.AddNewChild() as
                            REMOTE_DIRECTION_HISTORY_ENTRY;
                    remoteDirectionHistoryEntry.State.Value = 2;
                    // The entry takes its LPU from the ambulance card and its post from the
                    // examination cast to MEDICAL_RECORD; that as-cast yields null if the
                    // examination is not a MEDICAL_RECORD, and reading Post would then throw.
                    remoteDirectionHistoryEntry.LpuMain = medicalExamination.AmbulanceEvent.AmbulanceCard.CardLpu;
                    remoteDirectionHistoryEntry.Post = (medicalExamination as MEDICAL_RECORD).Post;
                    // Date drops the time part, so CloseDate holds midnight of the current date as
                    // LocalConfiguration reports it.
                    medicalExamination.AmbulanceEvent.RemoteDirection.CloseDate.Value = LocalConfiguration.GetDateTime().Date; 
                }
            }


        }
        /// <summary>
        /// Builds HTML by testing the object against seven record types in a fixed order and
        /// rendering only the first match; the out objects returned by each Get...Html call are
        /// discarded. If no type matches, including when mainBaseObject is null, the builder stays
        /// empty and no form opens. The context argument is passed only to the ambulance event
        /// renderer.
        /// </summary>
        public static void OpenObjectContent(BaseObject mainBaseObject, string context, Control control)
        {
            StringBuilder htmlBuilder = new StringBuilder();

            // The flag's previous value is saved and restored after rendering, so a caller that
            // already had IsLock set keeps it set.
            bool oldIsLock = BrowserHtmlVisualizerExtension.IsLock;
            BrowserHtmlVisualizerExtension.IsLock = true;
            AMBULANCE_EVENT ambEvent = mainBaseObject as AMBULANCE_EVENT;
            if (ambEvent != null)
            {
                AMBULANCE_EVENT reqAmbulanceEvent;
                htmlBuilder.AppendLine(BrowserHtmlVisualizerExtension.GetEventHtml(ambEvent, LocalConfiguration.CurrentPost, context,
                    false, null, false, out reqAmbulanceEvent, false, false, null, false, null, null, null));
            }
            else
            {
                // Each as-cast is tried only after the earlier ones failed, so an object matching
                // more than one of these types is rendered by the earliest branch.
                MEDICAL_EXAMINATION_MAIN medExamMain = mainBaseObject as MEDICAL_EXAMINATION_MAIN;
                if (medExamMain != null)
                {
                    MEDICAL_EXAMINATION_MAIN reqMedExamMain;
                    htmlBuilder.AppendLine(BrowserHtmlVisualizerExtension.GetMedicalExaminationMainHtml(
                        medExamMain, LocalConfiguration.CurrentPost, out reqMedExamMain, "AKUZ.MEDICAL_EXAMINATION_MAIN", false, false));
                }
                else
                {
                    MEDICAL_EXAMINATION medExam = mainBaseObject as MEDICAL_EXAMINATION;
                    if (medExam != null)
                    {
                        MEDICAL_EXAMINATION reqMedExam;
                        htmlBuilder.AppendLine(BrowserHtmlVisualizerExtension.GetMedicalExaminationHtml(
                            medExam, LocalConfiguration.CurrentPost, out reqMedExam, false, false));
                    }
                    else
                    {
                        DIAGNOSTICS_RESULTS diagnosticsResult = mainBaseObject as DIAGNOSTICS_RESULTS;
                        if (diagnosticsResult != null)
                        {
                            DIAGNOSTICS_RESULTS reqDiagnosticsResult;
                            htmlBuilder.AppendLine(BrowserHtmlVisualizerExtension.GetDiagnosticResultHtml(
                                diagnosticsResult, LocalConfiguration.CurrentPost, out reqDiagnosticsResult, false, false));
                        }
                        else
                        {
                            HOSPITAL_SUMMARY_EPICRIS epicrisis = mainBaseObject as HOSPITAL_SUMMARY_EPICRIS;
                            if (epicrisis != null)
                            {
                                HOSPITAL_SUMMARY_EPICRIS reqEpicrisis;
                                htmlBuilder.AppendLine(BrowserHtmlVisualizerExtension.GetEpicrisisHtml(
                                    epicrisis, LocalConfiguration.CurrentPost, out reqEpicrisis, false, false));
                            }
                            else
                            {
                                EMERGENCY_AMBULANCE emergencyAmbulance = mainBaseObject as EMERGENCY_AMBULANCE;
                                if (emergencyAmbulance != null)
                                {
                                    EMERGENCY_AMBULANCE reqEmergencyAmbulance;
                                    htmlBuilder.AppendLine(BrowserHtmlVisualizerExtension.GetEmergencyAmbulanceHtml(
                                        emergencyAmbulance, LocalConfiguration.CurrentPost, out reqEmergencyAmbulance, false, false));
                                }
                                else
                                {
                                    SURGICAL_OPERATION surgOperation = mainBaseObject as SURGICAL_OPERATION;
                                    if (surgOperation != null)
                                    {
                                        SURGICAL_OPERATION reqSurgOperation;
                                        htmlBuilder.AppendLine(BrowserHtmlVisualizerExtension.GetSurgicalOperationHtml(
                                            surgOperation, LocalConfiguration.CurrentPost, out reqSurgOperation, false, false));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            BrowserHtmlVisualizerExtension.IsLock = oldIsLock;
            // AppendLine adds a line break even when a renderer returns an empty string, so Length
            // is zero only when no branch matched.
            if (htmlBuilder != null && htmlBuilder.Length > 0)
            {
                // GetHTMLFromBody wraps the accumulated body into the page that the viewer
                // displays.
                string data = BrowserHtmlVisualizerExtension.GetHTMLFromBody("", htmlBuilder.ToString());
                // The viewer gets a single entry keyed by the caption "Осмотры" (examinations),
                // with the page as its content.
                BrowserViewerForm browserViewerForm = new BrowserViewerForm(new Dictionary<string, string>
                { { "Осмотры", data } });
                // SchemaComponent is taken from the calling control before the form is opened
                // through OpenFormProcess.
                browserViewerForm.SchemaComponent = UIHelper.GetSchemaComponent(control);
                OpenFormProcess.Run(browserViewerForm, true);
            }

        }
    }
}
