namespace AKUZ.Client
{
	partial class CdaOnkoInpatientTreatmentForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaOnkoInpatientTreatmentForm));
			this.label1 = new System.Windows.Forms.Label();
			this.button01Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button01Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button02Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button02Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.button03Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button03Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.button04Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button04Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label4 = new System.Windows.Forms.Label();
			this.button08Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button08Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.button07Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button07Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.button06Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button06Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.button05Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button05Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label8 = new System.Windows.Forms.Label();
			this.button12Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button12Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label9 = new System.Windows.Forms.Label();
			this.button11Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button11Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label10 = new System.Windows.Forms.Label();
			this.button10Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button10Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label11 = new System.Windows.Forms.Label();
			this.button09Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button09Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label12 = new System.Windows.Forms.Label();
			this.button16Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button16Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label14 = new System.Windows.Forms.Label();
			this.button15Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button15Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label15 = new System.Windows.Forms.Label();
			this.button14Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button14Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label16 = new System.Windows.Forms.Label();
			this.button13Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button13Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label17 = new System.Windows.Forms.Label();
			this.button19Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button19Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label18 = new System.Windows.Forms.Label();
			this.button18Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button18Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label19 = new System.Windows.Forms.Label();
			this.button17Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button17Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.label20 = new System.Windows.Forms.Label();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.Size = new System.Drawing.Size(515, 41);
			this.label13.Text = "СМС 8 Лечение в условиях стационара (дневного стационара)";
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Panel2.Controls.Add(this.button19Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button19Add);
			this.splitContainer1.Panel2.Controls.Add(this.label18);
			this.splitContainer1.Panel2.Controls.Add(this.button18Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button18Add);
			this.splitContainer1.Panel2.Controls.Add(this.label19);
			this.splitContainer1.Panel2.Controls.Add(this.button17Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button17Add);
			this.splitContainer1.Panel2.Controls.Add(this.label20);
			this.splitContainer1.Panel2.Controls.Add(this.button16Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button16Add);
			this.splitContainer1.Panel2.Controls.Add(this.label14);
			this.splitContainer1.Panel2.Controls.Add(this.button15Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button15Add);
			this.splitContainer1.Panel2.Controls.Add(this.label15);
			this.splitContainer1.Panel2.Controls.Add(this.button14Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button14Add);
			this.splitContainer1.Panel2.Controls.Add(this.label16);
			this.splitContainer1.Panel2.Controls.Add(this.button13Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button13Add);
			this.splitContainer1.Panel2.Controls.Add(this.label17);
			this.splitContainer1.Panel2.Controls.Add(this.button12Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button12Add);
			this.splitContainer1.Panel2.Controls.Add(this.label9);
			this.splitContainer1.Panel2.Controls.Add(this.button11Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button11Add);
			this.splitContainer1.Panel2.Controls.Add(this.label10);
			this.splitContainer1.Panel2.Controls.Add(this.button10Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button10Add);
			this.splitContainer1.Panel2.Controls.Add(this.label11);
			this.splitContainer1.Panel2.Controls.Add(this.button09Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button09Add);
			this.splitContainer1.Panel2.Controls.Add(this.label12);
			this.splitContainer1.Panel2.Controls.Add(this.button08Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button08Add);
			this.splitContainer1.Panel2.Controls.Add(this.label5);
			this.splitContainer1.Panel2.Controls.Add(this.button07Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button07Add);
			this.splitContainer1.Panel2.Controls.Add(this.label6);
			this.splitContainer1.Panel2.Controls.Add(this.button06Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button06Add);
			this.splitContainer1.Panel2.Controls.Add(this.label7);
			this.splitContainer1.Panel2.Controls.Add(this.button05Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button05Add);
			this.splitContainer1.Panel2.Controls.Add(this.label8);
			this.splitContainer1.Panel2.Controls.Add(this.button04Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button04Add);
			this.splitContainer1.Panel2.Controls.Add(this.label4);
			this.splitContainer1.Panel2.Controls.Add(this.button03Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button03Add);
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.button02Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button02Add);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.button01Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button01Add);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			// 
			// PrintEpicrisbutton
			// 
			this.PrintEpicrisbutton.AlternativeFormDirection = PriteTra.UI.GlassButton.Direction.Left;
			this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 867);
			this.PrintEpicrisbutton.SetGrayWhenDisabled = PriteTra.UI.GlassButton.SetGray.Yes;
			this.PrintEpicrisbutton.SpecialSymbol = PriteTra.UI.GlassButton.SpecialSymbols.Play;
			this.PrintEpicrisbutton.TabIndex = 11;
			// 
			// AdditionalDataButton
			// 
			this.AdditionalDataButton.AlternativeFormDirection = PriteTra.UI.GlassButton.Direction.Left;
			this.AdditionalDataButton.Location = new System.Drawing.Point(10, 131);
			this.AdditionalDataButton.SetGrayWhenDisabled = PriteTra.UI.GlassButton.SetGray.Yes;
			this.AdditionalDataButton.Size = new System.Drawing.Size(477, 23);
			this.AdditionalDataButton.SpecialSymbol = PriteTra.UI.GlassButton.SpecialSymbols.Play;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 165);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(177, 13);
			this.label1.TabIndex = 40;
			this.label1.Text = "Общие данные о госпитализации";
			// 
			// button01Add
			// 
			this.button01Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button01Add.BackColor = System.Drawing.Color.White;
			this.button01Add.CornerRadius = 1;
			this.button01Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button01Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button01Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button01Add.Location = new System.Drawing.Point(376, 160);
			this.button01Add.Name = "button01Add";
			this.button01Add.Size = new System.Drawing.Size(75, 23);
			this.button01Add.TabIndex = 0;
			this.button01Add.Tag = "CDA_ONKO_SECTION_HOSP";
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
			this.button01Delete.Location = new System.Drawing.Point(457, 160);
			this.button01Delete.Name = "button01Delete";
			this.button01Delete.Size = new System.Drawing.Size(30, 23);
			this.button01Delete.TabIndex = 1;
			this.button01Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button02Delete
			// 
			this.button02Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button02Delete.BackColor = System.Drawing.Color.White;
			this.button02Delete.CornerRadius = 1;
			this.button02Delete.Enabled = false;
			this.button02Delete.Image = ((System.Drawing.Image)(resources.GetObject("button02Delete.Image")));
			this.button02Delete.Location = new System.Drawing.Point(457, 189);
			this.button02Delete.Name = "button02Delete";
			this.button02Delete.Size = new System.Drawing.Size(30, 23);
			this.button02Delete.TabIndex = 3;
			this.button02Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button02Add
			// 
			this.button02Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button02Add.BackColor = System.Drawing.Color.White;
			this.button02Add.CornerRadius = 1;
			this.button02Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button02Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button02Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button02Add.Location = new System.Drawing.Point(376, 189);
			this.button02Add.Name = "button02Add";
			this.button02Add.Size = new System.Drawing.Size(75, 23);
			this.button02Add.TabIndex = 2;
			this.button02Add.Tag = "CDA_ONKO_SECTION_DGN";
			this.button02Add.Text = "Добавить";
			this.button02Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 194);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 13);
			this.label2.TabIndex = 43;
			this.label2.Text = "Диагноз";
			// 
			// button03Delete
			// 
			this.button03Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button03Delete.BackColor = System.Drawing.Color.White;
			this.button03Delete.CornerRadius = 1;
			this.button03Delete.Enabled = false;
			this.button03Delete.Image = ((System.Drawing.Image)(resources.GetObject("button03Delete.Image")));
			this.button03Delete.Location = new System.Drawing.Point(457, 218);
			this.button03Delete.Name = "button03Delete";
			this.button03Delete.Size = new System.Drawing.Size(30, 23);
			this.button03Delete.TabIndex = 5;
			this.button03Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button03Add
			// 
			this.button03Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button03Add.BackColor = System.Drawing.Color.White;
			this.button03Add.CornerRadius = 1;
			this.button03Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button03Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button03Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button03Add.Location = new System.Drawing.Point(376, 218);
			this.button03Add.Name = "button03Add";
			this.button03Add.Size = new System.Drawing.Size(75, 23);
			this.button03Add.TabIndex = 4;
			this.button03Add.Tag = "CDA_ONKO_SECTION_SOCANAM";
			this.button03Add.Text = "Добавить";
			this.button03Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 223);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(52, 13);
			this.label3.TabIndex = 46;
			this.label3.Text = "Анамнез";
			// 
			// button04Delete
			// 
			this.button04Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button04Delete.BackColor = System.Drawing.Color.White;
			this.button04Delete.CornerRadius = 1;
			this.button04Delete.Enabled = false;
			this.button04Delete.Image = ((System.Drawing.Image)(resources.GetObject("button04Delete.Image")));
			this.button04Delete.Location = new System.Drawing.Point(457, 247);
			this.button04Delete.Name = "button04Delete";
			this.button04Delete.Size = new System.Drawing.Size(30, 23);
			this.button04Delete.TabIndex = 7;
			this.button04Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button04Add
			// 
			this.button04Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button04Add.BackColor = System.Drawing.Color.White;
			this.button04Add.CornerRadius = 1;
			this.button04Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button04Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button04Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button04Add.Location = new System.Drawing.Point(376, 247);
			this.button04Add.Name = "button04Add";
			this.button04Add.Size = new System.Drawing.Size(75, 23);
			this.button04Add.TabIndex = 6;
			this.button04Add.Tag = "CDA_ONKO_SECTION_STATEADM";
			this.button04Add.Text = "Добавить";
			this.button04Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 252);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(149, 13);
			this.label4.TabIndex = 49;
			this.label4.Text = "Состояние при поступлении";
			// 
			// button08Delete
			// 
			this.button08Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button08Delete.BackColor = System.Drawing.Color.White;
			this.button08Delete.CornerRadius = 1;
			this.button08Delete.Enabled = false;
			this.button08Delete.Image = ((System.Drawing.Image)(resources.GetObject("button08Delete.Image")));
			this.button08Delete.Location = new System.Drawing.Point(457, 363);
			this.button08Delete.Name = "button08Delete";
			this.button08Delete.Size = new System.Drawing.Size(30, 23);
			this.button08Delete.TabIndex = 57;
			// 
			// button08Add
			// 
			this.button08Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button08Add.BackColor = System.Drawing.Color.White;
			this.button08Add.CornerRadius = 1;
			this.button08Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button08Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button08Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button08Add.Location = new System.Drawing.Point(376, 363);
			this.button08Add.Name = "button08Add";
			this.button08Add.Size = new System.Drawing.Size(75, 23);
			this.button08Add.TabIndex = 56;
			this.button08Add.Tag = "CDA_SECTION_VITALPARAM";
			this.button08Add.Text = "Добавить";
			this.button08Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 368);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(123, 13);
			this.label5.TabIndex = 61;
			this.label5.Text = "Витальные параметры";
			// 
			// button07Delete
			// 
			this.button07Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button07Delete.BackColor = System.Drawing.Color.White;
			this.button07Delete.CornerRadius = 1;
			this.button07Delete.Enabled = false;
			this.button07Delete.Image = ((System.Drawing.Image)(resources.GetObject("button07Delete.Image")));
			this.button07Delete.Location = new System.Drawing.Point(457, 334);
			this.button07Delete.Name = "button07Delete";
			this.button07Delete.Size = new System.Drawing.Size(30, 23);
			this.button07Delete.TabIndex = 55;
			// 
			// button07Add
			// 
			this.button07Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button07Add.BackColor = System.Drawing.Color.White;
			this.button07Add.CornerRadius = 1;
			this.button07Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button07Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button07Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button07Add.Location = new System.Drawing.Point(376, 334);
			this.button07Add.Name = "button07Add";
			this.button07Add.Size = new System.Drawing.Size(75, 23);
			this.button07Add.TabIndex = 54;
			this.button07Add.Tag = "CDA_SECTION_ALL";
			this.button07Add.Text = "Добавить";
			this.button07Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 339);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(135, 13);
			this.label6.TabIndex = 60;
			this.label6.Text = "Патологические реакции";
			// 
			// button06Delete
			// 
			this.button06Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button06Delete.BackColor = System.Drawing.Color.White;
			this.button06Delete.CornerRadius = 1;
			this.button06Delete.Enabled = false;
			this.button06Delete.Image = ((System.Drawing.Image)(resources.GetObject("button06Delete.Image")));
			this.button06Delete.Location = new System.Drawing.Point(457, 305);
			this.button06Delete.Name = "button06Delete";
			this.button06Delete.Size = new System.Drawing.Size(30, 23);
			this.button06Delete.TabIndex = 53;
			// 
			// button06Add
			// 
			this.button06Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button06Add.BackColor = System.Drawing.Color.White;
			this.button06Add.CornerRadius = 1;
			this.button06Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button06Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button06Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button06Add.Location = new System.Drawing.Point(376, 305);
			this.button06Add.Name = "button06Add";
			this.button06Add.Size = new System.Drawing.Size(75, 23);
			this.button06Add.TabIndex = 52;
			this.button06Add.Tag = "CDA_ONKO_SECTION_SCORES";
			this.button06Add.Text = "Добавить";
			this.button06Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 310);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(268, 13);
			this.label7.TabIndex = 59;
			this.label7.Text = "Объективизированная оценка состояния больного";
			// 
			// button05Delete
			// 
			this.button05Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button05Delete.BackColor = System.Drawing.Color.White;
			this.button05Delete.CornerRadius = 1;
			this.button05Delete.Enabled = false;
			this.button05Delete.Image = ((System.Drawing.Image)(resources.GetObject("button05Delete.Image")));
			this.button05Delete.Location = new System.Drawing.Point(457, 276);
			this.button05Delete.Name = "button05Delete";
			this.button05Delete.Size = new System.Drawing.Size(30, 23);
			this.button05Delete.TabIndex = 51;
			// 
			// button05Add
			// 
			this.button05Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button05Add.BackColor = System.Drawing.Color.White;
			this.button05Add.CornerRadius = 1;
			this.button05Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button05Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button05Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button05Add.Location = new System.Drawing.Point(376, 276);
			this.button05Add.Name = "button05Add";
			this.button05Add.Size = new System.Drawing.Size(75, 23);
			this.button05Add.TabIndex = 50;
			this.button05Add.Tag = "CDA_ONKO_SECTION_STATEDIS";
			this.button05Add.Text = "Добавить";
			this.button05Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 281);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(129, 13);
			this.label8.TabIndex = 58;
			this.label8.Text = "Состояние при выписке";
			// 
			// button12Delete
			// 
			this.button12Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button12Delete.BackColor = System.Drawing.Color.White;
			this.button12Delete.CornerRadius = 1;
			this.button12Delete.Enabled = false;
			this.button12Delete.Image = ((System.Drawing.Image)(resources.GetObject("button12Delete.Image")));
			this.button12Delete.Location = new System.Drawing.Point(457, 479);
			this.button12Delete.Name = "button12Delete";
			this.button12Delete.Size = new System.Drawing.Size(30, 23);
			this.button12Delete.TabIndex = 69;
			// 
			// button12Add
			// 
			this.button12Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button12Add.BackColor = System.Drawing.Color.White;
			this.button12Add.CornerRadius = 1;
			this.button12Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button12Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button12Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button12Add.Location = new System.Drawing.Point(376, 479);
			this.button12Add.Name = "button12Add";
			this.button12Add.Size = new System.Drawing.Size(75, 23);
			this.button12Add.TabIndex = 68;
			this.button12Add.Tag = "CDA_ONKO_SECTION_SUR";
			this.button12Add.Text = "Добавить";
			this.button12Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 484);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(166, 13);
			this.label9.TabIndex = 73;
			this.label9.Text = "Хирургические вмешательства";
			// 
			// button11Delete
			// 
			this.button11Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button11Delete.BackColor = System.Drawing.Color.White;
			this.button11Delete.CornerRadius = 1;
			this.button11Delete.Enabled = false;
			this.button11Delete.Image = ((System.Drawing.Image)(resources.GetObject("button11Delete.Image")));
			this.button11Delete.Location = new System.Drawing.Point(457, 450);
			this.button11Delete.Name = "button11Delete";
			this.button11Delete.Size = new System.Drawing.Size(30, 23);
			this.button11Delete.TabIndex = 67;
			// 
			// button11Add
			// 
			this.button11Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button11Add.BackColor = System.Drawing.Color.White;
			this.button11Add.CornerRadius = 1;
			this.button11Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button11Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button11Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button11Add.Location = new System.Drawing.Point(376, 450);
			this.button11Add.Name = "button11Add";
			this.button11Add.Size = new System.Drawing.Size(75, 23);
			this.button11Add.TabIndex = 66;
			this.button11Add.Tag = "CDA_ONKO_SECTION_SUM";
			this.button11Add.Text = "Добавить";
			this.button11Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 455);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(119, 13);
			this.label10.TabIndex = 72;
			this.label10.Text = "Проведённое лечение";
			// 
			// button10Delete
			// 
			this.button10Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button10Delete.BackColor = System.Drawing.Color.White;
			this.button10Delete.CornerRadius = 1;
			this.button10Delete.Enabled = false;
			this.button10Delete.Image = ((System.Drawing.Image)(resources.GetObject("button10Delete.Image")));
			this.button10Delete.Location = new System.Drawing.Point(457, 421);
			this.button10Delete.Name = "button10Delete";
			this.button10Delete.Size = new System.Drawing.Size(30, 23);
			this.button10Delete.TabIndex = 65;
			// 
			// button10Add
			// 
			this.button10Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button10Add.BackColor = System.Drawing.Color.White;
			this.button10Add.CornerRadius = 1;
			this.button10Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button10Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button10Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button10Add.Location = new System.Drawing.Point(376, 421);
			this.button10Add.Name = "button10Add";
			this.button10Add.Size = new System.Drawing.Size(75, 23);
			this.button10Add.TabIndex = 64;
			this.button10Add.Tag = "CDA_SECTION_IMM";
			this.button10Add.Text = "Добавить";
			this.button10Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 426);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(149, 13);
			this.label11.TabIndex = 71;
			this.label11.Text = "Вакцинация и иммунизация";
			// 
			// button09Delete
			// 
			this.button09Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button09Delete.BackColor = System.Drawing.Color.White;
			this.button09Delete.CornerRadius = 1;
			this.button09Delete.Enabled = false;
			this.button09Delete.Image = ((System.Drawing.Image)(resources.GetObject("button09Delete.Image")));
			this.button09Delete.Location = new System.Drawing.Point(457, 392);
			this.button09Delete.Name = "button09Delete";
			this.button09Delete.Size = new System.Drawing.Size(30, 23);
			this.button09Delete.TabIndex = 63;
			// 
			// button09Add
			// 
			this.button09Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button09Add.BackColor = System.Drawing.Color.White;
			this.button09Add.CornerRadius = 1;
			this.button09Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button09Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button09Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button09Add.Location = new System.Drawing.Point(376, 392);
			this.button09Add.Name = "button09Add";
			this.button09Add.Size = new System.Drawing.Size(75, 23);
			this.button09Add.TabIndex = 62;
			this.button09Add.Tag = "CDA_ONKO_SECTION_PROC";
			this.button09Add.Text = "Добавить";
			this.button09Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 397);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(254, 13);
			this.label12.TabIndex = 70;
			this.label12.Text = "Диагностические исследования и консультации";
			// 
			// button16Delete
			// 
			this.button16Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button16Delete.BackColor = System.Drawing.Color.White;
			this.button16Delete.CornerRadius = 1;
			this.button16Delete.Enabled = false;
			this.button16Delete.Image = ((System.Drawing.Image)(resources.GetObject("button16Delete.Image")));
			this.button16Delete.Location = new System.Drawing.Point(457, 595);
			this.button16Delete.Name = "button16Delete";
			this.button16Delete.Size = new System.Drawing.Size(30, 23);
			this.button16Delete.TabIndex = 81;
			// 
			// button16Add
			// 
			this.button16Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button16Add.BackColor = System.Drawing.Color.White;
			this.button16Add.CornerRadius = 1;
			this.button16Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button16Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button16Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button16Add.Location = new System.Drawing.Point(376, 595);
			this.button16Add.Name = "button16Add";
			this.button16Add.Size = new System.Drawing.Size(75, 23);
			this.button16Add.TabIndex = 80;
			this.button16Add.Tag = "CDA_ONKO_SECTION_EPICRISIS_DAILY";
			this.button16Add.Text = "Добавить";
			this.button16Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(12, 600);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(316, 13);
			this.label14.TabIndex = 85;
			this.label14.Text = "Информация о ежедневном осмотре пациента в стационаре";
			// 
			// button15Delete
			// 
			this.button15Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button15Delete.BackColor = System.Drawing.Color.White;
			this.button15Delete.CornerRadius = 1;
			this.button15Delete.Enabled = false;
			this.button15Delete.Image = ((System.Drawing.Image)(resources.GetObject("button15Delete.Image")));
			this.button15Delete.Location = new System.Drawing.Point(457, 566);
			this.button15Delete.Name = "button15Delete";
			this.button15Delete.Size = new System.Drawing.Size(30, 23);
			this.button15Delete.TabIndex = 79;
			// 
			// button15Add
			// 
			this.button15Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button15Add.BackColor = System.Drawing.Color.White;
			this.button15Add.CornerRadius = 1;
			this.button15Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button15Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button15Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button15Add.Location = new System.Drawing.Point(376, 566);
			this.button15Add.Name = "button15Add";
			this.button15Add.Size = new System.Drawing.Size(75, 23);
			this.button15Add.TabIndex = 78;
			this.button15Add.Tag = "CDA_SECTION_SERVICES_SEMD";
			this.button15Add.Text = "Добавить";
			this.button15Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(12, 571);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(112, 13);
			this.label15.TabIndex = 84;
			this.label15.Text = "Медицинские услуги";
			// 
			// button14Delete
			// 
			this.button14Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button14Delete.BackColor = System.Drawing.Color.White;
			this.button14Delete.CornerRadius = 1;
			this.button14Delete.Enabled = false;
			this.button14Delete.Image = ((System.Drawing.Image)(resources.GetObject("button14Delete.Image")));
			this.button14Delete.Location = new System.Drawing.Point(457, 537);
			this.button14Delete.Name = "button14Delete";
			this.button14Delete.Size = new System.Drawing.Size(30, 23);
			this.button14Delete.TabIndex = 77;
			// 
			// button14Add
			// 
			this.button14Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button14Add.BackColor = System.Drawing.Color.White;
			this.button14Add.CornerRadius = 1;
			this.button14Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button14Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button14Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button14Add.Location = new System.Drawing.Point(376, 537);
			this.button14Add.Name = "button14Add";
			this.button14Add.Size = new System.Drawing.Size(75, 23);
			this.button14Add.TabIndex = 76;
			this.button14Add.Tag = "CDA_SECTION_REGIME";
			this.button14Add.Text = "Добавить";
			this.button14Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(12, 542);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(82, 13);
			this.label16.TabIndex = 83;
			this.label16.Text = "Рекомендации";
			// 
			// button13Delete
			// 
			this.button13Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button13Delete.BackColor = System.Drawing.Color.White;
			this.button13Delete.CornerRadius = 1;
			this.button13Delete.Enabled = false;
			this.button13Delete.Image = ((System.Drawing.Image)(resources.GetObject("button13Delete.Image")));
			this.button13Delete.Location = new System.Drawing.Point(457, 508);
			this.button13Delete.Name = "button13Delete";
			this.button13Delete.Size = new System.Drawing.Size(30, 23);
			this.button13Delete.TabIndex = 75;
			// 
			// button13Add
			// 
			this.button13Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button13Add.BackColor = System.Drawing.Color.White;
			this.button13Add.CornerRadius = 1;
			this.button13Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button13Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button13Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button13Add.Location = new System.Drawing.Point(376, 508);
			this.button13Add.Name = "button13Add";
			this.button13Add.Size = new System.Drawing.Size(75, 23);
			this.button13Add.TabIndex = 74;
			this.button13Add.Tag = "CDA_SECTION_PROCEDURE";
			this.button13Add.Text = "Добавить";
			this.button13Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(12, 513);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(134, 13);
			this.label17.TabIndex = 82;
			this.label17.Text = "Медицинские процедуры";
			// 
			// button19Delete
			// 
			this.button19Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button19Delete.BackColor = System.Drawing.Color.White;
			this.button19Delete.CornerRadius = 1;
			this.button19Delete.Enabled = false;
			this.button19Delete.Image = ((System.Drawing.Image)(resources.GetObject("button19Delete.Image")));
			this.button19Delete.Location = new System.Drawing.Point(457, 682);
			this.button19Delete.Name = "button19Delete";
			this.button19Delete.Size = new System.Drawing.Size(30, 23);
			this.button19Delete.TabIndex = 91;
			// 
			// button19Add
			// 
			this.button19Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button19Add.BackColor = System.Drawing.Color.White;
			this.button19Add.CornerRadius = 1;
			this.button19Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button19Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button19Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button19Add.Location = new System.Drawing.Point(376, 682);
			this.button19Add.Name = "button19Add";
			this.button19Add.Size = new System.Drawing.Size(75, 23);
			this.button19Add.TabIndex = 90;
			this.button19Add.Tag = "VIMIS_SECTION_MEDICAL_CARD";
			this.button19Add.Text = "Добавить";
			this.button19Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(12, 687);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(214, 13);
			this.label18.TabIndex = 94;
			this.label18.Text = "Данные о медицинских картах пациента";
			// 
			// button18Delete
			// 
			this.button18Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button18Delete.BackColor = System.Drawing.Color.White;
			this.button18Delete.CornerRadius = 1;
			this.button18Delete.Enabled = false;
			this.button18Delete.Image = ((System.Drawing.Image)(resources.GetObject("button18Delete.Image")));
			this.button18Delete.Location = new System.Drawing.Point(457, 653);
			this.button18Delete.Name = "button18Delete";
			this.button18Delete.Size = new System.Drawing.Size(30, 23);
			this.button18Delete.TabIndex = 89;
			// 
			// button18Add
			// 
			this.button18Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button18Add.BackColor = System.Drawing.Color.White;
			this.button18Add.CornerRadius = 1;
			this.button18Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button18Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button18Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button18Add.Location = new System.Drawing.Point(376, 653);
			this.button18Add.Name = "button18Add";
			this.button18Add.Size = new System.Drawing.Size(75, 23);
			this.button18Add.TabIndex = 88;
			this.button18Add.Tag = "CDA_ONKO_SECTION_REFERENCE_DOCS";
			this.button18Add.Text = "Добавить";
			this.button18Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(12, 658);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(159, 13);
			this.label19.TabIndex = 93;
			this.label19.Text = "Секция связаных документов";
			// 
			// button17Delete
			// 
			this.button17Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button17Delete.BackColor = System.Drawing.Color.White;
			this.button17Delete.CornerRadius = 1;
			this.button17Delete.Enabled = false;
			this.button17Delete.Image = ((System.Drawing.Image)(resources.GetObject("button17Delete.Image")));
			this.button17Delete.Location = new System.Drawing.Point(457, 624);
			this.button17Delete.Name = "button17Delete";
			this.button17Delete.Size = new System.Drawing.Size(30, 23);
			this.button17Delete.TabIndex = 87;
			// 
			// button17Add
			// 
			this.button17Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button17Add.BackColor = System.Drawing.Color.White;
			this.button17Add.CornerRadius = 1;
			this.button17Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button17Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button17Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button17Add.Location = new System.Drawing.Point(376, 624);
			this.button17Add.Name = "button17Add";
			this.button17Add.Size = new System.Drawing.Size(75, 23);
			this.button17Add.TabIndex = 86;
			this.button17Add.Tag = "VIMIS_SECTION_EPICRISIS_DEPARTMENTS";
			this.button17Add.Text = "Добавить";
			this.button17Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(12, 629);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(320, 13);
			this.label20.TabIndex = 92;
			this.label20.Text = "Данные о перемещениях пациента в рамках госпитализации";
			// 
			// CdaOnkoInpatientTreatmentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
			this.Name = "CdaOnkoInpatientTreatmentForm";
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private AKUZ.Client.CustomControls.CDADeleteButton button01Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button01Add;
		private System.Windows.Forms.Label label1;
		private AKUZ.Client.CustomControls.CDADeleteButton button02Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button02Add;
		private System.Windows.Forms.Label label2;
		private AKUZ.Client.CustomControls.CDADeleteButton button03Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button03Add;
		private System.Windows.Forms.Label label3;
		private AKUZ.Client.CustomControls.CDADeleteButton button04Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button04Add;
		private System.Windows.Forms.Label label4;
		private AKUZ.Client.CustomControls.CDADeleteButton button19Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button19Add;
		private System.Windows.Forms.Label label18;
		private AKUZ.Client.CustomControls.CDADeleteButton button18Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button18Add;
		private System.Windows.Forms.Label label19;
		private AKUZ.Client.CustomControls.CDADeleteButton button17Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button17Add;
		private System.Windows.Forms.Label label20;
		private AKUZ.Client.CustomControls.CDADeleteButton button16Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button16Add;
		private System.Windows.Forms.Label label14;
		private AKUZ.Client.CustomControls.CDADeleteButton button15Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button15Add;
		private System.Windows.Forms.Label label15;
		private AKUZ.Client.CustomControls.CDADeleteButton button14Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button14Add;
		private System.Windows.Forms.Label label16;
		private AKUZ.Client.CustomControls.CDADeleteButton button13Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button13Add;
		private System.Windows.Forms.Label label17;
		private AKUZ.Client.CustomControls.CDADeleteButton button12Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button12Add;
		private System.Windows.Forms.Label label9;
		private AKUZ.Client.CustomControls.CDADeleteButton button11Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button11Add;
		private System.Windows.Forms.Label label10;
		private AKUZ.Client.CustomControls.CDADeleteButton button10Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button10Add;
		private System.Windows.Forms.Label label11;
		private AKUZ.Client.CustomControls.CDADeleteButton button09Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button09Add;
		private System.Windows.Forms.Label label12;
		private AKUZ.Client.CustomControls.CDADeleteButton button08Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button08Add;
		private System.Windows.Forms.Label label5;
		private AKUZ.Client.CustomControls.CDADeleteButton button07Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button07Add;
		private System.Windows.Forms.Label label6;
		private AKUZ.Client.CustomControls.CDADeleteButton button06Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button06Add;
		private System.Windows.Forms.Label label7;
		private AKUZ.Client.CustomControls.CDADeleteButton button05Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button05Add;
		private System.Windows.Forms.Label label8;
	}
}
