/*
 * Shows and edits the non-working-day records of the LPU_MAIN object the form is bound to, in a
 * read-only list with add and delete links, Insert and Delete keys and two filter check boxes.
 * CustomInitControls sets the list's data path, columns, sort and a first filter, and RefreshData
 * rebuilds that filter from the check boxes on each refresh. Additions are made on a clone that is
 * merged back only when the edit form returns a WORKER_HOLIDAY, while deletions change the bound
 * object at once; both mark the form dirty and refresh the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for WorkerHolidaysForm2.
	/// </summary>
	public class WorkerHolidaysForm2 : AKUZDataForm
	{
		/// <summary>
		/// Sort direction passed to OrderBy on each column click; it is flipped before use, so the
		/// first click passes true.
		/// </summary>
		protected bool flag = false;

		protected PriteTra.UI.VCLibListView WorkerHolidaysListView;
		private System.Windows.Forms.ColumnHeader beginDateColumn;
		private System.Windows.Forms.ColumnHeader endDateColumn;
		private System.Windows.Forms.CheckBox HistoryCheckBox;
		private System.Windows.Forms.LinkLabel DelLinkLabel;
		private System.Windows.Forms.LinkLabel AddLinkLabel;
		private System.Windows.Forms.CheckBox WorkersCheckBox;
		private System.Windows.Forms.ColumnHeader workerColumn;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Bound data object cast to LPU_MAIN; the cast throws InvalidCastException if the form is
		/// bound to any other type.
		/// </summary>
		private AKUZ.Entities.LPU_MAIN lpuMain
		{
			get
			{
				return (AKUZ.Entities.LPU_MAIN)this.DataObjectAtPath;
			}
		}

		public WorkerHolidaysForm2()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			WorkerHolidaysListView.SetDataPath(AKUZ.Entities.LPU_MAIN.sicWorkerHolidays);
			// The first filter keeps only records with no resource and no division, plus a
			// HolidayType criterion against the constant 3; SetWorkerHolidaysListFilter replaces
			// this whole filter on each RefreshData.
			Criteria f = new Criteria();
			f.Add(new Criterion(AKUZ.Entities.WORKER_HOLIDAY.sipResource, new ConstOperand(null)));
			f.Add(new Criterion(AKUZ.Entities.WORKER_HOLIDAY.sipDivision, new ConstOperand(null)));
			f.Add(new Criterion(AKUZ.Entities.WORKER_HOLIDAY.sichHolidayType, new ConstOperand(3), true));
			WorkerHolidaysListView.ViewFilter = f;

			// Column values in designer order: begin date and end date, both as dd.MM.yy (e.g.
			// 05.03.24), then the resource.
			LexemList a = new LexemList();
			a.Add(new Str(AKUZ.Entities.WORKER_HOLIDAY.siaBeginDate, "dd.MM.yy"));
			a.Add(new Str(AKUZ.Entities.WORKER_HOLIDAY.siaEndDate, "dd.MM.yy"));
			a.Add(new Path(AKUZ.Entities.WORKER_HOLIDAY.sipResource));
			WorkerHolidaysListView.Attributes = a;

			WorkerHolidaysListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(AKUZ.Entities.WORKER_HOLIDAY.siaBeginDate, true));

			this.Connect(this.WorkerHolidaysListView);
		}

		/// <summary>
		/// Adds the three listed attributes, plus the resource's display name, to the paths the
		/// base form asks for, so the rows carry what the columns show.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection a = base.GetRequiredAttributes(context);
			a.Add(new Path(AKUZ.Entities.LPU_MAIN.sicWorkerHolidays, AKUZ.Entities.WORKER_HOLIDAY.siaBeginDate));
			a.Add(new Path(AKUZ.Entities.LPU_MAIN.sicWorkerHolidays, AKUZ.Entities.WORKER_HOLIDAY.siaEndDate));
			a.Add(new Path(AKUZ.Entities.LPU_MAIN.sicWorkerHolidays, AKUZ.Entities.WORKER_HOLIDAY.sipResource));
			a.Add(new Path(AKUZ.Entities.LPU_MAIN.sicWorkerHolidays, AKUZ.Entities.WORKER_HOLIDAY.sipResource, PriteTra.Common.BaseObject.SSDisplayName));
			return a;
		}

		private void AddLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Work on a clone so that cancelling the edit form leaves the bound object untouched.
			AKUZ.Entities.LPU_MAIN tmp_lpuMain = (AKUZ.Entities.LPU_MAIN)this.lpuMain.Clone();

			AKUZ.Entities.WORKER_HOLIDAY holiday = (AKUZ.Entities.WORKER_HOLIDAY)tmp_lpuMain.WorkerHolidays.AddNewChild();
			holiday.HolidayType.Value = 2;
			// Merge back only when the edit form returns a WORKER_HOLIDAY; any other result
			// discards the clone and the new child with it.
			if ((OpenFormProcess.Run(holiday, true, "lpu", this, new Path(AKUZ.Entities.LPU_MAIN.sicWorkerHolidays))) is AKUZ.Entities.WORKER_HOLIDAY)
			{
				this.lpuMain.MergeFrom(tmp_lpuMain);
				this.SetDirty();
				this.WorkerHolidaysListView.RefreshData();
			}
		}

		private void DelLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// MultiSelect is off, so index 0 is the only selected item.
			if (WorkerHolidaysListView.SelectedItems.Count == 0)
				return;
			AKUZ.Entities.WORKER_HOLIDAY curHoliday = (AKUZ.Entities.WORKER_HOLIDAY)WorkerHolidaysListView.SelectedItems[0].Tag;
			// Records with no resource get a stronger warning with an exclamation icon; in either
			// case nothing is removed unless the user answers Yes.
			if ((curHoliday.Resource != null && MessageBox.Show("Вы действительно хотите удалить выделенный объект?", "Подтверждение удаления объекта", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) ||
				 (curHoliday.Resource == null && MessageBox.Show("ВНИМАНИЕ! Выделенный объект является нерабочим днем всей МО. Вы действительно хотите удалить?", "Подтверждение удаления объекта", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes))
			{
				// Unlike adding, removal changes the bound object directly.
				lpuMain.WorkerHolidays.Remove(curHoliday);
				this.SetDirty();
				this.WorkerHolidaysListView.RefreshData();
			}
		}

		private void HistoryCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.RefreshData();
		}

		private void WorkerHolidaysListView_ItemActivate(object sender, System.EventArgs e)
		{
			AKUZ.Entities.WORKER_HOLIDAY curHoliday = (AKUZ.Entities.WORKER_HOLIDAY)(this.WorkerHolidaysListView.SelectedObject);
			if (curHoliday != null)
			{
				// A non-null result from the edit form triggers a full refresh, which also
				// rebuilds the filter.
				if ((OpenFormProcess.Run(curHoliday, true, this.Context, this, this.WorkerHolidaysListView.DataPath)) != null)
				{
					this.RefreshData();
				}
			}
		}

		private void SetWorkerHolidaysListFilter()
		{
			Criteria vf = new Criteria();
			// With history hidden, keep records whose end date is today or later, or is empty;
			// e.g. with today 10.03, an end date of 09.03 is hidden and 10.03 is shown.
			if (!HistoryCheckBox.Checked)
			{
				Criteria actual = new Criteria(ConditionType.Or);
				actual.Add(new Criterion(new Path(AKUZ.Entities.WORKER_HOLIDAY.siaEndDate), new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
				actual.Add(new Criterion(new Path(AKUZ.Entities.WORKER_HOLIDAY.siaEndDate), new ConstOperand(null)));
				vf.Add(actual);
			}
			// отображать отпуска сотрудников
			if (!WorkersCheckBox.Checked)
			{
				vf.Add(new Criterion(new Path(AKUZ.Entities.WORKER_HOLIDAY.sipResource), new ConstOperand(null), CriterionOperator.Super));
			}
			// These two criteria are added whatever the check boxes say.
			vf.Add(new Criterion(AKUZ.Entities.WORKER_HOLIDAY.sipDivision, new ConstOperand(null)));
			vf.Add(new Criterion(AKUZ.Entities.WORKER_HOLIDAY.sichHolidayType, new ConstOperand(3), true));
			this.WorkerHolidaysListView.ViewFilter = vf;
		}

		public override void RefreshData()
		{
			this.Text = String.Format("График нерабочих дней МО: {0}", this.lpuMain.DisplayName);

			// The filter must be set before base.RefreshData so the reloaded list uses it.
			this.SetWorkerHolidaysListFilter();
			base.RefreshData();
		}

		private void WorkerHolidaysListView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// A click on any column sorts by begin date, alternating the direction passed to
			// OrderBy.
			WorkerHolidaysListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(AKUZ.Entities.WORKER_HOLIDAY.siaBeginDate, flag = !flag));
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				// Handlers are called with null sender and args, which they don't read; the key is
				// still passed on to the base afterwards.
				case Keys.Insert:
					AddLinkLabel_LinkClicked(null, null);
					break;
				case Keys.Delete:
					DelLinkLabel_LinkClicked(null, null);
					break;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void WorkersCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.RefreshData();
		}
		/// <summary>
		/// Disposes designer components before the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.WorkerHolidaysListView = new PriteTra.UI.VCLibListView();
			this.beginDateColumn = new System.Windows.Forms.ColumnHeader();
			this.endDateColumn = new System.Windows.Forms.ColumnHeader();
			this.workerColumn = new System.Windows.Forms.ColumnHeader();
			this.HistoryCheckBox = new System.Windows.Forms.CheckBox();
			this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.WorkersCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// WorkerHolidaysListView
			// 
			this.WorkerHolidaysListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.WorkerHolidaysListView.BackColor = System.Drawing.SystemColors.Window;
			this.WorkerHolidaysListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.beginDateColumn,
            this.endDateColumn,
            this.workerColumn});
			this.WorkerHolidaysListView.FocusColor = System.Drawing.SystemColors.Info;
			this.WorkerHolidaysListView.ForceReadOnly = true;
			this.WorkerHolidaysListView.FullRowSelect = true;
			this.WorkerHolidaysListView.GridLines = true;
			this.WorkerHolidaysListView.HideSelection = false;
			this.WorkerHolidaysListView.Location = new System.Drawing.Point(12, 33);
			this.WorkerHolidaysListView.MultiSelect = false;
			this.WorkerHolidaysListView.Name = "WorkerHolidaysListView";
			this.WorkerHolidaysListView.SelectedObject = null;
			this.WorkerHolidaysListView.ShowItemToolTips = true;
			this.WorkerHolidaysListView.Size = new System.Drawing.Size(440, 359);
			this.WorkerHolidaysListView.StyleType = null;
			this.WorkerHolidaysListView.TabIndex = 3;
			this.WorkerHolidaysListView.TabStop = false;
			this.WorkerHolidaysListView.UseCompatibleStateImageBehavior = false;
			this.WorkerHolidaysListView.View = System.Windows.Forms.View.Details;
			this.WorkerHolidaysListView.ViewFilter = null;
			this.WorkerHolidaysListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.WorkerHolidaysListView_ColumnClick);
			// 
			// beginDateColumn
			// 
			this.beginDateColumn.Text = "Дата начала";
			this.beginDateColumn.Width = 100;
			// 
			// endDateColumn
			// 
			this.endDateColumn.Text = "Дата окончания";
			this.endDateColumn.Width = 100;
			// 
			// workerColumn
			// 
			this.workerColumn.Text = "Ресурс";
			this.workerColumn.Width = 200;
			// 
			// HistoryCheckBox
			// 
			this.HistoryCheckBox.AutoSize = true;
			this.HistoryCheckBox.Location = new System.Drawing.Point(15, 10);
			this.HistoryCheckBox.Name = "HistoryCheckBox";
			this.HistoryCheckBox.Size = new System.Drawing.Size(121, 17);
			this.HistoryCheckBox.TabIndex = 0;
			this.HistoryCheckBox.Text = "Показать историю";
			this.HistoryCheckBox.UseVisualStyleBackColor = true;
			this.HistoryCheckBox.CheckedChanged += new System.EventHandler(this.HistoryCheckBox_CheckedChanged);
			// 
			// DelLinkLabel
			// 
			this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelLinkLabel.AutoSize = true;
			this.DelLinkLabel.Location = new System.Drawing.Point(392, 11);
			this.DelLinkLabel.Name = "DelLinkLabel";
			this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelLinkLabel.TabIndex = 2;
			this.DelLinkLabel.TabStop = true;
			this.DelLinkLabel.Text = "Удалить";
			this.DelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelLinkLabel_LinkClicked);
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(329, 11);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddLinkLabel.TabIndex = 1;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить";
			this.AddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabel_LinkClicked);
			// 
			// WorkersCheckBox
			// 
			this.WorkersCheckBox.AutoSize = true;
			this.WorkersCheckBox.Location = new System.Drawing.Point(142, 10);
			this.WorkersCheckBox.Name = "WorkersCheckBox";
			this.WorkersCheckBox.Size = new System.Drawing.Size(185, 17);
			this.WorkersCheckBox.TabIndex = 4;
			this.WorkersCheckBox.Text = "Показать отпуски сотрудников";
			this.WorkersCheckBox.UseVisualStyleBackColor = true;
			this.WorkersCheckBox.CheckedChanged += new System.EventHandler(this.WorkersCheckBox_CheckedChanged);
			// 
			// WorkerHolidaysForm2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.WorkersCheckBox);
			this.Controls.Add(this.HistoryCheckBox);
			this.Controls.Add(this.WorkerHolidaysListView);
			this.Controls.Add(this.AddLinkLabel);
			this.Controls.Add(this.DelLinkLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(465, 400);
			this.Name = "WorkerHolidaysForm2";
			this.Size = new System.Drawing.Size(465, 405);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
