/*
 * Defines the data object for entity AKUZ.MOVEMENTS_SEVEN_PROFILE. It holds a GUID-typed ID field,
 * thirty-five integer counters and two object references, one of them typed MOVEMENTS_SEVEN, and
 * all of them are reached through the inherited Fields collection by attribute name. It repeats
 * the twenty counters of MOVEMENTS_SEVEN under the same names and adds counters split into Man,
 * Woman and Children, bed counts and reanimation transfers. Creation and loading follow the same
 * GetInstance and KernelGetObject pattern as MOVEMENTS_SEVEN, and Initialize sets every counter to
 * 0. For validation, GetRequiredAttributes marks four bed fields as required under a
 * ValidationContext, and InternalValidate rejects a BedsCount smaller than FemaleBed plus MaleBed
 * plus RepairBeds.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    [Serializable()]
    public class MOVEMENTS_SEVEN_PROFILE : AKUZDataObject
    {
		#region consts
        /// <summary>
        /// Список констант аттрибутов
        /// </summary>
        public const string aMovementsSevenProfileID = "MovementsSevenProfileID";
        /// <summary>
        /// Here too each const string is the Fields key used by a getter, and its StepString twin
        /// is the path form. The validation code at the end passes siaFemaleBed, siaMaleBed,
        /// siaRepairBeds and siaBedsCount.
        /// </summary>
        public static readonly StepString siaMovementsSevenProfileID = new StepString("MovementsSevenProfileID");

        /// <summary>
        /// These twenty names match MOVEMENTS_SEVEN text for text, but the two classes share no
        /// constants; each declares its own.
        /// </summary>
        public const string aDayBegin = "DayBegin";
        public static readonly StepString siaDayBegin = new StepString("DayBegin");

        public const string aDayEnd = "DayEnd";
        public static readonly StepString siaDayEnd = new StepString("DayEnd");

        public const string aCameFromTheDivision = "CameFromTheDivision";
        public static readonly StepString siaCameFromTheDivision = new StepString("CameFromTheDivision");

        public const string aCameFromHospitalWard = "CameFromHospitalWard";
        public static readonly StepString siaCameFromHospitalWard = new StepString("CameFromHospitalWard");

        public const string aOutcomeToDivision = "OutcomeToDivision";
        public static readonly StepString siaOutcomeToDivision = new StepString("OutcomeToDivision");

        public const string aOutcome = "Outcome";
        public static readonly StepString siaOutcome = new StepString("Outcome");

        public const string aDeadOutcome = "DeadOutcome";
        public static readonly StepString siaDeadOutcome = new StepString("DeadOutcome");

        public const string aCameChildren = "CameChildren";
        public static readonly StepString siaCameChildren = new StepString("CameChildren");

        public const string aCameGranny = "CameGranny";
        public static readonly StepString siaCameGranny = new StepString("CameGranny");

        public const string aCameTatar = "CameTatar";
        public static readonly StepString siaCameTatar = new StepString("CameTatar");

        public const string aCameVillager = "CameVillager";
        public static readonly StepString siaCameVillager = new StepString("CameVillager");

        public const string aOutcomeToOtherLpu = "OutcomeToOtherLpu";
        public static readonly StepString siaOutcomeToOtherLpu = new StepString("OutcomeToOtherLpu");

        public const string aCameFromDayHospital = "CameFromDayHospital";
        public static readonly StepString siaCameFromDayHospital = new StepString("CameFromDayHospital");

        public const string aOutcomeToDayHospital = "OutcomeToDayHospital";
        public static readonly StepString siaOutcomeToDayHospital = new StepString("OutcomeToDayHospital");

        public const string aDayEndMan = "DayEndMan";
        public static readonly StepString siaDayEndMan = new StepString("DayEndMan");

        public const string aDayEndWoman = "DayEndWoman";
        public static readonly StepString siaDayEndWoman = new StepString("DayEndWoman");

        public const string aRepairBeds = "RepairBeds";
        public static readonly StepString siaRepairBeds = new StepString("RepairBeds");

        public const string aSoprCount = "SoprCount";
        public static readonly StepString siaSoprCount = new StepString("SoprCount");

        public const string aBedsCount = "BedsCount";
        public static readonly StepString siaBedsCount = new StepString("BedsCount");

        public const string aWithAccompanying = "WithAccompanying";
        public static readonly StepString siaWithAccompanying = new StepString("WithAccompanying");

        /// <summary>
        /// FemaleBed and MaleBed exist only in this class, and they are two of the three addends in
        /// the InternalValidate sum.
        /// </summary>
        public const string aFemaleBed = "FemaleBed";
        public static readonly StepString siaFemaleBed = new StepString("FemaleBed");

        public const string aMaleBed = "MaleBed";
        public static readonly StepString siaMaleBed = new StepString("MaleBed");

        /// <summary>
        /// The Man, Woman and Children counters that follow are stored apart from the undivided
        /// CameFromHospitalWard and Outcome, and no code here checks that the parts add up to them.
        /// </summary>
        public const string aCameFromHospitalWardMan = "CameFromHospitalWardMan";
        public static readonly StepString siaCameFromHospitalWardMan = new StepString("CameFromHospitalWardMan");

        public const string aCameFromHospitalWardWoman = "CameFromHospitalWardWoman";
        public static readonly StepString siaCameFromHospitalWardWoman = new StepString("CameFromHospitalWardWoman");

        public const string aOutcomeMan = "OutcomeMan";
        public static readonly StepString siaOutcomeMan = new StepString("OutcomeMan");

        public const string aOutcomeWoman = "OutcomeWoman";
        public static readonly StepString siaOutcomeWoman = new StepString("OutcomeWoman");

        public const string aOutcomeChildren = "OutcomeChildren";
        public static readonly StepString siaOutcomeChildren = new StepString("OutcomeChildren");

        public const string aCameFromHospitalWardChildren = "CameFromHospitalWardChildren";
        public static readonly StepString siaCameFromHospitalWardChildren = new StepString("CameFromHospitalWardChildren");

        /// <summary>
        /// The attribute name is spelled ChilrenOccupiedBeds in the const, in the StepString and in
        /// the property, and the getter finds the field by that exact text.
        /// </summary>
        public const string aChilrenOccupiedBeds = "ChilrenOccupiedBeds";
        public static readonly StepString siaChilrenOccupiedBeds = new StepString("ChilrenOccupiedBeds");

        public const string aChildrenFreeBeds = "ChildrenFreeBeds";
        public static readonly StepString siaChildrenFreeBeds = new StepString("ChildrenFreeBeds");

        /// <summary>
        /// PlannedBedsCount is not part of the bed-count check, which only compares BedsCount with
        /// the female, male and repair beds.
        /// </summary>
        public const string aPlannedBedsCount = "PlannedBedsCount";
        public static readonly StepString siaPlannedBedsCount = new StepString("PlannedBedsCount");

        /// <summary>
        /// The transfer counters and the two ReanimationDay values are independent integers, and no
        /// relation among them is validated.
        /// </summary>
        public const string aTransfersCountToReanimation = "TransfersCountToReanimation";
        public static readonly StepString siaTransfersCountToReanimation = new StepString("TransfersCountToReanimation");

        public const string aDeliveryCountFromReanimation = "DeliveryCountFromReanimation";
        public static readonly StepString siaDeliveryCountFromReanimation = new StepString("DeliveryCountFromReanimation");

        public const string aReanimationDayBegin = "ReanimationDayBegin";
        public static readonly StepString siaReanimationDayBegin = new StepString("ReanimationDayBegin");

        public const string aReanimationDayEnd = "ReanimationDayEnd";
        public static readonly StepString siaReanimationDayEnd = new StepString("ReanimationDayEnd");



        /// <summary>
        /// Список констант ссылочных аттрибутов
        /// </summary>
        public const string pMovementsSeven = "MovementsSeven";
        /// <summary>
        /// This reference points back to a MOVEMENTS_SEVEN object, the class whose child list is
        /// named MovementsSevenProfiles.
        /// </summary>
        public static readonly StepString sipMovementsSeven = new StepString("MovementsSeven");

        /// <summary>
        /// The StructureBed reference name is not among the required paths, so validation here does
        /// not demand it.
        /// </summary>
        public const string pStructureBed = "StructureBed";
        public static readonly StepString sipStructureBed = new StepString("StructureBed");




        /// <summary>
        /// Описание класса
        /// </summary>
        public const string ObjectDescription = "УИКФ по профилям";
		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.MOVEMENTS_SEVEN_PROFILE";
		#endregion

        #region constructors

        /// <summary>
        /// Обычный конструктор
        /// </summary>
        public MOVEMENTS_SEVEN_PROFILE()
            : base(_Entity)
        {
            
        }

        /// <summary>
        /// Конструктор для создания наследника
        /// </summary>
        /// <param name="DataName">Имя данных</param>
        protected MOVEMENTS_SEVEN_PROFILE(string DataName)
            : base(DataName)
        {
            
        }

        /// <summary>
        /// Конструктор для инициализации существующим объектом
        /// </summary>
        protected MOVEMENTS_SEVEN_PROFILE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Конструктор для десериализации сущности.
        /// </summary>
        /// <param name="info">Объект SerializationInfo, 
        /// содержащий данные файла сериализации.</param>
        /// <param name="context">Объект StreamingContext,
        /// содержащий информацию о происхождении файла сериализации.</param>
        protected MOVEMENTS_SEVEN_PROFILE(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {

        }

        #endregion

        #region overrides
        /// <summary>
        /// Переопределенный метод возвращает инициализированные ссылочные объекты по переданным описателям,
        /// (для логического наследования необходимо)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this class keeps objects built by the base layer typed as
            // MOVEMENTS_SEVEN_PROFILE, so the typed counters and validation overrides apply to
            // them.
            return new MOVEMENTS_SEVEN_PROFILE(od, apartment, pkValue);
        }

        /// <summary>
        /// Переопределенный метод возвращает инициализированный объект по переданным описателям (для аггрегации необходимо)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {

            // The fresh object takes this instance's DataName, not _Entity.
            return new MOVEMENTS_SEVEN_PROFILE(this.DataName);
        }
        #endregion

        #region fields


        #region common

        /// <summary>
        /// Like every property in this region, the getter returns the field object and has no
        /// setter, so values change through Value.
        /// </summary>
        public GuidField MovementsSevenProfileID
        {
            get { return (GuidField)this.Fields[aMovementsSevenProfileID]; }
        }

        /// <summary>
        /// DayBegin and DayEnd hold the same kind of counter as in MOVEMENTS_SEVEN, and a null
        /// value is possible until it is assigned or initialized.
        /// </summary>
        public IntField DayBegin
        {
            get { return (IntField)this.Fields[aDayBegin]; }
        }


        public IntField DayEnd
        {
            get { return (IntField)this.Fields[aDayEnd]; }
        }


        public IntField CameFromTheDivision
        {
            get { return (IntField)this.Fields[aCameFromTheDivision]; }
        }


        public IntField CameFromHospitalWard
        {
            get { return (IntField)this.Fields[aCameFromHospitalWard]; }
        }


        public IntField OutcomeToDivision
        {
            get { return (IntField)this.Fields[aOutcomeToDivision]; }
        }


        public IntField Outcome
        {
            get { return (IntField)this.Fields[aOutcome]; }
        }


        public IntField DeadOutcome
        {
            get { return (IntField)this.Fields[aDeadOutcome]; }
        }


        public IntField CameChildren
        {
            get { return (IntField)this.Fields[aCameChildren]; }
        }


        public IntField CameGranny
        {
            get { return (IntField)this.Fields[aCameGranny]; }
        }


        public IntField CameTatar
        {
            get { return (IntField)this.Fields[aCameTatar]; }
        }


        public IntField CameVillager
        {
            get { return (IntField)this.Fields[aCameVillager]; }
        }


        public IntField OutcomeToOtherLpu
        {
            get { return (IntField)this.Fields[aOutcomeToOtherLpu]; }
        }


        public IntField CameFromDayHospital
        {
            get { return (IntField)this.Fields[aCameFromDayHospital]; }
        }


        public IntField OutcomeToDayHospital
        {
            get { return (IntField)this.Fields[aOutcomeToDayHospital]; }
        }

        public IntField DayEndMan
        {
            get { return (IntField)this.Fields[aDayEndMan]; }
        }


        public IntField DayEndWoman
        {
            get { return (IntField)this.Fields[aDayEndWoman]; }
        }


        public IntField RepairBeds
        {
            get { return (IntField)this.Fields[aRepairBeds]; }
        }

        public IntField SoprCount
        {
            get { return (IntField)this.Fields[aSoprCount]; }
        }


        /// <summary>
        /// InternalValidate compares BedsCount with the sum of FemaleBed, MaleBed and RepairBeds,
        /// and a null BedsCount skips that comparison.
        /// </summary>
        public IntField BedsCount
        {
            get { return (IntField)this.Fields[aBedsCount]; }
        }


        public IntField WithAccompanying
        {
            get { return (IntField)this.Fields[aWithAccompanying]; }
        }

        /// <summary>
        /// FemaleBed is required under a ValidationContext and is counted as 0 by InternalValidate
        /// when null.
        /// </summary>
        public IntField FemaleBed
        {
            get { return (IntField)this.Fields[aFemaleBed]; }
        }


        /// <summary>
        /// MaleBed has the same rules as FemaleBed: it is required under validation and counts as 0
        /// when null.
        /// </summary>
        public IntField MaleBed
        {
            get { return (IntField)this.Fields[aMaleBed]; }
        }

        public IntField CameFromHospitalWardMan
        {
            get { return (IntField)this.Fields[aCameFromHospitalWardMan]; }
        }

        public IntField CameFromHospitalWardWoman
        {
            get { return (IntField)this.Fields[aCameFromHospitalWardWoman]; }
        }

        public IntField OutcomeMan
        {
            get { return (IntField)this.Fields[aOutcomeMan]; }
        }

        public IntField OutcomeWoman
        {
            get { return (IntField)this.Fields[aOutcomeWoman]; }
        }

        public IntField OutcomeChildren
        {
            get { return (IntField)this.Fields[aOutcomeChildren]; }
        }

        public IntField CameFromHospitalWardChildren
        {
            get { return (IntField)this.Fields[aCameFromHospitalWardChildren]; }
        }

        /// <summary>
        /// The property name keeps the same spelling as its const, so a rename has to change both
        /// together.
        /// </summary>
        public IntField ChilrenOccupiedBeds
        {
            get { return (IntField)this.Fields[aChilrenOccupiedBeds]; }
        }

        public IntField ChildrenFreeBeds
        {
            get { return (IntField)this.Fields[aChildrenFreeBeds]; }
        }

        public IntField PlannedBedsCount
        {
            get { return (IntField)this.Fields[aPlannedBedsCount]; }
        }

        /// <summary>
        /// TransfersCountToReanimation and DeliveryCountFromReanimation are plain counters that
        /// Initialize sets to 0.
        /// </summary>
        public IntField TransfersCountToReanimation
        {
            get { return (IntField)this.Fields[aTransfersCountToReanimation]; }
        }

        public IntField DeliveryCountFromReanimation
        {
            get { return (IntField)this.Fields[aDeliveryCountFromReanimation]; }
        }

        public IntField ReanimationDayBegin
        {
            get { return (IntField)this.Fields[aReanimationDayBegin]; }
        }

        public IntField ReanimationDayEnd
        {
            get { return (IntField)this.Fields[aReanimationDayEnd]; }
        }

        #endregion


        #region property fields
        /// <summary>
        /// Обращение к ссылочному объекту по имени MovementsSeven
        /// </summary>
        public MOVEMENTS_SEVEN MovementsSeven
        {
            // The getter casts the stored Value to MOVEMENTS_SEVEN and yields null when nothing is
            // referenced. The setter stores the given object as it is.
            get { return (MOVEMENTS_SEVEN)this.Fields[pMovementsSeven].Value; }
            set { this.Fields[pMovementsSeven].Value = value; }
        }

        public STRUCTURE_BED StructureBed
        {
            // StructureBed follows the same null and cast rules as MovementsSeven.
            get { return (STRUCTURE_BED)this.Fields[pStructureBed].Value; }
            set { this.Fields[pStructureBed].Value = value; }
        }

        #endregion


        #endregion

        #region static

        /// <summary>
        /// GetInstance() or a bool argument binds to this overload, and any other argument type
        /// goes to the primaryKey overload. With apartment null, BaseObject creates the instance;
        /// otherwise the given apartment does.
        /// </summary>
        public static MOVEMENTS_SEVEN_PROFILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MOVEMENTS_SEVEN_PROFILE)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (MOVEMENTS_SEVEN_PROFILE)apartment.GetInstance(_Entity, isNew);
			}
		}

        /// <summary>
        /// Loads an existing object by key. The key is handed over as object without any
        /// conversion, and the result is cast to this class, which throws InvalidCastException on a
        /// type mismatch.
        /// </summary>
        public static MOVEMENTS_SEVEN_PROFILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
                return (MOVEMENTS_SEVEN_PROFILE)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
                return (MOVEMENTS_SEVEN_PROFILE)apartment.GetInstance(_Entity, primaryKey);
			}
		}

        #endregion

        #region methods


        /// <summary>
        /// Устанавливает значения по умолчанию
        /// Инициализирующий метод должен проверять актуальность объекта. Если он находится на стадии 
        /// "новый" (IsNew == true), то тогда можно инициализировать данные
        /// </summary>
        protected override void Initialize()
        {
            // This method makes no IsNew test, so each call sets all thirty-five counters to 0.
            // After that, a fresh object passes the bed-count check, because BedsCount 0 is not
            // less than 0 + 0 + 0.
            this.DayBegin.Value = 0;

            this.DayEnd.Value = 0;

            this.DeadOutcome.Value = 0;

            this.DayEndMan.Value = 0;

            this.DayEndWoman.Value = 0;

            this.CameChildren.Value = 0;

            this.CameFromDayHospital.Value = 0;

            this.CameFromHospitalWard.Value = 0;

            this.CameFromTheDivision.Value = 0;

            this.CameGranny.Value = 0;

            this.CameTatar.Value = 0;

            this.WithAccompanying.Value = 0;

            this.CameVillager.Value = 0;

            this.OutcomeToDayHospital.Value = 0;

            this.OutcomeToDivision.Value = 0;

            this.Outcome.Value = 0;

            this.OutcomeToOtherLpu.Value = 0;

            this.RepairBeds.Value = 0;

            this.SoprCount.Value = 0;

            this.BedsCount.Value = 0;

            // FemaleBed and MaleBed are set to 0 here, so on a new object the required-attribute
            // rule finds them filled.
            this.FemaleBed.Value = 0;

            this.MaleBed.Value = 0;

            this.CameFromHospitalWardMan.Value = 0;

            this.CameFromHospitalWardWoman.Value = 0;

            this.CameFromHospitalWardChildren.Value = 0;

            this.ChilrenOccupiedBeds.Value = 0;

            this.ChildrenFreeBeds.Value = 0;

            this.OutcomeMan.Value = 0;

            this.OutcomeChildren.Value = 0;

            this.OutcomeWoman.Value = 0;

            // PlannedBedsCount starts at 0 as well, although no rule reads it.
            this.PlannedBedsCount.Value = 0;

            this.TransfersCountToReanimation.Value = 0;

            this.DeliveryCountFromReanimation.Value = 0;

            this.ReanimationDayBegin.Value = 0;

            // ReanimationDayEnd is the last counter zeroed before base.Initialize runs. The ID
            // field and both references are not assigned here.
            this.ReanimationDayEnd.Value = 0;

            //Очищаем данные, инициализируем коллекции
            base.Initialize();

        }
        #endregion

        #region validate
        /// <summary>
        /// Starts from the base list of required paths. Only when context is a ValidationContext
        /// does it add a group of four: FemaleBed, MaleBed, RepairBeds and BedsCount. For any other
        /// RequiredAttributeContext, the base list comes back unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Получим список аттрибутов, которые мы требуем по умолчанию.
            PathsCollection ies = base.GetRequiredAttributes(context);

            // Добавим тоже условия для проверки (требования)
            if (context is ValidationContext)
            {
                // The four paths go into their own PathsCollection, which is then added to ies as
                // a single item instead of path by path.
                PathsCollection required = new PathsCollection();
                // The StepString twins are passed here, not the const strings.
                required.Add(siaFemaleBed);
                required.Add(siaMaleBed);
                required.Add(siaRepairBeds);
                required.Add(siaBedsCount);
                ies.Add(required);
            }
            // The same ies object that the base call returned is handed back, with the added group
            // if there is one.
            return ies;
        }

        /// <summary>
        /// Keeps every error from base.InternalValidate, then adds at most one more, attached to
        /// BedsCount, when the bed total is too small.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Each of the three addends counts as 0 when its field is null, so a record filled
            // only in part can still be checked. Example: FemaleBed 10, MaleBed 8 and RepairBeds
            // null give a sum of 18.
            int cntFMRBeds = (this.FemaleBed.IsNull ? 0 : this.FemaleBed.Value) + (this.MaleBed.IsNull ? 0 : this.MaleBed.Value) + (this.RepairBeds.IsNull ? 0 : this.RepairBeds.Value);
            // A null BedsCount skips the check, and equality passes. Example: with the sum of 18,
            // BedsCount 17 records the error, while BedsCount 18 or 20 does not.
            if (!this.BedsCount.IsNull && this.BedsCount.Value < cntFMRBeds)
            {
                // The message, in Russian, says the total bed count must not be less than the
                // male, female and repair beds together. It is stored under this object and the
                // siaBedsCount path, so it is attached to the BedsCount attribute.
                errors[this, siaBedsCount] = "Общее количество коек не должно быть меньше суммы муж., жен. и коек на ремонте.";
            }
            return errors;
        }
        #endregion

    }
}
