namespace AKUZ.Client
{
  partial class RecipeRegionalFormZalnovex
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.label3 = new System.Windows.Forms.Label();
      this.SignaTextBox = new PriteTra.UI.DbcTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.PeriodDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.PostLinkBox = new PriteTra.UI.PostLinkBox();
      this.label10 = new System.Windows.Forms.Label();
      this.UnitCountNumBox = new PriteTra.UI.DbcNumBox();
      this.label1 = new System.Windows.Forms.Label();
      this.DoseViewLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DoseCountNumBox = new PriteTra.UI.DbcNumBox();
      this.label5 = new System.Windows.Forms.Label();
      this.DoseTextBox = new PriteTra.UI.DbcTextBox();
      this.PharmacyLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label13 = new System.Windows.Forms.Label();
      this.VolumeViewTextBox = new PriteTra.UI.DbcTextBox();
      this.WeightViewTextBox = new PriteTra.UI.DbcTextBox();
      this.PriceDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.VolumeTextBox = new PriteTra.UI.DbcTextBox();
      this.label21 = new System.Windows.Forms.Label();
      this.WeightTextBox = new PriteTra.UI.DbcTextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.UnitsCountPerTakingDbcNumBox = new PriteTra.UI.DbcNumBox();
      this.TakingCountPerDayDbcNumBox = new PriteTra.UI.DbcNumBox();
      this.TakingDurationDbcNumBox = new PriteTra.UI.DbcNumBox();
      this.label24 = new System.Windows.Forms.Label();
      this.label23 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.IsMIDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.label19 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.ReasonOfExcessDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.ReasonOfExcessLabel = new System.Windows.Forms.Label();
      this.ReasonOfExcessPanel = new System.Windows.Forms.Panel();
      this.TrnDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.MnnDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.TrnLinkBox = new PriteTra.UI.LinkBox();
      this.MnnLinkBox = new PriteTra.UI.LinkBox();
      this.label20 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.MedicationFormLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.FillButton = new System.Windows.Forms.Button();
      this.DiscountPanel = new PriteTra.UI.DbcRadioPanel();
      this.SecondRadioButton = new PriteTra.UI.DbcRadioPanelButton();
      this.FirstRadioButton = new PriteTra.UI.DbcRadioPanelButton();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.ReasonOfExcessPanel.SuspendLayout();
      this.DiscountPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(6, 332);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(34, 13);
      this.label3.TabIndex = 20;
      this.label3.Text = "Signa";
      // 
      // SignaTextBox
      // 
      this.SignaTextBox.Location = new System.Drawing.Point(234, 329);
      this.SignaTextBox.Name = "SignaTextBox";
      this.SignaTextBox.Size = new System.Drawing.Size(320, 20);
      this.SignaTextBox.TabIndex = 22;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(6, 280);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(105, 13);
      this.label6.TabIndex = 18;
      this.label6.Text = "Количество единиц";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(6, 357);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(169, 13);
      this.label7.TabIndex = 22;
      this.label7.Text = "% оплаты из источника финанс.";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(6, 381);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(80, 13);
      this.label8.TabIndex = 25;
      this.label8.Text = "Действителен";
      // 
      // PeriodDbcComboBox
      // 
      this.PeriodDbcComboBox.ChoiceAttributeMode = true;
      this.PeriodDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PeriodDbcComboBox.FormattingEnabled = true;
      this.PeriodDbcComboBox.Location = new System.Drawing.Point(153, 378);
      this.PeriodDbcComboBox.Name = "PeriodDbcComboBox";
      this.PeriodDbcComboBox.Size = new System.Drawing.Size(164, 21);
      this.PeriodDbcComboBox.TabIndex = 23;
      // 
      // PostLinkBox
      // 
      this.PostLinkBox.EnteredText = "";
      this.PostLinkBox.Location = new System.Drawing.Point(133, 3);
      this.PostLinkBox.Name = "PostLinkBox";
      this.PostLinkBox.Size = new System.Drawing.Size(422, 20);
      this.PostLinkBox.TabIndex = 0;
      this.PostLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
      this.PostLinkBox.OnSelecting += new System.EventHandler(this.PostLinkBox_OnSelecting);
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(3, 6);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(31, 13);
      this.label10.TabIndex = 29;
      this.label10.Text = "Врач";
      // 
      // UnitCountNumBox
      // 
      this.UnitCountNumBox.CheckRange = true;
      this.UnitCountNumBox.Location = new System.Drawing.Point(153, 277);
      this.UnitCountNumBox.MaxDecimal = 4;
      this.UnitCountNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
      this.UnitCountNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.UnitCountNumBox.Name = "UnitCountNumBox";
      this.UnitCountNumBox.Size = new System.Drawing.Size(54, 20);
      this.UnitCountNumBox.TabIndex = 17;
      this.UnitCountNumBox.OnEdited += new System.EventHandler(this.UnitCountNumBox_OnEdited);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(66, 202);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(34, 13);
      this.label1.TabIndex = 13;
      this.label1.Text = "Доза";
      // 
      // DoseViewLinkBox
      // 
      this.DoseViewLinkBox.EnteredText = "";
      this.DoseViewLinkBox.ForceReadOnly = true;
      this.DoseViewLinkBox.Location = new System.Drawing.Point(287, 199);
      this.DoseViewLinkBox.Name = "DoseViewLinkBox";
      this.DoseViewLinkBox.Size = new System.Drawing.Size(120, 20);
      this.DoseViewLinkBox.TabIndex = 10;
      this.DoseViewLinkBox.Tag = "";
      // 
      // DoseCountNumBox
      // 
      this.DoseCountNumBox.CheckRange = true;
      this.DoseCountNumBox.ForceReadOnly = true;
      this.DoseCountNumBox.Location = new System.Drawing.Point(195, 224);
      this.DoseCountNumBox.MaxDecimal = 0;
      this.DoseCountNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
      this.DoseCountNumBox.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      this.DoseCountNumBox.Name = "DoseCountNumBox";
      this.DoseCountNumBox.Size = new System.Drawing.Size(54, 20);
      this.DoseCountNumBox.TabIndex = 11;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(66, 224);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(27, 13);
      this.label5.TabIndex = 16;
      this.label5.Text = " (№)";
      // 
      // DoseTextBox
      // 
      this.DoseTextBox.ForceReadOnly = true;
      this.DoseTextBox.Location = new System.Drawing.Point(195, 199);
      this.DoseTextBox.Name = "DoseTextBox";
      this.DoseTextBox.Size = new System.Drawing.Size(86, 20);
      this.DoseTextBox.TabIndex = 9;
      // 
      // PharmacyLinkBox
      // 
      this.PharmacyLinkBox.EnteredText = "";
      this.PharmacyLinkBox.Location = new System.Drawing.Point(133, 29);
      this.PharmacyLinkBox.Name = "PharmacyLinkBox";
      this.PharmacyLinkBox.Size = new System.Drawing.Size(422, 20);
      this.PharmacyLinkBox.TabIndex = 1;
      this.PharmacyLinkBox.OnEdited += new System.EventHandler(this.PharmacyLinkBox_OnEdited);
      this.PharmacyLinkBox.OnSelecting += new System.EventHandler(this.PharmacyLinkBox_OnSelecting);
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(3, 32);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(75, 13);
      this.label13.TabIndex = 31;
      this.label13.Text = "Поликлиника";
      // 
      // VolumeViewTextBox
      // 
      this.VolumeViewTextBox.ForceReadOnly = true;
      this.VolumeViewTextBox.Location = new System.Drawing.Point(522, 220);
      this.VolumeViewTextBox.Name = "VolumeViewTextBox";
      this.VolumeViewTextBox.Size = new System.Drawing.Size(29, 20);
      this.VolumeViewTextBox.TabIndex = 15;
      this.VolumeViewTextBox.TabStop = false;
      this.VolumeViewTextBox.Visible = false;
      // 
      // WeightViewTextBox
      // 
      this.WeightViewTextBox.ForceReadOnly = true;
      this.WeightViewTextBox.Location = new System.Drawing.Point(522, 194);
      this.WeightViewTextBox.Name = "WeightViewTextBox";
      this.WeightViewTextBox.Size = new System.Drawing.Size(29, 20);
      this.WeightViewTextBox.TabIndex = 13;
      this.WeightViewTextBox.TabStop = false;
      this.WeightViewTextBox.Visible = false;
      // 
      // PriceDbcTextBox
      // 
      this.PriceDbcTextBox.ForceReadOnly = true;
      this.PriceDbcTextBox.Location = new System.Drawing.Point(461, 247);
      this.PriceDbcTextBox.Name = "PriceDbcTextBox";
      this.PriceDbcTextBox.Size = new System.Drawing.Size(55, 20);
      this.PriceDbcTextBox.TabIndex = 16;
      this.PriceDbcTextBox.TabStop = false;
      this.PriceDbcTextBox.Visible = false;
      // 
      // VolumeTextBox
      // 
      this.VolumeTextBox.ForceReadOnly = true;
      this.VolumeTextBox.Location = new System.Drawing.Point(461, 221);
      this.VolumeTextBox.Name = "VolumeTextBox";
      this.VolumeTextBox.Size = new System.Drawing.Size(55, 20);
      this.VolumeTextBox.TabIndex = 14;
      this.VolumeTextBox.TabStop = false;
      this.VolumeTextBox.Visible = false;
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(413, 250);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(33, 13);
      this.label21.TabIndex = 43;
      this.label21.Text = "Цена";
      this.label21.Visible = false;
      // 
      // WeightTextBox
      // 
      this.WeightTextBox.ForceReadOnly = true;
      this.WeightTextBox.Location = new System.Drawing.Point(461, 195);
      this.WeightTextBox.Name = "WeightTextBox";
      this.WeightTextBox.Size = new System.Drawing.Size(55, 20);
      this.WeightTextBox.TabIndex = 12;
      this.WeightTextBox.TabStop = false;
      this.WeightTextBox.Visible = false;
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(413, 224);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(42, 13);
      this.label18.TabIndex = 44;
      this.label18.Text = "Объем";
      this.label18.Visible = false;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(413, 198);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(26, 13);
      this.label17.TabIndex = 42;
      this.label17.Text = "Вес";
      this.label17.Visible = false;
      // 
      // UnitsCountPerTakingDbcNumBox
      // 
      this.UnitsCountPerTakingDbcNumBox.CheckRange = true;
      this.UnitsCountPerTakingDbcNumBox.Location = new System.Drawing.Point(461, 303);
      this.UnitsCountPerTakingDbcNumBox.MaxDecimal = 4;
      this.UnitsCountPerTakingDbcNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
      this.UnitsCountPerTakingDbcNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.UnitsCountPerTakingDbcNumBox.Name = "UnitsCountPerTakingDbcNumBox";
      this.UnitsCountPerTakingDbcNumBox.Size = new System.Drawing.Size(55, 20);
      this.UnitsCountPerTakingDbcNumBox.TabIndex = 20;
      // 
      // TakingCountPerDayDbcNumBox
      // 
      this.TakingCountPerDayDbcNumBox.CheckRange = true;
      this.TakingCountPerDayDbcNumBox.Location = new System.Drawing.Point(461, 277);
      this.TakingCountPerDayDbcNumBox.MaxDecimal = 4;
      this.TakingCountPerDayDbcNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
      this.TakingCountPerDayDbcNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.TakingCountPerDayDbcNumBox.Name = "TakingCountPerDayDbcNumBox";
      this.TakingCountPerDayDbcNumBox.Size = new System.Drawing.Size(55, 20);
      this.TakingCountPerDayDbcNumBox.TabIndex = 18;
      // 
      // TakingDurationDbcNumBox
      // 
      this.TakingDurationDbcNumBox.CheckRange = true;
      this.TakingDurationDbcNumBox.Location = new System.Drawing.Point(153, 303);
      this.TakingDurationDbcNumBox.MaxDecimal = 4;
      this.TakingDurationDbcNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
      this.TakingDurationDbcNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.TakingDurationDbcNumBox.Name = "TakingDurationDbcNumBox";
      this.TakingDurationDbcNumBox.Size = new System.Drawing.Size(54, 20);
      this.TakingDurationDbcNumBox.TabIndex = 19;
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point(315, 306);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(139, 13);
      this.label24.TabIndex = 45;
      this.label24.Text = "Кол-во единиц на 1 прием";
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point(315, 280);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(124, 13);
      this.label23.TabIndex = 46;
      this.label23.Text = "Кол-во приемов в день";
      // 
      // label22
      // 
      this.label22.Location = new System.Drawing.Point(6, 295);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(115, 30);
      this.label22.TabIndex = 47;
      this.label22.Text = "Продолжительность приема (дней)";
      this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // IsMIDbcCheckBox
      // 
      this.IsMIDbcCheckBox.AutoSize = true;
      this.IsMIDbcCheckBox.ForceReadOnly = true;
      this.IsMIDbcCheckBox.Location = new System.Drawing.Point(69, 250);
      this.IsMIDbcCheckBox.Name = "IsMIDbcCheckBox";
      this.IsMIDbcCheckBox.Size = new System.Drawing.Size(140, 17);
      this.IsMIDbcCheckBox.TabIndex = 7;
      this.IsMIDbcCheckBox.TabStop = false;
      this.IsMIDbcCheckBox.Text = "Медицинское изделие";
      this.IsMIDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(66, 150);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(32, 13);
      this.label19.TabIndex = 38;
      this.label19.Text = "МНН";
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(66, 124);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(29, 13);
      this.label16.TabIndex = 38;
      this.label16.Text = "ТРН";
      // 
      // ReasonOfExcessDbcTextBox
      // 
      this.ReasonOfExcessDbcTextBox.Location = new System.Drawing.Point(8, 15);
      this.ReasonOfExcessDbcTextBox.Multiline = true;
      this.ReasonOfExcessDbcTextBox.Name = "ReasonOfExcessDbcTextBox";
      this.ReasonOfExcessDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.ReasonOfExcessDbcTextBox.Size = new System.Drawing.Size(223, 33);
      this.ReasonOfExcessDbcTextBox.TabIndex = 0;
      // 
      // ReasonOfExcessLabel
      // 
      this.ReasonOfExcessLabel.AutoSize = true;
      this.ReasonOfExcessLabel.Location = new System.Drawing.Point(7, 1);
      this.ReasonOfExcessLabel.Name = "ReasonOfExcessLabel";
      this.ReasonOfExcessLabel.Size = new System.Drawing.Size(117, 13);
      this.ReasonOfExcessLabel.TabIndex = 1;
      this.ReasonOfExcessLabel.Text = "Причина превышения";
      // 
      // ReasonOfExcessPanel
      // 
      this.ReasonOfExcessPanel.Controls.Add(this.ReasonOfExcessDbcTextBox);
      this.ReasonOfExcessPanel.Controls.Add(this.ReasonOfExcessLabel);
      this.ReasonOfExcessPanel.Location = new System.Drawing.Point(323, 351);
      this.ReasonOfExcessPanel.Name = "ReasonOfExcessPanel";
      this.ReasonOfExcessPanel.Size = new System.Drawing.Size(234, 52);
      this.ReasonOfExcessPanel.TabIndex = 13;
      this.ReasonOfExcessPanel.Visible = false;
      // 
      // TrnDbcTextBox
      // 
      this.TrnDbcTextBox.ForceReadOnly = true;
      this.TrnDbcTextBox.Location = new System.Drawing.Point(195, 121);
      this.TrnDbcTextBox.Name = "TrnDbcTextBox";
      this.TrnDbcTextBox.Size = new System.Drawing.Size(356, 20);
      this.TrnDbcTextBox.TabIndex = 6;
      // 
      // MnnDbcTextBox
      // 
      this.MnnDbcTextBox.ForceReadOnly = true;
      this.MnnDbcTextBox.Location = new System.Drawing.Point(195, 147);
      this.MnnDbcTextBox.Name = "MnnDbcTextBox";
      this.MnnDbcTextBox.Size = new System.Drawing.Size(356, 20);
      this.MnnDbcTextBox.TabIndex = 7;
      // 
      // TrnLinkBox
      // 
      this.TrnLinkBox.Location = new System.Drawing.Point(133, 81);
      this.TrnLinkBox.Name = "TrnLinkBox";
      this.TrnLinkBox.Size = new System.Drawing.Size(421, 20);
      this.TrnLinkBox.TabIndex = 3;
      this.TrnLinkBox.Tag = "";
      this.TrnLinkBox.OnSelecting += new System.EventHandler(this.DrugFormLinkBox_OnSelecting);
      this.TrnLinkBox.OnEdited += new System.EventHandler(this.DrugFormLinkBox_OnEdited);
      // 
      // MnnLinkBox
      // 
      this.MnnLinkBox.ForceReadOnly = true;
      this.MnnLinkBox.Location = new System.Drawing.Point(133, 55);
      this.MnnLinkBox.Name = "MnnLinkBox";
      this.MnnLinkBox.Size = new System.Drawing.Size(421, 20);
      this.MnnLinkBox.TabIndex = 2;
      this.MnnLinkBox.TabStop = false;
      this.MnnLinkBox.Tag = "";
      this.MnnLinkBox.OnSelecting += new System.EventHandler(this.MnnLinkBox_OnSelecting);
      this.MnnLinkBox.OnEdited += new System.EventHandler(this.MnnLinkBox_OnEdited);
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(3, 85);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(56, 13);
      this.label20.TabIndex = 49;
      this.label20.Text = "Препарат";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(3, 59);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(32, 13);
      this.label4.TabIndex = 48;
      this.label4.Text = "МНН";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(66, 175);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(123, 13);
      this.label2.TabIndex = 11;
      this.label2.Text = "Лекарственная форма";
      // 
      // MedicationFormLinkBox
      // 
      this.MedicationFormLinkBox.EnteredText = "";
      this.MedicationFormLinkBox.ForceReadOnly = true;
      this.MedicationFormLinkBox.Location = new System.Drawing.Point(195, 173);
      this.MedicationFormLinkBox.Name = "MedicationFormLinkBox";
      this.MedicationFormLinkBox.Size = new System.Drawing.Size(359, 20);
      this.MedicationFormLinkBox.TabIndex = 8;
      this.MedicationFormLinkBox.Tag = "";
      this.MedicationFormLinkBox.OnEdited += new System.EventHandler(this.MedicationFormLinkBox_OnEdited);
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(130, 104);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(317, 13);
      this.label9.TabIndex = 4;
      this.label9.Text = "Препараты по торговому наименованию в списке выделены";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.ForeColor = System.Drawing.Color.Blue;
      this.label11.Location = new System.Drawing.Point(442, 104);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(39, 13);
      this.label11.TabIndex = 5;
      this.label11.Text = "синим";
      // 
      // FillButton
      // 
      this.FillButton.Location = new System.Drawing.Point(153, 329);
      this.FillButton.Name = "FillButton";
      this.FillButton.Size = new System.Drawing.Size(75, 20);
      this.FillButton.TabIndex = 21;
      this.FillButton.Text = "Заполнить";
      this.FillButton.UseVisualStyleBackColor = true;
      this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
      // 
      // DiscountPanel
      // 
      this.DiscountPanel.Controls.Add(this.SecondRadioButton);
      this.DiscountPanel.Controls.Add(this.FirstRadioButton);
      this.DiscountPanel.Location = new System.Drawing.Point(181, 351);
      this.DiscountPanel.Name = "DiscountPanel";
      this.DiscountPanel.Size = new System.Drawing.Size(136, 24);
      this.DiscountPanel.TabIndex = 50;
      // 
      // SecondRadioButton
      // 
      this.SecondRadioButton.AutoSize = true;
      this.SecondRadioButton.ChoiceIndex = 0;
      this.SecondRadioButton.Location = new System.Drawing.Point(88, 3);
      this.SecondRadioButton.Name = "SecondRadioButton";
      this.SecondRadioButton.Size = new System.Drawing.Size(45, 17);
      this.SecondRadioButton.TabIndex = 1;
      this.SecondRadioButton.TabStop = true;
      this.SecondRadioButton.Text = "50%";
      this.SecondRadioButton.UseVisualStyleBackColor = true;
      // 
      // FirstRadioButton
      // 
      this.FirstRadioButton.AutoSize = true;
      this.FirstRadioButton.ChoiceIndex = 0;
      this.FirstRadioButton.Location = new System.Drawing.Point(3, 4);
      this.FirstRadioButton.Name = "FirstRadioButton";
      this.FirstRadioButton.Size = new System.Drawing.Size(54, 17);
      this.FirstRadioButton.TabIndex = 0;
      this.FirstRadioButton.TabStop = true;
      this.FirstRadioButton.Text = "100 %";
      this.FirstRadioButton.UseVisualStyleBackColor = true;
      // 
      // RecipeRegionalFormZalnovex
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.DiscountPanel);
      this.Controls.Add(this.FillButton);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.TrnLinkBox);
      this.Controls.Add(this.MnnLinkBox);
      this.Controls.Add(this.label20);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.TrnDbcTextBox);
      this.Controls.Add(this.MnnDbcTextBox);
      this.Controls.Add(this.label19);
      this.Controls.Add(this.IsMIDbcCheckBox);
      this.Controls.Add(this.label16);
      this.Controls.Add(this.UnitsCountPerTakingDbcNumBox);
      this.Controls.Add(this.TakingCountPerDayDbcNumBox);
      this.Controls.Add(this.TakingDurationDbcNumBox);
      this.Controls.Add(this.label24);
      this.Controls.Add(this.label23);
      this.Controls.Add(this.label22);
      this.Controls.Add(this.VolumeViewTextBox);
      this.Controls.Add(this.WeightViewTextBox);
      this.Controls.Add(this.PriceDbcTextBox);
      this.Controls.Add(this.VolumeTextBox);
      this.Controls.Add(this.label21);
      this.Controls.Add(this.WeightTextBox);
      this.Controls.Add(this.label18);
      this.Controls.Add(this.label17);
      this.Controls.Add(this.PharmacyLinkBox);
      this.Controls.Add(this.label13);
      this.Controls.Add(this.DoseTextBox);
      this.Controls.Add(this.DoseCountNumBox);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.MedicationFormLinkBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.DoseViewLinkBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.UnitCountNumBox);
      this.Controls.Add(this.PostLinkBox);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.PeriodDbcComboBox);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.SignaTextBox);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.ReasonOfExcessPanel);
      this.Controls.Add(this.label9);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MaximumSize = new System.Drawing.Size(554, 405);
      this.MinimumSize = new System.Drawing.Size(554, 405);
      this.Name = "RecipeRegionalFormZalnovex";
      this.Size = new System.Drawing.Size(554, 405);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ReasonOfExcessPanel.ResumeLayout(false);
      this.ReasonOfExcessPanel.PerformLayout();
      this.DiscountPanel.ResumeLayout(false);
      this.DiscountPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label label3;
    private PriteTra.UI.DbcTextBox SignaTextBox;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private PriteTra.UI.DbcComboBoxTbl PeriodDbcComboBox;
    private PriteTra.UI.PostLinkBox PostLinkBox;
    private System.Windows.Forms.Label label10;
    private PriteTra.UI.DbcNumBox UnitCountNumBox;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.VCLibLinkBox DoseViewLinkBox;
    private PriteTra.UI.DbcNumBox DoseCountNumBox;
    private System.Windows.Forms.Label label5;
    private PriteTra.UI.DbcTextBox DoseTextBox;
    private PriteTra.UI.VCLibLinkBox PharmacyLinkBox;
    private System.Windows.Forms.Label label13;
    private PriteTra.UI.DbcTextBox VolumeViewTextBox;
    private PriteTra.UI.DbcTextBox WeightViewTextBox;
    private PriteTra.UI.DbcTextBox PriceDbcTextBox;
    private PriteTra.UI.DbcTextBox VolumeTextBox;
    private System.Windows.Forms.Label label21;
    private PriteTra.UI.DbcTextBox WeightTextBox;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label17;
    private PriteTra.UI.DbcNumBox UnitsCountPerTakingDbcNumBox;
    private PriteTra.UI.DbcNumBox TakingCountPerDayDbcNumBox;
    private PriteTra.UI.DbcNumBox TakingDurationDbcNumBox;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label22;
    private PriteTra.UI.DbcCheckBox IsMIDbcCheckBox;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label16;
    private PriteTra.UI.DbcTextBox ReasonOfExcessDbcTextBox;
    private System.Windows.Forms.Label ReasonOfExcessLabel;
    private System.Windows.Forms.Panel ReasonOfExcessPanel;
    private PriteTra.UI.DbcTextBox TrnDbcTextBox;
    private PriteTra.UI.DbcTextBox MnnDbcTextBox;
    private PriteTra.UI.LinkBox TrnLinkBox;
    private PriteTra.UI.LinkBox MnnLinkBox;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label2;
    private PriteTra.UI.VCLibLinkBox MedicationFormLinkBox;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Button FillButton;
    private PriteTra.UI.DbcRadioPanel DiscountPanel;
    private PriteTra.UI.DbcRadioPanelButton SecondRadioButton;
    private PriteTra.UI.DbcRadioPanelButton FirstRadioButton;
  }
}
