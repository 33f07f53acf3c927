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
	/// Класс для работы с объектом "Отмена операции"
	/// </summary>
	/// <remarks>Класс является представителем бизнес объекта  "Отмена операции"  . Объект является наследником класса AMBULANCE_RECORD .</remarks>
	[Serializable]
	public class CANCEL_OPERATION : AMBULANCE_RECORD
    {
        #region Описание метаданных объекта "Отмена операции" (AKUZ.CANCEL_OPERATION)
        		
#region Описание атрибутов объекта
		
		/// <summary>Полно квалифицированное имя атрибута "Причина"</summary>
        public const string aReason = "Reason";

#region Список допустимых идентификаторов bool значенй атрибута "Причина"
#endregion Список допустимых идентификаторов bool значенй атрибута "Причина"

#endregion Описание атрибутов объекта
		
#region Описание выбираемых атрибутов объекта
	
 		/// <summary>Полно квалифицированное имя атрибута "Причина отмены операции"</summary>
		public const string chReasonType = "ReasonType";
		#region Список допустимых идентификаторов константных выборок атрибута "Причина отмены операции"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Причина отмены операции"
		
#endregion Описание выбираемых атрибутов объекта
		
#region Описание ссылок объекта
#endregion Описание ссылок объекта

#region Описание коллекций объекта
#endregion Описание коллекций объекта

#region Общие константы объекта
        /// <summary>Описание объекта для передачи в базовый конструктор объекта</summary>
        public const string ObjectDescription = "Отмена операции";

        /// <summary>Системное имя объекта</summary>
        public new const string _Entity = "AKUZ.CANCEL_OPERATION";

#endregion Общие константы объекта
#endregion Описание метаданных объекта "Отмена операции" (AKUZ.CANCEL_OPERATION)

#region Конструкторы и методы

	#region Конструкторы
		/// <summary>Конструктор объекта</summary>
		public CANCEL_OPERATION(): base(_Entity) {}

		/// <summary>Конструктор объекта</summary>
		/// <param name="DataName">Имя объекта метаданных</param>
		protected CANCEL_OPERATION(string DataName) : base(DataName) {}

		/// <summary>Конструктор объекта для создания копии объекта среды выполнения</summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CANCEL_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>Конструктор объекта</summary>
		/// <param name="info">Информация, необходимая для сериализации или десериализации</param>
		/// <param name="context">Контекст источника или конечной точки сериализации. </param>
		protected CANCEL_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Конструкторы
            
        #region Защищенные методы класса
        /// <summary>Метод создания объекта по дескриптору объекта. Необходим для создания объектов во время выполнения</summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Экземпляр контейнера</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Создаёт новый экземпляр объекта по дескриптору объекта <see cref="P:BaseObject" /></returns>        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds the runtime copy as CANCEL_OPERATION. The GetInstance methods below hard-cast
            // to this type and would throw InvalidCastException on any other.
            return new CANCEL_OPERATION(od, apartment, pkValue);
        }

        /// <summary>Создание клиентской копии объекта непосредственно</summary>
        /// <returns>Клиентская копия объекта</returns>
        /// <remarks>
        /// Перегружать при необходимости.
        /// </remarks>
        protected override BaseObject KernelGetObject()
        {
            // The copy keeps this instance's DataName, not _Entity.
            return new CANCEL_OPERATION(DataName);
        }
        #endregion Неопубличные методы

        #region Атрибутные свойства, 
		#region Атрибутные свойства объекта, в т.ч. выборочные
        /// <summary>Атрибутное свойство "Причина"</summary>
        public StringField Reason
        {
            // Free text. InternalValidate below does not check it.
            get { return (StringField)Fields[aReason]; }
        }
 		/// <summary>Атрибутное выборочное свойство "Причина отмены операции"</summary>
		public ChoiceField ReasonType
		{
			// Holds one of the _ReasonType ids. Initialize sets _0.
			get { return (ChoiceField)Fields[chReasonType]; }
		}

		#endregion Атрибутные свойства объекта, в т.ч. выборочные
		
		#region Свойства ссылок объекта
		#endregion Свойства ссылок объекта
		
		#region Свойства коллекций объекта
		#endregion Свойства коллекций объекта
		#endregion Атрибутные свойства

		#region Статические методы объекта
        
        /// <summary>Получение экземпляра объекта из пула экземпляров объекта</summary>
        /// <param name="isNew">true - создание нового; false - поиск существующего</param>
        /// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <returns></returns>
        public static CANCEL_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the instance comes from the shared pool; otherwise it comes from
            // that apartment. With no arguments, a new object is requested.
            return apartment == null ? (CANCEL_OPERATION)GetInstance(_Entity, isNew) : (CANCEL_OPERATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получение экземпляра объекта из пула экземпляров объекта</summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <returns></returns>
        public static CANCEL_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the overload above. A null or any non-bool key binds here.
            return apartment == null ? (CANCEL_OPERATION)GetInstance(_Entity, primaryKey) : (CANCEL_OPERATION)apartment.GetInstance(_Entity, primaryKey);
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
			base.Initialize();
        	// This runs after base.Initialize(), so it overrides any posting date the base sets.
        	// The time comes from LocalConfiguration.GetDateTime(), the same clock CANCEL_ROUTE
        	// checks its cancel date against.
        	PostingDate.Value = LocalConfiguration.GetDateTime();
        	// Every new cancellation starts with reason id 0 rather than null.
        	ReasonType.Value = CANCEL_OPERATION._ReasonType._0;
	    }

        /// <summary>Проверка сохранения объекта</summary>
        /// <param name="context">Контекст валидации</param>
        /// <returns>Коллекция ошибок валидации. Пустая, если ошибок нет</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first, and this method only adds to them.
            ValidateErrorsCollection result = base.InternalValidate(context);
            	
            // Initialize fills PostingDate, so this error appears only when the date was cleared
            // later or the instance did not pass through Initialize.
            if (PostingDate.IsNull)
            	result[this, AMBULANCE_CARD_RECORD.siaPostingDate] = "Обязательное поле";
            // An empty collection means the object may be saved.
            return result;
        }
		#endregion Защищенные методы объекта
#endregion Конструкторы и методы

#region Описание объектов доступа к весам

        /// <summary>Объект доступа к весу атрибута "Причина"</summary>
		public static readonly StepString siaReason = new StepString(aReason);

 		/// <summary>Объект доступа к весу атрибута "Причина отмены операции"</summary>
		public static readonly StepString sichReasonType = new StepString(chReasonType); 
        #region Справочники атрибута "Причина отмены операции"
            /// <summary>
            /// Nine ids, 0 to 8. They are const, so callers compile the values in and must be
            /// rebuilt if a value changes.
            /// </summary>
            public static class _ReasonType {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _3 = 3;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _4 = 4;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _5 = 5;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _6 = 6;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _7 = 7;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Причина отмены"</summary>
                public const int _8 = 8;
            }  
        #endregion Справочники атрибута "Причина отмены операции"
        #endregion
    }
}
