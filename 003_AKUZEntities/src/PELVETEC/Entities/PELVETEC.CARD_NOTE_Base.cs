/*
 * Declares the data shape of the medical-document entity and the attributes it computes on demand.
 * Attribute names live in string constants, and typed properties look each one up in the Fields
 * collection. Static StepString descriptors wrap the same names for fetch paths and validation
 * error keys. The constructors and KernelGetObject overrides let the framework create CARD_NOTE
 * instances, and GetInstance is the public entry for new or loaded records. Initialize supplies
 * defaults, CalculateAttribute derives copy, validity and signature states from child rows, and
 * the enum holder classes plus bit iterators interpret the WhereToSend and VimisProfiles flag
 * values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using VCLib;
using VCLib.Common;
using VCLib.Entities;
using EHR.Entities;


namespace AKUZ.Entities 
{
  /// <summary>
  /// Экземпляр класса <c>CARD_NOTE</c> представляет
  /// сущность фреймворка: <b>Медицинская документация</b>.
  /// </summary>
  [Serializable()]
  public partial class CARD_NOTE : AMBULANCE_CARD_RECORD
  {
        #region Константы
        /// <summary>
        /// Each constant's prefix shows how its attribute is used below: a for ordinary attributes,
        /// ch for choice fields, p for link properties, l for roles and c for child lists. Every
        /// value is used as a key into Fields, so it must match an attribute name in the entity
        /// description exactly.
        /// </summary>
        public const string aReceiver = "Receiver";
        public const string aIssuedReason = "IssuedReason";
        public const string aDocumentNumber = "DocumentNumber";
        public const string aName = "Name";
        public const string aDescr = "Descr";
        public const string aDeleted = "Deleted";
        public const string aSeries = "Series";
        public const string aDocumentKind = "DocumentKind";
        public const string aPluggableAttributes = "PluggableAttributes";
        public const string aEmdrBaseObjectName = "EmdrBaseObjectName";
        public const string aEmdrBaseObjectVersion = "EmdrBaseObjectVersion";
        public const string aEmdrBaseObjectID = "EmdrBaseObjectID";
        public const string aReadyToBeSent = "ReadyToBeSent";
        public const string aIsDelayed = "IsDelayed";
        public const string aErrorDocMessage = "ErrorDocMessage";
        public const string aNeedMoSign = "NeedMoSign";
        public const string aRegistered = "Registered";
        public const string aSystemError = "SystemError";
        public const string aWithError = "WithError";
        /// <summary>
        /// The ch names are read as ChoiceField. DocumentType, WhereToSend and VimisProfiles hold
        /// integers whose values are listed in the nested _DocumentType, _WhereToSend and
        /// _VimisProfiles classes.
        /// </summary>
        public const string chDocumentType = "DocumentType";
        public const string chWhereToSend = "WhereToSend";
        public const string chVimisProfiles = "VimisProfiles";
        /// <summary>
        /// The p names back properties that get and set the linked object directly through the
        /// field's Value, not the field itself.
        /// </summary>
        public const string pHeadOfficePost = "HeadOfficePost";
        public const string pDivision = "Division";
        public const string pAmbulanceCardRecord = "AmbulanceCardRecord";
        public const string pRequestRunType = "RequestRunType";
        public const string pEmdrTemplate = "EmdrTemplate";
        public const string pCardNoteRecipient = "CardNoteRecipient";
        public const string pEmdrDocType = "EmdrDocType";
        public const string pEhrRusBm5l74bot3 = "EhrRusBm5l74bot3";
        /// <summary>
        /// The l names back role properties. Like the p names, they expose the linked object rather
        /// than the field.
        /// </summary>
        public const string lCardNoteFile = "CardNoteFile";
        public const string lOldCardNoteReplace = "OldCardNoteReplace";
        public const string lReplacedCardNote = "ReplacedCardNote";
        public const string lCardNoteDeleted = "CardNoteDeleted";
        public const string lActualRemdEmdrMessage = "ActualRemdEmdrMessage";
        public const string lActualVimisEmdrMessage = "ActualVimisEmdrMessage";
        public const string lActualIemkEmdrMessage = "ActualIemkEmdrMessage";
        public const string lCdaPaymentSourceInfo = "CdaPaymentSourceInfo";
        public const string lCdaRouteInfo = "CdaRouteInfo";
        public const string lCdaDocumentedEventInfo = "CdaDocumentedEventInfo";
        /// <summary>
        /// The c names are read as ChildList collections of dependent rows, returned as the field
        /// object.
        /// </summary>
        public const string cCardNoteCopyss = "CardNoteCopyss";
        public const string cEmdrMessages = "EmdrMessages";
        public const string cCardNoteServices = "CardNoteServices";
        public const string cCardNoteAssociations = "CardNoteAssociations";
        public const string cTargetCardNoteAssociations = "TargetCardNoteAssociations";
        /// <summary>
        /// These six names have no typed property. CalculateAttribute fills their values when the
        /// framework asks for them, and each has a matching sia descriptor further down.
        /// </summary>
        public const string aCopyPresent = "CopyPresent";
        public const string aIsValidForCda = "IsValidForCda";
        public const string aMoSigned = "MoSigned";
        public const string aPersonalSigned = "PersonalSigned";
        public const string aSigned = "Signed";
        public const string aSelfSigned = "SelfSigned";
        /// <summary>
        /// Human-readable entity title, matching the class summary.
        /// </summary>
        public const string ObjectDescription = "Медицинская документация";
        /// <summary>
        /// Entity name used by the public constructor, by both GetInstance overloads and by
        /// GenerateDocNumber. It must equal the registered description name.
        /// </summary>
        public const string _Entity = "AKUZ.CARD_NOTE";
        #endregion

        #region Member fields
        public bool deathRemoved = false;
        #endregion

        #region Constructors
        /// <summary>
        /// The public constructor always binds to the AKUZ.CARD_NOTE description. Derived entities
        /// go through the protected constructors, which take the name or description from the
        /// caller.
        /// </summary>
        public CARD_NOTE(): base(_Entity)
    {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Класс сущности</param>
        protected CARD_NOTE(string DataName) : base(DataName)
    {
    }
    
        /// <summary>
    /// Конструктор 
    /// </summary>
    /// <param name="od">Описание сущности</param>
    /// <param name="apartment">Квартира объекта</param>
    /// <param name="pkValue">Значение первичного ключа</param>
    protected CARD_NOTE(PriteTra.Description.IObjectDescription od, 
      PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

        /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="info">Объект, предназначенный для
    /// сериализации</param>
    /// <param name="context">Контекст потока сериализации и контекст
    /// назначения</param>
    protected CARD_NOTE(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
        #region Factory methods
        /// <summary>
        /// Factory used when an object is built from a description, apartment and key. It always
        /// returns a CARD_NOTE, so an entity class derived from this one has to override it again
        /// to get instances of its own type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, 
      PriteTra.Common.Apartment apartment, object pkValue )
    {
      return new CARD_NOTE( od, apartment, pkValue );
    }

    /// <summary>
    /// This variant creates a blank object with the same DataName as this one rather than _Entity,
    /// so a subclass's entity name carries over.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CARD_NOTE(this.DataName);
    }
    #endregion
    #region Атрибуты
    #region Обычные атрибуты
    /// <summary>
    /// Возвращает атрибут сущности: <b>Получатель</b>.
    /// </summary>
        public PriteTra.Common.Fields.StringField Receiver
        {
            // Each wrapper returns the field object, not its value, so callers read or write
            // .Value on it. The cast throws if the description defines the attribute with a
            // different field type.
            get {return (PriteTra.Common.Fields.StringField)Fields[aReceiver]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Причина запроса</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField IssuedReason
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aIssuedReason]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Номер документа</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField DocumentNumber
        {
            // GenerateDocNumber writes the generated number into this field as text.
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentNumber]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Название</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField Name
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Описание</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField Descr
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aDescr]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Удален</b>.
        /// </summary>
        public PriteTra.Common.Fields.BoolField Deleted
        {
            // Initialize sets this flag and ReadyToBeSent, IsDelayed, Registered, SystemError and
            // WithError to false.
            get { return (PriteTra.Common.Fields.BoolField)Fields[aDeleted]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Серия</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField Series
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aSeries]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Код документа</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField DocumentKind
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentKind]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Подключаемые аттрибуты</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField PluggableAttributes
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aPluggableAttributes]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Имя базового объекта в ЭМДР</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField EmdrBaseObjectName
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aEmdrBaseObjectName]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Версия базового объекта в ЭМДР</b>.
        /// </summary>
        public PriteTra.Common.Fields.IntField EmdrBaseObjectVersion
        {
            // The only integer attribute of the entity; the cast fails if the attribute is
            // described with another type.
            get { return (PriteTra.Common.Fields.IntField)Fields[aEmdrBaseObjectVersion]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Id базового объекта в ЭМДР</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField EmdrBaseObjectID
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aEmdrBaseObjectID]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Готов к отправке</b>.
        /// </summary>
        public PriteTra.Common.Fields.BoolField ReadyToBeSent
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aReadyToBeSent]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Отложено</b>.
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsDelayed
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsDelayed]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Сообщение об ошибке при проверке документа</b>.
        /// </summary>
        public PriteTra.Common.Fields.StringField ErrorDocMessage
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aErrorDocMessage]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Требуется подпись МО</b>.
        /// </summary>
        public PriteTra.Common.Fields.BoolField NeedMoSign
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aNeedMoSign]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Зарегистрирован</b>.
        /// </summary>
        public PriteTra.Common.Fields.BoolField Registered
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aRegistered]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Содержит системные ошибки</b>.
        /// </summary>
        public PriteTra.Common.Fields.BoolField SystemError
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aSystemError]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Содержит ошибки</b>.
        /// </summary>
        public PriteTra.Common.Fields.BoolField WithError
        {
            // InternalValidate sets this to true whenever validation reports any error. GetStyle
            // reads it to colour the record red unless a replacement exists.
            get { return (PriteTra.Common.Fields.BoolField)Fields[aWithError]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Тип документа</b>.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField DocumentType
        {
            // DocumentType value 0 is the case InternalValidate checks most strictly: new records
            // of that type need both Division and CardNoteFile.
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chDocumentType]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Куда отправлять документ</b>.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField WhereToSend
        {
            // A bit set. According to InternalValidate, bit 1 requests sending to REMD and bit 2
            // to VIMIS. GetWhereToSend lists the bits that are set.
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chWhereToSend]; }
        }

        /// <summary>
        /// Возвращает атрибут сущности: <b>Профили ВИМИС</b>.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField VimisProfiles
        {
            // A bit set over the values in _VimisProfiles, listed by GetVimisProfiles.
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chVimisProfiles]; }
        }
        
        /// <summary>
    /// Возвращает или устанавливает атрибут сущности: <b>Должность главного врача</b>.
    /// </summary>
    public POST HeadOfficePost
    {
      // Link getters cast the field's Value, so an empty link returns null. The setter assigns the
      // object straight into the field.
      get{return (POST)Fields[pHeadOfficePost].Value;}
      set{ Fields[pHeadOfficePost].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает атрибут сущности: <b>Организационная единица</b>.
    /// </summary>
    public DIVISION Division
    {
      get{return (DIVISION)Fields[pDivision].Value;}
      set{ Fields[pDivision].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает атрибут сущности: <b>Карта вызова СМП</b>.
    /// </summary>
    public AMBULANCE_CARD_RECORD AmbulanceCardRecord
    {
      // A link to another AMBULANCE_CARD_RECORD, the same base type this class derives from.
      get{return (AMBULANCE_CARD_RECORD)Fields[pAmbulanceCardRecord].Value;}
      set{ Fields[pAmbulanceCardRecord].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает атрибут сущности: <b>Тип запроса</b>.
    /// </summary>
    public REQUEST_RUN_TYPE RequestRunType
    {
      get{return (REQUEST_RUN_TYPE)Fields[pRequestRunType].Value;}
      set{ Fields[pRequestRunType].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает атрибут сущности: <b>Шаблон ЭМДР</b>.
    /// </summary>
    public EMDR_TEMPLATE EmdrTemplate
    {
      get{return (EMDR_TEMPLATE)Fields[pEmdrTemplate].Value;}
      set{ Fields[pEmdrTemplate].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает атрибут сущности: <b>Получатель документа</b>.
    /// </summary>
    public CARD_NOTE_RECIPIENT CardNoteRecipient
    {
      // When set, InternalValidate fetches and validates the recipient and flags this field if the
      // recipient has any errors.
      get{return (CARD_NOTE_RECIPIENT)Fields[pCardNoteRecipient].Value;}
      set{ Fields[pCardNoteRecipient].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает атрибут сущности: <b>Тип документа ЭМДР</b>.
    /// </summary>
    public EMDR_DOC_TYPE EmdrDocType
    {
      // InternalValidate reads this type's EhrRusS2DLJAP3QT and EhrRusNjatrjirhq links to decide
      // whether REMD or VIMIS sending is allowed. It also reads the PATIENT_INFO of the first link
      // for the SNILS rule.
      get{return (EMDR_DOC_TYPE)Fields[pEmdrDocType].Value;}
      set{ Fields[pEmdrDocType].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает атрибут сущности: <b>Клинический документ</b>.
    /// </summary>
    public EHR.Entities.EHR_RUS_BM5L74BOT3 EhrRusBm5l74bot3
    {
      get{return (EHR.Entities.EHR_RUS_BM5L74BOT3)Fields[pEhrRusBm5l74bot3].Value;}
      set{ Fields[pEhrRusBm5l74bot3].Value = value; }
    }

    #endregion
    #region Роли
    /// <summary>
    /// Возвращает или устанавливает роль клиента: <b>Тело документа</b>.
    /// </summary>
    public CARD_NOTE_FILE CardNoteFile
    {
      // The file whose CardNoteSignatures feed the signature attributes in CalculateAttribute.
      // When it is null, those attributes report false, except SelfSigned and PersonalSigned,
      // which have their own cases.
      get{return (CARD_NOTE_FILE)Fields[lCardNoteFile].Value;}
      set{ Fields[lCardNoteFile].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает роль клиента: <b>Исходный документ замены</b>.
    /// </summary>
    public CARD_NOTE_REPLACE OldCardNoteReplace
    {
      get{return (CARD_NOTE_REPLACE)Fields[lOldCardNoteReplace].Value;}
      set{ Fields[lOldCardNoteReplace].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает роль: <b>Документ-источник замены</b>.
    /// </summary>
    public CARD_NOTE_REPLACE ReplacedCardNote
    {
      // When set, GetStyle colours the record green, ahead of the red error colour.
      get{return (CARD_NOTE_REPLACE)Fields[lReplacedCardNote].Value;}
      set{ Fields[lReplacedCardNote].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает роль: <b>Удаленные экземпляры документов</b>.
    /// </summary>
    public CARD_NOTE_DELETED CardNoteDeleted
    {
      get{return (CARD_NOTE_DELETED)Fields[lCardNoteDeleted].Value;}
      set{ Fields[lCardNoteDeleted].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает роль клиента: <b>Актуальное сообщение REMD</b>.
    /// </summary>
    public EMDR_MESSAGE ActualRemdEmdrMessage
    {
      get{return (EMDR_MESSAGE)Fields[lActualRemdEmdrMessage].Value;}
      set{ Fields[lActualRemdEmdrMessage].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает роль: <b>Актуальное VIMIS сообщения</b>.
    /// </summary>
    public EMDR_MESSAGE ActualVimisEmdrMessage
    {
      get{return (EMDR_MESSAGE)Fields[lActualVimisEmdrMessage].Value;}
      set{ Fields[lActualVimisEmdrMessage].Value = value; }
    }

    /// <summary>
    /// Возвращает или устанавливает роль: <b>Актуальное IEMK сообщения</b>.
    /// </summary>
    public EMDR_MESSAGE ActualIemkEmdrMessage
    {
      get{return (EMDR_MESSAGE)Fields[lActualIemkEmdrMessage].Value;}
      set{ Fields[lActualIemkEmdrMessage].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает роль клиента: <b>Информация об источнике оплаты</b>.
    /// </summary>
    public CDA_PAYMENT_SOURCE_INFO CdaPaymentSourceInfo
    {
      // The three CDA info roles are validated in InternalValidate whenever they are set. Their
      // own required attributes are fetched through nested paths in GetRequiredAttributes.
      get{return (CDA_PAYMENT_SOURCE_INFO)Fields[lCdaPaymentSourceInfo].Value;}
      set{ Fields[lCdaPaymentSourceInfo].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает роль клиента: <b>Информация о заболевании и медицинском мероприятии</b>.
    /// </summary>
    public CDA_ROUTE_INFO CdaRouteInfo
    {
      get{return (CDA_ROUTE_INFO)Fields[lCdaRouteInfo].Value;}
      set{ Fields[lCdaRouteInfo].Value = value; }
    }

    
    /// <summary>
    /// Возвращает или устанавливает роль клиента: <b>Информация о документируемом событии</b>.
    /// </summary>
    public CDA_DOCUMENTED_EVENT_INFO CdaDocumentedEventInfo
    {
      get{return (CDA_DOCUMENTED_EVENT_INFO)Fields[lCdaDocumentedEventInfo].Value;}
      set{ Fields[lCdaDocumentedEventInfo].Value = value; }
    }

    #endregion
    #region Children
    /// <summary>
    /// Возвращает список дочерних сущностей документа: <b>Копии документа</b>.
    /// </summary>
    public PriteTra.Common.Collections.ChildList CardNoteCopyss
    {
      // Child lists come back as the field object itself. CopyPresent checks this one's Count.
      get { return (PriteTra.Common.Collections.ChildList)Fields[cCardNoteCopyss]; }
    }

    
    /// <summary>
    /// Возвращает список дочерних сущностей документа: <b>Сообщения по ЭМДР</b>.
    /// </summary>
    public PriteTra.Common.Collections.ChildList EmdrMessages
    {
      get { return (PriteTra.Common.Collections.ChildList)Fields[cEmdrMessages]; }
    }

    
    /// <summary>
    /// Возвращает список дочерних сущностей документа: <b>Медицинские услуги карты вызова СМП</b>.
    /// </summary>
    public PriteTra.Common.Collections.ChildList CardNoteServices
    {
      get { return (PriteTra.Common.Collections.ChildList)Fields[cCardNoteServices]; }
    }

    
    /// <summary>
    /// Возвращает список дочерних сущностей документа: <b>Ассоциации на документ</b>.
    /// </summary>
    public PriteTra.Common.Collections.ChildList CardNoteAssociations
    {
      get { return (PriteTra.Common.Collections.ChildList)Fields[cCardNoteAssociations]; }
    }

    
    /// <summary>
    /// Возвращает список дочерних сущностей документа: <b>Ассоциации для документов</b>.
    /// </summary>
    public PriteTra.Common.Collections.ChildList TargetCardNoteAssociations
    {
      get { return (PriteTra.Common.Collections.ChildList)Fields[cTargetCardNoteAssociations]; }
    }

    #endregion
    #region Описатели атрибутов
    /// <summary>
    /// Static path steps built from the constants above. They name attributes in fetch paths and
    /// serve as keys for validation errors, as in innerError[this, sipDivision].
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaReceiver = new PriteTra.Expression.StepString(aReceiver);
    public static readonly PriteTra.Expression.StepString siaIssuedReason = new PriteTra.Expression.StepString(aIssuedReason);
    public static readonly PriteTra.Expression.StepString siaDocumentNumber = new PriteTra.Expression.StepString(aDocumentNumber);
    public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);
    public static readonly PriteTra.Expression.StepString siaDescr = new PriteTra.Expression.StepString(aDescr);
    public static readonly PriteTra.Expression.StepString siaDeleted = new PriteTra.Expression.StepString(aDeleted);
    public static readonly PriteTra.Expression.StepString siaSeries = new PriteTra.Expression.StepString(aSeries);
    public static readonly PriteTra.Expression.StepString siaDocumentKind = new PriteTra.Expression.StepString(aDocumentKind);
    public static readonly PriteTra.Expression.StepString siaPluggableAttributes = new PriteTra.Expression.StepString(aPluggableAttributes);
    public static readonly PriteTra.Expression.StepString siaEmdrBaseObjectName = new PriteTra.Expression.StepString(aEmdrBaseObjectName);
    public static readonly PriteTra.Expression.StepString siaEmdrBaseObjectVersion = new PriteTra.Expression.StepString(aEmdrBaseObjectVersion);
    public static readonly PriteTra.Expression.StepString siaEmdrBaseObjectID = new PriteTra.Expression.StepString(aEmdrBaseObjectID);
    public static readonly PriteTra.Expression.StepString siaReadyToBeSent = new PriteTra.Expression.StepString(aReadyToBeSent);
    public static readonly PriteTra.Expression.StepString siaIsDelayed = new PriteTra.Expression.StepString(aIsDelayed);
    public static readonly PriteTra.Expression.StepString siaErrorDocMessage = new PriteTra.Expression.StepString(aErrorDocMessage);
    public static readonly PriteTra.Expression.StepString siaNeedMoSign = new PriteTra.Expression.StepString(aNeedMoSign);
    public static readonly PriteTra.Expression.StepString siaRegistered = new PriteTra.Expression.StepString(aRegistered);
    public static readonly PriteTra.Expression.StepString siaSystemError = new PriteTra.Expression.StepString(aSystemError);
    public static readonly PriteTra.Expression.StepString siaWithError = new PriteTra.Expression.StepString(aWithError);
    public static readonly PriteTra.Expression.StepString sichDocumentType = new PriteTra.Expression.StepString(chDocumentType);
    public static readonly PriteTra.Expression.StepString sichWhereToSend = new PriteTra.Expression.StepString(chWhereToSend);
    public static readonly PriteTra.Expression.StepString sichVimisProfiles = new PriteTra.Expression.StepString(chVimisProfiles);
    public static readonly PriteTra.Expression.StepString sipHeadOfficePost = new PriteTra.Expression.StepString(pHeadOfficePost);
    public static readonly PriteTra.Expression.StepString sipDivision = new PriteTra.Expression.StepString(pDivision);
    public static readonly PriteTra.Expression.StepString sipAmbulanceCardRecord = new PriteTra.Expression.StepString(pAmbulanceCardRecord);
    public static readonly PriteTra.Expression.StepString sipRequestRunType = new PriteTra.Expression.StepString(pRequestRunType);
    public static readonly PriteTra.Expression.StepString sipEmdrTemplate = new PriteTra.Expression.StepString(pEmdrTemplate);
    public static readonly PriteTra.Expression.StepString sipCardNoteRecipient = new PriteTra.Expression.StepString(pCardNoteRecipient);
    public static readonly PriteTra.Expression.StepString sipEmdrDocType = new PriteTra.Expression.StepString(pEmdrDocType);
    public static readonly PriteTra.Expression.StepString sipEhrRusBm5l74bot3 = new PriteTra.Expression.StepString(pEhrRusBm5l74bot3);
    public static readonly PriteTra.Expression.StepString silCardNoteFile = new PriteTra.Expression.StepString(lCardNoteFile);
    public static readonly PriteTra.Expression.StepString silOldCardNoteReplace = new PriteTra.Expression.StepString(lOldCardNoteReplace);
    public static readonly PriteTra.Expression.StepString silReplacedCardNote = new PriteTra.Expression.StepString(lReplacedCardNote);
    public static readonly PriteTra.Expression.StepString silCardNoteDeleted = new PriteTra.Expression.StepString(lCardNoteDeleted);
    public static readonly PriteTra.Expression.StepString silActualRemdEmdrMessage = new PriteTra.Expression.StepString(lActualRemdEmdrMessage);
    public static readonly PriteTra.Expression.StepString silActualVimisEmdrMessage = new PriteTra.Expression.StepString(lActualVimisEmdrMessage);
    public static readonly PriteTra.Expression.StepString silActualIemkEmdrMessage = new PriteTra.Expression.StepString(lActualIemkEmdrMessage);
    public static readonly PriteTra.Expression.StepString silCdaPaymentSourceInfo = new PriteTra.Expression.StepString(lCdaPaymentSourceInfo);
    public static readonly PriteTra.Expression.StepString silCdaRouteInfo = new PriteTra.Expression.StepString(lCdaRouteInfo);
    public static readonly PriteTra.Expression.StepString silCdaDocumentedEventInfo = new PriteTra.Expression.StepString(lCdaDocumentedEventInfo);
    public static readonly PriteTra.Expression.StepString sicCardNoteCopyss = new PriteTra.Expression.StepString(cCardNoteCopyss);
    public static readonly PriteTra.Expression.StepString sicEmdrMessages = new PriteTra.Expression.StepString(cEmdrMessages);
    public static readonly PriteTra.Expression.StepString sicCardNoteServices = new PriteTra.Expression.StepString(cCardNoteServices);
    public static readonly PriteTra.Expression.StepString sicCardNoteAssociations = new PriteTra.Expression.StepString(cCardNoteAssociations);
    public static readonly PriteTra.Expression.StepString sicTargetCardNoteAssociations = new PriteTra.Expression.StepString(cTargetCardNoteAssociations);
    #endregion
    #region Вычисляемые
    /// <summary>
    /// Возвращает Атрибут вычисляемый: <b>Есть копия</b>.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaCopyPresent = new PriteTra.Expression.StepString(aCopyPresent);

    /// <summary>
    /// Возвращает Атрибут вычисляемый: <b>Документ валидный</b>.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaIsValidForCda = new PriteTra.Expression.StepString(aIsValidForCda);

    /// <summary>
    /// Возвращает Атрибут вычисляемый: <b>Подписан МО</b>.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMoSigned = new PriteTra.Expression.StepString(aMoSigned);

    /// <summary>
    /// Возвращает Атрибут вычисляемый: <b>Подписан сотрудниками</b>.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPersonalSigned = new PriteTra.Expression.StepString(aPersonalSigned);

    /// <summary>
    /// Возвращает Атрибут вычисляемый: <b>Подписан</b>.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSigned = new PriteTra.Expression.StepString(aSigned);

    /// <summary>
    /// Возвращает Атрибут вычисляемый: <b>Подписан сотрудником</b>.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSelfSigned = new PriteTra.Expression.StepString(aSelfSigned);

    #endregion
    #endregion
    #region Статические методы
    /// <summary>
    /// Функция, создающая новый экземпляр сущности
    /// <b>Медицинская документация</b>.
    /// </summary>
    /// <param name="isNew">Если true, объект создается в состоянии
    /// добавления новой записи с данными по умолчанию.</param>
    /// <param name="apartment">
    /// Квартира, в которой будет расположен объект. Если null, 
    /// объект размещается в текущей квартире.
    /// </param>
    /// <returns>Создаваемый экземпляр</returns>
    public static CARD_NOTE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      // A null apartment places the object in the current apartment through BaseObject. isNew true
      // creates a record in the adding state with default data.
      if (apartment == null)
        return (CARD_NOTE)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CARD_NOTE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Функция, создающая новый экземпляр сущности
    /// <b>Медицинская документация</b>.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ загружаемой записи.</param>
    /// <param name="apartment">
    /// Квартира, в которой будет расположен объект. Если null, 
    /// объект размещается в текущей квартире.
    /// </param>
    /// <returns>Создаваемый экземпляр</returns>
    public static CARD_NOTE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Loads an existing record by primary key. A call with a bool argument binds to the overload
      // above, so a key typed bool at compile time reaches this one only after a cast to object.
      if (apartment == null)
        return (CARD_NOTE)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CARD_NOTE)apartment.GetInstance(_Entity, primaryKey );
    }

    #endregion

    #region Метод Initialize
    /// <summary>
    /// Sets defaults for a new record before calling the base. Because base.Initialize runs last,
    /// any value it assigns to the same fields replaces these.
    /// </summary>
    protected override void Initialize()
    {
      // The default request reason and receiver are the Russian texts for "on request" and
      // "patient".
      IssuedReason.Value = "По требованию";

      Receiver.Value = "Пациент";

      Deleted.Value = false;

      ReadyToBeSent.Value = false;

      IsDelayed.Value = false;

      // Zero means no destination bit is set. GetWhereToSend then yields nothing, and the REMD and
      // VIMIS checks in InternalValidate find no bit to act on.
      WhereToSend.Value = 0;

      // Zero means no VIMIS profile bit is set, so GetVimisProfiles yields nothing.
      VimisProfiles.Value = 0;

      Registered.Value = false;

      SystemError.Value = false;

      WithError.Value = false;

      base.Initialize();
    }
    #endregion

    #region Метод Load
    /// <summary>
    /// base.Load runs first. Only WithError is then marked as read here; every other field keeps
    /// whatever state the base load leaves.
    /// </summary>
    protected override void Load()
    {
      base.Load();

       WithError.WasReaded = true;
    }
    #endregion

    #region CalculateAttribute
    ///<summary> 
    /// Обеспечивает вычисление атрибутов объекта
    ///</summary>
    ///<param name="of">Атрибут</param>
    ///<param name="step">Описатель дополнительного аргумента</param>
    protected override void CalculateAttribute( PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step )
    {
      // Dispatches on the attribute name. Any name not handled here goes to the base
      // implementation at the end.
      if (of.Description.Name == aCopyPresent)
      {
        // True when the copies child list has at least one row.
        of.Value = CardNoteCopyss.Count>0;
      }
      else
      if (of.Description.Name == aIsValidForCda)
      {
        // Loads every attribute validation needs, then validates; the result is true only for zero
        // errors. This replaces FetchAttributes, and through InternalValidate it can set WithError
        // to true as a side effect.
        PriteTra.Expression.PathsCollection paths = this.GetRequiredAttributes(new ValidationContext());
        this.FetchAttributes = paths;
        this.Fetch(false);
        of.Value = (Validate().Count == 0)?true:false;
      }
      else
      if (of.Description.Name == aMoSigned)
      {
        // True as soon as one signature of type 1 is signed. Rows of other types are ignored, and
        // a missing file gives false.
        if (CardNoteFile != null)
        {
          // The scan stops at the first match, so the number of rows after it does not matter.
          var value = false;
          foreach (CARD_NOTE_SIGNATURE row in CardNoteFile.CardNoteSignatures)
          {
            if (row.SignType.Value == 1 && row.Signed.Value)
            {
              value = true;
              break;
            }
          }
          of.Value = value;
        }
        else
          of.Value = false;
      }
      else
      if (of.Description.Name == aPersonalSigned)
      {
        // Counts only type 0 signatures and reports signed/total as text. For example, three such
        // rows with two signed give "2/3", and no such rows give "0/0". Without a file the value
        // is the Russian message for "document not created", so callers must expect a string, not
        // a bool.
        if (CardNoteFile != null)
        {
          int count = 0;
          int total = 0;
          foreach (CARD_NOTE_SIGNATURE row in CardNoteFile.CardNoteSignatures)
          {
            if (row.SignType.Value == 0)
            {
              total++;
              if (row.Signed.Value) count++;
            }
          }
          of.Value = count.ToString() + "/" + total.ToString();
        }
        else
          of.Value = "Документ не создан";
      }
      else
      if (of.Description.Name == aSigned)
      {
        // True when any signature of any type is signed. It is false without a file or when no row
        // is signed.
        if (CardNoteFile != null)
        {
          bool signed = false;
          foreach (CARD_NOTE_SIGNATURE row in this.CardNoteFile.CardNoteSignatures)
          {
            if (row.Signed.Value)
            {
              signed = true;
              break;
            }
          }
          of.Value = signed;
        }
        else
          of.Value = false;
      }
      else
      if (of.Description.Name == aSelfSigned)
      {
        // Starts as true and is cleared in three cases: no parameter, a parameter that evaluates
        // to null, or an unsigned signature the given post is responsible for. With no
        // CardNoteFile the value stays true.
        of.Value = true;
        if (step.ParametersCount > 0)
        {
          // The first step parameter is evaluated against this document to get the post to check.
          // POST.GetInstance then turns that result into a POST for the comparison.
          object post = step.GetParameter(0).Evaluate(this, null);
          if (post != null)
          {
            POST currentPost = POST.GetInstance(post);
            if (CardNoteFile != null)
            foreach (CARD_NOTE_SIGNATURE row in CardNoteFile.CardNoteSignatures)
            {
              // For type 0 rows, an unsigned row whose post equals the given one clears the value
              // and stops the loop. For other rows, an unsigned row for which GetPostSignRole
              // finds a role clears the value, but the loop goes on. That lookup uses the
              // session's current post for type 1, not the parameter. For example, rows (type 0,
              // post P, signed) and (type 1, unsigned, role found) give false for post P.
              if (row.SignType.Value == 0)
              {
                if (BaseObject.Equals(row.Post, currentPost) && !row.Signed.Value)
                {
                  of.Value = false;
                  break;
                }
              }
              else
                if (!row.Signed.Value && GetPostSignRole(row) != null)
                  of.Value = false;
            }
          }
          else
            of.Value = false;
        }
        else
          of.Value = false;
      }
      else
        base.CalculateAttribute(of, step);
     }

    #endregion

    #region Перечисления

    #region Тип документа
    /// <summary>
    /// Значения перечисления.
    /// </summary>
    public static class _DocumentType
    {
      /// <summary>
      /// Integer values of DocumentType. Only 0 gets special handling in the validation rules.
      /// </summary>
      public const int _0 = 0;
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
    }
    #endregion Тип документа

    #region Куда отправлять документ
    /// <summary>
    /// Значения перечисления.
    /// </summary>
    public static class _WhereToSend
    {
      /// <summary>
      /// Single-bit values that combine in WhereToSend; 3 means both 1 and 2, and 7 means all
      /// three.
      /// </summary>
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _4 = 4;
    }
    #endregion Куда отправлять документ

    #region Профили ВИМИС
    /// <summary>
    /// Значения перечисления.
    /// </summary>
    public static class _VimisProfiles
    {
      /// <summary>
      /// Single-bit values that combine in VimisProfiles; for example, 9 means 1 and 8.
      /// </summary>
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _4 = 4;
      public const int _8 = 8;
      public const int _16 = 16;
    }
    #endregion Профили ВИМИС

      #region Итератор GetWhereToSend

    /// <summary>
    /// Перечисляет установленные биты
    /// атрибута <see cref="CARD_NOTE.WhereToSend" />. 
    /// </summary>
    public IEnumerable<int> GetWhereToSend()
    {
        // The iterator body runs lazily on enumeration and reads WhereToSend.Value on each step.
        // Zero yields an empty sequence.
        if (WhereToSend.Value == 0)
            yield break;
        // Finds the index of the highest set bit. For 5, log2 is about 2.32, so bits 0 to 2 are
        // tested: 1 and 4 are yielded and 2 is skipped.
        var maxValue = (int)Math.Floor(Math.Log(WhereToSend.Value, 2));
        for (var i = 0; i <= maxValue; i++)
        {
            // Math.Pow returns a double, which is cast back to an exact power of two for the bit
            // test.
            var chosen = (int)Math.Pow(2, i);
            if ((chosen & WhereToSend.Value) == chosen)
                yield return chosen;
        }
    }

    #endregion Итератор GetWhereToSend

    #region Итератор GetVimisProfiles

    /// <summary>
    /// Перечисляет установленные биты
    /// атрибута <see cref="CARD_NOTE.VimisProfiles" />. 
    /// </summary>
    public IEnumerable<int> GetVimisProfiles()
    {
        // Same lazy scheme as GetWhereToSend, applied to VimisProfiles; zero yields nothing.
        if (VimisProfiles.Value == 0)
            yield break;
        // For 24, floor(log2 24) is 4, so bits 0 to 4 are tested and 8 and 16 are returned.
        var maxValue = (int)Math.Floor(Math.Log(VimisProfiles.Value, 2));
        for (var i = 0; i <= maxValue; i++)
        {
            var chosen = (int)Math.Pow(2, i);
            if ((chosen & VimisProfiles.Value) == chosen)
                yield return chosen;
        }
    }

    #endregion Итератор GetVimisProfiles
    #endregion Перечисления
    
   }
}
