/*
 * Defines an accreditation entity stored in FRMR_person_education_accreditation and fills it from
 * a generic DataObject tree. Typed accessors read fields by the name constants at the top. The
 * accreditationProcedures child list holds the FRMR_accreditationProcedure children that
 * FillFromDataObject creates. That method walks the source in one pass: first the top-level
 * strings, then for each procedure its registry number, its secretaries with their documents, an
 * optional key with its document, and the remaining scalar values. Document and key objects are
 * created through the owning object's Apartment only when none is attached yet. Initialize gives a
 * new object status 0 and a creation date.
 */
using System;
using System.Data;
using System.ComponentModel;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

using VCLib.Entities;
using VCLib.SDProcessing;


namespace AKUZ.Entities
{
    /// <summary>
    /// Аккредитация медицинского работника
    /// Table -&gt; FRMR_person_education_accreditation
    /// </summary>
    [System.Serializable()]
    public class FRMR_person_education_accreditation : AKUZDataObject, IFrmr
    {
        #region Constants

        /// <summary>
        /// These names are attribute keys here and also the keys FillFromDataObject reads from the
        /// source object, so the source must use the same spellings, for example "docSerial";
        /// asnils is also used to read the secretaries' and the key's snils.
        /// </summary>
        public const string aFrmrPersonEducationAccreditationID = "FrmrPersonEducationAccreditationID";
        public const string adocSerial = "docSerial";
        public const string adocNumber = "docNumber";
        public const string aregNumber = "regNumber";
        public const string acreateDate = "createDate";
        public const string amodifyDate = "modifyDate";
        public const string asnils = "snils";
        public const string aid = "id";

        public const string chObjectStatus = "ObjectStatus";

        public const string pFrmrPerson = "FrmrPerson";

        /// <summary>
        /// Name of the child-list field; the same text names the source list that
        /// FillFromDataObject walks.
        /// </summary>
        public const string caccreditationProcedures = "accreditationProcedures";

        public const string ObjectDescription = "Аккредитация медицинского работника";
        /// <summary>
        /// Both GetInstance overloads ask for the object under this name and then cast the result
        /// to this class.
        /// </summary>
        public const string _Entity = "AKUZ.FRMR_person_education_accreditation";

        #endregion

        /// <summary>
        /// Constructor FRMR_person_education_accreditation class
        /// </summary>
        public FRMR_person_education_accreditation()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DataName"></param>
        protected FRMR_person_education_accreditation(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Constructor FRMR_person_education_accreditation class
        /// </summary>
        protected FRMR_person_education_accreditation(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected FRMR_person_education_accreditation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Create a new instance of FRMR_person_education_accreditation_Object
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this concrete class so objects the base builds through this hook can be cast
            // back to it.
            return new FRMR_person_education_accreditation(od, apartment, pkValue);
        }

        /// <summary>
        /// Create a new instance of FRMR_person_education_accreditation_Object
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than using _Entity.
            return new FRMR_person_education_accreditation(DataName);
        }

        /// <summary>
        /// Primary key field
        /// </summary>
        public GuidField FrmrPersonEducationAccreditationID
        {
            get
            {
                // Each accessor looks the field up by name on every call; a field of another type
                // under that name makes the cast throw InvalidCastException.
                return (GuidField)Fields[aFrmrPersonEducationAccreditationID];
            }
        }

        /// <summary>
        /// Серия документа об образовании
        /// </summary>
        public StringField docSerial
        {
            get
            {
                return (StringField)Fields[adocSerial];
            }
        }

        /// <summary>
        /// Номер документа об образовании
        /// </summary>
        public StringField docNumber
        {
            get
            {
                return (StringField)Fields[adocNumber];
            }
        }

