/*
 * Edits a consultation record's link to a medical examination through a link box, and writes the
 * user's choice back to the record. CustomInitControls sets which entity the box lists and how
 * entries are shown. GetRequiredAttributes requests the emergency event that RefreshData then uses
 * to filter the box. The stored examination is put into the box only on the first refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.RT.Client;
using PriteTra.UI;
using EHREntities = EHR.Entities;
using StorageEntities = STOR.Entities;
using AKUZEntities = AKUZ.Entities;
using PriteTra.RT.Common;

namespace AKUZ.Client
{
    public partial class CdaConsultationForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts the bound data object; any other object type at DataObjectAtPath throws an invalid
        /// cast here.
        /// </summary>
        private AKUZEntities.CDA_CONSULTATION CdaConsultation
        {
            get { return (AKUZEntities.CDA_CONSULTATION)DataObjectAtPath; }
        }
        private Label PostLabel;
        private LinkBox MedicalExaminationLinkBox;

        /// <summary>
        /// Cleared after the first RefreshData, so later refreshes keep whatever the user has
        /// selected.
        /// </summary>
        private bool firstRefresh = true;

        public CdaConsultationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MedicalExaminationLinkBox.Entity = AKUZEntities.MEDICAL_EXAMINATION._Entity;
            MedicalExaminationLinkBox.DisplayLexem = new Path(AKUZEntities.MEDICAL_EXAMINATION.SSDisplayName);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(AKUZEntities.CDA_CONSULTATION.sipMedicalExamination,
                PriteTra.Common.BaseObject.SSDisplayName));

            // Requests the same chain RefreshData walks; each StepAs narrows a reference to its
            // concrete type before reading the next attribute.
            result.Add(new Path(
                AKUZEntities.CDA_CONSULTATION.sipCdaSectionProc,
                new StepAs(@"AKUZ.CDA_SECTION_PROC_HOSP_EPICRIS"),
                AKUZEntities.CDA_SECTION_PROC_HOSP_EPICRIS.sipCdaHospitalEpicris,
                new StepAs(@"AKUZ.CDA_HOSPITAL_EPICRIS"),
                AKUZEntities.CDA_HOSPITAL_EPICRIS.sipEmergencyEvent));

            return result;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Offers only records whose ambulance event ID equals the consultation's emergency
            // event ID. The casts require a hospital-epicrisis section, and .Value requires the
            // event ID to be set.
            MedicalExaminationLinkBox.HiddenFilter = new Criterion(
                new Path(
                    AKUZEntities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AKUZEntities.EVENT_BASE.siaEventID),
                new ConstOperand(
                    ((AKUZEntities.EVENT_BASE)((AKUZEntities.CDA_SECTION_PROC_HOSP_EPICRIS)CdaConsultation.CdaSectionProc)
                        .CdaHospitalEpicris.EmergencyEvent)
                      .EventID.Value
                    )
                );

            // A null stored examination leaves the box unchanged.
            if (firstRefresh && CdaConsultation.MedicalExamination != null)
            {
                MedicalExaminationLinkBox.SelectedObject = CdaConsultation.MedicalExamination;
                MedicalExaminationLinkBox.Refresh();
            }

            firstRefresh = false;
        }

        private void MedicalExaminationLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Clearing the selection also clears the stored examination and marks the form
            // dirty.
            if(MedicalExaminationLinkBox.SelectedObject != null)
            {
                // Any non-null selection replaces the stored examination and marks the form dirty.
                CdaConsultation.MedicalExamination = (AKUZEntities.MEDICAL_EXAMINATION)MedicalExaminationLinkBox.SelectedObject;
                SetDirty();
            }
            else if (CdaConsultation.MedicalExamination != null)
            {
                CdaConsultation.MedicalExamination = null;
                SetDirty();
            }
        }
        private Label label1;
        private DbcComboBoxTbl dbcComboBoxTbl1;
    }
}
