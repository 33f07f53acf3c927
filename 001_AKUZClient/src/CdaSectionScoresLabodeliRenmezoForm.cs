/*
 * Edits a scores section: a date box and a number box bind to the section's measuring time and
 * points count, and a grid binds to its list of Apgar scale entries. CustomInitControls wires each
 * control to its data path and connects it. On its first call only, RefreshData adapts the
 * controls and validation to the Context string, the owner form and the loaded data, and then the
 * base refresh fills them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
  public class CdaSectionScoresLabodeliRenmezoForm : AKUZDataForm
  {
    private IContainer components;
    private VCLibDateBox MeasuringScaleTimeVCLibDateBox;
    private AKUZNumBox PointsCountAKUZNumBox;
    private Label MeasuringScaleTimeLabel;
    private Label PointsCountLabel;
    private Label CdaApgarScaleNewbornAkeneosLabel;
    private DbcDataGridView ApgarScalesDbcDataGrid;
    /// <summary>
    /// Typed view of the bound object; the cast throws if DataObjectAtPath holds another entity
    /// type.
    /// </summary>
    private CDA_SECTION_SCORES_LABODELI_RENMEZO CdaSectionScoresLabodeliRenmezo { get { return (CDA_SECTION_SCORES_LABODELI_RENMEZO)DataObjectAtPath; } }
    /// <summary>
    /// Lets the layout changes in RefreshData run once, however often RefreshData is called.
    /// </summary>
    private bool firstRefresh = true;
    public CdaSectionScoresLabodeliRenmezoForm()
    {
      this.InitializeComponent();
    }
    protected override void CustomInitControls()
    {
      this.MeasuringScaleTimeVCLibDateBox.SetDataPath(CDA_SECTION_SCORES_LABODELI_RENMEZO.siaMeasuringScaleTime);
      this.Connect(this.MeasuringScaleTimeVCLibDateBox);

      this.PointsCountAKUZNumBox.SetDataPath(CDA_SECTION_SCORES_LABODELI_RENMEZO.siaPointsCount);
      this.Connect(this.PointsCountAKUZNumBox);

      this.ApgarScalesDbcDataGrid.SetDataPath(new Path(CDA_SECTION_SCORES_LABODELI_RENMEZO.sicCdaApgarScaleNewbornAkeneos));
      // The callback sets up each cell's date box to display day, month, year, hours and minutes
      // and to show its picker button.
      this.ApgarScalesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_APGAR_SCALE_NEWBORN_RENMEZO.siaMeasuringScaleTime),
        typeof(VCLibDateBox),
        dc =>
        {
          VCLibDateBox dbx = (VCLibDateBox)dc;
          dbx.EditTextInShortDateFromat = true;
          dbx.InputDateFormat = VCLibDateBox.InputFormat.Date;
          dbx.DateTimeFormat = "dd.MM.yyyy HH:mm";
          dbx.ButtonVisible = true;
        },
        null)
      {
        HeaderText = "Дата и время измерения",
        Width = 150
      });
      this.ApgarScalesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_APGAR_SCALE_NEWBORN_RENMEZO.siaPointsCount),
        typeof(AKUZNumBox),
        null, null)
      {
        HeaderText = "Количество баллов",
        Width = 50
      });
      this.Connect(this.ApgarScalesDbcDataGrid);
    }
    public override void RefreshData()
    {
      if (firstRefresh)
      {
        firstRefresh = false;
        // In the newborn context, the newborn validation context applies for any owner. A newborn
        // consultation owner also gets locked single-value boxes, which leaves only the grid
        // editable.
        if (Context == "NewBornRenmezoContext")
        {
          if (Owner is CdaNewbornConsultationRenmezoForm)
          {
            this.MeasuringScaleTimeVCLibDateBox.Enabled = false;
            this.PointsCountAKUZNumBox.Enabled = false;
          }
          ValidationContext = new CdaNewbornRenmezoContext();
        }
        else if (Context == "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext" ||
          CdaSectionScoresLabodeliRenmezo.CdaMaterinityEpicris != null)
        {
          // In the maternity discharge case, chosen by Context or by a linked epicrisis on the
          // section, the Apgar grid and its label are hidden, so only the two summary values
          // remain.
          this.ApgarScalesDbcDataGrid.Visible = false;
          this.CdaApgarScaleNewbornAkeneosLabel.Visible = false;
        }
      }
      base.RefreshData();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
	components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The grid is anchored on all four sides so it grows with the form, and the points box accepts
    /// values from 0 to 100.
    /// </summary>
    private void InitializeComponent()
    {
      this.MeasuringScaleTimeLabel = new System.Windows.Forms.Label();
      this.PointsCountLabel = new System.Windows.Forms.Label();
      this.CdaApgarScaleNewbornAkeneosLabel = new System.Windows.Forms.Label();
      this.MeasuringScaleTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.PointsCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.ApgarScalesDbcDataGrid = new PriteTra.UI.DbcDataGridView();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ApgarScalesDbcDataGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // MeasuringScaleTimeLabel
      // 
      this.MeasuringScaleTimeLabel.AutoSize = true;
      this.MeasuringScaleTimeLabel.BackColor = System.Drawing.Color.Transparent;
      this.MeasuringScaleTimeLabel.Location = new System.Drawing.Point(3, 3);
      this.MeasuringScaleTimeLabel.Name = "MeasuringScaleTimeLabel";
      this.MeasuringScaleTimeLabel.Size = new System.Drawing.Size(139, 13);
      this.MeasuringScaleTimeLabel.TabIndex = 4;
      this.MeasuringScaleTimeLabel.Text = "Время измерения шкалы:";
      // 
      // PointsCountLabel
      // 
      this.PointsCountLabel.AutoSize = true;
      this.PointsCountLabel.BackColor = System.Drawing.Color.Transparent;
      this.PointsCountLabel.Location = new System.Drawing.Point(3, 28);
      this.PointsCountLabel.Name = "PointsCountLabel";
      this.PointsCountLabel.Size = new System.Drawing.Size(158, 13);
      this.PointsCountLabel.TabIndex = 6;
      this.PointsCountLabel.Text = "Итоговое количество баллов:";
      // 
      // CdaApgarScaleNewbornAkeneosLabel
      // 
      this.CdaApgarScaleNewbornAkeneosLabel.AutoSize = true;
      this.CdaApgarScaleNewbornAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaApgarScaleNewbornAkeneosLabel.Location = new System.Drawing.Point(3, 54);
      this.CdaApgarScaleNewbornAkeneosLabel.Name = "CdaApgarScaleNewbornAkeneosLabel";
      this.CdaApgarScaleNewbornAkeneosLabel.Size = new System.Drawing.Size(78, 13);
      this.CdaApgarScaleNewbornAkeneosLabel.TabIndex = 8;
      this.CdaApgarScaleNewbornAkeneosLabel.Text = "Шкалы Апгар:";
      // 
      // MeasuringScaleTimeVCLibDateBox
      // 
      this.MeasuringScaleTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MeasuringScaleTimeVCLibDateBox.EditTextInShortDateFromat = true;
      this.MeasuringScaleTimeVCLibDateBox.Location = new System.Drawing.Point(167, 3);
      this.MeasuringScaleTimeVCLibDateBox.Name = "MeasuringScaleTimeVCLibDateBox";
      this.MeasuringScaleTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.MeasuringScaleTimeVCLibDateBox.TabIndex = 0;
      // 
      // PointsCountAKUZNumBox
      // 
      this.PointsCountAKUZNumBox.Editing = false;
      this.PointsCountAKUZNumBox.Location = new System.Drawing.Point(167, 28);
      this.PointsCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.PointsCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.PointsCountAKUZNumBox.Name = "PointsCountAKUZNumBox";
      this.PointsCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
      this.PointsCountAKUZNumBox.TabIndex = 1;
      // 
      // ApgarScalesDbcDataGrid
      // 
      this.ApgarScalesDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ApgarScalesDbcDataGrid.DataMember = "";
      this.ApgarScalesDbcDataGrid.ForceReadOnly = false;
      this.ApgarScalesDbcDataGrid.Location = new System.Drawing.Point(167, 54);
      this.ApgarScalesDbcDataGrid.Name = "ApgarScalesDbcDataGrid";
      this.ApgarScalesDbcDataGrid.Size = new System.Drawing.Size(314, 99);
      this.ApgarScalesDbcDataGrid.TabIndex = 2;
      // 
      // CdaSectionScoresLabodeliRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.ApgarScalesDbcDataGrid);
      this.Controls.Add(this.MeasuringScaleTimeLabel);
      this.Controls.Add(this.MeasuringScaleTimeVCLibDateBox);
      this.Controls.Add(this.PointsCountLabel);
      this.Controls.Add(this.PointsCountAKUZNumBox);
      this.Controls.Add(this.CdaApgarScaleNewbornAkeneosLabel);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MinimumSize = new System.Drawing.Size(484, 156);
      this.Name = "CdaSectionScoresLabodeliRenmezoForm";
      this.Size = new System.Drawing.Size(484, 156);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ApgarScalesDbcDataGrid)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
