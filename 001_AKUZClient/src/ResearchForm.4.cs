/*
 * Handles the research form's link and list-view events: picking or clearing the service's
 * parameter entity, picking an OMS program destination link, and editing or adding
 * clarify-question and program-device links. Pickers open a single-select list through
 * OpenListProcess with a hidden filter and store the first returned object on MedicalService.
 * Child edits run on a clone of either the child or the whole service, and are merged back into
 * MedicalService only when the opened form returns an object of the expected type. A cancelled
 * dialog therefore leaves the service unchanged, while each accepted change calls SetDirty.
 */
using System.Windows.Forms;
using PriteTra.Common.Report;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.UI;
using VCLib.Entities;

using AKUZ.Entities;
using PriteTra.Processes.UI;
using VCLib.Common;
using PriteTra.Common.Data;

namespace AKUZ.Client
{
	public partial class ResearchForm : AKUZDataForm
    {
        private void ParamBaseLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // If neither branch below applies, this stays empty and the picker lists every entity.
            Criteria baseCriteria = new Criteria();
            if (CDADocumentClientModule.IsParamEntity)
            {
                baseCriteria = new Criteria();
                // NOT EXISTS subquery: OwnerQueryLevel = 1 points the EntityID path at the outer
                // row, so only entities that no other entity uses as its base entity are kept.
                var neBaseEntityExists = new CriterionExists()
                {
                    EntityName = "VCLib.ENTITIES",
                    Condition =
                        new Criterion(
                        new Path(ENTITIES.sipBaseEntity),
                        new Path(ENTITIES.siaEntityID) { OwnerQueryLevel = 1 }),
                    Not = true
                };
                baseCriteria.Add(neBaseEntityExists);

                // Either the entity's own base name or its base entity's base name must be
                // AKUZ.ADD_PARAMS_BASE, so matches one inheritance level removed also qualify.
                var nameCriteria = new Criteria(ConditionType.Or);
                nameCriteria.Add(
                    new Criterion(
                    new Path(ENTITIES.siaBaseEntityName),
                    new ConstOperand("AKUZ.ADD_PARAMS_BASE")));
                nameCriteria.Add(
                    new Criterion(
                        new Path(ENTITIES.sipBaseEntity, ENTITIES.siaBaseEntityName),
                        new ConstOperand("AKUZ.ADD_PARAMS_BASE")));

                baseCriteria.Add(nameCriteria);
            }
            else if (OncologyClientModule.IsLoaded())
            {
                // When the oncology module is loaded, its own condition replaces the
                // parameter-base filter.
                baseCriteria.Add(OncologyClientModule.ParamEntitiesCondition);
            }
            // Only EntDesc is fetched, which is the value the label and tooltip read after
            // selection.
            PathsCollection paths = new PathsCollection(ENTITIES.siaEntDesc);
            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = "VCLib.ENTITIES";
            parameters.ShowFilterBar = false;
            parameters.MultiSelect = false;
            parameters.HiddenFilterLexem = baseCriteria;
            parameters.FetchAttributes = paths;

            QueryResult objs = (QueryResult)OpenListProcess.Run(parameters, true);
            if (objs != null && objs.Count > 0)
            {
                // With MultiSelect off only the first row matters; any other type is ignored.
                VCLib.Entities.ENTITIES obj = (objs[0]) as VCLib.Entities.ENTITIES;
                if (obj != null)
                {
                    MedicalService.ParamEntity = obj;
                    ParamBaseLinkLabel.Text = obj.EntDesc.Value;
                    ParamEntityToolTip.SetToolTip(ParamBaseLinkLabel, obj.EntDesc.Value);
                    // The remove link is shown only while a parameter entity is bound, and
                    // RemoveParamBaseLinkLabel_LinkClicked hides it again.
                    RemoveParamBaseLinkLabel.Visible = true;
                    SetDirty();
                }
            }
        }
        private void OMSUchetLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = "AKUZ.DESTINATION_LINK_OMS_PROGRAM";
            parameters.ShowFilterBar = false;
            parameters.MultiSelect = false;
            // Rows match when LpuMain is empty or equals the local main LPU, and also the region
            // code equals the local LPU's region code.
            Criteria c = new Criteria();
            Criteria c1 = new Criteria(ConditionType.Or);
            c1.Add(new Criterion(DESTINATION_LINK_OMS_PROGRAM.sipLpuMain, new ConstOperand(null)));
            c1.Add(new Criterion(DESTINATION_LINK_OMS_PROGRAM.sipLpuMain, new BaseObjectOperand(
                LocalConfiguration.LpuMain)));
            c.Add(c1);
            c.Add(new Criterion(new Path(DESTINATION_LINK_OMS_PROGRAM.sipRegion, REGION.siaCode),
                new ConstOperand(LocalConfiguration.LpuMain.LpuSettings.RegionCode.Value)));
            parameters.HiddenFilterLexem = c;

