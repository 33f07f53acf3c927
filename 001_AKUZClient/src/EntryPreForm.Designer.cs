using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	partial class EntryPreForm
	{
		private IContainer components = null;
		private Label label1;
		private DbcTextBox NameTextBox;
		private CheckBox IsReserveCheckBox;
		private CheckBox PassToDoctorCheckBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryPreForm));
			this.label1 = new Label();
			this.NameTextBox = new DbcTextBox();
			this.IsReserveCheckBox = new CheckBox();
			this.PassToDoctorCheckBox = new CheckBox();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(3, 16);
			this.label1.Name = "label1";
			this.label1.Size = new Size(50, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Пациент";
			// 
			// NameTextBox
			// 
			this.NameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.NameTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.NameTextBox.Location = new Point(59, 13);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.Size = new Size(273, 20);
			this.NameTextBox.TabIndex = 0;
			// 
			// IsReserveCheckBox
			// 
			this.IsReserveCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.IsReserveCheckBox.AutoSize = true;
			this.IsReserveCheckBox.BackColor = Color.Transparent;
			this.IsReserveCheckBox.FlatStyle = FlatStyle.Flat;
			this.IsReserveCheckBox.Location = new Point(59, 41);
			this.IsReserveCheckBox.MaximumSize = new Size(358, 17);
			this.IsReserveCheckBox.MinimumSize = new Size(358, 17);
			this.IsReserveCheckBox.Name = "IsReserveCheckBox";
			this.IsReserveCheckBox.Size = new Size(358, 17);
			this.IsReserveCheckBox.TabIndex = 2;
			this.IsReserveCheckBox.Text = "Резервирование талона на 5 мин. для создания амб. записи";
			this.IsReserveCheckBox.UseVisualStyleBackColor = false;
			this.IsReserveCheckBox.CheckedChanged += new EventHandler(this.IsReserveCheckBox_CheckedChanged);
			// 
			// PassToDoctorCheckBox
			// 
			this.PassToDoctorCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.PassToDoctorCheckBox.AutoSize = true;
			this.PassToDoctorCheckBox.FlatStyle = FlatStyle.Flat;
			this.PassToDoctorCheckBox.Location = new Point(338, 15);
			this.PassToDoctorCheckBox.Name = "PassToDoctorCheckBox";
			this.PassToDoctorCheckBox.RightToLeft = RightToLeft.Yes;
			this.PassToDoctorCheckBox.Size = new Size(103, 17);
			this.PassToDoctorCheckBox.TabIndex = 1;
			this.PassToDoctorCheckBox.Text = "Передать врачу";
			this.PassToDoctorCheckBox.UseVisualStyleBackColor = true;
			this.PassToDoctorCheckBox.CheckedChanged += new EventHandler(this.PassToDoctorCheckBox_CheckedChanged);
			// 
			// EntryPreForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.IsReserveCheckBox);
			this.Controls.Add(this.NameTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PassToDoctorCheckBox);
			this.FetchMode = default(FetchMode);
			this.MaximumSize = new Size(448, 69);
			this.MinimumSize = new Size(448, 69);
			this.Name = "EntryPreForm";
			this.Size = new Size(448, 69);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
