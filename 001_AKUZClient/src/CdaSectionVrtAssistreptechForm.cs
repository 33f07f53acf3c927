/*
 * Shows and edits one section record of assisted reproductive technology (ВРТ) data: a count of
 * previous attempts, an initial visit date, two flags and seven lists. InitializeComponent builds
 * the fixed layout. CustomInitControls gives each control a data path and passes it to Connect.
 * Three of the lists open the double-clicked row as an edited copy and merge it back only when the
 * edit comes back non-null, then mark the form dirty and refresh it.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма секции "Использование ВРТ"
    /// </summary>
    public class CdaSectionVrtAssistreptechForm : AKUZDataForm
    {

        /// <summary>
        /// Container created at the start of InitializeComponent; Dispose releases it only when it
        /// is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private GroupBox groupBox1;
        private Label label3;
        protected PriteTra.UI.VCLibListView CdaAssistreptechPrevioussDbcListView;
        private ColumnHeader columnHeader6;
        private Label label7;
        private DbcTextBox PreviousVrtAttempCountDbcTextBox;
        private DbcCheckBox IsContraindicationsForVrtDbcCheckBox;
        private ColumnHeader columnHeader2;
        protected PriteTra.UI.VCLibListView CdaAssistreptechIgum5lcsheLinksVcLibListView;
        private ColumnHeader columnHeader1;
        private Label label1;
        private GroupBox groupBox3;
        private Label label2;
        protected PriteTra.UI.VCLibListView CdaAssistreptechVrtcontrasVcLibListView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Label label4;
        protected PriteTra.UI.VCLibListView CdaAssistreptechUc5l6tnl42LinksVcLibListView;
        private ColumnHeader columnHeader7;
        private DbcCheckBox IsVrtDeniedDbcCheckBox;
        protected PriteTra.UI.VCLibListView CdaAssistreptechResearchsVcLibListView;
        private ColumnHeader columnHeader3;
        private Label label5;
        private Label label6;
        private Label label8;
        private VCLibDateBox InitialVisitVCLibDateBox;
        private Label label9;

        /// <summary>
        /// Neither DbcListView2 list gets column headers here or Attributes in CustomInitControls.
        /// They are bound by data path only and have CanOpenObjects set to true.
        /// </summary>
        private PriteTra.UI.DbcListView2 CdaVrtStageListView2;
        private PriteTra.UI.DbcListView2 CdaVrtProtocolVariantLibListView2;
        
        /// <summary>
        /// Объект, в рамках которого работает форма
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_VRT_ASSISTREPTECH CdaSectionVrtAssistreptech { get { return (AKUZ.Entities.CDA_SECTION_VRT_ASSISTREPTECH)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaSectionVrtAssistreptechForm()
        {
            // Creates every control field. The bindings in CustomInitControls dereference these
            // fields, so they are null until this has run.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Инициализируем текстовое поле
            // Количество предыдущих попыток ВРТ 
            PreviousVrtAttempCountDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaPreviousVrtAttempCount);
            // Each bound control gets its data path first and any Attributes or ParentPath next,
            // and only then goes to Connect. Any new control should follow the same order. The
            // text box also has OnlyNumber set in InitializeComponent.
            Connect(PreviousVrtAttempCountDbcTextBox);

            //
            // Initial
            //
            InitialVisitVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_VRT_ASSISTREPTECH.siaInitialVisitDate);
            // This path is declared on CDA_SECTION_VRT_ASSISTREPTECH, the type the form's object
            // is cast to. The text box and both flags use paths declared on
            // CDA_SECTION_ASSISTREPTECH_DOCVISIT.
            Connect(InitialVisitVCLibDateBox);
 
            // Инициализируем флаг
            // Наличие противопоказаний к применению ВРТ 
            IsContraindicationsForVrtDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaIsContraindicationsForVrt);
            Connect(IsContraindicationsForVrtDbcCheckBox);

            // Инициализируем флаг
            // Отказ пациентки от применения ВРТ 
            IsVrtDeniedDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaIsVrtDenied);
            this.Connect(IsVrtDeniedDbcCheckBox);

            // Инициализируем список
            // Данные из других документов о предыдущих попытках применения ВРТ 
            CdaAssistreptechPrevioussDbcListView.SetDataPath(AKUZ.Entities.CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechPreviouss);
            // The two entries match the two column headers added to this list. The first is a Path
            // that goes from the row through sipEhrRusQ7HAOAUM15 to that entity's siaNameEHR. The
            // second is the row's own attempt date.
            CdaAssistreptechPrevioussDbcListView.Attributes = new PathsList { new Path(AKUZ.Entities.CDA_ASSISTREPTECH_PREVIOUS.sipEhrRusQ7HAOAUM15, EHR.Entities.EHR_RUS_Q7HAOAUM15.siaNameEHR),
            AKUZ.Entities.CDA_ASSISTREPTECH_PREVIOUS.siaAttempDate };
            Connect(CdaAssistreptechPrevioussDbcListView);

            // Инициализируем список
            // Данные из других документов о применении ВРТ 
            CdaAssistreptechIgum5lcsheLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechIgum5lcsheLinks);
            CdaAssistreptechIgum5lcsheLinksVcLibListView.Attributes = new PathsList { new Path(AKUZ.Entities.CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.sipEhrRusIgum5lcshe, EHR.Entities.EHR_RUS_IGUM5LCSHE.siaNameEHR) };
            // ParentPath names the same reference the single column reads through. Of the lists in
            // this form, only this one and the Uc5l6tnl42 list set it.
            CdaAssistreptechIgum5lcsheLinksVcLibListView.ParentPath = new Path(AKUZ.Entities.CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.sipEhrRusIgum5lcshe);
            Connect(CdaAssistreptechIgum5lcsheLinksVcLibListView);

            // Инициализируем список
            // Установленные противопоказания к применению ВРТ  
            CdaAssistreptechVrtcontrasVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechVrtcontras);
            // Two attributes for the two headers, a name and an establishment date. The first is
            // declared on CDA_DOCTOR_VISIT_MKB_LINK rather than on the row type
            // CDA_ASSISTREPTECH_VRTCONTRA.
            CdaAssistreptechVrtcontrasVcLibListView.Attributes = new PathsList { AKUZ.Entities.CDA_DOCTOR_VISIT_MKB_LINK.siaMkbDescription, AKUZ.Entities.CDA_ASSISTREPTECH_VRTCONTRA.siaContraindicationEstablDate };
            Connect(CdaAssistreptechVrtcontrasVcLibListView);

            //Инициализируем список
            CdaAssistreptechUc5l6tnl42LinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechUc5l6tnl42Links);
            CdaAssistreptechUc5l6tnl42LinksVcLibListView.Attributes = new PathsList { new Path(AKUZ.Entities.CDA_ASSISTREPTECH_UC5L6TNL42_LINK.sipEhrRusUc5l6tnl42, EHR.Entities.EHR_RUS_UC5L6TNL42.siaNameEHR) };
            CdaAssistreptechUc5l6tnl42LinksVcLibListView.ParentPath = new Path(AKUZ.Entities.CDA_ASSISTREPTECH_UC5L6TNL42_LINK.sipEhrRusUc5l6tnl42);
            Connect(CdaAssistreptechUc5l6tnl42LinksVcLibListView);

            // Инициализируем список
            //  Данные о выполнении обязательных исследований для проведения ВРТ
            CdaAssistreptechResearchsVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechResearchs);
            // Reads the name through sipEhrRus4pp5sukil2 like the link lists, but no ParentPath is
            // set.
            CdaAssistreptechResearchsVcLibListView.Attributes = new PathsList { new Path(AKUZ.Entities.CDA_ASSISTREPTECH_RESEARCH.sipEhrRus4pp5sukil2, EHR.Entities.EHR_RUS_4PP5SUKIL2.siaNameEHR) };
            Connect(CdaAssistreptechResearchsVcLibListView);

            // Инициализируем список
            // Вариант протокола ВРТ
            CdaVrtProtocolVariantLibListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_VRT_ASSISTREPTECH.sicCdaVrtProtocolVariants);
            // No Attributes are set for this list before Connect.
            Connect(CdaVrtProtocolVariantLibListView2);

            // Инициализируем список
            // Этап протокола ВРТ
            CdaVrtStageListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_VRT_ASSISTREPTECH.sicCdaVrtStages);
            Connect(CdaVrtStageListView2);
        }

        /// <summary>
        /// Обработчик события - MouseDoubleClick
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Аргументы события</param>
        private void CdaAssistreptechPrevioussDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Edits a Clone of the selected row, not the row itself. Closing the editor without a
            // result therefore leaves the row as it was.
            AKUZ.Entities.CDA_ASSISTREPTECH_PREVIOUS _original_ = CdaAssistreptechPrevioussDbcListView.SelectedObject as AKUZ.Entities.CDA_ASSISTREPTECH_PREVIOUS;
            AKUZ.Entities.CDA_ASSISTREPTECH_PREVIOUS _clone_ = _original_.Clone() as AKUZ.Entities.CDA_ASSISTREPTECH_PREVIOUS;
            _clone_ = PriteTra.Processes.UI.OpenFormProcess.Run(_clone_, true, null, this, null) as AKUZ.Entities.CDA_ASSISTREPTECH_PREVIOUS;
            // A null return from OpenFormProcess.Run skips the merge, SetDirty and RefreshData, so
            // nothing on the form changes.
            if (_clone_ != null)
            {
                // Overwrite copies the edited values onto the object already shown in the list
                // instead of putting the clone in its place. SetDirty then flags the change, and
                // RefreshData redraws the controls with the merged values.
                _original_.MergeFrom(_clone_, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Обработчик события - MouseDoubleClick
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Аргументы события</param>
        private void CdaAssistreptechVrtcontrasVcLibListView_MouseClick(object sender, MouseEventArgs e)
        {
            // This handler runs on a double click, like the other lists.
            AKUZ.Entities.CDA_ASSISTREPTECH_VRTCONTRA _original_ = CdaAssistreptechVrtcontrasVcLibListView.SelectedObject as AKUZ.Entities.CDA_ASSISTREPTECH_VRTCONTRA;
            // Same clone, edit and merge sequence as the previous-attempts handler, here for a
            // contraindication row.
            AKUZ.Entities.CDA_ASSISTREPTECH_VRTCONTRA _clone_ = _original_.Clone() as AKUZ.Entities.CDA_ASSISTREPTECH_VRTCONTRA;
            _clone_ = PriteTra.Processes.UI.OpenFormProcess.Run(_clone_, true, null, this, null) as AKUZ.Entities.CDA_ASSISTREPTECH_VRTCONTRA;
            if (_clone_ != null)
            {
                _original_.MergeFrom(_clone_, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Обработчик события - MouseDoubleClick
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Аргументы события</param>
        private void CdaAssistreptechResearchsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same clone, edit and merge sequence as the other two handlers, here for a research
            // row.
            AKUZ.Entities.CDA_ASSISTREPTECH_RESEARCH _original_ = CdaAssistreptechResearchsVcLibListView.SelectedObject as AKUZ.Entities.CDA_ASSISTREPTECH_RESEARCH;
            AKUZ.Entities.CDA_ASSISTREPTECH_RESEARCH _clone_ = _original_.Clone() as AKUZ.Entities.CDA_ASSISTREPTECH_RESEARCH;
            _clone_ = PriteTra.Processes.UI.OpenFormProcess.Run(_clone_, true, null, this, null) as AKUZ.Entities.CDA_ASSISTREPTECH_RESEARCH;
            if (_clone_ != null)
            {
                _original_.MergeFrom(_clone_, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Has an empty body, and no subscription to it appears in InitializeComponent.
        /// </summary>
        private void CdaVrtStageListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribed to the Click events of both label8 and label9; its body is empty.
        /// </summary>
        private void label8_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed in every case, whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Begins init on the inherited errorProvider and presetProvider and suspends layout on
        /// both group boxes and the form. It then sets properties and adds controls, and ends with
        /// the matching EndInit, ResumeLayout and PerformLayout calls. Size, MinimumSize and
        /// MaximumSize are all 1004×541, so the form keeps that size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CdaAssistreptechPrevioussDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.PreviousVrtAttempCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsContraindicationsForVrtDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.CdaAssistreptechVrtcontrasVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.IsVrtDeniedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaAssistreptechResearchsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.InitialVisitVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CdaVrtStageListView2 = new PriteTra.UI.DbcListView2();
            this.CdaVrtProtocolVariantLibListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CdaAssistreptechPrevioussDbcListView);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.PreviousVrtAttempCountDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(481, 210);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Анамнез применения вспомогательных репродуктивных технологий (ВРТ)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Предыдущие попыток ВРТ:";
            // 
            // CdaAssistreptechPrevioussDbcListView
            // 
            this.CdaAssistreptechPrevioussDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaAssistreptechPrevioussDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader2});
            this.CdaAssistreptechPrevioussDbcListView.FullRowSelect = true;
            this.CdaAssistreptechPrevioussDbcListView.GridLines = true;
            this.CdaAssistreptechPrevioussDbcListView.HeaderImages = null;
            this.CdaAssistreptechPrevioussDbcListView.HideSelection = false;
            this.CdaAssistreptechPrevioussDbcListView.Location = new System.Drawing.Point(6, 80);
            this.CdaAssistreptechPrevioussDbcListView.MultiSelect = false;
            this.CdaAssistreptechPrevioussDbcListView.Name = "CdaAssistreptechPrevioussDbcListView";
            this.CdaAssistreptechPrevioussDbcListView.OwnerDraw = true;
            this.CdaAssistreptechPrevioussDbcListView.SelectedObject = null;
            this.CdaAssistreptechPrevioussDbcListView.ShowItemToolTips = true;
            this.CdaAssistreptechPrevioussDbcListView.Size = new System.Drawing.Size(469, 124);
            this.CdaAssistreptechPrevioussDbcListView.StyleType = null;
            this.CdaAssistreptechPrevioussDbcListView.TabIndex = 3;
            this.CdaAssistreptechPrevioussDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaAssistreptechPrevioussDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaAssistreptechPrevioussDbcListView.ViewFilter = null;
            this.CdaAssistreptechPrevioussDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaAssistreptechPrevioussDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Тип протокола ВРТ";
            this.columnHeader6.Width = 250;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Год попытки";
            this.columnHeader2.Width = 200;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(205, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Количество предыдущих попыток ВРТ:";
            // 
            // PreviousVrtAttempCountDbcTextBox
            // 
            this.PreviousVrtAttempCountDbcTextBox.Location = new System.Drawing.Point(6, 38);
            this.PreviousVrtAttempCountDbcTextBox.Name = "PreviousVrtAttempCountDbcTextBox";
            this.PreviousVrtAttempCountDbcTextBox.OnlyNumber = true;
            this.PreviousVrtAttempCountDbcTextBox.Size = new System.Drawing.Size(469, 20);
            this.PreviousVrtAttempCountDbcTextBox.TabIndex = 1;
            // 
            // IsContraindicationsForVrtDbcCheckBox
            // 
            this.IsContraindicationsForVrtDbcCheckBox.AutoSize = true;
            this.IsContraindicationsForVrtDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsContraindicationsForVrtDbcCheckBox.Location = new System.Drawing.Point(6, 22);
            this.IsContraindicationsForVrtDbcCheckBox.Name = "IsContraindicationsForVrtDbcCheckBox";
            this.IsContraindicationsForVrtDbcCheckBox.Size = new System.Drawing.Size(267, 17);
            this.IsContraindicationsForVrtDbcCheckBox.TabIndex = 0;
            this.IsContraindicationsForVrtDbcCheckBox.Text = "Наличие противопоказаний к применению ВРТ";
            this.IsContraindicationsForVrtDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaAssistreptechIgum5lcsheLinksVcLibListView
            // 
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.FullRowSelect = true;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.GridLines = true;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.HeaderImages = null;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.HideSelection = false;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.Location = new System.Drawing.Point(9, 311);
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.MultiSelect = false;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.Name = "CdaAssistreptechIgum5lcsheLinksVcLibListView";
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.OwnerDraw = true;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.SelectedObject = null;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.ShowItemToolTips = true;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.Size = new System.Drawing.Size(469, 94);
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.StyleType = null;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.TabIndex = 3;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaAssistreptechIgum5lcsheLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(222, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Дата первичного обращения в центр ВРТ:";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.CdaAssistreptechUc5l6tnl42LinksVcLibListView);
            this.groupBox3.Controls.Add(this.CdaAssistreptechVrtcontrasVcLibListView);
            this.groupBox3.Controls.Add(this.IsContraindicationsForVrtDbcCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(501, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(481, 283);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Противопоказания и ограничения к применению ВРТ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Ограничения к выполнению ВРТ:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(207, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Противопоказания к применению ВРТ:";
            // 
            // CdaAssistreptechUc5l6tnl42LinksVcLibListView
            // 
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.FullRowSelect = true;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.GridLines = true;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.HeaderImages = null;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.HideSelection = false;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.Location = new System.Drawing.Point(6, 176);
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.MultiSelect = false;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.Name = "CdaAssistreptechUc5l6tnl42LinksVcLibListView";
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.OwnerDraw = true;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.SelectedObject = null;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.ShowItemToolTips = true;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.Size = new System.Drawing.Size(469, 96);
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.StyleType = null;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.TabIndex = 4;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaAssistreptechUc5l6tnl42LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Наименование";
            this.columnHeader7.Width = 400;
            // 
            // CdaAssistreptechVrtcontrasVcLibListView
            // 
            this.CdaAssistreptechVrtcontrasVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaAssistreptechVrtcontrasVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.CdaAssistreptechVrtcontrasVcLibListView.FullRowSelect = true;
            this.CdaAssistreptechVrtcontrasVcLibListView.GridLines = true;
            this.CdaAssistreptechVrtcontrasVcLibListView.HeaderImages = null;
            this.CdaAssistreptechVrtcontrasVcLibListView.HideSelection = false;
            this.CdaAssistreptechVrtcontrasVcLibListView.Location = new System.Drawing.Point(6, 61);
            this.CdaAssistreptechVrtcontrasVcLibListView.MultiSelect = false;
            this.CdaAssistreptechVrtcontrasVcLibListView.Name = "CdaAssistreptechVrtcontrasVcLibListView";
            this.CdaAssistreptechVrtcontrasVcLibListView.OwnerDraw = true;
            this.CdaAssistreptechVrtcontrasVcLibListView.SelectedObject = null;
            this.CdaAssistreptechVrtcontrasVcLibListView.ShowItemToolTips = true;
            this.CdaAssistreptechVrtcontrasVcLibListView.Size = new System.Drawing.Size(469, 93);
            this.CdaAssistreptechVrtcontrasVcLibListView.StyleType = null;
            this.CdaAssistreptechVrtcontrasVcLibListView.TabIndex = 2;
            this.CdaAssistreptechVrtcontrasVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaAssistreptechVrtcontrasVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaAssistreptechVrtcontrasVcLibListView.ViewFilter = null;
            this.CdaAssistreptechVrtcontrasVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaAssistreptechVrtcontrasVcLibListView_MouseClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 250;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата установления";
            this.columnHeader5.Width = 200;
            // 
            // IsVrtDeniedDbcCheckBox
            // 
            this.IsVrtDeniedDbcCheckBox.AutoSize = true;
            this.IsVrtDeniedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsVrtDeniedDbcCheckBox.Location = new System.Drawing.Point(9, 269);
            this.IsVrtDeniedDbcCheckBox.Name = "IsVrtDeniedDbcCheckBox";
            this.IsVrtDeniedDbcCheckBox.Size = new System.Drawing.Size(216, 17);
            this.IsVrtDeniedDbcCheckBox.TabIndex = 5;
            this.IsVrtDeniedDbcCheckBox.Text = "Отказ пациентки от применение ВРТ";
            this.IsVrtDeniedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaAssistreptechResearchsVcLibListView
            // 
            this.CdaAssistreptechResearchsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaAssistreptechResearchsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaAssistreptechResearchsVcLibListView.FullRowSelect = true;
            this.CdaAssistreptechResearchsVcLibListView.GridLines = true;
            this.CdaAssistreptechResearchsVcLibListView.HeaderImages = null;
            this.CdaAssistreptechResearchsVcLibListView.HideSelection = false;
            this.CdaAssistreptechResearchsVcLibListView.Location = new System.Drawing.Point(507, 311);
            this.CdaAssistreptechResearchsVcLibListView.MultiSelect = false;
            this.CdaAssistreptechResearchsVcLibListView.Name = "CdaAssistreptechResearchsVcLibListView";
            this.CdaAssistreptechResearchsVcLibListView.OwnerDraw = true;
            this.CdaAssistreptechResearchsVcLibListView.SelectedObject = null;
            this.CdaAssistreptechResearchsVcLibListView.ShowItemToolTips = true;
            this.CdaAssistreptechResearchsVcLibListView.Size = new System.Drawing.Size(481, 94);
            this.CdaAssistreptechResearchsVcLibListView.StyleType = null;
            this.CdaAssistreptechResearchsVcLibListView.TabIndex = 7;
            this.CdaAssistreptechResearchsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaAssistreptechResearchsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaAssistreptechResearchsVcLibListView.ViewFilter = null;
            this.CdaAssistreptechResearchsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaAssistreptechResearchsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 400;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(504, 292);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(383, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Данные о выполнении обязательных исследований для проведения ВРТ:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(504, 408);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Вариант протокола ВРТ:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(6, 408);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(330, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Этап протокола вспомогательных репродуктивных технологий:";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // InitialVisitVCLibDateBox
            // 
            this.InitialVisitVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InitialVisitVCLibDateBox.EditTextInShortDateFromat = true;
            this.InitialVisitVCLibDateBox.Location = new System.Drawing.Point(9, 25);
            this.InitialVisitVCLibDateBox.Name = "InitialVisitVCLibDateBox";
            this.InitialVisitVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.InitialVisitVCLibDateBox.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(6, 292);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(166, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Показания к применению ВРТ:";
            this.label9.Click += new System.EventHandler(this.label8_Click);
            // 
            // CdaVrtStageListView2
            // 
            this.CdaVrtStageListView2.CanOpenObjects = true;
            this.CdaVrtStageListView2.ForceReadOnly = false;
            this.CdaVrtStageListView2.FullRowSelect = true;
            this.CdaVrtStageListView2.GridLines = true;
            this.CdaVrtStageListView2.HideSelection = false;
            this.CdaVrtStageListView2.Location = new System.Drawing.Point(9, 427);
            this.CdaVrtStageListView2.Name = "CdaVrtStageListView2";
            this.CdaVrtStageListView2.OwnerDraw = true;
            this.CdaVrtStageListView2.SelectedObject = null;
            this.CdaVrtStageListView2.ShowItemToolTips = true;
            this.CdaVrtStageListView2.Size = new System.Drawing.Size(469, 94);
            this.CdaVrtStageListView2.StyleType = null;
            this.CdaVrtStageListView2.TabIndex = 9;
            this.CdaVrtStageListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVrtStageListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaVrtProtocolVariantLibListView2
            // 
            this.CdaVrtProtocolVariantLibListView2.CanOpenObjects = true;
            this.CdaVrtProtocolVariantLibListView2.ForceReadOnly = false;
            this.CdaVrtProtocolVariantLibListView2.FullRowSelect = true;
            this.CdaVrtProtocolVariantLibListView2.GridLines = true;
            this.CdaVrtProtocolVariantLibListView2.HideSelection = false;
            this.CdaVrtProtocolVariantLibListView2.Location = new System.Drawing.Point(507, 427);
            this.CdaVrtProtocolVariantLibListView2.Name = "CdaVrtProtocolVariantLibListView2";
            this.CdaVrtProtocolVariantLibListView2.OwnerDraw = true;
            this.CdaVrtProtocolVariantLibListView2.SelectedObject = null;
            this.CdaVrtProtocolVariantLibListView2.ShowItemToolTips = true;
            this.CdaVrtProtocolVariantLibListView2.Size = new System.Drawing.Size(481, 94);
            this.CdaVrtProtocolVariantLibListView2.StyleType = null;
            this.CdaVrtProtocolVariantLibListView2.TabIndex = 9;
            this.CdaVrtProtocolVariantLibListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVrtProtocolVariantLibListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionVrtAssistreptechForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.CdaVrtProtocolVariantLibListView2);
            this.Controls.Add(this.CdaVrtStageListView2);
            this.Controls.Add(this.InitialVisitVCLibDateBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaAssistreptechIgum5lcsheLinksVcLibListView);
            this.Controls.Add(this.CdaAssistreptechResearchsVcLibListView);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.IsVrtDeniedDbcCheckBox);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1004, 541);
            this.MinimumSize = new System.Drawing.Size(1004, 541);
            this.Name = "CdaSectionVrtAssistreptechForm";
            this.Size = new System.Drawing.Size(1004, 541);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
