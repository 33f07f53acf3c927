using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra;
namespace AKUZ.Client
{
    public class CdaHospLabIndicEquipForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_HOSP_LAB_INDIC_EQUIP CdaHospLabIndicEquip
        {
            get { return (AKUZ.Entities.CDA_HOSP_LAB_INDIC_EQUIP)DataObjectAtPath; }
        }

        
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CdaHospLabIndicEquipForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            EntityUsedTypeDbcComboBoxTbl.SetDataPath(CDA_HOSP_LAB_INDIC_EQUIP.sichEntityUsedType);
            Connect(EntityUsedTypeDbcComboBoxTbl);
            EntityIDDbcTextBox.SetDataPath(CDA_HOSP_LAB_INDIC_EQUIP.siaEntityID);
            Connect(EntityIDDbcTextBox);
            EntityNameDbcTextBox.SetDataPath(CDA_HOSP_LAB_INDIC_EQUIP.siaEntityName);
            Connect(EntityNameDbcTextBox);
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            EntityUsedTypeLabel = new System.Windows.Forms.Label();
            EntityIDLabel = new System.Windows.Forms.Label();
            EntityNameLabel = new System.Windows.Forms.Label();
            EntityUsedTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            EntityIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            EntityNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // EntityUsedTypeLabel
            // 
            EntityUsedTypeLabel.AutoSize = true;
            EntityUsedTypeLabel.Location = new System.Drawing.Point(7, 11);
            EntityUsedTypeLabel.Name = "EntityUsedTypeLabel";
            EntityUsedTypeLabel.Size = new System.Drawing.Size(168, 13);
            EntityUsedTypeLabel.TabIndex = 2;
            EntityUsedTypeLabel.Text = "Тип использованной сущности:";
            // 
            // EntityIDLabel
            // 
            EntityIDLabel.AutoSize = true;
            EntityIDLabel.Location = new System.Drawing.Point(7, 37);
            EntityIDLabel.Name = "EntityIDLabel";
            EntityIDLabel.Size = new System.Drawing.Size(229, 13);
            EntityIDLabel.TabIndex = 4;
            EntityIDLabel.Text = "Идентификатор использованной сущности:";
            // 
            // EntityNameLabel
            // 
            EntityNameLabel.AutoSize = true;
            EntityNameLabel.Location = new System.Drawing.Point(7, 63);
            EntityNameLabel.Name = "EntityNameLabel";
            EntityNameLabel.Size = new System.Drawing.Size(225, 13);
            EntityNameLabel.TabIndex = 6;
            EntityNameLabel.Text = "Наименование использованной сущности:";
            // 
            // EntityUsedTypeDbcComboBoxTbl
            // 
            EntityUsedTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            EntityUsedTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            EntityUsedTypeDbcComboBoxTbl.FormattingEnabled = true;
            EntityUsedTypeDbcComboBoxTbl.Location = new System.Drawing.Point(242, 7);
            EntityUsedTypeDbcComboBoxTbl.Name = "EntityUsedTypeDbcComboBoxTbl";
            EntityUsedTypeDbcComboBoxTbl.Size = new System.Drawing.Size(229, 21);
            EntityUsedTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // EntityIDDbcTextBox
            // 
            EntityIDDbcTextBox.Location = new System.Drawing.Point(242, 34);
            EntityIDDbcTextBox.Name = "EntityIDDbcTextBox";
            EntityIDDbcTextBox.Size = new System.Drawing.Size(229, 20);
            EntityIDDbcTextBox.TabIndex = 5;
            // 
            // EntityNameDbcTextBox
            // 
            EntityNameDbcTextBox.Location = new System.Drawing.Point(242, 60);
            EntityNameDbcTextBox.Name = "EntityNameDbcTextBox";
            EntityNameDbcTextBox.Size = new System.Drawing.Size(229, 20);
            EntityNameDbcTextBox.TabIndex = 7;
            // 
            // CdaHospLabIndicEquipForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(EntityUsedTypeLabel);
            Controls.Add(EntityUsedTypeDbcComboBoxTbl);
            Controls.Add(EntityIDLabel);
            Controls.Add(EntityIDDbcTextBox);
            Controls.Add(EntityNameLabel);
            Controls.Add(EntityNameDbcTextBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(479, 88);
            MinimumSize = new System.Drawing.Size(479, 88);
            Name = "CdaHospLabIndicEquipForm";
            Size = new System.Drawing.Size(479, 88);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl EntityUsedTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox EntityIDDbcTextBox;
        private PriteTra.UI.DbcTextBox EntityNameDbcTextBox;
        private System.Windows.Forms.Label EntityUsedTypeLabel;
        private System.Windows.Forms.Label EntityIDLabel;
        private System.Windows.Forms.Label EntityNameLabel;
    }
}
