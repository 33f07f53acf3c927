/*
 * A building editing control that binds each on-screen field to one attribute or collection of the
 * FRMO_building entity, which the base form exposes through DataObjectAtPath. The constructor
 * builds the layout, and the CustomInitControls override then gives every control a data path
 * taken from a static member of FRMO_building. Each control is handed to Connect only after its
 * path, and any FormContext or ListContext, has been set. A link label handler fetches the
 * entity's id and opens a change-history form for this record.
 */
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class FrmobuildingForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the object the form is editing. The explicit cast throws
        /// InvalidCastException if DataObjectAtPath holds a different type, and a null passes
        /// through as null, so callers should not assume a non-null result.
        /// </summary>
        private AKUZ.Entities.FRMO_building Frmobuilding
        {
            get { return (AKUZ.Entities.FRMO_building)DataObjectAtPath; }
        }

        /// <summary>
        /// Only builds the layout. No control is bound to data until CustomInitControls runs.
        /// </summary>
        public FrmobuildingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds every control. Each pair sets the data path first and then calls Connect, and that
        /// order is kept for all controls. A control that is created in InitializeComponent but
        /// never connected here will show nothing from the entity and will not write back. Scalar
        /// attributes come from members prefixed sia, while link, choice, collection and list
        /// members use the other prefixes seen below.
        /// </summary>
        protected override void CustomInitControls()
        {
            buildingDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siabuilding);
            this.Connect(buildingDbcTextBox);

            // The identifier box is bound to the same siaid attribute that the history link reads
            // later.
            idTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siaid);
            this.Connect(idTextBox);

            rentDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.siarent);
            this.Connect(rentDbcCheckBox);

            lawSubjectDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.sialawSubject);
            this.Connect(lawSubjectDbcTextBox);

            lawTypeDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.sialawType);
            this.Connect(lawTypeDbcTextBox);

            cadastralNumberDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siacadastralNumber);
            this.Connect(cadastralNumberDbcTextBox);

            encumbrancesDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siaencumbrances);
            this.Connect(encumbrancesDbcTextBox);

            lawDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.sialawDescription);
            this.Connect(lawDescriptionDbcTextBox);

            regDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_building.siaregDate);
            this.Connect(regDateVCLibDateBox);

            regNumberDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siaregNumber);
            this.Connect(regNumberDbcTextBox);

            landlordDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.sialandlord);
            this.Connect(landlordDbcTextBox);

            renterDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siarenter);
            this.Connect(renterDbcTextBox);

            tenancyDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siatenancy);
            this.Connect(tenancyDbcTextBox);

            capacityVisitorsAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siacapacityVisitors);
            this.Connect(capacityVisitorsAKUZNumBox);

            capacityBedsAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siacapacityBeds);
            this.Connect(capacityBedsAKUZNumBox);

            capacityHospitalAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siacapacityHospital);
            this.Connect(capacityHospitalAKUZNumBox);

            buildYearAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siabuildYear);
            this.Connect(buildYearAKUZNumBox);

            beginDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_building.siabeginDate);
            this.Connect(beginDateVCLibDateBox);

            liquidationDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_building.sialiquidationDate);
            this.Connect(liquidationDateVCLibDateBox);

            // Link box bound through a sip-prefixed member rather than an sia attribute. In the
            // layout it sits next to the label for the end-of-use reason.
            liquidationReasonIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_building.sipliquidationReasonId);
            this.Connect(liquidationReasonIdVCLibLinkBox);

            floorCountAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siafloorCount);
            this.Connect(floorCountAKUZNumBox);

            hasTroubleDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.siahasTrouble);
            this.Connect(hasTroubleDbcCheckBox);
 
            // Numeric boxes like this one get their MinValue and MaxValue in InitializeComponent.
            // This binding adds no range of its own.
            cardiologicalDepartmentsAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siacardiologicalDepartments);
            this.Connect(cardiologicalDepartmentsAKUZNumBox);
 
            fundamentDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siafundament);
            this.Connect(fundamentDbcTextBox);

            fundamentDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siafundamentDescription);
            this.Connect(fundamentDescriptionDbcTextBox);

            supportingStructuresDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siasupportingStructures);
            this.Connect(supportingStructuresDbcTextBox);

            roofCoveringDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siaroofCoveringDescription);
            this.Connect(roofCoveringDescriptionDbcTextBox);

            ceilingMaterialDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siaceilingMaterialDescription);
            this.Connect(ceilingMaterialDescriptionDbcTextBox);

            buildingSizeAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siabuildingSize);
            this.Connect(buildingSizeAKUZNumBox);

            // The comment box beside the right-of-use choice is bound here. Its matching combo box
            // is bound further down with the other sich members.
            rightToUseDescriptiondbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siarightToUseDescription);
            this.Connect(rightToUseDescriptiondbcTextBox);

            isAdaptedDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.siaisAdapted);
            this.Connect(isAdaptedDbcCheckBox);

            isAccessibleEnvDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.siaisAccessibleEnv);
            this.Connect(isAccessibleEnvDbcCheckBox);

            isHistoricalDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.siaisHistorical);
            this.Connect(isHistoricalDbcCheckBox);

            isWebDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.siaisWeb);
            this.Connect(isWebDbcCheckBox);

            buildingAreaAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siabuildingArea);
            this.Connect(buildingAreaAKUZNumBox);

            builtUpAreaAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siabuiltUpArea);
            this.Connect(builtUpAreaAKUZNumBox);
 
            startCostAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siastartCost);
            this.Connect(startCostAKUZNumBox);

            depreciationCostAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siadepreciationCost);
            this.Connect(depreciationCostAKUZNumBox);
 
            depreciationFactorAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siadepreciationFactor);
            this.Connect(depreciationFactorAKUZNumBox);
 
            lastTechnicalSurveyYearDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.sialastTechnicalSurveyYear);
            this.Connect(lastTechnicalSurveyYearDbcTextBox);
 
            lastTechnicalSurveyActDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.sialastTechnicalSurveyAct);
            this.Connect(lastTechnicalSurveyActDbcTextBox);
 
            reconstructionYearAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siareconstructionYear);
            this.Connect(reconstructionYearAKUZNumBox);
 
            reconstructionAreaAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siareconstructionArea);
            this.Connect(reconstructionAreaAKUZNumBox);
 
            troubleActDetailsDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siatroubleActDetails);
            this.Connect(troubleActDetailsDbcTextBox);

            needDestructionDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.sianeedDestruction);
            this.Connect(needDestructionDbcCheckBox);

            destructionDocumentDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_building.siadestructionDocumentDate);
            this.Connect(destructionDocumentDateVCLibDateBox);

            destructionDocumentNumberDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siadestructionDocumentNumber);
            this.Connect(destructionDocumentNumberDbcTextBox);

            needReconstructionDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.sianeedReconstruction);
            this.Connect(needReconstructionDbcCheckBox);

            requiredReconstructionAreaAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_building.siarequiredReconstructionArea);
            this.Connect(requiredReconstructionAreaAKUZNumBox);

            needRepairDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_building.sianeedRepair);
            this.Connect(needRepairDbcCheckBox);

            repairDocumentDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_building.siarepairDocumentDate);
            this.Connect(repairDocumentDateVCLibDateBox);

            repairDocumentNumberDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siarepairDocumentNumber);
            this.Connect(repairDocumentNumberDbcTextBox);

            // These six combo boxes are created as DropDownList with ChoiceAttributeMode on, and
            // each binds to a sich member. Users can only pick from the values the control
            // supplies and cannot type free text.
            roofCoveringDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_building.sichroofCovering);
            this.Connect(roofCoveringDbcComboBoxTbl);

            wallsMaterialDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_building.sichwallsMaterial);
            this.Connect(wallsMaterialDbcComboBoxTbl);

            ceilingMaterialDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_building.sichceilingMaterial);
            this.Connect(ceilingMaterialDbcComboBoxTbl);

            rightToUseDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_building.sichrightToUse);
            this.Connect(rightToUseDbcComboBoxTbl);

            objectTargetDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_building.sichobjectTarget);
            this.Connect(objectTargetDbcComboBoxTbl);

            objectTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_building.sichobjectType);
            this.Connect(objectTypeDbcComboBoxTbl);

            // terdepLinkBox sits beside the territorial-department identifier label in the layout.
            // It binds to the sip member for the territorial department, and the name is held in a
            // separate text attribute bound just after it.
            terdepLinkBox.SetDataPath(AKUZ.Entities.FRMO_building.sipFrmoTerritorialDepart);
            this.Connect(terdepLinkBox);

            moTerritorialDepartNameDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siamoTerritorialDepartName);
            this.Connect(moTerritorialDepartNameDbcTextBox);

            // Collection members are wrapped in a new PriteTra.Expression.Path before being passed
            // in, unlike the scalar members above, which are passed directly. FormContext is set
            // before Connect, so the list already has it when it is registered.
            FrmoWorkPeriodsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_building.sicFrmoWorkPeriods));
            FrmoWorkPeriodsDbcListView2.FormContext = "frmo";
            this.Connect(FrmoWorkPeriodsDbcListView2);

            // The floors list is bound the same way as the work-periods list and uses the same
            // "frmo" context. Each list fills one tab page of tabControl1.
            FrmoFloorsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_building.sicFrmoFloors));
            FrmoFloorsDbcListView2.FormContext = "frmo";
            this.Connect(FrmoFloorsDbcListView2);
            
            
            lawObjectDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.sialawObject);
            this.Connect(lawObjectDbcTextBox);

            
            wallsMaterialDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_building.siawallsMaterialDescription);
            this.Connect(wallsMaterialDescriptionDbcTextBox);

            // The address link uses an sil member and sets ListContext, not FormContext, before it
            // is connected.
            FrmoBuildingAddressVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_building.silFrmoBuildingAddress);
            FrmoBuildingAddressVCLibLinkBox.ListContext = "frmo";
            this.Connect(FrmoBuildingAddressVCLibLinkBox);
            
            // The creation and last-change date boxes are created with Enabled set to false. They
            // show these timestamps but the user cannot edit them.
            createDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_building.siacreateDate);
            this.Connect(createDateVCLibDateBox);

            modifyDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_building.siamodifyDate);
            this.Connect(modifyDateVCLibDateBox);

            // The status combo box is created disabled and with ForceReadOnly set. Binding it here
            // displays the status without letting the form change it.
            ObjectStatusDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_building.sichObjectStatus);
            this.Connect(ObjectStatusDbcComboBoxTbl);
        }

        /// <summary>
        /// Opens the change history for the building shown in the form. It reads the identifier
        /// from the bound entity, so it depends on DataObjectAtPath holding a FRMO_building.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Adds siaid to the entity's fetch attribute list and then fetches. This requests the
            // id before id.Value is read on the next line.
            Frmobuilding.FetchAttributes.Add(AKUZ.Entities.FRMO_building.siaid);
            Frmobuilding.Fetch(false);
            // The history form receives the entity name as the string "AKUZ.FRMO_building"
            // together with the id. Reading id.Value throws if the id is still empty after the
            // fetch.
            PriteTra.Processes.UI.OpenFormProcess.Run(new FrmoChangesHistoryForm("AKUZ.FRMO_building", Frmobuilding.id.Value), true);
        }
    }
}
