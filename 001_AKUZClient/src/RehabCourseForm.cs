/*
 * Shows and edits a rehabilitation course bound to the form: a read-only course opening date, a
 * list of attached rehab files, a text summary of the hospitalization referral with a derived
 * status, and a summary of a discharge epicrisis. CustomInitControls binds the date box and file
 * list to course paths, and GetRequiredAttributes lists the nested referral, consilium and
 * rehabilitation card paths that RefreshData reads. RefreshData rebuilds both text boxes on every
 * call, but looks up the epicrisis only on the first call and caches it in existEpicris, which the
 * summary button opens. The referral button and the file list's add handler both edit a clone of
 * the course and merge it back with overwrite only when the opened form returns a non-null object,
 * then mark the form dirty and refresh.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using Geniality;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using STOR.Entities;
using VCLib.Expressions;
using AKUZ.Entities;
using PriteTra.Common;
using STOR.Tools;
using PriteTra.Processes.UI;
using SELSARIA.Entities;

namespace AKUZ.Client
{
    public partial class RehabCourseForm : AKUZDataForm
    {
        /// <summary>
        /// Cached result of FindedHospitalSummaryEpicris, assigned only on the first RefreshData.
        /// It is null when the course has no rehabilitation card or the query finds no matching
        /// event, and it is not looked up again on later refreshes of the same form instance.
        /// </summary>
        AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS existEpicris = null;

        /// <summary>
        /// The bound data object cast to a course; the explicit cast throws InvalidCastException if
        /// the form is bound to an object of another type.
        /// </summary>
        private AKUZ.Entities.REHAB_COURSE RehabCourse
        {
            get { return (AKUZ.Entities.REHAB_COURSE)DataObjectAtPath; }
        }

        public RehabCourseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the date box to the course opening date and the list view to the course's rehab
        /// files collection. The four Attributes paths feed the four designer columns in the same
        /// order: file name, begin date, result flag, end date.
        /// </summary>
        protected override void CustomInitControls()
        {
            CourseOpeningDateVCLibDateBox.SetDataPath(AKUZ.Entities.REHAB_COURSE.siaCourseOpeningDate);
            Connect(CourseOpeningDateVCLibDateBox);

            RehabFileListView.SetDataPath(AKUZ.Entities.REHAB_COURSE.sicRehabFiles);
            RehabFileListView.Attributes = new PathsList(new Path(VCLib.Entities.FILE.siaName), new Path(AKUZ.Entities.REHAB_FILE.siaBeginDate)
                , new Path(AKUZ.Entities.REHAB_FILE.siaisResult), new Path(AKUZ.Entities.REHAB_FILE.siaEndDate));
            Connect(RehabFileListView);
        }

        /// <summary>
        /// Guards the one-time epicrisis lookup; the lookup runs after base.RefreshData has run on
        /// that first call.
        /// </summary>
        bool firstRefresh = true;
        public override void RefreshData()
        {
            base.RefreshData();

            if (firstRefresh)
            {
                existEpicris = FindedHospitalSummaryEpicris();
                firstRefresh = false;
            }
            // Both boxes are cleared first, so no old text remains when the referral is missing,
            // is not a hospitalization referral, or has neither hospital date.
            RefferalrichTextBox.Text = String.Empty;
            richTextBox1.Text = String.Empty;

            // Referral text is built only when the referral is a HOSPITALIZATION_REFERRAL and at
            // least one of the pre-hospital or approved dates is set.
            if(RehabCourse.Referral != null)
            {
                var hospitalReferral = RehabCourse.Referral as AKUZ.Entities.HOSPITALIZATION_REFERRAL;
                if(hospitalReferral != null)
                {
                    if (!hospitalReferral.ApprovedHospitalDate.IsNull || !hospitalReferral.PreHospitalDate.IsNull)
                    {
                        // DirectionButton.Image is assigned only inside this branch, so when the
                        // branch is skipped the image keeps whatever an earlier refresh set.
                        DirectionButton.Image = (!hospitalReferral.ApprovedHospitalDate.IsNull || !hospitalReferral.PreHospitalDate.IsNull) ? Properties.Resources.ok : null;
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("Дата направления: " + hospitalReferral.ReferralDate.ToShortDateString());
                        sb.AppendLine("Диагноз: " + hospitalReferral.Diagnosis?.Value);
                        // Lpu, like Branch, Division and StructureBed, is read null-safely, so a
                        // referral with no medical organization shows an empty name.
                        sb.AppendLine("Направлен в МО: " + hospitalReferral.Lpu?.Name.Value);
                        sb.AppendLine("Филиал: " + hospitalReferral.Branch?.Name.Value);
                        sb.AppendLine("Отделение: " + hospitalReferral.Division?.Name.Value);
                        sb.AppendLine("Профиль койки: " + hospitalReferral.StructureBed?.Name.Value);
                        // Each date line is printed only when its date is set; a referral with
                        // only a pre-hospital date shows the expected date and no approved date.
                        if (!hospitalReferral.PreHospitalDate.IsNull)
                        {
                            sb.AppendLine("Ожидаемая дата госпитализации: " + hospitalReferral.PreHospitalDate.ToShortDateString());
                        }
                        if (!hospitalReferral.ApprovedHospitalDate.IsNull)
                        {
                            sb.AppendLine("Утвержденная дата госпитализации: " + hospitalReferral.ApprovedHospitalDate.ToShortDateString());
                        }

                        // The status is chosen in priority order: a linked rehabilitation card
                        // decides it by its event's close date; otherwise a linked consilium
                        // decision decides it; otherwise cancellation and NeedConsiliumSign decide
                        // it.
                        sb.Append("\nСтатус: ");
                        if (RehabCourse.EventRehabilitationCard != null)
                        {
                            if (!RehabCourse.EventRehabilitationCard.EventBase.CloseDate.IsNull)
                            {
                                sb.Append("завершил курс реабилитации");
                            }
                            else
                            {
                                sb.Append("проходит курс реабилитации");
                            }
                        }
                        else
                        {
                            var decision = hospitalReferral.ConsiliumDecisionLink as REHABILITATION_CONSILIUM_DECISION;
                            if (decision != null)
                            {
                                if (!decision.ConsiliumDecision.IsNull)
                                {
                                    // With a decision value recorded, a linked emergency event
                                    // gives the hospitalized text whatever the decision value is.
                                    // Decision 0 gives the awaiting-date text while
                                    // ApprovedHospitalDate is null and the
                                    // awaiting-hospitalization text once it is set. Any other
                                    // value gives the consilium-cancelled text if a cancellation
                                    // object exists, else the awaiting-cancellation text.
                                    if (hospitalReferral.GetAttribute(AKUZ.Entities.HOSPITALIZATION_REFERRAL.sipEmergencyEvent) != null)
                                    {
                                        sb.Append("госпитализирован");
                                    }
                                    else if (decision.ConsiliumDecision.Value == 0)
                                    {
                                        if (hospitalReferral.ApprovedHospitalDate.IsNull)
                                        {
                                            sb.Append("ожидает дату госпитализации");
                                        }
                                        else
                                        {
                                            sb.Append("ожидает госпитализации");
                                        }
                                    }
                                    else
                                    {
                                        if (hospitalReferral.CancelHospitalizationReferral != null)
                                        {
                                            sb.Append("отменено консилиумом");
                                        }
                                        else
                                        {
                                            sb.Append("ожидает отмены направления");
                                        }
                                    }
                                }
                                else
                                {
                                    sb.Append("ожидает решения консилиума");
                                }
                            }
                            else
                            {
                                // Without a consilium decision link, an existing cancellation
                                // wins; then NeedConsiliumSign true gives the awaiting-review
                                // text, and false falls through to the same approved-date check
                                // used for decision 0.
                                if (hospitalReferral.CancelHospitalizationReferral != null)
                                {
                                    sb.Append("отменено");
                                }
                                else
                                {
                                    if (hospitalReferral.NeedConsiliumSign.Value)
                                    {
                                        sb.Append("ожидает рассмотрения");
                                    }
                                    else
                                    {
                                        if (!hospitalReferral.NeedConsiliumSign.Value)
                                        {
                                            if (hospitalReferral.ApprovedHospitalDate.IsNull)
                                            {
                                                sb.Append("ожидает дату госпитализации");
                                            }
                                            else
                                            {
                                                sb.Append("ожидает госпитализации");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        RefferalrichTextBox.Text = sb.ToString();
                    }
                }

            }
            // The image and text here depend only on the cached existEpicris, so after the first
            // refresh they stay the same on every call.
            HospSummaryglassButton.Image = (existEpicris != null) ? Properties.Resources.ok : null;
            if (existEpicris != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Дата госпитализации: " + existEpicris.DateBegin.ToShortDateString());
                sb.AppendLine("Дата выписки: " + existEpicris.DateEnd.ToShortDateString());
                // The certificate and the state at examination are read by attribute path, not
                // typed property; both paths are added to the fetch list in
                // FindedHospitalSummaryEpicris. String.Format turns a null attribute into an empty
                // string.
                sb.AppendLine("Сведения о листе трудоспособности: " + existEpicris.GetAttributeAsString(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sichMedicalSertifcate));
                sb.AppendLine("Жалобы при поступлении: " + existEpicris.Laments.Value);
                sb.AppendLine(String.Format("Состояние пациента при осмотре: {0}", existEpicris.GetAttribute(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sichStatus)));
                sb.AppendLine("Состояние пациента при выписке: " + existEpicris.PatientEndState.Value);
                richTextBox1.Text = sb.ToString();
            }
        }

        /// <summary>
        /// The caption carries the "new" marker while RehabCourse.IsNew is true.
        /// </summary>
        public override string Caption
        {
            get
            {
                if (RehabCourse.IsNew)
                    return "Курс реабилитации (новый)";
                return "Курс реабилитации";
            }
        }

        /// <summary>
        /// Extends the base set with nested paths read by this form: the registry's patient, each
        /// file's name and folder, the rehabilitation card's outcome status, close date and event
        /// id, and the MKF diagnosis state of each of the card's three phases. RefreshData's status
        /// logic and FindedHospitalSummaryEpicris read the close date and event id.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipRehabRegistry, AKUZ.Entities.REHAB_REGISTRY.sipPatient));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sicRehabFiles, VCLib.Entities.FILE.siaName));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sicRehabFiles, VCLib.Entities.FILE.siaFolder));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.silEventRehabilitationCard, AKUZ.Entities.EVENT_REHABILITATION_CARD.sichOutcomeStatus));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.silEventRehabilitationCard, AKUZ.Entities.EVENT_REHABILITATION_CARD.sipEventBase, AKUZ.Entities.EVENT_BASE.siaCloseDate));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.silEventRehabilitationCard, AKUZ.Entities.EVENT_REHABILITATION_CARD.sipEventBase, AKUZ.Entities.EVENT_BASE.siaEventID));

            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.silEventRehabilitationCard, AKUZ.Entities.EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation, AKUZ.Entities.PHASE_REHABILITATION.silMkfDiagnosis, AKUZ.Entities.MKF_DIAGNOSIS.sichMkfDiagnosisState));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.silEventRehabilitationCard, AKUZ.Entities.EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation, AKUZ.Entities.PHASE_REHABILITATION.silMkfDiagnosis, AKUZ.Entities.MKF_DIAGNOSIS.sichMkfDiagnosisState));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.silEventRehabilitationCard, AKUZ.Entities.EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation, AKUZ.Entities.PHASE_REHABILITATION.silMkfDiagnosis, AKUZ.Entities.MKF_DIAGNOSIS.sichMkfDiagnosisState));
            // StepAs steps through the referral as AKUZ.HOSPITALIZATION_REFERRAL, matching the
            // cast in RefreshData, so subtype fields such as Branch, StructureBed and the hospital
            // dates can appear in the path.
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.REFERRAL.sipLpu, AKUZ.Entities.LPU_MAIN.siaName));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.HOSPITALIZATION_REFERRAL.sipBranch, AKUZ.Entities.BRANCH.siaName));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.HOSPITALIZATION_REFERRAL.siaPreHospitalDate));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.REFERRAL.siaDiagnosis));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.HOSPITALIZATION_REFERRAL.sipEmergencyEvent));
            // The consilium decision is reached through the referral's ConsiliumDecisionLink,
            // narrowed to REHABILITATION_CONSILIUM_DECISION in the same way RefreshData casts it.
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.AMBULANCE_CARD_RECORD.silConsiliumDecisionLink, new StepAs("AKUZ.REHABILITATION_CONSILIUM_DECISION"), AKUZ.Entities.REHABILITATION_CONSILIUM_DECISION.sichConsiliumDecision));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.REFERRAL.siaReferralDate));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.REFERRAL.sipDivision, AKUZ.Entities.DIVISION.siaName));
            attrs.Add(new Path(AKUZ.Entities.REHAB_COURSE.sipReferral, new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"), AKUZ.Entities.HOSPITALIZATION_REFERRAL.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaName));
            return attrs;
        }

        /// <summary>
        /// Edits the referral of a cloned course; RehabCourse changes only through the MergeFrom
        /// after a non-null result.
        /// </summary>
        private void DirectionButton_Click_1(object sender, EventArgs e)
        {
            AKUZ.Entities.REHAB_COURSE newCourse = (AKUZ.Entities.REHAB_COURSE)RehabCourse.Clone();
            AKUZ.Entities.HOSPITALIZATION_REFERRAL refferal = newCourse.Referral as AKUZ.Entities.HOSPITALIZATION_REFERRAL;
            // Form filter: NeedConsiliumSign true selects "HospitalRefferalNewRehab", false keeps
            // "HospitalRefferalNewRehabFilter".
            string filter = "HospitalRefferalNewRehabFilter";
            if (refferal.NeedConsiliumSign.Value)
            {
                filter = "HospitalRefferalNewRehab";
            }
            // The last argument is !refferal.IsNew, so it is true for a referral that is not new
            // and false for a new one.
            refferal = PriteTra.Processes.UI.OpenFormProcess.Run(refferal, true, filter, this, null, !refferal.IsNew) as AKUZ.Entities.HOSPITALIZATION_REFERRAL;
            if (refferal != null)
            {
                // Overwrite copies the clone, including the edited referral, onto the bound
                // course; SetDirty and RefreshData then update the form state and redraw the
                // referral text.
                RehabCourse.MergeFrom(newCourse, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Adds a file through a cloned course. The new child is added to the clone's RehabFiles
        /// before the dialog, so cancelling the dialog or the form leaves RehabCourse untouched.
        /// </summary>
        private void RehabFileListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.REHAB_COURSE newCourse = (AKUZ.Entities.REHAB_COURSE)RehabCourse.Clone();
            AKUZ.Entities.REHAB_FILE rehFile = (AKUZ.Entities.REHAB_FILE)newCourse.RehabFiles.AddNewChild();
            using (OpenFileDialog op = new OpenFileDialog())
            {
                if(op.ShowDialog() == DialogResult.OK)
                {
                    // Both flags are set to 1 before the file form opens; the content is the whole
                    // file read into memory, and ReadAllBytes throws if the file cannot be read,
                    // with no catch in this handler.
                    rehFile.CreateDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                    rehFile.FileNameForm.Value = 1;
                    rehFile.SaveFileLocation.Value = 1;
                    ((VCLib.Entities.FILE)rehFile).SetContent(System.IO.File.ReadAllBytes(op.FileName));
                    ((VCLib.Entities.FILE)rehFile).Name.Value = System.IO.Path.GetFileName(op.FileName) ?? "";
                    // Opens the "rehab" form on the new file; only a non-null result merges the
                    // clone back and refreshes the list.
                    rehFile = PriteTra.Processes.UI.OpenFormProcess.Run(rehFile, false, "rehab", this) as AKUZ.Entities.REHAB_FILE;
                    if(rehFile != null)
                    {
                        RehabCourse.MergeFrom(newCourse, MergeOverwriteMode.Overwrite);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
           
        }

        /// <summary>
        /// Does nothing when no epicrisis was found on the first refresh. The process name depends
        /// on whether HospitalARMSClientModule is loaded.
        /// </summary>
        private void HospSummaryglassButton_Click(object sender, EventArgs e)
        {
            if (existEpicris != null)
            {
                string processName = null;
                if(HospitalARMSClientModule.IsLoaded())
                {
                    processName = "RehabEpicrisArm";
                }
                else
                {
                    processName = "RehabEpicris";
                }
                // Create is used instead of Run so that BlockMainControls can be set before the
                // process starts.
                Process process = OpenFormProcess.Create(existEpicris, false, processName, this);
                process.SetParameterValue("BlockMainControls", true);
                process.Run();
            }
        }

        /// <summary>
        /// Queries an AKUZ.EMERGENCY_EVENT whose event id equals the rehabilitation card's event id
        /// and that has a HOSPITAL_SUMMARY_EPICRIS child in EpicrissCollection with type 0, ordered
        /// by create date descending. It returns element 0 of the first result's collection after
        /// fetching the fields RefreshData prints, or null when there is no card, no match, or the
        /// first result is not an EMERGENCY_EVENT.
        /// </summary>
        AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS FindedHospitalSummaryEpicris()
        {
            if (RehabCourse.EventRehabilitationCard != null)
            {
                Query query = new Query("AKUZ.EMERGENCY_EVENT");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(AKUZ.Entities.EVENT_BASE.siaEventID, new ConstOperand(RehabCourse.EventRehabilitationCard.EventBase.EventID.Value)));
                CriterionChildExists AddCriterion = new CriterionChildExists();
                AddCriterion.EntityName = "AKUZ.HOSPITAL_SUMMARY_EPICRIS";
                AddCriterion.Path = new Path(AKUZ.Entities.EMERGENCY_EVENT.sicEpicrissCollection);
                AddCriterion.Condition = new Criterion(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType, new ConstOperand(0));
                AddCriterion.OrderBy = new PathsList(new Path(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.siaCreateDate));
                // One flag per OrderBy path: the single create-date path is sorted descending.
                AddCriterion.OrderByDescending = new ArrayList(1);
                AddCriterion.OrderByDescending.Add(true);
                criteria.Add(AddCriterion);
                query.Condition = criteria;
                // Both collections are requested with the event, so EpicrissCollection can be
                // indexed directly below.
                query.ReturnAttributes.Add(AKUZ.Entities.EMERGENCY_EVENT.sicDivisionEpicriss);
                query.ReturnAttributes.Add(AKUZ.Entities.EMERGENCY_EVENT.sicEpicrissCollection);                
                QueryResult qr = query.Run();
                if (qr.Count > 0)
                {
                    EMERGENCY_EVENT eme = qr[0] as EMERGENCY_EVENT;
                    if (eme != null)
                    {
                        var epicris = (AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS)eme.EpicrissCollection[0];
                        // The fetch list covers every field printed in RefreshData, including the
                        // two read by attribute path, plus diagnoses and the record sign.
                        epicris.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.siaDateBegin));
                        epicris.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
                        epicris.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.siaPatientEndState));
                        epicris.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sichStatus));
                        epicris.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss));
                        epicris.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.siaLaments));
                        epicris.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sichMedicalSertifcate));
                        epicris.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.silRecordSign));
                        epicris.Fetch(false);
                        return epicris;
                    }
                }
            }
            return null;
        }

    }
}
