/*
 * Defines a document entity, derived from CDA_DOCUMENT, that adds its own GUID identifier field, a
 * CardNote reference and two section references. The section references use l-prefixed keys and
 * are the two entries returned by CdaSectionsPaths, document info first and result info second.
 * Instances come from the GetInstance overloads through BaseObject or a supplied Apartment, and
 * KernelGetObject makes objects built through those hooks come out as this class. Only the
 * document-info section is required, listed by GetRequiredAttributes and checked by
 * InternalValidate; the result-info section may stay empty.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DOCUMENT_HEIGHTWORKCONCLUSION : CDA_DOCUMENT
    {
        #region Имена атрибутов класса

        public const string aCdaDocumentHeightworkconclusionID = "CdaDocumentHeightworkconclusionID";

        #endregion

        #region Имена ссылок объекта

        /// <summary>
        /// pCardNote is a plain reference; the two l keys name the sections, and their sil paths
        /// are what CdaSectionsPaths and validation use.
        /// </summary>
        public const string pCardNote = "CardNote";
        public const string lCdaSectionDocinfoHeightwork = "CdaSectionDocinfoHeightwork";
        public const string lCdaSectionResinfoHeightwork = "CdaSectionResinfoHeightwork";

        #endregion

        #region SQL полных имен атрибутов объекта

        public static readonly StepString siaCdaDocumentHeightworkconclusionID = new StepString("CdaDocumentHeightworkconclusionID");

        #endregion

        #region SQL полных имен ссылок объекта

        public static readonly StepString sipCardNote = new StepString("CardNote");
        public static readonly StepString silCdaSectionDocinfoHeightwork = new StepString("CdaSectionDocinfoHeightwork");
        public static readonly StepString silCdaSectionResinfoHeightwork = new StepString("CdaSectionResinfoHeightwork");

        #endregion

        public const string ObjectDescription = "Медицинское заключение о допуске к выполнению работ на высоте, верхолазных работ, работ, связанных с подъемом на высоту, а также по обслуживанию подъемных сооружений";

        /// <summary>
        /// GetInstance looks up _Entity and casts to this class, so this name and _Entity hold the
        /// same text.
        /// </summary>
        public CDA_DOCUMENT_HEIGHTWORKCONCLUSION()
            : base("AKUZ.CDA_DOCUMENT_HEIGHTWORKCONCLUSION")
        {
        }

        protected CDA_DOCUMENT_HEIGHTWORKCONCLUSION(string DataName)
            : base(DataName)
        {
        }

        protected CDA_DOCUMENT_HEIGHTWORKCONCLUSION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left to CDA_DOCUMENT.
        /// </summary>
        protected CDA_DOCUMENT_HEIGHTWORKCONCLUSION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Yields this subclass, not CDA_DOCUMENT, when an object is built through this hook from a
        /// description, apartment and key.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_HEIGHTWORKCONCLUSION(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_HEIGHTWORKCONCLUSION(this.DataName);
        }

        public const string _Entity = "AKUZ.CDA_DOCUMENT_HEIGHTWORKCONCLUSION";

        #region Свойства атрибутов объекта

        /// <summary>
        /// Returns the field object; values go through its Value.
        /// </summary>
        public GuidField CdaDocumentHeightworkconclusionID
        {
            get { return ((GuidField)(Fields[aCdaDocumentHeightworkconclusionID])); }
        }

        #endregion

        #region Свойства ссылок объекта

        /// <summary>
        /// Reference getters cast the stored value and give null when none is set; setters store
        /// the given object unchecked.
        /// </summary>
        public CN_CDA_DOCUMENT_HEIGHTWORKCONCLUSION CardNote
        {
            get { return ((CN_CDA_DOCUMENT_HEIGHTWORKCONCLUSION)Fields[pCardNote].Value); }
            set { Fields[pCardNote].Value = value; }
        }

        public CDA_SECTION_DOCINFO_HEIGHTWORK CdaSectionDocinfoHeightwork
        {
            get { return ((CDA_SECTION_DOCINFO_HEIGHTWORK)Fields[lCdaSectionDocinfoHeightwork].Value); }
            set { Fields[lCdaSectionDocinfoHeightwork].Value = value; }
        }

        public CDA_SECTION_RESINFO_HEIGHTWORK CdaSectionResinfoHeightwork
        {
            get { return ((CDA_SECTION_RESINFO_HEIGHTWORK)Fields[lCdaSectionResinfoHeightwork].Value); }
            set { Fields[lCdaSectionResinfoHeightwork].Value = value; }
        }

        #endregion

        #region Методы получения экземпляров класса

        /// <summary>
        /// Метод получения объекта с возможностью получения нового объекта или объекта по умолчанию
        /// </summary>
        /// <param name="isNew">true - возвращается новый объект, false - возвращается объект по умолчанию </param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_DOCUMENT_HEIGHTWORKCONCLUSION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment goes to BaseObject, otherwise to the apartment; a call with no
            // arguments resolves here with isNew true.
            return apartment == null
                ? (CDA_DOCUMENT_HEIGHTWORKCONCLUSION)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_DOCUMENT_HEIGHTWORKCONCLUSION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение объекта по идентифкатору
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_DOCUMENT_HEIGHTWORKCONCLUSION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Selected for any non-bool key, such as a Guid; a bool argument always reaches the
            // overload above.
            return apartment == null
                ? (CDA_DOCUMENT_HEIGHTWORKCONCLUSION)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_DOCUMENT_HEIGHTWORKCONCLUSION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            // Only under a ValidationContext is the document-info section added; it is the same
            // path InternalValidate checks.
            if (context is ValidationContext)
            {
                res.Add(silCdaSectionDocinfoHeightwork);
            }

            return res;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Read by path through GetAttribute, not the typed property; a null result adds a
            // message keyed by this object and path to the base errors.
            if (GetAttribute(silCdaSectionDocinfoHeightwork) == null)
                res[this, silCdaSectionDocinfoHeightwork] = "Секция \"Сведения о документе\" обязательна к заполнению";

            return res;
        }

        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first read into the inherited cdaSectionsPaths field and returned as is
                // afterwards; the order is document info, then result info, and the optional
                // section is listed even though only the first is required.
                if (cdaSectionsPaths == null)
                {
                    cdaSectionsPaths = new PathsList() { silCdaSectionDocinfoHeightwork, silCdaSectionResinfoHeightwork };
                }

                return cdaSectionsPaths;
            }
        }
    }
}
