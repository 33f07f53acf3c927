/*
 * Provides an editing panel for a CDA planned-treatment section, deriving from AKUZDataForm.
 * InitializeComponent builds a fixed layout in which each captioned label sits beside one editor.
 * CustomInitControls then binds each editor to a field of CDA_DATA_PLANNED_TREATMENT: it gives the
 * editor a data path and passes it to Connect. The typed CdaDataPlannedTreatment property casts
 * DataObjectAtPath to that entity, so the bound object must be of that type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Controls;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using EHR.Entities;
using EHR.Client;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using PriteTra.UI.Common;


/// Стандарт CDA для раздела ДАННЫЕ О ПЛАНИРУЕМОМ ЛЕЧЕНИИ.

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования объекта <b>ДАННЫЕ О ПЛАНИРУЕМОМ ЛЕЧЕНИИ</b>.
    /// </summary>
    public class CdaDataPlannedTreatmentForm : AKUZDataForm
    {
        #region СВОЙСТВА
        /// <summary>
        /// Данные формы(документ CDA/REGIONAL_CDA)
        /// </summary>
        CDA_DATA_PLANNED_TREATMENT CdaDataPlannedTreatment { get { return (CDA_DATA_PLANNED_TREATMENT)DataObjectAtPath; } }

        #endregion // СВОЙСТВА

        #region КОНСТРУКТОРЫ

        public CdaDataPlannedTreatmentForm()
            : base()
        {
            // The editor and label fields stay null until this call creates them, so any code that
            // touches them, CustomInitControls included, depends on the constructor having
            // finished.
            InitializeComponent();
        }

        #endregion // КОНСТРУКТОРЫ

        #region ОСНОВНЫЕ МЕТОДЫ

        /// <summary>
        /// Every editor follows the same two steps: SetDataPath tells it which entity field it
        /// edits, then Connect hands it to the base form. A new editor needs both steps, in the
        /// same order, to be bound like the others.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The two text boxes take the planned start date and the treatment description as
            // field constants, without a Path wrapper.
            PlannedStartDateDbcTextBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.siaPlannedStartDate);
            Connect(PlannedStartDateDbcTextBox);

            DescriptionTreatmentDbcTextBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.siaDescriptionTreatment);
            Connect(DescriptionTreatmentDbcTextBox);

            // Each link box, here and below, is bound to one of the sip-prefixed entity fields.
            EhrRusC42001VCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.sipEhrRusC42001);
            Connect(EhrRusC42001VCLibLinkBox);

            EhrRusC43013VCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.sipEhrRusC43013);
            Connect(EhrRusC43013VCLibLinkBox);

            EhrRusBfn9quhpdgVCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.sipEhrRusBfn9quhpdg);
            Connect(EhrRusBfn9quhpdgVCLibLinkBox);

            EhrRusN1J8Q2SOIUVCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.sipEhrRusN1J8Q2SOIU);
            Connect(EhrRusN1J8Q2SOIUVCLibLinkBox);

            // The start and completion dates use date boxes that InitializeComponent set to
            // EditTextInShortDateFromat, unlike the text box used for the first planned date.
            PlannedStartPOLTVCLibDateBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.siaPlannedStartPOLT);
            Connect(PlannedStartPOLTVCLibDateBox);

            PlannedDateCompletionPOLTVCLibDateBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.siaPlannedDateCompletionPOLT);
            Connect(PlannedDateCompletionPOLTVCLibDateBox);

            EhrRusPa4esat9tnVCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.sipEhrRusPa4esat9tn);
            Connect(EhrRusPa4esat9tnVCLibLinkBox);

            EhrRus96I358RMSBVCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.sipEhrRus96I358RMSB);
            Connect(EhrRus96I358RMSBVCLibLinkBox);

            EhrRus9c3a9vr20rVCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT.sipEhrRus9c3a9vr20r);
            Connect(EhrRus9c3a9vr20rVCLibLinkBox);
	
            // Only the list view receives its field wrapped in a new Path object, because it is
            // bound to the sicCdaPrescribedDrugs member. InitializeComponent set it up with
            // CanOpenObjects and a details view, so entries are listed as rows.
            CdaPrescribedDrugsDbcListView2.SetDataPath(new Path(CDA_DATA_PLANNED_TREATMENT.sicCdaPrescribedDrugs));
            Connect(CdaPrescribedDrugsDbcListView2);

        }

        #endregion ОСНОВНЫЕ МЕТОДЫ

        #region РЕАЛИЗАЦИЯ АБСТРАКТНЫХ МЕТОДОВ

        #endregion // РЕАЛИЗАЦИЯ АБСТРАКТНЫХ МЕТОДОВ

        #region ОБРАБОТЧИКИ СОБЫТИЙ

        #endregion ОБРАБОТЧИКИ СОБЫТИЙ

        #region РЕАЛИЗАЦИЯ МЕТОДОВ ИНТЕРФЕЙСОВ

        #region PriteTra.UI.Common.IDataControl

        #endregion IDataControl

        #endregion // РЕАЛИЗАЦИЯ МЕТОДОВ ИНТЕРФЕЙСОВ

        #region ДЕКЛАРАЦИЯ ДАННЫХ

        /// <summary>
        /// Holds designer-created components so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components are left alone, and the container is
            // skipped if InitializeComponent never assigned it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs last, in both the managed and the finalizer path.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PlannedStartDateLabel = new System.Windows.Forms.Label();
            this.DescriptionTreatmentLabel = new System.Windows.Forms.Label();
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.EhrRusC43013Label = new System.Windows.Forms.Label();
            this.EhrRusBfn9quhpdgLabel = new System.Windows.Forms.Label();
            this.EhrRusN1J8Q2SOIULabel = new System.Windows.Forms.Label();
            this.PlannedStartPOLTLabel = new System.Windows.Forms.Label();
            this.PlannedDateCompletionPOLTLabel = new System.Windows.Forms.Label();
            this.EhrRusPa4esat9tnLabel = new System.Windows.Forms.Label();
            this.EhrRus96I358RMSBLabel = new System.Windows.Forms.Label();
            this.EhrRus9c3a9vr20rLabel = new System.Windows.Forms.Label();
            this.CdaPrescribedDrugsLabel = new System.Windows.Forms.Label();
            this.PlannedStartDateDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescriptionTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC43013VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBfn9quhpdgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusN1J8Q2SOIUVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PlannedStartPOLTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PlannedDateCompletionPOLTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusPa4esat9tnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus96I358RMSBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus9c3a9vr20rVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaPrescribedDrugsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PlannedStartDateLabel
            // 
            this.PlannedStartDateLabel.AutoSize = true;
            this.PlannedStartDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlannedStartDateLabel.Location = new System.Drawing.Point(12, 28);
            this.PlannedStartDateLabel.Name = "PlannedStartDateLabel";
            this.PlannedStartDateLabel.Size = new System.Drawing.Size(187, 13);
            this.PlannedStartDateLabel.TabIndex = 2;
            this.PlannedStartDateLabel.Text = "Планируемая дата начала лечения:";
            // 
            // DescriptionTreatmentLabel
            // 
            this.DescriptionTreatmentLabel.AutoSize = true;
            this.DescriptionTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionTreatmentLabel.Location = new System.Drawing.Point(12, 61);
            this.DescriptionTreatmentLabel.Name = "DescriptionTreatmentLabel";
            this.DescriptionTreatmentLabel.Size = new System.Drawing.Size(144, 13);
            this.DescriptionTreatmentLabel.TabIndex = 4;
            this.DescriptionTreatmentLabel.Text = "Описание метода лечения:";
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 98);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
            this.EhrRusC42001Label.TabIndex = 6;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // EhrRusC43013Label
            // 
            this.EhrRusC43013Label.AutoSize = true;
            this.EhrRusC43013Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC43013Label.Location = new System.Drawing.Point(12, 139);
            this.EhrRusC43013Label.Name = "EhrRusC43013Label";
            this.EhrRusC43013Label.Size = new System.Drawing.Size(247, 13);
            this.EhrRusC43013Label.TabIndex = 8;
            this.EhrRusC43013Label.Text = "Методы лечения онкологических заболеваний:";
            // 
            // EhrRusBfn9quhpdgLabel
            // 
            this.EhrRusBfn9quhpdgLabel.AutoSize = true;
            this.EhrRusBfn9quhpdgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBfn9quhpdgLabel.Location = new System.Drawing.Point(12, 176);
            this.EhrRusBfn9quhpdgLabel.Name = "EhrRusBfn9quhpdgLabel";
            this.EhrRusBfn9quhpdgLabel.Size = new System.Drawing.Size(323, 13);
            this.EhrRusBfn9quhpdgLabel.TabIndex = 10;
            this.EhrRusBfn9quhpdgLabel.Text = "ВИМИС. Объем лечения злокачественного новообразования:";
            // 
            // EhrRusN1J8Q2SOIULabel
            // 
            this.EhrRusN1J8Q2SOIULabel.AutoSize = true;
            this.EhrRusN1J8Q2SOIULabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusN1J8Q2SOIULabel.Location = new System.Drawing.Point(12, 218);
            this.EhrRusN1J8Q2SOIULabel.Name = "EhrRusN1J8Q2SOIULabel";
            this.EhrRusN1J8Q2SOIULabel.Size = new System.Drawing.Size(270, 13);
            this.EhrRusN1J8Q2SOIULabel.TabIndex = 12;
            this.EhrRusN1J8Q2SOIULabel.Text = "Схемы противоопухолевой лекарственной терапии:";
            // 
            // PlannedStartPOLTLabel
            // 
            this.PlannedStartPOLTLabel.AutoSize = true;
            this.PlannedStartPOLTLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlannedStartPOLTLabel.Location = new System.Drawing.Point(12, 251);
            this.PlannedStartPOLTLabel.Name = "PlannedStartPOLTLabel";
            this.PlannedStartPOLTLabel.Size = new System.Drawing.Size(240, 13);
            this.PlannedStartPOLTLabel.TabIndex = 14;
            this.PlannedStartPOLTLabel.Text = "Планируемая дата начала проведения ПОЛТ:";
            // 
            // PlannedDateCompletionPOLTLabel
            // 
            this.PlannedDateCompletionPOLTLabel.AutoSize = true;
            this.PlannedDateCompletionPOLTLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlannedDateCompletionPOLTLabel.Location = new System.Drawing.Point(12, 294);
            this.PlannedDateCompletionPOLTLabel.Name = "PlannedDateCompletionPOLTLabel";
            this.PlannedDateCompletionPOLTLabel.Size = new System.Drawing.Size(258, 13);
            this.PlannedDateCompletionPOLTLabel.TabIndex = 16;
            this.PlannedDateCompletionPOLTLabel.Text = "Планируемая дата окончания проведения ПОЛТ:";
            // 
            // EhrRusPa4esat9tnLabel
            // 
            this.EhrRusPa4esat9tnLabel.AutoSize = true;
            this.EhrRusPa4esat9tnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPa4esat9tnLabel.Location = new System.Drawing.Point(12, 322);
            this.EhrRusPa4esat9tnLabel.Name = "EhrRusPa4esat9tnLabel";
            this.EhrRusPa4esat9tnLabel.Size = new System.Drawing.Size(263, 13);
            this.EhrRusPa4esat9tnLabel.TabIndex = 18;
            this.EhrRusPa4esat9tnLabel.Text = "Виды противоопухолевой лекарственной терапии:";
            // 
            // EhrRus96I358RMSBLabel
            // 
            this.EhrRus96I358RMSBLabel.AutoSize = true;
            this.EhrRus96I358RMSBLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus96I358RMSBLabel.Location = new System.Drawing.Point(12, 353);
            this.EhrRus96I358RMSBLabel.Name = "EhrRus96I358RMSBLabel";
            this.EhrRus96I358RMSBLabel.Size = new System.Drawing.Size(319, 13);
            this.EhrRus96I358RMSBLabel.TabIndex = 20;
            this.EhrRus96I358RMSBLabel.Text = "Характеристики противоопухолевой лекарственной терапии:";
            // 
            // EhrRus9c3a9vr20rLabel
            // 
            this.EhrRus9c3a9vr20rLabel.AutoSize = true;
            this.EhrRus9c3a9vr20rLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus9c3a9vr20rLabel.Location = new System.Drawing.Point(12, 389);
            this.EhrRus9c3a9vr20rLabel.Name = "EhrRus9c3a9vr20rLabel";
            this.EhrRus9c3a9vr20rLabel.Size = new System.Drawing.Size(270, 13);
            this.EhrRus9c3a9vr20rLabel.TabIndex = 22;
            this.EhrRus9c3a9vr20rLabel.Text = "Циклы противоопухолевой лекарственной терапии:";
            // 
            // CdaPrescribedDrugsLabel
            // 
            this.CdaPrescribedDrugsLabel.AutoSize = true;
            this.CdaPrescribedDrugsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPrescribedDrugsLabel.Location = new System.Drawing.Point(12, 433);
            this.CdaPrescribedDrugsLabel.Name = "CdaPrescribedDrugsLabel";
            this.CdaPrescribedDrugsLabel.Size = new System.Drawing.Size(129, 13);
            this.CdaPrescribedDrugsLabel.TabIndex = 24;
            this.CdaPrescribedDrugsLabel.Text = "Назначенный препарат:";
            // 
            // PlannedStartDateDbcTextBox
            // 
            this.PlannedStartDateDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PlannedStartDateDbcTextBox.Location = new System.Drawing.Point(272, 21);
            this.PlannedStartDateDbcTextBox.Name = "PlannedStartDateDbcTextBox";
            this.PlannedStartDateDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PlannedStartDateDbcTextBox.TabIndex = 0;
            // 
            // DescriptionTreatmentDbcTextBox
            // 
            this.DescriptionTreatmentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionTreatmentDbcTextBox.Location = new System.Drawing.Point(272, 58);
            this.DescriptionTreatmentDbcTextBox.Name = "DescriptionTreatmentDbcTextBox";
            this.DescriptionTreatmentDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DescriptionTreatmentDbcTextBox.TabIndex = 1;
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(272, 98);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusC43013VCLibLinkBox
            // 
            this.EhrRusC43013VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC43013VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC43013VCLibLinkBox.EnteredText = "";
            this.EhrRusC43013VCLibLinkBox.Location = new System.Drawing.Point(272, 139);
            this.EhrRusC43013VCLibLinkBox.Name = "EhrRusC43013VCLibLinkBox";
            this.EhrRusC43013VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusC43013VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusBfn9quhpdgVCLibLinkBox
            // 
            this.EhrRusBfn9quhpdgVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusBfn9quhpdgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBfn9quhpdgVCLibLinkBox.EnteredText = "";
            this.EhrRusBfn9quhpdgVCLibLinkBox.Location = new System.Drawing.Point(350, 176);
            this.EhrRusBfn9quhpdgVCLibLinkBox.Name = "EhrRusBfn9quhpdgVCLibLinkBox";
            this.EhrRusBfn9quhpdgVCLibLinkBox.Size = new System.Drawing.Size(146, 20);
            this.EhrRusBfn9quhpdgVCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusN1J8Q2SOIUVCLibLinkBox
            // 
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.EnteredText = "";
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.Location = new System.Drawing.Point(301, 218);
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.Name = "EhrRusN1J8Q2SOIUVCLibLinkBox";
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.Size = new System.Drawing.Size(195, 20);
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.TabIndex = 5;
            // 
            // PlannedStartPOLTVCLibDateBox
            // 
            this.PlannedStartPOLTVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PlannedStartPOLTVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PlannedStartPOLTVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedStartPOLTVCLibDateBox.Location = new System.Drawing.Point(288, 251);
            this.PlannedStartPOLTVCLibDateBox.Name = "PlannedStartPOLTVCLibDateBox";
            this.PlannedStartPOLTVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PlannedStartPOLTVCLibDateBox.TabIndex = 6;
            // 
            // PlannedDateCompletionPOLTVCLibDateBox
            // 
            this.PlannedDateCompletionPOLTVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PlannedDateCompletionPOLTVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PlannedDateCompletionPOLTVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedDateCompletionPOLTVCLibDateBox.Location = new System.Drawing.Point(288, 287);
            this.PlannedDateCompletionPOLTVCLibDateBox.Name = "PlannedDateCompletionPOLTVCLibDateBox";
            this.PlannedDateCompletionPOLTVCLibDateBox.Size = new System.Drawing.Size(107, 20);
            this.PlannedDateCompletionPOLTVCLibDateBox.TabIndex = 7;
            // 
            // EhrRusPa4esat9tnVCLibLinkBox
            // 
            this.EhrRusPa4esat9tnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPa4esat9tnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPa4esat9tnVCLibLinkBox.EnteredText = "";
            this.EhrRusPa4esat9tnVCLibLinkBox.Location = new System.Drawing.Point(288, 322);
            this.EhrRusPa4esat9tnVCLibLinkBox.Name = "EhrRusPa4esat9tnVCLibLinkBox";
            this.EhrRusPa4esat9tnVCLibLinkBox.Size = new System.Drawing.Size(211, 20);
            this.EhrRusPa4esat9tnVCLibLinkBox.TabIndex = 8;
            // 
            // EhrRus96I358RMSBVCLibLinkBox
            // 
            this.EhrRus96I358RMSBVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus96I358RMSBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus96I358RMSBVCLibLinkBox.EnteredText = "";
            this.EhrRus96I358RMSBVCLibLinkBox.Location = new System.Drawing.Point(350, 353);
            this.EhrRus96I358RMSBVCLibLinkBox.Name = "EhrRus96I358RMSBVCLibLinkBox";
            this.EhrRus96I358RMSBVCLibLinkBox.Size = new System.Drawing.Size(149, 20);
            this.EhrRus96I358RMSBVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRus9c3a9vr20rVCLibLinkBox
            // 
            this.EhrRus9c3a9vr20rVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus9c3a9vr20rVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus9c3a9vr20rVCLibLinkBox.EnteredText = "";
            this.EhrRus9c3a9vr20rVCLibLinkBox.Location = new System.Drawing.Point(301, 389);
            this.EhrRus9c3a9vr20rVCLibLinkBox.Name = "EhrRus9c3a9vr20rVCLibLinkBox";
            this.EhrRus9c3a9vr20rVCLibLinkBox.Size = new System.Drawing.Size(195, 20);
            this.EhrRus9c3a9vr20rVCLibLinkBox.TabIndex = 10;
            // 
            // CdaPrescribedDrugsDbcListView2
            // 
            this.CdaPrescribedDrugsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPrescribedDrugsDbcListView2.CanOpenObjects = true;
            this.CdaPrescribedDrugsDbcListView2.ForceReadOnly = false;
            this.CdaPrescribedDrugsDbcListView2.FullRowSelect = true;
            this.CdaPrescribedDrugsDbcListView2.GridLines = true;
            this.CdaPrescribedDrugsDbcListView2.HideSelection = false;
            this.CdaPrescribedDrugsDbcListView2.Location = new System.Drawing.Point(184, 433);
            this.CdaPrescribedDrugsDbcListView2.Name = "CdaPrescribedDrugsDbcListView2";
            this.CdaPrescribedDrugsDbcListView2.OwnerDraw = true;
            this.CdaPrescribedDrugsDbcListView2.SelectedObject = null;
            this.CdaPrescribedDrugsDbcListView2.ShowItemToolTips = true;
            this.CdaPrescribedDrugsDbcListView2.Size = new System.Drawing.Size(299, 60);
            this.CdaPrescribedDrugsDbcListView2.StyleType = null;
            this.CdaPrescribedDrugsDbcListView2.TabIndex = 11;
            this.CdaPrescribedDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPrescribedDrugsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaDataPlannedTreatmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PlannedStartDateLabel);
            this.Controls.Add(this.PlannedStartDateDbcTextBox);
            this.Controls.Add(this.DescriptionTreatmentLabel);
            this.Controls.Add(this.DescriptionTreatmentDbcTextBox);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.EhrRusC43013Label);
            this.Controls.Add(this.EhrRusC43013VCLibLinkBox);
            this.Controls.Add(this.EhrRusBfn9quhpdgLabel);
            this.Controls.Add(this.EhrRusBfn9quhpdgVCLibLinkBox);
            this.Controls.Add(this.EhrRusN1J8Q2SOIULabel);
            this.Controls.Add(this.EhrRusN1J8Q2SOIUVCLibLinkBox);
            this.Controls.Add(this.PlannedStartPOLTLabel);
            this.Controls.Add(this.PlannedStartPOLTVCLibDateBox);
            this.Controls.Add(this.PlannedDateCompletionPOLTLabel);
            this.Controls.Add(this.PlannedDateCompletionPOLTVCLibDateBox);
            this.Controls.Add(this.EhrRusPa4esat9tnLabel);
            this.Controls.Add(this.EhrRusPa4esat9tnVCLibLinkBox);
            this.Controls.Add(this.EhrRus96I358RMSBLabel);
            this.Controls.Add(this.EhrRus96I358RMSBVCLibLinkBox);
            this.Controls.Add(this.EhrRus9c3a9vr20rLabel);
            this.Controls.Add(this.EhrRus9c3a9vr20rVCLibLinkBox);
            this.Controls.Add(this.CdaPrescribedDrugsLabel);
            this.Controls.Add(this.CdaPrescribedDrugsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaDataPlannedTreatmentForm";
            this.Size = new System.Drawing.Size(502, 516);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		
		}

        #endregion // Component Designer generated code

        /// <summary>
        /// Each label is declared just before the editor it captions; the editors, not the labels,
        /// are bound to data in CustomInitControls.
        /// </summary>
        private System.Windows.Forms.Label PlannedStartDateLabel;
        private PriteTra.UI.DbcTextBox PlannedStartDateDbcTextBox;
        private System.Windows.Forms.Label DescriptionTreatmentLabel;
        private PriteTra.UI.DbcTextBox DescriptionTreatmentDbcTextBox;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusC43013Label;
        private PriteTra.UI.VCLibLinkBox EhrRusC43013VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusBfn9quhpdgLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusBfn9quhpdgVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusN1J8Q2SOIULabel;
        private PriteTra.UI.VCLibLinkBox EhrRusN1J8Q2SOIUVCLibLinkBox;
        private System.Windows.Forms.Label PlannedStartPOLTLabel;
        private PriteTra.UI.VCLibDateBox PlannedStartPOLTVCLibDateBox;
        private System.Windows.Forms.Label PlannedDateCompletionPOLTLabel;
        private PriteTra.UI.VCLibDateBox PlannedDateCompletionPOLTVCLibDateBox;
        private System.Windows.Forms.Label EhrRusPa4esat9tnLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusPa4esat9tnVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus96I358RMSBLabel;
        private PriteTra.UI.VCLibLinkBox EhrRus96I358RMSBVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus9c3a9vr20rLabel;
        private PriteTra.UI.VCLibLinkBox EhrRus9c3a9vr20rVCLibLinkBox;
        private System.Windows.Forms.Label CdaPrescribedDrugsLabel;
        /// <summary>
        /// The list view is declared through the imported namespace, while the other editors use
        /// fully qualified PriteTra.UI names.
        /// </summary>
        private DbcListView2 CdaPrescribedDrugsDbcListView2;
        #endregion // ДЕКЛАРАЦИЯ ДАННЫХ

    }
}
