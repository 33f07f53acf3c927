namespace AKUZ.Client
{
    partial class PhysioTherapyAppointmentForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainGridPanel = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.patientFIOlabel = new PriteTra.UI.DbcLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.physicalTherapyReferralForm = new AKUZ.Client.PhysicalTherapyReferralForm();
            this.panelForGrid = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.winUIButton3 = new VCLib.WinForms.Controls.WinUIButton();
            this.winUIButton2 = new VCLib.WinForms.Controls.WinUIButton();
            this.winUIButton1 = new VCLib.WinForms.Controls.WinUIButton();
            this.RecordButton = new VCLib.WinForms.Controls.WinUIButton();
            this.AscendingButton = new VCLib.WinForms.Controls.WinUIButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainGridPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelForGrid.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGridPanel
            // 
            this.MainGridPanel.Appearance = VCLib.WinForms.Controls.NetGrid.iGControlPaintAppearance.Flat;
            this.MainGridPanel.BorderStyle = VCLib.WinForms.Controls.NetGrid.iGBorderStyle.Thin;
            this.MainGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainGridPanel.IndicatorColumnIndex = -1;
            this.MainGridPanel.Location = new System.Drawing.Point(0, 0);
            this.MainGridPanel.Name = "MainGridPanel";
            this.MainGridPanel.RowMode = true;
            this.MainGridPanel.ScaleValue = 10;
            this.MainGridPanel.SelectionMode = VCLib.WinForms.Controls.NetGrid.iGSelectionMode.MultiRow;
            this.MainGridPanel.Size = new System.Drawing.Size(498, 525);
            this.MainGridPanel.TabIndex = 24;
            this.MainGridPanel.CellEllipsisButtonClick += new VCLib.WinForms.Controls.NetGrid.iGEllipsisButtonClickEventHandler(this.MainGridPanel_CellEllipsisButtonClick);
            this.MainGridPanel.CustomSort += new VCLib.WinForms.Controls.NetGrid.iGCustomSortEventHandler(this.MainGridPanel_CustomSort_1);
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.Controls.Add(this.patientFIOlabel);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.splitContainer1);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(997, 594);
            this.MainPanel.TabIndex = 1;
            // 
            // patientFIOlabel
            // 
            this.patientFIOlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.patientFIOlabel.AutoSize = true;
            this.patientFIOlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.patientFIOlabel.Location = new System.Drawing.Point(79, 7);
            this.patientFIOlabel.Name = "patientFIOlabel";
            this.patientFIOlabel.Size = new System.Drawing.Size(103, 16);
            this.patientFIOlabel.TabIndex = 1;
            this.patientFIOlabel.Text = "Фамилия И.О";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Пациент:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 29);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.physicalTherapyReferralForm);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelForGrid);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(997, 559);
            this.splitContainer1.SplitterDistance = 495;
            this.splitContainer1.TabIndex = 0;
            // 
            // physicalTherapyReferralForm
            // 
            this.physicalTherapyReferralForm.BackColor = System.Drawing.Color.White;
            this.physicalTherapyReferralForm.DisplayAttributes = null;
            this.physicalTherapyReferralForm.DisplayFormat = null;
            this.physicalTherapyReferralForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.physicalTherapyReferralForm.Enabled = false;
            this.physicalTherapyReferralForm.InModalState = false;
            this.physicalTherapyReferralForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.physicalTherapyReferralForm.Location = new System.Drawing.Point(0, 0);
            this.physicalTherapyReferralForm.MaximumSize = new System.Drawing.Size(528, 544);
            this.physicalTherapyReferralForm.MinimumSize = new System.Drawing.Size(539, 531);
            this.physicalTherapyReferralForm.Name = "physicalTherapyReferralForm";
            this.physicalTherapyReferralForm.ShowErrorsForm = true;
            this.physicalTherapyReferralForm.Size = new System.Drawing.Size(539, 544);
            this.physicalTherapyReferralForm.TabIndex = 2;
            // 
            // panelForGrid
            // 
            this.panelForGrid.Controls.Add(this.MainGridPanel);
            this.panelForGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelForGrid.Location = new System.Drawing.Point(0, 34);
            this.panelForGrid.Name = "panelForGrid";
            this.panelForGrid.Size = new System.Drawing.Size(498, 525);
            this.panelForGrid.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.winUIButton3);
            this.panel1.Controls.Add(this.winUIButton2);
            this.panel1.Controls.Add(this.winUIButton1);
            this.panel1.Controls.Add(this.RecordButton);
            this.panel1.Controls.Add(this.AscendingButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 34);
            this.panel1.TabIndex = 26;
            // 
            // winUIButton3
            // 
            this.winUIButton3.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.winUIButton3.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.winUIButton3.Border = true;
            this.winUIButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton3.BorderSize = 1F;
            this.winUIButton3.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.winUIButton3.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.winUIButton3.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.winUIButton3.Dock = System.Windows.Forms.DockStyle.Left;
            this.winUIButton3.FocusedBorder = false;
            this.winUIButton3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.winUIButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.winUIButton3.Location = new System.Drawing.Point(313, 0);
            this.winUIButton3.MaximumSize = new System.Drawing.Size(221, 33);
            this.winUIButton3.Name = "winUIButton3";
            this.winUIButton3.Radius = 4;
            this.winUIButton3.Size = new System.Drawing.Size(161, 33);
            this.winUIButton3.TabIndex = 142;
            this.winUIButton3.Text = "Освободить выделенное";
            this.winUIButton3.UseVisualStyleBackColor = false;
            this.winUIButton3.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // winUIButton2
            // 
            this.winUIButton2.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.winUIButton2.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.winUIButton2.Border = true;
            this.winUIButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton2.BorderSize = 1F;
            this.winUIButton2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.winUIButton2.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.winUIButton2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.winUIButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.winUIButton2.FocusedBorder = false;
            this.winUIButton2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.winUIButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.winUIButton2.Location = new System.Drawing.Point(225, 0);
            this.winUIButton2.MaximumSize = new System.Drawing.Size(221, 33);
            this.winUIButton2.Name = "winUIButton2";
            this.winUIButton2.Radius = 4;
            this.winUIButton2.Size = new System.Drawing.Size(88, 33);
            this.winUIButton2.TabIndex = 142;
            this.winUIButton2.Text = "Освободить";
            this.winUIButton2.UseVisualStyleBackColor = false;
            this.winUIButton2.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // winUIButton1
            // 
            this.winUIButton1.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.winUIButton1.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.winUIButton1.Border = true;
            this.winUIButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton1.BorderSize = 1F;
            this.winUIButton1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.winUIButton1.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.winUIButton1.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.winUIButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.winUIButton1.FocusedBorder = false;
            this.winUIButton1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.winUIButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.winUIButton1.Location = new System.Drawing.Point(77, 0);
            this.winUIButton1.MaximumSize = new System.Drawing.Size(221, 33);
            this.winUIButton1.Name = "winUIButton1";
            this.winUIButton1.Radius = 4;
            this.winUIButton1.Size = new System.Drawing.Size(148, 33);
            this.winUIButton1.TabIndex = 142;
            this.winUIButton1.Text = "Записать выделенное";
            this.winUIButton1.UseVisualStyleBackColor = false;
            this.winUIButton1.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // RecordButton
            // 
            this.RecordButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.RecordButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.RecordButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.RecordButton.Border = true;
            this.RecordButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.RecordButton.BorderSize = 1F;
            this.RecordButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.RecordButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.RecordButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.RecordButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.RecordButton.FocusedBorder = false;
            this.RecordButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.RecordButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.RecordButton.Location = new System.Drawing.Point(0, 0);
            this.RecordButton.MaximumSize = new System.Drawing.Size(221, 33);
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.Radius = 4;
            this.RecordButton.Size = new System.Drawing.Size(77, 33);
            this.RecordButton.TabIndex = 142;
            this.RecordButton.Text = "Записать";
            this.RecordButton.UseVisualStyleBackColor = false;
            this.RecordButton.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // AscendingButton
            // 
            this.AscendingButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.AscendingButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AscendingButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AscendingButton.Border = true;
            this.AscendingButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AscendingButton.BorderSize = 2F;
            this.AscendingButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AscendingButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AscendingButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AscendingButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AscendingButton.FocusedBorder = false;
            this.AscendingButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AscendingButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.errorProvider.SetIconAlignment(this.AscendingButton, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.AscendingButton.Image = global::AKUZ.Client.Properties.Resources.chevron_up;
            this.AscendingButton.Location = new System.Drawing.Point(477, 0);
            this.AscendingButton.Name = "AscendingButton";
            this.AscendingButton.Radius = 4;
            this.AscendingButton.Size = new System.Drawing.Size(21, 34);
            this.AscendingButton.TabIndex = 142;
            this.toolTip1.SetToolTip(this.AscendingButton, "Показать более раннее время");
            this.AscendingButton.UseVisualStyleBackColor = false;
            this.AscendingButton.Click += new System.EventHandler(this.AscendingButton_Click);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 594);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(997, 45);
            this.panel2.TabIndex = 2;
            // 
            // PhysioTherapyAppointmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.MainPanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(997, 644);
            this.Name = "PhysioTherapyAppointmentForm";
            this.Size = new System.Drawing.Size(997, 644);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainGridPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelForGrid.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private VCLib.WinForms.Controls.NetGrid.iGrid MainGridPanel;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PhysicalTherapyReferralForm physicalTherapyReferralForm;
        private System.Windows.Forms.ToolTip toolTip1;
        private VCLib.WinForms.Controls.WinUIButton AscendingButton;
        private VCLib.WinForms.Controls.WinUIButton RecordButton;
        private PriteTra.UI.DbcLabel patientFIOlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelForGrid;
        private System.Windows.Forms.Panel panel1;
        private VCLib.WinForms.Controls.WinUIButton winUIButton3;
        private VCLib.WinForms.Controls.WinUIButton winUIButton2;
        private VCLib.WinForms.Controls.WinUIButton winUIButton1;
        private System.Windows.Forms.Panel panel2;
    }
}
