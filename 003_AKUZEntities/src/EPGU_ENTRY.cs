using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Хранит информацию о записи на прием к врачу оформленную через ЕПГУ.
	/// </summary>
	/// <param name="Placer">
	/// Номер сформированный ЕПГУ, отправляется в ППЗО. Вообще не используется в наддвижиме. Только сохраняется и выгружается в ССТУ.
	/// </param>
	/// <param name="Filler">
	/// Номер сформированный ППЗО, отправляется в ЕПГУ
	/// </param>
	/// <param name="SlotID">
	/// Нехоказанная услуга
	/// </param>
	/// <param name="ServiceType">
	/// Номер услуги из номенклатуры медицинских услуг
	/// </param>
	/// <param name="LocationID">
	/// Номер ОВП, выбранного для записи на прием
	/// </param>
	/// <param name="FIO">
	/// ФИО пациента, для которого ведется запись
	/// </param>
	/// <param name="SlotStatus">
	/// Статус ЕПГУ-записи.
	/// </param>
	[Serializable]
	public class EPGU_ENTRY : ENTRY_BASE
	{				
		/// <summary>
		/// Имя параметра "Placer".
		/// </summary>
		public const string aPlacer = "Placer";
		/// <summary>
		/// Имя параметра "Filler".
		/// </summary>
		public const string aFiller = "Filler";
		/// <summary>
		/// Имя параметра "SlotID".
		/// </summary>
		public const string aSlotID = "SlotID";
		/// <summary>
		/// Имя параметра "ServiceType".
		/// </summary>
		public const string aServiceType = "ServiceType";
		/// <summary>
		/// Имя параметра "LocationID".
		/// </summary>
		public const string aLocationID = "LocationID";
		/// <summary>
		/// Имя параметра "FIO".
		/// </summary>
		public const string aFIO = "FIO";
		/// <summary>
		/// Имя параметра "SlotStatus".
		/// </summary>
		public const string chSlotStatus = "SlotStatus";
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Запись ЕПГУ";
		/// <summary>
		/// Имя объекта в системе.
		/// </summary>
		public const string _Entity = "AKUZ.EPGU_ENTRY";
		#region Конструктор (Constructor)
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public EPGU_ENTRY() : base("AKUZ.EPGU_ENTRY")
		{
		}
		#endregion

		#region Конструктор (Constructor) protected
		#pragma warning disable 1591
		/// <summary>
		/// Used by KernelGetObject() to make a blank object under the current data name.
		/// </summary>
		protected EPGU_ENTRY(string DataName) : 
				base(DataName)
		{
		}
		#pragma warning restore 1591
		#endregion

		#region IObjectDescription/apartment/pkValue
		#pragma warning disable 1591
		/// <summary>
		/// Binds to an existing record by description, apartment and primary key.
		/// </summary>
		protected EPGU_ENTRY(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		#pragma warning restore 1591
		#endregion
				
		#region Метод, вызываемый рефлексией
		#pragma warning disable 1591
		/// <summary>
		/// Deserialization constructor, looked up by signature at run time. It must stay while the
		/// class is [Serializable].
		/// </summary>
		protected EPGU_ENTRY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}
		#pragma warning restore 1591
		#endregion


		#region Член KernelGetObject
		#pragma warning disable 1591
		/// <summary>
		/// Must construct EPGU_ENTRY itself, because GetInstance casts the result to this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EPGU_ENTRY(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName and not _Entity, so the data name is carried over.
			return new EPGU_ENTRY(this.DataName); 
		}
		#pragma warning restore 1591
		#endregion

		#region Параметры атрибутов
		/// <summary>
		/// Доступ к параметру "Placer".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField Placer
		{
			get
			{
				// Placer, Filler, SlotID, ServiceType and LocationID are all text fields.
				// Comparisons on them are textual, so "7" and "07" count as different values.
				return (StringField) this.Fields[aPlacer];
			}
		}
		/// <summary>
		/// Доступ к параметру "Filler".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField Filler
		{
			get
			{
				return (StringField) this.Fields[aFiller];
			}
		}
		/// <summary>
		/// Доступ к параметру "SlotID".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField SlotID
		{
			get
			{
				return (StringField) this.Fields[aSlotID];
			}
		}
		/// <summary>
		/// Доступ к параметру "ServiceType".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField ServiceType
		{
			get
			{
				return (StringField) this.Fields[aServiceType];
			}
		}
		/// <summary>
		/// Доступ к параметру "LocationID".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField LocationID
		{
			get
			{
				return (StringField) this.Fields[aLocationID];
			}
		}
		/// <summary>
		/// Доступ к параметру "FIO".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField FIO
		{
			get
			{
				return (StringField) this.Fields[aFIO];
			}
		}
		/// <summary>
		/// Доступ к параметру "SlotStatus".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChoiceField SlotStatus
		{
			get
			{
				// SlotStatus holds one of the _SlotStatus codes below.
				return (ChoiceField) this.Fields[chSlotStatus];
			}
		}
		#endregion


		#region Статические методы (Static Methods)
		#pragma warning disable 1591
		/// <summary>
		/// Each path string must equal its field-name constant above. A mismatch makes lookups and
		/// error keys point at a different field.
		/// </summary>
		public static readonly StepString siaPlacer = new StepString("Placer");
		public static readonly StepString siaFiller = new StepString("Filler");
		public static readonly StepString siaSlotID = new StepString("SlotID");
		public static readonly StepString siaServiceType = new StepString("ServiceType");
		public static readonly StepString siaLocationID = new StepString("LocationID");
		public static readonly StepString siaFIO = new StepString("FIO");
		public static readonly StepString sichSlotStatus = new StepString("SlotStatus");
		/// <summary>
		/// These are stored status codes, not positions. New records start at _0 (Initialize), and
		/// the other codes are only ever set from outside this class.
		/// </summary>
		public static class _SlotStatus
		{
			public const int _0 = 0; // Активная
			public const int _1 = 1; // Закрыт внешний источник
			public const int _2 = 2; // Закрыта на сервисе
			public const int _3 = 3; // Предзанятая проекта "Запись"
		}
		#pragma warning restore 1591
				
		/// <summary>
		/// Создает экземпляр объекта "Запись ЕПГУ".
		/// </summary>
		/// <param name="isNew">
		/// Если <c>true</c>, то создается новый объект;
		/// в противном случае создается ссылка на существующий объект [по умолчанию <c>true</c>].
		/// </param>
		/// <param name="apartment">
		/// Ссылка на экземпляр класса <c>Apartment</c>.
		/// Если <c>null</c>, то создается глобальный экземпляр, в противном случае
		/// определяется экземпляр приложения [по умолчанию <c>null</c>].
		/// </param>
		/// <returns>
		/// Созданный или связанный объект <c>EPGU_ENTRY</c>.
		/// </returns>
		public static EPGU_ENTRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment creates the object globally; otherwise it is created in the given
			// apartment. The cast throws if _Entity yields another type.
			if (apartment == null)
				return (EPGU_ENTRY) BaseObject.GetInstance(_Entity, isNew);
			else
				return (EPGU_ENTRY) apartment.GetInstance(_Entity, isNew);
		}
		
		
		/// <summary>
		/// Создает ссылку экземпляра объекта "Запись ЕПГУ" по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">
		/// Значение первичного ключа.
		/// </param>
		/// <param name="apartment">
		/// Ссылка на экземпляр класса <c>Apartment</c>.
		/// Если <c>null</c>, то создается глобальный экземпляр, в противном случае
		/// определяется экземпляр приложения [по умолчанию <c>null</c>].
		/// </param>
		/// <returns>
		/// Cвязанный объект <c>EPGU_ENTRY</c>.
		/// </returns>
		public static EPGU_ENTRY GetInstance(
				object primaryKey, Apartment apartment = null)
		{
			// Key lookup with the same apartment rule and cast as the overload above.
			if (apartment == null)
				return (EPGU_ENTRY) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EPGU_ENTRY) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		#region ModifyCommands
		/// <summary>
		/// Этот метод вызывается перед возвращением списка доступных команд
		/// в клиентское приложение.
		/// </summary>
		/// <param name="collection">
		/// Коллекция доступных команд.
		/// </param>
		/// <param name="bo">
		/// Экземпляр объекта метаданных.
		/// </param>
		/// <param name="context">
		/// ShortcutButton = "Расширенное действие по кнопке быстрого доступа",<br/>
		/// ShortcutMenu = "Расширенное действие по контекстному меню быстрого доступа.",<br/>
		/// Toolbar = "Позволяет управлять доступностью команд с панели инструментов",<br/>
		/// Menu = "Позволяет управлять доступностью команд из основного меню.",<br/>
		/// Selected = "Выбран объект. Позволяет видеть в правой части меню или панели инструментов
		/// команды, относящиеся к выбранному объекту.",<br/>
		/// Framework = "Платформенный контекст. Не рекомендуется использовать, оставлен для возможности обратной совместимости.",<br/>
		/// </param>
		/// <param name="requestType">
		/// Тип запроса к которому вызвано определение команд: Create = "конструктор", Read = "Получение.", Update = 
		/// "Обновление", Delete = "Удаление.",
		/// </param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, 
				string context, CommandsRequestType requestType)
		{
		}
		#endregion
		/// <summary>
		/// Calls base.Initialize first and then sets this class's default, so the base step cannot
		/// overwrite it.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

            // This class adds no required-field check, so SlotStatus can become null after this
            // default if someone clears it.
            SlotStatus.Value = _SlotStatus._0;
		}

	}

}
