using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.WinUIControls;

namespace AKUZ.Client
{
    partial class PregnantRiskAnketaForm
    {
        private void InitializeComponentPart3()
        {
            ClearFieldsButton.Location = new System.Drawing.Point(570, 3);
            ClearFieldsButton.Name = "ClearFieldsButton";
            ClearFieldsButton.Radius = 4;
            ClearFieldsButton.Size = new System.Drawing.Size(119, 25);
            ClearFieldsButton.TabIndex = 11;
            ClearFieldsButton.Text = "Очистить поля";
            ClearFieldsButton.UseVisualStyleBackColor = false;
            ClearFieldsButton.Click += new System.EventHandler(this.ClearAnketa_Click);
            // 
            // PrefillRiskButton
            // 
            this.PrefillRiskButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.PrefillRiskButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PrefillRiskButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.PrefillRiskButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.PrefillRiskButton.Border = true;
            this.PrefillRiskButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PrefillRiskButton.BorderSize = 1F;
            this.PrefillRiskButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PrefillRiskButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.PrefillRiskButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.PrefillRiskButton.FocusedBorder = false;
            this.PrefillRiskButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PrefillRiskButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.PrefillRiskButton.Location = new System.Drawing.Point(324, 3);
            this.PrefillRiskButton.Name = "PrefillRiskButton";
            this.PrefillRiskButton.Radius = 4;
            this.PrefillRiskButton.Size = new System.Drawing.Size(240, 25);
            this.PrefillRiskButton.TabIndex = 9;
            this.PrefillRiskButton.Text = "Заполнить из предыдущей анкеты";
            this.PrefillRiskButton.UseVisualStyleBackColor = false;
            this.PrefillRiskButton.Click += new System.EventHandler(this.PrefillRiskButton_Click);
            // 
            // DeleteRiskButton
            // 
            this.DeleteRiskButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DeleteRiskButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteRiskButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.DeleteRiskButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DeleteRiskButton.Border = true;
            this.DeleteRiskButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteRiskButton.BorderSize = 1F;
            this.DeleteRiskButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DeleteRiskButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DeleteRiskButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DeleteRiskButton.FocusedBorder = false;
            this.DeleteRiskButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeleteRiskButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DeleteRiskButton.Location = new System.Drawing.Point(695, 3);
            this.DeleteRiskButton.Name = "DeleteRiskButton";
            this.DeleteRiskButton.Radius = 4;
            this.DeleteRiskButton.Size = new System.Drawing.Size(119, 25);
            this.DeleteRiskButton.TabIndex = 0;
            this.DeleteRiskButton.Text = "Удалить анкету";
            this.DeleteRiskButton.UseVisualStyleBackColor = false;
            this.DeleteRiskButton.Click += new System.EventHandler(this.DeleteRiskButton_Click);
            // 
            // AnketaTypeComboBox
            // 
            this.AnketaTypeComboBox.ChoiceAttributeMode = true;
            this.AnketaTypeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AnketaTypeComboBox.FormattingEnabled = true;
            this.AnketaTypeComboBox.Location = new System.Drawing.Point(165, 5);
            this.AnketaTypeComboBox.Name = "AnketaTypeComboBox";
            this.AnketaTypeComboBox.Size = new System.Drawing.Size(153, 23);
            this.AnketaTypeComboBox.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label19.Location = new System.Drawing.Point(121, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 15);
            this.label19.TabIndex = 4;
            this.label19.Text = "Цель:";
            // 
            // PregnantTermLabel
            // 
            this.PregnantTermLabel.AutoSize = true;
            this.PregnantTermLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PregnantTermLabel.Location = new System.Drawing.Point(370, 9);
            this.PregnantTermLabel.Name = "PregnantTermLabel";
            this.PregnantTermLabel.Size = new System.Drawing.Size(22, 15);
            this.PregnantTermLabel.TabIndex = 6;
            this.PregnantTermLabel.Text = "---";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label2.Location = new System.Drawing.Point(326, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Срок:";
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PostingDateLabel.Location = new System.Drawing.Point(44, 9);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(22, 15);
            this.PostingDateLabel.TabIndex = 4;
            this.PostingDateLabel.Text = "---";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Дата:";
            // 
            // RisksWarningButton
            // 
            this.RisksWarningButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.RisksWarningButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.RisksWarningButton.BackColor = System.Drawing.Color.Transparent;
            this.RisksWarningButton.Border = false;
            this.RisksWarningButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.RisksWarningButton.BorderSize = 1F;
            this.RisksWarningButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.RisksWarningButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.RisksWarningButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.RisksWarningButton.FocusedBorder = false;
            this.RisksWarningButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.RisksWarningButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.RisksWarningButton.Image = global::AKUZ.Client.Properties.Resources.Warning16x16;
            this.RisksWarningButton.Location = new System.Drawing.Point(282, 7);
            this.RisksWarningButton.Name = "RisksWarningButton";
            this.RisksWarningButton.Radius = 4;
            this.RisksWarningButton.Size = new System.Drawing.Size(25, 25);
            this.RisksWarningButton.TabIndex = 127;
            this.RisksWarningButton.UseVisualStyleBackColor = false;
            // 
            // RefreshTotalScoreButton
            // 
            this.RefreshTotalScoreButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.RefreshTotalScoreButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.RefreshTotalScoreButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.RefreshTotalScoreButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshTotalScoreButton.BackgroundImageLayout = ImageLayout.Center;
            this.RefreshTotalScoreButton.Border = true;
            this.RefreshTotalScoreButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.RefreshTotalScoreButton.BorderSize = 1F;
            this.RefreshTotalScoreButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.RefreshTotalScoreButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.RefreshTotalScoreButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.RefreshTotalScoreButton.FocusedBorder = false;
            this.RefreshTotalScoreButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.RefreshTotalScoreButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.RefreshTotalScoreButton.Location = new System.Drawing.Point(7, 4);
            this.RefreshTotalScoreButton.Name = "RefreshTotalScoreButton";
            this.RefreshTotalScoreButton.Radius = 4;
            this.RefreshTotalScoreButton.Size = new System.Drawing.Size(25, 25);
            this.RefreshTotalScoreButton.TabIndex = 10;
            this.RefreshTotalScoreButton.UseVisualStyleBackColor = false;
            this.RefreshTotalScoreButton.Click += new System.EventHandler(this.RefreshTotalScoreButton_Click);
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ResultLabel.Location = new System.Drawing.Point(105, 9);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(22, 15);
            this.ResultLabel.TabIndex = 8;
            this.ResultLabel.Text = "---";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label3.Location = new System.Drawing.Point(38, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "Результат:";
            // 
            // risksTopPanel
            // 
            this.risksTopPanel.Dock = DockStyle.Top;
            this.risksTopPanel.Location = new System.Drawing.Point(0, 67);
            this.risksTopPanel.Name = "risksTopPanel";
            this.risksTopPanel.Size = new System.Drawing.Size(855, 25);
            this.risksTopPanel.TabIndex = 128;
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.Controls.Add(this.FetusComplicationsCollapsePanel);
            this.MainPanel.Controls.Add(this.PregnantComplicationsCollapsePanel);
            this.MainPanel.Controls.Add(this.ExrtagenitalCollapsePanel);
            this.MainPanel.Controls.Add(this.SocioBiologicalCollapsePanel);
            this.MainPanel.Controls.Add(this.ObstetricsAnamnesisCollapsePanel);
            this.MainPanel.Dock = DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 92);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(855, 542);
            this.MainPanel.TabIndex = 1;            
            // 
            // FetusComplicationsCollapsePanel
            // 
            this.FetusComplicationsCollapsePanel.BottomBorderVisible = true;
            this.FetusComplicationsCollapsePanel.CheckBoxControlType = WinUICheckBox.WinUICheckBoxType.WithMark;
            this.FetusComplicationsCollapsePanel.CollapsedWhenChecked = false;
            this.FetusComplicationsCollapsePanel.CollapsePanelCaption = "Осложнения текущей беременности со стороны плода/плодов";
            this.FetusComplicationsCollapsePanel.Dock = DockStyle.Top;
            this.FetusComplicationsCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            // 
            // FetusComplicationsCollapsePanel.InternalPanel
            // 
            this.FetusComplicationsCollapsePanel.InternalPanel.AllowDrop = true;
            this.FetusComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox47);
            this.FetusComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox46);
            this.FetusComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox45);
            this.FetusComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox44);
            this.FetusComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox43);
            this.FetusComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox42);
            this.FetusComplicationsCollapsePanel.InternalPanel.Dock = DockStyle.Fill;
            this.FetusComplicationsCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.FetusComplicationsCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.FetusComplicationsCollapsePanel.InternalPanel.Size = new System.Drawing.Size(838, 481);
            this.FetusComplicationsCollapsePanel.InternalPanel.TabIndex = 1;
            this.FetusComplicationsCollapsePanel.Location = new System.Drawing.Point(0, 4874);
            this.FetusComplicationsCollapsePanel.Name = "FetusComplicationsCollapsePanel";
            this.FetusComplicationsCollapsePanel.OpenedHeight = 0;
            this.FetusComplicationsCollapsePanel.Size = new System.Drawing.Size(838, 506);
            this.FetusComplicationsCollapsePanel.TabIndex = 104;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.TwinsDissociatingDbcCheckBox);
            this.groupBox47.Controls.Add(this.FetalInterventionsConditionDbcCheckBox);
            this.groupBox47.Controls.Add(this.HydropsFetalisDbcCheckBox);
            this.groupBox47.Controls.Add(this.AntenatalDeathDbcCheckBox);
            this.groupBox47.Controls.Add(this.AcuteFetalDbcCheckBox);
            this.groupBox47.Controls.Add(this.DiabeticFetopathyDbcCheckBox);
            this.groupBox47.Controls.Add(this.HemolyticDiseaseDbcCheckBox);
            this.groupBox47.Controls.Add(this.FetoFetalTransfusionDbcCheckBox);
            this.groupBox47.Dock = DockStyle.Top;
            this.groupBox47.Location = new System.Drawing.Point(0, 339);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(838, 118);
            this.groupBox47.TabIndex = 109;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "Состояние плода";
            // 
            // TwinsDissociatingDbcCheckBox
            // 
            this.TwinsDissociatingDbcCheckBox.AutoSize = true;
            this.TwinsDissociatingDbcCheckBox.Location = new System.Drawing.Point(543, 53);
            this.TwinsDissociatingDbcCheckBox.Name = "TwinsDissociatingDbcCheckBox";
            this.TwinsDissociatingDbcCheckBox.Size = new System.Drawing.Size(234, 19);
            this.TwinsDissociatingDbcCheckBox.TabIndex = 57;
            this.TwinsDissociatingDbcCheckBox.Text = "Диссоцирование развитие близнецов";
            this.TwinsDissociatingDbcCheckBox.UseVisualStyleBackColor = true;
            this.TwinsDissociatingDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // FetalInterventionsConditionDbcCheckBox
            // 
            this.FetalInterventionsConditionDbcCheckBox.AutoSize = true;
            this.FetalInterventionsConditionDbcCheckBox.Location = new System.Drawing.Point(24, 78);
            this.FetalInterventionsConditionDbcCheckBox.Name = "FetalInterventionsConditionDbcCheckBox";
            this.FetalInterventionsConditionDbcCheckBox.Size = new System.Drawing.Size(455, 19);
            this.FetalInterventionsConditionDbcCheckBox.TabIndex = 56;
            this.FetalInterventionsConditionDbcCheckBox.Text = "Состояние плода/плодов, требующие выполнения фетальных вмешательств";
            this.FetalInterventionsConditionDbcCheckBox.UseVisualStyleBackColor = true;
            this.FetalInterventionsConditionDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HydropsFetalisDbcCheckBox
            // 
            this.HydropsFetalisDbcCheckBox.AutoSize = true;
            this.HydropsFetalisDbcCheckBox.Location = new System.Drawing.Point(358, 52);
            this.HydropsFetalisDbcCheckBox.Name = "HydropsFetalisDbcCheckBox";
            this.HydropsFetalisDbcCheckBox.Size = new System.Drawing.Size(110, 19);
            this.HydropsFetalisDbcCheckBox.TabIndex = 55;
            this.HydropsFetalisDbcCheckBox.Text = "Водянка плода ";
            this.HydropsFetalisDbcCheckBox.UseVisualStyleBackColor = true;
            this.HydropsFetalisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // AntenatalDeathDbcCheckBox
            // 
            this.AntenatalDeathDbcCheckBox.AutoSize = true;
            this.AntenatalDeathDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.AntenatalDeathDbcCheckBox.Name = "AntenatalDeathDbcCheckBox";
            this.AntenatalDeathDbcCheckBox.Size = new System.Drawing.Size(290, 19);
            this.AntenatalDeathDbcCheckBox.TabIndex = 50;
            this.AntenatalDeathDbcCheckBox.Text = "Антенатальная гибель плода/одного из плодов ";
            this.AntenatalDeathDbcCheckBox.UseVisualStyleBackColor = true;
            this.AntenatalDeathDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // AcuteFetalDbcCheckBox
            // 
            this.AcuteFetalDbcCheckBox.AutoSize = true;
            this.AcuteFetalDbcCheckBox.Location = new System.Drawing.Point(358, 27);
            this.AcuteFetalDbcCheckBox.Name = "AcuteFetalDbcCheckBox";
            this.AcuteFetalDbcCheckBox.Size = new System.Drawing.Size(158, 19);
            this.AcuteFetalDbcCheckBox.TabIndex = 51;
            this.AcuteFetalDbcCheckBox.Text = "Острая гипоксия плода ";
            this.AcuteFetalDbcCheckBox.UseVisualStyleBackColor = true;
            this.AcuteFetalDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // DiabeticFetopathyDbcCheckBox
            // 
            this.DiabeticFetopathyDbcCheckBox.AutoSize = true;
            this.DiabeticFetopathyDbcCheckBox.Location = new System.Drawing.Point(543, 27);
            this.DiabeticFetopathyDbcCheckBox.Name = "DiabeticFetopathyDbcCheckBox";
            this.DiabeticFetopathyDbcCheckBox.Size = new System.Drawing.Size(173, 19);
            this.DiabeticFetopathyDbcCheckBox.TabIndex = 52;
            this.DiabeticFetopathyDbcCheckBox.Text = "Диабетическая фетопатия ";
            this.DiabeticFetopathyDbcCheckBox.UseVisualStyleBackColor = true;
            this.DiabeticFetopathyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HemolyticDiseaseDbcCheckBox
            // 
            this.HemolyticDiseaseDbcCheckBox.AutoSize = true;
            this.HemolyticDiseaseDbcCheckBox.Location = new System.Drawing.Point(543, 78);
            this.HemolyticDiseaseDbcCheckBox.Name = "HemolyticDiseaseDbcCheckBox";
            this.HemolyticDiseaseDbcCheckBox.Size = new System.Drawing.Size(204, 19);
            this.HemolyticDiseaseDbcCheckBox.TabIndex = 53;
            this.HemolyticDiseaseDbcCheckBox.Text = "Гемолитическая болезнь плода ";
            this.HemolyticDiseaseDbcCheckBox.UseVisualStyleBackColor = true;
            this.HemolyticDiseaseDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // FetoFetalTransfusionDbcCheckBox
            // 
            this.FetoFetalTransfusionDbcCheckBox.AutoSize = true;
            this.FetoFetalTransfusionDbcCheckBox.Location = new System.Drawing.Point(24, 53);
            this.FetoFetalTransfusionDbcCheckBox.Name = "FetoFetalTransfusionDbcCheckBox";
            this.FetoFetalTransfusionDbcCheckBox.Size = new System.Drawing.Size(240, 19);
            this.FetoFetalTransfusionDbcCheckBox.TabIndex = 54;
            this.FetoFetalTransfusionDbcCheckBox.Text = "Синдром фето-фетальной трансфузии";
            this.FetoFetalTransfusionDbcCheckBox.UseVisualStyleBackColor = true;
            this.FetoFetalTransfusionDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.NfpcIDbcCheckBox);
            this.groupBox46.Controls.Add(this.NfpkIiDbcCheckBox);
            this.groupBox46.Controls.Add(this.NfpcIiiDbcCheckBox);
            this.groupBox46.Controls.Add(this.HemodynamicDisordersDbcCheckBox);
            this.groupBox46.Dock = DockStyle.Top;
            this.groupBox46.Location = new System.Drawing.Point(0, 275);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(838, 64);
            this.groupBox46.TabIndex = 108;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "Допплерометрия";
            // 
            // NfpcIDbcCheckBox
            // 
            this.NfpcIDbcCheckBox.AutoSize = true;
            this.NfpcIDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.NfpcIDbcCheckBox.Name = "NfpcIDbcCheckBox";
            this.NfpcIDbcCheckBox.Size = new System.Drawing.Size(126, 19);
            this.NfpcIDbcCheckBox.TabIndex = 38;
            this.NfpcIDbcCheckBox.Text = "НФПК I b степени ";
            this.NfpcIDbcCheckBox.UseVisualStyleBackColor = true;
            this.NfpcIDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // NfpkIiDbcCheckBox
            // 
            this.NfpkIiDbcCheckBox.AutoSize = true;
            this.NfpkIiDbcCheckBox.Location = new System.Drawing.Point(197, 27);
            this.NfpkIiDbcCheckBox.Name = "NfpkIiDbcCheckBox";
            this.NfpkIiDbcCheckBox.Size = new System.Drawing.Size(119, 19);
            this.NfpkIiDbcCheckBox.TabIndex = 39;
            this.NfpkIiDbcCheckBox.Text = "НФПК II степени ";
            this.NfpkIiDbcCheckBox.UseVisualStyleBackColor = true;
            this.NfpkIiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // NfpcIiiDbcCheckBox
            // 
            this.NfpcIiiDbcCheckBox.AutoSize = true;
            this.NfpcIiiDbcCheckBox.Location = new System.Drawing.Point(358, 27);
            this.NfpcIiiDbcCheckBox.Name = "NfpcIiiDbcCheckBox";
            this.NfpcIiiDbcCheckBox.Size = new System.Drawing.Size(122, 19);
            this.NfpcIiiDbcCheckBox.TabIndex = 40;
            this.NfpcIiiDbcCheckBox.Text = "НФПК III степени ";
            this.NfpcIiiDbcCheckBox.UseVisualStyleBackColor = true;
            this.NfpcIiiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HemodynamicDisordersDbcCheckBox
            // 
            this.HemodynamicDisordersDbcCheckBox.AutoSize = true;
            this.HemodynamicDisordersDbcCheckBox.Location = new System.Drawing.Point(543, 27);
            this.HemodynamicDisordersDbcCheckBox.Name = "HemodynamicDisordersDbcCheckBox";
            this.HemodynamicDisordersDbcCheckBox.Size = new System.Drawing.Size(251, 19);
            this.HemodynamicDisordersDbcCheckBox.TabIndex = 41;
            this.HemodynamicDisordersDbcCheckBox.Text = "Нарушения гемодинамики в СМА плода";
            this.HemodynamicDisordersDbcCheckBox.UseVisualStyleBackColor = true;
            this.HemodynamicDisordersDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.CnsMalformationsDbcCheckBox);
            this.groupBox45.Controls.Add(this.MalformationsOtherDbcCheckBox);
            this.groupBox45.Dock = DockStyle.Top;
            this.groupBox45.Location = new System.Drawing.Point(0, 212);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(838, 63);
            this.groupBox45.TabIndex = 107;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Врожденные пороки и аномалии развития у плода ";
            // 
            // CnsMalformationsDbcCheckBox
            // 
            this.CnsMalformationsDbcCheckBox.AutoSize = true;
            this.CnsMalformationsDbcCheckBox.Location = new System.Drawing.Point(543, 27);
            this.CnsMalformationsDbcCheckBox.Name = "CnsMalformationsDbcCheckBox";
            this.CnsMalformationsDbcCheckBox.Size = new System.Drawing.Size(121, 19);
            this.CnsMalformationsDbcCheckBox.TabIndex = 30;
            this.CnsMalformationsDbcCheckBox.Text = "Пороки развития";
            this.CnsMalformationsDbcCheckBox.UseVisualStyleBackColor = true;
            this.CnsMalformationsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MalformationsOtherDbcCheckBox
            // 
            this.MalformationsOtherDbcCheckBox.AutoSize = true;
            this.MalformationsOtherDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.MalformationsOtherDbcCheckBox.Name = "MalformationsOtherDbcCheckBox";
            this.MalformationsOtherDbcCheckBox.Size = new System.Drawing.Size(479, 19);
            this.MalformationsOtherDbcCheckBox.TabIndex = 31;
            this.MalformationsOtherDbcCheckBox.Text = "Пороки развития других органов и систем требующих хирургической коррекции";
            this.MalformationsOtherDbcCheckBox.UseVisualStyleBackColor = true;
            this.MalformationsOtherDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.SeverePolyhydramniosDbcCheckBox);
            this.groupBox44.Controls.Add(this.ModeratePolyhydramniosDbcCheckBox);
            this.groupBox44.Controls.Add(this.SevereOligohydramniosDbcCheckBox);
            this.groupBox44.Controls.Add(this.ModerateOligohydramniosDbcCheckBox);
            this.groupBox44.Dock = DockStyle.Top;
            this.groupBox44.Location = new System.Drawing.Point(0, 126);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(838, 86);
            this.groupBox44.TabIndex = 106;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Нарушение количества околоплодных вод";
            // 
            // SeverePolyhydramniosDbcCheckBox
            // 
            this.SeverePolyhydramniosDbcCheckBox.AutoSize = true;
            this.SeverePolyhydramniosDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.SeverePolyhydramniosDbcCheckBox.Name = "SeverePolyhydramniosDbcCheckBox";
            this.SeverePolyhydramniosDbcCheckBox.Size = new System.Drawing.Size(278, 19);
            this.SeverePolyhydramniosDbcCheckBox.TabIndex = 26;
            this.SeverePolyhydramniosDbcCheckBox.Text = "Выраженное многоводие (ИАЖ более 30 см) ";
            this.SeverePolyhydramniosDbcCheckBox.UseVisualStyleBackColor = true;
            this.SeverePolyhydramniosDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ModeratePolyhydramniosDbcCheckBox
            // 
            this.ModeratePolyhydramniosDbcCheckBox.AutoSize = true;
            this.ModeratePolyhydramniosDbcCheckBox.Location = new System.Drawing.Point(358, 27);
            this.ModeratePolyhydramniosDbcCheckBox.Name = "ModeratePolyhydramniosDbcCheckBox";
            this.ModeratePolyhydramniosDbcCheckBox.Size = new System.Drawing.Size(161, 19);
            this.ModeratePolyhydramniosDbcCheckBox.TabIndex = 27;
            this.ModeratePolyhydramniosDbcCheckBox.Text = "Умеренное многоводие ";
            this.ModeratePolyhydramniosDbcCheckBox.UseVisualStyleBackColor = true;
            this.ModeratePolyhydramniosDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // SevereOligohydramniosDbcCheckBox
            // 
            this.SevereOligohydramniosDbcCheckBox.AutoSize = true;
            this.SevereOligohydramniosDbcCheckBox.Location = new System.Drawing.Point(24, 52);
            this.SevereOligohydramniosDbcCheckBox.Name = "SevereOligohydramniosDbcCheckBox";
            this.SevereOligohydramniosDbcCheckBox.Size = new System.Drawing.Size(241, 19);
            this.SevereOligohydramniosDbcCheckBox.TabIndex = 28;
            this.SevereOligohydramniosDbcCheckBox.Text = "Выраженное маловодие (ИАЖ 0-4 см) ";
            this.SevereOligohydramniosDbcCheckBox.UseVisualStyleBackColor = true;
            this.SevereOligohydramniosDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ModerateOligohydramniosDbcCheckBox
            // 
            this.ModerateOligohydramniosDbcCheckBox.AutoSize = true;
            this.ModerateOligohydramniosDbcCheckBox.Location = new System.Drawing.Point(358, 52);
            this.ModerateOligohydramniosDbcCheckBox.Name = "ModerateOligohydramniosDbcCheckBox";
            this.ModerateOligohydramniosDbcCheckBox.Size = new System.Drawing.Size(155, 19);
            this.ModerateOligohydramniosDbcCheckBox.TabIndex = 29;
            this.ModerateOligohydramniosDbcCheckBox.Text = "Умеренное маловодие ";
            this.ModerateOligohydramniosDbcCheckBox.UseVisualStyleBackColor = true;
            this.ModerateOligohydramniosDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.ExcessiveFetalDbcCheckBox);
            this.groupBox43.Controls.Add(this.EarlyFgrDbcCheckBox);
            this.groupBox43.Controls.Add(this.LateFgrDbcCheckBox);
            this.groupBox43.Dock = DockStyle.Top;
            this.groupBox43.Location = new System.Drawing.Point(0, 66);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(838, 60);
            this.groupBox43.TabIndex = 105;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "Фетометрия";
            // 
            // ExcessiveFetalDbcCheckBox
            // 
            this.ExcessiveFetalDbcCheckBox.AutoSize = true;
            this.ExcessiveFetalDbcCheckBox.Location = new System.Drawing.Point(24, 22);
            this.ExcessiveFetalDbcCheckBox.Name = "ExcessiveFetalDbcCheckBox";
            this.ExcessiveFetalDbcCheckBox.Size = new System.Drawing.Size(249, 19);
            this.ExcessiveFetalDbcCheckBox.TabIndex = 18;
            this.ExcessiveFetalDbcCheckBox.Text = "Избыточный рост плода(крупный плод)";
            this.ExcessiveFetalDbcCheckBox.UseVisualStyleBackColor = true;
            this.ExcessiveFetalDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // EarlyFgrDbcCheckBox
            // 
            this.EarlyFgrDbcCheckBox.AutoSize = true;
            this.EarlyFgrDbcCheckBox.Location = new System.Drawing.Point(279, 22);
            this.EarlyFgrDbcCheckBox.Name = "EarlyFgrDbcCheckBox";
            this.EarlyFgrDbcCheckBox.Size = new System.Drawing.Size(249, 19);
            this.EarlyFgrDbcCheckBox.TabIndex = 19;
            this.EarlyFgrDbcCheckBox.Text = "Ранний СЗРП (манифестация до 32 нед.)";
            this.EarlyFgrDbcCheckBox.UseVisualStyleBackColor = true;
            this.EarlyFgrDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // LateFgrDbcCheckBox
            // 
            this.LateFgrDbcCheckBox.AutoSize = true;
            this.LateFgrDbcCheckBox.Location = new System.Drawing.Point(543, 22);
            this.LateFgrDbcCheckBox.Name = "LateFgrDbcCheckBox";
            this.LateFgrDbcCheckBox.Size = new System.Drawing.Size(276, 19);
            this.LateFgrDbcCheckBox.TabIndex = 20;
            this.LateFgrDbcCheckBox.Text = "Поздний СЗРП (манифестация после 32 нед.)";
            this.LateFgrDbcCheckBox.UseVisualStyleBackColor = true;
            this.LateFgrDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.ObliqueDbcCheckBox);
            this.groupBox42.Controls.Add(this.TransverseDbcCheckBox);
            this.groupBox42.Controls.Add(this.MixedGlutealDbcCheckBox);
            this.groupBox42.Controls.Add(this.PureButtockDbcCheckBox);
            this.groupBox42.Controls.Add(this.FootDbcCheckBox);
            this.groupBox42.Dock = DockStyle.Top;
            this.groupBox42.Location = new System.Drawing.Point(0, 0);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(838, 66);
            this.groupBox42.TabIndex = 104;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "Неправильное положение плода";
            // 
            // ObliqueDbcCheckBox
            // 
            this.ObliqueDbcCheckBox.AutoSize = true;
            this.ObliqueDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.ObliqueDbcCheckBox.Name = "ObliqueDbcCheckBox";
            this.ObliqueDbcCheckBox.Size = new System.Drawing.Size(59, 19);
            this.ObliqueDbcCheckBox.TabIndex = 12;
            this.ObliqueDbcCheckBox.Text = "Косое";
            this.ObliqueDbcCheckBox.UseVisualStyleBackColor = true;
            this.ObliqueDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // TransverseDbcCheckBox
            // 
            this.TransverseDbcCheckBox.AutoSize = true;
            this.TransverseDbcCheckBox.Location = new System.Drawing.Point(115, 27);
            this.TransverseDbcCheckBox.Name = "TransverseDbcCheckBox";
            this.TransverseDbcCheckBox.Size = new System.Drawing.Size(95, 19);
            this.TransverseDbcCheckBox.TabIndex = 13;
            this.TransverseDbcCheckBox.Text = "Поперечное";
            this.TransverseDbcCheckBox.UseVisualStyleBackColor = true;
            this.TransverseDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MixedGlutealDbcCheckBox
            // 
            this.MixedGlutealDbcCheckBox.AutoSize = true;
            this.MixedGlutealDbcCheckBox.Location = new System.Drawing.Point(227, 27);
            this.MixedGlutealDbcCheckBox.Name = "MixedGlutealDbcCheckBox";
            this.MixedGlutealDbcCheckBox.Size = new System.Drawing.Size(159, 19);
            this.MixedGlutealDbcCheckBox.TabIndex = 14;
            this.MixedGlutealDbcCheckBox.Text = "Смешанное-ягодичное ";
            this.MixedGlutealDbcCheckBox.UseVisualStyleBackColor = true;
            this.MixedGlutealDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PureButtockDbcCheckBox
            // 
            this.PureButtockDbcCheckBox.AutoSize = true;
            this.PureButtockDbcCheckBox.Location = new System.Drawing.Point(403, 27);
            this.PureButtockDbcCheckBox.Name = "PureButtockDbcCheckBox";
            this.PureButtockDbcCheckBox.Size = new System.Drawing.Size(125, 19);
            this.PureButtockDbcCheckBox.TabIndex = 15;
            this.PureButtockDbcCheckBox.Text = "Чисто-ягодичное ";
            this.PureButtockDbcCheckBox.UseVisualStyleBackColor = true;
            this.PureButtockDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // FootDbcCheckBox
            // 
            this.FootDbcCheckBox.AutoSize = true;
            this.FootDbcCheckBox.Location = new System.Drawing.Point(543, 27);
            this.FootDbcCheckBox.Name = "FootDbcCheckBox";
            this.FootDbcCheckBox.Size = new System.Drawing.Size(71, 19);
            this.FootDbcCheckBox.TabIndex = 16;
            this.FootDbcCheckBox.Text = "Ножное";
            this.FootDbcCheckBox.UseVisualStyleBackColor = true;
            this.FootDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PregnantComplicationsCollapsePanel
            // 
            this.PregnantComplicationsCollapsePanel.BottomBorderVisible = true;
            this.PregnantComplicationsCollapsePanel.CheckBoxControlType = WinUICheckBox.WinUICheckBoxType.WithMark;
            this.PregnantComplicationsCollapsePanel.CollapsedWhenChecked = false;
            this.PregnantComplicationsCollapsePanel.CollapsePanelCaption = "Осложнения текущей беременности со стороны матери";
            this.PregnantComplicationsCollapsePanel.Dock = DockStyle.Top;
            this.PregnantComplicationsCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            // 
            // PregnantComplicationsCollapsePanel.InternalPanel
            // 
            this.PregnantComplicationsCollapsePanel.InternalPanel.AllowDrop = true;
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox41);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox31);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox30);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox38);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox37);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox36);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox35);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox34);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox26);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox29);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox28);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox27);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox39);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox40);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox32);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Controls.Add(this.groupBox33);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Dock = DockStyle.Fill;
            this.PregnantComplicationsCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.PregnantComplicationsCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.PregnantComplicationsCollapsePanel.InternalPanel.Size = new System.Drawing.Size(838, 1630);
            this.PregnantComplicationsCollapsePanel.InternalPanel.TabIndex = 1;
            this.PregnantComplicationsCollapsePanel.Location = new System.Drawing.Point(0, 3219);
            this.PregnantComplicationsCollapsePanel.Name = "PregnantComplicationsCollapsePanel";
            this.PregnantComplicationsCollapsePanel.OpenedHeight = 0;
            this.PregnantComplicationsCollapsePanel.Size = new System.Drawing.Size(838, 1655);
            this.PregnantComplicationsCollapsePanel.TabIndex = 12;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.AppendectomyDbcCheckBox);
            this.groupBox41.Controls.Add(this.CholecystectomyDbcCheckBox);
            this.groupBox41.Controls.Add(this.LaparoscopyDbcCheckBox);
            this.groupBox41.Controls.Add(this.LaparotomyDbcCheckBox);
            this.groupBox41.Controls.Add(this.SalpingoKelifectomyDbcCheckBox);
            this.groupBox41.Controls.Add(this.HernioplastyDbcCheckBox);
            this.groupBox41.Controls.Add(this.ProlongedImmobilizationDbcCheckBox);
            this.groupBox41.Dock = DockStyle.Top;
            this.groupBox41.Location = new System.Drawing.Point(0, 1533);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(838, 92);
            this.groupBox41.TabIndex = 103;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Оперативные вмешательства";
            // 
            // AppendectomyDbcCheckBox
            // 
            this.AppendectomyDbcCheckBox.AutoSize = true;
            this.AppendectomyDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.AppendectomyDbcCheckBox.Name = "AppendectomyDbcCheckBox";
            this.AppendectomyDbcCheckBox.Size = new System.Drawing.Size(113, 19);
            this.AppendectomyDbcCheckBox.TabIndex = 172;
            this.AppendectomyDbcCheckBox.Text = "Аппендэктомия";
            this.AppendectomyDbcCheckBox.UseVisualStyleBackColor = true;
            this.AppendectomyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CholecystectomyDbcCheckBox
            // 
            this.CholecystectomyDbcCheckBox.AutoSize = true;
            this.CholecystectomyDbcCheckBox.Location = new System.Drawing.Point(197, 27);
            this.CholecystectomyDbcCheckBox.Name = "CholecystectomyDbcCheckBox";
            this.CholecystectomyDbcCheckBox.Size = new System.Drawing.Size(111, 19);
            this.CholecystectomyDbcCheckBox.TabIndex = 173;
            this.CholecystectomyDbcCheckBox.Text = "Холецистэктом";
            this.CholecystectomyDbcCheckBox.UseVisualStyleBackColor = true;
            this.CholecystectomyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // LaparoscopyDbcCheckBox
            // 
            this.LaparoscopyDbcCheckBox.AutoSize = true;
            this.LaparoscopyDbcCheckBox.Location = new System.Drawing.Point(325, 27);
            this.LaparoscopyDbcCheckBox.Name = "LaparoscopyDbcCheckBox";
            this.LaparoscopyDbcCheckBox.Size = new System.Drawing.Size(106, 19);
            this.LaparoscopyDbcCheckBox.TabIndex = 174;
            this.LaparoscopyDbcCheckBox.Text = "Лапароскопия";
            this.LaparoscopyDbcCheckBox.UseVisualStyleBackColor = true;
            this.LaparoscopyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // LaparotomyDbcCheckBox
            // 
            this.LaparotomyDbcCheckBox.AutoSize = true;
            this.LaparotomyDbcCheckBox.Location = new System.Drawing.Point(454, 27);
            this.LaparotomyDbcCheckBox.Name = "LaparotomyDbcCheckBox";
            this.LaparotomyDbcCheckBox.Size = new System.Drawing.Size(101, 19);
            this.LaparotomyDbcCheckBox.TabIndex = 175;
            this.LaparotomyDbcCheckBox.Text = "Лапаротомия";
            this.LaparotomyDbcCheckBox.UseVisualStyleBackColor = true;
            this.LaparotomyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // SalpingoKelifectomyDbcCheckBox
            // 
            this.SalpingoKelifectomyDbcCheckBox.AutoSize = true;
            this.SalpingoKelifectomyDbcCheckBox.Location = new System.Drawing.Point(24, 52);
            this.SalpingoKelifectomyDbcCheckBox.Name = "SalpingoKelifectomyDbcCheckBox";
            this.SalpingoKelifectomyDbcCheckBox.Size = new System.Drawing.Size(167, 19);
            this.SalpingoKelifectomyDbcCheckBox.TabIndex = 176;
            this.SalpingoKelifectomyDbcCheckBox.Text = "Сальпингокелифэктомия";
            this.SalpingoKelifectomyDbcCheckBox.UseVisualStyleBackColor = true;
            this.SalpingoKelifectomyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HernioplastyDbcCheckBox
            // 
            this.HernioplastyDbcCheckBox.AutoSize = true;
            this.HernioplastyDbcCheckBox.Location = new System.Drawing.Point(197, 52);
            this.HernioplastyDbcCheckBox.Name = "HernioplastyDbcCheckBox";
            this.HernioplastyDbcCheckBox.Size = new System.Drawing.Size(116, 19);
            this.HernioplastyDbcCheckBox.TabIndex = 177;
            this.HernioplastyDbcCheckBox.Text = "Герниопластика";
            this.HernioplastyDbcCheckBox.UseVisualStyleBackColor = true;
            this.HernioplastyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ProlongedImmobilizationDbcCheckBox
            // 
            this.ProlongedImmobilizationDbcCheckBox.AutoSize = true;
            this.ProlongedImmobilizationDbcCheckBox.Location = new System.Drawing.Point(325, 52);
            this.ProlongedImmobilizationDbcCheckBox.Name = "ProlongedImmobilizationDbcCheckBox";
            this.ProlongedImmobilizationDbcCheckBox.Size = new System.Drawing.Size(185, 19);
            this.ProlongedImmobilizationDbcCheckBox.TabIndex = 178;
            this.ProlongedImmobilizationDbcCheckBox.Text = "Длительная иммобилизация";
            this.ProlongedImmobilizationDbcCheckBox.UseVisualStyleBackColor = true;
            this.ProlongedImmobilizationDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.SignsOfInferiorityDbcCheckBox);
            this.groupBox31.Controls.Add(this.SignsOfFailureDbcCheckBox);
            this.groupBox31.Dock = DockStyle.Top;
            this.groupBox31.Location = new System.Drawing.Point(0, 1471);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(838, 62);
            this.groupBox31.TabIndex = 102;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Состояние рубца на матке";
            // 
            // SignsOfInferiorityDbcCheckBox
            // 
            this.SignsOfInferiorityDbcCheckBox.AutoSize = true;
            this.SignsOfInferiorityDbcCheckBox.Location = new System.Drawing.Point(24, 24);
            this.SignsOfInferiorityDbcCheckBox.Name = "SignsOfInferiorityDbcCheckBox";
            this.SignsOfInferiorityDbcCheckBox.Size = new System.Drawing.Size(270, 19);
            this.SignsOfInferiorityDbcCheckBox.TabIndex = 154;
            this.SignsOfInferiorityDbcCheckBox.Text = "Признаки неполноценности рубца на матке";
            this.SignsOfInferiorityDbcCheckBox.UseVisualStyleBackColor = true;
            this.SignsOfInferiorityDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // SignsOfFailureDbcCheckBox
            // 
            this.SignsOfFailureDbcCheckBox.AutoSize = true;
            this.SignsOfFailureDbcCheckBox.Location = new System.Drawing.Point(325, 24);
            this.SignsOfFailureDbcCheckBox.Name = "SignsOfFailureDbcCheckBox";
            this.SignsOfFailureDbcCheckBox.Size = new System.Drawing.Size(279, 19);
            this.SignsOfFailureDbcCheckBox.TabIndex = 155;
            this.SignsOfFailureDbcCheckBox.Text = "Признаки несостоятельности рубца на матке ";
            this.SignsOfFailureDbcCheckBox.UseVisualStyleBackColor = true;
            this.SignsOfFailureDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label18);
            this.groupBox30.Controls.Add(this.ExcessiveVomitDbcCheckBox);
            this.groupBox30.Controls.Add(this.LowVomitingDbcCheckBox);
            this.groupBox30.Controls.Add(this.PregnancyFourtyTwoDbcCheckBox);
            this.groupBox30.Dock = DockStyle.Top;
            this.groupBox30.Location = new System.Drawing.Point(0, 1391);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(838, 80);
            this.groupBox30.TabIndex = 101;
            this.groupBox30.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label18.Location = new System.Drawing.Point(207, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(12, 15);
            this.label18.TabIndex = 160;
            this.label18.Text = "/";
            // 
            // ExcessiveVomitDbcCheckBox
            // 
            this.ExcessiveVomitDbcCheckBox.AutoSize = true;
            this.ExcessiveVomitDbcCheckBox.Location = new System.Drawing.Point(223, 45);
            this.ExcessiveVomitDbcCheckBox.Name = "ExcessiveVomitDbcCheckBox";
            this.ExcessiveVomitDbcCheckBox.Size = new System.Drawing.Size(457, 19);
            this.ExcessiveVomitDbcCheckBox.TabIndex = 158;
        }
    }
}
