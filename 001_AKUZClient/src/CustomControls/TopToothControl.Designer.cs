namespace AKUZ.Client.CustomControls
{
    partial class TopToothControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel PanelRoot3;
        private System.Windows.Forms.Panel Root3Of3Panel;
        private System.Windows.Forms.Panel Root1Of3Panel;
        private System.Windows.Forms.Panel Root2Of3Panel;
        private PartsOfToothControl PartsPanel;
        private System.Windows.Forms.Panel PanelRoot2;
        private System.Windows.Forms.Panel Root2Of2Panel;
        private System.Windows.Forms.Panel Root1Of2Panel;
        private System.Windows.Forms.Panel PanelRoot1;
        private System.Windows.Forms.Panel Root1Of1Panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.CheckBox CheckBox;

        /// <summary>
        /// Initializes panels with controls.
        /// </summary>
        protected override void InitPanels()
        {
            MainPartsPanel = this.PartsPanel;
            MainPanelRoot1 = PanelRoot1;
            MainPanelRoot2 = PanelRoot2;
            MainPanelRoot3 = PanelRoot3;
            MainRoot1Of3Panel = Root1Of3Panel;
            MainRoot2Of3Panel = Root2Of3Panel;
            MainRoot3Of3Panel = Root3Of3Panel;
            MainRoot1Of2Panel = Root1Of2Panel;
            MainRoot2Of2Panel = Root2Of2Panel;
            MainRoot1Of1Panel = Root1Of1Panel;
            Mainlabel1 = label1;
            MainlinkLabel = linkLabel;
            CheckBox.Visible = ToothCardClientModule.MassActions;
            if (ToothCardClientModule.MassActions)
            {
                base.CheckBox = CheckBox;
            }
            base.InitPanels();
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
            this.PanelRoot3 = new System.Windows.Forms.Panel();
            this.Root3Of3Panel = new System.Windows.Forms.Panel();
            this.Root1Of3Panel = new System.Windows.Forms.Panel();
            this.Root2Of3Panel = new System.Windows.Forms.Panel();
            this.PartsPanel = new AKUZ.Client.CustomControls.PartsOfToothControl();
            this.PanelRoot2 = new System.Windows.Forms.Panel();
            this.Root2Of2Panel = new System.Windows.Forms.Panel();
            this.Root1Of2Panel = new System.Windows.Forms.Panel();
            this.PanelRoot1 = new System.Windows.Forms.Panel();
            this.Root1Of1Panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.CheckBox = new System.Windows.Forms.CheckBox();
            this.PanelRoot3.SuspendLayout();
            this.PanelRoot2.SuspendLayout();
            this.PanelRoot1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelRoot3
            // 
            this.PanelRoot3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelRoot3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelRoot3.Controls.Add(this.Root3Of3Panel);
            this.PanelRoot3.Controls.Add(this.Root1Of3Panel);
            this.PanelRoot3.Controls.Add(this.Root2Of3Panel);
            this.PanelRoot3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelRoot3.Location = new System.Drawing.Point(0, 68);
            this.PanelRoot3.Name = "PanelRoot3";
            this.PanelRoot3.Size = new System.Drawing.Size(50, 50);
            this.PanelRoot3.TabIndex = 23;
            // 
            // Root3Of3Panel
            // 
            this.Root3Of3Panel.BackColor = System.Drawing.Color.White;
            this.Root3Of3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Root3Of3Panel.Location = new System.Drawing.Point(33, -1);
            this.Root3Of3Panel.Name = "Root3Of3Panel";
            this.Root3Of3Panel.Size = new System.Drawing.Size(14, 25);
            this.Root3Of3Panel.TabIndex = 9;
            this.Root3Of3Panel.Tag = "";
            // 
            // Root1Of3Panel
            // 
            this.Root1Of3Panel.BackColor = System.Drawing.Color.White;
            this.Root1Of3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Root1Of3Panel.Location = new System.Drawing.Point(1, -1);
            this.Root1Of3Panel.Name = "Root1Of3Panel";
            this.Root1Of3Panel.Size = new System.Drawing.Size(14, 25);
            this.Root1Of3Panel.TabIndex = 4;
            this.Root1Of3Panel.Tag = "";
            // 
            // Root2Of3Panel
            // 
            this.Root2Of3Panel.BackColor = System.Drawing.Color.White;
            this.Root2Of3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Root2Of3Panel.Location = new System.Drawing.Point(17, -1);
            this.Root2Of3Panel.Name = "Root2Of3Panel";
            this.Root2Of3Panel.Size = new System.Drawing.Size(14, 25);
            this.Root2Of3Panel.TabIndex = 10;
            this.Root2Of3Panel.Tag = "";
            // 
            // PartsPanel
            // 
            this.PartsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PartsPanel.Location = new System.Drawing.Point(0, 19);
            this.PartsPanel.Name = "PartsPanel";
            this.PartsPanel.Size = new System.Drawing.Size(50, 50);
            this.PartsPanel.TabIndex = 26;
            // 
            // PanelRoot2
            // 
            this.PanelRoot2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelRoot2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelRoot2.Controls.Add(this.Root2Of2Panel);
            this.PanelRoot2.Controls.Add(this.Root1Of2Panel);
            this.PanelRoot2.Location = new System.Drawing.Point(0, 68);
            this.PanelRoot2.Name = "PanelRoot2";
            this.PanelRoot2.Size = new System.Drawing.Size(50, 50);
            this.PanelRoot2.TabIndex = 24;
            // 
            // Root2Of2Panel
            // 
            this.Root2Of2Panel.BackColor = System.Drawing.Color.White;
            this.Root2Of2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Root2Of2Panel.Location = new System.Drawing.Point(26, -1);
            this.Root2Of2Panel.Name = "Root2Of2Panel";
            this.Root2Of2Panel.Size = new System.Drawing.Size(20, 25);
            this.Root2Of2Panel.TabIndex = 17;
            this.Root2Of2Panel.Tag = "";
            // 
            // Root1Of2Panel
            // 
            this.Root1Of2Panel.BackColor = System.Drawing.Color.White;
            this.Root1Of2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Root1Of2Panel.Location = new System.Drawing.Point(2, -1);
            this.Root1Of2Panel.Name = "Root1Of2Panel";
            this.Root1Of2Panel.Size = new System.Drawing.Size(20, 25);
            this.Root1Of2Panel.TabIndex = 16;
            this.Root1Of2Panel.Tag = "";
            // 
            // PanelRoot1
            // 
            this.PanelRoot1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelRoot1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelRoot1.Controls.Add(this.Root1Of1Panel);
            this.PanelRoot1.ForeColor = System.Drawing.Color.Black;
            this.PanelRoot1.Location = new System.Drawing.Point(0, 68);
            this.PanelRoot1.Name = "PanelRoot1";
            this.PanelRoot1.Size = new System.Drawing.Size(50, 50);
            this.PanelRoot1.TabIndex = 25;
            // 
            // Root1Of1Panel
            // 
            this.Root1Of1Panel.BackColor = System.Drawing.Color.White;
            this.Root1Of1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Root1Of1Panel.Location = new System.Drawing.Point(14, -1);
            this.Root1Of1Panel.Name = "Root1Of1Panel";
            this.Root1Of1Panel.Size = new System.Drawing.Size(20, 25);
            this.Root1Of1Panel.TabIndex = 19;
            this.Root1Of1Panel.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "№";
            // 
            // linkLabel
            // 
            this.linkLabel.Location = new System.Drawing.Point(6, 41);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(44, 41);
            this.linkLabel.TabIndex = 28;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "Зуб отсутствует";
            this.linkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CheckBox
            // 
            this.CheckBox.AutoSize = true;
            this.CheckBox.Location = new System.Drawing.Point(1, 3);
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.Size = new System.Drawing.Size(13, 13);
            this.CheckBox.TabIndex = 29;
            this.CheckBox.UseVisualStyleBackColor = true;
            // 
            // TopToothControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckBox);
            this.Controls.Add(this.PanelRoot3);
            this.Controls.Add(this.PartsPanel);
            this.Controls.Add(this.PanelRoot2);
            this.Controls.Add(this.PanelRoot1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabel);
            this.Name = "TopToothControl";
            this.Size = new System.Drawing.Size(52, 120);
            this.PanelRoot3.ResumeLayout(false);
            this.PanelRoot2.ResumeLayout(false);
            this.PanelRoot1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
