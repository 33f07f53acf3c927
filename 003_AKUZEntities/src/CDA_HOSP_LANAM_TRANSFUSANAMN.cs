/*
 * Defines the transfusion-anamnesis section as a field-backed entity. It has a date field, four
 * reference fields and two child lists, each reached by a property that looks up the inherited
 * Fields collection by a string constant. Three of the references share the EHR_RUS_GRP472 type
 * and differ only by the field they are stored under. Instances come from GetInstance, which goes
 * to the shared BaseObject factory or to a given Apartment, and from the KernelGetObject
 * overrides. Validation attaches each child entity's required paths under its list and validates
 * the lists only when they are non-empty; this class's own code adds no required check on the date
 * or reference fields.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Трансфузионный анамнез
    /// </summary>
    [Serializable()]
    public class CDA_HOSP_LANAM_TRANSFUSANAMN : LANAM_INNER_SECTION
    {
        /// <summary>
        /// Each constant is the key shared by a property and its StepString; the three Grp472 keys
        /// point at separate fields of the same type.
        /// </summary>
        public const string aReactionDate = "ReactionDate";
        public const string pEhrRusGrp472CcCw = "EhrRusGrp472CcCw";
        public const string pEhrRusGrp472Ee = "EhrRusGrp472Ee";
        public const string pEhrRusGrp472Kk = "EhrRusGrp472Kk";
        public const string pEhrRusT223619B9Q = "EhrRusT223619B9Q";
        public const string cHospLanamTransfusanamnBloods = "HospLanamTransfusanamnBloods";
        public const string cHospLanamTransfusanamnT223619B9QLinks = "HospLanamTransfusanamnT223619B9QLinks";
        /// <summary>
        /// Declared with new, these hide the base constants, so the value seen depends on whether
        /// the code reads them through this type or through the base type.
        /// </summary>
        public new const string ObjectDescription = "Трансфузионный анамнез";
        public new const string _Entity = "AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN";

        #region Constructors

        /// <summary>
        /// The public constructor passes the entity name to the base. The protected overloads
        /// forward their arguments unchanged for the factory hooks and for deserialization.
        /// </summary>
        public CDA_HOSP_LANAM_TRANSFUSANAMN() 
            : base("AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN")
        {
        }
        
        protected CDA_HOSP_LANAM_TRANSFUSANAMN(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_HOSP_LANAM_TRANSFUSANAMN(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_HOSP_LANAM_TRANSFUSANAMN(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }
        #endregion Constructors

        #region Base methods override
        /// <summary>
        /// Builds an object of this concrete type from the description, apartment and key, so an
        /// object made through this hook keeps this class's overrides.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_TRANSFUSANAMN(od, apartment, pkValue);
        }

        /// <summary>
        /// Only DataName is passed to the new instance; this method copies no field values.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_TRANSFUSANAMN(this.DataName);
        }
        #endregion Base methods override

        #region Public static members
        /// <summary>
        /// With no apartment the shared BaseObject factory is used, otherwise the given apartment
        /// is used. The cast throws InvalidCastException if another type comes back for this entity
        /// name.
        /// </summary>
        public new static CDA_HOSP_LANAM_TRANSFUSANAMN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_HOSP_LANAM_TRANSFUSANAMN)BaseObject.GetInstance(_Entity, isNew);

            return (CDA_HOSP_LANAM_TRANSFUSANAMN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Uses the same routing as the overload above, but it looks up an object by primary key.
        /// </summary>
        public new static CDA_HOSP_LANAM_TRANSFUSANAMN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_HOSP_LANAM_TRANSFUSANAMN)BaseObject.GetInstance(_Entity, primaryKey);

            return (CDA_HOSP_LANAM_TRANSFUSANAMN)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Public static members

        #region Atributes properties definition
        /// <summary>
        /// Returns the DateTimeField object itself, so the date is read or set through its Value.
        /// Unlike the flag in the social section, this class does not initialize it.
        /// </summary>
        public DateTimeField ReactionDate
        {
            get { return (DateTimeField)Fields[aReactionDate]; }
        }
        /// <summary>
        /// The getter casts the stored value to EHR_RUS_GRP472; a null value comes back as null,
        /// and a value of another type throws on the cast.
        /// </summary>
        public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472CcCw
        {
            get { return (EHR.Entities.EHR_RUS_GRP472)Fields[pEhrRusGrp472CcCw].Value; }
            set { Fields[pEhrRusGrp472CcCw].Value = value; }
        }
        public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472Ee
        {
            get { return (EHR.Entities.EHR_RUS_GRP472)Fields[pEhrRusGrp472Ee].Value; }
            set { Fields[pEhrRusGrp472Ee].Value = value; }
        }
        public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472Kk
        {
            get { return (EHR.Entities.EHR_RUS_GRP472)Fields[pEhrRusGrp472Kk].Value; }
            set { Fields[pEhrRusGrp472Kk].Value = value; }
        }
        /// <summary>
        /// This reference is of its own type and is stored under its own key, separate from the
        /// three Grp472 fields above.
        /// </summary>
        public EHR.Entities.EHR_RUS_T223619B9Q EhrRusT223619B9Q
        {
            get { return (EHR.Entities.EHR_RUS_T223619B9Q)Fields[pEhrRusT223619B9Q].Value; }
            set { Fields[pEhrRusT223619B9Q].Value = value; }
        }
        /// <summary>
        /// Both child lists are read-only properties; entries are changed on the returned
        /// ChildList, and validation looks at a list only when its Count is above zero.
        /// </summary>
        public ChildList HospLanamTransfusanamnBloods
        {
            get { return (ChildList)Fields[cHospLanamTransfusanamnBloods]; }
        }
        public ChildList HospLanamTransfusanamnT223619B9QLinks
        {
            get { return (ChildList)Fields[cHospLanamTransfusanamnT223619B9QLinks]; }
        }
        #endregion Atributes properties definition
        #region Attribute steps
        /// <summary>
        /// These path steps are created once per type from the constants above. They key the
        /// required-attribute collections and any errors written for these fields.
        /// </summary>
        public static readonly StepString siaReactionDate = new StepString(aReactionDate);
        public static readonly StepString sipEhrRusGrp472CcCw = new StepString(pEhrRusGrp472CcCw);
        public static readonly StepString sipEhrRusGrp472Ee = new StepString(pEhrRusGrp472Ee);
        public static readonly StepString sipEhrRusGrp472Kk = new StepString(pEhrRusGrp472Kk);
        public static readonly StepString sipEhrRusT223619B9Q = new StepString(pEhrRusT223619B9Q);
        public static readonly StepString sicHospLanamTransfusanamnBloods = new StepString(cHospLanamTransfusanamnBloods);
        public static readonly StepString sicHospLanamTransfusanamnT223619B9QLinks = new StepString(cHospLanamTransfusanamnT223619B9QLinks);
        #endregion Attribute steps

        #region Validate redefinition

        /// <summary>
        /// Only a ValidationContext adds anything. The blood-list step receives the required paths
        /// of AKUZ.HOSP_LANAM_TRANSFUSANAMN_BLOOD, and the link-list step receives those of
        /// AKUZ.HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            
            if (context is ValidationContext)
            {
                //-------------------
                required.GetCollection(sicHospLanamTransfusanamnBloods).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.HOSP_LANAM_TRANSFUSANAMN_BLOOD", context));
                //-------------------
                required.GetCollection(sicHospLanamTransfusanamnT223619B9QLinks).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK", context));
            }

            return required;
        }

        /// <summary>
        /// Both lists are optional: an empty list adds no error and is not validated. Example: with
        /// two blood entries and no links, only the blood entries are validated, and their errors
        /// join the base errors in vr.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vr = base.InternalValidate(context);
            //-------------
            if (HospLanamTransfusanamnBloods.Count > 0)
                Validate(context, sicHospLanamTransfusanamnBloods, vr);
            //-------------
            if (HospLanamTransfusanamnT223619B9QLinks.Count > 0)
                Validate(context, sicHospLanamTransfusanamnT223619B9QLinks, vr);
            //-------------
            return vr;
        }
        #endregion Validate redefinition
    }//CDA_HOSP_LANAM_TRANSFUSANAMN

}
