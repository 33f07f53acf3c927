/*
 * Shows a hospital chart's patient movements and the diagnostic service records of the chart's
 * emergency event, and lets the user add, open and delete those records. CustomInitControls binds
 * both lists to data paths and then connects them to the form. Adding builds an X-ray or angio
 * record, chosen by eventFormContext, pre-filled from the emergency event, a shared input date and
 * optionally a division taken from a movement row. Successful adds, opens and deletes each call
 * DoRefresh to reload the lists.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class EventXRayDiagnosticsInHospitalForm : FindHospitalChartForm
    {
        /// <summary>
        /// Chooses the record type that AddServise creates and the subtype that
        /// ServiceListView_OnOpen casts to. Only "xray" and "angio" can be added, while opening
        /// also accepts "pregnant", "hemodialysis" and "hitech".
        /// </summary>
        private string eventFormContext;

        
        public EventXRayDiagnosticsInHospitalForm()
        {
            InitializeComponent();
        }

        public EventXRayDiagnosticsInHospitalForm(string newCardFormContext, string eventFormContext)
            : base(newCardFormContext)
        {
            // Stored before InitializeComponent, while newCardFormContext goes to the base form.
            this.eventFormContext = eventFormContext;
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            // Movement rows show date in, date out and the division name reached through the
            // incoming card, sorted by date in.
            PatientMovenmentsListView.SetDataPath(new Path(MOVEMENT.sicLocationPatients));
            PathsList lpAttributes = new PathsList();
            lpAttributes.Add(new Path(LOCATION_PATIENT.siaDateIn));
            lpAttributes.Add(new Path(LOCATION_PATIENT.siaDateOut));
            lpAttributes.Add(new Path(LOCATION_PATIENT.sipIncomingCard, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision, DIVISION.siaName));
            PatientMovenmentsListView.Attributes = lpAttributes;
            PatientMovenmentsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(LOCATION_PATIENT.siaDateIn, false));
            Connect(PatientMovenmentsListView);

            // Service rows come from the emergency event's records, sorted by posting date, and
            // the filter keeps only objects inheriting from DIAGNOSTICS_RESULTS, the type the name
            // column's StepAs path and the delete handler rely on.
            ServiceListView.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
            PathsList evAttributes = new PathsList();
            evAttributes.Add( new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            evAttributes.Add( new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            ServiceListView.Attributes = evAttributes;
            ServiceListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), false));
            ServiceListView.ViewFilter = new Criterion(Step.CurrentObject, new ConstOperand("AKUZ.DIAGNOSTICS_RESULTS"), CriterionOperator.InheritedFrom);
            Connect(ServiceListView);

        }

        /// <summary>
        /// Empty override, so saving this form writes nothing and does not call the base Save.
        /// </summary>
        protected override void Save()
        {
        }
        
        private void ServiceListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            AddServise(null);
        }


        private void AddServise(DIVISION div)
        {
            DIAGNOSTICS_RESULTS br_new;
            if (eventFormContext == "xray")
            {
                br_new = (DIAGNOSTICS_RESULTS)BaseObject.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true);
            }
            else if (eventFormContext == "angio")
            {
                br_new = (DIAGNOSTICS_RESULTS)BaseObject.GetInstance("AKUZ.ANGIO_DIAGNOSTICS", true);
            }
            else
            {
                // Any other context returns without creating a record, so adding from a "pregnant"
                // form does nothing.
                return;
            }
            br_new.AmbulanceEvent = (AMBULANCE_EVENT)this.Event.EmergencyEvent;
            br_new.AmbulanceCard = ((EVENT_BASE)this.Event.EmergencyEvent).AmbulanceCard;
            // DateTime.MinValue means no shared input date is set, so the new record keeps its own
            // posting date.
            if (XRayDiagnosticsClientModule.CurrentInputDate != DateTime.MinValue)
            {
                br_new.PostingDate.Value = XRayDiagnosticsClientModule.CurrentInputDate;
            }

            // div is null when the list's Add command is used; a movement row passes its division.
            if (div != null)
            {
                br_new.Division = div;
            }

            DIAGNOSTICS_RESULTS br_edit = OpenFormProcess.Run(br_new, true, "xrayContext") as DIAGNOSTICS_RESULTS;
            // A null result from the edit form skips the refresh.
            if (br_edit != null)
            {
                DoRefresh();
            }

        }

        private void PatientMovenmentsListView_ItemActivate(object sender, EventArgs e)
        {
            // Activating a movement row does not open the movement; it starts a new service record
            // for that movement's division.
            LOCATION_PATIENT movement = (LOCATION_PATIENT)PatientMovenmentsListView.SelectedObject;
            if (movement != null)
            {
                AddServise(movement.IncomingCard.MovementsDivision.Division);
            }
        }

        private void ServiceListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Edits a clone of the selected record; the switch casts it to the context's subtype
            // and throws for an unknown context, and the edited result is returned to the list
            // through e.DataObjects.
            AMBULANCE_CARD_RECORD clone = (AMBULANCE_CARD_RECORD) ServiceListView.SelectedObject.Clone();
            switch (eventFormContext)
            {
                case "xray":
                    clone = (X_RAY_DIAGNOSTICS)clone;
                    break;
                case "pregnant":
                    clone = (PREGNANT_DIAGNOSTICS)clone;
                    break;
                case "hemodialysis":
                    clone = (HEMODIALYSIS_RECORD)clone;
                    break;
                case "hitech":
                    clone = (HITECH_DIAGNOSTICS)clone;
                    break;
                case "angio":
                    clone = (ANGIO_DIAGNOSTICS)clone;
                    break;
                default:
                    throw new Exception("Не определен тип услуги - неправильный вызов формы");
            }
            BaseObject updatedUlsa = (DIAGNOSTICS_RESULTS)OpenFormProcess.Run(clone, true, "xrayContext");
            e.DataObjects.Add(updatedUlsa);

            DoRefresh();
        }


        private void ServiceListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Marked handled before the selection check, so the list's own delete handling is
            // suppressed even when nothing is selected.
            e.Handled = true;

            if (ServiceListView.SelectedObject != null)
            {
                DeleteProcess.Run(((DIAGNOSTICS_RESULTS)ServiceListView.SelectedObject).GetTheSame());
                DoRefresh();
            }
        }
    }
}
