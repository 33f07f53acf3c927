namespace AKUZ.Client
{
  partial class CdaSectionAmbsAmbulatoryEpicrisisForm
  {
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibLinkBox EhrRusC42007VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus8bbd9qiel9VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusH10OAVSRR4VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusC42007Label;
		private System.Windows.Forms.Label MkbLabel;
		private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
		private System.Windows.Forms.Label EhrRus8bbd9qiel9Label;
		private System.Windows.Forms.Label EhrRusH10OAVSRR4Label;
		private System.Windows.Forms.Label CdaSectionLinkDiagnosissLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox VMPLinkBox;
		private PriteTra.UI.VCLibListView CdaSectionLinkDiagnosissDbcListView2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader4;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if( disposing && ( components != null ) ) components.Dispose();
      base.Dispose( disposing );
    }


    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.EhrRusC42007Label = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.EhrRus8bbd9qiel9Label = new System.Windows.Forms.Label();
            this.EhrRusH10OAVSRR4Label = new System.Windows.Forms.Label();
            this.CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
            this.EhrRusC42007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus8bbd9qiel9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusH10OAVSRR4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.VMPLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaSectionLinkDiagnosissDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42007Label
            // 
            this.EhrRusC42007Label.AutoSize = true;
            this.EhrRusC42007Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42007Label.Location = new System.Drawing.Point(12, 13);
            this.EhrRusC42007Label.Name = "EhrRusC42007Label";
            this.EhrRusC42007Label.Size = new System.Drawing.Size(263, 13);
            this.EhrRusC42007Label.TabIndex = 4;
            this.EhrRusC42007Label.Text = "Порядок случаев госпитализации или обращения:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(12, 39);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(212, 13);
            this.MkbLabel.TabIndex = 6;
            this.MkbLabel.Text = "Диагноз случая оказания мед. помощи:";
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(12, 92);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(132, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 8;
            this.EhrRusUfv619e3suLabel.Text = "Виды мед. направления:";
            // 
            // EhrRus8bbd9qiel9Label
            // 
            this.EhrRus8bbd9qiel9Label.AutoSize = true;
            this.EhrRus8bbd9qiel9Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus8bbd9qiel9Label.Location = new System.Drawing.Point(12, 117);
            this.EhrRus8bbd9qiel9Label.Name = "EhrRus8bbd9qiel9Label";
            this.EhrRus8bbd9qiel9Label.Size = new System.Drawing.Size(219, 13);
            this.EhrRus8bbd9qiel9Label.TabIndex = 10;
            this.EhrRus8bbd9qiel9Label.Text = "Источники оплаты медицинской помощи:";
            // 
            // EhrRusH10OAVSRR4Label
            // 
            this.EhrRusH10OAVSRR4Label.AutoSize = true;
            this.EhrRusH10OAVSRR4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusH10OAVSRR4Label.Location = new System.Drawing.Point(12, 66);
            this.EhrRusH10OAVSRR4Label.Name = "EhrRusH10OAVSRR4Label";
            this.EhrRusH10OAVSRR4Label.Size = new System.Drawing.Size(152, 13);
            this.EhrRusH10OAVSRR4Label.TabIndex = 12;
            this.EhrRusH10OAVSRR4Label.Text = "Виды медицинской помощи:";
            // 
            // CdaSectionLinkDiagnosissLabel
            // 
            this.CdaSectionLinkDiagnosissLabel.AutoSize = true;
            this.CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(12, 241);
            this.CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
            this.CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(62, 13);
            this.CdaSectionLinkDiagnosissLabel.TabIndex = 14;
            this.CdaSectionLinkDiagnosissLabel.Text = "Диагнозы:";
            // 
            // EhrRusC42007VCLibLinkBox
            // 
            this.EhrRusC42007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42007VCLibLinkBox.EnteredText = "";
            this.EhrRusC42007VCLibLinkBox.Location = new System.Drawing.Point(290, 10);
            this.EhrRusC42007VCLibLinkBox.Name = "EhrRusC42007VCLibLinkBox";
            this.EhrRusC42007VCLibLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRusC42007VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(290, 88);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRus8bbd9qiel9VCLibLinkBox
            // 
            this.EhrRus8bbd9qiel9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus8bbd9qiel9VCLibLinkBox.EnteredText = "";
            this.EhrRus8bbd9qiel9VCLibLinkBox.Location = new System.Drawing.Point(290, 114);
            this.EhrRus8bbd9qiel9VCLibLinkBox.Name = "EhrRus8bbd9qiel9VCLibLinkBox";
            this.EhrRus8bbd9qiel9VCLibLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRus8bbd9qiel9VCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusH10OAVSRR4VCLibLinkBox
            // 
            this.EhrRusH10OAVSRR4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusH10OAVSRR4VCLibLinkBox.EnteredText = "";
            this.EhrRusH10OAVSRR4VCLibLinkBox.Location = new System.Drawing.Point(290, 62);
            this.EhrRusH10OAVSRR4VCLibLinkBox.Name = "EhrRusH10OAVSRR4VCLibLinkBox";
            this.EhrRusH10OAVSRR4VCLibLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRusH10OAVSRR4VCLibLinkBox.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Результат обращения:";
            // 
            // VMPLinkBox
            // 
            this.VMPLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VMPLinkBox.EnteredText = "";
            this.VMPLinkBox.Location = new System.Drawing.Point(290, 140);
            this.VMPLinkBox.Name = "VMPLinkBox";
            this.VMPLinkBox.Size = new System.Drawing.Size(349, 20);
            this.VMPLinkBox.TabIndex = 17;
            // 
            // CdaSectionLinkDiagnosissDbcListView2
            // 
            this.CdaSectionLinkDiagnosissDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSectionLinkDiagnosissDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.CdaSectionLinkDiagnosissDbcListView2.FullRowSelect = true;
            this.CdaSectionLinkDiagnosissDbcListView2.GridLines = true;
            this.CdaSectionLinkDiagnosissDbcListView2.HideSelection = false;
            this.CdaSectionLinkDiagnosissDbcListView2.Location = new System.Drawing.Point(290, 166);
            this.CdaSectionLinkDiagnosissDbcListView2.MultiSelect = false;
            this.CdaSectionLinkDiagnosissDbcListView2.Name = "CdaSectionLinkDiagnosissDbcListView2";
            this.CdaSectionLinkDiagnosissDbcListView2.SelectedObject = null;
            this.CdaSectionLinkDiagnosissDbcListView2.ShowItemToolTips = true;
            this.CdaSectionLinkDiagnosissDbcListView2.Size = new System.Drawing.Size(349, 166);
            this.CdaSectionLinkDiagnosissDbcListView2.StyleType = null;
            this.CdaSectionLinkDiagnosissDbcListView2.TabIndex = 18;
            this.CdaSectionLinkDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionLinkDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSectionLinkDiagnosissDbcListView2.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Степень обосн. диагноза";
            this.columnHeader1.Width = 118;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Нозолог. ед. диагноза";
            this.columnHeader2.Width = 133;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Код МКБ";
            this.columnHeader4.Width = 114;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(290, 36);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(349, 20);
            this.MkbCodeLinkBox.TabIndex = 21;
            // 
            // CdaSectionAmbsAmbulatoryEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.CdaSectionLinkDiagnosissDbcListView2);
            this.Controls.Add(this.VMPLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusC42007Label);
            this.Controls.Add(this.EhrRusC42007VCLibLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.Controls.Add(this.EhrRus8bbd9qiel9Label);
            this.Controls.Add(this.EhrRus8bbd9qiel9VCLibLinkBox);
            this.Controls.Add(this.EhrRusH10OAVSRR4Label);
            this.Controls.Add(this.EhrRusH10OAVSRR4VCLibLinkBox);
            this.Controls.Add(this.CdaSectionLinkDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(645, 335);
            this.MinimumSize = new System.Drawing.Size(645, 335);
            this.Name = "CdaSectionAmbsAmbulatoryEpicrisisForm";
            this.Size = new System.Drawing.Size(645, 335);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
  }
}
