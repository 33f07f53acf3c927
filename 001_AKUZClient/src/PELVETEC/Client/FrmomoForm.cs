/*
 * Edits one FRMO_mo object through a data-bound form. CustomInitControls ties each designer
 * control to an attribute or collection path of the object behind DataObjectAtPath, and Connect
 * registers it with the form. The three address links share one pattern: clone the object, fetch
 * one address link on the clone, create the address when it is missing, open it in its own form,
 * and merge the clone back only if that form returns an object. DeleteButton switches a
 * soft-delete state kept in deleteDate and ObjectStatus, and RefreshData reflects that state in
 * the button caption and the delete-reason field. ExecCommand runs process commands under a
 * validation context named after the process; for "SendRecord" it saves first and refreshes
 * afterwards.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
  using System;
  using System.Windows.Forms;

  using AKUZ.Entities;
  using EHR.Entities;
  
  using PriteTra.Processes.UI;

  /// <summary>
  /// Форма редактирования учреждения.
  /// </summary>
  public partial class FrmomoForm : PELVETECDataForm
  {
    #region Свойства и поля

    /// <summary>
    /// Typed view of DataObjectAtPath. A null bound object casts to null, so every handler that
    /// reads through this property needs a bound object.
    /// </summary>
    private FRMO_mo Frmomo
    {
      get { return (FRMO_mo)DataObjectAtPath; }
    }

    /// <summary>
    /// Контекстные команды.
    /// </summary>
    private CommandCollection contextCommands;
    

    #endregion Свойства и поля

    public FrmomoForm()
    {     
      // This only builds and lays out the controls; their data bindings are set separately in
      // CustomInitControls.
      this.InitializeComponent();
    }

    /// <summary>
    /// Инициализация элементов управления формы.
    /// </summary>
    protected override void CustomInitControls()
    {

      // определение элементов управления и назначение свойств
      this.nameFullDbcTextBox.SetDataPath(FRMO_mo.sianameFull);
      // Every binding in this method sets the data path first and then calls Connect with the same
      // control.
      this.Connect(nameFullDbcTextBox);

      this.nameShortDbcTextBox.SetDataPath(FRMO_mo.sianameShort);
      this.Connect(nameShortDbcTextBox);

      this.innDbcTextBox.SetDataPath(FRMO_mo.siainn);
      this.Connect(innDbcTextBox);

      this.kppDbcTextBox.SetDataPath(FRMO_mo.siakpp);
      this.Connect(kppDbcTextBox);

      this.ogrnDbcTextBox.SetDataPath(FRMO_mo.siaogrn);
      this.Connect(ogrnDbcTextBox);

      this.orgTypeVCLibLinkBox.SetDataPath(FRMO_mo.siporgType);
      this.Connect(orgTypeVCLibLinkBox);

      this.parentIdDbcTextBox.SetDataPath(FRMO_mo.siaparentId);
      this.Connect(parentIdDbcTextBox);

      this.moDeptIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoDeptId);
      this.Connect(moDeptIdVCLibLinkBox);

      // These labels use multi-segment paths that follow a link and show the linked object's
      // display name, not an attribute of the mo itself. AddressMoLabel goes two links deep:
      // FrmoMoAddress, then that object's FrmoAddress.
      this.AddressLabel.SetDataPath(new Path(FRMO_mo.silFrmoAddress, BaseObject.SSDisplayName));
      this.Connect(this.AddressLabel);
      this.AddressMoLabel.SetDataPath(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, BaseObject.SSDisplayName));
      this.Connect(this.AddressMoLabel);
      this.RegOrgAddress.SetDataPath(new Path(FRMO_mo.silFrmoRegOrgAddress, BaseObject.SSDisplayName));
      this.Connect(this.RegOrgAddress);
      this.founderDbcTextBox.SetDataPath(FRMO_mo.siafounder);
      this.Connect(founderDbcTextBox);

      this.deleteDateVCLibDateBox.SetDataPath(FRMO_mo.siadeleteDate);
      this.Connect(deleteDateVCLibDateBox);
      this.deleteReasonVCLibLinkBox.SetDataPath(FRMO_mo.sipdeleteReason);
      this.Connect(deleteReasonVCLibLinkBox);
      this.oldOidDbcTextBox.SetDataPath(FRMO_mo.siaoldOid);
      this.Connect(oldOidDbcTextBox);
      //определение собственных полей формы
      this.createDateVCLibDateBox.SetDataPath(FRMO_mo.siacreateDate);
      this.Connect(createDateVCLibDateBox);
      this.regionIdVCLibLinkBox.SetDataPath(FRMO_mo.sipregionId);
      this.Connect(this.regionIdVCLibLinkBox);
      this.okopfIdVCLibLinkBox.SetDataPath(FRMO_mo.sipokopfId);
      this.Connect(this.okopfIdVCLibLinkBox);
      this.moAgencyKindIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoAgencyKindId);
      this.Connect(this.moAgencyKindIdVCLibLinkBox);
      this.moAgencyProfileIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoAgencyProfileId);
      this.Connect(this.moAgencyProfileIdVCLibLinkBox);
      this.moTerritoryIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoTerritoryId);
      this.Connect(this.moTerritoryIdVCLibLinkBox);
      this.moLevelIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoLevelId);
      this.Connect(this.moLevelIdVCLibLinkBox);
      // Collection members are wrapped in a Path for the list views. The "frmo" form context set
      // on the DbcListView2 lists is the same context string the address handlers pass to
      // OpenFormProcess.Run.
      marksDbcListView2.SetDataPath(new Path(FRMO_mo.sicmarks));
      this.marksDbcListView2.FormContext = "frmo";
      this.Connect(this.marksDbcListView2);
      this.parkingAreaPELVETECNumBox.SetDataPath(FRMO_mo.siaparkingArea);
      this.Connect(this.parkingAreaPELVETECNumBox);
      this.ogrnDateVCLibDateBox.SetDataPath(FRMO_mo.siaogrnDate);
      this.Connect(this.ogrnDateVCLibDateBox);
      this.certSeriesDbcTextBox.SetDataPath(FRMO_mo.siacertSeries);
      this.Connect(certSeriesDbcTextBox);
      this.certNumberDbcTextBox.SetDataPath(FRMO_mo.siacertNumber);
      this.Connect(certNumberDbcTextBox);
      this.certDateVCLibDateBox.SetDataPath(FRMO_mo.siacertDate);
      this.Connect(certDateVCLibDateBox);
      this.regOrgNameDbcTextBox.SetDataPath(FRMO_mo.siaregOrgName);
      this.Connect(regOrgNameDbcTextBox);
      this.regDateVCLibDateBox.SetDataPath(FRMO_mo.siaregDate);
      this.Connect(regDateVCLibDateBox);
      this.regOrgDbcTextBox.SetDataPath(FRMO_mo.siaregOrg);
      this.Connect(regOrgDbcTextBox);
      this.lawFormNameFullDbcTextBox.SetDataPath(FRMO_mo.sialawFormNameFull);
      this.Connect(lawFormNameFullDbcTextBox);
      this.eoOrganizationTypeVCLibLinkBox.SetDataPath(FRMO_mo.sipeoOrganizationType);
      this.Connect(eoOrganizationTypeVCLibLinkBox);
      this.emailDbcTextBox.SetDataPath(FRMO_mo.siaemail);
      this.Connect(emailDbcTextBox);
      this.siteDbcTextBox.SetDataPath(FRMO_mo.siasite);
      this.Connect(siteDbcTextBox);
      this.attachedPeoplePELVETECNumBox.SetDataPath(FRMO_mo.siaattachedPeople);
      this.Connect(attachedPeoplePELVETECNumBox);
      this.medicalInformationSystemDbcCheckBox.SetDataPath(FRMO_mo.siamedicalInformationSystem);
      this.Connect(medicalInformationSystemDbcCheckBox);

      this.routingOKSDbcComboBox.SetDataPath(FRMO_mo.siaroutingOKS);
      this.Connect(routingOKSDbcComboBox);
      this.routingNumberDbcTextBox.SetDataPath(FRMO_mo.siaroutingNumber);
      this.Connect(routingNumberDbcTextBox);
      this.primaryVascularDbcCheckBox.SetDataPath(FRMO_mo.siaprimaryVascular);
      this.Connect(primaryVascularDbcCheckBox);
      this.maxServiceDistancePELVETECNumBox.SetDataPath(FRMO_mo.siamaxServiceDistance);
      this.Connect(maxServiceDistancePELVETECNumBox);
      FrmoStructuresDbcListView2.SetDataPath(new Path(FRMO_mo.sicFrmoStructures));
      this.FrmoStructuresDbcListView2.FormContext = "frmo";
      this.Connect(this.FrmoStructuresDbcListView2);
      FrmoLandssDbcListView.SetDataPath(new Path(FRMO_mo.sicFrmoLandss));
      this.FrmoLandssDbcListView.FormContext = "frmo";
      this.Connect(this.FrmoLandssDbcListView);
      FrmoMedicalAidFormsDbcListView.SetDataPath(new Path(FRMO_mo.sicFrmoMedicalAidForms));
      // A single displayed attribute, the NameEHR of the referenced EHR_RUS_PRK470 record, matches
      // the single "Наименование" column that the designer adds to this list. ParentPath points at
      // the reference itself.
      this.FrmoMedicalAidFormsDbcListView.Attributes = new PathsList { new Path(FRMO_medicalAidForm.sipEhrRusPrk470, EHR_RUS_PRK470.siaNameEHR) };
      this.FrmoMedicalAidFormsDbcListView.ParentPath = new Path(FRMO_medicalAidForm.sipEhrRusPrk470);
      this.Connect(FrmoMedicalAidFormsDbcListView);
      FrmoMedicalAidConditionssDbcListView.SetDataPath(new Path(FRMO_mo.sicFrmoMedicalAidConditionss));
      this.FrmoMedicalAidConditionssDbcListView.Attributes = new PathsList { new Path(FRMO_medicalAidConditions.sipEhrRusC42001, EHR_RUS_C42001.siaNameEHR) };
      this.FrmoMedicalAidConditionssDbcListView.ParentPath = new Path(FRMO_medicalAidConditions.sipEhrRusC42001);
      this.Connect(FrmoMedicalAidConditionssDbcListView);
      FrmoMedicalSubjectIdsDbcListView2.SetDataPath(new Path(FRMO_mo.sicFrmoMedicalSubjectIds));
      this.FrmoMedicalSubjectIdsDbcListView2.FormContext = "frmo";
      this.Connect(this.FrmoMedicalSubjectIdsDbcListView2);
      // The designer makes this combo disabled and ForceReadOnly, so the status shown here is
      // changed from this form only by DeleteButton_Click.
      this.ObjectStatusDbcComboBoxTbl.SetDataPath(FRMO_mo.sichObjectStatus);
      this.Connect(this.ObjectStatusDbcComboBoxTbl);
      this.LpuMainVCLibLinkBox.SetDataPath(FRMO_mo.sipLpuMain);
      this.Connect(this.LpuMainVCLibLinkBox);
      this.regionIdVCLibLinkBox.SetDataPath(FRMO_mo.sipregionId);
      this.Connect(this.regionIdVCLibLinkBox);
      this.okopfIdVCLibLinkBox.SetDataPath(FRMO_mo.sipokopfId);
      this.Connect(this.okopfIdVCLibLinkBox);
      this.moAgencyKindIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoAgencyKindId);
      this.Connect(this.moAgencyKindIdVCLibLinkBox);
      this.moAgencyProfileIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoAgencyProfileId);
      this.Connect(this.moAgencyProfileIdVCLibLinkBox);
      this.moTerritoryIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoTerritoryId);
      this.Connect(this.moTerritoryIdVCLibLinkBox);
      this.moLevelIdVCLibLinkBox.SetDataPath(FRMO_mo.sipmoLevelId);
      this.Connect(this.moLevelIdVCLibLinkBox);
      marksDbcListView2.SetDataPath(new Path(FRMO_mo.sicmarks));
      this.marksDbcListView2.FormContext = "frmo";
      this.Connect(this.marksDbcListView2);
      this.parkingAreaPELVETECNumBox.SetDataPath(FRMO_mo.siaparkingArea);
      this.Connect(this.parkingAreaPELVETECNumBox);
      this.ogrnDateVCLibDateBox.SetDataPath(FRMO_mo.siaogrnDate);
      this.Connect(this.ogrnDateVCLibDateBox);
      this.certSeriesDbcTextBox.SetDataPath(FRMO_mo.siacertSeries);
      this.Connect(certSeriesDbcTextBox);
      this.certNumberDbcTextBox.SetDataPath(FRMO_mo.siacertNumber);
      this.Connect(certNumberDbcTextBox);
      this.certDateVCLibDateBox.SetDataPath(FRMO_mo.siacertDate);
      this.Connect(certDateVCLibDateBox);
      this.regOrgNameDbcTextBox.SetDataPath(FRMO_mo.siaregOrgName);
      this.Connect(regOrgNameDbcTextBox);
      this.regDateVCLibDateBox.SetDataPath(FRMO_mo.siaregDate);
      this.Connect(regDateVCLibDateBox);
      this.regOrgDbcTextBox.SetDataPath(FRMO_mo.siaregOrg);
      this.Connect(regOrgDbcTextBox);
      this.lawFormNameFullDbcTextBox.SetDataPath(FRMO_mo.sialawFormNameFull);
      this.Connect(lawFormNameFullDbcTextBox);
      this.eoOrganizationTypeVCLibLinkBox.SetDataPath(FRMO_mo.sipeoOrganizationType);
      this.Connect(eoOrganizationTypeVCLibLinkBox);
      this.emailDbcTextBox.SetDataPath(FRMO_mo.siaemail);
      this.Connect(emailDbcTextBox);
      this.siteDbcTextBox.SetDataPath(FRMO_mo.siasite);
      this.Connect(siteDbcTextBox);
      this.attachedPeoplePELVETECNumBox.SetDataPath(FRMO_mo.siaattachedPeople);
      this.Connect(attachedPeoplePELVETECNumBox);
      this.medicalInformationSystemDbcCheckBox.SetDataPath(FRMO_mo.siamedicalInformationSystem);
      this.Connect(medicalInformationSystemDbcCheckBox);

      this.routingOKSDbcComboBox.SetDataPath(FRMO_mo.siaroutingOKS);
      this.Connect(routingOKSDbcComboBox);
      this.routingNumberDbcTextBox.SetDataPath(FRMO_mo.siaroutingNumber);
      this.Connect(routingNumberDbcTextBox);
      this.primaryVascularDbcCheckBox.SetDataPath(FRMO_mo.siaprimaryVascular);
      this.Connect(primaryVascularDbcCheckBox);
      this.maxServiceDistancePELVETECNumBox.SetDataPath(FRMO_mo.siamaxServiceDistance);
      this.Connect(maxServiceDistancePELVETECNumBox);
      FrmoMedicalAidFormsDbcListView.SetDataPath(new Path(FRMO_mo.sicFrmoMedicalAidForms));
      this.FrmoMedicalAidFormsDbcListView.Attributes = new PathsList { new Path(FRMO_medicalAidForm.sipEhrRusPrk470, EHR_RUS_PRK470.siaNameEHR) };
      this.FrmoMedicalAidFormsDbcListView.ParentPath = new Path(FRMO_medicalAidForm.sipEhrRusPrk470);
      this.Connect(FrmoMedicalAidFormsDbcListView);
      FrmoMedicalAidConditionssDbcListView.SetDataPath(new Path(FRMO_mo.sicFrmoMedicalAidConditionss));
      this.FrmoMedicalAidConditionssDbcListView.Attributes = new PathsList { new Path(FRMO_medicalAidConditions.sipEhrRusC42001, EHR_RUS_C42001.siaNameEHR) };
      this.FrmoMedicalAidConditionssDbcListView.ParentPath = new Path(FRMO_medicalAidConditions.sipEhrRusC42001);
      this.Connect(FrmoMedicalAidConditionssDbcListView);
    }
    #region Реализация IDataForm

    /// <summary>
    /// Контекстные команды.
    /// </summary>
    public override CommandCollection ContextCommands
    {
      get
      {
        // Built lazily on first access and cached. If the FRMO client module is not loaded at that
        // moment, its commands are never added for this form instance.
        if(this.contextCommands == null)
        {
          this.contextCommands = base.ContextCommands;
          if(FRMOClientModule.IsLoaded)
          {
            FRMOClientModule.UploadCommand(this.contextCommands);
          }
        }
        return this.contextCommands;
      }
    }

    public override object ExecCommand(Command command)
    {
      ProcessCommand processCommand = command as ProcessCommand;
      if (processCommand != null)
      {
        // The current context is kept and restored in finally, so it comes back even when DoSave
        // or the base command throws.
        ValidationContext previousContext = ValidationContext;
        ValidationContext = new ValidationContext { Context = processCommand.ProcessName };
        try
        {
          if (processCommand?.ProcessName == "SendRecord")
          {
            // The send runs only after a successful save. If DoSave returns false, the method
            // returns null and the command is not executed.
            if (DoSave())
            {
              object result = base.ExecCommand(command);

              // After the send, the object is reloaded and a form-state notification is raised, so
              // the display matches the record as it is after the command.
              DoRefresh();
              SendFormStateChanged();

              return result;
            }

            return null;
          }
        }
        finally
        {
          ValidationContext = previousContext;
        }
      }

      // Non-process commands, and process commands other than "SendRecord", reach this line. The
      // latter arrive after finally has restored the previous context, so they run under that
      // context and not the process-named one.
      return base.ExecCommand(command);
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
      // Marking happens only when deleteDate is null and the status is not 3. Every other case
      // unmarks. For example, deleteDate null with status 3 goes to the else branch, which leaves
      // the date null and sets the status to 2.
      if (Frmomo.deleteDate.IsNull && Frmomo.ObjectStatus.Value != 3)
      {
        if (MessageBox.Show("Вы действительно хотите пометить объект к удалению? Будут удалены все данные о МО", "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          // Only the date part of the local time is stored, so the time of day is dropped.
          Frmomo.deleteDate.Value = LocalConfiguration.GetDateTime().Date;
          Frmomo.ObjectStatus.Value = 3;
        }
        else
        {
          // Answering No returns before SetDirty, so the object stays unchanged and the form is
          // not marked dirty.
          return;
        }
      }
      else
      {
        Frmomo.deleteDate.IsNull = true;
        Frmomo.ObjectStatus.Value = 2;
      }
      // Both branches that change the object reach this point. The form is marked dirty and
      // refreshed so the caption and the delete-reason field follow the new state.
      SetDirty();
      RefreshData();
    }
    #endregion Реализация IDataForm

    /// <summary>
    /// Обновляет значения в элементах формы, отражающих состояние объекта.
    /// </summary>
    public override void RefreshData()
    {
      // A non-null parentId disables the legal-address and registering-authority address links.
      // OpenMoAddress is not affected, and this method never re-enables the two links.
      if (!Frmomo.parentId.IsNull)
      {
        this.OpenAddress.Enabled = false;
        this.RegOrgAddressLimk.Enabled = false;
      }
      // The delete reason is editable only while deleteDate is set, that is, after the object has
      // been marked.
      this.deleteReasonVCLibLinkBox.ForceReadOnly = this.Frmomo.deleteDate.IsNull;
      // The caption depends on deleteDate alone, while the click handler also checks ObjectStatus.
      this.DeleteButton.Text = this.Frmomo.deleteDate.IsNull ? "Пометить к удалению" : "Отменить удаление";

      // Base refresh runs after the control states above are set.
      base.RefreshData();
    }

    /// <summary>
    /// Открывает форму просмотра истории изменений объекта.
    /// </summary>
    /// <param name="sender">Элемент управления, который породил событие.</param>
    /// <param name="e">Данные события.</param>
    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // The history form receives the entity type name and this object's oid; no other state of
      // the form is passed.
      FrmoChangesHistoryForm form = new FrmoChangesHistoryForm("PELVETEC.FRMO_mo", this.Frmomo.oid.Value);
      OpenFormProcess.Run(form, true);
  }

    private void OpenAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // The edit is done on a clone that fetches only the address link. If the address form
      // returns null, the clone is dropped and the form's object is untouched.
      FRMO_mo fRMO_Mo = this.Frmomo.Clone() as FRMO_mo;
      fRMO_Mo.FetchAttributes.Add(new Path(FRMO_mo.silFrmoAddress));
      fRMO_Mo.Fetch();
      FRMO_address frmoAddress = null;
      if (fRMO_Mo.FrmoAddress != null)
      {
        frmoAddress = fRMO_Mo.FrmoAddress;
      }
      else
      {
        // With no address yet, a new FRMO_address is created in the clone's apartment and attached
        // to the clone, so the later merge carries the new link back.
        frmoAddress = (FRMO_address)fRMO_Mo.Apartment.GetInstance("PELVETEC.FRMO_address");
        fRMO_Mo.FrmoAddress = frmoAddress;

      }
      frmoAddress = OpenFormProcess.Run(frmoAddress, true, "frmo", this) as FRMO_address;

      if (frmoAddress != null)
      {
        // MergeFrom copies the clone's state, including the address link, into the form's object.
        // SetDirty then makes the change count as unsaved.
        this.Frmomo.MergeFrom(fRMO_Mo);
        this.SetDirty();
        RefreshData();
      }
    }

    private void OpenMoAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Same clone, fetch and merge pattern as OpenAddress_LinkClicked, applied to the
      // FrmoMoAddress link.
      FRMO_mo fRMO_Mo = this.Frmomo.Clone() as FRMO_mo;
      fRMO_Mo.FetchAttributes.Add(new Path(FRMO_mo.silFrmoMoAddress));
      fRMO_Mo.Fetch();
      FRMO_moAddress frmoMoAddress = null;
      if (fRMO_Mo.FrmoMoAddress != null)
      {
        frmoMoAddress = fRMO_Mo.FrmoMoAddress;
      }
      else
      {
        frmoMoAddress = (FRMO_moAddress)fRMO_Mo.Apartment.GetInstance("PELVETEC.FRMO_moAddress");
        fRMO_Mo.FrmoMoAddress = frmoMoAddress;
        // Unlike the other two handlers, a newly created mo-address also gets a back reference to
        // the clone through FrmoMo.
        frmoMoAddress.FrmoMo = fRMO_Mo;
      }
      frmoMoAddress = OpenFormProcess.Run(frmoMoAddress, true, "frmo", this) as FRMO_moAddress;

      if (frmoMoAddress != null)
      {
        this.Frmomo.MergeFrom(fRMO_Mo);
        this.SetDirty();
        RefreshData();
      }
    }
    private void RegOrgAddressLimk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Same clone, fetch and merge pattern, applied to the registering-authority address link.
      FRMO_mo fRMO_Mo = this.Frmomo.Clone() as FRMO_mo;
      fRMO_Mo.FetchAttributes.Add(new Path(FRMO_mo.silFrmoRegOrgAddress));
      fRMO_Mo.Fetch();
      FRMO_regOrgAddress frmoRegOrgAddress = null;
      if (fRMO_Mo.FrmoRegOrgAddress != null)
      {
        frmoRegOrgAddress = fRMO_Mo.FrmoRegOrgAddress;
      }
      else
      {
        frmoRegOrgAddress = (FRMO_regOrgAddress)fRMO_Mo.Apartment.GetInstance("PELVETEC.FRMO_regOrgAddress");
        fRMO_Mo.FrmoRegOrgAddress = frmoRegOrgAddress;
      }
      frmoRegOrgAddress = OpenFormProcess.Run(frmoRegOrgAddress, true, "frmo", this) as FRMO_regOrgAddress;

      if (frmoRegOrgAddress != null)
      {
        this.Frmomo.MergeFrom(fRMO_Mo);
        this.SetDirty();
        RefreshData();
      }
    }
    
  }
}
