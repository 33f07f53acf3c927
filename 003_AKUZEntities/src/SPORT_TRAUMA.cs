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
	/// Объект "Спортивная травма"
	/// </summary>
	[Serializable()]
    public class SPORT_TRAUMA : AKUZDataObject
    {
		#region Idintifiers
		/// <summary>
		/// Идентификатор спортивно травмы
		/// </summary>
		public const string aSportTraumaID = "SportTraumaID";
		/// <summary>
		/// Дата Травмы
		/// </summary>
		public const string aTraumaDate = "TraumaDate";
		/// <summary>
		/// МКБ
		/// </summary>
		public const string aMkb = "Mkb";
		/// <summary>
		/// Диагноз
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Локализация
		/// </summary>
		public const string aLocalisation = "Localisation";
		/// <summary>
		/// Остаточные явления
		/// </summary>
		public const string aResidualEffects = "ResidualEffects";
		/// <summary>
		/// Key for TreatmentSeverity. It is read as a plain StringField, while TraumaSeverity below
		/// is a ChoiceField with numeric codes.
		/// </summary>
		public const string aTreatmentSeverity = "TreatmentSeverity";
		/// <summary>
		/// "Степень травмированности при данной травме"
		/// </summary>
		public const string chTraumaSeverity = "TraumaSeverity";
		/// <summary>
		/// Спортивная карта
		/// </summary>
		public const string pSportsControlCard = "SportsControlCard";
		
		#endregion
		
		#region Entity
		/// <summary>
		/// Наименование объекта
		/// </summary>
		public const string ObjectDescription = "Спортивная травма";
		/// <summary>
		/// Имя домена
		/// </summary>
		public const string _Entity = "AKUZ.SPORT_TRAUMA";
		#endregion Entity
		
		#region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public SPORT_TRAUMA() : base("AKUZ.SPORT_TRAUMA")
        { 
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя домена</param> 
        protected SPORT_TRAUMA(String DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected SPORT_TRAUMA(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SPORT_TRAUMA(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
        /// Создание объекта данного класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Override so that the framework factory yields a SPORT_TRAUMA and not a base-class
            // object.
            return new SPORT_TRAUMA(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание объекта данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName instead of the fixed "AKUZ.SPORT_TRAUMA".
            return new SPORT_TRAUMA(this.DataName);
        }
		#endregion Constructors
		
		#region Attributes

		/// <summary>
		/// Идентификатор спортивно травмы
		/// </summary>
		public GuidField SportTraumaID
		{
			// Returns the field object itself; the key constant must match the attribute name in
			// the object description.
			get { return (GuidField)Fields[aSportTraumaID]; }
		}
		/// <summary>
		/// Дата Травмы
		/// </summary>
		public DateTimeField TraumaDate
		{
			get { return (DateTimeField)Fields[aTraumaDate]; }
		}
		/// <summary>
		/// МКБ
		/// </summary>
		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}
		/// <summary>
		/// Диагноз
		/// </summary>
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}
		/// <summary>
		/// Локализация
		/// </summary>
		public StringField Localisation
		{
			get { return (StringField)Fields[aLocalisation]; }
		}
		/// <summary>
		/// Остаточные явления
		/// </summary>
		public StringField ResidualEffects
		{
			get { return (StringField)Fields[aResidualEffects]; }
		}
		/// <summary>
		/// A StringField, so this property does not restrict the value to a set of codes.
		/// </summary>
		public StringField TreatmentSeverity
		{
			get { return (StringField)Fields[aTreatmentSeverity]; }
		}
		/// <summary>
		/// "Степень травмированности при данной травме"
		/// </summary>
		public ChoiceField TraumaSeverity
		{
			// A ChoiceField; the constants in _TraumaSeverity carry the same description and give
			// the codes 0, 1 and 2.
			get { return (ChoiceField)Fields[chTraumaSeverity]; }
		}
		#endregion Attributes


		#region Pointers
		/// <summary>
		/// Спортивная карта
		/// </summary>
		public SPORTS_CONTROL_CARD SportsControlCard
		{
			// Direct cast: a null value comes back as null, and a value that is not a
			// SPORTS_CONTROL_CARD throws InvalidCastException.
			get { return (SPORTS_CONTROL_CARD)Fields[pSportsControlCard].Value; }
			set { Fields[pSportsControlCard].Value = value; }
		}
		#endregion Relations
        
        #region Methods
        /// <summary>
        /// Создает экземпляр объекта SPORT_TRAUMA
        /// </summary>
        /// <param name="isNew">Объект создается как "новый" или нет</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static SPORT_TRAUMA GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment, the class-wide lookup by entity name is used; otherwise the
            // apartment supplies the instance.
            if(apartment == null)
                return (SPORT_TRAUMA)GetInstance(_Entity, isNew);
            return (SPORT_TRAUMA)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта SPORT_TRAUMA
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static SPORT_TRAUMA GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by primary key, split by apartment as above; a result of another type fails
            // the cast.
            if(apartment == null)
                return (SPORT_TRAUMA)GetInstance(_Entity, primaryKey);
            return (SPORT_TRAUMA)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Methods

        #region Steps
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_TRAUMA
        /// </summary>
        public static readonly StepString siaSportTraumaID = new StepString(aSportTraumaID);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_TRAUMA
        /// </summary>
        public static readonly StepString siaTraumaDate = new StepString(aTraumaDate);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_TRAUMA
        /// </summary>
        public static readonly StepString siaMkb = new StepString(aMkb);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_TRAUMA
        /// </summary>
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_TRAUMA
        /// </summary>
        public static readonly StepString siaLocalisation = new StepString(aLocalisation);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_TRAUMA
        /// </summary>
        public static readonly StepString siaResidualEffects = new StepString(aResidualEffects);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_TRAUMA
        /// </summary>
        public static readonly StepString siaTreatmentSeverity = new StepString(aTreatmentSeverity);
        /// <summary>
        /// Мобильный элемент для работы объектом SPORT_TRAUMA
        /// </summary>
        public static readonly StepString sichTraumaSeverity = new StepString(chTraumaSeverity);
        		/// <summary>
		/// Мобильный элемент для работы объектом SPORT_TRAUMA
		/// </summary>
		public static readonly StepString sipSportsControlCard = new StepString(pSportsControlCard);
		
        #endregion Steps

        #region Enums
        /// <summary>
        /// Степень травмированности при данной травме
        /// </summary>
		public static class _TraumaSeverity
		{
			/// <summary>
			/// Plain int constants, not a C# enum, so choice values are compared as integers; only
			/// 0, 1 and 2 are declared here.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion Enums

	}
}
