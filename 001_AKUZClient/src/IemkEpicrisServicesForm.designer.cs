namespace AKUZ.Client {
    partial class IemkEpicrisServicesForm {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.StartDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.EhrRusSst365Label = new System.Windows.Forms.Label();
            this.EhrRusC42002Label = new System.Windows.Forms.Label();
            this.EhrRusC44005Label = new System.Windows.Forms.Label();
            this.EhrRusC32001Label = new System.Windows.Forms.Label();
            this.StartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusSst365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC42002VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC44005VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC32001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TariffVCLibDateBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // StartDateLabel
            // 
            this.StartDateLabel.AutoSize = true;
            this.StartDateLabel.Location = new System.Drawing.Point(12, 11);
            this.StartDateLabel.Name = "StartDateLabel";
            this.StartDateLabel.Size = new System.Drawing.Size(159, 13);
            this.StartDateLabel.TabIndex = 2;
            this.StartDateLabel.Text = "Дата начала госпитализации:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(326, 11);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(177, 13);
            this.EndDateLabel.TabIndex = 4;
            this.EndDateLabel.Text = "Дата окончания госпитализации:";
            // 
            // EhrRusSst365Label
            // 
            this.EhrRusSst365Label.AutoSize = true;
            this.EhrRusSst365Label.Location = new System.Drawing.Point(12, 38);
            this.EhrRusSst365Label.Name = "EhrRusSst365Label";
            this.EhrRusSst365Label.Size = new System.Drawing.Size(184, 13);
            this.EhrRusSst365Label.TabIndex = 6;
            this.EhrRusSst365Label.Text = "Номенклатура медицинских услуг:";
            // 
            // EhrRusC42002Label
            // 
            this.EhrRusC42002Label.AutoSize = true;
            this.EhrRusC42002Label.Location = new System.Drawing.Point(12, 63);
            this.EhrRusC42002Label.Name = "EhrRusC42002Label";
            this.EhrRusC42002Label.Size = new System.Drawing.Size(240, 13);
            this.EhrRusC42002Label.TabIndex = 8;
            this.EhrRusC42002Label.Text = "Классификатор посещений по видам оплаты:";
            // 
            // EhrRusC44005Label
            // 
            this.EhrRusC44005Label.AutoSize = true;
            this.EhrRusC44005Label.Location = new System.Drawing.Point(12, 88);
            this.EhrRusC44005Label.Name = "EhrRusC44005Label";
            this.EhrRusC44005Label.Size = new System.Drawing.Size(214, 13);
            this.EhrRusC44005Label.TabIndex = 10;
            this.EhrRusC44005Label.Text = "Классификатор статусов оплаты услуги:";
            // 
            // EhrRusC32001Label
            // 
            this.EhrRusC32001Label.AutoSize = true;
            this.EhrRusC32001Label.Location = new System.Drawing.Point(12, 113);
            this.EhrRusC32001Label.Name = "EhrRusC32001Label";
            this.EhrRusC32001Label.Size = new System.Drawing.Size(274, 13);
            this.EhrRusC32001Label.TabIndex = 12;
            this.EhrRusC32001Label.Text = "Классификатор единиц учета медицинской помощи:";
            // 
            // StartDateVCLibDateBox
            // 
            this.StartDateVCLibDateBox.DataObject = null;
            this.StartDateVCLibDateBox.Editing = true;
            this.StartDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.StartDateVCLibDateBox.Location = new System.Drawing.Point(177, 11);
            this.StartDateVCLibDateBox.Name = "StartDateVCLibDateBox";
            this.StartDateVCLibDateBox.ParentControl = null;
            this.StartDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.StartDateVCLibDateBox.TabIndex = 3;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.DataObject = null;
            this.EndDateVCLibDateBox.Editing = true;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(509, 11);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.ParentControl = null;
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.EndDateVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusSst365VCLibLinkBox
            // 
            this.EhrRusSst365VCLibLinkBox.EnteredText = "";
            this.EhrRusSst365VCLibLinkBox.Location = new System.Drawing.Point(295, 38);
            this.EhrRusSst365VCLibLinkBox.Name = "EhrRusSst365VCLibLinkBox";
            this.EhrRusSst365VCLibLinkBox.Size = new System.Drawing.Size(495, 20);
            this.EhrRusSst365VCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusC42002VCLibLinkBox
            // 
            this.EhrRusC42002VCLibLinkBox.EnteredText = "";
            this.EhrRusC42002VCLibLinkBox.Location = new System.Drawing.Point(295, 63);
            this.EhrRusC42002VCLibLinkBox.Name = "EhrRusC42002VCLibLinkBox";
            this.EhrRusC42002VCLibLinkBox.Size = new System.Drawing.Size(495, 20);
            this.EhrRusC42002VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusC44005VCLibLinkBox
            // 
            this.EhrRusC44005VCLibLinkBox.EnteredText = "";
            this.EhrRusC44005VCLibLinkBox.Location = new System.Drawing.Point(295, 88);
            this.EhrRusC44005VCLibLinkBox.Name = "EhrRusC44005VCLibLinkBox";
            this.EhrRusC44005VCLibLinkBox.Size = new System.Drawing.Size(495, 20);
            this.EhrRusC44005VCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusC32001VCLibLinkBox
            // 
            this.EhrRusC32001VCLibLinkBox.EnteredText = "";
            this.EhrRusC32001VCLibLinkBox.Location = new System.Drawing.Point(295, 113);
            this.EhrRusC32001VCLibLinkBox.Name = "EhrRusC32001VCLibLinkBox";
            this.EhrRusC32001VCLibLinkBox.Size = new System.Drawing.Size(495, 20);
            this.EhrRusC32001VCLibLinkBox.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(658, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Тариф";
            // 
            // TariffVCLibDateBox
            // 
            this.TariffVCLibDateBox.Location = new System.Drawing.Point(704, 8);
            this.TariffVCLibDateBox.Name = "TariffVCLibDateBox";
            this.TariffVCLibDateBox.ParentControl = null;
            this.TariffVCLibDateBox.Size = new System.Drawing.Size(86, 20);
            this.TariffVCLibDateBox.TabIndex = 15;
            // 
            // IemkEpicrisServicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TariffVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.StartDateLabel);
            this.Controls.Add(this.StartDateVCLibDateBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.EhrRusSst365Label);
            this.Controls.Add(this.EhrRusSst365VCLibLinkBox);
            this.Controls.Add(this.EhrRusC42002Label);
            this.Controls.Add(this.EhrRusC42002VCLibLinkBox);
            this.Controls.Add(this.EhrRusC44005Label);
            this.Controls.Add(this.EhrRusC44005VCLibLinkBox);
            this.Controls.Add(this.EhrRusC32001Label);
            this.Controls.Add(this.EhrRusC32001VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(800, 140);
            this.MinimumSize = new System.Drawing.Size(800, 140);
            this.Name = "IemkEpicrisServicesForm";
            this.Size = new System.Drawing.Size(800, 140);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox StartDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSst365VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC42002VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC44005VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC32001VCLibLinkBox;
        private System.Windows.Forms.Label StartDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.Label EhrRusSst365Label;
        private System.Windows.Forms.Label EhrRusC42002Label;
        private System.Windows.Forms.Label EhrRusC44005Label;
        private System.Windows.Forms.Label EhrRusC32001Label;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox TariffVCLibDateBox;
    }
}
