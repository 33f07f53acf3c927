/*
 * Entity class for one scale record that belongs to the stage-epicrisis scores section. It holds
 * an interpretation string, a calculation time and an integer result, plus a reference to its
 * CDA_SCORES_STAGE_EPICRISIS owner and two EHR references. Each property maps to an entry of the
 * base Fields collection through the key constants declared first. CDA_SCORES_STAGE_EPICRISIS
 * keeps objects of this class in a child list and asks this entity, by its _Entity name, for
 * required attributes during validation. Instances come from the GetInstance factories, either
 * through BaseObject or through a given Apartment.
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
    public class CDA_SCORES_INFO_STAGE_EPICRISIS : AKUZDataObject
    {
        #region Поля объекта
        public const string aCdaScoresInfoStageEpicrisisID = "CdaScoresInfoStageEpicrisisID"; 
        /// <summary>
        /// Attribute keys are prefixed a and reference keys p. CDA_SCORES_PREOP_EPICRIS stores the
        /// same kinds of values under different keys (ResultInterpretation, CalculationDateTime,
        /// CalculationResult), so one key string cannot address both classes.
        /// </summary>
        public const string aInterprResult = "InterprResult"; 
        public const string aDateTimeScaleCalc = "DateTimeScaleCalc"; 
        public const string aCalcResult = "CalcResult"; 
        public const string pCdaScoresStageEpicrisis = "CdaScoresStageEpicrisis"; 
        /// <summary>
        /// The two EHR reference keys are spelled exactly as in CDA_SCORES_PREOP_EPICRIS.
        /// </summary>
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si"; 
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ"; 
        #endregion
        #region Описание объекта
        /// <summary>
        /// Description text, "information about a scale"; CDA_SCORES_PREOP_EPICRIS carries the same
        /// text.
        /// </summary>
        public const string ObjectDescription = "Сведения о шкале"; 
        /// <summary>
        /// CDA_SCORES_STAGE_EPICRISIS passes this name to GetRequiredAttributes to fetch the
        /// required paths of its children.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SCORES_INFO_STAGE_EPICRISIS";

        #endregion
        #region Конструктор
        public CDA_SCORES_INFO_STAGE_EPICRISIS() : base("AKUZ.CDA_SCORES_INFO_STAGE_EPICRISIS") { }
        protected CDA_SCORES_INFO_STAGE_EPICRISIS(string DataName): base(DataName){ }
        protected CDA_SCORES_INFO_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
        protected CDA_SCORES_INFO_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Both overrides return a new object of this class, so the base never gets a plain
        /// AKUZDataObject here.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SCORES_INFO_STAGE_EPICRISIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SCORES_INFO_STAGE_EPICRISIS(DataName);
        }
        #endregion
        #region Свойства
        public GuidField CdaScoresInfoStageEpicrisisID
        {
            get { return (GuidField)Fields[aCdaScoresInfoStageEpicrisisID]; }
        }

        /// <summary>
        /// Attribute properties hand out the typed field objects themselves; callers read and write
        /// the values through the field, and the properties have no setters.
        /// </summary>
        public StringField InterprResult
        {
            get { return (StringField)Fields[aInterprResult]; }
        }

        public DateTimeField DateTimeScaleCalc
        {
            get { return (DateTimeField)Fields[aDateTimeScaleCalc]; }
        }

        /// <summary>
        /// The result is held in an IntField, so only whole numbers are stored.
        /// </summary>
        public IntField CalcResult
        {
            get { return (IntField)Fields[aCalcResult]; }
        }

        /// <summary>
        /// Owning section. A null Value gives null; any other type throws InvalidCastException in
        /// the cast.
        /// </summary>
        public CDA_SCORES_STAGE_EPICRISIS CdaScoresStageEpicrisis
        {
            get { return (CDA_SCORES_STAGE_EPICRISIS)Fields[pCdaScoresStageEpicrisis].Value; }
            set { Fields[pCdaScoresStageEpicrisis].Value = value;}
        }

        /// <summary>
        /// The setter writes straight into the field with no type check here; the getter then casts
        /// on read.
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
        /// With apartment null the object comes from BaseObject.GetInstance, otherwise from that
        /// apartment. isNew is passed on as given.
        /// </summary>
        public static CDA_SCORES_INFO_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SCORES_INFO_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SCORES_INFO_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Key lookup. A bool argument binds to the isNew overload instead of this one.
        /// </summary>
        public static CDA_SCORES_INFO_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SCORES_INFO_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SCORES_INFO_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Символики
        /// <summary>
        /// Symbols with the same texts as the key constants above; sia marks attributes, sip
        /// references.
        /// </summary>
        public static readonly StepString siaCdaScoresInfoStageEpicrisisID = new StepString("CdaScoresInfoStageEpicrisisID");
        public static readonly StepString siaInterprResult = new StepString("InterprResult");
        public static readonly StepString siaDateTimeScaleCalc = new StepString("DateTimeScaleCalc");
        public static readonly StepString siaCalcResult = new StepString("CalcResult");
        public static readonly StepString sipCdaScoresStageEpicrisis = new StepString("CdaScoresStageEpicrisis");
        public static readonly StepString sipEhrRusEhndeh99si = new StepString("EhrRusEhndeh99si");
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
        #endregion
    }
}
