/*
 * Defines a small document-information section object that holds a free-text Comment, a Guid
 * identifier and one reference to a CDA_CONTRAINDICATIONS_TO_GUN object, all stored in the
 * inherited Fields collection under the string keys declared here. Instances are obtained through
 * the typed GetInstance methods, which use an Apartment when given and otherwise the base static
 * lookup; the KernelGetObject overrides make sure the concrete type is built. The class does not
 * override GetRequiredAttributes or InternalValidate, so required attributes and validation are
 * those of the base class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о документе
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN : AKUZDataObject 
	{
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// Entity name for both GetInstance lookups; the public constructor passes the same literal
        /// to the base, so the two must change together.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN";

        /// <summary>
        /// Keys into Fields; each must match the key under which Fields holds that attribute.
        /// </summary>
        public const string aComment = "Comment";
        public const string aCdaSectionDocinfoContraindicationstogunID = "CdaSectionDocinfoContraindicationstogunID";

        /// <summary>
        /// Key of the reference field whose Value holds the linked object.
        /// </summary>
        public const string pCdaContraindicationsToGun = "CdaContraindicationsToGun";


        #region Конструкторы

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" />.
        /// </summary>
        public CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN()
            : base("AKUZ.CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN")
		{
            
        }

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" />.
        /// </summary>
		protected CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN(string DataName)
            : base(DataName)
		{

        }
        
        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" />.
        /// </summary>
        protected CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" />.
        /// </summary>
		protected CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN(SerializationInfo info, StreamingContext context): base(info, context)
		{

        }

        #endregion



        #region KernelGetObject

        /// <summary>
        /// Возвращает новый экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" />. ВНИМАНИЕ при реализации данного метода необходимо пользоваться конструктором объекта <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" /> при инициализации новых экземпляров объектов. 
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this concrete class so the casts in the typed GetInstance methods can succeed
            // for objects created through this path.
            return new CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает новый экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" />. ВНИМАНИЕ при реализации данного метода необходимо вызывать пользоваться конструктором объекта <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" /> при инициализации новых экземпляров объектов. 
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so an instance created under another data name by the
            // protected string constructor keeps that name.
            return new CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN(DataName);
        }

        #endregion



        #region Fields

        /// <summary>
        /// Returns the string field object, not its text, so callers use the field to test for
        /// emptiness or read the value.
        /// </summary>
        public PriteTra.Common.Fields.StringField Comment
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aComment];
            }
        }

        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoContraindicationstogunID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionDocinfoContraindicationstogunID];
            }
        }        

        #endregion Fields


        #region Properies

        /// <summary>
        /// Getter casts the field's Value and yields null when nothing is linked; the setter stores
        /// through the field.
        /// </summary>
        public CDA_CONTRAINDICATIONS_TO_GUN CdaContraindicationsToGun
        {
            get
            {
                return (CDA_CONTRAINDICATIONS_TO_GUN)this.Fields[pCdaContraindicationsToGun].Value;
            }
           set
            {
                this.Fields[pCdaContraindicationsToGun].Value = value;
            }
        }
        #endregion Properies
        

        #region Реализация типизированных статических методов

        /// <summary>
        /// Возвращает новый или существующий экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" />.
        /// </summary>
        public static CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base static lookup by entity name is used; otherwise the
            // apartment resolves the instance. isNew defaults to true.
            if (apartment == null)
                return (CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN)GetInstance(_Entity, isNew);
            return (CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN" />.
        /// </summary>
        public static CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A non-bool argument such as a boxed Guid key binds here; a bool argument binds to
            // the overload above.
            if (apartment == null)
                return (CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Реализация типизированных статических методов

        #region Реализация метода  GetRequiredAttributes, InternalValidate
        /// <summary>
        /// Path steps for the same keys, in the form used for required-attribute paths and error
        /// keys.
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString("Comment");
        public readonly static PriteTra.Expression.StepString siaCdaSectionDocinfoContraindicationstogunID = new PriteTra.Expression.StepString("CdaSectionDocinfoContraindicationstogunID");

        public readonly static PriteTra.Expression.StepString sipCdaContraindicationsToGun = new PriteTra.Expression.StepString("CdaContraindicationsToGun");



        #endregion Реализация метода  GetRequiredAttributes

	}
}
