using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using STOR.Entities;

namespace AKUZ.Entities
{
	/// <summary><para>Направление на лабораторный анализ</para><para></para></summary>
	[Serializable]
	public class CDA_SECTION_LABORATORY_ROUTE : AKUZDataObject
	{
		/// <summary>
		/// Название атрибута 'Дата направления' RouteDate типа Date
		/// </summary>
		public const string aRouteDate = "RouteDate";
		/// <summary>
		/// Название атрибута 'Номер направления' RouteNumber типа String
		/// </summary>
		public const string aRouteNumber = "RouteNumber";
		/// <summary>
		/// Название атрибута 'Дата оказания услуги' PickUpDate типа Date
		/// </summary>
		public const string aPickUpDate = "PickUpDate";
		/// <summary>
		/// Название атрибута 'Идентификатор' CdaSectionLaboratoryRouteID типа Guid
		/// </summary>
		public const string aCdaSectionLaboratoryRouteID = "CdaSectionLaboratoryRouteID";

		/// <summary>
		/// Название связи 'Подразделение, выдавшее направление' Post с сущностью 'Post'
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// Название связи 'Пост оказания услуги' PickUpPost с сущностью 'Post'
		/// </summary>
		public const string pPickUpPost = "PickUpPost";
		/// <summary>
		/// Название связи 'Протокол проведения лабораторного исследования, подтвердивший оказание услуги' CdaLaboratoryProtocol с сущностью 'CDA_LABORATORY_PROTOCOL'
		/// </summary>
		public const string pCdaLaboratoryProtocol = "CdaLaboratoryProtocol";

		/// <summary>
		/// Имя коллекции 'Лабораторные исследования' с сущностью 'CDA_LABORATORY_ROUTE_PARAMETER'
		/// </summary>
		public const string cLabParameter = "LabParameter";

		/// <summary>
		/// Название сущности
		/// </summary>
		public const string ObjectDescription = "Направление на лабораторный анализ";
		/// <summary>
		/// Технологический идентификатор сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LABORATORY_ROUTE";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_SECTION_LABORATORY_ROUTE()
			: base("AKUZ.CDA_SECTION_LABORATORY_ROUTE")
		{ }

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName">Идентификатор сущности</param>
		protected CDA_SECTION_LABORATORY_ROUTE(string DataName) : base(DataName) { }


		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od">Описание сущности содержащее состав полей и связей</param>
		/// <param name="apartment">Контейнер с уже загруженными объектами - для объекта будут 
		/// сформированы ссылки на связанные объекты в этом контейнере при помощи которых
		/// можно перемещаться по объектной модели</param>
		/// <param name="pkValue">Значение первичного ключа извлекаемого объекта</param>
		protected CDA_SECTION_LABORATORY_ROUTE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="info">ISerializable info</param>
		/// <param name="context">ISerializable context</param>
		protected CDA_SECTION_LABORATORY_ROUTE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }

		#region Наборы данных

		#endregion

