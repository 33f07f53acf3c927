/*
 * Shows the diagnoses of one CDA_SECTION_DGN_PREOP_EPICRIS entity in a one-column list and lets
 * the user edit a row by double-clicking it. CustomInitControls binds the list to the
 * sicCdaDgnChildStageEpicrisiss collection and sets the attribute shown in the column. The
 * double-click handler edits a clone of the selected row and then merges the changes back into the
 * original.
 */
using System.Windows.Forms;

using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// + cda_SectionDgnPreopEpicrisForm - диагнозы;
	/// </summary>
	public class CdaSectionDgnPreopEpicrisForm : AKUZDataForm
	{
		#region ComponentHandlers
		#endregion
		#region Fields
		private System.ComponentModel.IContainer components;
		protected PriteTra.UI.VCLibListView CdaDgnChildStageEpicrisisVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label2;
		#endregion
		#region Properties
		AKUZ.Entities.CDA_SECTION_DGN_PREOP_EPICRIS CdaSectionDgnPreopEpicris
		{
			get { return (AKUZ.Entities.CDA_SECTION_DGN_PREOP_EPICRIS) DataObjectAtPath; }
		}
		#endregion

		#region ClassInit
		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSectionDgnPreopEpicrisForm()
		{
			InitializeComponent();
		}
		#endregion
		#region FormInitMethods - инициализация формы
		protected override void CustomInitControls()
		{
			CdaDgnChildStageEpicrisisVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_DGN_PREOP_EPICRIS.sicCdaDgnChildStageEpicrisiss);

			// The list has one column header, so it gets one attribute path. That path is set
			// before Connect, along with the collection path.
			CdaDgnChildStageEpicrisisVcLibListView.Attributes = new PriteTra.Expression.PathsList {
			AKUZ.Entities.CDA_DGN_CHILD_STAGE_EPICRISIS.sipEhrRusMk291qg5ln };

			Connect(CdaDgnChildStageEpicrisisVcLibListView);
		}
		#endregion
		#region Prirvate and protected methods
		#region GeneratedEventHandlers
		/// <summary>
		/// Runs on the list's MouseDoubleClick event, which InitializeComponent wires up.
		/// </summary>
		private void CdaDgnChildStageEpicrisisEpicrisisVcLibListView_MouseDoubleClick(
			object sender, MouseEventArgs e)
		{
			// SelectedObject is the selected row; it is null when no row is selected.
			var cdaDgnChildStageEpicrisis = CdaDgnChildStageEpicrisisVcLibListView.SelectedObject as AKUZ.Entities.CDA_DGN_CHILD_STAGE_EPICRISIS;
			if (cdaDgnChildStageEpicrisis == null)
				return;

			// The edit form works on a copy, so the row in the list stays unchanged unless
			// OpenFormProcess.Run returns a non-null object.
			var cloned = cdaDgnChildStageEpicrisis.Clone() as AKUZ.Entities.CDA_DGN_CHILD_STAGE_EPICRISIS;

			cloned = PriteTra.Processes.UI.OpenFormProcess.Run(
				cloned,
				true,
				null,
				this,
				null)
				as AKUZ.Entities.CDA_DGN_CHILD_STAGE_EPICRISIS;

			if (cloned != null)
			{
				// Overwrite mode copies the edited values onto the original row object, so the
				// collection keeps the same instance.
				cdaDgnChildStageEpicrisis.MergeFrom(
					cloned,
					PriteTra.Common.MergeOverwriteMode.Overwrite,
					null);

				// The form is marked changed and then refreshed after the merge, so the redrawn
				// list shows the merged values.
				SetDirty();
				RefreshData();
			}
		}
		#endregion

		#endregion
		#region Removed from prepared form

		#endregion

		#region Windows Form Designer generated code
		#region .dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned, so on disposal only base.Dispose does any work.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CdaDgnChildStageEpicrisisVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDgnChildStageEpicrisisVcLibListView
			// 
			this.CdaDgnChildStageEpicrisisVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDgnChildStageEpicrisisVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaDgnChildStageEpicrisisVcLibListView.FullRowSelect = true;
			this.CdaDgnChildStageEpicrisisVcLibListView.GridLines = true;
			this.CdaDgnChildStageEpicrisisVcLibListView.HeaderImages = null;
			this.CdaDgnChildStageEpicrisisVcLibListView.HideSelection = false;
			this.CdaDgnChildStageEpicrisisVcLibListView.Location = new System.Drawing.Point(9, 28);
			this.CdaDgnChildStageEpicrisisVcLibListView.MultiSelect = false;
			this.CdaDgnChildStageEpicrisisVcLibListView.Name = "CdaDgnChildStageEpicrisisVcLibListView";
			this.CdaDgnChildStageEpicrisisVcLibListView.OwnerDraw = true;
			this.CdaDgnChildStageEpicrisisVcLibListView.SelectedObject = null;
			this.CdaDgnChildStageEpicrisisVcLibListView.ShowItemToolTips = true;
			this.CdaDgnChildStageEpicrisisVcLibListView.Size = new System.Drawing.Size(414, 118);
			this.CdaDgnChildStageEpicrisisVcLibListView.StyleType = null;
			this.CdaDgnChildStageEpicrisisVcLibListView.TabIndex = 6;
			this.CdaDgnChildStageEpicrisisVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaDgnChildStageEpicrisisVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaDgnChildStageEpicrisisVcLibListView.ViewFilter = null;
			this.CdaDgnChildStageEpicrisisVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnChildStageEpicrisisEpicrisisVcLibListView_MouseDoubleClick);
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
			this.label2.Location = new System.Drawing.Point(6, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Диагнозы:";
			// 
			// CdaSectionDgnPreopEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDgnChildStageEpicrisisVcLibListView);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(440, 163);
			this.MinimumSize = new System.Drawing.Size(440, 163);
			this.Name = "CdaSectionDgnPreopEpicrisForm";
			this.Size = new System.Drawing.Size(440, 163);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

	}
}
