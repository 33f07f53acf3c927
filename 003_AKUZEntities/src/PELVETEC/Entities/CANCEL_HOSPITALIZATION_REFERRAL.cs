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
/// Отмена направления на госпитализацию
/// </summary>
[Serializable]
	public class CANCEL_HOSPITALIZATION_REFERRAL : AKUZDataObject
	{
  // Fields

  /// <summary>
  /// Имя поля: CancelHospitalizationReferralID
  /// </summary>
  public const string aCancelHospitalizationReferralID = "CancelHospitalizationReferralID";
  /// <summary>
  /// Имя поля: Дата отмены
  /// </summary>
  public const string aDateCancel = "DateCancel";
  /// <summary>
  /// Имя поля: Описание
  /// </summary>
  public const string aDescr = "Descr";
  /// <summary>
  /// Имя поля: Причина отмены 
  /// </summary>
  public const string chReasonCancel = "ReasonCancel";
  /// <summary>
  /// Имя поля: Источник отмены
  /// </summary>
  public const string chCancellationSource = "CancellationSource";
  // Properties

  /// <summary>
  /// Поле объекта: CancelHospitalizationReferralID
  /// </summary>
  public PriteTra.Common.Fields.GuidField
    CancelHospitalizationReferralID
  {
    // Identifier of the cancellation, held as a GuidField under aCancelHospitalizationReferralID.
    get { return ((PriteTra.Common.Fields.GuidField)(base.Fields[aCancelHospitalizationReferralID])); }
  }
  /// <summary>
  /// Поле объекта: Дата отмены
  /// </summary>
  public PriteTra.Common.Fields.DateTimeField
    DateCancel
  {
    get { return ((PriteTra.Common.Fields.DateTimeField)(base.Fields[aDateCancel])); }
  }
  /// <summary>
  /// Поле объекта: Описание
  /// </summary>
  public PriteTra.Common.Fields.StringField
    Descr
  {
    get { return ((PriteTra.Common.Fields.StringField)(base.Fields[aDescr])); }
  }
  /// <summary>
  /// Поле объекта: Причина отмены 
  /// </summary>
  public PriteTra.Common.Fields.ChoiceField
    ReasonCancel
  {
    // Holds one of the _ReasonCancel codes, 0 to 7. Descr keeps any free text beside it.
    get { return ((PriteTra.Common.Fields.ChoiceField)(base.Fields[chReasonCancel])); }
  }
  /// <summary>
  /// Поле объекта: Источник отмены
  /// </summary>
  public PriteTra.Common.Fields.ChoiceField
    CancellationSource
  {
    // Holds one of the _CancellationSource codes, 0 to 3. Unlike CANCEL_DIAGNOSTICS, this class
    // sets no default for it in Initialize.
    get { return ((PriteTra.Common.Fields.ChoiceField)(base.Fields[chCancellationSource])); }
  }
  // References

  /// <summary>
  /// Имя связи с сервером: Users
  /// </summary>
  public const string pUsers = "Users";
  /// <summary>
  /// Имя связи с сервером: HospitalizationReferral
  /// </summary>
  public const string pHospitalizationReferral = "HospitalizationReferral";
  /// <summary>
  /// Имя связи с сервером: EvvevikHospitalizationReferral
  /// </summary>
  public const string pEvvevikHospitalizationReferral = "EvvevikHospitalizationReferral";
  /// <summary>
  /// Имя связи с сервером: Post
  /// </summary>
  public const string pPost = "Post";
  /// <summary>
  /// Поле объекта: Users
  /// </summary>
  public USERS
    Users
  {
    // Reference fields keep the linked object in Value. The getter casts that object, so a null
    // link comes back as null, and the setter replaces the link.
    get { return ((USERS)(base.Fields[pUsers].Value)); }
    set { base.Fields[pUsers].Value = value; }
  }
  /// <summary>
  /// Поле объекта: HospitalizationReferral
  /// </summary>
  public HOSPITALIZATION_REFERRAL
    HospitalizationReferral
  {
    // The cancelled referral. EvvevikHospitalizationReferral is a separate link of its own type, so
    // setting one does not set the other.
    get { return ((HOSPITALIZATION_REFERRAL)(base.Fields[pHospitalizationReferral].Value)); }
    set { base.Fields[pHospitalizationReferral].Value = value; }
  }
  /// <summary>
  /// Поле объекта: EvvevikHospitalizationReferral
  /// </summary>
  public EVVEVIK_HOSPITALIZATION_REFERRAL
    EvvevikHospitalizationReferral
  {
    get { return ((EVVEVIK_HOSPITALIZATION_REFERRAL)(base.Fields[pEvvevikHospitalizationReferral].Value)); }
    set { base.Fields[pEvvevikHospitalizationReferral].Value = value; }
  }
  /// <summary>
  /// Поле объекта: Post
  /// </summary>
  public POST
    Post
  {
    // Filled from LocalConfiguration.CurrentPost in Initialize; a caller may assign another post
    // afterwards.
    get { return ((POST)(base.Fields[pPost].Value)); }
    set { base.Fields[pPost].Value = value; }
  }
  // Описание объекта, класса или константы БД.

  /// <summary>
  /// Описание объекта, класса или константы БД.
  /// </summary>
  public const string ObjectDescription = "Отмена направления на госпитализацию";
  // Класс(объект) содержащий имя класса (объекта) в БД

  /// <summary>
  /// Класс(объект) содержащий имя класса (объекта) в БД
  /// </summary>
  public const string _Entity = "AKUZ.CANCEL_HOSPITALIZATION_REFERRAL";

		/// <summary>
		/// Binds a new object to _Entity, the class name in the database.
		/// </summary>
		public CANCEL_HOSPITALIZATION_REFERRAL() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to build an object under the current data name.
		/// </summary>
		protected CANCEL_HOSPITALIZATION_REFERRAL(System.String DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) for an existing primary key.
		/// </summary>
		protected CANCEL_HOSPITALIZATION_REFERRAL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Описание источника и назначения сериализованного потока, указанного в <paramref name="info" />.</param>
		protected CANCEL_HOSPITALIZATION_REFERRAL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
	
		/// <summary>
    /// Конструирует объект
		/// </summary>
    /// <param name="od">Описатель объекта, объекта, класса, константы или ссылочной константы</param>
    /// <param name="apartment">Ссылка на АРМ</param>
		/// <param name="pkValue">Первичный ключ</param>
		/// <returns>Объект CANCEL_HOSPITALIZATION_REFERRAL</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue)
		{
			// Returning the concrete type keeps the casts in GetInstance valid.
			return new CANCEL_HOSPITALIZATION_REFERRAL(od,apartment,pkValue);
		}
		
		/// <summary>
		/// Конструирует объект
		/// </summary>
		/// <returns>Объект CANCEL_HOSPITALIZATION_REFERRAL</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the data name of the source instance instead of _Entity.
			return new CANCEL_HOSPITALIZATION_REFERRAL(base.DataName);
		}
		
		/// <summary>
		/// Получить объект из кэша временной памяти. Если объект не найден, то будет создан новый и занесен в кэш.
		/// </summary>
		/// <param name="isNew">Должен ли быть создан новый объект, в случае, если объект не найден в кэше. Для объектов, описывающих данные справочника и объекты бизнес-процессов всегда пытаться получить объект из кэша. Если объекта нет в кэше - создать и занести в кэш. Для объектов, описывающих соединения N:M всегда требуется создавать новый объект, не помещая его в кэш
		/// </param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
		/// <returns>Новый или существующий объект</returns>
		/// <seealso cref="CANCEL_HOSPITALIZATION_REFERRAL"/>
		public static CANCEL_HOSPITALIZATION_REFERRAL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		  // A null apartment means the user's desktop; otherwise the apartment's own store is
		  // used. The cast throws InvalidCastException if the cached object is of another type.
		  if (apartment == null)
		    return ((CANCEL_HOSPITALIZATION_REFERRAL)(GetInstance(_Entity, isNew)));
		  else
				return ((CANCEL_HOSPITALIZATION_REFERRAL)(apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Получить уже созданный экземпляр представителя класса из кэша по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Ссылка на АРМ (рабочий стол) пользователя. Если null - подразумевается, что это рабочий стол пользователя. В случае, если объект хранится в бизнес-процессе, необходимо использовать правильное ссылку на АРМ (для бизнес-объектов каждый сценарий хранит бизнес-объекты в собственной локальной памяти, а не в памяти рабочего стола)</param>
    /// <returns>Созданный объект, null - если по первичному ключу объекта найти не удалось</returns>
    /// <remarks>Объект не создается в БД</remarks>
		/// <seealso cref="CANCEL_HOSPITALIZATION_REFERRAL"/>
		public static new CANCEL_HOSPITALIZATION_REFERRAL GetInstance(System.Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		  // Returns null when the key is not found; the cast leaves null as it is.
		  if (apartment == null)
  			return ((CANCEL_HOSPITALIZATION_REFERRAL)(GetInstance(_Entity, primaryKey)));
  		else
  		  return ((CANCEL_HOSPITALIZATION_REFERRAL)(apartment.GetInstance(_Entity, primaryKey)));
		}
		

		/// <summary>
		/// No InternalValidate or GetRequiredAttributes override here, so this class itself adds no
		/// check on the cancellation date or reason.
		/// </summary>
		protected override void Initialize()
		{
			// Base initialisation first, then the post of the current workplace as the default.
			base.Initialize();
		  // Инициализировать значением по умолчанию
			Post = LocalConfiguration.CurrentPost;
		}

		/// <summary>
		/// Шаг пути: CancelHospitalizationReferralID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCancelHospitalizationReferralID = new PriteTra.Expression.StepString(aCancelHospitalizationReferralID);
		/// <summary>
		/// Шаг пути: Дата отмены
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDateCancel = new PriteTra.Expression.StepString(aDateCancel);
		/// <summary>
		/// Шаг пути: Описание
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDescr = new PriteTra.Expression.StepString(aDescr);
		/// <summary>
		/// Шаг пути: Причина отмены
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichReasonCancel = new PriteTra.Expression.StepString(chReasonCancel);
		/// <summary>
		/// Шаг пути: Источник отмены
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichCancellationSource = new PriteTra.Expression.StepString(chCancellationSource);
		/// <summary>
		/// Шаг пути: Users
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString(pUsers);
		/// <summary>
		/// Шаг пути: HospitalizationReferral
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipHospitalizationReferral = new PriteTra.Expression.StepString(pHospitalizationReferral);
		/// <summary>
		/// Шаг пути: EvvevikHospitalizationReferral
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipEvvevikHospitalizationReferral = new PriteTra.Expression.StepString(pEvvevikHospitalizationReferral);
		/// <summary>
		/// Шаг пути: Post
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost);
		
		
		/// <summary>
		/// Класс, определяющий список значений и значения констант-кодов для ChoiceList полей "Источник отмены".
		/// </summary>
		/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.CancellationSource</remarks>
		public static class _CancellationSource
		{
			/// <summary>
			/// В отделении
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.CancellationSource:0</remarks>
			public const int _0 = 0;
			/// <summary>
			/// В вакцинно-иммунологическом отделении
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.CancellationSource:1</remarks>
			public const int _1 = 1;
			/// <summary>
			/// В приемное отделение
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.CancellationSource:2</remarks>
			public const int _2 = 2;
      /// <summary>
			/// В реанимационное отделения
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.CancellationSource:3</remarks>
			public const int _3 = 3;
		}	

		/// <summary>
		/// Named codes of CancellationSource as the client sets them.
		/// </summary>
		public enum CancellationSourceEnum
		{
			/// <summary>Cancelled from the referral form: 1, the code the other client forms that cancel a referral write.</summary>
			ByDirection = _CancellationSource._1
		}
		
		/// <summary>
		/// Класс, определяющий список значений и значения констант-кодов для ChoiceList полей "Причина отмены ".
		/// </summary>
		/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel</remarks>
		public static class _ReasonCancel
		{
			/// <summary>
			/// Обратился сам
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel:0</remarks>
			public const int _0 = 0;
			/// <summary>
			/// Вызвать не смог
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel:1</remarks>
			public const int _1 = 1;
			/// <summary>
			/// Ошибочно
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel:2</remarks>
			public const int _2 = 2;
			/// <summary>
			/// Смерть
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel:3</remarks>
			public const int _3 = 3;
      /// <summary>
			/// Ошибочно
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel:4</remarks>
			public const int _4 = 4;  
      /// <summary>
			/// Был в прошлом году
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel:5</remarks>
			public const int _5 = 5;  
      /// <summary>
			/// Сел по данным , был введен ранее
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel:6</remarks>
			public const int _6 = 6;  
      /// <summary>
			/// На Госпитальном осмотре не обследован
			/// </summary>
			/// <remarks>URL: PELVETEC.CANCEL_HOSPITALIZATION_REFERRAL.ReasonCancel:7</remarks>
			public const int _7 = 7;  
		}			
	}
}
