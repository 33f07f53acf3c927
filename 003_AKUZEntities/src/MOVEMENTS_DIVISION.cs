/*
 * Defines the per-division bed-movement record, a data object that keeps its values in the
 * inherited Fields collection and owns a child list of MOVEMENTS_CARD objects. Typed and reference
 * properties read those fields by their key constants, and GetInstance routes creation or lookup
 * through the base or a given Apartment. GetRequiredAttributes makes StepsNumber required on every
 * child card. CalculateAttribute fills the InExtCount attribute with a text summary of the cards:
 * a placeholder when there are none, a count while any card lacks StepsNumber, and otherwise the
 * numbers of cards of movement types 4 and 5.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using VCLib;
using System.Runtime.Serialization;
using System.ComponentModel;



namespace AKUZ.Entities
{
    [Serializable]
    public class MOVEMENTS_DIVISION : AKUZDataObject
    {
        #region Константы
        #region Атрибуты
        #region Ключевые
        public const string aMovementsDivisionID = "MovementsDivisionID";
        #endregion
        #region Обычные
        public const string aCreateDate = "CreateDate";
        public const string aBedsNumber = "BedsNumber";
        #endregion
        #endregion
        #region Вспомогательные
        #region Ссылки
        public const string pDivision = "Division";
        public const string pUsers = "Users";
        public const string pMovementsLpu = "MovementsLpu";
        public const string lMovementsSeven = "MovementsSeven";
        #endregion
        #region Дочерние
        /// <summary>
        /// Key of the child collection whose items are iterated as MOVEMENTS_CARD in
        /// CalculateAttribute.
        /// </summary>
        public const string cMovementsCards = "MovementsCards";
        #endregion
        /// <summary>
        /// No property exposes this key. Its value is produced only in CalculateAttribute, which
        /// matches fields by this name.
        /// </summary>
        public const string aInExtCount = "InExtCount";
        #endregion
        public const string ObjectDescription = "Учет коечного фонда по отделению";
        public const string _Entity = "AKUZ.MOVEMENTS_DIVISION";
        #endregion
        #region Конструкторы
        public MOVEMENTS_DIVISION() : base(_Entity) { }
        protected MOVEMENTS_DIVISION(string DataName) : base(DataName) { }
        protected MOVEMENTS_DIVISION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected MOVEMENTS_DIVISION(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion
        #region Фабрикаторы
        /// <summary>
        /// Both overrides return a MOVEMENTS_DIVISION, so objects produced through them keep this
        /// type; the parameterless one reuses this instance's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MOVEMENTS_DIVISION(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MOVEMENTS_DIVISION(this.DataName);
        }
        #endregion
        #region Свойства-поля
        #region Атрибуты
        #region Ключевые
        public GuidField MovementsDivisionID
        {
            get { return (GuidField)Fields[MOVEMENTS_DIVISION.aMovementsDivisionID]; }
        }
        #endregion
        #region Обычные
        public DateTimeField CreateDate
        {
            get { return (DateTimeField)Fields[MOVEMENTS_DIVISION.aCreateDate]; }
        }
        public IntField BedsNumber
        {
            get { return (IntField)Fields[MOVEMENTS_DIVISION.aBedsNumber]; }
        }
        #endregion
        #region Ссылки
        public DIVISION Division
        {
            get { return (DIVISION)Fields[MOVEMENTS_DIVISION.pDivision].Value; }
            set { Fields[MOVEMENTS_DIVISION.pDivision].Value = value; }
        }
        public USERS Users
        {
            get { return (USERS)Fields[MOVEMENTS_DIVISION.pUsers].Value; }
            set { Fields[MOVEMENTS_DIVISION.pUsers].Value = value; }
        }
        public MOVEMENTS_LPU MovementsLpu
        {
            get { return (MOVEMENTS_LPU)Fields[MOVEMENTS_DIVISION.pMovementsLpu].Value; }
            set { Fields[MOVEMENTS_DIVISION.pMovementsLpu].Value = value; }
        }
        public MOVEMENTS_SEVEN MovementsSeven
        {
            get { return (MOVEMENTS_SEVEN)Fields[MOVEMENTS_DIVISION.lMovementsSeven].Value; }
            set { Fields[MOVEMENTS_DIVISION.lMovementsSeven].Value = value; }
        }
        #endregion
        #region Дочерние
        /// <summary>
        /// Unlike the reference properties, this returns the field itself cast to ChildList, not
        /// its Value.
        /// </summary>
        public ChildList MovementsCards
        {
            get { return (ChildList)Fields[cMovementsCards]; }
        }
        #endregion
        #endregion
        #endregion
        #region Фабрикаторы
        /// <summary>
        /// With no apartment the shared base lookup is used, otherwise the given apartment; a call
        /// with no arguments resolves to this overload.
        /// </summary>
        public static MOVEMENTS_DIVISION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MOVEMENTS_DIVISION)GetInstance(_Entity, isNew);
            else
                return (MOVEMENTS_DIVISION)apartment.GetInstance(_Entity, isNew);
        }

        public static MOVEMENTS_DIVISION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MOVEMENTS_DIVISION)GetInstance(_Entity, primaryKey);
            else
                return (MOVEMENTS_DIVISION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Обработчики событий
        /// <summary>
        /// Added for every context, not only validation, so StepsNumber of each child card is
        /// always required.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(sicMovementsCards, MOVEMENTS_CARD.siaStepsNumber));
            return paths;
        }

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {


            // Only InExtCount is computed here; every other field falls through to the base
            // calculation.
            if (of.Description.Name == MOVEMENTS_DIVISION.aInExtCount)
            {
                int c = 0;
                int d = 0;
                bool dont = true;
                // Three outcomes. With no cards the value is "---". If any card has an empty
                // StepsNumber, only the number of cards is reported. Otherwise types 4 and 5 are
                // counted; for cards of types 4, 4, 5 and 1 this gives c = 2 and d = 1.
                if (this.MovementsCards.Count > 0)
                {
                    // Returns at the first card with an empty StepsNumber, so the type counts are
                    // built only when every card has StepsNumber set.
                    foreach (MOVEMENTS_CARD movementposPalate in this.MovementsCards)
                    {
                        if (movementposPalate.StepsNumber.IsNull)
                        {
                            of.Value = "Введено " + MovementsCards.Count.ToString() + " карт";
                            return;
                        }
                    }
                    if (dont)
                    {
                        foreach (MOVEMENTS_CARD movesposPalate in this.MovementsCards)
                        {
                            // Cards whose type is neither 4 nor 5 add to neither counter.
                            if (movesposPalate.MovementType.Value == AKUZ.Entities.MOVEMENTS_CARD._MovementType._4)
                            {
                                c++;
                            }
                            if (movesposPalate.MovementType.Value == AKUZ.Entities.MOVEMENTS_CARD._MovementType._5)
                            {
                                d++;
                            }
                        }
                        of.Value = $"На начало дня {c.ToString()} | На конец дня {d.ToString()}";
                        return;
                    }
                }
                else
                {
                    of.Value = "---";
                    return;
                }
            }
            base.CalculateAttribute(of, step);
        }
        #endregion

        #region Определения
        /// <summary>
        /// Path steps built from the key constants; sicMovementsCards is the first step of the
        /// required path in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString siaMovementsDivisionID = new StepString(aMovementsDivisionID);
        public static readonly StepString siaCreateDate = new StepString(aCreateDate);
        public static readonly StepString siaBedsNumber = new StepString(aBedsNumber);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sipUsers = new StepString(pUsers);
        public static readonly StepString sipMovementsLpu = new StepString(pMovementsLpu);
        public static readonly StepString silMovementsSeven = new StepString(lMovementsSeven);
        public static readonly StepString sicMovementsCards = new StepString(cMovementsCards);
        public static readonly StepString siaInExtCount = new StepString(aInExtCount);
        #endregion

    }
}
