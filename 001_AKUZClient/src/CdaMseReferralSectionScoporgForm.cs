/*
 * Provides the editing panel for a referral section object taken from the form's data path.
 * CustomInitControls binds each control to an attribute path. GetRequiredAttributes adds the
 * deeper paths that the handlers read, so those values are loaded. The first RefreshData can
 * prefill citizenship category and location type from the patient's A1 value. The purposes list
 * handlers keep certain purpose ids paired on add and delete. The location-type, organization and
 * address handlers clear or copy OID, OGRN and address, and they switch the organization fields
 * between read-only and editable.
 */
namespace AKUZ.Client
{
  using System;
  using System.Data;
  using PriteTra;
  using PriteTra.Client;
  using PriteTra.Common;
  using PriteTra.Expression;
  using PriteTra.Processes.UI;
  using PriteTra.UI;
  using PriteTra.UI.Common;
  using System.Windows.Forms;
  using AKUZ.Entities;
  using EHR.Entities;
  using PriteTra.Common.UI;
  using PriteTra.Common.Fields;
  using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
  using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
  using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
  /// <summary>
  /// Each handler reads and writes the bound object through CdaMseReferralSectionScoporg, then
  /// refreshes only the controls whose values it changed.
  /// </summary>
  public class CdaMseReferralSectionScoporgForm : AKUZDataForm
  {
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.VCLibLinkBox TreatmentProcedureRaldaViaLinkBox;
    private PriteTra.UI.VCLibDateBox ProtocolDateRaldaViaDateBox;
    private PriteTra.UI.DbcCheckBox PalliativeNeededDbcCheckBox;
    private System.Windows.Forms.Label TreatmentProcedureLabel;
    private System.Windows.Forms.Label ProtocolNumberLabel;
    private System.Windows.Forms.Label ExpertPlaceLabel;
    private System.Windows.Forms.Label PalliativeNeededLabel;
    private System.Windows.Forms.Label IssueDateLabel;
    private PriteTra.UI.VCLibLinkBox RepresentedOrganizationRaldaViaLinkBox;
    private System.Windows.Forms.Label RepresentedOrganizationLabel;
    private PriteTra.UI.DbcDateBox2 IssueDateDbcDateBox2;
    private PriteTra.UI.DbcTextBox ProtocolNumberDbcTextBox;
    private PriteTra.UI.DbcListView CdaMseReferralScoporgPurposesDbcListView;
    private System.Windows.Forms.ColumnHeader PurposeNAME_088_488_551ColumnHeader;
    private System.Windows.Forms.Label PrimaryProstheticsNeededLabel;
    private PriteTra.UI.DbcCheckBox PrimaryProstheticsNeededDbcCheckBox;
    private System.Windows.Forms.GroupBox TopGroupBox;
    private System.Windows.Forms.GroupBox groupBox1;
    private PriteTra.UI.VCLibLinkBox LocationTypeRaldaViaLinkBox;
    private System.Windows.Forms.Label LocationTypeLabel;
    private AKUZMaskedTextBox OGRNAKUZMaskedTextBox;
    private System.Windows.Forms.Label OrganizationLabel;
    private PriteTra.UI.VCLibLinkBox OrganizationRaldaViaLinkBox;
    private System.Windows.Forms.Label OIDOrgLabel;
    private PriteTra.UI.DbcTextBox OIDOrgDbcTextBox;
    private System.Windows.Forms.Label OGRNLabel;
    private PriteTra.UI.DbcCheckBox ExpertPlaceDbcCheckBox;
    private System.Windows.Forms.LinkLabel DelLinkLabel;
    private System.Windows.Forms.LinkLabel AddLinkLabel;
    private ColumnHeader PurposeIdEHRcolumnHeader;
    private GroupBox groupBox2;
    private System.Windows.Forms.LinkLabel addressLinkLabel;
    private OrgAddressForm AddressForm;
    private VCLibLinkBox CitizenshipCategoriesRaldaViaLinkBox;
    private VCLibLinkBox MilitaryDutyRaldaViaLinkBox;
    private Label CitizenshipCategoriesLabel;
    private Label MilitaryDutyLabel;
    /// <summary>
    /// Направление на МСЭ
    /// </summary>
    private CDA_MSE_REFERRAL_SECTION_SCOPORG CdaMseReferralSectionScoporg
    {
      // Casts DataObjectAtPath to the section type, so any other object type at the path throws
      // InvalidCastException on first access.
      get { return (CDA_MSE_REFERRAL_SECTION_SCOPORG)DataObjectAtPath; }
    }
    /// <summary>
    /// Lets the prefill in RefreshData run only on the first refresh of this instance, so a value
    /// the user later clears is not filled in again.
    /// </summary>
    private bool firstRefresh = true;
    public CdaMseReferralSectionScoporgForm()
    {
      InitializeComponent();  
    }
    /// <summary>
    /// Each SetDataPath call names the attribute a control shows and edits, and Connect attaches
    /// that control to the form, so a control without both steps stays unbound.
    /// </summary>
    protected override void CustomInitControls()
    {
      CdaMseReferralScoporgPurposesDbcListView.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sicCdaMseReferralScoporgPurposes);
      // The two paths fill the list's columns in order, purpose id first and name second, matching
      // the two column headers built in InitializeComponent.
      CdaMseReferralScoporgPurposesDbcListView.Attributes = new LexemList(
        new Path(CDA_MSE_REFERRAL_SCOPORG_PURPOSE.sipPurpose, EHR_RUS_3UC5BB3Q1B.siaIdEHR),
        new Path(CDA_MSE_REFERRAL_SCOPORG_PURPOSE.sipPurpose, EHR_RUS_3UC5BB3Q1B.siaNAME_088_488_551));

      // Clicking these link labels raises the list view's OnAdd and OnDel events, which the two
      // purpose handlers below intercept.
      CdaMseReferralScoporgPurposesDbcListView.SetAddButton(AddLinkLabel);
      CdaMseReferralScoporgPurposesDbcListView.SetDelButton(DelLinkLabel);
      Connect(CdaMseReferralScoporgPurposesDbcListView);

      TreatmentProcedureRaldaViaLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipTreatmentProcedure);
      Connect(TreatmentProcedureRaldaViaLinkBox);

      ProtocolDateRaldaViaDateBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaProtocolDate);
      Connect(ProtocolDateRaldaViaDateBox);

      ProtocolNumberDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaProtocolNumber);
      Connect(ProtocolNumberDbcTextBox);

      ExpertPlaceDbcCheckBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaExpertPlace);
      Connect(ExpertPlaceDbcCheckBox);

      PalliativeNeededDbcCheckBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaPalliativeNeeded);
      Connect(PalliativeNeededDbcCheckBox);
    
      IssueDateDbcDateBox2.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate);
      Connect(IssueDateDbcDateBox2);

      CitizenshipCategoriesRaldaViaLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipCitizenshipCategories);
      // The citizenship picker fetches, searches and shows only the display name of each entry.
      CitizenshipCategoriesRaldaViaLinkBox.FetchAttributes = new PathsCollection(new Path(BaseObject.SSDisplayName));
      // Entries whose IdEHR is 1, 3 or 4 are hidden from the picker, but RefreshData can still
      // assign a value directly, since that bypasses this filter.
      CitizenshipCategoriesRaldaViaLinkBox.HiddenFilter = new Criterion(EHR_RUS_CTZ557.siaIdEHR, new LexemList(new ConstOperand(1), new ConstOperand(3), new ConstOperand(4)), CriterionOperator.NotIn);
      CitizenshipCategoriesRaldaViaLinkBox.SetSearchAndDisplayPath(new Path(BaseObject.SSDisplayName));
      Connect(CitizenshipCategoriesRaldaViaLinkBox);

      MilitaryDutyRaldaViaLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipMilitaryDuty);
      Connect(MilitaryDutyRaldaViaLinkBox);

      RepresentedOrganizationRaldaViaLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipCdaMseReferralScoporgReprOrg);
      Connect(RepresentedOrganizationRaldaViaLinkBox);

      PrimaryProstheticsNeededDbcCheckBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaPrimaryProstheticsNeeded);
      Connect(PrimaryProstheticsNeededDbcCheckBox);

      LocationTypeRaldaViaLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipLocationType);
      Connect(LocationTypeRaldaViaLinkBox);

      OrganizationRaldaViaLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipOrganization);
      Connect(OrganizationRaldaViaLinkBox);

      OIDOrgDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaOIDOrg);
      Connect(OIDOrgDbcTextBox);

      OGRNAKUZMaskedTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaOGRN);
      Connect(OGRNAKUZMaskedTextBox);

      // The address sub-form is bound to the OrgAddress child object, which
      // addressLinkLabel_LinkClicked creates or removes.
      AddressForm.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipOrgAddress);
      Connect(AddressForm);
    }

    /// <summary>
    /// Adds the paths that the event handlers and RefreshData read beyond the bound controls, so
    /// those values are present when the code dereferences them.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection result = base.GetRequiredAttributes(context);

      // The purpose ids of the existing rows are what OnAdd and OnDel compare against 1, 2, 6, 10
      // and 11.
      result.Add(new Path(CDA_MSE_REFERRAL_SECTION_SCOPORG.sicCdaMseReferralScoporgPurposes,
                               CDA_MSE_REFERRAL_SCOPORG_PURPOSE.sipPurpose,
                               EHR_RUS_3UC5BB3Q1B.siaIdEHR));

      result.Add(new Path(CDA_MSE_REFERRAL_SECTION_SCOPORG.sicCdaMseReferralScoporgPurposes,
                               CDA_MSE_REFERRAL_SCOPORG_PURPOSE.sipPurpose,
                               EHR_RUS_3UC5BB3Q1B.siaNameEHR));

      // This is the chain RefreshData walks from the referral to the patient's A1 value when it
      // decides whether to prefill.
      result.Add(new Path(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipCdaMseReferral,
                               CDA_MSE_REFERRAL.sipCardNote,
                               AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                               AMBULANCE_CARD.sipPatient,
                               PATIENT.sipEhrRusO00015,
                               EHR_RUS_O00015.siaA1));

      // Region and federal-format address of the selected organization are loaded together with
      // it.
      result.Add(new Path(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipOrganization,
                               EHR_RUS_MDR308.siaregionId));

      result.Add(new Path(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipOrganization,
                               EHR_RUS_MDR308.siaFederalFormatAddress));

      // The location type id drives RefreshControls (read-only when 5) and
      // LocationTypeRaldaViaLinkBox_OnEdited (1 or other).
      result.Add(new Path(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipLocationType,
                               EHR_RUS_6NN7A2B4RT.siaIdEHR));

      // SetAddressLinkLabelText tests OrgAddress for null, so the object itself must be loaded.
      result.Add(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipOrgAddress);

      return result;
    }

    public override void RefreshData()
    {
      // The base refresh runs first, so the bound controls show current data before the link label
      // and prefill logic below run.
      base.RefreshData();
      SetAddressLinkLabelText();
      SetEnabledOfNonDbcControls();

      // Prefill happens only when citizenship is still empty, the patient's record exists with A1
      // equal to "RU", and this is the first refresh. For example, a new referral for such a
      // patient gets both defaults, and reopening it after clearing citizenship does not.
      if (CdaMseReferralSectionScoporg.CitizenshipCategories == null
        && ((AMBULANCE_CARD_RECORD)CdaMseReferralSectionScoporg.CdaMseReferral.CardNote).AmbulanceCard.Patient.EhrRusO00015 != null 
        && ((AMBULANCE_CARD_RECORD)CdaMseReferralSectionScoporg.CdaMseReferral.CardNote).AmbulanceCard.Patient.EhrRusO00015.A1.Value == "RU"  && firstRefresh)
      {
        EHR_RUS_CTZ557 citizenship;
        // Each default comes from a lookup in MSEDirectionClientModule, and a missing key leaves
        // that field untouched without error. The two lookups are independent, so one can succeed
        // while the other does not.
        if (MSEDirectionClientModule.Citizenship.TryGetValue(1, out citizenship))
        {
          CdaMseReferralSectionScoporg.CitizenshipCategories = citizenship;
          CitizenshipCategoriesRaldaViaLinkBox.RefreshData();
        }

        EHR_RUS_6NN7A2B4RT locationType;
        if (MSEDirectionClientModule.LocationTypes.TryGetValue(5, out locationType))
        {
          CdaMseReferralSectionScoporg.LocationType = locationType;
          LocationTypeRaldaViaLinkBox.RefreshData();
        }
      }
      // Cleared after the first pass whether or not anything was prefilled.
      firstRefresh = false;

      // Runs after the prefill, so the read-only state of the organization fields reflects a
      // location type that was just assigned.
      RefreshControls();
    }

    /// <summary>
    /// Shows a single-select picker of purposes not yet in the list, checks the chosen id against
    /// the rows already present, adds it, and may add a companion purpose: 10 for 1 or 2, 11 for 6.
    /// </summary>
    private void CdaMseReferralScoporgPurposesDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      StandardListFormParameters parameters = new StandardListFormParameters();

      // Collects the ids already present, including auto-added 10 and 11, so the picker cannot
      // offer a purpose twice.
      LexemList exceptlist = new LexemList();
      foreach (var item in CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes)
      {
        var cellOSMP = (CDA_MSE_REFERRAL_SCOPORG_PURPOSE)item;
        exceptlist.Add(new ConstOperand(cellOSMP.Purpose.IdEHR.Value));
      }

      var exceptFilter = new Criteria();
      // Restricts the picker to entries of the reference book registered for the Purpose attribute
      // of the purpose entity.
      object id = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_MSE_REFERRAL_SCOPORG_PURPOSE", "Purpose");
      exceptFilter.Add(new Criterion(new Path(EHR_RUS_3UC5BB3Q1B.sipEhrRusRefBooks), new ConstOperand(id)));
      
      // With an empty list the NotIn criterion is skipped, so only the reference-book restriction
      // applies.
      if (exceptlist.Count > 0)
      {
          exceptFilter.Add(new Criterion(new Path(EHR_RUS_3UC5BB3Q1B.siaIdEHR), exceptlist, CriterionOperator.NotIn, true));
      }

      parameters.HiddenFilterLexem = exceptFilter;
      parameters.Entity = "EHR.EHR_RUS_3UC5BB3Q1B";
      parameters.SaveListState = false;
      parameters.MultiSelect = false;
      parameters.ShowFilterBar = true;
      parameters.FetchAttributes = new PathsCollection(EHR_RUS_3UC5BB3Q1B.siaIdEHR, EHR_RUS_3UC5BB3Q1B.siaNAME_088_488_551);
      // The result is null when the user closes the picker without choosing, and nothing is
      // changed in that case.
      EHR_RUS_3UC5BB3Q1B purpose = OpenListProcess.OpenListModal(parameters) as EHR_RUS_3UC5BB3Q1B;
      if (purpose != null)
      {
        // Only ids 1, 2, 6 and 11 are checked for conflicts. Any other id is added without checks.
        if (purpose.IdEHR.Value == 1 || purpose.IdEHR.Value == 2 || purpose.IdEHR.Value == 6 || purpose.IdEHR.Value == 11)
        {
          if (CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes.Count > 0)
          {
            foreach (var cell in CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes)
            {
              var cellOSMP = (CDA_MSE_REFERRAL_SCOPORG_PURPOSE)cell;
              // 1 and 2 exclude each other. For example, with rows {1}, choosing 2 shows the
              // warning and returns before anything is added.
              if ((purpose.IdEHR.Value == 1 && cellOSMP.Purpose.IdEHR.Value == 2) || (purpose.IdEHR.Value == 2 && cellOSMP.Purpose.IdEHR.Value == 1))
              {
                MessageBox.Show("Цели \"Установление группы инвалидности\" " +
                                "и \"Установление категории \"ребенок-инвалид\"\" не могут быть выбраны одновременно!",
                                "Направление на МСЭ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
              }
              // 2 also excludes 6 and 11 in either order. For example, with rows {6, 11}, choosing
              // 2 is refused.
              if ((purpose.IdEHR.Value == 2 && (cellOSMP.Purpose.IdEHR.Value == 6 || cellOSMP.Purpose.IdEHR.Value == 11)) ||
                  ((purpose.IdEHR.Value == 6 && cellOSMP.Purpose.IdEHR.Value == 2) || (purpose.IdEHR.Value == 11 && cellOSMP.Purpose.IdEHR.Value == 2)))
              {
                MessageBox.Show("Для цели \"Установление категории \"ребенок-инвалид\"\" не может быть добавлена цель " +
                                "\"Разработка программы реабилитации лица, пострадавшего в результате несчастного случая на производстве и профессионального заболевания\"" + 
                                " или \"Определение степени утраты профессиональной трудоспособности в процентах\"!",
                                "Направление на МСЭ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
              }
            }
          }
        }

        ((CDA_MSE_REFERRAL_SCOPORG_PURPOSE)CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes.AddNewChild()).Purpose = purpose;

        // After 1 or 2 is added, purpose 10 is added too, unless a row with 10 already exists. For
        // example, rows {} plus 1 become {1, 10}, and rows {10} plus 2 become {10, 2}.
        if (purpose.IdEHR.Value == 1 || purpose.IdEHR.Value == 2)
        {
          foreach (var cell in CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes)
          {
            // The early return still refreshes the list and marks the form dirty, because the
            // chosen purpose was already added above.
            if (((CDA_MSE_REFERRAL_SCOPORG_PURPOSE)cell).Purpose.IdEHR.Value == 10)
            {
              CdaMseReferralScoporgPurposesDbcListView.RefreshData();
              this.SetDirty();
              return;
            }
          }

         ((CDA_MSE_REFERRAL_SCOPORG_PURPOSE)CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes.AddNewChild()).Purpose =
              (EHR_RUS_3UC5BB3Q1B)GetEhrProcess.GetEhr("AKUZ.CDA_MSE_REFERRAL_SCOPORG_PURPOSE", "Purpose", 10);
        }
        else if (purpose.IdEHR.Value == 6)
        {
          // The same companion rule applies to 6 and 11. For example, rows {} plus 6 become {6,
          // 11}.
          foreach (var cell in CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes)
          {
            if (((CDA_MSE_REFERRAL_SCOPORG_PURPOSE)cell).Purpose.IdEHR.Value == 11)
            {
              CdaMseReferralScoporgPurposesDbcListView.RefreshData();
              this.SetDirty();
              return;
            }
          }
          ((CDA_MSE_REFERRAL_SCOPORG_PURPOSE)CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes.AddNewChild()).Purpose =
            (EHR_RUS_3UC5BB3Q1B)GetEhrProcess.GetEhr("AKUZ.CDA_MSE_REFERRAL_SCOPORG_PURPOSE", "Purpose", 11);
        }


        // Refreshes the list and marks the form as changed after every successful add.
        CdaMseReferralScoporgPurposesDbcListView.RefreshData();
        this.SetDirty();
      }
    }

    /// <summary>
    /// Refuses to remove a companion purpose while the purpose that required it is still present:
    /// 10 while 1 or 2 exists, 11 while 6 exists.
    /// </summary>
    private void CdaMseReferralScoporgPurposesDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
    {
      // The handler reports a blocked delete by setting Handled to true at the return points
      // below, and leaves it false otherwise.
      e.Handled = false;

      var cell = (CDA_MSE_REFERRAL_SCOPORG_PURPOSE)CdaMseReferralScoporgPurposesDbcListView.SelectedObject;

      // Only rows with id 10 or 11 are checked, so any other row can always be removed.
      if (cell.Purpose.IdEHR.Value == 10 || cell.Purpose.IdEHR.Value == 11)
      {
        // With a single row no partner can exist, so the scan is skipped.
        if (CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes.Count > 1)
        {
          foreach (var obj in CdaMseReferralSectionScoporg.CdaMseReferralScoporgPurposes)
          {
            var cellOSMP = (CDA_MSE_REFERRAL_SCOPORG_PURPOSE)obj;
            if (cellOSMP.Purpose.IdEHR.Value == 1 || cellOSMP.Purpose.IdEHR.Value == 2)
            {
              if (cell.Purpose.IdEHR.Value == 10)
              {
                MessageBox.Show("Для удаления цели \"Разработка индивидуальной программы реабилитации или абилитации инвалида (ребенка-инвалида)\" " +
                                "необходимо удалить цели \"Установление группы инвалидности\" или \"Установление категории \"ребенок-инвалид\"\"", 
                                "Направление на МСЭ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Removing 1 or 2 first is what allows 10 to be deleted.
                e.Handled = true;
                return;
              }
            }
            // For example, with rows {6, 11}, deleting 11 is blocked until 6 is removed.
            if (cellOSMP.Purpose.IdEHR.Value == 6 && cell.Purpose.IdEHR.Value == 11)
            {
              MessageBox.Show("Для удаления цели \"Разработка программы реабилитации лица, пострадавшего в результате несчастного случая на производстве и профессионального заболевания\" " +
                                "необходимо удалить цель \"Определение степени утраты профессиональной трудоспособности в процентах\"",
                                "Направление на МСЭ", MessageBoxButtons.OK, MessageBoxIcon.Information);
              e.Handled = true;
              return;
            }
          }
        }
      }
    }

    /// <summary>
    /// Reacts to a change of location type. Type 1 brings in the main institution, any other
    /// non-null type clears the organization block, and a null type only refreshes control state.
    /// </summary>
    private void LocationTypeRaldaViaLinkBox_OnEdited(object sender, EventArgs e)
    {
      if (CdaMseReferralSectionScoporg.LocationType != null)
      {
        if (CdaMseReferralSectionScoporg.LocationType.IdEHR.Value != 1)
        {
          // The organization, OID, OGRN and address are cleared together, and the full RefreshData
          // then updates the link label text and the bound controls.
          CdaMseReferralSectionScoporg.Organization = null;
          ((ObjectField_)CdaMseReferralSectionScoporg.OIDOrg).IsNull = true;
          ((ObjectField_)CdaMseReferralSectionScoporg.OGRN).IsNull = true;
          CdaMseReferralSectionScoporg.OrgAddress = null;
          RefreshData();
        }
        else
        {
          // Location type 1 fills in the main institution from local configuration and copies its
          // OGRN and OID. This is a direct assignment, so OrganizationRaldaViaLinkBox_OnEdited does
          // not run and the old address is kept.
          CdaMseReferralSectionScoporg.Organization = LocalConfiguration.LpuMain.EhrRusMdr308;
          OrganizationRaldaViaLinkBox.RefreshData();
          FillOrgInform();
        }
      }

      // Runs on every path, including when the location type was cleared to null.
      RefreshControls();
    }

    /// <summary>
    /// A newly chosen organization first clears OID, OGRN and address, then FillOrgInform copies
    /// the new organization's own values where it has them.
    /// </summary>
    private void OrganizationRaldaViaLinkBox_OnEdited(object sender, EventArgs e)
    {
      ((ObjectField_)CdaMseReferralSectionScoporg.OIDOrg).IsNull = true;
      ((ObjectField_)CdaMseReferralSectionScoporg.OGRN).IsNull = true;
      // Clearing the address makes SetAddressLinkLabelText show "добавить" on the next refresh.
      CdaMseReferralSectionScoporg.OrgAddress = null;
      OIDOrgDbcTextBox.RefreshData();
      OGRNAKUZMaskedTextBox.RefreshData();
      FillOrgInform();
    }

    /// <summary>
    /// Copies OGRN and OID from the selected organization into the section, skipping each one the
    /// organization has empty, so an empty source keeps whatever value the section already holds.
    /// </summary>
    private void FillOrgInform()
    {
      // Reads through GetAttribute with an "as" cast, so a missing organization or one of another
      // type gives null and nothing is copied.
      var org = CdaMseReferralSectionScoporg.GetAttribute(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipOrganization) as EHR_RUS_MDR308;
      if (org != null)
      {
        if (!org.ogrn.IsEmpty)
        {
          CdaMseReferralSectionScoporg.OGRN.Value = org.ogrn.Value;
        }
        if (!org.oid.IsEmpty)
        {
          CdaMseReferralSectionScoporg.OIDOrg.Value = org.oid.Value;
        }
        OIDOrgDbcTextBox.RefreshData();
        OGRNAKUZMaskedTextBox.RefreshData();
      }
    }

    /// <summary>
    /// Location type 5 makes the organization, OID and OGRN read-only. Any other value, or no
    /// location type, makes them editable. The controls and the address sub-form are then refreshed
    /// to show current data.
    /// </summary>
    private void RefreshControls()
    {
      if (CdaMseReferralSectionScoporg.LocationType != null && CdaMseReferralSectionScoporg.LocationType.IdEHR.Value == 5)
      {
        ((LinkBox)OrganizationRaldaViaLinkBox).ForceReadOnly = true;
        OIDOrgDbcTextBox.ForceReadOnly = true;
        OGRNAKUZMaskedTextBox.ForceReadOnly = true;
      }
      else
      {
        ((LinkBox)OrganizationRaldaViaLinkBox).ForceReadOnly = false;
        OIDOrgDbcTextBox.ForceReadOnly = false;
        OGRNAKUZMaskedTextBox.ForceReadOnly = false;
      }

      OrganizationRaldaViaLinkBox.RefreshData();
      OIDOrgDbcTextBox.RefreshData();
      OGRNAKUZMaskedTextBox.RefreshData();
      this.AddressForm.RefreshData();
    }
    /// <summary>
    /// Toggles the organization address: an existing address is removed, and otherwise a new one is
    /// created from the section's Apartment. The link label text is then updated, the address form
    /// refreshed and the form marked dirty.
    /// </summary>
    private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        CdaMseReferralSectionScoporg.OrgAddress = CdaMseReferralSectionScoporg.OrgAddress != null ? null : ORG_ADDRESS.GetInstance(true, CdaMseReferralSectionScoporg.Apartment);

        SetAddressLinkLabelText();
        AddressForm.RefreshData();
        SetDirty();
      }
      catch (Exception ex)
      {
        // Any failure in creating or assigning the address goes to ExceptionHandler.Catch instead
        // of propagating out of the click event.
        ExceptionHandler.Catch(ex);
      }
      return;
    }
    /// <summary>
    /// The address link label is not bound to the data, so it follows the form's ForceReadOnly here
    /// on each RefreshData.
    /// </summary>
    private void SetEnabledOfNonDbcControls()
    {
      addressLinkLabel.Enabled = !ForceReadOnly;
    }
    private void SetAddressLinkLabelText()
    {
      // The text offers the opposite action to the current state, matching the toggle in
      // addressLinkLabel_LinkClicked.
      addressLinkLabel.Text = CdaMseReferralSectionScoporg.OrgAddress != null ? "удалить" : "добавить";
    }
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container only for an explicit dispose, then lets the base class
      // release its own resources.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.TreatmentProcedureLabel = new System.Windows.Forms.Label();
      this.ProtocolNumberLabel = new System.Windows.Forms.Label();
      this.ExpertPlaceLabel = new System.Windows.Forms.Label();
      this.PalliativeNeededLabel = new System.Windows.Forms.Label();
      this.IssueDateLabel = new System.Windows.Forms.Label();
      this.CitizenshipCategoriesLabel = new System.Windows.Forms.Label();
      this.MilitaryDutyLabel = new System.Windows.Forms.Label();
      this.TreatmentProcedureRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ProtocolDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
      this.PalliativeNeededDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.CitizenshipCategoriesRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.MilitaryDutyRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.RepresentedOrganizationRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.RepresentedOrganizationLabel = new System.Windows.Forms.Label();
      this.IssueDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
      this.ProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.CdaMseReferralScoporgPurposesDbcListView = new PriteTra.UI.DbcListView();
      this.PurposeIdEHRcolumnHeader = new System.Windows.Forms.ColumnHeader();
      this.PurposeNAME_088_488_551ColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.PrimaryProstheticsNeededLabel = new System.Windows.Forms.Label();
      this.PrimaryProstheticsNeededDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.TopGroupBox = new System.Windows.Forms.GroupBox();
      this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
      this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
      this.ExpertPlaceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.OGRNAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
      this.OrganizationLabel = new System.Windows.Forms.Label();
      this.OrganizationRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.OIDOrgLabel = new System.Windows.Forms.Label();
      this.OIDOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.OGRNLabel = new System.Windows.Forms.Label();
      this.LocationTypeRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.LocationTypeLabel = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
      this.AddressForm = new AKUZ.Client.OrgAddressForm();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.TopGroupBox.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // TreatmentProcedureLabel
      // 
      this.TreatmentProcedureLabel.AutoSize = true;
      this.TreatmentProcedureLabel.Location = new System.Drawing.Point(8, 49);
      this.TreatmentProcedureLabel.Name = "TreatmentProcedureLabel";
      this.TreatmentProcedureLabel.Size = new System.Drawing.Size(114, 13);
      this.TreatmentProcedureLabel.TabIndex = 6;
      this.TreatmentProcedureLabel.Text = "Порядок обращения:";
      // 
      // ProtocolNumberLabel
      // 
      this.ProtocolNumberLabel.AutoSize = true;
      this.ProtocolNumberLabel.Location = new System.Drawing.Point(8, 73);
      this.ProtocolNumberLabel.Name = "ProtocolNumberLabel";
      this.ProtocolNumberLabel.Size = new System.Drawing.Size(217, 13);
      this.ProtocolNumberLabel.TabIndex = 10;
      this.ProtocolNumberLabel.Text = "Номер и дата протокола врач. комиссии:";
      // 
      // ExpertPlaceLabel
      // 
      this.ExpertPlaceLabel.AutoSize = true;
      this.ExpertPlaceLabel.Location = new System.Drawing.Point(8, 98);
      this.ExpertPlaceLabel.Name = "ExpertPlaceLabel";
      this.ExpertPlaceLabel.Size = new System.Drawing.Size(196, 13);
      this.ExpertPlaceLabel.TabIndex = 12;
      this.ExpertPlaceLabel.Text = "МСЭ необходимо проводить на дому:";
      // 
      // PalliativeNeededLabel
      // 
      this.PalliativeNeededLabel.AutoSize = true;
      this.PalliativeNeededLabel.Location = new System.Drawing.Point(8, 121);
      this.PalliativeNeededLabel.Name = "PalliativeNeededLabel";
      this.PalliativeNeededLabel.Size = new System.Drawing.Size(223, 13);
      this.PalliativeNeededLabel.TabIndex = 14;
      this.PalliativeNeededLabel.Text = "Нужд. в оказ. паллиативной мед. помощи:";
      // 
      // IssueDateLabel
      // 
      this.IssueDateLabel.AutoSize = true;
      this.IssueDateLabel.Location = new System.Drawing.Point(8, 170);
      this.IssueDateLabel.Name = "IssueDateLabel";
      this.IssueDateLabel.Size = new System.Drawing.Size(145, 13);
      this.IssueDateLabel.TabIndex = 16;
      this.IssueDateLabel.Text = "Дата выдачи направления:";
      // 
      // CitizenshipCategoriesLabel
      // 
      this.CitizenshipCategoriesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CitizenshipCategoriesLabel.AutoSize = true;
      this.CitizenshipCategoriesLabel.Location = new System.Drawing.Point(16, 562);
      this.CitizenshipCategoriesLabel.Name = "CitizenshipCategoriesLabel";
      this.CitizenshipCategoriesLabel.Size = new System.Drawing.Size(132, 13);
      this.CitizenshipCategoriesLabel.TabIndex = 18;
      this.CitizenshipCategoriesLabel.Text = "Категории гражданства:";
      // 
      // MilitaryDutyLabel
      // 
      this.MilitaryDutyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.MilitaryDutyLabel.AutoSize = true;
      this.MilitaryDutyLabel.Location = new System.Drawing.Point(15, 587);
      this.MilitaryDutyLabel.Name = "MilitaryDutyLabel";
      this.MilitaryDutyLabel.Size = new System.Drawing.Size(195, 13);
      this.MilitaryDutyLabel.TabIndex = 20;
      this.MilitaryDutyLabel.Text = "Отношение к воинской обязанности:";
      // 
      // TreatmentProcedureRaldaViaLinkBox
      // 
      this.TreatmentProcedureRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TreatmentProcedureRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TreatmentProcedureRaldaViaLinkBox.EnteredText = "";
      this.TreatmentProcedureRaldaViaLinkBox.Location = new System.Drawing.Point(239, 45);
      this.TreatmentProcedureRaldaViaLinkBox.Name = "TreatmentProcedureRaldaViaLinkBox";
      this.TreatmentProcedureRaldaViaLinkBox.Size = new System.Drawing.Size(433, 20);
      this.TreatmentProcedureRaldaViaLinkBox.TabIndex = 1;
      // 
      // ProtocolDateRaldaViaDateBox
      // 
      this.ProtocolDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ProtocolDateRaldaViaDateBox.EditTextInShortDateFromat = true;
      this.ProtocolDateRaldaViaDateBox.Location = new System.Drawing.Point(535, 71);
      this.ProtocolDateRaldaViaDateBox.Name = "ProtocolDateRaldaViaDateBox";
      this.ProtocolDateRaldaViaDateBox.Size = new System.Drawing.Size(130, 20);
      this.ProtocolDateRaldaViaDateBox.TabIndex = 3;
      // 
      // PalliativeNeededDbcCheckBox
      // 
      this.PalliativeNeededDbcCheckBox.AutoSize = true;
      this.PalliativeNeededDbcCheckBox.Location = new System.Drawing.Point(239, 122);
      this.PalliativeNeededDbcCheckBox.Name = "PalliativeNeededDbcCheckBox";
      this.PalliativeNeededDbcCheckBox.Size = new System.Drawing.Size(15, 14);
      this.PalliativeNeededDbcCheckBox.TabIndex = 5;
      this.PalliativeNeededDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // CitizenshipCategoriesRaldaViaLinkBox
      // 
      this.CitizenshipCategoriesRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CitizenshipCategoriesRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.CitizenshipCategoriesRaldaViaLinkBox.EnteredText = "";
      this.CitizenshipCategoriesRaldaViaLinkBox.Location = new System.Drawing.Point(246, 561);
      this.CitizenshipCategoriesRaldaViaLinkBox.Name = "CitizenshipCategoriesRaldaViaLinkBox";
      this.CitizenshipCategoriesRaldaViaLinkBox.Size = new System.Drawing.Size(428, 20);
      this.CitizenshipCategoriesRaldaViaLinkBox.TabIndex = 2;
      // 
      // MilitaryDutyRaldaViaLinkBox
      // 
      this.MilitaryDutyRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MilitaryDutyRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MilitaryDutyRaldaViaLinkBox.EnteredText = "";
      this.MilitaryDutyRaldaViaLinkBox.Location = new System.Drawing.Point(246, 586);
      this.MilitaryDutyRaldaViaLinkBox.Name = "MilitaryDutyRaldaViaLinkBox";
      this.MilitaryDutyRaldaViaLinkBox.Size = new System.Drawing.Size(428, 20);
      this.MilitaryDutyRaldaViaLinkBox.TabIndex = 3;
      // 
      // RepresentedOrganizationRaldaViaLinkBox
      // 
      this.RepresentedOrganizationRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.RepresentedOrganizationRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.RepresentedOrganizationRaldaViaLinkBox.EnteredText = "";
      this.RepresentedOrganizationRaldaViaLinkBox.Location = new System.Drawing.Point(239, 19);
      this.RepresentedOrganizationRaldaViaLinkBox.Name = "RepresentedOrganizationRaldaViaLinkBox";
      this.RepresentedOrganizationRaldaViaLinkBox.Size = new System.Drawing.Size(432, 20);
      this.RepresentedOrganizationRaldaViaLinkBox.TabIndex = 0;
      // 
      // RepresentedOrganizationLabel
      // 
      this.RepresentedOrganizationLabel.AutoSize = true;
      this.RepresentedOrganizationLabel.Location = new System.Drawing.Point(8, 23);
      this.RepresentedOrganizationLabel.Name = "RepresentedOrganizationLabel";
      this.RepresentedOrganizationLabel.Size = new System.Drawing.Size(207, 13);
      this.RepresentedOrganizationLabel.TabIndex = 2;
      this.RepresentedOrganizationLabel.Text = "Организация, куда направлен пациент:";
      // 
      // IssueDateDbcDateBox2
      // 
      this.IssueDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
      this.IssueDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.IssueDateDbcDateBox2.Location = new System.Drawing.Point(239, 166);
      this.IssueDateDbcDateBox2.Name = "IssueDateDbcDateBox2";
      this.IssueDateDbcDateBox2.Size = new System.Drawing.Size(130, 20);
      this.IssueDateDbcDateBox2.TabIndex = 7;
      // 
      // ProtocolNumberDbcTextBox
      // 
      this.ProtocolNumberDbcTextBox.Location = new System.Drawing.Point(239, 70);
      this.ProtocolNumberDbcTextBox.Name = "ProtocolNumberDbcTextBox";
      this.ProtocolNumberDbcTextBox.Size = new System.Drawing.Size(288, 20);
      this.ProtocolNumberDbcTextBox.TabIndex = 2;
      // 
      // CdaMseReferralScoporgPurposesDbcListView
      // 
      this.CdaMseReferralScoporgPurposesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaMseReferralScoporgPurposesDbcListView.CanOpenObjects = false;
      this.CdaMseReferralScoporgPurposesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PurposeIdEHRcolumnHeader,
            this.PurposeNAME_088_488_551ColumnHeader});
      this.CdaMseReferralScoporgPurposesDbcListView.FullRowSelect = true;
      this.CdaMseReferralScoporgPurposesDbcListView.GridLines = true;
      this.CdaMseReferralScoporgPurposesDbcListView.HeaderImages = null;
      this.CdaMseReferralScoporgPurposesDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.CdaMseReferralScoporgPurposesDbcListView.HideSelection = false;
      this.CdaMseReferralScoporgPurposesDbcListView.Location = new System.Drawing.Point(11, 191);
      this.CdaMseReferralScoporgPurposesDbcListView.MultiSelect = false;
      this.CdaMseReferralScoporgPurposesDbcListView.Name = "CdaMseReferralScoporgPurposesDbcListView";
      this.CdaMseReferralScoporgPurposesDbcListView.OwnerDraw = true;
      this.CdaMseReferralScoporgPurposesDbcListView.SelectedObject = null;
      this.CdaMseReferralScoporgPurposesDbcListView.ShowItemToolTips = true;
      this.CdaMseReferralScoporgPurposesDbcListView.Size = new System.Drawing.Size(660, 81);
      this.CdaMseReferralScoporgPurposesDbcListView.StyleType = null;
      this.CdaMseReferralScoporgPurposesDbcListView.TabIndex = 8;
      this.CdaMseReferralScoporgPurposesDbcListView.UseCompatibleStateImageBehavior = false;
      this.CdaMseReferralScoporgPurposesDbcListView.View = System.Windows.Forms.View.Details;
      this.CdaMseReferralScoporgPurposesDbcListView.ViewFilter = null;
      this.CdaMseReferralScoporgPurposesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(CdaMseReferralScoporgPurposesDbcListView_OnAdd);
      this.CdaMseReferralScoporgPurposesDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaMseReferralScoporgPurposesDbcListView_OnDel);
      // 
      // PurposeIdEHRcolumnHeader
      // 
      this.PurposeIdEHRcolumnHeader.Text = "Код цели";
      this.PurposeIdEHRcolumnHeader.Width = 67;
      // 
      // PurposeNAME_088_488_551ColumnHeader
      // 
      this.PurposeNAME_088_488_551ColumnHeader.Text = "Наименование цели направления на МСЭ";
      this.PurposeNAME_088_488_551ColumnHeader.Width = 552;
      // 
      // PrimaryProstheticsNeededLabel
      // 
      this.PrimaryProstheticsNeededLabel.AutoSize = true;
      this.PrimaryProstheticsNeededLabel.Location = new System.Drawing.Point(8, 145);
      this.PrimaryProstheticsNeededLabel.Name = "PrimaryProstheticsNeededLabel";
      this.PrimaryProstheticsNeededLabel.Size = new System.Drawing.Size(188, 13);
      this.PrimaryProstheticsNeededLabel.TabIndex = 14;
      this.PrimaryProstheticsNeededLabel.Text = "Нуждаемость в первичном протез.:";
      // 
      // PrimaryProstheticsNeededDbcCheckBox
      // 
      this.PrimaryProstheticsNeededDbcCheckBox.AutoSize = true;
      this.PrimaryProstheticsNeededDbcCheckBox.Location = new System.Drawing.Point(239, 145);
      this.PrimaryProstheticsNeededDbcCheckBox.Name = "PrimaryProstheticsNeededDbcCheckBox";
      this.PrimaryProstheticsNeededDbcCheckBox.Size = new System.Drawing.Size(15, 14);
      this.PrimaryProstheticsNeededDbcCheckBox.TabIndex = 6;
      this.PrimaryProstheticsNeededDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // TopGroupBox
      // 
      this.TopGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TopGroupBox.Controls.Add(this.DelLinkLabel);
      this.TopGroupBox.Controls.Add(this.AddLinkLabel);
      this.TopGroupBox.Controls.Add(this.CdaMseReferralScoporgPurposesDbcListView);
      this.TopGroupBox.Controls.Add(this.RepresentedOrganizationRaldaViaLinkBox);
      this.TopGroupBox.Controls.Add(this.TreatmentProcedureRaldaViaLinkBox);
      this.TopGroupBox.Controls.Add(this.ProtocolNumberDbcTextBox);
      this.TopGroupBox.Controls.Add(this.PalliativeNeededLabel);
      this.TopGroupBox.Controls.Add(this.ProtocolDateRaldaViaDateBox);
      this.TopGroupBox.Controls.Add(this.RepresentedOrganizationLabel);
      this.TopGroupBox.Controls.Add(this.IssueDateDbcDateBox2);
      this.TopGroupBox.Controls.Add(this.TreatmentProcedureLabel);
      this.TopGroupBox.Controls.Add(this.IssueDateLabel);
      this.TopGroupBox.Controls.Add(this.PrimaryProstheticsNeededLabel);
      this.TopGroupBox.Controls.Add(this.ExpertPlaceDbcCheckBox);
      this.TopGroupBox.Controls.Add(this.PalliativeNeededDbcCheckBox);
      this.TopGroupBox.Controls.Add(this.PrimaryProstheticsNeededDbcCheckBox);
      this.TopGroupBox.Controls.Add(this.ExpertPlaceLabel);
      this.TopGroupBox.Controls.Add(this.ProtocolNumberLabel);
      this.TopGroupBox.Location = new System.Drawing.Point(7, 5);
      this.TopGroupBox.Name = "TopGroupBox";
      this.TopGroupBox.Size = new System.Drawing.Size(677, 278);
      this.TopGroupBox.TabIndex = 0;
      this.TopGroupBox.TabStop = false;
      this.TopGroupBox.Text = "Цель направления, медицинская организации и куда направлен пациент";
      // 
      // DelLinkLabel
      // 
      this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.DelLinkLabel.AutoSize = true;
      this.DelLinkLabel.Location = new System.Drawing.Point(598, 172);
      this.DelLinkLabel.Name = "DelLinkLabel";
      this.DelLinkLabel.Size = new System.Drawing.Size(73, 13);
      this.DelLinkLabel.TabIndex = 17;
      this.DelLinkLabel.TabStop = true;
      this.DelLinkLabel.Text = "Удалить (del)";
      // 
      // AddLinkLabel
      // 
      this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.AddLinkLabel.AutoSize = true;
      this.AddLinkLabel.Location = new System.Drawing.Point(513, 172);
      this.AddLinkLabel.Name = "AddLinkLabel";
      this.AddLinkLabel.Size = new System.Drawing.Size(79, 13);
      this.AddLinkLabel.TabIndex = 17;
      this.AddLinkLabel.TabStop = true;
      this.AddLinkLabel.Text = "Добавить (ins)";
      // 
      // ExpertPlaceDbcCheckBox
      // 
      this.ExpertPlaceDbcCheckBox.AutoSize = true;
      this.ExpertPlaceDbcCheckBox.Location = new System.Drawing.Point(239, 100);
      this.ExpertPlaceDbcCheckBox.Name = "ExpertPlaceDbcCheckBox";
      this.ExpertPlaceDbcCheckBox.Size = new System.Drawing.Size(15, 14);
      this.ExpertPlaceDbcCheckBox.TabIndex = 5;
      this.ExpertPlaceDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Controls.Add(this.OGRNAKUZMaskedTextBox);
      this.groupBox1.Controls.Add(this.OrganizationLabel);
      this.groupBox1.Controls.Add(this.OrganizationRaldaViaLinkBox);
      this.groupBox1.Controls.Add(this.OIDOrgLabel);
      this.groupBox1.Controls.Add(this.OIDOrgDbcTextBox);
      this.groupBox1.Controls.Add(this.OGRNLabel);
      this.groupBox1.Controls.Add(this.LocationTypeRaldaViaLinkBox);
      this.groupBox1.Controls.Add(this.LocationTypeLabel);
      this.groupBox1.Location = new System.Drawing.Point(7, 289);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(677, 267);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Гражданин находится...";
      // 
      // OGRNAKUZMaskedTextBox
      // 
      this.OGRNAKUZMaskedTextBox.Editing = false;
      this.OGRNAKUZMaskedTextBox.Location = new System.Drawing.Point(239, 93);
      this.OGRNAKUZMaskedTextBox.Mask = "9999999999999";
      this.OGRNAKUZMaskedTextBox.Name = "OGRNAKUZMaskedTextBox";
      this.OGRNAKUZMaskedTextBox.Size = new System.Drawing.Size(96, 20);
      this.OGRNAKUZMaskedTextBox.TabIndex = 3;
      // 
      // OrganizationLabel
      // 
      this.OrganizationLabel.AutoSize = true;
      this.OrganizationLabel.Location = new System.Drawing.Point(8, 45);
      this.OrganizationLabel.Name = "OrganizationLabel";
      this.OrganizationLabel.Size = new System.Drawing.Size(147, 13);
      this.OrganizationLabel.TabIndex = 19;
      this.OrganizationLabel.Text = "Медицинская организация:";
      // 
      // OrganizationRaldaViaLinkBox
      // 
      this.OrganizationRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.OrganizationRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.OrganizationRaldaViaLinkBox.EnteredText = "";
      this.OrganizationRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.OrganizationRaldaViaLinkBox.Location = new System.Drawing.Point(239, 44);
      this.OrganizationRaldaViaLinkBox.Name = "OrganizationRaldaViaLinkBox";
      this.OrganizationRaldaViaLinkBox.Size = new System.Drawing.Size(432, 20);
      this.OrganizationRaldaViaLinkBox.TabIndex = 1;
      this.OrganizationRaldaViaLinkBox.OnEdited += new System.EventHandler(this.OrganizationRaldaViaLinkBox_OnEdited);
      // 
      // OIDOrgLabel
      // 
      this.OIDOrgLabel.AutoSize = true;
      this.OIDOrgLabel.Location = new System.Drawing.Point(8, 71);
      this.OIDOrgLabel.Name = "OIDOrgLabel";
      this.OIDOrgLabel.Size = new System.Drawing.Size(97, 13);
      this.OIDOrgLabel.TabIndex = 21;
      this.OIDOrgLabel.Text = "OID организации:";
      // 
      // OIDOrgDbcTextBox
      // 
      this.OIDOrgDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.OIDOrgDbcTextBox.Location = new System.Drawing.Point(239, 69);
      this.OIDOrgDbcTextBox.Name = "OIDOrgDbcTextBox";
      this.OIDOrgDbcTextBox.Size = new System.Drawing.Size(432, 20);
      this.OIDOrgDbcTextBox.TabIndex = 2;
      // 
      // OGRNLabel
      // 
      this.OGRNLabel.AutoSize = true;
      this.OGRNLabel.Location = new System.Drawing.Point(8, 96);
      this.OGRNLabel.Name = "OGRNLabel";
      this.OGRNLabel.Size = new System.Drawing.Size(39, 13);
      this.OGRNLabel.TabIndex = 25;
      this.OGRNLabel.Text = "ОГРН:";
      // 
      // LocationTypeRaldaViaLinkBox
      // 
      this.LocationTypeRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.LocationTypeRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.LocationTypeRaldaViaLinkBox.EnteredText = "";
      this.LocationTypeRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.LocationTypeRaldaViaLinkBox.Location = new System.Drawing.Point(239, 18);
      this.LocationTypeRaldaViaLinkBox.Name = "LocationTypeRaldaViaLinkBox";
      this.LocationTypeRaldaViaLinkBox.Size = new System.Drawing.Size(432, 20);
      this.LocationTypeRaldaViaLinkBox.TabIndex = 0;
      this.LocationTypeRaldaViaLinkBox.OnEdited += new System.EventHandler(this.LocationTypeRaldaViaLinkBox_OnEdited);
      // 
      // LocationTypeLabel
      // 
      this.LocationTypeLabel.AutoSize = true;
      this.LocationTypeLabel.Location = new System.Drawing.Point(8, 21);
      this.LocationTypeLabel.Name = "LocationTypeLabel";
      this.LocationTypeLabel.Size = new System.Drawing.Size(188, 13);
      this.LocationTypeLabel.TabIndex = 18;
      this.LocationTypeLabel.Text = "Тип местонахождения гражданина:";
      // 
      // groupBox2
      // 
      this.groupBox2.BackColor = System.Drawing.Color.Transparent;
      this.groupBox2.Controls.Add(this.addressLinkLabel);
      this.groupBox2.Controls.Add(this.AddressForm);
      this.groupBox2.Location = new System.Drawing.Point(6, 119);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(665, 141);
      this.groupBox2.TabIndex = 34;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Адрес организации\u3164\u3164\u3164\u3164\u3164";
      // 
      // addressLinkLabel
      // 
      this.addressLinkLabel.AutoSize = true;
      this.addressLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.addressLinkLabel.Location = new System.Drawing.Point(113, 0);
      this.addressLinkLabel.Name = "addressLinkLabel";
      this.addressLinkLabel.Size = new System.Drawing.Size(54, 13);
      this.addressLinkLabel.TabIndex = 0;
      this.addressLinkLabel.TabStop = true;
      this.addressLinkLabel.Text = "добавить";
      this.addressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addressLinkLabel_LinkClicked);
      // 
      // AddressForm
      // 
      this.AddressForm.DisplayAttributes = null;
      this.AddressForm.DisplayFormat = null;
      this.AddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AddressForm.InModalState = false;
      this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
      this.AddressForm.Location = new System.Drawing.Point(3, 16);
      this.AddressForm.MaximumSize = new System.Drawing.Size(659, 120);
      this.AddressForm.MinimumSize = new System.Drawing.Size(659, 120);
      this.AddressForm.Name = "AddressForm";
      this.AddressForm.ShowErrorsForm = true;
      this.AddressForm.Size = new System.Drawing.Size(659, 120);
      this.AddressForm.TabIndex = 1;
      this.AddressForm.UseFrontPercent = false;
      // 
      // CdaMseReferralSectionScoporgForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.TopGroupBox);
      this.Controls.Add(this.CitizenshipCategoriesRaldaViaLinkBox);
      this.Controls.Add(this.MilitaryDutyRaldaViaLinkBox);
      this.Controls.Add(this.CitizenshipCategoriesLabel);
      this.Controls.Add(this.MilitaryDutyLabel);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MaximumSize = new System.Drawing.Size(687, 613);
      this.MinimumSize = new System.Drawing.Size(687, 613);
      this.Name = "CdaMseReferralSectionScoporgForm";
      this.Size = new System.Drawing.Size(687, 613);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.TopGroupBox.ResumeLayout(false);
      this.TopGroupBox.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
