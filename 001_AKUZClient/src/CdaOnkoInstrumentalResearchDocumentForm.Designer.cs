namespace AKUZ.Client
{
	partial class CdaOnkoInstrumentalResearchDocumentForm
	{
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaOnkoInstrumentalResearchDocumentForm));
			this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.button5Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button5Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label4 = new System.Windows.Forms.Label();
			this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.Size = new System.Drawing.Size(524, 41);
			this.label13.Text = "Протокол инструментального исследования (онко)";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button1Add);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button2Add);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button3Add);
			this.splitContainer1.Panel2.Controls.Add(this.label4);
			this.splitContainer1.Panel2.Controls.Add(this.button5Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button5Add);
			this.splitContainer1.Panel2.Controls.Add(this.label7);
			this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button4Add);
			this.splitContainer1.Panel2.Controls.Add(this.label6);
			this.splitContainer1.Size = new System.Drawing.Size(1104, 543);
			this.splitContainer1.SplitterDistance = 568;
			// 
			// PrintEpicrisbutton
			// 
			this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 516);
			this.PrintEpicrisbutton.TabIndex = 26;
			// 
			// AdditionalDataButton
			// 
			this.AdditionalDataButton.Location = new System.Drawing.Point(10, 131);
			// 
			// button4Delete
			// 
			this.button4Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button4Delete.BackColor = System.Drawing.Color.White;
			this.button4Delete.CornerRadius = 1;
			this.button4Delete.Enabled = false;
			this.button4Delete.Image = ((System.Drawing.Image)(resources.GetObject("button4Delete.Image")));
			this.button4Delete.Location = new System.Drawing.Point(474, 261);
			this.button4Delete.Name = "button4Delete";
			this.button4Delete.Size = new System.Drawing.Size(30, 23);
			this.button4Delete.TabIndex = 16;
			this.button4Delete.Text = " ";
			this.button4Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button4Add
			// 
			this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button4Add.BackColor = System.Drawing.Color.White;
			this.button4Add.CornerRadius = 1;
			this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button4Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button4Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button4Add.Location = new System.Drawing.Point(393, 261);
			this.button4Add.Name = "button4Add";
			this.button4Add.Size = new System.Drawing.Size(75, 23);
			this.button4Add.TabIndex = 15;
			this.button4Add.Tag = "VIMIS_SECTION_INFORMATION";
			this.button4Add.Text = "Добавить";
			this.button4Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(12, 266);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(246, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "ДОП. ДАННЫЕ ПРОТОКОЛА ИНСТРУМ. ИСС.";
			// 
			// button5Delete
			// 
			this.button5Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button5Delete.BackColor = System.Drawing.Color.White;
			this.button5Delete.CornerRadius = 1;
			this.button5Delete.Enabled = false;
			this.button5Delete.Image = ((System.Drawing.Image)(resources.GetObject("button5Delete.Image")));
			this.button5Delete.Location = new System.Drawing.Point(474, 290);
			this.button5Delete.Name = "button5Delete";
			this.button5Delete.Size = new System.Drawing.Size(30, 23);
			this.button5Delete.TabIndex = 19;
			this.button5Delete.Text = " ";
			this.button5Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button5Add
			// 
			this.button5Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button5Add.BackColor = System.Drawing.Color.White;
			this.button5Add.CornerRadius = 1;
			this.button5Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button5Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button5Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button5Add.Location = new System.Drawing.Point(393, 290);
			this.button5Add.Name = "button5Add";
			this.button5Add.Size = new System.Drawing.Size(75, 23);
			this.button5Add.TabIndex = 18;
			this.button5Add.Tag = "VIMIS_SECTION_MEDICAL_CARD";
			this.button5Add.Text = "Добавить";
			this.button5Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(12, 295);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(264, 13);
			this.label7.TabIndex = 17;
			this.label7.Text = "ДАННЫЕ О МЕДИЦИНСКИХ КАРТАХ ПАЦИЕНТА";
			// 
			// button3Delete
			// 
			this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button3Delete.BackColor = System.Drawing.Color.White;
			this.button3Delete.CornerRadius = 1;
			this.button3Delete.Enabled = false;
			this.button3Delete.Image = ((System.Drawing.Image)(resources.GetObject("button3Delete.Image")));
			this.button3Delete.Location = new System.Drawing.Point(474, 232);
			this.button3Delete.Name = "button3Delete";
			this.button3Delete.Size = new System.Drawing.Size(30, 23);
			this.button3Delete.TabIndex = 13;
			this.button3Delete.Text = " ";
			this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button3Add
			// 
			this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button3Add.BackColor = System.Drawing.Color.White;
			this.button3Add.CornerRadius = 1;
			this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button3Add.Location = new System.Drawing.Point(393, 232);
			this.button3Add.Name = "button3Add";
			this.button3Add.Size = new System.Drawing.Size(75, 23);
			this.button3Add.TabIndex = 12;
			this.button3Add.Tag = "CDA_SECTION_SERVICES";
			this.button3Add.Text = "Добавить";
			this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(12, 237);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(124, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "ОКАЗАННЫЕ УСЛУГИ";
			// 
			// button2Delete
			// 
			this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2Delete.BackColor = System.Drawing.Color.White;
			this.button2Delete.CornerRadius = 1;
			this.button2Delete.Enabled = false;
			this.button2Delete.Image = ((System.Drawing.Image)(resources.GetObject("button2Delete.Image")));
			this.button2Delete.Location = new System.Drawing.Point(474, 203);
			this.button2Delete.Name = "button2Delete";
			this.button2Delete.Size = new System.Drawing.Size(30, 23);
			this.button2Delete.TabIndex = 10;
			this.button2Delete.Text = " ";
			this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button2Add
			// 
			this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2Add.BackColor = System.Drawing.Color.White;
			this.button2Add.CornerRadius = 1;
			this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button2Add.Location = new System.Drawing.Point(393, 203);
			this.button2Add.Name = "button2Add";
			this.button2Add.Size = new System.Drawing.Size(75, 23);
			this.button2Add.TabIndex = 9;
			this.button2Add.Tag = "CDA_SECTION_RESINFO_RESEARCH";
			this.button2Add.Text = "Добавить";
			this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(12, 208);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "ЗАКЛЮЧЕНИЕ";
			// 
			// button1Delete
			// 
			this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1Delete.BackColor = System.Drawing.Color.White;
			this.button1Delete.CornerRadius = 1;
			this.button1Delete.Enabled = false;
			this.button1Delete.Image = ((System.Drawing.Image)(resources.GetObject("button1Delete.Image")));
			this.button1Delete.Location = new System.Drawing.Point(474, 174);
			this.button1Delete.Name = "button1Delete";
			this.button1Delete.Size = new System.Drawing.Size(30, 23);
			this.button1Delete.TabIndex = 7;
			this.button1Delete.Text = " ";
			this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button1Add
			// 
			this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1Add.BackColor = System.Drawing.Color.White;
			this.button1Add.CornerRadius = 1;
			this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button1Add.Location = new System.Drawing.Point(393, 174);
			this.button1Add.Name = "button1Add";
			this.button1Add.Size = new System.Drawing.Size(75, 23);
			this.button1Add.TabIndex = 6;
			this.button1Add.Tag = "CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO";
			this.button1Add.Text = "Добавить";
			this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 179);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(111, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "ОБЩИЕ СВЕДЕНИЯ";
			// 
			// CdaOnkoInstrumentalResearchDocumentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(1109, 571);
			this.Name = "CdaOnkoInstrumentalResearchDocumentForm";
			this.Size = new System.Drawing.Size(1109, 571);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private AKUZ.Client.CustomControls.CDADeleteButton button4Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button4Add;
		private System.Windows.Forms.Label label6;
		private AKUZ.Client.CustomControls.CDADeleteButton button5Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button5Add;
		private System.Windows.Forms.Label label7;
		private AKUZ.Client.CustomControls.CDADeleteButton button3Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button3Add;
		private System.Windows.Forms.Label label4;
		private AKUZ.Client.CustomControls.CDADeleteButton button2Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button2Add;
		private System.Windows.Forms.Label label2;
		private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button1Add;
		private System.Windows.Forms.Label label1;
	}
}
