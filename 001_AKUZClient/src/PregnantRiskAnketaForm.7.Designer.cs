using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class PregnantRiskAnketaForm : AKUZDataForm
    {
        #region Методы

        /// <summary>
        /// Инициализация компонентов (генерация)
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label5.Location = new System.Drawing.Point(21, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 15);
            this.label5.TabIndex = 49;
            this.label5.Text = "Учет:";
            // 
            // YoungPregnancyDbcCheckBox
            // 
            this.YoungPregnancyDbcCheckBox.AutoSize = true;
            this.YoungPregnancyDbcCheckBox.Location = new System.Drawing.Point(92, 36);
            this.YoungPregnancyDbcCheckBox.Name = "YoungPregnancyDbcCheckBox";
            this.YoungPregnancyDbcCheckBox.Size = new System.Drawing.Size(205, 19);
            this.YoungPregnancyDbcCheckBox.TabIndex = 34;
            this.YoungPregnancyDbcCheckBox.Text = "Юная первородящая (до 18 лет) ";
            this.YoungPregnancyDbcCheckBox.UseVisualStyleBackColor = true;
            this.YoungPregnancyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // OverThirtyFiveDbcCheckBox
            // 
            this.OverThirtyFiveDbcCheckBox.AutoSize = true;
            this.OverThirtyFiveDbcCheckBox.Location = new System.Drawing.Point(306, 37);
            this.OverThirtyFiveDbcCheckBox.Name = "OverThirtyFiveDbcCheckBox";
            this.OverThirtyFiveDbcCheckBox.Size = new System.Drawing.Size(149, 19);
            this.OverThirtyFiveDbcCheckBox.TabIndex = 35;
            this.OverThirtyFiveDbcCheckBox.Text = "Возрастная (35-39 лет)";
            this.OverThirtyFiveDbcCheckBox.UseVisualStyleBackColor = true;
            this.OverThirtyFiveDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // OverFourtyDbcCheckBox
            // 
            this.OverFourtyDbcCheckBox.AutoSize = true;
            this.OverFourtyDbcCheckBox.Location = new System.Drawing.Point(475, 36);
            this.OverFourtyDbcCheckBox.Name = "OverFourtyDbcCheckBox";
            this.OverFourtyDbcCheckBox.Size = new System.Drawing.Size(178, 19);
            this.OverFourtyDbcCheckBox.TabIndex = 36;
            this.OverFourtyDbcCheckBox.Text = "Возрастная (40 лет и более)";
            this.OverFourtyDbcCheckBox.UseVisualStyleBackColor = true;
            this.OverFourtyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ConstitutionalShortDbcCheckBox
            // 
            this.ConstitutionalShortDbcCheckBox.AutoSize = true;
            this.ConstitutionalShortDbcCheckBox.Location = new System.Drawing.Point(92, 60);
            this.ConstitutionalShortDbcCheckBox.Name = "ConstitutionalShortDbcCheckBox";
            this.ConstitutionalShortDbcCheckBox.Size = new System.Drawing.Size(307, 19);
            this.ConstitutionalShortDbcCheckBox.TabIndex = 37;
            this.ConstitutionalShortDbcCheckBox.Text = "Конституциональная низкорослость (ниже 150 см)";
            this.ConstitutionalShortDbcCheckBox.UseVisualStyleBackColor = true;
            this.ConstitutionalShortDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CongenitalMalformationsDbcCheckBox
            // 
            this.CongenitalMalformationsDbcCheckBox.AutoSize = true;
            this.CongenitalMalformationsDbcCheckBox.Location = new System.Drawing.Point(176, 114);
            this.CongenitalMalformationsDbcCheckBox.Name = "CongenitalMalformationsDbcCheckBox";
            this.CongenitalMalformationsDbcCheckBox.Size = new System.Drawing.Size(278, 19);
            this.CongenitalMalformationsDbcCheckBox.TabIndex = 47;
            this.CongenitalMalformationsDbcCheckBox.Text = "Врожденные пороки развития/хромосомные";
            this.CongenitalMalformationsDbcCheckBox.UseVisualStyleBackColor = true;
            this.CongenitalMalformationsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // RhFactorDbcCheckBox
            // 
            this.RhFactorDbcCheckBox.AutoSize = true;
            this.RhFactorDbcCheckBox.Location = new System.Drawing.Point(176, 138);
            this.RhFactorDbcCheckBox.Name = "RhFactorDbcCheckBox";
            this.RhFactorDbcCheckBox.Size = new System.Drawing.Size(538, 19);
            this.RhFactorDbcCheckBox.TabIndex = 48;
            this.RhFactorDbcCheckBox.Text = "Резус-фактор беременной - отрицательный / отца ребёнка - положительный (неизвест" +
    "ный)";
            this.RhFactorDbcCheckBox.UseVisualStyleBackColor = true;
            this.RhFactorDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // UnregisteredDbcCheckBox
            // 
            this.UnregisteredDbcCheckBox.AutoSize = true;
            this.UnregisteredDbcCheckBox.Location = new System.Drawing.Point(92, 12);
            this.UnregisteredDbcCheckBox.Name = "UnregisteredDbcCheckBox";
            this.UnregisteredDbcCheckBox.Size = new System.Drawing.Size(357, 19);
            this.UnregisteredDbcCheckBox.TabIndex = 4;
            this.UnregisteredDbcCheckBox.Text = "Не состоявшая на учете по беременности на момент родов";
            this.UnregisteredDbcCheckBox.UseVisualStyleBackColor = true;
            this.UnregisteredDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // RisksToolTip
            // 
            this.RisksToolTip.AutoPopDelay = 5000;
            this.RisksToolTip.ForeColor = global::System.Drawing.Color.Red;
            this.RisksToolTip.InitialDelay = 0;
            this.RisksToolTip.IsBalloon = true;
            this.RisksToolTip.ReshowDelay = 0;
            this.RisksToolTip.ShowAlways = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RiskLevelLabel);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.PregnantTermLabel);
            this.panel1.Controls.Add(this.RisksWarningButton);
            this.panel1.Controls.Add(this.RefreshTotalScoreButton);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ResultLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(855, 32);
            this.panel1.TabIndex = 0;
            // 
            // RiskLevelLabel
            // 
            this.RiskLevelLabel.AutoSize = true;
            this.RiskLevelLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.RiskLevelLabel.Location = new System.Drawing.Point(224, 9);
            this.RiskLevelLabel.Name = "RiskLevelLabel";
            this.RiskLevelLabel.Size = new System.Drawing.Size(22, 15);
            this.RiskLevelLabel.TabIndex = 129;
            this.RiskLevelLabel.Text = "---";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label23.Location = new System.Drawing.Point(138, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 15);
            this.label23.TabIndex = 128;
            this.label23.Text = "Группа риска:";
            // 
            // PregnantRiskAnketaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.risksTopPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TopPanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "PregnantRiskAnketaForm";
            this.Size = new System.Drawing.Size(855, 634);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.ResumeLayout(false);
            this.ObstetricsAnamnesisCollapsePanel.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainNetGrid)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.FetusComplicationsCollapsePanel.InternalPanel.ResumeLayout(false);
            this.FetusComplicationsCollapsePanel.ResumeLayout(false);
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.PregnantComplicationsCollapsePanel.InternalPanel.ResumeLayout(false);
            this.PregnantComplicationsCollapsePanel.ResumeLayout(false);
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.ExrtagenitalCollapsePanel.InternalPanel.ResumeLayout(false);
            this.ExrtagenitalCollapsePanel.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.SocioBiologicalCollapsePanel.InternalPanel.ResumeLayout(false);
            this.SocioBiologicalCollapsePanel.InternalPanel.PerformLayout();
            this.SocioBiologicalCollapsePanel.ResumeLayout(false);
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
