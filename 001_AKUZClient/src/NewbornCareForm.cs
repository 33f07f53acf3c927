/*
 * Edits one newborn inspection record through a fixed layout of labels and input controls. The
 * constructor builds and positions every control. CustomInitControls, which overrides a base-class
 * hook, then gives each input a Step path into the record and registers it with the form through
 * Connect. Every input except one takes its path from NEWBORN_CARE; the observer-position link box
 * takes its path from MEDICAL_RECORD. The form's minimum, maximum and current sizes are all 545 by
 * 257, so it cannot be resized.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// The private NewbornCare accessor casts DataObjectAtPath directly. It throws
    /// InvalidCastException when the object at the current path is not a NEWBORN_CARE, and passes
    /// null through unchanged.
    /// </summary>
    public class NewbornCareForm : AKUZDataForm
    {
        #region Поля графического интерфейса
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Элементы управления
        /// <summary>
        /// Every combo box here uses the DropDownList style in choice-attribute mode, so a value
        /// can be picked from the list but not typed.
        /// </summary>
        private DbcComboBoxTbl InspectionDbcComboBoxTbl;
        /// <summary>
        /// The weight, temperature and day boxes all take MinValue 0 and MaxValue 100; new
        /// decimal(new int[] {100, 0, 0, 0}) is 100 with scale 0.
        /// </summary>
        private AKUZNumBox WeightAKUZNumBox;
        private AKUZNumBox TemperatureAKUZNumBox;
        private DbcComboBoxTbl AsphyxiaEpisodesDbcComboBoxTbl;
        private DbcComboBoxTbl MucousEyeDbcComboBoxTbl;
        private DbcComboBoxTbl OralMucosaDbcComboBoxTbl;
        private DbcComboBoxTbl SkinDbcComboBoxTbl;
        private DbcComboBoxTbl IntakeReflexActivityDbcComboBoxTbl;
        private DbcComboBoxTbl StoolCharacterDbcComboBoxTbl;
        private DbcComboBoxTbl UrinationDbcComboBoxTbl;
        /// <summary>
        /// Edits its text in short date format.
        /// </summary>
        private VCLibDateBox FallingCordTimeVCLibDateBox;
        /// <summary>
        /// Multi-column and checked on click; ItemsList is null at design time, and the box is
        /// bound to sichUmbilicalWoundState.
        /// </summary>
        private DbcBitCheckedListBox UmbilicalWoundStateDbcBitCheckedListBox;
        private AKUZNumBox DayAKUZNumBox;
        private Label InspectionLabel;
        private Label WeightLabel;
        private Label TemperatureLabel;
        private Label AsphyxiaEpisodesLabel;
        private Label MucousEyeLabel;
        private Label OralMucosaLabel;
        private Label SkinLabel;
        private Label IntakeReflexActivityLabel;
        private Label StoolCharacterLabel;
        private Label UrinationLabel;
        private Label FallingCordTimeLabel;
        private Label UmbilicalWoundStateLabel;
        private Label DayLabel;
        private VCLibLinkBox PostVCLibLinkBox;
        private Label label5;
        #endregion
        #endregion
        #region Свойства доступа к данными
        /// <summary>
        /// Данные осмотра ребенка в стационаре
        /// </summary>
        private NEWBORN_CARE NewbornCare { get { return (NEWBORN_CARE)DataObjectAtPath; } }
        #endregion
        #region Конструктор
        /// <summary>
        /// Конструктор формы
        /// </summary>
        public NewbornCareForm()
        {
            // All control fields stay null until this runs, so the SetDataPath and Connect calls
            // in CustomInitControls depend on it having completed.
            InitializeComponent();
        }
        #endregion
        #region Инициализация
        protected override void CustomInitControls()
        {
            // Each input is given its path and then connected, in that order. When adding a field,
            // keep both calls as a pair.
            InspectionDbcComboBoxTbl.SetDataPath((Step)NEWBORN_CARE.sichInspection);
            this.Connect(InspectionDbcComboBoxTbl);
            WeightAKUZNumBox.SetDataPath((Step)NEWBORN_CARE.siaWeight);
            this.Connect(WeightAKUZNumBox);
            TemperatureAKUZNumBox.SetDataPath((Step)NEWBORN_CARE.siaTemperature);
            this.Connect(TemperatureAKUZNumBox);
            AsphyxiaEpisodesDbcComboBoxTbl.SetDataPath((Step)NEWBORN_CARE.sichAsphyxiaEpisodes);
            this.Connect(AsphyxiaEpisodesDbcComboBoxTbl);
            MucousEyeDbcComboBoxTbl.SetDataPath((Step)NEWBORN_CARE.sichMucousEye);
            this.Connect(MucousEyeDbcComboBoxTbl);
            OralMucosaDbcComboBoxTbl.SetDataPath((Step)NEWBORN_CARE.sichOralMucosa);
            this.Connect(OralMucosaDbcComboBoxTbl);
            SkinDbcComboBoxTbl.SetDataPath((Step)NEWBORN_CARE.sichSkin);
            this.Connect(SkinDbcComboBoxTbl);
            IntakeReflexActivityDbcComboBoxTbl.SetDataPath((Step)NEWBORN_CARE.sichIntakeReflexActivity);
            this.Connect(IntakeReflexActivityDbcComboBoxTbl);
            StoolCharacterDbcComboBoxTbl.SetDataPath((Step)NEWBORN_CARE.sichStoolCharacter);
            this.Connect(StoolCharacterDbcComboBoxTbl);
            UrinationDbcComboBoxTbl.SetDataPath((Step)NEWBORN_CARE.sichUrination);
            this.Connect(UrinationDbcComboBoxTbl);
            FallingCordTimeVCLibDateBox.SetDataPath((Step)NEWBORN_CARE.siaFallingCordTime);
            this.Connect(FallingCordTimeVCLibDateBox);
            UmbilicalWoundStateDbcBitCheckedListBox.SetDataPath((Step)NEWBORN_CARE.sichUmbilicalWoundState);
            this.Connect(UmbilicalWoundStateDbcBitCheckedListBox);
            // Unlike its neighbours, this path is a MEDICAL_RECORD step rather than a NEWBORN_CARE
            // step.
            PostVCLibLinkBox.SetDataPath((Step)MEDICAL_RECORD.sipPost);
            this.Connect(PostVCLibLinkBox);
            DayAKUZNumBox.SetDataPath((Step)NEWBORN_CARE.siaDay);
            this.Connect(DayAKUZNumBox);
        }
        #endregion
        #region Освобождение ресурсов
        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">Признак, что ресурсы должны быть освобождены</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class always gets to release its
            // own resources.
            base.Dispose(disposing);
        }
        #endregion
        #region Код, автоматически созданный конструктором форм
        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.InspectionLabel = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.TemperatureLabel = new System.Windows.Forms.Label();
            this.AsphyxiaEpisodesLabel = new System.Windows.Forms.Label();
            this.MucousEyeLabel = new System.Windows.Forms.Label();
            this.OralMucosaLabel = new System.Windows.Forms.Label();
            this.SkinLabel = new System.Windows.Forms.Label();
            this.IntakeReflexActivityLabel = new System.Windows.Forms.Label();
            this.StoolCharacterLabel = new System.Windows.Forms.Label();
            this.UrinationLabel = new System.Windows.Forms.Label();
            this.FallingCordTimeLabel = new System.Windows.Forms.Label();
            this.UmbilicalWoundStateLabel = new System.Windows.Forms.Label();
            this.DayLabel = new System.Windows.Forms.Label();
            this.InspectionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TemperatureAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AsphyxiaEpisodesDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MucousEyeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.OralMucosaDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SkinDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.IntakeReflexActivityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.StoolCharacterDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.UrinationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FallingCordTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.UmbilicalWoundStateDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.DayAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // InspectionLabel
            // 
            this.InspectionLabel.AutoSize = true;
            this.InspectionLabel.Location = new System.Drawing.Point(12, 10);
            this.InspectionLabel.Name = "InspectionLabel";
            this.InspectionLabel.Size = new System.Drawing.Size(89, 13);
            this.InspectionLabel.TabIndex = 0;
            this.InspectionLabel.Text = "Время осмотра:";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(12, 54);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(51, 13);
            this.WeightLabel.TabIndex = 4;
            this.WeightLabel.Text = "Масса(г)";
            // 
            // TemperatureLabel
            // 
            this.TemperatureLabel.AutoSize = true;
            this.TemperatureLabel.Location = new System.Drawing.Point(12, 80);
            this.TemperatureLabel.Name = "TemperatureLabel";
            this.TemperatureLabel.Size = new System.Drawing.Size(74, 13);
            this.TemperatureLabel.TabIndex = 6;
            this.TemperatureLabel.Text = "Температура";
            // 
            // AsphyxiaEpisodesLabel
            // 
            this.AsphyxiaEpisodesLabel.AutoSize = true;
            this.AsphyxiaEpisodesLabel.Location = new System.Drawing.Point(244, 54);
            this.AsphyxiaEpisodesLabel.Name = "AsphyxiaEpisodesLabel";
            this.AsphyxiaEpisodesLabel.Size = new System.Drawing.Size(158, 13);
            this.AsphyxiaEpisodesLabel.TabIndex = 14;
            this.AsphyxiaEpisodesLabel.Text = "Наличие приступов асфиксии";
            // 
            // MucousEyeLabel
            // 
            this.MucousEyeLabel.AutoSize = true;
            this.MucousEyeLabel.Location = new System.Drawing.Point(244, 80);
            this.MucousEyeLabel.Name = "MucousEyeLabel";
            this.MucousEyeLabel.Size = new System.Drawing.Size(87, 13);
            this.MucousEyeLabel.TabIndex = 16;
            this.MucousEyeLabel.Text = "Слизистая глаз";
            // 
            // OralMucosaLabel
            // 
            this.OralMucosaLabel.AutoSize = true;
            this.OralMucosaLabel.Location = new System.Drawing.Point(244, 107);
            this.OralMucosaLabel.Name = "OralMucosaLabel";
            this.OralMucosaLabel.Size = new System.Drawing.Size(81, 13);
            this.OralMucosaLabel.TabIndex = 18;
            this.OralMucosaLabel.Text = "Слизистая рта";
            // 
            // SkinLabel
            // 
            this.SkinLabel.AutoSize = true;
            this.SkinLabel.Location = new System.Drawing.Point(12, 107);
            this.SkinLabel.Name = "SkinLabel";
            this.SkinLabel.Size = new System.Drawing.Size(87, 13);
            this.SkinLabel.TabIndex = 8;
            this.SkinLabel.Text = "Кожный покров";
            // 
            // IntakeReflexActivityLabel
            // 
            this.IntakeReflexActivityLabel.AutoSize = true;
            this.IntakeReflexActivityLabel.Location = new System.Drawing.Point(244, 134);
            this.IntakeReflexActivityLabel.Name = "IntakeReflexActivityLabel";
            this.IntakeReflexActivityLabel.Size = new System.Drawing.Size(154, 13);
            this.IntakeReflexActivityLabel.TabIndex = 20;
            this.IntakeReflexActivityLabel.Text = "Активность сосат. рефлекса";
            // 
            // StoolCharacterLabel
            // 
            this.StoolCharacterLabel.AutoSize = true;
            this.StoolCharacterLabel.Location = new System.Drawing.Point(12, 134);
            this.StoolCharacterLabel.Name = "StoolCharacterLabel";
            this.StoolCharacterLabel.Size = new System.Drawing.Size(86, 13);
            this.StoolCharacterLabel.TabIndex = 10;
            this.StoolCharacterLabel.Text = "Характер стула";
            // 
            // UrinationLabel
            // 
            this.UrinationLabel.AutoSize = true;
            this.UrinationLabel.Location = new System.Drawing.Point(12, 161);
            this.UrinationLabel.Name = "UrinationLabel";
            this.UrinationLabel.Size = new System.Drawing.Size(92, 13);
            this.UrinationLabel.TabIndex = 12;
            this.UrinationLabel.Text = "Mочеиспускание";
            // 
            // FallingCordTimeLabel
            // 
            this.FallingCordTimeLabel.AutoSize = true;
            this.FallingCordTimeLabel.Location = new System.Drawing.Point(244, 161);
            this.FallingCordTimeLabel.Name = "FallingCordTimeLabel";
            this.FallingCordTimeLabel.Size = new System.Drawing.Size(148, 13);
            this.FallingCordTimeLabel.TabIndex = 22;
            this.FallingCordTimeLabel.Text = "Время отпадения пуповины";
            // 
            // UmbilicalWoundStateLabel
            // 
            this.UmbilicalWoundStateLabel.AutoSize = true;
            this.UmbilicalWoundStateLabel.Location = new System.Drawing.Point(12, 191);
            this.UmbilicalWoundStateLabel.Name = "UmbilicalWoundStateLabel";
            this.UmbilicalWoundStateLabel.Size = new System.Drawing.Size(155, 13);
            this.UmbilicalWoundStateLabel.TabIndex = 24;
            this.UmbilicalWoundStateLabel.Text = "Состояние пуповичной ранки";
            // 
            // DayLabel
            // 
            this.DayLabel.AutoSize = true;
            this.DayLabel.Location = new System.Drawing.Point(213, 10);
            this.DayLabel.Name = "DayLabel";
            this.DayLabel.Size = new System.Drawing.Size(147, 13);
            this.DayLabel.TabIndex = 2;
            this.DayLabel.Text = "День с момента рождения:";
            // 
            // InspectionDbcComboBoxTbl
            // 
            this.InspectionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.InspectionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InspectionDbcComboBoxTbl.FormattingEnabled = true;
            this.InspectionDbcComboBoxTbl.Location = new System.Drawing.Point(107, 7);
            this.InspectionDbcComboBoxTbl.Name = "InspectionDbcComboBoxTbl";
            this.InspectionDbcComboBoxTbl.Size = new System.Drawing.Size(73, 21);
            this.InspectionDbcComboBoxTbl.TabIndex = 1;
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(107, 51);
            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(131, 20);
            this.WeightAKUZNumBox.TabIndex = 5;
            // 
            // TemperatureAKUZNumBox
            // 
            this.TemperatureAKUZNumBox.Editing = false;
            this.TemperatureAKUZNumBox.Location = new System.Drawing.Point(107, 77);
            this.TemperatureAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TemperatureAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TemperatureAKUZNumBox.Name = "TemperatureAKUZNumBox";
            this.TemperatureAKUZNumBox.Size = new System.Drawing.Size(131, 20);
            this.TemperatureAKUZNumBox.TabIndex = 7;
            // 
            // AsphyxiaEpisodesDbcComboBoxTbl
            // 
            this.AsphyxiaEpisodesDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AsphyxiaEpisodesDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AsphyxiaEpisodesDbcComboBoxTbl.FormattingEnabled = true;
            this.AsphyxiaEpisodesDbcComboBoxTbl.Location = new System.Drawing.Point(408, 51);
            this.AsphyxiaEpisodesDbcComboBoxTbl.Name = "AsphyxiaEpisodesDbcComboBoxTbl";
            this.AsphyxiaEpisodesDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.AsphyxiaEpisodesDbcComboBoxTbl.TabIndex = 15;
            // 
            // MucousEyeDbcComboBoxTbl
            // 
            this.MucousEyeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MucousEyeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MucousEyeDbcComboBoxTbl.FormattingEnabled = true;
            this.MucousEyeDbcComboBoxTbl.Location = new System.Drawing.Point(408, 77);
            this.MucousEyeDbcComboBoxTbl.Name = "MucousEyeDbcComboBoxTbl";
            this.MucousEyeDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.MucousEyeDbcComboBoxTbl.TabIndex = 17;
            // 
            // OralMucosaDbcComboBoxTbl
            // 
            this.OralMucosaDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OralMucosaDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OralMucosaDbcComboBoxTbl.FormattingEnabled = true;
            this.OralMucosaDbcComboBoxTbl.Location = new System.Drawing.Point(408, 104);
            this.OralMucosaDbcComboBoxTbl.Name = "OralMucosaDbcComboBoxTbl";
            this.OralMucosaDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.OralMucosaDbcComboBoxTbl.TabIndex = 19;
            // 
            // SkinDbcComboBoxTbl
            // 
            this.SkinDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SkinDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SkinDbcComboBoxTbl.FormattingEnabled = true;
            this.SkinDbcComboBoxTbl.Location = new System.Drawing.Point(107, 104);
            this.SkinDbcComboBoxTbl.Name = "SkinDbcComboBoxTbl";
            this.SkinDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.SkinDbcComboBoxTbl.TabIndex = 9;
            // 
            // IntakeReflexActivityDbcComboBoxTbl
            // 
            this.IntakeReflexActivityDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.IntakeReflexActivityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntakeReflexActivityDbcComboBoxTbl.FormattingEnabled = true;
            this.IntakeReflexActivityDbcComboBoxTbl.Location = new System.Drawing.Point(408, 131);
            this.IntakeReflexActivityDbcComboBoxTbl.Name = "IntakeReflexActivityDbcComboBoxTbl";
            this.IntakeReflexActivityDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.IntakeReflexActivityDbcComboBoxTbl.TabIndex = 21;
            // 
            // StoolCharacterDbcComboBoxTbl
            // 
            this.StoolCharacterDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StoolCharacterDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StoolCharacterDbcComboBoxTbl.FormattingEnabled = true;
            this.StoolCharacterDbcComboBoxTbl.Location = new System.Drawing.Point(107, 131);
            this.StoolCharacterDbcComboBoxTbl.Name = "StoolCharacterDbcComboBoxTbl";
            this.StoolCharacterDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.StoolCharacterDbcComboBoxTbl.TabIndex = 11;
            // 
            // UrinationDbcComboBoxTbl
            // 
            this.UrinationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.UrinationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UrinationDbcComboBoxTbl.FormattingEnabled = true;
            this.UrinationDbcComboBoxTbl.Location = new System.Drawing.Point(107, 158);
            this.UrinationDbcComboBoxTbl.Name = "UrinationDbcComboBoxTbl";
            this.UrinationDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.UrinationDbcComboBoxTbl.TabIndex = 13;
            // 
            // FallingCordTimeVCLibDateBox
            // 
            this.FallingCordTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.FallingCordTimeVCLibDateBox.Location = new System.Drawing.Point(408, 158);
            this.FallingCordTimeVCLibDateBox.Name = "FallingCordTimeVCLibDateBox";
            this.FallingCordTimeVCLibDateBox.Size = new System.Drawing.Size(131, 20);
            this.FallingCordTimeVCLibDateBox.TabIndex = 23;
            // 
            // UmbilicalWoundStateDbcBitCheckedListBox
            // 
            this.UmbilicalWoundStateDbcBitCheckedListBox.CheckOnClick = true;
            this.UmbilicalWoundStateDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.UmbilicalWoundStateDbcBitCheckedListBox.ItemsList = null;
            this.UmbilicalWoundStateDbcBitCheckedListBox.Location = new System.Drawing.Point(173, 191);
            this.UmbilicalWoundStateDbcBitCheckedListBox.MultiColumn = true;
            this.UmbilicalWoundStateDbcBitCheckedListBox.Name = "UmbilicalWoundStateDbcBitCheckedListBox";
            this.UmbilicalWoundStateDbcBitCheckedListBox.Size = new System.Drawing.Size(366, 34);
            this.UmbilicalWoundStateDbcBitCheckedListBox.TabIndex = 25;
            // 
            // DayAKUZNumBox
            // 
            this.DayAKUZNumBox.Editing = false;
            this.DayAKUZNumBox.Location = new System.Drawing.Point(366, 7);
            this.DayAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DayAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DayAKUZNumBox.Name = "DayAKUZNumBox";
            this.DayAKUZNumBox.Size = new System.Drawing.Size(91, 20);
            this.DayAKUZNumBox.TabIndex = 3;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(173, 231);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(366, 20);
            this.PostVCLibLinkBox.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 234);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Должность наблюдателя";
            // 
            // NewbornCareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.InspectionLabel);
            this.Controls.Add(this.InspectionDbcComboBoxTbl);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.WeightAKUZNumBox);
            this.Controls.Add(this.TemperatureLabel);
            this.Controls.Add(this.TemperatureAKUZNumBox);
            this.Controls.Add(this.AsphyxiaEpisodesLabel);
            this.Controls.Add(this.AsphyxiaEpisodesDbcComboBoxTbl);
            this.Controls.Add(this.MucousEyeLabel);
            this.Controls.Add(this.MucousEyeDbcComboBoxTbl);
            this.Controls.Add(this.OralMucosaLabel);
            this.Controls.Add(this.OralMucosaDbcComboBoxTbl);
            this.Controls.Add(this.SkinLabel);
            this.Controls.Add(this.SkinDbcComboBoxTbl);
            this.Controls.Add(this.IntakeReflexActivityLabel);
            this.Controls.Add(this.IntakeReflexActivityDbcComboBoxTbl);
            this.Controls.Add(this.StoolCharacterLabel);
            this.Controls.Add(this.StoolCharacterDbcComboBoxTbl);
            this.Controls.Add(this.UrinationLabel);
            this.Controls.Add(this.UrinationDbcComboBoxTbl);
            this.Controls.Add(this.FallingCordTimeLabel);
            this.Controls.Add(this.FallingCordTimeVCLibDateBox);
            this.Controls.Add(this.UmbilicalWoundStateLabel);
            this.Controls.Add(this.UmbilicalWoundStateDbcBitCheckedListBox);
            this.Controls.Add(this.DayLabel);
            this.Controls.Add(this.DayAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(545, 257);
            this.MinimumSize = new System.Drawing.Size(545, 257);
            this.Name = "NewbornCareForm";
            this.Size = new System.Drawing.Size(545, 257);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
