using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using Recipe.Common.UI;

namespace AKUZ.Client
{
    public class CdaSurCaesareanStageForm : PELVETECDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label5;
        private VCLibLinkBox EhrRus4cduprr2ptVcLibLinkBox;
        
        private AKUZ.Entities.CDA_SUR_CAESAREAN_STAGE CdaSurCaesareanStage { get { return (CDA_SUR_CAESAREAN_STAGE)DataObjectAtPath; } }
        private System.Windows.Forms.Label label22;
        protected VCLibListView CdaSurOperationFeaturevcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DbcTextBox OperationFeaturesDbcTextBox;
        private System.Windows.Forms.Label label1;
        private DbcCheckBox StageStatusSignDbcCheckBox;

        public CdaSurCaesareanStageForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRus4cduprr2ptVcLibLinkBox.SetDataPath(CDA_SUR_CAESAREAN_STAGE.sipEhrRus4cduprr2pt);
            Connect(EhrRus4cduprr2ptVcLibLinkBox);
            OperationFeaturesDbcTextBox.SetDataPath(CDA_SUR_CAESAREAN_STAGE.siaOperationFeatures);
            Connect(OperationFeaturesDbcTextBox);
            StageStatusSignDbcCheckBox.SetDataPath(CDA_SUR_CAESAREAN_STAGE.siaStageStatusSign);
            Connect(StageStatusSignDbcCheckBox);

            CdaSurOperationFeaturevcLibListView.SetDataPath(CDA_SUR_CAESAREAN_STAGE.sicCdaSurOperationFeatures);
            CdaSurOperationFeaturevcLibListView.Attributes = new PathsList { new Path(new ILexem[] { CDA_SUR_OPERATION_FEATURE.sipEhrRus1s44iug7k6, EHR_RUS_1S44IUG7K6.siaNameEHR }) };
            CdaSurOperationFeaturevcLibListView.ParentPath = new Path(CDA_SUR_OPERATION_FEATURE.sipEhrRus1s44iug7k6);
            Connect(CdaSurOperationFeaturevcLibListView);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRus4cduprr2ptVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label22 = new System.Windows.Forms.Label();
            this.CdaSurOperationFeaturevcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.OperationFeaturesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.StageStatusSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(8, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Этап кесарева сечения:";
            // 
            // EhrRus4cduprr2ptVcLibLinkBox
            // 
            this.EhrRus4cduprr2ptVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus4cduprr2ptVcLibLinkBox.EnteredText = "";
            this.EhrRus4cduprr2ptVcLibLinkBox.Location = new System.Drawing.Point(11, 23);
            this.EhrRus4cduprr2ptVcLibLinkBox.Name = "EhrRus4cduprr2ptVcLibLinkBox";
            this.EhrRus4cduprr2ptVcLibLinkBox.Size = new System.Drawing.Size(528, 20);
            this.EhrRus4cduprr2ptVcLibLinkBox.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(8, 148);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(160, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Особенности этапа операции:";
            // 
            // CdaSurOperationFeaturevcLibListView
            // 
            this.CdaSurOperationFeaturevcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSurOperationFeaturevcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.CdaSurOperationFeaturevcLibListView.FullRowSelect = true;
            this.CdaSurOperationFeaturevcLibListView.GridLines = true;
            this.CdaSurOperationFeaturevcLibListView.HeaderImages = null;
            this.CdaSurOperationFeaturevcLibListView.HideSelection = false;
            this.CdaSurOperationFeaturevcLibListView.Location = new System.Drawing.Point(11, 166);
            this.CdaSurOperationFeaturevcLibListView.MultiSelect = false;
            this.CdaSurOperationFeaturevcLibListView.Name = "CdaSurOperationFeaturevcLibListView";
            this.CdaSurOperationFeaturevcLibListView.OwnerDraw = true;
            this.CdaSurOperationFeaturevcLibListView.SelectedObject = null;
            this.CdaSurOperationFeaturevcLibListView.ShowItemToolTips = true;
            this.CdaSurOperationFeaturevcLibListView.Size = new System.Drawing.Size(528, 89);
            this.CdaSurOperationFeaturevcLibListView.StyleType = null;
            this.CdaSurOperationFeaturevcLibListView.TabIndex = 5;
            this.CdaSurOperationFeaturevcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaSurOperationFeaturevcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaSurOperationFeaturevcLibListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 500;
            // 
            // OperationFeaturesDbcTextBox
            // 
            this.OperationFeaturesDbcTextBox.Location = new System.Drawing.Point(11, 65);
            this.OperationFeaturesDbcTextBox.Multiline = true;
            this.OperationFeaturesDbcTextBox.Name = "OperationFeaturesDbcTextBox";
            this.OperationFeaturesDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperationFeaturesDbcTextBox.Size = new System.Drawing.Size(528, 80);
            this.OperationFeaturesDbcTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Особенности этапа операции";
            // 
            // StageStatusSignDbcCheckBox
            // 
            this.StageStatusSignDbcCheckBox.AutoSize = true;
            this.StageStatusSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.StageStatusSignDbcCheckBox.Location = new System.Drawing.Point(11, 261);
            this.StageStatusSignDbcCheckBox.Name = "StageStatusSignDbcCheckBox";
            this.StageStatusSignDbcCheckBox.Size = new System.Drawing.Size(208, 17);
            this.StageStatusSignDbcCheckBox.TabIndex = 6;
            this.StageStatusSignDbcCheckBox.Text = "Статус выполнения этапа операции";
            this.StageStatusSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaSurCaesareanStageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.StageStatusSignDbcCheckBox);
            this.Controls.Add(this.OperationFeaturesDbcTextBox);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.CdaSurOperationFeaturevcLibListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRus4cduprr2ptVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.Name = "CdaSurCaesareanStageForm";
            this.Size = new System.Drawing.Size(553, 283);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
