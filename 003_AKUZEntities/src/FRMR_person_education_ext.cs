/*
 * Defines a persisted record of a medical worker's additional professional education: kind,
 * institution, hours, theme, issued document and specialty. Each property reads a typed field from
 * the inherited Fields collection by its attribute-name constant. Instances come from the two
 * GetInstance factories, which go through the apartment or BaseObject, and those call back into
 * KernelGetObject to build the object. Initialize sets the defaults for a new record.
 * GetRequiredAttributes and InternalValidate give the mandatory set and the range checks, and the
 * IFrmr members map the record to an external form and fill it from an incoming DataObject.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using VCLib;

namespace AKUZ.Entities
{
    /// <summary>
    /// Дополнительное профессиональное образование медицинского работника
    /// </summary>
    [Serializable]
    public class FRMR_person_education_ext : AKUZDataObject, IFrmr
    {
        #region Поля
        /// <summary>
        /// Attribute names used as keys into Fields and into incoming DataObject values, so each
        /// one must match the stored attribute name exactly.
        /// </summary>
        public const string aFrmrPersonEducationExtID = "FrmrPersonEducationExtID";
        public const string aprofEducationKindId = "profEducationKindId";
        public const string ainstitutionId = "institutionId";
        public const string ahoursCount = "hoursCount";
        public const string atheme = "theme";
        public const string adocSerial = "docSerial";
        public const string adocNumber = "docNumber";
        public const string adocDate = "docDate";
        public const string aspecId = "specId";
        public const string acreateDate = "createDate";
        public const string amodifyDate = "modifyDate";
        public const string asnils = "snils";
        public const string adocSerialKey = "docSerialKey";
        public const string adocNumberKey = "docNumberKey";
        public const string adocDateKey = "docDateKey";
        public const string aextId = "extId";
        /// <summary>
        /// StepString wrappers of the same names, used to build Path objects and to address
        /// attributes in SetAttribute, MarkRequired and the validation error collection.
        /// </summary>
        public static readonly StepString siaFrmrPersonEducationExtID = new StepString(aFrmrPersonEducationExtID);
        public static readonly StepString siaprofEducationKindId = new StepString(aprofEducationKindId);
        public static readonly StepString siainstitutionId = new StepString(ainstitutionId);
        public static readonly StepString siahoursCount = new StepString(ahoursCount);
        public static readonly StepString siatheme = new StepString(atheme);
        public static readonly StepString siadocSerial = new StepString(adocSerial);
        public static readonly StepString siadocNumber = new StepString(adocNumber);
        public static readonly StepString siadocDate = new StepString(adocDate);
        public static readonly StepString siaspecId = new StepString(aspecId);
        public static readonly StepString siacreateDate = new StepString(acreateDate);
        public static readonly StepString siamodifyDate = new StepString(amodifyDate);
        public static readonly StepString siasnils = new StepString(asnils);
        public static readonly StepString siadocSerialKey = new StepString(adocSerialKey);
        public static readonly StepString siadocNumberKey = new StepString(adocNumberKey);
        public static readonly StepString siadocDateKey = new StepString(adocDateKey);
        public static readonly StepString siaextId = new StepString(aextId);
        /// <summary>
        /// Name of the status choice attribute, kept apart from the plain data attributes.
        /// </summary>
        public const string chObjectStatus = "ObjectStatus";
        public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
        /// <summary>
        /// Relation names; pFrmrPerson is the first step of the path that mo reads through the
        /// linked person record.
        /// </summary>
        public const string pFrmrPerson = "FrmrPerson";
        public const string pprofEducationKind = "profEducationKind";
        public const string pinstitution = "institution";
        public const string pspec = "spec";
        public static readonly StepString sipFrmrPerson = new StepString(pFrmrPerson);
        public static readonly StepString sipprofEducationKind = new StepString(pprofEducationKind);
        public static readonly StepString sipinstitution = new StepString(pinstitution);
        public static readonly StepString sipspec = new StepString(pspec);
        #endregion

        public const string ObjectDescription = "Дополнительное профессиональное образование медицинского работника";
        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance factories; the
        /// factories resolve the class only through this string.
        /// </summary>
        public const string _Entity = "AKUZ.FRMR_person_education_ext";

        /// <summary> Объектный конструктор. Создает объект на основе класса.
        /// Если нужно получить объект с конкретным ключем, используйте метод GetInstance.
        /// </summary>
        public FRMR_person_education_ext() : base(_Entity) { }

        #region .ctor для внутреннего использования
        /// <summary>
        /// Used by KernelGetObject() to make a blank instance that carries the same data name as
        /// the prototype.
        /// </summary>
        protected FRMR_person_education_ext(string DataName) : base(DataName) { }
        protected FRMR_person_education_ext(IObjectDescription od
          , Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor needed by the Serializable attribute; all state is restored
        /// by the base class.
        /// </summary>
        protected FRMR_person_education_ext(System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion

        #region Реализация интерфейсов BaseObject
        /// <summary>
        /// Factory hook for the base class. It builds a typed instance bound to the given
        /// description, apartment and key, so loaded objects come back as this class and not as the
        /// base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRMR_person_education_ext(od, apartment, pkValue);
        }

        /// <summary>
        /// Makes an instance with this object's data name, not _Entity, so a subclass-specific data
        /// name is kept.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRMR_person_education_ext(this.DataName);
        }
        #endregion

        #region Свойства
        /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField FrmrPersonEducationExtID
        {
            // Every property follows this pattern: an indexer lookup by the constant name and a
            // cast to the field type. A mismatch between the constant and the attribute's declared
            // type shows up only as an invalid cast at run time.
            get { return (GuidField)this.Fields[aFrmrPersonEducationExtID]; }
        }

        /// <summary>
        /// Вид образования
        /// </summary>
        public IntField profEducationKindId
        {
            get { return (IntField)this.Fields[aprofEducationKindId]; }
        }

        /// <summary>
        /// Образовательное учреждение
        /// </summary>
        public IntField institutionId
        {
            get { return (IntField)this.Fields[ainstitutionId]; }
        }

        /// <summary>
        /// Количество часов
        /// </summary>
        public IntField hoursCount
        {
            get { return (IntField)this.Fields[ahoursCount]; }
        }

        /// <summary>
        /// Тема/программа
        /// </summary>
        public StringField theme
        {
            get { return (StringField)this.Fields[atheme]; }
        }

        /// <summary>
        /// Серия выданного документа
        /// </summary>
        public StringField docSerial
        {
            get { return (StringField)this.Fields[adocSerial]; }
        }

        /// <summary>
        /// Номер документа
        /// </summary>
        public StringField docNumber
        {
            get { return (StringField)this.Fields[adocNumber]; }
        }

        /// <summary>
        /// Дата получения документа
        /// </summary>
        public DateTimeField docDate
        {
            get { return (DateTimeField)this.Fields[adocDate]; }
        }

        /// <summary>
        /// Специальность
        /// </summary>
        public IntField specId
        {
            get { return (IntField)this.Fields[aspecId]; }
        }

        /// <summary>
        /// Дата создания записи
        /// </summary>
        public DateTimeField createDate
        {
            get { return (DateTimeField)this.Fields[acreateDate]; }
        }

        /// <summary>
        /// Дата изменения записи
        /// </summary>
        public DateTimeField modifyDate
        {
            get { return (DateTimeField)this.Fields[amodifyDate]; }
        }

        /// <summary>
        /// СНИЛС
        /// </summary>
        public StringField snils
        {
            get { return (StringField)this.Fields[asnils]; }
        }

        /// <summary>
        /// Ключ серии выданного документа
        /// </summary>
        public StringField docSerialKey
        {
            get { return (StringField)this.Fields[adocSerialKey]; }
        }

        /// <summary>
        /// Ключ номера документа
        /// </summary>
        public StringField docNumberKey
        {
            get { return (StringField)this.Fields[adocNumberKey]; }
        }

        /// <summary>
        /// Ключ даты получения документа
        /// </summary>
        public DateTimeField docDateKey
        {
            get { return (DateTimeField)this.Fields[adocDateKey]; }
        }

        /// <summary>
        /// ID дополнительного образования
        /// </summary>
        public StringField extId
        {
            get { return (StringField)this.Fields[aextId]; }
        }

        /// <summary>
        /// Состояние
        /// </summary>
        public ChoiceField ObjectStatus
        {
            get { return (ChoiceField)this.Fields[chObjectStatus]; }
        }
        /// <summary>
        /// Numeric values for ObjectStatus. Initialize sets _0 for new records, and no other value
        /// is used in this class.
        /// </summary>
        public static class _ObjectStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        #endregion

        #region Фабричные методы
        /// <summary> Возвращает экземпляр объекта </summary>
        /// <param name='isNew'>Если false - возвратить существующий объект, если true - создать новый.</param>
        /// <param name='apartment'> Нужно указать объект, в котором будет находиться создаваемый объект.
        /// Если не указать, то объект будет создан в контексте Apartment.GetCurrentApartment</param>
        public static FRMR_person_education_ext GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the call falls back to BaseObject.GetInstance. A bare call with no
            // arguments binds to this overload and means isNew = true.
            if (apartment == null)
                return (FRMR_person_education_ext)BaseObject.GetInstance(_Entity, isNew);
            else
                return (FRMR_person_education_ext)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Возвращает существующий в БД экземпляр объекта с ключем primaryKey</summary>
        /// <param name='primaryKey'>Первичный ключ сущности</param>
        /// <param name='apartment'> Нужно указать объект, в котором будет находиться создаваемый объект.
        /// Если не указать, то объект будет создан в контексте Apartment.GetCurrentApartment</param>
        public static FRMR_person_education_ext GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Any non-bool first argument binds to this overload and is treated as a primary key
            // to load, not as a flag.
            if (apartment == null)
                return (FRMR_person_education_ext)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (FRMR_person_education_ext)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Бизнес-логика
        /// <summary>
        /// Runs the base defaults first and then sets the new record's status to _0 and its
        /// creation date to the time given by LocalConfiguration.GetDateTime.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ObjectStatus.Value = (int)_ObjectStatus._0;
            this.createDate.Value = LocalConfiguration.GetDateTime();
        }

        /// <summary>
        /// Adds the mandatory attributes only for a ValidationContext; for other contexts the base
        /// set is returned unchanged. docSerial is not listed, and specId is listed here without
        /// the kind condition that InternalValidate applies.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var sts = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                sts.Add(new Path(siaprofEducationKindId));
                sts.Add(new Path(siainstitutionId));
                sts.Add(new Path(siahoursCount));
                sts.Add(new Path(siatheme));
                sts.Add(new Path(siadocNumber));
                sts.Add(new Path(siadocDate));
                sts.Add(new Path(siaspecId));
            }
            return sts;
        }

        /// <summary>
        /// Runs only for a non-null context. It adds required-field errors through
        /// FRMR_person.MarkRequired, a range error for hoursCount and a specialty rule that depends
        /// on the education kind.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errs = base.InternalValidate(context);
            if (context != null)
            {
                FRMR_person.MarkRequired(this, siaprofEducationKindId, errs);
                FRMR_person.MarkRequired(this, siainstitutionId, errs);
                FRMR_person.MarkRequired(this, siahoursCount, errs);
                // Upper bound on hours: 216 passes, 217 or 240 sets this message on hoursCount and
                // replaces any earlier entry for that field in errs.
                if (hoursCount.Value > 216)
                {
                    errs[this, siahoursCount] = "Количество часов должно быть меньше или равно 216";
                }
                FRMR_person.MarkRequired(this, siatheme, errs);
                FRMR_person.MarkRequired(this, siadocNumber, errs);
                FRMR_person.MarkRequired(this, siadocDate, errs);
                // The specialty is required only when a kind is set and differs from 1. Kind null
                // or 1 means no check; kind 2 with an empty specId means an error.
                if (!profEducationKindId.IsNull && profEducationKindId.Value != 1)
                {
                    FRMR_person.MarkRequired(this, siaspecId, errs);
                }
            }
            return errs;
        }

        #endregion

        #region Сервисные методы

        #region IEntity Members
        /// <summary>
        /// Explicit IFrmr members that forward to the inherited DataName, Delete and IsModified, so
        /// callers that hold only the interface reach the base behaviour.
        /// </summary>
        string IFrmr.DataName
        {
            get
            {
                return this.DataName;
            }
        }
        void IFrmr.Delete()
        {
            this.Delete();
        }
        bool IFrmr.IsModified()
        {
            return this.IsModified();
        }
        #endregion


        #region IFrmr Members
        /// <summary>
        /// The external identifier is kept in extId; reading and writing EntityId reads and writes
        /// that field directly.
        /// </summary>
        public string EntityId
        {
            get
            {
                return extId.Value;
            }
            set
            {
                extId.Value = value;
            }
        }

        /// <summary>
        /// Fixed path string for this entity kind, the same for every instance.
        /// </summary>
        public string Path
        {
            get { return "/person/ext"; }
        }

        /// <summary>
        /// Reads OidMo from the linked FrmrPerson record through a two-step path and returns it as
        /// a string.
        /// </summary>
        public string mo
        {
            get { return this.GetAttributeAsString(new Path(new ILexem[] { sipFrmrPerson, FRMR_person.siaOidMo })); }
        }

        /// <summary>
        /// Copies the incoming values onto this record by attribute name. extId, theme, docSerial
        /// and docNumber are always assigned, so they are overwritten even when the source holds
        /// nothing. Integer and date attributes are set only when the source value is not null or
        /// empty, so their current values stay otherwise. snils, the key fields, status and
        /// modifyDate are not touched here.
        /// </summary>
        public void FillFromDataObject(VCLib.SDProcessing.DataObject obj)
        {
            this.SetAttribute(siaextId, obj.GetString(aextId));
            if (!obj.IsNullOrEmpty(aprofEducationKindId))
                this.SetAttribute(siaprofEducationKindId, (obj.GetInt(aprofEducationKindId)));
            if (!obj.IsNullOrEmpty(ainstitutionId))
                this.SetAttribute(siainstitutionId, obj.GetInt(ainstitutionId));
            if (!obj.IsNullOrEmpty(ahoursCount))
                this.SetAttribute(siahoursCount, obj.GetInt(ahoursCount));
            this.SetAttribute(siatheme, obj.GetString(atheme));
            this.SetAttribute(siadocSerial, obj.GetString(adocSerial));
            this.SetAttribute(siadocNumber, obj.GetString(adocNumber));
            if (!obj.IsNullOrEmpty(adocDate))
                this.SetAttribute(siadocDate, obj.GetDateTime(adocDate));
            if (!obj.IsNullOrEmpty(aspecId))
                this.SetAttribute(siaspecId, obj.GetInt(aspecId));
        }

        #endregion
        #endregion
    }
}
