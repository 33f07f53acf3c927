using System;
using System.Data.SqlTypes;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Exceptions;
using VCLib.Entities;
namespace AKUZ.Entities
{
/// <summary>
/// Осмотр врачей-специалистов - Анатомические локализации
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK : AKUZDataObject
{
	#region Имена констант
	#region Имена аттрибутов
	/// <summary>
	/// Field and attribute names are looked up by string, both in Fields and in the StepString
	/// expressions below. Each literal here must therefore stay identical to its StepString twin. A
	/// rename on one side only still compiles but fails at run time.
	/// </summary>
	public const string aExaminfoDocvisitDgu0h3gbk1LinkID = @"ExaminfoDocvisitDgu0h3gbk1LinkID";
	#endregion
	#region Имена полей
	#region Имена полей-признаков существования объектов (поля, ссылающиеся на объекты)
	/// <summary>
	/// This string has the same value in every link class in this file, so a query built from any
	/// of them addresses the same field name.
	/// </summary>
	public const string pCdaExaminfoDocvisitCardiology = @"CdaExaminfoDocvisitCardiology";
	public const string pEhrRusDgu0h3gbk1 = @"EhrRusDgu0h3gbk1";
	#endregion
	#endregion
	#region Имена объектов
	public const string ObjectDescription = "Осмотр врачей-специалистов - Анатомические локализации";
	/// <summary>
	/// Must equal the literal passed by the public constructor. GetInstance resolves objects by
	/// this name and casts the result to this class, so a mismatch can return an object of another
	/// class and the cast then throws InvalidCastException.
	/// </summary>
	public const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK";
	#endregion
	#endregion
	/// <summary>
	/// Внутренний конструктор для различных способов создания объекта 
	/// на основе описания объектов и имени сущности.
	/// </summary>
	public EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK() : base(@"AKUZ.EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK") {	}
	#region "Производные конструкторы"
	
	/// <summary>
	/// Производный конструктор для <see cref="EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK"/>. Cоздает объект <see cref="EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK"/> на основе описания объектов и имени сущности.
	/// </summary>
	/// <param name="DataName">Имя сущности объекта данных</param>
	protected EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK(string DataName) : base(DataName) {	}
	
	/// <summary>
	/// Производный конструктор для объекта <see cref="EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK"/>. Отвечает непосредственно за создание 
	/// нового объекта данных со старым первичным ключом и на основе описания объектов во вновь созданном сеансе 
	/// (если он указан как null) или в выбранном сеансе.
	/// </summary>
	/// <param name="od">Описание объектов данных</param>
	/// <param name="apartment">Сеанс создаваемого объекта данных</param>
	/// <param name="pkValue">Первичный ключ создаваемого объекта данных (по умолчанию - null)</param>
	protected EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Производный конструктор для типизированного объекта, позволяющий его десериализовать.
		/// </summary>
	/// <param name="info">Сериализованная информация.</param>
	/// <param name="context">Контекст сериализации.</param>
	protected EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	#endregion
	#region "Реализация абстрактных функций вспомогательного класса "
	/// <summary>
	/// Overrides the abstract factory so that base-class code building an object from a
	/// description, session and key gets this type. Returning any other type breaks the casts in
	/// GetInstance.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK(od, apartment, pkValue);
	}

