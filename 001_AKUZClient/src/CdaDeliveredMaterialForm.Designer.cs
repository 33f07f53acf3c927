namespace AKUZ.Client
{
    partial class CdaDeliveredMaterialForm : AKUZDataForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusE9QTA1H4LJLabel = new System.Windows.Forms.Label();
            this.EhrRusCo23ut0ripLabel = new System.Windows.Forms.Label();
            this.SimpleCountLabel = new System.Windows.Forms.Label();
            this.SimpleDescLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.EhrRusE9QTA1H4LJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusCo23ut0ripVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SimpleCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SimpleDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.IsSentToFormalinDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsDirtyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsIntactPackageDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GetDateMaterialStartVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GetDateMaterialEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusDgu0h3gbk1VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusE9QTA1H4LJLabel
            // 
            this.EhrRusE9QTA1H4LJLabel.AutoSize = true;
            this.EhrRusE9QTA1H4LJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusE9QTA1H4LJLabel.Location = new System.Drawing.Point(9, 178);
            this.EhrRusE9QTA1H4LJLabel.Name = "EhrRusE9QTA1H4LJLabel";
            this.EhrRusE9QTA1H4LJLabel.Size = new System.Drawing.Size(314, 13);
            this.EhrRusE9QTA1H4LJLabel.TabIndex = 2;
            this.EhrRusE9QTA1H4LJLabel.Text = "Способ получения биопсийного (операционного) материала:";
            // 
            // EhrRusCo23ut0ripLabel
            // 
            this.EhrRusCo23ut0ripLabel.AutoSize = true;
            this.EhrRusCo23ut0ripLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusCo23ut0ripLabel.Location = new System.Drawing.Point(9, 222);
            this.EhrRusCo23ut0ripLabel.Name = "EhrRusCo23ut0ripLabel";
            this.EhrRusCo23ut0ripLabel.Size = new System.Drawing.Size(413, 13);
            this.EhrRusCo23ut0ripLabel.TabIndex = 4;
            this.EhrRusCo23ut0ripLabel.Text = "Характер патологического процесса в биопсийном (операционном) материале:";
            // 
            // SimpleCountLabel
            // 
            this.SimpleCountLabel.AutoSize = true;
            this.SimpleCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.SimpleCountLabel.Location = new System.Drawing.Point(9, 263);
            this.SimpleCountLabel.Name = "SimpleCountLabel";
            this.SimpleCountLabel.Size = new System.Drawing.Size(120, 13);
            this.SimpleCountLabel.TabIndex = 6;
            this.SimpleCountLabel.Text = "Количество образцов:";
            // 
            // SimpleDescLabel
            // 
            this.SimpleDescLabel.AutoSize = true;
            this.SimpleDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.SimpleDescLabel.Location = new System.Drawing.Point(9, 304);
            this.SimpleDescLabel.Name = "SimpleDescLabel";
            this.SimpleDescLabel.Size = new System.Drawing.Size(75, 13);
            this.SimpleDescLabel.TabIndex = 8;
            this.SimpleDescLabel.Text = "Локализация";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberLabel.Location = new System.Drawing.Point(9, 10);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(132, 13);
            this.NumberLabel.TabIndex = 10;
            this.NumberLabel.Text = "Номер флакона (пробы):";
            // 
            // EhrRusE9QTA1H4LJVCLibLinkBox
            // 
            this.EhrRusE9QTA1H4LJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusE9QTA1H4LJVCLibLinkBox.EnteredText = "";
            this.EhrRusE9QTA1H4LJVCLibLinkBox.Location = new System.Drawing.Point(12, 196);
            this.EhrRusE9QTA1H4LJVCLibLinkBox.Name = "EhrRusE9QTA1H4LJVCLibLinkBox";
            this.EhrRusE9QTA1H4LJVCLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRusE9QTA1H4LJVCLibLinkBox.TabIndex = 6;
            // 
            // EhrRusCo23ut0ripVCLibLinkBox
            // 
            this.EhrRusCo23ut0ripVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCo23ut0ripVCLibLinkBox.EnteredText = "";
            this.EhrRusCo23ut0ripVCLibLinkBox.Location = new System.Drawing.Point(12, 240);
            this.EhrRusCo23ut0ripVCLibLinkBox.Name = "EhrRusCo23ut0ripVCLibLinkBox";
            this.EhrRusCo23ut0ripVCLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRusCo23ut0ripVCLibLinkBox.TabIndex = 7;
            // 
            // SimpleCountAKUZNumBox
            // 
            this.SimpleCountAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SimpleCountAKUZNumBox.Editing = false;
            this.SimpleCountAKUZNumBox.Location = new System.Drawing.Point(12, 281);
            this.SimpleCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SimpleCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SimpleCountAKUZNumBox.Name = "SimpleCountAKUZNumBox";
            this.SimpleCountAKUZNumBox.Size = new System.Drawing.Size(100, 20);
            this.SimpleCountAKUZNumBox.TabIndex = 8;
            // 
            // SimpleDescDbcTextBox
            // 
            this.SimpleDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SimpleDescDbcTextBox.Location = new System.Drawing.Point(12, 322);
            this.SimpleDescDbcTextBox.Multiline = true;
            this.SimpleDescDbcTextBox.Name = "SimpleDescDbcTextBox";
            this.SimpleDescDbcTextBox.Size = new System.Drawing.Size(410, 89);
            this.SimpleDescDbcTextBox.TabIndex = 9;
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(12, 28);
            this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(132, 20);
            this.NumberAKUZNumBox.TabIndex = 0;
            // 
            // IsSentToFormalinDbcCheckBox
            // 
            this.IsSentToFormalinDbcCheckBox.AutoSize = true;
            this.IsSentToFormalinDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSentToFormalinDbcCheckBox.Location = new System.Drawing.Point(12, 101);
            this.IsSentToFormalinDbcCheckBox.Name = "IsSentToFormalinDbcCheckBox";
            this.IsSentToFormalinDbcCheckBox.Size = new System.Drawing.Size(371, 17);
            this.IsSentToFormalinDbcCheckBox.TabIndex = 3;
            this.IsSentToFormalinDbcCheckBox.Text = "Материал доставлен в 10%-ном растворе нейтрального формалина";
            this.IsSentToFormalinDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsDirtyDbcCheckBox
            // 
            this.IsDirtyDbcCheckBox.AutoSize = true;
            this.IsDirtyDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsDirtyDbcCheckBox.Location = new System.Drawing.Point(12, 124);
            this.IsDirtyDbcCheckBox.Name = "IsDirtyDbcCheckBox";
            this.IsDirtyDbcCheckBox.Size = new System.Drawing.Size(132, 17);
            this.IsDirtyDbcCheckBox.TabIndex = 4;
            this.IsDirtyDbcCheckBox.Text = "Материал загрязнен";
            this.IsDirtyDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsIntactPackageDbcCheckBox
            // 
            this.IsIntactPackageDbcCheckBox.AutoSize = true;
            this.IsIntactPackageDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsIntactPackageDbcCheckBox.Location = new System.Drawing.Point(12, 147);
            this.IsIntactPackageDbcCheckBox.Name = "IsIntactPackageDbcCheckBox";
            this.IsIntactPackageDbcCheckBox.Size = new System.Drawing.Size(196, 17);
            this.IsIntactPackageDbcCheckBox.TabIndex = 5;
            this.IsIntactPackageDbcCheckBox.Text = "Отметка о сохранности упаковки";
            this.IsIntactPackageDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // GetDateMaterialStartVCLibDateBox
            // 
            this.GetDateMaterialStartVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GetDateMaterialStartVCLibDateBox.EditTextInShortDateFromat = true;
            this.GetDateMaterialStartVCLibDateBox.Location = new System.Drawing.Point(12, 72);
            this.GetDateMaterialStartVCLibDateBox.Name = "GetDateMaterialStartVCLibDateBox";
            this.GetDateMaterialStartVCLibDateBox.Size = new System.Drawing.Size(182, 20);
            this.GetDateMaterialStartVCLibDateBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Дата начала забора:";
            // 
            // GetDateMaterialEndVCLibDateBox
            // 
            this.GetDateMaterialEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GetDateMaterialEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.GetDateMaterialEndVCLibDateBox.Location = new System.Drawing.Point(240, 72);
            this.GetDateMaterialEndVCLibDateBox.Name = "GetDateMaterialEndVCLibDateBox";
            this.GetDateMaterialEndVCLibDateBox.Size = new System.Drawing.Size(182, 20);
            this.GetDateMaterialEndVCLibDateBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(237, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Дата конца забора (при наличии):";
            // 
            // EhrRusDgu0h3gbk1VcLibLinkBox
            // 
            this.EhrRusDgu0h3gbk1VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusDgu0h3gbk1VcLibLinkBox.EnteredText = "";
            this.EhrRusDgu0h3gbk1VcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusDgu0h3gbk1VcLibLinkBox.Location = new System.Drawing.Point(12, 435);
            this.EhrRusDgu0h3gbk1VcLibLinkBox.Name = "EhrRusDgu0h3gbk1VcLibLinkBox";
            this.EhrRusDgu0h3gbk1VcLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRusDgu0h3gbk1VcLibLinkBox.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 416);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Анатомическая локализация:";
            // 
            // CdaDeliveredMaterialForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EhrRusDgu0h3gbk1VcLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.GetDateMaterialEndVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GetDateMaterialStartVCLibDateBox);
            this.Controls.Add(this.EhrRusE9QTA1H4LJLabel);
            this.Controls.Add(this.EhrRusE9QTA1H4LJVCLibLinkBox);
            this.Controls.Add(this.EhrRusCo23ut0ripLabel);
            this.Controls.Add(this.EhrRusCo23ut0ripVCLibLinkBox);
            this.Controls.Add(this.SimpleCountLabel);
            this.Controls.Add(this.SimpleCountAKUZNumBox);
            this.Controls.Add(this.SimpleDescLabel);
            this.Controls.Add(this.SimpleDescDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberAKUZNumBox);
            this.Controls.Add(this.IsSentToFormalinDbcCheckBox);
            this.Controls.Add(this.IsDirtyDbcCheckBox);
            this.Controls.Add(this.IsIntactPackageDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(437, 468);
            this.MinimumSize = new System.Drawing.Size(437, 468);
            this.Name = "CdaDeliveredMaterialForm";
            this.Size = new System.Drawing.Size(437, 468);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusE9QTA1H4LJVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusCo23ut0ripVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox SimpleCountAKUZNumBox;
        private PriteTra.UI.DbcTextBox SimpleDescDbcTextBox;
        private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
        private PriteTra.UI.DbcCheckBox IsSentToFormalinDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsDirtyDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsIntactPackageDbcCheckBox;
        private System.Windows.Forms.Label EhrRusE9QTA1H4LJLabel;
        private System.Windows.Forms.Label EhrRusCo23ut0ripLabel;
        private System.Windows.Forms.Label SimpleCountLabel;
        private System.Windows.Forms.Label SimpleDescLabel;
        private System.Windows.Forms.Label NumberLabel;
        private PriteTra.UI.VCLibDateBox GetDateMaterialStartVCLibDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox GetDateMaterialEndVCLibDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusDgu0h3gbk1VcLibLinkBox;
        private System.Windows.Forms.Label label3;
    }
}
