using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Протокол анестезиологического пособия
	/// </summary>
	[System.Serializable]
	public class ANESTHESIA_CARE_PROTOCOL : AKUZDataObject
	{
		/// <summary>
		/// Значения Интубация
		/// </summary>
		public static class _Intubation
		{
			/// <summary>
			/// Stored codes for Intubation: 0 no, 1 yes, 2 a third, separate state. The field is
			/// not a plain yes/no, so code that tests only for 1 treats 2 as not intubated.
			/// </summary>
			public const int _0 = 0; // нет
			public const int _1 = 1; // да
			public const int _2 = 2; // конфигурация ЦВ
		};
		
		/// <summary>
		/// Значения Пробуждение
		/// </summary>
		public static class _WakeUp
		{
			/// <summary>
			/// Stored codes for WakeUp: 0 smooth, 1 agitated, 2 delayed. Saved records hold these
			/// numbers, so the order must not change.
			/// </summary>
			public const int _0 = 0; // гладкое
			public const int _1 = 1; // возбужденное
			public const int _2 = 2; // задержанное
		};
		
		/// <summary>
		/// Keys into Fields; they must match the names in the entity description. The spelling of
		/// OpeartionTablePosition is part of the key and has to stay as it is.
		/// </summary>
		public const string aAnesthesiaCareProtocolID = "AnesthesiaCareProtocolID";
		public const string aBaseNarcoStage = "BaseNarcoStage";
		public const string aWakeUpPeculiarities = "WakeUpPeculiarities";
		public const string aWakeUpScale = "WakeUpScale";
		public const string aConsciousnessAndBreath = "ConsciousnessAndBreath";
		public const string aHemotransfusion = "Hemotransfusion";
		public const string aDiuresis = "Diuresis";
		public const string aBloodloss = "Bloodloss";
		public const string aCrystalloids = "Crystalloids";
		public const string aColloids = "Colloids";
		public const string aOpeartionTablePosition = "OpeartionTablePosition";
		public const string aDivisionTransferDateTime = "DivisionTransferDateTime";
		public const string chWakeUp = "WakeUp";
		public const string chIntubation = "Intubation";
		/// <summary>
		/// Reference keys. Their values are DIVISION and CARE_CARD objects, read back through the
		/// Division and CareCard properties.
		/// </summary>
		public const string pDivision = "Division";
		public const string pCareCard = "CareCard";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Протокол анестезиологического пособия";
		
		/// <summary>
		/// Запись сущности
		/// </summary>
		public const string _Entity = "AKUZ.ANESTHESIA_CARE_PROTOCOL";
		
		#region Constructors

			///<summary>
			/// Конструктор по умолчанию.
			///</summary>
			public ANESTHESIA_CARE_PROTOCOL() : base("AKUZ.ANESTHESIA_CARE_PROTOCOL") {}

			///<summary>
			/// Конструктор создает объект класса по переданному имени сущности
			///</summary>
			protected ANESTHESIA_CARE_PROTOCOL(string DataName) : base(DataName) {}

			///<summary>
			/// Конструктор создает объект класса с заданными первичными ключами
			///</summary>
			protected ANESTHESIA_CARE_PROTOCOL(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

			///<summary>
			/// Конструктор для десериализации объекта
			///</summary>
			protected ANESTHESIA_CARE_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		/// <summary>
		/// Factory the base class uses for a known key, so loaded protocols are typed as
		/// ANESTHESIA_CARE_PROTOCOL.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANESTHESIA_CARE_PROTOCOL(od,apartment, pkValue);
		}

		/// <summary>
		/// Empty instance that keeps this object's DataName instead of the default entity name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ANESTHESIA_CARE_PROTOCOL(DataName);
		}
		
		/// <summary>
		/// Получает поле AnesthesiaCareProtocolID
		/// </summary>
		public PriteTra.Common.Fields.GuidField AnesthesiaCareProtocolID => (PriteTra.Common.Fields.GuidField)this.Fields[aAnesthesiaCareProtocolID];
		
		/// <summary>
		/// Получает поле BaseNarcoStage
		/// </summary>
		public PriteTra.Common.Fields.StringField BaseNarcoStage => (PriteTra.Common.Fields.StringField)this.Fields[aBaseNarcoStage];
		
		/// <summary>
		/// Получает поле Особенности при пробуждении
		/// </summary>
		public PriteTra.Common.Fields.StringField WakeUpPeculiarities => (PriteTra.Common.Fields.StringField)this.Fields[aWakeUpPeculiarities];
		/// <summary>
		/// Plain integer with no code table, unlike WakeUp. Nothing in this class bounds the value
		/// it holds.
		/// </summary>
		public PriteTra.Common.Fields.IntField WakeUpScale => (PriteTra.Common.Fields.IntField)this.Fields[aWakeUpScale];
		
		/// <summary>
		/// Получает поле Сохранено сознание и дыхание
		/// </summary>
		public PriteTra.Common.Fields.BoolField ConsciousnessAndBreath => (PriteTra.Common.Fields.BoolField)this.Fields[aConsciousnessAndBreath];
		
		/// <summary>
		/// Получает поле Гемотрансфузия
		/// </summary>
		public PriteTra.Common.Fields.IntField Hemotransfusion => (PriteTra.Common.Fields.IntField)this.Fields[aHemotransfusion];
		
		/// <summary>
		/// Получает поле Диурез
		/// </summary>
		public PriteTra.Common.Fields.IntField Diuresis => (PriteTra.Common.Fields.IntField)this.Fields[aDiuresis];
		
		/// <summary>
		/// Получает поле Кровопотеря
		/// </summary>
		public PriteTra.Common.Fields.IntField Bloodloss => (PriteTra.Common.Fields.IntField)this.Fields[aBloodloss];
		
		/// <summary>
		/// Получает поле Кристаллоиды
		/// </summary>
		public PriteTra.Common.Fields.IntField Crystalloids => (PriteTra.Common.Fields.IntField)this.Fields[aCrystalloids];
		
		/// <summary>
		/// Получает поле Коллоиды
		/// </summary>
		public PriteTra.Common.Fields.IntField Colloids => (PriteTra.Common.Fields.IntField)this.Fields[aColloids];
		
		/// <summary>
		/// Получает поле Положение операционного стола
		/// </summary>
		public PriteTra.Common.Fields.StringField OpeartionTablePosition => (PriteTra.Common.Fields.StringField)this.Fields[aOpeartionTablePosition];
		
		/// <summary>
		/// Получает поле Момент передачи в отделение реанимации
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DivisionTransferDateTime => (PriteTra.Common.Fields.DateTimeField)this.Fields[aDivisionTransferDateTime];
		
		/// <summary>
		/// Получает поле Пробуждение
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField WakeUp => (PriteTra.Common.Fields.ChoiceField)this.Fields[chWakeUp];
		
		/// <summary>
		/// Получает поле Интубация
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Intubation => (PriteTra.Common.Fields.ChoiceField)this.Fields[chIntubation];
		
		/// <summary>
		/// Отделение передачи
		/// </summary>
		public DIVISION Division
		{
			// A null value passes through the cast as null. A stored value that is not a DIVISION
			// throws InvalidCastException.
			get { return (DIVISION)this.Fields[pDivision].Value; }
			set { this.Fields[pDivision].Value = value; }
		}
		
		/// <summary>
		/// Карта специализированного вида медицинской помощи
		/// </summary>
		public CARE_CARD CareCard
		{
			// Same rule as Division: null yields null, and any other type throws on read.
			get { return (CARE_CARD)this.Fields[pCareCard].Value; }
			set { this.Fields[pCareCard].Value = value; }
		}

		///<summary>
		/// Создает или получает модель запись сущности ANESTHESIA_CARE_PROTOCOL
		///</summary>
		/// <param name="isNew">Если True (по умолчанию), то создается и возвращается
		/// новая модель транзакции без первичного ключа.
		/// Если False, то в случае наличая в карте объекта с тем же 
		/// уникальным значением возвращается старая карта, в противно случае создается 
		/// новая модель записи.</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект ANESTHESIA_CARE_PROTOCOL</returns>
		public static ANESTHESIA_CARE_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject's shared lookup. Otherwise the apartment decides
			// whether an existing object is reused. The cast throws if _Entity resolves to another
			// type.
			if (apartment == null)
				return (ANESTHESIA_CARE_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ANESTHESIA_CARE_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}

		///<summary>
		/// Создает или получает модель записи сущности ANESTHESIA_CARE_PROTOCOL по первичному ключу в объект
		///</summary>
		/// <param name="primaryKey">Первичный ключ записи сущности транзакции</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект ANESTHESIA_CARE_PROTOCOL</returns>
		public static ANESTHESIA_CARE_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key; the isNew flag plays no part.
			if(apartment == null)
				return (ANESTHESIA_CARE_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ANESTHESIA_CARE_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Base initialisation runs first, so any default it assigns cannot overwrite the value set
		/// below.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// Protocols start with this flag set. A form that never touches it saves true, so
			// leaving it alone records consciousness and breathing as preserved.
			ConsciousnessAndBreath.Value = true;
		}

		/// <summary>
		/// Expression path steps with the same text as the field keys above. Both must change
		/// together when a field is renamed.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaAnesthesiaCareProtocolID = new PriteTra.Expression.StepString("AnesthesiaCareProtocolID");
		public static readonly PriteTra.Expression.StepString siaBaseNarcoStage = new PriteTra.Expression.StepString("BaseNarcoStage");
		public static readonly PriteTra.Expression.StepString siaWakeUpPeculiarities = new PriteTra.Expression.StepString("WakeUpPeculiarities");
		public static readonly PriteTra.Expression.StepString siaWakeUpScale = new PriteTra.Expression.StepString("WakeUpScale");
		public static readonly PriteTra.Expression.StepString siaConsciousnessAndBreath = new PriteTra.Expression.StepString("ConsciousnessAndBreath");
		public static readonly PriteTra.Expression.StepString siaHemotransfusion = new PriteTra.Expression.StepString("Hemotransfusion");
		public static readonly PriteTra.Expression.StepString siaDiuresis = new PriteTra.Expression.StepString("Diuresis");
		public static readonly PriteTra.Expression.StepString siaBloodloss = new PriteTra.Expression.StepString("Bloodloss");
		public static readonly PriteTra.Expression.StepString siaCrystalloids = new PriteTra.Expression.StepString("Crystalloids");
		public static readonly PriteTra.Expression.StepString siaColloids = new PriteTra.Expression.StepString("Colloids");
		public static readonly PriteTra.Expression.StepString siaOpeartionTablePosition = new PriteTra.Expression.StepString("OpeartionTablePosition");
		public static readonly PriteTra.Expression.StepString siaDivisionTransferDateTime = new PriteTra.Expression.StepString("DivisionTransferDateTime");
		public static readonly PriteTra.Expression.StepString sichWakeUp = new PriteTra.Expression.StepString("WakeUp");
		public static readonly PriteTra.Expression.StepString sichIntubation = new PriteTra.Expression.StepString("Intubation");
		public static readonly PriteTra.Expression.StepString sipDivision = new PriteTra.Expression.StepString("Division");
		public static readonly PriteTra.Expression.StepString sipCareCard = new PriteTra.Expression.StepString("CareCard");
	}
}
