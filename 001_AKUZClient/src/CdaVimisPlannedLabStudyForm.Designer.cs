namespace AKUZ.Client {
    partial class CdaVimisPlannedLabStudyForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.PlannedDateLabel = new System.Windows.Forms.Label();
            this.CdaVimisLabFslisLabel = new System.Windows.Forms.Label();
            this.CdaVimisLabNsusLabel = new System.Windows.Forms.Label();
            this.MethodStudyDescLabel = new System.Windows.Forms.Label();
            this.PlannedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaVimisLabFslisDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaVimisLabNsusDbcListView2 = new PriteTra.UI.DbcListView2();
            this.MethodStudyDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PlannedDateLabel
            // 
            this.PlannedDateLabel.AutoSize = true;
            this.PlannedDateLabel.Location = new System.Drawing.Point(12, 18);
            this.PlannedDateLabel.Name = "PlannedDateLabel";
            this.PlannedDateLabel.Size = new System.Drawing.Size(180, 13);
            this.PlannedDateLabel.TabIndex = 2;
            this.PlannedDateLabel.Text = "Планируемая дата исследования:";
            // 
            // CdaVimisLabFslisLabel
            // 
            this.CdaVimisLabFslisLabel.AutoSize = true;
            this.CdaVimisLabFslisLabel.Location = new System.Drawing.Point(12, 60);
            this.CdaVimisLabFslisLabel.Name = "CdaVimisLabFslisLabel";
            this.CdaVimisLabFslisLabel.Size = new System.Drawing.Size(280, 13);
            this.CdaVimisLabFslisLabel.TabIndex = 4;
            this.CdaVimisLabFslisLabel.Text = "Планируемое лабораторное исследования по ФСЛИ:";
            // 
            // CdaVimisLabNsusLabel
            // 
            this.CdaVimisLabNsusLabel.AutoSize = true;
            this.CdaVimisLabNsusLabel.Location = new System.Drawing.Point(12, 185);
            this.CdaVimisLabNsusLabel.Name = "CdaVimisLabNsusLabel";
            this.CdaVimisLabNsusLabel.Size = new System.Drawing.Size(271, 13);
            this.CdaVimisLabNsusLabel.TabIndex = 6;
            this.CdaVimisLabNsusLabel.Text = "Планируемое лабораторное исследование по НМУ:";
            // 
            // MethodStudyDescLabel
            // 
            this.MethodStudyDescLabel.AutoSize = true;
            this.MethodStudyDescLabel.Location = new System.Drawing.Point(12, 310);
            this.MethodStudyDescLabel.Name = "MethodStudyDescLabel";
            this.MethodStudyDescLabel.Size = new System.Drawing.Size(175, 13);
            this.MethodStudyDescLabel.TabIndex = 8;
            this.MethodStudyDescLabel.Text = "Описание метода исследования:";
            // 
            // PlannedDateVCLibDateBox
            // 
            this.PlannedDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlannedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PlannedDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedDateVCLibDateBox.Location = new System.Drawing.Point(240, 18);
            this.PlannedDateVCLibDateBox.Name = "PlannedDateVCLibDateBox";
            this.PlannedDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PlannedDateVCLibDateBox.TabIndex = 3;
            // 
            // CdaVimisLabFslisDbcListView2
            // 
            this.CdaVimisLabFslisDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVimisLabFslisDbcListView2.ForceReadOnly = false;
            this.CdaVimisLabFslisDbcListView2.FullRowSelect = true;
            this.CdaVimisLabFslisDbcListView2.GridLines = true;
            this.CdaVimisLabFslisDbcListView2.HideSelection = false;
            this.CdaVimisLabFslisDbcListView2.Location = new System.Drawing.Point(15, 85);
            this.CdaVimisLabFslisDbcListView2.Name = "CdaVimisLabFslisDbcListView2";
            this.CdaVimisLabFslisDbcListView2.OwnerDraw = true;
            this.CdaVimisLabFslisDbcListView2.SelectedObject = null;
            this.CdaVimisLabFslisDbcListView2.ShowItemToolTips = true;
            this.CdaVimisLabFslisDbcListView2.Size = new System.Drawing.Size(345, 75);
            this.CdaVimisLabFslisDbcListView2.StyleType = null;
            this.CdaVimisLabFslisDbcListView2.TabIndex = 5;
            this.CdaVimisLabFslisDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVimisLabFslisDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaVimisLabFslisDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaVimisLabFslisDbcListView2_OnAdd);
            // 
            // CdaVimisLabNsusDbcListView2
            // 
            this.CdaVimisLabNsusDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVimisLabNsusDbcListView2.ForceReadOnly = false;
            this.CdaVimisLabNsusDbcListView2.FullRowSelect = true;
            this.CdaVimisLabNsusDbcListView2.GridLines = true;
            this.CdaVimisLabNsusDbcListView2.HideSelection = false;
            this.CdaVimisLabNsusDbcListView2.Location = new System.Drawing.Point(15, 211);
            this.CdaVimisLabNsusDbcListView2.Name = "CdaVimisLabNsusDbcListView2";
            this.CdaVimisLabNsusDbcListView2.OwnerDraw = true;
            this.CdaVimisLabNsusDbcListView2.SelectedObject = null;
            this.CdaVimisLabNsusDbcListView2.ShowItemToolTips = true;
            this.CdaVimisLabNsusDbcListView2.Size = new System.Drawing.Size(345, 82);
            this.CdaVimisLabNsusDbcListView2.StyleType = null;
            this.CdaVimisLabNsusDbcListView2.TabIndex = 7;
            this.CdaVimisLabNsusDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVimisLabNsusDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaVimisLabNsusDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaVimisLabNsusDbcListView2_OnAdd);
            // 
            // MethodStudyDescDbcTextBox
            // 
            this.MethodStudyDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MethodStudyDescDbcTextBox.Location = new System.Drawing.Point(15, 326);
            this.MethodStudyDescDbcTextBox.Multiline = true;
            this.MethodStudyDescDbcTextBox.Name = "MethodStudyDescDbcTextBox";
            this.MethodStudyDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MethodStudyDescDbcTextBox.Size = new System.Drawing.Size(353, 65);
            this.MethodStudyDescDbcTextBox.TabIndex = 9;
            // 
            // CdaVimisPlannedLabStudyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PlannedDateLabel);
            this.Controls.Add(this.PlannedDateVCLibDateBox);
            this.Controls.Add(this.CdaVimisLabFslisLabel);
            this.Controls.Add(this.CdaVimisLabFslisDbcListView2);
            this.Controls.Add(this.CdaVimisLabNsusLabel);
            this.Controls.Add(this.CdaVimisLabNsusDbcListView2);
            this.Controls.Add(this.MethodStudyDescLabel);
            this.Controls.Add(this.MethodStudyDescDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaVimisPlannedLabStudyForm";
            this.Size = new System.Drawing.Size(415, 410);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox PlannedDateVCLibDateBox;
        private PriteTra.UI.DbcListView2 CdaVimisLabFslisDbcListView2;
        private PriteTra.UI.DbcListView2 CdaVimisLabNsusDbcListView2;
        private PriteTra.UI.DbcTextBox MethodStudyDescDbcTextBox;
        private System.Windows.Forms.Label PlannedDateLabel;
        private System.Windows.Forms.Label CdaVimisLabFslisLabel;
        private System.Windows.Forms.Label CdaVimisLabNsusLabel;
        private System.Windows.Forms.Label MethodStudyDescLabel;
    }
}
