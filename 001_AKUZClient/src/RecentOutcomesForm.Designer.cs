namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    partial class RecentOutcomesForm
    {
        private static Dictionary<string, string> shortEventTypes = new Dictionary<string, string>()
        {
            { "AKUZ.AMBULANCE_EVENT", "Все случаи" },
            { "AKUZ.TREATMENT_EVENT", "Случай заболевания" },
            { "AKUZ.CONSULTATION_EVENT", "Консультативный случай" },
            { "AKUZ.CONSCRIPT_CONSULTATION_EVENT", "Случай призывника" },
            { "AKUZ.VACCINATION_EVENT", "Случай вакцинации" },
            { "AKUZ.EMERGENCY_CALL_EVENT", "Неотложная мед.помощь" },
            { "AKUZ.TRAUMATOLOGY_CONSULTATION_EVENT", "Случай травматологии" },
            { "AKUZ.PREGNANCY_EVENT", "Случай беременности" },
            { "AKUZ.EXAMINATION_BASE", "Медосмотр" },
            { "AKUZ.MENTAL_INSPECTION_EVENT", "Психиатрический случай" }
        };

        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.NoOutcomesLabel = new System.Windows.Forms.Label();
            this.ButtonsPanel = new System.Windows.Forms.Panel();
            this.EventTypeChoicePanel = new System.Windows.Forms.Panel();
            this.EventTypeLabel = new System.Windows.Forms.Label();
            this.ChooseEventTypeComboBox = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.EventTypeChoicePanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Выбрать случай";
            // 
            // NoOutcomesLabel
            // 
            this.NoOutcomesLabel.Cursor = System.Windows.Forms.Cursors.Help;
            this.NoOutcomesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoOutcomesLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NoOutcomesLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NoOutcomesLabel.Location = new System.Drawing.Point(0, 0);
            this.NoOutcomesLabel.Name = "NoOutcomesLabel";
            this.NoOutcomesLabel.Size = new System.Drawing.Size(600, 49);
            this.NoOutcomesLabel.TabIndex = 0;
            this.NoOutcomesLabel.Text = "У пациента нет доступных для выбора случаев обращения";
            this.NoOutcomesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.NoOutcomesLabel, "Отсутсвуют открытые вами случаи обращения и исходы по вашей специальности за пос" +
        "ледние 30 дней");
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 0);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(600, 49);
            this.ButtonsPanel.TabIndex = 1;
            // 
            // EventTypeChoicePanel
            // 
            this.EventTypeChoicePanel.Controls.Add(this.EventTypeLabel);
            this.EventTypeChoicePanel.Controls.Add(this.ChooseEventTypeComboBox);
            this.EventTypeChoicePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EventTypeChoicePanel.Location = new System.Drawing.Point(0, 0);
            this.EventTypeChoicePanel.Name = "EventTypeChoicePanel";
            this.EventTypeChoicePanel.Size = new System.Drawing.Size(600, 29);
            this.EventTypeChoicePanel.TabIndex = 2;
            // 
            // EventTypeLabel
            // 
            this.EventTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EventTypeLabel.AutoSize = true;
            this.EventTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EventTypeLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.EventTypeLabel.Location = new System.Drawing.Point(26, 6);
            this.EventTypeLabel.Name = "EventTypeLabel";
            this.EventTypeLabel.Size = new System.Drawing.Size(76, 17);
            this.EventTypeLabel.TabIndex = 39;
            this.EventTypeLabel.Text = "Все случаи";
            this.toolTip1.SetToolTip(this.EventTypeLabel, "Здесь отображаются все случаи обращения пациента за последние 30 дней");
            // 
            // ChooseEventTypeComboBox
            // 
            this.ChooseEventTypeComboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ChooseEventTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChooseEventTypeComboBox.DropDownWidth = 200;
            this.ChooseEventTypeComboBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ChooseEventTypeComboBox.FormattingEnabled = true;
            this.ChooseEventTypeComboBox.Location = new System.Drawing.Point(2, 2);
            this.ChooseEventTypeComboBox.Name = "ChooseEventTypeComboBox";
            this.ChooseEventTypeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChooseEventTypeComboBox.Size = new System.Drawing.Size(19, 25);
            this.ChooseEventTypeComboBox.TabIndex = 38;
            this.toolTip1.SetToolTip(this.ChooseEventTypeComboBox, "Здесь можно выбрать тип нужного случая");
            this.ChooseEventTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ChooseEventTypeComboBox_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.NoOutcomesLabel);
            this.panel2.Controls.Add(this.ButtonsPanel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 49);
            this.panel2.TabIndex = 3;
            // 
            // RecentOutcomesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.EventTypeChoicePanel);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "RecentOutcomesForm";
            this.Size = new System.Drawing.Size(600, 78);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.EventTypeChoicePanel.ResumeLayout(false);
            this.EventTypeChoicePanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        private ToolTip toolTip1;
        private Label NoOutcomesLabel;
        private Panel ButtonsPanel;
        private Panel EventTypeChoicePanel;
        private Panel panel2;
        private Label EventTypeLabel;
        private ComboBox ChooseEventTypeComboBox;
    }
}
