/*
 * Binds a data-entry form for a registration record to its object, one control per attribute, and
 * handles two list-editing actions. CustomInitControls gives each control an attribute path and
 * connects it, so the base form can move values between controls and record. RefreshData reloads
 * through the base form and then recomputes control states. Adding resistance methods opens a
 * modal multi-select list that hides methods already attached, appends one child per pick and
 * marks the form dirty. The refresh button clears the dispensary-observation children, runs a
 * named process for the record's patient card, re-adds what it returns and shows any message or
 * error the process reports. All of these reach the record through the FrbtRegistrationRecord
 * property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.UI.Common;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class FrbtRegistrationRecordForm : AKUZDataForm
    {
        //------------------------------------------------------------------------

        public FrbtRegistrationRecordForm()
        {
            // Creates the controls declared in the designer part; CustomInitControls dereferences
            // every one of them, so they must exist before it is called.
            InitializeComponent();
        }

        //------------------------------------------------------------------------

        protected override void CustomInitControls()
        {
            // Each control is told which record attribute it shows with SetDataPath and is then
            // registered with Connect; the same two-step pattern repeats for every bound control
            // below.
            this.ApprovedDateVCLibDateBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaApprovedDate);
            this.Connect(this.ApprovedDateVCLibDateBox);
            this.DecayDbcCheckBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaDecay);
            this.Connect(this.DecayDbcCheckBox);
            
            this.DeseaseApprovedDbcComboBoxTbl.SetDataPath(FRBT_REGISTRATION_RECORD.sichDeseaseApproved);
            this.Connect(this.DeseaseApprovedDbcComboBoxTbl);
            this.DisabilityDbcCheckBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaDisability);
            this.Connect(this.DisabilityDbcCheckBox);
            this.HivDateVCLibDateBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaHivDate);
            this.Connect(this.HivDateVCLibDateBox);
            this.DrugDispencaryDbcComboBoxTbl.SetDataPath(FRBT_REGISTRATION_RECORD.sichDrugDispencary);
            this.Connect(this.DrugDispencaryDbcComboBoxTbl);
            this.FirstTreatmentVCLibDateBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaFirstTreatment);
            this.Connect(this.FirstTreatmentVCLibDateBox);
            this.HivComboBoxTbl.SetDataPath(FRBT_REGISTRATION_RECORD.sichHiv);
            this.Connect(this.HivComboBoxTbl);
            this.NoteDbcTextBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaNote);
            this.Connect(this.NoteDbcTextBox);
            this.CategoryIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipCategoryId);
            this.Connect(this.CategoryIdVCLibLinkBox);
            this.DetectCurcIdDbcComboBoxTbl.SetDataPath(FRBT_REGISTRATION_RECORD.sichDetectCurcId);
            this.Connect(this.DetectCurcIdDbcComboBoxTbl);
            this.DetectPlaceIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipDetectPlaceId);
            this.Connect(this.DetectPlaceIdVCLibLinkBox);
            this.HousingIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipHousingId);
            this.Connect(this.HousingIdVCLibLinkBox);
            this.TubBactExcretionMethodIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipTubBactExcretionMethodId);
            this.Connect(this.TubBactExcretionMethodIdVCLibLinkBox);
            this.BactExcretionIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipBactExcretionId);
            this.Connect(this.BactExcretionIdVCLibLinkBox);
            this.TubDeptIdDbcComboBoxTbl.SetDataPath(FRBT_REGISTRATION_RECORD.sichTubDeptId);
            this.Connect(this.TubDeptIdDbcComboBoxTbl);
            this.TubMultidrugResistenceIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipTubMultidrugResistenceId);
            this.Connect(this.TubMultidrugResistenceIdVCLibLinkBox);
            this.TubLeaveCauseIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipTubLeaveCauseId);
            this.Connect(this.TubLeaveCauseIdVCLibLinkBox);
            // This list view is bound to a child collection, so besides the path it needs the
            // attributes of each child to show.
            this.FrbtAssociatedDiseasesDbcListView.SetDataPath(FRBT_REGISTRATION_RECORD.sicTubIllnessAttSet);
            // The three paths are added in the same order as the view's three column headers:
            // code, description, date.
            PathsList l_diseaseAttributes = new PathsList();
            l_diseaseAttributes.Add(new Path(FRBT_ASSOCIATED_DISEASE.siaDisease));
            l_diseaseAttributes.Add(new Path(FRBT_ASSOCIATED_DISEASE.siaDiseaseDescription));
            l_diseaseAttributes.Add(new Path(FRBT_ASSOCIATED_DISEASE.siaDiseaseDate));
            this.FrbtAssociatedDiseasesDbcListView.Attributes = l_diseaseAttributes;
            this.Connect(this.FrbtAssociatedDiseasesDbcListView);
            this.TubDetectMethodIdDbcComboBoxTbl.SetDataPath(FRBT_REGISTRATION_RECORD.sichTubDetectMethodId);
            this.Connect(this.TubDetectMethodIdDbcComboBoxTbl);            
            this.RegCodeDbcTextBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaRegCode);
            this.Connect(this.RegCodeDbcTextBox);
            this.DecreedGroupIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipDecreedGroupId);
            this.Connect(this.DecreedGroupIdVCLibLinkBox);
            this.TubInitGroupIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipTubInitGroupId);
            this.Connect(this.TubInitGroupIdVCLibLinkBox);
            this.SampleIdVCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipSampleId);
            this.Connect(this.SampleIdVCLibLinkBox);
            
            this.ResistenceMethodsDbcListView.SetDataPath(FRBT_REGISTRATION_RECORD.sicFrbtResistenceMethods);
            // One attribute for the view's single name column.
            this.ResistenceMethodsDbcListView.Attributes = new PathsList(new Path(FRBT_RESISTENCE_METHOD.sipResistenceMethod));
            this.Connect(this.ResistenceMethodsDbcListView);
            this.DispRegistrationVCLibDateBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaDispRegistration);
            this.Connect(this.DispRegistrationVCLibDateBox);

            // Bound to the collection that RefreshFrbtTubDispsToolStripButton_Click clears and
            // refills.
            this.FrbtTubDispsDbcListView2.SetDataPath(FRBT_REGISTRATION_RECORD.sicFrbtTubDisps);
            this.Connect(this.FrbtTubDispsDbcListView2);

            // The composite control exposes two inner boxes, and each is bound to its own
            // attribute: the text box to the plain value, the link box to the linked object.
            this.TubMoOidMdr308Control.MoIdDbcTextBox.SetDataPath(FRBT_REGISTRATION_RECORD.siaTubMoOid);
            this.Connect(this.TubMoOidMdr308Control.MoIdDbcTextBox);  

            this.TubMoOidMdr308Control.MoIdAsMdr308VCLibLinkBox.SetDataPath(FRBT_REGISTRATION_RECORD.sipTubMoOidAsMdr308);
            Connect(this.TubMoOidMdr308Control.MoIdAsMdr308VCLibLinkBox);
        }

        //------------------------------------------------------------------------

        public override void RefreshData()
        {
            // The base reload comes first so that the state computed next reflects the freshly
            // loaded values.
            base.RefreshData();
            this.EnableDisableComponents();
        }

        //------------------------------------------------------------------------

        private void DeseaseApprovedDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableDisableComponents();
        }

        //------------------------------------------------------------------------

        private void EnableDisableComponents()
        {
        }

        //------------------------------------------------------------------------

        private void ResistenceMethodsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Gathers the EhrRusID of every method already attached, wrapped as constant operands
            // for the exclusion filter below.
            LexemList l_existingIds = new LexemList();
            foreach(FRBT_RESISTENCE_METHOD l_existingItem in this.FrbtRegistrationRecord.FrbtResistenceMethods)
            {
                l_existingIds.Add(new ConstOperand(l_existingItem.ResistenceMethod.EhrRusID.Value));
            }

            // The entity name selects which list the picker shows; list state is not saved and the
            // filter bar is shown.
            StandardListFormParameters l_listParameters = new StandardListFormParameters();
            l_listParameters.Entity = "EHR.EHR_RUS_MUU2ISKBJI";
            l_listParameters.SaveListState = false;
            l_listParameters.ShowFilterBar = true;
            // The filter is added only when at least one method exists, so an empty NotIn list is
            // never built; with attached ids 3 and 7, rows whose EhrRusID is 3 or 7 are hidden
            // from the picker.
            if (l_existingIds.Count > 0)
            {
                l_listParameters.HiddenFilterLexem =
                    new Criterion( new Path(EHR.Entities.EHR_RUS_MUU2ISKBJI.siaEhrRusID),
                                   l_existingIds, CriterionOperator.NotIn, true );
            }

            // Only the display name is fetched, which is what the one-column view shows.
            PathsCollection l_fetchAttributes = new PathsCollection();
            l_fetchAttributes.Add(new Path(PriteTra.Common.BaseObject.SSDisplayName));
            l_listParameters.FetchAttributes = l_fetchAttributes;

            PriteTra.Common.QueryResult l_resistiveObjList =
                OpenListProcess.OpenListModalMultiSelect(l_listParameters);

            // A null result counts as nothing picked and leaves the record untouched.
            if (l_resistiveObjList != null)
            {
                foreach(EHR.Entities.EHR_RUS_MUU2ISKBJI l_resistive in l_resistiveObjList)
                {
                    // AddNewChild creates the child inside the collection, and the chosen method
                    // is then assigned to it; one child is added per selected row.
                    FRBT_RESISTENCE_METHOD l_resistiveMethod = (FRBT_RESISTENCE_METHOD)this.FrbtRegistrationRecord.FrbtResistenceMethods.AddNewChild();
                    l_resistiveMethod.ResistenceMethod = l_resistive;
                }
                // The view is refreshed to show the new rows, and SetDirty records that the form
                // has unsaved changes.
                this.ResistenceMethodsDbcListView.RefreshData();
                SetDirty();
            }
        }

        //------------------------------------------------------------------------

        private void RefreshFrbtTubDispsToolStripButton_Click(object sender, EventArgs e)
        {
            // Existing entries are removed first, so the loaded list replaces the old one; if the
            // process returns nothing the collection stays empty.
            this.FrbtRegistrationRecord.FrbtTubDisps.RemoveAll();

            Process l_process = new Process("LoadFRBTTubDispsProcess");
            // The process is keyed by the patient card of the record's parent FrbtRecord.
            l_process.SetParameterValue(@"PatientCard", this.FrbtRegistrationRecord.FrbtRecord.PatientCard.Value);

            ProcessOutput l_processOutput = l_process.Run();
            // The output is indexed by the process object itself; anything that is not a
            // List<FRBT_TUB_DISP> becomes null through the as cast and is skipped.
            List<FRBT_TUB_DISP> l_tubDisps = l_processOutput[l_process] as List<FRBT_TUB_DISP>;
            if (l_tubDisps != null && l_tubDisps.Count > 0)
            {
                foreach (FRBT_TUB_DISP frbtTubDisp in l_tubDisps)
                {
                    this.FrbtRegistrationRecord.FrbtTubDisps.AddChild( frbtTubDisp );    
                }
                SetDirty();
                this.FrbtTubDispsDbcListView2.RefreshData();
            }

            // The message and error entries are checked independently of the loaded list, so a run
            // can both fill the collection and show a warning, an error, or both in that order.
            string l_statusMessage = l_processOutput["message"] as string;
            if (l_statusMessage != null)
            {
                MessageBox.Show(l_statusMessage, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            string l_errorMessage = l_processOutput["error"] as string;
            if (l_errorMessage != null)
            {
                MessageBox.Show(l_errorMessage, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //------------------------------------------------------------------------

        private FRBT_REGISTRATION_RECORD FrbtRegistrationRecord
        {
            // Casts the form's bound object on each access; an object of another type throws
            // InvalidCastException.
            get { return (FRBT_REGISTRATION_RECORD)this.DataObjectAtPath; }
        }
    }
}
