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
    /// Описание языка
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_TONGUE_DESC : AKUZDataObject
    {
        // Строковые константы используются для вычисляемых полей и полей по ссылке (ниже в коде)

        /// <summary>
        /// Наименование свойства, содержащего значение идентификатора записи в БД
        /// </summary>
        public const string aCdaVimisTongueDescID = "CdaVimisTongueDescID";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Протокол проведения осмотра врача-специалиста (кастомная сущность)"
        /// </summary>
        public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Описание языка"
        /// </summary>
        public const string pEhrRusSihg35b0gc = "EhrRusSihg35b0gc";

        /// <summary>
        /// Строковая константа, содержащая наименование описываемого сущностного класса
        /// </summary>
        public const string ObjectDescription = "Описание языка";

        /// <summary>
        /// Строковая константа, содержащая адрес описания сущностного класса в БД
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_TONGUE_DESC";

        //----------------------------------------------------------------

        public CDA_VIMIS_TONGUE_DESC()
            : base(_Entity)
        {
        }


        /// <summary>
        /// Конструктор для выпускающих классов
        /// </summary>
        /// <param name="DataName">Имя структуры БД (датафейса), на базе которой создается бизнес-объект,
        /// определяет тип создаваемого объекта</param>
        protected CDA_VIMIS_TONGUE_DESC(string DataName)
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
        protected CDA_VIMIS_TONGUE_DESC(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_VIMIS_TONGUE_DESC(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Фабричный метод. Возвращает }дочерний класс, порожденный от класса CDA_VIMIS_TONGUE_DESC,
        /// изнутри класса CDA_VIMIS_TONGUE_DESC
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение ID удаленного бизнес-объекта</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The object is always built as CDA_VIMIS_TONGUE_DESC, so a subclass that leaves this
            // hook alone gets the base type back. The apartment and pkValue given are kept.
            return new CDA_VIMIS_TONGUE_DESC(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод. Возвращает дочерний класс, порожденный от класса CDA_VIMIS_TONGUE_DESC,
        /// изнутри класса CDA_VIMIS_TONGUE_DESC
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName rather than _Entity is passed on, so an instance over a derived data
            // structure produces new objects over that same structure.
            return new CDA_VIMIS_TONGUE_DESC(DataName);
        }

        //----------------------------------------------------------------

        // ПОЛЯ

        /// <summary>
        /// Обертка на поле, содержащее значение идентификатора записи в БД
        /// </summary>
        public GuidField CdaVimisTongueDescID
        {
            // Only the field wrapper is returned. If the entry under aCdaVimisTongueDescID is not
            // a GuidField, the cast throws InvalidCastException.
            get { return (GuidField)Fields[aCdaVimisTongueDescID]; }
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
                // The key string VimisConsultationProtocolCustom is the same one the skin and
                // oedema classes use. It is resolved against this object's own Fields, so it never
                // reaches their entries. A null Value stays null.
                return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value;
            }
            set
            {
                // The assigned protocol goes straight into the field. Nothing checks it against
                // the EhrRusSihg35b0gc reference held by the same object.
                Fields[pVimisConsultationProtocolCustom].Value = value;
            }
        }

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке EHR_RUS_SIHG35B0GC по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public EHR_RUS_SIHG35B0GC EhrRusSihg35b0gc
        {
            get
            {
                // EHR_RUS_SIHG35B0GC comes from EHR.Entities, hence the using directive in this
                // file. A value of another type throws InvalidCastException, and null passes
                // through.
                return (EHR_RUS_SIHG35B0GC)Fields[pEhrRusSihg35b0gc].Value;
            }
            set
            {
                // Assigning replaces only this reference. The protocol link and the identifier are
                // left as they are.
                Fields[pEhrRusSihg35b0gc].Value = value;
            }
        }

        // ФАБРИЧНЫЙ МЕТОД

        /// <summary>
        /// Фабричный метод получения экземпляра бизнес-класса AKUZ.CDA_VIMIS_TONGUE_DESC
        /// </summary>
        /// <param name="isNew">Признак создания бизнес-объекта, если объект удаленный
        /// типа AKUZ.CDA_VIMIS_TONGUE_DESC и isNew==true, то создается новый удаленный бизнес-объект, не привязанный к БД</param>
        /// <param name="apartment">Апартамент, в котором создается бизнес-объект</param>
        /// <returns>Бизнес-объект AKUZ.CDA_VIMIS_TONGUE_DESC</returns> 
        public static CDA_VIMIS_TONGUE_DESC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_TONGUE_DESC)CDA_VIMIS_TONGUE_DESC.GetInstance(_Entity, isNew);
            else
                return (CDA_VIMIS_TONGUE_DESC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Фабричный метод получения именованной вьюшки - удаленного бизнес-объекта по его ID и APARTMENT
        /// для удаленного объекта AKUZ.CDA_VIMIS_TONGUE_DESC
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа вида AKUZ.CDA_VIMIS_TONGUE_DESC</param>
        /// <param name="apartment">Апартамент, в котором создается удаленный объект вида AKUZ.CDA_VIMIS_TONGUE_DESC</param>
        /// <returns>Бизнес-объект вида AKUZ.CDA_VIMIS_TONGUE_DESC</returns> 
        public static CDA_VIMIS_TONGUE_DESC GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_TONGUE_DESC)CDA_VIMIS_TONGUE_DESC.GetInstance(_Entity, primaryKey);
            else
                return (CDA_VIMIS_TONGUE_DESC)apartment.GetInstance(_Entity, primaryKey);
        }

        // ПОЛЯ ВЫРАЖЕНИЙ

        /// <summary>
        /// Шаг выражения "CdaVimisTongueDescID": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TONGUE_DESC
        /// </summary>
        public readonly static StepString siaCdaVimisTongueDescID = new StepString(aCdaVimisTongueDescID);

        /// <summary>
        /// Шаг выражения "VimisConsultationProtocolCustom": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TONGUE_DESC
        /// </summary>
        public readonly static StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);

        /// <summary>
        /// Шаг выражения "EhrRusSihg35b0gc": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TONGUE_DESC
        /// </summary>
        public readonly static StepString sipEhrRusSihg35b0gc = new StepString(pEhrRusSihg35b0gc);

    }
} // Namespace
