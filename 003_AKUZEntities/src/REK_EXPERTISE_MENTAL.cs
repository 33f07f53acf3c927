/*
 * Defines REK_EXPERTISE_MENTAL, an REK_EXPERTISE subtype with diagnosis text, Result and
 * ExpertiseType choices, and references to MENTAL_DISPANSERISATION_INIT records and an ENUMS
 * status. Initialize sets ExpertiseType to 1 for REK_EXPERTISE_NARCOLOGY objects and to 0
 * otherwise. During validation, GetRequiredAttributes requests the DNPerpose value reached through
 * RekEvent and its RekRefferal, and IsDnClosing tests that value for codes 2 or 3. When it holds,
 * InternalValidate demands MentalCheckUpStatusEnd and DispToEnd.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class REK_EXPERTISE_MENTAL : REK_EXPERTISE
    {
        #region Конструкторы
        /// <summary>
        /// Passes this class's _Entity to the base string constructor, so the object is created
        /// under AKUZ.REK_EXPERTISE_MENTAL.
        /// </summary>
        public REK_EXPERTISE_MENTAL() : base(_Entity) { }
        protected REK_EXPERTISE_MENTAL(string DataName) : base(DataName) { }
        protected REK_EXPERTISE_MENTAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REK_EXPERTISE_MENTAL(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // Материализация
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Both creation overrides return this type, so loaded and blank objects are not built
            // as plain REK_EXPERTISE.
            return new REK_EXPERTISE_MENTAL(od, apartment, pkValue);
        }
        // Новый объект
        protected override BaseObject KernelGetObject()
        {
            return new REK_EXPERTISE_MENTAL(this.DataName);
        }
        #endregion

        #region Свойства
        public StringField Mkb
        {
            get
            {
                return (StringField)this.Fields[aMkb];
            }
        }
        public StringField Diagnosis
        {
            get
            {
                return (StringField)this.Fields[aDiagnosis];
            }
        }
        /// <summary>
        /// Reads DNPerpose through two references without checks, so RekEvent and its RekRefferal
        /// must both be set first; InternalValidate tests both before it calls this. DNPerpose 2 or
        /// 3 gives true, and 1 gives false.
        /// </summary>
        public bool IsDnClosing
        {
            get { return RekEvent.RekRefferal.DNPerpose.Value == 2 || RekEvent.RekRefferal.DNPerpose.Value == 3; }
        }
        public ChoiceField Result
        {
            get
            {
                return (ChoiceField)this.Fields[chResult];
            }
        }
        public ChoiceField ExpertiseType
        {
            get
            {
                return (ChoiceField)this.Fields[chExpertiseType];
            }
        }
        /// <summary>
        /// Required by InternalValidate whenever IsDnClosing holds.
        /// </summary>
        public MENTAL_DISPANSERISATION_INIT DispToEnd
        {
            get
            {
                return (MENTAL_DISPANSERISATION_INIT)this.Fields[pDispToEnd].Value;
            }
            set
            {
                this.Fields[pDispToEnd].Value = value;
            }
        }
        public MENTAL_DISPANSERISATION_INIT CreatedDispanserisation
        {
            get
            {
                return (MENTAL_DISPANSERISATION_INIT)this.Fields[pCreatedDispanserisation].Value;
            }
            set
            {
                this.Fields[pCreatedDispanserisation].Value = value;
            }
        }
        /// <summary>
        /// Also required when IsDnClosing holds; a null reference is reported under
        /// sipMentalCheckUpStatusEnd.
        /// </summary>
        public ENUMS MentalCheckUpStatusEnd
        {
            get
            {
                return (ENUMS)this.Fields[pMentalCheckUpStatusEnd].Value;
            }
            set
            {
                this.Fields[pMentalCheckUpStatusEnd].Value = value;
            }
        }
        #endregion

        #region Вспомогательные классы
        /// <summary>
        /// The two codes Initialize chooses between.
        /// </summary>
        public static class _ExpertiseType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        /// <summary>
        /// Numeric codes for the Result choice field.
        /// </summary>
        public static class _Result
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        #endregion

        /// <summary>
        /// Typed factory: it routes by Apartment like the base and casts the result to
        /// REK_EXPERTISE_MENTAL.
        /// </summary>
        public new static REK_EXPERTISE_MENTAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EXPERTISE_MENTAL)GetInstance(_Entity, isNew);
            else
                return (REK_EXPERTISE_MENTAL)apartment.GetInstance(_Entity, isNew);
        }
        public new static REK_EXPERTISE_MENTAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EXPERTISE_MENTAL)GetInstance(_Entity, primaryKey);
            else
                return (REK_EXPERTISE_MENTAL)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base.Initialize. An instance of REK_EXPERTISE_NARCOLOGY gets 1
            // (_ExpertiseType._1) and any other instance gets 0 (_ExpertiseType._0).
            ExpertiseType.Value = (this is REK_EXPERTISE_NARCOLOGY) ? 1 : 0;
        }
        #region Атрибуты
        public static readonly StepString siaMkb = new StepString(aMkb);
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public static readonly StepString sichResult = new StepString(chResult);
        /// <summary>
        /// REK_EXPERTISE.GetRequiredAttributes uses this wrapper after its cast step, so every
        /// expertise load requests this attribute.
        /// </summary>
        public static readonly StepString sichExpertiseType = new StepString(chExpertiseType);
        public static readonly StepString sipDispToEnd = new StepString(pDispToEnd);
        public static readonly StepString sipCreatedDispanserisation = new StepString(pCreatedDispanserisation);
        public static readonly StepString sipMentalCheckUpStatusEnd = new StepString(pMentalCheckUpStatusEnd);

        public const string aMkb = "Mkb";
        public const string aDiagnosis = "Diagnosis";
        public const string chResult = "Result";
        public const string chExpertiseType = "ExpertiseType";
        public const string pDispToEnd = "DispToEnd";
        public const string pCreatedDispanserisation = "CreatedDispanserisation";
        public const string pMentalCheckUpStatusEnd = "MentalCheckUpStatusEnd";
        #endregion

        #region Прочие константы
        /// <summary>
        /// Readable label of this type, separate from the _Entity key.
        /// </summary>
        public const string ObjectDescription = "Экспертиза обоснованности ДН";
        public const string _Entity = "AKUZ.REK_EXPERTISE_MENTAL";
        #endregion
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // Requests DNPerpose along RekEvent and then RekRefferal during validation; this
                // is the value IsDnClosing reads in InternalValidate.
                pc.Add(new Path(sipRekEvent, REK_EVENT.silRekRefferal, REK_REFFERAL.sichDNPerpose));
            }

            return pc;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var verr = base.InternalValidate(context);

            // The null tests short-circuit before IsDnClosing follows the references. If DNPerpose
            // is 2, MentalCheckUpStatusEnd is set and DispToEnd is unset, exactly one error is
            // added, under sipDispToEnd.
            if (RekEvent != null && RekEvent.RekRefferal != null && IsDnClosing)
            {
                if (MentalCheckUpStatusEnd == null)
                    verr[this, sipMentalCheckUpStatusEnd] = "Обязательное поле";

                if (DispToEnd == null)
                    verr[this, sipDispToEnd] = "Обязательное поле";
            }
            // Returns the base errors, including the Conclusion check from REK_EXPERTISE, together
            // with any added here.
            return verr;
        }

    }
}
