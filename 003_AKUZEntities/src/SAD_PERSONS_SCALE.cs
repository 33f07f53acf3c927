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
	/// Шкала SAD PERSONS
	/// </summary>
	[System.Serializable]
	public class SAD_PERSONS_SCALE : MEDICAL_SCALE
	{
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Шкала SAD PERSONS";
		
		/// <summary>
		/// Запись сущности
		/// </summary>
		public const string _Entity = "AKUZ.SAD_PERSONS_SCALE";
		
		#region Constructors

			///<summary>
			/// Конструктор по умолчанию.
			///</summary>
			public SAD_PERSONS_SCALE() : base("AKUZ.SAD_PERSONS_SCALE") {}

			///<summary>
			/// Конструктор создает объект класса по переданному имени сущности
			///</summary>
			protected SAD_PERSONS_SCALE(string DataName) : base(DataName) {}

			///<summary>
			/// Конструктор создает объект класса с заданными первичными ключами
			///</summary>
			protected SAD_PERSONS_SCALE(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

			///<summary>
			/// Конструктор для десериализации объекта
			///</summary>
			protected SAD_PERSONS_SCALE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		/// <summary>
		/// Factory the base class uses to materialise a record for a given description, apartment
		/// and key. Overriding it makes loaded rows come back as SAD_PERSONS_SCALE instead of the
		/// base type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SAD_PERSONS_SCALE(od,apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty instance under this object's DataName, so the new instance keeps the
		/// entity name this one was created with, not the default one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SAD_PERSONS_SCALE(DataName);
		}
		
		///<summary>
		/// Создает или получает модель запись сущности SAD_PERSONS_SCALE
		///</summary>
		/// <param name="isNew">Если True (по умолчанию), то создается и возвращается
		/// новая модель транзакции без первичного ключа.
		/// Если False, то в случае наличая в карте объекта с тем же 
		/// уникальным значением возвращается старая карта, в противно случае создается 
		/// новая модель записи.</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект SAD_PERSONS_SCALE</returns>
		public static SAD_PERSONS_SCALE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the request goes through BaseObject's shared path. With an
			// apartment, that container decides whether an existing object is reused. The cast
			// throws InvalidCastException if the entity name resolves to another type.
			if (apartment == null)
				return (SAD_PERSONS_SCALE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (SAD_PERSONS_SCALE)apartment.GetInstance(_Entity, isNew);
		}

		///<summary>
		/// Создает или получает модель записи сущности SAD_PERSONS_SCALE по первичному ключу в объект
		///</summary>
		/// <param name="primaryKey">Первичный ключ записи сущности транзакции</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект SAD_PERSONS_SCALE</returns>
		public static SAD_PERSONS_SCALE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key, not the isNew flag, so the key alone decides which record
			// comes back.
			if(apartment == null)
				return (SAD_PERSONS_SCALE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (SAD_PERSONS_SCALE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Sets no field defaults of its own; every default for this scale comes from the base
		/// chain.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
		}
	}
}
