/*
 * Shows five child collections of an epicrisis section object, each in its own single-column list
 * with a caption above it, and lets the user edit an entry by double-clicking it.
 * CustomInitControls binds each list to one collection path of the section and to one attribute to
 * display, then connects it to the form. Each double-click handler clones the selected entry and
 * opens the clone in an editing form. On a non-null result it merges the edits back into the
 * original, marks the form dirty and refreshes. The five handlers follow the same sequence and
 * differ only in the entry type and the list they read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Раздел "Консультации врачей специалистов, Консилиум врачей, Результаты лабораторных исследований,
	/// Результаты инструментальных исследований,
	/// Результаты гистологического исследования" эпикриза
	/// </summary>
	public class CdaResconsStageEpicrisisForm : AKUZDataForm
	{
		/// <summary>
		/// Each list is paired with one column header and one caption label; InitializeComponent
		/// places each pair vertically, stepping down the form.
		/// </summary>
		protected VCLibListView CdaConsStageEpicrisisVcLibListView;
		private ColumnHeader columnHeader2;
		protected VCLibListView CdaConsiliumStageEpicrisisvcLibListView;
		private ColumnHeader columnHeader1;
		protected VCLibListView CdaReslabStageEpicrisisvcLibListView;
		private ColumnHeader columnHeader3;
		protected VCLibListView CdaResinstrStageEpicrisisvcLibListView;
		private ColumnHeader columnHeader4;
		protected VCLibListView CdaGistresultStageEpicrisisvcLibListView;
		private ColumnHeader columnHeader5;
		private Label label2;
		private Label label1;
		private Label label3;
		private Label label4;
		private Label label5;
		private IContainer components;

		/// <summary>
		/// Текущий источник данных
		/// </summary>
		private CDA_RESCONS_STAGE_EPICRISIS CdaResconsStageEpicrisis
		{
			// The explicit cast throws an InvalidCastException if the bound object is of any other
			// type.
			get { return (CDA_RESCONS_STAGE_EPICRISIS)DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор формы раздела эпикриза
		/// </summary>
		public CdaResconsStageEpicrisisForm()
		{
			// CustomInitControls dereferences the list fields, so they must already exist when it
			// runs.
			InitializeComponent();
		}


		/// <summary>
		/// Переопределяемый метод, устанавливающий свойства контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// Path and displayed attribute are set before Connect, so the list is fully described
			// when it is handed to the form; the one attribute fills the single column.
			CdaConsStageEpicrisisVcLibListView.SetDataPath(CDA_RESCONS_STAGE_EPICRISIS.sicCdaConsStageEpicrisiss);
			CdaConsStageEpicrisisVcLibListView.Attributes = new PathsList { CDA_CONS_STAGE_EPICRISIS.sipPost };
			Connect(CdaConsStageEpicrisisVcLibListView);

			// Same binding sequence as above, with the consilium collection and its attribute used
			// as named.
			CdaConsiliumStageEpicrisisvcLibListView.SetDataPath(CDA_RESCONS_STAGE_EPICRISIS.sicCdaConsiliumStageEpicrisiss);
			CdaConsiliumStageEpicrisisvcLibListView.Attributes = new PathsList { CDA_CONSILIUM_STAGE_EPICRISIS.sipEhrRusMvuebujfjg };
			Connect(CdaConsiliumStageEpicrisisvcLibListView);

			CdaReslabStageEpicrisisvcLibListView.SetDataPath(CDA_RESCONS_STAGE_EPICRISIS.sicCdaReslabStageEpicrisiss);
			CdaReslabStageEpicrisisvcLibListView.Attributes = new PathsList { CDA_RESLAB_STAGE_EPICRISIS.sipResearch };
			Connect(CdaReslabStageEpicrisisvcLibListView);

			CdaResinstrStageEpicrisisvcLibListView.SetDataPath(CDA_RESCONS_STAGE_EPICRISIS.sicCdaResinstrStageEpicrisiss);
			CdaResinstrStageEpicrisisvcLibListView.Attributes = new PathsList { CDA_RESINSTR_STAGE_EPICRISIS.sipEhrRusQbreemvdru };
			Connect(CdaResinstrStageEpicrisisvcLibListView);

			CdaGistresultStageEpicrisisvcLibListView.SetDataPath(CDA_RESCONS_STAGE_EPICRISIS.sicCdaGistresultStageEpicrisiss);
			// This list shows a date-time attribute of the entry rather than a name-like one.
			CdaGistresultStageEpicrisisvcLibListView.Attributes = new PathsList { CDA_GISTRESULT_STAGE_EPICRISIS.siaResDateTime };
			Connect(CdaGistresultStageEpicrisisvcLibListView);
		}

		//-----------------------------------Консультации врачей специалистов -------------------------------------

		/// <summary>
		/// Обработчик двойного клика мыши на элементе CdaConsStageEpicrisisVcLibListView
		/// </summary>
		private void CdaConsStageEpicrisisVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// The entry comes from the list's SelectedObject, so the handler works on
			// whichever single row is selected; MultiSelect is off for every list.
			CDA_CONS_STAGE_EPICRISIS staff = CdaConsStageEpicrisisVcLibListView.SelectedObject as CDA_CONS_STAGE_EPICRISIS;
			// Null when nothing is selected or the selected object is of another type, so a
			// double-click on empty space does nothing.
			if (staff == null) return;
			// Editing a clone means a cancelled edit leaves the entry in the list untouched.
			CDA_CONS_STAGE_EPICRISIS newCdaConsStageEpicrisis = staff.Clone() as CDA_CONS_STAGE_EPICRISIS;
			newCdaConsStageEpicrisis = OpenFormProcess.Run(newCdaConsStageEpicrisis, true,
														  null, this, null) as CDA_CONS_STAGE_EPICRISIS;
			// A null result is treated as a cancel: nothing is merged and the form is not marked
			// dirty.
			if (newCdaConsStageEpicrisis != null)
			{
				// Merging into the existing object changes the entry the collection already holds
				// instead of swapping in the edited copy.
				staff.MergeFrom(newCdaConsStageEpicrisis);
				// Marked dirty only after a successful merge; the refresh comes last so the list
				// redraws with the merged values.
				SetDirty();
				RefreshData();
			}
		}
		//-----------------------------------------------------------------------------------------------------------

		//-----------------------------------Консилиум ------------------------------------------------------------
		/// <summary>
		/// Обработчик двойного клика мыши на элементе CdaConsiliumStageEpicrisisvcLibListView
		/// </summary>
		private void CdaConsiliumStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Same clone, edit and merge sequence as the consultation handler, applied to
			// consilium entries.
			CDA_CONSILIUM_STAGE_EPICRISIS staff = CdaConsiliumStageEpicrisisvcLibListView.SelectedObject as CDA_CONSILIUM_STAGE_EPICRISIS;
			if (staff == null) return;
			CDA_CONSILIUM_STAGE_EPICRISIS newCdaConsiliumStageEpicrisis = staff.Clone() as CDA_CONSILIUM_STAGE_EPICRISIS;
			newCdaConsiliumStageEpicrisis = OpenFormProcess.Run(newCdaConsiliumStageEpicrisis, true,
														  null, this, null) as CDA_CONSILIUM_STAGE_EPICRISIS;
			if (newCdaConsiliumStageEpicrisis != null)
			{
				staff.MergeFrom(newCdaConsiliumStageEpicrisis);
				SetDirty();
				RefreshData();
			}
		}
		//-----------------------------------------------------------------------------------------------------------

		//-----------------------------------Результаты лабораторных исследований  ------------------------------------------------------------------
		/// <summary>
		/// Обработчик двойного клика мыши на элементе CdaReslabStageEpicrisisvcLibListView
		/// </summary>
		private void CdaReslabStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Same sequence for laboratory result entries.
			CDA_RESLAB_STAGE_EPICRISIS staff = CdaReslabStageEpicrisisvcLibListView.SelectedObject as CDA_RESLAB_STAGE_EPICRISIS;
			if (staff == null) return;
			CDA_RESLAB_STAGE_EPICRISIS newCdaReslabStageEpicrisis = staff.Clone() as CDA_RESLAB_STAGE_EPICRISIS;
			newCdaReslabStageEpicrisis = OpenFormProcess.Run(newCdaReslabStageEpicrisis, true,
														  null, this, null) as CDA_RESLAB_STAGE_EPICRISIS;
			if (newCdaReslabStageEpicrisis != null)
			{
				staff.MergeFrom(newCdaReslabStageEpicrisis);
				SetDirty();
				RefreshData();
			}
		}
		//-----------------------------------------------------------------------------------------------------------------------------------------------------------

		//-----------------------------------Результаты инструментальных исследований  ------------------------------------------------------------------
		/// <summary>
		/// Обработчик двойного клика мыши на элементе CdaResinstrStageEpicrisisvcLibListView
		/// </summary>
		private void CdaResinstrStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Same sequence for instrumental result entries.
			CDA_RESINSTR_STAGE_EPICRISIS staff = CdaResinstrStageEpicrisisvcLibListView.SelectedObject as CDA_RESINSTR_STAGE_EPICRISIS;
			if (staff == null) return;
			CDA_RESINSTR_STAGE_EPICRISIS newCdaResinstrStageEpicrisis = staff.Clone() as CDA_RESINSTR_STAGE_EPICRISIS;
			newCdaResinstrStageEpicrisis = OpenFormProcess.Run(newCdaResinstrStageEpicrisis, true,
															   null, this, null) as CDA_RESINSTR_STAGE_EPICRISIS;
			if (newCdaResinstrStageEpicrisis != null)
			{
				staff.MergeFrom(newCdaResinstrStageEpicrisis);
				SetDirty();
				RefreshData();
			}
		}
		//-----------------------------------------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Обработчик двойного клика мыши на элементе CdaGistresultStageEpicrisisvcLibListView
		/// </summary>
		private void CdaGistresultStageEpicrisisvcLibListView_MouseDoubleClick_1(object sender, MouseEventArgs e)
		{
			// The "_1" suffix is part of the name wired in InitializeComponent; renaming this
			// method requires changing that subscription too.
			CDA_GISTRESULT_STAGE_EPICRISIS staff = CdaGistresultStageEpicrisisvcLibListView.SelectedObject as CDA_GISTRESULT_STAGE_EPICRISIS;
			if (staff == null) return;
			CDA_GISTRESULT_STAGE_EPICRISIS newCdaGistresultStageEpicrisis = staff.Clone() as CDA_GISTRESULT_STAGE_EPICRISIS;
			newCdaGistresultStageEpicrisis = OpenFormProcess.Run(newCdaGistresultStageEpicrisis, true,
															   null, this, null) as CDA_GISTRESULT_STAGE_EPICRISIS;
			if (newCdaGistresultStageEpicrisis != null)
			{
				staff.MergeFrom(newCdaGistresultStageEpicrisis);
				SetDirty();
				RefreshData();
			}
		}
		/// <summary>
		/// Переопределенный Dispose
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check skips disposing the container when it was never created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base class is disposed in both the disposing and finalizer paths.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CdaConsStageEpicrisisVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.CdaConsiliumStageEpicrisisvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.label3 = new System.Windows.Forms.Label();
			this.CdaReslabStageEpicrisisvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.label4 = new System.Windows.Forms.Label();
			this.CdaResinstrStageEpicrisisvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.label5 = new System.Windows.Forms.Label();
			this.CdaGistresultStageEpicrisisvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaConsStageEpicrisisVcLibListView
			// 
			this.CdaConsStageEpicrisisVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaConsStageEpicrisisVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaConsStageEpicrisisVcLibListView.FullRowSelect = true;
			this.CdaConsStageEpicrisisVcLibListView.GridLines = true;
			this.CdaConsStageEpicrisisVcLibListView.HeaderImages = null;
			this.CdaConsStageEpicrisisVcLibListView.HideSelection = false;
			this.CdaConsStageEpicrisisVcLibListView.Location = new System.Drawing.Point(14, 26);
			this.CdaConsStageEpicrisisVcLibListView.MultiSelect = false;
			this.CdaConsStageEpicrisisVcLibListView.Name = "CdaConsStageEpicrisisVcLibListView";
			this.CdaConsStageEpicrisisVcLibListView.OwnerDraw = true;
			this.CdaConsStageEpicrisisVcLibListView.SelectedObject = null;
			this.CdaConsStageEpicrisisVcLibListView.ShowItemToolTips = true;
			this.CdaConsStageEpicrisisVcLibListView.Size = new System.Drawing.Size(414, 104);
			this.CdaConsStageEpicrisisVcLibListView.StyleType = null;
			this.CdaConsStageEpicrisisVcLibListView.TabIndex = 1;
			this.CdaConsStageEpicrisisVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaConsStageEpicrisisVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaConsStageEpicrisisVcLibListView.ViewFilter = null;
			this.CdaConsStageEpicrisisVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaConsStageEpicrisisVcLibListView_MouseDoubleClick);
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
			this.label2.Location = new System.Drawing.Point(13, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(241, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "СЕКЦИЯ: Консультации врачей специалистов";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(13, 135);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(117, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "СЕКЦИЯ:  Консилиум";
			// 
			// CdaConsiliumStageEpicrisisvcLibListView
			// 
			this.CdaConsiliumStageEpicrisisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaConsiliumStageEpicrisisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.CdaConsiliumStageEpicrisisvcLibListView.FullRowSelect = true;
			this.CdaConsiliumStageEpicrisisvcLibListView.GridLines = true;
			this.CdaConsiliumStageEpicrisisvcLibListView.HeaderImages = null;
			this.CdaConsiliumStageEpicrisisvcLibListView.HideSelection = false;
			this.CdaConsiliumStageEpicrisisvcLibListView.Location = new System.Drawing.Point(14, 153);
			this.CdaConsiliumStageEpicrisisvcLibListView.MultiSelect = false;
			this.CdaConsiliumStageEpicrisisvcLibListView.Name = "CdaConsiliumStageEpicrisisvcLibListView";
			this.CdaConsiliumStageEpicrisisvcLibListView.OwnerDraw = true;
			this.CdaConsiliumStageEpicrisisvcLibListView.SelectedObject = null;
			this.CdaConsiliumStageEpicrisisvcLibListView.ShowItemToolTips = true;
			this.CdaConsiliumStageEpicrisisvcLibListView.Size = new System.Drawing.Size(414, 104);
			this.CdaConsiliumStageEpicrisisvcLibListView.StyleType = null;
			this.CdaConsiliumStageEpicrisisvcLibListView.TabIndex = 3;
			this.CdaConsiliumStageEpicrisisvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaConsiliumStageEpicrisisvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaConsiliumStageEpicrisisvcLibListView.ViewFilter = null;
			this.CdaConsiliumStageEpicrisisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaConsiliumStageEpicrisisvcLibListView_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 400;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(13, 263);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(271, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "СЕКЦИЯ:  Результаты лабораторных исследований";
			// 
			// CdaReslabStageEpicrisisvcLibListView
			// 
			this.CdaReslabStageEpicrisisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaReslabStageEpicrisisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
			this.CdaReslabStageEpicrisisvcLibListView.FullRowSelect = true;
			this.CdaReslabStageEpicrisisvcLibListView.GridLines = true;
			this.CdaReslabStageEpicrisisvcLibListView.HeaderImages = null;
			this.CdaReslabStageEpicrisisvcLibListView.HideSelection = false;
			this.CdaReslabStageEpicrisisvcLibListView.Location = new System.Drawing.Point(14, 281);
			this.CdaReslabStageEpicrisisvcLibListView.MultiSelect = false;
			this.CdaReslabStageEpicrisisvcLibListView.Name = "CdaReslabStageEpicrisisvcLibListView";
			this.CdaReslabStageEpicrisisvcLibListView.OwnerDraw = true;
			this.CdaReslabStageEpicrisisvcLibListView.SelectedObject = null;
			this.CdaReslabStageEpicrisisvcLibListView.ShowItemToolTips = true;
			this.CdaReslabStageEpicrisisvcLibListView.Size = new System.Drawing.Size(414, 104);
			this.CdaReslabStageEpicrisisvcLibListView.StyleType = null;
			this.CdaReslabStageEpicrisisvcLibListView.TabIndex = 5;
			this.CdaReslabStageEpicrisisvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaReslabStageEpicrisisvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaReslabStageEpicrisisvcLibListView.ViewFilter = null;
			this.CdaReslabStageEpicrisisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaReslabStageEpicrisisvcLibListView_MouseDoubleClick);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 400;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(13, 390);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(295, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "СЕКЦИЯ:  Результаты инструментальных исследований";
			// 
			// CdaResinstrStageEpicrisisvcLibListView
			// 
			this.CdaResinstrStageEpicrisisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaResinstrStageEpicrisisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
			this.CdaResinstrStageEpicrisisvcLibListView.FullRowSelect = true;
			this.CdaResinstrStageEpicrisisvcLibListView.GridLines = true;
			this.CdaResinstrStageEpicrisisvcLibListView.HeaderImages = null;
			this.CdaResinstrStageEpicrisisvcLibListView.HideSelection = false;
			this.CdaResinstrStageEpicrisisvcLibListView.Location = new System.Drawing.Point(14, 408);
			this.CdaResinstrStageEpicrisisvcLibListView.MultiSelect = false;
			this.CdaResinstrStageEpicrisisvcLibListView.Name = "CdaResinstrStageEpicrisisvcLibListView";
			this.CdaResinstrStageEpicrisisvcLibListView.OwnerDraw = true;
			this.CdaResinstrStageEpicrisisvcLibListView.SelectedObject = null;
			this.CdaResinstrStageEpicrisisvcLibListView.ShowItemToolTips = true;
			this.CdaResinstrStageEpicrisisvcLibListView.Size = new System.Drawing.Size(414, 104);
			this.CdaResinstrStageEpicrisisvcLibListView.StyleType = null;
			this.CdaResinstrStageEpicrisisvcLibListView.TabIndex = 7;
			this.CdaResinstrStageEpicrisisvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaResinstrStageEpicrisisvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaResinstrStageEpicrisisvcLibListView.ViewFilter = null;
			this.CdaResinstrStageEpicrisisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaResinstrStageEpicrisisvcLibListView_MouseDoubleClick);
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Наименование";
			this.columnHeader4.Width = 400;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(13, 519);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(410, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "СЕКЦИЯ:  Результаты прижизненного патологоанатомического исследования";
			// 
			// CdaGistresultStageEpicrisisvcLibListView
			// 
			this.CdaGistresultStageEpicrisisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaGistresultStageEpicrisisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
			this.CdaGistresultStageEpicrisisvcLibListView.FullRowSelect = true;
			this.CdaGistresultStageEpicrisisvcLibListView.GridLines = true;
			this.CdaGistresultStageEpicrisisvcLibListView.HeaderImages = null;
			this.CdaGistresultStageEpicrisisvcLibListView.HideSelection = false;
			this.CdaGistresultStageEpicrisisvcLibListView.Location = new System.Drawing.Point(14, 537);
			this.CdaGistresultStageEpicrisisvcLibListView.MultiSelect = false;
			this.CdaGistresultStageEpicrisisvcLibListView.Name = "CdaGistresultStageEpicrisisvcLibListView";
			this.CdaGistresultStageEpicrisisvcLibListView.OwnerDraw = true;
			this.CdaGistresultStageEpicrisisvcLibListView.SelectedObject = null;
			this.CdaGistresultStageEpicrisisvcLibListView.ShowItemToolTips = true;
			this.CdaGistresultStageEpicrisisvcLibListView.Size = new System.Drawing.Size(414, 104);
			this.CdaGistresultStageEpicrisisvcLibListView.StyleType = null;
			this.CdaGistresultStageEpicrisisvcLibListView.TabIndex = 9;
			this.CdaGistresultStageEpicrisisvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaGistresultStageEpicrisisvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaGistresultStageEpicrisisvcLibListView.ViewFilter = null;
			this.CdaGistresultStageEpicrisisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaGistresultStageEpicrisisvcLibListView_MouseDoubleClick_1);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Наименование";
			this.columnHeader5.Width = 400;
			// 
			// CdaResconsStageEpicrisisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(0, 15);
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaGistresultStageEpicrisisvcLibListView);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.CdaResinstrStageEpicrisisvcLibListView);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.CdaReslabStageEpicrisisvcLibListView);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CdaConsiliumStageEpicrisisvcLibListView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CdaConsStageEpicrisisVcLibListView);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(460, 530);
			this.MinimumSize = new System.Drawing.Size(460, 530);
			this.Name = "CdaResconsStageEpicrisisForm";
			this.Size = new System.Drawing.Size(443, 530);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
