namespace AKUZ.Client
{
    // <summary>
    // Форма клинического рекомендации.
    // </summary>
    partial class ClinrecForm
    {
        #region Поля

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Методы

        // <summary>
        // Освободить занятые ресурсы
        // </summary>
        // <param name="disposing">Истина, если нужно освободить управляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary>
        // Инициализирует компоненты
        // </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ClinrecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(806, 618);
            this.Name = "ClinrecForm";
            this.Size = new System.Drawing.Size(813, 800);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
