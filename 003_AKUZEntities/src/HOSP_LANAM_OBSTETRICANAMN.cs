/*
 * Defines a persistent data object that holds an end date, a boolean flag, references to a
 * CdaHospLanamObstetricanamn and an EhrRusHvp675 object, and one child list of links. Values live
 * in the inherited Fields table under the string keys below, and typed properties cast them on
 * every read. Initialize gives the flag a default of false. When validating, GetRequiredAttributes
 * adds the required paths of the link entity, and InternalValidate checks the link list only when
 * it is non-empty, so an object with no links passes this class's own checks.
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
    public class HOSP_LANAM_OBSTETRICANAMN : AKUZDataObject
    {
	    #region Поля

	    /// <summary>
	    /// Keys into Fields: a-prefixed for plain typed fields, p-prefixed for fields holding
	    /// another object, c-prefixed for the ChildList.
	    /// </summary>
	    public const string aHospLanamObstetricanamnID = "HospLanamObstetricanamnID";
	    public const string aPreviousPregnancyEndDate = "PreviousPregnancyEndDate";
	    public const string aPregnancyWithVRT = "PregnancyWithVRT";
	    public const string pCdaHospLanamObstetricanamn = "CdaHospLanamObstetricanamn";
	    public const string pEhrRusHvp675 = "EhrRusHvp675";
	    public const string cLanamObstetricanamnMkb308Links = "LanamObstetricanamnMkb308Links";
	    #endregion
	    #region Описание
        public const string ObjectDescription = "Кодирование предыдущих беременностей";
        /// <summary>
        /// Entity name used by the default constructor and by both GetInstance lookups.
        /// </summary>
        public const string _Entity = "AKUZ.HOSP_LANAM_OBSTETRICANAMN";
        #endregion

        #region Шаги
        /// <summary>
        /// StepString forms of the keys, used as path steps and as error keys during validation.
        /// </summary>
        public static readonly StepString siaHospLanamObstetricanamnID = new StepString(aHospLanamObstetricanamnID);
        public static readonly StepString siaPreviousPregnancyEndDate = new StepString(aPreviousPregnancyEndDate);
        public static readonly StepString siaPregnancyWithVRT = new StepString(aPregnancyWithVRT);
        public static readonly StepString sipCdaHospLanamObstetricanamn = new StepString(pCdaHospLanamObstetricanamn);
        public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
        public static readonly StepString sicLanamObstetricanamnMkb308Links = new StepString(cLanamObstetricanamnMkb308Links);
        #endregion
        #region Конструкторы

        #region Конструктор по умолчанию

        public HOSP_LANAM_OBSTETRICANAMN()
            : base(_Entity)
        { }

        #endregion

        #region Конструкторы для вышележащих объектов

        protected HOSP_LANAM_OBSTETRICANAMN(string DataName)
            : base(DataName)
        { }

        #endregion

        #region Конструктор по описанию объекта

        protected HOSP_LANAM_OBSTETRICANAMN(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        #endregion
        #region Конструктор сериализации

        protected HOSP_LANAM_OBSTETRICANAMN(SerializationInfo info, StreamingContext context)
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
            return new HOSP_LANAM_OBSTETRICANAMN(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HOSP_LANAM_OBSTETRICANAMN(DataName);
        }

        #region Свойства поля

	    public GuidField HospLanamObstetricanamnID
        { get { return (GuidField)Fields[aHospLanamObstetricanamnID]; } }
	    /// <summary>
	    /// Returns the DateTimeField object itself; the cast throws if the description declares a
	    /// different field type for this key.
	    /// </summary>
	    public DateTimeField PreviousPregnancyEndDate
        { get { return (DateTimeField)Fields[aPreviousPregnancyEndDate]; } }
	    /// <summary>
	    /// BoolField that Initialize sets to false, so a new object starts false rather than unset.
	    /// </summary>
	    public BoolField PregnancyWithVRT
        { get { return (BoolField)Fields[aPregnancyWithVRT]; } }
	    public CDA_HOSP_LANAM_OBSTETRICANAMN CdaHospLanamObstetricanamn
        {
            get { return (CDA_HOSP_LANAM_OBSTETRICANAMN)Fields[pCdaHospLanamObstetricanamn].Value; }
            set { Fields[pCdaHospLanamObstetricanamn].Value = value; }
        }
	    /// <summary>
	    /// Reference stored as the field's Value; a null Value reads back as null.
	    /// </summary>
	    public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
        {
            get { return (EHR.Entities.EHR_RUS_HVP675)Fields[pEhrRusHvp675].Value; }
            set { Fields[pEhrRusHvp675].Value = value; }
        }
	    #endregion

        #region Свойства коллекции

	    /// <summary>
	    /// Child list whose items' required attributes are gathered under the
	    /// LANAM_OBSTETRICANAMN_MKB308_LINK entity name.
	    /// </summary>
	    public ChildList LanamObstetricanamnMkb308Links
        { get { return (ChildList)Fields[cLanamObstetricanamnMkb308Links]; } }
	    #endregion

        #region Методы

        #region Работа с экземплярами объекта

        /// <summary>
        /// isNew defaults to true. Without an apartment, the static BaseObject lookup is used.
        /// </summary>
        public static HOSP_LANAM_OBSTETRICANAMN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_OBSTETRICANAMN)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HOSP_LANAM_OBSTETRICANAMN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the overload above, because bool converts better than object.
        /// </summary>
        public static HOSP_LANAM_OBSTETRICANAMN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_OBSTETRICANAMN)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HOSP_LANAM_OBSTETRICANAMN)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// base.Initialize runs before the default is written, so the false value is applied after
        /// whatever the base sets up.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            #region Значения полей по умолчанию

            PregnancyWithVRT.Value = false;
            #endregion
        }

        /// <summary>
        /// Only a ValidationContext adds the link entity's required attributes, under the link
        /// collection's step; the entity is named by a string literal, not by a _Entity constant.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicLanamObstetricanamnMkb308Links).Add(BaseObject.GetRequiredAttributes("AKUZ.LANAM_OBSTETRICANAMN_MKB308_LINK", context));
            }
            return paths;
        }

        /// <summary>
        /// Base errors first, then this class appends. A link list with zero entries is skipped, so
        /// the list is optional; with one or more entries it is passed to Validate under its step.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vec = base.InternalValidate(context);
            if (this.LanamObstetricanamnMkb308Links.Count > 0)
            {
                Validate(context, sicLanamObstetricanamnMkb308Links, vec);
            }
            return vec;
        }

        #endregion
    }
}
