/*
 * Provides an edit form for a ticket object held as the form's data object. CustomInitControls
 * fills the ticket-type list from the "AKUZ.TICKET" choice attribute, binds the text and date
 * boxes to attribute paths, and fills two EPGU combo boxes with filtered keys. Picking another
 * ticket type builds a new ticket of that entity, copies the schedule item, number and time into
 * it, swaps it in as DataObject and refreshes. RefreshData selects the EPGU combo items from the
 * ticket, and their handlers write the selections back. Save moves the edited time of day onto the
 * schedule's work date before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Expression.Operations.Comparisons;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;

namespace AKUZ.Client
{
    public partial class TicketForm : AKUZDataForm
    {
        /// <summary>
        /// Set only while CustomInitControls sets the initial type selection, so the handler does
        /// not replace the ticket during setup.
        /// </summary>
        private bool locked;
        /// <summary>
        /// Ticket-type key to preselect; when it matches a listed key, the type combo is also
        /// disabled.
        /// </summary>
        private int Mode;
        /// <summary>
        /// Decides only whether the URL box is bound or hidden at initialisation; changing the type
        /// later decides it again.
        /// </summary>
        private bool IsTeleconsultation;
        private IContainer components;
        private Label label1;
        private ComboBox TicketTypeComboBox;
        private Label label2;
        private DbcTextBox NumberDbcTextBox;
        private Label label3;
        private Label label4;
        private DbcTextBox SurgeryDbcTextBox;
        private VCLibDateBox TicketTimeDateBox;
        private DbcTextBox TimeLengthDbcTextBox;
        private Label label5;
        private Label label6;
        private Label TeleconsultationUrlLabel;
        private DbcTextBox TeleconsultationUrlDbcTextBox;
        private Label label7;
        private DbcComboBoxTbl EPGYTypeDbcComboBox;
        private DbcComboBoxTbl EPGUAgeDbcComboBox;
        private Label EPGYAgelabel;
        private AKUZ.Entities.TICKET Ticket
        {
            // A cast, not a conversion, so a data object that is not a TICKET throws
            // InvalidCastException here.
            get { return (AKUZ.Entities.TICKET)this.DataObjectAtPath; }
        }
        public TicketForm(int mode, bool isTeleconsultation = false)
        {
            // Both fields are set before InitializeComponent so they are ready when
            // CustomInitControls reads them.
            this.Mode = mode;
            this.IsTeleconsultation = isTeleconsultation;
            InitializeComponent();            
        }
        protected override void Save()
        {
            AKUZ.Entities.WORK_SCHEDULE_ITEM workScheduleItem = Ticket.WorkScheduleItem;
            // The box edits only the time, so the date part is taken from WorkDate; for 01:00 on a
            // schedule item dated D, TicketTime becomes D 01:00.
            Ticket.TicketTime.Value = workScheduleItem.WorkDate.Value.Add(Ticket.TicketTime.Value.TimeOfDay);
            // A shift that crosses midnight has TimeEnd before TimeBegin, e.g. 22:00–02:00; a
            // ticket at 01:00 (≤ 02:00) is moved to the next day, while one at 23:00 stays on the
            // work date.
            if (workScheduleItem.TimeEnd.Value.TimeOfDay < workScheduleItem.TimeBegin.Value.TimeOfDay
                && Ticket.TicketTime.Value.TimeOfDay <= workScheduleItem.TimeEnd.Value.TimeOfDay)
                Ticket.TicketTime.Value += TimeSpan.FromHours(24);
            // Runs after the adjustment so the saved value carries the corrected date.
            base.Save();
        }
        protected override void CustomInitControls()
        {
            TicketTypeComboBox.Items.Clear();
            IEnumerator<KeyValuePair<int, string>> pairs = ((PriteTra.Description.Realization.ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.TICKET").Attributes["TicketType"]).Pairs;
            int nSelected = -1;
            int i = 0;
            while (pairs.MoveNext())
            {
                KeyValuePair<int, string> pair = pairs.Current;
                // Each item keeps the display text and the entity name that
                // CategoryComboBox_SelectedIndexChanged later passes to GetInstance.
                TicketTypeComboBox.Items.Add(new CategoryItem(pair.Value, AKUZ.Entities.TICKET.TicketTypeEntity(pair.Key)));
                if (Mode == pair.Key)
                {
                    nSelected = i;
                }
                i++;
            }
            // With a match the type is fixed; without one the first item is chosen and the combo
            // stays enabled.
            if (nSelected != -1)
                TicketTypeComboBox.Enabled = false;
            else
                nSelected = 0;
            locked = true;
            try
            {
                // Setting SelectedIndex raises SelectedIndexChanged, which returns early because
                // locked is true.
                TicketTypeComboBox.SelectedIndex = nSelected;
            }
            finally
            {
                locked = false;
            }
            // The surgery is read through the ticket's work schedule item rather than from the
            // ticket itself.
            SurgeryDbcTextBox.SetDataPath(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaSurgery));
            Connect(SurgeryDbcTextBox);
            TicketTimeDateBox.SetDataPath(AKUZ.Entities.TICKET.siaTicketTime);
            TicketTimeDateBox.DateTimeFormat = "HH:mm";
            TicketTimeDateBox.EditTextInShortDateFromat = false; //чтобы не поменять дату как менять время
            TicketTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            TicketTimeDateBox.ButtonVisible = false;
            Connect(TicketTimeDateBox);
            NumberDbcTextBox.SetDataPath(AKUZ.Entities.TICKET.siaDisplayNumber);
            Connect(NumberDbcTextBox);
            TimeLengthDbcTextBox.SetDataPath(AKUZ.Entities.TICKET.siaTimeLength);
            Connect(TimeLengthDbcTextBox);

            // Graphics is used only to measure item text for the drop-down widths.
            using (Graphics g = CreateGraphics())
            {
                int maxWidth1 = 0;
                EPGYTypeDbcComboBox.Items.Clear();
                IEnumerator<KeyValuePair<int, string>> pairs1 =
                    ((PriteTra.Description.Realization.ChoiceAttributeDescription)
                        BaseObject.GetObjectDescription("AKUZ.TICKET")
                            .Attributes["EPGUType"]).Pairs;
                while (pairs1.MoveNext())
                {
                    var pair = pairs1.Current;
                    // Only keys 2, 6, 7, 11 and 12 are offered; other keys of the attribute never
                    // appear in the list.
                    if ((pair.Key == 2) ||
                        pair.Key >= 6
                        && pair.Key <= 7 ||
                        pair.Key >= 11 &&
                        pair.Key <= 12
                    )
                    {
                        EPGYTypeDbcComboBox.Items.Add(new DbcComboBoxItem(pair.Key, pair.Value));
                        var sizeF = g.MeasureString(pair.Value, EPGYTypeDbcComboBox.Font);
                        maxWidth1 = Math.Max((int) sizeF.Width, maxWidth1);
                    }

                }

                // The drop-down is widened to the widest text but never narrowed below its
                // designer width.
                if (maxWidth1 > EPGYTypeDbcComboBox.DropDownWidth)
                {
                    EPGYTypeDbcComboBox.DropDownWidth = maxWidth1;
                }

                // Reset so the age list's width is measured independently of the type list.
                maxWidth1 = 0;
                EPGUAgeDbcComboBox.Items.Clear();
                IEnumerator<KeyValuePair<int, string>> pairs2 =
                    ((PriteTra.Description.Realization.ChoiceAttributeDescription)BaseObject
                        .GetObjectDescription("AKUZ.TICKET")
                        .Attributes["EPGUAge"]).Pairs;
                while (pairs2.MoveNext())
                {
                    var pair = pairs2.Current;
                    // Only keys 0 to 4 are listed.
                    if (pair.Key >= 0 && pair.Key <= 4)
                    {
                        EPGUAgeDbcComboBox.Items.Add(new DbcComboBoxItem(pair.Key, pair.Value));
                        var sizeF = g.MeasureString(pair.Value, EPGUAgeDbcComboBox.Font);
                        maxWidth1 = Math.Max((int) sizeF.Width, maxWidth1);
                    }

                    // Runs on every pass; since maxWidth1 only grows, the result equals a single
                    // check after the loop.
                    if (maxWidth1 > EPGUAgeDbcComboBox.DropDownWidth)
                    {
                        EPGUAgeDbcComboBox.DropDownWidth = maxWidth1;
                    }

                }
            }

            if (IsTeleconsultation)
            {
                TeleconsultationUrlDbcTextBox.SetDataPath(AKUZ.Entities.TELECONSULTATION_TICKET.siaTeleconsultationUrl);
                Connect(TeleconsultationUrlDbcTextBox);
            }
            else
            {
                TeleconsultationUrlLabel.Visible = TeleconsultationUrlDbcTextBox.Visible = false;
            }
            
            
        }
        /// <summary>
        /// Adds the work date, begin and end times that Save and the type handler read, plus the
        /// two EPGU attributes the combo boxes show.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate));
            attributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaTimeBegin));
            attributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaTimeEnd));
            attributes.Add(new Path(AKUZ.Entities.TICKET.sichEPGUType));
            attributes.Add(new Path(AKUZ.Entities.TICKET.sichEPGUAge));
            return attributes;
        }
        private void CategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the change raised by the initial selection in CustomInitControls.
            if (locked)
                return;
            int nSelected = TicketTypeComboBox.SelectedIndex;
            if (nSelected != -1)
            {
                // A new object of the chosen entity replaces the current one instead of changing a
                // type field on it.
                AKUZ.Entities.TICKET ticket = (AKUZ.Entities.TICKET)BaseObject.GetInstance(((CategoryItem)TicketTypeComboBox.Items[nSelected]).Entity, true);
                ticket.Category.Value = 2;
                ticket.WorkScheduleItem = this.Ticket.WorkScheduleItem;
                ticket.Number.Value = this.Ticket.Number.Value;
                // With no time yet, the ticket starts at the schedule's begin time on its work
                // date, e.g. begin 09:00 gives 09:00 of WorkDate.
                ticket.TicketTime.Value = this.Ticket.TicketTime.IsNull ? this.Ticket.WorkScheduleItem.WorkDate.Value.Add(this.Ticket.WorkScheduleItem.TimeBegin.Value.TimeOfDay): this.Ticket.TicketTime.Value;
                // Each type switch draws a fresh IntID rather than copying the old one.
                ticket.IntID.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber("AKUZ.TICKET", "IntID");
                TeleconsultationUrlLabel.Visible = TeleconsultationUrlDbcTextBox.Visible =
                    ticket is AKUZ.Entities.TELECONSULTATION_TICKET;
                if (ticket is AKUZ.Entities.TELECONSULTATION_TICKET)
                {
                    TeleconsultationUrlDbcTextBox.SetDataPath(AKUZ.Entities.TELECONSULTATION_TICKET.siaTeleconsultationUrl);
                    Connect(TeleconsultationUrlDbcTextBox);
                }
                else
                {
                    // For other types the box is unbound and removed from the connected controls
                    // so it is no longer tied to the data.
                    TeleconsultationUrlDbcTextBox.SetDataPath((Path)null);
                    if (dcp.ConnectedControls.Contains(TeleconsultationUrlDbcTextBox))
                        dcp.ConnectedControls.Remove(TeleconsultationUrlDbcTextBox);
                }
                
                // Swapping the data object and refreshing rebinds every connected control, and
                // RefreshData also resyncs the EPGU combos.
                DataObject = ticket;
                RefreshData();
            }
        }

        /// <summary>
        /// Display item for the ticket-type combo; ToString supplies the text the ComboBox shows.
        /// </summary>
        private class CategoryItem
        {
            public string Text { get; private set; }
            public string Entity { get; private set; }
            public CategoryItem(string text, string entity)
            {
                this.Text = text;
                this.Entity = entity;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        private void EPGYTypeDbcComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            object selItem = EPGYTypeDbcComboBox.SelectedItem;
            if (selItem != null)
            {
                DbcComboBoxItem item = selItem as DbcComboBoxItem;
                // The item's Object holds the integer key added in CustomInitControls, copied
                // straight into the attribute.
                this.Ticket.EPGUType.Value = (int) item.Object;
            }
        }

        private void EPGUAgeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            object selItem = EPGUAgeDbcComboBox.SelectedItem;
            if (selItem != null)
            {
                DbcComboBoxItem item = selItem as DbcComboBoxItem;
                this.Ticket.EPGUAge.Value = (int) item.Object;
            }
        }

        /// <summary>
        /// After the base refresh, each EPGU combo selects the first item whose key equals the
        /// ticket value; with no match its selection is left unchanged. Setting SelectedIndex fires
        /// the handler, which writes the same value back.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            for (int i = 0; i < EPGYTypeDbcComboBox.Items.Count; i++)
            {
                if ( (Int32) ((DbcComboBoxItem) EPGYTypeDbcComboBox.Items[i]).Object == this.Ticket.EPGUType.Value)
                {
                    EPGYTypeDbcComboBox.SelectedIndex = i;
                    break;
                }
                    
            }
            for (int i = 0; i < EPGUAgeDbcComboBox.Items.Count; i++)
            {
                if ((Int32) ((DbcComboBoxItem) EPGUAgeDbcComboBox.Items[i]).Object == this.Ticket.EPGUAge.Value)
                {
                    EPGUAgeDbcComboBox.SelectedIndex = i;
                    break;
                }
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
        /// Designer layout; CustomInitControls later overrides the date box's DateTime input format
        /// with time-only input.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.TicketTypeComboBox = new ComboBox();
            this.label2 = new Label();
            this.NumberDbcTextBox = new DbcTextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.SurgeryDbcTextBox = new DbcTextBox();
            this.TicketTimeDateBox = new VCLibDateBox();
            this.TimeLengthDbcTextBox = new DbcTextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.TeleconsultationUrlLabel = new Label();
            this.TeleconsultationUrlDbcTextBox = new DbcTextBox();
            this.label7 = new Label();
            this.EPGYTypeDbcComboBox = new DbcComboBoxTbl();
            this.EPGUAgeDbcComboBox = new DbcComboBoxTbl();
            this.EPGYAgelabel = new Label();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.presetProvider).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Тип талона";
            // 
            // TicketTypeComboBox
            // 
            this.TicketTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TicketTypeComboBox.FormattingEnabled = true;
            this.TicketTypeComboBox.Location = new Point(124, 14);
            this.TicketTypeComboBox.Name = "TicketTypeComboBox";
            this.TicketTypeComboBox.Size = new Size(187, 21);
            this.TicketTypeComboBox.TabIndex = 0;
            this.TicketTypeComboBox.SelectedIndexChanged += new EventHandler(this.CategoryComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 69);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Время";
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.ForceReadOnly = true;
            this.NumberDbcTextBox.Location = new Point(124, 93);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.OnlyNumber = true;
            this.NumberDbcTextBox.Size = new Size(81, 20);
            this.NumberDbcTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(14, 96);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Номер";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(14, 42);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Прием";
            // 
            // SurgeryDbcTextBox
            // 
            this.SurgeryDbcTextBox.ForceReadOnly = true;
            this.SurgeryDbcTextBox.Location = new Point(124, 41);
            this.SurgeryDbcTextBox.Name = "SurgeryDbcTextBox";
            this.SurgeryDbcTextBox.Size = new Size(81, 20);
            this.SurgeryDbcTextBox.TabIndex = 1;
            // 
            // TicketTimeDateBox
            // 
            this.TicketTimeDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.TicketTimeDateBox.EditTextInShortDateFromat = true;
            this.TicketTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.DateTime;
            this.TicketTimeDateBox.Location = new Point(124, 67);
            this.TicketTimeDateBox.Name = "TicketTimeDateBox";
            this.TicketTimeDateBox.Size = new Size(81, 20);
            this.TicketTimeDateBox.TabIndex = 2;
            // 
            // TimeLengthDbcTextBox
            // 
            this.TimeLengthDbcTextBox.Location = new Point(124, 119);
            this.TimeLengthDbcTextBox.Name = "TimeLengthDbcTextBox";
            this.TimeLengthDbcTextBox.OnlyNumber = true;
            this.TimeLengthDbcTextBox.Size = new Size(81, 20);
            this.TimeLengthDbcTextBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(14, 123);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Длительность";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(211, 122);
            this.label6.Name = "label6";
            this.label6.Size = new Size(33, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "(мин)";
            // 
            // TeleconsultationUrlLabel
            // 
            this.TeleconsultationUrlLabel.Location = new Point(14, 202);
            this.TeleconsultationUrlLabel.Name = "TeleconsultationUrlLabel";
            this.TeleconsultationUrlLabel.Size = new Size(104, 32);
            this.TeleconsultationUrlLabel.TabIndex = 6;
            this.TeleconsultationUrlLabel.Text = "Ссылка на телеконсультацию";
            // 
            // TeleconsultationUrlDbcTextBox
            // 
            this.TeleconsultationUrlDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TeleconsultationUrlDbcTextBox.Location = new Point(124, 202);
            this.TeleconsultationUrlDbcTextBox.Multiline = true;
            this.TeleconsultationUrlDbcTextBox.Name = "TeleconsultationUrlDbcTextBox";
            this.TeleconsultationUrlDbcTextBox.ScrollBars = ScrollBars.Vertical;
            this.TeleconsultationUrlDbcTextBox.Size = new Size(187, 87);
            this.TeleconsultationUrlDbcTextBox.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(14, 150);
            this.label7.Name = "label7";
            this.label7.Size = new Size(58, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Тип ЕПГУ";
            // 
            // EPGYTypeDbcComboBox
            // 
            this.EPGYTypeDbcComboBox.ChoiceAttributeMode = true;
            this.EPGYTypeDbcComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.EPGYTypeDbcComboBox.FormattingEnabled = true;
            this.EPGYTypeDbcComboBox.Location = new Point(124, 145);
            this.EPGYTypeDbcComboBox.Name = "EPGYTypeDbcComboBox";
            this.EPGYTypeDbcComboBox.Size = new Size(187, 21);
            this.EPGYTypeDbcComboBox.TabIndex = 5;
            this.EPGYTypeDbcComboBox.SelectedIndexChanged += new EventHandler(this.EPGYTypeDbcComboBox_SelectedIndexChanged);
            // 
            // EPGUAgeDbcComboBox
            // 
            this.EPGUAgeDbcComboBox.ChoiceAttributeMode = true;
            this.EPGUAgeDbcComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.EPGUAgeDbcComboBox.FormattingEnabled = true;
            this.EPGUAgeDbcComboBox.Location = new Point(124, 172);
            this.EPGUAgeDbcComboBox.Name = "EPGUAgeDbcComboBox";
            this.EPGUAgeDbcComboBox.Size = new Size(187, 21);
            this.EPGUAgeDbcComboBox.TabIndex = 6;
            this.EPGUAgeDbcComboBox.SelectedIndexChanged += new EventHandler(this.EPGUAgeComboBox_SelectedIndexChanged);
            // 
            // EPGYAgelabel
            // 
            this.EPGYAgelabel.AutoSize = true;
            this.EPGYAgelabel.Location = new Point(14, 177);
            this.EPGYAgelabel.Name = "EPGYAgelabel";
            this.EPGYAgelabel.Size = new Size(81, 13);
            this.EPGYAgelabel.TabIndex = 11;
            this.EPGYAgelabel.Text = "Возраст ЕПГУ";
            // 
            // TicketForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.EPGUAgeDbcComboBox);
            this.Controls.Add(this.EPGYAgelabel);
            this.Controls.Add(this.EPGYTypeDbcComboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TimeLengthDbcTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TicketTimeDateBox);
            this.Controls.Add(this.SurgeryDbcTextBox);
            this.Controls.Add(this.TeleconsultationUrlDbcTextBox);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.TicketTypeComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TeleconsultationUrlLabel);
            this.FetchMode = FetchMode.None;
            this.MinimumSize = new Size(321, 216);
            this.Name = "TicketForm";
            this.Size = new Size(321, 292);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.presetProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
