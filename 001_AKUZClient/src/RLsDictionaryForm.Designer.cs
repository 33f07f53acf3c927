namespace AKUZ.Client
{
  partial class RLsDictionaryForm
  {
    private System.ComponentModel.IContainer components;

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Код, автоматически созданный конструктором компонентов

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.ID_LSLabel = new System.Windows.Forms.Label();
      this.DescriptionLabel = new System.Windows.Forms.Label();
      this.BillOfGoodsLabel = new System.Windows.Forms.Label();
      this.MNNLabel = new System.Windows.Forms.Label();
      this.TRN_Label = new System.Windows.Forms.Label();
      this.ID_LSAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.BillOfGoodsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.MNNDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.TRNDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.MNN_EngDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.TRN_EngDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.DATE_INDateBox = new PriteTra.UI.VCLibDateBox();
      this.DATE_EXDateBox = new PriteTra.UI.VCLibDateBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // ID_LSLabel
      // 
      this.ID_LSLabel.AutoSize = true;
      this.ID_LSLabel.Location = new System.Drawing.Point(3, 6);
      this.ID_LSLabel.Name = "ID_LSLabel";
      this.ID_LSLabel.Size = new System.Drawing.Size(26, 13);
      this.ID_LSLabel.TabIndex = 0;
      this.ID_LSLabel.Text = "Код";
      // 
      // DescriptionLabel
      // 
      this.DescriptionLabel.AutoSize = true;
      this.DescriptionLabel.Location = new System.Drawing.Point(3, 84);
      this.DescriptionLabel.Name = "DescriptionLabel";
      this.DescriptionLabel.Size = new System.Drawing.Size(113, 13);
      this.DescriptionLabel.TabIndex = 12;
      this.DescriptionLabel.Text = "Описание препарата";
      // 
      // BillOfGoodsLabel
      // 
      this.BillOfGoodsLabel.AutoSize = true;
      this.BillOfGoodsLabel.Location = new System.Drawing.Point(3, 149);
      this.BillOfGoodsLabel.Name = "BillOfGoodsLabel";
      this.BillOfGoodsLabel.Size = new System.Drawing.Size(125, 13);
      this.BillOfGoodsLabel.TabIndex = 14;
      this.BillOfGoodsLabel.Text = "Номенклатура товаров";
      // 
      // MNNLabel
      // 
      this.MNNLabel.AutoSize = true;
      this.MNNLabel.Location = new System.Drawing.Point(130, 6);
      this.MNNLabel.Name = "MNNLabel";
      this.MNNLabel.Size = new System.Drawing.Size(32, 13);
      this.MNNLabel.TabIndex = 2;
      this.MNNLabel.Text = "МНН";
      // 
      // TRN_Label
      // 
      this.TRN_Label.AutoSize = true;
      this.TRN_Label.Location = new System.Drawing.Point(130, 32);
      this.TRN_Label.Name = "TRN_Label";
      this.TRN_Label.Size = new System.Drawing.Size(29, 13);
      this.TRN_Label.TabIndex = 5;
      this.TRN_Label.Text = "ТРН";
      // 
      // ID_LSAKUZNumBox
      // 
      this.ID_LSAKUZNumBox.Editing = false;
      this.ID_LSAKUZNumBox.Location = new System.Drawing.Point(35, 3);
      this.ID_LSAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.ID_LSAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.ID_LSAKUZNumBox.Name = "ID_LSAKUZNumBox";
      this.ID_LSAKUZNumBox.Size = new System.Drawing.Size(74, 20);
      this.ID_LSAKUZNumBox.TabIndex = 1;
      // 
      // DescriptionDbcTextBox
      // 
      this.DescriptionDbcTextBox.Location = new System.Drawing.Point(3, 100);
      this.DescriptionDbcTextBox.Multiline = true;
      this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
      this.DescriptionDbcTextBox.Size = new System.Drawing.Size(497, 46);
      this.DescriptionDbcTextBox.TabIndex = 13;
      // 
      // BillOfGoodsVCLibLinkBox
      // 
      this.BillOfGoodsVCLibLinkBox.EnteredText = "";
      this.BillOfGoodsVCLibLinkBox.Location = new System.Drawing.Point(3, 165);
      this.BillOfGoodsVCLibLinkBox.Name = "BillOfGoodsVCLibLinkBox";
      this.BillOfGoodsVCLibLinkBox.Size = new System.Drawing.Size(497, 20);
      this.BillOfGoodsVCLibLinkBox.TabIndex = 15;
      // 
      // MNNDbcTextBox
      // 
      this.MNNDbcTextBox.Location = new System.Drawing.Point(168, 3);
      this.MNNDbcTextBox.Name = "MNNDbcTextBox";
      this.MNNDbcTextBox.Size = new System.Drawing.Size(163, 20);
      this.MNNDbcTextBox.TabIndex = 3;
      // 
      // TRNDbcTextBox
      // 
      this.TRNDbcTextBox.Location = new System.Drawing.Point(168, 29);
      this.TRNDbcTextBox.Name = "TRNDbcTextBox";
      this.TRNDbcTextBox.Size = new System.Drawing.Size(163, 20);
      this.TRNDbcTextBox.TabIndex = 6;
      // 
      // MNN_EngDbcTextBox
      // 
      this.MNN_EngDbcTextBox.Location = new System.Drawing.Point(337, 3);
      this.MNN_EngDbcTextBox.Name = "MNN_EngDbcTextBox";
      this.MNN_EngDbcTextBox.Size = new System.Drawing.Size(163, 20);
      this.MNN_EngDbcTextBox.TabIndex = 4;
      // 
      // TRN_EngDbcTextBox
      // 
      this.TRN_EngDbcTextBox.Location = new System.Drawing.Point(337, 29);
      this.TRN_EngDbcTextBox.Name = "TRN_EngDbcTextBox";
      this.TRN_EngDbcTextBox.Size = new System.Drawing.Size(163, 20);
      this.TRN_EngDbcTextBox.TabIndex = 7;
      // 
      // DATE_INDateBox
      // 
      this.DATE_INDateBox.EditTextInShortDateFromat = true;
      this.DATE_INDateBox.Location = new System.Drawing.Point(211, 55);
      this.DATE_INDateBox.Name = "DATE_INDateBox";
      this.DATE_INDateBox.Size = new System.Drawing.Size(120, 20);
      this.DATE_INDateBox.TabIndex = 9;
      // 
      // DATE_EXDateBox
      // 
      this.DATE_EXDateBox.EditTextInShortDateFromat = true;
      this.DATE_EXDateBox.Location = new System.Drawing.Point(380, 55);
      this.DATE_EXDateBox.Name = "DATE_EXDateBox";
      this.DATE_EXDateBox.Size = new System.Drawing.Size(120, 20);
      this.DATE_EXDateBox.TabIndex = 11;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(130, 58);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(42, 13);
      this.label1.TabIndex = 8;
      this.label1.Text = "Дата с";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(334, 58);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(19, 13);
      this.label2.TabIndex = 10;
      this.label2.Text = "по";
      // 
      // RLsDictionaryForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.DATE_EXDateBox);
      this.Controls.Add(this.DATE_INDateBox);
      this.Controls.Add(this.BillOfGoodsVCLibLinkBox);
      this.Controls.Add(this.DescriptionDbcTextBox);
      this.Controls.Add(this.ID_LSLabel);
      this.Controls.Add(this.ID_LSAKUZNumBox);
      this.Controls.Add(this.DescriptionLabel);
      this.Controls.Add(this.BillOfGoodsLabel);
      this.Controls.Add(this.MNNLabel);
      this.Controls.Add(this.MNNDbcTextBox);
      this.Controls.Add(this.TRNDbcTextBox);
      this.Controls.Add(this.MNN_EngDbcTextBox);
      this.Controls.Add(this.TRN_Label);
      this.Controls.Add(this.TRN_EngDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MaximumSize = new System.Drawing.Size(503, 188);
      this.MinimumSize = new System.Drawing.Size(503, 188);
      this.Name = "RLsDictionaryForm";
      this.Size = new System.Drawing.Size(503, 188);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.AKUZNumBox ID_LSAKUZNumBox;
    private System.Windows.Forms.Label ID_LSLabel;
    private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
    private System.Windows.Forms.Label DescriptionLabel;
    private PriteTra.UI.VCLibLinkBox BillOfGoodsVCLibLinkBox;
    private System.Windows.Forms.Label BillOfGoodsLabel;
    private PriteTra.UI.DbcTextBox MNNDbcTextBox;
    private PriteTra.UI.DbcTextBox TRNDbcTextBox;
    private PriteTra.UI.DbcTextBox MNN_EngDbcTextBox;
    private PriteTra.UI.DbcTextBox TRN_EngDbcTextBox;
    private System.Windows.Forms.Label MNNLabel;
    private System.Windows.Forms.Label TRN_Label;
    private PriteTra.UI.VCLibDateBox DATE_INDateBox;
    private PriteTra.UI.VCLibDateBox DATE_EXDateBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
  }
}
