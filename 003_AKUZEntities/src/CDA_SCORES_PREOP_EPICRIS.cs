/*
 * Entity class for one scale record inside the pre-operative epicrisis scores section. It keeps an
 * interpretation string, a calculation time and an integer result, the owning
 * CDA_SECTION_SCORES_PREOP_EPICRIS and two EHR references. Its shape matches
 * CDA_SCORES_INFO_STAGE_EPICRISIS, but the attribute keys and property names differ, so the two
 * cannot be handled through one set of key strings. All properties go through the base Fields
 * collection, keyed by the constants below. GetInstance builds or loads objects through BaseObject
 * or through a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;


using SELSARIA.Entities;
using FIAS.Entities;
using STOR.Entities;
using VMP.Entities;
using EHR.Entities;
using VCLib.Entities;
using PHARM.Entities;
namespace AKUZ.Entities
{  
    [Serializable]
    public class CDA_SCORES_PREOP_EPICRIS : AKUZDataObject
    {
        #region Поля объекта
        public const string aCdaScoresPreopEpicrisID = "CdaScoresPreopEpicrisID"; 
        /// <summary>
        /// The attribute keys differ from CDA_SCORES_INFO_STAGE_EPICRISIS (InterprResult,
        /// DateTimeScaleCalc, CalcResult), although the field types match.
        /// </summary>
        public const string aResultInterpretation = "ResultInterpretation"; 
        public const string aCalculationDateTime = "CalculationDateTime"; 
        public const string aCalculationResult = "CalculationResult"; 
        public const string pCdaSectionScoresPreopEpicris = "CdaSectionScoresPreopEpicris"; 
        /// <summary>
        /// These two reference keys are spelled exactly as in CDA_SCORES_INFO_STAGE_EPICRISIS.
        /// </summary>
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si"; 
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ"; 
        #endregion
        #region Описание объекта
        /// <summary>
        /// Same description text as CDA_SCORES_INFO_STAGE_EPICRISIS ("information about a scale"),
        /// so it does not tell the two entities apart; _Entity does.
        /// </summary>
        public const string ObjectDescription = "Сведения о шкале"; 
        /// <summary>
        /// The public constructor repeats this name as a separate literal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SCORES_PREOP_EPICRIS";

        #endregion
        #region Конструктор
        public CDA_SCORES_PREOP_EPICRIS() : base("AKUZ.CDA_SCORES_PREOP_EPICRIS") { }
        protected CDA_SCORES_PREOP_EPICRIS(string DataName): base(DataName){ }
        protected CDA_SCORES_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
        /// <summary>
        /// Deserialization constructor; the stored state is restored by the base.
        /// </summary>
        protected CDA_SCORES_PREOP_EPICRIS(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Both overrides return a new object of this concrete class, either from description,
        /// apartment and key, or under the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SCORES_PREOP_EPICRIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SCORES_PREOP_EPICRIS(DataName);
        }
        #endregion
        #region Свойства
        public GuidField CdaScoresPreopEpicrisID
        {
            get { return (GuidField)Fields[aCdaScoresPreopEpicrisID]; }
        }

        /// <summary>
        /// The properties return the StringField, DateTimeField and IntField objects themselves;
        /// values are set through those fields, and none of these properties has a setter.
        /// </summary>
        public StringField ResultInterpretation
        {
            get { return (StringField)Fields[aResultInterpretation]; }
        }

        public DateTimeField CalculationDateTime
        {
            get { return (DateTimeField)Fields[aCalculationDateTime]; }
        }

        /// <summary>
        /// Stored in an IntField, so the calculation result is a whole number.
        /// </summary>
        public IntField CalculationResult
        {
            get { return (IntField)Fields[aCalculationResult]; }
        }

        /// <summary>
        /// Owning section. The getter casts Value: null stays null, and another type throws
        /// InvalidCastException.
        /// </summary>
        public CDA_SECTION_SCORES_PREOP_EPICRIS CdaSectionScoresPreopEpicris
        {
            get { return (CDA_SECTION_SCORES_PREOP_EPICRIS)Fields[pCdaSectionScoresPreopEpicris].Value; }
            set { Fields[pCdaSectionScoresPreopEpicris].Value = value;}
        }

        /// <summary>
        /// The setter assigns without a type check here, so a wrong type only fails when the getter
        /// casts it.
        /// </summary>
        public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
        {
            get { return (EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
            set { Fields[pEhrRusEhndeh99si].Value = value;}
        }

        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value;}
        }
        #endregion
        #region Фабрики
        /// <summary>
        /// With no apartment the call goes to BaseObject.GetInstance, otherwise to that apartment.
        /// The result is cast, and the cast throws if another type comes back.
        /// </summary>
        public static CDA_SCORES_PREOP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SCORES_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SCORES_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Key lookup. A bool argument binds to the isNew overload above, not to this one.
        /// </summary>
        public static CDA_SCORES_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SCORES_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SCORES_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Символики
        /// <summary>
        /// Symbols repeat the key texts above as separate literals, sia for attributes and sip for
        /// references.
        /// </summary>
        public static readonly StepString siaCdaScoresPreopEpicrisID = new StepString("CdaScoresPreopEpicrisID");
        public static readonly StepString siaResultInterpretation = new StepString("ResultInterpretation");
        public static readonly StepString siaCalculationDateTime = new StepString("CalculationDateTime");
        public static readonly StepString siaCalculationResult = new StepString("CalculationResult");
        public static readonly StepString sipCdaSectionScoresPreopEpicris = new StepString("CdaSectionScoresPreopEpicris");
        public static readonly StepString sipEhrRusEhndeh99si = new StepString("EhrRusEhndeh99si");
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
        #endregion
    }
}
