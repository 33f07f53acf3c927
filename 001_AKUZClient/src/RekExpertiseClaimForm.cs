/*
 * Binds a screen for an expertise claim record to the fields of its data object and opens a text
 * editor for its long text fields. CustomInitControls gives each control a data path and hands it
 * to Connect. Each link-click handler opens a FormalizeValuesEditorForm on one field of
 * DataObject, then refreshes the text box bound to that field. The bindings mix path constants
 * from REK_EXPERTISE and REK_EXPERTISE_CLAIM.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class RekExpertiseClaimForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Объект отображения
        /// </summary>
        private REK_EXPERTISE_CLAIM RekExpertiseClaim
        {
            get
            {
                // The as cast yields null when the object at the path is not a
                // REK_EXPERTISE_CLAIM, so callers must check for null.
                return DataObjectAtPath as REK_EXPERTISE_CLAIM;
            }
        }

        #endregion

        public RekExpertiseClaimForm()
            : base()
        {
            // The designer code must create the controls before CustomInitControls binds them.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управления формы.
        /// </summary>
        /// <remarks>Вызывается в конструкторе, а также при смене объекта отображения.</remarks>
        protected override void CustomInitControls()
        {
            //Время начала экcпертизы
            BeginTimeVCLibDateBox.SetDataPath(REK_EXPERTISE.siaBeginTime);
            // Overrides the true value set in InitializeComponent, so each call of this method
            // clears it again.
            BeginTimeVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(BeginTimeVCLibDateBox);

            // The combo box and text box paths come from REK_EXPERTISE_CLAIM, while the time,
            // annotation, conclusion and defects paths come from REK_EXPERTISE.
            ExpertiseTypeDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_CLAIM.sichExpertiseType);
            Connect(ExpertiseTypeDbcComboBoxTbl);

            ClaimDescrDbcTextBox.SetDataPath(REK_EXPERTISE_CLAIM.siaClaimDescr);
            Connect(ClaimDescrDbcTextBox);

            ExpertiseResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_CLAIM.sichExpertiseResult);
            Connect(ExpertiseResultDbcComboBoxTbl);

            ExpertiseResultDescrDbcTextBox.SetDataPath(REK_EXPERTISE_CLAIM.siaExpertiseResultDescr);
            Connect(ExpertiseResultDescrDbcTextBox);

            AnnotationTextBox.SetDataPath(REK_EXPERTISE.siaAnnotation);
            Connect(AnnotationTextBox);

            AchievementofresultTextBox.SetDataPath(REK_EXPERTISE.siaAchievementofresult);
            Connect(AchievementofresultTextBox);

            ConclusionTextBox.SetDataPath(REK_EXPERTISE.siaConclusion);
            Connect(ConclusionTextBox);

            DefectsResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE.sichDefectsResult);
            Connect(DefectsResultDbcComboBoxTbl);

            DefectsResultDescrDbcTextBox.SetDataPath(REK_EXPERTISE.siaDefectsResultDescr);
            Connect(DefectsResultDescrDbcTextBox);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the editor on the whole DataObject, not DataObjectAtPath, with the field
            // addressed by a Path turned into a string, and with the schema component found for
            // this form.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, (new Path(REK_EXPERTISE_CLAIM.siaClaimDescr)).ToString()) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            // Re-reads the bound value after the editor call so that text changed there shows in
            // the box.
            ClaimDescrDbcTextBox.RefreshData();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, (new Path(REK_EXPERTISE_CLAIM.siaExpertiseResultDescr)).ToString()) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            ExpertiseResultDescrDbcTextBox.RefreshData();
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The designer wires this handler to linkLabel4, the "Примечание" link, not to
            // linkLabel3.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, (new Path(REK_EXPERTISE.siaAnnotation)).ToString()) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            AnnotationTextBox.RefreshData();
        }

        private void linkLabel3_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wired to linkLabel3, the "Достижение результата" link.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, (new Path(REK_EXPERTISE.siaAchievementofresult)).ToString()) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            AchievementofresultTextBox.RefreshData();
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, (new Path(REK_EXPERTISE.siaConclusion)).ToString()) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            ConclusionTextBox.RefreshData();
        }

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same editor-then-refresh pattern for the defects description, reached through
            // linkLabel6.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, (new Path(REK_EXPERTISE.siaDefectsResultDescr)).ToString()) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            DefectsResultDescrDbcTextBox.RefreshData();
        }
    }
}
