/*
 * Builds a WinForms data form for the husband's details within a MOTHERHOOD_EVENT. It binds each
 * editor to one field of that entity. The constructor creates and lays out the controls through
 * InitializeComponent. CustomInitControls, an override of the AKUZDataForm hook, gives each editor
 * a data path and connects it to the form. Edits to height or weight make the read-only body mass
 * index box reload its bound value.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public class HusbandInformationForm : AKUZDataForm
    {
        /// <summary>
        /// Container for designer components, which Dispose releases when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Masked phone editor bound to siaPhoneHusband; the mask in InitializeComponent fixes the
        /// "+7" prefix and the digit grouping.
        /// </summary>
        private PriteTra.UI.AKUZMaskedTextBox PhoneHusbandDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcBitCheckedListBox HusbandPerniciousHabitsCheckedListBox;
        private PriteTra.UI.DbcTextBox FIOHusbandDbcTextBox;
        private System.Windows.Forms.Label FIOHusbandLabel;
        private System.Windows.Forms.Label HusbandSpecialtyLabel;
        private PriteTra.UI.DbcTextBox HusbandWorkplaceDbcTextBox;
        private PriteTra.UI.DbcTextBox HusbandSpecialtyDbcTextBox;
        private System.Windows.Forms.Label HusbandWorkplaceLabel;
        private System.Windows.Forms.Label PhoneHusbandLabel;
        private PriteTra.UI.DbcComboBoxTbl HusbandRhesus_factorDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl HusbandBloodGroupDbcComboBoxTbl;
        private System.Windows.Forms.Label HusbandBloodGroupLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The age, weight, height and BMI boxes are each limited by InitializeComponent to values
        /// from 0 to 100.
        /// </summary>
        private PriteTra.UI.DbcNumBox AKUZHusbandAgeNumBox;
        private PriteTra.UI.DbcNumBox BodyMassIndexNumBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcNumBox WeightNumBox2;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcNumBox HeightNumBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl AdditionalTabControl;
        private System.Windows.Forms.TabPage HealthStatusTabPage;
        private PriteTra.UI.DbcTextBox HusbandHealthStatusTextBox;
        private System.Windows.Forms.TabPage HeredityTabPage;
        private PriteTra.UI.DbcTextBox HusbandHeredityTextBox;
        private System.Windows.Forms.TabPage ChronicDiseasesTabPage;
        private System.Windows.Forms.TabPage STITabPage;
        private System.Windows.Forms.TabPage SociallyInfectionsTabPage;
        private PriteTra.UI.DbcTextBox ChronicDiseasesTextBox;
        private PriteTra.UI.DbcTextBox STITextBox;
        private PriteTra.UI.DbcTextBox HusbandAnotherInfectionsTextBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcBitCheckedListBox VaccinationsBitCheckedListBox;
        private PriteTra.UI.DbcTextBox FluorographyResultTextBox;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.VCLibDateBox FluorographyDateDateBox;
        private PriteTra.UI.DbcBitCheckedListBox SociallySignificantInfectionsBitCheckedListBox;

        /// <summary>
        /// Typed view of the bound data object, a direct cast of DataObjectAtPath to
        /// MOTHERHOOD_EVENT; the cast throws if the form is bound to another type.
        /// </summary>
        private MOTHERHOOD_EVENT Event
        {
            get { return (AKUZ.Entities.MOTHERHOOD_EVENT)DataObjectAtPath; }
        }

        /// <summary>
        /// Each control is first pointed at its MOTHERHOOD_EVENT field with SetDataPath and then
        /// registered with Connect. A control added to the designer but left out of this method is
        /// shown on the form but not bound to the entity.
        /// </summary>
        protected override void CustomInitControls()
        {
            HusbandHealthStatusTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandHealthStatus);
            this.Connect(HusbandHealthStatusTextBox);

            HusbandHeredityTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandHeredity);
            this.Connect(HusbandHeredityTextBox);

            HusbandBloodGroupDbcComboBoxTbl.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.sipHusbandBloodGroup);
            this.Connect(HusbandBloodGroupDbcComboBoxTbl);
            HusbandRhesus_factorDbcComboBoxTbl.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.sipHusbandRhesus_factor);
            this.Connect(HusbandRhesus_factorDbcComboBoxTbl);
            // The sich paths feed bit-checked list boxes, so several boxes can be ticked for one
            // field. Vaccinations and socially significant infections are bound the same way
            // below.
            HusbandPerniciousHabitsCheckedListBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.sichHusbandPerniciousHabits);
            this.Connect(HusbandPerniciousHabitsCheckedListBox);
            FIOHusbandDbcTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaFIOHusband);
            this.Connect(FIOHusbandDbcTextBox);
            HusbandWorkplaceDbcTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandWorkplace);
            this.Connect(HusbandWorkplaceDbcTextBox);
            HusbandSpecialtyDbcTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandSpecialty);
            this.Connect(HusbandSpecialtyDbcTextBox);
            PhoneHusbandDbcTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaPhoneHusband);
            this.Connect(PhoneHusbandDbcTextBox);
            AKUZHusbandAgeNumBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandAge);
            this.Connect(AKUZHusbandAgeNumBox);
            WeightNumBox2.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandWeight);
            this.Connect(WeightNumBox2);
            HeightNumBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandHeight);
            this.Connect(HeightNumBox);
            // BMI is bound like any other field, but its box is ForceReadOnly, so the user cannot
            // type a value into it.
            BodyMassIndexNumBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandBodyMassIndex);
            this.Connect(BodyMassIndexNumBox);
            ChronicDiseasesTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandChronicDiseases);
            this.Connect(ChronicDiseasesTextBox);
            STITextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandSTI);
            this.Connect(STITextBox);
            HusbandAnotherInfectionsTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandAnotherInfections);
            this.Connect(HusbandAnotherInfectionsTextBox);
            SociallySignificantInfectionsBitCheckedListBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.sichHusbandSociallySignificantInfections);
            this.Connect(SociallySignificantInfectionsBitCheckedListBox);
            // Both fluorography controls are ForceReadOnly in InitializeComponent, so this form
            // only displays these two fields.
            FluorographyDateDateBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandFluorographyDate);
            this.Connect(FluorographyDateDateBox);
            FluorographyResultTextBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.siaHusbandFluorographyResult);
            this.Connect(FluorographyResultTextBox);
            VaccinationsBitCheckedListBox.SetDataPath(AKUZ.Entities.MOTHERHOOD_EVENT.sichHusbandVaccinations);
            this.Connect(VaccinationsBitCheckedListBox);
        }

        /// <summary>
        /// Creates the controls only; data binding happens later in CustomInitControls.
        /// </summary>
        public HusbandInformationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared OnEdited handler for both HeightNumBox and WeightNumBox2. The form computes no
        /// index itself; it only asks the BMI box to re-read its bound value, so the shown index
        /// follows each committed height or weight edit.
        /// </summary>
        private void HeightNumBox_OnEdited(object sender, EventArgs e)
        {
           BodyMassIndexNumBox.RefreshData();
        }

        /// <summary>
        /// Releases the component container only on explicit disposal (disposing is true), then
        /// lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: MainTabControl holds a single general-information page, and the
        /// nested AdditionalTabControl holds five multiline text tabs. Layout is suspended while
        /// the controls are set up and resumed at the end. The only event handlers wired here are
        /// the two OnEdited hooks for height and weight.
        /// </summary>
        private void InitializeComponent()
        {
            this.PhoneHusbandDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.HusbandPerniciousHabitsCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.FIOHusbandDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOHusbandLabel = new System.Windows.Forms.Label();
            this.HusbandSpecialtyLabel = new System.Windows.Forms.Label();
            this.HusbandWorkplaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HusbandSpecialtyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HusbandWorkplaceLabel = new System.Windows.Forms.Label();
            this.PhoneHusbandLabel = new System.Windows.Forms.Label();
            this.HusbandRhesus_factorDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HusbandBloodGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HusbandBloodGroupLabel = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.FluorographyResultTextBox = new PriteTra.UI.DbcTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.FluorographyDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.VaccinationsBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.AdditionalTabControl = new System.Windows.Forms.TabControl();
            this.HealthStatusTabPage = new System.Windows.Forms.TabPage();
            this.HusbandHealthStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.HeredityTabPage = new System.Windows.Forms.TabPage();
            this.HusbandHeredityTextBox = new PriteTra.UI.DbcTextBox();
            this.ChronicDiseasesTabPage = new System.Windows.Forms.TabPage();
            this.ChronicDiseasesTextBox = new PriteTra.UI.DbcTextBox();
            this.STITabPage = new System.Windows.Forms.TabPage();
            this.STITextBox = new PriteTra.UI.DbcTextBox();
            this.SociallyInfectionsTabPage = new System.Windows.Forms.TabPage();
            this.SociallySignificantInfectionsBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.HusbandAnotherInfectionsTextBox = new PriteTra.UI.DbcTextBox();
            this.BodyMassIndexNumBox = new PriteTra.UI.DbcNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.WeightNumBox2 = new PriteTra.UI.DbcNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HeightNumBox = new PriteTra.UI.DbcNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.AKUZHusbandAgeNumBox = new PriteTra.UI.DbcNumBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.AdditionalTabControl.SuspendLayout();
            this.HealthStatusTabPage.SuspendLayout();
            this.HeredityTabPage.SuspendLayout();
            this.ChronicDiseasesTabPage.SuspendLayout();
            this.STITabPage.SuspendLayout();
            this.SociallyInfectionsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // PhoneHusbandDbcTextBox
            // 
            this.PhoneHusbandDbcTextBox.Editing = false;
            this.PhoneHusbandDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PhoneHusbandDbcTextBox.Location = new System.Drawing.Point(127, 110);
            this.PhoneHusbandDbcTextBox.Mask = "+7 (000) 000-00-00";
            this.PhoneHusbandDbcTextBox.Name = "PhoneHusbandDbcTextBox";
            this.PhoneHusbandDbcTextBox.SelectOnFocus = true;
            this.PhoneHusbandDbcTextBox.Size = new System.Drawing.Size(115, 21);
            this.PhoneHusbandDbcTextBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 148;
            this.label1.Text = "Вредные привычки:";
            // 
            // HusbandPerniciousHabitsCheckedListBox
            // 
            this.HusbandPerniciousHabitsCheckedListBox.CheckOnClick = true;
            this.HusbandPerniciousHabitsCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.HusbandPerniciousHabitsCheckedListBox.ItemsList = null;
            this.HusbandPerniciousHabitsCheckedListBox.Location = new System.Drawing.Point(127, 137);
            this.HusbandPerniciousHabitsCheckedListBox.Name = "HusbandPerniciousHabitsCheckedListBox";
            this.HusbandPerniciousHabitsCheckedListBox.Size = new System.Drawing.Size(405, 49);
            this.HusbandPerniciousHabitsCheckedListBox.TabIndex = 11;
            // 
            // FIOHusbandDbcTextBox
            // 
            this.FIOHusbandDbcTextBox.Location = new System.Drawing.Point(127, 6);
            this.FIOHusbandDbcTextBox.Name = "FIOHusbandDbcTextBox";
            this.FIOHusbandDbcTextBox.RequiredIndicate = true;
            this.FIOHusbandDbcTextBox.Size = new System.Drawing.Size(405, 20);
            this.FIOHusbandDbcTextBox.TabIndex = 0;
            // 
            // FIOHusbandLabel
            // 
            this.FIOHusbandLabel.AutoSize = true;
            this.FIOHusbandLabel.Location = new System.Drawing.Point(6, 9);
            this.FIOHusbandLabel.Name = "FIOHusbandLabel";
            this.FIOHusbandLabel.Size = new System.Drawing.Size(37, 13);
            this.FIOHusbandLabel.TabIndex = 137;
            this.FIOHusbandLabel.Text = "ФИО:";
            // 
            // HusbandSpecialtyLabel
            // 
            this.HusbandSpecialtyLabel.AutoSize = true;
            this.HusbandSpecialtyLabel.Location = new System.Drawing.Point(6, 87);
            this.HusbandSpecialtyLabel.Name = "HusbandSpecialtyLabel";
            this.HusbandSpecialtyLabel.Size = new System.Drawing.Size(88, 13);
            this.HusbandSpecialtyLabel.TabIndex = 141;
            this.HusbandSpecialtyLabel.Text = "Специальность:";
            // 
            // HusbandWorkplaceDbcTextBox
            // 
            this.HusbandWorkplaceDbcTextBox.Location = new System.Drawing.Point(127, 58);
            this.HusbandWorkplaceDbcTextBox.Name = "HusbandWorkplaceDbcTextBox";
            this.HusbandWorkplaceDbcTextBox.RequiredIndicate = true;
            this.HusbandWorkplaceDbcTextBox.Size = new System.Drawing.Size(405, 20);
            this.HusbandWorkplaceDbcTextBox.TabIndex = 8;
            // 
            // HusbandSpecialtyDbcTextBox
            // 
            this.HusbandSpecialtyDbcTextBox.Location = new System.Drawing.Point(127, 84);
            this.HusbandSpecialtyDbcTextBox.Name = "HusbandSpecialtyDbcTextBox";
            this.HusbandSpecialtyDbcTextBox.RequiredIndicate = true;
            this.HusbandSpecialtyDbcTextBox.Size = new System.Drawing.Size(405, 20);
            this.HusbandSpecialtyDbcTextBox.TabIndex = 9;
            // 
            // HusbandWorkplaceLabel
            // 
            this.HusbandWorkplaceLabel.AutoSize = true;
            this.HusbandWorkplaceLabel.Location = new System.Drawing.Point(6, 61);
            this.HusbandWorkplaceLabel.Name = "HusbandWorkplaceLabel";
            this.HusbandWorkplaceLabel.Size = new System.Drawing.Size(82, 13);
            this.HusbandWorkplaceLabel.TabIndex = 139;
            this.HusbandWorkplaceLabel.Text = "Место работы:";
            // 
            // PhoneHusbandLabel
            // 
            this.PhoneHusbandLabel.AutoSize = true;
            this.PhoneHusbandLabel.Location = new System.Drawing.Point(6, 115);
            this.PhoneHusbandLabel.Name = "PhoneHusbandLabel";
            this.PhoneHusbandLabel.Size = new System.Drawing.Size(96, 13);
            this.PhoneHusbandLabel.TabIndex = 143;
            this.PhoneHusbandLabel.Text = "Номер телефона:";
            // 
            // HusbandRhesus_factorDbcComboBoxTbl
            // 
            this.HusbandRhesus_factorDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HusbandRhesus_factorDbcComboBoxTbl.EnumAutoFillMode = true;
            this.HusbandRhesus_factorDbcComboBoxTbl.FormattingEnabled = true;
            this.HusbandRhesus_factorDbcComboBoxTbl.Location = new System.Drawing.Point(218, 192);
            this.HusbandRhesus_factorDbcComboBoxTbl.Name = "HusbandRhesus_factorDbcComboBoxTbl";
            this.HusbandRhesus_factorDbcComboBoxTbl.RequiredIndicate = true;
            this.HusbandRhesus_factorDbcComboBoxTbl.Size = new System.Drawing.Size(147, 21);
            this.HusbandRhesus_factorDbcComboBoxTbl.TabIndex = 13;
            // 
            // HusbandBloodGroupDbcComboBoxTbl
            // 
            this.HusbandBloodGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HusbandBloodGroupDbcComboBoxTbl.EnumAutoFillMode = true;
            this.HusbandBloodGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.HusbandBloodGroupDbcComboBoxTbl.Location = new System.Drawing.Point(127, 192);
            this.HusbandBloodGroupDbcComboBoxTbl.Name = "HusbandBloodGroupDbcComboBoxTbl";
            this.HusbandBloodGroupDbcComboBoxTbl.RequiredIndicate = true;
            this.HusbandBloodGroupDbcComboBoxTbl.Size = new System.Drawing.Size(85, 21);
            this.HusbandBloodGroupDbcComboBoxTbl.TabIndex = 12;
            // 
            // HusbandBloodGroupLabel
            // 
            this.HusbandBloodGroupLabel.AutoSize = true;
            this.HusbandBloodGroupLabel.Location = new System.Drawing.Point(6, 195);
            this.HusbandBloodGroupLabel.Name = "HusbandBloodGroupLabel";
            this.HusbandBloodGroupLabel.Size = new System.Drawing.Size(78, 13);
            this.HusbandBloodGroupLabel.TabIndex = 144;
            this.HusbandBloodGroupLabel.Text = "Группа крови:";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Location = new System.Drawing.Point(4, 4);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(549, 449);
            this.MainTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.FluorographyResultTextBox);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.FluorographyDateDateBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.VaccinationsBitCheckedListBox);
            this.tabPage1.Controls.Add(this.AdditionalTabControl);
            this.tabPage1.Controls.Add(this.BodyMassIndexNumBox);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.WeightNumBox2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.HeightNumBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.AKUZHusbandAgeNumBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.FIOHusbandLabel);
            this.tabPage1.Controls.Add(this.PhoneHusbandDbcTextBox);
            this.tabPage1.Controls.Add(this.HusbandBloodGroupLabel);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.HusbandBloodGroupDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.HusbandPerniciousHabitsCheckedListBox);
            this.tabPage1.Controls.Add(this.HusbandRhesus_factorDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.FIOHusbandDbcTextBox);
            this.tabPage1.Controls.Add(this.PhoneHusbandLabel);
            this.tabPage1.Controls.Add(this.HusbandWorkplaceLabel);
            this.tabPage1.Controls.Add(this.HusbandSpecialtyLabel);
            this.tabPage1.Controls.Add(this.HusbandSpecialtyDbcTextBox);
            this.tabPage1.Controls.Add(this.HusbandWorkplaceDbcTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(541, 423);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Общая информация";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // FluorographyResultTextBox
            // 
            this.FluorographyResultTextBox.ForceReadOnly = true;
            this.FluorographyResultTextBox.Location = new System.Drawing.Point(253, 274);
            this.FluorographyResultTextBox.Name = "FluorographyResultTextBox";
            this.FluorographyResultTextBox.RequiredIndicate = true;
            this.FluorographyResultTextBox.Size = new System.Drawing.Size(279, 20);
            this.FluorographyResultTextBox.TabIndex = 16;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 277);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 13);
            this.label25.TabIndex = 162;
            this.label25.Text = "Флюорография:";
            // 
            // FluorographyDateDateBox
            // 
            this.FluorographyDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FluorographyDateDateBox.EditTextInShortDateFromat = true;
            this.FluorographyDateDateBox.ForceReadOnly = true;
            this.FluorographyDateDateBox.Location = new System.Drawing.Point(127, 274);
            this.FluorographyDateDateBox.Name = "FluorographyDateDateBox";
            this.FluorographyDateDateBox.RequiredIndicate = true;
            this.FluorographyDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.FluorographyDateDateBox.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 219);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 160;
            this.label6.Text = "Прививки:";
            // 
            // VaccinationsBitCheckedListBox
            // 
            this.VaccinationsBitCheckedListBox.CheckOnClick = true;
            this.VaccinationsBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.VaccinationsBitCheckedListBox.ItemsList = null;
            this.VaccinationsBitCheckedListBox.Location = new System.Drawing.Point(127, 219);
            this.VaccinationsBitCheckedListBox.MultiColumn = true;
            this.VaccinationsBitCheckedListBox.Name = "VaccinationsBitCheckedListBox";
            this.VaccinationsBitCheckedListBox.Size = new System.Drawing.Size(405, 49);
            this.VaccinationsBitCheckedListBox.TabIndex = 14;
            // 
            // AdditionalTabControl
            // 
            this.AdditionalTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdditionalTabControl.Controls.Add(this.HealthStatusTabPage);
            this.AdditionalTabControl.Controls.Add(this.HeredityTabPage);
            this.AdditionalTabControl.Controls.Add(this.ChronicDiseasesTabPage);
            this.AdditionalTabControl.Controls.Add(this.STITabPage);
            this.AdditionalTabControl.Controls.Add(this.SociallyInfectionsTabPage);
            this.AdditionalTabControl.Location = new System.Drawing.Point(6, 300);
            this.AdditionalTabControl.Name = "AdditionalTabControl";
            this.AdditionalTabControl.SelectedIndex = 0;
            this.AdditionalTabControl.Size = new System.Drawing.Size(529, 120);
            this.AdditionalTabControl.TabIndex = 17;
            // 
            // HealthStatusTabPage
            // 
            this.HealthStatusTabPage.Controls.Add(this.HusbandHealthStatusTextBox);
            this.HealthStatusTabPage.Location = new System.Drawing.Point(4, 22);
            this.HealthStatusTabPage.Name = "HealthStatusTabPage";
            this.HealthStatusTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HealthStatusTabPage.Size = new System.Drawing.Size(521, 94);
            this.HealthStatusTabPage.TabIndex = 0;
            this.HealthStatusTabPage.Text = "Состояние здоровья";
            this.HealthStatusTabPage.UseVisualStyleBackColor = true;
            // 
            // HusbandHealthStatusTextBox
            // 
            this.HusbandHealthStatusTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HusbandHealthStatusTextBox.Location = new System.Drawing.Point(3, 3);
            this.HusbandHealthStatusTextBox.Multiline = true;
            this.HusbandHealthStatusTextBox.Name = "HusbandHealthStatusTextBox";
            this.HusbandHealthStatusTextBox.RequiredIndicate = true;
            this.HusbandHealthStatusTextBox.Size = new System.Drawing.Size(515, 88);
            this.HusbandHealthStatusTextBox.TabIndex = 0;
            // 
            // HeredityTabPage
            // 
            this.HeredityTabPage.Controls.Add(this.HusbandHeredityTextBox);
            this.HeredityTabPage.Location = new System.Drawing.Point(4, 22);
            this.HeredityTabPage.Name = "HeredityTabPage";
            this.HeredityTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HeredityTabPage.Size = new System.Drawing.Size(521, 94);
            this.HeredityTabPage.TabIndex = 1;
            this.HeredityTabPage.Text = "Наследственность";
            this.HeredityTabPage.UseVisualStyleBackColor = true;
            // 
            // HusbandHeredityTextBox
            // 
            this.HusbandHeredityTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HusbandHeredityTextBox.Location = new System.Drawing.Point(3, 3);
            this.HusbandHeredityTextBox.Multiline = true;
            this.HusbandHeredityTextBox.Name = "HusbandHeredityTextBox";
            this.HusbandHeredityTextBox.RequiredIndicate = true;
            this.HusbandHeredityTextBox.Size = new System.Drawing.Size(515, 88);
            this.HusbandHeredityTextBox.TabIndex = 2;
            // 
            // ChronicDiseasesTabPage
            // 
            this.ChronicDiseasesTabPage.Controls.Add(this.ChronicDiseasesTextBox);
            this.ChronicDiseasesTabPage.Location = new System.Drawing.Point(4, 22);
            this.ChronicDiseasesTabPage.Name = "ChronicDiseasesTabPage";
            this.ChronicDiseasesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ChronicDiseasesTabPage.Size = new System.Drawing.Size(521, 94);
            this.ChronicDiseasesTabPage.TabIndex = 2;
            this.ChronicDiseasesTabPage.Text = "Хронические заболевания";
            this.ChronicDiseasesTabPage.UseVisualStyleBackColor = true;
            // 
            // ChronicDiseasesTextBox
            // 
            this.ChronicDiseasesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChronicDiseasesTextBox.Location = new System.Drawing.Point(3, 3);
            this.ChronicDiseasesTextBox.Multiline = true;
            this.ChronicDiseasesTextBox.Name = "ChronicDiseasesTextBox";
            this.ChronicDiseasesTextBox.RequiredIndicate = true;
            this.ChronicDiseasesTextBox.Size = new System.Drawing.Size(515, 88);
            this.ChronicDiseasesTextBox.TabIndex = 3;
            // 
            // STITabPage
            // 
            this.STITabPage.Controls.Add(this.STITextBox);
            this.STITabPage.Location = new System.Drawing.Point(4, 22);
            this.STITabPage.Name = "STITabPage";
            this.STITabPage.Padding = new System.Windows.Forms.Padding(3);
            this.STITabPage.Size = new System.Drawing.Size(521, 94);
            this.STITabPage.TabIndex = 3;
            this.STITabPage.Text = "ИППП";
            this.STITabPage.UseVisualStyleBackColor = true;
            // 
            // STITextBox
            // 
            this.STITextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.STITextBox.Location = new System.Drawing.Point(3, 3);
            this.STITextBox.Multiline = true;
            this.STITextBox.Name = "STITextBox";
            this.STITextBox.RequiredIndicate = true;
            this.STITextBox.Size = new System.Drawing.Size(515, 88);
            this.STITextBox.TabIndex = 3;
            // 
            // SociallyInfectionsTabPage
            // 
            this.SociallyInfectionsTabPage.Controls.Add(this.SociallySignificantInfectionsBitCheckedListBox);
            this.SociallyInfectionsTabPage.Controls.Add(this.HusbandAnotherInfectionsTextBox);
            this.SociallyInfectionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.SociallyInfectionsTabPage.Name = "SociallyInfectionsTabPage";
            this.SociallyInfectionsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SociallyInfectionsTabPage.Size = new System.Drawing.Size(521, 94);
            this.SociallyInfectionsTabPage.TabIndex = 4;
            this.SociallyInfectionsTabPage.Text = "Социально значимые инфекции";
            this.SociallyInfectionsTabPage.UseVisualStyleBackColor = true;
            // 
            // SociallySignificantInfectionsBitCheckedListBox
            // 
            this.SociallySignificantInfectionsBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SociallySignificantInfectionsBitCheckedListBox.CheckOnClick = true;
            this.SociallySignificantInfectionsBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.SociallySignificantInfectionsBitCheckedListBox.ItemsList = null;
            this.SociallySignificantInfectionsBitCheckedListBox.Location = new System.Drawing.Point(6, 6);
            this.SociallySignificantInfectionsBitCheckedListBox.MultiColumn = true;
            this.SociallySignificantInfectionsBitCheckedListBox.Name = "SociallySignificantInfectionsBitCheckedListBox";
            this.SociallySignificantInfectionsBitCheckedListBox.Size = new System.Drawing.Size(282, 79);
            this.SociallySignificantInfectionsBitCheckedListBox.TabIndex = 15;
            // 
            // HusbandAnotherInfectionsTextBox
            // 
            this.HusbandAnotherInfectionsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HusbandAnotherInfectionsTextBox.Location = new System.Drawing.Point(294, 3);
            this.HusbandAnotherInfectionsTextBox.Multiline = true;
            this.HusbandAnotherInfectionsTextBox.Name = "HusbandAnotherInfectionsTextBox";
            this.HusbandAnotherInfectionsTextBox.RequiredIndicate = true;
            this.HusbandAnotherInfectionsTextBox.Size = new System.Drawing.Size(224, 85);
            this.HusbandAnotherInfectionsTextBox.TabIndex = 3;
            // 
            // BodyMassIndexNumBox
            // 
            this.BodyMassIndexNumBox.ForceReadOnly = true;
            this.BodyMassIndexNumBox.Location = new System.Drawing.Point(449, 32);
            this.BodyMassIndexNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BodyMassIndexNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BodyMassIndexNumBox.Name = "BodyMassIndexNumBox";
            this.BodyMassIndexNumBox.RequiredIndicate = true;
            this.BodyMassIndexNumBox.Size = new System.Drawing.Size(83, 20);
            this.BodyMassIndexNumBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(409, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "ИМТ:";
            // 
            // WeightNumBox2
            // 
            this.WeightNumBox2.Location = new System.Drawing.Point(353, 32);
            this.WeightNumBox2.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightNumBox2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightNumBox2.Name = "WeightNumBox2";
            this.WeightNumBox2.RequiredIndicate = true;
            this.WeightNumBox2.Size = new System.Drawing.Size(50, 20);
            this.WeightNumBox2.TabIndex = 5;
            this.WeightNumBox2.OnEdited += new System.EventHandler(this.HeightNumBox_OnEdited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(301, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Вес(кг):";
            // 
            // HeightNumBox
            // 
            this.HeightNumBox.Location = new System.Drawing.Point(245, 32);
            this.HeightNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightNumBox.Name = "HeightNumBox";
            this.HeightNumBox.RequiredIndicate = true;
            this.HeightNumBox.Size = new System.Drawing.Size(50, 20);
            this.HeightNumBox.TabIndex = 3;
            this.HeightNumBox.OnEdited += new System.EventHandler(this.HeightNumBox_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(185, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Рост(см):";
            // 
            // AKUZHusbandAgeNumBox
            // 
            this.AKUZHusbandAgeNumBox.Location = new System.Drawing.Point(127, 32);
            this.AKUZHusbandAgeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AKUZHusbandAgeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AKUZHusbandAgeNumBox.Name = "AKUZHusbandAgeNumBox";
            this.AKUZHusbandAgeNumBox.RequiredIndicate = true;
            this.AKUZHusbandAgeNumBox.Size = new System.Drawing.Size(50, 20);
            this.AKUZHusbandAgeNumBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 149;
            this.label2.Text = "Возраст(лет):";
            // 
            // HusbandInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(555, 456);
            this.Name = "HusbandInformationForm";
            this.Size = new System.Drawing.Size(555, 456);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.AdditionalTabControl.ResumeLayout(false);
            this.HealthStatusTabPage.ResumeLayout(false);
            this.HealthStatusTabPage.PerformLayout();
            this.HeredityTabPage.ResumeLayout(false);
            this.HeredityTabPage.PerformLayout();
            this.ChronicDiseasesTabPage.ResumeLayout(false);
            this.ChronicDiseasesTabPage.PerformLayout();
            this.STITabPage.ResumeLayout(false);
            this.STITabPage.PerformLayout();
            this.SociallyInfectionsTabPage.ResumeLayout(false);
            this.SociallyInfectionsTabPage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
