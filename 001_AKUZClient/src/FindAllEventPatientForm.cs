/*
 * Shows the cases linked to the current card in a list view, one row per case, built from a query
 * against the case records. RefreshData enables the controls from the state of Card and the
 * constructor context, then rebuilds the list through GetEventsCollection. That query combines a
 * fixed card condition with the ViewFilter field, which the check box swaps between two values
 * before rebuilding. The button opens a clone of the card modally, reloads Card and refreshes.
 * Double-clicking a row opens the case stored in that row's Tag.
 */
namespace AKUZ.Client
{
    using System;
    using PriteTra.Client;
    using PriteTra.Common;
    using VCLib.Extensions.BaseObject;
    using AKUZ.Entities;
    using PriteTra.Expression;
    using System.Windows.Forms;
    using PriteTra.UI;
    using PriteTra.Processes.UI;
    using System.ComponentModel;
    using PriteTra.Types;
    using PriteTra.Controls;
    using System.Drawing;
    using PriteTra.IOSystem;
    using System.Security.Cryptography.X509Certificates;
    using System.Collections.Generic;
    using System.IO;
    using PriteTra.Controls.SimpleControls;
    using PriteTra.Expression.Aggregative;
    

    public class FindAllEventPatientForm : FindAmbulanceCardForm
    {
        /// <summary>
        /// The extra condition ANDed into the query: by default a criterion on the close date
        /// against a ConstOperand built with no arguments. checkBox1_CheckedChanged replaces it
        /// with an empty Criteria while the box is checked, and restores this same criterion when
        /// it is cleared.
        /// </summary>
        private PriteTra.Expression.Lexem ViewFilter = new PriteTra.Expression.Criterion(AKUZ.Entities.EVENT_BASE.siaCloseDate, new PriteTra.Expression.ConstOperand());
        private IContainer components;
        private GroupBox groupBox1;
        private CheckBox EventsViewCheckBox;
        private Button button1;
        private SmartListView EventsListView;

        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;

        public FindAllEventPatientForm()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The context is passed to the base form, and button1_Click later uses it to open the card
        /// modally. The parameterless constructor leaves it unset, so RefreshData keeps the button
        /// disabled.
        /// </summary>
        public FindAllEventPatientForm(string newCardFormContext)
            : base(newCardFormContext)
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();
        }

        /// <summary>
        /// Control states are set before the list is rebuilt, and base.RefreshData runs last.
        /// </summary>
        public override void RefreshData()
        {
            this.groupBox1.Enabled = this.Card != null;

            // The button needs both a card, through the group box state, and a context for the
            // modal form.
            this.button1.Enabled = this.groupBox1.Enabled && this.newCardFormContext != null;

            this.GetEventsCollection();

            base.RefreshData();
        }

        protected override void Save()
        {
            
        }

        /// <summary>
        /// Each toggle rebuilds the list at once, so the filter takes effect without a full
        /// refresh.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.EventsViewCheckBox.Checked)
            {
                Criteria viewCriteria = new Criteria();
                this.ViewFilter = viewCriteria;
            }
            else
            {
                this.ViewFilter = new PriteTra.Expression.Criterion(AKUZ.Entities.EVENT_BASE.siaCloseDate, new PriteTra.Expression.ConstOperand());
            }

