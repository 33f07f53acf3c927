namespace AKUZ.Client
{
    public class EmdrAssotiatedDocsConditionForm : AKUZDataForm
    {
        #region Поля

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.AKUZNumBox DocTypeCodeAKUZNumBox;
        private System.Windows.Forms.Label DocTypeCodeLabel;
        private PriteTra.UI.DbcComboBoxTbl AssotiationTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox DocTypeVcLibLinkBox;
        private PriteTra.UI.DbcNumBox YearDbcNumBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcNumBox MonthDbcNumBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcNumBox DayDbcNumBox;

        #endregion

        #region Свойства

        private AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION EmdrAssotiatedDocsCondition
        {
            get { return ((AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION)(this.DataObjectAtPath)); }
        }

        #endregion

        #region Конструкторы

        public EmdrAssotiatedDocsConditionForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Методы
        protected override void CustomInitControls()
        {
            // DocTypeVcLibLinkBox
            this.DocTypeVcLibLinkBox.SetDataPath(AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365);
            this.Connect(this.DocTypeVcLibLinkBox);

            // YearDbcNumBox
            this.YearDbcNumBox.SetDataPath(AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION.siaIntervalYear);
            this.Connect(this.YearDbcNumBox);

            // MonthDbcNumBox
            this.MonthDbcNumBox.SetDataPath(AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION.siaIntervalMonth);
            this.Connect(this.MonthDbcNumBox);

            // DayDbcNumBox
            this.DayDbcNumBox.SetDataPath(AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION.siaIntervalDay);
            this.Connect(this.DayDbcNumBox);

            // AssotiationTypeDbcComboBoxTbl
            this.AssotiationTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION.sichAssociationType);
            this.Connect(this.AssotiationTypeDbcComboBoxTbl);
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DocTypeCodeLabel = new System.Windows.Forms.Label();
            this.DocTypeCodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AssotiationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.DocTypeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.YearDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MonthDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DayDbcNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocTypeCodeLabel
            // 
            this.DocTypeCodeLabel.AutoSize = true;
            this.DocTypeCodeLabel.Location = new System.Drawing.Point(12, 16);
            this.DocTypeCodeLabel.Name = "DocTypeCodeLabel";
            this.DocTypeCodeLabel.Size = new System.Drawing.Size(112, 13);
            this.DocTypeCodeLabel.TabIndex = 2;
            this.DocTypeCodeLabel.Text = "Код типа документа:";
            // 
            // DocTypeCodeAKUZNumBox
            // 
            this.DocTypeCodeAKUZNumBox.Editing = false;
            this.DocTypeCodeAKUZNumBox.Location = new System.Drawing.Point(227, 13);
            this.DocTypeCodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DocTypeCodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DocTypeCodeAKUZNumBox.Name = "DocTypeCodeAKUZNumBox";
            this.DocTypeCodeAKUZNumBox.Size = new System.Drawing.Size(72, 20);
            this.DocTypeCodeAKUZNumBox.TabIndex = 3;
            // 
            // AssotiationTypeDbcComboBoxTbl
            // 
            this.AssotiationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AssotiationTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.AssotiationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(136, 65);
            this.AssotiationTypeDbcComboBoxTbl.Name = "AssotiationTypeDbcComboBoxTbl";
            this.AssotiationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(367, 21);
            this.AssotiationTypeDbcComboBoxTbl.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Тип связи:";
            // 
            // DocTypeVcLibLinkBox
            // 
            this.DocTypeVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocTypeVcLibLinkBox.EnteredText = "";
            this.DocTypeVcLibLinkBox.Location = new System.Drawing.Point(136, 13);
            this.DocTypeVcLibLinkBox.Name = "DocTypeVcLibLinkBox";
            this.DocTypeVcLibLinkBox.Size = new System.Drawing.Size(367, 20);
            this.DocTypeVcLibLinkBox.TabIndex = 12;
            // 
            // YearDbcNumBox
            // 
            this.YearDbcNumBox.Location = new System.Drawing.Point(167, 39);
            this.YearDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.YearDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YearDbcNumBox.Name = "YearDbcNumBox";
            this.YearDbcNumBox.Size = new System.Drawing.Size(74, 20);
            this.YearDbcNumBox.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Интервал создания:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(133, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Год:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(252, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Месяц:";
            // 
            // MonthDbcNumBox
            // 
            this.MonthDbcNumBox.Location = new System.Drawing.Point(301, 39);
            this.MonthDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MonthDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MonthDbcNumBox.Name = "MonthDbcNumBox";
            this.MonthDbcNumBox.Size = new System.Drawing.Size(74, 20);
            this.MonthDbcNumBox.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(386, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "День:";
            // 
            // DayDbcNumBox
            // 
            this.DayDbcNumBox.Location = new System.Drawing.Point(429, 39);
            this.DayDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DayDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DayDbcNumBox.Name = "DayDbcNumBox";
            this.DayDbcNumBox.Size = new System.Drawing.Size(74, 20);
            this.DayDbcNumBox.TabIndex = 20;
            // 
            // EmdrAssotiatedDocsConditionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DayDbcNumBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.MonthDbcNumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.YearDbcNumBox);
            this.Controls.Add(this.DocTypeVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AssotiationTypeDbcComboBoxTbl);
            this.Controls.Add(this.DocTypeCodeLabel);
            this.Controls.Add(this.DocTypeCodeAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(509, 93);
            this.MinimumSize = new System.Drawing.Size(509, 93);
            this.Name = "EmdrAssotiatedDocsConditionForm";
            this.Size = new System.Drawing.Size(509, 93);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
      
        #endregion

        #endregion
    }
}
