namespace AKUZ.Client
{
    partial class EditMovementDivisionCardForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.MovementsCardPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FIOLabel = new PriteTra.UI.DbcLabel();
            this.IBLabel = new PriteTra.UI.DbcLabel();
            this.UndoAllWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.AddNewMdcWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.AutoCorrectDivisionWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(10, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "ИБ:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(10, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Пациент:";
            // 
            // MovementsCardPanel
            // 
            this.MovementsCardPanel.AllowDrop = true;
            this.MovementsCardPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MovementsCardPanel.AutoScroll = true;
            this.MovementsCardPanel.BackColor = System.Drawing.Color.White;
            this.MovementsCardPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MovementsCardPanel.Location = new System.Drawing.Point(0, 59);
            this.MovementsCardPanel.Name = "MovementsCardPanel";
            this.MovementsCardPanel.Size = new System.Drawing.Size(970, 569);
            this.MovementsCardPanel.TabIndex = 5;
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOLabel.ForeColor = System.Drawing.Color.Black;
            this.FIOLabel.Location = new System.Drawing.Point(77, 9);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(68, 17);
            this.FIOLabel.TabIndex = 6;
            this.FIOLabel.Text = "dbcLabel1";
            // 
            // IBLabel
            // 
            this.IBLabel.AutoSize = true;
            this.IBLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IBLabel.ForeColor = System.Drawing.Color.Black;
            this.IBLabel.Location = new System.Drawing.Point(77, 34);
            this.IBLabel.Name = "IBLabel";
            this.IBLabel.Size = new System.Drawing.Size(68, 17);
            this.IBLabel.TabIndex = 7;
            this.IBLabel.Text = "dbcLabel1";
            // 
            // UndoAllWinUIButton
            // 
            this.UndoAllWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.UndoAllWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.UndoAllWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UndoAllWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.UndoAllWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.reload2;
            this.UndoAllWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.UndoAllWinUIButton.Border = true;
            this.UndoAllWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.UndoAllWinUIButton.BorderSize = 1F;
            this.UndoAllWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.UndoAllWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.UndoAllWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.UndoAllWinUIButton.FocusedBorder = false;
            this.UndoAllWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.UndoAllWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.UndoAllWinUIButton.Location = new System.Drawing.Point(932, 23);
            this.UndoAllWinUIButton.Name = "UndoAllWinUIButton";
            this.UndoAllWinUIButton.Radius = 4;
            this.UndoAllWinUIButton.Size = new System.Drawing.Size(30, 30);
            this.UndoAllWinUIButton.TabIndex = 9;
            this.toolTip1.SetToolTip(this.UndoAllWinUIButton, "Вернуть все как было");
            this.UndoAllWinUIButton.UseVisualStyleBackColor = false;
            this.UndoAllWinUIButton.Click += new System.EventHandler(this.RepairToolStripButton_Click);
            // 
            // AddNewMdcWinUIButton
            // 
            this.AddNewMdcWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddNewMdcWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddNewMdcWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddNewMdcWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddNewMdcWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.add;
            this.AddNewMdcWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddNewMdcWinUIButton.Border = true;
            this.AddNewMdcWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddNewMdcWinUIButton.BorderSize = 1F;
            this.AddNewMdcWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddNewMdcWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddNewMdcWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddNewMdcWinUIButton.FocusedBorder = false;
            this.AddNewMdcWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddNewMdcWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddNewMdcWinUIButton.Location = new System.Drawing.Point(896, 23);
            this.AddNewMdcWinUIButton.Name = "AddNewMdcWinUIButton";
            this.AddNewMdcWinUIButton.Radius = 4;
            this.AddNewMdcWinUIButton.Size = new System.Drawing.Size(30, 30);
            this.AddNewMdcWinUIButton.TabIndex = 10;
            this.toolTip1.SetToolTip(this.AddNewMdcWinUIButton, "Добавить новую карту отделения");
            this.AddNewMdcWinUIButton.UseVisualStyleBackColor = false;
            this.AddNewMdcWinUIButton.Click += new System.EventHandler(this.AddNewStripButton_Click);
            // 
            // AutoCorrectDivisionWinUIButton
            // 
            this.AutoCorrectDivisionWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AutoCorrectDivisionWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AutoCorrectDivisionWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AutoCorrectDivisionWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AutoCorrectDivisionWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.enableNet;
            this.AutoCorrectDivisionWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AutoCorrectDivisionWinUIButton.Border = true;
            this.AutoCorrectDivisionWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AutoCorrectDivisionWinUIButton.BorderSize = 1F;
            this.AutoCorrectDivisionWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AutoCorrectDivisionWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AutoCorrectDivisionWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AutoCorrectDivisionWinUIButton.FocusedBorder = false;
            this.AutoCorrectDivisionWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AutoCorrectDivisionWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AutoCorrectDivisionWinUIButton.Location = new System.Drawing.Point(860, 23);
            this.AutoCorrectDivisionWinUIButton.Name = "AutoCorrectDivisionWinUIButton";
            this.AutoCorrectDivisionWinUIButton.Radius = 4;
            this.AutoCorrectDivisionWinUIButton.Size = new System.Drawing.Size(30, 30);
            this.AutoCorrectDivisionWinUIButton.TabIndex = 11;
            this.toolTip1.SetToolTip(this.AutoCorrectDivisionWinUIButton, "Откорректировать все карты");
            this.AutoCorrectDivisionWinUIButton.UseVisualStyleBackColor = false;
            this.AutoCorrectDivisionWinUIButton.Click += new System.EventHandler(this.AutoCorrectDivisionWinUIButton_Click);
            // 
            // EditMovementDivisionCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MovementsCardPanel);
            this.Controls.Add(this.AutoCorrectDivisionWinUIButton);
            this.Controls.Add(this.AddNewMdcWinUIButton);
            this.Controls.Add(this.UndoAllWinUIButton);
            this.Controls.Add(this.IBLabel);
            this.Controls.Add(this.FIOLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(970, 628);
            this.Name = "EditMovementDivisionCardForm";
            this.Size = new System.Drawing.Size(970, 628);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel MovementsCardPanel;
        private PriteTra.UI.DbcLabel FIOLabel;
        private PriteTra.UI.DbcLabel IBLabel;
        private VCLib.WinForms.Controls.WinUIButton UndoAllWinUIButton;
        private VCLib.WinForms.Controls.WinUIButton AddNewMdcWinUIButton;
        private VCLib.WinForms.Controls.WinUIButton AutoCorrectDivisionWinUIButton;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