	/// <summary>
	/// Passes this.DataName rather than _Entity. An object built through the protected DataName
	/// constructor with another name therefore passes that name on to the object created here.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK(this.DataName);
	}
	#endregion

		/// <summary>
		/// Hides the base GetInstance to return a typed result. A null apartment goes through
		/// BaseObject.GetInstance; otherwise the given session creates the object. Calling
		/// GetInstance() with no arguments picks this overload and asks for a new object.
		/// </summary>
		public new static EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK._Entity, isNew);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK._Entity, isNew);
			}
		}

        /// <summary>
        /// Loads an existing object by its key. A null argument lands here, not in the bool
        /// overload, because null cannot convert to bool. A key that is itself a bool must be cast
        /// to object to reach this overload.
        /// </summary>
        public new static EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK._Entity, primaryKey);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK._Entity, primaryKey);
			}
		}
	#region Атрибуты
	/// <summary>
	/// Returns the field object itself, not its value, and has no setter. Read or assign the Guid
	/// through the returned field's Value.
	/// </summary>
	public PriteTra.Common.Fields.GuidField ExaminfoDocvisitDgu0h3gbk1LinkID
	{
		get
		{
			return (PriteTra.Common.Fields.GuidField) this.Fields[aExaminfoDocvisitDgu0h3gbk1LinkID];
		}
	}
	#endregion
	#region Ссылки на объекты
	/// <summary>
	/// Reads and writes the referenced examination through the field's Value. A null value comes
	/// back as null, while a stored value of any other type makes the getter throw
	/// InvalidCastException.
	/// </summary>
	public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
	{
		get
		{
			return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.Fields[pCdaExaminfoDocvisitCardiology].Value;
		}
		set
		{
			this.Fields[pCdaExaminfoDocvisitCardiology].Value = value;
		}
	}
	/// <summary>
	/// Follows the same rules as the examination reference. This is the reference-list side of the
	/// link.
	/// </summary>
	public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
	{
		get
		{
			return (EHR.Entities.EHR_RUS_DGU0H3GBK1)this.Fields[pEhrRusDgu0h3gbk1].Value;
		}
		set
		{
			this.Fields[pEhrRusDgu0h3gbk1].Value = value;
		}
	}
	#endregion
	#region Выражения для аттрибутов
	/// <summary>
	/// Query expression for the key attribute. Its text repeats aExaminfoDocvisitDgu0h3gbk1LinkID
	/// instead of using the constant, so the two must be changed together.
	/// </summary>
	static public readonly StepString siaExaminfoDocvisitDgu0h3gbk1LinkID = new StepString(@"ExaminfoDocvisitDgu0h3gbk1LinkID");
	#endregion
	#region Выражения для полей-признаков существования объектов
	/// <summary>
	/// Must stay equal to pCdaExaminfoDocvisitCardiology, so that queries address the same field
	/// the property reads.
	/// </summary>
	static public readonly StepString sipCdaExaminfoDocvisitCardiology = new StepString(@"CdaExaminfoDocvisitCardiology");
	static public readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(@"EhrRusDgu0h3gbk1");
	#endregion
}
}
namespace AKUZ.Entities
{
/// <summary>
/// Связка связывает CDA_EXAMINFO_DOCVISIT_CARDIOLOGY и EHR_RUS_GFH8V2JTQ2
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK : AKUZDataObject
{
	#region Имена констант
	#region Имена аттрибутов
	/// <summary>
	/// Same layout and rules as EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK. Every name string here is
	/// matched by text against Fields and against the StepString expressions below, so keep them in
	/// step.
	/// </summary>
	public const string aExaminfoDocvisitGfh8v2jtq2LinkID = @"ExaminfoDocvisitGfh8v2jtq2LinkID";
	#endregion
	#region Имена полей
	#region Имена полей-признаков существования объектов (поля, ссылающиеся на объекты)
	public const string pCdaExaminfoDocvisitCardiology = @"CdaExaminfoDocvisitCardiology";
	public const string pEhrRusGfh8v2jtq2 = @"EhrRusGfh8v2jtq2";
	#endregion
	#endregion
	#region Имена объектов
	public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Характеристика пульсации на артериях нижних конечностей";
	/// <summary>
	/// Must stay equal to the public constructor's literal, because GetInstance resolves by this
	/// name and casts to EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK.
	/// </summary>
	public const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK";
	#endregion
	#endregion
	/// <summary>
	/// Внутренний конструктор для различных способов создания объекта 
	/// на основе описания объектов и имени сущности.
	/// </summary>
	public EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK() : base(@"AKUZ.EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK") {	}
	#region "Производные конструкторы"
	
	/// <summary>
	/// Производный конструктор для <see cref="EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK"/>. Cоздает объект <see cref="EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK"/> на основе описания объектов и имени сущности.
	/// </summary>
	/// <param name="DataName">Имя сущности объекта данных</param>
	protected EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK(string DataName) : base(DataName) {	}
	
	/// <summary>
	/// Производный конструктор для объекта <see cref="EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK"/>. Отвечает непосредственно за создание 
	/// нового объекта данных со старым первичным ключом и на основе описания объектов во вновь созданном сеансе 
	/// (если он указан как null) или в выбранном сеансе.
	/// </summary>
	/// <param name="od">Описание объектов данных</param>
	/// <param name="apartment">Сеанс создаваемого объекта данных</param>
	/// <param name="pkValue">Первичный ключ создаваемого объекта данных (по умолчанию - null)</param>
	protected EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Производный конструктор для типизированного объекта, позволяющий его десериализовать.
		/// </summary>
	/// <param name="info">Сериализованная информация.</param>
	/// <param name="context">Контекст сериализации.</param>
	protected EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	#endregion
	#region "Реализация абстрактных функций вспомогательного класса "
	/// <summary>
	/// Must return this class, since the typed GetInstance methods cast whatever the base creates.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK(this.DataName);
	}
	#endregion

