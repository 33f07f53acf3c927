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
	/// Класс для работы с объектом "Отмена направления"
	/// </summary>
	/// <remarks>Класс является представителем бизнес объекта  "Отмена направления"  . Объект является наследником класса AMBULANCE_RECORD .</remarks>
	[Serializable]
	public class CANCEL_ROUTE : AMBULANCE_RECORD
    {
        #region Описание метаданных объекта "Отмена направления" (AKUZ.CANCEL_ROUTE)
        		
#region Описание атрибутов объекта
		
		/// <summary>Полно квалифицированное имя атрибута "Дата отмены"</summary>
        public const string aDateCancel = "DateCancel";
        
		/// <summary>Полно квалифицированное имя атрибута "Причина отмены титульная"</summary>
        public const string aCancelReason = "CancelReason";

#endregion Описание атрибутов объекта
		
#region Описание выбираемых атрибутов объекта

 		/// <summary>Полно квалифицированное имя атрибута "Причина отмены"</summary>
		public const string chWaivesReason = "WaivesReason";
		#region Список допустимых идентификаторов константных выборок атрибута "Причина отмены"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Причина отмены"

#endregion Описание выбираемых атрибутов объекта
		
#region Описание ссылок объекта
#endregion Описание ссылок объекта

#region Описание коллекций объекта
#endregion Описание коллекций объекта

#region Общие константы объекта
        /// <summary>Описание объекта для передачи в базовый конструктор объекта</summary>
        public const string ObjectDescription = "Отмена направления";

        /// <summary>Системное имя объекта</summary>
        public new const string _Entity = "AKUZ.CANCEL_ROUTE";

#endregion Общие константы объекта
#endregion Описание метаданных объекта "Отмена направления" (AKUZ.CANCEL_ROUTE)

#region Конструкторы и методы

	#region Конструкторы
		/// <summary>Конструктор объекта</summary>
		public CANCEL_ROUTE(): base(_Entity) {}

		/// <summary>Конструктор объекта</summary>
		/// <param name="DataName">Имя объекта метаданных</param>
		protected CANCEL_ROUTE(string DataName) : base(DataName) {}

		/// <summary>Конструктор объекта для создания копии объекта среды выполнения</summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CANCEL_ROUTE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>Конструктор объекта</summary>
		/// <param name="info">Информация, необходимая для сериализации или десериализации</param>
		/// <param name="context">Контекст источника или конечной точки сериализации. </param>
		protected CANCEL_ROUTE(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Конструкторы
            
        #region Защищенные методы класса
        /// <summary>Метод создания объекта по дескриптору объекта. Необходим для создания объектов во время выполнения</summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Экземпляр контейнера</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Создаёт новый экземпляр объекта по дескриптору объекта <see cref="P:BaseObject" /></returns>        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds the runtime copy as CANCEL_ROUTE. The GetInstance methods below hard-cast to
            // this type and would throw InvalidCastException on any other.
            return new CANCEL_ROUTE(od, apartment, pkValue);
        }

        /// <summary>Создание клиентской копии объекта непосредственно</summary>
        /// <returns>Клиентская копия объекта</returns>
        /// <remarks>
        /// Перегружать при необходимости.
        /// </remarks>
        protected override BaseObject KernelGetObject()
        {
            // The copy keeps this instance's DataName, not _Entity.
            return new CANCEL_ROUTE(DataName);
        }
        #endregion Неопубличные методы

        #region Атрибутные свойства, 
		#region Атрибутные свойства объекта, в т.ч. выборочные
        /// <summary>Атрибутное свойство "Дата отмены"</summary>
        public DateTimeField DateCancel
        {
            // This class has no Initialize override, so DateCancel starts as the base leaves it.
            // The date checks in InternalValidate run only once it is set.
            get { return (DateTimeField)Fields[aDateCancel]; }
        }
        /// <summary>Атрибутное свойство "Причина отмены титульная"</summary>
        public StringField CancelReason
        {
            get { return (StringField)Fields[aCancelReason]; }
        }
 		/// <summary>Атрибутное выборочное свойство "Причина отмены"</summary>
		public ChoiceField WaivesReason
		{
			// WaivesReason and CancelReason are alternatives: InternalValidate accepts either one
			// and reports an error only when both are missing.
			get { return (ChoiceField)Fields[chWaivesReason]; }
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
        public static CANCEL_ROUTE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the instance comes from the shared pool; otherwise it comes from
            // that apartment. With no arguments, a new object is requested.
            return apartment == null ? (CANCEL_ROUTE)GetInstance(_Entity, isNew) : (CANCEL_ROUTE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получение экземпляра объекта из пула экземпляров объекта</summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <returns></returns>
        public static CANCEL_ROUTE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the overload above. A null or any non-bool key binds here.
            return apartment == null ? (CANCEL_ROUTE)GetInstance(_Entity, primaryKey) : (CANCEL_ROUTE)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion Статические методы объекта
#endregion Конструкторы и методы

#region Описание объектов доступа к весам

 		/// <summary>Объект доступа к весу атрибута "Причина отмены"</summary>
		public static readonly StepString sichWaivesReason = new StepString(chWaivesReason);

        #region Справочники атрибута "Причина отмены"
            public static class _WaivesReason {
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
            }  
        #endregion Справочники атрибута "Причина отмены"
 		/// <summary>Объект доступа к весу атрибута "Дата отмены"</summary>
		public static readonly StepString siaDateCancel = new StepString(aDateCancel);                                     /// <summary>Объект доступа к весу атрибута "Причина отмены титульная"</summary>
		public static readonly StepString siaCancelReason = new StepString(aCancelReason);
#endregion

		#region Методы
		/// <summary>Метод для получения обязательных атрибутов объекта</summary>
        /// <param name="context">Контекст проверки обязательных атрибутов объекта</param>
		/// <returns>
		/// Коллекция обязательных атрибутов объекта
		/// </returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection required = base.GetRequiredAttributes(context);
		
			// The extra paths are added only for validation. Any other context gets the base set
			// alone.
			if (context is ValidationContext)
			{
				PathsCollection paths = new PathsCollection();
				paths.Add(CANCEL_ROUTE.siaDateCancel);
				paths.Add(CANCEL_ROUTE.sichWaivesReason);
				paths.Add(CANCEL_ROUTE.siaCancelReason);
				// This path walks Relationships, then MedicalRecordLink, narrows it with StepAs to
				// AKUZ.ROUTE_RECORD, and ends at RouteDate. It names the linked route record's
				// date as required when validating.
				paths.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate }));
				// All four paths go into the base collection as one addition.
				required.Add(paths);
            }
			
			return required;
		}
		
        /// <summary>Проверка сохранения объекта</summary>
        /// <param name="context">Контекст валидации</param>
        /// <returns>Коллекция ошибок валидации. Пустая, если ошибок нет</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // A null DateCancel skips both date checks below.
            if (!DateCancel.IsNull)
            {
                // Only the date parts are compared, so any time later today passes. For example,
                // at 10:00 on day D, a DateCancel of D 23:00 passes, while D+1 00:00 fails.
                if (DateCancel.Value.Date > LocalConfiguration.GetDateTime().Date)
                {
                    result[this, CANCEL_ROUTE.siaDateCancel] = "Дата отмены направления не может быть больше текущей даты!";
                }

                // Each relationship is hard-cast to MEDICAL_RECORD_RELATIONSHIP, so one of another
                // type throws InvalidCastException. The "as" cast skips links that are not
                // ROUTE_RECORD.
                foreach (BaseObject relation in Relationships)
                {
                    ROUTE_RECORD record =
                        ((MEDICAL_RECORD_RELATIONSHIP)relation).MedicalRecordLink as ROUTE_RECORD;
                    if (record != null)
                    {
                        // This is checked against every linked route record, so the cancel date
                        // must fall on or after each of their route dates. The same day passes,
                        // since only dates are compared.
                        if (DateCancel.Value.Date < record.RouteDate.Value.Date)
                        {
                            // This message is written under the same key as the future-date error
                            // above.
                            result[this, CANCEL_ROUTE.siaDateCancel] = "Дата отмены направления не может быть раньше даты направления на консультацию!";
                        }
                    }
                }
            }
            
            // Only when the choice is null and the text is empty does this error appear. Either
            // one alone is enough.
            if (WaivesReason.IsNull && CancelReason.IsEmpty)
            {
                result[this, siaCancelReason] = "Заполните причину отмены направления!";
            }
            
            return result;
        }
		#endregion
    }
}
