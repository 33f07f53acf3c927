/*
 * Defines a diagnostic device entity: scalar fields, a choice-coded DeviceType, references to
 * other entities, and four child lists, all looked up by name in the inherited Fields collection.
 * Scalar properties return the field objects, while reference properties read and write the
 * field's Value. GetInstance resolves the entity through the inherited lookup or a given
 * Apartment. Initialize runs after base setup and fills in Lpu from the local configuration along
 * with defaults for MobileDevice, DeviceType and Active. DefineCommands is overridden with an
 * empty body.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime;
    using System.Drawing;
    using System.Runtime.Serialization;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using AKUZ.Entities;

    /// <summary>
    /// Device entity derived from AKUZDataObject. The parameterless constructor uses the same
    /// literal as _Entity, so the two must stay equal.
    /// </summary>
    [Serializable]
    public class PRG_DEVICE : AKUZDataObject {
        #region Имена полей
        /// <summary>
        /// Keys into Fields. Properties read their field through these constants, so a name that
        /// does not match the model fails only at run time.
        /// </summary>
        public const string aPrgDeviceID = "PrgDeviceID";
        public const string aId = "Id";
        public const string aNumber = "Number";
        public const string aProductionDate = "ProductionDate";
        public const string aName = "Name";
        public const string aMobileDevice = "MobileDevice";

        public const string aInventoryNumber = "InventoryNumber";
        public const string aComissioningDate = "ComissioningDate";
        public const string aConnectionDate = "ConnectionDate";
        public const string aAnnulmentDate = "AnnulmentDate";
        public const string aAnnulmentReason = "AnnulmentReason";
        public const string aPatientMaxWeight = "PatientMaxWeight";
        public const string aActive = "Active";
        public const string aAddress = "Address";
        public const string aCabinet = "Cabinet";
        public const string aSessionCount = "SessionCount";
        public const string chDeviceType = "DeviceType";
        /// <summary>
        /// Fields whose Value holds another object. Six of them point to EHR.Entities types that
        /// carry the same names as the fields.
        /// </summary>
        public const string pLpu = "Lpu";
        public const string pEhrRusC10004 = "EhrRusC10004";
        public const string pEhrRusSqu9kca8b9 = "EhrRusSqu9kca8b9";
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public const string pEhrRusEp3fvd4dul = "EhrRusEp3fvd4dul";
        public const string pEhrRusBr9ap1s2qb = "EhrRusBr9ap1s2qb";
        public const string pEhrRusMdr308 = "EhrRusMdr308";
        public const string pDicomModality = "DicomModality";
        /// <summary>
        /// Child-list fields, returned below as ChildList objects.
        /// </summary>
        public const string cPrgDeviceDowntimes = "PrgDeviceDowntimes";
        public const string cPrgDeviceServices = "PrgDeviceServices";
        public const string cDicomStorages = "DicomStorages";
        public const string cMedicalServicePrgDeviceLinks = "MedicalServicePrgDeviceLinks";
        #endregion


        #region Описание объекта
        /// <summary>
        /// The new modifier hides the base's ObjectDescription and _Entity for code that reads them
        /// through PRG_DEVICE.
        /// </summary>
        public new const string ObjectDescription = "Диагностический аппарат";
        public new const string _Entity = "AKUZ.PRG_DEVICE";

        #endregion


        #region Constructors
        public PRG_DEVICE()
            : base("AKUZ.PRG_DEVICE") {
        }

        /// <summary>
        /// Used by KernelGetObject() to create a device with the current instance's DataName.
        /// </summary>
        protected PRG_DEVICE(string DataName)
            : base(DataName) {
        }


        protected PRG_DEVICE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }
        #endregion


        /// <summary>
        /// Factory hook that returns a new PRG_DEVICE with the same DataName, so objects built
        /// through it keep the concrete type; field values are not copied.
        /// </summary>
        protected override BaseObject KernelGetObject() {
             return new PRG_DEVICE(this.DataName);
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new PRG_DEVICE(od, apartment, pkValue);
        }

        /// <summary>
        /// Deserialization constructor; it forwards SerializationInfo and StreamingContext to the
        /// base, which restores the field state.
        /// </summary>
        protected PRG_DEVICE(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }


        #region Fld поля полей
        /// <summary>
        /// Parallels the name constants one for one; add or rename entries in both lists together.
        /// </summary>
        public static readonly StepString siaPrgDeviceID = new StepString("PrgDeviceID");
        public static readonly StepString siaId = new StepString("Id");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString siaProductionDate = new StepString("ProductionDate");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaMobileDevice = new StepString("MobileDevice");

        public static readonly StepString siaInventoryNumber = new StepString("InventoryNumber");
        public static readonly StepString siaComissioningDate = new StepString("ComissioningDate");
        public static readonly StepString siaConnectionDate = new StepString("ConnectionDate");
        public static readonly StepString siaAnnulmentDate = new StepString("AnnulmentDate");
        public static readonly StepString siaAnnulmentReason = new StepString("AnnulmentReason");
        public static readonly StepString siaPatientMaxWeight = new StepString("PatientMaxWeight");
        public static readonly StepString siaActive = new StepString("Active");
        public static readonly StepString siaAddress = new StepString("Address");
        public static readonly StepString siaCabinet = new StepString("Cabinet");
        public static readonly StepString siaSessionCount = new StepString("SessionCount");
        public static readonly StepString sichDeviceType = new StepString("DeviceType");
        public static readonly StepString sipLpu = new StepString("Lpu");
        public static readonly StepString sipEhrRusC10004 = new StepString("EhrRusC10004");
        public static readonly StepString sipEhrRusSqu9kca8b9 = new StepString("EhrRusSqu9kca8b9");
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
        public static readonly StepString sipEhrRusEp3fvd4dul = new StepString("EhrRusEp3fvd4dul");
        public static readonly StepString sipEhrRusBr9ap1s2qb = new StepString("EhrRusBr9ap1s2qb");
        public static readonly StepString sipEhrRusMdr308 = new StepString("EhrRusMdr308");
        public static readonly StepString sipDicomModality = new StepString("DicomModality");
        public static readonly StepString sicPrgDeviceDowntimes = new StepString("PrgDeviceDowntimes");
        public static readonly StepString sicPrgDeviceServices = new StepString("PrgDeviceServices");
        public static readonly StepString sicDicomStorages = new StepString("DicomStorages");
        public static readonly StepString sicMedicalServicePrgDeviceLinks = new StepString("MedicalServicePrgDeviceLinks");
        #endregion


        #region Image property definition

        /// <summary>
        /// PrgDeviceID is a GuidField, and Id is a separate IntField, so the entity carries both a
        /// Guid and an integer identifier.
        /// </summary>
        public GuidField PrgDeviceID {
            get {
                return (GuidField)Fields[aPrgDeviceID];
            }
        }

        public IntField Id {
            get {
                return (IntField)Fields[aId];
            }
        }

        public StringField Number {
            get {
                return (StringField)Fields[aNumber];
            }
        }

        public DateTimeField ProductionDate {
            get {
                return (DateTimeField)Fields[aProductionDate];
            }
        }

        public StringField Name {
            get {
                return (StringField)Fields[aName];
            }
        }

        /// <summary>
        /// Set to false in Initialize for every newly initialized device.
        /// </summary>
        public BoolField MobileDevice {
            get {
                return (BoolField)Fields[aMobileDevice];
            }
        }

        public StringField InventoryNumber {
            get {
                return (StringField)Fields[aInventoryNumber];
            }
        }

        public DateTimeField ComissioningDate {
            get {
                return (DateTimeField)Fields[aComissioningDate];
            }
        }

        public DateTimeField ConnectionDate {
            get {
                return (DateTimeField)Fields[aConnectionDate];
            }
        }

        public DateTimeField AnnulmentDate {
            get {
                return (DateTimeField)Fields[aAnnulmentDate];
            }
        }

        public StringField AnnulmentReason {
            get {
                return (StringField)Fields[aAnnulmentReason];
            }
        }

        /// <summary>
        /// Integer field with no default set by this class.
        /// </summary>
        public IntField PatientMaxWeight {
            get {
                return (IntField)Fields[aPatientMaxWeight];
            }
        }

        /// <summary>
        /// Initialize sets this to true, so a new device starts out active.
        /// </summary>
        public BoolField Active {
            get {
                return (BoolField)Fields[aActive];
            }
        }

        public StringField Address {
            get {
                return (StringField)Fields[aAddress];
            }
        }

        public StringField Cabinet {
            get {
                return (StringField)Fields[aCabinet];
            }
        }

        public IntField SessionCount {
            get {
                return (IntField)Fields[aSessionCount];
            }
        }

        /// <summary>
        /// Holds one of the integer codes in _DeviceType; Initialize sets it to _DeviceType._1, the
        /// value 1.
        /// </summary>
        public ChoiceField DeviceType {
            get {
                return (ChoiceField)Fields[chDeviceType];
            }
        }

        /// <summary>
        /// Reference property: the getter casts Value to LPU_MAIN, giving null for an empty
        /// reference and throwing InvalidCastException for another type. Initialize fills it from
        /// the local configuration.
        /// </summary>
        public LPU_MAIN Lpu {
            get {
                return (LPU_MAIN)Fields[pLpu].Value;
            }
            set {
                  Fields[pLpu].Value = value;
            }
        }

        /// <summary>
        /// The EHR references below all follow one pattern: the getter casts Value to the matching
        /// EHR.Entities type, and the setter stores the object unchanged. A null Value yields null,
        /// and an object of another type throws InvalidCastException.
        /// </summary>
        public EHR.Entities.EHR_RUS_C10004 EhrRusC10004 {
            get {
                return (EHR.Entities.EHR_RUS_C10004)Fields[pEhrRusC10004].Value;
            }
            set {
                  Fields[pEhrRusC10004].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_SQU9KCA8B9 EhrRusSqu9kca8b9 {
            get {
                return (EHR.Entities.EHR_RUS_SQU9KCA8B9)Fields[pEhrRusSqu9kca8b9].Value;
            }
            set {
                  Fields[pEhrRusSqu9kca8b9].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb {
            get {
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set {
                  Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_EP3FVD4DUL EhrRusEp3fvd4dul {
            get {
                return (EHR.Entities.EHR_RUS_EP3FVD4DUL)Fields[pEhrRusEp3fvd4dul].Value;
            }
            set {
                  Fields[pEhrRusEp3fvd4dul].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_BR9AP1S2QB EhrRusBr9ap1s2qb {
            get {
                return (EHR.Entities.EHR_RUS_BR9AP1S2QB)Fields[pEhrRusBr9ap1s2qb].Value;
            }
            set {
                  Fields[pEhrRusBr9ap1s2qb].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308 {
            get {
                return (EHR.Entities.EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value;
            }
            set {
                  Fields[pEhrRusMdr308].Value = value;
            }
        }

        /// <summary>
        /// Reference to a DICOM_MODALITY object, stored and read through the field's Value.
        /// </summary>
        public DICOM_MODALITY DicomModality {
            get {
                return (DICOM_MODALITY)Fields[pDicomModality].Value;
            }
            set {
                  Fields[pDicomModality].Value = value;
            }
        }

        /// <summary>
        /// Child-list properties return the field object itself, so changes made through it act on
        /// the entity's own list.
        /// </summary>
        public ChildList PrgDeviceDowntimes {
            get {
                return (ChildList)Fields[cPrgDeviceDowntimes];
            }
        }

        public ChildList PrgDeviceServices {
            get {
                return (ChildList)Fields[cPrgDeviceServices];
            }
        }

        public ChildList DicomStorages {
            get {
                return (ChildList)Fields[cDicomStorages];
            }
        }

        public ChildList MedicalServicePrgDeviceLinks {
            get {
                return (ChildList)Fields[cMedicalServicePrgDeviceLinks];
            }
        }
        #endregion


        #region GetInstance methods

        /// <summary>
        /// With no apartment, the inherited static GetInstance resolves _Entity; otherwise the
        /// apartment does. The result is cast to PRG_DEVICE, and isNew defaults to true.
        /// </summary>
        public new static PRG_DEVICE GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                return (PRG_DEVICE)GetInstance(_Entity, isNew);
            } else {
                return (PRG_DEVICE)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Primary-key lookup, routed like the isNew overload; a null result stays null through the
        /// cast.
        /// </summary>
        public new static PRG_DEVICE GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (PRG_DEVICE)GetInstance(_Entity, primaryKey);
            } else {
                return (PRG_DEVICE)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion


        #region define commands
        /// <summary>
        /// The body is empty and base.DefineCommands is not called, so the collection comes back as
        /// it was passed in, whatever bo, context and requestType are.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
        }
        #endregion


        #region Initialize
        /// <summary>
        /// Calls base first so that these defaults are written after base initialization.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();

            // Reads LocalConfiguration.LpuMain once, at initialization; later changes to that
            // setting do not reach devices already initialized.
            this.Lpu = PriteTra.Configuration.LocalConfiguration.LpuMain;
            this.MobileDevice.Value = false;
            this.DeviceType.Value = _DeviceType._1;
            this.Active.Value = true;
        }
        #endregion


        #region Choice классы
        /// <summary>
        /// Integer codes 0 to 23 for DeviceType, one constant per value. Initialize uses _1.
        /// </summary>
        public static class _DeviceType {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
            public const int _13 = 13;
            public const int _14 = 14;
            public const int _15 = 15;
            public const int _16 = 16;
            public const int _17 = 17;
            public const int _18 = 18;
            public const int _19 = 19;
            public const int _20 = 20;
            public const int _21 = 21;
            public const int _22 = 22;
            public const int _23 = 23;
        }
        #endregion
    }
}