		/// <summary>
		/// Kernel factory for a loaded record. It must return this concrete type, because both
		/// GetInstance overloads cast the result to CDA_SECTION_LABORATORY_ROUTE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LABORATORY_ROUTE(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName on, so the new empty instance keeps this instance's entity
		/// identifier rather than the fixed one used by the public constructor.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_LABORATORY_ROUTE(DataName);
		}

		#region Свойства доступа к полям

		/// <summary>
		/// Дата направления
		/// </summary>
		public DateTimeField RouteDate
		{
			get { return (DateTimeField)Fields[aRouteDate]; }
		}

		/// <summary>
		/// Номер направления
		/// </summary>
		public StringField RouteNumber
		{
			get { return (StringField)Fields[aRouteNumber]; }
		}

		/// <summary>
		/// Дата оказания услуги
		/// </summary>
		public DateTimeField PickUpDate
		{
			get { return (DateTimeField)Fields[aPickUpDate]; }
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaSectionLaboratoryRouteID
		{
			get { return (GuidField)Fields[aCdaSectionLaboratoryRouteID]; }
		}

#endregion

#region Свойства доступа к связям

		/// <summary>
		/// Подразделение, выдавшее направление
		/// </summary>
		public POST Post
		{
			// A null link value casts to null, so an unset issuing unit reads as null. A value of
			// another type throws InvalidCastException.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>
		/// Пост оказания услуги
		/// </summary>
		public POST PickUpPost
		{
			get { return (POST)Fields[pPickUpPost].Value; }
			set { Fields[pPickUpPost].Value = value; }
		}

		/// <summary>
		/// Протокол проведения лабораторного исследования, подтвердивший оказание услуги
		/// </summary>
		public CDA_LABORATORY_PROTOCOL CdaLaboratoryProtocol
		{
			// Holds the protocol that confirmed the service. A null link value reads back as null.
			get { return (CDA_LABORATORY_PROTOCOL)Fields[pCdaLaboratoryProtocol].Value; }
			set { Fields[pCdaLaboratoryProtocol].Value = value; }
		}

#endregion

#region Свойства доступа к наборам дочерних записей

		/// <summary>
		/// Лабораторные исследования
		/// </summary>
		public ChildList LabParameter
		{
			// The Count of this list decides whether child validation runs in InternalValidate.
			get { return (ChildList)Fields[cLabParameter]; }
		}

#endregion

		/// <summary>
		/// Получение экземпляра объекта класса CDA_SECTION_LABORATORY_ROUTE
		/// </summary>
		/// <param name="isNew">true - создание нового объекта, false - загрузка первого объекта из базы данных</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта класса CDA_SECTION_LABORATORY_ROUTE</returns>
		public static new CDA_SECTION_LABORATORY_ROUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the kernel creates or loads the object on its own. With one,
			// the object is created inside that container, so its links resolve to objects already
			// loaded there.
			if (apartment == null)
				return (CDA_SECTION_LABORATORY_ROUTE)BaseObject.GetInstance(_Entity, isNew);
			
			return (CDA_SECTION_LABORATORY_ROUTE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра объекта класса CDA_SECTION_LABORATORY_ROUTE
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта класса CDA_SECTION_LABORATORY_ROUTE</returns>
		public static new CDA_SECTION_LABORATORY_ROUTE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_LABORATORY_ROUTE)BaseObject.GetInstance(_Entity, primaryKey);
			
			return (CDA_SECTION_LABORATORY_ROUTE)apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			// Base initialization runs first, so the defaults below are written last and win over
			// anything it sets.
			base.Initialize();

			// A new referral defaults to the current post as the issuing unit. PickUpPost and
			// PickUpDate get no default.
			Post = LocalConfiguration.CurrentPost;
			// Only the date part is kept: a clock reading of 14:35 stores that same day at 00:00.
			RouteDate.Value = LocalConfiguration.GetDateTime().Date;
		}

		/// <summary>
		/// Программные расширения. CDA_SECTION_LABORATORY_ROUTE
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			var pathResult = base.GetRequiredAttributes(context);
		
			// Child requirements are added only for validation; other contexts get just the base
			// list. Each LabParameter item is then checked against the required attributes of
			// CDA_LABORATORY_ROUTE_PARAMETER.
			if (context is ValidationContext) {
				pathResult.GetCollection(sicLabParameter).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_LABORATORY_ROUTE_PARAMETER", context));
			}

			return pathResult;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			var validateResult = base.InternalValidate(context);

			// An empty test list is not an error here. Child validation runs only when at least
			// one item exists.
			if (LabParameter.Count > 0) {
				Validate(context, sicLabParameter, validateResult);
			}

			return validateResult;
		}


		/// <summary>
		/// Path steps. Each string must equal the matching attribute, link or collection name
		/// above, because paths built from them address those fields by name.
		/// </summary>
		public static readonly StepString siaRouteDate = new StepString("RouteDate");
		public static readonly StepString siaRouteNumber = new StepString("RouteNumber");
		public static readonly StepString siaPickUpDate = new StepString("PickUpDate");
		public static readonly StepString siaCdaSectionLaboratoryRouteID = new StepString("CdaSectionLaboratoryRouteID");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipPickUpPost = new StepString("PickUpPost");
		public static readonly StepString sipCdaLaboratoryProtocol = new StepString("CdaLaboratoryProtocol");
		public static readonly StepString sicLabParameter = new StepString("LabParameter");
    }
}
