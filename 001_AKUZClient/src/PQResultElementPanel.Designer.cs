namespace AKUZ.Client
{
    public class PQResultElementPanel : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PQResultElementPanel()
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
            this.BarCodeBox = new System.Windows.Forms.TextBox();
            this.NullFlavorBox = new PriteTra.UI.LinkBox();
            this.Nullbutton = new System.Windows.Forms.Button();
            this.InterpretationlinkBox = new PriteTra.UI.LinkBox();
            this.STResulttextBox = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.STResulttextBox)).BeginInit();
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
            this.ParameterNameBox.Size = new System.Drawing.Size(244, 20);
            this.ParameterNameBox.TabIndex = 0;
            // 
            // BarCodeBox
            // 
            this.BarCodeBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BarCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BarCodeBox.Location = new System.Drawing.Point(568, 3);
            this.BarCodeBox.Name = "BarCodeBox";
            this.BarCodeBox.Size = new System.Drawing.Size(99, 20);
            this.BarCodeBox.TabIndex = 0;
            // 
            // NullFlavorBox
            // 
            this.NullFlavorBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NullFlavorBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NullFlavorBox.Location = new System.Drawing.Point(252, 3);
            this.NullFlavorBox.Name = "NullFlavorBox";
            this.NullFlavorBox.Size = new System.Drawing.Size(127, 20);
            this.NullFlavorBox.TabIndex = 2;
            // 
            // Nullbutton
            // 
            this.Nullbutton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Nullbutton.Image = global::AKUZ.Client.Properties.Resources.DELETE;
            this.Nullbutton.Location = new System.Drawing.Point(673, 2);
            this.Nullbutton.Name = "Nullbutton";
            this.Nullbutton.Size = new System.Drawing.Size(23, 23);
            this.Nullbutton.TabIndex = 1;
            this.Nullbutton.UseVisualStyleBackColor = true;
            // 
            // InterpretationlinkBox
            // 
            this.InterpretationlinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InterpretationlinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InterpretationlinkBox.Location = new System.Drawing.Point(384, 3);
            this.InterpretationlinkBox.Name = "InterpretationlinkBox";
            this.InterpretationlinkBox.Size = new System.Drawing.Size(178, 20);
            this.InterpretationlinkBox.TabIndex = 2;
            // 
            // STResulttextBox
            // 
            this.STResulttextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.STResulttextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.STResulttextBox.DecimalPlaces = 4;
            this.STResulttextBox.InterceptArrowKeys = false;
            this.STResulttextBox.Location = new System.Drawing.Point(252, 3);
            this.STResulttextBox.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.STResulttextBox.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.STResulttextBox.Name = "STResulttextBox";
            this.STResulttextBox.Size = new System.Drawing.Size(127, 20);
            this.STResulttextBox.TabIndex = 3;
            // 
            // PQResultElementPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.STResulttextBox);
            this.Controls.Add(this.Nullbutton);
            this.Controls.Add(this.BarCodeBox);
            this.Controls.Add(this.ParameterNameBox);
            this.Controls.Add(this.InterpretationlinkBox);
            this.Controls.Add(this.NullFlavorBox);
            this.Name = "PQResultElementPanel";
            this.Size = new System.Drawing.Size(699, 26);
            ((System.ComponentModel.ISupportInitialize)(this.STResulttextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox ParameterNameBox;
        public System.Windows.Forms.TextBox BarCodeBox;
        public System.Windows.Forms.Button Nullbutton;
        public PriteTra.UI.LinkBox NullFlavorBox;
        public PriteTra.UI.LinkBox InterpretationlinkBox;
        public System.Windows.Forms.NumericUpDown STResulttextBox;
    }
}
