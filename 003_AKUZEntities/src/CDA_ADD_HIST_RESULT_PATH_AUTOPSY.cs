using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Результат выполненного дополнительного исследования
    /// </summary>
    [Serializable]
    public class CDA_ADD_HIST_RESULT_PATH_AUTOPSY : CDA_HIST_RESULT_PATH_AUTOPSY
    {
#region Ссылки на значения поля
#endregion
#region Ссылки на значения связей
#endregion
        /// <summary>
        /// (Объект) Результат выполненного дополнительного исследования
        /// </summary>
        public new const string ObjectDescription = "Результат выполненного дополнительного исследования";
        /// <summary>
        /// Тип хранения данных AKUZ.CDA_ADD_HIST_RESULT_PATH_AUTOPSY
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_ADD_HIST_RESULT_PATH_AUTOPSY";
#region Конструкторы
        /// <summary>
        /// Конструктор. Создание нового экземпляра со всеми необходимыми значениями для работы объекта
        /// </summary>
        public CDA_ADD_HIST_RESULT_PATH_AUTOPSY() : base("AKUZ.CDA_ADD_HIST_RESULT_PATH_AUTOPSY")
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра
        /// </summary>
        protected CDA_ADD_HIST_RESULT_PATH_AUTOPSY(string DataName) : base(DataName)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с первоначальным заполнением семейства атрибутов и идентификатора записи
        /// </summary>
        protected CDA_ADD_HIST_RESULT_PATH_AUTOPSY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с мобилизацией информации из кеша другого процесса
        /// </summary>
        protected CDA_ADD_HIST_RESULT_PATH_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {}
#endregion
#region Фабрика получения экземпляров
        /// <summary>
        /// Абстрактная реализация по формированию объекта
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            { return new CDA_ADD_HIST_RESULT_PATH_AUTOPSY(od, apartment, pkValue); }
        /// <summary>
        /// Реализация запроса на создание экземпляра
        /// </summary>
        protected override BaseObject KernelGetObject()
            { return new CDA_ADD_HIST_RESULT_PATH_AUTOPSY(DataName); }
#endregion
#region Поля
#endregion
#region Объекты, ссылающиеся на экземпляр
#endregion
#region Связи Select
#endregion
#region Выражения для использования в GetData и GetList
#endregion
#region API типа AKUZ.CDA_ADD_HIST_RESULT_PATH_AUTOPSY
        /// <summary>
        /// Создание нового экземпляра
        /// </summary>
        public new static CDA_ADD_HIST_RESULT_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null) {
            // _Entity here resolves to this class's `new` constant,
            // "AKUZ.CDA_ADD_HIST_RESULT_PATH_AUTOPSY", not the one on
            // CDA_HIST_RESULT_PATH_AUTOPSY. Static calls are bound by type name, so a call through
            // the base type never reaches this method. A null apartment uses the inherited static
            // factory.
            if (apartment == null)
                 return (CDA_ADD_HIST_RESULT_PATH_AUTOPSY)GetInstance(_Entity, isNew);
            // The given apartment builds the object. The cast relies on _Entity matching the name
            // the public constructor passes to base.
            return (CDA_ADD_HIST_RESULT_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового экземпляра для связи с существующей записью
        /// </summary>
        public new static CDA_ADD_HIST_RESULT_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null) {
            // A bool, or no argument at all, picks the overload above. Any other value passed as
            // primaryKey picks this one.
            if (apartment == null)
                return (CDA_ADD_HIST_RESULT_PATH_AUTOPSY)GetInstance(_Entity, primaryKey);
            // Fields and links all come from CDA_HIST_RESULT_PATH_AUTOPSY, since this class
            // declares none of its own. Only the stored type name differs, which is why this cast
            // must see this class.
            return (CDA_ADD_HIST_RESULT_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        }
}
