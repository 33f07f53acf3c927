namespace AKUZ.Client
{
	partial class PolyclinicArmSelectorPanel
	{
		private System.Windows.Forms.TableLayoutPanel ArmCollectionTableLayoutPanel;

		private void InitializeComponent()
		{
			this.ArmCollectionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.SuspendLayout();
			// 
			// ArmCollectionTableLayoutPanel
			// 
			this.ArmCollectionTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ArmCollectionTableLayoutPanel.ColumnCount = 1;
			this.ArmCollectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.ArmCollectionTableLayoutPanel.Location = new System.Drawing.Point(4, 4);
			this.ArmCollectionTableLayoutPanel.Name = "ArmCollectionTableLayoutPanel";
			this.ArmCollectionTableLayoutPanel.RowCount = 1;
			this.ArmCollectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.ArmCollectionTableLayoutPanel.Size = new System.Drawing.Size(342, 759);
			this.ArmCollectionTableLayoutPanel.TabIndex = 1;
			// 
			// PolyclinicArmSelectorPanel
			// 
			this.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.ArmCollectionTableLayoutPanel);
			this.Name = "PolyclinicArmSelectorPanel";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(350, 767);
			this.ResumeLayout(false);
		}
	}
}
