/*
 * Edits one surgery route record, the bound object cast to ROUTE_TO_OPERATION, and starts the
 * records that hang off it. CustomInitControls binds each control to an attribute path and sets
 * the service lookup filters. GetRequiredAttributes lists the paths the handlers later walk.
 * RefreshData rebuilds captions, colours and read-only flags from the route's relationships. The
 * action buttons create or open a surgical operation protocol, a cancellation, a hold or a
 * preoperative epicrisis: they edit a clone in a child form process and merge it back with
 * overwrite only when that process returns a result, then call SetDirty and RefreshData.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Processes.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Text;
    using VCLib.Common;
    using System.Linq;
    using VCLib.Extensions.BaseObject;
    using VCLib.Extensions;
    using VCLib.WinForms.Controls;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Form control for a ROUTE_TO_OPERATION. The card, post and date given to the constructor are
    /// kept for the form's lifetime and passed on to child forms as CurrentCard, CurrentPost and
    /// CurrentDate. The protocol and epicrisis actions refuse to run while the card is null.
    /// </summary>
    public class SimpleRouteToOperationFormNew : AKUZDataForm
    {
        /// <summary>
        /// Division card given to the constructor. While it is null, the protocol, delete-protocol,
        /// epicrisis and delete-epicrisis buttons show a message and stop. Otherwise its
        /// MedicalEpisodeID picks the matching division card for a new epicrisis, and its
        /// CardEpicrisiss list is edited when a protocol or epicrisis is deleted.
        /// </summary>
        private AKUZ.Entities.MOVEMENTS_DIVISION_CARD cardClone;
        /// <summary>
        /// Stays true until the first RefreshData has run its one-time block: remembering the
        /// initial service, defaulting the routing division, and applying the Context-specific
        /// locks and filters. Later refreshes skip that block, so those settings are not applied
        /// again.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Child form for the planned operation. CustomInitControls replaces this instance with a
        /// new one before binding it to the planned operation link, so only that later instance is
        /// connected.
        /// </summary>
        private OperationPlannedForm operation = new OperationPlannedForm();
        private DbcLabel AgeLabel;
        private DbcLabel PatientLabel;
        private Label label5;
        private Label label2;
        private DbcTextBox MkbTextBox;
        private Label label59;
        private MKBCodeLinkBox MkbLinkBox;
        private Label label6;
        private DbcTextBox RefferalCommentTextBox;
        private PostLinkBox PostLinkBox;
        private VCLibDateBox RouteDateDateBox;
        private Label label8;
        private DbcComboBoxTbl RouteTypeComboBox;
        private Label label4;
        private Label label7;
        private VCLibDateBox OperationDateBox;
        private Label label11;
        private WinUIButton OperationResultButton;
        private WinUIButton DeleteProtocolbutton;
        private Label label10;
        private WinUIButton Otmenabutton;
        private WinUIButton RemoveHoldbutton;
        private WinUIButton Holdbutton;
        private Label label14;
        private Panel panel2;
        private DbcTextBox FullOperationNameTextBox;
        private Label label12;
        private Label label13;
        private MedicalServiceLinkBox MedicalServiceLinkBox;
        private WinUIButton Epicrisbutton;
        private Panel panel4;
        private DbcLabel DivisionLinkBox;
        private DbcLabel StructureBedLinkBox;
        private Label label1;
        private WinUIButton DeletePredbutton;
        private DbcDataGridView AddServiceLibListView;
        /// <summary>
        /// Caller's date. Its Date part bounds service end dates in both service lookup filters, it
        /// stamps a new epicrisis, and it is passed to child forms as CurrentDate.
        /// </summary>
        private DateTime currentDate;

        private IContainer components;
        /// <summary>
        /// Caller's post. It is passed to child forms as CurrentPost and becomes the author of a
        /// new epicrisis. It is compared with a hold's author before that hold may be removed, and
        /// the LPU of its division's branch feeds the default examination template.
        /// </summary>
        private POST post;
        /// <summary>
        /// Last service chosen in the service box. It is set on the first refresh when a service is
        /// present, replaced on each edit and cleared when the service is removed.
        /// </summary>
        private MEDICAL_SERVICE oldService;

        /// <summary>
        /// The controls are created first. The card, post and date are stored afterwards for the
        /// filters and the child-form handlers.
        /// </summary>
        public SimpleRouteToOperationFormNew(AKUZ.Entities.MOVEMENTS_DIVISION_CARD card, POST post, DateTime currentDate)
        {
            this.InitializeComponent();

            this.cardClone = card;
            this.post = post;
            this.currentDate = currentDate;
           Epicrisbutton.Enabled =true;
        }

        /// <summary>
        /// Every handler reads and writes the route through this cast of the bound object. A bound
        /// object of another type makes the cast throw InvalidCastException.
        /// </summary>
        private ROUTE_TO_OPERATION RouteToOperation
        {
            get
            {
                return (ROUTE_TO_OPERATION)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Binds each control to an attribute path and registers it with Connect. The patient name
        /// and birthday labels follow the chain ambulance event → ambulance card → patient. The
        /// service box shows DisplayName and also fetches the service code and name.
        /// </summary>
        protected override void CustomInitControls()
        {          
            operation = new OperationPlannedForm();

            PatientLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            Connect(PatientLabel);
            AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(AgeLabel);

            MedicalServiceLinkBox.SetDataPath(ROUTE_TO_OPERATION.sipMedicalService);
            MedicalServiceLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
            MedicalServiceLinkBox.FetchAttributes = new PathsCollection(new Path(MEDICAL_SERVICE.siaCode));
            MedicalServiceLinkBox.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));

            // Preferred filter for the main service box. It starts with a Mod criterion on PayType
            // and then adds the performer condition and the publication window below, all under
            // this Criteria's default condition type.
            Criteria sortpay =new Criteria();
            MathOperator m = new MathOperator();
            m.Sign = MathOperator.MathOperationTypeToString(MathOperationType.Mod);
            m.Operand1 = new Path(MEDICAL_SERVICE.sichPayType);
            m.Operand2 = new ConstOperand(1);
            sortpay.Add(new Criterion(m, new ConstOperand(0), CriterionOperator.Greater));//не платная

            // Performer condition, an OR of two branches. The first is a service with no performer
            // LPU that is flagged common. The second is a service whose performer LPU code equals
            // the local LpuMain code, which requires LocalConfiguration.LpuMain to be set because
            // its Code is read here.
            Criteria filterCriteria = new Criteria(ConditionType.Or);

            Criteria filterCriteriaLevel1 = new Criteria(ConditionType.And);
            filterCriteriaLevel1.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            filterCriteriaLevel1.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));

            filterCriteria.Add(filterCriteriaLevel1);
            filterCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode),
                new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));//свой

            sortpay.Add(filterCriteria);

            // Publication window: the end date is after the Date part of currentDate, or there is
            // no end date. Because the operator is Greater, a service whose end date equals that
            // day is excluded.
            Criteria publicationCriteria = new Criteria(ConditionType.Or);
            publicationCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(this.currentDate.Date), CriterionOperator.Greater));
            publicationCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));

            sortpay.Add(publicationCriteria);

            MedicalServiceLinkBox.PreferredFilter = sortpay;

            // The hidden filter keeps only objects whose type inherits from one of the two named
            // entity types. MedicalServiceLinkBox_OnSelecting later overwrites HiddenFilter with
            // its own exists criterion.
            Criteria isHint = new Criteria(ConditionType.Or);
            isHint.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.VMP_SERVICE"), CriterionOperator.InheritedFrom));
            isHint.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.OPERATIONS"), CriterionOperator.InheritedFrom));
            MedicalServiceLinkBox.HiddenFilter = isHint;

            Connect(MedicalServiceLinkBox);

            RefferalCommentTextBox.SetDataPath(PRESCRIPTION_RECORD.siaRefferalComment);
            Connect(RefferalCommentTextBox);

            MkbLinkBox.SetDataPath(PRESCRIPTION_RECORD.siaMkb);
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox);
            MkbTextBox.SetDataPath(PRESCRIPTION_RECORD.siaDiagnosis);
            Connect(MkbTextBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            this.DivisionLinkBox.SetDataPath(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            Connect(DivisionLinkBox);
            this.StructureBedLinkBox.SetDataPath(new Path(ROUTE_TO_OPERATION.sipStructureBed, STRUCTURE_BED.siaName));
            Connect(StructureBedLinkBox);
            RouteDateDateBox.SetDataPath(PRESCRIPTION_RECORD.siaRouteDate);
            Connect(RouteDateDateBox);

            RouteTypeComboBox.SetDataPath(ROUTE_TO_OPERATION.sichAidType);
            Connect(RouteTypeComboBox);
            OperationDateBox.SetDataPath(ROUTE_TO_OPERATION.siaOperationPlannedDate);
            Connect(OperationDateBox);
            FullOperationNameTextBox.SetDataPath(ROUTE_TO_OPERATION.siaFullNameOperation);
            Connect(FullOperationNameTextBox);

            // Grid over the route's additional services. Its one column displays the service name
            // and edits the service reference through a link box, which is why
            // EditingControlShowing checks for VCLibLinkBox.
            AddServiceLibListView.SetDataPath(new Path(ROUTE_TO_OPERATION.sicRouteToOperationAddServices));
            AddServiceLibListView.Columns.Add(new DbcDataGridViewColumn(new Path(ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService,
    MEDICAL_SERVICE.siaName), new Path(ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService),
    typeof(VCLibLinkBox), null, null) { HeaderText = "Наименование", Width = 550 });


            Connect(AddServiceLibListView);

            // The planned-operation subform is bound to the route's planned operation link.
            // IsRouteView is set after Connect.
            this.operation.SetDataPath(ROUTE_TO_OPERATION.silPlannedOperation);
            Connect(this.operation);
            this.operation.IsRouteView = true;



            // The two workspace contexts lock the post, division and route date at initialisation.
            // Other Context values are handled once, inside RefreshData's first-refresh block.
            if (!string.IsNullOrEmpty(Context))
            {
                if ((Context == "DivisionDoctorWorkSpace") || (Context == "DutyDoctorWorkSpace"))
                {
                    PostLinkBox.ForceReadOnly = true;
                    DivisionLinkBox.ForceReadOnly = true;
                    RouteDateDateBox.ForceReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Sets control state from the route, then calls base.RefreshData to redraw the bound
        /// values. A linked SURGICAL_OPERATION with relationship type _2 counts as an existing
        /// protocol. That protocol disables the cancel/hold panel and turns the protocol button
        /// aquamarine. Without it, the panel is enabled and its captions follow IsCancelled and
        /// IsHold.
        /// </summary>
        public override void RefreshData()
        {          
            if (RouteToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2) == null)
            {
                panel2.Enabled = true;
            
                // The cancellation check comes first: when a cancellation exists, the hold caption
                // and RemoveHoldbutton keep whatever state they had before.
                if (IsCancelled())
                {
                    Otmenabutton.Text = "Причина отмены";
                }
                else
                {
                    Otmenabutton.Text = "Отмена операции";

                    // When a hold exists, RemoveHoldbutton is enabled. RemoveHoldOperation_Click
                    // still checks the author before it removes anything.
                    if (IsHold())
                    {
                        Holdbutton.Text = "Операция отложена";
                        RemoveHoldbutton.Enabled = true;
                    }
                    else
                    {
                        Holdbutton.Text = "Отложить операцию";
                        RemoveHoldbutton.Enabled = false;
                    }
                }
            }
            else
            {
                panel2.Enabled = false;
            }

            if (firstRefresh)
            {
                // The initial service is remembered only on the first refresh. Later changes go
                // through MedicalServiceLinkBox_OnEdited.
                if (RouteToOperation.MedicalService != null)
                {
                    this.oldService = RouteToOperation.MedicalService;
                }


                // A new route with no routing division takes the division of its Post, read
                // through a cast to POST. A division present here unlocks the service box and the
                // planned date further down.
                if (RouteToOperation.IsNew && this.RouteToOperation.RoutingDivision == null)
                {
                    this.RouteToOperation.RoutingDivision = ((POST)this.RouteToOperation.Post).Division;
                }

                // Context-specific settings, applied once. "operator" and "doctorform" lock the
                // post and the route date. "ReadOnly" sets the form-wide flag. "AddPayRoute" locks
                // the same two, brings the service box forward with focus and tab index 0, and
                // replaces its preferred filter with a paid-service filter. Any other value
                // changes nothing here.
                switch (Context)
                {
                    case "operator":
                        PostLinkBox.ForceReadOnly = true;
                        RouteDateDateBox.ForceReadOnly = true;
                        break;
                    case "ReadOnly":
                        ForceReadOnly = true;
                        break;
                    case "doctorform":
                        PostLinkBox.ForceReadOnly = true;
                        RouteDateDateBox.ForceReadOnly = true;
                        break;
                    case "AddPayRoute":
                        PostLinkBox.ForceReadOnly = true;
                        RouteDateDateBox.ForceReadOnly = true;

                        this.MedicalServiceLinkBox.Visible = true;
                        this.MedicalServiceLinkBox.Enabled = true;
                        this.MedicalServiceLinkBox.BringToFront();
                        this.MedicalServiceLinkBox.TabIndex = 0;
                        this.MedicalServiceLinkBox.Focus();
                        this.MedicalServiceLinkBox.Select();
                        Criteria sortpay =new Criteria();
                        // With a service relationship, the paid filter comes from the first
                        // relationship's physical contract. Cost category and contract are added
                        // to FetchAttributes and Fetch(false) runs before EventService.Contract is
                        // read, so those attributes are loaded. The contract's StartDate then
                        // builds the filter through GetFilterPaidMedicalService.
                        if (RouteToOperation.ServiceRelationShips.Count>0)
                        {
                            var service = (SERVICE_RELATION_SHIPS)RouteToOperation.ServiceRelationShips[0];
                            service.FetchAttributes.Add(new Path(SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract,
                           new StepAs("AKUZ.PHYSICAL_CONTRACT"), PAID_SERVICE_CONTRACT.sipCostCategory));
                            service.FetchAttributes.Add(new Path(SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract,
           new StepAs("AKUZ.PHYSICAL_CONTRACT"), PHYSICAL_CONTRACT.sipContract));                            
                            service.Fetch(false);

                            sortpay.Add(((CONTRACT)(PHYSICAL_CONTRACT)service.EventService.Contract).StartDate.Value.GetFilterPaidMedicalService
                                ((PHYSICAL_CONTRACT)service.EventService.Contract));
                            this.MedicalServiceLinkBox.PreferredFilter = sortpay;
                        }
                        else
                        {
                            // Without a relationship, the filter keeps services that have a
                            // PAID_SERVICE_COST child with a cost criterion against null. That
                            // child must belong to the local LpuMain or to the second LPU operand
                            // built from the entity name, and must be valid today. Valid today
                            // means either no end date and a start on or before today, or an end
                            // on or after today and a start on or before today.
                            CriterionChildExists c = new CriterionChildExists();
                            c.Path = MEDICAL_SERVICE.sicServiceCosts;
                            c.EntityName = "AKUZ.PAID_SERVICE_COST";
                            Criteria filter = new Criteria();
                            filter.Add(new Criterion(new Path(PAID_SERVICE_COST.siaCost), new ConstOperand(null), true));


                            Criteria sortLPU = new Criteria(ConditionType.Or);
                            sortLPU.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                            sortLPU.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));
                            filter.Add(sortLPU);

                            Criteria filterdate = new Criteria(ConditionType.Or);

                            Criteria sortiondate = new Criteria();
                            sortiondate.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(null)));

                            // Example: today is the 10th and a cost starts on the 1st. With no end
                            // date it passes the first branch. With an end on the 10th it passes
                            // the second branch. With an end on the 9th it fails both.
                            sortiondate.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                            filterdate.Add(sortiondate);

                            Criteria sortiondateSecond = new Criteria();
                            sortiondateSecond.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                            sortiondateSecond.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));

                            filterdate.Add(sortiondateSecond);

                            filter.Add(filterdate);

                            c.Condition = filter;

                            sortpay.Add( c);
                            this.MedicalServiceLinkBox.PreferredFilter = sortpay;
                        }                    
                        break;
                }

                // The flag is cleared only after the block completes. An exception inside the
                // block leaves it true, so the block runs again on the next refresh.
                firstRefresh = false;
            }
            
            // The same type-_2 surgical operation lookup decides the protocol button's look.
            // Aquamarine with a changed caption and an enabled delete button means a protocol
            // exists. Yellow with the delete button disabled means none exists, and the caption
            // set in the designer stays.
            if (this.RouteToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2) != null)
            {
                this.OperationResultButton.BackColor = Color.Aquamarine;                
                this.OperationResultButton.Text = "Описание операции";
                DeleteProtocolbutton.Enabled = true;
            }
            else
            {
                this.OperationResultButton.BackColor = Color.Yellow;
                DeleteProtocolbutton.Enabled = false;
            }

            // The epicrisis button keeps the same caption in both states. Only its colour and the
            // enabled state of DeletePredbutton show whether a preoperative epicrisis is linked.
            if (RouteToOperation.HospitalSummaryEpicris != null)
            {
                Epicrisbutton.BackColor = Color.Aquamarine;
                Epicrisbutton.Text = "Предоперационный эпикриз";
                DeletePredbutton.Enabled = true;
            }
            else
            {
                Epicrisbutton.BackColor = Color.Yellow;
                Epicrisbutton.Text = "Предоперационный эпикриз";
                DeletePredbutton.Enabled = false;
            }

            // Without a routing division, the service box and the planned date are locked.
            // MedicalServiceLinkBox_OnSelecting reads RoutingDivision's DivisionID to build its
            // filter.
            if (this.RouteToOperation.RoutingDivision == null)
            {
                this.MedicalServiceLinkBox.ForceReadOnly = true;
                this.OperationDateBox.ForceReadOnly = true;
            }
            else
            {
                this.MedicalServiceLinkBox.ForceReadOnly = false;
                this.OperationDateBox.ForceReadOnly = false;
            }

            // This check runs after the division check, so a planned operation re-locks the
            // planned date even when the division branch just unlocked it. The route date is
            // locked as well.
            if (this.RouteToOperation.PlannedOperation != null)
            {
                this.OperationDateBox.ForceReadOnly = true;
                this.RouteDateDateBox.ForceReadOnly = true;
            }
          
            // The flags are set before base.RefreshData. ApplyReadOnly then adds the form-wide
            // read-only flag on top of them.
            base.RefreshData();
            this.ApplyReadOnly();
        }

        /// <summary>
        /// Extends the base list with paths the handlers walk, so they are loaded together with the
        /// route. These include service specialities and indicators, planned operation staff and
        /// schedule, relationships, protocol stages, the epicrisis, the movement's division cards
        /// and the ambulance card. Dropping a path here can leave an attribute unloaded when
        /// RefreshData or a button handler reads it.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection collection = base.GetRequiredAttributes(context);

            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
                MEDICAL_SERVICE.sicMidicalServiceSpecialitys,
                MIDICAL_SERVICE_SPECIALITY.sipSpeciality,
                SPECIALITY.siaCode));
            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
               MEDICAL_SERVICE.sicMidicalServiceSpecialitys,
               MIDICAL_SERVICE_SPECIALITY.sipSpeciality,
               SPECIALITY.siaName));

            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
                         MEDICAL_SERVICE.sipPerformerLpu));

            collection.Add(new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators,
         PRESCRIPTION_RECORD_LINK_INDICATOR.sipResearchIndicator,
         RESEARCH_INDICATOR.siaIndicatorName));
            collection.Add(new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators,
          PRESCRIPTION_RECORD_LINK_INDICATOR.siaIndicatorWeigth));
            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
              MEDICAL_SERVICE.sicMedicalServiceLinkIndicators,
              MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator,
              RESEARCH_INDICATOR.siaIndicatorName));
            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
             MEDICAL_SERVICE.sicMedicalServiceLinkIndicators,
             MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator,
             RESEARCH_INDICATOR.siaAnnotation));
            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
            MEDICAL_SERVICE.sicMedicalServiceLinkIndicators,
            MEDICAL_SERVICE_LINK_INDICATOR.siaIndicatorWeigth));

            // Planned-operation chain used when a protocol is created. Staff posts and surgeon
            // types become participants. Plan date and time set the protocol's posting date and
            // begin time. The operation block's branch LPU sets MakeLpuMain.
            collection.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation));
            collection.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation,
               PLANNED_OPERATION.sicOperationLinkPosts,
               OPERATION_LINK_POST.sipPost,
               POST.sipWorker,
               WORKER.siaLastName));

            collection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
           EVENT_BASE.sipAmbulanceCard,
           AMBULANCE_CARD.sipCardLpu));

            // Relationship fields read by IsCancelled, IsHold, DeleteProtocolbutton_Click,
            // RemoveHoldOperation_Click and GetRelationMedicalRecord.
            collection.Add(new Path(MEDICAL_RECORD.sicRelationships,
              MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));      
            collection.Add(new Path(MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));            
            collection.Add(new Path(MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));

            collection.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation,
 PLANNED_OPERATION.siaOperationTime));
            collection.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation,

PLANNED_OPERATION.sipDayOperationPlan,
DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,
DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
            collection.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation,
PLANNED_OPERATION.sipDayOperationPlan,
DAY_OPERATION_PLAN.sipOperationBlock,
OPERATION_BLOCK.sipBranch,
BRANCH.sipLpuMain));

            collection.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation,
               PLANNED_OPERATION.sicOperationLinkPosts,
               OPERATION_LINK_POST.sipPost));
            collection.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation,
               PLANNED_OPERATION.sicOperationLinkPosts,
               OPERATION_LINK_POST.sichSurgeonType));

            // Service code, name and research type are copied into a new protocol by
            // OperationResultButton_Click.
            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
           MEDICAL_SERVICE.siaCode));
            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
           MEDICAL_SERVICE.siaName));
            collection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
           MEDICAL_SERVICE.sipResearchType));

            collection.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol));
            collection.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
            collection.Add(new Path(ROUTE_TO_OPERATION.silHospitalSummaryEpicris));
            // The routing division's branch LPU is the fallback for MakeLpuMain when there is no
            // planned operation.
            collection.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision,
                DIVISION.sipBranch,
                BRANCH.sipLpuMain));

            // The cancellation reason type is loaded through a typed step, so it applies only to
            // relationship links that are CANCEL_OPERATION.
            collection.Add(new Path(MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.CANCEL_OPERATION"),                               
                CANCEL_OPERATION.sichReasonType));


            // Protocol stage types, which are compared in Otmenabutton_Click before a cancellation
            // stage is appended.
            collection.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol,
                OPERATION_PROTOCOL.sicOperationProtocolStages,
                OPERATION_PROTOCOL_STAGE.sichStageType));

            // The movement's division cards, scanned by Epicrisbutton_Click for the one whose
            // episode ID matches the current card.
            collection.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement,
           MOVEMENT.sicMovementsDivisionCards));
            collection.Add(new Path(ROUTE_TO_OPERATION.siaFullNameOperation));

            collection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));

            return collection;
        }

        /// <summary>
        /// Adds one rule to the base validation: a medical service must be chosen. The message box
        /// appears even when base validation has already failed, and the result is then false.
        /// Otmenabutton_Click and HoldOperation_Click require true before they create a new record.
        /// </summary>
        public override bool IsValid()
        {
            bool isValid = base.IsValid();

            if (this.RouteToOperation.MedicalService == null)
            {
                MessageBox.Show("Не указано оперативное вмешательство", "Направление на оперативное лечение", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                isValid = false;
            }
            return isValid;
        }
           
        /// <summary>
        /// Uses |= so a control already locked by Context stays locked. The form-wide flag can only
        /// add locks to these five controls and never clears one.
        /// </summary>
        private void ApplyReadOnly()
        {
            MkbLinkBox.ForceReadOnly |= ForceReadOnly;
            MkbTextBox.ForceReadOnly |= ForceReadOnly;
            RefferalCommentTextBox.ForceReadOnly |= ForceReadOnly;
            RouteDateDateBox.ForceReadOnly |= ForceReadOnly;
            PostLinkBox.ForceReadOnly |= ForceReadOnly;
        }

        /// <summary>
        /// Copies the chosen MKB entry's name into the diagnosis text and refreshes only that text
        /// box. Clearing the code leaves the diagnosis text as it was.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                RouteToOperation.Diagnosis.Value = mkb.Name.Value;
                MkbTextBox.RefreshData();
            }
        }

        /// <summary>
        /// With no service, clears the full operation name along with the remembered service. With
        /// a service, remembers it and rebuilds the full name. It then marks the form dirty and
        /// refreshes, which re-evaluates the locks that depend on the service.
        /// </summary>
        private void MedicalServiceLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (RouteToOperation.MedicalService == null)
            {
                this.oldService = null;
                RouteToOperation.FullNameOperation.IsNull = true;
                RouteToOperation.MedicalService = null;
            }
            else
            {
                this.oldService = this.RouteToOperation.MedicalService;
                RouteToOperation.MedicalService = this.oldService;
                CreateFullNameOperation();
            }
            SetDirty();   
            RefreshData();
        }

        /// <summary>
        /// Builds the full name with one line per part, each ending in a period: the division
        /// service name first, then each additional service name in collection order. Example: a
        /// division service "Appendectomy" with one extra "Drainage" gives "Appendectomy." and
        /// "Drainage." on separate lines. With no DivisionService the result is an empty string,
        /// even if additional services exist, and that string overwrites any typed name.
        /// </summary>
        private void CreateFullNameOperation()
        {
            StringBuilder builder = new StringBuilder();
            if (RouteToOperation.DivisionService != null)
            {
                builder.Append(RouteToOperation.DivisionService.DivisionServiceName.Value);
                builder.AppendLine(".");
                if (RouteToOperation.RouteToOperationAddServices.Count > 0)
                {
                    foreach (ROUTE_TO_OPERATION_ADD_SERVICE item in RouteToOperation.RouteToOperationAddServices)
                    {
                        builder.Append(item.MedicalService.Name.Value);
                        builder.AppendLine(".");
                    }
                }
            }
            RouteToOperation.FullNameOperation.Value = builder.ToString();
            FullOperationNameTextBox.RefreshData();
        }


        /// <summary>
        /// Needs both a service and a routing division. A clone of the route is edited in the
        /// "RefferalFormMini" form and merged back with overwrite only when the form returns a
        /// route. A null return leaves the route untouched.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            if (RouteToOperation.MedicalService == null)
            {
                MessageBox.Show("Не указано оперативное вмешательство");
                return;
            }
            if (RouteToOperation.RoutingDivision == null)
            {
                MessageBox.Show("Не указано направляющее отделение");
                return;
            }

            var clone = (ROUTE_TO_OPERATION)RouteToOperation.Clone();
            clone = OpenFormProcess.Run(clone, true, "RefferalFormMini",this,null) as ROUTE_TO_OPERATION;

            if (clone != null)
            {
                this.RouteToOperation.MergeFrom(clone, MergeOverwriteMode.Overwrite);

                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Opens the existing protocol, which is the type-_2 linked surgical operation, with the
        /// card, post and date. When there is none, it builds a new SURGICAL_OPERATION from a clone
        /// of the route and opens that. The route changes only when the child form returns a
        /// result.
        /// </summary>
        private void OperationResultButton_Click(object sender, EventArgs e)
        {
            if (this.cardClone == null)
            {
                MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                return;
            }

            var _protocolOperation = RouteToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);

            if (_protocolOperation != null)
            {
                var process = OpenFormProcess.Create(_protocolOperation, true, null,this,null);
                if (cardClone != null)
                {
                    process.SetDataValue("CurrentCard", cardClone);
                    process.SetDataValue("CurrentPost", this.post);
                    process.SetDataValue("CurrentDate", this.currentDate);
                }
                // The result is looked up with the process object as the key. A non-null
                // SURGICAL_OPERATION marks the form dirty and refreshes it.
                _protocolOperation = process.Run()[process] as SURGICAL_OPERATION;

                if (_protocolOperation != null)
                {                  
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                // Without a bound route or a chosen service, the method returns after IsValid has
                // shown its message.
                this.IsValid();
                if (RouteToOperation==null)
                {
                    return;
                }
                if (RouteToOperation.MedicalService == null)
                {
                    return;
                }

                // The new protocol and its relationships are built on a clone, so a cancelled
                // child form leaves the real route and its relationships unchanged.
                var routeToOperation = (ROUTE_TO_OPERATION)this.RouteToOperation.Clone();

                var process = (SURGICAL_OPERATION)routeToOperation.Apartment.GetInstance("AKUZ.SURGICAL_OPERATION",true) ;
                                  
                // PostingDate and DateOut both start at today's date part. A planned operation
                // later replaces PostingDate with its plan date.
                process.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                process.DateOut.Value = LocalConfiguration.GetDateTime().Date;
                // The preoperative diagnosis and MKB are copied only when they are set on the
                // route.
                if (!routeToOperation.Diagnosis.IsNull)
                {
                    process.PredOperationDiagnosis.Value = routeToOperation.Diagnosis.Value;
                }
                if (!routeToOperation.Mkb.IsNull)
                {
                    process.PredOperationMKB.Value = routeToOperation.Mkb.Value;
                }          

                ((HOSPITAL_SERVICE)process).Research = routeToOperation.MedicalService;
                // The record name is the full operation name when that is not empty, and otherwise
                // the service's own name.
                if (routeToOperation.FullNameOperation.IsEmpty)
                {
                    ((HOSPITAL_RECORD)process).Name.Value = routeToOperation.MedicalService.Name.Value;
                }
                else
                {
                    ((HOSPITAL_RECORD)process).Name.Value = routeToOperation.FullNameOperation.Value;
                }
               
                ((HOSPITAL_RECORD)process).Division = routeToOperation.RoutingDivision;
                ((HOSPITAL_SERVICE)process).MakeDivision = routeToOperation.RoutingDivision;
                // ResearchType is fetched onto the clone's service before it is copied to the
                // protocol's Research.
                routeToOperation.FetchAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService,
                      MEDICAL_SERVICE.sipResearchType));
                routeToOperation.Fetch(false);
                if (routeToOperation.MedicalService.ResearchType != null)
                {
                    ((HOSPITAL_SERVICE)process).Research.ResearchType = routeToOperation.MedicalService.ResearchType;                    
                }

                // MakeLpuMain comes from the branch of the planned operation's block when that
                // branch has an LPU. Otherwise it comes from the routing division's branch.
                if (this.RouteToOperation.PlannedOperation != null && 
                    this.RouteToOperation.PlannedOperation.DayOperationPlan.OperationBlock.Branch.LpuMain != null)
                {
                    ((HOSPITAL_SERVICE)process).MakeLpuMain = this.RouteToOperation.PlannedOperation.DayOperationPlan.OperationBlock.Branch.LpuMain;
                }
                else
                {
                    ((HOSPITAL_SERVICE)process).MakeLpuMain = this.RouteToOperation.RoutingDivision.Branch.LpuMain;
                }
               
             
                // Two-way link: the protocol gets a relationship to the route clone and the clone
                // gets one to the protocol, both of type _2. That is the type RefreshData and
                // DeleteProtocolbutton_Click look for.
                var newEntityRelationRecord = (MEDICAL_RECORD_RELATIONSHIP)process.Relationships.AddNewChild();
                newEntityRelationRecord.MedicalRecordLink = routeToOperation;
                newEntityRelationRecord.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

                var newEntityRelationRoute = (MEDICAL_RECORD_RELATIONSHIP)routeToOperation.Relationships.AddNewChild();
                newEntityRelationRoute.MedicalRecordLink = process;
                newEntityRelationRoute.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

                // Each staff post on the planned operation becomes a participant with the same
                // surgeon type. The plan's date and time override the posting date and set the
                // begin time.
                if (this.RouteToOperation.PlannedOperation != null)
                {                
                    foreach (OPERATION_LINK_POST item in RouteToOperation.PlannedOperation.OperationLinkPosts)
                    {
                        var participatedOperation = (PARTICIPATED_OPERATION)process.ParticipatedOperations.AddNewChild();
                        participatedOperation.Post = item.Post;
                        participatedOperation.SurgeonType.Value = item.SurgeonType.Value;
                    }
                    process.PostingDate.Value = this.RouteToOperation.PlannedOperation.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value;
                    process.BeginTime.Value = this.RouteToOperation.PlannedOperation.OperationTime.Value;
                }
                process.Code.Value = routeToOperation.MedicalService.Code.Value;

                // Each additional service on the route becomes an accompanying service on the
                // protocol.
                foreach (ROUTE_TO_OPERATION_ADD_SERVICE item in RouteToOperation.RouteToOperationAddServices)
                {
                    ((ACCOMPANYING_SERVICE)process.AccompanyingServices.AddNewChild()).MedicalService=item.MedicalService;
                }

                // The protocol is added to the event, card and movement record lists and pointed
                // back at each of them, so it sits beside the route in all three.
                routeToOperation.AmbulanceEvent.AmbulanceRecords.Add(process);
                routeToOperation.AmbulanceCard.AmbulanceRecords.Add(process);
                routeToOperation.Movement.AmbulanceRecords.Add(process);
                process.Movement = routeToOperation.Movement;
                process.AmbulanceCard = routeToOperation.AmbulanceCard;
                process.AmbulanceEvent = routeToOperation.AmbulanceEvent;
                // The child form opens in this form's Context and receives the card, post and
                // date.
                var newProcess = OpenFormProcess.Create(process, true, this.Context,this,null);
                if (cardClone != null)
                {
                    newProcess.SetDataValue("CurrentCard", cardClone);
                    newProcess.SetDataValue("CurrentPost", this.post);
                    newProcess.SetDataValue("CurrentDate", this.currentDate);
                }


                // Here the result is read under the named default-result key. A non-null result
                // merges the clone, which carries the new relationship, into the route.
                process = newProcess.Run()["UIProcessParameters.DefaultResult"] as SURGICAL_OPERATION;

                if (process != null)
                {
                    this.RouteToOperation.MergeFrom(routeToOperation, MergeOverwriteMode.Overwrite);

                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }


        /// <summary>
        /// Finds the first relationship whose link is a SURGICAL_OPERATION of type _2 and asks for
        /// confirmation. It removes the card's epicrisis entry that matches the protocol's summary
        /// epicrisis, if there is one. It then nulls the link, removes the protocol from the
        /// movement's hospital records and removes the relationship from the route.
        /// </summary>
        private void DeleteProtocolbutton_Click(object sender, EventArgs e)
        {
            if (this.cardClone == null)
            {
                MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                return;
            }

            SURGICAL_OPERATION surgicalOperation = null;
            MEDICAL_RECORD_RELATIONSHIP rel = null;
            foreach (MEDICAL_RECORD_RELATIONSHIP relationship in RouteToOperation.Relationships)
            {

                var relLink = relationship.MedicalRecordLink as SURGICAL_OPERATION;

                if (relLink != null && relationship.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
                {
                    rel = relationship;
                    surgicalOperation = relLink;
                    break;
                }
            }
            if (surgicalOperation != null)
            {
                if (MessageBox.Show("Удаление протокола операции.Продолжить?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The protocol's epicrisis link is fetched before it is compared with the
                    // card's entries.
                    surgicalOperation.FetchAttributes.Add(SURGICAL_OPERATION.silHospitalSummaryEpicris);
                    surgicalOperation.Fetch(false);

                    var eps = surgicalOperation.HospitalSummaryEpicris;

                    if (eps != null)
                    {
                        CARD_EPICRISIS card = null;
                        foreach (CARD_EPICRISIS item in this.cardClone.CardEpicrisiss)
                        {
                            if (BaseObject.Equals(item.HospitalSummaryEpicris, eps))
                            {
                                card = item;
                                break;
                            }
                        }
                        this.cardClone.CardEpicrisiss.GetRealList().Remove(card);
                    }

                    rel.MedicalRecordLink = null;
                    this.RouteToOperation.Movement.HospitalRecords.Remove(surgicalOperation);
                    RouteToOperation.Relationships.Remove(rel);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Replaces the hidden filter with an exists criterion over
        /// OPERATION_DIVISION_LINK_RESEARCH. A link must exist whose operation-room division ID
        /// equals the routing division's ID, whose division service is for the route's structure
        /// bed, and whose division service end date is after today or unset. RoutingDivision must
        /// be non-null, because its DivisionID is read.
        /// </summary>
        private void MedicalServiceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            CriterionExists c = new CriterionExists();
            c.EntityName = "AKUZ.OPERATION_DIVISION_LINK_RESEARCH";
            Criteria selCriteria = new Criteria(ConditionType.And);
            selCriteria.Add(new Criterion(new Path(
                OPERATION_DIVISION_LINK_RESEARCH.sipOperationRoomLinkDivision,
                                                OPERATION_ROOM_LINK_DIVISION.sipDivision,
                                                DIVISION.siaDivisionID),
                                                new ConstOperand(RouteToOperation.RoutingDivision.DivisionID.Value)));
            selCriteria.Add(new Criterion(new Path(OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                                            DIVISION_SERVICE.sipStructureBed),
                                            new BaseObjectOperand(RouteToOperation.StructureBed, null)));
            Criteria dateCriteria = new Criteria(ConditionType.Or);
            dateCriteria.Add(new Criterion(new Path(OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                                            DIVISION_SERVICE.siaDateEnd),
                                            new ConstOperand(LocalConfiguration.GetDateTime().Date),
                                            CriterionOperator.Greater));
            dateCriteria.Add(new Criterion(new Path(OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                                            DIVISION_SERVICE.siaDateEnd),
                                            new ConstOperand(null)));
            selCriteria.Add(dateCriteria);
            c.Condition = selCriteria;

            MedicalServiceLinkBox.HiddenFilter = c;
        }

        /// <summary>
        /// Returns true at the first relationship that links to a CANCEL_OPERATION, whatever its
        /// relationship type. An empty relationship list gives false.
        /// </summary>
        private bool IsCancelled()
        {
            foreach (MEDICAL_RECORD_RELATIONSHIP item in RouteToOperation.Relationships)
            {
                if (item.MedicalRecordLink is CANCEL_OPERATION)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as IsCancelled, but matching HOLD_OPERATION links.
        /// </summary>
        private bool IsHold()
        {
            foreach (MEDICAL_RECORD_RELATIONSHIP item in RouteToOperation.Relationships)
            {
                if (item.MedicalRecordLink is HOLD_OPERATION)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With no cancellation and a valid form, creates a cancellation. When cancellations exist,
        /// opens each one for editing. When there is none but IsValid fails, nothing happens beyond
        /// IsValid's message.
        /// </summary>
        private void Otmenabutton_Click(object sender, EventArgs e)
        {
            List<MEDICAL_RECORD_RELATIONSHIP> relationshipCanceled = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(RouteToOperation.Relationships);
            if ((relationshipCanceled.Count == 0) && IsValid())
            {
                // The cancellation is built against a clone. It takes the clone's event resolved
                // in its own apartment through GetTheSame, and both sides get a relationship of
                // type ROUTE_TO_OPERATION_CANCEL_OPERATION.
                var clone = (ROUTE_TO_OPERATION)RouteToOperation.Clone();
                var clonecancel = (CANCEL_OPERATION)BaseObject.GetInstance("AKUZ.CANCEL_OPERATION", true);

                clonecancel.AmbulanceEvent = clone.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(clonecancel.Apartment);


                var rel = (MEDICAL_RECORD_RELATIONSHIP)clone.Relationships.AddNewChild();
                rel.MedicalRecordLink = clonecancel;
                rel.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;

                var rel1 = (MEDICAL_RECORD_RELATIONSHIP)clonecancel.Relationships.AddNewChild();
                rel1.MedicalRecordLink = clone;
                rel1.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;

                // The child form is opened with a path to the event's record list. A null result
                // means nothing is merged.
                clonecancel = OpenFormProcess.Run(clonecancel, true, this.Context, this,
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords)) as CANCEL_OPERATION;

                if (clonecancel != null)
                {
                    // If the protocol's actual stage is neither _0 nor at or beyond Finish and the
                    // user agrees, that stage is closed by the cancellation's author at its
                    // posting date. A new _0 stage then opens with the same post and time.
                    if (clone.OperationProtocol != null)
                    {
                        var stage = clone.OperationProtocol.GetActualStage(false, true);


                        if (stage != null && stage.StageType.Value != AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0 && stage.StageType.Value < AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType.Finish
                             && MessageBox.Show("Внести в протокол ведения операции Отмену операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            stage.ClosePost = clonecancel.Post;
                            stage.EndTime.Value = clonecancel.PostingDate.Value;

                            var newstage = (OPERATION_PROTOCOL_STAGE)clone.OperationProtocol.OperationProtocolStages.AddNewChild();
                            newstage.StageType.Value = AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0;
                            newstage.CreatePost = stage.ClosePost;
                            newstage.BeginTime.Value = stage.EndTime.Value;

                        }
                    }

                    // The clone is merged before the cancellation is added to the route's event
                    // records.
                    this.RouteToOperation.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                    this.RouteToOperation.AmbulanceEvent.AmbulanceRecords.Add(clonecancel);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            if (relationshipCanceled.Count > 0)
            {
                // Each cancellation relationship is cloned and its link edited. Only links that
                // come back non-null and modified are kept, after the same stage handling applied
                // to the clone's route side.
                List<BaseObject> objects = new List<BaseObject>();
                foreach (MEDICAL_RECORD_RELATIONSHIP item in relationshipCanceled)
                {
                    var itemclone = (MEDICAL_RECORD_RELATIONSHIP)item.Clone();
                    var obj = OpenFormProcess.Run(itemclone.MedicalRecordLink, true,
                        this.Context, this, 
                        new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                    if (obj != null && obj.IsModified())
                    {


                        var medRoute = (ROUTE_TO_OPERATION)itemclone.MedicalRecord;
                        if (medRoute.OperationProtocol != null)
                        {
                            var stage = medRoute.OperationProtocol.GetActualStage(false, true);


                            if (stage != null && stage.StageType.Value != AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0 && stage.StageType.Value < AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType.Finish
                                 && MessageBox.Show("Внести в протокол ведения операции Отмену операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                stage.ClosePost = ((CANCEL_OPERATION)itemclone.MedicalRecordLink).Post;
                                stage.EndTime.Value = ((CANCEL_OPERATION)itemclone.MedicalRecordLink).PostingDate.Value;

                                var newstage = (OPERATION_PROTOCOL_STAGE)medRoute.OperationProtocol.OperationProtocolStages.AddNewChild();
                                newstage.StageType.Value = AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0;
                                newstage.CreatePost = stage.ClosePost;
                                newstage.BeginTime.Value = stage.EndTime.Value;
                            }
                        }
                        objects.Add(itemclone);
                    }
                }

                // Each kept relationship's MedicalRecord, which is the route side, is merged back
                // into the route before a single SetDirty and refresh.
                if (objects.Count > 0)
                {
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in objects)
                    {
                        this.RouteToOperation.MergeFrom(item.MedicalRecord, MergeOverwriteMode.Overwrite);
                    }
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as Otmenabutton_Click with HOLD_OPERATION and the "HoldOperation"
        /// context, but leaves the protocol stages alone. The relationships carry the same type
        /// value as cancellations, and IsHold tells them apart by the link's class.
        /// </summary>
        private void HoldOperation_Click(object sender, EventArgs e)
        {
            var h = RouteToOperation;
            List<MEDICAL_RECORD_RELATIONSHIP> relationshipHold = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(h.Relationships);
            if ((relationshipHold.Count == 0) && IsValid())
            {
                var clone = (ROUTE_TO_OPERATION)h.Clone();

                var clonehold = (HOLD_OPERATION)BaseObject.GetInstance("AKUZ.HOLD_OPERATION", true);
                
                clonehold.AmbulanceEvent = clone.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(clonehold.Apartment);
                
                var rel = (MEDICAL_RECORD_RELATIONSHIP)clone.Relationships.AddNewChild();
                rel.MedicalRecordLink = clonehold;
                rel.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;

                var rel1 = (MEDICAL_RECORD_RELATIONSHIP)clonehold.Relationships.AddNewChild();
                rel1.MedicalRecordLink = clone;
                rel1.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;
              
                clonehold = OpenFormProcess.Run(clonehold, true, "HoldOperation", this, 
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, 
                    AMBULANCE_EVENT.sicAmbulanceRecords)) as HOLD_OPERATION;



                if (clonehold != null)
                {
                    h.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                    h.AmbulanceEvent.AmbulanceRecords.Add(clonehold);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                if (relationshipHold.Count > 0)
                {
                    // Existing holds are edited on relationship clones. Only those that return
                    // non-null and modified are merged back through their route side.
                    List<BaseObject> objects = new List<BaseObject>();
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in relationshipHold)
                    {
                        var itemclone = (MEDICAL_RECORD_RELATIONSHIP)item.Clone();
                        var obj = OpenFormProcess.Run(itemclone.MedicalRecordLink, true,
                            "HoldOperation", this,
                            new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                        if (obj != null && obj.IsModified())
                        {
                            objects.Add(itemclone);
                        }
                    }

                    if (objects.Count > 0)
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP item in objects)
                        {
                            h.MergeFrom(item.MedicalRecord, MergeOverwriteMode.Overwrite);
                        }
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Only the first hold is considered. Its author must equal the form's post, or a message
        /// stops the method. After confirmation, the hold leaves the route's relationships, the
        /// movement's record list and the event's record list.
        /// </summary>
        private void RemoveHoldOperation_Click(object sender, EventArgs e)
        {
            List<MEDICAL_RECORD_RELATIONSHIP> relationshipHold = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(RouteToOperation.Relationships);
            if (relationshipHold.Count > 0)
            {
                var hold = relationshipHold[0].MedicalRecordLink as HOLD_OPERATION;
                if (!BaseObject.Equals(hold.Post, post))
                {
                    MessageBox.Show("Только автор назначения может принять решение о удалении медицинских противопоказаний");
                    return;
                }
                if (MessageBox.Show("Удалить причины необходимости откладывания операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Matches are gathered into a new list first and removed afterwards, because
                    // removing from Relationships while enumerating it would change the collection
                    // under the foreach.
                    relationshipHold = new List<MEDICAL_RECORD_RELATIONSHIP>();
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in RouteToOperation.Relationships)
                    {
                        if (BaseObject.Equals(item.MedicalRecord, hold) ||
                            BaseObject.Equals(item.MedicalRecordLink, hold))
                        {
                            relationshipHold.Add(item);
                        }
                    }
                    for (int i = 0; i < relationshipHold.Count; i++)
                    {
                        this.RouteToOperation.Relationships.Remove(relationshipHold[i]);
                    }
                    this.RouteToOperation.Movement.AmbulanceRecords.GetRealList().Remove(hold);
                    this.RouteToOperation.AmbulanceEvent.AmbulanceRecords.Remove(hold);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// After a row is added with a selected item, the full operation name is rebuilt so it
        /// includes the new service.
        /// </summary>
        private void AddServiceLibListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            if (((VCLibListView)sender).SelectedObject != null)
            {
                ROUTE_TO_OPERATION_ADD_SERVICE liv = (ROUTE_TO_OPERATION_ADD_SERVICE)((VCLibListView)sender).SelectedObject;

                CreateFullNameOperation();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Preferred filter for the link box that edits a grid row. It uses the same pay, performer
        /// and publication criteria as the main service box, plus a requirement that the type
        /// inherits from the operations entity type. It is set on the sender, so each row's editor
        /// gets it.
        /// </summary>
        private void AddServiceLibListView_OnSelecting(object sender, EventArgs e)
        {         
            var libBox = (VCLibLinkBox)sender;

            Criteria sortpay = new Criteria();
            MathOperator m = new MathOperator();
            m.Sign = MathOperator.MathOperationTypeToString(MathOperationType.Mod);
            m.Operand1 = new Path(MEDICAL_SERVICE.sichPayType);
            m.Operand2 = new ConstOperand(1);
            sortpay.Add(new Criterion(m, new ConstOperand(0), CriterionOperator.Greater));//не платная

            Criteria filterCriteria = new Criteria(ConditionType.Or);

            Criteria filterCriteriaLevel1 = new Criteria(ConditionType.And);
            filterCriteriaLevel1.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            filterCriteriaLevel1.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));

            filterCriteria.Add(filterCriteriaLevel1);
            filterCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode),
                new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));//свой

            sortpay.Add(filterCriteria);
            sortpay.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.OPERATIONS"),
                CriterionOperator.InheritedFrom));

            Criteria publicationCriteria = new Criteria(ConditionType.Or);
            publicationCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(this.currentDate.Date), CriterionOperator.Greater));
            publicationCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
            sortpay.Add(publicationCriteria);

            libBox.PreferredFilter = sortpay;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Opens the preoperative epicrisis, creating it first when none is linked. It needs the
        /// card, a route date, and both MKB and diagnosis. The work is done on a clone, which is
        /// merged back only when the child form returns a result.
        /// </summary>
        private void Epicrisbutton_Click(object sender, EventArgs e)
        {
            if (this.cardClone == null)
            {
                MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                return;
            }

            if (this.RouteToOperation.RouteDate.IsNull)
            {
                MessageBox.Show("Не установлена дата направления");
                return;
            }
            if (this.RouteToOperation.Mkb.IsEmpty || RouteToOperation.Diagnosis.IsEmpty)
            {
                MessageBox.Show("Не установлен предоперационный диагноз");
                return;
            }

            var routeToOperation = (ROUTE_TO_OPERATION)this.RouteToOperation.Clone();


            var ep = routeToOperation.HospitalSummaryEpicris;

            if (ep == null)
            {
                // The division card is matched to the current card by episode ID. If no card
                // matches, the user is told and nothing is created.
                MOVEMENTS_DIVISION_CARD divCard = null;
                foreach (MOVEMENTS_DIVISION_CARD item in routeToOperation.Movement.MovementsDivisionCards)
                {
                    if (item.MedicalEpisodeID.Value == cardClone.MedicalEpisodeID.Value)
                    {
                        divCard = item;
                        break;
                    }
                }

                if (divCard == null)
                {
                    MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                    return;
                }

                // All attributes the new epicrisis is built from are added before a single
                // Fetch(false): movement, epicrises, emergency event card, diagnosis, division and
                // its post, bed, card epicrises and accompanying diseases.
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
    MOVEMENT.sicHospitalSummaryEpicriss));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
   MOVEMENT.siaMovementTimeDate));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
  MOVEMENT.sipEmergencyEvent,
  EVENT_BASE.sipAmbulanceCard));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaMkb));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaDiagnosis));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision,
                    DIVISION.sipPost));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));

                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicAssociatedAndComplicationDiseases,
  ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicAssociatedAndComplicationDiseases,

                       ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
                divCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicAssociatedAndComplicationDiseases,

       ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));



                divCard.Fetch(false);

                var movement = divCard.Movement;

                // The epicrisis is added as a child of the movement and registered in the
                // emergency event's records and epicrisis list. A CARD_EPICRISIS on the division
                // card points at it, and the route clone links to it.
                ep = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                ep.Movement = movement;
                ep.AmbulanceCard = movement.EmergencyEvent.AmbulanceCard;

                movement.EmergencyEvent.AmbulanceRecords.Add(ep);
                movement.EmergencyEvent.EpicrissCollection.Add(ep);
                ep.AmbulanceEvent = movement.EmergencyEvent;

                var cardepicrisis = (CARD_EPICRISIS)divCard.CardEpicrisiss.AddNewChild();
                cardepicrisis.HospitalSummaryEpicris = ep;
                ep.EpicrisisType.Value = (int)HospitalSummaryEpicrisType.PreoperativeEpicrisis;
                ep.Post = this.post;
                ep.Division = divCard.Division;
                ep.StructureBed = divCard.StructureBed;
                if (divCard.Division.Post != null)
                {
                    ep.DivisionHeaderPost = divCard.Division.Post;
                }
                routeToOperation.HospitalSummaryEpicris = ep;
                // DateEnd is the route's planned operation date when set, and currentDate
                // otherwise. DateBegin is the movement time. Creation and posting dates are both
                // currentDate, and RecordTime is the current local time.
                if (this.RouteToOperation.OperationPlannedDate.IsNull)
                {
                    ep.DateEnd.Value = currentDate;
                }
                else
                {
                    ep.DateEnd.Value = this.RouteToOperation.OperationPlannedDate.Value;
                }

                ep.DateBegin.Value = divCard.Movement.MovementTimeDate.Value;
                ep.CreateDate.Value = ep.PostingDate.Value = currentDate;
                ep.MedicalSertifcate.Value = HOSPITAL_SUMMARY_EPICRIS._MedicalSertifcate._0;
                ep.RecordTime.Value = LocalConfiguration.GetDateTime();

                // The main diagnosis takes the route's MKB and diagnosis text. Its registration
                // date is the route date and its post is the one selected in PostLinkBox.
                var epdiagnosis = (EPICRIS_DIAGNOSIS)ep.EpicrisDiagnosiss.AddNewChild();
                epdiagnosis.AmbulanceEvent = (AMBULANCE_EVENT)ep.Movement.EmergencyEvent;
                epdiagnosis.DiagnosisType.Value = (int)EpicrisDiagnosisType.ManinDiagnosis;

                epdiagnosis.Mkb.Value = RouteToOperation.Mkb.Value;
                epdiagnosis.Diagnosis.Value = RouteToOperation.Diagnosis.Value;
                epdiagnosis.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                epdiagnosis.RegistrationDate.Value = this.RouteToOperation.RouteDate.Value;
                epdiagnosis.Post = (POST)PostLinkBox.SelectedObject;
            }
            // The context depends on a module flag. When the template flag is on, the default
            // template is applied using the LPU of the form post's division's branch.
            string context = "HospitalDoctor";
            if (DoctorClientModule.HideOldDesignControls)
            {
                context = "OutHospitalEpicris";
            }
            if (HospitalARMSClientModule.UseDefaultExaminationTemplate)
            {
                ArmExtension.UseDefaultTemplate(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), ep, this.post.Division.Branch.LpuMain);
            }
            // The form opens with main controls blocked and the current card's episode ID. A
            // non-null result merges the clone, which now refers to the epicrisis.
            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(ep, true, context, this, 
                new Path(MOVEMENT.sicHospitalSummaryEpicriss));
            process.SetParameterValue("BlockMainControls", true);
            process.SetParameterValue("CurrentCard", ((MEDICAL_EPISODE)cardClone).MedicalEpisodeID.Value);
            if (process.Run()[process]!=null)
            {
                this.RouteToOperation.MergeFrom(routeToOperation, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        
        }

        /// <summary>
        /// After confirmation, removes the card's CARD_EPICRISIS entry that matches the route's
        /// epicrisis and clears the route's link. The epicrisis object is not removed from the
        /// movement here.
        /// </summary>
        private void DeletePredbutton_Click(object sender, EventArgs e)
        {
            if (this.cardClone == null)
            {
                MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                return;
            }

            if (RouteToOperation.HospitalSummaryEpicris != null)
            {
                if (MessageBox.Show("Удалить предоперационный эпикриз?", "Действия врача", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    CARD_EPICRISIS card = null;
                    foreach (CARD_EPICRISIS item in this.cardClone.CardEpicrisiss)
                    {
                        if (BaseObject.Equals(item.HospitalSummaryEpicris, RouteToOperation.HospitalSummaryEpicris))
                        {
                            card = item;
                            break;
                        }
                    }
                    this.cardClone.CardEpicrisiss.GetRealList().Remove(card);

                    RouteToOperation.HospitalSummaryEpicris = null;
                    this.RouteToOperation.AmbulanceEvent = this.RouteToOperation.AmbulanceEvent;

                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Each time an editing control appears, the selecting handler is removed and then added
        /// back only for MEDICAL_SERVICE link boxes. A reused editing control therefore never gets
        /// the handler twice, and other entities never get it.
        /// </summary>
        private void AddServiceLibListView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (AddServiceLibListView.EditingControl is VCLibLinkBox)
            {
                var liv = (VCLibLinkBox)AddServiceLibListView.EditingControl;
                liv.OnSelecting -= new EventHandler(this.AddServiceLibListView_OnSelecting);
                if (liv.Entity == "AKUZ.MEDICAL_SERVICE")
                {
                    liv.OnSelecting += new EventHandler(this.AddServiceLibListView_OnSelecting);
                }
            }
        }

        /// <summary>
        /// Disposes the component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with a fixed 627×716 size and FetchMode None. It wires the edit
        /// events of the MKB and service boxes, the six button clicks and the grid's
        /// EditingControlShowing.
        /// </summary>
        private void InitializeComponent()
        {
            PostLinkBox = new PriteTra.UI.PostLinkBox();
            RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
            label8 = new System.Windows.Forms.Label();
            MkbTextBox = new PriteTra.UI.DbcTextBox();
            label59 = new System.Windows.Forms.Label();
            MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            label6 = new System.Windows.Forms.Label();
            RefferalCommentTextBox = new PriteTra.UI.DbcTextBox();
            AgeLabel = new PriteTra.UI.DbcLabel();
            PatientLabel = new PriteTra.UI.DbcLabel();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            Epicrisbutton = new VCLib.WinForms.Controls.WinUIButton();
            panel2 = new System.Windows.Forms.Panel();
            Otmenabutton = new VCLib.WinForms.Controls.WinUIButton();
            RemoveHoldbutton = new VCLib.WinForms.Controls.WinUIButton();
            Holdbutton = new VCLib.WinForms.Controls.WinUIButton();
            RouteTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            label10 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            MedicalServiceLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            FullOperationNameTextBox = new PriteTra.UI.DbcTextBox();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            OperationResultButton = new VCLib.WinForms.Controls.WinUIButton();
            OperationDateBox = new PriteTra.UI.VCLibDateBox();
            DeleteProtocolbutton = new VCLib.WinForms.Controls.WinUIButton();
            label11 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            DivisionLinkBox = new PriteTra.UI.DbcLabel();
            StructureBedLinkBox = new PriteTra.UI.DbcLabel();
            label1 = new System.Windows.Forms.Label();
            DeletePredbutton = new VCLib.WinForms.Controls.WinUIButton();
            AddServiceLibListView = new PriteTra.UI.DbcDataGridView();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(AddServiceLibListView)).BeginInit();
            SuspendLayout();
            // 
            // PostLinkBox
            // 
            PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PostLinkBox.EnteredText = "";
            PostLinkBox.Location = new System.Drawing.Point(317, 618);
            PostLinkBox.Name = "PostLinkBox";
            PostLinkBox.Size = new System.Drawing.Size(304, 20);
            PostLinkBox.TabIndex = 9;
            // 
            // RouteDateDateBox
            // 
            RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            RouteDateDateBox.EditTextInShortDateFromat = true;
            RouteDateDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            RouteDateDateBox.Location = new System.Drawing.Point(120, 618);
            RouteDateDateBox.Name = "RouteDateDateBox";
            RouteDateDateBox.Size = new System.Drawing.Size(135, 20);
            RouteDateDateBox.TabIndex = 8;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label8.Location = new System.Drawing.Point(9, 620);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(99, 15);
            label8.TabIndex = 139;
            label8.Text = "Дата назначения";
            // 
            // MkbTextBox
            // 
            MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            MkbTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MkbTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            MkbTextBox.Location = new System.Drawing.Point(3, 29);
            MkbTextBox.Multiline = true;
            MkbTextBox.Name = "MkbTextBox";
            MkbTextBox.Size = new System.Drawing.Size(606, 52);
            MkbTextBox.TabIndex = 2;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label59.Location = new System.Drawing.Point(6, 7);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(52, 15);
            label59.TabIndex = 136;
            label59.Text = "Диагноз";
            label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MkbLinkBox.EnteredText = "";
            MkbLinkBox.Location = new System.Drawing.Point(64, 6);
            MkbLinkBox.Name = "MkbLinkBox";
            MkbLinkBox.Size = new System.Drawing.Size(120, 20);
            MkbLinkBox.TabIndex = 0;
            MkbLinkBox.OnEdited += MkbLinkBox_OnEdited;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label6.Location = new System.Drawing.Point(9, 491);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(164, 15);
            label6.TabIndex = 134;
            label6.Text = "Комментарии к назначению";
            // 
            // RefferalCommentTextBox
            // 
            RefferalCommentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            RefferalCommentTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            RefferalCommentTextBox.Location = new System.Drawing.Point(9, 507);
            RefferalCommentTextBox.Multiline = true;
            RefferalCommentTextBox.Name = "RefferalCommentTextBox";
            RefferalCommentTextBox.Size = new System.Drawing.Size(612, 47);
            RefferalCommentTextBox.TabIndex = 3;
            // 
            // AgeLabel
            // 
            AgeLabel.AutoSize = true;
            AgeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            AgeLabel.Location = new System.Drawing.Point(540, 11);
            AgeLabel.Name = "AgeLabel";
            AgeLabel.Size = new System.Drawing.Size(68, 17);
            AgeLabel.TabIndex = 3;
            AgeLabel.Text = "dbcLabel1";
            // 
            // PatientLabel
            // 
            PatientLabel.AutoSize = true;
            PatientLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            PatientLabel.Location = new System.Drawing.Point(80, 12);
            PatientLabel.Name = "PatientLabel";
            PatientLabel.Size = new System.Drawing.Size(68, 17);
            PatientLabel.TabIndex = 1;
            PatientLabel.Text = "dbcLabel1";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label5.Location = new System.Drawing.Point(6, 12);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 15);
            label5.TabIndex = 0;
            label5.Text = "ФИО";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label2.Location = new System.Drawing.Point(441, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(93, 15);
            label2.TabIndex = 2;
            label2.Text = "Дата рождения";
            // 
            // Epicrisbutton
            // 
            Epicrisbutton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            Epicrisbutton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            Epicrisbutton.BackColor = System.Drawing.Color.Aquamarine;
            Epicrisbutton.Border = true;
            Epicrisbutton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            Epicrisbutton.BorderSize = 1F;
            Epicrisbutton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            Epicrisbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            Epicrisbutton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            Epicrisbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
            Epicrisbutton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            Epicrisbutton.Location = new System.Drawing.Point(9, 560);
            Epicrisbutton.Name = "Epicrisbutton";
            Epicrisbutton.Radius = 4;
            Epicrisbutton.Size = new System.Drawing.Size(581, 23);
            Epicrisbutton.TabIndex = 4;
            Epicrisbutton.Text = "Предоперационный эпикриз";
            Epicrisbutton.UseVisualStyleBackColor = false;
            Epicrisbutton.Click += Epicrisbutton_Click;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.OldLace;
            panel2.Controls.Add(Otmenabutton);
            panel2.Controls.Add(RemoveHoldbutton);
            panel2.Controls.Add(Holdbutton);
            panel2.Location = new System.Drawing.Point(9, 676);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(612, 36);
            panel2.TabIndex = 141;
            // 
            // Otmenabutton
            // 
            Otmenabutton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            Otmenabutton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            Otmenabutton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            Otmenabutton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            Otmenabutton.Border = true;
            Otmenabutton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            Otmenabutton.BorderSize = 1F;
            Otmenabutton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            Otmenabutton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            Otmenabutton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            Otmenabutton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            Otmenabutton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            Otmenabutton.Location = new System.Drawing.Point(4, 8);
            Otmenabutton.Name = "Otmenabutton";
            Otmenabutton.Radius = 4;
            Otmenabutton.Size = new System.Drawing.Size(231, 22);
            Otmenabutton.TabIndex = 2;
            Otmenabutton.Text = "Отменить операцию";
            Otmenabutton.UseVisualStyleBackColor = true;
            Otmenabutton.Click += Otmenabutton_Click;
            // 
            // RemoveHoldbutton
            // 
            RemoveHoldbutton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            RemoveHoldbutton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            RemoveHoldbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            RemoveHoldbutton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            RemoveHoldbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RemoveHoldbutton.Border = true;
            RemoveHoldbutton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            RemoveHoldbutton.BorderSize = 1F;
            RemoveHoldbutton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            RemoveHoldbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            RemoveHoldbutton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            RemoveHoldbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
            RemoveHoldbutton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            RemoveHoldbutton.Image = AKUZ.Client.Properties.Resources.delete1;
            RemoveHoldbutton.Location = new System.Drawing.Point(584, 8);
            RemoveHoldbutton.Name = "RemoveHoldbutton";
            RemoveHoldbutton.Radius = 4;
            RemoveHoldbutton.Size = new System.Drawing.Size(25, 22);
            RemoveHoldbutton.TabIndex = 4;
            RemoveHoldbutton.UseVisualStyleBackColor = true;
            RemoveHoldbutton.Click += RemoveHoldOperation_Click;
            // 
            // Holdbutton
            // 
            Holdbutton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            Holdbutton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            Holdbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            Holdbutton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            Holdbutton.Border = true;
            Holdbutton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            Holdbutton.BorderSize = 1F;
            Holdbutton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            Holdbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            Holdbutton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            Holdbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            Holdbutton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            Holdbutton.Location = new System.Drawing.Point(385, 8);
            Holdbutton.Name = "Holdbutton";
            Holdbutton.Radius = 4;
            Holdbutton.Size = new System.Drawing.Size(193, 22);
            Holdbutton.TabIndex = 3;
            Holdbutton.Text = "Отложить операцию";
            Holdbutton.UseVisualStyleBackColor = true;
            Holdbutton.Click += HoldOperation_Click;
            // 
            // RouteTypeComboBox
            // 
            RouteTypeComboBox.ChoiceAttributeMode = true;
            RouteTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            RouteTypeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            RouteTypeComboBox.FormattingEnabled = true;
            RouteTypeComboBox.Location = new System.Drawing.Point(359, 4);
            RouteTypeComboBox.Name = "RouteTypeComboBox";
            RouteTypeComboBox.Size = new System.Drawing.Size(250, 23);
            RouteTypeComboBox.TabIndex = 1;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label10.Location = new System.Drawing.Point(6, 68);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(59, 15);
            label10.TabIndex = 136;
            label10.Text = "Профиль";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label7.Location = new System.Drawing.Point(6, 39);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(67, 15);
            label7.TabIndex = 136;
            label7.Text = "Отделение";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label4.Location = new System.Drawing.Point(268, 7);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 15);
            label4.TabIndex = 135;
            label4.Text = "Тип операции";
            // 
            // MedicalServiceLinkBox
            // 
            MedicalServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MedicalServiceLinkBox.EnteredText = "";
            MedicalServiceLinkBox.Location = new System.Drawing.Point(9, 108);
            MedicalServiceLinkBox.Name = "MedicalServiceLinkBox";
            MedicalServiceLinkBox.Size = new System.Drawing.Size(611, 20);
            MedicalServiceLinkBox.TabIndex = 0;
            MedicalServiceLinkBox.OnEdited += MedicalServiceLinkBox_OnEdited;
            // 
            // FullOperationNameTextBox
            // 
            FullOperationNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FullOperationNameTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            FullOperationNameTextBox.Location = new System.Drawing.Point(9, 339);
            FullOperationNameTextBox.Multiline = true;
            FullOperationNameTextBox.Name = "FullOperationNameTextBox";
            FullOperationNameTextBox.Size = new System.Drawing.Size(612, 58);
            FullOperationNameTextBox.TabIndex = 2;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label12.Location = new System.Drawing.Point(6, 320);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(302, 15);
            label12.TabIndex = 136;
            label12.Text = "Полное наименование оперативного вмешательства";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label13.Location = new System.Drawing.Point(6, 89);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(62, 15);
            label13.TabIndex = 136;
            label13.Text = "Операция";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label14.Location = new System.Drawing.Point(6, 134);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(182, 15);
            label14.TabIndex = 137;
            label14.Text = "Дополнительные манипуляции";
            // 
            // OperationResultButton
            // 
            OperationResultButton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            OperationResultButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            OperationResultButton.BackColor = System.Drawing.Color.Aquamarine;
            OperationResultButton.Border = true;
            OperationResultButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            OperationResultButton.BorderSize = 1F;
            OperationResultButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            OperationResultButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            OperationResultButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            OperationResultButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            OperationResultButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            OperationResultButton.Location = new System.Drawing.Point(9, 646);
            OperationResultButton.Name = "OperationResultButton";
            OperationResultButton.Radius = 4;
            OperationResultButton.Size = new System.Drawing.Size(581, 23);
            OperationResultButton.TabIndex = 10;
            OperationResultButton.Text = "Протокол операции";
            OperationResultButton.UseVisualStyleBackColor = false;
            OperationResultButton.Click += OperationResultButton_Click;
            // 
            // OperationDateBox
            // 
            OperationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            OperationDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OperationDateBox.Location = new System.Drawing.Point(199, 589);
            OperationDateBox.Name = "OperationDateBox";
            OperationDateBox.Size = new System.Drawing.Size(291, 21);
            OperationDateBox.TabIndex = 6;
            // 
            // DeleteProtocolbutton
            // 
            DeleteProtocolbutton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            DeleteProtocolbutton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeleteProtocolbutton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            DeleteProtocolbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            DeleteProtocolbutton.Border = true;
            DeleteProtocolbutton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeleteProtocolbutton.BorderSize = 1F;
            DeleteProtocolbutton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            DeleteProtocolbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            DeleteProtocolbutton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            DeleteProtocolbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
            DeleteProtocolbutton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            DeleteProtocolbutton.Image = AKUZ.Client.Properties.Resources.delete1;
            DeleteProtocolbutton.Location = new System.Drawing.Point(596, 646);
            DeleteProtocolbutton.Name = "DeleteProtocolbutton";
            DeleteProtocolbutton.Radius = 4;
            DeleteProtocolbutton.Size = new System.Drawing.Size(25, 22);
            DeleteProtocolbutton.TabIndex = 11;
            DeleteProtocolbutton.UseVisualStyleBackColor = true;
            DeleteProtocolbutton.Click += DeleteProtocolbutton_Click;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label11.Location = new System.Drawing.Point(10, 592);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(189, 15);
            label11.TabIndex = 135;
            label11.Text = "Запланированная дата операции";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.SystemColors.Control;
            panel4.Controls.Add(MkbLinkBox);
            panel4.Controls.Add(MkbTextBox);
            panel4.Controls.Add(RouteTypeComboBox);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(label59);
            panel4.Location = new System.Drawing.Point(9, 403);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(612, 83);
            panel4.TabIndex = 141;
            // 
            // DivisionLinkBox
            // 
            DivisionLinkBox.AutoSize = true;
            DivisionLinkBox.Location = new System.Drawing.Point(80, 40);
            DivisionLinkBox.Name = "DivisionLinkBox";
            DivisionLinkBox.Size = new System.Drawing.Size(68, 17);
            DivisionLinkBox.TabIndex = 1;
            DivisionLinkBox.Text = "dbcLabel1";
            // 
            // StructureBedLinkBox
            // 
            StructureBedLinkBox.AutoSize = true;
            StructureBedLinkBox.Location = new System.Drawing.Point(80, 69);
            StructureBedLinkBox.Name = "StructureBedLinkBox";
            StructureBedLinkBox.Size = new System.Drawing.Size(68, 17);
            StructureBedLinkBox.TabIndex = 1;
            StructureBedLinkBox.Text = "dbcLabel1";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label1.Location = new System.Drawing.Point(267, 620);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 15);
            label1.TabIndex = 139;
            label1.Text = "Врач";
            // 
            // DeletePredbutton
            // 
            DeletePredbutton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            DeletePredbutton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeletePredbutton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            DeletePredbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            DeletePredbutton.Border = true;
            DeletePredbutton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeletePredbutton.BorderSize = 1F;
            DeletePredbutton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            DeletePredbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            DeletePredbutton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            DeletePredbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
            DeletePredbutton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            DeletePredbutton.Image = AKUZ.Client.Properties.Resources.delete1;
            DeletePredbutton.Location = new System.Drawing.Point(596, 560);
            DeletePredbutton.Name = "DeletePredbutton";
            DeletePredbutton.Radius = 4;
            DeletePredbutton.Size = new System.Drawing.Size(25, 23);
            DeletePredbutton.TabIndex = 5;
            DeletePredbutton.UseVisualStyleBackColor = true;
            DeletePredbutton.Click += DeletePredbutton_Click;
            // 
            // AddServiceLibListView
            // 
            AddServiceLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            AddServiceLibListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            AddServiceLibListView.Context = null;
            AddServiceLibListView.DataObject = null;
            AddServiceLibListView.ForceEditable = false;
            AddServiceLibListView.ForceReadOnly = false;
            AddServiceLibListView.Location = new System.Drawing.Point(9, 152);
            AddServiceLibListView.Name = "AddServiceLibListView";
            AddServiceLibListView.ParentControl = null;
            AddServiceLibListView.Size = new System.Drawing.Size(611, 165);
            AddServiceLibListView.StyleType = null;
            AddServiceLibListView.TabIndex = 142;
            AddServiceLibListView.EditingControlShowing += AddServiceLibListView_EditingControlShowing;
            // 
            // SimpleRouteToOperationFormNew
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(AddServiceLibListView);
            Controls.Add(DeletePredbutton);
            Controls.Add(DeleteProtocolbutton);
            Controls.Add(panel2);
            Controls.Add(Epicrisbutton);
            Controls.Add(OperationResultButton);
            Controls.Add(RefferalCommentTextBox);
            Controls.Add(panel4);
            Controls.Add(label6);
            Controls.Add(FullOperationNameTextBox);
            Controls.Add(OperationDateBox);
            Controls.Add(label12);
            Controls.Add(label10);
            Controls.Add(PostLinkBox);
            Controls.Add(MedicalServiceLinkBox);
            Controls.Add(label11);
            Controls.Add(label7);
            Controls.Add(RouteDateDateBox);
            Controls.Add(label1);
            Controls.Add(label8);
            Controls.Add(AgeLabel);
            Controls.Add(label14);
            Controls.Add(StructureBedLinkBox);
            Controls.Add(DivisionLinkBox);
            Controls.Add(PatientLabel);
            Controls.Add(label5);
            Controls.Add(label13);
            Controls.Add(label2);
            FetchMode = PriteTra.UI.FetchMode.None;
            MaximumSize = new System.Drawing.Size(627, 716);
            MinimumSize = new System.Drawing.Size(627, 716);
            Name = "SimpleRouteToOperationFormNew";
            Size = new System.Drawing.Size(627, 716);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            panel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(AddServiceLibListView)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
