namespace AKUZ.Client
{
    partial class CdaSectionReslabCytExamForm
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
            this.components = new System.ComponentModel.Container();
            this.ResearchGroupLabel = new System.Windows.Forms.Label();
            this.ResearchSampleIdLabel = new System.Windows.Forms.Label();
            this.EhrRusTqa1n9de8gLabel = new System.Windows.Forms.Label();
            this.CdaCytologicalParameterCytExamsLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.ConclusionSetDateTimeLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ResearchGroupDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResearchSampleIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResearchSampleExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusTqa1n9de8gVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaCytologicalParameterCytExamsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionSetDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConclusionSetTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchGroupLabel
            // 
            this.ResearchGroupLabel.AutoSize = true;
            this.ResearchGroupLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchGroupLabel.Location = new System.Drawing.Point(0, 3);
            this.ResearchGroupLabel.Name = "ResearchGroupLabel";
            this.ResearchGroupLabel.Size = new System.Drawing.Size(226, 13);
            this.ResearchGroupLabel.TabIndex = 4;
            this.ResearchGroupLabel.Text = "Произвольная группировка исследований:";
            // 
            // ResearchSampleIdLabel
            // 
            this.ResearchSampleIdLabel.AutoSize = true;
            this.ResearchSampleIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchSampleIdLabel.Location = new System.Drawing.Point(0, 28);
            this.ResearchSampleIdLabel.Name = "ResearchSampleIdLabel";
            this.ResearchSampleIdLabel.Size = new System.Drawing.Size(216, 13);
            this.ResearchSampleIdLabel.TabIndex = 6;
            this.ResearchSampleIdLabel.Text = "Образец исследования (идентификатор):";
            // 
            // EhrRusTqa1n9de8gLabel
            // 
            this.EhrRusTqa1n9de8gLabel.AutoSize = true;
            this.EhrRusTqa1n9de8gLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTqa1n9de8gLabel.Location = new System.Drawing.Point(0, 54);
            this.EhrRusTqa1n9de8gLabel.Name = "EhrRusTqa1n9de8gLabel";
            this.EhrRusTqa1n9de8gLabel.Size = new System.Drawing.Size(413, 13);
            this.EhrRusTqa1n9de8gLabel.TabIndex = 10;
            this.EhrRusTqa1n9de8gLabel.Text = "Категория сложности прижизненного патолого-анатомического исследования:";
            // 
            // CdaCytologicalParameterCytExamsLabel
            // 
            this.CdaCytologicalParameterCytExamsLabel.AutoSize = true;
            this.CdaCytologicalParameterCytExamsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCytologicalParameterCytExamsLabel.Location = new System.Drawing.Point(0, 103);
            this.CdaCytologicalParameterCytExamsLabel.Name = "CdaCytologicalParameterCytExamsLabel";
            this.CdaCytologicalParameterCytExamsLabel.Size = new System.Drawing.Size(145, 13);
            this.CdaCytologicalParameterCytExamsLabel.TabIndex = 12;
            this.CdaCytologicalParameterCytExamsLabel.Text = "Цитологический параметр:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(0, 206);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 14;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // ConclusionSetDateTimeLabel
            // 
            this.ConclusionSetDateTimeLabel.AutoSize = true;
            this.ConclusionSetDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionSetDateTimeLabel.Location = new System.Drawing.Point(0, 253);
            this.ConclusionSetDateTimeLabel.Name = "ConclusionSetDateTimeLabel";
            this.ConclusionSetDateTimeLabel.Size = new System.Drawing.Size(199, 13);
            this.ConclusionSetDateTimeLabel.TabIndex = 16;
            this.ConclusionSetDateTimeLabel.Text = "Дата и время установки заключения:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(0, 278);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(104, 13);
            this.PostLabel.TabIndex = 18;
            this.PostLabel.Text = "Автор заключения:";
            // 
            // ResearchGroupDbcTextBox
            // 
            this.ResearchGroupDbcTextBox.Location = new System.Drawing.Point(238, 3);
            this.ResearchGroupDbcTextBox.Name = "ResearchGroupDbcTextBox";
            this.ResearchGroupDbcTextBox.Size = new System.Drawing.Size(560, 20);
            this.ResearchGroupDbcTextBox.TabIndex = 0;
            // 
            // ResearchSampleIdDbcTextBox
            // 
            this.ResearchSampleIdDbcTextBox.Location = new System.Drawing.Point(238, 28);
            this.ResearchSampleIdDbcTextBox.Name = "ResearchSampleIdDbcTextBox";
            this.ResearchSampleIdDbcTextBox.Size = new System.Drawing.Size(297, 20);
            this.ResearchSampleIdDbcTextBox.TabIndex = 1;
            // 
            // ResearchSampleExtensionDbcTextBox
            // 
            this.ResearchSampleExtensionDbcTextBox.Location = new System.Drawing.Point(541, 28);
            this.ResearchSampleExtensionDbcTextBox.Name = "ResearchSampleExtensionDbcTextBox";
            this.ResearchSampleExtensionDbcTextBox.Size = new System.Drawing.Size(257, 20);
            this.ResearchSampleExtensionDbcTextBox.TabIndex = 2;
            // 
            // EhrRusTqa1n9de8gVCLibLinkBox
            // 
            this.EhrRusTqa1n9de8gVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTqa1n9de8gVCLibLinkBox.EnteredText = "";
            this.EhrRusTqa1n9de8gVCLibLinkBox.Location = new System.Drawing.Point(442, 54);
            this.EhrRusTqa1n9de8gVCLibLinkBox.Name = "EhrRusTqa1n9de8gVCLibLinkBox";
            this.EhrRusTqa1n9de8gVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
            this.EhrRusTqa1n9de8gVCLibLinkBox.TabIndex = 3;
            // 
            // CdaCytologicalParameterCytExamsDbcListView2
            // 
            this.CdaCytologicalParameterCytExamsDbcListView2.CanOpenObjects = true;
            this.CdaCytologicalParameterCytExamsDbcListView2.ForceReadOnly = false;
            this.CdaCytologicalParameterCytExamsDbcListView2.FullRowSelect = true;
            this.CdaCytologicalParameterCytExamsDbcListView2.GridLines = true;
            this.CdaCytologicalParameterCytExamsDbcListView2.HideSelection = false;
            this.CdaCytologicalParameterCytExamsDbcListView2.Location = new System.Drawing.Point(238, 80);
            this.CdaCytologicalParameterCytExamsDbcListView2.Name = "CdaCytologicalParameterCytExamsDbcListView2";
            this.CdaCytologicalParameterCytExamsDbcListView2.SelectedObject = null;
            this.CdaCytologicalParameterCytExamsDbcListView2.ShowItemToolTips = true;
            this.CdaCytologicalParameterCytExamsDbcListView2.Size = new System.Drawing.Size(560, 120);
            this.CdaCytologicalParameterCytExamsDbcListView2.StyleType = null;
            this.CdaCytologicalParameterCytExamsDbcListView2.TabIndex = 5;
            this.CdaCytologicalParameterCytExamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCytologicalParameterCytExamsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(238, 206);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(560, 41);
            this.ConclusionDbcTextBox.TabIndex = 6;
            // 
            // ConclusionSetDateTimeVCLibDateBox
            // 
            this.ConclusionSetDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConclusionSetDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConclusionSetDateTimeVCLibDateBox.Location = new System.Drawing.Point(238, 253);
            this.ConclusionSetDateTimeVCLibDateBox.Name = "ConclusionSetDateTimeVCLibDateBox";
            this.ConclusionSetDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ConclusionSetDateTimeVCLibDateBox.TabIndex = 7;
            // 
            // ConclusionSetTimeVcLibDateBox
            // 
            this.ConclusionSetTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConclusionSetTimeVcLibDateBox.ButtonVisible = false;
            this.ConclusionSetTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ConclusionSetTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.ConclusionSetTimeVcLibDateBox.Location = new System.Drawing.Point(364, 253);
            this.ConclusionSetTimeVcLibDateBox.Name = "ConclusionSetTimeVcLibDateBox";
            this.ConclusionSetTimeVcLibDateBox.Size = new System.Drawing.Size(85, 20);
            this.ConclusionSetTimeVcLibDateBox.TabIndex = 8;
            // 
            // postLinkBox1
            // 
            this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox1.EnteredText = "";
            this.postLinkBox1.Location = new System.Drawing.Point(238, 278);
            this.postLinkBox1.Name = "postLinkBox1";
            this.postLinkBox1.Size = new System.Drawing.Size(560, 20);
            this.postLinkBox1.TabIndex = 19;
            // 
            // CdaSectionReslabCytExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.postLinkBox1);
            this.Controls.Add(this.ConclusionSetTimeVcLibDateBox);
            this.Controls.Add(this.ResearchGroupLabel);
            this.Controls.Add(this.ResearchGroupDbcTextBox);
            this.Controls.Add(this.ResearchSampleIdLabel);
            this.Controls.Add(this.ResearchSampleIdDbcTextBox);
            this.Controls.Add(this.ResearchSampleExtensionDbcTextBox);
            this.Controls.Add(this.EhrRusTqa1n9de8gLabel);
            this.Controls.Add(this.EhrRusTqa1n9de8gVCLibLinkBox);
            this.Controls.Add(this.CdaCytologicalParameterCytExamsLabel);
            this.Controls.Add(this.CdaCytologicalParameterCytExamsDbcListView2);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.ConclusionSetDateTimeLabel);
            this.Controls.Add(this.ConclusionSetDateTimeVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaSectionReslabCytExamForm";
            this.Size = new System.Drawing.Size(802, 303);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Element declaration
        private System.Windows.Forms.Label ResearchGroupLabel;
        private System.Windows.Forms.Label ResearchSampleIdLabel;
        private System.Windows.Forms.Label EhrRusTqa1n9de8gLabel;
        private System.Windows.Forms.Label CdaCytologicalParameterCytExamsLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label ConclusionSetDateTimeLabel;
        private System.Windows.Forms.Label PostLabel;

        private PriteTra.UI.DbcTextBox ResearchGroupDbcTextBox;
        private PriteTra.UI.DbcTextBox ResearchSampleIdDbcTextBox;
        private PriteTra.UI.DbcTextBox ResearchSampleExtensionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusTqa1n9de8gVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaCytologicalParameterCytExamsDbcListView2;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.VCLibDateBox ConclusionSetDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ConclusionSetTimeVcLibDateBox;
        private PriteTra.UI.PostLinkBox postLinkBox1;

        #endregion
    }
    #endregion
}
