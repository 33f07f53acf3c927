/*
 * Defines the entity for one recommended-treatment record, derived from AKUZDataObject. It gives
 * typed access to a treatment date, a tactic string, an integer phase, an EHR_RUS_C43013 reference
 * and a CDA_SECTION_ONC_CONS_RECTREAT reference, all kept in the base Fields collection under the
 * key constants. Instances come from the GetInstance overloads, which use the global factory or a
 * given Apartment, and KernelGetObject keeps this concrete type. Unlike the protocol entity it
 * adds no commands, required paths or validation of its own.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о рекомендуемом лечении
    /// </summary>
    [Serializable]
    public class CDA_ONC_CONS_RECTREAT_DETAIL : AKUZDataObject
    {
        #region Имена полей

        /// <summary>
        /// Keys for indexing Fields and for building the StepString paths at the end; each must
        /// match the key under which the field exists in Fields.
        /// </summary>
        public const string aCdaOncConsRectreatDetailID = "CdaOncConsRectreatDetailID";
        public const string aTreatmentDate = "TreatmentDate";
        public const string aRecommendedTreatmentTactic = "RecommendedTreatmentTactic";
        public const string aTreatmentPhase = "TreatmentPhase";
        public const string pEhrRusC43013 = "EhrRusC43013";
        public const string pCdaSectionOncConsRectreat = "CdaSectionOncConsRectreat";

        #endregion

        public const string ObjectDescription = "Сведения о рекомендуемом лечении";
        /// <summary>
        /// Entity name passed to the base by the public constructor and to the factory by both
        /// GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_RECTREAT_DETAIL";

        #region Конструкторы
        /// <summary>
        /// Binds a fresh object to _Entity; the protected overload keeps a caller-supplied data
        /// name.
        /// </summary>
        public CDA_ONC_CONS_RECTREAT_DETAIL():base(_Entity)
        {
        }
        protected CDA_ONC_CONS_RECTREAT_DETAIL(string DataName):base(DataName)
        {
        }

        /// <summary>
        /// Called from KernelGetObject when the framework builds an object for a description,
        /// apartment and primary key.
        /// </summary>
        protected CDA_ONC_CONS_RECTREAT_DETAIL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor for [Serializable]; the base restores all state from info.
        /// </summary>
        protected CDA_ONC_CONS_RECTREAT_DETAIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns this concrete type so the as-casts in GetInstance succeed; any other type would
        /// make them return null.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONC_CONS_RECTREAT_DETAIL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONC_CONS_RECTREAT_DETAIL(this.DataName);
        }
        #endregion

        #region Описание полей

        /// <summary>
    	/// ID сущности "Сведения о рекомендуемом лечении"
    	/// (Первичный ключ)
    	/// </summary>
        public PriteTra.Common.Fields.GuidField CdaOncConsRectreatDetailID { get { return this.Fields[aCdaOncConsRectreatDetailID] as PriteTra.Common.Fields.GuidField; } }

        /// <summary>
    	/// Дата проведения специального лечения
    	/// </summary>
        public PriteTra.Common.Fields.DateTimeField TreatmentDate { get { return this.Fields[aTreatmentDate] as PriteTra.Common.Fields.DateTimeField; } }

        /// <summary>
    	/// Рекомендуемая тактика специального лечения
    	/// </summary>
        public PriteTra.Common.Fields.StringField RecommendedTreatmentTactic { get { return this.Fields[aRecommendedTreatmentTactic] as PriteTra.Common.Fields.StringField; } }

        /// <summary>
    	/// Фаза лечения
    	/// </summary>
        public PriteTra.Common.Fields.IntField TreatmentPhase { get { return this.Fields[aTreatmentPhase] as PriteTra.Common.Fields.IntField; } }

        /// <summary>
    	/// Вид лечения
    	/// </summary>
        public EHR.Entities.EHR_RUS_C43013 EhrRusC43013
        {
            // Unlike the scalar properties above, which return the typed field object itself, this
            // getter unwraps Value and casts it with as. It returns null when unset or when the
            // stored object is of another type.
            get
            {
                return this.Fields[pEhrRusC43013].Value as EHR.Entities.EHR_RUS_C43013;
            }
            set
            {
                this.Fields[pEhrRusC43013].Value = value;
            }

        }

        /// <summary>
        /// Reference to the section object; read and written through the same Value indirection as
        /// the treatment-type reference.
        /// </summary>
        public CDA_SECTION_ONC_CONS_RECTREAT CdaSectionOncConsRectreat
        {
            get
            {
                return this.Fields[pCdaSectionOncConsRectreat].Value as CDA_SECTION_ONC_CONS_RECTREAT;
            }
            set
            {
                this.Fields[pCdaSectionOncConsRectreat].Value = value;
            }

        }

        #endregion

        #region Getting Instance
        /// <summary>
        /// With a null apartment the global BaseObject factory is used, otherwise the apartment's.
        /// isNew defaults to true. 'new' hides the base static.
        /// </summary>
        public static new CDA_ONC_CONS_RECTREAT_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
                BaseObject.GetInstance(CDA_ONC_CONS_RECTREAT_DETAIL._Entity, isNew) as CDA_ONC_CONS_RECTREAT_DETAIL :
                apartment.GetInstance(CDA_ONC_CONS_RECTREAT_DETAIL._Entity, isNew) as CDA_ONC_CONS_RECTREAT_DETAIL;
        }
        /// <summary>
        /// Primary-key lookup through the same two routes; the result is null if the factory's
        /// object is not this type.
        /// </summary>
        public new static CDA_ONC_CONS_RECTREAT_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
                BaseObject.GetInstance(CDA_ONC_CONS_RECTREAT_DETAIL._Entity, primaryKey) as CDA_ONC_CONS_RECTREAT_DETAIL :
                apartment.GetInstance(CDA_ONC_CONS_RECTREAT_DETAIL._Entity, primaryKey) as CDA_ONC_CONS_RECTREAT_DETAIL;
        }
        #endregion

        #region Написание путей к полям
        /// <summary>
    	/// ID сущности "Сведения о рекомендуемом лечении"
    	/// (Первичный ключ)
    	/// </summary>
        public static readonly StepString siaCdaOncConsRectreatDetailID = new StepString(aCdaOncConsRectreatDetailID);
        /// <summary>
        /// Static paths built from the key constants, one per field, for code that addresses these
        /// attributes by path.
        /// </summary>
        public static readonly StepString siaTreatmentDate = new StepString(aTreatmentDate);
        public static readonly StepString siaRecommendedTreatmentTactic = new StepString(aRecommendedTreatmentTactic);
        public static readonly StepString siaTreatmentPhase = new StepString(aTreatmentPhase);
        public static readonly StepString sipEhrRusC43013 = new StepString(pEhrRusC43013);
        public static readonly StepString sipCdaSectionOncConsRectreat = new StepString(pCdaSectionOncConsRectreat);
        #endregion
    }
}
