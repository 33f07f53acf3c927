/*
 * Models one stage of an operation protocol. It holds begin and end times, a type code from the
 * nested _StageType class, the posts that opened and closed the stage, a reference to its
 * OPERATION_PROTOCOL and four child lists of stage records. The protocol treats a stage with an
 * empty EndTime as the current one and picks stages by their type code, so these two fields drive
 * most of its logic. CalculateAttribute supplies the computed ReadyToNextStage, ReadyToDelete and
 * LastEvent values. Creation and loading follow the same GetInstance and KernelGetObject pattern
 * as the other entities.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable through the protected SerializationInfo constructor, which leaves all restoring
    /// to the base.
    /// </summary>
    [Serializable()]
    public class OPERATION_PROTOCOL_STAGE //EntityClassBody
        : AKUZDataObject //parClassParentName
    {
        // constructor
        public OPERATION_PROTOCOL_STAGE()
           : base("AKUZ.OPERATION_PROTOCOL_STAGE")//parEntityName
        {
            #region constructorhook
            #endregion constructorhook
        }

        // constructor
        protected OPERATION_PROTOCOL_STAGE(string DataName)
            : base(DataName)
        {
        }

        // constructor
        protected OPERATION_PROTOCOL_STAGE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        // constructor
        protected OPERATION_PROTOCOL_STAGE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory hook the base class uses to build this concrete type for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OPERATION_PROTOCOL_STAGE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new OPERATION_PROTOCOL_STAGE(DataName);
        }
        // properties

        /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField OperationProtocolStageID
        {
            get { return (GuidField)Fields[aOperationProtocolStageID]; }
        }

        /// <summary>
        /// Начат
        /// </summary>
        public DateTimeField BeginTime
        {
            // For a stage appended by CreateCancelStage, this equals the EndTime of the stage it
            // follows.
            get { return (DateTimeField)Fields[aBeginTime]; }
        }

        /// <summary>
        /// Закончен
        /// </summary>
        public DateTimeField EndTime
        {
            // Stays null while the stage is open. OPERATION_PROTOCOL.GetActualStage returns the
            // first stage whose EndTime is null, and CreateCancelStage fills this field when it
            // closes a stage.
            get { return (DateTimeField)Fields[aEndTime]; }
        }

        /// <summary>
        /// Integer stage codes 0 to 4. OPERATION_PROTOCOL gives _0 priority when it picks the
        /// current stage and otherwise searches from _4 down to _1. CreateCancelStage appends a
        /// stage of type _0.
        /// </summary>
        public static class _StageType
        {

            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            /// <summary>The last stage: the operation is finished</summary>
            public const int Finish = _4;
        }

        /// <summary>
        /// Тип этапа
        /// </summary>
        public ChoiceField StageType
        {
            // The selected code is in StageType.Value and is compared with the _StageType
            // constants.
            get { return (ChoiceField)Fields[chStageType]; }
        }

        /// <summary>
        /// Кем открыт
        /// </summary>
        public POST CreatePost
        {
            // When CreateCancelStage appends a stage, this is set to the post that closed the
            // previous stage.
            get { return (POST)Fields[pCreatePost].Value; }
            set { Fields[pCreatePost].Value = value; }
        }

        /// <summary>
        /// Кем закрыт
        /// </summary>
        public POST ClosePost
        {
            get { return (POST)Fields[pClosePost].Value; }
            set { Fields[pClosePost].Value = value; }
        }

        /// <summary>
        /// Протокол
        /// </summary>
        public OPERATION_PROTOCOL OperationProtocol
        {
            // Set and read through the field's Value, like the other reference properties.
            get { return (OPERATION_PROTOCOL)Fields[pOperationProtocol].Value; }
            set { Fields[pOperationProtocol].Value = value; }
        }

        /// <summary>
        /// События стадии
        /// </summary>
        public ChildList OperationStageEvents
        {
            // LastEvent sorts this list by posting time before it picks an entry.
            get { return (ChildList)Fields[cOperationStageEvents]; }
        }

        /// <summary>
        /// Предоперационные обследвания анестезиолога
        /// </summary>
        public ChildList AnestesiologPreExaminations
        {
            get { return (ChildList)Fields[cAnestesiologPreExaminations]; }
        }

        /// <summary>
        /// План анестезии и обезболивания
        /// </summary>
        public ChildList OperationAnaesthesiaPlans
        {
            get { return (ChildList)Fields[cOperationAnaesthesiaPlans]; }
        }

        /// <summary>
        /// Проведение операции
        /// </summary>
        public ChildList HoldOperations
        {
            get { return (ChildList)Fields[cHoldOperations]; }
        }
        /// <summary>
        /// A null apartment routes creation to the global factory; otherwise the apartment creates
        /// the instance. With no arguments this overload is chosen and a new instance is created.
        /// </summary>
        public static OPERATION_PROTOCOL_STAGE GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
        {
            if (apartment == null)
                return ((OPERATION_PROTOCOL_STAGE)(BaseObject.GetInstance(_Entity, isNew)));
            return ((OPERATION_PROTOCOL_STAGE)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Loads by primary key, scoped to the apartment when one is passed.
        /// </summary>
        public static OPERATION_PROTOCOL_STAGE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OPERATION_PROTOCOL_STAGE)(BaseObject.GetInstance(_Entity, primaryKey)));
            return ((OPERATION_PROTOCOL_STAGE)(apartment.GetInstance(_Entity, primaryKey)));
        }
        /// <summary>
        /// Computes attributes on request by matching the field's attribute name. Unknown names go
        /// to the base implementation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            var a = ((IAttribute)of.Description).Name;
            switch (a)
            {
                case aReadyToNextStage:
                    // ReadyToNextStage and ReadyToDelete are both always true, whatever the
                    // stage's data.
                    of.Value = true;
                    break;
                case aReadyToDelete:
                    of.Value = true;
                    break;
                case pLastEvent:
                    // With no events the result is null, so the last-index lookup never runs on an
                    // empty list.
                    if (OperationStageEvents.Count > 0)
                    {
                        // Sorts the events by posting time and then takes the element at the last
                        // index. The lookup relies on the sort reordering this list itself. For
                        // example, with events posted at 09:00, 11:00 and 10:00, the list is put
                        // in time order and the element at index 2 is taken.
                        OperationStageEvents.Sort(new LexemList { new Path(OPERATION_STAGE_EVENT.siaPostingTime) });
                        var stageEvent = (OPERATION_STAGE_EVENT)OperationStageEvents[OperationStageEvents.Count - 1];
                        of.Value = stageEvent;
                        break;
                    }
                    of.Value = null;
                    break;
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }
        #region siaDescriptor
        /// <summary>
        /// Идентификатор
        /// </summary>
        public static readonly StepString siaOperationProtocolStageID = new StepString("OperationProtocolStageID");
        /// <summary>
        /// Начат
        /// </summary>
        public static readonly StepString siaBeginTime = new StepString("BeginTime");
        /// <summary>
        /// Закончен
        /// </summary>
        public static readonly StepString siaEndTime = new StepString("EndTime");
        /// <summary>
        /// Тип этапа
        /// </summary>
        public static readonly StepString sichStageType = new StepString("StageType");
        /// <summary>
        /// Кем открыт
        /// </summary>
        public static readonly StepString sipCreatePost = new StepString("CreatePost");
        /// <summary>
        /// Кем закрыт
        /// </summary>
        public static readonly StepString sipClosePost = new StepString("ClosePost");
        /// <summary>
        /// Протокол
        /// </summary>
        public static readonly StepString sipOperationProtocol = new StepString("OperationProtocol");
        /// <summary>
        /// События стадии
        /// </summary>
        public static readonly StepString sicOperationStageEvents = new StepString("OperationStageEvents");
        /// <summary>
        /// Предоперационные обследвания анестезиолога
        /// </summary>
        public static readonly StepString sicAnestesiologPreExaminations = new StepString("AnestesiologPreExaminations");
        /// <summary>
        /// План анестезии и обезболивания
        /// </summary>
        public static readonly StepString sicOperationAnaesthesiaPlans = new StepString("OperationAnaesthesiaPlans");
        /// <summary>
        /// Проведение операции
        /// </summary>
        public static readonly StepString sicHoldOperations = new StepString("HoldOperations");
        /// <summary>
        /// Переходим к следующей стадии
        /// </summary>
        public static readonly StepString siaReadyToNextStage = new StepString("ReadyToNextStage");
        /// <summary>
        /// Удаляем
        /// </summary>
        public static readonly StepString siaReadyToDelete = new StepString("ReadyToDelete");
        /// <summary>
        /// Последнее событие
        /// </summary>
        public static readonly StepString sipLastEvent = new StepString("LastEvent");
        #endregion
        #region Entity_data
        // AKUZ.OPERATION_PROTOCOL_STAGE
        public const string aOperationProtocolStageID = "OperationProtocolStageID";
        public const string aBeginTime = "BeginTime";
        public const string aEndTime = "EndTime";
        public const string chStageType = "StageType";
        public const string pCreatePost = "CreatePost";
        public const string pClosePost = "ClosePost";
        public const string pOperationProtocol = "OperationProtocol";
        public const string cOperationStageEvents = "OperationStageEvents";
        public const string cAnestesiologPreExaminations = "AnestesiologPreExaminations";
        public const string cOperationAnaesthesiaPlans = "OperationAnaesthesiaPlans";
        public const string cHoldOperations = "HoldOperations";
        public const string aReadyToNextStage = "ReadyToNextStage";
        public const string aReadyToDelete = "ReadyToDelete";
        /// <summary>
        /// The switch in CalculateAttribute compares against these names, so they must match the
        /// attribute names in the entity description.
        /// </summary>
        public const string pLastEvent = "LastEvent";
        public const string ObjectDescription = "Этапы оперативного вмешательства";
        /// <summary>
        /// Entity name used by GetInstance. It must equal the literal the public constructor passes
        /// to the base.
        /// </summary>
        public const string _Entity = "AKUZ.OPERATION_PROTOCOL_STAGE";
        #endregion

        #region extension

        #endregion
    } // class OPERATION_PROTOCOL_STAGE
} // namespace AKUZ.Entities
