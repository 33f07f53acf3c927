/*
 * A form for finding a patient and working with that patient's KEK_EVENT journal records. When the
 * embedded search control raises ChangeOk, the list is cleared and refilled from a query filtered
 * on the patient it found. Enter or a double-click on one selected row opens a copy of that record
 * for editing; confirmed changes are merged into the listed record, saved, and the row is rebuilt.
 * The button creates a new record for the current patient, saves it after editing and adds its
 * row. Every path reads the current patient from MainFoundForm.DataObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using PriteTra.UI;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма поиска пациента, записи которого нужно добавить или
    /// переписать в журнале работы КЭК.
    /// </summary>
    public class FindKeKPatientRecordForm : PriteTra.UI.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private FindWorkerInBaseForm MainFoundForm;
        private PriteTra.Controls.SimpleControls.SmartListView ExaminationlistView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button GenerateNewKeKRecordbutton;

        /// <summary>
        /// Создает форму.
        /// </summary>
        public FindKeKPatientRecordForm()
        {
            InitializeComponent();
            // The subscription must come after InitializeComponent, because that is where
            // MainFoundForm is created; before it the field is null.
            MainFoundForm.ChangeOk += MainFoundForm_ChangeOk;
        }

        public override string Caption
        {
            get { return "Поиск в журнале работы КЭК"; }
        }

        /// <summary>
        /// Срабатывает при изменении данных в искомой форме
        /// и перезаполняет список записей из журнала КЭК.
        /// </summary>
        void MainFoundForm_ChangeOk()
        {
            // Clearing comes before the null check, so a search that finds no patient leaves the
            // list empty.
            ExaminationlistView.Items.Clear();
            ExaminationlistView.ShowItemToolTips = true;

            if (MainFoundForm.DataObject == null)
                return;

            MainFoundForm.Initialize();

            //выбрусоине записи из БД согласно критерию
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.KEK_EVENT");
            PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
            // Only events whose patient reference equals the found object are selected.
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(KEK_EVENT.sipPatient), new BaseObjectOperand(MainFoundForm.DataObject, null)));
            query.Condition = criteria;

            // The query returns just the three values that GenerateListViewItem shows. The last
            // path goes from the characteristic reference on to its display name.
            PriteTra.Expression.PathsCollection schema = new PriteTra.Expression.PathsCollection();
            schema.Add(new PriteTra.Expression.Path(KEK_EVENT.siaNumber));
            schema.Add(new PriteTra.Expression.Path(KEK_EVENT.siaExpertiseDate));
            schema.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { KEK_EVENT.sipKekEvchristicsSubDic, BaseObject.SSDisplayName }));
            
            query.ReturnAttributes = schema;

            System.Collections.IEnumerable records = query.Run();
            // Each record is cast to KEK_EVENT; an object of any other type would throw
            // InvalidCastException.
            foreach (KEK_EVENT item in records)
            {
                GenerateListViewItem(item);
            }
        }

        /// <summary>
        /// Создает представление элемента списка записей из журнала работы КЭК.
        /// </summary>
        /// <param name="valuation">Запись из журнала работы КЭК.</param>
        private void GenerateListViewItem(KEK_EVENT valuation)
        {
            ListViewItem lvItem = new ListViewItem();
            // The record kept in Tag is the one the edit handlers later merge into and save.
            lvItem.Tag = valuation;
            lvItem.Text = valuation.Number.Value;
            // A record without an expertise date shows "---" in the date column.
            if (valuation.ExpertiseDate == null)
                lvItem.SubItems.Add("---");
            else
                lvItem.SubItems.Add(valuation.ExpertiseDate.Value.ToShortDateString());
            lvItem.SubItems.Add(valuation.KekEvchristicsSubDic.DisplayName);
            ExaminationlistView.Items.Add(lvItem);

        }

        #region СОБЫТИЯ

        /// <summary>
        /// Отрывает форму для редактирования записи из журнала работы КЭК.
        /// </summary>
        private void ExaminationlistView_KeyDown(object sender, KeyEventArgs e)
        {
            // Editing starts only when exactly one row is selected and the key is Enter.
            if (ExaminationlistView.SelectedItems.Count == 1 &&
                e.KeyCode == Keys.Return)
            {
                ListViewItem lvItem = ExaminationlistView.SelectedItems[0];
                // The edit form gets a clone, so if the form is cancelled or the save is declined,
                // the record in Tag stays unchanged.
                KEK_EVENT valuation = (KEK_EVENT)((KEK_EVENT)lvItem.Tag).Clone();
                Process newProcess = PriteTra.Processes.UI.OpenFormProcess.Create(valuation, true, null);
                System.Collections.IDictionary result = newProcess.Run();
                // The result dictionary is keyed by the process itself. A missing value or one of
                // another type becomes null and is treated as no change.
                valuation = result[newProcess] as KEK_EVENT;

                if (valuation != null && valuation.IsModified())
                    if (MessageBox.Show("Изменения в журнале необходимо сохранить.Продолжить?", "Сохранение изменений", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        ((KEK_EVENT)lvItem.Tag).MergeFrom(valuation, MergeOverwriteMode.Overwrite, null);
                        ((KEK_EVENT)lvItem.Tag).Save();
                        // The row is removed and built again from the saved record, so after an
                        // edit it moves to the end of the list.
                        ExaminationlistView.Items.Remove(lvItem);
                        GenerateListViewItem((KEK_EVENT)lvItem.Tag);
                    }
            }
        }

        /// <summary>
        /// Создает новое событие КЭК и открывает окно его редактирования.
        /// </summary>
        private void GenerateNewKeKRecordbutton_Click(object sender, EventArgs e)
        {
            if (MainFoundForm.DataObject == null)
                return;

            // The new event is created through the Apartment of the found patient object.
            KEK_EVENT ev = (KEK_EVENT)MainFoundForm.DataObject.Apartment.GetInstance("AKUZ.KEK_EVENT", true);
            ev.Patient = (PATIENT)MainFoundForm.DataObject;

            // The ambulance card is copied only when the patient has one.
            AMBULANCE_CARD ac = ((PATIENT)ev.Patient).GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
            if (ac != null)
                ev.AmbulanceCard = ac;

            Process newProcess = PriteTra.Processes.UI.OpenFormProcess.Create(ev, true, null);
            System.Collections.IDictionary result = newProcess.Run();
            ev = result[newProcess] as KEK_EVENT;
            // A null result means nothing is saved or added to the list.
            if (ev != null)
            {
                ev.Save();
                GenerateListViewItem(ev);
            }

        }
        
        /// <summary>
        /// Открывает форму редактирования выбранного события КЭК.
        /// </summary>
        private void ExaminationlistView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This handler follows the same clone, edit, confirm, merge and save order as the
            // Enter key handler.
            if (ExaminationlistView.SelectedItems.Count == 1)
            {
                ListViewItem lvItem = ExaminationlistView.SelectedItems[0];
                KEK_EVENT valuation = (KEK_EVENT)((KEK_EVENT)lvItem.Tag).Clone();
                Process newProcess = PriteTra.Processes.UI.OpenFormProcess.Create(valuation, true, null);
                System.Collections.IDictionary result = newProcess.Run();
                valuation = result[newProcess] as KEK_EVENT;

                if (valuation != null && valuation.IsModified())
                    if (MessageBox.Show("Изменения в журнале необходимо сохранить.Продолжить?", "Сохранение изменений", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        ((KEK_EVENT)lvItem.Tag).MergeFrom(valuation, MergeOverwriteMode.Overwrite, null);
                        ((KEK_EVENT)lvItem.Tag).Save();
                        ExaminationlistView.Items.Remove(lvItem);
                        GenerateListViewItem((KEK_EVENT)lvItem.Tag);
                    }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form is fixed at 647x457. The search control is docked at the top with a fixed
        /// 640x280 size, the list sits below it from y 286, and the create button is anchored to
        /// the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainFoundForm = new FindWorkerInBaseForm();
            this.ExaminationlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.GenerateNewKeKRecordbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MainFoundForm
            // 
            this.MainFoundForm.DisplayAttributes = null;
            this.MainFoundForm.DisplayFormat = null;
            this.MainFoundForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainFoundForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.MainFoundForm.Location = new System.Drawing.Point(0, 0);
            this.MainFoundForm.MaximumSize = new System.Drawing.Size(640, 280);
            this.MainFoundForm.MinimumSize = new System.Drawing.Size(640, 280);
            this.MainFoundForm.Name = "MainFoundForm";
            this.MainFoundForm.ShowErrorsForm = true;
            this.MainFoundForm.Size = new System.Drawing.Size(640, 280);
            this.MainFoundForm.TabIndex = 0;
            this.MainFoundForm.TabStop = false;
            // 
            // ExaminationlistView
            // 
            this.ExaminationlistView.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ExaminationlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader5});
            this.ExaminationlistView.FullRowSelect = true;
            this.ExaminationlistView.GridLines = true;
            this.ExaminationlistView.HideSelection = false;
            this.ExaminationlistView.Location = new System.Drawing.Point(5, 286);
            this.ExaminationlistView.Name = "ExaminationlistView";
            this.ExaminationlistView.Size = new System.Drawing.Size(637, 136);
            this.ExaminationlistView.TabIndex = 1;
            this.ExaminationlistView.UseCompatibleStateImageBehavior = false;
            this.ExaminationlistView.View = System.Windows.Forms.View.Details;
            this.ExaminationlistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExaminationlistView_KeyDown);
            this.ExaminationlistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ExaminationlistView_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Номер экспертизы";
            this.columnHeader4.Width = 123;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата экспертизы";
            this.columnHeader1.Width = 108;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Характеристика случай экспертизы";
            this.columnHeader5.Width = 505;
            // 
            // GenerateNewKeKRecordbutton
            // 
            this.GenerateNewKeKRecordbutton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.GenerateNewKeKRecordbutton.Location = new System.Drawing.Point(480, 428);
            this.GenerateNewKeKRecordbutton.Name = "GenerateNewKeKRecordbutton";
            this.GenerateNewKeKRecordbutton.Size = new System.Drawing.Size(162, 23);
            this.GenerateNewKeKRecordbutton.TabIndex = 2;
            this.GenerateNewKeKRecordbutton.Text = "Создать новую запись";
            this.GenerateNewKeKRecordbutton.UseVisualStyleBackColor = true;
            this.GenerateNewKeKRecordbutton.Click += new System.EventHandler(this.GenerateNewKeKRecordbutton_Click);
            // 
            // FindKeKPatientRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GenerateNewKeKRecordbutton);
            this.Controls.Add(this.ExaminationlistView);
            this.Controls.Add(this.MainFoundForm);
            this.MaximumSize = new System.Drawing.Size(647, 457);
            this.MinimumSize = new System.Drawing.Size(647, 457);
            this.Name = "FindKeKPatientRecordForm";
            this.Size = new System.Drawing.Size(647, 457);
            this.ResumeLayout(false);
        }
    }
}
