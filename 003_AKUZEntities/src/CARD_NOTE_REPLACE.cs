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
	/// Данные объекта Заменяемый документ
	/// </summary>
	[Serializable()]
	public class CARD_NOTE_REPLACE : AKUZDataObject
	{
		/// <summary>
		/// Псевдоним поля Зарегистрированная медицинская документация (формат образца 888/у-04)
		/// </summary>
		public const string aCardNoteReplaceID = "CardNoteReplaceID";
		/// <summary>
		/// Псевдоним поля Новый документ
		/// </summary>
		public const string pNewCardNote = "NewCardNote";
		/// <summary>
		/// Псевдоним поля Заменяемый документ
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Заменяемый документ";
		/// <summary>
		/// Сущность Заменяемый документ
		/// </summary>
		public const string _Entity = "AKUZ.CARD_NOTE_REPLACE";
		/// <summary>
		/// Конструктор без параметров для сериализации
		/// </summary>
		public CARD_NOTE_REPLACE() : base("AKUZ.CARD_NOTE_REPLACE")
		{
		}

		/// <summary>
		/// Конструктор с параметром DataName
		/// </summary>
		protected CARD_NOTE_REPLACE(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Конструктор последующего создания объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Секция данных</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CARD_NOTE_REPLACE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для десериализации объекта после передачи по каналу .NET Remoting
		/// </summary>
		/// <param name="info">Информация с сериализации объекта</param>
		/// <param name="context">Контекст сериализации</param>
		protected CARD_NOTE_REPLACE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Создаёт экземпляр объекта CARD_NOTE_REPLACE.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Секция, в которую добавляется объект</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Объект предков</returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class calls this when it builds an object from a description and key.
			// Returning this concrete type is what lets the casts in GetInstance below succeed.
			return new CARD_NOTE_REPLACE(od, apartment, pkValue);
		}

		/// <summary>
		/// Создаёт экземпляр объекта CARD_NOTE_REPLACE.
		/// </summary>
		/// <returns>Объект предков</returns>
		protected override BaseObject KernelGetObject()
		{
			// Uses this instance's DataName rather than _Entity, so an object created from a
			// subclass instance keeps the subclass's data name.
			return new CARD_NOTE_REPLACE(this.DataName);
		}

		/// <summary>
		/// Зарегистрированная медицинская документация (формат образца 888/у-04)
		/// </summary>
		public GuidField CardNoteReplaceID
		{
			// The cast assumes the field registered under this alias is a GuidField. If the
			// description holds another field type, an InvalidCastException is thrown here.
			get { return ((GuidField)(Fields[CARD_NOTE_REPLACE.aCardNoteReplaceID])); }
		}

		/// <summary>
		/// Свойство AKUZ.Entities.CARD_NOTE_REPLACE.NewCardNote
		/// </summary>
		public CARD_NOTE NewCardNote
		{
			// Returns null when no replacement is linked, because casting a null Value to
			// CARD_NOTE yields null.
			get { return ((CARD_NOTE)(Fields[CARD_NOTE_REPLACE.pNewCardNote].Value)); }
			set { Fields[CARD_NOTE_REPLACE.pNewCardNote].Value = value; }
		}

		/// <summary>
		/// Свойство AKUZ.Entities.CARD_NOTE_REPLACE.CardNote
		/// </summary>
		public CARD_NOTE CardNote
		{
			// Both references hold CARD_NOTE, so swapping them still compiles. NewCardNote is the
			// replacement and CardNote is the document being replaced.
			get { return ((CARD_NOTE)(Fields[CARD_NOTE_REPLACE.pCardNote].Value)); }
			set { Fields[CARD_NOTE_REPLACE.pCardNote].Value = value; }
		}

		#region factory methods
		/// <summary>
		/// Создает или возвращает ранее созданный экземпляр в локальных данных (создается в локальной секции, для ТМС - это временная секция)
		/// </summary>
		/// <param name="isNew">Создает новую строку. По умолчанию истина</param>
		/// <param name="apartment">Секция, где нужно создать объект</param>
		/// <returns></returns>
		public static CARD_NOTE_REPLACE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static lookup in the local section, and any other
			// apartment is asked directly. A call to GetInstance() with no arguments binds to this
			// overload and so creates a new row.
			if (apartment == null) return (CARD_NOTE_REPLACE) GetInstance(CARD_NOTE_REPLACE._Entity, isNew);
			return (CARD_NOTE_REPLACE) apartment.GetInstance(CARD_NOTE_REPLACE._Entity, isNew);
		}

		/// <summary>
		/// Возвращает ранее созданный экземпляр в локальных данных (создается в локальной секции, для ТМС - это временная секция)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Секция, где нужно создать объект</param>
		/// <returns></returns>
		public static CARD_NOTE_REPLACE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The direct cast throws if the row found under this key belongs to a different
			// entity.
			if (apartment == null) return (CARD_NOTE_REPLACE) GetInstance(CARD_NOTE_REPLACE._Entity, primaryKey);
			return (CARD_NOTE_REPLACE) apartment.GetInstance(CARD_NOTE_REPLACE._Entity, primaryKey);
		}
		#endregion

		#region Expression
		/// <summary>
		/// Зарегистрированная медицинская документация (формат образца 888/у-04)
		/// </summary>
		public static readonly StepString siaCardNoteReplaceID = new StepString("CardNoteReplaceID");
		/// <summary>
		/// Новый документ
		/// </summary>
		public static readonly StepString sipNewCardNote = new StepString("NewCardNote");
		/// <summary>
		/// Заменяемый документ
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");
		#endregion
	}
}
