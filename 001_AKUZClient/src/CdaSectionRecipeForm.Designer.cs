using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Client
{
	public class CdaSectionRecipeForm : AKUZDataForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private AKUZ.Entities.CDA_SECTION_RECIPE CdaSectionRecipe
		{
			get { return (AKUZ.Entities.CDA_SECTION_RECIPE)this.DataObjectAtPath; }
		}

		#region Windows Form Designer generated code

		public CdaSectionRecipeForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.sipEhrRusS0JLHGTLBJ);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.FetchAttributes = new PathsCollection {
				EHR_RUS_S0JLHGTLBJ.siaIdEHR, EHR_RUS_S0JLHGTLBJ.siaCodeEHR, EHR_RUS_S0JLHGTLBJ.siaNameEHR };
			this.EhrRusS0JLHGTLBJVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_S0JLHGTLBJ.siaMEASUREMENT, new ConstOperand("Время"));
			this.Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);

			this.EhrRusD4U765T5THVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.sipEhrRusD4U765T5TH);
			this.EhrRusD4U765T5THVCLibLinkBox.FetchAttributes = new PathsCollection {
				EHR_RUS_D4U765T5TH.siaIdEHR,EHR_RUS_D4U765T5TH.siaNameEHR };
			this.Connect(this.EhrRusD4U765T5THVCLibLinkBox);

			this.EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.sipEhrRus9a9g09e8kl);
			this.EhrRus9a9g09e8klVCLibLinkBox.FetchAttributes = new PathsCollection {
				EHR_RUS_9A9G09E8KL.siaCodeEHR, EHR_RUS_9A9G09E8KL.siaNameEHR };
			this.Connect(this.EhrRus9a9g09e8klVCLibLinkBox);

			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.sipEhrRusS0JLHGTLBJ_1);
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.FetchAttributes = new PathsCollection {
				EHR_RUS_S0JLHGTLBJ.siaIdEHR, EHR_RUS_S0JLHGTLBJ.siaCodeEHR, EHR_RUS_S0JLHGTLBJ.siaNameEHR };
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_S0JLHGTLBJ.siaMEASUREMENT, new ConstOperand("Время"));
			this.Connect(this.EhrRusS0JLHGTLBJ_1VCLibLinkBox);

			this.EhrRus6kiqts8t99VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.sipEhrRus6kiqts8t99);
			this.EhrRus6kiqts8t99VCLibLinkBox.FetchAttributes = new PathsCollection {
				EHR_RUS_6KIQTS8T99.siaIdEHR, EHR_RUS_6KIQTS8T99.siaNameEHR };
			this.Connect(this.EhrRus6kiqts8t99VCLibLinkBox);

			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.sipEhrRusS0JLHGTLBJ_2);
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.FetchAttributes = new PathsCollection {
				EHR_RUS_S0JLHGTLBJ.siaIdEHR, EHR_RUS_S0JLHGTLBJ.siaCodeEHR, EHR_RUS_S0JLHGTLBJ.siaNameEHR };
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_S0JLHGTLBJ.siaFULLNAME, new ConstOperand("Единица"));
			this.Connect(this.EhrRusS0JLHGTLBJ_2VCLibLinkBox);

			this.ConsumeInstructionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.siaConsumeInstruction);
			this.Connect(this.ConsumeInstructionDbcTextBox);

			this.ConsumingDurationAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.siaConsumingDuration);
			this.Connect(this.ConsumingDurationAKUZNumBox);

			this.NumberOfDosesAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.siaNumberOfDoses);
			this.Connect(this.NumberOfDosesAKUZNumBox);

			this.FrequencyOfReceptionAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.siaFrequencyOfReception);
			this.Connect(this.FrequencyOfReceptionAKUZNumBox);

			this.DosePerConsumeAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.siaDosePerConsume);
			this.Connect(this.DosePerConsumeAKUZNumBox);

			this.InstitutionSpecifiedDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RECIPE.siaInstitutionSpecified);
			this.Connect(this.InstitutionSpecifiedDbcCheckBox);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionRecipeForm));
			this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
			this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
			this.ConsumeInstructionLabel = new System.Windows.Forms.Label();
			this.ConsumingDurationLabel = new System.Windows.Forms.Label();
			this.NumberOfDosesLabel = new System.Windows.Forms.Label();
			this.FrequencyOfReceptionLabel = new System.Windows.Forms.Label();
			this.DosePerConsumeLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus6kiqts8t99VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsumeInstructionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConsumingDurationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.NumberOfDosesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FrequencyOfReceptionAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DosePerConsumeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.InstitutionSpecifiedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusD4U765T5THLabel
			// 
			this.EhrRusD4U765T5THLabel.AutoSize = true;
			this.EhrRusD4U765T5THLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(12, 41);
			this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
			this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(165, 13);
			this.EhrRusD4U765T5THLabel.TabIndex = 8;
			this.EhrRusD4U765T5THLabel.Text = "Пути введения лек. препарата:";
			// 
			// EhrRus9a9g09e8klLabel
			// 
			this.EhrRus9a9g09e8klLabel.AutoSize = true;
			this.EhrRus9a9g09e8klLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(12, 68);
			this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
			this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(179, 13);
			this.EhrRus9a9g09e8klLabel.TabIndex = 10;
			this.EhrRus9a9g09e8klLabel.Text = "Назнач. препарат \\ спец.питание:";
			// 
			// ConsumeInstructionLabel
			// 
			this.ConsumeInstructionLabel.AutoSize = true;
			this.ConsumeInstructionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConsumeInstructionLabel.Location = new System.Drawing.Point(12, 214);
			this.ConsumeInstructionLabel.Name = "ConsumeInstructionLabel";
			this.ConsumeInstructionLabel.Size = new System.Drawing.Size(184, 13);
			this.ConsumeInstructionLabel.TabIndex = 18;
			this.ConsumeInstructionLabel.Text = "Особые указания к употреблению:";
			// 
			// ConsumingDurationLabel
			// 
			this.ConsumingDurationLabel.AutoSize = true;
			this.ConsumingDurationLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConsumingDurationLabel.Location = new System.Drawing.Point(12, 15);
			this.ConsumingDurationLabel.Name = "ConsumingDurationLabel";
			this.ConsumingDurationLabel.Size = new System.Drawing.Size(124, 13);
			this.ConsumingDurationLabel.TabIndex = 20;
			this.ConsumingDurationLabel.Text = "Длительность приема:";
			// 
			// NumberOfDosesLabel
			// 
			this.NumberOfDosesLabel.AutoSize = true;
			this.NumberOfDosesLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberOfDosesLabel.Location = new System.Drawing.Point(12, 171);
			this.NumberOfDosesLabel.Name = "NumberOfDosesLabel";
			this.NumberOfDosesLabel.Size = new System.Drawing.Size(159, 13);
			this.NumberOfDosesLabel.TabIndex = 22;
			this.NumberOfDosesLabel.Text = "Количество назначенных доз:";
			// 
			// FrequencyOfReceptionLabel
			// 
			this.FrequencyOfReceptionLabel.AutoSize = true;
			this.FrequencyOfReceptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.FrequencyOfReceptionLabel.Location = new System.Drawing.Point(10, 21);
			this.FrequencyOfReceptionLabel.Name = "FrequencyOfReceptionLabel";
			this.FrequencyOfReceptionLabel.Size = new System.Drawing.Size(160, 13);
			this.FrequencyOfReceptionLabel.TabIndex = 24;
			this.FrequencyOfReceptionLabel.Text = "Кратность приема препарата:";
			// 
			// DosePerConsumeLabel
			// 
			this.DosePerConsumeLabel.AutoSize = true;
			this.DosePerConsumeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DosePerConsumeLabel.Location = new System.Drawing.Point(10, 47);
			this.DosePerConsumeLabel.Name = "DosePerConsumeLabel";
			this.DosePerConsumeLabel.Size = new System.Drawing.Size(80, 13);
			this.DosePerConsumeLabel.TabIndex = 26;
			this.DosePerConsumeLabel.Text = "Разовая доза:";
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(284, 12);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusD4U765T5THVCLibLinkBox
			// 
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(207, 38);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(361, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 9;
			// 
			// EhrRus9a9g09e8klVCLibLinkBox
			// 
			this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
			this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(207, 64);
			this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
			this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(361, 20);
			this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 11;
			// 
			// EhrRusS0JLHGTLBJ_1VCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.Location = new System.Drawing.Point(213, 18);
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.Name = "EhrRusS0JLHGTLBJ_1VCLibLinkBox";
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.Size = new System.Drawing.Size(226, 20);
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.TabIndex = 13;
			// 
			// EhrRus6kiqts8t99VCLibLinkBox
			// 
			this.EhrRus6kiqts8t99VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus6kiqts8t99VCLibLinkBox.EnteredText = "";
			this.EhrRus6kiqts8t99VCLibLinkBox.Location = new System.Drawing.Point(213, 44);
			this.EhrRus6kiqts8t99VCLibLinkBox.Name = "EhrRus6kiqts8t99VCLibLinkBox";
			this.EhrRus6kiqts8t99VCLibLinkBox.Size = new System.Drawing.Size(334, 20);
			this.EhrRus6kiqts8t99VCLibLinkBox.TabIndex = 15;
			// 
			// EhrRusS0JLHGTLBJ_2VCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.Location = new System.Drawing.Point(284, 168);
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.Name = "EhrRusS0JLHGTLBJ_2VCLibLinkBox";
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.Size = new System.Drawing.Size(284, 20);
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.TabIndex = 17;
			// 
			// ConsumeInstructionDbcTextBox
			// 
			this.ConsumeInstructionDbcTextBox.Location = new System.Drawing.Point(207, 194);
			this.ConsumeInstructionDbcTextBox.Multiline = true;
			this.ConsumeInstructionDbcTextBox.Name = "ConsumeInstructionDbcTextBox";
			this.ConsumeInstructionDbcTextBox.Size = new System.Drawing.Size(361, 55);
			this.ConsumeInstructionDbcTextBox.TabIndex = 19;
			// 
			// ConsumingDurationAKUZNumBox
			// 
			this.ConsumingDurationAKUZNumBox.Editing = false;
			this.ConsumingDurationAKUZNumBox.Location = new System.Drawing.Point(207, 12);
			this.ConsumingDurationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ConsumingDurationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ConsumingDurationAKUZNumBox.Name = "ConsumingDurationAKUZNumBox";
			this.ConsumingDurationAKUZNumBox.Size = new System.Drawing.Size(71, 20);
			this.ConsumingDurationAKUZNumBox.TabIndex = 21;
			// 
			// NumberOfDosesAKUZNumBox
			// 
			this.NumberOfDosesAKUZNumBox.Editing = false;
			this.NumberOfDosesAKUZNumBox.Location = new System.Drawing.Point(207, 168);
			this.NumberOfDosesAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberOfDosesAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberOfDosesAKUZNumBox.Name = "NumberOfDosesAKUZNumBox";
			this.NumberOfDosesAKUZNumBox.Size = new System.Drawing.Size(71, 20);
			this.NumberOfDosesAKUZNumBox.TabIndex = 23;
			// 
			// FrequencyOfReceptionAKUZNumBox
			// 
			this.FrequencyOfReceptionAKUZNumBox.Editing = false;
			this.FrequencyOfReceptionAKUZNumBox.Location = new System.Drawing.Point(176, 18);
			this.FrequencyOfReceptionAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.FrequencyOfReceptionAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FrequencyOfReceptionAKUZNumBox.Name = "FrequencyOfReceptionAKUZNumBox";
			this.FrequencyOfReceptionAKUZNumBox.Size = new System.Drawing.Size(31, 20);
			this.FrequencyOfReceptionAKUZNumBox.TabIndex = 25;
			// 
			// DosePerConsumeAKUZNumBox
			// 
			this.DosePerConsumeAKUZNumBox.Editing = false;
			this.DosePerConsumeAKUZNumBox.Location = new System.Drawing.Point(96, 44);
			this.DosePerConsumeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DosePerConsumeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DosePerConsumeAKUZNumBox.Name = "DosePerConsumeAKUZNumBox";
			this.DosePerConsumeAKUZNumBox.Size = new System.Drawing.Size(111, 20);
			this.DosePerConsumeAKUZNumBox.TabIndex = 27;
			// 
			// InstitutionSpecifiedDbcCheckBox
			// 
			this.InstitutionSpecifiedDbcCheckBox.AutoSize = true;
			this.InstitutionSpecifiedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.InstitutionSpecifiedDbcCheckBox.Location = new System.Drawing.Point(445, 20);
			this.InstitutionSpecifiedDbcCheckBox.Name = "InstitutionSpecifiedDbcCheckBox";
			this.InstitutionSpecifiedDbcCheckBox.Size = new System.Drawing.Size(102, 17);
			this.InstitutionSpecifiedDbcCheckBox.TabIndex = 29;
			this.InstitutionSpecifiedDbcCheckBox.Text = "Строгий прием";
			this.InstitutionSpecifiedDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.FrequencyOfReceptionAKUZNumBox);
			this.groupBox1.Controls.Add(this.FrequencyOfReceptionLabel);
			this.groupBox1.Controls.Add(this.InstitutionSpecifiedDbcCheckBox);
			this.groupBox1.Controls.Add(this.EhrRusS0JLHGTLBJ_1VCLibLinkBox);
			this.groupBox1.Controls.Add(this.DosePerConsumeLabel);
			this.groupBox1.Controls.Add(this.DosePerConsumeAKUZNumBox);
			this.groupBox1.Controls.Add(this.EhrRus6kiqts8t99VCLibLinkBox);
			this.groupBox1.Location = new System.Drawing.Point(15, 90);
			this.groupBox1.MaximumSize = new System.Drawing.Size(553, 72);
			this.groupBox1.MinimumSize = new System.Drawing.Size(553, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(553, 72);
			this.groupBox1.TabIndex = 30;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Инструкция по применению препарата";
			// 
			// CdaSectionRecipeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRusD4U765T5THLabel);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.EhrRus9a9g09e8klLabel);
			this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJ_2VCLibLinkBox);
			this.Controls.Add(this.ConsumeInstructionLabel);
			this.Controls.Add(this.ConsumeInstructionDbcTextBox);
			this.Controls.Add(this.ConsumingDurationLabel);
			this.Controls.Add(this.ConsumingDurationAKUZNumBox);
			this.Controls.Add(this.NumberOfDosesLabel);
			this.Controls.Add(this.NumberOfDosesAKUZNumBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(580, 261);
			this.MinimumSize = new System.Drawing.Size(580, 261);
			this.Name = "CdaSectionRecipeForm";
			this.Size = new System.Drawing.Size(580, 261);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
		private VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJ_1VCLibLinkBox;
		private VCLibLinkBox EhrRus6kiqts8t99VCLibLinkBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJ_2VCLibLinkBox;
		private DbcTextBox ConsumeInstructionDbcTextBox;
		private AKUZNumBox ConsumingDurationAKUZNumBox;
		private AKUZNumBox NumberOfDosesAKUZNumBox;
		private AKUZNumBox FrequencyOfReceptionAKUZNumBox;
		private AKUZNumBox DosePerConsumeAKUZNumBox;
		private DbcCheckBox InstitutionSpecifiedDbcCheckBox;
		private Label EhrRusD4U765T5THLabel;
		private Label EhrRus9a9g09e8klLabel;
		private Label ConsumeInstructionLabel;
		private Label ConsumingDurationLabel;
		private Label NumberOfDosesLabel;
		private Label FrequencyOfReceptionLabel;
		private Label DosePerConsumeLabel;
		private GroupBox groupBox1;
	}
}
