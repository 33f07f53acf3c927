namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.DataAccess;
	using PriteTra.Expression;
	using EHR.Entities;
	using STOR.Entities;
	using VMP.Entities;
	using PHARM.Entities;
	using OBSC.Entities;
	using VCLib.SDProcessing;
	
	
	/// <summary>
	/// Common base of ambulance card entries. It supplies the computed PatientAge attribute and the
	/// CardNotes validation that every subclass inherits.
	/// </summary>
	[Serializable()]
	public class AMBULANCE_CARD_RECORD : MEDICAL_RECORD
	{
		
		// Field dateTime "Дата/время проведения осмотра"
		public const string aPostingDate = "PostingDate";
		
		// Поле "Дата/время проведения осмотра"
		public static readonly StepString siaPostingDate = new StepString(aPostingDate);
	
		// Field pointer "Амбулаторная карта"
		public const string pAmbulanceCard = "AmbulanceCard";
		
		// Указатель "Амбулаторная карта"
		public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
	
		// Field pointer "Ссылка на событие поликлиники"
		public const string pAmbulanceEvent = "AmbulanceEvent";
		
		// Указатель "Ссылка на событие поликлиники"
		public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
	
		// Field pointer "Пребывание на участке"
		public const string pMovement = "Movement";
		
		// Указатель "Пребывание на участке"
		public static readonly StepString sipMovement = new StepString(pMovement);
	
		// Field pointer "Пациент"
		public const string pPatientBase = "PatientBase";
		
		// Указатель "Пациент"
		public static readonly StepString sipPatientBase = new StepString(pPatientBase);
	

		// Field pointer "Ссылка на стандарт маршрута пациента"
		public const string lHospitalStandartRouteLink = "HospitalStandartRouteLink";

		// Ссылка "Ссылка на стандарт маршрута пациента"
		public static readonly StepString silHospitalStandartRouteLink = new StepString(lHospitalStandartRouteLink);


        // Field pointer "Ссылка на решение ВК"
        public const string lConsiliumDecisionLink = "ConsiliumDecisionLink";

        // Ссылка "Ссылка на решение ВК"
        public static readonly StepString silConsiliumDecisionLink = new StepString(lConsiliumDecisionLink);


        // Field childList "Коллекция примечаний амбулаторной карточки"
        public const string cCardNotes = "CardNotes";
		
		// Коллекция "Коллекция примечаний амбулаторной карточки"
		public static readonly StepString sicCardNotes = new StepString(cCardNotes);
	
		// Field childList "Коллекция шкал"
		public const string cMedicalScales = "MedicalScales";
		
		// Коллекция "Коллекция шкал"
		public static readonly StepString sicMedicalScales = new StepString(cMedicalScales);
	
		// Field attribute "Возраст пациента"
		public const string aPatientAge = "PatientAge";
		
		// Атрибут "Возраст пациента"
		public static readonly StepString siaPatientAge = new StepString(aPatientAge);
	
		// Описание объекта "Медицинская запись амбулаторной карты"
		public const string ObjectDescription = "Медицинская запись амбулаторной карты";

		// DataName
		public const string _Entity = "AKUZ.AMBULANCE_CARD_RECORD";
		
		/// <summary>
		/// The name passed to base must equal _Entity, because GetInstance looks the entity up by
		/// _Entity.
		/// </summary>
		public AMBULANCE_CARD_RECORD() : 
				base("AKUZ.AMBULANCE_CARD_RECORD")
		{
		}

		protected AMBULANCE_CARD_RECORD(string DataName) : 
				base(DataName)
		{
		}

		protected AMBULANCE_CARD_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected AMBULANCE_CARD_RECORD(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this through reflection, so it must return this exact type.
			// Otherwise the casts in GetInstance fail.
			return new AMBULANCE_CARD_RECORD(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new AMBULANCE_CARD_RECORD(DataName);
		}
		
        /// <summary>
		/// Дата/время проведения осмотра
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField PostingDate
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aPostingDate]));
			}
        }
	
        /// <summary>
		/// Амбулаторная карта
        /// </summary>
        public AMBULANCE_CARD AmbulanceCard
        {
		    get
		    {
			    return ((AMBULANCE_CARD)this.Fields[pAmbulanceCard].Value);
			}
		    set
		    {
			    this.Fields[pAmbulanceCard].Value = value;
			}
        }
	
        /// <summary>
		/// Ссылка на событие поликлиники
        /// </summary>
        public AMBULANCE_EVENT AmbulanceEvent
        {
		    get
		    {
			    return ((AMBULANCE_EVENT)this.Fields[pAmbulanceEvent].Value);
			}
		    set
		    {
			    this.Fields[pAmbulanceEvent].Value = value;
			}
        }
	
        /// <summary>
		/// Пребывание на участке
        /// </summary>
        public MOVEMENT Movement
        {
		    get
		    {
			    return ((MOVEMENT)this.Fields[pMovement].Value);
			}
		    set
		    {
			    this.Fields[pMovement].Value = value;
			}
        }
	
        /// <summary>
		/// Пациент
        /// </summary>
        public PATIENT PatientBase
        {
		    get
		    {
			    return ((PATIENT)this.Fields[pPatientBase].Value);
			}
		    set
		    {
			    this.Fields[pPatientBase].Value = value;
			}
        }
	

        /// <summary>
		/// Ссылка на стандарт маршрута пациента
        /// </summary>
        public HOSPITAL_STANDART_ROUTE_LINK HospitalStandartRouteLink
        {
		    get
		    {
			    return ((HOSPITAL_STANDART_ROUTE_LINK)this.Fields[lHospitalStandartRouteLink].Value);
			}
		    set
		    {
			    this.Fields[lHospitalStandartRouteLink].Value = value;
			}
        }


        /// <summary>
		/// Ссылка на решение ВК
        /// </summary>
        public CONSILIUM_DECISION ConsiliumDecisionLink
        {
		    get
		    {
			    return ((CONSILIUM_DECISION)this.Fields[lConsiliumDecisionLink].Value);
			}
		    set
		    {
			    this.Fields[lConsiliumDecisionLink].Value = value;
			}
        }
	
        /// <summary>
		/// Коллекция примечаний амбулаторной карточки
        /// </summary>
        public ChildList CardNotes
        {
		    get
		    {
			    return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardNotes]));
			}
        }
	
        /// <summary>
		/// Коллекция шкал
        /// </summary>
        public ChildList MedicalScales
        {
		    get
		    {
			    return ((PriteTra.Common.Collections.ChildList)(this.Fields[cMedicalScales]));
			}
        }
	
        /// <summary>
        /// Создает экземпляр объекта
        /// </summary>
        /// <param name="isNew">True - создать, False - получить с сервера</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Созданный экземпляр объекта</returns>
        public new static AMBULANCE_CARD_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// With no apartment the object comes from the global BaseObject lookup. Otherwise it
			// is scoped to the given apartment.
			if (apartment == null)
			{
				return (AMBULANCE_CARD_RECORD)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (AMBULANCE_CARD_RECORD)apartment.GetInstance(_Entity, isNew);
			}
        }

        /// <summary>
        /// Поиск объекта по его первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ искомого объекта</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Экземпляр объекта</returns>
        public new static AMBULANCE_CARD_RECORD GetInstance(object primaryKey, Apartment apartment = null)
        {
			// The hard cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if (apartment == null)
			{
				return (AMBULANCE_CARD_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (AMBULANCE_CARD_RECORD)apartment.GetInstance(_Entity, primaryKey);
			}
        }
		
        /// <summary>
        /// Вычисляет значение переданного атрибута
        /// </summary>
        /// <param name="of">Атрибут, подлежащий вычислению</param>
        /// <param name="step">Шаг до вычисляемого атрибута</param>
        protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == aPatientAge)
			{
				string patientAge = null;
				// All four must be present: posting date, card, patient and birthday. If any is
				// missing the age stays null.
				if (!this.PostingDate.IsNull && this.AmbulanceCard != null && this.AmbulanceCard.Patient != null && !this.AmbulanceCard.Patient.Birthday.IsNull)
				{
					// Only the birthday is cut to its date part. PostingDate is compared with its
					// time of day included.
					var patientBirthday = this.AmbulanceCard.Patient.Birthday.Value;
					// An exam at 10:00 on the birth day is later than midnight of that day, so it
					// takes this branch. The newborn text appears only when PostingDate is exactly
					// midnight of the birthday.
					if (this.PostingDate.Value > patientBirthday.Date)
					{
						patientAge = U.GetDateTimeSpan(patientBirthday, this.PostingDate.Value).ToString();
					}
					else if (this.PostingDate.Value == patientBirthday.Date)
					{
						patientAge = "Новорожденный";
					}
					else
					{
						// A posting date before the birthday gives this text, not an error.
						patientAge = "Не рожденный";
					}
				}
				// Null means the age could not be computed from the inputs above.
				of.Value = patientAge;
				
				// Returning here keeps the base from computing the same attribute again.
				return;
			}

			base.CalculateAttribute(of, step);
		}
		
        /// <summary>
        /// Добавляет в пути необходимых контекстных атрибутов
        /// </summary>
        /// <param name="context">Контекст с которым запрашиваются пути необходимых атрибутов</param>
        /// <returns>Коллекция с путями необходимых контекстных атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
			PathsCollection stepsList = base.GetRequiredAttributes(context);

			// The second if is the whole body of the first. Note paths are added only for
			// validation, and only when this record is not itself a CARD_NOTE.
			if (context is ValidationContext)
			if (!(this is CARD_NOTE))
			{
			    // The notes' own required paths are nested under CardNotes, so they load together
			    // with the parent for validation.
			    stepsList.GetCollection(sicCardNotes).Add(GetRequiredAttributes("AKUZ.CARD_NOTE", context));
			}

            return stepsList;
        }
		
        /// <summary>
        /// Внутренний метод - реализация объектной проверки корректности заполнения
        /// </summary>
        /// <param name="context">Контекст проверки</param>
        /// <returns>Список объектов с описанием ошибок</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ret = base.InternalValidate(context);

			if (this.CardNotes.Count > 0)
			{
			    // Every row of CardNotes is cast to CARD_NOTE. A row of any other type throws
			    // InvalidCastException.
			    foreach (CARD_NOTE row in this.CardNotes)
			    {
			        // Only modified notes are validated, so an unchanged note is never reported
			        // here.
			        if (row.IsModified() && row.Validate(context).Count > 0)
			        {
			            // Each failing note adds a newline and its own line to the text already
			            // held for CardNotes, so one entry lists all failing notes.
			            string error = ret[this, sicCardNotes];
			            // Marking the note is a side effect of validation that stays on the note
			            // after this call.
			            row.WithError.Value = true;
			            ret[this, sicCardNotes] = error + "\nИмеются незаполненные поля в " + row.Name.Value;
			        }
			    }
			}

            return ret;
        }
	}
}
