namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
    using PriteTra.Expression;


	/// <summary>
	/// Объект "Нарушения в состоянии здоровья"
	/// </summary>
	[Serializable()]
	public class INABILITY_INFRINGEMENT: AKUZDataObject
	{
		/// <summary>
		/// Имя поля "Нарушения в состоянии здоровья"
		/// Ссылка на код записи в справочнике EHR_RUS_OT0ETVUTUI - Группа нарушений задач инвалидности
		///
		/// </summary>
		public const string aInabilityInfringementID = "InabilityInfringementID";

		/// <summary>
		/// Имя поля "Инвалидность"
		///
		/// Класс "Инвалидность"
		/// </summary>
		public const string pInability = "Inability";
		/// <summary>
		/// Имя поля "Тип ограничений жизнедеятельности"
		/// 
		/// Класс "Группа нарушений задач инвалидности"
		/// </summary>
		public const string pInfringement = "Infringement";

		/// <summary>
		/// Описание объекта для таблицы
		/// </summary>
		public const string ObjectDescription = "Нарушения в состоянии здоровья";

		/// <summary>
		/// Имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.INABILITY_INFRINGEMENT";

		#region Конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		public  INABILITY_INFRINGEMENT():base("AKUZ.INABILITY_INFRINGEMENT")
		{
		}
		/// <summary>
		/// Used by the parameterless KernelGetObject, so the blank copy keeps this instance's
		/// DataName.
		/// </summary>
		protected INABILITY_INFRINGEMENT(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Used by the keyed KernelGetObject to bind the row to a description, an apartment and a
		/// primary key.
		/// </summary>
		protected INABILITY_INFRINGEMENT(
			IObjectDescription od,
			Apartment apartment,
			object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Entry point for deserialization. The base constructor restores all state.
		/// </summary>
		protected INABILITY_INFRINGEMENT(
			SerializationInfo info, 
			StreamingContext context): base(info, context)
		{
		}

		#endregion
		#region Методы
		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			object pkValue)
		{
			// Must construct INABILITY_INFRINGEMENT itself, or the casts in GetInstance throw.
			return new INABILITY_INFRINGEMENT(od , apartment , pkValue);
		}

		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject()
		{
			return new INABILITY_INFRINGEMENT(this.DataName);
		}
		#endregion Методы

		#region Свойства
		/// <summary>
		/// Нарушения в состоянии здоровья
		/// Ссылка на код записи в справочнике EHR_RUS_OT0ETVUTUI - Группа нарушений задач инвалидности
		/// public const string aInabilityInfringementID
		/// </summary>
		public GuidField InabilityInfringementID
		{
			get
			{
				// The field must be a GuidField, or this cast throws InvalidCastException.
				return (GuidField)this.Fields[aInabilityInfringementID];
			}
		} 
		/// <summary>
		/// Инвалидность
		/// 	
		/// 
		/// public const string pInability
		/// </summary>
		public INABILITY Inability
		{
			get
			{
				// Points back to the owning INABILITY. That class exposes a child list named
				// InabilityInfringements.
				return	(INABILITY)this.Fields[pInability].Value;
			}
			set
			{
				this.Fields[pInability].Value = value;
			}

		}
		/// <summary>
		/// Тип ограничений жизнедеятельности
		/// 	
		/// 
		/// public const string pInfringement
		/// </summary>
		public INFRINGEMENT Infringement
		{
			get
			{
				// Uses the same INFRINGEMENT type as INABILITY.Infringement. Returns null when
				// nothing is linked.
				return	(INFRINGEMENT)this.Fields[pInfringement].Value;
			}
			set
			{
				this.Fields[pInfringement].Value = value;
			}

		}
		#endregion

		#region Статические методы
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="isNew">Признак того, что будет создана новая запись, а не загружена из базы</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new INABILITY_INFRINGEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the shared static lookup is used. Otherwise the apartment
			// resolves the entity name.
			if(apartment == null)
			{
				return (INABILITY_INFRINGEMENT)GetInstance(_Entity, isNew);
			}
			else
			{
				return (INABILITY_INFRINGEMENT)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new INABILITY_INFRINGEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as the isNew overload, but this one loads by primary key.
			if(apartment == null)
			{
				return (INABILITY_INFRINGEMENT)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (INABILITY_INFRINGEMENT)apartment.GetInstance(_Entity, primaryKey);
			}
			
		}
		#endregion

		 /// <summary>
		 ///Нарушения в состоянии здоровья 
		 /// Ссылка на код записи в справочнике EHR_RUS_OT0ETVUTUI - Группа нарушений задач инвалидности
		 /// </summary>
		 public static readonly StepString siaInabilityInfringementID = new StepString("InabilityInfringementID");
		 /// <summary>
		 ///Инвалидность
		 ///	
		 /// </summary>
		 public static readonly StepString sipInability = new StepString("Inability");
		 /// <summary>
		 ///Тип ограничений жизнедеятельности
		 ///	
		 /// </summary>
		 public static readonly StepString sipInfringement = new StepString("Infringement");
	}
}
