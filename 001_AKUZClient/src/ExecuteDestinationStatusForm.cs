/*
 * Lets a worker set the execution status of each listed destination element and choose stock
 * remains to write off against that element's drug components. The constructor binds the given
 * query result to the upper grid. Selecting a row, or editing its status, calls CreateStatus,
 * which builds the status object and one barcode line per drug component the first time it is
 * needed. FillRemainsGrid then loads candidate remains into the lower grid through
 * RefreshRemainsGrid. Marked goods come in by mark code, which the timer can submit after scanner
 * input, or by picking from a list. Save validates every status and runs one combined save
 * process; Escape and Delete guard and discard the statuses.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.WinForms.Controls.NetGrid;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes;
using VCLib.Common;
using System.IO;
using PriteTra.UI.Common;
using System.Drawing;
using VCLib.Entities;
using PriteTra.UI;
using STOR.Entities;
using VMP.Entities;
using PHARM.Entities;
using VCLib.Extensions.BaseObject;

using Path = PriteTra.Expression.Path;
using POST = AKUZ.Entities.POST;
namespace AKUZ.Client
{
    public partial class ExecuteDestinationStatusForm : BaseForm
    {
        public class StatusDestination
        {
            public BaseObject Component;
            public string ComponentName;
            public string BarCode;
            public int Dose;
        }

        private Guid divisionID;
        /// <summary>
        /// Stamped as PostingDate on each status object that CreateStatus creates.
        /// </summary>
        private DateTime currentDateTime;
        /// <summary>
        /// Assigned as Post on each new status object in CreateStatus; it is also shown in
        /// Postlabel.
        /// </summary>
        private POST worker;
        /// <summary>
        /// Drives DestsIGrid from the query result passed to the constructor; its edit event is
        /// what refreshes the lower grid after a status change.
        /// </summary>
        private QueryResultGridAdapter destGridAdapter;
        /// <summary>
        /// Drives RemainsIGrid; RefreshRemainsGrid rebinds it with a new result every time, so it
        /// never holds rows of two destinations at once.
        /// </summary>
        private QueryResultGridAdapter remainsGridAdapter;
        /// <summary>
        /// Назначения.
        /// </summary>
        public List<StatusDestination> Destinations;
        /// <summary>
        /// Element whose remains were last loaded by a click. DestsIGrid_CellClick compares against
        /// it so clicking the same row again does not query again, and the Delete key resets it to
        /// null so the next click rebuilds the rows.
        /// </summary>
        private DESTINATION_EXECUTE_ELEMENT lastSelectDee;

        public override string Caption
        {
            get 
            {
                return "Выполнение назначений";
            }
        }

        /// <summary>
        /// The qr argument holds the destination execution elements shown in the upper grid.
        /// Division and worker are shown in the labels; the worker and currentDateTime are kept for
        /// new status objects.
        /// </summary>
        public ExecuteDestinationStatusForm(DateTime currentDateTime, DIVISION division, POST worker, QueryResult qr)
        {
            this.InitializeComponent();

            destGridAdapter = new QueryResultGridAdapter("DestinationContext", UIHelper.GetSchemaComponent(this));
            remainsGridAdapter = new QueryResultGridAdapter("RemainsContextMass", UIHelper.GetSchemaComponent(this));

            Divisionlabel.Text = division.Name.Value;
            Postlabel.Text = worker.DisplayName;
            this.currentDateTime = currentDateTime;
            this.divisionID = division.DivisionID.Value;
            this.worker = worker;

            destGridAdapter.QueryResult = qr;
            destGridAdapter.entityName = DESTINATION_EXECUTE_ELEMENT._Entity;
            destGridAdapter.NetGrid = this.DestsIGrid;
            destGridAdapter.Mode = GridAdapter.AdapterMode.Multi;
            destGridAdapter.AllowChangeColums = false;
            // Only the Status field, reached through the element's status link, is editable in the
            // destinations grid. Each such edit raises OnValueEdited.
            destGridAdapter.AlloyEditPaths = new PathsList(
                new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus));
            // Whole-row selection lets every handler read the chosen element from SelectedRows[0].
            this.DestsIGrid.SelectionMode = VCLib.WinForms.Controls.NetGrid.iGSelectionMode.SelectRows;
            this.DestsIGrid.RowMode = true;
            this.DestsIGrid.CellClick += new VCLib.WinForms.Controls.NetGrid.iGCellClickEventHandler(DestsIGrid_CellClick);
            destGridAdapter.OnValueEdited += new GridAdapter.OnCellEdited(DestGridAdapter_OnValueEdited);
            // Loads qr into DestsIGrid. No status objects exist yet at this point; they are
            // created lazily on selection.
            destGridAdapter.RefreshData();
            // In scanner mode the button is disabled because codes are submitted by MarkCodeTimer
            // instead. The designer starts ScannerCheckBox checked, so the button starts disabled.
            AddButton.Enabled = !ScannerCheckBox.Checked;
            // All marking controls are switched off when the form is read-only, when no local
            // storage is configured, or when its Mark flag is false. This runs after the previous
            // line, so it overrides that line's setting of AddButton.
            if (ForceReadOnly || AKUZ.Entities.LocalConfiguration.Storage == null || !AKUZ.Entities.LocalConfiguration.Storage.Mark.Value)
            {
                MarkLinkLabel.Enabled = false;
                MarkTextBox.Enabled = false;
                AddButton.Enabled = false;
                ScannerCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after a status cell edit. It works on the currently selected row rather than on the
        /// bo argument, and it always returns true.
        /// </summary>
        private bool DestGridAdapter_OnValueEdited(BaseObject bo, Path path, object oldValue, object newValue)
        {
            // обновление остатков
            if (DestsIGrid.SelectedRows.Count > 0)
            {
                // The grid row's Tag carries the GridDataRow that wraps the business object. A
                // missing or foreign Tag leaves the lower grid untouched.
                GridDataRow row = (DestsIGrid.SelectedRows[0] as iGRow).Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    if (dee != null && dee.DestExecuteElementStatus != null)
                    {
                        // Status 1 drops every execution row from every barcode line, so nothing
                        // remains to be written off for this element. An empty result then clears
                        // the lower grid.
                        if (dee.DestExecuteElementStatus.Status.Value == 1)
                        {
                            foreach (BaseObject obj in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                            {
                                DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)obj;
                                dedb.PatientAppointmentExecutions.RemoveAll();
                            }
                            // An empty QueryResult still keeps the grid's columns, because
                            // RefreshRemainsGrid sets the entity explicitly when there are no
                            // rows.
                            RefreshRemainsGrid(new QueryResult());
                        }
                        else
                        {
                            if (dee.DestExecuteElementStatus == null)
                            {
                                CreateStatus(dee);
                                destGridAdapter.RefreshData();
                                foreach (iGRow r in DestsIGrid.Rows)
                                {
                                    GridDataRow row1 = r.Tag as GridDataRow; 
                                    if (row1 != null)
                                    {
                                        DESTINATION_EXECUTE_ELEMENT dee1 = row1.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                                        if (dee1 != null && BaseObject.Equals(dee1, dee))
                                        {
                                            DestsIGrid.SetCurRow(r.Index);
                                            break;
                                        }
                                    }
                                }
                            }
                            // For status 0 this loads candidate remains for lines that have none
                            // yet. For any other value it only redisplays the execution rows that
                            // already exist.
                            FillRemainsGrid(dee);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Выделение назначения в таблице.
        /// </summary>
        private void DestsIGrid_CellClick(object sender, VCLib.WinForms.Controls.NetGrid.iGCellClickEventArgs e)
        {

            // Acts only when the selection moves to a different element than lastSelectDee.
            // Re-clicking the same row keeps any amounts the user has typed without querying
            // again.
            if (DestsIGrid.SelectedRows.Count > 0)
            {
                GridDataRow row = (DestsIGrid.SelectedRows[0] as iGRow).Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    if (dee != null && !BaseObject.Equals(lastSelectDee, dee))
                    {
                        lastSelectDee = dee;
                        // The first selection of an element creates its status object and barcode
                        // lines. RefreshData then rebuilds the grid rows, which loses the current
                        // row.
                        if (dee.DestExecuteElementStatus == null)
                        {
                            CreateStatus(dee);
                            destGridAdapter.RefreshData();
                            // The new rows are searched for the element equal to the clicked one,
                            // and that row is made current again. Without this step the selection
                            // would jump after the refresh.
                            foreach (iGRow r in DestsIGrid.Rows)
                            {
                                GridDataRow row1 = r.Tag as GridDataRow;
                                if (row1 != null)
                                {
                                    DESTINATION_EXECUTE_ELEMENT dee1 = row1.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                                    if (dee1 != null && BaseObject.Equals(dee1, dee))
                                    {
                                        DestsIGrid.SetCurRow(r.Index);
                                        break;
                                    }
                                }
                            }
                        }
                        // Runs on every newly selected element, whether its status was just
                        // created or already existed.
                        FillRemainsGrid(dee);
                    }
                }
            }
        }

        /// <summary>
        /// Обновление таблицы медикаментов.
        /// </summary>
        /// <param name="dee">Выбранное назначение.</param>
        private void FillRemainsGrid(DESTINATION_EXECUTE_ELEMENT dee)
        {
            // если выполняется
            if (dee.DestExecuteElementStatus.Status.Value == 0)
            {
                // перебор компонентов
                foreach (AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE dedb in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                {
                    // подбор медикаментов
                    if (dedb.HospitalDestinationLekComponent.Procedure == null && dedb.PatientAppointmentExecutions.Count == 0)
                    {
                        // Reads remains with the attribute set that execution rows need, so new
                        // execution rows can reference these objects directly.
                        Query query = new Query(STOR.Entities.REMAINS._Entity);
                        query.ReturnAttributes = AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions();
                        Criteria criteria = new Criteria();
                        // The serial-number criterion is applied only when the local storage
                        // exists and has Mark set.
                        if (AKUZ.Entities.LocalConfiguration.Storage != null && AKUZ.Entities.LocalConfiguration.Storage.Mark.Value)
                            criteria.Add(new Criterion(
                                new Path(STOR.Entities.REMAINS.siaGTINSerialNumber)
                                , new ConstOperand(string.Empty)));
                        // Remains must belong to the local storage and have an Amount greater than
                        // 0.
                        criteria.Add(new Criterion(
                            new Path(STOR.Entities.REMAINS.sipStorage)
                            , new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
                        criteria.Add(new Criterion(
                            new Path(STOR.Entities.REMAINS.siaAmount)
                            , new ConstOperand(0), PriteTra.Expression.CriterionOperator.Greater));
                        // A trade-name reference on the component takes priority. Example: with
                        // CTrn set, only remains whose bill of goods has that CTrn qualify. With
                        // only CMnn set, any trade name under that CMnn qualifies. With neither
                        // set, no drug filter is added and every remain in stock qualifies.
                        if (dedb.HospitalDestinationLekComponent.CTrn != null)
                            criteria.Add(new Criterion(
                                        new Path(
                                            REMAINS.sipBillOfGoods,
                                            BILL_OF_GOODS.sipCTrn)
                                        , new BaseObjectOperand(dedb.HospitalDestinationLekComponent.CTrn)));
                        else if (dedb.HospitalDestinationLekComponent.CMnn != null)
                            criteria.Add(new Criterion(
                                        new Path(
                                            REMAINS.sipBillOfGoods,
                                            BILL_OF_GOODS.sipCTrn,
                                            C_TRN.sipCMnn)
                                        , new BaseObjectOperand(dedb.HospitalDestinationLekComponent.CMnn)));
                        // The payment-type filter applies only to emergency events whose
                        // registration has a payment type. The Or group lets a remain pass on
                        // either of its two operands.
                        EMERGENCY_EVENT ee = dee.HospitalDestination.AmbulanceEvent as EMERGENCY_EVENT;
                        if (ee != null)
                        {
                            ENUMS _paymentType = ee?.MedicalcardRegistration?.PaymentType;
                            if (_paymentType != null)
                            {
                                Criteria cc = new Criteria(ConditionType.Or);
                                cc.Add(new Criterion(
                                            new Path(
                                                REMAINS.sipPaymentType,
                                                PAYMENT_TYPE.sipPaymentType)
                                            , new BaseObjectOperand(_paymentType)));
                                cc.Add(new Criterion(
                                            new Path(
                                                REMAINS.sipPaymentType,
                                                PAYMENT_TYPE.sipPaymentType)
                                            , new BaseObjectOperand(typeof(ENUMS))));
                                criteria.Add(cc);
                            }
                        }
                        query.Condition = criteria;
                        QueryResult remains = query.Run();
                        // Sorts by expiration date, with the single flag setting the direction for
                        // that one key. Execution rows are created in this order, so the grid
                        // lists them the same way.
                        LexemList ll = new LexemList();
                        ll.Add(REMAINS.siaExpirationDate);
                        remains.Sort(ll, new List<bool> { false });
                        QueryResult remainsResult = new QueryResult();
                        // Each remain found becomes a new child execution on the barcode line with
                        // Amount 0, so nothing is written off until the user enters an amount. A
                        // later call skips this line because its execution count is no longer
                        // zero.
                        foreach (REMAINS rem in remains)
                        {
                            PATIENT_APPOINTMENT_EXECUTION pae = (PATIENT_APPOINTMENT_EXECUTION)dedb.PatientAppointmentExecutions.AddNewChild();
                            pae.Remains = rem;
                            pae.PackageType = rem.PackageType;
                            pae.Amount.Value = 0;
                            // The patient is taken as the same object within the execution's
                            // apartment, so it belongs to the same object context as the
                            // execution.
                            pae.Patient = dee.HospitalDestination.AmbulanceCard.Patient.GetTheSame(pae.Apartment);
                            remainsResult.Add(pae);
                        }
                    }
                }
            }
            // заполнение таблицы
            QueryResult full_qr = new QueryResult();
            if (dee.DestExecuteElementStatus != null)
                foreach (AKUZ.Entities.DEST_EXECUTE_DRUG_BARCODE dedb in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                {
                    full_qr.AddRange(dedb.PatientAppointmentExecutions);
                }
            RefreshRemainsGrid(full_qr);
        }

        /// <summary>
        /// Every call rebinds the adapter completely and sets firstRefresh. Only the Amount path is
        /// editable, so users can change quantities but not the chosen remains.
        /// </summary>
        private void RefreshRemainsGrid(QueryResult qr)
        {
            remainsGridAdapter.QueryResult = qr;
            remainsGridAdapter.NetGrid = RemainsIGrid;
            remainsGridAdapter.Mode = GridAdapter.AdapterMode.Multi;
            remainsGridAdapter.AllowChangeColums = false;
            remainsGridAdapter.AlloyEditPaths = new PathsList(PATIENT_DRUG_DELIVERY.siaAmount);
            remainsGridAdapter.firstRefresh = true;
            // With no rows, the entity is set to the execution entity so the grid is still built
            // for that type.
            if (qr.Count == 0)
                remainsGridAdapter.SetEntity(PATIENT_APPOINTMENT_EXECUTION._Entity);
            remainsGridAdapter.RefreshData();
        }

        /// <summary>
        /// Both halves are idempotent: an existing status is kept, and barcode lines are added only
        /// when the status has none. Calling it twice therefore never duplicates lines.
        /// </summary>
        private void CreateStatus(DESTINATION_EXECUTE_ELEMENT dee)
        {
            // создание объекта для статуса выполнения назначения
            if (dee.DestExecuteElementStatus == null)
            {
                // The new status starts at Status 0, which is the only value under which drugs are
                // matched and added. It is stamped with the form's worker and date and linked back
                // to the element.
                dee.DestExecuteElementStatus = (DEST_EXECUTE_ELEMENT_STATUS)dee.Apartment.GetInstance(DEST_EXECUTE_ELEMENT_STATUS._Entity, true);
                dee.DestExecuteElementStatus.Status.Value = 0;
                dee.DestExecuteElementStatus.Post = worker;
                dee.DestExecuteElementStatus.PostingDate.Value = currentDateTime;
                dee.DestExecuteElementStatus.DestinationExecuteElement = dee;
                dee.DestExecuteElementStatus = dee.DestExecuteElementStatus; // раннее связывание
                // The ShowRealDeclareDateTime flag is copied only when that client module is
                // loaded; otherwise it is left as it was.
                if (HospitalARMSClientModule.IsLoaded())
                    dee.ShowRealDeclareDateTime.Value = HospitalARMSClientModule.UseRealData;
            }
            // Creates one line per drug component of the hospital destination, each with Amount 1.
            // Example: a destination with three components gets three lines, and each line
            // receives its own execution rows later.
            if (dee.DestExecuteElementStatus.DestExecuteDrugBarcodes.Count == 0)
            {
                foreach (HOSPITAL_DESTINATION_LEK_COMPONENT hospDestLekComp in dee.HospitalDestination.HospitalDestinationLekComponents)
                {
                    DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)dee.DestExecuteElementStatus.DestExecuteDrugBarcodes.AddNewChild();
                    dedb.HospitalDestinationLekComponent = hospDestLekComp;
                    dedb.Amount.Value = 1;
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape asks for confirmation only if at least one element has a status object, which
            // is what this code counts as a change. It returns true even when the user answers No,
            // so the key goes no further.
            if (keyData == Keys.Escape)
            {
                bool shouldBeAsk = false;
                foreach (iGRow r in DestsIGrid.Rows)
                {
                    GridDataRow row = r.Tag as GridDataRow;
                    if (row != null)
                    {
                        DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                        if (dee != null && dee.DestExecuteElementStatus != null)
                        {
                            shouldBeAsk = true;
                            break;
                        }
                    }
                }
                if (!shouldBeAsk || MessageBox.Show("Данные на форме были изменены, закрыть форму?", "Закрытие!",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                    CloseFormProcess.Run(this, false);
                return true;
            }

            // Delete acts only while the destinations grid has focus, so Delete pressed in the
            // text box or the remains grid keeps its normal behaviour.
            if (keyData == Keys.Delete)
            {
                if(DestsIGrid.SelectedRows.Count>0 && DestsIGrid.Focused)
                {
                    GridDataRow row = (DestsIGrid.SelectedRows[0] as iGRow).Tag as GridDataRow;
                    if (row != null)
                    {
                        DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                        if (dee != null && dee.DestExecuteElementStatus != null)
                        {
                            // Discarding the status also drops its barcode lines and execution
                            // rows from this element. lastSelectDee is cleared so the next click
                            // on the row recreates them, and the lower grid is emptied.
                            dee.DestExecuteElementStatus = null;
                            lastSelectDee = null;
                            destGridAdapter.RefreshData();
                            RefreshRemainsGrid(new QueryResult());
                            return true;
                        }
                    }
                }
            }
            
            // Any other key, including Delete when no status exists, gets default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Savebutton_Click(object sender, EventArgs e)
        {
            // Collects one save process per element that has a status, so all elements run
            // together in a single process. Elements that were never selected have no status and
            // are not saved.
            VCLib.Common.Process bp = new VCLib.Common.Process("BLANK_PROCESS");
            foreach (iGRow r in DestsIGrid.Rows)
            {
                GridDataRow row = r.Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    if (dee != null && dee.DestExecuteElementStatus != null)
                    {
                        // Status 1 strips all execution rows before saving, so that element is
                        // saved without any write-off.
                        if (dee.DestExecuteElementStatus.Status.Value == 1)
                        {
                            foreach (BaseObject obj in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                            {
                                DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)obj;
                                dedb.PatientAppointmentExecutions.RemoveAll();
                            }
                        }
                        else
                        {
                            // Any other status is validated first. The first invalid element stops
                            // the whole method before bp.Run, so no element is saved; the invalid
                            // element is selected in the grid.
                            ValidateErrorsCollection ve = dee.DestExecuteElementStatus.Validate();
                            if (ve.Count > 0)
                            {
                                destGridAdapter.SelectedObject = dee;
                                DestsIGrid.Focus();
                                StringBuilder errs = new StringBuilder();
                                // Errors are grouped per object, each with a dictionary of
                                // messages. Every message becomes one line of the dialog text.
                                foreach (KeyValuePair<KernelId, Dictionary<string, string>> kvp in ve)
                                    foreach (string message in kvp.Value.Values)
                                        errs.AppendLine(message);
                                MessageBox.Show(errs.ToString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        bp.Add(SaveProcess.Create(dee));
                    }
                }
            }
            // Runs only when every element passed validation. The form then closes without asking,
            // unlike the Escape path.
            bp.Run();
            CloseFormProcess.Run(this, false);
        }

        /// <summary>
        /// Adds one marked pack, identified by a mark code, to the selected element. It works only
        /// when that element's status is 0; otherwise it silently does nothing. It is called both
        /// by the button and by MarkCodeTimer.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {

            if (DestsIGrid.SelectedRows.Count > 0)
            {
                GridDataRow row = (DestsIGrid.SelectedRows[0] as iGRow).Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    if (dee != null && dee.DestExecuteElementStatus != null && dee.DestExecuteElementStatus.Status.Value == 0)
                    {
                        string markCode = MarkTextBox.Text;
                        // The text box is cleared before the code is parsed, so a failed code does
                        // not stay in the box and the next scan starts empty.
                        MarkTextBox.Text = string.Empty;
                        if (!string.IsNullOrEmpty(markCode))
                        {
                            // The parser returns a dictionary read here by the keys error,
                            // markCode and sgtin. A non-empty error aborts with that message.
                            Dictionary<string, string> dict = STORAGE_INVOICE.GetParametrs(markCode, ScannerCheckBox.Checked);
                            if (!string.IsNullOrEmpty(dict["error"]))
                            {
                                MessageBox.Show(dict["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            string _markCode = dict["markCode"];
                            LexemList NumberList = new LexemList();
                            LexemList TrnNumberList = new LexemList();
                            PATIENT_APPOINTMENT_EXECUTION pae = null;
                            // This loop collects the CTrn ids and CMnn ids of every component for
                            // the query below. It also looks for an existing execution whose
                            // remain has the scanned serial. The break leaves only the inner loop,
                            // so the id lists are always complete.
                            foreach (BaseObject obj in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                            {
                                DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)obj;
                                if (dedb.HospitalDestinationLekComponent.CTrn != null)
                                TrnNumberList.Add(new ConstOperand(dedb.HospitalDestinationLekComponent.CTrn.CTrnID.Value));
                                else if (dedb.HospitalDestinationLekComponent.CMnn != null)
                                    NumberList.Add(new ConstOperand(dedb.HospitalDestinationLekComponent.CMnn.CMnnID.Value));
                                foreach (PATIENT_APPOINTMENT_EXECUTION pae1 in dedb.PatientAppointmentExecutions)
                                {
                                    if (!pae1.Remains.GTINSerialNumber.IsNull
                                        && pae1.Remains.GTINSerialNumber.Value == dict["sgtin"])
                                    {
                                        pae = pae1;
                                        break;
                                    }
                                }
                            }
                            // When the pack is not among the existing rows, the matching remain is
                            // looked up by serial number in the local storage. It must have a
                            // positive amount and a positive RestOnDay value for the element's
                            // declare date, and it must match the component drugs.
                            if (pae == null)
                            {
                                Query query = new Query(STOR.Entities.REMAINS._Entity);
                                PathsCollection pscAll = AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions();
                                query.ReturnAttributes = pscAll;
                                Criteria criteria = new Criteria();
                                criteria.Add(new Criterion(
                                    new Path(STOR.Entities.REMAINS.siaGTINSerialNumber)
                                    , new ConstOperand(dict["sgtin"])));
                                criteria.Add(new Criterion(
                                    new Path(STOR.Entities.REMAINS.sipStorage)
                                    , new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.Storage)));
                                criteria.Add(new Criterion(
                                    new Path(STOR.Entities.REMAINS.siaAmount)
                                    , new ConstOperand(0), PriteTra.Expression.CriterionOperator.Greater));
                                // RestOnDay is a computed path step taking the declare date
                                // without its time part. It checks stock as of that day rather
                                // than only current stock.
                                criteria.Add(new Criterion(
                                    new Path(
                                        new StepString("RestOnDay", new LexemList(
                                            new ConstOperand(dee.DeclareDateTime.Value.Date))))
                                    , new ConstOperand(0), PriteTra.Expression.CriterionOperator.Greater));

                                if (NumberList.Count > 0)
                                    criteria.Add(new Criterion(
                                        new Path(
                                            STOR.Entities.REMAINS.sipBillOfGoods,
                                            PHARM.Entities.BILL_OF_GOODS.sipCTrn,
                                            PHARM.Entities.C_TRN.sipCMnn,
                                            C_MNN.siaCMnnID)
                                        , NumberList, PriteTra.Expression.CriterionOperator.In));
                                if (TrnNumberList.Count > 0)
                                    criteria.Add(new Criterion(
                                        new Path(
                                            STOR.Entities.REMAINS.sipBillOfGoods,
                                            PHARM.Entities.BILL_OF_GOODS.sipCTrn,
                                            C_TRN.siaCTrnID)
                                        , TrnNumberList, PriteTra.Expression.CriterionOperator.In));
                                    EMERGENCY_EVENT ee = dee.HospitalDestination.AmbulanceEvent as EMERGENCY_EVENT;
                                    if (ee != null && ee.MedicalcardRegistration != null && ee.MedicalcardRegistration.PaymentType != null)
                                    {
                                        Criteria cc = new Criteria(ConditionType.Or);
                                        criteria.Add(cc);
                                        cc.Add(new Criterion(
                                            new Path(
                                                REMAINS.sipPaymentType,
                                                PAYMENT_TYPE.sipPaymentType)
                                            , new BaseObjectOperand(ee.MedicalcardRegistration.PaymentType)));
                                        cc.Add(new Criterion(
                                            new Path(
                                                REMAINS.sipPaymentType,
                                                PAYMENT_TYPE.sipPaymentType)
                                            , new BaseObjectOperand(typeof(ENUMS))));
                                    }
                                query.Condition = criteria;
                                // Only the first matching remain is used.
                                query.Top = 1;
                                QueryResult remains = query.Run();
                                if (remains.Count > 0)
                                {
                                    // The remain is attached to the first barcode line whose
                                    // component CMnn equals the remain's CTrn.CMnn, or whose CTrn
                                    // equals the remain's CTrn. If no line matches, pae stays null
                                    // and the "not found" message is shown.
                                    REMAINS rem = (REMAINS)remains[0];
                                    // перебор компонентов
                                    foreach (BaseObject dedbO in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                                    {
                                        DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)dedbO;
                                        // подбор
                                        if ((dedb.HospitalDestinationLekComponent.CMnn != null 
                                            && BaseObject.Equals(dedb.HospitalDestinationLekComponent.CMnn, rem.BillOfGoods.CTrn.CMnn))
                                            || (dedb.HospitalDestinationLekComponent.CTrn != null 
                                            && BaseObject.Equals(dedb.HospitalDestinationLekComponent.CTrn, rem.BillOfGoods.CTrn)))
                                        {
                                                pae = (PATIENT_APPOINTMENT_EXECUTION)dedb.PatientAppointmentExecutions.AddNewChild();
                                                pae.Remains = rem;
                                                pae.PackageType = rem.PackageType;
                                                pae.Patient = dee.HospitalDestination.AmbulanceCard.Patient.GetTheSame(pae.Apartment);
                                            break;
                                        }
                                    }
                                }
                            }
                            // Whether the row was found or just created, Amount is set to 1, not
                            // increased. Scanning the same pack twice therefore still gives an
                            // amount of 1.
                            if (pae != null)
                            {
                                pae.Amount.Value = 1;
                                if (ScannerCheckBox.Checked)
                                {
                                    // The parsed mark code is stored only in scanner mode.
                                    pae.Barcode.Value = _markCode;
                                }
                                QueryResult remainsResult = new QueryResult();
                                foreach (BaseObject obj in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                                {
                                    DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)obj;
                                    remainsResult.AddRange(dedb.PatientAppointmentExecutions);
                                }
                                // The grid is rebuilt from every line so the new row appears, and
                                // that row is selected. Focus ends on MarkTextBox, ready for the
                                // next scan.
                                RefreshRemainsGrid(remainsResult);
                                remainsGridAdapter.SelectedObject = pae;
                                RemainsIGrid.Focus();
                                MarkTextBox.Focus();
                            }
                            else
                            {
                                MessageBox.Show("Препарат не найден!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                            MessageBox.Show("Поле код маркировки не заполнено!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The method returns here after handling the element, which skips the "no
                        // destination selected" message that follows.
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("Не выбрано назначение!", "Добавление маркированного товара", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets the user pick several remains from a modal list and adds each one as an execution
        /// with Amount 1. Like AddButton_Click, it works only for a selected element with status 0.
        /// </summary>
        private void MarkLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (DestsIGrid.SelectedRows.Count > 0)
            {
                GridDataRow row = (DestsIGrid.SelectedRows[0] as iGRow).Tag as GridDataRow;
                if (row != null)
                {
                    DESTINATION_EXECUTE_ELEMENT dee = row.BaseObject as DESTINATION_EXECUTE_ELEMENT;
                    if (dee != null && dee.DestExecuteElementStatus != null && dee.DestExecuteElementStatus.Status.Value == 0)
                    {
                        LexemList NumberList = new LexemList();
                        LexemList TrnNumberList = new LexemList();
                        LexemList remainsIDs = new LexemList();
                        foreach (BaseObject obj in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                        {
                            DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)obj;
                            if (dedb.HospitalDestinationLekComponent.CTrn != null)
                                TrnNumberList.Add(new ConstOperand(dedb.HospitalDestinationLekComponent.CTrn.CTrnID.Value));
                            else if (dedb.HospitalDestinationLekComponent.CMnn != null)
                                NumberList.Add(new ConstOperand(dedb.HospitalDestinationLekComponent.CMnn.CMnnID.Value));
                            foreach (PATIENT_APPOINTMENT_EXECUTION pae1 in dedb.PatientAppointmentExecutions)
                            {
                                // The ids of remains already used by this element's executions
                                // feed an In criterion below. That criterion is built with the
                                // same extra true flag as the serial-number criterion.
                                remainsIDs.Add(new ConstOperand(pae1.Remains.RemainsID.Value));
                            }
                        }
                        PriteTra.Common.UI.StandardListFormParameters slfp = new PriteTra.Common.UI.StandardListFormParameters();
                        slfp.Entity = STOR.Entities.REMAINS._Entity;
                        slfp.MultiSelect = true;
                        PathsCollection pscAll = AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions();
                        slfp.FetchAttributes = pscAll;
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(
                            new Path(STOR.Entities.REMAINS.siaGTINSerialNumber)
                            , new ConstOperand(string.Empty), true));
                        // The id criterion is added only when at least one execution exists, so an
                        // empty In list is never built.
                        if (remainsIDs.Count > 0)
                            criteria.Add(new Criterion(
                                new Path(STOR.Entities.REMAINS.siaRemainsID)
                                , remainsIDs, PriteTra.Expression.CriterionOperator.In, true));
                        if (NumberList.Count > 0)
                            criteria.Add(new Criterion(
                                new Path(
                                    STOR.Entities.REMAINS.sipBillOfGoods,
                                    PHARM.Entities.BILL_OF_GOODS.sipCTrn,
                                    PHARM.Entities.C_TRN.sipCMnn,
                                    C_MNN.siaCMnnID)
                                , NumberList, PriteTra.Expression.CriterionOperator.In));
                        if (TrnNumberList.Count > 0)
                            criteria.Add(new Criterion(
                                new Path(
                                    STOR.Entities.REMAINS.sipBillOfGoods,
                                    PHARM.Entities.BILL_OF_GOODS.sipCTrn,
                                    C_TRN.siaCTrnID)
                                , TrnNumberList, PriteTra.Expression.CriterionOperator.In));
                        criteria.Add(new Criterion(
                            new Path(STOR.Entities.REMAINS.siaAmount)
                            , new ConstOperand(0), PriteTra.Expression.CriterionOperator.Greater));
                        // The list is limited to the local storage, to positive amounts and to the
                        // component drugs, as in the scan lookup. The same payment-type Or group
                        // follows.
                        criteria.Add(new Criterion(
                            new Path(STOR.Entities.REMAINS.sipStorage)
                            , new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
                        EMERGENCY_EVENT ee = dee.HospitalDestination.AmbulanceEvent as EMERGENCY_EVENT;
                        if (ee != null && ee.MedicalcardRegistration != null && ee.MedicalcardRegistration.PaymentType != null)
                        {
                            Criteria cc = new Criteria(ConditionType.Or);
                            criteria.Add(cc);

                            cc.Add(new Criterion(
                                new Path(
                                    REMAINS.sipPaymentType,
                                    PAYMENT_TYPE.sipPaymentType)
                                , new BaseObjectOperand(ee.MedicalcardRegistration.PaymentType)));
                            cc.Add(new Criterion(
                                new Path(
                                    REMAINS.sipPaymentType,
                                    PAYMENT_TYPE.sipPaymentType)
                                , new BaseObjectOperand(typeof(ENUMS))));
                        }
                        slfp.HiddenFilterLexem = criteria;
                        // Each chosen remain goes to the first barcode line with a matching CMnn
                        // or CTrn. Remains matching no line are ignored. If the list returns
                        // nothing, no rows are added, but the grid is still rebuilt.
                        QueryResult remains = OpenListProcess.OpenListModalMultiSelect(slfp);
                        PATIENT_APPOINTMENT_EXECUTION pae = null;
                        // перебор выбранных остатков
                        foreach (STOR.Entities.REMAINS rem in remains)
                        {
                            // перебор компонентов
                            foreach (BaseObject dedbO in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                            {
                                DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)dedbO;
                                // подбор
                                if ((dedb.HospitalDestinationLekComponent.CMnn != null
                                    && BaseObject.Equals(dedb.HospitalDestinationLekComponent.CMnn, rem.BillOfGoods.CTrn.CMnn))
                                    || (dedb.HospitalDestinationLekComponent.CTrn != null
                                    && BaseObject.Equals(dedb.HospitalDestinationLekComponent.CTrn, rem.BillOfGoods.CTrn)))
                                {
                                        pae = (PATIENT_APPOINTMENT_EXECUTION)dedb.PatientAppointmentExecutions.AddNewChild();
                                        pae.Remains = rem;
                                        pae.PackageType = rem.PackageType;
                                        pae.Amount.Value = 1;
                                        pae.Patient = dee.HospitalDestination.AmbulanceCard.Patient.GetTheSame(pae.Apartment);
                                    break;
                                }
                            }
                        }
                        QueryResult remainsResult = new QueryResult();
                        foreach (BaseObject obj in dee.DestExecuteElementStatus.DestExecuteDrugBarcodes)
                        {
                            DEST_EXECUTE_DRUG_BARCODE dedb = (DEST_EXECUTE_DRUG_BARCODE)obj;
                            remainsResult.AddRange(dedb.PatientAppointmentExecutions);
                        }
                        RefreshRemainsGrid(remainsResult);
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("Не выбрано назначение!", "Добавление маркированного товара", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// In scanner mode each text change restarts the 500 ms timer. A code typed quickly by a
        /// scanner therefore fires Tick only once, 500 ms after its last character.
        /// </summary>
        private void MarkTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ScannerCheckBox.Checked)
            {
                MarkCodeTimer.Stop();
                MarkCodeTimer.Start();
            }
        }

        private void ScannerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the button in step with the mode: manual entry uses the button, scanner entry
            // uses the timer.
            AddButton.Enabled = !ScannerCheckBox.Checked;
        }

        private void MarkCodeTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so one pause submits the code once. AddButton_Click is
            // called directly, which bypasses the button being disabled in scanner mode.
            MarkCodeTimer.Stop();
            if (!string.IsNullOrEmpty(MarkTextBox.Text))
                AddButton_Click(sender, new EventArgs());
        }

        #region Дизайнер

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns MarkCodeTimer, so disposing it also stops and releases
            // the timer.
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Savebutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Postlabel = new System.Windows.Forms.Label();
            this.Divisionlabel = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.RemainsGroupBox = new System.Windows.Forms.GroupBox();
            this.RemainsIGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.DestsGroupBox = new System.Windows.Forms.GroupBox();
            this.DestsIGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.MarkLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ScannerCheckBox = new System.Windows.Forms.CheckBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.MarkTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MarkCodeTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.RemainsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemainsIGrid)).BeginInit();
            this.DestsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestsIGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox1.Controls.Add(this.Savebutton);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Postlabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 557);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(629, 43);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // Savebutton
            // 
            this.Savebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Savebutton.BackColor = System.Drawing.SystemColors.Control;
            this.Savebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Savebutton.Location = new System.Drawing.Point(548, 11);
            this.Savebutton.Name = "Savebutton";
            this.Savebutton.Size = new System.Drawing.Size(75, 23);
            this.Savebutton.TabIndex = 19;
            this.Savebutton.Text = "Сохранить";
            this.Savebutton.UseVisualStyleBackColor = false;
            this.Savebutton.Click += new System.EventHandler(this.Savebutton_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Сотрудник";
            // 
            // Postlabel
            // 
            this.Postlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Postlabel.AutoSize = true;
            this.Postlabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Postlabel.Location = new System.Drawing.Point(109, 16);
            this.Postlabel.Name = "Postlabel";
            this.Postlabel.Size = new System.Drawing.Size(77, 13);
            this.Postlabel.TabIndex = 16;
            this.Postlabel.Text = "Сидоров В.И.";
            // 
            // Divisionlabel
            // 
            this.Divisionlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Divisionlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Divisionlabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Divisionlabel.Location = new System.Drawing.Point(3, 1);
            this.Divisionlabel.Name = "Divisionlabel";
            this.Divisionlabel.Size = new System.Drawing.Size(623, 35);
            this.Divisionlabel.TabIndex = 7;
            this.Divisionlabel.Text = "Отделение Урологическое";
            this.Divisionlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RemainsGroupBox
            // 
            this.RemainsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RemainsGroupBox.Controls.Add(this.RemainsIGrid);
            this.RemainsGroupBox.Location = new System.Drawing.Point(3, 307);
            this.RemainsGroupBox.Name = "RemainsGroupBox";
            this.RemainsGroupBox.Size = new System.Drawing.Size(623, 244);
            this.RemainsGroupBox.TabIndex = 22;
            this.RemainsGroupBox.TabStop = false;
            this.RemainsGroupBox.Text = "Медикаменты на складе";
            // 
            // RemainsIGrid
            // 
            this.RemainsIGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RemainsIGrid.Location = new System.Drawing.Point(3, 16);
            this.RemainsIGrid.Name = "RemainsIGrid";
            this.RemainsIGrid.ScaleValue = 10;
            this.RemainsIGrid.Size = new System.Drawing.Size(617, 225);
            this.RemainsIGrid.TabIndex = 0;
            // 
            // DestsGroupBox
            // 
            this.DestsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DestsGroupBox.Controls.Add(this.DestsIGrid);
            this.DestsGroupBox.Location = new System.Drawing.Point(3, 39);
            this.DestsGroupBox.Name = "DestsGroupBox";
            this.DestsGroupBox.Size = new System.Drawing.Size(623, 236);
            this.DestsGroupBox.TabIndex = 23;
            this.DestsGroupBox.TabStop = false;
            this.DestsGroupBox.Text = "Назначения";
            // 
            // DestsIGrid
            // 
            this.DestsIGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestsIGrid.Location = new System.Drawing.Point(3, 16);
            this.DestsIGrid.Name = "DestsIGrid";
            this.DestsIGrid.ScaleValue = 10;
            this.DestsIGrid.Size = new System.Drawing.Size(617, 217);
            this.DestsIGrid.TabIndex = 0;
            // 
            // MarkLinkLabel
            // 
            this.MarkLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkLinkLabel.AutoSize = true;
            this.MarkLinkLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.MarkLinkLabel.Location = new System.Drawing.Point(501, 284);
            this.MarkLinkLabel.Name = "MarkLinkLabel";
            this.MarkLinkLabel.Size = new System.Drawing.Size(125, 13);
            this.MarkLinkLabel.TabIndex = 139;
            this.MarkLinkLabel.TabStop = true;
            this.MarkLinkLabel.Text = "Маркированный товар";
            this.MarkLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MarkLinkLabel_LinkClicked);
            // 
            // ScannerCheckBox
            // 
            this.ScannerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScannerCheckBox.AutoSize = true;
            this.ScannerCheckBox.Checked = true;
            this.ScannerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ScannerCheckBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ScannerCheckBox.Location = new System.Drawing.Point(430, 283);
            this.ScannerCheckBox.Name = "ScannerCheckBox";
            this.ScannerCheckBox.Size = new System.Drawing.Size(65, 17);
            this.ScannerCheckBox.TabIndex = 138;
            this.ScannerCheckBox.TabStop = false;
            this.ScannerCheckBox.Text = "Сканер";
            this.ScannerCheckBox.UseVisualStyleBackColor = true;
            this.ScannerCheckBox.CheckedChanged += new System.EventHandler(this.ScannerCheckBox_CheckedChanged);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddButton.Location = new System.Drawing.Point(349, 279);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 136;
            this.AddButton.Text = "Добавить";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // MarkTextBox
            // 
            this.MarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkTextBox.Location = new System.Drawing.Point(109, 281);
            this.MarkTextBox.Name = "MarkTextBox";
            this.MarkTextBox.Size = new System.Drawing.Size(234, 20);
            this.MarkTextBox.TabIndex = 135;
            this.MarkTextBox.TextChanged += new System.EventHandler(this.MarkTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label2.Location = new System.Drawing.Point(4, 284);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 137;
            this.label2.Text = "Код маркировки:";
            // 
            // MarkCodeTimer
            // 
            this.MarkCodeTimer.Interval = 500;
            this.MarkCodeTimer.Tick += new System.EventHandler(this.MarkCodeTimer_Tick);
            // 
            // ExecuteDestinationStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.MarkLinkLabel);
            this.Controls.Add(this.ScannerCheckBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.MarkTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DestsGroupBox);
            this.Controls.Add(this.RemainsGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Divisionlabel);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(449, 405);
            this.Name = "ExecuteDestinationStatusForm";
            this.Size = new System.Drawing.Size(629, 600);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.RemainsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RemainsIGrid)).EndInit();
            this.DestsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DestsIGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label Divisionlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Postlabel;
        private System.Windows.Forms.Button Savebutton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox RemainsGroupBox;
        /// <summary>
        /// Lower grid of execution rows, filled only through RefreshRemainsGrid.
        /// </summary>
        private VCLib.WinForms.Controls.NetGrid.iGrid RemainsIGrid;
        private System.Windows.Forms.GroupBox DestsGroupBox;
        /// <summary>
        /// Upper grid of destination execution elements. Every handler reads its Tag to get the
        /// selected element.
        /// </summary>
        private VCLib.WinForms.Controls.NetGrid.iGrid DestsIGrid;
        private System.Windows.Forms.LinkLabel MarkLinkLabel;
        private System.Windows.Forms.CheckBox ScannerCheckBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.TextBox MarkTextBox;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Debounce timer with a 500 ms interval. It is started only by MarkTextBox_TextChanged in
        /// scanner mode.
        /// </summary>
        private System.Windows.Forms.Timer MarkCodeTimer;
        #endregion
    }
}
