/*
 * Builds the doctor's examination card views and handles records that are created while assigning
 * services. Two helpers open a separate card form, an oncology movement card or a palliative care
 * record, and on confirmation link the result to the examination's ambulance event through a new
 * link object. RefreshVisitsTab renders the "DayExtract" report into the main browser and restores
 * the saved scroll offsets. RefreshRoutePanel sets the fetch paths for Medical_Examination,
 * reloads it, and fills ResultsTreeView with diagnostic results and unanswered diagnostic routes.
 * addAnalysisNode builds the nested analysis lines under each result node.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using VVD.Expressions;
using VCLib;
using VCLib.Expressions;
using AKUZ.Entities;
using PriteTra.Common;

using AKUZ.Common;
using AKUZ.Common.Diagnostics;
using PriteTra.Client;
using AKUZ.Client.Helpers;
using System.Collections;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Client.ClientControls;
using PriteTra;

using System.Drawing;

using VVD.HttpClient2;
using System.IO;
using System.Web;

using VCLib.WinForms.Controls.WebBrowser;

using EHR.Entities;


using STOR.SmartDoctor.Client;

using PriteTra.Processes.Lifecycle;
using PriteTra.UI.Interfaces;

using VCLib.Crypto;

namespace AKUZ.Client
{
    /// <summary>
    /// форма просмотра карты осмотра
    /// </summary>
    public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, IPayment
    {
        /// <summary> 
        /// открыть карточку онкокарты движения из направления и связать их
        /// </summary>
        /// <param name="route"></param>
        /// <returns></returns>
        private bool createOnkMovementCardFromRoute(ROUTE_RECORD route)
        {
            // Without the oncology module no card can be built, so both this branch and the else
            // branch return false and the route is left untouched.
            if (OncologyClientModule.IsLoaded())
            {
                // All edits go to a clone, so a cancelled card form leaves the original route and
                // its cached objects unchanged.
                ROUTE_RECORD oldRoute = (ROUTE_RECORD)route.Clone();

                // The module builds the card from the clone; a null card means nothing was created
                // and the method returns false.
                ONK_MOVEMENT_CARD omc = OncologyClientModule.CreateOnkMovementCardFromRoute(oldRoute);
                if (omc != null)
                {
                    // The card is tied to the latest examination before its form opens, so the
                    // form already sees that context.
                    AMBULANCE_CARD_RECORD amb = Medical_Examination.GetLastMedicalExaminationNew();

                    omc.CurrentExamination = amb;

                    // открытие карточки движения в рамках осмотра
                    omc = (ONK_MOVEMENT_CARD)OpenFormProcess.Run(omc, true, DoctorInspectCardFormNew.DoctorFormContext, this);

                    // A null result means the user cancelled the card form; control then falls
                    // through to return false and the clone's changes are dropped.
                    if (omc != null)
                    {
                        // The link object comes from the original route's apartment, and the card
                        // returned by the form is assigned to it.
                        ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK okmcLink = (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)route.Apartment.GetInstance("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK");
                        okmcLink.OnkMovementCard = omc;

                        // связываем созданную карточку с осмотром
                        oldRoute.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(okmcLink);

                        // при назначении патоморфологического исследования включаем протокол
                        ROUTE_TO_DIAGNOSTICS routeToDiagnistics = oldRoute as ROUTE_TO_DIAGNOSTICS;
                        // Only diagnostic routes carry extra parameters that can hold a
                        // pathomorphology protocol or a cytology referral.
                        if (routeToDiagnistics != null)
                        {
                            ONK_ANATOMICAL_EXAMINATION_PROTOCOL protocol = routeToDiagnistics.AddParamsBase as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                            // A protocol is attached only if it has no card yet, so one protocol
                            // is never claimed by two movement cards.
                            if (protocol != null && protocol.OnkMovementCard == null)
                            {
                                omc.OnkAnatomicalExaminationProtocols.Add(protocol);
                            }
                            else
                            {
                                // Cytology is checked only when there is no protocol or the
                                // protocol is already linked, so at most one of the two is
                                // attached.
                                ONK_CYTOLOGY_ROUTE_BASE cytology = routeToDiagnistics.AddParamsBase as ONK_CYTOLOGY_ROUTE_BASE;
                                if (cytology != null && cytology.OnkMovementCard == null)
                                {
                                    omc.OnkCytologyRoutes.Add(cytology);
                                }
                            }
                        }

                        //!!!!осторожно обновляем кэши
                        route.MergeFrom(oldRoute, MergeOverwriteMode.Overwrite, null);
                        // The clone was merged back into route just above with Overwrite, so true
                        // means both the link and any protocol or cytology attachment are now on
                        // the cached route.
                        return true;
                    }
                }

                return false;
            }
            else
            {
                // Module not loaded; no card form is shown.
                return false;
            }
        }

        /// <summary>
        /// открывает форму palliative care при назначении кода услуги Palliative care
        /// при завершении услуг привязывает PALLIATIVE_CARE_RECORD к осмотру
        /// </summary>
        /// <param name="pcr"></param>
        /// <param name="me"></param>
        /// <returns></returns>
        private bool createPalliativeCareRecord(PALLIATIVE_CARE_RECORD pcr, MEDICAL_EXAMINATION me)
        {
            // Unlike the oncology card, this form runs in the form's own Context, not
            // DoctorFormContext; a null return means it was cancelled.
            pcr = (PALLIATIVE_CARE_RECORD)OpenFormProcess.Run(pcr, true, Context, this);
            if (pcr != null)
            {
                // The link is created in the apartment of the examination's ambulance event, so it
                // belongs to the same object set as the event.
                PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK pcNewLink = (PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK)me.AmbulanceEvent.Apartment.GetInstance("AKUZ.PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK");
                pcNewLink.PalliativeCareRecord = pcr;

                // Palliative care links go into the same AmbulanceEventMovementCardLinks
                // collection as oncology movement card links, and nothing is merged afterwards.
                me.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(pcNewLink);
                return true;
            }

            return false;
        }

        /// <summary>
        /// обновляет вкладку с описанием осмотра
        /// </summary>
        /// <param name="me"></param>
        private void RefreshVisitsTab(MEDICAL_EXAMINATION me)
        {
            // A disposed browser can't take new text or scroll, so the refresh is skipped.
            if (wb_main.IsDisposed)
            {
                return;
            }

            // The examination is rendered as the "DayExtract" report, and the HTML replaces the
            // browser's whole document.
            string reportText = GetReportText(me, "DayExtract");

            SetBrowserText(reportText, wb_main);

            if (wb_main != null)
            {
                // Application.DoEvents pumps messages until the new document is at least
                // Interactive, because scrolling needs a loaded document window. Other UI events
                // can run during this loop, including ones that dispose the browser.
                while (wb_main != null && !wb_main.IsDisposed && wb_main.ReadyState < WebBrowserReadyState.Interactive)
                {
                    Application.DoEvents();
                }

                // Checked again because the form may have been closed while messages were pumped
                // above.
                if (wb_main.IsDisposed)
                {
                    return;
                }

                // scrollLeft and scrollTop are restored so the user keeps the position they had
                // before the text was replaced.
                wb_main.Document.Window.ScrollTo(scrollLeft, scrollTop);
                // Each load creates a new document window, so the scroll handler is attached again
                // after every refresh.
                wb_main.Document.Window.Scroll += WebBrowser_Document_Window_Scroll;
            }
        }

        /// <summary>
        /// обновление цепочки взаимодействий
        /// </summary>
        private void RefreshRoutePanel()
        {
            // paths lists the attributes a DIAGNOSTICS_RESULTS node needs: research name, posting
            // date, and the fields of its linked analysis.
            PathsCollection paths = new PathsCollection();
            // Группа наименований и результатов Исследовпния
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            paths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // Each analysis field is fetched twice, once for the top analysis and once one level
            // down through sicRootChildren, which addAnalysisNode reads for its lines.
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaName));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaMeasurement));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaValue));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sipAnalysisDictionary, PriteTra.Common.BaseObject.SSDisplayName));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sichValueType));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaCheckBoxValue));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaDate));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaMultilineText));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaNormativLexem));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaValue));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.sipAnalysisDictionary, PriteTra.Common.BaseObject.SSDisplayName));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.sichValueType));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaCheckBoxValue));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaDate));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMultilineText));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativLexem));
            // paths2 lists what a ROUTE_TO_DIAGNOSTICS node needs: research name, record date,
            // relationship links and the names of selected analysis templates.
            PathsCollection paths2 = new PathsCollection();
            paths2.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            paths2.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            paths2.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            paths2.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicSelectedAnalysis, SELECTED_ANALYSIS_TEMPLATE.siaName));
            // Records reached through a route's relationships that are DIAGNOSTICS_RESULTS also
            // get the full result paths, so a route's answering result is loaded with it.
            paths2.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))).Add(paths);

            // The fetch paths are replaced, not extended, so any paths set earlier on
            // Medical_Examination are dropped before this fetch.
            Medical_Examination.FetchAttributes = new PathsCollection();
            // Records are reached two ways, through relationships of the ambulance records and as
            // the ambulance records themselves. StepAs narrows each way to results or routes so
            // the right path set applies.
            Medical_Examination.FetchAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))).Add(paths);
            Medical_Examination.FetchAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"))).Add(paths2);
            Medical_Examination.FetchAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))).Add(paths);
            Medical_Examination.FetchAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"))).Add(paths2);

            // One fetch loads everything described above before the tree reads it.
            Medical_Examination.Fetch(false);

            // The route panel is cleared inside Suspend/ResumeLayout so the removal lays out only
            // once.
            RoutesplitContainer.Panel2.SuspendLayout();
            RoutesplitContainer.Panel2.Controls.Clear();
            RoutesplitContainer.Panel2.ResumeLayout();

            List<ROUTE_TO_DIAGNOSTICS> routes = new List<ROUTE_TO_DIAGNOSTICS>();
            List<DIAGNOSTICS_RESULTS> results = new List<DIAGNOSTICS_RESULTS>();

            // Results are always shown. A route is shown only when no relationship links it to a
            // DIAGNOSTICS_RESULTS, because an answered route is represented by its result.
            foreach (AMBULANCE_CARD_RECORD record in Medical_Examination.AmbulanceEvent.AmbulanceRecords)
            {
                if (record is DIAGNOSTICS_RESULTS)
                {
                    results.Add((DIAGNOSTICS_RESULTS)record);
                }
                else if (record is ROUTE_TO_DIAGNOSTICS)
                {
                    List<MEDICAL_RECORD_RELATIONSHIP> resultRelations = GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(((ROUTE_TO_DIAGNOSTICS)record).Relationships);
                    if (resultRelations == null || resultRelations.Count <= 0)
                    {
                        routes.Add(((ROUTE_TO_DIAGNOSTICS)record));
                    }
                }
            }
            List<BaseObject> generalList = new List<BaseObject>();
            generalList.AddRange(routes);
            generalList.AddRange(results);
            // ArrayList.Adapter wraps generalList without copying, so sorting sololist reorders
            // generalList in place.
            ArrayList sololist = ArrayList.Adapter(generalList);
            LexemList lexems = new LexemList();
            // The sort key is the record date for a route and the posting date for a result, so
            // both kinds sort on one date axis.
            lexems.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.siaRecordDate));
            lexems.Add(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaPostingDate));
            sololist.Sort(new BaseObjectComparer(new IsNull(lexems), false));
            this.ResultsTreeView.Nodes.Clear();
            // The tree was already cleared, so an examination with no routes or results leaves it
            // empty.
            if (generalList.Count == 0)
            {
                return;
            }
            for (int i = 0; i < generalList.Count; i++)
            {
                if (generalList[i] is DIAGNOSTICS_RESULTS)
                {
                    DIAGNOSTICS_RESULTS res = (DIAGNOSTICS_RESULTS)generalList[i];
                    // Result nodes are green and expanded fully, with analysis lines under them.
                    TreeNode node = new TreeNode(res.Research.Name.Value);
                    node.ForeColor = Color.Green;
                    // The top analysis gets no line of its own because the result node stands for
                    // it; only its children are added.
                    if (res.AnalysisDiagnosticResultLink != null && res.AnalysisDiagnosticResultLink.Analysis != null)
                    {
                        addAnalysisNode(node, res.AnalysisDiagnosticResultLink.Analysis);
                    }
                    node.Tag = res;
                    node.ExpandAll();
                    ResultsTreeView.Nodes.Add(node);
                }
                else if (generalList[i] is ROUTE_TO_DIAGNOSTICS)
                {
                    ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)generalList[i];
                    // A route with a CANCEL_DIAGNOSTICS relationship keeps its node, with "
                    // (Отменено)" added. For example "Blood test" becomes "Blood test (Отменено)".
                    List<MEDICAL_RECORD_RELATIONSHIP> cancelRelations = GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(route.Relationships);
                    TreeNode node = null;
                    if (cancelRelations != null && cancelRelations.Count > 0)
                    {
                        node = new TreeNode(route.Research.Name.Value + " (Отменено)");
                    }
                    else
                    {
                        node = new TreeNode(route.Research.Name.Value);
                    }
                    // Each selected analysis template becomes a plain child node; route nodes are
                    // not expanded.
                    PriteTra.Common.Collections.ChildList slist = (PriteTra.Common.Collections.ChildList)route.GetAttribute(ROUTE_TO_DIAGNOSTICS.sicSelectedAnalysis);
                    if (slist != null && slist.Count > 0)
                    {
                        foreach (SELECTED_ANALYSIS_TEMPLATE item in slist)
                        {
                            TreeNode newchilnode = new TreeNode(item.Name.Value);
                            node.Nodes.Add(newchilnode);
                        }
                    }
                    // Tag holds the record so handlers of the tree can reach the route or result
                    // behind a node.
                    node.Tag = route;
                    ResultsTreeView.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Adds one node per root child of analysis under node and recurses to build deeper levels
        /// under those nodes.
        /// </summary>
        private static void addAnalysisNode(TreeNode node, ANALYSIS analysis)
        {
            foreach (ANALYSIS subanalysis in analysis.RootChildren)
            {
                TreeNode newnode = new TreeNode();
                bool isabnormal;
                // GetFullResultString gives the line text and reports through isabnormal whether
                // the value is outside its norm; such lines turn red.
                newnode.Text = subanalysis.GetFullResultString(out isabnormal);
                if (isabnormal)
                {
                    newnode.ForeColor = Color.Red;
                }
                node.Nodes.Add(newnode);
                if (analysis.Children.Count > 0)
                {
                    // The sort by siaTabOrder is done in place on analysis.Children, so the
                    // collection's own order is changed before the recursive calls read it.
                    analysis.Children.Sort(new PathsList(ANALYSIS.siaTabOrder));
                    foreach (ANALYSIS child in analysis.Children)
                    {
                        addAnalysisNode(newnode, child);
                    }
                }
            }
        }
    }
}
