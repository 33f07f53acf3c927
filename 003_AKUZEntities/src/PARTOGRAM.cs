using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Партограмма
	/// </summary>
	[System.Serializable]
	public class PARTOGRAM : AMBULANCE_CARD_RECORD
	{
		/// <summary>
		/// Keys into Fields. They must match the field names in the entity description; a mismatch
		/// shows up only when the property is read.
		/// </summary>
		public const string aDateFrom = "DateFrom";
		public const string aDateTo = "DateTo";
		
		/// <summary>
		/// Key of the measurements child list. PARTOGRAM_MEASUREMENT carries a Partogram reference
		/// that ties a measurement to its chart.
		/// </summary>
		public const string cPartogramMeasurements = "PartogramMeasurements";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Партограмма";
		
		/// <summary>
		/// Запись сущности
		/// </summary>
		public const string _Entity = "AKUZ.PARTOGRAM";
		
		#region Constructors

			///<summary>
			/// Конструктор по умолчанию.
			///</summary>
			public PARTOGRAM() : base("AKUZ.PARTOGRAM") {}

			///<summary>
			/// Конструктор создает объект класса по переданному имени сущности
			///</summary>
			protected PARTOGRAM(string DataName) : base(DataName) {}

			///<summary>
			/// Конструктор создает объект класса с заданными первичными ключами
			///</summary>
			protected PARTOGRAM(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

			///<summary>
			/// Конструктор для десериализации объекта
			///</summary>
			protected PARTOGRAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		/// <summary>
		/// Factory the base class uses to materialise a chart for a given key, so loaded records
		/// are typed as PARTOGRAM instead of AMBULANCE_CARD_RECORD.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PARTOGRAM(od,apartment, pkValue);
		}

		/// <summary>
		/// Empty instance under this object's DataName, so subclasses built with another entity
		/// name keep it.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PARTOGRAM(DataName);
		}
		
		/// <summary>
		/// Получает поле Дата начала
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateFrom => (PriteTra.Common.Fields.DateTimeField)this.Fields[aDateFrom];
		
		/// <summary>
		/// Получает поле Дата окончания
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateTo => (PriteTra.Common.Fields.DateTimeField)this.Fields[aDateTo];
		
		/// <summary>
		/// Получает связанную таблицу Замеры партограммы
		/// </summary>
		public PriteTra.Common.Collections.ChildList PartogramMeasurements => (PriteTra.Common.Collections.ChildList)this.Fields[cPartogramMeasurements];

		///<summary>
		/// Создает или получает модель запись сущности PARTOGRAM
		///</summary>
		/// <param name="isNew">Если True (по умолчанию), то создается и возвращается
		/// новая модель транзакции без первичного ключа.
		/// Если False, то в случае наличая в карте объекта с тем же 
		/// уникальным значением возвращается старая карта, в противно случае создается 
		/// новая модель записи.</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект PARTOGRAM</returns>
		public static PARTOGRAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject's shared lookup; otherwise the apartment decides
			// reuse. The cast throws if _Entity resolves to another type.
			if (apartment == null)
				return (PARTOGRAM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PARTOGRAM)apartment.GetInstance(_Entity, isNew);
		}

		///<summary>
		/// Создает или получает модель записи сущности PARTOGRAM по первичному ключу в объект
		///</summary>
		/// <param name="primaryKey">Первичный ключ записи сущности транзакции</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект PARTOGRAM</returns>
		public static PARTOGRAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key; the isNew flag plays no part.
			if(apartment == null)
				return (PARTOGRAM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PARTOGRAM)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Expression path steps that name the same fields as the a and c constants. Renaming a
		/// field means changing both strings, or expressions and property access drift apart.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDateFrom = new PriteTra.Expression.StepString("DateFrom");
		public static readonly PriteTra.Expression.StepString siaDateTo = new PriteTra.Expression.StepString("DateTo");
		public static readonly PriteTra.Expression.StepString sicPartogramMeasurements = new PriteTra.Expression.StepString("PartogramMeasurements");
	}
}
