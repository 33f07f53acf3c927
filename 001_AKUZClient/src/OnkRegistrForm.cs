/*
 * Shows one registry entry as a tree of its movement cards on the left, an editor for the selected
 * tree item on the right, and the closing dates, reason and doctor below. GetRequiredAttributes
 * lists every path that the tree and the new-card prefill read. RefreshData builds the tree once,
 * and each data node carries its object and its indexed path from the registry, so selecting a
 * node opens the editor form that matches the type at that path. A new card is built on a clone of
 * the registry and merged back only when its form returns a card. Right-clicking a card can link
 * it to the ambulance event of the current record, and child editors open read-only once the
 * registry has an end date.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
    public partial class OnkRegistrForm : AKUZDataForm
    {
        public bool CommonSelectorUsage;
        
        /// <summary>
        /// Правой кнопкой мыши тыкнули в маршрутную карту. Здесь храним, нахождение левой регистра в УД - превую карту -> 
        /// (идем) в дерево -> правый в маршрутную карту
        /// </summary>
        private BaseObject rightClickedObject = null;

        /// <summary>
        /// The form's bound object is cast on every read, so binding the form to anything other
        /// than an ONK_REGISTRY fails with an InvalidCastException the first time this property is
        /// used.
        /// </summary>
        private ONK_REGISTRY OnkRegistry
        {
            get { return (ONK_REGISTRY)DataObjectAtPath; }
        }

        public OnkRegistrForm()
        {
            InitializeComponent();
        }

        /* 28.04.2011 Действия производить тут не годится, здесь нет наполнения для ComboBox из базы */
        protected override void CustomInitControls()
        {
            // Each editor is bound by an attribute path relative to the registry and then
            // connected to this form, so it reads and writes that attribute of the bound object;
            // the end-date box also raises OnEdited, which DateEndVCLibDateBox_OnEdited uses to
            // fill the closing post.
            DateBeginVCLibDateBox.SetDataPath(ONK_REGISTRY.siaDateBegin);
            Connect(DateBeginVCLibDateBox);

            DateEndVCLibDateBox.SetDataPath(ONK_REGISTRY.siaDateEnd);
            Connect(DateEndVCLibDateBox);

            CloseReasonDbcComboBoxTbl.SetDataPath(ONK_REGISTRY.sichCloseReason);
            Connect(CloseReasonDbcComboBoxTbl);

            EnotherCloseReasonDbcTextBox.SetDataPath(ONK_REGISTRY.siaEnotherCloseReason);
            Connect(EnotherCloseReasonDbcTextBox);

            PostVCLibLinkBox.SetDataPath(ONK_REGISTRY.sipClosePost);
            Connect(PostVCLibLinkBox);
        }

        /// <summary>
        /// The paths added here cover every level that addMoveCardNode walks (display names of
        /// cards, protocols, extracts, treatments and registry-card children) and the
        /// current-record fields that AddNewbutton_Click copies. Adding a new level to the tree
        /// without adding its path here leaves that level without the data the tree reads.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sichOnkPatientStage));
            result.Add(new Path(ONK_REGISTRY.siaDateBegin));
            result.Add(new Path(ONK_REGISTRY.siaDateEnd));
            result.Add(new Path(ONK_REGISTRY.sichCloseReason));
            result.Add(new Path(ONK_REGISTRY.siaEnotherCloseReason));
            result.Add(new Path(ONK_REGISTRY.sipClosePost));

            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols, ONK_NEGLECTED_PROTOCOL.sicOnkDoctorVisitStagess, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sicOnkBiopcyMaterialMarkers, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sicOnkTreatments, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sicOnkTreatments, ONK_TREATMENT.sicOnkConditionTreats, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sicOnkTreatments, ONK_TREATMENT.sicOnkSurgicalOperations, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sicOnkConcomitantDiseases, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sipOnkRegistryCard, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkTreatments, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkTreatments, ONK_TREATMENT.sicOnkSurgicalOperations, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkTreatments, ONK_TREATMENT.sicOnkConditionTreats, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkPatientConditionDatas, BaseObject.SSDisplayName));
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkPatientYearConditions, BaseObject.SSDisplayName));
            // Links from each card to ambulance events are needed by toolBox_NodeMouseClick, which
            // compares each link's event with the event of the current record.
            result.Add(new Path(ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks, AMBULANCE_EVENT_MOVEMENT_CARD_LINK.sipAmbulanceEvent));
            result.Add(new Path(ONK_REGISTRY.sipCurrentRecord, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            
            // These paths go through CurrentRecord as the named type, so the diagnosis code, text
            // and date are available whichever of the two record types AddNewbutton_Click finds
            // there.
            result.Add(new Path(ONK_REGISTRY.sipCurrentRecord, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaMkb));
            result.Add(new Path(ONK_REGISTRY.sipCurrentRecord, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaDiagnosis));
            result.Add(new Path(ONK_REGISTRY.sipCurrentRecord, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
            
            result.Add(new Path(ONK_REGISTRY.sipCurrentRecord, new StepAs("AKUZ.DIAGNOSIS"), DIAGNOSIS.siaMkb));
            result.Add(new Path(ONK_REGISTRY.sipCurrentRecord, new StepAs("AKUZ.DIAGNOSIS"), DIAGNOSIS.siaDiagnosis));
            result.Add(new Path(ONK_REGISTRY.sipCurrentRecord, new StepAs("AKUZ.DIAGNOSIS"), DIAGNOSIS.siaRegistrationDate));

            return result;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Without a current record there is no ambulance event to attach a new card to, and
            // AddNewbutton_Click reads CurrentRecord.AmbulanceEvent, so the add button is hidden
            // by collapsing its panel to zero height before the base load runs.
            if (OnkRegistry.CurrentRecord == null)
            {
                this.AddNewCardPanel.Height = 0;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Keeps the tree from being rebuilt on later refreshes, such as the one AddMenuItem_Click
        /// triggers; AddNewbutton_Click adds its node by hand instead.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            base.RefreshData();

            // The tree is filled only after base.RefreshData has run, so the card collections it
            // walks are already loaded. BeginUpdate and EndUpdate keep the control from redrawing
            // once per added node.
            if (firstRefresh)
            {
                toolBox.BeginUpdate();
                toolBox.Nodes.Clear();
                InitNodes();
                // With exactly one card its node is selected at once, which raises AfterSelect and
                // opens that card's editor without a click.
                if (toolBox.Nodes.Count == 1)
                {
                    toolBox.SelectedNode = toolBox.Nodes[0];
                }
                toolBox.EndUpdate();
                firstRefresh = false;
            }
        }
        /// <summary>
        /// Adds one root node per movement card in collection order. The counter passed on becomes
        /// the StepIndex in each node's path, so with cards A, B and C, card B gets the path
        /// OnkMovementCards[1]. The counter moves only when a node came back, and addMoveCardNode
        /// always returns the node made by GetTreeNodes.
        /// </summary>
        private void InitNodes()
        {
            int i = 0;
            foreach (ONK_MOVEMENT_CARD childObject in OnkRegistry.OnkMovementCards)
            {
                // When there is a current record, each card is given it as CurrentExamination
                // before its node is built.
                if (OnkRegistry.CurrentRecord != null)
                {
                    childObject.CurrentExamination = OnkRegistry.CurrentRecord;
                }
                var node = addMoveCardNode(childObject, i);
                if (node != null)
                {
                    i++;
                }
            }
        }

        /// <summary>
        /// Builds the subtree for one card in this order: first-diagnosis notification, neglected
        /// protocols, anatomical examination protocols, medical card extracts, registry card. Data
        /// nodes come from GetTreeNodes and carry an object and a path; grouping nodes from
        /// setTreeNode carry only the collection's description text. A grouping node is added only
        /// when its collection is non-empty.
        /// </summary>
        private TreeNode addMoveCardNode(ONK_MOVEMENT_CARD omc, int omcStepIndex)
        {
            Path movePath = new Path(ONK_REGISTRY.sicOnkMovementCards, new StepIndex(omcStepIndex));
            TreeNode allMoveNode = GetTreeNodes(omc, movePath);
            
            if (allMoveNode != null)
            {
                // Only card root nodes get the context menu; toolBox_NodeMouseClick still checks
                // the node's object type before showing it.
                allMoveNode.ContextMenuStrip = AddToEventMenuStrip;
                toolBox.Nodes.Add(allMoveNode);
                if (omc.OnkFirstPatientDiagNotification != null)
                {
                    // The notification is a single linked object, so it gets a data node directly
                    // under the card with no grouping node.
                    allMoveNode.Nodes.Add(GetTreeNodes(omc.OnkFirstPatientDiagNotification, new Path(movePath, ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification))); 
                }

                // This variable holds the grouping node of each section in turn. Each grouping
                // node is attached to the card node before the variable is reassigned, so reusing
                // it never drops a section.
                TreeNode neglectedProtocolMainNode;
                if (omc.OnkNeglectedProtocols.Count > 0)
                {
                    neglectedProtocolMainNode = setTreeNode(omc.OnkNeglectedProtocols.Description.Description);
                    int j = 0;
                    foreach (ONK_NEGLECTED_PROTOCOL neglP in omc.OnkNeglectedProtocols)
                    {
                        // Child paths extend the card path by the collection and the item's index,
                        // for example OnkMovementCards[2].OnkNeglectedProtocols[0]; the index is
                        // read before j is incremented, so the first item gets 0.
                        Path neglPath = new Path(movePath, ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols, new StepIndex(j));
                        TreeNode neglectedProtocolNode = GetTreeNodes(neglP, neglPath); 
                        j++;

                            // Doctor visit stages sit under their protocol in a grouping node of
                            // their own, one level deeper than the protocol.
                            if (neglP.OnkDoctorVisitStagess.Count > 0)
                            {
                                TreeNode doctorVisitStagesMainNode = setTreeNode(neglP.OnkDoctorVisitStagess.Description.Description);

                                int i = 0;
                                foreach (ONK_DOCTOR_VISIT_STAGES doctorVisit in neglP.OnkDoctorVisitStagess)
                                {
                                    doctorVisitStagesMainNode.Nodes.Add(GetTreeNodes(doctorVisit, new Path(neglPath, ONK_NEGLECTED_PROTOCOL.sicOnkDoctorVisitStagess, new StepIndex(i)))); 
                                    i++;
                                }

                                neglectedProtocolNode.Nodes.Add(doctorVisitStagesMainNode);
                            }
                            neglectedProtocolMainNode.Nodes.Add(neglectedProtocolNode);
                    }

                    allMoveNode.Nodes.Add(neglectedProtocolMainNode);
                }

                if (omc.OnkAnatomicalExaminationProtocols.Count > 0)
                {
                    // The anatomical examination section repeats the pattern of the neglected
                    // protocols, with biopsy material markers as the nested collection.
                    neglectedProtocolMainNode = setTreeNode(omc.OnkAnatomicalExaminationProtocols.Description.Description);
                    int j = 0;
                    foreach (ONK_ANATOMICAL_EXAMINATION_PROTOCOL anatExP in omc.OnkAnatomicalExaminationProtocols)
                    {
                        Path anatExPPath = new Path(movePath, ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, new StepIndex(j));
                        TreeNode anatExPNode = GetTreeNodes(anatExP, anatExPPath); 
                        j++;

                            if (anatExP.OnkBiopcyMaterialMarkers.Count > 0)
                            {
                                TreeNode biopcyMaterialMarkerMainNode = setTreeNode(anatExP.OnkBiopcyMaterialMarkers.Description.Description);

                                int i = 0;
                                foreach (ONK_BIOPCY_MATERIAL_MARKER biopcyMatMarker in anatExP.OnkBiopcyMaterialMarkers)
                                {
                                    biopcyMaterialMarkerMainNode.Nodes.Add(GetTreeNodes(biopcyMatMarker, new Path(anatExPPath, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sicOnkBiopcyMaterialMarkers, new StepIndex(i)))); 
                                    i++;
                                }

                                anatExPNode.Nodes.Add(biopcyMaterialMarkerMainNode);
                            }
                            neglectedProtocolMainNode.Nodes.Add(anatExPNode);
                    }

                    allMoveNode.Nodes.Add(neglectedProtocolMainNode);
                }

                // Extracts go two levels deep: each extract can hold a treatments group and a
                // concomitant diseases group, and each treatment lists its condition treats and
                // surgical operations directly under it.
                if (omc.OnkMedicalCardExtracts.Count > 0)
                {
                    neglectedProtocolMainNode = setTreeNode(omc.OnkMedicalCardExtracts.Description.Description);
                    int j = 0;
                    foreach (ONK_MEDICAL_CARD_EXTRACT medCardExtr in omc.OnkMedicalCardExtracts)
                    {
                        Path medCardExtrPath = new Path(movePath, ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, new StepIndex(j));
                        TreeNode medCardExtrNode = GetTreeNodes(medCardExtr, medCardExtrPath); 
                        j++;

                            if (medCardExtr.OnkTreatments.Count > 0)
                            {
                                TreeNode onkTreatMainNode = setTreeNode(medCardExtr.OnkTreatments.Description.Description);

                                int i = 0;
                                foreach (ONK_TREATMENT onkTreat in medCardExtr.OnkTreatments)
                                {
                                    Path onkTreatPath = new Path(medCardExtrPath, ONK_MEDICAL_CARD_EXTRACT.sicOnkTreatments, new StepIndex(i));
                                    TreeNode onkTreatNode = GetTreeNodes(onkTreat, onkTreatPath); 
                                    i++;
                                    int k = 0;
                                    foreach (ONK_CONDITION_TREAT condTreat in onkTreat.OnkConditionTreats)
                                    {
                                        // The extra StepAs step uses the item's own description
                                        // name, so the type that toolBox_AfterSelect reads back
                                        // for this path is the item's own type rather than that of
                                        // the collection, which is what lets the type-specific
                                        // forms in its switch be chosen.
                                        Path condTreatPath = new Path(onkTreatPath, ONK_TREATMENT.sicOnkConditionTreats, new StepIndex(k), new StepAs(condTreat.Description.Name));
                                        onkTreatNode.Nodes.Add(GetTreeNodes(condTreat, condTreatPath));
                                        k++;
                                    }

                                    // The counter starts again at 0 because surgical operations
                                    // are indexed within their own collection, even though their
                                    // nodes share the treatment node with the condition treats.
                                    k = 0;
                                    foreach (ONK_SURGICAL_OPERATION surgOper in onkTreat.OnkSurgicalOperations)
                                    {
                                        onkTreatNode.Nodes.Add(GetTreeNodes(surgOper, new Path(onkTreatPath, ONK_TREATMENT.sicOnkSurgicalOperations, new StepIndex(k)))); 
                                        k++;
                                    }

                                    onkTreatMainNode.Nodes.Add(onkTreatNode);
                                }

                                medCardExtrNode.Nodes.Add(onkTreatMainNode);
                            }

                            if (medCardExtr.OnkConcomitantDiseases.Count > 0)
                            {
                                TreeNode onkConcomitantDiseaseMainNode = setTreeNode(medCardExtr.OnkConcomitantDiseases.Description.Description);

                                int i = 0;
                                foreach (ONK_CONCOMITANT_DISEASE condDisease in medCardExtr.OnkConcomitantDiseases)
                                {
                                    onkConcomitantDiseaseMainNode.Nodes.Add(GetTreeNodes(condDisease, new Path(medCardExtrPath, ONK_MEDICAL_CARD_EXTRACT.sicOnkConcomitantDiseases, new StepIndex(i)))); 
                                    i++;
                                }

                                medCardExtrNode.Nodes.Add(onkConcomitantDiseaseMainNode);
                            }
                            
                            neglectedProtocolMainNode.Nodes.Add(medCardExtrNode);
                    }

                    allMoveNode.Nodes.Add(neglectedProtocolMainNode);
                }
                // The registry card is a single object, so its own data node serves as the parent
                // of its collections instead of a grouping node, and selecting it opens the
                // registry card editor.
                if (omc.OnkRegistryCard != null)
                {
                    neglectedProtocolMainNode = GetTreeNodes(omc.OnkRegistryCard, new Path(movePath, ONK_MOVEMENT_CARD.sipOnkRegistryCard));

                    if (omc.OnkRegistryCard.OnkDiagnosiss.Count > 0)
                    {
                        TreeNode onkDiagnosisMainNode = setTreeNode(omc.OnkRegistryCard.OnkDiagnosiss.Description.Description);

                        int i = 0;
                        foreach (ONK_DIAGNOSIS onkDiagnosis in omc.OnkRegistryCard.OnkDiagnosiss)
                        {
                            // These paths are rebuilt from movePath through the registry card
                            // property rather than from a stored card path; both spell the same
                            // route.
                            onkDiagnosisMainNode.Nodes.Add(GetTreeNodes(onkDiagnosis, new Path(movePath, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, new StepIndex(i)))); 
                            i++;
                        }

                        neglectedProtocolMainNode.Nodes.Add(onkDiagnosisMainNode);
                    }

                    if (omc.OnkRegistryCard.OnkTreatments.Count > 0)
                    {
                        TreeNode onkTreatMainNode = setTreeNode(omc.OnkRegistryCard.OnkTreatments.Description.Description);

                        int i = 0;
                        foreach (ONK_TREATMENT onkTreat in omc.OnkRegistryCard.OnkTreatments)
                        {
                            // Registry-card treatments follow the same layout as extract
                            // treatments, with condition treats and surgical operations listed
                            // directly under each treatment.
                            Path onkTreatPath = new Path(movePath, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkTreatments, new StepIndex(i));
                            TreeNode onkTreatNode = GetTreeNodes(onkTreat, onkTreatPath); 
                            i++;
                            int k = 0;
                            foreach (ONK_CONDITION_TREAT condTreat in onkTreat.OnkConditionTreats)
                            {
                                Path condTreatPath = new Path(onkTreatPath, ONK_TREATMENT.sicOnkConditionTreats, new StepIndex(k), new StepAs(condTreat.Description.Name));
                                onkTreatNode.Nodes.Add(GetTreeNodes(condTreat, condTreatPath));
                                k++;
                            }

                            k = 0;
                            foreach (ONK_SURGICAL_OPERATION neglP in onkTreat.OnkSurgicalOperations)
                            {
                                onkTreatNode.Nodes.Add(GetTreeNodes(neglP, new Path(onkTreatPath, ONK_TREATMENT.sicOnkSurgicalOperations, new StepIndex(k)))); 
                                k++;
                            }

                            onkTreatMainNode.Nodes.Add(onkTreatNode);
                        }

                        neglectedProtocolMainNode.Nodes.Add(onkTreatMainNode);
                    }

                    if (omc.OnkRegistryCard.OnkPatientConditionDatas.Count > 0)
                    {
                        TreeNode onkPatientConditionDatasMainNode = setTreeNode(omc.OnkRegistryCard.OnkPatientConditionDatas.Description.Description);

                        int i = 0;
                        foreach (ONK_REGISTRY_CARD_TALON conditionData in omc.OnkRegistryCard.OnkPatientConditionDatas)
                        {
                            onkPatientConditionDatasMainNode.Nodes.Add(GetTreeNodes(conditionData, new Path(movePath, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkPatientConditionDatas, new StepIndex(i)))); 
                            i++;
                        }

                        neglectedProtocolMainNode.Nodes.Add(onkPatientConditionDatasMainNode);
                    }

                    if (omc.OnkRegistryCard.OnkPatientYearConditions.Count > 0)
                    {
                        TreeNode onkPatientYearConditionsMainNode = setTreeNode(omc.OnkRegistryCard.OnkPatientYearConditions.Description.Description);

                        int i = 0;
                        foreach (ONK_PATIENT_YEAR_CONDITION confYearDat in omc.OnkRegistryCard.OnkPatientYearConditions)
                        {
                            onkPatientYearConditionsMainNode.Nodes.Add(GetTreeNodes(confYearDat, new Path(movePath, ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkPatientYearConditions, new StepIndex(i)))); 
                            i++;
                        }

                        neglectedProtocolMainNode.Nodes.Add(onkPatientYearConditionsMainNode);
                    }
                    allMoveNode.Nodes.Add(neglectedProtocolMainNode);
                }
                
            }
            // The card node is returned to the caller, which uses it to select the new node in
            // AddNewbutton_Click.
            return allMoveNode;
        }
        /// <summary>
        /// Grouping node with image index 0 when not selected and 1 when selected; it has no Tag,
        /// so toolBox_AfterSelect ignores it, and toolBox_NodeMouseClick clears rightClickedObject
        /// when it is right-clicked.
        /// </summary>
        private TreeNode setTreeNode(String name)
        {
            return new TreeNode(name, 0, 1);
        }
        /// <summary>
        /// Makes one node, labelled with the object's display name, whose Tag keeps both the object
        /// and the path later used to bind an editor to it; it adds no children itself.
        /// </summary>
        private TreeNode GetTreeNodes(BaseObject bo, Path path)
        {
            TreeNode node = new TreeNode(bo.DisplayName, 0, 1) { Tag = new NodeTag { Card = bo, Path = path } };
            return node;
        }

        /// <summary>
        /// A struct, so it is boxed when stored in Tag; toolBox_NodeMouseClick tells data nodes
        /// from grouping nodes by testing the Tag with "is NodeTag".
        /// </summary>
        struct NodeTag
        {
            public BaseObject Card;
            public Path Path;
        }

        private void toolBox_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Grouping nodes have a null Tag and do nothing when selected; the right pane keeps
            // whatever editor was shown before.
            if (toolBox.SelectedNode.Tag != null)
            {
                Path path = ((NodeTag)toolBox.SelectedNode.Tag).Path;
                // The editor is chosen by the type name that the object description gives for the
                // stored path, not by the runtime type of the stored object. A name not listed
                // here opens nothing and leaves the previous editor in place.
                switch (ObjectDescription.GetObjectDescription(path, false).Name)
                {
                    case "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL":
                        {
                            this.setForm(new OnkAnatomicalExaminationProtocolForm(),path);
                            break;
        }
                    case "AKUZ.ONK_CHEMOTHERAPY":
                        {
                            this.setForm(new OnkChemotherapyForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_DIAGNOSIS":
                        {
                            this.setForm(new OnkDiagnosisForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION":
                        {
                            this.setForm(new OnkFirstPatientDiagNotificationForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_HORMONIMMUNTHERAPIE":
                        {
                            this.setForm(new OnkHormonimmuntherapieForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_MEDICAL_CARD_EXTRACT":
                        {
                            this.setForm(new OnkMedicalCardExtractForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_NEGLECTED_PROTOCOL":
                        {
                            this.setForm(new OnkNeglectedProtocolForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_RADIATION_THERAPY":
                        {
                            this.setForm(new OnkRadiationTherapyForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_REGISTRY_CARD":
                        {
                            this.setForm(new OnkRegistryCardForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_REGISTRY_CARD_TALON":
                        {
                            this.setForm(new OnkRegistryCardTalonForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_SURGICAL_OPERATION":
                        {
                            this.setForm(new OnkSurgicalOperationForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_TREATMENT":
                        {
                            this.setForm(new OnkTreatmentForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_MOVEMENT_CARD":
                        {
                            this.setForm(new OnkMovementCardForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK":
                        {
                            this.setForm(new OnkAnatomExamProtMedServLinkForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_DOCTOR_VISIT_STAGES":
                        {
                            this.setForm(new OnkDoctorVisitStagesForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_PATIENT_YEAR_CONDITION":
                        {
                            this.setForm(new OnkPatientYearConditionForm(), path);
                            break;
                        }
                    case "AKUZ.ONK_BIOPCY_MATERIAL_MARKER":
                        {
                            this.setForm(new OnkBiopcyMaterialMarkerForm(), path);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Binds a child editor to a path under this form's object. The order matters: the path is
        /// set and the form connected before InitControls reads the description at that path, and
        /// the shared DataObject and schema component are given before the child refreshes.
        /// NeedMoreData is called between connecting and refreshing.
        /// </summary>
        private void setForm(AKUZDataForm form, Path path)
        {
            form.SetDataPath(path);
            Connect(form);
            form.InitControls(ObjectDescription.GetObjectDescription(form.DataPath, false));
            form.DataObject = this.DataObject;
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);
            NeedMoreData();
            // Once the registry has an end date, every child editor opens read-only; the
            // registry's own controls below the tree are not affected here.
            form.ForceReadOnly = (!OnkRegistry.DateEnd.IsNull);
            form.RefreshData();
            // Only one editor is shown at a time: the right pane is emptied before the new form is
            // added.
            splitContainer1.Panel2.Controls.Clear();
            splitContainer1.Panel2.Controls.Add(form);
            splitContainer1.Refresh();
        }

        /// <summary>
        /// After the end date is edited, the current post from the local configuration is stored as
        /// the closing post and the link box refreshed so it shows it; without a current post the
        /// closing post is left unchanged.
        /// </summary>
        private void DateEndVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (LocalConfiguration.CurrentPost != null)
            {
                OnkRegistry.ClosePost = LocalConfiguration.CurrentPost;
                PostVCLibLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Links the right-clicked card to the ambulance event of the current record. The link
        /// object is created through the event's apartment and added to both the card's links and
        /// the event's links, so both sides see it; the form is then marked dirty and refreshed.
        /// rightClickedObject comes from toolBox_NodeMouseClick, which enables this item only when
        /// the card has no link to that event yet.
        /// </summary>
        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            if (rightClickedObject != null && OnkRegistry.CurrentRecord != null)
            {
                ONK_MOVEMENT_CARD child = rightClickedObject as ONK_MOVEMENT_CARD;

                ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK link = (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)OnkRegistry.CurrentRecord.AmbulanceEvent.Apartment.GetInstance("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK", true);
                child.OnkMovementCardAmbulanceEventLinks.Add(link);
                OnkRegistry.CurrentRecord.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(link);

                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Builds a new movement card on a clone of the registry, so the live registry is changed
        /// only if the card form returns a card. The user confirms first, then the card is
        /// prefilled from the current record and opened in its form.
        /// </summary>
        private void AddNewbutton_Click(object sender, EventArgs e)
        {
            string msg = "Создать новую маршрутную карту?";
            string caption = "Действия врача";

            if (MessageBox.Show(msg, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Taken before the clone gains the new card, so with three existing cards the new
                // node gets StepIndex 3, the next position in the collection.
                int newNodeIndex = OnkRegistry.OnkMovementCards.Count;
                ONK_REGISTRY Registry = OnkRegistry;
                Registry = (ONK_REGISTRY)Registry.Clone();
                ONK_MOVEMENT_CARD onkMoveCard = (ONK_MOVEMENT_CARD)Registry.OnkMovementCards.AddNewChild();
                // The card created on the clone is given the ambulance event of the current
                // record, and the current record is also stored as its CurrentExamination, as
                // InitNodes does for existing cards.
                onkMoveCard = OncologyClientModule.CreateOnkMovementCard(onkMoveCard, OnkRegistry.CurrentRecord.AmbulanceEvent);
                onkMoveCard.CurrentExamination = OnkRegistry.CurrentRecord;

                // проверяем экземпляр класса
                MEDICAL_EXAMINATION med;
                DIAGNOSIS diag;
                
                // The current record is tested as a medical examination first and then as a
                // diagnosis; a record of any other type leaves the card with only what
                // CreateOnkMovementCard set. Within each branch IsDoctor picks the confirmed
                // fields, with DoctorVisitDate, or the suspected fields, with RoutePost and
                // RouteDate.
                if ((med = OnkRegistry.CurrentRecord as MEDICAL_EXAMINATION) != null)
                {
                    if (OncologyClientModule.IsDoctor)
                    {

                        // для подтвержденного
                        onkMoveCard.ConfirmMKB.Value = med.Mkb.Value;
                        onkMoveCard.ConfirmDiag.Value = med.Diagnosis.Value;
                        // Post and date are copied only when present, so a missing value never
                        // overwrites what CreateOnkMovementCard may have put in the card.
                        if (med.Post != null)
                        {
                            onkMoveCard.ConfirmPost = med.Post;
                        }

                        if (!med.ExaminationDate.IsNull)
                        {
                            onkMoveCard.DoctorVisitDate.Value = med.ExaminationDate.Value;
                        }
                    }
                    else
                    {
                        // для заподозреного
                        onkMoveCard.DistrustMKB.Value = med.Mkb.Value;
                        onkMoveCard.DistrustDiag.Value = med.Diagnosis.Value;
                        if (med.Post != null)
                        {
                            onkMoveCard.RoutePost = med.Post;
                        }

                        if (!med.ExaminationDate.IsNull)
                        {
                            onkMoveCard.RouteDate.Value = med.ExaminationDate.Value;
                        }
                    }
                }
                else if ((diag = OnkRegistry.CurrentRecord as DIAGNOSIS) != null)
                {
                    if (OncologyClientModule.IsDoctor)
                    {

                        // для подтвержденного
                        onkMoveCard.ConfirmMKB.Value = diag.Mkb.Value;
                        onkMoveCard.ConfirmDiag.Value = diag.Diagnosis.Value;
                        if (diag.Post != null)
                        {
                            onkMoveCard.ConfirmPost = diag.Post;
                        }

                        // For a diagnosis, the registration date plays the part that the
                        // examination date plays for a medical examination.
                        if (!diag.RegistrationDate.IsNull)
                        {
                            onkMoveCard.DoctorVisitDate.Value = diag.RegistrationDate.Value;
                        }
                    }
                    else
                    {
                        // для заподозреного
                        onkMoveCard.DistrustMKB.Value = diag.Mkb.Value;
                        onkMoveCard.DistrustDiag.Value = diag.Diagnosis.Value;
                        if (diag.Post != null)
                        {
                            onkMoveCard.RoutePost = diag.Post;
                        }

                        if (!diag.RegistrationDate.IsNull)
                        {
                            onkMoveCard.RouteDate.Value = diag.RegistrationDate.Value;
                        }
                    }
                }

                // запускаем форму для изменения введенных данных о маршрутной карте
                onkMoveCard = PriteTra.Processes.UI.OpenFormProcess.Run(onkMoveCard, true, Context, this, new Path(ONK_REGISTRY.sicOnkMovementCards)) as ONK_MOVEMENT_CARD;

                // A null result leaves the clone unmerged and the tree unchanged.
                if (onkMoveCard != null)
                {
                    // The event link is created and attached to both sides on the clone before
                    // MergeFrom, so it is carried into the live registry with the card.
                    ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK link = (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)Registry.CurrentRecord.AmbulanceEvent.Apartment.GetInstance("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK", true);
                    onkMoveCard.OnkMovementCardAmbulanceEventLinks.Add(link);
                    Registry.CurrentRecord.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(link);

                    this.OnkRegistry.MergeFrom(Registry);
                    // Adding the node by hand avoids rebuilding the tree, which RefreshData does
                    // only once; selecting it raises AfterSelect and opens the new card's editor.
                    toolBox.SelectedNode = addMoveCardNode(onkMoveCard, newNodeIndex);
                    SetDirty();
                }
            }
        }

        private void toolBox_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only right clicks are handled; left-click selection is handled by
            // toolBox_AfterSelect.
            if (e.Button == MouseButtons.Right)
            {
                object bo = toolBox.GetNodeAt(e.X, e.Y).Tag;
                // A node with a NodeTag stores its object as rightClickedObject even when it is
                // not a card; grouping nodes clear it.
                if (bo is NodeTag)
                {
                    NodeTag tag = (NodeTag)bo;

                    rightClickedObject = tag.Card;
                    ONK_MOVEMENT_CARD currentOnkMoveCard = rightClickedObject as ONK_MOVEMENT_CARD;

                    if (currentOnkMoveCard != null)
                    {
                        // The item starts disabled and stays so when there is no current record.
                        // If any of the card's links already points to the current record's
                        // ambulance event, the method returns without showing the menu at all;
                        // otherwise the item is enabled and the menu is shown.
                        AddMenuItem.Enabled = false;
                        if (OnkRegistry.CurrentRecord != null)
                        {
                            foreach (BaseObject link in currentOnkMoveCard.OnkMovementCardAmbulanceEventLinks)
                            {
                                if (BaseObject.Equals(((ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)link).AmbulanceEvent, OnkRegistry.CurrentRecord.AmbulanceEvent))
                                {
                                    return;
                                }
                            }

                            AddMenuItem.Enabled = true;
                        }

                        AddToEventMenuStrip.Show(e.X, e.Y);
                        return;
                    }
                }
                else
                {
                    rightClickedObject = null;
                }
            }
        }
    }
}
