/*
 * Defines the stored data object for the document info section of a CDA_DISPENSARY_STATUS
 * document. Its typed properties read the inherited Fields collection for a comment, the section
 * identifier, two classifier references and the document reference, each keyed by a string
 * constant with a matching StepString path. It overrides neither GetRequiredAttributes nor
 * InternalValidate, so it adds no required fields or checks beyond the base's. Instances come from
 * the GetInstance overloads via BaseObject or a given Apartment, and the KernelGetObject overrides
 * let the base build this type.
 */
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о документе раздела A «Документ» CDA-документа
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCINFO_DISP_STATUS : AKUZ.Entities.AKUZDataObject
    {
        #region Предопределённые константы
        /// <summary>
        /// Key of the Comment field; siaComment carries the same string as a path.
        /// </summary>
        public const string aComment = "Comment";
        /// <summary>
        /// Идентификатор секции DOCINFO_DISP_STATUS
        /// </summary>
        public const string aCdaSectionDocinfoDispStatusID = "CdaSectionDocinfoDispStatusID";
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public const string pEhrRusC5BDGJ4C53 = "EhrRusC5BDGJ4C53";
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
        /// <summary>
        /// К документу
        /// </summary>
        public const string pCdaDispensaryStatus = "CdaDispensaryStatus";
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// Entity name passed to BaseObject.GetInstance and Apartment.GetInstance; it matches the
        /// literal in the public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_DISP_STATUS";
        #endregion
        #region Конструкторы
        /// <summary>
        /// Fixes DataName to the entity name; the protected constructors serve KernelGetObject and
        /// deserialization.
        /// </summary>
        public CDA_SECTION_DOCINFO_DISP_STATUS() : base("AKUZ.CDA_SECTION_DOCINFO_DISP_STATUS")
        {
        }

        /// <summary>
        /// Keeps the caller's DataName; the parameterless KernelGetObject uses it to give a new
        /// instance the current name.
        /// </summary>
        protected CDA_SECTION_DOCINFO_DISP_STATUS(string DataName) : base(DataName) { }

        /// <summary>
        /// Used by the three-argument KernelGetObject, with all three values passed to the base
        /// unchanged.
        /// </summary>
        protected CDA_SECTION_DOCINFO_DISP_STATUS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        #region Сериализация
        /// <summary>
        /// Deserialization constructor for the [Serializable] type; it only forwards to the base.
        /// </summary>
        protected CDA_SECTION_DOCINFO_DISP_STATUS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        #endregion

        #region Описание
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returning this class means objects the base builds through this hook expose the
            // typed properties below.
            return new CDA_SECTION_DOCINFO_DISP_STATUS(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_DOCINFO_DISP_STATUS(DataName);
        }
        #endregion
        #region Поля
        public PriteTra.Common.Fields.StringField Comment
        {
            get
            {
                // Returns the field object, not its text, so callers read or set the comment
                // through the field; the cast throws InvalidCastException if the entry under
                // aComment is not a StringField.
                return ((PriteTra.Common.Fields.StringField)(Fields[aComment]));
            }
        }

        /// <summary>
        /// Идентификатор секции DOCINFO_DISP_STATUS: 
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoDispStatusID
        {
            get
            {
                // Cast to GuidField; a field of another type under this key would throw
                // InvalidCastException.
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionDocinfoDispStatusID]));
            }
        }
        #endregion
        #region Дочерние объекты
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// (Идентификатор колонки: EHR_RUS_C5B_DGJ4C53)
        /// </summary>
        public EHR.Entities.EHR_RUS_C5BDGJ4C53 EhrRusC5BDGJ4C53
        {
            get
            {
                // Returns the referenced classifier object from the field's Value; a null Value
                // comes back as null.
                return ((EHR.Entities.EHR_RUS_C5BDGJ4C53)(Fields[pEhrRusC5BDGJ4C53].Value));
            }
            #region setter
            // Writes the same field the getter reads, so property and path share one stored value.
            set => Fields[pEhrRusC5BDGJ4C53].Value = value;
            #endregion
        }

        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// (Идентификатор колонки: EHR_RUS_876_TV2P893)
        /// </summary>
        public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
        {
            get
            {
                // Reads the second classifier reference the same way, from the field keyed by
                // pEhrRus876TV2P893.
                return ((EHR.Entities.EHR_RUS_876TV2P893)(Fields[pEhrRus876TV2P893].Value));
            }
            #region setter
            set => Fields[pEhrRus876TV2P893].Value = value;
            #endregion
        }

        /// <summary>
        /// К документу
        /// (Идентификатор колонки: CDA_DISPENSARY_STATUS)
        /// </summary>
        public AKUZ.Entities.CDA_DISPENSARY_STATUS CdaDispensaryStatus
        {
            get
            {
                // Returns the owning CDA_DISPENSARY_STATUS object stored in the field's Value; a
                // null Value comes back as null.
                return ((AKUZ.Entities.CDA_DISPENSARY_STATUS)(Fields[pCdaDispensaryStatus].Value));
            }
            #region setter
            // Writes the same field the getter reads.
            set => Fields[pCdaDispensaryStatus].Value = value;
            #endregion
        }
        #endregion
        #region Методы объекта
        public static CDA_SECTION_DOCINFO_DISP_STATUS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment BaseObject.GetInstance creates the object, otherwise the
            // apartment does; isNew passes through. A bool argument binds to this overload because
            // bool matches exactly.
            if (apartment is null)
                return ((CDA_SECTION_DOCINFO_DISP_STATUS)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((CDA_SECTION_DOCINFO_DISP_STATUS)(apartment.GetInstance(_Entity, isNew)));
        }

        public static CDA_SECTION_DOCINFO_DISP_STATUS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by primary key with the same apartment-or-BaseObject choice; any non-bool key
            // selects this overload, and the result is cast to this type.
            if (apartment is null)
                return ((CDA_SECTION_DOCINFO_DISP_STATUS)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((CDA_SECTION_DOCINFO_DISP_STATUS)(apartment.GetInstance(_Entity, primaryKey)));
        }
        #endregion
        #region Описание свойств объекта
        /// <summary>
        /// Path for the Comment field, with the same string as aComment.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString("Comment");
        /// <summary>
        /// Идентификатор секции DOCINFO_DISP_STATUS
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionDocinfoDispStatusID = new PriteTra.Expression.StepString("CdaSectionDocinfoDispStatusID");
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusC5BDGJ4C53 = new PriteTra.Expression.StepString("EhrRusC5BDGJ4C53");
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRus876TV2P893 = new PriteTra.Expression.StepString("EhrRus876TV2P893");
        /// <summary>
        /// К документу
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaDispensaryStatus = new PriteTra.Expression.StepString("CdaDispensaryStatus");
        #endregion
    }
}
