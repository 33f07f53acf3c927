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
	/// Объект "Сопутствующие услуги"
	/// </summary>
	[Serializable()]
    public class ACCOMPANYING_SERVICE : AKUZDataObject
    {
		#region Idintifiers
		/// <summary>
		/// Идентификатор услуги
		/// </summary>
		public const string aAccompanyingServiceID = "AccompanyingServiceID";
		/// <summary>
		/// Услуги в стационаре
		/// </summary>
		public const string pHospitalService = "HospitalService";
		/// <summary>
		/// Медицинская услуга
		/// </summary>
		public const string pMedicalService = "MedicalService";
				
		#endregion
		
		#region Entity
		/// <summary>
		/// Наименование объекта
		/// </summary>
		public const string ObjectDescription = "Сопутствующие услуги";
		/// <summary>
		/// Имя домена
		/// </summary>
		public const string _Entity = "AKUZ.ACCOMPANYING_SERVICE";
		#endregion Entity
		
		#region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public ACCOMPANYING_SERVICE() : base("AKUZ.ACCOMPANYING_SERVICE")
        { 
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя домена</param> 
        protected ACCOMPANYING_SERVICE(String DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected ACCOMPANYING_SERVICE(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ACCOMPANYING_SERVICE(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
        /// Создание объекта данного класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Override so that the framework factory yields an ACCOMPANYING_SERVICE and not a
            // base-class object.
            return new ACCOMPANYING_SERVICE(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание объекта данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName instead of the fixed "AKUZ.ACCOMPANYING_SERVICE".
            return new ACCOMPANYING_SERVICE(this.DataName);
        }
		#endregion Constructors
		
		#region Attributes

		/// <summary>
		/// Идентификатор услуги
		/// </summary>
		public GuidField AccompanyingServiceID
		{
			// Returns the field object; the key constant must match the attribute name in the
			// object description.
			get { return (GuidField)Fields[aAccompanyingServiceID]; }
		}
		#endregion Attributes


		#region Pointers
		/// <summary>
		/// Услуги в стационаре
		/// </summary>
		public HOSPITAL_SERVICE HospitalService
		{
			// The link is typed as HOSPITAL_SERVICE. ABORT_OPERATION and ADD_HOSPITAL_SERVICE
			// derive from it, so a value of either subclass still passes this cast.
			get { return (HOSPITAL_SERVICE)Fields[pHospitalService].Value; }
			set { Fields[pHospitalService].Value = value; }
		}
		/// <summary>
		/// Медицинская услуга
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			// Direct cast: a null value comes back as null, and a value that is not a
			// MEDICAL_SERVICE throws InvalidCastException.
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		#endregion Relations
        
        #region Methods
        /// <summary>
        /// Создает экземпляр объекта ACCOMPANYING_SERVICE
        /// </summary>
        /// <param name="isNew">Объект создается как "новый" или нет</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static ACCOMPANYING_SERVICE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment, the class-wide lookup by entity name is used; otherwise the
            // apartment supplies the instance.
            if(apartment == null)
                return (ACCOMPANYING_SERVICE)GetInstance(_Entity, isNew);
            return (ACCOMPANYING_SERVICE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта ACCOMPANYING_SERVICE
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static ACCOMPANYING_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by primary key, split by apartment as above; a result of another type fails
            // the cast.
            if(apartment == null)
                return (ACCOMPANYING_SERVICE)GetInstance(_Entity, primaryKey);
            return (ACCOMPANYING_SERVICE)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Methods

        #region Steps
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANYING_SERVICE
        /// </summary>
        public static readonly StepString siaAccompanyingServiceID = new StepString(aAccompanyingServiceID);
        		/// <summary>
		/// Мобильный элемент для работы объектом ACCOMPANYING_SERVICE
		/// </summary>
		public static readonly StepString sipHospitalService = new StepString(pHospitalService);
		/// <summary>
		/// Мобильный элемент для работы объектом ACCOMPANYING_SERVICE
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString(pMedicalService);
		
        #endregion Steps
	}
}
