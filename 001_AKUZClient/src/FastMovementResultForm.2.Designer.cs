using PriteTra.UI.Design;
using PriteTra.Controls.Types;
using System.Data;
using PriteTra.Expression;
using PriteTra.DbCommands;
using PriteTra.Reports;

namespace AKUZ.Client
{
	public partial class   FastMovementResultForm : AKUZDataForm
	{
		private void InitializeComponentPart3()
		{
            this.RouteRecordVLibListView.ShowItemToolTips = true;
            this.RouteRecordVLibListView.Size = new System.Drawing.Size(722, 97);
            this.RouteRecordVLibListView.StyleType = null;
            this.RouteRecordVLibListView.TabIndex = 0;
            this.RouteRecordVLibListView.UseCompatibleStateImageBehavior = false;
            this.RouteRecordVLibListView.View = System.Windows.Forms.View.Details;
            this.RouteRecordVLibListView.ViewFilter = null;
            this.RouteRecordVLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(RouteRecordVLibListView_OnOpen);
            this.RouteRecordVLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteRecordVLibListView_OnDel);
            this.columnHeader6.Text = "МКБ";
            this.columnHeader6.Width = 79;
            this.columnHeader9.Text = "Диагноз";
            this.columnHeader9.Width = 238;
            this.columnHeader26.Text = "Дата";
            this.columnHeader26.Width = 82;
            this.columnHeader29.Text = "МО";
            this.columnHeader29.Width = 225;
            this.panel5.Controls.Add(this.RouteToDiagnosticsLinkLabel);
            this.panel5.Controls.Add(this.SelectLinkLabel);
            this.panel5.Controls.Add(this.RouteToDoctorInspectionLinkLabel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(722, 25);
            this.panel5.TabIndex = 4;
            // 
            // RouteToDiagnosticsLinkLabel
            // 
            this.RouteToDiagnosticsLinkLabel.AutoSize = true;
            this.RouteToDiagnosticsLinkLabel.Location = new System.Drawing.Point(520, 7);
            this.RouteToDiagnosticsLinkLabel.Name = "RouteToDiagnosticsLinkLabel";
            this.RouteToDiagnosticsLinkLabel.Size = new System.Drawing.Size(112, 13);
            this.RouteToDiagnosticsLinkLabel.TabIndex = 6;
            this.RouteToDiagnosticsLinkLabel.TabStop = true;
            this.RouteToDiagnosticsLinkLabel.Text = "Направить на услугу";
            this.RouteToDiagnosticsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RouteToDiagnosticsLinkLabel_LinkClicked);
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
            this.RouteToDoctorInspectionLinkLabel.Location = new System.Drawing.Point(362, 7);
            this.RouteToDoctorInspectionLinkLabel.Name = "RouteToDoctorInspectionLinkLabel";
            this.RouteToDoctorInspectionLinkLabel.Size = new System.Drawing.Size(152, 13);
            this.RouteToDoctorInspectionLinkLabel.TabIndex = 7;
            this.RouteToDoctorInspectionLinkLabel.TabStop = true;
            this.RouteToDoctorInspectionLinkLabel.Text = "Направить на консультацию";
            this.RouteToDoctorInspectionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RouteToDoctorInspectionLinkLabel_LinkClicked);
            // 
            // IVLLibListView
            // 
            this.IVLLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IVLLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader40});
            this.IVLLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IVLLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.IVLLibListView.FullRowSelect = true;
            this.IVLLibListView.GridLines = true;
            this.IVLLibListView.HeaderImages = null;
            this.IVLLibListView.HideSelection = false;
            this.IVLLibListView.Location = new System.Drawing.Point(0, 19);
            this.IVLLibListView.MultiSelect = false;
            this.IVLLibListView.Name = "IVLLibListView";
            this.IVLLibListView.OwnerDraw = true;
            this.IVLLibListView.SelectedObject = null;
            this.IVLLibListView.ShowItemToolTips = true;
            this.IVLLibListView.Size = new System.Drawing.Size(722, 107);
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
            // AngioListView
            // 
            this.AngioListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader16});
            this.AngioListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AngioListView.FocusColor = System.Drawing.SystemColors.Info;
            this.AngioListView.FullRowSelect = true;
            this.AngioListView.GridLines = true;
            this.AngioListView.HeaderImages = null;
            this.AngioListView.HideSelection = false;
            this.AngioListView.Location = new System.Drawing.Point(0, 19);
            this.AngioListView.MultiSelect = false;
            this.AngioListView.Name = "AngioListView";
            this.AngioListView.OwnerDraw = true;
            this.AngioListView.SelectedObject = null;
            this.AngioListView.ShowItemToolTips = true;
            this.AngioListView.Size = new System.Drawing.Size(722, 107);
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
            // VmpServiceLinkListView
            // 
            this.VmpServiceLinkListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateColumnHeader,
            this.MKBCodeColumnHeader,
            this.CodeColumnHeader,
            this.NameColumnHeader,
            this.PayTypeColumnHeader});
            this.VmpServiceLinkListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VmpServiceLinkListView.FocusColor = System.Drawing.SystemColors.Info;
            this.VmpServiceLinkListView.FullRowSelect = true;
            this.VmpServiceLinkListView.GridLines = true;
            this.VmpServiceLinkListView.HeaderImages = null;
            this.VmpServiceLinkListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.VmpServiceLinkListView.HideSelection = false;
            this.VmpServiceLinkListView.Location = new System.Drawing.Point(0, 19);
            this.VmpServiceLinkListView.MultiSelect = false;
            this.VmpServiceLinkListView.Name = "VmpServiceLinkListView";
            this.VmpServiceLinkListView.OwnerDraw = true;
            this.VmpServiceLinkListView.SelectedObject = null;
            this.VmpServiceLinkListView.ShowItemToolTips = true;
            this.VmpServiceLinkListView.Size = new System.Drawing.Size(722, 107);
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
            // HospitalServiceListView
            // 
            this.HospitalServiceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader8,
            this.columnHeader22,
            this.columnHeader23});
            this.HospitalServiceListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HospitalServiceListView.FocusColor = System.Drawing.SystemColors.Info;
            this.HospitalServiceListView.FullRowSelect = true;
            this.HospitalServiceListView.GridLines = true;
            this.HospitalServiceListView.HeaderImages = null;
            this.HospitalServiceListView.HideSelection = false;
            this.HospitalServiceListView.Location = new System.Drawing.Point(0, 19);
            this.HospitalServiceListView.MultiSelect = false;
            this.HospitalServiceListView.Name = "HospitalServiceListView";
            this.HospitalServiceListView.OwnerDraw = true;
            this.HospitalServiceListView.SelectedObject = null;
            this.HospitalServiceListView.ShowItemToolTips = true;
            this.HospitalServiceListView.Size = new System.Drawing.Size(722, 107);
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
            // OperationListView
            // 
            this.OperationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader10,
            this.columnHeader2,
            this.columnHeader14,
            this.columnHeader20,
            this.columnHeader36});
            this.OperationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationListView.FocusColor = System.Drawing.SystemColors.Info;
            this.OperationListView.FullRowSelect = true;
            this.OperationListView.GridLines = true;
            this.OperationListView.HeaderImages = null;
            this.OperationListView.HideSelection = false;
            this.OperationListView.Location = new System.Drawing.Point(0, 48);
            this.OperationListView.MultiSelect = false;
            this.OperationListView.Name = "OperationListView";
            this.OperationListView.OwnerDraw = true;
            this.OperationListView.SelectedObject = null;
            this.OperationListView.ShowItemToolTips = true;
            this.OperationListView.Size = new System.Drawing.Size(722, 96);
            this.OperationListView.StyleType = null;
            this.OperationListView.TabIndex = 2;
            this.OperationListView.UseCompatibleStateImageBehavior = false;
            this.OperationListView.View = System.Windows.Forms.View.Details;
            this.OperationListView.ViewFilter = null;
            this.OperationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AddHospitalRecord);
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
            // AbortionLinkLabel
            // 
            this.AbortionLinkLabel.AutoSize = true;
            this.AbortionLinkLabel.Location = new System.Drawing.Point(501, 8);
            this.AbortionLinkLabel.Name = "AbortionLinkLabel";
            this.AbortionLinkLabel.Size = new System.Drawing.Size(135, 13);
            this.AbortionLinkLabel.TabIndex = 1;
            this.AbortionLinkLabel.TabStop = true;
            this.AbortionLinkLabel.Text = "Медицинский аборт - [F2]";
            this.AbortionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
            // 
            // OperationsLinkLabel
            // 
            this.OperationsLinkLabel.AutoSize = true;
            this.OperationsLinkLabel.Location = new System.Drawing.Point(411, 8);
            this.OperationsLinkLabel.Name = "OperationsLinkLabel";
            this.OperationsLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.OperationsLinkLabel.TabIndex = 0;
            this.OperationsLinkLabel.TabStop = true;
            this.OperationsLinkLabel.Text = "Операция - [F1]";
            this.OperationsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
            // 
            // HospitalizationListView
            // 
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
            this.HospitalizationListView.Location = new System.Drawing.Point(0, 19);
            this.HospitalizationListView.MultiSelect = false;
            this.HospitalizationListView.Name = "HospitalizationListView";
            this.HospitalizationListView.OwnerDraw = true;
            this.HospitalizationListView.SelectedObject = null;
            this.HospitalizationListView.ShowItemToolTips = true;
            this.HospitalizationListView.Size = new System.Drawing.Size(722, 107);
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
            this.PGDateBox.Location = new System.Drawing.Point(435, 22);
            this.PGDateBox.Name = "PGDateBox";
            this.PGDateBox.Size = new System.Drawing.Size(195, 20);
            this.PGDateBox.TabIndex = 3;
            // 
            // BCGDateBox
            // 
            this.BCGDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BCGDateBox.ButtonVisible = false;
            this.BCGDateBox.EditTextInShortDateFromat = true;
            this.BCGDateBox.Location = new System.Drawing.Point(145, 22);
            this.BCGDateBox.Name = "BCGDateBox";
            this.BCGDateBox.Size = new System.Drawing.Size(169, 20);
            this.BCGDateBox.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(320, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(113, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "Дата проведения ПГ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(9, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Дата проведения БЦЖ";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ConscriptInformation, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(722, 157);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // ConscriptInformation
            // 
            this.ConscriptInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConscriptInformation.Location = new System.Drawing.Point(3, 3);
            this.ConscriptInformation.Multiline = true;
            this.ConscriptInformation.Name = "ConscriptInformation";
            this.ConscriptInformation.ReadOnly = true;
            this.ConscriptInformation.Size = new System.Drawing.Size(716, 138);
            this.ConscriptInformation.TabIndex = 0;
            this.ConscriptInformation.Text = "Не заполнено";
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point);
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(326, 144);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Заполнить";
            this.label24.Click += new System.EventHandler(this.label24_Click);
            // 
            // MyocardialInfarctionBitCheckedListBox1
            // 
            this.MyocardialInfarctionBitCheckedListBox1.CheckOnClick = true;
            this.MyocardialInfarctionBitCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyocardialInfarctionBitCheckedListBox1.FormattingEnabled = true;
            this.MyocardialInfarctionBitCheckedListBox1.ItemsList = null;
            this.MyocardialInfarctionBitCheckedListBox1.Location = new System.Drawing.Point(0, 19);
            this.MyocardialInfarctionBitCheckedListBox1.Name = "MyocardialInfarctionBitCheckedListBox1";
            this.MyocardialInfarctionBitCheckedListBox1.Size = new System.Drawing.Size(720, 214);
            this.MyocardialInfarctionBitCheckedListBox1.TabIndex = 0;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(12, 208);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(277, 13);
            this.label53.TabIndex = 8;
            this.label53.Text = "Уровень повседневной активности (индекс Бартела)";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(346, 239);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(101, 13);
            this.label55.TabIndex = 5;
            this.label55.Text = "Сжимание в кисти";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BrushSqueezingDbcComboBox
            // 
            this.BrushSqueezingDbcComboBox.ChoiceAttributeMode = true;
            this.BrushSqueezingDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BrushSqueezingDbcComboBox.Location = new System.Drawing.Point(453, 234);
            this.BrushSqueezingDbcComboBox.Name = "BrushSqueezingDbcComboBox";
            this.BrushSqueezingDbcComboBox.Size = new System.Drawing.Size(139, 21);
            this.BrushSqueezingDbcComboBox.TabIndex = 8;
            this.BrushSqueezingDbcComboBox.OnEdited += new System.EventHandler(this.BrushSqueezingDbcComboBox_OnEdited);
            // 
            // HoldingHandsDbcComboBoxTbl
            // 
            this.HoldingHandsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HoldingHandsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HoldingHandsDbcComboBoxTbl.Location = new System.Drawing.Point(229, 234);
            this.HoldingHandsDbcComboBoxTbl.Name = "HoldingHandsDbcComboBoxTbl";
            this.HoldingHandsDbcComboBoxTbl.Size = new System.Drawing.Size(111, 21);
            this.HoldingHandsDbcComboBoxTbl.TabIndex = 7;
            this.HoldingHandsDbcComboBoxTbl.OnEdited += new System.EventHandler(this.HoldingHandsDbcComboBoxTbl_OnEdited);
            // 
            // HoldingHandsLabel
            // 
            this.HoldingHandsLabel.AutoSize = true;
            this.HoldingHandsLabel.Location = new System.Drawing.Point(138, 239);
            this.HoldingHandsLabel.Name = "HoldingHandsLabel";
            this.HoldingHandsLabel.Size = new System.Drawing.Size(85, 13);
            this.HoldingHandsLabel.TabIndex = 5;
            this.HoldingHandsLabel.Text = "Удержание рук";
            this.HoldingHandsLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // AsymmetryDbcCheckBox
            // 
            this.AsymmetryDbcCheckBox.AutoSize = true;
            this.AsymmetryDbcCheckBox.Location = new System.Drawing.Point(15, 238);
            this.AsymmetryDbcCheckBox.Name = "AsymmetryDbcCheckBox";
            this.AsymmetryDbcCheckBox.Size = new System.Drawing.Size(117, 17);
            this.AsymmetryDbcCheckBox.TabIndex = 6;
            this.AsymmetryDbcCheckBox.Text = "Асимметрия лица";
            this.AsymmetryDbcCheckBox.UseVisualStyleBackColor = true;
            this.AsymmetryDbcCheckBox.OnEdited += new System.EventHandler(this.AsymmetryDbcCheckBox_OnEdited);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(12, 182);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(141, 13);
            this.label98.TabIndex = 8;
            this.label98.Text = "Оценка по шкале Рэнкина";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(12, 155);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(183, 13);
            this.label85.TabIndex = 9;
            this.label85.Text = "Оценка инсульта по шкале NIHSS ";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(12, 127);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(305, 13);
            this.label86.TabIndex = 7;
            this.label86.Text = "Оценка прогноза исхода внутримозгового кровоизлияния";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(12, 100);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(258, 13);
            this.label77.TabIndex = 6;
            this.label77.Text = "Оценка степени тяжести состояния по Hunt-Hess";
            // 
            // BarthelDbcNumBox
            // 
            this.BarthelDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.BarthelDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BarthelDbcNumBox.CheckRange = true;
            this.BarthelDbcNumBox.Location = new System.Drawing.Point(340, 206);
            this.BarthelDbcNumBox.MaxDecimal = 1;
            this.BarthelDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BarthelDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarthelDbcNumBox.Name = "BarthelDbcNumBox";
            this.BarthelDbcNumBox.Size = new System.Drawing.Size(40, 20);
            this.BarthelDbcNumBox.TabIndex = 4;
            // 
            // RankinDbcNumBox
            // 
            this.RankinDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.RankinDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RankinDbcNumBox.CheckRange = true;
            this.RankinDbcNumBox.Location = new System.Drawing.Point(340, 180);
            this.RankinDbcNumBox.MaxDecimal = 1;
            this.RankinDbcNumBox.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.RankinDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RankinDbcNumBox.Name = "RankinDbcNumBox";
            this.RankinDbcNumBox.Size = new System.Drawing.Size(40, 20);
            this.RankinDbcNumBox.TabIndex = 3;
            // 
            // NIHSSdbcNumBox
            // 
            this.NIHSSdbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.NIHSSdbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NIHSSdbcNumBox.CheckRange = true;
            this.NIHSSdbcNumBox.Location = new System.Drawing.Point(340, 153);
            this.NIHSSdbcNumBox.MaxDecimal = 1;
            this.NIHSSdbcNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.NIHSSdbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NIHSSdbcNumBox.Name = "NIHSSdbcNumBox";
            this.NIHSSdbcNumBox.Size = new System.Drawing.Size(40, 20);
            this.NIHSSdbcNumBox.TabIndex = 2;
            // 
            // IntraCerDbcNumBox
            // 
            this.IntraCerDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.IntraCerDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntraCerDbcNumBox.CheckRange = true;
            this.IntraCerDbcNumBox.Location = new System.Drawing.Point(340, 125);
            this.IntraCerDbcNumBox.MaxDecimal = 1;
            this.IntraCerDbcNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.IntraCerDbcNumBox.MinValue = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.IntraCerDbcNumBox.Name = "IntraCerDbcNumBox";
            this.IntraCerDbcNumBox.Size = new System.Drawing.Size(40, 20);
            this.IntraCerDbcNumBox.TabIndex = 1;
            // 
            // HuntHessDbcNumBox
            // 
            this.HuntHessDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.HuntHessDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HuntHessDbcNumBox.CheckRange = true;
            this.HuntHessDbcNumBox.Location = new System.Drawing.Point(340, 96);
            this.HuntHessDbcNumBox.MaxDecimal = 1;
            this.HuntHessDbcNumBox.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.HuntHessDbcNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HuntHessDbcNumBox.Name = "HuntHessDbcNumBox";
            this.HuntHessDbcNumBox.Size = new System.Drawing.Size(40, 20);
            this.HuntHessDbcNumBox.TabIndex = 0;
            // 
            // CalcONMKLabel
            // 
            this.CalcONMKLabel.AutoSize = true;
            this.CalcONMKLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.CalcONMKLabel.Location = new System.Drawing.Point(598, 226);
            this.CalcONMKLabel.Name = "CalcONMKLabel";
            this.CalcONMKLabel.Size = new System.Drawing.Size(15, 17);
            this.CalcONMKLabel.TabIndex = 22;
            this.CalcONMKLabel.Text = "9";
            // 
            // ONMKDbcBitCheckedListBox
            // 
            this.ONMKDbcBitCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ONMKDbcBitCheckedListBox.CheckOnClick = true;
            this.ONMKDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ONMKDbcBitCheckedListBox.FormattingEnabled = true;
            this.ONMKDbcBitCheckedListBox.ItemsList = null;
            this.ONMKDbcBitCheckedListBox.Location = new System.Drawing.Point(0, 19);
            this.ONMKDbcBitCheckedListBox.Name = "ONMKDbcBitCheckedListBox";
            this.ONMKDbcBitCheckedListBox.Size = new System.Drawing.Size(720, 62);
            this.ONMKDbcBitCheckedListBox.TabIndex = 0;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 183);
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
            this.RobsonClassificationComboBox.Location = new System.Drawing.Point(210, 180);
            this.RobsonClassificationComboBox.Name = "RobsonClassificationComboBox";
            this.RobsonClassificationComboBox.Size = new System.Drawing.Size(54, 21);
            this.RobsonClassificationComboBox.TabIndex = 17;
            this.RobsonClassificationComboBox.OnEdited += new System.EventHandler(this.RobsonClassificationComboBox_OnEdited);
            // 
            // RobsonClassificationDescriptionLabel
            // 
            this.RobsonClassificationDescriptionLabel.Location = new System.Drawing.Point(3, 204);
            this.RobsonClassificationDescriptionLabel.Name = "RobsonClassificationDescriptionLabel";
            this.RobsonClassificationDescriptionLabel.Size = new System.Drawing.Size(625, 31);
            this.RobsonClassificationDescriptionLabel.TabIndex = 18;
            // 
            // PregnantTermNumBox
            // 
            this.PregnantTermNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PregnantTermNumBox.Location = new System.Drawing.Point(327, 21);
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
            this.PregnantTermNumBox.Size = new System.Drawing.Size(54, 20);
            this.PregnantTermNumBox.TabIndex = 2;
            this.PregnantTermNumBox.OnEdited += new System.EventHandler(this.PregnantTermNumBox_OnEdited);
            // 
            // PregnantAgeComboBox
            // 
            this.PregnantAgeComboBox.ChoiceAttributeMode = true;
            this.PregnantAgeComboBox.Enabled = false;
            this.PregnantAgeComboBox.ForceReadOnly = true;
            this.PregnantAgeComboBox.FormattingEnabled = true;
            this.PregnantAgeComboBox.Location = new System.Drawing.Point(210, 21);
            this.PregnantAgeComboBox.Name = "PregnantAgeComboBox";
            this.PregnantAgeComboBox.Size = new System.Drawing.Size(110, 21);
            this.PregnantAgeComboBox.TabIndex = 1;
            // 
            // AnalgesiaTypeComboBox
            // 
            this.AnalgesiaTypeComboBox.ChoiceAttributeMode = true;
            this.AnalgesiaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnalgesiaTypeComboBox.FormattingEnabled = true;
            this.AnalgesiaTypeComboBox.Location = new System.Drawing.Point(210, 101);
            this.AnalgesiaTypeComboBox.Name = "AnalgesiaTypeComboBox";
            this.AnalgesiaTypeComboBox.Size = new System.Drawing.Size(171, 21);
            this.AnalgesiaTypeComboBox.TabIndex = 9;
            // 
            // UrgencyComboBox
            // 
            this.UrgencyComboBox.ChoiceAttributeMode = true;
            this.UrgencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UrgencyComboBox.FormattingEnabled = true;
            this.UrgencyComboBox.Location = new System.Drawing.Point(210, 74);
            this.UrgencyComboBox.Name = "UrgencyComboBox";
            this.UrgencyComboBox.Size = new System.Drawing.Size(171, 21);
            this.UrgencyComboBox.TabIndex = 7;
            // 
            // RodBloodLossNumBox
            // 
            this.RodBloodLossNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RodBloodLossNumBox.Location = new System.Drawing.Point(210, 128);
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
            this.RodBloodLossNumBox.Size = new System.Drawing.Size(171, 20);
            this.RodBloodLossNumBox.TabIndex = 11;
            this.RodBloodLossNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // SummaryBloodLossNumBox
            // 
            this.SummaryBloodLossNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SummaryBloodLossNumBox.Location = new System.Drawing.Point(210, 154);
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
            this.SummaryBloodLossNumBox.Size = new System.Drawing.Size(171, 20);
            this.SummaryBloodLossNumBox.TabIndex = 14;
            this.SummaryBloodLossNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // DateTimeRodBox
            // 
            this.DateTimeRodBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateTimeRodBox.ButtonVisible = false;
            this.DateTimeRodBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.DateTimeRodBox.EditTextInShortDateFromat = true;
            this.DateTimeRodBox.Location = new System.Drawing.Point(210, 47);
            this.DateTimeRodBox.Name = "DateTimeRodBox";
            this.DateTimeRodBox.Size = new System.Drawing.Size(171, 21);
            this.DateTimeRodBox.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(387, 157);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(33, 13);
            this.label44.TabIndex = 15;
            this.label44.Text = "в мл.";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(387, 131);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(33, 13);
            this.label45.TabIndex = 12;
            this.label45.Text = "в мл.";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(387, 25);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(37, 13);
            this.label42.TabIndex = 3;
            this.label42.Text = "в нед.";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 158);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(109, 13);
            this.label37.TabIndex = 13;
            this.label37.Text = "Кровопотери общие";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 131);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(132, 13);
            this.label41.TabIndex = 10;
            this.label41.Text = "Кровопотери дородовые";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 106);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(120, 13);
            this.label40.TabIndex = 8;
            this.label40.Text = "Обезболивание родов";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 77);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(93, 13);
            this.label39.TabIndex = 6;
            this.label39.Text = "Срочность родов";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 51);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(173, 13);
            this.label38.TabIndex = 4;
            this.label38.Text = "Дата и время проведения родов";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(198, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Срок беременности на момент родов";
            // 
            // WaiversListView
            // 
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
            this.WaiversListView.Location = new System.Drawing.Point(0, 19);
            this.WaiversListView.MultiSelect = false;
            this.WaiversListView.Name = "WaiversListView";
            this.WaiversListView.OwnerDraw = true;
            this.WaiversListView.SelectedObject = null;
            this.WaiversListView.ShowItemToolTips = true;
            this.WaiversListView.Size = new System.Drawing.Size(722, 218);
            this.WaiversListView.StyleType = null;
            this.WaiversListView.TabIndex = 2;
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
            this.MentalHospitalDischargeReasonDbcComboBoxTbl.Location = new System.Drawing.Point(297, 31);
            this.MentalHospitalDischargeReasonDbcComboBoxTbl.Name = "MentalHospitalDischargeReasonDbcComboBoxTbl";
            this.MentalHospitalDischargeReasonDbcComboBoxTbl.Size = new System.Drawing.Size(342, 21);
            this.MentalHospitalDischargeReasonDbcComboBoxTbl.TabIndex = 9;
            this.MentalHospitalDischargeReasonDbcComboBoxTbl.TabStop = false;
            // 
            // MentalHospitalDischargeReasonLabel
            // 
            this.MentalHospitalDischargeReasonLabel.AutoSize = true;
            this.MentalHospitalDischargeReasonLabel.Location = new System.Drawing.Point(3, 34);
            this.MentalHospitalDischargeReasonLabel.Name = "MentalHospitalDischargeReasonLabel";
            this.MentalHospitalDischargeReasonLabel.Size = new System.Drawing.Size(272, 13);
            this.MentalHospitalDischargeReasonLabel.TabIndex = 10;
            this.MentalHospitalDischargeReasonLabel.Text = "Причина выписки из психиатрического стационара:";
            this.MentalHospitalDischargeReasonLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RehabilitationLoadLibListView
            // 
            this.RehabilitationLoadLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader41,
            this.columnHeader42});
            this.RehabilitationLoadLibListView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RehabilitationLoadLibListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.RehabilitationLoadLibListView.FullRowSelect = true;
            this.RehabilitationLoadLibListView.GridLines = true;
            this.RehabilitationLoadLibListView.HeaderImages = null;
            this.RehabilitationLoadLibListView.HideSelection = false;
            this.RehabilitationLoadLibListView.Location = new System.Drawing.Point(0, 102);
            this.RehabilitationLoadLibListView.MultiSelect = false;
            this.RehabilitationLoadLibListView.Name = "RehabilitationLoadLibListView";
            this.RehabilitationLoadLibListView.OwnerDraw = true;
            this.RehabilitationLoadLibListView.SelectedObject = null;
            this.RehabilitationLoadLibListView.ShowItemToolTips = true;
            this.RehabilitationLoadLibListView.Size = new System.Drawing.Size(722, 133);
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
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "Объем реабилитационной нагрузки";
            this.columnHeader42.Width = 244;
            // 
            // ReabilitationResultComboBox
            // 
            this.ReabilitationResultComboBox.ChoiceAttributeMode = true;
            this.ReabilitationResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReabilitationResultComboBox.Location = new System.Drawing.Point(154, 54);
            this.ReabilitationResultComboBox.Name = "ReabilitationResultComboBox";
            this.ReabilitationResultComboBox.Size = new System.Drawing.Size(453, 21);
            this.ReabilitationResultComboBox.TabIndex = 23;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Location = new System.Drawing.Point(3, 86);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(154, 13);
            this.label73.TabIndex = 22;
            this.label73.Text = "Реабилитационные нагрузки";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Location = new System.Drawing.Point(3, 57);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(133, 13);
            this.label56.TabIndex = 20;
            this.label56.Text = "Результат реабилитации";
            // 
            // DATE_1Label
            // 
            this.DATE_1Label.AutoSize = true;
            this.DATE_1Label.Location = new System.Drawing.Point(3, 28);
            this.DATE_1Label.Name = "DATE_1Label";
            this.DATE_1Label.Size = new System.Drawing.Size(145, 13);
            this.DATE_1Label.TabIndex = 17;
            this.DATE_1Label.Text = "Дата начала реабилитации";
            // 
            // ReabilitationDateBeginDateBox
            // 
            this.ReabilitationDateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReabilitationDateBeginDateBox.EditTextInShortDateFromat = true;
            this.ReabilitationDateBeginDateBox.Location = new System.Drawing.Point(154, 28);
            this.ReabilitationDateBeginDateBox.Name = "ReabilitationDateBeginDateBox";
            this.ReabilitationDateBeginDateBox.Size = new System.Drawing.Size(125, 20);
            this.ReabilitationDateBeginDateBox.TabIndex = 15;
            // 
            // DATE_2Label
            // 
            this.DATE_2Label.AutoSize = true;
            this.DATE_2Label.Location = new System.Drawing.Point(310, 28);
            this.DATE_2Label.Name = "DATE_2Label";
            this.DATE_2Label.Size = new System.Drawing.Size(163, 13);
            this.DATE_2Label.TabIndex = 18;
            this.DATE_2Label.Text = "Дата окончания реабилитации";
            // 
            // ReabilitationDateEndDateBox
            // 
            this.ReabilitationDateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReabilitationDateEndDateBox.EditTextInShortDateFromat = true;
            this.ReabilitationDateEndDateBox.Location = new System.Drawing.Point(479, 28);
            this.ReabilitationDateEndDateBox.Name = "ReabilitationDateEndDateBox";
            this.ReabilitationDateEndDateBox.Size = new System.Drawing.Size(128, 20);
            this.ReabilitationDateEndDateBox.TabIndex = 16;
            // 
            // TracheostomyDbcCheckBox
            // 
            this.TracheostomyDbcCheckBox.AutoSize = true;
            this.TracheostomyDbcCheckBox.Location = new System.Drawing.Point(291, 76);
            this.TracheostomyDbcCheckBox.Name = "TracheostomyDbcCheckBox";
            this.TracheostomyDbcCheckBox.Size = new System.Drawing.Size(139, 17);
            this.TracheostomyDbcCheckBox.TabIndex = 2;
            this.TracheostomyDbcCheckBox.Text = "Наличие трахеостомы";
            this.TracheostomyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // GastrostomyDbcCheckBox
            // 
            this.GastrostomyDbcCheckBox.AutoSize = true;
            this.GastrostomyDbcCheckBox.Location = new System.Drawing.Point(291, 55);
            this.GastrostomyDbcCheckBox.Name = "GastrostomyDbcCheckBox";
            this.GastrostomyDbcCheckBox.Size = new System.Drawing.Size(177, 17);
            this.GastrostomyDbcCheckBox.TabIndex = 1;
            this.GastrostomyDbcCheckBox.Text = "Наличие гастростомы/зонда ";
            this.GastrostomyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // KIMScaleDbcNumBox
            // 
            this.KIMScaleDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.KIMScaleDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KIMScaleDbcNumBox.CheckRange = true;
            this.KIMScaleDbcNumBox.Location = new System.Drawing.Point(211, 80);
            this.KIMScaleDbcNumBox.MaxDecimal = 1;
            this.KIMScaleDbcNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.KIMScaleDbcNumBox.MinValue = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.KIMScaleDbcNumBox.Name = "KIMScaleDbcNumBox";
            this.KIMScaleDbcNumBox.Size = new System.Drawing.Size(40, 20);
            this.KIMScaleDbcNumBox.TabIndex = 3;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 107);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(184, 13);
            this.label79.TabIndex = 78;
            this.label79.Text = "Оценка органной недостаточности";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 82);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(141, 13);
            this.label78.TabIndex = 77;
            this.label78.Text = "Оценка степени дисфагии";
            // 
            // SOFAScaleDbcNumBox
            // 
            this.SOFAScaleDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.SOFAScaleDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SOFAScaleDbcNumBox.CheckRange = true;
            this.SOFAScaleDbcNumBox.Location = new System.Drawing.Point(211, 105);
            this.SOFAScaleDbcNumBox.MaxDecimal = 1;
            this.SOFAScaleDbcNumBox.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.SOFAScaleDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SOFAScaleDbcNumBox.Name = "SOFAScaleDbcNumBox";
            this.SOFAScaleDbcNumBox.Size = new System.Drawing.Size(40, 20);
            this.SOFAScaleDbcNumBox.TabIndex = 4;
            // 
            // PITDbcNumBox
            // 
            this.PITDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.PITDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PITDbcNumBox.CheckRange = true;
            this.PITDbcNumBox.Location = new System.Drawing.Point(211, 56);
            this.PITDbcNumBox.MaxDecimal = 1;
            this.PITDbcNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.PITDbcNumBox.MinValue = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.PITDbcNumBox.Name = "PITDbcNumBox";
            this.PITDbcNumBox.Size = new System.Drawing.Size(40, 20);
            this.PITDbcNumBox.TabIndex = 0;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 58);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(169, 13);
            this.label74.TabIndex = 72;
            this.label74.Text = "Оценка тяжести ПИТ-синдрома";
            // 
            // MedicalCertificatesListView
            // 
            this.MedicalCertificatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19});
            this.MedicalCertificatesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalCertificatesListView.FocusColor = System.Drawing.SystemColors.Info;
            this.MedicalCertificatesListView.FullRowSelect = true;
            this.MedicalCertificatesListView.GridLines = true;
            this.MedicalCertificatesListView.HeaderImages = null;
            this.MedicalCertificatesListView.HideSelection = false;
            this.MedicalCertificatesListView.Location = new System.Drawing.Point(0, 19);
            this.MedicalCertificatesListView.MultiSelect = false;
            this.MedicalCertificatesListView.Name = "MedicalCertificatesListView";
            this.MedicalCertificatesListView.OwnerDraw = true;
            this.MedicalCertificatesListView.SelectedObject = null;
            this.MedicalCertificatesListView.ShowItemToolTips = true;
            this.MedicalCertificatesListView.Size = new System.Drawing.Size(722, 107);
            this.MedicalCertificatesListView.StyleType = null;
            this.MedicalCertificatesListView.TabIndex = 0;
            this.MedicalCertificatesListView.UseCompatibleStateImageBehavior = false;
            this.MedicalCertificatesListView.View = System.Windows.Forms.View.Details;
            this.MedicalCertificatesListView.ViewFilter = null;
            this.MedicalCertificatesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicalCertificatesListView_OnAdd);
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Д.О.";
            this.columnHeader17.Width = 81;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Д.З.";
            this.columnHeader18.Width = 95;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Номер";
            this.columnHeader19.Width = 303;
            // 
            // ActiveCallPanel
            // 
            this.ActiveCallPanel.Controls.Add(this.ActiveCallForm);
            this.ActiveCallPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActiveCallPanel.Location = new System.Drawing.Point(0, 50);
            this.ActiveCallPanel.Name = "ActiveCallPanel";
            this.ActiveCallPanel.Size = new System.Drawing.Size(722, 548);
            this.ActiveCallPanel.TabIndex = 114;
            // 
            // ActiveCallForm
            // 
            this.ActiveCallForm.DisplayAttributes = null;
            this.ActiveCallForm.DisplayFormat = null;
            this.ActiveCallForm.InModalState = false;
            this.ActiveCallForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.ActiveCallForm.Location = new System.Drawing.Point(3, 3);
            this.ActiveCallForm.MaximumSize = new System.Drawing.Size(532, 653);
            this.ActiveCallForm.MinimumSize = new System.Drawing.Size(532, 653);
            this.ActiveCallForm.Name = "ActiveCallForm";
            this.ActiveCallForm.ShowErrorsForm = true;
            this.ActiveCallForm.Size = new System.Drawing.Size(532, 653);
            this.ActiveCallForm.TabIndex = 0;
            this.ActiveCallForm.OnEdited += new System.EventHandler(this.ActiveCallForm_OnEdited);
            // 
            // DeleteActiveCallButton
            // 
            this.DeleteActiveCallButton.Location = new System.Drawing.Point(168, 3);
            this.DeleteActiveCallButton.Name = "DeleteActiveCallButton";
            this.DeleteActiveCallButton.Size = new System.Drawing.Size(160, 25);
            this.DeleteActiveCallButton.TabIndex = 1;
            this.DeleteActiveCallButton.Text = "Удалить активный вызов";
            this.DeleteActiveCallButton.UseVisualStyleBackColor = true;
            this.DeleteActiveCallButton.Click += new System.EventHandler(this.DelActiveCallButton_Click);
            // 
            // CreateAcitveCallButton
            // 
            this.CreateAcitveCallButton.Location = new System.Drawing.Point(0, 3);
            this.CreateAcitveCallButton.Name = "CreateAcitveCallButton";
            this.CreateAcitveCallButton.Size = new System.Drawing.Size(160, 25);
            this.CreateAcitveCallButton.TabIndex = 0;
            this.CreateAcitveCallButton.Text = "Создать активный вызов";
            this.CreateAcitveCallButton.UseVisualStyleBackColor = true;
            this.CreateAcitveCallButton.Click += new System.EventHandler(this.ActiveCallButton_Click);
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel7.Controls.Add(this.panel19);
            this.panel7.Controls.Add(this.panel23);
            this.panel7.Controls.Add(this.panel4);
            this.panel7.Controls.Add(this.panel32);
            this.panel7.Controls.Add(this.panel31);
            this.panel7.Controls.Add(this.panel30);
            this.panel7.Controls.Add(this.panel27);
            this.panel7.Controls.Add(this.panel29);
            this.panel7.Controls.Add(this.panel28);
            this.panel7.Controls.Add(this.panel24);
            this.panel7.Controls.Add(this.panel21);
            this.panel7.Controls.Add(this.panel14);
            this.panel7.Controls.Add(this.panel20);
            this.panel7.Controls.Add(this.panel18);
            this.panel7.Controls.Add(this.panel16);
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.panel15);
            this.panel7.Controls.Add(this.panel17);
        }
	}
}
