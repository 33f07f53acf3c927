/*
 * Holds a document in CDA form: the serialized completed document text, a list of reference books
 * used by a validator, and a link to the patient card note. Instances come from the static
 * GetInstance overloads, which use either the global factory or a given apartment, and the
 * framework builds the concrete type through the KernelGetObject overrides. The card note link is
 * found lazily: CardNoteField scans the object description for a parent attribute whose related
 * base description is "AKUZ.CARD_NOTE" and caches that field, and both CardNote and sipCardNote
 * read through it. FillListErrors walks that card note, its author post and the medical
 * organization and appends one readable message per missing item before the document is formed.
 */
using System;
using System.Collections.Generic;
using Common = PriteTra.Common;
using Description = PriteTra.Description;
using Query = PriteTra.Expression;
using Entities = EHR.Entities.MessageObjects;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.SDProcessing;
using PriteTra;
using AKUZ;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сериализованный документ в формате CDA
    /// </summary>
    [Serializable]
    public class CDA_DOCUMENT: AKUZDataObject
    {
        /// <summary>
        /// Backing store for CdaSectionsPaths; this class never assigns it, so the getter returns
        /// null unless a derived type sets it.
        /// </summary>
        protected PriteTra.Expression.PathsList cdaSectionsPaths;
        /// <summary>
        /// Attribute name used to build the query step siaSerializedCompletedDocument.
        /// </summary>
        public const string aSerializedCompletedDocument = "SerializedCompletedDocument";
        /// <summary>
        /// Plain public field, not an entry of Fields, so it is not reached through the attribute
        /// name constant above.
        /// </summary>
        public string SerializedCompletedDocument;
        public const string ObjectDescription = @"Документ в формате CDA";
        public const string _Entity = "AKUZ.CDA_DOCUMENT";

        public static readonly Query.StepString siaSerializedCompletedDocument = new Query.StepString(aSerializedCompletedDocument);
        #region Конструкторы и фабричные методы

        /// <summary>
        /// The literal matches _Entity, which ties a default-constructed object to the same entity
        /// description that GetInstance asks for.
        /// </summary>
        public CDA_DOCUMENT()
            : base(@"AKUZ.CDA_DOCUMENT")
        { }

        protected CDA_DOCUMENT(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Used by the first KernelGetObject override when the framework loads or creates an object
        /// with a known description and key.
        /// </summary>
        protected CDA_DOCUMENT(Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        /// <summary>
        /// Deserialization constructor that the serialization pattern needs for a [Serializable]
        /// type restored from a stream.
        /// </summary>
        protected CDA_DOCUMENT(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Фабричные методы

        /// <summary>
        /// The override returns the concrete type, so the framework's factory yields a CDA_DOCUMENT
        /// rather than a bare base object.
        /// </summary>
        protected override Common.BaseObject KernelGetObject(Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT(od, apartment, pkValue);
        }

        protected override Common.BaseObject KernelGetObject()
        {
            // Builds an empty object with this instance's DataName.
            return new CDA_DOCUMENT(DataName);
        }

        /// <summary>
        /// With no apartment the static base factory is used, otherwise the apartment's; the cast
        /// throws InvalidCastException if the entity resolves to another type.
        /// </summary>
        public static CDA_DOCUMENT GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            return (apartment == null) ? (CDA_DOCUMENT)GetInstance(_Entity, isNew) : (CDA_DOCUMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as above, but looks up an existing object by its primary key.
        /// </summary>
        public static CDA_DOCUMENT GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
            return (apartment == null) ? (CDA_DOCUMENT)GetInstance(_Entity, primaryKey) : (CDA_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Validated Ref Book
        /// <summary>
        /// Список используемых валидатором справочников
        /// </summary>
        public List<EHR.Entities.MessageObjects.EhrRefBooks> ValidatedRefBooks { get; set; }
        #endregion

        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Reset drops the cached reference book list so that it has to be assigned again.
        /// </summary>
        protected override void OnReset()
        {
            ValidatedRefBooks = null;
        }

        /// <summary>
        /// Appends messages and never throws for missing data, but CardNote is read without a null
        /// check, so the card note link must be set before the call.
        /// </summary>
        public void FillListErrors(List<string> errors, bool isBirthCertificate, bool isProtocolPAE, bool isDeathCertificate, PATIENTCDA patientCDA)
        {
            if (errors == null)
            {
                errors = new List<string>();
            }
            // This author check runs whatever the document flags are.
            if (CardNote.Post == null)
            {
                errors.Add("Для формирования документа необходимо выбрать сотрудника");
            }
            // All further checks run only for documents that are neither birth certificates nor
            // PAE protocols and only when patient data is passed; otherwise the author check is
            // the only one.
            if (!isBirthCertificate && !isProtocolPAE && patientCDA != null)
            {
                // Death certificates skip the address checks; an address counts as missing when it
                // is null or equals the placeholder text used for a bad address.
                if (!isDeathCertificate)
                {
                    if (patientCDA.AddressLegal == null || patientCDA.AddressLegal == "Неправильно указан адрес пациента")
                    {
                        errors.Add("Не указан/Неправильно указан адрес пациента по прописке");
                    }
                    if (patientCDA.AddressReal == null || patientCDA.AddressReal == "Неправильно указан адрес пациента")
                    {
                        errors.Add("Не указан/Неправильно указан адрес проживания пациента");
                    }
                }
                // Dashes become spaces before trimming, so a value such as "---" turns into "   "
                // and then "", and is treated as no SNILS.
                if (patientCDA.Snils == null || string.IsNullOrEmpty(patientCDA.Snils.Replace('-', ' ').Trim()))
                {
                    // A missing SNILS is an error only when the document type's linked record
                    // demands it, matched by the exact text of PATIENT_INFO.
                    if (CardNote?.EmdrDocType?.EhrRusS2DLJAP3QT != null
                        && CardNote.EmdrDocType.EhrRusS2DLJAP3QT.PATIENT_INFO.Value == "Обязательны с указанием СНИЛС")
                    {
                        errors.Add("Отсутствует СНИЛС пациента");
                    }
                }
                LPU_MAIN lpu = null;
                if (!isBirthCertificate && !isProtocolPAE)
                {
                    // The organization is taken from the ambulance card of the card note.
                    lpu = CardNote.AmbulanceCard.CardLpu;
                }
                else
                {
                    lpu = LocalConfiguration.LpuMain;
                }
                // lpu is dereferenced from here on without a null check.
                if (lpu.EhrRusMdr308 == null)
                {
                    errors.Add(string.Format("Отсутствует связь медицинской организации ({0}) со справочником \"Регистр медицинских организаций Российской Федерации\"", lpu.Name.Value));
                }
                // Reported only when both sources are absent: the address string is null and the
                // structured address cannot reach a region; either one is enough to pass.
                if (lpu.AddressString.IsNull && lpu?.Address?.City?.Region == null)
                {
                    errors.Add(string.Format("Отсутствует адрес/город/регион ЛПУ: ({0})", lpu.Name.Value));
                }
                // The ?? true makes any null along the chain count as missing, so an organization
                // with only a text address passes the check above but gets this message.
                if (lpu?.Address?.City?.Region?.Code?.IsNull ?? true)
                {
                    errors.Add(string.Format("Отсутствует регион в адресе МО: ({0})", lpu.Name.Value));
                }
                if (lpu.Phone.IsNull)
                {
                    errors.Add(string.Format("Отсутствует номер телефона для ЛПУ: ({0})", lpu.Name.Value));
                }
                if (CardNote.Post == null)
                {
                    errors.Add("Отсутствует автор документа");
                }
                else
                {
                    // The null-conditional on PostType makes a post without a post type count as
                    // an unlinked one.
                    if (CardNote.Post.PostType?.EhrRusMdp365 == null)
                    {
                        errors.Add("Отсутствует связь автора документа с справочником \"Номенклатура должностей медицинских работников и фармацевтических работников\"");
                    }
                    if (CardNote.Post.EhrRus7pjsam6gjm == null)
                    {
                        errors.Add("Отсутствует связь автора документа с справочником \"Должности работников организаций мед. и фармацевтического профиля\"");
                    }
                    // Worker and Snils.Value are read without null checks; blankness uses the same
                    // dash-stripping rule as the patient SNILS.
                    if (string.IsNullOrEmpty(CardNote.Post.Worker.Snils.Value.Replace('-', ' ').Trim()))
                    {
                        errors.Add(string.Format("У автора документа({0} {1}) отсутствует СНИЛС", CardNote.Post.Worker.LastName.Value, CardNote.Post.Worker.FirstName.Value));
                    }
                }

                // The name in this message is first name then last name, the reverse of the SNILS
                // message above.
                if (CardNote.Post != null)
                {
                    if (CardNote.Post.PostType?.EhrRusMdp365 == null)
                    {
                        errors.Add(string.Format("У автора({0}) документа, отсутствует справочник \"Номенклатура должностей медицинских работников и фармацевтических работников\".", CardNote.Post.Worker.FirstName.Value + " " + CardNote.Post.Worker.LastName.Value));
                    }
                    if (CardNote.Post.EhrRus7pjsam6gjm == null)
                    {
                        errors.Add("Отсутствует связь автора документа со справочником \"Должности работников организаций мед. и фармацевтического профиля\"");
                    }
                    // Checks the author's own organization through Division.Branch.LpuMain, which
                    // can be a different object from the lpu checked above.
                    if (CardNote.Post.Division.Branch.LpuMain.EhrRusMdr308 == null)
                    {
                        errors.Add(string.Format("У ЛПУ({1}) автора({0}) документа, отсутствует справочник \"Регистр медицинских организаций Российской Федерации(Версия 2)\".", CardNote.Post.Worker.FIO.Value, CardNote.Post.Division.Branch.LpuMain.Name.Value));
                    }
                }
            }
        }

        #region Команды

        /// <summary>
        /// Registers a delete command and an open-form command, with icons taken from the
        /// VCLib.Client resources; the open command is created as the object's default command.
        /// </summary>
        public override void DefineCommands(Common.CommandCollection collection, Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            collection.AddToAll(Common.ProcessCommand.CreateForObject(Common.BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", Common.ProcessCommandPurpose.Delete),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            collection.AddToAll(Common.ProcessCommand.CreateForObjectDefault(Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context),
                Common.ProcessCommandPurpose.Open),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }

        #endregion

        #region Доступные секции CDA документа

        /// <summary>
        /// Virtual, so derived document types can supply their own section paths.
        /// </summary>
        public virtual PathsList CdaSectionsPaths
        {
            get
            {
                return cdaSectionsPaths;
            }
        }
        #endregion
        #region Поле на карточку пациента

        /// <summary>
        /// Поле на карточку пациента
        /// </summary>
        public Common.IObjectField CardNoteField
        {
            // Returns the cached field once a lookup has succeeded; a failed lookup is not cached,
            // so the attributes are scanned again on every access.
            get
            {
                if (cardNoteField != null)
                {
                    return cardNoteField;
                }

                // The first parent attribute wins, and it is matched by the related description's
                // base name, so the linked description must derive from "AKUZ.CARD_NOTE".
                foreach (var a in Common.BaseObject.GetObjectDescription(this.DataIndex).Attributes)
                {
                    var pa = a as Description.IParentAttributeDescription;
                    if (pa != null && pa.RelatedObjectDescription.BaseDescription != null && pa.RelatedObjectDescription.BaseDescription.Name.Equals("AKUZ.CARD_NOTE"))
                    {
                        cardNoteField = Fields[pa.Name];
                        return cardNoteField;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Ссылка на карточку пациента
        /// </summary>
        public CARD_NOTE CardNote
        {
            get
            {
                // The as cast yields null when the field holds something other than a CARD_NOTE.
                return (CardNoteField == null) ? null : CardNoteField.Value as CARD_NOTE;
            }
            set
            {
                // When there is no card note field, the assignment is ignored.
                if (CardNoteField != null) CardNoteField.Value = value;
            }
        }

        /// <summary>
        /// Шаг пути к полю карточки пациента
        /// </summary>
        public Query.StepString sipCardNote
        {
            get
            {
                // Builds a new step from the field's description name on each access, and returns
                // null when there is no card note field.
                return (CardNoteField == null) ? null : new Query.StepString(CardNoteField.Description.Name);
            }
        }


        #endregion
        /// <summary>
        /// Cache filled by CardNoteField on its first successful lookup.
        /// </summary>
        private Common.IObjectField cardNoteField;
    }
}
