/*
 * Binds a CDA_SECTION_ASSISTREPTECH_DOCVISIT record, taken from DataObjectAtPath, to a fixed-size
 * 983×597 panel of check boxes, a numeric text box, date boxes, link boxes and list views.
 * InitializeComponent builds and lays out the controls. CustomInitControls then gives each control
 * an attribute or collection path and connects it to the form, with column paths for the lists and
 * a filter on the organisation link box. Four list views open the double-clicked row in its own
 * form. The row is edited as a clone and merged back into the original only when the edit form
 * returns an object, after which the form is marked dirty and refreshed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Data;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using VCLib.Entities.UI;



namespace AKUZ.Client
{
    /// <summary>
    /// Интерфейс формы CdaSectionAssistreptechDocvisit
    /// </summary>
    public partial class CdaSectionAssistreptechDocvisitForm : AKUZDataForm
    {
        #region Windows Forms Designer generated code

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit Dispose call (disposing is true),
            // not when called from a finalizer, where other managed objects may already be gone.
            if ( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the base form and its child controls are released even when
            // disposing is false.
            base.Dispose( disposing );
        }


        #endregion


        #region Get/Set CdaSectionAssistreptechDocvisit
        /// <summary>
        /// Приведение редактируемого объекта по пути DataObjectAtPath к типу CDA_SECTION_ASSISTREPTECH_DOCVISIT.
        /// </summary>
        private CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
        {
            // A hard cast: if DataObjectAtPath holds an object of another type this throws
            // InvalidCastException, while a null object passes through as null.
            get
            {
				return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)DataObjectAtPath;
            }
        }
        #endregion


        #region Init

        /// <summary>
        /// Создание экземпляра переделанной формы с управляющими элементами заданного типа
        /// </summary>
        public CdaSectionAssistreptechDocvisitForm() {

            /// Обязательный вызов для поддержки конструктора объекта
            InitializeComponent();

        }


        /// <summary>
        /// Метод должен переписываться для каждой формы дополнительных объектов.
        /// </summary>
	    protected override void CustomInitControls(){
	        // Each control is given its attribute path before Connect registers it with the form.
	        // Every control below follows the same two-step pattern, so a new field needs both
	        // calls.
	        PreviousVrtAttempCountDbcTextBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaPreviousVrtAttempCount);
			this.Connect(PreviousVrtAttempCountDbcTextBox);

	        IsContraindicationsForVrtDbcCheckBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaIsContraindicationsForVrt);
			this.Connect(IsContraindicationsForVrtDbcCheckBox);

	        IsVrtDeniedDbcCheckBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaIsVrtDenied);
			this.Connect(IsVrtDeniedDbcCheckBox);

	        LpuMainVcLibLinkBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sipLpuMain);
			// The Criterion over LPU_MAIN.sipEhrRusMdr308 is assigned to HiddenFilter after the
			// path and before Connect, so the link box carries it from the moment it is
			// registered.
			LpuMainVcLibLinkBox.HiddenFilter = new Criterion(LPU_MAIN.sipEhrRusMdr308, new BaseObjectOperand("EHR.EHR_RUS_MDR308", null, null), true);
			this.Connect(LpuMainVcLibLinkBox);

	        EhrRusQ7HAOAUM15VcLibLinkBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sipEhrRusQ7HAOAUM15);
			this.Connect(EhrRusQ7HAOAUM15VcLibLinkBox);

	        VrtBeginDateVcLibDateBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaVrtBeginDate);
			this.Connect(VrtBeginDateVcLibDateBox);

	        VrtEndDateVcLibDateBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaVrtEndDate);
			this.Connect(VrtEndDateVcLibDateBox);

	        IsComplicationsExistsDbcCheckBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.siaIsComplicationsExists);
			this.Connect(IsComplicationsExistsDbcCheckBox);

	        EhrRusGmp07bs916VcLibLinkBox.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sipEhrRusGmp07bs916);
			this.Connect(EhrRusGmp07bs916VcLibLinkBox);

	        // The list binds to a child collection (sic prefix) of the edited record rather than
	        // to a single attribute.
	        CdaAssistreptechPrevioussDbcListView.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechPreviouss);
			// Attributes map to designer columns in order. A two-lexem Path follows the link
			// sipEhrRusQ7HAOAUM15 and reads siaNameEHR of the linked record for column one ("Тип
			// протокола ВРТ"). The plain siaAttempDate fills column two ("Год попытки").
			CdaAssistreptechPrevioussDbcListView.Attributes = new PathsList { new Path(new ILexem[] { CDA_ASSISTREPTECH_PREVIOUS.sipEhrRusQ7HAOAUM15, EHR.Entities.EHR_RUS_Q7HAOAUM15.siaNameEHR }), CDA_ASSISTREPTECH_PREVIOUS.siaAttempDate };
			this.Connect(CdaAssistreptechPrevioussDbcListView);

	        CdaAssistreptechIgum5lcsheLinksVcLibListView.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechIgum5lcsheLinks);
			CdaAssistreptechIgum5lcsheLinksVcLibListView.Attributes = new PathsList { new Path(new ILexem[] { CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.sipEhrRusIgum5lcshe, EHR.Entities.EHR_RUS_IGUM5LCSHE.siaNameEHR }) };
			// ParentPath names the same link attribute that the single displayed column reads
			// through, so each row is treated through its linked record.
			CdaAssistreptechIgum5lcsheLinksVcLibListView.ParentPath = new Path(CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.sipEhrRusIgum5lcshe);
			this.Connect(CdaAssistreptechIgum5lcsheLinksVcLibListView);

	        CdaAssistreptechVrtcontrasVcLibListView.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechVrtcontras);
			// Two attributes fill the two designer columns, "Наименование" and "Дата
			// установления", in that order.
			CdaAssistreptechVrtcontrasVcLibListView.Attributes = new PathsList { CDA_DOCTOR_VISIT_MKB_LINK.siaMkbDescription, CDA_ASSISTREPTECH_VRTCONTRA.siaContraindicationEstablDate };
			this.Connect(CdaAssistreptechVrtcontrasVcLibListView);

	        CdaAssistreptechUc5l6tnl42LinksVcLibListView.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechUc5l6tnl42Links);
			CdaAssistreptechUc5l6tnl42LinksVcLibListView.Attributes = new PathsList { new Path(new ILexem[] { CDA_ASSISTREPTECH_UC5L6TNL42_LINK.sipEhrRusUc5l6tnl42, EHR.Entities.EHR_RUS_UC5L6TNL42.siaNameEHR }) };
			// Same link-list setup as the list above: one name column read through
			// sipEhrRusUc5l6tnl42, with ParentPath on that link.
			CdaAssistreptechUc5l6tnl42LinksVcLibListView.ParentPath = new Path(CDA_ASSISTREPTECH_UC5L6TNL42_LINK.sipEhrRusUc5l6tnl42);
			this.Connect(CdaAssistreptechUc5l6tnl42LinksVcLibListView);

	        CdaAssistreptechResearchsVcLibListView.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechResearchs);
			// Unlike the other link lists, this one sets no ParentPath; its only column reads
			// siaNameEHR through sipEhrRus4pp5sukil2.
			CdaAssistreptechResearchsVcLibListView.Attributes = new PathsList { new Path(new ILexem[] { CDA_ASSISTREPTECH_RESEARCH.sipEhrRus4pp5sukil2, EHR.Entities.EHR_RUS_4PP5SUKIL2.siaNameEHR }) };
			this.Connect(CdaAssistreptechResearchsVcLibListView);

	        CdaAssistreptechEmbryotransfersVcLibListView.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechEmbryotransfers);
			// A single date attribute feeds the one column headed "Дата".
			CdaAssistreptechEmbryotransfersVcLibListView.Attributes = new PathsList { CDA_ASSISTREPTECH_EMBRYOTRANSFER.siaEmbryoTransferDate };
			this.Connect(CdaAssistreptechEmbryotransfersVcLibListView);

	        CdaDoctorVisitMkbLinksVcLibListView.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaDoctorVisitMkbLinks);
			// One column shows the description attribute of each diagnosis link row.
			CdaDoctorVisitMkbLinksVcLibListView.Attributes = new PathsList { CDA_DOCTOR_VISIT_MKB_LINK.siaMkbDescription };
			this.Connect(CdaDoctorVisitMkbLinksVcLibListView);

	        CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.SetDataPath(CDA_SECTION_ASSISTREPTECH_DOCVISIT.sicCdaAssistreptechPrevRvu1atm49nLinks);
			CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.Attributes = new PathsList { new Path(new ILexem[] { CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK.sipEhrRusRvu1atm49n, EHR.Entities.EHR_RUS_RVU1ATM49N.siaNameEHR }) };
			// Link list for complications, laid out beside the diagnosis list; ParentPath again
			// points at the link the name column reads through.
			CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.ParentPath = new Path(CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK.sipEhrRusRvu1atm49n);
			this.Connect(CdaAssistreptechPrevRvu1atm49nLinksVcLibListView);
		}
		#endregion

		/// <summary>
		/// Wired to MouseDoubleClick in InitializeComponent. The row is edited through a clone, so
		/// cancelling the edit form leaves the list's object unchanged. If Run returns null or an
		/// object of another type, the as cast yields null and nothing is merged.
		/// </summary>
		private void CdaAssistreptechPrevioussDbcListView_MouseDoubleClick(object sender,
				MouseEventArgs e) {
			//Получить выбранный объект
			var selected = CdaAssistreptechPrevioussDbcListView.SelectedObject as
				CDA_ASSISTREPTECH_PREVIOUS;
			//Если ничего не выбрано, ничего не делать
			if (selected == null)
				return;
			//Скопировать объект в котором хранятся измененные данные
			var updated = selected.Clone() as CDA_ASSISTREPTECH_PREVIOUS;
			//Открыть объект на редактирование
			updated = OpenFormProcess.Run(updated, true, null, this, null) as CDA_ASSISTREPTECH_PREVIOUS;
			//Если объект не равно null, то вернуть измененный объект в родительском объекте
			//внести изменения в список и поставить флаг о том, что форма изменилась
			if (updated != null) {
				// The edited values are merged into the object the list already holds, so the
				// collection keeps the same instance. Merging happens before SetDirty and
				// RefreshData, so the refreshed list shows the new values.
				selected.MergeFrom(updated, includePaths: null);
				//Установить флаг, что внесены изменения в форму
				SetDirty();
				//Обновить список
				RefreshData();
			}
		}

		/// <summary>
		/// Like the other lists, this one opens the selected contraindication on a double click.
		/// Nothing happens if no row is selected.
		/// </summary>
		private void CdaAssistreptechVrtcontrasVcLibListView_MouseClick(object sender,
				MouseEventArgs e) {
			//Получить выбранный объект
			var selected = CdaAssistreptechVrtcontrasVcLibListView.SelectedObject as
				CDA_ASSISTREPTECH_VRTCONTRA;
			//Если ничего не выбрано, ничего не делать
			if (selected == null)
				return;
			//Скопировать объект в котором хранятся измененные данные
			var updated = selected.Clone() as CDA_ASSISTREPTECH_VRTCONTRA;
			//Открыть объект на редактирование
			updated = OpenFormProcess.Run(updated, true, null, this, null) as CDA_ASSISTREPTECH_VRTCONTRA;
			//Если объект не равно null, то вернуть измененный объект в родительском объекте
			//внести изменения в список и поставить флаг о том, что форма изменилась
			if (updated != null) {
				// Despite the handler's name, InitializeComponent subscribes it to
				// MouseDoubleClick, so it follows the same clone, edit and merge flow as the other
				// list handlers.
				selected.MergeFrom(updated, includePaths: null);
				//Установить флаг, что внесены изменения в форму
				SetDirty();
				//Обновить список
				RefreshData();
			}
		}

		/// <summary>
		/// Same clone, edit and merge flow, for rows of the research list; subscribed to its
		/// MouseDoubleClick.
		/// </summary>
		private void CdaAssistreptechResearchsVcLibListView_MouseDoubleClick(object sender,
				MouseEventArgs e) {
			//Получить выбранный объект
			var selected = CdaAssistreptechResearchsVcLibListView.SelectedObject as
				CDA_ASSISTREPTECH_RESEARCH;
			//Если ничего не выбрано, ничего не делать
			if (selected == null)
				return;
			//Скопировать объект в котором хранятся измененные данные
			var updated = selected.Clone() as CDA_ASSISTREPTECH_RESEARCH;
			//Открыть объект на редактирование
			updated = OpenFormProcess.Run(updated, true, null, this, null) as CDA_ASSISTREPTECH_RESEARCH;
			//Если объект не равно null, то вернуть измененный объект в родительском объекте
			//внести изменения в список и поставить флаг о том, что форма изменилась
			if (updated != null) {
				// Merge, then mark dirty, then refresh, in the same order as the other handlers.
				selected.MergeFrom(updated, includePaths: null);
				//Установить флаг, что внесены изменения в форму
				SetDirty();
				//Обновить список
				RefreshData();
			}
		}

		/// <summary>
		/// Same flow for embryo transfer rows; the list shows only the transfer date, so the other
		/// fields are reachable only through this edit form.
		/// </summary>
		private void CdaAssistreptechEmbryotransfersVcLibListView_MouseDoubleClick(
				object sender, MouseEventArgs e) {
			//Получить выбранный объект
			var selected =
				CdaAssistreptechEmbryotransfersVcLibListView.SelectedObject as
				CDA_ASSISTREPTECH_EMBRYOTRANSFER;
			//Если ничего не выбрано, ничего не делать
			if (selected == null)
				return;
			//Скопировать объект в котором хранятся измененные данные
			var updated = selected.Clone() as CDA_ASSISTREPTECH_EMBRYOTRANSFER;
			//Открыть объект на редактирование
			updated = OpenFormProcess.Run(updated, true, null, this, null) as CDA_ASSISTREPTECH_EMBRYOTRANSFER;
			//Если объект не равно null, то вернуть измененный объект в родительском объекте
			//внести изменения в список и поставить флаг о том, что форма изменилась
			if (updated != null) {
				// The original row object receives the changes; the clone returned by Run is
				// discarded afterwards.
				selected.MergeFrom(updated, includePaths: null);
				//Установить флаг, что внесены изменения в форму
				SetDirty();
				//Обновить список
				RefreshData();
			}
		}

		#region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
		    this.groupBox2 = new System.Windows.Forms.GroupBox();
		    this.EhrRusQ7HAOAUM15VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		    this.EhrRusGmp07bs916VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		    this.LpuMainVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		    this.label11 = new System.Windows.Forms.Label();
		    this.label10 = new System.Windows.Forms.Label();
		    this.IsComplicationsExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
		    this.VrtEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
		    this.VrtBeginDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
		    this.label14 = new System.Windows.Forms.Label();
		    this.label8 = new System.Windows.Forms.Label();
		    this.label9 = new System.Windows.Forms.Label();
		    this.label13 = new System.Windows.Forms.Label();
		    this.label12 = new System.Windows.Forms.Label();
		    this.label6 = new System.Windows.Forms.Label();
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView = new PriteTra.UI.VCLibListView();
		    this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
		    this.CdaDoctorVisitMkbLinksVcLibListView = new PriteTra.UI.VCLibListView();
		    this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
		    this.CdaAssistreptechEmbryotransfersVcLibListView = new PriteTra.UI.VCLibListView();
		    this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
		    this.groupBox1.SuspendLayout();
		    this.groupBox3.SuspendLayout();
		    this.groupBox2.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // groupBox1
		    // 
		    this.groupBox1.BackColor = System.Drawing.Color.Transparent;
		    this.groupBox1.Controls.Add(this.label3);
		    this.groupBox1.Controls.Add(this.CdaAssistreptechPrevioussDbcListView);
		    this.groupBox1.Controls.Add(this.label7);
		    this.groupBox1.Controls.Add(this.PreviousVrtAttempCountDbcTextBox);
		    this.groupBox1.Location = new System.Drawing.Point(3, 3);
		    this.groupBox1.Name = "groupBox1";
		    this.groupBox1.Size = new System.Drawing.Size(481, 185);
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
		    this.CdaAssistreptechPrevioussDbcListView.Size = new System.Drawing.Size(469, 92);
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
		    this.CdaAssistreptechIgum5lcsheLinksVcLibListView.Location = new System.Drawing.Point(3, 210);
		    this.CdaAssistreptechIgum5lcsheLinksVcLibListView.MultiSelect = false;
		    this.CdaAssistreptechIgum5lcsheLinksVcLibListView.Name = "CdaAssistreptechIgum5lcsheLinksVcLibListView";
		    this.CdaAssistreptechIgum5lcsheLinksVcLibListView.OwnerDraw = true;
		    this.CdaAssistreptechIgum5lcsheLinksVcLibListView.SelectedObject = null;
		    this.CdaAssistreptechIgum5lcsheLinksVcLibListView.ShowItemToolTips = true;
		    this.CdaAssistreptechIgum5lcsheLinksVcLibListView.Size = new System.Drawing.Size(481, 94);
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
		    this.label1.Location = new System.Drawing.Point(0, 191);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(166, 13);
		    this.label1.TabIndex = 2;
		    this.label1.Text = "Показания к применению ВРТ:";
		    // 
		    // groupBox3
		    // 
		    this.groupBox3.BackColor = System.Drawing.Color.Transparent;
		    this.groupBox3.Controls.Add(this.label4);
		    this.groupBox3.Controls.Add(this.label2);
		    this.groupBox3.Controls.Add(this.CdaAssistreptechUc5l6tnl42LinksVcLibListView);
		    this.groupBox3.Controls.Add(this.CdaAssistreptechVrtcontrasVcLibListView);
		    this.groupBox3.Controls.Add(this.IsContraindicationsForVrtDbcCheckBox);
		    this.groupBox3.Location = new System.Drawing.Point(3, 310);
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
		    this.IsVrtDeniedDbcCheckBox.Location = new System.Drawing.Point(498, 3);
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
		    this.CdaAssistreptechResearchsVcLibListView.Location = new System.Drawing.Point(498, 42);
		    this.CdaAssistreptechResearchsVcLibListView.MultiSelect = false;
		    this.CdaAssistreptechResearchsVcLibListView.Name = "CdaAssistreptechResearchsVcLibListView";
		    this.CdaAssistreptechResearchsVcLibListView.OwnerDraw = true;
		    this.CdaAssistreptechResearchsVcLibListView.SelectedObject = null;
		    this.CdaAssistreptechResearchsVcLibListView.ShowItemToolTips = true;
		    this.CdaAssistreptechResearchsVcLibListView.Size = new System.Drawing.Size(481, 79);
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
		    this.label5.Location = new System.Drawing.Point(495, 23);
		    this.label5.Name = "label5";
		    this.label5.Size = new System.Drawing.Size(383, 13);
		    this.label5.TabIndex = 6;
		    this.label5.Text = "Данные о выполнении обязательных исследований для проведения ВРТ:";
		    // 
		    // groupBox2
		    // 
		    this.groupBox2.BackColor = System.Drawing.Color.Transparent;
		    this.groupBox2.Controls.Add(this.EhrRusQ7HAOAUM15VcLibLinkBox);
		    this.groupBox2.Controls.Add(this.EhrRusGmp07bs916VcLibLinkBox);
		    this.groupBox2.Controls.Add(this.LpuMainVcLibLinkBox);
		    this.groupBox2.Controls.Add(this.label11);
		    this.groupBox2.Controls.Add(this.label10);
		    this.groupBox2.Controls.Add(this.IsComplicationsExistsDbcCheckBox);
		    this.groupBox2.Controls.Add(this.VrtEndDateVcLibDateBox);
		    this.groupBox2.Controls.Add(this.VrtBeginDateVcLibDateBox);
		    this.groupBox2.Controls.Add(this.label14);
		    this.groupBox2.Controls.Add(this.label8);
		    this.groupBox2.Controls.Add(this.label9);
		    this.groupBox2.Controls.Add(this.label13);
		    this.groupBox2.Controls.Add(this.label12);
		    this.groupBox2.Controls.Add(this.label6);
		    this.groupBox2.Controls.Add(this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView);
		    this.groupBox2.Controls.Add(this.CdaDoctorVisitMkbLinksVcLibListView);
		    this.groupBox2.Controls.Add(this.CdaAssistreptechEmbryotransfersVcLibListView);
		    this.groupBox2.Location = new System.Drawing.Point(498, 127);
		    this.groupBox2.Name = "groupBox2";
		    this.groupBox2.Size = new System.Drawing.Size(481, 466);
		    this.groupBox2.TabIndex = 0;
		    this.groupBox2.TabStop = false;
		    this.groupBox2.Text = "Исход текущей попытки применения программы ВРТ";
		    // 
		    // EhrRusQ7HAOAUM15VcLibLinkBox
		    // 
		    this.EhrRusQ7HAOAUM15VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.EhrRusQ7HAOAUM15VcLibLinkBox.EnteredText = "";
		    this.EhrRusQ7HAOAUM15VcLibLinkBox.Location = new System.Drawing.Point(6, 83);
		    this.EhrRusQ7HAOAUM15VcLibLinkBox.Name = "EhrRusQ7HAOAUM15VcLibLinkBox";
		    this.EhrRusQ7HAOAUM15VcLibLinkBox.Size = new System.Drawing.Size(463, 20);
		    this.EhrRusQ7HAOAUM15VcLibLinkBox.TabIndex = 3;
		    // 
		    // EhrRusGmp07bs916VcLibLinkBox
		    // 
		    this.EhrRusGmp07bs916VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.EhrRusGmp07bs916VcLibLinkBox.EnteredText = "";
		    this.EhrRusGmp07bs916VcLibLinkBox.Location = new System.Drawing.Point(6, 435);
		    this.EhrRusGmp07bs916VcLibLinkBox.Name = "EhrRusGmp07bs916VcLibLinkBox";
		    this.EhrRusGmp07bs916VcLibLinkBox.Size = new System.Drawing.Size(463, 20);
		    this.EhrRusGmp07bs916VcLibLinkBox.TabIndex = 16;
		    // 
		    // LpuMainVcLibLinkBox
		    // 
		    this.LpuMainVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.LpuMainVcLibLinkBox.EnteredText = "";
		    this.LpuMainVcLibLinkBox.Location = new System.Drawing.Point(6, 41);
		    this.LpuMainVcLibLinkBox.Name = "LpuMainVcLibLinkBox";
		    this.LpuMainVcLibLinkBox.Size = new System.Drawing.Size(463, 20);
		    this.LpuMainVcLibLinkBox.TabIndex = 1;
		    // 
		    // label11
		    // 
		    this.label11.AutoSize = true;
		    this.label11.BackColor = System.Drawing.Color.Transparent;
		    this.label11.Location = new System.Drawing.Point(274, 106);
		    this.label11.Name = "label11";
		    this.label11.Size = new System.Drawing.Size(172, 13);
		    this.label11.TabIndex = 6;
		    this.label11.Text = "Дата окончания протокола ВРТ:";
		    // 
		    // label10
		    // 
		    this.label10.AutoSize = true;
		    this.label10.BackColor = System.Drawing.Color.Transparent;
		    this.label10.Location = new System.Drawing.Point(3, 106);
		    this.label10.Name = "label10";
		    this.label10.Size = new System.Drawing.Size(154, 13);
		    this.label10.TabIndex = 4;
		    this.label10.Text = "Дата начала протокола ВРТ:";
		    // 
		    // IsComplicationsExistsDbcCheckBox
		    // 
		    this.IsComplicationsExistsDbcCheckBox.AutoSize = true;
		    this.IsComplicationsExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
		    this.IsComplicationsExistsDbcCheckBox.Location = new System.Drawing.Point(6, 263);
		    this.IsComplicationsExistsDbcCheckBox.Name = "IsComplicationsExistsDbcCheckBox";
		    this.IsComplicationsExistsDbcCheckBox.Size = new System.Drawing.Size(359, 17);
		    this.IsComplicationsExistsDbcCheckBox.TabIndex = 10;
		    this.IsComplicationsExistsDbcCheckBox.Text = "Наличие осложнений при проведении медицинской манипуляции";
		    this.IsComplicationsExistsDbcCheckBox.UseVisualStyleBackColor = false;
		    // 
		    // VrtEndDateVcLibDateBox
		    // 
		    this.VrtEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.VrtEndDateVcLibDateBox.EditTextInShortDateFromat = true;
		    this.VrtEndDateVcLibDateBox.Location = new System.Drawing.Point(241, 125);
		    this.VrtEndDateVcLibDateBox.Name = "VrtEndDateVcLibDateBox";
		    this.VrtEndDateVcLibDateBox.Size = new System.Drawing.Size(228, 20);
		    this.VrtEndDateVcLibDateBox.TabIndex = 7;
		    // 
		    // VrtBeginDateVcLibDateBox
		    // 
		    this.VrtBeginDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.VrtBeginDateVcLibDateBox.EditTextInShortDateFromat = true;
		    this.VrtBeginDateVcLibDateBox.Location = new System.Drawing.Point(6, 125);
		    this.VrtBeginDateVcLibDateBox.Name = "VrtBeginDateVcLibDateBox";
		    this.VrtBeginDateVcLibDateBox.Size = new System.Drawing.Size(229, 20);
		    this.VrtBeginDateVcLibDateBox.TabIndex = 5;
		    // 
		    // label14
		    // 
		    this.label14.AutoSize = true;
		    this.label14.BackColor = System.Drawing.Color.Transparent;
		    this.label14.Location = new System.Drawing.Point(3, 416);
		    this.label14.Name = "label14";
		    this.label14.Size = new System.Drawing.Size(166, 13);
		    this.label14.TabIndex = 15;
		    this.label14.Text = "Результат переноса эмбриона:";
		    // 
		    // label8
		    // 
		    this.label8.AutoSize = true;
		    this.label8.BackColor = System.Drawing.Color.Transparent;
		    this.label8.Location = new System.Drawing.Point(3, 64);
		    this.label8.Name = "label8";
		    this.label8.Size = new System.Drawing.Size(185, 13);
		    this.label8.TabIndex = 2;
		    this.label8.Text = "Тип примененного протокола ВРТ:";
		    // 
		    // label9
		    // 
		    this.label9.AutoSize = true;
		    this.label9.BackColor = System.Drawing.Color.Transparent;
		    this.label9.Location = new System.Drawing.Point(3, 22);
		    this.label9.Name = "label9";
		    this.label9.Size = new System.Drawing.Size(306, 13);
		    this.label9.TabIndex = 0;
		    this.label9.Text = "Медицинская организация, выполнявшая программу ВРТ:";
		    // 
		    // label13
		    // 
		    this.label13.AutoSize = true;
		    this.label13.BackColor = System.Drawing.Color.Transparent;
		    this.label13.Location = new System.Drawing.Point(252, 283);
		    this.label13.Name = "label13";
		    this.label13.Size = new System.Drawing.Size(119, 13);
		    this.label13.TabIndex = 13;
		    this.label13.Text = "Осложнение при ВРТ:";
		    // 
		    // label12
		    // 
		    this.label12.AutoSize = true;
		    this.label12.BackColor = System.Drawing.Color.Transparent;
		    this.label12.Location = new System.Drawing.Point(3, 283);
		    this.label12.Name = "label12";
		    this.label12.Size = new System.Drawing.Size(160, 13);
		    this.label12.TabIndex = 11;
		    this.label12.Text = "Осложнение при ВРТ по МКБ:";
		    // 
		    // label6
		    // 
		    this.label6.AutoSize = true;
		    this.label6.BackColor = System.Drawing.Color.Transparent;
		    this.label6.Location = new System.Drawing.Point(3, 148);
		    this.label6.Name = "label6";
		    this.label6.Size = new System.Drawing.Size(140, 13);
		    this.label6.TabIndex = 8;
		    this.label6.Text = "Дата переноса эмбриона:";
		    // 
		    // CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
		    // 
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		    this.columnHeader10});
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.FullRowSelect = true;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.GridLines = true;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.HeaderImages = null;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.HideSelection = false;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.Location = new System.Drawing.Point(255, 302);
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.MultiSelect = false;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.Name = "CdaAssistreptechPrevRvu1atm49nLinksVcLibListView";
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.OwnerDraw = true;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.SelectedObject = null;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.ShowItemToolTips = true;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.Size = new System.Drawing.Size(220, 111);
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.StyleType = null;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.TabIndex = 14;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.UseCompatibleStateImageBehavior = false;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.View = System.Windows.Forms.View.Details;
		    this.CdaAssistreptechPrevRvu1atm49nLinksVcLibListView.ViewFilter = null;
		    // 
		    // columnHeader10
		    // 
		    this.columnHeader10.Text = "Наименование";
		    this.columnHeader10.Width = 400;
		    // 
		    // CdaDoctorVisitMkbLinksVcLibListView
		    // 
		    this.CdaDoctorVisitMkbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.CdaDoctorVisitMkbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		    this.columnHeader9});
		    this.CdaDoctorVisitMkbLinksVcLibListView.FullRowSelect = true;
		    this.CdaDoctorVisitMkbLinksVcLibListView.GridLines = true;
		    this.CdaDoctorVisitMkbLinksVcLibListView.HeaderImages = null;
		    this.CdaDoctorVisitMkbLinksVcLibListView.HideSelection = false;
		    this.CdaDoctorVisitMkbLinksVcLibListView.Location = new System.Drawing.Point(6, 302);
		    this.CdaDoctorVisitMkbLinksVcLibListView.MultiSelect = false;
		    this.CdaDoctorVisitMkbLinksVcLibListView.Name = "CdaDoctorVisitMkbLinksVcLibListView";
		    this.CdaDoctorVisitMkbLinksVcLibListView.OwnerDraw = true;
		    this.CdaDoctorVisitMkbLinksVcLibListView.SelectedObject = null;
		    this.CdaDoctorVisitMkbLinksVcLibListView.ShowItemToolTips = true;
		    this.CdaDoctorVisitMkbLinksVcLibListView.Size = new System.Drawing.Size(243, 111);
		    this.CdaDoctorVisitMkbLinksVcLibListView.StyleType = null;
		    this.CdaDoctorVisitMkbLinksVcLibListView.TabIndex = 12;
		    this.CdaDoctorVisitMkbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
		    this.CdaDoctorVisitMkbLinksVcLibListView.View = System.Windows.Forms.View.Details;
		    this.CdaDoctorVisitMkbLinksVcLibListView.ViewFilter = null;
		    // 
		    // columnHeader9
		    // 
		    this.columnHeader9.Text = "Наименование";
		    this.columnHeader9.Width = 400;
		    // 
		    // CdaAssistreptechEmbryotransfersVcLibListView
		    // 
		    this.CdaAssistreptechEmbryotransfersVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		    this.columnHeader8});
		    this.CdaAssistreptechEmbryotransfersVcLibListView.FullRowSelect = true;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.GridLines = true;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.HeaderImages = null;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.HideSelection = false;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.Location = new System.Drawing.Point(6, 167);
		    this.CdaAssistreptechEmbryotransfersVcLibListView.MultiSelect = false;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.Name = "CdaAssistreptechEmbryotransfersVcLibListView";
		    this.CdaAssistreptechEmbryotransfersVcLibListView.OwnerDraw = true;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.SelectedObject = null;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.ShowItemToolTips = true;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.Size = new System.Drawing.Size(463, 90);
		    this.CdaAssistreptechEmbryotransfersVcLibListView.StyleType = null;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.TabIndex = 9;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.UseCompatibleStateImageBehavior = false;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.View = System.Windows.Forms.View.Details;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.ViewFilter = null;
		    this.CdaAssistreptechEmbryotransfersVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaAssistreptechEmbryotransfersVcLibListView_MouseDoubleClick);
		    // 
		    // columnHeader8
		    // 
		    this.columnHeader8.Text = "Дата";
		    this.columnHeader8.Width = 400;
		    // 
		    // CdaSectionAssistreptechDocvisitForm
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.AutoScrollMargin = new System.Drawing.Size(0, 20);
		    this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
		    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		    this.Controls.Add(this.label5);
		    this.Controls.Add(this.label1);
		    this.Controls.Add(this.CdaAssistreptechIgum5lcsheLinksVcLibListView);
		    this.Controls.Add(this.CdaAssistreptechResearchsVcLibListView);
		    this.Controls.Add(this.groupBox2);
		    this.Controls.Add(this.groupBox3);
		    this.Controls.Add(this.IsVrtDeniedDbcCheckBox);
		    this.Controls.Add(this.groupBox1);
		    this.FetchMode = PriteTra.UI.FetchMode.Full;
		    this.MaximumSize = new System.Drawing.Size(983, 597);
		    this.MinimumSize = new System.Drawing.Size(983, 597);
		    this.Name = "CdaSectionAssistreptechDocvisitForm";
		    this.Size = new System.Drawing.Size(983, 597);
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
		    this.groupBox1.ResumeLayout(false);
		    this.groupBox1.PerformLayout();
		    this.groupBox3.ResumeLayout(false);
		    this.groupBox3.PerformLayout();
		    this.groupBox2.ResumeLayout(false);
		    this.groupBox2.PerformLayout();
		    this.ResumeLayout(false);
		    this.PerformLayout();

        }

        /// <summary>
        /// Designer fields follow. Controls created in InitializeComponent are only laid out until
        /// CustomInitControls binds them to data.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// List views are declared protected while the other controls are private, so derived forms
        /// can reach the lists.
        /// </summary>
        protected PriteTra.UI.VCLibListView CdaAssistreptechPrevioussDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Designer sets OnlyNumber on this box, so the attempt count accepts digits only.
        /// </summary>
        private PriteTra.UI.DbcTextBox PreviousVrtAttempCountDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsContraindicationsForVrtDbcCheckBox;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        protected PriteTra.UI.VCLibListView CdaAssistreptechIgum5lcsheLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaAssistreptechVrtcontrasVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label4;
        protected PriteTra.UI.VCLibListView CdaAssistreptechUc5l6tnl42LinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        /// <summary>
        /// Placed outside the group boxes, at the top right of the panel.
        /// </summary>
        private PriteTra.UI.DbcCheckBox IsVrtDeniedDbcCheckBox;
        protected PriteTra.UI.VCLibListView CdaAssistreptechResearchsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        protected PriteTra.UI.VCLibListView CdaAssistreptechEmbryotransfersVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Both date boxes edit text in short date format, as set in the designer.
        /// </summary>
        private PriteTra.UI.VCLibDateBox VrtBeginDateVcLibDateBox;
        /// <summary>
        /// Receives its data path and HiddenFilter in CustomInitControls.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox LpuMainVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusQ7HAOAUM15VcLibLinkBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibDateBox VrtEndDateVcLibDateBox;
        private PriteTra.UI.DbcCheckBox IsComplicationsExistsDbcCheckBox;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Bound to the section's diagnosis link collection, with one description column.
        /// </summary>
        protected PriteTra.UI.VCLibListView CdaDoctorVisitMkbLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        /// <summary>
        /// Link box for the embryo transfer result, bound to sipEhrRusGmp07bs916 in
        /// CustomInitControls.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusGmp07bs916VcLibLinkBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        protected PriteTra.UI.VCLibListView CdaAssistreptechPrevRvu1atm49nLinksVcLibListView;
        /// <summary>
        /// Header for the single name column of the complications list.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader10;

        #endregion
    }
}
