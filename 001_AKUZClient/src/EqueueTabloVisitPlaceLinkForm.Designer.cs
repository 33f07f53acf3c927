namespace AKUZ.Client
{
    partial class EqueueTabloVisitPlaceLinkForm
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
            this.EqueueTabloLabel = new System.Windows.Forms.Label();
            this.VisitPlaceLabel = new System.Windows.Forms.Label();
            this.EqueueTabloVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VisitPlaceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EqueueTabloLabel
            // 
            this.EqueueTabloLabel.AutoSize = true;
            this.EqueueTabloLabel.Location = new System.Drawing.Point(8, 12);
            this.EqueueTabloLabel.Name = "EqueueTabloLabel";
            this.EqueueTabloLabel.Size = new System.Drawing.Size(153, 13);
            this.EqueueTabloLabel.TabIndex = 0;
            this.EqueueTabloLabel.Text = "Табло электронной очереди:";
            // 
            // VisitPlaceLabel
            // 
            this.VisitPlaceLabel.AutoSize = true;
            this.VisitPlaceLabel.Location = new System.Drawing.Point(8, 37);
            this.VisitPlaceLabel.Name = "VisitPlaceLabel";
            this.VisitPlaceLabel.Size = new System.Drawing.Size(83, 13);
            this.VisitPlaceLabel.TabIndex = 2;
            this.VisitPlaceLabel.Text = "Место приема:";
            // 
            // EqueueTabloVCLibLinkBox
            // 
            this.EqueueTabloVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EqueueTabloVCLibLinkBox.EnteredText = "";
            this.EqueueTabloVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EqueueTabloVCLibLinkBox.ForceReadOnly = true;
            this.EqueueTabloVCLibLinkBox.Location = new System.Drawing.Point(167, 9);
            this.EqueueTabloVCLibLinkBox.Name = "EqueueTabloVCLibLinkBox";
            this.EqueueTabloVCLibLinkBox.Size = new System.Drawing.Size(296, 20);
            this.EqueueTabloVCLibLinkBox.TabIndex = 1;
            // 
            // VisitPlaceVCLibLinkBox
            // 
            this.VisitPlaceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitPlaceVCLibLinkBox.EnteredText = "";
            this.VisitPlaceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VisitPlaceVCLibLinkBox.Location = new System.Drawing.Point(167, 34);
            this.VisitPlaceVCLibLinkBox.Name = "VisitPlaceVCLibLinkBox";
            this.VisitPlaceVCLibLinkBox.Size = new System.Drawing.Size(296, 20);
            this.VisitPlaceVCLibLinkBox.TabIndex = 3;
            // 
            // EqueueTabloVisitPlaceLinkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.EqueueTabloLabel);
            this.Controls.Add(this.EqueueTabloVCLibLinkBox);
            this.Controls.Add(this.VisitPlaceLabel);
            this.Controls.Add(this.VisitPlaceVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "EqueueTabloVisitPlaceLinkForm";
            this.Size = new System.Drawing.Size(472, 61);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EqueueTabloVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox VisitPlaceVCLibLinkBox;
        private System.Windows.Forms.Label EqueueTabloLabel;
        private System.Windows.Forms.Label VisitPlaceLabel;

    }
}
