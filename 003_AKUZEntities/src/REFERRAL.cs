/*
 * Declares a referral record type that extends AMBULANCE_RECORD with text fields (MKB code, LPU
 * name, diagnosis, remote direction ID, extra info), a referral date, three references and two
 * child lists. Each property indexes the inherited Fields collection with a name constant: value
 * and child-list properties return the field object, and reference properties cast
 * Fields[name].Value. GetInstance loads or creates objects through the inherited static lookup or
 * a given Apartment. KernelGetObject returns REFERRAL copies, and REFERRAL_SIMPLE overrides it for
 * its own type.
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
    [Serializable()]
    public partial class REFERRAL : AMBULANCE_RECORD
    {
        #region ' Fields '

        /// <summary>
        /// All a names here are text or date fields; none is a Guid ID, unlike the other entities
        /// in this set.
        /// </summary>
        public const string aMkbCode = "MkbCode";
        public const string aLpuName = "LpuName";
        public const string aReferralDate = "ReferralDate";
        public const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// Kept as text, so the remote direction identifier is stored as a string rather than a
        /// GuidField.
        /// </summary>
        public const string aRemoteDirectionID = "RemoteDirectionID";
        public const string aAdditionalInfo = "AdditionalInfo";

        /// <summary>
        /// Reference names: Lpu, DirectionPerpose and Division have properties that read and write
        /// Fields[name].Value.
        /// </summary>
        public const string pLpu = "Lpu";
        public const string pDirectionPerpose = "DirectionPerpose";
        public const string pDivision = "Division";
        /// <summary>
        /// The c prefix marks child collections; their properties cast the field itself to
        /// ChildList and have no setter.
        /// </summary>
        public const string cRouteRemoteEntrys = "RouteRemoteEntrys";
        public const string cRouteRecords = "RouteRecords";

        #endregion

        #region ' Atributes name static '

        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        public static readonly StepString siaLpuName = new StepString(aLpuName);
        public static readonly StepString siaReferralDate = new StepString(aReferralDate);
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public static readonly StepString siaRemoteDirectionID = new StepString(aRemoteDirectionID);
        public static readonly StepString siaAdditionalInfo = new StepString(aAdditionalInfo);

        public static readonly StepString sipLpu = new StepString(pLpu);
        public static readonly StepString sipDirectionPerpose = new StepString(pDirectionPerpose);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sicRouteRemoteEntrys = new StepString(cRouteRemoteEntrys);
        public static readonly StepString sicRouteRecords = new StepString(cRouteRecords);

        #endregion

        #region ' Constructors '

        /// <summary>
        /// The public constructor uses REFERRAL's _Entity. Derived types such as REFERRAL_SIMPLE
        /// call the protected string constructor with their own data name instead.
        /// </summary>
        public REFERRAL() : base(_Entity) { }
        protected REFERRAL(string DataName) : base(DataName) { }
        protected REFERRAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REFERRAL(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region ' IBaseObjectXml '

        /// <summary>
        /// Derived types must override both hooks; otherwise the copies they get back are plain
        /// REFERRAL objects.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REFERRAL(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new REFERRAL(DataName);
        }

        #endregion

        #region ' Properties '

        /// <summary>
        /// Returns the StringField itself, so callers use .Value; a field of another type throws
        /// InvalidCastException.
        /// </summary>
        public StringField MkbCode {
            get { return (StringField)Fields[aMkbCode]; }
        }
        public StringField LpuName {
            get { return (StringField)Fields[aLpuName]; }
        }
        public DateTimeField ReferralDate {
            get { return (DateTimeField)Fields[aReferralDate]; }
        }
        public StringField Diagnosis {
            get { return (StringField)Fields[aDiagnosis]; }
        }
        public StringField RemoteDirectionID {
            get { return (StringField)Fields[aRemoteDirectionID]; }
        }
        public StringField AdditionalInfo {
            get { return (StringField)Fields[aAdditionalInfo]; }
        }

        /// <summary>
        /// Null clears the link to the LPU_MAIN object; reading a value of another type throws
        /// InvalidCastException.
        /// </summary>
        public LPU_MAIN Lpu
        {
            get { return (LPU_MAIN)Fields[pLpu].Value; }
            set { Fields[pLpu].Value = value; }
        }
        /// <summary>
        /// Fully qualified as VCLib.Entities.ENUMS, so the property is typed to that class from the
        /// VCLib namespace.
        /// </summary>
        public VCLib.Entities.ENUMS DirectionPerpose {
            get { return (VCLib.Entities.ENUMS)Fields[pDirectionPerpose].Value; }
            set { Fields[pDirectionPerpose].Value = value; }
        }
        public DIVISION Division {
            get { return (DIVISION)Fields[pDivision].Value; }
            set { Fields[pDivision].Value = value; }
        }
        /// <summary>
        /// Read-only: the list object is fetched by name, and items are added through the
        /// ChildList, not by replacing the field.
        /// </summary>
        public ChildList RouteRemoteEntrys {
            get { return (ChildList)Fields[cRouteRemoteEntrys]; }
        }
        public ChildList RouteRecords {
            get { return (ChildList)Fields[cRouteRecords]; }
        }

        #endregion

        #region ' Entity '

        /// <summary>
        /// Constants are bound when code is compiled, so REFERRAL's own members keep using these
        /// values even where a derived class hides them with new.
        /// </summary>
        public const string ObjectDescription = "Направление";
        public const string _Entity = "AKUZ.REFERRAL";

        #endregion

        #region ' GetInstance '

        /// <summary>
        /// A bool argument picks this overload; with no Apartment, the inherited static lookup gets
        /// "AKUZ.REFERRAL".
        /// </summary>
        public static new REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REFERRAL)GetInstance(_Entity, isNew);
            return (REFERRAL)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Used for any non-bool key; the result is cast to REFERRAL, which also accepts derived
        /// objects such as REFERRAL_SIMPLE.
        /// </summary>
        public static new REFERRAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REFERRAL)GetInstance(_Entity, primaryKey);
            return (REFERRAL)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
