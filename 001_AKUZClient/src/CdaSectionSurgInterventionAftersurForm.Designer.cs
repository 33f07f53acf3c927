namespace AKUZ.Client
{
    partial class CdaSectionSurgInterventionAftersurForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DeletePrescribeButton = new PriteTra.UI.GlassButton();
            this.PrescribeButton = new PriteTra.UI.GlassButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.DeleteDgnButton = new PriteTra.UI.GlassButton();
            this.DgnButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.DeletePrescribeButton);
            this.groupBox3.Controls.Add(this.PrescribeButton);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(13, 103);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(459, 69);
            this.groupBox3.TabIndex = 101;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Объективизированная оценка состояния больного";
            // 
            // DeletePrescribeButton
            // 
            this.DeletePrescribeButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeletePrescribeButton.BackColor = System.Drawing.Color.Transparent;
            this.DeletePrescribeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeletePrescribeButton.ForeColor = System.Drawing.Color.Black;
            this.DeletePrescribeButton.GlowColor = System.Drawing.Color.Teal;
            this.DeletePrescribeButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePrescribeButton.Location = new System.Drawing.Point(423, 37);
            this.DeletePrescribeButton.Name = "DeletePrescribeButton";
            this.DeletePrescribeButton.Size = new System.Drawing.Size(30, 23);
            this.DeletePrescribeButton.TabIndex = 34;
            this.DeletePrescribeButton.Click += new System.EventHandler(this.DeletePrescribeButton_Click);
            // 
            // PrescribeButton
            // 
            this.PrescribeButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PrescribeButton.BackColor = System.Drawing.Color.Transparent;
            this.PrescribeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PrescribeButton.ForeColor = System.Drawing.Color.Black;
            this.PrescribeButton.GlowColor = System.Drawing.Color.Teal;
            this.PrescribeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PrescribeButton.Location = new System.Drawing.Point(17, 37);
            this.PrescribeButton.Name = "PrescribeButton";
            this.PrescribeButton.Size = new System.Drawing.Size(400, 23);
            this.PrescribeButton.TabIndex = 33;
            this.PrescribeButton.Text = "Заполнить результаты";
            this.PrescribeButton.Click += new System.EventHandler(this.PrescribeButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.DeleteDgnButton);
            this.groupBox4.Controls.Add(this.DgnButton);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(13, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(459, 69);
            this.groupBox4.TabIndex = 100;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Диагнозы";
            // 
            // DeleteDgnButton
            // 
            this.DeleteDgnButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteDgnButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteDgnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteDgnButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteDgnButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteDgnButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteDgnButton.Location = new System.Drawing.Point(423, 37);
            this.DeleteDgnButton.Name = "DeleteDgnButton";
            this.DeleteDgnButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteDgnButton.TabIndex = 35;
            this.DeleteDgnButton.Click += new System.EventHandler(this.DeleteDgnButton_Click);
            // 
            // DgnButton
            // 
            this.DgnButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DgnButton.BackColor = System.Drawing.Color.Transparent;
            this.DgnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DgnButton.ForeColor = System.Drawing.Color.Black;
            this.DgnButton.GlowColor = System.Drawing.Color.Teal;
            this.DgnButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DgnButton.Location = new System.Drawing.Point(17, 37);
            this.DgnButton.Name = "DgnButton";
            this.DgnButton.Size = new System.Drawing.Size(400, 23);
            this.DgnButton.TabIndex = 33;
            this.DgnButton.Text = "Заполнить результаты";
            this.DgnButton.Click += new System.EventHandler(this.DgnButton_Click);
            // 
            // CdaSectionSurgInterventionAftersurForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaSectionSurgInterventionAftersurForm";
            this.Size = new System.Drawing.Size(490, 187);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.GlassButton DeletePrescribeButton;
        private PriteTra.UI.GlassButton PrescribeButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.GlassButton DeleteDgnButton;
        private PriteTra.UI.GlassButton DgnButton;
    }
}
