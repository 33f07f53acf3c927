namespace AKUZ.Client
{
	partial class CdaOnkoAmbulanceEpicrisisForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaOnkoAmbulanceEpicrisisForm));
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.button01Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button01Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button03Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button04Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button05Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button06Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button03Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button04Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button05Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button06Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.label9 = new System.Windows.Forms.Label();
			this.button02Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button02Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.button13Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button13Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.button11Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button12Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button11Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button12Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button08Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button08Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label10 = new System.Windows.Forms.Label();
			this.button10Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button09Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button10Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button09Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button07Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button07Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.Size = new System.Drawing.Size(524, 41);
			this.label13.Text = "СМС 12 Оказание медицинской помощи в амбулаторных условиях";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.label7);
			this.splitContainer1.Panel2.Controls.Add(this.label8);
			this.splitContainer1.Panel2.Controls.Add(this.button11Add);
			this.splitContainer1.Panel2.Controls.Add(this.button12Add);
			this.splitContainer1.Panel2.Controls.Add(this.button11Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button12Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button08Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button08Add);
			this.splitContainer1.Panel2.Controls.Add(this.label10);
			this.splitContainer1.Panel2.Controls.Add(this.button10Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button09Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button10Add);
			this.splitContainer1.Panel2.Controls.Add(this.button09Add);
			this.splitContainer1.Panel2.Controls.Add(this.button07Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button07Add);
			this.splitContainer1.Panel2.Controls.Add(this.label11);
			this.splitContainer1.Panel2.Controls.Add(this.label12);
			this.splitContainer1.Panel2.Controls.Add(this.label14);
			this.splitContainer1.Panel2.Controls.Add(this.label6);
			this.splitContainer1.Panel2.Controls.Add(this.button13Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button13Add);
			this.splitContainer1.Panel2.Controls.Add(this.label4);
			this.splitContainer1.Panel2.Controls.Add(this.label5);
			this.splitContainer1.Panel2.Controls.Add(this.button05Add);
			this.splitContainer1.Panel2.Controls.Add(this.button06Add);
			this.splitContainer1.Panel2.Controls.Add(this.button05Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button06Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button02Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button02Add);
			this.splitContainer1.Panel2.Controls.Add(this.label9);
			this.splitContainer1.Panel2.Controls.Add(this.button04Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button03Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button04Add);
			this.splitContainer1.Panel2.Controls.Add(this.button03Add);
			this.splitContainer1.Panel2.Controls.Add(this.button01Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button01Add);
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Size = new System.Drawing.Size(1104, 740);
			this.splitContainer1.SplitterDistance = 568;
			this.splitContainer1.TabIndex = 2;
			// 
			// PrintEpicrisbutton
			// 
			this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 713);
			this.PrintEpicrisbutton.TabIndex = 50;
			// 
			// AdditionalDataButton
			// 
			this.AdditionalDataButton.Location = new System.Drawing.Point(10, 131);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(10, 254);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(282, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "Сведения амбулаторно-поликлинического посещения";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(10, 225);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(138, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Онкологический анамнез";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(10, 167);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(158, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Общие данные об обращении";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(10, 283);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(135, 13);
			this.label4.TabIndex = 17;
			this.label4.Text = "Патологические реакции";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(10, 196);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(78, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Диагноз онко";
			// 
			// button01Add
			// 
			this.button01Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button01Add.BackColor = System.Drawing.Color.White;
			this.button01Add.CornerRadius = 1;
			this.button01Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button01Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button01Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button01Add.Location = new System.Drawing.Point(393, 162);
			this.button01Add.Name = "button01Add";
			this.button01Add.Size = new System.Drawing.Size(75, 23);
			this.button01Add.TabIndex = 6;
			this.button01Add.Tag = "CDA_ONKO_SECTION_AMBS";
			this.button01Add.Text = "Добавить";
			this.button01Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button01Delete
			// 
			this.button01Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button01Delete.BackColor = System.Drawing.Color.White;
			this.button01Delete.CornerRadius = 1;
			this.button01Delete.Enabled = false;
			this.button01Delete.Image = ((System.Drawing.Image)(resources.GetObject("button01Delete.Image")));
			this.button01Delete.Location = new System.Drawing.Point(474, 162);
			this.button01Delete.Name = "button01Delete";
			this.button01Delete.Size = new System.Drawing.Size(30, 23);
			this.button01Delete.TabIndex = 7;
			this.button01Delete.Text = " ";
			this.button01Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button03Add
			// 
			this.button03Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button03Add.BackColor = System.Drawing.Color.White;
			this.button03Add.CornerRadius = 1;
			this.button03Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button03Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button03Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button03Add.Location = new System.Drawing.Point(393, 220);
			this.button03Add.Name = "button03Add";
			this.button03Add.Size = new System.Drawing.Size(75, 23);
			this.button03Add.TabIndex = 12;
			this.button03Add.Tag = "CDA_ONKO_SECTION_SOCANAM";
			this.button03Add.Text = "Добавить";
			this.button03Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button04Add
			// 
			this.button04Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button04Add.BackColor = System.Drawing.Color.White;
			this.button04Add.CornerRadius = 1;
			this.button04Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button04Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button04Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button04Add.Location = new System.Drawing.Point(393, 249);
			this.button04Add.Name = "button04Add";
			this.button04Add.Size = new System.Drawing.Size(75, 23);
			this.button04Add.TabIndex = 15;
			this.button04Add.Tag = "CDA_ONKO_SECTION_AMBSV";
			this.button04Add.Text = "Добавить";
			this.button04Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button05Add
			// 
			this.button05Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button05Add.BackColor = System.Drawing.Color.White;
			this.button05Add.CornerRadius = 1;
			this.button05Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button05Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button05Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button05Add.Location = new System.Drawing.Point(393, 278);
			this.button05Add.Name = "button05Add";
			this.button05Add.Size = new System.Drawing.Size(75, 23);
			this.button05Add.TabIndex = 18;
			this.button05Add.Tag = "CDA_SECTION_ALL";
			this.button05Add.Text = "Добавить";
			this.button05Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button06Add
			// 
			this.button06Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button06Add.BackColor = System.Drawing.Color.White;
			this.button06Add.CornerRadius = 1;
			this.button06Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button06Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button06Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button06Add.Location = new System.Drawing.Point(393, 307);
			this.button06Add.Name = "button06Add";
			this.button06Add.Size = new System.Drawing.Size(75, 23);
			this.button06Add.TabIndex = 21;
			this.button06Add.Tag = "CDA_SECTION_VITALPARAM";
			this.button06Add.Text = "Добавить";
			this.button06Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button03Delete
			// 
			this.button03Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button03Delete.BackColor = System.Drawing.Color.White;
			this.button03Delete.CornerRadius = 1;
			this.button03Delete.Enabled = false;
			this.button03Delete.Image = ((System.Drawing.Image)(resources.GetObject("button03Delete.Image")));
			this.button03Delete.Location = new System.Drawing.Point(474, 220);
			this.button03Delete.Name = "button03Delete";
			this.button03Delete.Size = new System.Drawing.Size(30, 23);
			this.button03Delete.TabIndex = 13;
			this.button03Delete.Text = " ";
			this.button03Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button04Delete
			// 
			this.button04Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button04Delete.BackColor = System.Drawing.Color.White;
			this.button04Delete.CornerRadius = 1;
			this.button04Delete.Enabled = false;
			this.button04Delete.Image = ((System.Drawing.Image)(resources.GetObject("button04Delete.Image")));
			this.button04Delete.Location = new System.Drawing.Point(474, 249);
			this.button04Delete.Name = "button04Delete";
			this.button04Delete.Size = new System.Drawing.Size(30, 23);
			this.button04Delete.TabIndex = 16;
			this.button04Delete.Text = " ";
			this.button04Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button05Delete
			// 
			this.button05Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button05Delete.BackColor = System.Drawing.Color.White;
			this.button05Delete.CornerRadius = 1;
			this.button05Delete.Enabled = false;
			this.button05Delete.Image = ((System.Drawing.Image)(resources.GetObject("button05Delete.Image")));
			this.button05Delete.Location = new System.Drawing.Point(474, 278);
			this.button05Delete.Name = "button05Delete";
			this.button05Delete.Size = new System.Drawing.Size(30, 23);
			this.button05Delete.TabIndex = 19;
			this.button05Delete.Text = " ";
			this.button05Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button06Delete
			// 
			this.button06Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button06Delete.BackColor = System.Drawing.Color.White;
			this.button06Delete.CornerRadius = 1;
			this.button06Delete.Enabled = false;
			this.button06Delete.Image = ((System.Drawing.Image)(resources.GetObject("button06Delete.Image")));
			this.button06Delete.Location = new System.Drawing.Point(474, 307);
			this.button06Delete.Name = "button06Delete";
			this.button06Delete.Size = new System.Drawing.Size(30, 23);
			this.button06Delete.TabIndex = 22;
			this.button06Delete.Text = " ";
			this.button06Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(10, 312);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(123, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "Витальные параметры";
			// 
			// button02Add
			// 
			this.button02Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button02Add.BackColor = System.Drawing.Color.White;
			this.button02Add.CornerRadius = 1;
			this.button02Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button02Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button02Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button02Add.Location = new System.Drawing.Point(393, 191);
			this.button02Add.Name = "button02Add";
			this.button02Add.Size = new System.Drawing.Size(75, 23);
			this.button02Add.TabIndex = 9;
			this.button02Add.Tag = "CDA_ONKO_SECTION_DGN";
			this.button02Add.Text = "Добавить";
			this.button02Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button02Delete
			// 
			this.button02Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button02Delete.BackColor = System.Drawing.Color.White;
			this.button02Delete.CornerRadius = 1;
			this.button02Delete.Enabled = false;
			this.button02Delete.Image = ((System.Drawing.Image)(resources.GetObject("button02Delete.Image")));
			this.button02Delete.Location = new System.Drawing.Point(474, 191);
			this.button02Delete.Name = "button02Delete";
			this.button02Delete.Size = new System.Drawing.Size(30, 23);
			this.button02Delete.TabIndex = 10;
			this.button02Delete.Text = " ";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(10, 515);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(214, 13);
			this.label6.TabIndex = 41;
			this.label6.Text = "Данные о медицинских картах пациента";
			// 
			// button13Delete
			// 
			this.button13Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button13Delete.BackColor = System.Drawing.Color.White;
			this.button13Delete.CornerRadius = 1;
			this.button13Delete.Enabled = false;
			this.button13Delete.Image = ((System.Drawing.Image)(resources.GetObject("button13Delete.Image")));
			this.button13Delete.Location = new System.Drawing.Point(474, 510);
			this.button13Delete.Name = "button13Delete";
			this.button13Delete.Size = new System.Drawing.Size(30, 23);
			this.button13Delete.TabIndex = 43;
			this.button13Delete.Text = " ";
			// 
			// button13Add
			// 
			this.button13Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button13Add.BackColor = System.Drawing.Color.White;
			this.button13Add.CornerRadius = 1;
			this.button13Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button13Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button13Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button13Add.Location = new System.Drawing.Point(393, 510);
			this.button13Add.Name = "button13Add";
			this.button13Add.Size = new System.Drawing.Size(75, 23);
			this.button13Add.TabIndex = 42;
			this.button13Add.Tag = "VIMIS_SECTION_MEDICAL_CARD";
			this.button13Add.Text = "Добавить";
			this.button13Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(10, 457);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(134, 13);
			this.label7.TabIndex = 35;
			this.label7.Text = "Медицинские процедуры";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(10, 370);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(149, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "Вакцинация и иммунизация";
			// 
			// button11Add
			// 
			this.button11Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button11Add.BackColor = System.Drawing.Color.White;
			this.button11Add.CornerRadius = 1;
			this.button11Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button11Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button11Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button11Add.Location = new System.Drawing.Point(393, 452);
			this.button11Add.Name = "button11Add";
			this.button11Add.Size = new System.Drawing.Size(75, 23);
			this.button11Add.TabIndex = 36;
			this.button11Add.Tag = "CDA_SECTION_PROCEDURE";
			this.button11Add.Text = "Добавить";
			this.button11Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button12Add
			// 
			this.button12Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button12Add.BackColor = System.Drawing.Color.White;
			this.button12Add.CornerRadius = 1;
			this.button12Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button12Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button12Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button12Add.Location = new System.Drawing.Point(393, 481);
			this.button12Add.Name = "button12Add";
			this.button12Add.Size = new System.Drawing.Size(75, 23);
			this.button12Add.TabIndex = 39;
			this.button12Add.Tag = "CDA_ONKO_SECTION_SERVICES";
			this.button12Add.Text = "Добавить";
			this.button12Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button11Delete
			// 
			this.button11Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button11Delete.BackColor = System.Drawing.Color.White;
			this.button11Delete.CornerRadius = 1;
			this.button11Delete.Enabled = false;
			this.button11Delete.Image = ((System.Drawing.Image)(resources.GetObject("button11Delete.Image")));
			this.button11Delete.Location = new System.Drawing.Point(474, 452);
			this.button11Delete.Name = "button11Delete";
			this.button11Delete.Size = new System.Drawing.Size(30, 23);
			this.button11Delete.TabIndex = 37;
			this.button11Delete.Text = " ";
			// 
			// button12Delete
			// 
			this.button12Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button12Delete.BackColor = System.Drawing.Color.White;
			this.button12Delete.CornerRadius = 1;
			this.button12Delete.Enabled = false;
			this.button12Delete.Image = ((System.Drawing.Image)(resources.GetObject("button12Delete.Image")));
			this.button12Delete.Location = new System.Drawing.Point(474, 481);
			this.button12Delete.Name = "button12Delete";
			this.button12Delete.Size = new System.Drawing.Size(30, 23);
			this.button12Delete.TabIndex = 40;
			this.button12Delete.Text = " ";
			// 
			// button08Delete
			// 
			this.button08Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button08Delete.BackColor = System.Drawing.Color.White;
			this.button08Delete.CornerRadius = 1;
			this.button08Delete.Enabled = false;
			this.button08Delete.Image = ((System.Drawing.Image)(resources.GetObject("button08Delete.Image")));
			this.button08Delete.Location = new System.Drawing.Point(474, 365);
			this.button08Delete.Name = "button08Delete";
			this.button08Delete.Size = new System.Drawing.Size(30, 23);
			this.button08Delete.TabIndex = 28;
			this.button08Delete.Text = " ";
			// 
			// button08Add
			// 
			this.button08Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button08Add.BackColor = System.Drawing.Color.White;
			this.button08Add.CornerRadius = 1;
			this.button08Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button08Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button08Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button08Add.Location = new System.Drawing.Point(393, 365);
			this.button08Add.Name = "button08Add";
			this.button08Add.Size = new System.Drawing.Size(75, 23);
			this.button08Add.TabIndex = 27;
			this.button08Add.Tag = "CDA_SECTION_IMM";
			this.button08Add.Text = "Добавить";
			this.button08Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(10, 486);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(112, 13);
			this.label10.TabIndex = 38;
			this.label10.Text = "Медицинские услуги";
			// 
			// button10Delete
			// 
			this.button10Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button10Delete.BackColor = System.Drawing.Color.White;
			this.button10Delete.CornerRadius = 1;
			this.button10Delete.Enabled = false;
			this.button10Delete.Image = ((System.Drawing.Image)(resources.GetObject("button10Delete.Image")));
			this.button10Delete.Location = new System.Drawing.Point(474, 423);
			this.button10Delete.Name = "button10Delete";
			this.button10Delete.Size = new System.Drawing.Size(30, 23);
			this.button10Delete.TabIndex = 34;
			this.button10Delete.Text = " ";
			// 
			// button09Delete
			// 
			this.button09Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button09Delete.BackColor = System.Drawing.Color.White;
			this.button09Delete.CornerRadius = 1;
			this.button09Delete.Enabled = false;
			this.button09Delete.Image = ((System.Drawing.Image)(resources.GetObject("button09Delete.Image")));
			this.button09Delete.Location = new System.Drawing.Point(474, 394);
			this.button09Delete.Name = "button09Delete";
			this.button09Delete.Size = new System.Drawing.Size(30, 23);
			this.button09Delete.TabIndex = 31;
			this.button09Delete.Text = " ";
			// 
			// button10Add
			// 
			this.button10Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button10Add.BackColor = System.Drawing.Color.White;
			this.button10Add.CornerRadius = 1;
			this.button10Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button10Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button10Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button10Add.Location = new System.Drawing.Point(393, 423);
			this.button10Add.Name = "button10Add";
			this.button10Add.Size = new System.Drawing.Size(75, 23);
			this.button10Add.TabIndex = 33;
			this.button10Add.Tag = "CDA_ONKO_SECTION_SUR";
			this.button10Add.Text = "Добавить";
			this.button10Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button09Add
			// 
			this.button09Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button09Add.BackColor = System.Drawing.Color.White;
			this.button09Add.CornerRadius = 1;
			this.button09Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button09Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button09Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button09Add.Location = new System.Drawing.Point(393, 394);
			this.button09Add.Name = "button09Add";
			this.button09Add.Size = new System.Drawing.Size(75, 23);
			this.button09Add.TabIndex = 30;
			this.button09Add.Tag = "CDA_ONKO_SECTION_SUM";
			this.button09Add.Text = "Добавить";
			this.button09Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button07Delete
			// 
			this.button07Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button07Delete.BackColor = System.Drawing.Color.White;
			this.button07Delete.CornerRadius = 1;
			this.button07Delete.Enabled = false;
			this.button07Delete.Image = ((System.Drawing.Image)(resources.GetObject("button07Delete.Image")));
			this.button07Delete.Location = new System.Drawing.Point(474, 336);
			this.button07Delete.Name = "button07Delete";
			this.button07Delete.Size = new System.Drawing.Size(30, 23);
			this.button07Delete.TabIndex = 25;
			this.button07Delete.Text = " ";
			// 
			// button07Add
			// 
			this.button07Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button07Add.BackColor = System.Drawing.Color.White;
			this.button07Add.CornerRadius = 1;
			this.button07Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button07Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button07Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button07Add.Location = new System.Drawing.Point(393, 336);
			this.button07Add.Name = "button07Add";
			this.button07Add.Size = new System.Drawing.Size(75, 23);
			this.button07Add.TabIndex = 24;
			this.button07Add.Tag = "CDA_ONKO_SECTION_PROC";
			this.button07Add.Text = "Добавить";
			this.button07Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(10, 428);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(166, 13);
			this.label11.TabIndex = 32;
			this.label11.Text = "Хирургические вмешательства";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(10, 399);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(162, 13);
			this.label12.TabIndex = 29;
			this.label12.Text = "Проведенное лечение опухоли";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(10, 341);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(254, 13);
			this.label14.TabIndex = 23;
			this.label14.Text = "Диагностические исследования и консультации";
			// 
			// CdaOnkoAmbulanceEpicrisisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(1109, 768);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "CdaOnkoAmbulanceEpicrisisForm";
			this.Size = new System.Drawing.Size(1109, 768);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private AKUZ.Client.CustomControls.CDADeleteButton button06Delete;
		private AKUZ.Client.CustomControls.CDADeleteButton button05Delete;
		private AKUZ.Client.CustomControls.CDADeleteButton button04Delete;
		private AKUZ.Client.CustomControls.CDADeleteButton button03Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button06Add;
		private AKUZ.Client.CustomControls.CDAAddButton button05Add;
		private AKUZ.Client.CustomControls.CDAAddButton button04Add;
		private AKUZ.Client.CustomControls.CDAAddButton button03Add;
		private AKUZ.Client.CustomControls.CDADeleteButton button01Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button01Add;
		private System.Windows.Forms.Label label9;
		private AKUZ.Client.CustomControls.CDAAddButton button02Add;
		private AKUZ.Client.CustomControls.CDADeleteButton button02Delete;
		private System.Windows.Forms.Label label6;
		private AKUZ.Client.CustomControls.CDADeleteButton button13Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button13Add;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private AKUZ.Client.CustomControls.CDAAddButton button11Add;
		private AKUZ.Client.CustomControls.CDAAddButton button12Add;
		private AKUZ.Client.CustomControls.CDADeleteButton button11Delete;
		private AKUZ.Client.CustomControls.CDADeleteButton button12Delete;
		private AKUZ.Client.CustomControls.CDADeleteButton button08Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button08Add;
		private System.Windows.Forms.Label label10;
		private AKUZ.Client.CustomControls.CDADeleteButton button10Delete;
		private AKUZ.Client.CustomControls.CDADeleteButton button09Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button10Add;
		private AKUZ.Client.CustomControls.CDAAddButton button09Add;
		private AKUZ.Client.CustomControls.CDADeleteButton button07Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button07Add;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
	}
}
