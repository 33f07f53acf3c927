using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Ошибка формирования счета
    /// </summary>
    [Serializable]
    public class HSCHET_QUEUE_ERROR: AKUZDataObject
    {
        /// <summary>
        /// Конструктор сущности "Ошибка формирования счета".
        /// </summary>
        public HSCHET_QUEUE_ERROR() : base(_Entity) {}
        
        /// <summary>
        /// Конструктор на основе имени сущности.
        /// </summary>
        /// <param name="DataName">Имя сущности.</param>
        protected HSCHET_QUEUE_ERROR(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Конструктор на основе описания дополнительных полей,
        /// обстановки и значения первичного ключа. Используется при создании 
        /// экземпляра этого объекта в методе KernelGetObject.
        /// </summary>
        /// <param name="od">Описание дополнительных полей.</param>
        /// <param name="apartment">Обстановка объекта.</param>
        /// <param name="pkValue">Значение первичного ключа объекта.</param>
        protected HSCHET_QUEUE_ERROR(PriteTra.Description.IObjectDescription od, 
            Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {}
        
        /// <summary>
        /// Конструктор на основе SerializationInfo и StreamingContext.
        /// </summary>
        /// <param name="info">Объект информации для сериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected HSCHET_QUEUE_ERROR(SerializationInfo info, 
            StreamingContext context) 
            : base(info, context){}
        
        /// <summary>
        /// Factory override that returns an object of this exact class. A derived class that skips
        /// it is created as HSCHET_QUEUE_ERROR.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_QUEUE_ERROR(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Uses DataName rather than _Entity, so the new object keeps this instance's entity name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_QUEUE_ERROR(DataName);
        }


        
        #region Консты для полей сущности Ошибка формирования счета (HSCHET_QUEUE_ERROR)
        
        /// <summary>
        /// The key is spelled QueueErrorId, unlike the ID spelling in the other entities, and it
        /// must match the field name exactly. Public const values are compiled into callers.
        /// </summary>
        public const string aQueueErrorId = "QueueErrorId";
        public const string aErrorText = "ErrorText";
        public const string chErrorType = "ErrorType";
        /// <summary>
        /// Only 0 and 1 are defined. Compare ErrorType with these constants rather than with
        /// literals.
        /// </summary>
        public static class _ErrorType
        {
            /// Ошибка контроля
            public const int _0 = 0;
            /// Ошибка формирования
            public const int _1 = 1;
        }

        #endregion

        
        #region Итераторы для полей сущности Ошибка формирования счета

        /// <summary>
        /// Псевдоним объкта
        /// </summary>
        public GuidField QueueErrorId
        {
            get { return (GuidField)Fields[aQueueErrorId]; }
        }
        
        /// <summary>
        /// Текст ошибки
        /// </summary>
        public StringField ErrorText
        {
            // Free text. This class puts no limit on its length or content.
            get { return (StringField)Fields[aErrorText]; }
        }
        
        /// <summary>
        /// Тип ошибки
        /// </summary>
        public ChoiceField ErrorType
        {
            // The cast requires a ChoiceField under ErrorType, or the getter throws
            // InvalidCastException.
            get { return (ChoiceField)Fields[chErrorType]; }
        }
        #endregion
        
        #region Навигация по объекту
        /// <summary>
        /// Ссылка на счет
        /// </summary>
        public HSCHET Schet
        {
            // Direct cast of the referenced invoice. The setter only replaces the reference and
            // does nothing else.
            get { return (HSCHET)Fields[pSchet].Value; }
            set { Fields[pSchet].Value = value; }
        }
        #endregion

        
        #region Консты для объекта навигации Ошибка формирования счета
        
        /// <summary>
        /// Ссылка на счет
        /// </summary>
        public const string pSchet = "Schet";
        #endregion
        #region Статические конструкторы для получения объекта
        /// <summary>
        /// Создает экземпляр сущности Ошибка формирования счета 
        /// или открывает ее из пула объектов обстановки.
        /// </summary>
        /// <param name="isNew">Флаг, определяющий следует ли создать новый объект, в противном случае 
        /// объект будет взят из пула объектов обстановки. Если обстановка не указана, то этот
        /// либо будет извлечен из локального пула объектов, либо будет создан и помещен в локальный пул.</param>
        /// <param name="apartment">Обстановка, в пуле объектов которой будет создан объект.</param>
        /// <returns>Созданный или извлеченный объект.</returns>
        public static HSCHET_QUEUE_ERROR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no arguments this overload creates a new error record. A bool argument never
            // selects the key overload. A null apartment uses the shared BaseObject pool.
            if (apartment == null)
                return (HSCHET_QUEUE_ERROR)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HSCHET_QUEUE_ERROR)apartment.GetInstance(_Entity, isNew);
        }
 
        /// <summary>
        /// Создает экземпляр сущности Ошибка формирования счета 
        /// или открывает ее из пула объектов обстановки по значению первичного ключа.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">Обстановка, в пуле объектов которой будет создан объект.</param>
        /// <returns>Созданный или извлеченный объект.</returns>
        public static HSCHET_QUEUE_ERROR GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up an existing record by key, in the given apartment's pool or in the shared
            // pool.
            if (apartment == null)
                return (HSCHET_QUEUE_ERROR)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HSCHET_QUEUE_ERROR)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        
        /// <summary>
        /// Adds the default open-form command for this instance regardless of context and request
        /// type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
         
        #region Шаги выражений полей сущности Ошибка формирования счета (HSCHET_QUEUE_ERROR)
        
        /// <summary>
        /// Steps reuse the field constants. Const values make the initializer order irrelevant.
        /// </summary>
        public static readonly StepString siaQueueErrorId = new StepString(aQueueErrorId);
        public static readonly StepString siaErrorText = new StepString(aErrorText);
        public static readonly StepString sichErrorType = new StepString(chErrorType);
        
        #endregion
        
        
        #region Шаги выражений объекта навигации Ошибка формирования счета
        
        /// <summary>
        /// Parent reference step, hence the sip prefix.
        /// </summary>
        public static readonly StepString sipSchet = new StepString(pSchet);
        
        #endregion
        public const string ObjectDescription = "Ошибка формирования счета";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance lookups in this
        /// class.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_QUEUE_ERROR";
    }
}
