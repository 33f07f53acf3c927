/*
 * Modal dialog that asks for an LPU and a single date, with OK and Cancel set as accept and cancel
 * buttons. Callers read LpuMainLike and Date after it closes.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public class ExportDataAffixPop : Form
	{
		private System.ComponentModel.IContainer components;

		private Button OkButton;

		private Button CancelBtn;

		private MonthCalendar ChangeMonthCalendar;

		private Label ChangeLabel;

		private Label label3;

		private PriteTra.UI.LinkBox LpuLinkBox;

		public PriteTra.Common.BaseObject LpuMainLike
		{
			get
			{
				return this.LpuLinkBox.SelectedObject;
			}
		}

		public ExportDataAffixPop()
		{
			this.InitializeComponent();
			this.LpuLinkBox.Entity = "AKUZ.LPU_MAIN";
			this.LpuLinkBox.DisplayLexem = new Path(PriteTra.Common.BaseObject.SSDisplayName);
			// Preselects the locally configured LPU, and the box is read-only unless the
			// supervisor module is loaded.
			this.LpuLinkBox.SelectedObject = AKUZ.Entities.LocalConfiguration.LpuMain;
			this.LpuLinkBox.ForceReadOnly = !SupervisorClientModule.IsLoaded;
			this.LpuLinkBox.ModalMode = true;
			// The code attribute is fetched with each selectable object.
			this.LpuLinkBox.FetchAttributes = new PathsCollection()
			{
				LPU_MAIN.siaCode
			};
			// Hidden filter keeps only LPU_MAIN rows for which an LPU_SETTINGS row exists whose
			// LpuMain LpuID equals the LpuID path at owner query level 1.
			CriterionExists value = new CriterionExists()
			{
				EntityName = "AKUZ.LPU_SETTINGS",
				Condition = new Criterion(new Path(new ILexem[] { LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaLpuID }), new Path(LPU_MAIN.siaLpuID)
				{
					OwnerQueryLevel = 1
				})
			};
			this.LpuLinkBox.HiddenFilter = value;
		}

		public DateTime Date
		{
			get
			{
				// MaxSelectionCount is 1, so SelectionStart is the one chosen day.
				return this.ChangeMonthCalendar.SelectionStart;
			}
			set
			{
				this.ChangeMonthCalendar.SetDate(value);
			}
		}

		public string LabelText
		{
			get
			{
				return this.ChangeLabel.Text;
			}
			set
			{
				this.ChangeLabel.Text = value;
			}
		}

		/// <summary>
		/// Write-only, and it only caps the calendar's selectable range.
		/// </summary>
		public DateTime datemax
		{
			set
			{
				this.ChangeMonthCalendar.MaxDate = value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.OkButton = new Button();
			this.CancelBtn = new Button();
			this.ChangeLabel = new Label();
			this.ChangeMonthCalendar = new MonthCalendar();
			this.label3 = new Label();
			this.LpuLinkBox = new PriteTra.UI.LinkBox();
			base.SuspendLayout();
			this.OkButton.DialogResult = DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(200, 149);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 4;
			this.OkButton.Text = "Ok";
			this.OkButton.UseVisualStyleBackColor = true;
			this.CancelBtn.DialogResult = DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(200, 178);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 23);
			this.CancelBtn.TabIndex = 5;
			this.CancelBtn.Text = "Отмена";
			this.CancelBtn.UseVisualStyleBackColor = true;
			this.ChangeLabel.Location = new System.Drawing.Point(194, 39);
			this.ChangeLabel.Name = "ChangeLabel";
			this.ChangeLabel.Size = new System.Drawing.Size(88, 91);
			this.ChangeLabel.TabIndex = 3;
			this.ChangeLabel.Text = "Выберите дату формирования:";
			this.ChangeMonthCalendar.Location = new System.Drawing.Point(18, 39);
			this.ChangeMonthCalendar.MaxSelectionCount = 1;
			this.ChangeMonthCalendar.Name = "ChangeMonthCalendar";
			this.ChangeMonthCalendar.TabIndex = 2;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Выберите МО";
			this.LpuLinkBox.Location = new System.Drawing.Point(108, 6);
			this.LpuLinkBox.Name = "LpuLinkBox";
			this.LpuLinkBox.Size = new System.Drawing.Size(167, 21);
			this.LpuLinkBox.TabIndex = 0;
			base.AcceptButton = this.OkButton;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.CancelBtn;
			base.ClientSize = new System.Drawing.Size(294, 217);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.LpuLinkBox);
			base.Controls.Add(this.ChangeMonthCalendar);
			base.Controls.Add(this.ChangeLabel);
			base.Controls.Add(this.CancelBtn);
			base.Controls.Add(this.OkButton);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.MinimumSize = new System.Drawing.Size(300, 246);
			base.Name = "ExportDataAffixPop";
			base.StartPosition = FormStartPosition.CenterParent;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
