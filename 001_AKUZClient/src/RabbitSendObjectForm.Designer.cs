namespace AKUZ.Client
{
	partial class RabbitSendObjectForm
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
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.QueueNameLabel = new System.Windows.Forms.Label();
            this.ContentLabel = new System.Windows.Forms.Label();
            this.MessageIDLabel = new System.Windows.Forms.Label();
            this.HeadersLabel = new System.Windows.Forms.Label();
            this.ContentEncodingLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.UserIDLabel = new System.Windows.Forms.Label();
            this.SendDateTimeLabel = new System.Windows.Forms.Label();
            this.CreateDateTimeLabel = new System.Windows.Forms.Label();
            this.OwnerIDLabel = new System.Windows.Forms.Label();
            this.RoutingKeyLabel = new System.Windows.Forms.Label();
            this.StateLabel = new System.Windows.Forms.Label();
            this.SendOrderLabel = new System.Windows.Forms.Label();
            this.CorrelationIdLabel = new System.Windows.Forms.Label();
            this.QueueNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MessageIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HeadersDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContentEncodingDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UserIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SendDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CreateDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OwnerIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RoutingKeyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SendOrderAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CorrelationIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TextPanel = new PriteTra.UI.DbcFormatedTextBox();
            this.dbcGroupBox1 = new VCLib.Client.CustomControls.DbcGroupBox.DbcGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.dbcGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // QueueNameLabel
            // 
            this.QueueNameLabel.AutoSize = true;
            this.QueueNameLabel.Location = new System.Drawing.Point(12, 10);
            this.QueueNameLabel.Name = "QueueNameLabel";
            this.QueueNameLabel.Size = new System.Drawing.Size(73, 13);
            this.QueueNameLabel.TabIndex = 0;
            this.QueueNameLabel.Text = "Имя очереди";
            // 
            // ContentLabel
            // 
            this.ContentLabel.AutoSize = true;
            this.ContentLabel.Location = new System.Drawing.Point(12, 35);
            this.ContentLabel.Name = "ContentLabel";
            this.ContentLabel.Size = new System.Drawing.Size(72, 13);
            this.ContentLabel.TabIndex = 2;
            this.ContentLabel.Text = "Содержимое";
            // 
            // MessageIDLabel
            // 
            this.MessageIDLabel.AutoSize = true;
            this.MessageIDLabel.Location = new System.Drawing.Point(6, 20);
            this.MessageIDLabel.Name = "MessageIDLabel";
            this.MessageIDLabel.Size = new System.Drawing.Size(78, 13);
            this.MessageIDLabel.TabIndex = 4;
            this.MessageIDLabel.Text = "ID сообщения";
            // 
            // HeadersLabel
            // 
            this.HeadersLabel.AutoSize = true;
            this.HeadersLabel.Location = new System.Drawing.Point(6, 98);
            this.HeadersLabel.Name = "HeadersLabel";
            this.HeadersLabel.Size = new System.Drawing.Size(61, 13);
            this.HeadersLabel.TabIndex = 6;
            this.HeadersLabel.Text = "Заголовки";
            // 
            // ContentEncodingLabel
            // 
            this.ContentEncodingLabel.AutoSize = true;
            this.ContentEncodingLabel.Location = new System.Drawing.Point(265, 98);
            this.ContentEncodingLabel.Name = "ContentEncodingLabel";
            this.ContentEncodingLabel.Size = new System.Drawing.Size(62, 13);
            this.ContentEncodingLabel.TabIndex = 8;
            this.ContentEncodingLabel.Text = "Кодировка";
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(6, 124);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(86, 13);
            this.TypeLabel.TabIndex = 10;
            this.TypeLabel.Text = "Тип сообщения";
            // 
            // UserIDLabel
            // 
            this.UserIDLabel.AutoSize = true;
            this.UserIDLabel.Location = new System.Drawing.Point(6, 46);
            this.UserIDLabel.Name = "UserIDLabel";
            this.UserIDLabel.Size = new System.Drawing.Size(92, 13);
            this.UserIDLabel.TabIndex = 12;
            this.UserIDLabel.Text = "ID пользователя";
            // 
            // SendDateTimeLabel
            // 
            this.SendDateTimeLabel.AutoSize = true;
            this.SendDateTimeLabel.Location = new System.Drawing.Point(6, 150);
            this.SendDateTimeLabel.Name = "SendDateTimeLabel";
            this.SendDateTimeLabel.Size = new System.Drawing.Size(127, 13);
            this.SendDateTimeLabel.TabIndex = 14;
            this.SendDateTimeLabel.Text = "Дата и время отправки";
            // 
            // CreateDateTimeLabel
            // 
            this.CreateDateTimeLabel.AutoSize = true;
            this.CreateDateTimeLabel.Location = new System.Drawing.Point(275, 150);
            this.CreateDateTimeLabel.Name = "CreateDateTimeLabel";
            this.CreateDateTimeLabel.Size = new System.Drawing.Size(128, 13);
            this.CreateDateTimeLabel.TabIndex = 16;
            this.CreateDateTimeLabel.Text = "Дата и время создания";
            // 
            // OwnerIDLabel
            // 
            this.OwnerIDLabel.AutoSize = true;
            this.OwnerIDLabel.Location = new System.Drawing.Point(330, 46);
            this.OwnerIDLabel.Name = "OwnerIDLabel";
            this.OwnerIDLabel.Size = new System.Drawing.Size(75, 13);
            this.OwnerIDLabel.TabIndex = 18;
            this.OwnerIDLabel.Text = "ID владельца";
            // 
            // RoutingKeyLabel
            // 
            this.RoutingKeyLabel.AutoSize = true;
            this.RoutingKeyLabel.Location = new System.Drawing.Point(6, 72);
            this.RoutingKeyLabel.Name = "RoutingKeyLabel";
            this.RoutingKeyLabel.Size = new System.Drawing.Size(86, 13);
            this.RoutingKeyLabel.TabIndex = 20;
            this.RoutingKeyLabel.Text = "Ключ маршрута";
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.Location = new System.Drawing.Point(350, 12);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(41, 13);
            this.StateLabel.TabIndex = 22;
            this.StateLabel.Text = "Статус";
            // 
            // SendOrderLabel
            // 
            this.SendOrderLabel.AutoSize = true;
            this.SendOrderLabel.Location = new System.Drawing.Point(6, 173);
            this.SendOrderLabel.Name = "SendOrderLabel";
            this.SendOrderLabel.Size = new System.Drawing.Size(101, 13);
            this.SendOrderLabel.TabIndex = 24;
            this.SendOrderLabel.Text = "Порядок отправки";
            // 
            // CorrelationIdLabel
            // 
            this.CorrelationIdLabel.AutoSize = true;
            this.CorrelationIdLabel.Location = new System.Drawing.Point(329, 72);
            this.CorrelationIdLabel.Name = "CorrelationIdLabel";
            this.CorrelationIdLabel.Size = new System.Drawing.Size(81, 13);
            this.CorrelationIdLabel.TabIndex = 26;
            this.CorrelationIdLabel.Text = "ID корреляции";
            // 
            // QueueNameDbcTextBox
            // 
            this.QueueNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QueueNameDbcTextBox.Location = new System.Drawing.Point(119, 9);
            this.QueueNameDbcTextBox.Name = "QueueNameDbcTextBox";
            this.QueueNameDbcTextBox.Size = new System.Drawing.Size(212, 20);
            this.QueueNameDbcTextBox.TabIndex = 1;
            // 
            // MessageIDDbcTextBox
            // 
            this.MessageIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.MessageIDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessageIDDbcTextBox.Location = new System.Drawing.Point(113, 17);
            this.MessageIDDbcTextBox.Name = "MessageIDDbcTextBox";
            this.MessageIDDbcTextBox.Size = new System.Drawing.Size(550, 20);
            this.MessageIDDbcTextBox.TabIndex = 5;
            // 
            // HeadersDbcTextBox
            // 
            this.HeadersDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadersDbcTextBox.Location = new System.Drawing.Point(113, 95);
            this.HeadersDbcTextBox.Name = "HeadersDbcTextBox";
            this.HeadersDbcTextBox.Size = new System.Drawing.Size(146, 20);
            this.HeadersDbcTextBox.TabIndex = 7;
            // 
            // ContentEncodingDbcTextBox
            // 
            this.ContentEncodingDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.ContentEncodingDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContentEncodingDbcTextBox.Location = new System.Drawing.Point(333, 95);
            this.ContentEncodingDbcTextBox.Name = "ContentEncodingDbcTextBox";
            this.ContentEncodingDbcTextBox.Size = new System.Drawing.Size(330, 20);
            this.ContentEncodingDbcTextBox.TabIndex = 9;
            // 
            // TypeDbcTextBox
            // 
            this.TypeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.TypeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TypeDbcTextBox.Location = new System.Drawing.Point(113, 121);
            this.TypeDbcTextBox.Name = "TypeDbcTextBox";
            this.TypeDbcTextBox.Size = new System.Drawing.Size(550, 20);
            this.TypeDbcTextBox.TabIndex = 11;
            // 
            // UserIDDbcTextBox
            // 
            this.UserIDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UserIDDbcTextBox.Location = new System.Drawing.Point(113, 43);
            this.UserIDDbcTextBox.Name = "UserIDDbcTextBox";
            this.UserIDDbcTextBox.Size = new System.Drawing.Size(212, 20);
            this.UserIDDbcTextBox.TabIndex = 13;
            // 
            // SendDateTimeVCLibDateBox
            // 
            this.SendDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.SendDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SendDateTimeVCLibDateBox.Location = new System.Drawing.Point(139, 147);
            this.SendDateTimeVCLibDateBox.Name = "SendDateTimeVCLibDateBox";
            this.SendDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.SendDateTimeVCLibDateBox.TabIndex = 15;
            // 
            // CreateDateTimeVCLibDateBox
            // 
            this.CreateDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateDateTimeVCLibDateBox.Location = new System.Drawing.Point(412, 147);
            this.CreateDateTimeVCLibDateBox.Name = "CreateDateTimeVCLibDateBox";
            this.CreateDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CreateDateTimeVCLibDateBox.TabIndex = 17;
            // 
            // OwnerIDDbcTextBox
            // 
            this.OwnerIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.OwnerIDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OwnerIDDbcTextBox.Location = new System.Drawing.Point(412, 43);
            this.OwnerIDDbcTextBox.Name = "OwnerIDDbcTextBox";
            this.OwnerIDDbcTextBox.Size = new System.Drawing.Size(251, 20);
            this.OwnerIDDbcTextBox.TabIndex = 19;
            // 
            // RoutingKeyDbcTextBox
            // 
            this.RoutingKeyDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoutingKeyDbcTextBox.Location = new System.Drawing.Point(113, 69);
            this.RoutingKeyDbcTextBox.Name = "RoutingKeyDbcTextBox";
            this.RoutingKeyDbcTextBox.Size = new System.Drawing.Size(212, 20);
            this.RoutingKeyDbcTextBox.TabIndex = 21;
            // 
            // StateDbcComboBoxTbl
            // 
            this.StateDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.StateDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateDbcComboBoxTbl.FormattingEnabled = true;
            this.StateDbcComboBoxTbl.Location = new System.Drawing.Point(413, 8);
            this.StateDbcComboBoxTbl.Name = "StateDbcComboBoxTbl";
            this.StateDbcComboBoxTbl.Size = new System.Drawing.Size(274, 21);
            this.StateDbcComboBoxTbl.TabIndex = 23;
            // 
            // SendOrderAKUZNumBox
            // 
            this.SendOrderAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.SendOrderAKUZNumBox.Editing = false;
            this.SendOrderAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SendOrderAKUZNumBox.Location = new System.Drawing.Point(113, 173);
            this.SendOrderAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SendOrderAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SendOrderAKUZNumBox.Name = "SendOrderAKUZNumBox";
            this.SendOrderAKUZNumBox.Size = new System.Drawing.Size(551, 20);
            this.SendOrderAKUZNumBox.TabIndex = 25;
            this.SendOrderAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // CorrelationIdDbcTextBox
            // 
            this.CorrelationIdDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.CorrelationIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrelationIdDbcTextBox.Location = new System.Drawing.Point(412, 69);
            this.CorrelationIdDbcTextBox.Name = "CorrelationIdDbcTextBox";
            this.CorrelationIdDbcTextBox.Size = new System.Drawing.Size(251, 20);
            this.CorrelationIdDbcTextBox.TabIndex = 27;
            // 
            // TextPanel
            // 
            this.TextPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPanel.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.Text;
            this.TextPanel.Location = new System.Drawing.Point(119, 44);
            this.TextPanel.Name = "TextPanel";
            this.TextPanel.Size = new System.Drawing.Size(565, 289);
            this.TextPanel.TabIndex = 28;
            // 
            // dbcGroupBox1
            // 
            this.dbcGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcGroupBox1.Controls.Add(this.MessageIDDbcTextBox);
            this.dbcGroupBox1.Controls.Add(this.CorrelationIdDbcTextBox);
            this.dbcGroupBox1.Controls.Add(this.CorrelationIdLabel);
            this.dbcGroupBox1.Controls.Add(this.SendOrderAKUZNumBox);
            this.dbcGroupBox1.Controls.Add(this.SendOrderLabel);
            this.dbcGroupBox1.Controls.Add(this.MessageIDLabel);
            this.dbcGroupBox1.Controls.Add(this.RoutingKeyDbcTextBox);
            this.dbcGroupBox1.Controls.Add(this.RoutingKeyLabel);
            this.dbcGroupBox1.Controls.Add(this.HeadersLabel);
            this.dbcGroupBox1.Controls.Add(this.OwnerIDDbcTextBox);
            this.dbcGroupBox1.Controls.Add(this.HeadersDbcTextBox);
            this.dbcGroupBox1.Controls.Add(this.OwnerIDLabel);
            this.dbcGroupBox1.Controls.Add(this.ContentEncodingLabel);
            this.dbcGroupBox1.Controls.Add(this.CreateDateTimeVCLibDateBox);
            this.dbcGroupBox1.Controls.Add(this.ContentEncodingDbcTextBox);
            this.dbcGroupBox1.Controls.Add(this.CreateDateTimeLabel);
            this.dbcGroupBox1.Controls.Add(this.TypeLabel);
            this.dbcGroupBox1.Controls.Add(this.SendDateTimeVCLibDateBox);
            this.dbcGroupBox1.Controls.Add(this.TypeDbcTextBox);
            this.dbcGroupBox1.Controls.Add(this.SendDateTimeLabel);
            this.dbcGroupBox1.Controls.Add(this.UserIDLabel);
            this.dbcGroupBox1.Controls.Add(this.UserIDDbcTextBox);
            this.dbcGroupBox1.Location = new System.Drawing.Point(15, 339);
            this.dbcGroupBox1.Name = "dbcGroupBox1";
            this.dbcGroupBox1.Size = new System.Drawing.Size(669, 202);
            this.dbcGroupBox1.TabIndex = 29;
            this.dbcGroupBox1.TabStop = false;
            // 
            // RabbitSendObjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbcGroupBox1);
            this.Controls.Add(this.TextPanel);
            this.Controls.Add(this.QueueNameLabel);
            this.Controls.Add(this.QueueNameDbcTextBox);
            this.Controls.Add(this.ContentLabel);
            this.Controls.Add(this.StateLabel);
            this.Controls.Add(this.StateDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(690, 544);
            this.Name = "RabbitSendObjectForm";
            this.Size = new System.Drawing.Size(690, 544);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.dbcGroupBox1.ResumeLayout(false);
            this.dbcGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        private PriteTra.UI.DbcTextBox CorrelationIdDbcTextBox;
		private System.Windows.Forms.Label CorrelationIdLabel;
		private PriteTra.UI.AKUZNumBox SendOrderAKUZNumBox;
		private PriteTra.UI.DbcTextBox QueueNameDbcTextBox;
		private System.Windows.Forms.Label QueueNameLabel;
		private System.Windows.Forms.Label ContentLabel;
		private PriteTra.UI.DbcTextBox MessageIDDbcTextBox;
		private System.Windows.Forms.Label MessageIDLabel;
		private PriteTra.UI.DbcTextBox HeadersDbcTextBox;
		private PriteTra.UI.DbcTextBox ContentEncodingDbcTextBox;
		private PriteTra.UI.DbcTextBox TypeDbcTextBox;
		private PriteTra.UI.DbcTextBox UserIDDbcTextBox;
		private PriteTra.UI.VCLibDateBox SendDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox CreateDateTimeVCLibDateBox;
		private PriteTra.UI.DbcTextBox OwnerIDDbcTextBox;
		private PriteTra.UI.DbcTextBox RoutingKeyDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl StateDbcComboBoxTbl;
		private System.Windows.Forms.Label HeadersLabel;
		private System.Windows.Forms.Label ContentEncodingLabel;
		private System.Windows.Forms.Label TypeLabel;
		private System.Windows.Forms.Label UserIDLabel;
		private System.Windows.Forms.Label SendDateTimeLabel;
		private System.Windows.Forms.Label CreateDateTimeLabel;
		private System.Windows.Forms.Label OwnerIDLabel;
		private System.Windows.Forms.Label RoutingKeyLabel;
		private System.Windows.Forms.Label StateLabel;
		private System.Windows.Forms.Label SendOrderLabel;
		private PriteTra.UI.DbcFormatedTextBox TextPanel;
		private VCLib.Client.CustomControls.DbcGroupBox.DbcGroupBox dbcGroupBox1;

		AKUZ.Entities.RABBIT_SEND_OBJECT RabbitSendObject { get { return (AKUZ.Entities.RABBIT_SEND_OBJECT)DataObjectAtPath; } }
		
		#endregion
	}
}
