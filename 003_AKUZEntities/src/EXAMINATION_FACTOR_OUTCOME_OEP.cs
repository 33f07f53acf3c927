/*
 * Defines a link entity that joins an EXAMINATION_FACTOR to an OUTCOME_OF_EXAMINATION_PRO, with
 * its own Guid identifier and a Conclusion choice recorded for that pair. Field values live in the
 * keyed Fields store, named by string constants and mirrored by StepString names for paths. There
 * is no custom logic: the static GetInstance pair and the KernelGetObject overrides only return
 * objects typed as this class.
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
    public class EXAMINATION_FACTOR_OUTCOME_OEP : AKUZDataObject
    {
        #region Описания реквизитов, ссылок и коллекций в EST

        /// <summary>
        /// Keys for the Fields indexer; the property for each reads or writes the field stored
        /// under that key.
        /// </summary>
        public const String aExaminationFactorOutcomeOepID = @"ExaminationFactorOutcomeOepID";
        public const String chConclusion = @"Conclusion";
        public const String pExaminationFactor = @"ExaminationFactor";
        public const String pOutcomeOfExaminationPro = @"OutcomeOfExaminationPro";

        public const String ObjectDescription = "Связка исхода и фактора медосмотра";
        public const String _Entity = "AKUZ.EXAMINATION_FACTOR_OUTCOME_OEP";

        #endregion


        #region Конструкторы

        /// <summary>
        /// The public constructor passes this entity name to the base; the protected overloads take
        /// a supplied name, a description with key, or serialized data.
        /// </summary>
        public EXAMINATION_FACTOR_OUTCOME_OEP() : base(_Entity) { }

        protected                   EXAMINATION_FACTOR_OUTCOME_OEP( String DataName) : base(DataName) {}
        protected                   EXAMINATION_FACTOR_OUTCOME_OEP( IObjectDescription od, Apartment apartment, Object pkValue ) : base(od, apartment, pkValue) {}
        protected                   EXAMINATION_FACTOR_OUTCOME_OEP( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

        /// <summary>
        /// These return EXAMINATION_FACTOR_OUTCOME_OEP instances, so objects made through these
        /// hooks keep this type.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue ) { return new EXAMINATION_FACTOR_OUTCOME_OEP( od, apartment, pkValue ); }
        protected override BaseObject KernelGetObject()                              { return new EXAMINATION_FACTOR_OUTCOME_OEP( DataName ); }



        #endregion
        #region Реквизиты

        public GuidField              ExaminationFactorOutcomeOepID { get { return ( GuidField              ) this.Fields[aExaminationFactorOutcomeOepID]; } }
        /// <summary>
        /// Conclusion is a choice field; its values have named constants in _Conclusion below.
        /// </summary>
        public ChoiceField            Conclusion              { get { return ( ChoiceField            ) this.Fields[chConclusion]; } }

        #endregion
        #region Ссылки

        /// <summary>
        /// Getters cast the stored value, so an unset side of the link reads as null, and a value
        /// of another type throws InvalidCastException. Setters store the object as given.
        /// </summary>
        public EXAMINATION_FACTOR   ExaminationFactor       { get { return ( EXAMINATION_FACTOR  ) Fields[pExaminationFactor      ].Value;      } set { Fields[pExaminationFactor      ].Value = value; } }
        public OUTCOME_OF_EXAMINATION_PRO OutcomeOfExaminationPro{ get { return ( OUTCOME_OF_EXAMINATION_PRO ) Fields[pOutcomeOfExaminationPro].Value; } set { Fields[pOutcomeOfExaminationPro].Value = value; } }

        #endregion
        #region Коллекции

        #endregion

        /// <summary>
        /// Without an apartment the lookup goes through the base class by entity name, otherwise
        /// through the given apartment. The cast lets null through and throws on an object of
        /// another type.
        /// </summary>
        public static EXAMINATION_FACTOR_OUTCOME_OEP GetInstance( Boolean isNew = true, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_FACTOR_OUTCOME_OEP ) GetInstance( _Entity, isNew )
                                     : ( EXAMINATION_FACTOR_OUTCOME_OEP ) apartment.GetInstance( _Entity, isNew );
        }

        public static EXAMINATION_FACTOR_OUTCOME_OEP GetInstance( Object primaryKey, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_FACTOR_OUTCOME_OEP ) GetInstance( _Entity, primaryKey )
                                     : ( EXAMINATION_FACTOR_OUTCOME_OEP ) apartment.GetInstance( _Entity, primaryKey );
        }

        #region Описания шагов в EXP

        /// <summary>
        /// Step names that match the constants above; both must be changed together when a field is
        /// renamed.
        /// </summary>
        public static readonly StepString   siaExaminationFactorOutcomeOepID = new StepString(@"ExaminationFactorOutcomeOepID");
        public static readonly StepString   sichConclusion     = new StepString(@"Conclusion"    );
        public static readonly StepString   sipExaminationFactor = new StepString(@"ExaminationFactor");
        public static readonly StepString sipOutcomeOfExaminationPro = new StepString(@"OutcomeOfExaminationPro");

        /// <summary>
        /// Named constants for the four Conclusion choice values, 0 to 3.
        /// </summary>
        public static class _Conclusion
        {
            public const Int32  _0 = 0;
            public const Int32  _1 = 1;
            public const Int32  _2 = 2;
            public const Int32  _3 = 3;
        }

        #endregion
    }
}
