using System;
using PriteTra.Expression;
using PriteTra.Common;
using System.Runtime.Serialization;

using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Связь образцов для исследования
    /// </summary>
    [Serializable()]
    public class CDA_DIC_LABORATORY_SAMPLE_LINK : AKUZDataObject
    {

        /// <summary>
        /// Псевдоним атрибута CdaDicLaboratorySampleLinkID
        /// </summary>
        public const string aCdaDicLaboratorySampleLinkID = "CdaDicLaboratorySampleLinkID";

        /// <summary>
        /// Псевдоним ссылки на сущность CDA_DIC_LABORATORY_SAMPLE
        /// </summary>
        public const string pUpSample = "UpSample";

        /// <summary>
        /// Псевдоним ссылки на сущность CDA_DIC_LABORATORY_SAMPLE
        /// </summary>
        public const string pInnerSample = "InnerSample";



        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Связь образцов для исследования";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DIC_LABORATORY_SAMPLE_LINK";

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CDA_DIC_LABORATORY_SAMPLE_LINK() : base(_Entity)
		{
		}

        /// <summary>
        /// Конструктор по имени описания
        /// </summary>
        /// <param name="DataName">Имя описания объекта</param>
        protected CDA_DIC_LABORATORY_SAMPLE_LINK(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания или бновления ненового объекта
        /// </summary>
        /// <param name="apartment">Объект контекста</param>
        /// <param name="pkValue">Значение первичного ключа для неновых объектов</param>
		protected CDA_DIC_LABORATORY_SAMPLE_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
		}

        /// <summary>
        /// Конструктор для создания объекта в ходе десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_DIC_LABORATORY_SAMPLE_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // it gets plain CDA_DIC_LABORATORY_SAMPLE_LINK objects.
            return new CDA_DIC_LABORATORY_SAMPLE_LINK(od, apartment, pkValue);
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
            return new CDA_DIC_LABORATORY_SAMPLE_LINK(this.DataName);
        }


    /// <summary>
    /// Guid. 
    /// </summary>
    public static readonly StepString siaCdaDicLaboratorySampleLinkID = new StepString("CdaDicLaboratorySampleLinkID");


    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipUpSample = new StepString("UpSample");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipInnerSample = new StepString("InnerSample");




        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.GuidField)
        /// </summary>
        public GuidField CdaDicLaboratorySampleLinkID { get { return (GuidField)Fields[aCdaDicLaboratorySampleLinkID]; } }




        /// <summary>
        /// Ссылка на сущность CDA_DIC_LABORATORY_SAMPLE
        /// </summary>
        public CDA_DIC_LABORATORY_SAMPLE UpSample
		{ 
            // CDA_DIC_LABORATORY_LINKER follows this side when walking a sample's UpperSamples,
            // then recurses into the UpSample's own UpperSamples. It must be set on every link
            // that the walk reaches.
            get { return (CDA_DIC_LABORATORY_SAMPLE)( Fields[pUpSample].Value ); }
            set { Fields[pUpSample].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность CDA_DIC_LABORATORY_SAMPLE
        /// </summary>
        public CDA_DIC_LABORATORY_SAMPLE InnerSample
		{ 
            // This is the same type as UpSample in a separate field, so swapping the two reverses
            // the link. The name-building walk in CDA_DIC_LABORATORY_LINKER does not read this
            // side.
            get { return (CDA_DIC_LABORATORY_SAMPLE)( Fields[pInnerSample].Value ); }
            set { Fields[pInnerSample].Value = value; }
        }




        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте), load = true - ленивая загрузка объекта
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_DIC_LABORATORY_SAMPLE_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A call with no arguments passes isNew = true. A null apartment falls back to the
            // default context in BaseObject.
            if (apartment == null)
            {
                return ((CDA_DIC_LABORATORY_SAMPLE_LINK)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_DIC_LABORATORY_SAMPLE_LINK)(apartment.GetInstance(_Entity, isNew)));
            }

        }

        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте) по значению первичного ключа (для совместимости с Entitron типизированным кодом)
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_DIC_LABORATORY_SAMPLE_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // An argument typed bool always binds to the isNew overload, so a key must reach this
            // overload as a non-bool value.
            if (apartment == null)
            {
                return ((CDA_DIC_LABORATORY_SAMPLE_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_DIC_LABORATORY_SAMPLE_LINK)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

} // class CDA_DIC_LABORATORY_SAMPLE_LINK
} // namespace AKUZ.Entities
