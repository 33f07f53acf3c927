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
	///Cвязь мед. отводов с видами вакцин
	/// </summary>
	[System.SerializableAttribute()]
	public class VACCINATION_LINK_VTYPE : VACCINATION_LINK
	{
		
		#region Константы
		#endregion
		
		#region Константы ссылочных полей
		/// <summary>
		///VaccineType
		/// </summary>
		public const string pVaccineType = "VaccineType";
		
		/// <summary>
		///VaccinationCancel
		/// </summary>
		public const string pVaccinationCancel = "VaccinationCancel";
		
		#endregion
		#region Константы описания объекта
		
		/// <summary>
		///Cвязь мед. отводов с видами вакцин
		/// </summary>
		public const string ObjectDescription = "Cвязь мед. отводов с видами вакцин";
		#endregion
		
		#region Entity
		
		/// <summary>
		///Имя Entity для добавления в коллекцию сущностей PriteTra.Common.BaseObject 
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATION_LINK_VTYPE" ;
		#endregion
		
		
		
		
		#region Жизненный цикл
		/// <summary>Стандартный конструктор</summary>
		public VACCINATION_LINK_VTYPE() : base("AKUZ.VACCINATION_LINK_VTYPE")
		{}
		
		/// <summary>Конструктор создания для наследника</summary>
		protected VACCINATION_LINK_VTYPE(System.String DataName) : base (DataName)
		{}
		/// <summary>Конструктор копирования</summary>
		protected VACCINATION_LINK_VTYPE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
		/// <summary>Конструктор десериализации</summary>
		protected VACCINATION_LINK_VTYPE(SerializationInfo info, StreamingContext context) :	base(info, context)
		{}
		
		#region KernelGet
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds a VACCINATION_LINK_VTYPE, so an exemption link keeps its own class when the
			// framework creates it from a description and key.
			return new VACCINATION_LINK_VTYPE(od, apartment, pkValue) ;
		}
		
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject()
		{
			return new VACCINATION_LINK_VTYPE(this.DataName) ;
		}
		#endregion
		#endregion
		
		#region Ссылочные поля
		
		#region VaccineType
		/// <summary>
		///Поле  ссылающееся на VACCINE_TYPE
		/// </summary>
		public VACCINE_TYPE VaccineType
		{
			// VaccineType is declared on this class and not on VACCINATION_LINK. It can only be
			// reached through a VACCINATION_LINK_VTYPE reference.
			get { return (VACCINE_TYPE)this.Fields[pVaccineType].Value;}
			set { this.Fields[pVaccineType].Value =value;}
		}
		#endregion
		#region VaccinationCancel
		/// <summary>
		///Поле  ссылающееся на VACCINATION_CANCEL
		/// </summary>
		public VACCINATION_CANCEL VaccinationCancel
		{
			// Links the record to a VACCINATION_CANCEL. The cast throws InvalidCastException if
			// another type is stored in the field.
			get { return (VACCINATION_CANCEL)this.Fields[pVaccinationCancel].Value;}
			set { this.Fields[pVaccinationCancel].Value =value;}
		}
		#endregion
		#endregion
		
		#region Статические методы
		/// <summary>
		/// Получить объект заполненный данными из базы по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static VACCINATION_LINK_VTYPE	GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null )
		{
			// The result is cast to this class, so the entity name must map to
			// VACCINATION_LINK_VTYPE and not to the base link.
			if (apartment == null) 
			{
				return (VACCINATION_LINK_VTYPE)BaseObject.GetInstance(_Entity,primaryKey);
			}
			return (VACCINATION_LINK_VTYPE)apartment.GetInstance(_Entity,primaryKey);
		}

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">Новый объект</param>
        public static VACCINATION_LINK_VTYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With isNew left at its default of true, a new object is requested rather than an
            // existing one.
            if (apartment == null)
            {
                return (VACCINATION_LINK_VTYPE) BaseObject.GetInstance(_Entity, isNew);
            }
            return (VACCINATION_LINK_VTYPE)apartment.GetInstance(_Entity, isNew);
        }
		#endregion
		
		
		#region ShortInfoAtoms

		#region Атомы полей перечислений
		
		#endregion
		
		#region Атомы ссылочных полей

		/// <summary>
		///Атом VaccineType для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipVaccineType = new PriteTra.Expression.StepString("VaccineType");
		
		/// <summary>
		///Атом VaccinationCancel для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipVaccinationCancel = new PriteTra.Expression.StepString("VaccinationCancel");
		
		#endregion

		#endregion
		

	}
}
