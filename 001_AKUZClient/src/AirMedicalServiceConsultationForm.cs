/*
 * Binds a consultation record's editors to its attributes and handles the edits that need more
 * than a plain binding. CustomInitControls points each control at an attribute path,
 * GetRequiredAttributes adds the paths the handlers read, and RefreshData reloads the controls,
 * remembers the current record date-time in the date field and sets the onsite-visit and combine
 * button states. The date box and the time box edit the same date-time value, so their handlers
 * keep one part fixed through the date field and refresh the other box. The doctor list,
 * responsible doctor, onsite visit and combination handlers change child collections and links on
 * the bound object, then call SetDirty and RefreshData so the form shows the change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class AirMedicalServiceConsultationForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object with a direct cast, so a bound object of another type
        /// throws InvalidCastException; every handler below reads and writes through this property.
        /// </summary>
        private AIR_MEDICAL_SERVICE_CONSULTATION AirMedicalServiceConsultation
        {
            get
            {
                return (AIR_MEDICAL_SERVICE_CONSULTATION)this.DataObjectAtPath;
            }
        }

        public AirMedicalServiceConsultationForm()
        {
            InitializeComponent();
        }

        

        protected override void CustomInitControls() {
            // The list shows one row per post link, with two columns read through the post: the
            // resource's speciality name and the worker's FIO, matching the order of the two
            // column headers.
            this.DoctorsListView.SetDataPath(AIR_MEDICAL_SERVICE_BASE_RECORD.sicAirMedicalServiceBaseRecordPostLinks);
            PathsList attributes = new PathsList();
            attributes.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            attributes.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK.sipPost, POST.sipWorker, WORKER.siaFIO));
            this.DoctorsListView.Attributes = attributes;
            this.Connect(this.DoctorsListView);

            // Both date boxes are bound to the same RecordDateTime attribute; their OnEdited
            // handlers below combine the date part from one with the time part from the other.
            this.RecordDateBox.SetDataPath(AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime);
            this.Connect(this.RecordDateBox);            

            this.RecordTimeBox.SetDataPath(AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime);
            // Set to false here although the layout sets it to true, so unlike the date box this
            // box does not edit in short date format and its HH:mm format applies.
            this.RecordTimeBox.EditTextInShortDateFromat = false;
            this.Connect(this.RecordTimeBox);
            

            this.MkbLinkBox.SetDataPath(AIR_MEDICAL_SERVICE_BASE_RECORD.siaMkb);
            // Fetching the MKB name along with the selection lets MkbLinkBox_OnEdited copy it into
            // the diagnosis.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);            
            this.Connect(MkbLinkBox);

            this.DiagnosisTextBox.SetDataPath(AIR_MEDICAL_SERVICE_BASE_RECORD.siaDiagnosis);
            this.Connect(this.DiagnosisTextBox);
            
            this.ResponsibleDoctorLinkBox.SetDataPath(AIR_MEDICAL_SERVICE_BASE_RECORD.sipResponsibleDoctor);
            // Only resources whose division's branch belongs to the main LPU from
            // LocalConfiguration can be picked as the responsible doctor.
            this.ResponsibleDoctorLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
            this.Connect(this.ResponsibleDoctorLinkBox);

            this.ConsultationTypeComboBox.SetDataPath(AIR_MEDICAL_SERVICE_CONSULTATION.sichConsultationType);
            this.Connect(this.ConsultationTypeComboBox);

            this.ResultComboBox.SetDataPath(AIR_MEDICAL_SERVICE_CONSULTATION.sichConsultationResult);
            this.Connect(this.ResultComboBox);
  
            this.OnsiteVisitGroupBox.Visible = true;
            // Both labels read through the onsite-visit link, showing the linked visit's own
            // record date-time and record type.
            this.OnsiteVisitDateLabel.SetDataPath(new Path(AIR_MEDICAL_SERVICE_CONSULTATION.silAirMedicalServiceOnsiteVisit, AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime));
            this.Connect(this.OnsiteVisitDateLabel);

            this.OnsiteVisitTypeLabel.SetDataPath(new Path(AIR_MEDICAL_SERVICE_CONSULTATION.silAirMedicalServiceOnsiteVisit, AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordType));
            this.Connect(this.OnsiteVisitTypeLabel);

            this.TaskNumberTextBox.SetDataPath(AIR_MEDICAL_SERVICE_CONSULTATION.siaTaskNumber);
            this.Connect(this.TaskNumberTextBox);

            this.OnsiteVisitRangeDbcComboBoxTbl.SetDataPath(AIR_MEDICAL_SERVICE_CONSULTATION.sichOnsiteVisitRange);
            Connect(OnsiteVisitRangeDbcComboBoxTbl);

            //Совмещения
            this.CombinedAirMedicalServiceConsultationsDbcListView.SetDataPath(AIR_MEDICAL_SERVICE_CONSULTATION.sicCombinedAirMedicalServiceConsultations);
            this.Connect(this.CombinedAirMedicalServiceConsultationsDbcListView);

        }

        /// <summary>
        /// Adds to the base set the Mkb, the post of every post link and the CombinedWith link,
        /// which RefreshData and the handlers below read from the bound object.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.siaMkb));
            attributes.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sicAirMedicalServiceBaseRecordPostLinks, AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK.sipPost));            
            attributes.Add(new Path(AIR_MEDICAL_SERVICE_CONSULTATION.silCombinedWith));

            return attributes;
        }

        public override void RefreshData() {
            base.RefreshData();
            // Remembers the loaded date-time in date; while date stays default(DateTime), whose
            // Year is 1, the date and time handlers treat it as not yet known.
            if (!this.AirMedicalServiceConsultation.RecordDateTime.IsNull) date = this.AirMedicalServiceConsultation.RecordDateTime.Value;

            // The same button adds a visit or opens the existing one, and deleting is allowed only
            // while a visit is linked.
            if (AirMedicalServiceConsultation.AirMedicalServiceOnsiteVisit != null) {
                this.AddOrSeeOnsiteVisitButton.Text = "Просмотреть выезд";
                this.DeleteOnsiteVisitButton.Enabled = true;
            }
            else {
                this.AddOrSeeOnsiteVisitButton.Text = "Добавить выезд";
                this.DeleteOnsiteVisitButton.Enabled = false;
            }

            if (AirMedicalServiceConsultation.CombinedWith != null) CombineButton.Text = "Вылет совмещен";
            else CombineButton.Text = "Совместить вылет"; 
        }

        /// <summary>
        /// Last known full date-time of the record, shared by the date and time handlers so each
        /// can restore the part the other box owns.
        /// </summary>
        DateTime date;
        private void RecordDateBox_OnEdited(object sender, EventArgs e) {
            // The date box has just written its value; keep its date part and put back the time of
            // day remembered in date. For example, with date at 14:30 on one day, picking another
            // day gives that day at 14:30. A null value leaves everything as it is, and an unset
            // date only gets remembered.
            if (!this.AirMedicalServiceConsultation.RecordDateTime.IsNull) {
                if (this.date.Year != 1) {
                    this.AirMedicalServiceConsultation.RecordDateTime.Value = this.AirMedicalServiceConsultation.RecordDateTime.Date.Add(date.TimeOfDay);                    
                }
                this.date = this.AirMedicalServiceConsultation.RecordDateTime.Value;
            }

            // The time box shows the same attribute, so it is refreshed to show the combined
            // value.
            this.RecordTimeBox.RefreshData();
        }

        /// <summary>
        /// Opens a modal list of posts and, when one is chosen, adds a new post link to the
        /// consultation and reports it through e.DataObjects so the list view shows it.
        /// </summary>
        private void DoctorsListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
           
            StandardListFormParameters parameters = new StandardListFormParameters
            {
                Entity = "AKUZ.POST",
                FetchAttributes = new PathsCollection(new Path(POST.sipWorker, BaseObject.SSDisplayName),
                    new Path(RESOURCE.sipSpeciality, BaseObject.SSDisplayName))
            };
            //фильтр
            if (this.AirMedicalServiceConsultation.AirMedicalServiceBaseRecordPostLinks.Count > 0) {
                // Builds a NotIn filter on worker ID from the worker of every linked post, so
                // workers already on the consultation are not offered again; this excludes every
                // post of such a worker, not only the linked one. With no links the list is
                // unfiltered.
                LexemList hiddenFilter = new LexemList(this.AirMedicalServiceConsultation.AirMedicalServiceBaseRecordPostLinks.Count);
                foreach (AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK link in this.AirMedicalServiceConsultation.AirMedicalServiceBaseRecordPostLinks) {
                    hiddenFilter.Add(new ConstOperand(link.Post.Worker.PrimaryKey));
                }
                parameters.HiddenFilterLexem =
                    this.AirMedicalServiceConsultation.AirMedicalServiceBaseRecordPostLinks.Count > 0 ?
                    new Criterion(new Path(POST.sipWorker, WORKER.siaWorkerID), hiddenFilter, CriterionOperator.NotIn, true)
                    : null;

            }
            // A cancelled choice or a selection that is not a POST yields null and adds nothing.
            POST post = OpenListProcess.OpenListModal(parameters) as AKUZ.Entities.POST;

            if (post != null) {
                // The back-reference to the consultation is set explicitly on the new child.
                AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK link = (AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)this.AirMedicalServiceConsultation.AirMedicalServiceBaseRecordPostLinks.AddNewChild();
                link.AirMedicalServiceBaseRecord = this.AirMedicalServiceConsultation;
                link.Post = post;
                e.DataObjects.Add(link);
            }
        }

        /// <summary>
        /// Mirror of RecordDateBox_OnEdited: keeps the remembered date part and takes the time of
        /// day just entered. For example, date on day D at 09:00 and an entered 16:45 give D at
        /// 16:45, stored both in the attribute and in date. While date is still unset, the entered
        /// value is only remembered.
        /// </summary>
        private void RecordTimeBox_OnEdited(object sender, EventArgs e) {
            if (!this.AirMedicalServiceConsultation.RecordDateTime.IsNull) {
                if (this.date.Year != 1) {
                    this.date = this.date.Date.Add(this.AirMedicalServiceConsultation.RecordDateTime.Value.TimeOfDay);
                    this.AirMedicalServiceConsultation.RecordDateTime.Value = this.date;
                }
                else {
                    this.date = this.AirMedicalServiceConsultation.RecordDateTime.Value;
                }
            }

            this.RecordDateBox.RefreshData();
        }

        //ответственный врач добавляется в список врачей на консультацию, если его там ещё нет
        private void ResponsibleDoctorLinkBox_OnEdited(object sender, EventArgs e) {

            // Clearing the responsible doctor does nothing here, so that doctor's link stays in
            // the list.
            if (this.AirMedicalServiceConsultation.ResponsibleDoctor != null)
            {
                // isUnic becomes true when a link to the same post already exists, and then
                // nothing is added.
                bool isUnic = false;
                foreach (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK link in AirMedicalServiceConsultation.AirMedicalServiceBaseRecordPostLinks)
                {
                    if (BaseObject.Equals(this.AirMedicalServiceConsultation.ResponsibleDoctor, link.Post))
                    {
                        isUnic = true;
                        break;
                    }
                }
                if (isUnic == false)
                {
                    AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK link = (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)this.AirMedicalServiceConsultation.AirMedicalServiceBaseRecordPostLinks.AddNewChild();
                    link.AirMedicalServiceBaseRecord = this.AirMedicalServiceConsultation;
                    link.Post = this.AirMedicalServiceConsultation.ResponsibleDoctor;
                    // The link was added to the collection directly rather than through the list
                    // view's OnAdd, so the list view is asked for more data and refreshed to show
                    // it.
                    this.DoctorsListView.NeedMoreData();
                    this.DoctorsListView.RefreshData();
                }
            }            
        }

        /// <summary>
        /// Inverse of the responsible-doctor handler: if one of the removed links points at the
        /// responsible doctor's post, the responsible doctor is cleared and its box refreshed,
        /// stopping at the first match.
        /// </summary>
        private void DoctorsListView_OnDeleted(object sender, DbcListViewEventArgs e) {
            List<PriteTra.Common.BaseObject> deletedObjects = e.DataObjects;
            if (deletedObjects.Count > 0 && AirMedicalServiceConsultation.ResponsibleDoctor != null)
            {
                foreach (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK link in deletedObjects)
                {
                    if (BaseObject.Equals(this.AirMedicalServiceConsultation.ResponsibleDoctor, link.Post))
                    {
                        this.AirMedicalServiceConsultation.ResponsibleDoctor = null;
                        this.ResponsibleDoctorLinkBox.RefreshData();
                        return;
                    }
                }
            }
            
        }

        /// <summary>
        /// Edits the onsite visit on a clone, so closing the visit form without a result leaves the
        /// bound consultation unchanged; only a non-null result is merged back.
        /// </summary>
        private void AddOrSeeOnsiteVisitButton_Click(object sender, EventArgs e) {
            // An invalid form opens nothing.
            if (!this.IsValid()) return;

            AIR_MEDICAL_SERVICE_ONSITE_VISIT onsiteVisit = null;
            AIR_MEDICAL_SERVICE_CONSULTATION ambulanceCall = (AIR_MEDICAL_SERVICE_CONSULTATION)this.AirMedicalServiceConsultation.Clone();


            if (this.AirMedicalServiceConsultation.AirMedicalServiceOnsiteVisit != null) {
                onsiteVisit = ambulanceCall.AirMedicalServiceOnsiteVisit;
            }
            else {
                        // A new visit is created in the clone's apartment, linked both ways to the
                        // clone and seeded from it: the call, the MKB code, the diagnosis, one
                        // post link per doctor and the responsible doctor when one is set.
                        onsiteVisit = (AIR_MEDICAL_SERVICE_ONSITE_VISIT)ambulanceCall.Apartment.GetInstance("AKUZ.AIR_MEDICAL_SERVICE_ONSITE_VISIT", true);
                onsiteVisit.AirMedicalServiceConsultation = ambulanceCall;
                ambulanceCall.AirMedicalServiceOnsiteVisit = onsiteVisit;

                        onsiteVisit.AirMedicalServiceCall = ambulanceCall.AirMedicalServiceCall;
                        onsiteVisit.Mkb.Value = ambulanceCall.Mkb.Value;
                        onsiteVisit.Diagnosis.Value = ambulanceCall.Diagnosis.Value;


                foreach (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK link in ambulanceCall.AirMedicalServiceBaseRecordPostLinks) {
                    AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK l = (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)onsiteVisit.AirMedicalServiceBaseRecordPostLinks.AddNewChild();
                    // Only the post is copied; the new link's back-reference is not set here.
                    l.Post = link.Post;
                }
                if (ambulanceCall.ResponsibleDoctor != null) onsiteVisit.ResponsibleDoctor = ambulanceCall.ResponsibleDoctor;
            }

            onsiteVisit = OpenFormProcess.Run(onsiteVisit, true, this.Context, this, null) as AIR_MEDICAL_SERVICE_ONSITE_VISIT;

            if (onsiteVisit != null) {
                // Merges the clone back into the bound object with KeepExisting mode and adds the
                // returned visit to the call's base records.
                this.AirMedicalServiceConsultation.MergeFrom(ambulanceCall, MergeOverwriteMode.KeepExisting, null);
                this.AirMedicalServiceConsultation.AirMedicalServiceCall.AirMedicalServiceBaseRecords.Add(onsiteVisit);

                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// After a Yes answer, removes the visit from the call's base records, clears the link,
        /// marks the consultation modified and reloads, which sets the add button caption back and
        /// disables this button.
        /// </summary>
        private void DeleteOnsiteVisitButton_Click(object sender, EventArgs e) {
            if (System.Windows.Forms.MessageBox.Show(this, "Вы действительно хотите удалить выезд?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                this.AirMedicalServiceConsultation.AirMedicalServiceCall.AirMedicalServiceBaseRecords.Remove(this.AirMedicalServiceConsultation.AirMedicalServiceOnsiteVisit);
                this.AirMedicalServiceConsultation.AirMedicalServiceOnsiteVisit = null;

                this.AirMedicalServiceConsultation.IsModified(true);
                this.SetDirty();
                this.DoRefresh();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Selecting an MKB code overwrites the diagnosis with the code's name; clearing the box
        /// leaves the diagnosis as it is. Any exception is passed to ExceptionHandler.Catch instead
        /// of leaving the event handler.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e) {
            try {
                MKB mkb = (MKB)this.MkbLinkBox.SelectedObject;

                if (mkb != null) {
                    this.AirMedicalServiceConsultation.Diagnosis.Value = mkb.Name.Value;
                }

                this.RefreshData();
            }
            catch (Exception ex) {
                ExceptionHandler.Catch(ex);
            }
        }


        /// <summary>
        /// Getting a number needs a record time first; without one a message is shown and nothing
        /// changes.
        /// </summary>
        private void GetNumberButton_Click(object sender, EventArgs e){

            if (this.AirMedicalServiceConsultation.RecordDateTime.IsNull)
            {
                MessageBox.Show("Необходимо заполнить время записи", "Получение номера санзадания", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string generator = "air_medicine_number_name";
            // Draws the next number from the named generator for the consultation entity and
            // stores it as text.
            this.AirMedicalServiceConsultation.TaskNumber.Value = GEN_NUMBERS.GenerateNumber(
                     "AKUZ.AIR_MEDICAL_SERVICE_CONSULTATION",
                     generator,
                     null).ToString();
            this.SetDirty();
            TaskNumberTextBox.RefreshData();

            // Disabled after one draw so a second click cannot take another number.
            GetNumberButton.Enabled = false;
        }

        /// <summary>
        /// Lets the user pick another consultation in a modal list and links this one to it through
        /// a new combination record, with this consultation as the secondary side and the picked
        /// one as the main side.
        /// </summary>
        private void CombineButton_Click(object sender, EventArgs e) {
            StandardListFormParameters parameters = new StandardListFormParameters
            {
                Entity = "AKUZ.AIR_MEDICAL_SERVICE_CONSULTATION",
                Context = "Список вылетов на совмещение",
                SaveListState = false
            };

            // Hidden filter built from this record's own ID, plus criteria comparing the
            // onsite-visit and combined-with links against an empty operand of the linked entity
            // type.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(AIR_MEDICAL_SERVICE_BASE_RECORD.siaAirMedicalServiceBaseRecordID,
                new ConstOperand(AirMedicalServiceConsultation.AirMedicalServiceBaseRecordID.Value), true));
            criteria.Add(new Criterion(AIR_MEDICAL_SERVICE_CONSULTATION.silAirMedicalServiceOnsiteVisit, new BaseObjectOperand("AKUZ.AIR_MEDICAL_SERVICE_ONSITE_VISIT", null, null)));
            criteria.Add(new Criterion(AIR_MEDICAL_SERVICE_CONSULTATION.silCombinedWith, new BaseObjectOperand("AKUZ.AIR_MEDICAL_SERVICE_COMBINATION", null, null)));
            parameters.HiddenFilterLexem = criteria;


            AIR_MEDICAL_SERVICE_CONSULTATION consultation = OpenListProcess.OpenListModal(parameters) as AIR_MEDICAL_SERVICE_CONSULTATION;

            if (consultation != null) {
                AIR_MEDICAL_SERVICE_COMBINATION combination = (AIR_MEDICAL_SERVICE_COMBINATION)AirMedicalServiceConsultation.Apartment.GetInstance("AKUZ.AIR_MEDICAL_SERVICE_COMBINATION", true);
                combination.AirMedicalServiceConsultationSec = AirMedicalServiceConsultation;
                combination.AirMedicalServiceConsultationMain = consultation;
                // Any earlier combination is replaced without a prompt; RefreshData then shows the
                // combined caption.
                AirMedicalServiceConsultation.CombinedWith = combination;

                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Clears the link even when none is set; RefreshData then restores the combine caption.
        /// </summary>
        private void RemoveCombinedWithbutton_Click(object sender, EventArgs e) {
            AirMedicalServiceConsultation.CombinedWith = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Opens the secondary consultation of the activated combination row in its own form.
        /// </summary>
        private void CombinedAirMedicalServiceConsultationsDbcListView_ItemActivate(object sender, EventArgs e) {
            OpenFormProcess.Run(((AIR_MEDICAL_SERVICE_COMBINATION)CombinedAirMedicalServiceConsultationsDbcListView.SelectedObject).AirMedicalServiceConsultationSec, true, Context);
        }
    }
}
