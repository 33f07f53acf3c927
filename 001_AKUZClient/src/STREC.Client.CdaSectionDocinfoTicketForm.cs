/*
 * Editing card for a CDA_SECTION_DOCINFO_TICKET object, read from the base form's
 * DataObjectAtPath. InitializeComponent lays out labels and editors, and CustomInitControls binds
 * each editor to one attribute path of that object. Link boxes bind to sip-prefixed paths and all
 * other editors to sia-prefixed ones. Three handlers add behaviour. Editing ProdolzhGospit sets or
 * clears EhrRusS0JLHGTLBJ on the object and refreshes that link box. Opening either of two
 * link-box pickers installs a hidden filter of fixed siaIdEHR values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;

using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Представляет карточку объекта <see cref="CDA_SECTION_DOCINFO_TICKET"/>.
    /// </summary>
    public class CdaSectionDocinfoTicketForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private VCLibLinkBox MestoOkazSkorojMedicPomoschVCLibLinkBox;
        private VCLibDateBox DataVizovSkorojMedicPomoschVCLibDateBox;
        /// <summary>
        /// Time half of the call date and time: it has its own attribute path, separate from the
        /// date box, and is shown as "HH:mm" with its picker button hidden.
        /// </summary>
        private VCLibDateBox VremyaVizovSkorojMedicPomoschVCLibDateBox;
        private VCLibDateBox DataNeschastnSluchaVCLibDateBox;
        /// <summary>
        /// Time half of the accident date and time, set up the same way as the call time box.
        /// </summary>
        private VCLibDateBox VremyaNeschastnSluchaVCLibDateBox;
        private VCLibLinkBox ObstoNeschastnSluchaVCLibLinkBox;
        private DbcTextBox OkazMedicPomoschjDbcTextBox;
        private VCLibLinkBox SposobTransportVCLibLinkBox;
        private VCLibLinkBox DivisionVCLibLinkBox;
        private DbcTextBox DiagnozDbcTextBox;
        private VCLibLinkBox RoljMedicRabotnUstanDiagnVCLibLinkBox;
        private VCLibLinkBox PoliklNeotlPomoschSkorojMedicPVCLibLinkBox;
        /// <summary>
        /// Limited to 0..100 by the designer settings; its OnEdited event drives
        /// ProdolzhGospitAKUZNumBox_OnEdited.
        /// </summary>
        private AKUZNumBox ProdolzhGospitAKUZNumBox;
        private DbcCheckBox OkazPomoschjAmbulDbcCheckBox;
        private VCLibLinkBox RezuljtObraschVCLibLinkBox;
        private VCLibDateBox DataVipiskIzStaciVCLibDateBox;
        private DbcTextBox ZamechMedicOrganRabotBrigadSkoDbcTextBox;
        private Label MestoOkazSkorojMedicPomoschLabel;
        private Label DataVizovSkorojMedicPomoschLabel;
        private Label DataNeschastnSluchaLabel;
        private Label ObstoNeschastnSluchaLabel;
        private Label OkazMedicPomoschjLabel;
        private Label SposobTransportLabel;
        private Label DivisionLabel;
        private Label DiagnozLabel;
        private Label RoljMedicRabotnUstanDiagnLabel;
        private Label PoliklNeotlPomoschSkorojMedicPLabel;
        private Label ProdolzhGospitLabel;
        private Label RezuljtObraschLabel;
        private Label DataVipiskIzStaciLabel;
        private Label ZamechMedicOrganRabotBrigadSkoLabel;
        /// <summary>
        /// Sits beside the "Ед. изм.:" label (label1) on the ProdolzhGospit row and is also written
        /// by ProdolzhGospitAKUZNumBox_OnEdited, not only by the user.
        /// </summary>
        private VCLibLinkBox EhrRusS0JLHGTLBJvcLibLinkBox;
        private Label label1;
        private DbcTextBox PlaceEmergencyCareDbcTextBox;
        private DbcTextBox CircumstancesAccidentDbcTextBox;

        /// <summary>
        /// Возвращает объект экземпляра с которым связана карточка.
        /// <para>Возвращает текущий экземпляр объекта связанного с карточкой для выполнения операций с ним.</para>
        /// </summary>
        private CDA_SECTION_DOCINFO_TICKET CdaSectionDocinfoTicket
        {
            get
            {
                // A direct cast: an object of another type throws InvalidCastException, while null
                // passes through as null.
                return (CDA_SECTION_DOCINFO_TICKET)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CdaSectionDocinfoTicketForm"/>.
        /// </summary>
        public CdaSectionDocinfoTicketForm()
        {
            // Only builds and positions the controls; data binding happens separately in
            // CustomInitControls.
            InitializeComponent();
        }

        /// <summary>
        /// Вызывает инициализацию контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each editor gets its data path and is then passed to Connect; all 20 editing
            // controls declared above have such a pair. A new editor needs a pair here as well as
            // its designer setup.
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.sipMestoOkazSkorojMedicPomosch);
            Connect(this.MestoOkazSkorojMedicPomoschVCLibLinkBox);
            this.PlaceEmergencyCareDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaPlaceEmergencyCare);
            Connect(this.PlaceEmergencyCareDbcTextBox);
            // The date and time of the call are separate attributes with separate controls, so the
            // date box and the time box each need their own pair.
            this.DataVizovSkorojMedicPomoschVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaDataVizovSkorojMedicPomosch);
            Connect(this.DataVizovSkorojMedicPomoschVCLibDateBox);
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaVremyaVizovSkorojMedicPomosch);
            Connect(this.VremyaVizovSkorojMedicPomoschVCLibDateBox);
            this.DataNeschastnSluchaVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaDataNeschastnSlucha);
            Connect(this.DataNeschastnSluchaVCLibDateBox);
            this.VremyaNeschastnSluchaVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaVremyaNeschastnSlucha);
            Connect(this.VremyaNeschastnSluchaVCLibDateBox);
            this.ObstoNeschastnSluchaVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.sipObstoNeschastnSlucha);
            Connect(this.ObstoNeschastnSluchaVCLibLinkBox);
            this.CircumstancesAccidentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaCircumstancesAccident);
            Connect(this.CircumstancesAccidentDbcTextBox);
            this.OkazMedicPomoschjDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaOkazMedicPomoschj);
            Connect(this.OkazMedicPomoschjDbcTextBox);
            this.SposobTransportVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.sipSposobTransport);
            Connect(this.SposobTransportVCLibLinkBox);
            this.DivisionVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.sipDivision);
            Connect(this.DivisionVCLibLinkBox);
            this.DiagnozDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaDiagnoz);
            Connect(this.DiagnozDbcTextBox);
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.sipRoljMedicRabotnUstanDiagn);
            Connect(this.RoljMedicRabotnUstanDiagnVCLibLinkBox);
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.sipPoliklNeotlPomoschSkorojMedicP);
            Connect(this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox);
            // This box's edits also update EhrRusS0JLHGTLBJ through the OnEdited handler below.
            this.ProdolzhGospitAKUZNumBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaProdolzhGospit);
            Connect(this.ProdolzhGospitAKUZNumBox);
            this.EhrRusS0JLHGTLBJvcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.sipEhrRusS0JLHGTLBJ);
            Connect(this.EhrRusS0JLHGTLBJvcLibLinkBox);
            this.OkazPomoschjAmbulDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaOkazPomoschjAmbul);
            Connect(this.OkazPomoschjAmbulDbcCheckBox);
            this.RezuljtObraschVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.sipRezuljtObrasch);
            Connect(this.RezuljtObraschVCLibLinkBox);
            this.DataVipiskIzStaciVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaDataVipiskIzStaci);
            Connect(this.DataVipiskIzStaciVCLibDateBox);
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_TICKET.siaZamechMedicOrganRabotBrigadSko);
            Connect(this.ZamechMedicOrganRabotBrigadSkoDbcTextBox);
        }
        private void ProdolzhGospitAKUZNumBox_OnEdited (object sender, EventArgs e)
        {
            // A null ProdolzhGospit clears the linked value. Any other value, 0 included, sets it
            // to the GetEhr result for this entity and attribute with the fixed argument 565.
            // Because the handler writes the object directly rather than going through the
            // control, the link box is refreshed afterwards.
            CdaSectionDocinfoTicket.EhrRusS0JLHGTLBJ = CdaSectionDocinfoTicket.ProdolzhGospit.IsNull ? null : (EHR_RUS_S0JLHGTLBJ)GetEhrProcess.GetEhr("AKUZ.CDA_SECTION_DOCINFO_TICKET", "EhrRusS0JLHGTLBJ", 565, null);
            // Without this refresh the link box would keep showing the value it had before the
            // handler changed the object.
            EhrRusS0JLHGTLBJvcLibLinkBox.RefreshData();
        }

        private void RoljMedicRabotnUstanDiagnVCLibLinkBox_OnSelecting (object sender, EventArgs e)
        {
            // Runs each time the picker starts selecting and rebuilds the list, so the previous
            // HiddenFilter is replaced rather than extended.
            LexemList vmpCodesList = new LexemList();
            vmpCodesList.Add(new ConstOperand(1));
            vmpCodesList.Add(new ConstOperand(10));
            // Only rows whose EHR_RUS_RL682.siaIdEHR is 1 or 10 are offered. For example, a row
            // with siaIdEHR 5 is hidden from the picker.
            RoljMedicRabotnUstanDiagnVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_RL682.siaIdEHR, vmpCodesList, CriterionOperator.In);

        }

        private void PoliklNeotlPomoschSkorojMedicPVCLibLinkBox_OnSelecting (object sender, EventArgs e)
        {
            // The same pattern as the role picker, but with three allowed identifiers.
            LexemList vmpCodesList = new LexemList();
            vmpCodesList.Add(new ConstOperand(1124));
            vmpCodesList.Add(new ConstOperand(1105));
            vmpCodesList.Add(new ConstOperand(1896));
            // Only rows whose EHR_RUS_OOVP672A8N.siaIdEHR is 1124, 1105 or 1896 are offered. The
            // HiddenFilter is set on every opening of the picker.
            PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_OOVP672A8N.siaIdEHR, vmpCodesList, CriterionOperator.In);

        }

        /// <summary>
        /// Вызывается при уничтожении.
        /// </summary>
        /// <param name="disposing">Значение <see langword="true"/> указывает, что необходимо использовать финализаторы всех объектов, связанных с текущим компонентом удаляем из общей памяти.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on explicit disposal, not during
            // finalization, and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always called, so its own resources are released in both cases.
            base.Dispose(disposing);
        }

        #region - Component Designer generated code -
        /// <summary>
        /// Инициализирует компоненты.
        /// </summary>
        private void InitializeComponent()
        {
            this.MestoOkazSkorojMedicPomoschLabel = new System.Windows.Forms.Label();
            this.DataVizovSkorojMedicPomoschLabel = new System.Windows.Forms.Label();
            this.DataNeschastnSluchaLabel = new System.Windows.Forms.Label();
            this.ObstoNeschastnSluchaLabel = new System.Windows.Forms.Label();
            this.OkazMedicPomoschjLabel = new System.Windows.Forms.Label();
            this.SposobTransportLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.DiagnozLabel = new System.Windows.Forms.Label();
            this.RoljMedicRabotnUstanDiagnLabel = new System.Windows.Forms.Label();
            this.PoliklNeotlPomoschSkorojMedicPLabel = new System.Windows.Forms.Label();
            this.ProdolzhGospitLabel = new System.Windows.Forms.Label();
            this.RezuljtObraschLabel = new System.Windows.Forms.Label();
            this.DataVipiskIzStaciLabel = new System.Windows.Forms.Label();
            this.ZamechMedicOrganRabotBrigadSkoLabel = new System.Windows.Forms.Label();
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DataVizovSkorojMedicPomoschVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DataNeschastnSluchaVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VremyaNeschastnSluchaVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ObstoNeschastnSluchaVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OkazMedicPomoschjDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SposobTransportVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnozDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProdolzhGospitAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.OkazPomoschjAmbulDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RezuljtObraschVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DataVipiskIzStaciVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusS0JLHGTLBJvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PlaceEmergencyCareDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CircumstancesAccidentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MestoOkazSkorojMedicPomoschLabel
            // 
            this.MestoOkazSkorojMedicPomoschLabel.AutoSize = true;
            this.MestoOkazSkorojMedicPomoschLabel.BackColor = System.Drawing.Color.Transparent;
            this.MestoOkazSkorojMedicPomoschLabel.Location = new System.Drawing.Point(12, 10);
            this.MestoOkazSkorojMedicPomoschLabel.Name = "MestoOkazSkorojMedicPomoschLabel";
            this.MestoOkazSkorojMedicPomoschLabel.Size = new System.Drawing.Size(247, 13);
            this.MestoOkazSkorojMedicPomoschLabel.TabIndex = 0;
            this.MestoOkazSkorojMedicPomoschLabel.Text = "Место оказания скорой медицинской помощи:";
            // 
            // DataVizovSkorojMedicPomoschLabel
            // 
            this.DataVizovSkorojMedicPomoschLabel.AutoSize = true;
            this.DataVizovSkorojMedicPomoschLabel.BackColor = System.Drawing.Color.Transparent;
            this.DataVizovSkorojMedicPomoschLabel.Location = new System.Drawing.Point(12, 64);
            this.DataVizovSkorojMedicPomoschLabel.Name = "DataVizovSkorojMedicPomoschLabel";
            this.DataVizovSkorojMedicPomoschLabel.Size = new System.Drawing.Size(275, 13);
            this.DataVizovSkorojMedicPomoschLabel.TabIndex = 2;
            this.DataVizovSkorojMedicPomoschLabel.Text = "Дата и время вызова скорой медицинской помощи:";
            // 
            // DataNeschastnSluchaLabel
            // 
            this.DataNeschastnSluchaLabel.AutoSize = true;
            this.DataNeschastnSluchaLabel.BackColor = System.Drawing.Color.Transparent;
            this.DataNeschastnSluchaLabel.Location = new System.Drawing.Point(12, 91);
            this.DataNeschastnSluchaLabel.Name = "DataNeschastnSluchaLabel";
            this.DataNeschastnSluchaLabel.Size = new System.Drawing.Size(183, 13);
            this.DataNeschastnSluchaLabel.TabIndex = 6;
            this.DataNeschastnSluchaLabel.Text = "Дата и время несчастного случая:";
            // 
            // ObstoNeschastnSluchaLabel
            // 
            this.ObstoNeschastnSluchaLabel.AutoSize = true;
            this.ObstoNeschastnSluchaLabel.BackColor = System.Drawing.Color.Transparent;
            this.ObstoNeschastnSluchaLabel.Location = new System.Drawing.Point(12, 117);
            this.ObstoNeschastnSluchaLabel.Name = "ObstoNeschastnSluchaLabel";
            this.ObstoNeschastnSluchaLabel.Size = new System.Drawing.Size(196, 13);
            this.ObstoNeschastnSluchaLabel.TabIndex = 10;
            this.ObstoNeschastnSluchaLabel.Text = "Обстоятельства несчастного случая:";
            // 
            // OkazMedicPomoschjLabel
            // 
            this.OkazMedicPomoschjLabel.AutoSize = true;
            this.OkazMedicPomoschjLabel.BackColor = System.Drawing.Color.Transparent;
            this.OkazMedicPomoschjLabel.Location = new System.Drawing.Point(12, 169);
            this.OkazMedicPomoschjLabel.Name = "OkazMedicPomoschjLabel";
            this.OkazMedicPomoschjLabel.Size = new System.Drawing.Size(181, 13);
            this.OkazMedicPomoschjLabel.TabIndex = 12;
            this.OkazMedicPomoschjLabel.Text = "Оказанная медицинская помощь:";
            // 
            // SposobTransportLabel
            // 
            this.SposobTransportLabel.AutoSize = true;
            this.SposobTransportLabel.BackColor = System.Drawing.Color.Transparent;
            this.SposobTransportLabel.Location = new System.Drawing.Point(12, 194);
            this.SposobTransportLabel.Name = "SposobTransportLabel";
            this.SposobTransportLabel.Size = new System.Drawing.Size(138, 13);
            this.SposobTransportLabel.TabIndex = 14;
            this.SposobTransportLabel.Text = "Способ транспортировки:";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DivisionLabel.Location = new System.Drawing.Point(12, 219);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
            this.DivisionLabel.TabIndex = 16;
            this.DivisionLabel.Text = "Отделение:";
            // 
            // DiagnozLabel
            // 
            this.DiagnozLabel.AutoSize = true;
            this.DiagnozLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnozLabel.Location = new System.Drawing.Point(12, 244);
            this.DiagnozLabel.Name = "DiagnozLabel";
            this.DiagnozLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnozLabel.TabIndex = 18;
            this.DiagnozLabel.Text = "Диагноз:";
            // 
            // RoljMedicRabotnUstanDiagnLabel
            // 
            this.RoljMedicRabotnUstanDiagnLabel.AutoSize = true;
            this.RoljMedicRabotnUstanDiagnLabel.BackColor = System.Drawing.Color.Transparent;
            this.RoljMedicRabotnUstanDiagnLabel.Location = new System.Drawing.Point(12, 269);
            this.RoljMedicRabotnUstanDiagnLabel.Name = "RoljMedicRabotnUstanDiagnLabel";
            this.RoljMedicRabotnUstanDiagnLabel.Size = new System.Drawing.Size(218, 13);
            this.RoljMedicRabotnUstanDiagnLabel.TabIndex = 20;
            this.RoljMedicRabotnUstanDiagnLabel.Text = "Роль работника, установившего диагноз:";
            // 
            // PoliklNeotlPomoschSkorojMedicPLabel
            // 
            this.PoliklNeotlPomoschSkorojMedicPLabel.AutoSize = true;
            this.PoliklNeotlPomoschSkorojMedicPLabel.BackColor = System.Drawing.Color.Transparent;
            this.PoliklNeotlPomoschSkorojMedicPLabel.Location = new System.Drawing.Point(12, 294);
            this.PoliklNeotlPomoschSkorojMedicPLabel.Name = "PoliklNeotlPomoschSkorojMedicPLabel";
            this.PoliklNeotlPomoschSkorojMedicPLabel.Size = new System.Drawing.Size(447, 13);
            this.PoliklNeotlPomoschSkorojMedicPLabel.TabIndex = 22;
            this.PoliklNeotlPomoschSkorojMedicPLabel.Text = "Поликлиника/Отделение неотложной помощи/Бригада скорой медицинской помощи:";
            // 
            // ProdolzhGospitLabel
            // 
            this.ProdolzhGospitLabel.AutoSize = true;
            this.ProdolzhGospitLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProdolzhGospitLabel.Location = new System.Drawing.Point(12, 342);
            this.ProdolzhGospitLabel.Name = "ProdolzhGospitLabel";
            this.ProdolzhGospitLabel.Size = new System.Drawing.Size(199, 13);
            this.ProdolzhGospitLabel.TabIndex = 24;
            this.ProdolzhGospitLabel.Text = "Продолжительность госпитализации:";
            // 
            // RezuljtObraschLabel
            // 
            this.RezuljtObraschLabel.AutoSize = true;
            this.RezuljtObraschLabel.BackColor = System.Drawing.Color.Transparent;
            this.RezuljtObraschLabel.Location = new System.Drawing.Point(12, 365);
            this.RezuljtObraschLabel.Name = "RezuljtObraschLabel";
            this.RezuljtObraschLabel.Size = new System.Drawing.Size(122, 13);
            this.RezuljtObraschLabel.TabIndex = 28;
            this.RezuljtObraschLabel.Text = "Результат обращения:";
            // 
            // DataVipiskIzStaciLabel
            // 
            this.DataVipiskIzStaciLabel.AutoSize = true;
            this.DataVipiskIzStaciLabel.BackColor = System.Drawing.Color.Transparent;
            this.DataVipiskIzStaciLabel.Location = new System.Drawing.Point(12, 390);
            this.DataVipiskIzStaciLabel.Name = "DataVipiskIzStaciLabel";
            this.DataVipiskIzStaciLabel.Size = new System.Drawing.Size(160, 13);
            this.DataVipiskIzStaciLabel.TabIndex = 30;
            this.DataVipiskIzStaciLabel.Text = "Дата выписки из стационара:";
            // 
            // ZamechMedicOrganRabotBrigadSkoLabel
            // 
            this.ZamechMedicOrganRabotBrigadSkoLabel.AutoSize = true;
            this.ZamechMedicOrganRabotBrigadSkoLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZamechMedicOrganRabotBrigadSkoLabel.Location = new System.Drawing.Point(12, 413);
            this.ZamechMedicOrganRabotBrigadSkoLabel.Name = "ZamechMedicOrganRabotBrigadSkoLabel";
            this.ZamechMedicOrganRabotBrigadSkoLabel.Size = new System.Drawing.Size(452, 13);
            this.ZamechMedicOrganRabotBrigadSkoLabel.TabIndex = 32;
            this.ZamechMedicOrganRabotBrigadSkoLabel.Text = "Замечания медицинской организации к работе бригады скорой медицинской помощи:";
            // 
            // MestoOkazSkorojMedicPomoschVCLibLinkBox
            // 
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.Anchor |= AnchorStyles.Left;
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.Anchor |= AnchorStyles.Right;
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.EnteredText = "";
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.Location = new System.Drawing.Point(277, 10);
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.Name = "MestoOkazSkorojMedicPomoschVCLibLinkBox";
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.Size = new System.Drawing.Size(200, 20);
            this.MestoOkazSkorojMedicPomoschVCLibLinkBox.TabIndex = 0;
            // 
            // DataVizovSkorojMedicPomoschVCLibDateBox
            // 
            this.DataVizovSkorojMedicPomoschVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.DataVizovSkorojMedicPomoschVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataVizovSkorojMedicPomoschVCLibDateBox.Location = new System.Drawing.Point(297, 65);
            this.DataVizovSkorojMedicPomoschVCLibDateBox.Name = "DataVizovSkorojMedicPomoschVCLibDateBox";
            this.DataVizovSkorojMedicPomoschVCLibDateBox.Size = new System.Drawing.Size(96, 20);
            this.DataVizovSkorojMedicPomoschVCLibDateBox.TabIndex = 2;
            // 
            // VremyaVizovSkorojMedicPomoschVCLibDateBox
            // 
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.Anchor |= AnchorStyles.Left;
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.Anchor |= AnchorStyles.Right;
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.ButtonVisible = false;
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.DateTimeFormat = "HH:mm";
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.Location = new System.Drawing.Point(399, 65);
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.Name = "VremyaVizovSkorojMedicPomoschVCLibDateBox";
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.Size = new System.Drawing.Size(78, 20);
            this.VremyaVizovSkorojMedicPomoschVCLibDateBox.TabIndex = 3;
            // 
            // DataNeschastnSluchaVCLibDateBox
            // 
            this.DataNeschastnSluchaVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.DataNeschastnSluchaVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataNeschastnSluchaVCLibDateBox.Location = new System.Drawing.Point(297, 90);
            this.DataNeschastnSluchaVCLibDateBox.Name = "DataNeschastnSluchaVCLibDateBox";
            this.DataNeschastnSluchaVCLibDateBox.Size = new System.Drawing.Size(96, 20);
            this.DataNeschastnSluchaVCLibDateBox.TabIndex = 4;
            // 
            // VremyaNeschastnSluchaVCLibDateBox
            // 
            this.VremyaNeschastnSluchaVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.VremyaNeschastnSluchaVCLibDateBox.Anchor |= AnchorStyles.Left;
            this.VremyaNeschastnSluchaVCLibDateBox.Anchor |= AnchorStyles.Right;
            this.VremyaNeschastnSluchaVCLibDateBox.ButtonVisible = false;
            this.VremyaNeschastnSluchaVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.VremyaNeschastnSluchaVCLibDateBox.DateTimeFormat = "HH:mm";
            this.VremyaNeschastnSluchaVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.VremyaNeschastnSluchaVCLibDateBox.Location = new System.Drawing.Point(399, 91);
            this.VremyaNeschastnSluchaVCLibDateBox.Name = "VremyaNeschastnSluchaVCLibDateBox";
            this.VremyaNeschastnSluchaVCLibDateBox.Size = new System.Drawing.Size(78, 20);
            this.VremyaNeschastnSluchaVCLibDateBox.TabIndex = 5;
            // 
            // ObstoNeschastnSluchaVCLibLinkBox
            // 
            this.ObstoNeschastnSluchaVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ObstoNeschastnSluchaVCLibLinkBox.Anchor |= AnchorStyles.Left;
            this.ObstoNeschastnSluchaVCLibLinkBox.Anchor |= AnchorStyles.Right;
            this.ObstoNeschastnSluchaVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObstoNeschastnSluchaVCLibLinkBox.EnteredText = "";
            this.ObstoNeschastnSluchaVCLibLinkBox.Location = new System.Drawing.Point(230, 117);
            this.ObstoNeschastnSluchaVCLibLinkBox.Name = "ObstoNeschastnSluchaVCLibLinkBox";
            this.ObstoNeschastnSluchaVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.ObstoNeschastnSluchaVCLibLinkBox.TabIndex = 6;
            // 
            // OkazMedicPomoschjDbcTextBox
            // 
            this.OkazMedicPomoschjDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.OkazMedicPomoschjDbcTextBox.Anchor |= AnchorStyles.Left;
            this.OkazMedicPomoschjDbcTextBox.Anchor |= AnchorStyles.Right;
            this.OkazMedicPomoschjDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OkazMedicPomoschjDbcTextBox.Location = new System.Drawing.Point(208, 169);
            this.OkazMedicPomoschjDbcTextBox.Name = "OkazMedicPomoschjDbcTextBox";
            this.OkazMedicPomoschjDbcTextBox.Size = new System.Drawing.Size(269, 20);
            this.OkazMedicPomoschjDbcTextBox.TabIndex = 8;
            // 
            // SposobTransportVCLibLinkBox
            // 
            this.SposobTransportVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SposobTransportVCLibLinkBox.Anchor |= AnchorStyles.Left;
            this.SposobTransportVCLibLinkBox.Anchor |= AnchorStyles.Right;
            this.SposobTransportVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SposobTransportVCLibLinkBox.EnteredText = "";
            this.SposobTransportVCLibLinkBox.Location = new System.Drawing.Point(168, 194);
            this.SposobTransportVCLibLinkBox.Name = "SposobTransportVCLibLinkBox";
            this.SposobTransportVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
            this.SposobTransportVCLibLinkBox.TabIndex = 9;
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DivisionVCLibLinkBox.Anchor |= AnchorStyles.Left;
            this.DivisionVCLibLinkBox.Anchor |= AnchorStyles.Right;
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(92, 219);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(385, 20);
            this.DivisionVCLibLinkBox.TabIndex = 10;
            // 
            // DiagnozDbcTextBox
            // 
            this.DiagnozDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DiagnozDbcTextBox.Anchor |= AnchorStyles.Left;
            this.DiagnozDbcTextBox.Anchor |= AnchorStyles.Right;
            this.DiagnozDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnozDbcTextBox.Location = new System.Drawing.Point(83, 244);
            this.DiagnozDbcTextBox.Name = "DiagnozDbcTextBox";
            this.DiagnozDbcTextBox.Size = new System.Drawing.Size(394, 20);
            this.DiagnozDbcTextBox.TabIndex = 11;
            // 
            // RoljMedicRabotnUstanDiagnVCLibLinkBox
            // 
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.Anchor |= AnchorStyles.Left;
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.Anchor |= AnchorStyles.Right;
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.EnteredText = "";
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.Location = new System.Drawing.Point(245, 269);
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.Name = "RoljMedicRabotnUstanDiagnVCLibLinkBox";
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.Size = new System.Drawing.Size(232, 20);
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.TabIndex = 12;
            this.RoljMedicRabotnUstanDiagnVCLibLinkBox.OnSelecting += new EventHandler(RoljMedicRabotnUstanDiagnVCLibLinkBox_OnSelecting);
            // 
            // PoliklNeotlPomoschSkorojMedicPVCLibLinkBox
            // 
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.Anchor |=  AnchorStyles.Left;
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.Anchor |= AnchorStyles.Right;
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.EnteredText = "";
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.Location = new System.Drawing.Point(15, 313);
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.Name = "PoliklNeotlPomoschSkorojMedicPVCLibLinkBox";
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.Size = new System.Drawing.Size(462, 20);
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.TabIndex = 13;
            this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox.OnSelecting += new EventHandler(PoliklNeotlPomoschSkorojMedicPVCLibLinkBox_OnSelecting);
            // 
            // ProdolzhGospitAKUZNumBox
            // 
            this.ProdolzhGospitAKUZNumBox.BorderStyle = BorderStyle.FixedSingle;
            this.ProdolzhGospitAKUZNumBox.Editing = false;
            this.ProdolzhGospitAKUZNumBox.Location = new System.Drawing.Point(222, 339);
            this.ProdolzhGospitAKUZNumBox.MaxValue = new decimal(new int[4] {
            100,
            0,
            0,
            0});
            this.ProdolzhGospitAKUZNumBox.MinValue = new decimal(new int[4] {
            0,
            0,
            0,
            0});
            this.ProdolzhGospitAKUZNumBox.Name = "ProdolzhGospitAKUZNumBox";
            this.ProdolzhGospitAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.ProdolzhGospitAKUZNumBox.TabIndex = 14;
            this.ProdolzhGospitAKUZNumBox.OnEdited += new EventHandler(ProdolzhGospitAKUZNumBox_OnEdited);
            // 
            // OkazPomoschjAmbulDbcCheckBox
            // 
            this.OkazPomoschjAmbulDbcCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.OkazPomoschjAmbulDbcCheckBox.Anchor |= AnchorStyles.Right;
            this.OkazPomoschjAmbulDbcCheckBox.AutoSize = true;
            this.OkazPomoschjAmbulDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.OkazPomoschjAmbulDbcCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OkazPomoschjAmbulDbcCheckBox.Location = new System.Drawing.Point(294, 390);
            this.OkazPomoschjAmbulDbcCheckBox.Name = "OkazPomoschjAmbulDbcCheckBox";
            this.OkazPomoschjAmbulDbcCheckBox.Size = new System.Drawing.Size(183, 17);
            this.OkazPomoschjAmbulDbcCheckBox.TabIndex = 18;
            this.OkazPomoschjAmbulDbcCheckBox.Text = "Оказана помощь амбулаторно";
            this.OkazPomoschjAmbulDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // RezuljtObraschVCLibLinkBox
            // 
            this.RezuljtObraschVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RezuljtObraschVCLibLinkBox.Anchor |= AnchorStyles.Left;
            this.RezuljtObraschVCLibLinkBox.Anchor |= AnchorStyles.Right;
            this.RezuljtObraschVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RezuljtObraschVCLibLinkBox.EnteredText = "";
            this.RezuljtObraschVCLibLinkBox.Location = new System.Drawing.Point(182, 364);
            this.RezuljtObraschVCLibLinkBox.Name = "RezuljtObraschVCLibLinkBox";
            this.RezuljtObraschVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.RezuljtObraschVCLibLinkBox.TabIndex = 16;
            // 
            // DataVipiskIzStaciVCLibDateBox
            // 
            this.DataVipiskIzStaciVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataVipiskIzStaciVCLibDateBox.Anchor |= AnchorStyles.Left;
            this.DataVipiskIzStaciVCLibDateBox.Anchor |= AnchorStyles.Right;
            this.DataVipiskIzStaciVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataVipiskIzStaciVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataVipiskIzStaciVCLibDateBox.Location = new System.Drawing.Point(182, 387);
            this.DataVipiskIzStaciVCLibDateBox.Name = "DataVipiskIzStaciVCLibDateBox";
            this.DataVipiskIzStaciVCLibDateBox.Size = new System.Drawing.Size(96, 20);
            this.DataVipiskIzStaciVCLibDateBox.TabIndex = 17;
            // 
            // ZamechMedicOrganRabotBrigadSkoDbcTextBox
            // 
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.Anchor |= AnchorStyles.Left;
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.Anchor |= AnchorStyles.Right;
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.Location = new System.Drawing.Point(15, 432);
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.Name = "ZamechMedicOrganRabotBrigadSkoDbcTextBox";
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.Size = new System.Drawing.Size(462, 20);
            this.ZamechMedicOrganRabotBrigadSkoDbcTextBox.TabIndex = 19;
            // 
            // EhrRusS0JLHGTLBJvcLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Anchor |= AnchorStyles.Left;
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Anchor |= AnchorStyles.Right;
            this.EhrRusS0JLHGTLBJvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJvcLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Location = new System.Drawing.Point(370, 339);
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Name = "EhrRusS0JLHGTLBJvcLibLinkBox";
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Size = new System.Drawing.Size(107, 20);
            this.EhrRusS0JLHGTLBJvcLibLinkBox.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(306, 342);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Ед. изм.:";
            // 
            // PlaceEmergencyCareDbcTextBox
            // 
            this.PlaceEmergencyCareDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PlaceEmergencyCareDbcTextBox.Anchor |= AnchorStyles.Left;
            this.PlaceEmergencyCareDbcTextBox.Anchor |= AnchorStyles.Right;
            this.PlaceEmergencyCareDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlaceEmergencyCareDbcTextBox.Location = new System.Drawing.Point(15, 36);
            this.PlaceEmergencyCareDbcTextBox.Name = "PlaceEmergencyCareDbcTextBox";
            this.PlaceEmergencyCareDbcTextBox.Size = new System.Drawing.Size(462, 20);
            this.PlaceEmergencyCareDbcTextBox.TabIndex = 1;
            // 
            // CircumstancesAccidentDbcTextBox
            // 
            this.CircumstancesAccidentDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CircumstancesAccidentDbcTextBox.Anchor |= AnchorStyles.Left;
            this.CircumstancesAccidentDbcTextBox.Anchor |= AnchorStyles.Right;
            this.CircumstancesAccidentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CircumstancesAccidentDbcTextBox.Location = new System.Drawing.Point(15, 143);
            this.CircumstancesAccidentDbcTextBox.Name = "CircumstancesAccidentDbcTextBox";
            this.CircumstancesAccidentDbcTextBox.Size = new System.Drawing.Size(462, 20);
            this.CircumstancesAccidentDbcTextBox.TabIndex = 7;
            // 
            // CdaSectionDocinfoTicketForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CircumstancesAccidentDbcTextBox);
            this.Controls.Add(this.PlaceEmergencyCareDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusS0JLHGTLBJvcLibLinkBox);
            this.Controls.Add(this.MestoOkazSkorojMedicPomoschLabel);
            this.Controls.Add(this.MestoOkazSkorojMedicPomoschVCLibLinkBox);
            this.Controls.Add(this.DataVizovSkorojMedicPomoschLabel);
            this.Controls.Add(this.DataVizovSkorojMedicPomoschVCLibDateBox);
            this.Controls.Add(this.VremyaVizovSkorojMedicPomoschVCLibDateBox);
            this.Controls.Add(this.DataNeschastnSluchaLabel);
            this.Controls.Add(this.DataNeschastnSluchaVCLibDateBox);
            this.Controls.Add(this.VremyaNeschastnSluchaVCLibDateBox);
            this.Controls.Add(this.ObstoNeschastnSluchaLabel);
            this.Controls.Add(this.ObstoNeschastnSluchaVCLibLinkBox);
            this.Controls.Add(this.OkazMedicPomoschjLabel);
            this.Controls.Add(this.OkazMedicPomoschjDbcTextBox);
            this.Controls.Add(this.SposobTransportLabel);
            this.Controls.Add(this.SposobTransportVCLibLinkBox);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.DivisionVCLibLinkBox);
            this.Controls.Add(this.DiagnozLabel);
            this.Controls.Add(this.DiagnozDbcTextBox);
            this.Controls.Add(this.RoljMedicRabotnUstanDiagnLabel);
            this.Controls.Add(this.RoljMedicRabotnUstanDiagnVCLibLinkBox);
            this.Controls.Add(this.PoliklNeotlPomoschSkorojMedicPLabel);
            this.Controls.Add(this.PoliklNeotlPomoschSkorojMedicPVCLibLinkBox);
            this.Controls.Add(this.ProdolzhGospitLabel);
            this.Controls.Add(this.ProdolzhGospitAKUZNumBox);
            this.Controls.Add(this.OkazPomoschjAmbulDbcCheckBox);
            this.Controls.Add(this.RezuljtObraschLabel);
            this.Controls.Add(this.RezuljtObraschVCLibLinkBox);
            this.Controls.Add(this.DataVipiskIzStaciLabel);
            this.Controls.Add(this.DataVipiskIzStaciVCLibDateBox);
            this.Controls.Add(this.ZamechMedicOrganRabotBrigadSkoLabel);
            this.Controls.Add(this.ZamechMedicOrganRabotBrigadSkoDbcTextBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(640, 640);
            this.Name = "CdaSectionDocinfoTicketForm";
            this.Size = new System.Drawing.Size(490, 470);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
