/*
 * Shows a movement result's drug rows in an editable grid and can rebuild those rows from recorded
 * drug executions. CustomInitControls binds the grid to the LsMovementResults collection of the
 * current MOVEMENT_RESULT and defines its columns. GetRequiredAttributes adds DatIn, DatOut and an
 * ambulance-event path to the requested attributes; the fill handler reads DatIn, DatOut and
 * AmbulanceEvent when it builds its query. The fill handler clears existing rows after a
 * confirmation and queries PATIENT_APPOINTMENT_EXECUTION records with a positive amount inside the
 * DatIn–DatOut window. It groups the results by REMAINS, adds one row per group, then marks the
 * form dirty and refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AKUZ.Common;
using AKUZ.Entities;

using PriteTra;
using PriteTra.Clipboard;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;

using VCLib.Common;

using PHARM.Entities;
using STOR.Entities;

namespace AKUZ.Client
{
    public partial class MovementResultLs92Form : AKUZDataForm
    {
        public MovementResultLs92Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the form's bound object. Every handler here goes through this cast, so the form
        /// must be bound to a MOVEMENT_RESULT.
        /// </summary>
        private MOVEMENT_RESULT MovementResult
        {
            get { return (MOVEMENT_RESULT)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // The grid shows the child collection of the bound object, so rows added to
            // LsMovementResults become grid rows after RefreshData.
            ElementsDataGrid.SetDataPath(MOVEMENT_RESULT.sicLsMovementResults);
            // Link columns take two paths. The first reads the display name shown in the cell, and
            // the second is the reference the VCLibLinkBox editor reads and sets.
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(LS_92_MOVEMENT_RESULT.sipCTrn, PriteTra.Common.BaseObject.SSDisplayName), new Path(LS_92_MOVEMENT_RESULT.sipCTrn), typeof(PriteTra.UI.VCLibLinkBox), null, null)
            {
                HeaderText = "ТРН",
                Width = 300
            });
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(LS_92_MOVEMENT_RESULT.sipCMnn, PriteTra.Common.BaseObject.SSDisplayName), new Path(LS_92_MOVEMENT_RESULT.sipCMnn), typeof(PriteTra.UI.VCLibLinkBox), null, null)
            {
                HeaderText = "МНН",
                Width = 300
            });
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(LS_92_MOVEMENT_RESULT.sipMedicationForms, PriteTra.Common.BaseObject.SSDisplayName), new Path(LS_92_MOVEMENT_RESULT.sipMedicationForms), typeof(PriteTra.UI.VCLibLinkBox), null, null)
            {
                HeaderText = "Форма выпуска",
                Width = 100
            });
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(LS_92_MOVEMENT_RESULT.siaLS_ED_COL), typeof(DbcTextBox), null, null)
            {
                HeaderText = "Дозировка",
                Width = 200
            });
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(LS_92_MOVEMENT_RESULT.siaLS_TERM), typeof(DbcNumBox), null, null)
            {
                HeaderText = "Длительность",
                Width = 200
            });
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(LS_92_MOVEMENT_RESULT.siaLS_SERIES), typeof(DbcTextBox), null, null)
            {
                HeaderText = "Серия",
                Width = 200
            });

            // Connect runs after all columns are added, so the grid is connected with its full
            // column set.
            Connect(ElementsDataGrid);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);

            // These attributes are added on top of the base set. The fill handler dereferences
            // DatIn.Value and DatOut.Value, so both dates are expected to have values when it
            // runs.
            pathsCollection.Add(MOVEMENT_RESULT.siaDatIn);
            pathsCollection.Add(MOVEMENT_RESULT.siaDatOut);
            pathsCollection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

            return pathsCollection;
        }

        private void ElementsDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void ls82DictLinkBox_OnSelecting(object sender, EventArgs e)
        {
        }

        private void FillLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a non-empty list needs the prompt. Answering No returns before the query, so
            // the rows, the dirty flag and the grid stay unchanged.
            if (MovementResult.LsMovementResults.Count > 0)
            {
                if (MessageBox.Show(@"Список препаратов будет очищен. Продолжить?", 
                    @"Заполнение препаратов!", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Question) == DialogResult.Yes)
                    MovementResult.LsMovementResults.RemoveAll();
                else 
                    return;
            }

            Query q = new Query();

            q.EntityName = @"AKUZ.PATIENT_APPOINTMENT_EXECUTION";
            q.Condition = new Criteria();
            // The top-level Criteria joins its parts, so every record must pass the
            // positive-amount test, the c1 group and the c2 group.
            q.Condition.Add(new Criterion(new Path(PATIENT_DRUG_DELIVERY.siaAmount), new ConstOperand(0), CriterionOperator.Greater));
            // c1 is an Or group over the execution-time link and the drug-barcode link, so a
            // record qualifies through either one.
            Criteria c1 = new Criteria(ConditionType.Or);
            c1.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime), new BaseObjectOperand("AKUZ.DESTINATION_EXECUTION_TIME", null, null), true));
            c1.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode), new BaseObjectOperand("AKUZ.DEST_EXECUTE_DRUG_BARCODE", null, null), true));
            q.Condition.Add(c1);

            // c2 holds two alternative routes to the stay's drug events. c21 goes through
            // execution times, and c22 goes through drug barcodes and their element status.
            Criteria c2 = new Criteria(ConditionType.Or);
            Criteria c21 = new Criteria();
            c21.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, 
                DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, 
                DESTINATION_EXECUTION_DATE.sipListOfDestination, 
                LIST_OF_DESTINATION.sipAmbulanceEvent), 
                new BaseObjectOperand(MovementResult.AmbulanceEvent, null)));

            // Only execution times whose ExecutionType matches choice value 1 pass this route.
            c21.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, 
                DESTINATION_EXECUTION_TIME.sichExecutionType), 
                new ChoiceOperand(1, "AKUZ.DESTINATION_EXECUTION_TIME", @"ExecutionType")));

            // The window is bounded by midnight of DatIn minus one day and midnight of DatOut plus
            // one day. For DatIn = 10 Mar 14:00, the lower bound is 9 Mar 00:00, and values must
            // be strictly greater than it.
            c21.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, 
                DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, 
                DESTINATION_EXECUTION_DATE.siaDateExecution), 
                new ConstOperand(MovementResult.DatIn.Value.Date.AddDays(-1)), CriterionOperator.Greater));

            c21.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, 
                DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, 
                DESTINATION_EXECUTION_DATE.siaDateExecution), 
                new ConstOperand(MovementResult.DatOut.Value.Date.AddDays(1)), CriterionOperator.Less));

            c2.Add(c21);

            Criteria c22 = new Criteria();
            c22.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode, 
                DEST_EXECUTE_DRUG_BARCODE.sipHospitalDestinationLekComponent,
                HOSPITAL_DESTINATION_LEK_COMPONENT.sipHospitalDestination,
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                new BaseObjectOperand(MovementResult.AmbulanceEvent, null)));

            // Within the barcode route, the element status must match choice value 0 of Status.
            c22.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode,
                DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus,
                DEST_EXECUTE_ELEMENT_STATUS.sichStatus),
                new ChoiceOperand(0, "AKUZ.DEST_EXECUTE_ELEMENT_STATUS", "Status")));


            // Here the lower bound is DatIn's midnight minus one second. For DatIn = 10 Mar 14:00
            // that is 9 Mar 23:59:59, so declarations from 10 Mar 00:00 pass, up to but not
            // including midnight after DatOut's day.
            c22.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode,
                DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus,
                DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement,
                DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime),
                new ConstOperand(MovementResult.DatIn.Value.Date.AddSeconds(-1)), CriterionOperator.Greater));

            c22.Add(new Criterion(new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode,
                DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus,
                DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement,
                DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime),
                new ConstOperand(MovementResult.DatOut.Value.Date.AddDays(1)), CriterionOperator.Less));
            
            c2.Add(c22);
           
            q.Condition.Add(c2);

            // The return attributes request the remains, product, form, dose and series data that
            // the row-building loop reads. They also request both dates that the grouping loop
            // uses.
            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(new Path(
                PATIENT_DRUG_DELIVERY.sipRemains,
                REMAINS.sipBillOfGoods,
                BILL_OF_GOODS.sipCTrn,
                C_TRN.sipCMnn, PriteTra.Common.BaseObject.SSDisplayName));

            q.ReturnAttributes.Add(new Path(
                PATIENT_DRUG_DELIVERY.sipRemains,
                REMAINS.sipBillOfGoods,
                BILL_OF_GOODS.sipCTrn, PriteTra.Common.BaseObject.SSDisplayName));

            q.ReturnAttributes.Add(new Path(
                PATIENT_DRUG_DELIVERY.sipRemains,
                REMAINS.sipBillOfGoods,
                BILL_OF_GOODS.sipMedicationForms, PriteTra.Common.BaseObject.SSDisplayName));

            q.ReturnAttributes.Add(new Path(
                PATIENT_DRUG_DELIVERY.sipRemains,
                REMAINS.sipBillOfGoods,
                BILL_OF_GOODS.siaDoseView));

            q.ReturnAttributes.Add(new Path(
                PATIENT_DRUG_DELIVERY.sipRemains,
                REMAINS.siaSeries));

            q.ReturnAttributes.Add(new Path(
                PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode,
                DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus,
                DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement,
                DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime));

            q.ReturnAttributes.Add(new Path(
                PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime,
                DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate,
                DESTINATION_EXECUTION_DATE.siaDateExecution));

            // The loop below casts every result to PATIENT_APPOINTMENT_EXECUTION.
            var objs = q.Run();

            if (objs.Count > 0)
            {
                // Maps each REMAINS to the distinct calendar days on which it was executed.
                var d = new Dictionary<REMAINS, List<DateTime>>();

                foreach (PATIENT_APPOINTMENT_EXECUTION pae in objs)
                {
                    // When a record has no execution time, the loop uses the date part of the
                    // barcode route's declaration time. Otherwise it uses the date part of the
                    // execution date.
                    var date = pae.DestinationExecutionTime == null
                        ? pae.DestExecuteDrugBarcode.DestExecuteElementStatus.DestinationExecuteElement.DeclareDateTime.Value.Date
                        : pae.DestinationExecutionTime.AppointmentExecutionDate.DateExecution.Value.Date;

                    List<DateTime> l;
                    // A new list starts with the current date, so the Contains check below finds
                    // that date and does not add it twice.
                    if (!d.TryGetValue(pae.Remains, out l))
                    {
                        l = new List<DateTime> { date };
                        d.Add(pae.Remains, l);
                    }

                    // Duplicate days are skipped. Three executions on 10, 10 and 11 Mar give the
                    // list {10 Mar, 11 Mar}.
                    if (!l.Contains(date))
                        l.Add(date);
                }

                foreach (KeyValuePair<REMAINS, List<DateTime>> p in d)
                {
                    // Each REMAINS key produces exactly one row. Executions of the same remains
                    // therefore merge into a single row.
                    var ls92 = (LS_92_MOVEMENT_RESULT) MovementResult.LsMovementResults.AddNewChild();
                    ls92.CTrn = p.Key.BillOfGoods.CTrn;
                    ls92.CMnn = p.Key.BillOfGoods.CTrn.CMnn;
                    ls92.MedicationForms = p.Key.BillOfGoods.MedicationForms;
                    ls92.LS_ED_COL.Value = p.Key.BillOfGoods.DoseView.Value;
                    // LS_TERM is the number of distinct days, so the example with three executions
                    // across two days yields 2.
                    ls92.LS_TERM.Value = p.Value.Count;
                    ls92.LS_SERIES.Value = p.Key.Series.Value;
                }
            }
            else
            {
                // The no-results branch still falls through to SetDirty and RefreshData. A list
                // cleared above is therefore saved and shown as empty.
                MessageBox.Show(@"Препараты не найдены!", 
                    @"Заполнение препаратов!", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
            }

            // The form is marked dirty in both branches because rows were removed, added, or both.
            SetDirty();
            ElementsDataGrid.RefreshData();
        }
    }
}
