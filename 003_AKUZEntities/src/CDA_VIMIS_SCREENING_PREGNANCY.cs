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
    /// Кодирование результатов скрининга риска развития преэклампсии, задержки роста плода, преждевременных родов
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_SCREENING_PREGNANCY : AKUZDataObject
    {
        // Строковые константы используются для вычисляемых полей и полей по ссылке (ниже в коде)

        /// <summary>
        /// Наименование свойства, содержащего значение идентификатора записи в БД
        /// </summary>
        public const string aCdaVimisScreeningPregnancyID = "CdaVimisScreeningPregnancyID";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Результаты скринингов риска пренатальных осложнений"
        /// </summary>
        public const string pCdaVimisResultsPrenatalRisks = "CdaVimisResultsPrenatalRisks";

        /// <summary>
        /// Наименование свойства, содержащего значение  списка "Риск преждевременных родов до 37 недель "
        /// </summary>
        public const string lCdaVimisPregnancyRisk37 = "CdaVimisPregnancyRisk37";

        /// <summary>
        /// Наименование свойства, содержащего значение  списка "Риск преэклампсии/задержки роста плода "
        /// </summary>
        public const string lCdaVimisPregnancyRisk = "CdaVimisPregnancyRisk";

        /// <summary>
        /// Наименование свойства, содержащего значение  списка "Риск преждевременных родов в межпородовой промежуток "
        /// </summary>
        public const string lCdaVimisPregnancyRiskBirth = "CdaVimisPregnancyRiskBirth";

        /// <summary>
        /// Строковая константа, содержащая наименование описываемого сущностного класса
        /// </summary>
        public const string ObjectDescription = "Кодирование результатов скрининга риска развития преэклампсии, задержки роста плода, преждевременных родов";

        /// <summary>
        /// Строковая константа, содержащая адрес описания сущностного класса в БД
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_SCREENING_PREGNANCY";

        //----------------------------------------------------------------

        public CDA_VIMIS_SCREENING_PREGNANCY()
            : base(_Entity)
        {
        }


        /// <summary>
        /// Конструктор для выпускающих классов
        /// </summary>
        /// <param name="DataName">Имя структуры БД (датафейса), на базе которой создается бизнес-объект,
        /// определяет тип создаваемого объекта</param>
        protected CDA_VIMIS_SCREENING_PREGNANCY(string DataName)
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
        protected CDA_VIMIS_SCREENING_PREGNANCY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_VIMIS_SCREENING_PREGNANCY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Фабричный метод. Возвращает }дочерний класс, порожденный от класса CDA_VIMIS_SCREENING_PREGNANCY,
        /// изнутри класса CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение ID удаленного бизнес-объекта</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This hook always builds this exact class, whichever subclass calls it. A subclass
            // that does not override it gets a CDA_VIMIS_SCREENING_PREGNANCY back, not its own
            // type. The od, apartment and pkValue arguments pass through unchanged, so the new
            // object is bound to the same apartment and key as the request.
            return new CDA_VIMIS_SCREENING_PREGNANCY(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод. Возвращает дочерний класс, порожденный от класса CDA_VIMIS_SCREENING_PREGNANCY,
        /// изнутри класса CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName is passed on instead of _Entity. An object created this way keeps the data
            // structure name of the object that made it, so a derived structure does not fall back
            // to AKUZ.CDA_VIMIS_SCREENING_PREGNANCY.
            return new CDA_VIMIS_SCREENING_PREGNANCY(DataName);
        }

        //----------------------------------------------------------------

        // ПОЛЯ

        /// <summary>
        /// Обертка на поле, содержащее значение идентификатора записи в БД
        /// </summary>
        public GuidField CdaVimisScreeningPregnancyID
        {
            // Callers get the field object itself, not its value, and read or write the identifier
            // through that GuidField. If the entry under aCdaVimisScreeningPregnancyID is some
            // other field type, this cast throws InvalidCastException.
            get { return (GuidField)Fields[aCdaVimisScreeningPregnancyID]; }
        }

        // ПОЛЯ ПО СОДЕРЖИМОМУ

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке CDA_VIMIS_RESULTS_PRENATAL_RISKS по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CDA_VIMIS_RESULTS_PRENATAL_RISKS CdaVimisResultsPrenatalRisks
        {
            get
            {
                // The linked object is read through Value. A null Value passes the cast as null,
                // and a value of any other type throws InvalidCastException here.
                return (CDA_VIMIS_RESULTS_PRENATAL_RISKS)Fields[pCdaVimisResultsPrenatalRisks].Value;
            }
            set
            {
                // The setter does no checking of its own. Any conversion or rejection of the
                // assigned object belongs to the field stored under pCdaVimisResultsPrenatalRisks.
                Fields[pCdaVimisResultsPrenatalRisks].Value = value;
            }
        }

        /// <summary>
        /// Обертка на список от AKUZ.CDA_VIMIS_SCREENING_PREGNANCY в AKUZ.CDA_VIMIS_PREGNANCY_RISK
        /// Для получения значения списка по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CDA_VIMIS_PREGNANCY_RISK CdaVimisPregnancyRisk37
        {
            get
            {
                // Risk37, Risk and RiskBirth all hold CDA_VIMIS_PREGNANCY_RISK, so only the key
                // string tells them apart. Pairing a property with the wrong constant still
                // compiles and silently reads another risk list.
                return (CDA_VIMIS_PREGNANCY_RISK)Fields[lCdaVimisPregnancyRisk37].Value;
            }
            set
            {
                // Assigning here replaces only the entry under lCdaVimisPregnancyRisk37. The other
                // two lists of the same type are left as they were.
                Fields[lCdaVimisPregnancyRisk37].Value = value;
            }
        }

        /// <summary>
        /// Обертка на список от AKUZ.CDA_VIMIS_SCREENING_PREGNANCY в AKUZ.CDA_VIMIS_PREGNANCY_RISK
        /// Для получения значения списка по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CDA_VIMIS_PREGNANCY_RISK CdaVimisPregnancyRisk
        {
            get
            {
                // This reads the entry under lCdaVimisPregnancyRisk. A null Value comes back as
                // null, and any other type fails at the cast.
                return (CDA_VIMIS_PREGNANCY_RISK)Fields[lCdaVimisPregnancyRisk].Value;
            }
            set
            {
                // Writes only the pre-eclampsia and growth restriction entry. The two preterm
                // lists share the type but not the key.
                Fields[lCdaVimisPregnancyRisk].Value = value;
            }
        }

        /// <summary>
        /// Обертка на список от AKUZ.CDA_VIMIS_SCREENING_PREGNANCY в AKUZ.CDA_VIMIS_PREGNANCY_RISK
        /// Для получения значения списка по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CDA_VIMIS_PREGNANCY_RISK CdaVimisPregnancyRiskBirth
        {
            get
            {
                // This reads the entry under lCdaVimisPregnancyRiskBirth, with the same null and
                // cast rules as the other two risk lists.
                return (CDA_VIMIS_PREGNANCY_RISK)Fields[lCdaVimisPregnancyRiskBirth].Value;
            }
            set
            {
                // Only this key is written. Swapping it with lCdaVimisPregnancyRisk37 would still
                // compile and would store the inter-birth risk in the wrong list.
                Fields[lCdaVimisPregnancyRiskBirth].Value = value;
            }
        }

        // ФАБРИЧНЫЙ МЕТОД

        /// <summary>
        /// Фабричный метод получения экземпляра бизнес-класса AKUZ.CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        /// <param name="isNew">Признак создания бизнес-объекта, если объект удаленный
        /// типа AKUZ.CDA_VIMIS_SCREENING_PREGNANCY и isNew==true, то создается новый удаленный бизнес-объект, не привязанный к БД</param>
        /// <param name="apartment">Апартамент, в котором создается бизнес-объект</param>
        /// <returns>Бизнес-объект AKUZ.CDA_VIMIS_SCREENING_PREGNANCY</returns> 
        public static CDA_VIMIS_SCREENING_PREGNANCY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_SCREENING_PREGNANCY)CDA_VIMIS_SCREENING_PREGNANCY.GetInstance(_Entity, isNew);
            else
                return (CDA_VIMIS_SCREENING_PREGNANCY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Фабричный метод получения именованной вьюшки - удаленного бизнес-объекта по его ID и APARTMENT
        /// для удаленного объекта AKUZ.CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа вида AKUZ.CDA_VIMIS_SCREENING_PREGNANCY</param>
        /// <param name="apartment">Апартамент, в котором создается удаленный объект вида AKUZ.CDA_VIMIS_SCREENING_PREGNANCY</param>
        /// <returns>Бизнес-объект вида AKUZ.CDA_VIMIS_SCREENING_PREGNANCY</returns> 
        public static CDA_VIMIS_SCREENING_PREGNANCY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_SCREENING_PREGNANCY)CDA_VIMIS_SCREENING_PREGNANCY.GetInstance(_Entity, primaryKey);
            else
                return (CDA_VIMIS_SCREENING_PREGNANCY)apartment.GetInstance(_Entity, primaryKey);
        }

        // ПОЛЯ ВЫРАЖЕНИЙ

        /// <summary>
        /// Шаг выражения "CdaVimisScreeningPregnancyID": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        public readonly static StepString siaCdaVimisScreeningPregnancyID = new StepString(aCdaVimisScreeningPregnancyID);

        /// <summary>
        /// Шаг выражения "CdaVimisResultsPrenatalRisks": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        public readonly static StepString sipCdaVimisResultsPrenatalRisks = new StepString(pCdaVimisResultsPrenatalRisks);

        /// <summary>
        /// Шаг выражения "CdaVimisPregnancyRisk37": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        public readonly static StepString silCdaVimisPregnancyRisk37 = new StepString(lCdaVimisPregnancyRisk37);

        /// <summary>
        /// Шаг выражения "CdaVimisPregnancyRisk": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        public readonly static StepString silCdaVimisPregnancyRisk = new StepString(lCdaVimisPregnancyRisk);

        /// <summary>
        /// Шаг выражения "CdaVimisPregnancyRiskBirth": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SCREENING_PREGNANCY
        /// </summary>
        public readonly static StepString silCdaVimisPregnancyRiskBirth = new StepString(lCdaVimisPregnancyRiskBirth);

    }
} // Namespace
