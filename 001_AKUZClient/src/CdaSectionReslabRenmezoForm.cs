/*
 * Edits a lab-results section. The research list, conclusion date and conclusion text are bound
 * through data paths. The reference to the conclusion's author is handled in code: RefreshData
 * reflects whether it exists in the button caption, delete button and name box. The add button
 * edits a clone in a ReferenceRenmezoForm dialog and merges the result back only when the dialog
 * returns an object.
 */
using System;
using System.Windows.Forms;

using PriteTra.Processes.UI;
using PriteTra.Entities.Administration;
using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.Common;
using PriteTra.UI;
using VCLib.Common;
using VCLib.WinForms;
using VCLib.Personalization;
using PriteTra.Processes.Operations;
using PriteTra.Common.Operators;
using AKUZ.Entities;
using PriteTra.UI.DocumentStructure;
namespace AKUZ.Client
{
    public partial class CdaSectionReslabRenmezoForm : AKUZDataForm
    {
        public CdaSectionReslabRenmezoForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaLabResearchAkeneosVcLibListView.SetDataPath(new Path(CDA_SECTION_RESLAB_RENMEZO.sicCdaLabResearchAkeneos));
            CdaLabResearchAkeneosVcLibListView.Attributes = new PathsList(new Path(CDA_LAB_RESEARCH_RENMEZO.siaStudiesGrouping));
            this.Connect(CdaLabResearchAkeneosVcLibListView);
            // The date and conclusion text are bound and connected here, so RefreshData never sets
            // them by hand.
            ConclusionSetDateVCLibDateBox.SetDataPath(CDA_SECTION_RESLAB_RENMEZO.siaConclusionSetDate);
            this.Connect(ConclusionSetDateVCLibDateBox);
            ConclusionDbcTextBox.SetDataPath(CDA_SECTION_RESLAB_RENMEZO.siaConclusion);
            this.Connect(ConclusionDbcTextBox);
        }

        /// <summary>
        /// Обновление элементов по данным объекта.
        /// </summary>
        public override void RefreshData()
        {
            // The empty-reference state matches the designer defaults: "Добавить" caption and a
            // disabled delete button.
            if (this.CdaSectionReslabRenmezo.ReferenceToLabEmployeeRenmezo == null)
            {
                this.EmployeeButtonAdd.Text = "Добавить";
                this.EmployeeButtonDelete.Enabled = false;
                this.EmployeeTextBox.Text = "";
            }
            else
            {
                this.EmployeeButtonAdd.Text = "Изменить";
                this.EmployeeButtonDelete.Enabled = true;
                // Adds the path to the employee's FIO and fetches it, so the value read on the
                // next line is loaded first.
                this.CdaSectionReslabRenmezo.FetchAttributes.Add(new Path(CDA_SECTION_RESLAB_RENMEZO.silReferenceToLabEmployeeRenmezo,
                    REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo, CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO));
                this.CdaSectionReslabRenmezo.Fetch(false);
                this.EmployeeTextBox.Text = this.CdaSectionReslabRenmezo.ReferenceToLabEmployeeRenmezo.CdaLaborotoryEmployeeRenmezo.EmployeeFIO.Value;
            }           
            base.RefreshData();
        }

        private void EmployeeButtonAdd_Click(object sender, EventArgs e)
        {
            // With no reference, a new one is built on a clone of the whole section. Otherwise, a
            // clone of the existing reference is edited.
            if (CdaSectionReslabRenmezo.ReferenceToLabEmployeeRenmezo == null)
            {              
                // The picker path below runs through the specimens section, so without it the user
                // is told and nothing changes.
                if(CdaSectionReslabRenmezo.CdaLaborotoryProtocolRenmezo.GetAttribute(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo)== null)
                {
                    MessageBox.Show("Необходимо добавить секцию \"Информация об исследованных материалах\"");
                    return;
                }
                // Working on a clone leaves the bound section untouched if no reference comes
                // back. The new reference is created in the clone's apartment.
                CDA_SECTION_RESLAB_RENMEZO sectionReslabRenmezoClone = (CDA_SECTION_RESLAB_RENMEZO)this.CdaSectionReslabRenmezo.Clone();
                REFERENCE_TO_LAB_EMPLOYEE_RENMEZO referenceToLabEmployeeRenmezo = (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)sectionReslabRenmezoClone.Apartment.GetInstance("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO", true);
             
                // делаем зависимость добавляемого эл-та от секции РИ
                referenceToLabEmployeeRenmezo.CdaSectionReslabRenmezo = sectionReslabRenmezoClone;
                // Runs from the reference to its section, then to the protocol (via StepAs), the
                // specimens section and its laboratory-employee collection.
                var path = new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaSectionReslabRenmezo, CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo, new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                      CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo, CDA_SECTION_SPECIMENS_RENMEZO.sicCdaLaborotoryEmployeeAkeneos);
                referenceToLabEmployeeRenmezo = OpenFormProcess.Run(new ReferenceRenmezoForm(referenceToLabEmployeeRenmezo ,path, new Path(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO),new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo)) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }
                                        ,true, null, this, new Path(CDA_SECTION_RESLAB_RENMEZO.silReferenceToLabEmployeeRenmezo)) as REFERENCE_TO_LAB_EMPLOYEE_RENMEZO;         

                // The as cast also yields null for a result of another type, and then nothing is
                // merged.
                if (referenceToLabEmployeeRenmezo != null)
                {
                    sectionReslabRenmezoClone.ReferenceToLabEmployeeRenmezo = referenceToLabEmployeeRenmezo;                  
                    // The overwrite merge copies the clone, now holding the reference, into the
                    // live section. SetDirty and RefreshData then record and show the change.
                    this.CdaSectionReslabRenmezo.MergeFrom(sectionReslabRenmezoClone, MergeOverwriteMode.Overwrite);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                // Here only the reference is cloned, and on success it is merged into the existing
                // reference rather than replacing it.
                REFERENCE_TO_LAB_EMPLOYEE_RENMEZO referenceToLabEmployeeRenmezo = (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)this.CdaSectionReslabRenmezo.ReferenceToLabEmployeeRenmezo.Clone();    
                referenceToLabEmployeeRenmezo = OpenFormProcess.Run(new ReferenceRenmezoForm(referenceToLabEmployeeRenmezo
                      , new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaSectionReslabRenmezo, CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo, new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                   CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo, CDA_SECTION_SPECIMENS_RENMEZO.sicCdaLaborotoryEmployeeAkeneos)
                      , new Path(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO), new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo)) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }
                 , true, null, this, new Path(CDA_SECTION_RESLAB_RENMEZO.silReferenceToLabEmployeeRenmezo)) as REFERENCE_TO_LAB_EMPLOYEE_RENMEZO;
                if (referenceToLabEmployeeRenmezo != null)
                {
                    this.CdaSectionReslabRenmezo.ReferenceToLabEmployeeRenmezo.MergeFrom(referenceToLabEmployeeRenmezo, MergeOverwriteMode.Overwrite);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
           
        }

        /// <summary>
        /// Unlike the add path, the controls are refreshed before the form is marked dirty.
        /// </summary>
        private void EmployeeButtonDelete_Click(object sender, EventArgs e)
        {
            this.CdaSectionReslabRenmezo.ReferenceToLabEmployeeRenmezo = null;
            this.RefreshData();
            this.SetDirty();
        }
    }
}
