/*
 * Builds the paid-service view of this form. When a contract is picked in ServicesView, the
 * services billed under it are queried, sorted by service name and shown in ServiceListView with
 * registration, result, payment, count and performer columns, while the patient's ambulance card
 * is handed to mYControl and to CalculateBioRithmGraphics. The search-mode radio buttons and the
 * Enter key in SearchTextBox both lead to SelectFindMethod, and the radio handler keeps one flag
 * per mode so that it calls it only when a mode actually changed. The field internalRefresh is
 * shared between the handlers: while it is set, the item-activated handler returns at once, so
 * control updates made by the radio handler do not start a reload. CreateEventServiceResult fills
 * a new result and a main performer for one service from a medical record, choosing date,
 * diagnosis and status by the record's concrete type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
    public partial class PaidServiceSelectorForm : BaseForm
    {
        /// <summary>
        /// Builds an EVENT_SERVICE_RESULT for the service from the record examination and adds one
        /// EVENT_SERVICE_PERFORMER child to the service; nothing is saved here. Cost, code and name
        /// come from the service, the count is fixed at 1, and the post is taken from the record.
        /// For each record type, the attributes it reads are added to FetchAttributes and fetched
        /// before being copied. Status 1 is written for examinations, diagnostics results and
        /// accepted vaccinations, and status 2 for cancelled diagnostics and vaccination cancels. A
        /// record of any other type leaves Date and Status unassigned here.
        /// </summary>
        private void CreateEventServiceResult(AKUZ.Entities.EVENT_SERVICE service, AKUZ.Entities.MEDICAL_RECORD examination)
        {
            // Created through the service's own Apartment, then attached to the service before any
            // of its fields are filled.
            AKUZ.Entities.EVENT_SERVICE_RESULT result = (AKUZ.Entities.EVENT_SERVICE_RESULT)service.Apartment.GetInstance("AKUZ.EVENT_SERVICE_RESULT", true);
            // The timestamp is taken once here and copied to the performer below, so the result
            // and the performer carry the same creation time.
            result.CreationDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();

            service.EventServiceResult = result;

            result.Cost.Value = service.Cost.Value;
            result.ServiceCode.Value = service.MedicalService.Code.Value;
            // Always one unit, whatever ServiceCount the service itself holds.
            result.ServiceCount.Value = 1;
            result.ServiceName.Value = service.MedicalService.Name.Value;
            result.Post = examination.Post;

            // Each branch fetches exactly the attributes it is about to read with Fetch(false),
            // then copies them into the result.
            if (examination is AKUZ.Entities.MEDICAL_EXAMINATION)
            {
                (examination as AKUZ.Entities.MEDICAL_EXAMINATION).FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate);
                (examination as AKUZ.Entities.MEDICAL_EXAMINATION).FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb);
                (examination as AKUZ.Entities.MEDICAL_EXAMINATION).FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosis);
                (examination as AKUZ.Entities.MEDICAL_EXAMINATION).FetchAttributes.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost);

                (examination as AKUZ.Entities.MEDICAL_EXAMINATION).Fetch(false);

                result.Date.Value = (examination as AKUZ.Entities.MEDICAL_EXAMINATION).ExaminationDate.Value;
                result.Mkb.Value = (examination as AKUZ.Entities.MEDICAL_EXAMINATION).Mkb.Value;
                result.Diagnosis.Value = (examination as AKUZ.Entities.MEDICAL_EXAMINATION).Diagnosis.Value;
                result.Status.Value = 1;
            }
            else if (examination is AKUZ.Entities.DIAGNOSTICS_RESULTS)
            {
                (examination as AKUZ.Entities.DIAGNOSTICS_RESULTS).FetchAttributes.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
                (examination as AKUZ.Entities.DIAGNOSTICS_RESULTS).FetchAttributes.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb);
                (examination as AKUZ.Entities.DIAGNOSTICS_RESULTS).FetchAttributes.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaDiagnosis);
                (examination as AKUZ.Entities.DIAGNOSTICS_RESULTS).FetchAttributes.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost);

                (examination as AKUZ.Entities.DIAGNOSTICS_RESULTS).Fetch(false);

                // Diagnostics results use the record's PostingDate as the service date; otherwise
                // they take the same fields and status 1 as an examination.
                result.Date.Value = (examination as AKUZ.Entities.DIAGNOSTICS_RESULTS).PostingDate.Value;
                result.Mkb.Value = (examination as AKUZ.Entities.DIAGNOSTICS_RESULTS).Mkb.Value;
                result.Diagnosis.Value = (examination as AKUZ.Entities.DIAGNOSTICS_RESULTS).Diagnosis.Value;
                result.Status.Value = 1;
            }
            else if (examination is AKUZ.Entities.CANCEL_DIAGNOSTICS)
            {
                (examination as AKUZ.Entities.CANCEL_DIAGNOSTICS).FetchAttributes.Add(AKUZ.Entities.CANCEL_DIAGNOSTICS.siaDateCancel);
                (examination as AKUZ.Entities.CANCEL_DIAGNOSTICS).FetchAttributes.Add(AKUZ.Entities.CANCEL_DIAGNOSTICS.siaCancelReason);
                (examination as AKUZ.Entities.CANCEL_DIAGNOSTICS).FetchAttributes.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost);

                (examination as AKUZ.Entities.CANCEL_DIAGNOSTICS).Fetch(false);

                // A cancelled diagnostics has no MKB code: its cancel reason goes into Diagnosis,
                // and status 2 is the value both cancel branches write, against 1 in the others.
                result.Date.Value = (examination as AKUZ.Entities.CANCEL_DIAGNOSTICS).DateCancel.Value;
                result.Diagnosis.Value = (examination as AKUZ.Entities.CANCEL_DIAGNOSTICS).CancelReason.Value;
                result.Status.Value = 2;
            }
            else if (examination is AKUZ.Entities.MANTU_ACCEPT || examination is AKUZ.Entities.INOCULATION_ACCEPT)
            {
                // Both accept types are read through VACCINATION_CARD_RECORD, and no Fetch is made
                // in this branch or the next one, so PostingDate is whatever the record already
                // holds.
                result.Status.Value = 1;
                result.Date.Value = (examination as AKUZ.Entities.VACCINATION_CARD_RECORD).PostingDate.Value;
            }
            else if (examination is AKUZ.Entities.VACCINATION_CANCEL)
            {
                // Same date source as the accept branch, with status 2 as for the diagnostics
                // cancel.
                result.Date.Value = (examination as AKUZ.Entities.VACCINATION_CARD_RECORD).PostingDate.Value;
                result.Status.Value = 2;
            }

            // Each call adds another child through AddNewChild, so calling this twice for one
            // service leaves two performers.
            AKUZ.Entities.EVENT_SERVICE_PERFORMER performer = (AKUZ.Entities.EVENT_SERVICE_PERFORMER)service.EventServicePerformers.AddNewChild();
            performer.CreationDateTime.Value = result.CreationDateTime.Value;
            // Copies the date chosen by the type branch above; for a record type that none of the
            // branches matched, this is whatever Date the new result holds.
            performer.Date.Value = result.Date.Value;
            // A fixed comment marks this performer as the main performer of the service.
            performer.Comment.Value = "Основной исполнитель услуги";
            // The creator is the current local user, while the post comes from the result and
            // therefore from the record.
            performer.CreatorUser = AKUZ.Entities.LocalConfiguration.CurrentUser;
            performer.Post = result.Post;
        }

        /// <summary>
        /// Handles a change in the search-mode radio buttons and reads all four buttons rather than
        /// the sender. For each mode, it compares the button with its stored flag (fbR, fbE, fbC,
        /// fbD); only a real change flips the flag and sets needRefresh, so a call with no change
        /// runs no search. internalRefresh stays true while controls are reset, which makes
        /// ServicesView_ItemActivated return early during that time.
        /// </summary>
        private void RadioButton_StateChange(object sender, EventArgs e)
        {
            // Set before any control is touched, so clearing the text box or the post box below
            // does not reload the service list through ServicesView_ItemActivated.
            this.internalRefresh = true;
            // Starts false on every call; only a flag change below turns it on.
            this.needRefresh = false;

            // The search text is cleared on every call, even when no mode actually changed.
            this.SearchTextBox.Text = String.Empty;

            // закрепление и запись на прием
            if (this.FindByResradioButton.Checked == true)
            {
                if (fbR == false)
                {
                    fbR = true;
                    needRefresh = true;
                }
            }
            else
            {
                if (fbR == true)
                {
                    fbR = false;
                    needRefresh = true;
                }
            }

            if (this.EntryradioButton.Checked == true)
            {
                if (fbE == false)
                {
                    fbE = true;
                    needRefresh = true;
                }
            }
            else
            {
                if (fbE == true)
                {
                    fbE = false;
                    needRefresh = true;
                }
            }

            // дискретные
            if (this.FindByCardradioButton.Checked == true)
            {
                // Entering or leaving the card mode also clears and refreshes PostlinkBox, so a
                // post chosen in another mode is not carried over; the resource and entry modes
                // keep their PostlinkBox selection.
                if (fbC == false)
                {
                    this.PostlinkBox.SelectedObject = null;
                    this.PostlinkBox.Refresh();

                    fbC = true;
                    needRefresh = true;
                }
            }
            else
            {
                if (fbC == true)
                {
                    this.PostlinkBox.SelectedObject = null;
                    this.PostlinkBox.Refresh();

                    fbC = false;
                    needRefresh = true;
                }
            }

            // так же дискретные 
            if (this.FindByDogovorradioButton.Checked == true)
            {
                // The same clearing of PostlinkBox happens on entering or leaving the
                // FindByDogovorradioButton mode.
                if (fbD == false)
                {
                    this.PostlinkBox.SelectedObject = null;
                    this.PostlinkBox.Refresh();

                    fbD = true;
                    needRefresh = true;
                }
            }
            else
            {
                if (fbD == true)
                {
                    this.PostlinkBox.SelectedObject = null;
                    this.PostlinkBox.Refresh();

                    fbD = false;
                    needRefresh = true;
                }
            }

            // In the resource and entry modes, PostlinkBox is the input, since the service query
            // filters by its SelectedObject; in the other two modes, only SearchTextBox is
            // enabled.
            if (this.FindByResradioButton.Checked == true || this.EntryradioButton.Checked == true)
            {
                this.SearchTextBox.Enabled = false;
                this.PostlinkBox.Enabled = true;
            }
            else
            {
                this.SearchTextBox.Enabled = true;
                this.PostlinkBox.Enabled = false;
            }

            // Cleared before SelectFindMethod, so ServicesView_ItemActivated is no longer
            // suppressed while the search runs.
            internalRefresh = false;
            if (needRefresh == true)
            {
                SelectFindMethod();
            }
        }

        /// <summary>
        /// Enter runs the search for the current mode; with an empty box, or with any other key,
        /// nothing happens.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !String.IsNullOrEmpty(this.SearchTextBox.Text))
            {
                SelectFindMethod();
            }
        }

        /// <summary>
        /// Loads the services of the contract selected in ServicesView. Only the first selected
        /// object is used, and it is treated as a PHYSICAL_CONTRACT. With no selection, mYControl
        /// gets no data object and the list stays empty. Otherwise, the contract's event, card,
        /// patient and dates are fetched, and the action menu is enabled or disabled by the event's
        /// close date. The EVENT_SERVICE rows of that contract are then queried, filtered by the
        /// current mode, sorted by service name and written to ServiceListView.
        /// </summary>
        private void ServicesView_ItemActivated(object sender, EventArgs e)
        {
            // Set by RadioButton_StateChange while it resets controls; activations during that
            // window are ignored.
            if (internalRefresh == true)
            {
                return;
            }

            // Both are reset on every activation and filled again from the first service found
            // below; if the query returns nothing, they stay null.
            this.selectContract = null;
            this.selectEvent = null;

            // Cleared before the selection is checked, so an empty selection leaves the list
            // empty.
            this.ServiceListView.Items.Clear();

            PriteTra.Common.QueryResult contracts = this.ServicesView.GetSelectedObjects(true);

            mYControl.Context = "paid_service_doctor";

            // The close date read below, together with the card's event dates, the patient's
            // birthday and name, and the contract dates, is added to the fetch list and loaded in
            // one Fetch(false) call.
            if (contracts.Count > 0)
            {
                (contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                    AKUZ.Entities.PHYSICAL_CONTRACT.sipAmbulanceEvent, 
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, 
                    AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents, 
                    AKUZ.Entities.EVENT_BASE.siaEventDate
                }));
                (contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                    AKUZ.Entities.PHYSICAL_CONTRACT.sipAmbulanceEvent, 
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, 
                    AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                    AKUZ.Entities.PATIENT.siaBirthday
                }));
                (contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                    AKUZ.Entities.PHYSICAL_CONTRACT.sipAmbulanceEvent,
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, 
                    AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                    AKUZ.Entities.PATIENT.siacFIO
                }));
                (contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                    AKUZ.Entities.PHYSICAL_CONTRACT.sipAmbulanceEvent,
                    AKUZ.Entities.EVENT_BASE.siaCloseDate
                }));
                (contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.CONTRACT.siaContractDate));
                (contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.CONTRACT.siaStartDate));

                (contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).Fetch(false);

                // mYControl receives the patient's ambulance card, not the contract; the same
                // object is cast back to AMBULANCE_CARD for CalculateBioRithmGraphics at the end.
                mYControl.DataObject = (contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).AmbulanceEvent.AmbulanceCard;

                // An event with no close date leaves the action menu enabled. With a close date,
                // only the date parts are compared: an event closed yesterday or today disables
                // the menu, and one closing tomorrow enables it.
                if (!((contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).AmbulanceEvent as AKUZ.Entities.EVENT_BASE).CloseDate.IsNull)
                {
                    if ((contracts[0] as AKUZ.Entities.PHYSICAL_CONTRACT).AmbulanceEvent.CloseDate.Date <= AKUZ.Entities.LocalConfiguration.GetDateTime().Date)
                    {
                        this.действияToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        this.действияToolStripMenuItem.Enabled = true;
                    }
                }
                else
                {
                    this.действияToolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                // No selection clears the card, and since the next block makes the same check, no
                // query runs.
                mYControl.DataObject = null;
            }

            if (contracts.Count > 0)
            {
                // Selects EVENT_SERVICE objects whose Contract is the first selected contract; the
                // checked mode may add one child-exists condition.
                Query query = new Query("AKUZ.EVENT_SERVICE");

                Criteria crit = new Criteria();

                crit.Add(
                    new Criterion(
                        new Path(AKUZ.Entities.EVENT_SERVICE.sipContract),
                        new BaseObjectOperand(contracts[0])
                    )
                );

                // Resource mode keeps services whose medical service has a RESOURCE_SERVICE whose
                // Resource is the PostlinkBox selection.
                if (this.FindByResradioButton.Checked == true)
                {
                    CriterionChildExists qryResServices = new CriterionChildExists();
                    qryResServices.Path = new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipMedicalService, 
                        AKUZ.Entities.MEDICAL_SERVICE.sicResourceServices
                    });
                    qryResServices.EntityName = "AKUZ.RESOURCE_SERVICE";

                    qryResServices.Condition = new Criterion(
                        new Path(AKUZ.Entities.RESOURCE_SERVICE.sipResource),
                        new BaseObjectOperand(this.PostlinkBox.SelectedObject)
                    );

                    crit.Add(qryResServices);
                }

                // Entry mode keeps services that have an ENTRY_TO_MEDSERVICE child matching crit1,
                // which holds the resource test crit2 and the date window crit3.
                if (this.EntryradioButton.Checked == true)
                {
                    CriterionChildExists qryEntryToMedservices = new CriterionChildExists();
                    qryEntryToMedservices.Path = new Path(AKUZ.Entities.EVENT_SERVICE.sicEntryToMedservices);
                    qryEntryToMedservices.EntityName = "AKUZ.ENTRY_TO_MEDSERVICE";

                    Criteria crit1 = new Criteria();
                    // Or condition: the entry's resource is either the selected object itself or a
                    // ROOM whose Post is the selected object.
                    Criteria crit2 = new Criteria(ConditionType.Or);

                    crit2.Add(new Criterion(
                        new Path(AKUZ.Entities.ENTRY_BASE.sipResource),
                        new BaseObjectOperand(this.PostlinkBox.SelectedObject)
                    ));

                    // почти хардкод, но он очень важен
                    crit2.Add(new Criterion(
                        new Path(new ILexem[]{
                            AKUZ.Entities.ENTRY_BASE.sipResource,
                            new StepAs("AKUZ.ROOM"),
                            AKUZ.Entities.ROOM.sipPost
                        }),
                        new BaseObjectOperand(this.PostlinkBox.SelectedObject)
                    ));

                    crit1.Add(crit2);

                    // A half-open date window from the begin picker's day up to the day after the
                    // end picker's day. For example, begin at day D 14:00 and end at day D 09:00
                    // give D 00:00 <= EntryDate < D+1 00:00, so every entry on day D matches
                    // whatever the picker times are.
                    Criteria crit3 = new Criteria(ConditionType.And);

                    crit3.Add(new Criterion(
                        new Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate),
                        new ConstOperand(this.DateBeginTimePicker.Value.Date),
                        CriterionOperator.GreaterOrEqual
                    ));
                    crit3.Add(new Criterion(
                        new Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate),
                        new ConstOperand(this.DateEndTimePicker.Value.Date.AddDays(1)),
                        CriterionOperator.Less
                        )
                    );

                    crit1.Add(crit3);

                    qryEntryToMedservices.Condition = crit1;

                    crit.Add(qryEntryToMedservices);
                }

                // These attributes are preloaded with the query so the loop below can read them.
                // They cover the service name and code, cost and count, the event with its card
                // and records, and the contract fields reached through a PHYSICAL_CONTRACT step.
                // They also cover relationship types with the dates, MKB codes and diagnoses of
                // routes, examinations and diagnostics, the result post's name, entry ticket
                // numbers and the base-service link.
                PathsCollection returnAttributes = new PathsCollection();

                returnAttributes.Add(new Path(new ILexem[]{
                    AKUZ.Entities.EVENT_SERVICE.sipMedicalService,
                    AKUZ.Entities.MEDICAL_SERVICE.siaName
                }));
                returnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.sicIncludedEventServices));
                returnAttributes.Add(new Path(new ILexem[]{
                    AKUZ.Entities.EVENT_SERVICE.sipMedicalService,
                    AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                    AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                    AKUZ.Entities.EVENT_SERVICE.sipMedicalService, 
                    AKUZ.Entities.MEDICAL_SERVICE.siaCode
                }));
                returnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.siaCost));
                returnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.siaServiceCount));
                returnAttributes.Add(new Path(new ILexem[]{
                    AKUZ.Entities.EVENT_SERVICE.sipAmbulanceEvent, 
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                    AKUZ.Entities.EVENT_SERVICE.sipAmbulanceEvent,
                    AKUZ.Entities.EVENT_BASE.siaEventDate
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                    AKUZ.Entities.EVENT_SERVICE.sipAmbulanceEvent,
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords
                }));
                // StepAs narrows Contract to PHYSICAL_CONTRACT so that attributes of that type can
                // be named in the path.
                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.PAID_SERVICE_CONTRACT.sipCostCategory
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.PAID_SERVICE_CONTRACT.sicEventServices
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.PHYSICAL_CONTRACT.sipPost
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.PHYSICAL_CONTRACT.sipContract
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.PHYSICAL_CONTRACT.sichWhoIsPayer
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.PHYSICAL_CONTRACT.sipPolicy
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.CONTRACT.sipLpuMain
                }));
                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.CONTRACT.siaContractDate
                }));

                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.CONTRACT.siaStartDate
                }));

                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipContract,
                        new PriteTra.Expression.StepAs("AKUZ.PHYSICAL_CONTRACT"),
                        AKUZ.Entities.PHYSICAL_CONTRACT.sipAmbulanceEvent,
                        AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                        AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                        AKUZ.Entities.PATIENT.sipDmsPolicy
                }));

                returnAttributes.Add(new Path(new ILexem[]{
                        AKUZ.Entities.EVENT_SERVICE.sipAmbulanceEvent, 
                        AKUZ.Entities.AMBULANCE_EVENT.sicEventServices,
                        AKUZ.Entities.EVENT_SERVICE.sipMedicalService
                }));

                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips,
                    AKUZ.Entities.SERVICE_RELATION_SHIPS.sichRelationshipType
                }));

                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips,
                    AKUZ.Entities.SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    new StepAs("AKUZ.ROUTE_RECORD"),
                    AKUZ.Entities.PRESCRIPTION_RECORD.siaTicketDateTime
                }));

                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips,
                    AKUZ.Entities.SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                    AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate
                }));

                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips,
                    AKUZ.Entities.SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                    AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb
                }));

                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips,
                    AKUZ.Entities.SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                    AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosis
                }));

                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips,
                    AKUZ.Entities.SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate
                }));
                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips,
                    AKUZ.Entities.SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb
                }));
                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips,
                    AKUZ.Entities.SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    AKUZ.Entities.DIAGNOSTICS_RESULTS.siaDiagnosis
                }));

                // This is the display name written into the last column of each row.
                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.silEventServiceResult,
                    AKUZ.Entities.EVENT_SERVICE_RESULT.sipPost,
                    BaseObject.SSDisplayName
                }));

                returnAttributes.Add(new Path(new ILexem[] {
                    AKUZ.Entities.EVENT_SERVICE.sicEntryToMedservices,
                    AKUZ.Entities.ENTRY_BASE.silTicket,
                    AKUZ.Entities.TICKET.siaDisplayNumber
                }));

                returnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.siaAnalisisTemplate));
                returnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.siaIsPaidService));
                returnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.sipBaseEventService));
                returnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.sicIncludedEventServices));

                query.Condition = crit;
                query.ReturnAttributes = returnAttributes;

                // Run once; the sort below orders the result by medical service name before any
                // row is built.
                QueryResult events = query.Run();

                events.Sort(new LexemList(new Path(new ILexem[]{
                    AKUZ.Entities.EVENT_SERVICE.sipMedicalService,
                    AKUZ.Entities.MEDICAL_SERVICE.siaName
                })));

                // Each service gives one row. Every branch below adds exactly one sub-item, so the
                // columns stay aligned in this order: name, registration date, result record,
                // result object, payment, count, result post.
                foreach (AKUZ.Entities.EVENT_SERVICE service in events)
                {
                    // selectEvent and selectContract are taken from the first service in sorted
                    // order and are not changed by later rows.
                    if (this.selectEvent == null)
                    {
                        this.selectEvent = service.AmbulanceEvent;
                    }

                    if (this.selectContract == null)
                    {
                        this.selectContract = (AKUZ.Entities.PHYSICAL_CONTRACT)service.Contract;
                    }

                    PaidServiceSelectorForm.Element element = new Element();
                    System.Windows.Forms.ListViewItem item = new ListViewItem(service.MedicalService.Name.Value);

                    // The list from relation type 2 is used as the result record and the one from
                    // type 1 as the registration; only the first element of each is read.
                    List<AKUZ.Entities.MEDICAL_RECORD> results = service.GetServiceRelationByType(2);
                    List<AKUZ.Entities.MEDICAL_RECORD> registers = service.GetServiceRelationByType(1);

                    if (registers.Count > 0)
                    {
                        // The registration column shows the ticket date only when the first
                        // registered record is a ROUTE_RECORD with a ticket time; otherwise, and
                        // when there is no registration at all, it shows "Без записи".
                        AKUZ.Entities.ROUTE_RECORD reg = registers[0] as AKUZ.Entities.ROUTE_RECORD;

                        if (reg != null && !reg.TicketDateTime.IsNull)
                        {
                            item.SubItems.Add(reg.TicketDateTime.Value.ToShortDateString());
                        }
                        else
                        {
                            item.SubItems.Add("Без записи");
                        }
                    }
                    else
                    {
                        item.SubItems.Add("Без записи");
                    }

                    // The Tag always holds an Element with the service; its record is the first
                    // result record, or null when there is none.
                    if (results.Count > 0)
                    {
                        element.service = service;
                        element.record = results[0];
                        item.Tag = element;

                        // In the result column, an examination shows its examination date, a
                        // diagnostics result its posting date, and any other record type the text
                        // "Имеет"; no result record gives "Отсутствует".
                        AKUZ.Entities.MEDICAL_EXAMINATION exam = element.record as AKUZ.Entities.MEDICAL_EXAMINATION;
                        
                        if (exam != null)
                        {
                            item.SubItems.Add(exam.ExaminationDate.Value.ToShortDateString());
                        }
                        else
                        {
                            AKUZ.Entities.DIAGNOSTICS_RESULTS diag = element.record as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                            if (diag != null)
                            {
                                item.SubItems.Add(diag.PostingDate.Value.ToShortDateString());
                            }
                            else
                            {
                                item.SubItems.Add("Имеет");
                            }
                        }
                    }
                    else
                    {
                        element.service = service;
                        element.record = null;
                        item.Tag = element;

                        item.SubItems.Add("Отсутствует");
                    }

                    // This column only checks that an EVENT_SERVICE_RESULT object is attached,
                    // independently of the result record above.
                    if (service.EventServiceResult != null)
                    {
                        item.SubItems.Add("Имеет");
                    }
                    else
                    {
                        item.SubItems.Add("Отсутствует");
                    }

                    // The unboxed attribute value decides the payment column; true shows
                    // "Оплачена".
                    if ((bool)service.GetAttribute(AKUZ.Entities.EVENT_SERVICE.siaIsPaidService) == false)
                    {
                        item.SubItems.Add("Не оплачена");
                    }
                    else
                    {
                        item.SubItems.Add("Оплачена");
                    }

                    item.SubItems.Add(service.ServiceCount.Value.ToString());

                    // A service without a result gets an empty cell, so the number of columns
                    // stays the same.
                    if (service.EventServiceResult != null)
                    {
                        item.SubItems.Add((service.EventServiceResult.Post as PriteTra.Common.BaseObject).DisplayName);
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }

                    // Services with no base service are highlighted in light green; services with
                    // a base service keep the default colour.
                    if (service.BaseEventService == null)
                    {
                        item.BackColor = Color.LightGreen;
                    }

                    this.ServiceListView.Items.Add(item);
                }

                // Runs after the list is filled, only when a contract was selected, using the card
                // set on mYControl above.
                this.CalculateBioRithmGraphics((AKUZ.Entities.AMBULANCE_CARD)mYControl.DataObject);
            }
        }
    }
}