            QueryResult objs = (QueryResult)OpenListProcess.Run(parameters, true);
            if (objs != null && objs.Count > 0)
            {
                DESTINATION_LINK_OMS_PROGRAM obj = (objs[0]) as DESTINATION_LINK_OMS_PROGRAM;
                if (obj != null)
                {
                    MedicalService.DestinationLinkOmsProgram = obj;
                    SetDirty();
                }
            }
            // Runs even when the picker returns nothing, so the form is redrawn either way.
            RefreshData();
        }
        private void RemoveParamBaseLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            if (System.Windows.Forms.MessageBox.Show(
                "Вы действительно хотите отвязать сущность параметров от услуги?",
                "Отвязать сущность параметров",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MedicalService.ParamEntity = null;
                SetDirty();
                RemoveParamBaseLinkLabel.Visible = false;
                ParamEntityToolTip.SetToolTip(ParamBaseLinkLabel, null);
                // Restores the default caption shown when no entity is bound.
                ParamBaseLinkLabel.Text = @"Выбрать";
            }
        }

        private void ClaarifyQuestionsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Assumes a row is selected; the dialog edits a clone so a cancel cannot touch the row
            // shown in the list.
            SERVICE_LINK_CLARIFY_QUESTION prev =
                (SERVICE_LINK_CLARIFY_QUESTION)ClaarifyQuestionsListView.SelectedObject;
            SERVICE_LINK_CLARIFY_QUESTION current = (SERVICE_LINK_CLARIFY_QUESTION)prev.Clone();

            Process openForn = OpenFormProcess.Create(current, true);
            openForn.SetParameterValue("CommonContext", Context);
            // The result map is keyed by the process; the as-cast yields null on cancel or any
            // other return type.
            current = openForn.Run()[openForn] as SERVICE_LINK_CLARIFY_QUESTION;
            
            if (current != null)
            {
                // Overwrite mode copies the dialog's edits into the original row object.
                prev.MergeFrom(
                    current,
                    MergeOverwriteMode.Overwrite,
                    null);
                SetDirty();
                ClaarifyQuestionsListView.RefreshData();
            }
        }
        private void ClaarifyQuestionsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child is added to a clone of the whole service so that an unconfirmed add
            // never reaches MedicalService.
            RESEARCH service = ((BaseObject)MedicalService).Clone() as RESEARCH;

            Process openForm = OpenFormProcess.Create(
                service.ServiceLinkClarifyQuestions.AddNewChild(),
                true,
                null,
                this,
                new Path(Step.CurrentObject, new StepAs("AKUZ.RESEARCH"), MEDICAL_SERVICE.sicServiceLinkClarifyQuestions));
            openForm.SetParameterValue("CommonContext", Context);

            object retval = openForm.Run()[openForm];
            if (retval is SERVICE_LINK_CLARIFY_QUESTION)
            {
                // Merging the clone back brings the newly added child into the real service.
                MedicalService.MergeFrom(
                    service,
                    MergeOverwriteMode.Overwrite,
                    null);
                SetDirty();
                ClaarifyQuestionsListView.RefreshData();
            }
        }

        private void MedicalServicesPrgLinkListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            MEDICAL_SERVICE service = ((BaseObject)MedicalService).Clone() as MEDICAL_SERVICE;
            MEDICAL_SERVICE_PRG_DEVICE_LINK newObj = (MEDICAL_SERVICE_PRG_DEVICE_LINK)
                service.MedicalServicePrgDeviceLinks.AddNewChild();
            // The back-reference points at the clone, matching the collection the child was added
            // to.
            newObj.MedicalService = service;

            object obj = PriteTra.Processes.UI.OpenFormProcess.Run(newObj, false, Context, this, null, false);
            // Only a returned link object counts as confirmation; otherwise the clone and its new
            // child are dropped.
            if (obj is MEDICAL_SERVICE_PRG_DEVICE_LINK)
            {
                MedicalService.MergeFrom(
                    service,
                    MergeOverwriteMode.Overwrite,
                    null);
                SetDirty();
                MedicalServicesPrgLinkListView.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts and is disposed only on explicit disposal,
            // not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
