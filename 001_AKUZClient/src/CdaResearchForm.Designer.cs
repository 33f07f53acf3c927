using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using VMP.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
  public class CdaResearchForm 
    : AKUZDataForm
  {
    #region Поля и свойства

    AKUZ.Entities.CDA_RESEARCH CdaResearch
    {
      get { return (AKUZ.Entities.CDA_RESEARCH)this.DataObjectAtPath; }
    }
    #endregion Поля и свойства

    #region Конструктор

    public CdaResearchForm()
    {
      this.InitializeComponent();
    }
    #endregion Конструктор

    #region Методы

    protected override void CustomInitControls()
    {
      this.ExecuteDateVCLibDateBox.SetDataPath(
        AKUZ.Entities.CDA_RESEARCH.siaExecuteDate);
      this.Connect(this.ExecuteDateVCLibDateBox);


      this.ResearchVCLibLinkBox.SetDataPath(CDA_RESEARCH.sipResearch);
      PathsCollection attrs = new PathsCollection();
      attrs.Add(new Path(MEDICAL_SERVICE.siaDateBegin));
      attrs.Add(new Path(MEDICAL_SERVICE.siaCode));
      attrs.Add(new Path(MEDICAL_SERVICE.siaName));
      attrs.Add(new Path(MEDICAL_SERVICE.siaDateBegin));
      attrs.Add(new Path(new ILexem[] { RESEARCH.sipEhrRus80822SCS9L, EHR.Entities.EHR_RUS_80822SCS9L.siaNameEHR }));
      attrs.Add(new Path(new ILexem[] { RESEARCH.sipEhrRus80822SCS9L, EHR.Entities.EHR_RUS_80822SCS9L.siaIdEHR }));
      this.ResearchVCLibLinkBox.FetchAttributes = attrs;
      this.Connect(this.ResearchVCLibLinkBox);

      this.postLinkBox1.SetDataPath(CDA_RESEARCH.sipPost);
      this.postLinkBox1.FetchAttributes = AKUZ.MessageObjects.CDARequiredAttribrutes.GetRequiredAttributesOfPost();
      this.Connect(this.postLinkBox1);

      this.ResultDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RESEARCH.siaResult);
      this.Connect(this.ResultDbcTextBox);

      this.PrioritetDbcComboBoxTbl.SetDataPath(CDA_RESEARCH.sichPrioritet);
      this.Connect(this.PrioritetDbcComboBoxTbl);

      this.NumberDbcTextBox.SetDataPath(CDA_RESEARCH.siaNumber);
      this.Connect(this.NumberDbcTextBox);

      this.ResearchTypeDbcComboBoxTbl.SetDataPath(CDA_RESEARCH.sichResearchType);
      this.Connect(this.ResearchTypeDbcComboBoxTbl);
    }

    #endregion Методы


    #region Project Components
    private System.ComponentModel.IContainer components;
    #endregion Project Components


    #region Visual Components
    private System.Windows.Forms.Label ExecuteDateLabel;
    private VCLibDateBox ExecuteDateVCLibDateBox;
    private System.Windows.Forms.Label ResearchLabel;
    private VCLibLinkBox ResearchVCLibLinkBox;
    private System.Windows.Forms.Label PostLabel;
    private System.Windows.Forms.Label ResultLabel;
    private DbcTextBox ResultDbcTextBox;
    private System.Windows.Forms.Label PrioritetLabel;
    private DbcComboBoxTbl PrioritetDbcComboBoxTbl;
    private System.Windows.Forms.Label NumberLabel;
    private DbcTextBox NumberDbcTextBox;
    private System.Windows.Forms.Label ResearchTypeLabel;
    private DbcComboBoxTbl ResearchTypeDbcComboBoxTbl;    
    private PostLinkBox postLinkBox1;
    #endregion Visual Components

    #region Component Designer generated code
    /// <summary>
    /// Освобождение занятых ресурсов.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Обязательный метод для поддержки конструктора - не изменяйте
    /// содержимое данного метода при помощи редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.ExecuteDateLabel = new System.Windows.Forms.Label();
      this.ResearchLabel = new System.Windows.Forms.Label();
      this.PostLabel = new System.Windows.Forms.Label();
      this.ResultLabel = new System.Windows.Forms.Label();
      this.PrioritetLabel = new System.Windows.Forms.Label();
      this.NumberLabel = new System.Windows.Forms.Label();
      this.ResearchTypeLabel = new System.Windows.Forms.Label();
      this.ExecuteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.PrioritetDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.ResearchTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // ExecuteDateLabel
      // 
      this.ExecuteDateLabel.AutoSize = true;
      this.ExecuteDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.ExecuteDateLabel.Location = new System.Drawing.Point(8, 9);
      this.ExecuteDateLabel.Name = "ExecuteDateLabel";
      this.ExecuteDateLabel.Size = new System.Drawing.Size(99, 13);
      this.ExecuteDateLabel.TabIndex = 0;
      this.ExecuteDateLabel.Text = "Дата проведения:";
      // 
      // ResearchLabel
      // 
      this.ResearchLabel.AutoSize = true;
      this.ResearchLabel.BackColor = System.Drawing.Color.Transparent;
      this.ResearchLabel.Location = new System.Drawing.Point(8, 89);
      this.ResearchLabel.Name = "ResearchLabel";
      this.ResearchLabel.Size = new System.Drawing.Size(84, 13);
      this.ResearchLabel.TabIndex = 2;
      this.ResearchLabel.Text = "Исследование:";
      // 
      // PostLabel
      // 
      this.PostLabel.AutoSize = true;
      this.PostLabel.BackColor = System.Drawing.Color.Transparent;
      this.PostLabel.Location = new System.Drawing.Point(8, 35);
      this.PostLabel.Name = "PostLabel";
      this.PostLabel.Size = new System.Drawing.Size(77, 13);
      this.PostLabel.TabIndex = 4;
      this.PostLabel.Text = "Исполнитель:";
      // 
      // ResultLabel
      // 
      this.ResultLabel.AutoSize = true;
      this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
      this.ResultLabel.Location = new System.Drawing.Point(8, 115);
      this.ResultLabel.Name = "ResultLabel";
      this.ResultLabel.Size = new System.Drawing.Size(135, 13);
      this.ResultLabel.TabIndex = 6;
      this.ResultLabel.Text = "Результат и заключение:";
      // 
      // PrioritetLabel
      // 
      this.PrioritetLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.PrioritetLabel.AutoSize = true;
      this.PrioritetLabel.BackColor = System.Drawing.Color.Transparent;
      this.PrioritetLabel.Location = new System.Drawing.Point(8, 346);
      this.PrioritetLabel.Name = "PrioritetLabel";
      this.PrioritetLabel.Size = new System.Drawing.Size(64, 13);
      this.PrioritetLabel.TabIndex = 8;
      this.PrioritetLabel.Text = "Приоритет:";
      // 
      // NumberLabel
      // 
      this.NumberLabel.AutoSize = true;
      this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
      this.NumberLabel.Location = new System.Drawing.Point(511, 62);
      this.NumberLabel.Name = "NumberLabel";
      this.NumberLabel.Size = new System.Drawing.Size(41, 13);
      this.NumberLabel.TabIndex = 10;
      this.NumberLabel.Text = "Номер";
      // 
      // ResearchTypeLabel
      // 
      this.ResearchTypeLabel.AutoSize = true;
      this.ResearchTypeLabel.BackColor = System.Drawing.Color.Transparent;
      this.ResearchTypeLabel.Location = new System.Drawing.Point(8, 63);
      this.ResearchTypeLabel.Name = "ResearchTypeLabel";
      this.ResearchTypeLabel.Size = new System.Drawing.Size(104, 13);
      this.ResearchTypeLabel.TabIndex = 12;
      this.ResearchTypeLabel.Text = "Тип исследования:";
      // 
      // ExecuteDateVCLibDateBox
      // 
      this.ExecuteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ExecuteDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.ExecuteDateVCLibDateBox.Location = new System.Drawing.Point(240, 6);
      this.ExecuteDateVCLibDateBox.Name = "ExecuteDateVCLibDateBox";
      this.ExecuteDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
      this.ExecuteDateVCLibDateBox.TabIndex = 0;
      // 
      // ResearchVCLibLinkBox
      // 
      this.ResearchVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.ResearchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ResearchVCLibLinkBox.EnteredText = "";
      this.ResearchVCLibLinkBox.Location = new System.Drawing.Point(240, 85);
      this.ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
      this.ResearchVCLibLinkBox.Size = new System.Drawing.Size(461, 20);
      this.ResearchVCLibLinkBox.TabIndex = 4;
      // 
      // ResultDbcTextBox
      // 
      this.ResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ResultDbcTextBox.Location = new System.Drawing.Point(240, 111);
      this.ResultDbcTextBox.Multiline = true;
      this.ResultDbcTextBox.Name = "ResultDbcTextBox";
      this.ResultDbcTextBox.Size = new System.Drawing.Size(461, 225);
      this.ResultDbcTextBox.TabIndex = 5;
      // 
      // PrioritetDbcComboBoxTbl
      // 
      this.PrioritetDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.PrioritetDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.PrioritetDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PrioritetDbcComboBoxTbl.FormattingEnabled = true;
      this.PrioritetDbcComboBoxTbl.Location = new System.Drawing.Point(240, 342);
      this.PrioritetDbcComboBoxTbl.Name = "PrioritetDbcComboBoxTbl";
      this.PrioritetDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
      this.PrioritetDbcComboBoxTbl.TabIndex = 6;
      // 
      // NumberDbcTextBox
      // 
      this.NumberDbcTextBox.Location = new System.Drawing.Point(558, 58);
      this.NumberDbcTextBox.Name = "NumberDbcTextBox";
      this.NumberDbcTextBox.Size = new System.Drawing.Size(143, 20);
      this.NumberDbcTextBox.TabIndex = 3;
      // 
      // ResearchTypeDbcComboBoxTbl
      // 
      this.ResearchTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.ResearchTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ResearchTypeDbcComboBoxTbl.FormattingEnabled = true;
      this.ResearchTypeDbcComboBoxTbl.Location = new System.Drawing.Point(240, 58);
      this.ResearchTypeDbcComboBoxTbl.Name = "ResearchTypeDbcComboBoxTbl";
      this.ResearchTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
      this.ResearchTypeDbcComboBoxTbl.TabIndex = 2;
      // 
      // postLinkBox1
      // 
      this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.postLinkBox1.EnteredText = "";
      this.postLinkBox1.Location = new System.Drawing.Point(240, 32);
      this.postLinkBox1.Name = "postLinkBox1";
      this.postLinkBox1.Size = new System.Drawing.Size(461, 20);
      this.postLinkBox1.TabIndex = 13;
      // 
      // CdaResearchForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.postLinkBox1);
      this.Controls.Add(this.ExecuteDateLabel);
      this.Controls.Add(this.ExecuteDateVCLibDateBox);
      this.Controls.Add(this.ResearchLabel);
      this.Controls.Add(this.ResearchVCLibLinkBox);
      this.Controls.Add(this.PostLabel);
      this.Controls.Add(this.ResultLabel);
      this.Controls.Add(this.ResultDbcTextBox);
      this.Controls.Add(this.PrioritetLabel);
      this.Controls.Add(this.PrioritetDbcComboBoxTbl);
      this.Controls.Add(this.NumberLabel);
      this.Controls.Add(this.NumberDbcTextBox);
      this.Controls.Add(this.ResearchTypeLabel);
      this.Controls.Add(this.ResearchTypeDbcComboBoxTbl);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MinimumSize = new System.Drawing.Size(704, 366);
      this.Name = "CdaResearchForm";
      this.Size = new System.Drawing.Size(704, 366);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion Component Designer generated code
  }
}
