namespace AKUZ.Client {
    public class CdaSectionDriverResearchReslabDetailForm : AKUZDataForm {
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
        private PriteTra.UI.DbcTextBox UniqueMisIdDbcTextBox;
        private PriteTra.UI.DbcTextBox LabResearchDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaSectionDriverReslabParamDetailsDbcListView2;
        private System.Windows.Forms.Label UniqueMisIdLabel;
        private System.Windows.Forms.Label LabResearchLabel;
        private System.Windows.Forms.Label CdaSectionDriverReslabParamDetailsLabel;
        private AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL CdaSectionDriverResearchReslabDetail => (AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL)this.DataObjectAtPath;
        public CdaSectionDriverResearchReslabDetailForm() {
            this.InitializeComponent();
        }
        protected override void CustomInitControls() {
            this.UniqueMisIdDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL.siaUniqueMisId);
            this.Connect((PriteTra.UI.Common.IDataControl)this.UniqueMisIdDbcTextBox);
            this.LabResearchDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL.siaLabResearch);
            this.Connect((PriteTra.UI.Common.IDataControl)this.LabResearchDbcTextBox);
            this.CdaSectionDriverReslabParamDetailsDbcListView2.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL.sicCdaSectionDriverReslabParamDetails);
            this.Connect((PriteTra.UI.Common.IDataControl)this.CdaSectionDriverReslabParamDetailsDbcListView2);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = (System.ComponentModel.IContainer)new System.ComponentModel.Container();
            this.UniqueMisIdLabel = new System.Windows.Forms.Label();
            this.LabResearchLabel = new System.Windows.Forms.Label();
            this.CdaSectionDriverReslabParamDetailsLabel = new System.Windows.Forms.Label();
            this.UniqueMisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LabResearchDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaSectionDriverReslabParamDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.presetProvider.BeginInit();
            this.SuspendLayout();
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueMisIdLabel.Location = new System.Drawing.Point(11, 182);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new System.Drawing.Size(245, 13);
            this.UniqueMisIdLabel.TabIndex = 2;
            this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
            this.LabResearchLabel.AutoSize = true;
            this.LabResearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.LabResearchLabel.Location = new System.Drawing.Point(11, 11);
            this.LabResearchLabel.Name = "LabResearchLabel";
            this.LabResearchLabel.Size = new System.Drawing.Size(155, 13);
            this.LabResearchLabel.TabIndex = 4;
            this.LabResearchLabel.Text = "Лабораторное исследование";
            this.CdaSectionDriverReslabParamDetailsLabel.AutoSize = true;
            this.CdaSectionDriverReslabParamDetailsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionDriverReslabParamDetailsLabel.Location = new System.Drawing.Point(11, 35);
            this.CdaSectionDriverReslabParamDetailsLabel.Name = "CdaSectionDriverReslabParamDetailsLabel";
            this.CdaSectionDriverReslabParamDetailsLabel.Size = new System.Drawing.Size(142, 13);
            this.CdaSectionDriverReslabParamDetailsLabel.TabIndex = 6;
            this.CdaSectionDriverReslabParamDetailsLabel.Text = "Лабораторные параметры";
            this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(264, 179);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(216, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 3;
            this.LabResearchDbcTextBox.Location = new System.Drawing.Point(174, 8);
            this.LabResearchDbcTextBox.Name = "LabResearchDbcTextBox";
            this.LabResearchDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.LabResearchDbcTextBox.TabIndex = 5;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.CanOpenObjects = true;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.ForceReadOnly = false;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.FullRowSelect = true;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.GridLines = true;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.HideSelection = false;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.Location = new System.Drawing.Point(16, 53);
            this.CdaSectionDriverReslabParamDetailsDbcListView2.Name = "CdaSectionDriverReslabParamDetailsDbcListView2";
            this.CdaSectionDriverReslabParamDetailsDbcListView2.SelectedObject = (PriteTra.Common.BaseObject)null;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.ShowItemToolTips = true;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.Size = new System.Drawing.Size(464, 120);
            this.CdaSectionDriverReslabParamDetailsDbcListView2.StyleType = (string)null;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.TabIndex = 7;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionDriverReslabParamDetailsDbcListView2.View = System.Windows.Forms.View.Details;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = (System.Drawing.Image)Properties.Resources.blueCDAFormFon;
            this.Controls.Add((System.Windows.Forms.Control)this.UniqueMisIdLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.UniqueMisIdDbcTextBox);
            this.Controls.Add((System.Windows.Forms.Control)this.LabResearchLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.LabResearchDbcTextBox);
            this.Controls.Add((System.Windows.Forms.Control)this.CdaSectionDriverReslabParamDetailsDbcListView2);
            this.Controls.Add((System.Windows.Forms.Control)this.CdaSectionDriverReslabParamDetailsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 209);
            this.MinimumSize = new System.Drawing.Size(490, 209);
            this.Name = "CdaSectionDriverResearchReslabDetailForm";
            this.Size = new System.Drawing.Size(490, 209);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.presetProvider.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
