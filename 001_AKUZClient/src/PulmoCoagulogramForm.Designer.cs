namespace AKUZ.Client
{
    partial class PulmoCoagulogramForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoCoagulogramForm));
            this.APTTLabel = new System.Windows.Forms.Label();
            this.PlateletsLabel = new System.Windows.Forms.Label();
            this.FibrinogenLabel = new System.Windows.Forms.Label();
            this.DDimerLabel = new System.Windows.Forms.Label();
            this.APTTAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PlateletsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FibrinogenAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DDimerAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // APTTLabel
            // 
            this.APTTLabel.AutoSize = true;
            this.APTTLabel.Location = new System.Drawing.Point(3, 6);
            this.APTTLabel.Name = "APTTLabel";
            this.APTTLabel.Size = new System.Drawing.Size(36, 13);
            this.APTTLabel.TabIndex = 0;
            this.APTTLabel.Text = "АЧТВ";
            // 
            // PlateletsLabel
            // 
            this.PlateletsLabel.AutoSize = true;
            this.PlateletsLabel.Location = new System.Drawing.Point(3, 31);
            this.PlateletsLabel.Name = "PlateletsLabel";
            this.PlateletsLabel.Size = new System.Drawing.Size(71, 13);
            this.PlateletsLabel.TabIndex = 3;
            this.PlateletsLabel.Text = "Тромбоциты";
            // 
            // FibrinogenLabel
            // 
            this.FibrinogenLabel.AutoSize = true;
            this.FibrinogenLabel.Location = new System.Drawing.Point(212, 6);
            this.FibrinogenLabel.Name = "FibrinogenLabel";
            this.FibrinogenLabel.Size = new System.Drawing.Size(71, 13);
            this.FibrinogenLabel.TabIndex = 6;
            this.FibrinogenLabel.Text = "Фибриноген";
            // 
            // DDimerLabel
            // 
            this.DDimerLabel.AutoSize = true;
            this.DDimerLabel.Location = new System.Drawing.Point(212, 31);
            this.DDimerLabel.Name = "DDimerLabel";
            this.DDimerLabel.Size = new System.Drawing.Size(50, 13);
            this.DDimerLabel.TabIndex = 9;
            this.DDimerLabel.Text = "D-димер";
            // 
            // APTTAKUZNumBox
            // 
            this.APTTAKUZNumBox.Editing = false;
            this.APTTAKUZNumBox.Location = new System.Drawing.Point(80, 3);
            this.APTTAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.APTTAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.APTTAKUZNumBox.Name = "APTTAKUZNumBox";
            this.APTTAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.APTTAKUZNumBox.TabIndex = 1;
            // 
            // PlateletsAKUZNumBox
            // 
            this.PlateletsAKUZNumBox.Editing = false;
            this.PlateletsAKUZNumBox.Location = new System.Drawing.Point(80, 28);
            this.PlateletsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PlateletsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PlateletsAKUZNumBox.Name = "PlateletsAKUZNumBox";
            this.PlateletsAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.PlateletsAKUZNumBox.TabIndex = 4;
            // 
            // FibrinogenAKUZNumBox
            // 
            this.FibrinogenAKUZNumBox.Editing = false;
            this.FibrinogenAKUZNumBox.Location = new System.Drawing.Point(289, 3);
            this.FibrinogenAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FibrinogenAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FibrinogenAKUZNumBox.Name = "FibrinogenAKUZNumBox";
            this.FibrinogenAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.FibrinogenAKUZNumBox.TabIndex = 7;
            // 
            // DDimerAKUZNumBox
            // 
            this.DDimerAKUZNumBox.Editing = false;
            this.DDimerAKUZNumBox.Location = new System.Drawing.Point(289, 28);
            this.DDimerAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DDimerAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DDimerAKUZNumBox.Name = "DDimerAKUZNumBox";
            this.DDimerAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.DDimerAKUZNumBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(355, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "нг/мл";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(355, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "г/л";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(146, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "* 10^9/л";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(146, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "сек";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Врач";
            // 
            // CreatedPostVCLibLinkBox
            // 
            this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatedPostVCLibLinkBox.EnteredText = "";
            this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(146, 54);
            this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
            this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(251, 20);
            this.CreatedPostVCLibLinkBox.TabIndex = 14;
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(40, 54);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.RecordDateVCLibDateBox.TabIndex = 13;
            // 
            // PulmoCoagulogramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CreatedPostVCLibLinkBox);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.APTTLabel);
            this.Controls.Add(this.APTTAKUZNumBox);
            this.Controls.Add(this.PlateletsLabel);
            this.Controls.Add(this.PlateletsAKUZNumBox);
            this.Controls.Add(this.FibrinogenLabel);
            this.Controls.Add(this.FibrinogenAKUZNumBox);
            this.Controls.Add(this.DDimerLabel);
            this.Controls.Add(this.DDimerAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(400, 77);
            this.MinimumSize = new System.Drawing.Size(400, 77);
            this.Name = "PulmoCoagulogramForm";
            this.Size = new System.Drawing.Size(400, 77);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.AKUZNumBox APTTAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PlateletsAKUZNumBox;
        private PriteTra.UI.AKUZNumBox FibrinogenAKUZNumBox;
        private PriteTra.UI.AKUZNumBox DDimerAKUZNumBox;
        private System.Windows.Forms.Label APTTLabel;
        private System.Windows.Forms.Label PlateletsLabel;
        private System.Windows.Forms.Label FibrinogenLabel;
        private System.Windows.Forms.Label DDimerLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox CreatedPostVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
    }
}
