/*
 * Provides an editing card for a VIMIS_DIAG_CLARIFICATION_ONMK object, which it reads from
 * DataObjectAtPath. CustomInitControls binds every input and list to an attribute, link or child
 * collection with SetDataPath, then registers it with Connect. Two of the list views are bound to
 * the same anatomic localization collection and show different rows only through a
 * LocalizationType filter, 0 or 2. The add handlers open a modal multi-select pick list and create
 * one child per picked entry. They then refresh the list and call SetDirty so the form records the
 * change.
 */
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;

using System.Collections.Generic;

namespace AKUZ.Client
{
	/// <summary>
	/// Lays out the ONMK clarification fields on top of AKUZDataForm: a date, four link boxes, four
	/// multiline text tabs and three child lists.
	/// </summary>
	public class VimisDiagClarificationOnmkForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibDateBox EventDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DocDescTreatPerformedDbcTextBox;
		private PriteTra.UI.DbcTextBox DocDescImmedCausesDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DocDescONMKPeriodDbcTextBox;
		private PriteTra.UI.DbcTextBox DocDescClinicalPictureDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusStr365VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFs7oh43l40VCLibLinkBox;
		private System.Windows.Forms.Label EventDateTimeLabel;
		private System.Windows.Forms.Label VimisOnmkComplicationTreatmentsLabel;
		private System.Windows.Forms.Label EhrRusR5BNFBVEJDLabel;
		private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
		private System.Windows.Forms.Label EhrRusStr365Label;
		private System.Windows.Forms.Label EhrRusFs7oh43l40Label;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage AffectedPoolsAndArteriesTabPage;
		private System.Windows.Forms.TabPage HematomaLocalizationTabPage;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private PriteTra.UI.DbcListView VimisOnmkComplicationTreatmentsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private PriteTra.UI.DbcListView AffectedPoolsAndArteriesDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.DbcListView HematomaLocalizationDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.LinkLabel AddVimisOnmkComplicationTreatmentsLinkLabel;
		private System.Windows.Forms.LinkLabel DelVimisOnmkComplicationTreatmentsLinkLabel;
		private System.Windows.Forms.LinkLabel DelAffectedPoolsAndArteriesLinkLabel;
		private System.Windows.Forms.LinkLabel AddAffectedPoolsAndArteriesLinkLabel;
		private System.Windows.Forms.LinkLabel DelHematomaLocalizationLinkLabel;
		private System.Windows.Forms.LinkLabel AddHematomaLocalizationLinkLabel;

