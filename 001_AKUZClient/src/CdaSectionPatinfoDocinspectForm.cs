/*
 * Edits one section object of type CDA_SECTION_PATINFO_DOCINSPECT through a WinForms form built on
 * AKUZDataForm. The constructor runs InitializeComponent, which creates and places each input with
 * its caption label. CustomInitControls then binds every input to a path constant on the section
 * type and registers it through Connect. The employment lookup gets a hidden filter each time its
 * OnSelecting event fires, which limits the entries offered. Dispose releases the component
 * container and then defers to the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra;
using PriteTra.WinForms;
using PriteTra.WinForms.Controls;
using EHR.Entities;
using FIAS.Entities;
using STOR.Entities;
using VCLib.Expressions;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Раздел CDA. Госпитализация
	/// </summary>
	public class CdaSectionPatinfoDocinspectForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusA5GB2P232PVCLibLinkBox;
		private PriteTra.UI.DbcTextBox SpecifyingTypeReceiptDbcTextBox;
		private PriteTra.UI.DbcTextBox SignOfIntoxicationDbcTextBox;
		private PriteTra.UI.DbcCheckBox HaveIntoxicationClinicDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD7NUFL5QDBVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusJjd6fhfvqcVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSrml41u2geVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EmploymentVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox SocialStatusVCLibLinkBox;
		private PriteTra.UI.DbcTextBox WokOrStudyDbcTextBox;
		private PriteTra.UI.DbcTextBox PostPatientDbcTextBox;
		private PriteTra.UI.DbcCheckBox PatientExposedToRadiationDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
		private PriteTra.UI.DbcTextBox RationaleMedicalCareDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC42009VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusA5GB2P232PLabel;
		private System.Windows.Forms.Label SpecifyingTypeReceiptLabel;
		private System.Windows.Forms.Label SignOfIntoxicationLabel;
		private System.Windows.Forms.Label EhrRusD7NUFL5QDBLabel;
		private System.Windows.Forms.Label EhrRusJjd6fhfvqcLabel;
		private System.Windows.Forms.Label EhrRusSrml41u2geLabel;
		private System.Windows.Forms.Label EmploymentLabel;
		private System.Windows.Forms.Label SocialStatusLabel;
		private System.Windows.Forms.Label WokOrStudyLabel;
		private System.Windows.Forms.Label PostPatientLabel;
		private System.Windows.Forms.Label EhrRusP360COA3OBLabel;
		private System.Windows.Forms.Label RationaleMedicalCareLabel;
		private System.Windows.Forms.Label EhrRusC42009Label;
		/// <summary>
		/// Caption for ClarificationReasonRefusalDbcTextBox; InitializeComponent places both on the
		/// row at y = 478.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox ClarificationReasonRefusalDbcTextBox;

		/// <summary>
		/// Раздел CDA. Госпитализация.
		/// </summary>
		private CDA_SECTION_PATINFO_DOCINSPECT CdaSectionPatinfoDocinspect
		{
			// An explicit reference cast: a null DataObjectAtPath yields null, and an object of
			// any other type throws InvalidCastException.
			get
			{
				return (CDA_SECTION_PATINFO_DOCINSPECT)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Инициализация новой формы раздела CDA. Госпитализация
		/// </summary>
		public CdaSectionPatinfoDocinspectForm()
		{
			// Every control field is null until this call returns, so CustomInitControls and the
			// OnSelecting handler depend on it having run first.
			InitializeComponent();
		}

		/// <summary>
		/// Each input is handled as a pair of calls: SetDataPath with a sip or sia constant of
		/// CDA_SECTION_PATINFO_DOCINSPECT, then Connect. A control added in the designer but not
		/// paired here is not connected to the section object. The labels and label1 get no path.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusA5GB2P232PVCLibLinkBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.sipEhrRusA5GB2P232P);
			Connect(EhrRusA5GB2P232PVCLibLinkBox);
			SpecifyingTypeReceiptDbcTextBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.siaSpecifyingTypeReceipt);
			Connect(SpecifyingTypeReceiptDbcTextBox);
			SignOfIntoxicationDbcTextBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.siaSignOfIntoxication);
			Connect(SignOfIntoxicationDbcTextBox);
			HaveIntoxicationClinicDbcCheckBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.siaHaveIntoxicationClinic);
			Connect(HaveIntoxicationClinicDbcCheckBox);
			EhrRusD7NUFL5QDBVCLibLinkBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.sipEhrRusD7NUFL5QDB);
			Connect(EhrRusD7NUFL5QDBVCLibLinkBox);
			EhrRusJjd6fhfvqcVCLibLinkBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.sipEhrRusJjd6fhfvqc);
			Connect(EhrRusJjd6fhfvqcVCLibLinkBox);
			EhrRusSrml41u2geVCLibLinkBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.sipEhrRusSrml41u2ge);
			Connect(EhrRusSrml41u2geVCLibLinkBox);
			EmploymentVCLibLinkBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.sipEmployment);
			Connect(EmploymentVCLibLinkBox);
			SocialStatusVCLibLinkBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.sipSocialStatus);
			Connect(SocialStatusVCLibLinkBox);
			WokOrStudyDbcTextBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.siaWokOrStudy);
			Connect(WokOrStudyDbcTextBox);
			PostPatientDbcTextBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.siaPostPatient);
			Connect(PostPatientDbcTextBox);
			PatientExposedToRadiationDbcCheckBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.siaPatientExposedToRadiation);
			Connect(PatientExposedToRadiationDbcCheckBox);
			EhrRusP360COA3OBVCLibLinkBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.sipEhrRusP360COA3OB);
			Connect(EhrRusP360COA3OBVCLibLinkBox);
			RationaleMedicalCareDbcTextBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.siaRationaleMedicalCare);
			Connect(RationaleMedicalCareDbcTextBox);
			EhrRusC42009VCLibLinkBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.sipEhrRusC42009);
			Connect(EhrRusC42009VCLibLinkBox);
			ClarificationReasonRefusalDbcTextBox.SetDataPath(CDA_SECTION_PATINFO_DOCINSPECT.siaClarificationReasonRefusal);
			Connect(ClarificationReasonRefusalDbcTextBox);
		}
		/// <summary>
		/// InitializeComponent subscribes this handler to EmploymentVCLibLinkBox.OnSelecting, so it
		/// runs whenever a selection starts. Each call builds a fresh list of three constants and
		/// assigns a new criterion to HiddenFilter. The filter is therefore replaced on every call,
		/// not added to.
		/// </summary>
		private void EmploymentVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			LexemList employmentType = new LexemList();
			employmentType.Add(new ConstOperand(24));
			employmentType.Add(new ConstOperand(25));
			employmentType.Add(new ConstOperand(34));
			// The criterion tests EHR_RUS_H6K2RK7817.siaIdEHR against the list with
			// CriterionOperator.In, so only records whose value is 24, 25 or 34 pass.
			EmploymentVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(EHR_RUS_H6K2RK7817.siaIdEHR, employmentType, CriterionOperator.In, true);
		}
		protected override void Dispose(bool disposing)
		{
			// Control disposal runs only when disposing is true. When it is false, only
			// base.Dispose runs. The null test skips the container when it was never assigned.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs on both paths, so the base form always releases its own resources, including
			// errorProvider and presetProvider.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusA5GB2P232PLabel = new System.Windows.Forms.Label();
			this.SpecifyingTypeReceiptLabel = new System.Windows.Forms.Label();
			this.SignOfIntoxicationLabel = new System.Windows.Forms.Label();
			this.EhrRusD7NUFL5QDBLabel = new System.Windows.Forms.Label();
			this.EhrRusJjd6fhfvqcLabel = new System.Windows.Forms.Label();
			this.EhrRusSrml41u2geLabel = new System.Windows.Forms.Label();
			this.EmploymentLabel = new System.Windows.Forms.Label();
			this.SocialStatusLabel = new System.Windows.Forms.Label();
			this.WokOrStudyLabel = new System.Windows.Forms.Label();
			this.PostPatientLabel = new System.Windows.Forms.Label();
			this.EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
			this.RationaleMedicalCareLabel = new System.Windows.Forms.Label();
			this.EhrRusC42009Label = new System.Windows.Forms.Label();
			this.EhrRusA5GB2P232PVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SpecifyingTypeReceiptDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SignOfIntoxicationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.HaveIntoxicationClinicDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.EhrRusD7NUFL5QDBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusJjd6fhfvqcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusSrml41u2geVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EmploymentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SocialStatusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.WokOrStudyDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PostPatientDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PatientExposedToRadiationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.EhrRusP360COA3OBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RationaleMedicalCareDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC42009VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ClarificationReasonRefusalDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusA5GB2P232PLabel
			// 
			this.EhrRusA5GB2P232PLabel.AutoSize = true;
			this.EhrRusA5GB2P232PLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusA5GB2P232PLabel.Location = new System.Drawing.Point(12, 14);
			this.EhrRusA5GB2P232PLabel.Name = "EhrRusA5GB2P232PLabel";
			this.EhrRusA5GB2P232PLabel.Size = new System.Drawing.Size(96, 13);
			this.EhrRusA5GB2P232PLabel.TabIndex = 4;
			this.EhrRusA5GB2P232PLabel.Text = "Тип поступления:";
			// 
			// SpecifyingTypeReceiptLabel
			// 
			this.SpecifyingTypeReceiptLabel.AutoSize = true;
			this.SpecifyingTypeReceiptLabel.BackColor = System.Drawing.Color.Transparent;
			this.SpecifyingTypeReceiptLabel.Location = new System.Drawing.Point(12, 39);
			this.SpecifyingTypeReceiptLabel.Name = "SpecifyingTypeReceiptLabel";
			this.SpecifyingTypeReceiptLabel.Size = new System.Drawing.Size(157, 13);
			this.SpecifyingTypeReceiptLabel.TabIndex = 6;
			this.SpecifyingTypeReceiptLabel.Text = "Уточнение типа поступления:";
			// 
			// SignOfIntoxicationLabel
			// 
			this.SignOfIntoxicationLabel.BackColor = System.Drawing.Color.Transparent;
			this.SignOfIntoxicationLabel.Location = new System.Drawing.Point(12, 66);
			this.SignOfIntoxicationLabel.Name = "SignOfIntoxicationLabel";
			this.SignOfIntoxicationLabel.Size = new System.Drawing.Size(452, 33);
			this.SignOfIntoxicationLabel.TabIndex = 8;
			this.SignOfIntoxicationLabel.Text = "Cведения об употреблении алкоголя и иных психоактивных веществ, установлении нал" +
				"ичия или отсутствия признаков состояния опьянения:";
			// 
			// EhrRusD7NUFL5QDBLabel
			// 
			this.EhrRusD7NUFL5QDBLabel.AutoSize = true;
			this.EhrRusD7NUFL5QDBLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD7NUFL5QDBLabel.Location = new System.Drawing.Point(12, 160);
			this.EhrRusD7NUFL5QDBLabel.Name = "EhrRusD7NUFL5QDBLabel";
			this.EhrRusD7NUFL5QDBLabel.Size = new System.Drawing.Size(77, 13);
			this.EhrRusD7NUFL5QDBLabel.TabIndex = 12;
			this.EhrRusD7NUFL5QDBLabel.Text = "Гражданство:";
			// 
			// EhrRusJjd6fhfvqcLabel
			// 
			this.EhrRusJjd6fhfvqcLabel.AutoSize = true;
			this.EhrRusJjd6fhfvqcLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusJjd6fhfvqcLabel.Location = new System.Drawing.Point(12, 185);
			this.EhrRusJjd6fhfvqcLabel.Name = "EhrRusJjd6fhfvqcLabel";
			this.EhrRusJjd6fhfvqcLabel.Size = new System.Drawing.Size(120, 13);
			this.EhrRusJjd6fhfvqcLabel.TabIndex = 14;
			this.EhrRusJjd6fhfvqcLabel.Text = "Семейное положение:";
			// 
			// EhrRusSrml41u2geLabel
			// 
			this.EhrRusSrml41u2geLabel.AutoSize = true;
			this.EhrRusSrml41u2geLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSrml41u2geLabel.Location = new System.Drawing.Point(12, 210);
			this.EhrRusSrml41u2geLabel.Name = "EhrRusSrml41u2geLabel";
			this.EhrRusSrml41u2geLabel.Size = new System.Drawing.Size(78, 13);
			this.EhrRusSrml41u2geLabel.TabIndex = 16;
			this.EhrRusSrml41u2geLabel.Text = "Образование:";
			// 
			// EmploymentLabel
			// 
			this.EmploymentLabel.AutoSize = true;
			this.EmploymentLabel.BackColor = System.Drawing.Color.Transparent;
			this.EmploymentLabel.Location = new System.Drawing.Point(12, 235);
			this.EmploymentLabel.Name = "EmploymentLabel";
			this.EmploymentLabel.Size = new System.Drawing.Size(123, 13);
			this.EmploymentLabel.TabIndex = 18;
			this.EmploymentLabel.Text = "Сведения о занятости:";
			// 
			// SocialStatusLabel
			// 
			this.SocialStatusLabel.AutoSize = true;
			this.SocialStatusLabel.BackColor = System.Drawing.Color.Transparent;
			this.SocialStatusLabel.Location = new System.Drawing.Point(12, 260);
			this.SocialStatusLabel.Name = "SocialStatusLabel";
			this.SocialStatusLabel.Size = new System.Drawing.Size(130, 13);
			this.SocialStatusLabel.TabIndex = 20;
			this.SocialStatusLabel.Text = "Социальное положение:";
			// 
			// WokOrStudyLabel
			// 
			this.WokOrStudyLabel.AutoSize = true;
			this.WokOrStudyLabel.BackColor = System.Drawing.Color.Transparent;
			this.WokOrStudyLabel.Location = new System.Drawing.Point(12, 285);
			this.WokOrStudyLabel.Name = "WokOrStudyLabel";
			this.WokOrStudyLabel.Size = new System.Drawing.Size(507, 13);
			this.WokOrStudyLabel.TabIndex = 22;
			this.WokOrStudyLabel.Text = "Место работы, учебы, дошкольного образовательного учреждения, организации для дет" +
				"ей-сирот:";
			// 
			// PostPatientLabel
			// 
			this.PostPatientLabel.AutoSize = true;
			this.PostPatientLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostPatientLabel.Location = new System.Drawing.Point(12, 330);
			this.PostPatientLabel.Name = "PostPatientLabel";
			this.PostPatientLabel.Size = new System.Drawing.Size(68, 13);
			this.PostPatientLabel.TabIndex = 24;
			this.PostPatientLabel.Text = "Должность:";
			// 
			// EhrRusP360COA3OBLabel
			// 
			this.EhrRusP360COA3OBLabel.AutoSize = true;
			this.EhrRusP360COA3OBLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(12, 380);
			this.EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
			this.EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(121, 13);
			this.EhrRusP360COA3OBLabel.TabIndex = 28;
			this.EhrRusP360COA3OBLabel.Text = "Группы инвалидности:";
			// 
			// RationaleMedicalCareLabel
			// 
			this.RationaleMedicalCareLabel.AutoSize = true;
			this.RationaleMedicalCareLabel.BackColor = System.Drawing.Color.Transparent;
			this.RationaleMedicalCareLabel.Location = new System.Drawing.Point(12, 405);
			this.RationaleMedicalCareLabel.Name = "RationaleMedicalCareLabel";
			this.RationaleMedicalCareLabel.Size = new System.Drawing.Size(550, 13);
			this.RationaleMedicalCareLabel.TabIndex = 30;
			this.RationaleMedicalCareLabel.Text = "Обоснование оказания медицинской помощи в стационарных условиях, в условиях днев" +
				"ного стационара:";
			// 
			// EhrRusC42009Label
			// 
			this.EhrRusC42009Label.AutoSize = true;
			this.EhrRusC42009Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42009Label.Location = new System.Drawing.Point(12, 451);
			this.EhrRusC42009Label.Name = "EhrRusC42009Label";
			this.EhrRusC42009Label.Size = new System.Drawing.Size(185, 13);
			this.EhrRusC42009Label.TabIndex = 32;
			this.EhrRusC42009Label.Text = "Причина отказа в госпитализации:";
			// 
			// EhrRusA5GB2P232PVCLibLinkBox
			// 
			this.EhrRusA5GB2P232PVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusA5GB2P232PVCLibLinkBox.EnteredText = "";
			this.EhrRusA5GB2P232PVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusA5GB2P232PVCLibLinkBox.Location = new System.Drawing.Point(178, 14);
			this.EhrRusA5GB2P232PVCLibLinkBox.Name = "EhrRusA5GB2P232PVCLibLinkBox";
			this.EhrRusA5GB2P232PVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
			this.EhrRusA5GB2P232PVCLibLinkBox.TabIndex = 5;
			// 
			// SpecifyingTypeReceiptDbcTextBox
			// 
			this.SpecifyingTypeReceiptDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SpecifyingTypeReceiptDbcTextBox.Location = new System.Drawing.Point(178, 39);
			this.SpecifyingTypeReceiptDbcTextBox.Name = "SpecifyingTypeReceiptDbcTextBox";
			this.SpecifyingTypeReceiptDbcTextBox.Size = new System.Drawing.Size(384, 20);
			this.SpecifyingTypeReceiptDbcTextBox.TabIndex = 7;
			// 
			// SignOfIntoxicationDbcTextBox
			// 
			this.SignOfIntoxicationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SignOfIntoxicationDbcTextBox.Location = new System.Drawing.Point(15, 103);
			this.SignOfIntoxicationDbcTextBox.Name = "SignOfIntoxicationDbcTextBox";
			this.SignOfIntoxicationDbcTextBox.Size = new System.Drawing.Size(547, 20);
			this.SignOfIntoxicationDbcTextBox.TabIndex = 9;
			// 
			// HaveIntoxicationClinicDbcCheckBox
			// 
			this.HaveIntoxicationClinicDbcCheckBox.AutoSize = true;
			this.HaveIntoxicationClinicDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.HaveIntoxicationClinicDbcCheckBox.Location = new System.Drawing.Point(15, 130);
			this.HaveIntoxicationClinicDbcCheckBox.Name = "HaveIntoxicationClinicDbcCheckBox";
			this.HaveIntoxicationClinicDbcCheckBox.Size = new System.Drawing.Size(216, 17);
			this.HaveIntoxicationClinicDbcCheckBox.TabIndex = 11;
			this.HaveIntoxicationClinicDbcCheckBox.Text = "Признак наличия клиники опьянения";
			this.HaveIntoxicationClinicDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// EhrRusD7NUFL5QDBVCLibLinkBox
			// 
			this.EhrRusD7NUFL5QDBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusD7NUFL5QDBVCLibLinkBox.EnteredText = "";
			this.EhrRusD7NUFL5QDBVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusD7NUFL5QDBVCLibLinkBox.Location = new System.Drawing.Point(178, 160);
			this.EhrRusD7NUFL5QDBVCLibLinkBox.Name = "EhrRusD7NUFL5QDBVCLibLinkBox";
			this.EhrRusD7NUFL5QDBVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
			this.EhrRusD7NUFL5QDBVCLibLinkBox.TabIndex = 13;
			// 
			// EhrRusJjd6fhfvqcVCLibLinkBox
			// 
			this.EhrRusJjd6fhfvqcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusJjd6fhfvqcVCLibLinkBox.EnteredText = "";
			this.EhrRusJjd6fhfvqcVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusJjd6fhfvqcVCLibLinkBox.Location = new System.Drawing.Point(178, 185);
			this.EhrRusJjd6fhfvqcVCLibLinkBox.Name = "EhrRusJjd6fhfvqcVCLibLinkBox";
			this.EhrRusJjd6fhfvqcVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
			this.EhrRusJjd6fhfvqcVCLibLinkBox.TabIndex = 15;
			// 
			// EhrRusSrml41u2geVCLibLinkBox
			// 
			this.EhrRusSrml41u2geVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusSrml41u2geVCLibLinkBox.EnteredText = "";
			this.EhrRusSrml41u2geVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusSrml41u2geVCLibLinkBox.Location = new System.Drawing.Point(178, 210);
			this.EhrRusSrml41u2geVCLibLinkBox.Name = "EhrRusSrml41u2geVCLibLinkBox";
			this.EhrRusSrml41u2geVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
			this.EhrRusSrml41u2geVCLibLinkBox.TabIndex = 17;
			// 
			// EmploymentVCLibLinkBox
			// 
			this.EmploymentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EmploymentVCLibLinkBox.EnteredText = "";
			this.EmploymentVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EmploymentVCLibLinkBox.Location = new System.Drawing.Point(178, 235);
			this.EmploymentVCLibLinkBox.Name = "EmploymentVCLibLinkBox";
			this.EmploymentVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
			this.EmploymentVCLibLinkBox.TabIndex = 19;
			this.EmploymentVCLibLinkBox.OnSelecting += new System.EventHandler(this.EmploymentVCLibLinkBox_OnSelecting);
			// 
			// SocialStatusVCLibLinkBox
			// 
			this.SocialStatusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SocialStatusVCLibLinkBox.EnteredText = "";
			this.SocialStatusVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SocialStatusVCLibLinkBox.Location = new System.Drawing.Point(178, 260);
			this.SocialStatusVCLibLinkBox.Name = "SocialStatusVCLibLinkBox";
			this.SocialStatusVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
			this.SocialStatusVCLibLinkBox.TabIndex = 21;
			// 
			// WokOrStudyDbcTextBox
			// 
			this.WokOrStudyDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.WokOrStudyDbcTextBox.Location = new System.Drawing.Point(15, 304);
			this.WokOrStudyDbcTextBox.Name = "WokOrStudyDbcTextBox";
			this.WokOrStudyDbcTextBox.Size = new System.Drawing.Size(547, 20);
			this.WokOrStudyDbcTextBox.TabIndex = 23;
			// 
			// PostPatientDbcTextBox
			// 
			this.PostPatientDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostPatientDbcTextBox.Location = new System.Drawing.Point(178, 330);
			this.PostPatientDbcTextBox.Name = "PostPatientDbcTextBox";
			this.PostPatientDbcTextBox.Size = new System.Drawing.Size(384, 20);
			this.PostPatientDbcTextBox.TabIndex = 25;
			// 
			// PatientExposedToRadiationDbcCheckBox
			// 
			this.PatientExposedToRadiationDbcCheckBox.AutoSize = true;
			this.PatientExposedToRadiationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.PatientExposedToRadiationDbcCheckBox.Location = new System.Drawing.Point(15, 355);
			this.PatientExposedToRadiationDbcCheckBox.Name = "PatientExposedToRadiationDbcCheckBox";
			this.PatientExposedToRadiationDbcCheckBox.Size = new System.Drawing.Size(270, 17);
			this.PatientExposedToRadiationDbcCheckBox.TabIndex = 27;
			this.PatientExposedToRadiationDbcCheckBox.Text = "Лицо, подвергшееся радиационному облучению";
			this.PatientExposedToRadiationDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// EhrRusP360COA3OBVCLibLinkBox
			// 
			this.EhrRusP360COA3OBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusP360COA3OBVCLibLinkBox.EnteredText = "";
			this.EhrRusP360COA3OBVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(178, 380);
			this.EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
			this.EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
			this.EhrRusP360COA3OBVCLibLinkBox.TabIndex = 29;
			// 
			// RationaleMedicalCareDbcTextBox
			// 
			this.RationaleMedicalCareDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RationaleMedicalCareDbcTextBox.Location = new System.Drawing.Point(15, 424);
			this.RationaleMedicalCareDbcTextBox.Name = "RationaleMedicalCareDbcTextBox";
			this.RationaleMedicalCareDbcTextBox.Size = new System.Drawing.Size(547, 20);
			this.RationaleMedicalCareDbcTextBox.TabIndex = 31;
			// 
			// EhrRusC42009VCLibLinkBox
			// 
			this.EhrRusC42009VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC42009VCLibLinkBox.EnteredText = "";
			this.EhrRusC42009VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusC42009VCLibLinkBox.Location = new System.Drawing.Point(269, 451);
			this.EhrRusC42009VCLibLinkBox.Name = "EhrRusC42009VCLibLinkBox";
			this.EhrRusC42009VCLibLinkBox.Size = new System.Drawing.Size(293, 20);
			this.EhrRusC42009VCLibLinkBox.TabIndex = 33;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 478);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(242, 13);
			this.label1.TabIndex = 34;
			this.label1.Text = "Уточнение причины отказа в госпитализации:";
			// 
			// ClarificationReasonRefusalDbcTextBox
			// 
			this.ClarificationReasonRefusalDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ClarificationReasonRefusalDbcTextBox.Location = new System.Drawing.Point(269, 478);
			this.ClarificationReasonRefusalDbcTextBox.Name = "ClarificationReasonRefusalDbcTextBox";
			this.ClarificationReasonRefusalDbcTextBox.Size = new System.Drawing.Size(293, 20);
			this.ClarificationReasonRefusalDbcTextBox.TabIndex = 35;
			// 
			// CdaSectionPatinfoDocinspectForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ClarificationReasonRefusalDbcTextBox);
			this.Controls.Add(this.EhrRusA5GB2P232PLabel);
			this.Controls.Add(this.EhrRusA5GB2P232PVCLibLinkBox);
			this.Controls.Add(this.SpecifyingTypeReceiptLabel);
			this.Controls.Add(this.SpecifyingTypeReceiptDbcTextBox);
			this.Controls.Add(this.SignOfIntoxicationLabel);
			this.Controls.Add(this.SignOfIntoxicationDbcTextBox);
			this.Controls.Add(this.HaveIntoxicationClinicDbcCheckBox);
			this.Controls.Add(this.EhrRusD7NUFL5QDBLabel);
			this.Controls.Add(this.EhrRusD7NUFL5QDBVCLibLinkBox);
			this.Controls.Add(this.EhrRusJjd6fhfvqcLabel);
			this.Controls.Add(this.EhrRusJjd6fhfvqcVCLibLinkBox);
			this.Controls.Add(this.EhrRusSrml41u2geLabel);
			this.Controls.Add(this.EhrRusSrml41u2geVCLibLinkBox);
			this.Controls.Add(this.EmploymentLabel);
			this.Controls.Add(this.EmploymentVCLibLinkBox);
			this.Controls.Add(this.SocialStatusLabel);
			this.Controls.Add(this.SocialStatusVCLibLinkBox);
			this.Controls.Add(this.WokOrStudyLabel);
			this.Controls.Add(this.WokOrStudyDbcTextBox);
			this.Controls.Add(this.PostPatientLabel);
			this.Controls.Add(this.PostPatientDbcTextBox);
			this.Controls.Add(this.PatientExposedToRadiationDbcCheckBox);
			this.Controls.Add(this.EhrRusP360COA3OBLabel);
			this.Controls.Add(this.EhrRusP360COA3OBVCLibLinkBox);
			this.Controls.Add(this.RationaleMedicalCareLabel);
			this.Controls.Add(this.RationaleMedicalCareDbcTextBox);
			this.Controls.Add(this.EhrRusC42009Label);
			this.Controls.Add(this.EhrRusC42009VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(635, 640);
			this.Name = "CdaSectionPatinfoDocinspectForm";
			this.Size = new System.Drawing.Size(576, 510);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
