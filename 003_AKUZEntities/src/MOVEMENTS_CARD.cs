/*
 * Defines the per-patient bed-movement card as a data object whose values all live in the
 * inherited Fields collection, looked up by the string key constants declared at the top. Typed
 * properties cast those fields, and reference properties read or write the referenced object as
 * the field's Value. The static GetInstance methods obtain cards either through the shared base
 * lookup or through a given Apartment. Initialize starts AddFact at zero, and GetStyle colours a
 * card red when no bed is set. GetRequiredAttributes and InternalValidate use the StepString
 * definitions at the end to require and check the movement type and the division, including
 * against the parent MOVEMENTS_DIVISION.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using VCLib;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable]
    public class MOVEMENTS_CARD : AKUZDataObject
    {
        #region Константы
        #region Атрибуты
        #region Ключевые
        /// <summary>
        /// Each key constant is the name under which the matching field is stored in Fields, and
        /// the StepString definitions at the end wrap the same strings for use as paths.
        /// </summary>
        public const string aMovementsCardID = "MovementsCardID";
        #endregion
        #region Обычные
        public const string aCreateDate = "CreateDate";
        public const string aStepsNumber = "StepsNumber";
        public const string aBeginCureDate = "BeginCureDate";
        public const string aBeginCureTime = "BeginCureTime";
        public const string aOutcomeTime = "OutcomeTime";
        public const string aAddFact = "AddFact";
        public const string aChamberNumber = "ChamberNumber";
        /// <summary>
        /// Key of the choice field whose integer value is compared with the _MovementType constants
        /// in InternalValidate and in MOVEMENTS_DIVISION.CalculateAttribute.
        /// </summary>
        public const string chMovementType = "MovementType";
        #endregion
        #endregion
        #region Вспомогательные
        #region Ссылки
        /// <summary>
        /// Keys of reference fields, whose properties below return the referenced object held in
        /// the field's Value rather than the field itself.
        /// </summary>
        public const string pMovementsDivision = "MovementsDivision";
        public const string pDivision = "Division";
        public const string pMedicalcardRegistration = "MedicalcardRegistration";
        public const string pUsers = "Users";
        public const string pStructureBed = "StructureBed";
        public const string pStructureBedToFrom = "StructureBedToFrom";
        #endregion
        #endregion
        public const string ObjectDescription = "Учет коечного фонда по пациенту";
        public const string _Entity = "AKUZ.MOVEMENTS_CARD";
        #endregion
        #region Конструкторы
        /// <summary>
        /// The public constructor binds the object to the _Entity name; the protected ones serve
        /// the factory overrides and deserialization.
        /// </summary>
        public MOVEMENTS_CARD() : base(_Entity) { }
        protected MOVEMENTS_CARD(string DataName) : base(DataName) { }
        protected MOVEMENTS_CARD(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected MOVEMENTS_CARD(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion
        #region .Net ссылки
        /// <summary>
        /// Marked NonSerialized, so it is dropped when the object is serialized; nothing in this
        /// class reads or writes it.
        /// </summary>
        [NonSerialized]
        public int mdcIndex;

        #endregion
        #region Фабрикаторы
        /// <summary>
        /// Both overrides return a MOVEMENTS_CARD, so objects produced through them keep this
        /// concrete type; the parameterless one reuses this instance's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MOVEMENTS_CARD(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MOVEMENTS_CARD(this.DataName);
        }
        #endregion
        #region Свойства-поля
        #region Атрибуты
        #region Ключевые
        public GuidField MovementsCardID
        {
            // The cast assumes the field stored under this key is a GuidField; any other field
            // type makes the getter throw InvalidCastException.
            get { return (GuidField)Fields[MOVEMENTS_CARD.aMovementsCardID]; }
        }
        #endregion
        #region Обычные
        public DateTimeField CreateDate
        {
            get { return (DateTimeField)Fields[MOVEMENTS_CARD.aCreateDate]; }
        }
        public IntField StepsNumber
        {
            get { return (IntField)Fields[MOVEMENTS_CARD.aStepsNumber]; }
        }
        public DateTimeField BeginCureDate
        {
            get { return (DateTimeField)Fields[MOVEMENTS_CARD.aBeginCureDate]; }
        }
        public DateTimeField BeginCureTime
        {
            get { return (DateTimeField)Fields[MOVEMENTS_CARD.aBeginCureTime]; }
        }
        public DateTimeField OutcomeTime
        {
            get { return (DateTimeField)Fields[MOVEMENTS_CARD.aOutcomeTime]; }
        }
        public IntField AddFact
        {
            get { return (IntField)Fields[MOVEMENTS_CARD.aAddFact]; }
        }
        public StringField ChamberNumber
        {
            get { return (StringField)Fields[aChamberNumber]; }
        }
        public ChoiceField MovementType
        {
            get { return (ChoiceField)Fields[MOVEMENTS_CARD.chMovementType]; }
        }
        #endregion
        #region Ссылки
        public MOVEMENTS_DIVISION MovementsDivision
        {
            // When the reference field's Value is null the cast yields null, which is what
            // GetStyle and InternalValidate test for.
            get { return (MOVEMENTS_DIVISION)Fields[MOVEMENTS_CARD.pMovementsDivision].Value; }
            set { Fields[MOVEMENTS_CARD.pMovementsDivision].Value = value; }
        }
        public DIVISION Division
        {
            get { return (DIVISION)Fields[MOVEMENTS_CARD.pDivision].Value; }
            set { Fields[MOVEMENTS_CARD.pDivision].Value = value; }
        }
        public MOVEMENT MedicalcardRegistration
        {
            get { return (MOVEMENT)Fields[MOVEMENTS_CARD.pMedicalcardRegistration].Value; }
            set { Fields[MOVEMENTS_CARD.pMedicalcardRegistration].Value = value; }
        }
        public USERS Users
        {
            get { return (USERS)Fields[MOVEMENTS_CARD.pUsers].Value; }
            set { Fields[MOVEMENTS_CARD.pUsers].Value = value; }
        }
        public STRUCTURE_BED StructureBed
        {
            get { return (STRUCTURE_BED)Fields[MOVEMENTS_CARD.pStructureBed].Value; }
            set { Fields[MOVEMENTS_CARD.pStructureBed].Value = value; }
        }
        public STRUCTURE_BED StructureBedToFrom
        {
            get { return (STRUCTURE_BED)Fields[MOVEMENTS_CARD.pStructureBedToFrom].Value; }
            set { Fields[MOVEMENTS_CARD.pStructureBedToFrom].Value = value; }
        }
        #endregion
        #endregion
        #endregion
        #region Фабрикаторы
        /// <summary>
        /// With no apartment the shared base lookup is used, otherwise the given apartment is
        /// asked. A call with no arguments resolves to this overload, because the primary-key
        /// overload has a required parameter.
        /// </summary>
        public static MOVEMENTS_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MOVEMENTS_CARD)GetInstance(_Entity, isNew);
            else
                return (MOVEMENTS_CARD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as above, but the card is looked up by primary key instead of being created
        /// or fetched by the isNew flag.
        /// </summary>
        public static MOVEMENTS_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MOVEMENTS_CARD)GetInstance(_Entity, primaryKey);
            else
                return (MOVEMENTS_CARD)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Обработчики событий

        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base initialization, so a new card starts with AddFact equal to 0 instead
            // of null.
            this.AddFact.Value = 0;
        }

        public override string GetStyle(string styleType, string context)
        {
            // For COLOR_TYPE the result never comes from the base: "RED" when no bed is set,
            // otherwise null. Every other style type is passed to the base.
            if (styleType == "COLOR_TYPE")
            {
                if (this.StructureBed == null)
                    return "RED";
                return null;
            }
            return base.GetStyle(styleType, context);
        }

        /// <summary>Возвращает список путей к полям, обязательным для заполнения
        /// в данном PriteTraObject.
        /// </summary>
        /// <param name="context">Конектс, в котором надо вернуть массив</param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // The extra paths are added only when validating. detailPaths is the same collection
            // as paths, so adding epaths changes the collection that is returned.
            if (context is ValidationContext)
            {
                PathsCollection detailPaths = paths;
                PathsCollection epaths = new PathsCollection();
                epaths.Add(sichMovementType);
                epaths.Add(sipDivision);
                // Two-step path: the Division of the parent MOVEMENTS_DIVISION this card refers
                // to.
                epaths.Add(new Path(sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision));
                detailPaths.Add(epaths);

            }
            return paths;
        }

        /// <summary>
        /// Проверка корректности данных в объекте
        /// </summary>
        /// <returns>коллекция ошибок, обнаруженных в данных объекта</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var ret = base.InternalValidate(context);

            // An empty movement type records an error on the MovementType path and skips the
            // type-specific Division checks.
            if (this.MovementType.IsNull)
            {
                ret[this, MOVEMENTS_CARD.sichMovementType] = "Нажмите Enter для проверки введеных данных";
            }
            else
            {
                // Only types 1 and 2 require a Division; any other value adds no error here.
                switch (this.MovementType.Value)
                {
                    case _MovementType._1:
                        {
                            if (this.Division == null)
                            { ret[this, MOVEMENTS_CARD.sipDivision] = "Не указано отделение"; }
                            break;
                        }
                    case _MovementType._2:
                        if (this.Division == null)
                        { ret[this, MOVEMENTS_CARD.sipDivision] = "Не указано отделение"; }
                        break;
                }
            }
            // Runs for every movement type. For example, a card with Division D whose
            // MovementsDivision also has Division D gets an error on the Division path.
            if (this.Division != null)
                if (this.Division == this.MovementsDivision.Division)
                    ret[this, sipDivision] = "Нельзя перевести 'От себя к себе'";
            return ret;
        }
        #endregion

        #region Определения
        /// <summary>
        /// Path steps built from the key constants; they serve as required-attribute paths and as
        /// the keys under which validation errors are recorded.
        /// </summary>
        public static readonly StepString siaMovementsCardID = new StepString(aMovementsCardID);
        public static readonly StepString siaCreateDate = new StepString(aCreateDate);
        public static readonly StepString siaStepsNumber = new StepString(aStepsNumber);
        public static readonly StepString siaBeginCureDate = new StepString(aBeginCureDate);
        public static readonly StepString siaBeginCureTime = new StepString(aBeginCureTime);
        public static readonly StepString siaOutcomeTime = new StepString(aOutcomeTime);
        public static readonly StepString siaAddFact = new StepString(aAddFact);
        public static readonly StepString siaChamberNumber = new StepString(aChamberNumber);
        public static readonly StepString sichMovementType = new StepString(chMovementType);
        public static readonly StepString sipMovementsDivision = new StepString(pMovementsDivision);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sipMedicalcardRegistration = new StepString(pMedicalcardRegistration);
        public static readonly StepString sipUsers = new StepString(pUsers);
        public static readonly StepString sipStructureBed = new StepString(pStructureBed);
        public static readonly StepString sipStructureBedToFrom = new StepString(pStructureBedToFrom);

        /// <summary>
        /// Values stored in MovementType. Types 1 and 2 require a Division, and types 4 and 5 are
        /// the ones MOVEMENTS_DIVISION counts for its start-of-day and end-of-day summary.
        /// </summary>
        public static class _MovementType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4/*На начало дня*/;
            public const int _5 = 5/*На конец дня*/;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
            public const int _13 = 13;
            public const int _14 = 14;
            public const int _15 = 15;
            public const int _99 = 99;

        }
        #endregion

    }
}
