namespace AKUZ.Client
{
    partial class CdaSectionServicesMedprescriptionsForm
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
            this.CdaServicesPrescribesDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 6);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(135, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 4;
            this.VimisInnerDiagnosissLabel.Text = "Выполнение назначения:";
            // 
            // CdaServicesPrescribesDbcListView
            // 
            this.CdaServicesPrescribesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaServicesPrescribesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.CdaServicesPrescribesDbcListView.FullRowSelect = true;
            this.CdaServicesPrescribesDbcListView.GridLines = true;
            this.CdaServicesPrescribesDbcListView.HideSelection = false;
            this.CdaServicesPrescribesDbcListView.Location = new System.Drawing.Point(6, 29);
            this.CdaServicesPrescribesDbcListView.MultiSelect = false;
            this.CdaServicesPrescribesDbcListView.Name = "CdaServicesPrescribesDbcListView";
            this.CdaServicesPrescribesDbcListView.SelectedObject = null;
            this.CdaServicesPrescribesDbcListView.Size = new System.Drawing.Size(533, 246);
            this.CdaServicesPrescribesDbcListView.StyleType = null;
            this.CdaServicesPrescribesDbcListView.TabIndex = 35;
            this.CdaServicesPrescribesDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaServicesPrescribesDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaServicesPrescribesDbcListView.ViewFilter = null;
            this.CdaServicesPrescribesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaServicesPrescribesDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата";
            this.columnHeader6.Width = 200;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Кратность";
            this.columnHeader1.Width = 120;
            // 
            // CdaSectionServicesMedprescriptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaServicesPrescribesDbcListView);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 278);
            this.MinimumSize = new System.Drawing.Size(542, 278);
            this.Name = "CdaSectionServicesMedprescriptionsForm";
            this.Size = new System.Drawing.Size(542, 278);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        protected PriteTra.UI.VCLibListView CdaServicesPrescribesDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
