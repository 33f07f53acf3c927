namespace AKUZ.Client
{
    partial class VimisCdaSectionResinfoConsultationForm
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
            this.EhrRusC42010Label = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatMKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ProtocolTabPage = new System.Windows.Forms.TabPage();
            this.ConclusionTabPage = new System.Windows.Forms.TabPage();
            this.RecommendationsTabPage = new System.Windows.Forms.TabPage();
            this.EhrRusMkb308MKB3CodeLinkBox = new EHR.Client.MKB3CodeLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.ProtocolTabPage.SuspendLayout();
            this.ConclusionTabPage.SuspendLayout();
            this.RecommendationsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.Location = new System.Drawing.Point(8, 13);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size(114, 13);
            this.EhrRusC42010Label.TabIndex = 4;
            this.EhrRusC42010Label.Text = "Состояние пациента:";
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(8, 334);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(135, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 12;
            this.EhrRusUfv619e3suLabel.Text = "Результат консультации:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(8, 219);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(130, 13);
            this.EhrRusMkb308Label.TabIndex = 18;
            this.EhrRusMkb308Label.Text = "Выявленные патологии:";
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(131, 10);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(404, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 5;
            // 
            // ProtocolDbcTextBox
            // 
            this.ProtocolDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProtocolDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.ProtocolDbcTextBox.Multiline = true;
            this.ProtocolDbcTextBox.Name = "ProtocolDbcTextBox";
            this.ProtocolDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ProtocolDbcTextBox.Size = new System.Drawing.Size(510, 146);
            this.ProtocolDbcTextBox.TabIndex = 7;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(510, 146);
            this.ConclusionDbcTextBox.TabIndex = 9;
            // 
            // RecommendationsDbcTextBox
            // 
            this.RecommendationsDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecommendationsDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.RecommendationsDbcTextBox.Multiline = true;
            this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
            this.RecommendationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RecommendationsDbcTextBox.Size = new System.Drawing.Size(516, 152);
            this.RecommendationsDbcTextBox.TabIndex = 11;
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(198, 331);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 13;
            // 
            // PatMKBDescDbcTextBox
            // 
            this.PatMKBDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
            this.PatMKBDescDbcTextBox.Location = new System.Drawing.Point(198, 244);
            this.PatMKBDescDbcTextBox.Multiline = true;
            this.PatMKBDescDbcTextBox.Name = "PatMKBDescDbcTextBox";
            this.PatMKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PatMKBDescDbcTextBox.Size = new System.Drawing.Size(333, 81);
            this.PatMKBDescDbcTextBox.TabIndex = 21;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.ProtocolTabPage);
            this.tabControl1.Controls.Add(this.ConclusionTabPage);
            this.tabControl1.Controls.Add(this.RecommendationsTabPage);
            this.tabControl1.Location = new System.Drawing.Point(11, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(524, 178);
            this.tabControl1.TabIndex = 22;
            // 
            // ProtocolTabPage
            // 
            this.ProtocolTabPage.Controls.Add(this.ProtocolDbcTextBox);
            this.ProtocolTabPage.Location = new System.Drawing.Point(4, 22);
            this.ProtocolTabPage.Name = "ProtocolTabPage";
            this.ProtocolTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ProtocolTabPage.Size = new System.Drawing.Size(516, 152);
            this.ProtocolTabPage.TabIndex = 0;
            this.ProtocolTabPage.Text = "Протокол консультации";
            this.ProtocolTabPage.UseVisualStyleBackColor = true;
            // 
            // ConclusionTabPage
            // 
            this.ConclusionTabPage.Controls.Add(this.ConclusionDbcTextBox);
            this.ConclusionTabPage.Location = new System.Drawing.Point(4, 22);
            this.ConclusionTabPage.Name = "ConclusionTabPage";
            this.ConclusionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ConclusionTabPage.Size = new System.Drawing.Size(516, 152);
            this.ConclusionTabPage.TabIndex = 1;
            this.ConclusionTabPage.Text = "Заключение";
            this.ConclusionTabPage.UseVisualStyleBackColor = true;
            // 
            // RecommendationsTabPage
            // 
            this.RecommendationsTabPage.Controls.Add(this.RecommendationsDbcTextBox);
            this.RecommendationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RecommendationsTabPage.Name = "RecommendationsTabPage";
            this.RecommendationsTabPage.Size = new System.Drawing.Size(516, 152);
            this.RecommendationsTabPage.TabIndex = 2;
            this.RecommendationsTabPage.Text = "Рекомендации";
            this.RecommendationsTabPage.UseVisualStyleBackColor = true;
            // 
            // EhrRusMkb308MKB3CodeLinkBox
            // 
            this.EhrRusMkb308MKB3CodeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusMkb308MKB3CodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMkb308MKB3CodeLinkBox.EnteredText = "";
            this.EhrRusMkb308MKB3CodeLinkBox.Location = new System.Drawing.Point(198, 218);
            this.EhrRusMkb308MKB3CodeLinkBox.Name = "EhrRusMkb308MKB3CodeLinkBox";
            this.EhrRusMkb308MKB3CodeLinkBox.Size = new System.Drawing.Size(116, 20);
            this.EhrRusMkb308MKB3CodeLinkBox.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Описание выявленных патологий:";
            // 
            // VimisCdaSectionResinfoConsultationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRusMkb308MKB3CodeLinkBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.EhrRusC42010Label);
            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.PatMKBDescDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(542, 361);
            this.Name = "VimisCdaSectionResinfoConsultationForm";
            this.Size = new System.Drawing.Size(542, 361);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ProtocolTabPage.ResumeLayout(false);
            this.ProtocolTabPage.PerformLayout();
            this.ConclusionTabPage.ResumeLayout(false);
            this.ConclusionTabPage.PerformLayout();
            this.RecommendationsTabPage.ResumeLayout(false);
            this.RecommendationsTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private PriteTra.UI.DbcTextBox ProtocolDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcTextBox RecommendationsDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private PriteTra.UI.DbcTextBox PatMKBDescDbcTextBox;
        private System.Windows.Forms.Label EhrRusC42010Label;
        private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ProtocolTabPage;
        private System.Windows.Forms.TabPage ConclusionTabPage;
        private System.Windows.Forms.TabPage RecommendationsTabPage;
        private EHR.Client.MKB3CodeLinkBox EhrRusMkb308MKB3CodeLinkBox;
        private System.Windows.Forms.Label label1;
    }
}
