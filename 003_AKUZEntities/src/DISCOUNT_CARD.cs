namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
    using PriteTra.Expression;


	/// <summary>
	/// Объект "Дисконтная карта"
	/// </summary>
	[Serializable()]
	public class DISCOUNT_CARD: DISCOUNT
	{
		/// <summary>
		/// Имя поля "Номер карты"
		///
		/// </summary>
		public const string aNumber = "Number";

		/// <summary>
		/// Имя поля "Карта скорой помощи"
		///
		/// </summary>
		public const string pAmbulanceCard = "AmbulanceCard";

		/// <summary>
		/// Описание объекта для таблицы
		/// </summary>
		public const string ObjectDescription = "Дисконтная карта";

		/// <summary>
		/// Имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.DISCOUNT_CARD";

		#region Конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		public  DISCOUNT_CARD():base("AKUZ.DISCOUNT_CARD")
		{
		}
		/// <summary>
		/// Used by the parameterless KernelGetObject, so a blank copy keeps this instance's
		/// DataName instead of the fixed entity name.
		/// </summary>
		protected DISCOUNT_CARD(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Used by the keyed KernelGetObject to build a card bound to a description, an apartment
		/// and a primary key.
		/// </summary>
		protected DISCOUNT_CARD(
			IObjectDescription od,
			Apartment apartment,
			object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Entry point for deserialization. The base constructor restores all state.
		/// </summary>
		protected DISCOUNT_CARD(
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
			// Must construct DISCOUNT_CARD itself. A base-typed object here would make the casts
			// in GetInstance throw.
			return new DISCOUNT_CARD(od , apartment , pkValue);
		}

		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject()
		{
			return new DISCOUNT_CARD(this.DataName);
		}
		#endregion Методы

		#region Свойства
		/// <summary>
		/// Номер карты
		/// 
		/// public const string aNumber
		/// </summary>
		public StringField Number
		{
			get
			{
				return (StringField)this.Fields[aNumber];
			}
		} 
		/// <summary>
		/// Карта скорой помощи
		/// 
		/// public const string pAmbulanceCard
		/// </summary>
		public AMBULANCE_CARD AmbulanceCard
		{
			get
			{
				// Returns null when no card is linked. A linked value of another type throws
				// InvalidCastException.
				return	(AMBULANCE_CARD)this.Fields[pAmbulanceCard].Value;
			}
			set
			{
				this.Fields[pAmbulanceCard].Value = value;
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
		public static new DISCOUNT_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the shared static lookup is used. Otherwise the apartment
			// resolves the entity name.
			if(apartment == null)
			{
				return (DISCOUNT_CARD)GetInstance(_Entity, isNew);
			}
			else
			{
				return (DISCOUNT_CARD)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new DISCOUNT_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as the isNew overload, but this one loads the record with the given
			// primary key.
			if(apartment == null)
			{
				return (DISCOUNT_CARD)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (DISCOUNT_CARD)apartment.GetInstance(_Entity, primaryKey);
			}
			
		}
		#endregion

		protected override void Initialize()
		{
			base.Initialize();
			// Runs after base.Initialize, so this assignment wins over anything the base set. It
			// stores a clone, not the configuration's own LpuMain instance.
			LpuMain = (LPU_MAIN)LocalConfiguration.LpuMain.Clone();
		}

		 /// <summary>
		 ///Номер карты 
		 /// </summary>
		 public static readonly StepString siaNumber = new StepString("Number");
		 /// <summary>
		 ///Карта скорой помощи 
		 /// </summary>
		 public static readonly StepString sipAmbulanceCard = new StepString("AmbulanceCard");
	}
}
