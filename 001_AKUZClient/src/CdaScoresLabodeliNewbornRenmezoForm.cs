/*
 * Shows a newborn score record: a measurement time, a total points box limited to 0..100, and a
 * grid of Apgar scale rows. The constructor lays out the controls. CustomInitControls then binds
 * the two boxes to CDA_SCORES_LABODELI_NEWBORN_RENMEZO attributes and points the grid at that
 * entity's scale path. It adds columns reading CDA_APGAR_SCALE_NEWBORN_RENMEZO attributes and
 * connects the grid last.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.DAL;

namespace AKUZ.Client
{
	public class CdaScoresLabodeliNewbornRenmezoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;		
		private PriteTra.UI.VCLibDateBox MeasuringScaleTimeVCLibDateBox;
		private PriteTra.UI.AKUZNumBox PointsCountAKUZNumBox;
		private System.Windows.Forms.Label MeasuringScaleTimeLabel;
		private System.Windows.Forms.Label PointsCountLabel;
		private System.Windows.Forms.Label CdaApgarScaleNewbornAkeneosLabel;
		/// <summary>
		/// The grid is anchored on all four sides, so it grows with the panel beyond the 484x156
		/// minimum. It has no designer columns; CustomInitControls adds both at run time.
		/// </summary>
		private PriteTra.UI.DbcDataGridView ApgarScalesDbcDataGrid;
		
		
		
		#region Таблицы данных
		/// <summary>
		/// Данные формы (объект раздела)
		/// </summary>
		private CDA_SCORES_LABODELI_NEWBORN_RENMEZO CdaScoresLabodeliNewbornRenmezo
		{
			// Throws InvalidCastException if the object at the path is not
			// CDA_SCORES_LABODELI_NEWBORN_RENMEZO.
			get { return (CDA_SCORES_LABODELI_NEWBORN_RENMEZO)this.DataObjectAtPath; }
		}
		#endregion
		
		public CdaScoresLabodeliNewbornRenmezoForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			this.MeasuringScaleTimeVCLibDateBox.SetDataPath(CDA_SCORES_LABODELI_NEWBORN_RENMEZO.siaMeasuringScaleTime);
			Connect(this.MeasuringScaleTimeVCLibDateBox);
			this.PointsCountAKUZNumBox.SetDataPath(CDA_SCORES_LABODELI_NEWBORN_RENMEZO.siaPointsCount);
			Connect(this.PointsCountAKUZNumBox);
			this.ApgarScalesDbcDataGrid.SetDataPath(new Path(CDA_SCORES_LABODELI_NEWBORN_RENMEZO.sicCdaApgarScaleNewbornAkeneos));
			// Cells in this column are edited with a VCLibDateBox, and the delegate casts the
			// control it receives to that type. The editor type given here and the cast must
			// therefore stay the same, or the cast throws InvalidCastException.
			this.ApgarScalesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_APGAR_SCALE_NEWBORN_RENMEZO.siaMeasuringScaleTime), 
				typeof(VCLibDateBox),
				(DbcDataGridView.InitializeDataControl) delegate(IDataControl dc)
				{
					VCLibDateBox db = (VCLibDateBox) dc;
					db.EditTextInShortDateFromat = true;
					db.InputDateFormat = VCLibDateBox.InputFormat.Date;
					// Displays day.month.year followed by 24-hour hours:minutes, for example
					// 14:30, even though InputDateFormat is set to Date.
					db.DateTimeFormat = "dd.MM.yyyy HH:mm";
					db.ButtonVisible = true;
				},
				null) { HeaderText="Дата и время измерения", Width=150 });
			// This column passes no initializer delegate. Nothing here applies the 0..100 MinValue
			// and MaxValue that InitializeComponent sets on the form-level points box.
			this.ApgarScalesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_APGAR_SCALE_NEWBORN_RENMEZO.siaPointsCount), typeof(AKUZNumBox), null, null){ HeaderText="Количество баллов", Width=50} );
			this.Connect(this.ApgarScalesDbcDataGrid);
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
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
			this.ApgarScalesDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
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
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(484, 156);
			this.Name = "CdaSectionScoresLabodeliRenmezoForm";
			this.Size = new System.Drawing.Size(484, 156);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ApgarScalesDbcDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
