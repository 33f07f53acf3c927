/*
 * Defines a document entity derived from CDA_DOCUMENT with a GUID identifier, references to a
 * CDA_MSE_REFERRAL and a CardNote, and one section reference. That section,
 * CdaSectionDocinfoMedicsocialexamrefuse, is the only entry in CdaSectionsPaths and the only
 * member this class makes required, by GetRequiredAttributes under validation and by the check in
 * InternalValidate. Instances come from the GetInstance overloads through BaseObject or a given
 * Apartment, and the KernelGetObject overrides make objects built through those hooks come out as
 * this class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE : CDA_DOCUMENT
    {
        #region Имена атрибутов класса

        public const string aCdaDocumentMedicsocialexamrefuseID = "CdaDocumentMedicsocialexamrefuseID";

        #endregion

        #region Имена ссылок объекта

        /// <summary>
        /// The two p keys are plain references, neither listed as a section nor required here; the
        /// l key names the single section.
        /// </summary>
        public const string pCdaMseReferral = "CdaMseReferral";
        public const string pCardNote = "CardNote";
        public const string lCdaSectionDocinfoMedicsocialexamrefuse = "CdaSectionDocinfoMedicsocialexamrefuse";

        #endregion

        #region SQL полных имен атрибутов объекта

        public static readonly StepString siaCdaDocumentMedicsocialexamrefuseID = new StepString("CdaDocumentMedicsocialexamrefuseID");

        #endregion

        #region SQL полных имен ссылок объекта

        public static readonly StepString sipCdaMseReferral = new StepString("CdaMseReferral");
        public static readonly StepString sipCardNote = new StepString("CardNote");
        public static readonly StepString silCdaSectionDocinfoMedicsocialexamrefuse = new StepString("CdaSectionDocinfoMedicsocialexamrefuse");

        #endregion

        public const string ObjectDescription = "Справка об отказе в направлении на медико-социальную экспертизу";

        /// <summary>
        /// Passes the same text as _Entity, which GetInstance uses to look up this type before the
        /// cast.
        /// </summary>
        public CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE()
            : base("AKUZ.CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE")
        {
        }

        protected CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE(string DataName)
            : base(DataName)
        {
        }

        protected CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left to CDA_DOCUMENT.
        /// </summary>
        protected CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns this subclass for an object built from a description, apartment and key; the
        /// parameterless form below reuses only DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE(this.DataName);
        }

        public const string _Entity = "AKUZ.CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE";

        #region Свойства атрибутов объекта

        /// <summary>
        /// Gives the field object; read and write the GUID through its Value.
        /// </summary>
        public GuidField CdaDocumentMedicsocialexamrefuseID
        {
            get { return ((GuidField)(Fields[aCdaDocumentMedicsocialexamrefuseID])); }
        }

        #endregion

        #region Свойства ссылок объекта

        /// <summary>
        /// The referral getter casts the stored value and yields null when none is set; the setter
        /// stores the object as given, and the checks in this class never look at it.
        /// </summary>
        public CDA_MSE_REFERRAL CdaMseReferral
        {
            get { return ((CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value); }
            set { Fields[pCdaMseReferral].Value = value; }
        }

        public CN_CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE CardNote
        {
            get { return ((CN_CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE)Fields[pCardNote].Value); }
            set { Fields[pCardNote].Value = value; }
        }

        public CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE CdaSectionDocinfoMedicsocialexamrefuse
        {
            get { return ((CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE)Fields[lCdaSectionDocinfoMedicsocialexamrefuse].Value); }
            set { Fields[lCdaSectionDocinfoMedicsocialexamrefuse].Value = value; }
        }

        #endregion

        #region Методы получения экземпляров класса

        /// <summary>
        /// Метод получения объекта с возможностью получения нового объекта или объекта по умолчанию
        /// </summary>
        /// <param name="isNew">true - возвращается новый объект, false - возвращается объект по умолчанию </param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Routes to BaseObject when apartment is null, else to the apartment; a call with no
            // arguments resolves here with isNew true.
            return apartment == null
                ? (CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение объекта по идентифкатору
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Used for any non-bool key, for example a Guid; a bool argument always goes to the
            // overload above.
            return apartment == null
                ? (CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            // Only a ValidationContext adds the section; it is the one path InternalValidate
            // checks.
            if (context is ValidationContext)
            {
                res.Add(silCdaSectionDocinfoMedicsocialexamrefuse);
            }

            return res;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Read through GetAttribute by path rather than the typed property; a null result adds
            // one message, keyed by this object and path, to the base errors.
            if (GetAttribute(silCdaSectionDocinfoMedicsocialexamrefuse) == null)
                res[this, silCdaSectionDocinfoMedicsocialexamrefuse] = "Секция \"Сведения о документе\" обязательна к заполнению";

            return res;
        }

        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first read into the inherited cdaSectionsPaths field, then returned
                // unchanged; it holds a single path, so CdaMseReferral and CardNote are not
                // treated as sections here.
                if (cdaSectionsPaths == null)
                {
                    cdaSectionsPaths = new PathsList() { silCdaSectionDocinfoMedicsocialexamrefuse };
                }

                return cdaSectionsPaths;
            }
        }
    }
}
