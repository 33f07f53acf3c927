/*
 * Declares a data-object type that holds an ID, a planned date, a Boolean flag and references to a
 * hospitalization referral and a medical service. Each property indexes the inherited Fields
 * collection with one of the name constants declared below, so these strings decide which stored
 * field a property reads. Instances come from the two GetInstance overloads: one goes through the
 * inherited static lookup and the other through a given Apartment. The KernelGetObject overrides
 * make framework-built copies this concrete type. Initialize sets BaseOperation to true.
 */
using System;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Уточненная цель госпитализации
    /// </summary>
    [Serializable()]
    public class EVVEVIK_HOSP_REF_LINK_RESEARCH : AKUZDataObject
    {
        #region ' Fields '

        /// <summary>
        /// Names prefixed a belong to value fields; the getters index Fields with this exact
        /// string, so it has to match the name the field is registered under.
        /// </summary>
        public const string aEvvevikHospRefLinkResearchID = "EvvevikHospRefLinkResearchID";
        public const string aPlannedDate = "PlannedDate";
        public const string aBaseOperation = "BaseOperation";

        /// <summary>
        /// Names prefixed p belong to references: their properties read and write
        /// Fields[name].Value and cast it to the entity type, rather than returning the field
        /// object.
        /// </summary>
        public const string pEvvevikHospitalizationReferral = "EvvevikHospitalizationReferral";
        public const string pMedicalService = "MedicalService";

        #endregion

        #region ' Atributes name static '

        /// <summary>
        /// Each si member wraps the same name in a StepString, built once when the class is first
        /// used and shared by every instance.
        /// </summary>
        public static readonly StepString siaEvvevikHospRefLinkResearchID = new StepString(aEvvevikHospRefLinkResearchID);
        public static readonly StepString siaPlannedDate = new StepString(aPlannedDate);
        public static readonly StepString siaBaseOperation = new StepString(aBaseOperation);

        public static readonly StepString sipEvvevikHospitalizationReferral = new StepString(pEvvevikHospitalizationReferral);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);

        #endregion

        #region ' Constructors '

        /// <summary>
        /// The public constructor passes _Entity as the data name, so a plain new gives an object
        /// of this entity; the protected constructors are reached through KernelGetObject or the
        /// base.
        /// </summary>
        public EVVEVIK_HOSP_REF_LINK_RESEARCH() : base(_Entity) { }
        protected EVVEVIK_HOSP_REF_LINK_RESEARCH(string DataName) : base(DataName) { }
        protected EVVEVIK_HOSP_REF_LINK_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Has the deserialization-constructor signature and forwards everything to the base, which
        /// restores all state.
        /// </summary>
        protected EVVEVIK_HOSP_REF_LINK_RESEARCH(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region ' IBaseObjectXml '

        /// <summary>
        /// Overridden so objects built through this hook are EVVEVIK_HOSP_REF_LINK_RESEARCH, which the
        /// casts in GetInstance rely on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EVVEVIK_HOSP_REF_LINK_RESEARCH(od, apartment, pkValue);
        }
        /// <summary>
        /// The parameterless hook builds the copy from the current DataName, so the data name is
        /// carried over unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new EVVEVIK_HOSP_REF_LINK_RESEARCH(DataName);
        }

        #endregion

        #region ' Properties '

        /// <summary>
        /// Returns the field object, not its value; callers use .Value on it. If the field stored
        /// under this name has another type, the cast throws InvalidCastException.
        /// </summary>
        public GuidField EvvevikHospRefLinkResearchID {
            get { return (GuidField)Fields[aEvvevikHospRefLinkResearchID]; }
        }
        public DateTimeField PlannedDate {
            get { return (DateTimeField)Fields[aPlannedDate]; }
        }
        public BoolField BaseOperation {
            get { return (BoolField)Fields[aBaseOperation]; }
        }

        /// <summary>
        /// Reading an empty reference gives null, because casting a null Value yields null; a
        /// non-null value of another type throws InvalidCastException.
        /// </summary>
        public EVVEVIK_HOSPITALIZATION_REFERRAL EvvevikHospitalizationReferral {
            get { return (EVVEVIK_HOSPITALIZATION_REFERRAL)Fields[pEvvevikHospitalizationReferral].Value; }
            set { Fields[pEvvevikHospitalizationReferral].Value = value; }
        }
        public MEDICAL_SERVICE MedicalService {
            get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }

        #endregion

        #region ' Entity '

        public const string ObjectDescription = "Уточненная цель госпитализации";
        public const string _Entity = "AKUZ.EVVEVIK_HOSP_REF_LINK_RESEARCH";

        #endregion

        #region ' GetInstance '

        /// <summary>
        /// Overload resolution picks this method for GetInstance() and GetInstance(false), because
        /// a bool argument matches better than object. With apartment null the inherited static
        /// lookup is used; otherwise the Apartment's own GetInstance is used.
        /// </summary>
        public static new EVVEVIK_HOSP_REF_LINK_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (EVVEVIK_HOSP_REF_LINK_RESEARCH)GetInstance(_Entity, isNew);
            return (EVVEVIK_HOSP_REF_LINK_RESEARCH)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Chosen when the key is not a bool, e.g. a Guid passed as primaryKey is boxed to object
        /// and lands here; the result is cast, so a null result stays null.
        /// </summary>
        public static new EVVEVIK_HOSP_REF_LINK_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (EVVEVIK_HOSP_REF_LINK_RESEARCH)GetInstance(_Entity, primaryKey);
            return (EVVEVIK_HOSP_REF_LINK_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base.Initialize, so true is the last value written to BaseOperation
            // during initialization.
            BaseOperation.Value = true;
        }
    }
}
