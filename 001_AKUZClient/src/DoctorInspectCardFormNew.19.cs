/*
 * Builds and drives the consultation tree of the inspection form and a few related handlers.
 * FillTreeNodes turns the ambulance episode of Medical_Examination into TreeNodes tagged with
 * MEDICAL_EXAMINATION objects, nests them by who referred whom, and then calls
 * SelectCurrentTreeNode to highlight current_Medical_Examination. Tree selection keeps
 * current_Medical_Examination in step, and a click loads the chosen examination into the visits
 * tab. ExistBenefits checks whether the patient has benefits at the selected examination's date,
 * and ConsultationListView_OnDel deletes a referral entry that the current worker made.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.AddOnFunctions;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Parameters;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Interfaces;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using AKUZ.Common;
using AKUZ.Entities;
using PHARM.Entities;
using SELSARIA.Entities;
using STOR.Entities;
using AKUZ.Entities.PMO;
using VMP.Entities;
using System.Collections.Generic;
using static System.String;
using PriteTra.Common.Crud.VCSerializator;
using PriteTra.Client.DragAndDrop;
using PriteTra.Client.Organizators.MassDelete;
using FIAS.Entities;
using SELSARIA.OpenDocLib;
using EHR.Client;
using STOR.Client;
using SELSARIA.OpenDocLib.DataProcessing;
using CarrierHandlers.LinkComponents;
using FIAS.Client;
using System.Drawing.Printing;
using VCLib.SDProcessing;
using AKUZ.Client.Reports.MedservicesReport;
using System.Linq;
using EHR.Entities.PMO;
using PHARM.PharmChoice.Client;
using System.Xml.Serialization;
using AKUZ.Client.Reports;
using AKUZ.Entities.Organizators.Migration;
using VMP.Entities.Organizators.Migrations;
using Newtonsoft.Json;
using System.ComponentModel;
using AKUZ.Client.Reports.SendMessege;
using Newtonsoft.Json.Linq;
using System.Xml.Schema;
using VCLib.Client.OperationManagers;
using FIAS.Entities.DataLoader;
using EHR.Entities.DataLoader;
using VCLib.Common.Configuration;
using Microsoft.Win32;
using VCLib.Diagnostics.Configuration;
using PriteTra.UI.Documents;
using AKUZ.Entities.Organizators.SocRegistration;
using VCLib.Reporting.TemplateEditor;
using POST = AKUZ.Entities.POST;
using ROOM = AKUZ.Entities.ROOM;


namespace AKUZ.Client
{
    /// <summary>
    /// Гибридная форма для просмотра и редактирования осмотра
    /// </summary>
    public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, IPayment
    {
        /// <summary>
        /// Rebuilds SPOtree from scratch. An open episode nests referral entries under the
        /// examinations that made them. A closed episode nests saved main examinations under their
        /// owners by referral relationships. Either way, nodes are collected first, nested, and any
        /// node still without a parent becomes a root.
        /// </summary>
        private void FillTreeNodes()
        {
            // Every call creates new TreeNode objects, so old nodes must go first or the episode
            // would appear twice.
            SPOtree.Nodes.Clear();
            // With no examination the tree stays empty, but selection and refresh below still run.
            if (Medical_Examination != null)
            {
                String eventPerpose = Medical_Examination.AmbulanceEvent.EventPerpose == null ? "<не указан>" : Medical_Examination.AmbulanceEvent.EventPerpose.DisplayName;
                // A null close date means the episode is still open. That branch shows the start
                // date and marks the link unvisited, while the closed branch shows the date range
                // and marks it visited.
                if (Medical_Examination.AmbulanceEvent.CloseDate.IsNull)
                {
                    EventInfoLinkLabel.Text = String.Format("Случай обращения ({0})\n\rот {1}", eventPerpose,
                         Medical_Examination.AmbulanceEvent.EventDate.IsNull ? "<не указан>" : Medical_Examination.AmbulanceEvent.EventDate.Value.ToString("dd.MM.yyyy"));
                    EventInfoLinkLabel.LinkVisited = false;

                    // Maps each ENTRY_TO_DOCTOR_INSPECTION to its node. These nodes stay outside
                    // the tree until the nesting pass decides their parent.
                    Hashtable entStepRelations = new
                        Hashtable(Medical_Examination.AmbulanceEvent.EntryAmbulances.Count);

                    // An examination not yet among the episode's records still gets a bold root,
                    // so the examination being edited is always shown.
                    if (!Medical_Examination.AmbulanceEvent.AmbulanceRecords.Contains(Medical_Examination))
                    {
                        TreeNode node = new TreeNode();
                        if (Medical_Examination.Post != null)
                            node.Text = Medical_Examination.Post.Speciality.Name.Value + " (" + Medical_Examination.Post.Worker.FIO.Value + ")";
                        else
                            node.Text = "Новая консультация";
                        node.Tag = Medical_Examination;
                        if (Medical_Examination.DoctorVisit is DIVISION_HEAD_INSPECTION)
                            node.NodeFont = new Font(SPOtree.Font.Name, SPOtree.Font.Size, FontStyle.Bold | FontStyle.Underline);
                        else
                            node.NodeFont = new Font(SPOtree.Font.Name, SPOtree.Font.Size, FontStyle.Bold);
                        SPOtree.Nodes.Add(node);
                    }


                    // Only ENTRY_TO_DOCTOR_INSPECTION entries get nodes, so every key of
                    // entStepRelations has that type; the cast in the nesting loop relies on this.
                    foreach (ENTRY_AMBULANCE entryAmbulance in Medical_Examination.AmbulanceEvent.EntryAmbulances)
                    {
                        if (entryAmbulance is ENTRY_TO_DOCTOR_INSPECTION)
                        {
                            TreeNode node = new TreeNode();
                            String resourceNote = string.Empty;
                            // The resource may be a POST (shows the worker's FIO) or a ROOM (shows
                            // its name). Any other resource leaves the note empty, giving text
                            // such as "Therapist ()".
                            POST entryPost = entryAmbulance.Resource as POST;
                            if (entryPost != null)
                                resourceNote = entryPost.Worker.FIO.Value;
                            else
                            {
                                ROOM room = entryAmbulance.Resource as ROOM;
                                if (room != null)
                                    resourceNote = room.Name.Value;
                            }

                            node.Text = String.Format("{0} ({1})", entryAmbulance.Resource.Speciality.Name.Value, resourceNote);
                            // The entry's examination may be null when the consultation has not
                            // happened yet; the node Tag is then null too.
                            MEDICAL_EXAMINATION med_ex = entryAmbulance.MedicalExamination;
                            node.Tag = med_ex;
                            FontStyle style = FontStyle.Regular;
                            if (med_ex != null)
                            {
                                // A finished visit with an outcome gets its MKB code prefixed, for
                                // example "J06.9 | Therapist (Ivanov)", and is drawn green.
                                if (med_ex.DoctorVisit != null && med_ex.DoctorVisit.OutcomeRecord != null)
                                {
                                    node.Text = med_ex.DoctorVisit.OutcomeRecord.MKBCode.Value + " | " + node.Text;
                                    node.ForeColor = Color.Green;
                                }
                            }
                            else
                            {
                                // Entries without an examination are shown italic and cornflower
                                // blue to mark them as still pending.
                                node.ForeColor = Color.CornflowerBlue;
                                style = FontStyle.Italic;
                            }
                            // Bold for the form's own examination replaces the italic or regular
                            // style chosen above.
                            if (med_ex != null && med_ex.EqualsTo(Medical_Examination))
                                style = FontStyle.Bold;
                            node.NodeFont = new Font(SPOtree.Font.Name, SPOtree.Font.Size, style);
                            entStepRelations[entryAmbulance] = node;
                        }
                    }


                    // Main examinations that no referral entry already shows become root nodes, so
                    // no examination of the episode is shown twice.
                    foreach (MEDICAL_EXAMINATION_MAIN med_examination in Medical_Examination.AmbulanceEvent.cMedicalExaminationMains)
                    {
                        bool notAdd1 = true;
                        foreach (DictionaryEntry item in entStepRelations)
                        {
                            MEDICAL_EXAMINATION val_med_examination = (MEDICAL_EXAMINATION)((TreeNode)item.Value).Tag;
                            // Entry nodes with a null Tag are skipped here, since they have no
                            // examination to compare.
                            if (val_med_examination != null && val_med_examination.EqualsTo(med_examination))
                            {
                                notAdd1 = false;
                                break;
                            }
                        }

                        if (notAdd1)
                        {
                            TreeNode node = new TreeNode();
                            node.Text = med_examination.Post.Speciality.Name.Value + " (" + med_examination.Post.Worker.FIO.Value + ")";
                            node.Tag = med_examination;
                            if (med_examination.DoctorVisit != null && med_examination.DoctorVisit.OutcomeRecord != null)
                            {
                                node.Text = med_examination.DoctorVisit.OutcomeRecord.MKBCode.Value + " | " + node.Text;
                                node.ForeColor = Color.Green;
                            }

                            FontStyle style = FontStyle.Regular;
                            // Boldness here follows the same post as the current examination, not
                            // the same examination, so all of that doctor's examinations stand
                            // out.
                            if (((MEDICAL_EXAMINATION)node.Tag).Post.EqualsTo(Medical_Examination.Post))
                                style = FontStyle.Bold;
                            if (med_examination.DoctorVisit is DIVISION_HEAD_INSPECTION)
                                style |= FontStyle.Underline;
                            node.NodeFont = new Font(SPOtree.Font.Name, SPOtree.Font.Size, style);
                            SPOtree.Nodes.Add(node);
                        }
                    }


                    // Nesting pass: an entry whose referral came from a doctor's examination is
                    // moved under the node of the entry that sent the patient to that doctor.
                    // Example: Therapist refers to Surgeon (entry S), and Surgeon refers to
                    // Cardiologist (entry C). Post of C's referral = Surgeon = resource of S, so C
                    // goes under S.
                    foreach (DictionaryEntry de in entStepRelations)
                    {
                        ENTRY_TO_DOCTOR_INSPECTION step = (ENTRY_TO_DOCTOR_INSPECTION)de.Key;
                        // Entries with no referring record have no referrer to nest under and stay
                        // candidates for roots.
                        if (step.AmbulanceRecord != null)
                        {
                            TreeNode nodeChild = (TreeNode)de.Value;
                            ///Цикл по всем направлениям
                            foreach (DictionaryEntry de_other in entStepRelations)
                            {
                                ENTRY_TO_DOCTOR_INSPECTION step_other = (ENTRY_TO_DOCTOR_INSPECTION)de_other.Key;
                                // An entry is never compared with itself.
                                if (!step_other.EqualsTo(step))
                                {
                                    //Исключает рекурсивное включение направлений, когда второй век является
                                    POST post = ((MEDICAL_EXAMINATION)step.AmbulanceRecord).Post;

                                    //лечащим дочтором для первого
                                    if (step_other.AmbulanceRecord != null)
                                    {
                                        POST postOther = ((MEDICAL_EXAMINATION)step_other.AmbulanceRecord).Post;
                                        // When both entries were referred by the same post they
                                        // are siblings, so neither is nested under the other. This
                                        // stops two referrals from the same doctor from swallowing
                                        // each other.
                                        if (post.EqualsTo(postOther))
                                            continue;
                                    }
                                    

                                    if (post.EqualsTo(step_other.Resource))
                                    {
                                        TreeNode nodeParent = (TreeNode)de_other.Value;
                                        // A child takes only its first parent, because Parent is
                                        // no longer null afterwards. The IsParentNode check
                                        // refuses a parent that already hangs below the child,
                                        // which would create a cycle.
                                        if (nodeParent != nodeChild && nodeChild.Parent == null && !IsParentNode(nodeParent,nodeChild))
                                        {
                                            nodeParent.Nodes.Add(nodeChild);
                                        }
                                    }
                                }
                            }

                            // The entry can also hang under a root examination node whose post
                            // made the referral. The Parent check keeps an entry already placed
                            // above from moving.
                            foreach (TreeNode node in SPOtree.Nodes)
                            {
                                if (node.Tag != null)
                                {
                                    // Every root node at this point is tagged with a
                                    // MEDICAL_EXAMINATION (the current or a main examination), so
                                    // the cast of node.Tag holds.
                                    if (((MEDICAL_EXAMINATION)((ENTRY_AMBULANCE)step).AmbulanceRecord).Post.EqualsTo(((MEDICAL_EXAMINATION)node.Tag).Post) &&
                                        !IsParentNode(node, nodeChild) && nodeChild.Parent == null)
                                    {
                                        node.Nodes.Add(nodeChild);
                                    }
                                }
                            }
                        }
                    }

                    // Entries that found no parent become roots; nested ones are already reachable
                    // through their parents.
                    foreach (TreeNode tempNode in entStepRelations.Values)
                    {
                        if (tempNode.Parent == null)
                            SPOtree.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    // Closed branch: the label shows the episode period, and EventDate and
                    // CloseDate are both read as values.
                    EventInfoLinkLabel.Text = "Случай обращения в МО (" + eventPerpose +
        ")\n\r c " + Medical_Examination.AmbulanceEvent.EventDate.Value.ToShortDateString() +
        " по " + Medical_Examination.AmbulanceEvent.CloseDate.Value.ToShortDateString();
                    EventInfoLinkLabel.LinkVisited = true;

                    // Keyed by examination, so lookups use the key type's Equals and GetHashCode
                    // rather than EqualsTo. Add throws on a duplicate key.
                    Dictionary<MEDICAL_EXAMINATION_MAIN, TreeNode> entStepRelations = new
                        Dictionary<MEDICAL_EXAMINATION_MAIN, TreeNode>(Medical_Examination.AmbulanceEvent.cMedicalExaminationMains.Count);
                    foreach (MEDICAL_EXAMINATION_MAIN med_examination in Medical_Examination.AmbulanceEvent.cMedicalExaminationMains)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = med_examination.Post.Speciality.Name.Value + " (" + med_examination.Post.Worker.FIO.Value + ")";
                        node.Tag = med_examination;
                        if (med_examination.DoctorVisit != null && med_examination.DoctorVisit.OutcomeRecord != null)
                        {
                            node.Text = med_examination.DoctorVisit.OutcomeRecord.MKBCode.Value + " | " + node.Text;
                            node.ForeColor = Color.Green;
                        }

                        // Tag was just set, so this highlights only the node whose examination
                        // equals the form's own.
                        if (node.Tag != null && ((BaseObject)node.Tag).EqualsTo(Medical_Examination))
                        {
                            if (med_examination.DoctorVisit is DIVISION_HEAD_INSPECTION)
                                node.NodeFont = new Font(SPOtree.Font.Name, SPOtree.Font.Size, FontStyle.Bold | FontStyle.Underline);
                            else
                                node.NodeFont = new Font(SPOtree.Font.Name, SPOtree.Font.Size, FontStyle.Bold);
                        }
                        entStepRelations.Add(med_examination, node);
                    }

                    // The form's examination may not be among the episode's main examinations; it
                    // is then added with the same text, colour and font rules.
                    if (!entStepRelations.ContainsKey(Medical_Examination))
                    {
                        TreeNode node = new TreeNode();
                        if (Medical_Examination.Post != null)
                            node.Text = Medical_Examination.Post.Speciality.Name.Value + " (" + Medical_Examination.Post.Worker.FIO.Value + ")";
                        else
                            node.Text = "Новая консультация";
                        node.Tag = Medical_Examination;
                        if (Medical_Examination.DoctorVisit != null && Medical_Examination.DoctorVisit.OutcomeRecord != null)
                        {
                            node.Text = Medical_Examination.DoctorVisit.OutcomeRecord.MKBCode.Value + " | " + node.Text;
                            node.ForeColor = Color.Green;
                        }

                        if (node.Tag != null && ((BaseObject)node.Tag).EqualsTo(Medical_Examination))
                        {
                            if (Medical_Examination.DoctorVisit is DIVISION_HEAD_INSPECTION)
                                node.NodeFont = new Font(SPOtree.Font.Name, SPOtree.Font.Size, FontStyle.Bold | FontStyle.Underline);
                            else
                                node.NodeFont = new Font(SPOtree.Font.Name, SPOtree.Font.Size, FontStyle.Bold);
                        }
                        entStepRelations.Add(Medical_Examination, node);
                    }

                    // For each examination node, looks for ROUTE_TO_DOCTOR_INSPECTION records of
                    // the episode linked to it. The node is then placed under the examination that
                    // owns that referral.
                    foreach (KeyValuePair<MEDICAL_EXAMINATION_MAIN, TreeNode> kvp in entStepRelations)
                    {
                        foreach (AMBULANCE_CARD_RECORD acRecord in Medical_Examination.AmbulanceEvent.AmbulanceRecords)
                        {
                            if (acRecord is ROUTE_TO_DOCTOR_INSPECTION && kvp.Key != null)
                            {
                                Boolean bRelationWithAmbulanceCardRecord = false;
                                // Only a relationship of type value 2 pointing at this examination
                                // counts as a link between the referral and kvp.Key.
                                foreach (MEDICAL_RECORD_RELATIONSHIP relation in acRecord.Relationships)
                                    if (relation.MedicalRecordLink.EqualsTo(kvp.Key) && relation.RelationshipType.Value == 2)
                                    {
                                        bRelationWithAmbulanceCardRecord = true;
                                        break;
                                    }

                                if (bRelationWithAmbulanceCardRecord)
                                {
                                    foreach (KeyValuePair<MEDICAL_EXAMINATION_MAIN, TreeNode> kvp2 in entStepRelations)
                                    {
                                        // Only saved examinations are searched for owned
                                        // referrals; new ones are skipped.
                                        if (kvp2.Key.IsNew == false)
                                        {
                                            bool y = false;
                                            // The owner is found through the examination's own
                                            // list of route-to-doctor referrals, compared with
                                            // EqualsTo.
                                            foreach(ROUTE_TO_DOCTOR_INSPECTION rtdi in (IList)kvp2.Key.GetAttribute(MEDICAL_EXAMINATION.sicRouteToDoctorInspections))
                                            {
                                                // As in the open-episode branch, kvp.Value is
                                                // added only while it has no parent, so only the
                                                // first matching owner takes it.
                                                if (rtdi.EqualsTo(acRecord) && kvp2.Value != kvp.Value && kvp.Value.Parent == null && !IsParentNode(kvp2.Value, kvp.Value))
                                                {
                                                    kvp2.Value.Nodes.Add(kvp.Value);
                                                    y = true;
                                                }
                                            }
                                            // If kvp2 itself does not own the referral, the route
                                            // lists of each of its MedicalExaminationRes are
                                            // searched, so kvp2 still becomes the parent when one
                                            // of those examinations made the referral.
                                            if (!y)
                                            {
                                                foreach (BaseObject meRes in kvp2.Key.MedicalExaminationRes)
                                                {
                                                    foreach(ROUTE_TO_DOCTOR_INSPECTION rtdi in (IList)((MEDICAL_EXAMINATION)meRes).GetAttribute(MEDICAL_EXAMINATION.sicRouteToDoctorInspections))
                                                    {
                                                        if (rtdi.EqualsTo(acRecord) && kvp2.Value != kvp.Value && kvp.Value.Parent == null && !IsParentNode(kvp2.Value, kvp.Value))
                                                        {
                                                            kvp2.Value.Nodes.Add(kvp.Value);
                                                            y = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // As in the open branch, unplaced nodes become roots.
                    foreach (TreeNode tempNode in entStepRelations.Values)
                    {
                        if (tempNode.Parent == null)
                            SPOtree.Nodes.Add(tempNode);
                    }
                }
            }
            // Passing null starts the search at the roots, and that call also expands the tree and
            // sets the selection.
            SelectCurrentTreeNode(null);
            SPOtree.Refresh();
        }


        /// <summary>
        /// Depth-first search for the node whose examination equals current_Medical_Examination.
        /// With null it searches the roots and updates the UI; with a node it searches only that
        /// node's subtree and returns the match or null.
        /// </summary>
        private TreeNode SelectCurrentTreeNode(TreeNode tn)
        {
            TreeNode selTreeNode = null;
            // An empty current examination falls back to the form's own, so the first build
            // selects it.
            if (current_Medical_Examination == null)
            {
                current_Medical_Examination = Medical_Examination;
            }
            if (tn == null)
            {
                // Nodes whose Tag is not a MEDICAL_EXAMINATION are skipped together with their
                // whole subtree, so examinations nested under a pending entry are not found.
                foreach (TreeNode node in SPOtree.Nodes)
                {
                    MEDICAL_EXAMINATION med_exam = node.Tag as MEDICAL_EXAMINATION;
                    if (med_exam != null)
                    {
                        //current_Medical_Examination может быть null
                        // если конструктор вызывается не из амбулаторного случая
                        if (med_exam.EqualsTo(current_Medical_Examination))
                        {
                            selTreeNode = node;
                            break;
                        }
                        else if (node.Nodes.Count > 0)
                        {
                            selTreeNode = SelectCurrentTreeNode(node);
                            if (selTreeNode != null)
                            {
                                break;
                            }
                        }
                    }
                }
                // The tree takes focus and is fully expanded before the selection is set. A null
                // result leaves no node selected.
                SPOtree.Select();
                SPOtree.ExpandAll();
                SPOtree.SelectedNode = selTreeNode;

            }
            else
            {
                // Same matching rule as the root search, applied to the children of tn; recursion
                // stops at the first match.
                foreach (TreeNode node in tn.Nodes)
                {
                    MEDICAL_EXAMINATION med_exam = node.Tag as MEDICAL_EXAMINATION;
                    if (med_exam != null)
                    {
                        if (med_exam.EqualsTo(current_Medical_Examination))
                        {
                            selTreeNode = node;
                            break;
                        }
                        else if (node.Nodes.Count > 0)
                        {
                            selTreeNode = SelectCurrentTreeNode(node);
                            if (selTreeNode != null)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return selTreeNode;
        }


        /// <summary>
        /// Returns true when node2 is an ancestor of node1, walking up Parent links. Example: for A
        /// &gt; B &gt; C, IsParentNode(C, A) checks B, then B's parent A, and returns true, while
        /// IsParentNode(A, C) returns false at the root.
        /// </summary>
        private Boolean IsParentNode(TreeNode node1, TreeNode node2)
        {
            if (node1.Parent == null) return false;
            else if (node1.Parent.Equals(node2)) return true;
            else return IsParentNode(node1.Parent, node2);
        }

        /// <summary>
        /// Entry nodes with a null Tag set current_Medical_Examination to null.
        /// SelectCurrentTreeNode later falls back to Medical_Examination in that case.
        /// </summary>
        private void SPOtree_AfterSelect(object sender, TreeViewEventArgs e)
        {

            current_Medical_Examination = e.Node.Tag as MEDICAL_EXAMINATION;
        }

        private void SPOtree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A pending referral has no examination yet, so a warning is shown and nothing is
            // loaded.
            if (e.Node.Tag == null)
            {
                MessageBox.Show(this, "Консультация еще не проведена", "Амбулаторный осмотры", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)e.Node.Tag;
                // The fetch paths are replaced with the form's required attributes before Fetch,
                // so the visits tab gets every attribute it reads.
                me.FetchAttributes = new PathsCollection(GetRequiredAttributes(new RequiredAttributeContext()));
                me.Fetch();


                this.RefreshVisitsTab(me);

                // Editing menus work only on the form's own examination; other examinations in the
                // tree are view-only.
                menuStrip2.Enabled = me.Equals(this.Medical_Examination);
            }
        }

        /// <summary>
        /// Adds the analysis and, recursively, all its children under node. GetFullResultString
        /// returns the text and reports through red whether the result must be highlighted.
        /// </summary>
        private static void addAnalysisResultNode(TreeNode node, ANALYSIS analysis)
        {
            TreeNode resultNode = new TreeNode();

            Boolean red;
            resultNode.Text = analysis.GetFullResultString(out red);
            resultNode.Tag = analysis;
            if (red)
                resultNode.ForeColor = Color.Red;
            node.Nodes.Add(resultNode);

            if (analysis.Children.Count > 0)
            {
                // Children are sorted in place by tab order before recursion, so the analysis's
                // own Children list is reordered as a side effect.
                analysis.Children.Sort(new PathsList(ANALYSIS.siaTabOrder));
                foreach (ANALYSIS child in analysis.Children)
                {
                    addAnalysisResultNode(resultNode, child);
                }
            }
        }

        private void RefreshDoctorVisitsTab()
        {
        }

        private void ResultsTreeView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true when the patient has any benefit record, or an FR record with the NSU flag
        /// that is active at the selected examination's date.
        /// </summary>
        private bool ExistBenefits()
        {
            // Assigning a new collection drops any fetch paths set earlier. The paths load the
            // benefits and the FR record fields compared below.
            Medical_Examination.FetchAttributes = new PathsCollection();
            Medical_Examination.FetchAttributes.Add(new Path(
                MEDICAL_EXAMINATION.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sicPatientBenefitss));
            Medical_Examination.FetchAttributes.Add(new Path(
                MEDICAL_EXAMINATION.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSNILS,
                SNILS.sicFrRecords,
                FR_RECORD.siaDateBegin));
            Medical_Examination.FetchAttributes.Add(new Path(
                MEDICAL_EXAMINATION.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSNILS,
                SNILS.sicFrRecords,
                FR_RECORD.siaDateEnd));
            Medical_Examination.FetchAttributes.Add(new Path(
                MEDICAL_EXAMINATION.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSNILS,
                SNILS.sicFrRecords,
                FR_RECORD.siaDateNsuBegin));
            Medical_Examination.FetchAttributes.Add(new Path(
                MEDICAL_EXAMINATION.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSNILS,
                SNILS.sicFrRecords,
                FR_RECORD.siaDateNsuEnd));
            Medical_Examination.FetchAttributes.Add(new Path(
                MEDICAL_EXAMINATION.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSNILS,
                SNILS.sicFrRecords,
                FR_RECORD.siaNSU));
            Medical_Examination.FetchAttributes.Add(new Path(
                MEDICAL_EXAMINATION.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSNILS,
                SNILS.sicFrRecords,
                FR_RECORD.siaNsus));
            Medical_Examination.Fetch();
            bool result = Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.PatientBenefitss.Count > 0;
            bool nsu_result = false;
            // The date comes from the examination currently selected in the tree, not necessarily
            // Medical_Examination.
            DateTime DocIspecTime = GetCurrentSelectedMedicalExamination().ExaminationDate.Value;
            foreach (FR_RECORD fr in Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.SNILS.FrRecords)
            {
                // All bounds are inclusive, and an empty end date means open-ended. Example: exam
                // 10.03, DateBegin 01.01, DateNsuBegin 01.02, DateEnd empty, DateNsuEnd 31.03
                // gives true. With DateNsuEnd 09.03 that record does not count.
                if (fr.NSU.Value && (fr.DateBegin.Value <= DocIspecTime && fr.DateNsuBegin.Value <= DocIspecTime))
                {
                    if (fr.DateEnd.IsNull || (!fr.DateEnd.IsNull && fr.DateEnd.Value >= DocIspecTime))
                    {
                        if (fr.DateNsuEnd.IsNull || (!fr.DateNsuEnd.IsNull && fr.DateNsuEnd.Value >= DocIspecTime))
                        {
                            nsu_result = true;
                            break;
                        }
                    }
                }
            }
            result = result || nsu_result;
            return result;

        }

        /// <summary>
        /// Deletes one selected referral entry, but only one created by the current worker and only
        /// after the user confirms.
        /// </summary>
        private void ConsultationListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            try
            {
                // With zero or several selected objects the handler does nothing.
                if (e.DataObjects.Count == 1)

                {
                    ENTRY_TO_DOCTOR_INSPECTION step =
                        (ENTRY_TO_DOCTOR_INSPECTION)e.DataObjects[0];

                    // The worker of the post on the referral record, reached through the
                    // ROUTE_TO_DOCTOR_INSPECTION cast, must be the current post's worker, compared
                    // with BaseObject.Equals.
                    if (!BaseObject.Equals(LocalConfiguration.CurrentPost.Worker,
                        (BaseObject)step.GetAttribute(new Path(
                                ENTRY_AMBULANCE.sipAmbulanceRecord,
                                new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                                MEDICAL_RECORD.sipPost,
                                POST.sipWorker))))
                    {
                        MessageBox.Show(this, "Удаление записи невозможно, консультация была назначена не вами!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (MessageBox.Show(this, "Вы действительно хотите удалить запись?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The stored object is deleted first, and then the step is removed from
                        // the episode's underlying list so the in-memory episode matches. After
                        // that the form is marked dirty and refreshed.
                        step.GetTheSame().Delete();
                        Medical_Examination.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(step);
                        SetDirty();
                        DoRefresh();
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure, including a failed cast or delete, goes to ExceptionHandler instead
                // of escaping the event handler.
                ExceptionHandler.Catch(exp);
            }
        }


    }
}
