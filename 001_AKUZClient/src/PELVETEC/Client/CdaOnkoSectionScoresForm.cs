/*
 * Edits a CDA_ONKO_SECTION_SCORES object whose Scale choice decides which of three input groups is
 * in use: 0 enables the Points and VLI boxes in groupBox1, 1 enables the two link boxes, and 2
 * enables the free-text description. RefreshData only sets the enabled states from the current
 * Scale. Editing the combo box also clears the attributes of the groups not chosen and refreshes
 * their controls, so only the chosen group keeps data. GetRequiredAttributes adds Scale to the
 * base paths because both methods read it.
 */
namespace AKUZ.Client {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Common;
    using CdaOnkoSectionScores = AKUZ.Entities.CDA_ONKO_SECTION_SCORES;

    /// <summary>
    /// Класс CdaOnkoSectionScoresForm.
    /// </summary>
    public partial class CdaOnkoSectionScoresForm : PELVETECDataForm {
        
        private CdaOnkoSectionScores CdaOnkoSectionScores { get { return (CdaOnkoSectionScores)DataObjectAtPath; } }

        public CdaOnkoSectionScoresForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            ScaleDbcComboBoxTbl.SetDataPath(CdaOnkoSectionScores.sichScale);
            Connect(ScaleDbcComboBoxTbl);
            VLIAKUZNumBox.SetDataPath(CdaOnkoSectionScores.siaVLI);
            Connect(VLIAKUZNumBox);
            PointsPELVETECNumBox.SetDataPath(CdaOnkoSectionScores.siaPoints);
            Connect(PointsPELVETECNumBox);
            DescriptionDbcTextBox.SetDataPath(CdaOnkoSectionScores.siaDescription);
            Connect(DescriptionDbcTextBox);
            EhrRusGrpl9dnvg8VCLibLinkBox.SetDataPath(CdaOnkoSectionScores.sipEhrRusGrpl9dnvg8);
            Connect(EhrRusGrpl9dnvg8VCLibLinkBox);
            EhrRusS34V9KPD7GVCLibLinkBox.SetDataPath(CdaOnkoSectionScores.sipEhrRusS34V9KPD7G);
            Connect(EhrRusS34V9KPD7GVCLibLinkBox);
        }

        /// <summary>
        /// The base collection is extended, not replaced, so attributes required by the base form
        /// stay included.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection columns = base.GetRequiredAttributes(context);
            columns.Add(CdaOnkoSectionScores.sichScale);
            return columns;
        }

        /// <summary>
        /// Any Scale value other than 0, 1 or 2 disables all four inputs; for 1, groupBox1 and the
        /// description are disabled and both link boxes enabled. Enabled states are set before the
        /// base refresh runs.
        /// </summary>
        public override void RefreshData() {
            groupBox1.Enabled = CdaOnkoSectionScores.Scale.Value == 0;
            EhrRusGrpl9dnvg8VCLibLinkBox.Enabled = CdaOnkoSectionScores.Scale.Value == 1;
            EhrRusS34V9KPD7GVCLibLinkBox.Enabled = CdaOnkoSectionScores.Scale.Value == 1;
            DescriptionDbcTextBox.Enabled = CdaOnkoSectionScores.Scale.Value == 2 ;
            base.RefreshData();
        }

        private void ScaleDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
            // Only the attributes of the groups not chosen are cleared, each followed by a refresh
            // of its own control so the cleared value shows; a value outside 0 to 2 clears
            // nothing.
            switch(CdaOnkoSectionScores.Scale.Value) {
                case 0:
                    CdaOnkoSectionScores.EhrRusGrpl9dnvg8 = null;
                    CdaOnkoSectionScores.EhrRusS34V9KPD7G = null;
                    CdaOnkoSectionScores.Description.IsNull = true;
                    EhrRusGrpl9dnvg8VCLibLinkBox.RefreshData();
                    EhrRusS34V9KPD7GVCLibLinkBox.RefreshData();
                    DescriptionDbcTextBox.RefreshData();
                    break;
                case 1:
                    CdaOnkoSectionScores.VLI.IsNull = true;
                    CdaOnkoSectionScores.Points.IsNull = true;
                    CdaOnkoSectionScores.Description.IsNull = true;
                    VLIAKUZNumBox.RefreshData();
                    PointsPELVETECNumBox.RefreshData();
                    DescriptionDbcTextBox.RefreshData();
                    break;
                case 2:
                    CdaOnkoSectionScores.EhrRusGrpl9dnvg8 = null;
                    CdaOnkoSectionScores.EhrRusS34V9KPD7G = null;
                    CdaOnkoSectionScores.VLI.IsNull = true;
                    CdaOnkoSectionScores.Points.IsNull = true;
                    EhrRusGrpl9dnvg8VCLibLinkBox.RefreshData();
                    EhrRusS34V9KPD7GVCLibLinkBox.RefreshData();
                    VLIAKUZNumBox.RefreshData();
                    PointsPELVETECNumBox.RefreshData();
                    break;
            }
            // The enabled states repeat those in RefreshData because this handler does not call
            // the form-level RefreshData.
            groupBox1.Enabled = CdaOnkoSectionScores.Scale.Value == 0;
            EhrRusGrpl9dnvg8VCLibLinkBox.Enabled = CdaOnkoSectionScores.Scale.Value == 1;
            EhrRusS34V9KPD7GVCLibLinkBox.Enabled = CdaOnkoSectionScores.Scale.Value == 1;
            DescriptionDbcTextBox.Enabled = CdaOnkoSectionScores.Scale.Value == 2;
        }
    }
}
