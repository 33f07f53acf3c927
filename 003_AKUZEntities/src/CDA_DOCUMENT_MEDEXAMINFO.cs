/*
 * Defines a document entity derived from CDA_DOCUMENT that adds a GUID identifier, a CardNote
 * reference and five section references. The section keys carry the l prefix and all five appear,
 * in declaration order, in CdaSectionsPaths. Instances come from the GetInstance overloads through
 * BaseObject or a given Apartment, and KernelGetObject makes objects built through those hooks
 * come out as this class. CdaSectionMedexaminfo and CdaSectionDgnMedexaminfo are required, in both
 * GetRequiredAttributes and InternalValidate, while CdaSectionVitalparamMedexaminfo,
 * CdaSectionRiskfactor and CdaSectionOrderMedexaminfo may be empty.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DOCUMENT_MEDEXAMINFO : CDA_DOCUMENT
    {
        #region Имена атрибутов класса

        public const string aCdaDocumentMedexaminfoID = "CdaDocumentMedexaminfoID";

        #endregion

        #region Имена ссылок объекта

        /// <summary>
        /// CardNote is an ordinary reference outside the section list; each l key names one
        /// section, and its sil path is what CdaSectionsPaths and validation use.
        /// </summary>
        public const string pCardNote = "CardNote";
        public const string lCdaSectionMedexaminfo = "CdaSectionMedexaminfo";
        public const string lCdaSectionDgnMedexaminfo = "CdaSectionDgnMedexaminfo";
        public const string lCdaSectionVitalparamMedexaminfo = "CdaSectionVitalparamMedexaminfo";
        public const string lCdaSectionRiskfactor = "CdaSectionRiskfactor";
        public const string lCdaSectionOrderMedexaminfo = "CdaSectionOrderMedexaminfo";

        #endregion

        #region SQL полных имен атрибутов объекта

        public static readonly StepString siaCdaDocumentMedexaminfoID = new StepString("CdaDocumentMedexaminfoID");

        #endregion

        #region SQL полных имен ссылок объекта

        /// <summary>
        /// Paths for the references; of the section paths, only the first two are required.
        /// </summary>
        public static readonly StepString sipCardNote = new StepString("CardNote");
        public static readonly StepString silCdaSectionMedexaminfo = new StepString("CdaSectionMedexaminfo");
        public static readonly StepString silCdaSectionDgnMedexaminfo = new StepString("CdaSectionDgnMedexaminfo");
        public static readonly StepString silCdaSectionVitalparamMedexaminfo = new StepString("CdaSectionVitalparamMedexaminfo");
        public static readonly StepString silCdaSectionRiskfactor = new StepString("CdaSectionRiskfactor");
        public static readonly StepString silCdaSectionOrderMedexaminfo = new StepString("CdaSectionOrderMedexaminfo");

        #endregion

        public const string ObjectDescription = "Сведения о результатах диспансеризации или профилактического медицинского осмотра (редакция 2)";

        /// <summary>
        /// Passes the same text as _Entity, the name GetInstance looks up before casting to this
        /// class.
        /// </summary>
        public CDA_DOCUMENT_MEDEXAMINFO()
            : base("AKUZ.CDA_DOCUMENT_MEDEXAMINFO")
        {
        }

        protected CDA_DOCUMENT_MEDEXAMINFO(string DataName)
            : base(DataName)
        {
        }

        protected CDA_DOCUMENT_MEDEXAMINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left to CDA_DOCUMENT.
        /// </summary>
        protected CDA_DOCUMENT_MEDEXAMINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Makes objects built through this hook from a description, apartment and key come out as
        /// this subclass; the parameterless form below copies only DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_MEDEXAMINFO(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_MEDEXAMINFO(this.DataName);
        }

        public const string _Entity = "AKUZ.CDA_DOCUMENT_MEDEXAMINFO";

        #region Свойства атрибутов объекта

        /// <summary>
        /// Gives the field object, so its value is read and written through Value; the cast throws
        /// if the field under this key has another type.
        /// </summary>
        public GuidField CdaDocumentMedexaminfoID
        {
            get { return ((GuidField)(Fields[aCdaDocumentMedexaminfoID])); }
        }

        #endregion

        #region Свойства ссылок объекта

        /// <summary>
        /// Each reference getter casts the stored value and returns null when none is set; setters
        /// store the given object without checks here.
        /// </summary>
        public CN_CDA_DOCUMENT_MEDEXAMINFO CardNote
        {
            get { return ((CN_CDA_DOCUMENT_MEDEXAMINFO)Fields[pCardNote].Value); }
            set { Fields[pCardNote].Value = value; }
        }

        public CDA_SECTION_MEDEXAMINFO CdaSectionMedexaminfo
        {
            get { return ((CDA_SECTION_MEDEXAMINFO)Fields[lCdaSectionMedexaminfo].Value); }
            set { Fields[lCdaSectionMedexaminfo].Value = value; }
        }

        public CDA_SECTION_DGN_MEDEXAMINFO CdaSectionDgnMedexaminfo
        {
            get { return ((CDA_SECTION_DGN_MEDEXAMINFO)Fields[lCdaSectionDgnMedexaminfo].Value); }
            set { Fields[lCdaSectionDgnMedexaminfo].Value = value; }
        }

        public CDA_SECTION_VITALPARAM_MEDEXAMINFO CdaSectionVitalparamMedexaminfo
        {
            get { return ((CDA_SECTION_VITALPARAM_MEDEXAMINFO)Fields[lCdaSectionVitalparamMedexaminfo].Value); }
            set { Fields[lCdaSectionVitalparamMedexaminfo].Value = value; }
        }

        public CDA_SECTION_RISKFACTOR CdaSectionRiskfactor
        {
            get { return ((CDA_SECTION_RISKFACTOR)Fields[lCdaSectionRiskfactor].Value); }
            set { Fields[lCdaSectionRiskfactor].Value = value; }
        }

        public CDA_SECTION_ORDER_MEDEXAMINFO CdaSectionOrderMedexaminfo
        {
            get { return ((CDA_SECTION_ORDER_MEDEXAMINFO)Fields[lCdaSectionOrderMedexaminfo].Value); }
            set { Fields[lCdaSectionOrderMedexaminfo].Value = value; }
        }

        #endregion

        #region Методы получения экземпляров класса

        /// <summary>
        /// Метод получения объекта с возможностью получения нового объекта или объекта по умолчанию
        /// </summary>
        /// <param name="isNew">true - возвращается новый объект, false - возвращается объект по умолчанию </param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_DOCUMENT_MEDEXAMINFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment sends the request to BaseObject, otherwise to that apartment. With
            // no arguments this overload is chosen and isNew is true, since the key overload has
            // no default for primaryKey.
            return apartment == null
                ? (CDA_DOCUMENT_MEDEXAMINFO)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_DOCUMENT_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение объекта по идентифкатору
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_DOCUMENT_MEDEXAMINFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Reached by any non-bool key, such as a Guid; a bool argument always selects the
            // overload above instead.
            return apartment == null
                ? (CDA_DOCUMENT_MEDEXAMINFO)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_DOCUMENT_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            // Both required sections are added only for a ValidationContext; other contexts keep
            // the base list. The same two paths are checked in InternalValidate.
            if (context is ValidationContext)
            {
                res.Add(silCdaSectionMedexaminfo);
                res.Add(silCdaSectionDgnMedexaminfo);
            }

            return res;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Sections are read by path through GetAttribute; each null adds its own message, so a
            // document missing both gets two errors, on top of those from the base.
            if (GetAttribute(silCdaSectionMedexaminfo) == null)
                res[this, silCdaSectionMedexaminfo] = "Секция \"Сведения о диспансеризации\" обязательна к заполнению";
            if (GetAttribute(silCdaSectionDgnMedexaminfo) == null)
                res[this, silCdaSectionDgnMedexaminfo] = "Секция \"Диагнозы\" обязательна к заполнению";

            return res;
        }

        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Filled on first read into the inherited cdaSectionsPaths field and returned as
                // is afterwards. The list holds five paths, the two required ones first, then
                // CdaSectionVitalparamMedexaminfo, CdaSectionRiskfactor and
                // CdaSectionOrderMedexaminfo; the trailing comma is legal in a C# collection
                // initializer.
                if (cdaSectionsPaths == null)
                {
                    cdaSectionsPaths = new PathsList() 
                    { 
                        silCdaSectionMedexaminfo, 
                        silCdaSectionDgnMedexaminfo,
                        silCdaSectionVitalparamMedexaminfo,
                        silCdaSectionRiskfactor,
                        silCdaSectionOrderMedexaminfo,
                    };
                }

                return cdaSectionsPaths;
            }
        }
    }
}
