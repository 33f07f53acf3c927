using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	partial class IpraSocSectionsForm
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
			this.GroupTypeLabel = new System.Windows.Forms.Label();
			this.PeriodFromLabel = new System.Windows.Forms.Label();
			this.PeriodToLabel = new System.Windows.Forms.Label();
			this.ExecutorLabel = new System.Windows.Forms.Label();
			this.HouseFacilitiesRecommendationsLabel = new System.Windows.Forms.Label();
			this.SelfServiceLabel = new System.Windows.Forms.Label();
			this.CommonActivitiesRecoveryLabel = new System.Windows.Forms.Label();
			this.CommonActivitiesCreationLabel = new System.Windows.Forms.Label();
			this.SocStatusLabel = new System.Windows.Forms.Label();
			this.GroupTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NeedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PeriodFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PeriodToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ExecutorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.HouseFacilitiesRecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SelfServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CommonActivitiesRecoveryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CommonActivitiesCreationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SocStatusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.NeedHouseToolsForOtherDeseasesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.NeedHouseToolsForBadVisionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.NeedHouseToolsForBadHearingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.NeedHouseToolsForWheelChairDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SocHouseRecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IsSelfServicePossibleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.EndDateClassDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupTypeLabel
			// 
			this.GroupTypeLabel.AutoSize = true;
			this.GroupTypeLabel.Location = new System.Drawing.Point(3, 58);
			this.GroupTypeLabel.Name = "GroupTypeLabel";
			this.GroupTypeLabel.Size = new System.Drawing.Size(99, 13);
			this.GroupTypeLabel.TabIndex = 4;
			this.GroupTypeLabel.Text = "Тип мероприятий:";
			// 
			// PeriodFromLabel
			// 
			this.PeriodFromLabel.AutoSize = true;
			this.PeriodFromLabel.Location = new System.Drawing.Point(3, 6);
			this.PeriodFromLabel.Name = "PeriodFromLabel";
			this.PeriodFromLabel.Size = new System.Drawing.Size(92, 13);
			this.PeriodFromLabel.TabIndex = 0;
			this.PeriodFromLabel.Text = "Начало периода:";
			// 
			// PeriodToLabel
			// 
			this.PeriodToLabel.AutoSize = true;
			this.PeriodToLabel.Location = new System.Drawing.Point(250, 6);
			this.PeriodToLabel.Name = "PeriodToLabel";
			this.PeriodToLabel.Size = new System.Drawing.Size(110, 13);
			this.PeriodToLabel.TabIndex = 2;
			this.PeriodToLabel.Text = "Окончание периода:";
			// 
			// ExecutorLabel
			// 
			this.ExecutorLabel.AutoSize = true;
			this.ExecutorLabel.Location = new System.Drawing.Point(3, 84);
			this.ExecutorLabel.Name = "ExecutorLabel";
			this.ExecutorLabel.Size = new System.Drawing.Size(77, 13);
			this.ExecutorLabel.TabIndex = 7;
			this.ExecutorLabel.Text = "Исполнитель:";
			// 
			// HouseFacilitiesRecommendationsLabel
			// 
			this.HouseFacilitiesRecommendationsLabel.AutoSize = true;
			this.HouseFacilitiesRecommendationsLabel.Location = new System.Drawing.Point(3, 0);
			this.HouseFacilitiesRecommendationsLabel.Name = "HouseFacilitiesRecommendationsLabel";
			this.HouseFacilitiesRecommendationsLabel.Size = new System.Drawing.Size(531, 13);
			this.HouseFacilitiesRecommendationsLabel.TabIndex = 9;
			this.HouseFacilitiesRecommendationsLabel.Text = "Рекомендации по оборудованию специальными средствами и приспособлениями жилого по" +
				"мещения:";
			// 
			// SelfServiceLabel
			// 
			this.SelfServiceLabel.AutoSize = true;
			this.SelfServiceLabel.Location = new System.Drawing.Point(3, 26);
			this.SelfServiceLabel.Name = "SelfServiceLabel";
			this.SelfServiceLabel.Size = new System.Drawing.Size(355, 13);
			this.SelfServiceLabel.TabIndex = 0;
			this.SelfServiceLabel.Text = "Достижение или формирование способности к самообслуживанию:";
			// 
			// CommonActivitiesRecoveryLabel
			// 
			this.CommonActivitiesRecoveryLabel.AutoSize = true;
			this.CommonActivitiesRecoveryLabel.Location = new System.Drawing.Point(3, 52);
			this.CommonActivitiesRecoveryLabel.Name = "CommonActivitiesRecoveryLabel";
			this.CommonActivitiesRecoveryLabel.Size = new System.Drawing.Size(260, 13);
			this.CommonActivitiesRecoveryLabel.TabIndex = 1;
			this.CommonActivitiesRecoveryLabel.Text = "Восстановление навыков бытовой деятельности:";
			// 
			// CommonActivitiesCreationLabel
			// 
			this.CommonActivitiesCreationLabel.AutoSize = true;
			this.CommonActivitiesCreationLabel.Location = new System.Drawing.Point(3, 78);
			this.CommonActivitiesCreationLabel.Name = "CommonActivitiesCreationLabel";
			this.CommonActivitiesCreationLabel.Size = new System.Drawing.Size(255, 13);
			this.CommonActivitiesCreationLabel.TabIndex = 2;
			this.CommonActivitiesCreationLabel.Text = "Формирование навыков бытовой деятельности:";
			// 
			// SocStatusLabel
			// 
			this.SocStatusLabel.AutoSize = true;
			this.SocStatusLabel.Location = new System.Drawing.Point(6, 103);
			this.SocStatusLabel.Name = "SocStatusLabel";
			this.SocStatusLabel.Size = new System.Drawing.Size(249, 13);
			this.SocStatusLabel.TabIndex = 3;
			this.SocStatusLabel.Text = "Восстановление социально-средового статуса:";
			// 
			// GroupTypeVCLibLinkBox
			// 
			this.GroupTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.GroupTypeVCLibLinkBox.EnteredText = "";
			this.GroupTypeVCLibLinkBox.Location = new System.Drawing.Point(101, 55);
			this.GroupTypeVCLibLinkBox.Name = "GroupTypeVCLibLinkBox";
			this.GroupTypeVCLibLinkBox.Size = new System.Drawing.Size(259, 20);
			this.GroupTypeVCLibLinkBox.TabIndex = 5;
			// 
			// NeedDbcCheckBox
			// 
			this.NeedDbcCheckBox.AutoSize = true;
			this.NeedDbcCheckBox.Location = new System.Drawing.Point(368, 57);
			this.NeedDbcCheckBox.Name = "NeedDbcCheckBox";
			this.NeedDbcCheckBox.Size = new System.Drawing.Size(123, 17);
			this.NeedDbcCheckBox.TabIndex = 6;
			this.NeedDbcCheckBox.Text = "Нуждается или нет";
			this.NeedDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// PeriodFromVCLibDateBox
			// 
			this.PeriodFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PeriodFromVCLibDateBox.EditTextInShortDateFromat = true;
			this.PeriodFromVCLibDateBox.Location = new System.Drawing.Point(101, 3);
			this.PeriodFromVCLibDateBox.Name = "PeriodFromVCLibDateBox";
			this.PeriodFromVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.PeriodFromVCLibDateBox.TabIndex = 1;
			// 
			// PeriodToVCLibDateBox
			// 
			this.PeriodToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PeriodToVCLibDateBox.EditTextInShortDateFromat = true;
			this.PeriodToVCLibDateBox.Location = new System.Drawing.Point(366, 3);
			this.PeriodToVCLibDateBox.Name = "PeriodToVCLibDateBox";
			this.PeriodToVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.PeriodToVCLibDateBox.TabIndex = 3;
			// 
			// ExecutorDbcTextBox
			// 
			this.ExecutorDbcTextBox.Location = new System.Drawing.Point(101, 81);
			this.ExecutorDbcTextBox.Name = "ExecutorDbcTextBox";
			this.ExecutorDbcTextBox.Size = new System.Drawing.Size(433, 20);
			this.ExecutorDbcTextBox.TabIndex = 8;
			// 
			// HouseFacilitiesRecommendationsDbcTextBox
			// 
			this.HouseFacilitiesRecommendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.HouseFacilitiesRecommendationsDbcTextBox.Location = new System.Drawing.Point(6, 16);
			this.HouseFacilitiesRecommendationsDbcTextBox.Name = "HouseFacilitiesRecommendationsDbcTextBox";
			this.HouseFacilitiesRecommendationsDbcTextBox.Size = new System.Drawing.Size(544, 20);
			this.HouseFacilitiesRecommendationsDbcTextBox.TabIndex = 10;
			// 
			// SelfServiceVCLibLinkBox
			// 
			this.SelfServiceVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SelfServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SelfServiceVCLibLinkBox.EnteredText = "";
			this.SelfServiceVCLibLinkBox.Location = new System.Drawing.Point(366, 23);
			this.SelfServiceVCLibLinkBox.Name = "SelfServiceVCLibLinkBox";
			this.SelfServiceVCLibLinkBox.Size = new System.Drawing.Size(184, 20);
			this.SelfServiceVCLibLinkBox.TabIndex = 4;
			// 
			// CommonActivitiesRecoveryVCLibLinkBox
			// 
			this.CommonActivitiesRecoveryVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CommonActivitiesRecoveryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CommonActivitiesRecoveryVCLibLinkBox.EnteredText = "";
			this.CommonActivitiesRecoveryVCLibLinkBox.Location = new System.Drawing.Point(366, 49);
			this.CommonActivitiesRecoveryVCLibLinkBox.Name = "CommonActivitiesRecoveryVCLibLinkBox";
			this.CommonActivitiesRecoveryVCLibLinkBox.Size = new System.Drawing.Size(184, 20);
			this.CommonActivitiesRecoveryVCLibLinkBox.TabIndex = 5;
			// 
			// CommonActivitiesCreationVCLibLinkBox
			// 
			this.CommonActivitiesCreationVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CommonActivitiesCreationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CommonActivitiesCreationVCLibLinkBox.EnteredText = "";
			this.CommonActivitiesCreationVCLibLinkBox.Location = new System.Drawing.Point(366, 75);
			this.CommonActivitiesCreationVCLibLinkBox.Name = "CommonActivitiesCreationVCLibLinkBox";
			this.CommonActivitiesCreationVCLibLinkBox.Size = new System.Drawing.Size(184, 20);
			this.CommonActivitiesCreationVCLibLinkBox.TabIndex = 6;
			// 
			// SocStatusVCLibLinkBox
			// 
			this.SocStatusVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SocStatusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SocStatusVCLibLinkBox.EnteredText = "";
			this.SocStatusVCLibLinkBox.Location = new System.Drawing.Point(366, 100);
			this.SocStatusVCLibLinkBox.Name = "SocStatusVCLibLinkBox";
			this.SocStatusVCLibLinkBox.Size = new System.Drawing.Size(184, 20);
			this.SocStatusVCLibLinkBox.TabIndex = 7;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.SelfServiceVCLibLinkBox);
			this.groupBox1.Controls.Add(this.CommonActivitiesCreationVCLibLinkBox);
			this.groupBox1.Controls.Add(this.SocStatusVCLibLinkBox);
			this.groupBox1.Controls.Add(this.SocStatusLabel);
			this.groupBox1.Controls.Add(this.CommonActivitiesCreationLabel);
			this.groupBox1.Controls.Add(this.CommonActivitiesRecoveryVCLibLinkBox);
			this.groupBox1.Controls.Add(this.CommonActivitiesRecoveryLabel);
			this.groupBox1.Controls.Add(this.SelfServiceLabel);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 42);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(552, 123);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Прогнозируемый результат";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(0, 107);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(566, 194);
			this.tabControl1.TabIndex = 9;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.NeedHouseToolsForOtherDeseasesDbcCheckBox);
			this.tabPage1.Controls.Add(this.NeedHouseToolsForBadVisionDbcCheckBox);
			this.tabPage1.Controls.Add(this.NeedHouseToolsForBadHearingDbcCheckBox);
			this.tabPage1.Controls.Add(this.NeedHouseToolsForWheelChairDbcCheckBox);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.SocHouseRecommendationsDbcTextBox);
			this.tabPage1.Controls.Add(this.IsSelfServicePossibleDbcCheckBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(558, 168);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "ИПРА версии >= 2.0";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// NeedHouseToolsForOtherDeseasesDbcCheckBox
			// 
			this.NeedHouseToolsForOtherDeseasesDbcCheckBox.AutoSize = true;
			this.NeedHouseToolsForOtherDeseasesDbcCheckBox.Location = new System.Drawing.Point(6, 137);
			this.NeedHouseToolsForOtherDeseasesDbcCheckBox.Name = "NeedHouseToolsForOtherDeseasesDbcCheckBox";
			this.NeedHouseToolsForOtherDeseasesDbcCheckBox.Size = new System.Drawing.Size(546, 17);
			this.NeedHouseToolsForOtherDeseasesDbcCheckBox.TabIndex = 6;
			this.NeedHouseToolsForOtherDeseasesDbcCheckBox.Text = "Нуждается в оборудовании жилого помещения для инвалидов, имеющих расстройство ин" +
				"ых функций";
			this.NeedHouseToolsForOtherDeseasesDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// NeedHouseToolsForBadVisionDbcCheckBox
			// 
			this.NeedHouseToolsForBadVisionDbcCheckBox.AutoSize = true;
			this.NeedHouseToolsForBadVisionDbcCheckBox.Location = new System.Drawing.Point(6, 114);
			this.NeedHouseToolsForBadVisionDbcCheckBox.Name = "NeedHouseToolsForBadVisionDbcCheckBox";
			this.NeedHouseToolsForBadVisionDbcCheckBox.Size = new System.Drawing.Size(511, 17);
			this.NeedHouseToolsForBadVisionDbcCheckBox.TabIndex = 5;
			this.NeedHouseToolsForBadVisionDbcCheckBox.Text = "Нуждается в оборудовании жилого помещения для инвалидов, имеющих расстройство зр" +
				"ения";
			this.NeedHouseToolsForBadVisionDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// NeedHouseToolsForBadHearingDbcCheckBox
			// 
			this.NeedHouseToolsForBadHearingDbcCheckBox.AutoSize = true;
			this.NeedHouseToolsForBadHearingDbcCheckBox.Location = new System.Drawing.Point(6, 91);
			this.NeedHouseToolsForBadHearingDbcCheckBox.Name = "NeedHouseToolsForBadHearingDbcCheckBox";
			this.NeedHouseToolsForBadHearingDbcCheckBox.Size = new System.Drawing.Size(503, 17);
			this.NeedHouseToolsForBadHearingDbcCheckBox.TabIndex = 4;
			this.NeedHouseToolsForBadHearingDbcCheckBox.Text = "Нуждается в оборудовании жилого помещения для инвалидов, имеющих расстройство сл" +
				"уха";
			this.NeedHouseToolsForBadHearingDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// NeedHouseToolsForWheelChairDbcCheckBox
			// 
			this.NeedHouseToolsForWheelChairDbcCheckBox.AutoSize = true;
			this.NeedHouseToolsForWheelChairDbcCheckBox.Location = new System.Drawing.Point(6, 68);
			this.NeedHouseToolsForWheelChairDbcCheckBox.Name = "NeedHouseToolsForWheelChairDbcCheckBox";
			this.NeedHouseToolsForWheelChairDbcCheckBox.Size = new System.Drawing.Size(407, 17);
			this.NeedHouseToolsForWheelChairDbcCheckBox.TabIndex = 3;
			this.NeedHouseToolsForWheelChairDbcCheckBox.Text = "Нуждается в оборудовании жилого помещения для инвалида-колясочника";
			this.NeedHouseToolsForWheelChairDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(434, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Рекомендации по предоставляемому (занимаемому) жилому помещению инвалиду";
			// 
			// SocHouseRecommendationsDbcTextBox
			// 
			this.SocHouseRecommendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SocHouseRecommendationsDbcTextBox.Location = new System.Drawing.Point(6, 42);
			this.SocHouseRecommendationsDbcTextBox.Name = "SocHouseRecommendationsDbcTextBox";
			this.SocHouseRecommendationsDbcTextBox.Size = new System.Drawing.Size(544, 20);
			this.SocHouseRecommendationsDbcTextBox.TabIndex = 2;
			// 
			// IsSelfServicePossibleDbcCheckBox
			// 
			this.IsSelfServicePossibleDbcCheckBox.AutoSize = true;
			this.IsSelfServicePossibleDbcCheckBox.Location = new System.Drawing.Point(6, 6);
			this.IsSelfServicePossibleDbcCheckBox.Name = "IsSelfServicePossibleDbcCheckBox";
			this.IsSelfServicePossibleDbcCheckBox.Size = new System.Drawing.Size(298, 17);
			this.IsSelfServicePossibleDbcCheckBox.TabIndex = 0;
			this.IsSelfServicePossibleDbcCheckBox.Text = "Может осуществлять самостоятельный образ жизни";
			this.IsSelfServicePossibleDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Controls.Add(this.panel1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(558, 168);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "ИПРА версии < 2.0";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.HouseFacilitiesRecommendationsLabel);
			this.panel1.Controls.Add(this.HouseFacilitiesRecommendationsDbcTextBox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(552, 39);
			this.panel1.TabIndex = 0;
			// 
			// EndDateClassDbcTextBox
			// 
			this.EndDateClassDbcTextBox.Location = new System.Drawing.Point(253, 29);
			this.EndDateClassDbcTextBox.Name = "EndDateClassDbcTextBox";
			this.EndDateClassDbcTextBox.Size = new System.Drawing.Size(256, 20);
			this.EndDateClassDbcTextBox.TabIndex = 10;
			// 
			// IpraSocSectionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.EndDateClassDbcTextBox);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.GroupTypeVCLibLinkBox);
			this.Controls.Add(this.NeedDbcCheckBox);
			this.Controls.Add(this.PeriodFromVCLibDateBox);
			this.Controls.Add(this.PeriodToVCLibDateBox);
			this.Controls.Add(this.ExecutorLabel);
			this.Controls.Add(this.ExecutorDbcTextBox);
			this.Controls.Add(this.PeriodFromLabel);
			this.Controls.Add(this.PeriodToLabel);
			this.Controls.Add(this.GroupTypeLabel);
			this.FetchMode = FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(566, 302);
			this.Name = "IpraSocSectionsForm";
			this.Size = new System.Drawing.Size(566, 302);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private AKUZ.Entities.IPRA_SOC_SECTIONS IpraSocSections
		{
			get { return (AKUZ.Entities.IPRA_SOC_SECTIONS)DataObjectAtPath; }
		}
		
		private System.Windows.Forms.Label GroupTypeLabel;
		private VCLibLinkBox GroupTypeVCLibLinkBox;
		private System.Windows.Forms.Label PeriodFromLabel;
		private VCLibDateBox PeriodFromVCLibDateBox;
		private System.Windows.Forms.Label PeriodToLabel;
		private VCLibDateBox PeriodToVCLibDateBox;
		private System.Windows.Forms.Label ExecutorLabel;
		private DbcTextBox ExecutorDbcTextBox;
		private DbcTextBox HouseFacilitiesRecommendationsDbcTextBox;
		private System.Windows.Forms.Label HouseFacilitiesRecommendationsLabel;
		private VCLibLinkBox SelfServiceVCLibLinkBox;
		private VCLibLinkBox CommonActivitiesRecoveryVCLibLinkBox;
		private VCLibLinkBox CommonActivitiesCreationVCLibLinkBox;
		private VCLibLinkBox SocStatusVCLibLinkBox;
		private System.Windows.Forms.Label SelfServiceLabel;
		private System.Windows.Forms.Label CommonActivitiesRecoveryLabel;
		private System.Windows.Forms.Label CommonActivitiesCreationLabel;
		private System.Windows.Forms.Label SocStatusLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private DbcTextBox SocHouseRecommendationsDbcTextBox;
		private DbcCheckBox IsSelfServicePossibleDbcCheckBox;
		private DbcCheckBox NeedDbcCheckBox;
		private DbcCheckBox NeedHouseToolsForWheelChairDbcCheckBox;
		private DbcCheckBox NeedHouseToolsForBadHearingDbcCheckBox;
		private DbcCheckBox NeedHouseToolsForBadVisionDbcCheckBox;
		private DbcCheckBox NeedHouseToolsForOtherDeseasesDbcCheckBox;
		private DbcTextBox EndDateClassDbcTextBox;
	}
}
