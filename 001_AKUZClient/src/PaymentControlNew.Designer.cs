namespace AKUZ.Client
{
    partial class PaymentControlNew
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
            this.Namelabel = new System.Windows.Forms.TextBox();
            this.Openbutton = new System.Windows.Forms.Button();
            this.StatusLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // Namelabel
            // 
            this.Namelabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.Namelabel.Location = new System.Drawing.Point(4, 4);
            this.Namelabel.Multiline = true;
            this.Namelabel.Name = "Namelabel";
            this.Namelabel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Namelabel.Size = new System.Drawing.Size(351, 101);
            this.Namelabel.TabIndex = 2;
            // 
            // Openbutton
            // 
            this.Openbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Openbutton.Location = new System.Drawing.Point(361, 4);
            this.Openbutton.Name = "Openbutton";
            this.Openbutton.Size = new System.Drawing.Size(156, 23);
            this.Openbutton.TabIndex = 3;
            this.Openbutton.Text = "Открыть";
            this.Openbutton.UseVisualStyleBackColor = true;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusLabel.Location = new System.Drawing.Point(361, 29);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(156, 76);
            this.StatusLabel.TabIndex = 4;
            this.StatusLabel.TabStop = true;
            this.StatusLabel.Text = "Статус: Проведена";
            // 
            // PaymentControlNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.Openbutton);
            this.Controls.Add(this.Namelabel);
            this.Name = "PaymentControlNew";
            this.Size = new System.Drawing.Size(520, 108);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
        public System.Windows.Forms.TextBox Namelabel;
        public System.Windows.Forms.Button Openbutton;
        public System.Windows.Forms.LinkLabel StatusLabel;
    }
}
