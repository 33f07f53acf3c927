// Added (no piece of PatientArxiveForm declares them): the main half of the patient archive form, written from its
// shipped halves and its callers (AKUZ.Client.OpenPatientArchive, the data forms that take a record or its HTML from
// the archive, PatientAllergicAnamnesisForm, VimisRegisterForm): the constructors and Init, the archive's patient,
// post and LPU, what it returns, its state flags, the initial load, and the table grid that replaces tableListView.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
	partial class PatientArxiveForm
	{
		/// <summary>The first order of the archive tree (value ours: the tree gives none).</summary>
		public enum ArchiveSort
		{
			/// <summary>By date (the "date" sort box).</summary>
			Dafault = 0,
			/// <summary>By diagnosis (the "diagnosis" sort box).</summary>
			Mkb = 1
		}

		/// <summary>A tab the archive can be limited to (value ours: the tree gives none).</summary>
		public enum AvailableTabPage
		{
			/// <summary>"Аллергологический анамнез".</summary>
			AllergicAnamnesis = 0
		}

		/// <summary>The kinds of final diagnoses, as the server's archive (ArchiveExtension) names its lists.</summary>
		private enum diseaseTypes
		{
			Acuted = 0,
			FirstChronic = 1,
			ManifestedChronic = 2,
			KnownChronic = 3,
			SicnessLost = 4
		}

		private System.ComponentModel.IContainer components;

		/// <summary>The grid that shows the table tab in place of tableListView (SetPreferenceNetGrid).</summary>
		private iGrid NetGrid;

		/// <summary>The pictures of the tree's nodes; the owner-drawn nodes go without pictures while it is null.</summary>
		private ImageList imageList;

		/// <summary>The patient whose archive is shown.</summary>
		public PATIENT Patient { get; set; }

		/// <summary>The event the opener is in (callers pass it; the archive asks the server with no excluded event).</summary>
		public Guid ExcludeEventId { get; set; }

		/// <summary>The event the archive asks the server to include (process parameter IncludedEventID).</summary>
		public Guid IncludeEventId { get; set; }

		/// <summary>Whether a chosen record (and the HTML shown for it, DataHtml) is returned to the opener.</summary>
		public bool NeedReturnObject { get; set; }

		/// <summary>The HTML of the record last shown, for openers that paste it (set when NeedReturnObject).</summary>
		public string DataHtml { get; set; }

		/// <summary>The only tab the archive shows, when set.</summary>
		public AvailableTabPage? onlyAvailableTab;

		/// <summary>The object the tree selects when it is built.</summary>
		public BaseObject SelectedObject
		{
			set { objectID = value == null ? (KernelId?)null : value.KernelId; }
		}

		/// <summary>The entities whose records the archive returns (all when null or empty).</summary>
		private readonly List<string> RequiredEntities;

		private readonly ArchiveSort sort;

		/// <summary>The doctor whose branch limits the archive; without one the LPU does.</summary>
		private POST doctor;

		private LPU_MAIN lpu = LocalConfiguration.LpuMain;

		/// <summary>The object the tree selects when built (SelectedObject, or the node last shown).</summary>
		private KernelId? objectID;

		/// <summary>The node of objectID, remembered while the tree is built.</summary>
		private TreeNode selectNodeMain;

		/// <summary>The record chosen to be returned (SetReturnBaseObject).</summary>
		private BaseObject returnBaseObject;

		private bool AlreadyReadTab1;
		private bool AlreadyReadTab2;
		private bool AlreadyReadTab3;
		private bool AlreadyReadTab4;
		private bool AlreadyReadTab5;
		private bool AlreadyReadTab6;

		/// <summary>Raised while a click on the MO / date / diagnosis sort box is handled (the box stays checked).</summary>
		private bool MinternalRefresh;
		private bool DinternalRefresh;
		private bool DiaginternalRefresh;

		/// <summary>The widths and order of the table's columns in the previous fill (RestoreSettings puts them back).</summary>
		private Dictionary<string, KeyValuePair<int, int>> gridColumns;

		/// <summary>The archive of a doctor: the doctor's branch limits it.</summary>
		public PatientArxiveForm(POST post)
			: this(null, ArchiveSort.Dafault, false)
		{
			doctor = post;
		}

		/// <summary>
		/// The archive that returns records of the given entities (all when none), first ordered by sort; the third
		/// argument is the first value of NeedReturnObject (false when not given: PolyclinicBottomExaminationForm passes two
		/// and sets NeedReturnObject itself).
		/// </summary>
		public PatientArxiveForm(List<string> requiredEntities, ArchiveSort sort, bool needReturnObject = false)
		{
			InitializeComponent();
			RequiredEntities = requiredEntities;
			this.sort = sort;
			NeedReturnObject = needReturnObject;
			NetGrid = new iGrid { Name = "PatientArxiveNetGrid" };
			NetGrid.SelectionChanged += tableListView_SelectedIndexChanged;
		}

		/// <summary>The archive of the doctor's branch; it is read again when already shown.</summary>
		public void Init(POST post)
		{
			doctor = post;
			Reload();
		}

		/// <summary>The archive of the patient in the LPU; it is read again when already shown.</summary>
		public void Init(LPU_MAIN lpuMain, PATIENT patient)
		{
			doctor = null;
			lpu = lpuMain;
			Patient = patient;
			Reload();
		}

		/// <summary>The chosen record when the archive returns one.</summary>
		public override object Data
		{
			get { return NeedReturnObject ? returnBaseObject : base.Data; }
			set { base.Data = value; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (sort == ArchiveSort.Mkb)
			{
				DiagnosischeckBox.Checked = true;
				DatecheckBox.Checked = false;
				MOcheckBox.Checked = false;
			}
			if (onlyAvailableTab == AvailableTabPage.AllergicAnamnesis)
			{
				tabControl1.SelectedTab = tabPage5;
				tabControl1.Selecting += (s, a) => { if (a.TabPage != tabPage5) a.Cancel = true; };
			}
			Reload();
		}

		/// <summary>Marks every tab unread and reads the selected one (when the form is shown and has a patient).</summary>
		private void Reload()
		{
			AlreadyReadTab1 = AlreadyReadTab2 = AlreadyReadTab3 = AlreadyReadTab4 = AlreadyReadTab5 = AlreadyReadTab6 = false;
			if (!IsHandleCreated || Patient == null)
				return;
			Patient.FetchAttributes.Add(PATIENT.siacFIO);
			Patient.Fetch(false);
			PatientLabel.Text = Patient.cFIO;
			tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
		}

		/// <summary>The tree or table in the order of the date sort box (no MO / diagnosis order).</summary>
		private void GetAmbulanceCard()
		{
			GetAmbulanceCard(false);
		}

		/// <summary>
		/// Puts the grid in place of the list view, with its columns (ArmExtension.SetPreferenceNetGrid); the widths and
		/// order of the columns of the previous fill are kept for RestoreSettings.
		/// </summary>
		private void SetPreferenceNetGrid(ScallableListView listView)
		{
			if (NetGrid.Cols.Count > 0)
			{
				gridColumns = new Dictionary<string, KeyValuePair<int, int>>();
				for (int i = 0; i < NetGrid.Cols.Count; i++)
					gridColumns[Convert.ToString(NetGrid.Cols[i].Text)] = new KeyValuePair<int, int>(NetGrid.Cols[i].Width, NetGrid.Cols[i].Order);
			}
			ArmExtension.SetPreferenceNetGrid(null, listView, NetGrid);
		}

		/// <summary>Puts back the widths and order the table's columns had in the previous fill of the form.</summary>
		private void RestoreSettings()
		{
			if (gridColumns == null)
				return;
			for (int i = 0; i < NetGrid.Cols.Count; i++)
			{
				KeyValuePair<int, int> saved;
				if (gridColumns.TryGetValue(Convert.ToString(NetGrid.Cols[i].Text), out saved))
				{
					NetGrid.Cols[i].Width = saved.Key;
					NetGrid.Cols[i].Order = saved.Value;
				}
			}
		}
	}
}
