/*
 * Edits a sanatorium recommendations section held in DataObjectAtPath: a recommend-treatment flag,
 * a grid of preferred treatment places and a list of linked treatment seasons. CustomInitControls
 * binds each control to a path on the section, and for the two collections it also sets which
 * attribute each row shows before calling Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaSectionRecotherSanatoriumForm : PELVETECDataForm
    {
        private IContainer components;
        private DbcCheckBox RecommendTreatmentDbcCheckBox;
        private Label CdaPreferedPlaceTreatmentsLabel;
        private Label CdaTreatmentSeasonLinksLabel;
        private VCLibListView CdaTreatmentSeasonLinksVcLibListView;
        private DbcDataGridView TreatmentPlaceDbcListView2;
        private ColumnHeader NameColumnHeader;

        /// <summary>
        /// Typed view of DataObjectAtPath; the cast throws InvalidCastException if the bound object
        /// is of another type.
        /// </summary>
        private CDA_SECTION_RECOTHER_SANATORIUM CdaSectionRecotherSanatorium => (CDA_SECTION_RECOTHER_SANATORIUM) DataObjectAtPath;

        public CdaSectionRecotherSanatoriumForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            RecommendTreatmentDbcCheckBox.SetDataPath(CDA_SECTION_RECOTHER_SANATORIUM.siaRecommendTreatment);
            Connect(RecommendTreatmentDbcCheckBox);

            TreatmentPlaceDbcListView2.SetDataPath(new Path(CDA_SECTION_RECOTHER_SANATORIUM.sicCdaPreferedPlaceTreatments));
            // One 350-wide name column is added in code, whose value and display paths are both
            // siaName, edited through a DbcTextBox.
            TreatmentPlaceDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_PREFERED_PLACE_TREATMENT.siaName),
                new Path(CDA_PREFERED_PLACE_TREATMENT.siaName), typeof(DbcTextBox), null, null)
                {HeaderText = "Название", Width = 350});
            Connect(TreatmentPlaceDbcListView2);

            CdaTreatmentSeasonLinksVcLibListView.SetDataPath(new Path(CDA_SECTION_RECOTHER_SANATORIUM.sicCdaTreatmentSeasonLinks));
            // Each season link row shows the siaNameEHR of the record it links to, reached in two
            // steps through sipEhrRusS9NLN4OTDA.
            CdaTreatmentSeasonLinksVcLibListView.Attributes = new PathsList(
                new Path(CDA_TREATMENT_SEASON_LINK.sipEhrRusS9NLN4OTDA, EHR.Entities.EHR_RUS_S9NLN4OTDA.siaNameEHR));
            // ParentPath is set to the same link attribute without the name step.
            CdaTreatmentSeasonLinksVcLibListView.ParentPath = new Path(CDA_TREATMENT_SEASON_LINK.sipEhrRusS9NLN4OTDA);
            Connect(CdaTreatmentSeasonLinksVcLibListView);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed 592x278 layout; the season list gets its single header here, while the grid's
        /// column is added later in CustomInitControls.
        /// </summary>
        private void InitializeComponent()
        {
            CdaPreferedPlaceTreatmentsLabel = new Label();
            CdaTreatmentSeasonLinksLabel = new Label();
            RecommendTreatmentDbcCheckBox = new DbcCheckBox();
            CdaTreatmentSeasonLinksVcLibListView = new VCLibListView();
            TreatmentPlaceDbcListView2 = new DbcDataGridView();
            NameColumnHeader = new ColumnHeader();
            ((ISupportInitialize) errorProvider).BeginInit();
            ((ISupportInitialize) TreatmentPlaceDbcListView2).BeginInit();
            SuspendLayout();
            // 
            // CdaPreferedPlaceTreatmentsLabel
            // 
            CdaPreferedPlaceTreatmentsLabel.AutoSize = true;
            CdaPreferedPlaceTreatmentsLabel.BackColor = Color.Transparent;
            CdaPreferedPlaceTreatmentsLabel.Location = new Point(0, 30);
            CdaPreferedPlaceTreatmentsLabel.Name = "CdaPreferedPlaceTreatmentsLabel";
            CdaPreferedPlaceTreatmentsLabel.Size = new Size(183, 13);
            CdaPreferedPlaceTreatmentsLabel.TabIndex = 6;
            CdaPreferedPlaceTreatmentsLabel.Text = "Предпочтительное место лечения:";
            // 
            // CdaTreatmentSeasonLinksLabel
            // 
            CdaTreatmentSeasonLinksLabel.AutoSize = true;
            CdaTreatmentSeasonLinksLabel.BackColor = Color.Transparent;
            CdaTreatmentSeasonLinksLabel.Location = new Point(0, 155);
            CdaTreatmentSeasonLinksLabel.Name = "CdaTreatmentSeasonLinksLabel";
            CdaTreatmentSeasonLinksLabel.Size = new Size(179, 13);
            CdaTreatmentSeasonLinksLabel.TabIndex = 8;
            CdaTreatmentSeasonLinksLabel.Text = "Рекомендуемые сезоны лечения:";
            // 
            // RecommendTreatmentDbcCheckBox
            // 
            RecommendTreatmentDbcCheckBox.AutoSize = true;
            RecommendTreatmentDbcCheckBox.BackColor = Color.Transparent;
            RecommendTreatmentDbcCheckBox.Location = new Point(3, 3);
            RecommendTreatmentDbcCheckBox.Name = "RecommendTreatmentDbcCheckBox";
            RecommendTreatmentDbcCheckBox.Size = new Size(463, 17);
            RecommendTreatmentDbcCheckBox.TabIndex = 0;
            RecommendTreatmentDbcCheckBox.Text = "Рекомендуемое лечение в условиях пребывания в санаторно-курортной организации";
            RecommendTreatmentDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaTreatmentSeasonLinksVcLibListView
            // 
            CdaTreatmentSeasonLinksVcLibListView.CanOpenObjects = false;
            CdaTreatmentSeasonLinksVcLibListView.Columns.AddRange(new ColumnHeader[] {NameColumnHeader});
            CdaTreatmentSeasonLinksVcLibListView.FullRowSelect = true;
            CdaTreatmentSeasonLinksVcLibListView.GridLines = true;
            CdaTreatmentSeasonLinksVcLibListView.HideSelection = false;
            CdaTreatmentSeasonLinksVcLibListView.Location = new Point(189, 156);
            CdaTreatmentSeasonLinksVcLibListView.MultiSelect = false;
            CdaTreatmentSeasonLinksVcLibListView.Name = "CdaTreatmentSeasonLinksVcLibListView";
            CdaTreatmentSeasonLinksVcLibListView.SelectedObject = null;
            CdaTreatmentSeasonLinksVcLibListView.Size = new Size(400, 119);
            CdaTreatmentSeasonLinksVcLibListView.StyleType = null;
            CdaTreatmentSeasonLinksVcLibListView.TabIndex = 9;
            CdaTreatmentSeasonLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            CdaTreatmentSeasonLinksVcLibListView.View = View.Details;
            CdaTreatmentSeasonLinksVcLibListView.ViewFilter = null;
            // 
            // TreatmentPlaceDbcListView2
            // 
            TreatmentPlaceDbcListView2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TreatmentPlaceDbcListView2.Context = null;
            TreatmentPlaceDbcListView2.DataObject = null;
            TreatmentPlaceDbcListView2.ForceEditable = false;
            TreatmentPlaceDbcListView2.ForceReadOnly = false;
            TreatmentPlaceDbcListView2.Location = new Point(189, 30);
            TreatmentPlaceDbcListView2.MultiSelect = false;
            TreatmentPlaceDbcListView2.Name = "TreatmentPlaceDbcListView2";
            TreatmentPlaceDbcListView2.ParentControl = null;
            TreatmentPlaceDbcListView2.Size = new Size(400, 120);
            TreatmentPlaceDbcListView2.StyleType = null;
            TreatmentPlaceDbcListView2.TabIndex = 10;
            // 
            // NameColumnHeader
            // 
            NameColumnHeader.Text = "Название";
            // 
            // CdaSectionRecotherSanatoriumForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.blueCDAFormFon;
            Controls.Add(TreatmentPlaceDbcListView2);
            Controls.Add(CdaTreatmentSeasonLinksVcLibListView);
            Controls.Add(RecommendTreatmentDbcCheckBox);
            Controls.Add(CdaPreferedPlaceTreatmentsLabel);
            Controls.Add(CdaTreatmentSeasonLinksLabel);
            FetchMode = FetchMode.Default;
            MaximumSize = new Size(592, 278);
            MinimumSize = new Size(592, 278);
            Name = "CdaSectionRecotherSanatoriumForm";
            Size = new Size(592, 278);
            ((ISupportInitialize) errorProvider).EndInit();
            ((ISupportInitialize) TreatmentPlaceDbcListView2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
