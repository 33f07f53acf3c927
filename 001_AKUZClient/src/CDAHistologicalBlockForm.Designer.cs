namespace AKUZ.Client
{
    partial class CdaHistologicalBlockForm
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
			this.QualityObjectsLabel = new System.Windows.Forms.Label();
			this.DiscriptionHistologicalBlockLabel = new System.Windows.Forms.Label();
			this.HistologicalBlockNumberLabel = new System.Windows.Forms.Label();
			this.QualityObjectsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DiscriptionHistologicalBlockDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.HistologicalBlockNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// QualityObjectsLabel
			// 
			this.QualityObjectsLabel.AutoSize = true;
			this.QualityObjectsLabel.BackColor = System.Drawing.Color.Transparent;
			this.QualityObjectsLabel.Location = new System.Drawing.Point(7, 95);
			this.QualityObjectsLabel.Name = "QualityObjectsLabel";
			this.QualityObjectsLabel.Size = new System.Drawing.Size(120, 13);
			this.QualityObjectsLabel.TabIndex = 2;
			this.QualityObjectsLabel.Text = "Количество объектов:";
			// 
			// DiscriptionHistologicalBlockLabel
			// 
			this.DiscriptionHistologicalBlockLabel.AutoSize = true;
			this.DiscriptionHistologicalBlockLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiscriptionHistologicalBlockLabel.Location = new System.Drawing.Point(7, 51);
			this.DiscriptionHistologicalBlockLabel.Name = "DiscriptionHistologicalBlockLabel";
			this.DiscriptionHistologicalBlockLabel.Size = new System.Drawing.Size(176, 13);
			this.DiscriptionHistologicalBlockLabel.TabIndex = 4;
			this.DiscriptionHistologicalBlockLabel.Text = "Описание гистолического блока:";
			// 
			// HistologicalBlockNumberLabel
			// 
			this.HistologicalBlockNumberLabel.AutoSize = true;
			this.HistologicalBlockNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.HistologicalBlockNumberLabel.Location = new System.Drawing.Point(7, 7);
			this.HistologicalBlockNumberLabel.Name = "HistologicalBlockNumberLabel";
			this.HistologicalBlockNumberLabel.Size = new System.Drawing.Size(171, 13);
			this.HistologicalBlockNumberLabel.TabIndex = 6;
			this.HistologicalBlockNumberLabel.Text = "Номер гистологического блока:";
			// 
			// QualityObjectsAKUZNumBox
			// 
			this.QualityObjectsAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.QualityObjectsAKUZNumBox.Editing = false;
			this.QualityObjectsAKUZNumBox.Location = new System.Drawing.Point(10, 113);
			this.QualityObjectsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.QualityObjectsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.QualityObjectsAKUZNumBox.Name = "QualityObjectsAKUZNumBox";
			this.QualityObjectsAKUZNumBox.Size = new System.Drawing.Size(117, 20);
			this.QualityObjectsAKUZNumBox.TabIndex = 2;
			// 
			// DiscriptionHistologicalBlockDbcTextBox
			// 
			this.DiscriptionHistologicalBlockDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiscriptionHistologicalBlockDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DiscriptionHistologicalBlockDbcTextBox.Location = new System.Drawing.Point(10, 69);
			this.DiscriptionHistologicalBlockDbcTextBox.Name = "DiscriptionHistologicalBlockDbcTextBox";
			this.DiscriptionHistologicalBlockDbcTextBox.Size = new System.Drawing.Size(375, 20);
			this.DiscriptionHistologicalBlockDbcTextBox.TabIndex = 1;
			// 
			// HistologicalBlockNumberDbcTextBox
			// 
			this.HistologicalBlockNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.HistologicalBlockNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HistologicalBlockNumberDbcTextBox.Location = new System.Drawing.Point(10, 25);
			this.HistologicalBlockNumberDbcTextBox.Name = "HistologicalBlockNumberDbcTextBox";
			this.HistologicalBlockNumberDbcTextBox.Size = new System.Drawing.Size(375, 20);
			this.HistologicalBlockNumberDbcTextBox.TabIndex = 0;
			// 
			// CdaHistologicalBlockForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.QualityObjectsLabel);
			this.Controls.Add(this.QualityObjectsAKUZNumBox);
			this.Controls.Add(this.DiscriptionHistologicalBlockLabel);
			this.Controls.Add(this.DiscriptionHistologicalBlockDbcTextBox);
			this.Controls.Add(this.HistologicalBlockNumberLabel);
			this.Controls.Add(this.HistologicalBlockNumberDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1000, 149);
			this.MinimumSize = new System.Drawing.Size(403, 149);
			this.Name = "CdaHistologicalBlockForm";
			this.Size = new System.Drawing.Size(403, 149);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion

		private PriteTra.UI.AKUZNumBox QualityObjectsAKUZNumBox;
		private PriteTra.UI.DbcTextBox DiscriptionHistologicalBlockDbcTextBox;
		private PriteTra.UI.DbcTextBox HistologicalBlockNumberDbcTextBox;
		private System.Windows.Forms.Label QualityObjectsLabel;
		private System.Windows.Forms.Label DiscriptionHistologicalBlockLabel;
		private System.Windows.Forms.Label HistologicalBlockNumberLabel;
	}
}
