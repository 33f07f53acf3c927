namespace AKUZ.Client
{
    partial class EqueueWebHostLpuMainLinkForm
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
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.SecretCodeLabel = new System.Windows.Forms.Label();
            this.EqueueWebHostLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.SecretCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EqueueWebHostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SecretCodeLabel
            // 
            this.SecretCodeLabel.AutoSize = true;
            this.SecretCodeLabel.Location = new System.Drawing.Point(12, 34);
            this.SecretCodeLabel.Name = "SecretCodeLabel";
            this.SecretCodeLabel.Size = new System.Drawing.Size(87, 13);
            this.SecretCodeLabel.TabIndex = 0;
            this.SecretCodeLabel.Text = "Секретный код:";
            // 
            // EqueueWebHostLabel
            // 
            this.EqueueWebHostLabel.AutoSize = true;
            this.EqueueWebHostLabel.Location = new System.Drawing.Point(12, 8);
            this.EqueueWebHostLabel.Name = "EqueueWebHostLabel";
            this.EqueueWebHostLabel.Size = new System.Drawing.Size(170, 13);
            this.EqueueWebHostLabel.TabIndex = 2;
            this.EqueueWebHostLabel.Text = "Web-хост электронной очереди:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(12, 60);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 4;
            this.LpuMainLabel.Text = "МО:";
            // 
            // SecretCodeDbcTextBox
            // 
            this.SecretCodeDbcTextBox.Location = new System.Drawing.Point(189, 32);
            this.SecretCodeDbcTextBox.Name = "SecretCodeDbcTextBox";
            this.SecretCodeDbcTextBox.Size = new System.Drawing.Size(278, 20);
            this.SecretCodeDbcTextBox.TabIndex = 1;
            // 
            // EqueueWebHostVCLibLinkBox
            // 
            this.EqueueWebHostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EqueueWebHostVCLibLinkBox.EnteredText = "";
            this.EqueueWebHostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EqueueWebHostVCLibLinkBox.ForceReadOnly = true;
            this.EqueueWebHostVCLibLinkBox.Location = new System.Drawing.Point(189, 6);
            this.EqueueWebHostVCLibLinkBox.Name = "EqueueWebHostVCLibLinkBox";
            this.EqueueWebHostVCLibLinkBox.Size = new System.Drawing.Size(278, 20);
            this.EqueueWebHostVCLibLinkBox.TabIndex = 3;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(189, 58);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(278, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 5;
            // 
            // EqueueWebHostLpuMainLinkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.SecretCodeLabel);
            this.Controls.Add(this.SecretCodeDbcTextBox);
            this.Controls.Add(this.EqueueWebHostLabel);
            this.Controls.Add(this.EqueueWebHostVCLibLinkBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "EqueueWebHostLpuMainLinkForm";
            this.Size = new System.Drawing.Size(475, 88);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox SecretCodeDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EqueueWebHostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label SecretCodeLabel;
        private System.Windows.Forms.Label EqueueWebHostLabel;
        private System.Windows.Forms.Label LpuMainLabel;
    }
}
