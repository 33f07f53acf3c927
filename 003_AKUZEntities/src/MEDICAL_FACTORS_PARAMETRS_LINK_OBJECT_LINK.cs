using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
	/// <summary>
	/// Entity naming a parameter of a medical factor together with its measure units. It is
	/// attached to one treatment template factor.
	/// </summary>
	[Serializable]
	public class MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK : AKUZDataObject {
		#region Constants
		public const string aMedicalFactorsParametrsLinkObjectLinkID = "MedicalFactorsParametrsLinkObjectLinkID";
		public const string aName = "Name";
		/// <summary>
		/// Measure units are free text; nothing here checks them against Name or the factor.
		/// </summary>
		public const string aMeasureUnits = "MeasureUnits";
		public const string pTreatmentDiseaseTemplateFactor = "TreatmentDiseaseTemplateFactor";
		public const string ObjectDescription = "Связь параметров медицинских факторов с объектами";
		public const string _Entity = "AKUZ.MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK";
		#endregion
		#region Constructors
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK() : base("AKUZ.MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK") {}
		/// <summary>
		/// Конструктор для создания дочерних объектов
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK(string DataName) : base(DataName) {}
		/// <summary>
		///  Конструктор, предназначеный для загрузки объекта, считанного с сервера
		/// </summary>
		/// <param name="od">Объект - описатель прототипа загружаемых объектов</param>
		/// <param name="apartment">Объект - хранилище загружаемых объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Конструктор, предназначенный для обратного восстановления контейнера при десериализации
		/// </summary>
		/// <param name="info">Данные для десериализации</param>
		/// <param name="context">Контекст передачи объекта</param>
		protected MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		#region Функция создания объекта-копии
		/// <summary>
		/// This returns this type, so a link loaded by key exposes Name, MeasureUnits and the
		/// factor reference.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK(od, apartment, pkValue);
		}
		/// <summary>
		/// DataName is passed on so that a copy keeps the entity name of a derived type.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK(this.DataName);
		}
		#endregion
		#region Поля сущности
		public GuidField MedicalFactorsParametrsLinkObjectLinkID {
			get {
				return (GuidField)this.Fields[aMedicalFactorsParametrsLinkObjectLinkID];
			}
		}
		public StringField Name {
			get {
				return (StringField)this.Fields[aName];
			}
		}
		public StringField MeasureUnits {
			get {
				return (StringField)this.Fields[aMeasureUnits];
			}
		}
		/// <summary>
		/// Reference to the template factor. OBJECT_LINK_MEDICAL_FACTORS uses the same key string,
		/// but each entity keeps its own field.
		/// </summary>
		public TREATMENT_DISEASE_TEMPLATE_FACTOR TreatmentDiseaseTemplateFactor {
			get {
				return (TREATMENT_DISEASE_TEMPLATE_FACTOR)this.Fields[pTreatmentDiseaseTemplateFactor].Value;
			}
			set {
				this.Fields[pTreatmentDiseaseTemplateFactor].Value = value;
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
		public static MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment routes through the static BaseObject.GetInstance. Otherwise the
			// given apartment creates or finds the object.
			if (apartment == null) return (MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK)BaseObject.GetInstance(MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK._Entity, isNew);
			else return (MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK)apartment.GetInstance(MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK._Entity, isNew);
		}
		/// <summary>
		/// Создание экземпляра objectDescription и загрузка его из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Используемый apartment (по умолчанию глобальный apartment)</param>
		/// <returns>Найденный объект</returns>
		public static MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			// The key is passed through unchanged; this method does no type check on it.
			if (apartment == null) return (MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK)BaseObject.GetInstance(MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK._Entity, primaryKey);
			else return (MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK)apartment.GetInstance(MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK._Entity, primaryKey);
		}
		#endregion
		#region Шаблоны шагов сущности
		/// <summary>
		/// These must match the constants above letter for letter, including the "sia" and "sip"
		/// prefix choice.
		/// </summary>
		public static readonly StepString siaMedicalFactorsParametrsLinkObjectLinkID = new StepString("MedicalFactorsParametrsLinkObjectLinkID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaMeasureUnits = new StepString("MeasureUnits");
		public static readonly StepString sipTreatmentDiseaseTemplateFactor = new StepString("TreatmentDiseaseTemplateFactor");
		#endregion
	}
}
