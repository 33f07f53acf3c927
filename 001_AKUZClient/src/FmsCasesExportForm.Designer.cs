namespace AKUZ.Client
{
  partial class FmsCasesExportForm
  {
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
      this.components = new System.ComponentModel.Container();
      this.CasesLabel = new System.Windows.Forms.Label();
      this.CasesDbcListView2 = new PriteTra.UI.DbcListView2();
      this.ExportToXML = new System.Windows.Forms.Button();
      this.CaseDelLinkLabel = new System.Windows.Forms.LinkLabel();
      this.CaseAddLinkLabel = new System.Windows.Forms.LinkLabel();
      this.Number = new System.Windows.Forms.ColumnHeader();
      this.CreationDate = new System.Windows.Forms.ColumnHeader();
      this.StayFrom = new System.Windows.Forms.ColumnHeader();
      this.StayTo = new System.Windows.Forms.ColumnHeader();
      this.LastName = new System.Windows.Forms.ColumnHeader();
      this.FirstName = new System.Windows.Forms.ColumnHeader();
      this.FatherName = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CasesLabel
      // 
      this.CasesLabel.AutoSize = true;
      this.CasesLabel.Location = new System.Drawing.Point(3, 38);
      this.CasesLabel.Name = "CasesLabel";
      this.CasesLabel.Size = new System.Drawing.Size(146, 13);
      this.CasesLabel.TabIndex = 0;
      this.CasesLabel.Text = "Случаи постановки на учёт:";
      // 
      // CasesDbcListView2
      // 
      this.CasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CasesDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Number,
            this.CreationDate,
            this.StayFrom,
            this.StayTo,
            this.LastName,
            this.FirstName,
            this.FatherName});
      this.CasesDbcListView2.ForceReadOnly = false;
      this.CasesDbcListView2.FullRowSelect = true;
      this.CasesDbcListView2.GridLines = true;
      this.CasesDbcListView2.HideSelection = false;
      this.CasesDbcListView2.ListContext = "ChildList";
      this.CasesDbcListView2.Location = new System.Drawing.Point(3, 56);
      this.CasesDbcListView2.Name = "CasesDbcListView2";
      this.CasesDbcListView2.SelectedObject = null;
      this.CasesDbcListView2.Size = new System.Drawing.Size(687, 300);
      this.CasesDbcListView2.StyleType = null;
      this.CasesDbcListView2.TabIndex = 1;
      this.CasesDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CasesDbcListView2.View = System.Windows.Forms.View.Details;
      this.CasesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CasesDbcListView2_OnAdd);
      // 
      // ExportToXML
      // 
      this.ExportToXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ExportToXML.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ExportToXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ExportToXML.Location = new System.Drawing.Point(509, 7);
      this.ExportToXML.Name = "ExportToXML";
      this.ExportToXML.Size = new System.Drawing.Size(178, 23);
      this.ExportToXML.TabIndex = 23;
      this.ExportToXML.Text = "Выгрузить в XML";
      this.ExportToXML.UseVisualStyleBackColor = true;
      this.ExportToXML.Click += new System.EventHandler(this.ExportToXML_Click);
      // 
      // CaseDelLinkLabel
      // 
      this.CaseDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CaseDelLinkLabel.AutoSize = true;
      this.CaseDelLinkLabel.Location = new System.Drawing.Point(637, 38);
      this.CaseDelLinkLabel.Name = "CaseDelLinkLabel";
      this.CaseDelLinkLabel.Size = new System.Drawing.Size(50, 13);
      this.CaseDelLinkLabel.TabIndex = 9;
      this.CaseDelLinkLabel.TabStop = true;
      this.CaseDelLinkLabel.Text = "Удалить";
      // 
      // CaseAddLinkLabel
      // 
      this.CaseAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CaseAddLinkLabel.AutoSize = true;
      this.CaseAddLinkLabel.Location = new System.Drawing.Point(581, 38);
      this.CaseAddLinkLabel.Name = "CaseAddLinkLabel";
      this.CaseAddLinkLabel.Size = new System.Drawing.Size(57, 13);
      this.CaseAddLinkLabel.TabIndex = 8;
      this.CaseAddLinkLabel.TabStop = true;
      this.CaseAddLinkLabel.Text = "Добавить";
      // 
      // Number
      // 
      this.Number.Text = "Номер дела";
      // 
      // CreationDate
      // 
      this.CreationDate.Text = "Дата создания";
      // 
      // StayFrom
      // 
      this.StayFrom.Text = "Поставлен на учёт с";
      // 
      // StayTo
      // 
      this.StayTo.Text = "Поставлен на учёт до";
      // 
      // LastName
      // 
      this.LastName.Text = "Фамилия";
      // 
      // FirstName
      // 
      this.FirstName.Text = "Имя";
      // 
      // FatherName
      // 
      this.FatherName.Text = "Отчество";
      // 
      // FmsCasesExportForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ExportToXML);
      this.Controls.Add(this.CaseAddLinkLabel);
      this.Controls.Add(this.CaseDelLinkLabel);
      this.Controls.Add(this.CasesLabel);
      this.Controls.Add(this.CasesDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MinimumSize = new System.Drawing.Size(693, 359);
      this.Name = "FmsCasesExportForm";
      this.Size = new System.Drawing.Size(693, 359);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;

    private PriteTra.UI.DbcListView2 CasesDbcListView2;
    private System.Windows.Forms.Label CasesLabel;
    private System.Windows.Forms.Button ExportToXML;
    private System.Windows.Forms.LinkLabel CaseDelLinkLabel;
    private System.Windows.Forms.LinkLabel CaseAddLinkLabel;
    private System.Windows.Forms.ColumnHeader Number;
    private System.Windows.Forms.ColumnHeader CreationDate;
    private System.Windows.Forms.ColumnHeader StayFrom;
    private System.Windows.Forms.ColumnHeader StayTo;
    private System.Windows.Forms.ColumnHeader LastName;
    private System.Windows.Forms.ColumnHeader FirstName;
    private System.Windows.Forms.ColumnHeader FatherName;
  }
}
