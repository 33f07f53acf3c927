using System.Windows.Forms;
using PriteTra.Common;
using VCLib.WinForms.Controls;
using PriteTra.Controls;

namespace AKUZ.Client.DataForms.CDAForms.VIMIS
{
	public partial class VimisCdaSszConsultationProtocolFormNew : AKUZDataForm
	{
		private void InitializeComponentPart2()
		{
			this.EhrRusH6K2RK7817VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusH6K2RK7817VCLibLinkBox.Location = new System.Drawing.Point(391, -179);
			this.EhrRusH6K2RK7817VCLibLinkBox.Name = "EhrRusH6K2RK7817VCLibLinkBox";
			this.EhrRusH6K2RK7817VCLibLinkBox.Size = new System.Drawing.Size(349, 20);
			this.EhrRusH6K2RK7817VCLibLinkBox.TabIndex = 45;
			// 
			// DangHazardFactorsPanel
			// 
			this.DangHazardFactorsPanel.Controls.Add(this.DangProductFact);
			this.DangHazardFactorsPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.DangHazardFactorsPanel.Location = new System.Drawing.Point(3, 397);
			this.DangHazardFactorsPanel.Name = "DangHazardFactorsPanel";
			this.DangHazardFactorsPanel.Size = new System.Drawing.Size(755, 37);
			this.DangHazardFactorsPanel.TabIndex = 47;
			// 
			// DangProductFact
			// 
			this.DangProductFact.AutoSize = true;
			this.DangProductFact.BackColor = System.Drawing.Color.Transparent;
			this.DangProductFact.Location = new System.Drawing.Point(9, 14);
			this.DangProductFact.Name = "DangProductFact";
			this.DangProductFact.Size = new System.Drawing.Size(219, 17);
			this.DangProductFact.TabIndex = 46;
			this.DangProductFact.Text = "Вредные производственные факторы";
			this.DangProductFact.UseVisualStyleBackColor = false;
			this.DangProductFact.CheckedChanged += new System.EventHandler(this.DangProductFact_CheckedChanged);
			// 
			// HarmfulSocFactorsPanel
			// 
			this.HarmfulSocFactorsPanel.Controls.Add(this.CdaHarmfulSocialFactorsDbcListView);
			this.HarmfulSocFactorsPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.HarmfulSocFactorsPanel.Location = new System.Drawing.Point(3, 298);
			this.HarmfulSocFactorsPanel.Name = "HarmfulSocFactorsPanel";
			this.HarmfulSocFactorsPanel.Size = new System.Drawing.Size(755, 99);
			this.HarmfulSocFactorsPanel.TabIndex = 46;
			// 
			// CdaHarmfulSocialFactorsDbcListView
			// 
			this.CdaHarmfulSocialFactorsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.CdaHarmfulSocialFactorsDbcListView.CanOpenObjects = true;
			this.CdaHarmfulSocialFactorsDbcListView.ForceReadOnly = false;
			this.CdaHarmfulSocialFactorsDbcListView.FullRowSelect = true;
			this.CdaHarmfulSocialFactorsDbcListView.GridLines = true;
			this.CdaHarmfulSocialFactorsDbcListView.HideSelection = false;
			this.CdaHarmfulSocialFactorsDbcListView.Location = new System.Drawing.Point(0, 6);
			this.CdaHarmfulSocialFactorsDbcListView.Name = "CdaHarmfulSocialFactorsDbcListView";
			this.CdaHarmfulSocialFactorsDbcListView.OwnerDraw = true;
			this.CdaHarmfulSocialFactorsDbcListView.SelectedObject = null;
			this.CdaHarmfulSocialFactorsDbcListView.ShowItemToolTips = true;
			this.CdaHarmfulSocialFactorsDbcListView.Size = new System.Drawing.Size(755, 92);
			this.CdaHarmfulSocialFactorsDbcListView.StyleType = null;
			this.CdaHarmfulSocialFactorsDbcListView.TabIndex = 6;
			this.CdaHarmfulSocialFactorsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaHarmfulSocialFactorsDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaHarmfulSocialFactorsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaHarmfulSocialFactorsDbcListView_OnAdd_1);

			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.vcLibLinkBox1);
			this.panel6.Controls.Add(this.PotentDangSocFact);
			this.panel6.Controls.Add(this.panel5);
			this.panel6.Controls.Add(this.panel3);
			this.panel6.Controls.Add(this.label8);
			this.panel6.Controls.Add(this.ehrComboBox1);
			this.panel6.Controls.Add(this.label10);
			this.panel6.Controls.Add(this.vcLibDateBox4);
			this.panel6.Controls.Add(this.AnamnesisTalrafenDbcTextBox);
			this.panel6.Controls.Add(this.panel4);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(3, 3);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(755, 295);
			this.panel6.TabIndex = 45;
			// 
			// vcLibLinkBox1
			// 
			this.vcLibLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.vcLibLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.vcLibLinkBox1.EnteredText = "";
			this.vcLibLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vcLibLinkBox1.Location = new System.Drawing.Point(3, 233);
			this.vcLibLinkBox1.Name = "vcLibLinkBox1";
			this.vcLibLinkBox1.Size = new System.Drawing.Size(749, 20);
			this.vcLibLinkBox1.TabIndex = 47;
			// 
			// PotentDangSocFact
			// 
			this.PotentDangSocFact.AutoSize = true;
			this.PotentDangSocFact.BackColor = System.Drawing.Color.Transparent;
			this.PotentDangSocFact.Location = new System.Drawing.Point(9, 272);
			this.PotentDangSocFact.Name = "PotentDangSocFact";
			this.PotentDangSocFact.Size = new System.Drawing.Size(331, 17);
			this.PotentDangSocFact.TabIndex = 44;
			this.PotentDangSocFact.Text = "Потенциально-опасные для здоровья социальные факторы";
			this.PotentDangSocFact.UseVisualStyleBackColor = false;
			this.PotentDangSocFact.CheckedChanged += new System.EventHandler(this.PotentDangSocFact_CheckedChanged);
			// 
			// panel5
			// 
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panel5.BackColor = System.Drawing.Color.Transparent;
			this.panel5.Controls.Add(this.label9);
			this.panel5.Location = new System.Drawing.Point(3, 173);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(752, 29);
			this.panel5.TabIndex = 12;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label9.Location = new System.Drawing.Point(3, 11);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(151, 15);
			this.label9.TabIndex = 0;
			this.label9.Text = "Социальный анамнез";
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Controls.Add(this.label6);
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(755, 34);
			this.panel3.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new System.Drawing.Point(6, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(109, 15);
			this.label6.TabIndex = 0;
			this.label6.Text = "Анамнез жизни";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(158, 150);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(261, 13);
			this.label8.TabIndex = 11;
			this.label8.Text = "Дата определения группы крови и резус-фактора";
			// 
			// ehrComboBox1
			// 
			this.ehrComboBox1.FormattingEnabled = true;
			this.ehrComboBox1.Location = new System.Drawing.Point(1, 146);
			this.ehrComboBox1.Name = "ehrComboBox1";
			this.ehrComboBox1.Size = new System.Drawing.Size(143, 21);
			this.ehrComboBox1.TabIndex = 9;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(9, 217);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(63, 13);
			this.label10.TabIndex = 13;
			this.label10.Text = "Занятость ";
			// 
			// vcLibDateBox4
			// 
			this.vcLibDateBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.vcLibDateBox4.EditTextInShortDateFromat = true;
			this.vcLibDateBox4.Location = new System.Drawing.Point(425, 147);
			this.vcLibDateBox4.Name = "vcLibDateBox4";
			this.vcLibDateBox4.Size = new System.Drawing.Size(180, 20);
			this.vcLibDateBox4.TabIndex = 8;
			// 
			// AnamnesisTalrafenDbcTextBox
			// 
			this.AnamnesisTalrafenDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.AnamnesisTalrafenDbcTextBox.Location = new System.Drawing.Point(3, 40);
			this.AnamnesisTalrafenDbcTextBox.Multiline = true;
			this.AnamnesisTalrafenDbcTextBox.Name = "AnamnesisTalrafenDbcTextBox";
			this.AnamnesisTalrafenDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.AnamnesisTalrafenDbcTextBox.Size = new System.Drawing.Size(752, 66);
			this.AnamnesisTalrafenDbcTextBox.TabIndex = 6;
			// 
			// panel4
			// 
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panel4.BackColor = System.Drawing.Color.Transparent;
			this.panel4.Controls.Add(this.label7);
			this.panel4.Location = new System.Drawing.Point(0, 112);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(755, 29);
			this.panel4.TabIndex = 7;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new System.Drawing.Point(3, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(204, 15);
			this.label7.TabIndex = 0;
			this.label7.Text = "Группа крови и резус-фактор";
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.AutoScrollMinSize = new System.Drawing.Size(1, 1);
			this.tabPage3.Controls.Add(this.HematomaPanel);
			this.tabPage3.Controls.Add(this.VertPanel);
			this.tabPage3.Controls.Add(this.VertCheckPanel);
			this.tabPage3.Controls.Add(this.PelvicPanel);
			this.tabPage3.Controls.Add(this.PelvicCheckPanel);
			this.tabPage3.Controls.Add(this.VegetPanel);
			this.tabPage3.Controls.Add(this.VegetCheckPanel);
			this.tabPage3.Controls.Add(this.ExtraPanel);
			this.tabPage3.Controls.Add(this.ExtraCheckPanel);
			this.tabPage3.Controls.Add(this.CoordinatePanel);
			this.tabPage3.Controls.Add(this.CoordinateCheckPanel);
			this.tabPage3.Controls.Add(this.MotionPanel);
			this.tabPage3.Controls.Add(this.MotionCheckPanel);
			this.tabPage3.Controls.Add(this.PolinervPanel);
			this.tabPage3.Controls.Add(this.PolinervCheckPanel);
			this.tabPage3.Controls.Add(this.SpinalPanel);
			this.tabPage3.Controls.Add(this.SpinalCheckPanel);
			this.tabPage3.Controls.Add(this.SensitivityPanel);
			this.tabPage3.Controls.Add(this.SensitivityCheckPanel);
			this.tabPage3.Controls.Add(this.ScullPanel);
			this.tabPage3.Controls.Add(this.ScullCheckPanel);
			this.tabPage3.Controls.Add(this.SpeechPanel);
			this.tabPage3.Controls.Add(this.SpeechCheckPanel);
			this.tabPage3.Controls.Add(this.MeningSyndrPanel);
			this.tabPage3.Controls.Add(this.MeninCheckPanel);
			this.tabPage3.Controls.Add(this.HightActivityPanel);
			this.tabPage3.Controls.Add(this.HighActivPanelCheck);
			this.tabPage3.Controls.Add(this.BrainPanel);
			this.tabPage3.Controls.Add(this.NeuroStatusPanel);
			this.tabPage3.Controls.Add(this.KidneyPanel);
			this.tabPage3.Controls.Add(this.DigestionPanel);
			this.tabPage3.Controls.Add(this.panel23);
			this.tabPage3.Controls.Add(this.WheezingPanel);
			this.tabPage3.Controls.Add(this.panel17);
			this.tabPage3.Controls.Add(this.PainSyndPanel);
			this.tabPage3.Controls.Add(this.panel42);
			this.tabPage3.Controls.Add(this.MurmurPanel);
			this.tabPage3.Controls.Add(this.panel14);
			this.tabPage3.Controls.Add(this.EdemaPanel);
			this.tabPage3.Controls.Add(this.panel41);
			this.tabPage3.Controls.Add(this.panel7);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(778, 527);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Объективный статус";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// HematomaPanel
			// 
			this.HematomaPanel.Controls.Add(this.EhrRusTaho571hetLinkBox1);
			this.HematomaPanel.Controls.Add(this.label115);
			this.HematomaPanel.Controls.Add(this.label114);
			this.HematomaPanel.Controls.Add(this.EhrRusRhgir2k661LinkBox1);
			this.HematomaPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.HematomaPanel.Location = new System.Drawing.Point(0, 8341);
			this.HematomaPanel.Name = "HematomaPanel";
			this.HematomaPanel.Size = new System.Drawing.Size(761, 119);
			this.HematomaPanel.TabIndex = 121;
			// 
			// EhrRusTaho571hetLinkBox1
			// 
			this.EhrRusTaho571hetLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.EhrRusTaho571hetLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTaho571hetLinkBox1.EnteredText = "";
			this.EhrRusTaho571hetLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusTaho571hetLinkBox1.Location = new System.Drawing.Point(0, 82);
			this.EhrRusTaho571hetLinkBox1.Name = "EhrRusTaho571hetLinkBox1";
			this.EhrRusTaho571hetLinkBox1.Size = new System.Drawing.Size(755, 20);
			this.EhrRusTaho571hetLinkBox1.TabIndex = 91;
			// 
			// label115
			// 
			this.label115.AutoSize = true;
			this.label115.Location = new System.Drawing.Point(3, 68);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(375, 13);
			this.label115.TabIndex = 90;
			this.label115.Text = "Время от появления первых клинических симптомов до начала лечения";
			// 
			// label114
			// 
			this.label114.AutoSize = true;
			this.label114.Location = new System.Drawing.Point(3, 9);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(429, 13);
			this.label114.TabIndex = 88;
			this.label114.Text = "Описание расположения внутримозговой гематомы с определением ее размеров";
			// 
			// EhrRusRhgir2k661LinkBox1
			// 
			this.EhrRusRhgir2k661LinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.EhrRusRhgir2k661LinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusRhgir2k661LinkBox1.EnteredText = "";
			this.EhrRusRhgir2k661LinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusRhgir2k661LinkBox1.Location = new System.Drawing.Point(0, 31);
			this.EhrRusRhgir2k661LinkBox1.Name = "EhrRusRhgir2k661LinkBox1";
			this.EhrRusRhgir2k661LinkBox1.Size = new System.Drawing.Size(755, 20);
			this.EhrRusRhgir2k661LinkBox1.TabIndex = 89;
			// 
			// VertPanel
			// 
			this.VertPanel.Controls.Add(this.SympStTextBox);
			this.VertPanel.Controls.Add(this.SympStComboBox);
			this.VertPanel.Controls.Add(this.SorenessTextBox);
			this.VertPanel.Controls.Add(this.label145);
			this.VertPanel.Controls.Add(this.SorenessComboBox);
			this.VertPanel.Controls.Add(this.PainMuscTextBox);
			this.VertPanel.Controls.Add(this.label144);
			this.VertPanel.Controls.Add(this.PainMuscComboBox);
			this.VertPanel.Controls.Add(this.label143);
			this.VertPanel.Controls.Add(this.PDSTextBox);
			this.VertPanel.Controls.Add(this.PDSComboBox);
			this.VertPanel.Controls.Add(this.label142);
			this.VertPanel.Controls.Add(this.POPTextBox);
			this.VertPanel.Controls.Add(this.label141);
			this.VertPanel.Controls.Add(this.SHOPTextBox);
			this.VertPanel.Controls.Add(this.label140);
			this.VertPanel.Controls.Add(this.GOPTextBox);
			this.VertPanel.Controls.Add(this.label139);
			this.VertPanel.Controls.Add(this.RangeComboBox);
			this.VertPanel.Controls.Add(this.label138);
			this.VertPanel.Controls.Add(this.KifozTextBox);
			this.VertPanel.Controls.Add(this.KifozComboBox);
			this.VertPanel.Controls.Add(this.LordozTextBox);
			this.VertPanel.Controls.Add(this.label137);
			this.VertPanel.Controls.Add(this.PhysLordComboBox);
			this.VertPanel.Controls.Add(this.label136);
			this.VertPanel.Controls.Add(this.label135);
			this.VertPanel.Controls.Add(this.VertTextBox1);
			this.VertPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.VertPanel.Location = new System.Drawing.Point(0, 6925);
			this.VertPanel.Name = "VertPanel";
			this.VertPanel.Size = new System.Drawing.Size(761, 1416);
			this.VertPanel.TabIndex = 120;
			// 
			// SympStTextBox
			// 
			this.SympStTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.SympStTextBox.Location = new System.Drawing.Point(0, 1315);
			this.SympStTextBox.Multiline = true;
			this.SympStTextBox.Name = "SympStTextBox";
			this.SympStTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SympStTextBox.Size = new System.Drawing.Size(758, 93);
			this.SympStTextBox.TabIndex = 168;
			// 
			// SympStComboBox
			// 
			this.SympStComboBox.ChoiceAttributeMode = true;
			this.SympStComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SympStComboBox.Location = new System.Drawing.Point(11, 1285);
			this.SympStComboBox.Name = "SympStComboBox";
			this.SympStComboBox.Size = new System.Drawing.Size(95, 21);
			this.SympStComboBox.TabIndex = 169;
			this.SympStComboBox.TabStop = false;
			// 
			// SorenessTextBox
			// 
			this.SorenessTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.SorenessTextBox.Location = new System.Drawing.Point(0, 1167);
			this.SorenessTextBox.Multiline = true;
			this.SorenessTextBox.Name = "SorenessTextBox";
			this.SorenessTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SorenessTextBox.Size = new System.Drawing.Size(758, 93);
			this.SorenessTextBox.TabIndex = 167;
			// 
			// label145
			// 
			this.label145.AutoSize = true;
			this.label145.Location = new System.Drawing.Point(11, 1269);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(129, 13);
			this.label145.TabIndex = 168;
			this.label145.Text = "Симптомы \"натяжения\"";
			// 
			// SorenessComboBox
			// 
			this.SorenessComboBox.ChoiceAttributeMode = true;
			this.SorenessComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SorenessComboBox.Location = new System.Drawing.Point(11, 1137);
			this.SorenessComboBox.Name = "SorenessComboBox";
			this.SorenessComboBox.Size = new System.Drawing.Size(95, 21);
			this.SorenessComboBox.TabIndex = 167;
			this.SorenessComboBox.TabStop = false;
			// 
			// PainMuscTextBox
			// 
			this.PainMuscTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.PainMuscTextBox.Location = new System.Drawing.Point(0, 1021);
			this.PainMuscTextBox.Multiline = true;
			this.PainMuscTextBox.Name = "PainMuscTextBox";
			this.PainMuscTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PainMuscTextBox.Size = new System.Drawing.Size(758, 93);
			this.PainMuscTextBox.TabIndex = 166;
			// 
			// label144
			// 
			this.label144.AutoSize = true;
			this.label144.Location = new System.Drawing.Point(11, 1121);
			this.label144.Name = "label144";
			this.label144.Size = new System.Drawing.Size(192, 13);
			this.label144.TabIndex = 166;
			this.label144.Text = "Болезненность и напряжение мышц";
			// 
			// PainMuscComboBox
			// 
			this.PainMuscComboBox.ChoiceAttributeMode = true;
			this.PainMuscComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PainMuscComboBox.Location = new System.Drawing.Point(11, 990);
			this.PainMuscComboBox.Name = "PainMuscComboBox";
			this.PainMuscComboBox.Size = new System.Drawing.Size(95, 21);
			this.PainMuscComboBox.TabIndex = 165;
			this.PainMuscComboBox.TabStop = false;
			// 
			// label143
			// 
			this.label143.AutoSize = true;
			this.label143.Location = new System.Drawing.Point(11, 974);
			this.label143.Name = "label143";
			this.label143.Size = new System.Drawing.Size(195, 13);
			this.label143.TabIndex = 164;
			this.label143.Text = "Болезненные мышечные уплотнения";
			// 
			// PDSTextBox
			// 
			this.PDSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.PDSTextBox.Location = new System.Drawing.Point(0, 875);
			this.PDSTextBox.Multiline = true;
			this.PDSTextBox.Name = "PDSTextBox";
			this.PDSTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PDSTextBox.Size = new System.Drawing.Size(758, 93);
			this.PDSTextBox.TabIndex = 163;
			// 
			// PDSComboBox
			// 
			this.PDSComboBox.ChoiceAttributeMode = true;
			this.PDSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PDSComboBox.Location = new System.Drawing.Point(11, 846);
			this.PDSComboBox.Name = "PDSComboBox";
			this.PDSComboBox.Size = new System.Drawing.Size(95, 21);
			this.PDSComboBox.TabIndex = 162;
			this.PDSComboBox.TabStop = false;
			// 
			// label142
			// 
			this.label142.AutoSize = true;
			this.label142.Location = new System.Drawing.Point(11, 830);
			this.label142.Name = "label142";
			this.label142.Size = new System.Drawing.Size(112, 13);
			this.label142.TabIndex = 161;
			this.label142.Text = "Болезненность ПДС";
			// 
			// POPTextBox
			// 
			this.POPTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.POPTextBox.Location = new System.Drawing.Point(0, 732);
			this.POPTextBox.Multiline = true;
			this.POPTextBox.Name = "POPTextBox";
			this.POPTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.POPTextBox.Size = new System.Drawing.Size(758, 93);
			this.POPTextBox.TabIndex = 160;
			// 
			// label141
			// 
			this.label141.AutoSize = true;
			this.label141.Location = new System.Drawing.Point(12, 714);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(31, 13);
			this.label141.TabIndex = 159;
			this.label141.Text = "ПОП";
			// 
			// SHOPTextBox
			// 
			this.SHOPTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.SHOPTextBox.Location = new System.Drawing.Point(0, 608);
			this.SHOPTextBox.Multiline = true;
			this.SHOPTextBox.Name = "SHOPTextBox";
			this.SHOPTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SHOPTextBox.Size = new System.Drawing.Size(758, 93);
			this.SHOPTextBox.TabIndex = 158;
			// 
			// label140
			// 
			this.label140.AutoSize = true;
			this.label140.Location = new System.Drawing.Point(11, 593);
			this.label140.Name = "label140";
			this.label140.Size = new System.Drawing.Size(32, 13);
			this.label140.TabIndex = 157;
			this.label140.Text = "ШОП";
			// 
			// GOPTextBox
			// 
			this.GOPTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.GOPTextBox.Location = new System.Drawing.Point(0, 488);
			this.GOPTextBox.Multiline = true;
			this.GOPTextBox.Name = "GOPTextBox";
			this.GOPTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.GOPTextBox.Size = new System.Drawing.Size(758, 93);
			this.GOPTextBox.TabIndex = 156;
			// 
			// label139
			// 
			this.label139.AutoSize = true;
			this.label139.Location = new System.Drawing.Point(11, 472);
			this.label139.Name = "label139";
			this.label139.Size = new System.Drawing.Size(29, 13);
			this.label139.TabIndex = 155;
			this.label139.Text = "ГОП";
			// 
			// RangeComboBox
			// 
			this.RangeComboBox.ChoiceAttributeMode = true;
			this.RangeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RangeComboBox.Location = new System.Drawing.Point(11, 434);
			this.RangeComboBox.Name = "RangeComboBox";
			this.RangeComboBox.Size = new System.Drawing.Size(95, 21);
			this.RangeComboBox.TabIndex = 154;
			this.RangeComboBox.TabStop = false;
			// 
			// label138
			// 
			this.label138.AutoSize = true;
			this.label138.Location = new System.Drawing.Point(11, 418);
			this.label138.Name = "label138";
			this.label138.Size = new System.Drawing.Size(95, 13);
			this.label138.TabIndex = 153;
			this.label138.Text = "Объем движений";
			// 
			// KifozTextBox
			// 
			this.KifozTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.KifozTextBox.Location = new System.Drawing.Point(0, 313);
			this.KifozTextBox.Multiline = true;
			this.KifozTextBox.Name = "KifozTextBox";
			this.KifozTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.KifozTextBox.Size = new System.Drawing.Size(758, 93);
			this.KifozTextBox.TabIndex = 152;
			// 
			// KifozComboBox
			// 
			this.KifozComboBox.ChoiceAttributeMode = true;
			this.KifozComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KifozComboBox.Location = new System.Drawing.Point(11, 286);
			this.KifozComboBox.Name = "KifozComboBox";
			this.KifozComboBox.Size = new System.Drawing.Size(95, 21);
			this.KifozComboBox.TabIndex = 151;
			this.KifozComboBox.TabStop = false;
			// 
			// LordozTextBox
			// 
			this.LordozTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.LordozTextBox.Location = new System.Drawing.Point(0, 168);
			this.LordozTextBox.Multiline = true;
			this.LordozTextBox.Name = "LordozTextBox";
			this.LordozTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.LordozTextBox.Size = new System.Drawing.Size(758, 93);
			this.LordozTextBox.TabIndex = 150;
			// 
			// label137
			// 
			this.label137.AutoSize = true;
			this.label137.Location = new System.Drawing.Point(11, 270);
			this.label137.Name = "label137";
			this.label137.Size = new System.Drawing.Size(135, 13);
			this.label137.TabIndex = 149;
			this.label137.Text = "Физиологический кифоз";
			// 
			// PhysLordComboBox
			// 
			this.PhysLordComboBox.ChoiceAttributeMode = true;
			this.PhysLordComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PhysLordComboBox.Location = new System.Drawing.Point(11, 141);
			this.PhysLordComboBox.Name = "PhysLordComboBox";
			this.PhysLordComboBox.Size = new System.Drawing.Size(95, 21);
			this.PhysLordComboBox.TabIndex = 148;
			this.PhysLordComboBox.TabStop = false;
			// 
			// label136
			// 
			this.label136.AutoSize = true;
			this.label136.Location = new System.Drawing.Point(11, 125);
			this.label136.Name = "label136";
			this.label136.Size = new System.Drawing.Size(139, 13);
			this.label136.TabIndex = 140;
			this.label136.Text = "Физиологический лордоз";
			// 
			// label135
			// 
			this.label135.AutoSize = true;
			this.label135.Location = new System.Drawing.Point(11, 13);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(93, 13);
			this.label135.TabIndex = 139;
			this.label135.Text = "Общее описание";
			// 
			// VertTextBox1
			// 
			this.VertTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.VertTextBox1.Location = new System.Drawing.Point(0, 29);
			this.VertTextBox1.Multiline = true;
			this.VertTextBox1.Name = "VertTextBox1";
			this.VertTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.VertTextBox1.Size = new System.Drawing.Size(758, 93);
			this.VertTextBox1.TabIndex = 109;
			// 
			// VertCheckPanel
			// 
			this.VertCheckPanel.Controls.Add(this.VertCheckBox1);
			this.VertCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.VertCheckPanel.Location = new System.Drawing.Point(0, 6888);
			this.VertCheckPanel.Name = "VertCheckPanel";
			this.VertCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.VertCheckPanel.TabIndex = 119;
			// 
			// VertCheckBox1
			// 
			this.VertCheckBox1.AutoSize = true;
			this.VertCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.VertCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.VertCheckBox1.Name = "VertCheckBox1";
			this.VertCheckBox1.Size = new System.Drawing.Size(153, 17);
			this.VertCheckBox1.TabIndex = 106;
			this.VertCheckBox1.Text = "Вертебральный синдром";
			this.VertCheckBox1.UseVisualStyleBackColor = false;
			this.VertCheckBox1.CheckedChanged += new System.EventHandler(this.VertCheckBox1_CheckedChanged);
			// 
			// PelvicPanel
			// 
			this.PelvicPanel.Controls.Add(this.PelvicTextBox1);
			this.PelvicPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PelvicPanel.Location = new System.Drawing.Point(0, 6783);
			this.PelvicPanel.Name = "PelvicPanel";
			this.PelvicPanel.Size = new System.Drawing.Size(761, 105);
			this.PelvicPanel.TabIndex = 118;
			// 
			// PelvicTextBox1
			// 
			this.PelvicTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.PelvicTextBox1.Location = new System.Drawing.Point(0, 6);
			this.PelvicTextBox1.Multiline = true;
			this.PelvicTextBox1.Name = "PelvicTextBox1";
			this.PelvicTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PelvicTextBox1.Size = new System.Drawing.Size(758, 93);
			this.PelvicTextBox1.TabIndex = 108;
			// 
			// PelvicCheckPanel
			// 
			this.PelvicCheckPanel.Controls.Add(this.PelvicCheckBox1);
			this.PelvicCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PelvicCheckPanel.Location = new System.Drawing.Point(0, 6746);
			this.PelvicCheckPanel.Name = "PelvicCheckPanel";
			this.PelvicCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.PelvicCheckPanel.TabIndex = 117;
			// 
			// PelvicCheckBox1
			// 
			this.PelvicCheckBox1.AutoSize = true;
			this.PelvicCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.PelvicCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.PelvicCheckBox1.Name = "PelvicCheckBox1";
			this.PelvicCheckBox1.Size = new System.Drawing.Size(117, 17);
			this.PelvicCheckBox1.TabIndex = 105;
			this.PelvicCheckBox1.Text = "Тазовые функции";
			this.PelvicCheckBox1.UseVisualStyleBackColor = false;
			this.PelvicCheckBox1.CheckedChanged += new System.EventHandler(this.PelvicCheckBox1_CheckedChanged);
			// 
			// VegetPanel
			// 
			this.VegetPanel.Controls.Add(this.VegetTextBox1);
			this.VegetPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.VegetPanel.Location = new System.Drawing.Point(0, 6636);
			this.VegetPanel.Name = "VegetPanel";
			this.VegetPanel.Size = new System.Drawing.Size(761, 110);
			this.VegetPanel.TabIndex = 143;
			// 
			// VegetTextBox1
			// 
			this.VegetTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.VegetTextBox1.Location = new System.Drawing.Point(0, 6);
			this.VegetTextBox1.Multiline = true;
			this.VegetTextBox1.Name = "VegetTextBox1";
			this.VegetTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.VegetTextBox1.Size = new System.Drawing.Size(758, 93);
			this.VegetTextBox1.TabIndex = 107;
			// 
			// VegetCheckPanel
			// 
			this.VegetCheckPanel.Controls.Add(this.VegetCheckBox1);
			this.VegetCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.VegetCheckPanel.Location = new System.Drawing.Point(0, 6599);
			this.VegetCheckPanel.Name = "VegetCheckPanel";
			this.VegetCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.VegetCheckPanel.TabIndex = 142;
			// 
			// VegetCheckBox1
			// 
			this.VegetCheckBox1.AutoSize = true;
			this.VegetCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.VegetCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.VegetCheckBox1.Name = "VegetCheckBox1";
			this.VegetCheckBox1.Size = new System.Drawing.Size(187, 17);
			this.VegetCheckBox1.TabIndex = 104;
			this.VegetCheckBox1.Text = "Вегетативная нервная система";
			this.VegetCheckBox1.UseVisualStyleBackColor = false;
			this.VegetCheckBox1.CheckedChanged += new System.EventHandler(this.VegetCheckBox1_CheckedChanged);
			// 
			// ExtraPanel
			// 
			this.ExtraPanel.Controls.Add(this.ExtraTextBox1);
			this.ExtraPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ExtraPanel.Location = new System.Drawing.Point(0, 6490);
			this.ExtraPanel.Name = "ExtraPanel";
			this.ExtraPanel.Size = new System.Drawing.Size(761, 109);
			this.ExtraPanel.TabIndex = 141;
			// 
			// ExtraTextBox1
			// 
			this.ExtraTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.ExtraTextBox1.Location = new System.Drawing.Point(0, 6);
			this.ExtraTextBox1.Multiline = true;
			this.ExtraTextBox1.Name = "ExtraTextBox1";
			this.ExtraTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ExtraTextBox1.Size = new System.Drawing.Size(758, 93);
			this.ExtraTextBox1.TabIndex = 106;
			// 
			// ExtraCheckPanel
			// 
			this.ExtraCheckPanel.Controls.Add(this.ExtraCheckBox1);
			this.ExtraCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ExtraCheckPanel.Location = new System.Drawing.Point(0, 6453);
			this.ExtraCheckPanel.Name = "ExtraCheckPanel";
			this.ExtraCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.ExtraCheckPanel.TabIndex = 140;
			// 
			// ExtraCheckBox1
			// 
			this.ExtraCheckBox1.AutoSize = true;
			this.ExtraCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.ExtraCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.ExtraCheckBox1.Name = "ExtraCheckBox1";
			this.ExtraCheckBox1.Size = new System.Drawing.Size(170, 17);
			this.ExtraCheckBox1.TabIndex = 103;
			this.ExtraCheckBox1.Text = "Экстрапирамидная система";
			this.ExtraCheckBox1.UseVisualStyleBackColor = false;
			this.ExtraCheckBox1.CheckedChanged += new System.EventHandler(this.ExtraCheckBox1_CheckedChanged);
			// 
			// CoordinatePanel
			// 
			this.CoordinatePanel.Controls.Add(this.KneeTextBox);
			this.CoordinatePanel.Controls.Add(this.KneeRightComboBox);
			this.CoordinatePanel.Controls.Add(this.KneeLeftComboBox);
			this.CoordinatePanel.Controls.Add(this.label133);
			this.CoordinatePanel.Controls.Add(this.label134);
			this.CoordinatePanel.Controls.Add(this.label132);
			this.CoordinatePanel.Controls.Add(this.CoordTextBox);
			this.CoordinatePanel.Controls.Add(this.CoordRightComboBox);
			this.CoordinatePanel.Controls.Add(this.CoordLeftComboBox);
			this.CoordinatePanel.Controls.Add(this.label131);
			this.CoordinatePanel.Controls.Add(this.label130);
			this.CoordinatePanel.Controls.Add(this.label129);
			this.CoordinatePanel.Controls.Add(this.RombergTextBox);
			this.CoordinatePanel.Controls.Add(this.RombergComboBox);
			this.CoordinatePanel.Controls.Add(this.label128);
			this.CoordinatePanel.Controls.Add(this.label127);
			this.CoordinatePanel.Controls.Add(this.GaitComboBox);
			this.CoordinatePanel.Controls.Add(this.label126);
			this.CoordinatePanel.Controls.Add(this.CoordinateTextBox1);
			this.CoordinatePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CoordinatePanel.Location = new System.Drawing.Point(0, 5793);
			this.CoordinatePanel.Name = "CoordinatePanel";
			this.CoordinatePanel.Size = new System.Drawing.Size(761, 660);
			this.CoordinatePanel.TabIndex = 139;
			// 
			// KneeTextBox
			// 
			this.KneeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.KneeTextBox.Location = new System.Drawing.Point(0, 563);
			this.KneeTextBox.Multiline = true;
			this.KneeTextBox.Name = "KneeTextBox";
			this.KneeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.KneeTextBox.Size = new System.Drawing.Size(758, 93);
			this.KneeTextBox.TabIndex = 149;
			// 
			// KneeRightComboBox
			// 
			this.KneeRightComboBox.ChoiceAttributeMode = true;
			this.KneeRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KneeRightComboBox.Location = new System.Drawing.Point(67, 536);
			this.KneeRightComboBox.Name = "KneeRightComboBox";
			this.KneeRightComboBox.Size = new System.Drawing.Size(95, 21);
			this.KneeRightComboBox.TabIndex = 148;
			this.KneeRightComboBox.TabStop = false;
			// 
			// KneeLeftComboBox
			// 
			this.KneeLeftComboBox.ChoiceAttributeMode = true;
			this.KneeLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KneeLeftComboBox.Location = new System.Drawing.Point(67, 506);
			this.KneeLeftComboBox.Name = "KneeLeftComboBox";
			this.KneeLeftComboBox.Size = new System.Drawing.Size(95, 21);
			this.KneeLeftComboBox.TabIndex = 147;
			this.KneeLeftComboBox.TabStop = false;
			// 
			// label133
			// 
			this.label133.AutoSize = true;
			this.label133.Location = new System.Drawing.Point(11, 539);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(44, 13);
			this.label133.TabIndex = 146;
			this.label133.Text = "Справа";
			// 
			// label134
			// 
			this.label134.AutoSize = true;
			this.label134.Location = new System.Drawing.Point(11, 506);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(38, 13);
			this.label134.TabIndex = 145;
			this.label134.Text = "Слева";
			// 
			// label132
			// 
			this.label132.AutoSize = true;
			this.label132.Location = new System.Drawing.Point(11, 483);
			this.label132.Name = "label132";
			this.label132.Size = new System.Drawing.Size(132, 13);
			this.label132.TabIndex = 144;
			this.label132.Text = "Коленно-пяточная проба";
			// 
			// CoordTextBox
			// 
			this.CoordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.CoordTextBox.Location = new System.Drawing.Point(0, 387);
			this.CoordTextBox.Multiline = true;
			this.CoordTextBox.Name = "CoordTextBox";
			this.CoordTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CoordTextBox.Size = new System.Drawing.Size(758, 93);
			this.CoordTextBox.TabIndex = 143;
			// 
			// CoordRightComboBox
			// 
			this.CoordRightComboBox.ChoiceAttributeMode = true;
			this.CoordRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CoordRightComboBox.Location = new System.Drawing.Point(67, 360);
			this.CoordRightComboBox.Name = "CoordRightComboBox";
			this.CoordRightComboBox.Size = new System.Drawing.Size(95, 21);
			this.CoordRightComboBox.TabIndex = 142;
			this.CoordRightComboBox.TabStop = false;
			// 
			// CoordLeftComboBox
			// 
			this.CoordLeftComboBox.ChoiceAttributeMode = true;
			this.CoordLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CoordLeftComboBox.Location = new System.Drawing.Point(67, 330);
			this.CoordLeftComboBox.Name = "CoordLeftComboBox";
			this.CoordLeftComboBox.Size = new System.Drawing.Size(95, 21);
			this.CoordLeftComboBox.TabIndex = 141;
			this.CoordLeftComboBox.TabStop = false;
			// 
			// label131
			// 
			this.label131.AutoSize = true;
			this.label131.Location = new System.Drawing.Point(11, 363);
			this.label131.Name = "label131";
			this.label131.Size = new System.Drawing.Size(44, 13);
			this.label131.TabIndex = 140;
			this.label131.Text = "Справа";
			// 
			// label130
			// 
			this.label130.AutoSize = true;
			this.label130.Location = new System.Drawing.Point(11, 330);
			this.label130.Name = "label130";
			this.label130.Size = new System.Drawing.Size(38, 13);
			this.label130.TabIndex = 139;
			this.label130.Text = "Слева";
			// 
			// label129
			// 
			this.label129.AutoSize = true;
			this.label129.Location = new System.Drawing.Point(11, 306);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(135, 13);
			this.label129.TabIndex = 138;
			this.label129.Text = "Координационные пробы";
			// 
			// RombergTextBox
			// 
			this.RombergTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.RombergTextBox.Location = new System.Drawing.Point(0, 210);
			this.RombergTextBox.Multiline = true;
			this.RombergTextBox.Name = "RombergTextBox";
			this.RombergTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.RombergTextBox.Size = new System.Drawing.Size(758, 93);
			this.RombergTextBox.TabIndex = 137;
			// 
			// RombergComboBox
			// 
			this.RombergComboBox.ChoiceAttributeMode = true;
			this.RombergComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RombergComboBox.Location = new System.Drawing.Point(11, 183);
			this.RombergComboBox.Name = "RombergComboBox";
			this.RombergComboBox.Size = new System.Drawing.Size(95, 21);
			this.RombergComboBox.TabIndex = 136;
			this.RombergComboBox.TabStop = false;
			// 
			// label128
			// 
			this.label128.AutoSize = true;
			this.label128.Location = new System.Drawing.Point(11, 167);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(86, 13);
			this.label128.TabIndex = 135;
			this.label128.Text = "Поза Ромберга";
			// 
			// label127
			// 
			this.label127.AutoSize = true;
			this.label127.Location = new System.Drawing.Point(11, 136);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(50, 13);
			this.label127.TabIndex = 134;
			this.label127.Text = "Походка";
			// 
			// GaitComboBox
			// 
			this.GaitComboBox.ChoiceAttributeMode = true;
			this.GaitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.GaitComboBox.Location = new System.Drawing.Point(67, 136);
			this.GaitComboBox.Name = "GaitComboBox";
			this.GaitComboBox.Size = new System.Drawing.Size(95, 21);
			this.GaitComboBox.TabIndex = 133;
			this.GaitComboBox.TabStop = false;
			// 
			// label126
			// 
			this.label126.AutoSize = true;
			this.label126.Location = new System.Drawing.Point(11, 18);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(93, 13);
			this.label126.TabIndex = 132;
			this.label126.Text = "Общее описание";
			// 
			// CoordinateTextBox1
			// 
			this.CoordinateTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.CoordinateTextBox1.Location = new System.Drawing.Point(0, 34);
			this.CoordinateTextBox1.Multiline = true;
			this.CoordinateTextBox1.Name = "CoordinateTextBox1";
			this.CoordinateTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CoordinateTextBox1.Size = new System.Drawing.Size(758, 93);
			this.CoordinateTextBox1.TabIndex = 105;
			// 
			// CoordinateCheckPanel
			// 
			this.CoordinateCheckPanel.Controls.Add(this.CoordinateCheckBox1);
			this.CoordinateCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CoordinateCheckPanel.Location = new System.Drawing.Point(0, 5756);
			this.CoordinateCheckPanel.Name = "CoordinateCheckPanel";
			this.CoordinateCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.CoordinateCheckPanel.TabIndex = 111;
			// 
			// CoordinateCheckBox1
			// 
			this.CoordinateCheckBox1.AutoSize = true;
			this.CoordinateCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.CoordinateCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.CoordinateCheckBox1.Name = "CoordinateCheckBox1";
			this.CoordinateCheckBox1.Size = new System.Drawing.Size(163, 17);
			this.CoordinateCheckBox1.TabIndex = 102;
			this.CoordinateCheckBox1.Text = "Координационная система";
			this.CoordinateCheckBox1.UseVisualStyleBackColor = false;
			this.CoordinateCheckBox1.CheckedChanged += new System.EventHandler(this.CoordinateCheckBox1_CheckedChanged);
			// 
			// MotionPanel
			// 
			this.MotionPanel.Controls.Add(this.BarreComboBox);
			this.MotionPanel.Controls.Add(this.label124);
			this.MotionPanel.Controls.Add(this.BarreTextBox);
			this.MotionPanel.Controls.Add(this.StrComboBox);
			this.MotionPanel.Controls.Add(this.label113);
			this.MotionPanel.Controls.Add(this.MuscularTextBox);
			this.MotionPanel.Controls.Add(this.MotionComboBox);
			this.MotionPanel.Controls.Add(this.label112);
			this.MotionPanel.Controls.Add(this.MotionTextBox1);
			this.MotionPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.MotionPanel.Location = new System.Drawing.Point(0, 5298);
			this.MotionPanel.Name = "MotionPanel";
			this.MotionPanel.Size = new System.Drawing.Size(761, 458);
			this.MotionPanel.TabIndex = 138;
			// 
			// BarreComboBox
			// 
			this.BarreComboBox.ChoiceAttributeMode = true;
			this.BarreComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BarreComboBox.Location = new System.Drawing.Point(11, 327);
			this.BarreComboBox.Name = "BarreComboBox";
			this.BarreComboBox.Size = new System.Drawing.Size(95, 21);
			this.BarreComboBox.TabIndex = 132;
			this.BarreComboBox.TabStop = false;
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.Location = new System.Drawing.Point(11, 311);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(138, 13);
			this.label124.TabIndex = 131;
			this.label124.Text = "Проба Барре-Мингаццини";
			// 
			// BarreTextBox
			// 
			this.BarreTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.BarreTextBox.Location = new System.Drawing.Point(0, 354);
			this.BarreTextBox.Multiline = true;
			this.BarreTextBox.Name = "BarreTextBox";
			this.BarreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.BarreTextBox.Size = new System.Drawing.Size(758, 93);
			this.BarreTextBox.TabIndex = 130;
			// 
			// StrComboBox
			// 
			this.StrComboBox.ChoiceAttributeMode = true;
			this.StrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StrComboBox.Location = new System.Drawing.Point(11, 178);
			this.StrComboBox.Name = "StrComboBox";
			this.StrComboBox.Size = new System.Drawing.Size(95, 21);
			this.StrComboBox.TabIndex = 129;
			this.StrComboBox.TabStop = false;
			// 
			// label113
			// 
			this.label113.AutoSize = true;
			this.label113.Location = new System.Drawing.Point(11, 162);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(149, 13);
			this.label113.TabIndex = 128;
			this.label113.Text = "Мышечная сила конечности";
			// 
			// MuscularTextBox
			// 
			this.MuscularTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.MuscularTextBox.Location = new System.Drawing.Point(0, 205);
			this.MuscularTextBox.Multiline = true;
			this.MuscularTextBox.Name = "MuscularTextBox";
			this.MuscularTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		}
	}
}
