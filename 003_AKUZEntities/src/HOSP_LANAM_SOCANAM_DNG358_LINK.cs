/*
 * Defines a persistent link object with its own Guid identifier that joins one CdaHospLanamSocanam
 * object to one EhrRusDng358 object. Both references live as values in the inherited Fields table
 * under the p-prefixed keys, and the properties cast them on every read. It has no collections and
 * adds no validation, so whether both ends must be set is left to base validation.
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
    public class HOSP_LANAM_SOCANAM_DNG358_LINK : AKUZDataObject
    {
	    #region Поля

	    /// <summary>
	    /// Keys into Fields: the ID maps to a GuidField, and the two p-prefixed keys to fields
	    /// whose Value is the linked object.
	    /// </summary>
	    public const string aHospLanamSocanamDng358LinkID = "HospLanamSocanamDng358LinkID";
	    public const string pCdaHospLanamSocanam = "CdaHospLanamSocanam";
	    public const string pEhrRusDng358 = "EhrRusDng358";
	    #endregion
	    #region Описание
        public const string ObjectDescription = "Связка Социальный анамнез - Потенциально-опасные для здоровья соц факторы";
        /// <summary>
        /// Entity name used by the default constructor and by both GetInstance lookups.
        /// </summary>
        public const string _Entity = "AKUZ.HOSP_LANAM_SOCANAM_DNG358_LINK";
        #endregion

        #region Шаги
        /// <summary>
        /// StepString forms of the keys, usable as path steps against this entity.
        /// </summary>
        public static readonly StepString siaHospLanamSocanamDng358LinkID = new StepString(aHospLanamSocanamDng358LinkID);
        public static readonly StepString sipCdaHospLanamSocanam = new StepString(pCdaHospLanamSocanam);
        public static readonly StepString sipEhrRusDng358 = new StepString(pEhrRusDng358);
        #endregion
        #region Конструкторы

        #region Конструктор по умолчанию

        public HOSP_LANAM_SOCANAM_DNG358_LINK()
            : base(_Entity)
        { }

        #endregion

        #region Конструкторы для вышележащих объектов

        protected HOSP_LANAM_SOCANAM_DNG358_LINK(string DataName)
            : base(DataName)
        { }

        #endregion

        #region Конструктор по описанию объекта

        protected HOSP_LANAM_SOCANAM_DNG358_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        #endregion
        #region Конструктор сериализации

        protected HOSP_LANAM_SOCANAM_DNG358_LINK(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #endregion

        /// <summary>
        /// Overridden so the base class builds link objects of this concrete type from a
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSP_LANAM_SOCANAM_DNG358_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a fresh instance with this object's DataName, not _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HOSP_LANAM_SOCANAM_DNG358_LINK(DataName);
        }

        #region Свойства поля

	    /// <summary>
	    /// Returns the GuidField object itself; the cast throws if the description gives this key
	    /// another field type.
	    /// </summary>
	    public GuidField HospLanamSocanamDng358LinkID
        { get { return (GuidField)Fields[aHospLanamSocanamDng358LinkID]; } }
	    /// <summary>
	    /// One end of the link, kept in the field's Value; a null Value reads back as null.
	    /// </summary>
	    public CDA_HOSP_LANAM_SOCANAM CdaHospLanamSocanam
        {
            get { return (CDA_HOSP_LANAM_SOCANAM)Fields[pCdaHospLanamSocanam].Value; }
            set { Fields[pCdaHospLanamSocanam].Value = value; }
        }
	    /// <summary>
	    /// Other end of the link; setting it replaces the referenced object in the field's Value.
	    /// </summary>
	    public EHR.Entities.EHR_RUS_DNG358 EhrRusDng358
        {
            get { return (EHR.Entities.EHR_RUS_DNG358)Fields[pEhrRusDng358].Value; }
            set { Fields[pEhrRusDng358].Value = value; }
        }
	    #endregion

        #region Свойства коллекции

	    #endregion

        #region Методы

        #region Работа с экземплярами объекта

        /// <summary>
        /// Without an apartment, the static BaseObject lookup is used; otherwise the apartment
        /// resolves it.
        /// </summary>
        public static HOSP_LANAM_SOCANAM_DNG358_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_SOCANAM_DNG358_LINK)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HOSP_LANAM_SOCANAM_DNG358_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the overload above, because bool converts better than object.
        /// </summary>
        public static HOSP_LANAM_SOCANAM_DNG358_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_SOCANAM_DNG358_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HOSP_LANAM_SOCANAM_DNG358_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #endregion
    }
}
