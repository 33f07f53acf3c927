/*
 * Edit form for the date and time of a CDA_DATETIME_AMNIOTIC object. The two values are kept as
 * separate fields and shown in two date boxes; the second box takes HH:mm time input and has no
 * button. Each box's OnEdited handler passes both fields to a static CDAGreenBaseForm helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Дата и время излития околоплодных вод
	/// </summary>
	public class CdaDatetimeAmnioticForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private Label DateAmnioticLabel;
		private VCLibDateBox DateVCLibDateBox;
		private VCLibDateBox TimeAmnioticVCLibDateBox;

		private CDA_DATETIME_AMNIOTIC CdaDatetimeAmniotic => (CDA_DATETIME_AMNIOTIC)DataObjectAtPath;

		public CdaDatetimeAmnioticForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DateVCLibDateBox.SetDataPath(CDA_DATETIME_AMNIOTIC.siaDateAmniotic);
			Connect(DateVCLibDateBox);

			TimeAmnioticVCLibDateBox.SetDataPath(CDA_DATETIME_AMNIOTIC.siaTimeAmniotic);
			Connect(TimeAmnioticVCLibDateBox);
		}

		/// <summary>
		/// After a date edit, SetTimeToControl gets both fields and the time box itself.
		/// </summary>
		private void DateVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			CDAGreenBaseForm.SetTimeToControl(CdaDatetimeAmniotic.DateAmniotic, CdaDatetimeAmniotic.TimeAmniotic, TimeAmnioticVCLibDateBox);
		}

		/// <summary>
		/// The date picks the helper: a null DateAmniotic calls UpdateTimeOnControl, and a set one
		/// calls UpdateTimeOnControlWithoutCurrentDate.
		/// </summary>
		private void TimeAmnioticVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaDatetimeAmniotic.DateAmniotic.IsNull)
				CDAGreenBaseForm.UpdateTimeOnControl(CdaDatetimeAmniotic.DateAmniotic, CdaDatetimeAmniotic.TimeAmniotic);
			else
				CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaDatetimeAmniotic.DateAmniotic, CdaDatetimeAmniotic.TimeAmniotic);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Equal minimum and maximum sizes fix the form at 417 by 46.
		/// </summary>
		private void InitializeComponent()
		{
			DateAmnioticLabel = new Label();
			DateVCLibDateBox = new VCLibDateBox();
			TimeAmnioticVCLibDateBox = new VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// DateAmnioticLabel
			// 
			DateAmnioticLabel.AutoSize = true;
			DateAmnioticLabel.BackColor = Color.Transparent;
			DateAmnioticLabel.Location = new Point(16, 16);
			DateAmnioticLabel.Name = "DateAmnioticLabel";
			DateAmnioticLabel.Size = new Size(174, 13);
			DateAmnioticLabel.TabIndex = 2;
			DateAmnioticLabel.Text = "Дата излития околоплодных вод";
			// 
			// DateVCLibDateBox
			// 
			DateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			DateVCLibDateBox.EditTextInShortDateFromat = true;
			DateVCLibDateBox.Location = new Point(198, 13);
			DateVCLibDateBox.Name = "DateVCLibDateBox";
			DateVCLibDateBox.Size = new Size(123, 20);
			DateVCLibDateBox.TabIndex = 6;
			DateVCLibDateBox.OnEdited += new EventHandler(DateVCLibDateBox_OnEdited);
			// 
			// TimeAmnioticVCLibDateBox
			// 
			TimeAmnioticVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			TimeAmnioticVCLibDateBox.ButtonVisible = false;
			TimeAmnioticVCLibDateBox.DateTimeFormat = "HH:mm";
			TimeAmnioticVCLibDateBox.EditTextInShortDateFromat = true;
			TimeAmnioticVCLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
			TimeAmnioticVCLibDateBox.Location = new Point(329, 13);
			TimeAmnioticVCLibDateBox.Name = "TimeAmnioticVCLibDateBox";
			TimeAmnioticVCLibDateBox.Size = new Size(65, 20);
			TimeAmnioticVCLibDateBox.TabIndex = 26;
			TimeAmnioticVCLibDateBox.OnEdited += new EventHandler(TimeAmnioticVCLibDateBox_OnEdited);
			// 
			// CdaDatetimeAmnioticForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackgroundImage = Properties.Resources.blueCDAFormFon;
			Controls.Add(TimeAmnioticVCLibDateBox);
			Controls.Add(DateVCLibDateBox);
			Controls.Add(DateAmnioticLabel);
			FetchMode = FetchMode.None;
			MaximumSize = new Size(417, 46);
			MinimumSize = new Size(417, 46);
			Name = "CdaDatetimeAmnioticForm";
			Size = new Size(417, 46);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
