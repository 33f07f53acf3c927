using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность настройки пакетного формирования документов
    /// </summary>
    [Serializable]
    public class DOCUMENT_PACKET_CREATION : AKUZDataObject
    {

        /// <summary>
        /// Имя атрибута ключа
        /// </summary>
        public const string aDocumentPacketCreationID = "DocumentPacketCreationID";
        /// <summary>
        /// Имя атрибута Условие
        /// </summary>
        public const string aCondition = "Condition";
        /// <summary>
        /// Имя атрибута Активен
        /// </summary>
        public const string aIsActive = "IsActive";
        /// <summary>
        /// Имя атрибута Путь к папке, куда необходимо сохранить распакованные файлы
        /// </summary>
        public const string aPathToPost = "PathToPost";
        /// <summary>
        /// Имя атрибута Путь к папке, два уровня выше которой необходимо найти файлы, чтобы сформировать документы.
        /// </summary>
        public const string aPathToDivision = "PathToDivision";
        /// <summary>
        /// Имя указателя EmdrTemplate
        /// </summary>
        public const string pEmdrTemplate = "EmdrTemplate";

        /// <summary>
        /// Описание типа связи
        /// </summary>
        public const string ObjectDescription = "Сущность настройки пакетного формирования документов";
        /// <summary>
        /// Тип сущности "DOCUMENT_PACKET_CREATION"
        /// </summary>
        public const string _Entity = "AKUZ.DOCUMENT_PACKET_CREATION";
        /// <summary>
        /// Конструктор
        /// </summary>
        public DOCUMENT_PACKET_CREATION()
            : base(_Entity) { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected DOCUMENT_PACKET_CREATION(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор объекта. Должен вызываться при создании объектов из метаданных.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected DOCUMENT_PACKET_CREATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Контекст</param>
        protected DOCUMENT_PACKET_CREATION(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Objects built from metadata are created here, so this must construct this class and
            // not the base. The casts in GetInstance throw InvalidCastException whenever the
            // object made for _Entity is of another type.
            return new DOCUMENT_PACKET_CREATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // This reuses the current object's DataName rather than _Entity. The result is always
            // exactly this class, so a subclass must override this method too.
            return new DOCUMENT_PACKET_CREATION(DataName);
        }

        #region Attributes

        #region DocumentPacketCreationID
        /// <summary>
        /// Ключ
        /// </summary>
        public GuidField DocumentPacketCreationID
        {
            // Returns the field wrapper, not the Guid, so callers read and write through its
            // Value. The cast throws InvalidCastException if this name is registered with another
            // field type.
            get { return (GuidField)Fields[aDocumentPacketCreationID]; }
        }
        #endregion
        #region Condition
        /// <summary>
        /// Условие
        /// </summary>
        public StringField Condition
        {
            // The condition is kept as plain text; nothing in this class parses or checks it.
            get { return (StringField)Fields[aCondition]; }
        }
        #endregion
        #region IsActive
        /// <summary>
        /// Активен
        /// </summary>
        public BoolField IsActive
        {
            // Attribute properties have no setter. Changes go through the field's Value, unlike
            // the pointer below, which is assigned directly.
            get { return (BoolField)Fields[aIsActive]; }
        }
        #endregion
		#region PathToPost
        /// <summary>
        /// Путь к папке, куда необходимо сохранить распакованные файлы
        /// </summary>
        public StringField PathToPost
        {
            get { return (StringField)Fields[aPathToPost]; }
        }
        #endregion
        #region PathToDivision
        /// <summary>
        /// Путь к папке, два уровня выше которой необходимо найти файлы, чтобы сформировать документы.
        /// </summary>
        public StringField PathToDivision
        {
            // The constant name must match the stored attribute name exactly; renaming only one
            // side breaks the lookup in Fields.
            get { return (StringField)Fields[aPathToDivision]; }
        }
        #endregion
        #endregion

        #region Pointers

        #region EmdrTemplate
        /// <summary>
        /// EMDR_TEMPLATE - Указатель на документ верхнего уровня
        /// </summary>
        public EMDR_TEMPLATE EmdrTemplate
        {
            // Casting a null Value gives null, so an empty link reads as null. A Value of any
            // other type throws InvalidCastException.
            get { return (EMDR_TEMPLATE)Fields[pEmdrTemplate].Value; }
            // The entity object itself goes into the field's Value, and the getter casts it back
            // to EMDR_TEMPLATE.
            set { Fields[pEmdrTemplate].Value = value; }
        }
        #endregion

        #endregion

        #region Code
        #region GetInstance

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="isNew">Метка, указывающая на то, нужно ли создавать новый объект.
        /// Если true, то объект не извлекается из удаленного хранилища, а создается новый.
        /// Значение по умолчанию - true;
        /// </param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static DOCUMENT_PACKET_CREATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the shared static lookup is used; otherwise the object comes from
            // that apartment. A call with no arguments binds here with isNew true, and a bool
            // literal always binds here, never to the key overload.
            return apartment == null ?
                (DOCUMENT_PACKET_CREATION)GetInstance(_Entity, isNew) : (DOCUMENT_PACKET_CREATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static DOCUMENT_PACKET_CREATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Any key whose static type is not bool binds here, including an object variable that
            // holds a boxed bool.
            return apartment == null ?
                (DOCUMENT_PACKET_CREATION)GetInstance(_Entity, primaryKey) : (DOCUMENT_PACKET_CREATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region StepAttributes

        #region siaDocumentPacketCreationID
        /// <summary>
        /// Атрибут DocumentPacketCreationID
        /// </summary>
        public static readonly StepString siaDocumentPacketCreationID = new StepString(aDocumentPacketCreationID);
        #endregion
        #region siaCondition
        /// <summary>
        /// Атрибут Condition
        /// </summary>
        public static readonly StepString siaCondition = new StepString(aCondition);
        #endregion
        #region siaIsActive
        /// <summary>
        /// Атрибут IsActive
        /// </summary>
        public static readonly StepString siaIsActive = new StepString(aIsActive);
        #endregion
		#region siaPathToPost
        /// <summary>
        /// Атрибут PathToPost
        /// </summary>
        public static readonly StepString siaPathToPost = new StepString(aPathToPost);
        #endregion
        #region siaPathToDivision
        /// <summary>
        /// Атрибут PathToDivision
        /// </summary>
        public static readonly StepString siaPathToDivision = new StepString(aPathToDivision);
        #endregion
        #endregion

        #region StepPointers

        #region sipEmdrTemplate
        /// <summary>
        /// Указатель на сущность EMDR_TEMPLATE
        /// </summary>
        public static readonly StepString sipEmdrTemplate = new StepString(pEmdrTemplate);
        #endregion
        #endregion

    }
}
