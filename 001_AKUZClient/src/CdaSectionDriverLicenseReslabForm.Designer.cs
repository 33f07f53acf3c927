namespace AKUZ.Client {
    public class CdaSectionDriverLicenseReslabForm : AKUZDataForm {
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
        private PriteTra.UI.DbcListView2 CdaSectionDriverResearchReslabsDbcListView2;
        private System.Windows.Forms.Label CdaSectionDriverResearchReslabsLabel;
        private AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESLAB CdaSectionDriverLicenseReslab => (AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESLAB)this.DataObjectAtPath;
        public CdaSectionDriverLicenseReslabForm() {
            this.InitializeComponent();
        }
        protected override void CustomInitControls() {
            this.CdaSectionDriverResearchReslabsDbcListView2.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESLAB.sicCdaSectionDriverResearchReslabs);
            this.Connect((PriteTra.UI.Common.IDataControl)this.CdaSectionDriverResearchReslabsDbcListView2);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = (System.ComponentModel.IContainer)new System.ComponentModel.Container();
            this.CdaSectionDriverResearchReslabsLabel = new System.Windows.Forms.Label();
            this.CdaSectionDriverResearchReslabsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.presetProvider.BeginInit();
            this.SuspendLayout();
            this.CdaSectionDriverResearchReslabsLabel.AutoSize = true;
            this.CdaSectionDriverResearchReslabsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionDriverResearchReslabsLabel.Location = new System.Drawing.Point(21, 10);
            this.CdaSectionDriverResearchReslabsLabel.Name = "CdaSectionDriverResearchReslabsLabel";
            this.CdaSectionDriverResearchReslabsLabel.Size = new System.Drawing.Size(157, 13);
            this.CdaSectionDriverResearchReslabsLabel.TabIndex = 4;
            this.CdaSectionDriverResearchReslabsLabel.Text = "Лабораторные исследования";
            this.CdaSectionDriverResearchReslabsDbcListView2.CanOpenObjects = true;
            this.CdaSectionDriverResearchReslabsDbcListView2.ForceReadOnly = false;
            this.CdaSectionDriverResearchReslabsDbcListView2.FullRowSelect = true;
            this.CdaSectionDriverResearchReslabsDbcListView2.GridLines = true;
            this.CdaSectionDriverResearchReslabsDbcListView2.HideSelection = false;
            this.CdaSectionDriverResearchReslabsDbcListView2.Location = new System.Drawing.Point(24, 28);
            this.CdaSectionDriverResearchReslabsDbcListView2.Name = "CdaSectionDriverResearchReslabsDbcListView2";
            this.CdaSectionDriverResearchReslabsDbcListView2.SelectedObject = (PriteTra.Common.BaseObject)null;
            this.CdaSectionDriverResearchReslabsDbcListView2.ShowItemToolTips = true;
            this.CdaSectionDriverResearchReslabsDbcListView2.Size = new System.Drawing.Size(444, 167);
            this.CdaSectionDriverResearchReslabsDbcListView2.StyleType = (string)null;
            this.CdaSectionDriverResearchReslabsDbcListView2.TabIndex = 5;
            this.CdaSectionDriverResearchReslabsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionDriverResearchReslabsDbcListView2.View = System.Windows.Forms.View.Details;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = (System.Drawing.Image)Properties.Resources.blueCDAFormFon;
            this.Controls.Add((System.Windows.Forms.Control)this.CdaSectionDriverResearchReslabsLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.CdaSectionDriverResearchReslabsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 210);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionDriverLicenseReslabForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.presetProvider.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
