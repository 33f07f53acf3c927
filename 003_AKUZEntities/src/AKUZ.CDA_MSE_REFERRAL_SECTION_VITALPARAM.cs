/*
 * Maps one row of the vital-parameters table to an object: each scalar column has a name constant,
 * a typed accessor that looks the field up by that name in the inherited Fields collection, and a
 * static StepString path built from the same name. The static GetInstance overloads create or load
 * an instance, either directly or through an apartment. Under a ValidationContext,
 * GetRequiredAttributes lists every measurement and date path, and InternalValidate adds range
 * checks plus value/date pairing rules. Both methods report against the same StepString paths, so
 * renaming a column means changing its constant only.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CDA_MSE_REFERRAL_SECTION_VITALPARAM

	/// <summary>
	/// Объект для таблицы AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM
	/// </summary>
	[Serializable()]
	public class CDA_MSE_REFERRAL_SECTION_VITALPARAM: AKUZDataObject
	{
		#region Имена полей
		/// <summary>
		/// BodyWeightMeasurDate
		/// </summary>
		public const string aBodyWeightMeasurDate = "BodyWeightMeasurDate";
		/// <summary>
		/// BodyWeightValue
		/// </summary>
		public const string aBodyWeightValue = "BodyWeightValue";
		/// <summary>
		/// BirthWeightValue
		/// </summary>
		public const string aBirthWeightValue = "BirthWeightValue";
		/// <summary>
		/// BodyLengthMeasurDate
		/// </summary>
		public const string aBodyLengthMeasurDate = "BodyLengthMeasurDate";
		/// <summary>
		/// BodyLengthValue
		/// </summary>
		public const string aBodyLengthValue = "BodyLengthValue";
		/// <summary>
		/// BodyMassIndexMeasurDate
		/// </summary>
		public const string aBodyMassIndexMeasurDate = "BodyMassIndexMeasurDate";
		/// <summary>
		/// BodyMassIndexValue
		/// </summary>
		public const string aBodyMassIndexValue = "BodyMassIndexValue";
		/// <summary>
		/// WaistCircumferenceMeasurDate
		/// </summary>
		public const string aWaistCircumferenceMeasurDate = "WaistCircumferenceMeasurDate";
		/// <summary>
		/// WaistCircumferenceValue
		/// </summary>
		public const string aWaistCircumferenceValue = "WaistCircumferenceValue";
		/// <summary>
		/// HipCircumferenceMeasurDate
		/// </summary>
		public const string aHipCircumferenceMeasurDate = "HipCircumferenceMeasurDate";
		/// <summary>
		/// HipCircumferenceValue
		/// </summary>
		public const string aHipCircumferenceValue = "HipCircumferenceValue";
		/// <summary>
		/// DailyVolumeShipmentsMeasurDate
		/// </summary>
		public const string aDailyVolumeShipmentsMeasurDate = "DailyVolumeShipmentsMeasurDate";
		/// <summary>
		/// DailyVolumeShipmentsValue
		/// </summary>
		public const string aDailyVolumeShipmentsValue = "DailyVolumeShipmentsValue";
		/// <summary>
		/// CdaMseReferralSectionVitalparamID
		/// </summary>
		public const string aCdaMseReferralSectionVitalparamID = "CdaMseReferralSectionVitalparamID";


		#endregion /
		#region Имена объектных полей
		/// <summary>
		/// Constitution
		/// </summary>
		public const string pConstitution = "Constitution";
		/// <summary>
		/// CdaMseReferral
		/// </summary>
		public const string pCdaMseReferral = "CdaMseReferral";


		#endregion /
		#region Имена дочерних коллекций
		#endregion
		#region Описание объекта
		/// <summary>
		/// Описание на языке прикладшика
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Секция - Витальные параметры";
		/// <summary>
		/// Имя в базе данных
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM";
		#endregion /Описание

		#region Конструкторы

		/// <summary>
		/// Конструктор для CDA_MSE_REFERRAL_SECTION_VITALPARAM
		/// </summary>
		public CDA_MSE_REFERRAL_SECTION_VITALPARAM(): base("AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM")
		{
		}

		/// <summary>
		/// Конструктор для наследования. 
		/// Используется для производного типа объекта таблицы AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM
		/// </summary>
		protected CDA_MSE_REFERRAL_SECTION_VITALPARAM(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор. 
		/// 
		/// </summary>
		protected CDA_MSE_REFERRAL_SECTION_VITALPARAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
			
		}

		/// <summary>
		/// Internal Constructor.
		/// Need for custom serialization!
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_MSE_REFERRAL_SECTION_VITALPARAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region Методы внутренние
		/// <summary>
		/// Внутренний метод для создания объектного представления таблицы AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM 
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Passes the description, apartment and key straight to the protected constructor. A
			// subclass that does not override this method gets instances of this class, not of the
			// subclass.
			return new CDA_MSE_REFERRAL_SECTION_VITALPARAM(od, apartment, pkValue);
		}

		/// <summary>
		/// Внутренний метод для создания объектного представления таблицы AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses this.DataName rather than the _Entity constant, so the new object keeps
			// whatever table name the current instance was built with, including a name given
			// through the protected inheritance constructor.
			return new CDA_MSE_REFERRAL_SECTION_VITALPARAM(this.DataName);
		}
		#endregion

		#region Свойства
		/// <summary>
		/// Поле: BodyWeightMeasurDate
		/// </summary>
		public DateTimeField BodyWeightMeasurDate
		{
			// Returns the field object, not its value. Callers test IsNull before reading Value,
			// as InternalValidate does. The explicit cast throws InvalidCastException if the field
			// stored under this name is not a DateTimeField.
			get { return (DateTimeField)this.Fields[aBodyWeightMeasurDate]; }
		}
		/// <summary>
		/// Поле: BodyWeightValue
		/// </summary>
		public DecimalField BodyWeightValue
		{
			// Decimal field, so validation compares it with decimal literals such as 0.2M and
			// accepts fractional weights.
			get { return (DecimalField)this.Fields[aBodyWeightValue]; }
		}
		/// <summary>
		/// Поле: BirthWeightValue
		/// </summary>
		public DecimalField BirthWeightValue
		{
			// Has no paired measurement date. InternalValidate checks only its range, not whether
			// a date is filled.
			get { return (DecimalField)this.Fields[aBirthWeightValue]; }
		}
		/// <summary>
		/// Поле: BodyLengthMeasurDate
		/// </summary>
		public DateTimeField BodyLengthMeasurDate
		{
			// Listed as required by GetRequiredAttributes, but InternalValidate does not link this
			// date to BodyLengthValue.
			get { return (DateTimeField)this.Fields[aBodyLengthMeasurDate]; }
		}
		/// <summary>
		/// Поле: BodyLengthValue
		/// </summary>
		public IntField BodyLengthValue
		{
			// Integer field, unlike the weights, so the limits of 20 and 300 in InternalValidate
			// are whole-number bounds and fractional lengths cannot be stored here.
			get { return (IntField)this.Fields[aBodyLengthValue]; }
		}
		/// <summary>
		/// Поле: BodyMassIndexMeasurDate
		/// </summary>
		public DateTimeField BodyMassIndexMeasurDate
		{
			// Like the other weight and length dates, this date is not cross-checked against its
			// value in InternalValidate.
			get { return (DateTimeField)this.Fields[aBodyMassIndexMeasurDate]; }
		}
		/// <summary>
		/// Поле: BodyMassIndexValue
		/// </summary>
		public DecimalField BodyMassIndexValue
		{
			// Decimal field, range-checked in InternalValidate against 1.0 to 300 inclusive.
			get { return (DecimalField)this.Fields[aBodyMassIndexValue]; }
		}
		/// <summary>
		/// Поле: WaistCircumferenceMeasurDate
		/// </summary>
		public DateTimeField WaistCircumferenceMeasurDate
		{
			// Paired with WaistCircumferenceValue in InternalValidate: either one filled without
			// the other produces an error on the missing one.
			get { return (DateTimeField)this.Fields[aWaistCircumferenceMeasurDate]; }
		}
		/// <summary>
		/// Поле: WaistCircumferenceValue
		/// </summary>
		public IntField WaistCircumferenceValue
		{
			// Integer field; InternalValidate accepts 5 to 600 inclusive.
			get { return (IntField)this.Fields[aWaistCircumferenceValue]; }
		}
		/// <summary>
		/// Поле: HipCircumferenceMeasurDate
		/// </summary>
		public DateTimeField HipCircumferenceMeasurDate
		{
			// Paired with HipCircumferenceValue by the same either-without-the-other rule as the
			// waist fields.
			get { return (DateTimeField)this.Fields[aHipCircumferenceMeasurDate]; }
		}
		/// <summary>
		/// Поле: HipCircumferenceValue
		/// </summary>
		public IntField HipCircumferenceValue
		{
			// Integer field with the same 5 to 600 inclusive bounds as the waist circumference.
			get { return (IntField)this.Fields[aHipCircumferenceValue]; }
		}
		/// <summary>
		/// Поле: DailyVolumeShipmentsMeasurDate
		/// </summary>
		public DateTimeField DailyVolumeShipmentsMeasurDate
		{
			// Paired with DailyVolumeShipmentsValue in InternalValidate.
			get { return (DateTimeField)this.Fields[aDailyVolumeShipmentsMeasurDate]; }
		}
		/// <summary>
		/// Поле: DailyVolumeShipmentsValue
		/// </summary>
		public IntField DailyVolumeShipmentsValue
		{
			// Integer field; zero is a valid value here, unlike every other measurement in this
			// class.
			get { return (IntField)this.Fields[aDailyVolumeShipmentsValue]; }
		}
		/// <summary>
		/// Поле: CdaMseReferralSectionVitalparamID
		/// </summary>
		public GuidField CdaMseReferralSectionVitalparamID
		{
			// Guid key of the row. It is the only scalar field that GetRequiredAttributes does not
			// add, and InternalValidate does not check it.
			get { return (GuidField)this.Fields[aCdaMseReferralSectionVitalparamID]; }
		}
		/// <summary>
		/// Объектное поле: Constitution
		/// </summary>
		public EHR.Entities.EHR_RUS_CQI45JNC4D Constitution
		{
			// Reads the referenced object through the field's Value and casts it. A null reference
			// comes back as null, and an object of another type makes the cast throw.
			get { return (EHR.Entities.EHR_RUS_CQI45JNC4D)this.Fields[pConstitution].Value; }
			// Assigns through the field's Value, so the reference is stored in the same Fields
			// collection the getter reads.
			set { this.Fields[pConstitution].Value = value; }
		}
		/// <summary>
		/// Объектное поле: CdaMseReferral
		/// </summary>
		public AKUZ.Entities.CDA_MSE_REFERRAL CdaMseReferral
		{
			// Reference to the owning referral object, read the same way as Constitution.
			get { return (AKUZ.Entities.CDA_MSE_REFERRAL)this.Fields[pCdaMseReferral].Value; }
			// Writes the owning referral reference through the field, as the Constitution setter
			// does.
			set { this.Fields[pCdaMseReferral].Value = value; }
		}

		#endregion /Свойства

		#region Методы для внешнего использования
		/// <summary>
		/// Статический метод для получения нового экземпляра AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM
		/// </summary>
		/// <param name="isNew">Является ли объект новым</param>
		/// <param name="apartment">Отслеживаемые объекты</param>
		/// <returns>AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_VITALPARAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the instance comes from the base class's static factory. With an
			// apartment, the apartment creates it, so the object belongs to that apartment's set
			// of tracked objects.
			if (apartment == null)
			{
				// The cast assumes the factory returns this class for the _Entity name; any other
				// type makes it throw InvalidCastException.
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_VITALPARAM)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				// Same entity name and isNew flag as the branch above; only the factory that
				// builds the object differs.
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_VITALPARAM)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Статический метод для получения существующего экземпляра AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM</param>
		/// <param name="apartment">Отслеживаемые объекты</param>
		/// <returns>AKUZ.CDA_MSE_REFERRAL_SECTION_VITALPARAM</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_VITALPARAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same apartment choice as the isNew overload, but the instance is looked up by
			// primary key. Because the key is typed object, a bool argument binds to the other
			// overload instead.
			if (apartment == null)
			{
				// The result is cast to this class, so a factory returning another type for
				// _Entity throws here.
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_VITALPARAM)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				// Loads by key through the given apartment rather than the base class's static
				// factory.
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_VITALPARAM)apartment.GetInstance(_Entity, primaryKey);
			}
		}


		#endregion /Методы

		#region Методы

		/// <summary>
		/// Возвращает набор путей для всех обязательных полей в контексте валидации, представленных по следующему сценарию
		/// 
		/// Пример 1:
		/// {CDA_MSE_REFERRAL_SECTION_VITALPARAM}.{Поле1}
		/// {CDA_MSE_REFERRAL_SECTION_VITALPARAM}.{Поле2}
		/// {CDA_MSE_REFERRAL_SECTION_VITALPARAM}.{Поле3}
		/// 
		/// Пример 2:
		/// {CDA_MSE_REFERRAL_SECTION_VITALPARAM}.{ДочернаяКоллекция1.Поле1}
		/// {CDA_MSE_REFERRAL_SECTION_VITALPARAM}.{ДочернаяКоллекция1.Поле2}
		/// {CDA_MSE_REFERRAL_SECTION_VITALPARAM}.{ДочернаяКоллекция1.ДочернийОбъект1}
		/// {CDA_MSE_REFERRAL_SECTION_VITALPARAM}.{ДочернаяКоллекция1.ДочернийОбъект1.Поле1}
		/// {CDA_MSE_REFERRAL_SECTION_VITALPARAM}.{ДочернаяКоллекция1.ДочернийОбъект1.ДочернийОбъект2.Поле1}
		/// </summary>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base class's paths are collected first and this method only adds to them. In any
			// context other than ValidationContext, the base set is returned unchanged.
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// Adds all thirteen measurement and date paths as required. InternalValidate
				// enforces only the waist, hip and daily-volume dates conditionally, through the
				// pairing rules.
				paths.Add(siaBodyWeightValue);
				paths.Add(siaBodyWeightMeasurDate);
				paths.Add(siaBirthWeightValue);
				paths.Add(siaBodyLengthValue);
				paths.Add(siaBodyLengthMeasurDate);
				paths.Add(siaBodyMassIndexValue);
				paths.Add(siaBodyMassIndexMeasurDate);
				paths.Add(siaWaistCircumferenceValue);
				paths.Add(siaWaistCircumferenceMeasurDate);
				paths.Add(siaHipCircumferenceValue);
				paths.Add(siaHipCircumferenceMeasurDate);
				paths.Add(siaDailyVolumeShipmentsValue);
				paths.Add(siaDailyVolumeShipmentsMeasurDate);
				
			}
			// Returns the same collection the base produced, now extended, rather than a copy.
			return paths;
		}

		/// <summary>
		/// Семантическая проверка полей объекта
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Starts from the base class's errors, and each rule below adds to that collection.
			// Errors are keyed by this object and a StepString path, so the UI can attach each
			// message to its field.
			PriteTra.Common.ValidateErrorsCollection vec = base.InternalValidate(context);
			// Null fields are skipped, so an empty weight passes this check. Whether it must be
			// filled is expressed only through GetRequiredAttributes.
			if (!BodyWeightValue.IsNull)
			{
                // Bounds are inclusive: 0.2 and 700 pass, 0.19 or 700.01 are rejected. The int 700
                // is promoted to decimal for the comparison.
                if (BodyWeightValue.Value < 0.2M || BodyWeightValue.Value > 700)
                {
                    vec[this, siaBodyWeightValue] = "Указано некорректное значение.";
                }
            }
			// Same skip-on-null rule as body weight.
			if (!BirthWeightValue.IsNull)
			{
                // Accepts 0.2 to 10 inclusive; for example 10.5 is flagged.
                if (BirthWeightValue.Value < 0.2M || BirthWeightValue.Value > 10)
                {
                    vec[this, siaBirthWeightValue] = "Указано некорректное значение.";
                }
            }
			// Range check only; the length date is not required to be filled alongside the length.
			if (!BodyLengthValue.IsNull)
			{
                // Inclusive integer range: 19 is flagged, 20 and 300 pass.
                if (BodyLengthValue.Value < 20 || BodyLengthValue.Value > 300)
                {
                    vec[this, siaBodyLengthValue] = "Указано некорректное значение.";
                }
            }
            // Body mass index is checked on its own, with no link to the weight or length fields.
            if (!BodyMassIndexValue.IsNull)
            {
                // Accepts 1.0 to 300 inclusive; 0.9 is rejected.
                if (BodyMassIndexValue.Value < 1.0M || BodyMassIndexValue.Value > 300)
                {
                    vec[this, siaBodyMassIndexValue] = "Указано некорректное значение.";
                }
            }
            // From here on, each measurement is paired with its date. Value present and date
            // missing flags the date; date present and value missing flags the value; both empty
            // adds nothing.
            if (!WaistCircumferenceValue.IsNull)
            {
                // Out-of-range and missing-date errors are independent, so a waist of 700 with no
                // date yields two errors on two different paths.
                if (WaistCircumferenceValue.Value < 5 || WaistCircumferenceValue.Value > 600)
                {
                    vec[this, siaWaistCircumferenceValue] = "Указано некорректное значение.";
                }
                // Reached only when a waist value exists, so a missing date is an error only for a
                // filled measurement.
                if (WaistCircumferenceMeasurDate.IsNull)
                {
                    vec[this, siaWaistCircumferenceMeasurDate] = "Обязательное поле";
                }
            }
            else if (!WaistCircumferenceMeasurDate.IsNull)
            {
                // The else branch runs only when the value is null, so it flags the value, not the
                // date.
                vec[this, siaWaistCircumferenceValue] = "Обязательное поле";
            }
            // Hip circumference follows the same pairing logic as the waist.
            if (!HipCircumferenceValue.IsNull)
            {
                // Accepts 5 to 600 inclusive; for example 4 is rejected.
                if (HipCircumferenceValue.Value < 5 || HipCircumferenceValue.Value > 600)
                {
                    vec[this, siaHipCircumferenceValue] = "Указано некорректное значение.";
                }
                // The hip date is demanded only because a hip value exists.
                if (HipCircumferenceMeasurDate.IsNull)
                {
                    vec[this, siaHipCircumferenceMeasurDate] = "Обязательное поле";
                }
            }
            else if (!HipCircumferenceMeasurDate.IsNull)
            {
                // Date without value: the error goes on the value path.
                vec[this, siaHipCircumferenceValue] = "Обязательное поле";
            }
            // Daily volume uses the same pairing logic with a wider range.
            if (!DailyVolumeShipmentsValue.IsNull)
            {
                // Accepts 0 to 9999 inclusive, so 0 is valid but -1 and 10000 are not.
                if (DailyVolumeShipmentsValue.Value < 0 || DailyVolumeShipmentsValue.Value > 9999)
                {
                    vec[this, siaDailyVolumeShipmentsValue] = "Указано некорректное значение.";
                }
                // A daily volume of 0 still counts as filled here, so it still needs a date.
                if (DailyVolumeShipmentsMeasurDate.IsNull)
                {
                    vec[this, siaDailyVolumeShipmentsMeasurDate] = "Обязательное поле";
                }
            }
            else if (!DailyVolumeShipmentsMeasurDate.IsNull)
            {
                // A daily-volume date with no value flags the value as required.
                vec[this, siaDailyVolumeShipmentsValue] = "Обязательное поле";
            }
			// Returns the base errors together with every error added above; an empty collection
			// means no rule here or in the base failed.
			return vec;
		}

		#endregion /Методы
		#region Поля объекта

		/// <summary>
		/// BodyWeightMeasurDate
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBodyWeightMeasurDate = new PriteTra.Expression.StepString(aBodyWeightMeasurDate);
		/// <summary>
		/// BodyWeightValue
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBodyWeightValue = new PriteTra.Expression.StepString(aBodyWeightValue);
		/// <summary>
		/// BirthWeightValue
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBirthWeightValue = new PriteTra.Expression.StepString(aBirthWeightValue);
		/// <summary>
		/// BodyLengthMeasurDate
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBodyLengthMeasurDate = new PriteTra.Expression.StepString(aBodyLengthMeasurDate);
		/// <summary>
		/// BodyLengthValue
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBodyLengthValue = new PriteTra.Expression.StepString(aBodyLengthValue);
		/// <summary>
		/// BodyMassIndexMeasurDate
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBodyMassIndexMeasurDate = new PriteTra.Expression.StepString(aBodyMassIndexMeasurDate);
		/// <summary>
		/// BodyMassIndexValue
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBodyMassIndexValue = new PriteTra.Expression.StepString(aBodyMassIndexValue);
		/// <summary>
		/// WaistCircumferenceMeasurDate
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaWaistCircumferenceMeasurDate = new PriteTra.Expression.StepString(aWaistCircumferenceMeasurDate);
		/// <summary>
		/// WaistCircumferenceValue
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaWaistCircumferenceValue = new PriteTra.Expression.StepString(aWaistCircumferenceValue);
		/// <summary>
		/// HipCircumferenceMeasurDate
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaHipCircumferenceMeasurDate = new PriteTra.Expression.StepString(aHipCircumferenceMeasurDate);
		/// <summary>
		/// HipCircumferenceValue
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaHipCircumferenceValue = new PriteTra.Expression.StepString(aHipCircumferenceValue);
		/// <summary>
		/// DailyVolumeShipmentsMeasurDate
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDailyVolumeShipmentsMeasurDate = new PriteTra.Expression.StepString(aDailyVolumeShipmentsMeasurDate);
		/// <summary>
		/// DailyVolumeShipmentsValue
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDailyVolumeShipmentsValue = new PriteTra.Expression.StepString(aDailyVolumeShipmentsValue);
		/// <summary>
		/// CdaMseReferralSectionVitalparamID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaMseReferralSectionVitalparamID = new PriteTra.Expression.StepString(aCdaMseReferralSectionVitalparamID);
		/// <summary>
		/// Constitution
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipConstitution = new PriteTra.Expression.StepString(pConstitution);
		/// <summary>
		/// CdaMseReferral
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaMseReferral = new PriteTra.Expression.StepString(pCdaMseReferral);

		#endregion //Поля объекта
	}
	#endregion
}
