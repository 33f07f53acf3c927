/*
 * Edits one execution status of a destination, listing its drug rows and, below them, the stock
 * lines that can be issued for the selected drug. On the first refresh, and again on F5 or after a
 * marking code is added, FillChild runs a named process and rebuilds the stock lines of each drug
 * row that has no procedure. RefreshData decides which controls are read-only from whether stock
 * lines already exist, from the status value and from the local storage settings. In scanner mode,
 * typing into the marking code box restarts a timer whose tick presses Add, so a scanned code is
 * submitted once input pauses.
 */
using PriteTra;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Commands;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Nodes;
using System;
using System.Windows.Forms;
using VCLib.Common;

namespace AKUZ.Client
{
public partial class DalleniaExecuteDestinationStatusForm : AKUZDataForm
    {
        #region PARAMETR

        public override string Caption
        {
            get
            {
                return "Выполнение назначений";
            }
        }

        /// <summary>
        /// The edited object, read from the form's data path; the cast throws if the form is bound
        /// to another type.
        /// </summary>
        private DEST_EXECUTE_ELEMENT_STATUS DestStatus
        {
            get
            {
                return (DEST_EXECUTE_ELEMENT_STATUS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Set once in the constructor; its division's name fills the header label in
        /// CustomInitControls.
        /// </summary>
        private POST CurrentPost;
        #endregion PARAMETR

        #region PRIVATE

        /// <summary>
        /// Feeds RemainsIGrid with the stock lines of whichever drug row is selected in
        /// ElementsDataGrid, once the two are connected in CustomInitControls.
        /// </summary>
        private DbcGridAdapter remainsAdapter = new DbcGridAdapter("RemainsConetext");
        /// <summary>
        /// True until the first RefreshData, which clears it so the automatic stock load runs only
        /// once per form instance.
        /// </summary>
        private bool internalRefresh = true;
        #endregion PRIVATE

        #region METHOD

        public DalleniaExecuteDestinationStatusForm(POST currentPost)
            : base()
        {
            InitializeComponent();
            CurrentPost = currentPost;
        }

        /// <summary>
        /// Binds the combo box, text boxes and drug grid to fields of the status object, then sets
        /// up the stock grid adapter.
        /// </summary>
        protected override void CustomInitControls()
        {
            //ОСНОВНЫЕ ПОЛЯ
            ExecutionTypeDbcComboBoxTbl.SetDataPath(DEST_EXECUTE_ELEMENT_STATUS.sichStatus);
            Connect(ExecutionTypeDbcComboBoxTbl);

            AddInfoTextBox.SetDataPath(DEST_EXECUTE_ELEMENT_STATUS.siaAdditionalInfo);
            Connect(AddInfoTextBox);

            PostTextBox.SetDataPath(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipPost, BaseObject.SSDisplayName));
            Connect(PostTextBox);

            ElementsDataGrid.SetDataPath(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes));
            // The drug grid shows each drug row's display name and its issued amount.
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(BaseObject.SSDisplayName))
                {
                    HeaderText = "Препарат",
                    Width = 450,
                    SortMode = DataGridViewColumnSortMode.Programmatic
                }
            );
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(DEST_EXECUTE_DRUG_BARCODE.siacAmount))
                {
                    HeaderText = "Выдано единиц товара",
                    Width = 50
                }
            );
            Connect(ElementsDataGrid);

            //РЕМАРКА и ГРИД остатков
            this.remainsAdapter.SetDataPath(new Path(DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutionWithoutStorages));
            this.remainsAdapter.NetGrid = RemainsIGrid;
            // In Childs mode, and once connected to the drug grid below, the adapter lists the
            // stock lines of the selected drug row.
            this.remainsAdapter.Mode = GridAdapter.AdapterMode.Childs;
            this.remainsAdapter.CanAddObjects = false;
            this.remainsAdapter.CanDeleteObjects = false;
            this.remainsAdapter.CanOpenObjects = false;
            this.remainsAdapter.AllowChangeColums = false;
            this.remainsAdapter.OnApplyChanges += new GridAdapter.ApplyChange(RemainsAdapter_OnApplyChanges);
            // Only a stock line's Amount can be edited; the other fields copied from stock stay
            // fixed.
            this.remainsAdapter.AlloyEditPaths = new PathsList(PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE.siaAmount);
            ElementsDataGrid.Connect(remainsAdapter);

            // Casts the post to RESOURCE to reach its division, so CurrentPost and its Division
            // must not be null here.
            Divisionlabel.Text = ((RESOURCE)CurrentPost).Division.Name.Value;
        }

        /// <summary>
        /// Redraws the drug grid after stock amounts are edited, so the drug rows reflect the
        /// change.
        /// </summary>
        void RemainsAdapter_OnApplyChanges()
        {
            ElementsDataGrid.RefreshData();
        }

        public override void RefreshData()
        {
            bool hasPatientAppointRequest = false;
            bool needFillPatientAppointRequest = true;
            // Both flags flip as soon as any drug row owns a stock line; the break leaves only the
            // inner loop, and later rows just set the same values again.
            foreach (DEST_EXECUTE_DRUG_BARCODE padebc in DestStatus.DestExecuteDrugBarcodes)
            {
                foreach (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE pa in padebc.PatientAppointmentExecutionWithoutStorages)
                {
                    needFillPatientAppointRequest = false;
                    hasPatientAppointRequest = true;
                    break;

                }
            }

            // Manual mode enables Add; the check below may still disable it.
            AddButton.Enabled = !ScannerCheckBox.Checked; 

            // Existing stock lines lock the whole form, and status _1 additionally locks both
            // grids.
            ForceReadOnly = hasPatientAppointRequest;
            remainsAdapter.ForceReadOnly = DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1 || ForceReadOnly;
            ElementsDataGrid.ForceReadOnly = DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1 || ForceReadOnly;

            //если запрещено создание штрихкодов
            if (ForceReadOnly || LocalConfiguration.Storage == null || !LocalConfiguration.Storage.Mark.Value)
            {
                // Marking input is switched off when the form is locked, when no local storage is
                // configured, or when that storage has its Mark flag off.
                MarkTextBox.Enabled = false;
                AddButton.Enabled = false;
                ScannerCheckBox.Enabled = false;
            }

            // The automatic load runs only when no stock lines exist and the status is not _1; it
            // passes needRefresh false, so FillChild does not call RefreshData back into this
            // method.
            if (this.internalRefresh)//Заполнение дочерних объектов сработает только один раз для упрощения разработок компонентов
            {
                this.internalRefresh = false;
                if (needFillPatientAppointRequest && !hasPatientAppointRequest && DestStatus.Status.Value != (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1)
                {
                    FillChild(false, null);
                }
            }

            // Once the status object is saved with a status value, the status choice can no longer
            // be changed.
            if (!DestStatus.IsNew && !DestStatus.Status.IsNull)
            {
                ExecutionTypeDbcComboBoxTbl.ForceReadOnly = true;
            }

            base.RefreshData();
        }

        /// <summary>
        /// Adds the paths the form reads so they load with the object: drug row executions and
        /// amounts, the component's international and trade names used by the stock filter in
        /// FillChild, the posting date, and the patient reached through the destination and
        /// ambulance card.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection tclRequiredAttributes = base.GetRequiredAttributes(context);
            tclRequiredAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions));
            tclRequiredAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, DEST_EXECUTE_DRUG_BARCODE.siacAmount));



            tclRequiredAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, DEST_EXECUTE_DRUG_BARCODE.sipHospitalDestinationLekComponent, HOSPITAL_DESTINATION_LEK_COMPONENT.sipCMnn));
            tclRequiredAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, DEST_EXECUTE_DRUG_BARCODE.sipHospitalDestinationLekComponent, HOSPITAL_DESTINATION_LEK_COMPONENT.sipCTrn));

            tclRequiredAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.siaPostingDate));
            tclRequiredAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            
            return tclRequiredAttributes;
        }

        /// <summary>
        /// F5 reloads stock only after confirmation and only while the form is editable; the key is
        /// consumed even when the answer is No, and other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!ForceReadOnly && keyData == Keys.F5)
            {
                if (MessageBox.Show("Вы уверены, что хотите обновить список ЛС?", "Обновление списка элементов", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    FillChild(true, null);
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Обновление UI
        /// <summary>
        /// Does nothing for status _1. sgtin is null for the automatic and F5 loads and holds the
        /// parsed code when called from Add. needRefresh marks a changed form dirty and refreshes
        /// it; RefreshData passes false to avoid recursion.
        /// </summary>
        private void FillChild(bool needRefresh, string sgtin)
        {
            if (DestStatus.Status.Value != (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1)
            {
                bool showMessage = false;
                bool hasChanges = false;
                foreach (DEST_EXECUTE_DRUG_BARCODE padebc in DestStatus.DestExecuteDrugBarcodes)
                {
                    // Rows tied to a procedure keep their stock lines untouched and do not count
                    // as a change.
                    if (padebc.HospitalDestinationLekComponent.Procedure == null)
                    {
                        hasChanges = true;
                        // Each call drops the previous rows and reloads them. The process runs on
                        // the status and returns the order's stock, narrowed by the SGTIN when one
                        // is given; each drug row keeps the stock of its drug.
                        padebc.PatientAppointmentExecutionWithoutStorages.RemoveAll();
                        // The process runs once for each qualifying drug row, given the adapter's
                        // required paths so the returned items carry what the stock grid shows.
                        Process getRemains = new Process("GetStorageRemainsFromDalleniaProcess", DestStatus);
                        getRemains.SetParameterValue("BGPathCollection", this.remainsAdapter.GetRequiredAttributes(null));
                        if (!String.IsNullOrEmpty(sgtin))
                        {
                            getRemains.SetParameterValue("Sgtin", sgtin);
                        }
                        foreach (REMAINS_FROM_DALLENIA item in (QueryResult)getRemains.Run()["Remains"])
                        {
                            // Items without a bill of goods cannot be matched to a drug, so they
                            // are skipped and one notice is shown after all rows.
                            if (item.BillOfGoods != null)
                            {
                                // A trade-name component takes stock of its trade name; one with only
                                // an international name takes stock of that name.
                                HOSPITAL_DESTINATION_LEK_COMPONENT component = padebc.HospitalDestinationLekComponent;
                                PHARM.Entities.C_TRN trn = item.BillOfGoods.CTrn;
                                // When the component has neither a trade name nor an international
                                // name, every item is kept. Example: a component with
                                // international name X and no trade name keeps an item whose trade
                                // name maps to X and skips an item with no trade name.
                                if (component.CTrn != null ? !BaseObject.Equals(trn, component.CTrn) : component.CMnn != null && (trn == null || !BaseObject.Equals(trn.CMnn, component.CMnn)))
                                {
                                    continue;
                                }
                                PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE pad = (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE)padebc.PatientAppointmentExecutionWithoutStorages.AddNewChild();
                                pad.RemainsFromDallenia = item;
                                // New lines start with nothing issued; the user enters the amount
                                // in the stock grid.
                                pad.Amount.Value = 0;
                                pad.BillOfGoods = item.BillOfGoods;
                                pad.Serial.Value = item.Serial.Value;
                                pad.LotNumber.Value = item.LotNumber.Value;
                                if (!item.Price.IsNull)
                                {
                                    pad.Price.Value = item.Price.Value;
                                }
                                if (!item.ExpirationDate.IsNull)
                                {
                                    // The date arrives as an eight-digit year-month-day string;
                                    // any other shape makes ParseExact throw FormatException.
                                    pad.ExpirationDate.Value = DateTime.ParseExact(item.ExpirationDate.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                                }
                                pad.PaymentType.Value = item.PaymentType.Value;
                                pad.PackageType.Value = item.PackageType.Value;
                            }
                            else
                            {
                                showMessage = true;
                            }
                        }
                    }
                }
                if (showMessage)
                {
                    MessageBox.Show("Не удалось отобразить часть остатков, проблемы с актуальностью справочника препаратов!", "Получение остатков", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Uses the non-short-circuit &, but both must still be true: a row was reloaded
                // and the caller asked for a refresh.
                if (hasChanges & needRefresh)
                {
                    SetDirty();
                    RefreshData();
                }
            }
        }
        #endregion Обновление UI

        #region EVENT

        /// <summary>
        /// Runs after a status is picked: re-applies the grid locks for the new status, zeroes the
        /// issued amount of every drug row when the status is _1, then redraws both grids.
        /// </summary>
        private void ExecutionTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            this.remainsAdapter.ForceReadOnly = DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1 || ForceReadOnly;
            ElementsDataGrid.ForceReadOnly = DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1 || ForceReadOnly;

            foreach (DEST_EXECUTE_DRUG_BARCODE padebc in DestStatus.DestExecuteDrugBarcodes)
            {
                //Очищаем количество выдачи при смене статуса
                //предполагаем что дочек тут одна или не одной нет
                if (DestStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS._Status._1)
                {
                    padebc.Amount.Value = 0;
                } 
            }
            this.remainsAdapter.RefreshData();
            ElementsDataGrid.RefreshData();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Acts only while a drug row is selected; otherwise Add does nothing.
            if (ElementsDataGrid.SelectedObject is DEST_EXECUTE_DRUG_BARCODE)
            {
                string mark = MarkTextBox.Text;
                // Clearing the box first keeps the next scan from appending to this code; in
                // scanner mode the clear restarts the timer, whose tick then finds the box empty
                // and stops.
                MarkTextBox.Text = String.Empty;
                if (!String.IsNullOrEmpty(mark))
                {
                    // The parser returns an "error" text and an "sgtin" value; a non-empty error
                    // stops here with nothing reloaded.
                    System.Collections.Generic.Dictionary<String, String> result = STOR.Entities.STORAGE_INVOICE.GetParametrs(mark, ScannerCheckBox.Checked);
                    if (!String.IsNullOrEmpty(result["error"]))
                    {
                        MessageBox.Show(result["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The reload replaces the stock lines of every procedure-less drug row with
                    // those matching the code, not only the selected row's.
                    FillChild(true, result["sgtin"]);
                }
                else
                {
                    MessageBox.Show("Поле код маркировки не заполнено!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            
        }


        /// <summary>
        /// Add is for typed codes; scanned codes are submitted by the timer instead.
        /// </summary>
        private void ScannerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AddButton.Enabled = !ScannerCheckBox.Checked;
        }

        private void MarkCodeTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each pause in input fire the tick just once.
            MarkCodeTimer.Stop();
            if (!String.IsNullOrEmpty(MarkTextBox.Text))
            {
                AddButton_Click(sender, new EventArgs());
            }
        }

        private void MarkTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each change restarts the 500 ms countdown, so Add fires only after input has paused
            // that long.
            if (ScannerCheckBox.Checked)
            {
                MarkCodeTimer.Stop();
                MarkCodeTimer.Start();
            }
        }
        #endregion EVENT
        #endregion METHOD

    }
}
