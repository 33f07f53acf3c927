namespace AKUZ.Client
{
	partial class NoticeDataForm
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
            this.MessageLabel = new System.Windows.Forms.Label();
            this.TransferTimeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.MessageDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TransferTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Location = new System.Drawing.Point(38, 4);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(68, 13);
            this.MessageLabel.TabIndex = 2;
            this.MessageLabel.Text = "Сообщение:";
            // 
            // TransferTimeLabel
            // 
            this.TransferTimeLabel.AutoSize = true;
            this.TransferTimeLabel.Location = new System.Drawing.Point(3, 26);
            this.TransferTimeLabel.Name = "TransferTimeLabel";
            this.TransferTimeLabel.Size = new System.Drawing.Size(103, 13);
            this.TransferTimeLabel.TabIndex = 4;
            this.TransferTimeLabel.Text = "Время сообщения:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(39, 48);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(67, 13);
            this.NameLabel.TabIndex = 6;
            this.NameLabel.Text = "Кто принял:";
            // 
            // MessageDbcTextBox
            // 
            this.MessageDbcTextBox.Location = new System.Drawing.Point(110, 1);
            this.MessageDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.MessageDbcTextBox.Name = "MessageDbcTextBox";
            this.MessageDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MessageDbcTextBox.TabIndex = 3;
            // 
            // TransferTimeVCLibDateBox
            // 
            this.TransferTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransferTimeVCLibDateBox.Location = new System.Drawing.Point(110, 23);
            this.TransferTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(1);
            this.TransferTimeVCLibDateBox.Name = "TransferTimeVCLibDateBox";
            this.TransferTimeVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.TransferTimeVCLibDateBox.TabIndex = 5;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(110, 45);
            this.NameDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 7;
            // 
            // NoticeDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.MessageDbcTextBox);
            this.Controls.Add(this.TransferTimeLabel);
            this.Controls.Add(this.TransferTimeVCLibDateBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MaximumSize = new System.Drawing.Size(343, 72);
            this.MinimumSize = new System.Drawing.Size(343, 72);
            this.Name = "NoticeDataForm";
            this.Size = new System.Drawing.Size(343, 72);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#region Auto accessors

		#region Accessors of Controls

		#region DbcTextBox

		#region Message

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox MessageDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Name

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox NameDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region VCLibDateBox

		#region TransferTime

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.VCLibDateBox TransferTimeVCLibDateBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region Labels

		#region Message

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label MessageLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region TransferTime

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label TransferTimeLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Name

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label NameLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region DataCombos

		#endregion

		#endregion

		#region DataObjects

		#region NoticeData

		#region Auto-generated method stub. Do not edit!

		private AKUZ.Entities.NOTICE_DATA NoticeData
		{
			get
			{
				return (AKUZ.Entities.NOTICE_DATA)base.DataObjectAtPath;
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
