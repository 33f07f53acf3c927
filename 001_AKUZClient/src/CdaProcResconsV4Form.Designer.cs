namespace AKUZ.Client
{
  partial class CdaProcResconsV4Form
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.EhrRusLs9r0q4vr4Label = new System.Windows.Forms.Label();
      this.ConsultationDateLabel = new System.Windows.Forms.Label();
      this.ResultTextLabel = new System.Windows.Forms.Label();
      this.PostLabel = new System.Windows.Forms.Label();
      this.EhrRusC42010Label = new System.Windows.Forms.Label();
      this.ProtocolTextLabel = new System.Windows.Forms.Label();
      this.ConclusionTextLabel = new System.Windows.Forms.Label();
      this.RecommendationTextLabel = new System.Windows.Forms.Label();
      this.EhrRusMkb308Label = new System.Windows.Forms.Label();
      this.EhrRusSlm365Label = new System.Windows.Forms.Label();
      this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
      this.CdaResconsServiceLinkV4sLabel = new System.Windows.Forms.Label();
      this.CdaResconsPathologyLinkV4sLabel = new System.Windows.Forms.Label();
      this.EhrRusLs9r0q4vr4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ConsultationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.ResultTextDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ProtocolTextDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.ConclusionTextDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RecommendationTextDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRusMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.CdaResconsServiceLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
      this.CdaResconsPathologyLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusLs9r0q4vr4Label
      // 
      this.EhrRusLs9r0q4vr4Label.AutoSize = true;
      this.EhrRusLs9r0q4vr4Label.Location = new System.Drawing.Point(12, 35);
      this.EhrRusLs9r0q4vr4Label.Name = "EhrRusLs9r0q4vr4Label";
      this.EhrRusLs9r0q4vr4Label.Size = new System.Drawing.Size(102, 13);
      this.EhrRusLs9r0q4vr4Label.TabIndex = 2;
      this.EhrRusLs9r0q4vr4Label.Text = "Тип консультации:";
      // 
      // ConsultationDateLabel
      // 
      this.ConsultationDateLabel.AutoSize = true;
      this.ConsultationDateLabel.Location = new System.Drawing.Point(12, 60);
      this.ConsultationDateLabel.Name = "ConsultationDateLabel";
      this.ConsultationDateLabel.Size = new System.Drawing.Size(184, 13);
      this.ConsultationDateLabel.TabIndex = 4;
      this.ConsultationDateLabel.Text = "Время выполнения консультации :";
      // 
      // ResultTextLabel
      // 
      this.ResultTextLabel.AutoSize = true;
      this.ResultTextLabel.Location = new System.Drawing.Point(12, 85);
      this.ResultTextLabel.Name = "ResultTextLabel";
      this.ResultTextLabel.Size = new System.Drawing.Size(104, 13);
      this.ResultTextLabel.TabIndex = 6;
      this.ResultTextLabel.Text = "Текст заключения:";
      // 
      // PostLabel
      // 
      this.PostLabel.AutoSize = true;
      this.PostLabel.Location = new System.Drawing.Point(12, 110);
      this.PostLabel.Name = "PostLabel";
      this.PostLabel.Size = new System.Drawing.Size(77, 13);
      this.PostLabel.TabIndex = 8;
      this.PostLabel.Text = "Исполнитель:";
      // 
      // EhrRusC42010Label
      // 
      this.EhrRusC42010Label.AutoSize = true;
      this.EhrRusC42010Label.Location = new System.Drawing.Point(12, 135);
      this.EhrRusC42010Label.Name = "EhrRusC42010Label";
      this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
      this.EhrRusC42010Label.TabIndex = 10;
      this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
      // 
      // ProtocolTextLabel
      // 
      this.ProtocolTextLabel.AutoSize = true;
      this.ProtocolTextLabel.Location = new System.Drawing.Point(12, 160);
      this.ProtocolTextLabel.Name = "ProtocolTextLabel";
      this.ProtocolTextLabel.Size = new System.Drawing.Size(169, 13);
      this.ProtocolTextLabel.TabIndex = 12;
      this.ProtocolTextLabel.Text = "Текст протокола консультации:";
      // 
      // ConclusionTextLabel
      // 
      this.ConclusionTextLabel.AutoSize = true;
      this.ConclusionTextLabel.Location = new System.Drawing.Point(12, 185);
      this.ConclusionTextLabel.Name = "ConclusionTextLabel";
      this.ConclusionTextLabel.Size = new System.Drawing.Size(104, 13);
      this.ConclusionTextLabel.TabIndex = 14;
      this.ConclusionTextLabel.Text = "Текст заключения:";
      // 
      // RecommendationTextLabel
      // 
      this.RecommendationTextLabel.AutoSize = true;
      this.RecommendationTextLabel.Location = new System.Drawing.Point(12, 210);
      this.RecommendationTextLabel.Name = "RecommendationTextLabel";
      this.RecommendationTextLabel.Size = new System.Drawing.Size(117, 13);
      this.RecommendationTextLabel.TabIndex = 16;
      this.RecommendationTextLabel.Text = "Текст рекомендаций:";
      // 
      // EhrRusMkb308Label
      // 
      this.EhrRusMkb308Label.AutoSize = true;
      this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 235);
      this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
      this.EhrRusMkb308Label.Size = new System.Drawing.Size(54, 13);
      this.EhrRusMkb308Label.TabIndex = 18;
      this.EhrRusMkb308Label.Text = "Диагноз:";
      // 
      // EhrRusSlm365Label
      // 
      this.EhrRusSlm365Label.AutoSize = true;
      this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 260);
      this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
      this.EhrRusSlm365Label.Size = new System.Drawing.Size(135, 13);
      this.EhrRusSlm365Label.TabIndex = 20;
      this.EhrRusSlm365Label.Text = "Результат консультации:";
      // 
      // ResearchDocumentLinkLabel
      // 
      this.ResearchDocumentLinkLabel.AutoSize = true;
      this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(12, 285);
      this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
      this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(242, 13);
      this.ResearchDocumentLinkLabel.TabIndex = 22;
      this.ResearchDocumentLinkLabel.Text = "Ссылка на исходный документ-консультацию:";
      // 
      // CdaResconsServiceLinkV4sLabel
      // 
      this.CdaResconsServiceLinkV4sLabel.AutoSize = true;
      this.CdaResconsServiceLinkV4sLabel.Location = new System.Drawing.Point(12, 310);
      this.CdaResconsServiceLinkV4sLabel.Name = "CdaResconsServiceLinkV4sLabel";
      this.CdaResconsServiceLinkV4sLabel.Size = new System.Drawing.Size(165, 13);
      this.CdaResconsServiceLinkV4sLabel.TabIndex = 24;
      this.CdaResconsServiceLinkV4sLabel.Text = "Связь консультации с услугой:";
      // 
      // CdaResconsPathologyLinkV4sLabel
      // 
      this.CdaResconsPathologyLinkV4sLabel.AutoSize = true;
      this.CdaResconsPathologyLinkV4sLabel.Location = new System.Drawing.Point(12, 435);
      this.CdaResconsPathologyLinkV4sLabel.Name = "CdaResconsPathologyLinkV4sLabel";
      this.CdaResconsPathologyLinkV4sLabel.Size = new System.Drawing.Size(267, 13);
      this.CdaResconsPathologyLinkV4sLabel.TabIndex = 26;
      this.CdaResconsPathologyLinkV4sLabel.Text = "Связь консультации с выявленными патологиями:";
      // 
      // EhrRusLs9r0q4vr4VCLibLinkBox
      // 
      this.EhrRusLs9r0q4vr4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusLs9r0q4vr4VCLibLinkBox.EnteredText = "";
      this.EhrRusLs9r0q4vr4VCLibLinkBox.Location = new System.Drawing.Point(287, 35);
      this.EhrRusLs9r0q4vr4VCLibLinkBox.Name = "EhrRusLs9r0q4vr4VCLibLinkBox";
      this.EhrRusLs9r0q4vr4VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusLs9r0q4vr4VCLibLinkBox.TabIndex = 3;
      // 
      // ConsultationDateVCLibDateBox
      // 
      this.ConsultationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ConsultationDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.ConsultationDateVCLibDateBox.Location = new System.Drawing.Point(287, 60);
      this.ConsultationDateVCLibDateBox.Name = "ConsultationDateVCLibDateBox";
      this.ConsultationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.ConsultationDateVCLibDateBox.TabIndex = 5;
      // 
      // ResultTextDbcTextBox
      // 
      this.ResultTextDbcTextBox.Location = new System.Drawing.Point(287, 85);
      this.ResultTextDbcTextBox.Name = "ResultTextDbcTextBox";
      this.ResultTextDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.ResultTextDbcTextBox.TabIndex = 7;
      // 
      // PostVCLibLinkBox
      // 
      this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PostVCLibLinkBox.EnteredText = "";
      this.PostVCLibLinkBox.Location = new System.Drawing.Point(287, 110);
      this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
      this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.PostVCLibLinkBox.TabIndex = 9;
      // 
      // EhrRusC42010VCLibLinkBox
      // 
      this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusC42010VCLibLinkBox.EnteredText = "";
      this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(287, 135);
      this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
      this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusC42010VCLibLinkBox.TabIndex = 11;
      // 
      // ProtocolTextDbcTextBox
      // 
      this.ProtocolTextDbcTextBox.Location = new System.Drawing.Point(287, 160);
      this.ProtocolTextDbcTextBox.Name = "ProtocolTextDbcTextBox";
      this.ProtocolTextDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.ProtocolTextDbcTextBox.TabIndex = 13;
      // 
      // ConclusionTextDbcTextBox
      // 
      this.ConclusionTextDbcTextBox.Location = new System.Drawing.Point(287, 185);
      this.ConclusionTextDbcTextBox.Name = "ConclusionTextDbcTextBox";
      this.ConclusionTextDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.ConclusionTextDbcTextBox.TabIndex = 15;
      // 
      // RecommendationTextDbcTextBox
      // 
      this.RecommendationTextDbcTextBox.Location = new System.Drawing.Point(287, 210);
      this.RecommendationTextDbcTextBox.Name = "RecommendationTextDbcTextBox";
      this.RecommendationTextDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.RecommendationTextDbcTextBox.TabIndex = 17;
      // 
      // EhrRusMkb308VCLibLinkBox
      // 
      this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
      this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(287, 235);
      this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
      this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusMkb308VCLibLinkBox.TabIndex = 19;
      // 
      // EhrRusSlm365VCLibLinkBox
      // 
      this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
      this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(287, 260);
      this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
      this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusSlm365VCLibLinkBox.TabIndex = 21;
      // 
      // ResearchDocumentLinkDbcTextBox
      // 
      this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(287, 285);
      this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
      this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.ResearchDocumentLinkDbcTextBox.TabIndex = 23;
      // 
      // CdaResconsServiceLinkV4sDbcListView2
      // 
      this.CdaResconsServiceLinkV4sDbcListView2.ForceReadOnly = false;
      this.CdaResconsServiceLinkV4sDbcListView2.FullRowSelect = true;
      this.CdaResconsServiceLinkV4sDbcListView2.GridLines = true;
      this.CdaResconsServiceLinkV4sDbcListView2.HideSelection = false;
      this.CdaResconsServiceLinkV4sDbcListView2.Location = new System.Drawing.Point(15, 326);
      this.CdaResconsServiceLinkV4sDbcListView2.Name = "CdaResconsServiceLinkV4sDbcListView2";
      this.CdaResconsServiceLinkV4sDbcListView2.SelectedObject = null;
      this.CdaResconsServiceLinkV4sDbcListView2.ShowItemToolTips = true;
      this.CdaResconsServiceLinkV4sDbcListView2.Size = new System.Drawing.Size(496, 104);
      this.CdaResconsServiceLinkV4sDbcListView2.StyleType = null;
      this.CdaResconsServiceLinkV4sDbcListView2.TabIndex = 25;
      this.CdaResconsServiceLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaResconsServiceLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaResconsPathologyLinkV4sDbcListView2
      // 
      this.CdaResconsPathologyLinkV4sDbcListView2.ForceReadOnly = false;
      this.CdaResconsPathologyLinkV4sDbcListView2.FullRowSelect = true;
      this.CdaResconsPathologyLinkV4sDbcListView2.GridLines = true;
      this.CdaResconsPathologyLinkV4sDbcListView2.HideSelection = false;
      this.CdaResconsPathologyLinkV4sDbcListView2.Location = new System.Drawing.Point(15, 457);
      this.CdaResconsPathologyLinkV4sDbcListView2.Name = "CdaResconsPathologyLinkV4sDbcListView2";
      this.CdaResconsPathologyLinkV4sDbcListView2.SelectedObject = null;
      this.CdaResconsPathologyLinkV4sDbcListView2.ShowItemToolTips = true;
      this.CdaResconsPathologyLinkV4sDbcListView2.Size = new System.Drawing.Size(496, 104);
      this.CdaResconsPathologyLinkV4sDbcListView2.StyleType = null;
      this.CdaResconsPathologyLinkV4sDbcListView2.TabIndex = 27;
      this.CdaResconsPathologyLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaResconsPathologyLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
      this.CdaResconsPathologyLinkV4sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaResconsPathologyLinkV4sDbcListView2_OnAdd);
      // 
      // CdaProcResconsV4Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.EhrRusLs9r0q4vr4Label);
      this.Controls.Add(this.EhrRusLs9r0q4vr4VCLibLinkBox);
      this.Controls.Add(this.ConsultationDateLabel);
      this.Controls.Add(this.ConsultationDateVCLibDateBox);
      this.Controls.Add(this.ResultTextLabel);
      this.Controls.Add(this.ResultTextDbcTextBox);
      this.Controls.Add(this.PostLabel);
      this.Controls.Add(this.PostVCLibLinkBox);
      this.Controls.Add(this.EhrRusC42010Label);
      this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
      this.Controls.Add(this.ProtocolTextLabel);
      this.Controls.Add(this.ProtocolTextDbcTextBox);
      this.Controls.Add(this.ConclusionTextLabel);
      this.Controls.Add(this.ConclusionTextDbcTextBox);
      this.Controls.Add(this.RecommendationTextLabel);
      this.Controls.Add(this.RecommendationTextDbcTextBox);
      this.Controls.Add(this.EhrRusMkb308Label);
      this.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
      this.Controls.Add(this.EhrRusSlm365Label);
      this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
      this.Controls.Add(this.ResearchDocumentLinkLabel);
      this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
      this.Controls.Add(this.CdaResconsServiceLinkV4sLabel);
      this.Controls.Add(this.CdaResconsServiceLinkV4sDbcListView2);
      this.Controls.Add(this.CdaResconsPathologyLinkV4sLabel);
      this.Controls.Add(this.CdaResconsPathologyLinkV4sDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(543, 585);
      this.MinimumSize = new System.Drawing.Size(543, 585);
      this.Name = "CdaProcResconsV4Form";
      this.Size = new System.Drawing.Size(543, 585);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private PriteTra.UI.VCLibLinkBox EhrRusLs9r0q4vr4VCLibLinkBox;
    private PriteTra.UI.VCLibDateBox ConsultationDateVCLibDateBox;
    private PriteTra.UI.DbcTextBox ResultTextDbcTextBox;
    private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
    private PriteTra.UI.DbcTextBox ProtocolTextDbcTextBox;
    private PriteTra.UI.DbcTextBox ConclusionTextDbcTextBox;
    private PriteTra.UI.DbcTextBox RecommendationTextDbcTextBox;
    private PriteTra.UI.VCLibLinkBox EhrRusMkb308VCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
    private PriteTra.UI.DbcTextBox ResearchDocumentLinkDbcTextBox;
    private PriteTra.UI.DbcListView2 CdaResconsServiceLinkV4sDbcListView2;
    private PriteTra.UI.DbcListView2 CdaResconsPathologyLinkV4sDbcListView2;
    private System.Windows.Forms.Label EhrRusLs9r0q4vr4Label;
    private System.Windows.Forms.Label ConsultationDateLabel;
    private System.Windows.Forms.Label ResultTextLabel;
    private System.Windows.Forms.Label PostLabel;
    private System.Windows.Forms.Label EhrRusC42010Label;
    private System.Windows.Forms.Label ProtocolTextLabel;
    private System.Windows.Forms.Label ConclusionTextLabel;
    private System.Windows.Forms.Label RecommendationTextLabel;
    private System.Windows.Forms.Label EhrRusMkb308Label;
    private System.Windows.Forms.Label EhrRusSlm365Label;
    private System.Windows.Forms.Label ResearchDocumentLinkLabel;
    private System.Windows.Forms.Label CdaResconsServiceLinkV4sLabel;
    private System.Windows.Forms.Label CdaResconsPathologyLinkV4sLabel;
  }
}
