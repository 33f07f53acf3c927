using AKUZ.Entities;
using PriteTra.Datatypes;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class CdaSectionPatobjDsipandpmoForm : AKUZDataForm
	{
		private IContainer components;

		private DbcCheckBox IsTakingAntihypertensiveDrugsDbcCheckBox;

		private DbcCheckBox IsTakingHypoglycemicDrugsDbcCheckBox;

		private DbcCheckBox IsTakingLipidLoweringDrugsDbcCheckBox;

		private VCLibLinkBox EhrRus5hi70r6mcmWeightVcLibLinkBox;

		private Label label3;

		private DbcTextBox CardiovascularRiskDbcTextBox;

		private DbcTextBox AbsoluteCardiovascularRiskDbcTextBox;

		private Label label1;

		private Label label2;

		private GroupBox groupBox1;

		private VCLibLinkBox EhrRus2bc18fh795MenstrVcLibLinkBox;

		private Label label15;

		private VCLibLinkBox EhrRus2bc18fh795BreastVcLibLinkBox;

		private Label label16;

		private VCLibLinkBox EhrRus2bc18fh795FaceVcLibLinkBox;

		private Label label17;

		private VCLibLinkBox EhrRus2bc18fh795PubisVcLibLinkBox;

		private Label label18;

		private VCLibLinkBox EhrRus2bc18fh795ArmpitVcLibLinkBox;

		private Label label19;

		private GroupBox groupBox2;

		private VCLibLinkBox EhrRus8smeobbj2aVegetativeVcLibLinkBox;

		private Label label11;

		private VCLibLinkBox EhrRus8smeobbj2aIntelligenceVcLibLinkBox;

		private Label label10;

		private VCLibLinkBox EhrRus8smeobbj2aPsychomotorVcLibLinkBox;

		private Label label9;

		private VCLibLinkBox EhrRus8smeobbj2aSpeechVcLibLinkBox;

		private Label label8;

		private VCLibLinkBox EhrRus8smeobbj2aEmotionalVcLibLinkBox;

		private Label label7;

		private VCLibLinkBox EhrRus8smeobbj2aMotorVcLibLinkBox;

		private Label label5;

		private VCLibLinkBox EhrRus8smeobbj2aCognitiveVcLibLinkBox;

		private Label label6;

		private Label label12;

		private VCLibLinkBox EhrRusGjitvi7gi6VcLibLinkBox;

		private VCLibLinkBox EhrRus5hi70r6mcmGrowthVcLibLinkBox;

		private Label label4;

		private GroupBox groupBox3;

		private CDA_SECTION_PATOBJ_DSIPANDPMO CdaSectionPatobjDsipandpmo => (CDA_SECTION_PATOBJ_DSIPANDPMO)base.DataObjectAtPath;

		public CdaSectionPatobjDsipandpmoForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			IsTakingAntihypertensiveDrugsDbcCheckBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.siaIsTakingAntihypertensiveDrugs);
			Connect(IsTakingAntihypertensiveDrugsDbcCheckBox);
			IsTakingHypoglycemicDrugsDbcCheckBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.siaIsTakingHypoglycemicDrugs);
			Connect(IsTakingHypoglycemicDrugsDbcCheckBox);
			IsTakingLipidLoweringDrugsDbcCheckBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.siaIsTakingLipidLoweringDrugs);
			Connect(IsTakingLipidLoweringDrugsDbcCheckBox);
			CardiovascularRiskDbcTextBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.siaCardiovascularRisk);
			Connect(CardiovascularRiskDbcTextBox);
			AbsoluteCardiovascularRiskDbcTextBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.siaAbsoluteCardiovascularRisk);
			Connect(AbsoluteCardiovascularRiskDbcTextBox);
			EhrRus5hi70r6mcmWeightVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus5hi70r6mcmWeight);
			Connect(EhrRus5hi70r6mcmWeightVcLibLinkBox);
			EhrRus5hi70r6mcmGrowthVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus5hi70r6mcmGrowth);
			Connect(EhrRus5hi70r6mcmGrowthVcLibLinkBox);
			EhrRus8smeobbj2aCognitiveVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus8smeobbj2aCognitive);
			Connect(EhrRus8smeobbj2aCognitiveVcLibLinkBox);
			EhrRus8smeobbj2aMotorVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus8smeobbj2aMotor);
			Connect(EhrRus8smeobbj2aMotorVcLibLinkBox);
			EhrRus8smeobbj2aEmotionalVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus8smeobbj2aEmotional);
			Connect(EhrRus8smeobbj2aEmotionalVcLibLinkBox);
			EhrRus8smeobbj2aSpeechVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus8smeobbj2aSpeech);
			Connect(EhrRus8smeobbj2aSpeechVcLibLinkBox);
			EhrRus8smeobbj2aPsychomotorVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus8smeobbj2aPsychomotor);
			Connect(EhrRus8smeobbj2aPsychomotorVcLibLinkBox);
			EhrRus8smeobbj2aIntelligenceVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus8smeobbj2aIntelligence);
			Connect(EhrRus8smeobbj2aIntelligenceVcLibLinkBox);
			EhrRus8smeobbj2aVegetativeVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus8smeobbj2aVegetative);
			Connect(EhrRus8smeobbj2aVegetativeVcLibLinkBox);
			EhrRusGjitvi7gi6VcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRusGjitvi7gi6);
			Connect(EhrRusGjitvi7gi6VcLibLinkBox);
			EhrRus2bc18fh795ArmpitVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus2bc18fh795Armpit);
			Connect(EhrRus2bc18fh795ArmpitVcLibLinkBox);
			EhrRus2bc18fh795PubisVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus2bc18fh795Pubis);
			Connect(EhrRus2bc18fh795PubisVcLibLinkBox);
			EhrRus2bc18fh795FaceVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus2bc18fh795Face);
			Connect(EhrRus2bc18fh795FaceVcLibLinkBox);
			EhrRus2bc18fh795BreastVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus2bc18fh795Breast);
			Connect(EhrRus2bc18fh795BreastVcLibLinkBox);
			EhrRus2bc18fh795MenstrVcLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_DSIPANDPMO.sipEhrRus2bc18fh795Menstr);
			Connect(EhrRus2bc18fh795MenstrVcLibLinkBox);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            IsTakingAntihypertensiveDrugsDbcCheckBox = new DbcCheckBox();
            IsTakingHypoglycemicDrugsDbcCheckBox = new DbcCheckBox();
            IsTakingLipidLoweringDrugsDbcCheckBox = new DbcCheckBox();
            EhrRus5hi70r6mcmWeightVcLibLinkBox = new VCLibLinkBox();
            label3 = new Label();
            CardiovascularRiskDbcTextBox = new DbcTextBox();
            AbsoluteCardiovascularRiskDbcTextBox = new DbcTextBox();
            label1 = new Label();
            label2 = new Label();
            groupBox1 = new GroupBox();
            EhrRus5hi70r6mcmGrowthVcLibLinkBox = new VCLibLinkBox();
            label4 = new Label();
            groupBox2 = new GroupBox();
            EhrRus8smeobbj2aVegetativeVcLibLinkBox = new VCLibLinkBox();
            label11 = new Label();
            EhrRus8smeobbj2aIntelligenceVcLibLinkBox = new VCLibLinkBox();
            label10 = new Label();
            EhrRus8smeobbj2aPsychomotorVcLibLinkBox = new VCLibLinkBox();
            label9 = new Label();
            EhrRus8smeobbj2aSpeechVcLibLinkBox = new VCLibLinkBox();
            label8 = new Label();
            EhrRus8smeobbj2aEmotionalVcLibLinkBox = new VCLibLinkBox();
            label7 = new Label();
            EhrRus8smeobbj2aMotorVcLibLinkBox = new VCLibLinkBox();
            label5 = new Label();
            EhrRus8smeobbj2aCognitiveVcLibLinkBox = new VCLibLinkBox();
            label6 = new Label();
            label12 = new Label();
            EhrRusGjitvi7gi6VcLibLinkBox = new VCLibLinkBox();
            groupBox3 = new GroupBox();
            EhrRus2bc18fh795MenstrVcLibLinkBox = new VCLibLinkBox();
            label15 = new Label();
            EhrRus2bc18fh795BreastVcLibLinkBox = new VCLibLinkBox();
            label16 = new Label();
            EhrRus2bc18fh795FaceVcLibLinkBox = new VCLibLinkBox();
            label17 = new Label();
            EhrRus2bc18fh795PubisVcLibLinkBox = new VCLibLinkBox();
            label18 = new Label();
            EhrRus2bc18fh795ArmpitVcLibLinkBox = new VCLibLinkBox();
            label19 = new Label();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            IsTakingAntihypertensiveDrugsDbcCheckBox.AutoSize = true;
            IsTakingAntihypertensiveDrugsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            IsTakingAntihypertensiveDrugsDbcCheckBox.Location = new System.Drawing.Point(3, 6);
            IsTakingAntihypertensiveDrugsDbcCheckBox.Name = "IsTakingAntihypertensiveDrugsDbcCheckBox";
            IsTakingAntihypertensiveDrugsDbcCheckBox.Size = new System.Drawing.Size(283, 17);
            IsTakingAntihypertensiveDrugsDbcCheckBox.TabIndex = 0;
            IsTakingAntihypertensiveDrugsDbcCheckBox.Text = "Прием гипотензивных лекарственных препаратов";
            IsTakingAntihypertensiveDrugsDbcCheckBox.UseVisualStyleBackColor = false;
            IsTakingHypoglycemicDrugsDbcCheckBox.AutoSize = true;
            IsTakingHypoglycemicDrugsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            IsTakingHypoglycemicDrugsDbcCheckBox.Location = new System.Drawing.Point(3, 29);
            IsTakingHypoglycemicDrugsDbcCheckBox.Name = "IsTakingHypoglycemicDrugsDbcCheckBox";
            IsTakingHypoglycemicDrugsDbcCheckBox.Size = new System.Drawing.Size(306, 17);
            IsTakingHypoglycemicDrugsDbcCheckBox.TabIndex = 1;
            IsTakingHypoglycemicDrugsDbcCheckBox.Text = "Прием гипогликемических лекарственных препаратов";
            IsTakingHypoglycemicDrugsDbcCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            IsTakingHypoglycemicDrugsDbcCheckBox.UseVisualStyleBackColor = false;
            IsTakingLipidLoweringDrugsDbcCheckBox.AutoSize = true;
            IsTakingLipidLoweringDrugsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            IsTakingLipidLoweringDrugsDbcCheckBox.Location = new System.Drawing.Point(3, 52);
            IsTakingLipidLoweringDrugsDbcCheckBox.Name = "IsTakingLipidLoweringDrugsDbcCheckBox";
            IsTakingLipidLoweringDrugsDbcCheckBox.Size = new System.Drawing.Size(313, 17);
            IsTakingLipidLoweringDrugsDbcCheckBox.TabIndex = 2;
            IsTakingLipidLoweringDrugsDbcCheckBox.Text = "Прием гиполипидемических лекарственных препаратов";
            IsTakingLipidLoweringDrugsDbcCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            IsTakingLipidLoweringDrugsDbcCheckBox.UseVisualStyleBackColor = false;
            EhrRus5hi70r6mcmWeightVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus5hi70r6mcmWeightVcLibLinkBox.EnteredText = "";
            EhrRus5hi70r6mcmWeightVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            EhrRus5hi70r6mcmWeightVcLibLinkBox.Name = "EhrRus5hi70r6mcmWeightVcLibLinkBox";
            EhrRus5hi70r6mcmWeightVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus5hi70r6mcmWeightVcLibLinkBox.TabIndex = 1;
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(0, 72);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(352, 13);
            label3.TabIndex = 3;
            label3.Text = "Относительный сердечно-сосудистый риск (от 18 лет до 39 лет) (%):";
            CardiovascularRiskDbcTextBox.Location = new System.Drawing.Point(3, 91);
            CardiovascularRiskDbcTextBox.Name = "CardiovascularRiskDbcTextBox";
            CardiovascularRiskDbcTextBox.Size = new System.Drawing.Size(502, 20);
            CardiovascularRiskDbcTextBox.TabIndex = 4;
            AbsoluteCardiovascularRiskDbcTextBox.Location = new System.Drawing.Point(3, 133);
            AbsoluteCardiovascularRiskDbcTextBox.Name = "AbsoluteCardiovascularRiskDbcTextBox";
            AbsoluteCardiovascularRiskDbcTextBox.Size = new System.Drawing.Size(502, 20);
            AbsoluteCardiovascularRiskDbcTextBox.TabIndex = 6;
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(0, 114);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(411, 13);
            label1.TabIndex = 5;
            label1.Text = "Абсолютный сердечно-сосудистый риск (от 40 лет до 64 лет включительно) (%):";
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(3, 19);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 13);
            label2.TabIndex = 0;
            label2.Text = "Вес:";
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(EhrRus5hi70r6mcmGrowthVcLibLinkBox);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(EhrRus5hi70r6mcmWeightVcLibLinkBox);
            groupBox1.Controls.Add(label2);
            groupBox1.Location = new System.Drawing.Point(3, 159);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(502, 113);
            groupBox1.TabIndex = 7;
            groupBox1.TabStop = false;
            groupBox1.Text = "Нарушения в физическом развитии";
            EhrRus5hi70r6mcmGrowthVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus5hi70r6mcmGrowthVcLibLinkBox.EnteredText = "";
            EhrRus5hi70r6mcmGrowthVcLibLinkBox.Location = new System.Drawing.Point(6, 80);
            EhrRus5hi70r6mcmGrowthVcLibLinkBox.Name = "EhrRus5hi70r6mcmGrowthVcLibLinkBox";
            EhrRus5hi70r6mcmGrowthVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus5hi70r6mcmGrowthVcLibLinkBox.TabIndex = 3;
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(3, 61);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(34, 13);
            label4.TabIndex = 2;
            label4.Text = "Рост:";
            groupBox2.BackColor = System.Drawing.Color.Transparent;
            groupBox2.Controls.Add(EhrRus8smeobbj2aVegetativeVcLibLinkBox);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(EhrRus8smeobbj2aIntelligenceVcLibLinkBox);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(EhrRus8smeobbj2aPsychomotorVcLibLinkBox);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(EhrRus8smeobbj2aSpeechVcLibLinkBox);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(EhrRus8smeobbj2aEmotionalVcLibLinkBox);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(EhrRus8smeobbj2aMotorVcLibLinkBox);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(EhrRus8smeobbj2aCognitiveVcLibLinkBox);
            groupBox2.Controls.Add(label6);
            groupBox2.Location = new System.Drawing.Point(3, 278);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(502, 322);
            groupBox2.TabIndex = 8;
            groupBox2.TabStop = false;
            groupBox2.Text = "Оценка нервно-психического развития детей";
            EhrRus8smeobbj2aVegetativeVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus8smeobbj2aVegetativeVcLibLinkBox.EnteredText = "";
            EhrRus8smeobbj2aVegetativeVcLibLinkBox.Location = new System.Drawing.Point(6, 290);
            EhrRus8smeobbj2aVegetativeVcLibLinkBox.Name = "EhrRus8smeobbj2aVegetativeVcLibLinkBox";
            EhrRus8smeobbj2aVegetativeVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus8smeobbj2aVegetativeVcLibLinkBox.TabIndex = 13;
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(3, 271);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(235, 13);
            label11.TabIndex = 12;
            label11.Text = "Эмоционально-вегетативная сфера от 5 лет:";
            EhrRus8smeobbj2aIntelligenceVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus8smeobbj2aIntelligenceVcLibLinkBox.EnteredText = "";
            EhrRus8smeobbj2aIntelligenceVcLibLinkBox.Location = new System.Drawing.Point(6, 248);
            EhrRus8smeobbj2aIntelligenceVcLibLinkBox.Name = "EhrRus8smeobbj2aIntelligenceVcLibLinkBox";
            EhrRus8smeobbj2aIntelligenceVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus8smeobbj2aIntelligenceVcLibLinkBox.TabIndex = 11;
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Location = new System.Drawing.Point(3, 229);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(107, 13);
            label10.TabIndex = 10;
            label10.Text = "Интеллект от 5 лет:";
            EhrRus8smeobbj2aPsychomotorVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus8smeobbj2aPsychomotorVcLibLinkBox.EnteredText = "";
            EhrRus8smeobbj2aPsychomotorVcLibLinkBox.Location = new System.Drawing.Point(6, 206);
            EhrRus8smeobbj2aPsychomotorVcLibLinkBox.Name = "EhrRus8smeobbj2aPsychomotorVcLibLinkBox";
            EhrRus8smeobbj2aPsychomotorVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus8smeobbj2aPsychomotorVcLibLinkBox.TabIndex = 9;
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Location = new System.Drawing.Point(3, 187);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(168, 13);
            label9.TabIndex = 8;
            label9.Text = "Психомоторная сфера от 5 лет:";
            EhrRus8smeobbj2aSpeechVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus8smeobbj2aSpeechVcLibLinkBox.EnteredText = "";
            EhrRus8smeobbj2aSpeechVcLibLinkBox.Location = new System.Drawing.Point(6, 164);
            EhrRus8smeobbj2aSpeechVcLibLinkBox.Name = "EhrRus8smeobbj2aSpeechVcLibLinkBox";
            EhrRus8smeobbj2aSpeechVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus8smeobbj2aSpeechVcLibLinkBox.TabIndex = 7;
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Location = new System.Drawing.Point(3, 145);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(180, 13);
            label8.TabIndex = 6;
            label8.Text = "Предречевое и речевое развитие:";
            EhrRus8smeobbj2aEmotionalVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus8smeobbj2aEmotionalVcLibLinkBox.EnteredText = "";
            EhrRus8smeobbj2aEmotionalVcLibLinkBox.Location = new System.Drawing.Point(6, 122);
            EhrRus8smeobbj2aEmotionalVcLibLinkBox.Name = "EhrRus8smeobbj2aEmotionalVcLibLinkBox";
            EhrRus8smeobbj2aEmotionalVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus8smeobbj2aEmotionalVcLibLinkBox.TabIndex = 5;
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Location = new System.Drawing.Point(3, 103);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(375, 13);
            label7.TabIndex = 4;
            label7.Text = "Эмоциональная и социальная (контакт с окружающим миром) функции:";
            EhrRus8smeobbj2aMotorVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus8smeobbj2aMotorVcLibLinkBox.EnteredText = "";
            EhrRus8smeobbj2aMotorVcLibLinkBox.Location = new System.Drawing.Point(6, 80);
            EhrRus8smeobbj2aMotorVcLibLinkBox.Name = "EhrRus8smeobbj2aMotorVcLibLinkBox";
            EhrRus8smeobbj2aMotorVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus8smeobbj2aMotorVcLibLinkBox.TabIndex = 3;
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(3, 61);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(106, 13);
            label5.TabIndex = 2;
            label5.Text = "Моторная функция:";
            EhrRus8smeobbj2aCognitiveVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus8smeobbj2aCognitiveVcLibLinkBox.EnteredText = "";
            EhrRus8smeobbj2aCognitiveVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            EhrRus8smeobbj2aCognitiveVcLibLinkBox.Name = "EhrRus8smeobbj2aCognitiveVcLibLinkBox";
            EhrRus8smeobbj2aCognitiveVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus8smeobbj2aCognitiveVcLibLinkBox.TabIndex = 1;
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(3, 19);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(141, 13);
            label6.TabIndex = 0;
            label6.Text = "Познавательная функция:";
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Location = new System.Drawing.Point(0, 603);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(448, 13);
            label12.TabIndex = 9;
            label12.Text = "Группа нервно-психического развития детей в соответствии с эпикризными сроками:";
            EhrRusGjitvi7gi6VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRusGjitvi7gi6VcLibLinkBox.EnteredText = "";
            EhrRusGjitvi7gi6VcLibLinkBox.Location = new System.Drawing.Point(3, 622);
            EhrRusGjitvi7gi6VcLibLinkBox.Name = "EhrRusGjitvi7gi6VcLibLinkBox";
            EhrRusGjitvi7gi6VcLibLinkBox.Size = new System.Drawing.Size(502, 20);
            EhrRusGjitvi7gi6VcLibLinkBox.TabIndex = 10;
            groupBox3.BackColor = System.Drawing.Color.Transparent;
            groupBox3.Controls.Add(EhrRus2bc18fh795MenstrVcLibLinkBox);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(EhrRus2bc18fh795BreastVcLibLinkBox);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(EhrRus2bc18fh795FaceVcLibLinkBox);
            groupBox3.Controls.Add(label17);
            groupBox3.Controls.Add(EhrRus2bc18fh795PubisVcLibLinkBox);
            groupBox3.Controls.Add(label18);
            groupBox3.Controls.Add(EhrRus2bc18fh795ArmpitVcLibLinkBox);
            groupBox3.Controls.Add(label19);
            groupBox3.Location = new System.Drawing.Point(3, 648);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(502, 233);
            groupBox3.TabIndex = 11;
            groupBox3.TabStop = false;
            groupBox3.Text = "Оценка полового развития (с 10 лет) ";
            EhrRus2bc18fh795MenstrVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus2bc18fh795MenstrVcLibLinkBox.EnteredText = "";
            EhrRus2bc18fh795MenstrVcLibLinkBox.Location = new System.Drawing.Point(6, 206);
            EhrRus2bc18fh795MenstrVcLibLinkBox.Name = "EhrRus2bc18fh795MenstrVcLibLinkBox";
            EhrRus2bc18fh795MenstrVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus2bc18fh795MenstrVcLibLinkBox.TabIndex = 9;
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Location = new System.Drawing.Point(3, 187);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(203, 13);
            label15.TabIndex = 8;
            label15.Text = "Становление менструальной функции:";
            EhrRus2bc18fh795BreastVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus2bc18fh795BreastVcLibLinkBox.EnteredText = "";
            EhrRus2bc18fh795BreastVcLibLinkBox.Location = new System.Drawing.Point(6, 164);
            EhrRus2bc18fh795BreastVcLibLinkBox.Name = "EhrRus2bc18fh795BreastVcLibLinkBox";
            EhrRus2bc18fh795BreastVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus2bc18fh795BreastVcLibLinkBox.TabIndex = 7;
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Location = new System.Drawing.Point(3, 145);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(153, 13);
            label16.TabIndex = 6;
            label16.Text = "Развитие молочной железы:";
            EhrRus2bc18fh795FaceVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus2bc18fh795FaceVcLibLinkBox.EnteredText = "";
            EhrRus2bc18fh795FaceVcLibLinkBox.Location = new System.Drawing.Point(6, 122);
            EhrRus2bc18fh795FaceVcLibLinkBox.Name = "EhrRus2bc18fh795FaceVcLibLinkBox";
            EhrRus2bc18fh795FaceVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus2bc18fh795FaceVcLibLinkBox.TabIndex = 5;
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Location = new System.Drawing.Point(3, 103);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(99, 13);
            label17.TabIndex = 4;
            label17.Text = "Оволосение лица:";
            EhrRus2bc18fh795PubisVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus2bc18fh795PubisVcLibLinkBox.EnteredText = "";
            EhrRus2bc18fh795PubisVcLibLinkBox.Location = new System.Drawing.Point(6, 80);
            EhrRus2bc18fh795PubisVcLibLinkBox.Name = "EhrRus2bc18fh795PubisVcLibLinkBox";
            EhrRus2bc18fh795PubisVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus2bc18fh795PubisVcLibLinkBox.TabIndex = 3;
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Location = new System.Drawing.Point(3, 61);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(105, 13);
            label18.TabIndex = 2;
            label18.Text = "Оволосение лобка:";
            EhrRus2bc18fh795ArmpitVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRus2bc18fh795ArmpitVcLibLinkBox.EnteredText = "";
            EhrRus2bc18fh795ArmpitVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            EhrRus2bc18fh795ArmpitVcLibLinkBox.Name = "EhrRus2bc18fh795ArmpitVcLibLinkBox";
            EhrRus2bc18fh795ArmpitVcLibLinkBox.Size = new System.Drawing.Size(490, 20);
            EhrRus2bc18fh795ArmpitVcLibLinkBox.TabIndex = 1;
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Location = new System.Drawing.Point(3, 19);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(186, 13);
            label19.TabIndex = 0;
            label19.Text = "Оволосение подмышечных впадин:";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScroll = true;
            base.AutoScrollMargin = new System.Drawing.Size(0, 20);
            BackgroundImage = (System.Drawing.Image)Client.Properties.Resources.blueCDAFormFon;
            BackgroundImageLayout = ImageLayout.Stretch;
            base.Controls.Add(EhrRusGjitvi7gi6VcLibLinkBox);
            base.Controls.Add(label12);
            base.Controls.Add(groupBox3);
            base.Controls.Add(groupBox2);
            base.Controls.Add(groupBox1);
            base.Controls.Add(label1);
            base.Controls.Add(label3);
            base.Controls.Add(AbsoluteCardiovascularRiskDbcTextBox);
            base.Controls.Add(CardiovascularRiskDbcTextBox);
            base.Controls.Add(IsTakingLipidLoweringDrugsDbcCheckBox);
            base.Controls.Add(IsTakingHypoglycemicDrugsDbcCheckBox);
            base.Controls.Add(IsTakingAntihypertensiveDrugsDbcCheckBox);
            base.FetchMode = FetchMode.Default;
            MaximumSize = new System.Drawing.Size(530, 607);
            MinimumSize = new System.Drawing.Size(530, 607);
            base.Name = "CdaSectionPatobjDsipandpmoForm";
            base.Size = new System.Drawing.Size(513, 607);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
