using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using System.Data.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace AKUZ.Entities
{
	/// <summary>
	/// Данные объекта Вспомогательная сущность для массовой отправки CARD_NOTE
	/// </summary>
	[Serializable()]
	public class CARD_NOTE_SENDING_RETRY : AKUZDataObject
	{
		/// <summary>
		/// Псевдоним поля Джорнал массовой отправки CARD_NOTE
		/// </summary>
		public const string aCardNoteSendingRetryID = "CardNoteSendingRetryID";
		/// <summary>
		/// Псевдоним поля Исключение
		/// </summary>
		public const string aException = "Exception";
		/// <summary>
		/// Псевдоним поля Статус
		/// </summary>
		public const string chStatus = "Status";
		/// <summary>
		/// Псевдоним поля Зарегистрированная медицинская документация (формат образца 888/у-04)
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Вспомогательная сущность для массовой отправки CARD_NOTE";
		/// <summary>
		/// Сущность Вспомогательная сущность для массовой отправки CARD_NOTE
		/// </summary>
		public const string _Entity = "AKUZ.CARD_NOTE_SENDING_RETRY";
		/// <summary>
		/// Конструктор без параметров для сериализации
		/// </summary>
		public CARD_NOTE_SENDING_RETRY() : base("AKUZ.CARD_NOTE_SENDING_RETRY")
		{
		}

		/// <summary>
		/// Конструктор с параметром DataName
		/// </summary>
		protected CARD_NOTE_SENDING_RETRY(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Конструктор последующего создания объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Секция данных</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CARD_NOTE_SENDING_RETRY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для десериализации объекта после передачи по каналу .NET Remoting
		/// </summary>
		/// <param name="info">Информация с сериализации объекта</param>
		/// <param name="context">Контекст сериализации</param>
		protected CARD_NOTE_SENDING_RETRY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Создаёт экземпляр объекта CARD_NOTE_SENDING_RETRY.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Секция, в которую добавляется объект</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Объект предков</returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class calls this to create objects of this entity. Returning the concrete
			// type lets the casts in GetInstance below succeed.
			return new CARD_NOTE_SENDING_RETRY(od, apartment, pkValue);
		}

		/// <summary>
		/// Создаёт экземпляр объекта CARD_NOTE_SENDING_RETRY.
		/// </summary>
		/// <returns>Объект предков</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this instance's DataName instead of _Entity, so an object created from a
			// subclass instance stays bound to that subclass's data name.
			return new CARD_NOTE_SENDING_RETRY(this.DataName);
		}

		/// <summary>
		/// Джорнал массовой отправки CARD_NOTE
		/// </summary>
		public GuidField CardNoteSendingRetryID
		{
			// The cast assumes the description registers this alias as a GuidField. Any other
			// field type throws InvalidCastException on first access.
			get { return ((GuidField)(Fields[CARD_NOTE_SENDING_RETRY.aCardNoteSendingRetryID])); }
		}

		/// <summary>
		/// Исключение
		/// </summary>
		public StringField Exception
		{
			// Inside this class, Exception in an expression means this StringField, not
			// System.Exception. Code here that needs the framework type must qualify it as
			// System.Exception.
			get { return ((StringField)(Fields[CARD_NOTE_SENDING_RETRY.aException])); }
		}

		/// <summary>
		/// Статус
		/// </summary>
		public ChoiceField Status
		{
			// The field holds an int choice. _Status names only 0 (waiting for processing) and 1
			// (processed successfully), and nothing here stops other integers from being written.
			get { return ((ChoiceField)(Fields[CARD_NOTE_SENDING_RETRY.chStatus])); }
		}

		/// <summary>
		/// Свойство AKUZ.Entities.CARD_NOTE_SENDING_RETRY.CardNote
		/// </summary>
		public CARD_NOTE CardNote
		{
			// Yields null while no CARD_NOTE is attached, since a null Value casts to a null
			// reference.
			get { return ((CARD_NOTE)(Fields[CARD_NOTE_SENDING_RETRY.pCardNote].Value)); }
			set { Fields[CARD_NOTE_SENDING_RETRY.pCardNote].Value = value; }
		}

		#region factory methods
		/// <summary>
		/// Создает или возвращает ранее созданный экземпляр в локальных данных (создается в локальной секции, для ТМС - это временная секция)
		/// </summary>
		/// <param name="isNew">Создает новую строку. По умолчанию истина</param>
		/// <param name="apartment">Секция, где нужно создать объект</param>
		/// <returns></returns>
		public static CARD_NOTE_SENDING_RETRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the row is created or looked up in the local section. Otherwise
			// the given apartment is used. GetInstance() with no arguments resolves to this
			// overload and creates a new row.
			if (apartment == null) return (CARD_NOTE_SENDING_RETRY) GetInstance(CARD_NOTE_SENDING_RETRY._Entity, isNew);
			return (CARD_NOTE_SENDING_RETRY) apartment.GetInstance(CARD_NOTE_SENDING_RETRY._Entity, isNew);
		}

		/// <summary>
		/// Возвращает ранее созданный экземпляр в локальных данных (создается в локальной секции, для ТМС - это временная секция)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Секция, где нужно создать объект</param>
		/// <returns></returns>
		public static CARD_NOTE_SENDING_RETRY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed through untyped. A row of another entity under the same key makes
			// this cast throw.
			if (apartment == null) return (CARD_NOTE_SENDING_RETRY) GetInstance(CARD_NOTE_SENDING_RETRY._Entity, primaryKey);
			return (CARD_NOTE_SENDING_RETRY) apartment.GetInstance(CARD_NOTE_SENDING_RETRY._Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Значение ChoiceField "Статус"
		/// </summary>
		public static class _Status
		{
			/// <summary>
			/// Ожидает обработки
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Успешно обработан
			/// </summary>
			public const int _1 = 1;
		}
		#region Expression
		/// <summary>
		/// Джорнал массовой отправки CARD_NOTE
		/// </summary>
		public static readonly StepString siaCardNoteSendingRetryID = new StepString("CardNoteSendingRetryID");
		/// <summary>
		/// Исключение
		/// </summary>
		public static readonly StepString siaException = new StepString("Exception");
		/// <summary>
		/// Статус
		/// </summary>
		public static readonly StepString sichStatus = new StepString("Status");
		/// <summary>
		/// Зарегистрированная медицинская документация (формат образца 888/у-04)
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");
		#endregion
	}
}