		/// <summary>
		/// A null apartment uses BaseObject.GetInstance; otherwise the given session creates the
		/// object.
		/// </summary>
		public new static EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK._Entity, isNew);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK._Entity, isNew);
			}
		}

        /// <summary>
        /// A null key resolves here rather than to the bool overload.
        /// </summary>
        public new static EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK._Entity, primaryKey);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK._Entity, primaryKey);
			}
		}
	#region Атрибуты
	public PriteTra.Common.Fields.GuidField ExaminfoDocvisitGfh8v2jtq2LinkID
	{
		get
		{
			return (PriteTra.Common.Fields.GuidField) this.Fields[aExaminfoDocvisitGfh8v2jtq2LinkID];
		}
	}
	#endregion
	#region Ссылки на объекты
	public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
	{
		get
		{
			return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.Fields[pCdaExaminfoDocvisitCardiology].Value;
		}
		set
		{
			this.Fields[pCdaExaminfoDocvisitCardiology].Value = value;
		}
	}
	/// <summary>
	/// A null value reads back as null; a stored value of another type throws InvalidCastException
	/// on read.
	/// </summary>
	public EHR.Entities.EHR_RUS_GFH8V2JTQ2 EhrRusGfh8v2jtq2
	{
		get
		{
			return (EHR.Entities.EHR_RUS_GFH8V2JTQ2)this.Fields[pEhrRusGfh8v2jtq2].Value;
		}
		set
		{
			this.Fields[pEhrRusGfh8v2jtq2].Value = value;
		}
	}
	#endregion
	#region Выражения для аттрибутов
	/// <summary>
	/// Duplicates the attribute name literal; a change to one needs the same change to the other.
	/// </summary>
	static public readonly StepString siaExaminfoDocvisitGfh8v2jtq2LinkID = new StepString(@"ExaminfoDocvisitGfh8v2jtq2LinkID");
	#endregion
	#region Выражения для полей-признаков существования объектов
	static public readonly StepString sipCdaExaminfoDocvisitCardiology = new StepString(@"CdaExaminfoDocvisitCardiology");
	static public readonly StepString sipEhrRusGfh8v2jtq2 = new StepString(@"EhrRusGfh8v2jtq2");
	#endregion
}
}
namespace AKUZ.Entities
{
/// <summary>
/// Связка связывает CDA_EXAMINFO_DOCVISIT_CARDIOLOGY и EHR_RUS_J7N76L1P3R
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_J7N76L1P3R_LINK : AKUZDataObject
{
	#region Имена констант
	#region Имена аттрибутов
	/// <summary>
	/// The name strings follow the same matching rule as in the other link classes, by exact text
	/// against Fields and the StepString fields.
	/// </summary>
	public const string aExaminfoDocvisitJ7N76L1P3RLinkID = @"ExaminfoDocvisitJ7N76L1P3RLinkID";
	#endregion
	#region Имена полей
	#region Имена полей-признаков существования объектов (поля, ссылающиеся на объекты)
	public const string pCdaExaminfoDocvisitCardiology = @"CdaExaminfoDocvisitCardiology";
	public const string pEhrRusJ7N76L1P3R = @"EhrRusJ7N76L1P3R";
	#endregion
	#endregion
	#region Имена объектов
	public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Оценка кожных покровов";
	/// <summary>
	/// Must equal the constructor's literal for the GetInstance casts to succeed.
	/// </summary>
	public const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_J7N76L1P3R_LINK";
	#endregion
	#endregion
	/// <summary>
	/// Внутренний конструктор для различных способов создания объекта 
	/// на основе описания объектов и имени сущности.
	/// </summary>
	public EXAMINFO_DOCVISIT_J7N76L1P3R_LINK() : base(@"AKUZ.EXAMINFO_DOCVISIT_J7N76L1P3R_LINK") {	}
	#region "Производные конструкторы"
	
	/// <summary>
	/// Производный конструктор для <see cref="EXAMINFO_DOCVISIT_J7N76L1P3R_LINK"/>. Cоздает объект <see cref="EXAMINFO_DOCVISIT_J7N76L1P3R_LINK"/> на основе описания объектов и имени сущности.
	/// </summary>
	/// <param name="DataName">Имя сущности объекта данных</param>
	protected EXAMINFO_DOCVISIT_J7N76L1P3R_LINK(string DataName) : base(DataName) {	}
	
	/// <summary>
	/// Производный конструктор для объекта <see cref="EXAMINFO_DOCVISIT_J7N76L1P3R_LINK"/>. Отвечает непосредственно за создание 
	/// нового объекта данных со старым первичным ключом и на основе описания объектов во вновь созданном сеансе 
	/// (если он указан как null) или в выбранном сеансе.
	/// </summary>
	/// <param name="od">Описание объектов данных</param>
	/// <param name="apartment">Сеанс создаваемого объекта данных</param>
	/// <param name="pkValue">Первичный ключ создаваемого объекта данных (по умолчанию - null)</param>
	protected EXAMINFO_DOCVISIT_J7N76L1P3R_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Производный конструктор для типизированного объекта, позволяющий его десериализовать.
		/// </summary>
	/// <param name="info">Сериализованная информация.</param>
	/// <param name="context">Контекст сериализации.</param>
	protected EXAMINFO_DOCVISIT_J7N76L1P3R_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	#endregion
	#region "Реализация абстрактных функций вспомогательного класса "
	/// <summary>
	/// Must return EXAMINFO_DOCVISIT_J7N76L1P3R_LINK, or the casts in GetInstance fail.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new EXAMINFO_DOCVISIT_J7N76L1P3R_LINK(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new EXAMINFO_DOCVISIT_J7N76L1P3R_LINK(this.DataName);
	}
	#endregion

