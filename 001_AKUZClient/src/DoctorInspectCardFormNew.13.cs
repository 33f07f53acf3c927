/*
 * Drives the doctor's inspection card form: the diagnostics tree, its HTML reports, the toolbar
 * and link actions, and the close and save checks. Selecting a tagged node in the results tree
 * loads that node's result or referral along a fixed set of attribute paths. The loaded data is
 * rendered as HTML in a fresh browser in the route panel. A right-click selects a node only while
 * its context menu is open, so menu items act on it. Other handlers pass the current examination,
 * its event, card or entry to named processes and forms, merge edited clones back, then mark the
 * form dirty. CanClose blocks closing while temporary documents are still in use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using System.Web;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common;

using AKUZ.Entities;
using VCLib.SDProcessing;
using VMP.Entities;
using System.Security.Cryptography;
using System.Linq.Expressions;
using System.IO;
using System.Diagnostics;
using VCLib.Crypto;
using AKUZ.Common;
using VCLib.Interop;
using PriteTra.Client;
using VMP.Client;
using PriteTra.UI.Controls;

namespace AKUZ.Client
{
	public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
	{
        /// <summary>
        /// Формирует html по результату диагностики или направлению на диагностику
        /// </summary>
        private void CreateReport(TreeNode selectNode)
        {
            // The panel's old report browser is removed while layout is suspended. Each call
            // therefore leaves exactly one browser in the panel, the one added at the end of this
            // method.
            RoutesplitContainer.Panel2.SuspendLayout();
            RoutesplitContainer.Panel2.Controls.Clear();
            RouteObject Routeobj;
            // A node's Tag holds either a diagnostics result or a referral to diagnostics. The
            // result case is tried first; anything else falls through to the referral branch.
            var result = selectNode.Tag as AKUZ.Entities.DIAGNOSTICS_RESULTS;

            if (result != null)
            {
                // The result's FetchAttributes are replaced with a new collection, so the Fetch
                // below loads exactly the paths listed here. These are the analysis tree, the
                // researching organisation, the research service, the description, the decision,
                // the parameters and the linked referral.
                result.FetchAttributes = new PriteTra.Expression.PathsCollection();


                // Each analysis path goes from the result through its analysis link to the root's
                // children. The name, result string and tree level of each child are all
                // requested, so the report can lay the analysis out as a tree.
                result.FetchAttributes.Add(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                        ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                        ANALYSIS.sicRootChildren,
                        ANALYSIS.siaName
                    }
                    )
                );
                result.FetchAttributes.Add(
    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                        ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                        ANALYSIS.sicRootChildren,
                        ANALYSIS.siaResultString
                    }
                    )
                );
                result.FetchAttributes.Add(
    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                        ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                        ANALYSIS.sicRootChildren,
                        ANALYSIS.siaTreeLevel
                    }
                    )
                );

                result.FetchAttributes.Add(
    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.sipResearchLpu,
                        PriteTra.Common.BaseObject.SSDisplayName
                    }
                    )
                );

                result.FetchAttributes.Add(
                    new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));

                result.FetchAttributes.Add(
    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.sipResearch,
                        MEDICAL_SERVICE.siaName
                    }
                    )
                );
                result.FetchAttributes.Add(
    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.sipResearch,
                        MEDICAL_SERVICE.siaCode
                    }
                    )
                );
                result.FetchAttributes.Add(
    new PriteTra.Expression.Path(DIAGNOSTICS_RESULTS.siaResultDescription));

                result.FetchAttributes.Add(
    new PriteTra.Expression.Path(DIAGNOSTICS_RESULTS.siaDecision));

                // Parameter paths reach each parameter's research parameter name and its unit of
                // measure, the latter through an ENUMS name. The path at 137 adds the measured
                // value.
                result.FetchAttributes.Add(
                  new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.sipParameter,
                        RESEARCH_PARAMS.sipResearchParam,
                        RESEARCH_PARAM.siaName
                    }
                    )
                );
                result.FetchAttributes.Add(
                  new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.sipParameter,
                        RESEARCH_PARAMS.sipResearchParam,
                        RESEARCH_PARAM.sipUnitMeasure,
                        ENUMS.siaName
                    }
                    )
                );

                result.FetchAttributes.Add(
                  new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.siaParamValue
                    }
                    )
                );

                // The referral that led to this result is reached through the record's
                // relationships. StepAs with the ROUTE_TO_DIAGNOSTICS type name comes before the
                // PRESCRIPTION_RECORD and ROUTE_TO_DIAGNOSTICS attributes that follow it in each
                // path. The routing division, date, research, diagnosis and the worker of the
                // referring post are all fetched this way.
                result.FetchAttributes.Add(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        PRESCRIPTION_RECORD.sipRoutingDivision,
                        DIVISION.siaFullName
                    }
                    )
                    );

                result.FetchAttributes.Add(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        PRESCRIPTION_RECORD.siaRouteDate
                    }
                    )
                    );

                result.FetchAttributes.Add(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        ROUTE_TO_DIAGNOSTICS.sipResearch,
                        MEDICAL_SERVICE.siaCode
                    }
                    )
                    );
                result.FetchAttributes.Add(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        ROUTE_TO_DIAGNOSTICS.sipResearch,
                        MEDICAL_SERVICE.siaName
                    }
                    )
                    );

                result.FetchAttributes.Add(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        PRESCRIPTION_RECORD.siaMkb
                    }
                    )
                    );

                result.FetchAttributes.Add(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        PRESCRIPTION_RECORD.siaDiagnosis
                    }
                    )
                    );

                result.FetchAttributes.Add(
    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                    { 
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        MEDICAL_RECORD.sipPost,
                        POST.sipWorker,
                        WORKER.siaFIO
                    }
                    )
                );
                result.Fetch();

                // Only the first related ROUTE_TO_DIAGNOSTICS is used for the report. When the
                // list is null or empty, the report is built from the result alone, with Route
                // left null.
                var attachedAssignment = GetTypedRelationshipLinkList<ROUTE_TO_DIAGNOSTICS>(result.Relationships);
                if (attachedAssignment != null && attachedAssignment.Count > 0)
                {
                    var rTo = attachedAssignment[0].MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                    Routeobj = new RouteObject { Route = rTo, Result = result };
                }
                else
                {
                    Routeobj = new RouteObject { Route = null, Result = result };
                }
            }
            else
            {
                // Same approach for a referral node: reset the fetch paths, list what the report
                // needs, then fetch. When the Tag is neither type, routeDiag is null and the
                // report gets a RouteObject with both Route and Result null.
                var routeDiag = selectNode.Tag as ROUTE_TO_DIAGNOSTICS;
                if (routeDiag != null)
                {
                    routeDiag.FetchAttributes = new PriteTra.Expression.PathsCollection();

                    routeDiag.FetchAttributes.Add(
                        new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                ROUTE_TO_DIAGNOSTICS.sipRoutingDivision,
                                DIVISION.siaFullName
                            }
                            )
                        );
                    routeDiag.FetchAttributes.Add(
                        new PriteTra.Expression.Path(PRESCRIPTION_RECORD.siaRouteDate));
                    routeDiag.FetchAttributes.Add(
                                            new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                ROUTE_TO_DIAGNOSTICS.sipResearch,
                                MEDICAL_SERVICE.siaCode
                            }
                            )
                        );
                    routeDiag.FetchAttributes.Add(
                        new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                ROUTE_TO_DIAGNOSTICS.sipResearch,
                                MEDICAL_SERVICE.siaName
                            }
                            )
                        );
                    routeDiag.FetchAttributes.Add(
                       new PriteTra.Expression.Path(PRESCRIPTION_RECORD.siaMkb));
                    routeDiag.FetchAttributes.Add(
                       new PriteTra.Expression.Path(PRESCRIPTION_RECORD.siaDiagnosis));
                    routeDiag.FetchAttributes.Add(
                        new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                ROUTE_TO_DIAGNOSTICS.sipPost,
                                POST.sipWorker,
                                WORKER.siaFIO
                            }
                            )
                        );

                    routeDiag.Fetch();
                }
                // Runs for a null routeDiag as well, so Routeobj is always assigned before the
                // report text is built.
                Routeobj = new RouteObject { Route = routeDiag, Result = null };
            }

            // The RouteObject is turned into HTML with the report named
            // DiagnosticsResultHtmlReport. That object carries the route, the result, or both.
            var htmlReport = GetReportText(Routeobj, "DiagnosticsResultHtmlReport");

            RoutesplitContainer.Panel2.ResumeLayout();

            var browser = new WebBrowser();
            browser.Dock = DockStyle.Fill;
            browser.Visible = true;
            // The browser's own context menu is turned off.
            browser.IsWebBrowserContextMenuEnabled = false;

            SetBrowserText(htmlReport, browser);

            RoutesplitContainer.Panel2.Controls.Add(browser);

            // Messages are pumped until the document has loaded, because browser.Document is
            // needed below to restore the scroll position. While this loop runs, other UI events
            // can be handled, including ones that call this method again.
            while (browser.ReadyState == WebBrowserReadyState.Loading)
            {
                Application.DoEvents();
            }

            // The offsets held in scrollLeft and scrollTop are reapplied to the new page. Because
            // the Scroll handler is attached only afterwards, it is hooked up for later scrolling
            // of this browser.
            browser.Document.Window.ScrollTo(scrollLeft, scrollTop);
            browser.Document.Window.Scroll += new HtmlElementEventHandler(WebBrowser_Document_Window_Scroll);
        }

        private void ComeButton_Click(object sender, EventArgs e)
        {
            // ticketNumber equal to -1 is treated as having no ticket, and then nothing is sent.
            if (IndicatorPanelClientModule.IsLoaded() && ticketNumber != -1)// Постановка пациента в очередь на ресепшн
            {
                // If no visit place is set yet, the SwitchVisitPlace process is run to pick one.
                // Afterwards it is checked again, and if it is still unset nothing is sent.
                if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace == null)
                {
                    var process = new VCLib.Common.Process("SwitchVisitPlace");
                    process.Run();
                }
                if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace != null)
                {
                    // The ticket number is sent as text together with the entry's ID, or with a
                    // null Guid when there is no entry.
                    IndicatorPanelClientModule.SendValue(ticketNumber.ToString(), entry != null ? entry.EntryBaseID.Value : (Guid?)null);
                }
            }
        }


        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            
            // The help file path is built from the directory of the executing assembly: a Help
            // subfolder and DoctorInspectionForm.doc inside it.
            string sUrl = System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Help"), "DoctorInspectionForm.doc");
            PriteTra.Client.ClientFile.OpenUrl(sUrl);
        }

        private void HospitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Two event types get different handling. An emergency event is edited in the
            // "hospital" form. A motherhood event is first given the patient's blood and job data,
            // then opened in the "showAllEnent" form.
            if (DataObject != null && Medical_Examination.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)
            {
                // A clone of the event is edited, so the examination's own event changes only
                // through the merge below.
                var process = PriteTra.Processes.UI.OpenFormProcess.Create(Medical_Examination.AmbulanceEvent.Clone(), true, "hospital",this,new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                process.SetParameterValue("Post", Medical_Examination.Post);

                // The process output for this process is taken as the edited event. A null result,
                // for example from another type or no result, leaves the examination untouched.
                var eventLocal = process.Run()[process] as AKUZ.Entities.EMERGENCY_EVENT;
                if (eventLocal != null)
                {
                    ((PriteTra.Common.BaseObject)Medical_Examination.AmbulanceEvent).MergeFrom(eventLocal, PriteTra.Common.MergeOverwriteMode.KeepExisting);
                    SetDirty();
                    RefreshData();
                }
            }
            else if (DataObject != null && (Medical_Examination.AmbulanceEvent is AKUZ.Entities.MOTHERHOOD_EVENT))
            {
                var evnttt = Medical_Examination.AmbulanceEvent as AKUZ.Entities.MOTHERHOOD_EVENT;
                // The live event's fetch paths are replaced with the patient's job fields, blood
                // group and rhesus factor. These are then copied onto a clone of the event.
                evnttt.FetchAttributes = new PathsCollection();
                evnttt.FetchAttributes.Add(
                        new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sipJob,
                                PATIENT_JOB.siaWorkPlace
                            }
                            )
                        );
                evnttt.FetchAttributes.Add(
    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sipJob,
                                PATIENT_JOB.siaOccupation
                            }
                            )
                        );
                evnttt.FetchAttributes.Add(
    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sipJob,
                                PATIENT_JOB.sichWorkCondition
                            }
                            )
                        );

                evnttt.FetchAttributes.Add(
                       new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sipBloodGroup
                            }
                            )
                        );
                evnttt.FetchAttributes.Add(
                       new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] 
                            { 
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sipRhesus_factor
                            }
                            )
                        );
                evnttt.Fetch();

                var evnt = evnttt.Clone() as AKUZ.Entities.MOTHERHOOD_EVENT;
                evnt.BloodGroup = evnttt.AmbulanceCard.Patient.BloodGroup;
                evnt.Rhesus_factor = evnttt.AmbulanceCard.Patient.Rhesus_factor;
                // Job fields are copied only when the patient has a job, and WorkCondition only
                // when it is not null. Otherwise the clone keeps its own values.
                if (evnttt.AmbulanceCard.Patient.Job != null)
                {
                    evnt.WorkPlace.Value = evnttt.AmbulanceCard.Patient.Job.WorkPlace.Value;
                    evnt.Occupation.Value = evnttt.AmbulanceCard.Patient.Job.Occupation.Value;
                    if (!evnttt.AmbulanceCard.Patient.Job.WorkCondition.IsNull)
                        evnt.WorkCondition.Value = evnttt.AmbulanceCard.Patient.Job.WorkCondition.Value;
                }
                
                // The edited event is merged back in KeepExisting mode. Only then is the form
                // marked dirty and refreshed.
                var hospEvent = PriteTra.Processes.UI.OpenFormProcess.Run(evnt, true, "showAllEnent", this, new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent)) as AKUZ.Entities.MOTHERHOOD_EVENT;
                if (hospEvent != null)
                {
                    ((PriteTra.Common.BaseObject)Medical_Examination.AmbulanceEvent).MergeFrom(hospEvent, PriteTra.Common.MergeOverwriteMode.KeepExisting);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        #region IPayment Members

        void IPayment.SetPaymentType(ENUMS paymentType)
        {
            // Explicit IPayment implementation: it stores the chosen payment type in the form's
            // field.
            this.paymentType = paymentType;
        }

        #endregion

        public override bool CanClose(bool discardData)
        {
            // The parameter is overwritten with the base class's answer. When the base refuses,
            // that false value is returned at the end unchanged.
            discardData = base.CanClose(discardData);
            if (discardData)
            {
                MedicalServiceSelectorForm.ClearCachedIcms();
                // Despite its name, this is a count of files still left in the temporary
                // directory. It starts at the number of files and drops by one for each successful
                // delete.
                var direrctoryExists = 0;
                if (PatientClientModule.IsLoaded())
                {
                    var thirdDocTempDirectory = new System.IO.DirectoryInfo(PatientClientModule.ThirdDocTempDirectory);
                    if (thirdDocTempDirectory.Exists)
                    {
                        var files = thirdDocTempDirectory.GetFiles();
                        direrctoryExists = files.Length;
                        foreach (var file in files)
                        {
                            try // пытаемся удалить временный файл для освобождения буфера
                            {
                                File.Delete(file.FullName);
                                direrctoryExists--;
                            }
                            catch
                            { }
                        }
                        // Example: with 3 files, one of which is locked, two deletes succeed and
                        // the count ends at 1. The user is asked to close the open documents and
                        // the form stays open. An empty or missing directory lets the form close.
                        if (direrctoryExists != 0)
                        {
                            MessageBox.Show(this, "Закройте все документы, открытые из текущей карты", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                return true;
            }
            return discardData;
        }

        /// <summary>
        /// Returns true when there is nothing to save, or when the user agrees and DoSave succeeds.
        /// It returns false when the user declines or the save fails, and callers should not
        /// continue in that case.
        /// </summary>
        bool SaveExamination()
        {
            // Passing true to IsModified, or having the form's own _IsDirty flag set, both count
            // as unsaved changes.
            if (Medical_Examination.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, 
                    "Для продолжения необходимо сохранить текущий осмотр.\n\rСохранить данные?", 
                    "Сохранение осмотра",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return false;
                }
                else return false;
            }
            return true;
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The route tab is refreshed each time it is selected. The event tab re-renders the
            // EventExtract report of the examination's event into the EventReport browser each
            // time it is shown.
            if (tabControl2.SelectedTab == RoutetabPage3)
            {
                RefreshRoutePanel();
            }
            else if (tabControl2.SelectedTab == tabPage6)
            {
                SetBrowserText(this.GetReportText(((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.Medical_Examination).AmbulanceEvent,
                    "EventExtract"), EventReport);
            }
        }

        private void ResultsTreeView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                // The mouse coordinates are in the tree's client space. That makes them valid both
                // for GetNodeAt and as the menu's position relative to the tree.
                System.Drawing.Point point = new System.Drawing.Point(e.X, e.Y);

                TreeNode node = ResultsTreeView.GetNodeAt(point);

                if (node != null)
                {

                    // The clicked node is selected only while the context menu is shown, so the
                    // menu's handlers see it; the previous selection is restored after the menu
                    // closes, and nodes with no tag get no menu.
                    m_OldSelectNode = ResultsTreeView.SelectedNode;
                    // Setting SelectedNode raises AfterSelect. Right-clicking a different tagged
                    // node therefore renders that node's report, and restoring the old node
                    // renders the report again.
                    ResultsTreeView.SelectedNode = node;

                    if (node.Tag != null)
                        ResultTreeViewMenuStrip.Show(ResultsTreeView, point);
                    else
                    {
                        ResultsTreeView.SelectedNode = m_OldSelectNode;
                        m_OldSelectNode = null;
                    }
                }
            }
        }

        private void ResultTreeViewMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // The restore is posted with BeginInvoke rather than done at once. Code still running
            // for the current message, such as a menu item's click handler, then still sees the
            // clicked node as selected.
            ResultsTreeView.BeginInvoke((MethodInvoker)delegate
            {
                ResultsTreeView.SelectedNode = m_OldSelectNode;
                m_OldSelectNode = null;
            });
        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            // Relies on the right-click having selected the clicked node. That node always has a
            // non-null Tag, because untagged nodes get no menu.
            DiagnosticsClientModule.PrintRouteToDiagnostics((BaseObject)ResultsTreeView.SelectedNode.Tag);

        }

        private void ResultsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selectNode = ResultsTreeView.SelectedNode;

            // Nodes without a Tag, such as group nodes, produce no report. Any tagged node goes to
            // CreateReport.
            if (selectNode != null && selectNode.Tag != null)
                CreateReport(selectNode);

        }

        private void docsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            // The entry's ambulance record is opened as a ROUTE_RECORD in the "viewfiles" form.
            // The as-cast yields null for records of other types.
            PriteTra.Processes.UI.OpenFormProcess.Run(this.Entry.AmbulanceRecord as AKUZ.Entities.ROUTE_RECORD, true, "viewfiles",
                this, null);
        }

        private void viewRouteDocLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var viewDocPocess = new VCLib.Common.Process("viewCDADocument");
            viewDocPocess.SetDataValue("Context", "doctor");
            // The route card note ID is preferred and marked as a card note. When it is null, the
            // initial direction ID is used instead with isCardNote false. When both are null, the
            // user is told and the process is not run.
            if (!((AKUZ.Entities.EVENT_BASE)((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.Medical_Examination).AmbulanceEvent).RemoteDirection.RouteCardNoteId.IsNull)
            {
                viewDocPocess.SetDataValue("id", ((AKUZ.Entities.EVENT_BASE)((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.Medical_Examination).AmbulanceEvent).RemoteDirection.RouteCardNoteId.Value);
                viewDocPocess.SetDataValue("isCardNote", true);
            }
            else if (!((AKUZ.Entities.EVENT_BASE)((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.Medical_Examination).AmbulanceEvent).RemoteDirection.InitialDirectionID.IsNull)
            {
                viewDocPocess.SetDataValue("id", ((AKUZ.Entities.EVENT_BASE)((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.Medical_Examination).AmbulanceEvent).RemoteDirection.InitialDirectionID.Value);
                viewDocPocess.SetDataValue("isCardNote", false);
            }
            else
            {
                MessageBox.Show("Просмотр направления невозможен, так как направление не найдено");
                return;
            };

            viewDocPocess.Run(); 
        }

        private void TeleconsultationLinkButton_Click(object sender, EventArgs e)
        {
            var url = string.Empty;
            // A ticket's own teleconsultation URL takes priority and is opened as is. The
            // configured template is used only when there is no such ticket or its URL is empty.
            var appointmentRequestAmbulance = entry?.Ticket as AKUZ.Entities.TELECONSULTATION_TICKET;
            if (appointmentRequestAmbulance != null && !appointmentRequestAmbulance.TeleconsultationUrl.IsEmpty)
            {
                url = appointmentRequestAmbulance.TeleconsultationUrl.Value;
                ClientFile.OpenUrl(url);
                return;
            }
            
            url = LocalConfiguration.TeleconsultationUrl;
            if (!string.IsNullOrEmpty(url))
            {
                // A template containing "Teleconsultation" gets the main LPU code as {0} and the
                // entry ID as {1}. Any other template gets the entry ID as {0}. An empty template
                // shows a message instead of opening anything.
                if (url.Contains("Teleconsultation"))
                {
                    url = string.Format(url, LocalConfiguration.LpuSettings.LpuMain.Code.Value, Entry.EntryBaseID.Value);
                }
                else
                {
                    url = string.Format(url, Entry.EntryBaseID.Value);
                }
                ClientFile.OpenUrl(url);
            }
            else
            {
                MessageBox.Show("На сервере не указан доменный адрес. Обратитесь к администратору системы.");
            }
        }

        private void FinishTKLinkButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                      "Закрыть обращение по телеконсультации?",
                      "Закрыть случай телеконсультации",
                      MessageBoxButtons.YesNo,
                      MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                var process = new VCLib.Common.Process("CloseTelemedAppointmentRequestProcess");
                process.SetParameterValue("ID", Entry.EntryBaseID.Value);
                process.SetParameterValue(
                    "address",
                    Entry.EntryBaseID.Value);
                // The process output is treated as an error message when it is non-null. A null
                // output counts as success.
                var output = process.Run();
                if (output[process] != null)
                {
                    MessageBox.Show(
                            (string)output[process],
                            "Закрыть случай телеконсультации",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(
                           "Успешно",
                           "Закрыть случай телеконсультации",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information);
                }
            }
        }

        private void PlanOfEventsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The card is cloned, and the "obstetric" form edits the clone's patient. A changed
            // patient is merged back in KeepExisting mode only when the form returns a PATIENT, so
            // a cancelled form changes nothing.
            var patient = Medical_Examination.AmbulanceEvent.AmbulanceCard.Clone() as AKUZ.Entities.AMBULANCE_CARD;
            if (PriteTra.Processes.UI.OpenFormProcess.Run(patient.Patient, true, "obstetric", this, new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient }), false) is AKUZ.Entities.PATIENT)
            {
                Medical_Examination.AmbulanceEvent.AmbulanceCard.MergeFrom(patient, PriteTra.Common.MergeOverwriteMode.KeepExisting);
                Medical_Examination.AmbulanceEvent = Medical_Examination.AmbulanceEvent;
                Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient = Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient;
                // The visits tab is rebuilt only when it is the current tab. Otherwise only the
                // dirty flag is set.
                if (tabControl1.SelectedTab == tabPage2)
                    RefreshVisitsTab(Medical_Examination);
                SetDirty();
            }
        }

        private void PortavitaButton_Click(object sender, EventArgs e)
        {
            // The examination's fetch paths are replaced with the path to the patient, so the
            // patient is loaded before being passed on. This resets any paths set on the
            // examination earlier.
            Medical_Examination.FetchAttributes = new PathsCollection();
            Medical_Examination.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }));
            Medical_Examination.Fetch();
            DoctorClientModule.OpenPortavita(Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient);

        }
    }
}
