/*
 * Defines the data object for entity AKUZ.MOVEMENTS_SEVEN. It holds a GUID-typed ID field, twenty
 * integer counters, three object references and one child list, and each of them is read from the
 * inherited Fields collection by the attribute name kept in a string constant. The static
 * GetInstance overloads create or load an instance, either through BaseObject or through a
 * supplied Apartment. The two KernelGetObject overrides let the base layer build further instances
 * of this class. Initialize sets every integer counter to 0 before calling the base
 * initialization, and this class adds no validation of its own.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Security;

namespace AKUZ.Entities
{
	//##################
	#region Class: MOVEMENTS_SEVEN
	//##################

    [Serializable()]
	public class MOVEMENTS_SEVEN : AKUZDataObject
	{
		#region consts
        /// <summary>
        /// Список констант аттрибутов
        /// </summary>
        public const string aMovementsSevenID = "MovementsSevenID";
        /// <summary>
        /// Every attribute comes as a pair. The property getters below use the const string as the
        /// key into Fields, and the static StepString carries the same text in the path form that
        /// path-based calls take. MOVEMENTS_SEVEN_PROFILE uses that form in PathsCollection.Add and
        /// in its error indexer. Keep the two texts identical in each pair, or the getter and a
        /// path-based rule will point at different attributes.
        /// </summary>
        public static readonly StepString siaMovementsSevenID = new StepString("MovementsSevenID");

        public const string aDayBegin = "DayBegin";
        /// <summary>
        /// DayBegin and DayEnd are plain integers with no relation enforced between them here;
        /// Initialize sets both to 0.
        /// </summary>
        public static readonly StepString siaDayBegin = new StepString("DayBegin");

        public const string aDayEnd = "DayEnd";
        public static readonly StepString siaDayEnd = new StepString("DayEnd");

        /// <summary>
        /// The Came and Outcome counters that follow are independent integers, and this class
        /// checks no totals among them.
        /// </summary>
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

        /// <summary>
        /// DayEndMan and DayEndWoman are stored apart from DayEnd, and nothing in this class sums
        /// them or compares them with DayEnd.
        /// </summary>
        public const string aDayEndMan = "DayEndMan";
        public static readonly StepString siaDayEndMan = new StepString("DayEndMan");

        public const string aDayEndWoman = "DayEndWoman";
        public static readonly StepString siaDayEndWoman = new StepString("DayEndWoman");

        /// <summary>
        /// RepairBeds and BedsCount are present here too. The rule that BedsCount may not be below
        /// the sum of male, female and repair beds is enforced only in MOVEMENTS_SEVEN_PROFILE,
        /// which also holds the male and female bed counters.
        /// </summary>
        public const string aRepairBeds = "RepairBeds";
        public static readonly StepString siaRepairBeds = new StepString("RepairBeds");

        /// <summary>
        /// SoprCount is kept under that exact name; both the const and its getter rely on this
        /// spelling.
        /// </summary>
        public const string aSoprCount = "SoprCount";
        public static readonly StepString siaSoprCount = new StepString("SoprCount");

        public const string aBedsCount = "BedsCount";
        public static readonly StepString siaBedsCount = new StepString("BedsCount");

        public const string aWithAccompanying = "WithAccompanying";
        public static readonly StepString siaWithAccompanying = new StepString("WithAccompanying");


        /// <summary>
        /// Список констант ссылочных аттрибутов
        /// </summary>
        public const string pMovementsDivision = "MovementsDivision";
        /// <summary>
        /// The properties built on the reference-attribute names read and write the referenced
        /// object through the field's Value, instead of returning the field itself as the counter
        /// properties do.
        /// </summary>
        public static readonly StepString sipMovementsDivision = new StepString("MovementsDivision");

        public const string pMovementsLpu = "MovementsLpu";
        public static readonly StepString sipMovementsLpu = new StepString("MovementsLpu");

        public const string pDivision = "Division";
        public static readonly StepString sipDivision = new StepString("Division");



        /// <summary>
        /// Список констант дочерних коллекций
        /// </summary>
        public const string cMovementsSevenProfiles = "MovementsSevenProfiles";
        /// <summary>
        /// The property for this child-collection name returns the field object itself, cast to
        /// ChildList.
        /// </summary>
        public static readonly StepString sicMovementsSevenProfiles = new StepString("MovementsSevenProfiles");







        /// <summary>
        /// Описание класса
        /// </summary>
        public const string ObjectDescription = "Учет использования коечного фонда";
		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.MOVEMENTS_SEVEN";
		#endregion

        #region constructors

        /// <summary>
        /// Обычный конструктор
        /// </summary>
        public MOVEMENTS_SEVEN()
            : base(_Entity)
        {
            
        }

        /// <summary>
        /// Конструктор для создания наследника
        /// </summary>
        /// <param name="DataName">Имя данных</param>
        protected MOVEMENTS_SEVEN(string DataName)
            : base(DataName)
        {
            
        }

        /// <summary>
        /// Конструктор для инициализации существующим объектом
        /// </summary>
        protected MOVEMENTS_SEVEN(IObjectDescription od, Apartment apartment, object pkValue)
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
        protected MOVEMENTS_SEVEN(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {

        }

        #endregion




        #region overrides
        /// <summary>
        /// Переопределенный метод возвращает инициализированные ссылочные объекты по переданным описателям (для логического наследования необходимо)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds an instance bound to an existing description, apartment and key value.
            // Returning this class rather than the base type gives such objects the typed
            // properties defined below.
            return new MOVEMENTS_SEVEN(od, apartment, pkValue);
        }

        /// <summary>
        /// Переопределенный метод возвращает инициализированный объект по переданным описателям (для аггрегации необходимо)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Makes a fresh object under this instance's DataName. An object created through the
            // protected DataName constructor therefore passes its own data name on, not _Entity.
            return new MOVEMENTS_SEVEN(this.DataName);
        }
        #endregion

        #region fields


        #region common


        /// <summary>
        /// The getter returns the field object, not its value, so callers read and write through
        /// the field's Value. Each getter in this region works the same way, and a field stored
        /// under this name with a different type makes the cast throw InvalidCastException.
        /// </summary>
        public GuidField MovementsSevenID
		{
            get { return (GuidField)this.Fields[aMovementsSevenID]; }
        }


        /// <summary>
        /// DayBegin is the first of the twenty IntField counters, down to WithAccompanying; each is
        /// fetched from Fields on every access, and none is cached.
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

        /// <summary>
        /// DayEndMan has no setter of its own; assign its Value to change it.
        /// </summary>
        public IntField DayEndMan
        {
            get { return (IntField)this.Fields[aDayEndMan]; }
        }


        public IntField DayEndWoman
        {
            get { return (IntField)this.Fields[aDayEndWoman]; }
        }


        /// <summary>
        /// RepairBeds is set to 0 for a new object by Initialize, like every other counter here.
        /// </summary>
        public IntField RepairBeds
        {
            get { return (IntField)this.Fields[aRepairBeds]; }
        }

        public IntField SoprCount
        {
            get { return (IntField)this.Fields[aSoprCount]; }
        }


        /// <summary>
        /// BedsCount has no lower-bound check in this class.
        /// </summary>
        public IntField BedsCount
        {
            get { return (IntField)this.Fields[aBedsCount]; }
        }


        /// <summary>
        /// WithAccompanying is the last counter; Initialize also sets it to 0.
        /// </summary>
        public IntField WithAccompanying
        {
            get { return (IntField)this.Fields[aWithAccompanying]; }
        }

        #endregion


        #region property fields


        /// <summary>
        /// Обращение к ссылочному объекту по имени MovementsDivision
        /// </summary>
        public MOVEMENTS_DIVISION MovementsDivision
        {
            // When no object is referenced, casting a null Value gives null rather than an
            // exception, so callers must check for null. The setter stores the given object in the
            // field's Value as it is.
            get { return (MOVEMENTS_DIVISION)this.Fields[pMovementsDivision].Value; }
            set { this.Fields[pMovementsDivision].Value = value; }
        }

        /// <summary>
        /// Обращение к ссылочному объекту по имени MovementsLpu
        /// </summary>
        public MOVEMENTS_LPU MovementsLpu
        {
            // MovementsLpu works like MovementsDivision: the getter casts Value, so a stored
            // object of another type throws InvalidCastException.
            get { return (MOVEMENTS_LPU)this.Fields[pMovementsLpu].Value; }
            set { this.Fields[pMovementsLpu].Value = value; }
        }

        /// <summary>
        /// Обращение к ссылочному объекту по имени Division
        /// </summary>
        public DIVISION Division
        {
            // A null assigned here is stored in Value, and the getter then returns null.
            get { return (DIVISION)this.Fields[pDivision].Value; }
            set { this.Fields[pDivision].Value = value; }
        }








        #endregion


        #region collections
        /// <summary>
		/// Обращение к дочерней коллекции по имени MovementsSevenProfiles
        /// </summary>
        public ChildList MovementsSevenProfiles
        {
            // The property has no setter, because the list object itself is what callers use to
            // reach its items.
            get { return (ChildList)this.Fields[cMovementsSevenProfiles]; }
        }








        #endregion

        #endregion




        #region static

        /// <summary>
        /// Overload choice: GetInstance() and GetInstance(true or false) bind here because isNew is
        /// bool, while a Guid or int argument binds to the primaryKey overload below. With
        /// apartment null, the request goes to the static BaseObject.GetInstance; otherwise it goes
        /// to that apartment.
        /// </summary>
        public static MOVEMENTS_SEVEN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MOVEMENTS_SEVEN)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                // The cast throws InvalidCastException if the apartment returns an object of
                // another class for _Entity.
                return (MOVEMENTS_SEVEN)apartment.GetInstance(_Entity, isNew);
			}
		}

        /// <summary>
        /// Loads by key. The key is passed through as object without any conversion, so a call such
        /// as GetInstance(someGuid) ends up here.
        /// </summary>
        public static MOVEMENTS_SEVEN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
                return (MOVEMENTS_SEVEN)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
                // This branch follows the same rule as above: the supplied apartment handles the
                // lookup instead of BaseObject.
                return (MOVEMENTS_SEVEN)apartment.GetInstance(_Entity, primaryKey);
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
            // This override makes no IsNew test itself, so every call sets all twenty counters to
            // 0. The assignments come before base.Initialize, and their order among themselves has
            // no effect.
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

            this.SoprCount.Value = 0;

            this.RepairBeds.Value = 0;

            // BedsCount is the last counter set. The ID field and the three references are not
            // assigned in this method.
            this.BedsCount.Value = 0;

            //Очищаем данные, инициализируем коллекции
            base.Initialize();
        }

        #endregion
    }

	#endregion
}
