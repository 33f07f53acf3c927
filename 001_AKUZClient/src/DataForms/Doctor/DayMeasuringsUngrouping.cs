/*
 * Shows blood-pressure or glucose measurings in a list view in one of two modes: a summary mode
 * filled with prebuilt rows, and a detail mode that lists each measuring of one SortedMeasure. The
 * field c records the mode (0 summary, 1 detail), and u is passed on unchanged so every level
 * shows the same kind of measuring. Double-clicking a summary row sorts its SortedMeasure and
 * opens a new detail instance of this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Controls.SimpleControls;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client.DataForms.Doctor
{
    public class DayMeasuringsUngrouping : BaseForm
    {
        private int c;
        private int u;
        private System.ComponentModel.IContainer components;
        private SmartListView listView1;

        /// <summary>
        /// Summary-mode constructor. Items are added as given, so each must carry a SortedMeasure
        /// in its Tag, because the double-click handler casts the Tag to that type.
        /// </summary>
        public DayMeasuringsUngrouping(List<ListViewItem> items, int u)
        {
            InitializeComponent();

            this.u = u;
            // Mode 0 enables drill-down in listView1_MouseDoubleClick; the other constructor sets
            // 1, so double-clicks there do nothing.
            this.c = 0;

            listView1.GridLines = true;
            listView1.Columns.Add("Дата", 80);
            listView1.Columns.Add("Время", 80);
            listView1.Columns.Add("Минимальное", 90);
            listView1.Columns.Add("Максимальное", 90);
            listView1.Columns.Add("Среднее", 90);
            listView1.Columns.Add("Количество", 90);
            listView1.Items.AddRange(items.ToArray());
        }

        internal DayMeasuringsUngrouping(SortedMeasure sm, int u)
        {
            InitializeComponent();

            this.u = u;
            this.c = 1;

            listView1.GridLines = true;
            listView1.Columns.Add("Дата и время", 160);
            listView1.Columns.Add("Значение", 90);

            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING item in sm.measurings)
            {
                PERSONAL_GLUCOMETR_MEASURING glucose = item as PERSONAL_GLUCOMETR_MEASURING;
                // Glucometer rows are added only when u is 1 and tonometer rows only when u is 0;
                // any other pairing, or another measuring type, adds no row.
                if (glucose != null && u == 1)
                {
                    listView1.Items.Add(new ListViewItem(new string[] {
                        glucose.MeasuringDateTime.Value.ToString(),
                        glucose.GlucoseMeasureValue.Value.ToString()
                    }));
                    continue;
                }

                PERSONAL_TONOMETR_MEASURING tnsmtr = item as PERSONAL_TONOMETR_MEASURING;
                if (tnsmtr != null && u == 0)
                {
                    // The value joins systolic, diastolic and heart rate, so 120, 80 and 70 become
                    // "120/80 70".
                    listView1.Items.Add(new ListViewItem(new string[] {
                        tnsmtr.MeasuringDateTime.Value.ToString(),
                        String.Format("{0}/{1} {2}", tnsmtr.SysMeasureValue.Value, tnsmtr.DiasMeasureValue.Value, tnsmtr.HeartRateMeasureValue.Value)
                    }));
                }
            }
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (c == 0)
            {
                SortedMeasure sm = (SortedMeasure)(sender as ListView).SelectedItems[0].Tag;
                // FinalSort runs before the checks, so time and Count are read after sorting; an
                // OUT timing or an empty result opens nothing.
                sm.FinalSort(u);
                if (sm.time == SortedMeasure.etiming.OUT || sm.Count == 0)
                    return;

                // The child form receives this form's schema component before it is opened.
                OpenFormProcess.Run(new DayMeasuringsUngrouping(sm, u) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            }
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            listView1 = new PriteTra.Controls.SimpleControls.SmartListView();
            SuspendLayout();
            // 
            // listView1
            // 
            listView1.Dock = DockStyle.Fill;
            listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            listView1.FullRowSelect = true;
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(0, 0);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(525, 120);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(listView1_MouseDoubleClick);
            // 
            // DayMeasuringsUngrouping
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(listView1);
            MaximumSize = new System.Drawing.Size(525, 120);
            MinimumSize = new System.Drawing.Size(525, 120);
            Name = "DayMeasuringsUngrouping";
            Size = new System.Drawing.Size(525, 120);
            ResumeLayout(false);
        }

        #endregion
    }
}
