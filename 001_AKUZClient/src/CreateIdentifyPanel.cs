/*
 * Builds the one-row identification strip shown at the top of a workspace. GetPanel picks a layout
 * from the context string, then adds caption and value label pairs, a stretching spacer column and
 * a date field at the end, reading the public fields that the caller must set first. Each helper
 * adds one ColumnStyle and puts its control in the column whose index that Add call returns, so
 * the order of calls sets the column order. When UseControls is true, the date is an editable
 * picker whose confirmed changes go to the enclosing ARMMainForm; otherwise it is a plain label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Set the fields the chosen context uses before calling GetPanel: Room is the only field
    /// checked for null, and every other field the branch uses is dereferenced directly and throws
    /// NullReferenceException when unset.
    /// </summary>
    public class CreateIdentifyPanel
    {
        public POST Post;
        public POST Nurse;
        public DIVISION Division;
        public DateTime Date;
        public SPECIALITY Speciality;
        public OPERATION_ROOM OperationRoom;
        public ROOM Room;
        /// <summary>
        /// When false, the date is shown as a read-only label with no event handlers instead of a
        /// DateTimePicker.
        /// </summary>
        public bool UseControls = true;

        public TableLayoutPanel GetPanel(string context)
        {
            TableLayoutPanel ret = new TableLayoutPanel();

            // A single row; every control goes to row 0, and ColumnCount in each branch equals the
            // number of ColumnStyles that branch adds.
            ret.RowCount = 1;
            ret.Width = 30;
            ret.Dock = DockStyle.Fill;

            Font controlFont = new Font("Segoe UI", 10);
            Font labelFont = new Font("Segoe UI Semibold", 10, FontStyle.Bold);

            switch (context)
            {
                case "DivisionHeaderWorkSpace":
                case "DivisionDoctorWorkSpace":
                case "DutyDoctorWorkSpace":
                    // Seven columns: four labels in columns 0–3, the spacer at 4, the date caption
                    // at 5 and the picker at 6.
                    ret.ColumnCount = 7;
                    SetLabel("Отделение:", labelFont, ret);
                    SetLabel(Division.Name.Value, controlFont, ret);
                    SetLabel("Врач:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    SetExpander(ret);
                    // Passing true brings the date caption to the front, as SetDateTimePicker
                    // always does for the date control.
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
                case "ConsultantWorkSpace":
                    // Two more labels for the speciality than the plain doctor layout, so 9
                    // columns instead of 7.
                    ret.ColumnCount = 9;
                    SetLabel("Отделение:", labelFont, ret);
                    SetLabel(Division.Name.Value, controlFont, ret);
                    SetLabel("Врач:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    SetLabel("Специальность:", labelFont, ret);
                    SetLabel(Speciality.DisplayName, controlFont, ret);
                    SetExpander(ret);
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
                case "DoctorReanimationWorkSpace":
                    ret.ColumnCount = 7;
                    SetLabel("Реанимация:", labelFont, ret);
                    SetLabel(Division.Name.Value, controlFont, ret);
                    SetLabel("Врач:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    SetExpander(ret);
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
                case "StatisticsWorkSpace":
                    // Only one caption and value pair here: two labels, spacer, date caption and
                    // picker make 5 columns.
                    ret.ColumnCount = 5;
                    SetLabel("Сотрудник:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    SetExpander(ret);
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
                case "AnesthetistWorkSpace":
                    ret.ColumnCount = 7;
                    SetLabel("Операционная:", labelFont, ret);
                    SetLabel(OperationRoom.RoomNumber.Value, controlFont, ret);
                    SetLabel("Врач:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    SetExpander(ret);
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
                case "NurseСonsultativPoliclinicWorkSpace":
                    ret.ColumnCount = 9;
                    SetLabel("Отделение:", labelFont, ret);
                    SetLabel(Division.Name.Value, controlFont, ret);
                    SetLabel("Медсестра:", labelFont, ret);
                    SetLabel(Nurse.DisplayName, controlFont, ret);
                    SetLabel("Врач:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    SetExpander(ret);
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
                case "NursePolyclinicWorkspace":
                case "ObstetricsPolyclinicNurseWorkspace":
                    // The optional room adds a caption and a value, two more columns: 9 without it
                    // (six labels, spacer, date caption, picker), 11 with it.
                    ret.ColumnCount = Room == null ? 9 : 11;
                    SetLabel("Отделение:", labelFont, ret);
                    SetLabel(Division.Name.Value, controlFont, ret);
                    SetLabel("Медсестра:", labelFont, ret);
                    SetLabel(Nurse.DisplayName, controlFont, ret);
                    SetLabel("Врач:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    if (Room != null)
                    {
                        SetLabel("Каб.:", labelFont, ret);
                        SetLabel(Room.DisplayName, controlFont, ret);
                    }
                    SetExpander(ret);
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
                case "DiagnostiskWorkSpace":
                case "DiagnosticDoctorPolyclinicWorkspace":
                case "DistrictDoctorPolyclinicWorkspace":
                case "ObstetricsPolyclinicWorkspace":
                    // Same rule as the nurse layout, starting from four labels: 7 columns without
                    // Room, 9 with it.
                    ret.ColumnCount = Room == null ? 7 : 9;
                    SetLabel("Отделение:", labelFont, ret);
                    SetLabel(Division.Name.Value, controlFont, ret);
                    SetLabel("Сотрудник:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    if (Room != null)
                    {
                        SetLabel("Каб.:", labelFont, ret);
                        SetLabel(Room.DisplayName, controlFont, ret);
                    }
                    SetExpander(ret);
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
                // Any other context, including a null string, gets the generic division and
                // employee layout.
                default:
                    ret.ColumnCount = 7;
                    SetLabel("Отделение:", labelFont, ret);
                    SetLabel(Division.Name.Value, controlFont, ret);
                    SetLabel("Сотрудник:", labelFont, ret);
                    SetLabel(Post.DisplayName, controlFont, ret);
                    SetExpander(ret);
                    SetLabel("Дата:", labelFont, ret, true);
                    SetDateTimePicker(Date, controlFont, ret);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// The column gets a fixed width equal to the measured text plus 20 pixels, so the label
        /// neither wraps nor stretches; with AutoSize off and Dock Fill, the label fills that cell
        /// and centers its text vertically.
        /// </summary>
        private void SetLabel(string text, Font font, TableLayoutPanel panel, bool bri = false)
        {
            Label dp = new Label();
            dp.Text = text;
            dp.AutoSize = false;
            dp.TextAlign = ContentAlignment.MiddleLeft;
            dp.Dock = DockStyle.Fill;
            dp.Font = font;
            // ColumnStyles.Add returns the index of the new style, and that index becomes the
            // control's column in row 0, so labels appear in the order they are added.
            panel.Controls.Add(dp, panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, TextRenderer.MeasureText(text, font).Width + 20)), 0);
            if (bri)
            {
                dp.BringToFront();
            }
        }

        /// <summary>
        /// Adds the last column with either a DateTimePicker bound to the date-change handlers or a
        /// read-only label, depending on UseControls.
        /// </summary>
        private void SetDateTimePicker(DateTime date, Font font, TableLayoutPanel panel)
        {
            Control dp = null;
 
            if (UseControls)
            {
                dp = new DateTimePicker();
                // The picker uses a font one point smaller than the other value labels.
                Font cFont = new Font(font.FontFamily, font.Size - 1);
                dp.Font = cFont;
                // The top margin is zero while the other sides keep 3 pixels.
                dp.Margin = new Padding(3, 0, 3, 3);
                ((DateTimePicker)dp).Value = Date;
                ((DateTimePicker)dp).CustomFormat = "dd.MM.yyyy";
                ((DateTimePicker)dp).Format = DateTimePickerFormat.Custom;
                ((DateTimePicker)dp).KeyUp += Control_KeyUp;
                ((DateTimePicker)dp).CloseUp += ArmCurrentDateChange;
                ((DateTimePicker)dp).Leave += ArmCurrentDateChange;
            }
            else
            {
                // Label mode shows the date in the same dd.MM.yyyy form and wires no events, so
                // the date cannot be changed from this panel.
                dp = new Label();
                dp.Font = font;
                dp.Text = date.ToString("dd.MM.yyyy");
                dp.AutoSize = false;
                dp.Dock = DockStyle.Fill;
                ((Label)dp).TextAlign = ContentAlignment.MiddleLeft;
            }
            // The width is measured from the format string "dd.MM.yyyy" in the control's own font,
            // not from the actual date text, so it is the same for every date.
            panel.Controls.Add(dp, panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, TextRenderer.MeasureText("dd.MM.yyyy", dp.Font).Width + 20)), 0);
            dp.BringToFront();
        }

        private void SetExpander(TableLayoutPanel panel)
        {
            // A 100 percent column with no control takes all leftover width and pushes the date
            // caption and field to the right edge.
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        }

        private void Control_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter confirms a typed date; other keys leave the change pending until CloseUp
            // or Leave.
            if(e.KeyCode == Keys.Return)
            {
                ArmCurrentDateChange(sender, e);
            }
        }

        /// <summary>
        /// Shared by Enter, CloseUp and Leave; the sender is cast to DateTimePicker because only
        /// the picker branch wires this handler.
        /// </summary>
        private void ArmCurrentDateChange(object sender, EventArgs e)
        {
            // Each of the three ancestors is checked first, so a picker that is not yet deep
            // enough in the control tree does nothing instead of throwing.
            if (((Control)sender).Parent != null && ((Control)sender).Parent.Parent != null && ((Control)sender).Parent.Parent.Parent != null)
            {
                // The third ancestor is expected to be the main form; if it is another control,
                // the as cast gives null and the change is ignored.
                ARMMainForm arm = ((Control)sender).Parent.Parent.Parent as ARMMainForm;
                if (arm != null)
                {
                    object o = arm.GetArmAttribute("CurrentDate");
                    // A missing attribute or a value that is not a DateTime skips the update.
                    if (o is DateTime)
                    {
                        DateTime currentDate = (DateTime)o;
                        // Only the date part is compared, and SetNewDate is called only when it
                        // differs, so repeated Leave or CloseUp events for an unchanged date cause
                        // no further calls.
                        if (currentDate != ((DateTimePicker)sender).Value.Date)
                        {
                            arm.SetNewDate(((DateTimePicker)sender).Value.Date);
                        }
                    }
                }
            }
        }
    }
}
