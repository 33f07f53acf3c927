namespace AKUZ.Client
{
    partial class CdaSectionPrescribeMedprescriptionsForm
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary> 
        /// Required method for Designer support 
        /// </summary>
        private void InitializeComponent()
        {
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CdaSectionDrugMedprescriptionssDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 48);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(203, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 2;
            this.VimisInnerDiagnosissLabel.Text = "Выданные лекарственные препараты:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(6, 25);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(525, 20);
            this.PostVCLibLinkBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(303, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Лицо, осуществившее выдачу лекарственного препарата:";
            // 
            // CdaSectionDrugMedprescriptionssDbcListView
            // 
            this.CdaSectionDrugMedprescriptionssDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSectionDrugMedprescriptionssDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1,
            this.columnHeader2});
            this.CdaSectionDrugMedprescriptionssDbcListView.FullRowSelect = true;
            this.CdaSectionDrugMedprescriptionssDbcListView.GridLines = true;
            this.CdaSectionDrugMedprescriptionssDbcListView.HideSelection = false;
            this.CdaSectionDrugMedprescriptionssDbcListView.Location = new System.Drawing.Point(6, 75);
            this.CdaSectionDrugMedprescriptionssDbcListView.MultiSelect = false;
            this.CdaSectionDrugMedprescriptionssDbcListView.Name = "CdaSectionDrugMedprescriptionssDbcListView";
            this.CdaSectionDrugMedprescriptionssDbcListView.SelectedObject = null;
            this.CdaSectionDrugMedprescriptionssDbcListView.Size = new System.Drawing.Size(533, 200);
            this.CdaSectionDrugMedprescriptionssDbcListView.StyleType = null;
            this.CdaSectionDrugMedprescriptionssDbcListView.TabIndex = 3;
            this.CdaSectionDrugMedprescriptionssDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaSectionDrugMedprescriptionssDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaSectionDrugMedprescriptionssDbcListView.ViewFilter = null;
            this.CdaSectionDrugMedprescriptionssDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSectionDrugMedprescriptionssDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Препарат";
            this.columnHeader6.Width = 200;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата выдачи";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Путь введения";
            this.columnHeader2.Width = 200;
            // 
            // CdaSectionPrescribeMedprescriptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSectionDrugMedprescriptionssDbcListView);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 278);
            this.MinimumSize = new System.Drawing.Size(542, 278);
            this.Name = "CdaSectionPrescribeMedprescriptionsForm";
            this.Size = new System.Drawing.Size(542, 278);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        protected PriteTra.UI.VCLibListView CdaSectionDrugMedprescriptionssDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
