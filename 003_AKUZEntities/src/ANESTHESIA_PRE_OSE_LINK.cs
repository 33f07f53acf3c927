using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
	/// Класс для работы с объектом "Связка анкеты предоперационной оценки со справочником мероприятий"
	/// </summary>
	/// <remarks>Класс является представителем бизнес объекта  "Связка анкеты предоперационной оценки со справочником мероприятий"  . Объект является наследником класса AKUZDataObject .</remarks>
	[Serializable]
	public class ANESTHESIA_PRE_OSE_LINK : AKUZDataObject
    {
        #region Описание метаданных объекта "Связка анкеты предоперационной оценки со справочником мероприятий" (AKUZ.ANESTHESIA_PRE_OSE_LINK)
        		
#region Описание атрибутов объекта
		
		/// <summary>Полно квалифицированное имя атрибута "Идентификатор связи"</summary>
        public const string aAnesthesiaPreOseLinkID = "AnesthesiaPreOseLinkID";
        
		/// <summary>Полно квалифицированное имя атрибута "Обязательно"</summary>
        public const string aIsRequired = "IsRequired";

#region Список допустимых идентификаторов bool значенй атрибута "Обязательно"
#endregion Список допустимых идентификаторов bool значенй атрибута "Обязательно"

#endregion Описание атрибутов объекта
		
#region Описание выбираемых атрибутов объекта

#endregion Описание выбираемых атрибутов объекта
		
#region Описание ссылок объекта

        /// <summary>Полно квалифицированное имя ссылки "Анкета пациента"</summary>
        public const string pAnestesiologPreExamination = "AnestesiologPreExamination";

        /// <summary>Полно квалифицированное имя ссылки "Мероприятие"</summary>
        public const string pOseDictionary = "OseDictionary";
#endregion Описание ссылок объекта

#region Описание коллекций объекта
#endregion Описание коллекций объекта

#region Общие константы объекта
        /// <summary>Описание объекта для передачи в базовый конструктор объекта</summary>
        public const string ObjectDescription = "Связка анкеты предоперационной оценки со справочником мероприятий";

        /// <summary>Системное имя объекта</summary>
        public new const string _Entity = "AKUZ.ANESTHESIA_PRE_OSE_LINK";

#endregion Общие константы объекта
#endregion Описание метаданных объекта "Связка анкеты предоперационной оценки со справочником мероприятий" (AKUZ.ANESTHESIA_PRE_OSE_LINK)

#region Конструкторы и методы

	#region Конструкторы
		/// <summary>Конструктор объекта</summary>
		public ANESTHESIA_PRE_OSE_LINK(): base(_Entity) {}

		/// <summary>Конструктор объекта</summary>
		/// <param name="DataName">Имя объекта метаданных</param>
		protected ANESTHESIA_PRE_OSE_LINK(string DataName) : base(DataName) {}

		/// <summary>Конструктор объекта для создания копии объекта среды выполнения</summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected ANESTHESIA_PRE_OSE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>Конструктор объекта</summary>
		/// <param name="info">Информация, необходимая для сериализации или десериализации</param>
		/// <param name="context">Контекст источника или конечной точки сериализации. </param>
		protected ANESTHESIA_PRE_OSE_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Конструкторы
            
        #region Защищенные методы класса
        /// <summary>Метод создания объекта по дескриптору объекта. Необходим для создания объектов во время выполнения</summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Экземпляр контейнера</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Создаёт новый экземпляр объекта по дескриптору объекта <see cref="P:BaseObject" /></returns>        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds the runtime copy as ANESTHESIA_PRE_OSE_LINK. The GetInstance methods below
            // hard-cast pool results to this type, so returning another type here would make them
            // throw InvalidCastException.
            return new ANESTHESIA_PRE_OSE_LINK(od, apartment, pkValue);
        }

        /// <summary>Создание клиентской копии объекта непосредственно</summary>
        /// <returns>Клиентская копия объекта</returns>
        /// <remarks>
        /// Перегружать при необходимости.
        /// </remarks>
        protected override BaseObject KernelGetObject()
        {
            // The copy keeps this instance's DataName, not _Entity.
            return new ANESTHESIA_PRE_OSE_LINK(DataName);
        }
        #endregion Неопубличные методы

        #region Атрибутные свойства, 
		#region Атрибутные свойства объекта, в т.ч. выборочные
        /// <summary>Атрибутное свойство "Идентификатор связи"</summary>
        public GuidField AnesthesiaPreOseLinkID
        {
            // The link id is a GuidField. Nothing in this class assigns it.
            get { return (GuidField)Fields[aAnesthesiaPreOseLinkID]; }
        }
        /// <summary>Атрибутное свойство "Обязательно"</summary>
        public BoolField IsRequired
        {
            // Initialize sets this to false, so a new link reads false, not null.
            get { return (BoolField)Fields[aIsRequired]; }
        }
		#endregion Атрибутные свойства объекта, в т.ч. выборочные
		
		#region Свойства ссылок объекта
        /// <summary>Свойство ссылки "Анкета пациента"</summary>
        public ANESTESIOLOG_PRE_EXAMINATION AnestesiologPreExamination
        {
            // Reference back to the questionnaire. The getter hard-casts: an empty reference reads
            // as null, but a stored object of another type throws InvalidCastException.
            get { return (ANESTESIOLOG_PRE_EXAMINATION)Fields[pAnestesiologPreExamination].Value; }
	        set { Fields[pAnestesiologPreExamination].Value = value; }
        }
        /// <summary>Свойство ссылки "Мероприятие"</summary>
        public OSE_DICTIONARY OseDictionary
        {
            // Same pattern for the measure entry of type OSE_DICTIONARY.
            get { return (OSE_DICTIONARY)Fields[pOseDictionary].Value; }
	        set { Fields[pOseDictionary].Value = value; }
        }
		#endregion Свойства ссылок объекта
		
		#region Свойства коллекций объекта
		#endregion Свойства коллекций объекта
		#endregion Атрибутные свойства

		#region Статические методы объекта
        
        /// <summary>Получение экземпляра объекта из пула экземпляров объекта</summary>
        /// <param name="isNew">true - создание нового; false - поиск существующего</param>
        /// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <returns></returns>
        public static ANESTHESIA_PRE_OSE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the link comes from the shared pool; otherwise it comes from that
            // apartment. With no arguments, a new link is requested.
            return apartment == null ? (ANESTHESIA_PRE_OSE_LINK)GetInstance(_Entity, isNew) : (ANESTHESIA_PRE_OSE_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получение экземпляра объекта из пула экземпляров объекта</summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <returns></returns>
        public static ANESTHESIA_PRE_OSE_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the overload above. A null or any non-bool key binds here.
            return apartment == null ? (ANESTHESIA_PRE_OSE_LINK)GetInstance(_Entity, primaryKey) : (ANESTHESIA_PRE_OSE_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion Статические методы объекта

		#region Защищенные методы объекта
        
        /// <summary>Метод инициализации самого экземпляра объекта. Вызывается при создании экземпляра объекта.</summary>
		/// <remarks>
		/// Метод позволяет проинициализировать объект при его создании В среде выполнения.
		/// Если вы перегружаете метод не забудьте вызвать data-inherited вершину метода.
		/// </remarks>
        protected override void Initialize()
        {
			// The base runs first and IsRequired is set afterwards, so false overrides any value
			// the base may assign.
			base.Initialize();
        	IsRequired.Value = false;
	    }
		#endregion Защищенные методы объекта
#endregion Конструкторы и методы

#region Описание объектов доступа к весам

        /// <summary>Объект доступа к весу атрибута "Идентификатор связи"</summary>
		public static readonly StepString siaAnesthesiaPreOseLinkID = new StepString(aAnesthesiaPreOseLinkID);

		/// <summary>Объект доступа к весу атрибута "Обязательно"</summary>
		public static readonly StepString siaIsRequired = new StepString(aIsRequired);

        #region Описание справочников атрибута "Обязательно"
        #endregion Описание справочников атрибута "Обязательно"

        #region Объекты доступа к весу ссылки "Анкета пациента"
        /// <summary>Объект доступа к весу ссылки "Анкета пациента"</summary>
		public static readonly StepString sipAnestesiologPreExamination = new StepString(pAnestesiologPreExamination);
            #endregion    

        #region Объекты доступа к весу ссылки "Мероприятие"
        /// <summary>Объект доступа к весу ссылки "Мероприятие"</summary>
		public static readonly StepString sipOseDictionary = new StepString(pOseDictionary);
            #endregion    
#endregion
    }
}
