using PriteTra.UI;
using VCLib.Interop;
using VCLib.Entities;
using PriteTra.Expression;
using System.Windows.Forms;
using System.ComponentModel;
using System;
using VCLib.Diagnostics;
using PriteTra.Common.Fields;
using PriteTra.UI.Common;
namespace AKUZ.Client
{
  /// <summary>
  /// Анкета диспансерного наблюдения.
  /// </summary>

  // CDA_DISPENSARY_DATA
  public class CdaDispensaryDataForm: AKUZDataForm
  {
   private IContainer components;
   private VCLibLinkBox PostVCLibLinkBox;
   private Label PostLabel;
   private Label LpuMainLabel;
   private VCLibLinkBox LpuMainVCLibLinkBox;
   private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
   private Label MKBCodeLabel;
   private Label MKBDescLabel;
   private DbcTextBox MKBDescDbcTextBox;
   private Label EhrRusUjga66rppkLabel;
   private VCLibLinkBox EhrRusUjga66rppkVCLibLinkBox;
   private Label DateNextLabel;
   private VCLibDateBox DateNextVCLibDateBox;
   private Label DateEndLabel;
   private VCLibDateBox DateEndVCLibDateBox;
   private Label EhrRusC43004Label;
   private VCLibLinkBox EhrRusC43004VCLibLinkBox;

   // ==========
   // Вспомогательные свойства для всех методов
   // ==========
   private AKUZ.Entities.CDA_DISPENSARY_DATA CdaDispensaryData
   {
     get
     {
       return (AKUZ.Entities.CDA_DISPENSARY_DATA)this.DataObjectAtPath;
     }
   }

   public CdaDispensaryDataForm()
   {
     this.InitializeComponent();
   }


  /// <summary>
  /// Инициализация содержимого контролов формы.
  /// </summary>
  protected override void CustomInitControls()
  {
    // The next block was generated automatically; not modify!
    // CDA_DISPENSARY_DATA
    this.PostVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DISPENSARY_DATA.sipPost);
    this.Connect(this.PostVCLibLinkBox);

    // CDA_DISPENSARY_DATA.SV_LE_PASP
    this.LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DISPENSARY_DATA.sipLpuMain);
    this.Connect(this.LpuMainVCLibLinkBox);

