using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Справочник категорий цен
	/// </summary>
	[Serializable]
	public partial class COST_CATEGORY : AKUZDataObject
    {
		#region Поля

		/// <summary>
		/// Категория цены ID
		/// </summary>
		public const string aCostCategoryID = "CostCategoryID";

		/// <summary>
		/// Наименование
		/// </summary>
		public const string aName = "Name";

		/// <summary>
		/// Описание
		/// </summary>
		public const string aDescription = "Description";

		/// <summary>
		/// Разрешения
		/// </summary>
		public const string chPermission = "Permission";

		#region Ссылки

		/// <summary>
		/// ЛПУ
		/// </summary>
		public const string pLpuMain = "LpuMain";

		#endregion

		/// <summary>
		/// Понятное имя сущности
		/// </summary>
		public const string ObjectDescription = "Справочник категорий цен";

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.COST_CATEGORY";

		#endregion
 
		#region Конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public COST_CATEGORY()
			: base(_Entity)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="DataName">Название сущности</param>
		protected COST_CATEGORY(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор используется фабричным методом
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		protected COST_CATEGORY(PriteTra.Description.IObjectDescription od
							  , PriteTra.Common.Apartment apartment
							  , object pkValue)
			: base(od, apartment, pkValue)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Информация</param>
		/// <param name="context">Контекст</param>
		protected COST_CATEGORY(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Фабричный метод для создания сущностей
		/// Используется для создания связанных объектов внутри объекта
		/// Для создания объекта извне необходимо использовать метод GetInstance
		/// </summary>
		/// <param name="od">Описатели классов плоской иерархии</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		/// <returns>Сгенерированный объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od
																, PriteTra.Common.Apartment apartment
																, object pkValue)
		{
			// Builds this exact type, so objects the framework creates for linked data keep the
			// price category type. A filled pkValue means a load from storage.
			return new COST_CATEGORY(od, apartment, pkValue);
		}

		/// <summary>
		/// Фабричный метод для создания сущностей
		/// Используется для создания связанных объектов внутри объекта
		/// Для создания объекта извне необходимо использовать метод GetInstance
		/// </summary>
		/// <returns>Сгенерированный объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes on the current DataName rather than _Entity, so the new object keeps the same
			// entity name.
			return new COST_CATEGORY(DataName);
		} 

		#endregion
	
		#region Свойства

		/// <summary>
		/// Категория цены ID
		/// </summary>
		public GuidField CostCategoryID
		{
			// The as-cast yields null instead of throwing if the field under this name is not a
			// GuidField.
			get { return this.Fields[aCostCategoryID] as GuidField; }
		}

		/// <summary>
		/// Наименование
		/// </summary>
		public StringField Name
		{
			get { return this.Fields[aName] as StringField; }
		}

		/// <summary>
		/// Описание
		/// </summary>
		public StringField Description
		{
			get { return this.Fields[aDescription] as StringField; }
		}

		/// <summary>
		/// Разрешения
		/// </summary>
		public ChoiceField Permission
		{
			// Takes the values named in _Permission: 2 for price and 4 for discount.
			get { return this.Fields[chPermission] as ChoiceField; }
		}

		#region Ссылки

		/// <summary>
		/// ЛПУ
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// Direct cast: null passes through as null, but a value of another type throws
			// InvalidCastException.
			get { return (LPU_MAIN)this.Fields[pLpuMain].Value;}
			set { this.Fields[pLpuMain].Value = value;}
		}

		#endregion

		#endregion
		
		#region Методы

		/// <summary>
		/// Создает экземпляр Справочник категорий цен
		/// </summary>
		/// <param name="isNew">Если true, то объект создается новый. Иначе создается объект соответствующий критерию. Для выборки выставить false</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new COST_CATEGORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment a new one is created, so objects from separate calls without one
			// never share an apartment.
			if (apartment == null)
			{
				// A call with no arguments resolves to this overload and yields a new category
				// with Permission set to 0.
				return (COST_CATEGORY)BaseObject.GetInstance(_Entity, isNew);
			}
			
			return (COST_CATEGORY)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр Справочник категорий ценd
		/// </summary>
		/// <param name="primaryKey">Первичный ключ. Если указан критерий выборки, указывается null</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new COST_CATEGORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				// A null primaryKey means selection by criterion rather than by key.
				return (COST_CATEGORY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			
			return (COST_CATEGORY)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Инициализация полей объекта значениями по умолчанию
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults run first, so the value set below replaces any base value.
			base.Initialize();
			
			// Starts at 0, which equals neither _Permission._2 (price) nor _Permission._4
			// (discount). A new category is therefore marked for neither until a value is set.
			this.Permission.Value = 0;
		}

		#endregion

		#region Степы

		/// <summary>
		/// Категория цены ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCostCategoryID = new PriteTra.Expression.StepString(@"CostCategoryID");

		/// <summary>
		/// Наименование
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(@"Name");

		/// <summary>
		/// Описание
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDescription = new PriteTra.Expression.StepString(@"Description");

		/// <summary>
		/// Разрешения
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichPermission = new PriteTra.Expression.StepString(@"Permission");

		#region Ссылки

		/// <summary>
		/// ЛПУ
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString(@"LpuMain");

		#endregion
		#region Enums

		/// <summary>
		/// Статические константы для разрешений
		/// </summary>
		public static class _Permission
		{
			/// <summary>
			/// Категория цены разрешена для цены
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Категория цены разрешена для скидки
			/// </summary>
			public const int _4 = 4;
		}
		#endregion
		#endregion
	}
}
