/*
 * Shows and manages the consultation referrals (ROUTE_TO_DOCTOR_INSPECTION records) of the
 * ambulance event bound to the form, and lets a doctor add, open, execute or cancel them.
 * CustomInitControls binds the patient and number labels and a filtered, sorted list of the
 * event's records, and fetches the extra attributes later read from the examination and cardClone
 * fields. Add, execute and cancel each work on a clone, open a sub-form through OpenFormProcess,
 * and only when that returns a result do they add paired MEDICAL_RECORD_RELATIONSHIP children
 * linking the two records both ways. They then merge the clone back, mark the form dirty and
 * refresh. The examination field gates add and delete, and its Post decides whether another
 * doctor's records open read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;

using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using VCLib.Extensions.BaseObject;
using PriteTra.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// The object at the form's data path is treated as an AMBULANCE_EVENT; examination and
    /// cardClone are public fields that CustomInitControls fetches only if they are already set
    /// when it runs.
    /// </summary>
    public class AppointmentInspectionsViewForm : AKUZDataForm
    {
        /// <summary>
        /// Holds the discardData flag from the most recent CanClose call, so the caller can tell
        /// afterwards whether the form was closed discarding its changes.
        /// </summary>
        public bool DiscardData;
        /// <summary>
        /// The current doctor's examination: its Post, ExaminationDate, Mkb and Diagnosis seed new
        /// referrals, its Post is compared with record posts for edit rights, and when it is null
        /// adding and deleting are refused.
        /// </summary>
        public MEDICAL_EXAMINATION examination;
		/// <summary>
		/// When set, its Movement is copied onto new referrals and receives each examination
		/// created by executing a referral.
		/// </summary>
		public MOVEMENTS_DIVISION_CARD cardClone;
        /// <summary>
        /// Routing division given to the second constructor; when it stays null, OnAdd falls back
        /// to the division of the examination's post.
        /// </summary>
        private DIVISION division;
        public DateTime currentDate;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private DbcLabel PatientLabel;
        private DbcLabel IBLabel;
        private System.Windows.Forms.Panel panel1;
        private VCLibListView InspectionListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ExecuteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CancelToolStripMenuItem;
        private System.Windows.Forms.LinkLabel AddlinkLabel;

        public override string Caption { get { return "Назначения консультаций специалистов"; } }
        /// <summary>
        /// The cast is unchecked: a bound object of another type raises InvalidCastException, while
        /// a null data object passes through as null.
        /// </summary>
        private AMBULANCE_EVENT AmbulanceEvent { get { return (AMBULANCE_EVENT)DataObjectAtPath; } }

        public AppointmentInspectionsViewForm()
            : base()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Same as the default constructor, but new referrals take this division as their routing
        /// division.
        /// </summary>
        public AppointmentInspectionsViewForm(DIVISION division)
            : base()
        {
            InitializeComponent();
            this.division = division;
        }

        protected override void CustomInitControls()
        {
            // The patient name is reached through the event's ambulance card, then the card's
            // patient, then the FIO attribute.
            PatientLabel.SetDataPath(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
            Connect(PatientLabel);

            // Emergency events show their calculated IB number under the default "ИБ" caption; any
            // other non-null event relabels the caption and shows the ambulance card number
            // instead; a null event leaves IBLabel unbound.
            if (AmbulanceEvent is EMERGENCY_EVENT)
            {
                IBLabel.SetDataPath(new Path(EMERGENCY_EVENT.siaCalcNumberIB));
                Connect(IBLabel);
            }
            else if (AmbulanceEvent != null)
            {
                label4.Text = "АК";
                IBLabel.SetDataPath(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
                Connect(IBLabel);
            }

            // The list is bound to all records of the event, but the filter keeps only those whose
            // object type ID is the referral type, so examinations, cancellations and other
            // records stay hidden.
            InspectionListView.SetDataPath(new Path(AMBULANCE_EVENT.sicAmbulanceRecords));
            InspectionListView.ViewFilter = new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), CriterionOperator.Equal);
            // Each path first steps into the referral type through StepAs; the three paths fill
            // the columns in order (route date, speciality name, result-exists flag), so their
            // order must match columnHeader9 to columnHeader11.
            PathsList pathsList = new PathsList();
            pathsList.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                PRESCRIPTION_RECORD.siaRouteDate));
            pathsList.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            pathsList.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                PRESCRIPTION_RECORD.sichResultExits));
            this.InspectionListView.Attributes = pathsList;
            // Rows are ordered by the referral's route date through the list comparer.
            InspectionListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(
                new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                PRESCRIPTION_RECORD.siaRouteDate), false));
            this.Connect(this.InspectionListView);

            // These are exactly the attributes OnAdd copies from the examination (post, diagnosis,
            // MKB, date), fetched here so they are loaded before the first add.
            if (examination != null)
            {
                examination.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosis);
                examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMkb);
                examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationDate);
                examination.Fetch(false);
            }

			// OnAdd and the execute handler both read cardClone.Movement, so it is fetched up
			// front.
			if (cardClone != null)
			{
				cardClone.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipMovement);
				cardClone.Fetch(false);
			}
            
        }

        public override void RefreshData()
        {
            base.RefreshData();
        }

        /// <summary>
        /// Adds the paths the handlers walk: close date, the post of every record, each record's
        /// relationship types, and the post of each linked record, which OnOpen and OnDel compare
        /// against the examination's post.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            pathsCollection.Add(new Path(EVENT_BASE.siaCloseDate));
            pathsCollection.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost));
            pathsCollection.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            pathsCollection.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sipPost));
            return pathsCollection;
        }

        /// <summary>
        /// Gate for add and delete: with no examination it tells the user to examine first and
        /// returns false, and the caller then sets e.Handled to false.
        /// </summary>
        private bool CheckExistExamination()
        {
            if (examination == null)
            {
                MessageBox.Show("Для добавления(удаления) назначений, вначале проведите осмотр", "Информация");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Also called by the link label with null arguments, which is why e is checked for null
        /// before use.
        /// </summary>
        private void InspectionListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (!CheckExistExamination())
            {
                if (e != null)
                    e.Handled = false;
                return;
            }

            // All edits go into a clone of the event, so cancelling the referral form leaves the
            // bound event unchanged; changes reach it only through the MergeFrom at the end.
            AMBULANCE_EVENT ambulanceEvent = ((AMBULANCE_EVENT)AmbulanceEvent.Clone());
            MEDICAL_EXAMINATION medicalExamination = null;
            // Looks up the clone's own copy of the current examination by MedicalRecordID, so the
            // relationship below links objects inside the clone's graph; if no record matches,
            // medicalExamination stays null.
            foreach (AMBULANCE_CARD_RECORD badge in ambulanceEvent.AmbulanceRecords)
                if(Object.Equals(((MEDICAL_RECORD)badge).MedicalRecordID.Value,((MEDICAL_RECORD)this.examination).MedicalRecordID.Value))
                {
                    medicalExamination = badge as MEDICAL_EXAMINATION;
                    break;
                }

            // The new referral is created in the clone's apartment and attached both as a child
            // record of the cloned event and through its AmbulanceEvent and AmbulanceCard links.
            ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection = (ROUTE_TO_DOCTOR_INSPECTION)(ambulanceEvent.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true));
            routeToDoctorInspection.AmbulanceEvent = ambulanceEvent;
            routeToDoctorInspection.AmbulanceCard = ambulanceEvent.AmbulanceCard;
            ambulanceEvent.AmbulanceRecords.Add(routeToDoctorInspection);

			if (this.cardClone != null)
			{
				// GetTheSame resolves the card's movement as it appears in the referral's
				// apartment rather than assigning the object from cardClone's apartment.
				routeToDoctorInspection.Movement = this.cardClone.Movement.GetTheSame(routeToDoctorInspection.Apartment);
			}

            // Route date and posting date are both taken from the examination date, and the
            // referral is posted under the examining doctor's post.
            routeToDoctorInspection.Post = this.examination.Post;
            routeToDoctorInspection.RouteDate.Value = examination.ExaminationDate.Value;
            routeToDoctorInspection.PostingDate.Value = examination.ExaminationDate.Value;
            // The division passed to the constructor wins; otherwise the referral is routed from
            // the division of the examination's post.
            if (division != null)
            {
                routeToDoctorInspection.RoutingDivision = division;
            }
            else
            { 
                routeToDoctorInspection.RoutingDivision = examination.Post.Division;
            }

            // Each side gets a relationship child pointing to the other with type 1, so the link
            // between referral and examination can be followed from either record.
            MEDICAL_RECORD_RELATIONSHIP badgeRelationship = (MEDICAL_RECORD_RELATIONSHIP)(routeToDoctorInspection.Relationships.AddNewChild());
            badgeRelationship.MedicalRecordLink = (MEDICAL_RECORD)medicalExamination;
            badgeRelationship.RelationshipType.Value = 1;

            MEDICAL_RECORD_RELATIONSHIP relationshipMedicalExamination = (MEDICAL_RECORD_RELATIONSHIP)(((MEDICAL_RECORD)medicalExamination).Relationships.AddNewChild());
            relationshipMedicalExamination.MedicalRecordLink = (MEDICAL_RECORD)routeToDoctorInspection;
            relationshipMedicalExamination.RelationshipType.Value = 1;

            routeToDoctorInspection.Mkb.Value = examination.Mkb.Value;
            routeToDoctorInspection.Diagnosis.Value = examination.Diagnosis.Value;


            // In the consultative and dispensary workspaces the referral form opens in the form's
            // own Context; any other context opens it in DivisionDoctorWorkSpace.
            if ((this.Context == "СonsultativPoliclinicWorkSpace") || (this.Context == "DispensaryRegistryWorkspace"))
            {
                
                routeToDoctorInspection = OpenFormProcess.Run(routeToDoctorInspection, true, this.Context, this, null) as ROUTE_TO_DOCTOR_INSPECTION;
            }
            else
                routeToDoctorInspection = OpenFormProcess.Run(routeToDoctorInspection, true, "DivisionDoctorWorkSpace", this, null) as ROUTE_TO_DOCTOR_INSPECTION;

            // A null result, whether from the process or from the cast, skips everything below, so
            // nothing from the clone is merged.
            if (routeToDoctorInspection != null)
            {
                // The booking step runs before the merge because it merges its entry into this
                // referral, which lives in the cloned event and is carried back with it.
                this.CreateEntryToDiagnostics(routeToDoctorInspection);
                // KeepExisting merge of the clone into the bound event, then dirty and refresh so
                // the new referral shows up in the list.
                AmbulanceEvent.MergeFrom(ambulanceEvent, MergeOverwriteMode.KeepExisting, null);
                ((BaseForm)this).SetDirty();
                base.RefreshData();
            }

        }

        /// <summary>
        /// Books an appointment only when the referral's RequiredEntry is set and true; the entry
        /// is built on a clone of the referral and merged into it only when the registry form
        /// returns an entry.
        /// </summary>
        private bool CreateEntryToDiagnostics(ROUTE_TO_DOCTOR_INSPECTION route)
        {
            bool flag = false;
            if ((!route.RequiredEntry.IsNull) && (route.RequiredEntry.Value) )
            {
                ROUTE_TO_DOCTOR_INSPECTION clone = (ROUTE_TO_DOCTOR_INSPECTION)route.Clone();
                ENTRY_TO_DOCTOR_INSPECTION objectToInspection = (ENTRY_TO_DOCTOR_INSPECTION)(clone.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true));
                // The new entry gets EntryPlace 7, the same number passed as the first argument to
                // the registry form below, and is added to the entries of the clone's event.
                objectToInspection.EntryPlace.Value = 7;
                clone.AmbulanceEvent.EntryAmbulances.Add(objectToInspection);
                objectToInspection.AmbulanceRecord = clone;
                                
                // The registry form constructor next reads the post's division branch, branch code
                // and main LPU, so those paths are fetched first.
                examination.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaBranchCode }));
                examination.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode }));
                examination.Fetch(false);
                                         
                // The form receives the LPU, branch code and the speciality ID as a string, plus
                // the prepared entry object.
                AKUZ.Client.MainOMSRegistryForm2 form = new MainOMSRegistryForm2(7, examination.Post.Division.Branch.LpuMain, examination.Post.Division.Branch.BranchCode.Value, clone.Speciality.SpecialityID.Value.ToString(), string.Empty, null, objectToInspection);
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                OpenFormProcess.Run(form, true);
                if (form.Entry != null)
                {
                    // EntryType is taken from the "EntryType" enumeration with value 2 in the
                    // consultative workspace and 1 elsewhere, resolved in the entry's apartment.
                    AKUZ.Entities.EnumHolder enumHolder = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, AKUZ.Entities.EnumHolder.Key);
                    if (this.Context == "СonsultativPoliclinicWorkSpace")
                    	((ENTRY_TO_DOCTOR_INSPECTION)form.Entry).EntryType = enumHolder["EntryType", 2, form.Entry.Apartment];
                    else
                        ((ENTRY_TO_DOCTOR_INSPECTION)form.Entry).EntryType = enumHolder["EntryType", 1, form.Entry.Apartment];
                    route.MergeFrom(clone, MergeOverwriteMode.KeepExisting, null);
                }
            }
            return (flag);
        }
        /// <summary>
        /// Only validates: deletion is refused (Handled set to false) when there is no examination
        /// or the selected referral was posted by another post; when both checks pass the handler
        /// returns without changing e.
        /// </summary>
        private void InspectionListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (!CheckExistExamination())
            {
                e.Handled = false;
                return;
            }
           
            // The list has MultiSelect off, so the first selected item is the single selected row.
            ROUTE_TO_DOCTOR_INSPECTION route = ((ListView)InspectionListView).SelectedItems[0].Tag as ROUTE_TO_DOCTOR_INSPECTION;
            if (!BaseObject.Equals(((MEDICAL_RECORD)route).Post, ((MEDICAL_RECORD)examination).Post))
            {
                MessageBox.Show("Нельзя удалять направления другого врача", "Информация");
                e.Handled = false;
                return;
            }
        }

        /// <summary>
        /// If the referral has a relationship of the result kind, the linked result record opens
        /// instead of the referral and the handler returns after the first such link; otherwise the
        /// referral itself opens.
        /// </summary>
        private void InspectionListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            ROUTE_TO_DOCTOR_INSPECTION route = ((ListView)InspectionListView).SelectedItems[0].Tag as ROUTE_TO_DOCTOR_INSPECTION;
            bool readOnly = false;
            foreach (MEDICAL_RECORD_RELATIONSHIP relationship in route.Relationships)
            {
                // Вид связи - является результатом
                if (relationship.RelationshipType.Value == 2)
                {
                    // Emergency events treat the result as a DOCTOR_WARD_EXAMINATION opened in
                    // DivisionDoctorWorkSpace; other events treat it as a MEDICAL_EXAMINATION
                    // opened in the consultative workspace.
                    if (AmbulanceEvent is EMERGENCY_EVENT)
                    {
                        // Read-only whenever there is no current examination or the result was
                        // posted by a different post than the current examination.
                        if ((examination == null) ||
                        !BaseObject.Equals(((DOCTOR_WARD_EXAMINATION)relationship.MedicalRecordLink).Post, (this.examination).Post))
                        {
                            readOnly = true;
                        }
                        OpenFormProcess.Run(relationship.MedicalRecordLink, true, "DivisionDoctorWorkSpace", this, null, readOnly);
                        ((BaseForm)this).SetDirty();
                        RefreshData();
                        return;
                    }
                    else if (AmbulanceEvent != null)
                    {
                        if ((examination == null) ||
                        !BaseObject.Equals(((MEDICAL_EXAMINATION)relationship.MedicalRecordLink).Post, (examination).Post))
                        {
                            readOnly = true;
                        }
                        OpenFormProcess.Run(relationship.MedicalRecordLink, true, "СonsultativPoliclinicWorkSpace", this, null, readOnly);
                        ((BaseForm)this).SetDirty();
                        RefreshData();
                        return;
                    }
                }
            }
            // The same ownership rule applies to the referral itself: another doctor's referral,
            // or any referral when no examination is set, opens read-only.
            if ((examination == null) ||
            !BaseObject.Equals(route.Post, (this.examination).Post))
            {
                readOnly = true;
            }
            // With a null event nothing opens, yet the form is still marked dirty and refreshed,
            // as it is after every open regardless of read-only or cancel.
            if (AmbulanceEvent is EMERGENCY_EVENT)
            {
                route = OpenFormProcess.Run(route, true, "DivisionDoctorWorkSpace",this, null, readOnly) as ROUTE_TO_DOCTOR_INSPECTION;
            } 
            else if(AmbulanceEvent != null)   
            {
                route = OpenFormProcess.Run(route, true, "СonsultativPoliclinicWorkSpace", this, null, readOnly) as ROUTE_TO_DOCTOR_INSPECTION;
            }
            ((BaseForm)this).SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Stores the flag before delegating, so DiscardData reflects the latest close attempt even
        /// if the base refuses to close.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            DiscardData = discardData;
            return base.CanClose(discardData);
        }

        /// <summary>
        /// Builds a centred, non-editable HTML block for the consultant form header: the
        /// examination type's display text as h3, then the doctor's post name and the date as h5
        /// lines; the date is the date part only, formatted with ToShortDateString in the current
        /// culture.
        /// </summary>
        private string GetHeader(MEDICAL_EXAMINATION examination)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<div contenteditable=\"false\" style =\"text-align:center;line-height:0;padding-top:10px;\">");
            stringBuilder.Append("<h3>");
            stringBuilder.Append(((DictionaryField)examination.MedicalExaminationType).ToString(null, null));
            stringBuilder.Append("</h3><br>");
            stringBuilder.Append("<h5>");
            stringBuilder.Append("Врач: " + ((MEDICAL_EXAMINATION)examination).Post.DisplayName);
            stringBuilder.Append("</h5><br>");
            stringBuilder.Append("<h5>");
            stringBuilder.Append("Дата: " + ((DateTimeField)examination.ExaminationDate).Value.Date.ToShortDateString());
            stringBuilder.Append("</h5><br>");
            stringBuilder.Append("</div>");
            return (stringBuilder.ToString());
        }

        /// <summary>
        /// Executes the selected referral by creating a ward examination in a clone of the event;
        /// it does nothing unless exactly one row is selected or when the worker selector is
        /// discarded.
        /// </summary>
        private void ExecuteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (InspectionListView.SelectedItems.Count == 1)
            {
                AMBULANCE_EVENT ambulanceEventClone = ((AMBULANCE_EVENT)this.AmbulanceEvent.Clone());
                ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection = InspectionListView.SelectedItems[0].Tag as ROUTE_TO_DOCTOR_INSPECTION;
                ARMWorkerSelectorForm childForm = new ARMWorkerSelectorForm();
                childForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                OpenFormProcess.Run(childForm, true);
                if ((childForm != null) && !childForm.DiscardData)
                {
                    // This local examination shadows the field; the field is not read or changed
                    // anywhere in this handler.
                    var examination = (DOCTOR_WARD_EXAMINATION)(ambulanceEventClone.Apartment.GetInstance("AKUZ.DOCTOR_WARD_EXAMINATION", true));
                    examination.AmbulanceEvent = ambulanceEventClone;
                    EMERGENCY_EVENT emergencyEvent = ambulanceEventClone as EMERGENCY_EVENT;
                    if (emergencyEvent != null)
                        examination.EmergencyEvent = emergencyEvent;
                    ambulanceEventClone.AmbulanceRecords.Add(examination);
                    // Post and date come from the worker selector, and both examination date and
                    // posting date are the picked date with its time part dropped.
                    examination.Post = (POST)childForm.CurrentPostBox.SelectedObject;
                    examination.ExaminationDate.Value = childForm.CurrentDatePicker.Value.Date;
                    examination.PostingDate.Value = childForm.CurrentDatePicker.Value.Date;
                    examination.MedicalExaminationType.Value = ArmExtension.GetMedicalExaminationType(examination, this.Context, false);
                    // Date from the picker, time of day from the local clock: a picked date D with
                    // the clock at 14:35 gives D at 14:35.
                    examination.ExaminationTime.Value = childForm.CurrentDatePicker.Value.Date.AddHours(AKUZ.Entities.LocalConfiguration.GetDateTime().Hour).AddMinutes(AKUZ.Entities.LocalConfiguration.GetDateTime().Minute);
                    // The process is created rather than run directly so that the division of the
                    // chosen post, the HTML header and the external flag can be passed before it
                    // runs; its result is read from the output keyed by the process.
                    var diagnosticInspectionProcess =
                        OpenFormProcess.Create(examination, true, "ConsultantWorkSpace", this);
                    diagnosticInspectionProcess.SetParameterValue("Division", ((DIVISION)((POST)childForm.CurrentPostBox.SelectedObject).Division).DivisionID.Value);
                    diagnosticInspectionProcess.SetParameterValue("Header", GetHeader(examination));
                    diagnosticInspectionProcess.SetParameterValue("externalExamination", false);
                    ProcessOutput diagnosticInspectionOutput = diagnosticInspectionProcess.Run();
                    examination = diagnosticInspectionOutput[diagnosticInspectionProcess] as DOCTOR_WARD_EXAMINATION;
                    // Если результат выполнен, то
                    if (examination != null)
                    {
                        // Присоединить результат к журналу
                        if (this.cardClone != null)
                        {
                            // The result is added to cardClone's movement directly, outside the
                            // cloned event.
                            cardClone.Movement.AmbulanceRecords.Add(examination);
                        }
                        // Paired relationships of the result kind (2) link referral and
                        // examination both ways; OnOpen relies on this link to open the result
                        // instead of the referral.
                        MEDICAL_RECORD_RELATIONSHIP examinationRelationship = (MEDICAL_RECORD_RELATIONSHIP)(((MEDICAL_RECORD)routeToDoctorInspection).Relationships.AddNewChild());
                        examinationRelationship.MedicalRecordLink = (MEDICAL_RECORD)examination;
                        // Вид связи - является результатом
                        examinationRelationship.RelationshipType.Value = 2;

                        MEDICAL_RECORD_RELATIONSHIP routeRelationship = (MEDICAL_RECORD_RELATIONSHIP)(((MEDICAL_RECORD)examination).Relationships.AddNewChild());
                        routeRelationship.MedicalRecordLink = (MEDICAL_RECORD)routeToDoctorInspection;
                        routeRelationship.RelationshipType.Value = 2;
                        AmbulanceEvent.MergeFrom(ambulanceEventClone, MergeOverwriteMode.KeepExisting, null);
                        ((BaseForm)this).SetDirty();
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Both items start disabled and are enabled only for exactly one selected referral whose
        /// Status is 0; the menu itself still opens either way.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ExecuteToolStripMenuItem.Enabled = false;
            this.CancelToolStripMenuItem.Enabled = false;

            if (this.InspectionListView.SelectedItems.Count == 1)
            {
                ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection = InspectionListView.SelectedItems[0].Tag as ROUTE_TO_DOCTOR_INSPECTION;
                if (routeToDoctorInspection.Status == 0)
                {
                    this.ExecuteToolStripMenuItem.Enabled = true;
                    this.CancelToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Cancels the selected referral: a CANCEL_ROUTE is created in the event of a referral
        /// clone, posted with today's date from LocalConfiguration, and kept only if its form
        /// returns a result.
        /// </summary>
        private void CancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (InspectionListView.SelectedItems.Count == 1)
            {
                ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection = InspectionListView.SelectedItems[0].Tag as ROUTE_TO_DOCTOR_INSPECTION;
                ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspectionClone = ((ROUTE_TO_DOCTOR_INSPECTION)routeToDoctorInspection.Clone());
                CANCEL_ROUTE cancelRoute = (CANCEL_ROUTE)(routeToDoctorInspectionClone.Apartment.GetInstance("AKUZ.CANCEL_ROUTE", true));
                routeToDoctorInspectionClone.AmbulanceEvent.AmbulanceRecords.Add(cancelRoute);
                cancelRoute.AmbulanceEvent = routeToDoctorInspectionClone.AmbulanceEvent;
                cancelRoute.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;

                cancelRoute = OpenFormProcess.Run(cancelRoute, true, "ConsultantWorkSpace", false) as CANCEL_ROUTE;

                // The referral's linked booking is read from the clone; when present it is deleted
                // through the registration process with 7 and with NotDeleteAmbulanceRecord set,
                // so the referral record itself is kept.
                ENTRY_AMBULANCE entryAmbulance = (ENTRY_AMBULANCE)(routeToDoctorInspectionClone.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance));
                if (cancelRoute != null)
                {
                    if (entryAmbulance != null)
                    {
                        Process deleteEntryProcess =
                            PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entryAmbulance, false, 7);
                        deleteEntryProcess.SetParameterValue("NotDeleteAmbulanceRecord", true);
                        ProcessOutput processOutput = deleteEntryProcess.Run();
                        // The entry is dropped from the clone event's entry list only when the
                        // delete process yields a non-null true result; any other result leaves it
                        // listed.
                        if ((processOutput[deleteEntryProcess] != null) && (bool)processOutput[deleteEntryProcess])
                        {
                            routeToDoctorInspectionClone.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(entryAmbulance);
                        }
                    }
                    // Paired relationships of type 3 mark the referral and the cancellation as
                    // linked in both directions.
                    MEDICAL_RECORD_RELATIONSHIP routeRelationship = (MEDICAL_RECORD_RELATIONSHIP)(((MEDICAL_RECORD)routeToDoctorInspectionClone).Relationships.AddNewChild());
                    routeRelationship.MedicalRecordLink = (MEDICAL_RECORD)cancelRoute;
                    // Состояние направления, т.е. отменено
                    routeRelationship.RelationshipType.Value = 3;

                    MEDICAL_RECORD_RELATIONSHIP cancelRelationship = (MEDICAL_RECORD_RELATIONSHIP)(((MEDICAL_RECORD)cancelRoute).Relationships.AddNewChild());
                    cancelRelationship.MedicalRecordLink = (MEDICAL_RECORD)routeToDoctorInspectionClone;
                    // Состояние
                    cancelRelationship.RelationshipType.Value = 3;
                    // Here the clone is merged into the original referral, not into the bound
                    // event as in add and execute.
                    routeToDoctorInspection.MergeFrom(routeToDoctorInspectionClone);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Adding from the link label reuses the list view's add handler; passing null for e is
        /// handled there.
        /// </summary>
        private void AddlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.InspectionListView_OnAdd(null, null);
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: wires the list view's add, open and delete events, the context menu's
        /// Opening and item clicks, and the link label; label4 starts as "ИБ" and
        /// CustomInitControls may overwrite it, and FetchMode is None.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentInspectionsViewForm));
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PatientLabel = new DbcLabel();
            this.IBLabel = new DbcLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.InspectionListView = new VCLibListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExecuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddlinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(10, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "ИБ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(10, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Пациент";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(67, 9);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(59, 13);
            this.PatientLabel.TabIndex = 3;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // IBLabel
            // 
            this.IBLabel.AutoSize = true;
            this.IBLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IBLabel.Location = new System.Drawing.Point(67, 37);
            this.IBLabel.Name = "IBLabel";
            this.IBLabel.Size = new System.Drawing.Size(59, 13);
            this.IBLabel.TabIndex = 3;
            this.IBLabel.Text = "dbcLabel1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Aquamarine;
            this.panel1.Controls.Add(this.AddlinkLabel);
            this.panel1.Location = new System.Drawing.Point(5, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(493, 24);
            this.panel1.TabIndex = 7;
            // 
            // InspectionListView
            // 
            this.InspectionListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InspectionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.InspectionListView.ContextMenuStrip = this.contextMenuStrip2;
            this.InspectionListView.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InspectionListView.FullRowSelect = true;
            this.InspectionListView.GridLines = true;
            this.InspectionListView.HideSelection = false;
            this.InspectionListView.Location = new System.Drawing.Point(5, 93);
            this.InspectionListView.MultiSelect = false;
            this.InspectionListView.Name = "InspectionListView";
            this.InspectionListView.SelectedObject = null;
            this.InspectionListView.Size = new System.Drawing.Size(493, 481);
            this.InspectionListView.StyleType = null;
            this.InspectionListView.TabIndex = 7;
            this.InspectionListView.UseCompatibleStateImageBehavior = false;
            this.InspectionListView.View = System.Windows.Forms.View.Details;
            this.InspectionListView.ViewFilter = null;
            this.InspectionListView.OnAdd += new DbcListViewCancelEventHandler(this.InspectionListView_OnAdd);
            this.InspectionListView.OnOpen += new DbcListViewCancelEventHandler(this.InspectionListView_OnOpen);
            this.InspectionListView.OnDel += new DbcListViewCancelEventHandler(this.InspectionListView_OnDel);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата назначения";
            this.columnHeader9.Width = 146;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Наименование";
            this.columnHeader10.Width = 121;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Результат";
            this.columnHeader11.Width = 149;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExecuteToolStripMenuItem,
            this.CancelToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(204, 48);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // ExecuteToolStripMenuItem
            // 
            this.ExecuteToolStripMenuItem.Name = "ExecuteToolStripMenuItem";
            this.ExecuteToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ExecuteToolStripMenuItem.Text = "Выполнить назначение";
            this.ExecuteToolStripMenuItem.Click += new System.EventHandler(this.ExecuteToolStripMenuItem_Click);
            // 
            // CancelToolStripMenuItem
            // 
            this.CancelToolStripMenuItem.Name = "CancelToolStripMenuItem";
            this.CancelToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.CancelToolStripMenuItem.Text = "Отменить назначение";
            this.CancelToolStripMenuItem.Click += new System.EventHandler(this.CancelToolStripMenuItem_Click);
            // 
            // AddlinkLabel
            // 
            this.AddlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddlinkLabel.AutoSize = true;
            this.AddlinkLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddlinkLabel.Location = new System.Drawing.Point(353, 5);
            this.AddlinkLabel.Name = "AddlinkLabel";
            this.AddlinkLabel.Size = new System.Drawing.Size(133, 13);
            this.AddlinkLabel.TabIndex = 0;
            this.AddlinkLabel.TabStop = true;
            this.AddlinkLabel.Text = "Добавить направление";
            this.AddlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddlinkLabel_LinkClicked);
            // 
            // AppointmentInspectionsViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InspectionListView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.IBLabel);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.FetchMode = FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(435, 414);
            this.Name = "AppointmentInspectionsViewForm";
            this.Size = new System.Drawing.Size(501, 577);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
