/*
 * Defines the social-anamnesis section as a field-backed entity. String constants name its fields,
 * and typed properties read and write them through the inherited Fields collection. Static
 * StepString values wrap the same names so they can serve as validation paths. Instances come from
 * GetInstance, which asks either the shared BaseObject factory or a given Apartment for the entity
 * name, and from the KernelGetObject overrides that build this concrete type. Validation has two
 * halves: GetRequiredAttributes extends the base list of required paths, and InternalValidate adds
 * errors for child lists, the education object and two references, checking those references only
 * when the parent anamnesis is a CDA_VRT_LANAM.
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
    /// Социальный анамнез
    /// </summary>
    [Serializable()]
    public class CDA_HOSP_LANAM_SOCANAM : LANAM_INNER_SECTION
    {
        /// <summary>
        /// Each constant is the key used both with Fields in the matching property and by the
        /// matching StepString below, so changing one value moves the property and its validation
        /// path together.
        /// </summary>
        public const string aIsNorthSiberiaFarEastPeople = "IsNorthSiberiaFarEastPeople";
        public const string pEhrRusPrk438 = "EhrRusPrk438";
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
        public const string lHospLanamSocanamEdu = "HospLanamSocanamEdu";
        public const string cHospLanamSocanamDng358Links = "HospLanamSocanamDng358Links";
        public const string cHospLanamSocanamHbt180Links = "HospLanamSocanamHbt180Links";
        public const string cHospLanamSocanamPrf26Links = "HospLanamSocanamPrf26Links";
        /// <summary>
        /// Declared with new, these hide the base constants of the same name: code reading
        /// ObjectDescription or _Entity through this type gets these values, while code reading
        /// them through the base type still gets the base values.
        /// </summary>
        public new const string ObjectDescription = "Социальный анамнез";
        /// <summary>
        /// This is the key GetInstance hands to the factory, and it equals the name the public
        /// constructor passes to the base.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_HOSP_LANAM_SOCANAM";

        #region Constructors

        /// <summary>
        /// The public constructor binds the object to its entity name. The protected overloads
        /// below pass a caller-chosen data name, a description with apartment and key, or
        /// serialization data to the base unchanged.
        /// </summary>
        public CDA_HOSP_LANAM_SOCANAM() 
            : base("AKUZ.CDA_HOSP_LANAM_SOCANAM")
        {
        }
        
        protected CDA_HOSP_LANAM_SOCANAM(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_HOSP_LANAM_SOCANAM(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Passes serialization data straight to the base constructor, which is the constructor
        /// shape used when a Serializable object implementing ISerializable is deserialized.
        /// </summary>
        protected CDA_HOSP_LANAM_SOCANAM(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }
        #endregion Constructors

        #region Base methods override
        /// <summary>
        /// Builds a fresh object of this concrete type from the description, apartment and key, so
        /// an object created through this hook carries this class's validation overrides rather
        /// than only the base type's.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_SOCANAM(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes only DataName to the new instance; this method itself copies no field values into
        /// it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_SOCANAM(this.DataName);
        }
        #endregion Base methods override

        #region Public static members
        /// <summary>
        /// With no apartment the shared BaseObject factory is used, otherwise the given apartment
        /// is used. The result is cast, so an object of another type registered under this entity
        /// name would throw InvalidCastException.
        /// </summary>
        public new static CDA_HOSP_LANAM_SOCANAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_HOSP_LANAM_SOCANAM)BaseObject.GetInstance(_Entity, isNew);

            return (CDA_HOSP_LANAM_SOCANAM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Uses the same routing as the overload above, but it looks up an object by primary key
        /// instead of choosing by the isNew flag.
        /// </summary>
        public new static CDA_HOSP_LANAM_SOCANAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_HOSP_LANAM_SOCANAM)BaseObject.GetInstance(_Entity, primaryKey);

            return (CDA_HOSP_LANAM_SOCANAM)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Public static members

        #region Atributes properties definition
        /// <summary>
        /// Returns the field object itself rather than its value; callers read or assign
        /// IsNorthSiberiaFarEastPeople.Value, as Initialize does.
        /// </summary>
        public BoolField IsNorthSiberiaFarEastPeople
        {
            get { return (BoolField)Fields[aIsNorthSiberiaFarEastPeople]; }
        }
        public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
        {
            // Casts the stored value to the reference type. A null value comes back as null, and a
            // value of another type would throw on the cast.
            get { return (EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438].Value; }
            set { Fields[pEhrRusPrk438].Value = value; }
        }
        public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
        {
            get { return (EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
            set { Fields[pEhrRusH6K2RK7817].Value = value; }
        }
        public HOSP_LANAM_SOCANAM_EDU HospLanamSocanamEdu
        {
            get { return (HOSP_LANAM_SOCANAM_EDU)Fields[lHospLanamSocanamEdu].Value; }
            set { Fields[lHospLanamSocanamEdu].Value = value; }
        }
        /// <summary>
        /// The child lists have no setter, so entries are added or removed on the returned
        /// ChildList in place. InternalValidate looks at each list only when its Count is above
        /// zero.
        /// </summary>
        public ChildList HospLanamSocanamDng358Links
        {
            get { return (ChildList)Fields[cHospLanamSocanamDng358Links]; }
        }
        public ChildList HospLanamSocanamHbt180Links
        {
            get { return (ChildList)Fields[cHospLanamSocanamHbt180Links]; }
        }
        public ChildList HospLanamSocanamPrf26Links
        {
            get { return (ChildList)Fields[cHospLanamSocanamPrf26Links]; }
        }
        #endregion Atributes properties definition
        #region Attribute steps
        /// <summary>
        /// These path steps are built once per type from the field-name constants. They key the
        /// required-attribute collections and the entries written into the validation error
        /// collection.
        /// </summary>
        public static readonly StepString siaIsNorthSiberiaFarEastPeople = new StepString(aIsNorthSiberiaFarEastPeople);
        public static readonly StepString sipEhrRusPrk438 = new StepString(pEhrRusPrk438);
        public static readonly StepString sipEhrRusH6K2RK7817 = new StepString(pEhrRusH6K2RK7817);
        public static readonly StepString silHospLanamSocanamEdu = new StepString(lHospLanamSocanamEdu);
        public static readonly StepString sicHospLanamSocanamDng358Links = new StepString(cHospLanamSocanamDng358Links);
        public static readonly StepString sicHospLanamSocanamHbt180Links = new StepString(cHospLanamSocanamHbt180Links);
        public static readonly StepString sicHospLanamSocanamPrf26Links = new StepString(cHospLanamSocanamPrf26Links);
        #endregion Attribute steps

        #region Validate redefinition

        /// <summary>
        /// Base initialization runs first, and then the flag is set to false, so a freshly
        /// initialized object holds an explicit false in that field.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            IsNorthSiberiaFarEastPeople.Value = false;
        }

        /// <summary>
        /// Outside a ValidationContext the base list is returned unchanged. During validation, each
        /// child-list step and the education step receive the required paths of their element
        /// entity type, looked up by entity name. The parent reference and the two EHR references
        /// are then added directly as required paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            
            if (context is ValidationContext)
            {
                //-------------------
                required.GetCollection(sicHospLanamSocanamDng358Links).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.HOSP_LANAM_SOCANAM_DNG358_LINK", context));
                //-------------------
                required.GetCollection(sicHospLanamSocanamHbt180Links).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.HOSP_LANAM_SOCANAM_HBT180_LINK", context));
                //-------------------
                required.GetCollection(sicHospLanamSocanamPrf26Links).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.HOSP_LANAM_SOCANAM_PRF26_LINK", context));
                //-------------------
                required.GetCollection(silHospLanamSocanamEdu).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.HOSP_LANAM_SOCANAM_EDU", context));
                //-------------------
                required.Add(sipCdaHospLanam);
                required.Add(sipEhrRusPrk438);
                required.Add(sipEhrRusH6K2RK7817);
            }

            return required;
        }

        /// <summary>
        /// Errors from the base and from this class go into one collection, vr. Child lists are
        /// validated only when they are non-empty, so an empty list is neither an error nor
        /// checked. The education object is validated through its own Validate call, and only when
        /// it is set.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vr = base.InternalValidate(context);
            //-------------
            if (HospLanamSocanamDng358Links.Count > 0)
                Validate(context, sicHospLanamSocanamDng358Links, vr);
            //-------------
            if (HospLanamSocanamHbt180Links.Count > 0)
                Validate(context, sicHospLanamSocanamHbt180Links, vr);
            //-------------
            if (HospLanamSocanamPrf26Links.Count > 0)
                Validate(context, sicHospLanamSocanamPrf26Links, vr);
            //-------------
            if (HospLanamSocanamEdu != null)
                HospLanamSocanamEdu.Validate(context);
            //-------------
            if (CdaHospLanam is CDA_VRT_LANAM)
            {
                // Example: with a CDA_VRT_LANAM parent and both references null, two
                // required-field messages are written, one under each step. With any other parent
                // type, neither reference is checked here.
                if (EhrRusPrk438 == null)
                    vr[this, sipEhrRusPrk438] = "Обязательное поле";

                if (EhrRusH6K2RK7817 == null)
                    vr[this, sipEhrRusH6K2RK7817] = "Обязательное поле";
            }
            //-------------
            return vr;
        }
        #endregion Validate redefinition
    }//CDA_HOSP_LANAM_SOCANAM

}
