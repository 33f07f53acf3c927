using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Entities;
using STOR.Entities;
using EHR.Entities;
using AKUZ.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{    
    /// <summary>
	/// Объект "Случай перетренировки/перенапряжения"
	/// </summary>
	[Serializable()]
    public class SPORT_OVERTRAINING : AKUZDataObject
    {
		#region Idintifiers
		/// <summary>
		/// Идентификатор случая перетренировки/перенапряжения
		/// </summary>
		public const string aSportOvertrainingID = "SportOvertrainingID";
		/// <summary>
		/// Дата Перетренировки / Перенапряжения
		/// </summary>
		public const string aOvertrainingDate = "OvertrainingDate";
		/// <summary>
		/// Причина
		/// </summary>
		public const string aReason = "Reason";
		/// <summary>
		/// Симптомы
		/// </summary>
		public const string aSymptoms = "Symptoms";
				/// <summary>
		/// Спортивная карта
		/// </summary>
		public const string pSportsControlCard = "SportsControlCard";
		
		#endregion
		
		#region Entity
		/// <summary>
		/// Наименование объекта
		/// </summary>
		public const string ObjectDescription = "Случай перетренировки/перенапряжения";
		/// <summary>
		/// Имя домена
		/// </summary>
		public const string _Entity = "AKUZ.SPORT_OVERTRAINING";
		#endregion Entity
		
		#region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public SPORT_OVERTRAINING() : base("AKUZ.SPORT_OVERTRAINING")
        { 
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя домена</param> 
        protected SPORT_OVERTRAINING(String DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected SPORT_OVERTRAINING(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SPORT_OVERTRAINING(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
        /// Создание объекта данного класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Override so that when the framework builds an object from a description, apartment
            // and key, it gets a SPORT_OVERTRAINING and not an instance of the base class.
            return new SPORT_OVERTRAINING(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание объекта данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes on this instance's DataName, so a copy made this way keeps the current domain
            // name rather than the fixed "AKUZ.SPORT_OVERTRAINING".
            return new SPORT_OVERTRAINING(this.DataName);
        }
		#endregion Constructors
		
		#region Attributes

		/// <summary>
		/// Идентификатор случая перетренировки/перенапряжения
		/// </summary>
		public GuidField SportOvertrainingID
		{
			// Returns the field object, not its value; callers read and write through it. The key
			// constant must match the attribute name in the object description.
			get { return (GuidField)Fields[aSportOvertrainingID]; }
		}
		/// <summary>
		/// Дата Перетренировки / Перенапряжения
		/// </summary>
		public DateTimeField OvertrainingDate
		{
			get { return (DateTimeField)Fields[aOvertrainingDate]; }
		}
		/// <summary>
		/// Причина
		/// </summary>
		public StringField Reason
		{
			get { return (StringField)Fields[aReason]; }
		}
		/// <summary>
		/// Симптомы
		/// </summary>
		public StringField Symptoms
		{
			get { return (StringField)Fields[aSymptoms]; }
		}
		#endregion Attributes


		#region Pointers
		/// <summary>
		/// Спортивная карта
		/// </summary>
		public SPORTS_CONTROL_CARD SportsControlCard
		{
			// Direct cast of the stored value: a null value comes back as null, and a value of any
			// other type throws InvalidCastException.
			get { return (SPORTS_CONTROL_CARD)Fields[pSportsControlCard].Value; }
			set { Fields[pSportsControlCard].Value = value; }
		}
		#endregion Relations
        
        #region Methods
        /// <summary>
        /// Создает экземпляр объекта SPORT_OVERTRAINING
        /// </summary>
        /// <param name="isNew">Объект создается как "новый" или нет</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static SPORT_OVERTRAINING GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment, the instance comes from the class-wide lookup by entity name;
            // otherwise the given apartment supplies it.
            if(apartment == null)
                return (SPORT_OVERTRAINING)GetInstance(_Entity, isNew);
            return (SPORT_OVERTRAINING)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта SPORT_OVERTRAINING
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static SPORT_OVERTRAINING GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above, but the record is looked up by primary key. The cast assumes
            // the entity name resolves to this type; any other type throws InvalidCastException.
            if(apartment == null)
                return (SPORT_OVERTRAINING)GetInstance(_Entity, primaryKey);
            return (SPORT_OVERTRAINING)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Methods

        #region Steps
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_OVERTRAINING
        /// </summary>
        public static readonly StepString siaSportOvertrainingID = new StepString(aSportOvertrainingID);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_OVERTRAINING
        /// </summary>
        public static readonly StepString siaOvertrainingDate = new StepString(aOvertrainingDate);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_OVERTRAINING
        /// </summary>
        public static readonly StepString siaReason = new StepString(aReason);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_OVERTRAINING
        /// </summary>
        public static readonly StepString siaSymptoms = new StepString(aSymptoms);
        		/// <summary>
		/// Мобильный элемент для работы объектом SPORT_OVERTRAINING
		/// </summary>
		public static readonly StepString sipSportsControlCard = new StepString(pSportsControlCard);
		
        #endregion Steps
    }
}
