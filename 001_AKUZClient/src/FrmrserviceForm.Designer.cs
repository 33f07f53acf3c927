#pragma warning disable 1591

namespace AKUZ.Client
{
    partial class FrmrserviceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeLabel = new System.Windows.Forms.Label();
            this.EhrRusB3VF35HG9RLabel = new System.Windows.Forms.Label();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusB3VF35HG9RVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 10);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29,13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код:";
            // 
            // EhrRusB3VF35HG9RLabel
            // 
            this.EhrRusB3VF35HG9RLabel.AutoSize = true;
            this.EhrRusB3VF35HG9RLabel.Location = new System.Drawing.Point(12, 35);
            this.EhrRusB3VF35HG9RLabel.Name = "EhrRusB3VF35HG9RLabel";
            this.EhrRusB3VF35HG9RLabel.Size = new System.Drawing.Size(387,13);
            this.EhrRusB3VF35HG9RLabel.TabIndex = 2;
            this.EhrRusB3VF35HG9RLabel.Text = "Классификатор работ и услуг, составляющих медицинскую деятельность:";
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(175, 7);
            this.CodeAKUZNumBox.MaxValue = new decimal(new int[] {100,0,0,0});
            this.CodeAKUZNumBox.MinValue = new decimal(new int[] {0,0,0,0});
            this.CodeAKUZNumBox.Name = "CodeAKUZNumBox";
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(224,20);
            this.CodeAKUZNumBox.TabIndex = 1;
            // 
            // EhrRusB3VF35HG9RVCLibLinkBox
            // 
            this.EhrRusB3VF35HG9RVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusB3VF35HG9RVCLibLinkBox.EnteredText = "";
            this.EhrRusB3VF35HG9RVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            this.EhrRusB3VF35HG9RVCLibLinkBox.Location = new System.Drawing.Point(15, 51);
            this.EhrRusB3VF35HG9RVCLibLinkBox.Name = "EhrRusB3VF35HG9RVCLibLinkBox";
            this.EhrRusB3VF35HG9RVCLibLinkBox.Size = new System.Drawing.Size(384,20);
            this.EhrRusB3VF35HG9RVCLibLinkBox.TabIndex = 3;
            this.EhrRusB3VF35HG9RVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusB3VF35HG9RVCLibLinkBox_OnEdited);
            // 
            // FrmrserviceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.EhrRusB3VF35HG9RLabel);
            this.Controls.Add(this.EhrRusB3VF35HG9RVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(416,83);
            this.MinimumSize = new System.Drawing.Size(416,83);
            this.Name = "FrmrserviceForm";
            this.Size = new System.Drawing.Size(416,83);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

                }
        
        #endregion
        
        private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusB3VF35HG9RVCLibLinkBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label EhrRusB3VF35HG9RLabel;

        #region Helpers
        
        private AKUZ.Entities.FRMR_service Frmrservice
        {
            get { return (AKUZ.Entities.FRMR_service)(object)this.DataObjectAtPath; }
        }
        #endregion
    }
}
#pragma warning restore 1591
