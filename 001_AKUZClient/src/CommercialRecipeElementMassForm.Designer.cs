using PriteTra.UI;

namespace AKUZ.Client
{
  partial class CommercialRecipeElementMassForm
  {
    /// <summary>
    /// Контейнер компонентов
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Освобождает ресурсы
    /// </summary>
    /// <param name="disposing">признак освобождения управляемых ресурсов</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, созданный конструктором форм

    private void InitializeComponent()
    {
      CMnnLabel = new System.Windows.Forms.Label();
      MedicationFormsLabel = new System.Windows.Forms.Label();
      UnitsCountLabel = new System.Windows.Forms.Label();
      RGDoseViewLabel = new System.Windows.Forms.Label();
      CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      MedicationFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      UnitsCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      RGDoseViewDbcTextBox = new PriteTra.UI.DbcTextBox();
      FillButton = new System.Windows.Forms.Button();
      UnitsCountPerTakingDbcNumBox = new PriteTra.UI.DbcNumBox();
      TakingCountPerDayDbcNumBox = new PriteTra.UI.DbcNumBox();
      TakingDurationDbcNumBox = new PriteTra.UI.DbcNumBox();
      label24 = new System.Windows.Forms.Label();
      label23 = new System.Windows.Forms.Label();
      label22 = new System.Windows.Forms.Label();
      SignaTextBox = new PriteTra.UI.DbcTextBox();
      label3 = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      TRNLinkBox = new PriteTra.UI.VCLibLinkBox();
      label2 = new System.Windows.Forms.Label();
      EhrRus9a9g09e8klLinkBox = new PriteTra.UI.VCLibLinkBox();
      label4 = new System.Windows.Forms.Label();
      EhrRus6kiqts8t99LinkBox = new PriteTra.UI.VCLibLinkBox();
      label5 = new System.Windows.Forms.Label();
      label6 = new System.Windows.Forms.Label();
      EhrRusD4U765T5THLinkBox = new PriteTra.UI.VCLibLinkBox();
      PeriodicityNumBox = new PriteTra.UI.AKUZNumBox();
      TabControl = new System.Windows.Forms.TabControl();
      InfoTabPage = new System.Windows.Forms.TabPage();
      PerTabPage = new System.Windows.Forms.TabPage();
      EhrRusJe1hcqeuehComboBox = new PriteTra.UI.DbcComboBoxTbl();
      EhrRusS0JLHGTLBJLinkBox = new PriteTra.UI.VCLibLinkBox();
      label8 = new System.Windows.Forms.Label();
      label7 = new System.Windows.Forms.Label();
      IssueUnitsCountNumBox = new PriteTra.UI.AKUZNumBox();
      RecipeEndDateLabel = new System.Windows.Forms.Label();
      RecipeEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      RecipeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      RecipeTypeLabel = new System.Windows.Forms.Label();
      PeriodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      PeriodLabel = new System.Windows.Forms.Label();
      IsChronicDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      MkbTextBox = new PriteTra.UI.DbcTextBox();
      MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
      label9 = new System.Windows.Forms.Label();
      VKLinkLabel = new System.Windows.Forms.LinkLabel();
      VKCheckBox = new System.Windows.Forms.CheckBox();
      SingleCheckBox = new PriteTra.UI.DbcCheckBox();
      ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
      ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
      TabControl.SuspendLayout();
      InfoTabPage.SuspendLayout();
      PerTabPage.SuspendLayout();
      SuspendLayout();
      // 
      // CMnnLabel
      // 
      CMnnLabel.AutoSize = true;
      CMnnLabel.Location = new System.Drawing.Point(9, 82);
      CMnnLabel.Name = "CMnnLabel";
      CMnnLabel.Size = new System.Drawing.Size(35, 13);
      CMnnLabel.TabIndex = 2;
      CMnnLabel.Text = "МНН:";
      // 
      // MedicationFormsLabel
      // 
      MedicationFormsLabel.AutoSize = true;
      MedicationFormsLabel.Location = new System.Drawing.Point(9, 134);
      MedicationFormsLabel.Name = "MedicationFormsLabel";
      MedicationFormsLabel.Size = new System.Drawing.Size(67, 13);
      MedicationFormsLabel.TabIndex = 4;
      MedicationFormsLabel.Text = "Лек форма:";
      // 
      // UnitsCountLabel
      // 
      UnitsCountLabel.AutoSize = true;
      UnitsCountLabel.Location = new System.Drawing.Point(8, 9);
      UnitsCountLabel.Name = "UnitsCountLabel";
      UnitsCountLabel.Size = new System.Drawing.Size(119, 13);
      UnitsCountLabel.TabIndex = 6;
      UnitsCountLabel.Text = "Количество упаковок:";
      // 
      // RGDoseViewLabel
      // 
      RGDoseViewLabel.AutoSize = true;
      RGDoseViewLabel.Location = new System.Drawing.Point(9, 160);
      RGDoseViewLabel.Name = "RGDoseViewLabel";
      RGDoseViewLabel.Size = new System.Drawing.Size(67, 13);
      RGDoseViewLabel.TabIndex = 8;
      RGDoseViewLabel.Text = "Дозировка:";
      // 
      // CMnnVCLibLinkBox
      // 
      CMnnVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      CMnnVCLibLinkBox.EnteredText = "";
      CMnnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
      CMnnVCLibLinkBox.ForceReadOnly = true;
      CMnnVCLibLinkBox.Location = new System.Drawing.Point(100, 79);
      CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
      CMnnVCLibLinkBox.Size = new System.Drawing.Size(466, 20);
      CMnnVCLibLinkBox.TabIndex = 6;
      CMnnVCLibLinkBox.OnSelecting += new System.EventHandler(CMnnVCLibLinkBox_OnSelecting);
      // 
      // MedicationFormsVCLibLinkBox
      // 
      MedicationFormsVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      MedicationFormsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      MedicationFormsVCLibLinkBox.EnteredText = "";
      MedicationFormsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
      MedicationFormsVCLibLinkBox.ForceReadOnly = true;
      MedicationFormsVCLibLinkBox.Location = new System.Drawing.Point(100, 131);
      MedicationFormsVCLibLinkBox.Name = "MedicationFormsVCLibLinkBox";
      MedicationFormsVCLibLinkBox.Size = new System.Drawing.Size(466, 20);
      MedicationFormsVCLibLinkBox.TabIndex = 8;
      MedicationFormsVCLibLinkBox.OnSelecting += new System.EventHandler(MedicationFormsVCLibLinkBox_OnSelecting);
      // 
      // UnitsCountAKUZNumBox
      // 
      UnitsCountAKUZNumBox.Editing = false;
      UnitsCountAKUZNumBox.Location = new System.Drawing.Point(141, 6);
      UnitsCountAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
      UnitsCountAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      UnitsCountAKUZNumBox.Name = "UnitsCountAKUZNumBox";
      UnitsCountAKUZNumBox.Size = new System.Drawing.Size(52, 20);
      UnitsCountAKUZNumBox.TabIndex = 0;
      // 
      // RGDoseViewDbcTextBox
      // 
      RGDoseViewDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      RGDoseViewDbcTextBox.Location = new System.Drawing.Point(100, 157);
      RGDoseViewDbcTextBox.Name = "RGDoseViewDbcTextBox";
      RGDoseViewDbcTextBox.Size = new System.Drawing.Size(122, 20);
      RGDoseViewDbcTextBox.TabIndex = 9;
      // 
      // FillButton
      // 
      FillButton.Location = new System.Drawing.Point(138, 58);
      FillButton.Name = "FillButton";
      FillButton.Size = new System.Drawing.Size(76, 20);
      FillButton.TabIndex = 4;
      FillButton.Text = "Заполнить";
      FillButton.UseVisualStyleBackColor = true;
      FillButton.Click += new System.EventHandler(FillButton_Click);
      // 
      // UnitsCountPerTakingDbcNumBox
      // 
      UnitsCountPerTakingDbcNumBox.CheckRange = true;
      UnitsCountPerTakingDbcNumBox.Location = new System.Drawing.Point(307, 32);
      UnitsCountPerTakingDbcNumBox.MaxDecimal = 4;
      UnitsCountPerTakingDbcNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
      UnitsCountPerTakingDbcNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      UnitsCountPerTakingDbcNumBox.Name = "UnitsCountPerTakingDbcNumBox";
      UnitsCountPerTakingDbcNumBox.Size = new System.Drawing.Size(55, 20);
      UnitsCountPerTakingDbcNumBox.TabIndex = 2;
      // 
      // TakingCountPerDayDbcNumBox
      // 
      TakingCountPerDayDbcNumBox.CheckRange = true;
      TakingCountPerDayDbcNumBox.Location = new System.Drawing.Point(141, 32);
      TakingCountPerDayDbcNumBox.MaxDecimal = 4;
      TakingCountPerDayDbcNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
      TakingCountPerDayDbcNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      TakingCountPerDayDbcNumBox.Name = "TakingCountPerDayDbcNumBox";
      TakingCountPerDayDbcNumBox.Size = new System.Drawing.Size(52, 20);
      TakingCountPerDayDbcNumBox.TabIndex = 1;
      // 
      // TakingDurationDbcNumBox
      // 
      TakingDurationDbcNumBox.CheckRange = true;
      TakingDurationDbcNumBox.Location = new System.Drawing.Point(497, 32);
      TakingDurationDbcNumBox.MaxDecimal = 4;
      TakingDurationDbcNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
      TakingDurationDbcNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      TakingDurationDbcNumBox.Name = "TakingDurationDbcNumBox";
      TakingDurationDbcNumBox.Size = new System.Drawing.Size(52, 20);
      TakingDurationDbcNumBox.TabIndex = 3;
      // 
      // label24
      // 
      label24.AutoSize = true;
      label24.Location = new System.Drawing.Point(199, 35);
      label24.Name = "label24";
      label24.Size = new System.Drawing.Size(105, 13);
      label24.TabIndex = 2;
      label24.Text = "единиц на 1 прием:";
      // 
      // label23
      // 
      label23.AutoSize = true;
      label23.Location = new System.Drawing.Point(8, 35);
      label23.Name = "label23";
      label23.Size = new System.Drawing.Size(127, 13);
      label23.TabIndex = 21;
      label23.Text = "Кол-во приемов в день:";
      // 
      // label22
      // 
      label22.AutoSize = true;
      label22.Location = new System.Drawing.Point(368, 35);
      label22.Name = "label22";
      label22.Size = new System.Drawing.Size(126, 13);
      label22.TabIndex = 4;
      label22.Text = "Продолжительность(д):";
      label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // SignaTextBox
      // 
      SignaTextBox.Location = new System.Drawing.Point(221, 58);
      SignaTextBox.Name = "SignaTextBox";
      SignaTextBox.Size = new System.Drawing.Size(328, 20);
      SignaTextBox.TabIndex = 5;
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Location = new System.Drawing.Point(8, 61);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(37, 13);
      label3.TabIndex = 25;
      label3.Text = "Signa:";
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new System.Drawing.Point(9, 108);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(32, 13);
      label1.TabIndex = 27;
      label1.Text = "ТРН:";
      // 
      // TRNLinkBox
      // 
      TRNLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      TRNLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      TRNLinkBox.EnteredText = "";
      TRNLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
      TRNLinkBox.Location = new System.Drawing.Point(100, 105);
      TRNLinkBox.Name = "TRNLinkBox";
      TRNLinkBox.Size = new System.Drawing.Size(363, 20);
      TRNLinkBox.TabIndex = 7;
      TRNLinkBox.OnSelecting += new System.EventHandler(TRNLinkBox_OnSelecting);
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point(10, 328);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(116, 13);
      label2.TabIndex = 125;
      label2.Text = "Узлы СМНН. ЕСКЛП:";
      // 
      // EhrRus9a9g09e8klLinkBox
      // 
      EhrRus9a9g09e8klLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      EhrRus9a9g09e8klLinkBox.EnteredText = "";
      EhrRus9a9g09e8klLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
      EhrRus9a9g09e8klLinkBox.ForceReadOnly = true;
      EhrRus9a9g09e8klLinkBox.Location = new System.Drawing.Point(143, 325);
      EhrRus9a9g09e8klLinkBox.Name = "EhrRus9a9g09e8klLinkBox";
      EhrRus9a9g09e8klLinkBox.Size = new System.Drawing.Size(423, 20);
      EhrRus9a9g09e8klLinkBox.TabIndex = 13;
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Location = new System.Drawing.Point(228, 160);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(147, 13);
      label4.TabIndex = 127;
      label4.Text = "Потребительские единицы:";
      // 
      // EhrRus6kiqts8t99LinkBox
      // 
      EhrRus6kiqts8t99LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      EhrRus6kiqts8t99LinkBox.EnteredText = "";
      EhrRus6kiqts8t99LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
      EhrRus6kiqts8t99LinkBox.Location = new System.Drawing.Point(381, 157);
      EhrRus6kiqts8t99LinkBox.Name = "EhrRus6kiqts8t99LinkBox";
      EhrRus6kiqts8t99LinkBox.Size = new System.Drawing.Size(185, 20);
      EhrRus6kiqts8t99LinkBox.TabIndex = 10;
      // 
      // label5
      // 
      label5.AutoSize = true;
      label5.Location = new System.Drawing.Point(8, 9);
      label5.Name = "label5";
      label5.Size = new System.Drawing.Size(126, 13);
      label5.TabIndex = 129;
      label5.Text = "Периодический отпуск:";
      // 
      // label6
      // 
      label6.AutoSize = true;
      label6.Location = new System.Drawing.Point(9, 186);
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size(85, 13);
      label6.TabIndex = 131;
      label6.Text = "Пути введения:";
      // 
      // EhrRusD4U765T5THLinkBox
      // 
      EhrRusD4U765T5THLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      EhrRusD4U765T5THLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      EhrRusD4U765T5THLinkBox.EnteredText = "";
      EhrRusD4U765T5THLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
      EhrRusD4U765T5THLinkBox.Location = new System.Drawing.Point(100, 183);
      EhrRusD4U765T5THLinkBox.Name = "EhrRusD4U765T5THLinkBox";
      EhrRusD4U765T5THLinkBox.Size = new System.Drawing.Size(466, 20);
      EhrRusD4U765T5THLinkBox.TabIndex = 11;
      // 
      // PeriodicityNumBox
      // 
      PeriodicityNumBox.Editing = false;
      PeriodicityNumBox.Location = new System.Drawing.Point(145, 32);
      PeriodicityNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
      PeriodicityNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      PeriodicityNumBox.Name = "PeriodicityNumBox";
      PeriodicityNumBox.Size = new System.Drawing.Size(55, 20);
      PeriodicityNumBox.TabIndex = 1;
      // 
      // TabControl
      // 
      TabControl.Controls.Add(InfoTabPage);
      TabControl.Controls.Add(PerTabPage);
      TabControl.Location = new System.Drawing.Point(4, 209);
      TabControl.Name = "TabControl";
      TabControl.SelectedIndex = 0;
      TabControl.Size = new System.Drawing.Size(563, 110);
      TabControl.TabIndex = 12;
      // 
      // InfoTabPage
      // 
      InfoTabPage.Controls.Add(UnitsCountLabel);
      InfoTabPage.Controls.Add(UnitsCountAKUZNumBox);
      InfoTabPage.Controls.Add(label3);
      InfoTabPage.Controls.Add(SignaTextBox);
      InfoTabPage.Controls.Add(label22);
      InfoTabPage.Controls.Add(label23);
      InfoTabPage.Controls.Add(label24);
      InfoTabPage.Controls.Add(TakingDurationDbcNumBox);
      InfoTabPage.Controls.Add(TakingCountPerDayDbcNumBox);
      InfoTabPage.Controls.Add(UnitsCountPerTakingDbcNumBox);
      InfoTabPage.Controls.Add(FillButton);
      InfoTabPage.Location = new System.Drawing.Point(4, 22);
      InfoTabPage.Name = "InfoTabPage";
      InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
      InfoTabPage.Size = new System.Drawing.Size(555, 84);
      InfoTabPage.TabIndex = 0;
      InfoTabPage.Text = "Схема приема";
      InfoTabPage.UseVisualStyleBackColor = true;
      // 
      // PerTabPage
      // 
      PerTabPage.Controls.Add(EhrRusJe1hcqeuehComboBox);
      PerTabPage.Controls.Add(EhrRusS0JLHGTLBJLinkBox);
      PerTabPage.Controls.Add(label8);
      PerTabPage.Controls.Add(label7);
      PerTabPage.Controls.Add(IssueUnitsCountNumBox);
      PerTabPage.Controls.Add(PeriodicityNumBox);
      PerTabPage.Controls.Add(label5);
      PerTabPage.Location = new System.Drawing.Point(4, 22);
      PerTabPage.Name = "PerTabPage";
      PerTabPage.Padding = new System.Windows.Forms.Padding(3);
      PerTabPage.Size = new System.Drawing.Size(555, 84);
      PerTabPage.TabIndex = 1;
      PerTabPage.Text = "Периодический отпуск";
      PerTabPage.UseVisualStyleBackColor = true;
      // 
      // EhrRusJe1hcqeuehComboBox
      // 
      EhrRusJe1hcqeuehComboBox.ChoiceAttributeMode = true;
      EhrRusJe1hcqeuehComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      EhrRusJe1hcqeuehComboBox.FormattingEnabled = true;
      EhrRusJe1hcqeuehComboBox.Location = new System.Drawing.Point(145, 5);
      EhrRusJe1hcqeuehComboBox.Name = "EhrRusJe1hcqeuehComboBox";
      EhrRusJe1hcqeuehComboBox.Size = new System.Drawing.Size(404, 21);
      EhrRusJe1hcqeuehComboBox.TabIndex = 136;
      EhrRusJe1hcqeuehComboBox.OnEdited += new System.EventHandler(EhrRusJe1hcqeuehComboBox_OnEdited);
      // 
      // EhrRusS0JLHGTLBJLinkBox
      // 
      EhrRusS0JLHGTLBJLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      EhrRusS0JLHGTLBJLinkBox.EnteredText = "";
      EhrRusS0JLHGTLBJLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
      EhrRusS0JLHGTLBJLinkBox.ForceReadOnly = true;
      EhrRusS0JLHGTLBJLinkBox.Location = new System.Drawing.Point(206, 32);
      EhrRusS0JLHGTLBJLinkBox.Name = "EhrRusS0JLHGTLBJLinkBox";
      EhrRusS0JLHGTLBJLinkBox.Size = new System.Drawing.Size(343, 20);
      EhrRusS0JLHGTLBJLinkBox.TabIndex = 2;
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.Location = new System.Drawing.Point(8, 35);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(88, 13);
      label8.TabIndex = 135;
      label8.Text = "Периодичность:";
      // 
      // label7
      // 
      label7.AutoSize = true;
      label7.Location = new System.Drawing.Point(7, 61);
      label7.Name = "label7";
      label7.Size = new System.Drawing.Size(119, 13);
      label7.TabIndex = 135;
      label7.Text = "Количество упаковок:";
      // 
      // IssueUnitsCountNumBox
      // 
      IssueUnitsCountNumBox.Editing = false;
      IssueUnitsCountNumBox.Location = new System.Drawing.Point(145, 58);
      IssueUnitsCountNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
      IssueUnitsCountNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      IssueUnitsCountNumBox.Name = "IssueUnitsCountNumBox";
      IssueUnitsCountNumBox.Size = new System.Drawing.Size(55, 20);
      IssueUnitsCountNumBox.TabIndex = 3;
      // 
      // RecipeEndDateLabel
      // 
      RecipeEndDateLabel.AutoSize = true;
      RecipeEndDateLabel.Location = new System.Drawing.Point(424, 4);
      RecipeEndDateLabel.Name = "RecipeEndDateLabel";
      RecipeEndDateLabel.Size = new System.Drawing.Size(142, 13);
      RecipeEndDateLabel.TabIndex = 141;
      RecipeEndDateLabel.Text = "Дата окончания действия:";
      // 
      // RecipeEndDateVcLibDateBox
      // 
      RecipeEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      RecipeEndDateVcLibDateBox.EditTextInShortDateFromat = true;
      RecipeEndDateVcLibDateBox.Location = new System.Drawing.Point(439, 26);
      RecipeEndDateVcLibDateBox.Name = "RecipeEndDateVcLibDateBox";
      RecipeEndDateVcLibDateBox.Size = new System.Drawing.Size(120, 20);
      RecipeEndDateVcLibDateBox.TabIndex = 3;
      // 
      // RecipeTypeDbcComboBoxTbl
      // 
      RecipeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      RecipeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      RecipeTypeDbcComboBoxTbl.FormattingEnabled = true;
      RecipeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(100, 26);
      RecipeTypeDbcComboBoxTbl.Name = "RecipeTypeDbcComboBoxTbl";
      RecipeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(122, 21);
      RecipeTypeDbcComboBoxTbl.TabIndex = 1;
      RecipeTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(RecipeTypeDbcComboBoxTbl_OnEdited);
      // 
      // RecipeTypeLabel
      // 
      RecipeTypeLabel.AutoSize = true;
      RecipeTypeLabel.Location = new System.Drawing.Point(10, 29);
      RecipeTypeLabel.Name = "RecipeTypeLabel";
      RecipeTypeLabel.Size = new System.Drawing.Size(73, 13);
      RecipeTypeLabel.TabIndex = 138;
      RecipeTypeLabel.Text = "Тип рецепта:";
      // 
      // PeriodDbcComboBoxTbl
      // 
      PeriodDbcComboBoxTbl.ChoiceAttributeMode = true;
      PeriodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      PeriodDbcComboBoxTbl.FormattingEnabled = true;
      PeriodDbcComboBoxTbl.Location = new System.Drawing.Point(315, 26);
      PeriodDbcComboBoxTbl.Name = "PeriodDbcComboBoxTbl";
      PeriodDbcComboBoxTbl.Size = new System.Drawing.Size(118, 21);
      PeriodDbcComboBoxTbl.TabIndex = 2;
      PeriodDbcComboBoxTbl.OnEdited += new System.EventHandler(PeriodDbcComboBoxTbl_OnEdited);
      // 
      // PeriodLabel
      // 
      PeriodLabel.AutoSize = true;
      PeriodLabel.Location = new System.Drawing.Point(226, 29);
      PeriodLabel.Name = "PeriodLabel";
      PeriodLabel.Size = new System.Drawing.Size(85, 13);
      PeriodLabel.TabIndex = 137;
      PeriodLabel.Text = "Срок действия:";
      // 
      // IsChronicDbcCheckBox
      // 
      IsChronicDbcCheckBox.AutoSize = true;
      IsChronicDbcCheckBox.Location = new System.Drawing.Point(257, 3);
      IsChronicDbcCheckBox.Name = "IsChronicDbcCheckBox";
      IsChronicDbcCheckBox.Size = new System.Drawing.Size(161, 17);
      IsChronicDbcCheckBox.TabIndex = 0;
      IsChronicDbcCheckBox.Text = "Хроническое заболевание";
      IsChronicDbcCheckBox.UseVisualStyleBackColor = true;
      IsChronicDbcCheckBox.OnEdited += new System.EventHandler(IsChronicDbcCheckBox_OnEdited);
      // 
      // MkbTextBox
      // 
      MkbTextBox.ForceReadOnly = true;
      MkbTextBox.Location = new System.Drawing.Point(192, 53);
      MkbTextBox.Name = "MkbTextBox";
      MkbTextBox.Size = new System.Drawing.Size(374, 20);
      MkbTextBox.TabIndex = 5;
      // 
      // MKBLinkBox
      // 
      MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      MKBLinkBox.EnteredText = "";
      MKBLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
      MKBLinkBox.ForceReadOnly = true;
      MKBLinkBox.Location = new System.Drawing.Point(100, 53);
      MKBLinkBox.Name = "MKBLinkBox";
      MKBLinkBox.Size = new System.Drawing.Size(86, 20);
      MKBLinkBox.TabIndex = 4;
      // 
      // label9
      // 
      label9.AutoSize = true;
      label9.Location = new System.Drawing.Point(10, 56);
      label9.Name = "label9";
      label9.Size = new System.Drawing.Size(77, 13);
      label9.TabIndex = 139;
      label9.Text = "Заболевание:";
      // 
      // VKLinkLabel
      // 
      VKLinkLabel.AutoSize = true;
      VKLinkLabel.Location = new System.Drawing.Point(469, 108);
      VKLinkLabel.Name = "VKLinkLabel";
      VKLinkLabel.Size = new System.Drawing.Size(73, 13);
      VKLinkLabel.TabIndex = 14;
      VKLinkLabel.TabStop = true;
      VKLinkLabel.Text = "Протокол ВК";
      VKLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(VKLinkLabel_LinkClicked);
      // 
      // VKCheckBox
      // 
      VKCheckBox.AutoSize = true;
      VKCheckBox.Location = new System.Drawing.Point(548, 108);
      VKCheckBox.Name = "VKCheckBox";
      VKCheckBox.Size = new System.Drawing.Size(15, 14);
      VKCheckBox.TabIndex = 15;
      VKCheckBox.UseVisualStyleBackColor = true;
      VKCheckBox.CheckedChanged += new System.EventHandler(VKCheckBox_CheckedChanged);
      // 
      // SingleCheckBox
      // 
      SingleCheckBox.AutoSize = true;
      SingleCheckBox.Location = new System.Drawing.Point(12, 3);
      SingleCheckBox.Name = "SingleCheckBox";
      SingleCheckBox.Size = new System.Drawing.Size(121, 17);
      SingleCheckBox.TabIndex = 0;
      SingleCheckBox.Text = "Отдельный рецепт";
      SingleCheckBox.UseVisualStyleBackColor = true;
      // 
      // CommercialRecipeElementMassForm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(SingleCheckBox);
      Controls.Add(VKCheckBox);
      Controls.Add(VKLinkLabel);
      Controls.Add(RecipeEndDateLabel);
      Controls.Add(RecipeEndDateVcLibDateBox);
      Controls.Add(RecipeTypeDbcComboBoxTbl);
      Controls.Add(RecipeTypeLabel);
      Controls.Add(PeriodDbcComboBoxTbl);
      Controls.Add(PeriodLabel);
      Controls.Add(IsChronicDbcCheckBox);
      Controls.Add(MkbTextBox);
      Controls.Add(MKBLinkBox);
      Controls.Add(label9);
      Controls.Add(TabControl);
      Controls.Add(label6);
      Controls.Add(EhrRusD4U765T5THLinkBox);
      Controls.Add(label4);
      Controls.Add(EhrRus6kiqts8t99LinkBox);
      Controls.Add(label2);
      Controls.Add(EhrRus9a9g09e8klLinkBox);
      Controls.Add(label1);
      Controls.Add(TRNLinkBox);
      Controls.Add(CMnnLabel);
      Controls.Add(CMnnVCLibLinkBox);
      Controls.Add(MedicationFormsLabel);
      Controls.Add(MedicationFormsVCLibLinkBox);
      Controls.Add(RGDoseViewLabel);
      Controls.Add(RGDoseViewDbcTextBox);
      FetchMode = default(FetchMode);
      MaximumSize = new System.Drawing.Size(569, 351);
      MinimumSize = new System.Drawing.Size(569, 351);
      Name = "CommercialRecipeElementMassForm";
      Size = new System.Drawing.Size(569, 351);
      ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
      ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
      TabControl.ResumeLayout(false);
      InfoTabPage.ResumeLayout(false);
      InfoTabPage.PerformLayout();
      PerTabPage.ResumeLayout(false);
      PerTabPage.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion

    private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox MedicationFormsVCLibLinkBox;
    private PriteTra.UI.AKUZNumBox UnitsCountAKUZNumBox;
    private PriteTra.UI.DbcTextBox RGDoseViewDbcTextBox;
    private System.Windows.Forms.Label CMnnLabel;
    private System.Windows.Forms.Label MedicationFormsLabel;
    private System.Windows.Forms.Label UnitsCountLabel;
    private System.Windows.Forms.Label RGDoseViewLabel;
    private System.Windows.Forms.Button FillButton;
    private PriteTra.UI.DbcNumBox UnitsCountPerTakingDbcNumBox;
    private PriteTra.UI.DbcNumBox TakingCountPerDayDbcNumBox;
    private PriteTra.UI.DbcNumBox TakingDurationDbcNumBox;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label22;
    private PriteTra.UI.DbcTextBox SignaTextBox;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.VCLibLinkBox TRNLinkBox;
    private System.Windows.Forms.Label label2;
    private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klLinkBox;
    private System.Windows.Forms.Label label4;
    private PriteTra.UI.VCLibLinkBox EhrRus6kiqts8t99LinkBox;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THLinkBox;
    private PriteTra.UI.AKUZNumBox PeriodicityNumBox;
    private System.Windows.Forms.TabControl TabControl;
    private System.Windows.Forms.TabPage InfoTabPage;
    private System.Windows.Forms.TabPage PerTabPage;
    private System.Windows.Forms.Label label7;
    private PriteTra.UI.AKUZNumBox IssueUnitsCountNumBox;
    private System.Windows.Forms.Label label8;
    private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJLinkBox;
    private PriteTra.UI.DbcComboBoxTbl EhrRusJe1hcqeuehComboBox;
    private System.Windows.Forms.Label RecipeEndDateLabel;
    private PriteTra.UI.VCLibDateBox RecipeEndDateVcLibDateBox;
    private PriteTra.UI.DbcComboBoxTbl RecipeTypeDbcComboBoxTbl;
    private System.Windows.Forms.Label RecipeTypeLabel;
    private PriteTra.UI.DbcComboBoxTbl PeriodDbcComboBoxTbl;
    private System.Windows.Forms.Label PeriodLabel;
    private PriteTra.UI.DbcCheckBox IsChronicDbcCheckBox;
    private PriteTra.UI.DbcTextBox MkbTextBox;
    private PriteTra.UI.MKBCodeLinkBox MKBLinkBox;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.LinkLabel VKLinkLabel;
    private System.Windows.Forms.CheckBox VKCheckBox;
    private PriteTra.UI.DbcCheckBox SingleCheckBox;
  }
}
