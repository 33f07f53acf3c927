namespace AKUZ.Client
{
    partial class CovidRegistryAsyncRequestForm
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
            this.RequestBodyLabel = new System.Windows.Forms.Label();
            this.SessionIDLabel = new System.Windows.Forms.Label();
            this.ResponseDateTimeLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.ProcessingErrorLabel = new System.Windows.Forms.Label();
            this.ResponseSessionIDLabel = new System.Windows.Forms.Label();
            this.RequestBodyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SessionIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ProcessingErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResponseSessionIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResponseDateTimeDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RequestBodyLabel
            // 
            this.RequestBodyLabel.AutoSize = true;
            this.RequestBodyLabel.Location = new System.Drawing.Point(9, 295);
            this.RequestBodyLabel.Name = "RequestBodyLabel";
            this.RequestBodyLabel.Size = new System.Drawing.Size(80, 13);
            this.RequestBodyLabel.TabIndex = 0;
            this.RequestBodyLabel.Text = "Тело запроса:";
            // 
            // SessionIDLabel
            // 
            this.SessionIDLabel.AutoSize = true;
            this.SessionIDLabel.Location = new System.Drawing.Point(9, 9);
            this.SessionIDLabel.Name = "SessionIDLabel";
            this.SessionIDLabel.Size = new System.Drawing.Size(162, 13);
            this.SessionIDLabel.TabIndex = 2;
            this.SessionIDLabel.Text = "Идентификатор сеанса связи:";
            // 
            // ResponseDateTimeLabel
            // 
            this.ResponseDateTimeLabel.AutoSize = true;
            this.ResponseDateTimeLabel.Location = new System.Drawing.Point(9, 61);
            this.ResponseDateTimeLabel.Name = "ResponseDateTimeLabel";
            this.ResponseDateTimeLabel.Size = new System.Drawing.Size(249, 13);
            this.ResponseDateTimeLabel.TabIndex = 4;
            this.ResponseDateTimeLabel.Text = "Дата и время асинхронного запроса от сервиса:";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(9, 87);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(145, 13);
            this.StatusLabel.TabIndex = 6;
            this.StatusLabel.Text = "Статус обработки запроса:";
            // 
            // ProcessingErrorLabel
            // 
            this.ProcessingErrorLabel.AutoSize = true;
            this.ProcessingErrorLabel.Location = new System.Drawing.Point(9, 114);
            this.ProcessingErrorLabel.Name = "ProcessingErrorLabel";
            this.ProcessingErrorLabel.Size = new System.Drawing.Size(106, 13);
            this.ProcessingErrorLabel.TabIndex = 8;
            this.ProcessingErrorLabel.Text = "Ошибка обработки:";
            // 
            // ResponseSessionIDLabel
            // 
            this.ResponseSessionIDLabel.AutoSize = true;
            this.ResponseSessionIDLabel.Location = new System.Drawing.Point(9, 35);
            this.ResponseSessionIDLabel.Name = "ResponseSessionIDLabel";
            this.ResponseSessionIDLabel.Size = new System.Drawing.Size(272, 13);
            this.ResponseSessionIDLabel.TabIndex = 10;
            this.ResponseSessionIDLabel.Text = "Идентификатор сеанса связи в синхронном ответе:";
            // 
            // RequestBodyDbcTextBox
            // 
            this.RequestBodyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RequestBodyDbcTextBox.ForceReadOnly = true;
            this.RequestBodyDbcTextBox.Location = new System.Drawing.Point(287, 292);
            this.RequestBodyDbcTextBox.Multiline = true;
            this.RequestBodyDbcTextBox.Name = "RequestBodyDbcTextBox";
            this.RequestBodyDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RequestBodyDbcTextBox.Size = new System.Drawing.Size(366, 190);
            this.RequestBodyDbcTextBox.TabIndex = 1;
            // 
            // SessionIDDbcTextBox
            // 
            this.SessionIDDbcTextBox.ForceReadOnly = true;
            this.SessionIDDbcTextBox.Location = new System.Drawing.Point(287, 6);
            this.SessionIDDbcTextBox.Name = "SessionIDDbcTextBox";
            this.SessionIDDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.SessionIDDbcTextBox.TabIndex = 3;
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.ForceReadOnly = true;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(287, 84);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 7;
            // 
            // ProcessingErrorDbcTextBox
            // 
            this.ProcessingErrorDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProcessingErrorDbcTextBox.ForceReadOnly = true;
            this.ProcessingErrorDbcTextBox.Location = new System.Drawing.Point(287, 111);
            this.ProcessingErrorDbcTextBox.Multiline = true;
            this.ProcessingErrorDbcTextBox.Name = "ProcessingErrorDbcTextBox";
            this.ProcessingErrorDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ProcessingErrorDbcTextBox.Size = new System.Drawing.Size(366, 175);
            this.ProcessingErrorDbcTextBox.TabIndex = 9;
            // 
            // ResponseSessionIDDbcTextBox
            // 
            this.ResponseSessionIDDbcTextBox.ForceReadOnly = true;
            this.ResponseSessionIDDbcTextBox.Location = new System.Drawing.Point(287, 32);
            this.ResponseSessionIDDbcTextBox.Name = "ResponseSessionIDDbcTextBox";
            this.ResponseSessionIDDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.ResponseSessionIDDbcTextBox.TabIndex = 11;
            // 
            // ResponseDateTimeDbcDateBox2
            // 
            this.ResponseDateTimeDbcDateBox2.Checked = false;
            this.ResponseDateTimeDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.ResponseDateTimeDbcDateBox2.ForceReadOnly = true;
            this.ResponseDateTimeDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ResponseDateTimeDbcDateBox2.Location = new System.Drawing.Point(287, 58);
            this.ResponseDateTimeDbcDateBox2.Name = "ResponseDateTimeDbcDateBox2";
            this.ResponseDateTimeDbcDateBox2.Size = new System.Drawing.Size(141, 20);
            this.ResponseDateTimeDbcDateBox2.TabIndex = 42;
            // 
            // CovidRegistryAsyncRequestForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ResponseDateTimeDbcDateBox2);
            this.Controls.Add(this.RequestBodyLabel);
            this.Controls.Add(this.RequestBodyDbcTextBox);
            this.Controls.Add(this.SessionIDLabel);
            this.Controls.Add(this.SessionIDDbcTextBox);
            this.Controls.Add(this.ResponseDateTimeLabel);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.StatusDbcComboBoxTbl);
            this.Controls.Add(this.ProcessingErrorLabel);
            this.Controls.Add(this.ProcessingErrorDbcTextBox);
            this.Controls.Add(this.ResponseSessionIDLabel);
            this.Controls.Add(this.ResponseSessionIDDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "CovidRegistryAsyncRequestForm";
            this.Size = new System.Drawing.Size(662, 491);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox RequestBodyDbcTextBox;
        private PriteTra.UI.DbcTextBox SessionIDDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ProcessingErrorDbcTextBox;
        private PriteTra.UI.DbcTextBox ResponseSessionIDDbcTextBox;
        private System.Windows.Forms.Label RequestBodyLabel;
        private System.Windows.Forms.Label SessionIDLabel;
        private System.Windows.Forms.Label ResponseDateTimeLabel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label ProcessingErrorLabel;
        private System.Windows.Forms.Label ResponseSessionIDLabel;
        private PriteTra.UI.DbcDateBox2 ResponseDateTimeDbcDateBox2;
    }
}
