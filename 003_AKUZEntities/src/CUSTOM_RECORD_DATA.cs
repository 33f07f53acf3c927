using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Данные амбулаторной записи
    ///</summary>
    [Serializable]
    public class CUSTOM_RECORD_DATA : AMBULANCE_CARD_RECORD
    {
        /// <summary>
        /// Attribute names for the Fields indexer. They must match the attribute names in the
        /// entity description, or the typed accessors below will not find their fields.
        /// </summary>
        public const string aRecordData = "RecordData";
        public const string chDataType = "DataType";

        /// <summary>
        /// Path forms of the same names, used as keys for validation errors and in
        /// required-attribute lists.
        /// </summary>
        public static readonly StepString siaRecordData = new StepString("RecordData");
        public static readonly StepString sichDataType = new StepString("DataType");
        
        public static class _DataType
        {
            public const int _1 = 1;
        }
        /// <summary>
        /// Название объекта для интерфейсного слоя
        /// </summary>
        public new const string ObjectDescription = "Данные амбулаторной записи";
        /// <summary>
        /// Имя сущности для создания экземпляров
        /// </summary>
        public new const string _Entity = "AKUZ.CUSTOM_RECORD_DATA";
        /// <summary>
        /// Конструктор объекта CUSTOM_RECORD_DATA
        /// </summary>
        public CUSTOM_RECORD_DATA() : base("AKUZ.CUSTOM_RECORD_DATA")
        {
        }

        /// <summary>
        /// Конструктор объекта CUSTOM_RECORD_DATA
        /// </summary>
        /// <param name="DataName">Наименование объекта</param>
        protected CUSTOM_RECORD_DATA(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CUSTOM_RECORD_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type. All state is restored by the
        /// base class.
        /// </summary>
        protected CUSTOM_RECORD_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Создание экземпляра CUSTOM_RECORD_DATA
        /// </summary>
        /// <param name="od">Объект представляющий структуру создаваемого объекта данных</param>
        /// <param name="apartment">Квартира к которой принадлежит создаваемый объект</param>
        /// <param name="pkValue">Первичный ключ объекта</param>
        /// <returns>Созданный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // The kernel builds objects through this override, so it must return this exact type
            // or the casts in GetInstance fail.
            return new CUSTOM_RECORD_DATA(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра CUSTOM_RECORD_DATA
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject() {
            // Passes the prototype's DataName on, so a subclass name given to the protected
            // constructor is kept.
            return new CUSTOM_RECORD_DATA(this.DataName);
		}
        #region Получение полей хранимой ссылочной ячейки RecordData
        public StringField RecordData
        {
            get
            {
                return (StringField)this.Fields[aRecordData];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки DataType
        public ChoiceField DataType
        {
            get
            {
                return (ChoiceField)this.Fields[chDataType];
            }
        }
        #endregion

        /// <summary>
        /// Получение конкретного экземпляра CUSTOM_RECORD_DATA исходя из условий
        /// </summary>
        /// <param name="isNew">Выполнить ли создание нового объекта, если в хранилище объект не найден. По умолчанию объект создается.</param>
        /// <param name="apartment">Квартира для создаваемого или получаемого из хранилища объекта. По умолчанию квартира создается автоматически.</param>
        /// <returns></returns>
        public static CUSTOM_RECORD_DATA GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the global store is used. The cast throws if the entity name
            // resolves to another type.
            return (apartment == null) ?
                (CUSTOM_RECORD_DATA)BaseObject.GetInstance(_Entity, isNew) :
                (CUSTOM_RECORD_DATA)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение конкретного экземпляра CUSTOM_RECORD_DATA  исходя из условий
        /// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта, который необходимо получить</param>
        /// <param name="apartment">Квартира для создаваемого или получаемого из хранилища объекта. По умолчанию, квартира создается автоматически.</param>
        /// <returns></returns>
        public static CUSTOM_RECORD_DATA GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ?
                (CUSTOM_RECORD_DATA)BaseObject.GetInstance(_Entity, primaryKey) :
                (CUSTOM_RECORD_DATA)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Метод, выполн яющий необходимую инициализацию сразу после создания объекта
        /// </summary>
        protected override void Initialize()
        {
            // The posting date defaults to today's date from the local configuration, with the
            // time part dropped.
            this.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            base.Initialize();
        }


        /// <summary>
        /// Обработчика события, возникающего при запросе списка обязательных атрибутов, которые необходимо вычислить
        /// </summary>
        /// <param name="context">Контекст запроса</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rt = base.GetRequiredAttributes(context);
            // PostingDate is requested only for validation, because InternalValidate reads it.
            if (context is ValidationContext)
            {
                rt.Add(new PathsCollection() { siaPostingDate });
            }
            return rt;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection collection = base.InternalValidate(context);
            // An empty posting date adds an error under its path instead of throwing.
            if (PostingDate.IsNull)
            {
                   
                collection[this, siaPostingDate] = "Обязательное поле";

             
            }//END Заканчивается блок IsNull              
                
            return collection;
        }//END InternalValidate
    }
}
