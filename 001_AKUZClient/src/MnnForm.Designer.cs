namespace AKUZ.Client
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;

    using System.Windows.Forms;

    using PriteTra.Expression;
    using PriteTra.Expression.Caches;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    using AKUZ.Entities;

    /// <summary>
    /// Класс-описатель формы "Медикаменты"
    /// </summary>
    public class MnnForm: AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox DoseCountTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox DoseTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox MnnLinkBox;
        private PriteTra.UI.VCLibLinkBox MedFormLinkBox;
        private PriteTra.UI.VCLibLinkBox DoseViewLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox DosesTextBox;
        private PriteTra.UI.VCLibLinkBox WeightLinkBox;
        private PriteTra.UI.DbcTextBox WeightTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox VolumeLinkBox;
        private PriteTra.UI.DbcTextBox VolumeTextBox;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public MnnForm()
        {
            this.InitializeComponent();
        }

	    // Подключение пути к DbcTextBox-ам, параметров поиска для ссылок
	    // и построение правил фильтрации для блоков связочных комбинированных списков

        protected override void CustomInitControls()
        {
            this.MnnLinkBox.SetDataPath(DRUG_FORM.sipMnn);
            Connect(MnnLinkBox);
            this.MedFormLinkBox.SetDataPath(DRUG_FORM.sipMedicationForms);
            Connect(MedFormLinkBox);
            this.DoseTextBox.SetDataPath(DRUG_FORM.siaDose);
            Connect(DoseTextBox);
            this.DoseViewLinkBox.SetDataPath(DRUG_FORM.sipDoseView);
            this.DoseViewLinkBox.HiddenFilter = new PriteTra.Expression.Criteria(ConditionType.And);
            ((PriteTra.Expression.Criteria)this.DoseViewLinkBox.HiddenFilter).Add(new
                 PriteTra.Expression.Criterion(PHARM.Entities.DOSE_VIEW.siaCode, 
                 new PriteTra.Expression.ConstOperand(2), true));
            ((PriteTra.Expression.Criteria)this.DoseViewLinkBox.HiddenFilter).Add(new
                 PriteTra.Expression.Criterion(PHARM.Entities.DOSE_VIEW.siaCode, 
                 new PriteTra.Expression.ConstOperand(5), true));
            ((PriteTra.Expression.Criteria)this.DoseViewLinkBox.HiddenFilter).Add(new
                 PriteTra.Expression.Criterion(PHARM.Entities.DOSE_VIEW.siaCode, 
                 new PriteTra.Expression.ConstOperand(7), true));
            Connect(DoseViewLinkBox);
            this.DoseCountTextBox.SetDataPath(DRUG_FORM.siaDoseCount);
            Connect(DoseCountTextBox);

            this.DosesTextBox.SetDataPath(DRUG_FORM.siaDoses);
            Connect(DosesTextBox);
            this.WeightTextBox.SetDataPath(DRUG_FORM.siaWeigth);
            Connect(WeightTextBox);
            this.WeightLinkBox.SetDataPath(DRUG_FORM.sipWeightView);
            this.WeightLinkBox.HiddenFilter = 
                           new PriteTra.Expression.Criteria(ConditionType.Or);
            ((PriteTra.Expression.Criteria)this.WeightLinkBox.HiddenFilter).Add(new
                 PriteTra.Expression.Criterion(PHARM.Entities.DOSE_VIEW.siaCode, 
                 new PriteTra.Expression.ConstOperand(2)));
            ((PriteTra.Expression.Criteria)this.WeightLinkBox.HiddenFilter).Add(new
                 PriteTra.Expression.Criterion(PHARM.Entities.DOSE_VIEW.siaCode, 
                 new PriteTra.Expression.ConstOperand(5)));
            Connect(WeightLinkBox);
            this.VolumeTextBox.SetDataPath(DRUG_FORM.siaVolume);
            Connect(VolumeTextBox);
            this.VolumeLinkBox.SetDataPath(DRUG_FORM.sipVolumeView);
            this.VolumeLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(
                 PHARM.Entities.DOSE_VIEW.siaCode, 
                 new PriteTra.Expression.ConstOperand(7));
            Connect(VolumeLinkBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
	    protected override void Dispose( bool disposing )
	    {
	        if( disposing )
	        {
	            if ( components != null ) 
                    components.Dispose();
	        }
	        base.Dispose( disposing );
	    }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MnnForm));
            this.label1 = new System.Windows.Forms.Label();
            this.DoseCountTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DoseTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MnnLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedFormLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoseViewLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DosesTextBox = new PriteTra.UI.DbcTextBox();
            this.WeightLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WeightTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.VolumeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VolumeTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Лекарственное средство";
            // 
            // DoseCountTextBox
            // 
            this.DoseCountTextBox.Location = new System.Drawing.Point(168, 91);
            this.DoseCountTextBox.Name = "DoseCountTextBox";
            this.DoseCountTextBox.ParentControl = null;
            this.DoseCountTextBox.Size = new System.Drawing.Size(67, 20);
            this.DoseCountTextBox.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Форма выпуска";
            // 
            // DoseTextBox
            // 
            this.DoseTextBox.Location = new System.Drawing.Point(168, 65);
            this.DoseTextBox.Name = "DoseTextBox";
            this.DoseTextBox.ParentControl = null;
            this.DoseTextBox.Size = new System.Drawing.Size(149, 20);
            this.DoseTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Доза";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "№";
            // 
            // MnnLinkBox
            // 
            this.MnnLinkBox.EnteredText = "";
            this.MnnLinkBox.Location = new System.Drawing.Point(168, 13);
            this.MnnLinkBox.Name = "MnnLinkBox";
            this.MnnLinkBox.Size = new System.Drawing.Size(480, 20);
            this.MnnLinkBox.TabIndex = 0;
            // 
            // MedFormLinkBox
            // 
            this.MedFormLinkBox.EnteredText = "";
            this.MedFormLinkBox.Location = new System.Drawing.Point(168, 39);
            this.MedFormLinkBox.Name = "MedFormLinkBox";
            this.MedFormLinkBox.Size = new System.Drawing.Size(480, 20);
            this.MedFormLinkBox.TabIndex = 1;
            // 
            // DoseViewLinkBox
            // 
            this.DoseViewLinkBox.EnteredText = "";
            this.DoseViewLinkBox.Location = new System.Drawing.Point(323, 65);
            this.DoseViewLinkBox.Name = "DoseViewLinkBox";
            this.DoseViewLinkBox.Size = new System.Drawing.Size(157, 20);
            this.DoseViewLinkBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Кол-во доз";
            // 
            // DosesTextBox
            // 
            this.DosesTextBox.Location = new System.Drawing.Point(168, 117);
            this.DosesTextBox.Name = "DosesTextBox";
            this.DosesTextBox.ParentControl = null;
            this.DosesTextBox.Size = new System.Drawing.Size(67, 20);
            this.DosesTextBox.TabIndex = 5;
            // 
            // WeightLinkBox
            // 
            this.WeightLinkBox.EnteredText = "";
            this.WeightLinkBox.Location = new System.Drawing.Point(323, 143);
            this.WeightLinkBox.Name = "WeightLinkBox";
            this.WeightLinkBox.Size = new System.Drawing.Size(157, 20);
            this.WeightLinkBox.TabIndex = 15;
            // 
            // WeightTextBox
            // 
            this.WeightTextBox.Location = new System.Drawing.Point(168, 143);
            this.WeightTextBox.Name = "WeightTextBox";
            this.WeightTextBox.ParentControl = null;
            this.WeightTextBox.Size = new System.Drawing.Size(149, 20);
            this.WeightTextBox.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Вес";
            // 
            // VolumeLinkBox
            // 
            this.VolumeLinkBox.EnteredText = "";
            this.VolumeLinkBox.Location = new System.Drawing.Point(323, 169);
            this.VolumeLinkBox.Name = "VolumeLinkBox";
            this.VolumeLinkBox.Size = new System.Drawing.Size(157, 20);
            this.VolumeLinkBox.TabIndex = 18;
            // 
            // VolumeTextBox
            // 
            this.VolumeTextBox.Location = new System.Drawing.Point(168, 169);
            this.VolumeTextBox.Name = "VolumeTextBox";
            this.VolumeTextBox.ParentControl = null;
            this.VolumeTextBox.Size = new System.Drawing.Size(149, 20);
            this.VolumeTextBox.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Объем";
            // 
            // MnnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VolumeLinkBox);
            this.Controls.Add(this.VolumeTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.WeightLinkBox);
            this.Controls.Add(this.WeightTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DosesTextBox);
            this.Controls.Add(this.DoseViewLinkBox);
            this.Controls.Add(this.MedFormLinkBox);
            this.Controls.Add(this.MnnLinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DoseTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DoseCountTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForceReadOnly = true;
            this.MinimumSize = new System.Drawing.Size(677, 212);
            this.Name = "MnnForm";
            this.Size = new System.Drawing.Size(677, 212);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
