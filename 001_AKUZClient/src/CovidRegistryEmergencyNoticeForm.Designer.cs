namespace AKUZ.Client
{
	partial class CovidRegistryEmergencyNoticeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CovidRegistryAdditionalAddresssLabel = new System.Windows.Forms.Label();
			this.condacted_measuresLabel = new System.Windows.Forms.Label();
			this.primary_signaling_dateLabel = new System.Windows.Forms.Label();
			this.reporter_nameLabel = new System.Windows.Forms.Label();
			this.receiver_nameLabel = new System.Windows.Forms.Label();
			this.send_timeLabel = new System.Windows.Forms.Label();
			this.AdditionalAddresssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.condacted_measuresDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.reporter_nameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.receiver_nameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.primary_signaling_dateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			this.send_timeDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			this.DelAdditionalAddressLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OpenAdditionalAddressLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddAdditionalAddressLinkLabel = new System.Windows.Forms.LinkLabel();
			this.PrefillFromACLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CovidRegistryAdditionalAddresssLabel
			// 
			this.CovidRegistryAdditionalAddresssLabel.AutoSize = true;
			this.CovidRegistryAdditionalAddresssLabel.Location = new System.Drawing.Point(6, 6);
			this.CovidRegistryAdditionalAddresssLabel.Name = "CovidRegistryAdditionalAddresssLabel";
			this.CovidRegistryAdditionalAddresssLabel.Size = new System.Drawing.Size(231, 13);
			this.CovidRegistryAdditionalAddresssLabel.TabIndex = 2;
			this.CovidRegistryAdditionalAddresssLabel.Text = "Место работы (учёбы, детское учреждение):";
			// 
			// condacted_measuresLabel
			// 
			this.condacted_measuresLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.condacted_measuresLabel.Location = new System.Drawing.Point(12, 181);
			this.condacted_measuresLabel.Name = "condacted_measuresLabel";
			this.condacted_measuresLabel.Size = new System.Drawing.Size(171, 55);
			this.condacted_measuresLabel.TabIndex = 4;
			this.condacted_measuresLabel.Text = "Проведенные первичные противоэпидемические мероприятия и дополнительные сведения:" +
				"";
			// 
			// primary_signaling_dateLabel
			// 
			this.primary_signaling_dateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.primary_signaling_dateLabel.Location = new System.Drawing.Point(12, 243);
			this.primary_signaling_dateLabel.Name = "primary_signaling_dateLabel";
			this.primary_signaling_dateLabel.Size = new System.Drawing.Size(171, 42);
			this.primary_signaling_dateLabel.TabIndex = 6;
			this.primary_signaling_dateLabel.Text = "Дата и час первичной сигнализации (по телефону и пр.) в СЭС:";
			// 
			// reporter_nameLabel
			// 
			this.reporter_nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.reporter_nameLabel.AutoSize = true;
			this.reporter_nameLabel.Location = new System.Drawing.Point(12, 294);
			this.reporter_nameLabel.Name = "reporter_nameLabel";
			this.reporter_nameLabel.Size = new System.Drawing.Size(132, 13);
			this.reporter_nameLabel.TabIndex = 8;
			this.reporter_nameLabel.Text = "Фамилия сообщившего:";
			// 
			// receiver_nameLabel
			// 
			this.receiver_nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.receiver_nameLabel.AutoSize = true;
			this.receiver_nameLabel.Location = new System.Drawing.Point(12, 320);
			this.receiver_nameLabel.Name = "receiver_nameLabel";
			this.receiver_nameLabel.Size = new System.Drawing.Size(127, 13);
			this.receiver_nameLabel.TabIndex = 10;
			this.receiver_nameLabel.Text = "Кто принял сообщение:";
			// 
			// send_timeLabel
			// 
			this.send_timeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.send_timeLabel.AutoSize = true;
			this.send_timeLabel.Location = new System.Drawing.Point(12, 346);
			this.send_timeLabel.Name = "send_timeLabel";
			this.send_timeLabel.Size = new System.Drawing.Size(171, 13);
			this.send_timeLabel.TabIndex = 12;
			this.send_timeLabel.Text = "Дата и час отсылки извещения:";
			// 
			// AdditionalAddresssDbcListView2
			// 
			this.AdditionalAddresssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.AdditionalAddresssDbcListView2.CanOpenObjects = true;
			this.AdditionalAddresssDbcListView2.ForceReadOnly = false;
			this.AdditionalAddresssDbcListView2.FullRowSelect = true;
			this.AdditionalAddresssDbcListView2.GridLines = true;
			this.AdditionalAddresssDbcListView2.HideSelection = false;
			this.AdditionalAddresssDbcListView2.Location = new System.Drawing.Point(9, 22);
			this.AdditionalAddresssDbcListView2.Name = "AdditionalAddresssDbcListView2";
			this.AdditionalAddresssDbcListView2.OwnerDraw = true;
			this.AdditionalAddresssDbcListView2.SelectedObject = null;
			this.AdditionalAddresssDbcListView2.ShowItemToolTips = true;
			this.AdditionalAddresssDbcListView2.Size = new System.Drawing.Size(560, 153);
			this.AdditionalAddresssDbcListView2.StyleType = null;
			this.AdditionalAddresssDbcListView2.TabIndex = 3;
			this.AdditionalAddresssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.AdditionalAddresssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// condacted_measuresDbcTextBox
			// 
			this.condacted_measuresDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.condacted_measuresDbcTextBox.Location = new System.Drawing.Point(189, 181);
			this.condacted_measuresDbcTextBox.Multiline = true;
			this.condacted_measuresDbcTextBox.Name = "condacted_measuresDbcTextBox";
			this.condacted_measuresDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.condacted_measuresDbcTextBox.Size = new System.Drawing.Size(380, 55);
			this.condacted_measuresDbcTextBox.TabIndex = 5;
			// 
			// reporter_nameDbcTextBox
			// 
			this.reporter_nameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.reporter_nameDbcTextBox.Location = new System.Drawing.Point(189, 291);
			this.reporter_nameDbcTextBox.Name = "reporter_nameDbcTextBox";
			this.reporter_nameDbcTextBox.Size = new System.Drawing.Size(380, 20);
			this.reporter_nameDbcTextBox.TabIndex = 9;
			// 
			// receiver_nameDbcTextBox
			// 
			this.receiver_nameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.receiver_nameDbcTextBox.Location = new System.Drawing.Point(189, 317);
			this.receiver_nameDbcTextBox.Name = "receiver_nameDbcTextBox";
			this.receiver_nameDbcTextBox.Size = new System.Drawing.Size(380, 20);
			this.receiver_nameDbcTextBox.TabIndex = 11;
			// 
			// primary_signaling_dateDbcDateBox2
			// 
			this.primary_signaling_dateDbcDateBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.primary_signaling_dateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
			this.primary_signaling_dateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.primary_signaling_dateDbcDateBox2.Location = new System.Drawing.Point(189, 265);
			this.primary_signaling_dateDbcDateBox2.Name = "primary_signaling_dateDbcDateBox2";
			this.primary_signaling_dateDbcDateBox2.ShowCheckBox = true;
			this.primary_signaling_dateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
			this.primary_signaling_dateDbcDateBox2.TabIndex = 25;
			// 
			// send_timeDbcDateBox2
			// 
			this.send_timeDbcDateBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.send_timeDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
			this.send_timeDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.send_timeDbcDateBox2.Location = new System.Drawing.Point(189, 343);
			this.send_timeDbcDateBox2.Name = "send_timeDbcDateBox2";
			this.send_timeDbcDateBox2.ShowCheckBox = true;
			this.send_timeDbcDateBox2.Size = new System.Drawing.Size(145, 20);
			this.send_timeDbcDateBox2.TabIndex = 26;
			// 
			// DelAdditionalAddressLinkLabel
			// 
			this.DelAdditionalAddressLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelAdditionalAddressLinkLabel.AutoSize = true;
			this.DelAdditionalAddressLinkLabel.Location = new System.Drawing.Point(519, 6);
			this.DelAdditionalAddressLinkLabel.Name = "DelAdditionalAddressLinkLabel";
			this.DelAdditionalAddressLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelAdditionalAddressLinkLabel.TabIndex = 29;
			this.DelAdditionalAddressLinkLabel.TabStop = true;
			this.DelAdditionalAddressLinkLabel.Text = "Удалить";
			// 
			// OpenAdditionalAddressLinkLabel
			// 
			this.OpenAdditionalAddressLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OpenAdditionalAddressLinkLabel.AutoSize = true;
			this.OpenAdditionalAddressLinkLabel.Location = new System.Drawing.Point(464, 6);
			this.OpenAdditionalAddressLinkLabel.Name = "OpenAdditionalAddressLinkLabel";
			this.OpenAdditionalAddressLinkLabel.Size = new System.Drawing.Size(51, 13);
			this.OpenAdditionalAddressLinkLabel.TabIndex = 28;
			this.OpenAdditionalAddressLinkLabel.TabStop = true;
			this.OpenAdditionalAddressLinkLabel.Text = "Открыть";
			// 
			// AddAdditionalAddressLinkLabel
			// 
			this.AddAdditionalAddressLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddAdditionalAddressLinkLabel.AutoSize = true;
			this.AddAdditionalAddressLinkLabel.Location = new System.Drawing.Point(401, 6);
			this.AddAdditionalAddressLinkLabel.Name = "AddAdditionalAddressLinkLabel";
			this.AddAdditionalAddressLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddAdditionalAddressLinkLabel.TabIndex = 27;
			this.AddAdditionalAddressLinkLabel.TabStop = true;
			this.AddAdditionalAddressLinkLabel.Text = "Добавить";
			// 
			// PrefillFromACLinkLabel
			// 
			this.PrefillFromACLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrefillFromACLinkLabel.AutoSize = true;
			this.PrefillFromACLinkLabel.Location = new System.Drawing.Point(277, 6);
			this.PrefillFromACLinkLabel.Name = "PrefillFromACLinkLabel";
			this.PrefillFromACLinkLabel.Size = new System.Drawing.Size(118, 13);
			this.PrefillFromACLinkLabel.TabIndex = 27;
			this.PrefillFromACLinkLabel.TabStop = true;
			this.PrefillFromACLinkLabel.Text = "Предзаполнить из АК";
			this.PrefillFromACLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrefillFromACLinkLabel_LinkClicked);
			// 
			// CovidRegistryEmergencyNoticeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.send_timeDbcDateBox2);
			this.Controls.Add(this.primary_signaling_dateDbcDateBox2);
			this.Controls.Add(this.AdditionalAddresssDbcListView2);
			this.Controls.Add(this.condacted_measuresLabel);
			this.Controls.Add(this.condacted_measuresDbcTextBox);
			this.Controls.Add(this.primary_signaling_dateLabel);
			this.Controls.Add(this.reporter_nameLabel);
			this.Controls.Add(this.reporter_nameDbcTextBox);
			this.Controls.Add(this.receiver_nameLabel);
			this.Controls.Add(this.receiver_nameDbcTextBox);
			this.Controls.Add(this.send_timeLabel);
			this.Controls.Add(this.CovidRegistryAdditionalAddresssLabel);
			this.Controls.Add(this.DelAdditionalAddressLinkLabel);
			this.Controls.Add(this.OpenAdditionalAddressLinkLabel);
			this.Controls.Add(this.PrefillFromACLinkLabel);
			this.Controls.Add(this.AddAdditionalAddressLinkLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(577, 369);
			this.Name = "CovidRegistryEmergencyNoticeForm";
			this.Size = new System.Drawing.Size(577, 369);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcListView2 AdditionalAddresssDbcListView2;
		private PriteTra.UI.DbcTextBox condacted_measuresDbcTextBox;
		private PriteTra.UI.DbcTextBox reporter_nameDbcTextBox;
		private PriteTra.UI.DbcTextBox receiver_nameDbcTextBox;
		private System.Windows.Forms.Label CovidRegistryAdditionalAddresssLabel;
		private System.Windows.Forms.Label condacted_measuresLabel;
		private System.Windows.Forms.Label primary_signaling_dateLabel;
		private System.Windows.Forms.Label reporter_nameLabel;
		private System.Windows.Forms.Label receiver_nameLabel;
		private System.Windows.Forms.Label send_timeLabel;
		private PriteTra.UI.DbcDateBox2 primary_signaling_dateDbcDateBox2;
		private PriteTra.UI.DbcDateBox2 send_timeDbcDateBox2;
		private System.Windows.Forms.LinkLabel DelAdditionalAddressLinkLabel;
		private System.Windows.Forms.LinkLabel OpenAdditionalAddressLinkLabel;
		private System.Windows.Forms.LinkLabel AddAdditionalAddressLinkLabel;
		private System.Windows.Forms.LinkLabel PrefillFromACLinkLabel;
    }
}
