#pragma warning disable 1591

namespace AKUZ.Client
{
    
    
    /// <summary>
    /// Класс, описывающий представление "Пациенты в реанимации после операции".
    /// </summary>
    public class PatientsInReanimationOfOprationPattern : AKUZ.Client.MainPattern
    {
        
        private System.ComponentModel.IContainer components;
        
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        
        private VCLib.WinForms.Controls.ScallableListView PatientsInReanimationListView;
        
        private System.Windows.Forms.ColumnHeader columnHeader1;
        
        private System.Windows.Forms.ColumnHeader columnHeader2;
        
        private System.Windows.Forms.ColumnHeader columnHeader3;
        
        private System.Windows.Forms.ColumnHeader columnHeader4;
        
        private System.Windows.Forms.ColumnHeader columnHeader5;
        
        private System.Windows.Forms.ColumnHeader columnHeader6;
        
        private System.Windows.Forms.ColumnHeader columnHeader7;
        
        private System.Windows.Forms.ColumnHeader columnHeader8;
        
        private System.Windows.Forms.ColumnHeader columnHeader9;
        
        private System.Windows.Forms.ColumnHeader columnHeader10;
        
        private AKUZ.Entities.POST CurrentPost
        {
            get
            {
                return ((AKUZ.Entities.POST)(this.GetArmAttribute("CurrentPost")));
            }
        }
        
        private System.DateTime CurrentDate
        {
            get
            {
                return ((System.DateTime)(this.GetArmAttribute("CurrentDate")));
            }
        }
        
        private System.DateTime CurrentDateTime
        {
            get
            {
                return ((System.DateTime)(this.GetArmAttribute("CurrentDateTime")));
            }
        }
        
        private AKUZ.Entities.DIVISION CurrentDivision
        {
            get
            {
                return ((AKUZ.Entities.DIVISION)(this.GetArmAttribute("CurrentDivision")));
            }
        }
        
        private bool IsTreatingDoctor
        {
            get
            {
                return System.Convert.ToBoolean(this.GetArmAttribute("IsTreatingDoctor"));
            }
        }
        
        private AKUZ.Entities.OPERATION_ROOM CurrentOperationRoom
        {
            get
            {
                return ((AKUZ.Entities.OPERATION_ROOM)(this.GetArmAttribute("CurrentOperationRoom")));
            }
        }

        /// <summary>
        /// Создает новый экземпляр представления.
        /// </summary>
        public PatientsInReanimationOfOprationPattern()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Загрузка данных.
        /// </summary>
        public override void GetData()
        {
            this.GetPatientsInReanimation();
            base.GetData();
        }
        
        /// <summary>
        /// Обновление данных и списков со входом или без.
        /// </summary>
        /// <param name="needGetData">Нужно ли обновлять данные.</param>
        /// <param name="needLoadingCircle">Нужно ли отображать круг загрузки.</param>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            this.searchControl1.SetSearchTypesCollection(this.PatientsInReanimationListView);
        }

