namespace AKUZ.Client
{
    partial class FrmoroomsForm
    {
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
            this.roomIdLabel = new System.Windows.Forms.Label();
            this.roomNameLabel = new System.Windows.Forms.Label();
            this.roomAreaLabel = new System.Windows.Forms.Label();
            this.roomIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.roomNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.roomAreaAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // roomIdLabel
            // 
            this.roomIdLabel.AutoSize = true;
            this.roomIdLabel.Location = new System.Drawing.Point(12, 10);
            this.roomIdLabel.Name = "roomIdLabel";
            this.roomIdLabel.Size = new System.Drawing.Size(152, 13);
            this.roomIdLabel.TabIndex = 0;
            this.roomIdLabel.Text = "Идентификатор помещения:";
            // 
            // roomNameLabel
            // 
            this.roomNameLabel.AutoSize = true;
            this.roomNameLabel.Location = new System.Drawing.Point(12, 35);
            this.roomNameLabel.Name = "roomNameLabel";
            this.roomNameLabel.Size = new System.Drawing.Size(189, 13);
            this.roomNameLabel.TabIndex = 2;
            this.roomNameLabel.Text = "Номер помещения (наименование):";
            // 
            // roomAreaLabel
            // 
            this.roomAreaLabel.AutoSize = true;
            this.roomAreaLabel.Location = new System.Drawing.Point(12, 61);
            this.roomAreaLabel.Name = "roomAreaLabel";
            this.roomAreaLabel.Size = new System.Drawing.Size(148, 13);
            this.roomAreaLabel.TabIndex = 4;
            this.roomAreaLabel.Text = "Площадь помещения, кв.м:";
            // 
            // roomIdDbcTextBox
            // 
            this.roomIdDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.roomIdDbcTextBox.Name = "roomIdDbcTextBox";
            this.roomIdDbcTextBox.Size = new System.Drawing.Size(312, 20);
            this.roomIdDbcTextBox.TabIndex = 1;
            // 
            // roomNameDbcTextBox
            // 
            this.roomNameDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.roomNameDbcTextBox.Name = "roomNameDbcTextBox";
            this.roomNameDbcTextBox.Size = new System.Drawing.Size(312, 20);
            this.roomNameDbcTextBox.TabIndex = 3;
            // 
            // roomAreaAKUZNumBox
            // 
            this.roomAreaAKUZNumBox.Editing = false;
            this.roomAreaAKUZNumBox.Location = new System.Drawing.Point(240, 61);
            this.roomAreaAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.roomAreaAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.roomAreaAKUZNumBox.Name = "roomAreaAKUZNumBox";
            this.roomAreaAKUZNumBox.Size = new System.Drawing.Size(312, 20);
            this.roomAreaAKUZNumBox.TabIndex = 5;
            // 
            // FrmoroomsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.roomIdLabel);
            this.Controls.Add(this.roomIdDbcTextBox);
            this.Controls.Add(this.roomNameLabel);
            this.Controls.Add(this.roomNameDbcTextBox);
            this.Controls.Add(this.roomAreaLabel);
            this.Controls.Add(this.roomAreaAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "FrmoroomsForm";
            this.Size = new System.Drawing.Size(576, 92);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox roomIdDbcTextBox;
        private PriteTra.UI.DbcTextBox roomNameDbcTextBox;
        private PriteTra.UI.AKUZNumBox roomAreaAKUZNumBox;
        private System.Windows.Forms.Label roomIdLabel;
        private System.Windows.Forms.Label roomNameLabel;
        private System.Windows.Forms.Label roomAreaLabel;
    }
}
