namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using VCLib.Entities;
	using System.Runtime.Serialization;

	/// <summary>
	/// Связка между ресурсом и точкой обмена
	/// <img src="/chm/AKUZ.RESOURCE_EXCHANGE_POINT_LINK.png" alt="Интерфейсы объекта AKUZ.RESOURCE_EXCHANGE_POINT_LINK">
	/// </summary>
	[Serializable()]
	public class RESOURCE_EXCHANGE_POINT_LINK : AKUZDataObject
	{

		#region Поля

	
		/// <summary>
		/// 
		/// Системное имя поля "ResourceExchangePointLinkID" (ResourceExchangePointLinkID)
		/// </summary>
		public const string aResourceExchangePointLinkID  = "ResourceExchangePointLinkID";

		/// <summary>	Объект-представление для поля ResourceExchangePointLinkID </summary>	
		public GuidField ResourceExchangePointLinkID => (GuidField) Fields[aResourceExchangePointLinkID];

		#endregion

		#region Сопоставления

		
		/// <summary>
		/// 
		/// Системное имя параметра связи "Ресурс" (Resource)
		/// </summary>
		public const string pResource  = "Resource";

		/// <summary>	Объект связи Resource </summary>
		public RESOURCE Resource
		{
			// The stored value is cast straight to RESOURCE. Any other type in the field throws
			// InvalidCastException, and null passes through as null.
			get => (RESOURCE) Fields[pResource].Value;
			// The resource is written as given. Nothing here checks that the link also has an
			// exchange point.
			set => Fields[pResource].Value = value;
		}
		
		/// <summary>
		/// 
		/// Системное имя параметра связи "Точка обмена" (PointExchangeClinicaldocument)
		/// </summary>
		public const string pPointExchangeClinicaldocument  = "PointExchangeClinicaldocument";

		/// <summary>	Объект связи PointExchangeClinicaldocument </summary>
		public POINT_EXCHANGE_CLINICALDOCUMENT PointExchangeClinicaldocument
		{
			// The stored value is cast straight to POINT_EXCHANGE_CLINICALDOCUMENT. A mismatched
			// type throws, and null comes back as null.
			get => (POINT_EXCHANGE_CLINICALDOCUMENT) Fields[pPointExchangeClinicaldocument].Value;
			// The point is written as given, with no null check in this property.
			set => Fields[pPointExchangeClinicaldocument].Value = value;
		}

		#endregion

		#region Технические поля

		/// <summary>
		/// Описание сущности "Связка между ресурсом и точкой обмена"
		/// </summary>
		public const string ObjectDescription = "Связка между ресурсом и точкой обмена";
		/// <summary>
		/// Имя сущности "AKUZ.RESOURCE_EXCHANGE_POINT_LINK" для конструктора
		/// </summary>
		public const string _Entity = "AKUZ.RESOURCE_EXCHANGE_POINT_LINK";

		#endregion
	
		
		#region Конструкторы

		/// <summary>
		/// Создание временного объекта
		/// </summary>
		public RESOURCE_EXCHANGE_POINT_LINK() : base("AKUZ.RESOURCE_EXCHANGE_POINT_LINK") {}
		
		/// <summary>
		/// Создание клона объекта
		/// </summary>
		protected RESOURCE_EXCHANGE_POINT_LINK(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для загрузки объекта из базы данных
		/// </summary>
		protected RESOURCE_EXCHANGE_POINT_LINK(IObjectDescription od, Apartment apartment, object pkValue) 
			: base (od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected RESOURCE_EXCHANGE_POINT_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
      
		/// <summary>
		/// Метод для создания объектов типа RESOURCE_EXCHANGE_POINT_LINK
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this to load a stored link. It must return this concrete type, or
			// the casts in GetInstance fail.
			return new RESOURCE_EXCHANGE_POINT_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод для создания нового временного объекта типа RESOURCE_EXCHANGE_POINT_LINK
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on, so the copy keeps its source's entity name.
			return new RESOURCE_EXCHANGE_POINT_LINK(this.DataName);
		}
      
		#endregion
	
		#region Статические методы

		/// <summary>
		/// Получить экземпляр объекта RESOURCE_EXCHANGE_POINT_LINK
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть первый</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static RESOURCE_EXCHANGE_POINT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the shared BaseObject path is used; with one, the doc comment
			// above says nothing is cached. A call with no arguments creates a new link.
			if (apartment == null)
				return (RESOURCE_EXCHANGE_POINT_LINK) BaseObject.GetInstance(_Entity, isNew);
			else
				return (RESOURCE_EXCHANGE_POINT_LINK) apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Получить экземпляр объекта RESOURCE_EXCHANGE_POINT_LINK
		/// </summary>
		/// <param name="primaryKey">Первичный ключ сущности.</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static RESOURCE_EXCHANGE_POINT_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed as object selects this overload, while a bool-typed argument selects
			// isNew.
			if (apartment == null)
				return (RESOURCE_EXCHANGE_POINT_LINK) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (RESOURCE_EXCHANGE_POINT_LINK) apartment.GetInstance(_Entity, primaryKey);
		}
    
		#endregion
	
		#region Шаги

		/// <summary>
		/// Шаг к полю ResourceExchangePointLinkID
		/// </summary>	
		public static readonly StepString siaResourceExchangePointLinkID = new StepString("ResourceExchangePointLinkID");
		/// <summary>
		/// Связь к параметру Resource
		/// </summary>	
		public static readonly StepString sipResource = new StepString("Resource");
		/// <summary>
		/// Связь к параметру PointExchangeClinicaldocument
		/// </summary>	
		public static readonly StepString sipPointExchangeClinicaldocument = new StepString("PointExchangeClinicaldocument");

		#endregion
	}
}
