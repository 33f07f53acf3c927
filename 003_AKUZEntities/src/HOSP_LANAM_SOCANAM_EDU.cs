/*
 * Defines a persistent data object that holds an organisation name string, references to a
 * CdaHospLanamSocanam and an ORG_ADDRESS object, and one child list of links. Values live in the
 * inherited Fields table under the string keys below, and typed properties cast them on every
 * read. When validating, GetRequiredAttributes adds the required paths of both the link entity and
 * the address entity. InternalValidate then checks the link list when it is non-empty and the
 * address when it is set, so both are optional but are checked in full when present.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Common.Fields;
    using System.Runtime.Serialization;
    using PriteTra.Common.Collections;
     

    [Serializable]
    public class HOSP_LANAM_SOCANAM_EDU : AKUZDataObject
    {
	    #region Поля

	    /// <summary>
	    /// Keys into Fields: a-prefixed for plain typed fields, p-prefixed for fields holding
	    /// another object, c-prefixed for the ChildList.
	    /// </summary>
	    public const string aHospLanamSocanamEduID = "HospLanamSocanamEduID";
	    public const string aEduOrgFullName = "EduOrgFullName";
	    public const string pCdaHospLanamSocanam = "CdaHospLanamSocanam";
	    public const string pOrgAddress = "OrgAddress";
	    public const string cLanamSocanamEduU9FHUTNT16Links = "LanamSocanamEduU9FHUTNT16Links";
	    #endregion
	    #region Описание
        public const string ObjectDescription = "Образование";
        /// <summary>
        /// Entity name used by the default constructor and by both GetInstance lookups.
        /// </summary>
        public const string _Entity = "AKUZ.HOSP_LANAM_SOCANAM_EDU";
        #endregion

        #region Шаги
        /// <summary>
        /// StepString forms of the keys; the address and link steps are used in
        /// GetRequiredAttributes and InternalValidate.
        /// </summary>
        public static readonly StepString siaHospLanamSocanamEduID = new StepString(aHospLanamSocanamEduID);
        public static readonly StepString siaEduOrgFullName = new StepString(aEduOrgFullName);
        public static readonly StepString sipCdaHospLanamSocanam = new StepString(pCdaHospLanamSocanam);
        public static readonly StepString sipOrgAddress = new StepString(pOrgAddress);
        public static readonly StepString sicLanamSocanamEduU9FHUTNT16Links = new StepString(cLanamSocanamEduU9FHUTNT16Links);
        #endregion
        #region Конструкторы

        #region Конструктор по умолчанию

        public HOSP_LANAM_SOCANAM_EDU()
            : base(_Entity)
        { }

        #endregion

        #region Конструкторы для вышележащих объектов

        protected HOSP_LANAM_SOCANAM_EDU(string DataName)
            : base(DataName)
        { }

        #endregion

        #region Конструктор по описанию объекта

        protected HOSP_LANAM_SOCANAM_EDU(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        #endregion
        #region Конструктор сериализации

        protected HOSP_LANAM_SOCANAM_EDU(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #endregion

        /// <summary>
        /// Overridden so the base class builds objects of this concrete type from a description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSP_LANAM_SOCANAM_EDU(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HOSP_LANAM_SOCANAM_EDU(DataName);
        }

        #region Свойства поля

	    public GuidField HospLanamSocanamEduID
        { get { return (GuidField)Fields[aHospLanamSocanamEduID]; } }
	    /// <summary>
	    /// Returns the StringField object, not the text; the cast throws if the description
	    /// declares another field type.
	    /// </summary>
	    public StringField EduOrgFullName
        { get { return (StringField)Fields[aEduOrgFullName]; } }
	    public CDA_HOSP_LANAM_SOCANAM CdaHospLanamSocanam
        {
            get { return (CDA_HOSP_LANAM_SOCANAM)Fields[pCdaHospLanamSocanam].Value; }
            set { Fields[pCdaHospLanamSocanam].Value = value; }
        }
	    /// <summary>
	    /// Referenced address, kept in the field's Value; when null, InternalValidate skips address
	    /// validation entirely.
	    /// </summary>
	    public ORG_ADDRESS OrgAddress
        {
            get { return (ORG_ADDRESS)Fields[pOrgAddress].Value; }
            set { Fields[pOrgAddress].Value = value; }
        }
	    #endregion

        #region Свойства коллекции

	    /// <summary>
	    /// Child list whose items' required attributes are gathered under the
	    /// LANAM_SOCANAM_EDU_U9FHUTNT16_LINK entity name.
	    /// </summary>
	    public ChildList LanamSocanamEduU9FHUTNT16Links
        { get { return (ChildList)Fields[cLanamSocanamEduU9FHUTNT16Links]; } }
	    #endregion

        #region Методы

        #region Работа с экземплярами объекта

        /// <summary>
        /// Without an apartment, the static BaseObject lookup is used; otherwise the given
        /// apartment resolves it.
        /// </summary>
        public static HOSP_LANAM_SOCANAM_EDU GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_SOCANAM_EDU)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HOSP_LANAM_SOCANAM_EDU)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the overload above, since bool converts better than object.
        /// </summary>
        public static HOSP_LANAM_SOCANAM_EDU GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_SOCANAM_EDU)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HOSP_LANAM_SOCANAM_EDU)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// For a ValidationContext only, required attributes of the link entity and of ORG_ADDRESS
        /// are added, each under its own step: the collection step for links, the reference step
        /// for the address.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicLanamSocanamEduU9FHUTNT16Links).Add(BaseObject.GetRequiredAttributes("AKUZ.LANAM_SOCANAM_EDU_U9FHUTNT16_LINK", context));
                paths.GetCollection(sipOrgAddress).Add(BaseObject.GetRequiredAttributes("AKUZ.ORG_ADDRESS", context));
            }
            return paths;
        }

        /// <summary>
        /// Base errors first, then the link list is validated only if it has at least one entry.
        /// The address is validated by calling its own Validate through BaseObject and joining the
        /// returned errors into vec, so address errors end up in the same collection returned to
        /// the caller.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vec = base.InternalValidate(context);
            if (this.LanamSocanamEduU9FHUTNT16Links.Count > 0)
            {
                Validate(context, sicLanamSocanamEduU9FHUTNT16Links, vec);
            }
            if (this.OrgAddress != null)
            {
                vec.Join(((BaseObject)this.OrgAddress).Validate(context));
            }
            return vec;
        }

        #endregion
    }
}
