namespace AKUZ.Client
{
    partial class ChildbirthPreventivePreparationForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.VisitDateLabel = new System.Windows.Forms.Label();
            this.GestationalAgeLabel = new System.Windows.Forms.Label();
            this.OccupationTypeLabel = new System.Windows.Forms.Label();
            this.VisitDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.GestationalAgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.OccupationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VisitDateLabel
            // 
            this.VisitDateLabel.AutoSize = true;
            this.VisitDateLabel.Location = new System.Drawing.Point(3, 6);
            this.VisitDateLabel.Name = "VisitDateLabel";
            this.VisitDateLabel.Size = new System.Drawing.Size(96, 13);
            this.VisitDateLabel.TabIndex = 2;
            this.VisitDateLabel.Text = "Дата посещения:";
            // 
            // GestationalAgeLabel
            // 
            this.GestationalAgeLabel.AutoSize = true;
            this.GestationalAgeLabel.Location = new System.Drawing.Point(266, 6);
            this.GestationalAgeLabel.Name = "GestationalAgeLabel";
            this.GestationalAgeLabel.Size = new System.Drawing.Size(111, 13);
            this.GestationalAgeLabel.TabIndex = 4;
            this.GestationalAgeLabel.Text = "Срок беременности:";
            // 
            // OccupationTypeLabel
            // 
            this.OccupationTypeLabel.AutoSize = true;
            this.OccupationTypeLabel.Location = new System.Drawing.Point(3, 32);
            this.OccupationTypeLabel.Name = "OccupationTypeLabel";
            this.OccupationTypeLabel.Size = new System.Drawing.Size(73, 13);
            this.OccupationTypeLabel.TabIndex = 6;
            this.OccupationTypeLabel.Text = "Тип занятий:";
            // 
            // VisitDateVCLibDateBox
            // 
            this.VisitDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.VisitDateVCLibDateBox.Location = new System.Drawing.Point(140, 3);
            this.VisitDateVCLibDateBox.Name = "VisitDateVCLibDateBox";
            this.VisitDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VisitDateVCLibDateBox.TabIndex = 0;
            this.VisitDateVCLibDateBox.OnEdited += new System.EventHandler(this.VisitDateVCLibDateBox_OnEdited);
            // 
            // GestationalAgeAKUZNumBox
            // 
            this.GestationalAgeAKUZNumBox.Editing = false;
            this.GestationalAgeAKUZNumBox.ForceReadOnly = true;
            this.GestationalAgeAKUZNumBox.Location = new System.Drawing.Point(383, 3);
            this.GestationalAgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GestationalAgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GestationalAgeAKUZNumBox.Name = "GestationalAgeAKUZNumBox";
            this.GestationalAgeAKUZNumBox.Size = new System.Drawing.Size(84, 20);
            this.GestationalAgeAKUZNumBox.TabIndex = 1;
            // 
            // OccupationTypeDbcComboBoxTbl
            // 
            this.OccupationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OccupationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OccupationTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.OccupationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(140, 29);
            this.OccupationTypeDbcComboBoxTbl.Name = "OccupationTypeDbcComboBoxTbl";
            this.OccupationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(363, 21);
            this.OccupationTypeDbcComboBoxTbl.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(473, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "нед.";
            // 
            // ChildbirthPreventivePreparationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VisitDateLabel);
            this.Controls.Add(this.VisitDateVCLibDateBox);
            this.Controls.Add(this.GestationalAgeLabel);
            this.Controls.Add(this.GestationalAgeAKUZNumBox);
            this.Controls.Add(this.OccupationTypeLabel);
            this.Controls.Add(this.OccupationTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(507, 56);
            this.MinimumSize = new System.Drawing.Size(507, 56);
            this.Name = "ChildbirthPreventivePreparationForm";
            this.Size = new System.Drawing.Size(507, 56);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox VisitDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox GestationalAgeAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl OccupationTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label VisitDateLabel;
        private System.Windows.Forms.Label GestationalAgeLabel;
        private System.Windows.Forms.Label OccupationTypeLabel;
        private System.Windows.Forms.Label label1;
    }
}
