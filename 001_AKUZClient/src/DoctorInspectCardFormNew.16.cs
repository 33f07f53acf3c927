/*
 * Handles the card form's extra actions on the examination's ambulance event: printing a browser
 * view after saving, editing and removing the linked route map and emergency-ambulance record,
 * opening invoices and documents, deleting a registration entry, and gathering attribute paths
 * from two report templates. The route-map delete and both emergency-ambulance handlers first
 * replace Medical_Examination.FetchAttributes with the needed path and call Fetch(false), so the
 * sub-object is loaded before it is read. Edits are made on a clone and merged back with
 * MergeOverwriteMode.Overwrite only when the opened form returns an object; the form is then
 * marked dirty and refreshed. Printing and invoices need SaveExamination to succeed first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Report;


namespace AKUZ.Client
{
    public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
    {
        /// <summary>
        /// IsPrinting is set for the whole call, and the finally block clears it even if saving or
        /// the preview throws. Nothing is previewed when SaveExamination returns false.
        /// </summary>
        private void Print(WebBrowser wb)
        {
            try
            {
                IsPrinting = true;
                if (SaveExamination())
                {
                    // Writes the current user's Internet Explorer page setup (font, empty header
                    // and footer, margins) before the preview, because the WebBrowser control
                    // prints with these values. The key is opened writable, and this step is
                    // skipped when the key does not exist.
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\PageSetup", true);
                    if (key != null)
                    {
                        key.SetValue("font", "font-family: Times New Roman; font-size: 12pt; color: rgb(0,0,0);", Microsoft.Win32.RegistryValueKind.String);
                        key.SetValue("footer", "", Microsoft.Win32.RegistryValueKind.String);
                        key.SetValue("header", "", Microsoft.Win32.RegistryValueKind.String);
                        key.SetValue("margin_top", "0.300000", Microsoft.Win32.RegistryValueKind.String);
                        key.SetValue("margin_bottom", "0.300000", Microsoft.Win32.RegistryValueKind.String);
                        key.SetValue("margin_left", "0.500000", Microsoft.Win32.RegistryValueKind.String);
                        key.SetValue("margin_right", "0.300000", Microsoft.Win32.RegistryValueKind.String);
                        key.Close();
                    }
                    wb.ShowPrintPreviewDialog();
                }
            }
            finally
            {
                IsPrinting = false;
            }
        }

        /// <summary>
        /// Unsaved or never-saved data must be stored before the questionnaire opens. If the user
        /// cancels the prompt or DoSave fails, nothing is opened. The direct cast requires the
        /// event to be an EXAMINATION_BASE, and DoRefresh reloads the form afterwards.
        /// </summary>
        private void EditRouteMap()
        {
            if (IsDirty || Medical_Examination.IsNew)
            {
                if (MessageBox.Show("Данные на форме будут сохранены. Продолжить?", "Подтверждение",
                    MessageBoxButtons.OKCancel) != DialogResult.OK || !DoSave())
                {
                    return;
                }
            }
            DoctorClientModule.OpenOrAddAnketa((AKUZ.Entities.EXAMINATION_BASE)Medical_Examination.AmbulanceEvent,
                Context, null, true, null);
            DoRefresh();
        }

        /// <summary>
        /// Loads the route map and event date before the check. The as-cast makes this a no-op when
        /// the event is not an examination or has no route map.
        /// </summary>
        private void DeleteRouteMap()
        {
            // Fetch
            Medical_Examination.FetchAttributes = new PathsCollection();
            Medical_Examination.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), AKUZ.Entities.EXAMINATION_BASE.silRouteMap));
            Medical_Examination.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.siaEventDate));
            Medical_Examination.Fetch(false);

            AKUZ.Entities.EXAMINATION_BASE exbase = Medical_Examination.AmbulanceEvent as AKUZ.Entities.EXAMINATION_BASE;
            if (exbase != null && exbase.RouteMap != null)
            {
                if (MessageBox.Show(this, "Удалить запись?", "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The record is removed from the event's record list and the link is cleared,
                    // so the route map is gone from both places before the refresh.
                    Medical_Examination.AmbulanceEvent.AmbulanceRecords.Remove(exbase.RouteMap);
                    exbase.RouteMap = null;
                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void EditEmergencyAmbulance()
        {
            // Fetch
            Medical_Examination.FetchAttributes = new PathsCollection();
            Medical_Examination.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_CALL_EVENT"), AKUZ.Entities.EMERGENCY_CALL_EVENT.silEmergencyAmbulance));
            Medical_Examination.Fetch(false);

            // Works on a clone, so a form closed without a result leaves the live event untouched.
            // The direct cast requires the event to be an EMERGENCY_CALL_EVENT.
            AKUZ.Entities.EMERGENCY_CALL_EVENT exbase = (AKUZ.Entities.EMERGENCY_CALL_EVENT)Medical_Examination.AmbulanceEvent.Clone();
            AKUZ.Entities.EMERGENCY_AMBULANCE emerg_amb;
            if (exbase.EmergencyAmbulance != null)
            {
                emerg_amb = exbase.EmergencyAmbulance;
            }
            else
            {
                // When no record exists yet, a new one is created in the clone's apartment and
                // linked back to the cloned event before the form opens.
                emerg_amb = (AKUZ.Entities.EMERGENCY_AMBULANCE)exbase.Apartment.GetInstance("AKUZ.EMERGENCY_AMBULANCE", true); 
                emerg_amb.EmergencyCallEvent = exbase;
            }
            // A null result means no record came back. Only a returned object is attached to the
            // clone and merged into the live event with Overwrite.
            emerg_amb = OpenFormProcess.Run(emerg_amb, true, "emergency_call", this, new Path(AKUZ.Entities.EMERGENCY_CALL_EVENT.silEmergencyAmbulance)) as AKUZ.Entities.EMERGENCY_AMBULANCE;
            if (emerg_amb != null)
            {
                exbase.EmergencyAmbulance = emerg_amb;
                Medical_Examination.AmbulanceEvent.MergeFrom(exbase, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        private void DeleteEmergencyAmbulance()
        {
            // Fetch
            Medical_Examination.FetchAttributes = new PathsCollection();
            Medical_Examination.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_CALL_EVENT"), AKUZ.Entities.EMERGENCY_CALL_EVENT.silEmergencyAmbulance));
            Medical_Examination.Fetch(false);

            // Unlike the edit path, this works on the live event, so clearing the link takes
            // effect at once.
            AKUZ.Entities.EMERGENCY_CALL_EVENT exbase = Medical_Examination.AmbulanceEvent as AKUZ.Entities.EMERGENCY_CALL_EVENT;
            if (exbase != null && exbase.EmergencyAmbulance != null)
            {
                if (MessageBox.Show(this, "Удалить запись?", "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    exbase.EmergencyAmbulance = null;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void OpenInvoice(AKUZ.Entities.INVOICE_WRITE_OFF_ON_PATIENT inv)
        {
            // A null invoice or a failed save opens nothing. The form is refreshed after the
            // invoice form returns, whatever it returned.
            if(SaveExamination() && inv !=null)
            {                
                OpenFormProcess.Run(inv, true, null, null, null);
                RefreshData();
            }
        }

        private void OpenDocument(object bo, string template)
        {
            Utils.Print(bo, template);
        }

        /// <summary>
        /// Queries ENTRY_AMBULANCE rows that point at the record. Top = 2 is enough to tell one row
        /// from several. With exactly one row, the delete process runs with NotDeleteEvent set plus
        /// a parameter chosen by deleteRecord. With more than one, it throws so the rows are
        /// removed by hand. With none, the record is only dropped from the event, and only when
        /// deleteRecord is true.
        /// </summary>
        public static void deleteEntry(AKUZ.Entities.AMBULANCE_CARD_RECORD bo, bool deleteRecord)
        {
            Query qry = new Query("AKUZ.ENTRY_AMBULANCE",
                new Criterion(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord,
                new BaseObjectOperand(bo, null)));
            qry.Top = 2;
            QueryResult qr = qry.Run();
            if (qr.Count == 1)
            {
                AKUZ.Entities.ENTRY_AMBULANCE entr = (AKUZ.Entities.ENTRY_AMBULANCE)qr[0];

                VCLib.Common.Process proc= PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entr, true, 7);
                if (deleteRecord)
                {
                    proc.SetParameterValue("DeleteAmbulanceRecord", true);
                }
                else
                {
                    proc.SetParameterValue("NotDeleteAmbulanceRecord", false);   
                }
                proc.SetParameterValue("NotDeleteEvent", true);
                proc.Run();
                // The entry, and the record when the caller asked for it, are flagged deleted and
                // taken out of the event's underlying lists directly, so the in-memory event
                // matches what the process has already removed.
                entr.SetDeletedFlag();
                if (deleteRecord) bo.SetDeletedFlag();
                bo.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(entr);
                if (deleteRecord) bo.AmbulanceEvent.AmbulanceRecords.GetRealList().Remove(bo);
            }
            else if (qr.Count > 1)
            {
                throw new Exception("Имеются несколько записей, удалите их вручную.");
            }
            else
            {
                if(deleteRecord)bo.AmbulanceEvent.AmbulanceRecords.Remove(bo);

            }
        }

        /// <summary>
        /// Opens the questionnaire form on a clone of the route map, so exbase.RouteMap must be
        /// non-null. The result is read by indexing Run()'s output with the process itself, and it
        /// is merged into the real route map only when an ANKETA comes back.
        /// </summary>
        private void FillQuestionnaire(AKUZ.Entities.EXAMINATION_BASE exbase)
        {

            VCLib.Common.Process proc = OpenFormProcess.Create((AKUZ.Entities.ANKETA)exbase.RouteMap.Clone(), true, Context, this, new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), AKUZ.Entities.EXAMINATION_BASE.silRouteMap));

            AKUZ.Entities.ANKETA anketa = proc.Run()[proc] as AKUZ.Entities.ANKETA;
            if (anketa != null)
            {
                exbase.RouteMap.MergeFrom(anketa, MergeOverwriteMode.Overwrite, null);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Rebuilds _shablonAttributes from the attribute paths used by two HTML report templates.
        /// DayExtract is parsed against MEDICAL_EXAMINATION_MAIN and EventExtract against
        /// AMBULANCE_EVENT. Each template path is the first config's TemplatePath, placed in the
        /// directory of the default report file; the loop breaks after one item.
        /// </summary>
        private void GetShablonAttributes()
        {
            _shablonAttributes = new PathsCollection();
            string file_name = null;
            foreach (VCLib.Entities.REPORTS_CONFIG conf in GetTemplateConfigProcess.Run("DayExtract"))
            {
                file_name = FileReaderHandler.GetDefaultReportFilePath();
                file_name = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file_name), conf.TemplatePath.Value);
                break;
            }
            // At least one DayExtract config is needed, because otherwise file_name is still null
            // when it is read here.
            byte[] buffer = System.IO.File.ReadAllBytes(file_name);
            Type tp = typeof(VCLib.Reporting.HtmlFormat);
            ReportData data = new ReportData(buffer, System.IO.Path.GetFileName(file_name), tp);
            PathsCollection p_coll;
            ReportSaveHandler.ParseFile(BaseObject.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION_MAIN"), data, tp, 
                UIHelper.GetSchemaComponent(this).CI.Provider, out p_coll);

            file_name = null;
            foreach (VCLib.Entities.REPORTS_CONFIG conf in GetTemplateConfigProcess.Run("EventExtract"))
            {
                file_name = FileReaderHandler.GetDefaultReportFilePath();
                file_name = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file_name), conf.TemplatePath.Value);
                break;
            }
            // EventExtract likewise needs at least one config, because file_name was reset to null
            // before its loop.
            data = new ReportData(System.IO.File.ReadAllBytes(file_name), System.IO.Path.GetFileName(file_name), tp);
            PathsCollection p_coll2;
            ReportSaveHandler.ParseFile(BaseObject.GetObjectDescription("AKUZ.AMBULANCE_EVENT"), data, tp,
                UIHelper.GetSchemaComponent(this).CI.Provider, out p_coll2);


            // The event template's paths are nested under the sipAmbulanceEvent branch, since they
            // are relative to the ambulance event. They are added only when the day template also
            // gave paths. If both are null, the collection stays the empty one created at the
            // start.
            if (p_coll2!=null || p_coll!=null)
	        {
		        _shablonAttributes = new PathsCollection();	            
                if (p_coll != null)
                {
                    _shablonAttributes.Add(p_coll);
                    if (p_coll2 != null)
                    {
                        _shablonAttributes.GetCollection(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent).Add(p_coll2);
                    }
                }
	        }

        }


    }

}
