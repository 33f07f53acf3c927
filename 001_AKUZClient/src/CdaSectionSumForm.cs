/*
 * A data-bound panel shows a CDA_SECTION_SUM: the patient's name, a list of medicament treatments,
 * a list of non-medicament treatments and, for some owners, a list of VIMIS_VMP records.
 * CustomInitControls fetches the summary's five possible parent references. It routes the patient
 * label through the first one that is set, then binds each list view to a collection and its
 * column attributes. RefreshData does one-time setup that depends on the owner form's type, then
 * re-evaluates whether non-medicament items may be added. Add and delete events on both treatment
 * lists call RefreshData again, so that rule stays current after every edit.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra;
using PriteTra.Expression;
using VCLib.Expressions;
using VCLib.Entities;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionSumForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private VCLibListView CdaMedicamentsDbcListView2;
        private VCLibListView CdaNonMedicamentsDbcListView2;
        private Label CdaSectionLinkDiagnosissLabel;
        private Label CdaMedicamentsLabel;
        private Label CdaNonMedicamentsLabel;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private DbcLabel PatientdbcLabel;
        private VCLibListView VMPListView;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private Label label1;
        private Label OnlyOnelabel1;

        /// <summary>
        /// Casts base.DataObjectAtPath on every read, so the bound object must be a CDA_SECTION_SUM
        /// or the cast throws.
        /// </summary>
        private CDA_SECTION_SUM CdaSectionSum
        {
            get { return (CDA_SECTION_SUM)base.DataObjectAtPath; }
        }

        public CdaSectionSumForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CDA_SECTION_SUM Sum = CdaSectionSum;

            // These five references are the candidate parents tested below; listing them in
            // FetchAttributes before Fetch(false) lets the null checks see them.
            PathsCollection attributes = new PathsCollection();
            attributes.Add(CDA_SECTION_SUM.sipCdaHospitalEpicris);
            attributes.Add(CDA_SECTION_SUM.sipCdaMaterinityEpicris);
            attributes.Add(CDA_SECTION_SUM.sipVimisHospitalEpicrisis);
            attributes.Add(CDA_SECTION_SUM.sipCdaMatherinityHospDischargeEpicrisisRenmezo);
            attributes.Add(CDA_SECTION_SUM.sipCdaHospitalDischargeEpicrisisRenmezo);
            Sum.FetchAttributes = attributes;
            CdaSectionSum.Fetch(false);
            // The first non-null parent wins and later ones are ignored. If all five are null, the
            // label gets no data path but is still connected.
            if (CdaSectionSum.CdaHospitalEpicris != null)
            {
                PatientdbcLabel.SetDataPath(new Path(
                    CDA_SECTION_SUM.sipCdaHospitalEpicris,
                    CDA_HOSPITAL_EPICRIS.sipCardNote,
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO));
            }
            else if (CdaSectionSum.CdaMaterinityEpicris != null)
            {
                PatientdbcLabel.SetDataPath(new Path(
                    CDA_SECTION_SUM.sipCdaMaterinityEpicris,
                    CDA_MATERINITY_EPICRIS.sipCardNote,
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO));
            }
            else if (CdaSectionSum.VimisHospitalEpicrisis != null)
            {
                PatientdbcLabel.SetDataPath(new Path(
                    CDA_SECTION_SUM.sipVimisHospitalEpicrisis,
                    VIMIS_HOSPITAL_EPICRISIS.sipCardNote,
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO));
            }
            else if (CdaSectionSum.CdaMatherinityHospDischargeEpicrisisRenmezo != null)
            {
                PatientdbcLabel.SetDataPath(new Path(
                    CDA_SECTION_SUM.sipCdaMatherinityHospDischargeEpicrisisRenmezo,
                    CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.sipCardNote,
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO));
            }
            else if (CdaSectionSum.CdaHospitalDischargeEpicrisisRenmezo != null)
            {
                PatientdbcLabel.SetDataPath(new Path(
                    CDA_SECTION_SUM.sipCdaHospitalDischargeEpicrisisRenmezo,
                    CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO.sipCardNote,
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO));
            }
            Connect(PatientdbcLabel);

            // The four attribute paths fill the four designer columns in order: start date, end
            // date, signature and substance name.
            CdaMedicamentsDbcListView2.SetDataPath(new Path(CDA_SECTION_SUM.sicCdaMedicaments));
               // списки отображаемых атрибутов
            PathsList listPaths = new PathsList();
            listPaths.Add(new Path(CDA_MEDICAMENT.siaDateBegin));
            listPaths.Add(new Path(CDA_MEDICAMENT.siaDateEnd));
            listPaths.Add(new Path(CDA_MEDICAMENT.siaSignature));
            listPaths.Add(new Path(CDA_MEDICAMENT.sipEhrRusDvl105, EHR_RUS_DVL105.siaNameEHR));
            CdaMedicamentsDbcListView2.Attributes = listPaths;
            Connect(CdaMedicamentsDbcListView2);

            CdaNonMedicamentsDbcListView2.SetDataPath(new Path(CDA_SECTION_SUM.sicCdaNonMedicaments));
            // списки отображаемых атрибутов
            listPaths = new PathsList();
            listPaths.Add(new Path(CDA_NON_MEDICAMENT.siaDateBegin));
            listPaths.Add(new Path(CDA_NON_MEDICAMENT.siaDateEnd));
            listPaths.Add(new Path(CDA_NON_MEDICAMENT.siaSignature));
            // The service column shows the linked medical service's display name rather than a
            // single attribute.
            listPaths.Add(new Path(CDA_NON_MEDICAMENT.sipMedicalService, BaseObject.SSDisplayName));
            CdaNonMedicamentsDbcListView2.Attributes = listPaths;
            Connect(CdaNonMedicamentsDbcListView2);

            // This is the same three-owner test as in RefreshData. For those owners the VMP list
            // is never bound, and RefreshData hides it.
            if (!((this.Owner is CdaHospitalDischargeEpicrisisRenmezoForm) || (this.Owner is CdaNewbornRenmezoForm) || (this.Owner is CdaMatherinityHospDischargeEpicrisisRenmezoForm)))
            {
                VMPListView.SetDataPath(CDA_SECTION_SUM.sicVimisVmps);
                listPaths = new PathsList();
                // Five paths feed the five columns defined in InitializeComponent: number, start
                // date, start time, code, name.
                listPaths.Add(VIMIS_VMP.siaNumber);
                listPaths.Add(VIMIS_VMP.siaVMPDateBegin);
                listPaths.Add(VIMIS_VMP.siaVMPTimeBegin);
                listPaths.Add(new Path(VIMIS_VMP.sipEhrRusOo4khhdi90, EHR_RUS_OO4KHHDI90.siaIdEHR));
                listPaths.Add(new Path(VIMIS_VMP.sipEhrRusOo4khhdi90, EHR_RUS_OO4KHHDI90.siaNameEHR));
                VMPListView.Attributes = listPaths;
                Connect(VMPListView);
            }
            
        }

        /// <summary>
        /// Makes the owner- and context-dependent setup in RefreshData run only on its first call.
        /// </summary>
        private bool firstRefresh = true;
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
                if ((this.Owner is CdaHospitalDischargeEpicrisisRenmezoForm)||
                    (this.Owner is CdaNewbornRenmezoForm)||
                    (this.Owner is CdaMatherinityHospDischargeEpicrisisRenmezoForm))
                {
                    // Hiding the label and list together leaves no visible caption for an unbound
                    // list.
                    label1.Visible = false;
                    VMPListView.Visible = false;
                    Refresh();
                    // All three owner types share this validation context in place of whatever the
                    // base form set.
                    ValidationContext = new CdaHospitalDischargeEpicrisisRenmezoContext();
                } 

                // The VMP list is created disabled in InitializeComponent; only a Context of
                // "vimis" enables it.
                if (this.Context == "vimis")
                {
                    this.VMPListView.Enabled = true;
                }
            }

            // This check runs on every refresh because item counts change. For example, adding one
            // non-medicament gives Count 1, so adding is switched off; deleting it fires
            // OnDeleted, RefreshData runs, Count is 0 and adding is allowed again.
            if ((this.Owner is CdaHospitalDischargeEpicrisisRenmezoForm)||
                (this.Owner is CdaNewbornRenmezoForm)||
                (this.Owner is CdaMatherinityHospDischargeEpicrisisRenmezoForm))
            {
                if (CdaSectionSum.CdaNonMedicaments.Count > 0)
                {
                    CdaNonMedicamentsDbcListView2.CanAddObjects = false;
                }
                else
                {
                    CdaNonMedicamentsDbcListView2.CanAddObjects = true;
                }
            }            
            // The base refresh runs after the flags above are set, so the controls redraw with the
            // current CanAddObjects and visibility.
            base.RefreshData();
        }


        /// <summary>
        /// Wired to OnAdded and OnDeleted of both treatment lists, so every edit there re-runs the
        /// add-permission check.
        /// </summary>
        private void ListViewItemsChanged(object sender, DbcListViewEventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release the rest.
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
        /// Designer layout: the form's minimum and maximum size are both 758x705, so it cannot be
        /// resized. The VMP list starts disabled and the "only one" note starts hidden. Column
        /// headers are added in the same order as the attribute paths set in CustomInitControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaSectionLinkDiagnosissLabel = new Label();
            this.CdaMedicamentsLabel = new Label();
            this.CdaNonMedicamentsLabel = new Label();
            this.CdaMedicamentsDbcListView2 = new VCLibListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.CdaNonMedicamentsDbcListView2 = new VCLibListView();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.PatientdbcLabel = new DbcLabel();
            this.VMPListView = new VCLibListView();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.columnHeader13 = new ColumnHeader();
            this.label1 = new Label();
            this.OnlyOnelabel1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionLinkDiagnosissLabel
            // 
            this.CdaSectionLinkDiagnosissLabel.AutoSize = true;
            this.CdaSectionLinkDiagnosissLabel.BackColor = Color.Transparent;
            this.CdaSectionLinkDiagnosissLabel.Location = new Point(12, 10);
            this.CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
            this.CdaSectionLinkDiagnosissLabel.Size = new Size(50, 13);
            this.CdaSectionLinkDiagnosissLabel.TabIndex = 0;
            this.CdaSectionLinkDiagnosissLabel.Text = "Пациент";
            // 
            // CdaMedicamentsLabel
            // 
            this.CdaMedicamentsLabel.AutoSize = true;
            this.CdaMedicamentsLabel.BackColor = Color.Transparent;
            this.CdaMedicamentsLabel.Location = new Point(12, 36);
            this.CdaMedicamentsLabel.Name = "CdaMedicamentsLabel";
            this.CdaMedicamentsLabel.Size = new Size(148, 13);
            this.CdaMedicamentsLabel.TabIndex = 6;
            this.CdaMedicamentsLabel.Text = "Медикаментозное лечение:";
            // 
            // CdaNonMedicamentsLabel
            // 
            this.CdaNonMedicamentsLabel.AutoSize = true;
            this.CdaNonMedicamentsLabel.BackColor = Color.Transparent;
            this.CdaNonMedicamentsLabel.Location = new Point(12, 236);
            this.CdaNonMedicamentsLabel.Name = "CdaNonMedicamentsLabel";
            this.CdaNonMedicamentsLabel.Size = new Size(164, 13);
            this.CdaNonMedicamentsLabel.TabIndex = 8;
            this.CdaNonMedicamentsLabel.Text = " Немедикаментозное лечение:";
            // 
            // CdaMedicamentsDbcListView2
            // 
            this.CdaMedicamentsDbcListView2.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.CdaMedicamentsDbcListView2.GridLines = true;
            this.CdaMedicamentsDbcListView2.HideSelection = false;
            this.CdaMedicamentsDbcListView2.Location = new Point(217, 34);
            this.CdaMedicamentsDbcListView2.MultiSelect = false;
            this.CdaMedicamentsDbcListView2.Name = "CdaMedicamentsDbcListView2";
            this.CdaMedicamentsDbcListView2.SelectedObject = null;
            this.CdaMedicamentsDbcListView2.Size = new Size(538, 196);
            this.CdaMedicamentsDbcListView2.StyleType = null;
            this.CdaMedicamentsDbcListView2.TabIndex = 7;
            this.CdaMedicamentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMedicamentsDbcListView2.View = View.Details;
            this.CdaMedicamentsDbcListView2.ViewFilter = null;
            this.CdaMedicamentsDbcListView2.OnAdded += new DbcListViewEventHandler(this.ListViewItemsChanged);
            this.CdaMedicamentsDbcListView2.OnDeleted += new DbcListViewEventHandler(this.ListViewItemsChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата начала";
            this.columnHeader1.Width = 102;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата окончания";
            this.columnHeader2.Width = 109;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Сигнатура";
            this.columnHeader3.Width = 158;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Вещество";
            this.columnHeader4.Width = 158;
            // 
            // CdaNonMedicamentsDbcListView2
            // 
            this.CdaNonMedicamentsDbcListView2.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.CdaNonMedicamentsDbcListView2.GridLines = true;
            this.CdaNonMedicamentsDbcListView2.HideSelection = false;
            this.CdaNonMedicamentsDbcListView2.Location = new Point(217, 236);
            this.CdaNonMedicamentsDbcListView2.MultiSelect = false;
            this.CdaNonMedicamentsDbcListView2.Name = "CdaNonMedicamentsDbcListView2";
            this.CdaNonMedicamentsDbcListView2.SelectedObject = null;
            this.CdaNonMedicamentsDbcListView2.Size = new Size(538, 230);
            this.CdaNonMedicamentsDbcListView2.StyleType = null;
            this.CdaNonMedicamentsDbcListView2.TabIndex = 9;
            this.CdaNonMedicamentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaNonMedicamentsDbcListView2.View = View.Details;
            this.CdaNonMedicamentsDbcListView2.ViewFilter = null;
            this.CdaNonMedicamentsDbcListView2.OnAdded += new DbcListViewEventHandler(this.ListViewItemsChanged);
            this.CdaNonMedicamentsDbcListView2.OnDeleted += new DbcListViewEventHandler(this.ListViewItemsChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата начала";
            this.columnHeader5.Width = 103;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата окончания";
            this.columnHeader6.Width = 110;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Сигнатура";
            this.columnHeader7.Width = 156;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Услуга";
            this.columnHeader8.Width = 162;
            // 
            // PatientdbcLabel
            // 
            this.PatientdbcLabel.AutoSize = true;
            this.PatientdbcLabel.BackColor = Color.Transparent;
            this.PatientdbcLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.PatientdbcLabel.Location = new Point(214, 10);
            this.PatientdbcLabel.Name = "PatientdbcLabel";
            this.PatientdbcLabel.Size = new Size(66, 13);
            this.PatientdbcLabel.TabIndex = 10;
            this.PatientdbcLabel.Text = "dbcLabel1";
            // 
            // VMPListView
            // 
            this.VMPListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.VMPListView.Enabled = false;
            this.VMPListView.GridLines = true;
            this.VMPListView.HideSelection = false;
            this.VMPListView.Location = new Point(217, 472);
            this.VMPListView.MultiSelect = false;
            this.VMPListView.Name = "VMPListView";
            this.VMPListView.SelectedObject = null;
            this.VMPListView.Size = new Size(538, 230);
            this.VMPListView.StyleType = null;
            this.VMPListView.TabIndex = 11;
            this.VMPListView.UseCompatibleStateImageBehavior = false;
            this.VMPListView.View = View.Details;
            this.VMPListView.ViewFilter = null;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Номер";
            this.columnHeader9.Width = 103;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Дата начала";
            this.columnHeader10.Width = 110;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Время начала";
            this.columnHeader11.Width = 156;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Код";
            this.columnHeader12.Width = 162;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Наименование";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 472);
            this.label1.Name = "label1";
            this.label1.Size = new Size(144, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Высокотехн. мед. помощь:";
            // 
            // OnlyOnelabel1
            // 
            this.OnlyOnelabel1.AutoSize = true;
            this.OnlyOnelabel1.BackColor = Color.Transparent;
            this.OnlyOnelabel1.Location = new Point(12, 260);
            this.OnlyOnelabel1.Name = "OnlyOnelabel1";
            this.OnlyOnelabel1.Size = new Size(151, 13);
            this.OnlyOnelabel1.TabIndex = 14;
            this.OnlyOnelabel1.Text = "(Можно заполнить только 1)";
            this.OnlyOnelabel1.Visible = false;
            // 
            // CdaSectionSumForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.OnlyOnelabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VMPListView);
            this.Controls.Add(this.PatientdbcLabel);
            this.Controls.Add(this.CdaSectionLinkDiagnosissLabel);
            this.Controls.Add(this.CdaMedicamentsLabel);
            this.Controls.Add(this.CdaMedicamentsDbcListView2);
            this.Controls.Add(this.CdaNonMedicamentsLabel);
            this.Controls.Add(this.CdaNonMedicamentsDbcListView2);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new Size(758, 705);
            this.MinimumSize = new Size(758, 705);
            this.Name = "CdaSectionSumForm";
            this.Size = new Size(758, 705);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
