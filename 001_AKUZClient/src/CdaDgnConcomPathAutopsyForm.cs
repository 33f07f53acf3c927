/*
 * Binds the controls built by InitializeComponent to fields of the diagnosis record that the form
 * shows, and handles the edits that need more than a plain binding. CustomInitControls gives each
 * control a data path and connects it, and each list view also gets the attribute path of the text
 * it shows. RefreshData runs the base refresh and then applies a one-time set of changes when the
 * record is a CDA_PATHANATDGN_CON_PATH_AUTOPSY. Picking a code in the МКБ-10 box copies that
 * code's name into the description field. Double-clicking a list row edits a copy of that row in
 * its own form and merges the copy back only when that form returns a record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using Expression = PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма отображения сопутствующих диагнозов патологоанатомического исследования.
    /// </summary>
    public partial class CdaDgnConcomPathAutopsyForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Возвращает данные формы.
        /// </summary>
        private CDA_DGN_CONCOM_PATH_AUTOPSY CdaDgnConcomPathAutopsy
        {
            // A direct cast, so a data object of another type throws InvalidCastException here,
            // while a null data object yields null.
            get { return (CDA_DGN_CONCOM_PATH_AUTOPSY)DataObjectAtPath; }
        }

        /// <summary>
        /// Флаг первоначального обновления данных.
        /// </summary>
        private bool FirstRefresh = true;

        #endregion

        #region Конструкторы

        /// <summary>
        /// Creates an empty form; the data record is reached later through DataObjectAtPath.
        /// </summary>
        public CdaDgnConcomPathAutopsyForm()
        {
            // Creates every control field; until this returns, the controls that
            // CustomInitControls binds are still null.
            this.InitializeComponent();
        }

        #endregion

        #region Переопределяемые методы

        /// <summary>
        /// Автоинициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Both date boxes are bound to the same siaSuspicionDate field. This one edits the
            // date in short-date form, and SuspicionTimeVcLibDateBox shows the same value in HH:mm
            // format, so the two boxes change one value.
            SuspicionDateVCLibDateBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSuspicionDate);
            Connect(SuspicionDateVCLibDateBox);

            // This path and the one for CdaDgnNosologicalUnitvcLibLinkBox come from
            // CDA_DGN_CONCOM_PATH_AUTOPSY. Most of the other bindings use path constants declared
            // on DGN_CLARIFICATION_ONKO.
            EhrRusBo2nf8pt7nvcLibLinkBox.SetDataPath(CDA_DGN_CONCOM_PATH_AUTOPSY.sipEhrRusBo2nf8pt7n);
            Connect(EhrRusBo2nf8pt7nvcLibLinkBox);

            EhrRusKc6jlhpnghVcLibLinkBox1.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusKc6jlhpngh);
            Connect(EhrRusKc6jlhpnghVcLibLinkBox1);

            CdaDgnNosologicalUnitvcLibLinkBox.SetDataPath(CDA_DGN_CONCOM_PATH_AUTOPSY.sipEhrRusMk291qg5ln);
            Connect(CdaDgnNosologicalUnitvcLibLinkBox);

            ClinicalDiagnosisdbcTextBox.SetDataPath(CDA_DGN_CONCOM_PATH_AUTOPSY.siaClinicalDiagnosis);
            Connect(ClinicalDiagnosisdbcTextBox);

            SuspicionTimeVcLibDateBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSuspicionDate);
            Connect(SuspicionTimeVcLibDateBox);

            // Changing the value of this box raises OnEdited, which is handled by
            // SusDgnMkbLinkBox_OnEdited below.
            SusDgnMkbLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSusDgnMkb);
            Connect(SusDgnMkbLinkBox);

            SusDgnDescDbcTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSusDgnDesc);
            Connect(SusDgnDescDbcTextBox);

            PatientAgeDbcTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaPatientAge);
            Connect(PatientAgeDbcTextBox);

            EhrRusLsbf6mftcsVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusLsbf6mftcs);
            Connect(EhrRusLsbf6mftcsVcLibLinkBox);

            ConsiliumDgnStagingSystemsVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnStagingSystems);
            // The shown text of each row is reached in two steps: from the
            // CONSILIUM_DGN_STAGING_SYSTEM row through its sipEhrRusEhndeh99si link, then to
            // siaNameEHR of the EHR_RUS_EHNDEH99SI record. This path fills the list's single
            // "Наименование" column.
            ConsiliumDgnStagingSystemsVcLibListView.Attributes = new Expression.PathsList(
                new Expression.Path(new Expression.ILexem[] { CONSILIUM_DGN_STAGING_SYSTEM.sipEhrRusEhndeh99si, EHR_RUS_EHNDEH99SI.siaNameEHR }));
            Connect(ConsiliumDgnStagingSystemsVcLibListView);

            EhrRus2hs5m3ssnlVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRus2hs5m3ssnl);
            Connect(EhrRus2hs5m3ssnlVcLibLinkBox);

            EhrRusM9JU40C9NCVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusM9JU40C9NC);
            Connect(EhrRusM9JU40C9NCVcLibLinkBox);

            EhrRusNk0369VcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0369);
            Connect(EhrRusNk0369VcLibLinkBox);

            EhrRus5ghj6na301VLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRus5ghj6na301);
            Connect(EhrRus5ghj6na301VLibLinkBox);

            EhrRusP5SPKC6M8QVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusP5SPKC6M8Q);
            Connect(EhrRusP5SPKC6M8QVcLibLinkBox);

            ConsiliumDgnDgu0h3gbk1LinksVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnDgu0h3gbk1Links);
            ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Attributes = new Expression.PathsList(
                new Expression.Path(new Expression.ILexem[] { CONSILIUM_DGN_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1, EHR_RUS_DGU0H3GBK1.siaNameEHR }));
            // Only this list and the Nk0444 list get a ParentPath. It points at the same link that
            // their shown name is reached through.
            ConsiliumDgnDgu0h3gbk1LinksVcLibListView.ParentPath = new Expression.Path(CONSILIUM_DGN_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
            Connect(ConsiliumDgnDgu0h3gbk1LinksVcLibListView);

            ConsiliumDgnNk0444LinksVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnNk0444Links);
            ConsiliumDgnNk0444LinksVcLibListView.Attributes = new Expression.PathsList(
                new Expression.Path(new Expression.ILexem[] { CONSILIUM_DGN_NK0444_LINK.sipEhrRusNk0444, EHR_RUS_NK0444.siaNameEHR }));
            ConsiliumDgnNk0444LinksVcLibListView.ParentPath = new Expression.Path(CONSILIUM_DGN_NK0444_LINK.sipEhrRusNk0444);
            Connect(ConsiliumDgnNk0444LinksVcLibListView);

            PatientNumberDbcTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaPatientNumber);
            Connect(PatientNumberDbcTextBox);

            IsUnderlyingTumorDbcCheckBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaIsUnderlyingTumor);
            Connect(IsUnderlyingTumorDbcCheckBox);

            EhrRusNk0466VcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0466);
            Connect(EhrRusNk0466VcLibLinkBox);

            EhrRusVaerkaoh7mVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusVaerkaoh7m);
            Connect(EhrRusVaerkaoh7mVcLibLinkBox);

            ConsiliumDgnRiskgroupsVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnRiskgroups);
            // Uses the same EHR_RUS_EHNDEH99SI.siaNameEHR name as the staging-system list, but
            // reaches it through the CONSILIUM_DGN_RISKGROUP link.
            ConsiliumDgnRiskgroupsVcLibListView.Attributes = new Expression.PathsList(
                new Expression.Path(new Expression.ILexem[] { CONSILIUM_DGN_RISKGROUP.sipEhrRusEhndeh99si, EHR_RUS_EHNDEH99SI.siaNameEHR }));
            Connect(ConsiliumDgnRiskgroupsVcLibListView);

            EhrRusNk0467VcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0467);
            Connect(EhrRusNk0467VcLibLinkBox);

            EhrRusOmgv473n1gVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusOmgv473n1g);
            Connect(EhrRusOmgv473n1gVcLibLinkBox);

            EhrRusKafr0muv26VcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusKafr0muv26);
            Connect(EhrRusKafr0muv26VcLibLinkBox);

            ConsiliumDgnConfMethodsVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnConfMethods);
            ConsiliumDgnConfMethodsVcLibListView.Attributes = new Expression.PathsList(
                new Expression.Path(new Expression.ILexem[] { CONSILIUM_DGN_CONF_METHOD.sipEhrRusNk0445, EHR_RUS_NK0445.siaNameEHR }));
            Connect(ConsiliumDgnConfMethodsVcLibListView);

            EhrRusKc6jlhpnghVcLibLinkBox1.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusKc6jlhpngh);
            Connect(EhrRusKc6jlhpnghVcLibLinkBox1);

        }

        /// <summary>
        /// The double-click handlers also call this method after a merge. FirstRefresh is already
        /// false by then, so the type-specific changes below run at most once.
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs first, so the check below sees the record that was just
            // loaded.
            base.RefreshData();

            // coбственные спецификации для формы врача анатомопатологоанатома
            if (FirstRefresh && CdaDgnConcomPathAutopsy is CDA_PATHANATDGN_CON_PATH_AUTOPSY)
            {
                // For CDA_PATHANATDGN_CON_PATH_AUTOPSY records, the label over
                // ClinicalDiagnosisdbcTextBox is renamed, and four inputs are disabled: the
                // patient age box, the risk-group list, the EhrRusNk0467 link box and the
                // confirmation-method list.
                label20.Text = "Патолого-анатомический диагноз";
                PatientAgeDbcTextBox.Enabled = false;
                ConsiliumDgnRiskgroupsVcLibListView.Enabled = false;
                EhrRusNk0467VcLibLinkBox.Enabled = false;
                ConsiliumDgnConfMethodsVcLibListView.Enabled = false;
            }

            // Cleared whatever the record type is. If the first refresh finds any other type,
            // later refreshes never apply the changes above.
            FirstRefresh = false;
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        ///  Обработчик окончания редактирования линкбокса "код по МКБ-10"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SusDgnMkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The result is null when no code is chosen or the chosen object is not an MKB. Either
            // case clears the description below.
            var ehrRusMkb308 = SusDgnMkbLinkBox.DataObject as MKB;
            if (ehrRusMkb308 != null)
            {
                // For example, picking a code writes that code's Name into SusDgnDesc and replaces
                // any text typed there before.
                CdaDgnConcomPathAutopsy.SusDgnDesc.Value = ehrRusMkb308.Name.Value;
            }
            else
            {
                // Clearing the code also clears the description, so no text is left over from an
                // earlier code.
                CdaDgnConcomPathAutopsy.SusDgnDesc.IsNull = true;
            }
            // The value was written to the data object rather than through the control, so the
            // text box is refreshed by hand to show it.
            SusDgnDescDbcTextBox.RefreshData();
        }

        /// <summary>
        /// обработчик события - дважды щелкнули по элементу ConsiliumDgnStagingSystemsVcLibListView
        /// тем самым выбирают подзапись для редактирования
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConsiliumDgnStagingSystemsVcLibListView_DoubleClick(object sender, EventArgs e)
        {
            CONSILIUM_DGN_STAGING_SYSTEM oldRecord = ConsiliumDgnStagingSystemsVcLibListView.SelectedObject as CONSILIUM_DGN_STAGING_SYSTEM;
            // Nothing is selected, for example after a double-click on empty list space, so there
            // is nothing to edit.
            if (oldRecord == null) return;
            // The row's own form edits a clone, so changes made there do not reach the row in the
            // list unless the form returns a record.
            CONSILIUM_DGN_STAGING_SYSTEM clone = oldRecord.Clone() as CONSILIUM_DGN_STAGING_SYSTEM;
            // A null result, for example when the form is left without confirming, leaves the
            // original row untouched.
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CONSILIUM_DGN_STAGING_SYSTEM;
            if (clone != null)
            {
                // The edited values are copied onto the original object, which stays in its
                // collection. SetDirty then marks the form as changed, and RefreshData redraws the
                // lists with the new names.
                oldRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// обработчик события - дважды щелкнули по элементу ConsiliumDgnDgu0h3gbk1Links
        /// тем самым выбирают подзапись для редактирования
        /// </summary>
        private void ConsiliumDgnDgu0h3gbk1LinksVcLibListView_DoubleClick(object sender, EventArgs e)
        {
            CONSILIUM_DGN_DGU0H3GBK1_LINK oldRecord = ConsiliumDgnDgu0h3gbk1LinksVcLibListView.SelectedObject as CONSILIUM_DGN_DGU0H3GBK1_LINK;
            if (oldRecord == null) return;
            CONSILIUM_DGN_DGU0H3GBK1_LINK clone = oldRecord.Clone() as CONSILIUM_DGN_DGU0H3GBK1_LINK;
            // Same clone, edit and merge steps as the staging-system handler, for
            // CONSILIUM_DGN_DGU0H3GBK1_LINK rows.
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CONSILIUM_DGN_DGU0H3GBK1_LINK;
            if (clone != null)
            {
                oldRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// обработчик события - дважды щелкнули по элементу ConsiliumDgnNk0444LinkVcLibListView
        /// тем самым выбирают подзапись для редактирования
        /// </summary>
        private void ConsiliumDgnNk0444LinksVcLibListView_DoubleClick(object sender, EventArgs e)
        {
            CONSILIUM_DGN_NK0444_LINK oldRecord = ConsiliumDgnNk0444LinksVcLibListView.SelectedObject as CONSILIUM_DGN_NK0444_LINK;
            if (oldRecord == null) return;
            CONSILIUM_DGN_NK0444_LINK clone = oldRecord.Clone() as CONSILIUM_DGN_NK0444_LINK;
            // Same clone, edit and merge steps, for CONSILIUM_DGN_NK0444_LINK rows. Only a
            // returned record is merged back.
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CONSILIUM_DGN_NK0444_LINK;
            if (clone != null)
            {
                oldRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }
        /// <summary>
        /// обработчик события - дважды щелкнули по элементу ConsiliumDgnRiskgroup
        /// тем самым выбирают подзапись для редактирования
        /// </summary>
        private void ConsiliumDgnRiskgroupsVcLibListView_DoubleClick(object sender, EventArgs e)
        {
            CONSILIUM_DGN_RISKGROUP oldRecord = ConsiliumDgnRiskgroupsVcLibListView.SelectedObject as CONSILIUM_DGN_RISKGROUP;
            if (oldRecord == null) return;
            CONSILIUM_DGN_RISKGROUP clone = oldRecord.Clone() as CONSILIUM_DGN_RISKGROUP;
            // Same steps for CONSILIUM_DGN_RISKGROUP rows. For a CDA_PATHANATDGN_CON_PATH_AUTOPSY
            // record, RefreshData disables this list view.
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CONSILIUM_DGN_RISKGROUP;
            if (clone != null)
            {
                oldRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// обработчик события - дважды щелкнули по элементу ConsiliumDgnConfMethod
        /// тем самым выбирают подзапись для редактирования
        /// </summary>
        private void ConsiliumDgnConfMethodsVcLibListView_DoubleClick(object sender, EventArgs e)
        {
            CONSILIUM_DGN_CONF_METHOD oldRecord = ConsiliumDgnConfMethodsVcLibListView.SelectedObject as CONSILIUM_DGN_CONF_METHOD;
            if (oldRecord == null) return;
            CONSILIUM_DGN_CONF_METHOD clone = oldRecord.Clone() as CONSILIUM_DGN_CONF_METHOD;
            // Same steps for CONSILIUM_DGN_CONF_METHOD rows. A null result from the child form
            // changes nothing and does not mark the form as changed.
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CONSILIUM_DGN_CONF_METHOD;
            if (clone != null)
            {
                oldRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }
        #endregion

    }
}
