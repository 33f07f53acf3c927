namespace AKUZ.Client
{
	partial class CdaSectionAllergiesIntolerancesForm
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
      this.components = new System.ComponentModel.Container();
      this.AllAnamnesisLabel = new System.Windows.Forms.Label();
      this.CdaAllergicReactionsHistorysLabel = new System.Windows.Forms.Label();
      this.AllAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.AllReactionsBoolDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.CdaAllergicReactionsHistorysDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // AllAnamnesisLabel
      // 
      this.AllAnamnesisLabel.AutoSize = true;
      this.AllAnamnesisLabel.BackColor = System.Drawing.Color.Transparent;
      this.AllAnamnesisLabel.Location = new System.Drawing.Point(3, 28);
      this.AllAnamnesisLabel.Name = "AllAnamnesisLabel";
      this.AllAnamnesisLabel.Size = new System.Drawing.Size(157, 13);
      this.AllAnamnesisLabel.TabIndex = 2;
      this.AllAnamnesisLabel.Text = "Аллергологический анамнез:";
      // 
      // CdaAllergicReactionsHistorysLabel
      // 
      this.CdaAllergicReactionsHistorysLabel.AutoSize = true;
      this.CdaAllergicReactionsHistorysLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaAllergicReactionsHistorysLabel.Location = new System.Drawing.Point(3, 131);
      this.CdaAllergicReactionsHistorysLabel.Name = "CdaAllergicReactionsHistorysLabel";
      this.CdaAllergicReactionsHistorysLabel.Size = new System.Drawing.Size(194, 13);
      this.CdaAllergicReactionsHistorysLabel.TabIndex = 6;
      this.CdaAllergicReactionsHistorysLabel.Text = "Аллергические реакции в анамнезе:";
      // 
      // AllAnamnesisDbcTextBox
      // 
      this.AllAnamnesisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.AllAnamnesisDbcTextBox.Location = new System.Drawing.Point(212, 15);
      this.AllAnamnesisDbcTextBox.Multiline = true;
      this.AllAnamnesisDbcTextBox.Name = "AllAnamnesisDbcTextBox";
      this.AllAnamnesisDbcTextBox.Size = new System.Drawing.Size(235, 44);
      this.AllAnamnesisDbcTextBox.TabIndex = 0;
      // 
      // AllReactionsBoolDbcCheckBox
      // 
      this.AllReactionsBoolDbcCheckBox.AutoSize = true;
      this.AllReactionsBoolDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
      this.AllReactionsBoolDbcCheckBox.Location = new System.Drawing.Point(6, 81);
      this.AllReactionsBoolDbcCheckBox.Name = "AllReactionsBoolDbcCheckBox";
      this.AllReactionsBoolDbcCheckBox.Size = new System.Drawing.Size(257, 17);
      this.AllReactionsBoolDbcCheckBox.TabIndex = 1;
      this.AllReactionsBoolDbcCheckBox.Text = "Наличие аллергических реакций в анамнезе ";
      this.AllReactionsBoolDbcCheckBox.UseVisualStyleBackColor = false;
      // 
      // CdaAllergicReactionsHistorysDbcListView2
      // 
      this.CdaAllergicReactionsHistorysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaAllergicReactionsHistorysDbcListView2.CanOpenObjects = true;
      this.CdaAllergicReactionsHistorysDbcListView2.ForceReadOnly = false;
      this.CdaAllergicReactionsHistorysDbcListView2.FullRowSelect = true;
      this.CdaAllergicReactionsHistorysDbcListView2.GridLines = true;
      this.CdaAllergicReactionsHistorysDbcListView2.HideSelection = false;
      this.CdaAllergicReactionsHistorysDbcListView2.Location = new System.Drawing.Point(212, 104);
      this.CdaAllergicReactionsHistorysDbcListView2.Name = "CdaAllergicReactionsHistorysDbcListView2";
      this.CdaAllergicReactionsHistorysDbcListView2.OwnerDraw = true;
      this.CdaAllergicReactionsHistorysDbcListView2.SelectedObject = null;
      this.CdaAllergicReactionsHistorysDbcListView2.ShowItemToolTips = true;
      this.CdaAllergicReactionsHistorysDbcListView2.Size = new System.Drawing.Size(235, 72);
      this.CdaAllergicReactionsHistorysDbcListView2.StyleType = null;
      this.CdaAllergicReactionsHistorysDbcListView2.TabIndex = 2;
      this.CdaAllergicReactionsHistorysDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaAllergicReactionsHistorysDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaSectionAllergiesIntolerancesForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSectionAllergiesIntolerancesForm";
      this.Size = new System.Drawing.Size(458, 185);
      this.Controls.Add(this.AllAnamnesisLabel);
      this.Controls.Add(this.AllAnamnesisDbcTextBox);
      this.Controls.Add(this.AllReactionsBoolDbcCheckBox);
      this.Controls.Add(this.CdaAllergicReactionsHistorysLabel);
      this.Controls.Add(this.CdaAllergicReactionsHistorysDbcListView2);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		#endregion
    
    private PriteTra.UI.DbcTextBox AllAnamnesisDbcTextBox;
    private PriteTra.UI.DbcCheckBox AllReactionsBoolDbcCheckBox;
    private PriteTra.UI.DbcListView2 CdaAllergicReactionsHistorysDbcListView2;
    private System.Windows.Forms.Label AllAnamnesisLabel;
    private System.Windows.Forms.Label CdaAllergicReactionsHistorysLabel;
	}
}
