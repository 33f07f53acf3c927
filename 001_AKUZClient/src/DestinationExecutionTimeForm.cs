/*
 * Edits one DESTINATION_EXECUTION_TIME record. It shows the destination's components and a grid of
 * patient drug deliveries, which are PATIENT_APPOINTMENT_EXECUTION children, each tied to a
 * REMAINS row of the local storage. The delivery list can be filled in four ways: copied from an
 * earlier execution of the same destination list, auto-allocated from remains for each component,
 * added one at a time by a scanned or typed marking code, or picked from a multi-select list of
 * marked remains. Every path adds children with AddNewChild and sets Remains, PackageType and the
 * ambulance card's Patient through GetTheSame. Each path then calls SetDirty and refreshes the
 * grid. RefreshData locks the form when no storage is configured or a delivery already has an
 * invoice item, and an ExecutionType other than 1 clears and locks the delivery grid.
 */
namespace AKUZ.Client
{
    using Entities;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PHARM.Entities;
    using STOR.Entities;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using VCLib.Entities;
    using VCLib.Extensions.BaseObject;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

    /// <summary>
    /// The form's data object is reached through DataObjectAtPath. CustomInitControls binds the
    /// controls to paths under it, and GetRequiredAttributes lists the paths the handlers below
    /// expect to be loaded.
    /// </summary>
    public class DestinationExecutionTimeForm : AKUZDataForm
    {
        /// <summary>
        /// Container created in InitializeComponent that owns MarkCodeTimer, so Dispose releases
        /// the timer with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox PostVCLibLinkBox;
        private DbcComboBoxTbl ExecutionTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label ExecutionTypeLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button FillButton;
        private DbcDataGridView PatientAppointmentExecutionsDataGrid;
        private DbcDataGridView ElementsDataGrid;
        private System.Windows.Forms.Button FillAllButton;
        private System.Windows.Forms.CheckBox ScannerCheckBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox MarkTextBox;
        /// <summary>
        /// Debounce timer with a 500 ms interval; MarkTextBox_TextChanged restarts it, and its tick
        /// submits the marking code.
        /// </summary>
        private System.Windows.Forms.Timer MarkCodeTimer;
        private System.Windows.Forms.LinkLabel MarkLinkLabel;
        /// <summary>
        /// Red warning label, hidden by default; RefreshData shows it when the record is locked.
        /// </summary>
        private System.Windows.Forms.Label BlokLabel;

        /// <summary>
        /// The cast runs on every access, so an object of another type at the data path throws
        /// InvalidCastException on first use.
        /// </summary>
        private DESTINATION_EXECUTION_TIME DestinationExecutionTime
        {
            get { return (DESTINATION_EXECUTION_TIME)DataObjectAtPath; }
        }

