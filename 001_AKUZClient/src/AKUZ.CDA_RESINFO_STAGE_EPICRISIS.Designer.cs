namespace AKUZ.Client
{
    partial class CdaResinfoStageEpicrisisForm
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
			if( disposing && (components != null) )
				{
					components.Dispose();
				}

			base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ConclusionDbcTextBox
            // 
            ConclusionDbcTextBox.Location = new System.Drawing.Point(7, 23);
            ConclusionDbcTextBox.Multiline = true;
            ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ConclusionDbcTextBox.Size = new System.Drawing.Size(464, 94);
            ConclusionDbcTextBox.TabIndex = 24;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(5, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(72, 13);
            label2.TabIndex = 23;
            label2.Text = "Заключение:";
            // 
            // CdaResinfoStageEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(ConclusionDbcTextBox);
            this.Controls.Add(label2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(483, 128);
            this.MinimumSize = new System.Drawing.Size(483, 128);
            this.Name = "CdaResinfoStageEpicrisisForm";
            this.Size = new System.Drawing.Size(483, 128);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private System.Windows.Forms.Label label2;
    }
}
