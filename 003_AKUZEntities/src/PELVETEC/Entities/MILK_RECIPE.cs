/*
 * Defines the milk-kitchen recipe record, a kind of ambulance-card record, whose field values live
 * in the inherited Fields collection and are reached through name constants and typed accessors. A
 * new recipe is initialised with today's posting date, and GetBeginEndDates proposes a validity
 * period covering the next calendar month, shortened so it ends before the age limit for the
 * patient's category. GetRequiredAttributes lists the paths that must be loaded before GetStyle
 * and InternalValidate read them. InternalValidate checks who issues the recipe, the dates against
 * the posting date, the patient's age and social references, and the product mix. The region
 * setting switches between two sets of date rules.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
    [Serializable()]
    public class MILK_RECIPE : AMBULANCE_CARD_RECORD
    {
        #region Описание атрибутов объекта
        /// <summary>
        /// Each attribute has a string name used to look it up in Fields and a StepString built
        /// from that name, used when building paths in GetRequiredAttributes.
        /// </summary>
        public const String aNumber = "Number";
        public static readonly StepString siaNumber = new StepString(aNumber);
        public const String aSeria = "Seria";
        public static readonly StepString siaSeria = new StepString(aSeria);
        public const String aMKBCode = "MKBCode";
        public static readonly StepString siaMKBCode = new StepString(aMKBCode);
        public const String aAdditional = "Additional";
        public static readonly StepString siaAdditional = new StepString(aAdditional);
        public const String aIsInitial = "IsInitial";
        public static readonly StepString siaIsInitial = new StepString(aIsInitial);
        public const String aBeginDate = "BeginDate";
        public static readonly StepString siaBeginDate = new StepString(aBeginDate);
        public const String aEndDate = "EndDate";
        public static readonly StepString siaEndDate = new StepString(aEndDate);
        public const String aNotRegistered = "NotRegistered";
        public static readonly StepString siaNotRegistered = new StepString(aNotRegistered);
        public const String aCouponsSended = "CouponsSended";
        public static readonly StepString siaCouponsSended = new StepString(aCouponsSended);
        public const String aSendedToCenter = "SendedToCenter";
        public static readonly StepString siaSendedToCenter = new StepString(aSendedToCenter);
        public const String aDryMixQuantity = "DryMixQuantity";
        public static readonly StepString siaDryMixQuantity = new StepString(aDryMixQuantity);

        #endregion

        #region Описание полей объекта и получение их значений
        /// <summary>
        /// Integer codes stored in the Category choice field; InternalValidate applies its date and
        /// product rules only to codes 1 to 5, and some rules single out 1, 2, 3 or 4.
        /// </summary>
        public static class _Category
        {
            public const Int32 _1 = 1;
            public const Int32 _2 = 2;
            public const Int32 _3 = 3;
            public const Int32 _4 = 4;
            public const Int32 _5 = 5;
            public const Int32 _6 = 6;
            public const Int32 _7 = 7;
            public const Int32 _8 = 8;
            public const Int32 _9 = 9;
            public const Int32 _10 = 10;
        }
        /// <summary>
        /// Integer codes for the ProductType choice field.
        /// </summary>
        public static class _ProductType
        {
            public const Int32 _0 = 0;
            public const Int32 _1 = 1;
        }
        /// <summary>
        /// Integer codes for the LowIncomeRegister choice field.
        /// </summary>
        public static class _LowIncomeRegister
        {
            public const Int32 _0 = 0;
            public const Int32 _1 = 1;
        }
        public const String chCategory = "Category";
        public static readonly StepString sichCategory = new StepString(chCategory);
        public const String chProductType = "ProductType";
        public static readonly StepString sichProductType = new StepString(chProductType);
        public const String chLowIncomeRegister = "LowIncomeRegister";
        public static readonly StepString sichLowIncomeRegister = new StepString(chLowIncomeRegister);

        public const String pDairyCenter = "DairyCenter";
        public static readonly StepString sipDairyCenter = new StepString(pDairyCenter);
        /// <summary>
        /// Reads and writes the stored DairyCenter object through its field's Value, cast to
        /// DAIRY_CENTER.
        /// </summary>
        public DAIRY_CENTER DairyCenter
        {
            get { return (DAIRY_CENTER)Fields[pDairyCenter].Value; }
            set { Fields[pDairyCenter].Value = value; }
        }

        public const String lRecipeDiscard = "RecipeDiscard";
        public static readonly StepString silRecipeDiscard = new StepString(lRecipeDiscard);
        /// <summary>
        /// A non-null value makes GetStyle colour the recipe red.
        /// </summary>
        public RECIPE_DISCARD RecipeDiscard
        {
            get { return (RECIPE_DISCARD)Fields[lRecipeDiscard].Value; }
            set { Fields[lRecipeDiscard].Value = value; }
        }
        public const String cMilkUnits = "MilkUnits";
        public static readonly StepString sicMilkUnits = new StepString(cMilkUnits);
        /// <summary>
        /// Returns the field itself, cast to ChildList, rather than its Value; InternalValidate
        /// iterates it as MILK_UNIT items.
        /// </summary>
        public ChildList MilkUnits
        {
            get { return (ChildList)Fields[cMilkUnits]; }
        }
        public const String cMilkCoupons = "MilkCoupons";
        public static readonly StepString sicMilkCoupons = new StepString(cMilkCoupons);
        public ChildList MilkCoupons
        {
            get { return (ChildList)Fields[cMilkCoupons]; }
        }
        #endregion
        #region Виртуальные атрибуты
        /// <summary>
        /// Virtual attributes have no stored value; CalculateAttribute fills them when they are
        /// requested.
        /// </summary>
        public const String aAmountOfDays = "AmountOfDays";
        public static readonly StepString siaAmountOfDays = new StepString(aAmountOfDays);
        public const String aAgeAtTimeOfAction = "AgeAtTimeOfAction";
        public static readonly StepString siaAgeAtTimeOfAction = new StepString(aAgeAtTimeOfAction);
        #endregion

        public const String ObjectDescription = "Рецепт молочной кухни";
        public const String _Entity = "AKUZ.MILK_RECIPE";

        #region Методы
        /// <summary>
        /// The public constructor binds the object to the _Entity name; the protected ones serve
        /// the framework's factory and deserialization.
        /// </summary>
        public MILK_RECIPE()
            : base(_Entity)
        { }
        protected MILK_RECIPE(String DataName)
            : base(DataName)
        { }
        protected MILK_RECIPE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected MILK_RECIPE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Framework factory hooks that create a MILK_RECIPE, so loaded or copied objects keep this
        /// concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new MILK_RECIPE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new MILK_RECIPE(DataName);
        }
        public IntField Number { get { return (IntField)Fields[aNumber]; } }
        public StringField Seria { get { return (StringField)Fields[aSeria]; } }
        public StringField MKBCode { get { return (StringField)Fields[aMKBCode]; } }
        public BoolField Additional { get { return (BoolField)Fields[aAdditional]; } }
        public BoolField IsInitial { get { return (BoolField)Fields[aIsInitial]; } }
        public DateTimeField BeginDate { get { return (DateTimeField)Fields[aBeginDate]; } }
        public DateTimeField EndDate { get { return (DateTimeField)Fields[aEndDate]; } }
        public BoolField NotRegistered { get { return (BoolField)Fields[aNotRegistered]; } }
        public BoolField CouponsSended { get { return (BoolField)Fields[aCouponsSended]; } }
        public BoolField SendedToCenter { get { return (BoolField)Fields[aSendedToCenter]; } }
        public IntField DryMixQuantity { get { return (IntField)Fields[aDryMixQuantity]; } }
        public ChoiceField Category { get { return (ChoiceField)Fields[chCategory]; } }
        public ChoiceField ProductType { get { return (ChoiceField)Fields[chProductType]; } }
        public ChoiceField LowIncomeRegister { get { return (ChoiceField)Fields[chLowIncomeRegister]; } }

        /// <summary>
        /// With no apartment the instance comes from BaseObject.GetInstance, otherwise from the
        /// given apartment; either way the result is cast to MILK_RECIPE.
        /// </summary>
        public static new MILK_RECIPE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (MILK_RECIPE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MILK_RECIPE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing recipe by primary key, using the same apartment choice as the overload
        /// above.
        /// </summary>
        public static new MILK_RECIPE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (MILK_RECIPE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MILK_RECIPE)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Реакция на создание и загрузку объекта
        protected override void Initialize()
        {
            base.Initialize();

            // PostingDate must be set before GetBeginEndDates runs, because that method throws
            // when the posting date is empty.
            PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            // -1 is placed in Number for a new recipe.
            Number.Value = -1;
            Additional.Value = false;
            IsInitial.Value = false;
            DateTime begin, end;
            // The Boolean result is ignored here, so dates clipped by the age limit are still used
            // as the defaults.
            GetBeginEndDates(out begin, out end);
            BeginDate.Value = begin;
            EndDate.Value = end;
            NotRegistered.Value = false;
            CouponsSended.Value = false;
            SendedToCenter.Value = false;
        }

        #endregion

        #region Реакция на запррос поля

        /// <summary>
        /// Рассчет области видимости
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // In style and command-validation contexts only RecipeDiscard is added, which is the
            // one field GetStyle reads.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is PriteTra.StyleContext || context is PriteTra.CommandValidationContext)
            {
                #region Для стилей и для запрета команд
                paths.Add(new Path(
                  new StepAs(MILK_RECIPE._Entity),
                  MILK_RECIPE.silRecipeDiscard));
                #endregion
            }
            else if (context is ValidationContext)
            {
                #region Для валидации
                // These paths match what InternalValidate reads: the post's main medical
                // organisation, the dates, category, MKB code, the patient's birthday and
                // reference periods, and the dry-mix flag of each unit's product.
                PathsCollection validationPaths = new PathsCollection();
                validationPaths.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                validationPaths.Add(MILK_RECIPE.sichCategory);
                validationPaths.Add(MILK_RECIPE.siaBeginDate);
                validationPaths.Add(MILK_RECIPE.siaEndDate);
                validationPaths.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
                validationPaths.Add(MILK_RECIPE.siaMKBCode);
                validationPaths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                validationPaths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaDateBegin));
                validationPaths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaDateEnd));
                validationPaths.Add(new Path((ILexem)MILK_RECIPE.sicMilkUnits, (ILexem)MILK_UNIT.sipMilk, (ILexem)MILK_PRODUCTS.siaDryMix));
                paths.Add(validationPaths);
                #endregion
            }
            return paths;
        }
        #endregion

        #region Реакция на изменение игрек у икс
        /// <summary>
        /// Расчет атрибута объекта
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
        {
            // AmountOfDays is an inclusive day count returned as a string: a period from day 1 to
            // day 30 gives 29 whole days plus 1, so "30". If either date is empty, -1 plus 1 gives
            // "0".
            if (of.Description.Name == aAmountOfDays)
            {
                Int32 intDays = -1;
                if (!EndDate.IsNull && !BeginDate.IsNull)
                {
                    intDays = (Int32)(EndDate.Value - BeginDate.Value).TotalDays;
                }
                of.Value = (intDays + 1).ToString();
                return;
            }
            if (of.Description.Name == aAgeAtTimeOfAction)
            {
                // Passes the patient's birthday and BeginDate to U.GetDateTimeSpan and stores the
                // result's string form.
                of.Value = U.GetDateTimeSpan(AmbulanceCard.Patient.Birthday.Value, BeginDate.Value).ToString();
                return;
            }
            base.CalculateAttribute(of, step);
        }

        /// <summary>
        /// Рассчитывает выделение одного значения атрибута объекта
        /// </summary>
        public override String GetStyle(String styleType, String context)
        {
            // Only the COLOR_TYPE style is handled here; every other style type, and a recipe with
            // no discard, falls through to the base class.
            if (styleType == "COLOR_TYPE")
            {
                if (RecipeDiscard != null)
                {
                    return "RED";
                }
            }
            return base.GetStyle(styleType, context);
        }
        #endregion

        #region Контроль целосности
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // The issuing post's organisation, reached through Post, Division and Branch, must
            // equal the locally configured LpuMain.
            if (!BaseObject.Equals(LocalConfiguration.LpuMain, Post.Division.Branch.LpuMain))
            {
                errors[this, MEDICAL_RECORD.sipPost] = "Выписывать рецепты может только пользователь текущего МО";
            }

            // All the remaining rules need Category, BeginDate and EndDate to be filled in; if any
            // is empty, only the base errors and the organisation check apply.
            if (!Category.IsNull && !BeginDate.IsNull && !EndDate.IsNull)
            {
                if (BeginDate.Value > EndDate.Value)
                    errors[this, MILK_RECIPE.siaEndDate] = "Дата окончания действия должна быть больше, чем дата начала.";
                // The detailed date, age and product rules apply only to categories 1 to 5.
                if (Category.Value <= 5)
                {
                    if (BeginDate.Value <= PostingDate.Value)
                        errors[this, MILK_RECIPE.siaBeginDate] = "Дата начала действия должна быть больше даты выписки рецепта.";

                    DateTime nextDayBegin, nextDayEnd;
                    Boolean a, b; //Не могут быть оба true или false
                    // Same arithmetic as GetBeginEndDates without the age cap: from day 15 of a
                    // month, AddMonths(1) then subtracting 14 days gives day 1 of the next month,
                    // and AddMonths(2) minus 15 days gives the last day of that next month.
                    nextDayBegin = PostingDate.Value.AddMonths(1);
                    nextDayBegin = nextDayBegin.AddDays(-nextDayBegin.Day + 1);
                    nextDayEnd = PostingDate.Value.AddMonths(2);
                    nextDayEnd = nextDayEnd.AddDays(-nextDayEnd.Day);

                    if (Category.Value == MILK_RECIPE._Category._3 && MKBCode.IsNull)
                        errors[this, MILK_RECIPE.siaMKBCode] = "Не указан код MKB.";

                    // Begin and end must fall in the same month of the same year, so one recipe
                    // never spans two months.
                    if (EndDate.Month != BeginDate.Month)
                        errors[this, MILK_RECIPE.siaBeginDate] = "Неверно указан диапазон выписки рецепта.";

                    if (EndDate.Year != BeginDate.Year)
                        errors[this, MILK_RECIPE.siaBeginDate] = "Неверно указан диапазон выписки рецепта.";
                    // Region 1 rules: begin in the posting month or the month after, no crossing
                    // of the 6- or 12-month age marks, end before age 3, end on the last day of
                    // the month, and begin at least 6 days after posting.
                    if (LocalConfiguration.LpuSettings.Region == 1)
                    {
                        #region Региональная части
                        if ((BeginDate.Value.Year != PostingDate.Value.Year || BeginDate.Value.Month != PostingDate.Value.Month) &&
                            (BeginDate.Value.Year != PostingDate.Value.AddMonths(1).Year || BeginDate.Value.Month != PostingDate.Value.AddMonths(1).Month))
                        {
                            errors[this, MILK_RECIPE.siaBeginDate] = "Неправильно указана дата начала!";
                        }
                        // These are the dates the patient turns 6 months, 12 months and 3 years
                        // old; without an ambulance card they become DateTime.MaxValue, so the age
                        // checks below do not fire.
                        DateTime firstDate = AmbulanceCard != null ? AmbulanceCard.Patient.Birthday.Value.AddMonths(6) : DateTime.MaxValue;
                        DateTime secondDate = AmbulanceCard != null ? AmbulanceCard.Patient.Birthday.Value.AddMonths(12) : DateTime.MaxValue;
                        DateTime thirthDate = AmbulanceCard != null ? AmbulanceCard.Patient.Birthday.Value.AddYears(3) : DateTime.MaxValue;

                        if (AmbulanceCard != null && EndDate.Value >= thirthDate)
                        {
                            errors[this, MILK_RECIPE.siaEndDate] = "Возраст пациента не соответствует категории!";
                        }
                        // An age mark that is later than BeginDate but no later than EndDate means
                        // the period straddles a change of age group.
                        if ((firstDate > BeginDate.Value && firstDate <= EndDate.Value) ||
                            (secondDate > BeginDate.Value && secondDate <= EndDate.Value))
                        {
                            errors[this, MILK_RECIPE.siaEndDate] = "Неверно указана дата окончания, так как ребенок является переходником в указанном периоде!";
                        }
                        // Last day of BeginDate's month. EndDate must equal it, unless one of the
                        // three age marks falls between BeginDate and that day.
                        DateTime endMonth = new DateTime(BeginDate.Year, BeginDate.Month, DateTime.DaysInMonth(BeginDate.Year, BeginDate.Month));
                        if (!(BeginDate.Value <= firstDate && firstDate <= endMonth) &&
                            !(BeginDate.Value <= secondDate && secondDate <= endMonth) &&
                            !(BeginDate.Value <= thirthDate && thirthDate <= endMonth) &&
                            EndDate.Value != endMonth)
                        {
                            errors[this, MILK_RECIPE.siaEndDate] = "Необходимо указать последний день месяца даты выписки рецепта!";
                        }
                        // If begin is day 10, posting on day 5 passes (5 + 6 = 11 > 10 fails? no:
                        // 11 > 10 is an error), so BeginDate must be at least 6 days after
                        // PostingDate; posting on day 4 gives 10, which passes.
                        if (PostingDate.Value.AddDays(6) > BeginDate.Value)
                        {
                            errors[this, MILK_RECIPE.siaBeginDate] = "Неправильно указана дата начала!";
                        }
                        #endregion
                    }
                    else if (LocalConfiguration.LpuSettings.Region == 2)
                    {
                        // Region 2 overwrites nextDayBegin and nextDayEnd with the age-capped
                        // period from GetBeginEndDates; a false result, or an EndDate later than
                        // the capped end, is reported as an age and category mismatch.
                        if (!GetBeginEndDates(out nextDayBegin, out nextDayEnd) || nextDayEnd < EndDate.Value)
                            errors[this, MILK_RECIPE.sichCategory] = "Возраст пациента не соответствует категории.";
                        // When the recipe is written on day 20 or earlier and BeginDate's month is
                        // not after the posting month, the next-month range check below is
                        // skipped; otherwise both dates must lie within the capped next-month
                        // period.
                        if (PostingDate.Value.Day <= 20 && BeginDate.Value.Month <= PostingDate.Month)
                        {
                        }
                        else
                        {
                            if (!(nextDayBegin <= BeginDate.Value && BeginDate.Value <= nextDayEnd))
                                errors[this, MILK_RECIPE.siaBeginDate] = "Необходимо указать следующий месяц даты выписки рецепта.";
                            if (!(nextDayBegin <= EndDate.Value && EndDate.Value <= nextDayEnd))
                                errors[this, MILK_RECIPE.siaEndDate] = "Необходимо указать следующий месяц даты выписки рецепта.";
                        }
                        // myDate is the first birthday and secondDate the 8-month mark; the
                        // social-reference check runs when the period reaches the first birthday,
                        // or for category 1.
                        DateTime myDate = AmbulanceCard.Patient.Birthday.Value.AddMonths(12); //если равен то не переходник
                        DateTime secondDate = AmbulanceCard.Patient.Birthday.Value.AddMonths(8); //дата для детей 1 года
                        if (BeginDate.Value >= myDate || myDate <= EndDate.Value || Category.Value == 1)
                        {
                            // b11 becomes true when one reference has started by BeginDate and has
                            // no end or ends after it; b22 becomes true when one reference has no
                            // end or ends on or after EndDate. The two may come from different
                            // references, and the loop stops once both hold.
                            if (AmbulanceCard.Patient.PatientReferences.Count > 0)
                            {
                                bool b11 = false;
                                bool b22 = false;
                                foreach (PATIENT_REFERENCE pr in AmbulanceCard.Patient.PatientReferences)
                                {
                                    if (BeginDate.Value >= pr.DateBegin.Value
                                        && (pr.DateEnd.IsNull || pr.DateEnd.Value > BeginDate.Value))
                                        b11 = true;

                                    if (((!pr.DateEnd.IsNull && EndDate.Value <= pr.DateEnd.Value) ||
                                        (pr.DateEnd.IsNull)))
                                        b22 = true;

                                    if (b11 && b22)
                                        break;
                                }
                                if (!b11)
                                    errors[this, MILK_RECIPE.siaBeginDate] = "Дата начала меньше даты начала социальной справки.";
                                if (!b22)
                                    errors[this, MILK_RECIPE.siaEndDate] = "Дата выписки рецепта больше даты окончания социальной справки.";
                            }
                            else
                            {
                                errors[this, MILK_RECIPE.sichCategory] = "Нет ни одной социальной справки у пациента.";
                            }
                        }
                        // Patient ages, in whole months and years as U.GetDateTimeDiff counts
                        // them, at the start and end of the period.
                        Int32 diffMonth = U.GetDateTimeDiff(DatePartEnum.Month, AmbulanceCard.Patient.Birthday.Date, BeginDate.Value);
                        Int32 diffYear = U.GetDateTimeDiff(DatePartEnum.Year, AmbulanceCard.Patient.Birthday.Date, BeginDate.Value);
                        Int32 diffMonth2 = U.GetDateTimeDiff(DatePartEnum.Month, AmbulanceCard.Patient.Birthday.Date, EndDate.Value);
                        Int32 diffYear2 = U.GetDateTimeDiff(DatePartEnum.Year, AmbulanceCard.Patient.Birthday.Date, EndDate.Value);

                        // A period that starts before the 8-month mark and ends at or after it
                        // must end the day before that mark, and the message gives the expected
                        // date.
                        if (diffMonth < 8 && diffMonth2 >= 8 && EndDate.Value != secondDate.AddDays(-1))
                        {
                            errors[this, siaEndDate] = "Неправильно указана дата окончания." +
                                "Предпалогаемая дата " + secondDate.AddDays(-1).ToShortDateString();
                        }

                        // Likewise, a period that crosses the first birthday after 8 months of age
                        // must end the day before the birthday.
                        if (diffMonth > 8 && diffYear < 1 && diffYear2 >= 1 && EndDate.Value != myDate.AddDays(-1))
                        {
                            errors[this, siaEndDate] = "Неправильно указана дата окончания." +
                                "Предпалогаемая дата " + myDate.AddDays(-1).ToShortDateString();
                        }

                    }


                    // a records any dry-mix unit and b any other unit. Equal values mean both
                    // kinds are present, or that the recipe has no units at all, and either case
                    // is reported.
                    a = false;
                    b = false; //условия выписки для 1..3 возрастов
                    foreach (MILK_UNIT item in MilkUnits)
                    {
                        if (item.Milk.DryMix.Value)
                        {
                            a = true;
                        }
                        else
                        {
                            b = true;
                        }
                    }
                    if (object.Equals(a, b))
                    {
                        errors[this, MILK_RECIPE.sicMilkUnits] = "Рецепт не может одновременно содержать продукты типа сухая смесь и жидкая пастообразная смесь.";
                    }
                }
            }
            return errors;
        }
        #endregion

        /// <summary>
        /// Proposes the period as the whole next calendar month after PostingDate, then cuts it at
        /// maxDate, the date the patient reaches the category's age limit. Returns false when the
        /// posting date is already in or after the limit's month, or when the limit falls on a
        /// first of the month and the clipped period cannot end the day before it; true otherwise.
        /// Throws when PostingDate is empty.
        /// </summary>
        public Boolean GetBeginEndDates(out DateTime begin, out DateTime end)
        {
            if (PostingDate.IsNull)
            {
                throw new Exception("Пустая дата выписки.");
            }
            begin = PostingDate.Value.AddMonths(1);
            begin = begin.AddDays(-begin.Day + 1);
            end = PostingDate.Value.AddMonths(2);
            end = end.AddDays(-end.Day);

            #region Ставим границу возраста пациента в зависимости от категории рецепта
            // Age limit in years: in region 2, 1 for category 4 and otherwise 3; in other regions,
            // 2 for category 2 and otherwise 3.
            int a = (LocalConfiguration.LpuSettings.Region == 2 ?
                    (!Category.IsNull && Category.Value == 4 ? 1 : 3) :
                    (!Category.IsNull && Category.Value == 2 ? 2 : 3));
            // Without a card, patient or birthday the limit is DateTime.MaxValue, so no clipping
            // happens.
            DateTime maxDate = AmbulanceCard != null && AmbulanceCard.Patient != null && !AmbulanceCard.Patient.Birthday.IsNull ?
                AmbulanceCard.Patient.Birthday.Value.AddYears(a) : DateTime.MaxValue;

            #endregion

            // maxDate moved to the first of its month; posting on or after that day returns false
            // and leaves the unclipped next-month dates in the out parameters.
            if (PostingDate.Value >= maxDate.AddDays(-maxDate.Day + 1))
            {
                return false;
            }
            // If the limit comes before the proposed start, the period shrinks to one day: the
            // limit itself when it is a first of the month (returning false), otherwise the day
            // before it.
            if (begin >= maxDate)
            {
                if (maxDate.Day == 1)
                {
                    begin = maxDate;
                    end = begin;
                    return false;
                }
                begin = maxDate.AddDays(-1);
                end = begin;
            }
            else if (end > maxDate)
            {
                if (maxDate.Day == 1)
                {
                    end = maxDate;
                    return false;
                }
                // If the limit comes inside the next month and is not its first day, the period
                // ends the day before the patient reaches the limit.
                end = maxDate.AddDays(-1);
            }
            return true;
        }
        #region Методы экземпляра класса MILK_RECIPE
        /// <summary>
        /// Метод вычисляет возраст пациента в месяцах на заданную дату
        /// </summary>
        /// <param name="onThisDate"> дата, на которую вычисляется возраст</param>
        /// <returns>возраст в месяцах</returns>
        public Int32 GetPatientAgeOnMonths(DateTime onThisDate)
        {
            // Counts months with U.GetDateTimeDiff from the patient's birthday to onThisDate; it
            // reads AmbulanceCard.Patient without checking it for null.
            return U.GetDateTimeDiff(DatePartEnum.Month, this.AmbulanceCard.Patient.Birthday.Value, onThisDate);
        }
        #endregion  
        #endregion
    }
}
