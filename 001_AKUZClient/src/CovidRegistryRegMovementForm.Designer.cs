using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client {
    partial class CovidRegistryRegMovementForm {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.departure_dateLabel = new System.Windows.Forms.Label();
            this.departure_countryLabel = new System.Windows.Forms.Label();
            this.departure_pointLabel = new System.Windows.Forms.Label();
            this.arrival_dateLabel = new System.Windows.Forms.Label();
            this.arrival_pointLabel = new System.Windows.Forms.Label();
            this.routeLabel = new System.Windows.Forms.Label();
            this.passengerLabel = new System.Windows.Forms.Label();
            this.transport_idLabel = new System.Windows.Forms.Label();
            this.transport_detailLabel = new System.Windows.Forms.Label();
            this.transport_uinLabel = new System.Windows.Forms.Label();
            this.flight_numberLabel = new System.Windows.Forms.Label();
            this.vagon_numberLabel = new System.Windows.Forms.Label();
            this.seatLabel = new System.Windows.Forms.Label();
            this.transport_inLabel = new System.Windows.Forms.Label();
            this.movementLabel = new System.Windows.Forms.Label();
            this.departure_countryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.departure_pointDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.arrival_pointVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.routeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.passengerDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.transport_idVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.transport_detailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.transport_uinDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.flight_numberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.vagon_numberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.seatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.transport_inDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.movementDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.departure_dateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
            this.arrival_dateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
            this.RequestsTabPage = new System.Windows.Forms.TabPage();
            this.RequestsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.RefreshLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ValidationDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.RequestsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // departure_dateLabel
            // 
            this.departure_dateLabel.AutoSize = true;
            this.departure_dateLabel.Location = new System.Drawing.Point(10, 133);
            this.departure_dateLabel.Name = "departure_dateLabel";
            this.departure_dateLabel.Size = new System.Drawing.Size(148, 13);
            this.departure_dateLabel.TabIndex = 4;
            this.departure_dateLabel.Text = "Дата и время отправления:";
            // 
            // departure_countryLabel
            // 
            this.departure_countryLabel.AutoSize = true;
            this.departure_countryLabel.Location = new System.Drawing.Point(10, 158);
            this.departure_countryLabel.Name = "departure_countryLabel";
            this.departure_countryLabel.Size = new System.Drawing.Size(114, 13);
            this.departure_countryLabel.TabIndex = 6;
            this.departure_countryLabel.Text = "Страна отправления:";
            // 
            // departure_pointLabel
            // 
            this.departure_pointLabel.AutoSize = true;
            this.departure_pointLabel.Location = new System.Drawing.Point(10, 183);
            this.departure_pointLabel.Name = "departure_pointLabel";
            this.departure_pointLabel.Size = new System.Drawing.Size(108, 13);
            this.departure_pointLabel.TabIndex = 8;
            this.departure_pointLabel.Text = "Пункт отправления:";
            // 
            // arrival_dateLabel
            // 
            this.arrival_dateLabel.AutoSize = true;
            this.arrival_dateLabel.Location = new System.Drawing.Point(10, 10);
            this.arrival_dateLabel.Name = "arrival_dateLabel";
            this.arrival_dateLabel.Size = new System.Drawing.Size(132, 13);
            this.arrival_dateLabel.TabIndex = 10;
            this.arrival_dateLabel.Text = "Дата и время прибытия:";
            // 
            // arrival_pointLabel
            // 
            this.arrival_pointLabel.AutoSize = true;
            this.arrival_pointLabel.Location = new System.Drawing.Point(10, 35);
            this.arrival_pointLabel.Name = "arrival_pointLabel";
            this.arrival_pointLabel.Size = new System.Drawing.Size(127, 13);
            this.arrival_pointLabel.TabIndex = 12;
            this.arrival_pointLabel.Text = "Страна, откуда прибыл:";
            // 
            // routeLabel
            // 
            this.routeLabel.AutoSize = true;
            this.routeLabel.Location = new System.Drawing.Point(10, 209);
            this.routeLabel.Name = "routeLabel";
            this.routeLabel.Size = new System.Drawing.Size(82, 13);
            this.routeLabel.TabIndex = 14;
            this.routeLabel.Text = "Вид маршрута:";
            // 
            // passengerLabel
            // 
            this.passengerLabel.AutoSize = true;
            this.passengerLabel.Location = new System.Drawing.Point(10, 235);
            this.passengerLabel.Name = "passengerLabel";
            this.passengerLabel.Size = new System.Drawing.Size(88, 13);
            this.passengerLabel.TabIndex = 16;
            this.passengerLabel.Text = "Вид пассажира:";
            // 
            // transport_idLabel
            // 
            this.transport_idLabel.AutoSize = true;
            this.transport_idLabel.Location = new System.Drawing.Point(10, 59);
            this.transport_idLabel.Name = "transport_idLabel";
            this.transport_idLabel.Size = new System.Drawing.Size(221, 13);
            this.transport_idLabel.TabIndex = 18;
            this.transport_idLabel.Text = "Средство передвиж. при въезде в страну:";
            // 
            // transport_detailLabel
            // 
            this.transport_detailLabel.Location = new System.Drawing.Point(10, 83);
            this.transport_detailLabel.Name = "transport_detailLabel";
            this.transport_detailLabel.Size = new System.Drawing.Size(227, 40);
            this.transport_detailLabel.TabIndex = 20;
            this.transport_detailLabel.Text = "Средство передвиж. при въезде в страну (детально):";
            // 
            // transport_uinLabel
            // 
            this.transport_uinLabel.AutoSize = true;
            this.transport_uinLabel.Location = new System.Drawing.Point(10, 261);
            this.transport_uinLabel.Name = "transport_uinLabel";
            this.transport_uinLabel.Size = new System.Drawing.Size(226, 13);
            this.transport_uinLabel.TabIndex = 22;
            this.transport_uinLabel.Text = "№ транспорта (номер авто, корабля и т.п.):";
            // 
            // flight_numberLabel
            // 
            this.flight_numberLabel.AutoSize = true;
            this.flight_numberLabel.Location = new System.Drawing.Point(10, 288);
            this.flight_numberLabel.Name = "flight_numberLabel";
            this.flight_numberLabel.Size = new System.Drawing.Size(77, 13);
            this.flight_numberLabel.TabIndex = 24;
            this.flight_numberLabel.Text = "Номер рейса:";
            // 
            // vagon_numberLabel
            // 
            this.vagon_numberLabel.AutoSize = true;
            this.vagon_numberLabel.Location = new System.Drawing.Point(10, 313);
            this.vagon_numberLabel.Name = "vagon_numberLabel";
            this.vagon_numberLabel.Size = new System.Drawing.Size(82, 13);
            this.vagon_numberLabel.TabIndex = 26;
            this.vagon_numberLabel.Text = "Номер вагона:";
            // 
            // seatLabel
            // 
            this.seatLabel.AutoSize = true;
            this.seatLabel.Location = new System.Drawing.Point(10, 338);
            this.seatLabel.Name = "seatLabel";
            this.seatLabel.Size = new System.Drawing.Size(78, 13);
            this.seatLabel.TabIndex = 28;
            this.seatLabel.Text = "Номер места:";
            // 
            // transport_inLabel
            // 
            this.transport_inLabel.AutoSize = true;
            this.transport_inLabel.Location = new System.Drawing.Point(10, 361);
            this.transport_inLabel.Name = "transport_inLabel";
            this.transport_inLabel.Size = new System.Drawing.Size(181, 13);
            this.transport_inLabel.TabIndex = 30;
            this.transport_inLabel.Text = "Место въезда на территорию РФ:";
            // 
            // movementLabel
            // 
            this.movementLabel.AutoSize = true;
            this.movementLabel.Location = new System.Drawing.Point(10, 386);
            this.movementLabel.Name = "movementLabel";
            this.movementLabel.Size = new System.Drawing.Size(229, 13);
            this.movementLabel.TabIndex = 32;
            this.movementLabel.Text = "Маршрут передвижения по территории РФ:";
            // 
            // departure_countryVCLibLinkBox
            // 
            this.departure_countryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.departure_countryVCLibLinkBox.EnteredText = "";
            this.departure_countryVCLibLinkBox.Location = new System.Drawing.Point(243, 154);
            this.departure_countryVCLibLinkBox.Name = "departure_countryVCLibLinkBox";
            this.departure_countryVCLibLinkBox.Size = new System.Drawing.Size(358, 20);
            this.departure_countryVCLibLinkBox.TabIndex = 5;
            // 
            // departure_pointDbcTextBox
            // 
            this.departure_pointDbcTextBox.Location = new System.Drawing.Point(243, 179);
            this.departure_pointDbcTextBox.Name = "departure_pointDbcTextBox";
            this.departure_pointDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.departure_pointDbcTextBox.TabIndex = 6;
            // 
            // arrival_pointVCLibLinkBox
            // 
            this.arrival_pointVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.arrival_pointVCLibLinkBox.EnteredText = "";
            this.arrival_pointVCLibLinkBox.Location = new System.Drawing.Point(243, 32);
            this.arrival_pointVCLibLinkBox.Name = "arrival_pointVCLibLinkBox";
            this.arrival_pointVCLibLinkBox.Size = new System.Drawing.Size(358, 20);
            this.arrival_pointVCLibLinkBox.TabIndex = 1;
            // 
            // routeDbcComboBoxTbl
            // 
            this.routeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.routeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.routeDbcComboBoxTbl.FormattingEnabled = true;
            this.routeDbcComboBoxTbl.Location = new System.Drawing.Point(243, 205);
            this.routeDbcComboBoxTbl.Name = "routeDbcComboBoxTbl";
            this.routeDbcComboBoxTbl.Size = new System.Drawing.Size(358, 21);
            this.routeDbcComboBoxTbl.TabIndex = 7;
            // 
            // passengerDbcComboBoxTbl
            // 
            this.passengerDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.passengerDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.passengerDbcComboBoxTbl.FormattingEnabled = true;
            this.passengerDbcComboBoxTbl.Location = new System.Drawing.Point(243, 231);
            this.passengerDbcComboBoxTbl.Name = "passengerDbcComboBoxTbl";
            this.passengerDbcComboBoxTbl.Size = new System.Drawing.Size(358, 21);
            this.passengerDbcComboBoxTbl.TabIndex = 8;
            // 
            // transport_idVCLibLinkBox
            // 
            this.transport_idVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.transport_idVCLibLinkBox.EnteredText = "";
            this.transport_idVCLibLinkBox.Location = new System.Drawing.Point(243, 57);
            this.transport_idVCLibLinkBox.Name = "transport_idVCLibLinkBox";
            this.transport_idVCLibLinkBox.Size = new System.Drawing.Size(358, 20);
            this.transport_idVCLibLinkBox.TabIndex = 2;
            // 
            // transport_detailDbcTextBox
            // 
            this.transport_detailDbcTextBox.Location = new System.Drawing.Point(243, 83);
            this.transport_detailDbcTextBox.Multiline = true;
            this.transport_detailDbcTextBox.Name = "transport_detailDbcTextBox";
            this.transport_detailDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.transport_detailDbcTextBox.Size = new System.Drawing.Size(358, 40);
            this.transport_detailDbcTextBox.TabIndex = 3;
            // 
            // transport_uinDbcTextBox
            // 
            this.transport_uinDbcTextBox.Location = new System.Drawing.Point(243, 257);
            this.transport_uinDbcTextBox.Name = "transport_uinDbcTextBox";
            this.transport_uinDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.transport_uinDbcTextBox.TabIndex = 9;
            // 
            // flight_numberDbcTextBox
            // 
            this.flight_numberDbcTextBox.Location = new System.Drawing.Point(243, 282);
            this.flight_numberDbcTextBox.Name = "flight_numberDbcTextBox";
            this.flight_numberDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.flight_numberDbcTextBox.TabIndex = 10;
            // 
            // vagon_numberAKUZNumBox
            // 
            this.vagon_numberAKUZNumBox.Editing = false;
            this.vagon_numberAKUZNumBox.Location = new System.Drawing.Point(243, 307);
            this.vagon_numberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.vagon_numberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vagon_numberAKUZNumBox.Name = "vagon_numberAKUZNumBox";
            this.vagon_numberAKUZNumBox.Size = new System.Drawing.Size(358, 20);
            this.vagon_numberAKUZNumBox.TabIndex = 11;
            // 
            // seatDbcTextBox
            // 
            this.seatDbcTextBox.Location = new System.Drawing.Point(243, 332);
            this.seatDbcTextBox.Name = "seatDbcTextBox";
            this.seatDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.seatDbcTextBox.TabIndex = 12;
            // 
            // transport_inDbcTextBox
            // 
            this.transport_inDbcTextBox.Location = new System.Drawing.Point(243, 357);
            this.transport_inDbcTextBox.Multiline = true;
            this.transport_inDbcTextBox.Name = "transport_inDbcTextBox";
            this.transport_inDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.transport_inDbcTextBox.TabIndex = 13;
            // 
            // movementDbcTextBox
            // 
            this.movementDbcTextBox.Location = new System.Drawing.Point(243, 382);
            this.movementDbcTextBox.Multiline = true;
            this.movementDbcTextBox.Name = "movementDbcTextBox";
            this.movementDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.movementDbcTextBox.TabIndex = 14;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.MainTabPage);
            this.tabControl1.Controls.Add(this.RequestsTabPage);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(618, 436);
            this.tabControl1.TabIndex = 33;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.ValidationDbcTextBox);
            this.MainTabPage.Controls.Add(this.departure_dateDbcDateBox2);
            this.MainTabPage.Controls.Add(this.arrival_dateDbcDateBox2);
            this.MainTabPage.Controls.Add(this.arrival_dateLabel);
            this.MainTabPage.Controls.Add(this.departure_dateLabel);
            this.MainTabPage.Controls.Add(this.movementDbcTextBox);
            this.MainTabPage.Controls.Add(this.departure_countryLabel);
            this.MainTabPage.Controls.Add(this.transport_inDbcTextBox);
            this.MainTabPage.Controls.Add(this.departure_countryVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.transport_inLabel);
            this.MainTabPage.Controls.Add(this.departure_pointLabel);
            this.MainTabPage.Controls.Add(this.seatDbcTextBox);
            this.MainTabPage.Controls.Add(this.departure_pointDbcTextBox);
            this.MainTabPage.Controls.Add(this.seatLabel);
            this.MainTabPage.Controls.Add(this.vagon_numberAKUZNumBox);
            this.MainTabPage.Controls.Add(this.vagon_numberLabel);
            this.MainTabPage.Controls.Add(this.arrival_pointLabel);
            this.MainTabPage.Controls.Add(this.flight_numberDbcTextBox);
            this.MainTabPage.Controls.Add(this.arrival_pointVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.flight_numberLabel);
            this.MainTabPage.Controls.Add(this.routeLabel);
            this.MainTabPage.Controls.Add(this.transport_uinDbcTextBox);
            this.MainTabPage.Controls.Add(this.routeDbcComboBoxTbl);
            this.MainTabPage.Controls.Add(this.transport_uinLabel);
            this.MainTabPage.Controls.Add(this.passengerLabel);
            this.MainTabPage.Controls.Add(this.transport_detailDbcTextBox);
            this.MainTabPage.Controls.Add(this.passengerDbcComboBoxTbl);
            this.MainTabPage.Controls.Add(this.transport_detailLabel);
            this.MainTabPage.Controls.Add(this.transport_idLabel);
            this.MainTabPage.Controls.Add(this.transport_idVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.movementLabel);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(610, 410);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Общая информация";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // departure_dateDbcDateBox2
            // 
            this.departure_dateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.departure_dateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.departure_dateDbcDateBox2.Location = new System.Drawing.Point(243, 128);
            this.departure_dateDbcDateBox2.Name = "departure_dateDbcDateBox2";
            this.departure_dateDbcDateBox2.ShowCheckBox = true;
            this.departure_dateDbcDateBox2.Size = new System.Drawing.Size(172, 20);
            this.departure_dateDbcDateBox2.TabIndex = 33;
            // 
            // arrival_dateDbcDateBox2
            // 
            this.arrival_dateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.arrival_dateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.arrival_dateDbcDateBox2.Location = new System.Drawing.Point(243, 6);
            this.arrival_dateDbcDateBox2.Name = "arrival_dateDbcDateBox2";
            this.arrival_dateDbcDateBox2.ShowCheckBox = true;
            this.arrival_dateDbcDateBox2.Size = new System.Drawing.Size(172, 20);
            this.arrival_dateDbcDateBox2.TabIndex = 33;
            // 
            // RequestsTabPage
            // 
            this.RequestsTabPage.Controls.Add(this.RequestsDbcListView);
            this.RequestsTabPage.Controls.Add(this.RefreshLinkLabel);
            this.RequestsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RequestsTabPage.Name = "RequestsTabPage";
            this.RequestsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RequestsTabPage.Size = new System.Drawing.Size(610, 410);
            this.RequestsTabPage.TabIndex = 1;
            this.RequestsTabPage.Text = "Запросы";
            this.RequestsTabPage.UseVisualStyleBackColor = true;
            // 
            // RequestsDbcListView
            // 
            this.RequestsDbcListView.CanAddObjects = false;
            this.RequestsDbcListView.CanDeleteObjects = false;
            this.RequestsDbcListView.CanOpenObjects = false;
            this.RequestsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.RequestsDbcListView.FullRowSelect = true;
            this.RequestsDbcListView.GridLines = true;
            this.RequestsDbcListView.HeaderImages = null;
            this.RequestsDbcListView.HideSelection = false;
            this.RequestsDbcListView.Location = new System.Drawing.Point(3, 19);
            this.RequestsDbcListView.MultiSelect = false;
            this.RequestsDbcListView.Name = "RequestsDbcListView";
            this.RequestsDbcListView.OwnerDraw = true;
            this.RequestsDbcListView.SelectedObject = null;
            this.RequestsDbcListView.ShowItemToolTips = true;
            this.RequestsDbcListView.Size = new System.Drawing.Size(604, 388);
            this.RequestsDbcListView.StyleType = null;
            this.RequestsDbcListView.TabIndex = 7;
            this.RequestsDbcListView.UseCompatibleStateImageBehavior = false;
            this.RequestsDbcListView.View = System.Windows.Forms.View.Details;
            this.RequestsDbcListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Идентификатор сеанса связи";
            this.columnHeader4.Width = 178;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Статус";
            this.columnHeader5.Width = 128;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Описание ошибки";
            this.columnHeader6.Width = 279;
            // 
            // RefreshLinkLabel
            // 
            this.RefreshLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshLinkLabel.AutoSize = true;
            this.RefreshLinkLabel.Location = new System.Drawing.Point(548, 3);
            this.RefreshLinkLabel.Name = "RefreshLinkLabel";
            this.RefreshLinkLabel.Size = new System.Drawing.Size(56, 13);
            this.RefreshLinkLabel.TabIndex = 8;
            this.RefreshLinkLabel.TabStop = true;
            this.RefreshLinkLabel.Text = "Обновить";
            this.RefreshLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefreshLinkLabel_LinkClicked);
            // 
            // ValidationDbcTextBox
            // 
            this.ValidationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ValidationDbcTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.ValidationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ValidationDbcTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ValidationDbcTextBox.Enabled = false;
            this.ValidationDbcTextBox.ForeColor = System.Drawing.Color.Transparent;
            this.ValidationDbcTextBox.Location = new System.Drawing.Point(572, 2);
            this.ValidationDbcTextBox.Multiline = true;
            this.ValidationDbcTextBox.Name = "ValidationDbcTextBox";
            this.ValidationDbcTextBox.Size = new System.Drawing.Size(29, 27);
            this.ValidationDbcTextBox.TabIndex = 287;
            // 
            // CovidRegistryRegMovementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(622, 441);
            this.MinimumSize = new System.Drawing.Size(622, 441);
            this.Name = "CovidRegistryRegMovementForm";
            this.Size = new System.Drawing.Size(622, 441);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTabPage.PerformLayout();
            this.RequestsTabPage.ResumeLayout(false);
            this.RequestsTabPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label departure_dateLabel;
        private System.Windows.Forms.Label departure_countryLabel;
        private System.Windows.Forms.Label departure_pointLabel;
        private System.Windows.Forms.Label arrival_dateLabel;
        private System.Windows.Forms.Label arrival_pointLabel;
        private System.Windows.Forms.Label routeLabel;
        private System.Windows.Forms.Label passengerLabel;
        private System.Windows.Forms.Label transport_idLabel;
        private System.Windows.Forms.Label transport_detailLabel;
        private System.Windows.Forms.Label transport_uinLabel;
        private System.Windows.Forms.Label flight_numberLabel;
        private System.Windows.Forms.Label vagon_numberLabel;
        private System.Windows.Forms.Label seatLabel;
        private System.Windows.Forms.Label transport_inLabel;
        private System.Windows.Forms.Label movementLabel;
        private VCLibLinkBox departure_countryVCLibLinkBox;
        private DbcTextBox departure_pointDbcTextBox;
        private VCLibLinkBox arrival_pointVCLibLinkBox;
        private DbcComboBoxTbl routeDbcComboBoxTbl;
        private DbcComboBoxTbl passengerDbcComboBoxTbl;
        private VCLibLinkBox transport_idVCLibLinkBox;
        private DbcTextBox transport_detailDbcTextBox;
        private DbcTextBox transport_uinDbcTextBox;
        private DbcTextBox flight_numberDbcTextBox;
        private AKUZNumBox vagon_numberAKUZNumBox;
        private DbcTextBox seatDbcTextBox;
        private DbcTextBox transport_inDbcTextBox;
        private DbcTextBox movementDbcTextBox;
        private TabControl tabControl1;
        private TabPage MainTabPage;
        private TabPage RequestsTabPage;
        private DbcListView RequestsDbcListView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private LinkLabel RefreshLinkLabel;
        private DbcDateBox2 departure_dateDbcDateBox2;
        private DbcDateBox2 arrival_dateDbcDateBox2;
        private DbcTextBox ValidationDbcTextBox;
    }
}
