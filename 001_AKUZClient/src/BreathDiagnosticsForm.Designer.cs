namespace AKUZ.Client
{
	partial class BreathDiagnosticsForm
	{
		private System.ComponentModel.IContainer components = null;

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
			this.CalibrationDateLabel = new PriteTra.UI.DbcLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.CheckDeviceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CheckDeviceLabel = new System.Windows.Forms.Label();
			this.StartTimeLabel = new System.Windows.Forms.Label();
			this.BreathAlcoholeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.BreathAlcoholeLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.DeviceErrorDbcLabel = new PriteTra.UI.DbcLabel();
			this.StartTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.AnotherResultLabel = new System.Windows.Forms.Label();
			this.AnotherResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CalibrationDateLabel
			// 
			this.CalibrationDateLabel.AutoSize = true;
			this.CalibrationDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.CalibrationDateLabel.Location = new System.Drawing.Point(379, 68);
			this.CalibrationDateLabel.Name = "CalibrationDateLabel";
			this.CalibrationDateLabel.Size = new System.Drawing.Size(66, 13);
			this.CalibrationDateLabel.TabIndex = 10;
			this.CalibrationDateLabel.Text = "dbcLabel1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(379, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Дата поверки:";
			// 
			// CheckDeviceVCLibLinkBox
			// 
			this.CheckDeviceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CheckDeviceVCLibLinkBox.EnteredText = "";
			this.CheckDeviceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CheckDeviceVCLibLinkBox.Location = new System.Drawing.Point(12, 20);
			this.CheckDeviceVCLibLinkBox.Name = "CheckDeviceVCLibLinkBox";
			this.CheckDeviceVCLibLinkBox.Size = new System.Drawing.Size(310, 20);
			this.CheckDeviceVCLibLinkBox.TabIndex = 1;
			this.CheckDeviceVCLibLinkBox.OnEdited += new System.EventHandler(this.CheckDeviceVCLibLinkBox_OnEdited);
			// 
			// CheckDeviceLabel
			// 
			this.CheckDeviceLabel.AutoSize = true;
			this.CheckDeviceLabel.Location = new System.Drawing.Point(9, 1);
			this.CheckDeviceLabel.Name = "CheckDeviceLabel";
			this.CheckDeviceLabel.Size = new System.Drawing.Size(48, 13);
			this.CheckDeviceLabel.TabIndex = 0;
			this.CheckDeviceLabel.Text = "Прибор:";
			// 
			// StartTimeLabel
			// 
			this.StartTimeLabel.AutoSize = true;
			this.StartTimeLabel.Location = new System.Drawing.Point(9, 45);
			this.StartTimeLabel.Name = "StartTimeLabel";
			this.StartTimeLabel.Size = new System.Drawing.Size(81, 13);
			this.StartTimeLabel.TabIndex = 2;
			this.StartTimeLabel.Text = "Время начала:";
			// 
			// BreathAlcoholeAKUZNumBox
			// 
			this.BreathAlcoholeAKUZNumBox.Editing = false;
			this.BreathAlcoholeAKUZNumBox.Location = new System.Drawing.Point(131, 65);
			this.BreathAlcoholeAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.BreathAlcoholeAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.BreathAlcoholeAKUZNumBox.Name = "BreathAlcoholeAKUZNumBox";
			this.BreathAlcoholeAKUZNumBox.Size = new System.Drawing.Size(154, 20);
			this.BreathAlcoholeAKUZNumBox.TabIndex = 7;
			// 
			// BreathAlcoholeLabel
			// 
			this.BreathAlcoholeLabel.AutoSize = true;
			this.BreathAlcoholeLabel.Location = new System.Drawing.Point(128, 45);
			this.BreathAlcoholeLabel.Name = "BreathAlcoholeLabel";
			this.BreathAlcoholeLabel.Size = new System.Drawing.Size(107, 13);
			this.BreathAlcoholeLabel.TabIndex = 6;
			this.BreathAlcoholeLabel.Text = "Алкоголь в выдохе:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(291, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "мг/л";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(379, 1);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Погрешность:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label4.Location = new System.Drawing.Point(421, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(16, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "%";
			// 
			// DeviceErrorDbcLabel
			// 
			this.DeviceErrorDbcLabel.AutoSize = true;
			this.DeviceErrorDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DeviceErrorDbcLabel.Location = new System.Drawing.Point(379, 23);
			this.DeviceErrorDbcLabel.Name = "DeviceErrorDbcLabel";
			this.DeviceErrorDbcLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.DeviceErrorDbcLabel.Size = new System.Drawing.Size(32, 13);
			this.DeviceErrorDbcLabel.TabIndex = 10;
			this.DeviceErrorDbcLabel.Text = "0,00";
			this.DeviceErrorDbcLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// StartTimeVCLibDateBox
			// 
			this.StartTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StartTimeVCLibDateBox.ButtonVisible = false;
			this.StartTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.StartTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.StartTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.StartTimeVCLibDateBox.Location = new System.Drawing.Point(12, 65);
			this.StartTimeVCLibDateBox.Name = "StartTimeVCLibDateBox";
			this.StartTimeVCLibDateBox.Size = new System.Drawing.Size(78, 20);
			this.StartTimeVCLibDateBox.TabIndex = 11;
			// 
			// AnotherResultLabel
			// 
			this.AnotherResultLabel.AutoSize = true;
			this.AnotherResultLabel.Location = new System.Drawing.Point(9, 100);
			this.AnotherResultLabel.Name = "AnotherResultLabel";
			this.AnotherResultLabel.Size = new System.Drawing.Size(90, 13);
			this.AnotherResultLabel.TabIndex = 12;
			this.AnotherResultLabel.Text = "Иной результат:";
			// 
			// AnotherResultDbcComboBoxTbl
			// 
			this.AnotherResultDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.AnotherResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AnotherResultDbcComboBoxTbl.FormattingEnabled = true;
			this.AnotherResultDbcComboBoxTbl.Location = new System.Drawing.Point(12, 119);
			this.AnotherResultDbcComboBoxTbl.Name = "AnotherResultDbcComboBoxTbl";
			this.AnotherResultDbcComboBoxTbl.Size = new System.Drawing.Size(365, 21);
			this.AnotherResultDbcComboBoxTbl.TabIndex = 13;
			this.AnotherResultDbcComboBoxTbl.OnEdited += new System.EventHandler(this.AnotherResultDbcComboBoxTbl_OnEdited);
			// 
			// BreathDiagnosticsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.AnotherResultLabel);
			this.Controls.Add(this.AnotherResultDbcComboBoxTbl);
			this.Controls.Add(this.StartTimeVCLibDateBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DeviceErrorDbcLabel);
			this.Controls.Add(this.CalibrationDateLabel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CheckDeviceVCLibLinkBox);
			this.Controls.Add(this.CheckDeviceLabel);
			this.Controls.Add(this.StartTimeLabel);
			this.Controls.Add(this.BreathAlcoholeAKUZNumBox);
			this.Controls.Add(this.BreathAlcoholeLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(500, 156);
			this.MinimumSize = new System.Drawing.Size(500, 156);
			this.Name = "BreathDiagnosticsForm";
			this.Size = new System.Drawing.Size(500, 156);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.DbcLabel CalibrationDateLabel;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox CheckDeviceVCLibLinkBox;
		private System.Windows.Forms.Label CheckDeviceLabel;
		private System.Windows.Forms.Label StartTimeLabel;
		private PriteTra.UI.AKUZNumBox BreathAlcoholeAKUZNumBox;
		private System.Windows.Forms.Label BreathAlcoholeLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcLabel DeviceErrorDbcLabel;
		private PriteTra.UI.VCLibDateBox StartTimeVCLibDateBox;
		private System.Windows.Forms.Label AnotherResultLabel;
		private PriteTra.UI.DbcComboBoxTbl AnotherResultDbcComboBoxTbl;
	}
}
