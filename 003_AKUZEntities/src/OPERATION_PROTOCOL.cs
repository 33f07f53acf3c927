/*
 * Models an operation protocol that owns a list of OPERATION_PROTOCOL_STAGE children, points to
 * its route and derives several read-only text attributes from that data. The base class asks
 * CalculateAttribute for computed fields. The patient, operation and division texts are built from
 * the route's related objects. The three current-stage texts use CheckExistStage, which stores its
 * match in the shared selectStage field for the caller to read straight after. GetActualStage and
 * GetSpecificStage add stage end time and type to FetchAttributes and call Fetch, then scan the
 * child list. CreateCancelStage uses GetActualStage to close the open stage and append a new one
 * of type _0.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Text;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    [Serializable()]
    public class OPERATION_PROTOCOL //EntityClassBody
        : AKUZDataObject //parClassParentName
    {
        // constructor
        public OPERATION_PROTOCOL()
           : base("AKUZ.OPERATION_PROTOCOL")//parEntityName
        {
        }

        // constructor
        protected OPERATION_PROTOCOL(string DataName)
            : base(DataName)
        {
        }

        // constructor
        protected OPERATION_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        // constructor
        protected OPERATION_PROTOCOL(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory hook the base class uses to build this concrete type for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OPERATION_PROTOCOL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new OPERATION_PROTOCOL(DataName);
        }
        // properties

        /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField OperationProtocolID
        {
            get { return (GuidField)Fields[aOperationProtocolID]; }
        }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTimeField CreateDateTime
        {
            get { return (DateTimeField)Fields[aCreateDateTime]; }
        }

        /// <summary>
        /// Дата закрытия
        /// </summary>
        public DateTimeField CloseDateTime
        {
            get { return (DateTimeField)Fields[aCloseDateTime]; }
        }

        /// <summary>
        /// Integer codes 0 to 8 for the CloseReason choice field. Compare CloseReason.Value with
        /// these constants.
        /// </summary>
        public static class _CloseReason
        {

            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
        }

        /// <summary>
        /// Причина закрытия
        /// </summary>
        public ChoiceField CloseReason
        {
            get { return (ChoiceField)Fields[chCloseReason]; }
        }

        /// <summary>
        /// Маршрут
        /// </summary>
        public ROUTE_TO_OPERATION RouteToOperation
        {
            // The route is the source object for the PatientInfo, OperationInfo and DivisionInfo
            // texts computed below.
            get { return (ROUTE_TO_OPERATION)Fields[pRouteToOperation].Value; }
            set { Fields[pRouteToOperation].Value = value; }
        }

        /// <summary>
        /// Пользователь закрывший протокол
        /// </summary>
        public POST ClosePost
        {
            get { return (POST)Fields[pClosePost].Value; }
            set { Fields[pClosePost].Value = value; }
        }

        /// <summary>
        /// Этапы выполнения операции
        /// </summary>
        public ChildList OperationProtocolStages
        {
            // Stage children. GetActualStage, GetSpecificStage and CheckExistStage all scan this
            // list in its current order and return the first match.
            get { return (ChildList)Fields[cOperationProtocolStages]; }
        }
        /// <summary>
        /// A null apartment routes creation to the global factory; otherwise the apartment creates
        /// the instance.
        /// </summary>
        public static OPERATION_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
        {
            if (apartment == null)
                return ((OPERATION_PROTOCOL)(BaseObject.GetInstance(_Entity, isNew)));
            return ((OPERATION_PROTOCOL)(apartment.GetInstance(_Entity, isNew)));
        }

        public static OPERATION_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OPERATION_PROTOCOL)(BaseObject.GetInstance(_Entity, primaryKey)));
            return ((OPERATION_PROTOCOL)(apartment.GetInstance(_Entity, primaryKey)));
        }
        /// <summary>
        /// Fills computed attributes on request. The switch matches the field's attribute name
        /// against the constants below and writes the result into of.Value. Any other name goes to
        /// the base implementation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            var a = ((IAttribute)of.Description).Name;
            switch (a)
            {
                case aPatientInfo:
                    {
                        var sb = new StringBuilder();
                        // Requires the route, its event, the card and the patient to be set. A
                        // null anywhere in this chain throws NullReferenceException.
                        sb.Append(RouteToOperation.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                        sb.Append(" История болезни №");
                        // The cast requires the route's event to be an EMERGENCY_EVENT; any other
                        // type throws InvalidCastException.
                        sb.Append(((EMERGENCY_EVENT)RouteToOperation.AmbulanceEvent).MedicalcardRegistration.MedCardNumber.Value);
                        sb.Append(" ");
                        sb.Append("Дата госпитализации:");
                        // Only the date part is shown, in the current culture's short date format.
                        // The finished text ends with a space.
                        sb.Append(((EMERGENCY_EVENT)RouteToOperation.AmbulanceEvent).MedicalcardRegistration.MovementDate.Value.Date
                            .ToShortDateString());
                        sb.Append(" ");
                        of.Value = sb.ToString();
                        break;
                    }
                case aOperationInfo:
                    {
                        var sb = new StringBuilder();
                        // The main service name comes first. If there are additional services,
                        // their names follow in brackets, each followed by a space: main service A
                        // with extras B and C gives "A(B C )".
                        sb.Append(RouteToOperation.MedicalService.Name.Value);
                        // With no additional services the brackets are left out and the text is
                        // just "A".
                        if (RouteToOperation.RouteToOperationAddServices.Count > 0)
                        {
                            sb.Append("(");
                            foreach (ROUTE_TO_OPERATION_ADD_SERVICE item in RouteToOperation.RouteToOperationAddServices)
                            {
                                sb.Append(item.MedicalService.Name.Value);
                                sb.Append(" ");
                            }
                            sb.Append(")");
                        }
                        of.Value = sb.ToString();
                        break;
                    }
                case aDivisionInfo:
                    var sbd = new StringBuilder();
                    // Produces the division name with the bed structure name in brackets: division
                    // X and structure Y give "X(Y)". Both must be set.
                    sbd.Append(RouteToOperation.RoutingDivision.Name.Value);
                    sbd.Append("(");
                    sbd.Append(RouteToOperation.StructureBed.Name.Value);
                    sbd.Append(")");
                    of.Value = sbd.ToString();
                    break;
                case aCurrentStageInfo:
                    // Starts empty, so the attribute is an empty string when no stage matches.
                    of.Value = "";
                    // A stage of type _0 takes priority over all others. The break here leaves the
                    // switch and skips the search below.
                    if (CheckExistStage((int)OPERATION_PROTOCOL_STAGE._StageType._0))
                    {
                        of.Value = ((ObjectField_)selectStage.StageType).ToString(null, null);
                        break;
                    }
                    // Otherwise the loop searches types 4 down to 1 and takes the highest that
                    // exists. With stages of types 1, 2 and 3 it finds nothing at 4 and stops at
                    // 3. Type _0 is not retested, because the loop ends before reaching it.
                    for (var i = (int)OPERATION_PROTOCOL_STAGE._StageType._4; i > (int)OPERATION_PROTOCOL_STAGE._StageType._0; i--)
                    {
                        if (CheckExistStage(i))
                        {
                            // selectStage was set by the CheckExistStage call just above, so this
                            // read must stay directly after it.
                            of.Value = ((ObjectField_)selectStage.StageType).ToString(null, null);
                            // This break ends only the for loop; the break after the loop leaves
                            // the switch.
                            break;
                        }
                    }
                    break;
                case aCurrentStagePostOpen:
                    of.Value = "";
                    if (CheckExistStage((int)OPERATION_PROTOCOL_STAGE._StageType._0))
                    {
                        // Uses the same stage choice as CurrentStageInfo but returns the name of
                        // the worker on the post that opened the stage. The stage's CreatePost and
                        // its Worker must be set.
                        of.Value = selectStage.CreatePost.Worker.FIO.Value;
                        break;
                    }
                    for (var i = (int)OPERATION_PROTOCOL_STAGE._StageType._4; i > (int)OPERATION_PROTOCOL_STAGE._StageType._0; i--)
                    {
                        if (CheckExistStage(i))
                        {
                            of.Value = selectStage.CreatePost.Worker.FIO.Value;
                            break;
                        }
                    }
                    break;
                case aCurrentStageTimeOpen:
                    of.Value = "";
                    if (CheckExistStage((int)OPERATION_PROTOCOL_STAGE._StageType._0))
                    {
                        // Same stage choice again, with the begin time formatted by the value's
                        // parameterless ToString.
                        of.Value = selectStage.BeginTime.Value.ToString();
                        break;
                    }
                    for (var i = (int)OPERATION_PROTOCOL_STAGE._StageType._4; i > (int)OPERATION_PROTOCOL_STAGE._StageType._0; i--)
                    {
                        if (CheckExistStage(i))
                        {
                            of.Value = selectStage.BeginTime.Value.ToString();
                            break;
                        }
                    }
                    break;
                default:
                    // Attributes not computed here are left to the base class.
                    base.CalculateAttribute(of, step);
                    break;
            }
        }
        /// <summary>
        /// Shared field written by CheckExistStage and read by CalculateAttribute. It holds the
        /// last stage found, or null after a failed search.
        /// </summary>
        OPERATION_PROTOCOL_STAGE selectStage;
        /// <summary>
        /// Scans the stage list in its current order and keeps the first stage whose type equals
        /// the argument. If two stages share a type, the earlier one in the list wins.
        /// </summary>
        private bool CheckExistStage(int stage)
        {
            foreach (OPERATION_PROTOCOL_STAGE item in OperationProtocolStages)
            {
                if (item.StageType.Value == stage)
                {
                    selectStage = item;
                    return true;
                }
            }
            // Cleared on a miss, so a match from an earlier call is not read as this one.
            selectStage = null;
            return false;
        }
        /// <summary>
        /// Получить текущий этап
        /// </summary>
        /// <param name="needTrueFetch">производить true fetch или доразгухпор - если взаимодействие с базой не производилась, будет произведено не точная загрузка</param>
        /// <param name="needFetch">необходимо ли производить обновление информации</param>
        /// <returns></returns>
        public OPERATION_PROTOCOL_STAGE GetActualStage(bool needTrueFetch = false, bool needFetch = true)
        {
            // Asks for the children's end time and type to be loaded before the scan. With
            // needFetch false, the in-memory list is scanned as it is.
            if (needFetch)
            {
                FetchAttributes.Add(new Path(new ILexem[] { sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaEndTime }));
                FetchAttributes.Add(new Path(new ILexem[] { sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType }));
                Fetch(needTrueFetch);
            }
            // The current stage is the first one in list order with no end time. If every stage
            // has one, or the list is empty, null is returned.
            foreach (OPERATION_PROTOCOL_STAGE item in OperationProtocolStages)
            {
                if (item.EndTime.IsNull)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Формирует финальный этап
        /// </summary>
        /// <param name="cancel"></param>
        public void CreateCancelStage(CANCEL_OPERATION cancel)
        {
            // Fetches stage end times and types without a true fetch, then works on the first open
            // stage.
            var stage = GetActualStage(false);
            // Nothing happens when no stage is open or the first open stage is already of type _0.
            // In that second case the call adds no further _0 stage.
            if (stage != null && stage.StageType.Value != (int)OPERATION_PROTOCOL_STAGE._StageType._0)
            {
                // Closes the open stage with the cancellation's post and posting date.
                stage.ClosePost = cancel.Post;
                stage.EndTime.Value = cancel.PostingDate.Value;
                // The new stage begins at the moment the previous one ended and is opened by the
                // same post, so there is no gap between them. For example, an open type 2 stage is
                // closed at the cancel's posting time, and a type _0 stage begins at that time.
                var newStage = (OPERATION_PROTOCOL_STAGE)OperationProtocolStages.AddNewChild();
                newStage.CreatePost = stage.ClosePost;
                newStage.BeginTime.Value = stage.EndTime.Value;
                newStage.StageType.Value = (int)OPERATION_PROTOCOL_STAGE._StageType._0;
            }
        }

        /// <summary>
        /// Получить определённый этап
        /// </summary>
        /// <param name="stageType">значение определённого этапа</param>
        /// <param name="needTrueFetch">производить true fetch или доразгухпор - если взаимодействие с базой не производилась, будет произведено не точная загрузка</param>
        /// <returns></returns>
        public OPERATION_PROTOCOL_STAGE GetSpecificStage(int stageType, bool needTrueFetch = false)
        {
            // Unlike GetActualStage, this always fetches. It returns the first stage of the
            // requested type whether it is open or closed, or null if no stage has that type.
            FetchAttributes.Add(new Path(new ILexem[] { sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType }));
            FetchAttributes.Add(new Path(new ILexem[] { sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaEndTime }));
            Fetch(needTrueFetch);
            foreach (OPERATION_PROTOCOL_STAGE item in OperationProtocolStages)
            {
                if (item.StageType.Value == stageType)
                    return item;
            }
            return null;
        }
        #region siaDescriptor
        /// <summary>
        /// Идентификатор
        /// </summary>
        public static readonly StepString siaOperationProtocolID = new StepString("OperationProtocolID");
        /// <summary>
        /// Дата создания
        /// </summary>
        public static readonly StepString siaCreateDateTime = new StepString("CreateDateTime");
        /// <summary>
        /// Дата закрытия
        /// </summary>
        public static readonly StepString siaCloseDateTime = new StepString("CloseDateTime");
        /// <summary>
        /// Причина закрытия
        /// </summary>
        public static readonly StepString sichCloseReason = new StepString("CloseReason");
        /// <summary>
        /// Маршрут
        /// </summary>
        public static readonly StepString sipRouteToOperation = new StepString("RouteToOperation");
        /// <summary>
        /// Пользователь закрывший протокол
        /// </summary>
        public static readonly StepString sipClosePost = new StepString("ClosePost");
        /// <summary>
        /// Текущий этап
        /// </summary>
        public static readonly StepString sipCurrentStage = new StepString("CurrentStage");
        /// <summary>
        /// Этапы выполнения операции
        /// </summary>
        public static readonly StepString sicOperationProtocolStages = new StepString("OperationProtocolStages");
        /// <summary>
        /// Информация о пациенте
        /// </summary>
        public static readonly StepString siaPatientInfo = new StepString("PatientInfo");
        /// <summary>
        /// Информация об операции
        /// </summary>
        public static readonly StepString siaOperationInfo = new StepString("OperationInfo");
        /// <summary>
        /// Информация об отделении
        /// </summary>
        public static readonly StepString siaDivisionInfo = new StepString("DivisionInfo");
        /// <summary>
        /// Текущий этап
        /// </summary>
        public static readonly StepString siaCurrentStageInfo = new StepString("CurrentStageInfo");
        /// <summary>
        /// Начат
        /// </summary>
        public static readonly StepString siaCurrentStageTimeOpen = new StepString("CurrentStageTimeOpen");
        /// <summary>
        /// Пользователь
        /// </summary>
        public static readonly StepString siaCurrentStagePostOpen = new StepString("CurrentStagePostOpen");
        #endregion
        #region Entity_data
        // AKUZ.OPERATION_PROTOCOL
        public const string aOperationProtocolID = "OperationProtocolID";
        public const string aCreateDateTime = "CreateDateTime";
        public const string aCloseDateTime = "CloseDateTime";
        public const string chCloseReason = "CloseReason";
        public const string pRouteToOperation = "RouteToOperation";
        public const string pClosePost = "ClosePost";
        public const string pCurrentStage = "CurrentStage";
        public const string cOperationProtocolStages = "OperationProtocolStages";
        /// <summary>
        /// Names of the computed attributes handled in CalculateAttribute. The switch cases compare
        /// against these, so they must match the attribute names in the description.
        /// </summary>
        public const string aPatientInfo = "PatientInfo";
        public const string aOperationInfo = "OperationInfo";
        public const string aDivisionInfo = "DivisionInfo";
        public const string aCurrentStageInfo = "CurrentStageInfo";
        public const string aCurrentStageTimeOpen = "CurrentStageTimeOpen";
        public const string aCurrentStagePostOpen = "CurrentStagePostOpen";
        public const string ObjectDescription = "Протокол оперативного вмешательства";
        /// <summary>
        /// Entity name used by GetInstance. It must equal the literal the public constructor passes
        /// to the base.
        /// </summary>
        public const string _Entity = "AKUZ.OPERATION_PROTOCOL";
        #endregion

        #region Entity_funcdecl
        #endregion

        #region Entity_body
        #endregion

        #region extension

        #endregion
    } // class OPERATION_PROTOCOL
} // namespace AKUZ.Entities
