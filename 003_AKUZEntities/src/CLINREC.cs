using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    //================================================================
    /// <summary>
    /// Документ клинической рекомендации
    /// </summary>
    [Serializable]
    public class CLINREC : AKUZDataObject
    {
        // Строковые константы используются для вычисляемых полей и полей по ссылке (ниже в коде)

        /// <summary>
        /// Наименование свойства, содержащего значение идентификатора записи в БД
        /// </summary>
        public const string aClinrecID = "ClinrecID";

        /// <summary>
        /// Наименование свойства, содержащего значение  списка "Реквизиты документа"
        /// </summary>
        public const string lSummary = "Summary";

        /// <summary>
        /// Наименование дочерней коллекции  "Тезис рекомендации"
        /// </summary>
        public const string cThesies = "Thesies";

        /// <summary>
        /// Строковая константа, содержащая наименование описываемого сущностного класса
        /// </summary>
        public const string ObjectDescription = "Документ клинической рекомендации";

        /// <summary>
        /// Строковая константа, содержащая адрес описания сущностного класса в БД
        /// </summary>
        public const string _Entity = "AKUZ.CLINREC";

        //----------------------------------------------------------------

        public CLINREC()
            : base(_Entity)
        {
        }


        /// <summary>
        /// Конструктор для выпускающих классов
        /// </summary>
        /// <param name="DataName">Имя структуры БД (датафейса), на базе которой создается бизнес-объект,
        /// определяет тип создаваемого объекта</param>
        protected CLINREC(string DataName)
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
        protected CLINREC(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CLINREC(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Фабричный метод. Возвращает }дочерний класс, порожденный от класса CLINREC,
        /// изнутри класса CLINREC
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение ID удаленного бизнес-объекта</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This always builds CLINREC, so a subclass that does not override the hook gets a
            // CLINREC instance. The od, apartment and key go through unchanged.
            return new CLINREC(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод. Возвращает дочерний класс, порожденный от класса CLINREC,
        /// изнутри класса CLINREC
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName rather than _Entity is passed on, so a new document keeps the data
            // structure of the object that created it.
            return new CLINREC(DataName);
        }

        //----------------------------------------------------------------

        // ПОЛЯ

        /// <summary>
        /// Обертка на поле, содержащее значение идентификатора записи в БД
        /// </summary>
        public GuidField ClinrecID
        {
            // Callers get the field wrapper. An entry of another type under aClinrecID makes this
            // cast throw InvalidCastException.
            get { return (GuidField)Fields[aClinrecID]; }
        }

        // ПОЛЯ ПО СОДЕРЖИМОМУ

        /// <summary>
        /// Обертка на список от AKUZ.CLINREC в AKUZ.CLINREC_SUMMARY
        /// Для получения значения списка по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CLINREC_SUMMARY Summary
        {
            get
            {
                // Summary is read through Value and cast to CLINREC_SUMMARY. A null Value comes
                // back as null, and any other type fails at the cast.
                return (CLINREC_SUMMARY)Fields[lSummary].Value;
            }
            set
            {
                // Assigning replaces the whole CLINREC_SUMMARY reference. The Thesies collection
                // is not affected.
                Fields[lSummary].Value = value;
            }
        }

        /// <summary>
        /// Обертка на дочернюю коллекцию AKUZ.CLINREC_THESIS
        /// Для работы с ней нужен апартамент
        /// </summary>
        public ChildList Thesies
        {
            // Unlike Summary, this casts the field entry itself to ChildList, not its Value.
            // Callers change the thesis collection through the returned list, and with no setter
            // the list object cannot be replaced from this class.
            get { return (ChildList)Fields[cThesies]; }
        }

        // ФАБРИЧНЫЙ МЕТОД

        /// <summary>
        /// Фабричный метод получения экземпляра бизнес-класса AKUZ.CLINREC
        /// </summary>
        /// <param name="isNew">Признак создания бизнес-объекта, если объект удаленный
        /// типа AKUZ.CLINREC и isNew==true, то создается новый удаленный бизнес-объект, не привязанный к БД</param>
        /// <param name="apartment">Апартамент, в котором создается бизнес-объект</param>
        /// <returns>Бизнес-объект AKUZ.CLINREC</returns> 
        public static CLINREC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CLINREC)CLINREC.GetInstance(_Entity, isNew);
            else
                return (CLINREC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Фабричный метод получения именованной вьюшки - удаленного бизнес-объекта по его ID и APARTMENT
        /// для удаленного объекта AKUZ.CLINREC
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа вида AKUZ.CLINREC</param>
        /// <param name="apartment">Апартамент, в котором создается удаленный объект вида AKUZ.CLINREC</param>
        /// <returns>Бизнес-объект вида AKUZ.CLINREC</returns> 
        public static CLINREC GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CLINREC)CLINREC.GetInstance(_Entity, primaryKey);
            else
                return (CLINREC)apartment.GetInstance(_Entity, primaryKey);
        }

        // ПОЛЯ ВЫРАЖЕНИЙ

        /// <summary>
        /// Шаг выражения "ClinrecID": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CLINREC
        /// </summary>
        public readonly static StepString siaClinrecID = new StepString(aClinrecID);

        /// <summary>
        /// Шаг выражения "Summary": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CLINREC
        /// </summary>
        public readonly static StepString silSummary = new StepString(lSummary);

        /// <summary>
        /// Шаг выражения "Thesies": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CLINREC
        /// </summary>
        public readonly static StepString sicThesies = new StepString(cThesies);

    }
} // Namespace
