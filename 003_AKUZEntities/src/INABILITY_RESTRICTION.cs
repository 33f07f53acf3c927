namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
    using PriteTra.Expression;


	/// <summary>
	/// Объект "Ограничения жизнедеятельности"
	/// </summary>
	[Serializable()]
	public class INABILITY_RESTRICTION: AKUZDataObject
	{
		/// <summary>
		/// Имя поля "Ограничения жизнедеятельности"
		/// Ссылка на код записи в справочнике EHR_RUS_P2GE5A1MM5 - Группа ограничений, определяющих инвалидность
		///
		/// </summary>
		public const string aInabilityRestrictionID = "InabilityRestrictionID";

		/// <summary>
		/// Имя поля "Инвалидность"
		/// 
		/// Класс "Инвалидность"
		/// </summary>
		public const string pInability = "Inability";
		/// <summary>
		/// Имя поля "Тип ограничений жизнедеятельности"
		/// 
		/// Класс "Классификация ограничений жизнедеятельности"
		/// </summary>
		public const string pRestrictions = "Restrictions";
		/// <summary>
		/// Имя поля "Степень ограничений жизнедеятельности"
		/// 
		/// Класс "Степень нарушения функции"
		/// </summary>
		public const string pRestrictionDegree = "RestrictionDegree";
		/// <summary>
		/// Имя поля "Справочник видов прогноза"
		/// Необходимый прогнозируемый исход реабилитации у данного инвалида
		/// Класс "Прогноз реабилитационного потенциала"
		/// </summary>
		public const string pRestrictionForecast = "RestrictionForecast";

		/// <summary>
		/// Описание объекта для таблицы
		/// </summary>
		public const string ObjectDescription = "Ограничения жизнедеятельности";

		/// <summary>
		/// Имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.INABILITY_RESTRICTION";

		#region Конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		public  INABILITY_RESTRICTION():base("AKUZ.INABILITY_RESTRICTION")
		{
		}
		/// <summary>
		/// Used by the parameterless KernelGetObject, so the blank copy keeps this instance's
		/// DataName.
		/// </summary>
		protected INABILITY_RESTRICTION(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Used by the keyed KernelGetObject to bind the row to a description, an apartment and a
		/// primary key.
		/// </summary>
		protected INABILITY_RESTRICTION(
			IObjectDescription od,
			Apartment apartment,
			object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Entry point for deserialization. The base constructor restores all state.
		/// </summary>
		protected INABILITY_RESTRICTION(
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
			// Must construct INABILITY_RESTRICTION itself, or the casts in GetInstance throw.
			return new INABILITY_RESTRICTION(od , apartment , pkValue);
		}

		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject()
		{
			return new INABILITY_RESTRICTION(this.DataName);
		}
		#endregion Методы

		#region Свойства
		/// <summary>
		/// Ограничения жизнедеятельности
		/// Ссылка на код записи в справочнике EHR_RUS_P2GE5A1MM5 - Группа ограничений, определяющих инвалидность
		/// public const string aInabilityRestrictionID
		/// </summary>
		public GuidField InabilityRestrictionID
		{
			get
			{
				// The field must be a GuidField, or this cast throws InvalidCastException.
				return (GuidField)this.Fields[aInabilityRestrictionID];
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
				// InabilityRestrictions.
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
		/// public const string pRestrictions
		/// </summary>
		public RESTRICTIONS Restrictions
		{
			get
			{
				// Uses the same RESTRICTIONS type as INABILITY.Restrictions. Returns null when
				// nothing is linked.
				return	(RESTRICTIONS)this.Fields[pRestrictions].Value;
			}
			set
			{
				this.Fields[pRestrictions].Value = value;
			}

		}
		/// <summary>
		/// Степень ограничений жизнедеятельности
		/// 	
		/// 
		/// public const string pRestrictionDegree
		/// </summary>
		public RESTRICTION_DEGREE RestrictionDegree
		{
			get
			{
				// Degree and forecast are independent references. This class requires neither, and
				// each reads as null when unset.
				return	(RESTRICTION_DEGREE)this.Fields[pRestrictionDegree].Value;
			}
			set
			{
				this.Fields[pRestrictionDegree].Value = value;
			}

		}
		/// <summary>
		/// Справочник видов прогноза
		/// Необходимый прогнозируемый исход реабилитации у данного инвалида
		/// 	
		/// 
		/// public const string pRestrictionForecast
		/// </summary>
		public RESTRICTION_FORECAST RestrictionForecast
		{
			get
			{
				// A linked value of a type other than RESTRICTION_FORECAST throws
				// InvalidCastException here, not when it is assigned.
				return	(RESTRICTION_FORECAST)this.Fields[pRestrictionForecast].Value;
			}
			set
			{
				this.Fields[pRestrictionForecast].Value = value;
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
		public static new INABILITY_RESTRICTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the shared static lookup is used. Otherwise the apartment
			// resolves the entity name.
			if(apartment == null)
			{
				return (INABILITY_RESTRICTION)GetInstance(_Entity, isNew);
			}
			else
			{
				return (INABILITY_RESTRICTION)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new INABILITY_RESTRICTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as the isNew overload, but this one loads by primary key.
			if(apartment == null)
			{
				return (INABILITY_RESTRICTION)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (INABILITY_RESTRICTION)apartment.GetInstance(_Entity, primaryKey);
			}
			
		}
		#endregion

		 /// <summary>
		 ///Ограничения жизнедеятельности 
		 /// Ссылка на код записи в справочнике EHR_RUS_P2GE5A1MM5 - Группа ограничений, определяющих инвалидность
		 /// </summary>
		 public static readonly StepString siaInabilityRestrictionID = new StepString("InabilityRestrictionID");
		 /// <summary>
		 ///Инвалидность
		 ///	
		 /// </summary>
		 public static readonly StepString sipInability = new StepString("Inability");
		 /// <summary>
		 ///Тип ограничений жизнедеятельности
		 ///	
		 /// </summary>
		 public static readonly StepString sipRestrictions = new StepString("Restrictions");
		 /// <summary>
		 ///Степень ограничений жизнедеятельности
		 ///	
		 /// </summary>
		 public static readonly StepString sipRestrictionDegree = new StepString("RestrictionDegree");
		 /// <summary>
		 ///Справочник видов прогноза
		 ///Необходимый прогнозируемый исход реабилитации у данного инвалида
		 ///	
		 /// </summary>
		 public static readonly StepString sipRestrictionForecast = new StepString("RestrictionForecast");
	}
}
