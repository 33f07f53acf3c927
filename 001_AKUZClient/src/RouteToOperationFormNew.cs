/*
 * Binds the controls of a ROUTE_TO_OPERATION editor to the record's attributes and keeps the
 * record's linked records in step with user actions. CustomInitControls sets the data paths once.
 * RefreshData does one-time setup on its first call: service filters, defaults for a new record,
 * and read-only rules per Context. Every call then recolours the action buttons and re-applies
 * read-only flags. Most action handlers clone the record, build new child records on the clone,
 * open them in a child form through OpenFormProcess, and merge the clone back with overwrite only
 * when the form returns a result, followed by SetDirty and RefreshData. The constructor's card,
 * post and date are shared by these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;

using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Client.Config;
using VCLib.Common.TypeKeys;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using VCLib.Common;
using VCLib.Client.ClientEnv;
using VCLib.Client.Reports.WinFormsReport;
using VCLib.Client.UI.Majors.Teleport;
using VCLib.Expressions;
using System.Linq;
using AKUZ.Common.Extensions;
using AKUZ.Entities.Extensions;
using PriteTra.Common.Fields;
using System.Xml.Serialization;
using PriteTra.Client.ClientEnv;
using PriteTra.UI;
using PriteTra.UI.Common;
using VMP.Client;
using VMP.Client.CalculationIndex;
using VMP.Client.Entities.CalculationIndex;
using VMP.Client.ServiceImplementationTypes.MedicalServices.OperationServices;
using VMP.Client.ServiceImplementationTypes.MedicalServices.OperationServices.TKeys;
using VMP.Client.TKeys;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание направления на операцию с различными условиями доступности 
	/// </summary>
	public partial class RouteToOperationFormNew : AKUZDataForm
	{

        /// <summary>
        /// Division card passed to the constructor. The protocol, epicrisis and delete handlers
        /// refuse to act while it is null. Its MedicalEpisodeID picks the movement's division card
        /// for a new epicrisis, and its CardEpicrisiss list is edited when an epicrisis is deleted.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD cardClone;
        /// <summary>
        /// Passed to child forms as "CurrentDate". It is the creation and posting date of a new
        /// epicrisis, and that epicrisis's DateEnd when no planned operation date is set.
        /// </summary>
        private DateTime currentDate;
        /// <summary>
        /// Acting post. It opens and closes the base protocol stage, becomes the author of a new
        /// epicrisis, is handed to child forms, and is the only post allowed to remove a hold.
        /// </summary>
        private POST post;
        /// <summary>
        /// Last medical service seen. It is captured on the first refresh, replaced on each service
        /// edit, and cleared when the service is cleared.
        /// </summary>
        private MEDICAL_SERVICE oldService;
        /// <summary>
        /// Gates the one-time block in RefreshData. Once it is false, the many RefreshData calls
        /// made by the handlers only update button states and read-only flags.
        /// </summary>
        bool firstRefresh = true;
        /// <summary>
        /// Nested planned-operation form. CustomInitControls replaces this instance with a fresh
        /// one before binding it.
        /// </summary>
        OperationPlannedForm operation = new OperationPlannedForm();

        /// <summary>
        /// InitializeComponent has to run before any control is touched. The three arguments are
        /// only stored here and are read later by the button handlers.
        /// </summary>
        public RouteToOperationFormNew(MOVEMENTS_DIVISION_CARD card,POST post,DateTime currentDate )
		{
			InitializeComponent();
			cardClone = card;
            this.post = post;
            this.currentDate = currentDate;
            Epicrisbutton.Enabled = true;
        }

        /// <summary>
        /// Описание операции
        /// </summary>
        private ROUTE_TO_OPERATION RouteToOperation
        {
            // Every member reads the record through this cast. A data object of another type makes
            // the explicit cast throw InvalidCastException, while a null data object yields null.
            get { return (ROUTE_TO_OPERATION) DataObjectAtPath; }
        }

		/// <summary>
		/// Инициализирует контролы формы
		/// </summary>
		protected override void CustomInitControls()
		{
            // A new nested form is created on each initialisation, so the bindings below always go
            // onto an unbound instance.
            operation = new OperationPlannedForm();

            // Patient name is reached through the record's ambulance event, its ambulance card and
            // the patient. As with every binding in this method, the path is set before Connect is
            // called.
            PatientLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            Connect(PatientLabel);

            // Despite its name, AgeLabel shows the patient's stored birthday; no age is computed
            // here.
            AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(AgeLabel);

            // Free-text information about the referral. The designer marks this box ForceReadOnly.
            InformationTextBox.SetDataPath(new Path(ROUTE_TO_OPERATION.siaActualInformation));
            Connect(InformationTextBox);
            
            // Shows the name of the medical service the record currently points to, which
            // MedicalServiceLinkBox_OnEdited keeps in step with the chosen division service.
            RsearchNameLabel.SetDataPath(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
			Connect(RsearchNameLabel);
			
            // Bound to DivisionService, not MedicalService. The edit handler copies the division
            // service's medical service into the record, so the two stay consistent only through
            // that handler.
            MedicalServiceLinkBox.SetDataPath(ROUTE_TO_OPERATION.sipDivisionService);
            // Code and name of the medical service, plus the division service name, are fetched
            // with each candidate so the display lexem and search columns can be shown without
            // further loads.
            MedicalServiceLinkBox.FetchAttributes = new PathsCollection(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
            MedicalServiceLinkBox.FetchAttributes.Add(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            MedicalServiceLinkBox.FetchAttributes.Add(new Path(DIVISION_SERVICE.siaDivisionServiceName));
            // Users can search by division service name or by medical service code.
            MedicalServiceLinkBox.SetSearchPath(new PathsList(new Path(DIVISION_SERVICE.siaDivisionServiceName), new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode)));
            MedicalServiceLinkBox.DisplayLexem = new Path(DIVISION_SERVICE.siaDivisionServiceName);
			// First filter: the medical service's type inherits from AKUZ.VMP_SERVICE or from
			// OPERATIONS. RefreshData replaces this filter on its first call with one also limited
			// by division, bed structure and end date.
			Criteria criterion = new Criteria(ConditionType.Or);
            criterion.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService,BaseObject.SSObjectTypeID),new ConstOperand("AKUZ.VMP_SERVICE"),CriterionOperator.InheritedFrom));
            criterion.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand(OPERATIONS._Entity), CriterionOperator.InheritedFrom));
			MedicalServiceLinkBox.HiddenFilter = criterion;
			Connect(MedicalServiceLinkBox);

            // The comment, MKB, diagnosis and post are bound through paths declared on
            // PRESCRIPTION_RECORD and MEDICAL_RECORD, and they are applied to the same data object
            // as the ROUTE_TO_OPERATION paths.
            RefferalCommentTextBox.SetDataPath(PRESCRIPTION_RECORD.siaRefferalComment);
            Connect(RefferalCommentTextBox);

            MkbLinkBox.SetDataPath(PRESCRIPTION_RECORD.siaMkb);
            // The MKB name is fetched with the selection so MkbLinkBox_OnEdited can copy it into
            // the diagnosis text without another load.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox);

            MkbTextBox.SetDataPath(PRESCRIPTION_RECORD.siaDiagnosis);
            Connect(MkbTextBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            // DivisionLinkBox and StructureBedLinkBox are DbcLabel controls. They only display the
            // names of the routing division and of the bed structure.
            DivisionLinkBox.SetDataPath(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
			Connect(DivisionLinkBox);

			StructureBedLinkBox.SetDataPath(new Path(ROUTE_TO_OPERATION.sipStructureBed, STRUCTURE_BED.siaName));
			Connect(StructureBedLinkBox);

			RouteDateDateBox.SetDataPath(PRESCRIPTION_RECORD.siaRouteDate);
			Connect(RouteDateDateBox);

			// Type of aid, chosen from the attribute's list of choices.
			RouteTypeComboBox.SetDataPath(ROUTE_TO_OPERATION.sichAidType);
			Connect(RouteTypeComboBox);

			// Planned operation date. RefreshData locks it when there is no routing division or
			// when the record already has a planned operation.
			OperationDateBox.SetDataPath(ROUTE_TO_OPERATION.siaOperationPlannedDate);
            Connect(OperationDateBox);

            FullOperationNameTextBox.SetDataPath(ROUTE_TO_OPERATION.siaFullNameOperation);
            Connect(FullOperationNameTextBox);

            // Grid of additional services with one column. Its cell editor is a VCLibLinkBox over
            // the service, which gets a search filter through
            // AddServiceLibListView_EditingControlShowing.
            AddServiceLibListView.SetDataPath(new Path(ROUTE_TO_OPERATION.sicRouteToOperationAddServices));
            AddServiceLibListView.Columns.Add(new DbcDataGridViewColumn(new Path(ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName),new Path(ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService),typeof(VCLibLinkBox)) { HeaderText = "Наименование", Width = 550 });

            Connect(AddServiceLibListView);

            // The nested planned-operation form is bound to the PlannedOperation link and shown in
            // route view mode.
            operation.SetDataPath(ROUTE_TO_OPERATION.silPlannedOperation);
            Connect(operation);

            operation.IsRouteView = true;            

            // In the two workspace contexts, the post, division and route date are locked. Nothing
            // in this class ever sets these flags back to false.
            if (!String.IsNullOrEmpty(Context))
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
		/// On the first call it builds the service filter, fills defaults for a new record and
		/// applies Context rules. On every call it updates the button colours and enabled states
		/// and the read-only flags, then calls base.RefreshData and ApplyReadOnly.
		/// </summary>
		public override void RefreshData()
		{
		    
            // Everything down to the assignment firstRefresh = false belongs to this block,
            // including the oldService capture, the new-record defaults and the Context switch.
            if (firstRefresh)
            {
                // Filter: (medical service DateEnd after today OR division service DateEnd null)
                // AND the division ID equals the routing division's AND the bed structure equals
                // the record's AND the service type inherits VMP or OPERATIONS. Example, today
                // being the 10th: a service whose medical service ends on the 9th and whose
                // division service has a DateEnd is excluded.
                Criteria outerCriteria = new Criteria();
                Criteria researchDateCriteria = new Criteria(ConditionType.Or);
                researchDateCriteria.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
                researchDateCriteria.Add(new Criterion(new Path(DIVISION_SERVICE.siaDateEnd), new ConstOperand(null)));
                outerCriteria.Add(researchDateCriteria);

                // Reads the routing division's ID directly, so this line needs RoutingDivision to
                // be set when the first refresh runs.
                outerCriteria.Add(new Criterion(new Path(DIVISION_SERVICE.sipDivision, DIVISION.siaDivisionID), new ConstOperand(RouteToOperation.RoutingDivision.DivisionID.Value)));
                outerCriteria.Add(new Criterion(new Path(DIVISION_SERVICE.sipStructureBed), new BaseObjectOperand(RouteToOperation.StructureBed)));
                Criteria innerCriteria = new Criteria(ConditionType.Or);
                innerCriteria.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.VMP_SERVICE"), CriterionOperator.InheritedFrom));
                innerCriteria.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand(OPERATIONS._Entity), CriterionOperator.InheritedFrom));
                outerCriteria.Add(innerCriteria);
                MedicalServiceLinkBox.HiddenFilter = outerCriteria;

            // A null service leaves oldService unchanged.
            if (RouteToOperation.MedicalService != null)
            {
                oldService = RouteToOperation.MedicalService;
            }

            // Defaults for an unsaved record: the routing division falls back to the post's
            // division, and a protocol is created if none exists yet.
            if (RouteToOperation.IsNew)
            {
                if (RouteToOperation.RoutingDivision == null)
                {
                    RouteToOperation.RoutingDivision = RouteToOperation.Post.Division;
                }
                if (RouteToOperation.OperationProtocol == null)
                {
                    // The protocol is created in the record's apartment and linked both ways. Its
                    // creation time is the current configured time.
                    var instance = (OPERATION_PROTOCOL)RouteToOperation.Apartment.GetInstance(OPERATION_PROTOCOL._Entity, true);
                    RouteToOperation.OperationProtocol = instance;
                    instance.RouteToOperation = RouteToOperation;
                    instance.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                    // Base stage of type _1 is opened and closed by the post and ends two seconds
                    // after it begins. Stage _2 starts at that end and is left open. Example:
                    // begin 10:00:00, end 10:00:02, stage _2 begins 10:00:02.
                    OPERATION_PROTOCOL_STAGE baseStage = (OPERATION_PROTOCOL_STAGE)instance.OperationProtocolStages.AddNewChild();
                    baseStage.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._1;
                    baseStage.CreatePost = post;
                    baseStage.BeginTime.Value = LocalConfiguration.GetDateTime();
                    baseStage.ClosePost = post;
                    baseStage.EndTime.Value = LocalConfiguration.GetDateTime().AddSeconds(2);
                    OPERATION_PROTOCOL_STAGE preopStage = (OPERATION_PROTOCOL_STAGE)instance.OperationProtocolStages.AddNewChild();
                    preopStage.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._2;
                    preopStage.CreatePost = baseStage.ClosePost;
                    preopStage.BeginTime.Value = baseStage.EndTime.Value;
                    // Only the information box is refreshed here; the other controls are refreshed
                    // by base.RefreshData at the end.
                    InformationTextBox.RefreshData();
                }
            }

            // "operator" and "doctorform" lock the post and route date. "ReadOnly" locks the whole
            // form, and ApplyReadOnly then spreads that to five controls. "AddPayRoute" also
            // brings the service box forward and gives it a paid-service filter. Any other Context
            // changes nothing here.
            switch(Context)
            {
                case "operator":
                {
                    PostLinkBox.ForceReadOnly = true;
                    RouteDateDateBox.ForceReadOnly = true;
                    break;
                }
                case "ReadOnly":
                {
                    this.ForceReadOnly = true;
                    break;
                }
                 case "doctorform":
                 {
                    PostLinkBox.ForceReadOnly = true;
                    RouteDateDateBox.ForceReadOnly = true;
                     break;
                 }
                case "AddPayRoute":
                    {
                        PostLinkBox.ForceReadOnly = true;
                        RouteDateDateBox.ForceReadOnly = true;
                        MedicalServiceLinkBox.Visible = true;
                        MedicalServiceLinkBox.Enabled = true;
                        MedicalServiceLinkBox.BringToFront();
                        MedicalServiceLinkBox.TabIndex = 0;
                        MedicalServiceLinkBox.Focus();
                        MedicalServiceLinkBox.Select();
                        // The paid-service filter depends on the record's service relationships.
                        // With at least one, it is built from the first relationship's contract.
                        // With none, it requires a current paid cost.
                        Criteria addCriteria = new Criteria();
                        if(RouteToOperation.ServiceRelationShips.Count>0)
                        {
                            var relShip = (SERVICE_RELATION_SHIPS)RouteToOperation.ServiceRelationShips[0];
                            // The contract's cost category and nested contract are fetched before
                            // the contract's StartDate and the physical contract are passed to
                            // GetFilterPaidMedicalService.
                            relShip.FetchAttributes.Add(new Path(SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract, new StepAs(PHYSICAL_CONTRACT._Entity),PAID_SERVICE_CONTRACT.sipCostCategory));
                            relShip.FetchAttributes.Add(new Path(SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract, new StepAs(PHYSICAL_CONTRACT._Entity), PHYSICAL_CONTRACT.sipContract));
                            relShip.Fetch();

                            addCriteria.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(((CONTRACT)relShip.EventService.Contract).StartDate.Value, (PHYSICAL_CONTRACT)relShip.EventService.Contract));
                            MedicalServiceLinkBox.PreferredFilter = addCriteria;
                        }
                        else
                        {
                            // The service must have a PAID_SERVICE_COST child that matches
                            // criteria_. That means a Cost criterion against null with the extra
                            // true flag, an LpuMain equal to the local one or null, and a date
                            // range covering today.
                            CriterionChildExists isCriterionChildExists_ = new CriterionChildExists();
							isCriterionChildExists_.Path = MEDICAL_SERVICE.sicServiceCosts;
							isCriterionChildExists_.EntityName = PAID_SERVICE_COST._Entity;

							Criteria criteria_ = new Criteria();
							criteria_.Add(new Criterion(new Path(PAID_SERVICE_COST.siaCost), new ConstOperand(null), true));
							Criteria ORCriteria_ = new Criteria(ConditionType.Or);
							ORCriteria_.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
							ORCriteria_.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand(LPU_MAIN._Entity, null)));
							criteria_.Add(ORCriteria_);
							// Date test: either DateEnd is null and Date is on or before today, or
							// DateEnd is on or after today and Date is on or before today. Example
							// on the 10th: a cost from the 1st with no end matches; a cost from
							// the 1st to the 5th does not.
							Criteria ORCriteria_1 = new Criteria(ConditionType.Or);
							Criteria ANDCriteria_ = new Criteria();
							ANDCriteria_.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(null)));
							ANDCriteria_.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
							ORCriteria_1.Add(ANDCriteria_);
							Criteria ANDCriteria_1 = new Criteria();
							ANDCriteria_1.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
							ANDCriteria_1.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
							ORCriteria_1.Add(ANDCriteria_1);
							criteria_.Add(ORCriteria_1);
							isCriterionChildExists_.Condition = criteria_;
                            addCriteria.Add(isCriterionChildExists_);
                            MedicalServiceLinkBox.PreferredFilter = addCriteria;

                        }
                        break;
                    }
            }

		    // Cleared inside the block, so the Context rules and the filters are applied once per
		    // form instance.
		    firstRefresh = false;
            }
            // A SURGICAL_OPERATION linked with relationship type _2 colours the button aquamarine,
            // changes its text and enables protocol deletion. Otherwise the button turns yellow
            // and deletion is disabled. The else branch leaves the text as it was.
            if (RouteToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>((int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)!=null)
            {
                OperationResultButton.BackColor = Color.Aquamarine;
                OperationResultButton.Text = "Описание операции";
                DeleteProtocolbutton.Enabled = true;
            }
            else
            {
                OperationResultButton.BackColor = Color.Yellow;
                DeleteProtocolbutton.Enabled = false;
            }

            // An existing preoperative epicrisis turns the button aquamarine and enables its
            // deletion. Otherwise the button is yellow and deletion is disabled. Both branches set
            // the same text.
            if (RouteToOperation.HospitalSummaryEpicris!=null)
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
            // Without a routing division, the service cannot be chosen and the operation date
            // cannot be set.
            if (RouteToOperation.RoutingDivision == null)
            {
                MedicalServiceLinkBox.ForceReadOnly = true;
                OperationDateBox.ForceReadOnly = true;
            }
            else
            {
                MedicalServiceLinkBox.ForceReadOnly = false;
                OperationDateBox.ForceReadOnly = false;
            }
            // This runs after the division check, so a planned operation keeps the operation date
            // locked even when a routing division exists. It also locks the route date.
            if (RouteToOperation.PlannedOperation!=null)
            {
                OperationDateBox.ForceReadOnly = true;
                RouteDateDateBox.ForceReadOnly = true;

            }
            // ApplyReadOnly runs after the base refresh, so a form-wide ForceReadOnly wins over
            // the per-control settings above.
            base.RefreshData();
		    ApplyReadOnly();
		}

		/// <summary>
		/// Adds the paths the handlers read, so they are loaded with the record. These include
		/// relationship type, link and record (for GetRelationMedicalRecord and the delete loops),
		/// the planned operation's day plan, time and surgeons (for a new surgical operation),
		/// branch LpuMain values (for MakeLpuMain), the protocol's stages and dates, and the
		/// movement's division cards.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection required = base.GetRequiredAttributes(context);
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicMidicalServiceSpecialitys, MIDICAL_SERVICE_SPECIALITY.sipSpeciality, SPECIALITY.siaCode));
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicMidicalServiceSpecialitys, MIDICAL_SERVICE_SPECIALITY.sipSpeciality, SPECIALITY.siaName));
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
            required.Add(new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators, PRESCRIPTION_RECORD_LINK_INDICATOR.sipResearchIndicator, RESEARCH_INDICATOR.siaIndicatorName));
            required.Add(new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators, PRESCRIPTION_RECORD_LINK_INDICATOR.siaIndicatorWeigth));
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicMedicalServiceLinkIndicators, MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator, RESEARCH_INDICATOR.siaIndicatorName));
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicMedicalServiceLinkIndicators, MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator, RESEARCH_INDICATOR.siaAnnotation));
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicMedicalServiceLinkIndicators, MEDICAL_SERVICE_LINK_INDICATOR.siaIndicatorWeigth));
            required.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sipPost, POST.sipWorker, WORKER.siaLastName));
            required.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            required.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            required.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            required.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            required.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            required.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipDayOperationPlan,DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
            required.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipOperationBlock, OPERATION_BLOCK.sipBranch, BRANCH.sipLpuMain));
            required.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sipPost));
            required.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sichSurgeonType));
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
            required.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipResearchType));
            required.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol));
            required.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
            required.Add(new Path(ROUTE_TO_OPERATION.silHospitalSummaryEpicris));
            required.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
			required.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(CANCEL_OPERATION._Entity), CANCEL_OPERATION.sichReasonType));
            required.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            required.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sipCurrentStage));
            required.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.siaCloseDateTime));
            required.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.siaCreateDateTime));
            required.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards));
            required.Add(new Path(ROUTE_TO_OPERATION.siaFullNameOperation));
            required.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
            required.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));

            return required;
		}

	    /// <summary>
		/// Проверяет корректность данных
		/// </summary>
		/// <returns></returns>
		public override bool IsValid()
		{
			// Base validation runs first; a failed base result stays false. A missing medical
			// service adds a message box and forces false, so callers such as
			// OperationResultButton_Click show that message as a side effect.
			bool baseValid = base.IsValid();

			if(RouteToOperation.MedicalService == null)
			{
				MessageBox.Show("Не указано оперативное вмешательство", "Направление на оперативное лечение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				baseValid = false;
			}

			return baseValid;
		}

		/// <summary>
		/// Uses OR-assignment, so the form-wide flag can lock these five controls but never unlocks
		/// one that was locked elsewhere.
		/// </summary>
		private void ApplyReadOnly()
		{
			MkbLinkBox.ForceReadOnly |= this.ForceReadOnly;
			MkbTextBox.ForceReadOnly |= this.ForceReadOnly;
			RefferalCommentTextBox.ForceReadOnly |= this.ForceReadOnly;
			RouteDateDateBox.ForceReadOnly |= this.ForceReadOnly;
			PostLinkBox.ForceReadOnly |= this.ForceReadOnly;
		}

        /// <summary>
        /// Choosing an MKB code overwrites the diagnosis text with that code's name. A selection
        /// that is not an MKB, or that is null, leaves the diagnosis as it was.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            var mkb = MkbLinkBox.SelectedObject as MKB;
            if(mkb!=null)
            {
                RouteToOperation.Diagnosis.Value = mkb.Name.Value;
                MkbTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Clearing the division service clears the full operation name and the medical service.
        /// Choosing one copies its medical service and rebuilds the full name. Because firstRefresh
        /// is already false, the RefreshData call that follows only updates button states and
        /// read-only flags.
        /// </summary>
        private void MedicalServiceLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            var divService = RouteToOperation.DivisionService;
            if(divService==null)
            {
                oldService = null;
                RouteToOperation.FullNameOperation.IsNull = true;
               RouteToOperation.MedicalService = null;
            }
            else
            {
                oldService = divService.MedicalService;
                RouteToOperation.MedicalService = oldService;
                CreateFullNameOperation();
            }
            SetDirty();
            RefreshData();
            MedicalServiceLinkBox.Focus();
            MedicalServiceLinkBox.Select();
        }

        /// <summary>
        /// Joins the division service name and each additional service's name, each followed by a
        /// period and a line break. Example: "A" with additional services "B" and "C" gives "A.",
        /// "B.", "C." on three lines. Without a division service the value becomes an empty string,
        /// not null.
        /// </summary>
        private void CreateFullNameOperation()
        {
            var fullName = new StringBuilder();
            if (RouteToOperation.DivisionService != null)
            {
                fullName.Append(RouteToOperation.DivisionService.DivisionServiceName.Value);
                fullName.AppendLine(".");
                if(RouteToOperation.RouteToOperationAddServices.Count>0)
                {
                    foreach (BaseObject item in RouteToOperation.RouteToOperationAddServices)
                    {
                        var servItem = item as ROUTE_TO_OPERATION_ADD_SERVICE;
                        fullName.Append(servItem.MedicalService.Name.Value);
                        fullName.AppendLine(".");
                    }
                }
            }
            RouteToOperation.FullNameOperation.Value = fullName.ToString();
            FullOperationNameTextBox.RefreshData();
        }

		/// <summary>
		/// Wired to the schedule button (winUIButton1). It requires a service and a routing
		/// division. It refuses when the planned operation already sits in a day plan. Otherwise it
		/// edits a clone in the "RefferalFormMini" form and merges the clone back only when the
		/// form returns it.
		/// </summary>
		private void panel1_Click(object sender, EventArgs e)
		{
            // операция выбрана
            if (RouteToOperation.MedicalService == null)
                {
                    MessageBox.Show("Не указано оперативное вмешательство");
                    return;
                }

            // проверяем что указано и отделение к которому обращается направляемый
            if (RouteToOperation.RoutingDivision == null)
                {
                    MessageBox.Show("Не указано направляющее отделение");
                    return;
                }

			// проверяем на блокировку 
            if(RouteToOperation.PlannedOperation!=null && RouteToOperation.PlannedOperation.DayOperationPlan!=null)
            {
                 MessageBox.Show("Операция уже размещена в плане операций на день. Для изменения даты вначале удалите ее из плана");
                 return;
            }

            // редактируем дату операции
            var clonedRouteOper = RouteToOperation.Clone() as ROUTE_TO_OPERATION;
            clonedRouteOper = OpenFormProcess.Run(clonedRouteOper, true, "RefferalFormMini", this) as ROUTE_TO_OPERATION;
            var changed = clonedRouteOper != null;
            if (changed)
            {
                RouteToOperation.MergeFrom(clonedRouteOper, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }

		}

		/// <summary>
		/// Requires the division card. An existing linked surgical operation is reopened with the
		/// card, post and date passed in. Otherwise a new SURGICAL_OPERATION is built on a clone of
		/// the record and merged back only if the child form returns it.
		/// </summary>
		private void OperationResultButton_Click(object sender, EventArgs e)
		{
            if (cardClone==null)
            {
                MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                return;
            }
         
            // This local hides the form-level operation field for the rest of the method.
            var operation = RouteToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>((int) MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);
			if(operation != null)
			{
                //открываем существущий протокол 
                var process = OpenFormProcess.Create(operation, true, null, this);
                if (cardClone!=null)
                {
                    process.SetDataValue("CurrentCard", cardClone);
                    process.SetDataValue("CurrentPost", post);
                    process.SetDataValue("CurrentDate", currentDate);

                }
				// The returned object is read under the process key itself; a non-null
				// SURGICAL_OPERATION marks the form dirty and refreshes it.
				var result = process.Run()[process];

				operation = result as SURGICAL_OPERATION;
				if(operation != null)
				{
					SetDirty();
					RefreshData();
				}
			}
			else
			{
                // IsValid is called for its message box. The null check below is what actually
                // stops creation when no service is set.
                var validate = this.IsValid();
                //создаем новую операцию
                if (RouteToOperation == null || RouteToOperation.MedicalService == null)
                    return;
                // The new operation is created in the clone's apartment, so everything built here
                // stays on the clone until the merge.
                var newRouteToOperation = (ROUTE_TO_OPERATION)RouteToOperation.Clone();

				operation = (SURGICAL_OPERATION)newRouteToOperation.Apartment.GetInstance(SURGICAL_OPERATION._Entity, true);
                // Protocol times set the dates. Creation time gives PostingDate and BeginTime, and
                // close time gives EndTime and DateOut. A missing value falls back to today's
                // date. Without a protocol, both dates are today. A planned operation later
                // overrides PostingDate and BeginTime.
                if(newRouteToOperation.OperationProtocol!=null)
                {
                    if(!newRouteToOperation.OperationProtocol.CreateDateTime.IsNull)
                    {
                        operation.PostingDate.Value = newRouteToOperation.OperationProtocol.CreateDateTime.Date;
                        operation.BeginTime.Value = newRouteToOperation.OperationProtocol.CreateDateTime.Value;
                    }else
                    {
                        operation.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    }
                    if(!newRouteToOperation.OperationProtocol.CloseDateTime.IsNull)
                    {
                        operation.EndTime.Value = newRouteToOperation.OperationProtocol.CloseDateTime.Value;
                        operation.DateOut.Value = newRouteToOperation.OperationProtocol.CloseDateTime.Date;
                    }else
                    {
                        operation.DateOut.Value = LocalConfiguration.GetDateTime().Date;
                    }

                }else
                {
                    operation.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    operation.DateOut.Value = LocalConfiguration.GetDateTime().Date;
                }

                // Diagnosis and MKB come from the original record, and null values are skipped.
                if (!RouteToOperation.Diagnosis.IsNull)
                {
                    operation.PredOperationDiagnosis.Value = RouteToOperation.Diagnosis.Value;
                }
                if (!RouteToOperation.Mkb.IsNull)
                {
                    operation.PredOperationMKB.Value = RouteToOperation.Mkb.Value;
                }
                operation.Research = newRouteToOperation.MedicalService;
				
                // The full operation name is used unless it is empty; an empty value falls back to
                // the service name.
                operation.Name.Value = newRouteToOperation.FullNameOperation.IsEmpty?newRouteToOperation.MedicalService.Name.Value:newRouteToOperation.FullNameOperation.Value;

				operation.Division = newRouteToOperation.RoutingDivision;
				operation.MakeDivision = newRouteToOperation.RoutingDivision;
                // The research type is fetched on the clone before it is copied onto the
                // operation's research.
                newRouteToOperation.FetchAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipResearchType));
                newRouteToOperation.Fetch(false);
                if (newRouteToOperation.MedicalService.ResearchType != null)
                {
                    operation.Research.ResearchType = newRouteToOperation.MedicalService.ResearchType;
                }
				// LpuMain comes from the planned operation's operation block branch when there is
				// one. Otherwise it comes from the routing division's branch.
				if(RouteToOperation.PlannedOperation!=null && RouteToOperation.PlannedOperation.DayOperationPlan.OperationBlock.Branch.LpuMain!=null)
				{
					operation.MakeLpuMain = RouteToOperation.PlannedOperation.DayOperationPlan.OperationBlock.Branch.LpuMain;
				}
				else
				{
					operation.MakeLpuMain = RouteToOperation.RoutingDivision.Branch.LpuMain;
				}

				// Relationships of type _2 are added in both directions. The type _2 link on the
				// referral is what RefreshData and DeleteProtocolbutton_Click look for later.
				MEDICAL_RECORD_RELATIONSHIP relationshipOperation = (MEDICAL_RECORD_RELATIONSHIP)operation.Relationships.AddNewChild();
                relationshipOperation.MedicalRecordLink = newRouteToOperation;
				relationshipOperation.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

				relationshipOperation = (MEDICAL_RECORD_RELATIONSHIP)newRouteToOperation.Relationships.AddNewChild();
				relationshipOperation.MedicalRecordLink = operation;
				relationshipOperation.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

                // Each surgeon link of the planned operation becomes a participant with the same
                // surgeon type. The plan date and operation time replace the dates set from the
                // protocol.
                if (RouteToOperation.PlannedOperation != null)
                {
                    foreach (OPERATION_LINK_POST link in RouteToOperation.PlannedOperation.OperationLinkPosts)
                    {
                        PARTICIPATED_OPERATION item = (PARTICIPATED_OPERATION)operation.ParticipatedOperations.AddNewChild();
                        item.Post = link.Post;
                        item.SurgeonType.Value = link.SurgeonType.Value;
                    }

                    operation.PostingDate.Value = RouteToOperation.PlannedOperation.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value;
                    operation.BeginTime.Value = RouteToOperation.PlannedOperation.OperationTime.Value;
                }

				operation.AmbulanceEvent = newRouteToOperation.AmbulanceEvent;
				operation.Movement = newRouteToOperation.Movement;
                operation.Code.Value = newRouteToOperation.MedicalService.Code.Value;
                // Each additional service of the referral becomes an accompanying service of the
                // operation.
                foreach (var itemobj in RouteToOperation.RouteToOperationAddServices)
                {
                    var item = (ROUTE_TO_OPERATION_ADD_SERVICE) itemobj;
                    ((ACCOMPANYING_SERVICE) operation.AccompanyingServices.AddNewChild()).MedicalService =
                        item.MedicalService;
                }

                // The operation is registered with the clone's event, ambulance card and movement
                // record lists, so discarding the clone discards these additions too.
                newRouteToOperation.AmbulanceEvent.AmbulanceRecords.Add(operation);
                newRouteToOperation.AmbulanceCard.AmbulanceRecords.Add(operation);
				
                newRouteToOperation.Movement.AmbulanceRecords.Add(operation);

				operation.Movement = newRouteToOperation.Movement;
				operation.AmbulanceCard = newRouteToOperation.AmbulanceEvent.AmbulanceCard;
				operation.AmbulanceEvent = operation.AmbulanceEvent;
			    // The form opens in the current Context. Its result is read under
			    // "UIProcessParameters.DefaultResult", and only a non-null result merges the
			    // clone, with its new operation and relationships, back into the record.
			    var process = OpenFormProcess.Create(operation, true, Context, this);
                if (cardClone != null)
                {
                    process.SetDataValue("CurrentCard", cardClone);
                    process.SetDataValue("CurrentPost", post);
                    process.SetDataValue("CurrentDate", currentDate);

                }
			    operation = process.Run()["UIProcessParameters.DefaultResult"] as SURGICAL_OPERATION;
                if (operation != null)
                {
                    RouteToOperation.MergeFrom(newRouteToOperation, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
			}
		}

        /// <summary>
        /// Finds the first relationship of type _2 pointing to a SURGICAL_OPERATION. After
        /// confirmation it removes that operation's epicrisis from the card's epicrisis list,
        /// unlinks the relationship, drops the operation from the movement's hospital records, and
        /// removes the relationship.
        /// </summary>
        private void DeleteProtocolbutton_Click(object sender, EventArgs e)
        {
            if (cardClone == null)
            {
                MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                return;
            }
           // если существует протокол операции
            SURGICAL_OPERATION operationProtocol = null; ;
            MEDICAL_RECORD_RELATIONSHIP linkRelationship=null;
            foreach (MEDICAL_RECORD_RELATIONSHIP item in RouteToOperation.Relationships)
            {
                var surgican = item.MedicalRecordLink as SURGICAL_OPERATION;
                if (surgican!=null && item.RelationshipType.Value == (int) MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
                {
                    linkRelationship = item;
                    operationProtocol = surgican;
                    break;
                }
            }
            if (operationProtocol != null)
            {
               
                if (MessageBox.Show("Удаление протокола операции.Продолжить?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The operation's epicrisis is fetched before it is compared with each
                    // CARD_EPICRISIS on the division card.
                    operationProtocol.FetchAttributes.Add(SURGICAL_OPERATION.silHospitalSummaryEpicris);
                    operationProtocol.Fetch();
                    var epicrsuOperaton = operationProtocol.HospitalSummaryEpicris;
                    if (epicrsuOperaton != null)
                    {
                        CARD_EPICRISIS cardepic = null;
                        foreach (CARD_EPICRISIS item in cardClone.CardEpicrisiss)
                        {
                            if (BaseObject.Equals(item.HospitalSummaryEpicris, epicrsuOperaton))
                            {
                                cardepic = item;
                                break;
                            }
                        }
                        cardClone.CardEpicrisiss.GetRealList().Remove(cardepic);
                    }
                    // The link is cleared before the relationship is removed from the record.
                    linkRelationship.MedicalRecordLink = null;
                    RouteToOperation.Movement.HospitalRecords.Remove(operationProtocol);
                    RouteToOperation.Relationships.Remove(linkRelationship);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Limits the service box to division services linked to an operation room of the routing
        /// division, with the record's bed structure, that end after today or have no end date.
        /// </summary>
        private void MedicalServiceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            var criterion = new CriterionExists();
            criterion.EntityName = OPERATION_DIVISION_LINK_RESEARCH._Entity;
            var searchCriteria = new Criteria(ConditionType.And);
            searchCriteria.Add(new Criterion(new Path(OPERATION_DIVISION_LINK_RESEARCH.sipOperationRoomLinkDivision, OPERATION_ROOM_LINK_DIVISION.sipDivision,DIVISION.siaDivisionID), new ConstOperand(RouteToOperation.RoutingDivision.DivisionID.Value)));
            searchCriteria.Add(new Criterion(new Path(OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,DIVISION_SERVICE.sipStructureBed), new BaseObjectOperand(RouteToOperation.StructureBed)));
            var durCriteria = new Criteria(ConditionType.Or);
            durCriteria.Add(new Criterion(new Path(OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
            durCriteria.Add(new Criterion(new Path(OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDateEnd), new ConstOperand(null)));
            searchCriteria.Add(durCriteria);
            criterion.Condition = searchCriteria;
            MedicalServiceLinkBox.HiddenFilter = criterion;
        }

        /// <summary>
        /// Wired to the protocol link label. An existing protocol on the clone is opened directly.
        /// Otherwise, after confirmation, a protocol with the same two initial stages as in
        /// RefreshData is built. The clone is merged back only when the dashboard form returns a
        /// result.
        /// </summary>
        private void RoadMapbutton_Click(object sender, EventArgs e)
        {
            // создаем новый протокол, чтобы не засбусить компоненту проведения операции операции до событий нажатия на кнопку сохранения
            var newRouteToOperation = (ROUTE_TO_OPERATION)RouteToOperation.Clone();

            OPERATION_PROTOCOL protocol = null;
            if (newRouteToOperation.OperationProtocol != null)
            {
                protocol = newRouteToOperation.OperationProtocol;
            }
            else if(MessageBox.Show("Создать протокол оперативного вмешательства?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                protocol = (OPERATION_PROTOCOL)newRouteToOperation.Apartment.GetInstance(OPERATION_PROTOCOL._Entity, true);
                newRouteToOperation.OperationProtocol = protocol;
                protocol.RouteToOperation = newRouteToOperation;
                protocol.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                // создаем базовый этап
                OPERATION_PROTOCOL_STAGE baseStage = (OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                baseStage.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._1;
                baseStage.CreatePost = post;
                baseStage.BeginTime.Value = LocalConfiguration.GetDateTime();
                baseStage.ClosePost = post;
                baseStage.EndTime.Value = LocalConfiguration.GetDateTime().AddSeconds(2);
                // создаем предоперационный этап
                OPERATION_PROTOCOL_STAGE premedStage = (OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                premedStage.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._2;
                premedStage.CreatePost = baseStage.ClosePost;
               premedStage.BeginTime.Value = baseStage.EndTime.Value;
            }
            if (protocol != null)
            {  
                // The dashboard form receives this form's schema component and the current
                // Context.
                var form = OpenFormProcess.Run(new OperationProtocolDashForm(){DataObject = protocol, SchemaComponent = UIHelper.GetSchemaComponent(this) }, true, Context, this) as OPERATION_PROTOCOL;
                if (form != null)
                {
                    RouteToOperation.MergeFrom(newRouteToOperation, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// True when any relationship, of any type, links to a CANCEL_OPERATION. A record with no
        /// relationships gives false.
        /// </summary>
        private bool IsCancelled()
	    {
            foreach (BaseObject item in RouteToOperation.Relationships)
            {
                MEDICAL_RECORD record = ((MEDICAL_RECORD_RELATIONSHIP)item).MedicalRecordLink;
                if (record is CANCEL_OPERATION)
                {
                    return true;
                }
            }
            return false;
	    }

        /// <summary>
        /// Same scan as IsCancelled, looking for a HOLD_OPERATION link.
        /// </summary>
        private bool IsHold()
        {
            foreach (BaseObject item in RouteToOperation.Relationships)
            {
                MEDICAL_RECORD record = ((MEDICAL_RECORD_RELATIONSHIP)item).MedicalRecordLink;
                if (record is HOLD_OPERATION)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With no cancellation yet, a valid record and a confirmed prompt, a cancellation is
        /// created. Otherwise existing cancellations are edited. If validation fails or the user
        /// declines, the else branch finds no relations and nothing happens.
        /// </summary>
        private void Otmenabutton_Click(object sender, EventArgs e)
        {
            var relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(RouteToOperation.Relationships);
            if(relations.Count==0 && IsValid() && MessageBox.Show("Отменить операцию.Данное действие необратимо.Продолжить?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
                var cancelOperation = (ROUTE_TO_OPERATION)RouteToOperation.Clone();
                // The cancellation is created in the clone's apartment and added to the clone's
                // event records. It is then linked both ways with type
                // ROUTE_TO_OPERATION_CANCEL_OPERATION.
                var newcanceled = (CANCEL_OPERATION)cancelOperation.Apartment.GetInstance(CANCEL_OPERATION._Entity, true);
                    newcanceled.AmbulanceEvent = cancelOperation.AmbulanceEvent;
                    cancelOperation.AmbulanceEvent.AmbulanceRecords.Add(newcanceled);
                var newrelationResult = (MEDICAL_RECORD_RELATIONSHIP) cancelOperation.Relationships.AddNewChild();
                newrelationResult.MedicalRecordLink = newcanceled;
                newrelationResult.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;

                var canceledRel = (MEDICAL_RECORD_RELATIONSHIP)newcanceled.Relationships.AddNewChild();
                canceledRel.MedicalRecordLink = cancelOperation;
                canceledRel.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;

                // The path given to the child form points at the event's record list, and only a
                // returned cancellation continues.
                newcanceled = OpenFormProcess.Run(newcanceled, true, Context, this,
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords)) as CANCEL_OPERATION;
                if (newcanceled!= null)
                {                    
                   //создаем этап для редактирования протокола
                   if(cancelOperation.OperationProtocol !=null &&cancelOperation.OperationProtocol.CloseDateTime==null)
                   {
                       var currentStage = (OPERATION_PROTOCOL_STAGE)cancelOperation.OperationProtocol.GetAttribute(OPERATION_PROTOCOL.sipCurrentStage);
                       if(currentStage!=null && currentStage.StageType.Value != (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0 && currentStage.StageType.Value <(int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType.Finish)
                       {     
                           
                           currentStage.ClosePost = newcanceled.Post;
                           currentStage.EndTime.Value = newcanceled.PostingDate.Value;
                           //создаем новый специальный этап
                            var NewSpecialStage = (OPERATION_PROTOCOL_STAGE)cancelOperation.OperationProtocol.OperationProtocolStages.AddNewChild();
                            NewSpecialStage.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0;
                            NewSpecialStage.CreatePost = currentStage.ClosePost;
                            NewSpecialStage.BeginTime.Value = currentStage.EndTime.Value.AddSeconds(5);
                            NewSpecialStage.ClosePost = currentStage.ClosePost;
                            NewSpecialStage.EndTime.Value = currentStage.EndTime.Value.AddSeconds(8);
                           
                           cancelOperation.OperationProtocol.ClosePost = currentStage.ClosePost;
                           cancelOperation.OperationProtocol.CloseDateTime.Value = NewSpecialStage.EndTime.Value;
                       }

                   }
                    RouteToOperation.MergeFrom(cancelOperation, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                    return;
                }
            }else
            {
                // Each cancellation is edited on a cloned relationship. Only modified ones are
                // collected, and each collected relationship's MedicalRecord is then merged into
                // the record.
                if (relations.Count > 0)
                {
                    // меняем причину операции

                    var editCancelOperation = new List<BaseObject>();
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in relations)
                    {
                        var itemClone = (MEDICAL_RECORD_RELATIONSHIP) item.Clone();
                        var relationsOper =
                            OpenFormProcess.Run(itemClone.MedicalRecordLink, true, Context, this,
                                new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                        if (relationsOper != null)
                        {
                            if (relationsOper.IsModified())
                            {
                                var refferalOperation = (ROUTE_TO_OPERATION)itemClone.MedicalRecord;
                                if(refferalOperation.OperationProtocol!=null)
                                {
                                   // If the user agrees, the current open stage is closed with the
                                   // cancellation's post and date and a type _0 stage is started
                                   // at that time. Unlike the create branch, the protocol itself
                                   // is not closed.
                                   var currentStage = refferalOperation.OperationProtocol.GetActualStage(false, true);
                                   if (currentStage != null && currentStage.StageType.Value != (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0 && currentStage.StageType.Value < (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType.Finish
                                       && MessageBox.Show("Внести в протокол ведения операции Отмену операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                   {                                       
                                       currentStage.ClosePost = ((CANCEL_OPERATION)itemClone.MedicalRecordLink).Post;
                                       currentStage.EndTime.Value = ((CANCEL_OPERATION)itemClone.MedicalRecordLink).PostingDate.Value;
                                       //создаем новый специальный этап
                                       var NewSpecialStage = (OPERATION_PROTOCOL_STAGE)refferalOperation.OperationProtocol.OperationProtocolStages.AddNewChild();
                                       NewSpecialStage.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0;
                                       NewSpecialStage.CreatePost = currentStage.ClosePost;
                                       NewSpecialStage.BeginTime.Value = currentStage.EndTime.Value;

                                   }
                                }




                                editCancelOperation.Add(itemClone);
                            }
                        }
                    }
                    if (editCancelOperation.Count > 0)
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP item in editCancelOperation)
                        {
                            RouteToOperation.MergeFrom(item.MedicalRecord, MergeOverwriteMode.Overwrite);
                        }
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// With no hold and a valid record, AddHold creates one. Otherwise existing holds are
        /// reopened in the "HoldOperation" form, and modified ones are merged back as in the
        /// cancellation handler, without any protocol changes.
        /// </summary>
        private void HoldOperation_Click(object sender, EventArgs e)
        {
            var handleOperation = RouteToOperation;
            var relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList< HOLD_OPERATION>(handleOperation.Relationships);
             if (relations.Count == 0 && IsValid())
            {
                if (AddHold(handleOperation, this))
                {
                    SetDirty();
                    RefreshData();
                }
            }else
            {
                if (relations.Count > 0)
                {
                    var editCancelOperation = new List<BaseObject>();
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in relations)
                    {
                        var itemClone = (MEDICAL_RECORD_RELATIONSHIP) item.Clone();
                        var relationsOper =
                            OpenFormProcess.Run(itemClone.MedicalRecordLink, true, "HoldOperation", this,
                                new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                        if (relationsOper!=null)
                        {
                            if (relationsOper.IsModified())
                            {
                                editCancelOperation.Add(itemClone);
                            }
                        }
                    }
                    if (editCancelOperation.Count > 0)
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP item in editCancelOperation)
                        {
                            handleOperation.MergeFrom(item.MedicalRecord, MergeOverwriteMode.Overwrite);
                        }
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// A hold (HOLD_OPERATION) of handleOperation in its form, owned by owner; true when the form gave it back and
        /// handleOperation took it.
        /// </summary>
        internal static bool AddHold(ROUTE_TO_OPERATION handleOperation, object owner)
        {
            // Works on a clone. The hold gets its own apartment, so the clone's event is
            // translated into it with GetTheSame. The links use the same relationship type as a
            // cancellation. A null result returns false and leaves handleOperation untouched;
            // otherwise the clone is merged and the hold is added to the original event's records.
            var cancelOperation = (ROUTE_TO_OPERATION)handleOperation.Clone();
            var newhold = (HOLD_OPERATION)BaseObject.GetInstance(HOLD_OPERATION._Entity, true);
            newhold.AmbulanceEvent = cancelOperation.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(newhold.Apartment);

            var newrelationResult = (MEDICAL_RECORD_RELATIONSHIP)cancelOperation.Relationships.AddNewChild();
            newrelationResult.MedicalRecordLink = newhold;
            newrelationResult.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;

            var canceledRel = (MEDICAL_RECORD_RELATIONSHIP)newhold.Relationships.AddNewChild();
            canceledRel.MedicalRecordLink = cancelOperation;
            canceledRel.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;

            newhold = OpenFormProcess.Run(newhold, true, "HoldOperation",owner,
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords)) as HOLD_OPERATION;
            if (newhold == null)
                return false;
            handleOperation.MergeFrom(cancelOperation, MergeOverwriteMode.Overwrite);
            handleOperation.AmbulanceEvent.AmbulanceRecords.Add(newhold);
            return true;
        }

        /// <summary>
        /// Only the post that authored the first hold may remove it. After confirmation, every
        /// relationship with the hold at either end is collected first and removed afterwards, so
        /// the collection is not changed while it is being enumerated. Then the hold is dropped
        /// from the movement's and the event's record lists.
        /// </summary>
        private void RemoveHoldOperation_Click(object sender, EventArgs e)
        {
            var relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(RouteToOperation.Relationships);
            if (relations.Count > 0)
            {
                var holdrecord = relations[0].MedicalRecordLink as HOLD_OPERATION;
                if (!BaseObject.Equals(holdrecord.Post,post))
                {
                    MessageBox.Show("Только автор назначения может принять решение о удалении медицинских противопоказаний");
                    return;
                }
                if (MessageBox.Show("Удалить причины необходимости откладывания операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    relations = new List<MEDICAL_RECORD_RELATIONSHIP>();
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in RouteToOperation.Relationships)
                    {
                        if (BaseObject.Equals(item.MedicalRecord, holdrecord)
                            || BaseObject.Equals(item.MedicalRecordLink, holdrecord))
                        {
                            relations.Add(item);
                        }
                    }
                    for (int i = 0; i < relations.Count; i++)
                    {
                        RouteToOperation.Relationships.Remove(relations[i]);
                    }
                    RouteToOperation.Movement.AmbulanceRecords.GetRealList().Remove(holdrecord);
                    RouteToOperation.AmbulanceEvent.AmbulanceRecords.Remove(holdrecord);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// A newly added row rebuilds the full operation name from all additional services and
        /// refreshes the form.
        /// </summary>
        private void AddServiceLibListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            var sourceListView = (VCLibListView)sender;
            if (sourceListView.SelectedObject != null)
            {
                var subItem = (ROUTE_TO_OPERATION_ADD_SERVICE) sourceListView.SelectedObject;
                CreateFullNameOperation();
                RefreshData();
            }
        }

       
        /// <summary>
        /// Filter for the additional-service cell: PayType minus 1 must be above 0, so PayType 2
        /// passes and 1 does not. The service must also belong to no LPU and be common, or belong
        /// to the local LPU's code. Its type must inherit from OPERATIONS.
        /// </summary>
        private void AddServiceLibListView_OnSelecting(object sender, EventArgs e)
        {
            var sourceLibList = (VCLibLinkBox)sender;
            var searchCriteria = new Criteria();
            var cost = new MathOperator();
            cost.Sign = MathOperator.MathOperationTypeToString(MathOperationType.Subtraction);
            cost.Operand1 = new Path(MEDICAL_SERVICE.sichPayType);
            cost.Operand2 = new ConstOperand(1);
            searchCriteria.Add(new Criterion(cost, new ConstOperand(0), CriterionOperator.Greater));
            var cortath = new Criteria(ConditionType.Or);
            var criteria = new Criteria(ConditionType.And);

            criteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            criteria.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
            cortath.Add(criteria);


            cortath.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode), new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));
            //Чтобы можно было поставить доп. услугой выполнение операции
            searchCriteria.Add(cortath);

            searchCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(OPERATIONS._Entity),CriterionOperator.InheritedFrom));
            sourceLibList.PreferredFilter = searchCriteria;
        }

        /// <summary>
        /// Only forwards to the base class.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Requires the division card, a route date, and non-empty MKB and diagnosis. A missing
        /// preoperative epicrisis is built on a clone of the record. Existing or new, the epicrisis
        /// is opened in a child form, and the clone is merged back only on a non-null result.
        /// </summary>
        private void Epicrisbutton_Click(object sender, EventArgs e)
        {
            if (cardClone == null)
            {
                MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                return;
            }
            // проверки данных
            if (RouteToOperation.RouteDate.IsNull)
            {
                MessageBox.Show("Не устанвлена дата направления");
                return;
            }
            if (RouteToOperation.Mkb.IsEmpty || RouteToOperation.Diagnosis.IsEmpty)
            {
                MessageBox.Show("Не установлен предоперационный диагноз");
                return;
            }
            
            var newrouteToOperation = RouteToOperation.Clone() as ROUTE_TO_OPERATION;
            var epicrsuOperaton = newrouteToOperation.HospitalSummaryEpicris;
            MOVEMENTS_DIVISION_CARD currentEpicrisisDivisionCard = null;
            if (epicrsuOperaton == null)
            {
                var movement = newrouteToOperation.Movement;
                // The division card of the current admission is matched by episode ID. If none
                // matches, the user is told and nothing is created.
                foreach (MOVEMENTS_DIVISION_CARD item in movement.MovementsDivisionCards)
                {
                    if (item.MedicalEpisodeID.Value == cardClone.MedicalEpisodeID.Value)
                    {
                        currentEpicrisisDivisionCard = item;
                        break;
                    }
                }

                if (currentEpicrisisDivisionCard == null)
                {
                    MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                    return;
                }

                 // The matched card's movement, division, bed structure, epicrises and diseases
                 // are fetched before the code below reads them.
                 currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss));
                 currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMovementTimeDate));
                 currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(
                     MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaMkb));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaDiagnosis));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipPost));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
                currentEpicrisisDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));

                currentEpicrisisDivisionCard.Fetch();
                

                // From here on the movement is taken from the fetched division card, not from the
                // clone.
                movement = currentEpicrisisDivisionCard.Movement;
                // The epicrisis is a child of the movement's epicrisis collection. It is added to
                // the emergency event's record and epicrisis lists and attached to the card
                // through a new CARD_EPICRISIS, which is the link the delete handlers remove.
                epicrsuOperaton = movement.HospitalSummaryEpicriss.AddNewChild() as HOSPITAL_SUMMARY_EPICRIS;
                epicrsuOperaton.Movement = movement;
                epicrsuOperaton.AmbulanceCard = movement.EmergencyEvent.AmbulanceCard;
                movement.EmergencyEvent.AmbulanceRecords.Add(epicrsuOperaton);
                movement.EmergencyEvent.EpicrissCollection.Add(epicrsuOperaton);
                epicrsuOperaton.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;


                var epic = (CARD_EPICRISIS)currentEpicrisisDivisionCard.CardEpicrisiss.AddNewChild();
                epic.HospitalSummaryEpicris = epicrsuOperaton;
               

                epicrsuOperaton.EpicrisisType.Value = (int)HospitalSummaryEpicrisType.PreoperativeEpicrisis;
                epicrsuOperaton.Post = post;
                epicrsuOperaton.Division = currentEpicrisisDivisionCard.Division;
                epicrsuOperaton.StructureBed = currentEpicrisisDivisionCard.StructureBed;
                if (currentEpicrisisDivisionCard.Division.Post != null)
                {
                    epicrsuOperaton.DivisionHeaderPost = currentEpicrisisDivisionCard.Division.Post;

                }

                newrouteToOperation.HospitalSummaryEpicris = epicrsuOperaton;
                // The epicrisis spans from the movement time to the planned operation date, or to
                // currentDate when no date is planned. Example: admission on the 3rd and a planned
                // date of the 9th give the 3rd to the 9th.
                if (RouteToOperation.OperationPlannedDate.IsNull)
                {
                    epicrsuOperaton.DateEnd.Value = currentDate;
                }
                else
                {
                    epicrsuOperaton.DateEnd.Value = RouteToOperation.OperationPlannedDate.Value;
                }
                epicrsuOperaton.DateBegin.Value = currentEpicrisisDivisionCard.Movement.MovementTimeDate.Value;
                epicrsuOperaton.CreateDate.Value = epicrsuOperaton.PostingDate.Value = currentDate;
                epicrsuOperaton.MedicalSertifcate.Value = 0;
                epicrsuOperaton.RecordTime.Value = LocalConfiguration.GetDateTime();
                // The main diagnosis copies the record's MKB and diagnosis and is registered on
                // the route date. Its post is whatever PostLinkBox currently holds, and that is
                // null when the selection is not a POST.
                var diagnosis =
                    (EPICRIS_DIAGNOSIS)epicrsuOperaton.EpicrisDiagnosiss.AddNewChild();
                diagnosis.AmbulanceEvent =
                    (AMBULANCE_EVENT)epicrsuOperaton.Movement.EmergencyEvent;
                diagnosis.DiagnosisType.Value = (int)EpicrisDiagnosisType.ManinDiagnosis;
                diagnosis.Mkb.Value = RouteToOperation.Mkb.Value;
                diagnosis.Diagnosis.Value = RouteToOperation.Diagnosis.Value;
                diagnosis.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                diagnosis.RegistrationDate.Value = RouteToOperation.RouteDate.Value;
                diagnosis.Post = PostLinkBox.SelectedObject as POST;
            }

            // Module flags choose the form context and whether a default examination template is
            // applied before opening. The child form gets BlockMainControls, and CurrentCard is
            // passed as the episode ID, not as the card object.
            string context = "HospitalDoctor";
            if(DoctorClientModule.HideOldDesignControls)
            {
                context = "OutHospitalEpicris";
            }
            if (HospitalARMSClientModule.UseDefaultExaminationTemplate)
            {
                ArmExtension.UseDefaultTemplate(UIHelper.GetSchemaComponent(this), epicrsuOperaton, post.Division.Branch.LpuMain);
            }
            var process = OpenFormProcess.Create(epicrsuOperaton, true, context, this,
                new Path(MOVEMENT.sicHospitalSummaryEpicriss));
            process.SetParameterValue("BlockMainControls", true);
            process.SetParameterValue("CurrentCard", cardClone.MedicalEpisodeID.Value);
            var result = process.Run()[process];
            if (result!=null)
            {
                RouteToOperation.MergeFrom(newrouteToOperation, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// After confirmation, removes the card's CARD_EPICRISIS that points to the record's
        /// epicrisis and clears the record's epicrisis link. The epicrisis record itself is not
        /// removed from the movement or event lists here.
        /// </summary>
        private void DeletePredbutton_Click(object sender, EventArgs e)
        {

            if (cardClone == null)
            {
                MessageBox.Show("Нельзя проводить основные действия не госпитализировав больного в отделение");
                return;
            }
            if (RouteToOperation.HospitalSummaryEpicris != null)
            {
                if (MessageBox.Show("Удалить предоперационный эпикриз?", "Действия врача", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    
                    CARD_EPICRISIS cardepic = null;
                    foreach (CARD_EPICRISIS item in cardClone.CardEpicrisiss)
                    {
                        if (BaseObject.Equals(item.HospitalSummaryEpicris, RouteToOperation.HospitalSummaryEpicris))
                        {
                            cardepic = item;
                            break;
                        }
                    }
                    cardClone.CardEpicrisiss.GetRealList().Remove(cardepic);

                    RouteToOperation.HospitalSummaryEpicris = null;
                    RouteToOperation.AmbulanceEvent = RouteToOperation.AmbulanceEvent;
                    SetDirty();
                    RefreshData();

                }
            }
        }

        /// <summary>
        /// Refreshes after a grid edit without rebuilding the full operation name.
        /// </summary>
        private void AddServiceLibListView_OnEdited(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// DataGridView can reuse its editing control between edits, so the handler is removed
        /// before it is added. This keeps at most one subscription, and only for link boxes over
        /// MEDICAL_SERVICE.
        /// </summary>
        private void AddServiceLibListView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (AddServiceLibListView.EditingControl is VCLibLinkBox)
            {
                var linkbox = (VCLibLinkBox)AddServiceLibListView.EditingControl;
                linkbox.OnSelecting -= AddServiceLibListView_OnSelecting;
                var entity = linkbox.Entity;

                if (entity == MEDICAL_SERVICE._Entity)
                {
                    linkbox.OnSelecting += AddServiceLibListView_OnSelecting;
                }
            }
        }
	
	}
}
