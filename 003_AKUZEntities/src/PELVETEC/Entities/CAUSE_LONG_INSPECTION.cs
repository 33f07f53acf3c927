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
/// Причина длительного обследования
/// </summary>
[Serializable]
	public class CAUSE_LONG_INSPECTION : AKUZDataObject
	{
  // Fields

  /// <summary>
  /// Имя поля: CauseLongInspectionID
  /// </summary>
  public const string aCauseLongInspectionID = "CauseLongInspectionID";
  /// <summary>
  /// Имя поля: Причина
  /// </summary>
  public const string chCause = "Cause";
  // References

  /// <summary>
  /// Имя связи с сервером: OutcomeOfConscriptConsultation
  /// </summary>
  public const string pOutcomeOfConscriptConsultation = "OutcomeOfConscriptConsultation";
  /// <summary>
  /// Поле объекта: CauseLongInspectionID
  /// </summary>
  public PriteTra.Common.Fields.GuidField
    CauseLongInspectionID
  {
    // Identifier of the cause record, held as a GuidField under aCauseLongInspectionID.
    get { return ((PriteTra.Common.Fields.GuidField)(base.Fields[aCauseLongInspectionID])); }
  }
  /// <summary>
  /// Поле объекта: Причина
  /// </summary>
  public PriteTra.Common.Fields.ChoiceField
    Cause
  {
    // Holds one of the _Cause codes, 0 to 5. Each record carries a single cause.
    get { return ((PriteTra.Common.Fields.ChoiceField)(base.Fields[chCause])); }
  }
  /// <summary>
  /// Поле объекта: OutcomeOfConscriptConsultation
  /// </summary>
  public OUTCOME_OF_CONSCRIPT_CONSULTATION
    OutcomeOfConscriptConsultation
  {
    // The consultation outcome this cause belongs to. The getter casts the stored object, so an
    // unset link comes back as null.
    get { return ((OUTCOME_OF_CONSCRIPT_CONSULTATION)(base.Fields[pOutcomeOfConscriptConsultation].Value)); }
    // Replaces the link to the consultation outcome.
    set { base.Fields[pOutcomeOfConscriptConsultation].Value = value; }
  }
  // Описание объекта, класса или константы БД.

  /// <summary>
  /// Описание объекта, класса или константы БД.
  /// </summary>
  public const string ObjectDescription = "Причина длительного обследования";
  // Класс(объект) содержащий имя класса (объекта) в БД

  /// <summary>
  /// Класс(объект) содержащий имя класса (объекта) в БД
  /// </summary>
  public const string _Entity = "AKUZ.CAUSE_LONG_INSPECTION";

		/// <summary>
		/// Binds a new object to _Entity, the class name in the database.
		/// </summary>
		public CAUSE_LONG_INSPECTION() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to build an object under the current data name.
		/// </summary>
		protected CAUSE_LONG_INSPECTION(System.String DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) for an existing primary key.
		/// </summary>
		protected CAUSE_LONG_INSPECTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Описание источника и назначения сериализованного потока, указанного в <paramref name="info" />.</param>
		protected CAUSE_LONG_INSPECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
	
		/// <summary>
    /// Конструирует объект
		/// </summary>
    /// <param name="od">Описатель объекта, объекта, класса, константы или ссылочной константы</param>
    /// <param name="apartment">Ссылка на АРМ</param>
		/// <param name="pkValue">Первичный ключ</param>
		/// <returns>Объект CAUSE_LONG_INSPECTION</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue)
		{
			// Returning the concrete type keeps the casts in GetInstance valid.
			return new CAUSE_LONG_INSPECTION(od,apartment,pkValue);
		}
		
		/// <summary>
		/// Конструирует объект
		/// </summary>
		/// <returns>Объект CAUSE_LONG_INSPECTION</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the data name of the source instance instead of _Entity.
			return new CAUSE_LONG_INSPECTION(base.DataName);
		}
		
		/// <summary>
		/// Получить объект из кэша временной памяти. Если объект не найден, то будет создан новый и занесен в кэш.
		/// </summary>
		/// <param name="isNew">Должен ли быть создан новый объект, в случае, если объект не найден в кэше. Для объектов, описывающих данные справочника и объекты бизнес-процессов всегда пытаться получить объект из кэша. Если объекта нет в кэше - создать и занести в кэш. Для объектов, описывающих соединения N:M всегда требуется создавать новый объект, не помещая его в кэш
		/// </param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
		/// <returns>Новый или существующий объект</returns>
		/// <seealso cref="CAUSE_LONG_INSPECTION"/>
		public static CAUSE_LONG_INSPECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		  // A null apartment means the user's desktop; otherwise the apartment's own store is
		  // used. The cast throws InvalidCastException if the cached object is of another type.
		  if (apartment == null)
		    return ((CAUSE_LONG_INSPECTION)(GetInstance(_Entity, isNew)));
		  else
				return ((CAUSE_LONG_INSPECTION)(apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Получить уже созданный экземпляр представителя класса из кэша по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
    /// <returns>Созданный объект, null - если по первичному ключу объекта найти не удалось</returns>
    /// <remarks>Объект не создается в БД</remarks>
		/// <seealso cref="CAUSE_LONG_INSPECTION"/>
		public static new CAUSE_LONG_INSPECTION GetInstance(System.Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		  // Returns null when the key is not found; the cast leaves null as it is.
		  if (apartment == null)
  			return ((CAUSE_LONG_INSPECTION)(GetInstance(_Entity, primaryKey)));
  		else
  		  return ((CAUSE_LONG_INSPECTION)(apartment.GetInstance(_Entity, primaryKey)));
		}

		/// <summary>
		/// Шаг пути: CauseLongInspectionID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCauseLongInspectionID = new PriteTra.Expression.StepString(aCauseLongInspectionID);
		/// <summary>
		/// Шаг пути: Причина
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichCause = new PriteTra.Expression.StepString(chCause);
		/// <summary>
		/// Шаг пути: OutcomeOfConscriptConsultation
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipOutcomeOfConscriptConsultation = new PriteTra.Expression.StepString(pOutcomeOfConscriptConsultation);
		
		
		/// <summary>
		/// Класс, определяющий список значений и значения констант-кодов для ChoiceList полей "Причина".
		/// </summary>
		/// <remarks>URL: PELVETEC.CAUSE_LONG_INSPECTION.Cause</remarks>
		public static class _Cause
		{
			/// <summary>
			/// Для уточнения диагноза
			/// </summary>
			/// <remarks>URL: PELVETEC.CAUSE_LONG_INSPECTION.Cause:0</remarks>
			public const int _0 = 0;
			/// <summary>
			/// Плановая госпитализация
			/// </summary>
			/// <remarks>URL: PELVETEC.CAUSE_LONG_INSPECTION.Cause:1</remarks>
			public const int _1 = 1;
			/// <summary>
			/// ЭКГ при пятикратном измерении давления
			/// </summary>
			/// <remarks>URL: PELVETEC.CAUSE_LONG_INSPECTION.Cause:2</remarks>
			public const int _2 = 2;
			/// <summary>
			/// Общий анализ крови при значительном отклонении показаний
			/// </summary>
			/// <remarks>URL: PELVETEC.CAUSE_LONG_INSPECTION.Cause:3</remarks>
			public const int _3 = 3;
			/// <summary>
			/// Общий анализ мочи при значительном отклонении
			/// </summary>
			/// <remarks>URL: PELVETEC.CAUSE_LONG_INSPECTION.Cause:4</remarks>
			public const int _4 = 4;
			/// <summary>
			/// Отсутствие врачей-специалистов на комиссии
			/// </summary>
			/// <remarks>URL: PELVETEC.CAUSE_LONG_INSPECTION.Cause:5</remarks>
			public const int _5 = 5;
		}			
	}
}
