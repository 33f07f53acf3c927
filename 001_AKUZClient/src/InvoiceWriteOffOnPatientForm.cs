/*
 * Edits a write-off-on-patient storage invoice, optionally tied to an ambulance event. RefreshData
 * decides which controls are editable from the invoice state, its storage and whether it is new,
 * then hands off to the base form. The fill button saves the invoice through the preview and
 * checks the date and the user's storage. It runs CleanInvoiceProcess on a clone, fills that clone
 * from the event's appointment executions, and regenerates the preview list. The recalculate
 * button runs a fill process on the invoice itself and regenerates the list.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Fields;
using STOR.Entities;
using VCLib.Common;
using STOR.Client;
using AKUZ.Entities;
using PriteTra.Mementoes;

namespace AKUZ.Client
{
    public partial class InvoiceWriteOffOnPatientForm : StorageInvoiceHeaderForm
    {
        INVOICE_WRITE_OFF_ON_PATIENT InvoiceWriteOffOnPatient { get { return (INVOICE_WRITE_OFF_ON_PATIENT)DataObjectAtPath; } }
        /// <summary>
        /// May be null; when set, the invoice date cannot be edited.
        /// </summary>
        private AMBULANCE_EVENT Event;
        public InvoiceWriteOffOnPatientForm(AMBULANCE_EVENT ae, MARK_MESSAGE mm, MARK_SCHEMES ms)
            : base(mm, ms)
        {
            Event=ae;
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // The schema link is forced read-only only when the form is read-only and the local
            // storage Mark setting is on.
            SchemaLinkBox.ForceReadOnly = ForceReadOnly && AKUZ.Entities.LocalConfiguration.Storage.Mark.Value;
            FindDrugsButton.Enabled = InvoiceWriteOffOnPatient.State.Value != STATE.Closed;
            RecalculateButton.Enabled = InvoiceWriteOffOnPatient.State.Value != STATE.Closed;
            DateVCLibDateBox.ForceReadOnly = Event != null;
        
            // Short-circuit evaluation means Storage is read only when it is non-null. A missing
            // storage or automatic write-off locks the whole form and overrides the button states
            // set above.
            if (((STORAGE_INVOICE)DataObjectAtPath).Storage == null || InvoiceWriteOffOnPatient.Storage.AutomaticWritingOff.Value)
            { 
                ForceReadOnly = true;
                FindDrugsButton.Enabled = false;
                RecalculateButton.Enabled = false;
            }
            // A new invoice can be filled but not recalculated.
            if (InvoiceWriteOffOnPatient.IsNew)
            {
                RecalculateButton.Enabled = false;
            }
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Loads the storage's automatic write-off flag that RefreshData reads.
            pc.Add(new Path(STORAGE_INVOICE.sipStorage, STORAGE.siaAutomaticWritingOff));
            return pc;
        }

        private void FindDrugsButton_Click(object sender, EventArgs e)
        {
            // If saving fails, nothing else happens.
            if (SiPreviewForm.SaveInvoice())
            {
                if (((ObjectField_)InvoiceWriteOffOnPatient.Date).IsNull)
                {
                    MessageBox.Show("Не установлен дата накладной", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (STOR.Entities.LocalConfiguration.Storage != null)
                {
                    // The cleaning and filling act on this clone, while the query uses the form's
                    // invoice.
                    INVOICE_WRITE_OFF_ON_PATIENT iwop = (INVOICE_WRITE_OFF_ON_PATIENT)InvoiceWriteOffOnPatient.Clone();
                    Process cip = new Process("CleanInvoiceProcess", iwop);
                    cip.SetParameterValue("All", true);
                    cip.Run();
                    QueryResult qr = AKUZStorageClientModule.GetPatientAppointmentExecution(Event, InvoiceWriteOffOnPatient);                  
                    if (qr.Count > 0)
                    {
                        PATIENT_APPOINTMENT_EXECUTION.FillWriteOffPatient(qr, iwop, true);
                    }
                    else
                    {
                        // The preview is still regenerated after the cleaning.
                        MessageBox.Show("Не найдены элементы для накладной!", "Поиск.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    SiPreviewForm.GenerateList();
                }
                else
                {
                    MessageBox.Show("У пользователя не установлен склад!", "Ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void RecalculateButton_Click(object sender, EventArgs e)
        {
            Process nip = new Process("FillInvoiceItemFromWriteOffProcess", InvoiceWriteOffOnPatient);
            nip.Run();
            SiPreviewForm.GenerateList();
        }
    }
}
