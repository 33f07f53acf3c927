/*
 * Binds the fields of a CDA_INDICATION_NOSOLOGICAL_UNIT entity to the form's controls and manages
 * two optional child records, each through a fill/open button and a delete button.
 * CustomInitControls gives each control its path on the entity and connects it.
 * GetRequiredAttributes adds the two child links to the requested paths. RefreshData sets each
 * button's caption, icon and delete state from whether its child exists. The child editors work on
 * clones and merge back only when the opened form returns a non-null object, then mark the form
 * dirty and refresh it; choosing an MKB code fills the MKB description.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Реализует параметры, отображаемые при работе с документом "Установления нозологической единицы по показаниям ЭР"
    /// </summary>
    public partial class CdaIndicationNosologicalUnitDocinspectForm : AKUZDataForm
    {
        public CdaIndicationNosologicalUnitDocinspectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path on the entity before it is passed to Connect.
        /// The two child links are not bound to any control here; the buttons handle them instead.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);

            ClinicalDiagnosisDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.siaClinicalDiagnosisDescription);
            Connect(ClinicalDiagnosisDescriptionDbcTextBox);

            DateOfDiagnosisVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.siaDateOfDiagnosis);
            Connect(DateOfDiagnosisVCLibDateBox);

            mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.siaMKBCode);
            Connect(mkbCodeLinkBox1);

            MKBDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.siaMKBDesc);
            Connect(MKBDescDbcTextBox);

            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);

            ClarificationNatureVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.sipClarificationNatureER);
            Connect(ClarificationNatureVcLibLinkBox);

            ClarificationExternalCauseDbcTextBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.siaClarificationExternalCause);
            Connect(ClarificationExternalCauseDbcTextBox);

            ClarificationTypeInjuryVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.sipClarificationTypeInjuryER);
            Connect(ClarificationTypeInjuryVcLibLinkBox);

            SubstantiationDiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.siaSubstantiationDiagnosis);
            Connect(SubstantiationDiagnosisDbcTextBox);
        }

        /// <summary>
        /// Starts from the base form's paths and adds the two child-record links, which RefreshData
        /// and the click handlers read through CdaIndicationNosologicalUnit.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.silCdaFirstDiagIndicNosUnit);
            result.Add(AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT.silCdaAddInfIndicNosUnit);

            return result;
        }

        /// <summary>
        /// Each child link drives one button pair. A non-null link gives the caption "Открыть
        /// результаты" (open results), the ok icon and an enabled delete button. A null link gives
        /// "Заполнить результаты" (fill results), the on_16 icon and a disabled delete button. The
        /// base refresh runs after the buttons are set.
        /// </summary>
        public override void RefreshData()
        {
            if (CdaIndicationNosologicalUnit.CdaFirstDiagIndicNosUnit != null)
            {
                this.CdaFirstDiagIndicNosUnitButton.Text = "Открыть результаты";
                this.CdaFirstDiagIndicNosUnitButton.Image = AKUZ.Client.Properties.Resources.ok;
                this.DeleteButton.Enabled = true;
            }
            else
            {
                this.CdaFirstDiagIndicNosUnitButton.Text = "Заполнить результаты";
                this.CdaFirstDiagIndicNosUnitButton.Image = AKUZ.Client.Properties.Resources.on_16;
                this.DeleteButton.Enabled = false;
            }
            if (CdaIndicationNosologicalUnit.CdaAddInfIndicNosUnit != null)
            {
                this.CdaAddInfIndicNosUnitButton.Text = "Открыть результаты";
                this.CdaAddInfIndicNosUnitButton.Image = AKUZ.Client.Properties.Resources.ok;
                this.DeleteButton2.Enabled = true;
            }
            else
            {
                this.CdaAddInfIndicNosUnitButton.Text = "Заполнить результаты";
                this.CdaAddInfIndicNosUnitButton.Image = AKUZ.Client.Properties.Resources.on_16;
                this.DeleteButton2.Enabled = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// If the selected object is an EHR_RUS_MKB308, its NameEHR value is copied into MKBDesc.
        /// Any other selection, including none, sets MKBDesc to null. MKBDescDbcTextBox is then
        /// refreshed directly so the new description shows at once.
        /// </summary>
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            if (mkbCodeLinkBox1.DataObject is EHR.Entities.EHR_RUS_MKB308)
            {
                this.CdaIndicationNosologicalUnit.MKBDesc.Value = ((EHR.Entities.EHR_RUS_MKB308)mkbCodeLinkBox1.DataObject).NameEHR.Value;
            }
            else
            {
                this.CdaIndicationNosologicalUnit.MKBDesc.IsNull = true;
            }
            MKBDescDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Реализует параметры, отображаемые при работе с данными в функционале "Сведения об установлении диагноза впервые в жизни"
        /// </summary>
        private void CdaFirstDiagIndicNosUnitButton_Click(object sender, EventArgs e)
        {
            // In the create path the whole parent is cloned. The new child is made in the clone's
            // Apartment and linked to the clone, so the live entity is not changed while the child
            // form is open.
            if (CdaIndicationNosologicalUnit.CdaFirstDiagIndicNosUnit == null)
            {
                AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT copy = (AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT)CdaIndicationNosologicalUnit.Clone();
                AKUZ.Entities.CDA_FIRST_DIAG_INDIC_NOS_UNIT newFirstDiagIndicNosUnit = (AKUZ.Entities.CDA_FIRST_DIAG_INDIC_NOS_UNIT)copy.Apartment.GetInstance("AKUZ.CDA_FIRST_DIAG_INDIC_NOS_UNIT", true);
                copy.CdaFirstDiagIndicNosUnit = newFirstDiagIndicNosUnit;

                // A null result from OpenFormProcess.Run counts as a cancel. The clone and the new
                // child are then dropped and nothing changes.
                newFirstDiagIndicNosUnit = OpenFormProcess.Run(newFirstDiagIndicNosUnit, true, null, this) as AKUZ.Entities.CDA_FIRST_DIAG_INDIC_NOS_UNIT;

                if (newFirstDiagIndicNosUnit != null)
                {
                    // Merging the whole clone back with Overwrite brings the new child link into
                    // the live entity. SetDirty flags the change, and RefreshData switches the
                    // button to the open state and enables DeleteButton.
                    this.CdaIndicationNosologicalUnit.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                // In the edit path only the existing child is cloned and edited. A non-null result
                // is merged into that same child object, so the parent's link is not replaced.
                AKUZ.Entities.CDA_FIRST_DIAG_INDIC_NOS_UNIT copy = (AKUZ.Entities.CDA_FIRST_DIAG_INDIC_NOS_UNIT)CdaIndicationNosologicalUnit.CdaFirstDiagIndicNosUnit.Clone();
                copy = OpenFormProcess.Run(copy, true, null, this) as AKUZ.Entities.CDA_FIRST_DIAG_INDIC_NOS_UNIT;
                if (copy != null)
                {
                    this.CdaIndicationNosologicalUnit.CdaFirstDiagIndicNosUnit.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Реализует параметры, отображаемые при работе с данными в функционале "Дополнительные сведения"
        /// </summary>
        private void CdaAddInfIndicNosUnitButton_Click(object sender, EventArgs e)
        {
            // Follows the same create and edit paths as the first-diagnosis handler, but for the
            // additional-information child. Here the local newFirstDiagIndicNosUnit holds a
            // CDA_ADD_INF_INDIC_NOS_UNIT, and DeleteButton2 is the button whose state follows it.
            if (CdaIndicationNosologicalUnit.CdaAddInfIndicNosUnit == null)
            {
                AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT copy = (AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT)CdaIndicationNosologicalUnit.Clone();
                AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT newFirstDiagIndicNosUnit = (AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT)copy.Apartment.GetInstance("AKUZ.CDA_ADD_INF_INDIC_NOS_UNIT", true);
                copy.CdaAddInfIndicNosUnit = newFirstDiagIndicNosUnit;

                newFirstDiagIndicNosUnit = OpenFormProcess.Run(newFirstDiagIndicNosUnit, true, null, this) as AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT;

                if (newFirstDiagIndicNosUnit != null)
                {
                    this.CdaIndicationNosologicalUnit.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT copy = (AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT)CdaIndicationNosologicalUnit.CdaAddInfIndicNosUnit.Clone();
                copy = OpenFormProcess.Run(copy, true, null, this) as AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT;
                if (copy != null)
                {
                    this.CdaIndicationNosologicalUnit.CdaAddInfIndicNosUnit.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Unlinks the first-diagnosis child without asking for confirmation. RefreshData then
        /// restores the fill caption and disables this button; SetDirty marks the form as having
        /// unsaved changes.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.CdaIndicationNosologicalUnit.CdaFirstDiagIndicNosUnit = null;
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Unlinks the additional-information child the same way, after which RefreshData disables
        /// DeleteButton2.
        /// </summary>
        private void DeleteButton2_Click(object sender, EventArgs e)
        {
            this.CdaIndicationNosologicalUnit.CdaAddInfIndicNosUnit = null;
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Casts DataObjectAtPath to the entity type on every access. If the bound object is of
        /// another type, the cast throws an InvalidCastException, and every handler here depends on
        /// this property.
        /// </summary>
        private AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT CdaIndicationNosologicalUnit
        {
            get { return (AKUZ.Entities.CDA_INDICATION_NOSOLOGICAL_UNIT)DataObjectAtPath; }
        }
    }
}
