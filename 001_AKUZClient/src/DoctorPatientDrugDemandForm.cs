/*
 * Binds a drug-demand record for one doctor's patient to its input controls and keeps the related
 * fields consistent with one another. CustomInitControls ties each control to an attribute path
 * and sets the columns of the per-period grid. RefreshData locks or unlocks the drug fields
 * depending on whether a medical-commission medicament is linked and on the catalog mode flag. The
 * OnSelecting handlers build query criteria from the current record just before a lookup opens,
 * and the OnEdited handlers copy fields from the chosen object into the demand. The grid handlers
 * copy rows, split quantities into months and total them again, acting only on rows of the current
 * post unless Context is "EditPatientDemand".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using AKUZ.Entities;
using VCLib.Common;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using PHARM.Entities;

using PriteTra.UI.Common;
using VCLib.SDProcessing;

using FIAS.Entities;

namespace AKUZ.Client
{
    public partial class DoctorPatientDrugDemandForm : AKUZDataForm
    {
        #region Свойсвта

        /// <summary>
        /// Typed view of the form's bound object; every handler below reads and writes the demand
        /// through it, so binding an object of another type makes the cast throw
        /// InvalidCastException on first use.
        /// </summary>
        private DOCTOR_PATIENT_DRUG_DEMAND DoctorPatientDrugDemand
        {
            get { return (DOCTOR_PATIENT_DRUG_DEMAND)DataObjectAtPath; }
        }

        #endregion Свойсвта

        #region Конструктор
        /// <summary>
        /// Only builds the designer controls; data paths, filters and grid columns are attached
        /// later, in CustomInitControls.
        /// </summary>
        public DoctorPatientDrugDemandForm()
            : base()
        {
            InitializeComponent();
        }
        #endregion Конструктор

        #region Переопределения

        /// <summary>
        /// Each control is given its data path before it is passed to Connect. DrugLinkBox is the
        /// exception: it gets an entity and fetch list but no data path, so its choice reaches the
        /// demand only through DrugFormLinkBox_OnEdited.
        /// </summary>
        protected override void CustomInitControls()
        {

            // This path is built from PHARMACY_DRUG_DEMAND, while every other control here uses a
            // DOCTOR_PATIENT_DRUG_DEMAND path.
            PharmacyLinkBox.SetDataPath(new Path(PHARMACY_DRUG_DEMAND.sipPharmacy));
            Connect(PharmacyLinkBox);

            // The MKB name is fetched with each code because MkbLinkBox_OnEdited copies it into
            // the diagnosis text.
            MkbLinkBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.siaMKB);
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            MkbLinkBox.HiddenFilter = null;
            Connect(MkbLinkBox);

            // The sickness-group range bounds are fetched with the benefit because
            // MkbLinkBox_OnSelecting reads them to narrow the code list.
            BenefitLinkBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.sipBenefits);
            BenefitLinkBox.FetchAttributes = new PathsCollection();
            BenefitLinkBox.FetchAttributes.Add(new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN));
            BenefitLinkBox.FetchAttributes.Add(new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK));
            Connect(BenefitLinkBox);

            CommentTextBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.siaComment);
            Connect(CommentTextBox);

            DiagnosisTextBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.siaDiagnosis);
            Connect(DiagnosisTextBox);

            SignaTextBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.siaSigna);
            Connect(SignaTextBox);

            // The medical-commission medicament that RefreshData and VCLibLinkBox_OnEdited use to
            // decide which drug fields are locked and what they hold.
            VCLibLinkBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.sipDrugKekResultMedicament);
            Connect(VCLibLinkBox);

            CMnnVCLibLinkBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.sipCMnn);
            Connect(CMnnVCLibLinkBox);

            TrnLinkBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.sipCTrn);
            Connect(TrnLinkBox);

            MedicationFormsVCLibLinkBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.sipMedicationForms);
            Connect(MedicationFormsVCLibLinkBox);

            DoseViewTextBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND.siaDoseView);
            Connect(DoseViewTextBox);

            // The catalog mode flag picks the entity DrugLinkBox lists; DrugFormLinkBox_OnEdited,
            // DrugFormLinkBox_OnSelecting and the CMnn/TRN filters all test the selected object's
            // type to follow the same choice.
            if (!DrugRequestClientModule.DoctorPatientDrugDemandNotUseCatalog)
            {
                // Catalog mode: the fetch list covers every field that DrugFormLinkBox_OnEdited
                // and the CMnn/TRN filters read from the selected item, including the CMnn reached
                // through its CTrn.
                DrugLinkBox.Entity = "AKUZ.REQUEST_CATALOG";
                PathsCollection DrugFetch = new PathsCollection();
                DrugFetch.Add(BaseObject.SSDisplayName);
                DrugFetch.Add(REQUEST_CATALOG.siaDoseView);
                DrugFetch.Add(new Path(REQUEST_CATALOG.sipCTrn, BaseObject.SSDisplayName));
                DrugFetch.Add(new Path(REQUEST_CATALOG.sipCMnn, BaseObject.SSDisplayName));
                DrugFetch.Add(new Path(REQUEST_CATALOG.sipCTrn, C_TRN.sipCMnn, BaseObject.SSDisplayName));
                DrugFetch.Add(new Path(BASE_DRUG_REQUEST_ITEM.sipMedicationForms, MEDICATION_FORMS.siaName));
                DrugLinkBox.FetchAttributes = DrugFetch;
                // Typed text is matched against the display name of the item's CTrn or of its
                // CMnn.
                DrugLinkBox.SetSearchPath(new Path(new ILexem[] { REQUEST_CATALOG.sipCTrn, BaseObject.SSDisplayName }), new Path(new ILexem[] { REQUEST_CATALOG.sipCMnn, BaseObject.SSDisplayName }));
            }
            else
            {
                // Goods mode: the item has no direct CMnn here, so the CMnn is fetched only
                // through its CTrn, which is how DrugFormLinkBox_OnEdited reads it.
                DrugLinkBox.Entity = "PHARM.BILL_OF_GOODS";
                PathsCollection DrugFetch = new PathsCollection();
                DrugFetch.Add(BaseObject.SSDisplayName);
                DrugFetch.Add(BILL_OF_GOODS.siaDoseView);
                DrugFetch.Add(new Path(BILL_OF_GOODS.sipCTrn, BaseObject.SSDisplayName));
                DrugFetch.Add(new Path(BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, BaseObject.SSDisplayName));
                DrugFetch.Add(new Path(BILL_OF_GOODS.sipMedicationForms, MEDICATION_FORMS.siaName));
                DrugLinkBox.FetchAttributes = DrugFetch;
                // Typed text is matched only against the item's own display-name attribute.
                DrugLinkBox.SetSearchPath(new Path(BILL_OF_GOODS.siaCDisplayName));
            }

            // Column order matters: PeriodsDataGrid_CellContentClick dispatches by index, with 0
            // for the copy button, 2 for the monthly split and 3 for drug selection; index 1 is
            // the read-only drug name, 4 and 5 the period dates, 6 the requested quantity and 7 to
            // 18 the twelve months.
            PeriodsDataGrid.SetDataPath(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss));
            // With UseColumnTextForButtonValue every row's button shows the column Text rather
            // than a cell value; PeriodsDataGrid_EditingControlShowing recognises the copy button
            // by this exact text.
            PeriodsDataGrid.Columns.Add(new DataGridViewButtonColumn() { MinimumWidth = 23, UseColumnTextForButtonValue = true, Text = "Копировать", ToolTipText = "Копировать" });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.sipBaseDrugRequestItem, BaseObject.SSDisplayName }), typeof(DbcTextBox), null, null) { HeaderText = "Препарат", Width = 60, ReadOnly = true });
            PeriodsDataGrid.Columns.Add(new DataGridViewButtonColumn() { MinimumWidth = 23, UseColumnTextForButtonValue = true, Text = "Рассчитать", ToolTipText = "Рассчитать по месяцам" });
            PeriodsDataGrid.Columns.Add(new DataGridViewButtonColumn() { MinimumWidth = 23, UseColumnTextForButtonValue = true, Text = "Подобрать", ToolTipText = "Подобрать препарат" });
            // The period dates are what CalcMonths passes to the split and what CopyRecord shifts
            // forward by one year.
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaBeginPeriod, typeof(VCDateBoxTT), null, null) { HeaderText = "Дата с", Width = 65 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaEndPeriod, typeof(VCDateBoxTT), null, null) { HeaderText = "Дата по", Width = 65 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaRequestQuantity, typeof(DbcNumBox), null, null) { HeaderText = "Заявленное количество", Width = 60 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont1, typeof(DbcNumBox), null, null) { HeaderText = "1 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont2, typeof(DbcNumBox), null, null) { HeaderText = "2 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont3, typeof(DbcNumBox), null, null) { HeaderText = "3 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont4, typeof(DbcNumBox), null, null) { HeaderText = "4 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont5, typeof(DbcNumBox), null, null) { HeaderText = "5 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont6, typeof(DbcNumBox), null, null) { HeaderText = "6 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont7, typeof(DbcNumBox), null, null) { HeaderText = "7 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont8, typeof(DbcNumBox), null, null) { HeaderText = "8 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont9, typeof(DbcNumBox), null, null) { HeaderText = "9 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont10, typeof(DbcNumBox), null, null) { HeaderText = "10 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont11, typeof(DbcNumBox), null, null) { HeaderText = "11 месяц", Width = 45 });
            PeriodsDataGrid.Columns.Add(new DbcDataGridViewColumn(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont12, typeof(DbcNumBox), null, null) { HeaderText = "12 месяц", Width = 45 });
            
            // Rows are ordered by period start, so a copy produced by CopyRecord, which starts one
            // year later, sorts after its source.
            PeriodsDataGrid.Order = new OrderBy(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaBeginPeriod, true);
            Connect(PeriodsDataGrid);
        }

        /// <summary>
        /// Sets the lock state of the drug fields before the base refresh runs.
        /// </summary>
        public override void RefreshData()
        {
            // The commission medicament can be picked only while RecipeClientModule.UseProtocolVC
            // is on.
            VCLibLinkBox.ForceReadOnly = !RecipeClientModule.UseProtocolVC;

            // A linked medicament supplies CMnn, TRN, forms and dose (see VCLibLinkBox_OnEdited),
            // so all four are locked to keep them equal to it.
            if (DoctorPatientDrugDemand.DrugKekResultMedicament != null)
            {
                CMnnVCLibLinkBox.ForceReadOnly = true;
                TrnLinkBox.ForceReadOnly = true;
                MedicationFormsVCLibLinkBox.ForceReadOnly = true;
                DoseViewTextBox.ForceReadOnly = true;
            }
            else
                if (!DrugRequestClientModule.DoctorPatientDrugDemandNotUseCatalog)
                {
                    // In catalog mode these three come from the catalog item picked in
                    // DrugLinkBox; TrnLinkBox is not changed in this branch and keeps whatever
                    // read-only state an earlier call gave it.
                    CMnnVCLibLinkBox.ForceReadOnly = true;
                    MedicationFormsVCLibLinkBox.ForceReadOnly = true;
                    DoseViewTextBox.ForceReadOnly = true;
                }
                else
                {
                    // Goods mode with no linked medicament is the only case where all four drug
                    // fields are editable by hand.
                    CMnnVCLibLinkBox.ForceReadOnly = false;
                    TrnLinkBox.ForceReadOnly = false;
                    MedicationFormsVCLibLinkBox.ForceReadOnly = false;
                    DoseViewTextBox.ForceReadOnly = false;
                }
            base.RefreshData();
        }

        /// <summary>
        /// Extends the base path list with every related attribute the handlers below read from the
        /// demand, its benefit, its items and its medicament.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection checkAttrs = base.GetRequiredAttributes(context);
            // Benefit type feeds the catalog filter in DrugFormLinkBox_OnSelecting, and the
            // patient feeds the benefit and medicament filters.
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipBenefits, BENEFITS.sipBenefitType));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipPatient));
            // Each item's Post is what the grid handlers compare with the current post; the
            // months, quantities and period dates are the values CopyRecord copies and
            // PeriodsDataGrid_CellLeave sums.
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.sipPatientDrugDemand));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.sipPost));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont1));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont2));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont3));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont4));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont5));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont6));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont7));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont8));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont9));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont10));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont11));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont12));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaRequestQuantity));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaDemandOnPeriod));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaBeginPeriod));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss
                ,DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaEndPeriod));

            // These four medicament attributes are what VCLibLinkBox_OnEdited copies into the
            // demand and what DrugFormLinkBox_OnSelecting filters by.
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipDrugKekResultMedicament, DRUG_KEK_RESULT_MEDICAMENTS.sipCMnn));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipDrugKekResultMedicament, DRUG_KEK_RESULT_MEDICAMENTS.sipCTrn));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipDrugKekResultMedicament, DRUG_KEK_RESULT_MEDICAMENTS.sipMedicationForms));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipDrugKekResultMedicament, DRUG_KEK_RESULT_MEDICAMENTS.siaDoseView));
            // Range bounds read by MkbLinkBox_OnSelecting for each sickness group of the benefit.
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipBenefits, BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN));
            checkAttrs.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipBenefits, BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK));
            return checkAttrs;
        }
        #endregion Переопределения

        #region Обработчики событий
        /// <summary>
        /// Runs after a code is chosen in MkbLinkBox.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                // Overwrites any diagnosis text already typed with the chosen code's name;
                // clearing the code leaves the diagnosis as it was.
                DoctorPatientDrugDemand.Diagnosis.Value = mkb.Name.Value;
                DiagnosisTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Limits the pharmacy list, each time it opens, to pharmacies linked to a state of the
        /// local LPU main.
        /// </summary>
        private void PharmacyLinkBox_OnSelecting(object sender, System.EventArgs e)
        {

            Criteria crit = new Criteria();

            //State Pharm
            CriterionExists cStatePharm = new CriterionExists();
            // An exists test on the state-pharmacy entity evaluated for each listed pharmacy.
            cStatePharm.EntityName = "AKUZ.STATE_PHARMACY";
            Criteria crStatePharm = new Criteria();
            // OwnerQueryLevel 1 points one level out, to the pharmacy row being listed, so the
            // link is matched by pharmacy code.
            crStatePharm.Add(new Criterion(new Path(new ILexem[] { STATE_PHARMACY.sipPharmacy, PHARMACY.siaCode }), new Path(PHARMACY.siaCode) { OwnerQueryLevel = 1 }));
            // The LPU ID is read from LocalConfiguration whenever the list opens, not once at
            // start-up.
            crStatePharm.Add(new Criterion(new Path(new ILexem[] { STATE_PHARMACY.sipState, STATE.sipLpuMain, LPU_MAIN.siaLpuID }), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
            cStatePharm.Condition = crStatePharm;
            crit.Add(cStatePharm);
            
            // Set as PreferredFilter, while the other lookups on this form set HiddenFilter.
            PharmacyLinkBox.PreferredFilter = crit;
        }

        /// <summary>
        /// Limits the benefit list to benefits the demand's patient holds today, either as a
        /// patient benefit record or through a matching register record. Reads
        /// DoctorPatientDrugDemand.Patient.PatientID, so a patient is expected to be set before the
        /// list opens.
        /// </summary>
        private void BenefitLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            // Both values come from separate GetDateTime calls and serve as the same reference
            // moment: start dates are compared with dateNow and end dates with maxDate.
            var maxDate = LocalConfiguration.GetDateTime();
            var dateNow = LocalConfiguration.GetDateTime();

            // Only benefits flagged as actual are ever offered.
            BenefitLinkBox.HiddenFilter = new Criterion(new Path(BENEFITS.siaActual), true);
            CriterionExists bCrExists = new CriterionExists();
            bCrExists.EntityName = "AKUZ.PATIENT";
            Criteria bCrit = new Criteria();
            // The outer exists is anchored to the demand's patient by ID; inside it, the two
            // sources of a benefit are joined by Or.
            bCrit.Add(new Criterion(new Path(PATIENT.siaPatientID), DoctorPatientDrugDemand.Patient.PatientID.Value));
            // First source: an active, undeleted patient benefit record for the listed benefit
            // whose period covers today.
            Criteria bCritev = new Criteria(ConditionType.Or);
            CriterionChildExists patBenExists = new CriterionChildExists();
            patBenExists.Path = new Path(PATIENT.sicPatientBenefitss);
            patBenExists.EntityName = "AKUZ.PATIENT_BENEFITS";
            Criteria pbCrit = new Criteria();
            pbCrit.Add(new Criterion(new Path(PATIENT_BENEFITS.siaActive), true));
            pbCrit.Add(new Criterion(new Path(PATIENT_BENEFITS.siaDeleted), false));
            // Begin date must be on or before now; an entitlement that starts later is excluded.
            pbCrit.Add(new Criterion(new Path(PATIENT_BENEFITS.siaBeginDate), (ConstOperand)dateNow, CriterionOperator.LessOrEqual));

            // OwnerQueryLevel 2 steps out past PATIENT to the benefit row being listed, tying the
            // patient record to that benefit.
            pbCrit.Add(new Criterion( new Path(new ILexem[]{PATIENT_BENEFITS.sipBenefits,BENEFITS.siaBenefitsID}),new Path(BENEFITS.siaBenefitsID){OwnerQueryLevel=2}));

            // A null end date means open-ended; otherwise the end must not be before now, so a
            // record that ended yesterday is excluded.
            Criteria cEB = new Criteria(ConditionType.Or);
            cEB.Add(new Criterion(PATIENT_BENEFITS.siaEndDate, (ConstOperand)null));
            cEB.Add(new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), (ConstOperand)maxDate, CriterionOperator.GreaterOrEqual));
            pbCrit.Add(cEB);

            patBenExists.Condition = pbCrit;

            bCritev.Add(patBenExists);

            CriterionChildExists frExists = new CriterionChildExists();
            // Second source: a register record reached through the patient's SNILS.
            frExists.Path = new Path(PATIENT.sipSNILS, SNILS.sicFrRecords);
            frExists.EntityName = "AKUZ.FR_RECORD";
            Criteria frCrit = new Criteria();
            frCrit.Add(new Criterion(new Path(FR_RECORD.siaDeleted), false));
            // Only undeleted records with the NSU flag set, whose own period covers now.
            frCrit.Add(new Criterion(new Path(FR_RECORD.siaNSU), true));
            frCrit.Add(new Criterion(new Path(FR_RECORD.siaDateBegin), (ConstOperand)dateNow, CriterionOperator.LessOrEqual));

            Criteria cFR1 = new Criteria(ConditionType.Or);
            cFR1.Add(new Criterion(FR_RECORD.siaDateEnd, (ConstOperand)null));
            cFR1.Add(new Criterion(new Path(FR_RECORD.siaDateEnd), (ConstOperand)maxDate, CriterionOperator.GreaterOrEqual));

            frCrit.Add(cFR1);

            // The NSU start may be null or not later than now, and the NSU end may be null or not
            // earlier than now.
            Criteria cFR2 = new Criteria(ConditionType.Or);
            cFR2.Add(new Criterion(new Path(FR_RECORD.siaDateNsuBegin), (ConstOperand)dateNow, CriterionOperator.LessOrEqual));
            cFR2.Add(new Criterion(FR_RECORD.siaDateNsuBegin, (ConstOperand)null));
            frCrit.Add(cFR2);

            Criteria cFR3 = new Criteria(ConditionType.Or);
            cFR3.Add(new Criterion(FR_RECORD.siaDateNsuEnd, (ConstOperand)null));
            cFR3.Add(new Criterion(FR_RECORD.siaDateNsuEnd, (ConstOperand)maxDate, CriterionOperator.GreaterOrEqual));
            frCrit.Add(cFR3);

            CriterionChildExists frExists2 = new CriterionChildExists();
            // This keeps only the latest register record: none of the same SNILS has a higher
            // version than the record one level up.
            frExists2.Not = true;
            // Searched through the record's own SNILS, so only versions of the same SNILS compete.
            frExists2.Path = new Path(FR_RECORD.sipSnils, SNILS.sicFrRecords);
            frExists2.EntityName = "AKUZ.FR_RECORD";
            // Greater version compared with the outer record, the record that frExists is testing.
            frExists2.Condition = new Criterion(FR_RECORD.siaVersion, new Path(FR_RECORD.siaVersion) { OwnerQueryLevel = 1 }, CriterionOperator.Greater);

            frCrit.Add(frExists2);

            frExists.Condition = frCrit;

            CriterionChildExists frDExists = new CriterionChildExists();
            // The register record also needs a document under the same SNILS naming the listed
            // benefit.
            frDExists.Path = new Path(FR_RECORD.sipSnils, SNILS.sicFrDocuments);
            frDExists.EntityName = "AKUZ.FR_DOCUMENT";
            // OwnerQueryLevel 3 steps out past FR_RECORD and PATIENT to the benefit row being
            // listed.
            frDExists.Condition = new Criterion(FR_DOCUMENT.sipBenefits,BENEFITS.siaBenefitsID,new Path(BENEFITS.siaBenefitsID) { OwnerQueryLevel = 3 });

            frCrit.Add(frDExists);



            // frExists joins patBenExists in the Or group, so either source alone qualifies the
            // benefit.
            bCritev.Add(frExists);
            
            bCrit.Add(bCritev);
            bCrExists.Condition = bCrit;

            // The patient exists test, holding the Or group, becomes the preferred filter; the
            // Actual criterion set earlier stays as the hidden filter.
            BenefitLinkBox.PreferredFilter = bCrExists;
        }

        /// <summary>
        /// Offers only commission medicaments decided for this patient at the local LPU main with
        /// the result KekResult.Enter.
        /// </summary>
        private void VCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            Criteria crit = new Criteria();
            // The chain runs medicament, result, expertise event, ambulance card, patient and
            // compares the patient as an object.
            crit.Add(new Criterion(new Path(new ILexem[] {DRUG_KEK_RESULT_MEDICAMENTS.sipDrugKekResult,REK_EXPERTISE.sipRekEvent,REK_EVENT.sipAmbulanceCard,AMBULANCE_CARD.sipPatient}),
                new BaseObjectOperand(DoctorPatientDrugDemand.Patient, null)));
            crit.Add(new Criterion(new Path(new ILexem[] {DRUG_KEK_RESULT_MEDICAMENTS.sipDrugKekResult,REK_EXPERTISE.sipRekEvent,REK_EVENT.sipLpuMain}),
                new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            // The result is compared as a choice value on the Result attribute of
            // AKUZ.DRUG_KEK_RESULT.
            crit.Add(new Criterion(new Path(new ILexem[] { DRUG_KEK_RESULT_MEDICAMENTS.sipDrugKekResult, DRUG_KEK_RESULT.sichResult }),
                new ChoiceOperand((int)KekResult.Enter, "AKUZ.DRUG_KEK_RESULT", "Result")));

            VCLibLinkBox.HiddenFilter = crit;
        }

        /// <summary>
        /// Runs after a medicament is picked or cleared.
        /// </summary>
        private void VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (DoctorPatientDrugDemand.DrugKekResultMedicament != null)
            {
                // Copies the medicament's drug description into the demand so it and the fields
                // locked by RefreshData agree; clearing the medicament leaves these values but
                // unlocks them.
                DoctorPatientDrugDemand.CTrn = DoctorPatientDrugDemand.DrugKekResultMedicament.CTrn;
                DoctorPatientDrugDemand.CMnn = DoctorPatientDrugDemand.DrugKekResultMedicament.CMnn;
                DoctorPatientDrugDemand.MedicationForms = DoctorPatientDrugDemand.DrugKekResultMedicament.MedicationForms;
                DoctorPatientDrugDemand.DoseView.Value = DoctorPatientDrugDemand.DrugKekResultMedicament.DoseView.Value;
            }
            // RefreshData recomputes the locks and redraws the fields before the form is marked
            // dirty.
            RefreshData();
            SetDirty();
        }

        /// <summary>
        /// Copies the drug description from whatever DrugLinkBox holds into the demand; the
        /// selected object's type tells which mode it came from.
        /// </summary>
        private void DrugFormLinkBox_OnEdited(object sender, EventArgs e)
        {
            REQUEST_CATALOG selectedCatalogItem = DrugLinkBox.SelectedObject as REQUEST_CATALOG;
            if (selectedCatalogItem != null)
            {
                // CMnn is always overwritten, with null if the catalog item has none.
                DoctorPatientDrugDemand.CMnn = selectedCatalogItem.CMnn;
                // CTrn is set only when the item has no CMnn but has a CTrn: an item with both
                // keeps the demand's existing CTrn, one with only a CTrn gets it copied.
                if (selectedCatalogItem.CMnn == null && selectedCatalogItem.CTrn != null)
                {
                    DoctorPatientDrugDemand.CTrn = selectedCatalogItem.CTrn;
                    TrnLinkBox.RefreshData();
                }
                DoctorPatientDrugDemand.DoseView.Value = selectedCatalogItem.DoseView.Value;
                DoctorPatientDrugDemand.MedicationForms = selectedCatalogItem.MedicationForms;
            }
            else
            {
                // Goods mode: a CMnn found through the item's CTrn is preferred, otherwise the
                // CTrn itself is stored, so only one of the two is written.
                BILL_OF_GOODS BillOfGoods = DrugLinkBox.SelectedObject as BILL_OF_GOODS;
                if (BillOfGoods != null)
                {
                    if (BillOfGoods.CTrn.CMnn != null) DoctorPatientDrugDemand.CMnn = BillOfGoods.CTrn.CMnn;
                    else DoctorPatientDrugDemand.CTrn = BillOfGoods.CTrn;
                    DoctorPatientDrugDemand.DoseView.Value = BillOfGoods.DoseView.Value;
                    DoctorPatientDrugDemand.MedicationForms = BillOfGoods.MedicationForms;
                }
            }
            // All four drug fields are redrawn and the form marked dirty even when nothing was
            // selected and no value changed.
            CMnnVCLibLinkBox.RefreshData();
            MedicationFormsVCLibLinkBox.RefreshData();
            DoseViewTextBox.RefreshData();
            TrnLinkBox.RefreshData();
            SetDirty();
        }

        /// <summary>
        /// Rebuilt each time the drug list opens, from the current medicament and benefit.
        /// </summary>
        private void DrugFormLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            Criteria cDrugLB = new Criteria();
            // Goods mode: with a linked medicament the list is narrowed to its CMnn and/or CTrn,
            // both criteria added directly to cDrugLB; without one, no restriction is added.
            if (DrugRequestClientModule.DoctorPatientDrugDemandNotUseCatalog)
            {
                if (DoctorPatientDrugDemand.DrugKekResultMedicament != null)
                {
                    if (DoctorPatientDrugDemand.DrugKekResultMedicament.CMnn != null)
                    {
                        cDrugLB.Add(new Criterion(new Path(new ILexem[] { BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaCMnnID }), DoctorPatientDrugDemand.DrugKekResultMedicament.CMnn.CMnnID.Value));
                    }
                    if (DoctorPatientDrugDemand.DrugKekResultMedicament.CTrn != null)
                    {
                        cDrugLB.Add(new Criterion(new Path(new ILexem[] { BILL_OF_GOODS.sipCTrn, C_TRN.siaCTrnID }), DoctorPatientDrugDemand.DrugKekResultMedicament.CTrn.CTrnID.Value));
                    }
                }
            }
            else
            {
                // Catalog mode: only active items whose application list falls inside the next
                // calendar year.
                cDrugLB.Add(new Criterion(REQUEST_CATALOG.siaIsActive, true));
                // Window for current year N: begins on the first day of N+1 and ends on the last
                // day of N+1; an item whose list starts before the window or ends after it is
                // excluded.
                DateTime appListBeginDate = new DateTime(LocalConfiguration.GetDateTime().Year + 1, 1, 1);
                DateTime appListEndDate = new DateTime(LocalConfiguration.GetDateTime().Year + 1, 12, 31);
                cDrugLB.Add(new Criterion(BASE_DRUG_REQUEST_ITEM.siaAppListEndDate, (ConstOperand)appListEndDate, CriterionOperator.LessOrEqual));
                cDrugLB.Add(new Criterion(BASE_DRUG_REQUEST_ITEM.siaAppListBeginDate, (ConstOperand)appListBeginDate, CriterionOperator.GreaterOrEqual));

                if (DoctorPatientDrugDemand.DrugKekResultMedicament != null)
                {
                    // In catalog mode the CMnn and CTrn conditions are grouped with Or, so an item
                    // matching either is offered.
                    Criteria CrDS = new Criteria(ConditionType.Or);
                    if (DoctorPatientDrugDemand.DrugKekResultMedicament.CMnn != null)
                    {
                        CrDS.Add(new Criterion(new Path(new ILexem[] { REQUEST_CATALOG.sipCTrn, C_TRN.sipCMnn, C_MNN.siaCMnnID }), DoctorPatientDrugDemand.DrugKekResultMedicament.CMnn.CMnnID.Value));
                    }
                    if (DoctorPatientDrugDemand.DrugKekResultMedicament.CTrn != null)
                    {
                        CrDS.Add(new Criterion(new Path(new ILexem[] { REQUEST_CATALOG.sipCTrn, C_TRN.siaCTrnID }), DoctorPatientDrugDemand.DrugKekResultMedicament.CTrn.CTrnID.Value));
                    }
                    cDrugLB.Add(CrDS);
                }

                // Items must match the benefit type of the chosen benefit; with no benefit, the
                // comparison is against an operand built from "VCLib.ENUMS" with null arguments.
                if (DoctorPatientDrugDemand.Benefits != null)
                    cDrugLB.Add(new Criterion(REQUEST_CATALOG.sipBenefitType, DoctorPatientDrugDemand.Benefits.BenefitType));
                else
                    cDrugLB.Add(new Criterion(REQUEST_CATALOG.sipBenefitType, new BaseObjectOperand("VCLib.ENUMS", null, null)));
            }
            DrugLinkBox.HiddenFilter = cDrugLB;
        }

        /// <summary>
        /// Handles the three button columns. Rows of another post are ignored unless Context is
        /// "EditPatientDemand".
        /// </summary>
        private void PeriodsDataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DOCTOR_PATIENT_DRUG_DEMAND_ITEMS selDemand = PeriodsDataGrid.SelectedObject as DOCTOR_PATIENT_DRUG_DEMAND_ITEMS;
            if (selDemand != null)
            {
                if (!BaseObject.Equals(selDemand.Post, LocalConfiguration.CurrentPost) && Context != "EditPatientDemand") return;
                // Indices follow the column order set in CustomInitControls.
                if (e.ColumnIndex == 0)
                {
                    CopyRecord(selDemand);
                }
                else if (e.ColumnIndex == 2)
                {
                    CalcMonths(selDemand);
                }
                else if (e.ColumnIndex == 3)
                {
                    SelectRC(selDemand);
                }
            }
        }

        /// <summary>
        /// Locks editing of rows that belong to another post, and keeps the copy button off for
        /// rows not yet saved.
        /// </summary>
        private void PeriodsDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DOCTOR_PATIENT_DRUG_DEMAND_ITEMS selDemand = PeriodsDataGrid.SelectedObject as DOCTOR_PATIENT_DRUG_DEMAND_ITEMS;
            if (selDemand != null)
            {
                // Data-bound editors are forced read-only and redrawn; plain buttons are disabled.
                if (!BaseObject.Equals(selDemand.Post, LocalConfiguration.CurrentPost) && Context != "EditPatientDemand")
                {
                    IDataControl editingControl = PeriodsDataGrid.EditingControl as IDataControl;
                    if (editingControl != null)
                    {
                        editingControl.ForceReadOnly = true;
                        editingControl.RefreshData();
                    }
                    else
                    {
                        Button btn = PeriodsDataGrid.EditingControl as Button;
                        if (btn != null) btn.Enabled = false;
                    }
                }
                // Matched by the button's text, which must stay equal to the copy column's Text.
                Button btnCopy = PeriodsDataGrid.EditingControl as Button;
                if (btnCopy != null && btnCopy.Text == "Копировать") btnCopy.Enabled = !selDemand.IsNew;
            }
        }

        /// <summary>
        /// Adds a new item that continues the given one for the following year. Answering No to the
        /// save prompt continues without saving; a failed save stops the copy.
        /// </summary>
        private void CopyRecord(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS dpddi)
        {
            if (DoctorPatientDrugDemand.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить.\n\rСохранить данные?", "Сохранение потребности", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return;
                }
            }
            // Months, quantities and period dates are copied; the drug link is not, so the new row
            // can be filled later through SelectRC.
            DOCTOR_PATIENT_DRUG_DEMAND_ITEMS newDemand = (DOCTOR_PATIENT_DRUG_DEMAND_ITEMS)DoctorPatientDrugDemand.DoctorPatientDrugDemandItemss.AddNewChild();
            newDemand.Mont1.Value = dpddi.Mont1.Value;
            newDemand.Mont2.Value = dpddi.Mont2.Value;
            newDemand.Mont3.Value = dpddi.Mont3.Value;
            newDemand.Mont4.Value = dpddi.Mont4.Value;
            newDemand.Mont5.Value = dpddi.Mont5.Value;
            newDemand.Mont6.Value = dpddi.Mont6.Value;
            newDemand.Mont7.Value = dpddi.Mont7.Value;
            newDemand.Mont8.Value = dpddi.Mont8.Value;
            newDemand.Mont9.Value = dpddi.Mont9.Value;
            newDemand.Mont10.Value = dpddi.Mont10.Value;
            newDemand.Mont11.Value = dpddi.Mont11.Value;
            newDemand.Mont12.Value = dpddi.Mont12.Value;
            newDemand.RequestQuantity.Value = dpddi.RequestQuantity.Value;
            newDemand.DemandOnPeriod.Value = dpddi.DemandOnPeriod.Value;
            // Both period bounds move forward by exactly one year.
            newDemand.BeginPeriod.Value = dpddi.BeginPeriod.Value.AddYears(1);
            newDemand.EndPeriod.Value = dpddi.EndPeriod.Value.AddYears(1);
            // Assigning the current post keeps the new row editable under the grid handlers' post
            // check.
            newDemand.Post = LocalConfiguration.CurrentPost;
            // Saves and reloads at once so the new row shows in the grid.
            Save();
            DoRefresh();
        }

        /// <summary>
        /// Splits the requested quantity over the months of the item's period.
        /// </summary>
        private void CalcMonths(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS dpddi)
        {
            // Does nothing unless quantity, begin and end are all set.
            if (!dpddi.RequestQuantity.IsNull && !dpddi.BeginPeriod.IsNull && !dpddi.EndPeriod.IsNull)
            {
                // The item is passed along with its values; afterwards the grid is redrawn and the
                // form marked dirty, but nothing is saved here.
                DrugRequestClientModule.SplitRequest(dpddi.RequestQuantity.Value, dpddi.BeginPeriod.Value, dpddi.EndPeriod.Value, dpddi);
                PeriodsDataGrid.RefreshData();
                SetDirty();
            }
        }


        /// <summary>
        /// Fills the drug link of an item with the same save prompt and abort rule as CopyRecord.
        /// </summary>
        private void SelectRC(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS dpddi)
        {
            if (DoctorPatientDrugDemand.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить.\n\rСохранить данные?", "Сохранение потребности", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return;
                }
            }
            // Runs only for rows with no drug link yet, and saves only when FillPreparat reports
            // success; otherwise the row is left unchanged.
            if (dpddi.GetAttribute(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.sipBaseDrugRequestItem) == null && DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.FillPreparat(dpddi))
            {
                SetDirty();
                Save();
                DoRefresh();
            }   
        }

        #endregion Обработчики событий

        /// <summary>
        /// Offers MKB codes that are still in force, have no children, and fall inside a range of
        /// the benefit's sickness groups.
        /// </summary>
        private void MkbLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            Criteria mkbCrit = new Criteria();
            // A null exclude date or one not before now keeps the code.
            Criteria mkbCritAnd = new Criteria(ConditionType.Or);
            mkbCritAnd.Add(new Criterion(MKB.siaExcludeDate, (ConstOperand)LocalConfiguration.GetDateTime(), CriterionOperator.GreaterOrEqual));
            mkbCritAnd.Add(new Criterion(MKB.siaExcludeDate, (ConstOperand)null));

            // Negated child exists: a code that has any child code is not offered.
            CriterionChildExists mkbNotExists = new CriterionChildExists();
            mkbNotExists.EntityName = "AKUZ.MKB";
            mkbNotExists.Path = new Path(MKB.sicChildren);
            mkbNotExists.Not = true;

            mkbCrit.Add(mkbCritAnd);
            mkbCrit.Add(mkbNotExists);


            // Without a benefit, or with one that has no sickness groups, no range limit is added.
            if (DoctorPatientDrugDemand.Benefits != null && DoctorPatientDrugDemand.Benefits.SicknessGroups.Count > 0)
            {
               Criteria mkbCritOr = new Criteria(ConditionType.Or);
               foreach (SICKNESS_GROUP sg in DoctorPatientDrugDemand.Benefits.SicknessGroups)
               {
                   Criteria mkbOrSC = new Criteria();
                   // Each group adds a range with both bounds included; the groups are joined by
                   // Or, so a code inside any range qualifies. With ranges A to B and C to D, a
                   // code between B and C is excluded.
                   mkbOrSC.Add(new Criterion(MKB.siaMCBCode, sg.MKBN.Value, CriterionOperator.GreaterOrEqual));
                   mkbOrSC.Add(new Criterion(MKB.siaMCBCode, sg.MKBK.Value, CriterionOperator.LessOrEqual));
                   mkbCritOr.Add(mkbOrSC);
               }
               mkbCrit.Add(mkbCritOr);
            }
            // Replaces the earlier hidden filter each time the list opens.
            MkbLinkBox.HiddenFilter = mkbCrit;
        }

        #region NO

        /// <summary>
        /// Narrows the CMnn list to the CMnn of the drug picked in DrugLinkBox; with nothing picked
        /// the filter stays empty.
        /// </summary>
        private void CMnnVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            Criteria cmnnCrit = new Criteria();
            BILL_OF_GOODS selBillOfGoods = DrugLinkBox.SelectedObject as BILL_OF_GOODS;
            if (selBillOfGoods != null)
            {
                // In goods mode the CMnn is read through the item's CTrn.
                if (selBillOfGoods.CTrn.CMnn != null)
                {
                    cmnnCrit.Add(new Criterion(C_MNN.siaCMnnID, selBillOfGoods.CTrn.CMnn.CMnnID.Value));
                }
                else
                {
                    // When the item has no CMnn the filter compares the ID with null instead of
                    // leaving the list open.
                    cmnnCrit.Add(new Criterion(C_MNN.siaCMnnID, (ConstOperand)null));
                }
            }
            else
            {
                REQUEST_CATALOG selRC = DrugLinkBox.SelectedObject as REQUEST_CATALOG;
                if (selRC != null)
                {
                    if (selRC.CMnn != null)
                    {
                        cmnnCrit.Add(new Criterion(C_MNN.siaCMnnID, selRC.CMnn.CMnnID.Value));
                    }
                    else
                    {
                        cmnnCrit.Add(new Criterion(C_MNN.siaCMnnID, (ConstOperand)null));
                    }
                }
            }
            CMnnVCLibLinkBox.HiddenFilter = cmnnCrit;
        }

        /// <summary>
        /// Narrows the TRN list, preferring the demand's CMnn over the drug picked in DrugLinkBox.
        /// </summary>
        private void TrnLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            Criteria trnCrit = new Criteria();
            // With a CMnn on the demand, every TRN of that CMnn is offered.
            if (DoctorPatientDrugDemand.CMnn != null)
            {
                trnCrit.Add(new Criterion(C_TRN.sipCMnn, DoctorPatientDrugDemand.CMnn));
            }
            else
            {
                // Otherwise only the picked item's own TRN, whichever mode it came from; with
                // nothing picked the filter stays empty.
                BILL_OF_GOODS selBillOfGoods = DrugLinkBox.SelectedObject as BILL_OF_GOODS;
                if (selBillOfGoods != null)
                {
                    if (selBillOfGoods.CTrn != null)
                    {
                        trnCrit.Add(new Criterion(C_TRN.siaCTrnID, selBillOfGoods.CTrn.CTrnID.Value));
                    }
                }
                else
                {
                    REQUEST_CATALOG selRC = DrugLinkBox.SelectedObject as REQUEST_CATALOG;
                    if (selRC != null)
                    {
                        if (selRC.CTrn != null)
                        {
                            trnCrit.Add(new Criterion(C_TRN.siaCTrnID, selRC.CTrn.CTrnID.Value));
                        }
                    }
                }
            }
            TrnLinkBox.HiddenFilter = trnCrit;
        }

        #endregion NO

        /// <summary>
        /// Recomputes the requested quantity from the months after a month cell is left.
        /// </summary>
        private void PeriodsDataGrid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            DOCTOR_PATIENT_DRUG_DEMAND_ITEMS selDemand = PeriodsDataGrid.SelectedObject as DOCTOR_PATIENT_DRUG_DEMAND_ITEMS;
            if (selDemand != null)
            {
                // Rows of another post are skipped, matching the lock in
                // PeriodsDataGrid_EditingControlShowing.
                if (!BaseObject.Equals(selDemand.Post, LocalConfiguration.CurrentPost) && Context != "EditPatientDemand") return;
                DbcNumBox editingControl = PeriodsDataGrid.EditingControl as DbcNumBox;
                // Skipped while the quantity cell itself is being edited, so a hand-typed total is
                // not overwritten, and skipped if any month is empty.
                if (editingControl != null && editingControl.DataPath != DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaRequestQuantity &&
                    !selDemand.Mont1.IsNull && !selDemand.Mont2.IsNull && !selDemand.Mont3.IsNull && !selDemand.Mont4.IsNull && !selDemand.Mont5.IsNull && !selDemand.Mont6.IsNull
                    && !selDemand.Mont7.IsNull && !selDemand.Mont8.IsNull && !selDemand.Mont9.IsNull && !selDemand.Mont10.IsNull && !selDemand.Mont11.IsNull && !selDemand.Mont12.IsNull)
                {
                    // Twelve months of 10 give 120; the grid is redrawn and the form marked dirty.
                    selDemand.RequestQuantity.Value = selDemand.Mont1.Value + selDemand.Mont2.Value + selDemand.Mont3.Value + selDemand.Mont4.Value
                        + selDemand.Mont5.Value + selDemand.Mont6.Value + selDemand.Mont7.Value + selDemand.Mont8.Value + selDemand.Mont9.Value
                        + selDemand.Mont10.Value + selDemand.Mont11.Value + selDemand.Mont12.Value;
                    PeriodsDataGrid.RefreshData();
                    SetDirty();
                }
            }
        }
    }
}
