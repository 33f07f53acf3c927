namespace AKUZ.Client
{
    partial class CdaSectionDgnRenmezoForm
    {
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibListView DgnValidityDegreeVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label1;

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
            this.DgnValidityDegreeVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // DgnValidityDegreeVcLibListView
            //
            this.DgnValidityDegreeVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.DgnValidityDegreeVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader2});
            this.DgnValidityDegreeVcLibListView.FullRowSelect = true;
            this.DgnValidityDegreeVcLibListView.GridLines = true;
            this.DgnValidityDegreeVcLibListView.HideSelection = false;
            this.DgnValidityDegreeVcLibListView.Location = new System.Drawing.Point(3, 16);
            this.DgnValidityDegreeVcLibListView.MultiSelect = false;
            this.DgnValidityDegreeVcLibListView.Name = "DgnValidityDegreeVcLibListView";
            this.DgnValidityDegreeVcLibListView.SelectedObject = null;
            this.DgnValidityDegreeVcLibListView.Size = new System.Drawing.Size(357, 97);
            this.DgnValidityDegreeVcLibListView.StyleType = null;
            this.DgnValidityDegreeVcLibListView.TabIndex = 3;
            this.DgnValidityDegreeVcLibListView.UseCompatibleStateImageBehavior = false;
            this.DgnValidityDegreeVcLibListView.View = System.Windows.Forms.View.Details;
            this.DgnValidityDegreeVcLibListView.ViewFilter = null;
            this.DgnValidityDegreeVcLibListView.OnAdd +=
                new PriteTra.UI.DbcListViewCancelEventHandler(this.DgnValidityDegreeVcLibListView_OnAdd);
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 260;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Диагнозы по степеням обоснованности";
            //
            // CdaSectionDgnRenmezoForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DgnValidityDegreeVcLibListView);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(364, 116);
            this.Name = "CdaSectionDgnRenmezoForm";
            this.Size = new System.Drawing.Size(364, 116);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
