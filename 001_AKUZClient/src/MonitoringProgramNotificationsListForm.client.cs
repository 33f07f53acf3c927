/*
 * Shows, one day at a time, the monitoring-program notifications matching the LpuMain and Post
 * values of the bound data object. Loading and display are separate steps. GetNotifications
 * queries the server for every matching notification and caches them sorted by date in the
 * notifications list. FillListView redraws the grid from that cache, showing only notifications
 * whose date equals dt. Editing a link box reloads and redraws, while moving the day with the tool
 * strip or the calendar only redraws. Double-clicking a row opens the monitoring program stored in
 * that row's Tag.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Reporting.ASPOST;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class MonitoringProgramNotificationsListForm : AKUZDataForm
    {
        /// <summary>
        /// The starting day comes from LocalConfiguration.GetDateTime, not the machine clock; its
        /// time part is kept, but every comparison and label uses only dt.Date.
        /// </summary>
        public MonitoringProgramNotificationsListForm()
        {
            this.InitializeComponent();
            this.dt = AKUZ.Entities.LocalConfiguration.GetDateTime();
        }

        /// <summary>
        /// SetDataPath must precede Connect so each link box is bound to the correct attribute of
        /// the list object. The ten columns added below must stay in the same order as the ten
        /// strings built for each row in FillListView.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.PostLinkBox.SetDataPath(AKUZ.Entities.MONITORING_PROGRAM_NOTIFICATIONS_LIST.sipPost);
            this.Connect(this.PostLinkBox);

            this.LpuMainLinkBox.SetDataPath(AKUZ.Entities.MONITORING_PROGRAM_NOTIFICATIONS_LIST.sipLpuMain);
            this.Connect(this.LpuMainLinkBox);

            // The same "ddd dd MMMM yyyy" format is used wherever the day label is refreshed, so
            // the label always matches dt.
            this.WorkDayToolStripButton.Text = this.dt.Date.ToString("ddd dd MMMM yyyy");
            this.WorkDayCalendar.Visible = false;

            this.NotificationsListView.View = System.Windows.Forms.View.Details;
            this.NotificationsListView.GridLines = true;
            this.NotificationsListView.FullRowSelect = true;

            this.NotificationsListView.Columns.Add("Дата", 110);
            this.NotificationsListView.Columns.Add("Тип уведомления", 220);
            this.NotificationsListView.Columns.Add("Примечание", 300);
            this.NotificationsListView.Columns.Add("ФИО пациента", 180);
            this.NotificationsListView.Columns.Add("Дата рождения", 100);
            this.NotificationsListView.Columns.Add("Номер карты", 85);
            this.NotificationsListView.Columns.Add("Тип устройства", 95);
            this.NotificationsListView.Columns.Add("Модель", 100);
            this.NotificationsListView.Columns.Add("Серийный номер", 110);
            this.NotificationsListView.Columns.Add("Мониторинг", 150);
        }

        /// <summary>
        /// Post and LpuMain are requested here so they are loaded before GetNotifications uses them
        /// as query operands; LpuMain's code is loaded along with them.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection ret = base.GetRequiredAttributes(context);

            ret.Add(new PriteTra.Expression.Path(MONITORING_PROGRAM_NOTIFICATIONS_LIST.sipPost));
            ret.Add(new PriteTra.Expression.Path(MONITORING_PROGRAM_NOTIFICATIONS_LIST.sipLpuMain));

            ret.Add(new PriteTra.Expression.Path(MONITORING_PROGRAM_NOTIFICATIONS_LIST.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode));

            return ret;
        }

        public override void RefreshData()
        {
            // Only admin mode lets the user change the filter, so other users always see
            // notifications for the preset organisation and post.
            if (DiagnosticianClientModule.AdminMode)
            {
                this.PostLinkBox.Enabled = true;
                this.LpuMainLinkBox.Enabled = true;
            }
            else
            {
                this.PostLinkBox.Enabled = false;
                this.LpuMainLinkBox.Enabled = false;
            }

            // GetNotifications must run first, because FillListView only reads the cache that it
            // fills.
            this.GetNotifications();
            this.FillListView();

            base.RefreshData();
        }

        /// <summary>
        /// Returns true for both values of discardData, so the form never holds up closing.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            return true;
        }

        private void DayToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == this.WorkDayToolStripButton)
            {
                // Places the calendar just under the day button, two button widths from the
                // strip's left edge. With the designer values (strip at 140,69, buttons 28 wide
                // and 22 high), it lands at 196,91. A second click hides it, and the return skips
                // the redraw.
                this.WorkDayCalendar.Location = new System.Drawing.Point(this.DayToolStrip.Location.X+2*this.PrevWeekToolStripButton.Width, this.DayToolStrip.Location.Y + this.WorkDayToolStripButton.Height);
                this.WorkDayCalendar.Visible = !this.WorkDayCalendar.Visible;
                return;
            }

            if (e.ClickedItem == this.NextDayToolStripButton)
            {
                // The day buttons change only dt and the label. The cache is not re-queried,
                // because the query has no date filter. For example, 30 September plus the
                // next-week step gives 7 October.
                this.dt = this.dt.AddDays(1);
                this.WorkDayToolStripButton.Text = this.dt.Date.ToString("ddd dd MMMM yyyy");
            }
            if (e.ClickedItem == this.PrevDayToolStripButton)
            {
                this.dt = this.dt.AddDays(-1);
                this.WorkDayToolStripButton.Text = this.dt.Date.ToString("ddd dd MMMM yyyy");
            }
            if (e.ClickedItem == this.NextWeekToolStripButton)
            {
                this.dt = this.dt.AddDays(7);
                this.WorkDayToolStripButton.Text = this.dt.Date.ToString("ddd dd MMMM yyyy");
            }
            if (e.ClickedItem == this.PrevWeekToolStripButton)
            {
                this.dt = this.dt.AddDays(-7);
                this.WorkDayToolStripButton.Text = this.dt.Date.ToString("ddd dd MMMM yyyy");
            }

            // Reached after any button other than the day button, so the grid shows the newly
            // chosen day.
            this.FillListView();
        }

        /// <summary>
        /// Rebuilds the grid from scratch, comparing each cached notification's date part with dt's
        /// date part. The cache is already sorted, so rows keep ascending time order within the
        /// day.
        /// </summary>
        private void FillListView()
        {
            this.NotificationsListView.Items.Clear();

            foreach (MONITORING_PROGRAM_NOTIFICATION notification in this.notifications)
            {
                if (notification.NotificationDate.Date == this.dt.Date)
                {
                    // The first column uses the date value's default ToString, which includes the
                    // time. The last column joins the device link's begin and end dates as "С
                    // dd.MM.yyyy по dd.MM.yyyy".
                    ListViewItem item = new ListViewItem(new string[] { notification.NotificationDate.Value.ToString() ,
                        notification.GetAttributeAsString(new Path(MONITORING_PROGRAM_NOTIFICATION.sichNotificationType)),
                        notification.GetAttributeAsString(new Path(MONITORING_PROGRAM_NOTIFICATION.siaNotificationText)),
                        notification.GetAttributeAsString(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.
                        sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO)),
                        notification.GetAttributeAsString(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.
                        sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)),
                        notification.GetAttributeAsString(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.
                        sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber)),
                        notification.GetAttributeAsString(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.
                        sichDeviceType)),
                        notification.GetAttributeAsString(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.
                        sipPersonalMedicalDeviceModel, PERSONAL_MEDICAL_DEVICE_MODEL.siaName)),
                        notification.GetAttributeAsString(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.
                        siaMedicalDeviceSerialNumber)),
                        "С "+notification.PatientMonitoringProgramDeviceLink.DateBegin.Value.ToString("dd.MM.yyyy")+" по "+ notification.PatientMonitoringProgramDeviceLink.DateEnd.Value.ToString("dd.MM.yyyy")});

                    // NoData notifications are shown in red, and every other notification type in
                    // goldenrod.
                    if (notification.NotificationType.Value == NotificationType.NoData)
                    {
                        item.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        item.ForeColor = System.Drawing.Color.Goldenrod;
                    }

                    // The Tag holds the monitoring program, which
                    // NotificationsListView_DoubleClick opens.
                    item.Tag = notification.PatientMonitoringProgramDeviceLink.PatientMonitoringProgram;

                    this.NotificationsListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Clearing first means a reload replaces the cache instead of adding to it.
        /// </summary>
        private void GetNotifications()
        {
            this.notifications.Clear();
            Query query = new Query("AKUZ.MONITORING_PROGRAM_NOTIFICATION");

            Criteria criteria = new Criteria();
            // The first criterion matches the card organisation of the ambulance card reached
            // through the notification's device link against LpuMain.
            criteria.Add(new Criterion(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.
                    sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(MonitoringProgramNotificationsList.LpuMain)));
            // The second criterion matches the post of the monitoring program reached through the
            // same device link against Post.
            criteria.Add(new Criterion(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.
                    sipPatientMonitoringProgram, MEDICAL_RECORD.sipPost), 
                    new BaseObjectOperand(MonitoringProgramNotificationsList.Post)));
            query.Condition = criteria;

            // The returned attributes are the same paths FillListView reads, plus the device
            // link's begin and end dates, so each row can be built from the results of this one
            // query.
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.siaNotificationDate));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sichNotificationType));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.siaNotificationText));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDeviceModel, PERSONAL_MEDICAL_DEVICE_MODEL.siaName));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceSerialNumber));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(MONITORING_PROGRAM_NOTIFICATION.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

            foreach (MONITORING_PROGRAM_NOTIFICATION notification in query.Run())
            {
                this.notifications.Add(notification);
            }

            // Sorts ascending by full date and time. For example, a 14:00 and a 09:30 notification
            // on the same day end up with 09:30 first.
            this.notifications.Sort((MONITORING_PROGRAM_NOTIFICATION a, MONITORING_PROGRAM_NOTIFICATION b) => { return a.NotificationDate.Value.CompareTo(b.NotificationDate.Value); });
        }

        /// <summary>
        /// Either link box changes the query filter, so the cache is reloaded before redrawing.
        /// </summary>
        private void LinkBox_OnEdited(object sender, EventArgs e)
        {
            this.GetNotifications();
            this.FillListView();
        }

        /// <summary>
        /// e.Start is the clicked day. The calendar is hidden, and the grid is redrawn from the
        /// cache without a new query.
        /// </summary>
        private void WorkDayCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.WorkDayCalendar.Visible = false;
            this.dt = e.Start;
            this.WorkDayToolStripButton.Text = this.dt.Date.ToString("ddd dd MMMM yyyy");
            this.FillListView();
        }

        /// <summary>
        /// Opens the monitoring program of the first selected row, taken from the Tag set in
        /// FillListView.
        /// </summary>
        private void NotificationsListView_DoubleClick(object sender, EventArgs e)
        {
            OpenFormProcess.Run((PATIENT_MONITORING_PROGRAM)this.NotificationsListView.SelectedItems[0].Tag, true);
        }

        /// <summary>
        /// The day whose notifications are shown. It starts at the configured current time and
        /// moves through the tool strip or calendar.
        /// </summary>
        private System.DateTime dt
        {
            get;
            set;
        }

        /// <summary>
        /// The bound data object, cast to the list entity. It supplies the LpuMain and Post used as
        /// query operands.
        /// </summary>
        private MONITORING_PROGRAM_NOTIFICATIONS_LIST MonitoringProgramNotificationsList { get { return (MONITORING_PROGRAM_NOTIFICATIONS_LIST)this.DataObjectAtPath; } }


        /// <summary>
        /// Every notification matching the current filter, for all days, sorted by date.
        /// GetNotifications fills it and FillListView reads it.
        /// </summary>
        List<MONITORING_PROGRAM_NOTIFICATION> notifications = new List<MONITORING_PROGRAM_NOTIFICATION>();
    }
}
