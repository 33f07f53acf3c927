namespace AKUZ.Client
{
    public class GroupElementPanel : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GroupElementPanel()
        {
            InitializeComponent();
        }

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
            this.ParameterNameBox = new System.Windows.Forms.TextBox();
            this.Processbutton = new System.Windows.Forms.Button();
            this.EquipmentNameBox = new System.Windows.Forms.TextBox();
            this.SampleNameBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ParameterNameBox
            // 
            this.ParameterNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParameterNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParameterNameBox.Location = new System.Drawing.Point(2, 3);
            this.ParameterNameBox.Name = "ParameterNameBox";
            this.ParameterNameBox.ReadOnly = true;
            this.ParameterNameBox.Size = new System.Drawing.Size(177, 20);
            this.ParameterNameBox.TabIndex = 0;
            // 
            // Processbutton
            // 
            this.Processbutton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Processbutton.Location = new System.Drawing.Point(519, 2);
            this.Processbutton.Name = "Processbutton";
            this.Processbutton.Size = new System.Drawing.Size(101, 23);
            this.Processbutton.TabIndex = 1;
            this.Processbutton.Text = "Добавить";
            this.Processbutton.UseVisualStyleBackColor = true;
            // 
            // EquipmentNameBox
            // 
            this.EquipmentNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EquipmentNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EquipmentNameBox.Location = new System.Drawing.Point(182, 3);
            this.EquipmentNameBox.Name = "EquipmentNameBox";
            this.EquipmentNameBox.ReadOnly = true;
            this.EquipmentNameBox.Size = new System.Drawing.Size(164, 20);
            this.EquipmentNameBox.TabIndex = 2;
            // 
            // SampleNameBox
            // 
            this.SampleNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SampleNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SampleNameBox.Location = new System.Drawing.Point(349, 3);
            this.SampleNameBox.Name = "SampleNameBox";
            this.SampleNameBox.ReadOnly = true;
            this.SampleNameBox.Size = new System.Drawing.Size(164, 20);
            this.SampleNameBox.TabIndex = 2;
            // 
            // GroupElementPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.SampleNameBox);
            this.Controls.Add(this.EquipmentNameBox);
            this.Controls.Add(this.Processbutton);
            this.Controls.Add(this.ParameterNameBox);
            this.Name = "GroupElementPanel";
            this.Size = new System.Drawing.Size(622, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
       
        public System.Windows.Forms.TextBox ParameterNameBox;
        public System.Windows.Forms.Button Processbutton;
        public System.Windows.Forms.TextBox EquipmentNameBox;
        public System.Windows.Forms.TextBox SampleNameBox;
    }
}