		/// <summary>
		/// A null apartment uses BaseObject.GetInstance; otherwise the object comes from the given
		/// session.
		/// </summary>
		public new static EXAMINFO_DOCVISIT_J7N76L1P3R_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_J7N76L1P3R_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_J7N76L1P3R_LINK._Entity, isNew);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_J7N76L1P3R_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_J7N76L1P3R_LINK._Entity, isNew);
			}
		}

        /// <summary>
        /// Loads by key. A null key resolves to this overload, and a bool key needs a cast to
        /// object.
        /// </summary>
        public new static EXAMINFO_DOCVISIT_J7N76L1P3R_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_J7N76L1P3R_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_J7N76L1P3R_LINK._Entity, primaryKey);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_J7N76L1P3R_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_J7N76L1P3R_LINK._Entity, primaryKey);
			}
		}
	#region Атрибуты
	public PriteTra.Common.Fields.GuidField ExaminfoDocvisitJ7N76L1P3RLinkID
	{
		get
		{
			return (PriteTra.Common.Fields.GuidField) this.Fields[aExaminfoDocvisitJ7N76L1P3RLinkID];
		}
	}
	#endregion
	#region Ссылки на объекты
	public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
	{
		get
		{
			return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.Fields[pCdaExaminfoDocvisitCardiology].Value;
		}
		set
		{
			this.Fields[pCdaExaminfoDocvisitCardiology].Value = value;
		}
	}
	/// <summary>
	/// A null value stays null on read; a value of another type throws InvalidCastException.
	/// </summary>
	public EHR.Entities.EHR_RUS_J7N76L1P3R EhrRusJ7N76L1P3R
	{
		get
		{
			return (EHR.Entities.EHR_RUS_J7N76L1P3R)this.Fields[pEhrRusJ7N76L1P3R].Value;
		}
		set
		{
			this.Fields[pEhrRusJ7N76L1P3R].Value = value;
		}
	}
	#endregion
	#region Выражения для аттрибутов
	/// <summary>
	/// Must stay textually equal to aExaminfoDocvisitJ7N76L1P3RLinkID.
	/// </summary>
	static public readonly StepString siaExaminfoDocvisitJ7N76L1P3RLinkID = new StepString(@"ExaminfoDocvisitJ7N76L1P3RLinkID");
	#endregion
	#region Выражения для полей-признаков существования объектов
	static public readonly StepString sipCdaExaminfoDocvisitCardiology = new StepString(@"CdaExaminfoDocvisitCardiology");
	static public readonly StepString sipEhrRusJ7N76L1P3R = new StepString(@"EhrRusJ7N76L1P3R");
	#endregion
}
}
namespace AKUZ.Entities
{
/// <summary>
/// Связка связывает CDA_EXAMINFO_DOCVISIT_CARDIOLOGY и EHR_RUS_J9V1193N8L
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_J9V1193N8L_LINK : AKUZDataObject
{
	#region Имена констант
	#region Имена аттрибутов
	/// <summary>
	/// The name strings are matched by exact text, as in the other link classes, so rename them
	/// together with the StepString fields.
	/// </summary>
	public const string aExaminfoDocvisitJ9V1193N8LLinkID = @"ExaminfoDocvisitJ9V1193N8LLinkID";
	#endregion
	#region Имена полей
	#region Имена полей-признаков существования объектов (поля, ссылающиеся на объекты)
	public const string pCdaExaminfoDocvisitCardiology = @"CdaExaminfoDocvisitCardiology";
	public const string pEhrRusJ9V1193N8L = @"EhrRusJ9V1193N8L";
	#endregion
	#endregion
	#region Имена объектов
	public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Характеристика хрипов в легких";
	/// <summary>
	/// Must equal the constructor's literal, because GetInstance resolves by this name and casts to
	/// this class.
	/// </summary>
	public const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_J9V1193N8L_LINK";
	#endregion
	#endregion
	/// <summary>
	/// Внутренний конструктор для различных способов создания объекта 
	/// на основе описания объектов и имени сущности.
	/// </summary>
	public EXAMINFO_DOCVISIT_J9V1193N8L_LINK() : base(@"AKUZ.EXAMINFO_DOCVISIT_J9V1193N8L_LINK") {	}
	#region "Производные конструкторы"
	
	/// <summary>
	/// Производный конструктор для <see cref="EXAMINFO_DOCVISIT_J9V1193N8L_LINK"/>. Cоздает объект <see cref="EXAMINFO_DOCVISIT_J9V1193N8L_LINK"/> на основе описания объектов и имени сущности.
	/// </summary>
	/// <param name="DataName">Имя сущности объекта данных</param>
	protected EXAMINFO_DOCVISIT_J9V1193N8L_LINK(string DataName) : base(DataName) {	}
	
	/// <summary>
	/// Производный конструктор для объекта <see cref="EXAMINFO_DOCVISIT_J9V1193N8L_LINK"/>. Отвечает непосредственно за создание 
	/// нового объекта данных со старым первичным ключом и на основе описания объектов во вновь созданном сеансе 
	/// (если он указан как null) или в выбранном сеансе.
	/// </summary>
	/// <param name="od">Описание объектов данных</param>
	/// <param name="apartment">Сеанс создаваемого объекта данных</param>
	/// <param name="pkValue">Первичный ключ создаваемого объекта данных (по умолчанию - null)</param>
	protected EXAMINFO_DOCVISIT_J9V1193N8L_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Производный конструктор для типизированного объекта, позволяющий его десериализовать.
		/// </summary>
	/// <param name="info">Сериализованная информация.</param>
	/// <param name="context">Контекст сериализации.</param>
	protected EXAMINFO_DOCVISIT_J9V1193N8L_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	#endregion
	#region "Реализация абстрактных функций вспомогательного класса "
	/// <summary>
	/// Returning any other type breaks the casts in GetInstance.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new EXAMINFO_DOCVISIT_J9V1193N8L_LINK(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new EXAMINFO_DOCVISIT_J9V1193N8L_LINK(this.DataName);
	}
	#endregion

