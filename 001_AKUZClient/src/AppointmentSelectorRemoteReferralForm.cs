/*
 * Binds a referral to a form where the user books it remotely at another medical organisation,
 * views or cancels that booking, and attaches new routes to diagnostics or to a doctor's
 * inspection. CustomInitControls binds three controls to referral paths, and RefreshData locks the
 * form and relabels the links once the referral has a remote direction ID. The event handlers pass
 * the bound referral, the context and this form to static helpers that use only their arguments.
 * Creating a booking and both route helpers first go through ReferralValidateAndSave, which may
 * save the owner form. The route helpers edit a clone of the examination or referral and merge it
 * back only when the opened route form returns a route.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using VCLib.Common;
using PriteTra.Processes;

namespace AKUZ.Client
{
    public partial class AppointmentSelectorRemoteReferralForm : AKUZDataForm
    {
        #region Инициализация

        /// <summary>
        /// Chooses the source of new routes: when set, the route helpers build the route from a
        /// clone of this examination and link the two records; when null, they build it from a
        /// clone of the referral.
        /// </summary>
        public MEDICAL_EXAMINATION MedicalExamination = null;

        public AppointmentSelectorRemoteReferralForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Реализация AKUZDataForm

        /// <summary>
        /// The form offers no command collection of its own.
        /// </summary>
        public override PriteTra.Common.CommandCollection FormCommands => null;

        protected override void CustomInitControls()
        {
            // The text box shows the referral's remote direction ID; the designer sets it to
            // ForceReadOnly, so it only displays the value.
            this.RemoteDirectionIDDbcTextBox.SetDataPath(REFERRAL.siaRemoteDirectionID);
            Connect(RemoteDirectionIDDbcTextBox);

            // The list shows the referral's remote entries; the six attribute paths follow the
            // order of the six designer columns: date, time, ticket number, doctor, speciality and
            // place of visit.
            this.RemoteEntriesListView.SetDataPath(new Path(REFERRAL.sicRouteRemoteEntrys));
            RemoteEntriesListView.Attributes = new LexemList()
            {
                new Path(ROUTE_REMOTE_ENTRY.siaEntryDate),
                new Path(ROUTE_REMOTE_ENTRY.siaEntryTime),
                new Path(ROUTE_REMOTE_ENTRY.siaTicketNumber),
                new Path(ROUTE_REMOTE_ENTRY.siaDoctorFIO),
                new Path(ROUTE_REMOTE_ENTRY.siaSpeciality),
                new Path(ROUTE_REMOTE_ENTRY.siaVisitPlace)
            };
            Connect(RemoteEntriesListView);
            // Set after Connect, so the rows are drawn without a small icon.
            RemoteEntriesListView.SmallImageList = null;

            this.RouteRecordsVcLibListView.SetDataPath(new Path(REFERRAL.sicRouteRecords));
            // The second attribute is a Case that fills the single "Service/Speciality" column.
            // When the record type equals the type index of ROUTE_TO_DIAGNOSTICS it shows the
            // research service name; otherwise it reads the record as a doctor inspection and
            // shows the speciality name. Post and users are also requested along with the three
            // displayed values.
            RouteRecordsVcLibListView.Attributes = new LexemList()
                {
                    new Path(PRESCRIPTION_RECORD.siaRouteDate),
                    new Case().If(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription(ROUTE_TO_DIAGNOSTICS._Entity).Index)),
                        new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName)).Else(
                            new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName)),
                    new Path(PRESCRIPTION_RECORD.siaDiagnosis),
                    new Path(MEDICAL_RECORD.sipPost),
                    new Path(MEDICAL_RECORD.sipUsers)
                };
            Connect(RouteRecordsVcLibListView);
            // Set after Connect, as for the remote entries list.
            RouteRecordsVcLibListView.SmallImageList = null;
        }

        public override void RefreshData()
        {
            // A filled remote direction ID puts the whole form into read-only mode, changes the
            // booking link from "Записать" to "Просмотр" and enables the delete link. With an
            // empty ID the form is editable, the link books and delete is disabled. These flags
            // are set before the base refresh runs.
            ForceReadOnly = !ReferralSimple.RemoteDirectionID.IsEmpty;
            RemoteEntryLinkLabel.Text = ReferralSimple.RemoteDirectionID.IsEmpty ? "Записать" : "Просмотр";
            DeleteRemoteEntryLinkLabel.Enabled = !ReferralSimple.RemoteDirectionID.IsEmpty;
            
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds to the base set the referral values that the route helpers read when they build
            // a route from the referral: MKB code, diagnosis, ambulance event and movement.
            var requiredAttributes = base.GetRequiredAttributes(context);

            requiredAttributes.Add(REFERRAL.siaMkbCode);
            requiredAttributes.Add(REFERRAL.siaDiagnosis);
            requiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
            requiredAttributes.Add(AMBULANCE_CARD_RECORD.sipMovement);
            
            return requiredAttributes;
        }

        #endregion

        #region Имплементация AKUZDataForm

        /// <summary>
        /// Направление для записи
        /// </summary>
        private REFERRAL_SIMPLE ReferralSimple
        {
            // A direct cast, so the getter throws InvalidCastException if the form is bound to
            // anything other than a REFERRAL_SIMPLE.
            get { return (REFERRAL_SIMPLE)DataObjectAtPath; }
        }

        #endregion

        private void RemoteEntryLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Does nothing while the referral has no route records. OpenCreateRemoteEntry returns
            // a direction only on its create path, and only when the booking form's process yields
            // one; the view path always returns null, so nothing is merged or saved.
            if (ReferralSimple.RouteRecords.Count > 0)
            {
                var res = OpenCreateRemoteEntry(ReferralSimple, Context, this);
                if (res != null)
                {
                    // res.Referral is the clone that OpenCreateRemoteEntry attached to the new
                    // direction; merging brings back to the bound referral whatever the booking
                    // form changed on that copy.
                    ReferralSimple.MergeFrom(res.Referral);
                    SetDirty();
                    Save();
                    // Refreshing re-reads the remote direction ID, so a newly filled ID locks the
                    // form and turns the link into "Просмотр".
                    RefreshData();
                }
            }
        }

        private void DeleteRemoteEntryLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The local data is cleared only when DeleteRemoteEntry returns true: either the
            // remote deletion process succeeded, or the direction was not found remotely and the
            // user agreed to drop it. Emptying the entries and the ID, then saving and refreshing,
            // unlocks the form and restores the booking link.
            if (DeleteRemoteEntry(ReferralSimple, Context, this))
            {
                ReferralSimple.RouteRemoteEntrys.RemoveAll();
                ReferralSimple.RemoteDirectionID.Value = null;
                Save();
                DoRefresh();
            }
        }

        /// <summary>
        /// Checks, in this order, that the medical organisation is set, that its name and code are
        /// filled and that a referring post is set; each failure shows a warning and returns false.
        /// True means these checks passed and either nothing was modified or the owner saved
        /// successfully.
        /// </summary>
        private static bool ReferralValidateAndSave(REFERRAL referral, AKUZDataForm owner)
        {
            if (referral.Lpu == null)
            {
                MessageBox.Show("Не указана МО.", "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Both values are required: an empty name or an empty code is enough to fail.
            if (referral.Lpu.Name.IsEmpty || referral.Lpu.Code.IsEmpty)
            {
                MessageBox.Show("Не указаны наименование и код МО.", "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (referral.Post == null)
            {
                MessageBox.Show("Не указан направивший врач.", "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            // The || short-circuits, so DoSave runs only when the user answers Yes. Answering No,
            // or a failed save, stops the caller.
            if (referral.IsModified(true) || owner.IsDirty)
            {
                if (MessageBox.Show(owner, "Для продолжения необходимо сохранить.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No || !owner.DoSave())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Has two modes, chosen by the remote direction ID. With an empty ID it validates and
        /// saves, loads address and route data, checks the patient's registered address, builds a
        /// new LOCAL_REMOTE_DIRECTION from clones and returns what its form process yields. With a
        /// filled ID it looks up the existing direction, opens it for viewing with the caller's
        /// context and returns null.
        /// </summary>
        internal static LOCAL_REMOTE_DIRECTION OpenCreateRemoteEntry(REFERRAL referral, string context, AKUZDataForm owner)
        {
            if (referral.RemoteDirectionID.IsEmpty)
            {
                if (!ReferralValidateAndSave(referral, owner))
                {
                    return null;
                }

                // This assignment replaces any earlier fetch list. It requests the city code and
                // name, the street name and the location flag of the patient's registered address.
                // It also requests, for the event's ambulance records, the exchange clinical
                // document, the research code and name of diagnostic routes, and the speciality
                // code and name of doctor-inspection routes.
                referral.FetchAttributes = new PathsCollection
                               {
                                   {
                                       new Path(new ILexem[]
                                                    {
                                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal,
                                                        PATIENT_ADDRESS.sipCity, CITY.siaCode
                                                    })
                                   },
                                   {
                                       new Path(new ILexem[]
                                                    {
                                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal,
                                                        PATIENT_ADDRESS.sipCity, CITY.siaName
                                                    })
                                   },
                                   {
                                       new Path(new ILexem[]
                                                    {
                                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal,
                                                        PATIENT_ADDRESS.sipStreet, STREET.siaName
                                                    })
                                   },
                                   {
                                       new Path(new ILexem[]
                                                    {
                                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                                        PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation
                                                    })
                                   },

                                   {
                                       new Path(new ILexem[]
                                                    {
                                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_RECORD._Entity),
                                                        ROUTE_RECORD.sipPointExchangeClinicaldocument
                                                    })
                                   },

                                   {
                                       new Path(new ILexem[]
                                                    {
                                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
                                                        ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode
                                                    })
                                   },
                                   {
                                       new Path(new ILexem[]
                                           {
                                               AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                                               new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName
                                           })
                                   },

                                   {
                                       new Path(new ILexem[]
                                                    {
                                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                                                        new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, MEDICAL_SERVICE.siaCode
                                                    })
                                   },
                                   {
                                       new Path(new ILexem[]
                                                    {
                                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                                                        new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, MEDICAL_SERVICE.siaName
                                                    })
                                   }
                               };

                // Loads the paths above; the address checks below read them.
                referral.Fetch(false);

                // The city must exist and must have a code. Otherwise the user is warned and no
                // booking form opens.
                if (referral.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.City == null ||
                    referral.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.City.Code.IsEmpty)
                {
                    MessageBox.Show("В адресе по прописке не указан населенный пункт, либо не соответствует справочнику.", "Удаленная запись", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return null;
                }

                // A street name is required only when Location is 0; any other Location value
                // skips the street check.
                if (referral.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.Location.Value == 0)
                {
                    if (referral.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.Street == null ||
                        referral.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.Street.Name.IsEmpty)
                    {
                        MessageBox.Show("В адресе по прописке не указана улица.", "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return null;
                    }
                }
                
                // The new direction is built in the clone's apartment and points to the clone, so
                // the bound referral changes only when the caller merges res.Referral back.
                var referralCopy = (REFERRAL)referral.Clone();
                var resultRemoteEntry = (LOCAL_REMOTE_DIRECTION) referralCopy.Apartment.GetInstance("AKUZ.LOCAL_REMOTE_DIRECTION", true);
                // Today's date from LocalConfiguration, with the time part dropped.
                resultRemoteEntry.Date.Value = LocalConfiguration.GetDateTime().Date;
                resultRemoteEntry.LocalDirections =
                    (LOCAL_DIRECTIONS)resultRemoteEntry.Apartment.GetInstance("AKUZ.LOCAL_DIRECTIONS", Guid.Empty);
                // The organisation code and name come from the referral's organisation; the branch
                // code and name are set to empty strings.
                resultRemoteEntry.LocalDirections.LpuCode.Value = referralCopy.Lpu.Code.Value;
                resultRemoteEntry.LocalDirections.LpuName.Value = referralCopy.Lpu.Name.Value;
                resultRemoteEntry.LocalDirections.BranchCode.Value = string.Empty;
                resultRemoteEntry.LocalDirections.BranchName.Value = string.Empty;
                // The ambulance card is cloned separately from the referral copy before it is
                // attached to the direction.
                resultRemoteEntry.AmbulanceCard = (AMBULANCE_CARD) referralCopy.AmbulanceEvent.AmbulanceCard.Clone();
                resultRemoteEntry.Referral = referralCopy;
                // The referring doctor's name and medical worker code come from the referral's
                // post.
                resultRemoteEntry.DirectionDoctor.Value = referralCopy.Post.Worker.FIO.Value;
                resultRemoteEntry.DirectionDoctorCode.Value = referralCopy.Post.MedicalWorkerCode.Value;
                // The same value that DeleteRemoteEntry passes as ParamEntryPlace when the context
                // is "doctorform".
                resultRemoteEntry.EntryPlace.Value = 7;

                // The form opens with the fixed context "doctor", whatever context the caller
                // passed, and the referring post is passed as the "postLink" parameter.
                var openForm = OpenFormProcess.Create(resultRemoteEntry, true, "doctor", owner);
                openForm.SetParameterValue("postLink" , referralCopy.Post);
                
                // The result is read from the run's output under the process itself. The as cast
                // yields null for anything that is not a LOCAL_REMOTE_DIRECTION, and the caller
                // treats that as cancelled.
                return openForm.Run()[openForm] as LOCAL_REMOTE_DIRECTION;
            }
            else
            {
                LOCAL_REMOTE_DIRECTION localRemoteDirection;
                // The stored ID is turned into a Guid and looked up together with the
                // organisation's name and code. A null error string means the direction was found
                // and localRemoteDirection is filled; any other result leaves this branch opening
                // nothing.
                var singleRemoteDirectionError = DoctorInspectCardFormNew.GetSingleRemoteDirection(new Guid(referral.RemoteDirectionID.Value), referral.Lpu.Name.Value,
                    referral.Lpu.Code.Value, out localRemoteDirection, true);
                if (singleRemoteDirectionError == null)
                {
                    OpenFormProcess.Run(localRemoteDirection, true, context, owner);
                }
            }

            // Reached only from the view branch, because every exit of the create branch returns
            // earlier.
            return null;
        }

        /// <summary>
        /// Returns false straight away when the referral has no remote direction ID. When the
        /// lookup finds the direction, the user gives a reason and the deletion process runs. When
        /// the lookup reports "RDNotFound", the user may choose to drop the local data without a
        /// remote call. Any other lookup error, a cancelled dialog or a process error returns
        /// false.
        /// </summary>
        internal static bool DeleteRemoteEntry(REFERRAL referral, string context, AKUZDataForm owner)
        {
            if (!referral.RemoteDirectionID.IsEmpty)
            {
                LOCAL_REMOTE_DIRECTION localRemoteDirection;
                var singleRemoteDirectionError = DoctorInspectCardFormNew.GetSingleRemoteDirection(new Guid(referral.RemoteDirectionID.Value), referral.Lpu.Name.Value,
                                                          referral.Lpu.Code.Value, out localRemoteDirection, 
                                                          true);
                if (singleRemoteDirectionError == null)
                {
                    // The using block disposes the reason dialog whichever branch leaves it.
                    using (var f = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteDirection))
                    {
                        if (DialogResult.OK == f.ShowDialog())
                        {
                            var process =
                                new VCLib.Common.Process("DeleteLocalDirection", localRemoteDirection);
                            process.SetParameterValue("DeleteReason", f.ReasonTextBox.Text);
                            // The entry place is 7 for the "doctorform" context. For any other
                            // context it is 5 when DoRegistryForm.EntryByCall is true and 1 when
                            // it is false.
                            process.SetParameterValue("ParamEntryPlace", context == "doctorform" ? 7 : DoRegistryForm.EntryByCall ? 5 : 1);
                            
                            // The process reports failure through the "error" output; any value
                            // that is not a string counts as success.
                            var err = process.Run()["error"] as string;
                            if (err != null)
                            {
                                // The error text is shown as is, and false keeps the caller from
                                // clearing its local data.
                                MessageBox.Show(err, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            
                            return true;
                        }
                    }
                }
                else
                {
                    // Compared exactly; any other error string falls through to return false.
                    if (singleRemoteDirectionError == "RDNotFound")
                    {
                        if (MessageBox.Show("Направление в удаленной МО не найдено. Удалить информацию на форме?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        private void RouteRecordsVcLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Acts only when at least one object is selected and the user confirms the unlink.
            if (e.DataObjects.Count > 0 &&
                MessageBox.Show(this, "Вы действительно хотите удалить связь с направлением?",
                                "Удаление связи", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Each item is cast to ROUTE_RECORD, so any other type in DataObjects throws
                // InvalidCastException. Each route has its referral link cleared and is removed
                // from the referral's route records; the route itself is not deleted.
                foreach (ROUTE_RECORD route in e.DataObjects)
                {
                    route.Referral = null;
                    ReferralSimple.RouteRecords.Remove(route);
                }
                // Marks the deletion as handled here, after the routes have been unlinked by hand.
                e.Handled = true;
            }
        }

        private void AddNewRouteToDiagnosticsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes this form's referral, examination, context and route list to the shared
            // static helper.
            AddNewRouteToDiagnostics(ReferralSimple, MedicalExamination, this, Context, RouteRecordsVcLibListView);
        }

        private void AddNewRouteToDoctorLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes this form's referral, examination, context and route list to the shared
            // static helper.
            AddNewRouteToDoctorInspection(ReferralSimple, MedicalExamination, this, Context, RouteRecordsVcLibListView);
        }

        /// <summary>
        /// Refuses with a warning when a remote booking exists, then requires
        /// ReferralValidateAndSave to pass. The route is built on a clone of the examination when
        /// one is given, otherwise on a clone of the referral. It is then opened in its own form.
        /// The originals change only through the MergeFrom after that form returns a route, so a
        /// cancelled form leaves them as they were.
        /// </summary>
        internal static void AddNewRouteToDiagnostics(REFERRAL referral, MEDICAL_EXAMINATION medicalExamination, AKUZDataForm owner, string context, VCLibListView routeRecordsVcLibListView)
        {
            if (!referral.RemoteDirectionID.IsEmpty)
            {
                MessageBox.Show("Запись в другое МО уже существует.", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (ReferralValidateAndSave(referral, owner))
            {
                ROUTE_TO_DIAGNOSTICS route;
                MEDICAL_EXAMINATION meClone = null;
                REFERRAL refClone = null;
                
                if (medicalExamination != null)
                {
                    // Service relationships are added to the fetch list and loaded before cloning,
                    // so the clone carries the existing relationships that the later Overwrite
                    // merge writes back.
                    medicalExamination.FetchAttributes.Add(MEDICAL_RECORD.sicServiceRelationShips);
                    medicalExamination.Fetch(false);

                    meClone = (MEDICAL_EXAMINATION) medicalExamination.Clone();
                    route = (ROUTE_TO_DIAGNOSTICS) meClone.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                    meClone.AmbulanceEvent.AmbulanceRecords.Add(route);

                    // A filled examination date becomes both the route date and the posting date.
                    // When the date is null, only the posting date is set, to today.
                    if (!medicalExamination.ExaminationDate.IsNull)
                    {
                        route.RouteDate.Value = meClone.ExaminationDate.Value;
                        route.PostingDate.Value = meClone.ExaminationDate.Value;
                    }
                    else route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                    route.Post = meClone.Post;
                    route.RoutingDivision = meClone.Post.Division;

                    // Only for an emergency event that has a movement: the route takes that
                    // movement and its ticket date is set to today's date.
                    if (meClone.AmbulanceEvent is EMERGENCY_EVENT && meClone.Movement != null)
                    {
                        route.Movement = meClone.Movement;
                        route.TicketDateTime.Value = LocalConfiguration.GetDateTime().Date;
                    }

                    if (!meClone.Mkb.IsEmpty)
                    {
                        route.Mkb.Value = meClone.Mkb.Value;
                    }

                    if (!meClone.Diagnosis.IsEmpty)
                    {
                        route.Diagnosis.Value = meClone.Diagnosis.Value;
                    }

                    // The performer organisation is a clone of the referral's organisation; as
                    // yields null if that clone is not an LPU_MAIN.
                    route.PerformerLpu = referral?.Lpu.Clone() as LPU_MAIN;

                    var relation = (MEDICAL_RECORD_RELATIONSHIP)meClone.Relationships.AddNewChild();
                    relation.MedicalRecordLink = route;
                    relation.RelationshipType.Value = 1; //ROUTING
                }
                else
                {
                    // In the referral branch the same defaults come from the referral clone's
                    // date, post, movement, MKB code and diagnosis, and the performer is the
                    // clone's own organisation object.
                    refClone = (REFERRAL)referral.Clone();
                    route = (ROUTE_TO_DIAGNOSTICS)refClone.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                    refClone.AmbulanceEvent.AmbulanceRecords.Add(route);

                    if (!refClone.ReferralDate.IsNull)
                    {
                        route.RouteDate.Value = refClone.ReferralDate.Value;
                        route.PostingDate.Value = refClone.ReferralDate.Value;
                    }
                    else route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                    route.Post = refClone.Post;
                    route.RoutingDivision = refClone.Post.Division;

                    if (refClone.AmbulanceEvent is EMERGENCY_EVENT && refClone.Movement != null)
                    {
                        route.Movement = refClone.Movement;
                        route.TicketDateTime.Value = LocalConfiguration.GetDateTime().Date;
                    }

                    if (!refClone.MkbCode.IsEmpty)
                    {
                        route.Mkb.Value = refClone.MkbCode.Value;
                    }

                    if (!refClone.Diagnosis.IsEmpty)
                    {
                        route.Diagnosis.Value = refClone.Diagnosis.Value;
                    }

                    route.PerformerLpu = refClone.Lpu;
                }

                // The as cast turns a cancelled or non-matching result into null, and the clones
                // are then dropped without any merge.
                route = OpenFormProcess.Run(route, true, context, owner) as ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    if (meClone != null)
                    {
                        var relation = (MEDICAL_RECORD_RELATIONSHIP) route.Relationships.AddNewChild();
                        relation.MedicalRecordLink = meClone;
                        relation.RelationshipType.Value = 1;//ROUTING
                        // The Overwrite merge copies the clone's state, including the new
                        // ambulance record and its relationships, into the caller's examination.
                        medicalExamination.MergeFrom(meClone, MergeOverwriteMode.Overwrite);
                    }
                    else
                    {
                        referral.MergeFrom(refClone, MergeOverwriteMode.Overwrite);    
                    }
                    // Marks the owner dirty so that its next save persists the merged changes.
                    owner.SetDirty();

                    // Requests the main organisation reached through post, division and branch for
                    // routes in the event's records, the research code and name, the route-record
                    // attributes the owner requires and the route status. The route is then
                    // fetched, added to the referral's route records and the list is refreshed to
                    // show the new row.
                    route.FetchAttributes = new PathsCollection(
                        new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_RECORD._Entity), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain}));
                    route.FetchAttributes.Add(new Path(new ILexem[]{ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode}));
                    route.FetchAttributes.Add(new Path(new ILexem[]{ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName}));
                    route.FetchAttributes.Add(owner.GetRequiredAttributes(null).GetCollection(REFERRAL.sicRouteRecords));
                    route.FetchAttributes.Add(new Path(ROUTE_RECORD.sichStatus));

                    route.Fetch(false);
                    referral.RouteRecords.Add(route);
                    routeRecordsVcLibListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Follows the same flow as AddNewRouteToDiagnostics, with these differences. The route and
        /// posting dates are copied from the examination or referral date without a null check. The
        /// route's ambulance event is set directly. No ticket date or routing division is set. In
        /// the examination branch the MKB code and diagnosis are copied even when empty.
        /// </summary>
        internal static void AddNewRouteToDoctorInspection(REFERRAL referral, MEDICAL_EXAMINATION medicalExamination, AKUZDataForm owner, string context, VCLibListView routeRecordsVcLibListView)
        {
            if (!referral.RemoteDirectionID.IsEmpty)
            {
                MessageBox.Show("Запись в другое МО уже существует.", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (ReferralValidateAndSave(referral, owner))
            {
                ROUTE_TO_DOCTOR_INSPECTION route;
                MEDICAL_EXAMINATION meClone = null;
                REFERRAL refClone = null;
                
                if (medicalExamination != null)
                {
                    var me = medicalExamination;

                    me.FetchAttributes.Add(MEDICAL_RECORD.sicServiceRelationShips);
                    me.Fetch(false);

                    meClone = (MEDICAL_EXAMINATION)me.Clone();

                    // The route is created in the clone's apartment and added to the clone's
                    // ambulance records only after its fields are filled.
                    route = (ROUTE_TO_DOCTOR_INSPECTION)meClone.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);

                    route.RouteDate.Value = me.ExaminationDate.Value;
                    route.PostingDate.Value = me.ExaminationDate.Value;
                    if (meClone.AmbulanceEvent is EMERGENCY_EVENT && meClone.Movement != null)
                    {
                        route.Movement = meClone.Movement;
                    }
                    route.AmbulanceEvent = meClone.AmbulanceEvent;
                    route.Post = meClone.Post;
                    route.Mkb.Value = meClone.Mkb.Value;
                    route.Diagnosis.Value = meClone.Diagnosis.Value;
                    route.PerformerLpu = referral?.Lpu.Clone() as LPU_MAIN;
                    meClone.AmbulanceEvent.AmbulanceRecords.Add(route);

                    var relation = (MEDICAL_RECORD_RELATIONSHIP) meClone.Relationships.AddNewChild();
                    relation.MedicalRecordLink = route;
                    relation.RelationshipType.Value = 1; //ROUTING
                }
                else
                {
                    // The referral branch copies the MKB code and diagnosis only when they are
                    // filled, and it uses the clone's own organisation object as performer.
                    refClone = (REFERRAL)referral.Clone();

                    route = (ROUTE_TO_DOCTOR_INSPECTION)refClone.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);

                    route.RouteDate.Value = refClone.ReferralDate.Value;
                    route.PostingDate.Value = refClone.ReferralDate.Value;
                    if (refClone.AmbulanceEvent is EMERGENCY_EVENT && refClone.Movement != null)
                    {
                        route.Movement = refClone.Movement;
                    }
                    route.AmbulanceEvent = refClone.AmbulanceEvent;
                    route.Post = refClone.Post;
                    if (!refClone.MkbCode.IsEmpty)
                    {
                        route.Mkb.Value = refClone.MkbCode.Value;
                    }
                    if (!refClone.Diagnosis.IsEmpty)
                    {
                        route.Diagnosis.Value = refClone.Diagnosis.Value;
                    }
                    route.PerformerLpu = refClone.Lpu;
                    refClone.AmbulanceEvent.AmbulanceRecords.Add(route);
                }

                // A null result from the form leaves the examination and referral as they were;
                // only the discarded clones held the new route.
                route = OpenFormProcess.Run(route, true, context, owner) as ROUTE_TO_DOCTOR_INSPECTION;
                if (route != null)
                {
                    if (meClone != null)
                    {
                        var relation = (MEDICAL_RECORD_RELATIONSHIP) route.Relationships.AddNewChild();
                        relation.MedicalRecordLink = meClone;
                        relation.RelationshipType.Value = 1; //ROUTING
                        // As in the diagnostics helper, the route gets the reverse link to the
                        // examination clone before the clone is merged back with Overwrite.
                        medicalExamination.MergeFrom(meClone, MergeOverwriteMode.Overwrite);
                    }
                    else
                    {
                        referral.MergeFrom(refClone, MergeOverwriteMode.Overwrite);    
                    }

                    owner.SetDirty();
                    // Same fetch list as for diagnostics, except that the speciality code and name
                    // replace the research code and name.
                    route.FetchAttributes = new PathsCollection(
                        new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_RECORD._Entity), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain}));
                    route.FetchAttributes.Add(new Path(new ILexem[]{ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, MEDICAL_SERVICE.siaCode}));
                    route.FetchAttributes.Add(new Path(new ILexem[]{ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, MEDICAL_SERVICE.siaName}));
                    route.FetchAttributes.Add(owner.GetRequiredAttributes(null).GetCollection(REFERRAL.sicRouteRecords));
                    route.FetchAttributes.Add(new Path(ROUTE_RECORD.sichStatus));

                    route.Fetch(false);
                    referral.RouteRecords.Add(route);
                    routeRecordsVcLibListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Обрабатывает клавиши F6/F7: добавление направления к врачу и на диагностику.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData" ></param>
        /// <returns> true if the character was processed by the control; otherwise, false. </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Both keys return true even when nothing is added, so they never reach the base
            // handler. The ID check here skips the warning that the helpers would show once a
            // remote booking exists. Other keys go to the base handler.
            switch (keyData)
            {
                case Keys.F6:
                    if (ReferralSimple.RemoteDirectionID.IsEmpty)
                    {
                        AddNewRouteToDoctorInspection(ReferralSimple, MedicalExamination, this, Context, RouteRecordsVcLibListView);
                    }
                    return true;
                case Keys.F7:
                    if (ReferralSimple.RemoteDirectionID.IsEmpty)
                    {
                        AddNewRouteToDiagnostics(ReferralSimple, MedicalExamination, this, Context, RouteRecordsVcLibListView);
                    }
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
