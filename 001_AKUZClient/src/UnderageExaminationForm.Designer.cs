//
// UnderageExaminationForm.Designer.cs
//

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Reporting;
using PriteTra.Controls.ObjectList;
using PriteTra.Controls.StatusBarControls;
using PriteTra.UI;
using AKUZ.Client.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма-анкета карты профилактического осмотра несовершеннолетнего.
    /// </summary>
    public partial class UnderageExaminationForm : AKUZDataForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.InvTabPage = new System.Windows.Forms.TabPage();
            this.SportGroupBeforeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SportGroupBeforeLabel = new System.Windows.Forms.Label();
            this.ExaminationDiagnosisAfterDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ExaminationDiagnosisBeforeDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.IPRVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IprStatusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IprStatusLabel = new System.Windows.Forms.Label();
            this.IPRLabel = new System.Windows.Forms.Label();
            this.HealthDisordersDbcCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
            this.DisabilityDiseasesDbcCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
            this.DisabilitySetDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DisabilityTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HealthDisordersLabel = new System.Windows.Forms.Label();
            this.LastDisabilityGivenVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.DisabilityDiseasesLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.DisabilitySetDateLabel = new System.Windows.Forms.Label();
            this.LastDisabilityGivenLabel = new System.Windows.Forms.Label();
            this.HealthGroupBeforeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HealthGroupBeforeLabel = new System.Windows.Forms.Label();
            this.BeforeChoiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLabel = new System.Windows.Forms.LinkLabel();
            this.RemoveLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RemoveLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AfterChoiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label18 = new System.Windows.Forms.Label();
            this.HealthGoodBeforeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HealthGoodAfterDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GrowthTabPage = new System.Windows.Forms.TabPage();
            this.PreSpeechAndSpeechGrowthLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EmotionalSocialFunctionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MotoricFunctionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CognitiveFunctionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CognitiveFunctionDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.MotoricFunctionDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.EmotionalSocialFunctionDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.PreSpeechAndSpeechGrowthDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.CognitiveFunctionLabel = new System.Windows.Forms.Label();
            this.HeadCircumferenceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EmotionalSocialFunctionLabel = new System.Windows.Forms.Label();
            this.HeadCircumferenceLabel = new System.Windows.Forms.Label();
            this.PreSpeechAndSpeechGrowthLabel = new System.Windows.Forms.Label();
            this.SorenessVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MotoricFunctionLabel = new System.Windows.Forms.Label();
            this.MenarheMonthDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.SorenessLabel = new System.Windows.Forms.Label();
            this.PsychomotorGrowthLabel = new System.Windows.Forms.Label();
            this.ProfusionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SexualFormulaGirlTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.ProfusionLabel = new System.Windows.Forms.Label();
            this.MenarheYearDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.RegularityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RegularityLabel = new System.Windows.Forms.Label();
            this.IntellectLabel = new System.Windows.Forms.Label();
            this.SexualFormulaBoyTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.MissingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SexualFormulaBoyLabel = new System.Windows.Forms.Label();
            this.MissingLabel = new System.Windows.Forms.Label();
            this.HeightDisorderVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MenstrualFunctionLabel = new System.Windows.Forms.Label();
            this.MenarheYearLabel = new System.Windows.Forms.Label();
            this.SexualFormulaGirlLabel = new System.Windows.Forms.Label();
            this.MenarheMonthLabel = new System.Windows.Forms.Label();
            this.PsychomotorGrowthDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.IntellectDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label9 = new System.Windows.Forms.Label();
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HeightDisorderLabel = new System.Windows.Forms.Label();
            this.EmotionalAndVegetativeSphereGrowthLabel = new System.Windows.Forms.Label();
            this.WeightDisorderVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.MassLabel = new System.Windows.Forms.Label();
            this.WeightDisorderLabel = new System.Windows.Forms.Label();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.MassAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.AgeGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AgeGroupLabel = new System.Windows.Forms.Label();
            this.MainInfoTabPage = new System.Windows.Forms.TabPage();
            this.AgeByMonthDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.CurrLocationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OrganizationPmspNameVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EducationalOrganizationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EventDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateLocationDateBox = new PriteTra.UI.VCLibDateBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.EventDateLabel = new System.Windows.Forms.Label();
            this.OrganizationPmspNameLabel = new System.Windows.Forms.Label();
            this.EducationalOrganizationLabel = new System.Windows.Forms.Label();
            this.CurrLocationLabel = new System.Windows.Forms.Label();
            this.ExamCardTypeLabel = new System.Windows.Forms.Label();
            this.ChildCategoryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExamCardTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChildCategoryLabel = new System.Windows.Forms.Label();
            this.AgeByMonthLabel = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SportGroupAfterVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HealthGroupAfterVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HealthGroupAfterLabel = new System.Windows.Forms.Label();
            this.SportGroupAfterLabel = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.PersonalInformationTabPage = new System.Windows.Forms.TabPage();
            this.DelDocLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenDocLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddDocLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EhrRus65BT906JS8Label = new System.Windows.Forms.Label();
            this.EhrRus65BT906JS8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InsuranceCompanyLabel = new System.Windows.Forms.Label();
            this.InsuranceCompanyVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PolisNumberLabel = new System.Windows.Forms.Label();
            this.PolisNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolisSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolisSerialLabel = new System.Windows.Forms.Label();
            this.PolisTypeLabel = new System.Windows.Forms.Label();
            this.PolisTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SexVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WithoutSnilsReasonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SNILSAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.WithoutSnilsReasonOtherLabel = new System.Windows.Forms.Label();
            this.WithoutSnilsReasonLabel = new System.Windows.Forms.Label();
            this.SNILSLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.WithoutSnilsReasonOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UnderageExaminationDocsVCLibListView = new PriteTra.UI.VCLibListView();
            this.TypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DocumSerialColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DocumNumberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.UnderageExaminationDocsLabel = new System.Windows.Forms.Label();
            this.UpdateDataFromACLinkLabel = new System.Windows.Forms.LinkLabel();
            this.VacTabPage = new System.Windows.Forms.TabPage();
            this.VaccinationsDbcCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
            this.VaccinationStatusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.VactinationNameTextBox1 = new PriteTra.UI.DbcTextBox();
            this.VaccinationStatusLabel = new System.Windows.Forms.Label();
            this.RecommendationsTabPage = new System.Windows.Forms.TabPage();
            this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FailReasonOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DispanserizationFailDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AbsenceReasonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FailReasonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AbsenceReasonLabel = new System.Windows.Forms.Label();
            this.FailReasonOtherLabel = new System.Windows.Forms.Label();
            this.FailReasonLabel = new System.Windows.Forms.Label();
            this.RecomendationsLabel = new System.Windows.Forms.Label();
            this.OrpChildRequestsTabPage = new System.Windows.Forms.TabPage();
            this.OrpChildRequestsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CreateRequestCreatingExamCardButton = new System.Windows.Forms.Button();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.StatusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UniqNumDbcLabel = new PriteTra.UI.DbcLabel();
            this.CardNumberLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.InvTabPage.SuspendLayout();
            this.GrowthTabPage.SuspendLayout();
            this.MainInfoTabPage.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.PersonalInformationTabPage.SuspendLayout();
            this.VacTabPage.SuspendLayout();
            this.RecommendationsTabPage.SuspendLayout();
            this.OrpChildRequestsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // InvTabPage
            // 
            this.InvTabPage.Controls.Add(this.SportGroupBeforeVCLibLinkBox);
            this.InvTabPage.Controls.Add(this.SportGroupBeforeLabel);
            this.InvTabPage.Controls.Add(this.ExaminationDiagnosisAfterDbcListView);
            this.InvTabPage.Controls.Add(this.ExaminationDiagnosisBeforeDbcListView);
            this.InvTabPage.Controls.Add(this.IPRVCLibDateBox);
            this.InvTabPage.Controls.Add(this.IprStatusVCLibLinkBox);
            this.InvTabPage.Controls.Add(this.IprStatusLabel);
            this.InvTabPage.Controls.Add(this.IPRLabel);
            this.InvTabPage.Controls.Add(this.HealthDisordersDbcCheckedListBox);
            this.InvTabPage.Controls.Add(this.DisabilityDiseasesDbcCheckedListBox);
            this.InvTabPage.Controls.Add(this.DisabilitySetDateVCLibDateBox);
            this.InvTabPage.Controls.Add(this.DisabilityTypeVCLibLinkBox);
            this.InvTabPage.Controls.Add(this.HealthDisordersLabel);
            this.InvTabPage.Controls.Add(this.LastDisabilityGivenVCLibDateBox);
            this.InvTabPage.Controls.Add(this.label17);
            this.InvTabPage.Controls.Add(this.label15);
            this.InvTabPage.Controls.Add(this.DisabilityDiseasesLabel);
            this.InvTabPage.Controls.Add(this.label2);
            this.InvTabPage.Controls.Add(this.label16);
            this.InvTabPage.Controls.Add(this.DisabilitySetDateLabel);
            this.InvTabPage.Controls.Add(this.LastDisabilityGivenLabel);
            this.InvTabPage.Controls.Add(this.HealthGroupBeforeVCLibLinkBox);
            this.InvTabPage.Controls.Add(this.HealthGroupBeforeLabel);
            this.InvTabPage.Controls.Add(this.BeforeChoiceLinkLabel);
            this.InvTabPage.Controls.Add(this.AddLabel);
            this.InvTabPage.Controls.Add(this.RemoveLabel);
            this.InvTabPage.Controls.Add(this.AddLinkLabel);
            this.InvTabPage.Controls.Add(this.RemoveLinkLabel);
            this.InvTabPage.Controls.Add(this.AfterChoiceLinkLabel);
            this.InvTabPage.Controls.Add(this.label18);
            this.InvTabPage.Controls.Add(this.HealthGoodBeforeDbcCheckBox);
            this.InvTabPage.Controls.Add(this.HealthGoodAfterDbcCheckBox);
            this.InvTabPage.Location = new System.Drawing.Point(4, 22);
            this.InvTabPage.Name = "InvTabPage";
            this.InvTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InvTabPage.Size = new System.Drawing.Size(655, 540);
            this.InvTabPage.TabIndex = 3;
            this.InvTabPage.Text = "Состояние здоровья";
            this.InvTabPage.UseVisualStyleBackColor = true;
            // 
            // SportGroupBeforeVCLibLinkBox
            // 
            this.SportGroupBeforeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportGroupBeforeVCLibLinkBox.EnteredText = "";
            this.SportGroupBeforeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SportGroupBeforeVCLibLinkBox.Location = new System.Drawing.Point(432, 24);
            this.SportGroupBeforeVCLibLinkBox.Name = "SportGroupBeforeVCLibLinkBox";
            this.SportGroupBeforeVCLibLinkBox.Size = new System.Drawing.Size(124, 20);
            this.SportGroupBeforeVCLibLinkBox.TabIndex = 1;
            // 
            // SportGroupBeforeLabel
            // 
            this.SportGroupBeforeLabel.AutoSize = true;
            this.SportGroupBeforeLabel.Location = new System.Drawing.Point(299, 27);
            this.SportGroupBeforeLabel.Name = "SportGroupBeforeLabel";
            this.SportGroupBeforeLabel.Size = new System.Drawing.Size(127, 13);
            this.SportGroupBeforeLabel.TabIndex = 1;
            this.SportGroupBeforeLabel.Text = "Физкультурная группа:";
            // 
            // ExaminationDiagnosisAfterDbcListView
            // 
            this.ExaminationDiagnosisAfterDbcListView.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ExaminationDiagnosisAfterDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.ExaminationDiagnosisAfterDbcListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ExaminationDiagnosisAfterDbcListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ExaminationDiagnosisAfterDbcListView.FullRowSelect = true;
            this.ExaminationDiagnosisAfterDbcListView.GridLines = true;
            this.ExaminationDiagnosisAfterDbcListView.HeaderImages = null;
            this.ExaminationDiagnosisAfterDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ExaminationDiagnosisAfterDbcListView.HideSelection = false;
            this.ExaminationDiagnosisAfterDbcListView.Location = new System.Drawing.Point(12, 173);
            this.ExaminationDiagnosisAfterDbcListView.MultiSelect = false;
            this.ExaminationDiagnosisAfterDbcListView.Name = "ExaminationDiagnosisAfterDbcListView";
            this.ExaminationDiagnosisAfterDbcListView.OwnerDraw = true;
            this.ExaminationDiagnosisAfterDbcListView.SelectedObject = null;
            this.ExaminationDiagnosisAfterDbcListView.ShowItemToolTips = true;
            this.ExaminationDiagnosisAfterDbcListView.Size = new System.Drawing.Size(625, 71);
            this.ExaminationDiagnosisAfterDbcListView.StyleType = null;
            this.ExaminationDiagnosisAfterDbcListView.TabIndex = 9;
            this.ExaminationDiagnosisAfterDbcListView.UseCompatibleStateImageBehavior = false;
            this.ExaminationDiagnosisAfterDbcListView.View = System.Windows.Forms.View.Details;
            this.ExaminationDiagnosisAfterDbcListView.ViewFilter = null;
            this.ExaminationDiagnosisAfterDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ExaminationDiagnosisAfterDbcListView_OnAdd);
            this.ExaminationDiagnosisAfterDbcListView.OnEdited += new System.EventHandler(this.ExaminationDiagnosisAfterDbcListView_OnEdited);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Код";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 230;
            // 
            // ExaminationDiagnosisBeforeDbcListView
            // 
            this.ExaminationDiagnosisBeforeDbcListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ExaminationDiagnosisBeforeDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ExaminationDiagnosisBeforeDbcListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ExaminationDiagnosisBeforeDbcListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ExaminationDiagnosisBeforeDbcListView.FullRowSelect = true;
            this.ExaminationDiagnosisBeforeDbcListView.GridLines = true;
            this.ExaminationDiagnosisBeforeDbcListView.HeaderImages = null;
            this.ExaminationDiagnosisBeforeDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ExaminationDiagnosisBeforeDbcListView.HideSelection = false;
            this.ExaminationDiagnosisBeforeDbcListView.Location = new System.Drawing.Point(12, 63);
            this.ExaminationDiagnosisBeforeDbcListView.MultiSelect = false;
            this.ExaminationDiagnosisBeforeDbcListView.Name = "ExaminationDiagnosisBeforeDbcListView";
            this.ExaminationDiagnosisBeforeDbcListView.OwnerDraw = true;
            this.ExaminationDiagnosisBeforeDbcListView.SelectedObject = null;
            this.ExaminationDiagnosisBeforeDbcListView.ShowItemToolTips = true;
            this.ExaminationDiagnosisBeforeDbcListView.Size = new System.Drawing.Size(625, 72);
            this.ExaminationDiagnosisBeforeDbcListView.StyleType = null;
            this.ExaminationDiagnosisBeforeDbcListView.TabIndex = 5;
            this.ExaminationDiagnosisBeforeDbcListView.UseCompatibleStateImageBehavior = false;
            this.ExaminationDiagnosisBeforeDbcListView.View = System.Windows.Forms.View.Details;
            this.ExaminationDiagnosisBeforeDbcListView.ViewFilter = null;
            this.ExaminationDiagnosisBeforeDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ExaminationDiagnosisBeforeDbcListView_OnAdd);
            this.ExaminationDiagnosisBeforeDbcListView.OnEdited += new System.EventHandler(this.ExaminationDiagnosisBeforeDbcListView_OnEdited);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 230;
            // 
            // IPRVCLibDateBox
            // 
            this.IPRVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IPRVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IPRVCLibDateBox.EditTextInShortDateFromat = true;
            this.IPRVCLibDateBox.Location = new System.Drawing.Point(82, 499);
            this.IPRVCLibDateBox.Name = "IPRVCLibDateBox";
            this.IPRVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IPRVCLibDateBox.TabIndex = 15;
            // 
            // IprStatusVCLibLinkBox
            // 
            this.IprStatusVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IprStatusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IprStatusVCLibLinkBox.EnteredText = "";
            this.IprStatusVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IprStatusVCLibLinkBox.Location = new System.Drawing.Point(294, 499);
            this.IprStatusVCLibLinkBox.Name = "IprStatusVCLibLinkBox";
            this.IprStatusVCLibLinkBox.Size = new System.Drawing.Size(347, 20);
            this.IprStatusVCLibLinkBox.TabIndex = 16;
            // 
            // IprStatusLabel
            // 
            this.IprStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IprStatusLabel.AutoSize = true;
            this.IprStatusLabel.Location = new System.Drawing.Point(215, 502);
            this.IprStatusLabel.Name = "IprStatusLabel";
            this.IprStatusLabel.Size = new System.Drawing.Size(73, 13);
            this.IprStatusLabel.TabIndex = 8;
            this.IprStatusLabel.Text = "Выполнение:";
            // 
            // IPRLabel
            // 
            this.IPRLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IPRLabel.AutoSize = true;
            this.IPRLabel.Location = new System.Drawing.Point(13, 502);
            this.IPRLabel.Name = "IPRLabel";
            this.IPRLabel.Size = new System.Drawing.Size(62, 13);
            this.IPRLabel.TabIndex = 6;
            this.IPRLabel.Text = "Дата ИПР:";
            // 
            // HealthDisordersDbcCheckedListBox
            // 
            this.HealthDisordersDbcCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HealthDisordersDbcCheckedListBox.FormattingEnabled = true;
            this.HealthDisordersDbcCheckedListBox.ItemsList = null;
            this.HealthDisordersDbcCheckedListBox.Location = new System.Drawing.Point(16, 410);
            this.HealthDisordersDbcCheckedListBox.Name = "HealthDisordersDbcCheckedListBox";
            this.HealthDisordersDbcCheckedListBox.Size = new System.Drawing.Size(625, 64);
            this.HealthDisordersDbcCheckedListBox.TabIndex = 14;
            // 
            // DisabilityDiseasesDbcCheckedListBox
            // 
            this.DisabilityDiseasesDbcCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityDiseasesDbcCheckedListBox.FormattingEnabled = true;
            this.DisabilityDiseasesDbcCheckedListBox.ItemsList = null;
            this.DisabilityDiseasesDbcCheckedListBox.Location = new System.Drawing.Point(16, 323);
            this.DisabilityDiseasesDbcCheckedListBox.Name = "DisabilityDiseasesDbcCheckedListBox";
            this.DisabilityDiseasesDbcCheckedListBox.Size = new System.Drawing.Size(625, 64);
            this.DisabilityDiseasesDbcCheckedListBox.TabIndex = 13;
            // 
            // DisabilitySetDateVCLibDateBox
            // 
            this.DisabilitySetDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilitySetDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilitySetDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DisabilitySetDateVCLibDateBox.Location = new System.Drawing.Point(299, 281);
            this.DisabilitySetDateVCLibDateBox.Name = "DisabilitySetDateVCLibDateBox";
            this.DisabilitySetDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DisabilitySetDateVCLibDateBox.TabIndex = 11;
            // 
            // DisabilityTypeVCLibLinkBox
            // 
            this.DisabilityTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityTypeVCLibLinkBox.EnteredText = "";
            this.DisabilityTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DisabilityTypeVCLibLinkBox.Location = new System.Drawing.Point(16, 281);
            this.DisabilityTypeVCLibLinkBox.Name = "DisabilityTypeVCLibLinkBox";
            this.DisabilityTypeVCLibLinkBox.Size = new System.Drawing.Size(267, 20);
            this.DisabilityTypeVCLibLinkBox.TabIndex = 10;
            // 
            // HealthDisordersLabel
            // 
            this.HealthDisordersLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HealthDisordersLabel.AutoSize = true;
            this.HealthDisordersLabel.Location = new System.Drawing.Point(13, 394);
            this.HealthDisordersLabel.Name = "HealthDisordersLabel";
            this.HealthDisordersLabel.Size = new System.Drawing.Size(211, 13);
            this.HealthDisordersLabel.TabIndex = 21;
            this.HealthDisordersLabel.Text = "Виды нарушений в состоянии здоровья:";
            // 
            // LastDisabilityGivenVCLibDateBox
            // 
            this.LastDisabilityGivenVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LastDisabilityGivenVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LastDisabilityGivenVCLibDateBox.EditTextInShortDateFromat = true;
            this.LastDisabilityGivenVCLibDateBox.Location = new System.Drawing.Point(438, 281);
            this.LastDisabilityGivenVCLibDateBox.Name = "LastDisabilityGivenVCLibDateBox";
            this.LastDisabilityGivenVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.LastDisabilityGivenVCLibDateBox.TabIndex = 12;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(13, 483);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(263, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Индивидуальная программа реабилитации";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(13, 247);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Инвалидность";
            // 
            // DisabilityDiseasesLabel
            // 
            this.DisabilityDiseasesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DisabilityDiseasesLabel.AutoSize = true;
            this.DisabilityDiseasesLabel.Location = new System.Drawing.Point(13, 307);
            this.DisabilityDiseasesLabel.Name = "DisabilityDiseasesLabel";
            this.DisabilityDiseasesLabel.Size = new System.Drawing.Size(311, 13);
            this.DisabilityDiseasesLabel.TabIndex = 20;
            this.DisabilityDiseasesLabel.Text = "Заболевания, обусловившие возникновение инвалидности:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(9, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(349, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "До проведения настоящего профилактического осмотра";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 265);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Инвалидность";
            // 
            // DisabilitySetDateLabel
            // 
            this.DisabilitySetDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilitySetDateLabel.AutoSize = true;
            this.DisabilitySetDateLabel.Location = new System.Drawing.Point(296, 265);
            this.DisabilitySetDateLabel.Name = "DisabilitySetDateLabel";
            this.DisabilitySetDateLabel.Size = new System.Drawing.Size(121, 13);
            this.DisabilitySetDateLabel.TabIndex = 2;
            this.DisabilitySetDateLabel.Text = "Установлена впервые";
            // 
            // LastDisabilityGivenLabel
            // 
            this.LastDisabilityGivenLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LastDisabilityGivenLabel.AutoSize = true;
            this.LastDisabilityGivenLabel.Location = new System.Drawing.Point(435, 265);
            this.LastDisabilityGivenLabel.Name = "LastDisabilityGivenLabel";
            this.LastDisabilityGivenLabel.Size = new System.Drawing.Size(210, 13);
            this.LastDisabilityGivenLabel.TabIndex = 4;
            this.LastDisabilityGivenLabel.Text = "Дата последнего освидетельствования";
            // 
            // HealthGroupBeforeVCLibLinkBox
            // 
            this.HealthGroupBeforeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HealthGroupBeforeVCLibLinkBox.EnteredText = "";
            this.HealthGroupBeforeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HealthGroupBeforeVCLibLinkBox.Location = new System.Drawing.Point(108, 24);
            this.HealthGroupBeforeVCLibLinkBox.Name = "HealthGroupBeforeVCLibLinkBox";
            this.HealthGroupBeforeVCLibLinkBox.Size = new System.Drawing.Size(124, 20);
            this.HealthGroupBeforeVCLibLinkBox.TabIndex = 0;
            // 
            // HealthGroupBeforeLabel
            // 
            this.HealthGroupBeforeLabel.AutoSize = true;
            this.HealthGroupBeforeLabel.Location = new System.Drawing.Point(9, 27);
            this.HealthGroupBeforeLabel.Name = "HealthGroupBeforeLabel";
            this.HealthGroupBeforeLabel.Size = new System.Drawing.Size(96, 13);
            this.HealthGroupBeforeLabel.TabIndex = 0;
            this.HealthGroupBeforeLabel.Text = "Группа здоровья:";
            // 
            // BeforeChoiceLinkLabel
            // 
            this.BeforeChoiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BeforeChoiceLinkLabel.AutoSize = true;
            this.BeforeChoiceLinkLabel.Location = new System.Drawing.Point(457, 46);
            this.BeforeChoiceLinkLabel.Name = "BeforeChoiceLinkLabel";
            this.BeforeChoiceLinkLabel.Size = new System.Drawing.Size(61, 13);
            this.BeforeChoiceLinkLabel.TabIndex = 2;
            this.BeforeChoiceLinkLabel.TabStop = true;
            this.BeforeChoiceLinkLabel.Text = "Заполнить";
            this.BeforeChoiceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillChoiceLinkLabel_LinkClicked);
            // 
            // AddLabel
            // 
            this.AddLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLabel.AutoSize = true;
            this.AddLabel.Location = new System.Drawing.Point(524, 46);
            this.AddLabel.Name = "AddLabel";
            this.AddLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLabel.TabIndex = 3;
            this.AddLabel.TabStop = true;
            this.AddLabel.Text = "Добавить";
            // 
            // RemoveLabel
            // 
            this.RemoveLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveLabel.AutoSize = true;
            this.RemoveLabel.Location = new System.Drawing.Point(587, 46);
            this.RemoveLabel.Name = "RemoveLabel";
            this.RemoveLabel.Size = new System.Drawing.Size(50, 13);
            this.RemoveLabel.TabIndex = 4;
            this.RemoveLabel.TabStop = true;
            this.RemoveLabel.Text = "Удалить";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(524, 155);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 7;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // RemoveLinkLabel
            // 
            this.RemoveLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveLinkLabel.AutoSize = true;
            this.RemoveLinkLabel.Location = new System.Drawing.Point(587, 155);
            this.RemoveLinkLabel.Name = "RemoveLinkLabel";
            this.RemoveLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.RemoveLinkLabel.TabIndex = 8;
            this.RemoveLinkLabel.TabStop = true;
            this.RemoveLinkLabel.Text = "Удалить";
            // 
            // AfterChoiceLinkLabel
            // 
            this.AfterChoiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AfterChoiceLinkLabel.AutoSize = true;
            this.AfterChoiceLinkLabel.Location = new System.Drawing.Point(457, 155);
            this.AfterChoiceLinkLabel.Name = "AfterChoiceLinkLabel";
            this.AfterChoiceLinkLabel.Size = new System.Drawing.Size(61, 13);
            this.AfterChoiceLinkLabel.TabIndex = 6;
            this.AfterChoiceLinkLabel.TabStop = true;
            this.AfterChoiceLinkLabel.Text = "Заполнить";
            this.AfterChoiceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillChoiceLinkLabel_LinkClicked);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(9, 138);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(428, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "По результатам проведения настоящего профилактического осмотра";
            // 
            // HealthGoodBeforeDbcCheckBox
            // 
            this.HealthGoodBeforeDbcCheckBox.AutoSize = true;
            this.HealthGoodBeforeDbcCheckBox.Location = new System.Drawing.Point(12, 46);
            this.HealthGoodBeforeDbcCheckBox.Name = "HealthGoodBeforeDbcCheckBox";
            this.HealthGoodBeforeDbcCheckBox.Size = new System.Drawing.Size(75, 17);
            this.HealthGoodBeforeDbcCheckBox.TabIndex = 22;
            this.HealthGoodBeforeDbcCheckBox.Text = "Здоров    ";
            this.HealthGoodBeforeDbcCheckBox.UseVisualStyleBackColor = true;
            this.HealthGoodBeforeDbcCheckBox.OnEdited += new System.EventHandler(this.HealthGoodBeforeDbcCheckBox_OnEdited);
            // 
            // HealthGoodAfterDbcCheckBox
            // 
            this.HealthGoodAfterDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HealthGoodAfterDbcCheckBox.AutoSize = true;
            this.HealthGoodAfterDbcCheckBox.Location = new System.Drawing.Point(12, 156);
            this.HealthGoodAfterDbcCheckBox.Name = "HealthGoodAfterDbcCheckBox";
            this.HealthGoodAfterDbcCheckBox.Size = new System.Drawing.Size(75, 17);
            this.HealthGoodAfterDbcCheckBox.TabIndex = 22;
            this.HealthGoodAfterDbcCheckBox.Text = "Здоров    ";
            this.HealthGoodAfterDbcCheckBox.UseVisualStyleBackColor = true;
            this.HealthGoodAfterDbcCheckBox.OnEdited += new System.EventHandler(this.HealthGoodAfterDbcCheckBox_OnEdited);
            // 
            // GrowthTabPage
            // 
            this.GrowthTabPage.Controls.Add(this.PreSpeechAndSpeechGrowthLinkLabel);
            this.GrowthTabPage.Controls.Add(this.EmotionalSocialFunctionLinkLabel);
            this.GrowthTabPage.Controls.Add(this.MotoricFunctionLinkLabel);
            this.GrowthTabPage.Controls.Add(this.CognitiveFunctionLinkLabel);
            this.GrowthTabPage.Controls.Add(this.CognitiveFunctionDbcNumBox);
            this.GrowthTabPage.Controls.Add(this.MotoricFunctionDbcNumBox);
            this.GrowthTabPage.Controls.Add(this.EmotionalSocialFunctionDbcNumBox);
            this.GrowthTabPage.Controls.Add(this.PreSpeechAndSpeechGrowthDbcNumBox);
            this.GrowthTabPage.Controls.Add(this.CognitiveFunctionLabel);
            this.GrowthTabPage.Controls.Add(this.HeadCircumferenceAKUZNumBox);
            this.GrowthTabPage.Controls.Add(this.EmotionalSocialFunctionLabel);
            this.GrowthTabPage.Controls.Add(this.HeadCircumferenceLabel);
            this.GrowthTabPage.Controls.Add(this.PreSpeechAndSpeechGrowthLabel);
            this.GrowthTabPage.Controls.Add(this.SorenessVCLibLinkBox);
            this.GrowthTabPage.Controls.Add(this.MotoricFunctionLabel);
            this.GrowthTabPage.Controls.Add(this.MenarheMonthDbcNumBox);
            this.GrowthTabPage.Controls.Add(this.SorenessLabel);
            this.GrowthTabPage.Controls.Add(this.PsychomotorGrowthLabel);
            this.GrowthTabPage.Controls.Add(this.ProfusionVCLibLinkBox);
            this.GrowthTabPage.Controls.Add(this.SexualFormulaGirlTextBox);
            this.GrowthTabPage.Controls.Add(this.ProfusionLabel);
            this.GrowthTabPage.Controls.Add(this.MenarheYearDbcNumBox);
            this.GrowthTabPage.Controls.Add(this.RegularityVCLibLinkBox);
            this.GrowthTabPage.Controls.Add(this.RegularityLabel);
            this.GrowthTabPage.Controls.Add(this.IntellectLabel);
            this.GrowthTabPage.Controls.Add(this.SexualFormulaBoyTextBox);
            this.GrowthTabPage.Controls.Add(this.MissingDbcComboBoxTbl);
            this.GrowthTabPage.Controls.Add(this.SexualFormulaBoyLabel);
            this.GrowthTabPage.Controls.Add(this.MissingLabel);
            this.GrowthTabPage.Controls.Add(this.HeightDisorderVCLibLinkBox);
            this.GrowthTabPage.Controls.Add(this.MenstrualFunctionLabel);
            this.GrowthTabPage.Controls.Add(this.MenarheYearLabel);
            this.GrowthTabPage.Controls.Add(this.SexualFormulaGirlLabel);
            this.GrowthTabPage.Controls.Add(this.MenarheMonthLabel);
            this.GrowthTabPage.Controls.Add(this.PsychomotorGrowthDbcComboBoxTbl);
            this.GrowthTabPage.Controls.Add(this.label14);
            this.GrowthTabPage.Controls.Add(this.label13);
            this.GrowthTabPage.Controls.Add(this.label12);
            this.GrowthTabPage.Controls.Add(this.label11);
            this.GrowthTabPage.Controls.Add(this.IntellectDbcComboBoxTbl);
            this.GrowthTabPage.Controls.Add(this.label9);
            this.GrowthTabPage.Controls.Add(this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl);
            this.GrowthTabPage.Controls.Add(this.HeightDisorderLabel);
            this.GrowthTabPage.Controls.Add(this.EmotionalAndVegetativeSphereGrowthLabel);
            this.GrowthTabPage.Controls.Add(this.WeightDisorderVCLibLinkBox);
            this.GrowthTabPage.Controls.Add(this.label8);
            this.GrowthTabPage.Controls.Add(this.MassLabel);
            this.GrowthTabPage.Controls.Add(this.WeightDisorderLabel);
            this.GrowthTabPage.Controls.Add(this.HeightAKUZNumBox);
            this.GrowthTabPage.Controls.Add(this.MassAKUZNumBox);
            this.GrowthTabPage.Controls.Add(this.HeightLabel);
            this.GrowthTabPage.Location = new System.Drawing.Point(4, 22);
            this.GrowthTabPage.Name = "GrowthTabPage";
            this.GrowthTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GrowthTabPage.Size = new System.Drawing.Size(655, 540);
            this.GrowthTabPage.TabIndex = 1;
            this.GrowthTabPage.Text = "Оценка развития";
            this.GrowthTabPage.UseVisualStyleBackColor = true;
            // 
            // PreSpeechAndSpeechGrowthLinkLabel
            // 
            this.PreSpeechAndSpeechGrowthLinkLabel.AutoSize = true;
            this.PreSpeechAndSpeechGrowthLinkLabel.Location = new System.Drawing.Point(293, 516);
            this.PreSpeechAndSpeechGrowthLinkLabel.Name = "PreSpeechAndSpeechGrowthLinkLabel";
            this.PreSpeechAndSpeechGrowthLinkLabel.Size = new System.Drawing.Size(130, 13);
            this.PreSpeechAndSpeechGrowthLinkLabel.TabIndex = 93;
            this.PreSpeechAndSpeechGrowthLinkLabel.TabStop = true;
            this.PreSpeechAndSpeechGrowthLinkLabel.Text = "Соответствует возрасту";
            this.PreSpeechAndSpeechGrowthLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PreSpeechAndSpeechGrowthLinkLabel_LinkClicked);
            // 
            // EmotionalSocialFunctionLinkLabel
            // 
            this.EmotionalSocialFunctionLinkLabel.AutoSize = true;
            this.EmotionalSocialFunctionLinkLabel.Location = new System.Drawing.Point(293, 491);
            this.EmotionalSocialFunctionLinkLabel.Name = "EmotionalSocialFunctionLinkLabel";
            this.EmotionalSocialFunctionLinkLabel.Size = new System.Drawing.Size(130, 13);
            this.EmotionalSocialFunctionLinkLabel.TabIndex = 93;
            this.EmotionalSocialFunctionLinkLabel.TabStop = true;
            this.EmotionalSocialFunctionLinkLabel.Text = "Соответствует возрасту";
            this.EmotionalSocialFunctionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EmotionalSocialFunctionLinkLabel_LinkClicked);
            // 
            // MotoricFunctionLinkLabel
            // 
            this.MotoricFunctionLinkLabel.AutoSize = true;
            this.MotoricFunctionLinkLabel.Location = new System.Drawing.Point(293, 464);
            this.MotoricFunctionLinkLabel.Name = "MotoricFunctionLinkLabel";
            this.MotoricFunctionLinkLabel.Size = new System.Drawing.Size(130, 13);
            this.MotoricFunctionLinkLabel.TabIndex = 93;
            this.MotoricFunctionLinkLabel.TabStop = true;
            this.MotoricFunctionLinkLabel.Text = "Соответствует возрасту";
            this.MotoricFunctionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MotoricFunctionLinkLabel_LinkClicked);
            // 
            // CognitiveFunctionLinkLabel
            // 
            this.CognitiveFunctionLinkLabel.AutoSize = true;
            this.CognitiveFunctionLinkLabel.Location = new System.Drawing.Point(293, 439);
            this.CognitiveFunctionLinkLabel.Name = "CognitiveFunctionLinkLabel";
            this.CognitiveFunctionLinkLabel.Size = new System.Drawing.Size(130, 13);
            this.CognitiveFunctionLinkLabel.TabIndex = 93;
            this.CognitiveFunctionLinkLabel.TabStop = true;
            this.CognitiveFunctionLinkLabel.Text = "Соответствует возрасту";
            this.CognitiveFunctionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CognitiveFunctionLinkLabel_LinkClicked);
            // 
            // CognitiveFunctionDbcNumBox
            // 
            this.CognitiveFunctionDbcNumBox.Location = new System.Drawing.Point(225, 435);
            this.CognitiveFunctionDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CognitiveFunctionDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CognitiveFunctionDbcNumBox.Name = "CognitiveFunctionDbcNumBox";
            this.CognitiveFunctionDbcNumBox.Size = new System.Drawing.Size(62, 20);
            this.CognitiveFunctionDbcNumBox.TabIndex = 12;
            // 
            // MotoricFunctionDbcNumBox
            // 
            this.MotoricFunctionDbcNumBox.Location = new System.Drawing.Point(225, 461);
            this.MotoricFunctionDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MotoricFunctionDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MotoricFunctionDbcNumBox.Name = "MotoricFunctionDbcNumBox";
            this.MotoricFunctionDbcNumBox.Size = new System.Drawing.Size(62, 20);
            this.MotoricFunctionDbcNumBox.TabIndex = 12;
            // 
            // EmotionalSocialFunctionDbcNumBox
            // 
            this.EmotionalSocialFunctionDbcNumBox.Location = new System.Drawing.Point(225, 487);
            this.EmotionalSocialFunctionDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.EmotionalSocialFunctionDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EmotionalSocialFunctionDbcNumBox.Name = "EmotionalSocialFunctionDbcNumBox";
            this.EmotionalSocialFunctionDbcNumBox.Size = new System.Drawing.Size(62, 20);
            this.EmotionalSocialFunctionDbcNumBox.TabIndex = 12;
            // 
            // PreSpeechAndSpeechGrowthDbcNumBox
            // 
            this.PreSpeechAndSpeechGrowthDbcNumBox.Location = new System.Drawing.Point(225, 513);
            this.PreSpeechAndSpeechGrowthDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PreSpeechAndSpeechGrowthDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PreSpeechAndSpeechGrowthDbcNumBox.Name = "PreSpeechAndSpeechGrowthDbcNumBox";
            this.PreSpeechAndSpeechGrowthDbcNumBox.Size = new System.Drawing.Size(62, 20);
            this.PreSpeechAndSpeechGrowthDbcNumBox.TabIndex = 12;
            // 
            // CognitiveFunctionLabel
            // 
            this.CognitiveFunctionLabel.AutoSize = true;
            this.CognitiveFunctionLabel.Location = new System.Drawing.Point(12, 439);
            this.CognitiveFunctionLabel.Name = "CognitiveFunctionLabel";
            this.CognitiveFunctionLabel.Size = new System.Drawing.Size(168, 13);
            this.CognitiveFunctionLabel.TabIndex = 0;
            this.CognitiveFunctionLabel.Text = "познавательная функция (мес):";
            // 
            // HeadCircumferenceAKUZNumBox
            // 
            this.HeadCircumferenceAKUZNumBox.Editing = false;
            this.HeadCircumferenceAKUZNumBox.Location = new System.Drawing.Point(419, 21);
            this.HeadCircumferenceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeadCircumferenceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeadCircumferenceAKUZNumBox.Name = "HeadCircumferenceAKUZNumBox";
            this.HeadCircumferenceAKUZNumBox.Size = new System.Drawing.Size(58, 20);
            this.HeadCircumferenceAKUZNumBox.TabIndex = 2;
            // 
            // EmotionalSocialFunctionLabel
            // 
            this.EmotionalSocialFunctionLabel.AutoSize = true;
            this.EmotionalSocialFunctionLabel.Location = new System.Drawing.Point(12, 491);
            this.EmotionalSocialFunctionLabel.Name = "EmotionalSocialFunctionLabel";
            this.EmotionalSocialFunctionLabel.Size = new System.Drawing.Size(191, 13);
            this.EmotionalSocialFunctionLabel.TabIndex = 4;
            this.EmotionalSocialFunctionLabel.Text = "эмоциональная и социальная (мес):";
            // 
            // HeadCircumferenceLabel
            // 
            this.HeadCircumferenceLabel.AutoSize = true;
            this.HeadCircumferenceLabel.Location = new System.Drawing.Point(281, 24);
            this.HeadCircumferenceLabel.Name = "HeadCircumferenceLabel";
            this.HeadCircumferenceLabel.Size = new System.Drawing.Size(132, 13);
            this.HeadCircumferenceLabel.TabIndex = 4;
            this.HeadCircumferenceLabel.Text = "Окружность головы, см:";
            // 
            // PreSpeechAndSpeechGrowthLabel
            // 
            this.PreSpeechAndSpeechGrowthLabel.AutoSize = true;
            this.PreSpeechAndSpeechGrowthLabel.Location = new System.Drawing.Point(12, 516);
            this.PreSpeechAndSpeechGrowthLabel.Name = "PreSpeechAndSpeechGrowthLabel";
            this.PreSpeechAndSpeechGrowthLabel.Size = new System.Drawing.Size(207, 13);
            this.PreSpeechAndSpeechGrowthLabel.TabIndex = 6;
            this.PreSpeechAndSpeechGrowthLabel.Text = "предречевое и речевое развитие (мес):";
            // 
            // SorenessVCLibLinkBox
            // 
            this.SorenessVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SorenessVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SorenessVCLibLinkBox.EnteredText = "";
            this.SorenessVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SorenessVCLibLinkBox.Location = new System.Drawing.Point(225, 389);
            this.SorenessVCLibLinkBox.Name = "SorenessVCLibLinkBox";
            this.SorenessVCLibLinkBox.Size = new System.Drawing.Size(418, 20);
            this.SorenessVCLibLinkBox.TabIndex = 18;
            // 
            // MotoricFunctionLabel
            // 
            this.MotoricFunctionLabel.AutoSize = true;
            this.MotoricFunctionLabel.Location = new System.Drawing.Point(12, 465);
            this.MotoricFunctionLabel.Name = "MotoricFunctionLabel";
            this.MotoricFunctionLabel.Size = new System.Drawing.Size(134, 13);
            this.MotoricFunctionLabel.TabIndex = 2;
            this.MotoricFunctionLabel.Text = "моторная функция (мес):";
            // 
            // MenarheMonthDbcNumBox
            // 
            this.MenarheMonthDbcNumBox.Location = new System.Drawing.Point(292, 295);
            this.MenarheMonthDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MenarheMonthDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MenarheMonthDbcNumBox.Name = "MenarheMonthDbcNumBox";
            this.MenarheMonthDbcNumBox.Size = new System.Drawing.Size(36, 20);
            this.MenarheMonthDbcNumBox.TabIndex = 14;
            // 
            // SorenessLabel
            // 
            this.SorenessLabel.AutoSize = true;
            this.SorenessLabel.Location = new System.Drawing.Point(13, 392);
            this.SorenessLabel.Name = "SorenessLabel";
            this.SorenessLabel.Size = new System.Drawing.Size(88, 13);
            this.SorenessLabel.TabIndex = 0;
            this.SorenessLabel.Text = "Болезненность:";
            // 
            // PsychomotorGrowthLabel
            // 
            this.PsychomotorGrowthLabel.AutoSize = true;
            this.PsychomotorGrowthLabel.Location = new System.Drawing.Point(12, 117);
            this.PsychomotorGrowthLabel.Name = "PsychomotorGrowthLabel";
            this.PsychomotorGrowthLabel.Size = new System.Drawing.Size(128, 13);
            this.PsychomotorGrowthLabel.TabIndex = 0;
            this.PsychomotorGrowthLabel.Text = "Психомоторная сфера: ";
            // 
            // ProfusionVCLibLinkBox
            // 
            this.ProfusionVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ProfusionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProfusionVCLibLinkBox.EnteredText = "";
            this.ProfusionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProfusionVCLibLinkBox.Location = new System.Drawing.Point(225, 364);
            this.ProfusionVCLibLinkBox.Name = "ProfusionVCLibLinkBox";
            this.ProfusionVCLibLinkBox.Size = new System.Drawing.Size(418, 20);
            this.ProfusionVCLibLinkBox.TabIndex = 17;
            // 
            // SexualFormulaGirlTextBox
            // 
            this.SexualFormulaGirlTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SexualFormulaGirlTextBox.Editing = false;
            this.SexualFormulaGirlTextBox.Location = new System.Drawing.Point(225, 242);
            this.SexualFormulaGirlTextBox.Mask = "P0\\.\\Ax0\\.M\\a0\\.Me0";
            this.SexualFormulaGirlTextBox.Name = "SexualFormulaGirlTextBox";
            this.SexualFormulaGirlTextBox.Size = new System.Drawing.Size(418, 20);
            this.SexualFormulaGirlTextBox.SkipLiterals = false;
            this.SexualFormulaGirlTextBox.TabIndex = 9;
            // 
            // ProfusionLabel
            // 
            this.ProfusionLabel.AutoSize = true;
            this.ProfusionLabel.Location = new System.Drawing.Point(13, 367);
            this.ProfusionLabel.Name = "ProfusionLabel";
            this.ProfusionLabel.Size = new System.Drawing.Size(71, 13);
            this.ProfusionLabel.TabIndex = 0;
            this.ProfusionLabel.Text = "Обильность:";
            // 
            // MenarheYearDbcNumBox
            // 
            this.MenarheYearDbcNumBox.Location = new System.Drawing.Point(225, 295);
            this.MenarheYearDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MenarheYearDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MenarheYearDbcNumBox.Name = "MenarheYearDbcNumBox";
            this.MenarheYearDbcNumBox.Size = new System.Drawing.Size(36, 20);
            this.MenarheYearDbcNumBox.TabIndex = 12;
            // 
            // RegularityVCLibLinkBox
            // 
            this.RegularityVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RegularityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegularityVCLibLinkBox.EnteredText = "";
            this.RegularityVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegularityVCLibLinkBox.Location = new System.Drawing.Point(225, 340);
            this.RegularityVCLibLinkBox.Name = "RegularityVCLibLinkBox";
            this.RegularityVCLibLinkBox.Size = new System.Drawing.Size(418, 20);
            this.RegularityVCLibLinkBox.TabIndex = 16;
            // 
            // RegularityLabel
            // 
            this.RegularityLabel.AutoSize = true;
            this.RegularityLabel.Location = new System.Drawing.Point(13, 343);
            this.RegularityLabel.Name = "RegularityLabel";
            this.RegularityLabel.Size = new System.Drawing.Size(80, 13);
            this.RegularityLabel.TabIndex = 0;
            this.RegularityLabel.Text = "Регулярность:";
            // 
            // IntellectLabel
            // 
            this.IntellectLabel.AutoSize = true;
            this.IntellectLabel.Location = new System.Drawing.Point(12, 143);
            this.IntellectLabel.Name = "IntellectLabel";
            this.IntellectLabel.Size = new System.Drawing.Size(67, 13);
            this.IntellectLabel.TabIndex = 2;
            this.IntellectLabel.Text = "Интеллект: ";
            // 
            // SexualFormulaBoyTextBox
            // 
            this.SexualFormulaBoyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SexualFormulaBoyTextBox.Editing = false;
            this.SexualFormulaBoyTextBox.Location = new System.Drawing.Point(225, 216);
            this.SexualFormulaBoyTextBox.Mask = "P0\\.\\Ax0\\.F\\a0";
            this.SexualFormulaBoyTextBox.Name = "SexualFormulaBoyTextBox";
            this.SexualFormulaBoyTextBox.Size = new System.Drawing.Size(418, 20);
            this.SexualFormulaBoyTextBox.SkipLiterals = false;
            this.SexualFormulaBoyTextBox.TabIndex = 8;
            // 
            // MissingDbcComboBoxTbl
            // 
            this.MissingDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MissingDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MissingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MissingDbcComboBoxTbl.FormattingEnabled = true;
            this.MissingDbcComboBoxTbl.Location = new System.Drawing.Point(225, 268);
            this.MissingDbcComboBoxTbl.Name = "MissingDbcComboBoxTbl";
            this.MissingDbcComboBoxTbl.Size = new System.Drawing.Size(418, 21);
            this.MissingDbcComboBoxTbl.TabIndex = 10;
            // 
            // SexualFormulaBoyLabel
            // 
            this.SexualFormulaBoyLabel.AutoSize = true;
            this.SexualFormulaBoyLabel.Location = new System.Drawing.Point(12, 219);
            this.SexualFormulaBoyLabel.Name = "SexualFormulaBoyLabel";
            this.SexualFormulaBoyLabel.Size = new System.Drawing.Size(119, 13);
            this.SexualFormulaBoyLabel.TabIndex = 0;
            this.SexualFormulaBoyLabel.Text = "Половая формула (м):";
            // 
            // MissingLabel
            // 
            this.MissingLabel.AutoSize = true;
            this.MissingLabel.Location = new System.Drawing.Point(12, 272);
            this.MissingLabel.Name = "MissingLabel";
            this.MissingLabel.Size = new System.Drawing.Size(135, 13);
            this.MissingLabel.TabIndex = 4;
            this.MissingLabel.Text = "Менструальная функция:";
            // 
            // HeightDisorderVCLibLinkBox
            // 
            this.HeightDisorderVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HeightDisorderVCLibLinkBox.EnteredText = "";
            this.HeightDisorderVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HeightDisorderVCLibLinkBox.Location = new System.Drawing.Point(309, 67);
            this.HeightDisorderVCLibLinkBox.Name = "HeightDisorderVCLibLinkBox";
            this.HeightDisorderVCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.HeightDisorderVCLibLinkBox.TabIndex = 4;
            // 
            // MenstrualFunctionLabel
            // 
            this.MenstrualFunctionLabel.AutoSize = true;
            this.MenstrualFunctionLabel.Location = new System.Drawing.Point(12, 298);
            this.MenstrualFunctionLabel.Name = "MenstrualFunctionLabel";
            this.MenstrualFunctionLabel.Size = new System.Drawing.Size(167, 13);
            this.MenstrualFunctionLabel.TabIndex = 11;
            this.MenstrualFunctionLabel.Text = "Menarhe (возраст начала м-ых):";
            // 
            // MenarheYearLabel
            // 
            this.MenarheYearLabel.AutoSize = true;
            this.MenarheYearLabel.Location = new System.Drawing.Point(263, 299);
            this.MenarheYearLabel.Name = "MenarheYearLabel";
            this.MenarheYearLabel.Size = new System.Drawing.Size(24, 13);
            this.MenarheYearLabel.TabIndex = 13;
            this.MenarheYearLabel.Text = "лет";
            // 
            // SexualFormulaGirlLabel
            // 
            this.SexualFormulaGirlLabel.AutoSize = true;
            this.SexualFormulaGirlLabel.Location = new System.Drawing.Point(12, 246);
            this.SexualFormulaGirlLabel.Name = "SexualFormulaGirlLabel";
            this.SexualFormulaGirlLabel.Size = new System.Drawing.Size(119, 13);
            this.SexualFormulaGirlLabel.TabIndex = 2;
            this.SexualFormulaGirlLabel.Text = "Половая формула (ж):";
            // 
            // MenarheMonthLabel
            // 
            this.MenarheMonthLabel.AutoSize = true;
            this.MenarheMonthLabel.Location = new System.Drawing.Point(334, 299);
            this.MenarheMonthLabel.Name = "MenarheMonthLabel";
            this.MenarheMonthLabel.Size = new System.Drawing.Size(30, 13);
            this.MenarheMonthLabel.TabIndex = 15;
            this.MenarheMonthLabel.Text = "мес.";
            // 
            // PsychomotorGrowthDbcComboBoxTbl
            // 
            this.PsychomotorGrowthDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PsychomotorGrowthDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PsychomotorGrowthDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PsychomotorGrowthDbcComboBoxTbl.FormattingEnabled = true;
            this.PsychomotorGrowthDbcComboBoxTbl.Location = new System.Drawing.Point(225, 114);
            this.PsychomotorGrowthDbcComboBoxTbl.Name = "PsychomotorGrowthDbcComboBoxTbl";
            this.PsychomotorGrowthDbcComboBoxTbl.Size = new System.Drawing.Size(418, 21);
            this.PsychomotorGrowthDbcComboBoxTbl.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(10, 322);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 13);
            this.label14.TabIndex = 92;
            this.label14.Text = "Характеристика";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(10, 415);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(304, 13);
            this.label13.TabIndex = 92;
            this.label13.Text = "Оценка психического развития для детей 0-4 лет";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(10, 198);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(222, 13);
            this.label12.TabIndex = 92;
            this.label12.Text = "Оценка полового развития с 10 лет";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(10, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(311, 13);
            this.label11.TabIndex = 92;
            this.label11.Text = "Оценка психического развития для детей 5-17 лет";
            // 
            // IntellectDbcComboBoxTbl
            // 
            this.IntellectDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IntellectDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.IntellectDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntellectDbcComboBoxTbl.FormattingEnabled = true;
            this.IntellectDbcComboBoxTbl.Location = new System.Drawing.Point(225, 140);
            this.IntellectDbcComboBoxTbl.Name = "IntellectDbcComboBoxTbl";
            this.IntellectDbcComboBoxTbl.Size = new System.Drawing.Size(418, 21);
            this.IntellectDbcComboBoxTbl.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(10, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 13);
            this.label9.TabIndex = 92;
            this.label9.Text = "Нарушения в развитии";
            // 
            // EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl
            // 
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.FormattingEnabled = true;
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.Location = new System.Drawing.Point(225, 166);
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.Name = "EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl";
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.Size = new System.Drawing.Size(418, 21);
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.TabIndex = 7;
            // 
            // HeightDisorderLabel
            // 
            this.HeightDisorderLabel.AutoSize = true;
            this.HeightDisorderLabel.Location = new System.Drawing.Point(269, 69);
            this.HeightDisorderLabel.Name = "HeightDisorderLabel";
            this.HeightDisorderLabel.Size = new System.Drawing.Size(34, 13);
            this.HeightDisorderLabel.TabIndex = 2;
            this.HeightDisorderLabel.Text = "Рост:";
            // 
            // EmotionalAndVegetativeSphereGrowthLabel
            // 
            this.EmotionalAndVegetativeSphereGrowthLabel.AutoSize = true;
            this.EmotionalAndVegetativeSphereGrowthLabel.Location = new System.Drawing.Point(12, 170);
            this.EmotionalAndVegetativeSphereGrowthLabel.Name = "EmotionalAndVegetativeSphereGrowthLabel";
            this.EmotionalAndVegetativeSphereGrowthLabel.Size = new System.Drawing.Size(192, 13);
            this.EmotionalAndVegetativeSphereGrowthLabel.TabIndex = 4;
            this.EmotionalAndVegetativeSphereGrowthLabel.Text = "Эмоционально-вегетативная сфера:";
            // 
            // WeightDisorderVCLibLinkBox
            // 
            this.WeightDisorderVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WeightDisorderVCLibLinkBox.EnteredText = "";
            this.WeightDisorderVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WeightDisorderVCLibLinkBox.Location = new System.Drawing.Point(64, 67);
            this.WeightDisorderVCLibLinkBox.Name = "WeightDisorderVCLibLinkBox";
            this.WeightDisorderVCLibLinkBox.Size = new System.Drawing.Size(195, 20);
            this.WeightDisorderVCLibLinkBox.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(10, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(191, 13);
            this.label8.TabIndex = 92;
            this.label8.Text = "Оценка физического развития";
            // 
            // MassLabel
            // 
            this.MassLabel.AutoSize = true;
            this.MassLabel.Location = new System.Drawing.Point(16, 23);
            this.MassLabel.Name = "MassLabel";
            this.MassLabel.Size = new System.Drawing.Size(46, 13);
            this.MassLabel.TabIndex = 0;
            this.MassLabel.Text = "Вес, кг:";
            // 
            // WeightDisorderLabel
            // 
            this.WeightDisorderLabel.AutoSize = true;
            this.WeightDisorderLabel.Location = new System.Drawing.Point(16, 70);
            this.WeightDisorderLabel.Name = "WeightDisorderLabel";
            this.WeightDisorderLabel.Size = new System.Drawing.Size(29, 13);
            this.WeightDisorderLabel.TabIndex = 0;
            this.WeightDisorderLabel.Text = "Вес:";
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(205, 21);
            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(55, 20);
            this.HeightAKUZNumBox.TabIndex = 1;
            // 
            // MassAKUZNumBox
            // 
            this.MassAKUZNumBox.Editing = false;
            this.MassAKUZNumBox.Location = new System.Drawing.Point(64, 21);
            this.MassAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MassAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MassAKUZNumBox.Name = "MassAKUZNumBox";
            this.MassAKUZNumBox.Size = new System.Drawing.Size(58, 20);
            this.MassAKUZNumBox.TabIndex = 0;
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(143, 24);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(53, 13);
            this.HeightLabel.TabIndex = 2;
            this.HeightLabel.Text = "рост, см:";
            // 
            // AgeGroupVCLibLinkBox
            // 
            this.AgeGroupVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AgeGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AgeGroupVCLibLinkBox.EnteredText = "";
            this.AgeGroupVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeGroupVCLibLinkBox.Location = new System.Drawing.Point(158, 120);
            this.AgeGroupVCLibLinkBox.Name = "AgeGroupVCLibLinkBox";
            this.AgeGroupVCLibLinkBox.Size = new System.Drawing.Size(488, 20);
            this.AgeGroupVCLibLinkBox.TabIndex = 1;
            this.AgeGroupVCLibLinkBox.OnEdited += new System.EventHandler(this.AgeGroupVCLibLinkBox_OnEdited);
            // 
            // AgeGroupLabel
            // 
            this.AgeGroupLabel.AutoSize = true;
            this.AgeGroupLabel.Location = new System.Drawing.Point(6, 123);
            this.AgeGroupLabel.Name = "AgeGroupLabel";
            this.AgeGroupLabel.Size = new System.Drawing.Size(107, 13);
            this.AgeGroupLabel.TabIndex = 0;
            this.AgeGroupLabel.Text = "Возрастная группа:";
            // 
            // MainInfoTabPage
            // 
            this.MainInfoTabPage.Controls.Add(this.AgeByMonthDbcNumBox);
            this.MainInfoTabPage.Controls.Add(this.CurrLocationVCLibLinkBox);
            this.MainInfoTabPage.Controls.Add(this.OrganizationPmspNameVCLibLinkBox);
            this.MainInfoTabPage.Controls.Add(this.EducationalOrganizationVCLibLinkBox);
            this.MainInfoTabPage.Controls.Add(this.AgeGroupVCLibLinkBox);
            this.MainInfoTabPage.Controls.Add(this.label1);
            this.MainInfoTabPage.Controls.Add(this.AgeGroupLabel);
            this.MainInfoTabPage.Controls.Add(this.EventDateVCLibDateBox);
            this.MainInfoTabPage.Controls.Add(this.DateLocationDateBox);
            this.MainInfoTabPage.Controls.Add(this.label21);
            this.MainInfoTabPage.Controls.Add(this.label6);
            this.MainInfoTabPage.Controls.Add(this.label3);
            this.MainInfoTabPage.Controls.Add(this.label19);
            this.MainInfoTabPage.Controls.Add(this.EventDateLabel);
            this.MainInfoTabPage.Controls.Add(this.OrganizationPmspNameLabel);
            this.MainInfoTabPage.Controls.Add(this.EducationalOrganizationLabel);
            this.MainInfoTabPage.Controls.Add(this.CurrLocationLabel);
            this.MainInfoTabPage.Controls.Add(this.ExamCardTypeLabel);
            this.MainInfoTabPage.Controls.Add(this.ChildCategoryVCLibLinkBox);
            this.MainInfoTabPage.Controls.Add(this.ExamCardTypeVCLibLinkBox);
            this.MainInfoTabPage.Controls.Add(this.ChildCategoryLabel);
            this.MainInfoTabPage.Controls.Add(this.AgeByMonthLabel);
            this.MainInfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainInfoTabPage.Name = "MainInfoTabPage";
            this.MainInfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainInfoTabPage.Size = new System.Drawing.Size(655, 540);
            this.MainInfoTabPage.TabIndex = 0;
            this.MainInfoTabPage.Text = "Общее";
            this.MainInfoTabPage.UseVisualStyleBackColor = true;
            // 
            // AgeByMonthDbcNumBox
            // 
            this.AgeByMonthDbcNumBox.Location = new System.Drawing.Point(158, 35);
            this.AgeByMonthDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AgeByMonthDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AgeByMonthDbcNumBox.Name = "AgeByMonthDbcNumBox";
            this.AgeByMonthDbcNumBox.Size = new System.Drawing.Size(101, 20);
            this.AgeByMonthDbcNumBox.TabIndex = 94;
            // 
            // CurrLocationVCLibLinkBox
            // 
            this.CurrLocationVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrLocationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CurrLocationVCLibLinkBox.EnteredText = "";
            this.CurrLocationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrLocationVCLibLinkBox.Location = new System.Drawing.Point(10, 313);
            this.CurrLocationVCLibLinkBox.Name = "CurrLocationVCLibLinkBox";
            this.CurrLocationVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
            this.CurrLocationVCLibLinkBox.TabIndex = 11;
            // 
            // OrganizationPmspNameVCLibLinkBox
            // 
            this.OrganizationPmspNameVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OrganizationPmspNameVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OrganizationPmspNameVCLibLinkBox.EnteredText = "";
            this.OrganizationPmspNameVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OrganizationPmspNameVCLibLinkBox.ForceReadOnly = true;
            this.OrganizationPmspNameVCLibLinkBox.Location = new System.Drawing.Point(10, 187);
            this.OrganizationPmspNameVCLibLinkBox.Name = "OrganizationPmspNameVCLibLinkBox";
            this.OrganizationPmspNameVCLibLinkBox.Size = new System.Drawing.Size(636, 20);
            this.OrganizationPmspNameVCLibLinkBox.TabIndex = 1;
            this.OrganizationPmspNameVCLibLinkBox.OnEdited += new System.EventHandler(this.AgeGroupVCLibLinkBox_OnEdited);
            // 
            // EducationalOrganizationVCLibLinkBox
            // 
            this.EducationalOrganizationVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EducationalOrganizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EducationalOrganizationVCLibLinkBox.EnteredText = "";
            this.EducationalOrganizationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EducationalOrganizationVCLibLinkBox.Location = new System.Drawing.Point(10, 248);
            this.EducationalOrganizationVCLibLinkBox.Name = "EducationalOrganizationVCLibLinkBox";
            this.EducationalOrganizationVCLibLinkBox.Size = new System.Drawing.Size(636, 20);
            this.EducationalOrganizationVCLibLinkBox.TabIndex = 1;
            this.EducationalOrganizationVCLibLinkBox.OnEdited += new System.EventHandler(this.AgeGroupVCLibLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(354, 297);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(295, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата поступления в текущее местонахождения ребёнка";
            // 
            // EventDateVCLibDateBox
            // 
            this.EventDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventDateVCLibDateBox.ButtonVisible = false;
            this.EventDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventDateVCLibDateBox.ForceReadOnly = true;
            this.EventDateVCLibDateBox.Location = new System.Drawing.Point(9, 94);
            this.EventDateVCLibDateBox.Name = "EventDateVCLibDateBox";
            this.EventDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EventDateVCLibDateBox.TabIndex = 3;
            // 
            // DateLocationDateBox
            // 
            this.DateLocationDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateLocationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateLocationDateBox.ButtonVisible = false;
            this.DateLocationDateBox.EditTextInShortDateFromat = true;
            this.DateLocationDateBox.Location = new System.Drawing.Point(357, 313);
            this.DateLocationDateBox.Name = "DateLocationDateBox";
            this.DateLocationDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateLocationDateBox.TabIndex = 12;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(6, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 13);
            this.label21.TabIndex = 93;
            this.label21.Text = "Общая информация";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(6, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(297, 13);
            this.label6.TabIndex = 93;
            this.label6.Text = "Медицинская организация для получения ПМСП";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(6, 214);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 93;
            this.label3.Text = "Образование";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(7, 278);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(115, 13);
            this.label19.TabIndex = 93;
            this.label19.Text = "Местонахождение";
            // 
            // EventDateLabel
            // 
            this.EventDateLabel.AutoSize = true;
            this.EventDateLabel.Location = new System.Drawing.Point(6, 76);
            this.EventDateLabel.Name = "EventDateLabel";
            this.EventDateLabel.Size = new System.Drawing.Size(146, 13);
            this.EventDateLabel.TabIndex = 2;
            this.EventDateLabel.Text = "Дата начала обследования";
            // 
            // OrganizationPmspNameLabel
            // 
            this.OrganizationPmspNameLabel.AutoSize = true;
            this.OrganizationPmspNameLabel.Location = new System.Drawing.Point(6, 168);
            this.OrganizationPmspNameLabel.Name = "OrganizationPmspNameLabel";
            this.OrganizationPmspNameLabel.Size = new System.Drawing.Size(151, 13);
            this.OrganizationPmspNameLabel.TabIndex = 2;
            this.OrganizationPmspNameLabel.Text = "Наименование организации";
            // 
            // EducationalOrganizationLabel
            // 
            this.EducationalOrganizationLabel.AutoSize = true;
            this.EducationalOrganizationLabel.Location = new System.Drawing.Point(7, 232);
            this.EducationalOrganizationLabel.Name = "EducationalOrganizationLabel";
            this.EducationalOrganizationLabel.Size = new System.Drawing.Size(161, 13);
            this.EducationalOrganizationLabel.TabIndex = 2;
            this.EducationalOrganizationLabel.Text = "Образовательное учреждение";
            // 
            // CurrLocationLabel
            // 
            this.CurrLocationLabel.AutoSize = true;
            this.CurrLocationLabel.Location = new System.Drawing.Point(6, 297);
            this.CurrLocationLabel.Name = "CurrLocationLabel";
            this.CurrLocationLabel.Size = new System.Drawing.Size(195, 13);
            this.CurrLocationLabel.TabIndex = 2;
            this.CurrLocationLabel.Text = "Текущее местонахождения ребёнка:";
            // 
            // ExamCardTypeLabel
            // 
            this.ExamCardTypeLabel.AutoSize = true;
            this.ExamCardTypeLabel.Location = new System.Drawing.Point(4, 12);
            this.ExamCardTypeLabel.Name = "ExamCardTypeLabel";
            this.ExamCardTypeLabel.Size = new System.Drawing.Size(75, 13);
            this.ExamCardTypeLabel.TabIndex = 2;
            this.ExamCardTypeLabel.Text = "Тип осмотра:";
            // 
            // ChildCategoryVCLibLinkBox
            // 
            this.ChildCategoryVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ChildCategoryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChildCategoryVCLibLinkBox.EnteredText = "";
            this.ChildCategoryVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChildCategoryVCLibLinkBox.Location = new System.Drawing.Point(385, 9);
            this.ChildCategoryVCLibLinkBox.Name = "ChildCategoryVCLibLinkBox";
            this.ChildCategoryVCLibLinkBox.Size = new System.Drawing.Size(261, 20);
            this.ChildCategoryVCLibLinkBox.TabIndex = 2;
            this.ChildCategoryVCLibLinkBox.OnEdited += new System.EventHandler(this.AgeGroupVCLibLinkBox_OnEdited);
            // 
            // ExamCardTypeVCLibLinkBox
            // 
            this.ExamCardTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExamCardTypeVCLibLinkBox.EnteredText = "";
            this.ExamCardTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExamCardTypeVCLibLinkBox.Location = new System.Drawing.Point(85, 9);
            this.ExamCardTypeVCLibLinkBox.Name = "ExamCardTypeVCLibLinkBox";
            this.ExamCardTypeVCLibLinkBox.Size = new System.Drawing.Size(174, 20);
            this.ExamCardTypeVCLibLinkBox.TabIndex = 0;
            // 
            // ChildCategoryLabel
            // 
            this.ChildCategoryLabel.AutoSize = true;
            this.ChildCategoryLabel.Location = new System.Drawing.Point(271, 12);
            this.ChildCategoryLabel.Name = "ChildCategoryLabel";
            this.ChildCategoryLabel.Size = new System.Drawing.Size(108, 13);
            this.ChildCategoryLabel.TabIndex = 0;
            this.ChildCategoryLabel.Text = "Категория ребёнка:";
            // 
            // AgeByMonthLabel
            // 
            this.AgeByMonthLabel.AutoSize = true;
            this.AgeByMonthLabel.Location = new System.Drawing.Point(6, 38);
            this.AgeByMonthLabel.Name = "AgeByMonthLabel";
            this.AgeByMonthLabel.Size = new System.Drawing.Size(152, 13);
            this.AgeByMonthLabel.TabIndex = 0;
            this.AgeByMonthLabel.Text = "Возраст ребёнка в месяцах:";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(157, 34);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(486, 20);
            this.PostLinkBox.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(144, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Лицо, давшее заключение:";
            // 
            // SportGroupAfterVCLibLinkBox
            // 
            this.SportGroupAfterVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportGroupAfterVCLibLinkBox.EnteredText = "";
            this.SportGroupAfterVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SportGroupAfterVCLibLinkBox.Location = new System.Drawing.Point(423, 8);
            this.SportGroupAfterVCLibLinkBox.Name = "SportGroupAfterVCLibLinkBox";
            this.SportGroupAfterVCLibLinkBox.Size = new System.Drawing.Size(136, 20);
            this.SportGroupAfterVCLibLinkBox.TabIndex = 1;
            // 
            // HealthGroupAfterVCLibLinkBox
            // 
            this.HealthGroupAfterVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HealthGroupAfterVCLibLinkBox.EnteredText = "";
            this.HealthGroupAfterVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HealthGroupAfterVCLibLinkBox.Location = new System.Drawing.Point(157, 8);
            this.HealthGroupAfterVCLibLinkBox.Name = "HealthGroupAfterVCLibLinkBox";
            this.HealthGroupAfterVCLibLinkBox.Size = new System.Drawing.Size(127, 20);
            this.HealthGroupAfterVCLibLinkBox.TabIndex = 0;
            // 
            // HealthGroupAfterLabel
            // 
            this.HealthGroupAfterLabel.AutoSize = true;
            this.HealthGroupAfterLabel.Location = new System.Drawing.Point(7, 10);
            this.HealthGroupAfterLabel.Name = "HealthGroupAfterLabel";
            this.HealthGroupAfterLabel.Size = new System.Drawing.Size(96, 13);
            this.HealthGroupAfterLabel.TabIndex = 12;
            this.HealthGroupAfterLabel.Text = "Группа здоровья:";
            // 
            // SportGroupAfterLabel
            // 
            this.SportGroupAfterLabel.AutoSize = true;
            this.SportGroupAfterLabel.Location = new System.Drawing.Point(290, 10);
            this.SportGroupAfterLabel.Name = "SportGroupAfterLabel";
            this.SportGroupAfterLabel.Size = new System.Drawing.Size(127, 13);
            this.SportGroupAfterLabel.TabIndex = 6;
            this.SportGroupAfterLabel.Text = "Физкультурная группа:";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.MainTabControl.Controls.Add(this.PersonalInformationTabPage);
            this.MainTabControl.Controls.Add(this.MainInfoTabPage);
            this.MainTabControl.Controls.Add(this.GrowthTabPage);
            this.MainTabControl.Controls.Add(this.InvTabPage);
            this.MainTabControl.Controls.Add(this.VacTabPage);
            this.MainTabControl.Controls.Add(this.RecommendationsTabPage);
            this.MainTabControl.Controls.Add(this.OrpChildRequestsTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 27);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(663, 566);
            this.MainTabControl.TabIndex = 2;
            // 
            // PersonalInformationTabPage
            // 
            this.PersonalInformationTabPage.Controls.Add(this.DelDocLinkLabel);
            this.PersonalInformationTabPage.Controls.Add(this.OpenDocLinkLabel);
            this.PersonalInformationTabPage.Controls.Add(this.AddDocLinkLabel);
            this.PersonalInformationTabPage.Controls.Add(this.EhrRus65BT906JS8Label);
            this.PersonalInformationTabPage.Controls.Add(this.EhrRus65BT906JS8VCLibLinkBox);
            this.PersonalInformationTabPage.Controls.Add(this.InsuranceCompanyLabel);
            this.PersonalInformationTabPage.Controls.Add(this.InsuranceCompanyVCLibLinkBox);
            this.PersonalInformationTabPage.Controls.Add(this.PolisNumberLabel);
            this.PersonalInformationTabPage.Controls.Add(this.PolisNumberDbcTextBox);
            this.PersonalInformationTabPage.Controls.Add(this.PolisSerialDbcTextBox);
            this.PersonalInformationTabPage.Controls.Add(this.PolisSerialLabel);
            this.PersonalInformationTabPage.Controls.Add(this.PolisTypeLabel);
            this.PersonalInformationTabPage.Controls.Add(this.PolisTypeDbcComboBoxTbl);
            this.PersonalInformationTabPage.Controls.Add(this.SexVCLibLinkBox);
            this.PersonalInformationTabPage.Controls.Add(this.WithoutSnilsReasonVCLibLinkBox);
            this.PersonalInformationTabPage.Controls.Add(this.SNILSAKUZMaskedTextBox);
            this.PersonalInformationTabPage.Controls.Add(this.BirthDateVCLibDateBox);
            this.PersonalInformationTabPage.Controls.Add(this.WithoutSnilsReasonOtherLabel);
            this.PersonalInformationTabPage.Controls.Add(this.WithoutSnilsReasonLabel);
            this.PersonalInformationTabPage.Controls.Add(this.SNILSLabel);
            this.PersonalInformationTabPage.Controls.Add(this.SexLabel);
            this.PersonalInformationTabPage.Controls.Add(this.BirthDateLabel);
            this.PersonalInformationTabPage.Controls.Add(this.PatronymicLabel);
            this.PersonalInformationTabPage.Controls.Add(this.FirstNameLabel);
            this.PersonalInformationTabPage.Controls.Add(this.LastNameLabel);
            this.PersonalInformationTabPage.Controls.Add(this.WithoutSnilsReasonOtherDbcTextBox);
            this.PersonalInformationTabPage.Controls.Add(this.PatronymicDbcTextBox);
            this.PersonalInformationTabPage.Controls.Add(this.FirstNameDbcTextBox);
            this.PersonalInformationTabPage.Controls.Add(this.LastNameDbcTextBox);
            this.PersonalInformationTabPage.Controls.Add(this.UnderageExaminationDocsVCLibListView);
            this.PersonalInformationTabPage.Controls.Add(this.UnderageExaminationDocsLabel);
            this.PersonalInformationTabPage.Controls.Add(this.UpdateDataFromACLinkLabel);
            this.PersonalInformationTabPage.Location = new System.Drawing.Point(4, 22);
            this.PersonalInformationTabPage.Name = "PersonalInformationTabPage";
            this.PersonalInformationTabPage.Size = new System.Drawing.Size(655, 540);
            this.PersonalInformationTabPage.TabIndex = 6;
            this.PersonalInformationTabPage.Text = "Персональная информация";
            this.PersonalInformationTabPage.UseVisualStyleBackColor = true;
            // 
            // DelDocLinkLabel
            // 
            this.DelDocLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDocLinkLabel.AutoSize = true;
            this.DelDocLinkLabel.Location = new System.Drawing.Point(553, 419);
            this.DelDocLinkLabel.Name = "DelDocLinkLabel";
            this.DelDocLinkLabel.Size = new System.Drawing.Size(88, 13);
            this.DelDocLinkLabel.TabIndex = 116;
            this.DelDocLinkLabel.TabStop = true;
            this.DelDocLinkLabel.Text = "Удалить (delete)";
            // 
            // OpenDocLinkLabel
            // 
            this.OpenDocLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenDocLinkLabel.AutoSize = true;
            this.OpenDocLinkLabel.Location = new System.Drawing.Point(464, 419);
            this.OpenDocLinkLabel.Name = "OpenDocLinkLabel";
            this.OpenDocLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.OpenDocLinkLabel.TabIndex = 115;
            this.OpenDocLinkLabel.TabStop = true;
            this.OpenDocLinkLabel.Text = "Открыть (enter)";
            // 
            // AddDocLinkLabel
            // 
            this.AddDocLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDocLinkLabel.AutoSize = true;
            this.AddDocLinkLabel.Location = new System.Drawing.Point(367, 419);
            this.AddDocLinkLabel.Name = "AddDocLinkLabel";
            this.AddDocLinkLabel.Size = new System.Drawing.Size(91, 13);
            this.AddDocLinkLabel.TabIndex = 115;
            this.AddDocLinkLabel.TabStop = true;
            this.AddDocLinkLabel.Text = "Добавить (insert)";
            // 
            // EhrRus65BT906JS8Label
            // 
            this.EhrRus65BT906JS8Label.AutoSize = true;
            this.EhrRus65BT906JS8Label.Location = new System.Drawing.Point(9, 396);
            this.EhrRus65BT906JS8Label.Name = "EhrRus65BT906JS8Label";
            this.EhrRus65BT906JS8Label.Size = new System.Drawing.Size(71, 13);
            this.EhrRus65BT906JS8Label.TabIndex = 112;
            this.EhrRus65BT906JS8Label.Text = "Оплата ОМС";
            // 
            // EhrRus65BT906JS8VCLibLinkBox
            // 
            this.EhrRus65BT906JS8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus65BT906JS8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus65BT906JS8VCLibLinkBox.EnteredText = "";
            this.EhrRus65BT906JS8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus65BT906JS8VCLibLinkBox.ForceReadOnly = true;
            this.EhrRus65BT906JS8VCLibLinkBox.Location = new System.Drawing.Point(140, 391);
            this.EhrRus65BT906JS8VCLibLinkBox.Name = "EhrRus65BT906JS8VCLibLinkBox";
            this.EhrRus65BT906JS8VCLibLinkBox.Size = new System.Drawing.Size(501, 20);
            this.EhrRus65BT906JS8VCLibLinkBox.TabIndex = 113;
            // 
            // InsuranceCompanyLabel
            // 
            this.InsuranceCompanyLabel.AutoSize = true;
            this.InsuranceCompanyLabel.Location = new System.Drawing.Point(9, 369);
            this.InsuranceCompanyLabel.Name = "InsuranceCompanyLabel";
            this.InsuranceCompanyLabel.Size = new System.Drawing.Size(31, 13);
            this.InsuranceCompanyLabel.TabIndex = 110;
            this.InsuranceCompanyLabel.Text = "СМО";
            // 
            // InsuranceCompanyVCLibLinkBox
            // 
            this.InsuranceCompanyVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.InsuranceCompanyVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InsuranceCompanyVCLibLinkBox.EnteredText = "";
            this.InsuranceCompanyVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InsuranceCompanyVCLibLinkBox.ForceReadOnly = true;
            this.InsuranceCompanyVCLibLinkBox.Location = new System.Drawing.Point(140, 366);
            this.InsuranceCompanyVCLibLinkBox.Name = "InsuranceCompanyVCLibLinkBox";
            this.InsuranceCompanyVCLibLinkBox.Size = new System.Drawing.Size(501, 20);
            this.InsuranceCompanyVCLibLinkBox.TabIndex = 111;
            // 
            // PolisNumberLabel
            // 
            this.PolisNumberLabel.AutoSize = true;
            this.PolisNumberLabel.Location = new System.Drawing.Point(9, 344);
            this.PolisNumberLabel.Name = "PolisNumberLabel";
            this.PolisNumberLabel.Size = new System.Drawing.Size(80, 13);
            this.PolisNumberLabel.TabIndex = 109;
            this.PolisNumberLabel.Text = "Номер полиса";
            // 
            // PolisNumberDbcTextBox
            // 
            this.PolisNumberDbcTextBox.ForceReadOnly = true;
            this.PolisNumberDbcTextBox.Location = new System.Drawing.Point(140, 340);
            this.PolisNumberDbcTextBox.Name = "PolisNumberDbcTextBox";
            this.PolisNumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.PolisNumberDbcTextBox.TabIndex = 108;
            // 
            // PolisSerialDbcTextBox
            // 
            this.PolisSerialDbcTextBox.ForceReadOnly = true;
            this.PolisSerialDbcTextBox.Location = new System.Drawing.Point(140, 314);
            this.PolisSerialDbcTextBox.Name = "PolisSerialDbcTextBox";
            this.PolisSerialDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.PolisSerialDbcTextBox.TabIndex = 107;
            // 
            // PolisSerialLabel
            // 
            this.PolisSerialLabel.AutoSize = true;
            this.PolisSerialLabel.Location = new System.Drawing.Point(9, 318);
            this.PolisSerialLabel.Name = "PolisSerialLabel";
            this.PolisSerialLabel.Size = new System.Drawing.Size(77, 13);
            this.PolisSerialLabel.TabIndex = 106;
            this.PolisSerialLabel.Text = "Серия полиса";
            // 
            // PolisTypeLabel
            // 
            this.PolisTypeLabel.AutoSize = true;
            this.PolisTypeLabel.Location = new System.Drawing.Point(9, 291);
            this.PolisTypeLabel.Name = "PolisTypeLabel";
            this.PolisTypeLabel.Size = new System.Drawing.Size(65, 13);
            this.PolisTypeLabel.TabIndex = 105;
            this.PolisTypeLabel.Text = "Тип полиса";
            // 
            // PolisTypeDbcComboBoxTbl
            // 
            this.PolisTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PolisTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PolisTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.PolisTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.PolisTypeDbcComboBoxTbl.Location = new System.Drawing.Point(140, 287);
            this.PolisTypeDbcComboBoxTbl.Name = "PolisTypeDbcComboBoxTbl";
            this.PolisTypeDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.PolisTypeDbcComboBoxTbl.TabIndex = 104;
            // 
            // SexVCLibLinkBox
            // 
            this.SexVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SexVCLibLinkBox.EnteredText = "";
            this.SexVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexVCLibLinkBox.ForceReadOnly = true;
            this.SexVCLibLinkBox.Location = new System.Drawing.Point(140, 126);
            this.SexVCLibLinkBox.Name = "SexVCLibLinkBox";
            this.SexVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
            this.SexVCLibLinkBox.TabIndex = 103;
            // 
            // WithoutSnilsReasonVCLibLinkBox
            // 
            this.WithoutSnilsReasonVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WithoutSnilsReasonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WithoutSnilsReasonVCLibLinkBox.EnteredText = "";
            this.WithoutSnilsReasonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WithoutSnilsReasonVCLibLinkBox.Location = new System.Drawing.Point(140, 177);
            this.WithoutSnilsReasonVCLibLinkBox.Name = "WithoutSnilsReasonVCLibLinkBox";
            this.WithoutSnilsReasonVCLibLinkBox.Size = new System.Drawing.Size(501, 20);
            this.WithoutSnilsReasonVCLibLinkBox.TabIndex = 103;
            this.WithoutSnilsReasonVCLibLinkBox.OnEdited += new System.EventHandler(this.WithoutSnilsReasonVCLibLinkBox_OnEdited);
            // 
            // SNILSAKUZMaskedTextBox
            // 
            this.SNILSAKUZMaskedTextBox.Editing = false;
            this.SNILSAKUZMaskedTextBox.ForceReadOnly = true;
            this.SNILSAKUZMaskedTextBox.Location = new System.Drawing.Point(140, 151);
            this.SNILSAKUZMaskedTextBox.Mask = "999-999-999 99";
            this.SNILSAKUZMaskedTextBox.Name = "SNILSAKUZMaskedTextBox";
            this.SNILSAKUZMaskedTextBox.Size = new System.Drawing.Size(120, 20);
            this.SNILSAKUZMaskedTextBox.TabIndex = 101;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.ForceReadOnly = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(140, 100);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateVCLibDateBox.TabIndex = 100;
            // 
            // WithoutSnilsReasonOtherLabel
            // 
            this.WithoutSnilsReasonOtherLabel.Location = new System.Drawing.Point(9, 205);
            this.WithoutSnilsReasonOtherLabel.Name = "WithoutSnilsReasonOtherLabel";
            this.WithoutSnilsReasonOtherLabel.Size = new System.Drawing.Size(127, 33);
            this.WithoutSnilsReasonOtherLabel.TabIndex = 98;
            this.WithoutSnilsReasonOtherLabel.Text = "Причина отсут. СНИЛС (прочее):";
            // 
            // WithoutSnilsReasonLabel
            // 
            this.WithoutSnilsReasonLabel.AutoSize = true;
            this.WithoutSnilsReasonLabel.Location = new System.Drawing.Point(9, 180);
            this.WithoutSnilsReasonLabel.Name = "WithoutSnilsReasonLabel";
            this.WithoutSnilsReasonLabel.Size = new System.Drawing.Size(127, 13);
            this.WithoutSnilsReasonLabel.TabIndex = 98;
            this.WithoutSnilsReasonLabel.Text = "Причина отсут. СНИЛС:";
            // 
            // SNILSLabel
            // 
            this.SNILSLabel.AutoSize = true;
            this.SNILSLabel.Location = new System.Drawing.Point(9, 154);
            this.SNILSLabel.Name = "SNILSLabel";
            this.SNILSLabel.Size = new System.Drawing.Size(48, 13);
            this.SNILSLabel.TabIndex = 98;
            this.SNILSLabel.Text = "СНИЛС:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(9, 130);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 98;
            this.SexLabel.Text = "Пол:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(9, 103);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 98;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(9, 78);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.PatronymicLabel.TabIndex = 98;
            this.PatronymicLabel.Text = "Отчество:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(9, 52);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 98;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(9, 25);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 98;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // WithoutSnilsReasonOtherDbcTextBox
            // 
            this.WithoutSnilsReasonOtherDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WithoutSnilsReasonOtherDbcTextBox.ForceReadOnly = true;
            this.WithoutSnilsReasonOtherDbcTextBox.Location = new System.Drawing.Point(140, 202);
            this.WithoutSnilsReasonOtherDbcTextBox.Multiline = true;
            this.WithoutSnilsReasonOtherDbcTextBox.Name = "WithoutSnilsReasonOtherDbcTextBox";
            this.WithoutSnilsReasonOtherDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.WithoutSnilsReasonOtherDbcTextBox.Size = new System.Drawing.Size(501, 79);
            this.WithoutSnilsReasonOtherDbcTextBox.TabIndex = 97;
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.ForceReadOnly = true;
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(140, 74);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(228, 20);
            this.PatronymicDbcTextBox.TabIndex = 97;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(140, 48);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(228, 20);
            this.FirstNameDbcTextBox.TabIndex = 97;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(140, 22);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(228, 20);
            this.LastNameDbcTextBox.TabIndex = 97;
            // 
            // UnderageExaminationDocsVCLibListView
            // 
            this.UnderageExaminationDocsVCLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UnderageExaminationDocsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TypeColumnHeader,
            this.DocumSerialColumnHeader,
            this.DocumNumberColumnHeader});
            this.UnderageExaminationDocsVCLibListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.UnderageExaminationDocsVCLibListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.UnderageExaminationDocsVCLibListView.FullRowSelect = true;
            this.UnderageExaminationDocsVCLibListView.GridLines = true;
            this.UnderageExaminationDocsVCLibListView.HeaderImages = null;
            this.UnderageExaminationDocsVCLibListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.UnderageExaminationDocsVCLibListView.HideSelection = false;
            this.UnderageExaminationDocsVCLibListView.Location = new System.Drawing.Point(10, 435);
            this.UnderageExaminationDocsVCLibListView.MultiSelect = false;
            this.UnderageExaminationDocsVCLibListView.Name = "UnderageExaminationDocsVCLibListView";
            this.UnderageExaminationDocsVCLibListView.OwnerDraw = true;
            this.UnderageExaminationDocsVCLibListView.SelectedObject = null;
            this.UnderageExaminationDocsVCLibListView.ShowItemToolTips = true;
            this.UnderageExaminationDocsVCLibListView.Size = new System.Drawing.Size(631, 97);
            this.UnderageExaminationDocsVCLibListView.StyleType = null;
            this.UnderageExaminationDocsVCLibListView.TabIndex = 96;
            this.UnderageExaminationDocsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.UnderageExaminationDocsVCLibListView.View = System.Windows.Forms.View.Details;
            this.UnderageExaminationDocsVCLibListView.ViewFilter = null;
            // 
            // TypeColumnHeader
            // 
            this.TypeColumnHeader.Text = "Тип документа";
            this.TypeColumnHeader.Width = 187;
            // 
            // DocumSerialColumnHeader
            // 
            this.DocumSerialColumnHeader.Text = "Серия документа";
            this.DocumSerialColumnHeader.Width = 144;
            // 
            // DocumNumberColumnHeader
            // 
            this.DocumNumberColumnHeader.Text = "Номер документа";
            this.DocumNumberColumnHeader.Width = 198;
            // 
            // UnderageExaminationDocsLabel
            // 
            this.UnderageExaminationDocsLabel.AutoSize = true;
            this.UnderageExaminationDocsLabel.Location = new System.Drawing.Point(9, 419);
            this.UnderageExaminationDocsLabel.Name = "UnderageExaminationDocsLabel";
            this.UnderageExaminationDocsLabel.Size = new System.Drawing.Size(66, 13);
            this.UnderageExaminationDocsLabel.TabIndex = 95;
            this.UnderageExaminationDocsLabel.Text = "Документы";
            // 
            // UpdateDataFromACLinkLabel
            // 
            this.UpdateDataFromACLinkLabel.AutoSize = true;
            this.UpdateDataFromACLinkLabel.Location = new System.Drawing.Point(10, 5);
            this.UpdateDataFromACLinkLabel.Name = "UpdateDataFromACLinkLabel";
            this.UpdateDataFromACLinkLabel.Size = new System.Drawing.Size(298, 13);
            this.UpdateDataFromACLinkLabel.TabIndex = 114;
            this.UpdateDataFromACLinkLabel.TabStop = true;
            this.UpdateDataFromACLinkLabel.Text = "Обновить персональные данные из амбулаторной карты";
            this.UpdateDataFromACLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateDataFromACLinkLabel_LinkClicked);
            // 
            // VacTabPage
            // 
            this.VacTabPage.Controls.Add(this.VaccinationsDbcCheckedListBox);
            this.VacTabPage.Controls.Add(this.VaccinationStatusVCLibLinkBox);
            this.VacTabPage.Controls.Add(this.label5);
            this.VacTabPage.Controls.Add(this.VactinationNameTextBox1);
            this.VacTabPage.Controls.Add(this.VaccinationStatusLabel);
            this.VacTabPage.Location = new System.Drawing.Point(4, 22);
            this.VacTabPage.Name = "VacTabPage";
            this.VacTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.VacTabPage.Size = new System.Drawing.Size(655, 540);
            this.VacTabPage.TabIndex = 5;
            this.VacTabPage.Text = "Вакцинация";
            this.VacTabPage.UseVisualStyleBackColor = true;
            // 
            // VaccinationsDbcCheckedListBox
            // 
            this.VaccinationsDbcCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.VaccinationsDbcCheckedListBox.FormattingEnabled = true;
            this.VaccinationsDbcCheckedListBox.ItemsList = null;
            this.VaccinationsDbcCheckedListBox.Location = new System.Drawing.Point(3, 58);
            this.VaccinationsDbcCheckedListBox.Name = "VaccinationsDbcCheckedListBox";
            this.VaccinationsDbcCheckedListBox.Size = new System.Drawing.Size(649, 439);
            this.VaccinationsDbcCheckedListBox.TabIndex = 2;
            // 
            // VaccinationStatusVCLibLinkBox
            // 
            this.VaccinationStatusVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.VaccinationStatusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VaccinationStatusVCLibLinkBox.EnteredText = "";
            this.VaccinationStatusVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VaccinationStatusVCLibLinkBox.Location = new System.Drawing.Point(233, 6);
            this.VaccinationStatusVCLibLinkBox.Name = "VaccinationStatusVCLibLinkBox";
            this.VaccinationStatusVCLibLinkBox.Size = new System.Drawing.Size(416, 20);
            this.VaccinationStatusVCLibLinkBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Наименование прививки:";
            // 
            // VactinationNameTextBox1
            // 
            this.VactinationNameTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.VactinationNameTextBox1.Location = new System.Drawing.Point(233, 32);
            this.VactinationNameTextBox1.Name = "VactinationNameTextBox1";
            this.VactinationNameTextBox1.Size = new System.Drawing.Size(416, 20);
            this.VactinationNameTextBox1.TabIndex = 1;
            // 
            // VaccinationStatusLabel
            // 
            this.VaccinationStatusLabel.AutoSize = true;
            this.VaccinationStatusLabel.Location = new System.Drawing.Point(6, 8);
            this.VaccinationStatusLabel.Name = "VaccinationStatusLabel";
            this.VaccinationStatusLabel.Size = new System.Drawing.Size(221, 13);
            this.VaccinationStatusLabel.TabIndex = 17;
            this.VaccinationStatusLabel.Text = "Проведение профилактических прививок:";
            // 
            // RecommendationsTabPage
            // 
            this.RecommendationsTabPage.Controls.Add(this.RecomendationsDbcTextBox);
            this.RecommendationsTabPage.Controls.Add(this.FailReasonOtherDbcTextBox);
            this.RecommendationsTabPage.Controls.Add(this.DispanserizationFailDbcCheckBox);
            this.RecommendationsTabPage.Controls.Add(this.SportGroupAfterVCLibLinkBox);
            this.RecommendationsTabPage.Controls.Add(this.AbsenceReasonVCLibLinkBox);
            this.RecommendationsTabPage.Controls.Add(this.FailReasonVCLibLinkBox);
            this.RecommendationsTabPage.Controls.Add(this.HealthGroupAfterVCLibLinkBox);
            this.RecommendationsTabPage.Controls.Add(this.AbsenceReasonLabel);
            this.RecommendationsTabPage.Controls.Add(this.PostLinkBox);
            this.RecommendationsTabPage.Controls.Add(this.FailReasonOtherLabel);
            this.RecommendationsTabPage.Controls.Add(this.FailReasonLabel);
            this.RecommendationsTabPage.Controls.Add(this.RecomendationsLabel);
            this.RecommendationsTabPage.Controls.Add(this.label10);
            this.RecommendationsTabPage.Controls.Add(this.HealthGroupAfterLabel);
            this.RecommendationsTabPage.Controls.Add(this.SportGroupAfterLabel);
            this.RecommendationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RecommendationsTabPage.Name = "RecommendationsTabPage";
            this.RecommendationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RecommendationsTabPage.Size = new System.Drawing.Size(655, 540);
            this.RecommendationsTabPage.TabIndex = 4;
            this.RecommendationsTabPage.Text = "Заключение";
            this.RecommendationsTabPage.UseVisualStyleBackColor = true;
            // 
            // RecomendationsDbcTextBox
            // 
            this.RecomendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(157, 60);
            this.RecomendationsDbcTextBox.Multiline = true;
            this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
            this.RecomendationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(486, 179);
            this.RecomendationsDbcTextBox.TabIndex = 3;
            // 
            // FailReasonOtherDbcTextBox
            // 
            this.FailReasonOtherDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FailReasonOtherDbcTextBox.Location = new System.Drawing.Point(157, 319);
            this.FailReasonOtherDbcTextBox.Multiline = true;
            this.FailReasonOtherDbcTextBox.Name = "FailReasonOtherDbcTextBox";
            this.FailReasonOtherDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FailReasonOtherDbcTextBox.Size = new System.Drawing.Size(486, 215);
            this.FailReasonOtherDbcTextBox.TabIndex = 6;
            // 
            // DispanserizationFailDbcCheckBox
            // 
            this.DispanserizationFailDbcCheckBox.AutoSize = true;
            this.DispanserizationFailDbcCheckBox.Location = new System.Drawing.Point(10, 245);
            this.DispanserizationFailDbcCheckBox.Name = "DispanserizationFailDbcCheckBox";
            this.DispanserizationFailDbcCheckBox.Size = new System.Drawing.Size(193, 17);
            this.DispanserizationFailDbcCheckBox.TabIndex = 90;
            this.DispanserizationFailDbcCheckBox.Text = "Диспансеризация не выполнена";
            this.DispanserizationFailDbcCheckBox.UseVisualStyleBackColor = true;
            this.DispanserizationFailDbcCheckBox.OnEdited += new System.EventHandler(this.DispanserizationFailDbcCheckBox_OnEdited);
            // 
            // AbsenceReasonVCLibLinkBox
            // 
            this.AbsenceReasonVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AbsenceReasonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AbsenceReasonVCLibLinkBox.EnteredText = "";
            this.AbsenceReasonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AbsenceReasonVCLibLinkBox.Location = new System.Drawing.Point(157, 293);
            this.AbsenceReasonVCLibLinkBox.Name = "AbsenceReasonVCLibLinkBox";
            this.AbsenceReasonVCLibLinkBox.Size = new System.Drawing.Size(486, 20);
            this.AbsenceReasonVCLibLinkBox.TabIndex = 5;
            // 
            // FailReasonVCLibLinkBox
            // 
            this.FailReasonVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FailReasonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FailReasonVCLibLinkBox.EnteredText = "";
            this.FailReasonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FailReasonVCLibLinkBox.Location = new System.Drawing.Point(157, 267);
            this.FailReasonVCLibLinkBox.Name = "FailReasonVCLibLinkBox";
            this.FailReasonVCLibLinkBox.Size = new System.Drawing.Size(486, 20);
            this.FailReasonVCLibLinkBox.TabIndex = 4;
            this.FailReasonVCLibLinkBox.OnEdited += new System.EventHandler(this.FailReasonVCLibLinkBox_OnEdited);
            // 
            // AbsenceReasonLabel
            // 
            this.AbsenceReasonLabel.AutoSize = true;
            this.AbsenceReasonLabel.Location = new System.Drawing.Point(7, 296);
            this.AbsenceReasonLabel.Name = "AbsenceReasonLabel";
            this.AbsenceReasonLabel.Size = new System.Drawing.Size(112, 13);
            this.AbsenceReasonLabel.TabIndex = 12;
            this.AbsenceReasonLabel.Text = "Причина отсутствия:";
            // 
            // FailReasonOtherLabel
            // 
            this.FailReasonOtherLabel.Location = new System.Drawing.Point(7, 322);
            this.FailReasonOtherLabel.Name = "FailReasonOtherLabel";
            this.FailReasonOtherLabel.Size = new System.Drawing.Size(130, 30);
            this.FailReasonOtherLabel.TabIndex = 12;
            this.FailReasonOtherLabel.Text = "Причина невыполнения (прочие):";
            // 
            // FailReasonLabel
            // 
            this.FailReasonLabel.AutoSize = true;
            this.FailReasonLabel.Location = new System.Drawing.Point(7, 270);
            this.FailReasonLabel.Name = "FailReasonLabel";
            this.FailReasonLabel.Size = new System.Drawing.Size(130, 13);
            this.FailReasonLabel.TabIndex = 12;
            this.FailReasonLabel.Text = "Причина невыполнения:";
            // 
            // RecomendationsLabel
            // 
            this.RecomendationsLabel.AutoSize = true;
            this.RecomendationsLabel.Location = new System.Drawing.Point(7, 63);
            this.RecomendationsLabel.Name = "RecomendationsLabel";
            this.RecomendationsLabel.Size = new System.Drawing.Size(85, 13);
            this.RecomendationsLabel.TabIndex = 0;
            this.RecomendationsLabel.Text = "Рекомендации:";
            // 
            // OrpChildRequestsTabPage
            // 
            this.OrpChildRequestsTabPage.Controls.Add(this.OrpChildRequestsDbcListView2);
            this.OrpChildRequestsTabPage.Location = new System.Drawing.Point(4, 22);
            this.OrpChildRequestsTabPage.Name = "OrpChildRequestsTabPage";
            this.OrpChildRequestsTabPage.Size = new System.Drawing.Size(655, 540);
            this.OrpChildRequestsTabPage.TabIndex = 7;
            this.OrpChildRequestsTabPage.Text = "Запросы к сервису";
            this.OrpChildRequestsTabPage.UseVisualStyleBackColor = true;
            // 
            // OrpChildRequestsDbcListView2
            // 
            this.OrpChildRequestsDbcListView2.CanAddObjects = false;
            this.OrpChildRequestsDbcListView2.CanDeleteObjects = false;
            this.OrpChildRequestsDbcListView2.CanOpenObjects = true;
            this.OrpChildRequestsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrpChildRequestsDbcListView2.ForceReadOnly = false;
            this.OrpChildRequestsDbcListView2.FullRowSelect = true;
            this.OrpChildRequestsDbcListView2.GridLines = true;
            this.OrpChildRequestsDbcListView2.HideSelection = false;
            this.OrpChildRequestsDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.OrpChildRequestsDbcListView2.Name = "OrpChildRequestsDbcListView2";
            this.OrpChildRequestsDbcListView2.OwnerDraw = true;
            this.OrpChildRequestsDbcListView2.SelectedObject = null;
            this.OrpChildRequestsDbcListView2.ShowItemToolTips = true;
            this.OrpChildRequestsDbcListView2.Size = new System.Drawing.Size(655, 540);
            this.OrpChildRequestsDbcListView2.StyleType = null;
            this.OrpChildRequestsDbcListView2.TabIndex = 0;
            this.OrpChildRequestsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.OrpChildRequestsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CreateRequestCreatingExamCardButton
            // 
            this.CreateRequestCreatingExamCardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CreateRequestCreatingExamCardButton.Location = new System.Drawing.Point(7, 600);
            this.CreateRequestCreatingExamCardButton.Name = "CreateRequestCreatingExamCardButton";
            this.CreateRequestCreatingExamCardButton.Size = new System.Drawing.Size(227, 23);
            this.CreateRequestCreatingExamCardButton.TabIndex = 3;
            this.CreateRequestCreatingExamCardButton.Text = "Запрос создания карты обследования";
            this.CreateRequestCreatingExamCardButton.UseVisualStyleBackColor = true;
            this.CreateRequestCreatingExamCardButton.Click += new System.EventHandler(this.CreateRequestCreatingExamCardButton_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(342, 605);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 4;
            this.StatusLabel.Text = "Статус:";
            // 
            // StatusVCLibLinkBox
            // 
            this.StatusVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StatusVCLibLinkBox.EnteredText = "";
            this.StatusVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StatusVCLibLinkBox.Location = new System.Drawing.Point(390, 603);
            this.StatusVCLibLinkBox.Name = "StatusVCLibLinkBox";
            this.StatusVCLibLinkBox.Size = new System.Drawing.Size(274, 20);
            this.StatusVCLibLinkBox.TabIndex = 5;
            this.StatusVCLibLinkBox.OnEdited += new System.EventHandler(this.AgeGroupVCLibLinkBox_OnEdited);
            // 
            // UniqNumDbcLabel
            // 
            this.UniqNumDbcLabel.AutoSize = true;
            this.UniqNumDbcLabel.Location = new System.Drawing.Point(68, 8);
            this.UniqNumDbcLabel.Name = "UniqNumDbcLabel";
            this.UniqNumDbcLabel.Size = new System.Drawing.Size(13, 13);
            this.UniqNumDbcLabel.TabIndex = 6;
            this.UniqNumDbcLabel.Text = "1";
            // 
            // CardNumberLabel
            // 
            this.CardNumberLabel.AutoSize = true;
            this.CardNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNumberLabel.Location = new System.Drawing.Point(7, 8);
            this.CardNumberLabel.Name = "CardNumberLabel";
            this.CardNumberLabel.Size = new System.Drawing.Size(58, 13);
            this.CardNumberLabel.TabIndex = 7;
            this.CardNumberLabel.Text = "Карта №";
            // 
            // UnderageExaminationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CardNumberLabel);
            this.Controls.Add(this.UniqNumDbcLabel);
            this.Controls.Add(this.CreateRequestCreatingExamCardButton);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.StatusVCLibLinkBox);
            this.Controls.Add(this.StatusLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(669, 630);
            this.Name = "UnderageExaminationForm";
            this.Size = new System.Drawing.Size(669, 630);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.InvTabPage.ResumeLayout(false);
            this.InvTabPage.PerformLayout();
            this.GrowthTabPage.ResumeLayout(false);
            this.GrowthTabPage.PerformLayout();
            this.MainInfoTabPage.ResumeLayout(false);
            this.MainInfoTabPage.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.PersonalInformationTabPage.ResumeLayout(false);
            this.PersonalInformationTabPage.PerformLayout();
            this.VacTabPage.ResumeLayout(false);
            this.VacTabPage.PerformLayout();
            this.RecommendationsTabPage.ResumeLayout(false);
            this.RecommendationsTabPage.PerformLayout();
            this.OrpChildRequestsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
