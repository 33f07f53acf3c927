namespace AKUZ.Client
{
    partial class CdaSectionProcForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibListView CdaResearchsDbcListView2;
        private System.Windows.Forms.Label CdaSectionLinkDiagnosissLabel;
        private System.Windows.Forms.Label CdaConsultationsLabel;
        private System.Windows.Forms.Label CdaResearchsLabel;
        private PriteTra.UI.DbcLabel PatientdbcLabel;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.DbcDataGridView CdaConsultationsDbcListView2;
        private System.Windows.Forms.Button AddLabButton;
        private System.Windows.Forms.Button DeleteLabButton;
        private System.Windows.Forms.Label label1;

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
            this.components = new System.ComponentModel.Container();
            this.CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
            this.CdaConsultationsLabel = new System.Windows.Forms.Label();
            this.CdaResearchsLabel = new System.Windows.Forms.Label();
            this.CdaResearchsDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.PatientdbcLabel = new PriteTra.UI.DbcLabel();
            this.CdaConsultationsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.AddLabButton = new System.Windows.Forms.Button();
            this.DeleteLabButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaConsultationsDbcListView2)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionLinkDiagnosissLabel
            // 
            this.CdaSectionLinkDiagnosissLabel.AutoSize = true;
            this.CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
            this.CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(50, 13);
            this.CdaSectionLinkDiagnosissLabel.TabIndex = 0;
            this.CdaSectionLinkDiagnosissLabel.Text = "Пациент";
            // 
            // CdaConsultationsLabel
            // 
            this.CdaConsultationsLabel.AutoSize = true;
            this.CdaConsultationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaConsultationsLabel.Location = new System.Drawing.Point(12, 36);
            this.CdaConsultationsLabel.Name = "CdaConsultationsLabel";
            this.CdaConsultationsLabel.Size = new System.Drawing.Size(78, 13);
            this.CdaConsultationsLabel.TabIndex = 8;
            this.CdaConsultationsLabel.Text = "Консультации";
            // 
            // CdaResearchsLabel
            // 
            this.CdaResearchsLabel.AutoSize = true;
            this.CdaResearchsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaResearchsLabel.Location = new System.Drawing.Point(12, 188);
            this.CdaResearchsLabel.Name = "CdaResearchsLabel";
            this.CdaResearchsLabel.Size = new System.Drawing.Size(81, 13);
            this.CdaResearchsLabel.TabIndex = 10;
            this.CdaResearchsLabel.Text = "Исследования";
            // 
            // CdaResearchsDbcListView2
            // 
            this.CdaResearchsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaResearchsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.CdaResearchsDbcListView2.FullRowSelect = true;
            this.CdaResearchsDbcListView2.GridLines = true;
            this.CdaResearchsDbcListView2.HideSelection = false;
            this.CdaResearchsDbcListView2.Location = new System.Drawing.Point(208, 183);
            this.CdaResearchsDbcListView2.MultiSelect = false;
            this.CdaResearchsDbcListView2.Name = "CdaResearchsDbcListView2";
            this.CdaResearchsDbcListView2.SelectedObject = null;
            this.CdaResearchsDbcListView2.ShowItemToolTips = true;
            this.CdaResearchsDbcListView2.Size = new System.Drawing.Size(493, 184);
            this.CdaResearchsDbcListView2.StyleType = null;
            this.CdaResearchsDbcListView2.TabIndex = 11;
            this.CdaResearchsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaResearchsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaResearchsDbcListView2.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата проведения";
            this.columnHeader4.Width = 116;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Исследование";
            this.columnHeader5.Width = 165;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Исполнитель";
            this.columnHeader6.Width = 186;
            // 
            // PatientdbcLabel
            // 
            this.PatientdbcLabel.AutoSize = true;
            this.PatientdbcLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientdbcLabel.Location = new System.Drawing.Point(205, 10);
            this.PatientdbcLabel.Name = "PatientdbcLabel";
            this.PatientdbcLabel.Size = new System.Drawing.Size(66, 13);
            this.PatientdbcLabel.TabIndex = 12;
            this.PatientdbcLabel.Text = "dbcLabel1";
            // 
            // CdaConsultationsDbcListView2
            // 
            this.CdaConsultationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaConsultationsDbcListView2.Context = null;
            this.CdaConsultationsDbcListView2.DataObject = null;
            this.CdaConsultationsDbcListView2.ForceEditable = false;
            this.CdaConsultationsDbcListView2.ForceReadOnly = false;
            this.CdaConsultationsDbcListView2.Location = new System.Drawing.Point(208, 26);
            this.CdaConsultationsDbcListView2.Name = "CdaConsultationsDbcListView2";
            this.CdaConsultationsDbcListView2.ParentControl = null;
            this.CdaConsultationsDbcListView2.Size = new System.Drawing.Size(493, 151);
            this.CdaConsultationsDbcListView2.StyleType = null;
            this.CdaConsultationsDbcListView2.TabIndex = 13;
            this.CdaConsultationsDbcListView2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.CdaConsultationsDbcListView2_EditingControlShowing);
            // 
            // AddLabButton
            // 
            this.AddLabButton.Location = new System.Drawing.Point(208, 373);
            this.AddLabButton.Name = "AddLabButton";
            this.AddLabButton.Size = new System.Drawing.Size(94, 23);
            this.AddLabButton.TabIndex = 14;
            this.AddLabButton.Text = "Добавить";
            this.AddLabButton.UseVisualStyleBackColor = true;
            this.AddLabButton.Click += new System.EventHandler(this.AddLabButton_Click);
            // 
            // DeleteLabButton
            // 
            this.DeleteLabButton.Image = global::AKUZ.Client.Properties.Resources.DELETE;
            this.DeleteLabButton.Location = new System.Drawing.Point(308, 373);
            this.DeleteLabButton.Name = "DeleteLabButton";
            this.DeleteLabButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteLabButton.TabIndex = 15;
            this.DeleteLabButton.UseVisualStyleBackColor = true;
            this.DeleteLabButton.Click += new System.EventHandler(this.DeleteLabButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Лабораторные исследования";
            // 
            // CdaSectionProcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DeleteLabButton);
            this.Controls.Add(this.AddLabButton);
            this.Controls.Add(this.CdaConsultationsDbcListView2);
            this.Controls.Add(this.PatientdbcLabel);
            this.Controls.Add(this.CdaSectionLinkDiagnosissLabel);
            this.Controls.Add(this.CdaConsultationsLabel);
            this.Controls.Add(this.CdaResearchsLabel);
            this.Controls.Add(this.CdaResearchsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(704, 400);
            this.MinimumSize = new System.Drawing.Size(704, 400);
            this.Name = "CdaSectionProcForm";
            this.Size = new System.Drawing.Size(704, 400);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaConsultationsDbcListView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