		/// <summary>
		/// A null apartment routes to BaseObject.GetInstance; otherwise the object is created in
		/// the given session.
		/// </summary>
		public new static EXAMINFO_DOCVISIT_J9V1193N8L_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_J9V1193N8L_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_J9V1193N8L_LINK._Entity, isNew);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_J9V1193N8L_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_J9V1193N8L_LINK._Entity, isNew);
			}
		}

        /// <summary>
        /// A null key picks this overload, not the bool one.
        /// </summary>
        public new static EXAMINFO_DOCVISIT_J9V1193N8L_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_J9V1193N8L_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_J9V1193N8L_LINK._Entity, primaryKey);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_J9V1193N8L_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_J9V1193N8L_LINK._Entity, primaryKey);
			}
		}
	#region Атрибуты
	public PriteTra.Common.Fields.GuidField ExaminfoDocvisitJ9V1193N8LLinkID
	{
		get
		{
			return (PriteTra.Common.Fields.GuidField) this.Fields[aExaminfoDocvisitJ9V1193N8LLinkID];
		}
	}
	#endregion
	#region Ссылки на объекты
	public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
	{
		get
		{
			return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.Fields[pCdaExaminfoDocvisitCardiology].Value;
		}
		set
		{
			this.Fields[pCdaExaminfoDocvisitCardiology].Value = value;
		}
	}
	/// <summary>
	/// A null value reads back as null; a stored value of another type throws InvalidCastException.
	/// </summary>
	public EHR.Entities.EHR_RUS_J9V1193N8L EhrRusJ9V1193N8L
	{
		get
		{
			return (EHR.Entities.EHR_RUS_J9V1193N8L)this.Fields[pEhrRusJ9V1193N8L].Value;
		}
		set
		{
			this.Fields[pEhrRusJ9V1193N8L].Value = value;
		}
	}
	#endregion
	#region Выражения для аттрибутов
	/// <summary>
	/// Duplicates aExaminfoDocvisitJ9V1193N8LLinkID as text, so change both together.
	/// </summary>
	static public readonly StepString siaExaminfoDocvisitJ9V1193N8LLinkID = new StepString(@"ExaminfoDocvisitJ9V1193N8LLinkID");
	#endregion
	#region Выражения для полей-признаков существования объектов
	static public readonly StepString sipCdaExaminfoDocvisitCardiology = new StepString(@"CdaExaminfoDocvisitCardiology");
	static public readonly StepString sipEhrRusJ9V1193N8L = new StepString(@"EhrRusJ9V1193N8L");
	#endregion
}
}
namespace AKUZ.Entities
{
/// <summary>
/// Связка связывает CDA_EXAMINFO_DOCVISIT_CARDIOLOGY и EHR_RUS_K474KQSJEB
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_K474KQSJEB_LINK : AKUZDataObject
{
	#region Имена констант
	#region Имена аттрибутов
	/// <summary>
	/// The name strings follow the same exact-text rule as in the other link classes.
	/// </summary>
	public const string aExaminfoDocvisitK474KQSJEBLinkID = @"ExaminfoDocvisitK474KQSJEBLinkID";
	#endregion
	#region Имена полей
	#region Имена полей-признаков существования объектов (поля, ссылающиеся на объекты)
	public const string pCdaExaminfoDocvisitCardiology = @"CdaExaminfoDocvisitCardiology";
	public const string pEhrRusK474KQSJEB = @"EhrRusK474KQSJEB";
	#endregion
	#endregion
	#region Имена объектов
	public const string ObjectDescription = "Связка Осмотр врачей-специалистов - ВИМИС. Виды отеков";
	/// <summary>
	/// Must equal the constructor's literal for the GetInstance casts to hold.
	/// </summary>
	public const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_K474KQSJEB_LINK";
	#endregion
	#endregion
	/// <summary>
	/// Внутренний конструктор для различных способов создания объекта 
	/// на основе описания объектов и имени сущности.
	/// </summary>
	public EXAMINFO_DOCVISIT_K474KQSJEB_LINK() : base(@"AKUZ.EXAMINFO_DOCVISIT_K474KQSJEB_LINK") {	}
	#region "Производные конструкторы"
	
	/// <summary>
	/// Производный конструктор для <see cref="EXAMINFO_DOCVISIT_K474KQSJEB_LINK"/>. Cоздает объект <see cref="EXAMINFO_DOCVISIT_K474KQSJEB_LINK"/> на основе описания объектов и имени сущности.
	/// </summary>
	/// <param name="DataName">Имя сущности объекта данных</param>
	protected EXAMINFO_DOCVISIT_K474KQSJEB_LINK(string DataName) : base(DataName) {	}
	
	/// <summary>
	/// Производный конструктор для объекта <see cref="EXAMINFO_DOCVISIT_K474KQSJEB_LINK"/>. Отвечает непосредственно за создание 
	/// нового объекта данных со старым первичным ключом и на основе описания объектов во вновь созданном сеансе 
	/// (если он указан как null) или в выбранном сеансе.
	/// </summary>
	/// <param name="od">Описание объектов данных</param>
	/// <param name="apartment">Сеанс создаваемого объекта данных</param>
	/// <param name="pkValue">Первичный ключ создаваемого объекта данных (по умолчанию - null)</param>
	protected EXAMINFO_DOCVISIT_K474KQSJEB_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Производный конструктор для типизированного объекта, позволяющий его десериализовать.
		/// </summary>
	/// <param name="info">Сериализованная информация.</param>
	/// <param name="context">Контекст сериализации.</param>
	protected EXAMINFO_DOCVISIT_K474KQSJEB_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	#endregion
	#region "Реализация абстрактных функций вспомогательного класса "
	/// <summary>
	/// Must return EXAMINFO_DOCVISIT_K474KQSJEB_LINK, because GetInstance casts to it.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new EXAMINFO_DOCVISIT_K474KQSJEB_LINK(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new EXAMINFO_DOCVISIT_K474KQSJEB_LINK(this.DataName);
	}
	#endregion

