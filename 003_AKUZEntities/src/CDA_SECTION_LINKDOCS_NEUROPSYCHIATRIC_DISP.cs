/*
 * Typed wrapper over a generic data object of entity
 * "AKUZ.CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP". Every property reads from the inherited
 * Fields indexer by one of the string keys in Constants, so the key strings, typed properties and
 * StepString paths must stay in step. Scalar attributes come back as field objects (string,
 * date-time, Guid), not raw values, while the two navigation properties read and write their
 * field's Value cast to the linked entity type. Instances come from the static GetInstance
 * overloads, which route to the global BaseObject factory or to a given Apartment. This class adds
 * no validation or required-attribute rules of its own.
 */
using System;

using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Each "a" constant is the key under which the matching typed field is looked up in
        /// Fields, and the source of the matching "sia" StepString, so changing the text changes
        /// the lookup and the path together.
        /// </summary>
        public new const string aDocumentName = "DocumentName";

        public new const string aIssueDate = "IssueDate";

        public new const string aSeries = "Series";

        /// <summary>
        /// Номер документа
        /// </summary>
        public new const string aNumber = "Number";

        /// <summary>
        /// Комментарий
        /// </summary>
        public new const string aComment = "Comment";

        /// <summary>
        /// MISId and MISIdExtension are two separate string fields; each is read on its own and
        /// nothing in this class combines them.
        /// </summary>
        public new const string aMISId = "MISId";

        public new const string aMISIdExtension = "MISIdExtension";

        /// <summary>
        /// Key of the Guid field; unlike the other attribute keys, its property casts the field to
        /// GuidField.
        /// </summary>
        public new const string aCdaSectionLinkdocsNeuropsychiatricDispID = "CdaSectionLinkdocsNeuropsychiatricDispID";

        /// <summary>
        /// The "p" keys name navigation fields: their properties go through the field's Value
        /// rather than the field object, and cast that Value to the linked entity type.
        /// </summary>
        public new const string pEhrRusSlm365 = "EhrRusSlm365";

        public new const string pCdaNeuropsychiatricDispensaryExaminationCertificate = "CdaNeuropsychiatricDispensaryExaminationCertificate";
        #endregion

        #region Static constants

        /// <summary>
        /// Описание объекта данных
        /// </summary>
        public new const string ObjectDescription = @"Связанные документы";

        /// <summary>
        /// Наименование Entity
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP";

        #endregion

        #region Инициализация объекта

        /// <summary>
        /// The public constructor fixes the entity name to _Entity; the protected overloads accept
        /// any DataName, or a description, apartment and key.
        /// </summary>
        public CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP() : base(_Entity) { }

        protected CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP(string DataName) : base(DataName) { }

        protected CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для транспортных целей (сериалиазация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns a new object of this class built from the given description, apartment and
        /// primary key value, so objects made through this hook carry the typed properties declared
        /// here.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP(od, apartment, pkValue);
        }
        /// <summary>
        /// Passes this object's DataName rather than _Entity, so the new object keeps whatever name
        /// this one was built with, which differs from _Entity if the protected string constructor
        /// was used.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP(this.DataName);
        }

        #endregion

        #region public Fields

        /// <summary>
        /// Returns the StringField object stored under aDocumentName, not its text; the cast throws
        /// InvalidCastException if that key holds another field type.
        /// </summary>
        public new PriteTra.Common.Fields.StringField DocumentName
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)Fields[aDocumentName];
            }
        }

        /// <summary>
        /// The only date-time field here; callers read or set the date through the returned
        /// DateTimeField wrapper.
        /// </summary>
        public new PriteTra.Common.Fields.DateTimeField IssueDate
        {
            get
            {
                return (PriteTra.Common.Fields.DateTimeField)Fields[aIssueDate];
            }
        }

        public new PriteTra.Common.Fields.StringField Series
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)Fields[aSeries];
            }
        }

        public new PriteTra.Common.Fields.StringField Number
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)Fields[aNumber];
            }
        }

        public new PriteTra.Common.Fields.StringField Comment
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)Fields[aComment];
            }
        }

        public new PriteTra.Common.Fields.StringField MISId
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)Fields[aMISId];
            }
        }

        public new PriteTra.Common.Fields.StringField MISIdExtension
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)Fields[aMISIdExtension];
            }
        }

        /// <summary>
        /// Like the other attribute properties it has no setter, so the value is changed through
        /// the returned field object.
        /// </summary>
        public new PriteTra.Common.Fields.GuidField CdaSectionLinkdocsNeuropsychiatricDispID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsNeuropsychiatricDispID];
            }
        }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// A null Value casts to null, so an unset link reads as null; a Value of another type
        /// makes the cast throw InvalidCastException. The setter writes straight to the same field.
        /// </summary>
        public new EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
        {
            get
            {
                return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
            }
            set
            {
                Fields[pEhrRusSlm365].Value = value;
            }
        }

        /// <summary>
        /// Same get/set pattern as EhrRusSlm365, for the link to
        /// CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE.
        /// </summary>
        public new CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE CdaNeuropsychiatricDispensaryExaminationCertificate
        {
            get
            {
                return (CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)Fields[pCdaNeuropsychiatricDispensaryExaminationCertificate].Value;
            }
            set
            {
                Fields[pCdaNeuropsychiatricDispensaryExaminationCertificate].Value = value;
            }
        }
        #endregion

        #region Методы объекта

        /// <summary>
        /// With no apartment, asks the static BaseObject.GetInstance for an object of _Entity;
        /// otherwise asks that apartment. isNew defaults to true, so GetInstance() with no
        /// arguments binds here. The cast throws if the factory returns another type.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key with the same routing; because this parameter is object, a call
        /// such as GetInstance(true) still binds to the bool overload above.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP)apartment.GetInstance(_Entity, primaryKey);
            }
        }


        #endregion

        #region Verbs

        #endregion

        #region public StepStrings

        /// <summary>
        /// Paths built from the same constants as the Fields keys, one per attribute, so a path and
        /// a lookup always name the same field.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaDocumentName = new PriteTra.Expression.StepString(aDocumentName);

        public new static readonly PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString(aIssueDate);

        public new static readonly PriteTra.Expression.StepString siaSeries = new PriteTra.Expression.StepString(aSeries);

        public new static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString(aNumber);

        public new static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString(aComment);

        public new static readonly PriteTra.Expression.StepString siaMISId = new PriteTra.Expression.StepString(aMISId);

        public new static readonly PriteTra.Expression.StepString siaMISIdExtension = new PriteTra.Expression.StepString(aMISIdExtension);

        public new static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsNeuropsychiatricDispID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsNeuropsychiatricDispID);
        #endregion

        #region public StepPath

        /// <summary>
        /// Paths for the two navigation fields, paired with the "p" constants.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString sipEhrRusSlm365 = new PriteTra.Expression.StepString(pEhrRusSlm365);

        public new static readonly PriteTra.Expression.StepString sipCdaNeuropsychiatricDispensaryExaminationCertificate = new PriteTra.Expression.StepString(pCdaNeuropsychiatricDispensaryExaminationCertificate);
        #endregion
    }
}
