/*
 * Defines a custom-commission entity on top of BASE_EXAMINATION_WORK_FACTOR, all stored in the
 * keyed Fields store. It adds two flags, a web service name, a Seria string with begin and end
 * numbers, and references to LPU_MAIN, ENTITIES and an EXAMINATION_FILE. Initialize fills defaults
 * on new objects after the base does. InternalValidate takes the base result and strips any error
 * on the inherited Code attribute. The static GetInstance pair and the KernelGetObject overrides
 * return objects typed as this class.
 */
namespace AKUZ.Entities
{
    #region Структура класса KernelEST


    using System;
    using System.Runtime.Serialization;

    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Entities;
    using PriteTra.Expression;

    using VCLib.Expressions;
    using VCLib.Entities;
    using SELSARIA.Entities;
    using EHR.Entities;
    using FIAS.Entities;
    using AKUZ.Entities;
    using OBSC.Entities;

    using PriteTra;

    #endregion

    [Serializable]
    public class EXAMINATION_CUSTOM : BASE_EXAMINATION_WORK_FACTOR
    {
        #region Описания реквизитов, ссылок и коллекций в EST

        /// <summary>
        /// Keys for the Fields indexer used by the properties below; each must equal the StepString
        /// with the same text at the end of the class.
        /// </summary>
        public const String aNeedNumber = @"NeedNumber";
        public const String aWebServiceName = @"WebServiceName";
        public const String aSeria = @"Seria";
        public const String aNumberBegin = @"NumberBegin";
        public const String aNumberEnd = @"NumberEnd";
        public const String aNeedToRegistered = @"NeedToRegistered";
        public const String pLpuMain = @"LpuMain";
        public const String pEntities = @"Entities";
        public const String lExaminationFile = @"ExaminationFile";

        public const String ObjectDescription = "Кастомные комиссии";
        public const String _Entity = "AKUZ.EXAMINATION_CUSTOM";

        #endregion


        #region Конструкторы

        /// <summary>
        /// The public constructor fixes the entity name; the protected DataName overload is for
        /// callers that supply a different one.
        /// </summary>
        public EXAMINATION_CUSTOM() : base(_Entity) { }

        protected                   EXAMINATION_CUSTOM( String DataName) : base(DataName) {}
        protected                   EXAMINATION_CUSTOM( IObjectDescription od, Apartment apartment, Object pkValue ) : base(od, apartment, pkValue) {}
        protected                   EXAMINATION_CUSTOM( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

        /// <summary>
        /// These return EXAMINATION_CUSTOM instances, so objects made through these hooks keep this
        /// type.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue ) { return new EXAMINATION_CUSTOM( od, apartment, pkValue ); }
        protected override BaseObject KernelGetObject()                              { return new EXAMINATION_CUSTOM( DataName ); }



        #endregion
        #region Реквизиты

        /// <summary>
        /// Attribute properties return the field objects themselves; values are read and written
        /// through their Value.
        /// </summary>
        public  BoolField           NeedNumber              { get { return ( BoolField           ) this.Fields[aNeedNumber]; } }
        public  StringField         WebServiceName          { get { return ( StringField         ) this.Fields[aWebServiceName]; } }
        public  StringField         Seria                   { get { return ( StringField         ) this.Fields[aSeria]; } }
        public  IntField            NumberBegin             { get { return ( IntField            ) this.Fields[aNumberBegin]; } }
        public  IntField            NumberEnd               { get { return ( IntField            ) this.Fields[aNumberEnd]; } }
        public  BoolField           NeedToRegistered        { get { return ( BoolField           ) this.Fields[aNeedToRegistered]; } }

        #endregion
        #region Ссылки

        /// <summary>
        /// Reference getters cast the stored value, so an unset reference reads as null and a value
        /// of another type throws InvalidCastException.
        /// </summary>
        public LPU_MAIN             LpuMain                 { get { return ( LPU_MAIN            ) Fields[pLpuMain                ].Value;      } set { Fields[pLpuMain                ].Value = value; } }
        public ENTITIES             Entities                { get { return ( ENTITIES            ) Fields[pEntities               ].Value;      } set { Fields[pEntities               ].Value = value; } }
        public EXAMINATION_FILE ExaminationFile         { get { return ( EXAMINATION_FILE        ) Fields[lExaminationFile        ].Value; } set { Fields[lExaminationFile        ].Value = value; } }

        #endregion
        #region Коллекции

        #endregion

        /// <summary>
        /// Without an apartment the lookup goes through the base class by entity name, otherwise
        /// through the given apartment; the cast lets null through.
        /// </summary>
        public static EXAMINATION_CUSTOM GetInstance( Boolean isNew = true, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_CUSTOM ) GetInstance( _Entity, isNew )
                                     : ( EXAMINATION_CUSTOM ) apartment.GetInstance( _Entity, isNew );
        }

        public static EXAMINATION_CUSTOM GetInstance( Object primaryKey, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_CUSTOM ) GetInstance( _Entity, primaryKey )
                                     : ( EXAMINATION_CUSTOM ) apartment.GetInstance( _Entity, primaryKey );
        }

        protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
        {
            var result = base.InternalValidate( context );

            // Both the path-keyed entry and the named message for Code are cleared, so a Code
            // problem reported by the base validation does not remain in this entity's result.
            // siaCode and aCode are inherited, not declared here.
            result[this, siaCode]  = null;

            result.RemoveErrorMessage(this, aCode);
            
            return result;
        }

        protected override void Initialize()
        {
            // Base defaults are applied first. Then the LPU comes from LocalConfiguration and both
            // flags start false, overriding any base value for those fields.
            base.Initialize();

            this.LpuMain               = LocalConfiguration.LpuMain;
            this.NeedNumber.Value      = false;
            this.NeedToRegistered.Value = false;
        }

        #region Описания шагов в EXP

        /// <summary>
        /// Step names that match the constants above, for building paths to these fields.
        /// </summary>
        public static readonly StepString   siaNeedNumber      = new StepString(@"NeedNumber");
        public static readonly StepString   siaWebServiceName  = new StepString(@"WebServiceName");
        public static readonly StepString   siaSeria           = new StepString(@"Seria");
        public static readonly StepString   siaNumberBegin     = new StepString(@"NumberBegin");
        public static readonly StepString   siaNumberEnd       = new StepString(@"NumberEnd");
        public static readonly StepString   siaNeedToRegistered= new StepString(@"NeedToRegistered");
        public static readonly StepString   sipLpuMain         = new StepString(@"LpuMain"        );
        public static readonly StepString   sipEntities        = new StepString(@"Entities"       );
        public static readonly StepString   silExaminationFile = new StepString(@"ExaminationFile");

        #endregion
    }
}
