/*
 * Lets the user pick consultations, instrumental diagnostic results and operations recorded for
 * the current epicris and turns each pick into an EPICRIS_SERVICE entry in
 * Epicris.EpicrisServices. It also fills a files tab with diagnostic-result attachments and opens
 * or prints them. Each picker handler follows the same path: build a list-form query limited to
 * the movement's emergency event, run OpenListProcess, map each chosen record, then mark the form
 * dirty and refresh the matching list view. The file code reads each attachment as a CDA clinical
 * document, decodes its base64 non-XML body and either passes the bytes to ClientFile for printing
 * or writes a temporary file to show or launch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using System.IO;

using PriteTra.Client;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common.Primitives;
using VCLib.Entities;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;

using VCLib.WinForms.Controls;
using System.Xml;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client 
{
    public partial class HospitalSummaryEpicrisForm : AKUZDataForm
    {
        //Консультации
        private void ConsultationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a multi-select list of medical examinations for the current event and
            // movement, then adds each chosen one as a consultation service.
            StandardListFormParameters p = new StandardListFormParameters();

            p.Entity = "AKUZ.MEDICAL_EXAMINATION";
            p.Context = "Filter UI";

            // These paths are listed so the list form fetches the post display name, the post's
            // speciality name and the examination date, which AddConsultation later reads.
            p.FetchAttributes = new PathsCollection();
            p.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            p.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            p.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));

            Criteria c = new Criteria();
            // The top-level criteria are combined as AND: every record must belong to the
            // movement's emergency event, plus the movement condition added below.
            c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(Epicris.Movement.EmergencyEvent)));
            // For a CHILD_REGISTRATION movement only records of that exact movement match.
            // Otherwise an OR group accepts records of this movement or records matching an
            // operand built from the "AKUZ.MOVEMENT" entity name.
            if (Epicris.Movement is CHILD_REGISTRATION)
            {
                c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Epicris.Movement)));
            }
            else
            {
                Criteria moveCrit = new Criteria(ConditionType.Or);
                moveCrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Epicris.Movement)));
                moveCrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand("AKUZ.MOVEMENT")));
                c.Add(moveCrit);
            }
            p.HiddenFilterLexem = c;
            p.MultiSelect = true;

            // Run returns null when nothing is chosen, a single entity when one row is chosen, or
            // a QueryResult when several are chosen. Both non-null forms are handled below.
            object ret = OpenListProcess.Run(p);
            if (ret != null)
            {
                if (ret is AKUZ.Entities.MEDICAL_EXAMINATION)
                {
                    AddConsultation((AKUZ.Entities.MEDICAL_EXAMINATION)ret);
                }
                else
                {
                    foreach (AKUZ.Entities.MEDICAL_EXAMINATION dr in (QueryResult)ret)
                    {
                        AddConsultation(dr);
                    }
                }

                // SetDirty is called only after something was added, so cancelling the picker
                // leaves the form unchanged.
                SetDirty();

                this.ConsultationListView.RefreshData();
            }
        }

        /// <summary>
        /// Maps one examination to a new EPICRIS_SERVICE of type 3 and appends it to the epicris.
        /// Mkb and Diagnosis are read only when both are non-null, so no partial result string is
        /// produced.
        /// </summary>
        private void AddConsultation(AKUZ.Entities.MEDICAL_EXAMINATION mem)
        {
            AKUZ.Entities.EPICRIS_SERVICE f = (AKUZ.Entities.EPICRIS_SERVICE)AKUZ.Entities.EPICRIS_SERVICE.GetInstance("AKUZ.EPICRIS_SERVICE");
            f.ServiceType.Value = 3; // Тип - Консультация
            f.PostingDate.Value = mem.ExaminationDate.Value;
            // The name is the fixed prefix plus the speciality of the examining post, e.g. a
            // speciality name "S" gives "Консультация S".
            f.ServiceName.Value = "Консультация "+mem.Post.Speciality.Name.Value;
            if (!mem.Diagnosis.IsNull && !mem.Mkb.IsNull)
            {
                // With Mkb "A" and Diagnosis "B" the result reads "A. B". If either is null,
                // ServiceResult stays unset.
                f.ServiceResult.Value = mem.Mkb.Value + ". " + mem.Diagnosis.Value; 
            }
            f.PostString.Value = mem.Post.DisplayName;
            Epicris.EpicrisServices.Add(f);
        }

        //Инструментальные методы исследования
        private void InstrumLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Picks diagnostic results the same way as consultations and passes each to GetServise
            // with service type 1.
            StandardListFormParameters p = new StandardListFormParameters();

            p.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
            p.Context = "Filter UI";

            p.FetchAttributes = new PathsCollection();
            p.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaResultDescription));
            p.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            p.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaDecision));
            p.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            p.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaName));
            // The four paths through the analysis link and its root children fetch each child
            // analysis's result string, tree level, name and root sort key along with the result.
            p.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));
            p.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                ANALYSIS.sicRootChildren, ANALYSIS.siaTreeLevel));
            p.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                ANALYSIS.sicRootChildren, ANALYSIS.siaName));
            p.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                ANALYSIS.sicRootChildren, ANALYSIS.siaRootSort));

            // Same event and movement filter as in the consultation picker.
            Criteria c = new Criteria();
            c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(Epicris.Movement.EmergencyEvent)));
            if (Epicris.Movement is CHILD_REGISTRATION)
            {
                c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), 
                    new BaseObjectOperand(Epicris.Movement)));
            }
            else
            {
                Criteria moveCrit = new Criteria(ConditionType.Or);
                moveCrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), 
                    new BaseObjectOperand(Epicris.Movement)));
                moveCrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), 
                    new BaseObjectOperand("AKUZ.MOVEMENT")));
                c.Add(moveCrit);
            }
            p.HiddenFilterLexem = c;
            p.MultiSelect = true;

            object ret = OpenListProcess.Run(p);
            if (ret != null)
            {
                // A single selection arrives as one DIAGNOSTICS_RESULTS object; several arrive as
                // a QueryResult that is iterated.
                if (ret is AKUZ.Entities.DIAGNOSTICS_RESULTS)
                {
                    GetServise((AKUZ.Entities.DIAGNOSTICS_RESULTS)ret, 1);
                }
                else
                {
                    foreach (AKUZ.Entities.DIAGNOSTICS_RESULTS dr in (QueryResult)ret)
                    {
                        GetServise(dr, 1);
                    }
                }

                SetDirty();

                this.InstrumListView.RefreshData();
            }
        }

        //Операции
        private void OperationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Picks hospital services for the event as operations and adds each through
            // AddOperation.
            StandardListFormParameters p = new StandardListFormParameters();

            p.Entity = "AKUZ.HOSPITAL_SERVICE";
            p.Context = "Filter UI";

            p.FetchAttributes = new PathsCollection();
            p.FetchAttributes.Add(new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaName));
            p.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            p.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

            Criteria c = new Criteria();
            c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(Epicris.Movement.EmergencyEvent)));
            // Unlike the other pickers, an extra criterion on the Research reference is added,
            // built with a third argument of true.
            c.Add(new Criterion(new Path(HOSPITAL_SERVICE.sipResearch), new BaseObjectOperand("AKUZ.MEDICAL_SERVICE"), true));
            // The movement filter matches the one in the consultation picker.
            if (Epicris.Movement is CHILD_REGISTRATION)
            {
                c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Epicris.Movement)));
            }
            else
            {
                Criteria moveCrit = new Criteria(ConditionType.Or);
                moveCrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Epicris.Movement)));
                moveCrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand("AKUZ.MOVEMENT")));
                c.Add(moveCrit);
            }
            p.HiddenFilterLexem = c;
            p.MultiSelect = true;

            object ret = OpenListProcess.Run(p);
            if (ret != null)
            {
                if (ret is AKUZ.Entities.HOSPITAL_SERVICE)
                {
                    AddOperation((AKUZ.Entities.HOSPITAL_SERVICE)ret);
                }
                else
                {
                    foreach (AKUZ.Entities.HOSPITAL_SERVICE dr in (QueryResult)ret)
                    {
                        AddOperation(dr);
                    }
                }

                SetDirty();

                this.OperationListView.RefreshData();
            }
        }

        /// <summary>
        /// Maps a hospital service to an EPICRIS_SERVICE of type 2. The research name is used for
        /// both ServiceName and ServiceResult.
        /// </summary>
        private void AddOperation(AKUZ.Entities.HOSPITAL_SERVICE dr)
        {
            AKUZ.Entities.EPICRIS_SERVICE f = (AKUZ.Entities.EPICRIS_SERVICE)AKUZ.Entities.EPICRIS_SERVICE.GetInstance("AKUZ.EPICRIS_SERVICE");
            f.ServiceType.Value = 2; // Тип - Операция
            // PostingDate is copied only when set, so a service with no date leaves the epicris
            // entry's date unset.
            if (!dr.PostingDate.IsNull)
            {
                f.PostingDate.Value = dr.PostingDate.Value;
            }
            f.ServiceName.Value = dr.Research.Name.Value;
            f.ServiceResult.Value = dr.Research.Name.Value;
            f.PostString.Value = dr.Post.DisplayName;
            Epicris.EpicrisServices.Add(f);
        }

        /// <summary>
        /// Builds an EPICRIS_SERVICE from a medical record only when it is a DIAGNOSTICS_RESULTS;
        /// any other record type adds nothing. The type argument becomes ServiceType, and type 0
        /// also copies analysis parameters.
        /// </summary>
        private void GetServise(AKUZ.Entities.MEDICAL_RECORD mr, int type)
        {
            if (mr is AKUZ.Entities.DIAGNOSTICS_RESULTS)
            {
                AKUZ.Entities.DIAGNOSTICS_RESULTS dr = (AKUZ.Entities.DIAGNOSTICS_RESULTS)mr;
                AKUZ.Entities.EPICRIS_SERVICE f = (AKUZ.Entities.EPICRIS_SERVICE)AKUZ.Entities.EPICRIS_SERVICE.GetInstance("AKUZ.EPICRIS_SERVICE");
                f.ServiceType.Value = type;
                if (!dr.PostingDate.IsNull)
                {
                    f.PostingDate.Value = dr.PostingDate.Value;
                }
                f.ServiceName.Value = dr.Research.Name.Value;
                // ServiceResult is built in two steps. With description "X" and decision "Y" it
                // becomes "X.Y."; with only a decision "Y" it is "Y."; with only "X" it is "X.".
                if (!dr.ResultDescription.IsNull)
                {
                    f.ServiceResult.Value = String.Format("{0}.", dr.ResultDescription.Value);
                }
                if (!dr.Decision.IsNull)
                {
                    // The format puts the current result ({1}) before the decision ({0}), so the
                    // decision is appended after any description already set.
                    f.ServiceResult.Value = String.Format("{1}{0}.", dr.Decision.Value, f.ServiceResult.IsNull ? String.Empty : f.ServiceResult.Value);
                }
                f.PostString.Value = dr.Post.DisplayName;
                // Parameters are copied only for type 0 and only when both the analysis link and
                // its analysis exist.
                if (type == 0 && dr.AnalysisDiagnosticResultLink != null && dr.AnalysisDiagnosticResultLink.Analysis != null)
                {
                    // Root children are sorted by their root sort key first, so parameters are
                    // added in that order.
                    dr.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new LexemList(ANALYSIS.siaRootSort));
                    foreach (AKUZ.Entities.ANALYSIS an in dr.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                    {
                        // A ValueType of 2 maps the checkbox value to "Да" when it is set and
                        // true, and to "Нет" otherwise, including when it is null.
                        if (an.ValueType.Value == 2)
                        {
                            AKUZ.Entities.EPICRIS_SERVICE_PARAMETER ep = (AKUZ.Entities.EPICRIS_SERVICE_PARAMETER)f.EpicrisServiceParameters.AddNewChild();
                            ep.Name.Value = an.Name.Value;
                            ep.Value.Value = !an.CheckBoxValue.IsNull && an.CheckBoxValue.Value ? "Да" : "Нет";
                            ep.Measurement.Value = an.Measurement.Value;
                            ep.NormativText.Value = an.NormativText.Value;
                            // Children deeper than tree level 1 take their parent's name as the
                            // group name; top-level children get a null group.
                            ep.ParameterGroupName.Value = an.TreeLevel.Value > 1 ? an.ParentID.Name.Value : null;
                        }
                        else if (an.ValueType.Value == 1)
                        {
                            AKUZ.Entities.EPICRIS_SERVICE_PARAMETER ep = (AKUZ.Entities.EPICRIS_SERVICE_PARAMETER)f.EpicrisServiceParameters.AddNewChild();
                            ep.Name.Value = an.Name.Value;
                            ep.Value.Value = an.AnalysisDictionary.Name.Value;
                            ep.Measurement.Value = an.Measurement.Value;
                            ep.NormativText.Value = an.NormativText.Value;
                            ep.ParameterGroupName.Value = an.TreeLevel.Value > 1 ? an.ParentID.Name.Value : null;
                        }
                        else if (an.ValueType.Value != 4 && an.ValueType.Value != 3)
                        {
                            AKUZ.Entities.EPICRIS_SERVICE_PARAMETER ep = (AKUZ.Entities.EPICRIS_SERVICE_PARAMETER)f.EpicrisServiceParameters.AddNewChild();
                            ep.Name.Value = an.Name.Value;
                            ep.Value.Value = an.Value.Value;
                            ep.Measurement.Value = an.Measurement.Value;
                            ep.NormativText.Value = an.NormativText.Value;
                            ep.ParameterGroupName.Value = an.TreeLevel.Value > 1 ? an.ParentID.Name.Value : null;
                        }
                    }
                }
                // The service is appended only after all its parameters are attached.
                Epicris.EpicrisServices.Add(f);
            }
        }

        #region Работа с МЭ для печати

        /// <summary>
        /// Fills the files list the first time the tab at index 6 is selected. The
        /// firstRefreshFiles flag stops later selections from querying again.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (!firstRefreshFiles && e.TabPageIndex == 6)
            {
                firstRefreshFiles = true;
                this.EpicFilesDbcListView.Items.Clear();

                // Results are matched by the ambulance card ID and event ID of the movement's
                // emergency event, so all diagnostic results of that event are included whatever
                // their movement.
                Criteria condition = new Criteria();
                condition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(Epicris.Movement.EmergencyEvent.AmbulanceCard.AmbulanceCardID.Value)));
                condition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(Epicris.Movement.EmergencyEvent.EventID.Value)));

                Query q = new Query("AKUZ.DIAGNOSTICS_RESULTS");
                q.TempTableMode = true;
                q.ReturnAttributes = new PathsCollection();
                // Returns the attached file names, research name and record date of each
                // diagnostic result so each row can be labelled below.
                q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, FILE.siaName));
                q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
                q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.siaRecordDate));
                q.Condition = condition;
                QueryResult res = q.Run();
                foreach (AKUZ.Entities.DIAGNOSTICS_RESULTS dr in res)
                {
                    foreach (AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE drf in dr.DiagnosticsResultsFiles)
                    {
                        // The item's own text is left empty. The subitems hold the file name and a
                        // label such as "R от <date>", and Tag keeps the file entity for opening
                        // and printing.
                        ListViewItem lvi = new ListViewItem();
                        lvi.SubItems.Add(drf.Name.Value);
                        lvi.Tag = drf;
                        lvi.SubItems.Add(dr.Research.Name + " от " + dr.RecordDate.ToShortDateString());
                        this.EpicFilesDbcListView.Items.Add(lvi);
                    }
                }
                this.EpicFilesDbcListView.Refresh();
            }
        }
        /// <summary>
        /// Activating a single row toggles its check mark, which selects it for printing, and opens
        /// its file. Multiple selections are ignored.
        /// </summary>
        private void EpicFilesDbcListView_ItemActivate(object sender, System.EventArgs e)
        {
            if (this.EpicFilesDbcListView.SelectedItems.Count == 1)
            {
                AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE drf = (this.EpicFilesDbcListView.SelectedItems[0].Tag as AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE);
                if (drf != null)
                {
                    EpicFilesDbcListView.SelectedItems[0].Checked = !(EpicFilesDbcListView.SelectedItems[0].Checked);
                    OpenSelectFile(drf);
                }
            }
        }

        /// <summary>
        /// Decodes an attachment and either prints it through ClientFile or writes it to a
        /// temporary file that is shown or launched. If the name is empty, or the document body is
        /// not a non-XML body with non-empty text, nothing happens.
        /// </summary>
        private void OpenSelectFile(AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE drf, bool print = false)
        {
            string tempF = "";
            try
            {
                AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument document = GetClinicalDocFromDiagnosticsResultsFile(drf);
                if (drf.Name != null && !drf.Name.IsNull && !string.IsNullOrEmpty(drf.Name.Value) &&
                    document.component != null && document.component.Item is AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040NonXMLBody &&
                    ((AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040NonXMLBody)document.component.Item).text != null &&
                    ((AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040NonXMLBody)document.component.Item).text.Text != null && ((AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040NonXMLBody)document.component.Item).text.Text.Length > 0)
                {
                    AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040NonXMLBody part = ((AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040NonXMLBody)document.component.Item);
                    // The body text may be split into several strings, so it is joined before
                    // base64 decoding.
                    byte[] buffer = Convert.FromBase64String(GetStringFromArray(part.text.Text));

                    if (print)
                    {
                        // Print mode passes the stored name, bytes and file ID to ClientFile and
                        // writes no temporary file here.
                        ClientFile.OpenFileSimple(drf.Name.Value.ToString(), buffer, (drf.FileID.Value).ToString(), true, true);
                    }
                    else
                    {
                        // The temporary folder is created on demand. Each file gets a new GUID
                        // name so repeated opens do not collide.
                        if (!Directory.Exists(tempFolderName))
                        {
                            Directory.CreateDirectory(tempFolderName);
                        }
                        tempF = System.IO.Path.Combine(tempFolderName, Guid.NewGuid().ToString());
                        // Any media type containing "/htm", e.g. "text/html", is forced to ".htm".
                        // Other types are looked up in the MIME map.
                        string ext = part.text.mediaType.Contains("/htm") ? ".htm" : MimeTypes.MimeTypeMap.GetExtension(part.text.mediaType);
                        // If the MIME map has no extension for the media type, the stored file
                        // name's extension is used unless it is an executable or script type. If
                        // that leaves it empty, the file is written with no extension.
                        if (string.IsNullOrEmpty(ext))
                        {
                            ext = System.IO.Path.GetExtension(drf.Name.Value);
                            if (IsExecutableExtension(ext))
                            {
                                ext = "";
                            }
                        }
                        tempF += ext;
                        // The decoded bytes are written in full and the stream is closed before
                        // the file is read back or launched.
                        FileStream createdFile = File.Create(tempF);
                        createdFile.Write(buffer, 0, buffer.Length);
                        createdFile.Close();

                        bool runFile = true;
                        string extForTemp = System.IO.Path.GetExtension(tempF);
                        // When the HTML checkbox is ticked, .htm and .xml files (including .html,
                        // since it contains ".htm") are shown in a 600x600 modal viewer instead of
                        // being launched.
                        if (OpenHTMLcheckBox.Checked)
                        {
                            if (extForTemp.Contains(".htm") || extForTemp.Contains(".xml"))
                            {
                                // The file is read back with the system default encoding to give
                                // the viewer its HTML text.
                                string htmlBody = System.Text.Encoding.Default.GetString(System.IO.File.ReadAllBytes(tempF));
                                using (Form dialog = new Form())
                                {
                                    dialog.Size = new Size(600, 600);
                                    dialog.ShowInTaskbar = false;
                                    VisualizationHTML p = new VisualizationHTML("Просмотр результатов", htmlBody, "", dialog);
                                    dialog.ShowDialog();
                                }
                                runFile = false;
                            }
                        }
                        if (runFile)
                        {
                            // Any file not shown in the viewer is opened through the shell with
                            // the program associated with its extension.
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = tempF, UseShellExecute = true });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deserializes the file's Content bytes into a CDA clinical document. Content must hold a
        /// byte array.
        /// </summary>
        private AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument GetClinicalDocFromDiagnosticsResultsFile(AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE drf)
        {
            AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument rpocd = null;
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument));
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTD processing is prohibited and no resolver is set, so input containing a DTD
                // raises an exception and no external resources are fetched.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(new MemoryStream((Byte[])drf.Content.Value), settings))
                {
                    rpocd = (AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument)
                        serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {

                // Deserialization errors reach the caller as a plain Exception with only the
                // message.
                throw new Exception(ex.Message);
            }
            return rpocd;
        }

        /// <summary>
        /// Checks an extension against a fixed list of executable and script types, ignoring case
        /// and surrounding spaces. For example " .EXE " becomes ".exe" and matches, while null
        /// becomes "" and does not match.
        /// </summary>
        private static bool IsExecutableExtension(string ext)
        {
            string[] blocked = { ".exe", ".com", ".bat", ".cmd", ".scr", ".pif", ".msi", ".msp", ".vbs", ".vbe", ".js", ".jse", ".wsf", ".wsh", ".ps1", ".hta", ".lnk", ".cpl", ".reg", ".jar", ".scf", ".inf" };
            return Array.IndexOf(blocked, (ext ?? "").Trim().ToLowerInvariant()) >= 0;
        }

        /// <summary>
        /// Joins the strings in order with no separator, e.g. ["ab", "cd"] gives "abcd". A null or
        /// empty array gives "".
        /// </summary>
        private static string GetStringFromArray(string[] strArr)
        {
            string rs = "";
            if (strArr != null)
            {
                for (int i = 0; i < strArr.Length; i++)
                {
                    rs = i == 0 ? strArr[i] : rs + strArr[i];
                }
            }
            return rs;
        }

        /// <summary>
        /// Prints every checked row in list order. Rows are checked by the user or by activating
        /// them, and each checked row's Tag is cast directly to a file entity.
        /// </summary>
        private void EpicrisDocPrintLinkLabel_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.EpicFilesDbcListView.CheckedItems.Count; i++)
            {
                AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE drf = (AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE)this.EpicFilesDbcListView.CheckedItems[i].Tag;
                OpenSelectFile(drf, true);
            }
        }


        #endregion

        //выкл
        private void SBLinkBox_OnEdited(object sender, EventArgs e)
        {

        }
    }
}