		/// <summary>
		/// The explicit cast throws InvalidCastException if the form is bound to an object of
		/// another non-null type.
		/// </summary>
		private VIMIS_DIAG_CLARIFICATION_ONMK VimisDiagClarificationOnmk
		{
			get
			{
				return (VIMIS_DIAG_CLARIFICATION_ONMK)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Only creates and lays out the controls; the bindings to data are made in
		/// CustomInitControls.
		/// </summary>
		public VimisDiagClarificationOnmkForm()
		{
			InitializeComponent();
		}

		#region AKUZDataCard

		protected override void CustomInitControls()
		{
			// Both localization views use this one collection, so each needs its own ViewFilter to
			// split the rows between the two tabs.
			AffectedPoolsAndArteriesDbcListView.SetDataPath(
				new Path(
					VIMIS_DIAG_CLARIFICATION.sicVimisAnatomicLocalizations
				)
			);
			// The single column shows siaNameEHR, read through the sipEhrRusDgu0h3gbk1 link of
			// each localization row.
			LexemList attributes = new LexemList();
			attributes.Add(new Path(VIMIS_ANATOMIC_LOCALIZATION.sipEhrRusDgu0h3gbk1, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR));
			AffectedPoolsAndArteriesDbcListView.Attributes = attributes;
			// Only rows with LocalizationType 0 show here; this must match the 0 passed to
			// AddLocalization in AffectedPoolsAndArteriesDbcListView_OnAdd, or rows added on this
			// tab would not be visible.
			AffectedPoolsAndArteriesDbcListView.ViewFilter = new Criterion(VIMIS_ANATOMIC_LOCALIZATION.sichLocalizationType,new ChoiceOperand(0, "AKUZ.VIMIS_ANATOMIC_LOCALIZATION","LocalizationType"));
			AffectedPoolsAndArteriesDbcListView.SetAddButton(AddAffectedPoolsAndArteriesLinkLabel);
			AffectedPoolsAndArteriesDbcListView.SetDelButton(DelAffectedPoolsAndArteriesLinkLabel);

			this.Connect(AffectedPoolsAndArteriesDbcListView);
			HematomaLocalizationDbcListView.SetDataPath(
				new Path(
					VIMIS_DIAG_CLARIFICATION.sicVimisAnatomicLocalizations
				)
			);
			attributes = new LexemList();
			attributes.Add(new Path(VIMIS_ANATOMIC_LOCALIZATION.sipEhrRusDgu0h3gbk1, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR));
			HematomaLocalizationDbcListView.Attributes = attributes;
			// Same filter with value 2, paired with the 2 passed to AddLocalization in
			// HematomaLocalizationDbcListView_OnAdd.
			HematomaLocalizationDbcListView.ViewFilter = new Criterion(VIMIS_ANATOMIC_LOCALIZATION.sichLocalizationType,new ChoiceOperand(2, "AKUZ.VIMIS_ANATOMIC_LOCALIZATION","LocalizationType"));
			HematomaLocalizationDbcListView.SetAddButton(AddHematomaLocalizationLinkLabel);
			HematomaLocalizationDbcListView.SetDelButton(DelHematomaLocalizationLinkLabel);

			this.Connect(HematomaLocalizationDbcListView);
			EventDateTimeVCLibDateBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION.siaEventDateTime
				);
			this.Connect(EventDateTimeVCLibDateBox);
			// Unlike the localizations, which belong to the base VIMIS_DIAG_CLARIFICATION, this
			// collection belongs to the ONMK subtype.
			VimisOnmkComplicationTreatmentsDbcListView.SetDataPath(
				new Path(
					VIMIS_DIAG_CLARIFICATION_ONMK.sicVimisOnmkComplicationTreatments
				)
			);
			attributes = new LexemList();
			attributes.Add(new Path(VIMIS_ONMK_COMPLICATION_TREATMENT.sipEhrRusStr473, EHR.Entities.EHR_RUS_STR473.siaNameEHR));
			VimisOnmkComplicationTreatmentsDbcListView.Attributes = attributes;
			VimisOnmkComplicationTreatmentsDbcListView.SetAddButton(AddVimisOnmkComplicationTreatmentsLinkLabel);
			VimisOnmkComplicationTreatmentsDbcListView.SetDelButton(DelVimisOnmkComplicationTreatmentsLinkLabel);

			this.Connect(VimisOnmkComplicationTreatmentsDbcListView);
			EhrRusR5BNFBVEJDVCLibLinkBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION_ONMK.sipEhrRusR5BNFBVEJD
				);
			this.Connect(EhrRusR5BNFBVEJDVCLibLinkBox);
			DocDescTreatPerformedDbcTextBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION_ONMK.siaDocDescTreatPerformed
				);
			this.Connect(DocDescTreatPerformedDbcTextBox);
			DocDescImmedCausesDbcTextBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION_ONMK.siaDocDescImmedCauses
				);
			this.Connect(DocDescImmedCausesDbcTextBox);
			EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION_ONMK.sipEhrRusBl1q5ar6fu
				);
			this.Connect(EhrRusBl1q5ar6fuVCLibLinkBox);
			DocDescONMKPeriodDbcTextBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION_ONMK.siaDocDescONMKPeriod
				);
			this.Connect(DocDescONMKPeriodDbcTextBox);
			DocDescClinicalPictureDbcTextBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION_ONMK.siaDocDescClinicalPicture
				);
			this.Connect(DocDescClinicalPictureDbcTextBox);
			EhrRusStr365VCLibLinkBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION_ONMK.sipEhrRusStr365
				);
			this.Connect(EhrRusStr365VCLibLinkBox);
			EhrRusFs7oh43l40VCLibLinkBox.SetDataPath(
					VIMIS_DIAG_CLARIFICATION_ONMK.sipEhrRusFs7oh43l40
				);
			this.Connect(EhrRusFs7oh43l40VCLibLinkBox);
		}
		/// <summary>
		/// Lets the user pick any number of EHR.EHR_RUS_STR473 entries and adds one complication
		/// treatment child for each, linked to that entry. No check against existing children is
		/// made here, so picking an entry that is already listed adds another row.
		/// </summary>
		private void VimisOnmkComplicationTreatmentsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_STR473";
			PathsCollection pathsCollection = new PathsCollection();
			pathsCollection.Add(EHR.Entities.EHR_RUS_STR473.siaNameEHR);
			parameters.FetchAttributes = pathsCollection;
			// The list's state is not saved, and the filter bar is shown so the user can narrow a
			// long reference list.
			parameters.SaveListState = false;
			parameters.ShowFilterBar = true;
			QueryResult qr = OpenListProcess.OpenListModalMultiSelect(parameters);
			// A null result leaves the object untouched. A non-null but empty result still
			// refreshes the list and marks the form dirty.
			if (qr != null)
			{
				foreach (BaseObject attr in qr)
				{
					EHR.Entities.EHR_RUS_STR473 newAttr = (EHR.Entities.EHR_RUS_STR473)attr;
					((VIMIS_ONMK_COMPLICATION_TREATMENT)VimisDiagClarificationOnmk.VimisOnmkComplicationTreatments.AddNewChild()).EhrRusStr473 = newAttr;
				}
				// The refresh and the dirty mark run once, after all children are added; picking
				// three entries gives three new rows and one refresh.
				VimisOnmkComplicationTreatmentsDbcListView.RefreshData();
				this.SetDirty();
			}
		}
		/// <summary>
		/// Passes 0, the same value as this view's ViewFilter, so the new rows appear on this tab.
		/// </summary>
		private void AffectedPoolsAndArteriesDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if(AddLocalization(0))
			{
				AffectedPoolsAndArteriesDbcListView.RefreshData();
				this.SetDirty();
			}
		}
		/// <summary>
		/// Passes 2, the value matching this view's filter.
		/// </summary>
		private void HematomaLocalizationDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if(AddLocalization(2))
			{
				HematomaLocalizationDbcListView.RefreshData();
				this.SetDirty();
			}
		}
		/// <summary>
		/// Picks EHR.EHR_RUS_DGU0H3GBK1 entries and adds localization children of the given type to
		/// the shared collection. It returns true for any non-null pick result, even an empty one,
		/// and the caller then refreshes and marks the form dirty.
		/// </summary>
		private bool AddLocalization(int localizationType)
		{
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
			PathsCollection pathsCollection = new PathsCollection();
			pathsCollection.Add(EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR);
			parameters.FetchAttributes = pathsCollection;
			parameters.SaveListState = false;
			parameters.ShowFilterBar = true;
			QueryResult qr = OpenListProcess.OpenListModalMultiSelect(parameters);
			if (qr != null)
			{
				// The typed foreach variable casts each returned object to EHR_RUS_DGU0H3GBK1.
				foreach (EHR.Entities.EHR_RUS_DGU0H3GBK1 item in qr)
				{
					// The cast to the base type reaches VimisAnatomicLocalizations, which the ONMK
					// subtype inherits from VIMIS_DIAG_CLARIFICATION.
					VIMIS_ANATOMIC_LOCALIZATION local = (VIMIS_ANATOMIC_LOCALIZATION)((VIMIS_DIAG_CLARIFICATION)VimisDiagClarificationOnmk).VimisAnatomicLocalizations.AddNewChild();
					local.EhrRusDgu0h3gbk1 = item;
					// This value decides which of the two filtered views shows the new row: 0 for
					// affected pools and arteries, 2 for hematoma localization.
					local.LocalizationType.Value = localizationType;
				}
				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Disposes the designer components container only on an explicit dispose, then lets the
		/// base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, sets their positions and anchors, and wires the three OnAdd
		/// handlers. CustomInitControls uses the controls created here, so it needs this method to
		/// have run first.
		/// </summary>
		private void InitializeComponent()
		{
			this.EventDateTimeLabel = new System.Windows.Forms.Label();
			this.VimisOnmkComplicationTreatmentsLabel = new System.Windows.Forms.Label();
			this.EhrRusR5BNFBVEJDLabel = new System.Windows.Forms.Label();
			this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
			this.EhrRusStr365Label = new System.Windows.Forms.Label();
			this.EhrRusFs7oh43l40Label = new System.Windows.Forms.Label();
			this.EventDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusR5BNFBVEJDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocDescTreatPerformedDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocDescImmedCausesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocDescONMKPeriodDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocDescClinicalPictureDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusStr365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFs7oh43l40VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.AffectedPoolsAndArteriesTabPage = new System.Windows.Forms.TabPage();
			this.DelAffectedPoolsAndArteriesLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddAffectedPoolsAndArteriesLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AffectedPoolsAndArteriesDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.HematomaLocalizationTabPage = new System.Windows.Forms.TabPage();
			this.DelHematomaLocalizationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.HematomaLocalizationDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.AddHematomaLocalizationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.VimisOnmkComplicationTreatmentsDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.AddVimisOnmkComplicationTreatmentsLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DelVimisOnmkComplicationTreatmentsLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.AffectedPoolsAndArteriesTabPage.SuspendLayout();
			this.HematomaLocalizationTabPage.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.SuspendLayout();
			// 
			// EventDateTimeLabel
			// 
			this.EventDateTimeLabel.AutoSize = true;
			this.EventDateTimeLabel.Location = new System.Drawing.Point(9, 10);
			this.EventDateTimeLabel.Name = "EventDateTimeLabel";
			this.EventDateTimeLabel.Size = new System.Drawing.Size(196, 13);
			this.EventDateTimeLabel.TabIndex = 2;
			this.EventDateTimeLabel.Text = "Дата и время возникновения ОНМК:";
			// 
			// VimisOnmkComplicationTreatmentsLabel
			// 
			this.VimisOnmkComplicationTreatmentsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.VimisOnmkComplicationTreatmentsLabel.AutoSize = true;
			this.VimisOnmkComplicationTreatmentsLabel.Location = new System.Drawing.Point(9, 438);
			this.VimisOnmkComplicationTreatmentsLabel.Name = "VimisOnmkComplicationTreatmentsLabel";
			this.VimisOnmkComplicationTreatmentsLabel.Size = new System.Drawing.Size(220, 13);
			this.VimisOnmkComplicationTreatmentsLabel.TabIndex = 6;
			this.VimisOnmkComplicationTreatmentsLabel.Text = "Осложнение лечения у пациента с ОНМК:";
			// 
			// EhrRusR5BNFBVEJDLabel
			// 
			this.EhrRusR5BNFBVEJDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.EhrRusR5BNFBVEJDLabel.AutoSize = true;
			this.EhrRusR5BNFBVEJDLabel.Location = new System.Drawing.Point(9, 413);
			this.EhrRusR5BNFBVEJDLabel.Name = "EhrRusR5BNFBVEJDLabel";
			this.EhrRusR5BNFBVEJDLabel.Size = new System.Drawing.Size(313, 13);
			this.EhrRusR5BNFBVEJDLabel.TabIndex = 8;
			this.EhrRusR5BNFBVEJDLabel.Text = "Оценка восст. перфузии при ОНМК по ишемич. типу (mTICI):";
			// 
			// EhrRusBl1q5ar6fuLabel
			// 
			this.EhrRusBl1q5ar6fuLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
			this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(9, 387);
			this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
			this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(341, 13);
			this.EhrRusBl1q5ar6fuLabel.TabIndex = 14;
			this.EhrRusBl1q5ar6fuLabel.Text = "Уточнение состояния сознания, если есть нарушение при ОНМК:";
			// 
			// EhrRusStr365Label
			// 
			this.EhrRusStr365Label.AutoSize = true;
			this.EhrRusStr365Label.Location = new System.Drawing.Point(10, 210);
			this.EhrRusStr365Label.Name = "EhrRusStr365Label";
			this.EhrRusStr365Label.Size = new System.Drawing.Size(201, 13);
			this.EhrRusStr365Label.TabIndex = 20;
			this.EhrRusStr365Label.Text = "Подтип ОНМК по ишемическому типу:";
			// 
			// EhrRusFs7oh43l40Label
			// 
			this.EhrRusFs7oh43l40Label.AutoSize = true;
			this.EhrRusFs7oh43l40Label.Location = new System.Drawing.Point(10, 34);
			this.EhrRusFs7oh43l40Label.Name = "EhrRusFs7oh43l40Label";
			this.EhrRusFs7oh43l40Label.Size = new System.Drawing.Size(98, 13);
			this.EhrRusFs7oh43l40Label.TabIndex = 22;
			this.EhrRusFs7oh43l40Label.Text = "Кратность ОНМК:";
			// 
			// EventDateTimeVCLibDateBox
			// 
			this.EventDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EventDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.EventDateTimeVCLibDateBox.Location = new System.Drawing.Point(217, 7);
			this.EventDateTimeVCLibDateBox.Name = "EventDateTimeVCLibDateBox";
			this.EventDateTimeVCLibDateBox.Size = new System.Drawing.Size(125, 20);
			this.EventDateTimeVCLibDateBox.TabIndex = 3;
			// 
			// EhrRusR5BNFBVEJDVCLibLinkBox
			// 
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusR5BNFBVEJDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusR5BNFBVEJDVCLibLinkBox.EnteredText = "";
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Location = new System.Drawing.Point(361, 411);
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Name = "EhrRusR5BNFBVEJDVCLibLinkBox";
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Size = new System.Drawing.Size(337, 20);
			this.EhrRusR5BNFBVEJDVCLibLinkBox.TabIndex = 9;
			// 
			// DocDescTreatPerformedDbcTextBox
			// 
			this.DocDescTreatPerformedDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocDescTreatPerformedDbcTextBox.Location = new System.Drawing.Point(0, 0);
			this.DocDescTreatPerformedDbcTextBox.Multiline = true;
			this.DocDescTreatPerformedDbcTextBox.Name = "DocDescTreatPerformedDbcTextBox";
			this.DocDescTreatPerformedDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DocDescTreatPerformedDbcTextBox.Size = new System.Drawing.Size(678, 120);
			this.DocDescTreatPerformedDbcTextBox.TabIndex = 11;
			// 
			// DocDescImmedCausesDbcTextBox
			// 
			this.DocDescImmedCausesDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocDescImmedCausesDbcTextBox.Location = new System.Drawing.Point(0, 0);
			this.DocDescImmedCausesDbcTextBox.Multiline = true;
			this.DocDescImmedCausesDbcTextBox.Name = "DocDescImmedCausesDbcTextBox";
			this.DocDescImmedCausesDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DocDescImmedCausesDbcTextBox.Size = new System.Drawing.Size(678, 120);
			this.DocDescImmedCausesDbcTextBox.TabIndex = 13;
			// 
			// EhrRusBl1q5ar6fuVCLibLinkBox
			// 
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(361, 385);
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(337, 20);
			this.EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 15;
			// 
			// DocDescONMKPeriodDbcTextBox
			// 
			this.DocDescONMKPeriodDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocDescONMKPeriodDbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.DocDescONMKPeriodDbcTextBox.Multiline = true;
			this.DocDescONMKPeriodDbcTextBox.Name = "DocDescONMKPeriodDbcTextBox";
			this.DocDescONMKPeriodDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DocDescONMKPeriodDbcTextBox.Size = new System.Drawing.Size(672, 114);
			this.DocDescONMKPeriodDbcTextBox.TabIndex = 17;
			// 
			// DocDescClinicalPictureDbcTextBox
			// 
			this.DocDescClinicalPictureDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocDescClinicalPictureDbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.DocDescClinicalPictureDbcTextBox.Multiline = true;
			this.DocDescClinicalPictureDbcTextBox.Name = "DocDescClinicalPictureDbcTextBox";
			this.DocDescClinicalPictureDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DocDescClinicalPictureDbcTextBox.Size = new System.Drawing.Size(672, 114);
			this.DocDescClinicalPictureDbcTextBox.TabIndex = 19;
			// 
			// EhrRusStr365VCLibLinkBox
			// 
			this.EhrRusStr365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusStr365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusStr365VCLibLinkBox.EnteredText = "";
			this.EhrRusStr365VCLibLinkBox.Location = new System.Drawing.Point(217, 207);
			this.EhrRusStr365VCLibLinkBox.Name = "EhrRusStr365VCLibLinkBox";
			this.EhrRusStr365VCLibLinkBox.Size = new System.Drawing.Size(481, 20);
			this.EhrRusStr365VCLibLinkBox.TabIndex = 21;
			// 
			// EhrRusFs7oh43l40VCLibLinkBox
			// 
			this.EhrRusFs7oh43l40VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusFs7oh43l40VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusFs7oh43l40VCLibLinkBox.EnteredText = "";
			this.EhrRusFs7oh43l40VCLibLinkBox.Location = new System.Drawing.Point(217, 31);
			this.EhrRusFs7oh43l40VCLibLinkBox.Name = "EhrRusFs7oh43l40VCLibLinkBox";
			this.EhrRusFs7oh43l40VCLibLinkBox.Size = new System.Drawing.Size(481, 20);
			this.EhrRusFs7oh43l40VCLibLinkBox.TabIndex = 23;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.AffectedPoolsAndArteriesTabPage);
			this.tabControl1.Controls.Add(this.HematomaLocalizationTabPage);
			this.tabControl1.Location = new System.Drawing.Point(13, 57);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(685, 144);
			this.tabControl1.TabIndex = 24;
			// 
			// AffectedPoolsAndArteriesTabPage
			// 
			this.AffectedPoolsAndArteriesTabPage.Controls.Add(this.AffectedPoolsAndArteriesDbcListView);
			this.AffectedPoolsAndArteriesTabPage.Controls.Add(this.AddAffectedPoolsAndArteriesLinkLabel);
			this.AffectedPoolsAndArteriesTabPage.Controls.Add(this.DelAffectedPoolsAndArteriesLinkLabel);
			this.AffectedPoolsAndArteriesTabPage.Location = new System.Drawing.Point(4, 22);
			this.AffectedPoolsAndArteriesTabPage.Name = "AffectedPoolsAndArteriesTabPage";
			this.AffectedPoolsAndArteriesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.AffectedPoolsAndArteriesTabPage.Size = new System.Drawing.Size(677, 118);
			this.AffectedPoolsAndArteriesTabPage.TabIndex = 0;
			this.AffectedPoolsAndArteriesTabPage.Text = "Пострадавшие бассейны и артерии";
			this.AffectedPoolsAndArteriesTabPage.UseVisualStyleBackColor = true;
			// 
			// DelAffectedPoolsAndArteriesLinkLabel
			// 
			this.DelAffectedPoolsAndArteriesLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.DelAffectedPoolsAndArteriesLinkLabel.AutoSize = true;
			this.DelAffectedPoolsAndArteriesLinkLabel.Location = new System.Drawing.Point(621, 4);
			this.DelAffectedPoolsAndArteriesLinkLabel.Name = "DelAffectedPoolsAndArteriesLinkLabel";
			this.DelAffectedPoolsAndArteriesLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelAffectedPoolsAndArteriesLinkLabel.TabIndex = 28;
			this.DelAffectedPoolsAndArteriesLinkLabel.TabStop = true;
			this.DelAffectedPoolsAndArteriesLinkLabel.Text = "Удалить";
			// 
			// AddAffectedPoolsAndArteriesLinkLabel
			// 
			this.AddAffectedPoolsAndArteriesLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.AddAffectedPoolsAndArteriesLinkLabel.AutoSize = true;
			this.AddAffectedPoolsAndArteriesLinkLabel.Location = new System.Drawing.Point(558, 4);
			this.AddAffectedPoolsAndArteriesLinkLabel.Name = "AddAffectedPoolsAndArteriesLinkLabel";
			this.AddAffectedPoolsAndArteriesLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddAffectedPoolsAndArteriesLinkLabel.TabIndex = 29;
			this.AddAffectedPoolsAndArteriesLinkLabel.TabStop = true;
			this.AddAffectedPoolsAndArteriesLinkLabel.Text = "Добавить";
			// 
			// AffectedPoolsAndArteriesDbcListView
			// 
			this.AffectedPoolsAndArteriesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AffectedPoolsAndArteriesDbcListView.CanOpenObjects = false;
			this.AffectedPoolsAndArteriesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader2});
			this.AffectedPoolsAndArteriesDbcListView.FullRowSelect = true;
			this.AffectedPoolsAndArteriesDbcListView.GridLines = true;
			this.AffectedPoolsAndArteriesDbcListView.HideSelection = false;
			this.AffectedPoolsAndArteriesDbcListView.Location = new System.Drawing.Point(3, 20);
			this.AffectedPoolsAndArteriesDbcListView.MultiSelect = false;
			this.AffectedPoolsAndArteriesDbcListView.Name = "AffectedPoolsAndArteriesDbcListView";
			this.AffectedPoolsAndArteriesDbcListView.SelectedObject = null;
			this.AffectedPoolsAndArteriesDbcListView.Size = new System.Drawing.Size(671, 95);
			this.AffectedPoolsAndArteriesDbcListView.StyleType = null;
			this.AffectedPoolsAndArteriesDbcListView.TabIndex = 26;
			this.AffectedPoolsAndArteriesDbcListView.UseCompatibleStateImageBehavior = false;
			this.AffectedPoolsAndArteriesDbcListView.View = System.Windows.Forms.View.Details;
			this.AffectedPoolsAndArteriesDbcListView.ViewFilter = null;
			this.AffectedPoolsAndArteriesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AffectedPoolsAndArteriesDbcListView_OnAdd);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 531;
			// 
			// HematomaLocalizationTabPage
			// 
			this.HematomaLocalizationTabPage.Controls.Add(this.HematomaLocalizationDbcListView);
			this.HematomaLocalizationTabPage.Controls.Add(this.AddHematomaLocalizationLinkLabel);
			this.HematomaLocalizationTabPage.Controls.Add(this.DelHematomaLocalizationLinkLabel);
			this.HematomaLocalizationTabPage.Location = new System.Drawing.Point(4, 22);
			this.HematomaLocalizationTabPage.Name = "HematomaLocalizationTabPage";
			this.HematomaLocalizationTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.HematomaLocalizationTabPage.Size = new System.Drawing.Size(677, 118);
			this.HematomaLocalizationTabPage.TabIndex = 1;
			this.HematomaLocalizationTabPage.Text = "Локализация гематомы при ОНМК";
			this.HematomaLocalizationTabPage.UseVisualStyleBackColor = true;
			// 
			// DelHematomaLocalizationLinkLabel
			// 
			this.DelHematomaLocalizationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.DelHematomaLocalizationLinkLabel.AutoSize = true;
			this.DelHematomaLocalizationLinkLabel.Location = new System.Drawing.Point(621, 4);
			this.DelHematomaLocalizationLinkLabel.Name = "DelHematomaLocalizationLinkLabel";
			this.DelHematomaLocalizationLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelHematomaLocalizationLinkLabel.TabIndex = 27;
			this.DelHematomaLocalizationLinkLabel.TabStop = true;
			this.DelHematomaLocalizationLinkLabel.Text = "Удалить";
			// 
			// HematomaLocalizationDbcListView
			// 
			this.HematomaLocalizationDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.HematomaLocalizationDbcListView.CanOpenObjects = false;
			this.HematomaLocalizationDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader3});
			this.HematomaLocalizationDbcListView.FullRowSelect = true;
			this.HematomaLocalizationDbcListView.GridLines = true;
			this.HematomaLocalizationDbcListView.HideSelection = false;
			this.HematomaLocalizationDbcListView.Location = new System.Drawing.Point(3, 20);
			this.HematomaLocalizationDbcListView.MultiSelect = false;
			this.HematomaLocalizationDbcListView.Name = "HematomaLocalizationDbcListView";
			this.HematomaLocalizationDbcListView.SelectedObject = null;
			this.HematomaLocalizationDbcListView.Size = new System.Drawing.Size(671, 95);
			this.HematomaLocalizationDbcListView.StyleType = null;
			this.HematomaLocalizationDbcListView.TabIndex = 26;
			this.HematomaLocalizationDbcListView.UseCompatibleStateImageBehavior = false;
			this.HematomaLocalizationDbcListView.View = System.Windows.Forms.View.Details;
			this.HematomaLocalizationDbcListView.ViewFilter = null;
			this.HematomaLocalizationDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.HematomaLocalizationDbcListView_OnAdd);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 531;
			// 
			// AddHematomaLocalizationLinkLabel
			// 
			this.AddHematomaLocalizationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.AddHematomaLocalizationLinkLabel.AutoSize = true;
			this.AddHematomaLocalizationLinkLabel.Location = new System.Drawing.Point(558, 4);
			this.AddHematomaLocalizationLinkLabel.Name = "AddHematomaLocalizationLinkLabel";
			this.AddHematomaLocalizationLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddHematomaLocalizationLinkLabel.TabIndex = 27;
			this.AddHematomaLocalizationLinkLabel.TabStop = true;
			this.AddHematomaLocalizationLinkLabel.Text = "Добавить";
			// 
			// tabControl2
			// 
			this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Location = new System.Drawing.Point(12, 233);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(686, 146);
			this.tabControl2.TabIndex = 25;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.DocDescClinicalPictureDbcTextBox);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(678, 120);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Краткая характ. клин. картины";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.DocDescONMKPeriodDbcTextBox);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(678, 120);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "Период ОНМК";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.DocDescImmedCausesDbcTextBox);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(678, 120);
			this.tabPage5.TabIndex = 2;
			this.tabPage5.Text = "Причины, которые вызвали ОНМК";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.DocDescTreatPerformedDbcTextBox);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(678, 120);
			this.tabPage6.TabIndex = 3;
			this.tabPage6.Text = "Выполненное лечение у пациента с ОНМК";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// VimisOnmkComplicationTreatmentsDbcListView
			// 
			this.VimisOnmkComplicationTreatmentsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.VimisOnmkComplicationTreatmentsDbcListView.CanOpenObjects = false;
			this.VimisOnmkComplicationTreatmentsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1});
			this.VimisOnmkComplicationTreatmentsDbcListView.FullRowSelect = true;
			this.VimisOnmkComplicationTreatmentsDbcListView.GridLines = true;
			this.VimisOnmkComplicationTreatmentsDbcListView.HideSelection = false;
			this.VimisOnmkComplicationTreatmentsDbcListView.Location = new System.Drawing.Point(12, 456);
			this.VimisOnmkComplicationTreatmentsDbcListView.MultiSelect = false;
			this.VimisOnmkComplicationTreatmentsDbcListView.Name = "VimisOnmkComplicationTreatmentsDbcListView";
			this.VimisOnmkComplicationTreatmentsDbcListView.SelectedObject = null;
			this.VimisOnmkComplicationTreatmentsDbcListView.Size = new System.Drawing.Size(686, 136);
			this.VimisOnmkComplicationTreatmentsDbcListView.StyleType = null;
			this.VimisOnmkComplicationTreatmentsDbcListView.TabIndex = 26;
			this.VimisOnmkComplicationTreatmentsDbcListView.UseCompatibleStateImageBehavior = false;
			this.VimisOnmkComplicationTreatmentsDbcListView.View = System.Windows.Forms.View.Details;
			this.VimisOnmkComplicationTreatmentsDbcListView.ViewFilter = null;
			this.VimisOnmkComplicationTreatmentsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VimisOnmkComplicationTreatmentsDbcListView_OnAdd);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 531;
			// 
			// AddVimisOnmkComplicationTreatmentsLinkLabel
			// 
			this.AddVimisOnmkComplicationTreatmentsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.AddVimisOnmkComplicationTreatmentsLinkLabel.AutoSize = true;
			this.AddVimisOnmkComplicationTreatmentsLinkLabel.Location = new System.Drawing.Point(573, 439);
			this.AddVimisOnmkComplicationTreatmentsLinkLabel.Name = "AddVimisOnmkComplicationTreatmentsLinkLabel";
			this.AddVimisOnmkComplicationTreatmentsLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddVimisOnmkComplicationTreatmentsLinkLabel.TabIndex = 27;
			this.AddVimisOnmkComplicationTreatmentsLinkLabel.TabStop = true;
			this.AddVimisOnmkComplicationTreatmentsLinkLabel.Text = "Добавить";
			// 
			// DelVimisOnmkComplicationTreatmentsLinkLabel
			// 
			this.DelVimisOnmkComplicationTreatmentsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.DelVimisOnmkComplicationTreatmentsLinkLabel.AutoSize = true;
			this.DelVimisOnmkComplicationTreatmentsLinkLabel.Location = new System.Drawing.Point(636, 439);
			this.DelVimisOnmkComplicationTreatmentsLinkLabel.Name = "DelVimisOnmkComplicationTreatmentsLinkLabel";
			this.DelVimisOnmkComplicationTreatmentsLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelVimisOnmkComplicationTreatmentsLinkLabel.TabIndex = 27;
			this.DelVimisOnmkComplicationTreatmentsLinkLabel.TabStop = true;
			this.DelVimisOnmkComplicationTreatmentsLinkLabel.Text = "Удалить";
			// 
			// VimisDiagClarificationOnmkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DelVimisOnmkComplicationTreatmentsLinkLabel);
			this.Controls.Add(this.AddVimisOnmkComplicationTreatmentsLinkLabel);
			this.Controls.Add(this.VimisOnmkComplicationTreatmentsDbcListView);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.EventDateTimeLabel);
			this.Controls.Add(this.EventDateTimeVCLibDateBox);
			this.Controls.Add(this.VimisOnmkComplicationTreatmentsLabel);
			this.Controls.Add(this.EhrRusR5BNFBVEJDLabel);
			this.Controls.Add(this.EhrRusR5BNFBVEJDVCLibLinkBox);
			this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
			this.Controls.Add(this.EhrRusBl1q5ar6fuVCLibLinkBox);
			this.Controls.Add(this.EhrRusStr365Label);
			this.Controls.Add(this.EhrRusStr365VCLibLinkBox);
			this.Controls.Add(this.EhrRusFs7oh43l40Label);
			this.Controls.Add(this.EhrRusFs7oh43l40VCLibLinkBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(707, 603);
			this.Name = "VimisDiagClarificationOnmkForm";
			this.Size = new System.Drawing.Size(707, 603);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.AffectedPoolsAndArteriesTabPage.ResumeLayout(false);
			this.AffectedPoolsAndArteriesTabPage.PerformLayout();
			this.HematomaLocalizationTabPage.ResumeLayout(false);
			this.HematomaLocalizationTabPage.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
