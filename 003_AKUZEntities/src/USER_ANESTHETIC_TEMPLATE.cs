using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// CRUD-объект сущности "Шаблон анестезиологических назначений" - AKUZ.USER_ANESTHETIC_TEMPLATE
	/// </summary>
	[Serializable]
	public class USER_ANESTHETIC_TEMPLATE: AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя поля "Первичный ключ записи" - "UserAnestheticTemplateID" (GUID)
		/// </summary>
		public const string aUserAnestheticTemplateID = "UserAnestheticTemplateID";
		/// <summary>
		/// Имя поля "Название шаблона" - "TemplateName" (STRING)
		/// </summary>
		public const string aTemplateName = "TemplateName";
		/// <summary>
		/// Имя поля "Описание" - "TemplateDescription" (STRING)
		/// </summary>
		public const string aTemplateDescription = "TemplateDescription";
		/// <summary>
		/// Имя поля "Видимость" - "TemplateShare" (CHOICE)
		/// </summary>
		public const string chTemplateShare = "TemplateShare";
		/// <summary>
		/// Имя поля "Собственник шаблона" - "UserID" (POINTER)
		/// </summary>
		public const string pUserID = "UserID";
		/// <summary>
		/// Имя поля "Должность сотрудника" - "Post" (POINTER)
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// Имя коллекции - "CareCardDestinations"
		/// </summary>
		public const string cCareCardDestinations = "CareCardDestinations";
		/// <summary>
		/// Имя объекта - "Шаблон анестезиологических назначений"
		/// </summary>
		public const string ObjectDescription = "Шаблон анестезиологических назначений";
		/// <summary>
		/// Имя сущности - "AKUZ.USER_ANESTHETIC_TEMPLATE"
		/// </summary>
		public const string _Entity = "AKUZ.USER_ANESTHETIC_TEMPLATE";
		#endregion

		#region Static fields
		/// <summary>
		/// Имя поля "Первичный ключ записи" в определении сущности - "UserAnestheticTemplateID"
		/// </summary>
		public static readonly StepString siaUserAnestheticTemplateID =
			new StepString("UserAnestheticTemplateID");
		/// <summary>
		/// Имя поля "Название шаблона" в определении сущности - "TemplateName"
		/// </summary>
		public static readonly StepString siaTemplateName =
			new StepString("TemplateName");
		/// <summary>
		/// Имя поля "Описание" в определении сущности - "TemplateDescription"
		/// </summary>
		public static readonly StepString siaTemplateDescription =
			new StepString("TemplateDescription");
		/// <summary>
		/// Имя поля "Видимость" в определении сущности - "TemplateShare"
		/// </summary>
		public static readonly StepString sichTemplateShare =
			new StepString("TemplateShare");
		/// <summary>
		/// Имя поля "Собственник шаблона" в определении сущности - "UserID"
		/// </summary>
		public static readonly StepString sipUserID =
			new StepString("UserID");
		/// <summary>
		/// Имя поля "Должность сотрудника" в определении сущности - "Post"
		/// </summary>
		public static readonly StepString sipPost =
			new StepString("Post");
		/// <summary>
		/// Имя коллекции в определении сущности - "CareCardDestinations"
		/// </summary>
		public static readonly StepString sicCareCardDestinations =
			new StepString("CareCardDestinations");

		/// <summary>
		/// Имена начальных значений поля "TemplateShare"
		/// </summary>
		public static class _TemplateShare
		{
			/// <summary>
			/// Личные шаблоны -  - Numeric value - 0
			/// </summary>
			public const Int32 _0 = 0;
			/// <summary>
			/// Общие шаблоны ПУСО - Numeric value - 1
			/// </summary>
			public const Int32 _1 = 1;
			/// <summary>
			/// Общие шаблоны никлиники - Numeric value - 2
			/// </summary>
			public const Int32 _2 = 2;
			/// <summary>
			/// Общие шаблоны должности - Numeric value - 3
			/// </summary>
			public const Int32 _3 = 3;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Инициализация нового экземпляра класса USER_ANESTHETIC_TEMPLATE
		/// </summary>
		public USER_ANESTHETIC_TEMPLATE():
			base("AKUZ.USER_ANESTHETIC_TEMPLATE")
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса USER_ANESTHETIC_TEMPLATE.
		/// В качестве DataName можно указать имя любого из наследников данной сущности.
		/// </summary>
		protected USER_ANESTHETIC_TEMPLATE(String DataName):
			base(DataName)
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса USER_ANESTHETIC_TEMPLATE для указанного apartment.
		/// className - имя наследуемого класса.
		/// </summary>
		protected USER_ANESTHETIC_TEMPLATE(PriteTra.Description.IObjectDescription od, 
			PriteTra.Common.Apartment apartment, Object pkValue):
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса USER_ANESTHETIC_TEMPLATE для указанного apartment
		/// при десереализации данных.
		/// </summary>
		protected USER_ANESTHETIC_TEMPLATE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context): 
			base(info, context)
		{
		}
		#endregion

		#region Overridden methods
		/// <summary>
		/// Создает и возвращает новый экземпляр объекта USER_ANESTHETIC_TEMPLATE.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(
			PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment, Object pkValue)
		{
			// The framework calls this to build an instance for a given description, apartment and
			// key. A derived entity that does not override it gets a USER_ANESTHETIC_TEMPLATE
			// back, not its own type.
			return new USER_ANESTHETIC_TEMPLATE(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает и возвращает новый экземпляр объекта USER_ANESTHETIC_TEMPLATE.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than the literal entity name, so the new object keeps
			// the entity name this one was built with, which may be a derived entity's.
			return new USER_ANESTHETIC_TEMPLATE(this.DataName);
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Поле "Первичный ключ записи"
		/// </summary>
		public PriteTra.Common.Fields.GuidField UserAnestheticTemplateID
		{
			get
			{
				// Each field property looks the field up by its name constant and casts it. If the
				// entity definition gives the field a different type, the cast throws
				// InvalidCastException.
				return (PriteTra.Common.Fields.GuidField)(this.Fields[(String)aUserAnestheticTemplateID]);
			}
		}

		/// <summary>
		/// Поле "Название шаблона"
		/// </summary>
		public PriteTra.Common.Fields.StringField TemplateName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(this.Fields[(String)aTemplateName]);
			}
		}

		/// <summary>
		/// Поле "Описание"
		/// </summary>
		public PriteTra.Common.Fields.StringField TemplateDescription
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(this.Fields[(String)aTemplateDescription]);
			}
		}

		/// <summary>
		/// Поле "Видимость"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField TemplateShare
		{
			get
			{
				// Holds one of the numeric values listed in _TemplateShare, from 0 to 3.
				return (PriteTra.Common.Fields.ChoiceField)(this.Fields[(String)chTemplateShare]);
			}
		}

		/// <summary>
		/// Указатель на "Собственник шаблона"
		/// </summary>
		public VCLib.Entities.BASE_USERS UserID
		{
			get
			{
				// Pointer properties return the referenced object rather than the field, and a
				// null Value casts to null.
				return (VCLib.Entities.BASE_USERS)this.Fields[(String)pUserID].Value;
			}

			set
			{
				this.Fields[(String)pUserID].Value = value;
			}
		}

		/// <summary>
		/// Указатель на "Должность сотрудника"
		/// </summary>
		public POST Post
		{
			get
			{
				return (POST)this.Fields[(String)pPost].Value;
			}

			set
			{
				this.Fields[(String)pPost].Value = value;
			}
		}

		/// <summary>
		/// Коллекция "CareCardDestinations"
		/// </summary>
		public PriteTra.Common.Collections.ChildList CareCardDestinations
		{
			get
			{
				// The child collection is stored as a field under cCareCardDestinations and is
				// cast on every access.
				return (PriteTra.Common.Collections.ChildList)this.Fields[(String)cCareCardDestinations];
			}
		}
		#endregion

		#region Static methods
		/// <summary>
		/// Возвращает экземпляр объекта сущности AKUZ.USER_ANESTHETIC_TEMPLATE
		/// для указанного apartment.
		/// </summary>
		public static USER_ANESTHETIC_TEMPLATE GetInstance(
			Boolean isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the instance comes from BaseObject.GetInstance; with one, it
			// comes from that apartment. isNew defaults to true, so a bare GetInstance() asks for
			// a new object.
			if (apartment == null)
				return (USER_ANESTHETIC_TEMPLATE)PriteTra.Common.BaseObject.GetInstance(
					_Entity, isNew);

			return (USER_ANESTHETIC_TEMPLATE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает экземпляр объекта сущности AKUZ.USER_ANESTHETIC_TEMPLATE.
		/// В качестве первого параметра нужно указать archivePK - Значение первичного ключа
		/// объекта, который необходимо получить.
		/// </summary>
		public static USER_ANESTHETIC_TEMPLATE GetInstance(
			Object primaryKey,
			PriteTra.Common.Apartment apartment = null)
		{
			// A Boolean argument binds to the overload above even when it is meant as a key, so a
			// key must be typed as Object to reach this one.
			if (apartment == null)
				return (USER_ANESTHETIC_TEMPLATE)PriteTra.Common.BaseObject.GetInstance(
					_Entity, primaryKey);

			return (USER_ANESTHETIC_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
