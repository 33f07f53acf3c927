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
	///Напряженность иммунитета
	/// </summary>
	[System.SerializableAttribute()]
	public class VACCINATION_IMMUNITY : AKUZDataObject
	{
		
		#region Константы
		/// <summary>
		///VaccinationImmunityID
		/// </summary>
		public const string aVaccinationImmunityID = "VaccinationImmunityID";
		
		/// <summary>
		///SamplingDate
		/// </summary>
		public const string aSamplingDate = "SamplingDate";
		
		/// <summary>
		///TitrAntitel
		/// </summary>
		public const string aTitrAntitel = "TitrAntitel";
		
		
		#endregion
		#region Константы полей перечислений
		
		#region Result
		/// <summary>
		///Поле Result
		/// </summary>
		public const string chResult = "Result";
		
		/// <summary>
		///Значения перечисления Result
		/// </summary>
		public static class _Result
		{
			/// <summary>
			///Нет
			/// </summary>
			public const int _0  = 0;
			
			/// <summary>
			///Да
			/// </summary>
			public const int _1  = 1;
		}
		#endregion Result
		
		#endregion
		
		#region Константы ссылочных полей
		/// <summary>
		///VaccineType
		/// </summary>
		public const string pVaccineType = "VaccineType";
		
		/// <summary>
		///AmbulanceCard
		/// </summary>
		public const string pAmbulanceCard = "AmbulanceCard";
		
		#endregion
		#region Константы описания объекта
		
		/// <summary>
		///Напряженность иммунитета
		/// </summary>
		public const string ObjectDescription = "Напряженность иммунитета";
		#endregion
		
		#region Entity
		
		/// <summary>
		///Имя Entity для добавления в коллекцию сущностей PriteTra.Common.BaseObject 
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATION_IMMUNITY" ;
		#endregion
		
		
		
		
		#region Жизненный цикл
		/// <summary>Стандартный конструктор</summary>
		public VACCINATION_IMMUNITY() : base("AKUZ.VACCINATION_IMMUNITY")
		{}
		
		/// <summary>Конструктор создания для наследника</summary>
		protected VACCINATION_IMMUNITY(System.String DataName) : base (DataName)
		{}
		/// <summary>Конструктор копирования</summary>
		protected VACCINATION_IMMUNITY(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
		/// <summary>Конструктор десериализации</summary>
		protected VACCINATION_IMMUNITY(SerializationInfo info, StreamingContext context) :	base(info, context)
		{}
		
		#region KernelGet
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds an object of this same class for a given description, apartment and key, so
			// the framework gets a VACCINATION_IMMUNITY back rather than the base type.
			return new VACCINATION_IMMUNITY(od, apartment, pkValue) ;
		}
		
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this object's DataName on, so a copy made from a subclass instance keeps its
			// own data name instead of the default "AKUZ.VACCINATION_IMMUNITY".
			return new VACCINATION_IMMUNITY(this.DataName) ;
		}
		#endregion
		#endregion
		
		#region Поля
		
		/// <summary>
		///Поле VaccinationImmunityID отвечает за идентификатор напряженности иммунитета
		/// </summary>
		public GuidField VaccinationImmunityID
		{
			// The field is looked up by the name in aVaccinationImmunityID. The cast throws
			// InvalidCastException if the object description gives that field another type, so the
			// constant and the description must agree.
			get { return (GuidField)this.Fields[aVaccinationImmunityID];}
		}
		
		/// <summary>
		///Поле SamplingDate отвечает за дату и время взятия образца
		/// </summary>
		public DateTimeField SamplingDate
		{
			get { return (DateTimeField)this.Fields[aSamplingDate];}
		}
		
		/// <summary>
		///Поле TitrAntitel отвечает за титр антител
		/// </summary>
		public DecimalField TitrAntitel
		{
			get { return (DecimalField)this.Fields[aTitrAntitel];}
		}
		
		/// <summary>
		///Поле Result отвечает за результат
		/// </summary>
		public ChoiceField Result
		{
			// Holds one of the _Result values: 0 means no and 1 means yes. No other value is
			// declared here.
			get { return (ChoiceField)this.Fields[chResult];}
		}
		
		#endregion
		
		#region Ссылочные поля
		
		#region VaccineType
		/// <summary>
		///Поле  ссылающееся на VACCINE_TYPE
		/// </summary>
		public VACCINE_TYPE VaccineType
		{
			// The referenced object is read and written through the field's Value. The cast throws
			// InvalidCastException if a value of another type was stored there.
			get { return (VACCINE_TYPE)this.Fields[pVaccineType].Value;}
			set { this.Fields[pVaccineType].Value =value;}
		}
		#endregion
		#region AmbulanceCard
		/// <summary>
		///Поле  ссылающееся на AMBULANCE_CARD
		/// </summary>
		public AMBULANCE_CARD AmbulanceCard
		{
			get { return (AMBULANCE_CARD)this.Fields[pAmbulanceCard].Value;}
			set { this.Fields[pAmbulanceCard].Value =value;}
		}
		#endregion
		#endregion
		
		#region Статические методы
		/// <summary>
		/// Получить объект заполненный данными из базы по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static VACCINATION_IMMUNITY	GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null )
		{
			// Without an apartment the object is fetched through the static
			// BaseObject.GetInstance. With one, the lookup goes through that apartment instead.
			if (apartment == null) 
			{
				// The cast throws InvalidCastException if the entity name resolves to a class
				// other than VACCINATION_IMMUNITY.
				return (VACCINATION_IMMUNITY)BaseObject.GetInstance(_Entity,primaryKey);
			}
			return (VACCINATION_IMMUNITY)apartment.GetInstance(_Entity,primaryKey);
		}

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">Новый объект</param>
        public static VACCINATION_IMMUNITY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A call with no arguments resolves to this overload, because the primary-key overload
            // has a required parameter. isNew then defaults to true.
            if (apartment == null)
            {
                return (VACCINATION_IMMUNITY) BaseObject.GetInstance(_Entity, isNew);
            }
            return (VACCINATION_IMMUNITY)apartment.GetInstance(_Entity, isNew);
        }
		#endregion

		#region ShortInfoAtoms

		/// <summary>
		///Атом VaccinationImmunityID для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaVaccinationImmunityID = new PriteTra.Expression.StepString("VaccinationImmunityID");
		
		/// <summary>
		///Атом SamplingDate для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSamplingDate = new PriteTra.Expression.StepString("SamplingDate");
		
		/// <summary>
		///Атом TitrAntitel для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaTitrAntitel = new PriteTra.Expression.StepString("TitrAntitel");
		
		
		#region Атомы полей перечислений
		
		#region Result

		/// <summary>
		///Атом Result для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichResult = new PriteTra.Expression.StepString("Result");
		
		#endregion Result
		
		#endregion
		
		#region Атомы ссылочных полей

		/// <summary>
		///Атом VaccineType для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipVaccineType = new PriteTra.Expression.StepString("VaccineType");
		
		/// <summary>
		///Атом AmbulanceCard для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipAmbulanceCard = new PriteTra.Expression.StepString("AmbulanceCard");
		
		#endregion

		#endregion
		

	}
}
