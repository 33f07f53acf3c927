using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сущность "Добавленные печатные формы"
	/// </summary>
	[Serializable]
	public class REQUEST_ADD_PRINT_ELEMENT : AKUZDataObject
	{
		

		/// <summary>Константа для идентификатора атрибута "Первичный ключ"</summary>
		public const string aRequestAddPrintElementID = "RequestAddPrintElementID";
		/// <summary>Константа для идентификатора атрибута "Имя меню"</summary>
		public const string aMenuName = "MenuName";
		/// <summary>Константа для идентификатора атрибута "ПеЧатная форма"</summary>
		public const string aShablonName = "ShablonName";
		/// <summary>Константа для идентификатора свойства "ЛПУ"</summary>
		public const string pLpuMain = "LpuMain";

		/// <summary>Описание сущности "Добавленные печатные формы"</summary>
		public const string ObjectDescription = "Добавленные печатные формы";
		/// <summary>Внутренее имя сущности "Добавленные печатные формы"</summary>
		public const string _Entity = "AKUZ.REQUEST_ADD_PRINT_ELEMENT";

		/// <summary>Конструктор сущности "Добавленные печатные формы"</summary>
		public REQUEST_ADD_PRINT_ELEMENT() : base(_Entity) {}
		/// <summary>Конструктор сущности "Добавленные печатные формы"</summary>
		protected REQUEST_ADD_PRINT_ELEMENT(string DataName) : base(DataName) {}
		/// <summary>Конструктор сущности "Добавленные печатные формы"</summary>
		protected REQUEST_ADD_PRINT_ELEMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>Конструктор сущности "Добавленные печатные формы"</summary>
		protected REQUEST_ADD_PRINT_ELEMENT(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>Создать нестроковый первичный ключ</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this exact type, so casts of the result to REQUEST_ADD_PRINT_ELEMENT
			// succeed.
			return new REQUEST_ADD_PRINT_ELEMENT(od, apartment, pkValue);
		}


		/// <summary>Создать объект сущности "Добавленные печатные формы"</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on DataName, so the new object keeps this object's entity name.
			return new REQUEST_ADD_PRINT_ELEMENT(DataName);
		}
		#region Properties

		/// <summary>Идентификатор атрибута "Первичный ключ"</summary>
		public static readonly StepString siaRequestAddPrintElementID = new StepString("RequestAddPrintElementID");
		/// <summary>Идентификатор атрибута "Первичный ключ"</summary>
		public GuidField RequestAddPrintElementID
		{
			get
			{
				return (GuidField)Fields[REQUEST_ADD_PRINT_ELEMENT.aRequestAddPrintElementID];
			}
		}

		/// <summary>Идентификатор атрибута "Имя меню"</summary>
		public static readonly StepString siaMenuName = new StepString("MenuName");
		/// <summary>Идентификатор атрибута "Имя меню"</summary>
		public StringField MenuName
		{
			get
			{
				return (StringField)Fields[REQUEST_ADD_PRINT_ELEMENT.aMenuName];
			}
		}

		/// <summary>Идентификатор атрибута "ПеЧатная форма"</summary>
		public static readonly StepString siaShablonName = new StepString("ShablonName");
		/// <summary>Идентификатор атрибута "ПеЧатная форма"</summary>
		public StringField ShablonName
		{
			get
			{
				return (StringField)Fields[REQUEST_ADD_PRINT_ELEMENT.aShablonName];
			}
		}

		/// <summary>Идентификатор свойства "ЛПУ"</summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		/// <summary>ЛПУ свойства "ЛПУ"</summary>
		public LPU_MAIN LpuMain
		{
			get
			{
				// An unset reference comes back as null. Initialize fills this for new objects,
				// and the setter can change it afterwards.
				return (LPU_MAIN)this.Fields[REQUEST_ADD_PRINT_ELEMENT.pLpuMain].Value;
			}
			set
			{
				this.Fields[REQUEST_ADD_PRINT_ELEMENT.pLpuMain].Value = value;
			}
		}


		#endregion Properties

		#region Methods

		/// <summary>Получить объект сущности "Добавленные печатные формы"</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static REQUEST_ADD_PRINT_ELEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (REQUEST_ADD_PRINT_ELEMENT)GetInstance(_Entity, isNew);
			}
			else
			{
				return (REQUEST_ADD_PRINT_ELEMENT)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>Получить объект сущности "Добавленные печатные формы"</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static REQUEST_ADD_PRINT_ELEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (REQUEST_ADD_PRINT_ELEMENT)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (REQUEST_ADD_PRINT_ELEMENT)apartment.GetInstance(_Entity, primaryKey);
			}
		}

        /// <summary>Инициализация свойств объекта</summary>
        protected override void Initialize()
        {
            // The base runs first, so LpuMain is assigned after the base setup. Any LpuMain value
            // the base may give is replaced here.
            base.Initialize();
            // Every new print element starts bound to the locally configured institution, taking
            // whatever LocalConfiguration.LpuMain holds at that moment, null included.
            this.LpuMain = LocalConfiguration.LpuMain;
        }

		#endregion Methods
	}
}