		/// <summary>
		/// A null apartment uses BaseObject.GetInstance; otherwise the given session creates the
		/// object.
		/// </summary>
		public new static EXAMINFO_DOCVISIT_K474KQSJEB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_K474KQSJEB_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_K474KQSJEB_LINK._Entity, isNew);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_K474KQSJEB_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_K474KQSJEB_LINK._Entity, isNew);
			}
		}

        /// <summary>
        /// A null key resolves here, and a bool key needs a cast to object.
        /// </summary>
        public new static EXAMINFO_DOCVISIT_K474KQSJEB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_K474KQSJEB_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_K474KQSJEB_LINK._Entity, primaryKey);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_K474KQSJEB_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_K474KQSJEB_LINK._Entity, primaryKey);
			}
		}
	#region Атрибуты
	public PriteTra.Common.Fields.GuidField ExaminfoDocvisitK474KQSJEBLinkID
	{
		get
		{
			return (PriteTra.Common.Fields.GuidField) this.Fields[aExaminfoDocvisitK474KQSJEBLinkID];
		}
	}
	#endregion
	#region Ссылки на объекты
	public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
	{
		get
		{
			return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.Fields[pCdaExaminfoDocvisitCardiology].Value;
		}
		set
		{
			this.Fields[pCdaExaminfoDocvisitCardiology].Value = value;
		}
	}
	/// <summary>
	/// A null value reads back as null; a value of another type throws InvalidCastException.
	/// </summary>
	public EHR.Entities.EHR_RUS_K474KQSJEB EhrRusK474KQSJEB
	{
		get
		{
			return (EHR.Entities.EHR_RUS_K474KQSJEB)this.Fields[pEhrRusK474KQSJEB].Value;
		}
		set
		{
			this.Fields[pEhrRusK474KQSJEB].Value = value;
		}
	}
	#endregion
	#region Выражения для аттрибутов
	/// <summary>
	/// Must stay textually equal to aExaminfoDocvisitK474KQSJEBLinkID.
	/// </summary>
	static public readonly StepString siaExaminfoDocvisitK474KQSJEBLinkID = new StepString(@"ExaminfoDocvisitK474KQSJEBLinkID");
	#endregion
	#region Выражения для полей-признаков существования объектов
	static public readonly StepString sipCdaExaminfoDocvisitCardiology = new StepString(@"CdaExaminfoDocvisitCardiology");
	static public readonly StepString sipEhrRusK474KQSJEB = new StepString(@"EhrRusK474KQSJEB");
	#endregion
}
}
namespace AKUZ.Entities
{
/// <summary>
/// Связка связывает CDA_EXAMINFO_DOCVISIT_CARDIOLOGY и EHR_RUS_OEP30QTP19
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_OEP30QTP19_LINK : AKUZDataObject
{
	#region Имена констант
	#region Имена аттрибутов
	/// <summary>
	/// The name strings are matched by exact text against Fields and the StepString fields, as in
	/// the other link classes.
	/// </summary>
	public const string aExaminfoDocvisitOep30qtp19LinkID = @"ExaminfoDocvisitOep30qtp19LinkID";
	#endregion
	#region Имена полей
	#region Имена полей-признаков существования объектов (поля, ссылающиеся на объекты)
	public const string pCdaExaminfoDocvisitCardiology = @"CdaExaminfoDocvisitCardiology";
	public const string pEhrRusOep30qtp19 = @"EhrRusOep30qtp19";
	#endregion
	#endregion
	#region Имена объектов
	public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Оценка тонов сердца пациента";
	/// <summary>
	/// Must equal the constructor's literal, because GetInstance casts to
	/// EXAMINFO_DOCVISIT_OEP30QTP19_LINK.
	/// </summary>
	public const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_OEP30QTP19_LINK";
	#endregion
	#endregion
	/// <summary>
	/// Внутренний конструктор для различных способов создания объекта 
	/// на основе описания объектов и имени сущности.
	/// </summary>
	public EXAMINFO_DOCVISIT_OEP30QTP19_LINK() : base(@"AKUZ.EXAMINFO_DOCVISIT_OEP30QTP19_LINK") {	}
	#region "Производные конструкторы"
	
	/// <summary>
	/// Производный конструктор для <see cref="EXAMINFO_DOCVISIT_OEP30QTP19_LINK"/>. Cоздает объект <see cref="EXAMINFO_DOCVISIT_OEP30QTP19_LINK"/> на основе описания объектов и имени сущности.
	/// </summary>
	/// <param name="DataName">Имя сущности объекта данных</param>
	protected EXAMINFO_DOCVISIT_OEP30QTP19_LINK(string DataName) : base(DataName) {	}
	
	/// <summary>
	/// Производный конструктор для объекта <see cref="EXAMINFO_DOCVISIT_OEP30QTP19_LINK"/>. Отвечает непосредственно за создание 
	/// нового объекта данных со старым первичным ключом и на основе описания объектов во вновь созданном сеансе 
	/// (если он указан как null) или в выбранном сеансе.
	/// </summary>
	/// <param name="od">Описание объектов данных</param>
	/// <param name="apartment">Сеанс создаваемого объекта данных</param>
	/// <param name="pkValue">Первичный ключ создаваемого объекта данных (по умолчанию - null)</param>
	protected EXAMINFO_DOCVISIT_OEP30QTP19_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Производный конструктор для типизированного объекта, позволяющий его десериализовать.
		/// </summary>
	/// <param name="info">Сериализованная информация.</param>
	/// <param name="context">Контекст сериализации.</param>
	protected EXAMINFO_DOCVISIT_OEP30QTP19_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	#endregion
	#region "Реализация абстрактных функций вспомогательного класса "
	/// <summary>
	/// Returning any other type breaks the casts in GetInstance.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new EXAMINFO_DOCVISIT_OEP30QTP19_LINK(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new EXAMINFO_DOCVISIT_OEP30QTP19_LINK(this.DataName);
	}
	#endregion

