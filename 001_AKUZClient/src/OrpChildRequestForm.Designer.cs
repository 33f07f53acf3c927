namespace AKUZ.Client
{
    partial class OrpChildRequestForm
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
            this.CreateDateTimeLabel = new System.Windows.Forms.Label();
            this.StateLabel = new System.Windows.Forms.Label();
            this.ErrorDescriptionLabel = new System.Windows.Forms.Label();
            this.RequestTypeLabel = new System.Windows.Forms.Label();
            this.MainActionTypeLabel = new System.Windows.Forms.Label();
            this.CreateDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.StateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ErrorDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MainActionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CreateDateTimeLabel
            // 
            this.CreateDateTimeLabel.AutoSize = true;
            this.CreateDateTimeLabel.Location = new System.Drawing.Point(12, 10);
            this.CreateDateTimeLabel.Name = "CreateDateTimeLabel";
            this.CreateDateTimeLabel.Size = new System.Drawing.Size(131, 13);
            this.CreateDateTimeLabel.TabIndex = 0;
            this.CreateDateTimeLabel.Text = "Дата и время создания:";
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.Location = new System.Drawing.Point(12, 36);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(44, 13);
            this.StateLabel.TabIndex = 4;
            this.StateLabel.Text = "Статус:";
            // 
            // ErrorDescriptionLabel
            // 
            this.ErrorDescriptionLabel.AutoSize = true;
            this.ErrorDescriptionLabel.Location = new System.Drawing.Point(12, 116);
            this.ErrorDescriptionLabel.Name = "ErrorDescriptionLabel";
            this.ErrorDescriptionLabel.Size = new System.Drawing.Size(101, 13);
            this.ErrorDescriptionLabel.TabIndex = 6;
            this.ErrorDescriptionLabel.Text = "Описание ошибки:";
            // 
            // RequestTypeLabel
            // 
            this.RequestTypeLabel.AutoSize = true;
            this.RequestTypeLabel.Location = new System.Drawing.Point(12, 63);
            this.RequestTypeLabel.Name = "RequestTypeLabel";
            this.RequestTypeLabel.Size = new System.Drawing.Size(74, 13);
            this.RequestTypeLabel.TabIndex = 8;
            this.RequestTypeLabel.Text = "Тип запроса:";
            // 
            // MainActionTypeLabel
            // 
            this.MainActionTypeLabel.AutoSize = true;
            this.MainActionTypeLabel.Location = new System.Drawing.Point(12, 89);
            this.MainActionTypeLabel.Name = "MainActionTypeLabel";
            this.MainActionTypeLabel.Size = new System.Drawing.Size(135, 13);
            this.MainActionTypeLabel.TabIndex = 10;
            this.MainActionTypeLabel.Text = "Тип основного действия:";
            // 
            // CreateDateTimeVCLibDateBox
            // 
            this.CreateDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreateDateTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.CreateDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateDateTimeVCLibDateBox.ForceReadOnly = true;
            this.CreateDateTimeVCLibDateBox.Location = new System.Drawing.Point(152, 7);
            this.CreateDateTimeVCLibDateBox.Name = "CreateDateTimeVCLibDateBox";
            this.CreateDateTimeVCLibDateBox.Size = new System.Drawing.Size(156, 20);
            this.CreateDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // StateDbcComboBoxTbl
            // 
            this.StateDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateDbcComboBoxTbl.ForceReadOnly = true;
            this.StateDbcComboBoxTbl.FormattingEnabled = true;
            this.StateDbcComboBoxTbl.Location = new System.Drawing.Point(152, 33);
            this.StateDbcComboBoxTbl.Name = "StateDbcComboBoxTbl";
            this.StateDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.StateDbcComboBoxTbl.TabIndex = 5;
            // 
            // ErrorDescriptionDbcTextBox
            // 
            this.ErrorDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorDescriptionDbcTextBox.ForceReadOnly = true;
            this.ErrorDescriptionDbcTextBox.Location = new System.Drawing.Point(152, 112);
            this.ErrorDescriptionDbcTextBox.Multiline = true;
            this.ErrorDescriptionDbcTextBox.Name = "ErrorDescriptionDbcTextBox";
            this.ErrorDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorDescriptionDbcTextBox.Size = new System.Drawing.Size(344, 246);
            this.ErrorDescriptionDbcTextBox.TabIndex = 7;
            // 
            // RequestTypeDbcComboBoxTbl
            // 
            this.RequestTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RequestTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RequestTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.RequestTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.RequestTypeDbcComboBoxTbl.Location = new System.Drawing.Point(152, 60);
            this.RequestTypeDbcComboBoxTbl.Name = "RequestTypeDbcComboBoxTbl";
            this.RequestTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.RequestTypeDbcComboBoxTbl.TabIndex = 9;
            // 
            // MainActionTypeDbcComboBoxTbl
            // 
            this.MainActionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MainActionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainActionTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.MainActionTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.MainActionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(152, 85);
            this.MainActionTypeDbcComboBoxTbl.Name = "MainActionTypeDbcComboBoxTbl";
            this.MainActionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.MainActionTypeDbcComboBoxTbl.TabIndex = 11;
            // 
            // OrpChildRequestForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CreateDateTimeLabel);
            this.Controls.Add(this.CreateDateTimeVCLibDateBox);
            this.Controls.Add(this.StateLabel);
            this.Controls.Add(this.StateDbcComboBoxTbl);
            this.Controls.Add(this.ErrorDescriptionLabel);
            this.Controls.Add(this.ErrorDescriptionDbcTextBox);
            this.Controls.Add(this.RequestTypeLabel);
            this.Controls.Add(this.RequestTypeDbcComboBoxTbl);
            this.Controls.Add(this.MainActionTypeLabel);
            this.Controls.Add(this.MainActionTypeDbcComboBoxTbl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(503, 366);
            this.Name = "OrpChildRequestForm";
            this.Size = new System.Drawing.Size(503, 366);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox CreateDateTimeVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl StateDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ErrorDescriptionDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl RequestTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl MainActionTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label CreateDateTimeLabel;
        private System.Windows.Forms.Label StateLabel;
        private System.Windows.Forms.Label ErrorDescriptionLabel;
        private System.Windows.Forms.Label RequestTypeLabel;
        private System.Windows.Forms.Label MainActionTypeLabel;
    }
}