        /// <summary>
        /// Получение данных.
        /// </summary>
        private void GetPatientsInReanimation()
        {
            this.PatientsInReanimationListView.BeginUpdate();
            this.PatientsInReanimationListView.Items.Clear();
            foreach (AKUZ.Entities.MOVEMENTS_DIVISION_CARD Card in this.GetPatients())
            {
                if (Card.Movement.EmergencyEvent.RouteToOperations.Count > 0)
                {
                    System.Collections.Generic.List<AKUZ.Entities.ROUTE_TO_OPERATION> RouteToOpeartionList = new System.Collections.Generic.List<AKUZ.Entities.ROUTE_TO_OPERATION>();
                    foreach (AKUZ.Entities.ROUTE_TO_OPERATION Route in Card.Movement.EmergencyEvent.RouteToOperations)
                    {
                        RouteToOpeartionList.Add(Route);
                    }
                    PriteTra.Expression.LexemList SortLexems = new PriteTra.Expression.LexemList();
                    SortLexems.Add(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn);
                    Card.MovementsDivisionReanimationCards.Sort(SortLexems);
                    AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD LastReanimationCard = Card.MovementsDivisionReanimationCards[Card.MovementsDivisionReanimationCards.Count - 1] as AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD;
                    System.Windows.Forms.ListViewItem Item = new System.Windows.Forms.ListViewItem(Card.Movement.EmergencyEvent.GetAttributeAsString(AKUZ.Entities.EMERGENCY_EVENT.siaCalcNumberIB));
                    Item.SubItems.Add(Card.Division.Name.Value);
                    Item.SubItems.Add(Card.RealDateIn.Value.ToString("dd.MM.yyyy HH:mm"));
                    Item.SubItems.Add(Card.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
                    if (!Card.Chamber.IsNull)
                    {
                        Item.SubItems.Add(Card.Chamber.Value);
                    }
                    else
                    {
                        Item.SubItems.Add("Не установлен");
                    }
                    if (Card.Mkb.IsEmpty)
                    {
                        Item.SubItems.Add("Не установлен");
                    }
                    else
                    {
                        string Mkb = Card.Mkb.Value;
                        Item.SubItems.Add(Mkb);
                    }
                    foreach (AKUZ.Entities.ROUTE_TO_OPERATION RouteToOperation in RouteToOpeartionList)
                    {
                        if (LastReanimationCard.DateOut.IsNull)
                        {
                            System.Windows.Forms.ListViewItem RouteItem = (System.Windows.Forms.ListViewItem)Item.Clone();
                            if (RouteToOperation == null)
                            {
                                RouteItem.SubItems.Add("---");
                            }
                            else
                            {
                                RouteItem.SubItems.Add(RouteToOperation.GetAttributeAsString(AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
                            }
                            System.TimeSpan DayInReanimation = (this.CurrentDate - LastReanimationCard.DateIn.Value.Date);
                            RouteItem.SubItems.Add(DayInReanimation.Days.ToString());
                            RouteItem = this.GetProtocolInformation(RouteItem, RouteToOperation);
                            if (RouteItem != null)
                            {
                                RouteItem.Tag = new System.Collections.Generic.KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>(Card, RouteToOperation);
                                this.PatientsInReanimationListView.Items.Add(RouteItem);
                            }
                        }
                    }
                }
            }

            this.PatientsInReanimationListView.EndUpdate();
        }
        
        private PriteTra.Common.QueryResult GetPatients()
        {
            PriteTra.Expression.Query Query = new PriteTra.Expression.Query("AKUZ.MOVEMENTS_DIVISION_CARD");
            PriteTra.Expression.Criteria Criterias = new PriteTra.Expression.Criteria();
            Criterias.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn), new PriteTra.Expression.ConstOperand(this.CurrentDate), (PriteTra.Expression.CriterionOperator)PriteTra.Expression.CriterionOperator.LessOrEqual));
            PriteTra.Expression.ChildCount ChildCount = new PriteTra.Expression.ChildCount(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards), new PriteTra.Expression.Count());
            Criterias.Add(new PriteTra.Expression.Criterion(ChildCount, new PriteTra.Expression.ConstOperand(0), (PriteTra.Expression.CriterionOperator)PriteTra.Expression.CriterionOperator.NotEqual));
            PriteTra.Expression.CriterionChildExists CriterionChildExists = new PriteTra.Expression.CriterionChildExists();
            CriterionChildExists.Path = new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
            CriterionChildExists.Not = false;
            PriteTra.Expression.Criteria ChildCriterias;
            PriteTra.Expression.Criteria ReanimationCriterias = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
            ReanimationCriterias.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new PriteTra.Expression.ConstOperand(null)));
            PriteTra.Expression.CriterionChildExists ChildCriterionChildExists = new PriteTra.Expression.CriterionChildExists();
            ChildCriterionChildExists.EntityName = "AKUZ.OPERATION_ROOM_LINK_DIVISION";
            ChildCriterionChildExists.Path = new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, AKUZ.Entities.DIVISION.sicOperationRoomLinkDivisions);
            PriteTra.Expression.Criteria DivisionCriteria = new PriteTra.Expression.Criteria();
            DivisionCriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_ROOM_LINK_DIVISION.sipOperationRoom), new PriteTra.Expression.BaseObjectOperand(this.CurrentOperationRoom, null)));
            ChildCriterionChildExists.Condition = DivisionCriteria;
            ReanimationCriterias.Add(ChildCriterionChildExists);
            CriterionChildExists.Condition = ReanimationCriterias;

            ChildCriterias = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            PriteTra.Expression.Criteria AmbulanceCriterias = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
            AmbulanceCriterias.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut), new PriteTra.Expression.ConstOperand(null)));
            AmbulanceCriterias.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut), new PriteTra.Expression.ConstOperand(null)));
            ChildCriterias.Add(AmbulanceCriterias);

            PriteTra.Expression.Criteria OutCriterias = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
            OutCriterias.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut), new PriteTra.Expression.ConstOperand(this.CurrentDate), (PriteTra.Expression.CriterionOperator)PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            OutCriterias.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut), new PriteTra.Expression.ConstOperand(this.CurrentDateTime), (PriteTra.Expression.CriterionOperator)PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            ChildCriterias.Add(OutCriterias);
            Criterias.Add(ChildCriterias);

            Query.Condition = Criterias;
            Query.TempTableMode = true;
            PriteTra.Expression.LexemList OrderByLexems = new PriteTra.Expression.LexemList();
            OrderByLexems.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn));
            Query.AddLexemToOrderBy(OrderByLexems);
            
            Query.ReturnAttributes = new PriteTra.Expression.PathsCollection();
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaChamber));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision, AKUZ.Entities.DIVISION.siaName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision, AKUZ.Entities.DIVISION.siaLevel));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaMkb));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDiagnosis));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaChamber));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, AKUZ.Entities.DIVISION.siaName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, PriteTra.Common.BaseObject.SSDisplayName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom, AKUZ.Entities.DIVISION.siaName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom, PriteTra.Common.BaseObject.SSDisplayName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, new PriteTra.Expression.StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MOVEMENT.sicHospitalSummaryEpicriss, AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, new PriteTra.Expression.StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MOVEMENT.sicHospitalSummaryEpicriss, AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sipDivision));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.siaMkb));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, PriteTra.Common.BaseObject.SSDisplayName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.siaMedCardNumber));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.silPermissionMovenments));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.siaDatIn));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.siaDatOut));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.sipDivision));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.sipStructureBed));
            //скорая
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.AMBULANCE_EVENT.silListOfDestination));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_RECORD.sipPost));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationTime));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.siaCalcNumberIB));
            //записи назначенные
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.siaOperationPlannedDate));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.siaOperationTime));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipLastEvent));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.siaBeginTime));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipCreatePost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.HOLD_OPERATION"), AKUZ.Entities.HOLD_OPERATION.sichReasonType));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.CANCEL_OPERATION"), AKUZ.Entities.CANCEL_OPERATION.sichReasonType));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.SURGICAL_OPERATION"), AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.HOLD_OPERATION"), AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));            
            Query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.CANCEL_OPERATION"), AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));            
            
            return Query.Run();
        }

        private void ListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SelectedObject = null;
            System.Windows.Forms.ListView List = (sender as System.Windows.Forms.ListView);
            if (List.SelectedItems.Count == 1)
            {
                if (List.SelectedItems[0].Tag is System.Collections.Generic.KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)
                {
                    System.Collections.Generic.KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION> RouteToOpeartion = (System.Collections.Generic.KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)List.SelectedItems[0].Tag;
                    this.SelectedObject = RouteToOpeartion;
                    this.ARMMainForm.SetInfoPanel(RouteToOpeartion.Key);
                }
            }
            else
            {
                this.SelectedObject = null;
            }
            this.RefreshPattern(false, true);
        }
        
        private void ListView_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.SelectedObject is System.Collections.Generic.KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD,AKUZ.Entities.ROUTE_TO_OPERATION>)
            {
                System.Collections.Generic.KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION> RouteToOpeartion = (System.Collections.Generic.KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)this.SelectedObject;
                if (this.Context == "AnesthetistWorkSpace")
                {
                    PriteTra.Processes.UI.OpenFormProcess.Run(RouteToOpeartion.Value, true);
                    this.RefreshPattern(true, true);
                }
                else
                {
                    if (RouteToOpeartion.Key.Mkb.IsEmpty)
                    {
                        System.Windows.Forms.MessageBox.Show("Установите текущий диагноз отделения");
                    }
                    else
                    {
                        VCLib.Common.Process Process = PriteTra.Processes.UI.OpenFormProcess.Create(RouteToOpeartion.Value, true, this.Context, this, null);
                        Process.SetDataValue("CurrentCard", RouteToOpeartion.Key);
                        Process.SetDataValue("CurrentPost", this.GetArmAttribute("CurrentPost"));
                        Process.SetDataValue("CurrentDate", ((System.DateTime)this.GetArmAttribute("CurrentDate")).Date);
                        if (Process.Run()[Process] != null)
                        {
                            ArmExtension.ArmSave(RouteToOpeartion.Value, ArmExtension.ArmSaveMode.Merge);
                            this.RefreshPattern(true, true);
                        }
                    }
                }
            }
        }

        private System.Windows.Forms.ListViewItem GetProtocolInformation(System.Windows.Forms.ListViewItem item, AKUZ.Entities.ROUTE_TO_OPERATION sol)
        {
            if (sol == null || sol.OperationProtocol == null)
            {
                item.SubItems.Add("Отсутствует");
                item.SubItems.Add("Нет");
                if (item.Name == "lviAfterOperationbuttonView")
                {
                    return null;
                }
            }
            else
            {
                //Если протокол есть
                AKUZ.Entities.OPERATION_PROTOCOL_STAGE ActualOperationProtocolStage = sol.OperationProtocol.GetActualStage(false, true);
                if (ActualOperationProtocolStage == null)
                {
                    item.SubItems.Add("Закрыт");
                    item.SubItems.Add("---");
                    if (item.Name == "lviAfterOperationbuttonView")
                    {
                        return null;
                    }
                }
                //иначе выводим 
                else
                {
                    if (item.Name == "lviAfterOperationbuttonView")
                    {
                        if (ActualOperationProtocolStage.StageType.Value != AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType.Finish)
                        {
                            return null;
                        }
                    }

                    item.SubItems.Add(ActualOperationProtocolStage.StageType.ToString());
                    AKUZ.Entities.OPERATION_STAGE_EVENT LastEvent = ActualOperationProtocolStage.GetAttribute(AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipLastEvent) as AKUZ.Entities.OPERATION_STAGE_EVENT;
                    if (LastEvent == null)
                    {
                        item.SubItems.Add("Не указан");
                    }
                    else
                    {
                        item.SubItems.Add(LastEvent.StageEventName.Value);
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Освобождает ресурсы, занятые компонентами.
        /// </summary>
        /// <param name="disposing">Нужно удалить компоненты или нет.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Метод для инициализации компонентов.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.PatientsInReanimationListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1583, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // PatientsInReanimationListView
            // 
            this.PatientsInReanimationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientsInReanimationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.PatientsInReanimationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientsInReanimationListView.EditorMode = false;
            this.PatientsInReanimationListView.FullRowSelect = true;
            this.PatientsInReanimationListView.GridLines = true;
            this.PatientsInReanimationListView.GroupItemByColor = false;
            this.PatientsInReanimationListView.HideSelection = false;
            this.PatientsInReanimationListView.Location = new System.Drawing.Point(0, 27);
            this.PatientsInReanimationListView.MultiSelect = false;
            this.PatientsInReanimationListView.Name = "PatientsInReanimationListView";
            this.PatientsInReanimationListView.OwnerDraw = true;
            this.PatientsInReanimationListView.ShowItemToolTips = true;
            this.PatientsInReanimationListView.Size = new System.Drawing.Size(1583, 449);
            this.PatientsInReanimationListView.TabIndex = 1;
            this.PatientsInReanimationListView.UseCompatibleStateImageBehavior = false;
            this.PatientsInReanimationListView.View = System.Windows.Forms.View.Details;
            this.PatientsInReanimationListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.PatientsInReanimationListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ИБ";
            this.columnHeader1.Width = 109;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Отделение";
            this.columnHeader2.Width = 108;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата поступления";
            this.columnHeader3.Width = 245;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ФИО";
            this.columnHeader4.Width = 67;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Палата";
            this.columnHeader5.Width = 146;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Клинический диагноз";
            this.columnHeader6.Width = 109;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Операция";
            this.columnHeader7.Width = 225;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дней в реанимации";
            this.columnHeader8.Width = 121;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Состояние протокола";
            this.columnHeader9.Width = 163;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Последнее мероприятие";
            this.columnHeader10.Width = 180;
            // 
            // PatientsInReanimationOfOprationPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatientsInReanimationListView);
            this.Controls.Add(this.searchControl1);
            this.Name = "PatientsInReanimationOfOprationPattern";
            this.Size = new System.Drawing.Size(1583, 476);
            this.ResumeLayout(false);
        }
    }
}
#pragma warning restore 1591
