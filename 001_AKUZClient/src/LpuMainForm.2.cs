/*
 * Binds the controls of the main LPU editing form to attributes of the LPU_MAIN entity and of its
 * linked LPU_SETTINGS object. Each control is given a data path with SetDataPath and then
 * registered with Connect; list views also get add, delete or open buttons, display attributes,
 * sorters and filters. Tabs that depend on a client module that is not loaded are removed from
 * their tab control instead of being bound. Two embedded standard list forms, for VMP plans and
 * for LLO products, are initialized and refreshed with hidden filters built from this.Lpu. Because
 * of this, the form's Lpu object must be set before this method runs.
 */
using VCLib.Entities;
using System.Windows.Forms;

//Client references:
using AKUZ.Client.Forms;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Operations;
using PriteTra.Login;
using PriteTra.Communication.Client;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using VCLib.Interop;
namespace AKUZ.Client  {
    public partial class LpuMainForm : AKUZDataForm
    {

        /// <summary>
        /// Overrides the base form's control setup. Each control's SetDataPath call comes before
        /// its Connect call, so a control is registered with the form only after its target
        /// attribute is known. Optional tabs are either bound or removed depending on which modules
        /// are loaded.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Shared "current contract" filter. The outer group holds the start-date test and a
            // nested Or group for the finish date. For example, a contract that started last month
            // and has no finish date passes, and so does one finishing today. A contract whose
            // finish date was yesterday is filtered out.
            Criteria curContractsCond = new Criteria();
            curContractsCond.Add(new Criterion(new Path(AKUZ.Entities.CONTRACT.siaStartDate), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.LessOrEqual));
            // The finish-date alternatives must be Or-ed in their own group, so that either one is
            // enough to pass.
            Criteria curContractsCond2 = new Criteria(ConditionType.Or);
            // An argument-less ConstOperand is the branch that lets contracts with an empty finish
            // date through.
            curContractsCond2.Add(new Criterion(new Path(AKUZ.Entities.CONTRACT.siaFinishDate), new ConstOperand()));
            curContractsCond2.Add(new Criterion(new Path(AKUZ.Entities.CONTRACT.siaFinishDate), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.GreaterOrEqual));
            // The Or group is nested as one element of the outer criteria, so it is combined with
            // the start-date test rather than replacing it.
            curContractsCond.Add(curContractsCond2);

