namespace AKUZ.Client
{
	partial class OperationInfoForm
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
			this.LpuNameLabel = new System.Windows.Forms.Label();
			this.LpuShortNameLabel = new System.Windows.Forms.Label();
			this.RegistryPhonesLabel = new System.Windows.Forms.Label();
			this.RegistrarLabel = new System.Windows.Forms.Label();
			this.InfoTimeLabel = new System.Windows.Forms.Label();
			this.InfoStateLabel = new System.Windows.Forms.Label();
			this.InfoLabel = new System.Windows.Forms.Label();
			this.LpuNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LpuShortNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RegistryPhonesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RegistrarDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InfoTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.InfoStateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.InfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// LpuNameLabel
			// 
			this.LpuNameLabel.AutoSize = true;
			this.LpuNameLabel.Location = new System.Drawing.Point(83, 4);
			this.LpuNameLabel.Name = "LpuNameLabel";
			this.LpuNameLabel.Size = new System.Drawing.Size(87, 13);
			this.LpuNameLabel.TabIndex = 0;
			this.LpuNameLabel.Text = "Название МО:";
			// 
			// LpuShortNameLabel
			// 
			this.LpuShortNameLabel.AutoSize = true;
			this.LpuShortNameLabel.Location = new System.Drawing.Point(12, 26);
			this.LpuShortNameLabel.Name = "LpuShortNameLabel";
			this.LpuShortNameLabel.Size = new System.Drawing.Size(158, 13);
			this.LpuShortNameLabel.TabIndex = 2;
			this.LpuShortNameLabel.Text = "Сокращенное название МО:";
			// 
			// RegistryPhonesLabel
			// 
			this.RegistryPhonesLabel.AutoSize = true;
			this.RegistryPhonesLabel.Location = new System.Drawing.Point(43, 48);
			this.RegistryPhonesLabel.Name = "RegistryPhonesLabel";
			this.RegistryPhonesLabel.Size = new System.Drawing.Size(127, 13);
			this.RegistryPhonesLabel.TabIndex = 4;
			this.RegistryPhonesLabel.Text = "Телефон регистратора:";
			// 
			// RegistrarLabel
			// 
			this.RegistrarLabel.AutoSize = true;
			this.RegistrarLabel.Location = new System.Drawing.Point(61, 70);
			this.RegistrarLabel.Name = "RegistrarLabel";
			this.RegistrarLabel.Size = new System.Drawing.Size(109, 13);
			this.RegistrarLabel.TabIndex = 6;
			this.RegistrarLabel.Text = "ФИО регистратора:";
			// 
			// InfoTimeLabel
			// 
			this.InfoTimeLabel.AutoSize = true;
			this.InfoTimeLabel.Location = new System.Drawing.Point(60, 92);
			this.InfoTimeLabel.Name = "InfoTimeLabel";
			this.InfoTimeLabel.Size = new System.Drawing.Size(110, 13);
			this.InfoTimeLabel.TabIndex = 8;
			this.InfoTimeLabel.Text = "Время регистрации:";
			// 
			// InfoStateLabel
			// 
			this.InfoStateLabel.AutoSize = true;
			this.InfoStateLabel.Location = new System.Drawing.Point(116, 117);
			this.InfoStateLabel.Name = "InfoStateLabel";
			this.InfoStateLabel.Size = new System.Drawing.Size(54, 13);
			this.InfoStateLabel.TabIndex = 10;
			this.InfoStateLabel.Text = "Событие:";
			// 
			// InfoLabel
			// 
			this.InfoLabel.AutoSize = true;
			this.InfoLabel.Location = new System.Drawing.Point(7, 137);
			this.InfoLabel.Name = "InfoLabel";
			this.InfoLabel.Size = new System.Drawing.Size(163, 13);
			this.InfoLabel.TabIndex = 12;
			this.InfoLabel.Text = "Дополнительная информация:";
			// 
			// LpuNameDbcTextBox
			// 
			this.LpuNameDbcTextBox.Location = new System.Drawing.Point(174, 1);
			this.LpuNameDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
			this.LpuNameDbcTextBox.Name = "LpuNameDbcTextBox";
			this.LpuNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LpuNameDbcTextBox.TabIndex = 1;
			// 
			// LpuShortNameDbcTextBox
			// 
			this.LpuShortNameDbcTextBox.Location = new System.Drawing.Point(174, 23);
			this.LpuShortNameDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
			this.LpuShortNameDbcTextBox.Name = "LpuShortNameDbcTextBox";
			this.LpuShortNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LpuShortNameDbcTextBox.TabIndex = 3;
			// 
			// RegistryPhonesDbcTextBox
			// 
			this.RegistryPhonesDbcTextBox.Location = new System.Drawing.Point(174, 45);
			this.RegistryPhonesDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
			this.RegistryPhonesDbcTextBox.Name = "RegistryPhonesDbcTextBox";
			this.RegistryPhonesDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.RegistryPhonesDbcTextBox.TabIndex = 5;
			// 
			// RegistrarDbcTextBox
			// 
			this.RegistrarDbcTextBox.Location = new System.Drawing.Point(174, 67);
			this.RegistrarDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
			this.RegistrarDbcTextBox.Name = "RegistrarDbcTextBox";
			this.RegistrarDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.RegistrarDbcTextBox.TabIndex = 7;
			// 
			// InfoTimeVCLibDateBox
			// 
			this.InfoTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.InfoTimeVCLibDateBox.Location = new System.Drawing.Point(174, 89);
			this.InfoTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(1);
			this.InfoTimeVCLibDateBox.Name = "InfoTimeVCLibDateBox";
			this.InfoTimeVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.InfoTimeVCLibDateBox.TabIndex = 9;
			// 
			// InfoStateDbcComboBoxTbl
			// 
			this.InfoStateDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.InfoStateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InfoStateDbcComboBoxTbl.FormattingEnabled = true;
			this.InfoStateDbcComboBoxTbl.Location = new System.Drawing.Point(174, 111);
			this.InfoStateDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(1);
			this.InfoStateDbcComboBoxTbl.Name = "InfoStateDbcComboBoxTbl";
			this.InfoStateDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.InfoStateDbcComboBoxTbl.TabIndex = 11;
			// 
			// InfoDbcTextBox
			// 
			this.InfoDbcTextBox.Location = new System.Drawing.Point(174, 134);
			this.InfoDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
			this.InfoDbcTextBox.Name = "InfoDbcTextBox";
			this.InfoDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.InfoDbcTextBox.TabIndex = 13;
			// 
			// OperationInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LpuNameLabel);
			this.Controls.Add(this.LpuNameDbcTextBox);
			this.Controls.Add(this.LpuShortNameLabel);
			this.Controls.Add(this.LpuShortNameDbcTextBox);
			this.Controls.Add(this.RegistryPhonesLabel);
			this.Controls.Add(this.RegistryPhonesDbcTextBox);
			this.Controls.Add(this.RegistrarLabel);
			this.Controls.Add(this.RegistrarDbcTextBox);
			this.Controls.Add(this.InfoTimeLabel);
			this.Controls.Add(this.InfoTimeVCLibDateBox);
			this.Controls.Add(this.InfoStateLabel);
			this.Controls.Add(this.InfoStateDbcComboBoxTbl);
			this.Controls.Add(this.InfoLabel);
			this.Controls.Add(this.InfoDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(406, 160);
			this.MinimumSize = new System.Drawing.Size(406, 160);
			this.Name = "OperationInfoForm";
			this.Size = new System.Drawing.Size(406, 160);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Auto accessors

		#region Accessors of Controls

		#region ComboBox

		#region InfoState

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcComboBoxTbl InfoStateDbcComboBoxTbl;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region DbcTextBox

		#region LpuName

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox LpuNameDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region LpuShortName

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox LpuShortNameDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region RegistryPhones

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox RegistryPhonesDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Registrar

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox RegistrarDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Info

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox InfoDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region VCLibDateBox

		#region InfoTime

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.VCLibDateBox InfoTimeVCLibDateBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region Labels

		#region LpuName

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label LpuNameLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region LpuShortName

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label LpuShortNameLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region RegistryPhones

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label RegistryPhonesLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Registrar

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label RegistrarLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region InfoTime

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label InfoTimeLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region InfoState

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label InfoStateLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Info

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label InfoLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#endregion

		#region DataObjects

		#region OperationInfo

		#region Auto-generated method stub. Do not edit!

		private AKUZ.Entities.OPERATION_INFO OperationInfo
		{
			get
			{
				return (AKUZ.Entities.OPERATION_INFO)base.DataObjectAtPath;
			}
		}

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#endregion
	}
}
