/*
 * An edit form for one perinatal death occurrence that binds the cause-of-death list, description,
 * main-reason flag, diagnosis text and ICD (MKB) code to attributes of the form's data object.
 * Choosing an MKB code copies that code's name into the diagnosis.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    ///     Редактирование в форме Бюро - перинатальной смерти
    /// </summary>
    public partial class PerinatalDeathOccurenceForm : AKUZDataForm
    {
        /// <summary>
        /// Получает PerinatalDeathOccurence с формы "Бюро - перинатальной смерти"
        /// </summary>
        private Entities.PERINATAL_DEATH_OCCURENCE PerinatalDeathOccurence
        {
            get { return (Entities.PERINATAL_DEATH_OCCURENCE)this.DataObjectAtPath; }
        }

        public PerinatalDeathOccurenceForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its attribute path first and is then connected to the form.
            DescrDbcTextBox.SetDataPath(Entities.PERINATAL_DEATH_OCCURENCE.siaDescr);
            this.Connect(DescrDbcTextBox);

            // The main-reason path is taken from DEATH_OCCURENCE, unlike the other fields.
            MainReasonCheckBox.SetDataPath(Entities.DEATH_OCCURENCE.siaMainReason);
            this.Connect(MainReasonCheckBox);

            DiagnosisTextBox.SetDataPath(Entities.PERINATAL_DEATH_OCCURENCE.siaDiagnosis);
            this.Connect(DiagnosisTextBox);

            MkbLinkBox.SetDataPath(Entities.PERINATAL_DEATH_OCCURENCE.siaMkb);
            // The MKB name is fetched together with the linked object because
            // MkbRaldaViaLinkBox_OnEdited reads it.
            MkbLinkBox.FetchAttributes = new PathsCollection(new Path(Entities.MKB.siaName));
            this.Connect(MkbLinkBox);

            CauseOfDeathDbcComboBoxTbl.SetDataPath(Entities.PERINATAL_DEATH_OCCURENCE.sichCauseOfDeath);
            this.Connect(CauseOfDeathDbcComboBoxTbl);
        }

        private void MkbRaldaViaLinkBox_OnEdited(object sender, EventArgs e)
        {
            Entities.MKB m = this.MkbLinkBox.DataObject as Entities.MKB;
            // If the edit left no MKB object, the diagnosis is left unchanged.
            if (m != null)
            {
                this.PerinatalDeathOccurence.Diagnosis.Value = m.Name.Value;
                // The diagnosis was set directly on the data object, so its box must be refreshed
                // to show the new text.
                this.DiagnosisTextBox.RefreshData();
            }
        }
    }
}
