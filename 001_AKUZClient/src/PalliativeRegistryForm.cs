/*
 * Edits one palliative registry entry, binding the designer's controls to its attributes and
 * letting the user browse the entry's care records in a tree. CustomInitControls binds each
 * control to an attribute path and connects it. It also sets up a read-only list of discharge
 * results. The first RefreshData builds two sets of tree nodes from the loaded records; the Tree
 * and List buttons swap between them. Selecting a node shows either an editor form or a filtered
 * list in the right-hand panel. The remaining handlers update dependent fields after edits, attach
 * or remove documents, and open or create the patient's outpatient card.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using PriteTra.Description;
using AKUZ.Common;
using AKUZ.Entities;
using dcp = PriteTra.Description;
using VCLib.Reporting;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.SDProcessing;
using VCLib.Interop.Utilities;
using VCLib.Interop.Word;
using VCLib.Interop.Word.WordTables;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class PalliativeRegistryForm : AKUZDataForm
    {
        #region Nodes
        /// <summary>
        /// Root nodes for the grouped view: six category nodes, one per child entity type, each
        /// holding every object of that type across all care records. Stays null when the registry
        /// has no care records.
        /// </summary>
        private TreeNode[] TreeNodeList=null;
        /// <summary>
        /// Root nodes for the hierarchical view, one per care record in collection order, each with
        /// that record's children beneath it. Stays null when the registry has no care records, so
        /// both button handlers check for null before adding.
        /// </summary>
        private TreeNode[] TreeNodeTree=null;
        #endregion

        #region ModalFormContext
        /// <summary>
        /// Typed view of the bound data object; every handler below reads and writes the registry
        /// through this cast.
        /// </summary>
        PALLIATIVE_REGISTRY PalliativeRegistry { get { return (PALLIATIVE_REGISTRY)DataObjectAtPath; } }
        #endregion

        /// <summary>
        /// Lets InitNodes run only on the first RefreshData. Later refreshes, including the ones
        /// the Tree and List buttons trigger, reuse the node arrays that already exist.
        /// </summary>
        private bool IsFirstRefresh = true;
		
		#region Ctor

		public PalliativeRegistryForm()
        {
            InitializeComponent();
        }

        #endregion

		#region AKUZDataForm

		/// <summary>
		/// Each control gets its attribute path through SetDataPath before Connect, so the control
		/// is attached to the form already knowing which value it shows. MKB, diagnosis and files
		/// take explicit Path objects, and DisabilityLabel uses a two-step path through the
		/// patient.
		/// </summary>
		protected override void CustomInitControls()
		{
			LpuMainVCLibLinkBox.SetDataPath(PALLIATIVE_REGISTRY.sipLpuMain);
			Connect(this.LpuMainVCLibLinkBox);

			
LastNameDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY.siaLastName);
 Connect(this.LastNameDbcTextBox);

 
FirstNameDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY.siaFirstName);
 Connect(this.FirstNameDbcTextBox);

 
FatherNameDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY.siaFatherName);
 Connect(this.FatherNameDbcTextBox);

 
BirthdayVcLibDateBox.SetDataPath(PALLIATIVE_REGISTRY.siaBirthday);
 Connect(this.BirthdayVcLibDateBox);

 
CareNeededDbcComboBoxTbl.SetDataPath(PALLIATIVE_REGISTRY.sichCareNeeded);
 Connect(this.CareNeededDbcComboBoxTbl);

 
CreateDateVCLibDateBox.SetDataPath(PALLIATIVE_REGISTRY.siaCreateDate);
 Connect(this.CreateDateVCLibDateBox);

 
DateEndVcLibDateBox.SetDataPath(PALLIATIVE_REGISTRY.siaDateEnd);
 Connect(this.DateEndVcLibDateBox);

			PostVLibLinkBox.SetDataPath(PALLIATIVE_REGISTRY.sipCreatedPost);
			Connect(this.PostVLibLinkBox);



			patientAddressForm1.SetDataPath(PALLIATIVE_REGISTRY.sipPatientAddress);
			Connect(this.patientAddressForm1);

			

			DocIssueDateDateBox.SetDataPath(PALLIATIVE_REGISTRY.siaDocIssueDate);
			Connect(this.DocIssueDateDateBox);
			
			DocIssueOrgTextBox.SetDataPath(PALLIATIVE_REGISTRY.siaDocIssueOrg);
			Connect(this.DocIssueOrgTextBox);

			DocNumberTextBox.SetDataPath(PALLIATIVE_REGISTRY.siaDocNumber);
			Connect(this.DocNumberTextBox);
			
			DocSerialTextBox.SetDataPath(PALLIATIVE_REGISTRY.siaDocSeries);
			Connect(this.DocSerialTextBox);

			DocTypeComboBox.SetDataPath(PALLIATIVE_REGISTRY.sipDocType);
			Connect(this.DocTypeComboBox);

			

			ClosePostVCLibLinkBox.SetDataPath(PALLIATIVE_REGISTRY.sipPost);
			Connect(this.ClosePostVCLibLinkBox);

			
			
			MKBLinkBox.SetDataPath(new Path(PALLIATIVE_REGISTRY.siaMKB));
			Connect(this.MKBLinkBox);
		
			DiagnosisDbcTextBox.SetDataPath(new Path(PALLIATIVE_REGISTRY.siaDiagnosis));
			Connect(this.DiagnosisDbcTextBox);

			
			FilesDbcListView.SetDataPath(new Path(PALLIATIVE_REGISTRY.sicPalliativeDocuments));
			Connect(this.FilesDbcListView);

			// The list view takes over the Documents tab link labels as its add, delete and open
			// buttons. Its OnAdd, OnDel and OnOpen events then come from these labels as well as
			// from the list itself.
			FilesDbcListView.SetAddButton(this.AddFileLinkLabel);
			FilesDbcListView.SetDelButton(this.DeleteFileLinkLabel);
			FilesDbcListView.SetOpenButton(this.OpenFileLinkLabel);

			
			// The prognosis end date box; its OnEdited handler refreshes AgeLabel after each
			// change.
			HPEndVCLibDateBox.SetDataPath(PALLIATIVE_REGISTRY.siaDateHealthPointsEnd);
			Connect(this.HPEndVCLibDateBox);
			

			AgeLabel.SetDataPath(PALLIATIVE_REGISTRY.siaPatientAge);
			Connect(this.AgeLabel);

			// Reads the invalidity attribute of the linked patient rather than a field of the
			// registry itself.
			DisabilityLabel.SetDataPath(new Path(PALLIATIVE_REGISTRY.sipPatient, PATIENT.siaOnInvalidity));
			Connect(this.DisabilityLabel);

			
			
			// The outcome list shows MOVEMENT_RESULT rows of this patient only, and always with a
			// hidden filter. ShowFilterBar is false and ForceReadOnly is set below, so the user
			// cannot widen the filter or edit rows.
			StandardListFormParameters param = new StandardListFormParameters();
            param.Caption = "Выписки за последний год";                        
            param.Context = "Filter UI";
            param.Entity = "AKUZ.MOVEMENT_RESULT";            
            param.CloseOnSelect = false;
            param.MultiSelect = false;
            param.ShowFilterBar = false;
            

            // The first criterion follows record, event, outpatient card, patient and palliative
            // registry back to this entry, so only movements of this registry's patient match.
            Criteria hFilter = new Criteria();
            hFilter.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry),
                new BaseObjectOperand(this.PalliativeRegistry)));

            // The date bound is the local configured date minus one year, at midnight. For
            // example, a configured date of 15 March gives a DatOut of 15 March of the previous
            // year or later. The filter is built once here, so it does not move while the form
            // stays open.
            hFilter.Add(new Criterion(MOVEMENT_RESULT.siaDatOut, new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date.AddYears(-1)), CriterionOperator.GreaterOrEqual));
            param.HiddenFilterLexem = hFilter;
            this.OutcomeStandardListForm.Filterable = true;
            this.OutcomeStandardListForm.ListParams = param;
            this.OutcomeStandardListForm.StatusPanelVisible = true;
            this.OutcomeStandardListForm.ForceReadOnly = true;
            this.OutcomeStandardListForm.Initialize();
		}

		
		/// <summary>
		/// The base refresh runs first so the registry and its required attributes are loaded
		/// before InitNodes reads the care record collections.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
            if (IsFirstRefresh)
            {
                IsFirstRefresh = false;
                this.InitNodes();
                // When the registry has no care records, InitNodes leaves TreeNodeTree null. The
                // tree stays empty and the status label keeps its blank text.
                if (this.TreeNodeTree != null)
                {
                    this.toolBox.Nodes.AddRange(this.TreeNodeTree);
                    // The status label is set only on this first pass; later refreshes do not
                    // update it.
                    this.PatientStateLabel.Text = String.Format("Последняя запись о пациенте - {0}", this.PalliativeRegistry.GetAttributeAsString(PALLIATIVE_REGISTRY.siaPatientStatus));
                }

            }
		}

		/// <summary>
		/// Adds paths to the attributes the base form requests. Display names of every child
		/// collection used by InitNodes, the patient group, the patient status and the patient's
		/// outpatient card are then loaded before the tree and handlers read them.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{            
			PathsCollection paths = base.GetRequiredAttributes(context); 
            paths.Add(new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, AKUZ.Entities.PALLIATIVE_CARE_RECORD.SSDisplayName));
            paths.Add(new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, AKUZ.Entities.PALLIATIVE_CARE_RECORD.silRouteToPalliativeTreat, AKUZ.Entities.ROUTE_TO_PALLIATIVE_TREAT.SSDisplayName));
            paths.Add(new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, AKUZ.Entities.PALLIATIVE_CARE_RECORD.silPalliativeRecomendations, AKUZ.Entities.PALLIATIVE_RECOMENDATIONS.SSDisplayName));
            paths.Add(new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, AKUZ.Entities.PALLIATIVE_CARE_RECORD.sicPalliativeUsedMediciness, AKUZ.Entities.PALLIATIVE_USED_MEDICINES.SSDisplayName));
            // Medical equipment is requested through the record's link back to the registry,
            // because InitNodes reads the equipment list from the registry, not from the record.
            paths.Add(new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, AKUZ.Entities.PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, AKUZ.Entities.PALLIATIVE_REGISTRY.sicPalliativeUsedMedicalEquipments, AKUZ.Entities.PALLIATIVE_USED_MEDICAL_EQUIPMENT.SSDisplayName));
            paths.Add(new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, AKUZ.Entities.PALLIATIVE_CARE_RECORD.sicPalliativeRecipes, AKUZ.Entities.PALLIATIVE_RECIPE.SSDisplayName));
            paths.Add(new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, AKUZ.Entities.PALLIATIVE_CARE_RECORD.sicPalliativeCares, AKUZ.Entities.PALLIATIVE_CARE.SSDisplayName));
            paths.Add(new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, AKUZ.Entities.PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, AKUZ.Entities.PALLIATIVE_REGISTRY.sichPatientGroup));
            paths.Add(new Path(PALLIATIVE_REGISTRY.siaPatientStatus));
            paths.Add(new Path(PALLIATIVE_REGISTRY.sipPatient, AKUZ.Entities.PATIENT.sipAmbulanceCard));
            return paths;
		}
        #endregion

        #region Utils

        /// <summary>
        /// Builds both node sets in one pass over the care records. Nodes whose Tag is a Path open
        /// an editor for that object. Nodes whose Tag is an entity name string open a list of that
        /// entity. Nodes with no Tag only group others. The same object appears in both sets as two
        /// separate TreeNode instances from two GetTreeNodes calls, because one node cannot sit
        /// under two parents.
        /// </summary>
        private void InitNodes()
        {
            if (PalliativeRegistry.PalliativeCareRecords.Count > 0)
            {
                
                // Index of the care record being processed. It becomes the StepIndex in each
                // record's path and the slot in TreeNodeTree, and it increments only when a record
                // node is stored.
                int iend = 0;
                TreeNodeTree = new TreeNode[PalliativeRegistry.PalliativeCareRecords.Count];
                TreeNodeList = new TreeNode[6];
                TreeNodeList[0] = setTreeNode("Направление на паллиативное лечение", ROUTE_TO_PALLIATIVE_TREAT._Entity);
                TreeNodeList[1] = setTreeNode("Рекомендации по паллиативной помощи", PALLIATIVE_RECOMENDATIONS._Entity);
                TreeNodeList[2] = setTreeNode("Использованные препараты", PALLIATIVE_USED_MEDICINES._Entity);
                TreeNodeList[3] = setTreeNode("Медицинское оборудование используемое больным",PALLIATIVE_USED_MEDICAL_EQUIPMENT._Entity);
                TreeNodeList[4] = setTreeNode("Оказанная палиативная помощь", PALLIATIVE_CARE._Entity);
                TreeNodeList[5] = setTreeNode("Рецепты нуждающимся в паллиативной помощи", PALLIATIVE_RECIPE._Entity);
                
                // Category nodes for the three care subtypes. They fill up during the loop and are
                // attached under TreeNodeList[4] only after all records are processed.
                TreeNode amb=setTreeNode("Амбулаторная паллиативная помошь", PALLIATIVE_AMBULANCE_CARE._Entity);
                TreeNode hos=setTreeNode("Паллиативная помощь в стационаре", PALLIATIVE_HOSPITAL_CARE._Entity);
                TreeNode nurs=setTreeNode("Сестринский уход", PALLIATIVE_NURSING_CARE._Entity);
                

                foreach (PALLIATIVE_CARE_RECORD pcr in PalliativeRegistry.PalliativeCareRecords)
                {
                    // Paths are positional, so selecting a node later resolves the object by its
                    // index in the registry's record collection. For example, the third record
                    // yields sicPalliativeCareRecords[2].
                    Path pcrpath = new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords, new StepIndex(iend));
                    TreeNode treeNode = this.GetTreeNodes(pcr,pcrpath);
                    if (treeNode != null)
                    {
                        if (pcr.RouteToPalliativeTreat != null)
                        {
                            Path rpath = new Path(pcrpath,PALLIATIVE_CARE_RECORD.silRouteToPalliativeTreat);
                            treeNode.Nodes.Add(this.GetTreeNodes(pcr.RouteToPalliativeTreat,rpath));
                            TreeNodeList[0].Nodes.Add(this.GetTreeNodes(pcr.RouteToPalliativeTreat,rpath));
                        }
                        if (pcr.PalliativeCares.Count > 0)
                        {
                            // Per-record grouping node for cares, captioned with the collection's
                            // description. It has no Tag, so selecting it opens nothing.
                            TreeNode cares = setTreeNode(pcr.PalliativeCares.Description.Description);
                            TreeNode amnode = null;
                            TreeNode nmnode = null;
                            TreeNode hosnode = null;

                            // Counts every care in collection order, including types the switch
                            // does not handle. Each care's StepIndex therefore matches its real
                            // position in sicPalliativeCares.
                            int iend2 = 0;
                            foreach (PALLIATIVE_CARE palliativeCare in pcr.PalliativeCares)
                            {
                                // Dispatches on the concrete entity name. Each subtype gets one
                                // lazily created sub-group per record plus a node in the matching
                                // category of the grouped view. Cares of other types get no node.
                                switch(palliativeCare.Description.Name)
                                {
                                    case PALLIATIVE_AMBULANCE_CARE._Entity:
                                        {
                                            AKUZ.Entities.PALLIATIVE_AMBULANCE_CARE amb_care = (AKUZ.Entities.PALLIATIVE_AMBULANCE_CARE)palliativeCare;
                                            if (amnode == null)
                                            {
                                                amnode=setTreeNode(amb_care.Description.Description);
                                            }
                                             Path cpath = new Path(pcrpath, PALLIATIVE_CARE_RECORD.sicPalliativeCares, new StepIndex(iend2));
                                             amnode.Nodes.Add(this.GetTreeNodes(amb_care,cpath));
                                            amb.Nodes.Add(this.GetTreeNodes(amb_care,cpath));
                                            break;
                                        }

                                    case PALLIATIVE_NURSING_CARE._Entity:
                                        {
                                            AKUZ.Entities.PALLIATIVE_NURSING_CARE nrs_care = (AKUZ.Entities.PALLIATIVE_NURSING_CARE)palliativeCare;
                                            if (nmnode == null)
                                            {
                                                nmnode = setTreeNode(nrs_care.Description.Description);
                                            }
                                            Path cpath = new Path(pcrpath, PALLIATIVE_CARE_RECORD.sicPalliativeCares, new StepIndex(iend2));
                                            nmnode.Nodes.Add(this.GetTreeNodes(nrs_care, cpath));
                                            nurs.Nodes.Add(this.GetTreeNodes(nrs_care, cpath));
                                            break;
                                        }
                                    case PALLIATIVE_HOSPITAL_CARE._Entity:
                                        {
                                            AKUZ.Entities.PALLIATIVE_HOSPITAL_CARE hos_care = (AKUZ.Entities.PALLIATIVE_HOSPITAL_CARE)palliativeCare;
                                            if (hosnode == null)
                                            {
                                                hosnode = setTreeNode(hos_care.Description.Description);
                                            }
                                            Path cpath = new Path(pcrpath, PALLIATIVE_CARE_RECORD.sicPalliativeCares, new StepIndex(iend2));
                                            hosnode.Nodes.Add(this.GetTreeNodes(hos_care, cpath));
                                            hos.Nodes.Add(this.GetTreeNodes(hos_care, cpath));
                                            break;
                                        }    
                                
                                }
                                iend2++;
                           }
                            // Sub-groups are attached in a fixed order, ambulance, then hospital,
                            // then nursing, regardless of the order of cares in the collection. A
                            // subtype with no cares in this record gets no sub-group.
                            if (amnode != null)
                            {
                                cares.Nodes.Add(amnode);
                            }
                            if (hosnode != null)
                            {
                                cares.Nodes.Add(hosnode);
                            }
                            if (nmnode != null)
                            {
                                cares.Nodes.Add(nmnode);
                            }
                        treeNode.Nodes.Add(cares);
                        }
                        if (pcr.PalliativeUsedMediciness.Count > 0)
                        {
                            // Every medicine gets a positional path under the record and also a
                            // node in the grouped view's medicines category, TreeNodeList[2].
                            TreeNode medecinesnode=setTreeNode(pcr.PalliativeUsedMediciness.Description.Description);
                            int iend2 = 0;
                            foreach (PALLIATIVE_USED_MEDICINES pum in pcr.PalliativeUsedMediciness)
                            {
                              Path pumpath = new Path(pcrpath, PALLIATIVE_CARE_RECORD.sicPalliativeUsedMediciness,new StepIndex(iend2));
                                medecinesnode.Nodes.Add(this.GetTreeNodes(pum,pumpath));
                               TreeNodeList[2].Nodes.Add(this.GetTreeNodes(pum,pumpath));
                                iend2++;
                            }
                            treeNode.Nodes.Add(medecinesnode);
                        }
                        // Equipment belongs to the registry, not the record, so each record lists
                        // the same items under its own path. The iend == 0 check adds them to
                        // TreeNodeList[3] only while the first record is processed. With three
                        // records and two items, each record shows two, and the grouped view shows
                        // two rather than six.
                        if (pcr.PallieativeRegistry.PalliativeUsedMedicalEquipments.Count > 0)
                        {
                            TreeNode medEquips=setTreeNode(pcr.PallieativeRegistry.PalliativeUsedMedicalEquipments.Description.Description);
                            int iend2 = 0;
                            foreach (PALLIATIVE_USED_MEDICAL_EQUIPMENT mea in pcr.PallieativeRegistry.PalliativeUsedMedicalEquipments)
                            {
                                Path meapath = new Path(pcrpath,PALLIATIVE_CARE_RECORD.sipPallieativeRegistry,PALLIATIVE_REGISTRY.sicPalliativeUsedMedicalEquipments,new StepIndex(iend2));
                                medEquips.Nodes.Add(this.GetTreeNodes(mea,meapath));
                                if (iend == 0)
                                    TreeNodeList[3].Nodes.Add(this.GetTreeNodes(mea,meapath));
                                iend2++;
                            }
                            treeNode.Nodes.Add(medEquips);
                        }
                        // Recipes follow the medicines pattern: positional path under the record,
                        // plus a node in TreeNodeList[5].
                        if (pcr.PalliativeRecipes.Count > 0)
                        {
                            TreeNode recipe = setTreeNode(pcr.PalliativeRecipes.Description.Description);
                            int iend2 = 0;
                            foreach (PALLIATIVE_RECIPE prec in pcr.PalliativeRecipes)
                            {
                                Path prpath = new Path(pcrpath, PALLIATIVE_CARE_RECORD.sicPalliativeRecipes, new StepIndex(iend2));
                                recipe.Nodes.Add(this.GetTreeNodes(prec,prpath));
                               TreeNodeList[5].Nodes.Add(this.GetTreeNodes(prec,prpath));
                                iend2++;
                            }
                            treeNode.Nodes.Add(recipe);
                        }
                        // Recommendations are a single linked object, like the route above, so
                        // their path ends with the link step and no index.
                        if (pcr.PalliativeRecomendations != null)
                        {
                            Path rpath = new Path(pcrpath, PALLIATIVE_CARE_RECORD.silPalliativeRecomendations);
                            treeNode.Nodes.Add(this.GetTreeNodes(pcr.PalliativeRecomendations, rpath));
                            TreeNodeList[1].Nodes.Add(this.GetTreeNodes(pcr.PalliativeRecomendations,rpath));
                        }                        
                        TreeNodeTree[iend] = treeNode;
                        iend++;
                    }
                }
                // The subtype category nodes go under "provided care" only now, after every record
                // has added its cares to them.
                TreeNodeList[4].Nodes.Add(amb);
                TreeNodeList[4].Nodes.Add(hos);
                TreeNodeList[4].Nodes.Add(nurs);
            }
        }

        /// <summary>
        /// Chooses what to show in the right panel from the Tag of the selected node. A Path opens
        /// an editor bound to that object. An entity name string opens a list of that entity. Nodes
        /// with a null Tag do nothing.
        /// </summary>
        private void toolBox_AfterSelect(object sender, TreeViewEventArgs e)
        {

            if (toolBox.SelectedNode.Tag != null)
            {
                // The as-cast separates the two kinds of Tag. A string Tag gives null here and
                // falls to the else branch, which casts it to string.
                Path path = toolBox.SelectedNode.Tag as Path;
                if (path != null)
                {
                    // The editor is chosen by the entity the path resolves to. All four care
                    // entity names share PalliativeCareForm; any other entity leaves the panel
                    // unchanged.
                    switch (dcp.ObjectDescription.GetObjectDescription(path, false).Name)
                    {
                        case PALLIATIVE_CARE_RECORD._Entity:
                            {
                                setForm(new PalliativeCareRecordForm(), path);
                                break;
                            }
                        case PALLIATIVE_CARE._Entity:
                            {
                                setForm(new PalliativeCareForm(), path);
                                break;
                            }
                        case PALLIATIVE_AMBULANCE_CARE._Entity:
                            {
                                setForm(new PalliativeCareForm(), path);
                                break;
                            }
                        case PALLIATIVE_HOSPITAL_CARE._Entity:
                            {
                                setForm(new PalliativeCareForm(), path);
                                break;
                            }
                        case PALLIATIVE_NURSING_CARE._Entity:
                            {
                                setForm(new PalliativeCareForm(), path);
                                break;
                            }
                        case PALLIATIVE_USED_MEDICINES._Entity:
                            {
                                setForm(new PalliativeUsedMedicinesForm(), path);
                                break;
                            }
                        case PALLIATIVE_RECIPE._Entity:
                            {
                                setForm(new PalliativeRecipeForm(), path);
                                break;
                            }
                        case ROUTE_TO_PALLIATIVE_TREAT._Entity:
                            {
                                setForm(new RouteToPalliativeTreatForm(), path);
                                break;
                            }
                        case PALLIATIVE_USED_MEDICAL_EQUIPMENT._Entity:
                            {
                                setForm(new PalliativeUsedMedicalEquipmentForm(), path);
                                break;
                            }
                        case PALLIATIVE_RECOMENDATIONS._Entity:
                            {
                                setForm(new PalliativeRecomendationsForm(), path);
                                break;
                            }
                    }
                }
                else
                {
                    // Category tags hold an entity name. Each case filters that entity by the path
                    // from it back to this registry's ID. Most go through the care record's link
                    // to the registry; equipment links to the registry directly.
                    string name = (string)toolBox.SelectedNode.Tag;

                    switch (name)
                    {
                        case PALLIATIVE_CARE._Entity:
                            {
                                setList(new Path(PALLIATIVE_CARE.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }
                        case PALLIATIVE_AMBULANCE_CARE._Entity:
                            {
                                setList(new Path(PALLIATIVE_CARE.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }
                        case PALLIATIVE_HOSPITAL_CARE._Entity:
                            {
                                setList(new Path(PALLIATIVE_CARE.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }
                        case PALLIATIVE_NURSING_CARE._Entity:
                            {
                                setList(new Path(PALLIATIVE_CARE.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }
                        case PALLIATIVE_USED_MEDICINES._Entity:
                            {
                                setList(new Path(PALLIATIVE_USED_MEDICINES.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }
                        case PALLIATIVE_RECIPE._Entity:
                            {
                                setList(new Path(PALLIATIVE_RECIPE.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }
                        case ROUTE_TO_PALLIATIVE_TREAT._Entity:
                            {
                                setList(new Path(ROUTE_TO_PALLIATIVE_TREAT.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }
                        case PALLIATIVE_USED_MEDICAL_EQUIPMENT._Entity:
                            {
                                setList(new Path(PALLIATIVE_USED_MEDICAL_EQUIPMENT.sipPalliativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }
                        case PALLIATIVE_RECOMENDATIONS._Entity:
                            {
                                setList(new Path(PALLIATIVE_RECOMENDATIONS.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.siaPalliativeRegistryID), name);
                                break;
                            }

                    }
                }
            }
        }
        /// <summary>
        /// Replaces the right panel with a read-only-filter list of entName. Rows match when the
        /// value at path equals this registry's ID. The ID is read with .Value when the list is
        /// built, so the registry needs a loaded ID by this point.
        /// </summary>
        private void setList(Path path, string entName)
        {
            StandardListFormParameters par = new StandardListFormParameters();
            par.Entity = entName;
            par.ShowFilterBar = false;
            par.HiddenFilterLexem = new Criterion(path, new ConstOperand(this.PalliativeRegistry.PalliativeRegistryID.Value));
            par.Context = this.Context;
            par.MultiSelect = false;
            StandardListForm slf = new StandardListForm();
            slf.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
            slf.Dock = DockStyle.Fill;
            slf.Initialize(par, true);
            // Panel controls are cleared before the new list is added, so only one view is ever
            // shown on the right.
            this.splitContainer1.Panel2.Controls.Clear();
            this.splitContainer1.Panel2.Controls.Add(slf);
        }
        /// <summary>
        /// Hosts a child editor bound to path within this form's data object. The order matters:
        /// the path is set and the form connected before InitControls reads the description at
        /// form.DataPath. The shared DataObject and schema are assigned next, and NeedMoreData runs
        /// before the child's RefreshData so the needed attributes can be loaded. Only then is the
        /// old panel content replaced.
        /// </summary>
        private void setForm(AKUZDataForm form, Path path)
        {
            form.SetDataPath(path);
            this.Connect(form);
            form.InitControls(dcp.ObjectDescription.GetObjectDescription(form.DataPath, false));
            form.DataObject = this.DataObject;
            form.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
            this.NeedMoreData();
            form.RefreshData();
            this.splitContainer1.Panel2.Controls.Clear();
            this.splitContainer1.Panel2.Controls.Add(form);
            this.splitContainer1.Refresh();
        }
        /// <summary>
        /// Image index 0 and selected image index 1 are used by every node this form creates.
        /// </summary>
        private TreeNode setTreeNode(string name)
        {
            return new TreeNode(name, 0, 1);
        }
        private TreeNode setTreeNode(string name, string entity)
        {
            return new TreeNode(name, 0, 1) { Tag = entity };
        }
        /// <summary>
        /// Creates a new leaf node captioned with the object's display name and tagged with its
        /// path. It always returns a fresh node, so calling it twice for one object gives two
        /// independent nodes.
        /// </summary>
        private TreeNode GetTreeNodes(BaseObject bo, Path path)
        {
            TreeNode node;
            node = new TreeNode(bo.DisplayName, 0, 1) { Tag = path };
            return node;
        }
        #endregion



        /// <summary>
        /// Editing the closing date records the current configured post as the one who closed the
        /// entry. The post box is then refreshed, because it is not updated by the date box edit on
        /// its own.
        /// </summary>
        private void DateEndVcLibDateBox_OnEdited(object sender, EventArgs e)
        {
            this.PalliativeRegistry.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;
            ClosePostVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Copies the selected MKB entry's Name into the diagnosis text. Clearing the code sets the
        /// diagnosis to null, and the text box is refreshed either way so it shows the new value.
        /// </summary>
        private void MKBCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            AKUZ.Entities.MKB mkb = this.MKBLinkBox.DataObject as AKUZ.Entities.MKB;
            if (mkb != null)
            {
                this.PalliativeRegistry.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                this.PalliativeRegistry.Diagnosis.IsNull = true;
            }
            this.DiagnosisDbcTextBox.RefreshData();
        }

        /// <summary>
        /// The new document comes from CreateEDocument, which returns null when the dialog is
        /// cancelled, the file is too large, or the document form does not return a document.
        /// </summary>
        private void FilesDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            e.DataObjects.Add(this.CreateEDocument());
        }

        /// <summary>
        /// Opening acts only when exactly one item is selected; with none or several selected it
        /// does nothing.
        /// </summary>
        private void FilesDbcListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            if (this.FilesDbcListView.SelectedItems.Count == 1)
            {
                OpenSelectedFile((PALLIATIVE_DOCUMENT)this.FilesDbcListView.SelectedObject, false);
            }
        }

        /// <summary>
        /// Printing uses the same single-selection rule as opening and passes true so the file is
        /// sent to print.
        /// </summary>
        private void PrintFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.FilesDbcListView.SelectedItems.Count == 1)
            {
                OpenSelectedFile((PALLIATIVE_DOCUMENT)this.FilesDbcListView.SelectedObject, true);
            }
        }

        /// <summary>
        /// Hands the stored file name and byte content to ClientFile.OpenFileSimple; bPrint selects
        /// printing instead of viewing.
        /// </summary>
        public static void OpenSelectedFile(PALLIATIVE_DOCUMENT drf, bool bPrint)
        {
            ClientFile.OpenFileSimple(drf.Name.Value, (byte[])drf.Content.Value, null, false, bPrint, null);
        }

        private PALLIATIVE_DOCUMENT CreateEDocument()
        {
            PALLIATIVE_DOCUMENT att = null;
            OpenFileDialog ofdFile = new OpenFileDialog();
            ofdFile.Title = "Импорт медиа-файла...";
            ofdFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            ofdFile.FilterIndex = 5;

            if (ofdFile.ShowDialog() != DialogResult.OK)
                return att;

            FileInfo info = new FileInfo(ofdFile.FileName);
            // 0x6400000 is 104,857,600 bytes. Larger files show a warning, and null is returned
            // without reading the file.
            if (info.Length > 0x6400000L)// 100 MBytes
            {
                MessageBox.Show("Размер файла превышает 1 Мб, выберите другой файл.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The document is built under a clone of the registry, so the form's own registry
                // is unchanged unless OpenFormProcess returns a document. The result is then added
                // to the list through OnAdd.
                PALLIATIVE_REGISTRY palliativeRegistry = (PALLIATIVE_REGISTRY)this.PalliativeRegistry.Clone();
                att = (PALLIATIVE_DOCUMENT)palliativeRegistry.PalliativeDocuments.AddNewChild();

                att.Name.Value = System.IO.Path.GetFileName(ofdFile.FileName);
                att.SaveFileLocation.Value = 1;
                // The whole file is read into memory at once. The size check above is the only
                // bound on how much is loaded.
                att.SetContent(System.IO.File.ReadAllBytes(ofdFile.FileName), null);
                att.FileNameForm.Value = 1;
                att.PalliativeRegistry = palliativeRegistry;

                att = OpenFormProcess.Run(att, true, this.Context, this, new Path(PALLIATIVE_REGISTRY.sicPalliativeDocuments)) as PALLIATIVE_DOCUMENT;
            }
            return att;
        }

        /// <summary>
        /// Handled is set first, so the list view's own deletion is suppressed whatever the user
        /// answers. When the user confirms, only documents still marked IsNew are removed from the
        /// collection here, and the form is marked dirty.
        /// </summary>
        private void FilesDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            e.Handled = true;
            if (MessageBox.Show(this, "Удалить выбранный обьект?", "Удаление документа", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                foreach (PALLIATIVE_DOCUMENT att in e.DataObjects)
                {
                    if (att.IsNew)
                    {
                        PalliativeRegistry.PalliativeDocuments.Remove(att);
                    }
                }
                this.SetDirty();
            }
        }

        /// <summary>
        /// The date box's OnEdited event is the only place in this form that refreshes AgeLabel
        /// after load, so the age label shows the edited prognosis end date only through this
        /// handler.
        /// </summary>
        private void HPEndVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            this.AgeLabel.RefreshData();
        }

        /// <summary>
        /// Shows the per-record view. RefreshData does not rebuild the nodes, because
        /// IsFirstRefresh is already false by now.
        /// </summary>
        private void TreeButton_Click(object sender, EventArgs e)
        {
            this.toolBox.Nodes.Clear();
            if (this.TreeNodeTree != null)
                this.toolBox.Nodes.AddRange(this.TreeNodeTree);
            this.RefreshData();
        }

        /// <summary>
        /// Shows the grouped view. The array is null when the registry had no care records on first
        /// load, and then the tree stays empty.
        /// </summary>
        private void ListButton_Click(object sender, EventArgs e)
        {
            this.toolBox.Nodes.Clear();
            if (this.TreeNodeList != null)
                this.toolBox.Nodes.AddRange(this.TreeNodeList);
            this.RefreshData();
        }

        #region NewButtons
        /// <summary>
        /// Works on a clone of the registry, so cancelling the card form leaves the form's registry
        /// untouched. When the patient has no outpatient card, one is created by
        /// CreateAmbulanceCardProcess from the patient ID and the configured main LPU code. The
        /// card is then fetched through the clone's Apartment so the opened card belongs to the
        /// clone's object graph.
        /// </summary>
        private void AmbulanceCardLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PALLIATIVE_REGISTRY pr = (PALLIATIVE_REGISTRY)this.PalliativeRegistry.Clone();
            AMBULANCE_CARD card = (AMBULANCE_CARD)pr.Patient.GetAttribute(PATIENT.sipAmbulanceCard);
            if (card == null)
            {
                Process process = new Process("CreateAmbulanceCardProcess");
                process.SetParameterValue("patient_id", pr.Patient.PatientID.Value);
                process.SetParameterValue("lpu_code", AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value);
                AMBULANCE_CARD newCard = (AMBULANCE_CARD)process.Run()["AmbulanceCard"];
                pr.Patient.AmbulanceCards.Add(newCard);
                card = (AMBULANCE_CARD)pr.Patient.Apartment[newCard];
            }
            card = PriteTra.Processes.UI.OpenFormProcess.Run(card, true, this.Context, this, new Path(PALLIATIVE_REGISTRY.sipPatient, PATIENT.sipAmbulanceCard)) as AMBULANCE_CARD;
            // A non-null result means the card form was accepted. The clone, with any new card, is
            // merged back, and the user may choose to reload registry fields from the patient
            // before the form is marked dirty and refreshed.
            if (card != null)
            {
                this.PalliativeRegistry.MergeFrom(pr);
                if (MessageBox.Show("Данные пациента в амбулаторной карте были изменены, актуализировать данные а записи регистра?", "Амбулаторная карта изменена", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.PalliativeRegistry.InitializeDataFromPatient(this.PalliativeRegistry.Patient);
                }
                this.SetDirty();
                this.RefreshData();
            }
        }
        #endregion
    }
}
