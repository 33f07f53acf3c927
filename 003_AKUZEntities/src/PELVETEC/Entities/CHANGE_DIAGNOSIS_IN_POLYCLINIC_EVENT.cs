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
/// Изменение клинического диагноза в поликлинике
/// </summary>
[Serializable]
	public class CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT : DIVISION_SIGNIFICANT_EVENTS
	{
  // Fields

  /// <summary>
  /// Имя поля: Код МКБ-10
  /// </summary>
  public const string aMkb = "Mkb";
  /// <summary>
  /// Имя поля: Название
  /// </summary>
  public const string aDiagnosis = "Diagnosis";
  /// <summary>
  /// Имя поля: Основания для изменения диагноза
  /// </summary>
  public const string aReasonDescription = "ReasonDescription";
  /// <summary>
  /// Имя поля: Дата установки предыдущего заключительного диагноза
  /// </summary>
  public const string aPreviousSetDate = "PreviousSetDate";
  /// <summary>
  /// Имя поля: Klin_tnm_stadia
  /// </summary>
  public const string aTNMS = "TNMS";
  /// <summary>
  /// Имя поля: Основание изменения заключительного диагноза
  /// </summary>
  public const string chReason = "Reason";
  // Properties

  /// <summary>
  /// Поле объекта: Код МКБ-10
  /// </summary>
  public PriteTra.Common.Fields.StringField
    Mkb
  {
    // The code is kept as plain text in a StringField, apart from the Diagnosis name. The two
    // fields are stored independently.
    get { return ((PriteTra.Common.Fields.StringField)(base.Fields[aMkb])); }
  }
  /// <summary>
  /// Поле объекта: Название
  /// </summary>
  public PriteTra.Common.Fields.StringField
    Diagnosis
  {
    get { return ((PriteTra.Common.Fields.StringField)(base.Fields[aDiagnosis])); }
  }
  /// <summary>
  /// Поле объекта: Основания для изменения диагноза
  /// </summary>
  public PriteTra.Common.Fields.StringField
    ReasonDescription
  {
    // Free text beside the Reason choice; both may be filled.
    get { return ((PriteTra.Common.Fields.StringField)(base.Fields[aReasonDescription])); }
  }
  /// <summary>
  /// Поле объекта: Дата установки предыдущего заключительного диагноза
  /// </summary>
  public PriteTra.Common.Fields.DateTimeField
    PreviousSetDate
  {
    // Date the previous final diagnosis was set. Only the date is stored here, not the previous
    // code.
    get { return ((PriteTra.Common.Fields.DateTimeField)(base.Fields[aPreviousSetDate])); }
  }
  /// <summary>
  /// Поле объекта: Klin_tnm_stadia
  /// </summary>
  public PriteTra.Common.Fields.StringField
    TNMS
  {
    // Stored as text under aTNMS; no format is enforced in this class.
    get { return ((PriteTra.Common.Fields.StringField)(base.Fields[aTNMS])); }
  }
  /// <summary>
  /// Поле объекта: Основание изменения заключительного диагноза
  /// </summary>
  public PriteTra.Common.Fields.ChoiceField
    Reason
  {
    // Holds one of the _Reason codes, 0 to 3. No default is set and no validation is added here.
    get { return ((PriteTra.Common.Fields.ChoiceField)(base.Fields[chReason])); }
  }
  // Описание объекта, класса или константы БД.

  /// <summary>
  /// Описание объекта, класса или константы БД.
  /// </summary>
  public const string ObjectDescription = "Изменение клинического диагноза в поликлинике";
  // Класс(объект) содержащий имя класса (объекта) в БД

  /// <summary>
  /// Класс(объект) содержащий имя класса (объекта) в БД
  /// </summary>
  public const string _Entity = "AKUZ.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT";

		/// <summary>
		/// Binds a new object to _Entity, the class name in the database.
		/// </summary>
		public CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to build an object under the current data name.
		/// </summary>
		protected CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT(System.String DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) for an existing primary key.
		/// </summary>
		protected CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Описание источника и назначения сериализованного потока, указанного в <paramref name="info" />.</param>
		protected CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
	
		/// <summary>
    /// Конструирует объект
		/// </summary>
    /// <param name="od">Описатель объекта, объекта, класса, константы или ссылочной константы</param>
    /// <param name="apartment">Ссылка на АРМ</param>
		/// <param name="pkValue">Первичный ключ</param>
		/// <returns>Объект CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue)
		{
			// Returning the concrete type keeps the casts in GetInstance valid.
			return new CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT(od,apartment,pkValue);
		}
		
		/// <summary>
		/// Конструирует объект
		/// </summary>
		/// <returns>Объект CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the data name of the source instance instead of _Entity.
			return new CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT(base.DataName);
		}
		
		/// <summary>
		/// Получить объект из кэша временной памяти. Если объект не найден, то будет создан новый и занесен в кэш.
		/// </summary>
		/// <param name="isNew">Должен ли быть создан новый объект, в случае, если объект не найден в кэше. Для объектов, описывающих данные справочника и объекты бизнес-процессов всегда пытаться получить объект из кэша. Если объекта нет в кэше - создать и занести в кэш. Для объектов, описывающих соединения N:M всегда требуется создавать новый объект, не помещая его в кэш
		/// </param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
		/// <returns>Новый или существующий объект</returns>
		/// <seealso cref="CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT"/>
		public static CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		  // A null apartment means the user's desktop; otherwise the apartment's own store is
		  // used, since a business process keeps its objects apart. The cast throws
		  // InvalidCastException if the cached object is of another type.
		  if (apartment == null)
		    return ((CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT)(GetInstance(_Entity, isNew)));
		  else
				return ((CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT)(apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Получить уже созданный экземпляр представителя класса из кэша по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
    /// <returns>Созданный объект, null - если по первичному ключу объекта найти не удалось</returns>
    /// <remarks>Объект не создается в БД</remarks>
		/// <seealso cref="CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT"/>
		public static new CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT GetInstance(System.Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		  // Returns null when the key is not found; the cast leaves null as it is.
		  if (apartment == null)
  			return ((CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT)(GetInstance(_Entity, primaryKey)));
  		else
  		  return ((CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT)(apartment.GetInstance(_Entity, primaryKey)));
		}

		/// <summary>
		/// Шаг пути: Код МКБ-10
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMkb = new PriteTra.Expression.StepString(aMkb);
		/// <summary>
		/// Шаг пути: Название
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString(aDiagnosis);
		/// <summary>
		/// Шаг пути: Основания для изменения диагноза
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaReasonDescription = new PriteTra.Expression.StepString(aReasonDescription);
		/// <summary>
		/// Шаг пути: Дата установки предыдущего заключительного диагноза
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPreviousSetDate = new PriteTra.Expression.StepString(aPreviousSetDate);
		/// <summary>
		/// Шаг пути: Klin_tnm_stadia
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaTNMS = new PriteTra.Expression.StepString(aTNMS);
		/// <summary>
		/// Шаг пути: Основание изменения заключительного диагноза
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichReason = new PriteTra.Expression.StepString(chReason);
		
		
		/// <summary>
		/// Класс, определяющий список значений и значения констант-кодов для ChoiceList полей "Основание изменения заключительного диагноза".
		/// </summary>
		/// <remarks>URL: PELVETEC.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.Reason</remarks>
		public static class _Reason
		{
			/// <summary>
			/// Результатами дополнительных исследований
			/// </summary>
			/// <remarks>URL: PELVETEC.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.Reason:0</remarks>
			public const int _0 = 0;
			/// <summary>
			/// Результат развившийся осложнение
			/// </summary>
			/// <remarks>URL: PELVETEC.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.Reason:1</remarks>
			public const int _1 = 1;
			/// <summary>
			/// Ошибка в предыдущем заключительном диагнозе
			/// </summary>
			/// <remarks>URL: PELVETEC.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.Reason:2</remarks>
			public const int _2 = 2;
			/// <summary>
			/// Ответ комиссионного медицинского освидетельствования с применением новых методов диагностики заболеваний
			/// </summary>
			/// <remarks>URL: PELVETEC.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.Reason:3</remarks>
			public const int _3 = 3;
		}			
	}
}
