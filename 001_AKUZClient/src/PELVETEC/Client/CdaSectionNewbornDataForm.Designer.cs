using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using System.Text.RegularExpressions;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	public class CdaSectionNewbornDataForm : PELVETECDataForm
	{

		private System.ComponentModel.IContainer components;


		private AKUZ.Entities.CDA_SECTION_NEWBORN_DATA CdaSectionNewbornData
		{
			get { return (AKUZ.Entities.CDA_SECTION_NEWBORN_DATA)DataObjectAtPath; }
		}

	

		public CdaSectionNewbornDataForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{

			SurnameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaSurname);
			this.Connect(SurnameDbcTextBox);

			GenderComboBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.sichGender);
			this.Connect(GenderComboBox);

			BirthDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaBirthDateTime);
			this.Connect(BirthDateVCLibDateBox);

			NewbornAmountNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaNewbornAmount);
			this.Connect(NewbornAmountNumBox);

			BirthTimeBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaBirthDateTime);
			this.Connect(BirthTimeBox);

			WeightPELVETECNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaWeight);
			this.Connect(WeightPELVETECNumBox);

			BirthOrderakuzNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaBirth_order);
			this.Connect(BirthOrderakuzNumBox);

			GestationPeriodWeekNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaGestationPeriodWeek);
			this.Connect(GestationPeriodWeekNumBox);

			GestationPeriodDaysNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaGestationPeriodDays);
			this.Connect(GestationPeriodDaysNumBox);

			 
			MkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaMkbCode);
			this.Connect(MkbCodeLinkBox);
			MkbDescriptionbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaMkbDesc);
			this.Connect(MkbDescriptionbcTextBox);

			SeriesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaSeries);
			this.Connect(SeriesDbcTextBox);

			NumberTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaNumber);
			this.Connect(NumberTextBox);

			IssueDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_DATA.siaIssueDate);
			this.Connect(IssueDateVCLibDateBox);

		}
	
		private void mkbCodeLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			EHR_RUS_MKB308 MkbSelected = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
			if (MkbSelected != null)
			{
				CdaSectionNewbornData.MkbDesc.Value = MkbSelected.NameEHR.Value;
			}
			else
			{
				CdaSectionNewbornData.MkbDesc.IsNull = true;
			}
			MkbDescriptionbcTextBox.RefreshData();

		}

		public override void Initialize()
		{
			base.Initialize();
			if (CdaSectionNewbornData.MkbCode.Value == null)
			{
				var queryMkb = new Query("EHR.EHR_RUS_MKB308");
				queryMkb.Condition = new Criterion(EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand("Z00.1"));
				queryMkb.Top = 1;
				QueryResult res = queryMkb.Run();
				if (res.Count>0)
				{ 
				EHR_RUS_MKB308 code = res[0]as EHR_RUS_MKB308;
					if (code != null)
					{

						code.FetchAttributes.Add(new Path(EHR_RUS_MKB308.siaMKB_CODE));
						code.FetchAttributes.Add(new Path(EHR_RUS_MKB308.siaNameEHR));
						code.Fetch(false);
						CdaSectionNewbornData.MkbCode.Value = code.MKB_CODE.Value;
						CdaSectionNewbornData.MkbDesc.Value = code.NameEHR.Value;
					}
				}
				MkbCodeLinkBox.RefreshData();
				MkbDescriptionbcTextBox.RefreshData();
			}
		}

		public override bool CanClose(bool discardData)
		{
			var canClose = base.CanClose(discardData);
			if (canClose)
			{
				if (!discardData)
				{
					return true;
				}
			}
			return canClose;
		}

		public override bool IsValid()
		{
			bool res = base.IsValid();
		
			
			Regex rExp = new Regex("[\\d!#(),. ]");
			if (!CdaSectionNewbornData.Surname.IsNull)
			{
				MatchCollection mc = rExp.Matches(CdaSectionNewbornData.Surname.Value);
				if (res)
				{
					if (mc.Count > 0)
					{
						errorProvider.SetIconPadding(SurnameDbcTextBox, -36);
						errorProvider.SetError(SurnameDbcTextBox, "Поле должно содержать только фамилию");
						return false;
					}
					else
						errorProvider.SetError(SurnameDbcTextBox, null);
				}
			}		
			


			return res;
		}

		

		#region Windows Form Designer generated code
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.WeightPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.BirthOrderakuzNumBox = new PriteTra.UI.AKUZNumBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SampleIdLabel = new System.Windows.Forms.Label();
			this.SurnameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SampleIdExtLabel = new System.Windows.Forms.Label();
			this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IssueDateLabel = new System.Windows.Forms.Label();
			this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BirthTimeBox = new PriteTra.UI.VCLibDateBox();
			this.TransfusionStartLabel = new System.Windows.Forms.Label();
			this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.GenderComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label4 = new System.Windows.Forms.Label();
			this.NewbornAmountNumBox = new PriteTra.UI.AKUZNumBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.NumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.MkbDescriptionbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.GestationPeriodWeekNumBox = new PriteTra.UI.AKUZNumBox();
			this.label6 = new System.Windows.Forms.Label();
			this.GestationPeriodDaysNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// label1
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(19, 143);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Очередность при рождении:";
			// WeightPELVETECNumBox

			this.WeightPELVETECNumBox.Editing = false;
			this.WeightPELVETECNumBox.Location = new System.Drawing.Point(234, 108);
			this.WeightPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.WeightPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.WeightPELVETECNumBox.Name = "WeightPELVETECNumBox";
			this.WeightPELVETECNumBox.Size = new System.Drawing.Size(102, 20);
			this.WeightPELVETECNumBox.TabIndex = 8;
			// BirthOrderakuzNumBox

			this.BirthOrderakuzNumBox.Editing = false;
			this.BirthOrderakuzNumBox.Location = new System.Drawing.Point(234, 141);
			this.BirthOrderakuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BirthOrderakuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BirthOrderakuzNumBox.Name = "BirthOrderakuzNumBox";
			this.BirthOrderakuzNumBox.Size = new System.Drawing.Size(102, 20);
			this.BirthOrderakuzNumBox.TabIndex = 10;
			// label2
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(19, 110);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(202, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Масса тела ребёнка при рождении (г):";
			// SampleIdLabel
			this.SampleIdLabel.AutoSize = true;
			this.SampleIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.SampleIdLabel.Location = new System.Drawing.Point(19, 13);
			this.SampleIdLabel.Name = "SampleIdLabel";
			this.SampleIdLabel.Size = new System.Drawing.Size(147, 13);
			this.SampleIdLabel.TabIndex = 0;
			this.SampleIdLabel.Text = "Фамилия новорожденного:";
			// SurnameDbcTextBox
			this.SurnameDbcTextBox.Location = new System.Drawing.Point(22, 32);
			this.SurnameDbcTextBox.Name = "SurnameDbcTextBox";
			this.SurnameDbcTextBox.Size = new System.Drawing.Size(199, 20);
			this.SurnameDbcTextBox.TabIndex = 1;
			// SampleIdExtLabel
			this.SampleIdExtLabel.AutoSize = true;
			this.SampleIdExtLabel.BackColor = System.Drawing.Color.Transparent;
			this.SampleIdExtLabel.Location = new System.Drawing.Point(6, 23);
			this.SampleIdExtLabel.Name = "SampleIdExtLabel";
			this.SampleIdExtLabel.Size = new System.Drawing.Size(41, 13);
			this.SampleIdExtLabel.TabIndex = 0;
			this.SampleIdExtLabel.Text = "Серия:";
			// SeriesDbcTextBox
			this.SeriesDbcTextBox.Location = new System.Drawing.Point(8, 42);
			this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
			this.SeriesDbcTextBox.Size = new System.Drawing.Size(203, 20);
			this.SeriesDbcTextBox.TabIndex = 1;
			// IssueDateLabel
			this.IssueDateLabel.AutoSize = true;
			this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IssueDateLabel.Location = new System.Drawing.Point(19, 77);
			this.IssueDateLabel.Name = "IssueDateLabel";
			this.IssueDateLabel.Size = new System.Drawing.Size(30, 13);
			this.IssueDateLabel.TabIndex = 5;
			this.IssueDateLabel.Text = "Пол:";
			// IssueDateVCLibDateBox
			this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(8, 85);
			this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
			this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.IssueDateVCLibDateBox.TabIndex = 5;
			// BirthTimeBox
			this.BirthTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthTimeBox.ButtonVisible = false;
			this.BirthTimeBox.DateTimeFormat = "HH:mm";
			this.BirthTimeBox.EditTextInShortDateFromat = true;
			this.BirthTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.BirthTimeBox.Location = new System.Drawing.Point(342, 32);
			this.BirthTimeBox.Name = "BirthTimeBox";
			this.BirthTimeBox.Size = new System.Drawing.Size(100, 20);
			this.BirthTimeBox.TabIndex = 4;
			// TransfusionStartLabel
			this.TransfusionStartLabel.AutoSize = true;
			this.TransfusionStartLabel.BackColor = System.Drawing.Color.Transparent;
			this.TransfusionStartLabel.Location = new System.Drawing.Point(231, 15);
			this.TransfusionStartLabel.Name = "TransfusionStartLabel";
			this.TransfusionStartLabel.Size = new System.Drawing.Size(133, 13);
			this.TransfusionStartLabel.TabIndex = 2;
			this.TransfusionStartLabel.Text = "Дата и время рождения:";
			// BirthDateVCLibDateBox
			this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(234, 32);
			this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
			this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(102, 20);
			this.BirthDateVCLibDateBox.TabIndex = 3;
			// GenderComboBox
			this.GenderComboBox.ChoiceAttributeMode = true;
			this.GenderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.GenderComboBox.FormattingEnabled = true;
			this.GenderComboBox.Location = new System.Drawing.Point(234, 74);
			this.GenderComboBox.Name = "GenderComboBox";
			this.GenderComboBox.Size = new System.Drawing.Size(102, 21);
			this.GenderComboBox.TabIndex = 6;
			// label4
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(19, 176);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(202, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Количество рожденных детей в родах:";
			// NewbornAmountNumBox
			
			
			this.NewbornAmountNumBox.Editing = false;
			this.NewbornAmountNumBox.Location = new System.Drawing.Point(234, 174);
			this.NewbornAmountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NewbornAmountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NewbornAmountNumBox.Name = "NewbornAmountNumBox";
			this.NewbornAmountNumBox.Size = new System.Drawing.Size(102, 20);
			this.NewbornAmountNumBox.TabIndex = 12;
			// groupBox1
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.NumberTextBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.SeriesDbcTextBox);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.SampleIdExtLabel);
			this.groupBox1.Controls.Add(this.IssueDateVCLibDateBox);
			this.groupBox1.Location = new System.Drawing.Point(19, 214);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(432, 121);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сведения о медицинском свидетельстве о рождении";
			// NumberTextBox
			this.NumberTextBox.Location = new System.Drawing.Point(217, 42);
			this.NumberTextBox.Name = "NumberTextBox";
			this.NumberTextBox.Size = new System.Drawing.Size(203, 20);
			this.NumberTextBox.TabIndex = 3;
			// label3
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(214, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Номер:";
			// label5
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(6, 67);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(76, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Дата выдачи:";
			// groupBox2
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.MkbCodeLinkBox);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.MkbDescriptionbcTextBox);
			this.groupBox2.Controls.Add(this.GestationPeriodDaysNumBox);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.GestationPeriodWeekNumBox);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(19, 345);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(432, 213);
			this.groupBox2.TabIndex = 14;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Срок гестации, на котором произошли роды";
			// MkbCodeLinkBox
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(18, 93);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(402, 18);
			this.MkbCodeLinkBox.TabIndex = 5;
			this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
			// label8
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(15, 77);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(85, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Код по МКБ-10:";
			// label9
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(15, 118);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(110, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Описание диагноза:";
			// MkbDescriptionbcTextBox
			this.MkbDescriptionbcTextBox.Location = new System.Drawing.Point(18, 134);
			this.MkbDescriptionbcTextBox.Multiline = true;
			this.MkbDescriptionbcTextBox.Name = "MkbDescriptionbcTextBox";
			this.MkbDescriptionbcTextBox.Size = new System.Drawing.Size(402, 63);
			this.MkbDescriptionbcTextBox.TabIndex = 7;
			// label7
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(15, 53);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(37, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Дней:";
			// GestationPeriodWeekNumBox
			this.GestationPeriodWeekNumBox.Editing = false;
			this.GestationPeriodWeekNumBox.Location = new System.Drawing.Point(230, 25);
			this.GestationPeriodWeekNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.GestationPeriodWeekNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.GestationPeriodWeekNumBox.Name = "GestationPeriodWeekNumBox";
			this.GestationPeriodWeekNumBox.Size = new System.Drawing.Size(102, 20);
			this.GestationPeriodWeekNumBox.TabIndex = 1;
			// label6
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(15, 27);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Полных недель:";
			// GestationPeriodDaysNumBox
			this.GestationPeriodDaysNumBox.Editing = false;
			this.GestationPeriodDaysNumBox.Location = new System.Drawing.Point(230, 51);
			this.GestationPeriodDaysNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.GestationPeriodDaysNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.GestationPeriodDaysNumBox.Name = "GestationPeriodDaysNumBox";
			this.GestationPeriodDaysNumBox.Size = new System.Drawing.Size(102, 20);
			this.GestationPeriodDaysNumBox.TabIndex = 3;
			// CdaSectionNewbornDataForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.GenderComboBox);
			this.Controls.Add(this.BirthTimeBox);
			this.Controls.Add(this.TransfusionStartLabel);
			this.Controls.Add(this.BirthDateVCLibDateBox);
			this.Controls.Add(this.IssueDateLabel);
			this.Controls.Add(this.SampleIdLabel);
			this.Controls.Add(this.SurnameDbcTextBox);
			this.Controls.Add(this.NewbornAmountNumBox);
			this.Controls.Add(this.BirthOrderakuzNumBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.WeightPELVETECNumBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.MaximumSize = new System.Drawing.Size(471, 574);
			this.MinimumSize = new System.Drawing.Size(471, 574);
			this.Name = "CdaSectionNewbornDataForm";
			this.Size = new System.Drawing.Size(471, 574);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		private System.Windows.Forms.Label label1;
		private AKUZNumBox WeightPELVETECNumBox;
		private AKUZNumBox BirthOrderakuzNumBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label SampleIdLabel;
		private DbcTextBox SurnameDbcTextBox;
		private System.Windows.Forms.Label SampleIdExtLabel;
		private DbcTextBox SeriesDbcTextBox;
		private System.Windows.Forms.Label IssueDateLabel;
		private VCLibDateBox IssueDateVCLibDateBox;
		private VCLibDateBox BirthTimeBox;
		private System.Windows.Forms.Label TransfusionStartLabel;
		private VCLibDateBox BirthDateVCLibDateBox;
		private DbcComboBoxTbl GenderComboBox;
		private System.Windows.Forms.Label label4;
		private AKUZNumBox NewbornAmountNumBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private DbcTextBox NumberTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox2;
		private AKUZNumBox GestationPeriodWeekNumBox;
		private System.Windows.Forms.Label label6;
		private AKUZNumBox GestationPeriodDaysNumBox;
		private System.Windows.Forms.Label label7;
		private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private DbcTextBox MkbDescriptionbcTextBox;
		}
}
