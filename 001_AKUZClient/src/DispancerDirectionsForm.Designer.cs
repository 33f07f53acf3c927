namespace AKUZ.Client
{
    partial class DispancerDirectionsForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcComboBoxTbl EvvevikComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl ExTypeComboBoxTbl;
        private PriteTra.UI.StandardListForm PatientsStandardList;
        private PriteTra.UI.StandardListForm ExaminationTypestandardList;
        private System.Windows.Forms.Panel panel1;
        private VCLib.WinForms.Controls.WinUIButton ClearRDStype;
        private System.Windows.Forms.Panel panel2;
        private VCLib.WinForms.Controls.WinUIButton ClearExType;
        private System.Windows.Forms.Panel BottomPanel;
        private VCLib.WinForms.Controls.WinUICheckBox OnlyMyCheckBox;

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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ClearRDStype = new VCLib.WinForms.Controls.WinUIButton();
            this.ClearExType = new VCLib.WinForms.Controls.WinUIButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PatientsStandardList = new PriteTra.UI.StandardListForm();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EvvevikComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ExaminationTypestandardList = new PriteTra.UI.StandardListForm();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.OnlyMyCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ExTypeComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.Tag = "Очистить";
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            // 
            // ClearRDStype
            // 
            this.ClearRDStype.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.ClearRDStype.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.ClearRDStype.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.ClearRDStype.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete_16;
            this.ClearRDStype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClearRDStype.Border = true;
            this.ClearRDStype.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.ClearRDStype.BorderSize = 1F;
            this.ClearRDStype.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ClearRDStype.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ClearRDStype.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.ClearRDStype.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.ClearRDStype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClearRDStype.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ClearRDStype.FocusedBorder = false;
            this.ClearRDStype.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ClearRDStype.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.ClearRDStype.Location = new System.Drawing.Point(783, 0);
            this.ClearRDStype.Name = "ClearRDStype";
            this.ClearRDStype.Radius = 4;
            this.ClearRDStype.Size = new System.Drawing.Size(33, 21);
            this.ClearRDStype.TabIndex = 6;
            this.toolTip1.SetToolTip(this.ClearRDStype, "Нажмите, чтобы убрать фильтр по типу проф.мероприятия");
            this.ClearRDStype.UseVisualStyleBackColor = true;
            this.ClearRDStype.Click += new System.EventHandler(this.ClearRDStype_Click);
            // 
            // ClearExType
            // 
            this.ClearExType.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.ClearExType.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.ClearExType.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.ClearExType.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete_16;
            this.ClearExType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClearExType.Border = true;
            this.ClearExType.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.ClearExType.BorderSize = 1F;
            this.ClearExType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ClearExType.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ClearExType.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.ClearExType.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.ClearExType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClearExType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ClearExType.FocusedBorder = false;
            this.ClearExType.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ClearExType.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.ClearExType.Location = new System.Drawing.Point(783, 0);
            this.ClearExType.Name = "ClearExType";
            this.ClearExType.Radius = 4;
            this.ClearExType.Size = new System.Drawing.Size(33, 21);
            this.ClearExType.TabIndex = 6;
            this.toolTip1.SetToolTip(this.ClearExType, "Нажмите, чтобы убрать фильтр по типу мед.осмотра");
            this.ClearExType.UseVisualStyleBackColor = true;
            this.ClearExType.Click += new System.EventHandler(this.ClearExType_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(830, 585);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PatientsStandardList);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(822, 559);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Запланированные на проф.мероприятия";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PatientsStandardList
            // 
            this.PatientsStandardList.AutoRefreshAllowed = false;
            this.PatientsStandardList.AutoScroll = true;
            this.PatientsStandardList.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.PatientsStandardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientsStandardList.Filterable = false;
            this.PatientsStandardList.ForceReadOnly = false;
            this.PatientsStandardList.HideSelection = false;
            this.PatientsStandardList.InModalState = true;
            this.PatientsStandardList.Location = new System.Drawing.Point(3, 24);
            this.PatientsStandardList.MinimumSize = new System.Drawing.Size(552, 361);
            this.PatientsStandardList.Name = "PatientsStandardList";
            this.PatientsStandardList.ProcessIndicatorVisible = false;
            this.PatientsStandardList.Size = new System.Drawing.Size(816, 532);
            this.PatientsStandardList.TabIndex = 16;
            this.PatientsStandardList.DoubleClick += new System.EventHandler(this.PatientsStandardList_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ClearRDStype);
            this.panel1.Controls.Add(this.EvvevikComboBoxTbl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(816, 21);
            this.panel1.TabIndex = 17;
            // 
            // EvvevikComboBoxTbl
            // 
            this.EvvevikComboBoxTbl.Dock = System.Windows.Forms.DockStyle.Left;
            this.EvvevikComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EvvevikComboBoxTbl.FormattingEnabled = true;
            this.EvvevikComboBoxTbl.Location = new System.Drawing.Point(0, 0);
            this.EvvevikComboBoxTbl.Name = "EvvevikComboBoxTbl";
            this.EvvevikComboBoxTbl.Size = new System.Drawing.Size(783, 21);
            this.EvvevikComboBoxTbl.TabIndex = 5;
            this.EvvevikComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.EvvevikComboBoxTbl_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ExaminationTypestandardList);
            this.tabPage2.Controls.Add(this.BottomPanel);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(822, 559);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "По типу мед.осмотра";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ExaminationTypestandardList
            // 
            this.ExaminationTypestandardList.AutoRefreshAllowed = false;
            this.ExaminationTypestandardList.AutoScroll = true;
            this.ExaminationTypestandardList.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.ExaminationTypestandardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExaminationTypestandardList.Filterable = false;
            this.ExaminationTypestandardList.ForceReadOnly = false;
            this.ExaminationTypestandardList.HideSelection = false;
            this.ExaminationTypestandardList.InModalState = true;
            this.ExaminationTypestandardList.Location = new System.Drawing.Point(3, 24);
            this.ExaminationTypestandardList.MinimumSize = new System.Drawing.Size(552, 361);
            this.ExaminationTypestandardList.Name = "ExaminationTypestandardList";
            this.ExaminationTypestandardList.ProcessIndicatorVisible = false;
            this.ExaminationTypestandardList.Size = new System.Drawing.Size(816, 502);
            this.ExaminationTypestandardList.TabIndex = 17;
            this.ExaminationTypestandardList.DoubleClick += new System.EventHandler(this.PatientsStandardList2_DoubleClick);
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.SystemColors.Window;
            this.BottomPanel.Controls.Add(this.OnlyMyCheckBox);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(3, 526);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(816, 30);
            this.BottomPanel.TabIndex = 19;
            // 
            // OnlyMyCheckBox
            // 
            this.OnlyMyCheckBox.AccentColor = System.Drawing.Color.Green;
            this.OnlyMyCheckBox.AccentHoverColor = System.Drawing.Color.DarkGreen;
            this.OnlyMyCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OnlyMyCheckBox.Location = new System.Drawing.Point(3, 3);
            this.OnlyMyCheckBox.Name = "OnlyMyCheckBox";
            this.OnlyMyCheckBox.Size = new System.Drawing.Size(317, 24);
            this.OnlyMyCheckBox.TabIndex = 13;
            this.OnlyMyCheckBox.Text = "Показать пациентов только с моего участка";
            this.toolTip1.SetToolTip(this.OnlyMyCheckBox, "Если не выбрано, то отобразятся подходящие пациенты со всей МО");
            this.OnlyMyCheckBox.UseVisualStyleBackColor = true;
            this.OnlyMyCheckBox.CheckedChanged += new System.EventHandler(this.OnlyMyCheckBox_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ClearExType);
            this.panel2.Controls.Add(this.ExTypeComboBoxTbl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(816, 21);
            this.panel2.TabIndex = 18;
            // 
            // ExTypeComboBoxTbl
            // 
            this.ExTypeComboBoxTbl.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExTypeComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExTypeComboBoxTbl.FormattingEnabled = true;
            this.ExTypeComboBoxTbl.Location = new System.Drawing.Point(0, 0);
            this.ExTypeComboBoxTbl.Name = "ExTypeComboBoxTbl";
            this.ExTypeComboBoxTbl.Size = new System.Drawing.Size(783, 21);
            this.ExTypeComboBoxTbl.TabIndex = 14;
            this.ExTypeComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.ExTypeComboBoxTbl_SelectedIndexChanged);
            // 
            // DispancerDirectionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(830, 585);
            this.MinimumSize = new System.Drawing.Size(830, 585);
            this.Name = "DispancerDirectionsForm";
            this.Size = new System.Drawing.Size(830, 585);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
