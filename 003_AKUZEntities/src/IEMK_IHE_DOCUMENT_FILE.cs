namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using Fields = PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Description;

    using VCLib.Entities;

    #region IEMK_IHE_DOCUMENT_FILE

    /// <summary>
    /// Serializable because the base type is serialized; the protected deserialization constructor
    /// must stay for this to work.
    /// </summary>
    [Serializable]
    public class IEMK_IHE_DOCUMENT_FILE : FILE
    {
        #region publics

        #region public psdnims

        /// <summary>Zipped</summary>
        public const string aZipped = "Zipped";

        /// <summary>IemkIheDocumentEvent</summary>
        public const string pIemkIheDocumentEvent = "IemkIheDocumentEvent";

        #endregion public psdnims

        #region public steps

        /// <summary>Шаг выражения для Zipped</summary>
        public static readonly StepString siaZipped = new StepString("Zipped");

        /// <summary>Шаг выражения для IemkIheDocumentEvent</summary>
        public static readonly StepString sipIemkIheDocumentEvent = new StepString("IemkIheDocumentEvent");

        #endregion public steps

        #region public names

        /// <summary>Описание объекта из распределённой базы</summary>
        public const string ObjectDescription = "Файл документа ИЭМК из пакетной отправки";

        /// <summary>Описание класса объекта сущности</summary>
        public const string _Entity = "AKUZ.IEMK_IHE_DOCUMENT_FILE";

        #endregion public names

        #region public constructors

        /// <summary>Конструктор без параметров</summary>
        public IEMK_IHE_DOCUMENT_FILE() : base(_Entity) {}

        #endregion public constructors

        #endregion publics

        #region protecteds

        #region protected constructors

        /// <summary>Конструктор шаблона сущности</summary>
        /// <param name="DataName">Псевдоним права</param>
        protected IEMK_IHE_DOCUMENT_FILE(string DataName) : base(DataName) {}

        /// <summary>Конструктор загрузки из базы</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected IEMK_IHE_DOCUMENT_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>Конструктор десериализации</summary>
        /// <param name="info">The SerializationInfo to populate with data.</param>
        /// <param name="context">The destination for this serialization.</param>
        protected IEMK_IHE_DOCUMENT_FILE(SerializationInfo info, StreamingContext context) : base(info, context) {}

        #endregion protected constructors

        #region protected virtual

        /// <summary>Функция получения экземпляра заполненного шаблона</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Сущность</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
			// Used by the framework to build a loaded instance; returning this type keeps loaded
			// records as IEMK_IHE_DOCUMENT_FILE rather than the base FILE.
			return new IEMK_IHE_DOCUMENT_FILE(od, apartment, pkValue);
        }

        /// <summary>Функция получения экземпляра шаблона</summary>
        /// <returns>Сущность</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the same DataName so a template copy carries the same rights alias as the
            // original.
            return new IEMK_IHE_DOCUMENT_FILE(DataName);
        }

        #endregion protected virtual

        #endregion protecteds

        #region properties
#pragma warning disable 1591

        #region CommonAttribute properties

        /// <summary>Gets признак сжатого содержимого</summary>
        public Fields::BoolField Zipped {
            // The field is looked up by the aZipped name, so that constant must match the field
            // name in the entity description.
            get { return (Fields::BoolField)Fields[aZipped]; }
        }

         #endregion CommonAttribute properties

        #region CommonPointer properties

        /// <summary>Gets Событие отправки документа</summary>
        public IEMK_IHE_DOCUMENT_EVENT IemkIheDocumentEvent 
		{
            // The pointer field holds the owning sending event; the cast fails if the field holds
            // an object of another type.
            get { return (IEMK_IHE_DOCUMENT_EVENT)Fields[pIemkIheDocumentEvent].Value; }
			set { Fields[pIemkIheDocumentEvent].Value = value; }
		}

              #endregion CommonPointer properties
                
#pragma warning restore 1591
	#endregion properties

        #region static

        #region GetInstance

        /// <summary>Функция фабрики для создания сущности</summary>
        /// <param name="isNew">Создать пустой экземпляр</param>
        /// <param name="apartment">Сессия</param>
        /// <returns>Сущность</returns>
        public static IEMK_IHE_DOCUMENT_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// With no session the object comes from the shared BaseObject factory, otherwise from
			// the given session, so the entity is bound to that session's context.
			return apartment == null
				? (IEMK_IHE_DOCUMENT_FILE)BaseObject.GetInstance(_Entity, isNew)
				: (IEMK_IHE_DOCUMENT_FILE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Функция фабрики для загрузки сущности из базы</summary>
        /// <param name="primaryKey">Первичный ключ загружаемого объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <returns>Загруженная сущность</returns>
		public static IEMK_IHE_DOCUMENT_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {
			// Loads by primary key through the same factory choice as the creating overload; the
			// result is cast, so the factory must return this entity type for the key.
			return apartment == null
				? (IEMK_IHE_DOCUMENT_FILE)BaseObject.GetInstance(_Entity, primaryKey)
				: (IEMK_IHE_DOCUMENT_FILE)apartment.GetInstance(_Entity, primaryKey);
		}

        #endregion GetInstance

        #endregion static
		#region BL

        public byte[] GetContent()
        {
            // Reads through the zipped path, which assumes the content was stored compressed;
            // Initialize sets Zipped to true and SetContent always writes zipped, so the two stay
            // consistent only while both paths are kept.
            return base.GetZippedContent();
        }

        public override void SetContent(byte[] content, LexemList parameters = null)
        {
            // Always stores the content compressed regardless of the Zipped flag, so GetContent
            // can unzip it; parameters are passed on unchanged.
            base.SetZippedContent(content, parameters);
        }

        protected override void Initialize()
        {
            base.Initialize();

            // The base initialization runs first so these defaults overwrite whatever it sets,
            // rather than being overwritten by it.
            SaveFileLocation.Value = _SaveFileLocation._1;
            Zipped.Value = true;
            // Default document name given to every new file; callers may replace it after
            // creation.
            Name.Value = "Документ ИЭМК.xml";
        }
		#endregion BL
    }

    #endregion IEMK_IHE_DOCUMENT_FILE
}
