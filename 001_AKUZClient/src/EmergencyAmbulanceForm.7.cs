/*
 * Positions, sizes and captions the form's vital-sign, diagnosis, consent, police-report and
 * supply controls.
 */
namespace AKUZ.Client
{
    public partial class EmergencyAmbulanceForm : AKUZDataForm
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Each supply counter is limited to values from 0 to 100.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // ObjLiverDbcComboBoxTbl
            // 
            this.ObjLiverDbcComboBoxTbl.Location = new System.Drawing.Point(105, 211);
            this.ObjLiverDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjLiverDbcComboBoxTbl.Name = "ObjLiverDbcComboBoxTbl";
            this.ObjLiverDbcComboBoxTbl.Size = new System.Drawing.Size(184, 28);
            this.ObjLiverDbcComboBoxTbl.TabIndex = 16;
            // 
            // ObjTempIzDbcTextBox
            // 
            this.ObjTempIzDbcTextBox.Location = new System.Drawing.Point(534, 402);
            this.ObjTempIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjTempIzDbcTextBox.Name = "ObjTempIzDbcTextBox";
            this.ObjTempIzDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.ObjTempIzDbcTextBox.TabIndex = 14;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(18, 406);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(106, 20);
            this.label68.TabIndex = 7;
            this.label68.Text = "ЧД, в минуту";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.ObjExtraObjDataDbcTextBox);
            this.groupBox7.Location = new System.Drawing.Point(15, 469);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox7.Size = new System.Drawing.Size(828, 103);
            this.groupBox7.TabIndex = 19;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Дополнительные объективные данные. Локальный статус.";
            // 
            // ObjExtraObjDataDbcTextBox
            // 
            this.ObjExtraObjDataDbcTextBox.Location = new System.Drawing.Point(12, 23);
            this.ObjExtraObjDataDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjExtraObjDataDbcTextBox.Multiline = true;
            this.ObjExtraObjDataDbcTextBox.Name = "ObjExtraObjDataDbcTextBox";
            this.ObjExtraObjDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObjExtraObjDataDbcTextBox.Size = new System.Drawing.Size(806, 72);
            this.ObjExtraObjDataDbcTextBox.TabIndex = 0;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(18, 338);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(181, 20);
            this.label66.TabIndex = 3;
            this.label66.Text = "Рабочее АД, мм. рт.ст.";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(406, 440);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(111, 20);
            this.label72.TabIndex = 17;
            this.label72.Text = "глюкометрия";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(18, 440);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(145, 20);
            this.label73.TabIndex = 15;
            this.label73.Text = "Пульсоксиметрия";
            // 
            // ObjChSSIzDbcTextBox
            // 
            this.ObjChSSIzDbcTextBox.Location = new System.Drawing.Point(534, 368);
            this.ObjChSSIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjChSSIzDbcTextBox.Name = "ObjChSSIzDbcTextBox";
            this.ObjChSSIzDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.ObjChSSIzDbcTextBox.TabIndex = 12;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(18, 372);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(154, 20);
            this.label67.TabIndex = 5;
            this.label67.Text = "Пульс, уд. в минуту";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(406, 338);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(113, 20);
            this.label69.TabIndex = 9;
            this.label69.Text = "АД, мм. рт.ст.";
            // 
            // ObjOtherSympDbcTextBox
            // 
            this.ObjOtherSympDbcTextBox.Location = new System.Drawing.Point(108, 275);
            this.ObjOtherSympDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjOtherSympDbcTextBox.Multiline = true;
            this.ObjOtherSympDbcTextBox.Name = "ObjOtherSympDbcTextBox";
            this.ObjOtherSympDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObjOtherSympDbcTextBox.Size = new System.Drawing.Size(732, 53);
            this.ObjOtherSympDbcTextBox.TabIndex = 2;
            // 
            // ObjADIzDbcTextBox
            // 
            this.ObjADIzDbcTextBox.Location = new System.Drawing.Point(534, 334);
            this.ObjADIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjADIzDbcTextBox.Name = "ObjADIzDbcTextBox";
            this.ObjADIzDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.ObjADIzDbcTextBox.TabIndex = 10;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(406, 372);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(116, 20);
            this.label70.TabIndex = 11;
            this.label70.Text = "ЧСС, в минуту";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(9, 277);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(86, 40);
            this.label63.TabIndex = 1;
            this.label63.Text = "Другие \r\nсимптомы";
            // 
            // ObjChDIzDbcTextBox
            // 
            this.ObjChDIzDbcTextBox.Location = new System.Drawing.Point(213, 402);
            this.ObjChDIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjChDIzDbcTextBox.Name = "ObjChDIzDbcTextBox";
            this.ObjChDIzDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.ObjChDIzDbcTextBox.TabIndex = 8;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(406, 406);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(42, 20);
            this.label71.TabIndex = 13;
            this.label71.Text = "Т, °С";
            // 
            // ObjPulseOximetryDbcTextBox
            // 
            this.ObjPulseOximetryDbcTextBox.Location = new System.Drawing.Point(213, 435);
            this.ObjPulseOximetryDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjPulseOximetryDbcTextBox.Name = "ObjPulseOximetryDbcTextBox";
            this.ObjPulseOximetryDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.ObjPulseOximetryDbcTextBox.TabIndex = 16;
            // 
            // ObjPulseIzDbcTextBox
            // 
            this.ObjPulseIzDbcTextBox.Location = new System.Drawing.Point(213, 368);
            this.ObjPulseIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjPulseIzDbcTextBox.Name = "ObjPulseIzDbcTextBox";
            this.ObjPulseIzDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.ObjPulseIzDbcTextBox.TabIndex = 6;
            // 
            // ObjWorkADDbcTextBox
            // 
            this.ObjWorkADDbcTextBox.Location = new System.Drawing.Point(213, 334);
            this.ObjWorkADDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjWorkADDbcTextBox.Name = "ObjWorkADDbcTextBox";
            this.ObjWorkADDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.ObjWorkADDbcTextBox.TabIndex = 4;
            // 
            // ObjGlucometersDbcTextBox
            // 
            this.ObjGlucometersDbcTextBox.Location = new System.Drawing.Point(534, 435);
            this.ObjGlucometersDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjGlucometersDbcTextBox.Name = "ObjGlucometersDbcTextBox";
            this.ObjGlucometersDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.ObjGlucometersDbcTextBox.TabIndex = 18;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.Location = new System.Drawing.Point(100, 757);
            this.MkbLinkBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(268, 29);
            this.MkbLinkBox.TabIndex = 2;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(100, 789);
            this.DiagnosisDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(368, 50);
            this.DiagnosisDbcTextBox.TabIndex = 4;
            // 
            // ComplicationsDbcComboBoxTbl
            // 
            this.ComplicationsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ComplicationsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComplicationsDbcComboBoxTbl.FormattingEnabled = true;
            this.ComplicationsDbcComboBoxTbl.Location = new System.Drawing.Point(153, 845);
            this.ComplicationsDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ComplicationsDbcComboBoxTbl.Name = "ComplicationsDbcComboBoxTbl";
            this.ComplicationsDbcComboBoxTbl.Size = new System.Drawing.Size(216, 28);
            this.ComplicationsDbcComboBoxTbl.TabIndex = 9;
            // 
            // EfficiencyDbcComboBoxTbl
            // 
            this.EfficiencyDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EfficiencyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EfficiencyDbcComboBoxTbl.FormattingEnabled = true;
            this.EfficiencyDbcComboBoxTbl.Location = new System.Drawing.Point(634, 845);
            this.EfficiencyDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EfficiencyDbcComboBoxTbl.Name = "EfficiencyDbcComboBoxTbl";
            this.EfficiencyDbcComboBoxTbl.Size = new System.Drawing.Size(226, 28);
            this.EfficiencyDbcComboBoxTbl.TabIndex = 11;
            // 
            // EfficiencyLabel
            // 
            this.EfficiencyLabel.AutoSize = true;
            this.EfficiencyLabel.Location = new System.Drawing.Point(384, 849);
            this.EfficiencyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EfficiencyLabel.Name = "EfficiencyLabel";
            this.EfficiencyLabel.Size = new System.Drawing.Size(245, 20);
            this.EfficiencyLabel.TabIndex = 10;
            this.EfficiencyLabel.Text = "Эффект. мер. при осложнении";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(14, 766);
            this.MkbLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(77, 20);
            this.MkbLabel.TabIndex = 1;
            this.MkbLabel.Text = "Код МКБ";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(14, 794);
            this.DiagnosisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(72, 20);
            this.DiagnosisLabel.TabIndex = 3;
            this.DiagnosisLabel.Text = "Диагноз";
            // 
            // ComplicationsLabel
            // 
            this.ComplicationsLabel.AutoSize = true;
            this.ComplicationsLabel.Location = new System.Drawing.Point(14, 849);
            this.ComplicationsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ComplicationsLabel.Name = "ComplicationsLabel";
            this.ComplicationsLabel.Size = new System.Drawing.Size(104, 20);
            this.ComplicationsLabel.TabIndex = 8;
            this.ComplicationsLabel.Text = "Осложнения";
            // 
            // PerformTabPage3
            // 
            this.PerformTabPage3.Controls.Add(this.PersDataFIOTextBox);
            this.PerformTabPage3.Controls.Add(this.label103);
            this.PerformTabPage3.Controls.Add(this.label107);
            this.PerformTabPage3.Controls.Add(this.ConsentPersDataComboBox);
            this.PerformTabPage3.Controls.Add(this.FeldscherDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.ManipulationsAddDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.label104);
            this.PerformTabPage3.Controls.Add(this.TreatmentRejectionDateBox);
            this.PerformTabPage3.Controls.Add(this.groupBox14);
            this.PerformTabPage3.Controls.Add(this.ManipulationsDbcBitCheckedListBox);
            this.PerformTabPage3.Controls.Add(this.SatisfactionDbcCheckBox);
            this.PerformTabPage3.Controls.Add(this.groupBox13);
            this.PerformTabPage3.Controls.Add(this.groupBox9);
            this.PerformTabPage3.Controls.Add(this.ManipulationsLabel);
            this.PerformTabPage3.Controls.Add(this.ManipulationsAddLabel);
            this.PerformTabPage3.Controls.Add(this.RefusalTransportDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.label19);
            this.PerformTabPage3.Controls.Add(this.RefusalMedicalTreatmentDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.label18);
            this.PerformTabPage3.Controls.Add(this.ConsentMedicalIntDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.label17);
            this.PerformTabPage3.Controls.Add(this.label83);
            this.PerformTabPage3.Controls.Add(this.ResultTextDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.label84);
            this.PerformTabPage3.Controls.Add(this.PatientNeedsDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.label85);
            this.PerformTabPage3.Controls.Add(this.ConsentMedicalIntDbcComboBoxTbl);
            this.PerformTabPage3.Controls.Add(this.FeldscherLabel);
            this.PerformTabPage3.Controls.Add(this.RefusalMedicalTreatmentDbcComboBoxTbl);
            this.PerformTabPage3.Controls.Add(this.VisitResultLabel);
            this.PerformTabPage3.Controls.Add(this.RefusalTransportDbcComboBoxTbl);
            this.PerformTabPage3.Controls.Add(this.label86);
            this.PerformTabPage3.Controls.Add(this.ZavStationDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.DoctorLabel);
            this.PerformTabPage3.Controls.Add(this.CommentsDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.label87);
            this.PerformTabPage3.Controls.Add(this.PatientPostDbcComboBoxTbl);
            this.PerformTabPage3.Controls.Add(this.KilometrageLabel);
            this.PerformTabPage3.Controls.Add(this.PatientNeedsDbcComboBoxTbl);
            this.PerformTabPage3.Controls.Add(this.label88);
            this.PerformTabPage3.Controls.Add(this.DoctorDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.label89);
            this.PerformTabPage3.Controls.Add(this.ResultELVOVEXDbcComboBoxTbl);
            this.PerformTabPage3.Controls.Add(this.label90);
            this.PerformTabPage3.Controls.Add(this.KilometrageDbcTextBox);
            this.PerformTabPage3.Controls.Add(this.VisitResultDbcComboBoxTbl);
            this.PerformTabPage3.Location = new System.Drawing.Point(4, 29);
            this.PerformTabPage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PerformTabPage3.Name = "PerformTabPage3";
            this.PerformTabPage3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PerformTabPage3.Size = new System.Drawing.Size(880, 1093);
            this.PerformTabPage3.TabIndex = 3;
            this.PerformTabPage3.Text = "Выполнение (продолжение)";
            this.PerformTabPage3.UseVisualStyleBackColor = true;
            // 
            // PersDataFIOTextBox
            // 
            this.PersDataFIOTextBox.Location = new System.Drawing.Point(579, 252);
            this.PersDataFIOTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PersDataFIOTextBox.Name = "PersDataFIOTextBox";
            this.PersDataFIOTextBox.Size = new System.Drawing.Size(284, 26);
            this.PersDataFIOTextBox.TabIndex = 12;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(519, 255);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(47, 20);
            this.label103.TabIndex = 11;
            this.label103.Text = "ФИО";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(15, 255);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(357, 20);
            this.label107.TabIndex = 9;
            this.label107.Text = "Согласие на обработку персональных данных";
            // 
            // ConsentPersDataComboBox
            // 
            this.ConsentPersDataComboBox.ChoiceAttributeMode = true;
            this.ConsentPersDataComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConsentPersDataComboBox.FormattingEnabled = true;
            this.ConsentPersDataComboBox.Location = new System.Drawing.Point(393, 251);
            this.ConsentPersDataComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ConsentPersDataComboBox.Name = "ConsentPersDataComboBox";
            this.ConsentPersDataComboBox.Size = new System.Drawing.Size(104, 28);
            this.ConsentPersDataComboBox.TabIndex = 10;
            // 
            // ManipulationsAddDbcTextBox
            // 
            this.ManipulationsAddDbcTextBox.Location = new System.Drawing.Point(10, 878);
            this.ManipulationsAddDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ManipulationsAddDbcTextBox.Multiline = true;
            this.ManipulationsAddDbcTextBox.Name = "ManipulationsAddDbcTextBox";
            this.ManipulationsAddDbcTextBox.Size = new System.Drawing.Size(424, 47);
            this.ManipulationsAddDbcTextBox.TabIndex = 37;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(362, 469);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(263, 20);
            this.label104.TabIndex = 29;
            this.label104.Text = "Дата отказа от транспортировки";
            // 
            // TreatmentRejectionDateBox
            // 
            this.TreatmentRejectionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TreatmentRejectionDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.TreatmentRejectionDateBox.EditTextInShortDateFromat = true;
            this.TreatmentRejectionDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TreatmentRejectionDateBox.Location = new System.Drawing.Point(634, 465);
            this.TreatmentRejectionDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TreatmentRejectionDateBox.Name = "TreatmentRejectionDateBox";
            this.TreatmentRejectionDateBox.Size = new System.Drawing.Size(229, 29);
            this.TreatmentRejectionDateBox.TabIndex = 30;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.PoliceReportLabel);
            this.groupBox14.Controls.Add(this.PoliceReportGetterTextBox);
            this.groupBox14.Controls.Add(this.PoliceReportComboBox);
            this.groupBox14.Controls.Add(this.label98);
            this.groupBox14.Controls.Add(this.label97);
            this.groupBox14.Controls.Add(this.PoliceReportSetterTextBox);
            this.groupBox14.Controls.Add(this.PoliceReportTimeDateBox);
            this.groupBox14.Controls.Add(this.label99);
            this.groupBox14.Location = new System.Drawing.Point(9, 554);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox14.Size = new System.Drawing.Size(858, 106);
            this.groupBox14.TabIndex = 33;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = " Органы исполнительной власти";
            // 
            // PoliceReportLabel
            // 
            this.PoliceReportLabel.AutoSize = true;
            this.PoliceReportLabel.Location = new System.Drawing.Point(6, 34);
            this.PoliceReportLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PoliceReportLabel.Name = "PoliceReportLabel";
            this.PoliceReportLabel.Size = new System.Drawing.Size(87, 20);
            this.PoliceReportLabel.TabIndex = 0;
            this.PoliceReportLabel.Text = "Сообщить";
            // 
            // PoliceReportGetterTextBox
            // 
            this.PoliceReportGetterTextBox.Location = new System.Drawing.Point(102, 65);
            this.PoliceReportGetterTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PoliceReportGetterTextBox.Name = "PoliceReportGetterTextBox";
            this.PoliceReportGetterTextBox.Size = new System.Drawing.Size(284, 26);
            this.PoliceReportGetterTextBox.TabIndex = 5;
            // 
            // PoliceReportComboBox
            // 
            this.PoliceReportComboBox.ChoiceAttributeMode = true;
            this.PoliceReportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PoliceReportComboBox.FormattingEnabled = true;
            this.PoliceReportComboBox.Location = new System.Drawing.Point(102, 29);
            this.PoliceReportComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PoliceReportComboBox.Name = "PoliceReportComboBox";
            this.PoliceReportComboBox.Size = new System.Drawing.Size(284, 28);
            this.PoliceReportComboBox.TabIndex = 1;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(398, 69);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(78, 20);
            this.label98.TabIndex = 6;
            this.label98.Text = "Передал";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(398, 34);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(56, 20);
            this.label97.TabIndex = 2;
            this.label97.Text = "время";
            // 
            // PoliceReportSetterTextBox
            // 
            this.PoliceReportSetterTextBox.Location = new System.Drawing.Point(483, 65);
            this.PoliceReportSetterTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PoliceReportSetterTextBox.Name = "PoliceReportSetterTextBox";
            this.PoliceReportSetterTextBox.Size = new System.Drawing.Size(284, 26);
            this.PoliceReportSetterTextBox.TabIndex = 7;
            // 
            // PoliceReportTimeDateBox
            // 
            this.PoliceReportTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PoliceReportTimeDateBox.ButtonVisible = false;
            this.PoliceReportTimeDateBox.DateTimeFormat = "HH:mm";
            this.PoliceReportTimeDateBox.EditTextInShortDateFromat = true;
            this.PoliceReportTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.PoliceReportTimeDateBox.Location = new System.Drawing.Point(483, 29);
            this.PoliceReportTimeDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PoliceReportTimeDateBox.Name = "PoliceReportTimeDateBox";
            this.PoliceReportTimeDateBox.Size = new System.Drawing.Size(78, 29);
            this.PoliceReportTimeDateBox.TabIndex = 3;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(6, 69);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(67, 20);
            this.label99.TabIndex = 4;
            this.label99.Text = "Принял";
            // 
            // ManipulationsDbcBitCheckedListBox
            // 
            this.ManipulationsDbcBitCheckedListBox.CheckOnClick = true;
            this.ManipulationsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ManipulationsDbcBitCheckedListBox.ItemsList = null;
            this.ManipulationsDbcBitCheckedListBox.Location = new System.Drawing.Point(10, 682);
            this.ManipulationsDbcBitCheckedListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ManipulationsDbcBitCheckedListBox.MultiColumn = true;
            this.ManipulationsDbcBitCheckedListBox.Name = "ManipulationsDbcBitCheckedListBox";
            this.ManipulationsDbcBitCheckedListBox.Size = new System.Drawing.Size(424, 151);
            this.ManipulationsDbcBitCheckedListBox.TabIndex = 35;
            // 
            // SatisfactionDbcCheckBox
            // 
            this.SatisfactionDbcCheckBox.Location = new System.Drawing.Point(16, 925);
            this.SatisfactionDbcCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SatisfactionDbcCheckBox.Name = "SatisfactionDbcCheckBox";
            this.SatisfactionDbcCheckBox.Size = new System.Drawing.Size(417, 58);
            this.SatisfactionDbcCheckBox.TabIndex = 39;
            this.SatisfactionDbcCheckBox.Text = "Пациент качеством оказанной медицинской помощи удовлетворён";
            this.SatisfactionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.UsedAddDbcTextBox);
            this.groupBox13.Controls.Add(this.UsedSystemsAKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedCathetersURAKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedCathetersURLabel);
            this.groupBox13.Controls.Add(this.UsedCathetersBFAKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedCathetersBFLabel);
            this.groupBox13.Controls.Add(this.UsedCathetersVVAKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedCathetersVVLabel);
            this.groupBox13.Controls.Add(this.UsedBandages7x14AKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedBandages7x14Label);
            this.groupBox13.Controls.Add(this.UsedBandages5x10AKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedBandages5x10Label);
            this.groupBox13.Controls.Add(this.UsedMasksAKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedMasksLabel);
            this.groupBox13.Controls.Add(this.UsedGlovesAKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedGlovesLabel);
            this.groupBox13.Controls.Add(this.UsedSyringes2AKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedSyringes2Label);
            this.groupBox13.Controls.Add(this.UsedSyringes5AKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedSyringes5Label);
            this.groupBox13.Controls.Add(this.UsedSyringes10AKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedSyringes10Label);
            this.groupBox13.Controls.Add(this.UsedSyringes20AKUZNumBox);
            this.groupBox13.Controls.Add(this.UsedSyringes20Label);
            this.groupBox13.Controls.Add(this.UsedSystemsLabel);
            this.groupBox13.Controls.Add(this.UsedAddLabel);
            this.groupBox13.Location = new System.Drawing.Point(441, 663);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox13.Size = new System.Drawing.Size(426, 314);
            this.groupBox13.TabIndex = 38;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Использовано:";
            // 
            // UsedAddDbcTextBox
            // 
            this.UsedAddDbcTextBox.Location = new System.Drawing.Point(14, 258);
            this.UsedAddDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedAddDbcTextBox.Multiline = true;
            this.UsedAddDbcTextBox.Name = "UsedAddDbcTextBox";
            this.UsedAddDbcTextBox.Size = new System.Drawing.Size(402, 47);
            this.UsedAddDbcTextBox.TabIndex = 25;
            // 
            // UsedSystemsAKUZNumBox
            // 
            this.UsedSystemsAKUZNumBox.Editing = false;
            this.UsedSystemsAKUZNumBox.Location = new System.Drawing.Point(126, 26);
            this.UsedSystemsAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedSystemsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedSystemsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedSystemsAKUZNumBox.Name = "UsedSystemsAKUZNumBox";
            this.UsedSystemsAKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedSystemsAKUZNumBox.TabIndex = 1;
            // 
            // UsedCathetersURAKUZNumBox
            // 
            this.UsedCathetersURAKUZNumBox.Editing = false;
            this.UsedCathetersURAKUZNumBox.Location = new System.Drawing.Point(363, 203);
            this.UsedCathetersURAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedCathetersURAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedCathetersURAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedCathetersURAKUZNumBox.Name = "UsedCathetersURAKUZNumBox";
            this.UsedCathetersURAKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedCathetersURAKUZNumBox.TabIndex = 23;
            // 
            // UsedCathetersURLabel
            // 
            this.UsedCathetersURLabel.AutoSize = true;
            this.UsedCathetersURLabel.Location = new System.Drawing.Point(189, 208);
            this.UsedCathetersURLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedCathetersURLabel.Name = "UsedCathetersURLabel";
            this.UsedCathetersURLabel.Size = new System.Drawing.Size(155, 20);
            this.UsedCathetersURLabel.TabIndex = 22;
            this.UsedCathetersURLabel.Text = "Мочевые катетеры";
            // 
            // UsedCathetersBFAKUZNumBox
            // 
            this.UsedCathetersBFAKUZNumBox.Editing = false;
            this.UsedCathetersBFAKUZNumBox.Location = new System.Drawing.Point(363, 168);
            this.UsedCathetersBFAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedCathetersBFAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedCathetersBFAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedCathetersBFAKUZNumBox.Name = "UsedCathetersBFAKUZNumBox";
            this.UsedCathetersBFAKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedCathetersBFAKUZNumBox.TabIndex = 21;
            // 
            // UsedCathetersBFLabel
            // 
            this.UsedCathetersBFLabel.AutoSize = true;
            this.UsedCathetersBFLabel.Location = new System.Drawing.Point(189, 172);
            this.UsedCathetersBFLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedCathetersBFLabel.Name = "UsedCathetersBFLabel";
            this.UsedCathetersBFLabel.Size = new System.Drawing.Size(162, 20);
            this.UsedCathetersBFLabel.TabIndex = 20;
            this.UsedCathetersBFLabel.Text = "Катетеры \"бабочки\"";
            // 
            // UsedCathetersVVAKUZNumBox
            // 
            this.UsedCathetersVVAKUZNumBox.Editing = false;
            this.UsedCathetersVVAKUZNumBox.Location = new System.Drawing.Point(363, 132);
            this.UsedCathetersVVAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedCathetersVVAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedCathetersVVAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedCathetersVVAKUZNumBox.Name = "UsedCathetersVVAKUZNumBox";
            this.UsedCathetersVVAKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedCathetersVVAKUZNumBox.TabIndex = 19;
            // 
            // UsedCathetersVVLabel
            // 
            this.UsedCathetersVVLabel.AutoSize = true;
            this.UsedCathetersVVLabel.Location = new System.Drawing.Point(189, 137);
            this.UsedCathetersVVLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedCathetersVVLabel.Name = "UsedCathetersVVLabel";
            this.UsedCathetersVVLabel.Size = new System.Drawing.Size(110, 20);
            this.UsedCathetersVVLabel.TabIndex = 18;
            this.UsedCathetersVVLabel.Text = "Катетеры в/в";
            // 
            // UsedBandages7x14AKUZNumBox
            // 
            this.UsedBandages7x14AKUZNumBox.Editing = false;
            this.UsedBandages7x14AKUZNumBox.Location = new System.Drawing.Point(363, 97);
            this.UsedBandages7x14AKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedBandages7x14AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedBandages7x14AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedBandages7x14AKUZNumBox.Name = "UsedBandages7x14AKUZNumBox";
            this.UsedBandages7x14AKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedBandages7x14AKUZNumBox.TabIndex = 17;
            // 
            // UsedBandages7x14Label
            // 
            this.UsedBandages7x14Label.AutoSize = true;
            this.UsedBandages7x14Label.Location = new System.Drawing.Point(189, 102);
            this.UsedBandages7x14Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedBandages7x14Label.Name = "UsedBandages7x14Label";
            this.UsedBandages7x14Label.Size = new System.Drawing.Size(95, 20);
            this.UsedBandages7x14Label.TabIndex = 16;
            this.UsedBandages7x14Label.Text = "Бинты 7*14";
            // 
            // UsedBandages5x10AKUZNumBox
            // 
            this.UsedBandages5x10AKUZNumBox.Editing = false;
            this.UsedBandages5x10AKUZNumBox.Location = new System.Drawing.Point(363, 62);
            this.UsedBandages5x10AKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedBandages5x10AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedBandages5x10AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedBandages5x10AKUZNumBox.Name = "UsedBandages5x10AKUZNumBox";
            this.UsedBandages5x10AKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedBandages5x10AKUZNumBox.TabIndex = 15;
            // 
            // UsedBandages5x10Label
            // 
            this.UsedBandages5x10Label.AutoSize = true;
            this.UsedBandages5x10Label.Location = new System.Drawing.Point(189, 66);
            this.UsedBandages5x10Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedBandages5x10Label.Name = "UsedBandages5x10Label";
            this.UsedBandages5x10Label.Size = new System.Drawing.Size(95, 20);
            this.UsedBandages5x10Label.TabIndex = 14;
            this.UsedBandages5x10Label.Text = "Бинты 5*10";
            // 
            // UsedMasksAKUZNumBox
            // 
            this.UsedMasksAKUZNumBox.Editing = false;
            this.UsedMasksAKUZNumBox.Location = new System.Drawing.Point(363, 26);
            this.UsedMasksAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedMasksAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedMasksAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedMasksAKUZNumBox.Name = "UsedMasksAKUZNumBox";
            this.UsedMasksAKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedMasksAKUZNumBox.TabIndex = 13;
            // 
            // UsedMasksLabel
            // 
            this.UsedMasksLabel.AutoSize = true;
            this.UsedMasksLabel.Location = new System.Drawing.Point(189, 31);
            this.UsedMasksLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedMasksLabel.Name = "UsedMasksLabel";
            this.UsedMasksLabel.Size = new System.Drawing.Size(56, 20);
            this.UsedMasksLabel.TabIndex = 12;
            this.UsedMasksLabel.Text = "Маски";
            // 
            // UsedGlovesAKUZNumBox
            // 
            this.UsedGlovesAKUZNumBox.Editing = false;
            this.UsedGlovesAKUZNumBox.Location = new System.Drawing.Point(126, 203);
            this.UsedGlovesAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedGlovesAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedGlovesAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedGlovesAKUZNumBox.Name = "UsedGlovesAKUZNumBox";
            this.UsedGlovesAKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedGlovesAKUZNumBox.TabIndex = 11;
            // 
            // UsedGlovesLabel
            // 
            this.UsedGlovesLabel.AutoSize = true;
            this.UsedGlovesLabel.Location = new System.Drawing.Point(9, 208);
            this.UsedGlovesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedGlovesLabel.Name = "UsedGlovesLabel";
            this.UsedGlovesLabel.Size = new System.Drawing.Size(83, 20);
            this.UsedGlovesLabel.TabIndex = 10;
            this.UsedGlovesLabel.Text = "Перчатки";
            // 
            // UsedSyringes2AKUZNumBox
            // 
            this.UsedSyringes2AKUZNumBox.Editing = false;
            this.UsedSyringes2AKUZNumBox.Location = new System.Drawing.Point(126, 168);
            this.UsedSyringes2AKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedSyringes2AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedSyringes2AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedSyringes2AKUZNumBox.Name = "UsedSyringes2AKUZNumBox";
            this.UsedSyringes2AKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedSyringes2AKUZNumBox.TabIndex = 9;
            // 
            // UsedSyringes2Label
            // 
            this.UsedSyringes2Label.AutoSize = true;
            this.UsedSyringes2Label.Location = new System.Drawing.Point(9, 172);
            this.UsedSyringes2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedSyringes2Label.Name = "UsedSyringes2Label";
            this.UsedSyringes2Label.Size = new System.Drawing.Size(95, 20);
            this.UsedSyringes2Label.TabIndex = 8;
            this.UsedSyringes2Label.Text = "Шприцы 2,0";
            // 
            // UsedSyringes5AKUZNumBox
            // 
            this.UsedSyringes5AKUZNumBox.Editing = false;
            this.UsedSyringes5AKUZNumBox.Location = new System.Drawing.Point(126, 132);
            this.UsedSyringes5AKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedSyringes5AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedSyringes5AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedSyringes5AKUZNumBox.Name = "UsedSyringes5AKUZNumBox";
            this.UsedSyringes5AKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedSyringes5AKUZNumBox.TabIndex = 7;
            // 
            // UsedSyringes5Label
            // 
            this.UsedSyringes5Label.AutoSize = true;
            this.UsedSyringes5Label.Location = new System.Drawing.Point(9, 137);
            this.UsedSyringes5Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedSyringes5Label.Name = "UsedSyringes5Label";
            this.UsedSyringes5Label.Size = new System.Drawing.Size(95, 20);
            this.UsedSyringes5Label.TabIndex = 6;
            this.UsedSyringes5Label.Text = "Шприцы 5,0";
            // 
            // UsedSyringes10AKUZNumBox
            // 
            this.UsedSyringes10AKUZNumBox.Editing = false;
            this.UsedSyringes10AKUZNumBox.Location = new System.Drawing.Point(126, 97);
            this.UsedSyringes10AKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedSyringes10AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedSyringes10AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedSyringes10AKUZNumBox.Name = "UsedSyringes10AKUZNumBox";
            this.UsedSyringes10AKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedSyringes10AKUZNumBox.TabIndex = 5;
            // 
            // UsedSyringes10Label
            // 
            this.UsedSyringes10Label.AutoSize = true;
            this.UsedSyringes10Label.Location = new System.Drawing.Point(9, 102);
            this.UsedSyringes10Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedSyringes10Label.Name = "UsedSyringes10Label";
            this.UsedSyringes10Label.Size = new System.Drawing.Size(104, 20);
            this.UsedSyringes10Label.TabIndex = 4;
            this.UsedSyringes10Label.Text = "Шприцы 10,0";
            // 
            // UsedSyringes20AKUZNumBox
            // 
            this.UsedSyringes20AKUZNumBox.Editing = false;
            this.UsedSyringes20AKUZNumBox.Location = new System.Drawing.Point(126, 62);
            this.UsedSyringes20AKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsedSyringes20AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UsedSyringes20AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UsedSyringes20AKUZNumBox.Name = "UsedSyringes20AKUZNumBox";
            this.UsedSyringes20AKUZNumBox.Size = new System.Drawing.Size(52, 26);
            this.UsedSyringes20AKUZNumBox.TabIndex = 3;
            // 
            // UsedSyringes20Label
            // 
            this.UsedSyringes20Label.AutoSize = true;
            this.UsedSyringes20Label.Location = new System.Drawing.Point(9, 66);
            this.UsedSyringes20Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedSyringes20Label.Name = "UsedSyringes20Label";
            this.UsedSyringes20Label.Size = new System.Drawing.Size(104, 20);
            this.UsedSyringes20Label.TabIndex = 2;
            this.UsedSyringes20Label.Text = "Шприцы 20,0";
            // 
            // UsedSystemsLabel
            // 
            this.UsedSystemsLabel.AutoSize = true;
            this.UsedSystemsLabel.Location = new System.Drawing.Point(9, 31);
            this.UsedSystemsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedSystemsLabel.Name = "UsedSystemsLabel";
            this.UsedSystemsLabel.Size = new System.Drawing.Size(77, 20);
            this.UsedSystemsLabel.TabIndex = 0;
            this.UsedSystemsLabel.Text = "Системы";
            // 
            // UsedAddLabel
            // 
            this.UsedAddLabel.AutoSize = true;
            this.UsedAddLabel.Location = new System.Drawing.Point(9, 234);
            this.UsedAddLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UsedAddLabel.Name = "UsedAddLabel";
            this.UsedAddLabel.Size = new System.Drawing.Size(66, 20);
            this.UsedAddLabel.TabIndex = 24;
            this.UsedAddLabel.Text = "Прочее";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.EffGlucometersIzDbcTextBox);
            this.groupBox9.Controls.Add(this.EffPulseOximetryIzDbcTextBox);
            this.groupBox9.Controls.Add(this.EffTempIzDbcTextBox);
            this.groupBox9.Controls.Add(this.EffChSSIzDbcTextBox);
            this.groupBox9.Controls.Add(this.EffChDIzDbcTextBox);
            this.groupBox9.Controls.Add(this.EffPulseIzDbcTextBox);
            this.groupBox9.Controls.Add(this.EffADIzDbcTextBox);
            this.groupBox9.Controls.Add(this.label78);
            this.groupBox9.Controls.Add(this.label82);
            this.groupBox9.Controls.Add(this.label76);
            this.groupBox9.Controls.Add(this.label77);
            this.groupBox9.Controls.Add(this.label79);
            this.groupBox9.Controls.Add(this.label80);
            this.groupBox9.Controls.Add(this.label81);
            this.groupBox9.Location = new System.Drawing.Point(15, 8);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox9.Size = new System.Drawing.Size(844, 165);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Эффективность проведенных мероприятий";
            // 
            // EffGlucometersIzDbcTextBox
            // 
            this.EffGlucometersIzDbcTextBox.Location = new System.Drawing.Point(490, 125);
            this.EffGlucometersIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EffGlucometersIzDbcTextBox.Name = "EffGlucometersIzDbcTextBox";
            this.EffGlucometersIzDbcTextBox.Size = new System.Drawing.Size(170, 26);
            this.EffGlucometersIzDbcTextBox.TabIndex = 13;
            // 
            // EffPulseOximetryIzDbcTextBox
            // 
            this.EffPulseOximetryIzDbcTextBox.Location = new System.Drawing.Point(220, 125);
            this.EffPulseOximetryIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EffPulseOximetryIzDbcTextBox.Name = "EffPulseOximetryIzDbcTextBox";
            this.EffPulseOximetryIzDbcTextBox.Size = new System.Drawing.Size(130, 26);
            this.EffPulseOximetryIzDbcTextBox.TabIndex = 11;
            // 
            // EffTempIzDbcTextBox
            // 
            this.EffTempIzDbcTextBox.Location = new System.Drawing.Point(606, 57);
            this.EffTempIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EffTempIzDbcTextBox.Name = "EffTempIzDbcTextBox";
            this.EffTempIzDbcTextBox.Size = new System.Drawing.Size(226, 26);
            this.EffTempIzDbcTextBox.TabIndex = 9;
            // 
            // EffChSSIzDbcTextBox
            // 
            this.EffChSSIzDbcTextBox.Location = new System.Drawing.Point(606, 23);
            this.EffChSSIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EffChSSIzDbcTextBox.Name = "EffChSSIzDbcTextBox";
            this.EffChSSIzDbcTextBox.Size = new System.Drawing.Size(226, 26);
            this.EffChSSIzDbcTextBox.TabIndex = 7;
            // 
            // EffChDIzDbcTextBox
            // 
            this.EffChDIzDbcTextBox.Location = new System.Drawing.Point(220, 91);
            this.EffChDIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EffChDIzDbcTextBox.Name = "EffChDIzDbcTextBox";
            this.EffChDIzDbcTextBox.Size = new System.Drawing.Size(230, 26);
            this.EffChDIzDbcTextBox.TabIndex = 5;
            // 
            // EffPulseIzDbcTextBox
            // 
            this.EffPulseIzDbcTextBox.Location = new System.Drawing.Point(220, 57);
            this.EffPulseIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EffPulseIzDbcTextBox.Name = "EffPulseIzDbcTextBox";
            this.EffPulseIzDbcTextBox.Size = new System.Drawing.Size(230, 26);
            this.EffPulseIzDbcTextBox.TabIndex = 3;
            // 
            // EffADIzDbcTextBox
            // 
            this.EffADIzDbcTextBox.Location = new System.Drawing.Point(220, 23);
            this.EffADIzDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EffADIzDbcTextBox.Name = "EffADIzDbcTextBox";
            this.EffADIzDbcTextBox.Size = new System.Drawing.Size(230, 26);
            this.EffADIzDbcTextBox.TabIndex = 1;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(369, 129);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(111, 20);
            this.label78.TabIndex = 12;
            this.label78.Text = "глюкометрия";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(26, 129);
            this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(145, 20);
            this.label82.TabIndex = 10;
            this.label82.Text = "Пульсоксиметрия";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(478, 62);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(42, 20);
            this.label76.TabIndex = 8;
            this.label76.Text = "Т, °С";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(478, 28);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(116, 20);
            this.label77.TabIndex = 6;
            this.label77.Text = "ЧСС, в минуту";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(26, 95);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(106, 20);
            this.label79.TabIndex = 4;
            this.label79.Text = "ЧД, в минуту";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(26, 62);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(154, 20);
            this.label80.TabIndex = 2;
            this.label80.Text = "Пульс, уд. в минуту";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(26, 28);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(113, 20);
            this.label81.TabIndex = 0;
            this.label81.Text = "АД, мм. рт.ст.";
            // 
            // ManipulationsLabel
            // 
            this.ManipulationsLabel.AutoSize = true;
            this.ManipulationsLabel.Location = new System.Drawing.Point(15, 658);
            this.ManipulationsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ManipulationsLabel.Name = "ManipulationsLabel";
            this.ManipulationsLabel.Size = new System.Drawing.Size(115, 20);
            this.ManipulationsLabel.TabIndex = 34;
            this.ManipulationsLabel.Text = "Манипуляции:";
            // 
            // ManipulationsAddLabel
            // 
            this.ManipulationsAddLabel.AutoSize = true;
            this.ManipulationsAddLabel.Location = new System.Drawing.Point(15, 854);
            this.ManipulationsAddLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ManipulationsAddLabel.Name = "ManipulationsAddLabel";
            this.ManipulationsAddLabel.Size = new System.Drawing.Size(174, 20);
            this.ManipulationsAddLabel.TabIndex = 36;
            this.ManipulationsAddLabel.Text = "Прочие манипуляции:";
            // 
            // RefusalTransportDbcTextBox
            // 
            this.RefusalTransportDbcTextBox.Location = new System.Drawing.Point(579, 288);
            this.RefusalTransportDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RefusalTransportDbcTextBox.Name = "RefusalTransportDbcTextBox";
            this.RefusalTransportDbcTextBox.Size = new System.Drawing.Size(284, 26);
            this.RefusalTransportDbcTextBox.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(519, 291);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 20);
            this.label19.TabIndex = 15;
            this.label19.Text = "ФИО";
            // 
            // RefusalMedicalTreatmentDbcTextBox
            // 
            this.RefusalMedicalTreatmentDbcTextBox.Location = new System.Drawing.Point(579, 217);
            this.RefusalMedicalTreatmentDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RefusalMedicalTreatmentDbcTextBox.Name = "RefusalMedicalTreatmentDbcTextBox";
            this.RefusalMedicalTreatmentDbcTextBox.Size = new System.Drawing.Size(284, 26);
            this.RefusalMedicalTreatmentDbcTextBox.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(519, 220);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 20);
            this.label18.TabIndex = 7;
            this.label18.Text = "ФИО";
            // 
            // ConsentMedicalIntDbcTextBox
            // 
            this.ConsentMedicalIntDbcTextBox.Location = new System.Drawing.Point(579, 182);
        }

        #endregion
    }
}