            this.GetEventsCollection();
        }

        private void GetEventsCollection()
        {
            // The list is cleared first, so with no card it stays empty.
            this.EventsListView.Items.Clear();

            if (this.Card != null)
            {
                Criteria criteria = new Criteria();

                criteria.Add(
                    new PriteTra.Expression.Criterion(
                    new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard),
                    new PriteTra.Expression.BaseObjectOperand(this.Card, null)));

                criteria.Add(this.ViewFilter);

                // The card condition and ViewFilter are both held in one Criteria passed to the
                // query.
                Query query = new Query("AKUZ.EVENT_BASE", criteria);

                // These return attributes follow paths through casts to the ambulance case and the
                // outcome record, covering the records, visit dates and close and event dates read
                // in the loop below.
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                        new StepAs("AKUZ.AMBULANCE_EVENT"),
                        AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords));

                query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                        new StepAs("AKUZ.AMBULANCE_EVENT"),
                        AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,                        
                        new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                        AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys));

                query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                        new StepAs("AKUZ.AMBULANCE_EVENT"),
                        AKUZ.Entities.AMBULANCE_EVENT.sicDoctorInspections,
                        AKUZ.Entities.DOCTOR_INSPECTION.sipLastDoctorVisit,
                        AKUZ.Entities.VISIT.siaVisitDate));

                query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                        new StepAs("AKUZ.AMBULANCE_EVENT"),
                        AKUZ.Entities.AMBULANCE_EVENT.sicDoctorInspections,
                        AKUZ.Entities.VISIT.siaVisitDate));

                query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                        AKUZ.Entities.EVENT_BASE.siaCloseDate));

                query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                        AKUZ.Entities.EVENT_BASE.siaEventDate));

                QueryResult queryResult = query.Run();

                LexemList orders = new LexemList();
                orders.Add(AKUZ.Entities.EVENT_BASE.siaEventDate);

                // Rows are added in the result's order after sorting by event date.
                queryResult.Sort(orders);
                
                if (queryResult.Count > 0)
                {
                    this.EventsListView.Enabled = true;

                    foreach (AKUZ.Entities.EVENT_BASE eventBase in queryResult)
                    {
                        ListViewItem newListViewItem = new ListViewItem();

                        // Emergency rows fill the two event-date columns with the event date and
                        // the two closing columns with the close date, or "Нет" in both when it is
                        // null.
                        if (eventBase is AKUZ.Entities.EMERGENCY_EVENT)
                        {
                            newListViewItem.Text = "Стационарный";
                            newListViewItem.Tag = eventBase;
                            newListViewItem.SubItems.Add(eventBase.EventDate.Date.ToShortDateString());
                            newListViewItem.SubItems.Add(eventBase.EventDate.Date.ToShortDateString());
                            if (!eventBase.CloseDate.IsNull)
                            {
                                newListViewItem.SubItems.Add(eventBase.CloseDate.Date.ToShortDateString());
                                newListViewItem.SubItems.Add(eventBase.CloseDate.Date.ToShortDateString());
                            }
                            else
                            {
                                newListViewItem.SubItems.Add("Нет");
                                newListViewItem.SubItems.Add("Нет");
                            }
                        }
                        else
                        {
                            #region перебираем и формируем даты
                            newListViewItem.Text = "Амбулаторный";
                            newListViewItem.Tag = eventBase;
                            newListViewItem.SubItems.Add(eventBase.EventDate.Date.ToShortDateString());

                            // Sentinels: dPeP starts below any real date and is raised to the
                            // latest LastDoctorVisit date; dPoP starts above any real date and is
                            // lowered to the earliest VisitDate. If there are no inspections, both
                            // keep their start values and show "Нет".
                            DateTime dPeP = new DateTime(1900, 1, 1);
                            DateTime dPoP = new DateTime(3000, 1, 1);

                            // Example: inspections with visit dates 5 and 12 March and last-visit
                            // dates 20 and 25 March give dPoP = 5 March and dPeP = 25 March.
                            foreach (DOCTOR_INSPECTION di in (eventBase as AKUZ.Entities.AMBULANCE_EVENT).DoctorInspections)
                            {
                                if (di.LastDoctorVisit.VisitDate.Date > dPeP)
                                {
                                    dPeP = di.LastDoctorVisit.VisitDate.Date;
                                }

                                if (di.VisitDate.Date < dPoP)
                                {
                                    dPoP = di.VisitDate.Date;
                                }
                            }

                            // The earliest visit date goes in the third column and the latest
                            // last-visit date in the fourth, following the column order set in
                            // InitializeComponent.
                            if (dPoP.Equals(new DateTime(3000,1,1)))
                            {
                                newListViewItem.SubItems.Add("Нет");
                            }
                            else
                            {
                                newListViewItem.SubItems.Add(dPoP.ToShortDateString());
                            }

                            if (dPeP.Equals(new DateTime(1900, 1, 1)))
                            {
                                newListViewItem.SubItems.Add("Нет");
                            }
                            else
                            {
                                newListViewItem.SubItems.Add(dPeP.ToShortDateString());
                            }

                            if (!eventBase.CloseDate.IsNull)
                            {
                                newListViewItem.SubItems.Add(eventBase.CloseDate.Date.ToShortDateString());
                            }
                            else
                            {
                                newListViewItem.SubItems.Add("Не завершен");
                            }
                            #endregion перебираем и формируем даты
                        }
                        #region перебираем исходы и анкеты
                        // Each OUTCOME_OF_INSPECTION record adds one to countOut and the size of
                        // its ListQualitys to countAnq. Other record types are ignored. Example:
                        // two outcomes with 3 and 0 entries give "2/3".
                        int countOut = 0;
                        int countAnq = 0;

                        foreach (AMBULANCE_CARD_RECORD record in (eventBase as AKUZ.Entities.AMBULANCE_EVENT).AmbulanceRecords)
                        {
                            if (record is OUTCOME_OF_INSPECTION)
                            {
                                OUTCOME_OF_INSPECTION correctRecord = record as OUTCOME_OF_INSPECTION;

                                countOut++;

                                countAnq = countAnq + correctRecord.ListQualitys.Count;
                            }
                        }

                        newListViewItem.SubItems.Add(string.Format("{0}/{1}", countOut, countAnq));

                        #endregion перебираем исходы и анкеты

                        this.EventsListView.Items.Add(newListViewItem);
                    }
                }
                else
                {
                    // With no results the list is disabled but left empty, because it was already
                    // cleared above.
                    this.EventsListView.Enabled = false;
                }
            }            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The modal form works on a clone of Card. Afterwards Card is replaced with the
                // result of GetTheSame and DoRefresh rebuilds the display. Any exception from
                // these steps goes to ExceptionHandler.Catch instead of leaving the handler.
                OpenFormProcess.OpenModal(this.Card.Clone(), this.newCardFormContext);

                this.Card = this.Card.GetTheSame<AMBULANCE_CARD>();

                this.DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void EventsListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only acts when exactly one row is selected. The Tag set in GetEventsCollection is
            // opened in this form's Context, not in the constructor context.
            if (this.EventsListView.SelectedItems.Count == 1)
            {
                OpenFormProcess.OpenModal((BaseObject)(EVENT_BASE)this.EventsListView.SelectedItems[0].Tag, this.Context);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order given to Columns.AddRange fixes the column order that GetEventsCollection
        /// fills through SubItems. The equal minimum and maximum sizes keep the form at 640 by 578.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EventsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.EventsViewCheckBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EventsListView);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 294);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 276);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Случаи обращения пациента";
            // 
            // EventsListView
            // 
            this.EventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader4,
            this.columnHeader2});
            this.EventsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventsListView.FullRowSelect = true;
            this.EventsListView.GridLines = true;
            this.EventsListView.Location = new System.Drawing.Point(3, 18);
            this.EventsListView.Name = "EventsListView";
            this.EventsListView.Size = new System.Drawing.Size(613, 255);
            this.EventsListView.TabIndex = 2;
            this.EventsListView.UseCompatibleStateImageBehavior = false;
            this.EventsListView.View = System.Windows.Forms.View.Details;
            this.EventsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.EventsListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Вид случая";
            this.columnHeader1.Width = 232;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата ОС";
            this.columnHeader5.Width = 118;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата ПeП";
            this.columnHeader3.Width = 115;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата ПоП";
            this.columnHeader6.Width = 140;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата ЗС";
            this.columnHeader4.Width = 77;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Исходы/Анкеты";
            this.columnHeader2.Width = 129;
            // 
            // EventsViewCheckBox
            // 
            this.EventsViewCheckBox.AutoSize = true;
            this.EventsViewCheckBox.Location = new System.Drawing.Point(12, 265);
            this.EventsViewCheckBox.Name = "EventsViewCheckBox";
            this.EventsViewCheckBox.Size = new System.Drawing.Size(213, 17);
            this.EventsViewCheckBox.TabIndex = 0;
            this.EventsViewCheckBox.TabStop = false;
            this.EventsViewCheckBox.Text = "Отображать не завершенные случаи";
            this.EventsViewCheckBox.UseVisualStyleBackColor = true;
            this.EventsViewCheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(556, 265);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Исправить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FindAllEventPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EventsViewCheckBox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(640, 578);
            this.MinimumSize = new System.Drawing.Size(640, 578);
            this.Name = "FindAllEventPatientForm";
            this.Size = new System.Drawing.Size(640, 578);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.EventsViewCheckBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        } 
    }
}
