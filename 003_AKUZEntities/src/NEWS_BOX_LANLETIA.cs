using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using VCLib.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Новостная информация ФНСИ Solvivik
	/// </summary>
	[Serializable]
	public class NEWS_BOX_LANLETIA : AKUZDataObject
	{
		/// <summary>
		/// Имя поля справочника "NewsBoxID".
		/// </summary>
		public const string aNewsBoxID = "NewsBoxID";
		
		/// <summary>
		/// Имя поля справочника "DateCreate".
		/// </summary>
		public const string aDateCreate = "DateCreate";
		
		/// <summary>
		/// Имя поля справочника "Description".
		/// </summary>
		public const string aDescription = "Description";
		
		/// <summary>
		/// Имя поля справочника "Pinned".
		/// </summary>
		public const string aPinned = "Pinned";
		
		/// <summary>
		/// Имя поля справочника "Readed".
		/// </summary>
		public const string aReaded = "Readed";
		
		/// <summary>
		/// Имя поля справочника "Html".
		/// </summary>
		public const string aHtml = "Html";
		
		/// <summary>
		/// Имя поля ссылки "Recipient".
		/// </summary>
		public const string pRecipient = "Recipient";
		
		/// <summary>
		/// Краткое описание объекта.
		/// </summary>
		public const string ObjectDescription = "Новостная информация ФНСИ Solvivik";
		
		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public new const string _Entity = "AKUZ.NEWS_BOX_LANLETIA";
		
		/// <summary>
		/// Создает новый объект.
		/// </summary>
		public NEWS_BOX_LANLETIA () : base (_Entity) {}

		/// <summary>
		/// Создает новый объект на основе дескриптора.
		/// </summary>
		protected NEWS_BOX_LANLETIA (string DataName) : base (DataName) {}

		/// <summary>
		/// Создает экземпляр сущности NEWS_BOX_LANLETIA.
		/// </summary>		
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected NEWS_BOX_LANLETIA (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		/// <summary>
		/// Десериализация экземпляра класса NEWS_BOX_LANLETIA.
		/// </summary>
		/// <param name="info">Хранилище сериализованного объекта.</param>
		/// <param name="context">Описывает источник и назначение сериализованного потока, определенного в
		/// <see cref="System.Runtime.Serialization.SerializationInfo"/>.</param>
		protected NEWS_BOX_LANLETIA (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Возвращает новый объект NEWS_BOX_LANLETIA.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		/// <returns>Новый объект NEWS_BOX_LANLETIA.</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Descriptor-based creation must return NEWS_BOX_LANLETIA, because the typed
			// GetInstance methods cast the framework's result to it.
			return new NEWS_BOX_LANLETIA (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый объект NEWS_BOX_LANLETIA.
		/// </summary>
		/// <returns>Новый объект NEWS_BOX_LANLETIA.</returns>
		protected override BaseObject KernelGetObject ()
		{
			// The new object reuses this object's DataName, not the _Entity constant.
			return new NEWS_BOX_LANLETIA (DataName);
		}
		
		/// <summary>
		/// Первичный ключ.
		/// </summary>
		public GuidField NewsBoxID
		{
			get
			{
				return (GuidField) Fields [aNewsBoxID];
			}
		}
		
		/// <summary>
		/// Дата создания события.
		/// </summary>
		public DateTimeField DateCreate
		{
			get
			{
				return (DateTimeField) Fields [aDateCreate];
			}
		}
		
		/// <summary>
		/// Описание.
		/// </summary>
		public StringField Description
		{
			get
			{
				return (StringField) Fields [aDescription];
			}
		}
		
		/// <summary>
		/// Не прочитал
		/// </summary>
		public BoolField Pinned
		{
			get
			{
				// Initialize sets Pinned to false for every new message. Readed gets no default
				// here, so it keeps whatever the base setup or the field itself starts with.
				return (BoolField) Fields [aPinned];
			}
		}
		
		/// <summary>
		/// Прочитано
		/// </summary>
		public BoolField Readed
		{
			get
			{
				return (BoolField) Fields [aReaded];
			}
		}
		
		/// <summary>
		/// Какой HTML уведомлять
		/// </summary>
		public StringField Html
		{
			get
			{
				return (StringField) Fields [aHtml];
			}
		}
		
		/// <summary>
		/// This link points to a user object and is null while no recipient is set. The setter
		/// stores the object itself in the link field.
		/// </summary>
		public VCLib.Entities.BASE_USERS Recipient
		{
			get
			{
				return (VCLib.Entities.BASE_USERS) Fields [pRecipient].Value;
			}
			set
			{
				Fields [pRecipient].Value = value;
			}
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта NEWS_BOX_LANLETIA.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static NEWS_BOX_LANLETIA GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// A null apartment creates the message in the global BaseObject scope. Otherwise the
			// apartment creates it and holds it.
			if (apartment == null)
				return (NEWS_BOX_LANLETIA) BaseObject.GetInstance (_Entity, isNew);
			else
				return (NEWS_BOX_LANLETIA) apartment.GetInstance (_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта NEWS_BOX_LANLETIA.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static NEWS_BOX_LANLETIA GetInstance (object primaryKey, Apartment apartment = null)
		{
			// This is a primary-key lookup in the selected scope. A type mismatch under _Entity
			// throws InvalidCastException, while null is returned as null.
			if (apartment == null)
				return (NEWS_BOX_LANLETIA) BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (NEWS_BOX_LANLETIA) apartment.GetInstance (_Entity, primaryKey);
		}
		
		/// <summary>
		/// Устанавливает идентификатор, представления и заполняет основные поля. 
		/// </summary>
		protected override void Initialize()
		{
			// The base setup runs before the Pinned default, so false is the value that remains
			// whatever the base assigned.
			base.Initialize();
			Pinned.Value = false;
		}
		
		/// <summary>
		/// These step paths duplicate the field-name constants as separate strings. A renamed field
		/// needs both updated, or path-based lookups no longer find it.
		/// </summary>
		public static readonly StepString
			siaNewsBoxID = new StepString ("NewsBoxID"),
			siaDateCreate = new StepString ("DateCreate"),
			siaDescription = new StepString ("Description"),
			siaPinned = new StepString ("Pinned"),
			siaReaded = new StepString ("Readed"),
			siaHtml = new StepString ("Html"),
			sipRecipient = new StepString ("Recipient");
	}
}
