/*
 * Shows one drug record for a patient's benefits direction: identifier, code and description
 * boxes, the two date boxes, and a lookup box tied to an EHR_RUS_M00002 entry. CustomInitControls
 * gives each box its attribute path and passes it to Connect. When the lookup is edited, the
 * handler copies the chosen entry's identifier, code and name into the record, or nulls all three
 * if the link was cleared. It then refreshes those three boxes.
 */
using System;
using System.Windows.Forms;


namespace AKUZ.Client
{
    /// <summary>
    /// Описание для PatientBenefitsDirectionDrugsForm.
    /// </summary>
    public partial class PatientBenefitsDirectionDrugsForm: AKUZDataForm
    {
        /// <summary>
        /// Конструктор для PatientBenefitsDirectionDrugsForm.
        /// </summary>
        public PatientBenefitsDirectionDrugsForm(): base()
        {      
            InitializeComponent();
        }        

        /// <summary>
        /// Метод для пользовательской инициализации компонентов.
        /// </summary>
        protected override void CustomInitControls()
        {            
            // Each box gets its attribute path first and is then passed to Connect; keep that
            // pairing when adding a field.
            this.IdLSAKUZNumBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.siaIdLS);
            this.Connect(this.IdLSAKUZNumBox);
            this.CodeLSDbcTextBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.siaCodeLS);
            this.Connect(this.CodeLSDbcTextBox);
            this.DescrLSDbcTextBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.siaDescrLS);
            this.Connect(this.DescrLSDbcTextBox);
            this.DateIssueVCLibDateBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.siaDateIssue);
            this.Connect(this.DateIssueVCLibDateBox);
            this.DateDispVCLibDateBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.siaDateDisp);
            this.Connect(this.DateDispVCLibDateBox);

            this.EhrRusM00002VCLibLinkBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.sipEhrRusM00002);
            // The lookup searches by NameEHR and fetches IdEHR, CodeEHR and NameEHR, the three
            // attributes the edit handler later reads.
            this.EhrRusM00002VCLibLinkBox.SetSearchPath(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_M00002.siaNameEHR));
            this.EhrRusM00002VCLibLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection();
            this.EhrRusM00002VCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_M00002.siaIdEHR));
            this.EhrRusM00002VCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_M00002.siaCodeEHR));
            this.EhrRusM00002VCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_M00002.siaNameEHR));
            this.Connect(this.EhrRusM00002VCLibLinkBox);       
        }

        #region Helpers

        private void EhrRusM00002VCLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            // With no record loaded, the handler does nothing.
            if (this.PatientBenefitsDirectionDrugs != null)
            {
                if (this.PatientBenefitsDirectionDrugs.EhrRusM00002 == null)
                {
                    // Clearing the link nulls all three copied fields, so no values from an
                    // earlier choice remain.
                    this.PatientBenefitsDirectionDrugs.IdLS.IsNull = true;
                    this.PatientBenefitsDirectionDrugs.CodeLS.IsNull = true;
                    this.PatientBenefitsDirectionDrugs.DescrLS.IsNull = true;
                }
                else
                {
                    this.PatientBenefitsDirectionDrugs.IdLS.Value = this.PatientBenefitsDirectionDrugs.EhrRusM00002.IdEHR.Value;
                    this.PatientBenefitsDirectionDrugs.CodeLS.Value = this.PatientBenefitsDirectionDrugs.EhrRusM00002.CodeEHR.Value;
                    this.PatientBenefitsDirectionDrugs.DescrLS.Value = this.PatientBenefitsDirectionDrugs.EhrRusM00002.NameEHR.Value;
                }
                // The record was changed directly rather than through these boxes, so each one
                // rereads its value here.
                this.IdLSAKUZNumBox.RefreshData();
                this.CodeLSDbcTextBox.RefreshData();
                this.DescrLSDbcTextBox.RefreshData();
            }
        }

        #endregion
    }
}