		/// <summary>
		/// A null apartment routes to BaseObject.GetInstance; otherwise the object comes from the
		/// given session.
		/// </summary>
		public new static EXAMINFO_DOCVISIT_OEP30QTP19_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_OEP30QTP19_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_OEP30QTP19_LINK._Entity, isNew);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_OEP30QTP19_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_OEP30QTP19_LINK._Entity, isNew);
			}
		}

        /// <summary>
        /// A null key picks this overload rather than the bool one.
        /// </summary>
        public new static EXAMINFO_DOCVISIT_OEP30QTP19_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_OEP30QTP19_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_OEP30QTP19_LINK._Entity, primaryKey);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_OEP30QTP19_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_OEP30QTP19_LINK._Entity, primaryKey);
			}
		}
	#region Атрибуты
	public PriteTra.Common.Fields.GuidField ExaminfoDocvisitOep30qtp19LinkID
	{
		get
		{
			return (PriteTra.Common.Fields.GuidField) this.Fields[aExaminfoDocvisitOep30qtp19LinkID];
		}
	}
	#endregion
	#region Ссылки на объекты
	public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
	{
		get
		{
			return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.Fields[pCdaExaminfoDocvisitCardiology].Value;
		}
		set
		{
			this.Fields[pCdaExaminfoDocvisitCardiology].Value = value;
		}
	}
	/// <summary>
	/// A null value stays null on read; a stored value of another type throws InvalidCastException.
	/// </summary>
	public EHR.Entities.EHR_RUS_OEP30QTP19 EhrRusOep30qtp19
	{
		get
		{
			return (EHR.Entities.EHR_RUS_OEP30QTP19)this.Fields[pEhrRusOep30qtp19].Value;
		}
		set
		{
			this.Fields[pEhrRusOep30qtp19].Value = value;
		}
	}
	#endregion
	#region Выражения для аттрибутов
	/// <summary>
	/// Duplicates aExaminfoDocvisitOep30qtp19LinkID as text, so change both together.
	/// </summary>
	static public readonly StepString siaExaminfoDocvisitOep30qtp19LinkID = new StepString(@"ExaminfoDocvisitOep30qtp19LinkID");
	#endregion
	#region Выражения для полей-признаков существования объектов
	static public readonly StepString sipCdaExaminfoDocvisitCardiology = new StepString(@"CdaExaminfoDocvisitCardiology");
	static public readonly StepString sipEhrRusOep30qtp19 = new StepString(@"EhrRusOep30qtp19");
	#endregion
}
}
namespace AKUZ.Entities
{
/// <summary>
/// Связка связывает CDA_EXAMINFO_DOCVISIT_CARDIOLOGY и EHR_RUS_Pq4nbgfejo
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK : AKUZDataObject
{
	#region Имена констант
	#region Имена аттрибутов
	/// <summary>
	/// The name strings follow the same exact-text rule as in the other link classes, so keep them
	/// in step with the StepString fields.
	/// </summary>
	public const string aExaminfoDocvisitPq4nbgfejoLinkID = @"ExaminfoDocvisitPq4nbgfejoLinkID";
	#endregion
	#region Имена полей
	#region Имена полей-признаков существования объектов (поля, ссылающиеся на объекты)
	public const string pCdaExaminfoDocvisitCardiology = @"CdaExaminfoDocvisitCardiology";
	public const string pEhrRusPq4nbgfejo = @"EhrRusPq4nbgfejo";
	#endregion
	#endregion
	#region Имена объектов
	public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Оценка дыхания";
	/// <summary>
	/// Must equal the constructor's literal for the GetInstance casts to succeed.
	/// </summary>
	public const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK";
	#endregion
	#endregion
	/// <summary>
	/// Внутренний конструктор для различных способов создания объекта 
	/// на основе описания объектов и имени сущности.
	/// </summary>
	public EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK() : base(@"AKUZ.EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK") {	}
	#region "Производные конструкторы"
	
	/// <summary>
	/// Производный конструктор для <see cref="EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK"/>. Cоздает объект <see cref="EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK"/> на основе описания объектов и имени сущности.
	/// </summary>
	/// <param name="DataName">Имя сущности объекта данных</param>
	protected EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK(string DataName) : base(DataName) {	}
	
	/// <summary>
	/// Производный конструктор для объекта <see cref="EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK"/>. Отвечает непосредственно за создание 
	/// нового объекта данных со старым первичным ключом и на основе описания объектов во вновь созданном сеансе 
	/// (если он указан как null) или в выбранном сеансе.
	/// </summary>
	/// <param name="od">Описание объектов данных</param>
	/// <param name="apartment">Сеанс создаваемого объекта данных</param>
	/// <param name="pkValue">Первичный ключ создаваемого объекта данных (по умолчанию - null)</param>
	protected EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Производный конструктор для типизированного объекта, позволяющий его десериализовать.
		/// </summary>
	/// <param name="info">Сериализованная информация.</param>
	/// <param name="context">Контекст сериализации.</param>
	protected EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	#endregion
	#region "Реализация абстрактных функций вспомогательного класса "
	/// <summary>
	/// Must return EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK, because GetInstance casts to it.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK(this.DataName);
	}
	#endregion

