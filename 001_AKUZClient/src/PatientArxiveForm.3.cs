/*
 * Fills the patient archive form's list views and history tree from named server processes and
 * formats diagnostic results as text. Each loader clears its list view, builds a VCLib Process,
 * passes the patient ID and either the doctor's branch or the form's LPU, runs it, and casts one
 * named entry of the returned map to an entity list or dictionary. The loaders that pick between
 * "Update…" and "Get…" processes do so from the shared AlreadyReadTab3/AlreadyReadTab4 flags. The
 * tree is built recursively from a PatientVisitsHistory hierarchy, with icons picked by entity
 * name, and is then drawn by hand in the DrawNode handler. Tree building also records the node
 * matching objectID in selectNodeMain.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using AKUZ.MessageObjects;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Expression.Lexems;
using PriteTra.Expression.Operators;
using VCLib.Common;
using AKUZ.Client.Properties;
using VMP.Client;
using PriteTra.Tools;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class PatientArxiveForm : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// Reloads the five final-diagnosis list views for the year chosen in CurrentYearPicker.
        /// Every view is cleared first, so a category that comes back empty shows no stale rows.
        /// </summary>
        private void SetListOfFinalDiagnosis()
        {
            acutedListView.Items.Clear();
            firstChronicListView.Items.Clear();
            manifestedChronicListView.Items.Clear();
            knownChronicListView.Items.Clear();
            sicnessLostListView.Items.Clear();

            VCLib.Common.Process process;
            // Once tab 3 or tab 4 has been read, the "Update…" process is run instead of the
            // "Get…" one. Both take the same parameters.
            if (AlreadyReadTab3 || AlreadyReadTab4)
                process = new VCLib.Common.Process("UpdateListOfFinalDiagnosis");
            else
                process = new VCLib.Common.Process("GetListOfFinalDiagnosis");

            process.SetParameterValue("PatientID", Patient.PatientID.Value);
            process.SetParameterValue("CurrentYear", this.CurrentYearPicker.Value.Year);
            // With a doctor set, the request is scoped by the doctor's branch ID. Otherwise it is
            // scoped by the form's LPU, so lpu must then be non-null.
            if (doctor != null)
            {
                // Adds the division → branch → main-LPU path to the doctor's fetch list and
                // fetches, so that doctor.Division.Branch can be read on the next line.
                doctor.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                doctor.Fetch(false);

                process.SetParameterValue("BranchID", doctor.Division.Branch.LpuID.Value);
            }
            else
                process.SetParameterValue("LpuID", lpu.LpuID.Value);

            var list = process.Run();

            // The dictionary keys are diseaseTypes enum names, and each maps to the inspection
            // outcomes in that category.
            Dictionary<String, List<AKUZ.Entities.OUTCOME_OF_INSPECTION>> listOfFinalDiagnosis =
                (Dictionary<String, List<AKUZ.Entities.OUTCOME_OF_INSPECTION>>)list["ListOfFinalDiagnosis"];

            foreach (String typeKey in listOfFinalDiagnosis.Keys)
            {
                List<ListViewItem> diseaseList = new List<ListViewItem>();
                foreach (AKUZ.Entities.OUTCOME_OF_INSPECTION inspTempl in listOfFinalDiagnosis[typeKey])
                {
                    // The first column is the posting date, or the record date when no posting
                    // date is set, in dd.MM.yyyy form, for example 05.03.2021.
                    ListViewItem listViewItem = new ListViewItem(inspTempl.PostingDate.IsNull ? inspTempl.RecordDate.Value.ToString("dd.MM.yyyy") : inspTempl.PostingDate.Value.ToString("dd.MM.yyyy"));
                    listViewItem.SubItems.Add(inspTempl.MKBCode.Value);
                    listViewItem.SubItems.Add(inspTempl.Diagnosis.Value);
                    // The entity is kept in Tag so that handlers working on the selected row can
                    // reach the full record.
                    listViewItem.Tag = inspTempl;
                    diseaseList.Add(listViewItem);
                }

                // Keys are compared with the enum names. A key that matches none of the five
                // categories is built into rows but never added to any view.
                if (typeKey.Equals(diseaseTypes.Acuted.ToString()))
                {
                    acutedListView.Items.AddRange(diseaseList.ToArray());
                }
                else if (typeKey.Equals(diseaseTypes.FirstChronic.ToString()))
                {
                    firstChronicListView.Items.AddRange(diseaseList.ToArray());
                }
                else if (typeKey.Equals(diseaseTypes.ManifestedChronic.ToString()))
                {
                    manifestedChronicListView.Items.AddRange(diseaseList.ToArray());
                }
                else if (typeKey.Equals(diseaseTypes.KnownChronic.ToString()))
                {
                    knownChronicListView.Items.AddRange(diseaseList.ToArray());
                }
                else if (typeKey.Equals(diseaseTypes.SicnessLost.ToString()))
                {
                    sicnessLostListView.Items.AddRange(diseaseList.ToArray());
                }
                
            }
        }

        /// <summary>
        /// Reloads the dispensary-registration list for the year in DInitCurrentYearPicker, using
        /// the same Update/Get choice and branch-or-LPU scoping as the diagnosis lists.
        /// </summary>
        private void SetDispanserisationList()
        {
            dispInitsListView.Items.Clear();


            VCLib.Common.Process process;
            if (AlreadyReadTab3 || AlreadyReadTab4)
                process = new VCLib.Common.Process("UpdateDispanserisationList");
            else
                process = new VCLib.Common.Process("GetDispanserisationList");

            process.SetParameterValue("PatientID", Patient.PatientID.Value);
            process.SetParameterValue("CurrentYear", this.DInitCurrentYearPicker.Value.Year);
            if (doctor != null)
            {
                doctor.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                doctor.Fetch(false);

                process.SetParameterValue("BranchID", doctor.Division.Branch.LpuID.Value);
            }
            else
                process.SetParameterValue("LpuID", lpu.LpuID.Value);

            var list = process.Run();

            List<AKUZ.Entities.DISPANSERISATION_INIT> dispList =
                (List<AKUZ.Entities.DISPANSERISATION_INIT>)list["DispanserisationList"];

            foreach(AKUZ.Entities.DISPANSERISATION_INIT dispInit in dispList)
            {
                // PostingDate.Value is read without a null check, so each returned record is
                // expected to carry a posting date.
                ListViewItem listViewItem = new ListViewItem(dispInit.PostingDate.Value.ToString("dd.MM.yyyy"));
                listViewItem.SubItems.Add(dispInit.GetAttributeAsString((Step)AKUZ.Entities.DISPANSERISATION_INIT.siaCurrentMkb));
                listViewItem.SubItems.Add(dispInit.GetAttributeAsString((Step)AKUZ.Entities.DISPANSERISATION_INIT.siaCurrentDiagnosis));
                // The end-date column shows the posting date of the linked end record when there
                // is one, and "---" otherwise.
                if(((AMBULANCE_CARD_RECORD)dispInit.DispanserisationEnd)?.PostingDate != null)
                    listViewItem.SubItems.Add(((AMBULANCE_CARD_RECORD)dispInit.DispanserisationEnd).PostingDate.Value.ToString("dd.MM.yyyy"));
                else
                    listViewItem.SubItems.Add("---");
                listViewItem.SubItems.Add(((AKUZ.Entities.MEDICAL_RECORD)dispInit).Post.DisplayName);
                // The LPU column prefers the record's own LpuMain name. When LpuMain is null, it
                // falls back to the author's post → division → branch → main LPU chain.
                listViewItem.SubItems.Add(dispInit.LpuMain?.Name.Value ?? ((AKUZ.Entities.MEDICAL_RECORD)dispInit).Post.Division.Branch.LpuMain.Name.Value);
                listViewItem.Tag = dispInit;
                dispInitsListView.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// Reloads the allergy anamnesis list. Unlike the two loaders above, this one always runs
        /// the "Get…" process and has no year filter.
        /// </summary>
        private void SetAllergicAnamnesis()
        {
            allergicListView.Items.Clear();

            VCLib.Common.Process process = new VCLib.Common.Process("GetAllergicAnamnesis");
            process.SetParameterValue("PatientID", Patient.PatientID.Value);
            if (doctor != null)
            {
                doctor.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                doctor.Fetch(false);

                process.SetParameterValue("BranchID", doctor.Division.Branch.LpuID.Value);
            }
            else
                process.SetParameterValue("LpuID", lpu.LpuID.Value);
                

            var list = process.Run();

            List<AKUZ.Entities.ALLERGIC_ANAMNESIS> allergicList =
                (List<AKUZ.Entities.ALLERGIC_ANAMNESIS>)list["AllergicList"];

            foreach (AKUZ.Entities.ALLERGIC_ANAMNESIS alergicInspection in allergicList)
            {
                // The row starts with "---" and keeps it only when both the posting date and the
                // record date are null. The posting date wins when both are present.
                ListViewItem listViewItem = new ListViewItem("---");
                if (!((AMBULANCE_CARD_RECORD)alergicInspection).PostingDate.IsNull)
                {
                    listViewItem.Text = ((AMBULANCE_CARD_RECORD)alergicInspection).PostingDate.Value.ToString("dd.MM.yyyy");
                }
                else if (!((AKUZ.Entities.MEDICAL_RECORD)alergicInspection).RecordDate.IsNull)
                {
                    listViewItem.Text = ((AKUZ.Entities.MEDICAL_RECORD)alergicInspection).RecordDate.Value.ToString("dd.MM.yyyy");
                }
                
                // Allergen summary, allergy type, and the two reference-book names follow. Any
                // missing reference or value falls back to "---".
                listViewItem.SubItems.Add(alergicInspection.GetAttributeAsString((Step)AKUZ.Entities.ALLERGIC_ANAMNESIS.siaAllergenSummary) ?? "---");
                listViewItem.SubItems.Add(alergicInspection.AllergicType.ToString(null, null));
                listViewItem.SubItems.Add(alergicInspection.EhrRusRs675?.NameEHR?.Value ?? "---");
                listViewItem.SubItems.Add(alergicInspection.EhrRusKpp726?.NameEHR?.Value ?? "---");
                listViewItem.SubItems.Add(((AKUZ.Entities.MEDICAL_RECORD)alergicInspection).Post.DisplayName);
                // The LPU column uses the ambulance card's LPU. Without a card, it falls back to
                // the post's division → branch → main-LPU name.
                listViewItem.SubItems.Add(((AKUZ.Entities.AMBULANCE_CARD_RECORD)alergicInspection).AmbulanceCard?.CardLpu.Name.Value ?? ((AKUZ.Entities.MEDICAL_RECORD)alergicInspection).Post.Division.Branch.LpuMain.Name.Value);
                listViewItem.Tag = alergicInspection;
                allergicListView.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// Reloads the medical certificate list for the patient. It passes no branch or LPU
        /// parameter, so the result is not scoped by doctor or LPU.
        /// </summary>
        private void SetMedicalCertificates()
        {
            MedicalCertificateListView.Items.Clear();

            VCLib.Common.Process process = new VCLib.Common.Process("GetMedicalCertificates");
            process.SetParameterValue("PatientID", Patient.PatientID.Value);

            var list = process.Run();

            List<AKUZ.Entities.MEDICAL_CERTIFICATE> certificates =
                (List<AKUZ.Entities.MEDICAL_CERTIFICATE>)list["MedicalCertificatesList"];

            foreach (AKUZ.Entities.MEDICAL_CERTIFICATE medCert in certificates)
            {
                ListViewItem listViewItem;
                if (!medCert.OpenDate.IsNull)
                {
                    // Dates here use ToShortDateString, so they follow the current culture rather
                    // than the fixed dd.MM.yyyy used by the other lists.
                    listViewItem = new ListViewItem(medCert.OpenDate.ToShortDateString());
                }
                else
                {
                    listViewItem = new ListViewItem("---");
                }
                // The close date column is filled only when a closing record is linked. Otherwise
                // it shows "---".
                if (medCert.MedicalCertificateClose != null)
                {
                    listViewItem.SubItems.Add(medCert.MedicalCertificateClose.DateClose.ToShortDateString());
                }
                else
                {
                    listViewItem.SubItems.Add("---");
                }
                // A null certificate number shows a fixed placeholder text, while a non-null
                // number whose value is null shows an empty cell.
                listViewItem.SubItems.Add(medCert.CertificateNumber.IsNull ? "Не указан" : medCert.CertificateNumber.Value ?? "");
                listViewItem.SubItems.Add(medCert.MedicalCertificatesCauses.DisplayName ?? "");
                listViewItem.SubItems.Add(medCert.AmbulanceCard.CardLpu.DisplayName ?? "");
                listViewItem.SubItems.Add(medCert.Post.DisplayName ?? "");
                listViewItem.SubItems.Add(medCert.MKBCode.IsNull ? "---" : medCert.MKBCode.Value ?? "");
                // Days count is read as the attribute's string form, with an empty cell when it
                // yields null.
                listViewItem.SubItems.Add(medCert.GetAttributeAsString((Step)MEDICAL_CERTIFICATE.siaDaysCount) ?? "");
                listViewItem.Tag = medCert;
                MedicalCertificateListView.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// Builds TreeNodes for every child of patientHistory under PLevelNode, and recurses
        /// depth-first into children that have their own children. As a side effect, it sets
        /// selectNodeMain to the node whose history Tag equals objectID.
        /// </summary>
        private void SetChildLevelNodes(AKUZ.MessageObjects.PatientVisitsHistory patientHistory, TreeNode PLevelNode)
        {

            foreach (AKUZ.MessageObjects.PatientVisitsHistory ChildPatientHistory in patientHistory.Nodes)
            {
                // Directly under the node named "rootNode", children with no descendants are
                // skipped. Empty groups therefore never appear at the top level, but leaf entries
                // at deeper levels are kept.
                if (PLevelNode.Name == "rootNode" && ChildPatientHistory.Nodes.Count == 0)
                    continue;

                TreeNode childNode = new TreeNode(ChildPatientHistory.Name);

                // When several nodes match, the last one visited wins, because selectNodeMain is
                // overwritten on each match.
                if (objectID != null && ChildPatientHistory.Tag != null && objectID == ChildPatientHistory.Tag)
                {
                    selectNodeMain = childNode;
                }
              
                // The tooltip uses FullName and falls back to the short Name when FullName is null
                // or empty.
                if (string.IsNullOrEmpty(ChildPatientHistory.FullName))
                {
                    childNode.ToolTipText = ChildPatientHistory.Name;
                }
                else
                {
                    childNode.ToolTipText = ChildPatientHistory.FullName;
                }
                // Inserts a line break every 60 positions. Inserted breaks count toward later
                // positions, so a 130-character tip gets a break at 60 (length becomes 132 with a
                // two-character Windows newline), then at 120. The second line is therefore 58
                // visible characters. The loop stops because 134 is not greater than 180.
                for (int i = 1; childNode.ToolTipText.Length > 60 * i; i++)
                {
                    childNode.ToolTipText = childNode.ToolTipText.Insert(60 * i, System.Environment.NewLine);
                }

                // The history node is stored in Tag for later use by click and selection handlers.
                childNode.Tag = ChildPatientHistory;

                #region Icons
                // A node with an entity Tag gets its icon from the entity name. The checks are
                // independent ifs, so only one can match any given name, and an unknown name
                // leaves the default ImageIndex.
                if (ChildPatientHistory.Tag != null)
                {
                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.EMERGENCY_EVENT")
                        childNode.ImageIndex = 8;

                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.AMBULANCE_EVENT")
                        childNode.ImageIndex = 7;

                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.CONSULTATION_EVENT")
                        childNode.ImageIndex = 2;

                        if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.CONSCRIPT_CONSULTATION_EVENT")
                            childNode.ImageIndex = 12;

                       if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.EXAMINATION_BASE")
                        childNode.ImageIndex = 1;

                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.DOCTOR_WARD_EXAMINATION" ||
                        ChildPatientHistory.Tag.Value.Entity == "AKUZ.MEDICAL_EXAMINATION" ||
                        ChildPatientHistory.Tag.Value.Entity == "AKUZ.MEDICAL_EXAMINATION_MAIN")
                        childNode.ImageIndex = 5;

                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.MEDICAL_EXAMINATION_RE")
                        childNode.ImageIndex = 10;

                    // Oncology first-diagnosis notifications share icon 10 with repeat medical
                    // examinations.
                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION")
                        childNode.ImageIndex = 10;

                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.SURGICAL_OPERATION")
                        childNode.ImageIndex = 9;

                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.AMBULANCE_CARD")
                        childNode.ImageIndex = 6;

                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.DIAGNOSTICS_RESULTS" ||
                        ChildPatientHistory.Tag.Value.Entity == "AKUZ.PREGNANT_DIAGNOSTICS" ||
                        ChildPatientHistory.Tag.Value.Entity == "AKUZ.ANGIO_DIAGNOSTICS" ||
                        ChildPatientHistory.Tag.Value.Entity == "AKUZ.X_RAY_DIAGNOSTICS" ||
                        ChildPatientHistory.Tag.Value.Entity == "AKUZ.CARDIO_DIAGNOSTICS" ||
                        ChildPatientHistory.Tag.Value.Entity == "AKUZ.PRG_DIAGNOSTICS")
                        childNode.ImageIndex = 11;

                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.HOSPITAL_SUMMARY_EPICRIS")
                        childNode.ImageIndex = 3;
                    // An epicrisis diagnosis with child nodes gets icon 5. With no children, or a
                    // null Nodes collection, it gets icon 3.
                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.EPICRIS_DIAGNOSIS")
                    {
                        if (ChildPatientHistory.Nodes != null)
                            childNode.ImageIndex = ChildPatientHistory.Nodes.Count == 0 ? 3 : 5;
                        else
                            childNode.ImageIndex = 3;
                    }
                    if (ChildPatientHistory.Tag.Value.Entity == "AKUZ.MOVEMENT_RESULT")
                        childNode.ImageIndex = 13;
                }
                else
                {
                    // Group nodes without a Tag are classed by name. For example, "2019" starts
                    // with "20" but not "20.", so it gets icon 0, while "20.05" falls through to
                    // the later checks.
                    if (ChildPatientHistory.Name.StartsWith("20") &&
                        !ChildPatientHistory.Name.StartsWith("20."))
                        childNode.ImageIndex = 0;
                    else if (ChildPatientHistory.Name.StartsWith("Эпикризы"))
                        childNode.ImageIndex = 4;
                    else
                        childNode.ImageIndex = 6;
                }
                #endregion

                // The colour comes from the parent's ForeColor, not the child's, and is given as a
                // packed ARGB integer.
                childNode.ForeColor = Color.FromArgb(patientHistory.ForeColor);
                PLevelNode.Nodes.Add(childNode);
                if (ChildPatientHistory.Nodes.Count > 0)
                {
                    // Recursion goes one level per call, and it is made only when the child has
                    // children. A leaf therefore never starts a call of its own.
                    SetChildLevelNodes(ChildPatientHistory, childNode);
                }
            }
        }

        /// <summary>
        /// Builds the same tree as SetChildLevelNodes for log-based history. It picks icons from
        /// EntName instead of Tag.Value.Entity and always uses the short Name as the tooltip.
        /// </summary>
        private void SetChildLevelNodesLog(AKUZ.MessageObjects.PatientVisitsHistory patientHistory, TreeNode PLevelNode)
        {

            foreach (AKUZ.MessageObjects.PatientVisitsHistory ChildPatientHistory in patientHistory.Nodes)
            {
                if (PLevelNode.Name == "rootNode" && ChildPatientHistory.Nodes.Count == 0)
                    continue;

                TreeNode childNode = new TreeNode(ChildPatientHistory.Name);

                if (objectID != null && ChildPatientHistory.Tag != null && objectID == ChildPatientHistory.Tag)
                {
                    selectNodeMain = childNode;
                }

                childNode.ToolTipText = ChildPatientHistory.Name;

                for (int i = 1; childNode.ToolTipText.Length > 60 * i; i++)
                {
                    childNode.ToolTipText = childNode.ToolTipText.Insert(60 * i, System.Environment.NewLine);
                }

                childNode.Tag = ChildPatientHistory;

                #region Icons
                // Entity icons apply only when both EntName and Tag are set. Otherwise the
                // name-based group icons below are used. This table has no case for oncology
                // notifications or movement results.
                if (ChildPatientHistory.EntName != null && ChildPatientHistory.Tag != null)
                {
                    if (ChildPatientHistory.EntName == "AKUZ.EMERGENCY_EVENT")
                        childNode.ImageIndex = 8;

                    if (ChildPatientHistory.EntName == "AKUZ.AMBULANCE_EVENT")
                        childNode.ImageIndex = 7;

                    if (ChildPatientHistory.EntName == "AKUZ.CONSULTATION_EVENT")
                        childNode.ImageIndex = 2;

                    if (ChildPatientHistory.EntName == "AKUZ.CONSCRIPT_CONSULTATION_EVENT")
                        childNode.ImageIndex = 12;

                    if (ChildPatientHistory.EntName == "AKUZ.EXAMINATION_BASE")
                        childNode.ImageIndex = 1;

                    if (ChildPatientHistory.EntName == "AKUZ.DOCTOR_WARD_EXAMINATION" ||
                        ChildPatientHistory.EntName == "AKUZ.MEDICAL_EXAMINATION" ||
                        ChildPatientHistory.EntName == "AKUZ.MEDICAL_EXAMINATION_MAIN")
                        childNode.ImageIndex = 5;

                    if (ChildPatientHistory.EntName == "AKUZ.MEDICAL_EXAMINATION_RE")
                        childNode.ImageIndex = 10;

                    if (ChildPatientHistory.EntName == "AKUZ.SURGICAL_OPERATION")
                        childNode.ImageIndex = 9;

                    if (ChildPatientHistory.EntName == "AKUZ.AMBULANCE_CARD")
                        childNode.ImageIndex = 6;

                    if (ChildPatientHistory.EntName == "AKUZ.DIAGNOSTICS_RESULTS" ||
                        ChildPatientHistory.EntName == "AKUZ.PREGNANT_DIAGNOSTICS" ||
                        ChildPatientHistory.EntName == "AKUZ.ANGIO_DIAGNOSTICS" ||
                        ChildPatientHistory.EntName == "AKUZ.X_RAY_DIAGNOSTICS" ||
                        ChildPatientHistory.EntName == "AKUZ.CARDIO_DIAGNOSTICS" ||
                        ChildPatientHistory.EntName == "AKUZ.PRG_DIAGNOSTICS")
                        childNode.ImageIndex = 11;

                    if (ChildPatientHistory.EntName == "AKUZ.HOSPITAL_SUMMARY_EPICRIS")
                        childNode.ImageIndex = 3;
                    if (ChildPatientHistory.EntName == "AKUZ.EPICRIS_DIAGNOSIS")
                    {
                        if (ChildPatientHistory.Nodes != null)
                            childNode.ImageIndex = ChildPatientHistory.Nodes.Count == 0 ? 3 : 5;
                        else
                            childNode.ImageIndex = 3;
                    }
                }
                else
                {
                    if (ChildPatientHistory.Name.StartsWith("20") &&
                        !ChildPatientHistory.Name.StartsWith("20."))
                        childNode.ImageIndex = 0;
                    else if (ChildPatientHistory.Name.StartsWith("Эпикризы"))
                        childNode.ImageIndex = 4;
                    else
                        childNode.ImageIndex = 6;
                }
                #endregion

                // The colour is inherited from the parent history node, as in the non-log builder.
                childNode.ForeColor = Color.FromArgb(patientHistory.ForeColor);
                PLevelNode.Nodes.Add(childNode);
                if (ChildPatientHistory.Nodes.Count > 0)
                {
                    SetChildLevelNodesLog(ChildPatientHistory, childNode);
                }
            }
        }


        /// <summary>
        /// Removes direct children of PLevelNode that are leaves or whose own children are all
        /// leaves. For example, root → A → B(leaf) removes A, while root → C → D → E keeps C. Only
        /// one level is examined, and grandchildren are not normalised.
        /// </summary>
        private void NormalizeNodes(TreeNode PLevelNode)
        {
            // Nodes to remove are gathered first and removed afterwards, because removing from
            // Nodes inside the foreach would invalidate the enumeration.
            List<TreeNode> removeNodes = new List<TreeNode>();

            foreach (TreeNode node in PLevelNode.Nodes)
            {
                if (node.Nodes.Count == 0)
                {
                    removeNodes.Add(node);
                    continue;
                }
                // The flag stays true only if no child of this node has children of its own.
                bool cnt = true;
                foreach (var n in node.Nodes)
                {
                    if (((TreeNode)n).Nodes.Count > 0)
                    {
                        cnt = false;
                    }
                }
                if (cnt)
                {
                    removeNodes.Add(node);
                }
            }

            foreach (TreeNode node in removeNodes)
            {
                PLevelNode.Nodes.Remove(node);
            }
        }

        /// <summary>
        /// Builds a multi-line text summary of a diagnostic result for the table view. It is
        /// assembled from the PRG decision, the decision and description, then either the
        /// parameters or the linked analysis, and finally any cytology or anatomical protocol found
        /// on the route that led to the result.
        /// </summary>
        private string GetResultInformationForTable(AKUZ.Entities.DIAGNOSTICS_RESULTS result)
        {

            StringBuilder resultSB = new StringBuilder();

            // Only PRG diagnostics add their decision name, and it goes first.
            if (result is AKUZ.Entities.PRG_DIAGNOSTICS)
            {
                var prgResult = (AKUZ.Entities.PRG_DIAGNOSTICS)result;
                resultSB.AppendLine(prgResult.PrgDecision.Name.Value);
            }

            if (!result.ResultDescription.IsEmpty || !result.Decision.IsEmpty)
            {
                // When both are present, the decision is written first and the description follows
                // on the next line, prefixed with ".". When there is no decision, the description
                // is written alone.
                if (!result.Decision.IsEmpty)
                {
                    resultSB.AppendLine(result.Decision.Value);
                    if (!result.ResultDescription.IsEmpty)
                        resultSB.AppendLine("." + result.ResultDescription.Value);
                }
                else
                    resultSB.AppendLine(result.ResultDescription.Value);
            }

            if (result.Parameters.Count > 0)
            {
                // Orders the parameters by research-parameter name before they are listed.
                result.Parameters.Sort(new LexemList{new Path(DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName)});
                foreach (AKUZ.Entities.DIAGNOSTIC_PARAMS item in result.Parameters)
                {
                    // Parameters without a linked research parameter are skipped, because their
                    // name and unit cannot be read.
                    if (item.Parameter == null || item.Parameter.ResearchParam == null)
                        continue;
                    resultSB.AppendLine(item.Parameter.ResearchParam.Name.Value + ": ");
                    // The text value is preferred. A decimal is used only when the text is empty
                    // and the decimal is not null. When both are missing, only the name and unit
                    // lines appear.
                    if (!item.ParamValue.IsEmpty)
                    {
                        resultSB.AppendLine(item.ParamValue.Value);
                    }
                    else if (!item.DecimalValue.IsNull)
                    {
                        // The decimal is formatted with "F" plus the parameter's Parts digit
                        // count. For example, Parts = 2 turns 3.14159 into "3.14".
                        var format = "F" + (item.Parameter.ResearchParam.Parts.IsNull ? (51).ToString() : item.Parameter.ResearchParam.Parts.Value.ToString());
                        resultSB.AppendLine(item.DecimalValue.Value.ToString(format));
                    }
                    if (item.Parameter.ResearchParam.UnitMeasure != null)
                        resultSB.AppendLine(item.Parameter.ResearchParam.UnitMeasure.Name.Value + ",");
                    else
                        resultSB.AppendLine(",");
                }
            }
            else if (result.AnalysisDiagnosticResultLink != null && result.AnalysisDiagnosticResultLink.Analysis != null)
            {
                result.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new LexemList{new Path((Step)ANALYSIS.siaName)});
                foreach (AKUZ.Entities.ANALYSIS a in result.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                {
                    var value = a.GetAttributeAsString((Step)ANALYSIS.siaResultString);
                    // Analyses with an empty result string are left out, so names without values
                    // are not shown.
                    if (string.IsNullOrEmpty(value))
                        continue;
                    resultSB.AppendLine(a.Name.Value + " ");
                    resultSB.AppendLine(value + " ");
                    resultSB.AppendLine(a.Measurement.Value + ", ");
                }
            }

            // Only the first ROUTE_TO_DIAGNOSTICS link among the result's relationships is
            // examined.
            var diagnostics = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.ROUTE_TO_DIAGNOSTICS>(result.Relationships);
            if (diagnostics.Count > 0 && diagnostics[0].MedicalRecordLink is AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)
            {
                var route = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)diagnostics[0].MedicalRecordLink;
                if (route.AddParamsBase != null)
                {
                    // A cytology protocol with a result takes precedence. The anatomical
                    // examination protocol is checked only when that is absent.
                    var cytology = route.AddParamsBase as AKUZ.Entities.ONK_CYTOLOGY_ROUTE_BASE;
                    if (cytology != null && cytology.OnkCytologyResult != null)
                    {
                        var cytologyResult = cytology.OnkCytologyResult;

                        StringBuilder localSB = new StringBuilder();
                        // The cytology result, MKB code and diagnosis are always written. The
                        // volume and macroscopic description is written only when non-empty.
                        localSB.AppendLine(cytologyResult.CytoResult.Value + " ");
                        localSB.AppendLine(cytologyResult.Mkb.Value + " ");
                        localSB.AppendLine(cytologyResult.Diagnosis.Value + " ");
                        if (!cytologyResult.VolumeAndMacroscopicDescription.IsEmpty)
                        {
                            localSB.AppendLine("Объем и макроскопическое описание: " + cytologyResult.VolumeAndMacroscopicDescription.Value + ", ");
                        }
                        resultSB.AppendLine(localSB.ToString());
                    }
                    else
                    {
                        var anatomic = route.AddParamsBase as AKUZ.Entities.ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                        if (anatomic != null && anatomic.OnkAnatomicalExaminationProtocolResult != null)
                        {
                            var anatomicResult = anatomic.OnkAnatomicalExaminationProtocolResult;

                            StringBuilder localSB = new StringBuilder();
                            // Each anatomical section is added only when non-empty, with its own
                            // label and a trailing comma.
                            if (!anatomicResult.ConclusionMKB.IsEmpty)
                            {
                                localSB.AppendLine("Заключение: " + anatomicResult.ConclusionMKB.Value + ", ");
                            }
                            if (!anatomicResult.ConclusionDIag.IsEmpty)
                            {
                                localSB.AppendLine("Расшифровка: " + anatomicResult.ConclusionDIag.Value + ", ");
                            }
                            if (!anatomicResult.MacroDescription.IsEmpty)
                            {
                                localSB.AppendLine("Макроскопическое описание: " + anatomicResult.MacroDescription.Value + ", ");
                            }
                            if (!anatomicResult.MicroDescription.IsEmpty)
                            {
                                localSB.AppendLine("Микроскопическое описание: " + anatomicResult.MicroDescription.Value + ", ");
                            }
                            resultSB.AppendLine(localSB.ToString());
                        }
                    }
                }
            }

            return resultSB.ToString();
        }

        /// <summary>
        /// Runs the history process chosen by the current view and filters, and returns the root of
        /// the visit hierarchy.
        /// </summary>
        private AKUZ.MessageObjects.PatientVisitsHistory GetPatientHistory(bool sortNeed)
        {
            VCLib.Common.Process process;
            // The table tab (index 1) wins over every other option. After it come diagnosis
            // grouping, then sortNeed, then log mode on tab 0. Date ordering is the fallback.
            if (tabControl1.SelectedIndex == 1)
                process = new VCLib.Common.Process("GetHistoryInTable");
            else if (DiagnosischeckBox.Checked)
            {
                process = new VCLib.Common.Process("GetHistoryofVisitsByDiagnosis");
            }
            else if (sortNeed)
            {
                process = new VCLib.Common.Process("GetHistoryofVisits");
            }
            else if(tabControl1.SelectedIndex == 0 && PatientClientModule.ShowArchiveByLog)
            {
                process = new VCLib.Common.Process("GetHistoryByLog");
            }
            else
                process = new VCLib.Common.Process("GetHistoryofVisitsByDate");
            process.SetParameterValue("PatientID", Patient.PatientID.Value);
            // No event is excluded, since Guid.Empty is passed. IncludeEventId is passed through
            // as it is.
            process.SetParameterValue("ExcludedEventID", Guid.Empty);
            process.SetParameterValue("IncludedEventID", IncludeEventId);
            if (doctor != null)
            {
                doctor.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                doctor.Fetch(false);

                process.SetParameterValue("BranchID", doctor.Division.Branch.LpuID.Value);
            }
            else
                process.SetParameterValue("LpuID", lpu.LpuID.Value);

            // The date range is sent only when its checkbox is ticked, and only the date part of
            // each picker is used.
            if (DiapazonEnableCheckBox.Checked)
            {
                process.SetParameterValue("DateBegin", DBeginPicker.Value.Date);
                process.SetParameterValue("DateEnd", DEndPicker.Value.Date);
            }

            var list = process.Run();
            return (AKUZ.MessageObjects.PatientVisitsHistory)list["PatientHistory"];
        }

        #region Finill results with colors
        /// <summary>
        /// Owner-draws each visible node. It fills the background, aqua-marine when selected and
        /// the tree's BackColor otherwise, then draws the icon, then the text in the node's
        /// ForeColor. This order keeps the fill from covering the icon or the text.
        /// </summary>
        private void ResultsTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node.IsVisible)
            {
                Font drawFont = ResultsTreeView.Font;
                if (drawFont == null)
                    drawFont = ResultsTreeView.Font;

                if ((e.State & TreeNodeStates.Selected) != 0)
                {
                    Rectangle rect = NodeBounds(e.Node);
                    if (e.Node.ImageIndex != -1)
                    {
                        // With an icon, the fill area is widened by the image width plus 10
                        // pixels, so the background also covers the icon area.
                        rect.Width = rect.Width + imageList.ImageSize.Width + 10;
                    }

                    e.Graphics.FillRectangle(Brushes.Aquamarine, rect);
                    
                    if (e.Node.ImageIndex != -1)
                    {
                        DrawNodeIcon(e);
                    }

                    if (e.Node.ImageIndex != -1)
                    {
                        // The text rectangle is shifted right by the same image width plus 10, so
                        // the text starts after the icon.
                        rect.X = rect.X + imageList.ImageSize.Width + 10;
                    }

                    // The brush is created per draw and disposed by the using block.
                    using (var textBrush = new SolidBrush(e.Node.ForeColor))
                        e.Graphics.DrawString(e.Node.Text, drawFont, textBrush, rect);
                }
                else
                {
                    Rectangle rect = NodeBounds(e.Node);

                    if (e.Node.ImageIndex != -1)
                    {
                        rect.Width = rect.Width + imageList.ImageSize.Width + 10;
                    }

                    using (var backBrush = new SolidBrush(ResultsTreeView.BackColor))
                        e.Graphics.FillRectangle(backBrush, rect);

                    if (e.Node.ImageIndex != -1)
                    {
                        DrawNodeIcon(e);
                    }

                    if (e.Node.ImageIndex != -1)
                    {
                        rect.X = rect.X + imageList.ImageSize.Width + 10;
                    }

                    using (var textBrush = new SolidBrush(e.Node.ForeColor))
                        e.Graphics.DrawString(e.Node.Text, drawFont, textBrush, rect);
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns true only for the first node at the top level, meaning level 0 with no previous
        /// sibling. Later top-level siblings return false.
        /// </summary>
        private bool IsRootNode(TreeNode Node)
        {
            return ((Node.Level == 0) && (Node.PrevNode == null));
        }

    }
}
