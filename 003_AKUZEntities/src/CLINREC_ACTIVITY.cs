using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    //================================================================
    /// <summary>
    /// Медицинское вмешательство
    /// </summary>
    [Serializable]
    public class CLINREC_ACTIVITY : ACTIVITY
    {
        // Строковые константы используются для вычисляемых полей и полей по ссылке (ниже в коде)

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Клиническая рекомендация - Тезис"
        /// </summary>
        public const string pThesisRec = "ThesisRec";

        /// <summary>
        /// Строковая константа, содержащая наименование описываемого сущностного класса
        /// </summary>
        public const string ObjectDescription = "Медицинское вмешательство";

        /// <summary>
        /// Строковая константа, содержащая адрес описания сущностного класса в БД
        /// </summary>
        public const string _Entity = "AKUZ.CLINREC_ACTIVITY";

        //----------------------------------------------------------------

        public CLINREC_ACTIVITY()
            : base(_Entity)
        {
        }


        /// <summary>
        /// Конструктор для выпускающих классов
        /// </summary>
        /// <param name="DataName">Имя структуры БД (датафейса), на базе которой создается бизнес-объект,
        /// определяет тип создаваемого объекта</param>
        protected CLINREC_ACTIVITY(string DataName)
            : base(DataName)
        {
        }

        //----------------------------------------------------------------

        /// <summary>
        /// Конструктор для создания именованной вьюшки - удаленного бизнес-объекта либо по его ID и APARTMENT
        ///   (при создании удаленного объекта параметр IsNew является параметром по умолчанию и имеет значение True)
        /// - обычный бизнес-объект по его описанию
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">апартамент</param>
        /// <param name="pkValue">значение ID удаленного бизнес-объекта</param>
        protected CLINREC_ACTIVITY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CLINREC_ACTIVITY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Фабричный метод. Возвращает }дочерний класс, порожденный от класса CLINREC_ACTIVITY,
        /// изнутри класса CLINREC_ACTIVITY
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение ID удаленного бизнес-объекта</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The override always returns CLINREC_ACTIVITY, so objects this hook creates are of
            // this type and not the ACTIVITY base. A class derived from this one must override it
            // again to get its own type. The od, apartment and key pass through unchanged.
            return new CLINREC_ACTIVITY(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод. Возвращает дочерний класс, порожденный от класса CLINREC_ACTIVITY,
        /// изнутри класса CLINREC_ACTIVITY
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName is forwarded instead of _Entity, so an object built over a derived data
            // structure keeps that structure.
            return new CLINREC_ACTIVITY(DataName);
        }

        //----------------------------------------------------------------

        // ПОЛЯ ПО СОДЕРЖИМОМУ

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке CLINREC_THESIS по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CLINREC_THESIS ThesisRec
        {
            get
            {
                // ThesisRec links the activity to a CLINREC_THESIS, the item type of the CLINREC
                // Thesies collection. It is read through Value, so null comes back as null and any
                // other type throws InvalidCastException.
                return (CLINREC_THESIS)Fields[pThesisRec].Value;
            }
            set
            {
                // The setter changes only this reference. Nothing here adds the activity to the
                // thesis or checks that the thesis belongs to any CLINREC.
                Fields[pThesisRec].Value = value;
            }
        }

        // ФАБРИЧНЫЙ МЕТОД

        /// <summary>
        /// Фабричный метод получения экземпляра бизнес-класса AKUZ.CLINREC_ACTIVITY
        /// </summary>
        /// <param name="isNew">Признак создания бизнес-объекта, если объект удаленный
        /// типа AKUZ.CLINREC_ACTIVITY и isNew==true, то создается новый удаленный бизнес-объект, не привязанный к БД</param>
        /// <param name="apartment">Апартамент, в котором создается бизнес-объект</param>
        /// <returns>Бизнес-объект AKUZ.CLINREC_ACTIVITY</returns> 
        public static CLINREC_ACTIVITY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CLINREC_ACTIVITY)CLINREC_ACTIVITY.GetInstance(_Entity, isNew);
            else
                return (CLINREC_ACTIVITY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Фабричный метод получения именованной вьюшки - удаленного бизнес-объекта по его ID и APARTMENT
        /// для удаленного объекта AKUZ.CLINREC_ACTIVITY
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа вида AKUZ.CLINREC_ACTIVITY</param>
        /// <param name="apartment">Апартамент, в котором создается удаленный объект вида AKUZ.CLINREC_ACTIVITY</param>
        /// <returns>Бизнес-объект вида AKUZ.CLINREC_ACTIVITY</returns> 
        public static CLINREC_ACTIVITY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CLINREC_ACTIVITY)CLINREC_ACTIVITY.GetInstance(_Entity, primaryKey);
            else
                return (CLINREC_ACTIVITY)apartment.GetInstance(_Entity, primaryKey);
        }

        // ПОЛЯ ВЫРАЖЕНИЙ

        /// <summary>
        /// Шаг выражения "ThesisRec": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CLINREC_ACTIVITY
        /// </summary>
        public readonly static StepString sipThesisRec = new StepString(pThesisRec);

    }
} // Namespace
