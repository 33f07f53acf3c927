using System;
using PriteTra.Expression;
using PriteTra.Common;
using System.Runtime.Serialization;

using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Справочник лабораторных образцов
    /// </summary>
    [Serializable()]
    public class CDA_DIC_LABORATORY_SAMPLE : CDA_DICTONARY_BASE
    {

        /// <summary>
        /// Псевдоним атрибута Quantity
        /// </summary>
        public const string aQuantity = "Quantity";

        /// <summary>
        /// Псевдоним атрибута Description
        /// </summary>
        public const string aDescription = "Description";

        /// <summary>
        /// Псевдоним ссылки на сущность SAMPLE_MATERIAL
        /// </summary>
        public const string pSampleMaterial = "SampleMaterial";

        /// <summary>
        /// Псевдоним ссылки на сущность QUANTITY_MEASURE
        /// </summary>
        public const string pQuantityMeasure = "QuantityMeasure";

        /// <summary>
        /// Псевдоним ссылки на сущность MEDICAL_SERVICE
        /// </summary>
        public const string pMedicalService = "MedicalService";

        /// <summary>
        /// Псевдоним коллекции сущности CDA_DIC_LABORATORY_SAMPLE_LINK_UP
        /// </summary>
        public const string cUpperSamples = "UpperSamples";



        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Справочник лабораторных образцов";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DIC_LABORATORY_SAMPLE";

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CDA_DIC_LABORATORY_SAMPLE() : base(_Entity)
		{
		}

        /// <summary>
        /// Конструктор по имени описания
        /// </summary>
        /// <param name="DataName">Имя описания объекта</param>
        protected CDA_DIC_LABORATORY_SAMPLE(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания или бновления ненового объекта
        /// </summary>
        /// <param name="apartment">Объект контекста</param>
        /// <param name="pkValue">Значение первичного ключа для неновых объектов</param>
		protected CDA_DIC_LABORATORY_SAMPLE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
		}

        /// <summary>
        /// Конструктор для создания объекта в ходе десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_DIC_LABORATORY_SAMPLE(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // it gets plain CDA_DIC_LABORATORY_SAMPLE objects.
            return new CDA_DIC_LABORATORY_SAMPLE(od, apartment, pkValue);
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
            return new CDA_DIC_LABORATORY_SAMPLE(this.DataName);
        }


    /// <summary>
    /// Double. 
    /// </summary>
    public static readonly StepString siaQuantity = new StepString("Quantity");

    /// <summary>
    /// Строка. 
    /// </summary>
    public static readonly StepString siaDescription = new StepString("Description");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipSampleMaterial = new StepString("SampleMaterial");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipQuantityMeasure = new StepString("QuantityMeasure");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipMedicalService = new StepString("MedicalService");


    /// <summary>
    /// Колекция сущности тип N 
    /// </summary>
    public static readonly StepString sicUpperSamples = new StepString("UpperSamples");




        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.DecimalField)
        /// </summary>
        public DecimalField Quantity { get { return (DecimalField)Fields[aQuantity]; } }

        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.StringField)
        /// </summary>
        public StringField Description { get { return (StringField)Fields[aDescription]; } }


        /// <summary>
        /// CDA_DIC_LABORATORY_LINKER reads SampleMaterial.NameEHR to build its CustomName, so a
        /// sample used there needs this set or building the name throws.
        /// </summary>
        public EHR.Entities.EHR_RUS_NBPEONSBP4 SampleMaterial
		{ 
            get { return (EHR.Entities.EHR_RUS_NBPEONSBP4)( Fields[pSampleMaterial].Value ); }
            set { Fields[pSampleMaterial].Value = value; }
        }


        /// <summary>
        /// The cast throws if the field holds another type, and null passes through as null.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ QuantityMeasure
		{ 
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)( Fields[pQuantityMeasure].Value ); }
            set { Fields[pQuantityMeasure].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность MEDICAL_SERVICE
        /// </summary>
        public MEDICAL_SERVICE MedicalService
		{ 
            // Only the MedicalService field is written; no other field of the sample changes when
            // this is set.
            get { return (MEDICAL_SERVICE)( Fields[pMedicalService].Value ); }
            set { Fields[pMedicalService].Value = value; }
        }




        /// <summary>
        /// Коллекция сущности CDA_DIC_LABORATORY_SAMPLE_LINK_UP
        /// </summary>
        public ChildList UpperSamples { get { return (ChildList)Fields[cUpperSamples]; } }




        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте), load = true - ленивая загрузка объекта
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_DIC_LABORATORY_SAMPLE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A call with no arguments passes isNew = true. A null apartment falls back to the
            // default context in BaseObject.
            if (apartment == null)
            {
                return ((CDA_DIC_LABORATORY_SAMPLE)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_DIC_LABORATORY_SAMPLE)(apartment.GetInstance(_Entity, isNew)));
            }

        }

        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте) по значению первичного ключа (для совместимости с Entitron типизированным кодом)
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_DIC_LABORATORY_SAMPLE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // An argument typed bool always binds to the isNew overload, so a key must reach this
            // overload as a non-bool value.
            if (apartment == null)
            {
                return ((CDA_DIC_LABORATORY_SAMPLE)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_DIC_LABORATORY_SAMPLE)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

} // class CDA_DIC_LABORATORY_SAMPLE
} // namespace AKUZ.Entities
