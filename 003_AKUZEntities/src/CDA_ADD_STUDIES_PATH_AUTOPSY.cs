using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Дополнительные исследования (при патолого-анатомическом вскрытии)
    /// </summary>
    [Serializable]
    public class CDA_ADD_STUDIES_PATH_AUTOPSY : CDA_HIST_MATERIAL_PATH_AUTOPSY
    {
#region Ссылки на значения поля
#endregion
#region Ссылки на значения связей
        /// <summary>
        /// (Select) Результат выполненного дополнительного исследования: CDA_ADD_STUDIES_PATH_AUTOPSY.EhrRusEutub4i4hg —&gt; EHR_RUS_EUTUB4I4HG
        /// </summary>
        public const string pEhrRusEutub4i4hg = "EhrRusEutub4i4hg";
#endregion
        /// <summary>
        /// (Объект) Дополнительные исследования (при патолого-анатомическом вскрытии)
        /// </summary>
        public new const string ObjectDescription = "Дополнительные исследования (при патолого-анатомическом вскрытии)";
        /// <summary>
        /// Тип хранения данных AKUZ.CDA_ADD_STUDIES_PATH_AUTOPSY
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_ADD_STUDIES_PATH_AUTOPSY";
#region Конструкторы
        /// <summary>
        /// Конструктор. Создание нового экземпляра со всеми необходимыми значениями для работы объекта
        /// </summary>
        public CDA_ADD_STUDIES_PATH_AUTOPSY() : base("AKUZ.CDA_ADD_STUDIES_PATH_AUTOPSY")
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра
        /// </summary>
        protected CDA_ADD_STUDIES_PATH_AUTOPSY(string DataName) : base(DataName)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с первоначальным заполнением семейства атрибутов и идентификатора записи
        /// </summary>
        protected CDA_ADD_STUDIES_PATH_AUTOPSY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с мобилизацией информации из кеша другого процесса
        /// </summary>
        protected CDA_ADD_STUDIES_PATH_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {}
#endregion
#region Фабрика получения экземпляров
        /// <summary>
        /// Абстрактная реализация по формированию объекта
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            { return new CDA_ADD_STUDIES_PATH_AUTOPSY(od, apartment, pkValue); }
        /// <summary>
        /// Реализация запроса на создание экземпляра
        /// </summary>
        protected override BaseObject KernelGetObject()
            { return new CDA_ADD_STUDIES_PATH_AUTOPSY(DataName); }
#endregion
#region Поля
#endregion
#region Объекты, ссылающиеся на экземпляр
#endregion
#region Связи Select
        /// <summary>
        /// (SelectField) Результат выполненного дополнительного исследования: CDA_ADD_STUDIES_PATH_AUTOPSY.EhrRusEutub4i4hg —&gt; EHR_RUS_EUTUB4I4HG
        /// </summary>
        public EHR.Entities.EHR_RUS_EUTUB4I4HG EhrRusEutub4i4hg {
            // This link is the only member this class adds to what it inherits from
            // CDA_HIST_MATERIAL_PATH_AUTOPSY. A null Value returns null; an object other than
            // EHR_RUS_EUTUB4I4HG throws InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_EUTUB4I4HG)Fields[pEhrRusEutub4i4hg].Value; }
            // The value is written under pEhrRusEutub4i4hg, the same key used by the getter and by
            // sipEhrRusEutub4i4hg in queries. All three strings must stay equal.
            set { Fields[pEhrRusEutub4i4hg].Value = value;}
        }
#endregion
#region Выражения для использования в GetData и GetList
        /// <summary>
        /// (StepString) Результат выполненного дополнительного исследования: CDA_ADD_STUDIES_PATH_AUTOPSY.EhrRusEutub4i4hg —&gt; EHR_RUS_EUTUB4I4HG
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipEhrRusEutub4i4hg = new PriteTra.Expression.StepString("EhrRusEutub4i4hg");
#endregion
#region API типа AKUZ.CDA_ADD_STUDIES_PATH_AUTOPSY
        /// <summary>
        /// Создание нового экземпляра
        /// </summary>
        public new static CDA_ADD_STUDIES_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null) {
            // _Entity is this class's own `new` constant, so the request names
            // "AKUZ.CDA_ADD_STUDIES_PATH_AUTOPSY", not the base class's type. A null apartment
            // routes to the inherited static factory.
            if (apartment == null)
                 return (CDA_ADD_STUDIES_PATH_AUTOPSY)GetInstance(_Entity, isNew);
            // The apartment creates the object. The cast holds while _Entity equals the string the
            // public constructor gives to base.
            return (CDA_ADD_STUDIES_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового экземпляра для связи с существующей записью
        /// </summary>
        public new static CDA_ADD_STUDIES_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null) {
            // A bool argument, or none at all, binds to the overload above. Other values, such as
            // a Guid key, bind here to load an existing record.
            if (apartment == null)
                return (CDA_ADD_STUDIES_PATH_AUTOPSY)GetInstance(_Entity, primaryKey);
            // Static members bind by type name, so only calls made through
            // CDA_ADD_STUDIES_PATH_AUTOPSY get this typed result. Calls through the base class use
            // its own GetInstance and _Entity.
            return (CDA_ADD_STUDIES_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        }
}
