/*
 * Edits one CDA_VITALPARAMS_CHILD measurement record: its date, its time of day, a doctor's
 * comment, and a grid of the vital-parameter entries it holds. The constructor runs
 * InitializeComponent to create and place the controls. CustomInitControls binds each control to a
 * data path, builds the grid's three columns, and passes each control to Connect. Both date boxes
 * are bound to the same measurement-date attribute, so they show and edit one value from two
 * sides.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using EHR.Entities;
using AKUZ.Entities;
using AKUZ.Client.ChildCard.Utils;


namespace AKUZ.Client {
	public class CdaVitalparamsChildForm : AKUZDataForm {
		#region Простые свойства
		IContainer components = null;
		private VCLibDateBox MeasurementDateRaldaViaDateBox;
		private DbcTextBox DoctorCommentDbcTextBox;
		private Label MeasurementDateLabel;
		private Label DoctorCommentLabel;
		private Label CdaVitalparamChildsLabel;
        private VCLibDateBox MeasureTimeRaldaViaDateBox;
        private DbcDataGridView CdaVitalParamsDbcDataGrid;
		#endregion

		#region Ассоциации
		private CDA_VITALPARAMS_CHILD CdaVitalparamsChild {
			get { return (CDA_VITALPARAMS_CHILD)DataObjectAtPath; }
		}
		#endregion

		#region Конструктор

		public CdaVitalparamsChildForm() {
			InitializeComponent();
		}

		#endregion

		#region Реализация AKUZDataForm

		protected override void CustomInitControls() {
            MeasurementDateRaldaViaDateBox.SetDataPath(CDA_VITALPARAMS_CHILD.siaMeasurementDate);
            Connect(MeasurementDateRaldaViaDateBox);

            // time measure
            MeasureTimeRaldaViaDateBox.SetDataPath(CDA_VITALPARAMS_CHILD.siaMeasurementDate);
			Connect(MeasureTimeRaldaViaDateBox);

            DoctorCommentDbcTextBox.SetDataPath(CDA_VITALPARAMS_CHILD.siaDoctorComment);
            Connect(DoctorCommentDbcTextBox);

			CdaVitalParamsDbcDataGrid.SetDataPath(new Path(CDA_VITALPARAMS_CHILD.sicCdaVitalparamChilds));
			// Each link column takes two paths. One goes through the linked entry to its
			// siaNameEHR, and one goes to the link itself, edited with a VCLibLinkBox.
			CdaVitalParamsDbcDataGrid.Columns.Add(
				new DbcDataGridViewColumn(
					new Path(CDA_VITALPARAM_CHILD.sipEhrRus672CB5S1Q8, EHR_RUS_672CB5S1Q8.siaNameEHR)
					, new Path((Step)CDA_VITALPARAM_CHILD.sipEhrRus672CB5S1Q8)
					, typeof(VCLibLinkBox), null, null)
					{
						HeaderText = "Наименование",
						Width = 250
					});
			// In the value column, display and edit use the same attribute, and a DbcNumBox edits
			// the cell.
			CdaVitalParamsDbcDataGrid.Columns.Add(
				new DbcDataGridViewColumn(
					new Path((Step)CDA_VITALPARAM_CHILD.siaValue), new Path((Step)CDA_VITALPARAM_CHILD.siaValue)
					, typeof(DbcNumBox), null, null) { HeaderText = "Значение", Width = 100 });
			// The unit column follows the same two-path pattern as the name column, displaying
			// EHR_RUS_S0JLHGTLBJ.siaNameEHR through the link.
			CdaVitalParamsDbcDataGrid.Columns.Add(
				new DbcDataGridViewColumn(
					new Path(CDA_VITALPARAM_CHILD.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaNameEHR)
					, new Path((Step)CDA_VITALPARAM_CHILD.sipEhrRusS0JLHGTLBJ)
					, typeof(VCLibLinkBox), null, null)
					{
						HeaderText = "Ед. измерения",
						Width = 100
					});

			Connect(CdaVitalParamsDbcDataGrid);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            this.MeasurementDateLabel = new System.Windows.Forms.Label();
            this.DoctorCommentLabel = new System.Windows.Forms.Label();
            this.CdaVitalparamChildsLabel = new System.Windows.Forms.Label();
            this.MeasurementDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.DoctorCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MeasureTimeRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaVitalParamsDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaVitalParamsDbcDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // MeasurementDateLabel
            // 
            this.MeasurementDateLabel.AutoSize = true;
            this.MeasurementDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.MeasurementDateLabel.Location = new System.Drawing.Point(12, 10);
            this.MeasurementDateLabel.Name = "MeasurementDateLabel";
            this.MeasurementDateLabel.Size = new System.Drawing.Size(95, 13);
            this.MeasurementDateLabel.TabIndex = 0;
            this.MeasurementDateLabel.Text = "Дата измерения:";
            // 
            // DoctorCommentLabel
            // 
            this.DoctorCommentLabel.AutoSize = true;
            this.DoctorCommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.DoctorCommentLabel.Location = new System.Drawing.Point(12, 35);
            this.DoctorCommentLabel.Name = "DoctorCommentLabel";
            this.DoctorCommentLabel.Size = new System.Drawing.Size(225, 13);
            this.DoctorCommentLabel.TabIndex = 2;
            this.DoctorCommentLabel.Text = "Комментарии врача к собранным данным:";
            // 
            // CdaVitalparamChildsLabel
            // 
            this.CdaVitalparamChildsLabel.AutoSize = true;
            this.CdaVitalparamChildsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVitalparamChildsLabel.Location = new System.Drawing.Point(12, 85);
            this.CdaVitalparamChildsLabel.Name = "CdaVitalparamChildsLabel";
            this.CdaVitalparamChildsLabel.Size = new System.Drawing.Size(126, 13);
            this.CdaVitalparamChildsLabel.TabIndex = 4;
            this.CdaVitalparamChildsLabel.Text = "Витальные параметры:";
            // 
            // MeasurementDateRaldaViaDateBox
            // 
            this.MeasurementDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MeasurementDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.MeasurementDateRaldaViaDateBox.Location = new System.Drawing.Point(254, 10);
            this.MeasurementDateRaldaViaDateBox.Name = "MeasurementDateRaldaViaDateBox";
            this.MeasurementDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.MeasurementDateRaldaViaDateBox.TabIndex = 0;
            // 
            // DoctorCommentDbcTextBox
            // 
            this.DoctorCommentDbcTextBox.Location = new System.Drawing.Point(254, 35);
            this.DoctorCommentDbcTextBox.Multiline = true;
            this.DoctorCommentDbcTextBox.Name = "DoctorCommentDbcTextBox";
            this.DoctorCommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DoctorCommentDbcTextBox.Size = new System.Drawing.Size(497, 44);
            this.DoctorCommentDbcTextBox.TabIndex = 2;
            // 
            // MeasureTimeRaldaViaDateBox
            // 
            this.MeasureTimeRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MeasureTimeRaldaViaDateBox.ButtonVisible = false;
            this.MeasureTimeRaldaViaDateBox.DateTimeFormat = "HH:mm";
            this.MeasureTimeRaldaViaDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.MeasureTimeRaldaViaDateBox.Location = new System.Drawing.Point(380, 10);
            this.MeasureTimeRaldaViaDateBox.Name = "MeasureTimeRaldaViaDateBox";
            this.MeasureTimeRaldaViaDateBox.Size = new System.Drawing.Size(81, 20);
            this.MeasureTimeRaldaViaDateBox.TabIndex = 1;
            // 
            // CdaVitalParamsDbcDataGrid
            // 
            this.CdaVitalParamsDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVitalParamsDbcDataGrid.Context = null;
            this.CdaVitalParamsDbcDataGrid.DataObject = null;
            this.CdaVitalParamsDbcDataGrid.ForceEditable = false;
            this.CdaVitalParamsDbcDataGrid.ForceReadOnly = false;
            this.CdaVitalParamsDbcDataGrid.Location = new System.Drawing.Point(254, 85);
            this.CdaVitalParamsDbcDataGrid.Name = "CdaVitalParamsDbcDataGrid";
            this.CdaVitalParamsDbcDataGrid.ParentControl = null;
            this.CdaVitalParamsDbcDataGrid.Size = new System.Drawing.Size(497, 144);
            this.CdaVitalParamsDbcDataGrid.StyleType = null;
            this.CdaVitalParamsDbcDataGrid.TabIndex = 3;
            // 
            // CdaVitalparamsChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVitalParamsDbcDataGrid);
            this.Controls.Add(this.MeasureTimeRaldaViaDateBox);
            this.Controls.Add(this.MeasurementDateLabel);
            this.Controls.Add(this.MeasurementDateRaldaViaDateBox);
            this.Controls.Add(this.DoctorCommentLabel);
            this.Controls.Add(this.DoctorCommentDbcTextBox);
            this.Controls.Add(this.CdaVitalparamChildsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(754, 232);
            this.MinimumSize = new System.Drawing.Size(754, 232);
            this.Name = "CdaVitalparamsChildForm";
            this.Size = new System.Drawing.Size(754, 232);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaVitalParamsDbcDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
