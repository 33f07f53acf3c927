/*
 * Provides an editing panel for one additional-examination document section: text, date, check and
 * link boxes, each bound by a field path to a member of CDA_SECTION_DOCINFO_ADDITIONALEXAM. The
 * constructor runs InitializeComponent, which creates and lays out every control.
 * CustomInitControls then binds the editable controls, so it needs those controls to exist
 * already. Two of the link boxes are given hidden filters, built when their OnSelecting event
 * fires, which limit the lookup rows offered by their siaIdEHR value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;
using VCLib.Common;
using EHR.Entities;
using PriteTra.EditView;

namespace AKUZ.Client
{
    /// <summary>
    /// Labels and the background image are layout only. All data flow goes through the bound
    /// controls and the document object that DataObjectAtPath returns.
    /// </summary>
    public class CdaSectionDocinfoAdditionalexamForm : AKUZDataForm
    {
        private IContainer components;

        private DbcTextBox NumberPDODbcTextBox;

        private VCLibDateBox DateProtocolVCLibDateBox;

        private DbcTextBox NumberProtocolDbcTextBox;

        private DbcCheckBox IsNeedPalliativeCareDbcCheckBox;

        private DbcCheckBox IsNeedPrimaryProstheticsDbcCheckBox;

        private DbcCheckBox IsWithoutFixedPlaceOfResidenceDbcCheckBox;

        private VCLibLinkBox EhrRusCtz557VCLibLinkBox;

        private VCLibLinkBox EhrRusQj17vd3gumVCLibLinkBox;

        private VCLibDateBox DateExaminationVCLibDateBox;

        private DbcTextBox PurposeExamDbcTextBox;

        private VCLibLinkBox EhrRusMkt43hv5k8VCLibLinkBox;

        private VCLibDateBox DateDecisionOnAddExamVCLibDateBox;

        private VCLibDateBox DateProgramSentToCitizenVCLibDateBox;

        private VCLibDateBox DateProgramSentToContractorVCLibDateBox;

        private Label NumberPDOLabel;
        private Label DateProtocolLabel;

        private Label NumberProtocolLabel;

        private Label EhrRusCtz557Label;

        private Label EhrRusQj17vd3gumLabel;

        private Label DateExaminationLabel;

        private Label PurposeExamLabel;

        private Label EhrRusMkt43hv5k8Label;

        private Label DateDecisionOnAddExamLabel;

        private Label DateProgramSentToCitizenLabel;

        private Label DateProgramSentToContractorLabel;

        /// <summary>
        /// Объект документа
        /// </summary>
        private CDA_SECTION_DOCINFO_ADDITIONALEXAM CdaSectionDocinfoAdditionalexam { get { return (CDA_SECTION_DOCINFO_ADDITIONALEXAM)DataObjectAtPath; } }

        /// <summary>
        /// InitializeComponent must run here, before any binding, because CustomInitControls
        /// dereferences the control fields it assigns.
        /// </summary>
        public CdaSectionDocinfoAdditionalexamForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds thirteen controls in the same two steps: it sets the field path, then passes the
        /// control to Connect. The plain text, date and check boxes use sia-prefixed members, while
        /// the three link boxes use sip-prefixed members. Labels are never bound.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region Связывание контролов с данными фиксированно в конструкторе

            // Номер протокола ПДО
            NumberPDODbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaNumberPDO);
            this.Connect(NumberPDODbcTextBox);

            // Дата протокола
            DateProtocolVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaDateProtocol);
            this.Connect(DateProtocolVCLibDateBox);

            // Номер протокола
            NumberProtocolDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaNumberProtocol);
            this.Connect(NumberProtocolDbcTextBox);

            // Признак нуждаемости в оказании паллиативной медицинской помощи
            IsNeedPalliativeCareDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaIsNeedPalliativeCare);
            this.Connect(IsNeedPalliativeCareDbcCheckBox);

            // Признак нуждаемости в первичном протезировании
            IsNeedPrimaryProstheticsDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaIsNeedPrimaryProsthetics);
            this.Connect(IsNeedPrimaryProstheticsDbcCheckBox);

            // Признак лица без определенного места жительства
            IsWithoutFixedPlaceOfResidenceDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaIsWithoutFixedPlaceOfResidence);
            this.Connect(IsWithoutFixedPlaceOfResidenceDbcCheckBox);

            // Категория гражданства
            EhrRusCtz557VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.sipEhrRusCtz557);
            // Selection in this box is limited by the hidden filter set in
            // EhrRusCtz557VCLibLinkBox_OnSelecting.
            this.Connect(EhrRusCtz557VCLibLinkBox);

            // Основание для проведения медико-социальной экспертизы
            EhrRusQj17vd3gumVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.sipEhrRusQj17vd3gum);
            this.Connect(EhrRusQj17vd3gumVCLibLinkBox);

            // Дата проведения медико-социальной экспертизы
            DateExaminationVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaDateExamination);
            this.Connect(DateExaminationVCLibDateBox);

            // Цель проведения медико-социальной экспертизы (текстом)
            PurposeExamDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaPurposeExam);
            this.Connect(PurposeExamDbcTextBox);

            // Цель проведения медико-социальной экспертизы
            EhrRusMkt43hv5k8VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.sipEhrRusMkt43hv5k8);
            // No OnSelecting handler is attached to this link box, so this form sets no hidden
            // filter on it.
            this.Connect(EhrRusMkt43hv5k8VCLibLinkBox);

            // Дата вынесения решения о необходимости дополнительного обследования гражданина
            DateDecisionOnAddExamVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaDateDecisionOnAddExam);
            this.Connect(DateDecisionOnAddExamVCLibDateBox);

            // Дата направления гражданину (его законному или уполномоченному представителю) программы дополнительного обследования гражданина
            DateProgramSentToCitizenVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaDateProgramSentToCitizen);
            this.Connect(DateProgramSentToCitizenVCLibDateBox);

            // Дата направления программы дополнительного обследования гражданина исполнителю (исполнителям) мероприятия (мероприятий) по дополнительному обследованию
            DateProgramSentToContractorVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_ADDITIONALEXAM.siaDateProgramSentToContractor);
            this.Connect(DateProgramSentToContractorVCLibDateBox);

            #endregion
        }

        #region Проучасток КФ EHR_RUS_CTZ557

        // Категория гражданства
        // (ОКЗ)(V011)(k-ehrrusctz557) : 1: «гражданин РФ», 3: «постоянно проживающий на территории РФ иностранный гражданин, лицо без гражданства», 4: «временно проживающий на территории РФ иностранный гражданин, лицо без гражданства». 
        private void EhrRusCtz557VCLibLinkBox_OnSelecting(Object sender, EventArgs e)
        {
            #region Устанавливаем скрытый фильтр: 1: «гражданин РФ», 3: «постоянно проживающий на территории РФ иностранный гражданин, лицо без гражданства», 4: «временно проживающий на территории РФ иностранный гражданин, лицо без гражданства». 

            // (ОКЗ)(V011)(k-ehrrusctz557) : 
            // 1: «гражданин РФ», 3: «постоянно проживающий на территории РФ иностранный гражданин, лицо без гражданства», 4: «временно проживающий на территории РФ иностранный гражданин, лицо без гражданства». 
            LexemList listIdEHRValues = new LexemList();
            // The three constants form the operand list for the In criterion below. Adding or
            // removing a code here is the only way to change which rows this box offers.
            listIdEHRValues.Add(new ConstOperand(1));
            listIdEHRValues.Add(new ConstOperand(3));
            listIdEHRValues.Add(new ConstOperand(4));

            // Matches a row only when its siaIdEHR equals one of the listed constants. For
            // example, 3 matches and 2 does not.
            Criterion criterion = new Criterion(EHR_RUS_CTZ557.siaIdEHR, listIdEHRValues, CriterionOperator.In);

            // The filter is rebuilt and replaced on every selection, so it always holds the same
            // three codes, whatever was set before.
            EhrRusCtz557VCLibLinkBox.HiddenFilter = criterion;

            #endregion
        }

        #endregion

        #region Проучасток КФ EHR_RUS_QJ17VD3GUM

        // Основание для проведения медико-социальной экспертизы
        // (ОКЗ)(V014)(k-ehrrusqj17vd3gum) : 1: «медицинское обоснование с целью реабилитации», 3: «консультация врача, специалиста; направление лечебного учреждения; решение нейрохирурга, логопеда, сурдолога», 6: «медико-социальная нестабильность».
        private void EhrRusQj17vd3gumVCLibLinkBox_OnSelecting(Object sender, EventArgs e)
        {
            // 1: «медицинское обоснование с целью реабилитации», 3: «консультация врача, специалиста; направление лечебного учреждения; решение нейрохирурга, логопеда, сурдолога», 6: «медико-социальная нестабильность».
            Criteria conditions = new Criteria(ConditionType.Or);
            // Equality test against 1, combined by Or with the In test below.
            conditions.Add(new Criterion(EHR_RUS_QJ17VD3GUM.siaIdEHR, new ConstOperand(1)));
            // Takes the int array as one operand for In. With the Or above, the accepted codes are
            // 1, 3 and 6. For example, 6 fails the first test and passes this one, while 2 fails
            // both.
            conditions.Add(new Criterion(EHR_RUS_QJ17VD3GUM.siaIdEHR, new ConstOperand(new int[] { 3, 6 }), CriterionOperator.In));

            // The combined Or group is assigned as a whole, replacing any previous filter on this
            // box at each selection.
            EhrRusQj17vd3gumVCLibLinkBox.HiddenFilter = conditions;
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Disposes the component container only when disposing is true and the container was
        /// created. The base class disposal always runs afterwards.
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
        /// Layout is suspended, and the inherited errorProvider, presetProvider and helpProvider
        /// are held in BeginInit while all controls are created and placed. EndInit,
        /// ResumeLayout(false) and PerformLayout then apply the layout once at the end. Only the
        /// EhrRusCtz557 and EhrRusQj17vd3gum link boxes get their OnSelecting handlers wired here.
        /// The panel can be resized between 591×459 and 700×640, and the right-anchored boxes
        /// stretch with its width.
        /// </summary>
        private void InitializeComponent()
        {
            this.NumberPDOLabel = new System.Windows.Forms.Label();
            this.NumberPDODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateProtocolLabel = new System.Windows.Forms.Label();
            this.DateProtocolVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NumberProtocolLabel = new System.Windows.Forms.Label();
            this.NumberProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsNeedPalliativeCareDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsNeedPrimaryProstheticsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusCtz557Label = new System.Windows.Forms.Label();
            this.EhrRusCtz557VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusQj17vd3gumLabel = new System.Windows.Forms.Label();
            this.EhrRusQj17vd3gumVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateExaminationLabel = new System.Windows.Forms.Label();
            this.DateExaminationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PurposeExamLabel = new System.Windows.Forms.Label();
            this.PurposeExamDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusMkt43hv5k8Label = new System.Windows.Forms.Label();
            this.EhrRusMkt43hv5k8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateDecisionOnAddExamLabel = new System.Windows.Forms.Label();
            this.DateDecisionOnAddExamVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateProgramSentToCitizenLabel = new System.Windows.Forms.Label();
            this.DateProgramSentToCitizenVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateProgramSentToContractorLabel = new System.Windows.Forms.Label();
            this.DateProgramSentToContractorVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NumberPDOLabel
            // 
            this.NumberPDOLabel.AutoSize = true;
            this.NumberPDOLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberPDOLabel.Location = new System.Drawing.Point(9, 15);
            this.NumberPDOLabel.Name = "NumberPDOLabel";
            this.NumberPDOLabel.Size = new System.Drawing.Size(72, 13);
            this.NumberPDOLabel.TabIndex = 4;
            this.NumberPDOLabel.Text = "Номер ПДО:";
            // 
            // NumberPDODbcTextBox
            // 
            this.NumberPDODbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.NumberPDODbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberPDODbcTextBox.Location = new System.Drawing.Point(99, 15);
            this.NumberPDODbcTextBox.Name = "NumberPDODbcTextBox";
            this.NumberPDODbcTextBox.Size = new System.Drawing.Size(531, 20);
            this.NumberPDODbcTextBox.TabIndex = 5;
            // 
            // DateProtocolLabel
            // 
            this.DateProtocolLabel.AutoSize = true;
            this.DateProtocolLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateProtocolLabel.Location = new System.Drawing.Point(9, 45);
            this.DateProtocolLabel.Name = "DateProtocolLabel";
            this.DateProtocolLabel.Size = new System.Drawing.Size(387, 13);
            this.DateProtocolLabel.TabIndex = 6;
            this.DateProtocolLabel.Text = "Дата протокола проведения медико-социальной экспертизы гражданина:";
            // 
            // DateProtocolVCLibDateBox
            // 
            this.DateProtocolVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DateProtocolVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateProtocolVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateProtocolVCLibDateBox.Location = new System.Drawing.Point(445, 45);
            this.DateProtocolVCLibDateBox.Name = "DateProtocolVCLibDateBox";
            this.DateProtocolVCLibDateBox.Size = new System.Drawing.Size(185, 20);
            this.DateProtocolVCLibDateBox.TabIndex = 7;
            // 
            // NumberProtocolLabel
            // 
            this.NumberProtocolLabel.AutoSize = true;
            this.NumberProtocolLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberProtocolLabel.Location = new System.Drawing.Point(9, 75);
            this.NumberProtocolLabel.Name = "NumberProtocolLabel";
            this.NumberProtocolLabel.Size = new System.Drawing.Size(395, 13);
            this.NumberProtocolLabel.TabIndex = 8;
            this.NumberProtocolLabel.Text = "Номер протокола проведения медико-социальной экспертизы гражданина:";
            // 
            // NumberProtocolDbcTextBox
            // 
            this.NumberProtocolDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.NumberProtocolDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberProtocolDbcTextBox.Location = new System.Drawing.Point(445, 75);
            this.NumberProtocolDbcTextBox.Name = "NumberProtocolDbcTextBox";
            this.NumberProtocolDbcTextBox.Size = new System.Drawing.Size(185, 20);
            this.NumberProtocolDbcTextBox.TabIndex = 9;
            // 
            // IsNeedPalliativeCareDbcCheckBox
            // 
            this.IsNeedPalliativeCareDbcCheckBox.AutoSize = true;
            this.IsNeedPalliativeCareDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsNeedPalliativeCareDbcCheckBox.Location = new System.Drawing.Point(12, 100);
            this.IsNeedPalliativeCareDbcCheckBox.Name = "IsNeedPalliativeCareDbcCheckBox";
            this.IsNeedPalliativeCareDbcCheckBox.Size = new System.Drawing.Size(390, 17);
            this.IsNeedPalliativeCareDbcCheckBox.TabIndex = 11;
            this.IsNeedPalliativeCareDbcCheckBox.Text = "Признак нуждаемости в оказании паллиативной медицинской помощи";
            this.IsNeedPalliativeCareDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsNeedPrimaryProstheticsDbcCheckBox
            // 
            this.IsNeedPrimaryProstheticsDbcCheckBox.AutoSize = true;
            this.IsNeedPrimaryProstheticsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsNeedPrimaryProstheticsDbcCheckBox.Location = new System.Drawing.Point(12, 125);
            this.IsNeedPrimaryProstheticsDbcCheckBox.Name = "IsNeedPrimaryProstheticsDbcCheckBox";
            this.IsNeedPrimaryProstheticsDbcCheckBox.Size = new System.Drawing.Size(294, 17);
            this.IsNeedPrimaryProstheticsDbcCheckBox.TabIndex = 13;
            this.IsNeedPrimaryProstheticsDbcCheckBox.Text = "Признак нуждаемости в первичном протезировании";
            this.IsNeedPrimaryProstheticsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsWithoutFixedPlaceOfResidenceDbcCheckBox
            // 
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox.AutoSize = true;
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox.Location = new System.Drawing.Point(12, 150);
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox.Name = "IsWithoutFixedPlaceOfResidenceDbcCheckBox";
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox.Size = new System.Drawing.Size(295, 17);
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox.TabIndex = 15;
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox.Text = "Признак лица без определенного места жительства";
            this.IsWithoutFixedPlaceOfResidenceDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusCtz557Label
            // 
            this.EhrRusCtz557Label.AutoSize = true;
            this.EhrRusCtz557Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusCtz557Label.Location = new System.Drawing.Point(9, 177);
            this.EhrRusCtz557Label.Name = "EhrRusCtz557Label";
            this.EhrRusCtz557Label.Size = new System.Drawing.Size(132, 13);
            this.EhrRusCtz557Label.TabIndex = 16;
            this.EhrRusCtz557Label.Text = "Категория гражданства:";
            // 
            // EhrRusCtz557VCLibLinkBox
            // 
            this.EhrRusCtz557VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusCtz557VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCtz557VCLibLinkBox.EnteredText = "";
            this.EhrRusCtz557VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusCtz557VCLibLinkBox.Location = new System.Drawing.Point(153, 177);
            this.EhrRusCtz557VCLibLinkBox.Name = "EhrRusCtz557VCLibLinkBox";
            this.EhrRusCtz557VCLibLinkBox.Size = new System.Drawing.Size(477, 20);
            this.EhrRusCtz557VCLibLinkBox.TabIndex = 17;
            this.EhrRusCtz557VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusCtz557VCLibLinkBox_OnSelecting);
            // 
            // EhrRusQj17vd3gumLabel
            // 
            this.EhrRusQj17vd3gumLabel.AutoSize = true;
            this.EhrRusQj17vd3gumLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQj17vd3gumLabel.Location = new System.Drawing.Point(9, 207);
            this.EhrRusQj17vd3gumLabel.Name = "EhrRusQj17vd3gumLabel";
            this.EhrRusQj17vd3gumLabel.Size = new System.Drawing.Size(318, 13);
            this.EhrRusQj17vd3gumLabel.TabIndex = 18;
            this.EhrRusQj17vd3gumLabel.Text = "Основание для проведения медико-социальной экспертизы:";
            // 
            // EhrRusQj17vd3gumVCLibLinkBox
            // 
            this.EhrRusQj17vd3gumVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusQj17vd3gumVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusQj17vd3gumVCLibLinkBox.EnteredText = "";
            this.EhrRusQj17vd3gumVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusQj17vd3gumVCLibLinkBox.Location = new System.Drawing.Point(365, 207);
            this.EhrRusQj17vd3gumVCLibLinkBox.Name = "EhrRusQj17vd3gumVCLibLinkBox";
            this.EhrRusQj17vd3gumVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.EhrRusQj17vd3gumVCLibLinkBox.TabIndex = 19;
            this.EhrRusQj17vd3gumVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusQj17vd3gumVCLibLinkBox_OnSelecting);
            // 
            // DateExaminationLabel
            // 
            this.DateExaminationLabel.AutoSize = true;
            this.DateExaminationLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateExaminationLabel.Location = new System.Drawing.Point(9, 237);
            this.DateExaminationLabel.Name = "DateExaminationLabel";
            this.DateExaminationLabel.Size = new System.Drawing.Size(267, 13);
            this.DateExaminationLabel.TabIndex = 20;
            this.DateExaminationLabel.Text = "Дата проведения медико-социальной экспертизы:";
            // 
            // DateExaminationVCLibDateBox
            // 
            this.DateExaminationVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DateExaminationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateExaminationVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateExaminationVCLibDateBox.Location = new System.Drawing.Point(365, 237);
            this.DateExaminationVCLibDateBox.Name = "DateExaminationVCLibDateBox";
            this.DateExaminationVCLibDateBox.Size = new System.Drawing.Size(265, 20);
            this.DateExaminationVCLibDateBox.TabIndex = 21;
            // 
            // PurposeExamLabel
            // 
            this.PurposeExamLabel.AutoSize = true;
            this.PurposeExamLabel.BackColor = System.Drawing.Color.Transparent;
            this.PurposeExamLabel.Location = new System.Drawing.Point(9, 266);
            this.PurposeExamLabel.Name = "PurposeExamLabel";
            this.PurposeExamLabel.Size = new System.Drawing.Size(318, 13);
            this.PurposeExamLabel.TabIndex = 22;
            this.PurposeExamLabel.Text = "Цель проведения медико-социальной экспертизы (текстом):";
            // 
            // PurposeExamDbcTextBox
            // 
            this.PurposeExamDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.PurposeExamDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PurposeExamDbcTextBox.Location = new System.Drawing.Point(15, 285);
            this.PurposeExamDbcTextBox.Name = "PurposeExamDbcTextBox";
            this.PurposeExamDbcTextBox.Size = new System.Drawing.Size(615, 20);
            this.PurposeExamDbcTextBox.TabIndex = 23;
            // 
            // EhrRusMkt43hv5k8Label
            // 
            this.EhrRusMkt43hv5k8Label.AutoSize = true;
            this.EhrRusMkt43hv5k8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkt43hv5k8Label.Location = new System.Drawing.Point(9, 315);
            this.EhrRusMkt43hv5k8Label.Name = "EhrRusMkt43hv5k8Label";
            this.EhrRusMkt43hv5k8Label.Size = new System.Drawing.Size(267, 13);
            this.EhrRusMkt43hv5k8Label.TabIndex = 24;
            this.EhrRusMkt43hv5k8Label.Text = "Цель проведения медико-социальной экспертизы:";
            // 
            // EhrRusMkt43hv5k8VCLibLinkBox
            // 
            this.EhrRusMkt43hv5k8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusMkt43hv5k8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMkt43hv5k8VCLibLinkBox.EnteredText = "";
            this.EhrRusMkt43hv5k8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMkt43hv5k8VCLibLinkBox.Location = new System.Drawing.Point(352, 315);
            this.EhrRusMkt43hv5k8VCLibLinkBox.Name = "EhrRusMkt43hv5k8VCLibLinkBox";
            this.EhrRusMkt43hv5k8VCLibLinkBox.Size = new System.Drawing.Size(278, 20);
            this.EhrRusMkt43hv5k8VCLibLinkBox.TabIndex = 25;
            // 
            // DateDecisionOnAddExamLabel
            // 
            this.DateDecisionOnAddExamLabel.AutoSize = true;
            this.DateDecisionOnAddExamLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDecisionOnAddExamLabel.Location = new System.Drawing.Point(9, 345);
            this.DateDecisionOnAddExamLabel.Name = "DateDecisionOnAddExamLabel";
            this.DateDecisionOnAddExamLabel.Size = new System.Drawing.Size(462, 13);
            this.DateDecisionOnAddExamLabel.TabIndex = 26;
            this.DateDecisionOnAddExamLabel.Text = "Дата вынесения решения о необходимости дополнительного обследования гражданина:";
            // 
            // DateDecisionOnAddExamVCLibDateBox
            // 
            this.DateDecisionOnAddExamVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DateDecisionOnAddExamVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateDecisionOnAddExamVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDecisionOnAddExamVCLibDateBox.Location = new System.Drawing.Point(513, 345);
            this.DateDecisionOnAddExamVCLibDateBox.Name = "DateDecisionOnAddExamVCLibDateBox";
            this.DateDecisionOnAddExamVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.DateDecisionOnAddExamVCLibDateBox.TabIndex = 27;
            // 
            // DateProgramSentToCitizenLabel
            // 
            this.DateProgramSentToCitizenLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateProgramSentToCitizenLabel.Location = new System.Drawing.Point(9, 375);
            this.DateProgramSentToCitizenLabel.Name = "DateProgramSentToCitizenLabel";
            this.DateProgramSentToCitizenLabel.Size = new System.Drawing.Size(462, 32);
            this.DateProgramSentToCitizenLabel.TabIndex = 28;
            this.DateProgramSentToCitizenLabel.Text = "Дата направления гражданину (его законному или уполномоченному представителю) про" +
    "граммы дополнительного обследования гражданина:";
            // 
            // DateProgramSentToCitizenVCLibDateBox
            // 
            this.DateProgramSentToCitizenVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DateProgramSentToCitizenVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateProgramSentToCitizenVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateProgramSentToCitizenVCLibDateBox.Location = new System.Drawing.Point(513, 385);
            this.DateProgramSentToCitizenVCLibDateBox.Name = "DateProgramSentToCitizenVCLibDateBox";
            this.DateProgramSentToCitizenVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.DateProgramSentToCitizenVCLibDateBox.TabIndex = 29;
            // 
            // DateProgramSentToContractorLabel
            // 
            this.DateProgramSentToContractorLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateProgramSentToContractorLabel.Location = new System.Drawing.Point(9, 419);
            this.DateProgramSentToContractorLabel.Name = "DateProgramSentToContractorLabel";
            this.DateProgramSentToContractorLabel.Size = new System.Drawing.Size(479, 44);
            this.DateProgramSentToContractorLabel.TabIndex = 30;
            this.DateProgramSentToContractorLabel.Text = "Дата направления программы дополнительного обследования гражданина исполнителю (и" +
    "сполнителям) мероприятия (мероприятий) по дополнительному обследованию:";
            // 
            // DateProgramSentToContractorVCLibDateBox
            // 
            this.DateProgramSentToContractorVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DateProgramSentToContractorVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateProgramSentToContractorVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateProgramSentToContractorVCLibDateBox.Location = new System.Drawing.Point(513, 425);
            this.DateProgramSentToContractorVCLibDateBox.Name = "DateProgramSentToContractorVCLibDateBox";
            this.DateProgramSentToContractorVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.DateProgramSentToContractorVCLibDateBox.TabIndex = 31;
            // 
            // CdaSectionDocinfoAdditionalexamForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NumberPDOLabel);
            this.Controls.Add(this.NumberPDODbcTextBox);
            this.Controls.Add(this.DateProtocolLabel);
            this.Controls.Add(this.DateProtocolVCLibDateBox);
            this.Controls.Add(this.NumberProtocolLabel);
            this.Controls.Add(this.NumberProtocolDbcTextBox);
            this.Controls.Add(this.IsNeedPalliativeCareDbcCheckBox);
            this.Controls.Add(this.IsNeedPrimaryProstheticsDbcCheckBox);
            this.Controls.Add(this.IsWithoutFixedPlaceOfResidenceDbcCheckBox);
            this.Controls.Add(this.EhrRusCtz557Label);
            this.Controls.Add(this.EhrRusCtz557VCLibLinkBox);
            this.Controls.Add(this.EhrRusQj17vd3gumLabel);
            this.Controls.Add(this.EhrRusQj17vd3gumVCLibLinkBox);
            this.Controls.Add(this.DateExaminationLabel);
            this.Controls.Add(this.DateExaminationVCLibDateBox);
            this.Controls.Add(this.PurposeExamLabel);
            this.Controls.Add(this.PurposeExamDbcTextBox);
            this.Controls.Add(this.EhrRusMkt43hv5k8Label);
            this.Controls.Add(this.EhrRusMkt43hv5k8VCLibLinkBox);
            this.Controls.Add(this.DateDecisionOnAddExamLabel);
            this.Controls.Add(this.DateDecisionOnAddExamVCLibDateBox);
            this.Controls.Add(this.DateProgramSentToCitizenLabel);
            this.Controls.Add(this.DateProgramSentToCitizenVCLibDateBox);
            this.Controls.Add(this.DateProgramSentToContractorLabel);
            this.Controls.Add(this.DateProgramSentToContractorVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(700, 640);
            this.MinimumSize = new System.Drawing.Size(591, 459);
            this.Name = "CdaSectionDocinfoAdditionalexamForm";
            this.Size = new System.Drawing.Size(640, 482);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
