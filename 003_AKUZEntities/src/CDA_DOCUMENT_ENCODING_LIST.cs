/*
 * Holds a persistent record with a document number, an issue date, a period start and end, a
 * LinkMIS string and three object references, built on AKUZDataObject. Properties read each member
 * from the inherited Fields collection by a string key, while parallel StepString paths name the
 * same members for required lists and validation errors. Instances come from the GetInstance
 * overloads, which go through BaseObject or a given Apartment, and the KernelGetObject overrides
 * make objects built through those hooks come out as this class. DocNumb and EhrRusSem6v1p9kj are
 * required in both GetRequiredAttributes and InternalValidate.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DOCUMENT_ENCODING_LIST : AKUZDataObject
    {
        #region Имена атрибутов класса

        /// <summary>
        /// Keys into Fields, each holding the same text as the path of the same member below;
        /// properties read by these strings while validation reports by the paths.
        /// </summary>
        public const string aCdaDocumentEncodingListID = "CdaDocumentEncodingListID";
        public const string aDocumentissueDate = "DocumentissueDate";
        public const string aDocNumb = "DocNumb";
        public const string aPeriodStart = "PeriodStart";
        public const string aPeriodEnd = "PeriodEnd";
        public const string aLinkMIS = "LinkMIS";

        #endregion

        #region Имена ссылок объекта

        /// <summary>
        /// Keys for the three references; each property reads and writes its field through the same
        /// key.
        /// </summary>
        public const string pCdaSectionLinkdocsReception = "CdaSectionLinkdocsReception";
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        public const string pEhrRusSem6v1p9kj = "EhrRusSem6v1p9kj";

        #endregion

        #region SQL полных имен атрибутов объекта

        /// <summary>
        /// Path forms of the attribute names; only siaDocNumb is used below, as a required path and
        /// as an error key.
        /// </summary>
        public static readonly StepString siaCdaDocumentEncodingListID = new StepString("CdaDocumentEncodingListID");
        public static readonly StepString siaDocumentissueDate = new StepString("DocumentissueDate");
        public static readonly StepString siaDocNumb = new StepString("DocNumb");
        public static readonly StepString siaPeriodStart = new StepString("PeriodStart");
        public static readonly StepString siaPeriodEnd = new StepString("PeriodEnd");
        public static readonly StepString siaLinkMIS = new StepString("LinkMIS");

        #endregion

        #region SQL полных имен ссылок объекта

        public static readonly StepString sipCdaSectionLinkdocsReception = new StepString("CdaSectionLinkdocsReception");
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
        public static readonly StepString sipEhrRusSem6v1p9kj = new StepString("EhrRusSem6v1p9kj");

        #endregion

        public const string ObjectDescription = "Кодирование документа [Лист временной нетрудоспособности]";

        /// <summary>
        /// Binds the instance to the same entity name as _Entity, which GetInstance passes to find
        /// this type.
        /// </summary>
        public CDA_DOCUMENT_ENCODING_LIST()
            : base("AKUZ.CDA_DOCUMENT_ENCODING_LIST")
        {
        }

        protected CDA_DOCUMENT_ENCODING_LIST(string DataName)
            : base(DataName)
        {
        }

        protected CDA_DOCUMENT_ENCODING_LIST(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] class; it adds nothing and leaves
        /// restoring state to the base.
        /// </summary>
        protected CDA_DOCUMENT_ENCODING_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new object of this concrete class from a description, apartment and key, so
        /// objects made through this hook keep the subclass and its overrides; the parameterless
        /// form below copies only DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_ENCODING_LIST(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_ENCODING_LIST(this.DataName);
        }

        /// <summary>
        /// Name both GetInstance overloads look up; the explicit cast of the result throws
        /// InvalidCastException if it is of another type.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DOCUMENT_ENCODING_LIST";

        #region Свойства атрибутов объекта

        /// <summary>
        /// Returns the field object itself, so callers read and write through its Value; the cast
        /// throws if the field under this key is of another type.
        /// </summary>
        public GuidField CdaDocumentEncodingListID
        {
            get { return ((GuidField)(Fields[aCdaDocumentEncodingListID])); }
        }

        public DateTimeField DocumentissueDate
        {
            get { return ((DateTimeField)(Fields[aDocumentissueDate])); }
        }

        public StringField DocNumb
        {
            get { return ((StringField)(Fields[aDocNumb])); }
        }

        public DateTimeField PeriodStart
        {
            get { return ((DateTimeField)(Fields[aPeriodStart])); }
        }

        public StringField PeriodEnd
        {
            get { return ((StringField)(Fields[aPeriodEnd])); }
        }

        public StringField LinkMIS
        {
            get { return ((StringField)(Fields[aLinkMIS])); }
        }

        #endregion

        #region Свойства ссылок объекта

        /// <summary>
        /// Casts the stored value, giving null when none is set; the setter stores any object of
        /// this type without checks here.
        /// </summary>
        public CDA_SECTION_LINKDOCS_RECEPTION CdaSectionLinkdocsReception
        {
            get { return ((CDA_SECTION_LINKDOCS_RECEPTION)Fields[pCdaSectionLinkdocsReception].Value); }
            set { Fields[pCdaSectionLinkdocsReception].Value = value; }
        }

        public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
        {
            get { return ((EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value); }
            set { Fields[pEhrRusSlm365].Value = value; }
        }

        public EHR.Entities.EHR_RUS_SEM6V1P9KJ EhrRusSem6v1p9kj
        {
            get { return ((EHR.Entities.EHR_RUS_SEM6V1P9KJ)Fields[pEhrRusSem6v1p9kj].Value); }
            set { Fields[pEhrRusSem6v1p9kj].Value = value; }
        }

        #endregion

        #region Методы получения экземпляров класса

        /// <summary>
        /// Метод получения объекта с возможностью получения нового объекта или объекта по умолчанию
        /// </summary>
        /// <param name="isNew">true - возвращается новый объект, false - возвращается объект по умолчанию </param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_DOCUMENT_ENCODING_LIST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // No apartment sends the request to BaseObject, otherwise to the apartment. A call
            // with no arguments lands here with isNew true, because the key overload has no
            // default for primaryKey.
            return apartment == null
                ? (CDA_DOCUMENT_ENCODING_LIST)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_DOCUMENT_ENCODING_LIST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение объекта по идентифкатору
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_DOCUMENT_ENCODING_LIST GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument still picks the overload above, so a key must be some other type,
            // such as a Guid.
            return apartment == null
                ? (CDA_DOCUMENT_ENCODING_LIST)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_DOCUMENT_ENCODING_LIST)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            // Only a ValidationContext adds the two paths InternalValidate checks; other contexts
            // get the base list as is, so both methods name the same members.
            if (context is ValidationContext)
            {
                res.Add(siaDocNumb);
                res.Add(sipEhrRusSem6v1p9kj);
            }

            return res;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Only null counts as missing; errors found here join those the base already reported.
            if (this.DocNumb.Value == null)
                res[this, siaDocNumb] = "Обязательное поле";
            // Checked through the typed property, yet reported under the sip path.
            if (this.EhrRusSem6v1p9kj == null)
                res[this, sipEhrRusSem6v1p9kj] = "Обязательное поле";

            return res;
        }
    }

}
