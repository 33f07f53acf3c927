/*
 * Sets position, size, tab order, text and drop-down style for the form's examination and
 * diagnosis controls. It nests them in group boxes and the continuation tab page, and subscribes
 * edit handlers for the rash, swelling and secondary diagnosis fields.
 */
#pragma warning disable 108
using System;
using System.Xml.Serialization;
using AKUZ.Common;
using AKUZ.Entities.AKUZ;
using EHR.Entities;
using SHAdminClient;
using VCLib.Client;
using VCLib.Client.FormGenerating;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using VMP.Entities.Clinic;
using ComboBox = System.Windows.Forms.ComboBox;
using Label = System.Windows.Forms.Label;
using Panel = System.Windows.Forms.Panel;
using CheckBox = System.Windows.Forms.CheckBox;
using GroupBox = System.Windows.Forms.GroupBox;
using Button = System.Windows.Forms.Button;
using Cursors = System.Windows.Forms.Cursors;
using TabPage = System.Windows.Forms.TabPage;
using ControlCollection = System.Windows.Forms.Control.ControlCollection;
using Control = System.Windows.Forms.Control;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public partial class EmergencyAmbulanceForm : AKUZDataForm
	{
		/// <summary>
		/// Each decimal(new int[] {100, 0, 0, 0}) encodes 100 with scale 0, so every size number
		/// box here accepts 0 to 100.
		/// </summary>
		private void InitializeComponentPart3()
		{
			// 
			// ObjExhilarationDbcComboBoxTbl
			// 
			this.ObjExhilarationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjExhilarationDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjExhilarationDbcComboBoxTbl.Location = new System.Drawing.Point(170, 134);
			this.ObjExhilarationDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjExhilarationDbcComboBoxTbl.Name = "ObjExhilarationDbcComboBoxTbl";
			this.ObjExhilarationDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.ObjExhilarationDbcComboBoxTbl.TabIndex = 7;
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(622, 397);
			this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(28, 20);
			this.label95.TabIndex = 47;
			this.label95.Text = "см";
			// 
			// ObjLymphNodesPainLabel
			// 
			this.ObjLymphNodesPainLabel.AutoSize = true;
			this.ObjLymphNodesPainLabel.Location = new System.Drawing.Point(14, 397);
			this.ObjLymphNodesPainLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ObjLymphNodesPainLabel.Name = "ObjLymphNodesPainLabel";
			this.ObjLymphNodesPainLabel.Size = new System.Drawing.Size(100, 20);
			this.ObjLymphNodesPainLabel.TabIndex = 43;
			this.ObjLymphNodesPainLabel.Text = "Лимф. узлы";
			// 
			// ObjLymphNodesPainDbcComboBoxTbl
			// 
			this.ObjLymphNodesPainDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjLymphNodesPainDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjLymphNodesPainDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjLymphNodesPainDbcComboBoxTbl.Location = new System.Drawing.Point(170, 392);
			this.ObjLymphNodesPainDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjLymphNodesPainDbcComboBoxTbl.Name = "ObjLymphNodesPainDbcComboBoxTbl";
			this.ObjLymphNodesPainDbcComboBoxTbl.Size = new System.Drawing.Size(184, 28);
			this.ObjLymphNodesPainDbcComboBoxTbl.TabIndex = 44;
			// 
			// ObjLymphNodesSizeAKUZNumBox
			// 
			this.ObjLymphNodesSizeAKUZNumBox.Editing = false;
			this.ObjLymphNodesSizeAKUZNumBox.Location = new System.Drawing.Point(560, 392);
			this.ObjLymphNodesSizeAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
			this.ObjLymphNodesSizeAKUZNumBox.Size = new System.Drawing.Size(52, 26);
			this.ObjLymphNodesSizeAKUZNumBox.TabIndex = 46;
			// 
			// ObjLymphNodesPalpDbcComboBoxTbl
			// 
			this.ObjLymphNodesPalpDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjLymphNodesPalpDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjLymphNodesPalpDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjLymphNodesPalpDbcComboBoxTbl.Location = new System.Drawing.Point(364, 392);
			this.ObjLymphNodesPalpDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjLymphNodesPalpDbcComboBoxTbl.Name = "ObjLymphNodesPalpDbcComboBoxTbl";
			this.ObjLymphNodesPalpDbcComboBoxTbl.Size = new System.Drawing.Size(184, 28);
			this.ObjLymphNodesPalpDbcComboBoxTbl.TabIndex = 45;
			// 
			// ObjCrepitusLabel
			// 
			this.ObjCrepitusLabel.AutoSize = true;
			this.ObjCrepitusLabel.Location = new System.Drawing.Point(14, 635);
			this.ObjCrepitusLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ObjCrepitusLabel.Name = "ObjCrepitusLabel";
			this.ObjCrepitusLabel.Size = new System.Drawing.Size(100, 20);
			this.ObjCrepitusLabel.TabIndex = 60;
			this.ObjCrepitusLabel.Text = "Крепитация";
			// 
			// ObjCrepitusDbcComboBoxTbl
			// 
			this.ObjCrepitusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjCrepitusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjCrepitusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjCrepitusDbcComboBoxTbl.Location = new System.Drawing.Point(170, 631);
			this.ObjCrepitusDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjCrepitusDbcComboBoxTbl.Name = "ObjCrepitusDbcComboBoxTbl";
			this.ObjCrepitusDbcComboBoxTbl.Size = new System.Drawing.Size(178, 28);
			this.ObjCrepitusDbcComboBoxTbl.TabIndex = 61;
			// 
			// ObjBreathDbcBitCheckedListBox
			// 
			this.ObjBreathDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjBreathDbcBitCheckedListBox.ItemsList = null;
			this.ObjBreathDbcBitCheckedListBox.Location = new System.Drawing.Point(170, 509);
			this.ObjBreathDbcBitCheckedListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjBreathDbcBitCheckedListBox.MultiColumn = true;
			this.ObjBreathDbcBitCheckedListBox.Name = "ObjBreathDbcBitCheckedListBox";
			this.ObjBreathDbcBitCheckedListBox.Size = new System.Drawing.Size(661, 67);
			this.ObjBreathDbcBitCheckedListBox.TabIndex = 51;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(14, 597);
			this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(58, 20);
			this.label52.TabIndex = 56;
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
			this.groupBox3.Location = new System.Drawing.Point(9, 672);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox3.Size = new System.Drawing.Size(826, 202);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Органы системы кровообращения";
			// 
			// ObjPulseDbcBitCheckedListBox
			// 
			this.ObjPulseDbcBitCheckedListBox.ForceEditable = true;
			this.ObjPulseDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjPulseDbcBitCheckedListBox.ItemsList = null;
			this.ObjPulseDbcBitCheckedListBox.Location = new System.Drawing.Point(150, 120);
			this.ObjPulseDbcBitCheckedListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjPulseDbcBitCheckedListBox.MultiColumn = true;
			this.ObjPulseDbcBitCheckedListBox.Name = "ObjPulseDbcBitCheckedListBox";
			this.ObjPulseDbcBitCheckedListBox.Size = new System.Drawing.Size(666, 67);
			this.ObjPulseDbcBitCheckedListBox.TabIndex = 5;
			// 
			// ObjHeartTonesDbcBitCheckedListBox
			// 
			this.ObjHeartTonesDbcBitCheckedListBox.ForceEditable = true;
			this.ObjHeartTonesDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjHeartTonesDbcBitCheckedListBox.ItemsList = null;
			this.ObjHeartTonesDbcBitCheckedListBox.Location = new System.Drawing.Point(150, 29);
			this.ObjHeartTonesDbcBitCheckedListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjHeartTonesDbcBitCheckedListBox.MultiColumn = true;
			this.ObjHeartTonesDbcBitCheckedListBox.Name = "ObjHeartTonesDbcBitCheckedListBox";
			this.ObjHeartTonesDbcBitCheckedListBox.Size = new System.Drawing.Size(666, 46);
			this.ObjHeartTonesDbcBitCheckedListBox.TabIndex = 1;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(9, 126);
			this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(55, 20);
			this.label54.TabIndex = 4;
			this.label54.Text = "Пульс";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(9, 40);
			this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(106, 20);
			this.label56.TabIndex = 0;
			this.label56.Text = "Тоны сердца";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(9, 89);
			this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(40, 20);
			this.label55.TabIndex = 2;
			this.label55.Text = "Шум";
			// 
			// ObjNoiseDbcComboBoxTbl
			// 
			this.ObjNoiseDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjNoiseDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjNoiseDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjNoiseDbcComboBoxTbl.Location = new System.Drawing.Point(150, 85);
			this.ObjNoiseDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjNoiseDbcComboBoxTbl.Name = "ObjNoiseDbcComboBoxTbl";
			this.ObjNoiseDbcComboBoxTbl.Size = new System.Drawing.Size(210, 28);
			this.ObjNoiseDbcComboBoxTbl.TabIndex = 3;
			// 
			// ObjSkinDbcBitCheckedListBox
			// 
			this.ObjSkinDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjSkinDbcBitCheckedListBox.ItemsList = null;
			this.ObjSkinDbcBitCheckedListBox.Location = new System.Drawing.Point(170, 429);
			this.ObjSkinDbcBitCheckedListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjSkinDbcBitCheckedListBox.MultiColumn = true;
			this.ObjSkinDbcBitCheckedListBox.Name = "ObjSkinDbcBitCheckedListBox";
			this.ObjSkinDbcBitCheckedListBox.Size = new System.Drawing.Size(661, 67);
			this.ObjSkinDbcBitCheckedListBox.TabIndex = 49;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(14, 511);
			this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(75, 20);
			this.label53.TabIndex = 50;
			this.label53.Text = "Дыхание";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(14, 434);
			this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(136, 20);
			this.label42.TabIndex = 48;
			this.label42.Text = "Кожные покровы";
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(430, 323);
			this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(144, 20);
			this.label65.TabIndex = 35;
			this.label65.Text = "__локализация__";
			// 
			// ObjRattlingDbcComboBoxTbl
			// 
			this.ObjRattlingDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjRattlingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjRattlingDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjRattlingDbcComboBoxTbl.Location = new System.Drawing.Point(170, 592);
			this.ObjRattlingDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjRattlingDbcComboBoxTbl.Name = "ObjRattlingDbcComboBoxTbl";
			this.ObjRattlingDbcComboBoxTbl.Size = new System.Drawing.Size(178, 28);
			this.ObjRattlingDbcComboBoxTbl.TabIndex = 57;
			// 
			// ObjDyspneaDbcComboBoxTbl
			// 
			this.ObjDyspneaDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjDyspneaDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjDyspneaDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjDyspneaDbcComboBoxTbl.Location = new System.Drawing.Point(442, 631);
			this.ObjDyspneaDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjDyspneaDbcComboBoxTbl.Name = "ObjDyspneaDbcComboBoxTbl";
			this.ObjDyspneaDbcComboBoxTbl.Size = new System.Drawing.Size(178, 28);
			this.ObjDyspneaDbcComboBoxTbl.TabIndex = 63;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(430, 288);
			this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(144, 20);
			this.label64.TabIndex = 31;
			this.label64.Text = "__локализация__";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(360, 635);
			this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(73, 20);
			this.label51.TabIndex = 62;
			this.label51.Text = "Одышка";
			// 
			// ObjRashLocalDbcTextBox
			// 
			this.ObjRashLocalDbcTextBox.Location = new System.Drawing.Point(592, 318);
			this.ObjRashLocalDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjRashLocalDbcTextBox.Name = "ObjRashLocalDbcTextBox";
			this.ObjRashLocalDbcTextBox.Size = new System.Drawing.Size(238, 26);
			this.ObjRashLocalDbcTextBox.TabIndex = 36;
			// 
			// ObjSwellingLocalDbcTextBox
			// 
			this.ObjSwellingLocalDbcTextBox.Location = new System.Drawing.Point(592, 283);
			this.ObjSwellingLocalDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjSwellingLocalDbcTextBox.Name = "ObjSwellingLocalDbcTextBox";
			this.ObjSwellingLocalDbcTextBox.Size = new System.Drawing.Size(238, 26);
			this.ObjSwellingLocalDbcTextBox.TabIndex = 32;
			// 
			// ObjAnisocoriaDbcComboBoxTbl
			// 
			this.ObjAnisocoriaDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjAnisocoriaDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjAnisocoriaDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjAnisocoriaDbcComboBoxTbl.Location = new System.Drawing.Point(592, 23);
			this.ObjAnisocoriaDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjAnisocoriaDbcComboBoxTbl.Name = "ObjAnisocoriaDbcComboBoxTbl";
			this.ObjAnisocoriaDbcComboBoxTbl.Size = new System.Drawing.Size(238, 28);
			this.ObjAnisocoriaDbcComboBoxTbl.TabIndex = 18;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(430, 28);
			this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(99, 20);
			this.label49.TabIndex = 17;
			this.label49.Text = "Анизокория";
			// 
			// ObjRashDbcComboBoxTbl
			// 
			this.ObjRashDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjRashDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjRashDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjRashDbcComboBoxTbl.Location = new System.Drawing.Point(170, 318);
			this.ObjRashDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjRashDbcComboBoxTbl.Name = "ObjRashDbcComboBoxTbl";
			this.ObjRashDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.ObjRashDbcComboBoxTbl.TabIndex = 34;
			this.ObjRashDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ObjRashDbcComboBoxTbl_OnEdited);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(14, 323);
			this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(49, 20);
			this.label50.TabIndex = 33;
			this.label50.Text = "Сыпь";
			// 
			// ObjSwellingDbcComboBoxTbl
			// 
			this.ObjSwellingDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjSwellingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjSwellingDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjSwellingDbcComboBoxTbl.Location = new System.Drawing.Point(170, 282);
			this.ObjSwellingDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjSwellingDbcComboBoxTbl.Name = "ObjSwellingDbcComboBoxTbl";
			this.ObjSwellingDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.ObjSwellingDbcComboBoxTbl.TabIndex = 30;
			this.ObjSwellingDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ObjSwellingDbcComboBoxTbl_OnEdited);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(14, 286);
			this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(56, 20);
			this.label46.TabIndex = 29;
			this.label46.Text = "Отеки";
			// 
			// ObjMarblingDbcComboBoxTbl
			// 
			this.ObjMarblingDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjMarblingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjMarblingDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjMarblingDbcComboBoxTbl.Location = new System.Drawing.Point(592, 171);
			this.ObjMarblingDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjMarblingDbcComboBoxTbl.Name = "ObjMarblingDbcComboBoxTbl";
			this.ObjMarblingDbcComboBoxTbl.Size = new System.Drawing.Size(238, 28);
			this.ObjMarblingDbcComboBoxTbl.TabIndex = 25;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(430, 177);
			this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(113, 20);
			this.label47.TabIndex = 24;
			this.label47.Text = "Мраморность";
			// 
			// ObjAcrocyanosisDbcComboBoxTbl
			// 
			this.ObjAcrocyanosisDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjAcrocyanosisDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjAcrocyanosisDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjAcrocyanosisDbcComboBoxTbl.Location = new System.Drawing.Point(592, 134);
			this.ObjAcrocyanosisDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjAcrocyanosisDbcComboBoxTbl.Name = "ObjAcrocyanosisDbcComboBoxTbl";
			this.ObjAcrocyanosisDbcComboBoxTbl.Size = new System.Drawing.Size(238, 28);
			this.ObjAcrocyanosisDbcComboBoxTbl.TabIndex = 23;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(430, 138);
			this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(99, 20);
			this.label48.TabIndex = 22;
			this.label48.Text = "Акроцианоз";
			// 
			// ObjReactionToLightDbcComboBoxTbl
			// 
			this.ObjReactionToLightDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjReactionToLightDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjReactionToLightDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjReactionToLightDbcComboBoxTbl.Location = new System.Drawing.Point(592, 97);
			this.ObjReactionToLightDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjReactionToLightDbcComboBoxTbl.Name = "ObjReactionToLightDbcComboBoxTbl";
			this.ObjReactionToLightDbcComboBoxTbl.Size = new System.Drawing.Size(238, 28);
			this.ObjReactionToLightDbcComboBoxTbl.TabIndex = 21;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(430, 102);
			this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(133, 20);
			this.label43.TabIndex = 20;
			this.label43.Text = "Реакция на свет";
			// 
			// ObjNystagmusDbcComboBoxTbl
			// 
			this.ObjNystagmusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjNystagmusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjNystagmusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjNystagmusDbcComboBoxTbl.Location = new System.Drawing.Point(592, 60);
			this.ObjNystagmusDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjNystagmusDbcComboBoxTbl.Name = "ObjNystagmusDbcComboBoxTbl";
			this.ObjNystagmusDbcComboBoxTbl.Size = new System.Drawing.Size(238, 28);
			this.ObjNystagmusDbcComboBoxTbl.TabIndex = 19;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(430, 65);
			this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(74, 20);
			this.label44.TabIndex = 28;
			this.label44.Text = "Нистагм";
			// 
			// ObjPupilsDbcComboBoxTbl
			// 
			this.ObjPupilsDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjPupilsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjPupilsDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjPupilsDbcComboBoxTbl.Location = new System.Drawing.Point(170, 245);
			this.ObjPupilsDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjPupilsDbcComboBoxTbl.Name = "ObjPupilsDbcComboBoxTbl";
			this.ObjPupilsDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.ObjPupilsDbcComboBoxTbl.TabIndex = 13;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(14, 249);
			this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(64, 20);
			this.label45.TabIndex = 12;
			this.label45.Text = "Зрачки";
			// 
			// ObjMenZnDbcComboBoxTbl
			// 
			this.ObjMenZnDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjMenZnDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjMenZnDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjMenZnDbcComboBoxTbl.Location = new System.Drawing.Point(170, 208);
			this.ObjMenZnDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjMenZnDbcComboBoxTbl.Name = "ObjMenZnDbcComboBoxTbl";
			this.ObjMenZnDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.ObjMenZnDbcComboBoxTbl.TabIndex = 11;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(14, 202);
			this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(135, 40);
			this.label41.TabIndex = 10;
			this.label41.Text = "Менингеальные \r\nзнаки";
			// 
			// ObjConsciousDbcComboBoxTbl
			// 
			this.ObjConsciousDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjConsciousDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjConsciousDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjConsciousDbcComboBoxTbl.Location = new System.Drawing.Point(170, 171);
			this.ObjConsciousDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjConsciousDbcComboBoxTbl.Name = "ObjConsciousDbcComboBoxTbl";
			this.ObjConsciousDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.ObjConsciousDbcComboBoxTbl.TabIndex = 9;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(14, 175);
			this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(82, 20);
			this.label40.TabIndex = 8;
			this.label40.Text = "Сознание";
			// 
			// ObjBehaviorDbcComboBoxTbl
			// 
			this.ObjBehaviorDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjBehaviorDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjBehaviorDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjBehaviorDbcComboBoxTbl.Location = new System.Drawing.Point(170, 60);
			this.ObjBehaviorDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjBehaviorDbcComboBoxTbl.Name = "ObjBehaviorDbcComboBoxTbl";
			this.ObjBehaviorDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.ObjBehaviorDbcComboBoxTbl.TabIndex = 3;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(14, 65);
			this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(95, 20);
			this.label39.TabIndex = 2;
			this.label39.Text = "Поведение";
			// 
			// ObjDataStateDbcComboBoxTbl
			// 
			this.ObjDataStateDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjDataStateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjDataStateDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjDataStateDbcComboBoxTbl.Location = new System.Drawing.Point(170, 23);
			this.ObjDataStateDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjDataStateDbcComboBoxTbl.Name = "ObjDataStateDbcComboBoxTbl";
			this.ObjDataStateDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.ObjDataStateDbcComboBoxTbl.TabIndex = 1;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(14, 28);
			this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(144, 20);
			this.label38.TabIndex = 0;
			this.label38.Text = "Общее состояние";
			// 
			// ComplaintDbcTextBox
			// 
			this.ComplaintDbcTextBox.Location = new System.Drawing.Point(190, 82);
			this.ComplaintDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ComplaintDbcTextBox.Multiline = true;
			this.ComplaintDbcTextBox.Name = "ComplaintDbcTextBox";
			this.ComplaintDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ComplaintDbcTextBox.Size = new System.Drawing.Size(673, 53);
			this.ComplaintDbcTextBox.TabIndex = 6;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(16, 80);
			this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(70, 20);
			this.label37.TabIndex = 5;
			this.label37.Text = "Жалобы";
			// 
			// PerformTabPage2
			// 
			this.PerformTabPage2.Controls.Add(this.SecondDiagnosisDbcTextBox);
			this.PerformTabPage2.Controls.Add(this.groupBox6);
			this.PerformTabPage2.Controls.Add(this.SecondMkbLinkBox);
			this.PerformTabPage2.Controls.Add(this.groupBox5);
			this.PerformTabPage2.Controls.Add(this.label20);
			this.PerformTabPage2.Controls.Add(this.groupBox10);
			this.PerformTabPage2.Controls.Add(this.MkbLinkBox);
			this.PerformTabPage2.Controls.Add(this.DiagnosisDbcTextBox);
			this.PerformTabPage2.Controls.Add(this.ComplicationsDbcComboBoxTbl);
			this.PerformTabPage2.Controls.Add(this.EfficiencyDbcComboBoxTbl);
			this.PerformTabPage2.Controls.Add(this.EfficiencyLabel);
			this.PerformTabPage2.Controls.Add(this.MkbLabel);
			this.PerformTabPage2.Controls.Add(this.DiagnosisLabel);
			this.PerformTabPage2.Controls.Add(this.ComplicationsLabel);
			this.PerformTabPage2.Location = new System.Drawing.Point(4, 29);
			this.PerformTabPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.PerformTabPage2.Name = "PerformTabPage2";
			this.PerformTabPage2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.PerformTabPage2.Size = new System.Drawing.Size(880, 1093);
			this.PerformTabPage2.TabIndex = 2;
			this.PerformTabPage2.Text = "Выполнение (продолжение)";
			this.PerformTabPage2.UseVisualStyleBackColor = true;
			// 
			// SecondDiagnosisDbcTextBox
			// 
			this.SecondDiagnosisDbcTextBox.Location = new System.Drawing.Point(508, 789);
			this.SecondDiagnosisDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SecondDiagnosisDbcTextBox.Multiline = true;
			this.SecondDiagnosisDbcTextBox.Name = "SecondDiagnosisDbcTextBox";
			this.SecondDiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SecondDiagnosisDbcTextBox.Size = new System.Drawing.Size(348, 50);
			this.SecondDiagnosisDbcTextBox.TabIndex = 7;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.RenderedHelpInCarDbcTextBox);
			this.groupBox6.Location = new System.Drawing.Point(16, 983);
			this.groupBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox6.Size = new System.Drawing.Size(844, 103);
			this.groupBox6.TabIndex = 13;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Оказанная помощь в автомобиле СМП (проведенные манипуляции и мероприятия)";
			// 
			// RenderedHelpInCarDbcTextBox
			// 
			this.RenderedHelpInCarDbcTextBox.Location = new System.Drawing.Point(12, 23);
			this.RenderedHelpInCarDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.RenderedHelpInCarDbcTextBox.Multiline = true;
			this.RenderedHelpInCarDbcTextBox.Name = "RenderedHelpInCarDbcTextBox";
			this.RenderedHelpInCarDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.RenderedHelpInCarDbcTextBox.Size = new System.Drawing.Size(820, 72);
			this.RenderedHelpInCarDbcTextBox.TabIndex = 0;
			// 
			// SecondMkbLinkBox
			// 
			this.SecondMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SecondMkbLinkBox.EnteredText = "";
			this.SecondMkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SecondMkbLinkBox.Location = new System.Drawing.Point(591, 757);
			this.SecondMkbLinkBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SecondMkbLinkBox.Name = "SecondMkbLinkBox";
			this.SecondMkbLinkBox.Size = new System.Drawing.Size(265, 29);
			this.SecondMkbLinkBox.TabIndex = 6;
			this.SecondMkbLinkBox.OnEdited += new System.EventHandler(this.SecondMkbLinkBox_OnEdited);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.RenderedHelpDbcTextBox);
			this.groupBox5.Location = new System.Drawing.Point(16, 882);
			this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox5.Size = new System.Drawing.Size(844, 103);
			this.groupBox5.TabIndex = 12;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Оказанная помощь на месте вызова (проведенные манипуляции и мероприятия)";
			// 
			// RenderedHelpDbcTextBox
			// 
			this.RenderedHelpDbcTextBox.Location = new System.Drawing.Point(12, 23);
			this.RenderedHelpDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.RenderedHelpDbcTextBox.Multiline = true;
			this.RenderedHelpDbcTextBox.Name = "RenderedHelpDbcTextBox";
			this.RenderedHelpDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.RenderedHelpDbcTextBox.Size = new System.Drawing.Size(820, 72);
			this.RenderedHelpDbcTextBox.TabIndex = 0;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(384, 763);
			this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(196, 20);
			this.label20.TabIndex = 5;
			this.label20.Text = "Cопутствующий диагноз";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.groupBox8);
			this.groupBox10.Controls.Add(this.groupBox4);
			this.groupBox10.Controls.Add(this.ObjTempIzDbcTextBox);
			this.groupBox10.Controls.Add(this.label68);
			this.groupBox10.Controls.Add(this.groupBox7);
			this.groupBox10.Controls.Add(this.label66);
			this.groupBox10.Controls.Add(this.label72);
			this.groupBox10.Controls.Add(this.label73);
			this.groupBox10.Controls.Add(this.ObjChSSIzDbcTextBox);
			this.groupBox10.Controls.Add(this.label67);
			this.groupBox10.Controls.Add(this.label69);
			this.groupBox10.Controls.Add(this.ObjOtherSympDbcTextBox);
			this.groupBox10.Controls.Add(this.ObjADIzDbcTextBox);
			this.groupBox10.Controls.Add(this.label70);
			this.groupBox10.Controls.Add(this.label63);
			this.groupBox10.Controls.Add(this.ObjChDIzDbcTextBox);
			this.groupBox10.Controls.Add(this.label71);
			this.groupBox10.Controls.Add(this.ObjPulseOximetryDbcTextBox);
			this.groupBox10.Controls.Add(this.ObjPulseIzDbcTextBox);
			this.groupBox10.Controls.Add(this.ObjWorkADDbcTextBox);
			this.groupBox10.Controls.Add(this.ObjGlucometersDbcTextBox);
			this.groupBox10.Location = new System.Drawing.Point(9, 8);
			this.groupBox10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox10.Size = new System.Drawing.Size(858, 746);
			this.groupBox10.TabIndex = 0;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Объективные данные (продолжение)";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label75);
			this.groupBox8.Controls.Add(this.ObjEKGAfterDbcTextBox);
			this.groupBox8.Controls.Add(this.label74);
			this.groupBox8.Controls.Add(this.ObjEKGBeforeDbcTextBox);
			this.groupBox8.Location = new System.Drawing.Point(15, 572);
			this.groupBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox8.Size = new System.Drawing.Size(828, 168);
			this.groupBox8.TabIndex = 20;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Объективные данные. Электрокардиограмма (ЭКГ)";
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(14, 98);
			this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(225, 60);
			this.label75.TabIndex = 2;
			this.label75.Text = "ЭКГ после оказания \r\nмед. помощи \r\n(указать время проведения)";
			// 
			// ObjEKGAfterDbcTextBox
			// 
			this.ObjEKGAfterDbcTextBox.Location = new System.Drawing.Point(249, 95);
			this.ObjEKGAfterDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjEKGAfterDbcTextBox.Multiline = true;
			this.ObjEKGAfterDbcTextBox.Name = "ObjEKGAfterDbcTextBox";
			this.ObjEKGAfterDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ObjEKGAfterDbcTextBox.Size = new System.Drawing.Size(570, 62);
			this.ObjEKGAfterDbcTextBox.TabIndex = 3;
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(14, 28);
			this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(225, 60);
			this.label74.TabIndex = 0;
			this.label74.Text = "ЭКГ до оказания \r\nмед. помощи \r\n(указать время проведения)";
			// 
			// ObjEKGBeforeDbcTextBox
			// 
			this.ObjEKGBeforeDbcTextBox.Location = new System.Drawing.Point(249, 26);
			this.ObjEKGBeforeDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjEKGBeforeDbcTextBox.Multiline = true;
			this.ObjEKGBeforeDbcTextBox.Name = "ObjEKGBeforeDbcTextBox";
			this.ObjEKGBeforeDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ObjEKGBeforeDbcTextBox.Size = new System.Drawing.Size(570, 62);
			this.ObjEKGBeforeDbcTextBox.TabIndex = 1;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.ObjIncrustationTextBox);
			this.groupBox4.Controls.Add(this.label101);
			this.groupBox4.Controls.Add(this.ObjStomachDbcBitCheckedListBox);
			this.groupBox4.Controls.Add(this.ObjTappingSymptomDbcComboBoxTbl);
			this.groupBox4.Controls.Add(this.LiverSizeLabel);
			this.groupBox4.Controls.Add(this.LiverSizeNumBox);
			this.groupBox4.Controls.Add(this.ObjChairDbcTextBox);
			this.groupBox4.Controls.Add(this.ObjLanguageDbcBitCheckedListBox);
			this.groupBox4.Controls.Add(this.label96);
			this.groupBox4.Controls.Add(this.ObjPeeDbcTextBox);
			this.groupBox4.Controls.Add(this.label57);
			this.groupBox4.Controls.Add(this.ObjSympIrritationDbcComboBoxTbl);
			this.groupBox4.Controls.Add(this.label58);
			this.groupBox4.Controls.Add(this.ObjSpleenLabel);
			this.groupBox4.Controls.Add(this.ObjSpleenDbcComboBoxTbl);
			this.groupBox4.Controls.Add(this.ObjSpleenSizeAKUZNumBox);
			this.groupBox4.Controls.Add(this.label62);
			this.groupBox4.Controls.Add(this.label61);
			this.groupBox4.Controls.Add(this.ObjTappingSymptomLabel);
			this.groupBox4.Controls.Add(this.ObjTappingSymptomWhereDbcComboBoxTbl);
			this.groupBox4.Controls.Add(this.label60);
			this.groupBox4.Controls.Add(this.label59);
			this.groupBox4.Controls.Add(this.ObjLiverDbcComboBoxTbl);
			this.groupBox4.Location = new System.Drawing.Point(9, 23);
			this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox4.Size = new System.Drawing.Size(840, 249);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Органы пищеварения";
			// 
			// ObjIncrustationTextBox
			// 
			this.ObjIncrustationTextBox.Location = new System.Drawing.Point(614, 48);
			this.ObjIncrustationTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjIncrustationTextBox.Name = "ObjIncrustationTextBox";
			this.ObjIncrustationTextBox.Size = new System.Drawing.Size(106, 26);
			this.ObjIncrustationTextBox.TabIndex = 3;
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.Location = new System.Drawing.Point(723, 52);
			this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(75, 20);
			this.label101.TabIndex = 4;
			this.label101.Text = "налетом";
			// 
			// ObjStomachDbcBitCheckedListBox
			// 
			this.ObjStomachDbcBitCheckedListBox.ForceEditable = true;
			this.ObjStomachDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjStomachDbcBitCheckedListBox.ItemsList = null;
			this.ObjStomachDbcBitCheckedListBox.Location = new System.Drawing.Point(105, 82);
			this.ObjStomachDbcBitCheckedListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjStomachDbcBitCheckedListBox.MultiColumn = true;
			this.ObjStomachDbcBitCheckedListBox.Name = "ObjStomachDbcBitCheckedListBox";
			this.ObjStomachDbcBitCheckedListBox.Size = new System.Drawing.Size(724, 46);
			this.ObjStomachDbcBitCheckedListBox.TabIndex = 5;
			// 
			// ObjTappingSymptomDbcComboBoxTbl
			// 
			this.ObjTappingSymptomDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjTappingSymptomDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjTappingSymptomDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjTappingSymptomDbcComboBoxTbl.Location = new System.Drawing.Point(561, 138);
			this.ObjTappingSymptomDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjTappingSymptomDbcComboBoxTbl.Name = "ObjTappingSymptomDbcComboBoxTbl";
			this.ObjTappingSymptomDbcComboBoxTbl.Size = new System.Drawing.Size(158, 28);
			this.ObjTappingSymptomDbcComboBoxTbl.TabIndex = 9;
			// 
			// LiverSizeLabel
			// 
			this.LiverSizeLabel.AutoSize = true;
			this.LiverSizeLabel.Location = new System.Drawing.Point(358, 215);
			this.LiverSizeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LiverSizeLabel.Name = "LiverSizeLabel";
			this.LiverSizeLabel.Size = new System.Drawing.Size(28, 20);
			this.LiverSizeLabel.TabIndex = 18;
			this.LiverSizeLabel.Text = "см";
			// 
			// LiverSizeNumBox
			// 
			this.LiverSizeNumBox.Editing = false;
			this.LiverSizeNumBox.Location = new System.Drawing.Point(297, 211);
			this.LiverSizeNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.LiverSizeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.LiverSizeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LiverSizeNumBox.Name = "LiverSizeNumBox";
			this.LiverSizeNumBox.Size = new System.Drawing.Size(52, 26);
			this.LiverSizeNumBox.TabIndex = 17;
			// 
			// ObjChairDbcTextBox
			// 
			this.ObjChairDbcTextBox.Location = new System.Drawing.Point(561, 211);
			this.ObjChairDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjChairDbcTextBox.Name = "ObjChairDbcTextBox";
			this.ObjChairDbcTextBox.Size = new System.Drawing.Size(268, 26);
			this.ObjChairDbcTextBox.TabIndex = 22;
			// 
			// ObjLanguageDbcBitCheckedListBox
			// 
			this.ObjLanguageDbcBitCheckedListBox.ForceEditable = true;
			this.ObjLanguageDbcBitCheckedListBox.FormattingEnabled = true;
			this.ObjLanguageDbcBitCheckedListBox.ItemsList = null;
			this.ObjLanguageDbcBitCheckedListBox.Location = new System.Drawing.Point(105, 26);
			this.ObjLanguageDbcBitCheckedListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjLanguageDbcBitCheckedListBox.MultiColumn = true;
			this.ObjLanguageDbcBitCheckedListBox.Name = "ObjLanguageDbcBitCheckedListBox";
			this.ObjLanguageDbcBitCheckedListBox.Size = new System.Drawing.Size(502, 46);
			this.ObjLanguageDbcBitCheckedListBox.TabIndex = 1;
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Location = new System.Drawing.Point(358, 180);
			this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(28, 20);
			this.label96.TabIndex = 14;
			this.label96.Text = "см";
			// 
			// ObjPeeDbcTextBox
			// 
			this.ObjPeeDbcTextBox.Location = new System.Drawing.Point(561, 175);
			this.ObjPeeDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjPeeDbcTextBox.Name = "ObjPeeDbcTextBox";
			this.ObjPeeDbcTextBox.Size = new System.Drawing.Size(268, 26);
			this.ObjPeeDbcTextBox.TabIndex = 20;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(414, 215);
			this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(46, 20);
			this.label57.TabIndex = 21;
			this.label57.Text = "Стул";
			// 
			// ObjSympIrritationDbcComboBoxTbl
			// 
			this.ObjSympIrritationDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjSympIrritationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjSympIrritationDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjSympIrritationDbcComboBoxTbl.Location = new System.Drawing.Point(210, 138);
			this.ObjSympIrritationDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjSympIrritationDbcComboBoxTbl.Name = "ObjSympIrritationDbcComboBoxTbl";
			this.ObjSympIrritationDbcComboBoxTbl.Size = new System.Drawing.Size(139, 28);
			this.ObjSympIrritationDbcComboBoxTbl.TabIndex = 7;
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(414, 180);
			this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(134, 20);
			this.label58.TabIndex = 19;
			this.label58.Text = "Мочеиспускание";
			// 
			// ObjSpleenLabel
			// 
			this.ObjSpleenLabel.AutoSize = true;
			this.ObjSpleenLabel.Location = new System.Drawing.Point(9, 180);
			this.ObjSpleenLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ObjSpleenLabel.Name = "ObjSpleenLabel";
			this.ObjSpleenLabel.Size = new System.Drawing.Size(91, 20);
			this.ObjSpleenLabel.TabIndex = 11;
			this.ObjSpleenLabel.Text = "Селезенка";
			// 
			// ObjSpleenDbcComboBoxTbl
			// 
			this.ObjSpleenDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjSpleenDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjSpleenDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjSpleenDbcComboBoxTbl.Location = new System.Drawing.Point(105, 175);
			this.ObjSpleenDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjSpleenDbcComboBoxTbl.Name = "ObjSpleenDbcComboBoxTbl";
			this.ObjSpleenDbcComboBoxTbl.Size = new System.Drawing.Size(184, 28);
			this.ObjSpleenDbcComboBoxTbl.TabIndex = 12;
			// 
			// ObjSpleenSizeAKUZNumBox
			// 
			this.ObjSpleenSizeAKUZNumBox.Editing = false;
			this.ObjSpleenSizeAKUZNumBox.Location = new System.Drawing.Point(297, 175);
			this.ObjSpleenSizeAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjSpleenSizeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ObjSpleenSizeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ObjSpleenSizeAKUZNumBox.Name = "ObjSpleenSizeAKUZNumBox";
			this.ObjSpleenSizeAKUZNumBox.Size = new System.Drawing.Size(52, 26);
			this.ObjSpleenSizeAKUZNumBox.TabIndex = 13;
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(9, 32);
			this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(48, 20);
			this.label62.TabIndex = 0;
			this.label62.Text = "Язык";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(9, 88);
			this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(58, 20);
			this.label61.TabIndex = 2;
			this.label61.Text = "Живот";
			// 
			// ObjTappingSymptomLabel
			// 
			this.ObjTappingSymptomLabel.AutoSize = true;
			this.ObjTappingSymptomLabel.Location = new System.Drawing.Point(358, 143);
			this.ObjTappingSymptomLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ObjTappingSymptomLabel.Name = "ObjTappingSymptomLabel";
			this.ObjTappingSymptomLabel.Size = new System.Drawing.Size(199, 20);
			this.ObjTappingSymptomLabel.TabIndex = 8;
			this.ObjTappingSymptomLabel.Text = "Симптом поколачивания";
			// 
			// ObjTappingSymptomWhereDbcComboBoxTbl
			// 
			this.ObjTappingSymptomWhereDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjTappingSymptomWhereDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjTappingSymptomWhereDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjTappingSymptomWhereDbcComboBoxTbl.Location = new System.Drawing.Point(728, 138);
			this.ObjTappingSymptomWhereDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ObjTappingSymptomWhereDbcComboBoxTbl.Name = "ObjTappingSymptomWhereDbcComboBoxTbl";
			this.ObjTappingSymptomWhereDbcComboBoxTbl.Size = new System.Drawing.Size(102, 28);
			this.ObjTappingSymptomWhereDbcComboBoxTbl.TabIndex = 10;
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(9, 134);
			this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(195, 40);
			this.label60.TabIndex = 6;
			this.label60.Text = "Симптомы раздражения\r\nбрюшины";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(9, 215);
			this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(66, 20);
			this.label59.TabIndex = 15;
			this.label59.Text = "Печень";
			// 
			// ObjLiverDbcComboBoxTbl
			// 
			this.ObjLiverDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjLiverDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjLiverDbcComboBoxTbl.FormattingEnabled = true;
		}
	}
}
