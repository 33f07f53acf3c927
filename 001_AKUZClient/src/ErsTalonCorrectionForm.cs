/*
 * Searches tickets for one medical organization by status and date range, lists the results and
 * opens the selected ticket for editing. The constructor fills the organization fields from its
 * arguments, or from LocalConfiguration.LpuMain where an argument is null. The search handler
 * builds a RegistryAskInfo, runs the "PeriodTicketsStatusProcessName" process and turns each
 * returned DataObject into a list row. That DataObject is kept in the row's Tag, so the activation
 * handler can read its id and type code. StatusComboBox is used in both directions: its 0-based
 * index becomes the 1-based status code sent in the request, and each returned code is mapped back
 * to the item text.
 */
using System;
using PriteTra.Processes.UI;
using PriteTra.Entities;
using VCLib.Common;
using VCLib.SDProcessing;
using System.Windows.Forms;
using AKUZ.Common.Messaging;
using VCLib.Crypto;
using PriteTra.Common;
using System.Collections.Generic;
using VCLib.WinForms.Controls;

using System.Xml.Serialization;
using AKUZ.Entities;
using PriteTra.Controls.SimpleControls;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public class ErsTalonCorrectionForm : Form
    {
        private System.ComponentModel.IContainer components;
        private SmartListView TalonsListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox1;
        private ComboBox StatusComboBox;
        private Label label1;
        private DateTimePicker ToDateTimePicker;
        private DateTimePicker FromDateTimePicker;
        private Button SearchTalonsButton;
        private Label label3;
        private Label label2;
        private TabControl tabControl1;
        private TabPage periodPage;
        private TabPage monthPage;
        private ComboBox MonthComboBox;
        private Label label4;
        private ColumnHeader columnHeader4;
        private GroupBox groupBox4;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label5;
        private Label label6;
        private DateTimePicker ContractDateTimePicker;
        private Label label10;
        private TextBox LpuNameTextBox;
        private TextBox ContractNumberTextBox;
        private TextBox KPPTextBox;
        private TextBox INNTextBox;
        private TextBox OGRNTextBox;

        public ErsTalonCorrectionForm(String lpu = null, String ogrn = null, String inn = null, String kpp = null, int? month = null, DateTime? contractDate = null, String contractNumber = null)
        {
            InitializeComponent();

            StatusComboBox.SelectedIndex = 0;
            // The month argument is 1-based and the combo index is 0-based, so month 3 selects
            // index 2, the third month in the list.
            MonthComboBox.SelectedIndex = month == null ? LocalConfiguration.GetDateTime().Month - 1 : (int)month - 1;
            // The default period runs from one month before the configured current time up to that
            // time.
            FromDateTimePicker.Value = LocalConfiguration.GetDateTime().AddMonths(-1);
            ToDateTimePicker.Value = LocalConfiguration.GetDateTime();

            LpuNameTextBox.Text = lpu == null ? LocalConfiguration.LpuMain.Name.Value : lpu;
            OGRNTextBox.Text = ogrn == null ? LocalConfiguration.LpuMain.OGRNCode?.Value : ogrn;
            INNTextBox.Text = inn == null ? LocalConfiguration.LpuMain.InnCode?.Value : inn;
            KPPTextBox.Text = kpp == null ? LocalConfiguration.LpuMain.KppCode?.Value : kpp;
            if (contractDate == null)
            {
                // A null configured contract date leaves the picker at its own default value.
                if (!LocalConfiguration.LpuMain.FssContractDate.IsNull)
                    ContractDateTimePicker.Value = LocalConfiguration.LpuMain.FssContractDate.Value;
            }
            else
            {
                ContractDateTimePicker.Value = (DateTime)contractDate;
            }
            ContractNumberTextBox.Text = contractNumber == null ? LocalConfiguration.LpuMain.FssContractNumber.Value : contractNumber;
        }

        private void SearchTalonsButton_Click(object sender, EventArgs e)
        {
            RegistryAskInfo request = new RegistryAskInfo();
            // For example, selecting index 0 (the first status) sends status code 1.
            request.ticketStatus = StatusComboBox.SelectedIndex + 1;
            request.medicalOrganization = new ChildbirthCertOrgInfo()
            {
                ogrn = OGRNTextBox.Text,
                inn = INNTextBox.Text,
                kpp = KPPTextBox.Text,
                contractNumber = ContractNumberTextBox.Text,
                contractDate = ContractDateTimePicker.Value
            };
            // The tab is identified by its Name string, so renaming monthPage in
            // InitializeComponent would send every search down the period branch. The month branch
            // always uses the current year. DaysInMonth gives the last day, so in a leap year
            // February becomes the 1st to the 29th. The end value is midnight at the start of that
            // last day.
            if (tabControl1.SelectedTab.Name == "monthPage")
            {
                int month = MonthComboBox.SelectedIndex + 1;
                DateTime now = LocalConfiguration.GetDateTime();
                request.beginDate = new DateTime(now.Year, month, 1);
                request.endDate = new DateTime(now.Year, month, DateTime.DaysInMonth(now.Year, month));
            }
            else
            {
                request.beginDate = FromDateTimePicker.Value;
                request.endDate = ToDateTimePicker.Value;
            }
            Process process = new Process("PeriodTicketsStatusProcessName", request);

            var outputParams = process.Run();

            // The list is cleared only when a result is present, so rows from an earlier search
            // stay when the key is null.
            if (outputParams["fss_tickets"] != null)
            {
                var data = (DataObject)outputParams["fss_tickets"];
                TalonsListView.Items.Clear();
                foreach (DataObject ticket in data.GetList("fssTicketList"))
                {
                    var item = new ListViewItem(ticket.GetString("ersNumber"));

                    // Codes 3 and 4 get different labels here, but the activation handler opens
                    // the same ticket type for both.
                    switch (ticket.GetInt("contractServiceType"))
                    {
                        case 1:
                            item.SubItems.Add("Талон-1");
                            break;
                        case 2:
                            item.SubItems.Add("Талон-2");
                            break;
                        case 3:
                            item.SubItems.Add("Талон-3-1");
                            break;
                        case 4:
                            item.SubItems.Add("Талон-3-2");
                            break;
                        default:
                            item.SubItems.Add("Неизвестно");
                            break;
                    }

                    int statusCode = ticket.GetInt("ticketStatus");

                    // Returned codes are expected to run from 1 to the number of status items;
                    // code 3 shows the third item.
                    item.SubItems.Add(StatusComboBox.Items[statusCode-1].ToString());

                    // Rows with an empty ticketId are shown in red, and the activation handler
                    // skips them.
                    if (ticket.GetGuid("ticketId") == Guid.Empty)
                    {
                        item.BackColor = System.Drawing.Color.Red;
                    }

                    item.Tag = ticket;
                    TalonsListView.Items.Add(item);
                }
            }
        }

        private void TalonsListView_ItemActivate(object sender, EventArgs e)
        {
            // MultiSelect is false, so the first selected item is the only one.
            var ticketDataObject = TalonsListView.SelectedItems[0].Tag as DataObject;
            var ticketId = ticketDataObject.GetGuid("ticketId");
            if (ticketId != Guid.Empty)
            {
                var serviceTypeCode = ticketDataObject.GetInt("contractServiceType");
                CHILDBIRTH_CERTIFICATE_TALON ticket = null;
                // Unknown type codes throw here, while the list only labels them as unknown.
                switch (serviceTypeCode)
                {
                    case 1:
                        ticket = CHILDBIRTH_CERTIFICATE_TALON_1.GetInstance(ticketId);
                        break;
                    case 2:
                        ticket = CHILDBIRTH_CERTIFICATE_TALON_2.GetInstance(ticketId);
                        break;
                    case 3:
                    case 4:
                        ticket = CHILDBIRTH_CERTIFICATE_TALON_3.GetInstance(ticketId);
                        break;
                    default:
                        throw new Exception("Неизвестная категория талона");
                }
                OpenFormProcess.Run(ticket, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the StatusComboBox items defines the status code mapping, and the tab page
        /// names are read by the search handler. monthPage is added first, so it is the tab
        /// selected on open.
        /// </summary>
        private void InitializeComponent()
        {
            TalonsListView = new SmartListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            groupBox1 = new GroupBox();
            SearchTalonsButton = new Button();
            label1 = new Label();
            StatusComboBox = new ComboBox();
            tabControl1 = new TabControl();
            monthPage = new TabPage();
            MonthComboBox = new ComboBox();
            label4 = new Label();
            periodPage = new TabPage();
            FromDateTimePicker = new DateTimePicker();
            ToDateTimePicker = new DateTimePicker();
            label2 = new Label();
            label3 = new Label();
            groupBox4 = new GroupBox();
            ContractNumberTextBox = new TextBox();
            KPPTextBox = new TextBox();
            INNTextBox = new TextBox();
            OGRNTextBox = new TextBox();
            LpuNameTextBox = new TextBox();
            ContractDateTimePicker = new DateTimePicker();
            label7 = new Label();
            label8 = new Label();
            label10 = new Label();
            label9 = new Label();
            label5 = new Label();
            label6 = new Label();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            monthPage.SuspendLayout();
            periodPage.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();

            TalonsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TalonsListView.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader4 });
            TalonsListView.FullRowSelect = true;
            TalonsListView.GridLines = true;
            TalonsListView.HideSelection = false;
            TalonsListView.Location = new System.Drawing.Point(11, 286);
            TalonsListView.MultiSelect = false;
            TalonsListView.Name = "TalonsListView";
            TalonsListView.Size = new System.Drawing.Size(777, 298);
            TalonsListView.TabIndex = 3;
            TalonsListView.UseCompatibleStateImageBehavior = false;
            TalonsListView.View = View.Details;
            TalonsListView.ItemActivate += new EventHandler(TalonsListView_ItemActivate);

            columnHeader1.Text = "Номер ЭРС";
            columnHeader1.Width = 137;
            columnHeader2.Text = "Тип талона";
            columnHeader2.Width = 171;
            columnHeader4.Text = "Статус талона";
            columnHeader4.Width = 207;

            groupBox1.Controls.Add(SearchTalonsButton);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(StatusComboBox);
            groupBox1.Location = new System.Drawing.Point(11, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(777, 48);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "Поиск талонов";

            SearchTalonsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SearchTalonsButton.Location = new System.Drawing.Point(410, 17);
            SearchTalonsButton.Name = "SearchTalonsButton";
            SearchTalonsButton.Size = new System.Drawing.Size(129, 24);
            SearchTalonsButton.TabIndex = 42;
            SearchTalonsButton.Text = "Поиск";
            SearchTalonsButton.UseVisualStyleBackColor = true;
            SearchTalonsButton.Click += new EventHandler(SearchTalonsButton_Click);

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(85, 13);
            label1.TabIndex = 41;
            label1.Text = "Статус талонов";

            StatusComboBox.FormattingEnabled = true;
            StatusComboBox.Items.AddRange(new object[] { "Принят ТОФ", "Включен в Реестр", "Подтвержден", "Не подлежит оплате ", "Направлено на оплату", "Оплата перечислена" });
            StatusComboBox.Location = new System.Drawing.Point(113, 19);
            StatusComboBox.Name = "StatusComboBox";
            StatusComboBox.Size = new System.Drawing.Size(275, 21);
            StatusComboBox.TabIndex = 0;

            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(monthPage);
            tabControl1.Controls.Add(periodPage);
            tabControl1.Location = new System.Drawing.Point(12, 212);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(777, 68);
            tabControl1.TabIndex = 44;

            monthPage.Controls.Add(MonthComboBox);
            monthPage.Controls.Add(label4);
            monthPage.Location = new System.Drawing.Point(4, 22);
            monthPage.Name = "monthPage";
            monthPage.Padding = new Padding(3);
            monthPage.Size = new System.Drawing.Size(769, 42);
            monthPage.TabIndex = 1;
            monthPage.Text = "Месяц текущего года";
            monthPage.UseVisualStyleBackColor = true;

            MonthComboBox.FormattingEnabled = true;
            MonthComboBox.Items.AddRange(new object[] { "Январь", "Февраль", "Март", "Апрель", "Май", "Июнь", "Июль", "Август", "Сентябрь", "Октябрь", "Ноябрь", "Декабрь" });
            MonthComboBox.Location = new System.Drawing.Point(103, 11);
            MonthComboBox.Name = "MonthComboBox";
            MonthComboBox.Size = new System.Drawing.Size(275, 21);
            MonthComboBox.TabIndex = 1;

            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 15);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(39, 13);
            label4.TabIndex = 41;
            label4.Text = "месяц";

            periodPage.Controls.Add(FromDateTimePicker);
            periodPage.Controls.Add(ToDateTimePicker);
            periodPage.Controls.Add(label2);
            periodPage.Controls.Add(label3);
            periodPage.Location = new System.Drawing.Point(4, 22);
            periodPage.Name = "periodPage";
            periodPage.Padding = new Padding(3);
            periodPage.Size = new System.Drawing.Size(769, 42);
            periodPage.TabIndex = 0;
            periodPage.Text = "За период";
            periodPage.UseVisualStyleBackColor = true;

            FromDateTimePicker.Location = new System.Drawing.Point(30, 11);
            FromDateTimePicker.Name = "FromDateTimePicker";
            FromDateTimePicker.Size = new System.Drawing.Size(147, 20);
            FromDateTimePicker.TabIndex = 43;

            ToDateTimePicker.Location = new System.Drawing.Point(231, 11);
            ToDateTimePicker.Name = "ToDateTimePicker";
            ToDateTimePicker.Size = new System.Drawing.Size(147, 20);
            ToDateTimePicker.TabIndex = 43;

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 15);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(13, 13);
            label2.TabIndex = 41;
            label2.Text = "c";

            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(206, 15);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(19, 13);
            label3.TabIndex = 41;
            label3.Text = "по";

            groupBox4.Controls.Add(ContractNumberTextBox);
            groupBox4.Controls.Add(KPPTextBox);
            groupBox4.Controls.Add(INNTextBox);
            groupBox4.Controls.Add(OGRNTextBox);
            groupBox4.Controls.Add(LpuNameTextBox);
            groupBox4.Controls.Add(ContractDateTimePicker);
            groupBox4.Controls.Add(label7);
            groupBox4.Controls.Add(label8);
            groupBox4.Controls.Add(label10);
            groupBox4.Controls.Add(label9);
            groupBox4.Controls.Add(label5);
            groupBox4.Controls.Add(label6);
            groupBox4.Location = new System.Drawing.Point(12, 66);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(776, 140);
            groupBox4.TabIndex = 46;
            groupBox4.TabStop = false;
            groupBox4.Text = "Медицинская организация";

            ContractNumberTextBox.Location = new System.Drawing.Point(151, 106);
            ContractNumberTextBox.Name = "ContractNumberTextBox";
            ContractNumberTextBox.Size = new System.Drawing.Size(147, 20);
            ContractNumberTextBox.TabIndex = 44;

            KPPTextBox.Location = new System.Drawing.Point(151, 82);
            KPPTextBox.Name = "KPPTextBox";
            KPPTextBox.Size = new System.Drawing.Size(147, 20);
            KPPTextBox.TabIndex = 44;

            INNTextBox.Location = new System.Drawing.Point(347, 56);
            INNTextBox.Name = "INNTextBox";
            INNTextBox.Size = new System.Drawing.Size(218, 20);
            INNTextBox.TabIndex = 44;

            OGRNTextBox.Location = new System.Drawing.Point(151, 56);
            OGRNTextBox.Name = "OGRNTextBox";
            OGRNTextBox.Size = new System.Drawing.Size(147, 20);
            OGRNTextBox.TabIndex = 44;

            LpuNameTextBox.Location = new System.Drawing.Point(151, 29);
            LpuNameTextBox.Name = "LpuNameTextBox";
            LpuNameTextBox.Size = new System.Drawing.Size(414, 20);
            LpuNameTextBox.TabIndex = 44;

            ContractDateTimePicker.Location = new System.Drawing.Point(418, 106);
            ContractDateTimePicker.Name = "ContractDateTimePicker";
            ContractDateTimePicker.Size = new System.Drawing.Size(147, 20);
            ContractDateTimePicker.TabIndex = 43;

            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(11, 33);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(86, 13);
            label7.TabIndex = 26;
            label7.Text = "Наименование:";

            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(14, 84);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(36, 13);
            label8.TabIndex = 26;
            label8.Text = "КПП :";

            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(304, 110);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(94, 13);
            label10.TabIndex = 26;
            label10.Text = "Дата контракта :";

            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(11, 110);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(102, 13);
            label9.TabIndex = 26;
            label9.Text = "Номер контракта :";

            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(11, 59);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(39, 13);
            label5.TabIndex = 26;
            label5.Text = "ОГРН:";

            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(304, 58);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(37, 13);
            label6.TabIndex = 26;
            label6.Text = "ИНН :";

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 596);
            Controls.Add(groupBox4);
            Controls.Add(tabControl1);
            Controls.Add(TalonsListView);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "ErsTalonCorrectionForm";
            Text = "Поиск талонов по статусу за период";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabControl1.ResumeLayout(false);
            monthPage.ResumeLayout(false);
            monthPage.PerformLayout();
            periodPage.ResumeLayout(false);
            periodPage.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
        }
    }
}
