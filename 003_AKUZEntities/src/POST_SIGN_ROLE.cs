namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using VCLib.Entities;
    using PriteTra.Expression;
    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra;

    /// <summary>
    /// Связка должности и роли сотрудника при подписи ЭМД
    /// </summary>
    [Serializable]
    public class POST_SIGN_ROLE : AKUZDataObject 
    {
        /// <summary>
        /// Время обновления
        /// </summary>
        public DateTime? UpdateTime;

        // all properties of this class
        #region Properties

        /// <summary>
        /// Поле: Ключ записи в базе данных
        /// </summary>
        public GuidField PostSignRoleID
        {
            get
            {
                // `as` gives null, not an exception, if the field under aPostSignRoleID is of
                // another type.
                return Fields[aPostSignRoleID]  as GuidField;
            }
        }

        /// <summary>
        /// Поле: Отпечаток закрытого ключа ассоциированного сертификата
        /// </summary>
        public StringField Thumbprint
        {
            get
            {
                // The thumbprint is kept as plain text, and nothing in this class checks its
                // format.
                return Fields[aThumbprint]  as StringField;
            }
        }

        /// <summary>
        /// Поле: Автопроставление подписи
        /// </summary>
        public BoolField AutoSigna
        {
            get
            {
                // Initialize sets this to false, so automatic signing stays off until it is
                // changed.
                return Fields[aAutoSigna]  as BoolField;
            }
        }

        /// <summary>
        /// Указатель на: Роль при формировании ЭМД
        /// </summary>
        /// <remarks>Роль, которую указываем при подписании документа, для данного сочетания должности и сертификата.</remarks>
        public SIGN_ROLE SignRole
        {
            get
            {
                // Direct cast: null comes back as null, and a value of another type throws
                // InvalidCastException.
                return (SIGN_ROLE)Fields[pSignRole].Value;
            }
            set
            {
                Fields[pSignRole].Value = value;
            }
        }

        /// <summary>
        /// Указатель на: Должность
        /// </summary>
        /// <remarks>Должность сотрудника, указанная в МИС</remarks>
        public POST Post
        {
            get
            {
                // Post, SignRole and Thumbprint together form the combination the SignRole remark
                // refers to. Nothing in this class stops the same combination from appearing
                // twice.
                return (POST)Fields[pPost].Value;
            }
            set
            {
                Fields[pPost].Value = value;
            }
        }

        #endregion //Properties

        #region  Constants

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aPostSignRoleID = "PostSignRoleID";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaPostSignRoleID = new StepString(aPostSignRoleID);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aThumbprint = "Thumbprint";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaThumbprint = new StepString(aThumbprint);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aAutoSigna = "AutoSigna";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaAutoSigna = new StepString(aAutoSigna);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string pSignRole = "SignRole";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sipSignRole = new StepString(pSignRole);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sipPost = new StepString(pPost);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Связка должности и роли сотрудника при подписи ЭМД";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.POST_SIGN_ROLE";

        #endregion // Constants

        #region  Constructors

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        public POST_SIGN_ROLE () : base (_Entity)
        {
        }

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        protected POST_SIGN_ROLE (string DataName) : base (DataName)
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected POST_SIGN_ROLE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) 
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected POST_SIGN_ROLE(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <devdoc>
        /// Создание нового экземпляра.
        /// </devdoc>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type, keeping objects made through the kernel compatible with the casts
            // in GetInstance.
            return new POST_SIGN_ROLE (od, apartment, pkValue);
        }

        /// <devdoc>
        /// Создание нового экземпляра класса AKUZ.POST_SIGN_ROLE.
        /// </devdoc>
        protected override BaseObject KernelGetObject ()
        {
            // Uses DataName so a subclass keeps its own entity name.
            return new POST_SIGN_ROLE (DataName);
        }

        #region  Object instantiation

        /// <devdoc>
        /// Создает экземпляр класса AKUZ.POST_SIGN_ROLE.
        /// </devdoc>
        /// <param name="isNew">true - созданный объект будет считаться новым 
        /// (он будет вставлен в базу данных при первом сохранении)
        /// false - объект считается записанным</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный экземпляр класса AKUZ.POST_SIGN_ROLE</returns>
        public new static POST_SIGN_ROLE GetInstance ( bool isNew = true, Apartment apartment = null )
        {
            // With no apartment the static lookup runs; otherwise the given apartment creates the
            // object. The cast fails with InvalidCastException unless _Entity maps to
            // POST_SIGN_ROLE.
            if (apartment == null)
                return (POST_SIGN_ROLE) GetInstance (_Entity, isNew);
            else
                return (POST_SIGN_ROLE) apartment.GetInstance (_Entity, isNew);
        }

        /// <devdoc>
        /// Создает или загружает экземпляр класса AKUZ.POST_SIGN_ROLE.
        /// </devdoc>
        /// <param name="primaryKey">Идентификатор загружаемой записи.</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный, либо загруженный экземпляр класса AKUZ.POST_SIGN_ROLE</returns>
        /// <remarks>Если экземпляр класса AKUZ.POST_SIGN_ROLE загружен в базе данных
        /// ранее, сообщения из класса загружены не будут.</remarks>
        public new static POST_SIGN_ROLE GetInstance ( object primaryKey, Apartment apartment = null )
        {
            // `new` hides the inherited GetInstance, so callers going through AKUZDataObject reach
            // the base method, not this one.
            if (apartment == null)
                return (POST_SIGN_ROLE) GetInstance (_Entity, primaryKey);
            else
                return (POST_SIGN_ROLE) apartment.GetInstance (_Entity, primaryKey);
        }

        #endregion

        #endregion //Contructors
        protected override void Initialize()
        {
            // Base initialisation runs first, so the default below is written after it and wins
            // over anything base.Initialize assigns to AutoSigna.
            base.Initialize();
            // Automatic signing is off until a user or caller turns it on.
            AutoSigna.Value = false;
        }
    }
}
