/*
 * Sets layout, captions, column headers, value ranges and event handlers for the form's controls,
 * such as the link labels, list views, score labels and number boxes.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using VCLib.NetTools;
using VCLib.Common;
using VCLib.Windows.Drawing;
using System.ComponentModel;
using PriteTra.Expression;
using PriteTra.Controls.SimpleControls;
using PriteTra.Data.Condition;
using AKUZ.Common;
using AKUZ.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;
using STOR.Client;
using PriteTra.UI;
using VMP.Client;
using System.Data.SqlClient;

namespace AKUZ.Client
{
	public partial class MovementResultFormV2 : AKUZDataForm
	{
		/// <summary>
		/// Each top-docked header label or list starts where the one above it ends:
		/// OperationListView sits at 43 and is 98 tall, so label57 is at 141. OperationListView and
		/// HospitalServiceListView both use AddHospitalRecord as their add handler.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.RouteToDiagnosticsLinkLabel.TabStop = true;
			this.RouteToDiagnosticsLinkLabel.Text = "Направить на услугу";
			this.RouteToDiagnosticsLinkLabel.LinkClicked += this.RouteToDiagnosticsLinkLabel_LinkClicked;
			// 
			// SelectLinkLabel
			// 
			this.SelectLinkLabel.AutoSize = true;
			this.SelectLinkLabel.Location = new System.Drawing.Point(2, 7);
			this.SelectLinkLabel.Name = "SelectLinkLabel";
			this.SelectLinkLabel.Size = new System.Drawing.Size(51, 13);
			this.SelectLinkLabel.TabIndex = 5;
			this.SelectLinkLabel.TabStop = true;
			this.SelectLinkLabel.Text = "Выбрать";
			this.SelectLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectLinkLabel_LinkClicked);
			// 
			// RouteToDoctorInspectionLinkLabel
			// 
			this.RouteToDoctorInspectionLinkLabel.AutoSize = true;
			this.RouteToDoctorInspectionLinkLabel.Location = new System.Drawing.Point(374, 5);
			this.RouteToDoctorInspectionLinkLabel.Name = "RouteToDoctorInspectionLinkLabel";
			this.RouteToDoctorInspectionLinkLabel.Size = new System.Drawing.Size(152, 13);
			this.RouteToDoctorInspectionLinkLabel.TabIndex = 7;
			this.RouteToDoctorInspectionLinkLabel.TabStop = true;
			this.RouteToDoctorInspectionLinkLabel.Text = "Направить на консультацию";
			this.RouteToDoctorInspectionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RouteToDoctorInspectionLinkLabel_LinkClicked);
			// 
			// label62
			// 
			this.label62.BackColor = System.Drawing.Color.LightGray;
			this.label62.Dock = System.Windows.Forms.DockStyle.Top;
			this.label62.Location = new System.Drawing.Point(0,500);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(641, 18);
			this.label62.TabIndex = 0;
			this.label62.Text = "Направления";
			this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IVLLibListView
			// 
			this.IVLLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IVLLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader37,
			this.columnHeader38,
			this.columnHeader39,
			this.columnHeader40});
			this.IVLLibListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.IVLLibListView.FocusColor = System.Drawing.SystemColors.Info;
			this.IVLLibListView.FullRowSelect = true;
			this.IVLLibListView.GridLines = true;
			this.IVLLibListView.HeaderImages = null;
			this.IVLLibListView.HideSelection = false;
			this.IVLLibListView.Location = new System.Drawing.Point(0,428);
			this.IVLLibListView.MultiSelect = false;
			this.IVLLibListView.Name = "IVLLibListView";
			this.IVLLibListView.OwnerDraw = true;
			this.IVLLibListView.SelectedObject = null;
			this.IVLLibListView.ShowItemToolTips = true;
			this.IVLLibListView.Size = new System.Drawing.Size(641,72);
			this.IVLLibListView.StyleType = null;
			this.IVLLibListView.TabIndex = 1;
			this.IVLLibListView.UseCompatibleStateImageBehavior = false;
			this.IVLLibListView.View = System.Windows.Forms.View.Details;
			this.IVLLibListView.ViewFilter = null;
			// 
			// columnHeader37
			// 
			this.columnHeader37.Text = "Дата начала";
			this.columnHeader37.Width = 100;
			// 
			// columnHeader38
			// 
			this.columnHeader38.Text = "Время начала";
			this.columnHeader38.Width = 113;
			// 
			// columnHeader39
			// 
			this.columnHeader39.Text = "Длительность в часах";
			this.columnHeader39.Width = 135;
			// 
			// columnHeader40
			// 
			this.columnHeader40.Text = "Тип ИВЛ";
			this.columnHeader40.Width = 281;
			// 
			// label60
			// 
			this.label60.BackColor = System.Drawing.Color.LightGray;
			this.label60.Dock = System.Windows.Forms.DockStyle.Top;
			this.label60.Location = new System.Drawing.Point(0,410);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(641, 18);
			this.label60.TabIndex = 0;
			this.label60.Text = "ИВЛ (F8)";
			this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AngioListView
			// 
			this.AngioListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AngioListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader15,
			this.columnHeader16});
			this.AngioListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.AngioListView.FocusColor = System.Drawing.SystemColors.Info;
			this.AngioListView.FullRowSelect = true;
			this.AngioListView.GridLines = true;
			this.AngioListView.HeaderImages = null;
			this.AngioListView.HideSelection = false;
			this.AngioListView.Location = new System.Drawing.Point(0,347);
			this.AngioListView.MultiSelect = false;
			this.AngioListView.Name = "AngioListView";
			this.AngioListView.OwnerDraw = true;
			this.AngioListView.SelectedObject = null;
			this.AngioListView.ShowItemToolTips = true;
			this.AngioListView.Size = new System.Drawing.Size(641,63);
			this.AngioListView.StyleType = null;
			this.AngioListView.TabIndex = 0;
			this.AngioListView.UseCompatibleStateImageBehavior = false;
			this.AngioListView.View = System.Windows.Forms.View.Details;
			this.AngioListView.ViewFilter = null;
			this.AngioListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AngioListView_OnAdd);
			this.AngioListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.AngioListView_OnOpen);
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Дата";
			this.columnHeader15.Width = 127;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "Наименование";
			this.columnHeader16.Width = 281;
			// 
			// label59
			// 
			this.label59.BackColor = System.Drawing.Color.LightGray;
			this.label59.Dock = System.Windows.Forms.DockStyle.Top;
			this.label59.Location = new System.Drawing.Point(0,329);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(641, 18);
			this.label59.TabIndex = 0;
			this.label59.Text = "Ангио/коронарография (F7)";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// VmpServiceLinkListView
			// 
			this.VmpServiceLinkListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VmpServiceLinkListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.DateColumnHeader,
			this.MKBCodeColumnHeader,
			this.CodeColumnHeader,
			this.NameColumnHeader,
			this.PayTypeColumnHeader});
			this.VmpServiceLinkListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.VmpServiceLinkListView.FocusColor = System.Drawing.SystemColors.Info;
			this.VmpServiceLinkListView.FullRowSelect = true;
			this.VmpServiceLinkListView.GridLines = true;
			this.VmpServiceLinkListView.HeaderImages = null;
			this.VmpServiceLinkListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.VmpServiceLinkListView.HideSelection = false;
			this.VmpServiceLinkListView.Location = new System.Drawing.Point(0,256);
			this.VmpServiceLinkListView.MultiSelect = false;
			this.VmpServiceLinkListView.Name = "VmpServiceLinkListView";
			this.VmpServiceLinkListView.OwnerDraw = true;
			this.VmpServiceLinkListView.SelectedObject = null;
			this.VmpServiceLinkListView.ShowItemToolTips = true;
			this.VmpServiceLinkListView.Size = new System.Drawing.Size(641,73);
			this.VmpServiceLinkListView.StyleType = null;
			this.VmpServiceLinkListView.TabIndex = 0;
			this.VmpServiceLinkListView.UseCompatibleStateImageBehavior = false;
			this.VmpServiceLinkListView.View = System.Windows.Forms.View.Details;
			this.VmpServiceLinkListView.ViewFilter = null;
			this.VmpServiceLinkListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VmpServiceLinkListView_OnAdd);
			// 
			// DateColumnHeader
			// 
			this.DateColumnHeader.Text = "Дата";
			this.DateColumnHeader.Width = 128;
			// 
			// MKBCodeColumnHeader
			// 
			this.MKBCodeColumnHeader.Text = "Диагноз";
			// 
			// CodeColumnHeader
			// 
			this.CodeColumnHeader.Text = "Код";
			this.CodeColumnHeader.Width = 82;
			// 
			// NameColumnHeader
			// 
			this.NameColumnHeader.Text = "Наименование";
			this.NameColumnHeader.Width = 229;
			// 
			// PayTypeColumnHeader
			// 
			this.PayTypeColumnHeader.Text = "Тип оплаты";
			this.PayTypeColumnHeader.Width = 110;
			// 
			// label58
			// 
			this.label58.BackColor = System.Drawing.Color.LightGray;
			this.label58.Dock = System.Windows.Forms.DockStyle.Top;
			this.label58.Location = new System.Drawing.Point(0,238);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(641, 18);
			this.label58.TabIndex = 0;
			this.label58.Text = "Доп ВМП (F6)";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HospitalServiceListView
			// 
			this.HospitalServiceListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospitalServiceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader5,
			this.columnHeader8,
			this.columnHeader22,
			this.columnHeader23});
			this.HospitalServiceListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.HospitalServiceListView.FocusColor = System.Drawing.SystemColors.Info;
			this.HospitalServiceListView.FullRowSelect = true;
			this.HospitalServiceListView.GridLines = true;
			this.HospitalServiceListView.HeaderImages = null;
			this.HospitalServiceListView.HideSelection = false;
			this.HospitalServiceListView.Location = new System.Drawing.Point(0,159);
			this.HospitalServiceListView.MultiSelect = false;
			this.HospitalServiceListView.Name = "HospitalServiceListView";
			this.HospitalServiceListView.OwnerDraw = true;
			this.HospitalServiceListView.SelectedObject = null;
			this.HospitalServiceListView.ShowItemToolTips = true;
			this.HospitalServiceListView.Size = new System.Drawing.Size(641,79);
			this.HospitalServiceListView.StyleType = null;
			this.HospitalServiceListView.TabIndex = 2;
			this.HospitalServiceListView.UseCompatibleStateImageBehavior = false;
			this.HospitalServiceListView.View = System.Windows.Forms.View.Details;
			this.HospitalServiceListView.ViewFilter = null;
			this.HospitalServiceListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AddHospitalRecord);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Дата";
			this.columnHeader5.Width = 127;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Наименование";
			this.columnHeader8.Width = 222;
			// 
			// columnHeader22
			// 
			this.columnHeader22.Text = "Код";
			// 
			// columnHeader23
			// 
			this.columnHeader23.Text = "Количество";
			this.columnHeader23.Width = 90;
			// 
			// label57
			// 
			this.label57.BackColor = System.Drawing.Color.LightGray;
			this.label57.Dock = System.Windows.Forms.DockStyle.Top;
			this.label57.Location = new System.Drawing.Point(0,141);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(641, 18);
			this.label57.TabIndex = 0;
			this.label57.Text = "Оплачиваемые услуги (F3)";
			this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OperationListView
			// 
			this.OperationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader7,
			this.columnHeader10,
			this.columnHeader2,
			this.columnHeader14,
			this.columnHeader20,
			this.columnHeader36});
			this.OperationListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.OperationListView.FocusColor = System.Drawing.SystemColors.Info;
			this.OperationListView.FullRowSelect = true;
			this.OperationListView.GridLines = true;
			this.OperationListView.HeaderImages = null;
			this.OperationListView.HideSelection = false;
			this.OperationListView.Location = new System.Drawing.Point(0,43);
			this.OperationListView.MultiSelect = false;
			this.OperationListView.Name = "OperationListView";
			this.OperationListView.OwnerDraw = true;
			this.OperationListView.SelectedObject = null;
			this.OperationListView.ShowItemToolTips = true;
			this.OperationListView.Size = new System.Drawing.Size(641,98);
			this.OperationListView.StyleType = null;
			this.OperationListView.TabIndex = 2;
			this.OperationListView.UseCompatibleStateImageBehavior = false;
			this.OperationListView.View = System.Windows.Forms.View.Details;
			this.OperationListView.ViewFilter = null;
			this.OperationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AddHospitalRecord);
			this.OperationListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.OperationListView_OnAdded);
			this.OperationListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.OperationListView_OnDeleted);
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Дата";
			this.columnHeader7.Width = 127;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Наименование";
			this.columnHeader10.Width = 164;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Код";
			this.columnHeader2.Width = 73;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Количество";
			this.columnHeader14.Width = 73;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "Онко";
			this.columnHeader20.Width = 106;
			// 
			// columnHeader36
			// 
			this.columnHeader36.Text = "Эндо";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.AbortionLinkLabel);
			this.panel4.Controls.Add(this.OperationsLinkLabel);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0,18);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(641, 25);
			this.panel4.TabIndex = 3;
			// 
			// AbortionLinkLabel
			// 
			this.AbortionLinkLabel.AutoSize = true;
			this.AbortionLinkLabel.Location = new System.Drawing.Point(90, 7);
			this.AbortionLinkLabel.Name = "AbortionLinkLabel";
			this.AbortionLinkLabel.Size = new System.Drawing.Size(135, 13);
			this.AbortionLinkLabel.TabIndex = 1;
			this.AbortionLinkLabel.TabStop = true;
			this.AbortionLinkLabel.Text = "Медицинский аборт - [F2]";
			// 
			// OperationsLinkLabel
			// 
			this.OperationsLinkLabel.AutoSize = true;
			this.OperationsLinkLabel.Location = new System.Drawing.Point(3, 7);
			this.OperationsLinkLabel.Name = "OperationsLinkLabel";
			this.OperationsLinkLabel.Size = new System.Drawing.Size(84, 13);
			this.OperationsLinkLabel.TabIndex = 0;
			this.OperationsLinkLabel.TabStop = true;
			this.OperationsLinkLabel.Text = "Операция - [F1]";
			// 
			// label61
			// 
			this.label61.BackColor = System.Drawing.Color.LightGray;
			this.label61.Dock = System.Windows.Forms.DockStyle.Top;
			this.label61.Location = new System.Drawing.Point(0,0);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(641, 18);
			this.label61.TabIndex = 0;
			this.label61.Text = "Операции";
			this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HospitalizationListView
			// 
			this.HospitalizationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospitalizationListView.CanDeleteObjects = false;
			this.HospitalizationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader24,
			this.columnHeader27,
			this.columnHeader28,
			this.columnHeader25});
			this.HospitalizationListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HospitalizationListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.HospitalizationListView.FullRowSelect = true;
			this.HospitalizationListView.GridLines = true;
			this.HospitalizationListView.HeaderImages = null;
			this.HospitalizationListView.HideSelection = false;
			this.HospitalizationListView.Location = new System.Drawing.Point(0,0);
			this.HospitalizationListView.MultiSelect = false;
			this.HospitalizationListView.Name = "HospitalizationListView";
			this.HospitalizationListView.OwnerDraw = true;
			this.HospitalizationListView.SelectedObject = null;
			this.HospitalizationListView.ShowItemToolTips = true;
			this.HospitalizationListView.Size = new System.Drawing.Size(641,103);
			this.HospitalizationListView.StyleType = null;
			this.HospitalizationListView.TabIndex = 0;
			this.HospitalizationListView.UseCompatibleStateImageBehavior = false;
			this.HospitalizationListView.View = System.Windows.Forms.View.Details;
			this.HospitalizationListView.ViewFilter = null;
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = "Дата направления";
			this.columnHeader24.Width = 110;
			// 
			// columnHeader27
			// 
			this.columnHeader27.Text = "Диагноз АПУ";
			this.columnHeader27.Width = 153;
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = "Вид стационара";
			this.columnHeader28.Width = 211;
			// 
			// columnHeader25
			// 
			this.columnHeader25.Text = "Цель направления";
			this.columnHeader25.Width = 153;
			// 
			// PGDateBox
			// 
			this.PGDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PGDateBox.ButtonVisible = false;
			this.PGDateBox.EditTextInShortDateFromat = true;
			this.PGDateBox.Location = new System.Drawing.Point(438,6);
			this.PGDateBox.Name = "PGDateBox";
			this.PGDateBox.Size = new System.Drawing.Size(191,20);
			this.PGDateBox.TabIndex = 0;
			// 
			// BCGDateBox
			// 
			this.BCGDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BCGDateBox.ButtonVisible = false;
			this.BCGDateBox.EditTextInShortDateFromat = true;
			this.BCGDateBox.Location = new System.Drawing.Point(148,6);
			this.BCGDateBox.Name = "BCGDateBox";
			this.BCGDateBox.Size = new System.Drawing.Size(169,20);
			this.BCGDateBox.TabIndex = 2;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(323,9);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(113, 13);
			this.label23.TabIndex = 3;
			this.label23.Text = "Дата проведения ПГ";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(12,9);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(125, 13);
			this.label14.TabIndex = 1;
			this.label14.Text = "Дата проведения БЦЖ";
			// 
			// ConscriptInformation
			// 
			this.ConscriptInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ConscriptInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ConscriptInformation.Location = new System.Drawing.Point(0,0);
			this.ConscriptInformation.Multiline = true;
			this.ConscriptInformation.Name = "ConscriptInformation";
			this.ConscriptInformation.ReadOnly = true;
			this.ConscriptInformation.Size = new System.Drawing.Size(641,176);
			this.ConscriptInformation.TabIndex = 0;
			this.ConscriptInformation.Text = "Не заполнено";
			// 
			// label24
			// 
			this.label24.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Underline,System.Drawing.GraphicsUnit.Point);
			this.label24.ForeColor = System.Drawing.Color.Blue;
			this.label24.Location = new System.Drawing.Point(0,176);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(641, 13);
			this.label24.TabIndex = 1;
			this.label24.Text = "Заполнить";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label24.Click += new System.EventHandler(this.label24_Click);
			// 
			// MyocardialInfarctionBitCheckedListBox1
			// 
			this.MyocardialInfarctionBitCheckedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MyocardialInfarctionBitCheckedListBox1.CheckOnClick = true;
			this.MyocardialInfarctionBitCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MyocardialInfarctionBitCheckedListBox1.FormattingEnabled = true;
			this.MyocardialInfarctionBitCheckedListBox1.ItemsList = null;
			this.MyocardialInfarctionBitCheckedListBox1.Location = new System.Drawing.Point(0,0);
			this.MyocardialInfarctionBitCheckedListBox1.Name = "MyocardialInfarctionBitCheckedListBox1";
			this.MyocardialInfarctionBitCheckedListBox1.Size = new System.Drawing.Size(641,63);
			this.MyocardialInfarctionBitCheckedListBox1.TabIndex = 0;
			// 
			// linkLabel18
			// 
			this.linkLabel18.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel18.AutoSize = true;
			this.linkLabel18.Location = new System.Drawing.Point(451, 168);
			this.linkLabel18.Name = "linkLabel18";
			this.linkLabel18.Size = new System.Drawing.Size(65, 13);
			this.linkLabel18.TabIndex = 14;
			this.linkLabel18.TabStop = true;
			this.linkLabel18.Text = "Рассчитать";
			this.linkLabel18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel18_LinkClicked);
			// 
			// linkLabel8
			// 
			this.linkLabel8.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel8.AutoSize = true;
			this.linkLabel8.Location = new System.Drawing.Point(451, 142);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(65, 13);
			this.linkLabel8.TabIndex = 14;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "Рассчитать";
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
			// 
			// linkLabel3
			// 
			this.linkLabel3.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Location = new System.Drawing.Point(451, 115);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(65, 13);
			this.linkLabel3.TabIndex = 15;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Рассчитать";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// linkLabel17
			// 
			this.linkLabel17.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel17.AutoSize = true;
			this.linkLabel17.Location = new System.Drawing.Point(533, 168);
			this.linkLabel17.Name = "linkLabel17";
			this.linkLabel17.Size = new System.Drawing.Size(87, 13);
			this.linkLabel17.TabIndex = 16;
			this.linkLabel17.TabStop = true;
			this.linkLabel17.Text = "Удалить расчет";
			this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel17_LinkClicked);
			// 
			// linkLabel7
			// 
			this.linkLabel7.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel7.AutoSize = true;
			this.linkLabel7.Location = new System.Drawing.Point(533, 142);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(87, 13);
			this.linkLabel7.TabIndex = 16;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "Удалить расчет";
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
			// 
			// linkLabel6
			// 
			this.linkLabel6.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel6.AutoSize = true;
			this.linkLabel6.Location = new System.Drawing.Point(533, 115);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(87, 13);
			this.linkLabel6.TabIndex = 17;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Удалить расчет";
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
			// 
			// linkLabel5
			// 
			this.linkLabel5.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel5.AutoSize = true;
			this.linkLabel5.Location = new System.Drawing.Point(533, 89);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(87, 13);
			this.linkLabel5.TabIndex = 18;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Удалить расчет";
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(451, 89);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(65, 13);
			this.linkLabel2.TabIndex = 19;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Рассчитать";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// linkLabel4
			// 
			this.linkLabel4.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Location = new System.Drawing.Point(533, 65);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(87, 13);
			this.linkLabel4.TabIndex = 20;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Удалить расчет";
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(451, 65);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(65, 13);
			this.linkLabel1.TabIndex = 21;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Рассчитать";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label94
			// 
			this.label94.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label94.AutoSize = true;
			this.label94.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label94.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label94.Location = new System.Drawing.Point(359,167);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(81, 17);
			this.label94.TabIndex = 10;
			this.label94.Text = "Нет оценки";
			// 
			// label99
			// 
			this.label99.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label99.AutoSize = true;
			this.label99.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label99.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label99.Location = new System.Drawing.Point(359,141);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(81, 17);
			this.label99.TabIndex = 10;
			this.label99.Text = "Нет оценки";
			// 
			// label93
			// 
			this.label93.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label93.AutoSize = true;
			this.label93.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label93.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label93.Location = new System.Drawing.Point(359,114);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(81, 17);
			this.label93.TabIndex = 11;
			this.label93.Text = "Нет оценки";
			// 
			// label92
			// 
			this.label92.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label92.AutoSize = true;
			this.label92.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label92.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label92.Location = new System.Drawing.Point(359,88);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(81, 17);
			this.label92.TabIndex = 12;
			this.label92.Text = "Нет оценки";
			// 
			// label91
			// 
			this.label91.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label91.AutoSize = true;
			this.label91.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label91.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label91.Location = new System.Drawing.Point(359,64);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(81, 17);
			this.label91.TabIndex = 13;
			this.label91.Text = "Нет оценки";
			// 
			// label86
			// 
			this.label86.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(13,90);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(305, 13);
			this.label86.TabIndex = 7;
			this.label86.Text = "Оценка прогноза исхода внутримозгового кровоизлияния";
			// 
			// label90
			// 
			this.label90.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(13,171);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(296, 13);
			this.label90.TabIndex = 8;
			this.label90.Text = "Шкала догоспитальной оценки тяжести инсульта (LAMS)";
			// 
			// label98
			// 
			this.label98.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label98.AutoSize = true;
			this.label98.Location = new System.Drawing.Point(13,145);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(141, 13);
			this.label98.TabIndex = 8;
			this.label98.Text = "Оценка по шкале Рэнкина";
			// 
			// label85
			// 
			this.label85.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(13,118);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(183, 13);
			this.label85.TabIndex = 9;
			this.label85.Text = "Оценка инсульта по шкале NIHSS ";
			// 
			// label77
			// 
			this.label77.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(13,66);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(258, 13);
			this.label77.TabIndex = 6;
			this.label77.Text = "Оценка степени тяжести состояния по Hunt-Hess";
			// 
			// ONMKDbcBitCheckedListBox
			// 
			this.ONMKDbcBitCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ONMKDbcBitCheckedListBox.CheckOnClick = true;
			this.ONMKDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.ONMKDbcBitCheckedListBox.FormattingEnabled = true;
			this.ONMKDbcBitCheckedListBox.ItemsList = null;
			this.ONMKDbcBitCheckedListBox.Location = new System.Drawing.Point(0,0);
			this.ONMKDbcBitCheckedListBox.Name = "ONMKDbcBitCheckedListBox";
			this.ONMKDbcBitCheckedListBox.Size = new System.Drawing.Size(641,62);
			this.ONMKDbcBitCheckedListBox.TabIndex = 0;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(12,169);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(134, 13);
			this.label49.TabIndex = 16;
			this.label49.Text = "Классификация Робсона";
			// 
			// RobsonClassificationComboBox
			// 
			this.RobsonClassificationComboBox.ChoiceAttributeMode = true;
			this.RobsonClassificationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RobsonClassificationComboBox.FormattingEnabled = true;
			this.RobsonClassificationComboBox.Location = new System.Drawing.Point(216,166);
			this.RobsonClassificationComboBox.Name = "RobsonClassificationComboBox";
			this.RobsonClassificationComboBox.Size = new System.Drawing.Size(54,21);
			this.RobsonClassificationComboBox.TabIndex = 17;
			this.RobsonClassificationComboBox.OnEdited += new System.EventHandler(this.RobsonClassificationComboBox_OnEdited);
			// 
			// PregnantTermNumBox
			// 
			this.PregnantTermNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PregnantTermNumBox.Location = new System.Drawing.Point(333,7);
			this.PregnantTermNumBox.MaxDecimal = 0;
			this.PregnantTermNumBox.MaxValue = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.PregnantTermNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PregnantTermNumBox.Name = "PregnantTermNumBox";
			this.PregnantTermNumBox.Size = new System.Drawing.Size(54,20);
			this.PregnantTermNumBox.TabIndex = 2;
			this.PregnantTermNumBox.OnEdited += new System.EventHandler(this.PregnantTermNumBox_OnEdited);
			// 
			// PregnantAgeComboBox
			// 
			this.PregnantAgeComboBox.ChoiceAttributeMode = true;
			this.PregnantAgeComboBox.Enabled = false;
			this.PregnantAgeComboBox.ForceReadOnly = true;
			this.PregnantAgeComboBox.FormattingEnabled = true;
			this.PregnantAgeComboBox.Location = new System.Drawing.Point(216,7);
			this.PregnantAgeComboBox.Name = "PregnantAgeComboBox";
			this.PregnantAgeComboBox.Size = new System.Drawing.Size(110,21);
			this.PregnantAgeComboBox.TabIndex = 1;
			// 
			// AnalgesiaTypeComboBox
			// 
			this.AnalgesiaTypeComboBox.ChoiceAttributeMode = true;
			this.AnalgesiaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AnalgesiaTypeComboBox.FormattingEnabled = true;
			this.AnalgesiaTypeComboBox.Location = new System.Drawing.Point(216,87);
			this.AnalgesiaTypeComboBox.Name = "AnalgesiaTypeComboBox";
			this.AnalgesiaTypeComboBox.Size = new System.Drawing.Size(171,21);
			this.AnalgesiaTypeComboBox.TabIndex = 9;
			// 
			// UrgencyComboBox
			// 
			this.UrgencyComboBox.ChoiceAttributeMode = true;
			this.UrgencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UrgencyComboBox.FormattingEnabled = true;
			this.UrgencyComboBox.Location = new System.Drawing.Point(216,60);
			this.UrgencyComboBox.Name = "UrgencyComboBox";
			this.UrgencyComboBox.Size = new System.Drawing.Size(171,21);
			this.UrgencyComboBox.TabIndex = 7;
			// 
			// RodBloodLossNumBox
			// 
			this.RodBloodLossNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RodBloodLossNumBox.Location = new System.Drawing.Point(216,114);
			this.RodBloodLossNumBox.MaxDecimal = 0;
			this.RodBloodLossNumBox.MaxValue = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.RodBloodLossNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.RodBloodLossNumBox.Name = "RodBloodLossNumBox";
			this.RodBloodLossNumBox.Size = new System.Drawing.Size(171,20);
			this.RodBloodLossNumBox.TabIndex = 11;
			this.RodBloodLossNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// SummaryBloodLossNumBox
			// 
			this.SummaryBloodLossNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SummaryBloodLossNumBox.Location = new System.Drawing.Point(216,140);
			this.SummaryBloodLossNumBox.MaxDecimal = 0;
			this.SummaryBloodLossNumBox.MaxValue = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.SummaryBloodLossNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.SummaryBloodLossNumBox.Name = "SummaryBloodLossNumBox";
			this.SummaryBloodLossNumBox.Size = new System.Drawing.Size(171,20);
			this.SummaryBloodLossNumBox.TabIndex = 14;
			this.SummaryBloodLossNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// DateTimeRodBox
			// 
			this.DateTimeRodBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.DateTimeRodBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateTimeRodBox.ButtonVisible = false;
			this.DateTimeRodBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
			this.DateTimeRodBox.EditTextInShortDateFromat = true;
			this.DateTimeRodBox.Location = new System.Drawing.Point(219,33);
			this.DateTimeRodBox.Name = "DateTimeRodBox";
			this.DateTimeRodBox.Size = new System.Drawing.Size(168,21);
			this.DateTimeRodBox.TabIndex = 5;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(393,118);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(33, 13);
			this.label44.TabIndex = 15;
			this.label44.Text = "в мл.";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(393,92);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(33, 13);
			this.label45.TabIndex = 12;
			this.label45.Text = "в мл.";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(393,11);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(37, 13);
			this.label42.TabIndex = 3;
			this.label42.Text = "в нед.";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(12,144);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(109, 13);
			this.label37.TabIndex = 13;
			this.label37.Text = "Кровопотери общие";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(12,117);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(132, 13);
			this.label41.TabIndex = 10;
			this.label41.Text = "Кровопотери дородовые";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(12,92);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(120, 13);
			this.label40.TabIndex = 8;
			this.label40.Text = "Обезболивание родов";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(12,63);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(93, 13);
			this.label39.TabIndex = 6;
			this.label39.Text = "Срочность родов";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(12,37);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(173, 13);
			this.label38.TabIndex = 4;
			this.label38.Text = "Дата и время проведения родов";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(12,11);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(198, 13);
			this.label36.TabIndex = 0;
			this.label36.Text = "Срок беременности на момент родов";
			// 
			// RobsonClassificationDescriptionLabel
			// 
			this.RobsonClassificationDescriptionLabel.Location = new System.Drawing.Point(9,190);
			this.RobsonClassificationDescriptionLabel.Name = "RobsonClassificationDescriptionLabel";
			this.RobsonClassificationDescriptionLabel.Size = new System.Drawing.Size(623, 31);
			this.RobsonClassificationDescriptionLabel.TabIndex = 18;
			// 
			// WaiversListView
			// 
			this.WaiversListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.WaiversListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader30,
			this.columnHeader31,
			this.columnHeader32,
			this.columnHeader33});
			this.WaiversListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WaiversListView.FocusColor = System.Drawing.SystemColors.Info;
			this.WaiversListView.FullRowSelect = true;
			this.WaiversListView.GridLines = true;
			this.WaiversListView.HeaderImages = null;
			this.WaiversListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.WaiversListView.HideSelection = false;
			this.WaiversListView.Location = new System.Drawing.Point(0,0);
			this.WaiversListView.MultiSelect = false;
			this.WaiversListView.Name = "WaiversListView";
			this.WaiversListView.OwnerDraw = true;
			this.WaiversListView.SelectedObject = null;
			this.WaiversListView.ShowItemToolTips = true;
			this.WaiversListView.Size = new System.Drawing.Size(641,91);
			this.WaiversListView.StyleType = null;
			this.WaiversListView.TabIndex = 1;
			this.WaiversListView.UseCompatibleStateImageBehavior = false;
			this.WaiversListView.View = System.Windows.Forms.View.Details;
			this.WaiversListView.ViewFilter = null;
			// 
			// columnHeader30
			// 
			this.columnHeader30.Text = "Дата";
			this.columnHeader30.Width = 90;
			// 
			// columnHeader31
			// 
			this.columnHeader31.Text = "Услуга";
			this.columnHeader31.Width = 179;
			// 
			// columnHeader32
			// 
			this.columnHeader32.Text = "Причина отказа";
			this.columnHeader32.Width = 200;
			// 
			// columnHeader33
			// 
			this.columnHeader33.Text = "Врач";
			this.columnHeader33.Width = 110;
			// 
			// MentalHospitalDischargeReasonDbcComboBoxTbl
			// 
			this.MentalHospitalDischargeReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.MentalHospitalDischargeReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MentalHospitalDischargeReasonDbcComboBoxTbl.Location = new System.Drawing.Point(287,8);
			this.MentalHospitalDischargeReasonDbcComboBoxTbl.Name = "MentalHospitalDischargeReasonDbcComboBoxTbl";
			this.MentalHospitalDischargeReasonDbcComboBoxTbl.Size = new System.Drawing.Size(342,21);
			this.MentalHospitalDischargeReasonDbcComboBoxTbl.TabIndex = 9;
			this.MentalHospitalDischargeReasonDbcComboBoxTbl.TabStop = false;
			// 
			// MentalHospitalDischargeReasonLabel
			// 
			this.MentalHospitalDischargeReasonLabel.AutoSize = true;
			this.MentalHospitalDischargeReasonLabel.Location = new System.Drawing.Point(12,12);
			this.MentalHospitalDischargeReasonLabel.Name = "MentalHospitalDischargeReasonLabel";
			this.MentalHospitalDischargeReasonLabel.Size = new System.Drawing.Size(272, 13);
			this.MentalHospitalDischargeReasonLabel.TabIndex = 10;
			this.MentalHospitalDischargeReasonLabel.Text = "Причина выписки из психиатрического стационара:";
			this.MentalHospitalDischargeReasonLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// TracheostomyCheckBox
			// 
			this.TracheostomyCheckBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.TracheostomyCheckBox.AutoSize = true;
			this.TracheostomyCheckBox.Location = new System.Drawing.Point(358,155);
			this.TracheostomyCheckBox.Name = "TracheostomyCheckBox";
			this.TracheostomyCheckBox.Size = new System.Drawing.Size(15, 14);
			this.TracheostomyCheckBox.TabIndex = 18;
			this.TracheostomyCheckBox.UseVisualStyleBackColor = true;
			// 
			// Gastrostomy_ProbeCheckBox
			// 
			this.Gastrostomy_ProbeCheckBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.Gastrostomy_ProbeCheckBox.AutoSize = true;
			this.Gastrostomy_ProbeCheckBox.Location = new System.Drawing.Point(358,125);
			this.Gastrostomy_ProbeCheckBox.Name = "Gastrostomy_ProbeCheckBox";
			this.Gastrostomy_ProbeCheckBox.Size = new System.Drawing.Size(15, 14);
			this.Gastrostomy_ProbeCheckBox.TabIndex = 17;
			this.Gastrostomy_ProbeCheckBox.UseVisualStyleBackColor = true;
			// 
			// label89
			// 
			this.label89.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(13,156);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(120, 13);
			this.label89.TabIndex = 8;
			this.label89.Text = "Наличие трахеостомы";
			// 
			// label88
			// 
			this.label88.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(13,126);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(155, 13);
			this.label88.TabIndex = 8;
			this.label88.Text = "Наличие гастростомы/зонда";
			// 
			// label87
			// 
			this.label87.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(13,96);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(213, 13);
			this.label87.TabIndex = 8;
			this.label87.Text = "Оценка степени тяжести ПИТ-синдрома";
			// 
			// linkLabel16
			// 
			this.linkLabel16.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel16.AutoSize = true;
			this.linkLabel16.Location = new System.Drawing.Point(451,95);
			this.linkLabel16.Name = "linkLabel16";
			this.linkLabel16.Size = new System.Drawing.Size(65, 13);
			this.linkLabel16.TabIndex = 14;
			this.linkLabel16.TabStop = true;
			this.linkLabel16.Text = "Рассчитать";
			this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel16_LinkClicked);
			// 
			// label83
			// 
			this.label83.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(13,66);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(219, 13);
			this.label83.TabIndex = 8;
			this.label83.Text = "Оценка степени тяжести дисфагии (КИМ)";
			// 
			// linkLabel14
			// 
			this.linkLabel14.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel14.AutoSize = true;
			this.linkLabel14.Location = new System.Drawing.Point(451,65);
			this.linkLabel14.Name = "linkLabel14";
			this.linkLabel14.Size = new System.Drawing.Size(65, 13);
			this.linkLabel14.TabIndex = 14;
			this.linkLabel14.TabStop = true;
			this.linkLabel14.Text = "Рассчитать";
			this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel14_LinkClicked);
			// 
			// label81
			// 
			this.label81.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(13,36);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(264, 13);
			this.label81.TabIndex = 8;
			this.label81.Text = "Оценка степени органной недостаточночти (SOFA)";
			// 
			// label84
			// 
			this.label84.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label84.AutoSize = true;
			this.label84.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label84.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label84.Location = new System.Drawing.Point(357,94);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(81, 17);
			this.label84.TabIndex = 10;
			this.label84.Text = "Нет оценки";
			// 
			// linkLabel12
			// 
			this.linkLabel12.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel12.AutoSize = true;
			this.linkLabel12.Location = new System.Drawing.Point(451,37);
			this.linkLabel12.Name = "linkLabel12";
			this.linkLabel12.Size = new System.Drawing.Size(65, 13);
			this.linkLabel12.TabIndex = 14;
			this.linkLabel12.TabStop = true;
			this.linkLabel12.Text = "Рассчитать";
			this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel12_LinkClicked);
			// 
			// label82
			// 
			this.label82.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label82.AutoSize = true;
			this.label82.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label82.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label82.Location = new System.Drawing.Point(357,64);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(81, 17);
			this.label82.TabIndex = 10;
			this.label82.Text = "Нет оценки";
			// 
			// label52
			// 
			this.label52.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(13,6);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(277, 13);
			this.label52.TabIndex = 8;
			this.label52.Text = "Уровень повседневной активности (индекс Бартела)";
			// 
			// linkLabel15
			// 
			this.linkLabel15.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel15.AutoSize = true;
			this.linkLabel15.Location = new System.Drawing.Point(533,95);
			this.linkLabel15.Name = "linkLabel15";
			this.linkLabel15.Size = new System.Drawing.Size(87, 13);
			this.linkLabel15.TabIndex = 16;
			this.linkLabel15.TabStop = true;
			this.linkLabel15.Text = "Удалить расчет";
			this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
			// 
			// label80
			// 
			this.label80.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label80.AutoSize = true;
			this.label80.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label80.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label80.Location = new System.Drawing.Point(357,35);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(81, 17);
			this.label80.TabIndex = 10;
			this.label80.Text = "Нет оценки";
			// 
			// linkLabel13
			// 
			this.linkLabel13.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel13.AutoSize = true;
			this.linkLabel13.Location = new System.Drawing.Point(533,65);
			this.linkLabel13.Name = "linkLabel13";
			this.linkLabel13.Size = new System.Drawing.Size(87, 13);
			this.linkLabel13.TabIndex = 16;
			this.linkLabel13.TabStop = true;
			this.linkLabel13.Text = "Удалить расчет";
			this.linkLabel13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel13_LinkClicked);
			// 
			// linkLabel10
			// 
			this.linkLabel10.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel10.AutoSize = true;
			this.linkLabel10.Location = new System.Drawing.Point(451,8);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(65, 13);
			this.linkLabel10.TabIndex = 14;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "Рассчитать";
			this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
			// 
			// linkLabel11
			// 
			this.linkLabel11.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel11.AutoSize = true;
			this.linkLabel11.Location = new System.Drawing.Point(533,37);
			this.linkLabel11.Name = "linkLabel11";
			this.linkLabel11.Size = new System.Drawing.Size(87, 13);
			this.linkLabel11.TabIndex = 16;
			this.linkLabel11.TabStop = true;
			this.linkLabel11.Text = "Удалить расчет";
			this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel11_LinkClicked);
			// 
			// label56
			// 
			this.label56.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point);
			this.label56.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label56.Location = new System.Drawing.Point(357,7);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(81, 17);
			this.label56.TabIndex = 10;
			this.label56.Text = "Нет оценки";
			// 
			// linkLabel9
			// 
			this.linkLabel9.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.Location = new System.Drawing.Point(533,8);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(87, 13);
			this.linkLabel9.TabIndex = 16;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "Удалить расчет";
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
			// RehabilitationLoadLibListView
			// 
			this.RehabilitationLoadLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RehabilitationLoadLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader41,
			this.columnHeader42});
			this.RehabilitationLoadLibListView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.RehabilitationLoadLibListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.RehabilitationLoadLibListView.FullRowSelect = true;
			this.RehabilitationLoadLibListView.GridLines = true;
			this.RehabilitationLoadLibListView.HeaderImages = null;
			this.RehabilitationLoadLibListView.HideSelection = false;
			this.RehabilitationLoadLibListView.Location = new System.Drawing.Point(0,78);
			this.RehabilitationLoadLibListView.MultiSelect = false;
			this.RehabilitationLoadLibListView.Name = "RehabilitationLoadLibListView";
			this.RehabilitationLoadLibListView.OwnerDraw = true;
			this.RehabilitationLoadLibListView.SelectedObject = null;
			this.RehabilitationLoadLibListView.ShowItemToolTips = true;
			this.RehabilitationLoadLibListView.Size = new System.Drawing.Size(641,180);
			this.RehabilitationLoadLibListView.StyleType = null;
			this.RehabilitationLoadLibListView.TabIndex = 24;
			this.RehabilitationLoadLibListView.UseCompatibleStateImageBehavior = false;
			this.RehabilitationLoadLibListView.View = System.Windows.Forms.View.Details;
			this.RehabilitationLoadLibListView.ViewFilter = null;
			// 
			// columnHeader41
			// 
			this.columnHeader41.Text = "Тип реабилитационной нагрузки";
			this.columnHeader41.Width = 228;
		}
	}
}
