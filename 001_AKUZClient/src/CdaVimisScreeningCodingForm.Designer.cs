namespace AKUZ.Client {
    partial class CdaVimisScreeningCodingForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FillRisk21Button = new PriteTra.UI.GlassButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FillRisk18Button = new PriteTra.UI.GlassButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.FillRisk13Button = new PriteTra.UI.GlassButton();
            this.DeleteRisk18Button = new PriteTra.UI.GlassButton();
            this.DeleteRisk21Button = new PriteTra.UI.GlassButton();
            this.DeleteRisk13Button = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.DeleteRisk21Button);
            this.groupBox1.Controls.Add(this.FillRisk21Button);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(15, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 82);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Риск трисомии 21, определенный при пренатальном скрининге";
            // 
            // FillRisk21Button
            // 
            this.FillRisk21Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FillRisk21Button.BackColor = System.Drawing.Color.Transparent;
            this.FillRisk21Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FillRisk21Button.ForeColor = System.Drawing.Color.Black;
            this.FillRisk21Button.GlowColor = System.Drawing.Color.Teal;
            this.FillRisk21Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FillRisk21Button.Location = new System.Drawing.Point(17, 34);
            this.FillRisk21Button.Name = "FillRisk21Button";
            this.FillRisk21Button.Size = new System.Drawing.Size(312, 23);
            this.FillRisk21Button.TabIndex = 33;
            this.FillRisk21Button.Text = "Заполнить результаты";
            this.FillRisk21Button.Click += new System.EventHandler(this.FillRisk21Button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.DeleteRisk18Button);
            this.groupBox2.Controls.Add(this.FillRisk18Button);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(15, 107);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 82);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Риск трисомии 18, определенный при пренатальном скрининге";
            // 
            // FillRisk18Button
            // 
            this.FillRisk18Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FillRisk18Button.BackColor = System.Drawing.Color.Transparent;
            this.FillRisk18Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FillRisk18Button.ForeColor = System.Drawing.Color.Black;
            this.FillRisk18Button.GlowColor = System.Drawing.Color.Teal;
            this.FillRisk18Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FillRisk18Button.Location = new System.Drawing.Point(17, 33);
            this.FillRisk18Button.Name = "FillRisk18Button";
            this.FillRisk18Button.Size = new System.Drawing.Size(312, 23);
            this.FillRisk18Button.TabIndex = 33;
            this.FillRisk18Button.Text = "Заполнить результаты";
            this.FillRisk18Button.Click += new System.EventHandler(this.FillRisk18Button_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.DeleteRisk13Button);
            this.groupBox3.Controls.Add(this.FillRisk13Button);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(15, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 82);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Риск трисомии 13, определенный при пренатальном скрининге";
            // 
            // FillRisk13Button
            // 
            this.FillRisk13Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FillRisk13Button.BackColor = System.Drawing.Color.Transparent;
            this.FillRisk13Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FillRisk13Button.ForeColor = System.Drawing.Color.Black;
            this.FillRisk13Button.GlowColor = System.Drawing.Color.Teal;
            this.FillRisk13Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FillRisk13Button.Location = new System.Drawing.Point(17, 29);
            this.FillRisk13Button.Name = "FillRisk13Button";
            this.FillRisk13Button.Size = new System.Drawing.Size(312, 23);
            this.FillRisk13Button.TabIndex = 33;
            this.FillRisk13Button.Text = "Заполнить результаты";
            this.FillRisk13Button.Click += new System.EventHandler(this.FillRisk13Button_Click);
            // 
            // DeleteRisk18Button
            // 
            this.DeleteRisk18Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteRisk18Button.BackColor = System.Drawing.Color.Transparent;
            this.DeleteRisk18Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteRisk18Button.ForeColor = System.Drawing.Color.Black;
            this.DeleteRisk18Button.GlowColor = System.Drawing.Color.Teal;
            this.DeleteRisk18Button.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteRisk18Button.Location = new System.Drawing.Point(335, 33);
            this.DeleteRisk18Button.Name = "DeleteRisk18Button";
            this.DeleteRisk18Button.Size = new System.Drawing.Size(30, 23);
            this.DeleteRisk18Button.TabIndex = 34;
            this.DeleteRisk18Button.Click += new System.EventHandler(this.DeleteRisk18Button_Click);
            // 
            // DeleteRisk21Button
            // 
            this.DeleteRisk21Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteRisk21Button.BackColor = System.Drawing.Color.Transparent;
            this.DeleteRisk21Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteRisk21Button.ForeColor = System.Drawing.Color.Black;
            this.DeleteRisk21Button.GlowColor = System.Drawing.Color.Teal;
            this.DeleteRisk21Button.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteRisk21Button.Location = new System.Drawing.Point(335, 34);
            this.DeleteRisk21Button.Name = "DeleteRisk21Button";
            this.DeleteRisk21Button.Size = new System.Drawing.Size(30, 23);
            this.DeleteRisk21Button.TabIndex = 35;
            this.DeleteRisk21Button.Click += new System.EventHandler(this.DeleteRisk21Button_Click);
            // 
            // DeleteRisk13Button
            // 
            this.DeleteRisk13Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteRisk13Button.BackColor = System.Drawing.Color.Transparent;
            this.DeleteRisk13Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteRisk13Button.ForeColor = System.Drawing.Color.Black;
            this.DeleteRisk13Button.GlowColor = System.Drawing.Color.Teal;
            this.DeleteRisk13Button.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteRisk13Button.Location = new System.Drawing.Point(335, 29);
            this.DeleteRisk13Button.Name = "DeleteRisk13Button";
            this.DeleteRisk13Button.Size = new System.Drawing.Size(30, 23);
            this.DeleteRisk13Button.TabIndex = 35;
            this.DeleteRisk13Button.Click += new System.EventHandler(this.DeleteRisk13Button_Click);
            // 
            // CdaVimisScreeningCodingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(431, 290);
            this.MinimumSize = new System.Drawing.Size(431, 290);
            this.Name = "CdaVimisScreeningCodingForm";
            this.Size = new System.Drawing.Size(431, 290);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.GlassButton FillRisk21Button;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.GlassButton FillRisk18Button;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.GlassButton FillRisk13Button;
        private PriteTra.UI.GlassButton DeleteRisk18Button;
        private PriteTra.UI.GlassButton DeleteRisk21Button;
        private PriteTra.UI.GlassButton DeleteRisk13Button;
    }
}
