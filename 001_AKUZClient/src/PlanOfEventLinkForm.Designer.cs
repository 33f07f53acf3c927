using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class PlanOfEventLinkForm : AKUZDataForm
    {
        private PLAN_OF_EVENT_LINK PlanOfEventLink
        {
            get
            {
                return (PLAN_OF_EVENT_LINK)this.DataObjectAtPath;
            }
        }

        public PlanOfEventLinkForm()
            : base()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.ComlidedCountAKUZNumBox.SetDataPath(PLAN_OF_EVENT_LINK.siaComlidedCount);
            this.Connect(this.ComlidedCountAKUZNumBox);

            this.PlanOfEventTalonsDbcDataGrid.SetDataPath(new Path(PLAN_OF_EVENT_LINK.sicPlanOfEventTalons));
            this.PlanOfEventTalonsDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PLAN_OF_EVENT_TALON.siaDateStart), typeof(VCDateBoxTT), null, null)
                                                          {
                                                              Name = "Дата начала", MinimumWidth = 160
                                                          });
            this.PlanOfEventTalonsDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PLAN_OF_EVENT_TALON.siaDateEnd), typeof(VCDateBoxTT), null, null)
                                                          {
                                                              Name = "Дата окончания", MinimumWidth = 160
                                                          });
            this.PlanOfEventTalonsDbcDataGrid.Order = new OrderBy(PLAN_OF_EVENT_TALON.siaDateStart, false);
            this.Connect(this.PlanOfEventTalonsDbcDataGrid);

            this.ProgressStateDbcComboBoxTbl.SetDataPath(PLAN_OF_EVENT_LINK.sichProgressState);
            this.Connect(this.ProgressStateDbcComboBoxTbl);

            this.NameDbcTextBox.SetDataPath(PLAN_OF_EVENT_LINK.siaName);
            this.Connect(this.NameDbcTextBox);

            this.DateFromVCLibDateBox.SetDataPath(PLAN_OF_EVENT_LINK.siaDateFrom);
            this.Connect(this.DateFromVCLibDateBox);
        }

        private void AddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (PLAN_OF_EVENT_TALON talon in this.PlanOfEventLink.PlanOfEventTalons)
            {
                if (!((talon.DateEnd.Value < this.CalendarBox.SelectionRange.Start) || (this.CalendarBox.SelectionRange.End < talon.DateStart.Value)))
                {
                    MessageBox.Show("Даты не должны накладыватся друг на друга!", "Наложение дат", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            PLAN_OF_EVENT_TALON newTalon = (PLAN_OF_EVENT_TALON)this.PlanOfEventLink.PlanOfEventTalons.AddNewChild();

            newTalon.DateStart.Value = this.CalendarBox.SelectionRange.Start;
            newTalon.DateEnd.Value = this.CalendarBox.SelectionRange.End;
            this.PlanOfEventTalonsDbcDataGrid.RefreshData();
            this.SetDirty();
        }

        private void PlanOfEventTalonsDbcDataGrid_ColumnDataContolEdited(object sender, EventArgs e)
        {
            VCDateBoxTT vcDateBoxTT = (VCDateBoxTT)sender;
            PLAN_OF_EVENT_TALON planOfEventTalon = vcDateBoxTT.DataObject as PLAN_OF_EVENT_TALON;
            if (planOfEventTalon != null)
            {
                DateTime? selectedTalonDate = planOfEventTalon.GetAttribute(vcDateBoxTT.DataPath) as DateTime?;
                DateTime? editedStart = planOfEventTalon.DateStart.IsNull ? selectedTalonDate : planOfEventTalon.DateStart.Value;
                DateTime? editedEnd = planOfEventTalon.DateEnd.IsNull ? selectedTalonDate : planOfEventTalon.DateEnd.Value;
                if (selectedTalonDate.HasValue)
                {
                    foreach (PLAN_OF_EVENT_TALON talon in this.PlanOfEventLink.PlanOfEventTalons)
                    {
                        if (!BaseObject.Equals(talon, planOfEventTalon))
                        {
                            if (!(talon.DateEnd.Value < editedStart || editedEnd < talon.DateStart.Value))
                            {
                                MessageBox.Show("Даты не должны накладыватся друг на друга!", "Наложение дат", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                vcDateBoxTT.textBox1.Text = string.Empty;
                                planOfEventTalon.SetAttribute(vcDateBoxTT.DataPath, null);
                                return;
                            }
                        }
                    }
                }
            }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanOfEventLinkForm));
            this.ComlidedCountLabel = new System.Windows.Forms.Label();
            this.PlanOfEventTalonsLabel = new System.Windows.Forms.Label();
            this.ProgressStateLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.ComlidedCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ProgressStateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CalendarBox = new System.Windows.Forms.MonthCalendar();
            this.CalendarContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PlanOfEventTalonsDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            this.DateFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.CalendarContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlanOfEventTalonsDbcDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ComlidedCountLabel
            // 
            this.ComlidedCountLabel.AutoSize = true;
            this.ComlidedCountLabel.Location = new System.Drawing.Point(529, 33);
            this.ComlidedCountLabel.Name = "ComlidedCountLabel";
            this.ComlidedCountLabel.Size = new System.Drawing.Size(63, 13);
            this.ComlidedCountLabel.TabIndex = 2;
            this.ComlidedCountLabel.Text = "Проведено";
            // 
            // PlanOfEventTalonsLabel
            // 
            this.PlanOfEventTalonsLabel.AutoSize = true;
            this.PlanOfEventTalonsLabel.Location = new System.Drawing.Point(3, 59);
            this.PlanOfEventTalonsLabel.Name = "PlanOfEventTalonsLabel";
            this.PlanOfEventTalonsLabel.Size = new System.Drawing.Size(100, 13);
            this.PlanOfEventTalonsLabel.TabIndex = 6;
            this.PlanOfEventTalonsLabel.Text = "Талоны на запись";
            // 
            // ProgressStateLabel
            // 
            this.ProgressStateLabel.AutoSize = true;
            this.ProgressStateLabel.Location = new System.Drawing.Point(3, 6);
            this.ProgressStateLabel.Name = "ProgressStateLabel";
            this.ProgressStateLabel.Size = new System.Drawing.Size(121, 13);
            this.ProgressStateLabel.TabIndex = 8;
            this.ProgressStateLabel.Text = "Прогресс выполнения";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 33);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 10;
            this.NameLabel.Text = "Наименование";
            // 
            // ComlidedCountAKUZNumBox
            // 
            this.ComlidedCountAKUZNumBox.Editing = false;
            this.ComlidedCountAKUZNumBox.Location = new System.Drawing.Point(598, 30);
            this.ComlidedCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ComlidedCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ComlidedCountAKUZNumBox.Name = "ComlidedCountAKUZNumBox";
            this.ComlidedCountAKUZNumBox.Size = new System.Drawing.Size(61, 20);
            this.ComlidedCountAKUZNumBox.TabIndex = 3;
            // 
            // ProgressStateDbcComboBoxTbl
            // 
            this.ProgressStateDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProgressStateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProgressStateDbcComboBoxTbl.FormattingEnabled = true;
            this.ProgressStateDbcComboBoxTbl.Location = new System.Drawing.Point(130, 3);
            this.ProgressStateDbcComboBoxTbl.Name = "ProgressStateDbcComboBoxTbl";
            this.ProgressStateDbcComboBoxTbl.Size = new System.Drawing.Size(223, 21);
            this.ProgressStateDbcComboBoxTbl.TabIndex = 9;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(130, 30);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(393, 20);
            this.NameDbcTextBox.TabIndex = 11;
            // 
            // CalendarBox
            // 
            this.CalendarBox.ContextMenuStrip = this.CalendarContextMenu;
            this.CalendarBox.Location = new System.Drawing.Point(535, 56);
            this.CalendarBox.MaxSelectionCount = 366;
            this.CalendarBox.Name = "CalendarBox";
            this.CalendarBox.TabIndex = 13;
            // 
            // CalendarContextMenu
            // 
            this.CalendarContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddToolStripMenuItem});
            this.CalendarContextMenu.Name = "CalendarContextMenu";
            this.CalendarContextMenu.Size = new System.Drawing.Size(127, 26);
            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.AddToolStripMenuItem.Text = "Добавить";
            this.AddToolStripMenuItem.Click += new System.EventHandler(this.AddToolStripMenuItem_Click);
            // 
            // PlanOfEventTalonsDbcDataGrid
            // 
            this.PlanOfEventTalonsDbcDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.PlanOfEventTalonsDbcDataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.PlanOfEventTalonsDbcDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PlanOfEventTalonsDbcDataGrid.Context = null;
            this.PlanOfEventTalonsDbcDataGrid.DataObject = null;
            this.PlanOfEventTalonsDbcDataGrid.ForceEditable = false;
            this.PlanOfEventTalonsDbcDataGrid.ForceReadOnly = false;
            this.PlanOfEventTalonsDbcDataGrid.Location = new System.Drawing.Point(130, 56);
            this.PlanOfEventTalonsDbcDataGrid.MultiSelect = false;
            this.PlanOfEventTalonsDbcDataGrid.Name = "PlanOfEventTalonsDbcDataGrid";
            this.PlanOfEventTalonsDbcDataGrid.ParentControl = null;
            this.PlanOfEventTalonsDbcDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PlanOfEventTalonsDbcDataGrid.Size = new System.Drawing.Size(393, 162);
            this.PlanOfEventTalonsDbcDataGrid.StyleType = null;
            this.PlanOfEventTalonsDbcDataGrid.TabIndex = 14;
            this.PlanOfEventTalonsDbcDataGrid.ColumnDataContolEdited += new System.EventHandler(this.PlanOfEventTalonsDbcDataGrid_ColumnDataContolEdited);
            // 
            // DateFromVCLibDateBox
            // 
            this.DateFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateFromVCLibDateBox.Location = new System.Drawing.Point(403, 3);
            this.DateFromVCLibDateBox.Name = "DateFromVCLibDateBox";
            this.DateFromVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateFromVCLibDateBox.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(357, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Дата с";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(665, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "услуг";
            // 
            // PlanOfEventLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DateFromVCLibDateBox);
            this.Controls.Add(this.PlanOfEventTalonsDbcDataGrid);
            this.Controls.Add(this.CalendarBox);
            this.Controls.Add(this.ComlidedCountLabel);
            this.Controls.Add(this.ComlidedCountAKUZNumBox);
            this.Controls.Add(this.PlanOfEventTalonsLabel);
            this.Controls.Add(this.ProgressStateLabel);
            this.Controls.Add(this.ProgressStateDbcComboBoxTbl);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(702, 221);
            this.MinimumSize = new System.Drawing.Size(702, 221);
            this.Name = "PlanOfEventLinkForm";
            this.Size = new System.Drawing.Size(702, 221);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.CalendarContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PlanOfEventTalonsDbcDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.AKUZNumBox ComlidedCountAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl ProgressStateDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label ComlidedCountLabel;
        private System.Windows.Forms.Label PlanOfEventTalonsLabel;
        private System.Windows.Forms.Label ProgressStateLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.MonthCalendar CalendarBox;
        private System.Windows.Forms.ContextMenuStrip CalendarContextMenu;
        private System.Windows.Forms.ToolStripMenuItem AddToolStripMenuItem;
        private PriteTra.UI.DbcDataGridView PlanOfEventTalonsDbcDataGrid;
        private PriteTra.UI.VCLibDateBox DateFromVCLibDateBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
    }
}