        #region FormAdmin
        public DestinationExecutionTimeForm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Binds each control to an attribute path; Connect registers the control with the form so
        /// it takes part in the form's data refresh.
        /// </summary>
        protected override void CustomInitControls()
        {
            PostVCLibLinkBox.SetDataPath(DESTINATION_EXECUTION_TIME.sipPost);
            Connect(PostVCLibLinkBox);

            ExecutionTypeDbcComboBoxTbl.SetDataPath(DESTINATION_EXECUTION_TIME.sichExecutionType);
            Connect(ExecutionTypeDbcComboBoxTbl);

            // The components grid is a read-only view of the destination: add and delete are off
            // here, and the designer also sets ForceReadOnly.
            ElementsDataGrid.CanAddObjects = false;
            ElementsDataGrid.CanDeleteObjects = false;
            // Path walks from this time record to its execution date, then to the destination,
            // then to the destination's component collection.
            ElementsDataGrid.SetDataPath(
                new Path(
                    DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate,
                    DESTINATION_EXECUTION_DATE.sipDestination,
                    DESTINATION.sicDestinationComponentss
                    )
                );
            Connect(ElementsDataGrid);
            // Drug column uses the same path for both arguments and a VCLibLinkBox editor, but it
            // is marked ReadOnly.
            ElementsDataGrid.Columns.Add(
                    new DbcDataGridViewColumn(
                        new Path(DESTINATION_COMPONENTS.sipCMnn),
                        new Path(DESTINATION_COMPONENTS.sipCMnn),
                        typeof(VCLibLinkBox))
                    { HeaderText = "Препарат", Width = 300, ReadOnly = true }
                );
            ElementsDataGrid.Columns.Add(
                    new DbcDataGridViewColumn(
                        new Path(DESTINATION_COMPONENTS.siaDose), null)
                    { HeaderText = "Доза", Width = 100 }
                );

            // Column order matters: AddButton_Click selects Cells[6], which is the "Кол-во" column
            // counted from zero (Код, Номенклатура, Серия, Срок, Текущий остаток, Вид упаковки,
            // Кол-во). Inserting a column before it shifts that index.
            PatientAppointmentExecutionsDataGrid.SetDataPath(
                new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions)
                );
            Connect(PatientAppointmentExecutionsDataGrid);
            // Every column that reads through sipRemains passes null as its editor type, so only
            // the amount and the delivery's own package type get an editing control.
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                    new DbcDataGridViewColumn(
                        new Path(
                            PATIENT_DRUG_DELIVERY.sipRemains,
                            STOR.Entities.REMAINS.sipBillOfGoods,
                            BILL_OF_GOODS.siaOtherID),
                        null)
                    { HeaderText = "Код", Width = 35 }
                );
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        PATIENT_DRUG_DELIVERY.sipRemains,
                        STOR.Entities.REMAINS.sipBillOfGoods,
                        BaseObject.SSDisplayName),
                    null)
                { HeaderText = "Номенклатура товара", Width = 300 }
            );
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        PATIENT_DRUG_DELIVERY.sipRemains,
                        STOR.Entities.REMAINS.siaSeries),
                    null)
                { HeaderText = "Серия", Width = 65 }
            );
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        PATIENT_DRUG_DELIVERY.sipRemains,
                        STOR.Entities.REMAINS.siaExpirationDate),
                    null)
                { HeaderText = "Срок годности", Width = 65 }
            );
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        PATIENT_DRUG_DELIVERY.sipRemains,
                        STOR.Entities.REMAINS.siaAmount),
                    null)
                { HeaderText = "Текущий остаток", Width = 60 }
            );
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        PATIENT_DRUG_DELIVERY.sipRemains,
                        STOR.Entities.REMAINS.sipPackageType,
                        PACKAGE_TYPE.siaName),
                    null)
                { HeaderText = "Вид упаковки", Width = 75 }
            );
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(PATIENT_DRUG_DELIVERY.siaAmount),
                    typeof(AKUZNumBox))
                { HeaderText = "Кол-во", Width = 50 }
            );
            // The package type column edits the delivery's own PackageType reference through a
            // VCLibLinkBox. InvoiceItemDataGrid_EditingControlShowing looks for this editor to
            // attach the remains-based filter.
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(PATIENT_DRUG_DELIVERY.sipPackageType, PACKAGE_TYPE.siaName),
                    new Path(PATIENT_DRUG_DELIVERY.sipPackageType),
                    typeof(VCLibLinkBox))
                { HeaderText = "Вид упаковки", Width = 50 }
            );
            PatientAppointmentExecutionsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        PATIENT_DRUG_DELIVERY.sipRemains,
                        STOR.Entities.REMAINS.sipSupplierContractAbr,
                        SUPPLIER_CONTRACT_ABR.siaAbr),
                    null)
                { HeaderText = "АБР", Width = 60 }
            );
            PatientAppointmentExecutionsDataGrid.StyleType = "COLOR_TYPE";
        }

        private bool firstRefresh = true;
        /// <summary>
        /// The lock works one way: this class sets BlokLabel, ForceReadOnly and the fill buttons to
        /// locked, but never sets them back.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
            }

            bool Blok = false;

            // With no STOR storage configured, FillAllButton and MarkLinkLabel would have no
            // storage to filter remains by, so the form is locked.
            if (STOR.Entities.LocalConfiguration.Storage == null)
            {
                Blok = true;
            }
            // A single delivery that already has an invoice item is enough to lock the whole
            // record; the loop stops at the first one.
            foreach (BaseObject patAppEx in DestinationExecutionTime.PatientAppointmentExecutions)
            {
                // Each child is cast through PATIENT_APPOINTMENT_EXECUTION to the STOR
                // PATIENT_DRUG_DELIVERY type to read InvoiceItem.
                if (((STOR.Entities.PATIENT_DRUG_DELIVERY)(PATIENT_APPOINTMENT_EXECUTION)(patAppEx)).InvoiceItem != null)
                {
                    Blok = true;
                    break;
                }
            }
            if (Blok)
            {
                BlokLabel.Visible = true;
                ForceReadOnly = true;
                FillButton.Enabled = false;
                FillAllButton.Enabled = false;
            }

            // Marking controls are disabled when the form is read-only, marking is off in the AKUZ
            // storage configuration, or the record is locked. The null check comes before
            // Mark.Value, so a missing storage short-circuits without dereferencing it.
            if (ForceReadOnly || AKUZ.Entities.LocalConfiguration.Storage == null || !AKUZ.Entities.LocalConfiguration.Storage.Mark.Value || Blok)
            {
                MarkTextBox.Enabled = false;
                AddButton.Enabled = false;
                ScannerCheckBox.Enabled = false;
                MarkLinkLabel.Visible = false;
            }
            base.RefreshData();   
        }

        /// <summary>
        /// Adds paths the base form does not request: component drug names, remains package data,
        /// storage write-off flag, invoice state, destination number, the patient, and the event's
        /// payment type. AddButton_Click also calls this with a null context to reuse the remains
        /// sub-paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(
                          DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate,
                          DESTINATION_EXECUTION_DATE.sipDestination,
                          DESTINATION.sicDestinationComponentss,
                          DESTINATION_COMPONENTS.sipCMnn,
                          C_MNN.siaNameRus));
            result.Add(new Path(
                          DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions,
                          PATIENT_DRUG_DELIVERY.sipRemains,
                          STOR.Entities.REMAINS.sipBillOfGoods,
                          BILL_OF_GOODS.sipcUnitPrice,
                          PRODUCT_FORM.sipPackageType,
                          PACKAGE_TYPE.siaName));
            result.Add(new Path(
                          DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions,
                          PATIENT_DRUG_DELIVERY.sipRemains,
                          STOR.Entities.REMAINS.sipStorage,
                          STOR.Entities.STORAGE.siaAutomaticWritingOff));
            // The invoice item path is loaded so RefreshData's InvoiceItem check reads data
            // already fetched for the children.
            result.Add(new Path(
                           DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions,
                           PATIENT_DRUG_DELIVERY.sipInvoiceItem,
                           STOR.Entities.INVOICE_ITEM.sipStorageInvoice,
                           STOR.Entities.STORAGE_INVOICE.sichState));
            // DestinationNumber is read by FillButton_Click to pick earlier executions on the same
            // date.
            result.Add(new Path(
                          DESTINATION_EXECUTION_TIME.siaDestinationNumber));
            // The patient is loaded because every fill path assigns it to new deliveries through
            // GetTheSame.
            result.Add(new Path(
                        DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate,
                        DESTINATION_EXECUTION_DATE.sipListOfDestination,
                        LIST_OF_DESTINATION.sipAmbulanceEvent,
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient
                        ));
            // StepAs narrows the ambulance event to EMERGENCY_EVENT, because the payment type path
            // exists only on that type. This matches the "as EMERGENCY_EVENT" checks in the
            // handlers.
            result.Add(new Path(
                          DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate,
                          DESTINATION_EXECUTION_DATE.sipListOfDestination,
                          LIST_OF_DESTINATION.sipAmbulanceEvent,
                          new StepAs("AKUZ.EMERGENCY_EVENT"),
                          EMERGENCY_EVENT.sipMedicalcardRegistration,
                          MOVEMENT.sipPaymentType));
            return result;
        }

        /// <summary>
        /// Copies the deliveries of the most recent earlier execution of the same destination list.
        /// Confirmation is asked only when the list is not empty; answering No leaves it untouched.
        /// </summary>
        private void FillButton_Click(object sender, System.EventArgs e)
        {
            if (DestinationExecutionTime.PatientAppointmentExecutions.Count > 0)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(this, "Список элементов будет удален. Продолжить?", "Предзаполнение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            // Removal runs before the search, so when no earlier execution is found the list stays
            // empty and the grid shows it that way.
            DestinationExecutionTime.PatientAppointmentExecutions.RemoveAll();

            // Top = 1 together with the ordering below makes result[0] the single record chosen by
            // date, then number.
            Query query = new Query(DESTINATION_EXECUTION_TIME._Entity);
            query.Top = 1; //необходимо получить только одну выдачу

            Criteria critDestinationExecutionTimes = new Criteria();
            //                         Назначение                   !=    текущее
            critDestinationExecutionTimes.Add(new Criterion(new Path(DESTINATION_EXECUTION_TIME.siaDestinationExecutionTimeID), new ConstOperand(DestinationExecutionTime.DestinationExecutionTimeID.Value), true));
            // Restricts candidates to executions of the same destination list as the current
            // record.
            critDestinationExecutionTimes.Add(new Criterion(new Path(DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, DESTINATION_EXECUTION_DATE.sipListOfDestination), new BaseObjectOperand(DestinationExecutionTime.AppointmentExecutionDate.ListOfDestination)));
            // Only executions that have at least one delivery child qualify, so the copy never
            // brings back an empty set.
            CriterionChildExists critChExists = new CriterionChildExists();
            critChExists.Path = new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions);
            critChExists.EntityName = PATIENT_APPOINTMENT_EXECUTION._Entity;
            // For an emergency event with a payment type, the child must also draw on remains
            // whose payment type matches the event's or matches the second operand. For other
            // events, any child qualifies.
            EMERGENCY_EVENT eventrelison = DestinationExecutionTime.AppointmentExecutionDate.ListOfDestination.AmbulanceEvent as EMERGENCY_EVENT;
            if (eventrelison != null)
            {
                ENUMS paymentType = eventrelison?.MedicalcardRegistration?.PaymentType;
                if (paymentType != null)
                {
                    Criteria critPayAcc = new Criteria(ConditionType.Or);
                    critPayAcc.Add(new Criterion(new Path(PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(paymentType)));
                    critPayAcc.Add(new Criterion(new Path(PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(ENUMS._Entity)));
                    critChExists.Condition = critPayAcc;
                }
            }
            critDestinationExecutionTimes.Add(critChExists);
            
            // Earlier means either the same execution date with a smaller destination number, or
            // any earlier date. Example: the current record is date D, number 3. Records D/1, D/2
            // and any date before D match; D/3 and D/4 do not.
            Criteria critDates = new Criteria(ConditionType.Or);
            Criteria critDate = new Criteria();
            critDate.Add(new Criterion(new Path(DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate), new BaseObjectOperand(DestinationExecutionTime.AppointmentExecutionDate)));
            critDate.Add(new Criterion(new Path(DESTINATION_EXECUTION_TIME.siaDestinationNumber), new ConstOperand(DestinationExecutionTime.DestinationNumber.Value), CriterionOperator.Less));
            critDates.Add(critDate);
            critDates.Add(new Criterion(new Path(DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, DESTINATION_EXECUTION_DATE.siaDateExecution), new ConstOperand(DestinationExecutionTime.AppointmentExecutionDate.DateExecution.Value), CriterionOperator.Less));

            critDestinationExecutionTimes.Add(critDates);
            query.Condition = critDestinationExecutionTimes;
            // These return attributes preload what the copy loop and the grid columns read from
            // the old record, so copying needs no further fetches.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, DESTINATION_EXECUTION_DATE.sipListOfDestination, LIST_OF_DESTINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipStorage, STOR.Entities.STORAGE.siaAutomaticWritingOff));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.siaAmount));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipPackageType));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipBillOfGoods, BILL_OF_GOODS.siaOtherID));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipBillOfGoods, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.siaSeries));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.siaExpirationDate));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.siaPrice));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.siaAmount));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.siacAmount));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.siaGTINSerialNumber));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipSupplierContractAbr, SUPPLIER_CONTRACT_ABR.siaAbr));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipMedicationForms));
            query.ReturnAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipPackageType, PACKAGE_TYPE.siaName));
            query.AddLexemToOrderBy(new Path(DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, DESTINATION_EXECUTION_DATE.siaDateExecution), true);  // в порядке по дате выполнения
            query.AddLexemToOrderBy(new Path(DESTINATION_EXECUTION_TIME.siaDestinationNumber), true);   // и по номеру назначения
            QueryResult result = query.Run();
            if (result.Count > 0) // если нашли старое назначение, то наполняем его выдачами
            {
                // Each old delivery becomes a new child with the same amount, remains and package
                // type. The patient comes from the old record's ambulance card, which shares the
                // destination list with the current record.
                DESTINATION_EXECUTION_TIME oldDestinationExecutionTime = (DESTINATION_EXECUTION_TIME)result[0];

                foreach (PATIENT_APPOINTMENT_EXECUTION pae in oldDestinationExecutionTime.PatientAppointmentExecutions)
                {
                    PATIENT_APPOINTMENT_EXECUTION buffPAE = (PATIENT_APPOINTMENT_EXECUTION)DestinationExecutionTime.PatientAppointmentExecutions.AddNewChild();
                    buffPAE.Amount.Value = pae.Amount.Value;
                    buffPAE.Remains = pae.Remains;
                    buffPAE.PackageType = pae.PackageType;
                    buffPAE.Patient = oldDestinationExecutionTime.AppointmentExecutionDate.ListOfDestination.AmbulanceEvent.AmbulanceCard.Patient.GetTheSame(buffPAE.Apartment);
                }

                // ExecutionType 1 is the value for which
                // ExecutionTypeDbcComboBoxTbl_SelectedIndexChanged keeps the delivery grid
                // editable. The combo is refreshed so it shows the new value.
                DestinationExecutionTime.ExecutionType.Value = 1;
                ExecutionTypeDbcComboBoxTbl.RefreshData();
                this.SetDirty();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Ранее выполненных назначений не найдено!", "Предзаполнение.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            PatientAppointmentExecutionsDataGrid.RefreshData();
        }

        /// <summary>
        /// Auto-allocates storage remains to every destination component, with no confirmation
        /// before clearing the current deliveries.
        /// </summary>
        private void FillAllButton_Click(object sender, System.EventArgs e)
        {
            DestinationExecutionTime.PatientAppointmentExecutions.RemoveAll();
            Dictionary<REMAINS, decimal> remainsUnUseAmount = new Dictionary<REMAINS, decimal>();
            Dictionary<DESTINATION_COMPONENTS, List<REMAINS>> destExTimePrepars = new Dictionary<DESTINATION_COMPONENTS, List<REMAINS>>();
            LexemList cmnnIDLexList = new LexemList();
            // Only components with a dose contribute a drug ID to the query. If none has one, the
            // method ends after the removal above, without SetDirty or a grid refresh.
            foreach (DESTINATION_COMPONENTS dc in DestinationExecutionTime.AppointmentExecutionDate.Destination.DestinationComponentss)
            {
                if (!dc.Dose.IsNull)
                {
                    cmnnIDLexList.Add(new ConstOperand(dc.CMnn.CMnnID.Value));
                }
            }
            if (cmnnIDLexList.Count > 0)
            {
                Query query = new Query();
                query.EntityName = REMAINS._Entity;
                Criteria criteria = new Criteria();
                // With marking enabled, only remains whose GTIN serial number equals the empty
                // string are allocated. MarkLinkLabel_LinkClicked selects the opposite set.
                if (AKUZ.Entities.LocalConfiguration.Storage != null && AKUZ.Entities.LocalConfiguration.Storage.Mark.Value)
                {
                    criteria.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand("")));
                }
                // Remains must belong to the STOR local storage, have a positive amount, and have
                // a positive "RestOnDay" value for this execution date.
                criteria.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
                criteria.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));
                criteria.Add(new Criterion(new Path(new StepString("RestOnDay", new LexemList(new ConstOperand(DestinationExecutionTime.AppointmentExecutionDate.DateExecution.Value)))), new ConstOperand(0), CriterionOperator.Greater));
                // The drug ID of each remains must be one of the IDs collected above.
                criteria.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaCMnnID), cmnnIDLexList, CriterionOperator.In));
                EMERGENCY_EVENT eventrelison = DestinationExecutionTime.AppointmentExecutionDate.ListOfDestination.AmbulanceEvent as EMERGENCY_EVENT;
                if (eventrelison != null)
                {
                    ENUMS paymentType = eventrelison?.MedicalcardRegistration?.PaymentType;
                    if (paymentType != null)
                    {
                        Criteria critPayType = new Criteria(ConditionType.Or);
                        critPayType.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(paymentType)));
                        critPayType.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(ENUMS._Entity)));
                        criteria.Add(critPayType);
                    }
                }
                query.Condition = criteria;
                PathsCollection tmpPC = PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions();
                tmpPC.Add(new Path(REMAINS.sipPaymentType,PAYMENT_TYPE.siaName));
                tmpPC.Add(new Path(REMAINS.siaGTINSerialNumber));
                tmpPC.Add(new Path(REMAINS.sipPackageType, PACKAGE_TYPE.SSDisplayName));
                query.ReturnAttributes = tmpPC;
                QueryResult result = query.Run();
                // Sorting by expiration date decides allocation order: prepareElements walks each
                // list in this order, so earlier entries are drawn from first.
                LexemList orderBy = new LexemList();
                orderBy.Add(REMAINS.siaExpirationDate);
                result.Sort(orderBy, new List<bool>() { false }); 
                // remainsUnUseAmount starts at each remains' amount and is shared by all
                // components, so quantity taken for one component is no longer available to the
                // next. Dictionary.Add throws if the same REMAINS key appears twice.
                foreach (REMAINS rem in result)
                {
                    remainsUnUseAmount.Add(rem, (decimal)rem.GetAttribute(REMAINS.siaAmount));
                }
                // заполняем связку доз и справочника по составу
                foreach (DESTINATION_COMPONENTS dc in DestinationExecutionTime.AppointmentExecutionDate.Destination.DestinationComponentss)
                {
                    List<REMAINS> cPreparats = new List<REMAINS>();
                    foreach (REMAINS rem in result)
                    {
                        if (DESTINATION_COMPONENTS.Equals(dc.CMnn, rem.BillOfGoods.CTrn.CMnn))
                        {
                            if (!cPreparats.Contains(rem))
                            {
                                cPreparats.Add(rem);
                            }
                        }
                    }
                    destExTimePrepars.Add(dc, cPreparats);
                }
                // When storage returned nothing, no deliveries are created, but the record is
                // still marked dirty and set to ExecutionType 1 below.
                if (remainsUnUseAmount.Count > 0)
                {
                    foreach (KeyValuePair<DESTINATION_COMPONENTS, List<REMAINS>> pair in destExTimePrepars)
                    {
                        prepareElements(pair.Key, pair.Value, remainsUnUseAmount);
                    }
                }
                this.SetDirty();
                DestinationExecutionTime.ExecutionType.Value = 1;
                ExecutionTypeDbcComboBoxTbl.RefreshData();
                PatientAppointmentExecutionsDataGrid.RefreshData();           
            }
        }

        /// <summary>
        /// Adds one delivery per remains in list order and threads the running needDoze value
        /// through PATIENT_APPOINTMENT_EXECUTION.SetAmount. That call updates the new child's
        /// amount and the shared remainsUnUseAmount. An empty list adds nothing.
        /// </summary>
        private void prepareElements(DESTINATION_COMPONENTS dc, List<REMAINS> rems, Dictionary<REMAINS, decimal> remainsUnUseAmount)
        {
            if (rems.Count > 0)
            {
                decimal needDoze;
                // needDoze starts at zero for each component; each SetAmount call returns the
                // value passed to the next remains.
                needDoze = 0;
                foreach (REMAINS rem in rems)
                {
                    // The child is created before SetAmount runs, so every remains in the list
                    // yields a row.
                    PATIENT_APPOINTMENT_EXECUTION addPatientDD = (PATIENT_APPOINTMENT_EXECUTION)DestinationExecutionTime.PatientAppointmentExecutions.AddNewChild();
                    addPatientDD.Remains = rem;
                    addPatientDD.PackageType = rem.PackageType;
                    addPatientDD.Patient = DestinationExecutionTime.AppointmentExecutionDate.ListOfDestination.AmbulanceEvent.AmbulanceCard.Patient.GetTheSame(addPatientDD.Apartment);
                    needDoze = PATIENT_APPOINTMENT_EXECUTION.SetAmount(needDoze, rem, remainsUnUseAmount, addPatientDD);
                }
                // одна итерация выполнена, доза одного вида полностью заполнена
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so the handler is first removed and then re-added
        /// only for a package type link box. This keeps it attached at most once. Removing a
        /// handler that was never attached does nothing.
        /// </summary>
        private void InvoiceItemDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Referenece the currentlly editable column in the grid:

            if (PatientAppointmentExecutionsDataGrid.EditingControl is VCLibLinkBox)
            {
                VCLibLinkBox vcLinkBox = (VCLibLinkBox)PatientAppointmentExecutionsDataGrid.EditingControl;
                vcLinkBox.OnSelecting -= new EventHandler(packType_OnSelecting);
                if (vcLinkBox.Entity == PACKAGE_TYPE._Entity)
                {
                    vcLinkBox.OnSelecting += new EventHandler(packType_OnSelecting);
                }
            }

        }

        /// <summary>
        /// Runs when the package type link box opens its selection. It first clears both filters so
        /// no restriction carries over from a previous row.
        /// </summary>
        private void packType_OnSelecting(object sender, EventArgs e)
        {
            VCLibLinkBox vcLinkBox = (VCLibLinkBox)sender;
            PATIENT_APPOINTMENT_EXECUTION patAppEx = (PATIENT_APPOINTMENT_EXECUTION)vcLinkBox.DataObject;
            vcLinkBox.PreferredFilter = null;
            vcLinkBox.HiddenFilter = null;
            // Without a remains, no filter is applied and any package type can be chosen.
            if (patAppEx.Remains != null)
            {
                Criteria criteria = new Criteria();
                // The hidden filter requires a REMAINS_LINK_PACKAGE_TYPE row that links this
                // delivery's remains to the candidate package type. OwnerQueryLevel = 1 makes the
                // ID comparison refer to the outer PACKAGE_TYPE query.
                CriterionExists invoiceItemCriteria = new CriterionExists();
                invoiceItemCriteria.EntityName = REMAINS_LINK_PACKAGE_TYPE._Entity;
                Criteria criteria2 = new Criteria();
                criteria2.Add(new Criterion(new Path(REMAINS_LINK_PACKAGE_TYPE.sipRemains), new BaseObjectOperand(patAppEx.Remains)));
                criteria2.Add(new Criterion(new Path(REMAINS_LINK_PACKAGE_TYPE.sipPackageType, PACKAGE_TYPE.siaPackageTypeID), new Path(PACKAGE_TYPE.siaPackageTypeID) { OwnerQueryLevel = 1 }));
                invoiceItemCriteria.Condition = criteria2;
                criteria.Add(invoiceItemCriteria);
                vcLinkBox.HiddenFilter = criteria;
            }
        }
        #region MarkProcessing

        /// <summary>
        /// Switching to any value other than 1 deletes all deliveries without asking and locks the
        /// grid; switching back to 1 only unlocks it.
        /// </summary>
        private void ExecutionTypeDbcComboBoxTbl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (DestinationExecutionTime.ExecutionType.Value != 1)
            {
                DestinationExecutionTime.PatientAppointmentExecutions.RemoveAll();
                PatientAppointmentExecutionsDataGrid.ForceReadOnly = true;
            } else {
                PatientAppointmentExecutionsDataGrid.ForceReadOnly = false;
            }
            PatientAppointmentExecutionsDataGrid.RefreshData();
        }

        /// <summary>
        /// Adds one unit of a marked item, identified by the GTIN serial parsed from the marking
        /// code. An existing delivery with that serial is used first, otherwise the first matching
        /// remains in storage.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            string stringMark = MarkTextBox.Text;
            // The box is cleared before validation, so the next scan starts empty even when this
            // one is rejected. The clear also fires TextChanged, but the timer then sees empty
            // text and does nothing.
            MarkTextBox.Text = String.Empty;
            if (!String.IsNullOrEmpty(stringMark))
            {
                // GetParametrs returns a dictionary read by the keys "error", "markCode" and
                // "sgtin"; a non-empty "error" aborts with that message.
                Dictionary<string, string> dict = STOR.Entities.STORAGE_INVOICE.GetParametrs(stringMark, ScannerCheckBox.Checked);
                if (!String.IsNullOrEmpty(dict["error"]))
                {
                    MessageBox.Show(dict["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string markCode = dict["markCode"];
                // In scanner mode the code must also pass GetValidBarCode; a null or empty result
                // rejects it.
                if (ScannerCheckBox.Checked && String.IsNullOrEmpty(STOR.Entities.STORAGE_INVOICE.GetValidBarCode(markCode)))
                {
                    MessageBox.Show("Поле код маркировки заполнено не верно!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                PATIENT_APPOINTMENT_EXECUTION patientDrugDeliveryadd = null;
                // row ends as the 1-based position of the matched child. If there is no match, it
                // ends as the child count, and the increment after AddNewChild points at the new
                // last child.
                int row = 0;
                //Ищем маркировку в выдаче
                foreach (PATIENT_APPOINTMENT_EXECUTION patientDrugDelivery in DestinationExecutionTime.PatientAppointmentExecutions)
                {
                    row++;
                    // A match resets the existing delivery's amount to 1 below; the amount is not
                    // increased.
                    if (!patientDrugDelivery.Remains.GTINSerialNumber.IsNull && patientDrugDelivery.Remains.GTINSerialNumber.Value == dict["sgtin"])
                    {
                        patientDrugDeliveryadd = patientDrugDelivery;
                        break;
                    }
                }
                //Если в выдаче не нашли, ищем на остатках
                if (patientDrugDeliveryadd == null)
                {
                    Query remQuery = new Query(REMAINS._Entity);
                    // Reuses the remains sub-paths of GetRequiredAttributes so the new child's
                    // grid columns are already loaded, then adds the drug, payment and serial
                    // paths.
                    PathsCollection remPC = GetRequiredAttributes(null).GetCollection(
                                   new Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains));
                    remPC.Add(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn));
                    remPC.Add(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipFinance));
                    remPC.Add(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.siaName));
                    remPC.Add(new Path(REMAINS.sipPackageType, PACKAGE_TYPE.SSDisplayName));
                    remPC.Add(new Path(REMAINS.siaGTINSerialNumber));
                    remQuery.ReturnAttributes = remPC;
                    Criteria remCriteria = new Criteria();
                    remCriteria.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand(dict["sgtin"])));
                    // This lookup uses the AKUZ local storage, while FillAllButton_Click and
                    // MarkLinkLabel_LinkClicked use the STOR one.
                    remCriteria.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.Storage)));
                    remCriteria.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));
                    remCriteria.Add(new Criterion(new Path(new StepString("RestOnDay", new LexemList(new ConstOperand(DestinationExecutionTime.AppointmentExecutionDate.DateExecution.Value)))), new ConstOperand(0), CriterionOperator.Greater));
                    EMERGENCY_EVENT eventrelison = DestinationExecutionTime.AppointmentExecutionDate.ListOfDestination.AmbulanceEvent as EMERGENCY_EVENT;
                    if (eventrelison != null)
                    {
                        ENUMS paymentType = eventrelison?.MedicalcardRegistration?.PaymentType;
                        if (paymentType != null)
                        {
                            Criteria critPayType = new Criteria(ConditionType.Or);
                            critPayType.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(paymentType)));
                            critPayType.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(ENUMS._Entity)));
                            remCriteria.Add(critPayType);
                        }
                    }
                    remQuery.Condition = remCriteria;
                    remQuery.Top = 1;
                    QueryResult remresult = remQuery.Run();
                    if (remresult.Count > 0)
                    {
                        REMAINS rem = (REMAINS)remresult[0];
                        patientDrugDeliveryadd = (PATIENT_APPOINTMENT_EXECUTION)DestinationExecutionTime.PatientAppointmentExecutions.AddNewChild();
                        patientDrugDeliveryadd.Remains = rem;
                        patientDrugDeliveryadd.PackageType = rem.PackageType;
                        // Example: with two deliveries and no match, the loop leaves row at 2,
                        // this increment makes it 3, and Rows[2], the new third row, is selected
                        // below.
                        patientDrugDeliveryadd.Patient = DestinationExecutionTime.AppointmentExecutionDate.ListOfDestination.AmbulanceEvent.AmbulanceCard.Patient.GetTheSame(patientDrugDeliveryadd.Apartment);
                        row++;
                    }
                }
                //Не нашли на остатках, сообщаем пользователю и выходим
                if (patientDrugDeliveryadd != null)
                {
                    patientDrugDeliveryadd.Amount.Value = 1;
                    if (ScannerCheckBox.Checked)
                    {
                        // The raw marking code is stored as the barcode only in scanner mode; a
                        // typed code leaves Barcode unchanged.
                        patientDrugDeliveryadd.Barcode.Value = markCode;
                    }
                    this.SetDirty();
                    PatientAppointmentExecutionsDataGrid.RefreshData();
                    // The row == 0 guard avoids Rows[-1]. Column 6 is the amount column of the
                    // delivery grid.
                    if (PatientAppointmentExecutionsDataGrid.Rows.Count == 1 || row == 0)
                    {
                        PatientAppointmentExecutionsDataGrid.CurrentCell = PatientAppointmentExecutionsDataGrid.Rows[0].Cells[6];
                    }
                    else
                    {
                        PatientAppointmentExecutionsDataGrid.CurrentCell = PatientAppointmentExecutionsDataGrid.Rows[row - 1].Cells[6];
                    }
                    // Focus returns to the marking box so the next scan lands there.
                    MarkTextBox.Focus();
                }
                else
                {
                    MessageBox.Show("Препарат, на остатках, не найден!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Поле код маркировки не заполнено!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MarkTextBox_TextChanged(object sender, EventArgs e)
        {
            //Запускаем таймер поялвения кода маркировки в MarkTextBox, если включен сканер 
            if (ScannerCheckBox.Checked)
            {
                // Stop then Start restarts the 500 ms interval on every character. A scanner
                // typing a whole code in quick succession therefore produces one tick, 500 ms
                // after its last character.
                MarkCodeTimer.Stop();
                MarkCodeTimer.Start();
             }
        }

        private void MarkCodeTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops itself so each burst of input submits only once.
            MarkCodeTimer.Stop();
            if (!String.IsNullOrEmpty(MarkTextBox.Text))
            {
                // Reuses the button handler, so scanned and manually added codes go through the
                // same checks.
                AddButton_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// The designer sets Checked before subscribing this handler, so it does not run at
        /// startup. AddButton's first state comes from the designer and RefreshData.
        /// </summary>
        private void ScannerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            //Если чекбокс включен, блокируем кнопку "Добавить", выключен - наоборот включаем 
            AddButton.Enabled = ScannerCheckBox.Checked ? false : true;
        }

        /// <summary>
        /// Opens a multi-select list of storage remains that have a non-empty GTIN serial, a
        /// positive amount and a matching payment type. Remains already used by a delivery are
        /// excluded.
        /// </summary>
        private void MarkLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //открываем список препаратов с остатков (можно выбирать несколько записей)
            LexemList remainsID = new LexemList();
            foreach (PATIENT_APPOINTMENT_EXECUTION patApps in DestinationExecutionTime.PatientAppointmentExecutions)
            {
                remainsID.Add(new ConstOperand(patApps.Remains.RemainsID.Value));
            }
            StandardListFormParameters StandardListFormParameters = new StandardListFormParameters();
            StandardListFormParameters.Entity = REMAINS._Entity;
            StandardListFormParameters.MultiSelect = true;
            StandardListFormParameters.FetchAttributes = PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions();
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand(""), true));
            if (remainsID.Count > 0)
            {
                // The NOT IN filter is added only when there are deliveries, since an empty IN
                // list is skipped.
                criteria.Add(new Criterion(new Path(REMAINS.siaRemainsID), remainsID, CriterionOperator.In, true));
            }
            criteria.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));
            criteria.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
            EMERGENCY_EVENT eventrelison = DestinationExecutionTime.AppointmentExecutionDate.ListOfDestination.AmbulanceEvent as EMERGENCY_EVENT;
            if (eventrelison != null)
            {
                ENUMS paymentType = eventrelison?.MedicalcardRegistration?.PaymentType;
                if (paymentType != null)
                {
                    Criteria critPayType = new Criteria(ConditionType.Or);
                    critPayType.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(paymentType)));
                    critPayType.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(ENUMS._Entity)));
                    criteria.Add(critPayType);
                }
            }
            StandardListFormParameters.HiddenFilterLexem = criteria;
            // Each selected remains becomes a delivery with amount 1. SetDirty and the refresh run
            // even when nothing is selected.
            foreach (REMAINS rem in PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(StandardListFormParameters))
            {
                PATIENT_APPOINTMENT_EXECUTION addPatientDrugDelivery = (PATIENT_APPOINTMENT_EXECUTION)DestinationExecutionTime.PatientAppointmentExecutions.AddNewChild();
                addPatientDrugDelivery.Remains = rem;
                addPatientDrugDelivery.PackageType = rem.PackageType;
                addPatientDrugDelivery.Amount.Value = 1;
                addPatientDrugDelivery.Patient = DestinationExecutionTime.AppointmentExecutionDate.ListOfDestination.AmbulanceEvent.AmbulanceCard.Patient.GetTheSame(addPatientDrugDelivery.Apartment);

            }
            this.SetDirty();
            PatientAppointmentExecutionsDataGrid.RefreshData();
        }
        #endregion       

        /// <summary>
        /// Disposing components also disposes MarkCodeTimer, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; it also wires the event handlers, including SelectedIndexChanged,
        /// EditingControlShowing and the timer tick used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ExecutionTypeLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new VCLibLinkBox();
            this.ExecutionTypeDbcComboBoxTbl = new DbcComboBoxTbl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PatientAppointmentExecutionsDataGrid = new DbcDataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ElementsDataGrid = new DbcDataGridView();
            this.FillButton = new System.Windows.Forms.Button();
            this.FillAllButton = new System.Windows.Forms.Button();
            this.ScannerCheckBox = new System.Windows.Forms.CheckBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.MarkTextBox = new System.Windows.Forms.TextBox();
            this.MarkCodeTimer = new System.Windows.Forms.Timer(this.components);
            this.MarkLinkLabel = new System.Windows.Forms.LinkLabel();
            this.BlokLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatientAppointmentExecutionsDataGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(6, 473);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(58, 13);
            this.PostLabel.TabIndex = 0;
            this.PostLabel.Text = "Работник:";
            // 
            // ExecutionTypeLabel
            // 
            this.ExecutionTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExecutionTypeLabel.AutoSize = true;
            this.ExecutionTypeLabel.Location = new System.Drawing.Point(3, 446);
            this.ExecutionTypeLabel.Name = "ExecutionTypeLabel";
            this.ExecutionTypeLabel.Size = new System.Drawing.Size(94, 13);
            this.ExecutionTypeLabel.TabIndex = 2;
            this.ExecutionTypeLabel.Text = "Тип выполнения:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.ForceReadOnly = true;
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(103, 470);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(560, 20);
            this.PostVCLibLinkBox.TabIndex = 1;
            // 
            // ExecutionTypeDbcComboBoxTbl
            // 
            this.ExecutionTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExecutionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExecutionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExecutionTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ExecutionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(103, 443);
            this.ExecutionTypeDbcComboBoxTbl.Name = "ExecutionTypeDbcComboBoxTbl";
            this.ExecutionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(150, 21);
            this.ExecutionTypeDbcComboBoxTbl.TabIndex = 3;
            this.ExecutionTypeDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.ExecutionTypeDbcComboBoxTbl_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.PatientAppointmentExecutionsDataGrid);
            this.groupBox2.Location = new System.Drawing.Point(3, 227);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(660, 210);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Препараты";
            // 
            // PatientAppointmentExecutionsDataGrid
            // 
            this.PatientAppointmentExecutionsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientAppointmentExecutionsDataGrid.CanAddObjects = false;
            this.PatientAppointmentExecutionsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PatientAppointmentExecutionsDataGrid.Context = null;
            this.PatientAppointmentExecutionsDataGrid.DataObject = null;
            this.PatientAppointmentExecutionsDataGrid.ForceEditable = false;
            this.PatientAppointmentExecutionsDataGrid.ForceReadOnly = false;
            this.PatientAppointmentExecutionsDataGrid.Location = new System.Drawing.Point(6, 19);
            this.PatientAppointmentExecutionsDataGrid.Name = "PatientAppointmentExecutionsDataGrid";
            this.PatientAppointmentExecutionsDataGrid.ParentControl = null;
            this.PatientAppointmentExecutionsDataGrid.Size = new System.Drawing.Size(648, 185);
            this.PatientAppointmentExecutionsDataGrid.StyleType = null;
            this.PatientAppointmentExecutionsDataGrid.TabIndex = 16;
            this.PatientAppointmentExecutionsDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.InvoiceItemDataGrid_EditingControlShowing);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ElementsDataGrid);
            this.groupBox1.Location = new System.Drawing.Point(3, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 159);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Элементы назначения";
            // 
            // ElementsDataGrid
            // 
            this.ElementsDataGrid.CanAddObjects = false;
            this.ElementsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ElementsDataGrid.BackgroundColor = System.Drawing.Color.MintCream;
            this.ElementsDataGrid.DataMember = "";
            this.ElementsDataGrid.ForceReadOnly = true;
            this.ElementsDataGrid.Location = new System.Drawing.Point(6, 19);
            this.ElementsDataGrid.Name = "ElementsDataGrid";
            this.ElementsDataGrid.Size = new System.Drawing.Size(648, 134);
            this.ElementsDataGrid.TabIndex = 1;
            // 
            // FillButton
            // 
            this.FillButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FillButton.Location = new System.Drawing.Point(432, 3);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(228, 23);
            this.FillButton.TabIndex = 42;
            this.FillButton.Text = "Предзаполнить из предыдущей выдачи";
            this.FillButton.UseVisualStyleBackColor = true;
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // FillAllButton
            // 
            this.FillAllButton.Location = new System.Drawing.Point(0, 3);
            this.FillAllButton.Name = "FillAllButton";
            this.FillAllButton.Size = new System.Drawing.Size(113, 23);
            this.FillAllButton.TabIndex = 57;
            this.FillAllButton.Text = "Заполнить";
            this.FillAllButton.UseVisualStyleBackColor = true;
            this.FillAllButton.Click += new System.EventHandler(this.FillAllButton_Click);
            // 
            // ScannerCheckBox
            // 
            this.ScannerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScannerCheckBox.AutoSize = true;
            this.ScannerCheckBox.Checked = true;
            this.ScannerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ScannerCheckBox.Location = new System.Drawing.Point(432, 202);
            this.ScannerCheckBox.Name = "ScannerCheckBox";
            this.ScannerCheckBox.Size = new System.Drawing.Size(63, 17);
            this.ScannerCheckBox.TabIndex = 131;
            this.ScannerCheckBox.TabStop = false;
            this.ScannerCheckBox.Text = "Сканер";
            this.ScannerCheckBox.UseVisualStyleBackColor = true;
            this.ScannerCheckBox.CheckedChanged += new System.EventHandler(this.ScannerCheckBox_CheckedChanged);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddButton.Location = new System.Drawing.Point(351, 198);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 129;
            this.AddButton.Text = "Добавить";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 201);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 130;
            this.label1.Text = "Код маркировки:";
            // 
            // MarkTextBox
            // 
            this.MarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkTextBox.Location = new System.Drawing.Point(103, 198);
            this.MarkTextBox.Name = "MarkTextBox";
            this.MarkTextBox.Size = new System.Drawing.Size(242, 20);
            this.MarkTextBox.TabIndex = 128;
            this.MarkTextBox.TextChanged += new System.EventHandler(this.MarkTextBox_TextChanged);
            // 
            // MarkCodeTimer
            // 
            this.MarkCodeTimer.Interval = 500;
            this.MarkCodeTimer.Tick += new System.EventHandler(this.MarkCodeTimer_Tick);
            // 
            // MarkLinkLabel
            // 
            this.MarkLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkLinkLabel.AutoSize = true;
            this.MarkLinkLabel.Location = new System.Drawing.Point(501, 201);
            this.MarkLinkLabel.Name = "MarkLinkLabel";
            this.MarkLinkLabel.Size = new System.Drawing.Size(162, 13);
            this.MarkLinkLabel.TabIndex = 132;
            this.MarkLinkLabel.TabStop = true;
            this.MarkLinkLabel.Text = "Выбрать маркированный товар";
            this.MarkLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MarkLinkLabel_LinkClicked);
            // 
            // BlokLabel
            // 
            this.BlokLabel.AutoSize = true;
            this.BlokLabel.ForeColor = System.Drawing.Color.Red;
            this.BlokLabel.Location = new System.Drawing.Point(119, 8);
            this.BlokLabel.Name = "BlokLabel";
            this.BlokLabel.Size = new System.Drawing.Size(307, 13);
            this.BlokLabel.TabIndex = 133;
            this.BlokLabel.Text = "Накладная уже создана! Удаление элементов запрещено!";
            this.BlokLabel.Visible = false;
            // 
            // DestinationExecutionTimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BlokLabel);
            this.Controls.Add(this.MarkLinkLabel);
            this.Controls.Add(this.ScannerCheckBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MarkTextBox);
            this.Controls.Add(this.FillAllButton);
            this.Controls.Add(this.FillButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.ExecutionTypeLabel);
            this.Controls.Add(this.ExecutionTypeDbcComboBoxTbl);
            this.FetchMode = default(FetchMode);
            this.MinimumSize = new System.Drawing.Size(668, 495);
            this.Name = "DestinationExecutionTimeForm";
            this.Size = new System.Drawing.Size(668, 495);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PatientAppointmentExecutionsDataGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
