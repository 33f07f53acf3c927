using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
namespace AKUZ.Entities
{
	#region MR_HSCHET_SLUCH_16

	/// <summary>
	/// Реестр сведений о выписке 16
	/// </summary>
	[Serializable()]
	public class MR_HSCHET_SLUCH_16 : MR_HSCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Each name must match the attribute name in the data-object description, because the
		/// properties below look fields up by these strings. MR_SCHET_SLUCH_16 declares the same
		/// eight names again, since it derives from a different base. [Serializable] is repeated on
		/// every class because the attribute is not inherited. A new subclass needs it too, along
		/// with a (SerializationInfo, StreamingContext) constructor that chains to its base.
		/// </summary>
		public const string aNAMEOTD = "NAMEOTD";
		public const string aFIN = "FIN";
		public const string aPROFK = "PROFK";
		public const string aDNEV = "DNEV";
		public const string aDAT_P0 = "DAT_P0";
		public const string aDAT_P1 = "DAT_P1";
		public const string aPRI_G = "PRI_G";
		public const string aID_GOSP = "ID_GOSP";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр сведений о выписке 16";
		/// <summary>
		/// Must stay equal to the literal in the public default constructor. GetInstance looks
		/// objects up by _Entity, while new MR_HSCHET_SLUCH_16() uses the literal, so a mismatch
		/// would send the two paths to different data objects.
		/// </summary>
		public const string _Entity = "AKUZ.MR_HSCHET_SLUCH_16";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public MR_HSCHET_SLUCH_16() : base("AKUZ.MR_HSCHET_SLUCH_16") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected MR_HSCHET_SLUCH_16(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected MR_HSCHET_SLUCH_16(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected MR_HSCHET_SLUCH_16(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Returns this exact type, and the casts in GetInstance depend on that. Every subclass
		/// overrides it again. A subclass that did not would inherit this body and be built as an
		/// MR_HSCHET_SLUCH_16, so its own GetInstance cast would throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MR_HSCHET_SLUCH_16(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses this.DataName rather than _Entity, so the new instance keeps the data-object name
		/// of the instance it is called on. That includes a name set through the protected DataName
		/// constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MR_HSCHET_SLUCH_16(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		/// <summary>
		/// Код заведения, дополнительный раздел 16-го файла
		/// Character, minLength=1, maxLength=36
		/// </summary>
		public StringField NAMEOTD 
		{ 
			// The cast throws InvalidCastException if the field stored under aNAMEOTD is not a
			// StringField. A type change in the description therefore needs the property type
			// changed with it.
			get { return (StringField)Fields[aNAMEOTD]; }
		}

		/// <summary>
		/// ЕН ЗПУ, тег FIN, дополнительный раздел 16-го файла
		/// Character, minLength=1, maxLength=36
		/// </summary>
		public StringField FIN 
		{ 
			get { return (StringField)Fields[aFIN]; }
		}

		/// <summary>
		/// Детализация подразделения по типу помощи, дополнительный раздел 16-го файла
		/// Character, minLength=1, maxLength=6
		/// </summary>
		public StringField PROFK 
		{ 
			get { return (StringField)Fields[aPROFK]; }
		}

		/// <summary>
		/// Same lookup and cast rule as NAMEOTD.
		/// </summary>
		public StringField DNEV 
		{ 
			get { return (StringField)Fields[aDNEV]; }
		}

		/// <summary>
		/// Дата создания законченного случая, дополнительный раздел 16-го файла
		/// Date, minValue=1930-01-01 00:00:00, maxValue=2049-12-31 00:00:00
		/// </summary>
		public DateTimeField DAT_P0 
		{ 
			// Cast to DateTimeField, so the attribute must be a date field in the description. The
			// range stated above is not checked by this accessor.
			get { return (DateTimeField)Fields[aDAT_P0]; }
		}

		/// <summary>
		/// Дата закрытия случая, дополнительный раздел 16-го файла
		/// Date, minValue=1930-01-01 00:00:00, maxValue=2049-12-31 00:00:00
		/// </summary>
		public DateTimeField DAT_P1 
		{ 
			// Same cast rule as DAT_P0.
			get { return (DateTimeField)Fields[aDAT_P1]; }
		}

		/// <summary>
		/// Same lookup and cast rule as NAMEOTD.
		/// </summary>
		public StringField PRI_G 
		{ 
			get { return (StringField)Fields[aPRI_G]; }
		}

		public StringField ID_GOSP 
		{ 
			get { return (StringField)Fields[aID_GOSP]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// A null apartment selects the static BaseObject.GetInstance; otherwise the given
		/// container is asked. Both look up _Entity. The explicit cast throws InvalidCastException
		/// when the result is not this type or a subclass, and a null result is returned as null. A
		/// bool argument always binds to this overload.
		/// </summary>
		public static MR_HSCHET_SLUCH_16 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (MR_HSCHET_SLUCH_16)BaseObject.GetInstance(_Entity, isNew);
			else return (MR_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same container choice and cast rules as the isNew overload. Any key whose static type is
		/// not bool binds here, including a boolean boxed as object.
		/// </summary>
		public static MR_HSCHET_SLUCH_16 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (MR_HSCHET_SLUCH_16)BaseObject.GetInstance(_Entity, primaryKey);
			else return (MR_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Built from the aNAMEOTD constant. The initializer reads a const, so it gets the right
		/// value whatever the declaration order. The other sia fields follow the same pattern and
		/// stay in step with their constants.
		/// </summary>
		public static readonly StepString siaNAMEOTD = new StepString(aNAMEOTD);

		public static readonly StepString siaFIN = new StepString(aFIN);

		public static readonly StepString siaPROFK = new StepString(aPROFK);

		public static readonly StepString siaDNEV = new StepString(aDNEV);

		public static readonly StepString siaDAT_P0 = new StepString(aDAT_P0);

		public static readonly StepString siaDAT_P1 = new StepString(aDAT_P1);

		public static readonly StepString siaPRI_G = new StepString(aPRI_G);

		public static readonly StepString siaID_GOSP = new StepString(aID_GOSP);
	}
	#endregion

	#region MR_HSCHET_SLUCH_73

	/// <summary>
	/// Реестр сведений о выписке 73
	/// </summary>
	[Serializable()]
	public class MR_HSCHET_SLUCH_73 : MR_HSCHET_SLUCH
	{

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр сведений о выписке 73";
		/// <summary>
		/// MR_HSCHET_SLUCH_73 adds no fields of its own. It differs from MR_HSCHET_SLUCH only by
		/// the data-object name, and all field accessors are inherited.
		/// </summary>
		public const string _Entity = "AKUZ.MR_HSCHET_SLUCH_73";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public MR_HSCHET_SLUCH_73() : base("AKUZ.MR_HSCHET_SLUCH_73") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected MR_HSCHET_SLUCH_73(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected MR_HSCHET_SLUCH_73(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected MR_HSCHET_SLUCH_73(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Overridden again so that instances built here are of this type rather than the parent's,
		/// as the GetInstance casts require.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MR_HSCHET_SLUCH_73(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses this.DataName, as in the parent, so a name set through the protected constructor is
		/// kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MR_HSCHET_SLUCH_73(this.DataName);
		}
		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Same container choice and cast rules as in MR_HSCHET_SLUCH_16. A bool argument always
		/// binds here.
		/// </summary>
		public static MR_HSCHET_SLUCH_73 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (MR_HSCHET_SLUCH_73)BaseObject.GetInstance(_Entity, isNew);
			else return (MR_HSCHET_SLUCH_73)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static MR_HSCHET_SLUCH_73 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (MR_HSCHET_SLUCH_73)BaseObject.GetInstance(_Entity, primaryKey);
			else return (MR_HSCHET_SLUCH_73)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
	#endregion

	#region MR_SCHET_SLUCH

	/// <summary>
	/// Реестр сведений о выписке
	/// </summary>
	[Serializable()]
	public partial class MR_SCHET_SLUCH : SCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Inherited by MR_SCHET_SLUCH_16 and MR_SCHET_SLUCH_73, which expose MovementsResult
		/// without declaring it.
		/// </summary>
		public const string aMovementsResult = "MovementsResult";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр сведений о выписке";
		/// <summary>
		/// Must match the literal in the default constructor; otherwise lookup by name and
		/// construction by new refer to different data objects.
		/// </summary>
		public const string _Entity = "AKUZ.MR_SCHET_SLUCH";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public MR_SCHET_SLUCH() : base("AKUZ.MR_SCHET_SLUCH") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected MR_SCHET_SLUCH(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected MR_SCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected MR_SCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Returns this exact type. Both subclasses override it again so that they are not built as
		/// MR_SCHET_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MR_SCHET_SLUCH(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of the instance it is called on, so a name given through the
		/// protected constructor is preserved.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MR_SCHET_SLUCH(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		/// <summary>
		/// The cast throws InvalidCastException unless the field under aMovementsResult is a
		/// GuidField.
		/// </summary>
		public GuidField MovementsResult 
		{ 
			get { return (GuidField)Fields[aMovementsResult]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Null apartment means the static BaseObject.GetInstance. The cast fails for any result
		/// that is not this type or a subclass.
		/// </summary>
		public static MR_SCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (MR_SCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew);
			else return (MR_SCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static MR_SCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (MR_SCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey);
			else return (MR_SCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Inherited by the subclasses together with aMovementsResult.
		/// </summary>
		public static readonly StepString siaMovementsResult = new StepString(aMovementsResult);
	}
	#endregion

	#region MR_SCHET_SLUCH_16

	/// <summary>
	/// Реестр сведений о выписке 16
	/// </summary>
	[Serializable()]
	public class MR_SCHET_SLUCH_16 : MR_SCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Same eight names as in MR_HSCHET_SLUCH_16, declared again because this class derives
		/// from MR_SCHET_SLUCH. Keep both lists in step with their descriptions. This class also
		/// inherits MovementsResult.
		/// </summary>
		public const string aNAMEOTD = "NAMEOTD";
		public const string aFIN = "FIN";
		public const string aPROFK = "PROFK";
		public const string aDNEV = "DNEV";
		public const string aDAT_P0 = "DAT_P0";
		public const string aDAT_P1 = "DAT_P1";
		public const string aPRI_G = "PRI_G";
		public const string aID_GOSP = "ID_GOSP";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр сведений о выписке 16";
		/// <summary>
		/// Must match the literal in the default constructor.
		/// </summary>
		public const string _Entity = "AKUZ.MR_SCHET_SLUCH_16";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public MR_SCHET_SLUCH_16() : base("AKUZ.MR_SCHET_SLUCH_16") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected MR_SCHET_SLUCH_16(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected MR_SCHET_SLUCH_16(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected MR_SCHET_SLUCH_16(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Overridden so that instances are of this type and not MR_SCHET_SLUCH. The GetInstance
		/// casts depend on it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MR_SCHET_SLUCH_16(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses this.DataName, so a name given through the protected constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MR_SCHET_SLUCH_16(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		/// <summary>
		/// Код заведения, дополнительный раздел 16-го файла
		/// Character, minLength=1, maxLength=36
		/// </summary>
		public StringField NAMEOTD 
		{ 
			// Throws InvalidCastException if the field under aNAMEOTD is not a StringField.
			get { return (StringField)Fields[aNAMEOTD]; }
		}

		/// <summary>
		/// ЕН ЗПУ, тег FIN, дополнительный раздел 16-го файла
		/// Character, minLength=1, maxLength=36
		/// </summary>
		public StringField FIN 
		{ 
			get { return (StringField)Fields[aFIN]; }
		}

		/// <summary>
		/// Детализация подразделения по типу помощи, дополнительный раздел 16-го файла
		/// Character, minLength=1, maxLength=6
		/// </summary>
		public StringField PROFK 
		{ 
			get { return (StringField)Fields[aPROFK]; }
		}

		/// <summary>
		/// Same lookup and cast rule as NAMEOTD.
		/// </summary>
		public StringField DNEV 
		{ 
			get { return (StringField)Fields[aDNEV]; }
		}

		/// <summary>
		/// Дата создания законченного случая, дополнительный раздел 16-го файла
		/// Date, minValue=1930-01-01 00:00:00, maxValue=2049-12-31 00:00:00
		/// </summary>
		public DateTimeField DAT_P0 
		{ 
			// Cast to DateTimeField. The range stated above is not checked by this accessor.
			get { return (DateTimeField)Fields[aDAT_P0]; }
		}

		/// <summary>
		/// Дата закрытия случая, дополнительный раздел 16-го файла
		/// Date, minValue=1930-01-01 00:00:00, maxValue=2049-12-31 00:00:00
		/// </summary>
		public DateTimeField DAT_P1 
		{ 
			get { return (DateTimeField)Fields[aDAT_P1]; }
		}

		public StringField PRI_G 
		{ 
			get { return (StringField)Fields[aPRI_G]; }
		}

		public StringField ID_GOSP 
		{ 
			get { return (StringField)Fields[aID_GOSP]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Null apartment means the static BaseObject.GetInstance. A bool argument always binds
		/// here.
		/// </summary>
		public static MR_SCHET_SLUCH_16 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (MR_SCHET_SLUCH_16)BaseObject.GetInstance(_Entity, isNew);
			else return (MR_SCHET_SLUCH_16)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here. The cast throws for a result of
		/// another type.
		/// </summary>
		public static MR_SCHET_SLUCH_16 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (MR_SCHET_SLUCH_16)BaseObject.GetInstance(_Entity, primaryKey);
			else return (MR_SCHET_SLUCH_16)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Reads a const, so its value does not depend on declaration order.
		/// </summary>
		public static readonly StepString siaNAMEOTD = new StepString(aNAMEOTD);

		public static readonly StepString siaFIN = new StepString(aFIN);

		public static readonly StepString siaPROFK = new StepString(aPROFK);

		public static readonly StepString siaDNEV = new StepString(aDNEV);

		public static readonly StepString siaDAT_P0 = new StepString(aDAT_P0);

		public static readonly StepString siaDAT_P1 = new StepString(aDAT_P1);

		public static readonly StepString siaPRI_G = new StepString(aPRI_G);

		public static readonly StepString siaID_GOSP = new StepString(aID_GOSP);
	}
	#endregion

	#region MR_SCHET_SLUCH_73

	/// <summary>
	/// Реестр сведений о выписке 73
	/// </summary>
	[Serializable()]
	public class MR_SCHET_SLUCH_73 : MR_SCHET_SLUCH
	{

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр сведений о выписке 73";
		/// <summary>
		/// MR_SCHET_SLUCH_73 adds no fields. All accessors, MovementsResult included, come from
		/// MR_SCHET_SLUCH.
		/// </summary>
		public const string _Entity = "AKUZ.MR_SCHET_SLUCH_73";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public MR_SCHET_SLUCH_73() : base("AKUZ.MR_SCHET_SLUCH_73") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected MR_SCHET_SLUCH_73(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected MR_SCHET_SLUCH_73(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected MR_SCHET_SLUCH_73(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Overridden so that instances are of this type rather than MR_SCHET_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MR_SCHET_SLUCH_73(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of the instance it is called on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MR_SCHET_SLUCH_73(this.DataName);
		}
		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Same container choice and cast rules as the parent's GetInstance.
		/// </summary>
		public static MR_SCHET_SLUCH_73 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (MR_SCHET_SLUCH_73)BaseObject.GetInstance(_Entity, isNew);
			else return (MR_SCHET_SLUCH_73)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static MR_SCHET_SLUCH_73 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (MR_SCHET_SLUCH_73)BaseObject.GetInstance(_Entity, primaryKey);
			else return (MR_SCHET_SLUCH_73)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
	#endregion

	#region PD_HSCHET_SLUCH

	/// <summary>
	/// Реестр услуг диагностики беременных
	/// </summary>
	[Serializable()]
	public class PD_HSCHET_SLUCH : HSCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Declared both here and in PD_SCHET_SLUCH because the two classes derive from
		/// HSCHET_SLUCH and SCHET_SLUCH respectively. The _16 and _73 subclasses inherit it.
		/// </summary>
		public const string aPregnantDiagnostic = "PregnantDiagnostic";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг диагностики беременных";
		/// <summary>
		/// Must match the literal in the default constructor.
		/// </summary>
		public const string _Entity = "AKUZ.PD_HSCHET_SLUCH";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public PD_HSCHET_SLUCH() : base("AKUZ.PD_HSCHET_SLUCH") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected PD_HSCHET_SLUCH(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected PD_HSCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected PD_HSCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Both subclasses override it again. Without that they would be built as PD_HSCHET_SLUCH,
		/// and their GetInstance casts would throw.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PD_HSCHET_SLUCH(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of the instance it is called on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PD_HSCHET_SLUCH(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		/// <summary>
		/// Throws InvalidCastException unless the field under aPregnantDiagnostic is a GuidField.
		/// </summary>
		public GuidField PregnantDiagnostic 
		{ 
			get { return (GuidField)Fields[aPregnantDiagnostic]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Null apartment means the static BaseObject.GetInstance. A bool argument always binds
		/// here.
		/// </summary>
		public static PD_HSCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (PD_HSCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew);
			else return (PD_HSCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static PD_HSCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (PD_HSCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey);
			else return (PD_HSCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Inherited by the subclasses together with aPregnantDiagnostic.
		/// </summary>
		public static readonly StepString siaPregnantDiagnostic = new StepString(aPregnantDiagnostic);
	}
	#endregion

	#region PD_HSCHET_SLUCH_16

	/// <summary>
	/// Реестр услуг диагностики беременных 16
	/// </summary>
	[Serializable()]
	public class PD_HSCHET_SLUCH_16 : PD_HSCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Adds only FIN on top of PregnantDiagnostic, unlike MR_HSCHET_SLUCH_16, which adds eight
		/// fields.
		/// </summary>
		public const string aFIN = "FIN";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг диагностики беременных 16";
		/// <summary>
		/// Must match the literal in the default constructor.
		/// </summary>
		public const string _Entity = "AKUZ.PD_HSCHET_SLUCH_16";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public PD_HSCHET_SLUCH_16() : base("AKUZ.PD_HSCHET_SLUCH_16") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected PD_HSCHET_SLUCH_16(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected PD_HSCHET_SLUCH_16(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected PD_HSCHET_SLUCH_16(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Overridden so that instances are of this type rather than PD_HSCHET_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PD_HSCHET_SLUCH_16(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of the instance it is called on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PD_HSCHET_SLUCH_16(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		/// <summary>
		/// ЕН ЗПУ, тег FIN, дополнительный раздел 16-го файла
		/// Character, minLength=1, maxLength=36
		/// </summary>
		public StringField FIN 
		{ 
			// Throws InvalidCastException unless the field under aFIN is a StringField.
			get { return (StringField)Fields[aFIN]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Same container choice and cast rules as the parent's GetInstance.
		/// </summary>
		public static PD_HSCHET_SLUCH_16 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (PD_HSCHET_SLUCH_16)BaseObject.GetInstance(_Entity, isNew);
			else return (PD_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static PD_HSCHET_SLUCH_16 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (PD_HSCHET_SLUCH_16)BaseObject.GetInstance(_Entity, primaryKey);
			else return (PD_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		public static readonly StepString siaFIN = new StepString(aFIN);
	}
	#endregion

	#region PD_HSCHET_SLUCH_73

	/// <summary>
	/// Реестр услуг диагностики беременных 73
	/// </summary>
	[Serializable()]
	public class PD_HSCHET_SLUCH_73 : PD_HSCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Choice attributes use the ch prefix and their step strings the sich prefix, not a and
		/// sia. Look them up under these names.
		/// </summary>
		public const string chCEL = "CEL";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг диагностики беременных 73";
		/// <summary>
		/// Must match the literal in the default constructor.
		/// </summary>
		public const string _Entity = "AKUZ.PD_HSCHET_SLUCH_73";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public PD_HSCHET_SLUCH_73() : base("AKUZ.PD_HSCHET_SLUCH_73") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected PD_HSCHET_SLUCH_73(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected PD_HSCHET_SLUCH_73(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected PD_HSCHET_SLUCH_73(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Overridden so that instances are of this type rather than PD_HSCHET_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PD_HSCHET_SLUCH_73(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of the instance it is called on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PD_HSCHET_SLUCH_73(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		/// <summary>
		/// The cast throws InvalidCastException unless CEL is registered as a ChoiceField.
		/// </summary>
		public ChoiceField CEL 
		{ 
			get { return (ChoiceField)Fields[chCEL]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Same container choice and cast rules as the parent's GetInstance.
		/// </summary>
		public static PD_HSCHET_SLUCH_73 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (PD_HSCHET_SLUCH_73)BaseObject.GetInstance(_Entity, isNew);
			else return (PD_HSCHET_SLUCH_73)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static PD_HSCHET_SLUCH_73 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (PD_HSCHET_SLUCH_73)BaseObject.GetInstance(_Entity, primaryKey);
			else return (PD_HSCHET_SLUCH_73)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Built from chCEL. Reading a const keeps it independent of declaration order.
		/// </summary>
		public static readonly StepString sichCEL = new StepString(chCEL);

		#region Статические классы значений для элемента множественного выбора

		/// <summary>
		/// Codes for the CEL choice. Being const Int32, they are copied into calling assemblies at
		/// compile time, so a changed value takes effect there only after those assemblies are
		/// rebuilt. Compare against these names rather than literal numbers.
		/// </summary>
		public static class _CEL
		{
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
			public const Int32 _3 = 3;
		}
		#endregion
	}
	#endregion

	#region PD_SCHET_SLUCH

	/// <summary>
	/// Реестр услуг диагностики беременных
	/// </summary>
	[Serializable()]
	public class PD_SCHET_SLUCH : SCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Counterpart of PD_HSCHET_SLUCH.aPregnantDiagnostic for the SCHET_SLUCH branch. It is
		/// inherited by PD_SCHET_SLUCH_16 and PD_SCHET_SLUCH_73.
		/// </summary>
		public const string aPregnantDiagnostic = "PregnantDiagnostic";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг диагностики беременных";
		/// <summary>
		/// Must match the literal in the default constructor.
		/// </summary>
		public const string _Entity = "AKUZ.PD_SCHET_SLUCH";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public PD_SCHET_SLUCH() : base("AKUZ.PD_SCHET_SLUCH") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected PD_SCHET_SLUCH(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected PD_SCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected PD_SCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Both subclasses override it again. Without that they would be built as PD_SCHET_SLUCH,
		/// and their GetInstance casts would throw.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PD_SCHET_SLUCH(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of the instance it is called on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PD_SCHET_SLUCH(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		/// <summary>
		/// Throws InvalidCastException unless the field under aPregnantDiagnostic is a GuidField.
		/// </summary>
		public GuidField PregnantDiagnostic 
		{ 
			get { return (GuidField)Fields[aPregnantDiagnostic]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Null apartment means the static BaseObject.GetInstance. A bool argument always binds
		/// here.
		/// </summary>
		public static PD_SCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (PD_SCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew);
			else return (PD_SCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static PD_SCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (PD_SCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey);
			else return (PD_SCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		public static readonly StepString siaPregnantDiagnostic = new StepString(aPregnantDiagnostic);
	}
	#endregion

	#region PD_SCHET_SLUCH_16

	/// <summary>
	/// Реестр услуг диагностики беременных 16
	/// </summary>
	[Serializable()]
	public class PD_SCHET_SLUCH_16 : PD_SCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Adds only FIN on top of the inherited PregnantDiagnostic, matching PD_HSCHET_SLUCH_16.
		/// </summary>
		public const string aFIN = "FIN";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг диагностики беременных 16";
		/// <summary>
		/// Must match the literal in the default constructor.
		/// </summary>
		public const string _Entity = "AKUZ.PD_SCHET_SLUCH_16";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public PD_SCHET_SLUCH_16() : base("AKUZ.PD_SCHET_SLUCH_16") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected PD_SCHET_SLUCH_16(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected PD_SCHET_SLUCH_16(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected PD_SCHET_SLUCH_16(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Overridden so that instances are of this type rather than PD_SCHET_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PD_SCHET_SLUCH_16(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of the instance it is called on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PD_SCHET_SLUCH_16(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		/// <summary>
		/// ЕН ЗПУ, тег FIN, дополнительный раздел 16-го файла
		/// Character, minLength=1, maxLength=36
		/// </summary>
		public StringField FIN 
		{ 
			// Throws InvalidCastException unless the field under aFIN is a StringField.
			get { return (StringField)Fields[aFIN]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Same container choice and cast rules as the parent's GetInstance.
		/// </summary>
		public static PD_SCHET_SLUCH_16 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (PD_SCHET_SLUCH_16)BaseObject.GetInstance(_Entity, isNew);
			else return (PD_SCHET_SLUCH_16)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static PD_SCHET_SLUCH_16 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (PD_SCHET_SLUCH_16)BaseObject.GetInstance(_Entity, primaryKey);
			else return (PD_SCHET_SLUCH_16)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		public static readonly StepString siaFIN = new StepString(aFIN);
	}
	#endregion

	#region PD_SCHET_SLUCH_73

	/// <summary>
	/// Реестр услуг диагностики беременных 73
	/// </summary>
	[Serializable()]
	public class PD_SCHET_SLUCH_73 : PD_SCHET_SLUCH
	{

		#region Описание атрибутов (mandatory)
		/// <summary>
		/// Uses the ch and sich prefixes for a choice attribute, as in PD_HSCHET_SLUCH_73.
		/// </summary>
		public const string chCEL = "CEL";
		#endregion

		#region Метаданные сущности
		/// <summary>
		/// Константа _Entity
		/// определяет наименование объекта данных, однозначно соответствующего сущности бизнес-объекта.
		/// Значение константы _Entity используется в целевом коде медицинской информационной подсистемы
		/// для получения экземпляра сущности бизнес-объекта.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг диагностики беременных 73";
		/// <summary>
		/// Must match the literal in the default constructor.
		/// </summary>
		public const string _Entity = "AKUZ.PD_SCHET_SLUCH_73";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию основного класса
		/// </summary>
		public PD_SCHET_SLUCH_73() : base("AKUZ.PD_SCHET_SLUCH_73") { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="DataName">Наименование объекта данных, определяющего сущность объекта базовой платформы</param>
		protected PD_SCHET_SLUCH_73(string DataName) : base(DataName) { }

		/// <summary>
		/// Базовый конструктор основного класса
		/// </summary>
		/// <param name="od">Ссылка на описание бизнес-объекта</param>
		/// <param name="apartment">Контейнер бизнес-объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected PD_SCHET_SLUCH_73(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		/// <param name="info">Хранилище сериализованных данных</param>
		/// <param name="context">Источник и назначение потока</param>
		protected PD_SCHET_SLUCH_73(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Операции ядра библиотеки классов базовой платформы
		/// <summary>
		/// Overridden so that instances are of this type rather than PD_SCHET_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PD_SCHET_SLUCH_73(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of the instance it is called on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PD_SCHET_SLUCH_73(this.DataName);
		}
		#endregion

		#region Поля сущности (list of fields)

		public ChoiceField CEL 
		{ 
			// The cast throws InvalidCastException unless CEL is registered as a ChoiceField.
			get { return (ChoiceField)Fields[chCEL]; }
		}

		#endregion

		#region Получение экземпляра сущности


		/// <summary>
		/// Same container choice and cast rules as the parent's GetInstance.
		/// </summary>
		public static PD_SCHET_SLUCH_73 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Вариант метода с параметром isNew:
			//   - параметром isNew при вызове метода GetInstance базового класса можно задавать создание нового экземпляра бизнес-объекта
			if (apartment == null) return (PD_SCHET_SLUCH_73)BaseObject.GetInstance(_Entity, isNew);
			else return (PD_SCHET_SLUCH_73)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key whose static type is not bool binds here.
		/// </summary>
		public static PD_SCHET_SLUCH_73 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Вариант метода с параметром primaryKey:
			//   - использует описание объекта данных по умолчанию (определенное в классе)
			//   - используется для получения экземпляра класса по первичному ключу (primaryKey)
			if (apartment == null) return (PD_SCHET_SLUCH_73)BaseObject.GetInstance(_Entity, primaryKey);
			else return (PD_SCHET_SLUCH_73)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		public static readonly StepString sichCEL = new StepString(chCEL);

		#region Статические классы значений для элемента множественного выбора

		/// <summary>
		/// Declared separately from PD_HSCHET_SLUCH_73._CEL, so a changed code must be changed in
		/// both places. As const Int32 values they are compiled into callers, which need rebuilding
		/// after a change.
		/// </summary>
		public static class _CEL
		{
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
			public const Int32 _3 = 3;
		}
		#endregion
	}
	#endregion
}
