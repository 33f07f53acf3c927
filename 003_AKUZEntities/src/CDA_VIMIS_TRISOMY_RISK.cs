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
    /// Риск трисомии
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_TRISOMY_RISK : AKUZDataObject
    {
        // Строковые константы используются для вычисляемых полей и полей по ссылке (ниже в коде)

        /// <summary>
        /// Наименование свойства, содержащего значение идентификатора записи в БД
        /// </summary>
        public const string aCdaVimisTrisomyRiskID = "CdaVimisTrisomyRiskID";

        /// <summary>
        /// Наименование свойства, содержащего значение Числитель рискового значения кодирования
        /// </summary>
        public const string aNumeratorrValueBase = "NumeratorrValueBase";

        /// <summary>
        /// Наименование свойства, содержащего значение Знаменатель рискового значения кодирования
        /// </summary>
        public const string aDenominatorValueBase = "DenominatorValueBase";

        /// <summary>
        /// Наименование свойства, содержащего значение Числитель результирующего значения
        /// </summary>
        public const string aNumeratorValueResult = "NumeratorValueResult";

        /// <summary>
        /// Наименование свойства, содержащего значение Знаменатель результирующего значения
        /// </summary>
        public const string aDenomeratorValueResult = "DenomeratorValueResult";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Результат кодирования скринингов ассоциированное"
        /// </summary>
        public const string pCdaVimisScreeningCoding = "CdaVimisScreeningCoding";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Риск трисомии по тесту первого триместра"
        /// </summary>
        public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Результат кодирования скрининга для индекса 18"
        /// </summary>
        public const string pCdaVimisScreeningCodingRisk18 = "CdaVimisScreeningCodingRisk18";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Результат кодирования скрининга для индекса 13"
        /// </summary>
        public const string pCdaVimisScreeningCodingRisk13 = "CdaVimisScreeningCodingRisk13";

        /// <summary>
        /// Строковая константа, содержащая наименование описываемого сущностного класса
        /// </summary>
        public const string ObjectDescription = "Риск трисомии";

        /// <summary>
        /// Строковая константа, содержащая адрес описания сущностного класса в БД
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_TRISOMY_RISK";

        //----------------------------------------------------------------

        public CDA_VIMIS_TRISOMY_RISK()
            : base(_Entity)
        {
        }


        /// <summary>
        /// Конструктор для выпускающих классов
        /// </summary>
        /// <param name="DataName">Имя структуры БД (датафейса), на базе которой создается бизнес-объект,
        /// определяет тип создаваемого объекта</param>
        protected CDA_VIMIS_TRISOMY_RISK(string DataName)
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
        protected CDA_VIMIS_TRISOMY_RISK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_VIMIS_TRISOMY_RISK(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Фабричный метод. Возвращает }дочерний класс, порожденный от класса CDA_VIMIS_TRISOMY_RISK,
        /// изнутри класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение ID удаленного бизнес-объекта</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This always creates CDA_VIMIS_TRISOMY_RISK, even for a calling subclass, so a
            // derived class must override the hook to get its own type. The od, apartment and key
            // are forwarded unchanged.
            return new CDA_VIMIS_TRISOMY_RISK(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод. Возвращает дочерний класс, порожденный от класса CDA_VIMIS_TRISOMY_RISK,
        /// изнутри класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName is forwarded instead of _Entity, so an object built over a derived data
            // structure keeps that structure in the objects it creates.
            return new CDA_VIMIS_TRISOMY_RISK(DataName);
        }

        //----------------------------------------------------------------

        // ПОЛЯ

        /// <summary>
        /// Обертка на поле, содержащее значение идентификатора записи в БД
        /// </summary>
        public GuidField CdaVimisTrisomyRiskID
        {
            // The GuidField object is returned, not the identifier value. An entry of another type
            // under aCdaVimisTrisomyRiskID makes this cast throw.
            get { return (GuidField)Fields[aCdaVimisTrisomyRiskID]; }
        }

        /// <summary>
        /// Обертка на поле, содержащее значение Числитель рискового значения кодирования
        /// </summary>
        public IntField NumeratorrValueBase
        {
            // NumeratorrValueBase and DenominatorValueBase hold one risk as two integers. For
            // example, a risk of 1:250 is numerator 1 and denominator 250, which is 0.004 as a
            // fraction. No ratio is formed in this class.
            get { return (IntField)Fields[aNumeratorrValueBase]; }
        }

        /// <summary>
        /// Обертка на поле, содержащее значение Знаменатель рискового значения кодирования
        /// </summary>
        public IntField DenominatorValueBase
        {
            // This gives back only the field object. Nothing here checks that the denominator is
            // nonzero or that it pairs with the numerator above, so any division is done outside
            // this class with the values as stored.
            get { return (IntField)Fields[aDenominatorValueBase]; }
        }

        /// <summary>
        /// Обертка на поле, содержащее значение Числитель результирующего значения
        /// </summary>
        public IntField NumeratorValueResult
        {
            // The result pair is kept apart from the base pair, and both can hold different
            // ratios. If the two integers are divided as int, 1 and 250 give 0, not 0.004.
            get { return (IntField)Fields[aNumeratorValueResult]; }
        }

        /// <summary>
        /// Обертка на поле, содержащее значение Знаменатель результирующего значения
        /// </summary>
        public IntField DenomeratorValueResult
        {
            // DenomeratorValueResult must be read with NumeratorValueResult and not with the base
            // numerator. Mixing the pairs yields a ratio that belongs to neither.
            get { return (IntField)Fields[aDenomeratorValueResult]; }
        }

        // ПОЛЯ ПО СОДЕРЖИМОМУ

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке CDA_VIMIS_SCREENING_CODING по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CDA_VIMIS_SCREENING_CODING CdaVimisScreeningCoding
        {
            get
            {
                // CdaVimisScreeningCoding, CdaVimisScreeningCodingRisk18 and
                // CdaVimisScreeningCodingRisk13 all hold CDA_VIMIS_SCREENING_CODING, and only the
                // key strings tell them apart. A null Value comes back as null.
                return (CDA_VIMIS_SCREENING_CODING)Fields[pCdaVimisScreeningCoding].Value;
            }
            set
            {
                // The setter does no check of its own. Assigning here touches only the associated
                // coding, not the index 18 or 13 entries.
                Fields[pCdaVimisScreeningCoding].Value = value;
            }
        }

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке EHR_RUS_2GLKFS0NQJ по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
        {
            get
            {
                // EHR_RUS_2GLKFS0NQJ comes from EHR.Entities, which is why that namespace is
                // imported. A value of another type throws InvalidCastException at this cast.
                return (EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value;
            }
            set
            {
                // Setting this reference leaves the four integer fields unchanged. Nothing in this
                // class recomputes them from it.
                Fields[pEhrRus2glkfs0nqj].Value = value;
            }
        }

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке CDA_VIMIS_SCREENING_CODING по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CDA_VIMIS_SCREENING_CODING CdaVimisScreeningCodingRisk18
        {
            get
            {
                // This reads the entry under pCdaVimisScreeningCodingRisk18. Pairing this property
                // with the 13 key would still compile and would silently return the other index.
                return (CDA_VIMIS_SCREENING_CODING)Fields[pCdaVimisScreeningCodingRisk18].Value;
            }
            set
            {
                // Only the index 18 entry is written. The value is stored as given, and null is
                // passed on unchanged.
                Fields[pCdaVimisScreeningCodingRisk18].Value = value;
            }
        }

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке CDA_VIMIS_SCREENING_CODING по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CDA_VIMIS_SCREENING_CODING CdaVimisScreeningCodingRisk13
        {
            get
            {
                // This reads the entry under pCdaVimisScreeningCodingRisk13, with the same null
                // and cast rules as the index 18 property.
                return (CDA_VIMIS_SCREENING_CODING)Fields[pCdaVimisScreeningCodingRisk13].Value;
            }
            set
            {
                // Assigning replaces only the index 13 coding. The other two codings of the same
                // type are left as they were.
                Fields[pCdaVimisScreeningCodingRisk13].Value = value;
            }
        }

        // ФАБРИЧНЫЙ МЕТОД

        /// <summary>
        /// Фабричный метод получения экземпляра бизнес-класса AKUZ.CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        /// <param name="isNew">Признак создания бизнес-объекта, если объект удаленный
        /// типа AKUZ.CDA_VIMIS_TRISOMY_RISK и isNew==true, то создается новый удаленный бизнес-объект, не привязанный к БД</param>
        /// <param name="apartment">Апартамент, в котором создается бизнес-объект</param>
        /// <returns>Бизнес-объект AKUZ.CDA_VIMIS_TRISOMY_RISK</returns> 
        public static CDA_VIMIS_TRISOMY_RISK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_TRISOMY_RISK)CDA_VIMIS_TRISOMY_RISK.GetInstance(_Entity, isNew);
            else
                return (CDA_VIMIS_TRISOMY_RISK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Фабричный метод получения именованной вьюшки - удаленного бизнес-объекта по его ID и APARTMENT
        /// для удаленного объекта AKUZ.CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа вида AKUZ.CDA_VIMIS_TRISOMY_RISK</param>
        /// <param name="apartment">Апартамент, в котором создается удаленный объект вида AKUZ.CDA_VIMIS_TRISOMY_RISK</param>
        /// <returns>Бизнес-объект вида AKUZ.CDA_VIMIS_TRISOMY_RISK</returns> 
        public static CDA_VIMIS_TRISOMY_RISK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_TRISOMY_RISK)CDA_VIMIS_TRISOMY_RISK.GetInstance(_Entity, primaryKey);
            else
                return (CDA_VIMIS_TRISOMY_RISK)apartment.GetInstance(_Entity, primaryKey);
        }

        // ПОЛЯ ВЫРАЖЕНИЙ

        /// <summary>
        /// Шаг выражения "CdaVimisTrisomyRiskID": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString siaCdaVimisTrisomyRiskID = new StepString(aCdaVimisTrisomyRiskID);

        /// <summary>
        /// Шаг выражения "NumeratorrValueBase": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString siaNumeratorrValueBase = new StepString(aNumeratorrValueBase);

        /// <summary>
        /// Шаг выражения "DenominatorValueBase": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString siaDenominatorValueBase = new StepString(aDenominatorValueBase);

        /// <summary>
        /// Шаг выражения "NumeratorValueResult": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString siaNumeratorValueResult = new StepString(aNumeratorValueResult);

        /// <summary>
        /// Шаг выражения "DenomeratorValueResult": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString siaDenomeratorValueResult = new StepString(aDenomeratorValueResult);

        /// <summary>
        /// Шаг выражения "CdaVimisScreeningCoding": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString sipCdaVimisScreeningCoding = new StepString(pCdaVimisScreeningCoding);

        /// <summary>
        /// Шаг выражения "EhrRus2glkfs0nqj": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString sipEhrRus2glkfs0nqj = new StepString(pEhrRus2glkfs0nqj);

        /// <summary>
        /// Шаг выражения "CdaVimisScreeningCodingRisk18": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString sipCdaVimisScreeningCodingRisk18 = new StepString(pCdaVimisScreeningCodingRisk18);

        /// <summary>
        /// Шаг выражения "CdaVimisScreeningCodingRisk13": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_TRISOMY_RISK
        /// </summary>
        public readonly static StepString sipCdaVimisScreeningCodingRisk13 = new StepString(pCdaVimisScreeningCodingRisk13);

    }
} // Namespace
