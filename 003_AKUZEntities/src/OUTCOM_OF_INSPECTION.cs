namespace AKUZ.Entities
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Globalization;

    using VCLib.Entities;
    using PriteTra.Expression;
    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra;

    using STOR.Entities;

    /// <summary>
    /// Исход в осмотре
    /// </summary>
    [Serializable]
    public class OUTCOM_OF_INSPECTION : OUTCOME_OF_INSPECTION 
    {
        // all properties of this class
        #region Properties

        /// <summary>
        /// Поле: Дата следующего посещения
        /// </summary>
        public DateTimeField NextVisitDate
        {
            get
            {
                // `as` gives null, not an exception, if the field under aNextVisitDate is not a
                // DateTimeField, so callers must allow for null.
                return Fields[aNextVisitDate]  as DateTimeField;
            }
        }

        /// <summary>
        /// Поле: Группа здоровья
        /// </summary>
        public ChoiceField HealthGroup
        {
            get
            {
                return Fields[chHealthGroup]  as ChoiceField;
            }
        }

        /// <summary>
        /// Исход визита больного к врачу.
        /// </summary>
        public ENUMS Outcome
        {
            get
            {
                // Direct cast: a null value comes back as null, and a value of any other type
                // throws InvalidCastException.
                return (ENUMS)Fields[pOutcome].Value;
            }
            set
            {
                Fields[pOutcome].Value = value;
            }
        }

        #endregion //Properties

        #region  Constants

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aNextVisitDate = "NextVisitDate";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaNextVisitDate = new StepString(aNextVisitDate);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string chHealthGroup = "HealthGroup";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sichHealthGroup = new StepString(chHealthGroup);

        /// <summary>
        /// Константы перечислений
        /// </summary>
        public new static class _HealthGroup
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            /// <summary>
            /// 31 and 32 are declared between 3 and 4, so sorting by value puts them after 5.
            /// </summary>
            public const int _31 = 31;
            public const int _32 = 32;
            public const int _4 = 4;
            public const int _5 = 5;
        }

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string pOutcome = "Outcome";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sipOutcome = new StepString(pOutcome);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aLastVisitDate = "LastVisitDate";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaLastVisitDate = new StepString(aLastVisitDate);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Исход-диагнозы";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.OUTCOM_OF_INSPECTION";

        #endregion // Constants

        #region  Constructors

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        public OUTCOM_OF_INSPECTION () : base (_Entity)
        {
        }

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        protected OUTCOM_OF_INSPECTION (string DataName) : base (DataName)
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected OUTCOM_OF_INSPECTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue) 
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected OUTCOM_OF_INSPECTION(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <devdoc>
        /// Создание нового экземпляра.
        /// </devdoc>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OUTCOM_OF_INSPECTION (od, apartment, pkValue);
        }

        /// <devdoc>
        /// Создание нового экземпляра класса AKUZ.OUTCOM_OF_INSPECTION.
        /// </devdoc>
        protected override BaseObject KernelGetObject ()
        {
            return new OUTCOM_OF_INSPECTION (DataName);
        }

        #region  Object instantiation

        /// <devdoc>
        /// Создает экземпляр класса AKUZ.OUTCOM_OF_INSPECTION.
        /// </devdoc>
        /// <param name="isNew">true - созданный объект будет считаться новым 
        /// (он будет вставлен в базу данных при первом сохранении)
        /// false - объект считается записанным</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный экземпляр класса AKUZ.OUTCOM_OF_INSPECTION</returns>
        public new static OUTCOM_OF_INSPECTION GetInstance ( bool isNew = true, Apartment apartment = null )
        {
            if (apartment == null)
                return (OUTCOM_OF_INSPECTION) GetInstance (_Entity, isNew);
            else
                return (OUTCOM_OF_INSPECTION) apartment.GetInstance (_Entity, isNew);
        }

        /// <devdoc>
        /// Создает или загружает экземпляр класса AKUZ.OUTCOM_OF_INSPECTION.
        /// </devdoc>
        /// <param name="primaryKey">Идентификатор загружаемой записи.</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный, либо загруженный экземпляр класса AKUZ.OUTCOM_OF_INSPECTION</returns>
        /// <remarks>Если экземпляр класса AKUZ.OUTCOM_OF_INSPECTION загружен в базе данных
        /// ранее, сообщения из класса загружены не будут.</remarks>
        public new static OUTCOM_OF_INSPECTION GetInstance ( object primaryKey, Apartment apartment = null )
        {
            if (apartment == null)
                return (OUTCOM_OF_INSPECTION) GetInstance (_Entity, primaryKey);
            else
                return (OUTCOM_OF_INSPECTION) apartment.GetInstance (_Entity, primaryKey);
        }

        #endregion

        #endregion //Contructors

        /// <summary>
        /// Returns collection of <see cref="StepString">StepStrings</see> which consist
        /// names of required attributes of object
        /// </summary>
        public override PathsCollection GetRequiredAttributes ( RequiredAttributeContext context )
        {
            // The base list is always returned. The extra paths are added only when validating.
            PathsCollection list = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // paths is the same collection as list, so these additions reach the caller. Each
                // path is a field that InternalValidate either flags or reads to decide a check.
                PathsCollection paths = list;
                PathsCollection pths = new PathsCollection();
                pths.Add(siaMKBCode);
                pths.Add(sipSicknessMode);
                pths.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
				pths.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                pths.Add(sipTrauma);
                pths.Add(sipOutcome);
                pths.Add(siaExternalCause);
                pths.Add(sichTraumaT);
				// This path runs through the linked card to its DeathInfo, which the death-outcome
				// check reads.
				pths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo));
                paths.Add(pths);
            }

            return list;
        }

        /// <summary>
        /// Validation rules
        /// </summary>
        /// <param name="context">Validation context</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // An empty code becomes String.Empty, so the Length checks below never touch
            // MKBCode.Value when nothing is entered.
            string MKBCodeValue = !MKBCode.IsEmpty? MKBCode.Value : String.Empty;

            // SicknessMode is required only for a non-empty code that neither starts with Z nor
            // equals U11.9, both compared case-insensitively. For example, J06.9 is flagged, z00.1
            // and u11.9 are not, and U11.90 is.
            if (SicknessMode == null && MKBCodeValue.Length > 0)
            {
                if (
                    String.Compare(MKBCodeValue[0].ToString(), "Z", true) != 0 && 
                    String.Compare(MKBCodeValue, "U11.9", true) != 0)
                {
                    errors[this, sipSicknessMode] = "Обязательное поле";
                }
            }

            // A linked AmbulanceEvent stands in for PostingDate. The date is flagged only when
            // both are missing.
            if (PostingDate.IsNull && AmbulanceEvent == null)
            {
                errors[this, AMBULANCE_CARD_RECORD.siaPostingDate] = "Обязательное поле";
            }

            if (MKBCodeValue.Length > 0)
            {
                // Any code starting with S or T, in either case, enters the trauma checks; s52.5
                // counts.
                if (MKBCodeValue.StartsWith("S", true, CultureInfo.InvariantCulture) || MKBCodeValue.StartsWith("T", true, CultureInfo.InvariantCulture))
                {
                    // With Trauma set, neither ExternalCause nor TraumaT is required.
                    if (Trauma == null)
                    {
                        if (ExternalCause.IsNull)
                        {
                            errors[this, siaExternalCause] = "Для диагнозов S00-T98 поле обязательное";
                        }
                        if (TraumaT.IsNull)
                        {
                            errors[this, sichTraumaT] = "Для диагнозов S00-T98 поле обязательное";
                        }
                    }
                }
            }

            // A death outcome needs DeathInfo on the card. The error is attached to Outcome, not
            // to DeathInfo.
            if (LocalConfiguration.IsDeathOutcome(Outcome) && AmbulanceCard.DeathInfo == null)
            {
                errors[this, sipOutcome] = "Для указанного исхода необходимо ввести Данные о смерти.";
            }

            return errors;
        }

		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only LastVisitDate is computed here; every other field goes to the base class.
			if (of.Description.Name == aLastVisitDate)
			{
				// Fallback order is today's date without time, then PostingDate, then the latest
				// matching examination date when one is found. Each later step overrides the
				// earlier one.
				DateTime value = LocalConfiguration.GetDateTime().Date;

				// PostingDate is used with its time of day, unlike the fallback above.
				if (!PostingDate.IsNull)
				{
					value = PostingDate.Value;
				}

				if (!MKBCode.IsEmpty)
				{
					// This is a sentinel: any real examination date later than it replaces it.
					DateTime maxDate = new DateTime(1900, 01, 01);
					// Matching uses the first three characters. J06.9 gives J06, which matches
					// examinations coded J06.0 but not J20.9.
					string MKB = MKBCode.Value.Substring(0, 3);

					if (AmbulanceEvent != null)
					{
						foreach (BaseObject entry in AmbulanceEvent.AmbulanceRecords)
						{
							// Entries that are not MEDICAL_EXAMINATION become null and are
							// skipped.
							MEDICAL_EXAMINATION examination = (MEDICAL_RECORD)entry as MEDICAL_EXAMINATION;

							// string.Equals is ordinal here, so j06 does not match J06. Because
							// the test is strictly greater, the first of several equal dates is
							// kept.
							if (examination != null && !examination.Mkb.IsEmpty && string.Equals(MKB, examination.Mkb.Value.Substring(0, 3)) && examination.ExaminationDate.Value > maxDate)
							{
								maxDate = examination.ExaminationDate.Value;
							}
						}

						// Without a match, PostingDate or today stays. A match wins even when it
						// is earlier than PostingDate.
						if (maxDate > new DateTime(1900, 01, 01))
						{
							value = maxDate;
						}
					}
				}

				of.Value = value;
			}
			else
			{
				base.CalculateAttribute(of, step);
			}
		}
	}
}
