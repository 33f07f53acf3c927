/*
 * Shows one set of prescription execution elements for a division and worker, lets the user mark
 * each as executed or not, and links executed drugs to warehouse remains before saving. Clicking a
 * row creates its execution status and drug barcode records through CreateStatus, then
 * FillRemainsGrid fetches remains for each barcode and shows the resulting execution rows in the
 * lower grid. Editing a row's status to NotExecute drops those rows, and Delete removes the status
 * completely. A marking code, typed or scanned, reruns FillRemainsGrid with that code as a filter.
 * Saving validates each executed status and saves all statuses in one composite process, then
 * closes the form.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ProcessForm;
using PriteTra.UI.Utils;
using STOR.Entities;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VCLib.Common;

using VCLib.Entities.UtilityComponents;
using VCLib.WinForms.Controls.NetGrid;

using POST = AKUZ.Entities.POST;
namespace AKUZ.Client
{
    /// <summary>
    /// Окно выполнения назначений (истории)
    /// </summary>
    public partial class DalleniaMasExecuteDestinationStatusForm : BaseForm
    {
        /// <summary>
        /// Назначения
        /// </summary>
        public class StatusDestination
        {
            /// <summary>
            /// Выполненный препарат
            /// </summary>
            public BaseObject Component;
            /// <summary>
            /// Название препарата
            /// </summary>
            public string ComponentName;
            /// <summary>
            /// Баркод препарата
            /// </summary>
            public string BarCode;
            /// <summary>
            /// Доза
            /// </summary>
            public int Dose;
        }

        /// <summary>
        /// Отделение
        /// </summary>
        private Guid divisionID;
        /// <summary>
        /// Дата и время выполнения
        /// </summary>
        private DateTime currentDateTime;
        /// <summary>
        /// Сотрудник
        /// </summary>
        private POST worker;
        /// <summary>
        /// Адаптер для грида назначений
        /// </summary>
        private QueryResultGridAdapter destGridAdapter;
        /// <summary>
        /// Адаптер для грида медикаментов со склада
        /// </summary>
        private QueryResultGridAdapter remainsGridAdapter;
        /// <summary>
        /// Список назначений
        /// </summary>
        public List<StatusDestination> Destinations;
        /// <summary>
        /// Последнее выбранное назначение
        /// </summary>
        private DESTINATION_EXECUTE_ELEMENT lastSelectDee;

        /// <summary>
        /// Название формы
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Выполнение назначений";
            }
        }

        /// <summary>
        /// The worker and date are kept for CreateStatus, which stamps them on every new status; qr
        /// supplies the execution elements shown in the upper grid.
        /// </summary>
        public DalleniaMasExecuteDestinationStatusForm(DateTime currentDateTime, DIVISION division, POST worker, QueryResult qr)
        {
            InitializeComponent();

            // The two context names choose the grid layouts; both adapters share the schema
            // component taken from this form.
            destGridAdapter = new QueryResultGridAdapter("DestinationContext", UIHelper.GetSchemaComponent(this));
            remainsGridAdapter = new QueryResultGridAdapter("RemainsContextMass", UIHelper.GetSchemaComponent(this));

            Divisionlabel.Text = division.Name.Value;
            Postlabel.Text = worker.DisplayName;

            this.currentDateTime = currentDateTime;
            divisionID = division.DivisionID.Value;
            this.worker = worker;

            destGridAdapter.QueryResult = qr;
            destGridAdapter.entityName = "AKUZ.DESTINATION_EXECUTE_ELEMENT";

            destGridAdapter.NetGrid = DestsIGrid;
            destGridAdapter.Mode = QueryResultGridAdapter.AdapterMode.QueryResultMode;
            destGridAdapter.AllowChangeColums = false;
            // Only the status value of an element's execution status can be edited in the upper
            // grid; every other column is read-only.
            destGridAdapter.AlloyEditPaths = new PathsList(new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus));

            DestsIGrid.SelectionMode = iGSelectionMode.One;
            DestsIGrid.RowMode = true;
            // The CellClick handler and the edit callback both act on the first selected row, so
            // single-row selection is what they rely on.
            DestsIGrid.CellClick += DestsIGrid_CellClick;
            destGridAdapter.OnValueEdited += new GridAdapter.OnCellEdited(DestGridAdapter_OnValueEdited);
            destGridAdapter.RefreshData();

            // In scanner mode the timer submits the code by itself, so the button is only needed
            // for manual entry.
            AddButton.Enabled = !ScannerCheckBox.Checked;

            // Marking input is blocked on a read-only form, when no local storage is configured,
            // or when that storage does not have marking turned on. Because the checkbox is also
            // disabled, its handler cannot re-enable the button later.
            if (this.ForceReadOnly || LocalConfiguration.Storage == null || !LocalConfiguration.Storage.Mark.Value)
            {
                MarkTextBox.Enabled = false;
                AddButton.Enabled = false;
                ScannerCheckBox.Enabled = false;
            }
        }

        #region Обработка событий грида назначений

        /// <summary>
        /// Обработка события выделения назначения (строки грида)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DestsIGrid_CellClick(object sender, VCLib.WinForms.Controls.NetGrid.iGCellClickEventArgs e)
        {
            // Reads the element behind the selected row through the GridDataRow kept in the row's
            // Tag.
            if (DestsIGrid.SelectedRows.Count > 0)
            {
                GridDataRow row = DestsIGrid.SelectedRows[0].Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    // Comparing with lastSelectDee means a repeat click on the same row does
                    // nothing, so remains are not fetched again until another row is chosen or
                    // Delete resets the field.
                    if (dee != null && !BaseObject.Equals(lastSelectDee, dee))
                    {
                        lastSelectDee = dee;
                        // A row that has no status gets one with the Execute value and one barcode
                        // per drug component, so the user sees an execution record as soon as the
                        // row is picked.
                        if (dee.DestExecuteElementStatus == null)
                        {
                            CreateStatus(dee);
                            destGridAdapter.RefreshData();

                            // RefreshData rebuilds the rows, so the current row is found again by
                            // comparing elements and reselected. Without this, the selection would
                            // no longer match the element just given a status.
                            foreach (iGRow dgRow in DestsIGrid.Rows)
                            {
                                GridDataRow tagRow = dgRow.Tag as GridDataRow;
                                if (tagRow != null)
                                {
                                    DESTINATION_EXECUTE_ELEMENT destExecEl = tagRow.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                                    if (destExecEl != null && DESTINATION_EXECUTE_ELEMENT.Equals(destExecEl, dee))
                                    {
                                        DestsIGrid.SetCurRow(dgRow.Index);
                                        break;
                                    }
                                }
                            }
                        }
                        // Runs for both new and existing statuses. For a status that is not
                        // Execute, it only shows whatever execution rows already exist.
                        FillRemainsGrid(dee, null);
                    }
                }
            }
        }

        /// <summary>
        /// Обработка события редактирования ячейки в гриде назначений
        /// </summary>
        /// <param name="bo"></param>
        /// <param name="path"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private bool DestGridAdapter_OnValueEdited(BaseObject bo, Path path, object oldValue, object newValue)
        {
            // The edited element is taken from the selected row and not from bo, so it is always
            // the element whose row is active.
            if (DestsIGrid.SelectedRows.Count > 0)
            {
                GridDataRow row = DestsIGrid.SelectedRows[0].Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    if (dee != null && dee.DestExecuteElementStatus != null)
                    {
                        // Moving a status to NotExecute drops every execution row under its
                        // barcodes, so no warehouse quantity stays linked to a step that was not
                        // performed.
                        if (dee.DestExecuteElementStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS.DEExecuteElementStatus.NotExecute)
                        {
                            // очищаем записи об использовании МАТЕРИАЛЬНЫХ ценностей при 'Не выполнен'
                            foreach (DEST_EXECUTE_DRUG_BARCODE deDrugBarcode in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                            {
                                deDrugBarcode.PatientAppointmentExecutionWithoutStorages.RemoveAll();
                            }

                            // Empties the lower grid, because the element it was showing no longer
                            // has any rows.
                            RefreshRemainsGrid(new QueryResult());
                        }
                        else if (dee.DestExecuteElementStatus == null)
                        {
                            CreateStatus(dee);
                            destGridAdapter.RefreshData();

                            foreach (iGRow dgRow in DestsIGrid.Rows)
                            {
                                GridDataRow tagRow = dgRow.Tag as GridDataRow;
                                if (tagRow != null)
                                {
                                    DESTINATION_EXECUTE_ELEMENT destExecEl = tagRow.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                                    if (destExecEl != null && DESTINATION_EXECUTE_ELEMENT.Equals(destExecEl, dee))
                                    {
                                        DestsIGrid.SetCurRow(dgRow.Index);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns true in every case, whatever branch ran.
            return true;
        }
        #endregion

        /// <summary>
        /// Заполнение грида медикаментов со склада
        /// </summary>
        /// <param name="dee">Назначение для медикамента</param>
        /// <param name="sgtin"></param>
        private void FillRemainsGrid(DESTINATION_EXECUTE_ELEMENT dee, string sgtin)
        {
            // Set when any returned remain has no bill of goods. It leads to a single notice after
            // all barcodes are processed, however many remains were skipped.
            bool nullBillGoods = false;

            // Remains are fetched only for an Execute status. The caller must make sure the status
            // exists, because it is read here without a null check.
            if (dee.DestExecuteElementStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS.DEExecuteElementStatus.Execute)
            {
                foreach (DEST_EXECUTE_DRUG_BARCODE deDrugBarcode in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                {
                    // A barcode qualifies only when its component has no procedure and the barcode
                    // has no execution rows yet. Once rows exist, a second call for the same
                    // element, even one with a scanned code, shows the existing rows and adds
                    // none.
                    if (deDrugBarcode.HospitalDestinationLekComponent.Procedure == null && deDrugBarcode.PatientAppointmentExecutionWithoutStorages.Count == 0)
                    {
                        // One warehouse process runs for each qualifying barcode, on the order's
                        // status. Of the remains it returns, the barcode keeps those of its drug.
                        VCLib.Common.Process loadParamProcess = new VCLib.Common.Process("GetStorageRemainsFromDalleniaProcess", dee.DestExecuteElementStatus);
                        // When sgtin is null or empty, the Sgtin parameter is not set at all, so
                        // the process returns remains without that filter.
                        loadParamProcess.SetParameterValue("BGPathCollection", null);
                        if (!string.IsNullOrEmpty(sgtin))
                        {
                            loadParamProcess.SetParameterValue("Sgtin", sgtin);
                        }
                        ProcessOutput loadParamResults = loadParamProcess.Run();
                        // Each remain that matches the component's drug becomes one new execution
                        // row under this barcode, so N matching remains add N rows.
                        foreach (REMAINS_FROM_DALLENIA remainFromDallenia in (QueryResult)loadParamResults["Remains"])
                        {
                            if (remainFromDallenia.BillOfGoods != null)
                            {
                                // A trade-name component takes remains of its trade name; one with
                                // only an international name takes remains of that name.
                                HOSPITAL_DESTINATION_LEK_COMPONENT component = deDrugBarcode.HospitalDestinationLekComponent;
                                PHARM.Entities.C_TRN trn = remainFromDallenia.BillOfGoods.CTrn;
                                // Example: a component with a trade name keeps only remains whose
                                // bill of goods has that same trade name. A component with only an
                                // international name keeps remains whose trade name carries that
                                // international name, and drops remains with no trade name. A
                                // component with neither keeps every remain.
                                if (component.CTrn != null ? !BaseObject.Equals(trn, component.CTrn) : component.CMnn != null && (trn == null || !BaseObject.Equals(trn.CMnn, component.CMnn)))
                                {
                                    continue;
                                }
                                // The new row is a child of the barcode, so it is saved together
                                // with the status and removed by the RemoveAll calls.
                                PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE patientExecution = (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE)deDrugBarcode.PatientAppointmentExecutionWithoutStorages.AddNewChild();

                                patientExecution.RemainsFromDallenia = remainFromDallenia;
                                // The amount starts at zero. It is the only editable column in the
                                // lower grid, so the user enters the quantity actually used.
                                patientExecution.Amount.Value = 0;
                                patientExecution.BillOfGoods = remainFromDallenia.BillOfGoods;
                                patientExecution.Serial.Value = remainFromDallenia.Serial.Value;
                                patientExecution.LotNumber.Value = remainFromDallenia.LotNumber.Value;
                                // Price and expiration date are copied only when the remain has
                                // them. Otherwise the execution row keeps its own defaults.
                                if (!remainFromDallenia.Price.IsNull)
                                {
                                    patientExecution.Price.Value = remainFromDallenia.Price.Value;
                                }
                                if (!remainFromDallenia.ExpirationDate.IsNull)
                                {
                                    // The remain holds its expiration date as an eight-digit
                                    // year-month-day string. Any other format makes ParseExact
                                    // throw a FormatException, which stops the fill.
                                    patientExecution.ExpirationDate.Value = DateTime.ParseExact(remainFromDallenia.ExpirationDate.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                                }
                                patientExecution.PaymentType.Value = remainFromDallenia.PaymentType.Value;
                                patientExecution.PackageType.Value = remainFromDallenia.PackageType.Value;
                            }
                            else
                            {
                                nullBillGoods = true;
                            }
                        }
                    }
                }
            }

            if (nullBillGoods)
            {
                MessageBox.Show("Не удалось отобразить часть остатков, проблемы с актуальностью справочника препаратов!", "Получение остатков", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Gathers the execution rows from all barcodes of the element, including rows made by
            // earlier calls, into one list for the lower grid.
            QueryResult pal = new QueryResult();
            if (dee.DestExecuteElementStatus != null)
            {
                foreach (DEST_EXECUTE_DRUG_BARCODE deDrugBarcode in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                {
                    pal.AddRange(deDrugBarcode.PatientAppointmentExecutionWithoutStorages, false);
                }
            }
            RefreshRemainsGrid(pal);
        }

        /// <summary>
        /// Обновление грида медикаментов
        /// </summary>
        /// <param name="qr">Список объектов для грида</param>
        private void RefreshRemainsGrid(QueryResult qr)
        {
            // Every call binds the adapter again to the given rows and resets its settings, so the
            // lower grid always shows exactly qr.
            remainsGridAdapter.QueryResult = qr;
            remainsGridAdapter.NetGrid = RemainsIGrid;
            remainsGridAdapter.Mode = QueryResultGridAdapter.AdapterMode.QueryResultMode;
            remainsGridAdapter.AllowChangeColums = false;
            remainsGridAdapter.AlloyEditPaths = new PathsList(PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE.siaAmount);
            // Marks the next refresh as a first one for the adapter after each rebinding.
            remainsGridAdapter.firstRefresh = true;
            // An empty result has no row to carry the entity type, so the type is set by name
            // before the refresh.
            if (qr.Count == 0)
            {
                remainsGridAdapter.SetEntity("AKUZ.PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE");
            }
            remainsGridAdapter.RefreshData();
        }

        /// <summary>
        /// Создание объекта статуса выполнения
        /// </summary>
        /// <param name="dee"></param>
        private void CreateStatus(DESTINATION_EXECUTE_ELEMENT dee)
        {
            // Keeps an existing status as it is and only adds barcodes if it has none, so calling
            // this twice never gives an element a second status.
            if (dee.DestExecuteElementStatus == null)
            {
                // The status is made in the element's own apartment, which ties it to the same
                // unit of work as the element.
                dee.DestExecuteElementStatus = (DEST_EXECUTE_ELEMENT_STATUS)dee.Apartment.GetInstance("AKUZ.DEST_EXECUTE_ELEMENT_STATUS", true);
                dee.DestExecuteElementStatus.Status.Value = (int)DEST_EXECUTE_ELEMENT_STATUS.DEExecuteElementStatus.Execute;
                dee.DestExecuteElementStatus.Post = worker;
                dee.DestExecuteElementStatus.PostingDate.Value = currentDateTime;
                dee.DestExecuteElementStatus.DestinationExecuteElement = dee;
                dee.DestExecuteElementStatus = dee.DestExecuteElementStatus;

                // The real-date flag is copied only when the HospitalARMS client module is loaded;
                // otherwise the element's value is left unchanged.
                if (HospitalARMSClientModule.IsLoaded())
                {
                    dee.ShowRealDeclareDateTime.Value = HospitalARMSClientModule.UseRealData;
                }
            }

            // Example: a prescription with three drug components gets three barcodes, each with
            // Amount 1. Nothing is added when barcodes already exist.
            if (dee.DestExecuteElementStatus.DestExecuteDrugBarcodes.Count == 0)
            {
                foreach (HOSPITAL_DESTINATION_LEK_COMPONENT li in dee.HospitalDestination.HospitalDestinationLekComponents)
                {
                    DEST_EXECUTE_DRUG_BARCODE ding = (DEST_EXECUTE_DRUG_BARCODE)dee.DestExecuteElementStatus.DestExecuteDrugBarcodes.AddNewChild();
                    ding.HospitalDestinationLekComponent = li;
                    ding.Amount.Value = 1;
                }
            }
        }

        /// <summary>
        /// Escape asks before closing when changes exist, and Delete on the focused upper grid
        /// removes the selected element's status. All other keys, and Delete in other cases, go to
        /// the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Any row with a status counts as a change, including one created just by clicking
                // the row.
                bool exit = false;
                foreach (iGRow row in DestsIGrid.Rows)
                {
                    GridDataRow tagRow = row.Tag as GridDataRow;
                    if (tagRow != null)
                    {
                        DESTINATION_EXECUTE_ELEMENT destExecEl = tagRow.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                        if (destExecEl != null && destExecEl.DestExecuteElementStatus != null)
                        {
                            exit = true;
                            break;
                        }
                    }
                }
                // Without changes the form closes at once; with changes it closes only if the user
                // answers Yes. In both cases the key is handled here.
                if (!exit || MessageBox.Show("Данные на форме были изменены, закрыть форму?", "Закрытие!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    CloseFormProcess.Run(this, false);
                }

                return true;
            }
            else if (keyData == Keys.Delete)
            {
                // Delete acts only while the upper grid has focus, so the key still works normally
                // in the marking text box and the lower grid.
                if (DestsIGrid.SelectedRows.Count > 0 && DestsIGrid.Focused)
                {
                    GridDataRow row = DestsIGrid.SelectedRows[0].Tag as GridDataRow;
                    if (row != null)
                    {
                        DESTINATION_EXECUTE_ELEMENT destExecElem = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                        if (destExecElem != null)
                        {
                            if (destExecElem.DestExecuteElementStatus != null)
                            {
                                // Dropping the status also drops its barcodes and execution rows
                                // from this element. Clearing lastSelectDee lets the next click on
                                // the same row create a fresh status.
                                destExecElem.DestExecuteElementStatus = null;
                                lastSelectDee = null;
                                destGridAdapter.RefreshData();

                                RefreshRemainsGrid(new QueryResult());

                                // Returning true consumes the key. When the row has no status,
                                // Delete falls through to the base handler.
                                return true;
                            }
                        }
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Сохранение выполнения назначений
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Savebutton_Click(object sender, EventArgs e)
        {
            // The blank process works as a container, so all the save steps run together in a
            // single Run call.
            VCLib.Common.Process proc = new VCLib.Common.Process("BLANK_PROCESS");
            foreach (iGRow dgRow in DestsIGrid.Rows)
            {
                GridDataRow row = dgRow.Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    if (dee != null && dee.DestExecuteElementStatus != null)
                    {
                        // NotExecute statuses skip validation and have their execution rows
                        // removed before they are added to the save.
                        if (dee.DestExecuteElementStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS.DEExecuteElementStatus.NotExecute)
                        {
                            // для назначений 'Не выполнен' не проводим валидацию
                            // очищаем записи об использовании МАТЕРИАЛЬНЫХ ценностей при 'Не выполнен'
                            foreach (DEST_EXECUTE_DRUG_BARCODE deDrugBarcode in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                            {
                                deDrugBarcode.PatientAppointmentExecutionWithoutStorages.RemoveAll();
                            }
                        }
                        else
                        {
                            // Validation stops at the first executed status with errors. That row
                            // is selected and its messages are shown, and the return means no row
                            // at all is saved, not even the rows that passed earlier.
                            ValidateErrorsCollection errors = dee.DestExecuteElementStatus.Validate();
                            if (errors.Count > 0)
                            {
                                destGridAdapter.SelectedObject = dee;
                                DestsIGrid.Focus();

                                StringBuilder messages = new StringBuilder();
                                foreach (KeyValuePair<KernelId, Dictionary<string, string>> kw in errors)
                                {
                                    foreach (string key in kw.Value.Values)
                                    {
                                        messages.AppendLine(key);
                                    }
                                }
                                MessageBox.Show(messages.ToString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                return;
                            }
                        }
                        // Only rows with a status are saved; elements the user never touched are
                        // left out.
                        proc.Add(SaveProcess.Create(dee));
                    }
                }
            }
            // The form closes right after the run, on the same path as Escape with no changes.
            proc.Run();
            CloseFormProcess.Run(this, false);
        }

        #region Добавление маркированного товара

        /// <summary>
        /// Кнопка 'Добавить'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddButton_Click(object sender, EventArgs e)
        {
            // With no selected row, a notice is shown. A selected row whose status is missing or
            // not Execute does nothing and leaves the entered code in the box.
            if (DestsIGrid.SelectedRows.Count > 0)
            {
                GridDataRow row = DestsIGrid.SelectedRows[0].Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    if (dee != null && dee.DestExecuteElementStatus != null && dee.DestExecuteElementStatus.Status.Value == (int)DEST_EXECUTE_ELEMENT_STATUS.DEExecuteElementStatus.Execute)
                    {
                        string mark = MarkTextBox.Text;
                        // Clearing the box raises TextChanged, which restarts the scanner timer in
                        // scanner mode. The next tick then finds the box empty and stops the timer
                        // without acting.
                        MarkTextBox.Text = string.Empty;

                        if (!string.IsNullOrEmpty(mark))
                        {
                            // The scanner flag is passed along with the code. A non-empty error
                            // entry in the result stops the add after showing that entry.
                            Dictionary<string, string> paramsList = STORAGE_INVOICE.GetParametrs(mark, ScannerCheckBox.Checked);
                            if (!string.IsNullOrEmpty(paramsList["error"]))
                            {
                                MessageBox.Show(paramsList["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }

                            // The code's sgtin filters the warehouse query, but it only adds rows
                            // for barcodes that have none yet.
                            FillRemainsGrid(dee, paramsList["sgtin"]);                            
                        }
                        else
                        {
                            MessageBox.Show("Поле код маркировки не заполнено!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
            }
            else
            {
                // The explicit return ends the method here, matching the error paths above.
                MessageBox.Show("Не выбрано назначение!", "Добавление маркированного товара", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Обработка ввода символов в поле 'Код маркировки'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MarkTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each change restarts the 500 ms timer, so it fires once, half a second after the
            // last character. A scanner's fast stream of characters then submits the whole code in
            // one go.
            if (ScannerCheckBox.Checked)
            {
                MarkCodeTimer.Stop();
                MarkCodeTimer.Start();
            }
        }

        /// <summary>
        /// Переключения состояния чек бокса 'Сканер'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScannerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Manual entry needs the button; scanner mode submits through the timer.
            AddButton.Enabled = !ScannerCheckBox.Checked;
        }

        /// <summary>
        /// Обработка окончания ввода символов марикровки с помощью сканера
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MarkCodeTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so it fires only once for each pause in input.
            MarkCodeTimer.Stop();
            if (!string.IsNullOrEmpty(MarkTextBox.Text))
            {
                // Reuses the button logic, so scanner input gets the same row and status checks
                // and the same error messages.
                AddButton_Click(sender, new EventArgs());
            }
        }
        #endregion
    }
}
