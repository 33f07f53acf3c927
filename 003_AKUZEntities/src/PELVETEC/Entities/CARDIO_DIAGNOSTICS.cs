using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Server;
using STOR.Entities;
using OBSC.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
  /// <summary>
/// Результаты электрокардиограммы
/// </summary>
[Serializable]
	public class CARDIO_DIAGNOSTICS : DIAGNOSTICS_RESULTS
	{
  // Описание объекта, класса или константы БД.

  /// <summary>
  /// Описание объекта, класса или константы БД.
  /// </summary>
  public const string ObjectDescription = "Результаты электрокардиограммы";
  // Класс(объект) содержащий имя класса (объекта) в БД

  /// <summary>
  /// Класс(объект) содержащий имя класса (объекта) в БД
  /// </summary>
  public const string _Entity = "AKUZ.CARDIO_DIAGNOSTICS";

		/// <summary>
		/// Adds no fields of its own; everything comes from DIAGNOSTICS_RESULTS, and only the
		/// entity name _Entity differs.
		/// </summary>
		public CARDIO_DIAGNOSTICS() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to build an object under the current data name.
		/// </summary>
		protected CARDIO_DIAGNOSTICS(System.String DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) for an existing primary key.
		/// </summary>
		protected CARDIO_DIAGNOSTICS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Описание источника и назначения сериализованного потока, указанного в <paramref name="info" />.</param>
		protected CARDIO_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
	
		/// <summary>
    /// Конструирует объект
		/// </summary>
    /// <param name="od">Описатель объекта, объекта, класса, константы или ссылочной константы</param>
    /// <param name="apartment">Ссылка на АРМ</param>
		/// <param name="pkValue">Первичный ключ</param>
		/// <returns>Объект CARDIO_DIAGNOSTICS</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue)
		{
			// Returning the concrete type keeps the casts in GetInstance valid for ECG results.
			return new CARDIO_DIAGNOSTICS(od,apartment,pkValue);
		}
		
		/// <summary>
		/// Конструирует объект
		/// </summary>
		/// <returns>Объект CARDIO_DIAGNOSTICS</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the data name of the source instance instead of _Entity.
			return new CARDIO_DIAGNOSTICS(base.DataName);
		}
		
		/// <summary>
		/// Получить объект из кэша временной памяти. Если объект не найден, то будет создан новый и занесен в кэш.
		/// </summary>
		/// <param name="isNew">Должен ли быть создан новый объект, в случае, если объект не найден в кэше. Для объектов, описывающих данные справочника и объекты бизнес-процессов всегда пытаться получить объект из кэша. Если объекта нет в кэше - создать и занести в кэш. Для объектов, описывающих соединения N:M всегда требуется создавать новый объект, не помещая его в кэш
		/// </param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
		/// <returns>Новый или существующий объект</returns>
		/// <seealso cref="CARDIO_DIAGNOSTICS"/>
		public static CARDIO_DIAGNOSTICS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		  // A null apartment means the user's desktop; otherwise the apartment's own store is
		  // used. The cast throws InvalidCastException if the cached object is of another type.
		  if (apartment == null)
		    return ((CARDIO_DIAGNOSTICS)(GetInstance(_Entity, isNew)));
		  else
				return ((CARDIO_DIAGNOSTICS)(apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Получить уже созданный экземпляр представителя класса из кэша по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
    /// <returns>Созданный объект, null - если по первичному ключу объекта найти не удалось</returns>
    /// <remarks>Объект не создается в БД</remarks>
		/// <seealso cref="CARDIO_DIAGNOSTICS"/>
		public static new CARDIO_DIAGNOSTICS GetInstance(System.Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		  // Returns null when the key is not found; the cast leaves null as it is.
		  if (apartment == null)
  			return ((CARDIO_DIAGNOSTICS)(GetInstance(_Entity, primaryKey)));
  		else
  		  return ((CARDIO_DIAGNOSTICS)(apartment.GetInstance(_Entity, primaryKey)));
		}
		
		
	}
}
