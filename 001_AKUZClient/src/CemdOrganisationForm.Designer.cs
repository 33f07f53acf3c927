namespace AKUZ.Client
{
    partial class CemdOrganisationForm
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.MainGridPanel = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainGridPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Aquamarine;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(698, 5);
            this.panel2.TabIndex = 23;        
            // 
            // MainGridPanel
            // 
            this.MainGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainGridPanel.IndicatorColumnIndex = -1;
            this.MainGridPanel.Location = new System.Drawing.Point(0, 61);
            this.MainGridPanel.Name = "MainGridPanel";
            this.MainGridPanel.ScaleValue = 10;
            this.MainGridPanel.Size = new System.Drawing.Size(698, 530);
            this.MainGridPanel.TabIndex = 24;
            this.MainGridPanel.CellEllipsisButtonClick += new VCLib.WinForms.Controls.NetGrid.iGEllipsisButtonClickEventHandler(this.MainGridPanel_CellEllipsisButtonClick);            
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(698, 56);
            this.panel1.TabIndex = 25;
           
            // 
            // CemdOrganisationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.MainGridPanel);
            this.Controls.Add(this.panel2);       
            this.Controls.Add(this.panel1);

            this.FetchMode = (PriteTra.UI.FetchMode)(((PriteTra.UI.FetchMode)(PriteTra.UI.FetchMode.Default)));            
            this.Name = "CemdOrganisationForm";
            this.Size = new System.Drawing.Size(698, 591);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainGridPanel)).EndInit();
            this.ResumeLayout(false);
        }            
        
        private System.Windows.Forms.Panel panel2;
        private VCLib.WinForms.Controls.NetGrid.iGrid MainGridPanel;
        private System.Windows.Forms.Panel panel1; 
        #endregion        
    }
}
