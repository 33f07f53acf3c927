/*
 * Lets the user pick a hospital treatment template (HOSPITAL_STANDART) and apply it to an
 * examination. Templates are matched on diagnosis code, template type, patient sex and age, main
 * LPU and bed. One of the SetFormsParametrs overloads stores the patient context and fetches the
 * attributes the query needs; StandartTypeBox_SelectedIndexChanged then fills StandartslistView.
 * Selecting a template loads its route links into AppointmentlistView, where Delete marks rows to
 * skip through the item Tag. MainButton_Click previews the outcome and, if a current standard
 * exists, merges or cancels its links. It then builds records on a clone of the examination and
 * merges that clone back only when every step succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.Interop;
using VCLib.Processes;
using VCLib.WinForms.Controls;
using VCLib.Exceptions;
using VCLib.Extensions.Control;
using VCLib.Windows;
using EHR.Entities;
using PriteTra.Common.Apartments;
using System.Xml.Serialization;
using System.Drawing;
using System.Xml;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class ApplyHospitalStandartForm : BaseForm
    {
        /// <summary>
        /// Blocks the combo box handler while the constructor fills StandartTypeBox. At that point
        /// examination is still null, so running the query would fail.
        /// </summary>
        private bool internalRefresh;
        /// <summary>
        /// Read by the caller after the form closes. It is set false only after a successful merge,
        /// true on Escape, and otherwise copied from the value passed to Closing.
        /// </summary>
        public bool DiscardData;
        /// <summary>
        /// Base date to which each route's day offset is added. MainButton_Click sets it from the
        /// template type before any record is generated, and every Generate* method reads it.
        /// </summary>
        DateTime selectDate;
        MEDICAL_EXAMINATION examination;
        DIVISION currentDivision;
        /// <summary>
        /// Date part of the time passed to SetFormsParametrs. Route days before it are skipped. It
        /// also serves as the route, posting and cancel date of every record created here.
        /// </summary>
        DateTime currentDate;
        /// <summary>
        /// Date the clinical diagnosis was set, or currentDate when the card has no such date or
        /// the movement overload is used. Treatment-type templates count their days from it.
        /// </summary>
        DateTime diagnosisStartDate;
        MOVEMENT movement;
        /// <summary>
        /// Diagnosis code written to the new application history. The query handler uses its own
        /// local variable of the same name, taken from the actual movement card.
        /// </summary>
        string mkbCode;
        /// <summary>
        /// Application history already in force, passed to the constructor. When it is non-null,
        /// applying a template first resolves or cancels its route links.
        /// </summary>
        HOSPITAL_STANDART_APPLICATION_HISTORY CurrentStandard;

        private List<ListViewItem> findAvableStandarts;

        /// <summary>
        /// The combo box items are built before anything else is set. The index change fired there
        /// is swallowed by internalRefresh, so no query runs until SetFormsParametrs or OnLoad.
        /// </summary>
        public ApplyHospitalStandartForm(HOSPITAL_STANDART_APPLICATION_HISTORY currentStandatrd = null)
        {
            this.InitializeComponent();
            CretateComboBoxItems();
            findAvableStandarts = new List<ListViewItem>();
            CurrentStandard = currentStandatrd;
        }

        /// <summary>
        /// Entry point when a movement card is available. The card's fetch list is replaced so that
        /// one Fetch brings the diagnosis code, division, diagnosis date, the movement's bed name
        /// and its regimen dates. Must be called before the form is shown, because the query
        /// handler dereferences examination.
        /// </summary>
        public void SetFormsParametrs(MEDICAL_EXAMINATION examination, MOVEMENTS_DIVISION_CARD card, DateTime currentDateTime)
        {
            card.FetchAttributes = new PathsCollection();
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
            card.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipStructureBed, STRUCTURE_BED.siaName }));
            card.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.siaDateIn }));
            // The card must be fetched before Division, Movement, Mkb and SetDTClinicalDiagnosis
            // are read below.
            card.Fetch();
            this.examination = examination;
            currentDivision = card.Division;
            // Needs both examination and currentDivision already assigned, since it adds fetch
            // paths to and fetches both objects.
            FetchNeedAttributes();
            movement = card.Movement;
            currentDate = currentDateTime.Date;
            mkbCode = card.Mkb.Value;
            // Without a clinical diagnosis date, only diagnostic templates may be chosen. The
            // combo box is locked to that type and days are counted from currentDate.
            if (card.SetDTClinicalDiagnosis.IsNull)
            {
                StandartTypeBox.Enabled = false;
                // Changing the index here already fires the handler. The explicit call at the end
                // of the method still runs the query when the index did not change.
                StandartTypeBox.SelectedIndex = (int)AKUZ.Entities.StandartType.Диагностический;
                diagnosisStartDate = currentDate;
                MessageBox.Show("Пока не указана дата установки клинического диагноза, для назначения доступны только шаблоны лечения диагностического типа",
                    this.Caption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                diagnosisStartDate = card.SetDTClinicalDiagnosis.Value.Date;
            }
            // Rebuilds the template list for the type now selected, using the context just stored.
            StandartTypeBox_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Entry point without a movement card. The diagnosis code comes from the examination
        /// itself, and the form is always locked to diagnostic templates, with days counted from
        /// currentDate.
        /// </summary>
        public void SetFormsParametrs(MEDICAL_EXAMINATION examination, DIVISION division, MOVEMENT movement, DateTime currentDateTime)
        {
            this.examination = examination;
            currentDivision = division;
            FetchNeedAttributes();
            this.movement = movement;
            currentDate = currentDateTime.Date;
            mkbCode = examination.Mkb.Value;
            // A null movement is allowed. The query then only matches templates without bed links,
            // and regimen routes are later skipped.
            if (this.movement != null)
            {
                this.movement.FetchAttributes = new PathsCollection();
                this.movement.FetchAttributes.Add(new Path(MOVEMENT.sipStructureBed));
                // Regimen dates are fetched so that later regimen checks and removals work on
                // loaded values.
                this.movement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.siaDateIn }));
                this.movement.Fetch();
            }
            StandartTypeBox.Enabled = false;
            StandartTypeBox.SelectedIndex = (int)AKUZ.Entities.StandartType.Диагностический;
            diagnosisStartDate = currentDate;
            StandartTypeBox_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Used as the title of this form's message boxes and exception reports.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Применение шаблона лечения";
            }
        }
        /// <summary>
        /// Adds fetch paths to the examination's existing fetch list rather than replacing it, then
        /// fetches. The patient birthday and sex code are read by the query handler for the age and
        /// sex filters. The division's branch-to-LpuMain path and, when a current standard exists,
        /// the route link to regimen to movement to regimens chain are also loaded.
        /// CancelHospitalStandartRouteLink needs that chain to remove a regimen from its movement.
        /// </summary>
        private void FetchNeedAttributes()
        {
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
            examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.siaMkbOsn));
            examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            // StepAs views the ambulance event as AKUZ.EMERGENCY_EVENT so the path can continue to
            // its medical card registration movement and that movement's bed.
            examination.FetchAttributes.Add(
                new Path(
                    new ILexem[] {
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        new StepAs("AKUZ.EMERGENCY_EVENT"),
                        EMERGENCY_EVENT.sipMedicalcardRegistration, 
                        MOVEMENT.sipStructureBed}));
            examination.FetchAttributes.Add(
                new Path(
                    new ILexem[] {
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siaBirthday}));
            examination.FetchAttributes.Add(
                new Path(
                    new ILexem[] {
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.sipSex,
                        ENUMS.siaCode}));
            examination.Fetch();
            
            currentDivision.FetchAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.DIVISION.sipBranch, BRANCH.sipLpuMain }));
            currentDivision.Fetch();
            if (CurrentStandard != null)
            {
                CurrentStandard.FetchAttributes = new PathsCollection();
                CurrentStandard.FetchAttributes.Add(new Path(new ILexem[] {
                    HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, 
                    HOSPITAL_STANDART_ROUTE_LINK.sipPatientRegimen, 
                    PATIENT_REGIMEN.sipMovement, 
                    MOVEMENT.sicPatientRegimens}));

                // Replacing the fetch list first makes this Fetch load only the regimen chain of
                // the current standard's route links.
                CurrentStandard.Fetch();
            }
        }

        /// <summary>
        /// Runs the template query again once the form is loaded, so the list matches the context
        /// set before showing.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            StandartTypeBox_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Escape marks the data as discarded and closes the form without saving. The key is still
        /// passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DiscardData = true;
                CloseFormProcess.Run(this, false);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Keeps DiscardData in step with however the form is closed, so callers read the same
        /// flag.
        /// </summary>
        public override void Closing(bool discardData)
        {
            DiscardData = discardData;
            base.Closing(discardData);
        }

        #region Private Members

        /// <summary>
        /// Applies the selected template in four stages. First, every route row is classified and
        /// the result shown in StandardInfoForm. Second, if a current standard exists, it is merged
        /// with the new routes or replaced. Third, a new application history and its route links
        /// are built on examinationCopy. Fourth, the copy is merged into examination, optionally
        /// after AppointmentSelectorForm. Every early return skips the final merge.
        /// </summary>
        private void MainButton_Click(object sender, EventArgs e)
        {
            // With no route rows there is nothing to apply and no template to take
            // HospitalStandart from at the end.
            if (AppointmentlistView.Items.Count == 0)
            {
                MessageBox.Show("А что назначить?");
                return;
            }
            // Diagnostic and continuation templates count days from today; treatment templates
            // count from the diagnosis date. Example: the diagnosis was set two days before
            // currentDate and a route sits on day 1. Its date is then one day before currentDate,
            // so the route is skipped below.
            switch (StandartTypeBox.SelectedIndex)
            {
                case (int)StandartType.Диагностический:
                case (int)StandartType.Продолжение_лечения:
                    selectDate = currentDate;
                    break;
                case (int)StandartType.Лечебный:
                    selectDate = diagnosisStartDate;
                    break;
            }
            // standardInfos holds one preview line per row. queryba maps each object to apply to
            // true (create new records from the route) or false (reuse an old link's record).
            List<StandardInfoForm.StandardInfo> standardInfos = new List<StandardInfoForm.StandardInfo>();
            Dictionary<BaseObject, bool> queryba = new Dictionary<BaseObject, bool>();
            foreach (ListViewItem item in AppointmentlistView.Items)
            {
                // The Tag pairs the route with a skip reason. An empty reason means the row is
                // applied; any other text means the user deleted it with the Delete key.
                KeyValuePair<STANDART_LINK_ROUTE, string> pair = (KeyValuePair<STANDART_LINK_ROUTE, string>)item.Tag;
                StandardInfoForm.StandardInfo standardInfo = new StandardInfoForm.StandardInfo() { Name = pair.Key.Signa.Value };
                // Column 1 holds DayAfterDiagnosisIdentification as text. For example, day 3 gives
                // selectDate plus 3 days.
                DateTime dis = selectDate.AddDays(int.Parse(item.SubItems[1].Text));
                // The checks are ordered. A user skip wins over a date skip, and only rows
                // surviving both reach the regimen check.
                if (!string.IsNullOrEmpty(pair.Value))
                {
                    standardInfo.Info = "Будет пропущен: Причина отмены (действия врача)";
                }
                else if (dis < currentDate.Date)
                {
                    standardInfo.Info = "Будет пропущен: Причина отмены (несоответствие даты)";
                }
                else if ((int)pair.Key.RouteType.Value == STANDART_LINK_ROUTE._RouteType._3)
                {
                    if (movement != null)
                    {
                        Query query = new Query("AKUZ.PATIENT_REGIMEN");
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(new Path(PATIENT_REGIMEN.sipMovement), new BaseObjectOperand(movement)));
                        criteria.Add(new Criterion(new Path(PATIENT_REGIMEN.siaDateIn), new ConstOperand(dis), CriterionOperator.GreaterOrEqual));
                        // Only existence matters, so at most one regimen is fetched.
                        query.Top = 1;
                        query.Condition = criteria;
                        if (query.Run().Count != 0)
                        {
                            standardInfo.Info = $"Будет назначен, но уже созданные режимы начиная с {dis:dd.MM.yyyy} будут удалены!";
                            queryba.Add(pair.Key, true);
                        }
                        else
                        {
                            standardInfo.Info = "Будет назначен";
                            queryba.Add(pair.Key, true);
                        }
                    }
                    else
                    {
                        standardInfo.Info = "Будет пропущен: Нет данных по госпитализации";
                    }
                }
                else
                {
                    standardInfo.Info = "Будет назначен";
                    queryba.Add(pair.Key, true);
                }
                standardInfos.Add(standardInfo);
            }
            // Shows the per-row preview. Closing it with discard stops the apply before any object
            // is changed.
            StandardInfoForm standardInfoForm = new StandardInfoForm("Применение шаблона лечения", standardInfos) { SchemaComponent = this.GetSchemaComponent() };
            OpenFormProcess.Run(standardInfoForm);
            if (standardInfoForm.Discard) return;

            // All new records are built on examinationCopy. examination changes only through
            // MergeFrom at the end, so a return in between leaves it as it was.
            MEDICAL_EXAMINATION examinationCopy = examination.Clone() as MEDICAL_EXAMINATION;
            HOSPITAL_STANDART_APPLICATION_HISTORY oldStandart = null;

            if (CurrentStandard != null)
            {
                // Looks up the current standard inside the copy's apartment. A null result means
                // the copy does not contain it, and the new template is applied without merging.
                oldStandart = examinationCopy.Apartment[CurrentStandard] as HOSPITAL_STANDART_APPLICATION_HISTORY;

                // The user may decline to replace the standard in force, which ends the apply.
                if (oldStandart != null && MessageBox.Show("На данный момент есть действующий стандарт, переназначить его, новым?",
                    "Назначение стандарта", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                if (oldStandart != null)
                {
                    // Both the old and the new route sets are anchored on the old standard's
                    // ApplicationDate, so the merge form compares them on one timeline.
                    MergeTreatmentTemplateForm form = new MergeTreatmentTemplateForm(currentDate);
                    form.SchemaComponent = this.GetSchemaComponent();
                    form.SetOldTemplate(oldStandart, oldStandart.ApplicationDate.Value);
                    form.SetNewTemplate(queryba, oldStandart.ApplicationDate.Value);
                    OpenFormProcess.Run(form);
                    if (!form.Discard)
                    {
                        // queryba is rebuilt from the merge result. New routes get true and will
                        // create fresh records; kept routes are keyed by their old
                        // HOSPITAL_STANDART_ROUTE_LINK with false, so their records move over.
                        queryba = new Dictionary<BaseObject, bool>();
                        // Collects the IDs of old links already handled, so the final loop cancels
                        // only the old links the merge result did not mention.
                        var assigned = new Dictionary<System.Guid, string>(); //Dictionary for assigned routers

                        foreach (var main in form.Result.result)
                        {
                            // A new route replaces an old link with the same day and signa. Only
                            // the first such link is cancelled, together with its records, before
                            // the new route is queued for creation.
                            if (main.IsNew)
                            {
                                //Search for a route and cancel it
                                foreach (var routeLink in oldStandart.HospitalStandartRouteLinks)
                                {
                                    if (routeLink.StandartLinkRoute.DayAfterDiagnosisIdentification.Value == main.Object.DayAfterDiagnosisIdentification.Value
                                        && routeLink.StandartLinkRoute.Signa.Value == main.Object.Signa.Value)
                                    {
                                        CancelHospitalStandartRouteLink(routeLink);
                                        assigned.Add(routeLink.HospitalStandartRouteLinkID.Value, null);
                                        break;
                                    }
                                }

                                queryba.Add(main.Object, true);
                            }
                            else
                            {
                                // A kept route is matched to its old link by StandartLinkRouteID.
                                // The old link is closed without cancelling its record, which is
                                // moved to the new link further down.
                                foreach (var routeLink in oldStandart.HospitalStandartRouteLinks)
                                {
                                    if (routeLink.StandartLinkRoute.StandartLinkRouteID.Value == main.Object.StandartLinkRouteID.Value)
                                    {
                                        //new assign route
                                        ReasignHospitalStandartRouteLink(routeLink);
                                        queryba.Add(routeLink, false);
                                        assigned.Add(routeLink.HospitalStandartRouteLinkID.Value, null);
                                        break;
                                    }
                                }
                            }
                        }
                        // Old links not matched by any merge result entry are cancelled along with
                        // their records.
                        foreach (var link in oldStandart.HospitalStandartRouteLinks)
                        {
                            if (!assigned.ContainsKey(link.HospitalStandartRouteLinkID.Value))
                            {
                                //Cancel route
                                CancelHospitalStandartRouteLink(link);
                            }
                        }
                    }else { return; }
                }
            }

            //Oldstandart canceled
            var stan = (KeyValuePair<STANDART_LINK_ROUTE, string>)AppointmentlistView.Items[0].Tag;
            // The new application history is attached to the copy's ambulance event. The template
            // comes from the first row, because every row was loaded from the one template
            // selected in StandartslistView.
            HOSPITAL_STANDART_APPLICATION_HISTORY standart = (HOSPITAL_STANDART_APPLICATION_HISTORY)
                examinationCopy.AmbulanceEvent.HospitalStandartApplicationHistorys.AddNewChild();
            standart.MKBCode.Value = mkbCode;
            standart.ApplicationDate.Value = selectDate;
            standart.DateDiagnosisSet.Value = diagnosisStartDate;
            // The history carries the code, application date and diagnosis date stored earlier.
            // ApplicationDate is the selectDate from which every day offset below is counted.
            standart.HospitalStandart = stan.Key.HospitalStandart;
            //Current Standart

            var recordsForMerge = new List<MEDICAL_RECORD>();
            // Creates one new route link per entry in queryba, in the dictionary's enumeration
            // order.
            foreach (var pair in queryba)
            {
                STANDART_LINK_ROUTE standartLinkRoute = null;
                HOSPITAL_STANDART_ROUTE_LINK link = null;
                // A key is either a template route (new or merged-as-new) or, when the merge kept
                // it, an old route link whose template route is read through StandartLinkRoute.
                STANDART_LINK_ROUTE tempRoute = pair.Key as STANDART_LINK_ROUTE;
                if (tempRoute != null) standartLinkRoute = tempRoute;
                else
                {
                    link = (HOSPITAL_STANDART_ROUTE_LINK)pair.Key;
                    standartLinkRoute = link.StandartLinkRoute;
                }
                // The fetch list is replaced so Signa and Recipe are loaded before the recipe XML
                // is parsed.
                standartLinkRoute.FetchAttributes = new PathsCollection();
                standartLinkRoute.FetchAttributes.Add(new Path(STANDART_LINK_ROUTE.siaSigna));
                standartLinkRoute.FetchAttributes.Add(new Path(STANDART_LINK_ROUTE.siaRecipe));
                standartLinkRoute.Fetch();

                HOSPITAL_STANDART_ROUTE_LINK routeLink = (HOSPITAL_STANDART_ROUTE_LINK)standart.HospitalStandartRouteLinks.AddNewChild();
                routeLink.StandartLinkRoute = standartLinkRoute;
                // true means new records are generated from the recipe XML, chosen by the route
                // type.
                if (pair.Value)
                {
                    int addDay;
                    // The offset is kept as text because it is passed to the generators as a
                    // string and parsed there. It is also used in the failure messages.
                    string addDayStringValue = standartLinkRoute.DayAfterDiagnosisIdentification.Value.ToString();
                    switch (standartLinkRoute.RouteType.Value)
                    {
                        // Route type _0 builds a ROUTE_TO_DIAGNOSTICS. If the research in the
                        // recipe is not found, the whole apply stops before the merge.
                        case STANDART_LINK_ROUTE._RouteType._0:
                            XmlSerializer serializer = new XmlSerializer(typeof(HospitalRouteToDiagnostickObjectSerialise));
                            using (TextReader reader = new StringReader(standartLinkRoute.Recipe.Value))
                            {
                                HospitalRouteToDiagnostickObjectSerialise recipe =
                                    (HospitalRouteToDiagnostickObjectSerialise)serializer.Deserialize(reader);
                                addDay = Int32.Parse(addDayStringValue);
                                ROUTE_TO_DIAGNOSTICS routeRecord = GenerateRouteToDiagnostics(recipe, addDay, examinationCopy);
                                if (routeRecord == null)
                                {
                                    MessageBox.Show($"Не удалось создать направление на исследование на {addDayStringValue} день");
                                    return;
                                }
                                else
                                {
                                    routeLink.AmbulanceCardRecord = routeRecord;
                                    recordsForMerge.Add(routeRecord);
                                }
                            }
                            break;
                        // Route type _1 builds a ROUTE_TO_DOCTOR_INSPECTION. Its ticket date is
                        // set to selectDate plus the offset, for example selectDate plus 2 days
                        // for day 2.
                        case STANDART_LINK_ROUTE._RouteType._1:
                            ROUTE_TO_DOCTOR_INSPECTION doctorRecord = GenerateRouteToDoctorInspection(
                                standartLinkRoute.Recipe.Value, addDayStringValue, examinationCopy);
                            if (doctorRecord == null)
                            {
                                MessageBox.Show($"Не удалось создать направление на консультацию на {addDayStringValue} день");
                                return;
                            }
                            else
                            {
                                doctorRecord.TicketDateTime.Value = selectDate.AddDays(Int32.Parse(addDayStringValue));
                                routeLink.AmbulanceCardRecord = doctorRecord;
                                recordsForMerge.Add(doctorRecord);
                            }
                            break;
                        // Route type _2 builds a HOSPITAL_DESTINATION. Only diagnostic and doctor
                        // routes go into recordsForMerge, so destinations are never offered to
                        // AppointmentSelectorForm.
                        case STANDART_LINK_ROUTE._RouteType._2:
                            routeLink.AmbulanceCardRecord = GenerateAppointment(
                                standartLinkRoute.Recipe.Value, addDayStringValue, examinationCopy);
                            break;
                        // Route type _3 builds a PATIENT_REGIMEN. A null result, meaning a missing
                        // EHR record, table or movement, or an exception, stops the apply.
                        case STANDART_LINK_ROUTE._RouteType._3:
                            routeLink.PatientRegimen = GenerateRegimen(standartLinkRoute.Recipe.Value, addDayStringValue, examinationCopy);
                            if (routeLink.PatientRegimen == null)
                            {
                                MessageBox.Show($"Не удалось создать режим и стол питания на {addDayStringValue} день");
                                return;
                            }
                            break;
                    }
                }
                else
                {
                    // A reused link hands its existing record or regimen to the new link and drops
                    // its own reference, so the item is attached to the new link only.
                    if (link.AmbulanceCardRecord != null)
                    {
                        routeLink.AmbulanceCardRecord = link.AmbulanceCardRecord;
                        link.AmbulanceCardRecord = null;
                    }
                    else if (link.PatientRegimen != null)
                    {
                        routeLink.PatientRegimen = link.PatientRegimen;
                        link.PatientRegimen = null;
                    }
                }
            }

            // With the appointment selector enabled and at least one diagnostic or doctor route
            // created, the user schedules them first. The copy is merged only if that form is not
            // discarded; otherwise this form stays open and examination is unchanged.
            if (DoctorClientModule.UseBestAppointmentsForm && recordsForMerge.Count > 0)
            {
                MOVEMENT movement = null;
                // The movement is taken from the copy's event only when that event is an
                // EMERGENCY_EVENT; otherwise null is passed.
                EMERGENCY_EVENT emergencyEvent = examinationCopy.AmbulanceEvent as EMERGENCY_EVENT;

                if (emergencyEvent != null)
                {
                    movement = emergencyEvent.MedicalcardRegistration;
                }

                AppointmentSelectorForm form = new AppointmentSelectorForm(examinationCopy.MedicalRecordID.Value, examinationCopy.AmbulanceEvent, 
                    currentDivision,examinationCopy.Post,
                    currentDate, movement, null, recordsForMerge);
                form.SchemaComponent = this.GetSchemaComponent();
                OpenFormProcess.Run(form, true, null, this);

                if (!form.DiscardData)
                {
                    examination.MergeFrom(examinationCopy, MergeOverwriteMode.Overwrite);
                    DiscardData = false;
                    CloseFormProcess.Run(this, DiscardData);
                }
            }
            else
            {
                // Without a selector step, the copy is merged into examination at once and the
                // form closes as saved.
                examination.MergeFrom(examinationCopy, MergeOverwriteMode.Overwrite);
                DiscardData = false;
                CloseFormProcess.Run(this, DiscardData);
            }
        }

        /// <summary>
        /// The item order is significant: index i is cast to and from StandartType and sent as the
        /// template type in the query. The initial selection is made under internalRefresh, so it
        /// does not run the query.
        /// </summary>
        private void CretateComboBoxItems()
        {
            internalRefresh = true;
            StandartTypeBox.Items.AddRange(new string[] { "Диагностический", "Лечебный", "Продолжение лечения" });
            StandartTypeBox.SelectedIndex = (int)StandartType.Лечебный;
            internalRefresh = false;
        }

        /// <summary>
        /// Loads every STANDART_LINK_ROUTE of the template, sorted by
        /// DayAfterDiagnosisIdentification, into AppointmentlistView. Columns: route type, day,
        /// signa, required flag, and an empty state column.
        /// </summary>
        private void CreateDbcGridAppointment(HOSPITAL_STANDART standart)
        {
            Query query = new Query("AKUZ.STANDART_LINK_ROUTE");
            query.Condition = new Criterion(new Path(STANDART_LINK_ROUTE.sipHospitalStandart), new BaseObjectOperand(standart));
            query.ReturnAttributes.Add(new Path(STANDART_LINK_ROUTE.sichRouteType));
            query.ReturnAttributes.Add(new Path(STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification));
            query.ReturnAttributes.Add(new Path(STANDART_LINK_ROUTE.siaSigna));
            query.ReturnAttributes.Add(new Path(STANDART_LINK_ROUTE.siaRecipe));
            query.ReturnAttributes.Add(new Path(STANDART_LINK_ROUTE.siaIsRequered));
            query.ReturnAttributes.Add(new Path(STANDART_LINK_ROUTE.sipHospitalStandart));
            QueryResult result = query.Run();
            result.Sort(new LexemList(new ILexem[] { STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification }));
            AppointmentlistView.BeginUpdate();
            AppointmentlistView.Items.Clear();
            foreach (STANDART_LINK_ROUTE link in result)
            {
                ListViewItem item = new ListViewItem();
                item.Text = link.RouteType.ToString();
                // MainButton_Click parses this column back to an integer, so it must stay the
                // plain day number.
                item.SubItems.Add(link.DayAfterDiagnosisIdentification.Value.ToString());
                item.SubItems.Add(link.Signa.Value);
                item.SubItems.Add(link.IsRequered.Value ? "да" : "нет");
                item.SubItems.Add("");
                // The empty reason marks the row as not skipped. Every other method reads and
                // replaces this pair rather than changing it in place.
                item.Tag = new KeyValuePair<STANDART_LINK_ROUTE, string>(link, string.Empty);
                AppointmentlistView.Items.Add(item);
            }
            AppointmentlistView.EndUpdate();
        }

        /// <summary>
        /// Redraws every row from its Tag. Skipped rows get strikeout in all columns but the last,
        /// and the last column shows the reason; other rows return to regular font with an empty
        /// state. A non-required row deleted with Delete carries the reason "1", which is shown as
        /// is.
        /// </summary>
        private void SetDeleteLines()
        {
            foreach (ListViewItem item in AppointmentlistView.Items)
            {
                KeyValuePair<STANDART_LINK_ROUTE, string> pair = (KeyValuePair<STANDART_LINK_ROUTE, string>)item.Tag;
                if (!string.IsNullOrEmpty(pair.Value))
                {
                    for (int i = 0; i < item.SubItems.Count - 1; i++)
                    {
                        item.SubItems[i].Font = new Font(AppointmentlistView.Font, FontStyle.Strikeout);
                    }
                    item.SubItems[item.SubItems.Count - 1].Text = pair.Value;
                }
                else
                {
                    for (int i = 0; i < item.SubItems.Count - 1; i++)
                    {
                        item.SubItems[i].Font = new Font(AppointmentlistView.Font, FontStyle.Regular);
                    }
                    item.SubItems[item.SubItems.Count - 1].Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Cancels one old route link at most once; a link that already has a
        /// HOSPITAL_STANDART_CANCEL is left alone. The record is handled by kind: doctor and
        /// diagnostics routes get a cancel record linked both ways, destination elements get a
        /// Cancel status, and a regimen is removed from its movement. The link is then closed with
        /// a manual cancel carrying the current user.
        /// </summary>
        private void CancelHospitalStandartRouteLink(HOSPITAL_STANDART_ROUTE_LINK link)
        {
            if (link.HospitalStandartCancel == null)
            {
                if (link.AmbulanceCardRecord != null)
                {
                    ROUTE_TO_DOCTOR_INSPECTION doctorRecord = link.AmbulanceCardRecord as ROUTE_TO_DOCTOR_INSPECTION;
                    if (doctorRecord != null)
                    {
                        // A doctor route already tied to an ENTRY_AMBULANCE keeps its record. Only
                        // the link itself is cancelled further down.
                        if (doctorRecord.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance) as ENTRY_AMBULANCE == null)
                        {
                            CANCEL_ROUTE cancelRouter = (CANCEL_ROUTE)doctorRecord.Apartment.GetInstance("AKUZ.CANCEL_ROUTE", true);
                            cancelRouter.DateCancel.Value = currentDate;
                            cancelRouter.PostingDate.Value = currentDate;
                            cancelRouter.AmbulanceEvent = doctorRecord.AmbulanceEvent;
                            cancelRouter.CancelReason.Value = "Переназначение шаблона лечения";
                            cancelRouter.WaivesReason.Value = (int)WaivesReason.Другое;
                            doctorRecord.AmbulanceEvent.AmbulanceRecords.Add(cancelRouter);

                            // The routed record and the CANCEL_ROUTE point to each other with the
                            // Отменяет and Отменяется_записью relationship types.
                            MEDICAL_RECORD_RELATIONSHIP attachCanceledRouter = (MEDICAL_RECORD_RELATIONSHIP)doctorRecord.Relationships.AddNewChild();
                            attachCanceledRouter.MedicalRecordLink = cancelRouter;
                            attachCanceledRouter.RelationshipType.Value = (int)MedicalRecordLinkType.Отменяет;

                            MEDICAL_RECORD_RELATIONSHIP attachCancelRouter = (MEDICAL_RECORD_RELATIONSHIP)cancelRouter.Relationships.AddNewChild();
                            attachCancelRouter.MedicalRecordLink = doctorRecord;
                            attachCancelRouter.RelationshipType.Value = (int)MedicalRecordLinkType.Отменяется_записью;
                        }
                    }
                    else
                    {
                        ROUTE_TO_DIAGNOSTICS researchRouter = link.AmbulanceCardRecord as ROUTE_TO_DIAGNOSTICS;

                        if (researchRouter != null)
                        {
                            // A diagnostics route is cancelled only when it has no
                            // ENTRY_TO_MEDSERVICE entry and no exchange clinical document.
                            if (!(researchRouter.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_TO_MEDSERVICE) && researchRouter.PointExchangeClinicaldocument == null)
                            {
                                CANCEL_DIAGNOSTICS cancelRouter = (CANCEL_DIAGNOSTICS)researchRouter.Apartment.GetInstance("AKUZ.CANCEL_DIAGNOSTICS", true);
                                cancelRouter.AmbulanceEvent = researchRouter.AmbulanceEvent;
                                cancelRouter.DateCancel.Value = currentDate;
                                cancelRouter.PostingDate.Value = currentDate.Date;
                                cancelRouter.CancelReason.Value = "Переназначение шаблона лечения";
                                cancelRouter.WaivesReason.Value = (int)WaivesReason.Другое;
                                cancelRouter.AmbulanceEvent = researchRouter.AmbulanceEvent;
                                MEDICAL_RECORD_RELATIONSHIP attachCanceledRouter = (MEDICAL_RECORD_RELATIONSHIP)researchRouter.Relationships.AddNewChild();
                                attachCanceledRouter.MedicalRecordLink = cancelRouter;
                                attachCanceledRouter.RelationshipType.Value = (int)MedicalRecordLinkType.Отменяет;

                                MEDICAL_RECORD_RELATIONSHIP attachCancelRouter = (MEDICAL_RECORD_RELATIONSHIP)cancelRouter.Relationships.AddNewChild();
                                attachCancelRouter.MedicalRecordLink = researchRouter;
                                attachCancelRouter.RelationshipType.Value = (int)MedicalRecordLinkType.Отменяет;
                                researchRouter.AmbulanceEvent.AmbulanceRecords.Add(cancelRouter);
                            }
                        }
                        else
                        {
                            HOSPITAL_DESTINATION destination = link.AmbulanceCardRecord as HOSPITAL_DESTINATION;
                            if (destination != null)
                            {
                                // Only execute elements without a status get the Cancel status;
                                // elements that already have one keep it.
                                foreach (DESTINATION_EXECUTE_ELEMENT executeElement in destination.DestinationExecuteElements)
                                {
                                    if (executeElement.DestExecuteElementStatus == null)
                                    {
                                        DEST_EXECUTE_ELEMENT_STATUS status = (DEST_EXECUTE_ELEMENT_STATUS)
                                            executeElement.Apartment.GetInstance("AKUZ.DEST_EXECUTE_ELEMENT_STATUS", true);
                                        status.Post = examination.Post;
                                        status.DestinationExecuteElement = executeElement;
                                        status.PostingDate.Value = currentDate;
                                        status.Status.Value = (int)DestinationExecuteStatus.Cancel;
                                        status.AdditionalInfo.Value = "Переназначение шаблона лечения";
                                        executeElement.DestExecuteElementStatus = status;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (link.PatientRegimen != null)
                {
                    // The regimen is taken out of its movement's regimen list and unlinked. This
                    // relies on the movement chain fetched for CurrentStandard in
                    // FetchNeedAttributes.
                    link.PatientRegimen.Movement.PatientRegimens.Remove(link.PatientRegimen);
                    link.PatientRegimen = null;
                }
                HOSPITAL_STANDART_CANCEL hospitalStandartCancel = HOSPITAL_STANDART_CANCEL.GetInstance(true, link.Apartment);
                hospitalStandartCancel.CancelType.Value = (int)HospitalStandartCancelType.Ручной;
                hospitalStandartCancel.Reason.Value = "Переназначение шаблона лечения";
                hospitalStandartCancel.Users = LocalConfiguration.CurrentUser;
                hospitalStandartCancel.HospitalStandartRouteLink = link;
                link.HospitalStandartCancel = hospitalStandartCancel;
            }
        }

        /// <summary>
        /// Closes an old link kept by the merge, using the same manual cancel record as
        /// CancelHospitalStandartRouteLink but without cancelling its record or regimen.
        /// MainButton_Click then moves that record to the new link.
        /// </summary>
        private void ReasignHospitalStandartRouteLink(HOSPITAL_STANDART_ROUTE_LINK link)
        {
            if (link.HospitalStandartCancel == null)
            {
                HOSPITAL_STANDART_CANCEL hospitalStandartCancel = HOSPITAL_STANDART_CANCEL.GetInstance(true, link.Apartment);
                hospitalStandartCancel.CancelType.Value = (int)HospitalStandartCancelType.Ручной;
                hospitalStandartCancel.Reason.Value = "Переназначение шаблона лечения";
                hospitalStandartCancel.Users = LocalConfiguration.CurrentUser;
                hospitalStandartCancel.HospitalStandartRouteLink = link;
                link.HospitalStandartCancel = hospitalStandartCancel;
            }
        }

        /// <summary>
        /// Builds a diagnostics route from a deserialized recipe. It looks up the MEDICAL_SERVICE
        /// by ResearchID and returns null when none exists, before the record is added to the
        /// event. The ticket date is selectDate plus addDay. Each included research is resolved and
        /// fetched, the record and the examination are linked both ways with relationship type 1,
        /// and a non-empty TemplateContext is copied.
        /// </summary>
        private ROUTE_TO_DIAGNOSTICS GenerateRouteToDiagnostics(HospitalRouteToDiagnostickObjectSerialise routeTemplate,
            int addDay, MEDICAL_EXAMINATION examination)
        {
            ROUTE_TO_DIAGNOSTICS routeRecord = ROUTE_TO_DIAGNOSTICS.GetInstance(true, examination.Apartment);

            Query medicalServiceQuery = new Query("AKUZ.MEDICAL_SERVICE");
            medicalServiceQuery.ReturnAttributes = new PathsCollection()
            {
                new Path(MEDICAL_SERVICE.siaName),
                new Path(MEDICAL_SERVICE.siaCode),
                new Path(MEDICAL_SERVICE.sipResearchType),
                new Path(MEDICAL_SERVICE.siaIsCommonService),
                new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink)
            };
            Criteria conditions = new Criteria();
            conditions.Add(new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(routeTemplate.ResearchID)));
            // ResearchID identifies one service, so only the first row is needed.
            medicalServiceQuery.Top = 1;
            medicalServiceQuery.Condition = conditions;

            QueryResult results = medicalServiceQuery.Run();
            if (results.Count == 0)
            {
                return null;
            }
            MEDICAL_SERVICE medicalService = (MEDICAL_SERVICE)results[0];
            // The record joins the event's records only after the service is found, so a failed
            // lookup adds nothing to the event.
            examination.AmbulanceEvent.AmbulanceRecords.Add(routeRecord);
            routeRecord.Research = medicalService as RESEARCH;
            routeRecord.AmbulanceEvent = examination.AmbulanceEvent;
            routeRecord.Post = examination.Post;
            routeRecord.Priority.Value = (int)PriorityType.План;
            routeRecord.RouteDate.Value = currentDate;
            routeRecord.PostingDate.Value = currentDate;
            routeRecord.RoutingDivision = currentDivision;
            routeRecord.Mkb.Value = examination.Mkb.Value;
            routeRecord.Diagnosis.Value = examination.Diagnosis.Value;
            routeRecord.AmbulanceCard = examination.AmbulanceCard;
            routeRecord.TicketDateTime.Value = selectDate.AddDays(addDay);
            foreach (HospitalRouteToDiagnostickObjectSerialise research in routeTemplate.IncludeItems)
            {
                DIAGNOSTIC_RESEARCHS diagnosticResearchs = (DIAGNOSTIC_RESEARCHS)routeRecord.DiagnosticResearchs.AddNewChild();
                // Each included item is resolved from its own EntityID and ResearchID, then its
                // name and code are fetched.
                diagnosticResearchs.Research = (RESEARCH)BaseObject.GetInstance(research.EntityID, research.ResearchID);
                diagnosticResearchs.Research.FetchAttributes.Add(MEDICAL_SERVICE.siaName);
                diagnosticResearchs.Research.FetchAttributes.Add(MEDICAL_SERVICE.siaCode);
                diagnosticResearchs.Research.Fetch();
            }
            MEDICAL_RECORD_RELATIONSHIP relationShip1 = (MEDICAL_RECORD_RELATIONSHIP)routeRecord.Relationships.AddNewChild();
            relationShip1.MedicalRecordLink = examination;
            relationShip1.RelationshipType.Value = 1;
            MEDICAL_RECORD_RELATIONSHIP relationShip2 = (MEDICAL_RECORD_RELATIONSHIP)examination.Relationships.AddNewChild();
            relationShip2.MedicalRecordLink = routeRecord;
            relationShip2.RelationshipType.Value = 1;
            // An empty TemplateContext in the recipe leaves the record's value unset.
            if (!string.IsNullOrEmpty(routeTemplate.TemplateContext))
            {
                routeRecord.TemplateContext.Value = routeTemplate.TemplateContext;
            }
            return routeRecord;
        }
        /// <summary>
        /// Parses the doctor recipe XML and looks up its SPECIALITY, returning null when none is
        /// found and before any record exists. The new record is added to both the event's and the
        /// card's records. It carries the recipe comment, the current division and post, the ticket
        /// date selectDate plus addDay, and relationships with the examination in both directions.
        /// </summary>
        private ROUTE_TO_DOCTOR_INSPECTION GenerateRouteToDoctorInspection(string recipe, string addDay, MEDICAL_EXAMINATION examination)
        {
            ROUTE_TO_DOCTOR_INSPECTION doctorRecord = null;
            XmlSerializer serializer = new XmlSerializer(typeof(HospitalRouteToDoctorObjectSerialise));
            using (TextReader reader = new StringReader(recipe))
            {
                HospitalRouteToDoctorObjectSerialise routerRecipe =
                    (HospitalRouteToDoctorObjectSerialise)serializer.Deserialize(reader);

                Query specialityQuery = new Query("AKUZ.SPECIALITY");
                specialityQuery.ReturnAttributes = new PathsCollection() {
                        new Path(SPECIALITY.siaName),
                        new Path(SPECIALITY.siaCode),
                        new Path(SPECIALITY.sipConsultationType)};
                specialityQuery.Top = 1;
                Criteria conditions = new Criteria();
                conditions.Add(new Criterion(new Path(SPECIALITY.siaSpecialityID), new ConstOperand(routerRecipe.SpecialityID)));
                specialityQuery.Condition = conditions;
                QueryResult results = specialityQuery.Run();

                if (results.Count == 0)
                {
                    return null;
                }
                SPECIALITY speciality = (SPECIALITY)results[0];

                doctorRecord = (ROUTE_TO_DOCTOR_INSPECTION)examination.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);
                doctorRecord.Speciality = speciality;
                doctorRecord.RefferalComment.Value = routerRecipe.Comments;
                doctorRecord.AmbulanceEvent = examination.AmbulanceEvent;
                doctorRecord.AmbulanceEvent.AmbulanceRecords.Add(doctorRecord);
                doctorRecord.RoutingDivision = currentDivision;
                examination.AmbulanceCard.AmbulanceRecords.AddChild(doctorRecord);
                doctorRecord.AmbulanceCard = examination.AmbulanceCard;
                if (movement != null)
                {
                    // The form's movement is mapped to its instance in the examination's
                    // apartment, so the record points to the instance the merge carries back.
                    doctorRecord.Movement = (MOVEMENT)examination.Apartment[movement];
                }
                doctorRecord.Post = examination.Post;
                doctorRecord.RouteDate.Value = currentDate;
                doctorRecord.PostingDate.Value = currentDate;
                doctorRecord.TicketDateTime.Value = selectDate.AddDays(int.Parse(addDay));
                MEDICAL_RECORD_RELATIONSHIP relationShip1 = (MEDICAL_RECORD_RELATIONSHIP)doctorRecord.Relationships.AddNewChild();
                relationShip1.MedicalRecordLink = examination;
                relationShip1.RelationshipType.Value = 1;
                MEDICAL_RECORD_RELATIONSHIP relationShip2 = (MEDICAL_RECORD_RELATIONSHIP)examination.Relationships.AddNewChild();
                relationShip2.MedicalRecordLink = doctorRecord;
                relationShip2.RelationshipType.Value = 1;
                doctorRecord.Mkb.Value = examination.Mkb.Value;
                doctorRecord.Diagnosis.Value = examination.Diagnosis.Value;
            }
            return doctorRecord;
        }

        /// <summary>
        /// Makes sure the ambulance event has a HOSPITAL_DESTINATION_LIST, creating one and linking
        /// both sides when missing. It then turns the recipe XML into a HospitalRecipe starting at
        /// selectDate plus addDay and lets it create the destination in that list.
        /// </summary>
        private AKUZ.Entities.HOSPITAL_DESTINATION GenerateAppointment(string recipe,
            string addDay, AKUZ.Entities.MEDICAL_EXAMINATION examination)
        {
            AKUZ.Entities.HOSPITAL_DESTINATION_LIST destinationList = examination.AmbulanceEvent.HospitalDestinationList;
            if (destinationList == null)
            {
                destinationList = (AKUZ.Entities.HOSPITAL_DESTINATION_LIST)examination.Apartment.GetInstance("AKUZ.HOSPITAL_DESTINATION_LIST", true);
                examination.AmbulanceEvent.HospitalDestinationList = destinationList;
                destinationList.EventBase = examination.AmbulanceEvent;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(HospitalRecipeSerialize));
            using (TextReader reader = new StringReader(recipe))
            {
                HospitalRecipeSerialize recipeForAppointment = (HospitalRecipeSerialize)serializer.Deserialize(reader);
                HospitalRecipe hRecipe = new HospitalRecipe();
                hRecipe.SetValuesFromSerializeObject(recipeForAppointment);
                hRecipe.SetDateBegin(selectDate.AddDays(int.Parse(addDay)));
                return hRecipe.GenerateDestination(destinationList, examination.Post, examination, movement.GetTheSame());
            }
        }

        /// <summary>
        /// Parses the regimen recipe and resolves its EHR record by RegimenID and its TABLE_OF_FEED
        /// by TableID; if either is missing, it returns null. On the movement's instance in the
        /// examination's apartment, it then removes regimens starting on or after the new start
        /// date and adds the new regimen. Any exception is reported through ExceptionHandler and
        /// yields null.
        /// </summary>
        private PATIENT_REGIMEN GenerateRegimen(string recipe, string addDay, MEDICAL_EXAMINATION examination)
        {
            PATIENT_REGIMEN patientRegimen = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(HospitalRegimenObjectSerialise));
                using (TextReader reader = new StringReader(recipe))
                {
                    HospitalRegimenObjectSerialise regimen = (HospitalRegimenObjectSerialise)serializer.Deserialize(reader);
                    EHR_RUS_99JSKIULHD regimeEhr = GetEhrProcess.GetEhr("AKUZ.PATIENT_REGIMEN", "EhrRus99JSKIULHD", regimen.RegimenID, null) as EHR_RUS_99JSKIULHD;
                    if (regimeEhr == null) return null;
                    TABLE_OF_FEED tableOfFeed = null;
                    Query tableOfFeedQuery = new Query("AKUZ.TABLE_OF_FEED");
                    Criteria conditions = new Criteria();
                    conditions.Add(new Criterion(new Path(TABLE_OF_FEED.siaTableOfFeedID), new ConstOperand(regimen.TableID)));
                    tableOfFeedQuery.Top = 1;
                    tableOfFeedQuery.Condition = conditions;
                    tableOfFeedQuery.ReturnAttributes = new PathsCollection();
                    tableOfFeedQuery.ReturnAttributes.Add(new Path(TABLE_OF_FEED.siaName));
                    tableOfFeedQuery.ReturnAttributes.Add(new Path(TABLE_OF_FEED.siaNumber));
                    QueryResult tableOfFeedResult = tableOfFeedQuery.Run();
                    if (tableOfFeedResult.Count != 0)
                    {
                        tableOfFeed = tableOfFeedResult[0] as TABLE_OF_FEED;
                    }
                    if (tableOfFeed == null)
                    {
                        return null;
                    }
                    // A null result means the movement is not present in the examination's
                    // apartment. The user is told, and null is returned through patientRegimen.
                    MOVEMENT evMovement = examination.Apartment[movement] as MOVEMENT;
                    if (evMovement != null)
                    {
                        if (evMovement.PatientRegimens.Count != 0)
                        {
                            // Regimens to drop are collected first and removed afterwards, because
                            // removing from PatientRegimens while iterating over it would break
                            // the foreach. Example: with a start of selectDate plus 3 days,
                            // regimens dated from that day on are removed and earlier ones stay.
                            List<PATIENT_REGIMEN> removePatRegimens = new List<PATIENT_REGIMEN>();
                            foreach (PATIENT_REGIMEN reg in evMovement.PatientRegimens)
                            {
                                if (reg.DateIn.Value >= selectDate.AddDays(int.Parse(addDay)))
                                {
                                    removePatRegimens.Add(reg);
                                }
                            }
                            foreach (PATIENT_REGIMEN reg in removePatRegimens)
                            {
                                evMovement.PatientRegimens.Remove(reg);
                            }
                        }
                        patientRegimen = PATIENT_REGIMEN.GetInstance(true, examination.Apartment);
                        patientRegimen.TableOfFeed = tableOfFeed;
                        patientRegimen.Movement = evMovement;
                        patientRegimen.Post = examination.Post;
                        patientRegimen.EhrRus99JSKIULHD = regimeEhr;
                        // The new regimen's start matches the date used for removal, so it is the
                        // only regimen from that day on.
                        patientRegimen.DateIn.Value = selectDate.AddDays(int.Parse(addDay));
                    }
                    else
                    {
                        MessageBox.Show("Не найдены данные по госпитализации.\r\nПожалуйста обратитесь в тех. поддержку.", this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(new ClientInformationException("Ошибка получения выбранного объекта", this.Caption, PriteTra.Common.UI.MessageBoxIcon.Error, ex));
                return null;
            }
            return patientRegimen;
        }
        /// <summary>
        /// Queries the templates matching the patient and shows them. All of these must hold:
        /// enabled, type equal to the selected index, DateBegin not after currentDate, and an MKB
        /// link with the diagnosis code. The sex type must be the patient's or the "all" value, and
        /// the age category must fit. The template must have no LPU links or a link to the local
        /// LpuMain, and no bed links or a link to the current bed.
        /// </summary>
        private void StandartTypeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the query while the constructor fills the combo box.
            if (internalRefresh) return;
            QueryResult standarts = null;
            if (StandartTypeBox.SelectedIndex > -1)
            {
                string mkbCode = examination.Mkb.Value;
                STRUCTURE_BED structureBed = null;
                if (movement != null)
                {
                    structureBed = movement.StructureBed;
                    // When the movement has an actual card for currentDate, its diagnosis code and
                    // bed replace those from the examination and the movement.
                    MOVEMENTS_DIVISION_CARD actualCard = movement.GetActualCard(currentDate);
                    if (actualCard != null)
                    {
                        actualCard.FetchAttributes = new PathsCollection();
                        actualCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
                        actualCard.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
                        actualCard.Fetch();
                        mkbCode = actualCard.Mkb.Value;
                        structureBed = actualCard.StructureBed;
                    }
                }
                Query q = new Query("AKUZ.HOSPITAL_STANDART");
                Criteria conditions = new Criteria();
                conditions.Add(new Criterion(HOSPITAL_STANDART.siaIsEnable, new ConstOperand(true)));
                conditions.Add(new Criterion(HOSPITAL_STANDART.sichStandartType, new ConstOperand(StandartTypeBox.SelectedIndex)));
                conditions.Add(new Criterion(HOSPITAL_STANDART.siaDateBegin, new ConstOperand(currentDate.Date), CriterionOperator.LessOrEqual));
                CriterionChildExists mkb = new CriterionChildExists();
                mkb.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_MKB";
                mkb.Path = new Path(HOSPITAL_STANDART.sicHospitalStandartLinkMkbs);
                mkb.Condition = new Criterion(HOSPITAL_STANDART_LINK_MKB.siaMkb, new ConstOperand(mkbCode));
                conditions.Add(mkb);
                Criteria conditionForSex = new Criteria(ConditionType.Or);
                conditionForSex.Add(new Criterion(HOSPITAL_STANDART.sichStandartSexType, new ConstOperand((int)StandartSexsType.ВСЕ_ВОЗРАСТА)));
                conditionForSex.Add(new Criterion(HOSPITAL_STANDART.sichStandartSexType, new ConstOperand(examination.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value)));
                conditions.Add(conditionForSex);
                Criteria conditionForAge = new Criteria(ConditionType.Or);
                conditionForAge.Add(new Criterion(HOSPITAL_STANDART.sichStandartAgeCategory, new ConstOperand((int)StandartAgeCategoryType.ВСЕ_ВОЗРАСТА)));
                // Age is compared by calendar year only. A year difference of 18 selects ДЕТИ, and
                // 19 or more selects ВЗРОСЛЫЕ.
                if ((currentDate.Year - examination.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.Year) > 18)
                {
                    conditionForAge.Add(new Criterion(HOSPITAL_STANDART.sichStandartAgeCategory,
                        new ConstOperand((int)StandartAgeCategoryType.ВЗРОСЛЫЕ)));
                }
                else
                {
                    conditionForAge.Add(new Criterion(HOSPITAL_STANDART.sichStandartAgeCategory,
                        new ConstOperand((int)StandartAgeCategoryType.ДЕТИ)));
                }
                conditions.Add(conditionForAge);
                Criteria conditionLpuMain = new Criteria(ConditionType.Or);
                // A child count of 0 means the template is not restricted to any main LPU.
                conditionLpuMain.Add(new Criterion(new ChildCount(new Path(HOSPITAL_STANDART.sicHospitalStandartLinkLpumains), new Count()), new ConstOperand(0)));
                CriterionChildExists linkLpu = new CriterionChildExists();
                linkLpu.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_LPUMAIN";
                linkLpu.Path = new Path(HOSPITAL_STANDART.sicHospitalStandartLinkLpumains);
                linkLpu.Condition = new Criterion(new Path(HOSPITAL_STANDART_LINK_LPUMAIN.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                conditionLpuMain.Add(linkLpu);
                conditions.Add(conditionLpuMain);
                Criteria conditionBed = new Criteria(ConditionType.Or);
                conditionBed.Add(new Criterion(new ChildCount(new Path(HOSPITAL_STANDART.sicHospitalStandartLinkBeds), new Count()), new ConstOperand(0)));
                // Without a bed, only templates with no bed links can match.
                if (structureBed != null)
                {
                    CriterionChildExists linkBed = new CriterionChildExists();
                    linkBed.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_BED";
                    linkBed.Path = new Path(HOSPITAL_STANDART.sicHospitalStandartLinkBeds);
                    linkBed.Condition = new Criterion(new Path(HOSPITAL_STANDART_LINK_BED.sipStructureBed),
                        new BaseObjectOperand(structureBed));
                    conditionBed.Add(linkBed);
                }
                conditions.Add(conditionBed);
                q.Condition = conditions;
                q.ReturnAttributes.Add(new Path(HOSPITAL_STANDART.sichStandartType));
                q.ReturnAttributes.Add(new Path(HOSPITAL_STANDART.siaName));
                q.ReturnAttributes.Add(new Path(HOSPITAL_STANDART.siaDescription));
                q.ReturnAttributes.Add(new Path(new ILexem[] {
                    HOSPITAL_STANDART.sipHospitalStandartFaza,
                    HOSPITAL_STANDART_FAZA.siaName}));
                q.ReturnAttributes.Add(new Path(new ILexem[] {
                    HOSPITAL_STANDART.sipHospitalStandartStadia,
                    HOSPITAL_STANDART_STADIA.siaName}));
                q.ReturnAttributes.Add(new Path(new ILexem[] {
                    HOSPITAL_STANDART.sipHospitalStandartCompicatiom,
                    HOSPITAL_STANDART_COMPICATIOM.siaName}));
                q.ReturnAttributes.Add(new Path(HOSPITAL_STANDART.siaHospitalStandartDuration));
                // The returned attributes cover every column filled below and the description
                // shown when a template is selected.
                standarts = q.Run();
            }
            // The list is rebuilt even when nothing is selected in the combo box. The route list
            // and description are cleared, so they never show a template that is no longer listed.
            StandartslistView.BeginUpdate();
            StandartslistView.Items.Clear();
            if (standarts != null)
            {
                foreach (HOSPITAL_STANDART standart in standarts)
                {
                    ListViewItem item = new ListViewItem(standart.Name.Value);
                    item.Tag = standart;
                    item.SubItems.Add(standart.StandartType.ToString());
                    item.SubItems.Add(standart.HospitalStandartFaza.Name.Value);
                    item.SubItems.Add(standart.HospitalStandartStadia.Name.Value);
                    item.SubItems.Add(standart.HospitalStandartCompicatiom.Name.Value);
                    item.SubItems.Add(standart.HospitalStandartDuration.IsNull ?
                        "---" : standart.HospitalStandartDuration.Value.ToString());
                    StandartslistView.Items.Add(item);
                }
            }
            StandartslistView.EndUpdate();
            AppointmentlistView.Items.Clear();
            StandartInfoTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Shows the selected template's name, type, phase, stage, complication and description,
        /// then loads its routes. MultiSelect is off, so exactly one item is handled; with none
        /// selected, only the text is cleared.
        /// </summary>
        private void StandartslistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            StandartInfoTextBox.SuspendLayout();
            StandartInfoTextBox.Text = string.Empty;
            if (StandartslistView.SelectedItems.Count == 1)
            {
                HOSPITAL_STANDART standart =
                    StandartslistView.SelectedItems[0].Tag as HOSPITAL_STANDART;
                StandartInfoTextBox.Text = string.Empty;
                StandartInfoTextBox.AppendText("Наименование шаблона: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(standart.Name.Value, Color.Black, FontStyle.Regular);
                StandartInfoTextBox.AppendText("Тип шаблона: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(standart.StandartType.ToString(), Color.Black, FontStyle.Italic);
                StandartInfoTextBox.AppendText("Фаза заболевания: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(standart.HospitalStandartFaza.Name.Value, Color.Black, FontStyle.Italic);
                StandartInfoTextBox.AppendText("Стадия заболевания: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(standart.HospitalStandartStadia.Name.Value, Color.Black, FontStyle.Italic);
                StandartInfoTextBox.AppendText("Осложнение заболевания: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(standart.HospitalStandartCompicatiom.Name.Value, Color.Black, FontStyle.Italic);
                StandartInfoTextBox.AppendText("Описание шаблона: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(standart.Description.Value, Color.Black, FontStyle.Italic);
                CreateDbcGridAppointment(standart);
               
            }
            StandartInfoTextBox.ResumeLayout();
        }

        /// <summary>
        /// Delete toggles the selected route row, but only while a template is selected. A skipped
        /// row is restored. A required row needs a reason from ReasonForCancellationForm, and
        /// cancelling that form changes nothing. An optional row is skipped with the reason "1".
        /// The rows are then restyled.
        /// </summary>
        private void AppointmentlistView_KeyDown(object sender, KeyEventArgs e)
        {
            if (StandartslistView.SelectedItems.Count == 1
                && AppointmentlistView.SelectedItems.Count == 1
                && e.KeyCode == Keys.Delete)
            {
                KeyValuePair<STANDART_LINK_ROUTE, string> pair = (KeyValuePair<STANDART_LINK_ROUTE, string>)AppointmentlistView.SelectedItems[0].Tag;
                if (!string.IsNullOrEmpty(pair.Value))
                {
                    AppointmentlistView.SelectedItems[0].Tag = new KeyValuePair<STANDART_LINK_ROUTE, string>(pair.Key, string.Empty);
                }
                else if (pair.Key.IsRequered.Value)
                {
                    ReasonForCancellationForm form = new ReasonForCancellationForm();
                    form.SchemaComponent = this.GetSchemaComponent();
                    OpenFormProcess.Run(form, true);
                    if (!form.DiscardData)
                    {
                        AppointmentlistView.SelectedItems[0].Tag = new KeyValuePair<STANDART_LINK_ROUTE, string>(pair.Key, form.Template);
                    }
                }
                else
                {
                    AppointmentlistView.SelectedItems[0].Tag = new KeyValuePair<STANDART_LINK_ROUTE, string>(pair.Key, "1");
                }
                SetDeleteLines();
                AppointmentlistView.Refresh();
                AppointmentlistView.Invalidate();
            }
        }

        /// <summary>
        /// Double-clicking a route of type _2 opens its recipe for editing, starting at
        /// diagnosisStartDate plus the row's day. Confirmed edits are written into the route's
        /// Signa and Recipe and shown in the signa column. A route of type _0 opens a read-only
        /// view of its recipe.
        /// </summary>
        private void AppointmentlistView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (AppointmentlistView.SelectedItems.Count == 1)
            {
                KeyValuePair<STANDART_LINK_ROUTE, string> pair =
                    (KeyValuePair<STANDART_LINK_ROUTE, string>)AppointmentlistView.SelectedItems[0].Tag;
                if ((int)pair.Key.RouteType.Value == STANDART_LINK_ROUTE._RouteType._2)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(HospitalRecipeSerialize));
                    using (TextReader reader = new StringReader(pair.Key.Recipe.Value))
                    {
                        HospitalRecipeSerialize recipeTemplate = (HospitalRecipeSerialize)serializer.Deserialize(reader);
                        HospitalRecipe recipe = new HospitalRecipe();
                        recipe.SetValuesFromSerializeObject(recipeTemplate);
                        recipe.SetDateBegin(diagnosisStartDate.AddDays((int)pair.Key.DayAfterDiagnosisIdentification.Value));
                        recipe.Post = examination.Post;
                        recipe.Division = examination.Post.Division; ;
                        recipe.Mkb = mkbCode;
                        HospitalDestinationCreatorForm form = new HospitalDestinationCreatorForm(recipe);
                        form.SchemaComponent = this.GetSchemaComponent();
                        OpenFormProcess.Run(form, true);
                        if (!form.DiscardData)
                        {
                            // The edited recipe comes back from the form, so the new signa and XML
                            // are taken from it.
                            recipe = form.hospitalRecipe;
                            recipe.SetValuesFromForm(form);
                            pair.Key.Signa.Value = recipe.Signa;
                            XmlSerializer formatter = new XmlSerializer(typeof(HospitalRecipeSerialize));
                            using (StringWriter textWriter = new StringWriter())
                            {
                                using (XmlWriter writer = XmlWriter.Create(textWriter))
                                {
                                    ((XmlSerializer)formatter).Serialize(writer, recipe.GetSerializeObject());
                                    // The route object shared by the row's Tag now holds the new
                                    // recipe XML, so applying the template later uses the edited
                                    // destination.
                                    pair.Key.Recipe.Value = textWriter.ToString();
                                    AppointmentlistView.SelectedItems[0].SubItems[2].Text = pair.Key.Signa.Value;
                                }
                            }
                        }
                    }
                }
                else if ((int)pair.Key.RouteType.Value == STANDART_LINK_ROUTE._RouteType._0)
                {
                    RouteToDiagnostickStandartForm form = new RouteToDiagnostickStandartForm(pair.Key.Recipe.Value);
                    form.SchemaComponent = this.GetSchemaComponent();
                    form.SetReadOnly();
                    OpenFormProcess.Run(form);
                }
            }
        }

        #endregion
    }
}
