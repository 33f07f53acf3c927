/*
 * Input form that edits one CDA_LINKDOCS_EPICRIS data object. InitializeComponent creates and lays
 * out the labels, link boxes, date boxes and list view at a fixed 542x290 size. CustomInitControls
 * then binds each control to an attribute path of the data object and hands it to Connect. The
 * route date is edited through two boxes that share one attribute.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Expression.Grounded;
using PriteTra.Expression.Operator;
using PriteTra.Expression.Tables;
using PriteTra.Data;
using PriteTra.Collections;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using VCLib.Common;
using MedDocuments;
using PriteTra.UI.Reporting;
using HL7;

namespace AKUZ.Client
{
  /// <summary>
  /// Класс формы ввода документа "Сопроводительный документ для формирования эпикриза(версия для CDA)Р-Л"
  /// </summary>
  public class CdaLinkdocsEpicrisForm : AKUZDataForm
  {
    /// <summary>
    /// Объект-данных:Сопроводительный документ для формирования эпикриза(версия для CDA)Р-Л
    /// </summary>
    private CDA_LINKDOCS_EPICRIS CdaLinkdocsEpicris
    {
      get { return (CDA_LINKDOCS_EPICRIS) DataObjectAtPath; }
    }

    /// <summary>
    /// Конструктор класса.
    /// </summary>
    public CdaLinkdocsEpicrisForm()
    {
      // Creates every control field; they stay null until this call, so the bindings in
      // CustomInitControls depend on it having run.
      InitializeComponent();
    }

    #region Код, относящийся к обработке событий формы

    /// <summary>
    /// Инициализирует значения атрибутов компонентов формы.
    /// </summary>
    protected override void CustomInitControls()
    {
      // Each control first receives its data path and is then passed to Connect.
      CardNoteVcLibLinkBox.SetDataPath(CDA_LINKDOCS_EPICRIS.sipCardNote);
      Connect(CardNoteVcLibLinkBox);
      EhrRusSlm365VcLibLinkBox.SetDataPath(CDA_LINKDOCS_EPICRIS.sipEhrRusSlm365);
      Connect(EhrRusSlm365VcLibLinkBox);
      // This box and RouteDateTimeBox are bound to the same siaRouteDate attribute, so both edit
      // one stored value.
      RouteDateVCLibDateBox.SetDataPath(CDA_LINKDOCS_EPICRIS.siaRouteDate);
      Connect(RouteDateVCLibDateBox);
      // Set up with InputFormat.Time and the "HH:mm" format, this box edits only the time part of
      // that shared value.
      RouteDateTimeBox.SetDataPath(CDA_LINKDOCS_EPICRIS.siaRouteDate);
      Connect(RouteDateTimeBox);
      EhrRusUfv619e3suVcLibLinkBox.SetDataPath(CDA_LINKDOCS_EPICRIS.sipEhrRusUfv619e3su);
      Connect(EhrRusUfv619e3suVcLibLinkBox);
      LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.SetDataPath(
        CDA_LINKDOCS_EPICRIS.sicLinkdocsEpicris5p7qt9v2nbLinks);
      // Each row of the link collection is shown by following sipEhrRus5p7qt9v2nb to siaNameEHR.
      // That yields the single "Наименование" column (columnHeader3, width 350).
      LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.Attributes = new PathsList
        {
          new Path(LINKDOCS_EPICRIS_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb,
            EHR_RUS_5P7QT9V2NB.siaNameEHR)
        };
      // The parent path is the same link reference that the displayed attribute path starts from.
      LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.ParentPath =
        new Path(LINKDOCS_EPICRIS_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb);
      Connect(LinkdocsEpicris5p7qt9v2nbLinksVcLibListView);
    }

    #endregion Код, относящийся к обработке событий формы

    #region Windows Forms Designer generated code

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so here only base.Dispose does any work.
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
      this.CardNoteVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.RefDocLinkLabel = new System.Windows.Forms.Label();
      this.RouteDateTimeBox = new PriteTra.UI.VCLibDateBox();
      this.RouteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.EhrRusSlm365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label3 = new System.Windows.Forms.Label();
      this.EhrRusUfv619e3suVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label1 = new System.Windows.Forms.Label();
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.label9 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CardNoteVcLibLinkBox
      // 
      this.CardNoteVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CardNoteVcLibLinkBox.EnteredText = "";
      this.CardNoteVcLibLinkBox.Location = new System.Drawing.Point(6, 20);
      this.CardNoteVcLibLinkBox.Name = "CardNoteVcLibLinkBox";
      this.CardNoteVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
      this.CardNoteVcLibLinkBox.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(3, 3);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(78, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "Направление:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(3, 83);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(102, 13);
      this.label6.TabIndex = 4;
      this.label6.Text = "Дата направления\r\n";
      // 
      // RefDocLinkLabel
      // 
      this.RefDocLinkLabel.AutoSize = true;
      this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
      this.RefDocLinkLabel.Location = new System.Drawing.Point(-280, 204);
      this.RefDocLinkLabel.Name = "RefDocLinkLabel";
      this.RefDocLinkLabel.Size = new System.Drawing.Size(151, 13);
      this.RefDocLinkLabel.TabIndex = 20;
      this.RefDocLinkLabel.Text = "Ссылка на документ в МИС:";
      // 
      // RouteDateTimeBox
      // 
      this.RouteDateTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.RouteDateTimeBox.ButtonVisible = false;
      this.RouteDateTimeBox.DateTimeFormat = "HH:mm";
      this.RouteDateTimeBox.EditTextInShortDateFromat = true;
      this.RouteDateTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
      this.RouteDateTimeBox.Location = new System.Drawing.Point(456, 99);
      this.RouteDateTimeBox.Name = "RouteDateTimeBox";
      this.RouteDateTimeBox.Size = new System.Drawing.Size(75, 20);
      this.RouteDateTimeBox.TabIndex = 6;
      // 
      // RouteDateVCLibDateBox
      // 
      this.RouteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.RouteDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.RouteDateVCLibDateBox.Location = new System.Drawing.Point(6, 99);
      this.RouteDateVCLibDateBox.Name = "RouteDateVCLibDateBox";
      this.RouteDateVCLibDateBox.Size = new System.Drawing.Size(444, 20);
      this.RouteDateVCLibDateBox.TabIndex = 5;
      // 
      // EhrRusSlm365VcLibLinkBox
      // 
      this.EhrRusSlm365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusSlm365VcLibLinkBox.EnteredText = "";
      this.EhrRusSlm365VcLibLinkBox.Location = new System.Drawing.Point(6, 60);
      this.EhrRusSlm365VcLibLinkBox.Name = "EhrRusSlm365VcLibLinkBox";
      this.EhrRusSlm365VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
      this.EhrRusSlm365VcLibLinkBox.TabIndex = 1;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(3, 43);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(86, 13);
      this.label3.TabIndex = 0;
      this.label3.Text = "Вид документа:";
      // 
      // EhrRusUfv619e3suVcLibLinkBox
      // 
      this.EhrRusUfv619e3suVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusUfv619e3suVcLibLinkBox.EnteredText = "";
      this.EhrRusUfv619e3suVcLibLinkBox.Location = new System.Drawing.Point(6, 139);
      this.EhrRusUfv619e3suVcLibLinkBox.Name = "EhrRusUfv619e3suVcLibLinkBox";
      this.EhrRusUfv619e3suVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
      this.EhrRusUfv619e3suVcLibLinkBox.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(3, 122);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(98, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Вид направления:";
      // 
      // LinkdocsEpicris5p7qt9v2nbLinksVcLibListView
      // 
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.FullRowSelect = true;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.GridLines = true;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.HeaderImages = null;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.HideSelection = false;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.Location = new System.Drawing.Point(6, 181);
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.MultiSelect = false;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.Name = "LinkdocsEpicris5p7qt9v2nbLinksVcLibListView";
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.OwnerDraw = true;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.SelectedObject = null;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.ShowItemToolTips = true;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.Size = new System.Drawing.Size(525, 100);
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.StyleType = null;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.TabIndex = 22;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.View = System.Windows.Forms.View.Details;
      this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView.ViewFilter = null;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Наименование";
      this.columnHeader3.Width = 350;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.BackColor = System.Drawing.Color.Transparent;
      this.label9.Location = new System.Drawing.Point(3, 162);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(197, 13);
      this.label9.TabIndex = 21;
      this.label9.Text = "Массив услуг в рамках направления:";
      // 
      // CdaLinkdocsEpicrisForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.LinkdocsEpicris5p7qt9v2nbLinksVcLibListView);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.RouteDateTimeBox);
      this.Controls.Add(this.RouteDateVCLibDateBox);
      this.Controls.Add(this.RefDocLinkLabel);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.EhrRusUfv619e3suVcLibLinkBox);
      this.Controls.Add(this.EhrRusSlm365VcLibLinkBox);
      this.Controls.Add(this.CardNoteVcLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MaximumSize = new System.Drawing.Size(542, 290);
      this.MinimumSize = new System.Drawing.Size(542, 290);
      this.Name = "CdaLinkdocsEpicrisForm";
      this.Size = new System.Drawing.Size(542, 290);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    #endregion

    private PriteTra.UI.VCLibLinkBox CardNoteVcLibLinkBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label RefDocLinkLabel;
    private PriteTra.UI.VCLibDateBox RouteDateTimeBox;
    private PriteTra.UI.VCLibDateBox RouteDateVCLibDateBox;
    private PriteTra.UI.VCLibLinkBox EhrRusSlm365VcLibLinkBox;
    private System.Windows.Forms.Label label3;
    private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVcLibLinkBox;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// This field is protected, unlike the other controls, so derived forms can reach the list
    /// view.
    /// </summary>
    protected PriteTra.UI.VCLibListView LinkdocsEpicris5p7qt9v2nbLinksVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.Label label9;

  }
}
