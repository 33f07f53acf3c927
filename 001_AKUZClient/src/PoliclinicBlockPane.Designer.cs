 namespace AKUZ.Client {
    partial class PoliclinicBlockPane {
       
        #region Component Designer generated code

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.RegistryWorkSpacebutton = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(1, 1);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.RegistryWorkSpacebutton);
            this.splitContainer1.Size = new System.Drawing.Size(361, 778);
            this.splitContainer1.SplitterDistance = 748;
            this.splitContainer1.TabIndex = 9;
            // 
            // RegistryWorkSpacebutton
            // 
            this.RegistryWorkSpacebutton.BackColor = System.Drawing.Color.Cornsilk;
            this.RegistryWorkSpacebutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.RegistryWorkSpacebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RegistryWorkSpacebutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.RegistryWorkSpacebutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.RegistryWorkSpacebutton.Location = new System.Drawing.Point(0, 0);
            this.RegistryWorkSpacebutton.Name = "RegistryWorkSpacebutton";
            this.RegistryWorkSpacebutton.Size = new System.Drawing.Size(361, 40);
            this.RegistryWorkSpacebutton.TabIndex = 0;
            this.RegistryWorkSpacebutton.Text = "АРМ регистратора";
            this.RegistryWorkSpacebutton.UseVisualStyleBackColor = false;
            this.RegistryWorkSpacebutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // PoliclinicBlockPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PoliclinicBlockPane";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(363, 780);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button RegistryWorkSpacebutton;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
