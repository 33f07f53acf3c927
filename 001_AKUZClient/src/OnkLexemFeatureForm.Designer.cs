namespace AKUZ.Client
{
    partial class OnkLexemFeatureForm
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
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkLexemFeatureForm));
            this.ClientModuleFeatureLabel = new System.Windows.Forms.Label();
            this.LexemDbcFilterEditor = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientModuleFeatureLabel
            // 
            this.ClientModuleFeatureLabel.AutoSize = true;
            this.ClientModuleFeatureLabel.Location = new System.Drawing.Point(3, 0);
            this.ClientModuleFeatureLabel.Name = "ClientModuleFeatureLabel";
            this.ClientModuleFeatureLabel.Size = new System.Drawing.Size(160, 13);
            this.ClientModuleFeatureLabel.TabIndex = 0;
            this.ClientModuleFeatureLabel.Text = "Лексемная настройка услуги:";
            // 
            // LexemDbcFilterEditor
            // 
            this.LexemDbcFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LexemDbcFilterEditor.EntName = null;
            this.LexemDbcFilterEditor.HideAttributesTree = false;
            this.LexemDbcFilterEditor.Location = new System.Drawing.Point(0, 16);
            this.LexemDbcFilterEditor.Name = "LexemDbcFilterEditor";
            this.LexemDbcFilterEditor.ShowCalculated = false;
            this.LexemDbcFilterEditor.Size = new System.Drawing.Size(500, 234);
            this.LexemDbcFilterEditor.TabIndex = 6;
            // 
            // OnkLexemFeatureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LexemDbcFilterEditor);
            this.Controls.Add(this.ClientModuleFeatureLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "OnkLexemFeatureForm";
            this.Size = new System.Drawing.Size(500, 250);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ClientModuleFeatureLabel;
        private VCLib.Client.dbcFilterEditor LexemDbcFilterEditor;
    }
}
