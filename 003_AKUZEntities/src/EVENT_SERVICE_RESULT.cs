using System;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
    /// <summary>
    /// Posting of one service delivered within a case. Every field is reached through the string
    /// constants below, so a property, its constant and its step string must all use the same field
    /// name.
    /// </summary>
    [System.Serializable]
    public class EVENT_SERVICE_RESULT : AKUZDataObject
    {
        #region Constants
        /// <summary> Нзвание объекта: 'Проводка услуги'; </summary>
        public new const string ObjectDescription = @"Проводка услуги";
        /// <summary> Метаимя сущности: 'AKUZ.EVENT_SERVICE_RESULT'; </summary>
        public new const string _Entity = "AKUZ.EVENT_SERVICE_RESULT";
        
        #endregion Constants
        
        #region Constructors
        
        /// <summary>Конструктор</summary>
        public EVENT_SERVICE_RESULT()
            : base("AKUZ.EVENT_SERVICE_RESULT") { }
        
        /// <summary> Конструктор для наследников</summary>
        /// <param name="DataName"> Имя сущности объекта</param>
        protected EVENT_SERVICE_RESULT(string DataName) : base(DataName) { }
        
        /// <summary>  Конструктор для наследников</summary>
        protected EVENT_SERVICE_RESULT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        /// <summary>  Конструктор для сериализации</summary>
        protected EVENT_SERVICE_RESULT(SerializationInfo info, StreamingContext context) : base (info, context) {}
        
        /// <summary>
        /// Factory that builds an instance for a given description, apartment and key. A subclass
        /// that does not override it still gets EVENT_SERVICE_RESULT objects, not its own type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new EVENT_SERVICE_RESULT(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes this instance's DataName rather than _Entity, so a copy made from a derived
            // entity keeps that entity's name.
            return new EVENT_SERVICE_RESULT(this.DataName);
        }
        
        #endregion Constructors
        
        #region Public properties
        
        public GuidField EventServiceResultID
        {
            // Direct cast of the field itself, so this throws InvalidCastException if the metadata
            // gives the field another field type.
            get { return (GuidField) this.Fields[aEventServiceResultID];  }
        }
        public DateTimeField CreationDateTime
        {
            get { return (DateTimeField) this.Fields[aCreationDateTime];  }
        }
        public StringField ServiceCode
        {
            get { return (StringField) this.Fields[aServiceCode];  }
        }
        public StringField ServiceName
        {
            get { return (StringField) this.Fields[aServiceName];  }
        }
        public DecimalField Cost
        {
            get { return (DecimalField) this.Fields[aCost];  }
        }
        public DateTimeField Date
        {
            get { return (DateTimeField) this.Fields[aDate];  }
        }
        public StringField Mkb
        {
            get { return (StringField) this.Fields[aMkb];  }
        }
        public StringField Diagnosis
        {
            get { return (StringField) this.Fields[aDiagnosis];  }
        }
        public StringField Comment
        {
            get { return (StringField) this.Fields[aComment];  }
        }
        public IntField ServiceCount
        {
            get { return (IntField) this.Fields[aServiceCount];  }
        }
        public ChoiceField Status
        {
            get { return (ChoiceField) this.Fields[chStatus];  }
        }

        /// <summary>
        /// Reference properties return the related object from the field's Value. An empty
        /// reference comes back as null, because casting null does not throw.
        /// </summary>
        public USERS CreatorUser
        {
            get { return (USERS) this.Fields[pCreatorUser].Value; }
            set { this.Fields[pCreatorUser].Value = value; }
        }

        public POST Post
        {
            get { return (POST) this.Fields[pPost].Value; }
            set { this.Fields[pPost].Value = value; }
        }

        public EVENT_SERVICE EventService
        {
            get { return (EVENT_SERVICE) this.Fields[pEventService].Value; }
            set { this.Fields[pEventService].Value = value; }
        }

        public NORRIRIA_REESTR_ITEM NorririaReestrItem
        {
            get { return (NORRIRIA_REESTR_ITEM) this.Fields[lNorririaReestrItem].Value; }
            set { this.Fields[lNorririaReestrItem].Value = value; }
        }
        #endregion Public properties
        #region Static accessors

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="apartment">Объект Apartment, определенный для создаваемой сущности</param>
        /// <param name="isNew">Вернуть новый пустой объект или объект из кэша</param>
        public static EVENT_SERVICE_RESULT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment the lookup goes through the static BaseObject.GetInstance; with
            // one, the apartment resolves it. A bare GetInstance() call binds to this overload and
            // asks for a new object.
            if (apartment==null)
                return (EVENT_SERVICE_RESULT) BaseObject.GetInstance(_Entity, isNew);
            else
                return (EVENT_SERVICE_RESULT) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="primaryKey">Значение первичного ключа объекта</param>
        public static EVENT_SERVICE_RESULT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the overload above, so a key that is a bool must be cast to
            // object to get here. The cast throws if _Entity resolves to another type, but passes
            // null through.
            if (apartment == null)
                return (EVENT_SERVICE_RESULT) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EVENT_SERVICE_RESULT) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Static accessors
        
        #region Processing instance
        protected override void Initialize()
        {
            base.Initialize();
            // This runs after base.Initialize, so any CreationDateTime the base step sets is
            // replaced by LocalConfiguration.GetDateTime().
            this.CreationDateTime.Value = LocalConfiguration.GetDateTime();
        }
 

        #endregion Processing instance
        
        #region Commands

        /// <summary>Список действий для объекта</summary>
        /// <param name="collection">Коллекция комманд, в которую добавлются комманды</param>
        /// <param name="context">Место отрисовки</param>
        /// <param name="requestType">Из какого вызова идет отображение команд</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {

        }
        #endregion Commands

        #region Description Enumerator Fields
        #region Fields
        /// <summary> Field Название: 'Код идентификатора', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.EventServiceResultID'</summary>
        public const string aEventServiceResultID = "EventServiceResultID";
        /// <summary> Field Название: 'Дата создания', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.CreationDateTime', с типом (PriteTra.Common.Fields.DateTimeField) </summary>
        public const string aCreationDateTime = "CreationDateTime";
        /// <summary> Field Название: 'Код услуги', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.ServiceCode', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aServiceCode = "ServiceCode";
        /// <summary> Field Название: 'Название услуги', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.ServiceName', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aServiceName = "ServiceName";
        /// <summary> Field Название: 'Стоимость услуги', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.Cost', с типом (PriteTra.Common.Fields.DecimalField) </summary>
        public const string aCost = "Cost";
        /// <summary> Field Название: 'Дата проведения', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.Date', с типом (PriteTra.Common.Fields.DateTimeField) </summary>
        public const string aDate = "Date";
        /// <summary> Field Название: 'Код МКБ', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.Mkb', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aMkb = "Mkb";
        /// <summary> Field Название: 'Диагноз при оказании услуги', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.Diagnosis', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aDiagnosis = "Diagnosis";
        /// <summary> Field Название: 'Примечание', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.Comment', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aComment = "Comment";
        /// <summary> Field Название: 'Количество услуг', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.ServiceCount', с типом (PriteTra.Common.Fields.IntField) </summary>
        public const string aServiceCount = "ServiceCount";
        /// <summary> Field Название: 'Статус', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.Status', с типом (PriteTra.Common.Fields.ChoiceField) </summary>
        public const string chStatus = "Status";
        /// <summary> Field Название: 'Ответственный', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.CreatorUser' </summary>
        public const string pCreatorUser = "CreatorUser";
        /// <summary> Field Название: 'Должность', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.Post' </summary>
        public const string pPost = "Post";
        /// <summary> Field Название: 'Проведение услуги в рамках случая', 
        ///  Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.EventService' </summary>
        public const string pEventService = "EventService";
        /// <summary> Field Метаимя: 'AKUZ.EVENT_SERVICE_RESULT.NorririaReestrItem' </summary>
        public const string lNorririaReestrItem = "NorririaReestrItem";
        #endregion Fields

        #region Step strings
        /// <summary>
        /// Each step string repeats its field name as a literal instead of using the constant.
        /// Renaming a field means changing both.
        /// </summary>
        public static readonly StepString siaEventServiceResultID = new StepString("EventServiceResultID");
        public static readonly StepString siaCreationDateTime = new StepString("CreationDateTime");
        public static readonly StepString siaServiceCode = new StepString("ServiceCode");
        public static readonly StepString siaServiceName = new StepString("ServiceName");
        public static readonly StepString siaCost = new StepString("Cost");
        public static readonly StepString siaDate = new StepString("Date");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString siaComment = new StepString("Comment");
        public static readonly StepString siaServiceCount = new StepString("ServiceCount");
        public static readonly StepString sichStatus = new StepString("Status");
        public static readonly StepString sipCreatorUser = new StepString("CreatorUser");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString sipEventService = new StepString("EventService");
        public static readonly StepString silNorririaReestrItem = new StepString("NorririaReestrItem");
        #endregion Step strings

        #region Enumerators

        #region Status
        /// <summary>
        /// Codes stored in the Status choice field. Only 1 and 2 are defined here.
        /// </summary>
        public static class _Status
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion Status

        #endregion Enumerators
        #endregion Description Enumerator Fields
    }
}
