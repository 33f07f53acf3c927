/*
 * Edits one expertise record on a fixed-size panel of text boxes, combo boxes and four grids, and
 * binds each control to an entity attribute by path. The constructor runs InitializeComponent to
 * create and place the controls. CustomInitControls then sets each control's data path and the
 * grid columns, and registers the control through Connect; the controls must exist before they can
 * be bound. Each time a link editor is shown in the drug or medical item grid, it gets a
 * product-type filter. The link labels open an editor for formalized values and then reread the
 * matching text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public class RekExpertiseProfForm : AKUZDataForm
    {
        /// <summary>
        /// Экспертиза
        /// </summary>
        private AKUZ.Entities.REK_EXPERTISE_PROF RekExpertiseProf
        {
            // The cast throws InvalidCastException if the object at the form's data path is of
            // another type, and a null object comes back as null.
            get { return (AKUZ.Entities.REK_EXPERTISE_PROF)DataObjectAtPath; }
        }

		private IContainer components;
		private DbcComboBoxTbl SanatoriumTypeComboBox;
		private Label BeginTimeLabel;
		private VCLibDateBox BeginTimeVCLibDateBox;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabControl tabControl2;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private Label label1;
		private DbcTextBox NeedSpecialTransportBox;
		private DbcTextBox NeedOutsideCareBox;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private DbcTextBox NeedSanatoriumBox;
		private DbcTextBox SanatoriumSesonBox;
		private DbcComboBoxTbl ZoneComboBox;
		private DbcTextBox NeedAccompanyingBox;
		private Label label7;
		private DbcDataGridView MedicalServiceDataGridView;
		private DbcDataGridView RehabInstrumentDataGridView;
		private DbcDataGridView MedicalItemsDataGridView;
		private DbcDataGridView DrugDataGridView;
		private DbcComboBoxTbl ExpertiseTypeComboBox;
		private Label label8;
		private DbcTextBox ConclusionBox;
		private TabControl tabControl3;
		private TabPage tabPage5;
		private TabPage tabPage6;
		private LinkLabel ConclusionLabel;
		private TabPage tabPage7;
		private LinkLabel linkLabel2;
		private DbcTextBox AnnotationBox;
		private TabPage tabPage8;
		private LinkLabel AchievementofresultLabel;
		private DbcTextBox AchievementofresultBox;
		private TabPage tabPage9;
		private LinkLabel linkLabel6;
		private Label DefectsResultLabel;
		private DbcComboBoxTbl DefectsResultDbcComboBoxTbl;
		private DbcTextBox DefectsResultDescrDbcTextBox;


		#region Методы

        /// <summary>
        /// Конструктор
        /// </summary>
        public RekExpertiseProfForm()
        {
            InitializeComponent();
        }
        #endregion


        #region Реализация абстрактных методов
        /// <summary>
        /// Специфичная инициализация контролов для мышиного интерфейса
        /// </summary>
        protected override void CustomInitControls()
        {
            // This assignment leaves EditTextInShortDateFromat false, overriding the true set in
            // InitializeComponent. The form binds attributes of both REK_EXPERTISE and
            // REK_EXPERTISE_PROF against the same data object.
            BeginTimeVCLibDateBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE.siaBeginTime);
            BeginTimeVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(BeginTimeVCLibDateBox);
            NeedSpecialTransportBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_PROF.siaNeedSpecialTransport);
            Connect(NeedSpecialTransportBox);
            NeedOutsideCareBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_PROF.siaNeedOutsideCare);
            Connect(NeedOutsideCareBox);
            NeedSanatoriumBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_PROF.siaNeedSanatorium);
            Connect(NeedSanatoriumBox);
            SanatoriumSesonBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_PROF.siaSanatoriumSeson);
            Connect(SanatoriumSesonBox);
            NeedAccompanyingBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_PROF.siaNeedAccompanying);
            Connect(NeedAccompanyingBox);
            ExpertiseTypeComboBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_PROF.sichExpertiseType);
            Connect(ExpertiseTypeComboBox);
            ZoneComboBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_PROF.sichZone);
            Connect(ZoneComboBox);
            SanatoriumTypeComboBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_PROF.sichSanatoriumType);
            Connect(SanatoriumTypeComboBox);
            ConclusionBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE.siaConclusion);
            Connect(ConclusionBox);
            AnnotationBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE.siaAnnotation);
            Connect(AnnotationBox);
            AchievementofresultBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE.siaAchievementofresult);
            Connect(AchievementofresultBox);


            //Препараты
            DrugDataGridView.SetDataPath(new Path(AKUZ.Entities.REK_EXPERTISE_PROF.sicProfExpLinkDrugs));
            // Link columns take two paths: the first runs through the link to the linked object's
            // display name, and the second is the link attribute itself.
            DrugDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.PROF_EXP_LINK_DRUG.sipCTrn, PriteTra.Common.BaseObject.SSDisplayName }),
                new Path(AKUZ.Entities.PROF_EXP_LINK_DRUG.sipCTrn), typeof(VCLibLinkBox), null, null) { HeaderText = "Препарат", MinimumWidth = 200 });
            DrugDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.PROF_EXP_LINK_DRUG.sipCTrnAnalog, PriteTra.Common.BaseObject.SSDisplayName }),
                new Path(AKUZ.Entities.PROF_EXP_LINK_DRUG.sipCTrnAnalog), typeof(VCLibLinkBox), null, null) { HeaderText = "Отеч.аналог", MinimumWidth = 200 });
            DrugDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.PROF_EXP_LINK_DRUG.siaDose),
                typeof(DbcTextBox), null, null) { HeaderText = "Дозировка", MinimumWidth = 100 });
            DrugDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.PROF_EXP_LINK_DRUG.sipMedicationForms, PriteTra.Common.BaseObject.SSDisplayName }),
                new Path(AKUZ.Entities.PROF_EXP_LINK_DRUG.sipMedicationForms), typeof(VCLibLinkBox), null, null) { HeaderText = "Форма выпуска", MinimumWidth = 100 });
            DrugDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.PROF_EXP_LINK_DRUG.siaYearCount),
                typeof(AKUZNumBox), null, null) { HeaderText = "Количество на год", MinimumWidth = 100 });
            Connect(DrugDataGridView);

            // Medical items use the same PROF_EXP_LINK_DRUG attributes as drugs but come from a
            // separate collection. The two grids differ in their columns and in the product type
            // that their link filter asks for.
            MedicalItemsDataGridView.SetDataPath(new Path(AKUZ.Entities.REK_EXPERTISE_PROF.sicProfExpLinkDrugsMI));
            MedicalItemsDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.PROF_EXP_LINK_DRUG.sipCTrn, PriteTra.Common.BaseObject.SSDisplayName }),
                new Path(AKUZ.Entities.PROF_EXP_LINK_DRUG.sipCTrn), typeof(VCLibLinkBox), null, null) { HeaderText = "Медицинское изделие", MinimumWidth = 200 });
            MedicalItemsDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.PROF_EXP_LINK_DRUG.siaDose), typeof(DbcTextBox), null, null) { HeaderText = "Форма,размер", MinimumWidth = 100 });
            MedicalItemsDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.PROF_EXP_LINK_DRUG.siaYearCount),
                typeof(AKUZNumBox), null, null) { HeaderText = "Количество на год", MinimumWidth = 100 });
            
            Connect(MedicalItemsDataGridView);

            //Устройства
            RehabInstrumentDataGridView.SetDataPath(new Path(AKUZ.Entities.REK_EXPERTISE_PROF.sicProfLinkRehabInstruments));
            // The instrument column shows the dictionary Name attribute rather than the display
            // name used by the other link columns.
            RehabInstrumentDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.PROF_LINK_REHAB_INSTRUMENT.sipRehabilitationInstrument, AKUZ.Entities.DICTIONARY_BASE.siaName }),
                new Path(AKUZ.Entities.PROF_LINK_REHAB_INSTRUMENT.sipRehabilitationInstrument), typeof(VCLibLinkBox), null, null) { HeaderText = "Техническое изделие", MinimumWidth = 200 });
            RehabInstrumentDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.PROF_LINK_REHAB_INSTRUMENT.siaSize),
                typeof(DbcTextBox), null, null) { HeaderText = "Размер", MinimumWidth = 100 });
            RehabInstrumentDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.PROF_LINK_REHAB_INSTRUMENT.siaYearCount),
                typeof(AKUZNumBox), null, null) { HeaderText = "Количество изделий", MinimumWidth = 100 });
            Connect(RehabInstrumentDataGridView);

            MedicalServiceDataGridView.SetDataPath(new Path(AKUZ.Entities.REK_EXPERTISE_PROF.sicProfLinkMedicalServices));
            MedicalServiceDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.PROF_LINK_MEDICAL_SERVICE.sipMedicalService, PriteTra.Common.BaseObject.SSDisplayName }),
                new Path(AKUZ.Entities.PROF_LINK_MEDICAL_SERVICE.sipMedicalService), typeof(VCLibLinkBox), null, null) { HeaderText = "Медицинская процедура", MinimumWidth = 200 });
            MedicalServiceDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.PROF_LINK_MEDICAL_SERVICE.siaMultiplicity),
                typeof(AKUZNumBox), null, null) { HeaderText = "Кратность", MinimumWidth = 100 });
            MedicalServiceDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.PROF_LINK_MEDICAL_SERVICE.siaYearCount),
                typeof(AKUZNumBox), null, null) { HeaderText = "Количество на год", MinimumWidth = 100 });
            Connect(MedicalServiceDataGridView);
            
            // Like the conclusion and annotation boxes, the defect fields are bound to
            // REK_EXPERTISE attributes.
            DefectsResultDbcComboBoxTbl.SetDataPath(AKUZ.Entities.REK_EXPERTISE.sichDefectsResult);
            Connect(DefectsResultDbcComboBoxTbl);
            DefectsResultDescrDbcTextBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE.siaDefectsResultDescr);
            Connect(DefectsResultDescrDbcTextBox);
        }

        /// <summary>
        /// Признаки заполнения полей ввода
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds no required fields of its own, so the base set is returned unchanged.
            return base.GetRequiredAttributes(context);
        }

        /// <summary>
        /// Обновить данные на форме
        /// </summary>
        public override void RefreshData()
        {
            // Only the base refresh runs; this form adds nothing to it.
            base.RefreshData();
        }
        #endregion
       
        private void MedicalItemsDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // A DataGridView can reuse one editing control for later cells, so the handler is
            // removed before it is added. This keeps one subscription per box instead of stacking
            // duplicates. Number and text box editors are not link boxes and are left alone.
            if (MedicalItemsDataGridView.EditingControl is VCLibLinkBox)
            {
                LinkBox box = (VCLibLinkBox)MedicalItemsDataGridView.EditingControl;
                box.OnSelecting -= Rem_OnSelecting;
                box.OnSelecting += Rem_OnSelecting;
            }
        }

        private void Rem_OnSelecting(object sender, EventArgs e)
        {
            VCLibLinkBox theBox = (VCLibLinkBox)sender;
            // Runs when the user starts choosing a value in the link box. It sets the box's
            // preferred filter to entries whose product type equals 1. A new Criteria is built on
            // every call and replaces any filter the box held before.
            Criteria prodCriteria = new Criteria();
            prodCriteria.Add(new Criterion(PHARM.Entities.C_TRN.sichProductType, new ConstOperand((int)1)));
            theBox.PreferredFilter = prodCriteria;
        }

        private void DrugDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DrugDataGridView.EditingControl is VCLibLinkBox)
            {
                LinkBox box = (VCLibLinkBox)DrugDataGridView.EditingControl;
                // The handler is always removed but added back only for PHARM.C_TRN boxes. If a
                // reused editor moves to a link column of another entity, it loses the drug
                // filter.
                box.OnSelecting -= Rem_OnSelecting1;
                if (box.Entity == "PHARM.C_TRN")
                {
                    box.OnSelecting += Rem_OnSelecting1;
                }
            }
        }

        private void Rem_OnSelecting1(object sender, EventArgs e)
        {
            VCLibLinkBox theBox = (VCLibLinkBox)sender;
            Criteria prodCriteria = new Criteria();
            // Works like Rem_OnSelecting but filters on product type 0. The drug grid and the
            // medical item grid therefore ask for different product types from the same C_TRN
            // source.
            prodCriteria.Add(new Criterion(PHARM.Entities.C_TRN.sichProductType, new ConstOperand((int)0)));
            theBox.PreferredFilter = prodCriteria;
        }

        #region Формализованные значения
        //Значения заключения
        private void ConclusionLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the formalized values editor for the conclusion attribute of the current data
            // object and passes it the form's schema component. The conclusion box is then
            // refreshed so it rereads the attribute the editor may have changed.
            OpenFormProcess.Run(
                new FormalizeValuesEditorForm(DataObject, new Path(AKUZ.Entities.REK_EXPERTISE.siaConclusion).ToString()) { SchemaComponent = this.GetSchemaComponent() }, true);
            ConclusionBox.RefreshData();
        }

        //Значения примечание
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same sequence as the conclusion link, aimed at the annotation attribute and its box.
            OpenFormProcess.Run(
                new FormalizeValuesEditorForm(DataObject, new Path(AKUZ.Entities.REK_EXPERTISE.siaAnnotation).ToString()) { SchemaComponent = this.GetSchemaComponent() }, true);
            AnnotationBox.RefreshData();
        }

        //Значения достижения результата
        private void AchievementofresultLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same sequence, aimed at the achievement-of-result attribute and its box.
            OpenFormProcess.Run(
                new FormalizeValuesEditorForm(DataObject, new Path(AKUZ.Entities.REK_EXPERTISE.siaAchievementofresult).ToString()) { SchemaComponent = this.GetSchemaComponent() }, true);
            AchievementofresultBox.RefreshData();
        }
        #endregion
        //Значения описания дефектов
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same sequence for the defect description, which sits outside the region with the
            // other three handlers.
            OpenFormProcess.Run(
                new FormalizeValuesEditorForm(DataObject, new Path(AKUZ.Entities.REK_EXPERTISE.siaDefectsResultDescr).ToString()) { SchemaComponent = this.GetSchemaComponent() }, true);
            DefectsResultDescrDbcTextBox.RefreshData();
        }

		/// <summary>
		/// Disposes the components container only when disposing managed resources and it exists.
		/// The base call always runs and disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control first and then sets properties between BeginInit/SuspendLayout and
		/// EndInit/ResumeLayout, so layout and grid initialization run once at the end rather than
		/// after each assignment. The three tab controls sit at y 63, 237 and 415. The form's
		/// minimum and maximum size are both 553 by 633, so it cannot be resized. The errorProvider
		/// initialized here is a member of the base form.
		/// </summary>
		private void InitializeComponent()
		{
            this.BeginTimeLabel = new System.Windows.Forms.Label();
            this.SanatoriumTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DrugDataGridView = new PriteTra.UI.DbcDataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.MedicalItemsDataGridView = new PriteTra.UI.DbcDataGridView();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.RehabInstrumentDataGridView = new PriteTra.UI.DbcDataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.MedicalServiceDataGridView = new PriteTra.UI.DbcDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.NeedSpecialTransportBox = new PriteTra.UI.DbcTextBox();
            this.NeedOutsideCareBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NeedSanatoriumBox = new PriteTra.UI.DbcTextBox();
            this.SanatoriumSesonBox = new PriteTra.UI.DbcTextBox();
            this.ZoneComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NeedAccompanyingBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ExpertiseTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label8 = new System.Windows.Forms.Label();
            this.ConclusionBox = new PriteTra.UI.DbcTextBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ConclusionLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.AnnotationBox = new PriteTra.UI.DbcTextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.AchievementofresultLabel = new System.Windows.Forms.LinkLabel();
            this.AchievementofresultBox = new PriteTra.UI.DbcTextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.DefectsResultLabel = new System.Windows.Forms.Label();
            this.DefectsResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DefectsResultDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DrugDataGridView)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MedicalItemsDataGridView)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RehabInstrumentDataGridView)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MedicalServiceDataGridView)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.SuspendLayout();
            // 
            // BeginTimeLabel
            // 
            this.BeginTimeLabel.AutoSize = true;
            this.BeginTimeLabel.Location = new System.Drawing.Point(10, 9);
            this.BeginTimeLabel.Name = "BeginTimeLabel";
            this.BeginTimeLabel.Size = new System.Drawing.Size(184, 13);
            this.BeginTimeLabel.TabIndex = 0;
            this.BeginTimeLabel.Text = "Необходимость в спец.транспорте";
            // 
            // SanatoriumTypeComboBox
            // 
            this.SanatoriumTypeComboBox.ChoiceAttributeMode = true;
            this.SanatoriumTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SanatoriumTypeComboBox.FormattingEnabled = true;
            this.SanatoriumTypeComboBox.Location = new System.Drawing.Point(254, 84);
            this.SanatoriumTypeComboBox.Name = "SanatoriumTypeComboBox";
            this.SanatoriumTypeComboBox.Size = new System.Drawing.Size(273, 21);
            this.SanatoriumTypeComboBox.TabIndex = 7;
            // 
            // BeginTimeVCLibDateBox
            // 
            this.BeginTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginTimeVCLibDateBox.ButtonVisible = false;
            this.BeginTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.BeginTimeVCLibDateBox.Location = new System.Drawing.Point(121, 7);
            this.BeginTimeVCLibDateBox.Name = "BeginTimeVCLibDateBox";
            this.BeginTimeVCLibDateBox.Size = new System.Drawing.Size(171, 20);
            this.BeginTimeVCLibDateBox.TabIndex = 0;
            this.BeginTimeVCLibDateBox.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 63);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(545, 168);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DrugDataGridView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(537, 142);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Лекарственные средства";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DrugDataGridView
            // 
            this.DrugDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DrugDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DrugDataGridView.Context = null;
            this.DrugDataGridView.DataObject = null;
            this.DrugDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DrugDataGridView.ForceEditable = false;
            this.DrugDataGridView.ForceReadOnly = false;
            this.DrugDataGridView.Location = new System.Drawing.Point(3, 3);
            this.DrugDataGridView.Name = "DrugDataGridView";
            this.DrugDataGridView.ParentControl = null;
            this.DrugDataGridView.Size = new System.Drawing.Size(531, 136);
            this.DrugDataGridView.StyleType = null;
            this.DrugDataGridView.TabIndex = 0;
            this.DrugDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DrugDataGridView_EditingControlShowing);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.MedicalItemsDataGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(537, 142);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Изделия медицинского назначения";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // MedicalItemsDataGridView
            // 
            this.MedicalItemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MedicalItemsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MedicalItemsDataGridView.Context = null;
            this.MedicalItemsDataGridView.DataObject = null;
            this.MedicalItemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalItemsDataGridView.ForceEditable = false;
            this.MedicalItemsDataGridView.ForceReadOnly = false;
            this.MedicalItemsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.MedicalItemsDataGridView.Name = "MedicalItemsDataGridView";
            this.MedicalItemsDataGridView.ParentControl = null;
            this.MedicalItemsDataGridView.Size = new System.Drawing.Size(531, 136);
            this.MedicalItemsDataGridView.StyleType = null;
            this.MedicalItemsDataGridView.TabIndex = 2;
            this.MedicalItemsDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.MedicalItemsDataGridView_EditingControlShowing);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(5, 237);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(545, 176);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.RehabInstrumentDataGridView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(537, 150);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Технические средства реабилитации (протезы)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // RehabInstrumentDataGridView
            // 
            this.RehabInstrumentDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RehabInstrumentDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RehabInstrumentDataGridView.Context = null;
            this.RehabInstrumentDataGridView.DataObject = null;
            this.RehabInstrumentDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RehabInstrumentDataGridView.ForceEditable = false;
            this.RehabInstrumentDataGridView.ForceReadOnly = false;
            this.RehabInstrumentDataGridView.Location = new System.Drawing.Point(3, 3);
            this.RehabInstrumentDataGridView.Name = "RehabInstrumentDataGridView";
            this.RehabInstrumentDataGridView.ParentControl = null;
            this.RehabInstrumentDataGridView.Size = new System.Drawing.Size(531, 144);
            this.RehabInstrumentDataGridView.StyleType = null;
            this.RehabInstrumentDataGridView.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.MedicalServiceDataGridView);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(537, 150);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Специальные медицинские процедуры";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // MedicalServiceDataGridView
            // 
            this.MedicalServiceDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MedicalServiceDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MedicalServiceDataGridView.Context = null;
            this.MedicalServiceDataGridView.DataObject = null;
            this.MedicalServiceDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalServiceDataGridView.ForceEditable = false;
            this.MedicalServiceDataGridView.ForceReadOnly = false;
            this.MedicalServiceDataGridView.Location = new System.Drawing.Point(3, 3);
            this.MedicalServiceDataGridView.Name = "MedicalServiceDataGridView";
            this.MedicalServiceDataGridView.ParentControl = null;
            this.MedicalServiceDataGridView.Size = new System.Drawing.Size(531, 144);
            this.MedicalServiceDataGridView.StyleType = null;
            this.MedicalServiceDataGridView.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(219, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Необходимость в постороннем быт.уходе";
            // 
            // NeedSpecialTransportBox
            // 
            this.NeedSpecialTransportBox.Location = new System.Drawing.Point(254, 6);
            this.NeedSpecialTransportBox.Name = "NeedSpecialTransportBox";
            this.NeedSpecialTransportBox.Size = new System.Drawing.Size(273, 20);
            this.NeedSpecialTransportBox.TabIndex = 4;
            // 
            // NeedOutsideCareBox
            // 
            this.NeedOutsideCareBox.Location = new System.Drawing.Point(254, 32);
            this.NeedOutsideCareBox.Name = "NeedOutsideCareBox";
            this.NeedOutsideCareBox.Size = new System.Drawing.Size(273, 20);
            this.NeedOutsideCareBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Необходимость санаторном лечении";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Профиль санатория";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Сезон лечения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Климатическая зона";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Необходимость в сопровождающем";
            // 
            // NeedSanatoriumBox
            // 
            this.NeedSanatoriumBox.Location = new System.Drawing.Point(254, 58);
            this.NeedSanatoriumBox.Name = "NeedSanatoriumBox";
            this.NeedSanatoriumBox.Size = new System.Drawing.Size(273, 20);
            this.NeedSanatoriumBox.TabIndex = 6;
            // 
            // SanatoriumSesonBox
            // 
            this.SanatoriumSesonBox.Location = new System.Drawing.Point(254, 111);
            this.SanatoriumSesonBox.Name = "SanatoriumSesonBox";
            this.SanatoriumSesonBox.Size = new System.Drawing.Size(273, 20);
            this.SanatoriumSesonBox.TabIndex = 8;
            // 
            // ZoneComboBox
            // 
            this.ZoneComboBox.ChoiceAttributeMode = true;
            this.ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZoneComboBox.FormattingEnabled = true;
            this.ZoneComboBox.Location = new System.Drawing.Point(254, 137);
            this.ZoneComboBox.Name = "ZoneComboBox";
            this.ZoneComboBox.Size = new System.Drawing.Size(273, 21);
            this.ZoneComboBox.TabIndex = 9;
            // 
            // NeedAccompanyingBox
            // 
            this.NeedAccompanyingBox.Location = new System.Drawing.Point(254, 164);
            this.NeedAccompanyingBox.Name = "NeedAccompanyingBox";
            this.NeedAccompanyingBox.Size = new System.Drawing.Size(273, 20);
            this.NeedAccompanyingBox.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Время экспертизы";
            // 
            // ExpertiseTypeComboBox
            // 
            this.ExpertiseTypeComboBox.ChoiceAttributeMode = true;
            this.ExpertiseTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseTypeComboBox.FormattingEnabled = true;
            this.ExpertiseTypeComboBox.Location = new System.Drawing.Point(180, 33);
            this.ExpertiseTypeComboBox.Name = "ExpertiseTypeComboBox";
            this.ExpertiseTypeComboBox.Size = new System.Drawing.Size(296, 21);
            this.ExpertiseTypeComboBox.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(154, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Характеристика экспертизы";
            // 
            // ConclusionBox
            // 
            this.ConclusionBox.Location = new System.Drawing.Point(3, 19);
            this.ConclusionBox.Multiline = true;
            this.ConclusionBox.Name = "ConclusionBox";
            this.ConclusionBox.Size = new System.Drawing.Size(527, 169);
            this.ConclusionBox.TabIndex = 1;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Location = new System.Drawing.Point(5, 415);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(541, 217);
            this.tabControl3.TabIndex = 11;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.NeedSpecialTransportBox);
            this.tabPage5.Controls.Add(this.SanatoriumTypeComboBox);
            this.tabPage5.Controls.Add(this.ZoneComboBox);
            this.tabPage5.Controls.Add(this.NeedOutsideCareBox);
            this.tabPage5.Controls.Add(this.NeedSanatoriumBox);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.SanatoriumSesonBox);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.NeedAccompanyingBox);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.BeginTimeLabel);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.label2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(533, 191);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Дополнительно";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ConclusionLabel);
            this.tabPage6.Controls.Add(this.ConclusionBox);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(533, 191);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Заключение";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.Location = new System.Drawing.Point(6, 3);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(69, 13);
            this.ConclusionLabel.TabIndex = 2;
            this.ConclusionLabel.TabStop = true;
            this.ConclusionLabel.Text = "Заключение";
            this.ConclusionLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ConclusionLabel_LinkClicked);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.linkLabel2);
            this.tabPage7.Controls.Add(this.AnnotationBox);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(533, 191);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "Примечание";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(6, 3);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(70, 13);
            this.linkLabel2.TabIndex = 3;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Примечание";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // AnnotationBox
            // 
            this.AnnotationBox.Location = new System.Drawing.Point(3, 19);
            this.AnnotationBox.Multiline = true;
            this.AnnotationBox.Name = "AnnotationBox";
            this.AnnotationBox.Size = new System.Drawing.Size(527, 169);
            this.AnnotationBox.TabIndex = 2;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.AchievementofresultLabel);
            this.tabPage8.Controls.Add(this.AchievementofresultBox);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(533, 191);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "Достижение результата";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // AchievementofresultLabel
            // 
            this.AchievementofresultLabel.AutoSize = true;
            this.AchievementofresultLabel.Location = new System.Drawing.Point(6, 3);
            this.AchievementofresultLabel.Name = "AchievementofresultLabel";
            this.AchievementofresultLabel.Size = new System.Drawing.Size(131, 13);
            this.AchievementofresultLabel.TabIndex = 4;
            this.AchievementofresultLabel.TabStop = true;
            this.AchievementofresultLabel.Text = "Достижение результата";
            this.AchievementofresultLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AchievementofresultLabel_LinkClicked);
            // 
            // AchievementofresultBox
            // 
            this.AchievementofresultBox.Location = new System.Drawing.Point(3, 19);
            this.AchievementofresultBox.Multiline = true;
            this.AchievementofresultBox.Name = "AchievementofresultBox";
            this.AchievementofresultBox.Size = new System.Drawing.Size(527, 169);
            this.AchievementofresultBox.TabIndex = 3;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.linkLabel6);
            this.tabPage9.Controls.Add(this.DefectsResultLabel);
            this.tabPage9.Controls.Add(this.DefectsResultDbcComboBoxTbl);
            this.tabPage9.Controls.Add(this.DefectsResultDescrDbcTextBox);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(533, 191);
            this.tabPage9.TabIndex = 4;
            this.tabPage9.Text = "Дефекты";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(6, 49);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(109, 13);
            this.linkLabel6.TabIndex = 39;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Описание дефектов";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // DefectsResultLabel
            // 
            this.DefectsResultLabel.AutoSize = true;
            this.DefectsResultLabel.Location = new System.Drawing.Point(6, 6);
            this.DefectsResultLabel.Name = "DefectsResultLabel";
            this.DefectsResultLabel.Size = new System.Drawing.Size(102, 13);
            this.DefectsResultLabel.TabIndex = 38;
            this.DefectsResultLabel.Text = "Наличие дефектов";
            // 
            // DefectsResultDbcComboBoxTbl
            // 
            this.DefectsResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DefectsResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefectsResultDbcComboBoxTbl.FormattingEnabled = true;
            this.DefectsResultDbcComboBoxTbl.Location = new System.Drawing.Point(6, 24);
            this.DefectsResultDbcComboBoxTbl.Name = "DefectsResultDbcComboBoxTbl";
            this.DefectsResultDbcComboBoxTbl.Size = new System.Drawing.Size(521, 21);
            this.DefectsResultDbcComboBoxTbl.TabIndex = 36;
            // 
            // DefectsResultDescrDbcTextBox
            // 
            this.DefectsResultDescrDbcTextBox.Location = new System.Drawing.Point(6, 67);
            this.DefectsResultDescrDbcTextBox.Multiline = true;
            this.DefectsResultDescrDbcTextBox.Name = "DefectsResultDescrDbcTextBox";
            this.DefectsResultDescrDbcTextBox.Size = new System.Drawing.Size(521, 118);
            this.DefectsResultDescrDbcTextBox.TabIndex = 37;
            // 
            // RekExpertiseProfForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BeginTimeVCLibDateBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ExpertiseTypeComboBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(553, 633);
            this.MinimumSize = new System.Drawing.Size(553, 633);
            this.Name = "RekExpertiseProfForm";
            this.Size = new System.Drawing.Size(553, 633);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DrugDataGridView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MedicalItemsDataGridView)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RehabInstrumentDataGridView)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MedicalServiceDataGridView)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
