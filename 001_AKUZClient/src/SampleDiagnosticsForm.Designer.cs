namespace AKUZ.Client
{
    partial class SampleDiagnosticsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MedicamentListView = new PriteTra.UI.VCLibListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 35);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 2;
            this.CodeLabel.Text = "Код:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(126, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(228, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(126, 35);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(228, 20);
            this.CodeDbcTextBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MedicamentListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 222);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Медикаменты";
            // 
            // MedicamentListView
            // 
            this.MedicamentListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicamentListView.BackColor = System.Drawing.SystemColors.Info;
            this.MedicamentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11});
            this.MedicamentListView.FocusColor = System.Drawing.SystemColors.Info;
            this.MedicamentListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MedicamentListView.FullRowSelect = true;
            this.MedicamentListView.GridLines = true;
            this.MedicamentListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.MedicamentListView.HideSelection = false;
            this.MedicamentListView.Location = new System.Drawing.Point(6, 19);
            this.MedicamentListView.MultiSelect = false;
            this.MedicamentListView.Name = "MedicamentListView";
            this.MedicamentListView.SelectedObject = null;
            this.MedicamentListView.ShowItemToolTips = true;
            this.MedicamentListView.Size = new System.Drawing.Size(348, 197);
            this.MedicamentListView.StyleType = null;
            this.MedicamentListView.TabIndex = 8;
            this.MedicamentListView.UseCompatibleStateImageBehavior = false;
            this.MedicamentListView.View = System.Windows.Forms.View.Details;
            this.MedicamentListView.ViewFilter = null;
            this.MedicamentListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicamentListView_OnAdd);
            // 
            // columnHeader11
            //             
            this.columnHeader11.Text = "МО";
            this.columnHeader11.Width = 250;
            // 
            // SampleDiagnosticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(366, 286);
            this.MinimumSize = new System.Drawing.Size(366, 286);
            this.Name = "SampleDiagnosticsForm";
            this.Size = new System.Drawing.Size(366, 286);            
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.GroupBox groupBox1;        
        private PriteTra.UI.VCLibListView MedicamentListView;
        private System.Windows.Forms.ColumnHeader columnHeader11;
    }
}