		/// <summary>
		/// A null apartment uses BaseObject.GetInstance; otherwise the given session creates the
		/// object.
		/// </summary>
		public new static EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK._Entity, isNew);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK._Entity, isNew);
			}
		}

        /// <summary>
        /// A null key resolves to this overload, and a bool key needs a cast to object.
        /// </summary>
        public new static EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK) BaseObject.GetInstance(EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK._Entity, primaryKey);
			}
			else
			{
				return (EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK) apartment.GetInstance(EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK._Entity, primaryKey);
			}
		}
	#region Атрибуты
	public PriteTra.Common.Fields.GuidField ExaminfoDocvisitPq4nbgfejoLinkID
	{
		get
		{
			return (PriteTra.Common.Fields.GuidField) this.Fields[aExaminfoDocvisitPq4nbgfejoLinkID];
		}
	}
	#endregion
	#region Ссылки на объекты
	public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
	{
		get
		{
			return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.Fields[pCdaExaminfoDocvisitCardiology].Value;
		}
		set
		{
			this.Fields[pCdaExaminfoDocvisitCardiology].Value = value;
		}
	}
	/// <summary>
	/// A null value reads back as null; a value of another type throws InvalidCastException.
	/// </summary>
	public EHR.Entities.EHR_RUS_PQ4NBGFEJO EhrRusPq4nbgfejo
	{
		get
		{
			return (EHR.Entities.EHR_RUS_PQ4NBGFEJO)this.Fields[pEhrRusPq4nbgfejo].Value;
		}
		set
		{
			this.Fields[pEhrRusPq4nbgfejo].Value = value;
		}
	}
	#endregion
	#region Выражения для аттрибутов
	/// <summary>
	/// Must stay textually equal to aExaminfoDocvisitPq4nbgfejoLinkID.
	/// </summary>
	static public readonly StepString siaExaminfoDocvisitPq4nbgfejoLinkID = new StepString(@"ExaminfoDocvisitPq4nbgfejoLinkID");
	#endregion
	#region Выражения для полей-признаков существования объектов
	/// <summary>
	/// Must stay equal to pCdaExaminfoDocvisitCardiology, so that queries address the field the
	/// property reads.
	/// </summary>
	static public readonly StepString sipCdaExaminfoDocvisitCardiology = new StepString(@"CdaExaminfoDocvisitCardiology");
	static public readonly StepString sipEhrRusPq4nbgfejo = new StepString(@"EhrRusPq4nbgfejo");
	#endregion
}
}
