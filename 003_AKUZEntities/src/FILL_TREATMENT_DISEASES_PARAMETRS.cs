using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
	/// <summary>
	/// Setting that pairs a name with a lexem stored as serialized text. LexemValue turns that text
	/// into an ILexem on demand.
	/// </summary>
	[Serializable]
	public class FILL_TREATMENT_DISEASES_PARAMETRS : AKUZDataObject {
		#region Constants
		public const string aFillTreatmentDiseasesParametrsID = "FillTreatmentDiseasesParametrsID";
		public const string aName = "Name";
		/// <summary>
		/// This holds text read back by XmlHRSerializer.ReadString in LexemValue. If it does not
		/// deserialize to an ILexem, the cast there throws InvalidCastException.
		/// </summary>
		public const string aLexem = "Lexem";
		public const string ObjectDescription = "Настройка заполнения параметров лечения";
		public const string _Entity = "AKUZ.FILL_TREATMENT_DISEASES_PARAMETRS";
		#endregion
		#region Constructors
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public FILL_TREATMENT_DISEASES_PARAMETRS() : base("AKUZ.FILL_TREATMENT_DISEASES_PARAMETRS") {}
		/// <summary>
		/// Конструктор для создания дочерних объектов
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected FILL_TREATMENT_DISEASES_PARAMETRS(string DataName) : base(DataName) {}
		/// <summary>
		///  Конструктор, предназначеный для загрузки объекта, считанного с сервера
		/// </summary>
		/// <param name="od">Объект - описатель прототипа загружаемых объектов</param>
		/// <param name="apartment">Объект - хранилище загружаемых объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected FILL_TREATMENT_DISEASES_PARAMETRS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Конструктор, предназначенный для обратного восстановления контейнера при десериализации
		/// </summary>
		/// <param name="info">Данные для десериализации</param>
		/// <param name="context">Контекст передачи объекта</param>
		protected FILL_TREATMENT_DISEASES_PARAMETRS(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		#region Функция создания объекта-копии
		/// <summary>
		/// This returns this concrete type, so a setting loaded by key still exposes LexemValue.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FILL_TREATMENT_DISEASES_PARAMETRS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new FILL_TREATMENT_DISEASES_PARAMETRS(this.DataName);
		}
		#endregion
		#region Поля сущности
		public GuidField FillTreatmentDiseasesParametrsID {
			get {
				return (GuidField)this.Fields[aFillTreatmentDiseasesParametrsID];
			}
		}
		public StringField Name {
			get {
				return (StringField)this.Fields[aName];
			}
		}
		public StringField Lexem {
			get {
				return (StringField)this.Fields[aLexem];
			}
		}
		#endregion
		#region Функции создания экземляра объекта
		/// <summary>
		/// Создание экземпляра объекта иди загрузка его из БД. Если isNew = true, то создается пустой экземпляр, иначе ищется в БД и, если найден, то возвращается.
		/// </summary>
		/// <param name="isNew">Создать пустой экземпляр (по умолчанию true)</param>
		/// <param name="apartment">Используемый apartment (по умолчанию глобальный apartment)</param>
		/// <returns>Найденный или созданный объект</returns>
		public static FILL_TREATMENT_DISEASES_PARAMETRS GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (FILL_TREATMENT_DISEASES_PARAMETRS)BaseObject.GetInstance(FILL_TREATMENT_DISEASES_PARAMETRS._Entity, isNew);
			else return (FILL_TREATMENT_DISEASES_PARAMETRS)apartment.GetInstance(FILL_TREATMENT_DISEASES_PARAMETRS._Entity, isNew);
		}
		/// <summary>
		/// Создание экземпляра objectDescription и загрузка его из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Используемый apartment (по умолчанию глобальный apartment)</param>
		/// <returns>Найденный объект</returns>
		public static FILL_TREATMENT_DISEASES_PARAMETRS GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (FILL_TREATMENT_DISEASES_PARAMETRS)BaseObject.GetInstance(FILL_TREATMENT_DISEASES_PARAMETRS._Entity, primaryKey);
			else return (FILL_TREATMENT_DISEASES_PARAMETRS)apartment.GetInstance(FILL_TREATMENT_DISEASES_PARAMETRS._Entity, primaryKey);
		}
		#endregion
		#region Шаблоны шагов сущности
		public static readonly StepString siaFillTreatmentDiseasesParametrsID = new StepString("FillTreatmentDiseasesParametrsID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaLexem = new StepString("Lexem");
		#endregion
		#region LexemCache
		/// <summary>
		/// Cache for the parsed Lexem, filled on the first read of LexemValue.
		/// </summary>
		private ILexem lexem;
		/// <summary>
		/// Text from which the cached lexem was parsed.
		/// </summary>
		private string lexemText;
		public ILexem LexemValue {
			get {
				// Emptiness is checked before the cache, so a cleared Lexem reads as null even
				// after a value was cached.
				if (this.Lexem.IsEmpty)  return null;
				// The text is parsed again whenever Lexem.Value differs from the text that was
				// last parsed, so the cached object always matches the stored text.
				if (this.lexem == null || this.lexemText != this.Lexem.Value) {
					this.lexem = (ILexem)XmlHRSerializer.ReadString(this.Lexem.Value);
					this.lexemText = this.Lexem.Value;
				}
				return this.lexem;
			}
		}
		#endregion
	}
}
