namespace AKUZ.Client
{
    partial class CdaPrescribedDrugForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
            this.PlannedSstartDrugLabel = new System.Windows.Forms.Label();
            this.PlannedEndDrugLabel = new System.Windows.Forms.Label();
            this.CdaInstructionsUsePreparationsLabel = new System.Windows.Forms.Label();
            this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PlannedSstartDrugVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PlannedEndDrugVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaInstructionsUsePreparationsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus9a9g09e8klLabel
            // 
            this.EhrRus9a9g09e8klLabel.AutoSize = true;
            this.EhrRus9a9g09e8klLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(12, 12);
            this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
            this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(116, 13);
            this.EhrRus9a9g09e8klLabel.TabIndex = 2;
            this.EhrRus9a9g09e8klLabel.Text = "Узлы СМНН. ЕСКЛП:";
            // 
            // PlannedSstartDrugLabel
            // 
            this.PlannedSstartDrugLabel.AutoSize = true;
            this.PlannedSstartDrugLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlannedSstartDrugLabel.Location = new System.Drawing.Point(12, 53);
            this.PlannedSstartDrugLabel.Name = "PlannedSstartDrugLabel";
            this.PlannedSstartDrugLabel.Size = new System.Drawing.Size(240, 13);
            this.PlannedSstartDrugLabel.TabIndex = 4;
            this.PlannedSstartDrugLabel.Text = "Планируемая дата начала приема препарата:";
            // 
            // PlannedEndDrugLabel
            // 
            this.PlannedEndDrugLabel.AutoSize = true;
            this.PlannedEndDrugLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlannedEndDrugLabel.Location = new System.Drawing.Point(12, 85);
            this.PlannedEndDrugLabel.Name = "PlannedEndDrugLabel";
            this.PlannedEndDrugLabel.Size = new System.Drawing.Size(258, 13);
            this.PlannedEndDrugLabel.TabIndex = 6;
            this.PlannedEndDrugLabel.Text = "Планируемая дата окончания приема препарата:";
            // 
            // CdaInstructionsUsePreparationsLabel
            // 
            this.CdaInstructionsUsePreparationsLabel.AutoSize = true;
            this.CdaInstructionsUsePreparationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInstructionsUsePreparationsLabel.Location = new System.Drawing.Point(12, 119);
            this.CdaInstructionsUsePreparationsLabel.Name = "CdaInstructionsUsePreparationsLabel";
            this.CdaInstructionsUsePreparationsLabel.Size = new System.Drawing.Size(208, 13);
            this.CdaInstructionsUsePreparationsLabel.TabIndex = 8;
            this.CdaInstructionsUsePreparationsLabel.Text = "Инструкция по применению препарата:";
            // 
            // EhrRus9a9g09e8klVCLibLinkBox
            // 
            this.EhrRus9a9g09e8klVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(240, 12);
            this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
            this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 0;
            // 
            // PlannedSstartDrugVCLibDateBox
            // 
            this.PlannedSstartDrugVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlannedSstartDrugVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PlannedSstartDrugVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedSstartDrugVCLibDateBox.Location = new System.Drawing.Point(293, 46);
            this.PlannedSstartDrugVCLibDateBox.Name = "PlannedSstartDrugVCLibDateBox";
            this.PlannedSstartDrugVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PlannedSstartDrugVCLibDateBox.TabIndex = 1;
            // 
            // PlannedEndDrugVCLibDateBox
            // 
            this.PlannedEndDrugVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlannedEndDrugVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PlannedEndDrugVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedEndDrugVCLibDateBox.Location = new System.Drawing.Point(293, 85);
            this.PlannedEndDrugVCLibDateBox.Name = "PlannedEndDrugVCLibDateBox";
            this.PlannedEndDrugVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PlannedEndDrugVCLibDateBox.TabIndex = 2;
            // 
            // CdaInstructionsUsePreparationsDbcListView2
            // 
            this.CdaInstructionsUsePreparationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaInstructionsUsePreparationsDbcListView2.CanOpenObjects = true;
            this.CdaInstructionsUsePreparationsDbcListView2.ForceReadOnly = false;
            this.CdaInstructionsUsePreparationsDbcListView2.FullRowSelect = true;
            this.CdaInstructionsUsePreparationsDbcListView2.GridLines = true;
            this.CdaInstructionsUsePreparationsDbcListView2.HideSelection = false;
            this.CdaInstructionsUsePreparationsDbcListView2.Location = new System.Drawing.Point(240, 119);
            this.CdaInstructionsUsePreparationsDbcListView2.Name = "CdaInstructionsUsePreparationsDbcListView2";
            this.CdaInstructionsUsePreparationsDbcListView2.OwnerDraw = true;
            this.CdaInstructionsUsePreparationsDbcListView2.SelectedObject = null;
            this.CdaInstructionsUsePreparationsDbcListView2.ShowItemToolTips = true;
            this.CdaInstructionsUsePreparationsDbcListView2.Size = new System.Drawing.Size(247, 120);
            this.CdaInstructionsUsePreparationsDbcListView2.StyleType = null;
            this.CdaInstructionsUsePreparationsDbcListView2.TabIndex = 3;
            this.CdaInstructionsUsePreparationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaInstructionsUsePreparationsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaPrescribedDrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus9a9g09e8klLabel);
            this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
            this.Controls.Add(this.PlannedSstartDrugLabel);
            this.Controls.Add(this.PlannedSstartDrugVCLibDateBox);
            this.Controls.Add(this.PlannedEndDrugLabel);
            this.Controls.Add(this.PlannedEndDrugVCLibDateBox);
            this.Controls.Add(this.CdaInstructionsUsePreparationsLabel);
            this.Controls.Add(this.CdaInstructionsUsePreparationsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaPrescribedDrugForm";
            this.Size = new System.Drawing.Size(490, 260);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox PlannedSstartDrugVCLibDateBox;
        private PriteTra.UI.VCLibDateBox PlannedEndDrugVCLibDateBox;
        private PriteTra.UI.DbcListView2 CdaInstructionsUsePreparationsDbcListView2;
        private System.Windows.Forms.Label EhrRus9a9g09e8klLabel;
        private System.Windows.Forms.Label PlannedSstartDrugLabel;
        private System.Windows.Forms.Label PlannedEndDrugLabel;
        private System.Windows.Forms.Label CdaInstructionsUsePreparationsLabel;
    }
}
