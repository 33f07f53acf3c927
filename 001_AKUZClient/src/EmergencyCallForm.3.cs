/*
 * Places the emergency call form's crew, patient and examination controls, setting their
 * positions, sizes, tab order and captions, and hooks OnEdited handlers to several combo boxes.
 */
using System;
using AKUZ.Entities;
using VCLib.Common;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.Expressions;
using AKUZ.Common.Properties;

namespace AKUZ.Client
{
	public partial class EmergencyCallForm : AKUZDataForm
	{
		/// <summary>
		/// This method creates no controls, so every field it touches must already be instantiated
		/// before it runs.
		/// </summary>
		private void InitializeComponentPart2()
		{
			// Информация о фельдшере и бригаде
			//
			NumFeldsherDbcTextBox.Location = new System.Drawing.Point(136, 58);
			NumFeldsherDbcTextBox.Name = "NumFeldsherDbcTextBox";
			NumFeldsherDbcTextBox.Size = new System.Drawing.Size(170, 20);
			NumFeldsherDbcTextBox.TabIndex = 7;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(14, 675);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(83, 13);
			this.label36.TabIndex = 39;
			this.label36.Text = "Место вызова:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.FeldsherGetCallDbcTextBox);
			this.groupBox1.Controls.Add(this.label30);
			this.groupBox1.Controls.Add(this.label32);
			this.groupBox1.Controls.Add(this.FeldsherSendCallDbcTextBox);
			this.groupBox1.Location = new System.Drawing.Point(314, 401);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 57);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Фельдшер";
			// 
			// FeldsherGetCallDbcTextBox
			// 
			this.FeldsherGetCallDbcTextBox.Location = new System.Drawing.Point(119, 12);
			this.FeldsherGetCallDbcTextBox.Name = "FeldsherGetCallDbcTextBox";
			this.FeldsherGetCallDbcTextBox.Size = new System.Drawing.Size(133, 20);
			this.FeldsherGetCallDbcTextBox.TabIndex = 1;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(15, 15);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(98, 13);
			this.label30.TabIndex = 0;
			this.label30.Text = "принявший вызов";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(15, 37);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(104, 13);
			this.label32.TabIndex = 2;
			this.label32.Text = "передавший вызов";
			// 
			// FeldsherSendCallDbcTextBox
			// 
			this.FeldsherSendCallDbcTextBox.Location = new System.Drawing.Point(119, 34);
			this.FeldsherSendCallDbcTextBox.Name = "FeldsherSendCallDbcTextBox";
			this.FeldsherSendCallDbcTextBox.Size = new System.Drawing.Size(133, 20);
			this.FeldsherSendCallDbcTextBox.TabIndex = 3;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(14, 629);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(119, 13);
			this.label35.TabIndex = 37;
			this.label35.Text = "Состав бригады НМП:";
			// 
			// DelayReasonOtherDbcTextBox
			// 
			this.DelayReasonOtherDbcTextBox.Location = new System.Drawing.Point(457, 598);
			this.DelayReasonOtherDbcTextBox.Name = "DelayReasonOtherDbcTextBox";
			this.DelayReasonOtherDbcTextBox.Size = new System.Drawing.Size(109, 20);
			this.DelayReasonOtherDbcTextBox.TabIndex = 36;
			// 
			// DelayReasonDbcComboBoxTbl
			// 
			this.DelayReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.DelayReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DelayReasonDbcComboBoxTbl.FormattingEnabled = true;
			this.DelayReasonDbcComboBoxTbl.Location = new System.Drawing.Point(254, 598);
			this.DelayReasonDbcComboBoxTbl.Name = "DelayReasonDbcComboBoxTbl";
			this.DelayReasonDbcComboBoxTbl.Size = new System.Drawing.Size(182, 21);
			this.DelayReasonDbcComboBoxTbl.TabIndex = 35;
			this.DelayReasonDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DelayReasonDbcComboBoxTbl_OnEdited);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(14, 601);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(234, 13);
			this.label34.TabIndex = 34;
			this.label34.Text = "Причины выезда с опозданием. Отсутствие:";
			// 
			// CallLocationELVOVEXDbcComboBoxTbl
			// 
			this.CallLocationELVOVEXDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CallLocationELVOVEXDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CallLocationELVOVEXDbcComboBoxTbl.FormattingEnabled = true;
			this.CallLocationELVOVEXDbcComboBoxTbl.Location = new System.Drawing.Point(254, 575);
			this.CallLocationELVOVEXDbcComboBoxTbl.Name = "CallLocationELVOVEXDbcComboBoxTbl";
			this.CallLocationELVOVEXDbcComboBoxTbl.Size = new System.Drawing.Size(182, 21);
			this.CallLocationELVOVEXDbcComboBoxTbl.TabIndex = 33;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(14, 578);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(215, 13);
			this.label33.TabIndex = 32;
			this.label33.Text = "Место получения вызова бригадой СПМ:";
			// 
			// CallDbcComboBoxTbl
			// 
			this.CallDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CallDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CallDbcComboBoxTbl.FormattingEnabled = true;
			this.CallDbcComboBoxTbl.Location = new System.Drawing.Point(254, 552);
			this.CallDbcComboBoxTbl.Name = "CallDbcComboBoxTbl";
			this.CallDbcComboBoxTbl.Size = new System.Drawing.Size(182, 21);
			this.CallDbcComboBoxTbl.TabIndex = 31;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(14, 555);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(43, 13);
			this.label31.TabIndex = 30;
			this.label31.Text = "Вызов:";
			// 
			// CallCauseOtherDbcTextBox
			// 
			this.CallCauseOtherDbcTextBox.Location = new System.Drawing.Point(457, 529);
			this.CallCauseOtherDbcTextBox.Name = "CallCauseOtherDbcTextBox";
			this.CallCauseOtherDbcTextBox.Size = new System.Drawing.Size(109, 20);
			this.CallCauseOtherDbcTextBox.TabIndex = 29;
			// 
			// CallCauseDbcComboBoxTbl
			// 
			this.CallCauseDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CallCauseDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CallCauseDbcComboBoxTbl.FormattingEnabled = true;
			this.CallCauseDbcComboBoxTbl.Location = new System.Drawing.Point(254, 529);
			this.CallCauseDbcComboBoxTbl.Name = "CallCauseDbcComboBoxTbl";
			this.CallCauseDbcComboBoxTbl.Size = new System.Drawing.Size(182, 21);
			this.CallCauseDbcComboBoxTbl.TabIndex = 28;
			this.CallCauseDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CallCauseDbcComboBoxTbl_OnEdited);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(14, 532);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(91, 13);
			this.label29.TabIndex = 27;
			this.label29.Text = "Повод к вызову:";
			// 
			// PatientStatusOtherDbcTextBox
			// 
			this.PatientStatusOtherDbcTextBox.Location = new System.Drawing.Point(457, 506);
			this.PatientStatusOtherDbcTextBox.Name = "PatientStatusOtherDbcTextBox";
			this.PatientStatusOtherDbcTextBox.Size = new System.Drawing.Size(109, 20);
			this.PatientStatusOtherDbcTextBox.TabIndex = 26;
			// 
			// PatientStatusDbcComboBoxTbl
			// 
			this.PatientStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PatientStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PatientStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.PatientStatusDbcComboBoxTbl.Location = new System.Drawing.Point(254, 506);
			this.PatientStatusDbcComboBoxTbl.Name = "PatientStatusDbcComboBoxTbl";
			this.PatientStatusDbcComboBoxTbl.Size = new System.Drawing.Size(182, 21);
			this.PatientStatusDbcComboBoxTbl.TabIndex = 25;
			this.PatientStatusDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PatientStatusDbcComboBoxTbl_OnEdited);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(14, 509);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(180, 13);
			this.label28.TabIndex = 24;
			this.label28.Text = "Социальное положение больного:";
			// 
			// PatientPlaceOtherDbcTextBox
			// 
			this.PatientPlaceOtherDbcTextBox.Location = new System.Drawing.Point(457, 484);
			this.PatientPlaceOtherDbcTextBox.Name = "PatientPlaceOtherDbcTextBox";
			this.PatientPlaceOtherDbcTextBox.Size = new System.Drawing.Size(109, 20);
			this.PatientPlaceOtherDbcTextBox.TabIndex = 23;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(14, 487);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(159, 13);
			this.label27.TabIndex = 21;
			this.label27.Text = "Место регистрации больного:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(222, 464);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(27, 13);
			this.label26.TabIndex = 19;
			this.label26.Text = "тел.";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(14, 464);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(66, 13);
			this.label14.TabIndex = 17;
			this.label14.Text = "Кто вызвал";
			// 
			// PatientInfoGroupBox
			// 
			this.PatientInfoGroupBox.Controls.Add(this.BirthDayDateBox);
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
			this.PatientInfoGroupBox.Location = new System.Drawing.Point(314, 216);
			this.PatientInfoGroupBox.Name = "PatientInfoGroupBox";
			this.PatientInfoGroupBox.Size = new System.Drawing.Size(264, 183);
			this.PatientInfoGroupBox.TabIndex = 15;
			this.PatientInfoGroupBox.TabStop = false;
			this.PatientInfoGroupBox.Text = "Сведения о больном";
			// 
			// BirthDayDateBox
			// 
			this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthDayDateBox.EditTextInShortDateFromat = true;
			this.BirthDayDateBox.Location = new System.Drawing.Point(87, 82);
			this.BirthDayDateBox.Name = "BirthDayDateBox";
			this.BirthDayDateBox.Size = new System.Drawing.Size(123, 20);
			this.BirthDayDateBox.TabIndex = 7;
			// 
			// DocDbcTextBox
			// 
			this.DocDbcTextBox.Location = new System.Drawing.Point(87, 149);
			this.DocDbcTextBox.Name = "DocDbcTextBox";
			this.DocDbcTextBox.Size = new System.Drawing.Size(165, 20);
			this.DocDbcTextBox.TabIndex = 14;
			// 
			// PatientWorkDbcTextBox
			// 
			this.PatientWorkDbcTextBox.Location = new System.Drawing.Point(87, 127);
			this.PatientWorkDbcTextBox.Name = "PatientWorkDbcTextBox";
			this.PatientWorkDbcTextBox.Size = new System.Drawing.Size(165, 20);
			this.PatientWorkDbcTextBox.TabIndex = 12;
			// 
			// PatronymicNameDbcTextBox
			// 
			this.PatronymicNameDbcTextBox.Location = new System.Drawing.Point(87, 60);
			this.PatronymicNameDbcTextBox.Name = "PatronymicNameDbcTextBox";
			this.PatronymicNameDbcTextBox.Size = new System.Drawing.Size(165, 20);
			this.PatronymicNameDbcTextBox.TabIndex = 5;
			// 
			// FirstNameDbcTextBox
			// 
			this.FirstNameDbcTextBox.Location = new System.Drawing.Point(87, 38);
			this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
			this.FirstNameDbcTextBox.Size = new System.Drawing.Size(165, 20);
			this.FirstNameDbcTextBox.TabIndex = 3;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(9, 146);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(79, 26);
			this.label13.TabIndex = 13;
			this.label13.Text = "Документ. \r\nСерия,  номер";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(9, 130);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(79, 13);
			this.label12.TabIndex = 11;
			this.label12.Text = "Место работы";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(9, 108);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(27, 13);
			this.label9.TabIndex = 9;
			this.label9.Text = "Пол";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(9, 63);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(54, 13);
			this.label11.TabIndex = 4;
			this.label11.Text = "Отчество";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(9, 41);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "Имя";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(13, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(121, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Номер бригады НМП: ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 83);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(116, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Отделение НМП МО: ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 61);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "ФИО фельдшера:";
			// 
			// PerformTabPage
			// 
			this.PerformTabPage.Controls.Add(this.groupBox2);
			this.PerformTabPage.Controls.Add(this.ComplaintDbcTextBox);
			this.PerformTabPage.Controls.Add(this.label37);
			this.PerformTabPage.Controls.Add(this.AnamnesisDbcTextBox);
			this.PerformTabPage.Controls.Add(this.AccidentReasonDbcComboBoxTbl);
			this.PerformTabPage.Controls.Add(this.AccidentReasonOtherDbcTextBox);
			this.PerformTabPage.Controls.Add(this.DdrunkennessDbcComboBoxTbl);
			this.PerformTabPage.Controls.Add(this.DdrunkennessLabel);
			this.PerformTabPage.Controls.Add(this.AnamnesisLabel);
			this.PerformTabPage.Controls.Add(this.AccidentReasonLabel);
			this.PerformTabPage.Location = new System.Drawing.Point(4, 22);
			this.PerformTabPage.Name = "PerformTabPage";
			this.PerformTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.PerformTabPage.Size = new System.Drawing.Size(584, 706);
			this.PerformTabPage.TabIndex = 1;
			this.PerformTabPage.Text = "Выполнение";
			this.PerformTabPage.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ObjWeakBreathSideComboBox);
			this.groupBox2.Controls.Add(this.ObjWeakBreathComboBox);
			this.groupBox2.Controls.Add(this.ObjRattlingTypeComboBox);
			this.groupBox2.Controls.Add(this.label105);
			this.groupBox2.Controls.Add(this.label91);
			this.groupBox2.Controls.Add(this.DSTextBox);
			this.groupBox2.Controls.Add(this.label21);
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
			this.groupBox2.Controls.Add(this.label106);
			this.groupBox2.Location = new System.Drawing.Point(14, 129);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(563, 574);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Объективные данные";
			// 
			// ObjWeakBreathSideComboBox
			// 
			this.ObjWeakBreathSideComboBox.ChoiceAttributeMode = true;
			this.ObjWeakBreathSideComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjWeakBreathSideComboBox.FormattingEnabled = true;
			this.ObjWeakBreathSideComboBox.Location = new System.Drawing.Point(437, 419);
			this.ObjWeakBreathSideComboBox.Name = "ObjWeakBreathSideComboBox";
			this.ObjWeakBreathSideComboBox.Size = new System.Drawing.Size(120, 21);
			this.ObjWeakBreathSideComboBox.TabIndex = 54;
			// 
			// ObjWeakBreathComboBox
			// 
			this.ObjWeakBreathComboBox.ChoiceAttributeMode = true;
			this.ObjWeakBreathComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjWeakBreathComboBox.FormattingEnabled = true;
			this.ObjWeakBreathComboBox.Location = new System.Drawing.Point(437, 395);
			this.ObjWeakBreathComboBox.Name = "ObjWeakBreathComboBox";
			this.ObjWeakBreathComboBox.Size = new System.Drawing.Size(120, 21);
			this.ObjWeakBreathComboBox.TabIndex = 53;
			// 
			// ObjRattlingTypeComboBox
			// 
			this.ObjRattlingTypeComboBox.ChoiceAttributeMode = true;
			this.ObjRattlingTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjRattlingTypeComboBox.FormattingEnabled = true;
			this.ObjRattlingTypeComboBox.Location = new System.Drawing.Point(295, 386);
			this.ObjRattlingTypeComboBox.Name = "ObjRattlingTypeComboBox";
			this.ObjRattlingTypeComboBox.Size = new System.Drawing.Size(120, 21);
			this.ObjRattlingTypeComboBox.TabIndex = 58;
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Location = new System.Drawing.Point(240, 389);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(26, 13);
			this.label105.TabIndex = 57;
			this.label105.Text = "Тип";
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(392, 164);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(23, 13);
			this.label91.TabIndex = 16;
			this.label91.Text = "мм";
			// 
			// DSTextBox
			// 
			this.DSTextBox.Location = new System.Drawing.Point(318, 161);
			this.DSTextBox.Name = "DSTextBox";
			this.DSTextBox.Size = new System.Drawing.Size(70, 20);
			this.DSTextBox.TabIndex = 15;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(287, 164);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(28, 13);
			this.label21.TabIndex = 14;
			this.label21.Text = "Д/С";
			// 
			// ObjTendonReflexesLabel
			// 
			this.ObjTendonReflexesLabel.AutoSize = true;
			this.ObjTendonReflexesLabel.Location = new System.Drawing.Point(287, 140);
			this.ObjTendonReflexesLabel.Name = "ObjTendonReflexesLabel";
			this.ObjTendonReflexesLabel.Size = new System.Drawing.Size(131, 13);
			this.ObjTendonReflexesLabel.TabIndex = 27;
			this.ObjTendonReflexesLabel.Text = "Рефлексы сухожильные";
			// 
			// ObjTendonReflexesDbcComboBoxTbl
			// 
			this.ObjTendonReflexesDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjTendonReflexesDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjTendonReflexesDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjTendonReflexesDbcComboBoxTbl.Location = new System.Drawing.Point(424, 137);
			this.ObjTendonReflexesDbcComboBoxTbl.Name = "ObjTendonReflexesDbcComboBoxTbl";
			this.ObjTendonReflexesDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
			this.ObjTendonReflexesDbcComboBoxTbl.TabIndex = 28;
			// 
			// ObjPharynxLabel
			// 
			this.ObjPharynxLabel.AutoSize = true;
			this.ObjPharynxLabel.Location = new System.Drawing.Point(9, 236);
			this.ObjPharynxLabel.Name = "ObjPharynxLabel";
			this.ObjPharynxLabel.Size = new System.Drawing.Size(26, 13);
			this.ObjPharynxLabel.TabIndex = 37;
			this.ObjPharynxLabel.Text = "Зев";
			// 
			// ObjPharynxDbcComboBoxTbl
			// 
			this.ObjPharynxDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjPharynxDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjPharynxDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjPharynxDbcComboBoxTbl.Location = new System.Drawing.Point(113, 233);
			this.ObjPharynxDbcComboBoxTbl.Name = "ObjPharynxDbcComboBoxTbl";
			this.ObjPharynxDbcComboBoxTbl.Size = new System.Drawing.Size(124, 21);
			this.ObjPharynxDbcComboBoxTbl.TabIndex = 38;
			// 
			// ObjTonsilsLabel
			// 
			this.ObjTonsilsLabel.AutoSize = true;
			this.ObjTonsilsLabel.Location = new System.Drawing.Point(249, 236);
			this.ObjTonsilsLabel.Name = "ObjTonsilsLabel";
			this.ObjTonsilsLabel.Size = new System.Drawing.Size(66, 13);
			this.ObjTonsilsLabel.TabIndex = 39;
			this.ObjTonsilsLabel.Text = "Миндалины";
			// 
			// ObjTonsilsDbcComboBoxTbl
			// 
			this.ObjTonsilsDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjTonsilsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjTonsilsDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjTonsilsDbcComboBoxTbl.Location = new System.Drawing.Point(321, 233);
			this.ObjTonsilsDbcComboBoxTbl.Name = "ObjTonsilsDbcComboBoxTbl";
			this.ObjTonsilsDbcComboBoxTbl.Size = new System.Drawing.Size(124, 21);
			this.ObjTonsilsDbcComboBoxTbl.TabIndex = 40;
			// 
			// ObjTonsilsIncrustationLabel
			// 
			this.ObjTonsilsIncrustationLabel.AutoSize = true;
			this.ObjTonsilsIncrustationLabel.Location = new System.Drawing.Point(451, 236);
			this.ObjTonsilsIncrustationLabel.Name = "ObjTonsilsIncrustationLabel";
			this.ObjTonsilsIncrustationLabel.Size = new System.Drawing.Size(38, 13);
			this.ObjTonsilsIncrustationLabel.TabIndex = 41;
			this.ObjTonsilsIncrustationLabel.Text = "Налет";
			// 
			// ObjTonsilsIncrustationDbcComboBoxTbl
			// 
			this.ObjTonsilsIncrustationDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjTonsilsIncrustationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjTonsilsIncrustationDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjTonsilsIncrustationDbcComboBoxTbl.Location = new System.Drawing.Point(495, 232);
			this.ObjTonsilsIncrustationDbcComboBoxTbl.Name = "ObjTonsilsIncrustationDbcComboBoxTbl";
			this.ObjTonsilsIncrustationDbcComboBoxTbl.Size = new System.Drawing.Size(60, 21);
			this.ObjTonsilsIncrustationDbcComboBoxTbl.TabIndex = 42;
			// 
			// ObjConditionLabel
			// 
			this.ObjConditionLabel.AutoSize = true;
			this.ObjConditionLabel.Location = new System.Drawing.Point(9, 68);
			this.ObjConditionLabel.Name = "ObjConditionLabel";
			this.ObjConditionLabel.Size = new System.Drawing.Size(65, 13);
			this.ObjConditionLabel.TabIndex = 4;
			this.ObjConditionLabel.Text = "Положение";
			// 
			// ObjConditionDbcComboBoxTbl
			// 
			this.ObjConditionDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjConditionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjConditionDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjConditionDbcComboBoxTbl.Location = new System.Drawing.Point(113, 65);
			this.ObjConditionDbcComboBoxTbl.Name = "ObjConditionDbcComboBoxTbl";
			this.ObjConditionDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjConditionDbcComboBoxTbl.TabIndex = 5;
			// 
			// ObjExhilarationLabel
			// 
			this.ObjExhilarationLabel.AutoSize = true;
			this.ObjExhilarationLabel.Location = new System.Drawing.Point(9, 92);
			this.ObjExhilarationLabel.Name = "ObjExhilarationLabel";
			this.ObjExhilarationLabel.Size = new System.Drawing.Size(75, 13);
			this.ObjExhilarationLabel.TabIndex = 6;
			this.ObjExhilarationLabel.Text = "Возбуждение";
			// 
			// ObjExhilarationDbcComboBoxTbl
			// 
			this.ObjExhilarationDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjExhilarationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjExhilarationDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjExhilarationDbcComboBoxTbl.Location = new System.Drawing.Point(113, 89);
			this.ObjExhilarationDbcComboBoxTbl.Name = "ObjExhilarationDbcComboBoxTbl";
			this.ObjExhilarationDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjExhilarationDbcComboBoxTbl.TabIndex = 7;
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(415, 260);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(21, 13);
			this.label95.TabIndex = 47;
			this.label95.Text = "см";
			// 
			// ObjLymphNodesPainLabel
			// 
			this.ObjLymphNodesPainLabel.AutoSize = true;
			this.ObjLymphNodesPainLabel.Location = new System.Drawing.Point(9, 260);
			this.ObjLymphNodesPainLabel.Name = "ObjLymphNodesPainLabel";
			this.ObjLymphNodesPainLabel.Size = new System.Drawing.Size(68, 13);
			this.ObjLymphNodesPainLabel.TabIndex = 43;
			this.ObjLymphNodesPainLabel.Text = "Лимф. узлы";
			// 
			// ObjLymphNodesPainDbcComboBoxTbl
			// 
			this.ObjLymphNodesPainDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjLymphNodesPainDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjLymphNodesPainDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjLymphNodesPainDbcComboBoxTbl.Location = new System.Drawing.Point(113, 257);
			this.ObjLymphNodesPainDbcComboBoxTbl.Name = "ObjLymphNodesPainDbcComboBoxTbl";
			this.ObjLymphNodesPainDbcComboBoxTbl.Size = new System.Drawing.Size(124, 21);
			this.ObjLymphNodesPainDbcComboBoxTbl.TabIndex = 44;
			// 
			// ObjLymphNodesSizeAKUZNumBox
			// 
			this.ObjLymphNodesSizeAKUZNumBox.Editing = false;
			this.ObjLymphNodesSizeAKUZNumBox.Location = new System.Drawing.Point(373, 257);
			this.ObjLymphNodesSizeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ObjLymphNodesSizeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ObjLymphNodesSizeAKUZNumBox.Name = "ObjLymphNodesSizeAKUZNumBox";
			this.ObjLymphNodesSizeAKUZNumBox.Size = new System.Drawing.Size(36, 20);
			this.ObjLymphNodesSizeAKUZNumBox.TabIndex = 46;
			// 
			// ObjLymphNodesPalpDbcComboBoxTbl
			// 
			this.ObjLymphNodesPalpDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjLymphNodesPalpDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjLymphNodesPalpDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjLymphNodesPalpDbcComboBoxTbl.Location = new System.Drawing.Point(243, 257);
			this.ObjLymphNodesPalpDbcComboBoxTbl.Name = "ObjLymphNodesPalpDbcComboBoxTbl";
			this.ObjLymphNodesPalpDbcComboBoxTbl.Size = new System.Drawing.Size(124, 21);
			this.ObjLymphNodesPalpDbcComboBoxTbl.TabIndex = 45;
			// 
			// ObjCrepitusLabel
			// 
			this.ObjCrepitusLabel.AutoSize = true;
			this.ObjCrepitusLabel.Location = new System.Drawing.Point(9, 414);
			this.ObjCrepitusLabel.Name = "ObjCrepitusLabel";
			this.ObjCrepitusLabel.Size = new System.Drawing.Size(67, 13);
			this.ObjCrepitusLabel.TabIndex = 59;
			this.ObjCrepitusLabel.Text = "Крепитация";
			// 
			// ObjCrepitusDbcComboBoxTbl
			// 
			this.ObjCrepitusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjCrepitusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjCrepitusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjCrepitusDbcComboBoxTbl.Location = new System.Drawing.Point(113, 411);
			this.ObjCrepitusDbcComboBoxTbl.Name = "ObjCrepitusDbcComboBoxTbl";
			this.ObjCrepitusDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.ObjCrepitusDbcComboBoxTbl.TabIndex = 60;
			// 
			// ObjBreathDbcBitCheckedListBox
			// 
			this.ObjBreathDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjBreathDbcBitCheckedListBox.ItemsList = null;
			this.ObjBreathDbcBitCheckedListBox.Location = new System.Drawing.Point(113, 333);
			this.ObjBreathDbcBitCheckedListBox.MultiColumn = true;
			this.ObjBreathDbcBitCheckedListBox.Name = "ObjBreathDbcBitCheckedListBox";
			this.ObjBreathDbcBitCheckedListBox.Size = new System.Drawing.Size(442, 49);
			this.ObjBreathDbcBitCheckedListBox.TabIndex = 51;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(9, 389);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(40, 13);
			this.label52.TabIndex = 55;
			this.label52.Text = "Хрипы";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.ObjPulseDbcBitCheckedListBox);
			this.groupBox3.Controls.Add(this.ObjHeartTonesDbcBitCheckedListBox);
			this.groupBox3.Controls.Add(this.label54);
			this.groupBox3.Controls.Add(this.label56);
			this.groupBox3.Controls.Add(this.label55);
			this.groupBox3.Controls.Add(this.ObjNoiseDbcComboBoxTbl);
			this.groupBox3.Location = new System.Drawing.Point(6, 437);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(551, 131);
			this.groupBox3.TabIndex = 63;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Органы системы кровообращения";
			// 
			// ObjPulseDbcBitCheckedListBox
			// 
			this.ObjPulseDbcBitCheckedListBox.ForceEditable = true;
			this.ObjPulseDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjPulseDbcBitCheckedListBox.ItemsList = null;
			this.ObjPulseDbcBitCheckedListBox.Location = new System.Drawing.Point(100, 78);
			this.ObjPulseDbcBitCheckedListBox.MultiColumn = true;
			this.ObjPulseDbcBitCheckedListBox.Name = "ObjPulseDbcBitCheckedListBox";
			this.ObjPulseDbcBitCheckedListBox.Size = new System.Drawing.Size(445, 49);
			this.ObjPulseDbcBitCheckedListBox.TabIndex = 5;
			// 
			// ObjHeartTonesDbcBitCheckedListBox
			// 
			this.ObjHeartTonesDbcBitCheckedListBox.ForceEditable = true;
			this.ObjHeartTonesDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjHeartTonesDbcBitCheckedListBox.ItemsList = null;
			this.ObjHeartTonesDbcBitCheckedListBox.Location = new System.Drawing.Point(100, 19);
			this.ObjHeartTonesDbcBitCheckedListBox.MultiColumn = true;
			this.ObjHeartTonesDbcBitCheckedListBox.Name = "ObjHeartTonesDbcBitCheckedListBox";
			this.ObjHeartTonesDbcBitCheckedListBox.Size = new System.Drawing.Size(445, 34);
			this.ObjHeartTonesDbcBitCheckedListBox.TabIndex = 1;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(6, 82);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(38, 13);
			this.label54.TabIndex = 4;
			this.label54.Text = "Пульс";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(6, 26);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(73, 13);
			this.label56.TabIndex = 0;
			this.label56.Text = "Тоны сердца";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(6, 58);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(29, 13);
			this.label55.TabIndex = 2;
			this.label55.Text = "Шум";
			// 
			// ObjNoiseDbcComboBoxTbl
			// 
			this.ObjNoiseDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjNoiseDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjNoiseDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjNoiseDbcComboBoxTbl.Location = new System.Drawing.Point(100, 55);
			this.ObjNoiseDbcComboBoxTbl.Name = "ObjNoiseDbcComboBoxTbl";
			this.ObjNoiseDbcComboBoxTbl.Size = new System.Drawing.Size(141, 21);
			this.ObjNoiseDbcComboBoxTbl.TabIndex = 3;
			// 
			// ObjSkinDbcBitCheckedListBox
			// 
			this.ObjSkinDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjSkinDbcBitCheckedListBox.ItemsList = null;
			this.ObjSkinDbcBitCheckedListBox.Location = new System.Drawing.Point(113, 281);
			this.ObjSkinDbcBitCheckedListBox.MultiColumn = true;
			this.ObjSkinDbcBitCheckedListBox.Name = "ObjSkinDbcBitCheckedListBox";
			this.ObjSkinDbcBitCheckedListBox.Size = new System.Drawing.Size(442, 49);
			this.ObjSkinDbcBitCheckedListBox.TabIndex = 49;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(9, 352);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(53, 13);
			this.label53.TabIndex = 50;
			this.label53.Text = "Дыхание";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(9, 285);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(95, 13);
			this.label42.TabIndex = 48;
			this.label42.Text = "Кожные покровы";
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(287, 212);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(97, 13);
			this.label65.TabIndex = 35;
			this.label65.Text = "__локализация__";
			// 
			// ObjRattlingDbcComboBoxTbl
			// 
			this.ObjRattlingDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjRattlingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjRattlingDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjRattlingDbcComboBoxTbl.Location = new System.Drawing.Point(113, 386);
			this.ObjRattlingDbcComboBoxTbl.Name = "ObjRattlingDbcComboBoxTbl";
			this.ObjRattlingDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.ObjRattlingDbcComboBoxTbl.TabIndex = 56;
			// 
			// ObjDyspneaDbcComboBoxTbl
			// 
			this.ObjDyspneaDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjDyspneaDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjDyspneaDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjDyspneaDbcComboBoxTbl.Location = new System.Drawing.Point(295, 411);
			this.ObjDyspneaDbcComboBoxTbl.Name = "ObjDyspneaDbcComboBoxTbl";
			this.ObjDyspneaDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.ObjDyspneaDbcComboBoxTbl.TabIndex = 62;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(287, 189);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(97, 13);
			this.label64.TabIndex = 31;
			this.label64.Text = "__локализация__";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(240, 414);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(49, 13);
			this.label51.TabIndex = 61;
			this.label51.Text = "Одышка";
			// 
			// ObjRashLocalDbcTextBox
			// 
			this.ObjRashLocalDbcTextBox.Location = new System.Drawing.Point(395, 209);
			this.ObjRashLocalDbcTextBox.Name = "ObjRashLocalDbcTextBox";
			this.ObjRashLocalDbcTextBox.Size = new System.Drawing.Size(160, 20);
			this.ObjRashLocalDbcTextBox.TabIndex = 36;
			// 
			// ObjSwellingLocalDbcTextBox
			// 
			this.ObjSwellingLocalDbcTextBox.Location = new System.Drawing.Point(395, 186);
			this.ObjSwellingLocalDbcTextBox.Name = "ObjSwellingLocalDbcTextBox";
			this.ObjSwellingLocalDbcTextBox.Size = new System.Drawing.Size(160, 20);
			this.ObjSwellingLocalDbcTextBox.TabIndex = 32;
			// 
			// ObjAnisocoriaDbcComboBoxTbl
			// 
			this.ObjAnisocoriaDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjAnisocoriaDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjAnisocoriaDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjAnisocoriaDbcComboBoxTbl.Location = new System.Drawing.Point(395, 17);
			this.ObjAnisocoriaDbcComboBoxTbl.Name = "ObjAnisocoriaDbcComboBoxTbl";
			this.ObjAnisocoriaDbcComboBoxTbl.Size = new System.Drawing.Size(160, 21);
			this.ObjAnisocoriaDbcComboBoxTbl.TabIndex = 18;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(287, 20);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(68, 13);
			this.label49.TabIndex = 17;
			this.label49.Text = "Анизокория";
			// 
			// ObjRashDbcComboBoxTbl
			// 
			this.ObjRashDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjRashDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjRashDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjRashDbcComboBoxTbl.Location = new System.Drawing.Point(113, 209);
			this.ObjRashDbcComboBoxTbl.Name = "ObjRashDbcComboBoxTbl";
			this.ObjRashDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjRashDbcComboBoxTbl.TabIndex = 34;
			this.ObjRashDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ObjRashDbcComboBoxTbl_OnEdited);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(9, 212);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(34, 13);
			this.label50.TabIndex = 33;
			this.label50.Text = "Сыпь";
			// 
			// ObjSwellingDbcComboBoxTbl
			// 
			this.ObjSwellingDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjSwellingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjSwellingDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjSwellingDbcComboBoxTbl.Location = new System.Drawing.Point(113, 185);
			this.ObjSwellingDbcComboBoxTbl.Name = "ObjSwellingDbcComboBoxTbl";
			this.ObjSwellingDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjSwellingDbcComboBoxTbl.TabIndex = 30;
			this.ObjSwellingDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ObjSwellingDbcComboBoxTbl_OnEdited);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(9, 188);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(38, 13);
			this.label46.TabIndex = 29;
			this.label46.Text = "Отеки";
			// 
			// ObjMarblingDbcComboBoxTbl
			// 
			this.ObjMarblingDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjMarblingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjMarblingDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjMarblingDbcComboBoxTbl.Location = new System.Drawing.Point(395, 113);
			this.ObjMarblingDbcComboBoxTbl.Name = "ObjMarblingDbcComboBoxTbl";
			this.ObjMarblingDbcComboBoxTbl.Size = new System.Drawing.Size(160, 21);
			this.ObjMarblingDbcComboBoxTbl.TabIndex = 26;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(287, 117);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(77, 13);
			this.label47.TabIndex = 25;
			this.label47.Text = "Мраморность";
			// 
			// ObjAcrocyanosisDbcComboBoxTbl
			// 
			this.ObjAcrocyanosisDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjAcrocyanosisDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjAcrocyanosisDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjAcrocyanosisDbcComboBoxTbl.Location = new System.Drawing.Point(395, 89);
			this.ObjAcrocyanosisDbcComboBoxTbl.Name = "ObjAcrocyanosisDbcComboBoxTbl";
			this.ObjAcrocyanosisDbcComboBoxTbl.Size = new System.Drawing.Size(160, 21);
			this.ObjAcrocyanosisDbcComboBoxTbl.TabIndex = 24;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(287, 92);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(68, 13);
			this.label48.TabIndex = 23;
			this.label48.Text = "Акроцианоз";
			// 
			// ObjReactionToLightDbcComboBoxTbl
			// 
			this.ObjReactionToLightDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjReactionToLightDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjReactionToLightDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjReactionToLightDbcComboBoxTbl.Location = new System.Drawing.Point(395, 65);
			this.ObjReactionToLightDbcComboBoxTbl.Name = "ObjReactionToLightDbcComboBoxTbl";
			this.ObjReactionToLightDbcComboBoxTbl.Size = new System.Drawing.Size(160, 21);
			this.ObjReactionToLightDbcComboBoxTbl.TabIndex = 22;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(287, 68);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(91, 13);
			this.label43.TabIndex = 21;
			this.label43.Text = "Реакция на свет";
			// 
			// ObjNystagmusDbcComboBoxTbl
			// 
			this.ObjNystagmusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjNystagmusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjNystagmusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjNystagmusDbcComboBoxTbl.Location = new System.Drawing.Point(395, 41);
			this.ObjNystagmusDbcComboBoxTbl.Name = "ObjNystagmusDbcComboBoxTbl";
			this.ObjNystagmusDbcComboBoxTbl.Size = new System.Drawing.Size(160, 21);
			this.ObjNystagmusDbcComboBoxTbl.TabIndex = 20;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(287, 44);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(51, 13);
			this.label44.TabIndex = 19;
			this.label44.Text = "Нистагм";
			// 
			// ObjPupilsDbcComboBoxTbl
			// 
			this.ObjPupilsDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjPupilsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjPupilsDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjPupilsDbcComboBoxTbl.Location = new System.Drawing.Point(113, 161);
			this.ObjPupilsDbcComboBoxTbl.Name = "ObjPupilsDbcComboBoxTbl";
			this.ObjPupilsDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjPupilsDbcComboBoxTbl.TabIndex = 13;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(9, 164);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(43, 13);
			this.label45.TabIndex = 12;
			this.label45.Text = "Зрачки";
			// 
			// ObjMenZnDbcComboBoxTbl
			// 
			this.ObjMenZnDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjMenZnDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjMenZnDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjMenZnDbcComboBoxTbl.Location = new System.Drawing.Point(113, 137);
			this.ObjMenZnDbcComboBoxTbl.Name = "ObjMenZnDbcComboBoxTbl";
			this.ObjMenZnDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjMenZnDbcComboBoxTbl.TabIndex = 11;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(9, 133);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(92, 26);
			this.label41.TabIndex = 10;
			this.label41.Text = "Менингеальные \r\nзнаки";
			// 
			// ObjConsciousDbcComboBoxTbl
			// 
			this.ObjConsciousDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjConsciousDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjConsciousDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjConsciousDbcComboBoxTbl.Location = new System.Drawing.Point(113, 113);
			this.ObjConsciousDbcComboBoxTbl.Name = "ObjConsciousDbcComboBoxTbl";
			this.ObjConsciousDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjConsciousDbcComboBoxTbl.TabIndex = 9;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(9, 116);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(56, 13);
			this.label40.TabIndex = 8;
			this.label40.Text = "Сознание";
			// 
			// ObjBehaviorDbcComboBoxTbl
			// 
			this.ObjBehaviorDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjBehaviorDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjBehaviorDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjBehaviorDbcComboBoxTbl.Location = new System.Drawing.Point(113, 41);
			this.ObjBehaviorDbcComboBoxTbl.Name = "ObjBehaviorDbcComboBoxTbl";
			this.ObjBehaviorDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjBehaviorDbcComboBoxTbl.TabIndex = 3;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(9, 44);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(63, 13);
			this.label39.TabIndex = 2;
			this.label39.Text = "Поведение";
			// 
			// ObjDataStateDbcComboBoxTbl
			// 
			this.ObjDataStateDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjDataStateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjDataStateDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjDataStateDbcComboBoxTbl.Location = new System.Drawing.Point(113, 17);
			this.ObjDataStateDbcComboBoxTbl.Name = "ObjDataStateDbcComboBoxTbl";
			this.ObjDataStateDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
			this.ObjDataStateDbcComboBoxTbl.TabIndex = 1;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(9, 20);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(98, 13);
			this.label38.TabIndex = 0;
			this.label38.Text = "Общее состояние";
			// 
			// label106
			// 
			this.label106.AutoSize = true;
			this.label106.Location = new System.Drawing.Point(435, 381);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(122, 13);
			this.label106.TabIndex = 52;
			this.label106.Text = "Дыхание ослабленное";
			// 
			// ComplaintDbcTextBox
			// 
			this.ComplaintDbcTextBox.Location = new System.Drawing.Point(127, 52);
			this.ComplaintDbcTextBox.Multiline = true;
			this.ComplaintDbcTextBox.Name = "ComplaintDbcTextBox";
			this.ComplaintDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ComplaintDbcTextBox.Size = new System.Drawing.Size(450, 36);
			this.ComplaintDbcTextBox.TabIndex = 6;
		}
    }
}
