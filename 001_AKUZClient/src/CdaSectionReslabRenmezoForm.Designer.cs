namespace AKUZ.Client
{
    partial class CdaSectionReslabRenmezoForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaLabResearchAkeneosLabel = new System.Windows.Forms.Label();
            this.ConclusionSetDateLabel = new System.Windows.Forms.Label();
            this.ReferenceToLabEmployeeRenmezoLabel = new System.Windows.Forms.Label();
            this.ConclusionSetDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaLabResearchAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EmployeeButtonAdd = new PriteTra.UI.GlassButton();
            this.EmployeeButtonDelete = new PriteTra.UI.GlassButton();
            this.EmployeeTextBox = new System.Windows.Forms.TextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CdaLabResearchAkeneosLabel
            // 
            this.CdaLabResearchAkeneosLabel.AutoSize = true;
            this.CdaLabResearchAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLabResearchAkeneosLabel.Location = new System.Drawing.Point(3, 3);
            this.CdaLabResearchAkeneosLabel.Name = "CdaLabResearchAkeneosLabel";
            this.CdaLabResearchAkeneosLabel.Size = new System.Drawing.Size(215, 13);
            this.CdaLabResearchAkeneosLabel.TabIndex = 4;
            this.CdaLabResearchAkeneosLabel.Text = "Параметр лабораторного исследования:";
            // 
            // ConclusionSetDateLabel
            // 
            this.ConclusionSetDateLabel.AutoSize = true;
            this.ConclusionSetDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionSetDateLabel.Location = new System.Drawing.Point(6, 16);
            this.ConclusionSetDateLabel.Name = "ConclusionSetDateLabel";
            this.ConclusionSetDateLabel.Size = new System.Drawing.Size(155, 13);
            this.ConclusionSetDateLabel.TabIndex = 6;
            this.ConclusionSetDateLabel.Text = "Дата установки заключения:";
            // 
            // ReferenceToLabEmployeeRenmezoLabel
            // 
            this.ReferenceToLabEmployeeRenmezoLabel.AutoSize = true;
            this.ReferenceToLabEmployeeRenmezoLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceToLabEmployeeRenmezoLabel.Location = new System.Drawing.Point(6, 45);
            this.ReferenceToLabEmployeeRenmezoLabel.Name = "ReferenceToLabEmployeeRenmezoLabel";
            this.ReferenceToLabEmployeeRenmezoLabel.Size = new System.Drawing.Size(104, 13);
            this.ReferenceToLabEmployeeRenmezoLabel.TabIndex = 8;
            this.ReferenceToLabEmployeeRenmezoLabel.Text = "Автор заключения:";
            // 
            // ConclusionSetDateVCLibDateBox
            // 
            this.ConclusionSetDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConclusionSetDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConclusionSetDateVCLibDateBox.Location = new System.Drawing.Point(186, 16);
            this.ConclusionSetDateVCLibDateBox.Name = "ConclusionSetDateVCLibDateBox";
            this.ConclusionSetDateVCLibDateBox.Size = new System.Drawing.Size(115, 20);
            this.ConclusionSetDateVCLibDateBox.TabIndex = 0;
            // 
            // CdaLabResearchAkeneosVcLibListView
            // 
            this.CdaLabResearchAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaLabResearchAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaLabResearchAkeneosVcLibListView.FullRowSelect = true;
            this.CdaLabResearchAkeneosVcLibListView.GridLines = true;
            this.CdaLabResearchAkeneosVcLibListView.HideSelection = false;
            this.CdaLabResearchAkeneosVcLibListView.Location = new System.Drawing.Point(224, 3);
            this.CdaLabResearchAkeneosVcLibListView.MultiSelect = false;
            this.CdaLabResearchAkeneosVcLibListView.Name = "CdaLabResearchAkeneosVcLibListView";
            this.CdaLabResearchAkeneosVcLibListView.SelectedObject = null;
            this.CdaLabResearchAkeneosVcLibListView.Size = new System.Drawing.Size(319, 119);
            this.CdaLabResearchAkeneosVcLibListView.StyleType = null;
            this.CdaLabResearchAkeneosVcLibListView.TabIndex = 0;
            this.CdaLabResearchAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaLabResearchAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaLabResearchAkeneosVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Произвольная группировка исследований";
            this.columnHeader1.Width = 312;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.EmployeeButtonAdd);
            this.groupBox1.Controls.Add(this.EmployeeButtonDelete);
            this.groupBox1.Controls.Add(this.EmployeeTextBox);
            this.groupBox1.Controls.Add(this.ConclusionDbcTextBox);
            this.groupBox1.Controls.Add(this.ReferenceToLabEmployeeRenmezoLabel);
            this.groupBox1.Controls.Add(this.ConclusionSetDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.ConclusionSetDateLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 119);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Заключение";
            // 
            // EmployeeButtonAdd
            // 
            this.EmployeeButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EmployeeButtonAdd.BackColor = System.Drawing.Color.White;
            this.EmployeeButtonAdd.CornerRadius = 1;
            this.EmployeeButtonAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.EmployeeButtonAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.EmployeeButtonAdd.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.EmployeeButtonAdd.Location = new System.Drawing.Point(424, 40);
            this.EmployeeButtonAdd.Name = "EmployeeButtonAdd";
            this.EmployeeButtonAdd.Size = new System.Drawing.Size(75, 23);
            this.EmployeeButtonAdd.TabIndex = 2;
            this.EmployeeButtonAdd.Tag = "";
            this.EmployeeButtonAdd.Text = "Добавить";
            this.EmployeeButtonAdd.Click += new System.EventHandler(this.EmployeeButtonAdd_Click);
            // 
            // EmployeeButtonDelete
            // 
            this.EmployeeButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EmployeeButtonDelete.BackColor = System.Drawing.Color.White;
            this.EmployeeButtonDelete.CornerRadius = 1;
            this.EmployeeButtonDelete.Enabled = false;
            this.EmployeeButtonDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.EmployeeButtonDelete.Location = new System.Drawing.Point(504, 40);
            this.EmployeeButtonDelete.Name = "EmployeeButtonDelete";
            this.EmployeeButtonDelete.Size = new System.Drawing.Size(30, 23);
            this.EmployeeButtonDelete.TabIndex = 3;
            this.EmployeeButtonDelete.Click += new System.EventHandler(this.EmployeeButtonDelete_Click);
            // 
            // EmployeeTextBox
            // 
            this.EmployeeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EmployeeTextBox.Enabled = false;
            this.EmployeeTextBox.Location = new System.Drawing.Point(186, 42);
            this.EmployeeTextBox.Name = "EmployeeTextBox";
            this.EmployeeTextBox.Size = new System.Drawing.Size(232, 20);
            this.EmployeeTextBox.TabIndex = 1;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(186, 68);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(348, 43);
            this.ConclusionDbcTextBox.TabIndex = 4;
            // 
            // CdaSectionReslabRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CdaLabResearchAkeneosVcLibListView);
            this.Controls.Add(this.CdaLabResearchAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(2000, 250);
            this.MinimumSize = new System.Drawing.Size(546, 250);
            this.Name = "CdaSectionReslabRenmezoForm";
            this.Size = new System.Drawing.Size(546, 250);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox ConclusionSetDateVCLibDateBox;
        private System.Windows.Forms.Label CdaLabResearchAkeneosLabel;
        private System.Windows.Forms.Label ConclusionSetDateLabel;
        private System.Windows.Forms.Label ReferenceToLabEmployeeRenmezoLabel;
        private PriteTra.UI.VCLibListView CdaLabResearchAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private AKUZ.Entities.CDA_SECTION_RESLAB_RENMEZO CdaSectionReslabRenmezo
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_RESLAB_RENMEZO)this.DataObjectAtPath;
            }
        }
        private System.Windows.Forms.TextBox EmployeeTextBox;
        private PriteTra.UI.GlassButton EmployeeButtonAdd;
        private PriteTra.UI.GlassButton EmployeeButtonDelete;
    }
}
