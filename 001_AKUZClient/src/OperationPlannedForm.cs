/*
 * Edits one planned operation on a form: it binds the operating room, the patient, the medical
 * service, the two time values, the anesthesiologist and the team list to the shown object. It
 * also creates, opens or deletes the surgical operation protocol linked to the operation's route.
 * The three-argument constructor fetches extra card attributes and stores the card, post and date,
 * which are passed on to the protocol form only when a card was given. CustomInitControls binds
 * the controls. GetRequiredAttributes declares the paths that protocol creation reads. RefreshData
 * recomputes button state, the service filter and read-only flags after each load, team change or
 * protocol change.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Common.UI;
using PriteTra.Diagnostics.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using System.Collections.Generic;

namespace AKUZ.Client
{
    /// <summary>
    /// Данные об операции
    /// </summary>
    public class OperationPlannedForm : AKUZDataForm
    {
        /// <summary>
        /// Set by the caller before refresh; when true, RefreshData makes the whole form read-only
        /// and never unlocks ServiceLinkBox.
        /// </summary>
        public bool IsRouteView = false;
        #region Свойства

        /// <summary>
        /// Объект, отображаемый на форме
        /// </summary>
        PLANNED_OPERATION Operation
        {
            // A direct cast of the base form's bound object: a null binding yields null, which
            // RefreshData checks, while an object of another type throws.
            get { return (PLANNED_OPERATION)DataObjectAtPath; }
        }
        /// <summary>
        /// These three fields are set only by the three-argument constructor; with the
        /// parameterless one, card stays null and OperationResultButton_Click passes none of them
        /// to the protocol form.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD card;
        DateTime currentDate;
        POST post;
        #endregion Свойства

        private System.ComponentModel.IContainer components;
        private VCLibLinkBox OperRoomLinkBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label label1;
        private VCLibLinkBox PatientLinkBox;
        private System.Windows.Forms.Label label3;
        private VCLibLinkBox ServiceLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private VCLibDateBox PlannedTimeDateBox;
        /// <summary>
        /// Holds the operation team; its OnAdd and OnDeleted events, wired in InitializeComponent,
        /// keep the service filter in step with the team.
        /// </summary>
        private VCLibListView SurgeonListView;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Button OperationResultButton;
        private System.Windows.Forms.Button DeleteProtocolbutton;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Bound to the post-clean period in CustomInitControls and locked together with
        /// PlannedTimeDateBox in the OperationPostsEdit context.
        /// </summary>
        private VCLibDateBox vcLibDateBox1;
        private VCLibLinkBox AnestesiologLinkBox;
        private System.Windows.Forms.Label label6;

        #region Конструкторы

        /// <summary>
        /// Leaves card, post and currentDate at their defaults, so OperationResultButton_Click
        /// skips handing card data to the protocol form.
        /// </summary>
        public OperationPlannedForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// card is dereferenced at once, so it must not be null. Four fetch paths are registered
        /// first and the fetch runs last, so the added paths are part of that fetch.
        /// </summary>
        public OperationPlannedForm(MOVEMENTS_DIVISION_CARD card, POST post, DateTime currentDate)
        {
            InitializeComponent();
            this.card = card;
            // Reaches through the card's movement into its summary epicrisis collection.
            card.FetchAttributes.Add(
                new Path(
                    new ILexem[]
						{
                            MOVEMENTS_DIVISION_CARD.sipMovement,
							MOVEMENT.sicHospitalSummaryEpicriss
						}
                )
            );
            
            card.FetchAttributes.Add(//переносит в карту св-во отделения
                 new Path(
                     MOVEMENTS_DIVISION_CARD.sipDivision
                    )
             );
            card.FetchAttributes.Add(//переносит в карту св-во врача
           new Path(
               new ILexem[]
						{
							MOVEMENTS_DIVISION_CARD.sipDivision,
                            DIVISION.sipPost
						}
               )
            );
            card.FetchAttributes.Add(//переносит в карту св-во кровати
                new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
            // Called only after every path above is added, so all four are included in what this
            // fetch requests.
            card.Fetch(false);

            // post and currentDate are only stored here; OperationResultButton_Click sends them
            // with the card to the protocol form.
            this.post = post;
            this.currentDate = currentDate;

        }

        #endregion Конструкторы

        #region Обработчики событий

        /// <summary>
        /// Each control gets its path relative to the operation, plus any filter or display lexem,
        /// before Connect registers it with the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            OperRoomLinkBox.SetDataPath(PLANNED_OPERATION.sipOperationRoom);
            Connect(OperRoomLinkBox);

            // The patient is reached in three steps: the route viewed as an ambulance card record,
            // then its ambulance card, then that card's patient. The box shows the patient's FIO
            // attribute.
            PatientLinkBox.SetDataPath(
                            new Path(
                                new ILexem[]
                                {
                                    PLANNED_OPERATION.sipRouteToOperation,
                                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient
                                }
                            )
                        );
            PatientLinkBox.DisplayLexem = new Path(PATIENT.siacFIO);
            Connect(PatientLinkBox);
            ServiceLinkBox.SetDataPath(PLANNED_OPERATION.sipMedicalService);
            Connect(ServiceLinkBox);

            PlannedTimeDateBox.SetDataPath(PLANNED_OPERATION.siaOperationTime);
            Connect(PlannedTimeDateBox);
            vcLibDateBox1.SetDataPath(PLANNED_OPERATION.siaPostCleanPeriod);
            Connect(vcLibDateBox1);
            AnestesiologLinkBox.SetDataPath(
                new Path(
                    PLANNED_OPERATION.sipAnestesilog
                )
            );
            // The anesthesiologist list is limited to resources whose division's branch belongs to
            // LocalConfiguration.LpuMain and whose begin date is on or before the step's current
            // date. Two nested Or groups add further rules: the end date is null or on or after
            // that date, and the speciality code is 28 or 210. For example, a resource that began
            // before the current date and has no end date passes both date checks.
            Criteria crt = new Criteria();
            crt.Add(                
                new Criterion(
                    new Path(
                        new ILexem[]
                            {
                                RESOURCE.sipDivision,
                                DIVISION.sipBranch,
                                BRANCH.sipLpuMain
                            }
                        ),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)
                    )
                );
            crt.Add(new Criterion(RESOURCE.siaDateBegin,
                new ParamHolderParam(ParametersHolder.StepCurrentDate),
                    CriterionOperator.LessOrEqual
                    )
                );
            Criteria crt1 = new Criteria(ConditionType.Or);
            // The cast picks the ConstOperand overload, so the criterion compares the end date
            // with a null constant.
            crt1.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand((ConstOperand)null)));
            crt1.Add(new Criterion(RESOURCE.siaDateEnd,
                    new ParamHolderParam(ParametersHolder.StepCurrentDate),
                    CriterionOperator.GreaterOrEqual
                    )
                );
            crt.Add(crt1);
            Criteria crt2 = new Criteria(ConditionType.Or);
            crt2.Add(new Criterion(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode), new ConstOperand(28)));
            crt2.Add(new Criterion(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode), new ConstOperand(210)));
            crt.Add(crt2);
            AnestesiologLinkBox.HiddenFilter = crt;
            Connect(AnestesiologLinkBox);
         // заполняет грид операционной бригады из справочника на базе выбранной операц
            SurgeonListView.SetDataPath(
                    PLANNED_OPERATION.sicOperationLinkPosts
                );
            // The two attributes fill the columns in designer order: the surgeon type first, then
            // the post's display name.
            PathsList pls5 = new PathsList();
            pls5.Add(
            new Path(
               OPERATION_LINK_POST.sichSurgeonType
            )
            );
            pls5.Add(new Path(OPERATION_LINK_POST.sipPost,BaseObject.SSDisplayName));
            SurgeonListView.Attributes = pls5;
            Connect(SurgeonListView);
            
        }

        /// <summary>
        /// Adds paths under this form's DataPath to the base collection, which is what is returned.
        /// They cover the route's diagnosis, MKB codes, movement, ambulance event, service code,
        /// name and research type, the routing division, the plan's LPU and date, and the route's
        /// relationships. OperationResultButton_Click reads these when it builds a new protocol.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            PathsCollection pathsList = pathsCollection.GetCollection(DataPath);
            // The StepAs step views each related record as a surgical operation; the
            // MedicalRecordLink and RelationshipType paths below load the other relationship
            // fields the protocol linking works with.
            pathsList.Add(
                new Path(
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							MEDICAL_RECORD.sicRelationships,
							MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord,
							new StepAs("AKUZ.SURGICAL_OPERATION")
						}
                )
            );
            pathsList.Add(
                new Path(//  заполнения диагноза в направление
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							PRESCRIPTION_RECORD.siaDiagnosis
						}
                )
            );
            // The same route object is read under several entity types (prescription, ambulance
            // card record, medical record, route) to reach attributes declared on each.
            pathsList.Add(
                new Path(//  заполнение карты направляемого
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							AMBULANCE_CARD_RECORD.sipMovement
						}
                )
            );      
            pathsList.Add(
                new Path(//  заполнения диагноза в направление
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							MEDICAL_RECORD.siaMkbOsn
						}
                )
            );            
            pathsList.Add(
                new Path(//  заполнения диагноза в направление
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							PRESCRIPTION_RECORD.siaMkb
						}
                )
            );            
            pathsList.Add(
                new Path(
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							AMBULANCE_CARD_RECORD.sipAmbulanceEvent
						}
                )
            );
            pathsList.Add(
                new Path(//  заполнения мед. услуги
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							ROUTE_TO_OPERATION.sipMedicalService,
							MEDICAL_SERVICE.sipResearchType
						}
                )
            );
            pathsList.Add(
                new Path(//  заполнения мед. услуги
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							ROUTE_TO_OPERATION.sipMedicalService,
							MEDICAL_SERVICE.siaCode
						}
                )
            );

            pathsList.Add(
                new Path(//  заполнения мед. услуги
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							ROUTE_TO_OPERATION.sipMedicalService,
							MEDICAL_SERVICE.siaName
						}
                )
            );
            pathsList.Add(
                new Path(
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
                            PRESCRIPTION_RECORD.sipRoutingDivision
						}
                )
            );
            // Supplies the LPU that OperationResultButton_Click copies to MakeLpuMain when it is
            // not null.
            pathsList.Add(
                new Path(
                    new ILexem[]
						{
							PLANNED_OPERATION.sipDayOperationPlan,
							DAY_OPERATION_PLAN.sipOperationBlock,
							OPERATION_BLOCK.sipBranch,
							BRANCH.sipLpuMain
						}
                )
            );
            // Supplies the plan date that becomes the protocol's posting date.
            pathsList.Add(
                new Path(
                    new ILexem[]
						{
							PLANNED_OPERATION.sipDayOperationPlan,
							DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,
							DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate
						}
                )
            );
            pathsList.Add(
                new Path(
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							MEDICAL_RECORD.sicRelationships,
							MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink
						}
                )
            );
            pathsList.Add(
                new Path(
                    new ILexem[]
						{
							PLANNED_OPERATION.sipRouteToOperation,
							MEDICAL_RECORD.sicRelationships,
							MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType
						}
                )
            );

            return pathsCollection;
        }

        /// <summary>
        /// Runs in this order: the route-view lock is set before the base refresh, then protocol
        /// button state, then the team-driven service filter, and last the context lock.
        /// </summary>
        public override void RefreshData()
        {
            if (IsRouteView)
            {
                ForceReadOnly = true;
            }
            base.RefreshData();
            if (Operation == null)
            {
                return;
            }
            // The relationship type 2 matches the value OperationResultButton_Click writes on both
            // links. A found protocol switches the button to open mode and enables deletion.
            if (Operation.RouteToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>(2) != null)
            {
                OperationResultButton.BackColor = System.Drawing.Color.Yellow;
                OperationResultButton.Text = "Протокол операции";
                DeleteProtocolbutton.Enabled = true;
            }
            else
            {
                OperationResultButton.BackColor = System.Drawing.Color.LimeGreen;
                OperationResultButton.Text = "Внести протокол операции";
                DeleteProtocolbutton.Enabled = false;
            }
            // Every member with SurgeonType 0 unlocks the service box and calls SetServiceFilter,
            // and each call replaces HiddenFilter. With two such members A then B, B's filter is
            // the one left. Nothing here locks the box again; the designer's initial lock and
            // OnDeleted do that.
            foreach (OPERATION_LINK_POST record in Operation.OperationLinkPosts)
            {
                if (record.SurgeonType.Value == 0)
                {
                    if (!IsRouteView)
                    {
                        ServiceLinkBox.ForceReadOnly = false;
                    }
                    SetServiceFilter(record.Post);
                }   
            }
            // Placed after the loop, so in this context its lock on ServiceLinkBox overrides the
            // unlock above.
            if (Context == "OperationPostsEdit")
            {
                OperRoomLinkBox.ForceReadOnly = true;
                PatientLinkBox.ForceReadOnly = true;
                ServiceLinkBox.ForceReadOnly = true;
                PlannedTimeDateBox.ForceReadOnly = true;
                vcLibDateBox1.ForceReadOnly = true;
            }

        } // public override void RefreshData()

        /// <summary>
        /// Добавление работников в бригаду хирургов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SurgeonListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Without an operating room the handler returns silently, because the team template
            // list is filtered by room.
            OPERATION_ROOM optRoom = Operation.OperationRoom;
            PLANNED_OPERATION planOpt = Operation;
            if (optRoom == null)
            {
                return;
            }
            // Opens a multi-select list of the room's team template rows, fetching surgeon type
            // and post so they can be copied without further loading.
            StandardListFormParameters formParams = new StandardListFormParameters();
            formParams.Entity = "AKUZ.OPERATION_TEAM_LINK_POST";
            formParams.HiddenFilterLexem = 
                new Criterion(
                        OPERATION_TEAM_LINK_POST.sipOperationRoom,
                        new BaseObjectOperand(optRoom)
                );
            formParams.MultiSelect = true;
            formParams.Context = Context;
            //  для того, чтобы подобрались все параметры
            formParams.FetchAttributes = new PathsCollection(){
                new Path(
                        OPERATION_TEAM_LINK_POST.sichSurgeonType
                ),
                new Path(
                        OPERATION_TEAM_LINK_POST.sipPost
                )
            };
            object result =
                OpenListProcess.Run(formParams, true);
            if (result != null)
            {
                // Each selected template row becomes a new team row with the same surgeon type and
                // post. Nothing checks for posts already in the team, so picking one again adds a
                // second row.
                foreach (OPERATION_TEAM_LINK_POST record 
                    in result as QueryResult)
                {
                    OPERATION_LINK_POST newRecord =
                    planOpt.OperationLinkPosts.AddNewChild() as OPERATION_LINK_POST;
                    newRecord.SurgeonType.Value = record.SurgeonType.Value;
                    newRecord.Post = record.Post;
                }
                // Marks the form changed, then refreshes so the service filter is rebuilt from the
                // new team.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Keeps only services that have at least one resource-service child whose resource is the
        /// worker, or is a room whose post is the worker. For example, a service offered by room R,
        /// where R's post is worker P, passes for P. The filter replaces any earlier one, and the
        /// box is refreshed to apply it.
        /// </summary>
        private void SetServiceFilter(POST worker)
        {
            Criteria crts = new Criteria();
            CriterionChildExists critExist = new CriterionChildExists();
            critExist.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
            critExist.EntityName = "AKUZ.RESOURCE_SERVICE";
            Criteria crtCh = new Criteria(ConditionType.Or);
            crtCh.Add(
                new Criterion(
                    new Path(RESOURCE_SERVICE.sipResource),
                    new BaseObjectOperand(worker)
                )
            );
            crtCh.Add(
                new Criterion(
                    new Path(
                        new ILexem[]
                        {RESOURCE_SERVICE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipPost}),
                    new BaseObjectOperand(worker)
                )
            );
            critExist.Condition = crtCh;
            crts.Add(critExist);
            ServiceLinkBox.HiddenFilter = crts;
            ServiceLinkBox.RefreshData();
        }

        /// <summary>
        /// Удаление работников из списка бригады
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SurgeonListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            // Locks the service box and drops its filter first, so with no SurgeonType 0 member
            // left the box stays locked.
            ServiceLinkBox.ForceReadOnly = true;
            ServiceLinkBox.HiddenFilter = null;
            // Unlike RefreshData, this stops at the first SurgeonType 0 member and uses that
            // member's filter.
            foreach (OPERATION_LINK_POST record in Operation.OperationLinkPosts)
            {
                if (record.SurgeonType.Value == 0)
                {
                    ServiceLinkBox.ForceReadOnly = false;
                    SetServiceFilter(record.Post);
                    return;
                }
            }
            // Reached only when no SurgeonType 0 member remains; the chosen service is cleared and
            // the form marked changed.
            Operation.MedicalService = null;
            SetDirty();
            ServiceLinkBox.RefreshData();
        }
        /// <summary>
        /// протокол операции
        /// </summary>
        private void OperationResultButton_Click(object sender, EventArgs e)
        {
            // An existing protocol is opened as is and nothing is copied; a new one is built only
            // when IsValid passes.
            SURGICAL_OPERATION surgicalOperation = Operation.RouteToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>(2);
            //  если операция существует, то нет необходимости создавать еще одну карту
            if (surgicalOperation != null)
            {
                surgicalOperation = OpenFormProcess.Run(surgicalOperation, true) as
                    SURGICAL_OPERATION;
                return;
            }
            // если операция не существует, то необходимо ее создать из указанных данных
            if (!IsValid())
            {
                return;
            }
            // The route is cloned so the new relationship and other edits stay off the form's
            // route until the protocol form returns a result.
            ROUTE_TO_OPERATION routeToOperation = Operation.RouteToOperation.Clone() as ROUTE_TO_OPERATION;
            // The protocol is created in the clone's apartment, so both records live in the same
            // apartment.
            SURGICAL_OPERATION surgOper = (SURGICAL_OPERATION)routeToOperation.Apartment.GetInstance("AKUZ.SURGICAL_OPERATION", true);

            if (!routeToOperation.Diagnosis.IsNull)
            {
                surgOper.Diagnosis.Value = routeToOperation.Diagnosis.Value;
            }
            if (!routeToOperation.Mkb.IsNull)
            {
                surgOper.MKBCode.Value = routeToOperation.Mkb.Value;
            }

            // MedicalService is dereferenced later, at the research type check and the code and
            // name copies, without a null check, so the route must have a service.
            surgOper.Research = routeToOperation.MedicalService;
            surgOper.Division = routeToOperation.RoutingDivision;
            surgOper.MakeDivision = routeToOperation.RoutingDivision;
            surgOper.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            surgOper.DateOut.Value = LocalConfiguration.GetDateTime().Date;
            if (routeToOperation.MedicalService.ResearchType != null)
            {
                surgOper.Research.ResearchType = routeToOperation.MedicalService.ResearchType;
            }
            // DayOperationPlan, OperationBlock and Branch are dereferenced directly; only the
            // final LpuMain is checked.
            if (Operation.DayOperationPlan.OperationBlock.Branch.LpuMain != null)
            {
                surgOper.MakeLpuMain = Operation.DayOperationPlan.OperationBlock.Branch.LpuMain;
            }
            //создаем карточку операции
            MEDICAL_RECORD_RELATIONSHIP relationship = surgOper.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
            relationship.MedicalRecordLink = routeToOperation;
            relationship.RelationshipType.Value = 2;

            //создаем карточку назначения
            MEDICAL_RECORD_RELATIONSHIP relationship2 = routeToOperation.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
            relationship2.MedicalRecordLink = surgOper;
            relationship2.RelationshipType.Value = 2;
            //заполняем участников операции из бригады
            foreach (var item in Operation.OperationLinkPosts)
            {
                PARTICIPATED_OPERATION participatedOperation = surgOper.ParticipatedOperations.AddNewChild() as PARTICIPATED_OPERATION;
                participatedOperation.Post = item.Post;
                participatedOperation.SurgeonType.Value = item.SurgeonType.Value;
            }

            // Overwrites the posting date set to today above, so the plan's date wins, while
            // DateOut keeps today's date.
            surgOper.PostingDate.Value = Operation.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value;
            surgOper.BeginTime.Value = Operation.OperationTime.Value;
            surgOper.AmbulanceEvent = routeToOperation.AmbulanceEvent;
            surgOper.Movement = routeToOperation.Movement;
            surgOper.Code.Value = routeToOperation.MedicalService.Code.Value;
            surgOper.Name.Value = routeToOperation.MedicalService.Name.Value;

            // Runs with this form's Context; the card, post and date are added as process data
            // only when a card was given.
            VCLib.Common.Process processParameters = OpenFormProcess.Create(surgOper, true, Context, false);
            if (card != null)
            {
                processParameters.SetDataValue("CurrentCard", card);
                processParameters.SetDataValue("CurrentPost", post);
                processParameters.SetDataValue("CurrentDate", currentDate);
            }
            // A null result, or one that is not a surgical operation, skips the merge and leaves
            // the form's route untouched.
            surgOper = processParameters.Run()["UIProcessParameters.DefaultResult"] as SURGICAL_OPERATION;

            if (surgOper != null)
            {
		        // Merges the clone, including its new relationship, back into the form's route
		        // with overwrite, then marks the form changed and refreshes it so the button
		        // switches to open mode.
		        Operation.RouteToOperation.MergeFrom(routeToOperation, MergeOverwriteMode.Overwrite, null);
               SetDirty();
                RefreshData();
            }
        }
        /// <summary>
        /// Удаление операционного протокола
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteProtocolbutton_Click(object sender, EventArgs e)
        {
            // Acts only when a protocol is linked with relationship type 2 and the user confirms
            // with OK.
            SURGICAL_OPERATION surgicalOperation = Operation.RouteToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>(2);
            if (surgicalOperation != null)
            {
                if (System.Windows.Forms.MessageBox.Show("Удаление протокола операции.Продолжить?","Пользовательские действия",System.Windows.Forms.MessageBoxButtons.OKCancel ) == System.Windows.Forms.DialogResult.OK)
                {
                    // The relationship row is found by its MedicalRecordLink pointing to the protocol;
                    // Top = 1 means only one such row is removed even if the protocol is linked
                    // more than once.
                    Query query = new Query("AKUZ.MEDICAL_RECORD_RELATIONSHIP");
                    Criteria cr = new Criteria();
                    cr.Add(new Criterion(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new BaseObjectOperand(surgicalOperation)));
                    query.Condition = cr;
                    query.Top = 1;
                    QueryResult mrr = query.Run();
                    // If no relationship row is found, nothing is deleted, but the form is still
                    // refreshed.
                    if (mrr.Count > 0)
                    {
                        // The protocol is deleted before the relationship row that points to it.
                        surgicalOperation.Delete();
                        (mrr[0] as MEDICAL_RECORD_RELATIONSHIP).Delete();
                    }
                    DoRefresh();
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: ServiceLinkBox, PlannedTimeDateBox, vcLibDateBox1 and
        /// AnestesiologLinkBox start read-only. The list and button handlers are wired here, and
        /// the base errorProvider and presetProvider are wrapped in BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NameLabel = new System.Windows.Forms.Label();
            this.OperRoomLinkBox = new VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PatientLinkBox = new VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ServiceLinkBox = new VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PlannedTimeDateBox = new VCLibDateBox();
            this.SurgeonListView = new VCLibListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.OperationResultButton = new System.Windows.Forms.Button();
            this.DeleteProtocolbutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.vcLibDateBox1 = new VCLibDateBox();
            this.AnestesiologLinkBox = new VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(4, 301);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(131, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Длительность операции";
            // 
            // OperRoomLinkBox
            // 
            this.OperRoomLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.OperRoomLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OperRoomLinkBox.EnteredText = "";
            this.OperRoomLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OperRoomLinkBox.ForceEditable = true;
            this.OperRoomLinkBox.Location = new System.Drawing.Point(92, 3);
            this.OperRoomLinkBox.Name = "OperRoomLinkBox";
            this.OperRoomLinkBox.Size = new System.Drawing.Size(340, 20);
            this.OperRoomLinkBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Операционнная";
            // 
            // PatientLinkBox
            // 
            this.PatientLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientLinkBox.EnteredText = "";
            this.PatientLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLinkBox.Location = new System.Drawing.Point(92, 28);
            this.PatientLinkBox.Name = "PatientLinkBox";
            this.PatientLinkBox.Size = new System.Drawing.Size(340, 20);
            this.PatientLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Больной";
            // 
            // ServiceLinkBox
            // 
            this.ServiceLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceLinkBox.EnteredText = "";
            this.ServiceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ServiceLinkBox.ForceEditable = true;
            this.ServiceLinkBox.ForceReadOnly = true;
            this.ServiceLinkBox.Location = new System.Drawing.Point(92, 271);
            this.ServiceLinkBox.Name = "ServiceLinkBox";
            this.ServiceLinkBox.Size = new System.Drawing.Size(340, 20);
            this.ServiceLinkBox.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 274);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Операция";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 39);
            this.label5.TabIndex = 0;
            this.label5.Text = "Утвержденный список бригады";
            // 
            // PlannedTimeDateBox
            // 
            this.PlannedTimeDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PlannedTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlannedTimeDateBox.DateTimeFormat = "";
            this.PlannedTimeDateBox.ForceReadOnly = true;
            this.PlannedTimeDateBox.InputDateFormat = default(VCLibDateBox.InputFormat);
            this.PlannedTimeDateBox.Location = new System.Drawing.Point(204, 297);
            this.PlannedTimeDateBox.Name = "PlannedTimeDateBox";
            this.PlannedTimeDateBox.Size = new System.Drawing.Size(228, 21);
            this.PlannedTimeDateBox.TabIndex = 5;
            // 
            // SurgeonListView
            // 
            this.SurgeonListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SurgeonListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurgeonListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11});
            this.SurgeonListView.FullRowSelect = true;
            this.SurgeonListView.GridLines = true;
            this.SurgeonListView.HideSelection = false;
            this.SurgeonListView.Location = new System.Drawing.Point(92, 54);
            this.SurgeonListView.MultiSelect = false;
            this.SurgeonListView.Name = "SurgeonListView";
            this.SurgeonListView.SelectedObject = null;
            this.SurgeonListView.ShowItemToolTips = true;
            this.SurgeonListView.Size = new System.Drawing.Size(340, 185);
            this.SurgeonListView.StyleType = null;
            this.SurgeonListView.TabIndex = 2;
            this.SurgeonListView.UseCompatibleStateImageBehavior = false;
            this.SurgeonListView.View = System.Windows.Forms.View.Details;
            this.SurgeonListView.ViewFilter = null;
            this.SurgeonListView.OnAdd += new DbcListViewCancelEventHandler(this.SurgeonListView_OnAdd);
            this.SurgeonListView.OnDeleted += new DbcListViewEventHandler(this.SurgeonListView_OnDeleted);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Роль";
            this.columnHeader10.Width = 99;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Работник";
            this.columnHeader11.Width = 231;
            // 
            // OperationResultButton
            // 
            this.OperationResultButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.OperationResultButton.BackColor = System.Drawing.Color.Aquamarine;
            this.OperationResultButton.Location = new System.Drawing.Point(92, 348);
            this.OperationResultButton.Name = "OperationResultButton";
            this.OperationResultButton.Size = new System.Drawing.Size(259, 45);
            this.OperationResultButton.TabIndex = 7;
            this.OperationResultButton.Text = "Внести протокол операции";
            this.OperationResultButton.UseVisualStyleBackColor = false;
            this.OperationResultButton.Click += new System.EventHandler(this.OperationResultButton_Click);
            // 
            // DeleteProtocolbutton
            // 
            this.DeleteProtocolbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteProtocolbutton.Location = new System.Drawing.Point(357, 348);
            this.DeleteProtocolbutton.Name = "DeleteProtocolbutton";
            this.DeleteProtocolbutton.Size = new System.Drawing.Size(75, 45);
            this.DeleteProtocolbutton.TabIndex = 8;
            this.DeleteProtocolbutton.Text = "Удалить протокол";
            this.DeleteProtocolbutton.UseVisualStyleBackColor = true;
            this.DeleteProtocolbutton.Click += new System.EventHandler(this.DeleteProtocolbutton_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 328);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Длительность уборки";
            // 
            // vcLibDateBox1
            // 
            this.vcLibDateBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vcLibDateBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vcLibDateBox1.DateTimeFormat = "";
            this.vcLibDateBox1.ForceReadOnly = true;
            this.vcLibDateBox1.InputDateFormat = default(VCLibDateBox.InputFormat);
            this.vcLibDateBox1.Location = new System.Drawing.Point(204, 324);
            this.vcLibDateBox1.Name = "vcLibDateBox1";
            this.vcLibDateBox1.Size = new System.Drawing.Size(228, 21);
            this.vcLibDateBox1.TabIndex = 6;
            // 
            // AnestesiologLinkBox
            // 
            this.AnestesiologLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AnestesiologLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AnestesiologLinkBox.EnteredText = "";
            this.AnestesiologLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AnestesiologLinkBox.ForceEditable = true;
            this.AnestesiologLinkBox.ForceReadOnly = true;
            this.AnestesiologLinkBox.Location = new System.Drawing.Point(92, 245);
            this.AnestesiologLinkBox.Name = "AnestesiologLinkBox";
            this.AnestesiologLinkBox.Size = new System.Drawing.Size(340, 20);
            this.AnestesiologLinkBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 248);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Анестезиолог";
            // 
            // OperationPlannedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DeleteProtocolbutton);
            this.Controls.Add(this.OperationResultButton);
            this.Controls.Add(this.SurgeonListView);
            this.Controls.Add(this.vcLibDateBox1);
            this.Controls.Add(this.PlannedTimeDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.AnestesiologLinkBox);
            this.Controls.Add(this.ServiceLinkBox);
            this.Controls.Add(this.PatientLinkBox);
            this.Controls.Add(this.OperRoomLinkBox);
            this.FetchMode = default(FetchMode);
            this.MinimumSize = new System.Drawing.Size(435, 396);
            this.Name = "OperationPlannedForm";
            this.Size = new System.Drawing.Size(435, 396);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion Обработчики событий
}
