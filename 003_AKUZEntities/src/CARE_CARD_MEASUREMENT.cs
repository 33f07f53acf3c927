// Дата и время генерации модели: 04.12.2020 20:12
// ReSharper disable All
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	#region "Class CARE_CARD_MEASUREMENT "

	/// <summary>
	/// Измерение для карты проведения анестезиологического пособия
	/// </summary>
	[Serializable]
	public partial class CARE_CARD_MEASUREMENT : AKUZDataObject
	{
		#region "Constants"

		/// <summary>
		/// Первичный ключ измерения для карты проведения анестезиологического пособия
		/// </summary>
		public const string aCareCardMeasurementID = "CareCardMeasurementID";

		/// <summary>
		/// Время измерения:
		/// </summary>
		public const string aMeasurementTime = "MeasurementTime";

		/// <summary>
		/// Систолическое давление:
		/// </summary>
		public const string aSystolicPressure = "SystolicPressure";

		/// <summary>
		/// Диастолическое давление:
		/// </summary>
		public const string aDiastolicPressure = "DiastolicPressure";

		/// <summary>
		/// ЧСС:
		/// </summary>
		public const string aCHSS = "CHSS";

		/// <summary>
		/// МОД:
		/// </summary>
		public const string aMV = "MV";

		/// <summary>
		/// ЕТ СО2:
		/// </summary>
		public const string aPetCO2 = "PetCO2";

		/// <summary>
		/// SpO2:
		/// </summary>
		public const string aSpO2 = "SpO2";

		/// <summary>
		/// Кровопотеря:
		/// </summary>
		public const string aBloodLoss = "BloodLoss";

		/// <summary>
		/// Диурез:
		/// </summary>
		public const string aDiuresis = "Diuresis";

		/// <summary>
		/// VT:
		/// </summary>
		public const string aVt = "Vt";

		/// <summary>
		/// Pinsp:
		/// </summary>
		public const string aPinsp = "Pinsp";

		/// <summary>
		/// f:
		/// </summary>
		public const string af = "f";

		/// <summary>
		/// O2:
		/// </summary>
		public const string aO2 = "O2";

		/// <summary>
		/// PEEP:
		/// </summary>
		public const string aPEEP = "PEEP";

		/// <summary>
		/// Температура:
		/// </summary>
		public const string aTemperature = "Temperature";

		/// <summary>
		/// ЦВД:
		/// </summary>
		public const string aCVD = "CVD";

		/// <summary>
		/// АВ N2O:
		/// </summary>
		public const string aN2O = "N2O";

		/// <summary>
		/// Дополнительное измерение (Созданное в процессе операции/анестезии)
		/// </summary>
		public const string aIsExtraMeasurement = "IsExtraMeasurement";

		/// <summary>
		/// Стадия анестезии:
		/// </summary>
		public const string chAnesthesiaStage = "AnesthesiaStage";

		/// <summary>
		/// Режим ИВЛ:
		/// </summary>
		public const string chIVLRegime = "IVLRegime";

		/// <summary>
		/// Дыхательные характеристики:
		/// </summary>
		public const string chBreathingCharacteristics = "BreathingCharacteristics";

		/// <summary>
		/// Тег:
		/// </summary>
		public const string pCareCard = "CareCard";

		/// <summary>
		/// Тег:
		/// </summary>
		public const string pPost = "Post";

		/// <summary>
		/// Стадия операции (ОСЭ классификатор):
		/// </summary>
		public const string pOperationStageOseDictionary = "OperationStageOseDictionary";

		/// <summary>
		/// Действия:
		/// </summary>
		public const string cCareCardDestinations = "CareCardDestinations";

		/// <summary>
		/// Вливания и препараты крови:
		/// </summary>
		public const string cCareCardMeasurementBloods = "CareCardMeasurementBloods";

		/// <summary>
		/// Система
		/// </summary>
		public const string ObjectDescription = "Измерение для карты проведения анестезиологического пособия";

		/// <summary>
		/// Наименование объекта в системе
		/// </summary>
		public const string _Entity = "AKUZ.CARE_CARD_MEASUREMENT";

		#endregion

		#region "Constructors"

		/// <summary>
		/// Конструктор для создания новых объектов. Не использовать для получения.
		/// </summary>
		public CARE_CARD_MEASUREMENT() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор для создания нового объекта по имени таблицы. Не использовать для получения объекта.
		/// </summary>
		/// <param name="DataName">Программное обозначение</param>
		protected CARE_CARD_MEASUREMENT(string DataName) : base(DataName)

		{
		}

		/// <summary>
		/// Конструктор для получения объекта из базы данных
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Аппартамент</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CARE_CARD_MEASUREMENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Remoting-сериализации
		/// </summary>
		/// <param name="info">Информация сериализации</param>
		/// <param name="context">Контекст потока сериализации</param>
		protected  CARE_CARD_MEASUREMENT(System.Runtime.Serialization.SerializationInfo info,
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
			// back to CARE_CARD_MEASUREMENT.
			return new CARE_CARD_MEASUREMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение объекта при помощи конструктора внутреннего уровня. У наследников должно быть переопределено
		/// </summary>
		/// <returns>Объект приложения</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an object made through the DataName constructor keeps that
			// name.
			return new CARE_CARD_MEASUREMENT(this.DataName);
		}

		#endregion

		#region "Fields"

		/// <summary>
		/// Первичный ключ измерения для карты проведения анестезиологического пособия
		/// </summary>
		public GuidField CareCardMeasurementID
		{
			get { return (GuidField)(this.Fields[CARE_CARD_MEASUREMENT.aCareCardMeasurementID]); }
		}

		/// <summary>
		///  Время измерения:
		/// </summary>
		public DateTimeField MeasurementTime
		{
			get { return (DateTimeField)(this.Fields[CARE_CARD_MEASUREMENT.aMeasurementTime]); }
		}

		/// <summary>
		///  Систолическое давление:
		/// </summary>
		public IntField SystolicPressure
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aSystolicPressure]); }
		}

		/// <summary>
		///  Диастолическое давление:
		/// </summary>
		public IntField DiastolicPressure
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aDiastolicPressure]); }
		}

		/// <summary>
		///  ЧСС:
		/// </summary>
		public IntField CHSS
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aCHSS]); }
		}

		/// <summary>
		///  МОД:
		/// </summary>
		public DecimalField MV
		{
			// MV, O2, Temperature and N2O are decimal fields; the other measured values here are
			// integer fields.
			get { return (DecimalField)(this.Fields[CARE_CARD_MEASUREMENT.aMV]); }
		}

		/// <summary>
		///  ЕТ СО2:
		/// </summary>
		public IntField PetCO2
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aPetCO2]); }
		}

		/// <summary>
		///  SpO2:
		/// </summary>
		public IntField SpO2
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aSpO2]); }
		}

		/// <summary>
		///  Кровопотеря:
		/// </summary>
		public IntField BloodLoss
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aBloodLoss]); }
		}

		/// <summary>
		///  Диурез:
		/// </summary>
		public IntField Diuresis
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aDiuresis]); }
		}

		/// <summary>
		///  VT:
		/// </summary>
		public IntField Vt
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aVt]); }
		}

		/// <summary>
		///  Pinsp:
		/// </summary>
		public IntField Pinsp
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aPinsp]); }
		}

		/// <summary>
		///  f:
		/// </summary>
		public IntField f
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.af]); }
		}

		/// <summary>
		///  O2:
		/// </summary>
		public DecimalField O2
		{
			get { return (DecimalField)(this.Fields[CARE_CARD_MEASUREMENT.aO2]); }
		}

		/// <summary>
		///  PEEP:
		/// </summary>
		public IntField PEEP
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aPEEP]); }
		}

		/// <summary>
		///  Температура:
		/// </summary>
		public DecimalField Temperature
		{
			get { return (DecimalField)(this.Fields[CARE_CARD_MEASUREMENT.aTemperature]); }
		}

		/// <summary>
		///  ЦВД:
		/// </summary>
		public IntField CVD
		{
			get { return (IntField)(this.Fields[CARE_CARD_MEASUREMENT.aCVD]); }
		}

		/// <summary>
		///  АВ N2O:
		/// </summary>
		public DecimalField N2O
		{
			get { return (DecimalField)(this.Fields[CARE_CARD_MEASUREMENT.aN2O]); }
		}

		/// <summary>
		/// Дополнительное измерение (Созданное в процессе операции/анестезии)
		/// </summary>
		public BoolField IsExtraMeasurement
		{
			// Set to false in Initialize, so a new measurement starts as not extra unless the
			// caller sets it.
			get { return (BoolField)(this.Fields[CARE_CARD_MEASUREMENT.aIsExtraMeasurement]); }
		}

		/// <summary>
		///  Стадия анестезии:
		/// </summary>
		public ChoiceField AnesthesiaStage
		{
			// Holds a code from _AnesthesiaStage, from 0 to 6.
			get { return (ChoiceField)(this.Fields[CARE_CARD_MEASUREMENT.chAnesthesiaStage]); }
		}

		/// <summary>
		///  Режим ИВЛ:
		/// </summary>
		public ChoiceField IVLRegime
		{
			// Holds a code from _IVLRegime, from 0 to 10.
			get { return (ChoiceField)(this.Fields[CARE_CARD_MEASUREMENT.chIVLRegime]); }
		}

		/// <summary>
		///  Дыхательные характеристики:
		/// </summary>
		public ChoiceField BreathingCharacteristics
		{
			// Holds a code from _BreathingCharacteristics, from 0 to 2.
			get { return (ChoiceField)(this.Fields[CARE_CARD_MEASUREMENT.chBreathingCharacteristics]); }
		}

		#endregion

		#region "Fields [РЕФЕРЕНЦИИ]"

		/// <summary>
		///  Тег:
		/// </summary>
		public CARE_CARD CareCard
		{
			// Parent card of this measurement. The setter writes through the field's Value, like
			// the other references.
			get { return (CARE_CARD)(this.Fields[CARE_CARD_MEASUREMENT.pCareCard].Value); }
			set { this.Fields[CARE_CARD_MEASUREMENT.pCareCard].Value = value; }
		}

		/// <summary>
		///  Тег:
		/// </summary>
		public POST Post
		{
			get { return (POST)(this.Fields[CARE_CARD_MEASUREMENT.pPost].Value); }
			set { this.Fields[CARE_CARD_MEASUREMENT.pPost].Value = value; }
		}

		/// <summary>
		///  Стадия операции (ОСЭ классификатор):
		/// </summary>
		public OSE_DICTIONARY OperationStageOseDictionary
		{
			get { return (OSE_DICTIONARY)(this.Fields[CARE_CARD_MEASUREMENT.pOperationStageOseDictionary].Value); }
			set { this.Fields[CARE_CARD_MEASUREMENT.pOperationStageOseDictionary].Value = value; }
		}

		#endregion

		#region "Fields [КОЛЛЕКЦИИ]"

		/// <summary>
		///  Действия:
		/// </summary>
		public ChildList CareCardDestinations
		{
			// Holds destinations of several types. GetStyle and GetRequiredAttributes look only at
			// the CARE_CARD_INFUSION_DESTINATION items.
			get { return (ChildList)(this.Fields[CARE_CARD_MEASUREMENT.cCareCardDestinations]); }
		}

		/// <summary>
		///  Вливания и препараты крови:
		/// </summary>
		public ChildList CareCardMeasurementBloods
		{
			// Child CARE_CARD_MEASUREMENT_BLOOD rows. Each of them points back here through its
			// CareCardMeasurement reference.
			get { return (ChildList)(this.Fields[CARE_CARD_MEASUREMENT.cCareCardMeasurementBloods]); }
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
		public new static CARE_CARD_MEASUREMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the base static GetInstance is used; otherwise the object is
			// created in the given apartment.
			return apartment == null
				? (CARE_CARD_MEASUREMENT)GetInstance(_Entity, isNew)
				: (CARE_CARD_MEASUREMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращение инициированного электронного представителя с заданным значением первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Инициированный электронный представитель или null если запись не найдена</returns>
		/// <exception cref="BaseApplicationException" />
		public new static CARE_CARD_MEASUREMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Null for a missing record passes through the cast as null.
			return apartment == null
				? (CARE_CARD_MEASUREMENT)GetInstance(_Entity, primaryKey)
				: (CARE_CARD_MEASUREMENT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region "Steps"

		/// <summary>
		/// Path steps built from the name constants above; they must change together with those
		/// constants.
		/// </summary>
		public static readonly StepString siaCareCardMeasurementID = new StepString(CARE_CARD_MEASUREMENT.aCareCardMeasurementID);
		public static readonly StepString siaMeasurementTime = new StepString(CARE_CARD_MEASUREMENT.aMeasurementTime);
		public static readonly StepString siaSystolicPressure = new StepString(CARE_CARD_MEASUREMENT.aSystolicPressure);
		public static readonly StepString siaDiastolicPressure = new StepString(CARE_CARD_MEASUREMENT.aDiastolicPressure);
		public static readonly StepString siaCHSS = new StepString(CARE_CARD_MEASUREMENT.aCHSS);
		public static readonly StepString siaMV = new StepString(CARE_CARD_MEASUREMENT.aMV);
		public static readonly StepString siaPetCO2 = new StepString(CARE_CARD_MEASUREMENT.aPetCO2);
		public static readonly StepString siaSpO2 = new StepString(CARE_CARD_MEASUREMENT.aSpO2);
		public static readonly StepString siaBloodLoss = new StepString(CARE_CARD_MEASUREMENT.aBloodLoss);
		public static readonly StepString siaDiuresis = new StepString(CARE_CARD_MEASUREMENT.aDiuresis);
		public static readonly StepString siaVt = new StepString(CARE_CARD_MEASUREMENT.aVt);
		public static readonly StepString siaPinsp = new StepString(CARE_CARD_MEASUREMENT.aPinsp);
		public static readonly StepString siaf = new StepString(CARE_CARD_MEASUREMENT.af);
		public static readonly StepString siaO2 = new StepString(CARE_CARD_MEASUREMENT.aO2);
		public static readonly StepString siaPEEP = new StepString(CARE_CARD_MEASUREMENT.aPEEP);
		public static readonly StepString siaTemperature = new StepString(CARE_CARD_MEASUREMENT.aTemperature);
		public static readonly StepString siaCVD = new StepString(CARE_CARD_MEASUREMENT.aCVD);
		public static readonly StepString siaN2O = new StepString(CARE_CARD_MEASUREMENT.aN2O);
		public static readonly StepString siaIsExtraMeasurement = new StepString(CARE_CARD_MEASUREMENT.aIsExtraMeasurement);
		public static readonly StepString sichAnesthesiaStage = new StepString(CARE_CARD_MEASUREMENT.chAnesthesiaStage);
		public static readonly StepString sichIVLRegime = new StepString(CARE_CARD_MEASUREMENT.chIVLRegime);
		public static readonly StepString sichBreathingCharacteristics = new StepString(CARE_CARD_MEASUREMENT.chBreathingCharacteristics);
		public static readonly StepString sipCareCard = new StepString(CARE_CARD_MEASUREMENT.pCareCard);
		public static readonly StepString sipPost = new StepString(CARE_CARD_MEASUREMENT.pPost);
		public static readonly StepString sipOperationStageOseDictionary = new StepString(CARE_CARD_MEASUREMENT.pOperationStageOseDictionary);
		public static readonly StepString sicCareCardDestinations = new StepString(CARE_CARD_MEASUREMENT.cCareCardDestinations);
		public static readonly StepString sicCareCardMeasurementBloods = new StepString(CARE_CARD_MEASUREMENT.cCareCardMeasurementBloods);

		#endregion

		#region "Check-функции"

		/// <summary>
		/// Инициализация объекта.
		/// </summary>
		/// <remarks>Текст документации автоматически генерируется из тела метода.</remarks>
		protected override void Initialize()
		{
			// The base runs first, so this default is applied after anything the base initializes.
			base.Initialize();
			// Only a starting value: nothing shown here stops the flag from being changed later.
			this.IsExtraMeasurement.Value = false;
		}

		#endregion

		#region "Path Collections"

		/// <summary>
		/// Получение требуемых атрибутов
		/// </summary>
		/// <param name="context">Контекст формирования колонок</param>
		/// <returns>Набор атрибутов, который, в дополнение к требуемым для клиента, необходим серверу для отработки логики сервера</returns>
		/// <remarks>Текст документации автоматически генерируется из тела метода</remarks>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Keeps the base attributes and adds to them.
			PathsCollection retValue = base.GetRequiredAttributes(context);

			#region Необходимость действий
			// GetStyle reads TimeCancel on each infusion in CareCardDestinations, so this path
			// makes sure it is loaded with the measurement. StepAs limits the path to infusion
			// destinations, because the other destination types have no TimeCancel.
			retValue.Add(
				new Path(new ILexem[]
					{
					sicCareCardDestinations,
					new StepAs(CARE_CARD_INFUSION_DESTINATION._Entity),
					CARE_CARD_INFUSION_DESTINATION.siaTimeCancel
					}
					)
					);
				#endregion
			return retValue;
		}
		#endregion

		#region "Стилизация приложения"

		/// <summary>
		/// Возвращение стиля для данного объекта
		/// </summary>
		/// <param name="styleType">Тип стиля</param>
		/// <param name="context">Контекст вызова (Leaf, LeafChild ...)</param>
		/// <returns>Строковое обозначение стиля</returns>
		public override string GetStyle(string styleType, string context)
		{
			// Only "COLOR_TYPE" is handled here. Other style types, and measurements with no
			// running infusion, get the base style.
			if (styleType == "COLOR_TYPE")
			{
				// Stops at the first infusion with no end time. An empty list falls through to the
				// base style.
				foreach (var destination in CareCardDestinations)
				{
					// The "as" cast skips destinations that are not infusions instead of throwing.
					var cardCardInfusionDestination = destination as CARE_CARD_INFUSION_DESTINATION;
					if (cardCardInfusionDestination != null &&
						cardCardInfusionDestination.TimeCancel.IsNull)
					{
						// Orange marks a measurement with at least one infusion still running.
						return "ORANGE";
					}
				}
			}

			return base.GetStyle(styleType, context);
		}
		#endregion

		#region "Constants[chAnesthesiaStage]"

		/// <summary>
		/// Стадия анестезии:
		/// </summary>
		public static class _AnesthesiaStage {
			/// <summary>
			/// Подготовительная комната
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// В перевязочной
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Аудиторный период
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Перед интубацией
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Под наркозом
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// Экстубация
			/// </summary>
			public const int _5 = 5;

			/// <summary>
			/// После операции
			/// </summary>
			public const int _6 = 6;
		}

		#endregion

		#region "Constants[chIVLRegime]"

		/// <summary>
		/// Режим ИВЛ:
		/// </summary>
		public static class _IVLRegime {
			/// <summary>
			/// Вспомогательный режим вентиляции
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Спонтанное дыхание
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// ИВЛ
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// ИВЛ ДУ
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// ИВЛ РУ
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// ИВЛ ПДУ
			/// </summary>
			public const int _5 = 5;

			/// <summary>
			/// Асистолия
			/// </summary>
			public const int _6 = 6;

			/// <summary>
			/// Гипоксемия
			/// </summary>
			public const int _7 = 7;

			/// <summary>
			/// Брадикардия
			/// </summary>
			public const int _8 = 8;

			/// <summary>
			/// Пневмоторакс
			/// </summary>
			public const int _9 = 9;

			/// <summary>
			/// Апноэ
			/// </summary>
			public const int _10 = 10;
		}

		#endregion

		#region "Constants[chBreathingCharacteristics]"

		/// <summary>
		/// Дыхательные характеристики:
		/// </summary>
		public static class _BreathingCharacteristics {
			/// <summary>
			/// Норма
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Гиповентиляция
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Гипервентиляция
			/// </summary>
			public const int _2 = 2;
		}

		#endregion
	}

	#endregion
}
