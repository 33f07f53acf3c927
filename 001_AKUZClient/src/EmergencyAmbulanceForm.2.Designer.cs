namespace AKUZ.Client
{
    partial class EmergencyAmbulanceForm
    {
        private void InitializeComponentPart7()
        {
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(246, 20);
            this.label115.TabIndex = 18;
            this.label115.Text = "Дополнительная информация:";
            // 
            // PatientVNovDTextBox
            // 
            this.PatientVNovDTextBox.Location = new System.Drawing.Point(612, 26);
            this.PatientVNovDTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PatientVNovDTextBox.MaxLength = 4;
            this.PatientVNovDTextBox.Name = "PatientVNovDTextBox";
            this.PatientVNovDTextBox.Size = new System.Drawing.Size(206, 26);
            this.PatientVNovDTextBox.TabIndex = 1;
            // 
            // PatientNovorTextBox
            // 
            this.PatientNovorTextBox.Location = new System.Drawing.Point(236, 26);
            this.PatientNovorTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PatientNovorTextBox.Name = "PatientNovorTextBox";
            this.PatientNovorTextBox.Size = new System.Drawing.Size(178, 26);
            this.PatientNovorTextBox.TabIndex = 0;
            // 
            // NovorLabel
            // 
            this.NovorLabel.AutoSize = true;
            this.NovorLabel.Location = new System.Drawing.Point(12, 26);
            this.NovorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.NovorLabel.Name = "NovorLabel";
            this.NovorLabel.Size = new System.Drawing.Size(219, 20);
            this.NovorLabel.TabIndex = 14;
            this.NovorLabel.Text = "Признак новорожденности:";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(430, 31);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(173, 20);
            this.label108.TabIndex = 16;
            this.label108.Text = "Вес новорожденного:";
            // 
            // PatientOmsGroupBox
            // 
            this.PatientOmsGroupBox.Controls.Add(this.PatientSMOLabel);
            this.PatientOmsGroupBox.Controls.Add(this.PatientSMODbcTextBox);
            this.PatientOmsGroupBox.Controls.Add(this.PatientStOkatoDbcTextBox);
            this.PatientOmsGroupBox.Controls.Add(this.label109);
            this.PatientOmsGroupBox.Controls.Add(this.PatientSPolisВbcTextBox);
            this.PatientOmsGroupBox.Controls.Add(this.PatientSPolisLabel);
            this.PatientOmsGroupBox.Controls.Add(this.PatientVPolisTypedbcComboBox);
            this.PatientOmsGroupBox.Controls.Add(this.PatientVPolisTypeLabel);
            this.PatientOmsGroupBox.Controls.Add(this.InsuranceDbcTextBox);
            this.PatientOmsGroupBox.Controls.Add(this.InsuranceLabel);
            this.PatientOmsGroupBox.Controls.Add(this.InsuranceCompanyLabel);
            this.PatientOmsGroupBox.Controls.Add(this.InsuranceCompanyDbcTextBox);
            this.PatientOmsGroupBox.Controls.Add(this.PatientInfoLabel);
            this.PatientOmsGroupBox.Controls.Add(this.PatientInfoDbcTextBox);
            this.PatientOmsGroupBox.Location = new System.Drawing.Point(3, 452);
            this.PatientOmsGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientOmsGroupBox.Name = "PatientOmsGroupBox";
            this.PatientOmsGroupBox.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientOmsGroupBox.Size = new System.Drawing.Size(844, 346);
            this.PatientOmsGroupBox.TabIndex = 3;
            this.PatientOmsGroupBox.TabStop = false;
            this.PatientOmsGroupBox.Text = "ОМС";
            // 
            // PatientSMOLabel
            // 
            this.PatientSMOLabel.AutoSize = true;
            this.PatientSMOLabel.Location = new System.Drawing.Point(9, 254);
            this.PatientSMOLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PatientSMOLabel.Name = "PatientSMOLabel";
            this.PatientSMOLabel.Size = new System.Drawing.Size(196, 20);
            this.PatientSMOLabel.TabIndex = 24;
            this.PatientSMOLabel.Text = "Реестровый номер СМО:";
            // 
            // PatientSMODbcTextBox
            // 
            this.PatientSMODbcTextBox.Location = new System.Drawing.Point(236, 254);
            this.PatientSMODbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PatientSMODbcTextBox.Name = "PatientSMODbcTextBox";
            this.PatientSMODbcTextBox.Size = new System.Drawing.Size(438, 26);
            this.PatientSMODbcTextBox.TabIndex = 5;
            // 
            // PatientStOkatoDbcTextBox
            // 
            this.PatientStOkatoDbcTextBox.Location = new System.Drawing.Point(194, 208);
            this.PatientStOkatoDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PatientStOkatoDbcTextBox.Name = "PatientStOkatoDbcTextBox";
            this.PatientStOkatoDbcTextBox.Size = new System.Drawing.Size(481, 26);
            this.PatientStOkatoDbcTextBox.TabIndex = 4;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(9, 208);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(166, 20);
            this.label109.TabIndex = 22;
            this.label109.Text = "Регион страхования:";
            // 
            // PatientSPolisВbcTextBox
            // 
            this.PatientSPolisВbcTextBox.Location = new System.Drawing.Point(194, 115);
            this.PatientSPolisВbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PatientSPolisВbcTextBox.Name = "PatientSPolisВbcTextBox";
            this.PatientSPolisВbcTextBox.Size = new System.Drawing.Size(481, 26);
            this.PatientSPolisВbcTextBox.TabIndex = 2;
            // 
            // PatientSPolisLabel
            // 
            this.PatientSPolisLabel.AutoSize = true;
            this.PatientSPolisLabel.Location = new System.Drawing.Point(9, 115);
            this.PatientSPolisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PatientSPolisLabel.Name = "PatientSPolisLabel";
            this.PatientSPolisLabel.Size = new System.Drawing.Size(158, 20);
            this.PatientSPolisLabel.TabIndex = 20;
            this.PatientSPolisLabel.Text = "Cерия полиса ОМС:";
            // 
            // PatientVPolisTypedbcComboBox
            // 
            this.PatientVPolisTypedbcComboBox.ChoiceAttributeMode = true;
            this.PatientVPolisTypedbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatientVPolisTypedbcComboBox.FormattingEnabled = true;
            this.PatientVPolisTypedbcComboBox.Location = new System.Drawing.Point(124, 23);
            this.PatientVPolisTypedbcComboBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PatientVPolisTypedbcComboBox.Name = "PatientVPolisTypedbcComboBox";
            this.PatientVPolisTypedbcComboBox.Size = new System.Drawing.Size(550, 28);
            this.PatientVPolisTypedbcComboBox.TabIndex = 0;
            // 
            // PatientVPolisTypeLabel
            // 
            this.PatientVPolisTypeLabel.AutoSize = true;
            this.PatientVPolisTypeLabel.Location = new System.Drawing.Point(6, 23);
            this.PatientVPolisTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PatientVPolisTypeLabel.Name = "PatientVPolisTypeLabel";
            this.PatientVPolisTypeLabel.Size = new System.Drawing.Size(94, 20);
            this.PatientVPolisTypeLabel.TabIndex = 14;
            this.PatientVPolisTypeLabel.Text = "Тип полиса";
            // 
            // InsuranceDbcTextBox
            // 
            this.InsuranceDbcTextBox.Location = new System.Drawing.Point(194, 69);
            this.InsuranceDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.InsuranceDbcTextBox.Name = "InsuranceDbcTextBox";
            this.InsuranceDbcTextBox.Size = new System.Drawing.Size(481, 26);
            this.InsuranceDbcTextBox.TabIndex = 1;
            // 
            // InsuranceLabel
            // 
            this.InsuranceLabel.AutoSize = true;
            this.InsuranceLabel.Location = new System.Drawing.Point(8, 69);
            this.InsuranceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InsuranceLabel.Name = "InsuranceLabel";
            this.InsuranceLabel.Size = new System.Drawing.Size(161, 20);
            this.InsuranceLabel.TabIndex = 14;
            this.InsuranceLabel.Text = "Номер полиса ОМС:";
            // 
            // InsuranceCompanyLabel
            // 
            this.InsuranceCompanyLabel.AutoSize = true;
            this.InsuranceCompanyLabel.Location = new System.Drawing.Point(9, 162);
            this.InsuranceCompanyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InsuranceCompanyLabel.Name = "InsuranceCompanyLabel";
            this.InsuranceCompanyLabel.Size = new System.Drawing.Size(171, 20);
            this.InsuranceCompanyLabel.TabIndex = 16;
            this.InsuranceCompanyLabel.Text = "Страховая компания:";
            // 
            // InsuranceCompanyDbcTextBox
            // 
            this.InsuranceCompanyDbcTextBox.Location = new System.Drawing.Point(194, 162);
            this.InsuranceCompanyDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.InsuranceCompanyDbcTextBox.Name = "InsuranceCompanyDbcTextBox";
            this.InsuranceCompanyDbcTextBox.Size = new System.Drawing.Size(481, 26);
            this.InsuranceCompanyDbcTextBox.TabIndex = 3;
            // 
            // PatientInfoLabel
            // 
            this.PatientInfoLabel.AutoSize = true;
            this.PatientInfoLabel.Location = new System.Drawing.Point(12, 300);
            this.PatientInfoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PatientInfoLabel.Name = "PatientInfoLabel";
            this.PatientInfoLabel.Size = new System.Drawing.Size(246, 20);
            this.PatientInfoLabel.TabIndex = 18;
            this.PatientInfoLabel.Text = "Дополнительная информация:";
            // 
            // PatientInfoDbcTextBox
            // 
            this.PatientInfoDbcTextBox.Location = new System.Drawing.Point(262, 300);
            this.PatientInfoDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PatientInfoDbcTextBox.Name = "PatientInfoDbcTextBox";
            this.PatientInfoDbcTextBox.Size = new System.Drawing.Size(410, 26);
            this.PatientInfoDbcTextBox.TabIndex = 6;
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(9, 160);
            this.WeightLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(130, 20);
            this.WeightLabel.TabIndex = 18;
            this.WeightLabel.Text = "Масса тела (кг):";
            // 
            // AgeValueLabel
            // 
            this.AgeValueLabel.AutoSize = true;
            this.AgeValueLabel.Location = new System.Drawing.Point(10, 72);
            this.AgeValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.AgeValueLabel.Name = "AgeValueLabel";
            this.AgeValueLabel.Size = new System.Drawing.Size(76, 20);
            this.AgeValueLabel.TabIndex = 2;
            this.AgeValueLabel.Text = "Возраст:";
            // 
            // AgeTypeDbcComboBoxTbl
            // 
            this.AgeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AgeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AgeTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.AgeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(150, 115);
            this.AgeTypeDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.AgeTypeDbcComboBoxTbl.Name = "AgeTypeDbcComboBoxTbl";
            this.AgeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(212, 28);
            this.AgeTypeDbcComboBoxTbl.TabIndex = 2;
            // 
            // AgeTypeLabel
            // 
            this.AgeTypeLabel.AutoSize = true;
            this.AgeTypeLabel.Location = new System.Drawing.Point(9, 115);
            this.AgeTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.AgeTypeLabel.Name = "AgeTypeLabel";
            this.AgeTypeLabel.Size = new System.Drawing.Size(114, 20);
            this.AgeTypeLabel.TabIndex = 4;
            this.AgeTypeLabel.Text = "Тип возраста:";
            // 
            // DocumentTypeDbcComboBoxTbl
            // 
            this.DocumentTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DocumentTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DocumentTypeDbcComboBoxTbl.Location = new System.Drawing.Point(513, 23);
            this.DocumentTypeDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DocumentTypeDbcComboBoxTbl.Name = "DocumentTypeDbcComboBoxTbl";
            this.DocumentTypeDbcComboBoxTbl.Size = new System.Drawing.Size(298, 28);
            this.DocumentTypeDbcComboBoxTbl.TabIndex = 4;
            // 
            // DocumentTypeLabel
            // 
            this.DocumentTypeLabel.AutoSize = true;
            this.DocumentTypeLabel.Location = new System.Drawing.Point(374, 31);
            this.DocumentTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DocumentTypeLabel.Name = "DocumentTypeLabel";
            this.DocumentTypeLabel.Size = new System.Drawing.Size(126, 20);
            this.DocumentTypeLabel.TabIndex = 6;
            this.DocumentTypeLabel.Text = "Тип документа:";
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(150, 23);
            this.BirthdayVCLibDateBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(212, 29);
            this.BirthdayVCLibDateBox.TabIndex = 0;
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(10, 31);
            this.BirthdayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(132, 20);
            this.BirthdayLabel.TabIndex = 0;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(472, 115);
            this.DocumentNumberDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(338, 26);
            this.DocumentNumberDbcTextBox.TabIndex = 6;
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(378, 160);
            this.SnilsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(70, 20);
            this.SnilsLabel.TabIndex = 12;
            this.SnilsLabel.Text = "СНИЛС:";
            // 
            // DocumentSeriesDbcTextBox
            // 
            this.DocumentSeriesDbcTextBox.Location = new System.Drawing.Point(472, 69);
            this.DocumentSeriesDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DocumentSeriesDbcTextBox.Name = "DocumentSeriesDbcTextBox";
            this.DocumentSeriesDbcTextBox.Size = new System.Drawing.Size(338, 26);
            this.DocumentSeriesDbcTextBox.TabIndex = 5;
            // 
            // DocumentSeriesLabel
            // 
            this.DocumentSeriesLabel.AutoSize = true;
            this.DocumentSeriesLabel.Location = new System.Drawing.Point(378, 72);
            this.DocumentSeriesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DocumentSeriesLabel.Name = "DocumentSeriesLabel";
            this.DocumentSeriesLabel.Size = new System.Drawing.Size(60, 20);
            this.DocumentSeriesLabel.TabIndex = 8;
            this.DocumentSeriesLabel.Text = "Серия:";
            // 
            // SnilsDbcTextBox
            // 
            this.SnilsDbcTextBox.Location = new System.Drawing.Point(472, 160);
            this.SnilsDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new System.Drawing.Size(338, 26);
            this.SnilsDbcTextBox.TabIndex = 7;
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(378, 115);
            this.DocumentNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(63, 20);
            this.DocumentNumberLabel.TabIndex = 10;
            this.DocumentNumberLabel.Text = "Номер:";
            // 
            // AgeValueAKUZNumBox
            // 
            this.AgeValueAKUZNumBox.Editing = false;
            this.AgeValueAKUZNumBox.Location = new System.Drawing.Point(117, 68);
            this.AgeValueAKUZNumBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.AgeValueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AgeValueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AgeValueAKUZNumBox.Name = "AgeValueAKUZNumBox";
            this.AgeValueAKUZNumBox.Size = new System.Drawing.Size(246, 26);
            this.AgeValueAKUZNumBox.TabIndex = 1;
            this.AgeValueAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // EventInfo
            // 
            this.EventInfo.Controls.Add(this.groupBox12);
            this.EventInfo.Location = new System.Drawing.Point(4, 29);
            this.EventInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EventInfo.Name = "EventInfo";
            this.EventInfo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EventInfo.Size = new System.Drawing.Size(880, 1093);
            this.EventInfo.TabIndex = 5;
            this.EventInfo.Text = "Данные о случае";
            this.EventInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.Transparent;
            this.groupBox12.Controls.Add(this.EventDateBox);
            this.groupBox12.Controls.Add(this.label94);
            this.groupBox12.Controls.Add(this.label92);
            this.groupBox12.Controls.Add(this.PostLinkBox);
            this.groupBox12.Controls.Add(this.label22);
            this.groupBox12.Controls.Add(this.BirthdayTextBox);
            this.groupBox12.Controls.Add(this.RegStatusTextBox);
            this.groupBox12.Controls.Add(this.StateNumberTextBox);
            this.groupBox12.Controls.Add(this.FIOTextBox);
            this.groupBox12.Controls.Add(this.RegLPUTextBox);
            this.groupBox12.Controls.Add(this.AddressTextBox);
            this.groupBox12.Controls.Add(this.DocTextBox);
            this.groupBox12.Controls.Add(this.changeEmerCallEventLinkLabel);
            this.groupBox12.Controls.Add(this.deleteEmerCallEventLinkLabel);
            this.groupBox12.Controls.Add(this.createEmerCallEventLinkLabel);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.label93);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox12.Location = new System.Drawing.Point(9, 9);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox12.Size = new System.Drawing.Size(858, 326);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Пациент";
            // 
            // EventDateBox
            // 
            this.EventDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventDateBox.EditTextInShortDateFromat = true;
            this.EventDateBox.ForceReadOnly = true;
            this.EventDateBox.Location = new System.Drawing.Point(315, 180);
            this.EventDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EventDateBox.Name = "EventDateBox";
            this.EventDateBox.Size = new System.Drawing.Size(162, 29);
            this.EventDateBox.TabIndex = 32;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(256, 185);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(37, 15);
            this.label94.TabIndex = 33;
            this.label94.Text = "Дата";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = System.Drawing.Color.Transparent;
            this.label92.Location = new System.Drawing.Point(15, 234);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(131, 15);
            this.label92.TabIndex = 8;
            this.label92.Text = "Ответственный врач";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(15, 262);
            this.PostLinkBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(808, 33);
            this.PostLinkBox.TabIndex = 10;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(488, 186);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 15);
            this.label22.TabIndex = 31;
            this.label22.Text = "Участок";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(684, 58);
            this.BirthdayTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.ReadOnly = true;
            this.BirthdayTextBox.Size = new System.Drawing.Size(139, 22);
            this.BirthdayTextBox.TabIndex = 4;
            // 
            // RegStatusTextBox
            // 
            this.RegStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegStatusTextBox.ForceReadOnly = true;
            this.RegStatusTextBox.Location = new System.Drawing.Point(684, 178);
            this.RegStatusTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RegStatusTextBox.Name = "RegStatusTextBox";
            this.RegStatusTextBox.ReadOnly = true;
            this.RegStatusTextBox.Size = new System.Drawing.Size(139, 22);
            this.RegStatusTextBox.TabIndex = 9;
            // 
            // StateNumberTextBox
            // 
            this.StateNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateNumberTextBox.ForceReadOnly = true;
            this.StateNumberTextBox.Location = new System.Drawing.Point(590, 178);
            this.StateNumberTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StateNumberTextBox.Name = "StateNumberTextBox";
            this.StateNumberTextBox.ReadOnly = true;
            this.StateNumberTextBox.Size = new System.Drawing.Size(84, 22);
            this.StateNumberTextBox.TabIndex = 8;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(150, 58);
            this.FIOTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.ReadOnly = true;
            this.FIOTextBox.Size = new System.Drawing.Size(523, 22);
            this.FIOTextBox.TabIndex = 3;
            // 
            // RegLPUTextBox
            // 
            this.RegLPUTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegLPUTextBox.ForceReadOnly = true;
            this.RegLPUTextBox.Location = new System.Drawing.Point(150, 178);
            this.RegLPUTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RegLPUTextBox.Name = "RegLPUTextBox";
            this.RegLPUTextBox.ReadOnly = true;
            this.RegLPUTextBox.Size = new System.Drawing.Size(94, 22);
            this.RegLPUTextBox.TabIndex = 7;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressTextBox.ForceReadOnly = true;
            this.AddressTextBox.Location = new System.Drawing.Point(150, 98);
            this.AddressTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.ReadOnly = true;
            this.AddressTextBox.Size = new System.Drawing.Size(673, 22);
            this.AddressTextBox.TabIndex = 5;
            // 
            // DocTextBox
            // 
            this.DocTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocTextBox.ForceReadOnly = true;
            this.DocTextBox.Location = new System.Drawing.Point(150, 138);
            this.DocTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DocTextBox.Name = "DocTextBox";
            this.DocTextBox.ReadOnly = true;
            this.DocTextBox.Size = new System.Drawing.Size(673, 22);
            this.DocTextBox.TabIndex = 6;
            // 
            // changeEmerCallEventLinkLabel
            // 
            this.changeEmerCallEventLinkLabel.AutoSize = true;
            this.changeEmerCallEventLinkLabel.Location = new System.Drawing.Point(524, 26);
            this.changeEmerCallEventLinkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.changeEmerCallEventLinkLabel.Name = "changeEmerCallEventLinkLabel";
            this.changeEmerCallEventLinkLabel.Size = new System.Drawing.Size(125, 15);
            this.changeEmerCallEventLinkLabel.TabIndex = 1;
            this.changeEmerCallEventLinkLabel.TabStop = true;
            this.changeEmerCallEventLinkLabel.Text = "Изменить пациента";
            this.changeEmerCallEventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChangeLinkLabel_LinkClicked);
            // 
            // deleteEmerCallEventLinkLabel
            // 
            this.deleteEmerCallEventLinkLabel.AutoSize = true;
            this.deleteEmerCallEventLinkLabel.Location = new System.Drawing.Point(694, 26);
            this.deleteEmerCallEventLinkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.deleteEmerCallEventLinkLabel.Name = "deleteEmerCallEventLinkLabel";
            this.deleteEmerCallEventLinkLabel.Size = new System.Drawing.Size(98, 15);
            this.deleteEmerCallEventLinkLabel.TabIndex = 2;
            this.deleteEmerCallEventLinkLabel.TabStop = true;
            this.deleteEmerCallEventLinkLabel.Text = "Удалить случай";
            this.deleteEmerCallEventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteLinkLabel_LinkClicked);
            // 
            // createEmerCallEventLinkLabel
            // 
            this.createEmerCallEventLinkLabel.AutoSize = true;
            this.createEmerCallEventLinkLabel.Location = new System.Drawing.Point(386, 26);
            this.createEmerCallEventLinkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.createEmerCallEventLinkLabel.Name = "createEmerCallEventLinkLabel";
            this.createEmerCallEventLinkLabel.Size = new System.Drawing.Size(97, 15);
            this.createEmerCallEventLinkLabel.TabIndex = 0;
            this.createEmerCallEventLinkLabel.TabStop = true;
            this.createEmerCallEventLinkLabel.Text = "Создать случай";
            this.createEmerCallEventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CreateLinkLabel_LinkClicked);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(15, 66);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(36, 15);
            this.label23.TabIndex = 10;
            this.label23.Text = "ФИО";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(15, 106);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 15);
            this.label24.TabIndex = 12;
            this.label24.Text = "Адрес";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 146);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 15);
            this.label25.TabIndex = 14;
            this.label25.Text = "Документ";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.BackColor = System.Drawing.Color.Transparent;
            this.label93.Location = new System.Drawing.Point(15, 186);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(27, 15);
            this.label93.TabIndex = 8;
            this.label93.Text = "МО";
            // 
            // EmergencyAmbulanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Margin = new System.Windows.Forms.Padding(9, 12, 9, 12);
            this.MaximumSize = new System.Drawing.Size(894, 1128);
            this.MinimumSize = new System.Drawing.Size(894, 1128);
            this.Name = "EmergencyAmbulanceForm";
            this.Size = new System.Drawing.Size(894, 1128);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.DispatcherTabPage.ResumeLayout(false);
            this.DispatcherTabPage.PerformLayout();
            this.TimeGroupBox.ResumeLayout(false);
            this.TimeGroupBox.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PatientInfoGroupBox.ResumeLayout(false);
            this.PatientInfoGroupBox.PerformLayout();
            this.PerformTabPage.ResumeLayout(false);
            this.PerformTabPage.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.PerformTabPage2.ResumeLayout(false);
            this.PerformTabPage2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.PerformTabPage3.ResumeLayout(false);
            this.PerformTabPage3.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.staffTabPage.ResumeLayout(false);
            this.addressesTabPage.ResumeLayout(false);
            this.medicalSuppliesTabPage.ResumeLayout(false);
            this.notificationsTabPage.ResumeLayout(false);
            this.informationTabPage.ResumeLayout(false);
            this.BrigadeGroupBox.ResumeLayout(false);
            this.BrigadeGroupBox.PerformLayout();
            this.PatientTabPage.ResumeLayout(false);
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.NovorGroupBox.ResumeLayout(false);
            this.NovorGroupBox.PerformLayout();
            this.PatientOmsGroupBox.ResumeLayout(false);
            this.PatientOmsGroupBox.PerformLayout();
            this.EventInfo.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
