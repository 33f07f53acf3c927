/*
 * Edits one dairy center record, bound to the form's DAIRY_CENTER data object. Text and link boxes
 * are bound to its attributes in CustomInitControls. The days-of-supply value is a bit mask shown
 * as seven weekday check boxes. RefreshData unpacks the mask into the boxes before the base
 * refresh. Each box change packs all seven boxes back into the mask and marks the form dirty.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Commands;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class DairyCenterForm : AKUZDataForm
	{
		System.ComponentModel.IContainer components;
		DbcTextBox AddressDbcTextBox;
		DbcTextBox CodeDbcTextBox;
		DbcTextBox PhoneDbcTextBox;
		Label AddressLabel;
		Label CodeLabel;
		Label PhoneLabel;
		protected Panel weeklyPanel;
		protected CheckBox sundayCb;
		protected CheckBox saturdayCb;
		protected CheckBox tuesdayCb;
		protected CheckBox fridayCb;
		protected CheckBox wednesdayCb;
		protected CheckBox thursdayCb;
		protected CheckBox mondayCb;
		private Label label1;
		private Label label6;
		private VCLibLinkBox LpuLinkBox;
		private DbcTextBox WorktimesTextBox;
		private Label label2;
		private bool initializingDays;


		public DairyCenterForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws if the bound data object is not a DAIRY_CENTER.
		/// </summary>
		DAIRY_CENTER DairyCenter { get { return (DAIRY_CENTER)DataObjectAtPath; } }

		protected override void CustomInitControls()
		{
			AddressDbcTextBox.SetDataPath(DAIRY_CENTER.siaAddress);
			this.Connect(AddressDbcTextBox);

			CodeDbcTextBox.SetDataPath(DAIRY_CENTER.siaNumber);
			this.Connect(CodeDbcTextBox);

			PhoneDbcTextBox.SetDataPath(DAIRY_CENTER.siaPhone);
			this.Connect(PhoneDbcTextBox);

			WorktimesTextBox.SetDataPath(DAIRY_CENTER.siaWorktimes);
			this.Connect(WorktimesTextBox);

			// The link box offers search by both name and code of LPU_MAIN records.
			LpuLinkBox.SetDataPath(DAIRY_CENTER.sipLpuMain);
			LpuLinkBox.SetSearchPath(new[]{
				new Path(LPU_MAIN.siaName),
				new Path(LPU_MAIN.siaTFomsCode)
			});
			this.Connect(LpuLinkBox);
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			// The days mask is requested so it is loaded for InitkDay to read.
			result.Add(DAIRY_CENTER.sichDaysOfSupply);
			return result;
		}

		public override void RefreshData()
		{
			// The boxes are set before the base refresh runs.
			InitkDay();
			base.RefreshData();
		}

		private void InitkDay()
		{
			// Bit 0 is Monday up to bit 6 for Sunday; for example 0x1F checks Monday to Friday and
			// clears Saturday and Sunday.
			var wd = DairyCenter.DaysOfSupply.Value;
			// Each Checked assignment raises WeekDay_CheckedChanged, which ignores changes made
			// while the loaded value is being shown.
			initializingDays = true;
			try
			{
				mondayCb.Checked = 0 != (wd & 1);
				tuesdayCb.Checked = 0 != (wd & 2);
				wednesdayCb.Checked = 0 != (wd & 4);
				thursdayCb.Checked = 0 != (wd & 8);
				fridayCb.Checked = 0 != (wd & 0x10);
				saturdayCb.Checked = 0 != (wd & 0x20);
				sundayCb.Checked = 0 != (wd & 0x40);
			}
			finally
			{
				initializingDays = false;
			}
		}

		private void WeekDay_CheckedChanged(object sender, EventArgs e)
		{
			if (initializingDays) return;
			// The mask is rebuilt from all seven boxes, so any bit above 0x40 in the loaded value
			// is dropped; for example, only Monday and Wednesday checked gives 1|4 = 5.
			DairyCenter.DaysOfSupply.Value =
				(mondayCb.Checked ? 1 : 0) |
				(tuesdayCb.Checked ? 2 : 0) |
				(wednesdayCb.Checked ? 4 : 0) |
				(thursdayCb.Checked ? 8 : 0) |
				(fridayCb.Checked ? 0x10 : 0) |
				(saturdayCb.Checked ? 0x20 : 0) |
				(sundayCb.Checked ? 0x40 : 0);
			SetDirty();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.AddressLabel = new System.Windows.Forms.Label();
			this.CodeLabel = new System.Windows.Forms.Label();
			this.PhoneLabel = new System.Windows.Forms.Label();
			this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.weeklyPanel = new System.Windows.Forms.Panel();
			this.sundayCb = new System.Windows.Forms.CheckBox();
			this.saturdayCb = new System.Windows.Forms.CheckBox();
			this.tuesdayCb = new System.Windows.Forms.CheckBox();
			this.fridayCb = new System.Windows.Forms.CheckBox();
			this.wednesdayCb = new System.Windows.Forms.CheckBox();
			this.thursdayCb = new System.Windows.Forms.CheckBox();
			this.mondayCb = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.WorktimesTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.weeklyPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// AddressLabel
			// 
			this.AddressLabel.AutoSize = true;
			this.AddressLabel.Location = new System.Drawing.Point(12, 38);
			this.AddressLabel.Name = "AddressLabel";
			this.AddressLabel.Size = new System.Drawing.Size(41, 13);
			this.AddressLabel.TabIndex = 4;
			this.AddressLabel.Text = "Адрес:";
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(12, 10);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(29, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Код:";
			// 
			// PhoneLabel
			// 
			this.PhoneLabel.AutoSize = true;
			this.PhoneLabel.Location = new System.Drawing.Point(224, 9);
			this.PhoneLabel.Name = "PhoneLabel";
			this.PhoneLabel.Size = new System.Drawing.Size(55, 13);
			this.PhoneLabel.TabIndex = 2;
			this.PhoneLabel.Text = "Телефон:";
			// 
			// AddressDbcTextBox
			// 
			this.AddressDbcTextBox.Location = new System.Drawing.Point(76, 34);
			this.AddressDbcTextBox.Name = "AddressDbcTextBox";
			this.AddressDbcTextBox.Size = new System.Drawing.Size(312, 20);
			this.AddressDbcTextBox.TabIndex = 5;
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.Location = new System.Drawing.Point(76, 6);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(103, 20);
			this.CodeDbcTextBox.TabIndex = 1;
			// 
			// PhoneDbcTextBox
			// 
			this.PhoneDbcTextBox.Location = new System.Drawing.Point(285, 6);
			this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
			this.PhoneDbcTextBox.Size = new System.Drawing.Size(103, 20);
			this.PhoneDbcTextBox.TabIndex = 3;
			// 
			// weeklyPanel
			// 
			this.weeklyPanel.Controls.Add(this.sundayCb);
			this.weeklyPanel.Controls.Add(this.saturdayCb);
			this.weeklyPanel.Controls.Add(this.tuesdayCb);
			this.weeklyPanel.Controls.Add(this.fridayCb);
			this.weeklyPanel.Controls.Add(this.wednesdayCb);
			this.weeklyPanel.Controls.Add(this.thursdayCb);
			this.weeklyPanel.Controls.Add(this.mondayCb);
			this.weeklyPanel.Location = new System.Drawing.Point(76, 86);
			this.weeklyPanel.Name = "weeklyPanel";
			this.weeklyPanel.Size = new System.Drawing.Size(312, 26);
			this.weeklyPanel.TabIndex = 9;
			// 
			// sundayCb
			// 
			this.sundayCb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sundayCb.Checked = true;
			this.sundayCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.sundayCb.Location = new System.Drawing.Point(264, 4);
			this.sundayCb.Name = "sundayCb";
			this.sundayCb.Size = new System.Drawing.Size(40, 20);
			this.sundayCb.TabIndex = 6;
			this.sundayCb.Tag = "1";
			this.sundayCb.Text = "Вс";
			this.sundayCb.UseVisualStyleBackColor = true;
			this.sundayCb.CheckedChanged += WeekDay_CheckedChanged;
			// 
			// saturdayCb
			// 
			this.saturdayCb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.saturdayCb.Checked = true;
			this.saturdayCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.saturdayCb.Location = new System.Drawing.Point(220, 4);
			this.saturdayCb.Name = "saturdayCb";
			this.saturdayCb.Size = new System.Drawing.Size(40, 20);
			this.saturdayCb.TabIndex = 5;
			this.saturdayCb.Text = "Сб";
			this.saturdayCb.UseVisualStyleBackColor = true;
			this.saturdayCb.CheckedChanged += WeekDay_CheckedChanged;
			// 
			// tuesdayCb
			// 
			this.tuesdayCb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tuesdayCb.Checked = true;
			this.tuesdayCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tuesdayCb.Location = new System.Drawing.Point(44, 4);
			this.tuesdayCb.Name = "tuesdayCb";
			this.tuesdayCb.Size = new System.Drawing.Size(40, 20);
			this.tuesdayCb.TabIndex = 1;
			this.tuesdayCb.Text = "Вт";
			this.tuesdayCb.UseVisualStyleBackColor = true;
			this.tuesdayCb.CheckedChanged += WeekDay_CheckedChanged;
			// 
			// fridayCb
			// 
			this.fridayCb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.fridayCb.Checked = true;
			this.fridayCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.fridayCb.Location = new System.Drawing.Point(176, 4);
			this.fridayCb.Name = "fridayCb";
			this.fridayCb.Size = new System.Drawing.Size(40, 20);
			this.fridayCb.TabIndex = 4;
			this.fridayCb.Text = "Пт";
			this.fridayCb.UseVisualStyleBackColor = true;
			this.fridayCb.CheckedChanged += WeekDay_CheckedChanged;
			// 
			// wednesdayCb
			// 
			this.wednesdayCb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.wednesdayCb.Checked = true;
			this.wednesdayCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.wednesdayCb.Location = new System.Drawing.Point(88, 4);
			this.wednesdayCb.Name = "wednesdayCb";
			this.wednesdayCb.Size = new System.Drawing.Size(40, 20);
			this.wednesdayCb.TabIndex = 2;
			this.wednesdayCb.Text = "Ср";
			this.wednesdayCb.UseVisualStyleBackColor = true;
			this.wednesdayCb.CheckedChanged += WeekDay_CheckedChanged;
			// 
			// thursdayCb
			// 
			this.thursdayCb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.thursdayCb.Checked = true;
			this.thursdayCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.thursdayCb.Location = new System.Drawing.Point(132, 4);
			this.thursdayCb.Name = "thursdayCb";
			this.thursdayCb.Size = new System.Drawing.Size(40, 20);
			this.thursdayCb.TabIndex = 3;
			this.thursdayCb.Text = "Чт";
			this.thursdayCb.UseVisualStyleBackColor = true;
			this.thursdayCb.CheckedChanged += WeekDay_CheckedChanged;
			// 
			// mondayCb
			// 
			this.mondayCb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.mondayCb.Checked = true;
			this.mondayCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mondayCb.Location = new System.Drawing.Point(3, 4);
			this.mondayCb.Name = "mondayCb";
			this.mondayCb.Size = new System.Drawing.Size(40, 20);
			this.mondayCb.TabIndex = 0;
			this.mondayCb.Text = "Пн";
			this.mondayCb.UseVisualStyleBackColor = true;
			this.mondayCb.CheckedChanged += WeekDay_CheckedChanged;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 86);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 29);
			this.label1.TabIndex = 8;
			this.label1.Text = "Дни поставок:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "МО:";
			// 
			// LpuLinkBox
			// 
			this.LpuLinkBox.EnteredText = "";
			this.LpuLinkBox.Location = new System.Drawing.Point(76, 60);
			this.LpuLinkBox.Name = "LpuLinkBox";
			this.LpuLinkBox.Size = new System.Drawing.Size(312, 20);
			this.LpuLinkBox.TabIndex = 7;
			// 
			// WorktimesTextBox
			// 
			this.WorktimesTextBox.Location = new System.Drawing.Point(76, 118);
			this.WorktimesTextBox.Multiline = true;
			this.WorktimesTextBox.Name = "WorktimesTextBox";
			this.WorktimesTextBox.Size = new System.Drawing.Size(312, 97);
			this.WorktimesTextBox.TabIndex = 11;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 121);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 29);
			this.label2.TabIndex = 10;
			this.label2.Text = "Режим работы:";
			// 
			// DairyCenterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WorktimesTextBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.LpuLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.weeklyPanel);
			this.Controls.Add(this.AddressLabel);
			this.Controls.Add(this.AddressDbcTextBox);
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.PhoneLabel);
			this.Controls.Add(this.PhoneDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(393, 218);
			this.MinimumSize = new System.Drawing.Size(393, 218);
			this.Name = "DairyCenterForm";
			this.Size = new System.Drawing.Size(393, 218);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.weeklyPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
