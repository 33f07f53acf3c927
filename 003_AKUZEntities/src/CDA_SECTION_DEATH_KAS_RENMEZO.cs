/*
 * Defines a stored section object with two date-time attributes, a bool attribute, a GUID key and
 * five links, all read through the inherited Fields collection under names kept in string
 * constants. StepString fields repeat those names as paths. GetInstance fetches a new or stored
 * instance from the current store or from a given Apartment, then casts it to this type. The one
 * behaviour this class adds over its base is that IsBeforeArrivalMedEmployee starts as false.
 */
namespace AKUZ.Entities {
    #region Using directives

    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    using PriteTra.Description;
    using PriteTra.Expression;
    using ICSharpCode.SharpZipLib.Zip;

    #endregion

    /// <summary>
    /// Short data on a patient's death, linked to CDA_KAS_RENMEZO. Nothing beyond the base
    /// validation is added here.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DEATH_KAS_RENMEZO : AKUZDataObject {
        // !!! Поля для атрибутов объекта
        public const string aDeathDateTime = "DeathDateTime";
        /// <summary>
        /// These are the attribute names the accessors use as Fields keys. Each must equal the key
        /// under which the field collection holds that attribute.
        /// </summary>
        public const string aIsBeforeArrivalMedEmployee = "IsBeforeArrivalMedEmployee";
        public const string aPathologyProcessDateTime = "PathologyProcessDateTime";
        public const string aCdaSectionDeathNorviNexID = "CdaSectionDeathNorviNexID";
        // !!! Поля для привязки объекта
        public const string pEhrRusL0T0ENKF8H = "EhrRusL0T0ENKF8H";
        /// <summary>
        /// These are the link names. EhrRusL0T0ENKF8H and CdaNorviNex use the same texts as links
        /// in CDA_SECTION_CRITPERCON_RENMEZO, and CdaNorviNex also appears in
        /// CDA_SECTION_DGN_RENMEZO.
        /// </summary>
        public const string pEhrRusM0O0U0OFMK = "EhrRusM0O0U0OFMK";
        public const string pEhrRusV2LJ680EAR = "EhrRusV2LJ680EAR";
        public const string pEhrRusPjmm362tub = "EhrRusPjmm362tub";
        public const string pCdaNorviNex = "CdaNorviNex";
        
        public const string ObjectDescription = "Краткие данные о смерти пациента";
        /// <summary>
        /// _Entity is what GetInstance hands to the store. The public constructor repeats the
        /// literal, so both must change together.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DEATH_KAS_RENMEZO";
        
        #region Constructors
        public CDA_SECTION_DEATH_KAS_RENMEZO() : base( "AKUZ.CDA_SECTION_DEATH_KAS_RENMEZO") { }
        protected CDA_SECTION_DEATH_KAS_RENMEZO( string DataName) : base(DataName) { } 
        protected CDA_SECTION_DEATH_KAS_RENMEZO( IObjectDescription od, Apartment apartment , object pkValue) : base( od , apartment , pkValue ) { }
        protected CDA_SECTION_DEATH_KAS_RENMEZO( SerializationInfo info, StreamingContext context ) : base( info , context ) { } 
        /// <summary>
        /// Both KernelGetObject overrides build this class. One builds it from a description, an
        /// Apartment and a key value, the other from the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue ) { return new CDA_SECTION_DEATH_KAS_RENMEZO( od, apartment, pkValue );  }
        protected override BaseObject KernelGetObject(){ return new CDA_SECTION_DEATH_KAS_RENMEZO( this.DataName );  }
        #endregion
        
