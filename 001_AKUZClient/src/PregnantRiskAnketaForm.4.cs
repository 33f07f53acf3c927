/*
 * Sets the position, caption and tab order of the risk checkboxes in each group box, and wires
 * every checkbox's CheckedChanged to one shared handler.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Анкета
    /// </summary>
    public partial class PregnantRiskAnketaForm : AKUZDataForm
    {
        /// <summary>
        /// Every control referenced here must already be constructed, or these assignments throw
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.ExcessiveVomitDbcCheckBox.Text = "Чрезмерная или тяжелая рвота беременных с нарушениями обмена веществ";
            this.ExcessiveVomitDbcCheckBox.UseVisualStyleBackColor = true;
            this.ExcessiveVomitDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);

            // 
            // LowVomitingDbcCheckBox
            // 
            this.LowVomitingDbcCheckBox.AutoSize = true;
            this.LowVomitingDbcCheckBox.Location = new System.Drawing.Point(24, 45);
            this.LowVomitingDbcCheckBox.Name = "LowVomitingDbcCheckBox";
            this.LowVomitingDbcCheckBox.Size = new System.Drawing.Size(186, 19);
            this.LowVomitingDbcCheckBox.TabIndex = 159;
            this.LowVomitingDbcCheckBox.Text = "Рвота легкая или умеренная ";
            this.LowVomitingDbcCheckBox.UseVisualStyleBackColor = true;
            this.LowVomitingDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PregnancyFourtyTwoDbcCheckBox
            // 
            this.PregnancyFourtyTwoDbcCheckBox.AutoSize = true;
            this.PregnancyFourtyTwoDbcCheckBox.Location = new System.Drawing.Point(24, 20);
            this.PregnancyFourtyTwoDbcCheckBox.Name = "PregnancyFourtyTwoDbcCheckBox";
            this.PregnancyFourtyTwoDbcCheckBox.Size = new System.Drawing.Size(243, 19);
            this.PregnancyFourtyTwoDbcCheckBox.TabIndex = 150;
            this.PregnancyFourtyTwoDbcCheckBox.Text = "Срок беременности 42 недели и более ";
            this.PregnancyFourtyTwoDbcCheckBox.UseVisualStyleBackColor = true;
            this.PregnancyFourtyTwoDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.AntiAAntibodyDbcCheckBox);
            this.groupBox38.Controls.Add(this.AntiBTiterDbcCheckBox);
            this.groupBox38.Controls.Add(this.AntibodyTiterFirstDbcCheckBox);
            this.groupBox38.Controls.Add(this.AntibodyTiterSecondDbcCheckBox);
            this.groupBox38.Controls.Add(this.RiseInDbcCheckBox);
            this.groupBox38.Controls.Add(this.ASharpDbcCheckBox);
            this.groupBox38.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox38.Location = new System.Drawing.Point(0, 1298);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(838, 93);
            this.groupBox38.TabIndex = 100;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Изосенсибилизация по ABO и резус-сенсибилизация";
            // 
            // AntiAAntibodyDbcCheckBox
            // 
            this.AntiAAntibodyDbcCheckBox.AutoSize = true;
            this.AntiAAntibodyDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.AntiAAntibodyDbcCheckBox.Name = "AntiAAntibodyDbcCheckBox";
            this.AntiAAntibodyDbcCheckBox.Size = new System.Drawing.Size(141, 19);
            this.AntiAAntibodyDbcCheckBox.TabIndex = 148;
            this.AntiAAntibodyDbcCheckBox.Text = "Титр антител анти-А ";
            this.AntiAAntibodyDbcCheckBox.UseVisualStyleBackColor = true;
            this.AntiAAntibodyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // AntiBTiterDbcCheckBox
            // 
            this.AntiBTiterDbcCheckBox.AutoSize = true;
            this.AntiBTiterDbcCheckBox.Location = new System.Drawing.Point(24, 52);
            this.AntiBTiterDbcCheckBox.Name = "AntiBTiterDbcCheckBox";
            this.AntiBTiterDbcCheckBox.Size = new System.Drawing.Size(140, 19);
            this.AntiBTiterDbcCheckBox.TabIndex = 149;
            this.AntiBTiterDbcCheckBox.Text = "Титр антител анти-В ";
            this.AntiBTiterDbcCheckBox.UseVisualStyleBackColor = true;
            this.AntiBTiterDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // AntibodyTiterFirstDbcCheckBox
            // 
            this.AntibodyTiterFirstDbcCheckBox.AutoSize = true;
            this.AntibodyTiterFirstDbcCheckBox.Location = new System.Drawing.Point(223, 27);
            this.AntibodyTiterFirstDbcCheckBox.Name = "AntibodyTiterFirstDbcCheckBox";
            this.AntibodyTiterFirstDbcCheckBox.Size = new System.Drawing.Size(178, 19);
            this.AntibodyTiterFirstDbcCheckBox.TabIndex = 150;
            this.AntibodyTiterFirstDbcCheckBox.Text = "титр антител с 1 триместра ";
            this.AntibodyTiterFirstDbcCheckBox.UseVisualStyleBackColor = true;
            this.AntibodyTiterFirstDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // AntibodyTiterSecondDbcCheckBox
            // 
            this.AntibodyTiterSecondDbcCheckBox.AutoSize = true;
            this.AntibodyTiterSecondDbcCheckBox.Location = new System.Drawing.Point(223, 52);
            this.AntibodyTiterSecondDbcCheckBox.Name = "AntibodyTiterSecondDbcCheckBox";
            this.AntibodyTiterSecondDbcCheckBox.Size = new System.Drawing.Size(185, 19);
            this.AntibodyTiterSecondDbcCheckBox.TabIndex = 151;
            this.AntibodyTiterSecondDbcCheckBox.Text = "титр антител со 2 триместра ";
            this.AntibodyTiterSecondDbcCheckBox.UseVisualStyleBackColor = true;
            this.AntibodyTiterSecondDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // RiseInDbcCheckBox
            // 
            this.RiseInDbcCheckBox.AutoSize = true;
            this.RiseInDbcCheckBox.Location = new System.Drawing.Point(445, 27);
            this.RiseInDbcCheckBox.Name = "RiseInDbcCheckBox";
            this.RiseInDbcCheckBox.Size = new System.Drawing.Size(168, 19);
            this.RiseInDbcCheckBox.TabIndex = 152;
            this.RiseInDbcCheckBox.Text = "нарастание титра антител";
            this.RiseInDbcCheckBox.UseVisualStyleBackColor = true;
            this.RiseInDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ASharpDbcCheckBox
            // 
            this.ASharpDbcCheckBox.AutoSize = true;
            this.ASharpDbcCheckBox.Location = new System.Drawing.Point(445, 52);
            this.ASharpDbcCheckBox.Name = "ASharpDbcCheckBox";
            this.ASharpDbcCheckBox.Size = new System.Drawing.Size(203, 19);
            this.ASharpDbcCheckBox.TabIndex = 153;
            this.ASharpDbcCheckBox.Text = "резкое снижение титра антител ";
            this.ASharpDbcCheckBox.UseVisualStyleBackColor = true;
            this.ASharpDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.MonochorionicDiamnioticDbcCheckBox);
            this.groupBox37.Controls.Add(this.MonochorionicMonoamnioticDbcCheckBox);
            this.groupBox37.Controls.Add(this.DichorionicDiamnioticDbcCheckBox);
            this.groupBox37.Controls.Add(this.PregnancyWithTripleDbcCheckBox);
            this.groupBox37.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox37.Location = new System.Drawing.Point(0, 1212);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(838, 86);
            this.groupBox37.TabIndex = 99;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Многоплодная беременность";
            // 
            // MonochorionicDiamnioticDbcCheckBox
            // 
            this.MonochorionicDiamnioticDbcCheckBox.AutoSize = true;
            this.MonochorionicDiamnioticDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.MonochorionicDiamnioticDbcCheckBox.Name = "MonochorionicDiamnioticDbcCheckBox";
            this.MonochorionicDiamnioticDbcCheckBox.Size = new System.Drawing.Size(269, 19);
            this.MonochorionicDiamnioticDbcCheckBox.TabIndex = 136;
            this.MonochorionicDiamnioticDbcCheckBox.Text = "Монохориальная диамниотическая двойня ";
            this.MonochorionicDiamnioticDbcCheckBox.UseVisualStyleBackColor = true;
            this.MonochorionicDiamnioticDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MonochorionicMonoamnioticDbcCheckBox
            // 
            this.MonochorionicMonoamnioticDbcCheckBox.AutoSize = true;
            this.MonochorionicMonoamnioticDbcCheckBox.Location = new System.Drawing.Point(325, 27);
            this.MonochorionicMonoamnioticDbcCheckBox.Name = "MonochorionicMonoamnioticDbcCheckBox";
            this.MonochorionicMonoamnioticDbcCheckBox.Size = new System.Drawing.Size(286, 19);
            this.MonochorionicMonoamnioticDbcCheckBox.TabIndex = 137;
            this.MonochorionicMonoamnioticDbcCheckBox.Text = "Монохориальная моноамниотическая двойня ";
            this.MonochorionicMonoamnioticDbcCheckBox.UseVisualStyleBackColor = true;
            this.MonochorionicMonoamnioticDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // DichorionicDiamnioticDbcCheckBox
            // 
            this.DichorionicDiamnioticDbcCheckBox.AutoSize = true;
            this.DichorionicDiamnioticDbcCheckBox.Location = new System.Drawing.Point(24, 52);
            this.DichorionicDiamnioticDbcCheckBox.Name = "DichorionicDiamnioticDbcCheckBox";
            this.DichorionicDiamnioticDbcCheckBox.Size = new System.Drawing.Size(252, 19);
            this.DichorionicDiamnioticDbcCheckBox.TabIndex = 138;
            this.DichorionicDiamnioticDbcCheckBox.Text = "Дихориальная диамниотическая двойня ";
            this.DichorionicDiamnioticDbcCheckBox.UseVisualStyleBackColor = true;
            this.DichorionicDiamnioticDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PregnancyWithTripleDbcCheckBox
            // 
            this.PregnancyWithTripleDbcCheckBox.AutoSize = true;
            this.PregnancyWithTripleDbcCheckBox.Location = new System.Drawing.Point(325, 52);
            this.PregnancyWithTripleDbcCheckBox.Name = "PregnancyWithTripleDbcCheckBox";
            this.PregnancyWithTripleDbcCheckBox.Size = new System.Drawing.Size(203, 19);
            this.PregnancyWithTripleDbcCheckBox.TabIndex = 139;
            this.PregnancyWithTripleDbcCheckBox.Text = "Беременность тройней и более ";
            this.PregnancyWithTripleDbcCheckBox.UseVisualStyleBackColor = true;
            this.PregnancyWithTripleDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label21);
            this.groupBox36.Controls.Add(this.PrpUpDbcCheckBox);
            this.groupBox36.Controls.Add(this.label20);
            this.groupBox36.Controls.Add(this.ThreatPrLateDbcCheckBox);
            this.groupBox36.Controls.Add(this.label17);
            this.groupBox36.Controls.Add(this.label16);
            this.groupBox36.Controls.Add(this.ThreatPrBleedingDbcCheckBox);
            this.groupBox36.Controls.Add(this.ThreatPrDbcCheckBox);
            this.groupBox36.Controls.Add(this.PrpEarlyDbcCheckBox);
            this.groupBox36.Controls.Add(this.PrpAfterDbcCheckBox);
            this.groupBox36.Controls.Add(this.LongDryDbcCheckBox);
            this.groupBox36.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox36.Location = new System.Drawing.Point(0, 1100);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(838, 112);
            this.groupBox36.TabIndex = 98;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Угрожающие преждевременные роды и преждевременный разрыв плодных оболочек";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label21.Location = new System.Drawing.Point(204, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(12, 15);
            this.label21.TabIndex = 138;
            this.label21.Text = "/";
            // 
            // PrpUpDbcCheckBox
            // 
            this.PrpUpDbcCheckBox.AutoSize = true;
            this.PrpUpDbcCheckBox.Location = new System.Drawing.Point(223, 52);
            this.PrpUpDbcCheckBox.Name = "PrpUpDbcCheckBox";
            this.PrpUpDbcCheckBox.Size = new System.Drawing.Size(197, 19);
            this.PrpUpDbcCheckBox.TabIndex = 137;
            this.PrpUpDbcCheckBox.Text = "ПРПП с 34 до 36 недель 6 дней ";
            this.PrpUpDbcCheckBox.UseVisualStyleBackColor = true;
            this.PrpUpDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label20.Location = new System.Drawing.Point(494, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(12, 15);
            this.label20.TabIndex = 136;
            this.label20.Text = "/";
            // 
            // ThreatPrLateDbcCheckBox
            // 
            this.ThreatPrLateDbcCheckBox.AutoSize = true;
            this.ThreatPrLateDbcCheckBox.Location = new System.Drawing.Point(515, 28);
            this.ThreatPrLateDbcCheckBox.Name = "ThreatPrLateDbcCheckBox";
            this.ThreatPrLateDbcCheckBox.Size = new System.Drawing.Size(291, 19);
            this.ThreatPrLateDbcCheckBox.TabIndex = 135;
            this.ThreatPrLateDbcCheckBox.Text = "Угроза ПР без кровотечения с 34 до 36 нед. 6 дн.";
            this.ThreatPrLateDbcCheckBox.UseVisualStyleBackColor = true;
            this.ThreatPrLateDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label17.Location = new System.Drawing.Point(419, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(12, 15);
            this.label17.TabIndex = 134;
            this.label17.Text = "/";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label16.Location = new System.Drawing.Point(204, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(12, 15);
            this.label16.TabIndex = 133;
            this.label16.Text = "/";
            // 
            // ThreatPrBleedingDbcCheckBox
            // 
            this.ThreatPrBleedingDbcCheckBox.AutoSize = true;
            this.ThreatPrBleedingDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.ThreatPrBleedingDbcCheckBox.Name = "ThreatPrBleedingDbcCheckBox";
            this.ThreatPrBleedingDbcCheckBox.Size = new System.Drawing.Size(183, 19);
            this.ThreatPrBleedingDbcCheckBox.TabIndex = 128;
            this.ThreatPrBleedingDbcCheckBox.Text = "Угроза ПР с кровотечением ";
            this.ThreatPrBleedingDbcCheckBox.UseVisualStyleBackColor = true;
            this.ThreatPrBleedingDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ThreatPrDbcCheckBox
            // 
            this.ThreatPrDbcCheckBox.AutoSize = true;
            this.ThreatPrDbcCheckBox.Location = new System.Drawing.Point(223, 27);
            this.ThreatPrDbcCheckBox.Name = "ThreatPrDbcCheckBox";
            this.ThreatPrDbcCheckBox.Size = new System.Drawing.Size(267, 19);
            this.ThreatPrDbcCheckBox.TabIndex = 129;
            this.ThreatPrDbcCheckBox.Text = "Угроза ПР без кровотечения до 33 нед. 6 дн.";
            this.ThreatPrDbcCheckBox.UseVisualStyleBackColor = true;
            this.ThreatPrDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PrpEarlyDbcCheckBox
            // 
            this.PrpEarlyDbcCheckBox.AutoSize = true;
            this.PrpEarlyDbcCheckBox.Location = new System.Drawing.Point(24, 52);
            this.PrpEarlyDbcCheckBox.Name = "PrpEarlyDbcCheckBox";
            this.PrpEarlyDbcCheckBox.Size = new System.Drawing.Size(173, 19);
            this.PrpEarlyDbcCheckBox.TabIndex = 130;
            this.PrpEarlyDbcCheckBox.Text = "ПРПП до 33 недель 6 дней ";
            this.PrpEarlyDbcCheckBox.UseVisualStyleBackColor = true;
            this.PrpEarlyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PrpAfterDbcCheckBox
            // 
            this.PrpAfterDbcCheckBox.AutoSize = true;
            this.PrpAfterDbcCheckBox.Location = new System.Drawing.Point(439, 52);
            this.PrpAfterDbcCheckBox.Name = "PrpAfterDbcCheckBox";
            this.PrpAfterDbcCheckBox.Size = new System.Drawing.Size(155, 19);
            this.PrpAfterDbcCheckBox.TabIndex = 131;
            this.PrpAfterDbcCheckBox.Text = "ПРПП после 37 недель ";
            this.PrpAfterDbcCheckBox.UseVisualStyleBackColor = true;
            this.PrpAfterDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // LongDryDbcCheckBox
            // 
            this.LongDryDbcCheckBox.AutoSize = true;
            this.LongDryDbcCheckBox.Location = new System.Drawing.Point(24, 77);
            this.LongDryDbcCheckBox.Name = "LongDryDbcCheckBox";
            this.LongDryDbcCheckBox.Size = new System.Drawing.Size(204, 19);
            this.LongDryDbcCheckBox.TabIndex = 132;
            this.LongDryDbcCheckBox.Text = "Длительный безводный период ";
            this.LongDryDbcCheckBox.UseVisualStyleBackColor = true;
            this.LongDryDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.UterusCerclageDbcCheckBox);
            this.groupBox35.Controls.Add(this.ObstetricPessaryDbcCheckBox);
            this.groupBox35.Controls.Add(this.ProgesteroneCorrectionDbcCheckBox);
            this.groupBox35.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox35.Location = new System.Drawing.Point(0, 1037);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(838, 63);
            this.groupBox35.TabIndex = 97;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Истмико-цервикальная недостаточность";
            // 
            // UterusCerclageDbcCheckBox
            // 
            this.UterusCerclageDbcCheckBox.AutoSize = true;
            this.UterusCerclageDbcCheckBox.Location = new System.Drawing.Point(23, 27);
            this.UterusCerclageDbcCheckBox.Name = "UterusCerclageDbcCheckBox";
            this.UterusCerclageDbcCheckBox.Size = new System.Drawing.Size(154, 19);
            this.UterusCerclageDbcCheckBox.TabIndex = 118;
            this.UterusCerclageDbcCheckBox.Text = "Серкляж шейки матки ";
            this.UterusCerclageDbcCheckBox.UseVisualStyleBackColor = true;
            this.UterusCerclageDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);

            // 
            // ObstetricPessaryDbcCheckBox
            // 
            this.ObstetricPessaryDbcCheckBox.AutoSize = true;
            this.ObstetricPessaryDbcCheckBox.Location = new System.Drawing.Point(292, 27);
            this.ObstetricPessaryDbcCheckBox.Name = "ObstetricPessaryDbcCheckBox";
            this.ObstetricPessaryDbcCheckBox.Size = new System.Drawing.Size(154, 19);
            this.ObstetricPessaryDbcCheckBox.TabIndex = 119;
            this.ObstetricPessaryDbcCheckBox.Text = "Акушерский пессарий ";
            this.ObstetricPessaryDbcCheckBox.UseVisualStyleBackColor = true;
            this.ObstetricPessaryDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ProgesteroneCorrectionDbcCheckBox
            // 
            this.ProgesteroneCorrectionDbcCheckBox.AutoSize = true;
            this.ProgesteroneCorrectionDbcCheckBox.Location = new System.Drawing.Point(541, 27);
            this.ProgesteroneCorrectionDbcCheckBox.Name = "ProgesteroneCorrectionDbcCheckBox";
            this.ProgesteroneCorrectionDbcCheckBox.Size = new System.Drawing.Size(178, 19);
            this.ProgesteroneCorrectionDbcCheckBox.TabIndex = 120;
            this.ProgesteroneCorrectionDbcCheckBox.Text = "Коррекция прогестероном ";
            this.ProgesteroneCorrectionDbcCheckBox.UseVisualStyleBackColor = true;
            this.ProgesteroneCorrectionDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.ThreatenedAbortionBleedingDbcCheckBox);
            this.groupBox34.Controls.Add(this.ThreatenedAbortionDbcCheckBox);
            this.groupBox34.Controls.Add(this.UterusLengthLessDbcCheckBox);
            this.groupBox34.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox34.Location = new System.Drawing.Point(0, 950);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(838, 87);
            this.groupBox34.TabIndex = 96;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Угроза прерывания беременности до 22 недель";
            // 
            // ThreatenedAbortionBleedingDbcCheckBox
            // 
            this.ThreatenedAbortionBleedingDbcCheckBox.AutoSize = true;
            this.ThreatenedAbortionBleedingDbcCheckBox.Location = new System.Drawing.Point(23, 27);
            this.ThreatenedAbortionBleedingDbcCheckBox.Name = "ThreatenedAbortionBleedingDbcCheckBox";
            this.ThreatenedAbortionBleedingDbcCheckBox.Size = new System.Drawing.Size(238, 19);
            this.ThreatenedAbortionBleedingDbcCheckBox.TabIndex = 112;
            this.ThreatenedAbortionBleedingDbcCheckBox.Text = "Угрожающий аборт с кровотечением ";
            this.ThreatenedAbortionBleedingDbcCheckBox.UseVisualStyleBackColor = true;
            this.ThreatenedAbortionBleedingDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ThreatenedAbortionDbcCheckBox
            // 
            this.ThreatenedAbortionDbcCheckBox.AutoSize = true;
            this.ThreatenedAbortionDbcCheckBox.Location = new System.Drawing.Point(271, 27);
            this.ThreatenedAbortionDbcCheckBox.Name = "ThreatenedAbortionDbcCheckBox";
            this.ThreatenedAbortionDbcCheckBox.Size = new System.Drawing.Size(241, 19);
            this.ThreatenedAbortionDbcCheckBox.TabIndex = 113;
            this.ThreatenedAbortionDbcCheckBox.Text = "Угрожающий аборт без кровотечения ";
            this.ThreatenedAbortionDbcCheckBox.UseVisualStyleBackColor = true;
            this.ThreatenedAbortionDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // UterusLengthLessDbcCheckBox
            // 
            this.UterusLengthLessDbcCheckBox.AutoSize = true;
            this.UterusLengthLessDbcCheckBox.Location = new System.Drawing.Point(23, 52);
            this.UterusLengthLessDbcCheckBox.Name = "UterusLengthLessDbcCheckBox";
            this.UterusLengthLessDbcCheckBox.Size = new System.Drawing.Size(386, 19);
            this.UterusLengthLessDbcCheckBox.TabIndex = 114;
            this.UterusLengthLessDbcCheckBox.Text = "Длина шейки матки по данным УЗ-цервикометрии менее 25 мм ";
            this.UterusLengthLessDbcCheckBox.UseVisualStyleBackColor = true;
            this.UterusLengthLessDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.DCUterineSurgicalDbcCheckBox);
            this.groupBox26.Controls.Add(this.DCUterineDbcCheckBox);
            this.groupBox26.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox26.Location = new System.Drawing.Point(0, 881);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(838, 69);
            this.groupBox26.TabIndex = 95;
            this.groupBox26.TabStop = false;
            // 
            // DCUterineSurgicalDbcCheckBox
            // 
            this.DCUterineSurgicalDbcCheckBox.AutoSize = true;
            this.DCUterineSurgicalDbcCheckBox.Location = new System.Drawing.Point(23, 14);
            this.DCUterineSurgicalDbcCheckBox.Name = "DCUterineSurgicalDbcCheckBox";
            this.DCUterineSurgicalDbcCheckBox.Size = new System.Drawing.Size(571, 19);
            this.DCUterineSurgicalDbcCheckBox.TabIndex = 106;
            this.DCUterineSurgicalDbcCheckBox.Text = "Д/к опухоль матки С проведенным хирургическим лечением во время настоящей беремен" +
            "ности ";
            this.DCUterineSurgicalDbcCheckBox.UseVisualStyleBackColor = true;
            this.DCUterineSurgicalDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // DCUterineDbcCheckBox
            // 
            this.DCUterineDbcCheckBox.AutoSize = true;
            this.DCUterineDbcCheckBox.Location = new System.Drawing.Point(23, 38);
            this.DCUterineDbcCheckBox.Name = "DCUterineDbcCheckBox";
            this.DCUterineDbcCheckBox.Size = new System.Drawing.Size(575, 19);
            this.DCUterineDbcCheckBox.TabIndex = 107;
            this.DCUterineDbcCheckBox.Text = "Д/к опухоль матки БЕЗ проведенного хирургического лечения во время настоящей бер" +
            "еменности";
            this.DCUterineDbcCheckBox.UseVisualStyleBackColor = true;
            this.DCUterineDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label15);
            this.groupBox29.Controls.Add(this.GdmInsulinDbcCheckBox);
            this.groupBox29.Controls.Add(this.GdmInsulinNonDbcCheckBox);
            this.groupBox29.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox29.Location = new System.Drawing.Point(0, 832);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(838, 49);
            this.groupBox29.TabIndex = 94;
            this.groupBox29.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(194, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(12, 15);
            this.label15.TabIndex = 104;
            this.label15.Text = "/";
            // 
            // GdmInsulinDbcCheckBox
            // 
            this.GdmInsulinDbcCheckBox.AutoSize = true;
            this.GdmInsulinDbcCheckBox.Location = new System.Drawing.Point(23, 19);
            this.GdmInsulinDbcCheckBox.Name = "GdmInsulinDbcCheckBox";
            this.GdmInsulinDbcCheckBox.Size = new System.Drawing.Size(174, 19);
            this.GdmInsulinDbcCheckBox.TabIndex = 102;
            this.GdmInsulinDbcCheckBox.Text = "ГСД ИнсулиноЗависимый ";
            this.GdmInsulinDbcCheckBox.UseVisualStyleBackColor = true;
            this.GdmInsulinDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // GdmInsulinNonDbcCheckBox
            // 
            this.GdmInsulinNonDbcCheckBox.AutoSize = true;
            this.GdmInsulinNonDbcCheckBox.Location = new System.Drawing.Point(212, 19);
            this.GdmInsulinNonDbcCheckBox.Name = "GdmInsulinNonDbcCheckBox";
            this.GdmInsulinNonDbcCheckBox.Size = new System.Drawing.Size(263, 19);
            this.GdmInsulinNonDbcCheckBox.TabIndex = 103;
            this.GdmInsulinNonDbcCheckBox.Text = "ГСД ИнсулинНЕзависимый (диетотерапия)";
            this.GdmInsulinNonDbcCheckBox.UseVisualStyleBackColor = true;
            this.GdmInsulinNonDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.ThromboembolismDbcCheckBox);
            this.groupBox28.Controls.Add(this.ThrombosisDbcCheckBox);
            this.groupBox28.Controls.Add(this.ThrombophlebitisDbcCheckBox);
            this.groupBox28.Controls.Add(this.CavaFilterDbcCheckBox);
            this.groupBox28.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox28.Location = new System.Drawing.Point(0, 769);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(838, 63);
            this.groupBox28.TabIndex = 93;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "ВТЭО";
            // 
            // ThromboembolismDbcCheckBox
            // 
            this.ThromboembolismDbcCheckBox.AutoSize = true;
            this.ThromboembolismDbcCheckBox.Location = new System.Drawing.Point(23, 27);
            this.ThromboembolismDbcCheckBox.Name = "ThromboembolismDbcCheckBox";
            this.ThromboembolismDbcCheckBox.Size = new System.Drawing.Size(119, 19);
            this.ThromboembolismDbcCheckBox.TabIndex = 98;
            this.ThromboembolismDbcCheckBox.Text = "Тромбоэмболии";
            this.ThromboembolismDbcCheckBox.UseVisualStyleBackColor = true;
            this.ThromboembolismDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ThrombosisDbcCheckBox
            // 
            this.ThrombosisDbcCheckBox.AutoSize = true;
            this.ThrombosisDbcCheckBox.Location = new System.Drawing.Point(172, 27);
            this.ThrombosisDbcCheckBox.Name = "ThrombosisDbcCheckBox";
            this.ThrombosisDbcCheckBox.Size = new System.Drawing.Size(86, 19);
            this.ThrombosisDbcCheckBox.TabIndex = 99;
            this.ThrombosisDbcCheckBox.Text = "Тромбозы ";
            this.ThrombosisDbcCheckBox.UseVisualStyleBackColor = true;
            this.ThrombosisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ThrombophlebitisDbcCheckBox
            // 
            this.ThrombophlebitisDbcCheckBox.AutoSize = true;
            this.ThrombophlebitisDbcCheckBox.Location = new System.Drawing.Point(292, 27);
            this.ThrombophlebitisDbcCheckBox.Name = "ThrombophlebitisDbcCheckBox";
            this.ThrombophlebitisDbcCheckBox.Size = new System.Drawing.Size(119, 19);
            this.ThrombophlebitisDbcCheckBox.TabIndex = 100;
            this.ThrombophlebitisDbcCheckBox.Text = "Тромбофлебиты";
            this.ThrombophlebitisDbcCheckBox.UseVisualStyleBackColor = true;
            this.ThrombophlebitisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CavaFilterDbcCheckBox
            // 
            this.CavaFilterDbcCheckBox.AutoSize = true;
            this.CavaFilterDbcCheckBox.Location = new System.Drawing.Point(440, 27);
            this.CavaFilterDbcCheckBox.Name = "CavaFilterDbcCheckBox";
            this.CavaFilterDbcCheckBox.Size = new System.Drawing.Size(97, 19);
            this.CavaFilterDbcCheckBox.TabIndex = 101;
            this.CavaFilterDbcCheckBox.Text = "Кава-фильтр";
            this.CavaFilterDbcCheckBox.UseVisualStyleBackColor = true;
            this.CavaFilterDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.GastrointestinalInfectionsDbcCheckBox);
            this.groupBox27.Controls.Add(this.ChlamydialInfectionDbcCheckBox);
            this.groupBox27.Controls.Add(this.NonspecificVulvovaginitisDbcCheckBox);
            this.groupBox27.Controls.Add(this.BacterialVaginosisDbcCheckBox);
            this.groupBox27.Controls.Add(this.GonorrheaDbcCheckBox);
            this.groupBox27.Controls.Add(this.SepsisDbcCheckBox);
            this.groupBox27.Controls.Add(this.AsymptomaticBacteriuriaDbcCheckBox);
            this.groupBox27.Controls.Add(this.GestationalPyelonephritisDbcCheckBox);
            this.groupBox27.Controls.Add(this.StentingDbcCheckBox);
            this.groupBox27.Controls.Add(this.NephrectomyDbcCheckBox);
            this.groupBox27.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox27.Location = new System.Drawing.Point(0, 653);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(838, 116);
            this.groupBox27.TabIndex = 92;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Инфекционные заболевания";
            // 
            // GastrointestinalInfectionsDbcCheckBox
            // 
            this.GastrointestinalInfectionsDbcCheckBox.AutoSize = true;
            this.GastrointestinalInfectionsDbcCheckBox.Location = new System.Drawing.Point(23, 27);
            this.GastrointestinalInfectionsDbcCheckBox.Name = "GastrointestinalInfectionsDbcCheckBox";
            this.GastrointestinalInfectionsDbcCheckBox.Size = new System.Drawing.Size(216, 19);
            this.GastrointestinalInfectionsDbcCheckBox.TabIndex = 90;
            this.GastrointestinalInfectionsDbcCheckBox.Text = "Желудочно-кишечные инфекции ";
            this.GastrointestinalInfectionsDbcCheckBox.UseVisualStyleBackColor = true;
            this.GastrointestinalInfectionsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ChlamydialInfectionDbcCheckBox
            // 
            this.ChlamydialInfectionDbcCheckBox.AutoSize = true;
            this.ChlamydialInfectionDbcCheckBox.Location = new System.Drawing.Point(292, 27);
            this.ChlamydialInfectionDbcCheckBox.Name = "ChlamydialInfectionDbcCheckBox";
            this.ChlamydialInfectionDbcCheckBox.Size = new System.Drawing.Size(162, 19);
            this.ChlamydialInfectionDbcCheckBox.TabIndex = 91;
            this.ChlamydialInfectionDbcCheckBox.Text = "Хламидийная инфекция ";
            this.ChlamydialInfectionDbcCheckBox.UseVisualStyleBackColor = true;
            this.ChlamydialInfectionDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // NonspecificVulvovaginitisDbcCheckBox
            // 
            this.NonspecificVulvovaginitisDbcCheckBox.AutoSize = true;
            this.NonspecificVulvovaginitisDbcCheckBox.Location = new System.Drawing.Point(541, 27);
            this.NonspecificVulvovaginitisDbcCheckBox.Name = "NonspecificVulvovaginitisDbcCheckBox";
            this.NonspecificVulvovaginitisDbcCheckBox.Size = new System.Drawing.Size(216, 19);
            this.NonspecificVulvovaginitisDbcCheckBox.TabIndex = 92;
            this.NonspecificVulvovaginitisDbcCheckBox.Text = "Неспецифический вульвовагинит ";
            this.NonspecificVulvovaginitisDbcCheckBox.UseVisualStyleBackColor = true;
            this.NonspecificVulvovaginitisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // BacterialVaginosisDbcCheckBox
            // 
            this.BacterialVaginosisDbcCheckBox.AutoSize = true;
            this.BacterialVaginosisDbcCheckBox.Location = new System.Drawing.Point(23, 52);
            this.BacterialVaginosisDbcCheckBox.Name = "BacterialVaginosisDbcCheckBox";
            this.BacterialVaginosisDbcCheckBox.Size = new System.Drawing.Size(161, 19);
            this.BacterialVaginosisDbcCheckBox.TabIndex = 93;
            this.BacterialVaginosisDbcCheckBox.Text = "Бактериальный вагиноз ";
            this.BacterialVaginosisDbcCheckBox.UseVisualStyleBackColor = true;
            this.BacterialVaginosisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // GonorrheaDbcCheckBox
            // 
            this.GonorrheaDbcCheckBox.AutoSize = true;
            this.GonorrheaDbcCheckBox.Location = new System.Drawing.Point(292, 52);
            this.GonorrheaDbcCheckBox.Name = "GonorrheaDbcCheckBox";
            this.GonorrheaDbcCheckBox.Size = new System.Drawing.Size(72, 19);
            this.GonorrheaDbcCheckBox.TabIndex = 94;
            this.GonorrheaDbcCheckBox.Text = "Гонорея";
            this.GonorrheaDbcCheckBox.UseVisualStyleBackColor = true;
            this.GonorrheaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // SepsisDbcCheckBox
            // 
            this.SepsisDbcCheckBox.AutoSize = true;
            this.SepsisDbcCheckBox.Location = new System.Drawing.Point(541, 52);
            this.SepsisDbcCheckBox.Name = "SepsisDbcCheckBox";
            this.SepsisDbcCheckBox.Size = new System.Drawing.Size(66, 19);
            this.SepsisDbcCheckBox.TabIndex = 95;
            this.SepsisDbcCheckBox.Text = "Сепсис";
            this.SepsisDbcCheckBox.UseVisualStyleBackColor = true;
            this.SepsisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // AsymptomaticBacteriuriaDbcCheckBox
            // 
            this.AsymptomaticBacteriuriaDbcCheckBox.AutoSize = true;
            this.AsymptomaticBacteriuriaDbcCheckBox.Location = new System.Drawing.Point(23, 77);
            this.AsymptomaticBacteriuriaDbcCheckBox.Name = "AsymptomaticBacteriuriaDbcCheckBox";
            this.AsymptomaticBacteriuriaDbcCheckBox.Size = new System.Drawing.Size(190, 19);
            this.AsymptomaticBacteriuriaDbcCheckBox.TabIndex = 96;
            this.AsymptomaticBacteriuriaDbcCheckBox.Text = "Бессимптомная бактериурия ";
            this.AsymptomaticBacteriuriaDbcCheckBox.UseVisualStyleBackColor = true;
            this.AsymptomaticBacteriuriaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // GestationalPyelonephritisDbcCheckBox
            // 
            this.GestationalPyelonephritisDbcCheckBox.AutoSize = true;
            this.GestationalPyelonephritisDbcCheckBox.Location = new System.Drawing.Point(292, 77);
            this.GestationalPyelonephritisDbcCheckBox.Name = "GestationalPyelonephritisDbcCheckBox";
            this.GestationalPyelonephritisDbcCheckBox.Size = new System.Drawing.Size(187, 19);
            this.GestationalPyelonephritisDbcCheckBox.TabIndex = 97;
            this.GestationalPyelonephritisDbcCheckBox.Text = "Гестационный пиелонефрит ";
            this.GestationalPyelonephritisDbcCheckBox.UseVisualStyleBackColor = true;
            this.GestationalPyelonephritisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // StentingDbcCheckBox
            // 
            this.StentingDbcCheckBox.AutoSize = true;
            this.StentingDbcCheckBox.Location = new System.Drawing.Point(541, 77);
            this.StentingDbcCheckBox.Name = "StentingDbcCheckBox";
            this.StentingDbcCheckBox.Size = new System.Drawing.Size(110, 19);
            this.StentingDbcCheckBox.TabIndex = 98;
            this.StentingDbcCheckBox.Text = "Стентирование";
            this.StentingDbcCheckBox.UseVisualStyleBackColor = true;
            this.StentingDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // NephrectomyDbcCheckBox
            // 
            this.NephrectomyDbcCheckBox.AutoSize = true;
            this.NephrectomyDbcCheckBox.Location = new System.Drawing.Point(734, 77);
            this.NephrectomyDbcCheckBox.Name = "NephrectomyDbcCheckBox";
            this.NephrectomyDbcCheckBox.Size = new System.Drawing.Size(103, 19);
            this.NephrectomyDbcCheckBox.TabIndex = 99;
            this.NephrectomyDbcCheckBox.Text = "Нефрэктомия";
            this.NephrectomyDbcCheckBox.UseVisualStyleBackColor = true;
            this.NephrectomyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.TransientIschemicDbcCheckBox);
            this.groupBox39.Controls.Add(this.IschemicStrokeDbcCheckBox);
            this.groupBox39.Controls.Add(this.HemorrhagicStrokeDbcCheckBox);
            this.groupBox39.Controls.Add(this.label14);
            this.groupBox39.Controls.Add(this.OrviLowDbcCheckBox);
            this.groupBox39.Controls.Add(this.OrviMiddleDbcCheckBox);
            this.groupBox39.Controls.Add(this.OrviHighDbcCheckBox);
            this.groupBox39.Controls.Add(this.PneumoniaDbcCheckBox);
            this.groupBox39.Controls.Add(this.SuspiciousForCovidDbcCheckBox);
            this.groupBox39.Controls.Add(this.ProbableCovidDbcCheckBox);
            this.groupBox39.Controls.Add(this.ConfirmedCovidDbcCheckBox);
            this.groupBox39.Controls.Add(this.label13);
            this.groupBox39.Controls.Add(this.MildAnemiaDbcCheckBox);
            this.groupBox39.Controls.Add(this.ModerateAnemiaDbcCheckBox);
            this.groupBox39.Controls.Add(this.SevereAnemiaDbcCheckBox);
            this.groupBox39.Controls.Add(this.ThrombocytopeniaLowDbcCheckBox);
            this.groupBox39.Controls.Add(this.ThrombocytopeniaMiddleDbcCheckBox);
            this.groupBox39.Controls.Add(this.ThrombocytosisHighDbcCheckBox);
            this.groupBox39.Controls.Add(this.label12);
            this.groupBox39.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox39.Location = new System.Drawing.Point(0, 366);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(838, 287);
            this.groupBox39.TabIndex = 91;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Осложнения";
            // 
            // TransientIschemicDbcCheckBox
            // 
            this.TransientIschemicDbcCheckBox.AutoSize = true;
            this.TransientIschemicDbcCheckBox.Location = new System.Drawing.Point(23, 247);
            this.TransientIschemicDbcCheckBox.Name = "TransientIschemicDbcCheckBox";
            this.TransientIschemicDbcCheckBox.Size = new System.Drawing.Size(256, 19);
            this.TransientIschemicDbcCheckBox.TabIndex = 72;
            this.TransientIschemicDbcCheckBox.Text = "Транзиторные ишемические атаки (ТИА) ";
            this.TransientIschemicDbcCheckBox.UseVisualStyleBackColor = true;
            this.TransientIschemicDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // IschemicStrokeDbcCheckBox
            // 
            this.IschemicStrokeDbcCheckBox.AutoSize = true;
            this.IschemicStrokeDbcCheckBox.Location = new System.Drawing.Point(292, 247);
            this.IschemicStrokeDbcCheckBox.Name = "IschemicStrokeDbcCheckBox";
            this.IschemicStrokeDbcCheckBox.Size = new System.Drawing.Size(157, 19);
            this.IschemicStrokeDbcCheckBox.TabIndex = 73;
            this.IschemicStrokeDbcCheckBox.Text = "Ишемический инсульт ";
            this.IschemicStrokeDbcCheckBox.UseVisualStyleBackColor = true;
            this.IschemicStrokeDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HemorrhagicStrokeDbcCheckBox
            // 
            this.HemorrhagicStrokeDbcCheckBox.AutoSize = true;
            this.HemorrhagicStrokeDbcCheckBox.Location = new System.Drawing.Point(541, 247);
            this.HemorrhagicStrokeDbcCheckBox.Name = "HemorrhagicStrokeDbcCheckBox";
            this.HemorrhagicStrokeDbcCheckBox.Size = new System.Drawing.Size(175, 19);
            this.HemorrhagicStrokeDbcCheckBox.TabIndex = 74;
            this.HemorrhagicStrokeDbcCheckBox.Text = "Геморрагический инсульт ";
            this.HemorrhagicStrokeDbcCheckBox.UseVisualStyleBackColor = true;
            this.HemorrhagicStrokeDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label14.Location = new System.Drawing.Point(13, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(109, 15);
            this.label14.TabIndex = 71;
            this.label14.Text = "Неврологические:";
            // 
            // OrviLowDbcCheckBox
            // 
            this.OrviLowDbcCheckBox.AutoSize = true;
            this.OrviLowDbcCheckBox.Location = new System.Drawing.Point(23, 148);
            this.OrviLowDbcCheckBox.Name = "OrviLowDbcCheckBox";
            this.OrviLowDbcCheckBox.Size = new System.Drawing.Size(170, 19);
            this.OrviLowDbcCheckBox.TabIndex = 64;
            this.OrviLowDbcCheckBox.Text = "Орви/орз легкой степени ";
            this.OrviLowDbcCheckBox.UseVisualStyleBackColor = true;
            this.OrviLowDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // OrviMiddleDbcCheckBox
            // 
            this.OrviMiddleDbcCheckBox.AutoSize = true;
            this.OrviMiddleDbcCheckBox.Location = new System.Drawing.Point(292, 148);
            this.OrviMiddleDbcCheckBox.Name = "OrviMiddleDbcCheckBox";
            this.OrviMiddleDbcCheckBox.Size = new System.Drawing.Size(224, 19);
            this.OrviMiddleDbcCheckBox.TabIndex = 65;
            this.OrviMiddleDbcCheckBox.Text = "Орви/орз средней степени тяжести ";
            this.OrviMiddleDbcCheckBox.UseVisualStyleBackColor = true;
            this.OrviMiddleDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // OrviHighDbcCheckBox
            // 
            this.OrviHighDbcCheckBox.AutoSize = true;
            this.OrviHighDbcCheckBox.Location = new System.Drawing.Point(541, 148);
            this.OrviHighDbcCheckBox.Name = "OrviHighDbcCheckBox";
            this.OrviHighDbcCheckBox.Size = new System.Drawing.Size(179, 19);
            this.OrviHighDbcCheckBox.TabIndex = 66;
            this.OrviHighDbcCheckBox.Text = "Орви/орз тяжелой степени ";
            this.OrviHighDbcCheckBox.UseVisualStyleBackColor = true;
            this.OrviHighDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PneumoniaDbcCheckBox
            // 
            this.PneumoniaDbcCheckBox.AutoSize = true;
            this.PneumoniaDbcCheckBox.Location = new System.Drawing.Point(734, 148);
            this.PneumoniaDbcCheckBox.Name = "PneumoniaDbcCheckBox";
            this.PneumoniaDbcCheckBox.Size = new System.Drawing.Size(90, 19);
            this.PneumoniaDbcCheckBox.TabIndex = 67;
            this.PneumoniaDbcCheckBox.Text = "Пневмония";
            this.PneumoniaDbcCheckBox.UseVisualStyleBackColor = true;
            this.PneumoniaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // SuspiciousForCovidDbcCheckBox
            // 
            this.SuspiciousForCovidDbcCheckBox.AutoSize = true;
            this.SuspiciousForCovidDbcCheckBox.Location = new System.Drawing.Point(23, 173);
            this.SuspiciousForCovidDbcCheckBox.Name = "SuspiciousForCovidDbcCheckBox";
            this.SuspiciousForCovidDbcCheckBox.Size = new System.Drawing.Size(176, 19);
            this.SuspiciousForCovidDbcCheckBox.TabIndex = 68;
            this.SuspiciousForCovidDbcCheckBox.Text = "Подозрительный COVID-19";
            this.SuspiciousForCovidDbcCheckBox.UseVisualStyleBackColor = true;
            this.SuspiciousForCovidDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ProbableCovidDbcCheckBox
            // 
            this.ProbableCovidDbcCheckBox.AutoSize = true;
            this.ProbableCovidDbcCheckBox.Location = new System.Drawing.Point(292, 173);
            this.ProbableCovidDbcCheckBox.Name = "ProbableCovidDbcCheckBox";
            this.ProbableCovidDbcCheckBox.Size = new System.Drawing.Size(142, 19);
            this.ProbableCovidDbcCheckBox.TabIndex = 69;
            this.ProbableCovidDbcCheckBox.Text = "Вероятный COVID-19";
            this.ProbableCovidDbcCheckBox.UseVisualStyleBackColor = true;
            this.ProbableCovidDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
        }
    }
}
