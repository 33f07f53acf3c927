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
	/// Шкала SOFA
	/// </summary>
	[System.Serializable]
	public class SOFA_SCALE : MEDICAL_SCALE
	{
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Шкала SOFA";
		
		/// <summary>
		/// Запись сущности
		/// </summary>
		public const string _Entity = "AKUZ.SOFA_SCALE";
		
		#region Constructors

			///<summary>
			/// Конструктор по умолчанию.
			///</summary>
			public SOFA_SCALE() : base("AKUZ.SOFA_SCALE") {}

			///<summary>
			/// Конструктор создает объект класса по переданному имени сущности
			///</summary>
			protected SOFA_SCALE(string DataName) : base(DataName) {}

			///<summary>
			/// Конструктор создает объект класса с заданными первичными ключами
			///</summary>
			protected SOFA_SCALE(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

			///<summary>
			/// Конструктор для десериализации объекта
			///</summary>
			protected SOFA_SCALE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		/// <summary>
		/// Factory the base class uses for a known description, apartment and key. Without this
		/// override, loaded rows would not come back typed as SOFA_SCALE.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SOFA_SCALE(od,apartment, pkValue);
		}

		/// <summary>
		/// Empty instance that reuses this object's DataName instead of the default entity name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SOFA_SCALE(DataName);
		}
		
		///<summary>
		/// Создает или получает модель запись сущности SOFA_SCALE
		///</summary>
		/// <param name="isNew">Если True (по умолчанию), то создается и возвращается
		/// новая модель транзакции без первичного ключа.
		/// Если False, то в случае наличая в карте объекта с тем же 
		/// уникальным значением возвращается старая карта, в противно случае создается 
		/// новая модель записи.</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект SOFA_SCALE</returns>
		public static SOFA_SCALE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to BaseObject's shared lookup. Otherwise the apartment
			// decides whether an existing object is reused. The cast fails if _Entity maps to a
			// different type.
			if (apartment == null)
				return (SOFA_SCALE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (SOFA_SCALE)apartment.GetInstance(_Entity, isNew);
		}

		///<summary>
		/// Создает или получает модель записи сущности SOFA_SCALE по первичному ключу в объект
		///</summary>
		/// <param name="primaryKey">Первичный ключ записи сущности транзакции</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект SOFA_SCALE</returns>
		public static SOFA_SCALE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key; the isNew rule of the other overload does not apply here.
			if(apartment == null)
				return (SOFA_SCALE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (SOFA_SCALE)apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			// Sets no defaults of its own; initialisation is left entirely to the base chain.
			base.Initialize();
		}
	}
}
