namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Common.UI;
	using PriteTra.Expression;

		
	/// <summary>
	/// Класс для работы с объектом 'AKUZ.MKB_GROUP_COTPROFILE'. <para/>
	/// Рекомендации по использованию: <para/>
	/// - для получения экземпляра объекта предпочтительнее вызывать статический метод <see cref="GetInstance()">GetInstance</see>, 
	/// так как он позволяет указать контекст выполнения и таким образом гарантирует правильность поведения бизнес-логики объекта (для случая, 
	/// если требуется получить экземпляр объекта, который будет использоваться только для чтения данных заранее вызывайте метод
	/// <see cref="GetInstance(System.Boolean, PriteTra.Common.Apartment)">GetInstance</see> с параметром isNew = false; <para/>
	/// - добавляйте в эти классы необходимую бизнес-логику, но будьте при этом осторожны: в ряде случаев это может файлы объектов при обновлениях.
	/// В случаях, когда есть возможность переопределения бизнес-логики, для вставки своих методов не стоит изменять объект, лучше создать унаследованный
	/// класс на основе этого объекта и использовать методы и свойства уже в нем;
	/// - переопределяйте метод <see cref="BaseObject.BeforeUpdate()">BeforeUpdate</see> для реализации проверки прав на обновление объекта. Вы можете использовать
	/// безопасность, определенную на уровне объекта, используя вызов integraObject.Method.IsAccessible, с ее помощью можно одинаково проверять доступ к объектам и методам (например
	/// CostCentre.Print.IsAccessible).
	/// </summary>				
	[Serializable]
	public class MKB_GROUP_COTPROFILE : AKUZDataObject
	{
		#region Константные значения
		#region aMkbGroupCotprofileID
		/// <summary>
		/// Имя свойства для доступа к полю 'MkbGroupCotprofileID' данных объекта (ID).
		/// </summary>
		public const string aMkbGroupCotprofileID = "MkbGroupCotprofileID";
		#endregion
		#region pMkbGroupMapping
		/// <summary>
		/// Имя свойства для доступа к полю-ссылке 'MkbGroupMapping' связанного объекта (Группа диагноза).
		/// </summary>
		public const string pMkbGroupMapping = "MkbGroupMapping";
		#endregion
		#region pSexSpecialization
		/// <summary>
		/// Имя свойства для доступа к полю-ссылке 'SexSpecialization' связанного объекта (Пол).
		/// </summary>
		public const string pSexSpecialization = "SexSpecialization";
		#endregion
		#region pAgeGroup
		/// <summary>
		/// Имя свойства для доступа к полю-ссылке 'AgeGroup' связанного объекта (Возрастная группа).
		/// </summary>
		public const string pAgeGroup = "AgeGroup";
		#endregion
		#region pStructureBed
		/// <summary>
		/// Имя свойства для доступа к полю-ссылке 'StructureBed' связанного объекта (Профиль койки).
		/// </summary>
		public const string pStructureBed = "StructureBed";
		#endregion
		#region ObjectDescription
		/// <summary>
		/// Имя объекта "Соответствие профиля койки заболеванию".
		/// </summary>
		public const string ObjectDescription = "Соответствие профиля койки заболеванию";
		#endregion
		#endregion
		
		#region _Entity - имя объекта в правилах безопасности
		/// <summary>
		/// Имя объекта в правилах безопасности. 
		/// </summary>
		public const string _Entity = "AKUZ.MKB_GROUP_COTPROFILE";
		#endregion
		
		#region PresentationSteps
		#region SIaMkbGroupCotprofileID
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MkbGroupCotprofileID' данных объекта.
		/// </summary>
		public static readonly StepString siaMkbGroupCotprofileID = new StepString(aMkbGroupCotprofileID);
		#endregion
		
		#region SIpMkbGroupMapping
		/// <summary>
		/// Шаг выражения, соответствующий полю-ссылке 'MkbGroupMapping' связанного объекта.
		/// </summary>
		public static readonly StepString sipMkbGroupMapping = new StepString(pMkbGroupMapping);
		#endregion
		
		#region SIpSexSpecialization
		/// <summary>
		/// Шаг выражения, соответствующий полю-ссылке 'SexSpecialization' связанного объекта.
		/// </summary>
		public static readonly StepString sipSexSpecialization = new StepString(pSexSpecialization);
		#endregion
		
		#region SIpAgeGroup
		/// <summary>
		/// Шаг выражения, соответствующий полю-ссылке 'AgeGroup' связанного объекта.
		/// </summary>
		public static readonly StepString sipAgeGroup = new StepString(pAgeGroup);
		#endregion
		
		#region SIpStructureBed
		/// <summary>
		/// Шаг выражения, соответствующий полю-ссылке 'StructureBed' связанного объекта.
		/// </summary>
		public static readonly StepString sipStructureBed = new StepString(pStructureBed);
		#endregion
		
		#endregion
		
		#region .ctor
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public MKB_GROUP_COTPROFILE() : base(_Entity) {}

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_COTPROFILE(string DataName) : base(DataName) {}
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_COTPROFILE(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_COTPROFILE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region KernelGetObject method
		/// <summary>
		/// Метод используется для создания дочерних объектов по первичному ключу. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Окружение.</param>
		/// <param name="pkValue">Первичный ключ.</param>
		/// <returns>Бизнес-объект типа MKB_GROUP_COTPROFILE.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		  // Records loaded by key get this type. A derived class must override again to be
		  // returned instead.
		  return new MKB_GROUP_COTPROFILE(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод используется для создания дочерних объектов по умолчанию. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>  
		/// <returns>Бизнес-объект типа MKB_GROUP_COTPROFILE.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName so the default object uses the same description.
			return new MKB_GROUP_COTPROFILE(DataName);
		}
		#endregion
		#region Поля
    #region MkbGroupCotprofileID
    /// <summary>
		/// ID.
		/// </summary>
		public GuidField MkbGroupCotprofileID
		{
			get
			{
				// The name and Guid type must match the data description, or the cast throws on
				// first access.
				return (GuidField) Fields[aMkbGroupCotprofileID];
			}
		}
		#endregion
		#endregion
		#region Ссылки
		#region MkbGroupMapping
    /// <summary>
		/// Группа диагноза.
		/// </summary>
		public 
	  MKB_GROUP_MAPPING MkbGroupMapping
		{
			get
			{
				// The diagnosis group this bed-profile row belongs to; MKB_GROUP_MAPPING is the
				// referenced type. A null Value comes back as null.
				return ((MKB_GROUP_MAPPING) Fields[pMkbGroupMapping].Value);
			}
			set
			{
				 // Written straight into the field, with no check here.
				 Fields[pMkbGroupMapping].Value = value;
			}

		}
		#endregion
		#region SexSpecialization
    /// <summary>
		/// Пол.
		/// </summary>
		public 
	  SEX_SPECIALIZATION SexSpecialization
		{
			get
			{
				// Sex here is a reference to a SEX_SPECIALIZATION record, not a choice value. The
				// 1/2 codes of MES_MKB_LINK._Sex do not apply.
				return ((SEX_SPECIALIZATION) Fields[pSexSpecialization].Value);
			}
			set
			{
				 Fields[pSexSpecialization].Value = value;
			}

		}
		#endregion
		#region AgeGroup
    /// <summary>
		/// Возрастная группа.
		/// </summary>
		public 
	  AGE_GROUP AgeGroup
		{
			get
			{
				// Age is likewise a reference to an AGE_GROUP record, not one of the
				// MES_MKB_LINK._Age codes. An unset reference reads as null.
				return ((AGE_GROUP) Fields[pAgeGroup].Value);
			}
			set
			{
				 Fields[pAgeGroup].Value = value;
			}

		}
		#endregion
		#region StructureBed
    /// <summary>
		/// Профиль койки.
		/// </summary>
		public 
	  STRUCTURE_BED StructureBed
		{
			get
			{
				// The bed profile is what separates this class from MKB_GROUP_SPECIALITY, which
				// has a SPECIALITY reference in its place. A null Value reads as null.
				return ((STRUCTURE_BED) Fields[pStructureBed].Value);
			}
			set
			{
				 Fields[pStructureBed].Value = value;
			}

		}
		#endregion
		#endregion
		#region Child lists
		#endregion
		#region Другие свойства
		#endregion
        #region Методы
		#region GetInstance
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом по умолчанию (этот ключ указывается в конфигурационном файле). 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <returns>Экземпляр типа MKB_GROUP_COTPROFILE</returns>
		public static MKB_GROUP_COTPROFILE GetInstance(bool isNew=true, Apartment apartment = null)
		{
      // A null apartment falls back to the static BaseObject lookup.
      if (apartment == null)
        return (MKB_GROUP_COTPROFILE)BaseObject.GetInstance(_Entity, isNew);

      // The cast throws InvalidCastException if _Entity resolves to another type.
      return (MKB_GROUP_COTPROFILE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом primaryKey. 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Окружение.</param>
		/// <returns>Экземпляр типа MKB_GROUP_COTPROFILE</returns>
		public static MKB_GROUP_COTPROFILE GetInstance(object primaryKey, Apartment apartment = null)
		{
 		  // The key is passed through unchanged.
 		  if (apartment == null)
        return (MKB_GROUP_COTPROFILE)BaseObject.GetInstance(_Entity, primaryKey);

      // Same cast rule as the isNew overload.
      return (MKB_GROUP_COTPROFILE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#endregion
	}
}
