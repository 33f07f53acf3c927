namespace AKUZ.Client
{
    partial class CdaSectionConciliumMembersForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CdaConciliumMembersLabel = new System.Windows.Forms.Label();
            this.CdaConciliumMembersVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaConciliumMembersLabel
            // 
            this.CdaConciliumMembersLabel.AutoSize = true;
            this.CdaConciliumMembersLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaConciliumMembersLabel.Location = new System.Drawing.Point(3, 6);
            this.CdaConciliumMembersLabel.Name = "CdaConciliumMembersLabel";
            this.CdaConciliumMembersLabel.Size = new System.Drawing.Size(309, 13);
            this.CdaConciliumMembersLabel.TabIndex = 4;
            this.CdaConciliumMembersLabel.Text = "Данные о члене врачебной комиссии (консилиума врачей):";
            // 
            // CdaConciliumMembersVcLibListView
            // 
            this.CdaConciliumMembersVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaConciliumMembersVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CdaConciliumMembersVcLibListView.FullRowSelect = true;
            this.CdaConciliumMembersVcLibListView.GridLines = true;
            this.CdaConciliumMembersVcLibListView.HideSelection = false;
            this.CdaConciliumMembersVcLibListView.Location = new System.Drawing.Point(3, 25);
            this.CdaConciliumMembersVcLibListView.MultiSelect = false;
            this.CdaConciliumMembersVcLibListView.Name = "CdaConciliumMembersVcLibListView";
            this.CdaConciliumMembersVcLibListView.SelectedObject = null;
            this.CdaConciliumMembersVcLibListView.Size = new System.Drawing.Size(484, 182);
            this.CdaConciliumMembersVcLibListView.StyleType = null;
            this.CdaConciliumMembersVcLibListView.TabIndex = 0;
            this.CdaConciliumMembersVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaConciliumMembersVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaConciliumMembersVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            this.columnHeader1.Width = 167;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Роль";
            this.columnHeader2.Width = 117;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Специальность";
            this.columnHeader3.Width = 160;
            // 
            // CdaSectionConciliumMembersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaConciliumMembersVcLibListView);
            this.Controls.Add(this.CdaConciliumMembersLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionConciliumMembersForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label CdaConciliumMembersLabel;
        private PriteTra.UI.VCLibListView CdaConciliumMembersVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
