/*
 * Edits a CDA_SIGNSTUD_RESINFO record in a fixed-size data form whose controls are bound to
 * attribute paths rather than filled by hand. The constructor builds the layout.
 * CustomInitControls then gives each control its path and connects it to the form, so each control
 * must exist before it is bound. Double-clicking a row in any of the four lists opens a clone of
 * that item in its own form and merges the result back, then marks the form dirty and refreshes
 * it. Editing the services list rewrites the services-count box from the collection size.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.DataAccess;
using VCLib.Entities;
using VMP.Entities;
using EHR.Entities;
using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
    public class CdaSignstudResinfoForm : AKUZDataForm
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose only releases it if
        /// something else has set it.
        /// </summary>
        private IContainer components;
        #region Top-level components

        private PriteTra.UI.VCLibLinkBox
            EhrRusQbreemvdruVCLibLinkBox;
        private System.Windows.Forms.Label
            EhrRusQbreemvdruLabel;
        private System.Windows.Forms.Label
            VimisInnerDiagnosissLabel;
        protected PriteTra.UI.VCLibListView
            CdaSignstudResinfoEquipmentsDbcListView;
        private System.Windows.Forms.ColumnHeader
            columnHeader6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Shares its data path with InstrumentalResearchDateTimeVcLibDateBox but formats as
        /// "HH:mm" with its button hidden, so the pair shows the date and the time of one stored
        /// value.
        /// </summary>
        private VCLibDateBox InstrumentalResearchTimeVcLibDateBox;
        private VCLibDateBox InstrumentalResearchDateTimeVcLibDateBox;
        private VCLibLinkBox PostVcLibLinkBox;
        private Label label2;
        private DbcTextBox ProtocolDbcTextBox;
        private Label label3;
        private DbcTextBox ConclusionDbcTextBox;
        private Label label4;
        private Label label6;
        protected VCLibListView CdaSignstudResinfoMkbLinksVcLibListView;
        private ColumnHeader columnHeader1;
        private Label label7;
        protected VCLibListView CdaServiceInstrResearchNorviNexsVcLibListView;
        private ColumnHeader columnHeader2;
        private DbcTextBox ServicesCountDbcTextBox;
        private Label label8;
        private Label label9;
        protected VCLibListView CdaDgnInstrResearchNorviNexsVcLibListView;
        private ColumnHeader columnHeader3;
        private DbcTextBox DocLinkExtensionDbcTextBox;
        private DbcTextBox DocLinkIdDbcTextBox;
        private Label MISIdLabel;
        private Label label1;
        #endregion


        /// <summary>
        /// A direct cast, so any data object that is not a CDA_SIGNSTUD_RESINFO throws
        /// InvalidCastException here, while a null object passes through as null.
        /// </summary>
        private CDA_SIGNSTUD_RESINFO CdaSignstudResinfo { get { return (CDA_SIGNSTUD_RESINFO)this.DataObjectAtPath; } }

        /// <summary>
        /// Only lays out the controls; data binding happens later in CustomInitControls.
        /// </summary>
        public CdaSignstudResinfoForm()
        {
            InitializeComponent();
        }

        #region Visual designer invokes

        /// <summary>
        /// Each control gets its data path first and is then connected to the form. Paths come from
        /// CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO or CDA_SIGNSTUD_RESINFO, depending on where the
        /// attribute is declared.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRusQbreemvdruVCLibLinkBox.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sipEhrRusQbreemvdru);
            this.Connect(this.EhrRusQbreemvdruVCLibLinkBox);

            this.InstrumentalResearchDateTimeVcLibDateBox.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaInstrumentalResearchDateTime);
            this.Connect(this.InstrumentalResearchDateTimeVcLibDateBox);

            // Bound to the same attribute as the date box above, so a change in either box edits
            // the same DateTime.
            this.InstrumentalResearchTimeVcLibDateBox.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaInstrumentalResearchDateTime);
            this.Connect(this.InstrumentalResearchTimeVcLibDateBox);

            this.PostVcLibLinkBox.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sipPost);
            this.Connect(this.PostVcLibLinkBox);

            this.CdaSignstudResinfoEquipmentsDbcListView.
                SetDataPath(CDA_SIGNSTUD_RESINFO.sicCdaSignstudResinfoEquipments);
            // Attributes picks which attribute of each equipment item fills the single
            // "Наименование" column.
            this.CdaSignstudResinfoEquipmentsDbcListView.Attributes = new PathsList(CDA_SIGNSTUD_RESINFO_EQUIPMENT.siaName);
            this.Connect(this.CdaSignstudResinfoEquipmentsDbcListView);

            this.DocLinkIdDbcTextBox.
                SetDataPath(CDA_SIGNSTUD_RESINFO.siaDocLinkId);
            this.Connect(this.DocLinkIdDbcTextBox);

            this.DocLinkExtensionDbcTextBox.
                SetDataPath(CDA_SIGNSTUD_RESINFO.siaDocLinkExtension);
            this.Connect(this.DocLinkExtensionDbcTextBox);

            this.ProtocolDbcTextBox.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaProtocol);
            this.Connect(this.ProtocolDbcTextBox);

            this.ConclusionDbcTextBox.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaConclusion);
            this.Connect(this.ConclusionDbcTextBox);

            this.CdaSignstudResinfoMkbLinksVcLibListView.
                SetDataPath(CDA_SIGNSTUD_RESINFO.sicCdaSignstudResinfoMkbLinks);
            this.CdaSignstudResinfoMkbLinksVcLibListView.Attributes = new PathsList(CDA_SIGNSTUD_RESINFO_MKB_LINK.siaMkbDesc);
            this.Connect(this.CdaSignstudResinfoMkbLinksVcLibListView);

            this.ServicesCountDbcTextBox.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaServicesCount);
            this.Connect(this.ServicesCountDbcTextBox);

            this.CdaServiceInstrResearchNorviNexsVcLibListView.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sicCdaServiceInstrResearchNorviNexs);
            // A two-step path: for each service item it follows the sipEhrRus5p7qt9v2nb link, then
            // reads siaNameEHR from the linked object for the column text.
            this.CdaServiceInstrResearchNorviNexsVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CDA_SERVICE_KAS_RENMEZO.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR }));
            this.Connect(this.CdaServiceInstrResearchNorviNexsVcLibListView);

            this.CdaDgnInstrResearchNorviNexsVcLibListView.
                SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sicCdaDgnInstrResearchNorviNexs);
            this.CdaDgnInstrResearchNorviNexsVcLibListView.Attributes = new PathsList(CDA_DGN_KAS_RENMEZO.siaMKBDesc);
            this.Connect(this.CdaDgnInstrResearchNorviNexsVcLibListView);


        }

        /// <summary>
        /// Standard dispose pattern: the owned container is released only on an explicit dispose,
        /// then the base form releases its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The editor works on a clone, so cancelling or closing it leaves the item in the list
        /// untouched.
        /// </summary>
        private void CdaSignstudResinfoEquipmentsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_SIGNSTUD_RESINFO_EQUIPMENT cureOld = (this.CdaSignstudResinfoEquipmentsDbcListView.SelectedObject as CDA_SIGNSTUD_RESINFO_EQUIPMENT);
            CDA_SIGNSTUD_RESINFO_EQUIPMENT cureNew = cureOld.Clone() as CDA_SIGNSTUD_RESINFO_EQUIPMENT;
            // A null result, or a result of another type that the as-cast turns into null, means
            // nothing is merged.
            cureNew = OpenFormProcess.Run(cureNew, true, null, this) as CDA_SIGNSTUD_RESINFO_EQUIPMENT;
            if (cureNew != null)
            {
                // MergeFrom copies the edited values into the original item, which keeps its place
                // in the bound collection.
                cureOld.MergeFrom(cureNew);
                // The item is changed in place rather than through a bound control, so the form is
                // marked dirty here and then redrawn so the list shows the new values.
                SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit, merge and refresh steps as the equipment handler, applied to the
        /// selected pathology item.
        /// </summary>
        private void CdaSignstudResinfoMkbLinksVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_SIGNSTUD_RESINFO_MKB_LINK csrmlOld = (this.CdaSignstudResinfoMkbLinksVcLibListView.SelectedObject as CDA_SIGNSTUD_RESINFO_MKB_LINK);
            CDA_SIGNSTUD_RESINFO_MKB_LINK csrmlNew = csrmlOld.Clone() as CDA_SIGNSTUD_RESINFO_MKB_LINK;
            csrmlNew = OpenFormProcess.Run(csrmlNew, true, null, this) as CDA_SIGNSTUD_RESINFO_MKB_LINK;
            if (csrmlNew != null)
            {
                csrmlOld.MergeFrom(csrmlNew);
                SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit, merge and refresh steps, applied to the selected medical service.
        /// </summary>
        private void CdaServiceInstrResearchNorviNexsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO cureOld = (this.CdaServiceInstrResearchNorviNexsVcLibListView.SelectedObject as CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO);
            CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO cureNew = cureOld.Clone() as CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO;
            cureNew = OpenFormProcess.Run(cureNew, true, null, this) as CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO;
            if (cureNew != null)
            {
                cureOld.MergeFrom(cureNew);
                SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Keeps the count box in step with the list: with three services left after an edit, the
        /// box reads "3". Only the box text is set here, not the attribute itself.
        /// </summary>
        private void CdaServiceInstrResearchNorviNexsVcLibListView_OnEdited(object sender, EventArgs e)
        {
            this.ServicesCountDbcTextBox.Text = this.CdaSignstudResinfo.CdaServiceInstrResearchNorviNexs.Count.ToString();
        }

        /// <summary>
        /// Same clone, edit, merge and refresh steps, applied to the selected diagnosis.
        /// </summary>
        private void CdaDgnInstrResearchNorviNexsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO cureOld = (this.CdaDgnInstrResearchNorviNexsVcLibListView.SelectedObject as CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO);
            CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO cureNew = cureOld.Clone() as CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO;
            cureNew = OpenFormProcess.Run(cureNew, true, null, this) as CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO;
            if (cureNew != null)
            {
                cureOld.MergeFrom(cureNew);
                SetDirty();
                this.RefreshData();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The left column starts at x 6 and the right column at x 450. Setting
        /// minimum, maximum and actual size all to 870 by 500 fixes the form's size. Layout is
        /// suspended and errorProvider is held in BeginInit until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaSignstudResinfoEquipmentsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.InstrumentalResearchTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.InstrumentalResearchDateTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CdaSignstudResinfoMkbLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.CdaServiceInstrResearchNorviNexsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CdaDgnInstrResearchNorviNexsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.DocLinkExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocLinkIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(3, 9);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(207, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 0;
            this.EhrRusQbreemvdruLabel.Text = "Вид инструментального исследования:";
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 135);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(164, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 7;
            this.VimisInnerDiagnosissLabel.Text = "Оборудование или устройство:";
            // 
            // EhrRusQbreemvdruVCLibLinkBox
            // 
            this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(6, 28);
            this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 1;
            // 
            // CdaSignstudResinfoEquipmentsDbcListView
            // 
            this.CdaSignstudResinfoEquipmentsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSignstudResinfoEquipmentsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaSignstudResinfoEquipmentsDbcListView.FullRowSelect = true;
            this.CdaSignstudResinfoEquipmentsDbcListView.GridLines = true;
            this.CdaSignstudResinfoEquipmentsDbcListView.HideSelection = false;
            this.CdaSignstudResinfoEquipmentsDbcListView.Location = new System.Drawing.Point(6, 154);
            this.CdaSignstudResinfoEquipmentsDbcListView.MultiSelect = false;
            this.CdaSignstudResinfoEquipmentsDbcListView.Name = "CdaSignstudResinfoEquipmentsDbcListView";
            this.CdaSignstudResinfoEquipmentsDbcListView.SelectedObject = null;
            this.CdaSignstudResinfoEquipmentsDbcListView.Size = new System.Drawing.Size(410, 92);
            this.CdaSignstudResinfoEquipmentsDbcListView.StyleType = null;
            this.CdaSignstudResinfoEquipmentsDbcListView.TabIndex = 8;
            this.CdaSignstudResinfoEquipmentsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaSignstudResinfoEquipmentsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaSignstudResinfoEquipmentsDbcListView.ViewFilter = null;
            this.CdaSignstudResinfoEquipmentsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudResinfoEquipmentsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 350;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(321, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Дата и время проведения инструментального исследования:";
            // 
            // InstrumentalResearchTimeVcLibDateBox
            // 
            this.InstrumentalResearchTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InstrumentalResearchTimeVcLibDateBox.ButtonVisible = false;
            this.InstrumentalResearchTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.InstrumentalResearchTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.InstrumentalResearchTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.InstrumentalResearchTimeVcLibDateBox.Location = new System.Drawing.Point(353, 70);
            this.InstrumentalResearchTimeVcLibDateBox.Name = "InstrumentalResearchTimeVcLibDateBox";
            this.InstrumentalResearchTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
            this.InstrumentalResearchTimeVcLibDateBox.TabIndex = 4;
            // 
            // InstrumentalResearchDateTimeVcLibDateBox
            // 
            this.InstrumentalResearchDateTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InstrumentalResearchDateTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.InstrumentalResearchDateTimeVcLibDateBox.Location = new System.Drawing.Point(6, 70);
            this.InstrumentalResearchDateTimeVcLibDateBox.Name = "InstrumentalResearchDateTimeVcLibDateBox";
            this.InstrumentalResearchDateTimeVcLibDateBox.Size = new System.Drawing.Size(341, 20);
            this.InstrumentalResearchDateTimeVcLibDateBox.TabIndex = 3;
            // 
            // PostVcLibLinkBox
            // 
            this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVcLibLinkBox.EnteredText = "";
            this.PostVcLibLinkBox.Location = new System.Drawing.Point(6, 112);
            this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
            this.PostVcLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.PostVcLibLinkBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Автор документа:";
            // 
            // ProtocolDbcTextBox
            // 
            this.ProtocolDbcTextBox.Location = new System.Drawing.Point(6, 268);
            this.ProtocolDbcTextBox.Multiline = true;
            this.ProtocolDbcTextBox.Name = "ProtocolDbcTextBox";
            this.ProtocolDbcTextBox.Size = new System.Drawing.Size(410, 100);
            this.ProtocolDbcTextBox.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 249);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(237, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Протокол инструментального исследования:";
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(6, 390);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(410, 100);
            this.ConclusionDbcTextBox.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 371);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Заключение:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(447, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Выявленные патологии:";
            // 
            // CdaSignstudResinfoMkbLinksVcLibListView
            // 
            this.CdaSignstudResinfoMkbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSignstudResinfoMkbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaSignstudResinfoMkbLinksVcLibListView.FullRowSelect = true;
            this.CdaSignstudResinfoMkbLinksVcLibListView.GridLines = true;
            this.CdaSignstudResinfoMkbLinksVcLibListView.HideSelection = false;
            this.CdaSignstudResinfoMkbLinksVcLibListView.Location = new System.Drawing.Point(450, 28);
            this.CdaSignstudResinfoMkbLinksVcLibListView.MultiSelect = false;
            this.CdaSignstudResinfoMkbLinksVcLibListView.Name = "CdaSignstudResinfoMkbLinksVcLibListView";
            this.CdaSignstudResinfoMkbLinksVcLibListView.SelectedObject = null;
            this.CdaSignstudResinfoMkbLinksVcLibListView.Size = new System.Drawing.Size(410, 115);
            this.CdaSignstudResinfoMkbLinksVcLibListView.StyleType = null;
            this.CdaSignstudResinfoMkbLinksVcLibListView.TabIndex = 14;
            this.CdaSignstudResinfoMkbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaSignstudResinfoMkbLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaSignstudResinfoMkbLinksVcLibListView.ViewFilter = null;
            this.CdaSignstudResinfoMkbLinksVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudResinfoMkbLinksVcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 350;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(447, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Медицинские услуги:";
            // 
            // CdaServiceInstrResearchNorviNexsVcLibListView
            // 
            this.CdaServiceInstrResearchNorviNexsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaServiceInstrResearchNorviNexsVcLibListView.FullRowSelect = true;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.GridLines = true;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.HideSelection = false;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.Location = new System.Drawing.Point(450, 165);
            this.CdaServiceInstrResearchNorviNexsVcLibListView.MultiSelect = false;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.Name = "CdaServiceInstrResearchNorviNexsVcLibListView";
            this.CdaServiceInstrResearchNorviNexsVcLibListView.SelectedObject = null;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.Size = new System.Drawing.Size(410, 115);
            this.CdaServiceInstrResearchNorviNexsVcLibListView.StyleType = null;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.TabIndex = 16;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.ViewFilter = null;
            this.CdaServiceInstrResearchNorviNexsVcLibListView.OnEdited += new System.EventHandler(this.CdaServiceInstrResearchNorviNexsVcLibListView_OnEdited);
            this.CdaServiceInstrResearchNorviNexsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaServiceInstrResearchNorviNexsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 350;
            // 
            // ServicesCountDbcTextBox
            // 
            this.ServicesCountDbcTextBox.Location = new System.Drawing.Point(450, 302);
            this.ServicesCountDbcTextBox.Name = "ServicesCountDbcTextBox";
            this.ServicesCountDbcTextBox.OnlyNumber = true;
            this.ServicesCountDbcTextBox.Size = new System.Drawing.Size(410, 20);
            this.ServicesCountDbcTextBox.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(447, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(169, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Количество медицинских услуг:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(447, 325);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Диагнозы:";
            // 
            // CdaDgnInstrResearchNorviNexsVcLibListView
            // 
            this.CdaDgnInstrResearchNorviNexsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaDgnInstrResearchNorviNexsVcLibListView.FullRowSelect = true;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.GridLines = true;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.HideSelection = false;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.Location = new System.Drawing.Point(450, 344);
            this.CdaDgnInstrResearchNorviNexsVcLibListView.MultiSelect = false;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.Name = "CdaDgnInstrResearchNorviNexsVcLibListView";
            this.CdaDgnInstrResearchNorviNexsVcLibListView.SelectedObject = null;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.Size = new System.Drawing.Size(410, 104);
            this.CdaDgnInstrResearchNorviNexsVcLibListView.StyleType = null;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.TabIndex = 20;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.ViewFilter = null;
            this.CdaDgnInstrResearchNorviNexsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnInstrResearchNorviNexsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 350;
            // 
            // DocLinkExtensionDbcTextBox
            // 
            this.DocLinkExtensionDbcTextBox.Location = new System.Drawing.Point(790, 470);
            this.DocLinkExtensionDbcTextBox.Name = "DocLinkExtensionDbcTextBox";
            this.DocLinkExtensionDbcTextBox.Size = new System.Drawing.Size(70, 20);
            this.DocLinkExtensionDbcTextBox.TabIndex = 24;
            // 
            // DocLinkIdDbcTextBox
            // 
            this.DocLinkIdDbcTextBox.Location = new System.Drawing.Point(450, 470);
            this.DocLinkIdDbcTextBox.Name = "DocLinkIdDbcTextBox";
            this.DocLinkIdDbcTextBox.Size = new System.Drawing.Size(334, 20);
            this.DocLinkIdDbcTextBox.TabIndex = 22;
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(447, 451);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(167, 13);
            this.MISIdLabel.TabIndex = 21;
            this.MISIdLabel.Text = "Ссылка на исходный документ:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(787, 451);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Расширение:";
            // 
            // CdaSignstudResinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.ProtocolDbcTextBox);
            this.Controls.Add(this.DocLinkIdDbcTextBox);
            this.Controls.Add(this.ServicesCountDbcTextBox);
            this.Controls.Add(this.DocLinkExtensionDbcTextBox);
            this.Controls.Add(this.PostVcLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.InstrumentalResearchTimeVcLibDateBox);
            this.Controls.Add(this.InstrumentalResearchDateTimeVcLibDateBox);
            this.Controls.Add(this.CdaDgnInstrResearchNorviNexsVcLibListView);
            this.Controls.Add(this.CdaServiceInstrResearchNorviNexsVcLibListView);
            this.Controls.Add(this.CdaSignstudResinfoMkbLinksVcLibListView);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CdaSignstudResinfoEquipmentsDbcListView);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(870, 500);
            this.MinimumSize = new System.Drawing.Size(870, 500);
            this.Name = "CdaSignstudResinfoForm";
            this.Size = new System.Drawing.Size(870, 500);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
		#endregion

    }
}
