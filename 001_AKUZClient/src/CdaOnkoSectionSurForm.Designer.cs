namespace AKUZ.Client
{
    partial class CdaOnkoSectionSurForm
    {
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaOnkoSurOperationsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoSurOperationsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOnkoSurOperationsLabel
            // 
            this.CdaOnkoSurOperationsLabel.AutoSize = true;
            this.CdaOnkoSurOperationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoSurOperationsLabel.Location = new System.Drawing.Point(3, 6);
            this.CdaOnkoSurOperationsLabel.Name = "CdaOnkoSurOperationsLabel";
            this.CdaOnkoSurOperationsLabel.Size = new System.Drawing.Size(137, 13);
            this.CdaOnkoSurOperationsLabel.TabIndex = 4;
            this.CdaOnkoSurOperationsLabel.Text = "Хирургические операции:";
            // 
            // CdaOnkoSurOperationsVcLibListView
            // 
            this.CdaOnkoSurOperationsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoSurOperationsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaOnkoSurOperationsVcLibListView.FullRowSelect = true;
            this.CdaOnkoSurOperationsVcLibListView.GridLines = true;
            this.CdaOnkoSurOperationsVcLibListView.HideSelection = false;
            this.CdaOnkoSurOperationsVcLibListView.Location = new System.Drawing.Point(3, 22);
            this.CdaOnkoSurOperationsVcLibListView.MultiSelect = false;
            this.CdaOnkoSurOperationsVcLibListView.Name = "CdaOnkoSurOperationsVcLibListView";
            this.CdaOnkoSurOperationsVcLibListView.SelectedObject = null;
            this.CdaOnkoSurOperationsVcLibListView.Size = new System.Drawing.Size(484, 145);
            this.CdaOnkoSurOperationsVcLibListView.StyleType = null;
            this.CdaOnkoSurOperationsVcLibListView.TabIndex = 0;
            this.CdaOnkoSurOperationsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoSurOperationsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoSurOperationsVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование операции";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата операции";
            // 
            // CdaOnkoSectionSurForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoSurOperationsVcLibListView);
            this.Controls.Add(this.CdaOnkoSurOperationsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(490, 170);
            this.Name = "CdaOnkoSectionSurForm";
            this.Size = new System.Drawing.Size(490, 170);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CdaOnkoSurOperationsLabel;
        private PriteTra.UI.VCLibListView CdaOnkoSurOperationsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
