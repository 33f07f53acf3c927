using AKUZ.Entities;

namespace AKUZ.Client
{
  public class DestinationLinkOmsProgramForm : AKUZDataForm
  {
    /// <summary> 
    /// Обязательная переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    DESTINATION_LINK_OMS_PROGRAM DestinationLinkOmsProgram => (DESTINATION_LINK_OMS_PROGRAM)DataObjectAtPath;

    public DestinationLinkOmsProgramForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      LpuMainVCLibLinkBox.SetDataPath(DESTINATION_LINK_OMS_PROGRAM.sipLpuMain);
      Connect(LpuMainVCLibLinkBox);

      RegionVCLibLinkBox.SetDataPath(DESTINATION_LINK_OMS_PROGRAM.sipRegion);
      Connect(RegionVCLibLinkBox);

      DateBeginVCLibDateBox.SetDataPath(DESTINATION_LINK_OMS_PROGRAM.siaDateBegin);
      Connect(DateBeginVCLibDateBox);

      DateEndVCLibDateBox.SetDataPath(DESTINATION_LINK_OMS_PROGRAM.siaDateEnd);
      Connect(DateEndVCLibDateBox);

      VidOplatyComboBox.SetDataPath(DESTINATION_LINK_OMS_PROGRAM.sichVidOplatiy);
      Connect(VidOplatyComboBox);
    }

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
      this.LpuMainLabel = new System.Windows.Forms.Label();
      this.RegionLabel = new System.Windows.Forms.Label();
      this.DateBeginLabel = new System.Windows.Forms.Label();
      this.DateEndLabel = new System.Windows.Forms.Label();
      this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.RegionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.label1 = new System.Windows.Forms.Label();
      this.VidOplatyComboBox = new PriteTra.UI.DbcComboBoxTbl();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // LpuMainLabel
      // 
      this.LpuMainLabel.AutoSize = true;
      this.LpuMainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.LpuMainLabel.Location = new System.Drawing.Point(3, 85);
      this.LpuMainLabel.Name = "LpuMainLabel";
      this.LpuMainLabel.Size = new System.Drawing.Size(166, 15);
      this.LpuMainLabel.TabIndex = 0;
      this.LpuMainLabel.Text = "Медицинская организация:";
      // 
      // RegionLabel
      // 
      this.RegionLabel.AutoSize = true;
      this.RegionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.RegionLabel.Location = new System.Drawing.Point(5, 5);
      this.RegionLabel.Name = "RegionLabel";
      this.RegionLabel.Size = new System.Drawing.Size(212, 15);
      this.RegionLabel.TabIndex = 2;
      this.RegionLabel.Text = "Регион принадлежности программы";
      // 
      // DateBeginLabel
      // 
      this.DateBeginLabel.AutoSize = true;
      this.DateBeginLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DateBeginLabel.Location = new System.Drawing.Point(3, 32);
      this.DateBeginLabel.Name = "DateBeginLabel";
      this.DateBeginLabel.Size = new System.Drawing.Size(217, 15);
      this.DateBeginLabel.TabIndex = 4;
      this.DateBeginLabel.Text = "Дата начала включения в программу:";
      // 
      // DateEndLabel
      // 
      this.DateEndLabel.AutoSize = true;
      this.DateEndLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DateEndLabel.Location = new System.Drawing.Point(3, 59);
      this.DateEndLabel.Name = "DateEndLabel";
      this.DateEndLabel.Size = new System.Drawing.Size(150, 15);
      this.DateEndLabel.TabIndex = 6;
      this.DateEndLabel.Text = "Дата окончания действия:";
      // 
      // LpuMainVCLibLinkBox
      // 
      this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.LpuMainVCLibLinkBox.EnteredText = "";
      this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(223, 82);
      this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
      this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(264, 20);
      this.LpuMainVCLibLinkBox.TabIndex = 3;
      // 
      // RegionVCLibLinkBox
      // 
      this.RegionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.RegionVCLibLinkBox.EnteredText = "";
      this.RegionVCLibLinkBox.Location = new System.Drawing.Point(223, 5);
      this.RegionVCLibLinkBox.Name = "RegionVCLibLinkBox";
      this.RegionVCLibLinkBox.Size = new System.Drawing.Size(264, 20);
      this.RegionVCLibLinkBox.TabIndex = 0;
      // 
      // DateBeginVCLibDateBox
      // 
      this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateBeginVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(223, 30);
      this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
      this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(106, 20);
      this.DateBeginVCLibDateBox.TabIndex = 1;
      // 
      // DateEndVCLibDateBox
      // 
      this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateEndVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DateEndVCLibDateBox.Location = new System.Drawing.Point(223, 56);
      this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
      this.DateEndVCLibDateBox.Size = new System.Drawing.Size(106, 20);
      this.DateEndVCLibDateBox.TabIndex = 2;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label1.Location = new System.Drawing.Point(3, 110);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(79, 15);
      this.label1.TabIndex = 0;
      this.label1.Text = "Вид оплаты:";
      // 
      // VidOplatyComboBox
      // 
      this.VidOplatyComboBox.ChoiceAttributeMode = true;
      this.VidOplatyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.VidOplatyComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.VidOplatyComboBox.FormattingEnabled = true;
      this.VidOplatyComboBox.Location = new System.Drawing.Point(223, 107);
      this.VidOplatyComboBox.Name = "VidOplatyComboBox";
      this.VidOplatyComboBox.Size = new System.Drawing.Size(264, 23);
      this.VidOplatyComboBox.TabIndex = 7;
      // 
      // DestinationLinkOmsProgramForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.VidOplatyComboBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.LpuMainLabel);
      this.Controls.Add(this.LpuMainVCLibLinkBox);
      this.Controls.Add(this.RegionLabel);
      this.Controls.Add(this.RegionVCLibLinkBox);
      this.Controls.Add(this.DateBeginLabel);
      this.Controls.Add(this.DateBeginVCLibDateBox);
      this.Controls.Add(this.DateEndLabel);
      this.Controls.Add(this.DateEndVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.Full;
      this.MaximumSize = new System.Drawing.Size(490, 135);
      this.MinimumSize = new System.Drawing.Size(490, 135);
      this.Name = "DestinationLinkOmsProgramForm";
      this.Size = new System.Drawing.Size(490, 135);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox RegionVCLibLinkBox;
    private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
    private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
    private System.Windows.Forms.Label LpuMainLabel;
    private System.Windows.Forms.Label RegionLabel;
    private System.Windows.Forms.Label DateBeginLabel;
    private System.Windows.Forms.Label DateEndLabel;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.DbcComboBoxTbl VidOplatyComboBox;
  }
}
