/*
 * A modal dialog for picking a free appointment ticket in three steps. Choosing a speciality runs
 * the "PFS_GetSchedule" process for the next 14 days in the department given by bt.Item3, and
 * lists the doctors it returns. Choosing a doctor fills the day list from that doctor's "dates".
 * Choosing a day fills the ticket list from that day's "cells". Each step clears the lists below
 * it, so the selections only make sense in that order. Activating an unassigned primary ticket on
 * a day that is not in the past stores ticket, doctor and speciality in ResultObject and closes
 * with DialogResult.OK.
 */
using AKUZ.Common;
using AKUZ.Entities;
using static AKUZ.Entities.RegistryData;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Description.Realization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Process = VCLib.Common.Process;
using DataObject = VCLib.SDProcessing.DataObject;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма выбора талона
    /// </summary>
    public class SelectRemoteEntryTicketForm : Form
    {
        /// <summary>
        /// Item2 becomes the window title and Item3 is sent as oidDepartment to the schedule query.
        /// </summary>
        private VCLib.SDProcessing.Types.Tuple<string, string, string> bt;
        private List<SpecialityMedService> specs;
        private REMOTE_ENTRY Entry;
        /// <summary>
        /// The last schedule returned without error; it is replaced on each speciality choice and
        /// kept as before when the process reports an error.
        /// </summary>
        private DataObject Schedule;

        /// <summary>
        /// Assigned only in TicketsListView_ItemActivate, just before the form closes with OK;
        /// after Cancel it keeps its previous value.
        /// </summary>
        internal VCLib.SDProcessing.Types.Tuple<DataObject, DataObject, SpecialityMedService> ResultObject;

        private System.ComponentModel.IContainer components;
        private Button cancelButton;
        private ComboBox SpecComboBox;
        private SmartListView TicketsListView;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private SmartListView WorkScheluleItemListView;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private Label SpecNameLabel;
        private Label BranchLabel;
        private ComboBox SpecialitiesСomboBox;

        #region Constructor

        /// <summary>
        /// Инициализация
        /// </summary>
        public SelectRemoteEntryTicketForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="bt">подразделение</param>
        public SelectRemoteEntryTicketForm(REMOTE_ENTRY entry, VCLib.SDProcessing.Types.Tuple<string, string, string> bt, List<SpecialityMedService> specs)
            : this()
        {
            Entry = entry;
            this.bt = bt;
            // The parameterless constructor runs first, so this title replaces the text set in
            // InitializeComponent.
            this.Text = bt.Item2;
            this.specs = specs;

            // Adding items does not select one, so no schedule query runs until the user picks a
            // speciality.
            foreach (SpecialityMedService ss in this.specs)
            {
                SpecialitiesСomboBox.Items.Add(new SpecialityComboItem(ss));
            }
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Обработчик события "Выбрана специальность"
        /// </summary>
        /// <param name="sender">SpecialityComboBox</param>
        /// <param name="e">Event arg</param>
        private void SpecialitiesСomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectSpeciality();
        }

        /// <summary>
        /// Обработка выбора специальности
        /// </summary>
        private void SelectSpeciality()
        {
            // Clearing the dependent lists first means that a null selection or an error leaves no
            // doctors, days or tickets from the previous speciality.
            SpecComboBox.Items.Clear();
            TicketsListView.Items.Clear();
            WorkScheluleItemListView.Items.Clear();

            SpecialityComboItem sci = SpecialitiesСomboBox.SelectedItem as SpecialityComboItem;
            if (sci == null) return;

            SpecialityMedService sms = sci.Speciality;

            // The query window starts at the local date at midnight and ends 14 days later, so day
            // D gives startDate D and endDate D+14.
            Process process = new Process("PFS_GetSchedule");
            process.SetParameterValue("specialityCode", sms.Code);

            DateTime dt = LocalConfiguration.GetDateTime().Date;
            process.SetParameterValue("startDate", dt);
            process.SetParameterValue("endDate", dt.AddDays(14));
            process.SetParameterValue("oidDepartment", bt.Item3);

            // Run returns a result map keyed by the process; its string value is XML parsed as a
            // V1 DataObject, and a root named "error" marks failure.
            DataObject result = DataObject.Deserialize((string)process.Run()[process], DataObject.XmlVersion.V1);

            if (result.Name == "error")            {
                // The error is shown with this form as owner, and the doctor list stays empty.
                ExceptionHandler.Catch(new Exception(result.GetString("Description")), this);
                return;
            }

            Schedule = result;

            // Each doctor DataObject keeps its own "dates" list, which SelectDoctor reads later
            // without another server call.
            foreach (DataObject item in Schedule.GetList("doctors"))
            {
                SpecComboBox.Items.Add(new DoctorComboItem(item));
            }
        }

        /// <summary>
        /// Обработчик события "Выбран специалист"
        /// </summary>
        /// <param name="sender">SpecComboBox</param>
        /// <param name="e">Event arg</param>
        private void SpecComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectDoctor();
        }

        /// <summary>
        /// Обработка выбора специалиста
        /// </summary>
        private void SelectDoctor()
        {
            DoctorComboItem dci = SpecComboBox.SelectedItem as DoctorComboItem;
            if (dci == null) return;

            WorkScheluleItemListView.Items.Clear();
            TicketsListView.Items.Clear();

            DateTime now = LocalConfiguration.GetDateTime().Date;
            now = LocalConfiguration.GetDateTime().Date;
            ListViewItem selectedItem = null;
            DataObjectList dates = dci.Doctor.GetList("dates");

            // chet flips at every Monday, so alternate weeks are drawn dark blue. If the first
            // date is a Wednesday, that partial week is blue, the next week has the default
            // colour, and the week after is blue again.
            bool chet = true;
            foreach (DataObject item in dates)
            {
                DateTime day = item.GetDateTime("cellDate");
                // DayOfWeek is 0 for Sunday, which matches the order of the AbbreviatedDayNames
                // array.
                ListViewItem lvi = new ListViewItem(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)day.DayOfWeek]);
                if (day.DayOfWeek == DayOfWeek.Monday)
                {
                    chet = !chet;
                }
                if (chet)
                {
                    lvi.ForeColor = Color.DarkBlue;
                }
                lvi.Tag = item;
                lvi.SubItems.Add(day.ToString("dd MMM yy"));
                // "room" is split on ';'. The part after the first ';' goes to the Время column
                // and the part before it goes to the Каб. column, so a value with no ';' leaves
                // Время empty.
                String[] tmp = item.GetString("room", true).Split(';');
                lvi.SubItems.Add(((tmp.Length > 1) ? tmp[1] : String.Empty));
                lvi.SubItems.Add(item.GetString("TalonTotal", true));
                lvi.SubItems.Add(item.GetString("TalonIssue", true));
                lvi.SubItems.Add(((tmp.Length > 0) ? tmp[0] : String.Empty));
                // Today's row is remembered so that it can be selected after the loop, which in
                // turn fills the ticket list for today.
                if (day == now) selectedItem = lvi;

                WorkScheluleItemListView.Items.Add(lvi);
                // After every Sunday a row of six empty cells with no Tag separates the weeks;
                // selecting it yields an empty ticket list because the selection handler checks
                // for a null Tag.
                if ((int)day.DayOfWeek == 0) WorkScheluleItemListView.Items.Add(new ListViewItem(new string[6]));
            }

            if (selectedItem != null)
            {
                selectedItem.Selected = true;
                selectedItem.Focused = true;
            }
        }

        /// <summary>
        /// Обработка события выбран пункт
        /// </summary>
        /// <param name="sender">WorkScheluleItemListView</param>
        /// <param name="e">Event arg</param>
        private void WorkScheluleItemListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared even when the selection was only removed, so the tickets never
            // belong to a day that is no longer selected.
            TicketsListView.Items.Clear();
            if (WorkScheluleItemListView.SelectedItems.Count > 0)
            {
                DataObject workScheluleItem = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
                DataObjectList cells;

                if (workScheluleItem != null && workScheluleItem.TryGetList("cells", out cells))
                {
                    // The TicketType choice attribute supplies the display names for the
                    // non-bookable ticket types below.
                    ChoiceAttributeDescription ticketType = (ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.TICKET").Attributes["TicketType"];

                    foreach (DataObject item in cells)
                    {
                        // Fields of "note" are taken by position and missing trailing fields
                        // become empty, so "5;12" gives type 5, plan value 12 and two empty
                        // fields. int.Parse throws if the first field is not a number.
                        string[] subnotes = item.GetString("note", true).Split(';');
                        string intTicketType = (subnotes.Length > 0) ? subnotes[0] : String.Empty;
                        string objPlanType = (subnotes.Length > 1) ? subnotes[1] : String.Empty;
                        string intOutConsType = (subnotes.Length > 2) ? subnotes[2] : String.Empty;
                        string stOutConsType = (subnotes.Length > 3) ? subnotes[3] : String.Empty;

                        // An empty type field is treated as a primary ticket.
                        string talonType = (intTicketType.Length > 0) ? TICKET.TicketTypeEntity(int.Parse(intTicketType)) : "AKUZ.PRIMARY_TICKET";

                        ListViewItem lvi = new ListViewItem(objPlanType);
                        lvi.Tag = item;
                        switch (talonType)
                        {
                            // Secondary tickets are drawn grey, or red when the third note field
                            // is "3".
                            case "AKUZ.SECONDARY_TICKET":
                                if (intOutConsType == "3") lvi.ForeColor = Color.Red;
                                else lvi.ForeColor = Color.Gray;
                                break;
                            // The three time-off types share purple italic styling, and below they
                            // also show the type name instead of the fourth note field.
                            case "AKUZ.QUARTZ_TICKET":
                            case "AKUZ.WORKBREAK_TICKET":
                            case "AKUZ.OTHER_FREETIME_TICKET":
                                lvi.ForeColor = Color.Purple;
                                lvi.Font = new Font(lvi.Font, FontStyle.Italic);
                                break;
                            default:
                                break;
                        }
                        lvi.SubItems.Add(item.GetDateTime("cellStartDateTime").ToString("HH:mm"));
                        if (talonType == "AKUZ.QUARTZ_TICKET" || talonType == "AKUZ.WORKBREAK_TICKET" || talonType == "AKUZ.OTHER_FREETIME_TICKET")
                        {
                            lvi.SubItems.Add(ticketType.GetString(int.Parse(intTicketType)));
                        }
                        else
                        {
                            // For all other types the third column shows the fourth note field,
                            // which ItemActivate reads as the patient id.
                            lvi.SubItems.Add(stOutConsType);
                        }
                        TicketsListView.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Обработка события выбран талон
        /// </summary>
        /// <param name="sender">TicketsListView</param>
        /// <param name="e">Event arg</param>
        private void TicketsListView_ItemActivate(object sender, EventArgs e)
        {
            // Activation needs both a selected day and a selected ticket; the separator rows have
            // no Tag and cannot reach this point with a ticket selected, because selecting them
            // clears the ticket list.
            if (WorkScheluleItemListView.SelectedItems.Count > 0 && TicketsListView.SelectedItems.Count > 0)
            {
                DataObject workScheluleItem = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
                // Tickets on days before the local date are ignored without any message.
                if (workScheluleItem.GetDateTime("cellDate") < LocalConfiguration.GetDateTime().Date)
                {
                    return;
                }
                DataObject ticket = (DataObject)TicketsListView.SelectedItems[0].Tag;
                string[] subnotes = ticket.GetString("note", true).Split(';');
                string intTicketType = (subnotes.Length > 0) ? subnotes[0] : String.Empty;
                string ticketIntPatientId = (subnotes.Length > 3) ? subnotes[3] : String.Empty;

                string talonType = (intTicketType.Length > 0) ? TICKET.TicketTypeEntity(int.Parse(intTicketType)) : "AKUZ.PRIMARY_TICKET";

                // Only primary tickets can be chosen; any other type is ignored.
                if (talonType != "AKUZ.PRIMARY_TICKET")
                    return;
                // A non-empty fourth note field means the ticket already has a patient, so
                // activation does nothing.
                if (ticketIntPatientId.Length > 0)
                    return;

                // The casts rely on the combo selections that produced the current day and ticket
                // lists, because every change of those selections clears the lists below them.
                DataObject doctor = ((DoctorComboItem)SpecComboBox.SelectedItem).Doctor;
                SpecialityMedService sms = ((SpecialityComboItem)SpecialitiesСomboBox.SelectedItem).Speciality;

                ResultObject = new VCLib.SDProcessing.Types.Tuple<DataObject, DataObject, SpecialityMedService>(ticket, doctor, sms);
                // The caller's ShowDialog returns OK, which tells it that ResultObject now holds
                // the choice.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the speciality and doctor combos are at the top left, the day list is
        /// below them and the ticket list is on the right. The wired events form the selection
        /// chain, and the Cancel button closes with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelButton = new Button();
            this.SpecComboBox = new ComboBox();
            this.TicketsListView = new SmartListView();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.WorkScheluleItemListView = new SmartListView();
            this.columnHeader15 = new ColumnHeader();
            this.columnHeader16 = new ColumnHeader();
            this.columnHeader17 = new ColumnHeader();
            this.columnHeader18 = new ColumnHeader();
            this.columnHeader19 = new ColumnHeader();
            this.columnHeader20 = new ColumnHeader();
            this.SpecNameLabel = new Label();
            this.BranchLabel = new Label();
            this.SpecialitiesСomboBox = new ComboBox();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(643, 468);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SpecComboBox
            // 
            this.SpecComboBox.DropDownHeight = 300;
            this.SpecComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SpecComboBox.DropDownWidth = 500;
            this.SpecComboBox.FormattingEnabled = true;
            this.SpecComboBox.IntegralHeight = false;
            this.SpecComboBox.Location = new Point(102, 35);
            this.SpecComboBox.Name = "SpecComboBox";
            this.SpecComboBox.Size = new Size(354, 21);
            this.SpecComboBox.TabIndex = 1;
            this.SpecComboBox.TabStop = false;
            this.SpecComboBox.SelectedIndexChanged += new EventHandler(this.SpecComboBox_SelectedIndexChanged);
            // 
            // TicketsListView
            // 
            this.TicketsListView.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4});
            this.TicketsListView.FullRowSelect = true;
            this.TicketsListView.GridLines = true;
            this.TicketsListView.HideSelection = false;
            this.TicketsListView.Location = new Point(459, 9);
            this.TicketsListView.MultiSelect = false;
            this.TicketsListView.Name = "TicketsListView";
            this.TicketsListView.Size = new Size(259, 452);
            this.TicketsListView.TabIndex = 3;
            this.TicketsListView.UseCompatibleStateImageBehavior = false;
            this.TicketsListView.View = View.Details;
            this.TicketsListView.ItemActivate += new EventHandler(this.TicketsListView_ItemActivate);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "№";
            this.columnHeader2.Width = 30;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Время";
            this.columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Пациент";
            this.columnHeader4.Width = 165;
            // 
            // WorkScheluleItemListView
            // 
            this.WorkScheluleItemListView.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader15,
                this.columnHeader16,
                this.columnHeader17,
                this.columnHeader18,
                this.columnHeader19,
                this.columnHeader20});
            this.WorkScheluleItemListView.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.WorkScheluleItemListView.ForeColor = SystemColors.WindowText;
            this.WorkScheluleItemListView.FullRowSelect = true;
            this.WorkScheluleItemListView.GridLines = true;
            this.WorkScheluleItemListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.WorkScheluleItemListView.HideSelection = false;
            this.WorkScheluleItemListView.Location = new Point(8, 61);
            this.WorkScheluleItemListView.MultiSelect = false;
            this.WorkScheluleItemListView.Name = "WorkScheluleItemListView";
            this.WorkScheluleItemListView.Size = new Size(448, 400);
            this.WorkScheluleItemListView.TabIndex = 2;
            this.WorkScheluleItemListView.UseCompatibleStateImageBehavior = false;
            this.WorkScheluleItemListView.View = View.Details;
            this.WorkScheluleItemListView.SelectedIndexChanged += new EventHandler(this.WorkScheluleItemListView_SelectedIndexChanged);
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "День";
            this.columnHeader15.Width = 50;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Дата";
            this.columnHeader16.Width = 90;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Время";
            this.columnHeader17.Width = 80;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Талоны";
            this.columnHeader18.TextAlign = HorizontalAlignment.Center;
            this.columnHeader18.Width = 63;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Выдано";
            this.columnHeader19.TextAlign = HorizontalAlignment.Center;
            this.columnHeader19.Width = 65;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Каб.";
            this.columnHeader20.TextAlign = HorizontalAlignment.Right;
            this.columnHeader20.Width = 44;
            // 
            // SpecNameLabel
            // 
            this.SpecNameLabel.AutoSize = true;
            this.SpecNameLabel.Location = new Point(11, 37);
            this.SpecNameLabel.Name = "SpecNameLabel";
            this.SpecNameLabel.Size = new Size(67, 13);
            this.SpecNameLabel.TabIndex = 13;
            this.SpecNameLabel.Text = "Специалист";
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new Point(11, 13);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new Size(85, 13);
            this.BranchLabel.TabIndex = 12;
            this.BranchLabel.Text = "Специальность";
            // 
            // SpecialitiesСomboBox
            // 
            this.SpecialitiesСomboBox.DropDownHeight = 300;
            this.SpecialitiesСomboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SpecialitiesСomboBox.DropDownWidth = 500;
            this.SpecialitiesСomboBox.FormattingEnabled = true;
            this.SpecialitiesСomboBox.IntegralHeight = false;
            this.SpecialitiesСomboBox.Location = new Point(102, 10);
            this.SpecialitiesСomboBox.Name = "SpecialitiesСomboBox";
            this.SpecialitiesСomboBox.Size = new Size(354, 21);
            this.SpecialitiesСomboBox.TabIndex = 0;
            this.SpecialitiesСomboBox.TabStop = false;
            this.SpecialitiesСomboBox.SelectedIndexChanged += new EventHandler(this.SpecialitiesСomboBox_SelectedIndexChanged);
            // 
            // SelectRemoteEntryTicketForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(724, 494);
            this.Controls.Add(this.SpecialitiesСomboBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.SpecComboBox);
            this.Controls.Add(this.TicketsListView);
            this.Controls.Add(this.WorkScheluleItemListView);
            this.Controls.Add(this.SpecNameLabel);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(315, 170);
            this.Name = "SelectRemoteEntryTicketForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Выберите талон";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Элемент комбобокса с названием специальности
        /// </summary>
        public class SpecialityComboItem
        {
            /// <summary>
            /// Специальность
            /// </summary>
            public SpecialityMedService Speciality
            {
                get;
                private set;
            }

            /// <summary>
            /// Конструктор
            /// </summary>
            /// <param name="speciality">Специальность</param>
            public SpecialityComboItem(SpecialityMedService speciality)
            {
                Speciality = speciality;
            }

            public override string ToString()
            {
                // Displayed in the combo as "Name (Code)".
                return Speciality.Name + " (" + Speciality.Code + ")";
            }
        }

        /// <summary>
        /// Элемент комбобокса с названием специалиста
        /// </summary>
        public class DoctorComboItem
        {
            /// <summary>
            /// Специалист
            /// </summary>
            public DataObject Doctor
            {
                get;
                private set;
            }

            /// <summary>
            /// Конструктор
            /// </summary>
            /// <param name="doctor">Специалист</param>
            public DoctorComboItem(DataObject doctor)
            {
                Doctor = doctor;
            }

            public override string ToString()
            {
                // Displayed in the combo as "doctorName (doctorSnils)", both read from the doctor
                // DataObject of the schedule.
                return Doctor.GetString("doctorName") + " (" + Doctor.GetString("doctorSnils") + ")";
            }
        }
    }
}
