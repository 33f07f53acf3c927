using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary><para>Медицинская документация: лабораторный протокол</para><para></para></summary>
	[Serializable]
	public class CN_CDA_LABORATORY_PROTOCOL : CARD_NOTE
	{
		/// <summary>
		/// Название связи 'Лабораторный протокол' CdaDocument с сущностью 'CDA_LABORATORY_PROTOCOL'
		/// </summary>
		public const string lCdaDocument = "CdaDocument";

		/// <summary>
		/// Название сущности
		/// </summary>
		public const string ObjectDescription = "Медицинская документация";
		/// <summary>
		/// Технологический идентификатор сущности
		/// </summary>
		public const string _Entity = "AKUZ.CN_CDA_LABORATORY_PROTOCOL";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CN_CDA_LABORATORY_PROTOCOL()
			: base("AKUZ.CN_CDA_LABORATORY_PROTOCOL")
		{ }

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName">Идентификатор сущности</param>
		protected CN_CDA_LABORATORY_PROTOCOL(string DataName) : base(DataName) { }


		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od">Описание сущности содержащее состав полей и связей</param>
		/// <param name="apartment">Контейнер с уже загруженными объектами - для объекта будут 
		/// сформированы ссылки на связанные объекты в этом контейнере при помощи которых
		/// можно перемещаться по объектной модели</param>
		/// <param name="pkValue">Значение первичного ключа извлекаемого объекта</param>
		protected CN_CDA_LABORATORY_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="info">ISerializable info</param>
		/// <param name="context">ISerializable context</param>
		protected CN_CDA_LABORATORY_PROTOCOL(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }

		#region Наборы данных

		#endregion

		/// <summary>
		/// Kernel factory for a loaded record. It must return this type, because GetInstance casts
		/// the result to CN_CDA_LABORATORY_PROTOCOL.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_LABORATORY_PROTOCOL(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName instead of the fixed identifier used by the public
		/// constructor.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CN_CDA_LABORATORY_PROTOCOL(DataName);
		}

		#region Свойства доступа к полям

#endregion

#region Свойства доступа к связям

		/// <summary>
		/// Лабораторный протокол
		/// </summary>
		public CDA_LABORATORY_PROTOCOL CdaDocument
		{
			// The only member this note adds to CARD_NOTE is the linked laboratory protocol. A
			// null link value reads back as null.
			get { return (CDA_LABORATORY_PROTOCOL)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}

#endregion

#region Свойства доступа к наборам дочерних записей

#endregion

		/// <summary>
		/// Получение экземпляра объекта класса CN_CDA_LABORATORY_PROTOCOL
		/// </summary>
		/// <param name="isNew">true - создание нового объекта, false - загрузка первого объекта из базы данных</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта класса CN_CDA_LABORATORY_PROTOCOL</returns>
		public static new CN_CDA_LABORATORY_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the kernel creates or loads the object on its own. With one,
			// the object joins that container and its links resolve to objects already loaded
			// there.
			if (apartment == null)
				return (CN_CDA_LABORATORY_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
			
			return (CN_CDA_LABORATORY_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра объекта класса CN_CDA_LABORATORY_PROTOCOL
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта класса CN_CDA_LABORATORY_PROTOCOL</returns>
		public static new CN_CDA_LABORATORY_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key under the same apartment rule as the overload above.
			if (apartment == null)
				return (CN_CDA_LABORATORY_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
			
			return (CN_CDA_LABORATORY_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Must equal lCdaDocument, so that paths through this step reach the same link.
		/// </summary>
		public static readonly StepString silCdaDocument = new StepString("CdaDocument");
	}
}
