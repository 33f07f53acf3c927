using System;
using PriteTra.Expression;
using PriteTra.Common;
using System.Runtime.Serialization;

using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Лабораторный параметр
    /// </summary>
    [Serializable()]
    public class CDA_DIC_LABORATORY_PARAMETER : CDA_DICTONARY_BASE
    {

        /// <summary>
        /// Псевдоним атрибута Description
        /// </summary>
        public const string aDescription = "Description";

        /// <summary>
        /// Псевдоним атрибута ReferenceValueMax
        /// </summary>
        public const string aReferenceValueMax = "ReferenceValueMax";

        /// <summary>
        /// Псевдоним атрибута ReferenceValueMin
        /// </summary>
        public const string aReferenceValueMin = "ReferenceValueMin";

        /// <summary>
        /// Псевдоним набора значений ResultType
        /// </summary>
        public const string chResultType = "ResultType";

        /// <summary>
        /// Псевдоним ссылки на сущность LABORATORY_TEST
        /// </summary>
        public const string pLaboratoryTest = "LaboratoryTest";

        /// <summary>
        /// Псевдоним ссылки на сущность QUANTITY_MEASURE
        /// </summary>
        public const string pQuantityMeasure = "QuantityMeasure";

        /// <summary>
        /// Псевдоним ссылки на сущность REFFERENCE_DESCRIPTION
        /// </summary>
        public const string pRefferenceDescription = "RefferenceDescription";

        /// <summary>
        /// Псевдоним ссылки на сущность VALUE_MAX_INTERPRETATION
        /// </summary>
        public const string pValueMaxInterpretation = "ValueMaxInterpretation";

        /// <summary>
        /// Псевдоним ссылки на сущность VALUE_MIN_INTERPRETATION
        /// </summary>
        public const string pValueMinInterpretation = "ValueMinInterpretation";

        /// <summary>
        /// Псевдоним коллекции сущности CDA_DIC_LABORATORY_LINKER
        /// </summary>
        public const string cCdaDicLaboratoryLinkers = "CdaDicLaboratoryLinkers";



        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Лабораторный параметр";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DIC_LABORATORY_PARAMETER";

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CDA_DIC_LABORATORY_PARAMETER() : base(_Entity)
		{
		}

        /// <summary>
        /// Конструктор по имени описания
        /// </summary>
        /// <param name="DataName">Имя описания объекта</param>
        protected CDA_DIC_LABORATORY_PARAMETER(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания или бновления ненового объекта
        /// </summary>
        /// <param name="apartment">Объект контекста</param>
        /// <param name="pkValue">Значение первичного ключа для неновых объектов</param>
		protected CDA_DIC_LABORATORY_PARAMETER(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
		}

        /// <summary>
        /// Конструктор для создания объекта в ходе десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_DIC_LABORATORY_PARAMETER(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Метод создания объекта класса.
        /// Необходим для реализации идиомы Virtual Constructor
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Контекст объектов</param>
        /// <param name="pkValue">Первичный ключ, если объект не новый</param>
        /// <returns>Новый объект сущности</returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Overridden so the base factory builds this type; a subclass that does not override
            // it gets plain CDA_DIC_LABORATORY_PARAMETER objects.
            return new CDA_DIC_LABORATORY_PARAMETER(od, apartment, pkValue);
        }

        /// <summary>
        /// Метод создания объекта класса.
        /// Необходим для реализации идиомы Virtual Constructor
        /// </summary>
        /// <returns>Новый объект сущности</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes this.DataName rather than _Entity, so the copy keeps the description name the
            // current object was built with.
            return new CDA_DIC_LABORATORY_PARAMETER(this.DataName);
        }


    /// <summary>
    /// Строка. 
    /// </summary>
    public static readonly StepString siaDescription = new StepString("Description");

    /// <summary>
    /// Число. 
    /// </summary>
    public static readonly StepString siaReferenceValueMax = new StepString("ReferenceValueMax");

    /// <summary>
    /// Число. 
    /// </summary>
    public static readonly StepString siaReferenceValueMin = new StepString("ReferenceValueMin");

    /// <summary>
    /// Перечисление. 
    /// </summary>
    public static readonly StepString sichResultType = new StepString("ResultType");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipLaboratoryTest = new StepString("LaboratoryTest");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipQuantityMeasure = new StepString("QuantityMeasure");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipRefferenceDescription = new StepString("RefferenceDescription");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipValueMaxInterpretation = new StepString("ValueMaxInterpretation");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipValueMinInterpretation = new StepString("ValueMinInterpretation");


    /// <summary>
    /// Колекция сущности тип N 
    /// </summary>
    public static readonly StepString sicCdaDicLaboratoryLinkers = new StepString("CdaDicLaboratoryLinkers");




        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.StringField)
        /// </summary>
        public StringField Description { get { return (StringField)Fields[aDescription]; } }

        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.DecimalField)
        /// </summary>
        public DecimalField ReferenceValueMax { get { return (DecimalField)Fields[aReferenceValueMax]; } }

        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.DecimalField)
        /// </summary>
        public DecimalField ReferenceValueMin { get { return (DecimalField)Fields[aReferenceValueMin]; } }

        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.ChoiceField)
        /// </summary>
        public ChoiceField ResultType { get { return (ChoiceField)Fields[chResultType]; } }


        /// <summary>
        /// Reads and writes the LaboratoryTest field through its alias. The cast throws if the
        /// stored object is of another type, and null passes through as null.
        /// </summary>
        public EHR.Entities.EHR_RUS_TTN3RJ4BCG LaboratoryTest
		{ 
            get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)( Fields[pLaboratoryTest].Value ); }
            set { Fields[pLaboratoryTest].Value = value; }
        }


        /// <summary>
        /// This is the same type as CDA_DIC_LABORATORY_SAMPLE.QuantityMeasure but a separate field,
        /// so setting one leaves the other unchanged.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ QuantityMeasure
		{ 
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)( Fields[pQuantityMeasure].Value ); }
            set { Fields[pQuantityMeasure].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность EHR_RUS_2GLKFS0NQJ
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ RefferenceDescription
		{ 
            // RefferenceDescription, ValueMaxInterpretation and ValueMinInterpretation hold the
            // same type in three separate fields. Each property touches only the field named by
            // its own alias, so swapping the alias constants would silently cross the values.
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)( Fields[pRefferenceDescription].Value ); }
            set { Fields[pRefferenceDescription].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность EHR_RUS_2GLKFS0NQJ
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ ValueMaxInterpretation
		{ 
            // This is set independently of ReferenceValueMax; nothing in this class ties the
            // interpretation to the number.
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)( Fields[pValueMaxInterpretation].Value ); }
            set { Fields[pValueMaxInterpretation].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность EHR_RUS_2GLKFS0NQJ
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ ValueMinInterpretation
		{ 
            // This is set independently of ReferenceValueMin, and the class keeps no ordering
            // between the min and max values.
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)( Fields[pValueMinInterpretation].Value ); }
            set { Fields[pValueMinInterpretation].Value = value; }
        }




        /// <summary>
        /// Коллекция сущности CDA_DIC_LABORATORY_LINKER
        /// </summary>
        public ChildList CdaDicLaboratoryLinkers { get { return (ChildList)Fields[cCdaDicLaboratoryLinkers]; } }


        /// <summary>
        /// Перечисление псевдонимов допустимых значений 
        /// </summary>
        public static class _ResultType
        {
            /// <summary>
            /// These are the allowed values of the ResultType choice, named only by their numbers.
            /// Compare against these constants instead of bare literals.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }


        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте), load = true - ленивая загрузка объекта
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_DIC_LABORATORY_PARAMETER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A call with no arguments passes isNew = true to the chosen context. A null apartment
            // falls back to the default context in BaseObject.
            if (apartment == null)
            {
                return ((CDA_DIC_LABORATORY_PARAMETER)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_DIC_LABORATORY_PARAMETER)(apartment.GetInstance(_Entity, isNew)));
            }

        }

        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте) по значению первичного ключа (для совместимости с Entitron типизированным кодом)
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_DIC_LABORATORY_PARAMETER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // An argument typed bool always binds to the isNew overload, so a key must reach this
            // overload as a non-bool value.
            if (apartment == null)
            {
                return ((CDA_DIC_LABORATORY_PARAMETER)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_DIC_LABORATORY_PARAMETER)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

} // class CDA_DIC_LABORATORY_PARAMETER
} // namespace AKUZ.Entities
