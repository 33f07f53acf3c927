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
	/// Назначения на повторный прием.
	/// </summary>
	[Serializable]
	public class REPEATED_PRESCRIPTION_RECORD : PRESCRIPTION_RECORD
	{
		#region Атрибуты

		/// <summary>
		/// Не использовать.
		/// </summary>
		public const string aEntryRequired = "EntryRequired";

		/// <summary>
		/// Choice attribute whose codes are listed in _PrescriptionType: 0 or 1.
		/// </summary>
		public const string chPrescriptionType = "PrescriptionType";

		/// <summary>
		/// Reference to SPECIALITY. It is mandatory only under the rule in InternalValidate.
		/// </summary>
		public const string pSpeciality = "Speciality";

		/// <summary>
		/// Описание сущности.
		/// </summary>
		public const string ObjectDescription = "Назначения на повторный прием";

		/// <summary>
		/// Имя сущности.
		/// </summary>
		public const string _Entity = "AKUZ.REPEATED_PRESCRIPTION_RECORD";

		#endregion

		//======================================================================
		#region Конструкторы

		/// <summary>
		/// Сущность "Назначения на повторный прием"
		/// </summary>
		public REPEATED_PRESCRIPTION_RECORD()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Сущность "Назначения на повторный прием"
		/// </summary>
		protected REPEATED_PRESCRIPTION_RECORD(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Сущность "Назначения на повторный прием".
		/// Для внутреннего использования
		/// </summary>
		protected REPEATED_PRESCRIPTION_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Серилизации
		/// </summary>
		protected REPEATED_PRESCRIPTION_RECORD(SerializationInfo info, StreamingContext context)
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
			// Must return this class so the casts in the hiding GetInstance overloads hold.
			return new REPEATED_PRESCRIPTION_RECORD(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает экземляр класса сущности. В коде приложения должен быть переопределен.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an instance under another data name is recreated under that
			// name.
			return new REPEATED_PRESCRIPTION_RECORD(this.DataName);
		}

		#endregion Методы, переопределяемые BaseObject
		#region Свойства доступа к атрибутам

		/// <summary>
		/// Не использовать.
		/// </summary>
		/// <value>BoolField атрибут EntryRequired</value>
		public BoolField EntryRequired
		{
			// Despite its summary, Initialize sets this to true and InternalValidate reads it to
			// decide whether Speciality is required.
			get { return (BoolField)this.Fields[REPEATED_PRESCRIPTION_RECORD.aEntryRequired]; }
		}

		public ChoiceField PrescriptionType
		{
			get { return (ChoiceField)this.Fields[REPEATED_PRESCRIPTION_RECORD.chPrescriptionType]; }
		}
		
		#endregion Свойства доступа к атрибутам

		#region Свойства доступа к ссылкам



		#endregion

		#region Свойства доступа к подчиненным объектам

		/// <value>SPECIALITY</value>
		public SPECIALITY Speciality
		{
			// A null Value reads as null here. A new record with EntryRequired false and a null
			// Speciality fails validation.
			get { return (SPECIALITY)this.Fields[REPEATED_PRESCRIPTION_RECORD.pSpeciality].Value; }
			set { this.Fields[REPEATED_PRESCRIPTION_RECORD.pSpeciality].Value = value; }
		}

		#endregion Свойства доступа к подчиненным объектам
		#region Методы для работы со списком экземпляров сущности

		/// <summary>
		///  Возвращает экземпляр сущности "Назначения на повторный прием"
		/// </summary>
		/// <param name="isNew">Признак, что объект будет добавлен (<see langword="true"/>) или же вытягивается из базы данных (<see langword="false"/>)</param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public new static REPEATED_PRESCRIPTION_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The new modifier hides PRESCRIPTION_RECORD.GetInstance. Calls written against this
			// class get this entity, while calls through the base class name still get the base
			// entity.
			if (apartment == null)
				return (REPEATED_PRESCRIPTION_RECORD)GetInstance(_Entity, isNew);
			return (REPEATED_PRESCRIPTION_RECORD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает существующий экземпляр сущности "Назначения на повторный прием"
		/// </summary>
		/// <param name="primaryKey">
		/// Первичный ключ сущности
		/// </param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public new static REPEATED_PRESCRIPTION_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same hiding for the primary-key overload.
			if (apartment == null)
				return (REPEATED_PRESCRIPTION_RECORD)GetInstance(_Entity, primaryKey);
			return (REPEATED_PRESCRIPTION_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Методы для работы со списком экземпляров сущности
		#region Методы

		/// <summary>
		/// Раздел инициализации атрибутов сущности
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults come first, so the two assignments below win over them.
			base.Initialize();
			// Starts as _0. With EntryRequired set to true on the next line, the Speciality check
			// stays off until a caller clears that flag.
			this.PrescriptionType.Value = REPEATED_PRESCRIPTION_RECORD._PrescriptionType._0;
			this.EntryRequired.Value = true;
		}

		#endregion Методы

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

			// Speciality is requested for validation so that InternalValidate can test it for
			// null.
			if (context is ValidationContext)
			{
				paths.Add((Step)REPEATED_PRESCRIPTION_RECORD.sipSpeciality);
			}

			return paths;
		}
		#endregion Методы для работы с атрибутами

		#region Методы для Validate

		/// <summary>
		/// Внутренняя проверка объекта
		/// </summary>
		/// <param name="context">
		/// Ввходной параметр с общими данными по выполнению команды
		/// </param>
		/// <returns>
		/// Словарь ошибок с деревом сообщений выполнения контрольных проверок
		/// </returns>
		/// <remarks>
		/// Для внутреннего использования.
		/// </remarks>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from the base class are kept, and this rule adds to the same collection.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// Only new records are checked. Example: new, EntryRequired false, Speciality null
			// gives an error. The same with EntryRequired true, or with a record already saved,
			// gives none.
			if (this.IsNew && !this.EntryRequired.Value && this.Speciality == null)
			{
				// The message is keyed by the Speciality path, so it attaches to that field rather
				// than to the whole object.
				errors[this, (Step)REPEATED_PRESCRIPTION_RECORD.sipSpeciality] = "Обязательное поле";
			}
			
			return errors;
		}

		#endregion Методы для Validate

		#region Поля для построения путей s*

		#region Атрибуты Steps

		/// <summary>
		/// Не использовать.
		/// </summary>
		public static readonly StepString siaEntryRequired = new StepString("EntryRequired");

		/// <summary>
		/// Step literals repeat the attribute constants above and must be renamed together with
		/// them.
		/// </summary>
		public static readonly StepString sichPrescriptionType = new StepString("PrescriptionType");

		public static readonly StepString sipSpeciality = new StepString("Speciality");

		#endregion Атрибуты Steps

		#endregion Поля для построения путей

		#region Значения перечислимых типов

		/// <summary>
		/// Значения вычислямого атрибута "PrescriptionType"
		/// </summary>
		public static class _PrescriptionType
		{
			/// <summary>
			/// Общая
			/// </summary>
			public const Int32 _0 = 0;

			/// <summary>
			/// Создает событие
			/// </summary>
			public const Int32 _1 = 1;
		}

		#endregion Значения перечислимых типов
	}
}
