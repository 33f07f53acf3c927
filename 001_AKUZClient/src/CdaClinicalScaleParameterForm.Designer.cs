namespace AKUZ.Client
{
    partial class CdaClinicalScaleParameterForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором компонентов

        private System.Windows.Forms.Label DateMeasureLabel;
        private System.Windows.Forms.Label EhrRusR5BNFBVEJDLabel;

        #region Component Designer generated code

        /// <summary> 
        /// Метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateMeasureLabel = new System.Windows.Forms.Label();
            this.EhrRusR5BNFBVEJDLabel = new System.Windows.Forms.Label();
            this.DateMeasureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusR5BNFBVEJDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateMeasureLabel
            // 
            this.DateMeasureLabel.AutoSize = true;
            this.DateMeasureLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateMeasureLabel.Location = new System.Drawing.Point(17, 78);
            this.DateMeasureLabel.Name = "DateMeasureLabel";
            this.DateMeasureLabel.Size = new System.Drawing.Size(95, 13);
            this.DateMeasureLabel.TabIndex = 2;
            this.DateMeasureLabel.Text = "Дата измерения:";
            // 
            // EhrRusR5BNFBVEJDLabel
            // 
            this.EhrRusR5BNFBVEJDLabel.AutoSize = true;
            this.EhrRusR5BNFBVEJDLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusR5BNFBVEJDLabel.Location = new System.Drawing.Point(17, 14);
            this.EhrRusR5BNFBVEJDLabel.Name = "EhrRusR5BNFBVEJDLabel";
            this.EhrRusR5BNFBVEJDLabel.Size = new System.Drawing.Size(241, 13);
            this.EhrRusR5BNFBVEJDLabel.TabIndex = 4;
            this.EhrRusR5BNFBVEJDLabel.Text = "Параметр клинической шкалы или опросника";
            // 
            // DateMeasureVCLibDateBox
            // 
            this.DateMeasureVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateMeasureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateMeasureVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateMeasureVCLibDateBox.Location = new System.Drawing.Point(130, 78);
            this.DateMeasureVCLibDateBox.Name = "DateMeasureVCLibDateBox";
            this.DateMeasureVCLibDateBox.Size = new System.Drawing.Size(179, 20);
            this.DateMeasureVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusR5BNFBVEJDVCLibLinkBox
            // 
            this.EhrRusR5BNFBVEJDVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusR5BNFBVEJDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusR5BNFBVEJDVCLibLinkBox.EnteredText = "";
            this.EhrRusR5BNFBVEJDVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusR5BNFBVEJDVCLibLinkBox.Location = new System.Drawing.Point(20, 39);
            this.EhrRusR5BNFBVEJDVCLibLinkBox.Name = "EhrRusR5BNFBVEJDVCLibLinkBox";
            this.EhrRusR5BNFBVEJDVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
            this.EhrRusR5BNFBVEJDVCLibLinkBox.TabIndex = 5;
            // 
            // CdaClinicalScaleParameterForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateMeasureLabel);
            this.Controls.Add(this.DateMeasureVCLibDateBox);
            this.Controls.Add(this.EhrRusR5BNFBVEJDLabel);
            this.Controls.Add(this.EhrRusR5BNFBVEJDVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaClinicalScaleParameterForm";
            this.Size = new System.Drawing.Size(328, 113);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateMeasureVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDVCLibLinkBox;

        #endregion
    }
}
