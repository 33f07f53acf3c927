using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
    //================================================================
    /// <summary>
    /// Виды отеков
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_TYPES_EDEMAS : AKUZDataObject
    {
        // Строковые константы используются для вычисляемых полей и полей по ссылке (ниже в коде)

        /// <summary>
        /// Наименование свойства, содержащего значение идентификатора записи в БД
        /// </summary>
        public const string aCdaVimisTypesEdemasID = "CdaVimisTypesEdemasID";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Протокол проведения осмотра врача-специалиста (кастомная сущность)"
        /// </summary>
        public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Виды отеков"
        /// </summary>
        public const string pEhrRusK474KQSJEB = "EhrRusK474KQSJEB";

        /// <summary>
        /// Строковая константа, содержащая наименование описываемого сущностного класса
        /// </summary>
        public const string ObjectDescription = "Виды отеков";

        /// <summary>
        /// Строковая константа, содержащая адрес описания сущностного класса в БД
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_TYPES_EDEMAS";

        //----------------------------------------------------------------

        public CDA_VIMIS_TYPES_EDEMAS()
            : base(_Entity)
        {
        }


        /// <summary>
        /// Конструктор для выпускающих классов
        /// </summary>
        /// <param name="DataName">Имя структуры БД (датафейса), на базе которой создается бизнес-объект,
        /// определяет тип создаваемого объекта</param>
        protected CDA_VIMIS_TYPES_EDEMAS(string DataName)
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
        protected CDA_VIMIS_TYPES_EDEMAS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_VIMIS_TYPES_EDEMAS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Фабричный метод. Возвращает }дочерний класс, порожденный от класса CDA_VIMIS_TYPES_EDEMAS,
        /// изнутри класса CDA_VIMIS_TYPES_EDEMAS
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение ID удаленного бизнес-объекта</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The hook always yields CDA_VIMIS_TYPES_EDEMAS, so a subclass must override it to get
            // its own type. The apartment and key are passed through as given.
            return new CDA_VIMIS_TYPES_EDEMAS(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод. Возвращает дочерний класс, порожденный от класса CDA_VIMIS_TYPES_EDEMAS,
        /// изнутри класса CDA_VIMIS_TYPES_EDEMAS
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName is forwarded in place of _Entity, so a new object keeps the data structure
            // of the instance that created it.
            return new CDA_VIMIS_TYPES_EDEMAS(DataName);
        }

        //----------------------------------------------------------------

        // ПОЛЯ

        /// <summary>
        /// Обертка на поле, содержащее значение идентификатора записи в БД
        /// </summary>
        public GuidField CdaVimisTypesEdemasID
        {
            // This returns the GuidField wrapper. An entry of another type under
            // aCdaVimisTypesEdemasID makes the cast throw InvalidCastException.
            get { return (GuidField)Fields[aCdaVimisTypesEdemasID]; }
        }

        // ПОЛЯ ПО СОДЕРЖИМОМУ

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке VIMIS_CONSULTATION_PROTOCOL_CUSTOM по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
        {
            get
            {
                // The key VimisConsultationProtocolCustom is shared by name with the skin and
                // tongue classes. It is looked up only in this object's own Fields, so a protocol
                // set here is not seen through those classes. A null Value comes back as null.
                return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value;
            }
            set
            {
                // The value is assigned to the field as is, with no check against the
                // EhrRusK474KQSJEB reference on the same object.
                Fields[pVimisConsultationProtocolCustom].Value = value;
            }
        }

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке EHR_RUS_K474KQSJEB по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public EHR_RUS_K474KQSJEB EhrRusK474KQSJEB
        {
            get
            {
                // EHR_RUS_K474KQSJEB comes from EHR.Entities, which is why that namespace is
                // imported. A null Value passes the cast, and any other type throws.
                return (EHR_RUS_K474KQSJEB)Fields[pEhrRusK474KQSJEB].Value;
            }
            set
            {
                // Assigning replaces only this reference. The protocol link and the identifier
                // stay as they were.
                Fields[pEhrRusK474KQSJEB].Value = value;
            }
        }

        // ФАБРИЧНЫЙ МЕТОД

        /// <summary>
        /// Фабричный метод получения экземпляра бизнес-класса AKUZ.CDA_VIMIS_TYPES_EDEMAS
        /// </summary>
        /// <param name="isNew">Признак создания бизнес-объекта, если объект удаленный
        /// типа AKUZ.CDA_VIMIS_TYPES_EDEMAS и isNew==true, то создается новый удаленный бизнес-объект, не привязанный к БД</param>
        /// <param name="apartment">Апартамент, в котором создается бизнес-объект</param>
        /// <returns>Бизнес-объект AKUZ.CDA_VIMIS_TYPES_EDEMAS</returns> 
        public static CDA_VIMIS_TYPES_EDEMAS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_TYPES_EDEMAS)CDA_VIMIS_TYPES_EDEMAS.GetInstance(_Entity, isNew);
            else
                return (CDA_VIMIS_TYPES_EDEMAS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Фабричный метод получения именованной вьюшки - удаленного бизнес-объекта по его ID и APARTMENT
        /// для удаленного объекта AKUZ.CDA_VIMIS_TYPES_EDEMAS
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа вида AKUZ.CDA_VIMIS_TYPES_EDEMAS</param>
        /// <param name="apartment">Апартамент, в котором создается удаленный объект вида AKUZ.CDA_VIMIS_TYPES_EDEMAS</param>
        /// <returns>Бизнес-объект вида AKUZ.CDA_VIMIS_TYPES_EDEMAS</returns> 
        public static CDA_VIMIS_TYPES_EDEMAS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_TYPES_EDEMAS)CDA_VIMIS_TYPES_EDEMAS.GetInstance(_Entity, primaryKey);
            else
                return (CDA_VIMIS_TYPES_EDEMAS)apartment.GetInstance(_Entity, primaryKey);
        }

        // ПОЛЯ ВЫРАЖЕНИЙ

        /// <summary>
        /// Шаг выражения "CdaVimisTypesEdemasID": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TYPES_EDEMAS
        /// </summary>
        public readonly static StepString siaCdaVimisTypesEdemasID = new StepString(aCdaVimisTypesEdemasID);

        /// <summary>
        /// Шаг выражения "VimisConsultationProtocolCustom": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TYPES_EDEMAS
        /// </summary>
        public readonly static StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);

        /// <summary>
        /// Шаг выражения "EhrRusK474KQSJEB": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TYPES_EDEMAS
        /// </summary>
        public readonly static StepString sipEhrRusK474KQSJEB = new StepString(pEhrRusK474KQSJEB);

    }
} // Namespace
