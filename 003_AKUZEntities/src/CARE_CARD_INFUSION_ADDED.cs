// Дата и время генерации модели: 18.03.2020 14:19
// ReSharper disable All
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region "Class CARE_CARD_INFUSION_ADDED "

	/// <summary>
	/// Добавленные в инфузию действующие вещества
	/// </summary>
	[Serializable]
	public partial class CARE_CARD_INFUSION_ADDED : AKUZDataObject
	{
		#region "Constants"

		/// <summary>
		/// Первичный ключ составной записи
		/// </summary>
		public const string aCareCardInfusionAddedID = "CareCardInfusionAddedID";

		/// <summary>
		/// Дозировка:
		/// </summary>
		public const string aDose = "Dose";

		/// <summary>
		/// Объем:
		/// </summary>
		public const string aVolume = "Volume";

		/// <summary>
		/// Тег:
		/// </summary>
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";

		/// <summary>
		/// Назначение карты анестезиологического пособия вводимый препарат:
		/// </summary>
		public const string pCareCardInfusionDestination = "CareCardInfusionDestination";

		/// <summary>
		/// Неделимое торговое наименование:
		/// </summary>
		public const string pCTrn = "CTrn";

		/// <summary>
		/// Наименование ЛВФ:
		/// </summary>
		public const string pMedicationForms = "MedicationForms";

		/// <summary>
		/// Наименование действующего вещества с дозировкой:
		/// </summary>
		public const string aDrugFullNameString = "DrugFullNameString";

		/// <summary>
		/// Система
		/// </summary>
		public const string ObjectDescription = "Добавленные в инфузию действующие вещества";

		/// <summary>
		/// Наименование объекта в системе
		/// </summary>
		public const string _Entity = "AKUZ.CARE_CARD_INFUSION_ADDED";

		#endregion

		#region "Constructors"

		/// <summary>
		/// Конструктор для создания новых объектов. Не использовать для получения.
		/// </summary>
		public CARE_CARD_INFUSION_ADDED() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор для создания нового объекта по имени таблицы. Не использовать для получения объекта.
		/// </summary>
		/// <param name="DataName">Программное обозначение</param>
		protected CARE_CARD_INFUSION_ADDED(string DataName) : base(DataName)

		{
		}

		/// <summary>
		/// Конструктор для получения объекта из базы данных
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Аппартамент</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CARE_CARD_INFUSION_ADDED(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Remoting-сериализации
		/// </summary>
		/// <param name="info">Информация сериализации</param>
		/// <param name="context">Контекст потока сериализации</param>
		protected  CARE_CARD_INFUSION_ADDED(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Получение объекта при помощи конструктора внутреннего уровня. У наследников должно быть переопределено
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Аппартамент</param>
		/// <param name="pkValue">Значение PK</param>
		/// <returns>Объект приложения</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns the concrete type so that GetInstance(primaryKey) can cast the loaded object
			// back to CARE_CARD_INFUSION_ADDED. A subclass that does not override this would get
			// objects of this class instead of its own type.
			return new CARE_CARD_INFUSION_ADDED(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение объекта при помощи конструктора внутреннего уровня. У наследников должно быть переопределено
		/// </summary>
		/// <returns>Объект приложения</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity, so an object made with the DataName
			// constructor keeps that name.
			return new CARE_CARD_INFUSION_ADDED(this.DataName);
		}

		#endregion

		#region "Fields"

		/// <summary>
		/// Первичный ключ составной записи
		/// </summary>
		public GuidField CareCardInfusionAddedID
		{
			// The constant must match the attribute name in the object description, and the cast
			// assumes the attribute is declared as a Guid field.
			get { return (GuidField)(this.Fields[CARE_CARD_INFUSION_ADDED.aCareCardInfusionAddedID]); }
		}

		/// <summary>
		///  Дозировка:
		/// </summary>
		public StringField Dose
		{
			// Dose is free text. CalculateAttribute appends it to the drug name exactly as
			// entered.
			get { return (StringField)(this.Fields[CARE_CARD_INFUSION_ADDED.aDose]); }
		}

		/// <summary>
		///  Объем:
		/// </summary>
		public DecimalField Volume
		{
			get { return (DecimalField)(this.Fields[CARE_CARD_INFUSION_ADDED.aVolume]); }
		}

		#endregion

		#region "Fields [РЕФЕРЕНЦИИ]"

		/// <summary>
		///  Тег:
		/// </summary>
		public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			// Reference properties return the referenced object through Value, not the field
			// itself. Callers test them for null rather than IsNull.
			get { return (EHR.Entities.EHR_RUS_9A9G09E8KL)(this.Fields[CARE_CARD_INFUSION_ADDED.pEhrRus9a9g09e8kl].Value); }
			set { this.Fields[CARE_CARD_INFUSION_ADDED.pEhrRus9a9g09e8kl].Value = value; }
		}

		/// <summary>
		///  Назначение карты анестезиологического пособия вводимый препарат:
		/// </summary>
		public CARE_CARD_INFUSION_DESTINATION CareCardInfusionDestination
		{
			get { return (CARE_CARD_INFUSION_DESTINATION)(this.Fields[CARE_CARD_INFUSION_ADDED.pCareCardInfusionDestination].Value); }
			set { this.Fields[CARE_CARD_INFUSION_ADDED.pCareCardInfusionDestination].Value = value; }
		}

		/// <summary>
		///  Неделимое торговое наименование:
		/// </summary>
		public PHARM.Entities.C_TRN CTrn
		{
			// Only this trade-name reference decides whether DrugFullNameString gets any text at
			// all.
			get { return (PHARM.Entities.C_TRN)(this.Fields[CARE_CARD_INFUSION_ADDED.pCTrn].Value); }
			set { this.Fields[CARE_CARD_INFUSION_ADDED.pCTrn].Value = value; }
		}

		/// <summary>
		///  Наименование ЛВФ:
		/// </summary>
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
		{
			get { return (PHARM.Entities.MEDICATION_FORMS)(this.Fields[CARE_CARD_INFUSION_ADDED.pMedicationForms].Value); }
			set { this.Fields[CARE_CARD_INFUSION_ADDED.pMedicationForms].Value = value; }
		}

		#endregion

		#region "Present"

		/// <summary>
		/// Получение экземпляра данного объекта
		/// </summary>
		/// <param name="isNew">Создать новый экземпляр</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Инициированный случайным образом представитель объекта</returns>
		/// <remarks>Невозможно получить объект с существующим в базе данных значением первичного ключа при помощи данного метода!</remarks>
		/// <exception cref="BaseApplicationException" />
		public new static CARE_CARD_INFUSION_ADDED GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the base static GetInstance is used; otherwise the object is
			// created inside the given apartment. The cast throws if the entity registered under
			// _Entity yields another type.
			return apartment == null
				? (CARE_CARD_INFUSION_ADDED)GetInstance(_Entity, isNew)
				: (CARE_CARD_INFUSION_ADDED)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращение инициированного электронного представителя с заданным значением первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Инициированный электронный представитель или null если запись не найдена</returns>
		/// <exception cref="BaseApplicationException" />
		public new static CARE_CARD_INFUSION_ADDED GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A record that is not found comes back as null, and the cast passes null through
			// unchanged.
			return apartment == null
				? (CARE_CARD_INFUSION_ADDED)GetInstance(_Entity, primaryKey)
				: (CARE_CARD_INFUSION_ADDED)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region "Steps"

		/// <summary>
		/// Step strings wrap the same name constants and are used to build attribute paths, such as
		/// the ones in CARE_CARD_INFUSION_DESTINATION. They must change together with the
		/// constants.
		/// </summary>
		public static readonly StepString siaCareCardInfusionAddedID = new StepString(CARE_CARD_INFUSION_ADDED.aCareCardInfusionAddedID);
		public static readonly StepString siaDose = new StepString(CARE_CARD_INFUSION_ADDED.aDose);
		public static readonly StepString siaVolume = new StepString(CARE_CARD_INFUSION_ADDED.aVolume);
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString(CARE_CARD_INFUSION_ADDED.pEhrRus9a9g09e8kl);
		public static readonly StepString sipCareCardInfusionDestination = new StepString(CARE_CARD_INFUSION_ADDED.pCareCardInfusionDestination);
		public static readonly StepString sipCTrn = new StepString(CARE_CARD_INFUSION_ADDED.pCTrn);
		public static readonly StepString sipMedicationForms = new StepString(CARE_CARD_INFUSION_ADDED.pMedicationForms);

		#endregion

		#region "Calculated attributes"

		/// <summary>
		///Наименование действующего вещества с дозировкой
		/// </summary>
		public static readonly StepString siaDrugFullNameString = new StepString(CARE_CARD_INFUSION_ADDED.aDrugFullNameString);
		/// <summary>
		/// Расчет значения вычисляемого атрибута.
		/// </summary>
		/// <param name="of">Расчитываемый атрибут.</param>
		/// <param name="step">Имя расчитываемого атрибута.</param>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only DrugFullNameString is computed here. Every other calculated attribute is handed
			// to the base at the end.
			if (of.Description.Name == CARE_CARD_INFUSION_ADDED.aDrugFullNameString)
			{
				// Starting from an empty string rather than null means the attribute is "" when
				// nothing is known.
				string name = string.Empty;
				// Without a trade name, the form and dose are not appended either, and the result
				// stays "".
				if (CTrn != null)
				{
					if (!CTrn.NameRus.IsNull)
					{
						name += CTrn.NameRus.Value;
					}
					// The MNN name goes in parentheses straight after the trade name, with no
					// space. If the trade name is null, the text starts with "(".
					if (CTrn.CMnn != null && !CTrn.CMnn.NameRus.IsNull)
					{
						name += "(" + CTrn.CMnn.NameRus.Value + ")";
					}
					// The form name is read without an IsNull check, unlike the other parts.
					if (MedicationForms != null)
					{
						name += " " + MedicationForms.Name.Value;
					}
					if (!Dose.IsNull)
					{
						name += " " + Dose.Value;
					}
				}
				// Example: trade name "Trade", MNN "Inn", form "tablets", dose "5 mg" give
				// "Trade(Inn) tablets 5 mg". With no MNN and no form the result is "Trade 5 mg".
				of.Value = name;
			}
			else
			{
				base.CalculateAttribute(of, step);
			}
		}
		#endregion
	}

	#endregion
}
