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
    /// Особые указания
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_SPECIAL_INSTRUCTIONS : AKUZDataObject
    {
        // Строковые константы используются для вычисляемых полей и полей по ссылке (ниже в коде)

        /// <summary>
        /// Наименование свойства, содержащего значение идентификатора записи в БД
        /// </summary>
        public const string aCdaVimisSpecialInstructionsID = "CdaVimisSpecialInstructionsID";

        /// <summary>
        /// Наименование свойства, содержащего значение как есть
        /// </summary>
        public const string aSpecialInstructions = "SpecialInstructions";

        /// <summary>
        /// Наименование свойства, содержащего значение  ссылки "Особое указание по применению ЛП"
        /// </summary>
        public const string pCdaVimisInstructionsUseDrug = "CdaVimisInstructionsUseDrug";

        /// <summary>
        /// Строковая константа, содержащая наименование описываемого сущностного класса
        /// </summary>
        public const string ObjectDescription = "Особые указания";

        /// <summary>
        /// Строковая константа, содержащая адрес описания сущностного класса в БД
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS";

        //----------------------------------------------------------------

        public CDA_VIMIS_SPECIAL_INSTRUCTIONS()
            : base(_Entity)
        {
        }


        /// <summary>
        /// Конструктор для выпускающих классов
        /// </summary>
        /// <param name="DataName">Имя структуры БД (датафейса), на базе которой создается бизнес-объект,
        /// определяет тип создаваемого объекта</param>
        protected CDA_VIMIS_SPECIAL_INSTRUCTIONS(string DataName)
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
        protected CDA_VIMIS_SPECIAL_INSTRUCTIONS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_VIMIS_SPECIAL_INSTRUCTIONS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Фабричный метод. Возвращает }дочерний класс, порожденный от класса CDA_VIMIS_SPECIAL_INSTRUCTIONS,
        /// изнутри класса CDA_VIMIS_SPECIAL_INSTRUCTIONS
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение ID удаленного бизнес-объекта</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The new object is always this class, whatever subclass calls the hook, so a derived
            // class has to override it to keep its own type. The od, apartment and key go through
            // untouched.
            return new CDA_VIMIS_SPECIAL_INSTRUCTIONS(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод. Возвращает дочерний класс, порожденный от класса CDA_VIMIS_SPECIAL_INSTRUCTIONS,
        /// изнутри класса CDA_VIMIS_SPECIAL_INSTRUCTIONS
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName is handed on rather than _Entity, so the new object is built over the same
            // data structure as the one that created it.
            return new CDA_VIMIS_SPECIAL_INSTRUCTIONS(DataName);
        }

        //----------------------------------------------------------------

        // ПОЛЯ

        /// <summary>
        /// Обертка на поле, содержащее значение идентификатора записи в БД
        /// </summary>
        public GuidField CdaVimisSpecialInstructionsID
        {
            // This gives back the field wrapper. Reading or changing the identifier goes through
            // the returned GuidField, and an entry of another type under this key makes the cast
            // throw.
            get { return (GuidField)Fields[aCdaVimisSpecialInstructionsID]; }
        }

        /// <summary>
        /// Обертка на поле, содержащее значение как есть
        /// </summary>
        public StringField SpecialInstructions
        {
            // SpecialInstructions is a free StringField stored as is, next to the
            // CdaVimisInstructionsUseDrug reference. The two are separate fields, and nothing in
            // this class keeps the text and the reference in step.
            get { return (StringField)Fields[aSpecialInstructions]; }
        }

        // ПОЛЯ ПО СОДЕРЖИМОМУ

        /// <summary>
        /// Обертка на поле по содержимому
        /// Для получения значения поля по ссылке CDA_VIMIS_INSTRUCTIONS_USE_DRUG по умолчанию требуется присоединение к апартаменту
        /// </summary>
        public CDA_VIMIS_INSTRUCTIONS_USE_DRUG CdaVimisInstructionsUseDrug
        {
            get
            {
                // A null Value comes back as null. A value that is not
                // CDA_VIMIS_INSTRUCTIONS_USE_DRUG throws InvalidCastException at this cast.
                return (CDA_VIMIS_INSTRUCTIONS_USE_DRUG)Fields[pCdaVimisInstructionsUseDrug].Value;
            }
            set
            {
                // No validation happens in the setter. Setting the reference leaves the
                // SpecialInstructions text unchanged.
                Fields[pCdaVimisInstructionsUseDrug].Value = value;
            }
        }

        // ФАБРИЧНЫЙ МЕТОД

        /// <summary>
        /// Фабричный метод получения экземпляра бизнес-класса AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS
        /// </summary>
        /// <param name="isNew">Признак создания бизнес-объекта, если объект удаленный
        /// типа AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS и isNew==true, то создается новый удаленный бизнес-объект, не привязанный к БД</param>
        /// <param name="apartment">Апартамент, в котором создается бизнес-объект</param>
        /// <returns>Бизнес-объект AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS</returns> 
        public static CDA_VIMIS_SPECIAL_INSTRUCTIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_SPECIAL_INSTRUCTIONS)CDA_VIMIS_SPECIAL_INSTRUCTIONS.GetInstance(_Entity, isNew);
            else
                return (CDA_VIMIS_SPECIAL_INSTRUCTIONS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Фабричный метод получения именованной вьюшки - удаленного бизнес-объекта по его ID и APARTMENT
        /// для удаленного объекта AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа вида AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS</param>
        /// <param name="apartment">Апартамент, в котором создается удаленный объект вида AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS</param>
        /// <returns>Бизнес-объект вида AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS</returns> 
        public static CDA_VIMIS_SPECIAL_INSTRUCTIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Результат
            if (apartment == null)
                return (CDA_VIMIS_SPECIAL_INSTRUCTIONS)CDA_VIMIS_SPECIAL_INSTRUCTIONS.GetInstance(_Entity, primaryKey);
            else
                return (CDA_VIMIS_SPECIAL_INSTRUCTIONS)apartment.GetInstance(_Entity, primaryKey);
        }

        // ПОЛЯ ВЫРАЖЕНИЙ

        /// <summary>
        /// Шаг выражения "CdaVimisSpecialInstructionsID": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SPECIAL_INSTRUCTIONS
        /// </summary>
        public readonly static StepString siaCdaVimisSpecialInstructionsID = new StepString(aCdaVimisSpecialInstructionsID);

        /// <summary>
        /// Шаг выражения "SpecialInstructions": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SPECIAL_INSTRUCTIONS
        /// </summary>
        public readonly static StepString siaSpecialInstructions = new StepString(aSpecialInstructions);

        /// <summary>
        /// Шаг выражения "CdaVimisInstructionsUseDrug": Произвольное типо-безопасное выражение, 
        /// ссылающееся на экземпляр бизнес-класса CDA_VIMIS_SPECIAL_INSTRUCTIONS
        /// </summary>
        public readonly static StepString sipCdaVimisInstructionsUseDrug = new StepString(pCdaVimisInstructionsUseDrug);

    }
} // Namespace
