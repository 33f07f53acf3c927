using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;

// Это сгенерированный файл. Он исключен из анализа стиля кода. 

namespace AKUZ.Entities
{
	/// <summary>
	/// Справочник соц. статусов по МСЭ.
	/// </summary>
	[Serializable]
	public class REK_SOCIAL_STATUS : AKUZDataObject
	{
		#region Атрибуты

		/// <summary>
		/// Name of the Guid key attribute. It must match the entity description and
		/// siaRekSocialStatusID.
		/// </summary>
		public const string aRekSocialStatusID = "RekSocialStatusID";

		/// <summary>
		/// Code is an IntField, so comparisons on it are numeric, not textual.
		/// </summary>
		public const string aCode = "Code";

		public const string aName = "Name";

		/// <summary>
		/// Name and ShortName are separate attributes. Nothing in this class fills one from the
		/// other.
		/// </summary>
		public const string aShortName = "ShortName";

		/// <summary>
		/// Описание сущности.
		/// </summary>
		public const string ObjectDescription = "Социальный статус по МСЭ";

		/// <summary>
		/// Имя сущности.
		/// </summary>
		public const string _Entity = "AKUZ.REK_SOCIAL_STATUS";

		#endregion

		//======================================================================
		#region Конструкторы

		/// <summary>
		/// Сущность "Социальный статус по МСЭ"
		/// </summary>
		public REK_SOCIAL_STATUS()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Сущность "Социальный статус по МСЭ"
		/// </summary>
		protected REK_SOCIAL_STATUS(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Сущность "Социальный статус по МСЭ".
		/// Для внутреннего использования
		/// </summary>
		protected REK_SOCIAL_STATUS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Серилизации
		/// </summary>
		protected REK_SOCIAL_STATUS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion Конструкторы
		#region Методы, переопределяемые BaseObject

		/// <summary>
		/// Создает новый экземляр класса сущности с учетом его ObjectDescription, используя конструктор, необходимый при внутренней обработке класса.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this class so the casts in GetInstance hold.
			return new REK_SOCIAL_STATUS(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает экземляр класса сущности. В коде приложения должен быть переопределен.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an instance under another data name is recreated under that
			// name.
			return new REK_SOCIAL_STATUS(this.DataName);
		}

		#endregion Методы, переопределяемые BaseObject
		#region Свойства доступа к атрибутам

		/// <value>GuidField атрибут RekSocialStatusID</value>
		public GuidField RekSocialStatusID
		{
			// Throws InvalidCastException if this attribute is not described as a GuidField.
			get { return (GuidField)this.Fields[REK_SOCIAL_STATUS.aRekSocialStatusID]; }
		}

		/// <value>IntField атрибут Code</value>
		public IntField Code
		{
			// Throws InvalidCastException if Code is described with another field type.
			get { return (IntField)this.Fields[REK_SOCIAL_STATUS.aCode]; }
		}

		/// <value>StringField атрибут Name</value>
		public StringField Name
		{
			get { return (StringField)this.Fields[REK_SOCIAL_STATUS.aName]; }
		}

		/// <value>StringField атрибут ShortName</value>
		public StringField ShortName
		{
			get { return (StringField)this.Fields[REK_SOCIAL_STATUS.aShortName]; }
		}
		
		#endregion Свойства доступа к атрибутам

		#region Свойства доступа к ссылкам



		#endregion

		#region Свойства доступа к подчиненным объектам



		#endregion Свойства доступа к подчиненным объектам
		#region Методы для работы со списком экземпляров сущности

		/// <summary>
		///  Возвращает экземпляр сущности "Социальный статус по МСЭ"
		/// </summary>
		/// <param name="isNew">Признак, что объект будет добавлен (<see langword="true"/>) или же вытягивается из базы данных (<see langword="false"/>)</param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REK_SOCIAL_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static lookup. Otherwise the instance is placed in the
			// given apartment.
			if (apartment == null)
				return (REK_SOCIAL_STATUS)GetInstance(_Entity, isNew);
			return (REK_SOCIAL_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает существующий экземпляр сущности "Социальный статус по МСЭ"
		/// </summary>
		/// <param name="primaryKey">
		/// Первичный ключ сущности
		/// </param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REK_SOCIAL_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads an existing status by primary key, into the given apartment when one is
			// passed.
			if (apartment == null)
				return (REK_SOCIAL_STATUS)GetInstance(_Entity, primaryKey);
			return (REK_SOCIAL_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Методы для работы со списком экземпляров сущности
		#region Методы для работы с командами

		/// <summary>
		/// Отвечает за регистрацию и запуск команд для данного объекта.
		/// </summary>
		/// <param name="collection">Коллекция для регистрации команд.</param>
		/// <param name="bo">Объект, для которого запускается метод.</param>
		/// <param name="context">Контекст, в котором запускается метод.</param>
		/// <param name="requestType">
		/// Тип запроса команд. 
		/// <see cref="PriteTra.CommandsRequestType.Current">CommandsRequestType.Current</see> - запрос команд для текущего контекста;
		/// <see cref="PriteTra.CommandsRequestType.All">CommandsRequestType.All</see> - запрос команд для всех контекстов.
		/// </param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{

		}

		#endregion Методы для работы с командами

		#region Поля для построения путей s*

		#region Атрибуты Steps

		/// <summary>
		/// Step literals repeat the attribute constants above. Both must be renamed together.
		/// </summary>
		public static readonly StepString siaRekSocialStatusID = new StepString("RekSocialStatusID");

		public static readonly StepString siaCode = new StepString("Code");

		public static readonly StepString siaName = new StepString("Name");

		public static readonly StepString siaShortName = new StepString("ShortName");

		#endregion Атрибуты Steps

		#endregion Поля для построения путей
	}
}
