/*
 * Binds the form's controls to an EMERGENCY_EVENT and keeps its hospitalization type,
 * hospitalization channel, medical card registration and attached direction consistent.
 * CustomInitControls connects each control to an event attribute and builds the hidden filters for
 * the room and channel lookups; RefreshData does a one-time setup on its first call and defaults
 * the purpose of a new event. Editing the type looks up a matching channel through
 * FindChannelHospitalization, and editing the channel derives the type back from it. Changing the
 * type while a direction is attached first removes that direction through DeleteDirection. The
 * route links work on a clone of the event and merge it back only when the opened form returns an
 * object, and Closing calls ArmExtension.GetDirection when a direction is still to be found.
 */
using PriteTra;
using PriteTra.Client.View;
using PriteTra.Common.UI;
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
    public partial class OpenNewEmergencyEventForm : AKUZDataForm
    {
        #region Данные
        /// <summary>
        /// Set when the first refresh finds no hospitalization type, or after DeleteDirection
        /// removes the direction; Closing reads it to decide whether to call
        /// ArmExtension.GetDirection.
        /// </summary>
        bool needFoundDirection = false;
        /// <summary>
        /// Result of ArmExtension.CheckFastEmergencyHospitalization, taken once in
        /// CustomInitControls; when true the channel lookup only offers channels with
        /// HospitalisationType 0 and the type box is made read-only.
        /// </summary>
        bool fastEmergency = false;
        /// <summary>
        /// Guards the one-time block in RefreshData, so the snapshot and read-only state are set
        /// only on the first call and not on the many later refreshes.
        /// </summary>
        bool firstRefresh = true;
        /// <summary>
        /// Last hospitalization type accepted by the form: taken on the first refresh and after
        /// each SyncHospitalizationType, and written back to the event and registration when the
        /// user cancels a type change.
        /// </summary>
        VCLib.Entities.ENUMS syncHospitalizationType;
        #endregion

        #region Свойства
        public override string Caption
        {
            get
            {
                return "Обращение за медицинской помощью";
            }
        }


        /// <summary>
        /// Direct cast of the bound object, so binding the form to anything other than an
        /// EMERGENCY_EVENT raises InvalidCastException on first use.
        /// </summary>
        private AKUZ.Entities.EMERGENCY_EVENT EEvent
        {
            get { return (AKUZ.Entities.EMERGENCY_EVENT)DataObjectAtPath; }
        }
        #endregion Свойства

        public OpenNewEmergencyEventForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Computed before any binding because the channel filter built further down depends on
            // it.
            fastEmergency = ArmExtension.CheckFastEmergencyHospitalization(EEvent);

            //Информация о пациенте
            patientInfoForm1.SetDataPath(PriteTra.Expression.Step.CurrentObject);
            // The patient panel is bound to the current object itself, that is the whole event,
            // rather than to one of its attributes.
            Connect(patientInfoForm1);
            //Дата обращения
            EventDateDateBox.SetDataPath(AKUZ.Entities.EVENT_BASE.siaEventDate);
            Connect(EventDateDateBox);

            //Со слов пациента
            PatientIdentifyCheckBox.SetDataPath(AKUZ.Entities.EMERGENCY_EVENT.siaPatientIdentify);
            Connect(PatientIdentifyCheckBox);
            //Время поступления
            DeliveryDateBox.SetDataPath(AKUZ.Entities.EMERGENCY_EVENT.siaDeliveryDate);
            // Overrides the designer value of true for this box only; the designer also gives it
            // the HH:mm display format.
            DeliveryDateBox.EditTextInShortDateFromat = false;
            Connect(DeliveryDateBox);
            //Тип поступления
            HospitalizationTypeBox.SetDataPath(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipHospitalizationType));
            Connect(HospitalizationTypeBox);
            //Состояние при поступлении
            IncomingStatusComboBox.SetDataPath(new Path(AKUZ.Entities.EMERGENCY_EVENT.sichCommonStatus));
            Connect(IncomingStatusComboBox);
            //Жалобы
            IncomingComplaintsTextBox.SetDataPath(new Path(AKUZ.Entities.EMERGENCY_EVENT.siaIncomingComplaints));
            Connect(IncomingComplaintsTextBox);
            //Кабинет приема
            RoomLinkBox.SetDataPath(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipRoom));
            // Room lookup: only resources whose division belongs to a branch of the locally
            // configured main LPU.
            Criteria hiddenFilter = new Criteria(ConditionType.And);
            hiddenFilter.Add(
                new Criterion(
                    new Path(
                        AKUZ.Entities.RESOURCE.sipDivision,
                        AKUZ.Entities.DIVISION.sipBranch,
                        AKUZ.Entities.BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain))
                );

            // Restricts the division type to either of the two enum entries 12802 or 12807.
            Criteria div = new Criteria(ConditionType.Or);
            div.Add(new Criterion(new Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType),
                new BaseObjectOperand("VCLib.ENUMS", 12802)));
            div.Add(new Criterion(new Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType),
                new BaseObjectOperand("VCLib.ENUMS", 12807)));
            hiddenFilter.Add(div);

            // Resource still active: no end date, or an end date on or after today's local date;
            // today is evaluated once here when the controls are initialized.
            Criteria criteria = new Criteria(ConditionType.Or);
            criteria.Add(
                new Criterion(
                    new Path(AKUZ.Entities.RESOURCE.siaDateEnd),
                    new ConstOperand(null)));
            criteria.Add(
                new Criterion(
                    new Path(AKUZ.Entities.RESOURCE.siaDateEnd),
                    new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));

            hiddenFilter.Add(criteria);
            RoomLinkBox.HiddenFilter = hiddenFilter;
            Connect(RoomLinkBox);



            //Канал госпитализации
            ChanelHospitalizationLinkBox.SetDataPath(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipChannelsHospitalisation));
            // Fetching the channel's HospitalisationType together with the selected channel lets
            // ChanelHospitalizationLinkBox_OnEdited read it without a further load.
            ChanelHospitalizationLinkBox.FetchAttributes = new PathsCollection();
            ChanelHospitalizationLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.CHANNELS_HOSPITALISATION.sichHospitalisationType));

            // Reuses the variable for a fresh filter for the channel lookup; the room filter was
            // already assigned to RoomLinkBox.
            hiddenFilter = new Criteria();

            if (fastEmergency)
            {
                // For a fast emergency only channels of HospitalisationType 0 are offered, which
                // ChanelHospitalizationLinkBox_OnEdited maps to hospitalization type code 2.
                hiddenFilter.Add(new Criterion(new Path(AKUZ.Entities.CHANNELS_HOSPITALISATION.sichHospitalisationType), new ConstOperand(0)));
            }

            // A channel stays selectable if it was never removed or its removal date is not before
            // the event date.
            criteria = new Criteria(ConditionType.Or);
            criteria.Add(
                new Criterion(
                    new Path(AKUZ.Entities.DICTIONARY_BASE.siaDateRemove),
                    new ConstOperand(null)));
            // Uses the event date as it is when the controls are initialized, so a later edit of
            // the event date does not change which channels this filter offers.
            criteria.Add(
                new Criterion(
                     new Path(AKUZ.Entities.DICTIONARY_BASE.siaDateRemove),
                     new ConstOperand(EEvent.EventDate.Date), CriterionOperator.GreaterOrEqual));


            hiddenFilter.Add(criteria);
            ChanelHospitalizationLinkBox.HiddenFilter = hiddenFilter;
            Connect(ChanelHospitalizationLinkBox);

            //Маршрут исследований
            RoutesListView.SetDataPath(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords));
            // The list shows one column: the name of the research of each record, reached through
            // a cast step to ROUTE_TO_DIAGNOSTICS.
            PathsList attributes = new PathsList();
            attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaName));
            RoutesListView.Attributes = attributes;
            // Only ambulance records of type ROUTE_TO_DIAGNOSTICS or a type inherited from it are
            // shown; other record types stay in the collection but are hidden.
            RoutesListView.ViewFilter = new Criterion(BaseObject.SSObjectTypeID,
                new ConstOperand("AKUZ.ROUTE_TO_DIAGNOSTICS"), CriterionOperator.InheritedFrom);


            Connect(RoutesListView);
        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // An event that starts without a type has no direction yet, so Closing will later
                // try to find one once a type is chosen.
                if (EEvent.HospitalizationType == null)
                {
                    needFoundDirection = true;
                }

                // Locks the type for fast emergencies, where the type follows from the fixed
                // channel filter.
                HospitalizationTypeBox.ForceReadOnly = fastEmergency;
                syncHospitalizationType = EEvent.HospitalizationType;
                firstRefresh = false;
            }

            // A new event without a purpose gets entry 1 of the DirectionPerpose enum, and
            // VidHospitalisation is set to 0; this runs on every refresh but only while both
            // conditions hold.
            if (EEvent.IsNew && EEvent.EventPerpose == null)
            {
                EEvent.EventPerpose = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["DirectionPerpose", 1, EEvent.Apartment];
                EEvent.VidHospitalisation.Value = 0;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Adds to the base list the attributes the handlers below read or write, so they are
        /// loaded with the event: Post.Division and AdmissionDivision for the route fallback, the
        /// type code used by SyncHospitalizationType, the registration's type code, and the channel
        /// on a DIRECTION.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection temp = base.GetRequiredAttributes(context);
            temp.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipPost, AKUZ.Entities.RESOURCE.sipDivision));
            temp.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipAdmissionDivision));
            temp.Add(new Path(AKUZ.Entities.EVENT_BASE.siaEventDate));
            temp.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaCode));
            temp.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaName));
            temp.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MEDICALCARD_REGISTRATION.sipHospitalizationType, VCLib.Entities.ENUMS.siaCode));
            temp.Add(new Path(AKUZ.Entities.EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), AKUZ.Entities.DIRECTION.sipChannelsHospitalisation));
            return temp;
        }

        /// <summary>
        /// Shared by both link labels under the lookup list; linkLabel1 opens the complaints page
        /// at index 0, and any other sender opens the routes page at index 1.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel)sender).Name == "linkLabel1")
            {
                vcPageControl1.ActivatePage(0);

            }
            else
            {
                vcPageControl1.ActivatePage(1);
            }
        }

        private void OneRoutelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // All edits below are made on a clone, so the real event only changes when the clone
            // is merged back.
            AKUZ.Entities.EMERGENCY_EVENT cstEmergency = EEvent.Clone() as AKUZ.Entities.EMERGENCY_EVENT;

            // The new route is created in the clone's apartment and added to its records, then
            // defaults are filled from the clone: dates from the event date, the ticket date from
            // today's local date, and the post.
            AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = cstEmergency.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
            cstEmergency.AmbulanceRecords.Add(route);
            route.RouteDate.Value = cstEmergency.EventDate.Value;
            route.PostingDate.Value = cstEmergency.EventDate.Value;
            route.Post = cstEmergency.Post;
            route.TicketDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;

            // The routing division is the admission division when set, otherwise the division of
            // the post; the same rule is used by ShablonlinkLabel_LinkClicked.
            if (cstEmergency.AdmissionDivision != null)
            {
                route.RoutingDivision = cstEmergency.AdmissionDivision;
            }
            else
            {
                route.RoutingDivision = cstEmergency.Post.Division;
            }
            route.Mkb.Value = "Z01.7";
            route.Diagnosis.Value = "Лабораторное обследование";

            // Opens the route in the ReceptionWorkSpace context; the returned object replaces the
            // local reference and may be null.
            route = OpenFormProcess.Run(route, true, "ReceptionWorkSpace", this, null) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;

            // An entry is registered only when the returned route has RequiredEntry set to true; a
            // null flag counts as false.
            if (route != null && !route.RequiredEntry.IsNull && route.RequiredEntry.Value == true)
            {
                AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeClone = route.Clone() as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                // The entry is built on a clone of the route and tied to that clone's ambulance
                // event, with EntryPlace 7 and the route's research as its medical service.
                AKUZ.Entities.ENTRY_TO_MEDSERVICE entryResearch = routeClone.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true) as AKUZ.Entities.ENTRY_TO_MEDSERVICE;

                entryResearch.EntryPlace.Value = 7;
                routeClone.AmbulanceEvent.EntryAmbulances.Add(entryResearch);
                entryResearch.AmbulanceRecord = routeClone;
                entryResearch.MedicalService = (AKUZ.Entities.MEDICAL_SERVICE)routeClone.Research;

                // When DoRegistry returns false nothing is merged back, so the real event is left
                // as it was and the form is not refreshed.
                if (EntryAmbulanceForm.DoRegistry(entryResearch, null, null, 5, null, null))
                {
                    // The route takes the changes made on its clone during registration, then the
                    // cloned event, which holds the new route, overwrites the real event.
                    route.MergeFrom(routeClone, null);
                    EEvent.MergeFrom(cstEmergency, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    DoRefresh();
                    if (MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The previous cursor is restored in finally, so it comes back even if
                        // printing throws.
                        Cursor prevCursor = this.Cursor;
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            DiagnosticsClientModule.PrintRouteToDiagnostics(route);
                        }
                        finally
                        {
                            this.Cursor = prevCursor;
                        }
                    }
                }
            }
            else
            {
                // Without a required entry the clone is merged only when the route form returned
                // an object; the form is marked dirty and refreshed in either case.
                if (route != null)
                {
                    EEvent.MergeFrom(cstEmergency, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                }
                SetDirty();
                RefreshData();
            }
        }

        private void ShablonlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StandardListFormParameters par = new StandardListFormParameters();
            par.Entity = "AKUZ.ROUTE_TEMPLATES_SET";
            par.MultiSelect = false;
            par.ShowFilterBar = true;

            // Template sets are offered only if they have a ROUTE_TEMPLATES_SET_DIVISION child
            // whose division matches the event's admission division, or the post's division when
            // no admission division is set.
            CriterionChildExists crit = new CriterionChildExists();
            crit.Path = new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
            crit.EntityName = "AKUZ.ROUTE_TEMPLATES_SET_DIVISION";

            if (EEvent.AdmissionDivision != null)
            {
                crit.Condition = (new Criterion(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET_DIVISION.sipDivision), new BaseObjectOperand(EEvent.AdmissionDivision)));
            }
            else
            {
                crit.Condition = (new Criterion(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET_DIVISION.sipDivision), new BaseObjectOperand(EEvent.Post.Division)));
            }



            par.HiddenFilterLexem = crit;
            par.FetchAttributes = new PathsCollection();
            par.FetchAttributes.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.siaName));
            // A single modal selection; a null result ends the handler without touching the event.
            AKUZ.Entities.ROUTE_TEMPLATES_SET routeTemplatesSet = OpenListProcess.OpenListModal(par) as AKUZ.Entities.ROUTE_TEMPLATES_SET;

            if (routeTemplatesSet != null)
            {
                // As with a single route, the set is built in a clone of the event and merged back
                // only when the routes-set form returns an object, here opened in the form's own
                // Context.
                AKUZ.Entities.EMERGENCY_EVENT cstEmergency = EEvent.Clone() as AKUZ.Entities.EMERGENCY_EVENT;
                AKUZ.Entities.ROUTES_SET routeSet = cstEmergency.Apartment.GetInstance("AKUZ.ROUTES_SET", true) as AKUZ.Entities.ROUTES_SET;
                routeSet.RouteTemplatesSet = routeTemplatesSet;
                routeSet.RoutesDate.Value = cstEmergency.EventDate.Value;
                routeSet.Post = cstEmergency.Post;

                if (cstEmergency.AdmissionDivision != null)
                {
                    routeSet.RoutingDivision = cstEmergency.AdmissionDivision;
                }
                else
                {
                    routeSet.RoutingDivision = cstEmergency.Post.Division;
                }
                routeSet.Mkb.Value = "Z01.7";
                routeSet.Diagnosis.Value = "Лабораторное обследование";
                routeSet.AmbulanceEvent = cstEmergency;
                routeSet = OpenFormProcess.Run(routeSet, true, Context, this, null) as AKUZ.Entities.ROUTES_SET;

                if (routeSet != null)
                {
                    EEvent.MergeFrom(cstEmergency, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    DoRefresh();
                }
            }
        }

        private void ChanelHospitalizationLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Maps the channel's HospitalisationType to a hospitalization type code, the inverse
            // of FindChannelHospitalization: 0 gives code 2, 1 gives 1 and 2 gives 3. Other values
            // leave the type unchanged, and syncHospitalizationType is not updated here.
            if (EEvent.ChannelsHospitalisation != null && !EEvent.ChannelsHospitalisation.HospitalisationType.IsNull)
            {
                AKUZ.Entities.EnumHolder enums = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key);

                switch (EEvent.ChannelsHospitalisation.HospitalisationType.Value)
                {
                    case 0:
                        {
                            EEvent.HospitalizationType = enums["HospitalizationType", 2, EEvent.Apartment];
                            if (EEvent.MedicalcardRegistration != null)
                            {
                                EEvent.MedicalcardRegistration.HospitalizationType = enums["HospitalizationType", 2, EEvent.Apartment];
                            }
                            break;
                        }
                    case 1:
                        {
                            EEvent.HospitalizationType = enums["HospitalizationType", 1, EEvent.Apartment];
                            if (EEvent.MedicalcardRegistration != null)
                            {
                                EEvent.MedicalcardRegistration.HospitalizationType = enums["HospitalizationType", 1, EEvent.Apartment];
                            }
                            break;
                        }
                    case 2:
                        {
                            EEvent.HospitalizationType = enums["HospitalizationType", 3, EEvent.Apartment];
                            if (EEvent.MedicalcardRegistration != null)
                            {
                                EEvent.MedicalcardRegistration.HospitalizationType = enums["HospitalizationType", 3, EEvent.Apartment];
                            }
                            break;
                        }
                }
            }

            // The chosen channel is also copied to the attached direction, but only when that
            // direction is an AKUZ.Entities.DIRECTION.
            if (EEvent.ChannelsHospitalisation != null && EEvent.Direction != null)
            {
                AKUZ.Entities.DIRECTION direction = EEvent.Direction as AKUZ.Entities.DIRECTION;

                if (direction != null)
                {
                    direction.ChannelsHospitalisation = EEvent.ChannelsHospitalisation;
                }
            }
            SetDirty();
            RefreshData();
        }

        private void HospitalizationTypeBox_OnEdited(object sender, EventArgs e)
        {
            // A cleared type does nothing; with no direction attached the new type is synchronized
            // straight away.
            if (EEvent.HospitalizationType != null)
            {
                if (EEvent.Direction == null)
                {
                    SyncHospitalizationType();
                }
                else
                {
                    // Changing the type while a direction is attached deletes that direction; on
                    // cancel the event and the registration are set back to the last synchronized
                    // type and the combo box is refreshed from the event.
                    if (MessageBox.Show("Смена типа госпитализации приведет к:\r\n -удалению прикрепленного направления.Продолжить?"
                                                   , "Смена типа госпитализации"
                                                   , MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        DeleteDirection();
                        SyncHospitalizationType();
                    }
                    else
                    {
                        EEvent.HospitalizationType = syncHospitalizationType;
                        if (EEvent.MedicalcardRegistration != null)
                        {
                            EEvent.MedicalcardRegistration.HospitalizationType = syncHospitalizationType;
                        }
                        HospitalizationTypeBox.RefreshData();
                    }
                }
            }
        }
        private void DeleteDirection()
        {
            // The event is saved by an interactive save process that returns the saved object;
            // deleting the direction runs as a sub-process tied to the event's KERNEL_UPDATE step.
            VCLib.Common.Process OperationProcess = PriteTra.Processes.InteractiveSaveProcess.Create(EEvent, null);
            OperationProcess.NeedReturnObject = true;
            AKUZ.Entities.DIRECTION_BASE direction = EEvent.Direction.GetTheSame<AKUZ.Entities.DIRECTION_BASE>();
            VCLib.Common.Process SubProcess = PriteTra.Processes.LowLevel.KernelDeleteProcess.Create(direction);
            SubProcess.SetDependencyOn("KERNEL_UPDATE", EEvent);
            OperationProcess.Add(SubProcess);
            // The link is cleared before Run, so the event is saved without the direction being
            // deleted.
            EEvent.Direction = null;
            var pDict = OperationProcess.Run();
            // The saved event is read from the process result under its Guid plus
            // PROCESS_OBJECT_KEY, which is only filled because NeedReturnObject was set, and
            // merged into the apartment's copy.
            PriteTra.Common.BaseObject resultOperation = pDict[OperationProcess.Guid.ToString() + "PROCESS_OBJECT_KEY"] as PriteTra.Common.BaseObject;
            EEvent.Apartment[resultOperation].MergeFrom(resultOperation, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
            // With the direction gone, Closing will look for a new one.
            needFoundDirection = true;
            base.DoRefresh();
        }

        /// <summary>
        /// Returns the single channel for hospitalization type code 1, 2 or 3 that is still valid
        /// on the given date. Codes outside that range are passed to ExceptionHandler.Catch and
        /// give null without a query.
        /// </summary>
        public static AKUZ.Entities.CHANNELS_HOSPITALISATION
            FindChannelHospitalization(int hospitalizationType, DateTime date)
        {
            if (hospitalizationType < 1 || hospitalizationType > 3)
            {
                PriteTra.Client.ExceptionHandler.Catch(new Exception("Не валидный код типа госпитализации"));
                return null;
            }

            Query chanelHospQuery = new Query("AKUZ.CHANNELS_HOSPITALISATION");
            Criteria crit = new Criteria(ConditionType.And);

            // Code to channel HospitalisationType: 2 maps to 0, 1 maps to 1 and 3 maps to 2; for
            // example code 3 queries channels of type 2.
            switch (hospitalizationType)
            {
                case 2:
                    {
                        crit.Add(
                            new Criterion(
                                new Path(AKUZ.Entities.CHANNELS_HOSPITALISATION.sichHospitalisationType),
                                new ConstOperand(0)));
                        break;
                    }
                case 1:
                    {
                        crit.Add(
                            new Criterion(
                                new Path(AKUZ.Entities.CHANNELS_HOSPITALISATION.sichHospitalisationType),
                                new ConstOperand(1)));
                        break;
                    }
                case 3:
                    {
                        crit.Add(
                            new Criterion(
                                new Path(AKUZ.Entities.CHANNELS_HOSPITALISATION.sichHospitalisationType),
                                new ConstOperand(2)));
                        break;
                    }
            }

            Criteria criteria = new Criteria(ConditionType.Or);
            criteria.Add(
                new Criterion(
                    new Path(AKUZ.Entities.DICTIONARY_BASE.siaDateRemove),
                    new ConstOperand(null)));
            criteria.Add(
                new Criterion(
                     new Path(AKUZ.Entities.DICTIONARY_BASE.siaDateRemove),
                     new ConstOperand(date), CriterionOperator.GreaterOrEqual));

            crit.Add(criteria);

            // Two rows are enough to tell a unique match from several; with zero or two matches
            // the method returns null.
            chanelHospQuery.Top = 2;
            chanelHospQuery.Condition = crit;
            chanelHospQuery.ReturnAttributes = new PathsCollection();
            chanelHospQuery.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
            PriteTra.Common.QueryResult result = chanelHospQuery.Run();

            if (result.Count == 1)
            {
                return result[0] as AKUZ.Entities.CHANNELS_HOSPITALISATION;
            }
            else
            {
                return null;
            }
        }
        private void SyncHospitalizationType()
        {
            if (EEvent.HospitalizationType != null)
            {
                // The channel is replaced by the lookup result, so a type with no unique valid
                // channel on the event date clears the channel.
                EEvent.ChannelsHospitalisation =
                FindChannelHospitalization(EEvent.HospitalizationType.Code.Value, EEvent.EventDate.Value);

                if (EEvent.MedicalcardRegistration != null)
                {
                    EEvent.MedicalcardRegistration.HospitalizationType = EEvent.HospitalizationType;
                }
                // The accepted type becomes the value restored if a later change is cancelled.
                syncHospitalizationType = EEvent.HospitalizationType;
                SetDirty();
                RefreshData();
            }
        }

        public override void Closing(bool discardData)
        {
            // Runs only when the data is kept, a direction is still needed and a type has been
            // chosen; the base closing runs in every case.
            if (!discardData && needFoundDirection && EEvent.HospitalizationType != null)
            {
                ArmExtension.GetDirection(EEvent);
            }
            base.Closing(discardData);
        }
    }
}
