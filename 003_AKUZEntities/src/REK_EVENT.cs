/*
 * Defines a persistent entity stored under the data name AKUZ.REK_EVENT. Its values live in the
 * inherited Fields collection and are reached through typed property wrappers keyed by the string
 * constants near the end. The framework builds instances through the two KernelGetObject
 * overrides, and callers reach them through the static GetInstance helpers, which route either
 * through the inherited factory or through a given Apartment. Initialize fills LpuMain and a
 * date-only EventBeginDate. CalculateAttribute builds the computed ExpertiseTypes text from
 * EventType and the child REK_EXPERTISE list, and GetRequiredAttributes adds the RekJournalRecord
 * path for a CommandValidationContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable together with the SerializationInfo constructor below lets instances go through
    /// .NET runtime serialization; each derived entity in this namespace repeats the pattern.
    /// </summary>
    [Serializable]
    public class REK_EVENT : AKUZDataObject
    {
        #region Конструкторы
        /// <summary>
        /// The public constructor binds the object to _Entity; the protected string overload takes
        /// any data name, which KernelGetObject() uses to pass on the current DataName.
        /// </summary>
        public REK_EVENT() : base(_Entity) { }
        protected REK_EVENT(string DataName) : base(DataName) { }
        /// <summary>
        /// Used by the materialization override below to build an object for an existing primary
        /// key inside an Apartment.
        /// </summary>
        protected REK_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REK_EVENT(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // Материализация
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning REK_EVENT here is what makes loaded objects come back as this type rather
            // than as the base class.
            return new REK_EVENT(od, apartment, pkValue);
        }
        // Новый объект
        protected override BaseObject KernelGetObject()
        {
            // Passes this.DataName rather than _Entity, so a blank object keeps the data name of
            // the instance it was created from.
            return new REK_EVENT(this.DataName);
        }
        #endregion

        #region Свойства
        /// <summary>
        /// Simple attributes are returned as field objects, so callers test IsNull or IsEmpty and
        /// read Value themselves; reference properties further down read and write the related
        /// entity through Value instead.
        /// </summary>
        public GuidField RekEventID
        {
            get
            {
                return (GuidField)this.Fields[aRekEventID];
            }
        }
        public StringField Number
        {
            get
            {
                return (StringField)this.Fields[aNumber];
            }
        }
        public DateTimeField EventBeginDate
        {
            get
            {
                return (DateTimeField)this.Fields[aEventBeginDate];
            }
        }
        public ChoiceField EventType
        {
            get
            {
                return (ChoiceField)this.Fields[chEventType];
            }
        }
        public ChoiceField ExaminationTypeItems
        {
            get
            {
                return (ChoiceField)this.Fields[chExaminationTypeItems];
            }
        }
        public PATIENT Patient
        {
            get
            {
                return (PATIENT)this.Fields[pPatient].Value;
            }
            set
            {
                this.Fields[pPatient].Value = value;
            }
        }
        public LPU_MAIN LpuMain
        {
            get
            {
                return (LPU_MAIN)this.Fields[pLpuMain].Value;
            }
            set
            {
                this.Fields[pLpuMain].Value = value;
            }
        }
        public EXAMINATION_COMISSION ExaminationComission
        {
            get
            {
                return (EXAMINATION_COMISSION)this.Fields[pExaminationComission].Value;
            }
            set
            {
                this.Fields[pExaminationComission].Value = value;
            }
        }
        public AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD)this.Fields[pAmbulanceCard].Value;
            }
            set
            {
                this.Fields[pAmbulanceCard].Value = value;
            }
        }
        public EVENT_BASE EventBase
        {
            get
            {
                return (EVENT_BASE)this.Fields[pEventBase].Value;
            }
            set
            {
                this.Fields[pEventBase].Value = value;
            }
        }
        public REK_REFFERAL RekRefferal
        {
            get
            {
                return (REK_REFFERAL)this.Fields[lRekRefferal].Value;
            }
            set
            {
                this.Fields[lRekRefferal].Value = value;
            }
        }
        public REK_JOURNAL_RECORD RekJournalRecord
        {
            get
            {
                return (REK_JOURNAL_RECORD)this.Fields[lRekJournalRecord].Value;
            }
            set
            {
                this.Fields[lRekJournalRecord].Value = value;
            }
        }
        /// <summary>
        /// Returns the child collection itself; CalculateAttribute counts it, sorts it and
        /// enumerates its items as REK_EXPERTISE.
        /// </summary>
        public ChildList RekExpertises
        {
            get
            {
                return (ChildList)this.Fields[cRekExpertises];
            }
        }
        #endregion

        #region Вспомогательные классы
        /// <summary>
        /// Numeric codes for the EventType choice field; CalculateAttribute writes the stored code
        /// as its text, so a code of 3 appears as "3".
        /// </summary>
        public static class _EventType
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
        }
        /// <summary>
        /// Numeric codes for the ExaminationTypeItems choice field.
        /// </summary>
        public static class _ExaminationTypeItems
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        #endregion

        /// <summary>
        /// Hides the inherited GetInstance and returns a typed result; without an Apartment it
        /// calls the inherited static factory, otherwise the Apartment's own, and in both cases it
        /// casts the result to REK_EVENT.
        /// </summary>
        public new static REK_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EVENT)GetInstance(_Entity, isNew);
            else
                return (REK_EVENT)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Same routing as the overload above, but looks up an existing object by primary key
        /// instead of creating one.
        /// </summary>
        public new static REK_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EVENT)GetInstance(_Entity, primaryKey);
            else
                return (REK_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Атрибуты
        /// <summary>
        /// StepString wrappers of the attribute names, used to build Path expressions and to key
        /// validation errors.
        /// </summary>
        public static readonly StepString siaRekEventID = new StepString(aRekEventID);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaEventBeginDate = new StepString(aEventBeginDate);
        public static readonly StepString sichEventType = new StepString(chEventType);
        public static readonly StepString sichExaminationTypeItems = new StepString(chExaminationTypeItems);
        public static readonly StepString sipPatient = new StepString(pPatient);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipExaminationComission = new StepString(pExaminationComission);
        public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
        public static readonly StepString sipEventBase = new StepString(pEventBase);
        public static readonly StepString silRekRefferal = new StepString(lRekRefferal);
        public static readonly StepString silRekJournalRecord = new StepString(lRekJournalRecord);
        public static readonly StepString sicRekExpertises = new StepString(cRekExpertises);
        public static readonly StepString siaExpertiseTypes = new StepString(aExpertiseTypes);

        /// <summary>
        /// The prefixes follow the field kind used in the properties: a for plain values, ch for
        /// choice fields, p and l for referenced entities, c for the child list.
        /// </summary>
        public const string aRekEventID = "RekEventID";
        public const string aNumber = "Number";
        public const string aEventBeginDate = "EventBeginDate";
        public const string chEventType = "EventType";
        public const string chExaminationTypeItems = "ExaminationTypeItems";
        public const string pPatient = "Patient";
        public const string pLpuMain = "LpuMain";
        public const string pExaminationComission = "ExaminationComission";
        public const string pAmbulanceCard = "AmbulanceCard";
        public const string pEventBase = "EventBase";
        public const string lRekRefferal = "RekRefferal";
        public const string lRekJournalRecord = "RekJournalRecord";
        public const string cRekExpertises = "RekExpertises";
        // ----------------------------- Вычисляемые -----------------------------------
        public const string aExpertiseTypes = "ExpertiseTypes";
        #endregion

        #region Прочие константы
        /// <summary>
        /// Readable label of the entity, kept apart from the _Entity key that the constructors and
        /// factories use.
        /// </summary>
        public const string ObjectDescription = "Случай работы ВК";
        public const string _Entity = "AKUZ.REK_EVENT";
        #endregion

        /// <summary>Расчет атрибутов</summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Only ExpertiseTypes is computed here; every other attribute falls through to the
            // base implementation.
            if(of.Description.Name == REK_EVENT.aExpertiseTypes)
            {
                StringBuilder calc = new StringBuilder();

                // The event code comes first and is skipped when EventType is null.
                if(!EventType.IsNull)
                    calc.Append(EventType.Value.ToString());

                // The separator is written before the first expertise, so the code and the list
                // stay apart even when both are present.
                if(RekExpertises.Count>0)
                {
                    calc.Append(";");

                    // Orders the expertises by BeginTime through a one-key LexemList with a single
                    // true direction flag; Sort is called on RekExpertises itself, not on a copy.
                    LexemList order = new LexemList();
                    order.Add(new Path(REK_EXPERTISE.siaBeginTime));
                    RekExpertises.Sort(order, new List<bool>() { true });
                    foreach (REK_EXPERTISE rek_expertise in RekExpertises)
                    {
                        // Each expertise adds its Description.Description text followed by ";".
                        calc.Append(rek_expertise.Description.Description);
                        calc.Append(";");
                    }
                }
                // Only one trailing ";" is cut. EventType 3 with descriptions A and B gives
                // "3;A;B;" and then "3;A;B". With no EventType and only A, the result is ";A" with
                // its leading separator. EventType 3 with no children gives "3", and an empty
                // event gives an empty string.
                string result = calc.ToString();
                if (result.EndsWith(";"))
                    result = result.Substring(0, result.Length - 1);
                of.Value = result;
            }
            else
                base.CalculateAttribute(of, step);
        }
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);

            // The if has no braces, so it governs only the pc.Add below: RekJournalRecord is
            // requested only for a CommandValidationContext, and other contexts get the base paths
            // unchanged.
            if (context is CommandValidationContext)

            pc.Add(new Path(silRekJournalRecord));

            return pc;
        }

        protected override void Initialize()
        {
            // base.Initialize runs first, so the two assignments below win over any value the base
            // may set for the same fields.
            base.Initialize();
            LpuMain = LocalConfiguration.LpuMain;

            // .Date drops the time of day, so a configured moment of 14:35 becomes midnight of the
            // same day.
            EventBeginDate.Value = LocalConfiguration.GetDateTime().Date;
        }
    }
}
