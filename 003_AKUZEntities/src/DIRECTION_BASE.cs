/*
 * Defines a persisted referral entity on top of AKUZDataObject. Its attribute and reference names
 * are held as string constants and as prebuilt StepString path steps, and typed properties read
 * and write the matching entries of the Fields collection by those names. Instances come from the
 * static GetInstance overloads, which use either the global BaseObject factory or a given
 * Apartment, while the KernelGetObject overrides let the framework build this type. On
 * initialization the referral's Lpu is taken from LocalConfiguration.LpuMain. In validation
 * contexts DirectionDate is required, and InternalValidate rejects a DirectionDate whose calendar
 * day falls after today.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using VCLib.Entities;
using VCLib.SDProcessing;
using EHR.Entities;
using PHARM.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class DIRECTION_BASE : AKUZDataObject
    {
        /// <summary>
        /// Attribute names with the a prefix key plain value fields in Fields; the p constants
        /// below key reference fields whose Value holds another entity object.
        /// </summary>
        public const string aDirectionID = "DirectionID";
        public const string aDirectionDate = "DirectionDate";
        public const string aPreHospitalDate = "PreHospitalDate";
        public const string aDirectionDoctorCode = "DirectionDoctorCode";
        public const string aDiagnosis = "Diagnosis";
        public const string aMkb = "Mkb";
        public const string aDirectionDoctor = "DirectionDoctor";
        public const string aDirectionNumber = "DirectionNumber";
        public const string aMoreInfo = "MoreInfo";
        public const string aDescr = "Descr";
        
        public const string pDirector = "Director";
        public const string pPerpose = "Perpose";
        public const string pLpu = "Lpu";
        public const string pDirectorLpu = "DirectorLpu";
        public const string pFirstDirectorLpu = "FirstDirectorLpu";
        public const string pDivision = "Division";
        public const string pStructureBed = "StructureBed";
        
        public const string ObjectDescription = "Направление";
        /// <summary>
        /// _Entity is passed to the public constructor and to every GetInstance call, so objects
        /// are created and looked up under this name.
        /// </summary>
        public const string _Entity = "AKUZ.DIRECTION_BASE";

        /// <summary>
        /// Prebuilt path steps for the same names. They act as keys when adding required-attribute
        /// paths and when attaching validation errors to a field, as GetRequiredAttributes and
        /// InternalValidate do with siaDirectionDate; EVENT_BASE also chains sipDirector and
        /// siaDirectionDate into Paths.
        /// </summary>
        static public readonly StepString sipDirector = new StepString(pDirector);
        static public readonly StepString sipPerpose = new StepString(pPerpose);
        static public readonly StepString sipLpu = new StepString(pLpu);
        static public readonly StepString sipDirectorLpu = new StepString(pDirectorLpu);
        static public readonly StepString sipFirstDirectorLpu = new StepString(pFirstDirectorLpu);
        static public readonly StepString sipDivision = new StepString(pDivision);
        static public readonly StepString sipStructureBed = new StepString(pStructureBed);

        static public readonly StepString siaDirectionID = new StepString(aDirectionID);
        static public readonly StepString siaDirectionDate = new StepString(aDirectionDate);
        static public readonly StepString siaPreHospitalDate = new StepString(aPreHospitalDate);
        static public readonly StepString siaDirectionDoctorCode = new StepString(aDirectionDoctorCode);
        static public readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        static public readonly StepString siaMkb = new StepString(aMkb);
        static public readonly StepString siaDirectionDoctor = new StepString(aDirectionDoctor);
        static public readonly StepString siaDirectionNumber = new StepString(aDirectionNumber);
        static public readonly StepString siaMoreInfo = new StepString(aMoreInfo);
        static public readonly StepString siaDescr = new StepString(aDescr);

        /// <summary>
        /// The public constructor binds the object to _Entity; the protected DataName overload lets
        /// a subclass bind under another name.
        /// </summary>
        public DIRECTION_BASE()
            : base(_Entity) { }

        protected DIRECTION_BASE(string DataName)
            : base(DataName) { }

        /// <summary>
        /// KernelGetObject uses this constructor to build an instance tied to a description, an
        /// apartment and a primary key value.
        /// </summary>
        protected DIRECTION_BASE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Required for [Serializable] deserialization; restoring the state is left to the base.
        /// </summary>
        protected DIRECTION_BASE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook that returns a DIRECTION_BASE built from the given description, apartment
        /// and key, so the framework materializes this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DIRECTION_BASE(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory hook; it reuses the current DataName, so the new object keeps this
        /// instance's entity name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DIRECTION_BASE(DataName);
        }

        #region авто-свойства

        /// <summary>
        /// Value-field accessors return the field object itself, not its value, so callers read
        /// .Value or .IsNull. The cast throws if the field stored under that name has another type.
        /// </summary>
        public GuidField DirectionID
        {
            get { return (GuidField)this.Fields[aDirectionID]; }
        }
        
        public DateTimeField DirectionDate
        {
            get { return (DateTimeField)this.Fields[aDirectionDate]; }
        }
        
        public DateTimeField PreHospitalDate
        {
            get { return (DateTimeField)this.Fields[aPreHospitalDate]; }
        }
        
        public StringField DirectionDoctorCode
        {
            get { return (StringField)this.Fields[aDirectionDoctorCode]; }
        }
        
        public StringField Diagnosis
        {
            get { return (StringField)this.Fields[aDiagnosis]; }
        }
        
        public StringField Mkb
        {
            get { return (StringField)this.Fields[aMkb]; }
        }
        
        public StringField DirectionDoctor
        {
            get { return (StringField)this.Fields[aDirectionDoctor]; }
        }
        
        public StringField DirectionNumber
        {
            get { return (StringField)this.Fields[aDirectionNumber]; }
        }
        
        public StringField MoreInfo
        {
            get { return (StringField)this.Fields[aMoreInfo]; }
        }
        
        public StringField Descr
        {
            get { return (StringField)this.Fields[aDescr]; }
        }
        
        /// <summary>
        /// Reference accessors cast the field's Value, so an unset reference comes back as null;
        /// the setter stores the entity object directly in the field.
        /// </summary>
        public ENUMS Director
        {
            get
            {
                return (ENUMS)(this.Fields[pDirector].Value);
            }
            set
            {
                this.Fields[pDirector].Value = value;
            }
        }
        
        public ENUMS Perpose
        {
            get
            {
                return (ENUMS)(this.Fields[pPerpose].Value);
            }
            set
            {
                this.Fields[pPerpose].Value = value;
            }
        }
        
        public LPU_MAIN Lpu
        {
            get
            {
                return (LPU_MAIN)(Fields[pLpu].Value);
            }
            set
            {
                Fields[pLpu].Value = value;
            }
        }
        
        public LPU_MAIN DirectorLpu
        {
            get
            {
                return (LPU_MAIN)(Fields[pDirectorLpu].Value);
            }
            set
            {
                Fields[pDirectorLpu].Value = value;
            }
        }
        
        public LPU_MAIN FirstDirectorLpu
        {
            get
            {
                return (LPU_MAIN)(Fields[pFirstDirectorLpu].Value);
            }
            set
            {
                Fields[pFirstDirectorLpu].Value = value;
            }
        }
        
        public DIVISION Division
        {
            get
            {
                return (DIVISION)(Fields[pDivision].Value);
            }
            set
            {
                Fields[pDivision].Value = value;
            }
        }
        
        public STRUCTURE_BED StructureBed
        {
            get
            {
                return (STRUCTURE_BED)(Fields[pStructureBed].Value);
            }
            set
            {
                Fields[pStructureBed].Value = value;
            }
        }
        


        #endregion

        /// <summary>
        /// With no apartment the object is created or fetched through the global factory, otherwise
        /// through that apartment; isNew is passed through unchanged.
        /// </summary>
        public static DIRECTION_BASE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION_BASE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (DIRECTION_BASE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key and picks the factory the same way as the overload above; the cast
        /// throws if the returned object is not a DIRECTION_BASE.
        /// </summary>
        public static DIRECTION_BASE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION_BASE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (DIRECTION_BASE)apartment.GetInstance(_Entity, primaryKey);
        }
        
        protected override void Initialize()
        {
            base.Initialize();
            // LpuMain is assigned as it is, so a null value leaves Lpu unset.
            // EVENT_BASE.Initialize checks for that case before it uses LpuMain.
            Lpu = LocalConfiguration.LpuMain;
        }
        
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            // DirectionDate is added only for validation; any other context gets only the base
            // set.
            if (context is ValidationContext)
            {
                pc.Add(new PathsCollection()
                {
	                siaDirectionDate
                });
            }
            return pc;
        }
        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vec = base.InternalValidate(context);

            // A null DirectionDate raises no error in this method.
            if (!DirectionDate.IsNull)
            {
	            // Only calendar days are compared. If today is the 10th, a referral dated the 10th
	            // at 23:59 passes, while one dated the 11th at 00:01 fails.
	            if( DirectionDate.Value.Date > LocalConfiguration.GetDateTime().Date )
	            {
	            	// The error is keyed by this object and the siaDirectionDate step, so it
	            	// attaches to that field.
	            	vec[this, siaDirectionDate ] = "Дата направления не может быть позднее текущей даты";	
	            }
            }
            
            return vec;
        }
    }
}