    // CDA_DISPENSARY_DATA
    this.mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_DISPENSARY_DATA.siaMKBCode);  // forced
    this.Connect(this.mkbCodeLinkBox1);

    // CDA_DISPENSARY_DATA
    this.MKBDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DISPENSARY_DATA.siaMKBDesc);
    this.Connect(this.MKBDescDbcTextBox);

    // CDA_DISPENSARY_DATA
    this.EhrRusUjga66rppkVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DISPENSARY_DATA.sipEhrRusUjga66rppk);  // forced
    this.Connect(this.EhrRusUjga66rppkVCLibLinkBox);

    // CDA_DISPENSARY_DATA
    this.DateNextVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DISPENSARY_DATA.siaDateNext);
    this.Connect(this.DateNextVCLibDateBox);

    // CDA_DISPENSARY_DATA
    this.DateEndVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DISPENSARY_DATA.siaDateEnd);  // forced
    this.Connect(this.DateEndVCLibDateBox);

    // CDA_DISPENSARY_DATA
    this.EhrRusC43004VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DISPENSARY_DATA.sipEhrRusC43004);  // forced
    this.Connect(this.EhrRusC43004VCLibLinkBox);
  }

  private void mkbCodeLinkBox1_OnEdited(object sender, System.EventArgs e)
  {
    // Поместить название диагноза из справочника шифров МКБ-10
    EHR.Entities.EHR_RUS_MKB308 mkbCodeObj
      = this.mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308;
    if(mkbCodeObj != null)
      this.CdaDispensaryData.MKBDesc.Value = mkbCodeObj.NameEHR.Value;
    else
      this.CdaDispensaryData.MKBDesc.IsNull = true;
    this.MKBDescDbcTextBox.RefreshData();
  }

   /// <summary>
   /// Clean up any resources being used.
   /// </summary>
   protected override void Dispose( bool disposing )
   {
     if( disposing && (components != null) )
     {
       components.Dispose();
     }
     base.Dispose( disposing );
   }

   #region Windows Form Designer generated code
   /// <summary>
   /// The next block was generated automatically; not modify!
   /// </summary>
   private void InitializeComponent()
   {
     this.PostLabel = new System.Windows.Forms.Label();
     this.LpuMainLabel = new System.Windows.Forms.Label();
     this.MKBCodeLabel = new System.Windows.Forms.Label();
     this.MKBDescLabel = new System.Windows.Forms.Label();
     this.EhrRusUjga66rppkLabel = new System.Windows.Forms.Label();
     this.DateNextLabel = new System.Windows.Forms.Label();
     this.DateEndLabel = new System.Windows.Forms.Label();
     this.EhrRusC43004Label = new System.Windows.Forms.Label();
     this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
     this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
     this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
     this.EhrRusUjga66rppkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
     this.DateNextVCLibDateBox = new PriteTra.UI.VCLibDateBox();
     this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
     this.EhrRusC43004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
     this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
     ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
     ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
     this.SuspendLayout();
     // 
     // PostLabel
     // 
     this.PostLabel.AutoSize = true;
     this.PostLabel.BackColor = System.Drawing.Color.Transparent;
     this.PostLabel.Location = new System.Drawing.Point(9, 25);
     this.PostLabel.Name = "PostLabel";
     this.PostLabel.Size = new System.Drawing.Size(68, 13);
     this.PostLabel.TabIndex = 2;
     this.PostLabel.Text = "Должность:";
     // 
     // LpuMainLabel
     // 
     this.LpuMainLabel.AutoSize = true;
     this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
     this.LpuMainLabel.Location = new System.Drawing.Point(12, 64);
     this.LpuMainLabel.Name = "LpuMainLabel";
     this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
     this.LpuMainLabel.TabIndex = 4;
     this.LpuMainLabel.Text = "МО:";
     // 
     // MKBCodeLabel
     // 
     this.MKBCodeLabel.AutoSize = true;
     this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
     this.MKBCodeLabel.Location = new System.Drawing.Point(12, 100);
     this.MKBCodeLabel.Name = "MKBCodeLabel";
     this.MKBCodeLabel.Size = new System.Drawing.Size(65, 13);
     this.MKBCodeLabel.TabIndex = 6;
     this.MKBCodeLabel.Text = "Шифр МКБ:";
     // 
     // MKBDescLabel
     // 
     this.MKBDescLabel.AutoSize = true;
     this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
     this.MKBDescLabel.Location = new System.Drawing.Point(12, 139);
     this.MKBDescLabel.Name = "MKBDescLabel";
     this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
     this.MKBDescLabel.TabIndex = 8;
     this.MKBDescLabel.Text = "Описание МКБ:";
     // 
     // EhrRusUjga66rppkLabel
     // 
     this.EhrRusUjga66rppkLabel.AutoSize = true;
     this.EhrRusUjga66rppkLabel.BackColor = System.Drawing.Color.Transparent;
     this.EhrRusUjga66rppkLabel.Location = new System.Drawing.Point(12, 173);
     this.EhrRusUjga66rppkLabel.Name = "EhrRusUjga66rppkLabel";
     this.EhrRusUjga66rppkLabel.Size = new System.Drawing.Size(175, 13);
     this.EhrRusUjga66rppkLabel.TabIndex = 10;
     this.EhrRusUjga66rppkLabel.Text = "Способ выявления заболевания:";
     // 
     // DateNextLabel
     // 
     this.DateNextLabel.AutoSize = true;
     this.DateNextLabel.BackColor = System.Drawing.Color.Transparent;
     this.DateNextLabel.Location = new System.Drawing.Point(9, 204);
     this.DateNextLabel.Name = "DateNextLabel";
     this.DateNextLabel.Size = new System.Drawing.Size(318, 13);
     this.DateNextLabel.TabIndex = 12;
     this.DateNextLabel.Text = "Дата следующей явки в рамках диспансерного наблюдения:";
     // 
     // DateEndLabel
     // 
     this.DateEndLabel.AutoSize = true;
     this.DateEndLabel.BackColor = System.Drawing.Color.Transparent;
     this.DateEndLabel.Location = new System.Drawing.Point(9, 237);
     this.DateEndLabel.Name = "DateEndLabel";
     this.DateEndLabel.Size = new System.Drawing.Size(253, 13);
     this.DateEndLabel.TabIndex = 14;
     this.DateEndLabel.Text = "Дата прекращения диспансерного наблюдения:";
     // 
     // EhrRusC43004Label
     // 
     this.EhrRusC43004Label.AutoSize = true;
     this.EhrRusC43004Label.BackColor = System.Drawing.Color.Transparent;
     this.EhrRusC43004Label.Location = new System.Drawing.Point(9, 274);
     this.EhrRusC43004Label.Name = "EhrRusC43004Label";
     this.EhrRusC43004Label.Size = new System.Drawing.Size(272, 13);
     this.EhrRusC43004Label.TabIndex = 16;
     this.EhrRusC43004Label.Text = "Причины прекращения диспансерного наблюдения:";
     // 
     // PostVCLibLinkBox
     // 
     this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
     this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
     this.PostVCLibLinkBox.EnteredText = "";
     this.PostVCLibLinkBox.Location = new System.Drawing.Point(287, 18);
     this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
     this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
     this.PostVCLibLinkBox.TabIndex = 0;
     // 
     // LpuMainVCLibLinkBox
     // 
     this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
     this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
     this.LpuMainVCLibLinkBox.EnteredText = "";
     this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(287, 57);
     this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
     this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
     this.LpuMainVCLibLinkBox.TabIndex = 1;
     // 
     // MKBDescDbcTextBox
     // 
     this.MKBDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
     this.MKBDescDbcTextBox.Location = new System.Drawing.Point(287, 132);
     this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
     this.MKBDescDbcTextBox.Size = new System.Drawing.Size(224, 20);
     this.MKBDescDbcTextBox.TabIndex = 3;
     // 
     // EhrRusUjga66rppkVCLibLinkBox
     // 
     this.EhrRusUjga66rppkVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
     this.EhrRusUjga66rppkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
     this.EhrRusUjga66rppkVCLibLinkBox.EnteredText = "";
     this.EhrRusUjga66rppkVCLibLinkBox.Location = new System.Drawing.Point(287, 166);
     this.EhrRusUjga66rppkVCLibLinkBox.Name = "EhrRusUjga66rppkVCLibLinkBox";
     this.EhrRusUjga66rppkVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
     this.EhrRusUjga66rppkVCLibLinkBox.TabIndex = 4;
     // 
     // DateNextVCLibDateBox
     // 
     this.DateNextVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
     this.DateNextVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
     this.DateNextVCLibDateBox.EditTextInShortDateFromat = true;
     this.DateNextVCLibDateBox.Location = new System.Drawing.Point(343, 204);
     this.DateNextVCLibDateBox.Name = "DateNextVCLibDateBox";
     this.DateNextVCLibDateBox.Size = new System.Drawing.Size(120, 20);
     this.DateNextVCLibDateBox.TabIndex = 5;
     // 
     // DateEndVCLibDateBox
     // 
     this.DateEndVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
     this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
     this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
     this.DateEndVCLibDateBox.Location = new System.Drawing.Point(297, 237);
     this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
     this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
     this.DateEndVCLibDateBox.TabIndex = 6;
     // 
     // EhrRusC43004VCLibLinkBox
     // 
     this.EhrRusC43004VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
     this.EhrRusC43004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
     this.EhrRusC43004VCLibLinkBox.EnteredText = "";
     this.EhrRusC43004VCLibLinkBox.Location = new System.Drawing.Point(297, 274);
     this.EhrRusC43004VCLibLinkBox.Name = "EhrRusC43004VCLibLinkBox";
     this.EhrRusC43004VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
     this.EhrRusC43004VCLibLinkBox.TabIndex = 7;
     // 
     // mkbCodeLinkBox1
     // 
     this.mkbCodeLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
     this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
     this.mkbCodeLinkBox1.EnteredText = "";
     this.mkbCodeLinkBox1.Location = new System.Drawing.Point(287, 93);
     this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
     this.mkbCodeLinkBox1.Size = new System.Drawing.Size(224, 20);
     this.mkbCodeLinkBox1.TabIndex = 2;
     this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
     // 
     // CdaDispensaryDataForm
     // 
     this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
     this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
     this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
     this.Controls.Add(this.mkbCodeLinkBox1);
     this.Controls.Add(this.PostLabel);
     this.Controls.Add(this.PostVCLibLinkBox);
     this.Controls.Add(this.LpuMainLabel);
     this.Controls.Add(this.LpuMainVCLibLinkBox);
     this.Controls.Add(this.MKBCodeLabel);
     this.Controls.Add(this.MKBDescLabel);
     this.Controls.Add(this.MKBDescDbcTextBox);
     this.Controls.Add(this.EhrRusUjga66rppkLabel);
     this.Controls.Add(this.EhrRusUjga66rppkVCLibLinkBox);
     this.Controls.Add(this.DateNextLabel);
     this.Controls.Add(this.DateNextVCLibDateBox);
     this.Controls.Add(this.DateEndLabel);
     this.Controls.Add(this.DateEndVCLibDateBox);
     this.Controls.Add(this.EhrRusC43004Label);
     this.Controls.Add(this.EhrRusC43004VCLibLinkBox);
     this.FetchMode = PriteTra.UI.FetchMode.Default;
     this.Name = "CdaDispensaryDataForm";
     this.Size = new System.Drawing.Size(545, 327);
     ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
     ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
     this.ResumeLayout(false);
     this.PerformLayout();

   }
   #endregion
  }
}
