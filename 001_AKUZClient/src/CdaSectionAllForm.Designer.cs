namespace AKUZ.Client
{
    partial class CdaSectionAllForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private PriteTra.UI.VCLibListView CdaPathologicalReactionsDbcListView2;
        private System.Windows.Forms.Label CdaPathologicalReactionsLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaPathologicalReactionsLabel = new System.Windows.Forms.Label();
            this.CdaPathologicalReactionsDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaPathologicalReactionsLabel
            // 
            this.CdaPathologicalReactionsLabel.AutoSize = true;
            this.CdaPathologicalReactionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPathologicalReactionsLabel.Location = new System.Drawing.Point(12, 106);
            this.CdaPathologicalReactionsLabel.Name = "CdaPathologicalReactionsLabel";
            this.CdaPathologicalReactionsLabel.Size = new System.Drawing.Size(135, 13);
            this.CdaPathologicalReactionsLabel.TabIndex = 8;
            this.CdaPathologicalReactionsLabel.Text = "Патологические реакции";
            // 
            // CdaPathologicalReactionsDbcListView2
            // 
            this.CdaPathologicalReactionsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPathologicalReactionsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CdaPathologicalReactionsDbcListView2.FullRowSelect = true;
            this.CdaPathologicalReactionsDbcListView2.GridLines = true;
            this.CdaPathologicalReactionsDbcListView2.HideSelection = false;
            this.CdaPathologicalReactionsDbcListView2.Location = new System.Drawing.Point(187, 3);
            this.CdaPathologicalReactionsDbcListView2.MultiSelect = false;
            this.CdaPathologicalReactionsDbcListView2.Name = "CdaPathologicalReactionsDbcListView2";
            this.CdaPathologicalReactionsDbcListView2.SelectedObject = null;
            this.CdaPathologicalReactionsDbcListView2.ShowItemToolTips = true;
            this.CdaPathologicalReactionsDbcListView2.Size = new System.Drawing.Size(472, 243);
            this.CdaPathologicalReactionsDbcListView2.StyleType = null;
            this.CdaPathologicalReactionsDbcListView2.TabIndex = 9;
            this.CdaPathologicalReactionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPathologicalReactionsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaPathologicalReactionsDbcListView2.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата проявления";
            this.columnHeader1.Width = 128;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Реакция";
            this.columnHeader2.Width = 137;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Клиническое проявление";
            this.columnHeader3.Width = 189;
            // 
            // CdaSectionAllForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.CdaPathologicalReactionsLabel);
            this.Controls.Add(this.CdaPathologicalReactionsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(662, 251);
            this.Name = "CdaSectionAllForm";
            this.Size = new System.Drawing.Size(662, 251);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
