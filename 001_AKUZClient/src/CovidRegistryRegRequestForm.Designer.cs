namespace AKUZ.Client
{
	partial class CovidRegistryRegRequestForm
	{
		/// <summary>
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.ActionTypeLabel = new System.Windows.Forms.Label();
			this.PersonChangeTypeLabel = new System.Windows.Forms.Label();
			this.ActionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PersonChangeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ResponseSessionIDLabel = new System.Windows.Forms.Label();
			this.ResponseSessionIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.RequestBodyLabel = new System.Windows.Forms.Label();
			this.RequestBodyDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ErrorLabel = new System.Windows.Forms.Label();
			this.ErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RequestDateTimeLabel = new System.Windows.Forms.Label();
			this.ErrorCodeLabel = new System.Windows.Forms.Label();
			this.ErrorCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RequestURLLabel = new System.Windows.Forms.Label();
			this.RequestURLDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RequestMethodLabel = new System.Windows.Forms.Label();
			this.RequestMethodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.AsyncRequestOpenLinkLabel = new System.Windows.Forms.LinkLabel();
			this.RequestDateTimeDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ActionTypeLabel
			// 
			this.ActionTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ActionTypeLabel.AutoSize = true;
			this.ActionTypeLabel.Location = new System.Drawing.Point(10, 373);
			this.ActionTypeLabel.Name = "ActionTypeLabel";
			this.ActionTypeLabel.Size = new System.Drawing.Size(79, 13);
			this.ActionTypeLabel.TabIndex = 18;
			this.ActionTypeLabel.Text = "Тип действия:";
			// 
			// PersonChangeTypeLabel
			// 
			this.PersonChangeTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PersonChangeTypeLabel.AutoSize = true;
			this.PersonChangeTypeLabel.Location = new System.Drawing.Point(10, 399);
			this.PersonChangeTypeLabel.Name = "PersonChangeTypeLabel";
			this.PersonChangeTypeLabel.Size = new System.Drawing.Size(135, 13);
			this.PersonChangeTypeLabel.TabIndex = 22;
			this.PersonChangeTypeLabel.Text = "Тип изменения персоны:";
			// 
			// ActionTypeDbcComboBoxTbl
			// 
			this.ActionTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ActionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ActionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ActionTypeDbcComboBoxTbl.ForceReadOnly = true;
			this.ActionTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.ActionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(191, 367);
			this.ActionTypeDbcComboBoxTbl.Name = "ActionTypeDbcComboBoxTbl";
			this.ActionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(141, 21);
			this.ActionTypeDbcComboBoxTbl.TabIndex = 19;
			// 
			// PersonChangeTypeDbcComboBoxTbl
			// 
			this.PersonChangeTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PersonChangeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PersonChangeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PersonChangeTypeDbcComboBoxTbl.ForceReadOnly = true;
			this.PersonChangeTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.PersonChangeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(191, 394);
			this.PersonChangeTypeDbcComboBoxTbl.Name = "PersonChangeTypeDbcComboBoxTbl";
			this.PersonChangeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(141, 21);
			this.PersonChangeTypeDbcComboBoxTbl.TabIndex = 23;
			// 
			// ResponseSessionIDLabel
			// 
			this.ResponseSessionIDLabel.Location = new System.Drawing.Point(10, 12);
			this.ResponseSessionIDLabel.Name = "ResponseSessionIDLabel";
			this.ResponseSessionIDLabel.Size = new System.Drawing.Size(177, 29);
			this.ResponseSessionIDLabel.TabIndex = 24;
			this.ResponseSessionIDLabel.Text = "Идентификатор сеанса связи из синхронного ответа:";
			// 
			// ResponseSessionIDDbcTextBox
			// 
			this.ResponseSessionIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ResponseSessionIDDbcTextBox.ForceReadOnly = true;
			this.ResponseSessionIDDbcTextBox.Location = new System.Drawing.Point(191, 21);
			this.ResponseSessionIDDbcTextBox.Name = "ResponseSessionIDDbcTextBox";
			this.ResponseSessionIDDbcTextBox.Size = new System.Drawing.Size(316, 20);
			this.ResponseSessionIDDbcTextBox.TabIndex = 25;
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Location = new System.Drawing.Point(10, 49);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(44, 13);
			this.StatusLabel.TabIndex = 26;
			this.StatusLabel.Text = "Статус:";
			// 
			// StatusDbcComboBoxTbl
			// 
			this.StatusDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StatusDbcComboBoxTbl.ForceReadOnly = true;
			this.StatusDbcComboBoxTbl.FormattingEnabled = true;
			this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(191, 46);
			this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
			this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(316, 21);
			this.StatusDbcComboBoxTbl.TabIndex = 27;
			// 
			// RequestBodyLabel
			// 
			this.RequestBodyLabel.AutoSize = true;
			this.RequestBodyLabel.Location = new System.Drawing.Point(10, 74);
			this.RequestBodyLabel.Name = "RequestBodyLabel";
			this.RequestBodyLabel.Size = new System.Drawing.Size(80, 13);
			this.RequestBodyLabel.TabIndex = 28;
			this.RequestBodyLabel.Text = "Тело запроса:";
			// 
			// RequestBodyDbcTextBox
			// 
			this.RequestBodyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.RequestBodyDbcTextBox.ForceReadOnly = true;
			this.RequestBodyDbcTextBox.Location = new System.Drawing.Point(191, 71);
			this.RequestBodyDbcTextBox.Multiline = true;
			this.RequestBodyDbcTextBox.Name = "RequestBodyDbcTextBox";
			this.RequestBodyDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.RequestBodyDbcTextBox.Size = new System.Drawing.Size(316, 117);
			this.RequestBodyDbcTextBox.TabIndex = 29;
			// 
			// ErrorLabel
			// 
			this.ErrorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ErrorLabel.AutoSize = true;
			this.ErrorLabel.Location = new System.Drawing.Point(10, 197);
			this.ErrorLabel.Name = "ErrorLabel";
			this.ErrorLabel.Size = new System.Drawing.Size(50, 13);
			this.ErrorLabel.TabIndex = 30;
			this.ErrorLabel.Text = "Ошибка:";
			// 
			// ErrorDbcTextBox
			// 
			this.ErrorDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ErrorDbcTextBox.ForceReadOnly = true;
			this.ErrorDbcTextBox.Location = new System.Drawing.Point(191, 194);
			this.ErrorDbcTextBox.Multiline = true;
			this.ErrorDbcTextBox.Name = "ErrorDbcTextBox";
			this.ErrorDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ErrorDbcTextBox.Size = new System.Drawing.Size(316, 65);
			this.ErrorDbcTextBox.TabIndex = 31;
			// 
			// RequestDateTimeLabel
			// 
			this.RequestDateTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RequestDateTimeLabel.AutoSize = true;
			this.RequestDateTimeLabel.Location = new System.Drawing.Point(10, 268);
			this.RequestDateTimeLabel.Name = "RequestDateTimeLabel";
			this.RequestDateTimeLabel.Size = new System.Drawing.Size(125, 13);
			this.RequestDateTimeLabel.TabIndex = 32;
			this.RequestDateTimeLabel.Text = "Дата и время запроса:";
			// 
			// ErrorCodeLabel
			// 
			this.ErrorCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ErrorCodeLabel.AutoSize = true;
			this.ErrorCodeLabel.Location = new System.Drawing.Point(10, 293);
			this.ErrorCodeLabel.Name = "ErrorCodeLabel";
			this.ErrorCodeLabel.Size = new System.Drawing.Size(70, 13);
			this.ErrorCodeLabel.TabIndex = 34;
			this.ErrorCodeLabel.Text = "Код ошибки:";
			// 
			// ErrorCodeDbcTextBox
			// 
			this.ErrorCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ErrorCodeDbcTextBox.ForceReadOnly = true;
			this.ErrorCodeDbcTextBox.Location = new System.Drawing.Point(191, 290);
			this.ErrorCodeDbcTextBox.Name = "ErrorCodeDbcTextBox";
			this.ErrorCodeDbcTextBox.Size = new System.Drawing.Size(141, 20);
			this.ErrorCodeDbcTextBox.TabIndex = 35;
			// 
			// RequestURLLabel
			// 
			this.RequestURLLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RequestURLLabel.AutoSize = true;
			this.RequestURLLabel.Location = new System.Drawing.Point(10, 318);
			this.RequestURLLabel.Name = "RequestURLLabel";
			this.RequestURLLabel.Size = new System.Drawing.Size(77, 13);
			this.RequestURLLabel.TabIndex = 36;
			this.RequestURLLabel.Text = "URL запроса:";
			// 
			// RequestURLDbcTextBox
			// 
			this.RequestURLDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.RequestURLDbcTextBox.ForceReadOnly = true;
			this.RequestURLDbcTextBox.Location = new System.Drawing.Point(191, 315);
			this.RequestURLDbcTextBox.Name = "RequestURLDbcTextBox";
			this.RequestURLDbcTextBox.Size = new System.Drawing.Size(316, 20);
			this.RequestURLDbcTextBox.TabIndex = 37;
			// 
			// RequestMethodLabel
			// 
			this.RequestMethodLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RequestMethodLabel.AutoSize = true;
			this.RequestMethodLabel.Location = new System.Drawing.Point(10, 344);
			this.RequestMethodLabel.Name = "RequestMethodLabel";
			this.RequestMethodLabel.Size = new System.Drawing.Size(87, 13);
			this.RequestMethodLabel.TabIndex = 38;
			this.RequestMethodLabel.Text = "Метод запроса:";
			// 
			// RequestMethodDbcComboBoxTbl
			// 
			this.RequestMethodDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RequestMethodDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RequestMethodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RequestMethodDbcComboBoxTbl.ForceReadOnly = true;
			this.RequestMethodDbcComboBoxTbl.FormattingEnabled = true;
			this.RequestMethodDbcComboBoxTbl.Location = new System.Drawing.Point(191, 340);
			this.RequestMethodDbcComboBoxTbl.Name = "RequestMethodDbcComboBoxTbl";
			this.RequestMethodDbcComboBoxTbl.Size = new System.Drawing.Size(141, 21);
			this.RequestMethodDbcComboBoxTbl.TabIndex = 39;
			// 
			// AsyncRequestOpenLinkLabel
			// 
			this.AsyncRequestOpenLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.AsyncRequestOpenLinkLabel.AutoSize = true;
			this.AsyncRequestOpenLinkLabel.Location = new System.Drawing.Point(10, 425);
			this.AsyncRequestOpenLinkLabel.Name = "AsyncRequestOpenLinkLabel";
			this.AsyncRequestOpenLinkLabel.Size = new System.Drawing.Size(160, 13);
			this.AsyncRequestOpenLinkLabel.TabIndex = 40;
			this.AsyncRequestOpenLinkLabel.TabStop = true;
			this.AsyncRequestOpenLinkLabel.Text = "Открыть асинхронный запрос";
			this.AsyncRequestOpenLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AsyncRequestOpenLinkLabel_LinkClicked);
			// 
			// RequestDateTimeDbcDateBox2
			// 
			this.RequestDateTimeDbcDateBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RequestDateTimeDbcDateBox2.Checked = false;
			this.RequestDateTimeDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.RequestDateTimeDbcDateBox2.ForceReadOnly = true;
			this.RequestDateTimeDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.RequestDateTimeDbcDateBox2.Location = new System.Drawing.Point(191, 265);
			this.RequestDateTimeDbcDateBox2.Name = "RequestDateTimeDbcDateBox2";
			this.RequestDateTimeDbcDateBox2.Size = new System.Drawing.Size(141, 20);
			this.RequestDateTimeDbcDateBox2.TabIndex = 41;
			// 
			// CovidRegistryRegRequestForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.RequestDateTimeDbcDateBox2);
			this.Controls.Add(this.AsyncRequestOpenLinkLabel);
			this.Controls.Add(this.ResponseSessionIDLabel);
			this.Controls.Add(this.ResponseSessionIDDbcTextBox);
			this.Controls.Add(this.StatusLabel);
			this.Controls.Add(this.StatusDbcComboBoxTbl);
			this.Controls.Add(this.RequestBodyLabel);
			this.Controls.Add(this.RequestBodyDbcTextBox);
			this.Controls.Add(this.ErrorLabel);
			this.Controls.Add(this.ErrorDbcTextBox);
			this.Controls.Add(this.RequestDateTimeLabel);
			this.Controls.Add(this.ErrorCodeLabel);
			this.Controls.Add(this.ErrorCodeDbcTextBox);
			this.Controls.Add(this.RequestURLLabel);
			this.Controls.Add(this.RequestURLDbcTextBox);
			this.Controls.Add(this.RequestMethodLabel);
			this.Controls.Add(this.RequestMethodDbcComboBoxTbl);
			this.Controls.Add(this.ActionTypeLabel);
			this.Controls.Add(this.ActionTypeDbcComboBoxTbl);
			this.Controls.Add(this.PersonChangeTypeLabel);
			this.Controls.Add(this.PersonChangeTypeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(521, 453);
			this.Name = "CovidRegistryRegRequestForm";
			this.Size = new System.Drawing.Size(521, 453);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcComboBoxTbl ActionTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl PersonChangeTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label ActionTypeLabel;
		private System.Windows.Forms.Label PersonChangeTypeLabel;
		private System.Windows.Forms.Label ResponseSessionIDLabel;
		private PriteTra.UI.DbcTextBox ResponseSessionIDDbcTextBox;
		private System.Windows.Forms.Label StatusLabel;
		private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
		private System.Windows.Forms.Label RequestBodyLabel;
		private PriteTra.UI.DbcTextBox RequestBodyDbcTextBox;
		private System.Windows.Forms.Label ErrorLabel;
		private PriteTra.UI.DbcTextBox ErrorDbcTextBox;
		private System.Windows.Forms.Label RequestDateTimeLabel;
		private System.Windows.Forms.Label ErrorCodeLabel;
		private PriteTra.UI.DbcTextBox ErrorCodeDbcTextBox;
		private System.Windows.Forms.Label RequestURLLabel;
		private PriteTra.UI.DbcTextBox RequestURLDbcTextBox;
		private System.Windows.Forms.Label RequestMethodLabel;
		private PriteTra.UI.DbcComboBoxTbl RequestMethodDbcComboBoxTbl;
		private System.Windows.Forms.LinkLabel AsyncRequestOpenLinkLabel;
		private PriteTra.UI.DbcDateBox2 RequestDateTimeDbcDateBox2;
	}
}
