namespace AKUZ.Client
{
    partial class CdaVimisScreeningPregnancyForm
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
            this.DeletePregnancyRiskButton = new PriteTra.UI.GlassButton();
            this.PregnancyRiskButton = new PriteTra.UI.GlassButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DeleteHeightRiskButton = new PriteTra.UI.GlassButton();
            this.HeightRiskButton = new PriteTra.UI.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DeletePreeclampsiaRiskButton = new PriteTra.UI.GlassButton();
            this.PreeclampsiaRiskButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.DeletePregnancyRiskButton);
            this.groupBox3.Controls.Add(this.PregnancyRiskButton);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(15, 193);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 82);
            this.groupBox3.TabIndex = 87;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Риск преждевременных родов до 34 недель беременности, определенный при пренатальном скрининге:";
            // 
            // DeletePregnancyRiskButton
            // 
            this.DeletePregnancyRiskButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeletePregnancyRiskButton.BackColor = System.Drawing.Color.Transparent;
            this.DeletePregnancyRiskButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeletePregnancyRiskButton.ForeColor = System.Drawing.Color.Black;
            this.DeletePregnancyRiskButton.GlowColor = System.Drawing.Color.Teal;
            this.DeletePregnancyRiskButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePregnancyRiskButton.Location = new System.Drawing.Point(335, 41);
            this.DeletePregnancyRiskButton.Name = "DeletePregnancyRiskButton";
            this.DeletePregnancyRiskButton.Size = new System.Drawing.Size(30, 23);
            this.DeletePregnancyRiskButton.TabIndex = 35;
            this.DeletePregnancyRiskButton.Click += new System.EventHandler(this.DeletePregnancyRiskButton_Click);
            // 
            // PregnancyRiskButton
            // 
            this.PregnancyRiskButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PregnancyRiskButton.BackColor = System.Drawing.Color.Transparent;
            this.PregnancyRiskButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PregnancyRiskButton.ForeColor = System.Drawing.Color.Black;
            this.PregnancyRiskButton.GlowColor = System.Drawing.Color.Teal;
            this.PregnancyRiskButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PregnancyRiskButton.Location = new System.Drawing.Point(17, 41);
            this.PregnancyRiskButton.Name = "PregnancyRiskButton";
            this.PregnancyRiskButton.Size = new System.Drawing.Size(312, 23);
            this.PregnancyRiskButton.TabIndex = 33;
            this.PregnancyRiskButton.Text = "Заполнить результаты";
            this.PregnancyRiskButton.Click += new System.EventHandler(this.PregnancyRiskButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.DeleteHeightRiskButton);
            this.groupBox2.Controls.Add(this.HeightRiskButton);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(15, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 82);
            this.groupBox2.TabIndex = 86;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Риск развития задержки роста плода до 37 недель беременности, определенный при пренатальном скрининге:";
            // 
            // DeleteHeightRiskButton
            // 
            this.DeleteHeightRiskButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteHeightRiskButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteHeightRiskButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteHeightRiskButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteHeightRiskButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteHeightRiskButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteHeightRiskButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteHeightRiskButton.Name = "DeleteHeightRiskButton";
            this.DeleteHeightRiskButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteHeightRiskButton.TabIndex = 34;
            this.DeleteHeightRiskButton.Click += new System.EventHandler(this.DeleteHeightRiskButton_Click);
            // 
            // HeightRiskButton
            // 
            this.HeightRiskButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.HeightRiskButton.BackColor = System.Drawing.Color.Transparent;
            this.HeightRiskButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.HeightRiskButton.ForeColor = System.Drawing.Color.Black;
            this.HeightRiskButton.GlowColor = System.Drawing.Color.Teal;
            this.HeightRiskButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HeightRiskButton.Location = new System.Drawing.Point(17, 44);
            this.HeightRiskButton.Name = "HeightRiskButton";
            this.HeightRiskButton.Size = new System.Drawing.Size(312, 23);
            this.HeightRiskButton.TabIndex = 33;
            this.HeightRiskButton.Text = "Заполнить результаты";
            this.HeightRiskButton.Click += new System.EventHandler(this.HeightRiskButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.DeletePreeclampsiaRiskButton);
            this.groupBox1.Controls.Add(this.PreeclampsiaRiskButton);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(15, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 82);
            this.groupBox1.TabIndex = 85;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Риск развития преэклампсии до 37 недель беременности, определенный при пренатальном скрининге:";
            // 
            // DeletePreeclampsiaRiskButton
            // 
            this.DeletePreeclampsiaRiskButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeletePreeclampsiaRiskButton.BackColor = System.Drawing.Color.Transparent;
            this.DeletePreeclampsiaRiskButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeletePreeclampsiaRiskButton.ForeColor = System.Drawing.Color.Black;
            this.DeletePreeclampsiaRiskButton.GlowColor = System.Drawing.Color.Teal;
            this.DeletePreeclampsiaRiskButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePreeclampsiaRiskButton.Location = new System.Drawing.Point(335, 44);
            this.DeletePreeclampsiaRiskButton.Name = "DeletePreeclampsiaRiskButton";
            this.DeletePreeclampsiaRiskButton.Size = new System.Drawing.Size(30, 23);
            this.DeletePreeclampsiaRiskButton.TabIndex = 35;
            this.DeletePreeclampsiaRiskButton.Click += new System.EventHandler(this.DeletePreeclampsiaRiskButton_Click);
            // 
            // PreeclampsiaRiskButton
            // 
            this.PreeclampsiaRiskButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PreeclampsiaRiskButton.BackColor = System.Drawing.Color.Transparent;
            this.PreeclampsiaRiskButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PreeclampsiaRiskButton.ForeColor = System.Drawing.Color.Black;
            this.PreeclampsiaRiskButton.GlowColor = System.Drawing.Color.Teal;
            this.PreeclampsiaRiskButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PreeclampsiaRiskButton.Location = new System.Drawing.Point(17, 44);
            this.PreeclampsiaRiskButton.Name = "PreeclampsiaRiskButton";
            this.PreeclampsiaRiskButton.Size = new System.Drawing.Size(312, 23);
            this.PreeclampsiaRiskButton.TabIndex = 33;
            this.PreeclampsiaRiskButton.Text = "Заполнить результаты";
            this.PreeclampsiaRiskButton.Click += new System.EventHandler(this.PreeclampsiaRiskButton_Click);
            // 
            // CdaVimisScreeningPregnancyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.EnableUserExtension = default(BaseDataForm.UserExtensionProperty);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(431, 288);
            this.MinimumSize = new System.Drawing.Size(431, 288);
            this.Name = "CdaVimisScreeningPregnancyForm";
            this.Size = new System.Drawing.Size(431, 288);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.GlassButton DeletePregnancyRiskButton;
        private PriteTra.UI.GlassButton PregnancyRiskButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.GlassButton DeleteHeightRiskButton;
        private PriteTra.UI.GlassButton HeightRiskButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.GlassButton DeletePreeclampsiaRiskButton;
        private PriteTra.UI.GlassButton PreeclampsiaRiskButton;
    }
}
