using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using VCLib.WinForms.Controls.Shared;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.DbControl;

namespace AKUZ.Client
{
public partial class PregnantRiskAnketaForm 
{
	private void InitializeComponentPart2() {
	// 
	// groupBox3
	// 
			this.groupBox3.Controls.Add(this.MultiplePregnancyDbcCheckBox);
			this.groupBox3.Controls.Add(this.PlacentaPreviaDbcCheckBox);
		this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox3.Location = new System.Drawing.Point(0, 608);
		this.groupBox3.Name = @"groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(838, 131);
		this.groupBox3.TabIndex = 3;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = @"Осложнения предыдущих беременностей";
		// 
		// PrematurePlacentalDbcCheckBox
		// 
		this.PrematurePlacentalDbcCheckBox.AutoSize = true;
		this.PrematurePlacentalDbcCheckBox.Location = new System.Drawing.Point(24, 99);
		this.PrematurePlacentalDbcCheckBox.Name = @"PrematurePlacentalDbcCheckBox";
		this.PrematurePlacentalDbcCheckBox.Size = new System.Drawing.Size(409, 19);
		this.PrematurePlacentalDbcCheckBox.TabIndex = 61;
		this.PrematurePlacentalDbcCheckBox.Text = @"Преждевременная отслойка плаценты в предыдущей беременности ";
		this.PrematurePlacentalDbcCheckBox.UseVisualStyleBackColor = true;
		this.PrematurePlacentalDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// UterineRuptureDbcCheckBox
		// 
		this.UterineRuptureDbcCheckBox.AutoSize = true;
		this.UterineRuptureDbcCheckBox.Location = new System.Drawing.Point(529, 74);
		this.UterineRuptureDbcCheckBox.Name = @"UterineRuptureDbcCheckBox";
		this.UterineRuptureDbcCheckBox.Size = new System.Drawing.Size(199, 19);
		this.UterineRuptureDbcCheckBox.TabIndex = 62;
		this.UterineRuptureDbcCheckBox.Text = @"Разрыв матки до начала родов ";
		this.UterineRuptureDbcCheckBox.UseVisualStyleBackColor = true;
		this.UterineRuptureDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// FamilyHistoryPreeclampsiaDbcCheckBox
		// 
		this.FamilyHistoryPreeclampsiaDbcCheckBox.AutoSize = true;
		this.FamilyHistoryPreeclampsiaDbcCheckBox.Location = new System.Drawing.Point(24, 24);
		this.FamilyHistoryPreeclampsiaDbcCheckBox.Name = @"FamilyHistoryPreeclampsiaDbcCheckBox";
		this.FamilyHistoryPreeclampsiaDbcCheckBox.Size = new System.Drawing.Size(218, 19);
		this.FamilyHistoryPreeclampsiaDbcCheckBox.TabIndex = 54;
		this.FamilyHistoryPreeclampsiaDbcCheckBox.Text = @"Семейный анамнез преэклампсии";
		this.FamilyHistoryPreeclampsiaDbcCheckBox.UseVisualStyleBackColor = true;
		this.FamilyHistoryPreeclampsiaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// HypertensiveDisordersDbcCheckBox
		// 
		this.HypertensiveDisordersDbcCheckBox.AutoSize = true;
		this.HypertensiveDisordersDbcCheckBox.Location = new System.Drawing.Point(262, 24);
		this.HypertensiveDisordersDbcCheckBox.Name = @"HypertensiveDisordersDbcCheckBox";
		this.HypertensiveDisordersDbcCheckBox.Size = new System.Drawing.Size(261, 19);
		this.HypertensiveDisordersDbcCheckBox.TabIndex = 55;
		this.HypertensiveDisordersDbcCheckBox.Text = @"Гипертензивные расстройства в анамнезе ";
		this.HypertensiveDisordersDbcCheckBox.UseVisualStyleBackColor = true;
		this.HypertensiveDisordersDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// IntervalBetweenDbcCheckBox
		// 
		this.IntervalBetweenDbcCheckBox.AutoSize = true;
		this.IntervalBetweenDbcCheckBox.Location = new System.Drawing.Point(529, 24);
		this.IntervalBetweenDbcCheckBox.Name = @"IntervalBetweenDbcCheckBox";
		this.IntervalBetweenDbcCheckBox.Size = new System.Drawing.Size(291, 19);
		this.IntervalBetweenDbcCheckBox.TabIndex = 56;
		this.IntervalBetweenDbcCheckBox.Text = @"Интервал между беременностями более 10 лет ";
		this.IntervalBetweenDbcCheckBox.UseVisualStyleBackColor = true;
		this.IntervalBetweenDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// HistoryOfPreeclampsiaDbcCheckBox
		// 
		this.HistoryOfPreeclampsiaDbcCheckBox.AutoSize = true;
		this.HistoryOfPreeclampsiaDbcCheckBox.Location = new System.Drawing.Point(24, 49);
		this.HistoryOfPreeclampsiaDbcCheckBox.Name = @"HistoryOfPreeclampsiaDbcCheckBox";
		this.HistoryOfPreeclampsiaDbcCheckBox.Size = new System.Drawing.Size(172, 19);
		this.HistoryOfPreeclampsiaDbcCheckBox.TabIndex = 57;
		this.HistoryOfPreeclampsiaDbcCheckBox.Text = @"Преэклампсия в анамнезе";
		this.HistoryOfPreeclampsiaDbcCheckBox.UseVisualStyleBackColor = true;
		this.HistoryOfPreeclampsiaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// HistoryOfEclampsiaDbcCheckBox
		// 
		this.HistoryOfEclampsiaDbcCheckBox.AutoSize = true;
		this.HistoryOfEclampsiaDbcCheckBox.Location = new System.Drawing.Point(262, 49);
		this.HistoryOfEclampsiaDbcCheckBox.Name = @"HistoryOfEclampsiaDbcCheckBox";
		this.HistoryOfEclampsiaDbcCheckBox.Size = new System.Drawing.Size(151, 19);
		this.HistoryOfEclampsiaDbcCheckBox.TabIndex = 58;
		this.HistoryOfEclampsiaDbcCheckBox.Text = @"Эклампсия в анамнезе";
		this.HistoryOfEclampsiaDbcCheckBox.UseVisualStyleBackColor = true;
		this.HistoryOfEclampsiaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// MultiplePregnancyDbcCheckBox
		// 
		this.MultiplePregnancyDbcCheckBox.AutoSize = true;
		this.MultiplePregnancyDbcCheckBox.Location = new System.Drawing.Point(529, 49);
		this.MultiplePregnancyDbcCheckBox.Name = @"MultiplePregnancyDbcCheckBox";
		this.MultiplePregnancyDbcCheckBox.Size = new System.Drawing.Size(258, 19);
		this.MultiplePregnancyDbcCheckBox.TabIndex = 59;
		this.MultiplePregnancyDbcCheckBox.Text = @"Многоплодная беременность в анамнезе ";
		this.MultiplePregnancyDbcCheckBox.UseVisualStyleBackColor = true;
		this.MultiplePregnancyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// PlacentaPreviaDbcCheckBox
		// 
		this.PlacentaPreviaDbcCheckBox.AutoSize = true;
		this.PlacentaPreviaDbcCheckBox.Location = new System.Drawing.Point(24, 74);
		this.PlacentaPreviaDbcCheckBox.Name = @"PlacentaPreviaDbcCheckBox";
		this.PlacentaPreviaDbcCheckBox.Size = new System.Drawing.Size(328, 19);
		this.PlacentaPreviaDbcCheckBox.TabIndex = 60;
		this.PlacentaPreviaDbcCheckBox.Text = @"Предлежание плаценты в предыдущей беременности ";
		this.PlacentaPreviaDbcCheckBox.UseVisualStyleBackColor = true;
		this.PlacentaPreviaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// groupBox2
		// 
			this.groupBox2.Controls.Add(this.HistoryOfSIDDbcCheckBox);
			this.groupBox2.Controls.Add(this.HistoryOfHemoliticIllnessDbcCheckBox);
			this.groupBox2.Controls.Add(this.PreviousIgrDbcCheckBox);
			this.groupBox2.Controls.Add(this.NewbornWeightDbcCheckBox);
			this.groupBox2.Controls.Add(this.BirthTraumaDbcCheckBox);
			this.groupBox2.Controls.Add(this.ChromosomalAbnormalitiesDbcCheckBox);
			this.groupBox2.Controls.Add(this.CongenitalMalformationsPreviousDbcCheckBox);
			this.groupBox2.Controls.Add(this.AntenatalFetalDbcCheckBox);
			this.groupBox2.Controls.Add(this.IntrapartumFetalDbcCheckBox);
			this.groupBox2.Controls.Add(this.EarlyNeonatalDeathDbcCheckBox);
			this.groupBox2.Controls.Add(this.LateNeonatalDeathDbcCheckBox);
			this.groupBox2.Controls.Add(this.HistoryOfChildDeathDbcCheckBox);
		this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox2.Location = new System.Drawing.Point(0, 427);
		this.groupBox2.Name = @"groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(838, 181);
		this.groupBox2.TabIndex = 2;
		this.groupBox2.TabStop = false;
		this.groupBox2.Text = @"Исходы по новорожденным в предыдущих родах";
		// 
		// HistoryOfSIDDbcCheckBox
		// 
		this.HistoryOfSIDDbcCheckBox.AutoSize = true;
		this.HistoryOfSIDDbcCheckBox.Location = new System.Drawing.Point(24, 22);
		this.HistoryOfSIDDbcCheckBox.Name = @"HistoryOfSIDDbcCheckBox";
		this.HistoryOfSIDDbcCheckBox.Size = new System.Drawing.Size(435, 19);
		this.HistoryOfSIDDbcCheckBox.TabIndex = 40;
		this.HistoryOfSIDDbcCheckBox.Text = @"Синдром внезапной детской смерти ранее рожденных детей у пациентки ";
		this.HistoryOfSIDDbcCheckBox.UseVisualStyleBackColor = true;
		this.HistoryOfSIDDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// HistoryOfHemoliticIllnessDbcCheckBox
		// 
		this.HistoryOfHemoliticIllnessDbcCheckBox.AutoSize = true;
		this.HistoryOfHemoliticIllnessDbcCheckBox.Location = new System.Drawing.Point(24, 47);
		this.HistoryOfHemoliticIllnessDbcCheckBox.Name = @"HistoryOfHemoliticIllnessDbcCheckBox";
		this.HistoryOfHemoliticIllnessDbcCheckBox.Size = new System.Drawing.Size(387, 19);
		this.HistoryOfHemoliticIllnessDbcCheckBox.TabIndex = 41;
		this.HistoryOfHemoliticIllnessDbcCheckBox.Text = @"Гемолитическая болезнь плода или новорожденного в анамнезе";
		this.HistoryOfHemoliticIllnessDbcCheckBox.UseVisualStyleBackColor = true;
		this.HistoryOfHemoliticIllnessDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// PreviousIgrDbcCheckBox
		// 
		this.PreviousIgrDbcCheckBox.AutoSize = true;
		this.PreviousIgrDbcCheckBox.Location = new System.Drawing.Point(478, 22);
		this.PreviousIgrDbcCheckBox.Name = @"PreviousIgrDbcCheckBox";
		this.PreviousIgrDbcCheckBox.Size = new System.Drawing.Size(170, 19);
		this.PreviousIgrDbcCheckBox.TabIndex = 42;
		this.PreviousIgrDbcCheckBox.Text = @"ЗРП в предыдущих родах ";
		this.PreviousIgrDbcCheckBox.UseVisualStyleBackColor = true;
		this.PreviousIgrDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// NewbornWeightDbcCheckBox
		// 
		this.NewbornWeightDbcCheckBox.AutoSize = true;
		this.NewbornWeightDbcCheckBox.Location = new System.Drawing.Point(478, 47);
		this.NewbornWeightDbcCheckBox.Name = @"NewbornWeightDbcCheckBox";
		this.NewbornWeightDbcCheckBox.Size = new System.Drawing.Size(332, 19);
		this.NewbornWeightDbcCheckBox.TabIndex = 43;
		this.NewbornWeightDbcCheckBox.Text = @"Вес новорожденного более 4000г в предыдущих родах ";
		this.NewbornWeightDbcCheckBox.UseVisualStyleBackColor = true;
		this.NewbornWeightDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// BirthTraumaDbcCheckBox
		// 
		this.BirthTraumaDbcCheckBox.AutoSize = true;
		this.BirthTraumaDbcCheckBox.Location = new System.Drawing.Point(24, 72);
		this.BirthTraumaDbcCheckBox.Name = @"BirthTraumaDbcCheckBox";
		this.BirthTraumaDbcCheckBox.Size = new System.Drawing.Size(234, 19);
		this.BirthTraumaDbcCheckBox.TabIndex = 44;
		this.BirthTraumaDbcCheckBox.Text = @"Родовая травма в предыдущих родах ";
		this.BirthTraumaDbcCheckBox.UseVisualStyleBackColor = true;
		this.BirthTraumaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// ChromosomalAbnormalitiesDbcCheckBox
		// 
		this.ChromosomalAbnormalitiesDbcCheckBox.AutoSize = true;
		this.ChromosomalAbnormalitiesDbcCheckBox.Location = new System.Drawing.Point(478, 72);
		this.ChromosomalAbnormalitiesDbcCheckBox.Name = @"ChromosomalAbnormalitiesDbcCheckBox";
		this.ChromosomalAbnormalitiesDbcCheckBox.Size = new System.Drawing.Size(332, 19);
		this.ChromosomalAbnormalitiesDbcCheckBox.TabIndex = 45;
		this.ChromosomalAbnormalitiesDbcCheckBox.Text = @"Хромосомные аномалии в предыдущей беременности";
		this.ChromosomalAbnormalitiesDbcCheckBox.UseVisualStyleBackColor = true;
		this.ChromosomalAbnormalitiesDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// CongenitalMalformationsPreviousDbcCheckBox
		// 
		this.CongenitalMalformationsPreviousDbcCheckBox.AutoSize = true;
		this.CongenitalMalformationsPreviousDbcCheckBox.Location = new System.Drawing.Point(24, 97);
		this.CongenitalMalformationsPreviousDbcCheckBox.Name = @"CongenitalMalformationsPreviousDbcCheckBox";
		this.CongenitalMalformationsPreviousDbcCheckBox.Size = new System.Drawing.Size(362, 19);
		this.CongenitalMalformationsPreviousDbcCheckBox.TabIndex = 46;
		this.CongenitalMalformationsPreviousDbcCheckBox.Text = @"Врожденные пороки развития в предыдущей беременности ";
		this.CongenitalMalformationsPreviousDbcCheckBox.UseVisualStyleBackColor = true;
		this.CongenitalMalformationsPreviousDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// AntenatalFetalDbcCheckBox
		// 
		this.AntenatalFetalDbcCheckBox.AutoSize = true;
		this.AntenatalFetalDbcCheckBox.Location = new System.Drawing.Point(478, 97);
		this.AntenatalFetalDbcCheckBox.Name = @"AntenatalFetalDbcCheckBox";
		this.AntenatalFetalDbcCheckBox.Size = new System.Drawing.Size(354, 19);
		this.AntenatalFetalDbcCheckBox.TabIndex = 47;
		this.AntenatalFetalDbcCheckBox.Text = @"Антенатальная гибель плода в предыдущей беременности ";
		this.AntenatalFetalDbcCheckBox.UseVisualStyleBackColor = true;
		this.AntenatalFetalDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// IntrapartumFetalDbcCheckBox
		// 
		this.IntrapartumFetalDbcCheckBox.AutoSize = true;
		this.IntrapartumFetalDbcCheckBox.Location = new System.Drawing.Point(478, 122);
		this.IntrapartumFetalDbcCheckBox.Name = @"IntrapartumFetalDbcCheckBox";
		this.IntrapartumFetalDbcCheckBox.Size = new System.Drawing.Size(257, 19);
		this.IntrapartumFetalDbcCheckBox.TabIndex = 48;
		this.IntrapartumFetalDbcCheckBox.Text = @"Интранатальная гибель плода в анамнезе";
		this.IntrapartumFetalDbcCheckBox.UseVisualStyleBackColor = true;
		this.IntrapartumFetalDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// EarlyNeonatalDeathDbcCheckBox
		// 
		this.EarlyNeonatalDeathDbcCheckBox.AutoSize = true;
		this.EarlyNeonatalDeathDbcCheckBox.Location = new System.Drawing.Point(24, 122);
		this.EarlyNeonatalDeathDbcCheckBox.Name = @"EarlyNeonatalDeathDbcCheckBox";
		this.EarlyNeonatalDeathDbcCheckBox.Size = new System.Drawing.Size(405, 19);
		this.EarlyNeonatalDeathDbcCheckBox.TabIndex = 49;
		this.EarlyNeonatalDeathDbcCheckBox.Text = @"Ранняя неонатальная смертность (от 0-6 сут (168 часов) ) в анамнезе";
		this.EarlyNeonatalDeathDbcCheckBox.UseVisualStyleBackColor = true;
		this.EarlyNeonatalDeathDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// LateNeonatalDeathDbcCheckBox
		// 
		this.LateNeonatalDeathDbcCheckBox.AutoSize = true;
		this.LateNeonatalDeathDbcCheckBox.Location = new System.Drawing.Point(24, 147);
		this.LateNeonatalDeathDbcCheckBox.Name = @"LateNeonatalDeathDbcCheckBox";
		this.LateNeonatalDeathDbcCheckBox.Size = new System.Drawing.Size(368, 19);
		this.LateNeonatalDeathDbcCheckBox.TabIndex = 50;
		this.LateNeonatalDeathDbcCheckBox.Text = @"Поздняя неонатальная смертность (от 7 до 28 сут) в анамнезе ";
		this.LateNeonatalDeathDbcCheckBox.UseVisualStyleBackColor = true;
		this.LateNeonatalDeathDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// HistoryOfChildDeathDbcCheckBox
		// 
		this.HistoryOfChildDeathDbcCheckBox.AutoSize = true;
		this.HistoryOfChildDeathDbcCheckBox.Location = new System.Drawing.Point(478, 147);
		this.HistoryOfChildDeathDbcCheckBox.Name = @"HistoryOfChildDeathDbcCheckBox";
		this.HistoryOfChildDeathDbcCheckBox.Size = new System.Drawing.Size(237, 19);
		this.HistoryOfChildDeathDbcCheckBox.TabIndex = 51;
		this.HistoryOfChildDeathDbcCheckBox.Text = @"Младенческая смертность в анамнезе";
		this.HistoryOfChildDeathDbcCheckBox.UseVisualStyleBackColor = true;
		this.HistoryOfChildDeathDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// MainNetGrid
		// 
		this.MainNetGrid.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
		this.MainNetGrid.Appearance = VCLib.WinForms.Controls.NetGrid.iGControlPaintAppearance.Office2007;
		this.MainNetGrid.Header.Height = 22;
		this.MainNetGrid.IndicatorColumnIndex = -1;
		this.MainNetGrid.Location = new System.Drawing.Point(0, 470);
		this.MainNetGrid.Name = @"MainNetGrid";
		this.MainNetGrid.ScaleValue = 10;
		this.MainNetGrid.Size = new System.Drawing.Size(0, 0);
		this.MainNetGrid.TabIndex = 0;
		// 
		// groupBox9
		// 
			this.groupBox9.Controls.Add(this.EcoDbcCheckBox);
			this.groupBox9.Controls.Add(this.IcsiDbcCheckBox);
			this.groupBox9.Controls.Add(this.CryotransferDbcCheckBox);
			this.groupBox9.Controls.Add(this.DonorEggDbcCheckBox);
			this.groupBox9.Controls.Add(this.DonorSpermDbcCheckBox);
			this.groupBox9.Controls.Add(this.SurrogacyDbcCheckBox);
			this.groupBox9.Controls.Add(this.FrozenEggDbcCheckBox);
			this.groupBox9.Controls.Add(this.ControlledOvulationDbcCheckBox);
			this.groupBox9.Controls.Add(this.IntrauterineInseminationHusbandDbcCheckBox);
			this.groupBox9.Controls.Add(this.IntrauterineInseminationDonorDbcCheckBox);
		this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox9.Location = new System.Drawing.Point(0, 320);
		this.groupBox9.Name = @"groupBox9";
		this.groupBox9.Size = new System.Drawing.Size(838, 107);
		this.groupBox9.TabIndex = 1;
		this.groupBox9.TabStop = false;
		this.groupBox9.Text = @"Вспомогательные репродуктивные технологии";
		// 
		// EcoDbcCheckBox
		// 
		this.EcoDbcCheckBox.AutoSize = true;
		this.EcoDbcCheckBox.Location = new System.Drawing.Point(24, 24);
		this.EcoDbcCheckBox.Name = @"EcoDbcCheckBox";
		this.EcoDbcCheckBox.Size = new System.Drawing.Size(49, 19);
		this.EcoDbcCheckBox.TabIndex = 51;
		this.EcoDbcCheckBox.Text = @"ЭКО";
		this.EcoDbcCheckBox.UseVisualStyleBackColor = true;
		this.EcoDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// IcsiDbcCheckBox
		// 
		this.IcsiDbcCheckBox.AutoSize = true;
		this.IcsiDbcCheckBox.Location = new System.Drawing.Point(79, 24);
		this.IcsiDbcCheckBox.Name = @"IcsiDbcCheckBox";
		this.IcsiDbcCheckBox.Size = new System.Drawing.Size(59, 19);
		this.IcsiDbcCheckBox.TabIndex = 52;
		this.IcsiDbcCheckBox.Text = @"ИКСИ";
		this.IcsiDbcCheckBox.UseVisualStyleBackColor = true;
		this.IcsiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// CryotransferDbcCheckBox
		// 
		this.CryotransferDbcCheckBox.AutoSize = true;
		this.CryotransferDbcCheckBox.Location = new System.Drawing.Point(141, 24);
		this.CryotransferDbcCheckBox.Name = @"CryotransferDbcCheckBox";
		this.CryotransferDbcCheckBox.Size = new System.Drawing.Size(100, 19);
		this.CryotransferDbcCheckBox.TabIndex = 53;
		this.CryotransferDbcCheckBox.Text = @"Криоперенос";
		this.CryotransferDbcCheckBox.UseVisualStyleBackColor = true;
		this.CryotransferDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// DonorEggDbcCheckBox
		// 
		this.DonorEggDbcCheckBox.AutoSize = true;
		this.DonorEggDbcCheckBox.Location = new System.Drawing.Point(247, 24);
		this.DonorEggDbcCheckBox.Name = @"DonorEggDbcCheckBox";
		this.DonorEggDbcCheckBox.Size = new System.Drawing.Size(154, 19);
		this.DonorEggDbcCheckBox.TabIndex = 54;
		this.DonorEggDbcCheckBox.Text = @"Донорская яйцеклетка ";
		this.DonorEggDbcCheckBox.UseVisualStyleBackColor = true;
		this.DonorEggDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// DonorSpermDbcCheckBox
		// 
		this.DonorSpermDbcCheckBox.AutoSize = true;
		this.DonorSpermDbcCheckBox.Location = new System.Drawing.Point(486, 49);
		this.DonorSpermDbcCheckBox.Name = @"DonorSpermDbcCheckBox";
		this.DonorSpermDbcCheckBox.Size = new System.Drawing.Size(133, 19);
		this.DonorSpermDbcCheckBox.TabIndex = 55;
		this.DonorSpermDbcCheckBox.Text = @"Донорская сперма ";
		this.DonorSpermDbcCheckBox.UseVisualStyleBackColor = true;
		this.DonorSpermDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// SurrogacyDbcCheckBox
		// 
		this.SurrogacyDbcCheckBox.AutoSize = true;
		this.SurrogacyDbcCheckBox.Location = new System.Drawing.Point(24, 49);
		this.SurrogacyDbcCheckBox.Name = @"SurrogacyDbcCheckBox";
		this.SurrogacyDbcCheckBox.Size = new System.Drawing.Size(174, 19);
		this.SurrogacyDbcCheckBox.TabIndex = 56;
		this.SurrogacyDbcCheckBox.Text = @"Суррогатное материнство ";
		this.SurrogacyDbcCheckBox.UseVisualStyleBackColor = true;
		this.SurrogacyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// FrozenEggDbcCheckBox
		// 
		this.FrozenEggDbcCheckBox.AutoSize = true;
		this.FrozenEggDbcCheckBox.Location = new System.Drawing.Point(403, 24);
		this.FrozenEggDbcCheckBox.Name = @"FrozenEggDbcCheckBox";
		this.FrozenEggDbcCheckBox.Size = new System.Drawing.Size(175, 19);
		this.FrozenEggDbcCheckBox.TabIndex = 57;
		this.FrozenEggDbcCheckBox.Text = @"Замороженная яйцеклетка";
		this.FrozenEggDbcCheckBox.UseVisualStyleBackColor = true;
		this.FrozenEggDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// ControlledOvulationDbcCheckBox
		// 
		this.ControlledOvulationDbcCheckBox.AutoSize = true;
		this.ControlledOvulationDbcCheckBox.Location = new System.Drawing.Point(247, 49);
		this.ControlledOvulationDbcCheckBox.Name = @"ControlledOvulationDbcCheckBox";
		this.ControlledOvulationDbcCheckBox.Size = new System.Drawing.Size(234, 19);
		this.ControlledOvulationDbcCheckBox.TabIndex = 48;
		this.ControlledOvulationDbcCheckBox.Text = @"Контролируемая индукция овуляции ";
		this.ControlledOvulationDbcCheckBox.UseVisualStyleBackColor = true;
		this.ControlledOvulationDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// IntrauterineInseminationHusbandDbcCheckBox
		// 
		this.IntrauterineInseminationHusbandDbcCheckBox.AutoSize = true;
		this.IntrauterineInseminationHusbandDbcCheckBox.Location = new System.Drawing.Point(24, 74);
		this.IntrauterineInseminationHusbandDbcCheckBox.Name = @"IntrauterineInseminationHusbandDbcCheckBox";
		this.IntrauterineInseminationHusbandDbcCheckBox.Size = new System.Drawing.Size(284, 19);
		this.IntrauterineInseminationHusbandDbcCheckBox.TabIndex = 49;
		this.IntrauterineInseminationHusbandDbcCheckBox.Text = @"Внутриматочная инсеминация спермой мужа ";
		this.IntrauterineInseminationHusbandDbcCheckBox.UseVisualStyleBackColor = true;
		this.IntrauterineInseminationHusbandDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// IntrauterineInseminationDonorDbcCheckBox
		// 
		this.IntrauterineInseminationDonorDbcCheckBox.AutoSize = true;
		this.IntrauterineInseminationDonorDbcCheckBox.Location = new System.Drawing.Point(325, 74);
		this.IntrauterineInseminationDonorDbcCheckBox.Name = @"IntrauterineInseminationDonorDbcCheckBox";
		this.IntrauterineInseminationDonorDbcCheckBox.Size = new System.Drawing.Size(294, 19);
		this.IntrauterineInseminationDonorDbcCheckBox.TabIndex = 50;
		this.IntrauterineInseminationDonorDbcCheckBox.Text = @"Внутриматочная инсеминация спермой донора ";
		this.IntrauterineInseminationDonorDbcCheckBox.UseVisualStyleBackColor = true;
		this.IntrauterineInseminationDonorDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// groupBox6
		// 
			this.groupBox6.Controls.Add(this.MenstrualIrregularitiesDbcCheckBox);
			this.groupBox6.Controls.Add(this.MiscarriageDbcCheckBox);
			this.groupBox6.Controls.Add(this.OneScarDbcCheckBox);
			this.groupBox6.Controls.Add(this.TwoScarsDbcCheckBox);
			this.groupBox6.Controls.Add(this.ThreeScarsDbcCheckBox);
		this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox6.Font = new System.Drawing.Font(@"Segoe UI", 9F);
		this.groupBox6.Location = new System.Drawing.Point(0, 226);
		this.groupBox6.Name = @"groupBox6";
		this.groupBox6.Size = new System.Drawing.Size(838, 94);
		this.groupBox6.TabIndex = 1;
		this.groupBox6.TabStop = false;
		this.groupBox6.Text = @"Кесарево сечение, привычное невынашивание беременности, менструальная функция";
		// 
		// MenstrualIrregularitiesDbcCheckBox
		// 
		this.MenstrualIrregularitiesDbcCheckBox.AutoSize = true;
		this.MenstrualIrregularitiesDbcCheckBox.Location = new System.Drawing.Point(586, 22);
		this.MenstrualIrregularitiesDbcCheckBox.Name = @"MenstrualIrregularitiesDbcCheckBox";
		this.MenstrualIrregularitiesDbcCheckBox.Size = new System.Drawing.Size(224, 19);
		this.MenstrualIrregularitiesDbcCheckBox.TabIndex = 42;
		this.MenstrualIrregularitiesDbcCheckBox.Text = @"Нарушения менструального цикла ";
		this.MenstrualIrregularitiesDbcCheckBox.UseVisualStyleBackColor = true;
		this.MenstrualIrregularitiesDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// MiscarriageDbcCheckBox
		// 
		this.MiscarriageDbcCheckBox.AutoSize = true;
		this.MiscarriageDbcCheckBox.Font = new System.Drawing.Font(@"Segoe UI", 9F);
		this.MiscarriageDbcCheckBox.Location = new System.Drawing.Point(24, 47);
		this.MiscarriageDbcCheckBox.Name = @"MiscarriageDbcCheckBox";
		this.MiscarriageDbcCheckBox.Size = new System.Drawing.Size(412, 34);
		this.MiscarriageDbcCheckBox.TabIndex = 41;
		this.MiscarriageDbcCheckBox.Text = "Наличие в анамнезе у женщины подряд 2 и более \r\nсамопроизвольных прерываний беременности в сроках до 22 недель";
		this.MiscarriageDbcCheckBox.UseVisualStyleBackColor = true;
		this.MiscarriageDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// OneScarDbcCheckBox
		// 
		this.OneScarDbcCheckBox.AutoSize = true;
		this.OneScarDbcCheckBox.Font = new System.Drawing.Font(@"Segoe UI", 9F);
		this.OneScarDbcCheckBox.Location = new System.Drawing.Point(24, 22);
		this.OneScarDbcCheckBox.Name = @"OneScarDbcCheckBox";
		this.OneScarDbcCheckBox.Size = new System.Drawing.Size(142, 19);
		this.OneScarDbcCheckBox.TabIndex = 38;
		this.OneScarDbcCheckBox.Text = @"Один рубец на матке";
		this.OneScarDbcCheckBox.UseVisualStyleBackColor = true;
		this.OneScarDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// TwoScarsDbcCheckBox
		// 
		this.TwoScarsDbcCheckBox.AutoSize = true;
		this.TwoScarsDbcCheckBox.Font = new System.Drawing.Font(@"Segoe UI", 9F);
		this.TwoScarsDbcCheckBox.Location = new System.Drawing.Point(244, 22);
		this.TwoScarsDbcCheckBox.Name = @"TwoScarsDbcCheckBox";
		this.TwoScarsDbcCheckBox.Size = new System.Drawing.Size(133, 19);
		this.TwoScarsDbcCheckBox.TabIndex = 39;
		this.TwoScarsDbcCheckBox.Text = @"Два рубца на матке";
		this.TwoScarsDbcCheckBox.UseVisualStyleBackColor = true;
		this.TwoScarsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// ThreeScarsDbcCheckBox
		// 
		this.ThreeScarsDbcCheckBox.AutoSize = true;
		this.ThreeScarsDbcCheckBox.Font = new System.Drawing.Font(@"Segoe UI", 9F);
		this.ThreeScarsDbcCheckBox.Location = new System.Drawing.Point(401, 22);
		this.ThreeScarsDbcCheckBox.Name = @"ThreeScarsDbcCheckBox";
		this.ThreeScarsDbcCheckBox.Size = new System.Drawing.Size(179, 19);
		this.ThreeScarsDbcCheckBox.TabIndex = 40;
		this.ThreeScarsDbcCheckBox.Text = @"Три рубца на матке и более";
		this.ThreeScarsDbcCheckBox.UseVisualStyleBackColor = true;
		this.ThreeScarsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// groupBox5
		// 
			this.groupBox5.Controls.Add(this.UterineScarDbcCheckBox);
			this.groupBox5.Controls.Add(this.CongenitalAnomaliesDbcCheckBox);
			this.groupBox5.Controls.Add(this.MyomaAtypicalDbcCheckBox);
			this.groupBox5.Controls.Add(this.VaginalAnomaliesDbcCheckBox);
			this.groupBox5.Controls.Add(this.LargeFibroidsDbcCheckBox);
			this.groupBox5.Controls.Add(this.SmallFibroidsDbcCheckBox);
			this.groupBox5.Controls.Add(this.PathologyOfUterusDbcCheckBox);
			this.groupBox5.Controls.Add(this.AnomaliesOfVulvaDbcCheckBox);
			this.groupBox5.Controls.Add(this.AdnexalFormationsDbcCheckBox);
			this.groupBox5.Controls.Add(this.ChronicInflammatoryDbcCheckBox);
		this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox5.Location = new System.Drawing.Point(0, 77);
		this.groupBox5.Name = @"groupBox5";
		this.groupBox5.Size = new System.Drawing.Size(838, 149);
		this.groupBox5.TabIndex = 1;
		this.groupBox5.TabStop = false;
		this.groupBox5.Text = @"Заболевания внутренних половых органов";
		// 
		// UterineScarDbcCheckBox
		// 
		this.UterineScarDbcCheckBox.AutoSize = true;
		this.UterineScarDbcCheckBox.Location = new System.Drawing.Point(510, 96);
		this.UterineScarDbcCheckBox.Name = @"UterineScarDbcCheckBox";
		this.UterineScarDbcCheckBox.Size = new System.Drawing.Size(242, 34);
		this.UterineScarDbcCheckBox.TabIndex = 21;
		this.UterineScarDbcCheckBox.Text = "Рубец на матке после консервативной \r\nмиомэктомии или перфорации матки";
		this.UterineScarDbcCheckBox.UseVisualStyleBackColor = true;
		this.UterineScarDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// CongenitalAnomaliesDbcCheckBox
		// 
		this.CongenitalAnomaliesDbcCheckBox.AutoSize = true;
		this.CongenitalAnomaliesDbcCheckBox.Location = new System.Drawing.Point(24, 47);
		this.CongenitalAnomaliesDbcCheckBox.Name = @"CongenitalAnomaliesDbcCheckBox";
		this.CongenitalAnomaliesDbcCheckBox.Size = new System.Drawing.Size(192, 19);
		this.CongenitalAnomaliesDbcCheckBox.TabIndex = 32;
		this.CongenitalAnomaliesDbcCheckBox.Text = @"Врожденные аномалии матки";
		this.CongenitalAnomaliesDbcCheckBox.UseVisualStyleBackColor = true;
		this.CongenitalAnomaliesDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// MyomaAtypicalDbcCheckBox
		// 
		this.MyomaAtypicalDbcCheckBox.AutoSize = true;
		this.MyomaAtypicalDbcCheckBox.Location = new System.Drawing.Point(24, 22);
		this.MyomaAtypicalDbcCheckBox.Name = @"MyomaAtypicalDbcCheckBox";
		this.MyomaAtypicalDbcCheckBox.Size = new System.Drawing.Size(221, 19);
		this.MyomaAtypicalDbcCheckBox.TabIndex = 18;
		this.MyomaAtypicalDbcCheckBox.Text = @"Миома - атипичное расположение";
		this.MyomaAtypicalDbcCheckBox.UseVisualStyleBackColor = true;
		this.MyomaAtypicalDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// VaginalAnomaliesDbcCheckBox
		// 
		this.VaginalAnomaliesDbcCheckBox.AutoSize = true;
		this.VaginalAnomaliesDbcCheckBox.Location = new System.Drawing.Point(24, 72);
		this.VaginalAnomaliesDbcCheckBox.Name = @"VaginalAnomaliesDbcCheckBox";
		this.VaginalAnomaliesDbcCheckBox.Size = new System.Drawing.Size(148, 19);
		this.VaginalAnomaliesDbcCheckBox.TabIndex = 33;
		this.VaginalAnomaliesDbcCheckBox.Text = @"Аномалии влагалища";
		this.VaginalAnomaliesDbcCheckBox.UseVisualStyleBackColor = true;
		this.VaginalAnomaliesDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// LargeFibroidsDbcCheckBox
		// 
		this.LargeFibroidsDbcCheckBox.AutoSize = true;
		this.LargeFibroidsDbcCheckBox.Location = new System.Drawing.Point(251, 22);
		this.LargeFibroidsDbcCheckBox.Name = @"LargeFibroidsDbcCheckBox";
		this.LargeFibroidsDbcCheckBox.Size = new System.Drawing.Size(253, 19);
		this.LargeFibroidsDbcCheckBox.TabIndex = 19;
		this.LargeFibroidsDbcCheckBox.Text = @"Миома больших размеров (более 10 см)";
		this.LargeFibroidsDbcCheckBox.UseVisualStyleBackColor = true;
		this.LargeFibroidsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// SmallFibroidsDbcCheckBox
		// 
		this.SmallFibroidsDbcCheckBox.AutoSize = true;
		this.SmallFibroidsDbcCheckBox.Location = new System.Drawing.Point(510, 22);
		this.SmallFibroidsDbcCheckBox.Name = @"SmallFibroidsDbcCheckBox";
		this.SmallFibroidsDbcCheckBox.Size = new System.Drawing.Size(267, 19);
		this.SmallFibroidsDbcCheckBox.TabIndex = 20;
		this.SmallFibroidsDbcCheckBox.Text = @"Миома небольших размеров (менее 10 см)";
		this.SmallFibroidsDbcCheckBox.UseVisualStyleBackColor = true;
		this.SmallFibroidsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// PathologyOfUterusDbcCheckBox
		// 
		this.PathologyOfUterusDbcCheckBox.AutoSize = true;
		this.PathologyOfUterusDbcCheckBox.Location = new System.Drawing.Point(251, 47);
		this.PathologyOfUterusDbcCheckBox.Name = @"PathologyOfUterusDbcCheckBox";
		this.PathologyOfUterusDbcCheckBox.Size = new System.Drawing.Size(161, 19);
		this.PathologyOfUterusDbcCheckBox.TabIndex = 34;
		this.PathologyOfUterusDbcCheckBox.Text = @"Патология шейки матки";
		this.PathologyOfUterusDbcCheckBox.UseVisualStyleBackColor = true;
		this.PathologyOfUterusDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// AnomaliesOfVulvaDbcCheckBox
		// 
		this.AnomaliesOfVulvaDbcCheckBox.AutoSize = true;
		this.AnomaliesOfVulvaDbcCheckBox.Location = new System.Drawing.Point(251, 72);
		this.AnomaliesOfVulvaDbcCheckBox.Name = @"AnomaliesOfVulvaDbcCheckBox";
		this.AnomaliesOfVulvaDbcCheckBox.Size = new System.Drawing.Size(217, 19);
		this.AnomaliesOfVulvaDbcCheckBox.TabIndex = 35;
		this.AnomaliesOfVulvaDbcCheckBox.Text = @"Аномалии вульвы и промежности";
		this.AnomaliesOfVulvaDbcCheckBox.UseVisualStyleBackColor = true;
		this.AnomaliesOfVulvaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// AdnexalFormationsDbcCheckBox
		// 
		this.AdnexalFormationsDbcCheckBox.AutoSize = true;
		this.AdnexalFormationsDbcCheckBox.Location = new System.Drawing.Point(510, 47);
		this.AdnexalFormationsDbcCheckBox.Name = @"AdnexalFormationsDbcCheckBox";
		this.AdnexalFormationsDbcCheckBox.Size = new System.Drawing.Size(159, 19);
		this.AdnexalFormationsDbcCheckBox.TabIndex = 36;
		this.AdnexalFormationsDbcCheckBox.Text = @"Образования придатков";
		this.AdnexalFormationsDbcCheckBox.UseVisualStyleBackColor = true;
		this.AdnexalFormationsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// ChronicInflammatoryDbcCheckBox
		// 
		this.ChronicInflammatoryDbcCheckBox.AutoSize = true;
		this.ChronicInflammatoryDbcCheckBox.Location = new System.Drawing.Point(24, 96);
		this.ChronicInflammatoryDbcCheckBox.Name = @"ChronicInflammatoryDbcCheckBox";
		this.ChronicInflammatoryDbcCheckBox.Size = new System.Drawing.Size(405, 34);
		this.ChronicInflammatoryDbcCheckBox.TabIndex = 37;
		this.ChronicInflammatoryDbcCheckBox.Text = "Хронические воспалительные процессы матки и придатков,\r\nосложнения после абортов и родов, внутриматочный контрацептив";
		this.ChronicInflammatoryDbcCheckBox.UseVisualStyleBackColor = true;
		this.ChronicInflammatoryDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// groupBox1
		// 
			this.groupBox1.Controls.Add(this.ReconstructivePlasticDbcCheckBox);
			this.groupBox1.Controls.Add(this.PrimaryInfertilityDbcCheckBox);
			this.groupBox1.Controls.Add(this.FirstPregnancyDbcCheckBox);
			this.groupBox1.Controls.Add(this.SecondaryInfertilityDbcCheckBox);
			this.groupBox1.Controls.Add(this.ThreeBirthsDbcCheckBox);
		this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox1.Location = new System.Drawing.Point(0, 0);
		this.groupBox1.Name = @"groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(838, 77);
		this.groupBox1.TabIndex = 0;
		this.groupBox1.TabStop = false;
		// 
		// ReconstructivePlasticDbcCheckBox
		// 
		this.ReconstructivePlasticDbcCheckBox.AutoSize = true;
		this.ReconstructivePlasticDbcCheckBox.Location = new System.Drawing.Point(24, 47);
		this.ReconstructivePlasticDbcCheckBox.Name = @"ReconstructivePlasticDbcCheckBox";
		this.ReconstructivePlasticDbcCheckBox.Size = new System.Drawing.Size(374, 19);
		this.ReconstructivePlasticDbcCheckBox.TabIndex = 12;
		this.ReconstructivePlasticDbcCheckBox.Text = @"Реконструктивно-пластические операции на половых органах";
		this.ReconstructivePlasticDbcCheckBox.UseVisualStyleBackColor = true;
		this.ReconstructivePlasticDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// PrimaryInfertilityDbcCheckBox
		// 
		this.PrimaryInfertilityDbcCheckBox.AutoSize = true;
		this.PrimaryInfertilityDbcCheckBox.Location = new System.Drawing.Point(309, 22);
		this.PrimaryInfertilityDbcCheckBox.Name = @"PrimaryInfertilityDbcCheckBox";
		this.PrimaryInfertilityDbcCheckBox.Size = new System.Drawing.Size(150, 19);
		this.PrimaryInfertilityDbcCheckBox.TabIndex = 10;
		this.PrimaryInfertilityDbcCheckBox.Text = @"Первичное бесплодие";
		this.PrimaryInfertilityDbcCheckBox.UseVisualStyleBackColor = true;
		this.PrimaryInfertilityDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// FirstPregnancyDbcCheckBox
		// 
		this.FirstPregnancyDbcCheckBox.AutoSize = true;
		this.FirstPregnancyDbcCheckBox.Location = new System.Drawing.Point(24, 22);
		this.FirstPregnancyDbcCheckBox.Name = @"FirstPregnancyDbcCheckBox";
		this.FirstPregnancyDbcCheckBox.Size = new System.Drawing.Size(148, 19);
		this.FirstPregnancyDbcCheckBox.TabIndex = 6;
		this.FirstPregnancyDbcCheckBox.Text = @"Первая беременность";
		this.FirstPregnancyDbcCheckBox.UseVisualStyleBackColor = true;
		this.FirstPregnancyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// SecondaryInfertilityDbcCheckBox
		// 
		this.SecondaryInfertilityDbcCheckBox.AutoSize = true;
		this.SecondaryInfertilityDbcCheckBox.Location = new System.Drawing.Point(465, 22);
		this.SecondaryInfertilityDbcCheckBox.Name = @"SecondaryInfertilityDbcCheckBox";
		this.SecondaryInfertilityDbcCheckBox.Size = new System.Drawing.Size(148, 19);
		this.SecondaryInfertilityDbcCheckBox.TabIndex = 11;
		this.SecondaryInfertilityDbcCheckBox.Text = @"Вторичное бесплодие";
		this.SecondaryInfertilityDbcCheckBox.UseVisualStyleBackColor = true;
		this.SecondaryInfertilityDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// ThreeBirthsDbcCheckBox
		// 
		this.ThreeBirthsDbcCheckBox.AutoSize = true;
		this.ThreeBirthsDbcCheckBox.Location = new System.Drawing.Point(178, 22);
		this.ThreeBirthsDbcCheckBox.Name = @"ThreeBirthsDbcCheckBox";
		this.ThreeBirthsDbcCheckBox.Size = new System.Drawing.Size(114, 19);
		this.ThreeBirthsDbcCheckBox.TabIndex = 7;
		this.ThreeBirthsDbcCheckBox.Text = @"3 родов и более";
		this.ThreeBirthsDbcCheckBox.UseVisualStyleBackColor = true;
		this.ThreeBirthsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
		// 
		// TopPanel
		// 
		this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TopPanel.Controls.Add(this.PrintButton);
			this.TopPanel.Controls.Add(this.AnketaTypeComboBox);
			this.TopPanel.Controls.Add(this.label19);
			this.TopPanel.Controls.Add(this.ClearFieldsButton);
			this.TopPanel.Controls.Add(this.PrefillRiskButton);
			this.TopPanel.Controls.Add(this.DeleteRiskButton);
			this.TopPanel.Controls.Add(this.label1);
			this.TopPanel.Controls.Add(this.PostingDateLabel);
		this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.TopPanel.Font = new System.Drawing.Font(@"Segoe UI", 9F);
		this.TopPanel.Location = new System.Drawing.Point(0, 0);
		this.TopPanel.Name = @"TopPanel";
		this.TopPanel.Size = new System.Drawing.Size(855, 35);
		this.TopPanel.TabIndex = 0;
		// 
		// PrintButton
		// 
		this.PrintButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
		this.PrintButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210))))); this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.PrintButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.PrintWinUI;
		this.PrintButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.PrintButton.Border = true;
			this.PrintButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.PrintButton.BorderSize = 1F;
			this.PrintButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.PrintButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.PrintButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.PrintButton.FocusedBorder = false;
			this.PrintButton.Font = new System.Drawing.Font(@"Segoe UI", 10F);
			this.PrintButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
		this.PrintButton.Location = new System.Drawing.Point(822, 3);
		this.PrintButton.Name = @"PrintButton";
		this.PrintButton.Radius = 4;
		this.PrintButton.Size = new System.Drawing.Size(26, 26);
		this.PrintButton.TabIndex = 12;
		this.PrintButton.UseVisualStyleBackColor = false;
		this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
		// 
		// ClearFieldsButton
		// 
		this.ClearFieldsButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
		this.ClearFieldsButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.ClearFieldsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ClearFieldsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.ClearFieldsButton.Border = true;
			this.ClearFieldsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.ClearFieldsButton.BorderSize = 1F;
			this.ClearFieldsButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.ClearFieldsButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.ClearFieldsButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.ClearFieldsButton.FocusedBorder = false;
			this.ClearFieldsButton.Font = new System.Drawing.Font(@"Segoe UI", 10F);
			this.ClearFieldsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
	}
}
}