        /// <summary>
        /// Номер документа о повышении квалификации
        /// </summary>
        public StringField regNumber
        {
            get
            {
                return (StringField)Fields[aregNumber];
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
        /// Обязательное поле. Идентификатор специалиста по выдавшей документ комиссии
        /// </summary>
        public StringField id
        {
            get
            {
                return (StringField)Fields[aid];
            }
        }

        /// <summary>
        /// {0=Ожидание, 1=Добавлена, 2=Ошибка, 3=Таймаут}
        /// </summary>
        public ChoiceField ObjectStatus
        {
            get
            {
                return (ChoiceField)Fields[chObjectStatus];
            }
        }

        /// <summary>
        /// Процедуры аккредитации
        /// </summary>
        public ChildList accreditationProcedures
        {
            get
            {
                // FillFromDataObject casts every child it adds here to
                // FRMR_accreditationProcedure, so this list must produce children of that type.
                return (ChildList)Fields[caccreditationProcedures];
            }
        }

        /// <summary>
        /// Metod returns a new instance of the FRMR_person_education_accreditation class.
        /// </summary>
        /// <param name="isNew">New data item?</param>
        /// <param name="apartment">Apartment for instance</param>
        public static FRMR_person_education_accreditation GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an Apartment the object comes from BaseObject.GetInstance, otherwise from
            // that Apartment; isNew is passed on unchanged.
            return apartment == null ? ((FRMR_person_education_accreditation)(BaseObject.GetInstance(_Entity, isNew))) : ((FRMR_person_education_accreditation)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Metod returns a new instance of the FRMR_person_education_accreditation class corresponding to the given primary key.
        /// </summary>
        public static FRMR_person_education_accreditation GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Routed the same way, by primary key; a bool argument selects the overload above
            // instead.
            return apartment == null ? ((FRMR_person_education_accreditation)(BaseObject.GetInstance(_Entity, primaryKey))) : ((FRMR_person_education_accreditation)(apartment.GetInstance(_Entity, primaryKey)));
        }

        protected override void Initialize()
        {
            base.Initialize();
            // After base.Initialize, sets status 0 and stamps createDate with the value of
            // LocalConfiguration.GetDateTime(); modifyDate is left as the base set it.
            ObjectStatus.Value = (int)FRMR_person_education_accreditation._ObjectStatus._0;
            createDate.Value = LocalConfiguration.GetDateTime();
        }

        /// <summary>
        /// Get-only with no initializer, and none of this class's constructors assigns it, so it
        /// reads null.
        /// </summary>
        public string Path { get; }

        /// <summary>
        /// Reads a string along a two-step path: the step FRMR_person_education_prof.sipFrmrPerson,
        /// then FRMR_person.siaOidMo.
        /// </summary>
        public string mo => GetAttributeAsString(new Path(FRMR_person_education_prof.sipFrmrPerson, FRMR_person.siaOidMo));

        public string EntityId { get; set; }

        /// <summary>
        /// Copies the source into this object and adds children to it. Nothing here clears
        /// accreditationProcedures or any secretaries list beforehand, so each call adds further
        /// children to whatever is already there.
        /// </summary>
        public void FillFromDataObject(DataObject obj)
        {
            // The four top-level strings are copied as GetString returns them, with no presence
            // check.
            this.SetAttribute(siaid, obj.GetString(aid));
            this.SetAttribute(siadocSerial, obj.GetString(adocSerial));
            this.SetAttribute(siadocNumber, obj.GetString(adocNumber));
            this.SetAttribute(siaregNumber, obj.GetString(aregNumber));

            // Procedures are handled in source order, and each one gets its new child before any
            // of its values are set.
            if (obj.GetList(caccreditationProcedures).Count != 0)
            {
                foreach (DataObject accreditationProcedure in obj.GetList(caccreditationProcedures))
                {
                    var newAccreditationProcedure = (FRMR_accreditationProcedure)accreditationProcedures.AddNewChild();
                    newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaregistryNumber, accreditationProcedure.GetString("registryNumber"));

                    if (accreditationProcedure.GetList("secretaries").Count != 0)
                    {
                        foreach (DataObject secretary in accreditationProcedure.GetList("secretaries"))
                        {
                            var newSecretary = (FRMR_secretaries)newAccreditationProcedure.FrmrSecretariess.AddNewChild();
                            // The secretary's snils is read with this class's asnils key, so the
                            // source field must be named "snils".
                            newSecretary.SetAttribute(FRMR_secretaries.siasnils, secretary.GetString(asnils));
                            var document = secretary.GetDataObject("document");
                            // A document object is created in the secretary's Apartment with isNew
                            // true only if none is attached yet; the values below then go into
                            // whichever document is attached.
                            if (newSecretary.FrmrAccreditationDocument == null)
                            {
                                newSecretary.FrmrAccreditationDocument = (FRMR_accreditation_document)newSecretary.Apartment.GetInstance(FRMR_accreditation_document._Entity, true);
                            }

                            // documentId is written only when present, while serial and number are
                            // written unconditionally, so a missing documentId leaves the target's
                            // current value in place.
                            if (!document.IsNullOrEmpty("documentId"))
                            {
                                newSecretary.FrmrAccreditationDocument.SetAttribute(FRMR_accreditation_document.siadocumentId, document.GetInt("documentId"));
                            }
                            newSecretary.FrmrAccreditationDocument.SetAttribute(FRMR_accreditation_document.siaserial, document.GetString("serial"));
                            newSecretary.FrmrAccreditationDocument.SetAttribute(FRMR_accreditation_document.sianumber, document.GetString("number"));
                        }
                    }

                    // Only the first element of the key list is used; any further elements are
                    // ignored.
                    if (!accreditationProcedure.IsNullOrEmpty("key"))
                    {
                        var key = accreditationProcedure.GetList("key")[0];

                        if (newAccreditationProcedure.FrmrAccreditationKey == null)
                        {
                            // The key and its document are created through the procedure's
                            // Apartment only when missing, and the document is attached to the
                            // key, not to the procedure.
                            newAccreditationProcedure.FrmrAccreditationKey = (FRMR_accreditationKey)newAccreditationProcedure.Apartment.GetInstance(FRMR_accreditationKey._Entity, true);
                        }

                        newAccreditationProcedure.FrmrAccreditationKey.SetAttribute(FRMR_accreditationKey.siasnils, key.GetString(asnils));

                        var document = key.GetDataObject("document");

                        if (newAccreditationProcedure.FrmrAccreditationKey.FrmrAccreditationDocument == null)
                        {
                            newAccreditationProcedure.FrmrAccreditationKey.FrmrAccreditationDocument = (FRMR_accreditation_document)newAccreditationProcedure.Apartment.GetInstance(FRMR_accreditation_document._Entity, true);
                        }

                        if (!document.IsNullOrEmpty("documentId"))
                        {
                            newAccreditationProcedure.FrmrAccreditationKey.FrmrAccreditationDocument.SetAttribute(FRMR_accreditation_document.siadocumentId, document.GetInt("documentId"));
                        }
                        newAccreditationProcedure.FrmrAccreditationKey.FrmrAccreditationDocument.SetAttribute(FRMR_accreditation_document.siaserial, document.GetString("serial"));
                        newAccreditationProcedure.FrmrAccreditationKey.FrmrAccreditationDocument.SetAttribute(FRMR_accreditation_document.sianumber, document.GetString("number"));
                    }
                    // These four strings are always written, whether the source has them or not.
                    newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaapplicationId, accreditationProcedure.GetString("applicationId"));
                    newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siafirstName, accreditationProcedure.GetString("firstName"));
                    newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siapatronymic, accreditationProcedure.GetString("patronymic"));
                    newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.sialastName, accreditationProcedure.GetString("lastName"));

