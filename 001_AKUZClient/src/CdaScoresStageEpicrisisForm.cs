/*
 * Lists the scale records of a CDA_SCORES_STAGE_EPICRISIS object and lets the user edit one by
 * double-clicking it. CustomInitControls binds the list view to the record collection and shows
 * one attribute per row. The double-click handler opens a form on a clone of the selected record.
 * When that form returns an object, the handler merges it back into the listed record, marks this
 * form dirty and refreshes it. When the form returns null, the listed record keeps its old values,
 * because only the clone was edited.
 */
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Шкалы.
	/// </summary>
	public class CdaScoresStageEpicrisisForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private AKUZ.Entities.CDA_SCORES_STAGE_EPICRISIS CdaScoresStageEpicrisis
		{
			get { return (AKUZ.Entities.CDA_SCORES_STAGE_EPICRISIS)DataObjectAtPath; }
		}

		protected VCLibListView CdaScoresInfoStageEpicrisisVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private Label label2;

		#region Конструкторы

		/// <summary>
		/// Создает форму 
		/// </summary>
		public CdaScoresStageEpicrisisForm()
		{
			InitializeComponent();
		}

		#endregion 

		#region Инициализация формы

		/// <summary>
		/// Выполняет инициализацию данных объекта CdaScoresStageEpicrisis.
		/// </summary>
		protected override void CustomInitControls()
		{
			CdaScoresInfoStageEpicrisisVcLibListView.SetDataPath(AKUZ.Entities.CDA_SCORES_STAGE_EPICRISIS.sicCdaScoresInfoStageEpicrisiss);
			// The single path here fills the single column, "Наименование", that
			// InitializeComponent adds.
			CdaScoresInfoStageEpicrisisVcLibListView.Attributes = new PathsList {
				AKUZ.Entities.CDA_SCORES_INFO_STAGE_EPICRISIS.sipEhrRusEhndeh99si };
			Connect(CdaScoresInfoStageEpicrisisVcLibListView);
		}

		#endregion

		private void CdaScoresInfoStageEpicrisisVcLibListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AKUZ.Entities.CDA_SCORES_INFO_STAGE_EPICRISIS dataObj = CdaScoresInfoStageEpicrisisVcLibListView.SelectedObject as AKUZ.Entities.CDA_SCORES_INFO_STAGE_EPICRISIS;
			// The opened form works on this copy, so the record in the collection changes only
			// through the MergeFrom call below.
			AKUZ.Entities.CDA_SCORES_INFO_STAGE_EPICRISIS dataObjClone = dataObj.Clone() as AKUZ.Entities.CDA_SCORES_INFO_STAGE_EPICRISIS;
			AKUZ.Entities.CDA_SCORES_INFO_STAGE_EPICRISIS dataObjNew;
			dataObjNew = PriteTra.Processes.UI.OpenFormProcess.Run(dataObjClone, true, null, this, null) as AKUZ.Entities.CDA_SCORES_INFO_STAGE_EPICRISIS;
			if (dataObjNew != null)
			{
				// Merging into dataObj, not replacing it, keeps the same instance in the bound
				// collection; SetDirty and RefreshData then mark the change and redraw the list.
				dataObj.MergeFrom(dataObjNew);
				SetDirty();
				RefreshData();
			}
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.CdaScoresInfoStageEpicrisisVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaScoresInfoStageEpicrisisVcLibListView
			// 
			this.CdaScoresInfoStageEpicrisisVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaScoresInfoStageEpicrisisVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaScoresInfoStageEpicrisisVcLibListView.FullRowSelect = true;
			this.CdaScoresInfoStageEpicrisisVcLibListView.GridLines = true;
			this.CdaScoresInfoStageEpicrisisVcLibListView.HeaderImages = null;
			this.CdaScoresInfoStageEpicrisisVcLibListView.HideSelection = false;
			this.CdaScoresInfoStageEpicrisisVcLibListView.Location = new System.Drawing.Point(9, 24);
			this.CdaScoresInfoStageEpicrisisVcLibListView.MultiSelect = false;
			this.CdaScoresInfoStageEpicrisisVcLibListView.Name = "CdaScoresInfoStageEpicrisisVcLibListView";
			this.CdaScoresInfoStageEpicrisisVcLibListView.OwnerDraw = true;
			this.CdaScoresInfoStageEpicrisisVcLibListView.SelectedObject = null;
			this.CdaScoresInfoStageEpicrisisVcLibListView.ShowItemToolTips = true;
			this.CdaScoresInfoStageEpicrisisVcLibListView.Size = new System.Drawing.Size(414, 120);
			this.CdaScoresInfoStageEpicrisisVcLibListView.StyleType = null;
			this.CdaScoresInfoStageEpicrisisVcLibListView.TabIndex = 6;
			this.CdaScoresInfoStageEpicrisisVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaScoresInfoStageEpicrisisVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaScoresInfoStageEpicrisisVcLibListView.ViewFilter = null;
			this.CdaScoresInfoStageEpicrisisVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaScoresInfoStageEpicrisisVcLibListView_MouseDoubleClick);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 400;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(6, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(103, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Сведения о шкале:";
			// 
			// CdaScoresStageEpicrisisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaScoresInfoStageEpicrisisVcLibListView);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(435, 156);
			this.MinimumSize = new System.Drawing.Size(435, 156);
			this.Name = "CdaScoresStageEpicrisisForm";
			this.Size = new System.Drawing.Size(435, 156);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
