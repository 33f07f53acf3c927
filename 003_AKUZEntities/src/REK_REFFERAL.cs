using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Entities;

// Это сгенерированный файл. Он исключен из анализа стиля кода. 

namespace AKUZ.Entities
{
	/// <summary>
	/// Направление на ВК.
	/// </summary>
	[Serializable]
	public class REK_REFFERAL : REFERRAL
	{
		#region Атрибуты

		/// <summary>
		/// Экспертиза.
		/// </summary>
		public const string aExspertiseDesrc = "ExspertiseDesrc";

		/// <summary>
		/// Сопутствующий основному состоянию.
		/// </summary>
		public const string aAccompanyMkb = "AccompanyMkb";

		/// <summary>
		/// Цель экспертизы.
		/// </summary>
		public const string chEventPurpose = "EventPurpose";

		/// <summary>
		/// Цель ДН.
		/// </summary>
		public const string chDNPerpose = "DNPerpose";

		/// <summary>
		/// Событие.
		/// </summary>
		public const string pRekEvent = "RekEvent";

		/// <summary>
		/// Статус соц. справки.
		/// </summary>
		public const string cRekRefferalLinkStatuss = "RekRefferalLinkStatuss";

		/// <summary>
		/// Описание сущности.
		/// </summary>
		public const string ObjectDescription = "Направление на ВК";

		/// <summary>
		/// Имя сущности.
		/// </summary>
		public const string _Entity = "AKUZ.REK_REFFERAL";

		#endregion

		//======================================================================
		#region Конструкторы

