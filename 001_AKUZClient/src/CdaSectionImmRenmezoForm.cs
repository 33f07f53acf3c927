/*
 * Shows an immunisation section as two DbcDataGridView tables stacked at the same width. The upper
 * table lists vaccines and the lower one lists vaccination statuses. For each grid,
 * CustomInitControls sets a collection data path, adds the columns in display order, and only then
 * calls Connect. Each column gets two paths and an editor type. The first path is what the cell
 * shows and the second is what it edits. For link columns, the first path reaches through the link
 * to the linked record's siaNameEHR, and the second stops at the link itself.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание класса CdaSectionImm _RenmezoForm.
	/// </summary>
  public class CdaSectionImmRenmezoForm : AKUZDataForm
	{
    private IContainer components;
    /// <summary>
    /// Both grids are anchored top, left and right, so they widen with the form, which may be 630
    /// to 2000 pixels wide at a fixed height of 323. Example: at 630 the grid at x=113 is 512 wide
    /// and leaves a 5-pixel right margin. At 2000 it grows to 2000−113−5 = 1882.
    /// </summary>
    private PriteTra.UI.DbcDataGridView CdaVaccinesDataGridView;
    private PriteTra.UI.DbcDataGridView CdaVaccineStatusDataGridView;
    /// <summary>
    /// label1 and label2 sit at x=3, level with the top of each grid (y=3 and y=163).
    /// </summary>
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    #region Свойства
		private CDA_SECTION_IMM_RENMEZO CdaSectionImmRenmezo
		{
			get { 
				return (CDA_SECTION_IMM_RENMEZO)(this.DataObjectAtPath);
			}
		}
		#endregion

		/// <summary>
		/// 	Конструктор формы.
		/// </summary>
		public CdaSectionImmRenmezoForm()
		{
			InitializeComponent();
	  }

		#region Init

		/// <summary>
		/// Each grid is set up in its own block. Columns appear in the order they are added.
		/// </summary>
		protected override void CustomInitControls()
		{
      // инициализация dataGridView
      {
        this.CdaVaccinesDataGridView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_IMM.sicCdaVaccines));
        this.CdaVaccinesDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(CDA_VACCINE.siaVaccinationDate), new PriteTra.Expression.Path(CDA_VACCINE.siaVaccinationDate), typeof(VCLibDateBox), null, null) { HeaderText = "Дата вакцинации", Width = 100 });
        // The drug column shows the linked EHR_RUS_EJQDJJQAQJ record's siaNameEHR and edits the
        // sipEhrRusEjqdjjqaqj link through a VCLibLinkBox.
        this.CdaVaccinesDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(AKUZ.Entities.CDA_VACCINE.sipEhrRusEjqdjjqaqj, EHR.Entities.EHR_RUS_EJQDJJQAQJ.siaNameEHR)
                                                                            , new PriteTra.Expression.Path(AKUZ.Entities.CDA_VACCINE.sipEhrRusEjqdjjqaqj)
                                                                            , typeof(PriteTra.UI.VCLibLinkBox)
                                                                            , null
                                                                            , null) { HeaderText = "Препарат", Width = 200 });
        // The dose and comment columns read and edit the same field, with a DbcNumBox and a
        // DbcTextBox as editors.
        this.CdaVaccinesDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(CDA_VACCINE.siaDoze), new PriteTra.Expression.Path(AKUZ.Entities.CDA_VACCINE.siaDoze), typeof(DbcNumBox), null, null) { HeaderText = "Доза", Width = 100 });
        this.CdaVaccinesDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(CDA_VACCINE.siaComments), new PriteTra.Expression.Path(CDA_VACCINE.siaComments), typeof(DbcTextBox), null, null) { HeaderText = "Комментарии", Width = 200 });
        // Connect comes after all four columns are added, so the grid is connected with its full
        // column set.
        this.Connect(this.CdaVaccinesDataGridView);
      }

      {
        // The status grid takes its rows from the sicCdaVaccinationStatuss collection of the
        // RENMEZO section.
        this.CdaVaccineStatusDataGridView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_IMM_RENMEZO.sicCdaVaccinationStatuss));
        this.CdaVaccineStatusDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(CDA_VACCINATION_STATUS.siaVaccinationDate), new PriteTra.Expression.Path(CDA_VACCINE.siaVaccinationDate), typeof(VCLibDateBox), null, null) { HeaderText = "Дата вакцинации", Width = 100 });
        this.CdaVaccineStatusDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(AKUZ.Entities.CDA_VACCINATION_STATUS.sipEhrRusUijcgbk4md, EHR.Entities.EHR_RUS_UIJCGBK4MD.siaNameEHR)
                                                                                , new PriteTra.Expression.Path(AKUZ.Entities.CDA_VACCINATION_STATUS.sipEhrRusUijcgbk4md)
                                                                                , typeof(PriteTra.UI.VCLibLinkBox)
                                                                                , null
                                                                                , null) { HeaderText = "Вид вакцинации", Width = 200 });
        // Both link columns in this grid follow the same pattern: they show siaNameEHR of the
        // linked record and edit the link field.
        this.CdaVaccineStatusDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(AKUZ.Entities.CDA_VACCINATION_STATUS.sipEhrRus4lmd41nbju, EHR.Entities.EHR_RUS_4LMD41NBJU.siaNameEHR)
                                                                                , new PriteTra.Expression.Path(AKUZ.Entities.CDA_VACCINATION_STATUS.sipEhrRus4lmd41nbju)
                                                                                , typeof(PriteTra.UI.VCLibLinkBox)
                                                                                , null
                                                                                , null)
                                                                                { HeaderText = "Статус", Width = 200 });

        // As with the vaccine grid, Connect follows the three columns.
        this.Connect(this.CdaVaccineStatusDataGridView);
      }

		}

    #endregion
    #region Код, созданный конструктором форм Windows

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The null check lets Dispose succeed when components was never assigned, and base.Dispose
        // runs afterwards either way.
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Вспомогательные методы. Метод InitializeComponent
    /// <summary> 
    /// Обязательный метод для поддержки конструктора - не изменяйте 
    /// содержимое данного метода при помощи редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.CdaVaccinesDataGridView = new PriteTra.UI.DbcDataGridView();
      this.CdaVaccineStatusDataGridView = new PriteTra.UI.DbcDataGridView();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CdaVaccinesDataGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CdaVaccineStatusDataGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaVaccinesDataGridView
      // 
      this.CdaVaccinesDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaVaccinesDataGridView.Context = null;
      this.CdaVaccinesDataGridView.DataObject = null;
      this.CdaVaccinesDataGridView.ForceEditable = false;
      this.CdaVaccinesDataGridView.ForceReadOnly = false;
      this.CdaVaccinesDataGridView.Location = new System.Drawing.Point(113, 3);
      this.CdaVaccinesDataGridView.Name = "CdaVaccinesDataGridView";
      this.CdaVaccinesDataGridView.ParentControl = null;
      this.CdaVaccinesDataGridView.Size = new System.Drawing.Size(512, 154);
      this.CdaVaccinesDataGridView.StyleType = null;
      this.CdaVaccinesDataGridView.TabIndex = 0;
      // 
      // CdaVaccineStatusDataGridView
      // 
      this.CdaVaccineStatusDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaVaccineStatusDataGridView.Context = null;
      this.CdaVaccineStatusDataGridView.DataObject = null;
      this.CdaVaccineStatusDataGridView.ForceEditable = false;
      this.CdaVaccineStatusDataGridView.ForceReadOnly = false;
      this.CdaVaccineStatusDataGridView.Location = new System.Drawing.Point(113, 163);
      this.CdaVaccineStatusDataGridView.Name = "CdaVaccineStatusDataGridView";
      this.CdaVaccineStatusDataGridView.ParentControl = null;
      this.CdaVaccineStatusDataGridView.Size = new System.Drawing.Size(512, 154);
      this.CdaVaccineStatusDataGridView.StyleType = null;
      this.CdaVaccineStatusDataGridView.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(3, 3);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(68, 13);
      this.label1.TabIndex = 12;
      this.label1.Text = "Вакцинация";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(3, 163);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(104, 13);
      this.label2.TabIndex = 13;
      this.label2.Text = "Статус вакцинации";
      // 
      // CdaSectionImmRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.CdaVaccineStatusDataGridView);
      this.Controls.Add(this.CdaVaccinesDataGridView);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MaximumSize = new System.Drawing.Size(2000, 323);
      this.MinimumSize = new System.Drawing.Size(630, 323);
      this.Name = "CdaSectionImmRenmezoForm";
      this.Size = new System.Drawing.Size(630, 323);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CdaVaccinesDataGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CdaVaccineStatusDataGridView)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    #endregion
  }
}
