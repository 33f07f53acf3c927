/*
 * Completes a consultation selection form: it saves the edited event, sends teleconsultation
 * directions, prints coupons or directions for remote referrals, and handles page navigation,
 * column sizing and the merge menu. Edits are made on cloneEvent and merged into originalEvent
 * with overwrite before the first save. The save flag makes that merge-and-save happen once,
 * whichever of the finish or print buttons is pressed first. The IsClickLis, IsClickEntry and
 * IsClickRemoteEntry flags, once set, turn the back buttons into no-ops, so printed or sent
 * referrals are not detached afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Common;
using VCLib.Diagnostics.Logging;
using PriteTra.UI.Common;
using PriteTra.Description;
using System.IO;
using PriteTra;
using PriteTra.Processes;

namespace AKUZ.Client
{
    using VCLib.SDProcessing;
    using Path = PriteTra.Expression.Path;

    /// <summary>
    /// Форма выбора показателей коснультации
    /// </summary>
    public partial class AppointmentSelectorForm : BaseForm
    {
        /// <summary>
        /// Runs the server process for one remote direction and returns null on success, with lrd
        /// set to the process result. On error it sets lrd to null and returns either the
        /// RDNotFound marker, when the output contains that key, or the error text. It shows the
        /// error in a message box first unless showException is false.
        /// </summary>
        private static string GetSingleRemoteDirection(Guid remoteDirectionID, string performerLpuName, string lpuCode, out LOCAL_REMOTE_DIRECTION lrd, bool showException = true)
        {            
            VCLib.Common.Process p = new VCLib.Common.Process("GetSingleRemoteDirection", remoteDirectionID);
            p.SetParameterValue("lpu_code", lpuCode);
            VCLib.Common.ProcessOutput output = p.Run();

            string error = output["error"] as string; // в output может быть null c ключом "error", так что мы не можем проверять output.Contains("error")
            // проверяя факт ошибка/не_ошибка по наличия сеттингса error в результирующим процессе
            if (error != null)
            {
                if (showException)
                    System.Windows.Forms.MessageBox.Show(error, "Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                lrd = null;

                // The marker lets a caller tell a missing direction apart from other failures by
                // comparing strings; the caller shown here only checks the result for null.
                if (output.Contains("RDNotFound"))
                    return "RDNotFound";
                else
                    return error;
            }

            // The process output is indexed by the process object itself to get its main result.
            lrd = output[p] as LOCAL_REMOTE_DIRECTION;
            lrd.LocalDirections.LpuName.Value = performerLpuName; // в процедуре не получится сделать load, поэтому делаем здесь!
            return null;
        }

        /// <summary>
        /// Sends one doctor-inspection route as a teleconsultation and returns an empty string when
        /// the route is skipped or sent, or a message text when it fails. Only routes with
        /// RouteType 1 and ProcessingState null or 0 are handled. A route with RouteType 1 and
        /// ProcessingState 2 returns an empty string at once and is not sent again.
        /// </summary>
        private string SendTeleConsultation(ROUTE_TO_DOCTOR_INSPECTION route)
        {
            // && binds tighter than ||, so the route is skipped when RouteType is null, when it is
            // not 1, or when ProcessingState is set to anything other than 0.
            if (route.RouteType.IsNull || route.RouteType.Value != 1 || !route.ProcessingState.IsNull && route.ProcessingState.Value != 0)
                return string.Empty;

            string email = string.Empty;
            // All paths read below (performer LPU settings, prescription entry, remote entries,
            // card notes) are added before the single Fetch call, so the loops below read values
            // that this one call loads.
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter,
                                               SETTINGS_PARAMETER.siaParamName));
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter,
                                            SETTINGS_PARAMETER.siaParamValue));
            route.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance));
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys));
            route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes));
            route.Fetch(false);

            if (route.PerformerLpu.LpuSettings != null)
            {
                // The first settings parameter named telemed_email supplies the address, and the
                // loop stops there.
                foreach (SETTINGS_PARAMETER sp in route.PerformerLpu.LpuSettings.SettingsParameter)
                {
                    if (sp.ParamName.Value == "telemed_email")
                    {
                        email = sp.ParamValue.Value;
                        break;
                    }
                };

                // With no address the route is neither transformed nor saved. The same text is
                // shown to the user and returned to the caller.
                if (string.IsNullOrEmpty(email))
                {
                    string r = "Учреждение не настроено в системе.Запись на телеконсультацию в него запрещена";
                    System.Windows.Forms.MessageBox.Show(r);
                    return r;
                }

                // A note of this type is created only when the route has none yet, so repeated
                // sends do not add duplicates.
                bool hasCDAREfHosReab = false;
                foreach (CARD_NOTE cn in route.CardNotes)
                {
                    if (cn is CN_CDA_REF_HOSP_REAHAB_EXAM_CONS)
                    {
                        hasCDAREfHosReab = true;
                    }
                }

                if (!hasCDAREfHosReab)
                {
                    // The note is created by an async process, with the object description indexes
                    // of the note type and the route type. If validation of its required
                    // attributes reports any errors, the note is taken out of the route's card
                    // notes again before the transformation runs.
                    CARD_NOTE cardnote = EMDRClientModule.CallCreateCardNoteAsyncProcess(route, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_REF_HOSP_REAHAB_EXAM_CONS").Index, null, new List<int>() { ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.ROUTE_TO_DOCTOR_INSPECTION").Index }, null, null, false, false) as CARD_NOTE;
                    if (cardnote != null)
                    {
                        cardnote.FetchAttributes = cardnote.GetRequiredAttributes(new ValidationContext());
                        cardnote.Fetch(false);
                        var res = cardnote.Validate();
                        if (res != null && res.Count > 0)
                        {
                            route.CardNotes.Remove(cardnote);
                        }
                    }
                }

                // The transformation process takes the route and the email address. Its result is
                // an XML string that is deserialized as a DataObject of XML version V1.
                Process p = new Process("CDATransforminingProcess", route);
                p.SetParameterValue("UserEmail", email);

                object res3 = p.Run()[p];
                DataObject obj = VCLib.SDProcessing.DataObject.Deserialize((string)res3, VCLib.SDProcessing.DataObject.XmlVersion.V1);
                // On an error object the route is saved with ProcessingState untouched, so the
                // check at the top lets a later attempt send it again. The object's message is
                // returned as the failure text.
                if (obj.Name.Equals("TelemedicineCDAError"))
                {
                    route.Save();
                    return obj.GetString("message");
                }

                route.RemoteDirectionID.Value = obj.GetGuid("DirectionID");
                route.ExternalNumber.Value = obj.GetString("Number");
                // The state becomes 2 when the route has a prescription entry or at least one
                // remote entry, and 1 otherwise. For example, no prescription and two remote
                // entries give 2.
                int procstate = 1;
                var prescption = route.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance);
                if (prescption != null)
                {
                    procstate = 2;
                }
                else
                {
                    if (route.RouteRemoteEntrys.Count > 0)
                    {
                        procstate = 2;
                    }
                }
                route.ProcessingState.Value = procstate;
                route.Save();
                return string.Empty;
            }
            else
            {
                string r = "Учреждение не настроено в системе.Запись на телеконсультацию в него запрещена";
                System.Windows.Forms.MessageBox.Show(r);
                return r;
            }
        }
        /// <summary>
        /// Finish handler: it saves the event once, then sends every doctor-inspection route of a
        /// medical examination. On any failure it lists the failures and returns with the form
        /// still open. Otherwise it saves the original event again and closes the form.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // The save flag keeps the merge and save from running twice, for example when the user
            // presses the button again after a failed send.
            if (!save)
            {
                originalEvent.MergeFrom(cloneEvent, MergeOverwriteMode.Overwrite, null);
                if (HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.ArmDoctorEnable)
                    ArmExtension.ArmSave(originalEvent, ArmExtension.ArmSaveMode.Merge);
                else
                    originalEvent.Save();

                save = true;
            }

            if (examinationClone is MEDICAL_EXAMINATION)
            {
                // The examination is looked up in the original event's Apartment by the clone, so
                // the routes sent are those of the saved original.
                MEDICAL_EXAMINATION medExamination = originalEvent.Apartment[examinationClone] as MEDICAL_EXAMINATION;
                // Route type and processing state are fetched for all routes up front, because
                // SendTeleConsultation checks them first for every route.
                medExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicRouteToDoctorInspections, ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
                medExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicRouteToDoctorInspections, ROUTE_TO_DOCTOR_INSPECTION.sichProcessingState));
                medExamination.Fetch(false);
                System.Text.StringBuilder errormessages = new System.Text.StringBuilder();
                foreach (ROUTE_TO_DOCTOR_INSPECTION route in medExamination.RouteToDoctorInspections)
                {
                    string result = SendTeleConsultation(route);
                    if (!string.IsNullOrEmpty(result))
                    {
                        errormessages.AppendLine("Ошибка при формировании извещения о телеконсультации по специальности " + route.Speciality.Name.Value);
                        errormessages.AppendLine("Подробно: " + result);
                    }
                }

                // The form stays open, so the user can press the button again. Routes already sent
                // have a non-zero ProcessingState and are skipped on the retry.
                if (errormessages.Length > 0)
                {
                    errormessages.AppendLine("Попробуйте отправить извещения позже");
                    var r = System.Windows.Forms.MessageBox.Show(errormessages.ToString(), "Информация", MessageBoxButtons.OK);
                    return;
                }

                // This second save runs only when every route was skipped or sent without error.
                if (HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.ArmDoctorEnable)
                    ArmExtension.ArmSave(originalEvent, ArmExtension.ArmSaveMode.Merge);
                else
                    originalEvent.Save();
            }

            CloseFormProcess.Run(this);
        }

        /// <summary>
        /// Binds the remote referral editor to the referral stored in the selected item's Tag,
        /// together with the cloned medical examination. Controls are initialised from the
        /// referral's description before data is requested and refreshed. With no selection, the
        /// editor is cleared and disabled.
        /// </summary>
        private void RemoteLpuSelectorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RemoteLpuSelectorBox.SelectedIndex != -1)
            {
                ComboItem i = (RemoteLpuSelectorBox.SelectedItem as ComboItem);
                if (i != null)
                {
                    RomoteRefferalForm.Enabled = true;
                    RomoteRefferalForm.DataObject = i.Tag as REFERRAL_SIMPLE;
                    RomoteRefferalForm.MedicalExamination = examinationClone as MEDICAL_EXAMINATION;
                    RomoteRefferalForm.InitControls(RomoteRefferalForm.DataObject.Description);
                    RomoteRefferalForm.NeedMoreData();
                    RomoteRefferalForm.RefreshData();
                }
            }
            else
            {
                RomoteRefferalForm.DataObject = null;
                RomoteRefferalForm.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing once IsClickLis or IsClickRemoteEntry is set. Otherwise it discards the
        /// prepared remote referrals and returns to the first page.
        /// </summary>
        private void BackFromRemoteButton_Click(object sender, EventArgs e)
        {
            if (IsClickLis || IsClickRemoteEntry) { }
            else
            {
                linksInfos.Clear();
                MainLinksInfos = null;

                REFERRAL_SIMPLE rs;
                foreach (var i in RemoteLpuSelectorBox.Items)
                {
                    rs = (i as ComboItem).Tag as REFERRAL_SIMPLE;
                    // Each route record's Referral is cleared before its referral is removed from
                    // the cloned event, so no record keeps pointing to a removed referral.
                    foreach (BaseObject bo in rs.RouteRecords)
                    {
                        (bo as ROUTE_RECORD).Referral = null;
                    }
                    cloneEvent.AmbulanceRecords.Remove(rs);
                }

                RemoteLpuSelectorBox.Items.Clear();

                vcPageControl1.ActivatePage(0);
            }
        }

        private void CompleteAndRemoteButton_Click(object sender, EventArgs e)
        {
            // When local entries still have to be made, the entry page opens and entries are
            // created. Otherwise the form finishes directly through the finish handler, which
            // ignores its arguments.
            if (needOpenLocalEntryPage)
            {
                vcPageControl1.ActivatePage(2);
                CreateMultiEntrysForm();
            }
            else
            {
                button4_Click(null, null);
            }
        }

        /// <summary>
        /// The back button of the lab page is a no-op once IsClickLis is set; otherwise it clears
        /// the link lists and returns to the first page.
        /// </summary>
        private void BackFromLisButton_Click(object sender, EventArgs e)
        {
            if (IsClickLis) { }
            else
            {
                linksInfos.Clear();
                MainLinksInfos.Clear();

                vcPageControl1.ActivatePage(0);
            }
        }

        private void BackFromPrintButton_Click(object sender, EventArgs e)
        {
            // Blocked while any of the three click flags is set, so the print page cannot be left
            // after an entry or a sent referral.
            if (IsClickLis || IsClickRemoteEntry || IsClickEntry) { }
            else
            {
                linksInfos.Clear();
                MainLinksInfos.Clear();

                vcPageControl1.ActivatePage(0);
            }
        }

        /// <summary>
        /// Sets column widths in proportion to the integer weights stored in each column's Tag. For
        /// example, weights 1, 2 and 1 with a client width of 400 give widths of 100, 200 and 100.
        /// The Resizing flag keeps the handler from re-entering while widths are being set.
        /// </summary>
        private void ListView_SizeChanged(object sender, EventArgs e)
        {
            if (!Resizing)
            {
                Resizing = true;
                ListView li = (sender as ListView);
                if (li != null)
                {
                    float summ = 0;
                    for (int i = 0; i < li.Columns.Count; i++)
                    {
                        summ += Convert.ToInt32(li.Columns[i].Tag);
                    }
                    for (int i = 0; i < li.Columns.Count; i++)
                    {
                        float res = Convert.ToInt32(li.Columns[i].Tag) / summ;
                        li.Columns[i].Width = (int)(res * li.ClientRectangle.Width);
                    }
                }
            }
            // The flag is cleared on every call, whether or not this call did the resizing.
            Resizing = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape marks the data as discarded and closes the form without saving, then still
            // passes the key on to the base handler.
            if (keyData == Keys.Escape)
            {
                DiscardData = true;
                CloseFormProcess.Run(this, DiscardData);
            }


            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Prints the documents for every route record of the prepared remote referrals. It first
        /// sets the click flags and disables the remote back button, then saves the event once, as
        /// the finish handler does.
        /// </summary>
        private void RemoteSavebutton_Click(object sender, EventArgs e)
        {
            IsClickLis = true;
            IsClickEntry = true;
            BackFromRemoteButton.Enabled = false;

            if (!save)
            {
                originalEvent.MergeFrom(cloneEvent, MergeOverwriteMode.Overwrite, null);
                if (HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.ArmDoctorEnable)
                    ArmExtension.ArmSave(originalEvent, ArmExtension.ArmSaveMode.Merge);
                else
                    originalEvent.Save();

                save = true;
            }

            List<ROUTE_RECORD> routes = new List<ROUTE_RECORD>();
            List<Guid> medicalRecordIds = new List<Guid>();
            List<ROUTE_RECORD> routesWithDirPrint = new List<ROUTE_RECORD>();
            foreach (ComboItem li in RemoteLpuSelectorBox.Items)
            {
                foreach (ROUTE_RECORD record in (li.Tag as REFERRAL_SIMPLE).RouteRecords)
                {
                    ROUTE_TO_DIAGNOSTICS diag = record as ROUTE_TO_DIAGNOSTICS;
                    if (diag != null && diag.Research != null && diag.Research.DirectionPrintTemplate != null)
                    {
                        routesWithDirPrint.Add(diag);
                    }

                    routes.Add(record);
                    medicalRecordIds.Add(record.MedicalRecordID.Value);
                }
            }

            // Each route is printed by its type. Diagnostics routes use the diagnostics module;
            // doctor-inspection routes print either their coupon or a direction.
            if (routes.Count > 0)
            {
                foreach (ROUTE_RECORD route in routes)
                {
                    ROUTE_TO_DIAGNOSTICS diag = route as ROUTE_TO_DIAGNOSTICS;
                    if (diag != null)
                    {
                        DiagnosticsClientModule.PrintRouteToDiagnostics(diag);
                        continue;
                    }
                    ROUTE_TO_DOCTOR_INSPECTION doc = route as ROUTE_TO_DOCTOR_INSPECTION;
                    if (doc != null)
                    {
                        // Finds the ambulance entry made for this route. Only exactly one match
                        // counts as an existing coupon.
                        var qResult = new Query("AKUZ.ENTRY_AMBULANCE", new Criterion(
                        ENTRY_AMBULANCE.sipAmbulanceRecord, new BaseObjectOperand(doc))).Run();

                        if (qResult.Count == 1) // есть талон
                        {
                            Cursor oldCurs = this.Cursor;
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;

                                ENTRY_AMBULANCE entry = qResult[0] as ENTRY_AMBULANCE;
                                // The cast selects the PrintStatTalon overload for the derived
                                // entry type.
                                if (entry is ENTRY_TO_DOCTOR_INSPECTION_RE)
                                {
                                    EntryAmbulanceForm.PrintStatTalon((ENTRY_TO_DOCTOR_INSPECTION_RE)entry, this.GetSchemaComponent().CI.Provider);
                                }
                                else
                                {
                                    EntryAmbulanceForm.PrintStatTalon(entry, this.GetSchemaComponent().CI.Provider);
                                }
                                // continue skips the direction printing below, and the finally
                                // block still restores the cursor.
                                continue;
                            }
                            finally
                            {
                                this.Cursor = oldCurs;
                            }
                        }

                        // талона нет - печатай извещение (срочный приём)
                        if (!doc.RemoteDirectionID.IsNull)
                        {
                            LOCAL_REMOTE_DIRECTION lrd;
                            // The lookup runs with showException left true, so a failure is shown
                            // to the user and nothing is printed for that route.
                            if (AppointmentSelectorForm.GetSingleRemoteDirection(doc.RemoteDirectionID.Value, doc.PerformerLpu.Name.Value, doc.PerformerLpu.Code.Value, out lrd) == null)
                            {
                                Utils.Print(lrd, "RemoteDirection", false, true, RegistryClientModule.ReportsPrintMode);
                            }
                        }
                        else
                        {
                            // A route without a remote direction ID prints its own direction under
                            // a wait cursor, which is restored even if printing throws.
                            Cursor oldCurs = this.Cursor;
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;


                                Utils.Print(doc, "RouteToDoctorInspection");
                            }
                            finally
                            {
                                this.Cursor = oldCurs;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the merge menu items when the drop-down opens. Both are off under automatic
        /// research merging or the standard mode, and when nothing is selected. One selected route
        /// allows only unmerge, and only if it holds diagnostic researches. Two or more selected
        /// allow only merge.
        /// </summary>
        private void toolStripDropDownButton1_DropDownOpened(object sender, EventArgs e)
        {
            if (DoctorClientModule.AutoMergeResearchs || UseStandart)
            {
                UnMergeRoutesMenuItem.Enabled = false;
                MergeRoutesMenuItem.Enabled = false;
            }
            else
            {
                UnMergeRoutesMenuItem.Enabled = true;
                MergeRoutesMenuItem.Enabled = true;
                if (CalculatorView.SelectedItems.Count == 0)
                {
                    MergeRoutesMenuItem.Enabled = false;
                    UnMergeRoutesMenuItem.Enabled = false;
                }
                else
                {
                    if (CalculatorView.SelectedItems.Count == 1)
                    {
                        MergeRoutesMenuItem.Enabled = false;
                        UnMergeRoutesMenuItem.Enabled = true;

                        ROUTE_RECORD route = ((CalculatorView.SelectedItems[0].Tag as Element).CreatedBaseObject as ROUTE_RECORD);
                        if (route.DiagnosticResearchs.Count == 0)
                            UnMergeRoutesMenuItem.Enabled = false;
                    }
                    else
                    {
                        MergeRoutesMenuItem.Enabled = true;
                        UnMergeRoutesMenuItem.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal, before
            // the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
