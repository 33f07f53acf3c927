/*
 * Binds eight input controls to fields of the CDA_SECTION_CONSULTATION_ADDINFO object at the
 * form's data path. On the first refresh, it picks a validation context based on the owning form.
 * Each control gets its data path before it is passed to Connect.
 */
using System;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionConsultationAddinfoForm : AKUZDataForm
    {
        /// <summary>
        /// The explicit cast runs on every access, so an object of another type throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        private CDA_SECTION_CONSULTATION_ADDINFO CdaSectionConsultationAddinfo => (CDA_SECTION_CONSULTATION_ADDINFO)DataObjectAtPath;

        /// <summary>
        /// Limits the owner check in RefreshData to the first call on each instance.
        /// </summary>
        private Boolean firstrefresh = true;

        public CdaSectionConsultationAddinfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);

            this.HealthGroupDbcComboBoxTbl.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO.sichHealthGroup);
            this.Connect(this.HealthGroupDbcComboBoxTbl);

            this.ObjectiveStatusDbcTextBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO.siaObjectiveStatus);
            this.Connect(this.ObjectiveStatusDbcTextBox);

            this.ComplaintDbcTextBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO.siaComplaint);
            this.Connect(this.ComplaintDbcTextBox);

            this.AnamnesisTalrafenDbcTextBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO.siaAnamnesisTalrafen);
            this.Connect(this.AnamnesisTalrafenDbcTextBox);

            this.AnamnesisDesiaseDbcTextBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO.siaAnamnesisDesiase);
            this.Connect(this.AnamnesisDesiaseDbcTextBox);

            this.SelfTreatmentDbcTextBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO.siaSelfTreatment);
            this.Connect(this.SelfTreatmentDbcTextBox);

            this.EhrRusC80KO8QJF4VCLibLinkBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO.sipEhrRusC80KO8QJF4);
            this.Connect(this.EhrRusC80KO8QJF4VCLibLinkBox);
        }

        public override void RefreshData()
        {
            if (firstrefresh)
            {
                // The flag is cleared before the owner test, so an Owner assigned after the first
                // refresh is never checked.
                firstrefresh = false;
                // Any other owner, or none, leaves ValidationContext unchanged.
                if (Owner is CdaConsultationProtocolRenmezoForm)
                {
                    ValidationContext = new CdaConsultationProtocolRenmezoContext();
                }
            }
            // Runs on every call, after any context switch.
            base.RefreshData();
        }
    }
}
