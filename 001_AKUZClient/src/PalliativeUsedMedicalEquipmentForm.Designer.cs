using PriteTra.UI;
using System;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Мед. оборудования для ПСМП"
    /// </summary>
    public class PalliativeUsedMedicalEquipmentForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private VCLibLinkBox PalliativeMedicalProductVCLibLinkBox;
        private Label PalliativeMedicalProductLabel;
        private AKUZNumBox CountAKUZNumBox;
        private Label CountLabel;
        private VCLibDateBox DateBeginVCLibDateBox;
        private Label DateBeginLabel;
        private VCLibDateBox DateEndVCLibDateBox;
        private Label DateEndLabel;
        private DbcTextBox GiveReasonDbcTextBox;
        private Label GiveReasonLabel;
        private DbcTextBox SampleReasonDbcTextBox;
        private Label SampleReasonLabel;
        private DbcTextBox DocumentNumberTextBox;
        private Label label1;
        private DbcTextBox PhoneTextBox;
        private Label label2;
        private Label label3;
        private DbcTextBox FIOTextBox;

        /// <summary>
        /// Объект формы
        /// </summary>
        private PALLIATIVE_USED_MEDICAL_EQUIPMENT PalliativeUsedMedicalEquipment
        {
            get { return (PALLIATIVE_USED_MEDICAL_EQUIPMENT)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public PalliativeUsedMedicalEquipmentForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация формы
        /// </summary>
        protected override void CustomInitControls()
        {
            PalliativeMedicalProductVCLibLinkBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.sipLpuMedicalEquipment);
            this.Connect(PalliativeMedicalProductVCLibLinkBox);
            CountAKUZNumBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaCount);
            this.Connect(CountAKUZNumBox);
            DateBeginVCLibDateBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDateBegin);
            this.Connect(DateBeginVCLibDateBox);
            DateEndVCLibDateBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDateEnd);
            this.Connect(DateEndVCLibDateBox);
            GiveReasonDbcTextBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaGiveReason);
            this.Connect(GiveReasonDbcTextBox);
            SampleReasonDbcTextBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaSampleReason);
            this.Connect(SampleReasonDbcTextBox);

            FIOTextBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaFIO);
            this.Connect(FIOTextBox);
            PhoneTextBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaPhoneNumber);
            this.Connect(PhoneTextBox);
            DocumentNumberTextBox.SetDataPath(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDocumentNumber);
            this.Connect(DocumentNumberTextBox);
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PalliativeMedicalProductLabel = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.GiveReasonLabel = new System.Windows.Forms.Label();
            this.SampleReasonLabel = new System.Windows.Forms.Label();
            this.PalliativeMedicalProductVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.GiveReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SampleReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PhoneTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PalliativeMedicalProductLabel
            // 
            this.PalliativeMedicalProductLabel.AutoSize = true;
            this.PalliativeMedicalProductLabel.Location = new System.Drawing.Point(3, 6);
            this.PalliativeMedicalProductLabel.Name = "PalliativeMedicalProductLabel";
            this.PalliativeMedicalProductLabel.Size = new System.Drawing.Size(105, 13);
            this.PalliativeMedicalProductLabel.TabIndex = 0;
            this.PalliativeMedicalProductLabel.Text = "Мед. оборудование";
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Location = new System.Drawing.Point(3, 84);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(105, 13);
            this.CountLabel.TabIndex = 8;
            this.CountLabel.Text = "Количество единиц";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(265, 84);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(73, 13);
            this.DateBeginLabel.TabIndex = 10;
            this.DateBeginLabel.Text = "Дата выдачи";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(255, 136);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(83, 13);
            this.DateEndLabel.TabIndex = 14;
            this.DateEndLabel.Text = "Дата возврата";
            // 
            // GiveReasonLabel
            // 
            this.GiveReasonLabel.AutoSize = true;
            this.GiveReasonLabel.Location = new System.Drawing.Point(3, 110);
            this.GiveReasonLabel.Name = "GiveReasonLabel";
            this.GiveReasonLabel.Size = new System.Drawing.Size(90, 13);
            this.GiveReasonLabel.TabIndex = 12;
            this.GiveReasonLabel.Text = "Причина выдачи";
            // 
            // SampleReasonLabel
            // 
            this.SampleReasonLabel.AutoSize = true;
            this.SampleReasonLabel.Location = new System.Drawing.Point(3, 140);
            this.SampleReasonLabel.Name = "SampleReasonLabel";
            this.SampleReasonLabel.Size = new System.Drawing.Size(100, 13);
            this.SampleReasonLabel.TabIndex = 16;
            this.SampleReasonLabel.Text = "Причина возврата";
            // 
            // PalliativeMedicalProductVCLibLinkBox
            // 
            this.PalliativeMedicalProductVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PalliativeMedicalProductVCLibLinkBox.EnteredText = "";
            this.PalliativeMedicalProductVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PalliativeMedicalProductVCLibLinkBox.Location = new System.Drawing.Point(114, 3);
            this.PalliativeMedicalProductVCLibLinkBox.Name = "PalliativeMedicalProductVCLibLinkBox";
            this.PalliativeMedicalProductVCLibLinkBox.Size = new System.Drawing.Size(351, 20);
            this.PalliativeMedicalProductVCLibLinkBox.TabIndex = 1;
            this.PalliativeMedicalProductVCLibLinkBox.OnSelecting += new System.EventHandler(this.PalliativeMedicalProductVCLibLinkBox_OnSelecting);
            // 
            // CountAKUZNumBox
            // 
            this.CountAKUZNumBox.Editing = false;
            this.CountAKUZNumBox.Location = new System.Drawing.Point(114, 81);
            this.CountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CountAKUZNumBox.Name = "CountAKUZNumBox";
            this.CountAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.CountAKUZNumBox.TabIndex = 9;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(344, 81);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(121, 20);
            this.DateBeginVCLibDateBox.TabIndex = 11;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(344, 133);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(121, 20);
            this.DateEndVCLibDateBox.TabIndex = 15;
            // 
            // GiveReasonDbcTextBox
            // 
            this.GiveReasonDbcTextBox.Location = new System.Drawing.Point(114, 107);
            this.GiveReasonDbcTextBox.Name = "GiveReasonDbcTextBox";
            this.GiveReasonDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.GiveReasonDbcTextBox.TabIndex = 13;
            // 
            // SampleReasonDbcTextBox
            // 
            this.SampleReasonDbcTextBox.Location = new System.Drawing.Point(3, 159);
            this.SampleReasonDbcTextBox.Name = "SampleReasonDbcTextBox";
            this.SampleReasonDbcTextBox.Size = new System.Drawing.Size(462, 20);
            this.SampleReasonDbcTextBox.TabIndex = 17;
            // 
            // DocumentNumberTextBox
            // 
            this.DocumentNumberTextBox.Location = new System.Drawing.Point(344, 55);
            this.DocumentNumberTextBox.Name = "DocumentNumberTextBox";
            this.DocumentNumberTextBox.Size = new System.Drawing.Size(121, 20);
            this.DocumentNumberTextBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Номер договора";
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.Location = new System.Drawing.Point(114, 55);
            this.PhoneTextBox.Name = "PhoneTextBox";
            this.PhoneTextBox.Size = new System.Drawing.Size(127, 20);
            this.PhoneTextBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Телефон";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "ФИО Получателя";
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Location = new System.Drawing.Point(114, 29);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(351, 20);
            this.FIOTextBox.TabIndex = 3;
            // 
            // PalliativeUsedMedicalEquipmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FIOTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PhoneTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DocumentNumberTextBox);
            this.Controls.Add(this.PalliativeMedicalProductLabel);
            this.Controls.Add(this.PalliativeMedicalProductVCLibLinkBox);
            this.Controls.Add(this.CountLabel);
            this.Controls.Add(this.CountAKUZNumBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.GiveReasonLabel);
            this.Controls.Add(this.GiveReasonDbcTextBox);
            this.Controls.Add(this.SampleReasonLabel);
            this.Controls.Add(this.SampleReasonDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(468, 182);
            this.MinimumSize = new System.Drawing.Size(468, 182);
            this.Name = "PalliativeUsedMedicalEquipmentForm";
            this.Size = new System.Drawing.Size(468, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// По событию OnSelecting
        /// </summary>
        private void PalliativeMedicalProductVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DateTime currentDateTime = LocalConfiguration.GetDateTime();
            Criteria criteria = new Criteria();
            LexemList initLexemList = new LexemList();
            foreach (PALLIATIVE_USED_MEDICAL_EQUIPMENT palliativeUsedMedicalEquipment in PalliativeUsedMedicalEquipment.PalliativeRegistry.PalliativeUsedMedicalEquipments)
                if (palliativeUsedMedicalEquipment.PalliativeUsedMedicalEquipmentID.Value
                    != PalliativeUsedMedicalEquipment.PalliativeUsedMedicalEquipmentID.Value &&
                    palliativeUsedMedicalEquipment.DateBegin.Value <= currentDateTime
                    && palliativeUsedMedicalEquipment.DateEnd.IsNull)
                {
                    initLexemList.Add(new ConstOperand(palliativeUsedMedicalEquipment.LpuMedicalEquipment.LpuMedicalEquipmentID.Value));
                }
            if (initLexemList.Count > 0)
                criteria.Add(new Criterion(new Path(LPU_MEDICAL_EQUIPMENT.siaLpuMedicalEquipmentID),
                    initLexemList, CriterionOperator.NotIn, true));
            CriterionExists NotExistsMedicalEquipment = new CriterionExists();
            NotExistsMedicalEquipment.Not = true;
            NotExistsMedicalEquipment.EntityName = "AKUZ.PALLIATIVE_USED_MEDICAL_EQUIPMENT";
            Criteria NotExistsMedicalEquipmentCriteria = new Criteria();
            NotExistsMedicalEquipmentCriteria.Add(new Criterion(new Path(PALLIATIVE_USED_MEDICAL_EQUIPMENT.sipLpuMedicalEquipment, LPU_MEDICAL_EQUIPMENT.siaLpuMedicalEquipmentID),
                new Path(LPU_MEDICAL_EQUIPMENT.siaLpuMedicalEquipmentID) { OwnerQueryLevel = 1 }));
            Criteria NotExistsConditionsCriteria = new Criteria(ConditionType.Or);
            NotExistsConditionsCriteria.Add(new Criterion(new Path(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDateEnd), new ConstOperand(null as ConstOperand)));
            NotExistsConditionsCriteria.Add(new Criterion(new Path(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDateEnd), new ConstOperand(currentDateTime), CriterionOperator.Greater));
            NotExistsMedicalEquipmentCriteria.Add(NotExistsConditionsCriteria);
            NotExistsMedicalEquipmentCriteria.Add(new Criterion(new Path(PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDateBegin), new ConstOperand(currentDateTime), CriterionOperator.Less));
            NotExistsMedicalEquipment.Condition = NotExistsMedicalEquipmentCriteria;
            criteria.Add(NotExistsMedicalEquipment);
            PalliativeMedicalProductVCLibLinkBox.HiddenFilter = criteria;
            PalliativeMedicalProductVCLibLinkBox.PreferredFilter = new Criterion(new Path(LPU_MEDICAL_EQUIPMENT.sipLpuMain, LPU_MAIN.siaLpuID),
                new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value));
        }
    }
}
