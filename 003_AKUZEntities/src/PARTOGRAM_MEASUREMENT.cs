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
	/// Измерение партограммы
	/// </summary>
	[System.Serializable]
	public class PARTOGRAM_MEASUREMENT : AKUZDataObject
	{
		/// <summary>
		/// Значения Влагалищные выделения
		/// </summary>
		public static class _AmnioticFluid
		{
			/// <summary>
			/// Stored codes for AmnioticFluid: 0 intact, 1 blood, 2 meconium fluid, 3 meconium
			/// fluid with blood. Saved records hold these numbers, so renumbering would change the
			/// meaning of existing data.
			/// </summary>
			public const int _0 = 0; // Целые
			public const int _1 = 1; // Кровь
			public const int _2 = 2; // Мекониальная жидкость
			public const int _3 = 3; // Мекониальная жидкость с кровью
		};
		
		/// <summary>
		/// Значения Раскрытие
		/// </summary>
		public static class _CervicalDilatation
		{
			/// <summary>
			/// Eleven codes for CervicalDilatation, 0 to 10. Each code equals the value it stands
			/// for, e.g. _7 is stored as 7, so no mapping table is needed between code and value.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
			public const int _10 = 10;
		};
		
		/// <summary>
		/// Значения Голова над лоном
		/// </summary>
		public static class _FetalHeadAdvancement
		{
			/// <summary>
			/// Declared from 5 down to 0, but the stored code is still the number itself. 0 marks
			/// the head in the lesser pelvis, so a lower code means the head has advanced further.
			/// </summary>
			public const int _5 = 5;
			public const int _4 = 4;
			public const int _3 = 3;
			public const int _2 = 2;
			public const int _1 = 1;
			public const int _0 = 0; // в малом тазу
		};
		
		/// <summary>
		/// Значения Головка
		/// </summary>
		public static class _FetalHeadConfiguration
		{
			/// <summary>
			/// Four codes, 0 to 3, for FetalHeadConfiguration; each code equals its value.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		};
		
		/// <summary>
		/// Значения Внутримышечное/внутривенное
		/// </summary>
		public static class _OxytocineWay
		{
			/// <summary>
			/// Stored codes for OxytocineWay: 0 intramuscular, 1 intravenous. Only these two are
			/// defined.
			/// </summary>
			public const int _0 = 0; // Внутримышечное
			public const int _1 = 1; // Внутривенное
		};
		
		/// <summary>
		/// Значения Длительность схватки
		/// </summary>
		public static class _TenMinuteDuration
		{
			/// <summary>
			/// Three codes, 0 to 2, for TenMinuteDuration. Each code equals its value.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		};
		
		/// <summary>
		/// Значения Количество схваток
		/// </summary>
		public static class _TenMinuteFrequency
		{
			/// <summary>
			/// Contraction counts per ten minutes, 0 to 5. No code exists above 5, so a higher
			/// count has no defined choice here.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		};
		
		/// <summary>
		/// Keys into Fields. The prefix gives the field kind: a for plain fields, ch for choice
		/// fields backed by the code classes above, p for references to other entities.
		/// </summary>
		public const string aPartogramMeasurementID = "PartogramMeasurementID";
		public const string aMeasurementTime = "MeasurementTime";
		public const string aFetalHeartFrequency = "FetalHeartFrequency";
		public const string aMotherPulse = "MotherPulse";
		public const string aMotherSAD = "MotherSAD";
		public const string aOxytocinDose = "OxytocinDose";
		public const string aOxytocinSpeed = "OxytocinSpeed";
		public const string aMotherTemperature = "MotherTemperature";
		public const string aUrineVolume = "UrineVolume";
		public const string aMotherDAD = "MotherDAD";
		public const string chAmnioticFluid = "AmnioticFluid";
		public const string chFetalHeadConfiguration = "FetalHeadConfiguration";
		public const string chCervicalDilatation = "CervicalDilatation";
		public const string chTenMinuteFrequency = "TenMinuteFrequency";
		public const string chTenMinuteDuration = "TenMinuteDuration";
		public const string chFetalHeadAdvancement = "FetalHeadAdvancement";
		public const string chOxytocineWay = "OxytocineWay";
		/// <summary>
		/// Reference keys. Their values are whole entity objects, not codes, and the Post and
		/// Partogram properties cast them back.
		/// </summary>
		public const string pPost = "Post";
		public const string pPartogram = "Partogram";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Измерение партограммы";
		
		/// <summary>
		/// Запись сущности
		/// </summary>
		public const string _Entity = "AKUZ.PARTOGRAM_MEASUREMENT";
		
		#region Constructors

			///<summary>
			/// Конструктор по умолчанию.
			///</summary>
			public PARTOGRAM_MEASUREMENT() : base("AKUZ.PARTOGRAM_MEASUREMENT") {}

			///<summary>
			/// Конструктор создает объект класса по переданному имени сущности
			///</summary>
			protected PARTOGRAM_MEASUREMENT(string DataName) : base(DataName) {}

			///<summary>
			/// Конструктор создает объект класса с заданными первичными ключами
			///</summary>
			protected PARTOGRAM_MEASUREMENT(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

			///<summary>
			/// Конструктор для десериализации объекта
			///</summary>
			protected PARTOGRAM_MEASUREMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		/// <summary>
		/// Factory the base class uses for a known key, so loaded measurements come back typed as
		/// PARTOGRAM_MEASUREMENT.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PARTOGRAM_MEASUREMENT(od,apartment, pkValue);
		}

		/// <summary>
		/// Empty instance that keeps this object's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PARTOGRAM_MEASUREMENT(DataName);
		}
		
		/// <summary>
		/// Получает поле PartogramMeasurementID
		/// </summary>
		public PriteTra.Common.Fields.GuidField PartogramMeasurementID => (PriteTra.Common.Fields.GuidField)this.Fields[aPartogramMeasurementID];
		
		/// <summary>
		/// Получает поле Дата и время замера
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField MeasurementTime => (PriteTra.Common.Fields.DateTimeField)this.Fields[aMeasurementTime];
		
		/// <summary>
		/// Получает поле ЧСС плода
		/// </summary>
		public PriteTra.Common.Fields.IntField FetalHeartFrequency => (PriteTra.Common.Fields.IntField)this.Fields[aFetalHeartFrequency];
		
		/// <summary>
		/// Получает поле Пульс
		/// </summary>
		public PriteTra.Common.Fields.IntField MotherPulse => (PriteTra.Common.Fields.IntField)this.Fields[aMotherPulse];
		
		/// <summary>
		/// Получает поле Систолическое АД
		/// </summary>
		public PriteTra.Common.Fields.IntField MotherSAD => (PriteTra.Common.Fields.IntField)this.Fields[aMotherSAD];
		
		/// <summary>
		/// Получает поле ОЕ разведения окситоцина
		/// </summary>
		public PriteTra.Common.Fields.IntField OxytocinDose => (PriteTra.Common.Fields.IntField)this.Fields[aOxytocinDose];
		
		/// <summary>
		/// Получает поле Скорость введения (капли/мин)
		/// </summary>
		public PriteTra.Common.Fields.DecimalField OxytocinSpeed => (PriteTra.Common.Fields.DecimalField)this.Fields[aOxytocinSpeed];
		
		/// <summary>
		/// Получает поле Температура
		/// </summary>
		public PriteTra.Common.Fields.DecimalField MotherTemperature => (PriteTra.Common.Fields.DecimalField)this.Fields[aMotherTemperature];
		
		/// <summary>
		/// Получает поле Объем выделенной мочи
		/// </summary>
		public PriteTra.Common.Fields.IntField UrineVolume => (PriteTra.Common.Fields.IntField)this.Fields[aUrineVolume];
		
		/// <summary>
		/// Получает поле Диасталическое АД
		/// </summary>
		public PriteTra.Common.Fields.IntField MotherDAD => (PriteTra.Common.Fields.IntField)this.Fields[aMotherDAD];
		
		/// <summary>
		/// Получает поле Выделения
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField AmnioticFluid => (PriteTra.Common.Fields.ChoiceField)this.Fields[chAmnioticFluid];
		
		/// <summary>
		/// Получает поле Головка
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField FetalHeadConfiguration => (PriteTra.Common.Fields.ChoiceField)this.Fields[chFetalHeadConfiguration];
		
		/// <summary>
		/// Получает поле Раскрытие
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField CervicalDilatation => (PriteTra.Common.Fields.ChoiceField)this.Fields[chCervicalDilatation];
		
		/// <summary>
		/// Получает поле Количество схваток за 10 минут
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField TenMinuteFrequency => (PriteTra.Common.Fields.ChoiceField)this.Fields[chTenMinuteFrequency];
		
		/// <summary>
		/// Получает поле Длительность схватки
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField TenMinuteDuration => (PriteTra.Common.Fields.ChoiceField)this.Fields[chTenMinuteDuration];
		
		/// <summary>
		/// Получает поле Предлежащей части плода
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField FetalHeadAdvancement => (PriteTra.Common.Fields.ChoiceField)this.Fields[chFetalHeadAdvancement];
		
		/// <summary>
		/// Получает поле Внутривенный/внутримышечный
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField OxytocineWay => (PriteTra.Common.Fields.ChoiceField)this.Fields[chOxytocineWay];
		
		/// <summary>
		/// ОЕ замера
		/// </summary>
		public POST Post
		{
			// A null value passes through the cast as null. Any stored value of another type
			// throws InvalidCastException.
			get { return (POST)this.Fields[pPost].Value; }
			set { this.Fields[pPost].Value = value; }
		}
		
		/// <summary>
		/// Партограмма
		/// </summary>
		public PARTOGRAM Partogram
		{
			// Same rule as Post: null yields null, and a non-PARTOGRAM value throws on read.
			get { return (PARTOGRAM)this.Fields[pPartogram].Value; }
			set { this.Fields[pPartogram].Value = value; }
		}

		///<summary>
		/// Создает или получает модель запись сущности PARTOGRAM_MEASUREMENT
		///</summary>
		/// <param name="isNew">Если True (по умолчанию), то создается и возвращается
		/// новая модель транзакции без первичного ключа.
		/// Если False, то в случае наличая в карте объекта с тем же 
		/// уникальным значением возвращается старая карта, в противно случае создается 
		/// новая модель записи.</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект PARTOGRAM_MEASUREMENT</returns>
		public static PARTOGRAM_MEASUREMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject's shared lookup; otherwise the apartment decides
			// whether an existing object is reused.
			if (apartment == null)
				return (PARTOGRAM_MEASUREMENT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PARTOGRAM_MEASUREMENT)apartment.GetInstance(_Entity, isNew);
		}

		///<summary>
		/// Создает или получает модель записи сущности PARTOGRAM_MEASUREMENT по первичному ключу в объект
		///</summary>
		/// <param name="primaryKey">Первичный ключ записи сущности транзакции</param>
		/// <param name="apartment">Контейнер для обеспечения единственности объекта</param>
		/// <returns>Созданный или полученный объект PARTOGRAM_MEASUREMENT</returns>
		public static PARTOGRAM_MEASUREMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key; the isNew rule of the other overload does not apply.
			if(apartment == null)
				return (PARTOGRAM_MEASUREMENT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PARTOGRAM_MEASUREMENT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Expression path steps, one per field key above and with the same text. A field renamed
		/// in one place but not the other breaks only the expressions that use it.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPartogramMeasurementID = new PriteTra.Expression.StepString("PartogramMeasurementID");
		public static readonly PriteTra.Expression.StepString siaMeasurementTime = new PriteTra.Expression.StepString("MeasurementTime");
		public static readonly PriteTra.Expression.StepString siaFetalHeartFrequency = new PriteTra.Expression.StepString("FetalHeartFrequency");
		public static readonly PriteTra.Expression.StepString siaMotherPulse = new PriteTra.Expression.StepString("MotherPulse");
		public static readonly PriteTra.Expression.StepString siaMotherSAD = new PriteTra.Expression.StepString("MotherSAD");
		public static readonly PriteTra.Expression.StepString siaOxytocinDose = new PriteTra.Expression.StepString("OxytocinDose");
		public static readonly PriteTra.Expression.StepString siaOxytocinSpeed = new PriteTra.Expression.StepString("OxytocinSpeed");
		public static readonly PriteTra.Expression.StepString siaMotherTemperature = new PriteTra.Expression.StepString("MotherTemperature");
		public static readonly PriteTra.Expression.StepString siaUrineVolume = new PriteTra.Expression.StepString("UrineVolume");
		public static readonly PriteTra.Expression.StepString siaMotherDAD = new PriteTra.Expression.StepString("MotherDAD");
		public static readonly PriteTra.Expression.StepString sichAmnioticFluid = new PriteTra.Expression.StepString("AmnioticFluid");
		public static readonly PriteTra.Expression.StepString sichFetalHeadConfiguration = new PriteTra.Expression.StepString("FetalHeadConfiguration");
		public static readonly PriteTra.Expression.StepString sichCervicalDilatation = new PriteTra.Expression.StepString("CervicalDilatation");
		public static readonly PriteTra.Expression.StepString sichTenMinuteFrequency = new PriteTra.Expression.StepString("TenMinuteFrequency");
		public static readonly PriteTra.Expression.StepString sichTenMinuteDuration = new PriteTra.Expression.StepString("TenMinuteDuration");
		public static readonly PriteTra.Expression.StepString sichFetalHeadAdvancement = new PriteTra.Expression.StepString("FetalHeadAdvancement");
		public static readonly PriteTra.Expression.StepString sichOxytocineWay = new PriteTra.Expression.StepString("OxytocineWay");
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
		public static readonly PriteTra.Expression.StepString sipPartogram = new PriteTra.Expression.StepString("Partogram");
	}
}
