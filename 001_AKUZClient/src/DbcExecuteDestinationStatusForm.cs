/*
 * Edits one destination-execution status record and the drug lines under it, using two linked
 * grids: one for the drug barcodes and one for their patient executions tied to storage remains.
 * When storage support is on, the form fills each barcode's executions from remains found by a
 * query, either on first load or on F5. Users can also add marked items by typing or scanning a
 * code, or by picking remains from a list. RefreshData sets read-only state from the record's
 * status and from accepted storage invoices, and the handlers call RefreshData or the grid
 * refreshes after they change child collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.UI.Editing;
using PriteTra.Entities;
using VCLib.WinForms.Controls.NetGrid;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using VCLib.Entities;
using VCLib.Extensions.Collections;
using VCLib.Extensions.BaseObject;
using PriteTra.Common.Data;
using AKUZ.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;

using PriteTra.Expression;

using STOR.Entities;

using VCLib.Extensions.Application;

using PHARM.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Form for a DEST_EXECUTE_ELEMENT_STATUS object. The current post passed to the constructor
    /// supplies the division shown in the header.
    /// </summary>
    public class DbcExecuteDestinationStatusForm : AKUZDataForm
    {
        public override string Caption
        {
            get { return "Выполнение назначений"; }
        }
        /// <summary>
        /// Typed view of the bound data object. Every handler reads the record and its barcodes
        /// through this cast.
        /// </summary>
        private AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS DestStatus
        {
            get
            {
                return (AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS)DataObjectAtPath;
            }
        }

        #region VARIABLE DECLARATION -- Объявление переменных
        /// <summary>
        /// True until the first RefreshData has run. It limits the automatic FillChild call to that
        /// first pass, so later refreshes never clear and rebuild the execution lists on their own.
        /// </summary>
        bool internalRefresh = true;

        /// <summary>
        /// Adapter that shows the executions of whichever barcode row is selected in
        /// ElementsDataGrid, drawing them in RemainsIGrid.
        /// </summary>
        DbcGridAdapter remainsAdapter = new DbcGridAdapter("RemainsConetext");

        AKUZ.Entities.POST CurrentPost;

        /// <summary>
        /// Computed once, when the form is constructed. It decides the column set, the size limits,
        /// whether the marking controls are shown and whether automatic filling runs. Later changes
        /// to the configuration are not seen by this form instance.
        /// </summary>
        bool workStorage = AKUZ.Entities.LocalConfiguration.Storage != null && AKUZStorageClientModule.IsLoaded;
        #endregion

        #region CONSTRUCTORS -- Конструкторы класса
        public DbcExecuteDestinationStatusForm(AKUZ.Entities.POST currentPost)
        {
            this.InitializeComponent();

            // Without storage support the minimum, current and maximum sizes are all set to
            // 581x300, so the form cannot be resized. This overrides the 581x550 size set in
            // InitializeComponent.
            if (!DesignMode && !workStorage)
            {
                this.MinimumSize = new Size(581, 300);
                this.Size = this.MinimumSize;
                this.MaximumSize = this.MinimumSize;
            }

            this.CurrentPost = currentPost;
        }
        #endregion

        #region METHODS -- Методы класса
        /// <summary>
        /// Binds the controls to attribute paths, builds the barcode grid columns and connects the
        /// remains adapter as a child of that grid.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.ExecutionTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sichStatus);
            this.Connect(ExecutionTypeDbcComboBoxTbl);

            this.AddInfoTextBox.SetDataPath(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.siaAdditionalInfo);
            this.Connect(AddInfoTextBox);


            this.PostTextBox.SetDataPath(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sipPost, BaseObject.SSDisplayName));
            this.Connect(PostTextBox);

            this.ElementsDataGrid.SetDataPath(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes));
            this.ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(BaseObject.SSDisplayName))
            {
                HeaderText = "Препарат",
                Width = 450,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });
            // With storage support the amount column is bound to siacAmount with the default cell
            // type. Otherwise it is bound to siaAmount and edited through a DbcNumBox. Both
            // branches connect the grid.
            if (workStorage)
            {
                this.ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE.siacAmount))
                {
                    HeaderText = "Выдано единиц товара",
                    Width = 50
                });
                this.Connect(ElementsDataGrid);
            }
            else
            {
                this.ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE.siaAmount), typeof(DbcNumBox))
                {
                    HeaderText = "Выдано единиц товара",
                    Width = 50
                });
                this.Connect(ElementsDataGrid);
            }


            // The adapter path is relative to a DEST_EXECUTE_DRUG_BARCODE, so after
            // ElementsDataGrid.Connect it lists the executions of the selected barcode row.
            this.remainsAdapter.SetDataPath(new Path(AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions));
            this.remainsAdapter.NetGrid = this.RemainsIGrid;
            // Rows can only be edited, never added, deleted or opened here. New executions come
            // only from FillChild, AddButton_Click or MarkLinkLabel_LinkClicked.
            this.remainsAdapter.Mode = GridAdapter.AdapterMode.ListProcess;
            this.remainsAdapter.CanAddObjects = false;
            this.remainsAdapter.CanDeleteObjects = false;
            this.remainsAdapter.CanOpenObjects = false;
            this.remainsAdapter.AllowChangeColums = false;
            this.remainsAdapter.OnApplyChanges += RemainsAdapter_OnApplyChanges;

            // Only the PATIENT_DRUG_DELIVERY amount can be edited in the remains grid.
            this.remainsAdapter.AlloyEditPaths = new PathsList(PATIENT_DRUG_DELIVERY.siaAmount);
            this.ElementsDataGrid.Connect(remainsAdapter);

            // Assumes the post is a RESOURCE with a division. A different post type would make
            // this cast throw.
            this.Divisionlabel.Text = ((AKUZ.Entities.RESOURCE)this.CurrentPost).Division.Name.Value;
        }

        /// <summary>
        /// After an edit in the remains grid, the barcode grid is redrawn so that values shown
        /// there reflect the changed executions.
        /// </summary>
        private void RemainsAdapter_OnApplyChanges()
        {
            this.ElementsDataGrid.RefreshData();
        }
        /// <summary>
        /// Sets read-only state and control visibility, runs the one-time automatic fill, and then
        /// lets the base class reload the bindings.
        /// </summary>
        public override void RefreshData()
        {
            // isCompleted becomes true as soon as any execution of any barcode has an invoice item
            // whose storage invoice state is ACCEPTED. isFirstFilling stays true only when no
            // barcode has any execution, which includes the case of an empty barcode list.
            bool isCompleted = false;
            bool isFirstFilling = true;
            foreach (BaseObject o in DestStatus.DestExecuteDrugBarcodes)
            {
                foreach (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION re in ((AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE)o).PatientAppointmentExecutions)
                {
                    isFirstFilling = false;
                    if (re.InvoiceItem != null && re.InvoiceItem.StorageInvoice.State.Value == (short)STOR.Common.StorDocumentState.ACCEPTED)
                    {
                        isCompleted = true;
                        break;
                    }
                }
                if (isCompleted)
                    break;
            }
            // Manual adding is enabled only when scanner mode is off. The block below may turn it
            // off again.
            this.AddButton.Enabled = !this.ScannerCheckBox.Checked;
            this.ForceReadOnly = isCompleted;
            this.MarkLinkLabel.Visible = this.workStorage;
            this.MarkTextBox.Visible = this.workStorage;
            this.AddButton.Visible = this.workStorage;
            this.ScannerCheckBox.Visible = this.workStorage;
            this.label2.Visible = this.workStorage;
            // Status value _1 locks both grids, and so does a completed record. The same
            // expression is repeated in ExecutionTypeDbcComboBoxTbl_OnEdited, so the two must be
            // kept in step.
            this.remainsAdapter.ForceReadOnly = DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1 || this.ForceReadOnly;
            this.ElementsDataGrid.ForceReadOnly = DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1 || this.ForceReadOnly;
            // The marking controls are disabled when the form is read-only, when there is no
            // configured storage, or when marking is off for that storage.
            if (this.ForceReadOnly || AKUZ.Entities.LocalConfiguration.Storage == null || !AKUZ.Entities.LocalConfiguration.Storage.Mark.Value)
            {
                MarkLinkLabel.Enabled = false;
                MarkTextBox.Enabled = false;
                AddButton.Enabled = false;
                ScannerCheckBox.Enabled = false;
            }

            // The flag is cleared before FillChild runs. FillChild(false) does not call
            // RefreshData itself, because base.RefreshData at the end of this method redraws the
            // grids.
            if (internalRefresh)
            {
                internalRefresh = false;
                if (isFirstFilling && !isCompleted && this.workStorage && DestStatus.Status.Value != (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1)
                {
                    FillChild(false);
                }
            }
            // Once a saved record has a status, that status can no longer be changed.
            if (!DestStatus.IsNew && !DestStatus.Status.IsNull)
                ExecutionTypeDbcComboBoxTbl.ForceReadOnly = true;
            base.RefreshData();
        }

        /// <summary>
        /// Extends the base attribute set with the paths this form walks: invoice states for the
        /// completion check, barcode amounts, the CMnn and CTrn drug links, and the patient and
        /// payment type reached through the destination. Without these paths those lookups would
        /// need data that was never fetched.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var requiredAttributes = base.GetRequiredAttributes(context);

            requiredAttributes.Add(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipInvoiceItem, INVOICE_ITEM.sipStorageInvoice, STORAGE_INVOICE.sichState));
            requiredAttributes.Add(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE.siacAmount));
            requiredAttributes.Add(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE.sipHospitalDestinationLekComponent, AKUZ.Entities.HOSPITAL_DESTINATION_LEK_COMPONENT.sipCMnn));
            requiredAttributes.Add(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE.sipHospitalDestinationLekComponent, AKUZ.Entities.HOSPITAL_DESTINATION_LEK_COMPONENT.sipCTrn));
            
            requiredAttributes.Add(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.siaPostingDate));

            //Для приходования по остаткам на текущий день
            requiredAttributes.Add(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement, AKUZ.Entities.DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient));
            // StepAs narrows AmbulanceEvent to EMERGENCY_EVENT so that the payment type used by
            // the remains filters is fetched.
            requiredAttributes.Add(new Path(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement, AKUZ.Entities.DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipPaymentType));
            return requiredAttributes;
        }

        /// <summary>
        /// When the form is editable, F5 asks the user to confirm and then rebuilds the execution
        /// lists with FillChild(true).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!this.ForceReadOnly && keyData == Keys.F5)
            {
                if (MessageBox.Show("Вы уверены, что хотите обновить список ЛС?", "Обновление списка элементов", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    FillChild(true);
                }

                // The key counts as handled even when the user answers No, so F5 never reaches the
                // base class while the form is editable. When the form is read-only, F5 falls
                // through to the base class.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rebuilds the executions of each barcode that has no procedure from the current storage
        /// remains. The rebuild is skipped when the status is _1. needRefresh marks the form dirty
        /// and redraws it afterwards, but only if at least one barcode was rebuilt.
        /// </summary>
        private void FillChild(bool needRefresh)
        {
            if (DestStatus.Status.Value != (int)AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS._Status._1)
            {
                bool refreshElement = false;
                foreach (AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE barcode in DestStatus.DestExecuteDrugBarcodes)
                    if (barcode.HospitalDestinationLekComponent.Procedure == null)
                    {
                        refreshElement = true;
                        // Existing executions are dropped first, so any amounts the user had
                        // entered for these barcodes are lost.
                        barcode.PatientAppointmentExecutions.RemoveAll();
                        {
                            Query query = new Query(STOR.Entities.REMAINS._Entity);
                            query.ReturnAttributes = AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions();
                            Criteria crit = new Criteria();
                            // The GTINSerialNumber criterion is added only when marking is on for
                            // the configured storage.
                            if (AKUZ.Entities.LocalConfiguration.Storage != null && AKUZ.Entities.LocalConfiguration.Storage.Mark.Value)
                                crit.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand("")));
                            crit.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
                            // Only remains with a positive amount in the storage are offered.
                            crit.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));

                            // The drug filter prefers the trade-name link CTrn and falls back to
                            // CMnn. When both are null there is no drug criterion, and every
                            // positive remain in the storage that passes the other criteria is
                            // listed.
                            if (barcode.HospitalDestinationLekComponent.CTrn != null)
                                crit.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn), new BaseObjectOperand(barcode.HospitalDestinationLekComponent.CTrn)));
                            else if (barcode.HospitalDestinationLekComponent.CMnn != null)
                                crit.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn), new BaseObjectOperand(barcode.HospitalDestinationLekComponent.CMnn)));

                            var amb = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)DestStatus.DestinationExecuteElement.HospitalDestination).AmbulanceEvent as AKUZ.Entities.EMERGENCY_EVENT;
                            if (amb != null)
                            {
                                // The payment type criterion is added only for emergency events
                                // that have a payment type. It is an OR group, so remains also
                                // pass when their payment type matches the second operand.
                                var payType = amb?.MedicalcardRegistration?.PaymentType;
                                if (payType != null)
                                {
                                    Criteria criteria = new Criteria(ConditionType.Or);
                                    criteria.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(payType)));
                                    criteria.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand("VCLib.ENUMS", null, null)));
                                    crit.Add(criteria);
                                }
                            }

                            query.Condition = crit;
                            QueryResult qr = query.Run();

                            // The remains are sorted by expiration date, with one direction flag
                            // for that single key.
                            LexemList sort = new LexemList();
                            sort.Add(REMAINS.siaExpirationDate);
                            qr.Sort(sort, new List<bool>() { false });
                            // Each remain becomes one execution with amount 0. The user then types
                            // the quantities actually given in the remains grid. The patient comes
                            // from the ambulance card through GetTheSame, using the execution's
                            // Apartment.
                            foreach (REMAINS r in qr)
                            {
                                AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION pae = (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION)barcode.PatientAppointmentExecutions.AddNewChild();
                                pae.Remains = r;
                                pae.PackageType = r.PackageType;
                                pae.Amount.Value = 0m;
                                pae.Patient = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)DestStatus.DestinationExecuteElement.HospitalDestination).AmbulanceCard.Patient.GetTheSame(pae.Apartment);
                            }
                        }
                    }

                // refreshElement is true when at least one barcode was rebuilt. Without SetDirty
                // the rebuilt lists would not be treated as unsaved changes.
                if (refreshElement && needRefresh)
                {
                    SetDirty();
                    RefreshData();
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs when the status combo box is edited. It reapplies the grid locks and, when the
        /// status is now _1, sets the amount of every barcode to 0 before both grids are redrawn.
        /// </summary>
        private void ExecutionTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            this.remainsAdapter.ForceReadOnly = DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1 || this.ForceReadOnly;
            this.ElementsDataGrid.ForceReadOnly = DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1 || this.ForceReadOnly;

            foreach (BaseObject b in DestStatus.DestExecuteDrugBarcodes)
            {
                AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE barcode = (AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE)b;
                if (DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1)
                {
                    barcode.Amount.Value = 0;
                }
            }

            this.remainsAdapter.RefreshData();
            this.ElementsDataGrid.RefreshData();
        }

        /// <summary>
        /// Adds one unit of the marked item whose code is in MarkTextBox to the executions of the
        /// selected barcode. When no barcode is selected it does nothing and leaves the text in
        /// place.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE barcode = ElementsDataGrid.SelectedObject as AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE;
            if (barcode != null)
            {
                // The text box is cleared before the code is processed, so the next scan starts on
                // an empty field even if this one fails.
                string mark = MarkTextBox.Text;
                MarkTextBox.Text = string.Empty;
                if (!string.IsNullOrEmpty(mark))
                {
                    // GetParametrs returns a dictionary. A non-empty "error" entry stops
                    // processing with a message box. Otherwise "markCode" and "sgtin" are read
                    // from it.
                    var parametrs = STOR.Entities.STORAGE_INVOICE.GetParametrs(mark, ScannerCheckBox.Checked);
                    if (!string.IsNullOrEmpty(parametrs["error"]))
                    {
                        MessageBox.Show(parametrs["error"], @"Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    string markCode = parametrs["markCode"];
                    PATIENT_APPOINTMENT_EXECUTION pae = null;
                    // An existing execution whose remain has the same GTIN serial number is reused
                    // rather than duplicated. Its amount is then set to 1, not increased.
                    foreach (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION r in barcode.PatientAppointmentExecutions)
                        if (!r.Remains.GTINSerialNumber.IsNull && r.Remains.GTINSerialNumber.Value == parametrs["sgtin"])
                        {
                            pae = r;
                            break;
                        }

                    if (pae == null)
                    {
                        // No execution was found, so one remain with that serial number is looked
                        // up in the configured storage.
                        Query query = new Query(STOR.Entities.REMAINS._Entity);

                        // The fetch list starts from the remains columns the adapter shows, so a
                        // new row can be displayed without another load.
                        PathsCollection patCol = remainsAdapter.GetRequiredAttributes(null).GetCollection(new Path(STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains));
                        patCol.Add(AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions());
                        query.ReturnAttributes = patCol;

                        Criteria crit = new Criteria();
                        crit.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand(parametrs["sgtin"])));
                        crit.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.Storage)));
                        crit.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));
                        // RestOnDay is evaluated for the date part of the destination's declare
                        // time. The remain must have a positive balance on that day, not only a
                        // positive current amount.
                        crit.Add(new Criterion(new Path(new StepString("RestOnDay", new LexemList(new ConstOperand(DestStatus.DestinationExecuteElement.DeclareDateTime.Value.Date)))), new ConstOperand(0), CriterionOperator.Greater));
                        if (barcode.HospitalDestinationLekComponent.CTrn != null)
                            crit.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn), new BaseObjectOperand(barcode.HospitalDestinationLekComponent.CTrn)));
                        else if (barcode.HospitalDestinationLekComponent.CMnn != null)
                            crit.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn), new BaseObjectOperand(barcode.HospitalDestinationLekComponent.CMnn)));

                        var amb = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)DestStatus.DestinationExecuteElement.HospitalDestination).AmbulanceEvent as AKUZ.Entities.EMERGENCY_EVENT;
                        if (amb != null)
                        {
                            var payType = amb?.MedicalcardRegistration?.PaymentType;
                            if (payType != null)
                            {
                                Criteria criteria = new Criteria(ConditionType.Or);
                                criteria.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(payType)));
                                criteria.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand("VCLib.ENUMS", null, null)));
                                crit.Add(criteria);
                            }
                        }

                        query.Condition = crit;
                        // Only the first match is used. A row is added only when that match
                        // exists. If nothing matches, pae stays null and the user sees the
                        // not-found message.
                        query.Top = 1;
                        QueryResult qr = query.Run();

                        if (qr.Count > 0)
                        {
                            REMAINS rem = (REMAINS)qr[0];
                            pae = (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION)barcode.PatientAppointmentExecutions.AddNewChild();
                            pae.Remains = rem;
                            pae.PackageType = rem.PackageType;
                            pae.Patient = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)DestStatus.DestinationExecuteElement.HospitalDestination).AmbulanceCard.Patient.GetTheSame(pae.Apartment);
                        }
                    }

                    if (pae != null)
                    {
                        pae.Amount.Value = 1m;
                        // The scanned mark code is stored only in scanner mode. A code typed in
                        // manual mode leaves the execution's Barcode unchanged.
                        if (ScannerCheckBox.Checked)
                            pae.Barcode.Value = markCode;
                        SetDirty();
                        ElementsDataGrid.RefreshData();
                        // The new or reused row is selected in the remains grid, and focus then
                        // returns to MarkTextBox so the next code can be entered there.
                        remainsAdapter.SelectedObject = pae;
                        RemainsIGrid.Focus();
                        MarkTextBox.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Препарат не найден!", @"Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Поле код маркировки не заполнено!", @"Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Scanner mode relies on MarkCodeTimer to submit codes, so the Add button is enabled only
        /// when scanner mode is off.
        /// </summary>
        private void ScannerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AddButton.Enabled = !ScannerCheckBox.Checked;
        }

        /// <summary>
        /// Opens a modal multi-select list of remains for the selected barcode. Each remain the
        /// user picks is added as an execution with amount 1.
        /// </summary>
        private void MarkLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE barcode = ElementsDataGrid.SelectedObject as AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE;
            if (barcode != null)
            {
                // The RemainsIDs already linked to this barcode are collected so the list can
                // exclude them.
                LexemList rems = new LexemList();
                foreach (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION r in barcode.PatientAppointmentExecutions)
                    rems.Add(new ConstOperand(r.Remains.RemainsID.Value));

                StandardListFormParameters args = new StandardListFormParameters();
                args.Entity = STOR.Entities.REMAINS._Entity;
                args.MultiSelect = true;
                PathsCollection patCol = remainsAdapter.GetRequiredAttributes(null).GetCollection(new Path(STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains));
                patCol.Add(AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions());
                args.FetchAttributes = patCol;

                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand(""), true));
                // The NotIn criterion is added only when the list is non-empty.
                if (rems.Count > 0)
                    crit.Add(new Criterion(new Path(REMAINS.siaRemainsID), rems, CriterionOperator.NotIn, true));
                crit.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));
                crit.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
                if (barcode.HospitalDestinationLekComponent.CTrn != null)
                    crit.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn), new BaseObjectOperand(barcode.HospitalDestinationLekComponent.CTrn)));
                else if (barcode.HospitalDestinationLekComponent.CMnn != null)
                    crit.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn), new BaseObjectOperand(barcode.HospitalDestinationLekComponent.CMnn)));

                var amb = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)DestStatus.DestinationExecuteElement.HospitalDestination).AmbulanceEvent as AKUZ.Entities.EMERGENCY_EVENT;
                if (amb != null)
                {
                    var payType = amb?.MedicalcardRegistration?.PaymentType;
                    if (payType != null)
                    {
                        Criteria criteria = new Criteria(ConditionType.Or);
                        criteria.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(payType)));
                        criteria.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand("VCLib.ENUMS", null, null)));
                        crit.Add(criteria);
                    }
                }

                args.HiddenFilterLexem = crit;

                // When nothing is chosen the loop does not run, lastPae stays null and the form is
                // left unchanged.
                QueryResult remains = OpenListProcess.OpenListModalMultiSelect(args);
                AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION lastPae = null;
                foreach (REMAINS r in remains)
                {
                    lastPae = (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION)barcode.PatientAppointmentExecutions.AddNewChild();
                    lastPae.Remains = r;
                    lastPae.PackageType = r.PackageType;
                    lastPae.Amount.Value = 1m;
                    lastPae.Patient = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)DestStatus.DestinationExecuteElement.HospitalDestination).AmbulanceCard.Patient.GetTheSame(lastPae.Apartment);
                }

                // The last added row is the one selected. For example, after picking three
                // remains, the third new execution is highlighted.
                if (lastPae != null)
                {
                    SetDirty();
                    ElementsDataGrid.RefreshData();
                    remainsAdapter.RefreshData();
                    remainsAdapter.SelectedObject = lastPae;
                    RemainsIGrid.Focus();
                }
            }
        }

        /// <summary>
        /// Fires once after 500 ms without typing. Stopping the timer first makes each burst of
        /// input submit at most one code.
        /// </summary>
        private void MarkCodeTimer_Tick(object sender, EventArgs e)
        {
            this.MarkCodeTimer.Stop();
            if (!string.IsNullOrEmpty(MarkTextBox.Text))
                AddButton_Click(sender, new EventArgs());
        }

        /// <summary>
        /// In scanner mode every character restarts the timer, so a scanned code is submitted only
        /// after the input pauses. In manual mode the timer is never started.
        /// </summary>
        private void MarkTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ScannerCheckBox.Checked)
            {
                this.MarkCodeTimer.Stop();
                this.MarkCodeTimer.Start();
            }
        }

        #region Windows Form Designer generated code
        private IContainer components;
        private Label Divisionlabel;
        private Label label1;
        private Label label3;
        private Label label7;
        private GroupBox RemainsGroupBox;
        private iGrid RemainsIGrid;
        private GroupBox DestGroupBox;
        private DbcComboBoxTbl ExecutionTypeDbcComboBoxTbl;
        private DbcTextBox AddInfoTextBox;
        private DbcTextBox PostTextBox;
        private DbcDataGridView ElementsDataGrid;
        private LinkLabel MarkLinkLabel;
        private CheckBox ScannerCheckBox;
        private Button AddButton;
        private TextBox MarkTextBox;
        private Label label2;
        /// <summary>
        /// Debounce timer for scanner input, with a 500 ms interval and started only by
        /// MarkTextBox_TextChanged.
        /// </summary>
        private Timer MarkCodeTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and sets their layout. ScannerCheckBox starts checked, so scanner
        /// mode is on by default and the Add button starts disabled once RefreshData runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.PostTextBox = new DbcTextBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.Divisionlabel = new Label();
            this.label7 = new Label();
            this.RemainsGroupBox = new GroupBox();
            this.RemainsIGrid = new iGrid();
            this.DestGroupBox = new GroupBox();
            this.ElementsDataGrid = new DbcDataGridView();
            this.ExecutionTypeDbcComboBoxTbl = new DbcComboBoxTbl();
            this.AddInfoTextBox = new DbcTextBox();
            this.MarkLinkLabel = new LinkLabel();
            this.ScannerCheckBox = new CheckBox();
            this.AddButton = new Button();
            this.MarkTextBox = new TextBox();
            this.label2 = new Label();
            this.MarkCodeTimer = new Timer(this.components);
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.RemainsGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.RemainsIGrid)).BeginInit();
            this.DestGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.ElementsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // PostTextBox
            // 
            this.PostTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PostTextBox.ForceReadOnly = true;
            this.PostTextBox.Location = new Point(105, 527);
            this.PostTextBox.Name = "PostTextBox";
            this.PostTextBox.Size = new Size(473, 20);
            this.PostTextBox.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(6, 530);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Сотрудник";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new Size(98, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Статус состояния";
            // 
            // Divisionlabel
            // 
            this.Divisionlabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Divisionlabel.BackColor = Color.FromArgb(222, 255, 255);
            this.Divisionlabel.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.Divisionlabel.Location = new Point(3, 2);
            this.Divisionlabel.Name = "Divisionlabel";
            this.Divisionlabel.Size = new Size(575, 35);
            this.Divisionlabel.TabIndex = 7;
            this.Divisionlabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new Point(6, 486);
            this.label7.Name = "label7";
            this.label7.Size = new Size(93, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Дополнительно";
            // 
            // RemainsGroupBox
            // 
            this.RemainsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.RemainsGroupBox.Controls.Add(this.RemainsIGrid);
            this.RemainsGroupBox.Font = new Font("Segoe UI", 8.25F);
            this.RemainsGroupBox.Location = new Point(3, 266);
            this.RemainsGroupBox.Name = "RemainsGroupBox";
            this.RemainsGroupBox.Size = new Size(575, 211);
            this.RemainsGroupBox.TabIndex = 24;
            this.RemainsGroupBox.TabStop = false;
            this.RemainsGroupBox.Text = "Медикаменты на складе(F5)";
            // 
            // RemainsIGrid
            // 
            this.RemainsIGrid.Dock = DockStyle.Fill;
            this.RemainsIGrid.Header.Height = 21;
            this.RemainsIGrid.IndicatorColumnIndex = -1;
            this.RemainsIGrid.Location = new Point(3, 18);
            this.RemainsIGrid.Name = "RemainsIGrid";
            this.RemainsIGrid.ScaleValue = 10;
            this.RemainsIGrid.Size = new Size(569, 190);
            this.RemainsIGrid.TabIndex = 0;
            // 
            // DestGroupBox
            // 
            this.DestGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DestGroupBox.Controls.Add(this.ElementsDataGrid);
            this.DestGroupBox.Font = new Font("Segoe UI", 8.25F);
            this.DestGroupBox.Location = new Point(3, 70);
            this.DestGroupBox.Name = "DestGroupBox";
            this.DestGroupBox.Size = new Size(575, 161);
            this.DestGroupBox.TabIndex = 25;
            this.DestGroupBox.TabStop = false;
            this.DestGroupBox.Text = "Назначение";
            // 
            // ElementsDataGrid
            // 
            this.ElementsDataGrid.BackgroundColor = Color.MintCream;
            this.ElementsDataGrid.CanAddObjects = false;
            this.ElementsDataGrid.CanDeleteObjects = false;
            this.ElementsDataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ElementsDataGrid.Context = null;
            this.ElementsDataGrid.DataObject = null;
            this.ElementsDataGrid.Dock = DockStyle.Fill;
            this.ElementsDataGrid.ForceEditable = false;
            this.ElementsDataGrid.ForceReadOnly = false;
            this.ElementsDataGrid.Location = new Point(3, 18);
            this.ElementsDataGrid.Name = "ElementsDataGrid";
            this.ElementsDataGrid.ParentControl = null;
            this.ElementsDataGrid.Size = new Size(569, 140);
            this.ElementsDataGrid.StyleType = null;
            this.ElementsDataGrid.TabIndex = 1;
            // 
            // ExecutionTypeDbcComboBoxTbl
            // 
            this.ExecutionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExecutionTypeDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ExecutionTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ExecutionTypeDbcComboBoxTbl.Location = new Point(110, 43);
            this.ExecutionTypeDbcComboBoxTbl.Name = "ExecutionTypeDbcComboBoxTbl";
            this.ExecutionTypeDbcComboBoxTbl.Size = new Size(196, 21);
            this.ExecutionTypeDbcComboBoxTbl.TabIndex = 26;
            this.ExecutionTypeDbcComboBoxTbl.OnEdited += new EventHandler(this.ExecutionTypeDbcComboBoxTbl_OnEdited);
            // 
            // AddInfoTextBox
            // 
            this.AddInfoTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AddInfoTextBox.Location = new Point(105, 483);
            this.AddInfoTextBox.Multiline = true;
            this.AddInfoTextBox.Name = "AddInfoTextBox";
            this.AddInfoTextBox.Size = new Size(473, 38);
            this.AddInfoTextBox.TabIndex = 27;
            // 
            // MarkLinkLabel
            // 
            this.MarkLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.MarkLinkLabel.AutoSize = true;
            this.MarkLinkLabel.Font = new Font("Segoe UI", 8.25F);
            this.MarkLinkLabel.Location = new Point(453, 244);
            this.MarkLinkLabel.Name = "MarkLinkLabel";
            this.MarkLinkLabel.Size = new Size(132, 13);
            this.MarkLinkLabel.TabIndex = 134;
            this.MarkLinkLabel.TabStop = true;
            this.MarkLinkLabel.Text = "Маркированный товар";
            this.MarkLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MarkLinkLabel_LinkClicked);
            // 
            // ScannerCheckBox
            // 
            this.ScannerCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ScannerCheckBox.AutoSize = true;
            this.ScannerCheckBox.Checked = true;
            this.ScannerCheckBox.CheckState = CheckState.Checked;
            this.ScannerCheckBox.Font = new Font("Segoe UI", 8.25F);
            this.ScannerCheckBox.Location = new Point(382, 243);
            this.ScannerCheckBox.Name = "ScannerCheckBox";
            this.ScannerCheckBox.Size = new Size(65, 17);
            this.ScannerCheckBox.TabIndex = 133;
            this.ScannerCheckBox.TabStop = false;
            this.ScannerCheckBox.Text = "Сканер";
            this.ScannerCheckBox.UseVisualStyleBackColor = true;
            this.ScannerCheckBox.CheckedChanged += new EventHandler(this.ScannerCheckBox_CheckedChanged);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.AddButton.Font = new Font("Segoe UI", 8.25F);
            this.AddButton.Location = new Point(301, 238);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new Size(75, 23);
            this.AddButton.TabIndex = 131;
            this.AddButton.Text = "Добавить";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new EventHandler(this.AddButton_Click);
            // 
            // MarkTextBox
            // 
            this.MarkTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MarkTextBox.Location = new Point(112, 240);
            this.MarkTextBox.Name = "MarkTextBox";
            this.MarkTextBox.Size = new Size(183, 20);
            this.MarkTextBox.TabIndex = 130;
            this.MarkTextBox.TextChanged += new EventHandler(this.MarkTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F);
            this.label2.Location = new Point(7, 243);
            this.label2.Name = "label2";
            this.label2.Size = new Size(99, 13);
            this.label2.TabIndex = 132;
            this.label2.Text = "Код маркировки:";
            // 
            // MarkCodeTimer
            // 
            this.MarkCodeTimer.Interval = 500;
            this.MarkCodeTimer.Tick += new EventHandler(this.MarkCodeTimer_Tick);
            // 
            // DbcExecuteDestinationStatusForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.PostTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MarkLinkLabel);
            this.Controls.Add(this.ScannerCheckBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.MarkTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AddInfoTextBox);
            this.Controls.Add(this.ExecutionTypeDbcComboBoxTbl);
            this.Controls.Add(this.DestGroupBox);
            this.Controls.Add(this.RemainsGroupBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Divisionlabel);
            this.DoubleBuffered = true;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new Size(581, 300);
            this.Name = "DbcExecuteDestinationStatusForm";
            this.Size = new Size(581, 550);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.RemainsGroupBox.ResumeLayout(false);
            ((ISupportInitialize)(this.RemainsIGrid)).EndInit();
            this.DestGroupBox.ResumeLayout(false);
            ((ISupportInitialize)(this.ElementsDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
