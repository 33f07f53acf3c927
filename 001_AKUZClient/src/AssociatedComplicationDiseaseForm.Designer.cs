namespace AKUZ.Client
{
    partial class AssociatedComplicationDiseaseForm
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
        
        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.DiagnosisTypeLabel = new System.Windows.Forms.Label();
            this.DiagnosisTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.AddFromAnamnesisWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DetectionDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DInitButton = new VCLib.WinForms.Controls.WinUIButton();
            this.CurrentDInitsLabel = new System.Windows.Forms.Label();
            this.DinitPanel = new System.Windows.Forms.Panel();
            this.CurrentDInit = new System.Windows.Forms.Label();
            this.OtherDInitsLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.DinitPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DiagnosisTypeLabel
            // 
            this.DiagnosisTypeLabel.AutoSize = true;
            this.DiagnosisTypeLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DiagnosisTypeLabel.Location = new System.Drawing.Point(3, 10);
            this.DiagnosisTypeLabel.Name = "DiagnosisTypeLabel";
            this.DiagnosisTypeLabel.Size = new System.Drawing.Size(82, 15);
            this.DiagnosisTypeLabel.TabIndex = 4;
            this.DiagnosisTypeLabel.Text = "Тип диагноза:";
            // 
            // DiagnosisTypeDbcComboBoxTbl
            // 
            this.DiagnosisTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DiagnosisTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiagnosisTypeDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DiagnosisTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DiagnosisTypeDbcComboBoxTbl.Location = new System.Drawing.Point(107, 6);
            this.DiagnosisTypeDbcComboBoxTbl.Name = "DiagnosisTypeDbcComboBoxTbl";
            this.DiagnosisTypeDbcComboBoxTbl.Size = new System.Drawing.Size(172, 23);
            this.DiagnosisTypeDbcComboBoxTbl.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label3.Location = new System.Drawing.Point(3, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "МКБ";
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(107, 35);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(172, 23);
            this.mkbCodeLinkBox.TabIndex = 8;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // AddFromAnamnesisWinUIButton
            // 
            this.AddFromAnamnesisWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.AddFromAnamnesisWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddFromAnamnesisWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFromAnamnesisWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddFromAnamnesisWinUIButton.Border = true;
            this.AddFromAnamnesisWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddFromAnamnesisWinUIButton.BorderSize = 1F;
            this.AddFromAnamnesisWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddFromAnamnesisWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddFromAnamnesisWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddFromAnamnesisWinUIButton.FocusedBorder = false;
            this.AddFromAnamnesisWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddFromAnamnesisWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddFromAnamnesisWinUIButton.Location = new System.Drawing.Point(400, 35);
            this.AddFromAnamnesisWinUIButton.Name = "AddFromAnamnesisWinUIButton";
            this.AddFromAnamnesisWinUIButton.Radius = 4;
            this.AddFromAnamnesisWinUIButton.Size = new System.Drawing.Size(173, 25);
            this.AddFromAnamnesisWinUIButton.TabIndex = 121;
            this.AddFromAnamnesisWinUIButton.Text = "Добавить из анамнеза";
            this.AddFromAnamnesisWinUIButton.UseVisualStyleBackColor = false;
            this.AddFromAnamnesisWinUIButton.Click += new System.EventHandler(this.AddFromAnamnesisWinUIButton_Click);
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(107, 93);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(466, 121);
            this.DiagnosisTextBox.TabIndex = 125;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label4.Location = new System.Drawing.Point(3, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 123;
            this.label4.Text = "Диагноз";
            // 
            // DetectionDateBox
            // 
            this.DetectionDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DetectionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetectionDateBox.Location = new System.Drawing.Point(400, 6);
            this.DetectionDateBox.Name = "DetectionDateBox";
            this.DetectionDateBox.Size = new System.Drawing.Size(173, 23);
            this.DetectionDateBox.TabIndex = 126;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label1.Location = new System.Drawing.Point(285, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 15);
            this.label1.TabIndex = 127;
            this.label1.Text = "Дата выявления:";
            // 
            // DInitButton
            // 
            this.DInitButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.DInitButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DInitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DInitButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DInitButton.Border = true;
            this.DInitButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DInitButton.BorderSize = 1F;
            this.DInitButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DInitButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DInitButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DInitButton.FocusedBorder = false;
            this.DInitButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DInitButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DInitButton.Location = new System.Drawing.Point(396, 6);
            this.DInitButton.Name = "DInitButton";
            this.DInitButton.Radius = 4;
            this.DInitButton.Size = new System.Drawing.Size(177, 25);
            this.DInitButton.TabIndex = 128;
            this.DInitButton.Text = "Поставить на ДН c Z00.0";
            this.DInitButton.UseVisualStyleBackColor = false;
            this.DInitButton.Click += new System.EventHandler(this.DInitButton_Click);
            // 
            // CurrentDInitsLabel
            // 
            this.CurrentDInitsLabel.AutoSize = true;
            this.CurrentDInitsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CurrentDInitsLabel.Location = new System.Drawing.Point(13, 8);
            this.CurrentDInitsLabel.Name = "CurrentDInitsLabel";
            this.CurrentDInitsLabel.Size = new System.Drawing.Size(89, 15);
            this.CurrentDInitsLabel.TabIndex = 129;
            this.CurrentDInitsLabel.Text = "Состояние ДН:";
            // 
            // DinitPanel
            // 
            this.DinitPanel.Controls.Add(this.CurrentDInit);
            this.DinitPanel.Controls.Add(this.OtherDInitsLabel);
            this.DinitPanel.Controls.Add(this.CurrentDInitsLabel);
            this.DinitPanel.Controls.Add(this.DInitButton);
            this.DinitPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DinitPanel.Location = new System.Drawing.Point(0, 217);
            this.DinitPanel.Name = "DinitPanel";
            this.DinitPanel.Size = new System.Drawing.Size(580, 54);
            this.DinitPanel.TabIndex = 130;
            // 
            // CurrentDInit
            // 
            this.CurrentDInit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.CurrentDInit.Location = new System.Drawing.Point(108, 8);
            this.CurrentDInit.Name = "CurrentDInit";
            this.CurrentDInit.Size = new System.Drawing.Size(89, 15);
            this.CurrentDInit.TabIndex = 131;
            this.CurrentDInit.Text = "не состоит";
            // 
            // OtherDInitsLabel
            // 
            this.OtherDInitsLabel.AutoSize = true;
            this.OtherDInitsLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.OtherDInitsLabel.Location = new System.Drawing.Point(13, 29);
            this.OtherDInitsLabel.Name = "OtherDInitsLabel";
            this.OtherDInitsLabel.Size = new System.Drawing.Size(147, 17);
            this.OtherDInitsLabel.TabIndex = 130;
            this.OtherDInitsLabel.Text = "Другие актуальные ДН:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.DescrTextBox);
            this.panel2.Controls.Add(this.DiagnosisTypeLabel);
            this.panel2.Controls.Add(this.DiagnosisTypeDbcComboBoxTbl);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.DetectionDateBox);
            this.panel2.Controls.Add(this.mkbCodeLinkBox);
            this.panel2.Controls.Add(this.DiagnosisTextBox);
            this.panel2.Controls.Add(this.AddFromAnamnesisWinUIButton);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.MinimumSize = new System.Drawing.Size(580, 191);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(580, 217);
            this.panel2.TabIndex = 131;
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DescrTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DescrTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DescrTextBox.ForceReadOnly = true;
            this.DescrTextBox.Location = new System.Drawing.Point(107, 64);
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.ReadOnly = true;
            this.DescrTextBox.Size = new System.Drawing.Size(466, 23);
            this.DescrTextBox.TabIndex = 128;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label2.Location = new System.Drawing.Point(3, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 15);
            this.label2.TabIndex = 129;
            this.label2.Text = "Расшифровка";
            // 
            // AssociatedComplicationDiseaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.DinitPanel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(580, 191);
            this.Name = "AssociatedComplicationDiseaseForm";
            this.Size = new System.Drawing.Size(580, 271);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.DinitPanel.ResumeLayout(false);
            this.DinitPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private PriteTra.UI.DbcComboBoxTbl DiagnosisTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label DiagnosisTypeLabel;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
        private VCLib.WinForms.Controls.WinUIButton AddFromAnamnesisWinUIButton;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox DetectionDateBox;
        private System.Windows.Forms.Label label1;
        private VCLib.WinForms.Controls.WinUIButton DInitButton;
        private System.Windows.Forms.Label CurrentDInitsLabel;
        private System.Windows.Forms.Panel DinitPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label OtherDInitsLabel;
        private System.Windows.Forms.Label CurrentDInit;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox DescrTextBox;
    }
}
