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
	/// Класс для работы с объектом 'AKUZ.MKB_GROUP_MAPPING'. <para/>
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
	public class MKB_GROUP_MAPPING : AKUZDataObject
	{
		#region Константные значения
		#region aMkbGroupMappingID
		/// <summary>
		/// Имя свойства для доступа к полю 'MkbGroupMappingID' данных объекта (ID).
		/// </summary>
		public const string aMkbGroupMappingID = "MkbGroupMappingID";
		#endregion
		#region aName
		/// <summary>
		/// Имя свойства для доступа к полю 'Name' данных объекта (Наименование).
		/// </summary>
		public const string aName = "Name";
		#endregion
		#region aStartGroupName
		/// <summary>
		/// Имя свойства для доступа к полю 'StartGroupName' данных объекта (Начальное значение).
		/// </summary>
		public const string aStartGroupName = "StartGroupName";
		#endregion
		#region aEndGroupName
		/// <summary>
		/// Имя свойства для доступа к полю 'EndGroupName' данных объекта (Конечное значение).
		/// </summary>
		public const string aEndGroupName = "EndGroupName";
		#endregion
		#region cMkbGroupSpecialitys
		/// <summary>
		/// Имя свойства для доступа к дочерней коллекции 'MkbGroupSpecialitys' данных объекта (Специальности).
		/// </summary>
		public const string cMkbGroupSpecialitys	= "MkbGroupSpecialitys";
		#endregion
		#region cMkbGroupCotprofiles
		/// <summary>
		/// Имя свойства для доступа к дочерней коллекции 'MkbGroupCotprofiles' данных объекта (Профиль занятости койки).
		/// </summary>
		public const string cMkbGroupCotprofiles	= "MkbGroupCotprofiles";
		#endregion		
		#region ObjectDescription
		/// <summary>
		/// Имя объекта "Группа кодов МКБ".
		/// </summary>
		public const string ObjectDescription = "Группа кодов МКБ";
		#endregion
		#endregion
		
		#region _Entity - имя объекта в правилах безопасности
		/// <summary>
		/// Имя объекта в правилах безопасности. 
		/// </summary>
		public const string _Entity = "AKUZ.MKB_GROUP_MAPPING";
		#endregion
		
		#region PresentationSteps
		#region SIaMkbGroupMappingID
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MkbGroupMappingID' данных объекта.
		/// </summary>
		public static readonly StepString siaMkbGroupMappingID = new StepString(aMkbGroupMappingID);
		#endregion
		
		#region SIaName
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Name' данных объекта.
		/// </summary>
		public static readonly StepString siaName = new StepString(aName);
		#endregion
		
		#region SIaStartGroupName
		/// <summary>
		/// Шаг выражения, соответствующий полю 'StartGroupName' данных объекта.
		/// </summary>
		public static readonly StepString siaStartGroupName = new StepString(aStartGroupName);
		#endregion
		
		#region SIaEndGroupName
		/// <summary>
		/// Шаг выражения, соответствующий полю 'EndGroupName' данных объекта.
		/// </summary>
		public static readonly StepString siaEndGroupName = new StepString(aEndGroupName);
		#endregion
		
		#region SIcMkbGroupSpecialitys
		/// <summary>
		/// Шаг выражения, соответствующий дочерней 'MkbGroupSpecialitys' коллекции данных объекта.
		/// </summary>
		public static readonly StepString sicMkbGroupSpecialitys = new StepString(cMkbGroupSpecialitys);
		#endregion
		
		#region SIcMkbGroupCotprofiles
		/// <summary>
		/// Шаг выражения, соответствующий дочерней 'MkbGroupCotprofiles' коллекции данных объекта.
		/// </summary>
		public static readonly StepString sicMkbGroupCotprofiles = new StepString(cMkbGroupCotprofiles);
		#endregion
		
		#endregion
		
		#region .ctor
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public MKB_GROUP_MAPPING() : base(_Entity) {}

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_MAPPING(string DataName) : base(DataName) {}
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_MAPPING(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MKB_GROUP_MAPPING(SerializationInfo info, StreamingContext context) : base(info, context) { }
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
		/// <returns>Бизнес-объект типа MKB_GROUP_MAPPING.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		  // Groups loaded by key get this type. A derived class must override again to keep its
		  // own logic.
		  return new MKB_GROUP_MAPPING(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод используется для создания дочерних объектов по умолчанию. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>  
		/// <returns>Бизнес-объект типа MKB_GROUP_MAPPING.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Reuses DataName so a default object shares this instance's description.
			return new MKB_GROUP_MAPPING(DataName);
		}
		#endregion
		#region Поля
    #region MkbGroupMappingID
    /// <summary>
		/// ID.
		/// </summary>
		public GuidField MkbGroupMappingID
		{
			get
			{
				// The name and Guid type must match the data description, or the cast throws.
				return (GuidField) Fields[aMkbGroupMappingID];
			}
		}
		#endregion
		#region Name
    /// <summary>
		/// Наименование.
		/// </summary>
		public StringField Name
		{
			get
			{
				return (StringField) Fields[aName];
			}
		}
		#endregion
		#region StartGroupName
    /// <summary>
		/// Начальное значение.
		/// </summary>
		public StringField StartGroupName
		{
			get
			{
				// Start and end of the group are both text. Any range test against them compares
				// strings, and this class does not order the two.
				return (StringField) Fields[aStartGroupName];
			}
		}
		#endregion
		#region EndGroupName
    /// <summary>
		/// Конечное значение.
		/// </summary>
		public StringField EndGroupName
		{
			get
			{
				// Upper bound, paired with StartGroupName.
				return (StringField) Fields[aEndGroupName];
			}
		}
		#endregion
		#endregion
		#region Ссылки
		#endregion
		#region Child lists
		#region MkbGroupSpecialitys
    /// <summary>
		/// Специальности.
		/// </summary>
		public ChildList MkbGroupSpecialitys
		{
			get
			{
				// MKB_GROUP_SPECIALITY carries an MkbGroupMapping reference of this type. The
				// cMkbGroupSpecialitys name must match the collection in the data description.
				return (ChildList) Fields[cMkbGroupSpecialitys];
			}
		}
		#endregion
		#region MkbGroupCotprofiles
    /// <summary>
		/// Профиль занятости койки.
		/// </summary>
		public ChildList MkbGroupCotprofiles
		{
			get
			{
				// MKB_GROUP_COTPROFILE also refers back through MkbGroupMapping. The collection
				// name must match the description, or the cast fails on access.
				return (ChildList) Fields[cMkbGroupCotprofiles];
			}
		}
		#endregion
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
		/// <returns>Экземпляр типа MKB_GROUP_MAPPING</returns>
		public static MKB_GROUP_MAPPING GetInstance(bool isNew=true, Apartment apartment = null)
		{
      // A null apartment falls back to the static BaseObject lookup.
      if (apartment == null)
        return (MKB_GROUP_MAPPING)BaseObject.GetInstance(_Entity, isNew);

      // The cast throws InvalidCastException if _Entity resolves to an unrelated type.
      return (MKB_GROUP_MAPPING)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом primaryKey. 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Окружение.</param>
		/// <returns>Экземпляр типа MKB_GROUP_MAPPING</returns>
		public static MKB_GROUP_MAPPING GetInstance(object primaryKey, Apartment apartment = null)
		{
 		  // The key is passed through as given.
 		  if (apartment == null)
        return (MKB_GROUP_MAPPING)BaseObject.GetInstance(_Entity, primaryKey);

      // Same cast rule as the isNew overload.
      return (MKB_GROUP_MAPPING)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#endregion
	}
}
