/*
 * Binds one lab research object, read from DataObjectAtPath, to the form's controls and edits the
 * links that plain binding cannot handle. CustomInitControls gives each bound control a data path
 * and connects it, and RefreshData fills the two unbound author text boxes and their buttons
 * before refreshing the bound controls. The analyser, consumable and author handlers share one
 * pattern: clone the research or the selected reference, edit the clone in a ReferenceRenmezoForm
 * opened through OpenFormProcess.Run, and merge it back only if a result of the expected type
 * comes back. After a merge or a change, each handler calls SetDirty. The file handlers attach,
 * open or clear the research's FILE link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client.Holders;
using VCLib.Entities;

namespace AKUZ.Client
{
  /// <summary>
  /// Отображение на странице результатов исследований.
  /// </summary>
  public partial class CdaLabResearchRenmezoForm : AKUZDataForm
  {
    /// <summary>
    /// Every handler and RefreshData read the research through this cast, so the data object at the
    /// form's path must be a CDA_LAB_RESEARCH_RENMEZO or the cast throws.
    /// </summary>
    private CDA_LAB_RESEARCH_RENMEZO CdaLabResearchRenmezo
    {
      get { return (CDA_LAB_RESEARCH_RENMEZO) DataObjectAtPath; }
    }

    /// <summary>
    /// Only builds the designer controls; data binding waits for CustomInitControls.
    /// </summary>
    public CdaLabResearchRenmezoForm()
    {
      InitializeComponent();
    }

    #region BaseDataForm Metods

    /// <summary>
    /// Возвращает список атрибутов, необходимых для корректного
    /// отображения и работы с объектом формы.
    /// </summary>
    /// <param name="context">Контекст выборки обязательных атрибутов.
    /// </param>
    /// <returns>Список путей к обязательным атрибутам объекта формы.</returns>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // The base collection is returned unchanged; the extra path is instead added to the data
      // object's own fetch list.
      PathsCollection result = base.GetRequiredAttributes(context);

      // Fetches research → attachment author reference → lab employee → EmployeeFIO, the chain
      // RefreshData reads to fill AttachmentEmployeeTextBox.
      DataObjectAtPath.FetchAttributes.Add(
        new Path(CDA_LAB_RESEARCH_RENMEZO.silAttachmentReferenceToLabEmployeeRenmezo,
          REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo,
          CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO));
      return result;
    }

    protected override void CustomInitControls()
    {
      // Each control gets its path before Connect, so the form tracks it with its attribute
      // already known.
      StudiesGroupingDbcTextBox.SetDataPath(CDA_LAB_RESEARCH_RENMEZO.siaStudiesGrouping);
      Connect(StudiesGroupingDbcTextBox);

      LabParamsVcLibListView.SetDataPath(CDA_LAB_RESEARCH_RENMEZO.sicCdaLabParameterAkeneos);
      // Two paths, matching the two designer columns: the parameter's name, read through its
      // EHR_RUS_TTN3RJ4BCG reference, and the parameter's own result value.
      LabParamsVcLibListView.Attributes = new PathsList(
        new Path(CDA_LAB_PARAMETER_RENMEZO.sipEhrRusTtn3rj4bcg,
          EHR_RUS_TTN3RJ4BCG.siaNameEHR), 
        new Path(CDA_LAB_PARAMETER_RENMEZO.siaResult));
      Connect(LabParamsVcLibListView);

      NoteSetDateVCLibDateBox.SetDataPath(CDA_LAB_RESEARCH_RENMEZO.siaNoteSetDate);
      Connect(NoteSetDateVCLibDateBox);

      NoteTextDbcTextBox.SetDataPath(CDA_LAB_RESEARCH_RENMEZO.siaNoteText);
      Connect(NoteTextDbcTextBox);

      AttachmentCreationDateVCLibDateBox.SetDataPath(CDA_LAB_RESEARCH_RENMEZO.siaAttachmentCreationDate);
      Connect(AttachmentCreationDateVCLibDateBox);

      // Two-step path research → FILE → Name; the designer makes this box ForceReadOnly, so only
      // the file link handlers below change what it shows.
      FileNameDbcTextBox.SetDataPath(CDA_LAB_RESEARCH_RENMEZO.sipFile, FILE.siaName);
      Connect(FileNameDbcTextBox);

      AnalysersVcLibListView.SetDataPath(CDA_LAB_RESEARCH_RENMEZO.sicCdaReferenceToAnalyserAkeneos);
      // One column: the analyser name, reached through each reference object in the collection.
      AnalysersVcLibListView.Attributes = new PathsList(
        new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo,
                 CDA_ANALYSER_RENMEZO.siaName));
      Connect(AnalysersVcLibListView);

      ConsumablesVcLibListView.SetDataPath(CDA_LAB_RESEARCH_RENMEZO.sicReferenceToConsumableAkeneos);
      // One column: the consumable's LisName, reached through each reference object in the
      // collection.
      ConsumablesVcLibListView.Attributes = new PathsList(
        new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo,
                 CDA_CONSUMABLES_RENMEZO.siaLisName));
      Connect(ConsumablesVcLibListView);
    }

    /// <summary>
    /// The author boxes are plain TextBoxes with no data path, so they are filled here by hand;
    /// base.RefreshData runs last to refresh the bound controls as well.
    /// </summary>
    public override void RefreshData()
    {
      // With no note author, the button reads "Добавить", delete is disabled and the box is
      // cleared; with one, the button reads "Изменить" and the box shows the employee's FIO.
      // NoteEmployeeButtonAdd_Click branches on the same null test, not on the button text.
      if (CdaLabResearchRenmezo.NoteReferenceToLabEmployeeRenmezo == null)
      {
        NoteEmployeeButtonAdd.Text = "Добавить";
        NoteEmployeeButtonDelete.Enabled = false;
        NoteEmployeeTextBox.Text = "";
      }
      else
      {
        NoteEmployeeButtonAdd.Text = "Изменить";
        NoteEmployeeButtonDelete.Enabled = true;
        NoteEmployeeTextBox.Text = CdaLabResearchRenmezo.NoteReferenceToLabEmployeeRenmezo.CdaLaborotoryEmployeeRenmezo.EmployeeFIO.Value;
      }

      // The same toggle as above for the attachment author and its two buttons.
      if (CdaLabResearchRenmezo.AttachmentReferenceToLabEmployeeRenmezo == null)
      {
        AttachmentEmployeeAddButton.Text = "Добавить";
        AttachmentEmployeeDeleteButton.Enabled = false;
        AttachmentEmployeeTextBox.Text = "";
      }
      else
      {
        AttachmentEmployeeAddButton.Text = "Изменить";
        AttachmentEmployeeDeleteButton.Enabled = true;
        AttachmentEmployeeTextBox.Text = CdaLabResearchRenmezo.AttachmentReferenceToLabEmployeeRenmezo.CdaLaborotoryEmployeeRenmezo.EmployeeFIO.Value;
      }

      base.RefreshData();
    }

    #endregion

    #region Attached File Methods

    /// <summary>
    /// Lets the user pick one BMP, JPG or GIF file and makes it the research's attached file,
    /// replacing any earlier link.
    /// </summary>
    private void AddFilelinkLabel_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog openFileDialog = new OpenFileDialog())
      {
        openFileDialog.Multiselect = false;
        openFileDialog.Title = "Импорт прикрепленных данных по исследованию";
        openFileDialog.SupportMultiDottedExtensions = true;
        openFileDialog.Filter = @"Image Files(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF";
        // On any result other than OK nothing is created and the research is left as it was.
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
          // The new file object is created in the study's apartment and linked to the study once a
          // file is chosen. Only the file name without its directory is stored; the content is
          // read in full into the file object.
          FILE file = (FILE) CdaLabResearchRenmezo.Apartment.GetInstance("VCLib.FILE", true);
          CdaLabResearchRenmezo.File = file;
          file.Name.Value = System.IO.Path.GetFileName(openFileDialog.FileName);
          file.SetContent(System.IO.File.ReadAllBytes(openFileDialog.FileName), null);
          // The refresh redraws FileNameDbcTextBox with the new name; SetDirty then marks the form
          // as changed.
          RefreshData();
          SetDirty();
        }
      }
    }

    /// <summary>
    /// Opens the attached file through the FilesWatcherHolder component found for this form;
    /// nothing happens when no file is linked.
    /// </summary>
    private void EditFilelinkLabel_Click(object sender, EventArgs e)
    {
      if (CdaLabResearchRenmezo.File != null)
      {
        FilesWatcherHolder holder = UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key);
        holder.OpenFile(CdaLabResearchRenmezo.File, this, true, false, false);
        // The form is marked dirty whenever a linked file is opened, whether or not its content
        // changes.
        SetDirty();
      }
    }

    /// <summary>
    /// Clears the research's file link through DataObject.SetAttribute, then refreshes so the name
    /// box empties.
    /// </summary>
    private void DelFilelinkLabel_Click(object sender, EventArgs e)
    {
      DataObject.SetAttribute(CDA_LAB_RESEARCH_RENMEZO.sipFile, null);
      RefreshData();
      SetDirty();
    }

    #endregion

    #region AnalysersVcLibListView Methods

    /// <summary>
    /// Adds an analyser reference to the research, choosing the analyser from those listed in the
    /// protocol's analysers section.
    /// </summary>
    private void AnalysersVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // The picker's candidate path runs through the protocol's analysers section, so without that
      // section there is nothing to choose from and the handler stops after the message.
      if (CdaLabResearchRenmezo.CdaSectionReslabRenmezo.CdaLaborotoryProtocolRenmezo.GetAttribute(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo) == null)
      {
        MessageBox.Show(@"Необходимо добавить секцию ""Оборудование и расходные материалы""");
        return;
      }

      // Work is done on a clone of the whole research so that a cancelled pick leaves the real
      // research and its collection unchanged.
      CDA_LAB_RESEARCH_RENMEZO clbr =
        (CDA_LAB_RESEARCH_RENMEZO)CdaLabResearchRenmezo.Clone();

      // The new child is added to the clone's collection; the first path climbs from that child
      // through research, section and protocol (cast by StepAs) to the protocol's analyser list as
      // candidates, the second shows each candidate's name, and the third is the reference
      // attribute the choice is written to.
      object cdaReferenceToAnalyserRenmezo = OpenFormProcess.Run(
          new ReferenceRenmezoForm(
            (CDA_REFERENCE_TO_ANALYSER_RENMEZO)clbr.CdaReferenceToAnalyserAkeneos.AddNewChild(),
            new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaLabResearchRenmezo,
              CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
              CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
              CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo,
              CDA_SECTION_ANALYSERS_RENMEZO.sicCdaAnalyserAkeneos),
              new Path(CDA_ANALYSER_RENMEZO.siaName),
              new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo)) {
                SchemaComponent = UIHelper.GetSchemaComponent(this)
              },
              true, null, this,
              new Path(CDA_LAB_RESEARCH_RENMEZO.sicCdaReferenceToAnalyserAkeneos)); 
      // Only a result of the reference type counts as a pick; anything else, null included, drops
      // the clone.
      if (cdaReferenceToAnalyserRenmezo is CDA_REFERENCE_TO_ANALYSER_RENMEZO)
      {
        // Merging the clone brings the new child into the real research's collection; RefreshData
        // then redraws the list.
        CdaLabResearchRenmezo.MergeFrom(clbr);
        SetDirty();
        RefreshData();
      }
    }

    /// <summary>
    /// Edits the selected analyser reference on a clone and copies the result back only when the
    /// form returns a reference.
    /// </summary>
    private void AnalysersVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
    {
      CDA_REFERENCE_TO_ANALYSER_RENMEZO cdaReferenceToAnalyserRenmezo = (CDA_REFERENCE_TO_ANALYSER_RENMEZO)AnalysersVcLibListView.SelectedObject;
      // A clone keeps the selected object untouched if the edit is cancelled.
      CDA_REFERENCE_TO_ANALYSER_RENMEZO tmpClasifierValue =
       (CDA_REFERENCE_TO_ANALYSER_RENMEZO)cdaReferenceToAnalyserRenmezo.Clone();

      tmpClasifierValue = OpenFormProcess.Run(
          new ReferenceRenmezoForm(
            tmpClasifierValue,
            new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaLabResearchRenmezo,
              CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
              CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
              CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo,
              CDA_SECTION_ANALYSERS_RENMEZO.sicCdaAnalyserAkeneos),
              new Path(CDA_ANALYSER_RENMEZO.siaName),
              new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo)) {
                SchemaComponent = UIHelper.GetSchemaComponent(this)
              },
              true, null, this,
              new Path(CDA_LAB_RESEARCH_RENMEZO.sicCdaReferenceToAnalyserAkeneos)) as CDA_REFERENCE_TO_ANALYSER_RENMEZO;
     
      if (tmpClasifierValue != null)
      {
        cdaReferenceToAnalyserRenmezo.MergeFrom(tmpClasifierValue);
        SetDirty();
        // Only the list view is refreshed here, since no other control shows analyser references.
        AnalysersVcLibListView.RefreshData();
      }

      // The selected object is added to the event's data objects whether the edit was accepted or
      // cancelled.
      e.DataObjects.Add(cdaReferenceToAnalyserRenmezo);
    }

    #endregion

    #region ConsumablesVcLibListView Methods

    /// <summary>
    /// Adds a consumable reference the same way analysers are added, with the candidate list taken
    /// from the consumables collection.
    /// </summary>
    private void ConsumablesVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // Consumables also live under the analysers section (see the path below), so the same
      // section check and message apply.
      if (CdaLabResearchRenmezo.CdaSectionReslabRenmezo.CdaLaborotoryProtocolRenmezo.GetAttribute(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo) == null)
      {
        MessageBox.Show(@"Необходимо добавить секцию ""Оборудование и расходные материалы""");
        return;
      }

      CDA_LAB_RESEARCH_RENMEZO clbr =
        (CDA_LAB_RESEARCH_RENMEZO)CdaLabResearchRenmezo.Clone();

      // The candidate path ends at the analysers section's consumables collection; LisName is
      // shown and the choice goes into the reference's consumable attribute.
      object referenceToConsumableRenmezo = OpenFormProcess.Run(
          new ReferenceRenmezoForm(
            (REFERENCE_TO_CONSUMABLE_RENMEZO)clbr.ReferenceToConsumableAkeneos.AddNewChild(),
            new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaLabResearchRenmezo,
              CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
              CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
              CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo,
              CDA_SECTION_ANALYSERS_RENMEZO.sicCdaConsumablesAkeneos),
              new Path(CDA_CONSUMABLES_RENMEZO.siaLisName),
              new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo)) {
                SchemaComponent = UIHelper.GetSchemaComponent(this)
              },
              true, null, this,
              new Path(CDA_LAB_RESEARCH_RENMEZO.sicReferenceToConsumableAkeneos));

      // A result of another type, null included, leaves the research untouched and the clone is
      // dropped.
      if (referenceToConsumableRenmezo is REFERENCE_TO_CONSUMABLE_RENMEZO)
      {
        CdaLabResearchRenmezo.MergeFrom(clbr);
        SetDirty();
        RefreshData();
      }
    }

    /// <summary>
    /// Edits the selected consumable reference on a clone, mirroring the analyser open handler.
    /// </summary>
    private void ConsumablesVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
    {
      REFERENCE_TO_CONSUMABLE_RENMEZO referenceToConsumableRenmezo = (REFERENCE_TO_CONSUMABLE_RENMEZO)ConsumablesVcLibListView.SelectedObject;
      REFERENCE_TO_CONSUMABLE_RENMEZO tmpClasifierValue =
       (REFERENCE_TO_CONSUMABLE_RENMEZO)referenceToConsumableRenmezo.Clone();

      tmpClasifierValue = OpenFormProcess.Run(
          new ReferenceRenmezoForm(
            tmpClasifierValue,
            new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaLabResearchRenmezo,
              CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
              CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
              CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo,
              CDA_SECTION_ANALYSERS_RENMEZO.sicCdaConsumablesAkeneos),
              new Path(CDA_CONSUMABLES_RENMEZO.siaLisName),
              new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo)) {
              SchemaComponent = UIHelper.GetSchemaComponent(this)
            },
              true, null, this,
              new Path(CDA_LAB_RESEARCH_RENMEZO.sicReferenceToConsumableAkeneos)) as REFERENCE_TO_CONSUMABLE_RENMEZO;

      if (tmpClasifierValue != null)
      {
        referenceToConsumableRenmezo.MergeFrom(tmpClasifierValue);
        SetDirty();
        // Only the consumables list is refreshed after the merge.
        ConsumablesVcLibListView.RefreshData();
      }

      // As with analysers, the selected object goes into the event data even after a cancel.
      e.DataObjects.Add(referenceToConsumableRenmezo);
    }

    #endregion

    #region Employee Methods

    /// <summary>
    /// Sets or changes the note author, picked from the lab employees listed in the protocol's
    /// specimens section.
    /// </summary>
    private void NoteEmployeeButtonAdd_Click(object sender, EventArgs e)
    {
      if (CdaLabResearchRenmezo.NoteReferenceToLabEmployeeRenmezo == null)
      {
        // Candidates come from the specimens section, so without it there is no employee to pick.
        if (CdaLabResearchRenmezo.CdaSectionReslabRenmezo.CdaLaborotoryProtocolRenmezo.GetAttribute(
          CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo) == null)
        {
          MessageBox.Show(@"Необходимо добавить секцию ""Информация об исследованных материалах""");
          return;
        }

        // A clone of the research holds the new link until the pick is confirmed.
        CDA_LAB_RESEARCH_RENMEZO clbr = (CDA_LAB_RESEARCH_RENMEZO)CdaLabResearchRenmezo.Clone();
        // Формируем связь с сотрудником "на лету"
        REFERENCE_TO_LAB_EMPLOYEE_RENMEZO labEmployee = (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)clbr.Apartment.GetInstance("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO", true);
        // The new reference is pointed at the clone first, because the picker's candidate path
        // starts from the reference and climbs through its research to reach the protocol.
        labEmployee.CdaLabResearchRenmezo = clbr;

        // Открываем форму выбора (пользователь вполне может нажать на кнопку "Отменить выбор")
        labEmployee = OpenFormProcess.Run(
          new ReferenceRenmezoForm(labEmployee, new Path(
              REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLabResearchRenmezo,
              CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
              CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
              CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
              CDA_SECTION_SPECIMENS_RENMEZO.sicCdaLaborotoryEmployeeAkeneos),
              new Path(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO),
              new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo)) {
                SchemaComponent = UIHelper.GetSchemaComponent(this)
              },
              true, null, this,
              new Path(CDA_LAB_RESEARCH_RENMEZO.silNoteReferenceToLabEmployeeRenmezo)) as REFERENCE_TO_LAB_EMPLOYEE_RENMEZO;

        if (labEmployee != null)
        {
          // The confirmed reference is set on the clone, and the merge then carries it into the
          // real research; the refresh switches the button to "Изменить" and shows the FIO.
          clbr.NoteReferenceToLabEmployeeRenmezo = labEmployee;
          CdaLabResearchRenmezo.MergeFrom(clbr);
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        // An author is already set: its reference is cloned and edited, and the result is merged
        // into the existing reference instead of replacing it.
        REFERENCE_TO_LAB_EMPLOYEE_RENMEZO tmpLabEmployee = (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)CdaLabResearchRenmezo.
          NoteReferenceToLabEmployeeRenmezo.Clone();
        tmpLabEmployee = OpenFormProcess.Run(
          new ReferenceRenmezoForm(tmpLabEmployee,
              new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLabResearchRenmezo,
              CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
              CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
              CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
              CDA_SECTION_SPECIMENS_RENMEZO.sicCdaLaborotoryEmployeeAkeneos),
              new Path(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO),
              new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo))
          {
            SchemaComponent = UIHelper.GetSchemaComponent(this)
          },
              true, null, this,
              new Path(CDA_LAB_RESEARCH_RENMEZO.silNoteReferenceToLabEmployeeRenmezo)) as REFERENCE_TO_LAB_EMPLOYEE_RENMEZO;
       
        if (tmpLabEmployee != null)
        {
          CdaLabResearchRenmezo.NoteReferenceToLabEmployeeRenmezo.MergeFrom(tmpLabEmployee);
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Removes the note author link; the refresh disables the delete button and clears the box.
    /// </summary>
    private void NoteEmployeeButtonDelete_Click(object sender, EventArgs e)
    {
      CdaLabResearchRenmezo.NoteReferenceToLabEmployeeRenmezo = null;
      RefreshData();
      SetDirty();
    }

    /// <summary>
    /// Same flow as NoteEmployeeButtonAdd_Click, but reads and writes the attachment author link.
    /// </summary>
    private void AttachmentEmployeeButtonAdd_Click(object sender, EventArgs e)
    {
      if (CdaLabResearchRenmezo.AttachmentReferenceToLabEmployeeRenmezo == null)
      {
        if (CdaLabResearchRenmezo.CdaSectionReslabRenmezo.CdaLaborotoryProtocolRenmezo.GetAttribute(
          CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo) == null)
        {
          MessageBox.Show(@"Необходимо добавить секцию ""Информация об исследованных материалах""");
          return;
        }

        // The clone and its reference created on the fly are discarded if the picker returns
        // nothing.
        CDA_LAB_RESEARCH_RENMEZO clbr = (CDA_LAB_RESEARCH_RENMEZO)CdaLabResearchRenmezo.Clone();
        // Формируем связь с сотрудником "на лету"
        REFERENCE_TO_LAB_EMPLOYEE_RENMEZO labEmployee = (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)clbr.Apartment.GetInstance("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO", true);
        labEmployee.CdaLabResearchRenmezo = clbr;

        // Открываем форму выбора (пользователь вполне может нажать на кнопку "Отменить выбор")
        labEmployee = OpenFormProcess.Run(
          new ReferenceRenmezoForm(labEmployee, new Path(
              REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLabResearchRenmezo,
              CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
              CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
              CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
              CDA_SECTION_SPECIMENS_RENMEZO.sicCdaLaborotoryEmployeeAkeneos),
              new Path(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO),
              new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo)) {
              SchemaComponent = UIHelper.GetSchemaComponent(this)
            },
              true, null, this,
              new Path(CDA_LAB_RESEARCH_RENMEZO.silAttachmentReferenceToLabEmployeeRenmezo)) as REFERENCE_TO_LAB_EMPLOYEE_RENMEZO;

        if (labEmployee != null)
        {
          // The result goes into the clone's attachment author link, which the merge then copies
          // into the real research.
          clbr.AttachmentReferenceToLabEmployeeRenmezo = labEmployee;
          CdaLabResearchRenmezo.MergeFrom(clbr);
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        REFERENCE_TO_LAB_EMPLOYEE_RENMEZO tmpLabEmployee = (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)CdaLabResearchRenmezo.
          AttachmentReferenceToLabEmployeeRenmezo.Clone();
        tmpLabEmployee = OpenFormProcess.Run(
          new ReferenceRenmezoForm(tmpLabEmployee,
              new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLabResearchRenmezo,
              CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
              CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
              CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
              CDA_SECTION_SPECIMENS_RENMEZO.sicCdaLaborotoryEmployeeAkeneos),
              new Path(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO),
              new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo))
          {
            SchemaComponent = UIHelper.GetSchemaComponent(this)
          },
              true, null, this,
              new Path(CDA_LAB_RESEARCH_RENMEZO.silAttachmentReferenceToLabEmployeeRenmezo)) as REFERENCE_TO_LAB_EMPLOYEE_RENMEZO;

        if (tmpLabEmployee != null)
        {
          // The edited clone is merged into the existing attachment author reference, which stays
          // the same object.
          CdaLabResearchRenmezo.AttachmentReferenceToLabEmployeeRenmezo.MergeFrom(tmpLabEmployee);
          SetDirty();
          RefreshData();
        }
      }

    }

    /// <summary>
    /// Removes the attachment author link; the refresh disables its delete button and clears the
    /// box.
    /// </summary>
    private void AttachmentEmployeeButtonDelete_Click(object sender, EventArgs e)
    {
      CdaLabResearchRenmezo.AttachmentReferenceToLabEmployeeRenmezo = null;
      RefreshData();
      SetDirty();
    }
    #endregion
  }
}
