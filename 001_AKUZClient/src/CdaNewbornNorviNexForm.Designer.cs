namespace AKUZ.Client
{
	partial class CdaNewbornNorviNexForm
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
			this.EhrRusNb5m9balpiLabel = new System.Windows.Forms.Label();
			this.SurnameLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.FathernameLabel = new System.Windows.Forms.Label();
			this.EhrRusC51007Label = new System.Windows.Forms.Label();
			this.BirthDateLabel = new System.Windows.Forms.Label();
			this.EhrRusHvp675Label = new System.Windows.Forms.Label();
			this.EhrRusFrn367Label = new System.Windows.Forms.Label();
			this.NewbornConditionLabel = new System.Windows.Forms.Label();
			this.CdaSectionVitalparamEpicrisisRenmezoLabel = new System.Windows.Forms.Label();
			this.CdaSectionScoresLabodeliRenmezoLabel = new System.Windows.Forms.Label();
			this.EhrRusNb5m9balpiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SurnameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FathernameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC51007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFrn367VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NewbornConditionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ScoresButtonDelete = new PriteTra.UI.GlassButton();
			this.ScoresButtonAdd = new PriteTra.UI.GlassButton();
			this.VitalParamButtonDelete = new PriteTra.UI.GlassButton();
			this.VitalParamButtonAdd = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusNb5m9balpiLabel
			// 
			this.EhrRusNb5m9balpiLabel.AutoSize = true;
			this.EhrRusNb5m9balpiLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNb5m9balpiLabel.Location = new System.Drawing.Point(7, 10);
			this.EhrRusNb5m9balpiLabel.Name = "EhrRusNb5m9balpiLabel";
			this.EhrRusNb5m9balpiLabel.Size = new System.Drawing.Size(130, 13);
			this.EhrRusNb5m9balpiLabel.TabIndex = 0;
			this.EhrRusNb5m9balpiLabel.Text = "Тип родственной связи:";
			// 
			// SurnameLabel
			// 
			this.SurnameLabel.AutoSize = true;
			this.SurnameLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameLabel.Location = new System.Drawing.Point(7, 38);
			this.SurnameLabel.Name = "SurnameLabel";
			this.SurnameLabel.Size = new System.Drawing.Size(59, 13);
			this.SurnameLabel.TabIndex = 2;
			this.SurnameLabel.Text = "Фамилия:";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.BackColor = System.Drawing.Color.Transparent;
			this.NameLabel.Location = new System.Drawing.Point(7, 63);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(32, 13);
			this.NameLabel.TabIndex = 4;
			this.NameLabel.Text = "Имя:";
			// 
			// FathernameLabel
			// 
			this.FathernameLabel.AutoSize = true;
			this.FathernameLabel.BackColor = System.Drawing.Color.Transparent;
			this.FathernameLabel.Location = new System.Drawing.Point(7, 88);
			this.FathernameLabel.Name = "FathernameLabel";
			this.FathernameLabel.Size = new System.Drawing.Size(57, 13);
			this.FathernameLabel.TabIndex = 6;
			this.FathernameLabel.Text = "Отчество:";
			// 
			// EhrRusC51007Label
			// 
			this.EhrRusC51007Label.AutoSize = true;
			this.EhrRusC51007Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC51007Label.Location = new System.Drawing.Point(7, 110);
			this.EhrRusC51007Label.Name = "EhrRusC51007Label";
			this.EhrRusC51007Label.Size = new System.Drawing.Size(80, 13);
			this.EhrRusC51007Label.TabIndex = 8;
			this.EhrRusC51007Label.Text = "Пол пациента:";
			// 
			// BirthDateLabel
			// 
			this.BirthDateLabel.AutoSize = true;
			this.BirthDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.BirthDateLabel.Location = new System.Drawing.Point(7, 135);
			this.BirthDateLabel.Name = "BirthDateLabel";
			this.BirthDateLabel.Size = new System.Drawing.Size(177, 13);
			this.BirthDateLabel.TabIndex = 10;
			this.BirthDateLabel.Text = "Дата рождения новорожденного:";
			// 
			// EhrRusHvp675Label
			// 
			this.EhrRusHvp675Label.AutoSize = true;
			this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHvp675Label.Location = new System.Drawing.Point(7, 160);
			this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
			this.EhrRusHvp675Label.Size = new System.Drawing.Size(125, 13);
			this.EhrRusHvp675Label.TabIndex = 12;
			this.EhrRusHvp675Label.Text = "Исходы беременности:";
			// 
			// EhrRusFrn367Label
			// 
			this.EhrRusFrn367Label.AutoSize = true;
			this.EhrRusFrn367Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusFrn367Label.Location = new System.Drawing.Point(7, 185);
			this.EhrRusFrn367Label.Name = "EhrRusFrn367Label";
			this.EhrRusFrn367Label.Size = new System.Drawing.Size(317, 13);
			this.EhrRusFrn367Label.TabIndex = 14;
			this.EhrRusFrn367Label.Text = "Классификатор порядкового номера ребенка у беременной:";
			// 
			// NewbornConditionLabel
			// 
			this.NewbornConditionLabel.AutoSize = true;
			this.NewbornConditionLabel.BackColor = System.Drawing.Color.Transparent;
			this.NewbornConditionLabel.Location = new System.Drawing.Point(7, 210);
			this.NewbornConditionLabel.Name = "NewbornConditionLabel";
			this.NewbornConditionLabel.Size = new System.Drawing.Size(152, 13);
			this.NewbornConditionLabel.TabIndex = 16;
			this.NewbornConditionLabel.Text = "Состояние новорожденного:";
			// 
			// CdaSectionVitalparamEpicrisisRenmezoLabel
			// 
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.AutoSize = true;
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.Location = new System.Drawing.Point(7, 269);
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.Name = "CdaSectionVitalparamEpicrisisRenmezoLabel";
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.Size = new System.Drawing.Size(169, 13);
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.TabIndex = 18;
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.Text = "Секция: Витальные параметры:";
			// 
			// CdaSectionScoresLabodeliRenmezoLabel
			// 
			this.CdaSectionScoresLabodeliRenmezoLabel.AutoSize = true;
			this.CdaSectionScoresLabodeliRenmezoLabel.Location = new System.Drawing.Point(7, 298);
			this.CdaSectionScoresLabodeliRenmezoLabel.Name = "CdaSectionScoresLabodeliRenmezoLabel";
			this.CdaSectionScoresLabodeliRenmezoLabel.Size = new System.Drawing.Size(264, 13);
			this.CdaSectionScoresLabodeliRenmezoLabel.TabIndex = 20;
			this.CdaSectionScoresLabodeliRenmezoLabel.Text = "Секция: Объективизированная оценка состояния:";
			// 
			// EhrRusNb5m9balpiVCLibLinkBox
			// 
			this.EhrRusNb5m9balpiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNb5m9balpiVCLibLinkBox.EnteredText = "";
			this.EhrRusNb5m9balpiVCLibLinkBox.Location = new System.Drawing.Point(339, 10);
			this.EhrRusNb5m9balpiVCLibLinkBox.Name = "EhrRusNb5m9balpiVCLibLinkBox";
			this.EhrRusNb5m9balpiVCLibLinkBox.Size = new System.Drawing.Size(282, 20);
			this.EhrRusNb5m9balpiVCLibLinkBox.TabIndex = 0;
			// 
			// SurnameDbcTextBox
			// 
			this.SurnameDbcTextBox.Location = new System.Drawing.Point(339, 35);
			this.SurnameDbcTextBox.Name = "SurnameDbcTextBox";
			this.SurnameDbcTextBox.Size = new System.Drawing.Size(167, 20);
			this.SurnameDbcTextBox.TabIndex = 1;
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(339, 60);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(167, 20);
			this.NameDbcTextBox.TabIndex = 2;
			// 
			// FathernameDbcTextBox
			// 
			this.FathernameDbcTextBox.Location = new System.Drawing.Point(339, 85);
			this.FathernameDbcTextBox.Name = "FathernameDbcTextBox";
			this.FathernameDbcTextBox.Size = new System.Drawing.Size(167, 20);
			this.FathernameDbcTextBox.TabIndex = 3;
			// 
			// EhrRusC51007VCLibLinkBox
			// 
			this.EhrRusC51007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC51007VCLibLinkBox.EnteredText = "";
			this.EhrRusC51007VCLibLinkBox.Location = new System.Drawing.Point(339, 110);
			this.EhrRusC51007VCLibLinkBox.Name = "EhrRusC51007VCLibLinkBox";
			this.EhrRusC51007VCLibLinkBox.Size = new System.Drawing.Size(282, 20);
			this.EhrRusC51007VCLibLinkBox.TabIndex = 4;
			// 
			// BirthDateVCLibDateBox
			// 
			this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(339, 135);
			this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
			this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BirthDateVCLibDateBox.TabIndex = 5;
			// 
			// EhrRusHvp675VCLibLinkBox
			// 
			this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
			this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(339, 160);
			this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
			this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(282, 20);
			this.EhrRusHvp675VCLibLinkBox.TabIndex = 6;
			// 
			// EhrRusFrn367VCLibLinkBox
			// 
			this.EhrRusFrn367VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusFrn367VCLibLinkBox.EnteredText = "";
			this.EhrRusFrn367VCLibLinkBox.Location = new System.Drawing.Point(339, 185);
			this.EhrRusFrn367VCLibLinkBox.Name = "EhrRusFrn367VCLibLinkBox";
			this.EhrRusFrn367VCLibLinkBox.Size = new System.Drawing.Size(282, 20);
			this.EhrRusFrn367VCLibLinkBox.TabIndex = 7;
			// 
			// NewbornConditionDbcTextBox
			// 
			this.NewbornConditionDbcTextBox.Location = new System.Drawing.Point(339, 210);
			this.NewbornConditionDbcTextBox.Multiline = true;
			this.NewbornConditionDbcTextBox.Name = "NewbornConditionDbcTextBox";
			this.NewbornConditionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.NewbornConditionDbcTextBox.Size = new System.Drawing.Size(282, 48);
			this.NewbornConditionDbcTextBox.TabIndex = 8;
			// 
			// ScoresButtonDelete
			// 
			this.ScoresButtonDelete.BackColor = System.Drawing.Color.Transparent;
			this.ScoresButtonDelete.Enabled = false;
			this.ScoresButtonDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ScoresButtonDelete.Location = new System.Drawing.Point(422, 293);
			this.ScoresButtonDelete.Name = "ScoresButtonDelete";
			this.ScoresButtonDelete.Size = new System.Drawing.Size(30, 23);
			this.ScoresButtonDelete.TabIndex = 12;
			this.ScoresButtonDelete.Tag = "";
			this.ScoresButtonDelete.Click += new System.EventHandler(this.ScoresButtonDelete_Click);
			// 
			// ScoresButtonAdd
			// 
			this.ScoresButtonAdd.BackColor = System.Drawing.Color.Transparent;
			this.ScoresButtonAdd.ForeColor = System.Drawing.Color.Black;
			this.ScoresButtonAdd.Location = new System.Drawing.Point(339, 293);
			this.ScoresButtonAdd.Name = "ScoresButtonAdd";
			this.ScoresButtonAdd.Size = new System.Drawing.Size(77, 23);
			this.ScoresButtonAdd.TabIndex = 11;
			this.ScoresButtonAdd.Tag = "";
			this.ScoresButtonAdd.Text = "Добавить";
			this.ScoresButtonAdd.Click += new System.EventHandler(this.ScoresButtonAdd_Click);
			// 
			// VitalParamButtonDelete
			// 
			this.VitalParamButtonDelete.BackColor = System.Drawing.Color.Transparent;
			this.VitalParamButtonDelete.Enabled = false;
			this.VitalParamButtonDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.VitalParamButtonDelete.Location = new System.Drawing.Point(422, 264);
			this.VitalParamButtonDelete.Name = "VitalParamButtonDelete";
			this.VitalParamButtonDelete.Size = new System.Drawing.Size(30, 23);
			this.VitalParamButtonDelete.TabIndex = 10;
			this.VitalParamButtonDelete.Tag = "";
			this.VitalParamButtonDelete.Click += new System.EventHandler(this.VitalParamButtonDelete_Click);
			// 
			// VitalParamButtonAdd
			// 
			this.VitalParamButtonAdd.BackColor = System.Drawing.Color.Transparent;
			this.VitalParamButtonAdd.ForeColor = System.Drawing.Color.Black;
			this.VitalParamButtonAdd.Location = new System.Drawing.Point(339, 264);
			this.VitalParamButtonAdd.Name = "VitalParamButtonAdd";
			this.VitalParamButtonAdd.Size = new System.Drawing.Size(77, 23);
			this.VitalParamButtonAdd.TabIndex = 9;
			this.VitalParamButtonAdd.Tag = "";
			this.VitalParamButtonAdd.Text = "Добавить";
			this.VitalParamButtonAdd.Click += new System.EventHandler(this.VitalParamButtonAdd_Click);
			// 
			// CdaNewbornNorviNexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ScoresButtonDelete);
			this.Controls.Add(this.ScoresButtonAdd);
			this.Controls.Add(this.VitalParamButtonDelete);
			this.Controls.Add(this.VitalParamButtonAdd);
			this.Controls.Add(this.EhrRusNb5m9balpiLabel);
			this.Controls.Add(this.EhrRusNb5m9balpiVCLibLinkBox);
			this.Controls.Add(this.SurnameLabel);
			this.Controls.Add(this.SurnameDbcTextBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.FathernameLabel);
			this.Controls.Add(this.FathernameDbcTextBox);
			this.Controls.Add(this.EhrRusC51007Label);
			this.Controls.Add(this.EhrRusC51007VCLibLinkBox);
			this.Controls.Add(this.BirthDateLabel);
			this.Controls.Add(this.BirthDateVCLibDateBox);
			this.Controls.Add(this.EhrRusHvp675Label);
			this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
			this.Controls.Add(this.EhrRusFrn367Label);
			this.Controls.Add(this.EhrRusFrn367VCLibLinkBox);
			this.Controls.Add(this.NewbornConditionLabel);
			this.Controls.Add(this.NewbornConditionDbcTextBox);
			this.Controls.Add(this.CdaSectionVitalparamEpicrisisRenmezoLabel);
			this.Controls.Add(this.CdaSectionScoresLabodeliRenmezoLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(625, 319);
			this.MinimumSize = new System.Drawing.Size(625, 319);
			this.Name = "CdaNewbornNorviNexForm";
			this.Size = new System.Drawing.Size(625, 319);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusNb5m9balpiVCLibLinkBox;
		private PriteTra.UI.DbcTextBox SurnameDbcTextBox;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcTextBox FathernameDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC51007VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFrn367VCLibLinkBox;
		private PriteTra.UI.DbcTextBox NewbornConditionDbcTextBox;
		private System.Windows.Forms.Label EhrRusNb5m9balpiLabel;
		private System.Windows.Forms.Label SurnameLabel;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label FathernameLabel;
		private System.Windows.Forms.Label EhrRusC51007Label;
		private System.Windows.Forms.Label BirthDateLabel;
		private System.Windows.Forms.Label EhrRusHvp675Label;
		private System.Windows.Forms.Label EhrRusFrn367Label;
		private System.Windows.Forms.Label NewbornConditionLabel;
		private System.Windows.Forms.Label CdaSectionVitalparamEpicrisisRenmezoLabel;
		private System.Windows.Forms.Label CdaSectionScoresLabodeliRenmezoLabel;
		private PriteTra.UI.GlassButton ScoresButtonDelete;
		private PriteTra.UI.GlassButton ScoresButtonAdd;
		private PriteTra.UI.GlassButton VitalParamButtonDelete;
		private PriteTra.UI.GlassButton VitalParamButtonAdd;
	}
}
