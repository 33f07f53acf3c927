using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Server;
using System.Data;
using STOR.Entities;
using OBSC.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
  /// <summary>
/// Отмена исследования
/// </summary>
[Serializable]
	public class CANCEL_DIAGNOSTICS : AMBULANCE_RECORD
	{
  // Fields

  /// <summary>
  /// Имя поля: Дата отмены
  /// </summary>
  public const string aDateCancel = "DateCancel";
  /// <summary>
  /// Имя поля: Причина отмены
  /// </summary>
  public const string aCancelReason = "CancelReason";
  /// <summary>
  /// Имя поля: Основание отказа
  /// </summary>
  public const string chWaivesReason = "WaivesReason";
  /// <summary>
  /// Имя поля: Источник отмены
  /// </summary>
  public const string chCancellationSource = "CancellationSource";
  // Properties

  /// <summary>
  /// Поле объекта: Дата отмены
  /// </summary>
  public PriteTra.Common.Fields.DateTimeField
    DateCancel
  {
    // The key is the aDateCancel constant and the result is cast to DateTimeField, so the constant
    // and the declared type must both match the field stored for the entity.
    get { return ((PriteTra.Common.Fields.DateTimeField)(base.Fields[aDateCancel])); }
  }
  /// <summary>
  /// Поле объекта: Причина отмены
  /// </summary>
  public PriteTra.Common.Fields.StringField
    CancelReason
  {
    get { return ((PriteTra.Common.Fields.StringField)(base.Fields[aCancelReason])); }
  }
  /// <summary>
  /// Поле объекта: Основание отказа
  /// </summary>
  public PriteTra.Common.Fields.ChoiceField
    WaivesReason
  {
    get { return ((PriteTra.Common.Fields.ChoiceField)(base.Fields[chWaivesReason])); }
  }
  /// <summary>
  /// Поле объекта: Источник отмены
  /// </summary>
  public PriteTra.Common.Fields.ChoiceField
    CancellationSource
  {
    get { return ((PriteTra.Common.Fields.ChoiceField)(base.Fields[chCancellationSource])); }
  }
  // Описание объекта, класса или константы БД.

  /// <summary>
  /// Описание объекта, класса или константы БД.
  /// </summary>
  public const string ObjectDescription = "Отмена исследования";
  // Класс(объект) содержащий имя класса (объекта) в БД

  /// <summary>
  /// Класс(объект) содержащий имя класса (объекта) в БД
  /// </summary>
  public const string _Entity = "AKUZ.CANCEL_DIAGNOSTICS";

		/// <summary>
		/// Binds a new object to _Entity, the class name in the database, so GetInstance and the
		/// stored records refer to the same entity.
		/// </summary>
		public CANCEL_DIAGNOSTICS() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to build an object under a given data name rather than
		/// _Entity.
		/// </summary>
		protected CANCEL_DIAGNOSTICS(System.String DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) to build an object for an existing
		/// primary key.
		/// </summary>
		protected CANCEL_DIAGNOSTICS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Описание источника и назначения сериализованного потока, указанного в <paramref name="info" />.</param>
		protected CANCEL_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
	
		/// <summary>
    /// Конструирует объект
		/// </summary>
    /// <param name="od">Описатель объекта, объекта, класса, константы или ссылочной константы</param>
    /// <param name="apartment">Ссылка на АРМ</param>
		/// <param name="pkValue">Первичный ключ</param>
		/// <returns>Объект CANCEL_DIAGNOSTICS</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue)
		{
			// Returning the concrete type keeps the casts in GetInstance valid when objects are
			// built through this override.
			return new CANCEL_DIAGNOSTICS(od,apartment,pkValue);
		}
		
		/// <summary>
		/// Конструирует объект
		/// </summary>
		/// <returns>Объект CANCEL_DIAGNOSTICS</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes base.DataName rather than _Entity, so the copy keeps the data name of the
			// instance it was made from.
			return new CANCEL_DIAGNOSTICS(base.DataName);
		}
		
		/// <summary>
		/// Получить объект из кэша временной памяти. Если объект не найден, то будет создан новый и занесен в кэш.
		/// </summary>
		/// <param name="isNew">Должен ли быть создан новый объект, в случае, если объект не найден в кэше. Для объектов, описывающих данные справочника и объекты бизнес-процессов всегда пытаться получить объект из кэша. Если объекта нет в кэше - создать и занести в кэш. Для объектов, описывающих соединения N:M всегда требуется создавать новый объект, не помещая его в кэш
		/// </param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
		/// <returns>Новый или существующий объект</returns>
		/// <seealso cref="CANCEL_DIAGNOSTICS"/>
		public static CANCEL_DIAGNOSTICS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		  // A null apartment means the user's desktop. Otherwise the apartment's own store is
		  // used, since a business process keeps its objects apart. The cast throws
		  // InvalidCastException if the object under _Entity is not a CANCEL_DIAGNOSTICS.
		  if (apartment == null)
		    return ((CANCEL_DIAGNOSTICS)(GetInstance(_Entity, isNew)));
		  else
				return ((CANCEL_DIAGNOSTICS)(apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Получить уже созданный экземпляр представителя класса из кэша по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
    /// <returns>Созданный объект, null - если по первичному ключу объекта найти не удалось</returns>
    /// <remarks>Объект не создается в БД</remarks>
		/// <seealso cref="CANCEL_DIAGNOSTICS"/>
		public static new CANCEL_DIAGNOSTICS GetInstance(System.Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		  // When the key is not found, null comes back and the cast passes it through without
		  // throwing.
		  if (apartment == null)
  			return ((CANCEL_DIAGNOSTICS)(GetInstance(_Entity, primaryKey)));
  		else
  		  return ((CANCEL_DIAGNOSTICS)(apartment.GetInstance(_Entity, primaryKey)));
		}
		/// <summary>
    /// Определить атрибуты, необходимые для валидации и сохранения объекта
		/// </summary>
    /// <param name="context">Контекст</param>
    /// <returns>Набор атрибутов</returns>
    /// <seealso cref="CANCEL_DIAGNOSTICS"/>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      // Starts from the base set, so the attributes below extend the inherited ones instead of
      // replacing them.
      PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

      // The extra attributes are requested only for validation. For any other context the base set
      // is returned unchanged.
      if (context is PriteTra.ValidationContext)
      {
        // Требуемые атрибуты при валидации объекта
        PathsCollection rootAttributes = requiredAttributes;
        PathsCollection cAttributes = new PathsCollection();
        cAttributes.Add(siaDateCancel);
        cAttributes.Add(sichWaivesReason);
        cAttributes.Add(siaCancelReason);
        // InternalValidate reads the route date through this same path: relationship, linked
        // record as ROUTE_RECORD, then its RouteDate. Keep the two in step or the check compares
        // against unloaded data.
        cAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
        rootAttributes.Add(cAttributes);        
      };
    
      return requiredAttributes;
    }

		/// <summary>
		/// Проверка объекта бизнес-сущности на содержание ошибок.
		/// </summary>
		/// <param name="context">Контекст, в котором выполняется валидация</param>
		/// <returns>Коллекция описаний ошибок на присутствие ошибок в объекте</returns>
		/// <seealso cref="CANCEL_DIAGNOSTICS"/>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first; this override only adds entries to the same collection.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// Both date checks are skipped while DateCancel is null. An empty date is not flagged
			// here.
			if (!(DateCancel.IsNull))
			{
			  // Only calendar days are compared. A cancellation dated today at 23:59 passes, while
			  // one dated tomorrow at 00:00 fails.
			  if (DateCancel.Value.Date > LocalConfiguration.GetDateTime().Date)
			    errors[this, siaDateCancel] = "Дата отмены направления не может быть больше текущей даты!";
			    
        // Every relationship is cast to MEDICAL_RECORD_RELATIONSHIP. Linked records that are not
        // ROUTE_RECORD are skipped by the "as" test.
        foreach (PriteTra.Common.BaseObject r in this.Relationships)
        {
          ROUTE_RECORD rr = ((MEDICAL_RECORD_RELATIONSHIP)r).MedicalRecordLink as ROUTE_RECORD;
          if (rr != null)
          {            
            // Checked against each linked route record. For example, a route dated 10 March and a
            // cancellation dated 9 March gives the error, while any time on 10 March passes.
            if (DateCancel.Value.Date < rr.RouteDate.Value.Date)
              errors[this, siaDateCancel] = "Дата отмены направления не может быть раньше даты направления на исследование!";
          }          
        }
      }
			
			// A reason is required in one of two forms: the WaivesReason choice or the
			// CancelReason text. Only when both are missing is the error raised, and it is placed
			// on CancelReason.
			if (WaivesReason.IsNull && CancelReason.IsEmpty)
		    errors[this, siaCancelReason] = "Заполните причину отмены направления!";
      
			return errors;
		}
		
	

		/// <summary>
		/// base.Initialize runs first so its defaults are in place. CancellationSource is then set
		/// to _0, the planned case, and a caller may change it afterwards.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
		  // Инициализировать значением по умолчанию
			CancellationSource.Value = _CancellationSource._0; 
		}

		/// <summary>
		/// Шаг пути: Дата отмены
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDateCancel = new PriteTra.Expression.StepString(aDateCancel);
		/// <summary>
		/// Шаг пути: Причина отмены
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCancelReason = new PriteTra.Expression.StepString(aCancelReason);
		/// <summary>
		/// Шаг пути: Основание отказа
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichWaivesReason = new PriteTra.Expression.StepString(chWaivesReason);
		/// <summary>
		/// Шаг пути: Источник отмены
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichCancellationSource = new PriteTra.Expression.StepString(chCancellationSource);
		
		
		/// <summary>
		/// Класс, определяющий список значений и значения констант-кодов для ChoiceList полей "Источник отмены".
		/// </summary>
		/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.CancellationSource</remarks>
		public static class _CancellationSource
		{
			/// <summary>
			/// Плановый случай
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.CancellationSource:0</remarks>
			public const int _0 = 0;
			/// <summary>
			/// Обращение
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.CancellationSource:1</remarks>
			public const int _1 = 1;
		}	
		
		/// <summary>
		/// Класс, определяющий список значений и значения констант-кодов для ChoiceList полей "Основание отказа".
		/// </summary>
		/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.WaivesReason</remarks>
		public static class _WaivesReason
		{
			/// <summary>
			/// Обратился сам
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.WaivesReason:0</remarks>
			public const int _0 = 0;
			/// <summary>
			/// Стационар
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.WaivesReason:1</remarks>
			public const int _1 = 1;
			/// <summary>
			/// Смерть
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.WaivesReason:2</remarks>
			public const int _2 = 2;
			/// <summary>
			/// Вызвать не смог
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.WaivesReason:3</remarks>
			public const int _3 = 3;
			/// <summary>
			/// Ошибочно
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_DIAGNOSTICS.WaivesReason:4</remarks>
			public const int _4 = 4;
		}			
	}
}
