/*
 * Defines the identity-document entity for the FRMR_person_document table. Typed accessors read
 * its columns from the inherited Fields collection using the string constants declared at the top.
 * The matching StepString statics turn those same names into path steps for requirement lists and
 * error keys. Instances come from the static GetInstance overloads, either through BaseObject or
 * within a given Apartment. Initialize puts a freshly initialized object into status 0. Validation
 * has two halves that must agree: GetRequiredAttributes names five mandatory fields, and
 * InternalValidate reports them when null and limits the series to ten characters.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Документ, удостоверяющий личность
    /// Table -&gt; FRMR_person_document
    /// </summary>
    [System.Serializable()]
    public class FRMR_person_document: AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Attribute names used as keys into Fields. The typed properties and the StepString
        /// statics below are both built from these, so renaming one changes the column that every
        /// accessor and validation message points to.
        /// </summary>
        public const string aFrmrPersonDocumentID = "FrmrPersonDocumentID";
        public const string aserial = "serial";
        public const string anumber = "number";
        public const string apassDate = "passDate";
        public const string apassOrg = "passOrg";
        public const string adocumentId = "documentId";
        public const string acreateDate = "createDate";
        public const string amodifyDate = "modifyDate";
        public const string asnils = "snils";
        public const string aserialKey = "serialKey";
        public const string anumberKey = "numberKey";
        public const string adocumentIdKey = "documentIdKey";
        public const string acodeOrg = "codeOrg";

        /// <summary>
        /// Name of the status choice field; its values are the _ObjectStatus constants at the end
        /// of the class.
        /// </summary>
        public const string chObjectStatus = "ObjectStatus";

        /// <summary>
        /// Names of related objects; this class declares only their StepString forms and has no
        /// accessor for them.
        /// </summary>
        public const string pFrmrPerson = "FrmrPerson";
        public const string pdocument = "document";

        public const string ObjectDescription = "Документ, удостоверяющий личность";
        /// <summary>
        /// Both GetInstance overloads ask for the object under this name and then cast the result,
        /// so the object returned for it must be of this class.
        /// </summary>
        public const string _Entity = "AKUZ.FRMR_person_document";

        #endregion

        /// <summary>
        /// Constructor FRMR_person_document class
        /// </summary>
        public FRMR_person_document()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DataName"></param>
        protected FRMR_person_document(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Constructor FRMR_person_document class
        /// </summary>
        protected FRMR_person_document(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected FRMR_person_document(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Create a new instance of FRMR_person_document_Object
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this concrete class, so objects the base builds through this hook can be
            // cast back to FRMR_person_document.
            return new FRMR_person_document(od, apartment, pkValue);
        }

        /// <summary>
        /// Create a new instance of FRMR_person_document_Object
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName rather than _Entity, so an object made this way keeps
            // the data name of the instance it was made from.
            return new FRMR_person_document(DataName);
        }

        /// <summary>
        /// Primary key field
        /// </summary>
        public GuidField FrmrPersonDocumentID
        {
            get
            {
                // Each accessor looks the field up by name on every call and casts it; if the
                // field under that name is of another type, the cast throws InvalidCastException.
                return (GuidField)Fields[aFrmrPersonDocumentID];
            }
        }

        /// <summary>
        /// Серия документа, удостоверяющего личность
        /// </summary>
        public StringField serial
        {
            get
            {
                // InternalValidate rejects a null value here and any value longer than ten
                // characters.
                return (StringField)Fields[aserial];
            }
        }

        /// <summary>
        /// Номер документа, удостоверяющего личность
        /// </summary>
        public StringField number
        {
            get
            {
                return (StringField)Fields[anumber];
            }
        }

        /// <summary>
        /// Дата выдачи документа, удостоверяющего личность
        /// </summary>
        public DateTimeField passDate
        {
            get
            {
                return (DateTimeField)Fields[apassDate];
            }
        }

        /// <summary>
        /// Кем выдан документ, удостоверяющий личность
        /// </summary>
        public StringField passOrg
        {
            get
            {
                return (StringField)Fields[apassOrg];
            }
        }

        /// <summary>
        /// Идентификатор типа документа
        /// </summary>
        public IntField documentId
        {
            get
            {
                return (IntField)Fields[adocumentId];
            }
        }

        /// <summary>
        /// Дата создания записи
        /// </summary>
        public DateTimeField createDate
        {
            get
            {
                return (DateTimeField)Fields[acreateDate];
            }
        }

        /// <summary>
        /// Дата модификации записи
        /// </summary>
        public DateTimeField modifyDate
        {
            get
            {
                return (DateTimeField)Fields[amodifyDate];
            }
        }

        /// <summary>
        /// СНИЛС специалиста по выдавшей документ комиссии
        /// </summary>
        public StringField snils
        {
            get
            {
                return (StringField)Fields[asnils];
            }
        }

        /// <summary>
        /// Ключевое поле. Серия документа, удостоверяющего личность
        /// </summary>
        public StringField serialKey
        {
            get
            {
                return (StringField)Fields[aserialKey];
            }
        }

        /// <summary>
        /// Ключевое поле. Номер документа, удостоверяющего личность
        /// </summary>
        public StringField numberKey
        {
            get
            {
                return (StringField)Fields[anumberKey];
            }
        }

        /// <summary>
        /// Ключевое поле. Идентификатор типа документа
        /// </summary>
        public IntField documentIdKey
        {
            get
            {
                return (IntField)Fields[adocumentIdKey];
            }
        }

        /// <summary>
        /// Код выдавшей документ комиссии по формированию ЭРМР
        /// </summary>
        public StringField codeOrg
        {
            get
            {
                return (StringField)Fields[acodeOrg];
            }
        }

        /// <summary>
        /// {0=Ожидание, 1=Добавлена, 2=Ошибка, 3=Таймаут}
        /// </summary>
        public ChoiceField ObjectStatus
        {
            get
            {
                // Initialize sets this to _ObjectStatus._0; nothing else in this class changes it.
                return (ChoiceField)Fields[chObjectStatus];
            }
        }

        /// <summary>
        /// Metod returns a new instance of the FRMR_person_document class.
        /// </summary>
        /// <param name="isNew">New data item?</param>
        /// <param name="apartment">Apartment for instance</param>
        public static FRMR_person_document GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an Apartment the object comes from BaseObject.GetInstance, otherwise from
            // that Apartment; isNew is passed on unchanged, and a returned object of another type
            // makes the cast throw.
            return apartment == null ? ((FRMR_person_document)(BaseObject.GetInstance(_Entity, isNew))) : ((FRMR_person_document)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Metod returns a new instance of the FRMR_person_document class corresponding to the given primary key.
        /// </summary>
        public static FRMR_person_document GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Routed the same way, but by primary key. A bool argument selects the overload above,
            // and any other argument type selects this one.
            return apartment == null ? ((FRMR_person_document)(BaseObject.GetInstance(_Entity, primaryKey))) : ((FRMR_person_document)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public string EntityId { get; set; }

        /// <summary>
        /// Returns the same fixed text for every instance.
        /// </summary>
        public string Path => "person/document";

        protected override void Initialize()
        {
            base.Initialize();
            // base.Initialize runs first, and the status is then set to 0, so whenever Initialize
            // runs the object ends in status _0 whatever the base left there.
            ObjectStatus.Value = (int)FRMR_person_document._ObjectStatus._0;
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds five paths only when the context is a ValidationContext; for any other context
            // the base list is returned unchanged.
            var a = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // These are the same five fields that InternalValidate reports as mandatory, so a
                // field added to one list belongs in the other too.
                a.Add(new Path(siaserial));
                a.Add(new Path(sianumber));
                a.Add(new Path(siapassDate));
                a.Add(new Path(siapassOrg));
                a.Add(new Path(siadocumentId));
            }
            return a;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first and this method adds to the same collection;
            // result[this, path] records a message against that field of this object.
            var result = base.InternalValidate(context);

            // With a null context only the base errors are returned.
            if (context != null)
            {
                if (serial.IsNull)
                {
                    // The length check runs only when the series is not null. For example, a
                    // 10-character series passes and an 11-character one gets the incorrect-series
                    // message.
                    result[this, siaserial] = "Обязательное поле";
                }
                else if (serial.Value.Length > 10)
                {
                    result[this, siaserial] = "Некоректная серия документа";
                }

                // number, passDate, passOrg and documentId are checked only for null; no length or
                // range limit applies to them here.
                if (number.IsNull)
                {
                    result[this, sianumber] = "Обязательное поле";
                }

                if (passDate.IsNull)
                {
                    result[this, siapassDate] = "Обязательное поле";
                }

                if (passOrg.IsNull)
                {
                    result[this, siapassOrg] = "Обязательное поле";
                }

                if (documentId.IsNull)
                {
                    result[this, siadocumentId] = "Обязательное поле";
                }
            }

            return result;
        }

        /// <summary>
        /// Path steps built from the name constants; they serve as error keys in InternalValidate
        /// and as entries in the required-attribute list.
        /// </summary>
        public static readonly StepString siaFrmrPersonDocumentID = new StepString(aFrmrPersonDocumentID);
        public static readonly StepString siaserial = new StepString(aserial);
        public static readonly StepString sianumber = new StepString(anumber);
        public static readonly StepString siapassDate = new StepString(apassDate);
        public static readonly StepString siapassOrg = new StepString(apassOrg);
        public static readonly StepString siadocumentId = new StepString(adocumentId);
        public static readonly StepString siacreateDate = new StepString(acreateDate);
        public static readonly StepString siamodifyDate = new StepString(amodifyDate);
        public static readonly StepString siasnils = new StepString(asnils);
        public static readonly StepString siaserialKey = new StepString(aserialKey);
        public static readonly StepString sianumberKey = new StepString(anumberKey);
        public static readonly StepString siadocumentIdKey = new StepString(adocumentIdKey);
        public static readonly StepString siacodeOrg = new StepString(acodeOrg);
        public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
        public static readonly StepString sipFrmrPerson = new StepString(pFrmrPerson);
        public static readonly StepString sipdocument = new StepString(pdocument);
        /// <summary>
        /// Values for the ObjectStatus choice field.
        /// </summary>
        public static class _ObjectStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
    }
}
