namespace AKUZ.Client
{
    partial class IpraRhbDicForm
    {
        /// <summary> 
        ///Tag Назначение требуемой переменной конструктора.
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

        #region Код, автоматически созданный в обозревателе форм

        /// <summary> 
        /// Tag Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.NAMELabel = new System.Windows.Forms.Label();
            this.SHNAMELabel = new System.Windows.Forms.Label();
            this.NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SHNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IpraPrgEvntVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IpraPersonLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NAMELabel
            // 
            this.NAMELabel.AutoSize = true;
            this.NAMELabel.Location = new System.Drawing.Point(12, 10);
            this.NAMELabel.Name = "NAMELabel";
            this.NAMELabel.Size = new System.Drawing.Size(99, 13);
            this.NAMELabel.TabIndex = 0;
            this.NAMELabel.Text = "Полное название:";
            // 
            // SHNAMELabel
            // 
            this.SHNAMELabel.AutoSize = true;
            this.SHNAMELabel.Location = new System.Drawing.Point(12, 35);
            this.SHNAMELabel.Name = "SHNAMELabel";
            this.SHNAMELabel.Size = new System.Drawing.Size(109, 13);
            this.SHNAMELabel.TabIndex = 2;
            this.SHNAMELabel.Text = "Короткое название:";
            // 
            // NAMEDbcTextBox
            // 
            this.NAMEDbcTextBox.Location = new System.Drawing.Point(157, 7);
            this.NAMEDbcTextBox.Name = "NAMEDbcTextBox";
            this.NAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NAMEDbcTextBox.TabIndex = 1;
            // 
            // SHNAMEDbcTextBox
            // 
            this.SHNAMEDbcTextBox.Location = new System.Drawing.Point(157, 32);
            this.SHNAMEDbcTextBox.Name = "SHNAMEDbcTextBox";
            this.SHNAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SHNAMEDbcTextBox.TabIndex = 3;
            // 
            // IpraPrgEvntVCLibLinkBox
            // 
            this.IpraPrgEvntVCLibLinkBox.EnteredText = "";
            this.IpraPrgEvntVCLibLinkBox.Location = new System.Drawing.Point(157, 58);
            this.IpraPrgEvntVCLibLinkBox.Name = "IpraPrgEvntVCLibLinkBox";
            this.IpraPrgEvntVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.IpraPrgEvntVCLibLinkBox.TabIndex = 5;
            // 
            // IpraPersonLabel
            // 
            this.IpraPersonLabel.AutoSize = true;
            this.IpraPersonLabel.Location = new System.Drawing.Point(12, 60);
            this.IpraPersonLabel.Name = "IpraPersonLabel";
            this.IpraPersonLabel.Size = new System.Drawing.Size(117, 13);
            this.IpraPersonLabel.TabIndex = 4;
            this.IpraPersonLabel.Text = "Подтип мероприятия:";
            // 
            // IpraRhbDicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IpraPrgEvntVCLibLinkBox);
            this.Controls.Add(this.IpraPersonLabel);
            this.Controls.Add(this.NAMELabel);
            this.Controls.Add(this.NAMEDbcTextBox);
            this.Controls.Add(this.SHNAMELabel);
            this.Controls.Add(this.SHNAMEDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(388, 81);
            this.Name = "IpraRhbDicForm";
            this.Size = new System.Drawing.Size(388, 81);

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NAMEDbcTextBox;
        private PriteTra.UI.DbcTextBox SHNAMEDbcTextBox;
        private System.Windows.Forms.Label NAMELabel;
        private System.Windows.Forms.Label SHNAMELabel;
        private PriteTra.UI.VCLibLinkBox IpraPrgEvntVCLibLinkBox;
        private System.Windows.Forms.Label IpraPersonLabel;
    }
}
