namespace AKUZ.Client {
    
    
    public partial class CdaExecutorChemToxForm : AKUZDataForm {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ExecutorIdLabel = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ExecutorIdLabel
            // 
            this.ExecutorIdLabel.AutoSize = true;
            this.ExecutorIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecutorIdLabel.Location = new System.Drawing.Point(17, 14);
            this.ExecutorIdLabel.Name = "ExecutorIdLabel";
            this.ExecutorIdLabel.Size = new System.Drawing.Size(74, 13);
            this.ExecutorIdLabel.TabIndex = 0;
            this.ExecutorIdLabel.Text = "Исполнитель";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(117, 10);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(496, 20);
            this.PostLinkBox.TabIndex = 3;
            this.PostLinkBox.Tag = "";
            // 
            // CdaExecutorChemToxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.ExecutorIdLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(617, 37);
            this.Name = "CdaExecutorChemToxForm";
            this.Size = new System.Drawing.Size(617, 37);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion
        
        private System.Windows.Forms.Label ExecutorIdLabel;
        private PriteTra.UI.PostLinkBox PostLinkBox;
    }
}