		/// <summary>
		/// Сущность "Направление на ВК"
		/// </summary>
		public REK_REFFERAL()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Сущность "Направление на ВК"
		/// </summary>
		protected REK_REFFERAL(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Сущность "Направление на ВК".
		/// Для внутреннего использования
		/// </summary>
		protected REK_REFFERAL(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Серилизации
		/// </summary>
		protected REK_REFFERAL(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion Конструкторы
		#region Методы, переопределяемые BaseObject

		/// <summary>
		/// Создает новый экземляр класса сущности с учетом его ObjectDescription, используя конструктор, необходимый при внутренней обработке класса.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Called by the framework to build an instance for a given description and key. It
			// must return this class, or the casts in GetInstance fail.
			return new REK_REFFERAL(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает экземляр класса сущности. В коде приложения должен быть переопределен.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity, so an instance made under another data
			// name through the protected constructor is recreated under that same name.
			return new REK_REFFERAL(this.DataName);
		}

		#endregion Методы, переопределяемые BaseObject
		#region Свойства доступа к атрибутам

		/// <summary>
		/// Экспертиза.
		/// </summary>
		/// <value>StringField атрибут ExspertiseDesrc</value>
		public StringField ExspertiseDesrc
		{
			// The constant must name an attribute in the entity description. If that attribute is
			// not a StringField, this cast throws InvalidCastException.
			get { return (StringField)this.Fields[REK_REFFERAL.aExspertiseDesrc]; }
		}

		/// <summary>
		/// Сопутствующий основному состоянию.
		/// </summary>
		/// <value>StringField атрибут AccompanyMkb</value>
		public StringField AccompanyMkb
		{
			get { return (StringField)this.Fields[REK_REFFERAL.aAccompanyMkb]; }
		}

		/// <summary>
		/// Цель экспертизы.
		/// </summary>
		public ChoiceField EventPurpose
		{
			// The codes for this choice are listed in _EventPurpose.
			get { return (ChoiceField)this.Fields[REK_REFFERAL.chEventPurpose]; }
		}

		/// <summary>
		/// Цель ДН.
		/// </summary>
		public ChoiceField DNPerpose
		{
			// The codes for this choice are listed in _DNPerpose, which starts at 0, whereas
			// _EventPurpose starts at 1.
			get { return (ChoiceField)this.Fields[REK_REFFERAL.chDNPerpose]; }
		}
		
		#endregion Свойства доступа к атрибутам

		#region Свойства доступа к ссылкам



		#endregion

		#region Свойства доступа к подчиненным объектам

		/// <summary>
		/// Событие.
		/// </summary>
		/// <value>REK_EVENT</value>
		public REK_EVENT RekEvent
		{
			// Reads the field's Value, not the field itself. A null Value casts to null rather
			// than throwing.
			get { return (REK_EVENT)this.Fields[REK_REFFERAL.pRekEvent].Value; }
			set { this.Fields[REK_REFFERAL.pRekEvent].Value = value; }
		}

		/// <summary>
		/// Статус соц. справки.
		/// </summary>
		public ChildList RekRefferalLinkStatuss
		{
			// Unlike RekEvent, this returns the field object itself, cast to ChildList, not its
			// Value.
			get { return (ChildList)this.Fields[REK_REFFERAL.cRekRefferalLinkStatuss]; }
		}

		#endregion Свойства доступа к подчиненным объектам
		#region Методы для работы со списком экземпляров сущности

		/// <summary>
		///  Возвращает экземпляр сущности "Направление на ВК"
		/// </summary>
		/// <param name="isNew">Признак, что объект будет добавлен (<see langword="true"/>) или же вытягивается из базы данных (<see langword="false"/>)</param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REK_REFFERAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the static entity lookup. With one, it
			// is placed in that apartment.
			if (apartment == null)
				return (REK_REFFERAL)GetInstance(_Entity, isNew);
			return (REK_REFFERAL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает существующий экземпляр сущности "Направление на ВК"
		/// </summary>
		/// <param name="primaryKey">
		/// Первичный ключ сущности
		/// </param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REK_REFFERAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as the overload above, but it loads an existing object by primary key.
			if (apartment == null)
				return (REK_REFFERAL)GetInstance(_Entity, primaryKey);
			return (REK_REFFERAL)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Методы для работы со списком экземпляров сущности
		#region Методы для работы с атрибутами

		/// <summary>
		/// Возвращает список считанных атрибутов для данного контекста.
		/// </summary>
		/// <param name="context">
		/// Контекст требований к атрибутам
		/// </param>
		/// <returns>
		/// Список считанных атрибутов для данного контекста.
		/// </returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			// Only command validation asks for RekEvent to be read in advance. Other contexts get
			// just the base paths.
			if (context is CommandValidationContext)
			{
				// The path starts with StepAs(_Entity) because RekEvent is declared on this class
				// and not on REFERRAL.
				paths.Add(new Path(new ILexem[] { new StepAs(_Entity), sipRekEvent }));
			}

			return paths;
		}
		#endregion Методы для работы с атрибутами

		#region Поля для построения путей s*

		#region Атрибуты Steps

		/// <summary>
		/// Экспертиза.
		/// </summary>
		public static readonly StepString siaExspertiseDesrc = new StepString("ExspertiseDesrc");

		/// <summary>
		/// Сопутствующий основному состоянию.
		/// </summary>
		public static readonly StepString siaAccompanyMkb = new StepString("AccompanyMkb");

		/// <summary>
		/// Цель экспертизы.
		/// </summary>
		public static readonly StepString sichEventPurpose = new StepString("EventPurpose");

		/// <summary>
		/// Цель ДН.
		/// </summary>
		public static readonly StepString sichDNPerpose = new StepString("DNPerpose");

		/// <summary>
		/// Событие.
		/// </summary>
		public static readonly StepString sipRekEvent = new StepString("RekEvent");

		/// <summary>
		/// Статус соц. справки.
		/// </summary>
		public static readonly StepString sicRekRefferalLinkStatuss = new StepString("RekRefferalLinkStatuss");

		#endregion Атрибуты Steps

		#endregion Поля для построения путей

		#region Методы

		/// <summary>
		/// Раздел инициализации атрибутов сущности
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults are set first, so the two values below override them instead of being
			// overwritten.
			base.Initialize();
			// Takes the holder entry with code 2 for the inherited DirectionPerpose attribute,
			// resolved in this object's apartment so the reference lives in the same apartment.
			this.DirectionPerpose = BaseEnumHolder.CurrentHolder[
				REK_REFFERAL.pDirectionPerpose,
				2,
				this.Apartment
			];
			// A new referral defaults to the main LPU from local configuration. Callers may
			// replace it after creation.
			this.Lpu = LocalConfiguration.LpuMain;
		}

		#endregion Методы

		#region Значения перечислимых типов

		/// <summary>
		/// Значения вычислямого атрибута "DNPerpose"
		/// </summary>
		public static class _DNPerpose
		{
			/// <summary>
			/// These are const, so their values are compiled into calling code. Changing a number
			/// here needs those callers rebuilt.
			/// </summary>
			public const Int32 _0 = 0;

			public const Int32 _1 = 1;

			public const Int32 _2 = 2;

			public const Int32 _3 = 3;
		}

		/// <summary>
		/// Значения вычислямого атрибута "EventPurpose"
		/// </summary>
		public static class _EventPurpose
		{
			/// <summary>
			/// The range is 1 to 10, with no 0, unlike _DNPerpose.
			/// </summary>
			public const Int32 _1 = 1;

			public const Int32 _2 = 2;

			public const Int32 _3 = 3;

			public const Int32 _4 = 4;

			public const Int32 _5 = 5;

			public const Int32 _6 = 6;

			public const Int32 _7 = 7;

			public const Int32 _8 = 8;

			public const Int32 _9 = 9;

			public const Int32 _10 = 10;
		}

		#endregion Значения перечислимых типов
	}
}
