namespace AKUZ.Client
{
    partial class CdaSectionMedicalReportLinkdocsForm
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
            this.components = new System.ComponentModel.Container();
            this.CdaLinkdocsInformationsLabel = new System.Windows.Forms.Label();
            this.CdaLinkdocsInformationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddResearchLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SelectExistExaminationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SelectExistsResearchLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaLinkdocsInformationsLabel
            // 
            this.CdaLinkdocsInformationsLabel.AutoSize = true;
            this.CdaLinkdocsInformationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLinkdocsInformationsLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CdaLinkdocsInformationsLabel.Location = new System.Drawing.Point(21, 11);
            this.CdaLinkdocsInformationsLabel.Name = "CdaLinkdocsInformationsLabel";
            this.CdaLinkdocsInformationsLabel.Size = new System.Drawing.Size(242, 16);
            this.CdaLinkdocsInformationsLabel.TabIndex = 4;
            this.CdaLinkdocsInformationsLabel.Text = "Сведения о связанном документе:";
            // 
            // CdaLinkdocsInformationsDbcListView2
            // 
            this.CdaLinkdocsInformationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaLinkdocsInformationsDbcListView2.CanOpenObjects = true;
            this.CdaLinkdocsInformationsDbcListView2.ForceReadOnly = false;
            this.CdaLinkdocsInformationsDbcListView2.FullRowSelect = true;
            this.CdaLinkdocsInformationsDbcListView2.GridLines = true;
            this.CdaLinkdocsInformationsDbcListView2.HideSelection = false;
            this.CdaLinkdocsInformationsDbcListView2.Location = new System.Drawing.Point(17, 36);
            this.CdaLinkdocsInformationsDbcListView2.Name = "CdaLinkdocsInformationsDbcListView2";
            this.CdaLinkdocsInformationsDbcListView2.SelectedObject = null;
            this.CdaLinkdocsInformationsDbcListView2.ShowItemToolTips = true;
            this.CdaLinkdocsInformationsDbcListView2.Size = new System.Drawing.Size(586, 78);
            this.CdaLinkdocsInformationsDbcListView2.StyleType = null;
            this.CdaLinkdocsInformationsDbcListView2.TabIndex = 5;
            this.CdaLinkdocsInformationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocsInformationsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // AddResearchLinkLabel
            // 
            this.AddResearchLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddResearchLinkLabel.AutoSize = true;
            this.AddResearchLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddResearchLinkLabel.Location = new System.Drawing.Point(532, 11);
            this.AddResearchLinkLabel.Name = "AddResearchLinkLabel";
            this.AddResearchLinkLabel.Size = new System.Drawing.Size(71, 13);
            this.AddResearchLinkLabel.TabIndex = 12;
            this.AddResearchLinkLabel.TabStop = true;
            this.AddResearchLinkLabel.Text = "Создать (ins)";
            // 
            // SelectExistExaminationLinkLabel
            // 
            this.SelectExistExaminationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectExistExaminationLinkLabel.AutoSize = true;
            this.SelectExistExaminationLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.SelectExistExaminationLinkLabel.Location = new System.Drawing.Point(304, 11);
            this.SelectExistExaminationLinkLabel.Name = "SelectExistExaminationLinkLabel";
            this.SelectExistExaminationLinkLabel.Size = new System.Drawing.Size(91, 13);
            this.SelectExistExaminationLinkLabel.TabIndex = 10;
            this.SelectExistExaminationLinkLabel.TabStop = true;
            this.SelectExistExaminationLinkLabel.Text = "Выбрать осмотр";
            this.SelectExistExaminationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectExistExaminationLinkLabel_LinkClicked);
            // 
            // SelectExistsResearchLinkLabel
            // 
            this.SelectExistsResearchLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectExistsResearchLinkLabel.AutoSize = true;
            this.SelectExistsResearchLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.SelectExistsResearchLinkLabel.Location = new System.Drawing.Point(401, 11);
            this.SelectExistsResearchLinkLabel.Name = "SelectExistsResearchLinkLabel";
            this.SelectExistsResearchLinkLabel.Size = new System.Drawing.Size(126, 13);
            this.SelectExistsResearchLinkLabel.TabIndex = 11;
            this.SelectExistsResearchLinkLabel.TabStop = true;
            this.SelectExistsResearchLinkLabel.Text = "Выбрать исследование";
            this.SelectExistsResearchLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectExistsResearchLinkLabel_LinkClicked);
            // 
            // CdaSectionMedicalReportLinkdocsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.AddResearchLinkLabel);
            this.Controls.Add(this.SelectExistExaminationLinkLabel);
            this.Controls.Add(this.SelectExistsResearchLinkLabel);
            this.Controls.Add(this.CdaLinkdocsInformationsLabel);
            this.Controls.Add(this.CdaLinkdocsInformationsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionMedicalReportLinkdocsForm";
            this.Size = new System.Drawing.Size(620, 128);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaLinkdocsInformationsDbcListView2;
        private System.Windows.Forms.Label CdaLinkdocsInformationsLabel;
        private System.Windows.Forms.LinkLabel AddResearchLinkLabel;
        private System.Windows.Forms.LinkLabel SelectExistExaminationLinkLabel;
        private System.Windows.Forms.LinkLabel SelectExistsResearchLinkLabel;
    }
}
