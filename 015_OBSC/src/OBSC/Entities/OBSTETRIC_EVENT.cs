/*
 * Defines the obstetric event entity: an identifier, three condition texts, From and To strings,
 * and integer Period, Frequency and EventCount. It also has four choice fields and references to
 * an OBSTETRIC_CARE and an OBSTETRIC_PROTOCOL. Every property reads its field from the inherited
 * Fields collection by a name constant, and the two reference properties also write through the
 * field's Value. Initialize sets starting values for two choice fields after the base has
 * initialized, and the nested static classes list the integer values each choice field takes.
 * Instances come from the KernelGetObject factory hooks and the GetInstance overloads, which pick
 * BaseObject or a supplied Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra.DataAccess;

namespace OBSC.Entities
{
    #region Типы, использованные в схеме

    #region Перечисления

    #endregion

    #region Группы атрибутов

    #endregion

    #region Ограничения значений выбора

    #endregion
    #endregion

    /// <summary>
    /// Мероприятие родовспоможения
    ///
    /// 
    /// </summary>
    [Serializable]
    public class OBSTETRIC_EVENT : OBSCDataObject
    {

        #region Имена атрибутов

        /// <summary>
        /// Keys passed to Fields by the properties below; the StepString fields further down wrap
        /// the same strings.
        /// </summary>
        public const string aObstetricEventID = "ObstetricEventID";
        public const string aContraindicationCondition = "ContraindicationCondition";
        public const string aIndicationCondition = "IndicationCondition";
        public const string aActualCondition = "ActualCondition";
        public const string aFrom = "From";
        public const string aTo = "To";
        public const string aPeriod = "Period";
        public const string aFrequency = "Frequency";
        public const string aEventCount = "EventCount";
        public const string chCondition = "Condition";
        public const string chRouteRequired = "RouteRequired";
        public const string chMeasurePeriod = "MeasurePeriod";
        public const string chMeasureFrequency = "MeasureFrequency";
        
        #endregion

        #region Имена присоединений

        /// <summary>
        /// Keys of the two reference fields whose Value holds the linked OBSTETRIC_CARE and
        /// OBSTETRIC_PROTOCOL objects.
        /// </summary>
        public const string pObstetricCare = "ObstetricCare";
        public const string pObstetricProtocol = "ObstetricProtocol";
        #endregion

        #region  Переменные

        public const string ObjectDescription = "Мероприятие родовспоможения";
        /// <summary>
        /// The public constructor gives this entity name to the base, and both GetInstance
        /// overloads use it.
        /// </summary>
        public const string _Entity = "OBSC.OBSTETRIC_EVENT";

        #endregion

        #region Конструкторы

        public OBSTETRIC_EVENT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Lets the data name be chosen; KernelGetObject() calls it with the current DataName.
        /// </summary>
        protected OBSTETRIC_EVENT(string DataName)
            : base(DataName)
        {
        }

        protected OBSTETRIC_EVENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        #region Serialization

        /// <summary>
        /// Deserialization constructor in the form .NET serialization calls; it only forwards to
        /// the base.
        /// </summary>
        protected OBSTETRIC_EVENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Serialization

        #endregion // Конструкторы

        #region Создание объектов
      

        /// <summary>
        /// Factory override, so objects the framework creates from a description, apartment and key
        /// are of this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OBSTETRIC_EVENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new OBSTETRIC_EVENT(DataName);
        }

        #endregion

        #region Поля и присоединения

        #region Имена полей, атрибутов, присоединений и групп атрибутов в теле класса


        /// <summary>
        /// StepString forms of the key strings; new hides any inherited static member of the same
        /// name, while the two reference keys below have no new modifier.
        /// </summary>
        public new static readonly StepString siaObstetricEventID = new StepString(aObstetricEventID);
        public new static readonly StepString siaContraindicationCondition = new StepString(aContraindicationCondition);
        public new static readonly StepString siaIndicationCondition = new StepString(aIndicationCondition);
        public new static readonly StepString siaActualCondition = new StepString(aActualCondition);
        public new static readonly StepString siaFrom = new StepString(aFrom);
        public new static readonly StepString siaTo = new StepString(aTo);
        public new static readonly StepString siaPeriod = new StepString(aPeriod);
        public new static readonly StepString siaFrequency = new StepString(aFrequency);
        public new static readonly StepString siaEventCount = new StepString(aEventCount);
        public new static readonly StepString sichCondition = new StepString(chCondition);
        public new static readonly StepString sichRouteRequired = new StepString(chRouteRequired);
        public new static readonly StepString sichMeasurePeriod = new StepString(chMeasurePeriod);
        public new static readonly StepString sichMeasureFrequency = new StepString(chMeasureFrequency);
        public static readonly StepString sipObstetricCare = new StepString(pObstetricCare);
        public static readonly StepString sipObstetricProtocol = new StepString(pObstetricProtocol);
	
        #endregion
        #region Свойства

        #region Атрибуты

        /// <summary>
        /// Each getter casts the field found under its key, and a field of another type raises
        /// InvalidCastException.
        /// </summary>
        public GuidField ObstetricEventID
        {
            get
            {
                return (GuidField)Fields[aObstetricEventID];
            }
        }

        public StringField ContraindicationCondition
        {
            get
            {
                return (StringField)Fields[aContraindicationCondition];
            }
        }

        public StringField IndicationCondition
        {
            get
            {
                return (StringField)Fields[aIndicationCondition];
            }
        }

        public StringField ActualCondition
        {
            get
            {
                return (StringField)Fields[aActualCondition];
            }
        }

        /// <summary>
        /// From and To are stored as strings, while Period, Frequency and EventCount below are
        /// integer fields.
        /// </summary>
        public StringField From
        {
            get
            {
                return (StringField)Fields[aFrom];
            }
        }

        public StringField To
        {
            get
            {
                return (StringField)Fields[aTo];
            }
        }

        public IntField Period
        {
            get
            {
                return (IntField)Fields[aPeriod];
            }
        }

        public IntField Frequency
        {
            get
            {
                return (IntField)Fields[aFrequency];
            }
        }

        public IntField EventCount
        {
            get
            {
                return (IntField)Fields[aEventCount];
            }
        }

        /// <summary>
        /// Choice fields hold integers; the nested classes after Initialize list the constants for
        /// each of them.
        /// </summary>
        public ChoiceField Condition
        {
            get
            {
                return (ChoiceField)Fields[chCondition];
            }
        }

        public ChoiceField RouteRequired
        {
            get
            {
                return (ChoiceField)Fields[chRouteRequired];
            }
        }

        public ChoiceField MeasurePeriod
        {
            get
            {
                return (ChoiceField)Fields[chMeasurePeriod];
            }
        }

        public ChoiceField MeasureFrequency
        {
            get
            {
                return (ChoiceField)Fields[chMeasureFrequency];
            }
        }

        #endregion

        #region Присоединения

        /// <summary>
        /// Reading casts the field's Value, so a null Value reads as null; writing stores the given
        /// object into the same field.
        /// </summary>
        public OBSTETRIC_CARE ObstetricCare
        {
            get
            {
                return (OBSTETRIC_CARE)Fields[pObstetricCare].Value;
            }
            set
            {
                Fields[pObstetricCare].Value = value;
            }
        }

        /// <summary>
        /// Same get and set pattern as ObstetricCare, over the ObstetricProtocol field.
        /// </summary>
        public OBSTETRIC_PROTOCOL ObstetricProtocol
        {
            get
            {
                return (OBSTETRIC_PROTOCOL)Fields[pObstetricProtocol].Value;
            }
            set
            {
                Fields[pObstetricProtocol].Value = value;
            }
        }
        #endregion

        #endregion

        #region Множественные атрибуты

        #endregion
        
        #endregion

        #region Получение экземпляров класса

        /// <summary>
        /// Fetches a new or existing instance, without an apartment through the static
        /// BaseObject.GetInstance and otherwise through the given apartment, and casts the result
        /// to this type.
        /// </summary>
        new public static OBSTETRIC_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_EVENT)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (OBSTETRIC_EVENT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Looks up by primary key on the same route; passing a bool would bind to the overload
        /// above instead.
        /// </summary>
        new public static OBSTETRIC_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_EVENT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (OBSTETRIC_EVENT)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Методы
        /// <summary>
        /// Runs the base initialization first and then sets the two choice defaults, so these
        /// values are applied after anything the base sets.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Both start at value 0, that is _RouteRequired._0 and _Condition._0. The other choice
            // fields and all text and number fields get no default here.
            RouteRequired.Value = 0;
            Condition.Value = 0;
        }
        #region Типы выборов

        /// <summary>
        /// Constants for Condition; 0 is the value Initialize assigns.
        /// </summary>
        public static class _Condition
        {
            public const int _0 = 0; //Выполнено
            public const int _1 = 1; //Выполняется

        }
        /// <summary>
        /// Seven constants, 0 through 6, for MeasureFrequency; _MeasurePeriod below defines the
        /// same range for MeasurePeriod.
        /// </summary>
        public static class _MeasureFrequency
        {
            public const int _0 = 0; // 1-Час, 2-День, 3-Месяц, 4-Неделя, 5-Сутки, 6-24 Часа
            public const int _1 = 1; 
            public const int _2 = 2; 
            public const int _3 = 3; 
            public const int _4 = 4; 
            public const int _5 = 5; 
            public const int _6 = 6;

        }
        public static class _MeasurePeriod
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6; 

        }
        /// <summary>
        /// Three constants, 0 through 2, for RouteRequired; Initialize starts the field at _0.
        /// </summary>
        public static class _RouteRequired
        {
            public const int _0 = 0; //Нет, Да-только амбулаторно, Да
            public const int _1 = 1;
            public const int _2 = 2;

        }
        #endregion

        #endregion

    }

}
