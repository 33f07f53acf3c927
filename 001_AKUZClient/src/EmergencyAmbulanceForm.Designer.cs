namespace AKUZ.Client
{
    public partial class EmergencyAmbulanceForm : AKUZDataForm
    {
        // ReSharper disable once FunctionComplexityOverflow
        private void InitializeComponentPart5()
        {
            this.ConsentMedicalIntDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ConsentMedicalIntDbcTextBox.Name = "ConsentMedicalIntDbcTextBox";
            this.ConsentMedicalIntDbcTextBox.Size = new System.Drawing.Size(284, 26);
            this.ConsentMedicalIntDbcTextBox.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(519, 185);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 20);
            this.label17.TabIndex = 3;
            this.label17.Text = "ФИО";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(15, 185);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(335, 20);
            this.label83.TabIndex = 1;
            this.label83.Text = "Согласие на медицинское вмешательство";
            // 
            // ResultTextDbcTextBox
            // 
            this.ResultTextDbcTextBox.Location = new System.Drawing.Point(716, 429);
            this.ResultTextDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ResultTextDbcTextBox.Name = "ResultTextDbcTextBox";
            this.ResultTextDbcTextBox.Size = new System.Drawing.Size(148, 26);
            this.ResultTextDbcTextBox.TabIndex = 26;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(15, 220);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(316, 20);
            this.label84.TabIndex = 5;
            this.label84.Text = "Отказ от медицинского вмешательства";
            // 
            // PatientNeedsDbcTextBox
            // 
            this.PatientNeedsDbcTextBox.Location = new System.Drawing.Point(716, 358);
            this.PatientNeedsDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientNeedsDbcTextBox.Name = "PatientNeedsDbcTextBox";
            this.PatientNeedsDbcTextBox.Size = new System.Drawing.Size(148, 26);
            this.PatientNeedsDbcTextBox.TabIndex = 21;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(15, 282);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(252, 40);
            this.label85.TabIndex = 13;
            this.label85.Text = "Отказ от транспортировки для \r\nгоспитализации в стационар";
            // 
            // ConsentMedicalIntDbcComboBoxTbl
            // 
            this.ConsentMedicalIntDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ConsentMedicalIntDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConsentMedicalIntDbcComboBoxTbl.FormattingEnabled = true;
            this.ConsentMedicalIntDbcComboBoxTbl.Location = new System.Drawing.Point(393, 180);
            this.ConsentMedicalIntDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ConsentMedicalIntDbcComboBoxTbl.Name = "ConsentMedicalIntDbcComboBoxTbl";
            this.ConsentMedicalIntDbcComboBoxTbl.Size = new System.Drawing.Size(104, 28);
            this.ConsentMedicalIntDbcComboBoxTbl.TabIndex = 2;
            // 
            // RefusalMedicalTreatmentDbcComboBoxTbl
            // 
            this.RefusalMedicalTreatmentDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RefusalMedicalTreatmentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RefusalMedicalTreatmentDbcComboBoxTbl.FormattingEnabled = true;
            this.RefusalMedicalTreatmentDbcComboBoxTbl.Location = new System.Drawing.Point(393, 215);
            this.RefusalMedicalTreatmentDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RefusalMedicalTreatmentDbcComboBoxTbl.Name = "RefusalMedicalTreatmentDbcComboBoxTbl";
            this.RefusalMedicalTreatmentDbcComboBoxTbl.Size = new System.Drawing.Size(104, 28);
            this.RefusalMedicalTreatmentDbcComboBoxTbl.TabIndex = 6;
            // 
            // RefusalTransportDbcComboBoxTbl
            // 
            this.RefusalTransportDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RefusalTransportDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RefusalTransportDbcComboBoxTbl.FormattingEnabled = true;
            this.RefusalTransportDbcComboBoxTbl.Location = new System.Drawing.Point(393, 286);
            this.RefusalTransportDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RefusalTransportDbcComboBoxTbl.Name = "RefusalTransportDbcComboBoxTbl";
            this.RefusalTransportDbcComboBoxTbl.Size = new System.Drawing.Size(104, 28);
            this.RefusalTransportDbcComboBoxTbl.TabIndex = 14;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(15, 326);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(203, 20);
            this.label86.TabIndex = 17;
            this.label86.Text = "Результат оказания СМП";
            // 
            // ZavStationDbcTextBox
            // 
            this.ZavStationDbcTextBox.Location = new System.Drawing.Point(230, 1049);
            this.ZavStationDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ZavStationDbcTextBox.Name = "ZavStationDbcTextBox";
            this.ZavStationDbcTextBox.Size = new System.Drawing.Size(632, 26);
            this.ZavStationDbcTextBox.TabIndex = 45;
            // 
            // CommentsDbcTextBox
            // 
            this.CommentsDbcTextBox.Location = new System.Drawing.Point(212, 497);
            this.CommentsDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CommentsDbcTextBox.Multiline = true;
            this.CommentsDbcTextBox.Name = "CommentsDbcTextBox";
            this.CommentsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentsDbcTextBox.Size = new System.Drawing.Size(652, 50);
            this.CommentsDbcTextBox.TabIndex = 32;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(15, 362);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(75, 20);
            this.label87.TabIndex = 19;
            this.label87.Text = "Больной";
            // 
            // PatientPostDbcComboBoxTbl
            // 
            this.PatientPostDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PatientPostDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatientPostDbcComboBoxTbl.FormattingEnabled = true;
            this.PatientPostDbcComboBoxTbl.Location = new System.Drawing.Point(393, 392);
            this.PatientPostDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientPostDbcComboBoxTbl.Name = "PatientPostDbcComboBoxTbl";
            this.PatientPostDbcComboBoxTbl.Size = new System.Drawing.Size(312, 28);
            this.PatientPostDbcComboBoxTbl.TabIndex = 23;
            // 
            // PatientNeedsDbcComboBoxTbl
            // 
            this.PatientNeedsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PatientNeedsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatientNeedsDbcComboBoxTbl.FormattingEnabled = true;
            this.PatientNeedsDbcComboBoxTbl.Location = new System.Drawing.Point(174, 357);
            this.PatientNeedsDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientNeedsDbcComboBoxTbl.Name = "PatientNeedsDbcComboBoxTbl";
            this.PatientNeedsDbcComboBoxTbl.Size = new System.Drawing.Size(530, 28);
            this.PatientNeedsDbcComboBoxTbl.TabIndex = 20;
            this.PatientNeedsDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PatientNeedsDbcComboBoxTbl_OnEdited);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(15, 397);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(365, 20);
            this.label88.TabIndex = 22;
            this.label88.Text = "Способ доставки больного в автомобиль СМП";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(15, 508);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(104, 20);
            this.label89.TabIndex = 31;
            this.label89.Text = "Примечания";
            // 
            // ResultELVOVEXDbcComboBoxTbl
            // 
            this.ResultELVOVEXDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultELVOVEXDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultELVOVEXDbcComboBoxTbl.FormattingEnabled = true;
            this.ResultELVOVEXDbcComboBoxTbl.Location = new System.Drawing.Point(393, 322);
            this.ResultELVOVEXDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ResultELVOVEXDbcComboBoxTbl.Name = "ResultELVOVEXDbcComboBoxTbl";
            this.ResultELVOVEXDbcComboBoxTbl.Size = new System.Drawing.Size(312, 28);
            this.ResultELVOVEXDbcComboBoxTbl.TabIndex = 18;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(15, 1054);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(212, 20);
            this.label90.TabIndex = 44;
            this.label90.Text = "Заведующий подстанцией";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl1);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage2.Size = new System.Drawing.Size(880, 1093);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Данные ИС ССМП";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.PatientTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(876, 1089);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.CallNumberDbcTextBox);
            this.tabPage1.Controls.Add(this.CallNumberLabel);
            this.tabPage1.Controls.Add(this.CallAdditionalDiagnosisLabel);
            this.tabPage1.Controls.Add(this.CallDiagnosisLabel);
            this.tabPage1.Controls.Add(this.CallDescAdditionalDiagnosisLabel);
            this.tabPage1.Controls.Add(this.CallAdditionalDiagnosisDbcTextBox);
            this.tabPage1.Controls.Add(this.CallDescDiagnosisDbcTextBox);
            this.tabPage1.Controls.Add(this.CallDescDiagnosisLabel);
            this.tabPage1.Controls.Add(this.CallDiagnosisDbcTextBox);
            this.tabPage1.Controls.Add(this.CallDescAdditionalDiagnosisDbcTextBox);
            this.tabPage1.Controls.Add(this.TransferInfoLabel);
            this.tabPage1.Controls.Add(this.ReasonDbcTextBox);
            this.tabPage1.Controls.Add(this.DescReasonDbcTextBox);
            this.tabPage1.Controls.Add(this.InfoDbcTextBox);
            this.tabPage1.Controls.Add(this.CallTypeDbcTextBox);
            this.tabPage1.Controls.Add(this.DescCallTypeDbcTextBox);
            this.tabPage1.Controls.Add(this.MileageAKUZNumBox);
            this.tabPage1.Controls.Add(this.TerritorialElvovexDbcTextBox);
            this.tabPage1.Controls.Add(this.InfoLabel);
            this.tabPage1.Controls.Add(this.ProfileLabel);
            this.tabPage1.Controls.Add(this.ReceptionElvovexDbcTextBox);
            this.tabPage1.Controls.Add(this.ArrivalHospitalTimeVCLibDateBox);
            this.tabPage1.Controls.Add(this.SubstationDbcTextBox);
            this.tabPage1.Controls.Add(this.HospitalAreaDbcTextBox);
            this.tabPage1.Controls.Add(this.PriorityDbcTextBox);
            this.tabPage1.Controls.Add(this.LineLabel);
            this.tabPage1.Controls.Add(this.GlobalCallNumberDbcTextBox);
            this.tabPage1.Controls.Add(this.TransferInfoDbcTextBox);
            this.tabPage1.Controls.Add(this.AdisIdDbcTextBox);
            this.tabPage1.Controls.Add(this.CloseTimeVCLibDateBox);
            this.tabPage1.Controls.Add(this.ExtIdDbcTextBox);
            this.tabPage1.Controls.Add(this.ReturnTimeVCLibDateBox);
            this.tabPage1.Controls.Add(this.DestinationArmDbcTextBox);
            this.tabPage1.Controls.Add(this.ExpertEvaluationDbcTextBox);
            this.tabPage1.Controls.Add(this.ExtArmDbcTextBox);
            this.tabPage1.Controls.Add(this.TraumaTypeLabel);
            this.tabPage1.Controls.Add(this.ExtSystemCodeDbcTextBox);
            this.tabPage1.Controls.Add(this.ReceivedByDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.FederationSubjectCodeDbcTextBox);
            this.tabPage1.Controls.Add(this.ReturnTimeLabel);
            this.tabPage1.Controls.Add(this.ReasonLabel);
            this.tabPage1.Controls.Add(this.ProfileDbcTextBox);
            this.tabPage1.Controls.Add(this.DescReasonLabel);
            this.tabPage1.Controls.Add(this.ExpertEvaluationLabel);
            this.tabPage1.Controls.Add(this.CallTypeLabel);
            this.tabPage1.Controls.Add(this.DescProfileDbcTextBox);
            this.tabPage1.Controls.Add(this.DescCallTypeLabel);
            this.tabPage1.Controls.Add(this.HospitalNameDbcTextBox);
            this.tabPage1.Controls.Add(this.TerritorialElvovexLabel);
            this.tabPage1.Controls.Add(this.ReceivedByLabel);
            this.tabPage1.Controls.Add(this.ReceptionElvovexLabel);
            this.tabPage1.Controls.Add(this.HospitalTimeLabel);
            this.tabPage1.Controls.Add(this.SubstationLabel);
            this.tabPage1.Controls.Add(this.DiagnosisHospitalDbcTextBox);
            this.tabPage1.Controls.Add(this.PriorityLabel);
            this.tabPage1.Controls.Add(this.LineDbcTextBox);
            this.tabPage1.Controls.Add(this.GlobalCallNumberLabel);
            this.tabPage1.Controls.Add(this.PlaceLabel);
            this.tabPage1.Controls.Add(this.AdisIdLabel);
            this.tabPage1.Controls.Add(this.StateLabel);
            this.tabPage1.Controls.Add(this.ExtIdLabel);
            this.tabPage1.Controls.Add(this.ActiveDbcCheckBox);
            this.tabPage1.Controls.Add(this.DestinationArmLabel);
            this.tabPage1.Controls.Add(this.ResultLabel);
            this.tabPage1.Controls.Add(this.ExtArmLabel);
            this.tabPage1.Controls.Add(this.DrugIntoxicationDbcCheckBox);
            this.tabPage1.Controls.Add(this.IsVoiceDbcCheckBox);
            this.tabPage1.Controls.Add(this.HospitalTimeVCLibDateBox);
            this.tabPage1.Controls.Add(this.ExtSystemCodeLabel);
            this.tabPage1.Controls.Add(this.DescTraumaTypeLabel);
            this.tabPage1.Controls.Add(this.FederationSubjectCodeLabel);
            this.tabPage1.Controls.Add(this.TraumaTypeDbcTextBox);
            this.tabPage1.Controls.Add(this.DescResultDbcTextBox);
            this.tabPage1.Controls.Add(this.MileageLabel);
            this.tabPage1.Controls.Add(this.DescResultLabel);
            this.tabPage1.Controls.Add(this.ThirdMkbLabel);
            this.tabPage1.Controls.Add(this.PoliclinicLabel);
            this.tabPage1.Controls.Add(this.DescPlaceLabel);
            this.tabPage1.Controls.Add(this.ArrivalHospitalTimeLabel);
            this.tabPage1.Controls.Add(this.DescProfileLabel);
            this.tabPage1.Controls.Add(this.CloseTimeLabel);
            this.tabPage1.Controls.Add(this.ThirdMkbDbcTextBox);
            this.tabPage1.Controls.Add(this.PoliclinicDbcTextBox);
            this.tabPage1.Controls.Add(this.DescPlaceDbcTextBox);
            this.tabPage1.Controls.Add(this.DiagnosisHospitalLabel);
            this.tabPage1.Controls.Add(this.HospitalAreaLabel);
            this.tabPage1.Controls.Add(this.HospitalNameLabel);
            this.tabPage1.Controls.Add(this.ExecutionTimeVCLibDateBox);
            this.tabPage1.Controls.Add(this.ExecutionTimeLabel);
            this.tabPage1.Controls.Add(this.ResultDbcTextBox);
            this.tabPage1.Controls.Add(this.DescTraumaTypeDbcTextBox);
            this.tabPage1.Controls.Add(this.StateDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.PlaceDbcTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Size = new System.Drawing.Size(868, 1056);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Вызов";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // CallNumberDbcTextBox
            // 
            this.CallNumberDbcTextBox.Location = new System.Drawing.Point(164, 286);
            this.CallNumberDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CallNumberDbcTextBox.Name = "CallNumberDbcTextBox";
            this.CallNumberDbcTextBox.Size = new System.Drawing.Size(289, 26);
            this.CallNumberDbcTextBox.TabIndex = 7;
            // 
            // CallNumberLabel
            // 
            this.CallNumberLabel.AutoSize = true;
            this.CallNumberLabel.Location = new System.Drawing.Point(9, 286);
            this.CallNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CallNumberLabel.Name = "CallNumberLabel";
            this.CallNumberLabel.Size = new System.Drawing.Size(122, 20);
            this.CallNumberLabel.TabIndex = 91;
            this.CallNumberLabel.Text = "Номер вызова:";
            // 
            // CallAdditionalDiagnosisLabel
            // 
            this.CallAdditionalDiagnosisLabel.AutoSize = true;
            this.CallAdditionalDiagnosisLabel.Location = new System.Drawing.Point(8, 1102);
            this.CallAdditionalDiagnosisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CallAdditionalDiagnosisLabel.Name = "CallAdditionalDiagnosisLabel";
            this.CallAdditionalDiagnosisLabel.Size = new System.Drawing.Size(155, 20);
            this.CallAdditionalDiagnosisLabel.TabIndex = 87;
            this.CallAdditionalDiagnosisLabel.Text = "Код доп. диагноза:";
            // 
            // CallDiagnosisLabel
            // 
            this.CallDiagnosisLabel.AutoSize = true;
            this.CallDiagnosisLabel.Location = new System.Drawing.Point(9, 1025);
            this.CallDiagnosisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CallDiagnosisLabel.Name = "CallDiagnosisLabel";
            this.CallDiagnosisLabel.Size = new System.Drawing.Size(118, 20);
            this.CallDiagnosisLabel.TabIndex = 83;
            this.CallDiagnosisLabel.Text = "Код диагноза:";
            // 
            // CallDescAdditionalDiagnosisLabel
            // 
            this.CallDescAdditionalDiagnosisLabel.AutoSize = true;
            this.CallDescAdditionalDiagnosisLabel.Location = new System.Drawing.Point(12, 1142);
            this.CallDescAdditionalDiagnosisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CallDescAdditionalDiagnosisLabel.Name = "CallDescAdditionalDiagnosisLabel";
            this.CallDescAdditionalDiagnosisLabel.Size = new System.Drawing.Size(199, 20);
            this.CallDescAdditionalDiagnosisLabel.TabIndex = 89;
            this.CallDescAdditionalDiagnosisLabel.Text = "Описание доп. диагноза:";
            // 
            // CallAdditionalDiagnosisDbcTextBox
            // 
            this.CallAdditionalDiagnosisDbcTextBox.Location = new System.Drawing.Point(178, 1102);
            this.CallAdditionalDiagnosisDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CallAdditionalDiagnosisDbcTextBox.Name = "CallAdditionalDiagnosisDbcTextBox";
            this.CallAdditionalDiagnosisDbcTextBox.Size = new System.Drawing.Size(476, 26);
            this.CallAdditionalDiagnosisDbcTextBox.TabIndex = 27;
            // 
            // CallDescDiagnosisDbcTextBox
            // 
            this.CallDescDiagnosisDbcTextBox.Location = new System.Drawing.Point(192, 1063);
            this.CallDescDiagnosisDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CallDescDiagnosisDbcTextBox.Name = "CallDescDiagnosisDbcTextBox";
            this.CallDescDiagnosisDbcTextBox.Size = new System.Drawing.Size(463, 26);
            this.CallDescDiagnosisDbcTextBox.TabIndex = 26;
            // 
            // CallDescDiagnosisLabel
            // 
            this.CallDescDiagnosisLabel.AutoSize = true;
            this.CallDescDiagnosisLabel.Location = new System.Drawing.Point(8, 1063);
            this.CallDescDiagnosisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CallDescDiagnosisLabel.Name = "CallDescDiagnosisLabel";
            this.CallDescDiagnosisLabel.Size = new System.Drawing.Size(162, 20);
            this.CallDescDiagnosisLabel.TabIndex = 85;
            this.CallDescDiagnosisLabel.Text = "Описание диагноза:";
            // 
            // CallDiagnosisDbcTextBox
            // 
            this.CallDiagnosisDbcTextBox.Location = new System.Drawing.Point(146, 1025);
            this.CallDiagnosisDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CallDiagnosisDbcTextBox.Name = "CallDiagnosisDbcTextBox";
            this.CallDiagnosisDbcTextBox.Size = new System.Drawing.Size(510, 26);
            this.CallDiagnosisDbcTextBox.TabIndex = 25;
            // 
            // CallDescAdditionalDiagnosisDbcTextBox
            // 
            this.CallDescAdditionalDiagnosisDbcTextBox.Location = new System.Drawing.Point(230, 1142);
            this.CallDescAdditionalDiagnosisDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CallDescAdditionalDiagnosisDbcTextBox.Name = "CallDescAdditionalDiagnosisDbcTextBox";
            this.CallDescAdditionalDiagnosisDbcTextBox.Size = new System.Drawing.Size(426, 26);
            this.CallDescAdditionalDiagnosisDbcTextBox.TabIndex = 28;
            // 
            // TransferInfoLabel
            // 
            this.TransferInfoLabel.AutoSize = true;
            this.TransferInfoLabel.Location = new System.Drawing.Point(14, 1578);
            this.TransferInfoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TransferInfoLabel.Name = "TransferInfoLabel";
            this.TransferInfoLabel.Size = new System.Drawing.Size(246, 20);
            this.TransferInfoLabel.TabIndex = 69;
            this.TransferInfoLabel.Text = "Дополнительная информация:";
            // 
            // ReasonDbcTextBox
            // 
            this.ReasonDbcTextBox.Location = new System.Drawing.Point(189, 206);
            this.ReasonDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ReasonDbcTextBox.Name = "ReasonDbcTextBox";
            this.ReasonDbcTextBox.Size = new System.Drawing.Size(264, 26);
            this.ReasonDbcTextBox.TabIndex = 5;
            // 
            // DescReasonDbcTextBox
            // 
            this.DescReasonDbcTextBox.Location = new System.Drawing.Point(176, 248);
            this.DescReasonDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DescReasonDbcTextBox.Name = "DescReasonDbcTextBox";
            this.DescReasonDbcTextBox.Size = new System.Drawing.Size(277, 26);
            this.DescReasonDbcTextBox.TabIndex = 6;
            // 
            // InfoDbcTextBox
            // 
            this.InfoDbcTextBox.Location = new System.Drawing.Point(218, 658);
            this.InfoDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.InfoDbcTextBox.Name = "InfoDbcTextBox";
            this.InfoDbcTextBox.Size = new System.Drawing.Size(438, 26);
            this.InfoDbcTextBox.TabIndex = 16;
            // 
            // CallTypeDbcTextBox
            // 
            this.CallTypeDbcTextBox.Location = new System.Drawing.Point(142, 568);
            this.CallTypeDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CallTypeDbcTextBox.Name = "CallTypeDbcTextBox";
            this.CallTypeDbcTextBox.Size = new System.Drawing.Size(512, 26);
            this.CallTypeDbcTextBox.TabIndex = 14;
            // 
            // DescCallTypeDbcTextBox
            // 
            this.DescCallTypeDbcTextBox.Location = new System.Drawing.Point(315, 618);
            this.DescCallTypeDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DescCallTypeDbcTextBox.Name = "DescCallTypeDbcTextBox";
            this.DescCallTypeDbcTextBox.Size = new System.Drawing.Size(340, 26);
            this.DescCallTypeDbcTextBox.TabIndex = 15;
            // 
            // MileageAKUZNumBox
            // 
            this.MileageAKUZNumBox.Editing = true;
            this.MileageAKUZNumBox.Location = new System.Drawing.Point(136, 1425);
            this.MileageAKUZNumBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MileageAKUZNumBox.MaxDecimal = 0;
            this.MileageAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MileageAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MileageAKUZNumBox.Name = "MileageAKUZNumBox";
            this.MileageAKUZNumBox.Size = new System.Drawing.Size(518, 26);
            this.MileageAKUZNumBox.TabIndex = 35;
            // 
            // TerritorialElvovexDbcTextBox
            // 
            this.TerritorialElvovexDbcTextBox.Location = new System.Drawing.Point(246, 406);
            this.TerritorialElvovexDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TerritorialElvovexDbcTextBox.Name = "TerritorialElvovexDbcTextBox";
            this.TerritorialElvovexDbcTextBox.Size = new System.Drawing.Size(409, 26);
            this.TerritorialElvovexDbcTextBox.TabIndex = 10;
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Location = new System.Drawing.Point(14, 658);
            this.InfoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(185, 20);
            this.InfoLabel.TabIndex = 31;
            this.InfoLabel.Text = "Информация о вызове:";
            // 
            // ProfileLabel
            // 
            this.ProfileLabel.AutoSize = true;
            this.ProfileLabel.Location = new System.Drawing.Point(14, 697);
            this.ProfileLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ProfileLabel.Name = "ProfileLabel";
            this.ProfileLabel.Size = new System.Drawing.Size(86, 20);
            this.ProfileLabel.TabIndex = 33;
            this.ProfileLabel.Text = "Профиль:";
            // 
            // ReceptionElvovexDbcTextBox
            // 
            this.ReceptionElvovexDbcTextBox.Location = new System.Drawing.Point(231, 446);
            this.ReceptionElvovexDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ReceptionElvovexDbcTextBox.Name = "ReceptionElvovexDbcTextBox";
            this.ReceptionElvovexDbcTextBox.Size = new System.Drawing.Size(424, 26);
            this.ReceptionElvovexDbcTextBox.TabIndex = 11;
            // 
            // ArrivalHospitalTimeVCLibDateBox
            // 
            this.ArrivalHospitalTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ArrivalHospitalTimeVCLibDateBox.ButtonVisible = false;
            this.ArrivalHospitalTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.ArrivalHospitalTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ArrivalHospitalTimeVCLibDateBox.Location = new System.Drawing.Point(670, 52);
            this.ArrivalHospitalTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ArrivalHospitalTimeVCLibDateBox.Name = "ArrivalHospitalTimeVCLibDateBox";
            this.ArrivalHospitalTimeVCLibDateBox.Size = new System.Drawing.Size(126, 29);
            this.ArrivalHospitalTimeVCLibDateBox.TabIndex = 40;
            // 
            // SubstationDbcTextBox
            // 
            this.SubstationDbcTextBox.Location = new System.Drawing.Point(142, 488);
            this.SubstationDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SubstationDbcTextBox.Name = "SubstationDbcTextBox";
            this.SubstationDbcTextBox.Size = new System.Drawing.Size(512, 26);
            this.SubstationDbcTextBox.TabIndex = 12;
            // 
            // HospitalAreaDbcTextBox
            // 
            this.HospitalAreaDbcTextBox.Location = new System.Drawing.Point(218, 1303);
            this.HospitalAreaDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.HospitalAreaDbcTextBox.Name = "HospitalAreaDbcTextBox";
            this.HospitalAreaDbcTextBox.Size = new System.Drawing.Size(438, 26);
            this.HospitalAreaDbcTextBox.TabIndex = 32;
            // 
            // PriorityDbcTextBox
            // 
            this.PriorityDbcTextBox.Location = new System.Drawing.Point(120, 528);
            this.PriorityDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PriorityDbcTextBox.Name = "PriorityDbcTextBox";
            this.PriorityDbcTextBox.Size = new System.Drawing.Size(535, 26);
            this.PriorityDbcTextBox.TabIndex = 13;
            // 
            // LineLabel
            // 
            this.LineLabel.AutoSize = true;
            this.LineLabel.Location = new System.Drawing.Point(10, 1463);
            this.LineLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LineLabel.Name = "LineLabel";
            this.LineLabel.Size = new System.Drawing.Size(120, 20);
            this.LineLabel.TabIndex = 57;
            this.LineLabel.Text = "Пульт приема:";
            // 
            // GlobalCallNumberDbcTextBox
            // 
            this.GlobalCallNumberDbcTextBox.Location = new System.Drawing.Point(246, 95);
            this.GlobalCallNumberDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.GlobalCallNumberDbcTextBox.Name = "GlobalCallNumberDbcTextBox";
            this.GlobalCallNumberDbcTextBox.Size = new System.Drawing.Size(206, 26);
            this.GlobalCallNumberDbcTextBox.TabIndex = 2;
            // 
            // TransferInfoDbcTextBox
            // 
            this.TransferInfoDbcTextBox.Location = new System.Drawing.Point(272, 1578);
            this.TransferInfoDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TransferInfoDbcTextBox.Multiline = true;
            this.TransferInfoDbcTextBox.Name = "TransferInfoDbcTextBox";
            this.TransferInfoDbcTextBox.Size = new System.Drawing.Size(541, 169);
            this.TransferInfoDbcTextBox.TabIndex = 47;
            // 
            // AdisIdDbcTextBox
            // 
            this.AdisIdDbcTextBox.Location = new System.Drawing.Point(120, 134);
            this.AdisIdDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.AdisIdDbcTextBox.Name = "AdisIdDbcTextBox";
            this.AdisIdDbcTextBox.Size = new System.Drawing.Size(332, 26);
            this.AdisIdDbcTextBox.TabIndex = 3;
            // 
            // CloseTimeVCLibDateBox
            // 
            this.CloseTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CloseTimeVCLibDateBox.ButtonVisible = false;
            this.CloseTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.CloseTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.CloseTimeVCLibDateBox.Location = new System.Drawing.Point(670, 140);
            this.CloseTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CloseTimeVCLibDateBox.Name = "CloseTimeVCLibDateBox";
            this.CloseTimeVCLibDateBox.Size = new System.Drawing.Size(126, 29);
            this.CloseTimeVCLibDateBox.TabIndex = 42;
            // 
            // ExtIdDbcTextBox
            // 
            this.ExtIdDbcTextBox.Location = new System.Drawing.Point(226, 169);
            this.ExtIdDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ExtIdDbcTextBox.Name = "ExtIdDbcTextBox";
            this.ExtIdDbcTextBox.Size = new System.Drawing.Size(226, 26);
            this.ExtIdDbcTextBox.TabIndex = 4;
            // 
            // ReturnTimeVCLibDateBox
            // 
            this.ReturnTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReturnTimeVCLibDateBox.ButtonVisible = false;
            this.ReturnTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.ReturnTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ReturnTimeVCLibDateBox.Location = new System.Drawing.Point(670, 177);
            this.ReturnTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ReturnTimeVCLibDateBox.Name = "ReturnTimeVCLibDateBox";
            this.ReturnTimeVCLibDateBox.Size = new System.Drawing.Size(126, 29);
            this.ReturnTimeVCLibDateBox.TabIndex = 43;
            // 
            // DestinationArmDbcTextBox
            // 
            this.DestinationArmDbcTextBox.Location = new System.Drawing.Point(189, 326);
            this.DestinationArmDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DestinationArmDbcTextBox.Name = "DestinationArmDbcTextBox";
            this.DestinationArmDbcTextBox.Size = new System.Drawing.Size(466, 26);
            this.DestinationArmDbcTextBox.TabIndex = 8;
            // 
            // ExpertEvaluationDbcTextBox
            // 
            this.ExpertEvaluationDbcTextBox.Location = new System.Drawing.Point(189, 1265);
            this.ExpertEvaluationDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ExpertEvaluationDbcTextBox.Name = "ExpertEvaluationDbcTextBox";
            this.ExpertEvaluationDbcTextBox.Size = new System.Drawing.Size(466, 26);
            this.ExpertEvaluationDbcTextBox.TabIndex = 31;
            // 
            // ExtArmDbcTextBox
            // 
            this.ExtArmDbcTextBox.Location = new System.Drawing.Point(231, 368);
            this.ExtArmDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ExtArmDbcTextBox.Name = "ExtArmDbcTextBox";
            this.ExtArmDbcTextBox.Size = new System.Drawing.Size(424, 26);
            this.ExtArmDbcTextBox.TabIndex = 9;
            // 
            // TraumaTypeLabel
            // 
            this.TraumaTypeLabel.AutoSize = true;
            this.TraumaTypeLabel.Location = new System.Drawing.Point(12, 945);
            this.TraumaTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TraumaTypeLabel.Name = "TraumaTypeLabel";
            this.TraumaTypeLabel.Size = new System.Drawing.Size(145, 20);
            this.TraumaTypeLabel.TabIndex = 45;
            this.TraumaTypeLabel.Text = "Код типа травмы:";
            // 
            // ExtSystemCodeDbcTextBox
            // 
            this.ExtSystemCodeDbcTextBox.Location = new System.Drawing.Point(212, 14);
            this.ExtSystemCodeDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ExtSystemCodeDbcTextBox.Name = "ExtSystemCodeDbcTextBox";
            this.ExtSystemCodeDbcTextBox.Size = new System.Drawing.Size(240, 26);
            this.ExtSystemCodeDbcTextBox.TabIndex = 0;
            // 
            // ReceivedByDbcComboBoxTbl
            // 
            this.ReceivedByDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ReceivedByDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReceivedByDbcComboBoxTbl.FormattingEnabled = true;
            this.ReceivedByDbcComboBoxTbl.Location = new System.Drawing.Point(261, 1383);
            this.ReceivedByDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ReceivedByDbcComboBoxTbl.Name = "ReceivedByDbcComboBoxTbl";
            this.ReceivedByDbcComboBoxTbl.Size = new System.Drawing.Size(394, 28);
            this.ReceivedByDbcComboBoxTbl.TabIndex = 34;
            // 
            // FederationSubjectCodeDbcTextBox
            // 
            this.FederationSubjectCodeDbcTextBox.Location = new System.Drawing.Point(176, 52);
            this.FederationSubjectCodeDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.FederationSubjectCodeDbcTextBox.Name = "FederationSubjectCodeDbcTextBox";
            this.FederationSubjectCodeDbcTextBox.Size = new System.Drawing.Size(277, 26);
            this.FederationSubjectCodeDbcTextBox.TabIndex = 1;
            // 
            // ReturnTimeLabel
            // 
            this.ReturnTimeLabel.AutoSize = true;
            this.ReturnTimeLabel.Location = new System.Drawing.Point(460, 140);
            this.ReturnTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ReturnTimeLabel.Name = "ReturnTimeLabel";
            this.ReturnTimeLabel.Size = new System.Drawing.Size(168, 20);
            this.ReturnTimeLabel.TabIndex = 77;
            this.ReturnTimeLabel.Text = "Время возвращения:";
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.AutoSize = true;
            this.ReasonLabel.Location = new System.Drawing.Point(9, 206);
            this.ReasonLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(162, 20);
            this.ReasonLabel.TabIndex = 10;
            this.ReasonLabel.Text = "Код повода вызова:";
            // 
            // ProfileDbcTextBox
            // 
            this.ProfileDbcTextBox.Location = new System.Drawing.Point(114, 697);
            this.ProfileDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ProfileDbcTextBox.Name = "ProfileDbcTextBox";
            this.ProfileDbcTextBox.Size = new System.Drawing.Size(541, 26);
            this.ProfileDbcTextBox.TabIndex = 17;
            // 
            // DescReasonLabel
            // 
            this.DescReasonLabel.AutoSize = true;
            this.DescReasonLabel.Location = new System.Drawing.Point(9, 248);
            this.DescReasonLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DescReasonLabel.Name = "DescReasonLabel";
            this.DescReasonLabel.Size = new System.Drawing.Size(147, 20);
            this.DescReasonLabel.TabIndex = 12;
            this.DescReasonLabel.Text = "Описание повода:";
            // 
            // ExpertEvaluationLabel
            // 
            this.ExpertEvaluationLabel.AutoSize = true;
            this.ExpertEvaluationLabel.Location = new System.Drawing.Point(14, 1265);
            this.ExpertEvaluationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ExpertEvaluationLabel.Name = "ExpertEvaluationLabel";
            this.ExpertEvaluationLabel.Size = new System.Drawing.Size(161, 20);
            this.ExpertEvaluationLabel.TabIndex = 65;
            this.ExpertEvaluationLabel.Text = "Экспертная оценка:";
            // 
            // CallTypeLabel
            // 
            this.CallTypeLabel.AutoSize = true;
            this.CallTypeLabel.Location = new System.Drawing.Point(9, 568);
            this.CallTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CallTypeLabel.Name = "CallTypeLabel";
            this.CallTypeLabel.Size = new System.Drawing.Size(99, 20);
            this.CallTypeLabel.TabIndex = 27;
            this.CallTypeLabel.Text = "Тип вызова:";
            // 
            // DescProfileDbcTextBox
            // 
            this.DescProfileDbcTextBox.Location = new System.Drawing.Point(192, 738);
            this.DescProfileDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DescProfileDbcTextBox.Name = "DescProfileDbcTextBox";
            this.DescProfileDbcTextBox.Size = new System.Drawing.Size(463, 26);
            this.DescProfileDbcTextBox.TabIndex = 18;
            // 
            // DescCallTypeLabel
            // 
            this.DescCallTypeLabel.AutoSize = true;
            this.DescCallTypeLabel.Location = new System.Drawing.Point(10, 605);
            this.DescCallTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DescCallTypeLabel.Name = "DescCallTypeLabel";
            this.DescCallTypeLabel.Size = new System.Drawing.Size(277, 40);
            this.DescCallTypeLabel.TabIndex = 29;
            this.DescCallTypeLabel.Text = "Описание типа вызова \r\n(первичный, вторичный, попутный):";
            // 
            // HospitalNameDbcTextBox
            // 
            this.HospitalNameDbcTextBox.Location = new System.Drawing.Point(212, 1345);
            this.HospitalNameDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.HospitalNameDbcTextBox.Name = "HospitalNameDbcTextBox";
            this.HospitalNameDbcTextBox.Size = new System.Drawing.Size(444, 26);
            this.HospitalNameDbcTextBox.TabIndex = 33;
            // 
            // TerritorialElvovexLabel
            // 
            this.TerritorialElvovexLabel.AutoSize = true;
            this.TerritorialElvovexLabel.Location = new System.Drawing.Point(9, 406);
            this.TerritorialElvovexLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TerritorialElvovexLabel.Name = "TerritorialElvovexLabel";
            this.TerritorialElvovexLabel.Size = new System.Drawing.Size(223, 20);
            this.TerritorialElvovexLabel.TabIndex = 19;
            this.TerritorialElvovexLabel.Text = "Код территориальной СМП:";
            // 
            // ReceivedByLabel
            // 
            this.ReceivedByLabel.AutoSize = true;
            this.ReceivedByLabel.Location = new System.Drawing.Point(12, 1383);
            this.ReceivedByLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ReceivedByLabel.Name = "ReceivedByLabel";
            this.ReceivedByLabel.Size = new System.Drawing.Size(232, 20);
            this.ReceivedByLabel.TabIndex = 53;
            this.ReceivedByLabel.Text = "Как получен вызов бригадой:";
            // 
            // ReceptionElvovexLabel
            // 
            this.ReceptionElvovexLabel.AutoSize = true;
            this.ReceptionElvovexLabel.Location = new System.Drawing.Point(9, 446);
            this.ReceptionElvovexLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ReceptionElvovexLabel.Name = "ReceptionElvovexLabel";
            this.ReceptionElvovexLabel.Size = new System.Drawing.Size(202, 20);
            this.ReceptionElvovexLabel.TabIndex = 21;
            this.ReceptionElvovexLabel.Text = "Код СМП приема вызова:";
            // 
            // HospitalTimeLabel
            // 
            this.HospitalTimeLabel.AutoSize = true;
            this.HospitalTimeLabel.Location = new System.Drawing.Point(460, 17);
            this.HospitalTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.HospitalTimeLabel.Name = "HospitalTimeLabel";
            this.HospitalTimeLabel.Size = new System.Drawing.Size(189, 20);
            this.HospitalTimeLabel.TabIndex = 71;
            this.HospitalTimeLabel.Text = "Время госпитализации:";
            // 
            // SubstationLabel
            // 
            this.SubstationLabel.AutoSize = true;
            this.SubstationLabel.Location = new System.Drawing.Point(9, 488);
            this.SubstationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SubstationLabel.Name = "SubstationLabel";
            this.SubstationLabel.Size = new System.Drawing.Size(107, 20);
            this.SubstationLabel.TabIndex = 23;
            this.SubstationLabel.Text = "Подстанция:";
            // 
            // DiagnosisHospitalDbcTextBox
            // 
            this.DiagnosisHospitalDbcTextBox.Location = new System.Drawing.Point(189, 1223);
            this.DiagnosisHospitalDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DiagnosisHospitalDbcTextBox.Name = "DiagnosisHospitalDbcTextBox";
            this.DiagnosisHospitalDbcTextBox.Size = new System.Drawing.Size(466, 26);
            this.DiagnosisHospitalDbcTextBox.TabIndex = 30;
            // 
            // PriorityLabel
            // 
            this.PriorityLabel.AutoSize = true;
            this.PriorityLabel.Location = new System.Drawing.Point(9, 528);
            this.PriorityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PriorityLabel.Name = "PriorityLabel";
            this.PriorityLabel.Size = new System.Drawing.Size(97, 20);
            this.PriorityLabel.TabIndex = 25;
            this.PriorityLabel.Text = "Приоритет:";
            // 
            // LineDbcTextBox
            // 
            this.LineDbcTextBox.Location = new System.Drawing.Point(142, 1463);
            this.LineDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.LineDbcTextBox.Name = "LineDbcTextBox";
            this.LineDbcTextBox.Size = new System.Drawing.Size(512, 26);
            this.LineDbcTextBox.TabIndex = 36;
            // 
            // GlobalCallNumberLabel
            // 
            this.GlobalCallNumberLabel.AutoSize = true;
            this.GlobalCallNumberLabel.Location = new System.Drawing.Point(9, 95);
            this.GlobalCallNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GlobalCallNumberLabel.Name = "GlobalCallNumberLabel";
            this.GlobalCallNumberLabel.Size = new System.Drawing.Size(217, 20);
            this.GlobalCallNumberLabel.TabIndex = 4;
            this.GlobalCallNumberLabel.Text = "Глобальный номер вызова:";
            // 
            // PlaceLabel
            // 
            this.PlaceLabel.AutoSize = true;
            this.PlaceLabel.Location = new System.Drawing.Point(12, 778);
            this.PlaceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PlaceLabel.Name = "PlaceLabel";
            this.PlaceLabel.Size = new System.Drawing.Size(152, 20);
            this.PlaceLabel.TabIndex = 37;
            this.PlaceLabel.Text = "Код места вызова:";
            // 
            // AdisIdLabel
            // 
            this.AdisIdLabel.AutoSize = true;
            this.AdisIdLabel.Location = new System.Drawing.Point(9, 137);
            this.AdisIdLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.AdisIdLabel.Name = "AdisIdLabel";
            this.AdisIdLabel.Size = new System.Drawing.Size(92, 20);
            this.AdisIdLabel.TabIndex = 6;
            this.AdisIdLabel.Text = "ID в АДИС:";
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.Location = new System.Drawing.Point(14, 1538);
            this.StateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(154, 20);
            this.StateLabel.TabIndex = 67;
            this.StateLabel.Text = "Состояние вызова:";
            // 
            // ExtIdLabel
            // 
            this.ExtIdLabel.AutoSize = true;
            this.ExtIdLabel.Location = new System.Drawing.Point(9, 172);
            this.ExtIdLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ExtIdLabel.Name = "ExtIdLabel";
            this.ExtIdLabel.Size = new System.Drawing.Size(190, 20);
            this.ExtIdLabel.TabIndex = 8;
            this.ExtIdLabel.Text = "ID во внешней системе:";
            // 
            // ActiveDbcCheckBox
            // 
            this.ActiveDbcCheckBox.AutoSize = true;
            this.ActiveDbcCheckBox.Location = new System.Drawing.Point(480, 249);
            this.ActiveDbcCheckBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ActiveDbcCheckBox.Name = "ActiveDbcCheckBox";
            this.ActiveDbcCheckBox.Size = new System.Drawing.Size(188, 24);
            this.ActiveDbcCheckBox.TabIndex = 45;
            this.ActiveDbcCheckBox.Text = "Актив в поликлинику";
            this.ActiveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DestinationArmLabel
            // 
            this.DestinationArmLabel.AutoSize = true;
            this.DestinationArmLabel.Location = new System.Drawing.Point(9, 326);
            this.DestinationArmLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DestinationArmLabel.Name = "DestinationArmLabel";
            this.DestinationArmLabel.Size = new System.Drawing.Size(140, 20);
            this.DestinationArmLabel.TabIndex = 14;
            this.DestinationArmLabel.Text = "АРМ назначения:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(12, 865);
            this.ResultLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(194, 20);
            this.ResultLabel.TabIndex = 41;
            this.ResultLabel.Text = "Код результата вызова:";
            // 
            // ExtArmLabel
            // 
            this.ExtArmLabel.AutoSize = true;
            this.ExtArmLabel.Location = new System.Drawing.Point(9, 368);
            this.ExtArmLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ExtArmLabel.Name = "ExtArmLabel";
            this.ExtArmLabel.Size = new System.Drawing.Size(207, 20);
            this.ExtArmLabel.TabIndex = 16;
            this.ExtArmLabel.Text = "АРМ во внешней системе:";
            // 
            // DrugIntoxicationDbcCheckBox
            // 
            this.DrugIntoxicationDbcCheckBox.AutoSize = true;
            this.DrugIntoxicationDbcCheckBox.Location = new System.Drawing.Point(480, 278);
            this.DrugIntoxicationDbcCheckBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DrugIntoxicationDbcCheckBox.Name = "DrugIntoxicationDbcCheckBox";
            this.DrugIntoxicationDbcCheckBox.Size = new System.Drawing.Size(230, 24);
            this.DrugIntoxicationDbcCheckBox.TabIndex = 46;
            this.DrugIntoxicationDbcCheckBox.Text = "Наркотическое опьянение";
            this.DrugIntoxicationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsVoiceDbcCheckBox
            // 
            this.IsVoiceDbcCheckBox.AutoSize = true;
            this.IsVoiceDbcCheckBox.Location = new System.Drawing.Point(480, 222);
            this.IsVoiceDbcCheckBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.IsVoiceDbcCheckBox.Name = "IsVoiceDbcCheckBox";
            this.IsVoiceDbcCheckBox.Size = new System.Drawing.Size(244, 24);
            this.IsVoiceDbcCheckBox.TabIndex = 44;
            this.IsVoiceDbcCheckBox.Text = "Наличие голосового вызова";
            this.IsVoiceDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // HospitalTimeVCLibDateBox
            // 
            this.HospitalTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HospitalTimeVCLibDateBox.ButtonVisible = false;
            this.HospitalTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.HospitalTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.HospitalTimeVCLibDateBox.Location = new System.Drawing.Point(670, 15);
            this.HospitalTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.HospitalTimeVCLibDateBox.Name = "HospitalTimeVCLibDateBox";
            this.HospitalTimeVCLibDateBox.Size = new System.Drawing.Size(126, 29);
            this.HospitalTimeVCLibDateBox.TabIndex = 39;
            // 
            // ExtSystemCodeLabel
            // 
            this.ExtSystemCodeLabel.AutoSize = true;
            this.ExtSystemCodeLabel.Location = new System.Drawing.Point(9, 14);
            this.ExtSystemCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ExtSystemCodeLabel.Name = "ExtSystemCodeLabel";
            this.ExtSystemCodeLabel.Size = new System.Drawing.Size(183, 20);
            this.ExtSystemCodeLabel.TabIndex = 0;
            this.ExtSystemCodeLabel.Text = "Код внешней системы:";
            // 
            // DescTraumaTypeLabel
            // 
            this.DescTraumaTypeLabel.AutoSize = true;
            this.DescTraumaTypeLabel.Location = new System.Drawing.Point(9, 985);
            this.DescTraumaTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DescTraumaTypeLabel.Name = "DescTraumaTypeLabel";
            this.DescTraumaTypeLabel.Size = new System.Drawing.Size(189, 20);
            this.DescTraumaTypeLabel.TabIndex = 47;
            this.DescTraumaTypeLabel.Text = "Описание типа травмы:";
            // 
            // FederationSubjectCodeLabel
            // 
            this.FederationSubjectCodeLabel.AutoSize = true;
            this.FederationSubjectCodeLabel.Location = new System.Drawing.Point(8, 52);
            this.FederationSubjectCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.FederationSubjectCodeLabel.Name = "FederationSubjectCodeLabel";
            this.FederationSubjectCodeLabel.Size = new System.Drawing.Size(146, 20);
            this.FederationSubjectCodeLabel.TabIndex = 2;
            this.FederationSubjectCodeLabel.Text = "Код субъекта РФ:";
            // 
            // TraumaTypeDbcTextBox
            // 
            this.TraumaTypeDbcTextBox.Location = new System.Drawing.Point(178, 945);
            this.TraumaTypeDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TraumaTypeDbcTextBox.Name = "TraumaTypeDbcTextBox";
            this.TraumaTypeDbcTextBox.Size = new System.Drawing.Size(476, 26);
            this.TraumaTypeDbcTextBox.TabIndex = 23;
            // 
            // DescResultDbcTextBox
            // 
            this.DescResultDbcTextBox.Location = new System.Drawing.Point(260, 905);
            this.DescResultDbcTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DescResultDbcTextBox.Name = "DescResultDbcTextBox";
            this.DescResultDbcTextBox.Size = new System.Drawing.Size(396, 26);
            this.DescResultDbcTextBox.TabIndex = 22;
            // 
            // MileageLabel
            // 
            this.MileageLabel.AutoSize = true;
            this.MileageLabel.Location = new System.Drawing.Point(10, 1425);
            this.MileageLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MileageLabel.Name = "MileageLabel";
            this.MileageLabel.Size = new System.Drawing.Size(109, 20);
        }
    }
}
