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
	/// Данные объекта Оказанные услуги медицинской документации
	/// </summary>
	[Serializable()]
	public class CARD_NOTE_SERVICE : AKUZDataObject
	{
		/// <summary>
		/// Псевдоним поля Идентификатор
		/// </summary>
		public const string aCardNoteServiceID = "CardNoteServiceID";
		/// <summary>
		/// Псевдоним поля Код услуги
		/// </summary>
		public const string aServiceCode = "ServiceCode";
		/// <summary>
		/// Псевдоним поля Дата оказания услуги
		/// </summary>
		public const string aRenderedDate = "RenderedDate";
		/// <summary>
		/// Псевдоним поля Зарегистрированная медицинская документация (формат образца 888/у-04)
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Оказанные услуги медицинской документации";
		/// <summary>
		/// Сущность Оказанные услуги медицинской документации
		/// </summary>
		public const string _Entity = "AKUZ.CARD_NOTE_SERVICE";
		/// <summary>
		/// Конструктор без параметров для сериализации
		/// </summary>
		public CARD_NOTE_SERVICE() : base("AKUZ.CARD_NOTE_SERVICE")
		{
		}

		/// <summary>
		/// Конструктор с параметром DataName
		/// </summary>
		protected CARD_NOTE_SERVICE(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Конструктор последующего создания объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Секция данных</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CARD_NOTE_SERVICE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для десериализации объекта после передачи по каналу .NET Remoting
		/// </summary>
		/// <param name="info">Информация с сериализации объекта</param>
		/// <param name="context">Контекст сериализации</param>
		protected CARD_NOTE_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Создаёт экземпляр объекта CARD_NOTE_SERVICE.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Секция, в которую добавляется объект</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Объект предков</returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class calls this when materialising a row of this entity. The concrete type
			// returned here is what the GetInstance casts depend on.
			return new CARD_NOTE_SERVICE(od, apartment, pkValue);
		}

		/// <summary>
		/// Создаёт экземпляр объекта CARD_NOTE_SERVICE.
		/// </summary>
		/// <returns>Объект предков</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this instance's DataName rather than the fixed entity name, so a subclass
			// instance produces an object with the subclass's data name.
			return new CARD_NOTE_SERVICE(this.DataName);
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CardNoteServiceID
		{
			// Throws InvalidCastException if the description maps this alias to anything other
			// than a GuidField.
			get { return ((GuidField)(Fields[CARD_NOTE_SERVICE.aCardNoteServiceID])); }
		}

		/// <summary>
		/// Код услуги
		/// </summary>
		public StringField ServiceCode
		{
			// The service code is free text here. No format or length is checked by this class.
			get { return ((StringField)(Fields[CARD_NOTE_SERVICE.aServiceCode])); }
		}

		/// <summary>
		/// Дата оказания услуги
		/// </summary>
		public DateTimeField RenderedDate
		{
			// Returns the field object, not a DateTime. Callers read or write the date through the
			// field's value.
			get { return ((DateTimeField)(Fields[CARD_NOTE_SERVICE.aRenderedDate])); }
		}

		/// <summary>
		/// Свойство AKUZ.Entities.CARD_NOTE_SERVICE.CardNote
		/// </summary>
		public CARD_NOTE CardNote
		{
			// Null when no document is linked, since casting a null Value to CARD_NOTE yields
			// null.
			get { return ((CARD_NOTE)(Fields[CARD_NOTE_SERVICE.pCardNote].Value)); }
			set { Fields[CARD_NOTE_SERVICE.pCardNote].Value = value; }
		}

		#region factory methods
		/// <summary>
		/// Создает или возвращает ранее созданный экземпляр в локальных данных (создается в локальной секции, для ТМС - это временная секция)
		/// </summary>
		/// <param name="isNew">Создает новую строку. По умолчанию истина</param>
		/// <param name="apartment">Секция, где нужно создать объект</param>
		/// <returns></returns>
		public static CARD_NOTE_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the local section and any other apartment is used as
			// given. GetInstance() with no arguments picks this overload and therefore creates a
			// new row.
			if (apartment == null) return (CARD_NOTE_SERVICE) GetInstance(CARD_NOTE_SERVICE._Entity, isNew);
			return (CARD_NOTE_SERVICE) apartment.GetInstance(CARD_NOTE_SERVICE._Entity, isNew);
		}

		/// <summary>
		/// Возвращает ранее созданный экземпляр в локальных данных (создается в локальной секции, для ТМС - это временная секция)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Секция, где нужно создать объект</param>
		/// <returns></returns>
		public static CARD_NOTE_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws if the key resolves to a row of another entity.
			if (apartment == null) return (CARD_NOTE_SERVICE) GetInstance(CARD_NOTE_SERVICE._Entity, primaryKey);
			return (CARD_NOTE_SERVICE) apartment.GetInstance(CARD_NOTE_SERVICE._Entity, primaryKey);
		}
		#endregion

		#region Expression
		/// <summary>
		/// Идентификатор
		/// </summary>
		public static readonly StepString siaCardNoteServiceID = new StepString("CardNoteServiceID");
		/// <summary>
		/// Код услуги
		/// </summary>
		public static readonly StepString siaServiceCode = new StepString("ServiceCode");
		/// <summary>
		/// Дата оказания услуги
		/// </summary>
		public static readonly StepString siaRenderedDate = new StepString("RenderedDate");
		/// <summary>
		/// Зарегистрированная медицинская документация (формат образца 888/у-04)
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");
		#endregion
	}
}
