using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class EmergencyAmbulanceForm : PELVETECDataForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            LastNameLabel.TabIndex = 0;
            LastNameLabel.Text = @"Фамилия";
            this.MainTabControl.Controls.Add(DispatcherTabPage);
            this.MainTabControl.Controls.Add(PerformTabPage);
            this.MainTabControl.Controls.Add(PerformTabPage2);
            this.MainTabControl.Controls.Add(PerformTabPage3);
            this.MainTabControl.Controls.Add(tabPage2);
            this.MainTabControl.Controls.Add(EventInfo);
            this.MainTabControl.Location = new System.Drawing.Point(4, 5);
            this.MainTabControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MainTabControl.MaximumSize = new System.Drawing.Size(888, 1126);
            this.MainTabControl.MinimumSize = new System.Drawing.Size(888, 1126);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(888, 1126);
            this.MainTabControl.TabIndex = 0;
            // 
            // DispatcherTabPage
            // 
            this.DispatcherTabPage.Controls.Add(this.NumberDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.TimeGroupBox);
            this.DispatcherTabPage.Controls.Add(this.groupBox11);
            this.DispatcherTabPage.Controls.Add(this.ELVOVEXBrigadeDbcBitCheckedListBox);
            this.DispatcherTabPage.Controls.Add(this.NumELVOVEXDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.NumStationDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.NumFeldsherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.label36);
            this.DispatcherTabPage.Controls.Add(this.groupBox1);
            this.DispatcherTabPage.Controls.Add(this.label35);
            this.DispatcherTabPage.Controls.Add(this.DelayReasonOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.DelayReasonDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label34);
            this.DispatcherTabPage.Controls.Add(this.CallLocationELVOVEXDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label33);
            this.DispatcherTabPage.Controls.Add(this.CallDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label31);
            this.DispatcherTabPage.Controls.Add(this.CallCauseOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.CallCauseDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label29);
            this.DispatcherTabPage.Controls.Add(this.PatientStatusOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.PatientStatusDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label28);
            this.DispatcherTabPage.Controls.Add(this.PatientPlaceOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.label27);
            this.DispatcherTabPage.Controls.Add(this.label26);
            this.DispatcherTabPage.Controls.Add(this.label14);
            this.DispatcherTabPage.Controls.Add(this.PatientInfoGroupBox);
            this.DispatcherTabPage.Controls.Add(this.label3);
            this.DispatcherTabPage.Controls.Add(this.label2);
            this.DispatcherTabPage.Controls.Add(this.label1);
            this.DispatcherTabPage.Controls.Add(this.LpuMainVCLibLinkBox);
            this.DispatcherTabPage.Controls.Add(this.CallerPhoneDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.CallerDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.CallDateVCLibDateBox);
            this.DispatcherTabPage.Controls.Add(this.CallPlaceOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.CallPlaceDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.PatientPlaceDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.LpuMainLabel);
            this.DispatcherTabPage.Controls.Add(this.NumberLabel);
            this.DispatcherTabPage.Controls.Add(this.CallDateLabel);
            this.DispatcherTabPage.Location = new System.Drawing.Point(4, 29);
            this.DispatcherTabPage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DispatcherTabPage.Name = "DispatcherTabPage";
            this.DispatcherTabPage.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DispatcherTabPage.Size = new System.Drawing.Size(880, 1093);
            this.DispatcherTabPage.TabIndex = 0;
            this.DispatcherTabPage.Text = @"Вызов";
            this.DispatcherTabPage.UseVisualStyleBackColor = true;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(568, 54);
            this.NumberDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(72, 26);
            this.NumberDbcTextBox.TabIndex = 1;
            // 
            // TimeGroupBox
            // 
            this.TimeGroupBox.Controls.Add(this.ResultTimeDbcTextBox);
            this.TimeGroupBox.Controls.Add(this.AcceptTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.BackTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.LeaveTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.EndTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.PassTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.ComingMOTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.ComingTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.TransTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.BackTimeLabel);
            this.TimeGroupBox.Controls.Add(this.LeaveTimeLabel);
            this.TimeGroupBox.Controls.Add(this.PassTimeLabel);
            this.TimeGroupBox.Controls.Add(this.AcceptTimeLabel);
            this.TimeGroupBox.Controls.Add(this.label8);
            this.TimeGroupBox.Controls.Add(this.label7);
            this.TimeGroupBox.Controls.Add(this.label4);
            this.TimeGroupBox.Controls.Add(this.label6);
            this.TimeGroupBox.Controls.Add(this.label5);
            this.TimeGroupBox.Location = new System.Drawing.Point(26, 191);
            this.TimeGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeGroupBox.Name = "TimeGroupBox";
            this.TimeGroupBox.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeGroupBox.Size = new System.Drawing.Size(844, 138);
            this.TimeGroupBox.TabIndex = 12;
            this.TimeGroupBox.TabStop = false;
            this.TimeGroupBox.Text = @"Время";
            // 
            // ResultTimeDbcTextBox
            // 
            this.ResultTimeDbcTextBox.Location = new System.Drawing.Point(720, 94);
            this.ResultTimeDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ResultTimeDbcTextBox.Name = "ResultTimeDbcTextBox";
            this.ResultTimeDbcTextBox.Size = new System.Drawing.Size(102, 26);
            this.ResultTimeDbcTextBox.TabIndex = 17;
            // 
            // EndTimeVCLibDateBox
            // 
            this.EndTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndTimeVCLibDateBox.ButtonVisible = false;
            this.EndTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.EndTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.EndTimeVCLibDateBox.Location = new System.Drawing.Point(632, 60);
            this.EndTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EndTimeVCLibDateBox.Name = "EndTimeVCLibDateBox";
            this.EndTimeVCLibDateBox.Size = new System.Drawing.Size(78, 29);
            this.EndTimeVCLibDateBox.TabIndex = 13;
            // 
            // ComingMOTimeVCLibDateBox
            // 
            this.ComingMOTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ComingMOTimeVCLibDateBox.ButtonVisible = false;
            this.ComingMOTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.ComingMOTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ComingMOTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.ComingMOTimeVCLibDateBox.Location = new System.Drawing.Point(543, 60);
            this.ComingMOTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ComingMOTimeVCLibDateBox.Name = "ComingMOTimeVCLibDateBox";
            this.ComingMOTimeVCLibDateBox.Size = new System.Drawing.Size(78, 29);
            this.ComingMOTimeVCLibDateBox.TabIndex = 5;
            // 
            // ComingTimeVCLibDateBox
            // 
            this.ComingTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ComingTimeVCLibDateBox.ButtonVisible = false;
            this.ComingTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.ComingTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ComingTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.ComingTimeVCLibDateBox.Location = new System.Drawing.Point(294, 60);
            this.ComingTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ComingTimeVCLibDateBox.Name = "ComingTimeVCLibDateBox";
            this.ComingTimeVCLibDateBox.Size = new System.Drawing.Size(78, 29);
            this.ComingTimeVCLibDateBox.TabIndex = 3;
            // 
            // TransTimeVCLibDateBox
            // 
            this.TransTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TransTimeVCLibDateBox.ButtonVisible = false;
            this.TransTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TransTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TransTimeVCLibDateBox.Location = new System.Drawing.Point(382, 60);
            this.TransTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeVCLibDateBox.Name = "TransTimeVCLibDateBox";
            this.TransTimeVCLibDateBox.Size = new System.Drawing.Size(150, 29);
            this.TransTimeVCLibDateBox.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(716, 14);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 40);
            this.label8.TabIndex = 14;
            this.label8.Text = "возвращения \r\nна станцию:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(627, 14);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 40);
            this.label7.TabIndex = 12;
            this.label7.Text = "окончания\r\nвызова:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 34);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = @"прибытия:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(538, 14);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 40);
            this.label6.TabIndex = 10;
            this.label6.Text = "прибытия \r\nв МО:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(378, 14);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 40);
            this.label5.TabIndex = 8;
            this.label5.Text = "начало \r\nтранспортировки:";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.FloorDbcTextBox);
            this.groupBox11.Controls.Add(this.label16);
            this.groupBox11.Controls.Add(this.RoomDbcTextBox);
            this.groupBox11.Controls.Add(this.CodePorchDbcTextBox);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Controls.Add(this.label102);
            this.groupBox11.Controls.Add(this.PatientAddrForm);
            this.groupBox11.Location = new System.Drawing.Point(24, 332);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox11.Size = new System.Drawing.Size(438, 372);
            this.groupBox11.TabIndex = 13;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = @"Адрес вызова";
            // 
            // FloorDbcTextBox
            // 
            this.FloorDbcTextBox.Location = new System.Drawing.Point(363, 320);
            this.FloorDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FloorDbcTextBox.Name = "FloorDbcTextBox";
            this.FloorDbcTextBox.Size = new System.Drawing.Size(61, 26);
            this.FloorDbcTextBox.TabIndex = 6;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(300, 325);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 20);
            this.label16.TabIndex = 5;
            this.label16.Text = @"Этаж";
            // 
            // RoomDbcTextBox
            // 
            this.RoomDbcTextBox.Location = new System.Drawing.Point(363, 286);
            this.RoomDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RoomDbcTextBox.Name = "RoomDbcTextBox";
            this.RoomDbcTextBox.Size = new System.Drawing.Size(61, 26);
            this.RoomDbcTextBox.TabIndex = 2;
            // 
            // CodePorchDbcTextBox
            // 
            this.CodePorchDbcTextBox.Location = new System.Drawing.Point(116, 322);
            this.CodePorchDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CodePorchDbcTextBox.Name = "CodePorchDbcTextBox";
            this.CodePorchDbcTextBox.Size = new System.Drawing.Size(140, 26);
            this.CodePorchDbcTextBox.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(300, 291);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 20);
            this.label15.TabIndex = 1;
            this.label15.Text = @"Комн.";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 312);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(86, 40);
            this.label102.TabIndex = 3;
            this.label102.Text = "Код \r\nподъезда";
            // 
            // PatientAddrForm
            // 
            this.PatientAddrForm.DisplayAttributes = null;
            this.PatientAddrForm.DisplayFormat = null;
            this.PatientAddrForm.InModalState = false;
            this.PatientAddrForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.PatientAddrForm.Location = new System.Drawing.Point(4, 25);
            this.PatientAddrForm.Margin = new System.Windows.Forms.Padding(14, 18, 14, 18);
            this.PatientAddrForm.MaximumSize = new System.Drawing.Size(424, 294);
            this.PatientAddrForm.MinimumSize = new System.Drawing.Size(424, 294);
            this.PatientAddrForm.Name = "PatientAddrForm";
            this.PatientAddrForm.ShowErrorsForm = true;
            this.PatientAddrForm.Size = new System.Drawing.Size(424, 294);
            this.PatientAddrForm.TabIndex = 0;
            // 
            // ELVOVEXBrigadeDbcBitCheckedListBox
            // 
            this.ELVOVEXBrigadeDbcBitCheckedListBox.FormattingEnabled = true;
            this.ELVOVEXBrigadeDbcBitCheckedListBox.ItemsList = null;
            this.ELVOVEXBrigadeDbcBitCheckedListBox.Location = new System.Drawing.Point(381, 955);
            this.ELVOVEXBrigadeDbcBitCheckedListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ELVOVEXBrigadeDbcBitCheckedListBox.MultiColumn = true;
            this.ELVOVEXBrigadeDbcBitCheckedListBox.Name = "ELVOVEXBrigadeDbcBitCheckedListBox";
            this.ELVOVEXBrigadeDbcBitCheckedListBox.Size = new System.Drawing.Size(466, 67);
            this.ELVOVEXBrigadeDbcBitCheckedListBox.TabIndex = 37;
            // 
            // NumELVOVEXDbcTextBox
            // 
            this.NumELVOVEXDbcTextBox.Location = new System.Drawing.Point(204, 157);
            this.NumELVOVEXDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NumELVOVEXDbcTextBox.Name = "NumELVOVEXDbcTextBox";
            this.NumELVOVEXDbcTextBox.Size = new System.Drawing.Size(253, 26);
            this.NumELVOVEXDbcTextBox.TabIndex = 5;
            // 
            // NumStationDbcTextBox
            // 
            this.NumStationDbcTextBox.Location = new System.Drawing.Point(204, 123);
            this.NumStationDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NumStationDbcTextBox.Name = "NumStationDbcTextBox";
            this.NumStationDbcTextBox.Size = new System.Drawing.Size(253, 26);
            this.NumStationDbcTextBox.TabIndex = 4;
            // 
            // NumFeldsherDbcTextBox
            // 
            this.NumFeldsherDbcTextBox.Location = new System.Drawing.Point(204, 89);
            this.NumFeldsherDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NumFeldsherDbcTextBox.Name = "NumFeldsherDbcTextBox";
            this.NumFeldsherDbcTextBox.Size = new System.Drawing.Size(253, 26);
            this.NumFeldsherDbcTextBox.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(21, 1038);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(120, 20);
            this.label36.TabIndex = 38;
            this.label36.Text = @"Место вызова:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FeldsherGetCallDbcTextBox);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.FeldsherSendCallDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(471, 617);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(396, 88);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = @"Фельдшер";
            // 
            // FeldsherGetCallDbcTextBox
            // 
            this.FeldsherGetCallDbcTextBox.Location = new System.Drawing.Point(178, 18);
            this.FeldsherGetCallDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FeldsherGetCallDbcTextBox.Name = "FeldsherGetCallDbcTextBox";
            this.FeldsherGetCallDbcTextBox.Size = new System.Drawing.Size(198, 26);
            this.FeldsherGetCallDbcTextBox.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(22, 23);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(144, 20);
            this.label30.TabIndex = 0;
            this.label30.Text = @"принявший вызов";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(22, 57);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(155, 20);
            this.label32.TabIndex = 2;
            this.label32.Text = @"передавший вызов";
            // 
            // FeldsherSendCallDbcTextBox
            // 
            this.FeldsherSendCallDbcTextBox.Location = new System.Drawing.Point(178, 52);
            this.FeldsherSendCallDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FeldsherSendCallDbcTextBox.Name = "FeldsherSendCallDbcTextBox";
            this.FeldsherSendCallDbcTextBox.Size = new System.Drawing.Size(198, 26);
            this.FeldsherSendCallDbcTextBox.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(21, 968);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(177, 20);
            this.label35.TabIndex = 36;
            this.label35.Text = @"Состав бригады СМП:";
            // 
            // DelayReasonOtherDbcTextBox
            // 
            this.DelayReasonOtherDbcTextBox.Location = new System.Drawing.Point(686, 920);
            this.DelayReasonOtherDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DelayReasonOtherDbcTextBox.Name = "DelayReasonOtherDbcTextBox";
            this.DelayReasonOtherDbcTextBox.Size = new System.Drawing.Size(162, 26);
            this.DelayReasonOtherDbcTextBox.TabIndex = 35;
            // 
            // DelayReasonDbcComboBoxTbl
            // 
            this.DelayReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DelayReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DelayReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.DelayReasonDbcComboBoxTbl.Location = new System.Drawing.Point(381, 920);
            this.DelayReasonDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DelayReasonDbcComboBoxTbl.Name = "DelayReasonDbcComboBoxTbl";
            this.DelayReasonDbcComboBoxTbl.Size = new System.Drawing.Size(271, 28);
            this.DelayReasonDbcComboBoxTbl.TabIndex = 34;
            this.DelayReasonDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DelayReasonDbcComboBoxTbl_OnEdited);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(21, 925);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(348, 20);
            this.label34.TabIndex = 33;
            this.label34.Text = @"Причины выезда с опозданием. Отсутствие:";
            // 
            // CallLocationELVOVEXDbcComboBoxTbl
            // 
            this.CallLocationELVOVEXDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CallLocationELVOVEXDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallLocationELVOVEXDbcComboBoxTbl.FormattingEnabled = true;
            this.CallLocationELVOVEXDbcComboBoxTbl.Location = new System.Drawing.Point(381, 885);
            this.CallLocationELVOVEXDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CallLocationELVOVEXDbcComboBoxTbl.Name = "CallLocationELVOVEXDbcComboBoxTbl";
            this.CallLocationELVOVEXDbcComboBoxTbl.Size = new System.Drawing.Size(271, 28);
            this.CallLocationELVOVEXDbcComboBoxTbl.TabIndex = 32;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(21, 889);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(320, 20);
            this.label33.TabIndex = 31;
            this.label33.Text = @"Место получения вызова бригадой СПМ:";
            // 
            // CallDbcComboBoxTbl
            // 
            this.CallDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CallDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallDbcComboBoxTbl.FormattingEnabled = true;
            this.CallDbcComboBoxTbl.Location = new System.Drawing.Point(381, 849);
            this.CallDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CallDbcComboBoxTbl.Name = "CallDbcComboBoxTbl";
            this.CallDbcComboBoxTbl.Size = new System.Drawing.Size(271, 28);
            this.CallDbcComboBoxTbl.TabIndex = 30;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(21, 854);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 20);
            this.label31.TabIndex = 29;
            this.label31.Text = @"Вызов:";
            // 
            // CallCauseOtherDbcTextBox
            // 
            this.CallCauseOtherDbcTextBox.Location = new System.Drawing.Point(686, 814);
            this.CallCauseOtherDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CallCauseOtherDbcTextBox.Name = "CallCauseOtherDbcTextBox";
            this.CallCauseOtherDbcTextBox.Size = new System.Drawing.Size(162, 26);
            this.CallCauseOtherDbcTextBox.TabIndex = 28;
            // 
            // CallCauseDbcComboBoxTbl
            // 
            this.CallCauseDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CallCauseDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallCauseDbcComboBoxTbl.FormattingEnabled = true;
            this.CallCauseDbcComboBoxTbl.Location = new System.Drawing.Point(381, 814);
            this.CallCauseDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CallCauseDbcComboBoxTbl.Name = "CallCauseDbcComboBoxTbl";
            this.CallCauseDbcComboBoxTbl.Size = new System.Drawing.Size(271, 28);
            this.CallCauseDbcComboBoxTbl.TabIndex = 27;
            this.CallCauseDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CallCauseDbcComboBoxTbl_OnEdited);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(21, 818);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(132, 20);
            this.label29.TabIndex = 26;
            this.label29.Text = @"Повод к вызову:";
            // 
            // PatientStatusOtherDbcTextBox
            // 
            this.PatientStatusOtherDbcTextBox.Location = new System.Drawing.Point(686, 778);
            this.PatientStatusOtherDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientStatusOtherDbcTextBox.Name = "PatientStatusOtherDbcTextBox";
            this.PatientStatusOtherDbcTextBox.Size = new System.Drawing.Size(162, 26);
            this.PatientStatusOtherDbcTextBox.TabIndex = 25;
            // 
            // PatientStatusDbcComboBoxTbl
            // 
            this.PatientStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PatientStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatientStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.PatientStatusDbcComboBoxTbl.Location = new System.Drawing.Point(381, 778);
            this.PatientStatusDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientStatusDbcComboBoxTbl.Name = "PatientStatusDbcComboBoxTbl";
            this.PatientStatusDbcComboBoxTbl.Size = new System.Drawing.Size(271, 28);
            this.PatientStatusDbcComboBoxTbl.TabIndex = 24;
            this.PatientStatusDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PatientStatusDbcComboBoxTbl_OnEdited);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(21, 783);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(269, 20);
            this.label28.TabIndex = 23;
            this.label28.Text = @"Социальное положение больного:";
            // 
            // PatientPlaceOtherDbcTextBox
            // 
            this.PatientPlaceOtherDbcTextBox.Location = new System.Drawing.Point(686, 745);
            this.PatientPlaceOtherDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientPlaceOtherDbcTextBox.Name = "PatientPlaceOtherDbcTextBox";
            this.PatientPlaceOtherDbcTextBox.Size = new System.Drawing.Size(162, 26);
            this.PatientPlaceOtherDbcTextBox.TabIndex = 22;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(21, 749);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(236, 20);
            this.label27.TabIndex = 20;
            this.label27.Text = @"Место регистрации больного:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(333, 714);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 20);
            this.label26.TabIndex = 18;
            this.label26.Text = @"тел.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 714);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 20);
            this.label14.TabIndex = 16;
            this.label14.Text = @"Кто вызвал";
            // 
            // PatientInfoGroupBox
            // 
            this.PatientInfoGroupBox.Controls.Add(this.DocDbcTextBox);
            this.PatientInfoGroupBox.Controls.Add(this.PatientWorkDbcTextBox);
            this.PatientInfoGroupBox.Controls.Add(this.LastNameDbcTextBox);
            this.PatientInfoGroupBox.Controls.Add(this.PatronymicNameDbcTextBox);
            this.PatientInfoGroupBox.Controls.Add(this.FirstNameDbcTextBox);
            this.PatientInfoGroupBox.Controls.Add(this.AgeDbcTextBox);
            this.PatientInfoGroupBox.Controls.Add(this.SexDbcComboBoxTbl);
            this.PatientInfoGroupBox.Controls.Add(this.label13);
            this.PatientInfoGroupBox.Controls.Add(this.label12);
            this.PatientInfoGroupBox.Controls.Add(this.label9);
            this.PatientInfoGroupBox.Controls.Add(this.LastNameLabel);
            this.PatientInfoGroupBox.Controls.Add(this.label11);
            this.PatientInfoGroupBox.Controls.Add(this.label10);
            this.PatientInfoGroupBox.Controls.Add(this.AgeLabel);
            this.PatientInfoGroupBox.Location = new System.Drawing.Point(471, 332);
            this.PatientInfoGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientInfoGroupBox.Name = "PatientInfoGroupBox";
            this.PatientInfoGroupBox.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientInfoGroupBox.Size = new System.Drawing.Size(396, 282);
            this.PatientInfoGroupBox.TabIndex = 14;
            this.PatientInfoGroupBox.TabStop = false;
            this.PatientInfoGroupBox.Text = @"Сведения о больном";
            // 
            // DocDbcTextBox
            // 
            this.DocDbcTextBox.Location = new System.Drawing.Point(130, 229);
            this.DocDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DocDbcTextBox.Name = "DocDbcTextBox";
            this.DocDbcTextBox.Size = new System.Drawing.Size(246, 26);
            this.DocDbcTextBox.TabIndex = 13;
            // 
            // PatientWorkDbcTextBox
            // 
            this.PatientWorkDbcTextBox.Location = new System.Drawing.Point(130, 195);
            this.PatientWorkDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatientWorkDbcTextBox.Name = "PatientWorkDbcTextBox";
            this.PatientWorkDbcTextBox.Size = new System.Drawing.Size(246, 26);
            this.PatientWorkDbcTextBox.TabIndex = 11;
            // 
            // PatronymicNameDbcTextBox
            // 
            this.PatronymicNameDbcTextBox.Location = new System.Drawing.Point(130, 92);
            this.PatronymicNameDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PatronymicNameDbcTextBox.Name = "PatronymicNameDbcTextBox";
            this.PatronymicNameDbcTextBox.Size = new System.Drawing.Size(246, 26);
            this.PatronymicNameDbcTextBox.TabIndex = 5;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(130, 58);
            this.FirstNameDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(246, 26);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 225);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 40);
            this.label13.TabIndex = 12;
            this.label13.Text = "Документ. \r\nСерия,  номер";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 200);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 20);
            this.label12.TabIndex = 10;
            this.label12.Text = @"Место работы";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 166);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 20);
            this.label9.TabIndex = 8;
            this.label9.Text = @"Пол";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 97);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 20);
            this.label11.TabIndex = 4;
            this.label11.Text = @"Отчество";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 63);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 20);
            this.label10.TabIndex = 2;
            this.label10.Text = @"Имя";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 162);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 20);
            this.label3.TabIndex = 10;
            this.label3.Text = @"Номер бригады СМП: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 128);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = @"Номер станции: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 94);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = @"Номер фельдшера:";
            // 
            // PerformTabPage
            // 
            this.PerformTabPage.Controls.Add(this.AnamnesisDbcTextBox);
            this.PerformTabPage.Controls.Add(this.groupBox2);
            this.PerformTabPage.Controls.Add(this.ComplaintDbcTextBox);
            this.PerformTabPage.Controls.Add(this.label37);
            this.PerformTabPage.Controls.Add(this.AccidentReasonDbcComboBoxTbl);
            this.PerformTabPage.Controls.Add(this.AccidentReasonOtherDbcTextBox);
            this.PerformTabPage.Controls.Add(this.DdrunkennessDbcComboBoxTbl);
            this.PerformTabPage.Controls.Add(this.DdrunkennessLabel);
            this.PerformTabPage.Controls.Add(this.AnamnesisLabel);
            this.PerformTabPage.Controls.Add(this.AccidentReasonLabel);
            this.PerformTabPage.Location = new System.Drawing.Point(4, 29);
            this.PerformTabPage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PerformTabPage.Name = "PerformTabPage";
            this.PerformTabPage.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PerformTabPage.Size = new System.Drawing.Size(880, 1093);
            this.PerformTabPage.TabIndex = 1;
            this.PerformTabPage.Text = @"Выполнение";
            this.PerformTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ObjWeakBreathSideComboBox);
            this.groupBox2.Controls.Add(this.ObjWeakBreathComboBox);
            this.groupBox2.Controls.Add(this.ObjRattlingTypeComboBox);
            this.groupBox2.Controls.Add(this.label105);
            this.groupBox2.Controls.Add(this.label106);
            this.groupBox2.Controls.Add(this.label91);
            this.groupBox2.Controls.Add(this.DSTextBox);
            this.groupBox2.Controls.Add(this.label100);
            this.groupBox2.Controls.Add(this.ObjTendonReflexesLabel);
            this.groupBox2.Controls.Add(this.ObjTendonReflexesDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjPharynxLabel);
            this.groupBox2.Controls.Add(this.ObjPharynxDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjTonsilsLabel);
            this.groupBox2.Controls.Add(this.ObjTonsilsDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjTonsilsIncrustationLabel);
            this.groupBox2.Controls.Add(this.ObjTonsilsIncrustationDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjConditionLabel);
            this.groupBox2.Controls.Add(this.ObjConditionDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjExhilarationLabel);
            this.groupBox2.Controls.Add(this.ObjExhilarationDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label95);
            this.groupBox2.Controls.Add(this.ObjLymphNodesPainLabel);
            this.groupBox2.Controls.Add(this.ObjLymphNodesPainDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjLymphNodesSizeAKUZNumBox);
            this.groupBox2.Controls.Add(this.ObjLymphNodesPalpDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjCrepitusLabel);
            this.groupBox2.Controls.Add(this.ObjCrepitusDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjBreathDbcBitCheckedListBox);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.ObjSkinDbcBitCheckedListBox);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label65);
            this.groupBox2.Controls.Add(this.ObjRattlingDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ObjDyspneaDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label64);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.ObjRashLocalDbcTextBox);
            this.groupBox2.Controls.Add(this.ObjSwellingLocalDbcTextBox);
            this.groupBox2.Controls.Add(this.ObjAnisocoriaDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.ObjRashDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.ObjSwellingDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.ObjMarblingDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.ObjAcrocyanosisDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.ObjReactionToLightDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.ObjNystagmusDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.ObjPupilsDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.ObjMenZnDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.ObjConsciousDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.ObjBehaviorDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.ObjDataStateDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Location = new System.Drawing.Point(21, 198);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(844, 883);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = @"Объективные данные";
            // 
            // ObjWeakBreathSideComboBox
            // 
            this.ObjWeakBreathSideComboBox.ChoiceAttributeMode = true;
            this.ObjWeakBreathSideComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjWeakBreathSideComboBox.FormattingEnabled = true;
            this.ObjWeakBreathSideComboBox.Location = new System.Drawing.Point(656, 643);
            this.ObjWeakBreathSideComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjWeakBreathSideComboBox.Name = "ObjWeakBreathSideComboBox";
            this.ObjWeakBreathSideComboBox.Size = new System.Drawing.Size(178, 28);
            this.ObjWeakBreathSideComboBox.TabIndex = 54;
            // 
            // ObjWeakBreathComboBox
            // 
            this.ObjWeakBreathComboBox.ChoiceAttributeMode = true;
            this.ObjWeakBreathComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjWeakBreathComboBox.FormattingEnabled = true;
            this.ObjWeakBreathComboBox.Location = new System.Drawing.Point(656, 606);
            this.ObjWeakBreathComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjWeakBreathComboBox.Name = "ObjWeakBreathComboBox";
            this.ObjWeakBreathComboBox.Size = new System.Drawing.Size(178, 28);
            this.ObjWeakBreathComboBox.TabIndex = 53;
            // 
            // ObjRattlingTypeComboBox
            // 
            this.ObjRattlingTypeComboBox.ChoiceAttributeMode = true;
            this.ObjRattlingTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjRattlingTypeComboBox.FormattingEnabled = true;
            this.ObjRattlingTypeComboBox.Location = new System.Drawing.Point(442, 592);
            this.ObjRattlingTypeComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjRattlingTypeComboBox.Name = "ObjRattlingTypeComboBox";
            this.ObjRattlingTypeComboBox.Size = new System.Drawing.Size(178, 28);
            this.ObjRattlingTypeComboBox.TabIndex = 59;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(360, 597);
            this.label105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(36, 20);
            this.label105.TabIndex = 58;
            this.label105.Text = @"Тип";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(652, 585);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(179, 20);
            this.label106.TabIndex = 52;
            this.label106.Text = @"Дыхание ослабленное";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(588, 249);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(31, 20);
            this.label91.TabIndex = 16;
            this.label91.Text = @"мм";
            // 
            // DSTextBox
            // 
            this.DSTextBox.Location = new System.Drawing.Point(477, 245);
            this.DSTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DSTextBox.Name = "DSTextBox";
            this.DSTextBox.Size = new System.Drawing.Size(103, 26);
            this.DSTextBox.TabIndex = 15;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(430, 249);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(36, 20);
            this.label100.TabIndex = 14;
            this.label100.Text = @"Д/С";
            // 
            // ObjTendonReflexesLabel
            // 
            this.ObjTendonReflexesLabel.AutoSize = true;
            this.ObjTendonReflexesLabel.Location = new System.Drawing.Point(430, 212);
            this.ObjTendonReflexesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ObjTendonReflexesLabel.Name = "ObjTendonReflexesLabel";
            this.ObjTendonReflexesLabel.Size = new System.Drawing.Size(192, 20);
            this.ObjTendonReflexesLabel.TabIndex = 26;
            this.ObjTendonReflexesLabel.Text = @"Рефлексы сухожильные";
            // 
            // ObjTendonReflexesDbcComboBoxTbl
            // 
            this.ObjTendonReflexesDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjTendonReflexesDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjTendonReflexesDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjTendonReflexesDbcComboBoxTbl.Location = new System.Drawing.Point(636, 208);
            this.ObjTendonReflexesDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjTendonReflexesDbcComboBoxTbl.Name = "ObjTendonReflexesDbcComboBoxTbl";
            this.ObjTendonReflexesDbcComboBoxTbl.Size = new System.Drawing.Size(194, 28);
            this.ObjTendonReflexesDbcComboBoxTbl.TabIndex = 27;
            // 
            // ObjPharynxLabel
            // 
            this.ObjPharynxLabel.AutoSize = true;
            this.ObjPharynxLabel.Location = new System.Drawing.Point(14, 360);
            this.ObjPharynxLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ObjPharynxLabel.Name = "ObjPharynxLabel";
            this.ObjPharynxLabel.Size = new System.Drawing.Size(38, 20);
            this.ObjPharynxLabel.TabIndex = 37;
            this.ObjPharynxLabel.Text = @"Зев";
            // 
            // ObjPharynxDbcComboBoxTbl
            // 
            this.ObjPharynxDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjPharynxDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjPharynxDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjPharynxDbcComboBoxTbl.Location = new System.Drawing.Point(170, 355);
            this.ObjPharynxDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjPharynxDbcComboBoxTbl.Name = "ObjPharynxDbcComboBoxTbl";
            this.ObjPharynxDbcComboBoxTbl.Size = new System.Drawing.Size(184, 28);
            this.ObjPharynxDbcComboBoxTbl.TabIndex = 38;
            // 
            // ObjTonsilsLabel
            // 
            this.ObjTonsilsLabel.AutoSize = true;
            this.ObjTonsilsLabel.Location = new System.Drawing.Point(374, 360);
            this.ObjTonsilsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ObjTonsilsLabel.Name = "ObjTonsilsLabel";
            this.ObjTonsilsLabel.Size = new System.Drawing.Size(99, 20);
            this.ObjTonsilsLabel.TabIndex = 39;
            this.ObjTonsilsLabel.Text = @"Миндалины";
            // 
            // ObjTonsilsDbcComboBoxTbl
            // 
            this.ObjTonsilsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjTonsilsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjTonsilsDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjTonsilsDbcComboBoxTbl.Location = new System.Drawing.Point(482, 355);
            this.ObjTonsilsDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjTonsilsDbcComboBoxTbl.Name = "ObjTonsilsDbcComboBoxTbl";
            this.ObjTonsilsDbcComboBoxTbl.Size = new System.Drawing.Size(184, 28);
            this.ObjTonsilsDbcComboBoxTbl.TabIndex = 40;
            // 
            // ObjTonsilsIncrustationLabel
            // 
            this.ObjTonsilsIncrustationLabel.AutoSize = true;
            this.ObjTonsilsIncrustationLabel.Location = new System.Drawing.Point(676, 360);
            this.ObjTonsilsIncrustationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ObjTonsilsIncrustationLabel.Name = "ObjTonsilsIncrustationLabel";
            this.ObjTonsilsIncrustationLabel.Size = new System.Drawing.Size(58, 20);
            this.ObjTonsilsIncrustationLabel.TabIndex = 41;
            this.ObjTonsilsIncrustationLabel.Text = @"Налет";
            // 
            // ObjTonsilsIncrustationDbcComboBoxTbl
            // 
            this.ObjTonsilsIncrustationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjTonsilsIncrustationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjTonsilsIncrustationDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjTonsilsIncrustationDbcComboBoxTbl.Location = new System.Drawing.Point(742, 354);
            this.ObjTonsilsIncrustationDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjTonsilsIncrustationDbcComboBoxTbl.Name = "ObjTonsilsIncrustationDbcComboBoxTbl";
            this.ObjTonsilsIncrustationDbcComboBoxTbl.Size = new System.Drawing.Size(88, 28);
            this.ObjTonsilsIncrustationDbcComboBoxTbl.TabIndex = 42;
            // 
            // ObjConditionLabel
            // 
            this.ObjConditionLabel.AutoSize = true;
            this.ObjConditionLabel.Location = new System.Drawing.Point(14, 102);
            this.ObjConditionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ObjConditionLabel.Name = "ObjConditionLabel";
            this.ObjConditionLabel.Size = new System.Drawing.Size(96, 20);
            this.ObjConditionLabel.TabIndex = 4;
            this.ObjConditionLabel.Text = @"Положение";
            // 
            // ObjConditionDbcComboBoxTbl
            // 
            this.ObjConditionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjConditionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjConditionDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjConditionDbcComboBoxTbl.Location = new System.Drawing.Point(170, 97);
            this.ObjConditionDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ObjConditionDbcComboBoxTbl.Name = "ObjConditionDbcComboBoxTbl";
            this.ObjConditionDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
            this.ObjConditionDbcComboBoxTbl.TabIndex = 5;
            // 
            // ObjExhilarationLabel
            // 
            this.ObjExhilarationLabel.AutoSize = true;
            this.ObjExhilarationLabel.Location = new System.Drawing.Point(14, 138);
            this.ObjExhilarationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ObjExhilarationLabel.Name = "ObjExhilarationLabel";
            this.ObjExhilarationLabel.Size = new System.Drawing.Size(111, 20);
            this.ObjExhilarationLabel.TabIndex = 6;
            this.ObjExhilarationLabel.Text = @"Возбуждение";
            // 
            // ObjExhilarationDbcComboBoxTbl
            // 
            this.ObjExhilarationDbcComboBoxTbl.ChoiceAttributeMode = true;
        }

        #endregion
    }
}