                    // Integer, boolean and date values are written only when the source has them,
                    // so a missing value keeps the child's existing value instead of a converted
                    // default.
                    if (!accreditationProcedure.IsNullOrEmpty("accreditationKindId"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaaccreditationKindId,
                            accreditationProcedure.GetInt("accreditationKindId"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("postId"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siapostId, accreditationProcedure.GetInt("postId"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("specId"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaspecId, accreditationProcedure.GetInt("specId"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("mpSpecId"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siampSpecId, accreditationProcedure.GetInt("mpSpecId"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("profStandardId"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaprofStandardId, accreditationProcedure.GetInt("profStandardId"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("institutionId"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siainstitutionId, accreditationProcedure.GetInt("institutionId"));
                    }
                    // Any text other than exactly "Медицинская деятельность", including a missing
                    // value, gives _1. For example, the same words with a trailing space still map
                    // to _1, because == compares ordinally.
                    newAccreditationProcedure.accreditationActivityKind.Value = accreditationProcedure.GetString("accreditationActivityKind") == "Медицинская деятельность" ? (int)FRMR_accreditationProcedure._accreditationActivityKind._0 : (int)FRMR_accreditationProcedure._accreditationActivityKind._1;
                    if (!accreditationProcedure.IsNullOrEmpty("passed"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siapassed,
                            accreditationProcedure.GetBool("passed"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("excluded"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaexcluded,
                            accreditationProcedure.GetBool("excluded"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("passDate"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siapassDate,
                            accreditationProcedure.GetDateTime("passDate"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("endDate"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaendDate,
                            accreditationProcedure.GetDateTime("endDate"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("endDate"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaendDate,
                            accreditationProcedure.GetDateTime("endDate"));
                    }
                    if (!accreditationProcedure.IsNullOrEmpty("protocolDate"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaprotocolDate,
                            accreditationProcedure.GetDateTime("protocolDate"));
                    }
                    // protocolNumber is always written, like the other strings.
                    newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaprotocolNumber, accreditationProcedure.GetString("protocolNumber"));

                    // educationLevel is read as an integer and written only when present.
                    if (!accreditationProcedure.IsNullOrEmpty("educationLevel"))
                    {
                        newAccreditationProcedure.SetAttribute(FRMR_accreditationProcedure.siaeducationLevel,
                            accreditationProcedure.GetInt("educationLevel"));
                    }
                }
            }
        }

        /// <summary>
        /// Path steps built from the name constants; FillFromDataObject uses siaid, siadocSerial,
        /// siadocNumber and siaregNumber as SetAttribute targets.
        /// </summary>
        public static readonly StepString siaFrmrPersonEducationAccreditationID = new StepString(aFrmrPersonEducationAccreditationID);
        public static readonly StepString siadocSerial = new StepString(adocSerial);
        public static readonly StepString siadocNumber = new StepString(adocNumber);
        public static readonly StepString siaregNumber = new StepString(aregNumber);
        public static readonly StepString siacreateDate = new StepString(acreateDate);
        public static readonly StepString siamodifyDate = new StepString(amodifyDate);
        public static readonly StepString siasnils = new StepString(asnils);
        public static readonly StepString siaid = new StepString(aid);
        public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
        public static readonly StepString sipFrmrPerson = new StepString(pFrmrPerson);
        public static readonly StepString sicaccreditationProcedures = new StepString(caccreditationProcedures);
        /// <summary>
        /// Values for the ObjectStatus choice field; Initialize uses _0.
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
