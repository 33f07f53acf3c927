/*
 * Lets the user pick one diagnostics result belonging to a given event, optionally only results
 * that pass a referral-link condition. The constructor stores the event and a flag that can
 * disable the skip button, builds the controls, and loads the list. GetEvents runs the query,
 * sorts the rows by posting date and keeps each entity in its row's Tag. A double-click returns
 * the chosen result through Result, and the skip button closes the form without choosing one.
 * DiscardData records whether the form was closed as discarded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
    public class CdaSelectReseachForm : BaseForm
    {
        /// <summary>
        /// Set only by a double-click on exactly one row. After the skip button or any other close
        /// it stays null.
        /// </summary>
        public DIAGNOSTICS_RESULTS Result = null;
        EVENT_BASE _eevent;
        public bool DiscardData = false;
        /// <summary>
        /// When true, GetEvents disables button1, so the user cannot close the form without
        /// choosing a row.
        /// </summary>
        bool isSkipButtonDisabled = false;

        private IContainer components = null;
        private SmartListView EventslistView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private CheckBox checkBox1;
        private ColumnHeader columnHeader3;
        private Button button1;

        public override string Caption
        {
            get
            {
                return "Для продолжения работы необходимо выбрать проведенное исследование";
            }
        }

        public CdaSelectReseachForm(EVENT_BASE eevent, bool blockSkipButton)
        {
            isSkipButtonDisabled = blockSkipButton;
            _eevent = eevent;
            // InitializeComponent must come before GetEvents, because GetEvents touches button1,
            // checkBox1 and EventslistView.
            InitializeComponent();
            GetEvents();
        }

        private void GetEvents()
        {
            // This check repeats on every reload, but it only ever disables the button and never
            // re-enables it, so the state holds for the form's lifetime.
            if (isSkipButtonDisabled)
            {
                button1.Enabled = false;
            }

            EventslistView.Items.Clear();

            Query query = new Query("AKUZ.DIAGNOSTICS_RESULTS");

            Criteria criteria = new Criteria();
            // checkBox1 starts checked, so the filter applies on the first load. The filter is a
            // child-exists condition: a result is kept when at least one of its sicRelationships
            // children, of entity MEDICAL_RECORD_RELATIONSHIP, satisfies the criterion. That
            // criterion compares the post of the linked record, read as ROUTE_TO_DIAGNOSTICS, with
            // a null constant, and the trailing true flag is passed to Criterion.
            if (checkBox1.Checked)
            {
                CriterionChildExists cce = new CriterionChildExists();
                cce.Path = new Path(MEDICAL_RECORD.sicRelationships);
                cce.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
                cce.Condition = new Criterion(
                    new Path(
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        MEDICAL_RECORD.sipPost
                    ),
                    new ConstOperand((ConstOperand)null),
                    true
                );
                criteria.Add(cce);
            }

            // The event criterion is always added, so unchecking the box widens the list only to
            // results of the same event.
            criteria.Add(
                    new Criterion(
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                            new BaseObjectOperand(_eevent)
                            )
                        );

            query.Condition = criteria;
            query.ReturnAttributes.Add(
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate)
                );
            query.ReturnAttributes.Add(
                new Path(DIAGNOSTICS_RESULTS.sipResearch, DIAGNOSTICS_RESULTS.SSDisplayName)
                );
            query.ReturnAttributes.Add(
                new Path(MEDICAL_RECORD.sipPost, MEDICAL_RECORD.SSDisplayName)
                );

            QueryResult qr = query.Run();
            // Rows are ordered by posting date. Only the day is displayed, in dd.MM.yyyy form.
            qr.Sort(new LexemList(AMBULANCE_CARD_RECORD.siaPostingDate));

            foreach (DIAGNOSTICS_RESULTS dr in qr)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = dr.PostingDate.Value.Date.ToString("dd.MM.yyyy");
                lvi.SubItems.Add(dr.Research.DisplayName);
                lvi.SubItems.Add(dr.Post.DisplayName);
                // The entity is kept in Tag so the double-click handler can hand it back directly.
                lvi.Tag = dr;
                EventslistView.Items.Add(lvi);
            }
        }

        public override bool CanClose(bool discardData)
        {
            this.DiscardData = discardData;

            return base.CanClose(discardData);
        }

        private void EventslistView_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1. With no row selected, the form closes as
            // discarded and Result is left unset.
            if (EventslistView.SelectedItems.Count == 1)
            {
                Result = EventslistView.SelectedItems[0].Tag as DIAGNOSTICS_RESULTS;
                DiscardData = false;
            }
            else DiscardData = true;

            CloseFormProcess.Run(this, DiscardData);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            GetEvents();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closes without discarding and without touching Result, which lets the caller go on
            // with no research chosen.
            CloseFormProcess.Run(this, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EventslistView = new SmartListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.checkBox1 = new CheckBox();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // EventslistView
            // 
            this.EventslistView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.EventslistView.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3});
            this.EventslistView.FullRowSelect = true;
            this.EventslistView.GridLines = true;
            this.EventslistView.HideSelection = false;
            this.EventslistView.Location = new Point(5, 4);
            this.EventslistView.MultiSelect = false;
            this.EventslistView.Name = "EventslistView";
            this.EventslistView.Size = new Size(413, 202);
            this.EventslistView.TabIndex = 0;
            this.EventslistView.UseCompatibleStateImageBehavior = false;
            this.EventslistView.View = View.Details;
            this.EventslistView.DoubleClick += new EventHandler(this.EventslistView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 99;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 186;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Врач";
            this.columnHeader3.Width = 103;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(267, 213);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(153, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "- только c направлением";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(5, 209);
            this.button1.Name = "button1";
            this.button1.Size = new Size(140, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Пропустить шаг";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // CdaSelectReseachForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.formFon;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.EventslistView);
            this.MinimumSize = new Size(423, 235);
            this.Name = "CdaSelectReseachForm";
            this.Size = new Size(423, 235);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
