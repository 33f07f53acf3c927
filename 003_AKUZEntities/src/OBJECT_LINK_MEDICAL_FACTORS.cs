/*
 * Defines an entity whose data lives in the base class's Fields collection, keyed by the name
 * constants declared at the top. Plain columns are exposed as typed field objects and the choice
 * column as a ChoiceField. Eight references to other entities are exposed as properties that cast
 * or assign the stored Value. Instances come from the static GetInstance overloads, which use
 * either the global BaseObject store or a given Apartment, keyed by the _Entity name. The two
 * KernelGetObject overrides let the base class build further objects of this exact type, and
 * Initialize gives Absolute its starting value.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
	[Serializable]
	public class OBJECT_LINK_MEDICAL_FACTORS : AKUZDataObject {
		#region Constants
		/// <summary>
		/// Each constant is the key used to look its field up in Fields, and the same text appears
		/// again in the matching StepString below, so renaming one means changing both to keep
		/// lookups and steps in line.
		/// </summary>
		public const string aLinkMedicalFactorsID = "LinkMedicalFactorsID";
		public const string aAbsolute = "Absolute";
		public const string aCondition = "Condition";
		public const string aComment = "Comment";
		/// <summary>
		/// The ch prefix marks the choice column, whose accessor returns a ChoiceField; the
		/// p-prefixed keys below are references read and written through Value.
		/// </summary>
		public const string chLinkType = "LinkType";
		public const string pTreatmentDiseaseTemplateFactor = "TreatmentDiseaseTemplateFactor";
		public const string pTreatmentTemplateLinkMedicament = "TreatmentTemplateLinkMedicament";
		public const string pRestrictionsOfMedicationsForm = "RestrictionsOfMedicationsForm";
		public const string pRestrictionsOfReceptionMetod = "RestrictionsOfReceptionMetod";
		public const string pRestrictionsOfDoses = "RestrictionsOfDoses";
		public const string pTreatmentTemplateMedicamentCombination = "TreatmentTemplateMedicamentCombination";
		public const string pTreatmentTemplateMedicamentGroup = "TreatmentTemplateMedicamentGroup";
		public const string pTreatmentDiseaseLinkMedicament = "TreatmentDiseaseLinkMedicament";
		public const string ObjectDescription = "Связь объекта с медицинскими факторами";
		public const string _Entity = "AKUZ.OBJECT_LINK_MEDICAL_FACTORS";
		#endregion
		/// <summary>
		/// Holds the integer constants 0 and 1, named after their own values.
		/// </summary>
		public static class _LinkType {
			#region Constants
			public const int _0 = 0;
			public const int _1 = 1;
			#endregion
		}
		#region Constructors
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public OBJECT_LINK_MEDICAL_FACTORS() : base("AKUZ.OBJECT_LINK_MEDICAL_FACTORS") {}
		/// <summary>
		/// Конструктор для создания дочерних объектов
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected OBJECT_LINK_MEDICAL_FACTORS(string DataName) : base(DataName) {}
		/// <summary>
		///  Конструктор, предназначеный для загрузки объекта, считанного с сервера
		/// </summary>
		/// <param name="od">Объект - описатель прототипа загружаемых объектов</param>
		/// <param name="apartment">Объект - хранилище загружаемых объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected OBJECT_LINK_MEDICAL_FACTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Конструктор, предназначенный для обратного восстановления контейнера при десериализации
		/// </summary>
		/// <param name="info">Данные для десериализации</param>
		/// <param name="context">Контекст передачи объекта</param>
		protected OBJECT_LINK_MEDICAL_FACTORS(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		#region Функция создания объекта-копии
		/// <summary>
		/// Overrides the base factory so that an object built from a description, an apartment and
		/// a key goes through the loading constructor and is of this type, not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new OBJECT_LINK_MEDICAL_FACTORS(od, apartment, pkValue);
		}
		/// <summary>
		/// Passes this object's own DataName, so a copy made from an instance created with another
		/// data name keeps that name instead of the default one.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new OBJECT_LINK_MEDICAL_FACTORS(this.DataName);
		}
		#endregion
		#region Поля сущности
		/// <summary>
		/// Returns the field object itself, not its value; the cast throws InvalidCastException if
		/// the field stored under this key is of another type.
		/// </summary>
		public GuidField LinkMedicalFactorsID {
			get {
				return (GuidField)this.Fields[aLinkMedicalFactorsID];
			}
		}
		/// <summary>
		/// The flag is read and written through Value on the returned field; Initialize sets it to
		/// false.
		/// </summary>
		public BoolField Absolute {
			get {
				return (BoolField)this.Fields[aAbsolute];
			}
		}
		public StringField Condition {
			get {
				return (StringField)this.Fields[aCondition];
			}
		}
		public StringField Comment {
			get {
				return (StringField)this.Fields[aComment];
			}
		}
		public ChoiceField LinkType {
			get {
				return (ChoiceField)this.Fields[chLinkType];
			}
		}
		/// <summary>
		/// Reference getters cast Fields[key].Value directly, so a stored value of another type
		/// throws InvalidCastException, and the setter writes the given object into the same field
		/// with no check in this class.
		/// </summary>
		public TREATMENT_DISEASE_TEMPLATE_FACTOR TreatmentDiseaseTemplateFactor {
			get {
				return (TREATMENT_DISEASE_TEMPLATE_FACTOR)this.Fields[pTreatmentDiseaseTemplateFactor].Value;
			}
			set {
				this.Fields[pTreatmentDiseaseTemplateFactor].Value = value;
			}
		}
		public TREATMENT_TEMPLATE_LINK_MEDICAMENT TreatmentTemplateLinkMedicament {
			get {
				return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)this.Fields[pTreatmentTemplateLinkMedicament].Value;
			}
			set {
				this.Fields[pTreatmentTemplateLinkMedicament].Value = value;
			}
		}
		public RESTRICTIONS_OF_MEDICATIONS_FORM RestrictionsOfMedicationsForm {
			get {
				return (RESTRICTIONS_OF_MEDICATIONS_FORM)this.Fields[pRestrictionsOfMedicationsForm].Value;
			}
			set {
				this.Fields[pRestrictionsOfMedicationsForm].Value = value;
			}
		}
		public RESTRICTIONS_OF_RECEPTION_METOD RestrictionsOfReceptionMetod {
			get {
				return (RESTRICTIONS_OF_RECEPTION_METOD)this.Fields[pRestrictionsOfReceptionMetod].Value;
			}
			set {
				this.Fields[pRestrictionsOfReceptionMetod].Value = value;
			}
		}
		public RESTRICTIONS_OF_DOSES RestrictionsOfDoses {
			get {
				return (RESTRICTIONS_OF_DOSES)this.Fields[pRestrictionsOfDoses].Value;
			}
			set {
				this.Fields[pRestrictionsOfDoses].Value = value;
			}
		}
		public TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION TreatmentTemplateMedicamentCombination {
			get {
				return (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)this.Fields[pTreatmentTemplateMedicamentCombination].Value;
			}
			set {
				this.Fields[pTreatmentTemplateMedicamentCombination].Value = value;
			}
		}
		public TREATMENT_TEMPLATE_MEDICAMENT_GROUP TreatmentTemplateMedicamentGroup {
			get {
				return (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)this.Fields[pTreatmentTemplateMedicamentGroup].Value;
			}
			set {
				this.Fields[pTreatmentTemplateMedicamentGroup].Value = value;
			}
		}
		public TREATMENT_DISEASE_LINK_MEDICAMENT TreatmentDiseaseLinkMedicament {
			get {
				return (TREATMENT_DISEASE_LINK_MEDICAMENT)this.Fields[pTreatmentDiseaseLinkMedicament].Value;
			}
			set {
				this.Fields[pTreatmentDiseaseLinkMedicament].Value = value;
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
		public static OBJECT_LINK_MEDICAL_FACTORS GetInstance(bool isNew = true, Apartment apartment = null) {
			// With no apartment the global store in BaseObject is used, otherwise the given one. A
			// call with no arguments resolves to this overload with isNew true, because the
			// primary-key overload has no default for its key. A bool argument also binds here, so
			// a bool cannot be passed as a key.
			if (apartment == null) return (OBJECT_LINK_MEDICAL_FACTORS)BaseObject.GetInstance(OBJECT_LINK_MEDICAL_FACTORS._Entity, isNew);
			else return (OBJECT_LINK_MEDICAL_FACTORS)apartment.GetInstance(OBJECT_LINK_MEDICAL_FACTORS._Entity, isNew);
		}
		/// <summary>
		/// Создание экземпляра objectDescription и загрузка его из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Используемый apartment (по умолчанию глобальный apartment)</param>
		/// <returns>Найденный объект</returns>
		public static OBJECT_LINK_MEDICAL_FACTORS GetInstance(object primaryKey, Apartment apartment = null) {
			// Any non-bool key, such as a Guid, selects this overload; the result is cast straight
			// to this type, so the store must return an object of this entity for the _Entity
			// name.
			if (apartment == null) return (OBJECT_LINK_MEDICAL_FACTORS)BaseObject.GetInstance(OBJECT_LINK_MEDICAL_FACTORS._Entity, primaryKey);
			else return (OBJECT_LINK_MEDICAL_FACTORS)apartment.GetInstance(OBJECT_LINK_MEDICAL_FACTORS._Entity, primaryKey);
		}
		#endregion
		/// <summary>
		/// Base initialization runs first, and only then is Absolute set to false.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			Absolute.Value = false;
		}
		#region Шаблоны шагов сущности
		/// <summary>
		/// Each template wraps the same text as its name constant above; the prefixes sia, sich and
		/// sip follow the a, ch and p prefixes of those constants.
		/// </summary>
		public static readonly StepString siaLinkMedicalFactorsID = new StepString("LinkMedicalFactorsID");
		public static readonly StepString siaAbsolute = new StepString("Absolute");
		public static readonly StepString siaCondition = new StepString("Condition");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString sichLinkType = new StepString("LinkType");
		public static readonly StepString sipTreatmentDiseaseTemplateFactor = new StepString("TreatmentDiseaseTemplateFactor");
		public static readonly StepString sipTreatmentTemplateLinkMedicament = new StepString("TreatmentTemplateLinkMedicament");
		public static readonly StepString sipRestrictionsOfMedicationsForm = new StepString("RestrictionsOfMedicationsForm");
		public static readonly StepString sipRestrictionsOfReceptionMetod = new StepString("RestrictionsOfReceptionMetod");
		public static readonly StepString sipRestrictionsOfDoses = new StepString("RestrictionsOfDoses");
		public static readonly StepString sipTreatmentTemplateMedicamentCombination = new StepString("TreatmentTemplateMedicamentCombination");
		public static readonly StepString sipTreatmentTemplateMedicamentGroup = new StepString("TreatmentTemplateMedicamentGroup");
		public static readonly StepString sipTreatmentDiseaseLinkMedicament = new StepString("TreatmentDiseaseLinkMedicament");
		#endregion
	}
}
