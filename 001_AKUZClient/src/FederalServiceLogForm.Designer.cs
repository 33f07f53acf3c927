namespace AKUZ.Client {
    partial class FederalServiceLogForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox RequestDataDbcTextBox;
        private PriteTra.UI.VCLibDateBox RequestTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ResponseDataDbcTextBox;
        private PriteTra.UI.VCLibDateBox ResponseTimeVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl ResultDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label RequestTimeLabel;
        private System.Windows.Forms.Label ResponseTimeLabel;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label MessageIDLabel;
        private System.Windows.Forms.Label UsersLabel;
        private PriteTra.UI.DbcTextBox MessageIDDbcTextBox;
        private System.Windows.Forms.TabControl DataTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.NameLabel = new System.Windows.Forms.Label();
            this.RequestTimeLabel = new System.Windows.Forms.Label();
            this.ResponseTimeLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.MessageIDLabel = new System.Windows.Forms.Label();
            this.UsersLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResponseDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResponseTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MessageIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DataTabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.DataTabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(4, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование";
            // 
            // RequestTimeLabel
            // 
            this.RequestTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RequestTimeLabel.AutoSize = true;
            this.RequestTimeLabel.Location = new System.Drawing.Point(246, 6);
            this.RequestTimeLabel.Name = "RequestTimeLabel";
            this.RequestTimeLabel.Size = new System.Drawing.Size(40, 13);
            this.RequestTimeLabel.TabIndex = 6;
            this.RequestTimeLabel.Text = "Время";
            // 
            // ResponseTimeLabel
            // 
            this.ResponseTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ResponseTimeLabel.AutoSize = true;
            this.ResponseTimeLabel.Location = new System.Drawing.Point(246, 6);
            this.ResponseTimeLabel.Name = "ResponseTimeLabel";
            this.ResponseTimeLabel.Size = new System.Drawing.Size(40, 13);
            this.ResponseTimeLabel.TabIndex = 10;
            this.ResponseTimeLabel.Text = "Время";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(4, 62);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(59, 13);
            this.ResultLabel.TabIndex = 12;
            this.ResultLabel.Text = "Результат";
            // 
            // MessageIDLabel
            // 
            this.MessageIDLabel.AutoSize = true;
            this.MessageIDLabel.Location = new System.Drawing.Point(4, 36);
            this.MessageIDLabel.Name = "MessageIDLabel";
            this.MessageIDLabel.Size = new System.Drawing.Size(78, 13);
            this.MessageIDLabel.TabIndex = 14;
            this.MessageIDLabel.Text = "ID сообщения";
            // 
            // UsersLabel
            // 
            this.UsersLabel.AutoSize = true;
            this.UsersLabel.Location = new System.Drawing.Point(4, 86);
            this.UsersLabel.Name = "UsersLabel";
            this.UsersLabel.Size = new System.Drawing.Size(80, 13);
            this.UsersLabel.TabIndex = 15;
            this.UsersLabel.Text = "Пользователь";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(141, 7);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(315, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // RequestDataDbcTextBox
            // 
            this.RequestDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RequestDataDbcTextBox.Location = new System.Drawing.Point(3, 27);
            this.RequestDataDbcTextBox.MaxLength = 2000000;
            this.RequestDataDbcTextBox.Multiline = true;
            this.RequestDataDbcTextBox.Name = "RequestDataDbcTextBox";
            this.RequestDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RequestDataDbcTextBox.Size = new System.Drawing.Size(432, 256);
            this.RequestDataDbcTextBox.TabIndex = 1;
            this.RequestDataDbcTextBox.WordWrap = false;
            // 
            // RequestTimeVCLibDateBox
            // 
            this.RequestTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RequestTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RequestTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.RequestTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.RequestTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.RequestTimeVCLibDateBox.Location = new System.Drawing.Point(295, 4);
            this.RequestTimeVCLibDateBox.Name = "RequestTimeVCLibDateBox";
            this.RequestTimeVCLibDateBox.Size = new System.Drawing.Size(140, 20);
            this.RequestTimeVCLibDateBox.TabIndex = 0;
            // 
            // ResponseDataDbcTextBox
            // 
            this.ResponseDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResponseDataDbcTextBox.Location = new System.Drawing.Point(3, 27);
            this.ResponseDataDbcTextBox.MaxLength = 2000000;
            this.ResponseDataDbcTextBox.Multiline = true;
            this.ResponseDataDbcTextBox.Name = "ResponseDataDbcTextBox";
            this.ResponseDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResponseDataDbcTextBox.Size = new System.Drawing.Size(432, 222);
            this.ResponseDataDbcTextBox.TabIndex = 1;
            this.ResponseDataDbcTextBox.WordWrap = false;
            // 
            // ResponseTimeVCLibDateBox
            // 
            this.ResponseTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ResponseTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResponseTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.ResponseTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResponseTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ResponseTimeVCLibDateBox.Location = new System.Drawing.Point(295, 4);
            this.ResponseTimeVCLibDateBox.Name = "ResponseTimeVCLibDateBox";
            this.ResponseTimeVCLibDateBox.Size = new System.Drawing.Size(140, 20);
            this.ResponseTimeVCLibDateBox.TabIndex = 0;
            // 
            // ResultDbcComboBoxTbl
            // 
            this.ResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ResultDbcComboBoxTbl.Location = new System.Drawing.Point(141, 59);
            this.ResultDbcComboBoxTbl.Name = "ResultDbcComboBoxTbl";
            this.ResultDbcComboBoxTbl.Size = new System.Drawing.Size(129, 21);
            this.ResultDbcComboBoxTbl.TabIndex = 2;
            // 
            // UsersVCLibLinkBox
            // 
            this.UsersVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UsersVCLibLinkBox.EnteredText = "";
            this.UsersVCLibLinkBox.Location = new System.Drawing.Point(141, 86);
            this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
            this.UsersVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.UsersVCLibLinkBox.TabIndex = 3;
            // 
            // MessageIDDbcTextBox
            // 
            this.MessageIDDbcTextBox.Location = new System.Drawing.Point(141, 33);
            this.MessageIDDbcTextBox.Name = "MessageIDDbcTextBox";
            this.MessageIDDbcTextBox.Size = new System.Drawing.Size(315, 20);
            this.MessageIDDbcTextBox.TabIndex = 1;
            // 
            // DataTabControl
            // 
            this.DataTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataTabControl.Controls.Add(this.tabPage2);
            this.DataTabControl.Controls.Add(this.tabPage1);
            this.DataTabControl.Location = new System.Drawing.Point(7, 112);
            this.DataTabControl.Name = "DataTabControl";
            this.DataTabControl.SelectedIndex = 0;
            this.DataTabControl.Size = new System.Drawing.Size(449, 281);
            this.DataTabControl.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ResponseDataDbcTextBox);
            this.tabPage2.Controls.Add(this.ResponseTimeVCLibDateBox);
            this.tabPage2.Controls.Add(this.ResponseTimeLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(441, 255);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ответ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.RequestDataDbcTextBox);
            this.tabPage1.Controls.Add(this.RequestTimeVCLibDateBox);
            this.tabPage1.Controls.Add(this.RequestTimeLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(441, 255);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Запрос";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // FederalServiceLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataTabControl);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.MessageIDDbcTextBox);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcComboBoxTbl);
            this.Controls.Add(this.MessageIDLabel);
            this.Controls.Add(this.UsersLabel);
            this.Controls.Add(this.UsersVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(459, 396);
            this.Name = "FederalServiceLogForm";
            this.Size = new System.Drawing.Size(459, 396);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.DataTabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
