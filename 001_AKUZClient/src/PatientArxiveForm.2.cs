/*
 * Fills the selected tab of the patient archive form with the patient's visit history, which it
 * gets from GetPatientHistory. For tab 0 it rebuilds the tree view from the history tree, using
 * SetChildLevelNodes or SetChildLevelNodesLog as PatientClientModule.ShowArchiveByLog chooses. It
 * then expands a chosen part of the tree and reselects selectNodeMain. For tab 1 it walks only the
 * top-level history nodes and runs one query per node, shaped by the node's entity name, to load
 * the record and its related attributes. It turns each result into an eight-column row of NetGrid,
 * then fills the grid, restores saved settings and reapplies the search text. Each branch sets its
 * own AlreadyReadTab flag; any other tab index leaves the form unchanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.MessageObjects;
using PriteTra.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using AKUZ.Client.EMK;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.LAB;
using PriteTra.Expression;
using VCLib.Expressions;
using System.Xml.Linq;
using VMP.Client;

namespace AKUZ.Client
{
    public partial class PatientArxiveForm
    {
        /// <summary>
        /// sortNeed is only passed on to GetPatientHistory, and each branch calls it on its own, so
        /// the tree and the table each get a freshly built history.
        /// </summary>
        private void GetAmbulanceCard(bool sortNeed)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                // Records that tab 0 has been loaded; this flag is shared with the rest of the
                // partial class.
                AlreadyReadTab1 = true;
                // Painting stays suspended from here to EndUpdate below, so the clear, rebuild and
                // expand steps show as one change; clearing first keeps a reload from adding a
                // second copy of the tree.
                ResultsTreeView.BeginUpdate();
                ResultsTreeView.Nodes.Clear();
                AKUZ.MessageObjects.PatientVisitsHistory root = GetPatientHistory(sortNeed);
                // The root TreeNode keeps the whole history object in Tag, so code that later
                // reads the tree can get back to the data; its colour comes from the ARGB integer
                // stored on the history root.
                TreeNode rootNode = new TreeNode(root.Name) { Name = "rootNode", Tag = root, ForeColor = Color.FromArgb(root.ForeColor) };
                // The configuration flag picks which of the two routines builds the child nodes
                // under the root.
                if (!PatientClientModule.ShowArchiveByLog)
                    SetChildLevelNodes(root, rootNode);
                else
                    SetChildLevelNodesLog(root, rootNode);

                // Only a root literally named "Диагнозы" gets this pass: each direct child is
                // given image index 6 and its text is cut at the first ';'. For example, "A;B"
                // becomes "A". Split always returns at least one element, so text without ';' is
                // kept whole.
                if (root.Name == "Диагнозы")
                {
                    foreach (TreeNode nd in rootNode.Nodes)
                    {
                        nd.ImageIndex = 6;
                        nd.Text = nd.Text.Split(';')[0];
                    }
                }

                // The tree is normalized before it is attached to the view.
                NormalizeNodes(rootNode);
                ResultsTreeView.Nodes.Add(rootNode);
                // Everything is collapsed first, so only the nodes opened below end up expanded.
                ResultsTreeView.CollapseAll();
                // The last top-level branch is opened only when the polyclinic module is loaded,
                // the date check box is ticked and the root has at least one child; after
                // CollapseAll, TopNode is the root.
                if (PolyclinicARMsClientModule.IsLoaded() && DatecheckBox.Checked && ResultsTreeView.TopNode != null && ResultsTreeView.TopNode.LastNode != null)
                {
                    // The 'as' cast gives null when the last child's Tag is not a history object,
                    // and the null check below then skips the expansion.
                    AKUZ.MessageObjects.PatientVisitsHistory lastchild = ResultsTreeView.TopNode.LastNode.Tag as AKUZ.MessageObjects.PatientVisitsHistory;
                    // The current year comes from the local configuration clock and not directly
                    // from the machine clock.
                    int year = AKUZ.Entities.LocalConfiguration.GetDateTime().Year;
                    // The last branch opens when its own ActualDate, or else the ActualDate of its
                    // first history child, falls in the current year Y. A branch whose date is in
                    // Y opens; one dated Y-1 whose first child is also in Y-1 stays closed. The
                    // count check is made on the tree node's children before the history object's
                    // first child is read.
                    if (lastchild != null && ResultsTreeView.TopNode.LastNode.Nodes.Count != 0)
                        if ((lastchild.ActualDate.HasValue && lastchild.ActualDate.Value.Year == year) ||
                            (lastchild.Nodes[0].ActualDate.HasValue && lastchild.Nodes[0].ActualDate.Value.Year == year))
                        {
                            ResultsTreeView.TopNode.LastNode.Expand();
                            // Inside the opened branch, every child is expanded except those whose
                            // entity is AKUZ.EXAMINATION_BASE or AKUZ.EMERGENCY_EVENT, which stay
                            // collapsed.
                            foreach (TreeNode nd in ResultsTreeView.TopNode.LastNode.Nodes)
                            {
                                AKUZ.MessageObjects.PatientVisitsHistory nodetag = nd.Tag as AKUZ.MessageObjects.PatientVisitsHistory;
                                if (nodetag.EntName != "AKUZ.EXAMINATION_BASE" && nodetag.EntName != "AKUZ.EMERGENCY_EVENT")
                                    nd.Expand();
                            }
                        }
                }
                // Expands the top-level node, the root, so its first level is always visible
                // whether or not the last branch was opened.
                foreach (TreeNode nd in ResultsTreeView.Nodes)
                    nd.Expand();
                
                // Drawing resumes before the selection is restored, so the selected node is shown
                // in the finished tree.
                ResultsTreeView.EndUpdate();
                // selectNodeMain holds the node to select again after a reload. HideSelection set
                // to false keeps its highlight visible while the tree does not have focus.
                if (selectNodeMain != null)
                {
                    ResultsTreeView.SelectedNode = selectNodeMain;
                    ResultsTreeView.HideSelection = false;
                }
                // The double-click handler is called directly with selectNodeMain as the sender
                // and no event args, and it is called even when selectNodeMain is null.
                ResultsTreeView_DoubleClick(selectNodeMain, null);
            }
            if (tabControl1.SelectedIndex == 1)//Если выбрана вкладка таблиц
            {
                // Records that tab 1 has been loaded, alongside the tab 0 flag.
                AlreadyReadTab2 = true;
                // Grid preferences are applied from tableListView, and the search control takes
                // its search types from NetGrid before any rows are added.
                SetPreferenceNetGrid(tableListView);
                searchControl1.SetSearchTypesCollection(NetGrid);
                // The eight column values for a row; "-" marks a column that the record type does
                // not fill.
                string date, dateClose, exam, post, lpu, diagnos, prisled = "-", podraz = "-";
                // Each top-level history node becomes at most one row; deeper nodes are read only
                // as a source of dates in the polyclinic case.
                foreach (AKUZ.MessageObjects.PatientVisitsHistory tmpn in GetPatientHistory(sortNeed).Nodes)
                {
                    // Every column is reset to "-" for each node, so values from the previous row
                    // never carry over.
                    prisled = date = dateClose = exam = post = lpu = diagnos = podraz = "-";
                    // bo becomes the row's Tag. It stays null when the node has no Tag or its
                    // entity matches no case, and such a row shows "-" in every column.
                    BaseObject bo = null;
                    if (tmpn.Tag != null)
                    {
                        // Diagnostic
                        switch (tmpn.Tag.Value.Entity)
                        {
                            // All seven diagnostic entity names share one path: the query always
                            // targets AKUZ.DIAGNOSTICS_RESULTS, and its result is cast to that
                            // type.
                            case "AKUZ.ANGIO_DIAGNOSTICS":
                            case "AKUZ.X_RAY_DIAGNOSTICS":
                            case "AKUZ.DIAGNOSTICS_RESULTS":
                            case "AKUZ.PREGNANT_DIAGNOSTICS":
                            case "AKUZ.CARDIO_DIAGNOSTICS":
                            case "AKUZ.HITECH_DIAGNOSTICS":
                            case "AKUZ.PRG_DIAGNOSTICS":
                                // Matches the record by MEDICAL_RECORD.siaMedicalRecordID equal to
                                // the node's ObjectId.
                                Query query = new Query("AKUZ.DIAGNOSTICS_RESULTS");
                                query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                    new ConstOperand(tmpn.Tag.Value.ObjectId));
                                // Each ReturnAttributes path names an attribute, or a chain of
                                // references ending in one, to load with the object. The property
                                // reads below, such as Post.Division.Branch.LpuMain.Name, depend
                                // on these paths. The object is also passed whole to
                                // GetResultInformationForTable and stored as the row's Tag, so
                                // attributes not read in this method still travel with it.
                                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaName));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaName));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision,
                                        DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                                query.ReturnAttributes.Add(
                                    new Path(BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.siaMkb));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.siaExecuteTimeTo));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaName));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sipDivision, DIVISION.siaName));
                                // These paths follow the record's relationships to a linked record
                                // and use StepAs to treat it as AKUZ.ROUTE_TO_DIAGNOSTICS, so
                                // attributes of that subtype can be reached, here the post and the
                                // route date.
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate));
                                // The next paths go on through the route's additional parameters,
                                // cast to AKUZ.ONK_CYTOLOGY_ROUTE_BASE, to load fields of its
                                // cytology result.
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaMkb));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaDiagnosis));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaCytoResult));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaCytoResultNumber));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaVolumeAndMacroscopicDescription));
                                // The same chain, cast this time to
                                // AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL, loads the conclusion,
                                // the descriptions and the recommendations of the protocol result.
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionMKB));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionDIag));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaMacroDescription));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaMicroDescription));
                                query.ReturnAttributes.Add(
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaRecomendations));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaName));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
                                // The analyses linked to the diagnostic result are loaded with
                                // their root children's name, result string and measurement.
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
                                //diag param
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
                                // The diagnostic parameters are loaded with the parameter name,
                                // its unit name and its string and decimal values.
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.siaResultDescription));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.siaDecision));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.siaExecuteTime)); 
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaDecimalValue));
                                // A StepAs at the start of the path applies only when the loaded
                                // object is an AKUZ.PRG_DIAGNOSTICS, adding its decision name.
                                query.ReturnAttributes.Add(
                                    new Path(new StepAs("AKUZ.PRG_DIAGNOSTICS"), PRG_DIAGNOSTICS.sipPrgDecision, ENUMS.siaName));
                                query.ReturnAttributes.Add(
                                    new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParts));
                                
                                // The first returned object is used; the 'as' cast gives a
                                // DIAGNOSTICS_RESULTS view of it.
                                DIAGNOSTICS_RESULTS bfIcol = query.Run()[0] as DIAGNOSTICS_RESULTS;
                                bo = bfIcol;

                                // Dates are shown as dd.MM.yyyy. When ExecuteTimeTo is empty the
                                // closing date repeats the posting date, so a record with neither
                                // date shows "-" in both columns.
                                if (!bfIcol.PostingDate.IsNull)
                                    date = bfIcol.PostingDate.Value.ToString("dd.MM.yyyy");
                                if (!bfIcol.ExecuteTimeTo.IsNull)
                                    dateClose = bfIcol.ExecuteTimeTo.Value.ToString("dd.MM.yyyy");
                                else
                                    dateClose = date;

                                // The research name is prefixed with "Исследование: ". The unit
                                // comes from ResearchDivision when set, otherwise from the post's
                                // division name when that is not null, otherwise it stays "-".
                                exam = "Исследование: " + bfIcol.Research.DisplayName; if (bfIcol.ResearchDivision != null) podraz = bfIcol.ResearchDivision.Name.Value; else if (!bfIcol.Post.Division.Name.IsNull) podraz = bfIcol.Post.Division.Name.Value;
                                // The facility comes from ResearchLpu when set, otherwise from the
                                // post's division branch and its main LPU.
                                if (bfIcol.ResearchLpu != null) lpu = bfIcol.ResearchLpu.Name.Value; else lpu = bfIcol.Post.Division.Branch.LpuMain.Name.Value;
                                post = bfIcol.Post.DisplayName;
                                diagnos = bfIcol.Mkb.Value;
                                // The last column is produced by GetResultInformationForTable from
                                // the loaded diagnostic result.
                                prisled = GetResultInformationForTable(bfIcol);
                                break;
                            // A movement result is queried under its own entity name, with the
                            // same record-id condition.
                            case "AKUZ.MOVEMENT_RESULT": // Stationar
                                query = new Query(tmpn.Tag.Value.Entity);
                                query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                    new ConstOperand(tmpn.Tag.Value.ObjectId));
                                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                                query.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaName));
                                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                                query.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                                query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                                query.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
                                query.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));

                                MOVEMENT_RESULT bfIcol1 = query.Run()[0] as MOVEMENT_RESULT;
                                bo = bfIcol1;
                                // The label depends on dates compared as dd.MM.yyyy strings, so
                                // times are ignored. If DatIn and PostingDate fall on the same
                                // calendar day the label is "Поступление в отделение", on
                                // different days "Перевод в отделение".
                                if (!bfIcol1.DatIn.IsNull)
                                {
                                    date = bfIcol1.DatIn.Value.ToString("dd.MM.yyyy");
                                    if (!bfIcol1.PostingDate.IsNull)
                                        if (date.Equals(bfIcol1.PostingDate.Value.ToString("dd.MM.yyyy")))
                                            exam = "Поступление в отделение";
                                        else exam = "Перевод в отделение";
                                }
                                // If DatIn is empty, or PostingDate is empty, exam is still "-" at
                                // this point and becomes "Выписка".
                                if (exam.Equals("-"))
                                    exam = "Выписка";
                                // The closing date is filled only when DatOut is set; otherwise it
                                // stays "-".
                                if (!bfIcol1.DatOut.IsNull)
                                    dateClose = bfIcol1.DatOut.Value.ToString("dd.MM.yyyy"); 
                                // Unit and facility are both taken from the movement's division,
                                // and both stay "-" when it has none.
                                if (bfIcol1.Division != null)
                                {
                                    podraz = bfIcol1.Division.Name.Value;
                                    lpu = bfIcol1.Division.Branch.LpuMain.Name.Value;
                                }
                                post = bfIcol1.Post.DisplayName;
                                diagnos = bfIcol1.MKBCode.Value;
                                // The treatment outcome's display name fills the last column when
                                // one is linked.
                                if (bfIcol1.TreatmentOutcome != null)
                                    prisled = bfIcol1.TreatmentOutcome.DisplayName;
                                break;
                            // All four outcome entity names query the common
                            // AKUZ.OUTCOME_OF_INSPECTION entity. The StepAs paths below load the
                            // outcome of whichever of the three subtypes the record turns out to
                            // be.
                            case "AKUZ.OUTCOM_OF_INSPECTION":
                            case "AKUZ.OUTCOME_OF_INSPECTION":
                            case "AKUZ.OUTCOME_OF_CONSULTATION":
                            case "AKUZ.OUTCOME_OF_TRAUMATOLOGY": // Polyclinic
                                query = new Query("AKUZ.OUTCOME_OF_INSPECTION");
                                query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                    new ConstOperand(tmpn.Tag.Value.ObjectId));
                                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaName));
                                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                                query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                                query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_TRAUMATOLOGY"), OUTCOME_OF_TRAUMATOLOGY.sipOutcomePoly, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_CONSULTATION"), OUTCOME_OF_CONSULTATION.sipOutcome, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sipOutcome, BaseObject.SSDisplayName));
                                OUTCOME_OF_INSPECTION bfIcol2 = query.Run()[0] as OUTCOME_OF_INSPECTION;
                                bo = bfIcol2;
                                // Unlike the other cases, the dates come from the history node and
                                // not from the query: the open date is the node's ActualDate, and
                                // the close date is the ActualDate of its last child, if there is
                                // one and it has a date.
                                if (tmpn.ActualDate.HasValue)
                                    date = tmpn.ActualDate.Value.ToString("dd.MM.yyyy");
                                if (tmpn.Nodes != null && tmpn.Nodes.Count > 0 && tmpn.Nodes[tmpn.Nodes.Count - 1].ActualDate.HasValue)
                                    dateClose = tmpn.Nodes[tmpn.Nodes.Count - 1].ActualDate.Value.ToString("dd.MM.yyyy");
                                // Every outcome row gets the fixed label "Исход консультаций",
                                // whatever its subtype.
                                exam = "Исход консультаций";
                                post = bfIcol2.Post.DisplayName;
                                diagnos = bfIcol2.MKBCode.Value;
                                podraz = bfIcol2.Post.Division.Name.Value;
                                lpu = bfIcol2.Post.Division.Branch.LpuMain.Name.Value;
                                // The runtime type of the returned object chooses which outcome
                                // reference to show; when none of the three checks matches, the
                                // last column stays "-".
                                if (bfIcol2 is OUTCOME_OF_CONSULTATION)
                                    prisled = ((OUTCOME_OF_CONSULTATION)bfIcol2).Outcome.DisplayName;
                                else if (bfIcol2 is OUTCOME_OF_TRAUMATOLOGY)
                                    prisled = ((OUTCOME_OF_TRAUMATOLOGY)bfIcol2).OutcomePoly.DisplayName;
                                else if (bfIcol2 is OUTCOM_OF_INSPECTION)
                                    prisled = ((OUTCOM_OF_INSPECTION)bfIcol2).Outcome.DisplayName;
                                break;
                            case "AKUZ.SURGICAL_OPERATION":
                                query = new Query(tmpn.Tag.Value.Entity);
                                query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                    new ConstOperand(tmpn.Tag.Value.ObjectId));
                                // Top = 1 limits the query to a single row.
                                query.Top = 1;
                                query.ReturnAttributes.Add(new Path(HOSPITAL_SERVICE.sipResearch, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                                query.ReturnAttributes.Add(new Path(HOSPITAL_SERVICE.sipMakeLpuMain, LPU_MAIN.siaName));
                                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
                                query.ReturnAttributes.Add(new Path(SURGICAL_OPERATION.siaBeginTime));
                                query.ReturnAttributes.Add(new Path(SURGICAL_OPERATION.siaEndTime));
                                query.ReturnAttributes.Add(new Path(SURGICAL_OPERATION.siaProtocolOperation));
                                query.ReturnAttributes.Add(new Path(HOSPITAL_RECORD.siaMKBCode));
                                query.ReturnAttributes.Add(new Path(HOSPITAL_RECORD.siaDiagnosis));
                                query.ReturnAttributes.Add(new Path(SURGICAL_OPERATION.siaEndDate));
                                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement,
                                    MOVEMENT.siaMkb));
                                query.ReturnAttributes.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaName));
                                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                                SURGICAL_OPERATION bfIcol3 = query.Run()[0] as SURGICAL_OPERATION;
                                bo = bfIcol3;
                                // The end date is read as a raw attribute object, so its text uses
                                // that object's default ToString and not the dd.MM.yyyy format
                                // used for the other dates.
                                object endDate = bfIcol3.GetAttribute(SURGICAL_OPERATION.siaEndDate);
                                if (!bfIcol3.PostingDate.IsNull)
                                    date = bfIcol3.PostingDate.Value.ToString("dd.MM.yyyy");
                                if (endDate != null)
                                    dateClose = endDate.ToString();
                                if (bfIcol3.Research != null)
                                    exam = "Протокол операции:" + bfIcol3.Research.DisplayName;
                                post = bfIcol3.Post.DisplayName;
                                // The diagnosis prefers the record's own MKB code, then the code
                                // from its movement; if both are empty it stays "-".
                                if (!bfIcol3.MKBCode.IsNull)
                                    diagnos = bfIcol3.MKBCode.Value;
                                else if (!bfIcol3.Movement.Mkb.IsNull)
                                    diagnos = bfIcol3.Movement.Mkb.Value;
                                podraz = bfIcol3.Division.Name.Value;
                                lpu = bfIcol3.MakeLpuMain.Name.Value;
                                break;
                            // Emergency ambulance records are matched by siaEmergencyAmbulanceID
                            // and not by the medical record id used in the other cases.
                            case "AKUZ.EMERGENCY_AMBULANCE":
                                query = new Query(tmpn.Tag.Value.Entity);
                                query.Condition = new Criterion(EMERGENCY_AMBULANCE.siaEmergencyAmbulanceID,
                                    new ConstOperand(tmpn.Tag.Value.ObjectId));
                                query.Top = 1;
                                query.ReturnAttributes.Add(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.siaEventDate));
                                query.ReturnAttributes.Add(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.siaCloseDate));
                                query.ReturnAttributes.Add(new Path(EMERGENCY_AMBULANCE.sipPost, BaseObject.SSDisplayName));
                                query.ReturnAttributes.Add(new Path(EMERGENCY_AMBULANCE.sichVisitResult));
                                query.ReturnAttributes.Add(new Path(EMERGENCY_AMBULANCE.siaMkb));
                                query.ReturnAttributes.Add(new Path(EMERGENCY_AMBULANCE.siaCallType));
                                query.ReturnAttributes.Add(new Path(EMERGENCY_AMBULANCE.sipLpuMain, LPU_MAIN.siaName));

                                EMERGENCY_AMBULANCE bfIcol4 = query.Run()[0] as EMERGENCY_AMBULANCE;
                                bo = bfIcol4;
                                // A record without a linked call event adds no row at all, because
                                // continue skips the row-building code below.
                                if (bfIcol4.EmergencyCallEvent == null)
                                    continue;
                                if (!bfIcol4.EmergencyCallEvent.CloseDate.IsNull)
                                    dateClose = bfIcol4.EmergencyCallEvent.CloseDate.Value.ToString("dd.MM.yyyy");
                                date = bfIcol4.EmergencyCallEvent.EventDate.Value.ToString("dd.MM.yyyy");
                                exam = "Случай вызова скорой помощи";
                                // The call type is appended in parentheses to the label, giving
                                // for example "Случай вызова скорой помощи (X)" for call type X.
                                if (!bfIcol4.CallType.IsNull)
                                    exam = exam + " (" + bfIcol4.CallType.Value + ")";
                                // The null-conditional access leaves post as null, not "-", when
                                // no post is linked.
                                post = bfIcol4.Post?.DisplayName;
                                diagnos = bfIcol4.Mkb.Value;
                                lpu = bfIcol4.LpuMain.Name.Value;
                                // The visit result is formatted through ToString(null, null),
                                // which means the default format and the default provider.
                                if (!bfIcol4.VisitResult.IsNull)
                                    prisled = bfIcol4.VisitResult.ToString(null, null);
                                break;
                        }
                    }
                    // The column order is fixed: open date, close date, label, unit, post,
                    // diagnosis, the column named prisled, and facility. The loaded record goes
                    // into Tag.
                    ListViewItem item = new ListViewItem();
                    item.Text = date;
                    item.SubItems.Add(dateClose);
                    item.SubItems.Add(exam);
                    item.SubItems.Add(podraz);
                    item.SubItems.Add(post);
                    item.SubItems.Add(diagnos);
                    item.SubItems.Add(prisled);
                    item.SubItems.Add(lpu);
                    item.Tag = bo;

                    NetGrid.AddRowNetGrid(item, null, -1);
                }
                // The grid is filled from its accumulated rows only after the loop; auto-filtering
                // and saved settings are applied after that.
                NetGrid.FillWithDataTable();
                NetGrid.AutoFilterEnable = true;
                RestoreSettings();
                // Assigning a single space first means the next assignment always changes the
                // value, unless the search box itself holds a single space, even when the box text
                // equals the previous search text.
                NetGrid.SearchAsType.SearchText = " ";
                NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
            }
        }
    }
}
