namespace AKUZ.Client
{
    partial class CdaAmbsvVisitV4Form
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
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
            this.ComplaintsLabel = new System.Windows.Forms.Label();
            this.ObjectiveDataLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.RecommendationsLabel = new System.Windows.Forms.Label();
            this.EhrMkbMainLabel = new System.Windows.Forms.Label();
            this.EhrMkbExternalLabel = new System.Windows.Forms.Label();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusT2IA7UQPSPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjectiveDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrMkbMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrMkbExternalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CdaAmbsvVisitComplicationsV4DbcListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(12, 14);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(134, 13);
            this.BeginDateLabel.TabIndex = 2;
            this.BeginDateLabel.Text = "Дата начала посещения:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(12, 39);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(152, 13);
            this.EndDateLabel.TabIndex = 4;
            this.EndDateLabel.Text = "Дата окончания посещения:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(12, 64);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 6;
            this.PostLabel.Text = "Должность:";
            // 
            // EhrRusT2IA7UQPSPLabel
            // 
            this.EhrRusT2IA7UQPSPLabel.AutoSize = true;
            this.EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(12, 89);
            this.EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
            this.EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(208, 13);
            this.EhrRusT2IA7UQPSPLabel.TabIndex = 8;
            this.EhrRusT2IA7UQPSPLabel.Text = "Место оказания медицинской помощи:";
            // 
            // ComplaintsLabel
            // 
            this.ComplaintsLabel.AutoSize = true;
            this.ComplaintsLabel.Location = new System.Drawing.Point(12, 114);
            this.ComplaintsLabel.Name = "ComplaintsLabel";
            this.ComplaintsLabel.Size = new System.Drawing.Size(53, 13);
            this.ComplaintsLabel.TabIndex = 10;
            this.ComplaintsLabel.Text = "Жалобы:";
            // 
            // ObjectiveDataLabel
            // 
            this.ObjectiveDataLabel.AutoSize = true;
            this.ObjectiveDataLabel.Location = new System.Drawing.Point(12, 139);
            this.ObjectiveDataLabel.Name = "ObjectiveDataLabel";
            this.ObjectiveDataLabel.Size = new System.Drawing.Size(121, 13);
            this.ObjectiveDataLabel.TabIndex = 12;
            this.ObjectiveDataLabel.Text = "Объективные данные:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.Location = new System.Drawing.Point(12, 164);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 14;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // RecommendationsLabel
            // 
            this.RecommendationsLabel.AutoSize = true;
            this.RecommendationsLabel.Location = new System.Drawing.Point(12, 189);
            this.RecommendationsLabel.Name = "RecommendationsLabel";
            this.RecommendationsLabel.Size = new System.Drawing.Size(85, 13);
            this.RecommendationsLabel.TabIndex = 16;
            this.RecommendationsLabel.Text = "Рекомендации:";
            // 
            // EhrMkbMainLabel
            // 
            this.EhrMkbMainLabel.AutoSize = true;
            this.EhrMkbMainLabel.Location = new System.Drawing.Point(12, 214);
            this.EhrMkbMainLabel.Name = "EhrMkbMainLabel";
            this.EhrMkbMainLabel.Size = new System.Drawing.Size(179, 13);
            this.EhrMkbMainLabel.TabIndex = 18;
            this.EhrMkbMainLabel.Text = "Диагноз основного заболевания:";
            // 
            // EhrMkbExternalLabel
            // 
            this.EhrMkbExternalLabel.AutoSize = true;
            this.EhrMkbExternalLabel.Location = new System.Drawing.Point(12, 239);
            this.EhrMkbExternalLabel.Name = "EhrMkbExternalLabel";
            this.EhrMkbExternalLabel.Size = new System.Drawing.Size(147, 13);
            this.EhrMkbExternalLabel.TabIndex = 20;
            this.EhrMkbExternalLabel.Text = "Диагноз внешней причины:";
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(240, 14);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 3;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(240, 39);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVCLibDateBox.TabIndex = 5;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(240, 64);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusT2IA7UQPSPVCLibLinkBox
            // 
            this.EhrRusT2IA7UQPSPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusT2IA7UQPSPVCLibLinkBox.EnteredText = "";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Location = new System.Drawing.Point(240, 89);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Name = "EhrRusT2IA7UQPSPVCLibLinkBox";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.TabIndex = 9;
            // 
            // ComplaintsDbcTextBox
            // 
            this.ComplaintsDbcTextBox.Location = new System.Drawing.Point(240, 114);
            this.ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
            this.ComplaintsDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ComplaintsDbcTextBox.TabIndex = 11;
            // 
            // ObjectiveDataDbcTextBox
            // 
            this.ObjectiveDataDbcTextBox.Location = new System.Drawing.Point(240, 139);
            this.ObjectiveDataDbcTextBox.Name = "ObjectiveDataDbcTextBox";
            this.ObjectiveDataDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ObjectiveDataDbcTextBox.TabIndex = 13;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(240, 164);
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ConclusionDbcTextBox.TabIndex = 15;
            // 
            // RecommendationsDbcTextBox
            // 
            this.RecommendationsDbcTextBox.Location = new System.Drawing.Point(240, 189);
            this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
            this.RecommendationsDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.RecommendationsDbcTextBox.TabIndex = 17;
            // 
            // EhrMkbMainVCLibLinkBox
            // 
            this.EhrMkbMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrMkbMainVCLibLinkBox.EnteredText = "";
            this.EhrMkbMainVCLibLinkBox.Location = new System.Drawing.Point(240, 214);
            this.EhrMkbMainVCLibLinkBox.Name = "EhrMkbMainVCLibLinkBox";
            this.EhrMkbMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrMkbMainVCLibLinkBox.TabIndex = 19;
            // 
            // EhrMkbExternalVCLibLinkBox
            // 
            this.EhrMkbExternalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrMkbExternalVCLibLinkBox.EnteredText = "";
            this.EhrMkbExternalVCLibLinkBox.Location = new System.Drawing.Point(240, 239);
            this.EhrMkbExternalVCLibLinkBox.Name = "EhrMkbExternalVCLibLinkBox";
            this.EhrMkbExternalVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrMkbExternalVCLibLinkBox.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.CdaAmbsvVisitComplicationsV4DbcListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 265);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 210);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сопутствующие патологии:";
            // 
            // CdaAmbsvVisitComplicationsV4DbcListView
            // 
            this.CdaAmbsvVisitComplicationsV4DbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaAmbsvVisitComplicationsV4DbcListView.ForceReadOnly = false;
            this.CdaAmbsvVisitComplicationsV4DbcListView.FullRowSelect = true;
            this.CdaAmbsvVisitComplicationsV4DbcListView.GridLines = true;
            this.CdaAmbsvVisitComplicationsV4DbcListView.HideSelection = false;
            this.CdaAmbsvVisitComplicationsV4DbcListView.Location = new System.Drawing.Point(3, 16);
            this.CdaAmbsvVisitComplicationsV4DbcListView.Name = "CdaAmbsvVisitComplicationsV4DbcListView";
            this.CdaAmbsvVisitComplicationsV4DbcListView.SelectedObject = null;
            this.CdaAmbsvVisitComplicationsV4DbcListView.ShowItemToolTips = true;
            this.CdaAmbsvVisitComplicationsV4DbcListView.Size = new System.Drawing.Size(455, 191);
            this.CdaAmbsvVisitComplicationsV4DbcListView.StyleType = null;
            this.CdaAmbsvVisitComplicationsV4DbcListView.TabIndex = 5;
            this.CdaAmbsvVisitComplicationsV4DbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaAmbsvVisitComplicationsV4DbcListView.View = System.Windows.Forms.View.Details;
            this.CdaAmbsvVisitComplicationsV4DbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaAmbsvVisitComplicationsV4DbcListView_OnAdd);
            // 
            // CdaAmbsvVisitV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.BeginDateVCLibDateBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.EhrRusT2IA7UQPSPLabel);
            this.Controls.Add(this.EhrRusT2IA7UQPSPVCLibLinkBox);
            this.Controls.Add(this.ComplaintsLabel);
            this.Controls.Add(this.ComplaintsDbcTextBox);
            this.Controls.Add(this.ObjectiveDataLabel);
            this.Controls.Add(this.ObjectiveDataDbcTextBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.RecommendationsLabel);
            this.Controls.Add(this.RecommendationsDbcTextBox);
            this.Controls.Add(this.EhrMkbMainLabel);
            this.Controls.Add(this.EhrMkbMainVCLibLinkBox);
            this.Controls.Add(this.EhrMkbExternalLabel);
            this.Controls.Add(this.EhrMkbExternalVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(472, 477);
            this.MinimumSize = new System.Drawing.Size(472, 477);
            this.Name = "CdaAmbsvVisitV4Form";
            this.Size = new System.Drawing.Size(472, 477);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusT2IA7UQPSPVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ComplaintsDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjectiveDataDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcTextBox RecommendationsDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrMkbMainVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrMkbExternalVCLibLinkBox;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label EhrRusT2IA7UQPSPLabel;
        private System.Windows.Forms.Label ComplaintsLabel;
        private System.Windows.Forms.Label ObjectiveDataLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label RecommendationsLabel;
        private System.Windows.Forms.Label EhrMkbMainLabel;
        private System.Windows.Forms.Label EhrMkbExternalLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcListView2 CdaAmbsvVisitComplicationsV4DbcListView;
    }
}
