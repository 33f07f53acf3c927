namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	
	//Тело класса

	/// <summary>
	///Связь с типами вакцин
	/// </summary>
	[System.SerializableAttribute()]
	public class VACCINATION_LINK : AKUZDataObject
	{
		
		#region Константы
		/// <summary>
		///PlannedVaccinationDate
		/// </summary>
		public const string aPlannedVaccinationDate = "PlannedVaccinationDate";
		
		/// <summary>
		///VaccinationLinkID
		/// </summary>
		public const string aVaccinationLinkID = "VaccinationLinkID";
		
		
		#endregion
		
		#region Константы ссылочных полей
		/// <summary>
		///VaccineLibrary
		/// </summary>
		public const string pVaccineLibrary = "VaccineLibrary";
		
		/// <summary>
		///VaccinationCardRecord
		/// </summary>
		public const string pVaccinationCardRecord = "VaccinationCardRecord";
		
		#endregion
		#region Константы описания объекта
		
		/// <summary>
		///Связь с типами вакцин
		/// </summary>
		public const string ObjectDescription = "Связь с типами вакцин";
		#endregion
		
		#region Entity
		
		/// <summary>
		///Имя Entity для добавления в коллекцию сущностей PriteTra.Common.BaseObject 
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATION_LINK" ;
		#endregion
		
		
		
		
		#region Жизненный цикл
		/// <summary>Стандартный конструктор</summary>
		public VACCINATION_LINK() : base("AKUZ.VACCINATION_LINK")
		{}
		
		/// <summary>Конструктор создания для наследника</summary>
		protected VACCINATION_LINK(System.String DataName) : base (DataName)
		{}
		/// <summary>Конструктор копирования</summary>
		protected VACCINATION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
		/// <summary>Конструктор десериализации</summary>
		protected VACCINATION_LINK(SerializationInfo info, StreamingContext context) :	base(info, context)
		{}
		
		#region KernelGet
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Overrides the base so that objects built for this entity are of type
			// VACCINATION_LINK.
			return new VACCINATION_LINK(od, apartment, pkValue) ;
		}
		
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject()
		{
			return new VACCINATION_LINK(this.DataName) ;
		}
		#endregion
		#endregion
		
		#region Поля
		
		/// <summary>
		///Поле PlannedVaccinationDate отвечает за Дата планируемой вакцинации 
		/// </summary>
		public DateTimeField PlannedVaccinationDate
		{
			// This date is also written by VACCINATION_LINK_LIBRARY while it computes
			// DataVaccinationNext, so on that subclass it holds the result of the last
			// calculation.
			get { return (DateTimeField)this.Fields[aPlannedVaccinationDate];}
		}
		
		/// <summary>
		///Поле VaccinationLinkID отвечает за Идентификатор связи м.процедуры с видами вакцин
		/// </summary>
		public GuidField VaccinationLinkID
		{
			get { return (GuidField)this.Fields[aVaccinationLinkID];}
		}
		
		#endregion
		
		#region Ссылочные поля
		
		#region VaccineLibrary
		/// <summary>
		///Поле  ссылающееся на VACCINE_LIBRARY
		/// </summary>
		public VACCINE_LIBRARY VaccineLibrary
		{
			// Reading returns whatever the reference field currently holds. The cast throws
			// InvalidCastException if another type is stored.
			get { return (VACCINE_LIBRARY)this.Fields[pVaccineLibrary].Value;}
			set { this.Fields[pVaccineLibrary].Value =value;}
		}
		#endregion
		#region VaccinationCardRecord
		/// <summary>
		///Поле  ссылающееся на VACCINATION_CARD_RECORD
		/// </summary>
		public VACCINATION_CARD_RECORD VaccinationCardRecord
		{
			get { return (VACCINATION_CARD_RECORD)this.Fields[pVaccinationCardRecord].Value;}
			set { this.Fields[pVaccinationCardRecord].Value =value;}
		}
		#endregion
		#endregion
		
		#region Статические методы
		/// <summary>
		/// Получить объект заполненный данными из базы по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static VACCINATION_LINK	GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null )
		{
			// A null apartment sends the lookup to the static BaseObject.GetInstance. Otherwise it
			// goes through the given apartment.
			if (apartment == null) 
			{
				return (VACCINATION_LINK)BaseObject.GetInstance(_Entity,primaryKey);
			}
			return (VACCINATION_LINK)apartment.GetInstance(_Entity,primaryKey);
		}

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">Новый объект</param>
        public static VACCINATION_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // GetInstance(true) binds here rather than to the object overload, because bool
            // matches exactly while object needs boxing. A bool key therefore never reaches the
            // primary-key lookup this way.
            if (apartment == null)
            {
                return (VACCINATION_LINK) BaseObject.GetInstance(_Entity, isNew);
            }
            return (VACCINATION_LINK)apartment.GetInstance(_Entity, isNew);
        }
		#endregion

		#region ShortInfoAtoms

		/// <summary>
		///Атом PlannedVaccinationDate для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPlannedVaccinationDate = new PriteTra.Expression.StepString("PlannedVaccinationDate");
		
		/// <summary>
		///Атом VaccinationLinkID для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaVaccinationLinkID = new PriteTra.Expression.StepString("VaccinationLinkID");
		
		
		#region Атомы полей перечислений
		
		#endregion
		
		#region Атомы ссылочных полей

		/// <summary>
		///Атом VaccineLibrary для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipVaccineLibrary = new PriteTra.Expression.StepString("VaccineLibrary");
		
		/// <summary>
		///Атом VaccinationCardRecord для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipVaccinationCardRecord = new PriteTra.Expression.StepString("VaccinationCardRecord");
		
		#endregion

		#endregion
		

	}
}
