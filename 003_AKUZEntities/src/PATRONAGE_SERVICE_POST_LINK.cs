using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using FIAS.Entities;

namespace AKUZ.Entities
{
#region Entity AKUZ.PATRONAGE_SERVICE_POST_LINK
	/// <summary>Наименование паспорта объекта:
	/// Связка между патронажной службой и врачём
	/// </summary>
	[Serializable]
	public partial class PATRONAGE_SERVICE_POST_LINK : AKUZDataObject
	{
		/// <summary>Указывает на имя логического объекта (Entity)</summary>
		public const string _Entity = "AKUZ.PATRONAGE_SERVICE_POST_LINK";


		/// <summary>
		/// Конструктор, создает экземпляр класса из полей БД
		/// </summary>
		public PATRONAGE_SERVICE_POST_LINK()
			: base("AKUZ.PATRONAGE_SERVICE_POST_LINK")
		{
		}

		/// <summary>
		/// Конструктор, создает экземпляр класса из полей Паспорта объекта
		/// </summary>
		protected PATRONAGE_SERVICE_POST_LINK(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PATRONAGE_SERVICE_POST_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PATRONAGE_SERVICE_POST_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
}

		/// <summary>
		/// Защищенный конструктор, позволяет задать параметры доступа к объекту
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			// Returns this concrete type, so that objects the framework creates for the entity can
			// be cast to PATRONAGE_SERVICE_POST_LINK.
			return new PATRONAGE_SERVICE_POST_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Защищенный конструктор, используется для создания экземпляра класса нужного типа
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the same DataName, so the new object is tied to the same entity name.
			return new PATRONAGE_SERVICE_POST_LINK(DataName);
		}


		// INCLUDES FIELDS
		/// <summary>Указывает на атрибут: PatronageServicePostLinkID</summary>
		public const string aPatronageServicePostLinkID = "PatronageServicePostLinkID";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public GuidField PatronageServicePostLinkID
		{
			// The key string must match the attribute name in the object description. The cast
			// throws InvalidCastException if the attribute is not a Guid field.
			get { return (GuidField)Fields[aPatronageServicePostLinkID]; }
		}

			// INCLUDES REFERENCES
		/// <summary>Указывает на связь: Post</summary>
		public const string pPost = "Post";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public POST Post
		{
			// Returns the linked post. A null field Value yields null.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}


		/// <summary>Указывает на связь: PatronageServiceUnit</summary>
		public const string pPatronageServiceUnit = "PatronageServiceUnit";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public PATRONAGE_SERVICE_UNIT PatronageServiceUnit
		{
			// Points to the unit whose PatronageServicePostLinks collection lists links of this
			// kind. The cast throws if another type is stored in the field.
			get { return (PATRONAGE_SERVICE_UNIT)Fields[pPatronageServiceUnit].Value; }
			set { Fields[pPatronageServiceUnit].Value = value; }
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static PATRONAGE_SERVICE_POST_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the default lookup; otherwise the object comes through the
			// apartment given.
			if (apartment == null)
				return (PATRONAGE_SERVICE_POST_LINK)GetInstance(_Entity, primaryKey);
			else
				return (PATRONAGE_SERVICE_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="isNew">Создавать ли новый экземпляр или получить существующий из сессии</param>
		public static PATRONAGE_SERVICE_POST_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no arguments a new instance is requested. A bool argument binds here rather
			// than to the object-key overload.
			if (apartment == null)
				return (PATRONAGE_SERVICE_POST_LINK)GetInstance(_Entity, isNew);
			else
				return (PATRONAGE_SERVICE_POST_LINK)apartment.GetInstance(_Entity, isNew);
		}


		#region Description
		/// <summary>
		/// Паспорт объекта: "Связка между патронажной службой и врачём"
		/// </summary>
		public const string ObjectDescription = "Связка между патронажной службой и врачём";
		#endregion
	}
#endregion

#region Steps

	partial class PATRONAGE_SERVICE_POST_LINK
	{
		/// <summary>
		/// Содержит атрибут: PatronageServicePostLinkID
		/// </summary>
		public static readonly StepString siaPatronageServicePostLinkID =
					new StepString("PatronageServicePostLinkID");
		/// <summary>
		/// Содержит связь: Post
		/// </summary>
		public static readonly StepString sipPost =
					new StepString("Post");
		/// <summary>
		/// Содержит связь: PatronageServiceUnit
		/// </summary>
		public static readonly StepString sipPatronageServiceUnit =
					new StepString("PatronageServiceUnit");


	}
#endregion
}
