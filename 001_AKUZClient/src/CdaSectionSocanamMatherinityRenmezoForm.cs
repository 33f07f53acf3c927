/*
 * Binds a WinForms data form to one CDA_SECTION_SOCANAM object, whose labels cover residency,
 * employment, harmful social factors, occupational hazards, bad habits, preferential categories
 * and disability. The constructor runs InitializeComponent, which only creates and lays out the
 * controls. CustomInitControls, an override of AKUZDataForm, then gives each control a data path
 * relative to that object and registers it with Connect. Link boxes get a list of attributes of
 * the referenced record to load, and the grids get their columns in code rather than in the
 * designer. Dispose releases the designer container before handing off to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;

using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionSocanamMatherinityRenmezoForm.
	/// </summary>
	public class CdaSectionSocanamMatherinityRenmezoForm : AKUZ.Client.AKUZDataForm
	{
		/// <summary>
		/// Designer component container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox MKBLinkBox;
		private PriteTra.UI.VCLibLinkBox busynessLinkBox;
		private System.Windows.Forms.Label DataBeginDisabilityLabel;
		private PriteTra.UI.VCLibDateBox DataBeginDisabilityVCLibDateBox;
		private System.Windows.Forms.Label EhrRusP360COA3OBLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusU1FH80PJ5VLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusU1FH80PJ5VVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusPrk438Label;
		private PriteTra.UI.VCLibLinkBox EhrRusPrk438VCLibLinkBox;
		private System.Windows.Forms.Label CdaBadHabbitsLabel;
		/// <summary>
		/// Each DbcDataGridView is bound to a collection of child records of the section, one row
		/// per record, with its columns added in CustomInitControls.
		/// </summary>
		private PriteTra.UI.DbcDataGridView CdaBadHabbitsDbcListView2;
		private System.Windows.Forms.Label CdaBusynisesssLabel;
		private System.Windows.Forms.Label CdaHarmfulSocialFactorsLabel;
		private PriteTra.UI.DbcDataGridView CdaHarmfulSocialFactorsDbcListView2;
		private System.Windows.Forms.Label CdaOccupationalHazardsLabel;
		private PriteTra.UI.DbcDataGridView CdaOccupationalHazardsDbcListView2;
		private System.Windows.Forms.Label CdaPreferentialCategorysLabel;
		private PriteTra.UI.DbcDataGridView CdaPreferentialCategorysDbcListView2;
		private PriteTra.UI.DbcTextBox BusinessDescDbcTextBox;
		private System.Windows.Forms.Label label2;

		#region Properties

		AKUZ.Entities.CDA_SECTION_SOCANAM CdaSectionSocanam
		{
			// This is a direct cast, so a bound object of another type throws
			// InvalidCastException, while a null DataObjectAtPath yields null.
			get { return (AKUZ.Entities.CDA_SECTION_SOCANAM)DataObjectAtPath; }
		}
		#endregion


		public CdaSectionSocanamMatherinityRenmezoForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		protected override void CustomInitControls()
		{
			// Path to a plain attribute; the multiline text box edits the free-text employment
			// description.
			BusinessDescDbcTextBox.SetDataPath(new Path(CDA_SECTION_SOCANAM.siaEmploymentDesc));
			// Connect comes after the path and, for link boxes, the fetch list are set, so each
			// control is registered in its final configuration.
			this.Connect(BusinessDescDbcTextBox);

			// Here the attribute is passed without wrapping it in a Path, unlike the text box
			// above.
			DataBeginDisabilityVCLibDateBox.SetDataPath(CDA_SECTION_SOCANAM.siaDataBeginDisability);
			this.Connect(DataBeginDisabilityVCLibDateBox);

			// These are the attributes of the referenced record loaded with the link, here its
			// identifier and display name.
			PathsCollection objectsToFetch = new PathsCollection();
			objectsToFetch.Add(EHR_RUS_P360COA3OB.siaIdEHR);
			objectsToFetch.Add(EHR_RUS_P360COA3OB.siaNameEHR);
			EhrRusP360COA3OBVCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusP360COA3OB);
			EhrRusP360COA3OBVCLibLinkBox.FetchAttributes   = objectsToFetch;
			this.Connect(EhrRusP360COA3OBVCLibLinkBox);

			// A new collection is built for each link box instead of clearing the previous one, so
			// boxes that already have a list keep their own instance.
			objectsToFetch = new PathsCollection();
			objectsToFetch.Add(EHR_RUS_U1FH80PJ5V.siaIdEHR);
			objectsToFetch.Add(EHR_RUS_U1FH80PJ5V.siaNameEHR);
			EhrRusU1FH80PJ5VVCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusU1FH80PJ5V);
			EhrRusU1FH80PJ5VVCLibLinkBox.FetchAttributes   = objectsToFetch;
			this.Connect(EhrRusU1FH80PJ5VVCLibLinkBox);

			objectsToFetch = new PathsCollection();
			objectsToFetch.Add(EHR_RUS_PRK438.siaIdEHR);
			objectsToFetch.Add(EHR_RUS_PRK438.siaNameEHR);
			EhrRusPrk438VCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusPrk438);
			EhrRusPrk438VCLibLinkBox.FetchAttributes   = objectsToFetch;
			this.Connect(EhrRusPrk438VCLibLinkBox);

			CdaBadHabbitsDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaBadHabbits));
			// The cell shows the referenced record's NameEHR through a two-step path (reference,
			// then name), while the second path points at the reference itself; VCLibLinkBox is
			// the cell control type.
			CdaBadHabbitsDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { CDA_BAD_HABBIT.sipEhrRusHbt180, EHR_RUS_HBT180.siaNameEHR }), new Path(CDA_BAD_HABBIT.sipEhrRusHbt180), typeof(VCLibLinkBox), null, null) { HeaderText = "Наименование", Width = 100 });
			this.Connect(CdaBadHabbitsDbcListView2);

			objectsToFetch = new PathsCollection();
			// The data path is set before the fetch list is filled, and the list is assigned only
			// after both attributes are added.
			busynessLinkBox.SetDataPath(new Path(CDA_SECTION_SOCANAM.sipEhrRusH6K2RK7817));
			objectsToFetch.Add(EHR_RUS_H6K2RK7817.siaIdEHR);
			objectsToFetch.Add(EHR_RUS_H6K2RK7817.siaNameEHR);
			busynessLinkBox.FetchAttributes = objectsToFetch;
			this.Connect(busynessLinkBox);

			CdaHarmfulSocialFactorsDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaHarmfulSocialFactors));
			CdaHarmfulSocialFactorsDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { CDA_HARMFUL_SOCIAL_FACTOR.sipEhrRusDng358, EHR_RUS_DNG358.siaNameEHR }), new Path(CDA_HARMFUL_SOCIAL_FACTOR.sipEhrRusDng358), typeof(VCLibLinkBox), null, null) { HeaderText = "Наименование", Width = 100 });
			this.Connect(CdaHarmfulSocialFactorsDbcListView2);

			CdaOccupationalHazardsDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaOccupationalHazards));
			CdaOccupationalHazardsDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { CDA_OCCUPATIONAL_HAZARD.sipEhrRusPrf26, EHR_RUS_PRF26.siaNameEHR }), new Path(CDA_OCCUPATIONAL_HAZARD.sipEhrRusPrf26), typeof(VCLibLinkBox), null, null) { HeaderText = "Наименование", Width = 100 });
			this.Connect(CdaOccupationalHazardsDbcListView2);

			CdaPreferentialCategorysDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaPreferentialCategorys));
			// Date columns take a single attribute path and use VCLibDateBox as the cell control.
			CdaPreferentialCategorysDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_PREFERENTIAL_CATEGORY.siaDateBegin), typeof(VCLibDateBox), null, null) { HeaderText = "Дата начала", Width = 120 });
			CdaPreferentialCategorysDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_PREFERENTIAL_CATEGORY.siaDateEnd), typeof(VCLibDateBox), null, null) { HeaderText = "Дата окончания", Width = 120 });
			CdaPreferentialCategorysDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { CDA_PREFERENTIAL_CATEGORY.sipEhrRusQjkk2uvpcu, EHR_RUS_QJKK2UVPCU.siaNameEHR }), new Path(CDA_PREFERENTIAL_CATEGORY.sipEhrRusQjkk2uvpcu), typeof(VCLibLinkBox), null, null) { HeaderText = "Наименование", Width = 100 });
			this.Connect(CdaPreferentialCategorysDbcListView2);

			// Unlike the other link boxes, this one is given no FetchAttributes list.
			MKBLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusMkb308);
			this.Connect(MKBLinkBox);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the base form can release its own resources.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.MKBLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.busynessLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DataBeginDisabilityLabel = new System.Windows.Forms.Label();
			this.DataBeginDisabilityVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
			this.EhrRusP360COA3OBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusU1FH80PJ5VLabel = new System.Windows.Forms.Label();
			this.EhrRusU1FH80PJ5VVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusPrk438Label = new System.Windows.Forms.Label();
			this.EhrRusPrk438VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaBadHabbitsLabel = new System.Windows.Forms.Label();
			this.CdaBadHabbitsDbcListView2 = new PriteTra.UI.DbcDataGridView();
			this.CdaBusynisesssLabel = new System.Windows.Forms.Label();
			this.CdaHarmfulSocialFactorsLabel = new System.Windows.Forms.Label();
			this.CdaHarmfulSocialFactorsDbcListView2 = new PriteTra.UI.DbcDataGridView();
			this.CdaOccupationalHazardsLabel = new System.Windows.Forms.Label();
			this.CdaOccupationalHazardsDbcListView2 = new PriteTra.UI.DbcDataGridView();
			this.CdaPreferentialCategorysLabel = new System.Windows.Forms.Label();
			this.CdaPreferentialCategorysDbcListView2 = new PriteTra.UI.DbcDataGridView();
			this.BusinessDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaBadHabbitsDbcListView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaHarmfulSocialFactorsDbcListView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaOccupationalHazardsDbcListView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaPreferentialCategorysDbcListView2)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(5, 671);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(226, 13);
			this.label1.TabIndex = 52;
			this.label1.Text = "Заболев., ставшее причиной инвалидности";
			// 
			// MKBLinkBox
			// 
			this.MKBLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MKBLinkBox.EnteredText = "";
			this.MKBLinkBox.Location = new System.Drawing.Point(248, 668);
			this.MKBLinkBox.Name = "MKBLinkBox";
			this.MKBLinkBox.Size = new System.Drawing.Size(261, 20);
			this.MKBLinkBox.TabIndex = 10;
			// 
			// busynessLinkBox
			// 
			this.busynessLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.busynessLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.busynessLinkBox.EnteredText = "";
			this.busynessLinkBox.Location = new System.Drawing.Point(248, 29);
			this.busynessLinkBox.Name = "busynessLinkBox";
			this.busynessLinkBox.Size = new System.Drawing.Size(261, 20);
			this.busynessLinkBox.TabIndex = 1;
			// 
			// DataBeginDisabilityLabel
			// 
			this.DataBeginDisabilityLabel.AutoSize = true;
			this.DataBeginDisabilityLabel.BackColor = System.Drawing.Color.Transparent;
			this.DataBeginDisabilityLabel.Location = new System.Drawing.Point(5, 597);
			this.DataBeginDisabilityLabel.Name = "DataBeginDisabilityLabel";
			this.DataBeginDisabilityLabel.Size = new System.Drawing.Size(183, 13);
			this.DataBeginDisabilityLabel.TabIndex = 31;
			this.DataBeginDisabilityLabel.Text = "Дата установления инвалидности:";
			// 
			// DataBeginDisabilityVCLibDateBox
			// 
			this.DataBeginDisabilityVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DataBeginDisabilityVCLibDateBox.EditTextInShortDateFromat = true;
			this.DataBeginDisabilityVCLibDateBox.Location = new System.Drawing.Point(248, 591);
			this.DataBeginDisabilityVCLibDateBox.Name = "DataBeginDisabilityVCLibDateBox";
			this.DataBeginDisabilityVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.DataBeginDisabilityVCLibDateBox.TabIndex = 7;
			// 
			// EhrRusP360COA3OBLabel
			// 
			this.EhrRusP360COA3OBLabel.AutoSize = true;
			this.EhrRusP360COA3OBLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(5, 620);
			this.EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
			this.EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(121, 13);
			this.EhrRusP360COA3OBLabel.TabIndex = 33;
			this.EhrRusP360COA3OBLabel.Text = "Группы инвалидности:";
			// 
			// EhrRusP360COA3OBVCLibLinkBox
			// 
			this.EhrRusP360COA3OBVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusP360COA3OBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusP360COA3OBVCLibLinkBox.EnteredText = "";
			this.EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(248, 616);
			this.EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
			this.EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(261, 20);
			this.EhrRusP360COA3OBVCLibLinkBox.TabIndex = 8;
			// 
			// EhrRusU1FH80PJ5VLabel
			// 
			this.EhrRusU1FH80PJ5VLabel.AutoSize = true;
			this.EhrRusU1FH80PJ5VLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusU1FH80PJ5VLabel.Location = new System.Drawing.Point(5, 645);
			this.EhrRusU1FH80PJ5VLabel.Name = "EhrRusU1FH80PJ5VLabel";
			this.EhrRusU1FH80PJ5VLabel.Size = new System.Drawing.Size(201, 13);
			this.EhrRusU1FH80PJ5VLabel.TabIndex = 35;
			this.EhrRusU1FH80PJ5VLabel.Text = "Порядок установления инвалидности:";
			// 
			// EhrRusU1FH80PJ5VVCLibLinkBox
			// 
			this.EhrRusU1FH80PJ5VVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusU1FH80PJ5VVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusU1FH80PJ5VVCLibLinkBox.EnteredText = "";
			this.EhrRusU1FH80PJ5VVCLibLinkBox.Location = new System.Drawing.Point(248, 642);
			this.EhrRusU1FH80PJ5VVCLibLinkBox.Name = "EhrRusU1FH80PJ5VVCLibLinkBox";
			this.EhrRusU1FH80PJ5VVCLibLinkBox.Size = new System.Drawing.Size(261, 20);
			this.EhrRusU1FH80PJ5VVCLibLinkBox.TabIndex = 9;
			// 
			// EhrRusPrk438Label
			// 
			this.EhrRusPrk438Label.AutoSize = true;
			this.EhrRusPrk438Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPrk438Label.Location = new System.Drawing.Point(5, 7);
			this.EhrRusPrk438Label.Name = "EhrRusPrk438Label";
			this.EhrRusPrk438Label.Size = new System.Drawing.Size(180, 13);
			this.EhrRusPrk438Label.TabIndex = 37;
			this.EhrRusPrk438Label.Text = "Признак жителя города или села:";
			// 
			// EhrRusPrk438VCLibLinkBox
			// 
			this.EhrRusPrk438VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusPrk438VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusPrk438VCLibLinkBox.EnteredText = "";
			this.EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point(248, 3);
			this.EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
			this.EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size(261, 20);
			this.EhrRusPrk438VCLibLinkBox.TabIndex = 0;
			// 
			// CdaBadHabbitsLabel
			// 
			this.CdaBadHabbitsLabel.AutoSize = true;
			this.CdaBadHabbitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaBadHabbitsLabel.Location = new System.Drawing.Point(5, 392);
			this.CdaBadHabbitsLabel.Name = "CdaBadHabbitsLabel";
			this.CdaBadHabbitsLabel.Size = new System.Drawing.Size(175, 13);
			this.CdaBadHabbitsLabel.TabIndex = 41;
			this.CdaBadHabbitsLabel.Text = "Кодирование вредных привычек:";
			// 
			// CdaBadHabbitsDbcListView2
			// 
			this.CdaBadHabbitsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaBadHabbitsDbcListView2.Context = null;
			this.CdaBadHabbitsDbcListView2.DataObject = null;
			this.CdaBadHabbitsDbcListView2.ForceEditable = false;
			this.CdaBadHabbitsDbcListView2.ForceReadOnly = false;
			this.CdaBadHabbitsDbcListView2.Location = new System.Drawing.Point(248, 339);
			this.CdaBadHabbitsDbcListView2.MultiSelect = false;
			this.CdaBadHabbitsDbcListView2.Name = "CdaBadHabbitsDbcListView2";
			this.CdaBadHabbitsDbcListView2.ParentControl = null;
			this.CdaBadHabbitsDbcListView2.Size = new System.Drawing.Size(261, 120);
			this.CdaBadHabbitsDbcListView2.StyleType = null;
			this.CdaBadHabbitsDbcListView2.TabIndex = 5;
			// 
			// CdaBusynisesssLabel
			// 
			this.CdaBusynisesssLabel.AutoSize = true;
			this.CdaBusynisesssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaBusynisesssLabel.Location = new System.Drawing.Point(5, 33);
			this.CdaBusynisesssLabel.Name = "CdaBusynisesssLabel";
			this.CdaBusynisesssLabel.Size = new System.Drawing.Size(132, 13);
			this.CdaBusynisesssLabel.TabIndex = 43;
			this.CdaBusynisesssLabel.Text = "Кодирование занятости:";
			// 
			// CdaHarmfulSocialFactorsLabel
			// 
			this.CdaHarmfulSocialFactorsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaHarmfulSocialFactorsLabel.Location = new System.Drawing.Point(5, 161);
			this.CdaHarmfulSocialFactorsLabel.Name = "CdaHarmfulSocialFactorsLabel";
			this.CdaHarmfulSocialFactorsLabel.Size = new System.Drawing.Size(214, 37);
			this.CdaHarmfulSocialFactorsLabel.TabIndex = 44;
			this.CdaHarmfulSocialFactorsLabel.Text = "Кодирование потенциально-опасных для здоровья социальных факторов:";
			// 
			// CdaHarmfulSocialFactorsDbcListView2
			// 
			this.CdaHarmfulSocialFactorsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaHarmfulSocialFactorsDbcListView2.Context = null;
			this.CdaHarmfulSocialFactorsDbcListView2.DataObject = null;
			this.CdaHarmfulSocialFactorsDbcListView2.ForceEditable = false;
			this.CdaHarmfulSocialFactorsDbcListView2.ForceReadOnly = false;
			this.CdaHarmfulSocialFactorsDbcListView2.Location = new System.Drawing.Point(248, 130);
			this.CdaHarmfulSocialFactorsDbcListView2.MultiSelect = false;
			this.CdaHarmfulSocialFactorsDbcListView2.Name = "CdaHarmfulSocialFactorsDbcListView2";
			this.CdaHarmfulSocialFactorsDbcListView2.ParentControl = null;
			this.CdaHarmfulSocialFactorsDbcListView2.Size = new System.Drawing.Size(261, 98);
			this.CdaHarmfulSocialFactorsDbcListView2.StyleType = null;
			this.CdaHarmfulSocialFactorsDbcListView2.TabIndex = 3;
			// 
			// CdaOccupationalHazardsLabel
			// 
			this.CdaOccupationalHazardsLabel.AutoSize = true;
			this.CdaOccupationalHazardsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOccupationalHazardsLabel.Location = new System.Drawing.Point(5, 275);
			this.CdaOccupationalHazardsLabel.Name = "CdaOccupationalHazardsLabel";
			this.CdaOccupationalHazardsLabel.Size = new System.Drawing.Size(171, 13);
			this.CdaOccupationalHazardsLabel.TabIndex = 46;
			this.CdaOccupationalHazardsLabel.Text = "Кодирование проф. вредностей:";
			// 
			// CdaOccupationalHazardsDbcListView2
			// 
			this.CdaOccupationalHazardsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaOccupationalHazardsDbcListView2.Context = null;
			this.CdaOccupationalHazardsDbcListView2.DataObject = null;
			this.CdaOccupationalHazardsDbcListView2.ForceEditable = false;
			this.CdaOccupationalHazardsDbcListView2.ForceReadOnly = false;
			this.CdaOccupationalHazardsDbcListView2.Location = new System.Drawing.Point(248, 234);
			this.CdaOccupationalHazardsDbcListView2.MultiSelect = false;
			this.CdaOccupationalHazardsDbcListView2.Name = "CdaOccupationalHazardsDbcListView2";
			this.CdaOccupationalHazardsDbcListView2.ParentControl = null;
			this.CdaOccupationalHazardsDbcListView2.Size = new System.Drawing.Size(261, 99);
			this.CdaOccupationalHazardsDbcListView2.StyleType = null;
			this.CdaOccupationalHazardsDbcListView2.TabIndex = 4;
			// 
			// CdaPreferentialCategorysLabel
			// 
			this.CdaPreferentialCategorysLabel.AutoSize = true;
			this.CdaPreferentialCategorysLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPreferentialCategorysLabel.Location = new System.Drawing.Point(5, 519);
			this.CdaPreferentialCategorysLabel.Name = "CdaPreferentialCategorysLabel";
			this.CdaPreferentialCategorysLabel.Size = new System.Drawing.Size(115, 13);
			this.CdaPreferentialCategorysLabel.TabIndex = 48;
			this.CdaPreferentialCategorysLabel.Text = "Льготные категории:";
			// 
			// CdaPreferentialCategorysDbcListView2
			// 
			this.CdaPreferentialCategorysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaPreferentialCategorysDbcListView2.Context = null;
			this.CdaPreferentialCategorysDbcListView2.DataObject = null;
			this.CdaPreferentialCategorysDbcListView2.ForceEditable = false;
			this.CdaPreferentialCategorysDbcListView2.ForceReadOnly = false;
			this.CdaPreferentialCategorysDbcListView2.Location = new System.Drawing.Point(248, 465);
			this.CdaPreferentialCategorysDbcListView2.MultiSelect = false;
			this.CdaPreferentialCategorysDbcListView2.Name = "CdaPreferentialCategorysDbcListView2";
			this.CdaPreferentialCategorysDbcListView2.ParentControl = null;
			this.CdaPreferentialCategorysDbcListView2.Size = new System.Drawing.Size(261, 120);
			this.CdaPreferentialCategorysDbcListView2.StyleType = null;
			this.CdaPreferentialCategorysDbcListView2.TabIndex = 6;
			// 
			// BusinessDescDbcTextBox
			// 
			this.BusinessDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.BusinessDescDbcTextBox.Location = new System.Drawing.Point(248, 56);
			this.BusinessDescDbcTextBox.Multiline = true;
			this.BusinessDescDbcTextBox.Name = "BusinessDescDbcTextBox";
			this.BusinessDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.BusinessDescDbcTextBox.Size = new System.Drawing.Size(261, 68);
			this.BusinessDescDbcTextBox.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(5, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(170, 13);
			this.label2.TabIndex = 54;
			this.label2.Text = "Текстовое описание занятости:";
			// 
			// CdaSectionSocanamMatherinityRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.BusinessDescDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MKBLinkBox);
			this.Controls.Add(this.busynessLinkBox);
			this.Controls.Add(this.DataBeginDisabilityLabel);
			this.Controls.Add(this.DataBeginDisabilityVCLibDateBox);
			this.Controls.Add(this.EhrRusP360COA3OBLabel);
			this.Controls.Add(this.EhrRusP360COA3OBVCLibLinkBox);
			this.Controls.Add(this.EhrRusU1FH80PJ5VLabel);
			this.Controls.Add(this.EhrRusU1FH80PJ5VVCLibLinkBox);
			this.Controls.Add(this.EhrRusPrk438Label);
			this.Controls.Add(this.EhrRusPrk438VCLibLinkBox);
			this.Controls.Add(this.CdaBadHabbitsLabel);
			this.Controls.Add(this.CdaBadHabbitsDbcListView2);
			this.Controls.Add(this.CdaBusynisesssLabel);
			this.Controls.Add(this.CdaHarmfulSocialFactorsLabel);
			this.Controls.Add(this.CdaHarmfulSocialFactorsDbcListView2);
			this.Controls.Add(this.CdaOccupationalHazardsLabel);
			this.Controls.Add(this.CdaOccupationalHazardsDbcListView2);
			this.Controls.Add(this.CdaPreferentialCategorysLabel);
			this.Controls.Add(this.CdaPreferentialCategorysDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(2000, 691);
			this.Name = "CdaSectionSocanamMatherinityRenmezoForm";
			this.Size = new System.Drawing.Size(512, 691);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaBadHabbitsDbcListView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaHarmfulSocialFactorsDbcListView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaOccupationalHazardsDbcListView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaPreferentialCategorysDbcListView2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
