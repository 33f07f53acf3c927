namespace AKUZ.Client
{
    partial class CdaHospdissummaryIndiprofilesForm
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
            this.button3Delete = new PriteTra.UI.GlassButton();
            this.button2Delete = new PriteTra.UI.GlassButton();
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.button2Add = new PriteTra.UI.GlassButton();
            this.button3Add = new PriteTra.UI.GlassButton();
            this.button4Add = new PriteTra.UI.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            this.button4Delete = new PriteTra.UI.GlassButton();
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRusPrk373VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SenderPersonInfoVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "Выписной эпикриз из стационара по отдельным \r\nпрофилям медицинской помощи";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.SenderPersonInfoVcLibLinkBox);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.EhrRusPrk373VcLibLinkBox);
            this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.button4Add);
            this.splitContainer1.Panel2.Controls.Add(this.button3Add);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            this.PrintEpicrisbutton.TabIndex = 25;
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.Size = new System.Drawing.Size(493, 23);
            this.AdditionalDataButton.TabIndex = 5;
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Delete.BackColor = System.Drawing.Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button3Delete.Location = new System.Drawing.Point(474, 302);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new System.Drawing.Size(30, 23);
            this.button3Delete.TabIndex = 14;
            this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(474, 273);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 11;
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(474, 244);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 8;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(13, 307);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(311, 26);
            this.label3.TabIndex = 12;
            this.label3.Text = "СВЕДЕНИЯ О ПРОТИВОПОКАЗАНИЯХ ИЛИ ОТКАЗАХ ОТ \r\nОПРЕДЕЛЕННЫХ ТИПОВ ЛЕЧЕНИЯ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 278);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 249);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ОБЩИЕ СВЕДЕНИЯ О ГОСПИТАЛИЗАЦИИ";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button1Add.Location = new System.Drawing.Point(394, 244);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 7;
            this.button1Add.Tag = "CDA_SECTION_HOSP_VIMIS";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button2Add.Location = new System.Drawing.Point(394, 273);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 10;
            this.button2Add.Tag = "CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button3Add.Location = new System.Drawing.Point(394, 302);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(75, 23);
            this.button3Add.TabIndex = 13;
            this.button3Add.Tag = "CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button4Add
            // 
            this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4Add.BackColor = System.Drawing.Color.White;
            this.button4Add.CornerRadius = 1;
            this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button4Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button4Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button4Add.Location = new System.Drawing.Point(394, 342);
            this.button4Add.Name = "button4Add";
            this.button4Add.Size = new System.Drawing.Size(75, 23);
            this.button4Add.TabIndex = 16;
            this.button4Add.Tag = "CDA_SECTION_SERVICES_MEDPRESCRIPTIONS";
            this.button4Add.Text = "Добавить";
            this.button4Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(13, 347);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(241, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "СВЕДЕНИЯ О ВЫДАННЫХ НАПРАВЛЕНИЯХ";
            // 
            // button4Delete
            // 
            this.button4Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4Delete.BackColor = System.Drawing.Color.White;
            this.button4Delete.CornerRadius = 1;
            this.button4Delete.Enabled = false;
            this.button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button4Delete.Location = new System.Drawing.Point(474, 342);
            this.button4Delete.Name = "button4Delete";
            this.button4Delete.Size = new System.Drawing.Size(30, 23);
            this.button4Delete.TabIndex = 17;
            this.button4Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(7, 199);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Исход госпитализации:";
            // 
            // EhrRusPrk373VcLibLinkBox
            // 
            this.EhrRusPrk373VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk373VcLibLinkBox.EnteredText = "";
            this.EhrRusPrk373VcLibLinkBox.Location = new System.Drawing.Point(10, 218);
            this.EhrRusPrk373VcLibLinkBox.Name = "EhrRusPrk373VcLibLinkBox";
            this.EhrRusPrk373VcLibLinkBox.Size = new System.Drawing.Size(494, 20);
            this.EhrRusPrk373VcLibLinkBox.TabIndex = 35;
            // 
            // SenderPersonInfoVcLibLinkBox
            // 
            this.SenderPersonInfoVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SenderPersonInfoVcLibLinkBox.EnteredText = "";
            this.SenderPersonInfoVcLibLinkBox.Location = new System.Drawing.Point(10, 176);
            this.SenderPersonInfoVcLibLinkBox.Name = "SenderPersonInfoVcLibLinkBox";
            this.SenderPersonInfoVcLibLinkBox.Size = new System.Drawing.Size(493, 20);
            this.SenderPersonInfoVcLibLinkBox.TabIndex = 35;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(7, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(245, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Сведения о направившем лице и организации:";
            // 
            // CdaHospdissummaryIndiprofilesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaHospdissummaryIndiprofilesForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.GlassButton button1Delete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton button3Delete;
        private PriteTra.UI.GlassButton button2Delete;
        private PriteTra.UI.GlassButton button3Add;
        private PriteTra.UI.GlassButton button2Add;
        private PriteTra.UI.GlassButton button1Add;
        private PriteTra.UI.GlassButton button4Add;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.GlassButton button4Delete;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk373VcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox SenderPersonInfoVcLibLinkBox;
    }
}
