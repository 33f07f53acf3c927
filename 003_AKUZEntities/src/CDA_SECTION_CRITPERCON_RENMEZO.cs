/*
 * Defines one stored section object with five scalar attributes, a GUID key and seven links to
 * other objects. Each of them is read through the inherited Fields collection under a name kept in
 * a string constant. Static StepString paths repeat those names, so that GetRequiredAttributes and
 * InternalValidate can name the same members as paths and as error keys. The two GetInstance
 * helpers fetch a new or stored instance, from the current store or from a given Apartment, and
 * cast the result to this type. Validation adds one rule: the EhrRusL0T0ENKF8H link and
 * DeathPlaceDesc are filled together or both left empty.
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
    /// Marked Serializable, and the protected SerializationInfo constructor hands the state to the
    /// base class. Each of the four constructors only forwards its arguments to AKUZDataObject.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_CRITPERCON_RENMEZO : AKUZDataObject {
        // !!! Поля для атрибутов объекта
        public const string aSignsPrimaryDateTime = "SignsPrimaryDateTime";
        /// <summary>
        /// These a-prefixed names are the keys the accessors under Specific fields pass to Fields.
        /// A renamed constant must still equal the key the field collection uses, or the lookup no
        /// longer finds the attribute.
        /// </summary>
        public const string aPrimaryNotificationDateTime = "PrimaryNotificationDateTime";
        public const string aKASEventID = "KASEventID";
        public const string aMedicalCareDateTime = "MedicalCareDateTime";
        public const string aDeathPlaceDesc = "DeathPlaceDesc";
        public const string aCdaSectionCritperconRenmezoID = "CdaSectionCritperconRenmezoID";
        // !!! Поля для привязки объекта
        public const string pLpuMain = "LpuMain";
        /// <summary>
        /// The p-prefixed names key the link fields. The link properties read and write the linked
        /// object through Fields[name].Value under these names.
        /// </summary>
        public const string pEhrRusC42001 = "EhrRusC42001";
        public const string pBranch = "Branch";
        public const string pEhrRusBcvqu912p4 = "EhrRusBcvqu912p4";
        public const string pEhrRusVfatd3j785 = "EhrRusVfatd3j785";
        public const string pEhrRusL0T0ENKF8H = "EhrRusL0T0ENKF8H";
        public const string pCdaNorviNex = "CdaNorviNex";
        
        public const string ObjectDescription = "Первичное выявление кас";
        /// <summary>
        /// _Entity is the entity name GetInstance passes to the store. The public constructor
        /// repeats the same literal, so the two must change together.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_CRITPERCON_RENMEZO";
        
        #region Constructors
        /// <summary>
        /// The entity name is written out here rather than taken from _Entity, so renaming the
        /// entity means editing both.
        /// </summary>
        public CDA_SECTION_CRITPERCON_RENMEZO() : base( "AKUZ.CDA_SECTION_CRITPERCON_RENMEZO") { }
        protected CDA_SECTION_CRITPERCON_RENMEZO( string DataName) : base(DataName) { } 
        protected CDA_SECTION_CRITPERCON_RENMEZO( IObjectDescription od, Apartment apartment , object pkValue) : base( od , apartment , pkValue ) { }
        protected CDA_SECTION_CRITPERCON_RENMEZO( SerializationInfo info, StreamingContext context ) : base( info , context ) { } 
        /// <summary>
        /// Factory overrides that return this type. GetInstance casts whatever the store returns to
        /// CDA_SECTION_CRITPERCON_RENMEZO, so it has to be built here.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue ) { return new CDA_SECTION_CRITPERCON_RENMEZO( od, apartment, pkValue );  }
        protected override BaseObject KernelGetObject(){ return new CDA_SECTION_CRITPERCON_RENMEZO( this.DataName );  }
        #endregion
        
        #region Specific fields
        /// <summary>
        /// Each accessor casts the field stored under its constant to a concrete field type. A
        /// field of a different type throws InvalidCastException when the property is read.
        /// </summary>
        public DateTimeField SignsPrimaryDateTime { get { return (DateTimeField)Fields[aSignsPrimaryDateTime]; } }
        public DateTimeField PrimaryNotificationDateTime { get { return (DateTimeField)Fields[aPrimaryNotificationDateTime]; } }
        public StringField KASEventID { get { return (StringField)Fields[aKASEventID]; } }
        public DateTimeField MedicalCareDateTime { get { return (DateTimeField)Fields[aMedicalCareDateTime]; } }
        public StringField DeathPlaceDesc { get { return (StringField)Fields[aDeathPlaceDesc]; } }
        public GuidField CdaSectionCritperconRenmezoID { get { return (GuidField)Fields[aCdaSectionCritperconRenmezoID]; } }
        #endregion
        // !!! Свойства для привязок
        public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }
        /// <summary>
        /// Each link property casts Fields[name].Value to the linked entity type. A null Value
        /// comes back as null, because a reference cast passes null through. The setter stores the
        /// given object in the same field.
        /// </summary>
        public EHR.Entities.EHR_RUS_C42001 EhrRusC42001 { get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; } set { Fields[pEhrRusC42001].Value = value; } }
        public BRANCH Branch { get { return (BRANCH)Fields[pBranch].Value; } set { Fields[pBranch].Value = value; } }
        public EHR.Entities.EHR_RUS_BCVQU912P4 EhrRusBcvqu912p4 { get { return (EHR.Entities.EHR_RUS_BCVQU912P4)Fields[pEhrRusBcvqu912p4].Value; } set { Fields[pEhrRusBcvqu912p4].Value = value; } }
        public EHR.Entities.EHR_RUS_VFATD3J785 EhrRusVfatd3j785 { get { return (EHR.Entities.EHR_RUS_VFATD3J785)Fields[pEhrRusVfatd3j785].Value; } set { Fields[pEhrRusVfatd3j785].Value = value; } }
        public EHR.Entities.EHR_RUS_L0T0ENKF8H EhrRusL0T0ENKF8H { get { return (EHR.Entities.EHR_RUS_L0T0ENKF8H)Fields[pEhrRusL0T0ENKF8H].Value; } set { Fields[pEhrRusL0T0ENKF8H].Value = value; } }
        public CDA_KAS_RENMEZO CdaNorviNex { get { return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; } set { Fields[pCdaNorviNex].Value = value; } }
        
        #region Methods for getting instance
        /// <summary>Получить экземпляр объекта <see cref="CDA_SECTION_CRITPERCON_RENMEZO " />.</summary>
        /// <param name="isNew">Признак, является ли объект новым или "существующим".</param>
        /// <param name="apartment">Хранилище, в котором находится объект. Если не указано, то объект создается в текущем хранилище.</param>
        public new static CDA_SECTION_CRITPERCON_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (CDA_SECTION_CRITPERCON_RENMEZO)GetInstance(_Entity, isNew) : (CDA_SECTION_CRITPERCON_RENMEZO)apartment.GetInstance(_Entity, isNew); }
        /// <summary>Получить экземпляр объекта <see cref="CDA_SECTION_CRITPERCON_RENMEZO " /> с заданным значением первичного ключа.</summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">Хранилище, в котором находится объект. Если не указано, то объект создается в текущем хранилище.</param>
        public new static CDA_SECTION_CRITPERCON_RENMEZO GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (CDA_SECTION_CRITPERCON_RENMEZO)GetInstance(_Entity, primaryKey) : (CDA_SECTION_CRITPERCON_RENMEZO)apartment.GetInstance(_Entity, primaryKey); }
        #endregion
        
        #region Steps
        /// <summary>
        /// These step paths carry the same texts as the constants. They serve as members of the
        /// required set and as keys in the validation error collection.
        /// </summary>
        public static readonly StepString siaSignsPrimaryDateTime = new StepString("SignsPrimaryDateTime");
        public static readonly StepString siaPrimaryNotificationDateTime = new StepString("PrimaryNotificationDateTime");
        public static readonly StepString siaKASEventID = new StepString("KASEventID");
        public static readonly StepString siaMedicalCareDateTime = new StepString("MedicalCareDateTime");
        public static readonly StepString siaDeathPlaceDesc = new StepString("DeathPlaceDesc");
        public static readonly StepString siaCdaSectionCritperconRenmezoID = new StepString("CdaSectionCritperconRenmezoID");
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
        public static readonly StepString sipEhrRusC42001 = new StepString("EhrRusC42001");
        public static readonly StepString sipBranch = new StepString("Branch");
        public static readonly StepString sipEhrRusBcvqu912p4 = new StepString("EhrRusBcvqu912p4");
        public static readonly StepString sipEhrRusVfatd3j785 = new StepString("EhrRusVfatd3j785");
        public static readonly StepString sipEhrRusL0T0ENKF8H = new StepString("EhrRusL0T0ENKF8H");
        public static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");
        #endregion
        
        #region Calculating a required set of attributes of file entry
        /// <summary>
        /// Only for a ValidationContext, adds the two members that InternalValidate reads to the
        /// set built by the base class. Any other context type gets the base set unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection requiredSet = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext) {
                requiredSet.Add(sipEhrRusL0T0ENKF8H); 
                requiredSet.Add(siaDeathPlaceDesc); 
            }
            return requiredSet;
        }
        #endregion
        
        #region Field validation
        /// <summary>
        /// Both-or-neither rule: once either the link or DeathPlaceDesc is filled, each empty one
        /// gets "Обязательное поле" under its own step. Example: link set and DeathPlaceDesc empty
        /// gives one error on siaDeathPlaceDesc. Both empty or both filled gives no error from this
        /// method.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection res_ = base.InternalValidate(context);
            if(EhrRusL0T0ENKF8H != null || !DeathPlaceDesc.IsEmpty) {
                
                if(EhrRusL0T0ENKF8H == null) {
                    res_[this, sipEhrRusL0T0ENKF8H] = "Обязательное поле";
                }
                
                if(DeathPlaceDesc.IsEmpty) {
                    res_[this, siaDeathPlaceDesc] = "Обязательное поле";
                }
            }
            return res_;
        }
        #endregion
    }
}
