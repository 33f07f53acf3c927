namespace AKUZ.Client
{
    partial class MagnifierForm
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
            this.Closebutton = new System.Windows.Forms.Button();
            this.MagnifergroupBox = new System.Windows.Forms.GroupBox();
            this.Magniferpanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MagnifergroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Closebutton
            // 
            this.Closebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Closebutton.Image = global::AKUZ.Client.Properties.Resources.viewmag_minus;
            this.Closebutton.Location = new System.Drawing.Point(749, 3);
            this.Closebutton.Name = "Closebutton";
            this.Closebutton.Size = new System.Drawing.Size(37, 34);
            this.Closebutton.TabIndex = 0;
            this.Closebutton.UseVisualStyleBackColor = true;
            this.Closebutton.Click += new System.EventHandler(this.Closebutton_Click);
            // 
            // MagnifergroupBox
            // 
            this.MagnifergroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MagnifergroupBox.Controls.Add(this.Magniferpanel);
            this.MagnifergroupBox.Location = new System.Drawing.Point(3, 43);
            this.MagnifergroupBox.Name = "MagnifergroupBox";
            this.MagnifergroupBox.Size = new System.Drawing.Size(783, 442);
            this.MagnifergroupBox.TabIndex = 1;
            this.MagnifergroupBox.TabStop = false;
            // 
            // Magniferpanel
            // 
            this.Magniferpanel.AutoScroll = true;
            this.Magniferpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Magniferpanel.Location = new System.Drawing.Point(3, 16);
            this.Magniferpanel.Name = "Magniferpanel";
            this.Magniferpanel.Size = new System.Drawing.Size(777, 423);
            this.Magniferpanel.TabIndex = 0;
            // 
            // MagnifierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MagnifergroupBox);
            this.Controls.Add(this.Closebutton);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "MagnifierForm";
            this.Size = new System.Drawing.Size(789, 488);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MagnifergroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button Closebutton;
        private System.Windows.Forms.GroupBox MagnifergroupBox;
        private System.Windows.Forms.Panel Magniferpanel;
    }
}
