using System;
using PriteTra.Expression;
using PriteTra.Common;
using System.Runtime.Serialization;

using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Протокол лабораторного исследования в формате CDA
    /// </summary>
    [Serializable()]
    public class CDA_LABORATORY_PROTOCOL : CDA_DOCUMENT
    {

        /// <summary>
        /// Псевдоним атрибута CreateDate
        /// </summary>
        public const string aCreateDate = "CreateDate";

        /// <summary>
        /// Псевдоним атрибута CdaLaboratoryProtocolID
        /// </summary>
        public const string aCdaLaboratoryProtocolID = "CdaLaboratoryProtocolID";

        /// <summary>
        /// Псевдоним ссылки на сущность EVENT_BASE
        /// </summary>
        public const string pEventBase = "EventBase";

        /// <summary>
        /// Псевдоним ссылки на сущность POST
        /// </summary>
        public const string pPost = "Post";

        /// <summary>
        /// Псевдоним ссылки на сущность CDA_DIC_LABORATORY_GRUPPER
        /// </summary>
        public const string pCdaDicLaboratoryGrupper = "CdaDicLaboratoryGrupper";

        /// <summary>
        /// Псевдоним ссылки на сущность LPU_MAIN
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// Псевдоним ссылки на сущность CN_CDA_LABORATORY_PROTOCOL
        /// </summary>
        public const string pCardNote = "CardNote";



        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Протокол лабораторного исследования в формате CDA";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LABORATORY_PROTOCOL";

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CDA_LABORATORY_PROTOCOL() : base(_Entity)
		{
		}

        /// <summary>
        /// Конструктор по имени описания
        /// </summary>
        /// <param name="DataName">Имя описания объекта</param>
        protected CDA_LABORATORY_PROTOCOL(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания или бновления ненового объекта
        /// </summary>
        /// <param name="apartment">Объект контекста</param>
        /// <param name="pkValue">Значение первичного ключа для неновых объектов</param>
		protected CDA_LABORATORY_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
		}

        /// <summary>
        /// Конструктор для создания объекта в ходе десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_LABORATORY_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // it gets plain CDA_LABORATORY_PROTOCOL objects.
            return new CDA_LABORATORY_PROTOCOL(od, apartment, pkValue);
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
            return new CDA_LABORATORY_PROTOCOL(this.DataName);
        }


    /// <summary>
    /// Date. 
    /// </summary>
    public static readonly StepString siaCreateDate = new StepString("CreateDate");

    /// <summary>
    /// Guid. 
    /// </summary>
    public static readonly StepString siaCdaLaboratoryProtocolID = new StepString("CdaLaboratoryProtocolID");


    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipEventBase = new StepString("EventBase");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipPost = new StepString("Post");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipCdaDicLaboratoryGrupper = new StepString("CdaDicLaboratoryGrupper");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipLpuMain = new StepString("LpuMain");

    /// <summary>
    /// Ссылка на сущность 
    /// </summary>
    public static readonly StepString sipCardNote = new StepString("CardNote");




        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.DateTimeField)
        /// </summary>
        public DateTimeField CreateDate { get { return (DateTimeField)Fields[aCreateDate]; } }

        /// <summary>
        /// Описание атрибута сущности typeof(PriteTra.Common.Fields.GuidField)
        /// </summary>
        public GuidField CdaLaboratoryProtocolID { get { return (GuidField)Fields[aCdaLaboratoryProtocolID]; } }


        /// <summary>
        /// Ссылка на сущность EVENT_BASE
        /// </summary>
        public EVENT_BASE EventBase
		{ 
            get { return (EVENT_BASE)( Fields[pEventBase].Value ); }
            set { Fields[pEventBase].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность POST
        /// </summary>
        public POST Post
		{ 
            get { return (POST)( Fields[pPost].Value ); }
            set { Fields[pPost].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность CDA_DIC_LABORATORY_GRUPPER
        /// </summary>
        public CDA_DIC_LABORATORY_GRUPPER CdaDicLaboratoryGrupper
		{ 
            get { return (CDA_DIC_LABORATORY_GRUPPER)( Fields[pCdaDicLaboratoryGrupper].Value ); }
            set { Fields[pCdaDicLaboratoryGrupper].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность LPU_MAIN
        /// </summary>
        public LPU_MAIN LpuMain
		{ 
            // Initialize assigns this field from LocalConfiguration, so a value set before
            // Initialize runs is replaced.
            get { return (LPU_MAIN)( Fields[pLpuMain].Value ); }
            set { Fields[pLpuMain].Value = value; }
        }


        /// <summary>
        /// Ссылка на сущность CN_CDA_LABORATORY_PROTOCOL
        /// </summary>
        public CN_CDA_LABORATORY_PROTOCOL CardNote
		{ 
            get { return (CN_CDA_LABORATORY_PROTOCOL)( Fields[pCardNote].Value ); }
            set { Fields[pCardNote].Value = value; }
        }






        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте), load = true - ленивая загрузка объекта
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_LABORATORY_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A call with no arguments passes isNew = true. A null apartment falls back to the
            // default context in BaseObject.
            if (apartment == null)
            {
                return ((CDA_LABORATORY_PROTOCOL)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_LABORATORY_PROTOCOL)(apartment.GetInstance(_Entity, isNew)));
            }

        }

        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте) по значению первичного ключа (для совместимости с Entitron типизированным кодом)
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_LABORATORY_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // An argument typed bool always binds to the isNew overload, so a key must reach this
            // overload as a non-bool value.
            if (apartment == null)
            {
                return ((CDA_LABORATORY_PROTOCOL)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_LABORATORY_PROTOCOL)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Fills in the facility and the creation date each time Initialize runs.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so the two values set below win over anything the base assigns
            // to the same fields.
            base.Initialize();
            // The facility comes from the local configuration, not from the event or post linked
            // to the protocol.
            LpuMain = LocalConfiguration.LpuMain;
            // The time comes from LocalConfiguration.GetDateTime, and Initialize sets it without
            // checking for an earlier value.
            CreateDate.Value = LocalConfiguration.GetDateTime();
        }


        /// <summary>
        /// The getter always returns a non-null list, even when no section paths have been added.
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
        {
            get
            {
                // The first read creates an empty list and stores it. Later reads return the same
                // instance, so entries added by callers stay on this object.
                if (this.cdaSectionsPaths == null)
                    this.cdaSectionsPaths = new PathsList();
                return this.cdaSectionsPaths;
            }
        }

} // class CDA_LABORATORY_PROTOCOL
} // namespace AKUZ.Entities
