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
	/// Класс для работы с объектом 'AKUZ.MKB_GROUP_SPECIALITY'. <para/>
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
	public class MKB_GROUP_SPECIALITY : AKUZDataObject
	{
		#region Константные значения
		#region aMkbGroupSpecialityID
		/// <summary>
		/// Имя свойства для доступа к полю 'MkbGroupSpecialityID' данных объекта (ID).
		/// </summary>
		public const string aMkbGroupSpecialityID = "MkbGroupSpecialityID";
		#endregion
		#region pSpeciality
		/// <summary>
		/// Имя свойства для доступа к полю-ссылке 'Speciality' связанного объекта (Специальность).
		/// </summary>
		public const string pSpeciality = "Speciality";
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
		#region ObjectDescription
		/// <summary>
		/// Имя объекта "Соответствие специальности врача заболеванию".
		/// </summary>
		public const string ObjectDescription = "Соответствие специальности врача заболеванию";
		#endregion
		#endregion
		
		#region _Entity - имя объекта в правилах безопасности
		/// <summary>
		/// Имя объекта в правилах безопасности. 
		/// </summary>
		public const string _Entity = "AKUZ.MKB_GROUP_SPECIALITY";
		#endregion
		
		#region PresentationSteps
		#region SIaMkbGroupSpecialityID
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MkbGroupSpecialityID' данных объекта.
		/// </summary>
		public static readonly StepString siaMkbGroupSpecialityID = new StepString(aMkbGroupSpecialityID);
		#endregion
		
		#region SIpSpeciality
		/// <summary>
		/// Шаг выражения, соответствующий полю-ссылке 'Speciality' связанного объекта.
		/// </summary>
		public static readonly StepString sipSpeciality = new StepString(pSpeciality);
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
		
		#endregion
		
		#region .ctor
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public MKB_GROUP_SPECIALITY() : base(_Entity) {}

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_SPECIALITY(string DataName) : base(DataName) {}
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_SPECIALITY(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_SPECIALITY(SerializationInfo info, StreamingContext context) : base(info, context) { }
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
		/// <returns>Бизнес-объект типа MKB_GROUP_SPECIALITY.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		  // Rows loaded by key get this type. A derived class needs its own override to be
		  // returned instead.
		  return new MKB_GROUP_SPECIALITY(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод используется для создания дочерних объектов по умолчанию. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>  
		/// <returns>Бизнес-объект типа MKB_GROUP_SPECIALITY.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps DataName so the default object stays on the same description.
			return new MKB_GROUP_SPECIALITY(DataName);
		}
		#endregion
		#region Поля
    #region MkbGroupSpecialityID
    /// <summary>
		/// ID.
		/// </summary>
		public GuidField MkbGroupSpecialityID
		{
			get
			{
				// The name and Guid type must match the description, or the cast throws on first
				// access.
				return (GuidField) Fields[aMkbGroupSpecialityID];
			}
		}
		#endregion
		#endregion
		#region Ссылки
		#region Speciality
    /// <summary>
		/// Специальность.
		/// </summary>
		public 
	  SPECIALITY Speciality
		{
			get
			{
				// The doctor specialty this row links to a diagnosis group. An unset reference
				// reads as null.
				return ((SPECIALITY) Fields[pSpeciality].Value);
			}
			set
			{
				 Fields[pSpeciality].Value = value;
			}

		}
		#endregion
		#region MkbGroupMapping
    /// <summary>
		/// Группа диагноза.
		/// </summary>
		public 
	  MKB_GROUP_MAPPING MkbGroupMapping
		{
			get
			{
				// The owning diagnosis group, of type MKB_GROUP_MAPPING. A null Value comes back
				// as null.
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
				// A reference to a SEX_SPECIALIZATION record, not a choice code. MES_MKB_LINK._Sex
				// values do not apply.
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
				// A reference to an AGE_GROUP record, separate from the MES_MKB_LINK._Age codes.
				return ((AGE_GROUP) Fields[pAgeGroup].Value);
			}
			set
			{
				 Fields[pAgeGroup].Value = value;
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
		/// <returns>Экземпляр типа MKB_GROUP_SPECIALITY</returns>
		public static MKB_GROUP_SPECIALITY GetInstance(bool isNew=true, Apartment apartment = null)
		{
      // A null apartment means the static BaseObject lookup in the default context.
      if (apartment == null)
        return (MKB_GROUP_SPECIALITY)BaseObject.GetInstance(_Entity, isNew);

      // The cast throws InvalidCastException if _Entity resolves to another type.
      return (MKB_GROUP_SPECIALITY)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом primaryKey. 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Окружение.</param>
		/// <returns>Экземпляр типа MKB_GROUP_SPECIALITY</returns>
		public static MKB_GROUP_SPECIALITY GetInstance(object primaryKey, Apartment apartment = null)
		{
 		  // The key is passed through unchanged.
 		  if (apartment == null)
        return (MKB_GROUP_SPECIALITY)BaseObject.GetInstance(_Entity, primaryKey);

      // Same cast rule as the isNew overload.
      return (MKB_GROUP_SPECIALITY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#endregion
	}
}
