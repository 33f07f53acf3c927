using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using VCLib.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Описание параметра температурного листа
	/// </summary>
	[Serializable]
	public class TEMPERATURE_LIST_PARAMETER : AKUZDataObject
	{
		// Инициализация полей
		public const string aTemperatureListParameterID = "TemperatureListParameterID";
		public const string aName = "Name";
		/// <summary>
		/// Lexem and CustomLexem are separate strings. This class holds both and chooses between
		/// neither.
		/// </summary>
		public const string aLexem = "Lexem";
		public const string aPossibleValues = "PossibleValues";
		public const string aMinValue = "MinValue";
		public const string aMaxValue = "MaxValue";
		public const string aDecimalPlaces = "DecimalPlaces";
		public const string aCustomLexem = "CustomLexem";
		// Иницаилизация ссылочных полей
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		// Инициализация выборочных полей
		public const string chValueType = "ValueType";
		/// <summary>
		/// Значения выборочного поля "Тип значения"
		/// </summary>
		public static class _ValueType
		{
			/// <summary>
			/// These numbers are the values held in ValueType. Renumbering changes the meaning of
			/// every value already assigned.
			/// </summary>
			public const int _0 = 0; // Элемент списка
			public const int _1 = 1; // Поле ввода
			public const int _2 = 2; // Галочка
			public const int _3 = 3; // Поле ввода времени
			public const int _4 = 4; // Частоты пульса
			public const int _5 = 5; // Частоты дыхательных движений
		}
		/// <summary>
		/// The kinds of value (ValueType) by the names the examination form builds its controls by: a drop-down list is
		/// "Элемент списка" (0), a string "Поле ввода" (1), yes/no "Галочка" (2); the whole and decimal numbers and the
		/// lexem-computed text are values ours (the list gives none).
		/// </summary>
		public const int ВыпадающийСписок = _ValueType._0;
		public const int Строка = _ValueType._1;
		public const int Да_Нет = _ValueType._2;
		public const int ЧисловоеЦелое = 6;
		public const int ЧисловоеДробное = 7;
		public const int Лексема = 8;
		// Описание объекта
		public const string ObjectDescription = "Описание параметра температурного листа";
		// Сущность объекта
		public const string _Entity = "AKUZ.TEMPERATURE_LIST_PARAMETER";

		/// <summary>
		/// Конструктор экземпляра объекта класса TEMPERATURE_LIST_PARAMETER с параметрами по умолчанию
		/// </summary>
		public TEMPERATURE_LIST_PARAMETER() : base(_Entity) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса TEMPERATURE_LIST_PARAMETER с входным параметром, определяющим сущность объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта</param>
		protected TEMPERATURE_LIST_PARAMETER(String DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса TEMPERATURE_LIST_PARAMETER с входными параметрами, определяющими сущность объекта и его основной ключ, описание 
		/// объекта и подразделение иерархического справочника, в котором он находится
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Подразделение иерархического справочника, в котором объект находится</param>
		/// <param name="pkValue">Значение поля, определяющего первичный ключ объекта</param>
		protected TEMPERATURE_LIST_PARAMETER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса TEMPERATURE_LIST_PARAMETER при его десериализации
		/// </summary>
		protected TEMPERATURE_LIST_PARAMETER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Factory overrides returning this class, so objects built for this entity are
		/// TEMPERATURE_LIST_PARAMETER.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) => new TEMPERATURE_LIST_PARAMETER(od, apartment, pkValue);
		protected override BaseObject KernelGetObject() => new TEMPERATURE_LIST_PARAMETER(DataName);

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField TemperatureListParameterID => (GuidField) Fields[aTemperatureListParameterID];
		public static readonly StepString siaTemperatureListParameterID = new StepString("TemperatureListParameterID");

		/// <summary>
		/// Наименование
		/// </summary>
		public StringField Name => (StringField) Fields[aName];
		public static readonly StepString siaName = new StepString("Name");

		/// <summary>
		/// Лексема
		/// </summary>
		public StringField Lexem => (StringField) Fields[aLexem];
		public static readonly StepString siaLexem = new StepString("Lexem");

		/// <summary>
		/// Возможные значения
		/// </summary>
		public StringField PossibleValues => (StringField) Fields[aPossibleValues];
		/// <summary>
		/// Kept as one string. Its format is not parsed or checked in this class.
		/// </summary>
		public static readonly StepString siaPossibleValues = new StepString("PossibleValues");

		/// <summary>
		/// Минимальное значение параметра
		/// </summary>
		public DecimalField MinValue => (DecimalField) Fields[aMinValue];
		/// <summary>
		/// MinValue and MaxValue are decimals, so a bound such as 35.5 fits. This class does not
		/// compare MinValue with MaxValue.
		/// </summary>
		public static readonly StepString siaMinValue = new StepString("MinValue");

		/// <summary>
		/// Максимальное значение параметра
		/// </summary>
		public DecimalField MaxValue => (DecimalField) Fields[aMaxValue];
		public static readonly StepString siaMaxValue = new StepString("MaxValue");

		/// <summary>
		/// Отображать штук знаков
		/// </summary>
		public IntField DecimalPlaces => (IntField) Fields[aDecimalPlaces];
		/// <summary>
		/// Count of digits to show after the decimal point. For example, 1 displays 36.62 as 36.6.
		/// </summary>
		public static readonly StepString siaDecimalPlaces = new StepString("DecimalPlaces");

		/// <summary>
		/// Собственный шаблон лексемы
		/// </summary>
		public StringField CustomLexem => (StringField) Fields[aCustomLexem];
		public static readonly StepString siaCustomLexem = new StepString("CustomLexem");

		/// <summary>
		/// Тип значения
		/// </summary>
		public ChoiceField ValueType => (ChoiceField) Fields[chValueType];
		/// <summary>
		/// Holds one of the _ValueType numbers. No default is assigned, because the class has no
		/// Initialize override.
		/// </summary>
		public static readonly StepString sichValueType = new StepString("ValueType");

		/// <summary>
		/// The getter casts the stored value: null passes through, and another type throws
		/// InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get => (EHR.Entities.EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJ].Value;
			set => Fields[pEhrRusS0JLHGTLBJ].Value = value;
		}
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");

		/// <summary>
		/// Получить экземпляр bizns-объекта
		/// </summary>
		/// <param name="isNew">Модель создания объекта</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static TEMPERATURE_LIST_PARAMETER GetInstance(bool isNew = true, Apartment apartment = null)
			=> (apartment == null) ? (TEMPERATURE_LIST_PARAMETER) BaseObject.GetInstance(_Entity, isNew) : (TEMPERATURE_LIST_PARAMETER) apartment.GetInstance(_Entity, isNew);

		/// <summary>
		/// Получить экземпляр bizns-объекта на основе первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static TEMPERATURE_LIST_PARAMETER GetInstance(object primaryKey, Apartment apartment = null)
			=> (apartment == null) ? (TEMPERATURE_LIST_PARAMETER) BaseObject.GetInstance(_Entity, primaryKey) : (TEMPERATURE_LIST_PARAMETER) apartment.GetInstance(_Entity, primaryKey);
	}
}
