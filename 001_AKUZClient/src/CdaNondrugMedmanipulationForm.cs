/*
 * Binds the attributes and child collections of a CDA_NONDRUG_MEDMANIPULATION object to the form's
 * controls and lets the user edit rows of two of its lists. The constructor builds the controls
 * through InitializeComponent, and CustomInitControls then gives each control a data path and
 * registers it with Connect. The list views also get PathsList entries for their columns.
 * Double-clicking a special-instruction or medical-service row edits a clone of that row in a
 * separate form. If that form returns an object, its values are merged back, the form is marked
 * dirty and the data is refreshed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using System.Diagnostics.Contracts;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.ClientCollections;
using PriteTra.UI.CommandManager;
using AKUZ.Entities;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма просмотра данных объекта "Медицинская манипуляция, не являющаяся лекарственным воздействием".
  /// </summary>
  public class CdaNondrugMedmanipulationForm : AKUZDataForm
  {
    /// <summary>
    /// Получить объект с формы.
    /// </summary>
    private CDA_NONDRUG_MEDMANIPULATION CdaNondrugMedmanipulation
    {
      // The cast throws InvalidCastException if the bound object is of another type.
      get { return (CDA_NONDRUG_MEDMANIPULATION)DataObjectAtPath; }
    }
    /// <summary>
    /// Инициализировать новый экземпляр <see cref="CdaNondrugMedmanipulationForm"/>.
    /// </summary>
    public CdaNondrugMedmanipulationForm()
    {
      InitializeComponent();
    }
    #region Инициализация контролов
    /// <summary>
    /// Инициализировать пользовательские контролы.
    /// </summary>
    protected override void CustomInitControls()
    {
      // Each control is bound the same way: SetDataPath chooses the attribute or collection, then
      // Connect registers the control with the form.
      EhrRusE1RHAHJLUCVcLibLinkBox.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.sipEhrRusE1RHAHJLUC);
      Connect(EhrRusE1RHAHJLUCVcLibLinkBox);
      MedManipulationDescDbcTextBox.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.siaMedManipulationDesc);
      Connect(MedManipulationDescDbcTextBox);
      MedProcedureBeginDateVCLibDateBox.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.siaMedProcedureBeginDate);
      Connect(MedProcedureBeginDateVCLibDateBox);
      // The time box shares the begin-date attribute with the date box above. It shows only the
      // HH:mm part, so both boxes read and write one value.
      MedProcedureBeginTimeDateBox.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.siaMedProcedureBeginDate);
      Connect(MedProcedureBeginTimeDateBox);
      MedProcedureEndDateVcLibDateBox.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.siaMedProcedureEndDate);
      Connect(MedProcedureEndDateVcLibDateBox);
      // Same pairing as the begin date: the date box and the HH:mm box both edit
      // siaMedProcedureEndDate.
      MedProcedureEndTimeVcLibDateBox.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.siaMedProcedureEndDate);
      Connect(MedProcedureEndTimeVcLibDateBox);
      MedProcedureFrequenceDbcTextBox.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.siaMedProcedureFrequence);
      Connect(MedProcedureFrequenceDbcTextBox);
      SumSectionsSpecinstructionsDbcListView.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.sicNondrugMedmanipulationSpecinstrs);
      // Each path in the list feeds one column, so this single entry matches the single designer
      // column, columnHeader6.
      var specInstrAttributes = new PathsList();
      specInstrAttributes.Add(NONDRUG_MEDMANIPULATION_SPECINSTR.siaSpecInstruction);
      SumSectionsSpecinstructionsDbcListView.Attributes = specInstrAttributes;
      Connect(SumSectionsSpecinstructionsDbcListView);
      MedServicesCountDbcTextBox.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.siaMedServicesCount);
      Connect(MedServicesCountDbcTextBox);
      SumSectionsMedservicesDbcListView.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.sicNondrugMedmanipulationMedservices);
      var medServiceAttributes = new PathsList();
      // The two-lexem path follows the row's reference and reads siaNameEHR from the referenced
      // object. The next entry fills the second column, giving two paths for columnHeader2 and
      // columnHeader4.
      medServiceAttributes.Add(new Path(new ILexem[] { NONDRUG_MEDMANIPULATION_MEDSERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR }));
      medServiceAttributes.Add(NONDRUG_MEDMANIPULATION_MEDSERVICE.siaServiceDate);
      SumSectionsMedservicesDbcListView.Attributes = medServiceAttributes;
      Connect(SumSectionsMedservicesDbcListView);
      NondrugMedmanipulationZ00005LinksVcLibListView.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.sicNondrugMedmanipulationZ00005Links);
      var z00005Attributes = new PathsList();
      z00005Attributes.Add(new Path(new ILexem[] { NONDRUG_MEDMANIPULATION_Z00005_LINK.sipEhrRusZ00005, EHR.Entities.EHR_RUS_Z00005.siaNameEHR }));
      NondrugMedmanipulationZ00005LinksVcLibListView.Attributes = z00005Attributes;
      // ParentPath is set to the same reference that starts the column path above.
      NondrugMedmanipulationZ00005LinksVcLibListView.ParentPath = new Path(NONDRUG_MEDMANIPULATION_Z00005_LINK.sipEhrRusZ00005);
      Connect(NondrugMedmanipulationZ00005LinksVcLibListView);
      NondrugMedmanipulationC44003LinksVcLibListView.SetDataPath(CDA_NONDRUG_MEDMANIPULATION.sicNondrugMedmanipulationC44003Links);
      var c44003Attributes = new PathsList();
      c44003Attributes.Add(new Path(new ILexem[] { NONDRUG_MEDMANIPULATION_C44003_LINK.sipEhrRusC44003, EHR.Entities.EHR_RUS_C44003.siaNameEHR }));
      NondrugMedmanipulationC44003LinksVcLibListView.Attributes = c44003Attributes;
      NondrugMedmanipulationC44003LinksVcLibListView.ParentPath = new Path(NONDRUG_MEDMANIPULATION_C44003_LINK.sipEhrRusC44003);
      Connect(NondrugMedmanipulationC44003LinksVcLibListView);
    }
    /// <summary>
    /// Обработать двойной клик по объекту списка SumSectionsSpecinstructionsDbcListView.
    /// </summary>
    private void SumSectionsSpecinstructionsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      var obj = SumSectionsSpecinstructionsDbcListView.SelectedObject as NONDRUG_MEDMANIPULATION_SPECINSTR;
      // The clone goes to the editor, so changes reach the list row only through MergeFrom below,
      // after the editor returns an object.
      var specInstr = obj.Clone() as NONDRUG_MEDMANIPULATION_SPECINSTR;
      specInstr = OpenFormProcess.Run(specInstr, true, null, this) as NONDRUG_MEDMANIPULATION_SPECINSTR;
      if (specInstr != null)
      {
        // MergeFrom copies the edited values into the object already held in the collection, and
        // the row stays the same instance. SetDirty flags the unsaved change, and RefreshData
        // redraws the lists.
        obj.MergeFrom(specInstr);
        SetDirty();
        RefreshData();
      }
    }
    /// <summary>
    /// Обработать двойной клик по объекту списка SumSectionsMedservicesDbcListView.
    /// </summary>
    private void SumSectionsMedservicesDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      var obj = SumSectionsMedservicesDbcListView.SelectedObject as NONDRUG_MEDMANIPULATION_MEDSERVICE;
      // Nothing happens when the double-click lands outside a row and no object is selected.
      if (obj == null) return;
      // Same clone, edit and merge pattern as for special instructions.
      var medService = obj.Clone() as NONDRUG_MEDMANIPULATION_MEDSERVICE;
      medService = OpenFormProcess.Run(medService, true, null, this) as NONDRUG_MEDMANIPULATION_MEDSERVICE;
      if (medService != null)
      {
        obj.MergeFrom(medService);
        SetDirty();
        RefreshData();
      }
    }
    #endregion
    #region Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed components are disposed only on an explicit Dispose call, when disposing is true.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.EhrRusE1RHAHJLUCVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DiagnosisDateLabel = new System.Windows.Forms.Label();
      this.MedProcedureBeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
      this.MedProcedureBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.label10 = new System.Windows.Forms.Label();
      this.SumSectionsSpecinstructionsDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.MedProcedureEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.MedProcedureEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.SumSectionsMedservicesDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.MedProcedureFrequenceDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
      this.MedManipulationDescDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.NondrugMedmanipulationZ00005LinksVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.label4 = new System.Windows.Forms.Label();
      this.NondrugMedmanipulationC44003LinksVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.label5 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(0, 3);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(226, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Медицинская процедура или манипуляция:";
      // 
      // EhrRusE1RHAHJLUCVcLibLinkBox
      // 
      this.EhrRusE1RHAHJLUCVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusE1RHAHJLUCVcLibLinkBox.EnteredText = "";
      this.EhrRusE1RHAHJLUCVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
      this.EhrRusE1RHAHJLUCVcLibLinkBox.Name = "EhrRusE1RHAHJLUCVcLibLinkBox";
      this.EhrRusE1RHAHJLUCVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
      this.EhrRusE1RHAHJLUCVcLibLinkBox.TabIndex = 1;
      // 
      // DiagnosisDateLabel
      // 
      this.DiagnosisDateLabel.AutoSize = true;
      this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 155);
      this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
      this.DiagnosisDateLabel.Size = new System.Drawing.Size(294, 13);
      this.DiagnosisDateLabel.TabIndex = 4;
      this.DiagnosisDateLabel.Text = "Дата начала медицинской процедуры или манипуляции:";
      // 
      // MedProcedureBeginTimeDateBox
      // 
      this.MedProcedureBeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MedProcedureBeginTimeDateBox.ButtonVisible = false;
      this.MedProcedureBeginTimeDateBox.DateTimeFormat = "HH:mm";
      this.MedProcedureBeginTimeDateBox.EditTextInShortDateFromat = true;
      this.MedProcedureBeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
      this.MedProcedureBeginTimeDateBox.Location = new System.Drawing.Point(477, 174);
      this.MedProcedureBeginTimeDateBox.Name = "MedProcedureBeginTimeDateBox";
      this.MedProcedureBeginTimeDateBox.Size = new System.Drawing.Size(62, 20);
      this.MedProcedureBeginTimeDateBox.TabIndex = 6;
      // 
      // MedProcedureBeginDateVCLibDateBox
      // 
      this.MedProcedureBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MedProcedureBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.MedProcedureBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 174);
      this.MedProcedureBeginDateVCLibDateBox.Name = "MedProcedureBeginDateVCLibDateBox";
      this.MedProcedureBeginDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
      this.MedProcedureBeginDateVCLibDateBox.TabIndex = 5;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.BackColor = System.Drawing.Color.Transparent;
      this.label10.Location = new System.Drawing.Point(0, 671);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(100, 13);
      this.label10.TabIndex = 20;
      this.label10.Text = "Особые указания:";
      // 
      // SumSectionsSpecinstructionsDbcListView
      // 
      this.SumSectionsSpecinstructionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.SumSectionsSpecinstructionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
      this.SumSectionsSpecinstructionsDbcListView.FullRowSelect = true;
      this.SumSectionsSpecinstructionsDbcListView.GridLines = true;
      this.SumSectionsSpecinstructionsDbcListView.HeaderImages = null;
      this.SumSectionsSpecinstructionsDbcListView.HideSelection = false;
      this.SumSectionsSpecinstructionsDbcListView.Location = new System.Drawing.Point(3, 690);
      this.SumSectionsSpecinstructionsDbcListView.MultiSelect = false;
      this.SumSectionsSpecinstructionsDbcListView.Name = "SumSectionsSpecinstructionsDbcListView";
      this.SumSectionsSpecinstructionsDbcListView.OwnerDraw = true;
      this.SumSectionsSpecinstructionsDbcListView.SelectedObject = null;
      this.SumSectionsSpecinstructionsDbcListView.ShowItemToolTips = true;
      this.SumSectionsSpecinstructionsDbcListView.Size = new System.Drawing.Size(536, 94);
      this.SumSectionsSpecinstructionsDbcListView.StyleType = null;
      this.SumSectionsSpecinstructionsDbcListView.TabIndex = 21;
      this.SumSectionsSpecinstructionsDbcListView.UseCompatibleStateImageBehavior = false;
      this.SumSectionsSpecinstructionsDbcListView.View = System.Windows.Forms.View.Details;
      this.SumSectionsSpecinstructionsDbcListView.ViewFilter = null;
      this.SumSectionsSpecinstructionsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumSectionsSpecinstructionsDbcListView_MouseDoubleClick);
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Наименование";
      this.columnHeader6.Width = 475;
      // 
      // MedProcedureEndDateVcLibDateBox
      // 
      this.MedProcedureEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MedProcedureEndDateVcLibDateBox.EditTextInShortDateFromat = true;
      this.MedProcedureEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 216);
      this.MedProcedureEndDateVcLibDateBox.Name = "MedProcedureEndDateVcLibDateBox";
      this.MedProcedureEndDateVcLibDateBox.Size = new System.Drawing.Size(468, 20);
      this.MedProcedureEndDateVcLibDateBox.TabIndex = 8;
      // 
      // MedProcedureEndTimeVcLibDateBox
      // 
      this.MedProcedureEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MedProcedureEndTimeVcLibDateBox.ButtonVisible = false;
      this.MedProcedureEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
      this.MedProcedureEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
      this.MedProcedureEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
      this.MedProcedureEndTimeVcLibDateBox.Location = new System.Drawing.Point(477, 216);
      this.MedProcedureEndTimeVcLibDateBox.Name = "MedProcedureEndTimeVcLibDateBox";
      this.MedProcedureEndTimeVcLibDateBox.Size = new System.Drawing.Size(62, 20);
      this.MedProcedureEndTimeVcLibDateBox.TabIndex = 9;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(0, 197);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(312, 13);
      this.label2.TabIndex = 7;
      this.label2.Text = "Дата окончания медицинской процедуры или манипуляции:";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.BackColor = System.Drawing.Color.Transparent;
      this.label9.Location = new System.Drawing.Point(0, 281);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(241, 13);
      this.label9.TabIndex = 12;
      this.label9.Text = "Количество выполненных медицинских услуг:";
      // 
      // MedServicesCountDbcTextBox
      // 
      this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(3, 300);
      this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
      this.MedServicesCountDbcTextBox.OnlyNumber = true;
      this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(536, 20);
      this.MedServicesCountDbcTextBox.TabIndex = 13;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.Location = new System.Drawing.Point(0, 323);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(115, 13);
      this.label7.TabIndex = 14;
      this.label7.Text = "Медицинские услуги:";
      // 
      // SumSectionsMedservicesDbcListView
      // 
      this.SumSectionsMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.SumSectionsMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4});
      this.SumSectionsMedservicesDbcListView.FullRowSelect = true;
      this.SumSectionsMedservicesDbcListView.GridLines = true;
      this.SumSectionsMedservicesDbcListView.HeaderImages = null;
      this.SumSectionsMedservicesDbcListView.HideSelection = false;
      this.SumSectionsMedservicesDbcListView.Location = new System.Drawing.Point(3, 342);
      this.SumSectionsMedservicesDbcListView.MultiSelect = false;
      this.SumSectionsMedservicesDbcListView.Name = "SumSectionsMedservicesDbcListView";
      this.SumSectionsMedservicesDbcListView.OwnerDraw = true;
      this.SumSectionsMedservicesDbcListView.SelectedObject = null;
      this.SumSectionsMedservicesDbcListView.ShowItemToolTips = true;
      this.SumSectionsMedservicesDbcListView.Size = new System.Drawing.Size(536, 94);
      this.SumSectionsMedservicesDbcListView.StyleType = null;
      this.SumSectionsMedservicesDbcListView.TabIndex = 15;
      this.SumSectionsMedservicesDbcListView.UseCompatibleStateImageBehavior = false;
      this.SumSectionsMedservicesDbcListView.View = System.Windows.Forms.View.Details;
      this.SumSectionsMedservicesDbcListView.ViewFilter = null;
      this.SumSectionsMedservicesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumSectionsMedservicesDbcListView_MouseDoubleClick);
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Наименование";
      this.columnHeader2.Width = 300;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Время выполнения";
      this.columnHeader4.Width = 200;
      // 
      // MedProcedureFrequenceDbcTextBox
      // 
      this.MedProcedureFrequenceDbcTextBox.Location = new System.Drawing.Point(3, 258);
      this.MedProcedureFrequenceDbcTextBox.Name = "MedProcedureFrequenceDbcTextBox";
      this.MedProcedureFrequenceDbcTextBox.Size = new System.Drawing.Size(536, 20);
      this.MedProcedureFrequenceDbcTextBox.TabIndex = 11;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(0, 239);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(351, 13);
      this.label3.TabIndex = 10;
      this.label3.Text = "Кратность назначенной медицинской процедуры или манипуляции:";
      // 
      // DiagnosisDescriptionLabel
      // 
      this.DiagnosisDescriptionLabel.AutoSize = true;
      this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
      this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 45);
      this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
      this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(335, 13);
      this.DiagnosisDescriptionLabel.TabIndex = 2;
      this.DiagnosisDescriptionLabel.Text = "Текстовое описание медицинской процедуры или манипуляции:";
      // 
      // MedManipulationDescDbcTextBox
      // 
      this.MedManipulationDescDbcTextBox.Location = new System.Drawing.Point(3, 64);
      this.MedManipulationDescDbcTextBox.Multiline = true;
      this.MedManipulationDescDbcTextBox.Name = "MedManipulationDescDbcTextBox";
      this.MedManipulationDescDbcTextBox.Size = new System.Drawing.Size(536, 88);
      this.MedManipulationDescDbcTextBox.TabIndex = 3;
      // 
      // NondrugMedmanipulationZ00005LinksVcLibListView
      // 
      this.NondrugMedmanipulationZ00005LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.NondrugMedmanipulationZ00005LinksVcLibListView.FullRowSelect = true;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.GridLines = true;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.HeaderImages = null;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.HideSelection = false;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.Location = new System.Drawing.Point(3, 458);
      this.NondrugMedmanipulationZ00005LinksVcLibListView.MultiSelect = false;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.Name = "NondrugMedmanipulationZ00005LinksVcLibListView";
      this.NondrugMedmanipulationZ00005LinksVcLibListView.OwnerDraw = true;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.SelectedObject = null;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.ShowItemToolTips = true;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.Size = new System.Drawing.Size(536, 94);
      this.NondrugMedmanipulationZ00005LinksVcLibListView.StyleType = null;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.TabIndex = 17;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.UseCompatibleStateImageBehavior = false;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.View = System.Windows.Forms.View.Details;
      this.NondrugMedmanipulationZ00005LinksVcLibListView.ViewFilter = null;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Наименование";
      this.columnHeader1.Width = 475;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(0, 439);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(147, 13);
      this.label4.TabIndex = 16;
      this.label4.Text = "Используемые материалы:";
      // 
      // NondrugMedmanipulationC44003LinksVcLibListView
      // 
      this.NondrugMedmanipulationC44003LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.NondrugMedmanipulationC44003LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
      this.NondrugMedmanipulationC44003LinksVcLibListView.FullRowSelect = true;
      this.NondrugMedmanipulationC44003LinksVcLibListView.GridLines = true;
      this.NondrugMedmanipulationC44003LinksVcLibListView.HeaderImages = null;
      this.NondrugMedmanipulationC44003LinksVcLibListView.HideSelection = false;
      this.NondrugMedmanipulationC44003LinksVcLibListView.Location = new System.Drawing.Point(3, 574);
      this.NondrugMedmanipulationC44003LinksVcLibListView.MultiSelect = false;
      this.NondrugMedmanipulationC44003LinksVcLibListView.Name = "NondrugMedmanipulationC44003LinksVcLibListView";
      this.NondrugMedmanipulationC44003LinksVcLibListView.OwnerDraw = true;
      this.NondrugMedmanipulationC44003LinksVcLibListView.SelectedObject = null;
      this.NondrugMedmanipulationC44003LinksVcLibListView.ShowItemToolTips = true;
      this.NondrugMedmanipulationC44003LinksVcLibListView.Size = new System.Drawing.Size(536, 94);
      this.NondrugMedmanipulationC44003LinksVcLibListView.StyleType = null;
      this.NondrugMedmanipulationC44003LinksVcLibListView.TabIndex = 19;
      this.NondrugMedmanipulationC44003LinksVcLibListView.UseCompatibleStateImageBehavior = false;
      this.NondrugMedmanipulationC44003LinksVcLibListView.View = System.Windows.Forms.View.Details;
      this.NondrugMedmanipulationC44003LinksVcLibListView.ViewFilter = null;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Наименование";
      this.columnHeader3.Width = 475;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Location = new System.Drawing.Point(0, 555);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(343, 13);
      this.label5.TabIndex = 18;
      this.label5.Text = "Наличие осложнений при проведении медицинской манипуляции:";
      // 
      // CdaNondrugMedmanipulationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.AutoScrollMargin = new System.Drawing.Size(0, 20);
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.DiagnosisDescriptionLabel);
      this.Controls.Add(this.MedManipulationDescDbcTextBox);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.MedProcedureFrequenceDbcTextBox);
      this.Controls.Add(this.MedServicesCountDbcTextBox);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.SumSectionsMedservicesDbcListView);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.NondrugMedmanipulationC44003LinksVcLibListView);
      this.Controls.Add(this.NondrugMedmanipulationZ00005LinksVcLibListView);
      this.Controls.Add(this.SumSectionsSpecinstructionsDbcListView);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.DiagnosisDateLabel);
      this.Controls.Add(this.MedProcedureEndTimeVcLibDateBox);
      this.Controls.Add(this.MedProcedureBeginTimeDateBox);
      this.Controls.Add(this.MedProcedureEndDateVcLibDateBox);
      this.Controls.Add(this.MedProcedureBeginDateVCLibDateBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.EhrRusE1RHAHJLUCVcLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(560, 563);
      this.MinimumSize = new System.Drawing.Size(560, 563);
      this.Name = "CdaNondrugMedmanipulationForm";
      this.Size = new System.Drawing.Size(543, 563);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    /// <summary>
    /// Container for designer components, disposed in Dispose when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.VCLibLinkBox EhrRusE1RHAHJLUCVcLibLinkBox;
    private System.Windows.Forms.Label DiagnosisDateLabel;
    /// <summary>
    /// Shows the HH:mm part of the begin date, with its drop-down button hidden.
    /// </summary>
    private PriteTra.UI.VCLibDateBox MedProcedureBeginTimeDateBox;
    private PriteTra.UI.VCLibDateBox MedProcedureBeginDateVCLibDateBox;
    private System.Windows.Forms.Label label10;
    /// <summary>
    /// The four list views are protected rather than private, so derived forms can reach them.
    /// </summary>
    protected PriteTra.UI.VCLibListView SumSectionsSpecinstructionsDbcListView;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private PriteTra.UI.VCLibDateBox MedProcedureEndDateVcLibDateBox;
    private PriteTra.UI.VCLibDateBox MedProcedureEndTimeVcLibDateBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label9;
    /// <summary>
    /// OnlyNumber is set in the designer, so this box accepts numeric input for the service count.
    /// </summary>
    private PriteTra.UI.DbcTextBox MedServicesCountDbcTextBox;
    private System.Windows.Forms.Label label7;
    protected PriteTra.UI.VCLibListView SumSectionsMedservicesDbcListView;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private PriteTra.UI.DbcTextBox MedProcedureFrequenceDbcTextBox;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label DiagnosisDescriptionLabel;
    private PriteTra.UI.DbcTextBox MedManipulationDescDbcTextBox;
    /// <summary>
    /// Lists the reference rows of the Z00005 link collection, showing each referenced object's
    /// siaNameEHR.
    /// </summary>
    protected PriteTra.UI.VCLibListView NondrugMedmanipulationZ00005LinksVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.Label label4;
    /// <summary>
    /// Lists the reference rows of the C44003 link collection, bound the same way as the Z00005
    /// list.
    /// </summary>
    protected PriteTra.UI.VCLibListView NondrugMedmanipulationC44003LinksVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.Label label5;
  }
}