        #region Specific fields
        /// <summary>
        /// Each accessor casts the field found under its constant. A field of another type throws
        /// InvalidCastException when the property is read.
        /// </summary>
        public DateTimeField DeathDateTime { get { return (DateTimeField)Fields[aDeathDateTime]; } }
        public BoolField IsBeforeArrivalMedEmployee { get { return (BoolField)Fields[aIsBeforeArrivalMedEmployee]; } }
        public DateTimeField PathologyProcessDateTime { get { return (DateTimeField)Fields[aPathologyProcessDateTime]; } }
        public GuidField CdaSectionDeathNorviNexID { get { return (GuidField)Fields[aCdaSectionDeathNorviNexID]; } }
        #endregion
        // !!! Свойства для привязок
        public EHR.Entities.EHR_RUS_L0T0ENKF8H EhrRusL0T0ENKF8H { get { return (EHR.Entities.EHR_RUS_L0T0ENKF8H)Fields[pEhrRusL0T0ENKF8H].Value; } set { Fields[pEhrRusL0T0ENKF8H].Value = value; } }
        /// <summary>
        /// Each link property casts Fields[name].Value to the linked type, so a null Value comes
        /// back as null. The setter writes the given object into the same field.
        /// </summary>
        public EHR.Entities.EHR_RUS_M0O0U0OFMK EhrRusM0O0U0OFMK { get { return (EHR.Entities.EHR_RUS_M0O0U0OFMK)Fields[pEhrRusM0O0U0OFMK].Value; } set { Fields[pEhrRusM0O0U0OFMK].Value = value; } }
        public EHR.Entities.EHR_RUS_V2LJ680EAR EhrRusV2LJ680EAR { get { return (EHR.Entities.EHR_RUS_V2LJ680EAR)Fields[pEhrRusV2LJ680EAR].Value; } set { Fields[pEhrRusV2LJ680EAR].Value = value; } }
        public EHR.Entities.EHR_RUS_PJMM362TUB EhrRusPjmm362tub { get { return (EHR.Entities.EHR_RUS_PJMM362TUB)Fields[pEhrRusPjmm362tub].Value; } set { Fields[pEhrRusPjmm362tub].Value = value; } }
        public CDA_KAS_RENMEZO CdaNorviNex { get { return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; } set { Fields[pCdaNorviNex].Value = value; } }
        
        #region Methods for getting instance
        /// <summary>Получить экземпляр объекта <see cref="CDA_SECTION_DEATH_KAS_RENMEZO " />.</summary>
        /// <param name="isNew">Признак, является ли объект новым или "существующим".</param>
        /// <param name="apartment">Хранилище, в котором находится объект. Если не указано, то объект создается в текущем хранилище.</param>
        public new static CDA_SECTION_DEATH_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (CDA_SECTION_DEATH_KAS_RENMEZO)GetInstance(_Entity, isNew) : (CDA_SECTION_DEATH_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew); }
        /// <summary>Получить экземпляр объекта <see cref="CDA_SECTION_DEATH_KAS_RENMEZO " /> с заданным значением первичного ключа.</summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">Хранилище, в котором находится объект. Если не указано, то объект создается в текущем хранилище.</param>
        public new static CDA_SECTION_DEATH_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (CDA_SECTION_DEATH_KAS_RENMEZO)GetInstance(_Entity, primaryKey) : (CDA_SECTION_DEATH_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey); }
        #endregion
        
        #region Steps
        /// <summary>
        /// These step paths carry the same texts as the constants, for use wherever attributes and
        /// links are named by path.
        /// </summary>
        public static readonly StepString siaDeathDateTime = new StepString("DeathDateTime");
        public static readonly StepString siaIsBeforeArrivalMedEmployee = new StepString("IsBeforeArrivalMedEmployee");
        public static readonly StepString siaPathologyProcessDateTime = new StepString("PathologyProcessDateTime");
        public static readonly StepString siaCdaSectionDeathNorviNexID = new StepString("CdaSectionDeathNorviNexID");
        public static readonly StepString sipEhrRusL0T0ENKF8H = new StepString("EhrRusL0T0ENKF8H");
        public static readonly StepString sipEhrRusM0O0U0OFMK = new StepString("EhrRusM0O0U0OFMK");
        public static readonly StepString sipEhrRusV2LJ680EAR = new StepString("EhrRusV2LJ680EAR");
        public static readonly StepString sipEhrRusPjmm362tub = new StepString("EhrRusPjmm362tub");
        public static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");
        #endregion
        
        #region Attribute creation and initialization
        /// <summary>
        /// Assigns false to IsBeforeArrivalMedEmployee first and only then calls base.Initialize().
        /// The base step therefore already sees the flag set, and moving the base call first would
        /// change what that step finds in the field.
        /// </summary>
        protected override void Initialize() {
            IsBeforeArrivalMedEmployee.Value = false;
            base.Initialize();
        }
        #endregion
    }
}
