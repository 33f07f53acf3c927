/*
 * Lets the user pick one medical examination belonging to a given event, optionally limited to
 * examinations by a given post. The constructor stores the event and post, builds the controls,
 * and loads the list. GetEvents runs the query, sorts the rows by examination date and stores each
 * entity in its row's Tag. A double-click closes the form through CloseFormProcess and leaves the
 * chosen entity in Result, while DiscardData records whether the choice was dropped.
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
    public class CdaSelectExaminationForm : BaseForm
    {
        /// <summary>
        /// Set only by a double-click on exactly one row; it stays null when the form is closed any
        /// other way.
        /// </summary>
        public MEDICAL_EXAMINATION Result = null;
        EVENT_BASE _eevent;
        POST _post;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// Written by CanClose and by the double-click handler, so a caller can read it with Result
        /// to tell a chosen examination from a cancelled choice.
        /// </summary>
        public bool DiscardData = false;

        private IContainer components = null;
        private SmartListView EventslistView;
        private ColumnHeader columnHeader1;
        private CheckBox checkBox1;

        public override string Caption
        {
            get
            {
                return "Для продолжения работы необходимо выбрать посещение";
            }
        }

        public CdaSelectExaminationForm(EVENT_BASE eevent, POST post)
        {
            _eevent = eevent;
            _post = post;
            // InitializeComponent must run before GetEvents, because GetEvents reads checkBox1 and
            // fills EventslistView. _eevent and _post must also be set first, since the query uses
            // them.
            InitializeComponent();
            GetEvents();
        }

        private void GetEvents()
        {
            // Clearing first lets the checkbox handler rebuild the list instead of adding
            // duplicate rows.
            EventslistView.Items.Clear();

            Query query = new Query("AKUZ.MEDICAL_EXAMINATION");

            Criteria criteria = new Criteria();
            // checkBox1 starts checked, so the first load shows only examinations by _post.
            // Unchecking it removes this criterion, and every examination of the event is listed.
            if (checkBox1.Checked)
            {
                criteria.Add(
                    new Criterion(
                        new Path(MEDICAL_RECORD.sipPost),
                            new BaseObjectOperand(_post)
                            )
                        );
            }
            criteria.Add(
                    new Criterion(
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                            new BaseObjectOperand(_eevent)
                            )
                        );

            query.Condition = criteria;
            query.ReturnAttributes.Add(
                new Path(MEDICAL_EXAMINATION.siaExaminationDate)
                );
            query.ReturnAttributes.Add(
                new Path(MEDICAL_RECORD.sipPost, MEDICAL_RECORD.SSDisplayName)
                );

            QueryResult qr = query.Run();
            qr.Sort(new LexemList(MEDICAL_EXAMINATION.siaExaminationDate));

            foreach (MEDICAL_EXAMINATION me in qr)
            {
                ListViewItem lvi = new ListViewItem();
                // Only the day part of the date is shown, in dd.MM.yyyy form, so examinations on
                // the same day look alike except for the doctor column.
                lvi.Text = me.ExaminationDate.Value.Date.ToString("dd.MM.yyyy");
                lvi.SubItems.Add(me.Post.DisplayName);
                // Tag keeps the entity, so the double-click handler can return it without another
                // query.
                lvi.Tag = me;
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
            // MultiSelect is off, so the count is 0 or 1. A double-click with nothing selected
            // closes the form as discarded.
            if (EventslistView.SelectedItems.Count == 1)
            {
                Result = EventslistView.SelectedItems[0].Tag as MEDICAL_EXAMINATION;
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
            this.columnHeader3 = new ColumnHeader();
            this.checkBox1 = new CheckBox();
            this.SuspendLayout();
            // 
            // EventslistView
            // 
            this.EventslistView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.EventslistView.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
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
            this.columnHeader1.Text = "Дата посещения";
            this.columnHeader1.Width = 134;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Врач";
            this.columnHeader3.Width = 188;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(256, 213);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(162, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "- только автора документа";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // CdaSelectExaminationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.formFon;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.EventslistView);
            this.MinimumSize = new Size(423, 235);
            this.Name = "CdaSelectExaminationForm";
            this.Size = new Size(423, 235);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
