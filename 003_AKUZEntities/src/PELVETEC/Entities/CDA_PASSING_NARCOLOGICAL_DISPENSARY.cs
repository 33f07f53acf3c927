using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
    /// <summary>
    /// Справка о прохождении медицинского освидетельствования в наркологическом диспансере
    /// </summary>
    [Serializable]
    public class CDA_PASSING_NARCOLOGICAL_DISPENSARY : CDA_DOCUMENT
    {
        #region Аттрибуты
        /// <summary>
        /// Наименование атрибута: Идентификатор
        /// </summary>
        public const string aCdaPassingNarcologicalDispensaryID = "CdaPassingNarcologicalDispensaryID";
        /// <summary>
        /// Имя Ассоциации: Сведения о карте обращения
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Имя Ассоциации: Секция "Сведения о документе"
        /// </summary>
        public const string lCdaSectionDocinfoWeapon = "CdaSectionDocinfoWeapon";
        /// <summary>
        /// Имя Ассоциации: Секция "Связанные документы"
        /// </summary>
        public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";
        #endregion Аттрибуты

        #region Определения
        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name; a reference typed
        /// as the base class reaches the inherited one instead.
        /// </summary>
        public static readonly new StepString siaCdaPassingNarcologicalDispensaryID = new StepString(aCdaPassingNarcologicalDispensaryID);
        public static readonly StepString sipCardNote = new StepString(pCardNote);
        public static readonly StepString silCdaSectionDocinfoWeapon = new StepString(lCdaSectionDocinfoWeapon);
        public static readonly StepString silCdaSectionLinkdocs = new StepString(lCdaSectionLinkdocs);
        #endregion Определения

        #region Описание объекта
        public const string ObjectDescription = "Справка о прохождении медицинского освидетельствования в наркологическом диспансере";
        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance lookup below; the
        /// casts in the factory methods expect it to resolve to this class.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PASSING_NARCOLOGICAL_DISPENSARY";
        #endregion Описание объекта

        /// <summary>
        /// Статический конструктор
        /// </summary>
        static CDA_PASSING_NARCOLOGICAL_DISPENSARY()
        {
        }

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CDA_PASSING_NARCOLOGICAL_DISPENSARY()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор со связыванием с источником данных
        /// </summary>
        /// <param name="DataName">Описание объекта</param>
        protected CDA_PASSING_NARCOLOGICAL_DISPENSARY(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор со связыванием с источником данных и заполнением полей сущности согласно первичному ключу
        /// </summary>
        /// <param name="od">Декорированное представление об объекте</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ 0-собственный ключ объекта 1 - ключ хранилища 2-номер текущего объекта</param>
        protected CDA_PASSING_NARCOLOGICAL_DISPENSARY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_PASSING_NARCOLOGICAL_DISPENSARY(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region Реализация интерфейса IBaseObjectBuilder
        /// <summary>
        /// Создает заполненный и привязанный к источнику данных объект класса CDA_PASSING_NARCOLOGICAL_DISPENSARY
        /// </summary>
        /// <param name="od">Декорированное представление об объекте</param>
        /// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ 0-собственный ключ объекта 1 - ключ хранилища 2-номер текущего объекта</param>
        /// <returns>Объект класса CDA_PASSING_NARCOLOGICAL_DISPENSARY</returns>
        protected override BaseObject KernelGetObject(
            IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete class, which the casts in GetInstance expect.
            return new CDA_PASSING_NARCOLOGICAL_DISPENSARY(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает сущность класса CDA_PASSING_NARCOLOGICAL_DISPENSARY, не привязанную к источнику данных
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so an unbound copy keeps the entity name it was
            // built with, including one passed to the protected string constructor.
            return new CDA_PASSING_NARCOLOGICAL_DISPENSARY(DataName);
        }
        #endregion Реализация интерфейса IBaseObjectBuilder

        #region Методы доступа к полям и коллекциям сущности
        /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField CdaPassingNarcologicalDispensaryID
        {
            // Fields are looked up by attribute name; the cast throws InvalidCastException if the
            // field under this name is not a GuidField.
            get { return ((GuidField)(Fields[aCdaPassingNarcologicalDispensaryID])); }
        }
        #endregion Методы доступа к полям и коллекциям сущности

        #region Свойства ассоциаци
        /// <summary>
        /// Сведения о карте обращения
        /// </summary>
        public CN_CDA_PASSING_NARCOLOGICAL_DISPENSARY CardNote
        {
            // Returns the associated entity held in the field's Value, not the field itself, and
            // null while no card note is assigned.
            get { return ((CN_CDA_PASSING_NARCOLOGICAL_DISPENSARY)(Fields[pCardNote].Value)); }
            set { Fields[pCardNote].Value = value; }
        }
        /// <summary>
        /// Секция "Сведения о документе"
        /// </summary>
        public CDA_SECTION_DOCINFO_WEAPON CdaSectionDocinfoWeapon
        {
            get { return ((CDA_SECTION_DOCINFO_WEAPON)(Fields[lCdaSectionDocinfoWeapon].Value)); }
            set { Fields[lCdaSectionDocinfoWeapon].Value = value; }
        }
        /// <summary>
        /// Секция "Связанные документы"
        /// </summary>
        public CDA_SECTION_LINKDOCS CdaSectionLinkdocs
        {
            get { return ((CDA_SECTION_LINKDOCS)(Fields[lCdaSectionLinkdocs].Value)); }
            set { Fields[lCdaSectionLinkdocs].Value = value; }
        }
        #endregion Свойства ассоциаци

        #region Методы фабрики
        /// <summary>
        /// Создает и возвращает сущность класса CDA_PASSING_NARCOLOGICAL_DISPENSARY
        /// </summary>
        /// <param name="isNew">
        ///  Задает будет ли возвращаемый объект считаться только что созданным false - 
        /// если мы хотим получить сущность с заполненными полями согласно первичному ключу.
        /// </param>
        /// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PASSING_NARCOLOGICAL_DISPENSARY</returns>
        public static new CDA_PASSING_NARCOLOGICAL_DISPENSARY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the instance comes from the class-level factory; with one, from
            // that apartment. Either way the result is cast to this class, so an entity name
            // mapped to another type throws.
            return apartment == null
                ? (CDA_PASSING_NARCOLOGICAL_DISPENSARY)GetInstance(_Entity, isNew)
                : (CDA_PASSING_NARCOLOGICAL_DISPENSARY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает и возвращает сущность класса CDA_PASSING_NARCOLOGICAL_DISPENSARY
        /// </summary>
        /// <param name="primaryKey">Первичный ключ загружаемой сущности</param>
        /// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PASSING_NARCOLOGICAL_DISPENSARY</returns>
        public static new CDA_PASSING_NARCOLOGICAL_DISPENSARY GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_PASSING_NARCOLOGICAL_DISPENSARY)GetInstance(_Entity, primaryKey)
                : (CDA_PASSING_NARCOLOGICAL_DISPENSARY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Методы фабрики

        #region Реализация интерфейса IValidatable
        /// <summary>
        /// Возвращает атрибуты объекта (при необходимости с учетом ассоциаций), которые необходимо 
        /// загрузить в соответствии с контекстом указанном в параметре context
        /// </summary>
        /// <param name="context">Контекст валидации или отображения</param>
        /// <returns>Динамическая структура, содержащая список имен атрибутов
        /// и пути к ассоциациям, которые необходимы для загрузки</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extra paths are added only for a ValidationContext; display and other contexts get
            // the base set unchanged.
            PathsCollection rc = base.GetRequiredAttributes(context);
            var vctx = context as ValidationContext;
            if(vctx != null)
            {
                // Loads the payment-source association through the card note, because
                // InternalValidate reads CardNote.CdaPaymentSourceInfo as well as both sections
                // below.
                rc.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
                rc.Add(silCdaSectionLinkdocs);
                rc.Add(silCdaSectionDocinfoWeapon);
            }
            return rc;
        }

        /// <summary>
        /// Содержит специфические алгоритмы валидации сущности. 
        /// Обязательно должен быть вызов метода родительского класса. Метод вызывается статическим методом Validate
        /// </summary>
        /// <param name="context">Контекст валидации</param>
        /// <returns>Коллекция ошибок валидации, которую должны вернуть метод InternalValidate</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first; each check below adds its own entry keyed by object and
            // path, so several missing parts are reported in a single pass.
            var rc = base.InternalValidate(context);
            if (GetAttribute(silCdaSectionDocinfoWeapon) == null)
            {
                rc[this, silCdaSectionDocinfoWeapon] = "Секция \"Сведения о документе\" обязательна к заполнению";
            }
            if (GetAttribute(silCdaSectionLinkdocs) == null)
            {
                rc[this, silCdaSectionLinkdocs] = "Секция \"Связанные документы\" обязательна к заполнению";
            }
            // CardNote is dereferenced directly, so this check expects a card note to be present.
            // The error is attached to the card note and its payment-source path, not to this
            // document.
            if (CardNote.CdaPaymentSourceInfo == null)
            {
                rc[CardNote, CARD_NOTE.silCdaPaymentSourceInfo]
                    = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
            }
            return rc;
        }
        #endregion Реализация интерфейса IValidatable

        #region Реализация интерфейса ICommander

        /// <summary>
        /// Добавляет специфические для данного класса команды в набор команд CommandCollection
        /// </summary>
        /// <param name="collection">Набор команд</param>
        /// <param name="bo">Объект</param>
        /// <param name="context">Контекст</param>
        /// <param name="requestType">Тип тиражирования команд</param>
        public override void DefineCommands(CommandCollection collection,
            BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Base DefineCommands is not called, so these three are the commands this override
            // adds: create through the list process, delete from the item menu, and open the form.
            collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName,
                ListCreateProcess.Create(DataName, true, context)),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
            collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName,
                "COMMAND_DELETE", ProcessCommandPurpose.Delete),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            // Opening the form is registered as the object's default command, with the Attribute
            // purpose.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName,
                OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
        #endregion Реализация интерфейса ICommander

        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first read and cached in cdaSectionsPaths; later reads return the same
                // list instance. The order is the document-info section first, then linked
                // documents.
                return cdaSectionsPaths ?? (cdaSectionsPaths = new PathsList
                {
                    silCdaSectionDocinfoWeapon,
                    silCdaSectionLinkdocs,
                });
            }
        }
    }
}