            // Plain attributes of the LPU_MAIN object itself, each bound and then connected in
            // pairs.
            this.NameTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaName);
            this.Connect(NameTextBox);
            this.FullNameTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaNameFull);
            this.Connect(FullNameTextBox);
            this.CodeTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaCode);
            this.Connect(CodeTextBox);
            this.TFomsCodeTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaTFomsCode);
            this.Connect(TFomsCodeTextBox);
            this.LpuCodeTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaLpuCode);
            this.Connect(LpuCodeTextBox);
            this.RajonCodeDbcTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaRajonCode);
            this.Connect(RajonCodeDbcTextBox);
            this.OgrnCodeTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaOGRNCode);
            this.Connect(OgrnCodeTextBox);
            this.InnCodeTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaInnCode);
            this.Connect(InnCodeTextBox);
            this.KppCodeTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaKppCode);
            this.Connect(KppCodeTextBox);
            this.MRD308VCLibLinkBox.SetDataPath(AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308);
            this.Connect(MRD308VCLibLinkBox);
            this.DPC365VCLibLinkBox.SetDataPath(AKUZ.Entities.LPU_MAIN.sipEhrRusDpc365);
            this.Connect(DPC365VCLibLinkBox);
            this.AddressForm.SetDataPath(AKUZ.Entities.LPU_MAIN.silAddress);
            this.Connect(AddressForm);
            this.ProfileComboBox.SetDataPath(AKUZ.Entities.LPU_MAIN.sichProfile);
            this.Connect(ProfileComboBox);

            // Branches of the LPU. The link labels act as add and delete buttons, and several
            // branches can be selected and opened as objects.
            this.BranchesListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicBranchs));
            this.BranchesListView.SetAddButton(branchAddLinkLabel);
            this.BranchesListView.SetDelButton(branchDelLinkLabel);
            this.BranchesListView.CanOpenObjects = true;
            this.BranchesListView.MultiSelect = true;
            this.Connect(BranchesListView);
            // Hides removed branches. A branch is shown when its removal date is empty, or when
            // that date is later than today.
            Criteria curBranchesCond = new Criteria(ConditionType.Or);
            curBranchesCond.Add(new Criterion(AKUZ.Entities.BRANCH.siaDateRemove, new ConstOperand()));
            // The cut-off date is read from LocalConfiguration once, while the form initializes,
            // and stored as a constant. Unlike the contract filter's CURRENT_DATE parameter, it
            // does not move if the form stays open past midnight.
            curBranchesCond.Add(new Criterion(AKUZ.Entities.BRANCH.siaDateRemove, new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
            BranchesListView.Filter = curBranchesCond;
            // The DMS, organisation and OMS contract lists all receive the same curContractsCond
            // instance. A change to that object would affect all three lists, and the FSS list as
            // well.
            this.DmsListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicDmsContracts));
            this.DmsListView.CanOpenObjects = true;
            this.DmsListView.MultiSelect = true;
            DmsListView.Filter = curContractsCond;
            this.Connect(DmsListView);
            this.OrgListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicOrgContracts));
            this.OrgListView.CanOpenObjects = true;
            this.OrgListView.MultiSelect = true;
            OrgListView.Filter = curContractsCond;
            this.Connect(OrgListView);
            this.OmsListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicOmsContracts));
            this.OmsListView.CanOpenObjects = true;
            this.OmsListView.MultiSelect = true;
            OmsListView.Filter = curContractsCond;
            this.Connect(OmsListView);

            // FSS contracts use toolstrip buttons for add, open and delete, and get the shared
            // current-contract filter before they are connected.
            this.FssContractsDbcListView2.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts));
            FssContractsDbcListView2.Filter = curContractsCond;
            this.FssContractsDbcListView2.SetAddButton(AddFssContractToolStripButton);
            this.FssContractsDbcListView2.SetOpenButton(OpenFssContractToolStripButton);
            this.FssContractsDbcListView2.SetDelButton(DelFssContractToolStripButton);
            this.Connect(FssContractsDbcListView2);

            // Contract templates are shown by template name only, with no small icons, and are
            // sorted by that same name.
            this.ContractTemplatesAkuzListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicContractTemplates));
            this.ContractTemplatesAkuzListView.SetAddButton(AddTemplateLinkLabel);
            this.ContractTemplatesAkuzListView.SetDelButton(DelTemplateLinkLabel);
            this.ContractTemplatesAkuzListView.CanOpenObjects = true;
            this.ContractTemplatesAkuzListView.Attributes = new PathsList(new Path(AKUZ.Entities.CONTRACT_TEMPLATE.siaTemplateName));
            this.Connect(ContractTemplatesAkuzListView);
            this.ContractTemplatesAkuzListView.SmallImageList = null;
            this.ContractTemplatesAkuzListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(AKUZ.Entities.CONTRACT_TEMPLATE.siaTemplateName)));
            
            // Default exchange points, with link-label add and delete buttons; the entries can be
            // opened as objects.
            this.DefaultExcangePointsListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicDefaultExchangePoints));
            DefaultExcangePointsListView.SetDelButton(DeleteDefaultExchangePointLinkLabel);
            DefaultExcangePointsListView.SetAddButton(AddDefaultExchangePointLinkLabel);
            DefaultExcangePointsListView.CanOpenObjects = true;
            Connect(DefaultExcangePointsListView);
            // The medicament list is bound only when the storage client module is loaded.
            // Otherwise the control keeps its designer state and is never connected.
            if (AKUZ.Client.AKUZStorageClientModule.IsLoaded)
            {
                this.MedicamentListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicMedicalServiceLinkMedicaments));
                MedicamentListView.Attributes = new PathsList(new Path(BaseObject.SSDisplayName));
                MedicamentListView.FormContext = "Lpu";
                Connect(MedicamentListView);
            }
            // Exchange points for clinical documents; add and delete are available, but
            // CanOpenObjects is not set here.
            this.PointExchangeDbcListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicPointExchangeClinicaldocuments));
            PointExchangeDbcListView.SetDelButton(DelPointExchangeLinkLabel);
            PointExchangeDbcListView.SetAddButton(AddPointExchangeLinkLabel);
            Connect(PointExchangeDbcListView);

            // More direct LPU_MAIN attributes: the address string, the chief doctor, the chief
            // accountant and the phone.
            AddressStringTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.siaAddressString));
            Connect(AddressStringTextBox);
            ChiefDoctorTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.siaChiefDoctor));
            Connect(ChiefDoctorTextBox);
            ChiefAccountantTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.siaChiefAccountant));
            Connect(ChiefAccountantTextBox);
            PhonedbcTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.siaPhone));
            Connect(PhonedbcTextBox);
            // From here on, most paths have two steps, LPU_MAIN through silLpuSettings to a
            // settings attribute. These controls therefore edit the linked settings object, not
            // the LPU row itself.
            Number1NumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaRecipeNumberBegin));
            Connect(Number1NumBox);

            // HIMSS enable flag and the excluded-element choices, kept in the settings object.
            HIMSSCheckBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaHimssEnable));
            Connect(HIMSSCheckBox);
            HIMSSExludeCheckedBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichHIMSSExludeElements));
            Connect(HIMSSExludeCheckedBox);

            // The end of the recipe number range, paired with Number1NumBox as the begin. No check
            // that begin does not exceed end is made here.
            Number2NumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaRecipeNumberEnd));
            Connect(Number2NumBox);
            // Uses the overload that takes the path steps as separate arguments instead of a Path
            // object; it targets the same settings link as its neighbours.
            RecipeHandNumberBeginDbcTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaRecipeHandNumberBegin);
            Connect(RecipeHandNumberBeginDbcTextBox);
            RecipeHandNumberEndDbcTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaRecipeHandNumberEnd));
            Connect(RecipeHandNumberEndDbcTextBox);

            // Milk numbering: the begin number, the series and the end number each get their own
            // box.
            Number3NumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaMilkNumberBegin));
            Connect(Number3NumBox);
            SeriaNumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaMilkSeria));
            Connect(SeriaNumBox);
            Number4NumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaMilkNumberEnd));
            Connect(Number4NumBox);

            // Death certificate series and number range.
            DeathSeriaTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaDeathCertificateSeria));
            Connect(DeathSeriaTextBox);
            DeathNumberBeginTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaDeathCertificateNumberBegin));
            Connect(DeathNumberBeginTextBox);
            DeathNumberEndTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaDeathCertificateNumberEnd));
            Connect(DeathNumberEndTextBox);

            // Perinatal death certificate series and number range, laid out the same way as the
            // death certificates.
            PerinatalDeathSeriaTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaPerinatalDeathCertificateSeria));
            Connect(PerinatalDeathSeriaTextBox);
            PerinatalDeathNumberBeginTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaPerinatalDeathCertificateNumberBegin));
            Connect(PerinatalDeathNumberBeginTextBox);
            PerinatalDeathNumberEndTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaPerinatalDeathCertificateNumberEnd));
            Connect(PerinatalDeathNumberEndTextBox);

            // Starting number for schet packs; only a begin value is bound for this one.
            SchetPackNumberBeginNumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaSchetPackNumberBegin));
            Connect(SchetPackNumberBeginNumBox);
            
            // CDA birth certificate number range and series.
            CdaBirthCertificateNumberBeginDbcNumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCdaBirthCertificateNumberBegin));
            Connect(CdaBirthCertificateNumberBeginDbcNumBox);
            CdaBirthCertificateNumberEndDbcNumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCdaBirthCertificateNumberEnd));
            Connect(CdaBirthCertificateNumberEndDbcNumBox);
            CdaBirthCertificateSeriaDbcTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCdaBirthCertificateSeria));
            Connect(CdaBirthCertificateSeriaDbcTextBox);

            // CDA weapon document number range and series, bound like the birth certificate group.
            CdaWeaponNumberBeginDbcNumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCdaWeaponNumberBegin));
            Connect(CdaWeaponNumberBeginDbcNumBox);
            CdaWeaponNumberEndDbcNumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCdaWeaponNumberEnd));
            Connect(CdaWeaponNumberEndDbcNumBox);
            CdaWeaponSeriaDbcTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCdaWeaponSeria));
            Connect(CdaWeaponSeriaDbcTextBox);

            // Second-rank value for CDA birth certificates.
            CdaBirthCertificateSecondRankDbcNumBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCdaBirthCertificateSecondRank));
            Connect(CdaBirthCertificateSecondRankDbcNumBox);

            // Region, card-number formats and bit-flag preferences, all stored in the settings
            // object.
            RegionDbcComboBoxTbl.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichRegion));
            Connect(RegionDbcComboBoxTbl);
            CardNumberDisplayFormatDbcTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCardNumberDisplayFormat));
            Connect(CardNumberDisplayFormatDbcTextBox);
            CardNumberNameFormatDbcTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCardNumberNameFormat));
            Connect(CardNumberNameFormatDbcTextBox);
            PreferencesDbcBitCheckedListBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichPreferences));
            Connect(PreferencesDbcBitCheckedListBox);
            DefaultEventTypeDbcComboBoxTbl.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichDefaultEventType));
            // the setting is an entity id (its readers take it so); its choice codes 561 and 571 are ids of another
            // entity registry, so the box offers the two event types the readers tell apart, by their ids here
            DefaultEventTypeDbcComboBoxTbl.ChoiceAttributeMode = false;
            // Fills the combo box with exactly two items, built from the object descriptions of
            // TREATMENT_EVENT and CONSULTATION_EVENT. Each item's value is the description's Index
            // and its text is the Description.
            foreach (var od in new[] { BaseObject.GetObjectDescription(AKUZ.Entities.TREATMENT_EVENT._Entity), BaseObject.GetObjectDescription(AKUZ.Entities.CONSULTATION_EVENT._Entity) })
                DefaultEventTypeDbcComboBoxTbl.Items.Add(new DbcComboBoxItem(od.Index, od.Description));
            // Connected only after the items are added, so the box already holds its choices when
            // it is registered.
            Connect(DefaultEventTypeDbcComboBoxTbl);
            // Remaining settings choices: DLO access mode, paid-services event type, schedule set
            // way, recipe number generation, negative rest options and recipe request permissions.
            DLOAccessModeDbcComboBoxTbl.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichDLOAccessMode));
            Connect(DLOAccessModeDbcComboBoxTbl);
            PaidServicesEventTypeDbcComboBoxTbl.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichPaidServicesEventType));
            Connect(PaidServicesEventTypeDbcComboBoxTbl);
            ScheduleSetWayDbcComboBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichScheduleSetWay));
            Connect(ScheduleSetWayDbcComboBox);
            RecipeNumberGenerationTypeComboBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichRecipeNumberGenerationType));
            Connect(RecipeNumberGenerationTypeComboBox);
            NegativeRestOptionsComboBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichNegativeRestOptions));
            Connect(NegativeRestOptionsComboBox);
            AllowRequestRecipeBitCheckedListBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichAllowRequestRecipe));
            Connect(AllowRequestRecipeBitCheckedListBox);
            RecipeFormSerialTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaRecipeFormSerial));
            Connect(RecipeFormSerialTextBox);
            
            // Recipe prescription control option in the settings object.
            RecipePrescriptionControlComboBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichRecipePrescriptionControl));
            Connect(RecipePrescriptionControlComboBox);
            // The hand-barcode controls and their two labels are made visible and bound only when
            // PrintBand is on. When it is off, this code neither shows nor connects them.
            if (HospitalWardClientModule.PrintBand)
            {
                this.label17.Visible = true;
                this.label36.Visible = true;
                this.HandBarcodePrintTypeDbcComboBox.Visible = true;
                this.HandBarcodeInfoTypeDbcComboBox.Visible = true;
                HandBarcodePrintTypeDbcComboBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichHandBarcodePrintType));
                Connect(HandBarcodePrintTypeDbcComboBox);
                HandBarcodeInfoTypeDbcComboBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichHandBarcodeInfoType));
                Connect(HandBarcodeInfoTypeDbcComboBox);
            }

            // LPU groups are listed by group type and by the display name of the referenced
            // branch, and are sorted by group type.
            LpuGroupListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicLpuGroups));
            LpuGroupListView.Attributes = new PathsList(
                new Path(AKUZ.Entities.LPU_GROUP.sichLpuGroupType),
                new Path(AKUZ.Entities.LPU_GROUP.sipBranch,BaseObject.SSDisplayName));
            LpuGroupListView.SetAddButton(AddLpuGroupLinkLabel);
            LpuGroupListView.SetDelButton(DeleteLpuGroupLinkLabel);
            LpuGroupListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(AKUZ.Entities.LPU_GROUP.sichLpuGroupType)));
            Connect(LpuGroupListView);
            // Set after Connect; with false, deleting a group goes through confirmation.
            LpuGroupListView.DeleteWithoutConfirming = false;
            // The current licence reference is edited through LicensePanelForm.
            LicensePanelForm.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sipCurrentLpuLicense));
            Connect(LicensePanelForm);
            // The discount tab exists only with the discount module. It lists name, discount,
            // begin date and end date, and entries can be opened.
            if (AKUZ.Client.DiscountClientModule.IsLoaded())
            {
                this.DiscountListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicDiscountShares));
                this.DiscountListView.SetAddButton(AddShareLinkLabel);
                this.DiscountListView.SetDelButton(DeleteShareLinkLabel);
                this.DiscountListView.CanOpenObjects = true;
                DiscountListView.Attributes = new PathsList(new Path(AKUZ.Entities.DISCOUNT.siaName), new Path(AKUZ.Entities.DISCOUNT.siaDiscount), new Path(AKUZ.Entities.DISCOUNT.siaDateBegin), new Path(AKUZ.Entities.DISCOUNT.siaDateEnd));
                Connect(DiscountListView);
            }
            else
            {
                // Without the module the tab page is removed, so DiscountListView is never
                // connected.
                MainTabControl.TabPages.Remove(ShareTabPage);
            }

            // Grid of free-form settings parameters. It has two text-box columns, name (200 px
            // wide) and value (400 px wide), over the settings object's parameter collection.
            this.SettingsParameter.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sicSettingsParameter));
            this.SettingsParameter.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.SETTINGS_PARAMETER.siaParamName), typeof(PriteTra.UI.DbcTextBox), null, null) { HeaderText = "Имя параметра", Width = 200 });
            this.SettingsParameter.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.SETTINGS_PARAMETER.siaParamValue), typeof(PriteTra.UI.DbcTextBox), null, null) { HeaderText = "Значение параметра", Width = 400});
            Connect(SettingsParameter);

            // Resource groups are shown and sorted by name, without icons, and deletion asks for
            // confirmation.
            this.ResourceGroupListView.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicResourceGroups));
            this.ResourceGroupListView.Attributes = new PathsList(new Path(AKUZ.Entities.RESOURCE_GROUP.siaResourceGroupName));
            this.ResourceGroupListView.SetAddButton(AddResourceGroupLinkLabel);
            this.ResourceGroupListView.SetDelButton(DelResourceGroupLinkLabel);
            this.ResourceGroupListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(AKUZ.Entities.RESOURCE_GROUP.siaResourceGroupName)));
            Connect(ResourceGroupListView);
            ResourceGroupListView.DeleteWithoutConfirming = false;
            ResourceGroupListView.SmallImageList = null;
            ResourceGroupListView.FormContext = "resource group";

            // Route template sets are limited to those whose LPU reference equals this.Lpu's
            // primary key. The key is read once here, so this.Lpu must be non-null at this point.
            this.RouteTemplatesSetDbcListView2.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicRouteTemplatesSets));
            Criteria ff = new Criteria();
            ff.Add(new Criterion(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sipLpuMain), new ConstOperand(this.Lpu.PrimaryKey)));
            RouteTemplatesSetDbcListView2.Filter = ff;
            Connect(RouteTemplatesSetDbcListView2);

            // Waiting-list notification flags and the auto-recording switch from the settings
            // object.
            WaitingLIstNotifyTypeDbcBitCheckedListBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichWaitingListNotifyType));
            Connect(WaitingLIstNotifyTypeDbcBitCheckedListBox);
            EnableWaitingListAutoRecDbcCheckBox.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaEnableWaitingListAutoRec));
            Connect(EnableWaitingListAutoRecDbcCheckBox);
            // This binding passes the bare attribute instead of wrapping it in a Path.
            WPMOFilterDbcListView.SetDataPath(AKUZ.Entities.LPU_MAIN.sicWarrantyProgramMoFilters);
            Connect(WPMOFilterDbcListView);

            this.PrgDevicesDbcListView2.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.sicPrgDevices));
            this.Connect(PrgDevicesDbcListView2);

            // OKPO code of the LPU.
            this.OKPOCodeTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaOKPOCode);
            this.Connect(OKPOCodeTextBox);
            // The two checks each remove the HIMSS page independently. The page stays only when
            // the hospital ARMS module is loaded and either the supervisor module is loaded or
            // HIMSS is available.
            if (!HospitalARMSClientModule.IsLoaded())
            {
                ResourceGroupTabControl.TabPages.Remove(HIMSSPage);
            }
            if(!SupervisorClientModule.IsLoaded && !SupervisorClientModule.HIMSSAvailable)
            {
                ResourceGroupTabControl.TabPages.Remove(HIMSSPage);
            }
            // Bank requisites and FSS contract number and date, stored directly on LPU_MAIN.
            BankRequisBankNameDbcTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaBankRequisBankName);
            Connect(BankRequisBankNameDbcTextBox);
            BankRequisBIKDbcTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaBankRequisBIK);
            Connect(BankRequisBIKDbcTextBox);
            BankRequisKSDbcTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaBankRequisKS);
            Connect(BankRequisKSDbcTextBox);
            BankRequisRSDbcTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaBankRequisKRS);
            Connect(BankRequisRSDbcTextBox);
            BankRequisKLSOMSDbcTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaBankRequisKLSOMS);
            Connect(BankRequisKLSOMSDbcTextBox);
            FssContractNumberDbcTextBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaFssContractNumber);
            Connect(FssContractNumberDbcTextBox);
            FssContractDateVCLibDateBox.SetDataPath(AKUZ.Entities.LPU_MAIN.siaFssContractDate);
            Connect(FssContractDateVCLibDateBox);
            // Lexeme setting kept in the settings object.
            dbcTextBoxLexem.SetDataPath(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaLexemToNumber));
            Connect(dbcTextBoxLexem);
            // The VMP plan tab is filled only when the VMP client module is loaded; otherwise the
            // tab is removed.
            if (VMP.Client.VmpClientModule.IsLoaded())
            {
                StandardListFormParameters pars = new StandardListFormParameters();
                pars.Entity = "VMP.VMP_PLAN";
                pars.CheckBoxes = false;
                pars.ShowFilterBar = true;
                // The list context depends on whether the supervisor module is loaded.
                pars.Context = SupervisorClientModule.IsLoaded ? "VMPAdmin" : "VMP";

                // Hidden filter: a VMP plan is listed only if an LPU_MAIN row exists whose LpuID
                // is this.Lpu and whose MDR308 oid equals the plan's MDR308 oid.
                CriterionExists existsLpuMainEhrrusMrd308 = new CriterionExists();
                existsLpuMainEhrrusMrd308.EntityName = "AKUZ.LPU_MAIN";
                Criteria existsCond = new Criteria();
                existsCond.Add(new Criterion(new Path(AKUZ.Entities.LPU_MAIN.siaLpuID), new BaseObjectOperand(this.Lpu)));
                // OwnerQueryLevel = 1 makes the right-hand path refer to the enclosing VMP_PLAN
                // query rather than to the LPU_MAIN row inside the exists subquery, which is what
                // links the two tables.
                existsCond.Add(new Criterion(new Path(AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid), new Path(VMP.Entities.VMP_PLAN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid){ OwnerQueryLevel = 1}));
                existsLpuMainEhrrusMrd308.Condition = existsCond;
                pars.HiddenFilterLexem = existsLpuMainEhrrusMrd308;
                // The preferred filter, which the user can see, starts the list at plans whose
                // year equals the year part of CURRENT_DATE.
                pars.PreferedFilterLexem = new Criterion(new Path(VMP.Entities.VMP_PLAN.siaYear), new DatePart(VCLib.SDProcessing.DatePartEnum.Year, new ParamHolderParam(new StepString("CURRENT_DATE"))));
                // Initialize must receive the parameters before RefreshList loads the rows.
                VmpPlanStandardListForm.Initialize(pars, false);
                VmpPlanStandardListForm.RefreshList(true, true);
            }
            else
            {
                MainTabControl.TabPages.Remove(VmpPlanTabPage);
            }
            // The LLO products tab exists only when RecipeClientModule.LLOProductsForOtherMO is
            // on. It shows rows whose LPU reference is this.Lpu, with no filter bar.
            if (RecipeClientModule.LLOProductsForOtherMO)
            {
                StandardListFormParameters pars = new StandardListFormParameters();
                pars.Entity = "AKUZ.LLO_PRODUCTS_FOR_OTHER_MO";
                pars.CheckBoxes = false;
                pars.ShowFilterBar = false;
                Criteria existsCond = new Criteria();
                existsCond.Add(new Criterion(new Path(AKUZ.Entities.LLO_PRODUCTS_FOR_OTHER_MO.sipLpuMain), new BaseObjectOperand(this.Lpu)));
                pars.HiddenFilterLexem = existsCond;
                LLOStandardListForm.Initialize(pars, false);
                // Refreshed with a different first argument from the VMP list; both lists are
                // loaded as soon as the form initializes.
                LLOStandardListForm.RefreshList(false, true);
            }
            else
            {
                // Without the LLO option the tab page is removed, and LLOStandardListForm is never
                // initialized.
                MainTabControl.TabPages.Remove(LLOProductsTabPage);
            }
        }


    }
}
