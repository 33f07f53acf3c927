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
	#region "Class CARE_CARD_MEASUREMENT_BLOOD "

	/// <summary>
	/// Связка измерения карты анестезиологического пособия с компонентами крови
	/// </summary>
	[Serializable]
	public partial class CARE_CARD_MEASUREMENT_BLOOD : AKUZDataObject
	{
		#region "Constants"

		/// <summary>
		/// Первичный ключ связки измерения карты анестезиологического пособия с компонентами крови
		/// </summary>
		public const string aCareCardMeasurementBloodID = "CareCardMeasurementBloodID";

		/// <summary>
		/// Объем (мл):
		/// </summary>
		public const string aVolume = "Volume";

		/// <summary>
		/// Тег:
		/// </summary>
		public const string pCareCardMeasurement = "CareCardMeasurement";

		/// <summary>
		/// Тег:
		/// </summary>
		public const string pEhrRus39CQBH3PUL = "EhrRus39CQBH3PUL";

		/// <summary>
		/// Система
		/// </summary>
		public const string ObjectDescription = "Связка измерения карты анестезиологического пособия с компонентами крови";

		/// <summary>
		/// Наименование объекта в системе
		/// </summary>
		public const string _Entity = "AKUZ.CARE_CARD_MEASUREMENT_BLOOD";

		#endregion

		#region "Constructors"

		/// <summary>
		/// Конструктор для создания новых объектов. Не использовать для получения.
		/// </summary>
		public CARE_CARD_MEASUREMENT_BLOOD() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор для создания нового объекта по имени таблицы. Не использовать для получения объекта.
		/// </summary>
		/// <param name="DataName">Программное обозначение</param>
		protected CARE_CARD_MEASUREMENT_BLOOD(string DataName) : base(DataName)

		{
		}

		/// <summary>
		/// Конструктор для получения объекта из базы данных
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Аппартамент</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CARE_CARD_MEASUREMENT_BLOOD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Remoting-сериализации
		/// </summary>
		/// <param name="info">Информация сериализации</param>
		/// <param name="context">Контекст потока сериализации</param>
		protected  CARE_CARD_MEASUREMENT_BLOOD(System.Runtime.Serialization.SerializationInfo info,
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
			// back to CARE_CARD_MEASUREMENT_BLOOD.
			return new CARE_CARD_MEASUREMENT_BLOOD(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение объекта при помощи конструктора внутреннего уровня. У наследников должно быть переопределено
		/// </summary>
		/// <returns>Объект приложения</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an object made through the DataName constructor keeps that
			// name.
			return new CARE_CARD_MEASUREMENT_BLOOD(this.DataName);
		}

		#endregion

		#region "Fields"

		/// <summary>
		/// Первичный ключ связки измерения карты анестезиологического пособия с компонентами крови
		/// </summary>
		public GuidField CareCardMeasurementBloodID
		{
			// The constant must match the attribute name in the object description, and the cast
			// assumes the attribute is a Guid field.
			get { return (GuidField)(this.Fields[CARE_CARD_MEASUREMENT_BLOOD.aCareCardMeasurementBloodID]); }
		}

		/// <summary>
		///  Объем (мл):
		/// </summary>
		public DecimalField Volume
		{
			// Volume in millilitres, as the label says. It is a decimal field, so fractional
			// amounts can be stored.
			get { return (DecimalField)(this.Fields[CARE_CARD_MEASUREMENT_BLOOD.aVolume]); }
		}

		#endregion

		#region "Fields [РЕФЕРЕНЦИИ]"

		/// <summary>
		///  Тег:
		/// </summary>
		public CARE_CARD_MEASUREMENT CareCardMeasurement
		{
			// Back-reference to the owning measurement. That measurement lists this row in its
			// CareCardMeasurementBloods child list.
			get { return (CARE_CARD_MEASUREMENT)(this.Fields[CARE_CARD_MEASUREMENT_BLOOD.pCareCardMeasurement].Value); }
			set { this.Fields[CARE_CARD_MEASUREMENT_BLOOD.pCareCardMeasurement].Value = value; }
		}

		/// <summary>
		///  Тег:
		/// </summary>
		public EHR.Entities.EHR_RUS_39CQBH3PUL EhrRus39CQBH3PUL
		{
			// Like the other references, it is returned through Value, so an unset reference is
			// tested for null rather than IsNull.
			get { return (EHR.Entities.EHR_RUS_39CQBH3PUL)(this.Fields[CARE_CARD_MEASUREMENT_BLOOD.pEhrRus39CQBH3PUL].Value); }
			set { this.Fields[CARE_CARD_MEASUREMENT_BLOOD.pEhrRus39CQBH3PUL].Value = value; }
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
		public new static CARE_CARD_MEASUREMENT_BLOOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the base static GetInstance is used; otherwise the object is
			// created inside the given apartment. The cast throws if the entity registered under
			// _Entity yields another type.
			return apartment == null
				? (CARE_CARD_MEASUREMENT_BLOOD)GetInstance(_Entity, isNew)
				: (CARE_CARD_MEASUREMENT_BLOOD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращение инициированного электронного представителя с заданным значением первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Инициированный электронный представитель или null если запись не найдена</returns>
		/// <exception cref="BaseApplicationException" />
		public new static CARE_CARD_MEASUREMENT_BLOOD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Null for a missing record passes through the cast as null.
			return apartment == null
				? (CARE_CARD_MEASUREMENT_BLOOD)GetInstance(_Entity, primaryKey)
				: (CARE_CARD_MEASUREMENT_BLOOD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region "Steps"

		/// <summary>
		/// Path steps built from the name constants above. They must stay in step with those
		/// constants.
		/// </summary>
		public static readonly StepString siaCareCardMeasurementBloodID = new StepString(CARE_CARD_MEASUREMENT_BLOOD.aCareCardMeasurementBloodID);
		public static readonly StepString siaVolume = new StepString(CARE_CARD_MEASUREMENT_BLOOD.aVolume);
		public static readonly StepString sipCareCardMeasurement = new StepString(CARE_CARD_MEASUREMENT_BLOOD.pCareCardMeasurement);
		public static readonly StepString sipEhrRus39CQBH3PUL = new StepString(CARE_CARD_MEASUREMENT_BLOOD.pEhrRus39CQBH3PUL);

		#endregion
	}

	#endregion
}
