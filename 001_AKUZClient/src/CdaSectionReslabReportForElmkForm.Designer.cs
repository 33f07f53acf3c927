namespace AKUZ.Client
{
  public class CdaSectionReslabReportForElmkForm
    : AKUZDataForm
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label CdaReslabReportForElmksLabel;
    private PriteTra.UI.DbcDataGridView CdaReslabReportForElmksDataGridView;

    AKUZ.Entities.CDA_SECTION_RESLAB_REPORT_FOR_ELMK CdaSectionReslabReportForElmk
    {
      get { return (AKUZ.Entities.CDA_SECTION_RESLAB_REPORT_FOR_ELMK)this.DataObjectAtPath; }
    }

    public CdaSectionReslabReportForElmkForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      this.CdaReslabReportForElmksDataGridView.SetDataPath(
        new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_RESLAB_REPORT_FOR_ELMK.sicCdaReslabReportForElmks));

      this.CdaReslabReportForElmksDataGridView.Columns.Add(
        new PriteTra.UI.DbcDataGridViewColumn(
          new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
                        {AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.sipEhrRus7sjg7js4t2, 
                        EHR.Entities.EHR_RUS_7SJG7JS4T2.siaNameEHR}),
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.sipEhrRus7sjg7js4t2),
          typeof(PriteTra.UI.DbcTextBox))
        {
          HeaderText = "Лабораторное исследование",
          Width = 380,
          MinimumWidth = 170,
          ReadOnly = true
        });

      this.CdaReslabReportForElmksDataGridView.Columns.Add(
        new PriteTra.UI.DbcDataGridViewColumn(
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaDateRes),
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaDateRes),
          typeof(PriteTra.UI.VCLibDateBox))
        {
          HeaderText = "Дата",
          Width = 70,
          MinimumWidth = 50
        });

      this.CdaReslabReportForElmksDataGridView.Columns.Add(
        new PriteTra.UI.DbcDataGridViewColumn(
          new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
                        {AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.sipEhrRus876TV2P893, 
                        EHR.Entities.EHR_RUS_876TV2P893.siaNameEHR}),
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.sipEhrRus876TV2P893),
          typeof(PriteTra.UI.VCLibLinkBox),
          (dc) => ((PriteTra.UI.VCLibLinkBox)dc).OnSelecting += EhrRus876TV2P893VCLibLinkBox_OnSelecting,
          (dc) => ((PriteTra.UI.VCLibLinkBox)dc).OnSelecting -= EhrRus876TV2P893VCLibLinkBox_OnSelecting)
        {
          HeaderText = "Заключение",
          MinimumWidth = 90
        });

      this.CdaReslabReportForElmksDataGridView.Columns.Add(
  new PriteTra.UI.DbcDataGridViewColumn(
    new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaNote),
    new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaNote),
    typeof(PriteTra.UI.DbcTextBox))
  {
    HeaderText = "Примечание",
    MinimumWidth = 90,
    ReadOnly = true
  });

      this.CdaReslabReportForElmksDataGridView.Columns.Add(
        new PriteTra.UI.DbcDataGridViewColumn(
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaTiter),
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaTiter),
          typeof(PriteTra.UI.DbcTextBox))
        {
          HeaderText = "Титр по результатам серологических обследований",
          MinimumWidth = 290,
          ReadOnly = true
        });

      this.CdaReslabReportForElmksDataGridView.Columns.Add(
        new PriteTra.UI.DbcDataGridViewColumn(
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaDocInMIS),
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaDocInMIS),
          typeof(PriteTra.UI.DbcTextBox))
        {
          HeaderText = "Идентификатор документа в МИС",
          MinimumWidth = 200,
          ReadOnly = true
        });

      this.CdaReslabReportForElmksDataGridView.Columns.Add(
        new PriteTra.UI.DbcDataGridViewColumn(
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaDocInREMD),
          new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK.siaDocInREMD),
          typeof(PriteTra.UI.DbcTextBox))
        {
          HeaderText = "Идентификатор документа в РЭМД",
          MinimumWidth = 210,
          ReadOnly = true
        });

      Connect(this.CdaReslabReportForElmksDataGridView);
    }

    private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
    {
      PriteTra.UI.VCLibLinkBox lb = sender as PriteTra.UI.VCLibLinkBox;
      if (lb != null)
      {
        PriteTra.Expression.LexemList ll = new PriteTra.Expression.LexemList();
        ll.Add(new PriteTra.Expression.ConstOperand(54));
        ll.Add(new PriteTra.Expression.ConstOperand(55));
        lb.HiddenFilter = new PriteTra.Expression.Criterion(
          EHR.Entities.EHR_RUS_876TV2P893.siaIdEHR, ll, PriteTra.Expression.CriterionOperator.In);
      }
    }

    private void CdaReslabReportForElmksDataGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      if ((e.RowIndex < 0) || (e.ColumnIndex == 1) || e.ColumnIndex == 2)
        return;

      AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK item = (AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK)this.CdaReslabReportForElmksDataGridView.Rows[e.RowIndex].DataBoundItem;
      AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK miCopy = (AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK)item.Clone();

      AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK res = PriteTra.Processes.UI.OpenFormProcess.Run(
        miCopy, true, null, this, null) as AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK;
      if (res != null)
      {
        item.MergeFrom(res, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
        this.SetDirty();
        RefreshData();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.CdaReslabReportForElmksLabel = new System.Windows.Forms.Label();
      this.CdaReslabReportForElmksDataGridView = new PriteTra.UI.DbcDataGridView();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CdaReslabReportForElmksDataGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaReslabReportForElmksLabel
      // 
      this.CdaReslabReportForElmksLabel.AutoSize = true;
      this.CdaReslabReportForElmksLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaReslabReportForElmksLabel.Location = new System.Drawing.Point(12, 14);
      this.CdaReslabReportForElmksLabel.Name = "CdaReslabReportForElmksLabel";
      this.CdaReslabReportForElmksLabel.Size = new System.Drawing.Size(350, 13);
      this.CdaReslabReportForElmksLabel.TabIndex = 4;
      this.CdaReslabReportForElmksLabel.Text = "Сведения о результатах проведения лабораторного обследования:";
      // 
      // CdaReslabReportForElmksDataGridView
      // 
      this.CdaReslabReportForElmksDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaReslabReportForElmksDataGridView.CanAddObjects = false;
      this.CdaReslabReportForElmksDataGridView.Context = null;
      this.CdaReslabReportForElmksDataGridView.DataObject = null;
      this.CdaReslabReportForElmksDataGridView.ForceEditable = false;
      this.CdaReslabReportForElmksDataGridView.ForceReadOnly = false;
      this.CdaReslabReportForElmksDataGridView.Location = new System.Drawing.Point(15, 33);
      this.CdaReslabReportForElmksDataGridView.Name = "CdaReslabReportForElmksDataGridView";
      this.CdaReslabReportForElmksDataGridView.ParentControl = null;
      this.CdaReslabReportForElmksDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.CdaReslabReportForElmksDataGridView.Size = new System.Drawing.Size(607, 188);
      this.CdaReslabReportForElmksDataGridView.StyleType = null;
      this.CdaReslabReportForElmksDataGridView.TabIndex = 6;
      this.CdaReslabReportForElmksDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CdaReslabReportForElmksDataGridView_CellDoubleClick);
      // 
      // CdaSectionReslabReportForElmkForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaReslabReportForElmksDataGridView);
      this.Controls.Add(this.CdaReslabReportForElmksLabel);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MaximumSize = new System.Drawing.Size(639, 738);
      this.Name = "CdaSectionReslabReportForElmkForm";
      this.Size = new System.Drawing.Size(639, 240);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CdaReslabReportForElmksDataGridView)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
