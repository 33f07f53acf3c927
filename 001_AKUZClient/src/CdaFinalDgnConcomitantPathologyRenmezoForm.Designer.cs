namespace AKUZ.Client
{
    partial class CdaFinalDgnConcomitantPathologyRenmezoForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaFinalDgnConcomitantPathologyRenmezoForm));
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.DoctorDescLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.DgnSetDateLabel = new System.Windows.Forms.Label();
            this.DoctorSnilsLabel = new System.Windows.Forms.Label();
            this.PostCodeLabel = new System.Windows.Forms.Label();
            this.MoIdLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoctorDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusMkb308RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk237RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DgnSetDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.DoctorSnilsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MoIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.postLinkBox = new PriteTra.UI.PostLinkBox();
            this.MKBtextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(4, 3);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(158, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Вид нозологической единицы";
            // 
            // DoctorDescLabel
            // 
            this.DoctorDescLabel.AutoSize = true;
            this.DoctorDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DoctorDescLabel.Location = new System.Drawing.Point(4, 28);
            this.DoctorDescLabel.Name = "DoctorDescLabel";
            this.DoctorDescLabel.Size = new System.Drawing.Size(112, 13);
            this.DoctorDescLabel.TabIndex = 2;
            this.DoctorDescLabel.Text = "Врачебное описание";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(4, 74);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(74, 13);
            this.EhrRusMkb308Label.TabIndex = 4;
            this.EhrRusMkb308Label.Text = "Заболевание";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(4, 146);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(124, 13);
            this.EhrRusPrk237Label.TabIndex = 6;
            this.EhrRusPrk237Label.Text = "Характер заболевания";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(6, 19);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(31, 13);
            this.PostLabel.TabIndex = 8;
            this.PostLabel.Text = "Врач";
            // 
            // DgnSetDateLabel
            // 
            this.DgnSetDateLabel.AutoSize = true;
            this.DgnSetDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnSetDateLabel.Location = new System.Drawing.Point(6, 44);
            this.DgnSetDateLabel.Name = "DgnSetDateLabel";
            this.DgnSetDateLabel.Size = new System.Drawing.Size(156, 13);
            this.DgnSetDateLabel.TabIndex = 10;
            this.DgnSetDateLabel.Text = "Дата установления диагноза";
            // 
            // DoctorSnilsLabel
            // 
            this.DoctorSnilsLabel.AutoSize = true;
            this.DoctorSnilsLabel.BackColor = System.Drawing.Color.Transparent;
            this.DoctorSnilsLabel.Location = new System.Drawing.Point(6, 69);
            this.DoctorSnilsLabel.Name = "DoctorSnilsLabel";
            this.DoctorSnilsLabel.Size = new System.Drawing.Size(77, 13);
            this.DoctorSnilsLabel.TabIndex = 12;
            this.DoctorSnilsLabel.Text = "СНИЛС врача";
            // 
            // PostCodeLabel
            // 
            this.PostCodeLabel.AutoSize = true;
            this.PostCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostCodeLabel.Location = new System.Drawing.Point(6, 94);
            this.PostCodeLabel.Name = "PostCodeLabel";
            this.PostCodeLabel.Size = new System.Drawing.Size(216, 13);
            this.PostCodeLabel.TabIndex = 14;
            this.PostCodeLabel.Text = "Код должности медицинского работника";
            // 
            // MoIdLabel
            // 
            this.MoIdLabel.AutoSize = true;
            this.MoIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MoIdLabel.Location = new System.Drawing.Point(6, 119);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new System.Drawing.Size(162, 13);
            this.MoIdLabel.TabIndex = 16;
            this.MoIdLabel.Text = "УИ медицинской организации";
            // 
            // EhrRusMk291qg5lnRaldaViaLinkBox
            // 
            this.EhrRusMk291qg5lnRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMk291qg5lnRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnRaldaViaLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnRaldaViaLinkBox.Location = new System.Drawing.Point(168, 3);
            this.EhrRusMk291qg5lnRaldaViaLinkBox.Name = "EhrRusMk291qg5lnRaldaViaLinkBox";
            this.EhrRusMk291qg5lnRaldaViaLinkBox.Size = new System.Drawing.Size(297, 20);
            this.EhrRusMk291qg5lnRaldaViaLinkBox.TabIndex = 0;
            // 
            // DoctorDescDbcTextBox
            // 
            this.DoctorDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DoctorDescDbcTextBox.Location = new System.Drawing.Point(168, 28);
            this.DoctorDescDbcTextBox.Multiline = true;
            this.DoctorDescDbcTextBox.Name = "DoctorDescDbcTextBox";
            this.DoctorDescDbcTextBox.Size = new System.Drawing.Size(297, 40);
            this.DoctorDescDbcTextBox.TabIndex = 1;
            // 
            // EhrRusMkb308RaldaViaLinkBox
            // 
            this.EhrRusMkb308RaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMkb308RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMkb308RaldaViaLinkBox.EnteredText = "";
            this.EhrRusMkb308RaldaViaLinkBox.Location = new System.Drawing.Point(168, 74);
            this.EhrRusMkb308RaldaViaLinkBox.Name = "EhrRusMkb308RaldaViaLinkBox";
            this.EhrRusMkb308RaldaViaLinkBox.Size = new System.Drawing.Size(297, 20);
            this.EhrRusMkb308RaldaViaLinkBox.TabIndex = 2;
            this.EhrRusMkb308RaldaViaLinkBox.OnEdited += new System.EventHandler(this.EhrRusMkb308RaldaViaLinkBox_OnEdited);
            // 
            // EhrRusPrk237RaldaViaLinkBox
            // 
            this.EhrRusPrk237RaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPrk237RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk237RaldaViaLinkBox.EnteredText = "";
            this.EhrRusPrk237RaldaViaLinkBox.Location = new System.Drawing.Point(168, 146);
            this.EhrRusPrk237RaldaViaLinkBox.Name = "EhrRusPrk237RaldaViaLinkBox";
            this.EhrRusPrk237RaldaViaLinkBox.Size = new System.Drawing.Size(297, 20);
            this.EhrRusPrk237RaldaViaLinkBox.TabIndex = 4;
            // 
            // DgnSetDateRaldaViaDateBox
            // 
            this.DgnSetDateRaldaViaDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DgnSetDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgnSetDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DgnSetDateRaldaViaDateBox.Location = new System.Drawing.Point(234, 44);
            this.DgnSetDateRaldaViaDateBox.Name = "DgnSetDateRaldaViaDateBox";
            this.DgnSetDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.DgnSetDateRaldaViaDateBox.TabIndex = 1;
            // 
            // DoctorSnilsDbcTextBox
            // 
            this.DoctorSnilsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DoctorSnilsDbcTextBox.Location = new System.Drawing.Point(234, 69);
            this.DoctorSnilsDbcTextBox.Name = "DoctorSnilsDbcTextBox";
            this.DoctorSnilsDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DoctorSnilsDbcTextBox.TabIndex = 2;
            // 
            // PostCodeDbcTextBox
            // 
            this.PostCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PostCodeDbcTextBox.Location = new System.Drawing.Point(234, 94);
            this.PostCodeDbcTextBox.Name = "PostCodeDbcTextBox";
            this.PostCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PostCodeDbcTextBox.TabIndex = 3;
            // 
            // MoIdDbcTextBox
            // 
            this.MoIdDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MoIdDbcTextBox.Location = new System.Drawing.Point(234, 119);
            this.MoIdDbcTextBox.Name = "MoIdDbcTextBox";
            this.MoIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MoIdDbcTextBox.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.postLinkBox);
            this.groupBox1.Controls.Add(this.PostLabel);
            this.groupBox1.Controls.Add(this.MoIdDbcTextBox);
            this.groupBox1.Controls.Add(this.MoIdLabel);
            this.groupBox1.Controls.Add(this.PostCodeDbcTextBox);
            this.groupBox1.Controls.Add(this.PostCodeLabel);
            this.groupBox1.Controls.Add(this.DoctorSnilsDbcTextBox);
            this.groupBox1.Controls.Add(this.DoctorSnilsLabel);
            this.groupBox1.Controls.Add(this.DgnSetDateRaldaViaDateBox);
            this.groupBox1.Controls.Add(this.DgnSetDateLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 172);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 143);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о враче, установившем диагноз";
            // 
            // postLinkBox
            // 
            this.postLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.postLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox.EnteredText = "";
            this.postLinkBox.Location = new System.Drawing.Point(234, 18);
            this.postLinkBox.Name = "postLinkBox";
            this.postLinkBox.Size = new System.Drawing.Size(224, 20);
            this.postLinkBox.TabIndex = 0;
            this.postLinkBox.OnEdited += new System.EventHandler(this.PostRaldaViaLinkBox_OnEdited);
            // 
            // MKBtextBox
            // 
            this.MKBtextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MKBtextBox.Enabled = false;
            this.MKBtextBox.Location = new System.Drawing.Point(168, 100);
            this.MKBtextBox.Multiline = true;
            this.MKBtextBox.Name = "MKBtextBox";
            this.MKBtextBox.Size = new System.Drawing.Size(297, 40);
            this.MKBtextBox.TabIndex = 3;
            // 
            // CdaFinalDgnConcomitantPathologyRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.MKBtextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnRaldaViaLinkBox);
            this.Controls.Add(this.DoctorDescLabel);
            this.Controls.Add(this.DoctorDescDbcTextBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.EhrRusMkb308RaldaViaLinkBox);
            this.Controls.Add(this.EhrRusPrk237Label);
            this.Controls.Add(this.EhrRusPrk237RaldaViaLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(2000, 320);
            this.MinimumSize = new System.Drawing.Size(469, 320);
            this.Name = "CdaFinalDgnConcomitantPathologyRenmezoForm";
            this.Size = new System.Drawing.Size(469, 320);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnRaldaViaLinkBox;
        private PriteTra.UI.DbcTextBox DoctorDescDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusMkb308RaldaViaLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237RaldaViaLinkBox;
        private PriteTra.UI.VCLibDateBox DgnSetDateRaldaViaDateBox;
        private PriteTra.UI.DbcTextBox DoctorSnilsDbcTextBox;
        private PriteTra.UI.DbcTextBox PostCodeDbcTextBox;
        private PriteTra.UI.DbcTextBox MoIdDbcTextBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label DoctorDescLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label DgnSetDateLabel;
        private System.Windows.Forms.Label DoctorSnilsLabel;
        private System.Windows.Forms.Label PostCodeLabel;
        private System.Windows.Forms.Label MoIdLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox MKBtextBox;
        private PriteTra.UI.PostLinkBox postLinkBox;
    }
}
