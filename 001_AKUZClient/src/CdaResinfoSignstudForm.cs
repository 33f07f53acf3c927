/*
 * Data-entry form for a CDA_RESINFO_SIGNSTUD record, built on AKUZDataForm with a fixed 685 by 595
 * layout. The constructor creates and positions the controls through InitializeComponent. The
 * CustomInitControls override then binds each control to an attribute path and passes it to
 * Connect. The scalar fields and the service and diagnosis lists read
 * CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO paths. The equipment list, the pathologies list and the
 * card-note box read CDA_RESINFO_SIGNSTUD paths.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class CdaResinfoSignstudForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
		private VCLibDateBox InstrumentalResearchDateTimeVCLibDateBox;
		private DbcTextBox ProtocolDbcTextBox;
		private DbcTextBox ConclusionDbcTextBox;
		private AKUZNumBox ServicesCountAKUZNumBox;
		private DbcListView2 CdaServiceInstrResearchNorviNexsDbcListView2;
		private DbcListView2 CdaDgnInstrResearchNorviNexsDbcListView2;
		private Label EhrRusQbreemvdruLabel;
		private Label InstrumentalResearchDateTimeLabel;
		private Label PostLabel;
		private Label ProtocolLabel;
		private Label ConclusionLabel;
		private Label ServicesCountLabel;
		private Label CdaServiceInstrResearchNorviNexsLabel;
		private Label CdaDgnInstrResearchNorviNexsLabel;
		private VCLibDateBox ExecutionTimeVcLibDateBox;
		private PostLinkBox postLinkBox1;
		private Label label1;
		private DbcListView2 CdaEquipmentSignstuddbcListView;
		private Label label2;
		private Label label3;
		private VCLibLinkBox CardNotevcLibLinkBox;
		protected VCLibListView CdaPathologiesSignstuddbcListView;
		private ColumnHeader columnHeader2;

		/// <summary>
		/// Casts the base DataObjectAtPath to this form's record type. An object of any other type
		/// makes the cast throw InvalidCastException, while null passes through as null.
		/// </summary>
		private CDA_RESINFO_SIGNSTUD CdaResinfoSignstud { get { return (CDA_RESINFO_SIGNSTUD)DataObjectAtPath; } }
		
		public CdaResinfoSignstudForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// These paths are taken from CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO, while the
			// equipment, pathologies and card note below use CDA_RESINFO_SIGNSTUD; keep each path
			// with its own type.
			EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sipEhrRusQbreemvdru);
			// Every binding in this method follows the same pattern: the control gets its path
			// first and is then handed to Connect.
			Connect(EhrRusQbreemvdruVCLibLinkBox);
			InstrumentalResearchDateTimeVCLibDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaInstrumentalResearchDateTime);
			Connect(InstrumentalResearchDateTimeVCLibDateBox);
			// Uses the same path as the date box above, so both controls edit one value.
			// InitializeComponent gives this box an HH:mm format and no button, so it shows the
			// time while the other box shows the short date.
			ExecutionTimeVcLibDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaInstrumentalResearchDateTime);
			Connect(ExecutionTimeVcLibDateBox);
			postLinkBox1.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sipPost);
			Connect(postLinkBox1);
			ProtocolDbcTextBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaProtocol);
			Connect(ProtocolDbcTextBox);
			ConclusionDbcTextBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaConclusion);
			Connect(ConclusionDbcTextBox);
			ServicesCountAKUZNumBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaServicesCount);
			Connect(ServicesCountAKUZNumBox);
			CdaServiceInstrResearchNorviNexsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sicCdaServiceInstrResearchNorviNexs));
			Connect(CdaServiceInstrResearchNorviNexsDbcListView2);
			CdaDgnInstrResearchNorviNexsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sicCdaDgnInstrResearchNorviNexs));
			Connect(CdaDgnInstrResearchNorviNexsDbcListView2);
			CdaEquipmentSignstuddbcListView.SetDataPath(new PriteTra.Expression.Path(CDA_RESINFO_SIGNSTUD.sicCdaEquipmentSignstuds));
			Connect(CdaEquipmentSignstuddbcListView);
			// Unlike the other lists, this one gets a plain path rather than a
			// PriteTra.Expression.Path, plus an explicit Attributes list, because it is a
			// VCLibListView rather than a DbcListView2.
			CdaPathologiesSignstuddbcListView.SetDataPath(CDA_RESINFO_SIGNSTUD.sicCdaPathologiesSignstuds);
			// One attribute path for the list's single column, which InitializeComponent adds with
			// the header Наименование and width 300.
			CdaPathologiesSignstuddbcListView.Attributes = new PriteTra.Expression.PathsList() { CDA_PATIENTAPPEALSMEDORG_CHILD.siaMkbDescription };
			Connect(CdaPathologiesSignstuddbcListView);
			CardNotevcLibLinkBox.SetDataPath(CDA_RESINFO_SIGNSTUD.sipCardNote);
			Connect(CardNotevcLibLinkBox);
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the components container only on explicit disposal and only when it exists.
			// base.Dispose runs in either case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and configures it between BeginInit and EndInit on the inherited
		/// errorProvider and presetProvider, and between SuspendLayout and ResumeLayout. The
		/// services count box is limited to 0 through 100. Equal minimum and maximum sizes keep the
		/// form at 685 by 595.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
			this.InstrumentalResearchDateTimeLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.ProtocolLabel = new System.Windows.Forms.Label();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.ServicesCountLabel = new System.Windows.Forms.Label();
			this.CdaServiceInstrResearchNorviNexsLabel = new System.Windows.Forms.Label();
			this.CdaDgnInstrResearchNorviNexsLabel = new System.Windows.Forms.Label();
			this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.InstrumentalResearchDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ServicesCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CdaServiceInstrResearchNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaDgnInstrResearchNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.ExecutionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CdaEquipmentSignstuddbcListView = new PriteTra.UI.DbcListView2();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.CardNotevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaPathologiesSignstuddbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusQbreemvdruLabel
			// 
			this.EhrRusQbreemvdruLabel.AutoSize = true;
			this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(12, 10);
			this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
			this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(207, 13);
			this.EhrRusQbreemvdruLabel.TabIndex = 0;
			this.EhrRusQbreemvdruLabel.Text = "Вид инструментального исследования:";
			// 
			// InstrumentalResearchDateTimeLabel
			// 
			this.InstrumentalResearchDateTimeLabel.AutoSize = true;
			this.InstrumentalResearchDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.InstrumentalResearchDateTimeLabel.Location = new System.Drawing.Point(12, 35);
			this.InstrumentalResearchDateTimeLabel.Name = "InstrumentalResearchDateTimeLabel";
			this.InstrumentalResearchDateTimeLabel.Size = new System.Drawing.Size(321, 13);
			this.InstrumentalResearchDateTimeLabel.TabIndex = 2;
			this.InstrumentalResearchDateTimeLabel.Text = "Дата и время проведения инструментального исследования:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(12, 60);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(97, 13);
			this.PostLabel.TabIndex = 5;
			this.PostLabel.Text = "Автор документа:";
			// 
			// ProtocolLabel
			// 
			this.ProtocolLabel.AutoSize = true;
			this.ProtocolLabel.BackColor = System.Drawing.Color.Transparent;
			this.ProtocolLabel.Location = new System.Drawing.Point(12, 85);
			this.ProtocolLabel.Name = "ProtocolLabel";
			this.ProtocolLabel.Size = new System.Drawing.Size(237, 13);
			this.ProtocolLabel.TabIndex = 7;
			this.ProtocolLabel.Text = "Протокол инструментального исследования:";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConclusionLabel.Location = new System.Drawing.Point(12, 132);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
			this.ConclusionLabel.TabIndex = 9;
			this.ConclusionLabel.Text = "Заключение:";
			// 
			// ServicesCountLabel
			// 
			this.ServicesCountLabel.AutoSize = true;
			this.ServicesCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.ServicesCountLabel.Location = new System.Drawing.Point(12, 277);
			this.ServicesCountLabel.Name = "ServicesCountLabel";
			this.ServicesCountLabel.Size = new System.Drawing.Size(169, 13);
			this.ServicesCountLabel.TabIndex = 13;
			this.ServicesCountLabel.Text = "Количество медицинских услуг:";
			// 
			// CdaServiceInstrResearchNorviNexsLabel
			// 
			this.CdaServiceInstrResearchNorviNexsLabel.AutoSize = true;
			this.CdaServiceInstrResearchNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaServiceInstrResearchNorviNexsLabel.Location = new System.Drawing.Point(12, 336);
			this.CdaServiceInstrResearchNorviNexsLabel.Name = "CdaServiceInstrResearchNorviNexsLabel";
			this.CdaServiceInstrResearchNorviNexsLabel.Size = new System.Drawing.Size(115, 13);
			this.CdaServiceInstrResearchNorviNexsLabel.TabIndex = 15;
			this.CdaServiceInstrResearchNorviNexsLabel.Text = "Медицинские услуги:";
			// 
			// CdaDgnInstrResearchNorviNexsLabel
			// 
			this.CdaDgnInstrResearchNorviNexsLabel.AutoSize = true;
			this.CdaDgnInstrResearchNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDgnInstrResearchNorviNexsLabel.Location = new System.Drawing.Point(13, 417);
			this.CdaDgnInstrResearchNorviNexsLabel.Name = "CdaDgnInstrResearchNorviNexsLabel";
			this.CdaDgnInstrResearchNorviNexsLabel.Size = new System.Drawing.Size(62, 13);
			this.CdaDgnInstrResearchNorviNexsLabel.TabIndex = 17;
			this.CdaDgnInstrResearchNorviNexsLabel.Text = "Диагнозы:";
			// 
			// EhrRusQbreemvdruVCLibLinkBox
			// 
			this.EhrRusQbreemvdruVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
			this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(365, 10);
			this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
			this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(316, 20);
			this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 1;
			// 
			// InstrumentalResearchDateTimeVCLibDateBox
			// 
			this.InstrumentalResearchDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InstrumentalResearchDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.InstrumentalResearchDateTimeVCLibDateBox.Location = new System.Drawing.Point(365, 35);
			this.InstrumentalResearchDateTimeVCLibDateBox.Name = "InstrumentalResearchDateTimeVCLibDateBox";
			this.InstrumentalResearchDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.InstrumentalResearchDateTimeVCLibDateBox.TabIndex = 3;
			// 
			// ProtocolDbcTextBox
			// 
			this.ProtocolDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ProtocolDbcTextBox.Location = new System.Drawing.Point(365, 85);
			this.ProtocolDbcTextBox.Multiline = true;
			this.ProtocolDbcTextBox.Name = "ProtocolDbcTextBox";
			this.ProtocolDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ProtocolDbcTextBox.Size = new System.Drawing.Size(316, 41);
			this.ProtocolDbcTextBox.TabIndex = 8;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(365, 132);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(316, 41);
			this.ConclusionDbcTextBox.TabIndex = 10;
			// 
			// ServicesCountAKUZNumBox
			// 
			this.ServicesCountAKUZNumBox.Editing = false;
			this.ServicesCountAKUZNumBox.Location = new System.Drawing.Point(365, 270);
			this.ServicesCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ServicesCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ServicesCountAKUZNumBox.Name = "ServicesCountAKUZNumBox";
			this.ServicesCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
			this.ServicesCountAKUZNumBox.TabIndex = 14;
			// 
			// CdaServiceInstrResearchNorviNexsDbcListView2
			// 
			this.CdaServiceInstrResearchNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaServiceInstrResearchNorviNexsDbcListView2.CanOpenObjects = true;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.ForceReadOnly = false;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.FullRowSelect = true;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.GridLines = true;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.HideSelection = false;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.Location = new System.Drawing.Point(365, 296);
			this.CdaServiceInstrResearchNorviNexsDbcListView2.Name = "CdaServiceInstrResearchNorviNexsDbcListView2";
			this.CdaServiceInstrResearchNorviNexsDbcListView2.OwnerDraw = true;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.SelectedObject = null;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.ShowItemToolTips = true;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.Size = new System.Drawing.Size(316, 85);
			this.CdaServiceInstrResearchNorviNexsDbcListView2.StyleType = null;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.TabIndex = 16;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaServiceInstrResearchNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaDgnInstrResearchNorviNexsDbcListView2
			// 
			this.CdaDgnInstrResearchNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaDgnInstrResearchNorviNexsDbcListView2.CanOpenObjects = true;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.ForceReadOnly = false;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.FullRowSelect = true;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.GridLines = true;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.HideSelection = false;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.Location = new System.Drawing.Point(366, 387);
			this.CdaDgnInstrResearchNorviNexsDbcListView2.Name = "CdaDgnInstrResearchNorviNexsDbcListView2";
			this.CdaDgnInstrResearchNorviNexsDbcListView2.OwnerDraw = true;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.SelectedObject = null;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.ShowItemToolTips = true;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.Size = new System.Drawing.Size(316, 85);
			this.CdaDgnInstrResearchNorviNexsDbcListView2.StyleType = null;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.TabIndex = 18;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDgnInstrResearchNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ExecutionTimeVcLibDateBox
			// 
			this.ExecutionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExecutionTimeVcLibDateBox.ButtonVisible = false;
			this.ExecutionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.ExecutionTimeVcLibDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
			this.ExecutionTimeVcLibDateBox.Location = new System.Drawing.Point(491, 35);
			this.ExecutionTimeVcLibDateBox.Name = "ExecutionTimeVcLibDateBox";
			this.ExecutionTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
			this.ExecutionTimeVcLibDateBox.TabIndex = 4;
			// 
			// postLinkBox1
			// 
			this.postLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.postLinkBox1.EnteredText = "";
			this.postLinkBox1.Location = new System.Drawing.Point(365, 60);
			this.postLinkBox1.Name = "postLinkBox1";
			this.postLinkBox1.Size = new System.Drawing.Size(316, 20);
			this.postLinkBox1.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 221);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Выявленные патологии:";
			// 
			// CdaEquipmentSignstuddbcListView
			// 
			this.CdaEquipmentSignstuddbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaEquipmentSignstuddbcListView.CanOpenObjects = true;
			this.CdaEquipmentSignstuddbcListView.ForceReadOnly = false;
			this.CdaEquipmentSignstuddbcListView.FullRowSelect = true;
			this.CdaEquipmentSignstuddbcListView.GridLines = true;
			this.CdaEquipmentSignstuddbcListView.HideSelection = false;
			this.CdaEquipmentSignstuddbcListView.Location = new System.Drawing.Point(365, 478);
			this.CdaEquipmentSignstuddbcListView.Name = "CdaEquipmentSignstuddbcListView";
			this.CdaEquipmentSignstuddbcListView.OwnerDraw = true;
			this.CdaEquipmentSignstuddbcListView.SelectedObject = null;
			this.CdaEquipmentSignstuddbcListView.ShowItemToolTips = true;
			this.CdaEquipmentSignstuddbcListView.Size = new System.Drawing.Size(316, 85);
			this.CdaEquipmentSignstuddbcListView.StyleType = null;
			this.CdaEquipmentSignstuddbcListView.TabIndex = 20;
			this.CdaEquipmentSignstuddbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaEquipmentSignstuddbcListView.View = System.Windows.Forms.View.Details;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(12, 508);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(164, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "Оборудование или устройство:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(12, 576);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(167, 13);
			this.label3.TabIndex = 21;
			this.label3.Text = "Ссылка на исходный документ:";
			// 
			// CardNotevcLibLinkBox
			// 
			this.CardNotevcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CardNotevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CardNotevcLibLinkBox.EnteredText = "";
			this.CardNotevcLibLinkBox.Location = new System.Drawing.Point(365, 569);
			this.CardNotevcLibLinkBox.Name = "CardNotevcLibLinkBox";
			this.CardNotevcLibLinkBox.Size = new System.Drawing.Size(316, 20);
			this.CardNotevcLibLinkBox.TabIndex = 22;
			// 
			// CdaPathologiesSignstuddbcListView
			// 
			this.CdaPathologiesSignstuddbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaPathologiesSignstuddbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaPathologiesSignstuddbcListView.FullRowSelect = true;
			this.CdaPathologiesSignstuddbcListView.GridLines = true;
			this.CdaPathologiesSignstuddbcListView.HeaderImages = null;
			this.CdaPathologiesSignstuddbcListView.HideSelection = false;
			this.CdaPathologiesSignstuddbcListView.Location = new System.Drawing.Point(366, 179);
			this.CdaPathologiesSignstuddbcListView.MultiSelect = false;
			this.CdaPathologiesSignstuddbcListView.Name = "CdaPathologiesSignstuddbcListView";
			this.CdaPathologiesSignstuddbcListView.OwnerDraw = true;
			this.CdaPathologiesSignstuddbcListView.SelectedObject = null;
			this.CdaPathologiesSignstuddbcListView.ShowItemToolTips = true;
			this.CdaPathologiesSignstuddbcListView.Size = new System.Drawing.Size(315, 85);
			this.CdaPathologiesSignstuddbcListView.StyleType = null;
			this.CdaPathologiesSignstuddbcListView.TabIndex = 12;
			this.CdaPathologiesSignstuddbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaPathologiesSignstuddbcListView.View = System.Windows.Forms.View.Details;
			this.CdaPathologiesSignstuddbcListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 300;
			// 
			// CdaResinfoSignstudForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPathologiesSignstuddbcListView);
			this.Controls.Add(this.postLinkBox1);
			this.Controls.Add(this.ExecutionTimeVcLibDateBox);
			this.Controls.Add(this.EhrRusQbreemvdruLabel);
			this.Controls.Add(this.CardNotevcLibLinkBox);
			this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
			this.Controls.Add(this.InstrumentalResearchDateTimeLabel);
			this.Controls.Add(this.InstrumentalResearchDateTimeVCLibDateBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.ProtocolLabel);
			this.Controls.Add(this.ProtocolDbcTextBox);
			this.Controls.Add(this.ConclusionLabel);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.ServicesCountLabel);
			this.Controls.Add(this.ServicesCountAKUZNumBox);
			this.Controls.Add(this.CdaServiceInstrResearchNorviNexsLabel);
			this.Controls.Add(this.CdaServiceInstrResearchNorviNexsDbcListView2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CdaDgnInstrResearchNorviNexsLabel);
			this.Controls.Add(this.CdaEquipmentSignstuddbcListView);
			this.Controls.Add(this.CdaDgnInstrResearchNorviNexsDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(685, 595);
			this.MinimumSize = new System.Drawing.Size(685, 595);
			this.Name = "CdaResinfoSignstudForm";
			this.Size = new System.Drawing.Size(685, 595);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
