/*
 * Defines the entity for one consultation record, derived from AKUZDataObject. It gives typed
 * access to a consultation date, a conclusion, two identifier strings, a POST reference and a
 * CDA_SECTION_ONC_CONS_RESCONS reference, each kept in the base Fields collection under a key
 * constant. Instances come from the GetInstance overloads through the global factory or a given
 * Apartment, and KernelGetObject keeps this concrete type. It declares no commands or validation
 * of its own.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о консультации
    /// </summary>
    [Serializable]
    public class CDA_ONC_CONS_RESCONS_DETAIL : AKUZDataObject
    {
        #region Имена полей

        /// <summary>
        /// Keys for indexing Fields and building the StepString paths at the end; each must match
        /// the key under which the field exists in Fields.
        /// </summary>
        public const string aCdaOncConsResconsDetailID = "CdaOncConsResconsDetailID";
        public const string aConsDate = "ConsDate";
        public const string aConclusion = "Conclusion";
        public const string aUniqueMisId = "UniqueMisId";
        public const string aUniqueRemdId = "UniqueRemdId";
        public const string pPost = "Post";
        public const string pCdaSectionOncConsRescons = "CdaSectionOncConsRescons";

        #endregion

        public const string ObjectDescription = "Сведения о консультации";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads to identify
        /// this type to the framework.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_RESCONS_DETAIL";

        #region Конструкторы
        /// <summary>
        /// Binds a fresh object to _Entity; the protected overload keeps a caller-supplied data
        /// name, as KernelGetObject() does.
        /// </summary>
        public CDA_ONC_CONS_RESCONS_DETAIL():base(_Entity)
        {
        }
        protected CDA_ONC_CONS_RESCONS_DETAIL(string DataName):base(DataName)
        {
        }

        /// <summary>
        /// Called from KernelGetObject when the framework builds an object for a description,
        /// apartment and primary key.
        /// </summary>
        protected CDA_ONC_CONS_RESCONS_DETAIL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor for [Serializable]; all state is restored by the base.
        /// </summary>
        protected CDA_ONC_CONS_RESCONS_DETAIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns this concrete type so the as-casts in GetInstance succeed instead of yielding
        /// null.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONC_CONS_RESCONS_DETAIL(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty object of the same type that carries this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONC_CONS_RESCONS_DETAIL(this.DataName);
        }
        #endregion

        #region Описание полей

        /// <summary>
    	/// ID сущности "Сведения о консультации"
    	/// (Первичный ключ)
    	/// </summary>
        public PriteTra.Common.Fields.GuidField CdaOncConsResconsDetailID { get { return this.Fields[aCdaOncConsResconsDetailID] as PriteTra.Common.Fields.GuidField; } }

        /// <summary>
    	/// Дата осмотра
    	/// </summary>
        public PriteTra.Common.Fields.DateTimeField ConsDate { get { return this.Fields[aConsDate] as PriteTra.Common.Fields.DateTimeField; } }

        /// <summary>
    	/// Заключение
    	/// </summary>
        public PriteTra.Common.Fields.StringField Conclusion { get { return this.Fields[aConclusion] as PriteTra.Common.Fields.StringField; } }

        /// <summary>
    	/// Уникальный идентификатор в МИС/ИСУ
    	/// </summary>
        public PriteTra.Common.Fields.StringField UniqueMisId { get { return this.Fields[aUniqueMisId] as PriteTra.Common.Fields.StringField; } }

        /// <summary>
    	/// Уникальный идентификатор документа, доставляемого в РЭМД
    	/// </summary>
        public PriteTra.Common.Fields.StringField UniqueRemdId { get { return this.Fields[aUniqueRemdId] as PriteTra.Common.Fields.StringField; } }

        /// <summary>
    	/// Должность
    	/// </summary>
        public POST Post
        {
            // Scalar properties above return the field object itself. Here Value is unwrapped and
            // cast with as, giving null when unset or when the stored object is not a POST.
            get
            {
                return this.Fields[pPost].Value as POST;
            }
            // Stores the object as given; assigning null clears the reference.
            set
            {
                this.Fields[pPost].Value = value;
            }

        }

        /// <summary>
        /// Reference to the section object, read and written through the same Value indirection as
        /// Post.
        /// </summary>
        public CDA_SECTION_ONC_CONS_RESCONS CdaSectionOncConsRescons
        {
            get
            {
                return this.Fields[pCdaSectionOncConsRescons].Value as CDA_SECTION_ONC_CONS_RESCONS;
            }
            set
            {
                this.Fields[pCdaSectionOncConsRescons].Value = value;
            }

        }

        #endregion

        #region Getting Instance
        /// <summary>
        /// With a null apartment the global BaseObject factory is used, otherwise the apartment's.
        /// isNew defaults to true. 'new' hides the base static.
        /// </summary>
        public static new CDA_ONC_CONS_RESCONS_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
                BaseObject.GetInstance(CDA_ONC_CONS_RESCONS_DETAIL._Entity, isNew) as CDA_ONC_CONS_RESCONS_DETAIL :
                apartment.GetInstance(CDA_ONC_CONS_RESCONS_DETAIL._Entity, isNew) as CDA_ONC_CONS_RESCONS_DETAIL;
        }
        /// <summary>
        /// Primary-key lookup through the same two routes; the result is null if the factory's
        /// object is not this type.
        /// </summary>
        public new static CDA_ONC_CONS_RESCONS_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
                BaseObject.GetInstance(CDA_ONC_CONS_RESCONS_DETAIL._Entity, primaryKey) as CDA_ONC_CONS_RESCONS_DETAIL :
                apartment.GetInstance(CDA_ONC_CONS_RESCONS_DETAIL._Entity, primaryKey) as CDA_ONC_CONS_RESCONS_DETAIL;
        }
        #endregion

        #region Написание путей к полям
        /// <summary>
    	/// ID сущности "Сведения о консультации"
    	/// (Первичный ключ)
    	/// </summary>
        public static readonly StepString siaCdaOncConsResconsDetailID = new StepString(aCdaOncConsResconsDetailID);
        /// <summary>
        /// Static paths built from the key constants, one per field, so attributes can be addressed
        /// by path.
        /// </summary>
        public static readonly StepString siaConsDate = new StepString(aConsDate);
        public static readonly StepString siaConclusion = new StepString(aConclusion);
        public static readonly StepString siaUniqueMisId = new StepString(aUniqueMisId);
        public static readonly StepString siaUniqueRemdId = new StepString(aUniqueRemdId);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipCdaSectionOncConsRescons = new StepString(pCdaSectionOncConsRescons);
        #endregion
    }
}
