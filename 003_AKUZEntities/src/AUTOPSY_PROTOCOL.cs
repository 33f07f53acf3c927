/*
 * Holds one protocol record with patient identity, admission, death and autopsy dates, and links
 * to LPU_MAIN, PATIENT_ADDRESS, POST, several EHR entries and a MEDICAL_DEATH_CERTIFICATE. Each
 * column is declared as a StepString plus a string constant with the same text, and every property
 * fetches the entry stored under that constant in the inherited Fields collection. Scalar columns
 * come back as typed field wrappers, while references to other entities are read and written
 * through the field's Value. Objects are obtained through the two static GetInstance overloads,
 * either via BaseObject or via a given Apartment, and the KernelGetObject overrides return fresh
 * AUTOPSY_PROTOCOL objects through the protected constructors. Initialize then fills in the
 * protocol type, the LPU reference and the current date.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;
using OBSC.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// The Serializable attribute and the protected SerializationInfo constructor let instances go
    /// through .NET serialization, with restoring handed to the base constructor.
    /// </summary>
    [Serializable()]
    public class AUTOPSY_PROTOCOL: AKUZDataObject
    {
        /// <summary>
        /// Each column appears twice with the same text: properties find their field by the const
        /// string, while paths such as those in GetRequiredAttributes are built from the
        /// StepString, so both must keep identical text.
        /// </summary>
        public static readonly StepString siaAutopsyProtocolID = new StepString("AutopsyProtocolID");
        public const string aAutopsyProtocolID = "AutopsyProtocolID";

        public static readonly StepString siaProtocolDate = new StepString("ProtocolDate");
        public const string aProtocolDate = "ProtocolDate";

        public static readonly StepString siaNumber = new StepString("Number");
        public const string aNumber = "Number";

        public static readonly StepString siaCardNumber = new StepString("CardNumber");
        public const string aCardNumber = "CardNumber";

        public static readonly StepString siaLastName = new StepString("LastName");
        public const string aLastName = "LastName";

        public static readonly StepString siaFatherName = new StepString("FatherName");
        public const string aFatherName = "FatherName";

        public static readonly StepString siaBirthday = new StepString("Birthday");
        public const string aBirthday = "Birthday";

        public static readonly StepString siaFirstName = new StepString("FirstName");
        public const string aFirstName = "FirstName";

        public static readonly StepString siaDeathDate = new StepString("DeathDate");
        public const string aDeathDate = "DeathDate";

        public static readonly StepString siaLpuAdmissionDate = new StepString("LpuAdmissionDate");
        public const string aLpuAdmissionDate = "LpuAdmissionDate";

        public static readonly StepString siaAutopsyDoctorPresence = new StepString("AutopsyDoctorPresence");
        public const string aAutopsyDoctorPresence = "AutopsyDoctorPresence";

        public static readonly StepString siaAutopsyDate = new StepString("AutopsyDate");
        public const string aAutopsyDate = "AutopsyDate";

        public static readonly StepString siaDeathOccurredThroughHour = new StepString("DeathOccurredThroughHour");
        public const string aDeathOccurredThroughHour = "DeathOccurredThroughHour";

        public static readonly StepString siaDeathOccurredThroughDay = new StepString("DeathOccurredThroughDay");
        public const string aDeathOccurredThroughDay = "DeathOccurredThroughDay";

        public static readonly StepString siaFIO = new StepString("FIO");
        public const string aFIO = "FIO";

        public static readonly StepString siaBirthYear = new StepString("BirthYear");
        public const string aBirthYear = "BirthYear";

        /// <summary>
        /// The ch-prefixed column is a ChoiceField whose allowed integer values are listed in
        /// _ProtocolType below.
        /// </summary>
        public static readonly StepString sichProtocolType = new StepString("ProtocolType");
        public const string chProtocolType = "ProtocolType";

        /// <summary>
        /// The p-prefixed names hold references to other entities; their properties return the
        /// referenced object from Fields[...].Value instead of the field wrapper.
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
        public const string pLpuMain = "LpuMain";

        public static readonly StepString sipLpuMainDeath = new StepString("LpuMainDeath");
        public const string pLpuMainDeath = "LpuMainDeath";

        public static readonly StepString sipSex = new StepString("Sex");
        public const string pSex = "Sex";

        public static readonly StepString sipAddressLegal = new StepString("AddressLegal");
        public const string pAddressLegal = "AddressLegal";

        public static readonly StepString sipPost = new StepString("Post");
        public const string pPost = "Post";

        public static readonly StepString sipEducation = new StepString("Education");
        public const string pEducation = "Education";

        public static readonly StepString sipEmployment = new StepString("Employment");
        public const string pEmployment = "Employment";

        public static readonly StepString sipMaritalStatus = new StepString("MaritalStatus");
        public const string pMaritalStatus = "MaritalStatus";

        /// <summary>
        /// This reference carries an l prefix, but its property reads and writes Value exactly like
        /// the p-prefixed ones.
        /// </summary>
        public static readonly StepString silMedicalDeathCertificate = new StepString("MedicalDeathCertificate");
        public const string lMedicalDeathCertificate = "MedicalDeathCertificate";

        #region Constant values definitions
        /// <summary>
        /// Integer values accepted by the ProtocolType choice; Initialize assigns _0 as the
        /// starting value.
        /// </summary>
        public static class _ProtocolType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion

        /// <summary>
        /// Human-readable Russian caption of the entity; the code in this class does not reference
        /// it.
        /// </summary>
        public const string ObjectDescription = "Протокол патолого-анатомического вскрытия";
        /// <summary>
        /// Entity name handed to BaseObject.GetInstance and Apartment.GetInstance; it must match
        /// the literal in the public constructor, since the two are written separately.
        /// </summary>
        public const string _Entity = "AKUZ.AUTOPSY_PROTOCOL";

        #region Constructors
        /// <summary>
        /// Binds the object to the AKUZ.AUTOPSY_PROTOCOL description by name; the remaining
        /// constructors are protected and serve KernelGetObject and deserialization.
        /// </summary>
        public AUTOPSY_PROTOCOL()
            : base("AKUZ.AUTOPSY_PROTOCOL")
        {
        }

        /// <summary>
        /// Lets KernelGetObject() and subclasses build an object under a data name other than this
        /// class's own.
        /// </summary>
        protected AUTOPSY_PROTOCOL(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Builds an object from an explicit description, apartment and primary key value; the
        /// three-argument KernelGetObject forwards its arguments here unchanged.
        /// </summary>
        protected AUTOPSY_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor in the standard ISerializable shape; all restoring is left
        /// to the base.
        /// </summary>
        protected AUTOPSY_PROTOCOL(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Returns a new AUTOPSY_PROTOCOL rather than a base-typed object, so callers of this
        /// override receive the concrete class for the given description, apartment and key.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new AUTOPSY_PROTOCOL(od, apartment, pkValue);
        }
        /// <summary>
        /// Creates a blank AUTOPSY_PROTOCOL that reuses this instance's DataName, so an object
        /// built under another data name yields a sibling with that same name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new AUTOPSY_PROTOCOL(DataName);
        }
        /// <summary>
        /// Each getter casts the entry under its constant, and the cast throws InvalidCastException
        /// if that entry has another field type. Values are read and written through the returned
        /// wrapper, which is why these properties have no setters.
        /// </summary>
        public GuidField AutopsyProtocolID
        {
            get
            {
                return (GuidField)this.Fields[aAutopsyProtocolID];
            }
        }
        public DateTimeField ProtocolDate
        {
            get
            {
                return (DateTimeField)this.Fields[aProtocolDate];
            }
        }
        public IntField Number
        {
            get
            {
                return (IntField)this.Fields[aNumber];
            }
        }
        public IntField CardNumber
        {
            get
            {
                return (IntField)this.Fields[aCardNumber];
            }
        }
        public StringField LastName
        {
            get
            {
                return (StringField)this.Fields[aLastName];
            }
        }
        public StringField FatherName
        {
            get
            {
                return (StringField)this.Fields[aFatherName];
            }
        }
        public DateTimeField Birthday
        {
            get
            {
                return (DateTimeField)this.Fields[aBirthday];
            }
        }
        public StringField FirstName
        {
            get
            {
                return (StringField)this.Fields[aFirstName];
            }
        }
        public DateTimeField DeathDate
        {
            get
            {
                return (DateTimeField)this.Fields[aDeathDate];
            }
        }
        public DateTimeField LpuAdmissionDate
        {
            get
            {
                return (DateTimeField)this.Fields[aLpuAdmissionDate];
            }
        }
        public BoolField AutopsyDoctorPresence
        {
            get
            {
                return (BoolField)this.Fields[aAutopsyDoctorPresence];
            }
        }
        public DateTimeField AutopsyDate
        {
            get
            {
                return (DateTimeField)this.Fields[aAutopsyDate];
            }
        }
        public IntField DeathOccurredThroughHour
        {
            get
            {
                return (IntField)this.Fields[aDeathOccurredThroughHour];
            }
        }
        public IntField DeathOccurredThroughDay
        {
            get
            {
                return (IntField)this.Fields[aDeathOccurredThroughDay];
            }
        }
        /// <summary>
        /// BirthYear is kept as its own IntField next to Birthday; nothing in this class derives
        /// one from the other.
        /// </summary>
        public IntField BirthYear
        {
            get
            {
                return (IntField)this.Fields[aBirthYear];
            }
        }
        /// <summary>
        /// Holds one of the _ProtocolType values, 0 or 1; Initialize starts it at 0.
        /// </summary>
        public ChoiceField ProtocolType
        {
            get
            {
                return (ChoiceField)this.Fields[chProtocolType];
            }
        }
        /// <summary>
        /// A null Value comes back as null, because null passes an explicit reference cast, while a
        /// non-null value of another type throws InvalidCastException; the setter stores the object
        /// in Value as given.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                return (LPU_MAIN)this.Fields[pLpuMain].Value;
            }
            set
            {
                this.Fields[pLpuMain].Value = value;
            }
        }
        /// <summary>
        /// Kept separate from LpuMain and not set by Initialize, so it keeps whatever the base
        /// leaves until assigned.
        /// </summary>
        public LPU_MAIN LpuMainDeath
        {
            get
            {
                return (LPU_MAIN)this.Fields[pLpuMainDeath].Value;
            }
            set
            {
                this.Fields[pLpuMainDeath].Value = value;
            }
        }
        /// <summary>
        /// Sex is stored as a reference to a VCLib ENUMS entity rather than as a ChoiceField value.
        /// </summary>
        public VCLib.Entities.ENUMS Sex
        {
            get
            {
                return (VCLib.Entities.ENUMS)this.Fields[pSex].Value;
            }
            set
            {
                this.Fields[pSex].Value = value;
            }
        }
        public PATIENT_ADDRESS AddressLegal
        {
            get
            {
                return (PATIENT_ADDRESS)this.Fields[pAddressLegal].Value;
            }
            set
            {
                this.Fields[pAddressLegal].Value = value;
            }
        }
        public POST Post
        {
            get
            {
                return (POST)this.Fields[pPost].Value;
            }
            set
            {
                this.Fields[pPost].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_SRML41U2GE Education
        {
            get
            {
                return (EHR.Entities.EHR_RUS_SRML41U2GE)this.Fields[pEducation].Value;
            }
            set
            {
                this.Fields[pEducation].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_6CM4779HLD Employment
        {
            get
            {
                return (EHR.Entities.EHR_RUS_6CM4779HLD)this.Fields[pEmployment].Value;
            }
            set
            {
                this.Fields[pEmployment].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_JJD6FHFVQC MaritalStatus
        {
            get
            {
                return (EHR.Entities.EHR_RUS_JJD6FHFVQC)this.Fields[pMaritalStatus].Value;
            }
            set
            {
                this.Fields[pMaritalStatus].Value = value;
            }
        }
        public MEDICAL_DEATH_CERTIFICATE MedicalDeathCertificate
        {
            get
            {
                return (MEDICAL_DEATH_CERTIFICATE)this.Fields[lMedicalDeathCertificate].Value;
            }
            set
            {
                this.Fields[lMedicalDeathCertificate].Value = value;
            }
        }
        #region Get Instance methods

        /// <summary>
        /// Without an apartment the static BaseObject.GetInstance is used, otherwise the
        /// apartment's own GetInstance; isNew is passed on unchanged and defaults to true.
        /// </summary>
        public static AUTOPSY_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AUTOPSY_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AUTOPSY_PROTOCOL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key through the same two routes; the cast throws InvalidCastException
        /// if the entity name resolves to an object of another type, and a null result stays null.
        /// </summary>
        public static AUTOPSY_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AUTOPSY_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AUTOPSY_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Initialize stuff
        /// <summary>
        /// Runs base.Initialize first, so the three assignments after it take precedence over
        /// anything the base sets for the same fields.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ProtocolType.Value = _ProtocolType._0;
            // The LPU reference is copied from LocalConfiguration.LpuMain at initialization; later
            // changes to that setting do not touch existing objects through this line.
            LpuMain = LocalConfiguration.LpuMain;
            // Keeps only the date part of LocalConfiguration.GetDateTime(): a time of 14:35
            // becomes 00:00 of the same day, so ProtocolDate carries no time of day.
            ProtocolDate.Value = LocalConfiguration.GetDateTime().Date;
        }
        #endregion
    }
}
