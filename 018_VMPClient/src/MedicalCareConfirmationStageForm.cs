/*
 * This WinForms control shows and edits one medical care confirmation stage: date, status, result,
 * disease code, profile, care type, conclusion, doctor and organization. CustomInitControls binds
 * each control to an attribute path of the bound data object. RefreshData unlocks or locks the
 * form according to the stage's current status. The three action buttons all go through
 * ChangeStatus, which first makes the user save through SaveForm, then appends a new status record
 * to a clone of the stage, saves it and refreshes. The care type lookup is filtered by the disease
 * code, by plan items of the current year or later, and by the profile.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.RequiredAttributes;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using VMP.Entities;

namespace VMP.Client
{
    /// <summary>
    /// Форма сведений о этапах подтверждения медицинской помощи.
    /// </summary>
    public class MedicalCareConfirmationStageForm : VMPDataForm
    {
        #region Контейнер дочерних компонентов

        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components;

        private DbcTextBox ConclusionDbcTextBox;
        private Button RefuseButton;
        private Button WaitingListButton;
        /// <summary>
        /// The status is shown read-only here; it changes only through the action buttons, which
        /// call ChangeStatus.
        /// </summary>
        private DbcComboBoxTbl StatusComboBoxTbl;
        private Label StatusLabel;
        private VCLibDateBox DateVCLibDateBox;
        private Label DateBeginLabel;
        private Label MkbLabel;
        private DbcComboBoxTbl ResultComboBoxTbl;
        /// <summary>
        /// The disease code box has its read-only name box beside it; CustomInitControls connects
        /// the two so the name follows the chosen code.
        /// </summary>
        private MKB3CodeLinkBox EhrRusV2LJ680EARMKB3CodeLinkBox;
        private DbcTextBox EhrRusV2LJ680EARDbcTextBox;
        private Button AdditionalExaminationButton;
        private Label ConclusionLabel;
        private Panel panel1;
        private Panel panel2;
        private DbcTextBox PostFioDbcTextBox;
        private Label EhrRusMdr308Label;
        private VCLibLinkBox EhrRusUk23amlfl7VCLibLinkBox;
        private Label PostFioLabel;
        private VCLibLinkBox EhrRusMdr308VCLibLinkBox;
        private Label label1;
        private VCLibLinkBox ProfileLinkBox;
        private Label label2;
        private VCLibLinkBox VmpTypeLinkBox;

        /// <summary> 
        /// Освобождает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">true, если управляемые ресурсы должны быть освобождены.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Обязательный метод для поддержки конструктора.
        /// </summary>
        private void InitializeComponent()
        {
            this.ConclusionDbcTextBox = new DbcTextBox();
            this.ConclusionLabel = new Label();
            this.AdditionalExaminationButton = new Button();
            this.EhrRusV2LJ680EARMKB3CodeLinkBox = new MKB3CodeLinkBox();
            this.EhrRusV2LJ680EARDbcTextBox = new DbcTextBox();
            this.ResultComboBoxTbl = new DbcComboBoxTbl();
            this.MkbLabel = new Label();
            this.StatusComboBoxTbl = new DbcComboBoxTbl();
            this.StatusLabel = new Label();
            this.WaitingListButton = new Button();
            this.RefuseButton = new Button();
            this.DateVCLibDateBox = new VCLibDateBox();
            this.DateBeginLabel = new Label();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.VmpTypeLinkBox = new VCLibLinkBox();
            this.label1 = new Label();
            this.ProfileLinkBox = new VCLibLinkBox();
            this.panel2 = new Panel();
            this.PostFioDbcTextBox = new DbcTextBox();
            this.EhrRusMdr308Label = new Label();
            this.EhrRusUk23amlfl7VCLibLinkBox = new VCLibLinkBox();
            this.PostFioLabel = new Label();
            this.EhrRusMdr308VCLibLinkBox = new VCLibLinkBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Dock = DockStyle.Right;
            this.ConclusionDbcTextBox.Location = new Point(87, 132);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new Size(679, 154);
            this.ConclusionDbcTextBox.TabIndex = 1;
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.Location = new Point(2, 135);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new Size(72, 13);
            this.ConclusionLabel.TabIndex = 49;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // AdditionalExaminationButton
            // 
            this.AdditionalExaminationButton.FlatStyle = FlatStyle.System;
            this.AdditionalExaminationButton.Location = new Point(406, 3);
            this.AdditionalExaminationButton.Name = "AdditionalExaminationButton";
            this.AdditionalExaminationButton.Size = new Size(172, 22);
            this.AdditionalExaminationButton.TabIndex = 8;
            this.AdditionalExaminationButton.TabStop = false;
            this.AdditionalExaminationButton.Text = " Отправить на дообследование";
            this.AdditionalExaminationButton.UseVisualStyleBackColor = true;
            this.AdditionalExaminationButton.Click += new EventHandler(this.AdditionalExaminationButton_Click);
            // 
            // EhrRusV2LJ680EARMKB3CodeLinkBox
            // 
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.EnteredText = "";
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Location = new Point(87, 57);
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Name = "EhrRusV2LJ680EARMKB3CodeLinkBox";
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Size = new Size(120, 20);
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.TabIndex = 3;
            // 
            // EhrRusV2LJ680EARDbcTextBox
            // 
            this.EhrRusV2LJ680EARDbcTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.EhrRusV2LJ680EARDbcTextBox.ForceReadOnly = true;
            this.EhrRusV2LJ680EARDbcTextBox.Location = new Point(213, 56);
            this.EhrRusV2LJ680EARDbcTextBox.Name = "EhrRusV2LJ680EARDbcTextBox";
            this.EhrRusV2LJ680EARDbcTextBox.ScrollBars = ScrollBars.Vertical;
            this.EhrRusV2LJ680EARDbcTextBox.Size = new Size(550, 20);
            this.EhrRusV2LJ680EARDbcTextBox.TabIndex = 4;
            // 
            // ResultComboBoxTbl
            // 
            this.ResultComboBoxTbl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ResultComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ResultComboBoxTbl.EnumAutoFillMode = true;
            this.ResultComboBoxTbl.ForceReadOnly = true;
            this.ResultComboBoxTbl.Location = new Point(404, 28);
            this.ResultComboBoxTbl.Name = "ResultComboBoxTbl";
            this.ResultComboBoxTbl.Size = new Size(357, 21);
            this.ResultComboBoxTbl.TabIndex = 2;
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new Point(2, 59);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new Size(77, 13);
            this.MkbLabel.TabIndex = 43;
            this.MkbLabel.Text = "Заболевание:";
            // 
            // StatusComboBoxTbl
            // 
            this.StatusComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.StatusComboBoxTbl.ForceReadOnly = true;
            this.StatusComboBoxTbl.Location = new Point(87, 29);
            this.StatusComboBoxTbl.Name = "StatusComboBoxTbl";
            this.StatusComboBoxTbl.Size = new Size(311, 21);
            this.StatusComboBoxTbl.TabIndex = 1;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new Point(2, 32);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new Size(44, 13);
            this.StatusLabel.TabIndex = 40;
            this.StatusLabel.Text = "Статус:";
            // 
            // WaitingListButton
            // 
            this.WaitingListButton.FlatStyle = FlatStyle.System;
            this.WaitingListButton.Location = new Point(584, 3);
            this.WaitingListButton.Name = "WaitingListButton";
            this.WaitingListButton.Size = new Size(179, 22);
            this.WaitingListButton.TabIndex = 9;
            this.WaitingListButton.TabStop = false;
            this.WaitingListButton.Text = "Поставить в лист ожидания";
            this.WaitingListButton.UseVisualStyleBackColor = true;
            this.WaitingListButton.Click += new EventHandler(this.WaitingListButton_Click);
            // 
            // RefuseButton
            // 
            this.RefuseButton.FlatStyle = FlatStyle.System;
            this.RefuseButton.Location = new Point(213, 3);
            this.RefuseButton.Name = "RefuseButton";
            this.RefuseButton.Size = new Size(185, 22);
            this.RefuseButton.TabIndex = 7;
            this.RefuseButton.TabStop = false;
            this.RefuseButton.Text = "Закрыть/Отказать";
            this.RefuseButton.UseVisualStyleBackColor = true;
            this.RefuseButton.Click += new EventHandler(this.RefuseButton_Click);
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.ForceReadOnly = true;
            this.DateVCLibDateBox.Location = new Point(87, 3);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new Point(2, 6);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new Size(36, 13);
            this.DateBeginLabel.TabIndex = 2;
            this.DateBeginLabel.Text = "Дата:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.VmpTypeLinkBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ProfileLinkBox);
            this.panel1.Controls.Add(this.StatusComboBoxTbl);
            this.panel1.Controls.Add(this.WaitingListButton);
            this.panel1.Controls.Add(this.StatusLabel);
            this.panel1.Controls.Add(this.DateVCLibDateBox);
            this.panel1.Controls.Add(this.RefuseButton);
            this.panel1.Controls.Add(this.MkbLabel);
            this.panel1.Controls.Add(this.AdditionalExaminationButton);
            this.panel1.Controls.Add(this.ResultComboBoxTbl);
            this.panel1.Controls.Add(this.DateBeginLabel);
            this.panel1.Controls.Add(this.EhrRusV2LJ680EARDbcTextBox);
            this.panel1.Controls.Add(this.EhrRusV2LJ680EARMKB3CodeLinkBox);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(766, 132);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(2, 112);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "Вид ВМП:";
            // 
            // VmpTypeLinkBox
            // 
            this.VmpTypeLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.VmpTypeLinkBox.EnteredText = "";
            this.VmpTypeLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.VmpTypeLinkBox.Location = new Point(87, 109);
            this.VmpTypeLinkBox.Name = "VmpTypeLinkBox";
            this.VmpTypeLinkBox.Size = new Size(676, 20);
            this.VmpTypeLinkBox.TabIndex = 6;
            this.VmpTypeLinkBox.OnSelecting += new EventHandler(this.VmpTypeLinkBox_OnSelecting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(2, 86);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Профиль:";
            // 
            // ProfileLinkBox
            // 
            this.ProfileLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.ProfileLinkBox.EnteredText = "";
            this.ProfileLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.ProfileLinkBox.ForceReadOnly = true;
            this.ProfileLinkBox.Location = new Point(87, 83);
            this.ProfileLinkBox.Name = "ProfileLinkBox";
            this.ProfileLinkBox.Size = new Size(676, 20);
            this.ProfileLinkBox.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PostFioDbcTextBox);
            this.panel2.Controls.Add(this.EhrRusMdr308Label);
            this.panel2.Controls.Add(this.EhrRusUk23amlfl7VCLibLinkBox);
            this.panel2.Controls.Add(this.PostFioLabel);
            this.panel2.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 286);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(766, 52);
            this.panel2.TabIndex = 2;
            // 
            // PostFioDbcTextBox
            // 
            this.PostFioDbcTextBox.ForceReadOnly = true;
            this.PostFioDbcTextBox.Location = new Point(87, 3);
            this.PostFioDbcTextBox.Name = "PostFioDbcTextBox";
            this.PostFioDbcTextBox.Size = new Size(372, 20);
            this.PostFioDbcTextBox.TabIndex = 0;
            // 
            // EhrRusMdr308Label
            // 
            this.EhrRusMdr308Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.EhrRusMdr308Label.AutoSize = true;
            this.EhrRusMdr308Label.Location = new Point(2, 32);
            this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
            this.EhrRusMdr308Label.Size = new Size(27, 13);
            this.EhrRusMdr308Label.TabIndex = 20;
            this.EhrRusMdr308Label.Text = "МО:";
            // 
            // EhrRusUk23amlfl7VCLibLinkBox
            // 
            this.EhrRusUk23amlfl7VCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.EhrRusUk23amlfl7VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusUk23amlfl7VCLibLinkBox.EnteredText = "";
            this.EhrRusUk23amlfl7VCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusUk23amlfl7VCLibLinkBox.ForceReadOnly = true;
            this.EhrRusUk23amlfl7VCLibLinkBox.Location = new Point(465, 3);
            this.EhrRusUk23amlfl7VCLibLinkBox.Name = "EhrRusUk23amlfl7VCLibLinkBox";
            this.EhrRusUk23amlfl7VCLibLinkBox.Size = new Size(298, 20);
            this.EhrRusUk23amlfl7VCLibLinkBox.TabIndex = 1;
            // 
            // PostFioLabel
            // 
            this.PostFioLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.PostFioLabel.AutoSize = true;
            this.PostFioLabel.Location = new Point(2, 6);
            this.PostFioLabel.Name = "PostFioLabel";
            this.PostFioLabel.Size = new Size(34, 13);
            this.PostFioLabel.TabIndex = 14;
            this.PostFioLabel.Text = "Врач:";
            // 
            // EhrRusMdr308VCLibLinkBox
            // 
            this.EhrRusMdr308VCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.EhrRusMdr308VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusMdr308VCLibLinkBox.EnteredText = "";
            this.EhrRusMdr308VCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMdr308VCLibLinkBox.ForceReadOnly = true;
            this.EhrRusMdr308VCLibLinkBox.Location = new Point(87, 29);
            this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
            this.EhrRusMdr308VCLibLinkBox.Size = new Size(676, 20);
            this.EhrRusMdr308VCLibLinkBox.TabIndex = 2;
            // 
            // MedicalCareConfirmationStageForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ConclusionLabel);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new Size(766, 338);
            this.MinimumSize = new Size(766, 338);
            this.Name = "MedicalCareConfirmationStageForm";
            this.Size = new Size(766, 338);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Сведения о текущем этапе подтверждения медицинской помощи.
        /// </summary>
        MEDICAL_CARE_CONFIRMATION_STAGE MedicalCareConfirmationStage
        {
            get
            {
                // Casts whatever object the form is bound to; a null binding gives null, which
                // RefreshData checks before reading the status.
                return (MEDICAL_CARE_CONFIRMATION_STAGE)DataObjectAtPath;
            }
        }

        #region Конструкторы

        /// <summary>
        /// Инициализирует новый объект с параметрами по умолчанию.
        /// </summary>
        public MedicalCareConfirmationStageForm()
            : base()
        {
            // Only builds and lays out controls; the data paths are attached separately in
            // CustomInitControls.
            InitializeComponent();
        }

        #endregion

        #region overriding

        protected override void CustomInitControls()
        {
            // Each control first gets the attribute path it edits and is then connected to this
            // form. Some paths are declared on VMP_EVENT_STAGE or POLYCLINIC_VMP_STAGE but are
            // applied to the same bound stage object.
            DateVCLibDateBox.SetDataPath(MEDICAL_CARE_CONFIRMATION_STAGE.siaConsiderationDocumentsDate);
            this.Connect(DateVCLibDateBox);

            PostFioDbcTextBox.SetDataPath(VMP_EVENT_STAGE.siaPostFio);
            this.Connect(PostFioDbcTextBox);

            EhrRusUk23amlfl7VCLibLinkBox.SetDataPath(VMP_EVENT_STAGE.sipEhrRusUk23amlfl7);
            this.Connect(EhrRusUk23amlfl7VCLibLinkBox);

            ConclusionDbcTextBox.SetDataPath(MEDICAL_CARE_CONFIRMATION_STAGE.siaConclusion);
            this.Connect(ConclusionDbcTextBox);

            EhrRusMdr308VCLibLinkBox.SetDataPath(VMP_EVENT_STAGE.sipEhrRusMdr308);
            this.Connect(EhrRusMdr308VCLibLinkBox);

            StatusComboBoxTbl.SetDataPath(MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus);
            this.Connect(StatusComboBoxTbl);

            EhrRusV2LJ680EARMKB3CodeLinkBox.SetDataPath(POLYCLINIC_VMP_STAGE.sipEhrRusV2LJ680EAR);
            this.Connect(EhrRusV2LJ680EARMKB3CodeLinkBox);
        
            // The name box is connected to the code link box, not to the form. Its path is on
            // EHR_RUS_V2LJ680EAR, so it reads the name of the record the code box points to.
            EhrRusV2LJ680EARDbcTextBox.SetDataPath(EHR_RUS_V2LJ680EAR.siaNameEHR);
            EhrRusV2LJ680EARMKB3CodeLinkBox.Connect(EhrRusV2LJ680EARDbcTextBox);

            ResultComboBoxTbl.SetDataPath(VMP_EVENT_STAGE.sipResultType);
            this.Connect(ResultComboBoxTbl);

            ProfileLinkBox.SetDataPath(MEDICAL_CARE_CONFIRMATION_STAGE.sipEhrRusFmqd3f8d1m);
            this.Connect(ProfileLinkBox);

            VmpTypeLinkBox.SetDataPath(MEDICAL_CARE_CONFIRMATION_STAGE.sipEhrRusOo4khhdi90);
            this.Connect(VmpTypeLinkBox);
        }

        /// <summary>
        /// Возвращает набор атрибутов, которые должны быть заполнены
        /// для объекта в соответствии с логикой данной формы.
        /// </summary>
        /// <param name="context">Контекст получения разметки атрибутов.</param>
        /// <returns>Набор атрибутов.</returns>
        /// <implements cref="ValidatingForm">
        /// Из формы могут вызываться методы работы с БД или любой другой активный код.
        /// </implements>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Each required path is appended to the form's own DataPath, so it is checked relative
            // to the bound stage.
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(DataPath.Add(true, new Path(MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus)));
            result.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.siaPostFio)));
            result.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.siaPostSnils)));
            result.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.sipVmpEvent)));
            result.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.sipEhrRusUk23amlfl7)));
            result.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.sipEhrRusMdr308)));
            result.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.sipBaseUsers)));
            // For the profile and disease references, the referenced record's ID and code are
            // required, not just the reference.
            result.Add(DataPath.Add(true, new Path(MEDICAL_CARE_CONFIRMATION_STAGE.sipEhrRusFmqd3f8d1m, EHR_RUS_FMQD3F8D1M.siaIdEHR)));
            result.Add(DataPath.Add(true, new Path(MEDICAL_CARE_CONFIRMATION_STAGE.sipEhrRusV2LJ680EAR, EHR_RUS_V2LJ680EAR.siaCodeEHR)));
            return result;
        }

        /// <summary>
        /// Выполняет обновление данных на форме, не включая
        /// загрузку данных включая справочники выбора и дополнительные данные.
        /// </summary>
        public override void RefreshData()
        {
            // If no stage is bound or the module flag is off, every action is disabled and the
            // form is read-only.
            if (MedicalCareConfirmationStage != null && VmpClientModule.MedicalCareConfirmation)
            {
                // Status 1, and 4 (set by the further examination button), keep the form editable
                // with the result hidden. Status 2 (refuse) and 3 (waiting list) lock the form and
                // show the result. Any other value leaves the controls as they were.
                switch ((int)MedicalCareConfirmationStage.GetAttribute(MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus))
                {
                    case 1:
                    case 4:
                        RefuseButton.Enabled = true;
                        WaitingListButton.Enabled = true;
                        ResultComboBoxTbl.Visible = false;
                        AdditionalExaminationButton.Enabled = true;
                        ForceReadOnly = false;
                        break;

                    case 2:
                    case 3:
                        RefuseButton.Enabled = false;
                        WaitingListButton.Enabled = false;
                        AdditionalExaminationButton.Enabled = false;
                        ResultComboBoxTbl.Visible = true;
                        ForceReadOnly = true;
                        break;
                }
            }
            else
            {
                RefuseButton.Enabled = false;
                WaitingListButton.Enabled = false;
                ResultComboBoxTbl.Visible = false;
                AdditionalExaminationButton.Enabled = false;
                ForceReadOnly = true;
            }

            // Runs after ForceReadOnly is set, so the base refresh sees the new mode.
            base.RefreshData();
        }

        #endregion

        #region Действия на форме

        private void RefuseButton_Click(object sender, EventArgs e)
        {
            // Status 2 asks for a close type and stamps the event's close date.
            ChangeStatus(2);
        }

        private void ChangeStatus(int statusVal)
        {
            // Stops if the user declines to save or the save fails. The conclusion check after it
            // reads the saved state.
            if (SaveForm())
            {
                if (MedicalCareConfirmationStage.Conclusion.IsNull)
                {
                    MessageBox.Show("Необходимо заполнить поле заключение!", "Отказ!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The new status record and the choices below are applied to this clone, and the
                // clone is what gets saved. An early return before Save leaves the clone unsaved
                // by this call.
                MEDICAL_CARE_CONFIRMATION_STAGE vmpEventStage = (MEDICAL_CARE_CONFIRMATION_STAGE)MedicalCareConfirmationStage.Clone();
                MEDICAL_CARE_CONFIRMATION_STAGE_STATUS vmpStageStatus = MEDICAL_CARE_CONFIRMATION_STAGE_STATUS.GetInstance
                    (true, vmpEventStage.Apartment);

                vmpStageStatus.VmpEventStage = vmpEventStage;
                vmpEventStage.VmpStageStatuss.Add(vmpStageStatus);
                // Every status record gets the requested value, the date from LocalConfiguration
                // and the current user.
                vmpStageStatus.Status.Value = statusVal;
                vmpStageStatus.Date.Value = LocalConfiguration.GetDateTime();
                vmpStageStatus.BaseUsers = LocalConfiguration.CurrentUser;

                switch (statusVal)
                {
                    case 2:
                        // A modal enum picker opens; the chosen ENUMS is read from its combo box
                        // Tag. Null, meaning nothing chosen, aborts without saving.
                        SelectEnumForm selectEnumForm = new SelectEnumForm(this, "CloseType");
                        OpenFormProcess.Run(selectEnumForm, true);
                        ENUMS closeType = selectEnumForm.ValuesComboBox.Tag as ENUMS;
                        if (closeType != null)
                            vmpEventStage.CloseType = closeType;
                        else return;
                        // Closing also stamps the close date on the parent event.
                        vmpEventStage.VmpEvent.CloseDate.Value = LocalConfiguration.GetDateTime();
                        break;
                    case 3:
                        SelectEnumForm selectResultTypeForm = new SelectEnumForm(this, "ResultType");
                        OpenFormProcess.Run(selectResultTypeForm, true);
                        ENUMS resultType = selectResultTypeForm.ValuesComboBox.Tag as ENUMS;
                        if (resultType != null)
                            vmpEventStage.ResultType = resultType;
                        else return;

                        // Status 3 opens the next stage: a provider choice stage linked both ways
                        // with the same event. It copies the doctor name, SNILS, both organization
                        // references and the care type, and starts with its own status record of
                        // value 1.
                        CHOICE_MEDICAL_CARE_PROVIDER_STAGE newStage = CHOICE_MEDICAL_CARE_PROVIDER_STAGE.GetInstance
                            (true, vmpEventStage.Apartment);
                        newStage.VmpEvent = vmpEventStage.VmpEvent;
                        newStage.VmpEvent.ChoiceMedicalCareProviderStage = newStage;

                        newStage.PostFio.Value = vmpEventStage.PostFio.Value;
                        newStage.PostSnils.Value = vmpEventStage.PostSnils.Value;
                        newStage.EhrRusUk23amlfl7 = (vmpEventStage.EhrRusUk23amlfl7);
                        newStage.EhrRusMdr308 = (vmpEventStage.EhrRusMdr308);
                        newStage.EhrRusOo4khhdi90 = (vmpEventStage.EhrRusOo4khhdi90);

                        CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS choiceStageStatus = CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS.GetInstance
                            (true, newStage.Apartment);
                        choiceStageStatus.VmpEventStage = newStage;
                        newStage.VmpStageStatuss.Add((VMP_STAGE_STATUS)choiceStageStatus);
                        choiceStageStatus.BaseUsers = vmpEventStage.BaseUsers;
                        choiceStageStatus.Date.Value = LocalConfiguration.GetDateTime();
                        choiceStageStatus.Status.Value = 1;

                        // Walks three parents up to reach the event form; when it is found, its
                        // flag is set, otherwise nothing happens.
                        VmpEventForm form = this.Parent?.Parent?.Parent as VmpEventForm;
                        if (form != null)
                            form.fistRefresh = true;
                        break;
                }

                // Saves the clone with its status record and any new stage, then reloads the form
                // so RefreshData applies the new status.
                vmpEventStage.Save();
                DoRefresh();
            }
        }

        /// <summary>
        /// Сохраняет данные на форме.
        /// </summary>
        /// <returns>
        /// <b>true</b> - если форма сохранена,
        /// <b>false</b> - если отменена.
        /// </returns>
        private bool SaveForm()
        {
            // Saving is needed when the stage reports changes or the form is dirty; otherwise it
            // returns true at once.
            if (MedicalCareConfirmationStage.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить данные на форме.\n\rСохранить данные?",
                    "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A failed save counts as cancel, so ChangeStatus does nothing.
                    if (!DoSave()) return false;
                }
                else
                    return false;
            }
            return true;
        }

        private void WaitingListButton_Click(object sender, EventArgs e)
        {
            // The waiting list path copies the care type into the new provider choice stage, so it
            // must be chosen first.
            if (MedicalCareConfirmationStage.EhrRusOo4khhdi90 == null)
            {
                MessageBox.Show("Необходимо заполнить Вид ВМП!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ChangeStatus(3);
        }

        private void AdditionalExaminationButton_Click(object sender, EventArgs e)
        {
            // Status 4 has no case in ChangeStatus, so only the new status record is added and
            // saved; RefreshData then leaves the form editable.
            ChangeStatus(4);
        }

        #endregion

        #region Выбор лин бокса

        private void VmpTypeLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // A fresh filter is built every time the lookup opens, so it reflects the current
            // disease and profile.
            Criteria criteria = new Criteria();
            // Compares the first three characters of the care type's ICD_10 with the first three
            // of the disease code; for example, code C50.1 matches care types whose ICD_10 begins
            // with C50. With no disease, this filter is left out.
            if (MedicalCareConfirmationStage.EhrRusV2LJ680EAR != null)
                criteria.Add(new Criterion(new SubString(new LexemList { new Path(EHR_RUS_OO4KHHDI90.siaICD_10),
                    new ConstOperand((int)0), new ConstOperand((int)3) }),
                    new ConstOperand(MedicalCareConfirmationStage.EhrRusV2LJ680EAR.CodeEHR.Value.Substring(0, 3))));
            // EXISTS subquery: keeps a care type only if some plan item references it
            // (OwnerQueryLevel 1 points at the outer row) in a plan whose year is the current year
            // or later.
            criteria.Add(new CriterionExists()
            {
                EntityName = "VMP.VMP_PLAN_ITEM",
                Condition = new Criteria
                {
                    new Criterion(new Path(VMP_PLAN_ITEM.sipEhrRusOo4khhdi90), new Path(EHR_RUS_OO4KHHDI90.siaEhrRusID) { OwnerQueryLevel = 1 }),
                    new Criterion(new Path(VMP_PLAN_ITEM.sipVmpPlan, VMP_PLAN.siaYear),
                    new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.GreaterOrEqual),
                }
            });
            // The code of the care type is cast to Int32 and compared with the profile identifier.
            // With no profile, this filter is left out.
            if (MedicalCareConfirmationStage.EhrRusFmqd3f8d1m != null)
                criteria.Add(new Criterion(new Cast(new LexemList { new Path(EHR_RUS_OO4KHHDI90.siaCodeEHR), new ConstOperand("Int32") }),
                    new ConstOperand(MedicalCareConfirmationStage.EhrRusFmqd3f8d1m.IdEHR.Value)));
            // Set as a hidden filter rather than a visible one.
            VmpTypeLinkBox.HiddenFilter = criteria;
        }

        #endregion
    }
}
