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
    /// Оценка кожных покровов
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_SKIN_EVALUATION : AKUZDataObject
    {
        // Строковые константы используются для вычисляемых полей и полей по ссылке (ниже в коде)

        /// <summary>
        /// Наименование свойства, содержащего значение идентификатора записи в БД
        /// </summary>
        public const string aCdaVimisSkinEvaluationID = "CdaVimisSkinEvaluationID";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Протокол проведения осмотра врача-специалиста (кастомная сущность)"
        /// </summary>
        public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Описание кожных покровов"
        /// </summary>
        public const string pEhrRusJ7N76L1P3R = "EhrRusJ7N76L1P3R";

        /// <summary>
        /// Строковая константа, содержащая наименование описываемого сущностного класса
        /// </summary>
        public const string ObjectDescription = "Оценка кожных покровов";

        /// <summary>
        /// Строковая константа, содержащая адрес описания сущностного класса в БД
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_SKIN_EVALUATION";

        //----------------------------------------------------------------

        public CDA_VIMIS_SKIN_EVALUATION()
            : base(_Entity)
        {
        }


        /// <summary>
        /// Конструктор для выпускающих классов
        /// </summary>
        /// <param name="DataName">Имя структуры БД (датафейса), на базе которой создается бизнес-объект,
        /// определяет тип создаваемого объекта</param>
        protected CDA_VIMIS_SKIN_EVALUATION(string DataName)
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
        protected CDA_VIMIS_SKIN_EVALUATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_VIMIS_SKIN_EVALUATION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Фабричный метод. Возвращает }дочерний класс, порожденный от класса CDA_VIMIS_SKIN_EVALUATION,
        /// изнутри класса CDA_VIMIS_SKIN_EVALUATION
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение ID удаленного бизнес-объекта</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This always returns CDA_VIMIS_SKIN_EVALUATION, even when a subclass calls it. A
            // derived class must override this hook to get instances of its own type. The
            // apartment and pkValue are handed on unchanged.
            return new CDA_VIMIS_SKIN_EVALUATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод. Возвращает дочерний класс, порожденный от класса CDA_VIMIS_SKIN_EVALUATION,
        /// изнутри класса CDA_VIMIS_SKIN_EVALUATION
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName is reused instead of _Entity, so an object created from an instance over
            // another data structure keeps that structure.
            return new CDA_VIMIS_SKIN_EVALUATION(DataName);
        }

        //----------------------------------------------------------------

        // ПОЛЯ

        /// <summary>
        /// Обертка на поле, содержащее значение идентификатора записи в БД
        /// </summary>
        public GuidField CdaVimisSkinEvaluationID
        {
            // The GuidField object is returned, not the identifier value. An entry of another
            // field type under aCdaVimisSkinEvaluationID makes this cast throw
            // InvalidCastException.
            get { return (GuidField)Fields[aCdaVimisSkinEvaluationID]; }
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
                // The key string VimisConsultationProtocolCustom is also used by
                // CDA_VIMIS_TONGUE_DESC and CDA_VIMIS_TYPES_EDEMAS. Each class looks it up in its
                // own Fields, so the entry read here belongs to this skin evaluation only. A null
                // Value comes back as null.
                return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value;
            }
            set
            {
                // No check happens here. The value goes straight to the field under
                // pVimisConsultationProtocolCustom, and a null is passed on as is.
                Fields[pVimisConsultationProtocolCustom].Value = value;
            }
        }

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке EHR_RUS_J7N76L1P3R по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public EHR_RUS_J7N76L1P3R EhrRusJ7N76L1P3R
        {
            get
            {
                // The target type EHR_RUS_J7N76L1P3R comes from EHR.Entities, which is why that
                // namespace is imported in this file. A null Value passes the cast, and a value of
                // another type throws InvalidCastException.
                return (EHR_RUS_J7N76L1P3R)Fields[pEhrRusJ7N76L1P3R].Value;
            }
            set
            {
                // Assigning replaces only this reference. The protocol link above is separate, and
                // nothing here keeps the two consistent.
                Fields[pEhrRusJ7N76L1P3R].Value = value;
            }
        }

        // ФАБРИЧНЫЙ МЕТОД

        /// <summary>
        /// Фабричный метод получения экземпляра бизнес-класса AKUZ.CDA_VIMIS_SKIN_EVALUATION
        /// </summary>
        /// <param name="isNew">Признак создания бизнес-объекта, если объект удаленный
        /// типа AKUZ.CDA_VIMIS_SKIN_EVALUATION и isNew==true, то создается новый удаленный бизнес-объект, не привязанный к БД</param>
        /// <param name="apartment">Апартамент, в котором создается бизнес-объект</param>
        /// <returns>Бизнес-объект AKUZ.CDA_VIMIS_SKIN_EVALUATION</returns> 
        public static CDA_VIMIS_SKIN_EVALUATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_SKIN_EVALUATION)CDA_VIMIS_SKIN_EVALUATION.GetInstance(_Entity, isNew);
            else
                return (CDA_VIMIS_SKIN_EVALUATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Фабричный метод получения именованной вьюшки - удаленного бизнес-объекта по его ID и APARTMENT
        /// для удаленного объекта AKUZ.CDA_VIMIS_SKIN_EVALUATION
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа вида AKUZ.CDA_VIMIS_SKIN_EVALUATION</param>
        /// <param name="apartment">Апартамент, в котором создается удаленный объект вида AKUZ.CDA_VIMIS_SKIN_EVALUATION</param>
        /// <returns>Бизнес-объект вида AKUZ.CDA_VIMIS_SKIN_EVALUATION</returns> 
        public static CDA_VIMIS_SKIN_EVALUATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_SKIN_EVALUATION)CDA_VIMIS_SKIN_EVALUATION.GetInstance(_Entity, primaryKey);
            else
                return (CDA_VIMIS_SKIN_EVALUATION)apartment.GetInstance(_Entity, primaryKey);
        }

        // ПОЛЯ ВЫРАЖЕНИЙ

        /// <summary>
        /// Шаг выражения "CdaVimisSkinEvaluationID": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SKIN_EVALUATION
        /// </summary>
        public readonly static StepString siaCdaVimisSkinEvaluationID = new StepString(aCdaVimisSkinEvaluationID);

        /// <summary>
        /// Шаг выражения "VimisConsultationProtocolCustom": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SKIN_EVALUATION
        /// </summary>
        public readonly static StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);

        /// <summary>
        /// Шаг выражения "EhrRusJ7N76L1P3R": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SKIN_EVALUATION
        /// </summary>
        public readonly static StepString sipEhrRusJ7N76L1P3R = new StepString(pEhrRusJ7N76L1P3R);

    }
} // Namespace
