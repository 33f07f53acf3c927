using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using FIAS.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VMP.Entities;
using VCLib.SDProcessing;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о расчете клинической шкалы или опросника
    /// </summary>
    [Serializable]
    public class CDA_SURG_INTERVENTION_SCORES_DETAIL : AKUZDataObject
    {
        #region Attributes

        /// <summary>
        /// Имя поля 'CdaSurgInterventionScoresDetailID'
        /// </summary>
        public const string aCdaSurgInterventionScoresDetailID = "CdaSurgInterventionScoresDetailID";
        /// <summary>
        /// Имя поля 'ScaleCalcDate'
        /// </summary>
        public const string aScaleCalcDate = "ScaleCalcDate";
        /// <summary>
        /// Имя поля 'CalcResult'
        /// </summary>
        public const string aCalcResult = "CalcResult";
        /// <summary>
        /// Имя ссылки на сущность 'EhrRusS0JLHGTLBJ'
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        /// <summary>
        /// Имя ссылки на сущность 'Post'
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// Имя ссылки на сущность 'EhrRusBl1q5ar6fu'
        /// </summary>
        public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
        /// <summary>
        /// Имя ссылки на сущность 'CdaSectionSurgInterventionScores'
        /// </summary>
        public const string pCdaSectionSurgInterventionScores = "CdaSectionSurgInterventionScores";
        /// <summary>
        /// Имя ссылки на сущность 'EhrRusEhndeh99si'
        /// </summary>
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
        /// <summary>
        /// Имя коллекции 'CdaSurgInterventionScoresParams'
        /// </summary>
        public const string cCdaSurgInterventionScoresParams = "CdaSurgInterventionScoresParams";
        /// <summary>
        /// Описание объекта (русскоязычное)
        /// </summary>
        public const string ObjectDescription = "Сведения о расчете клинической шкалы или опросника";
        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SCORES_DETAIL";
        #endregion
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        public CDA_SURG_INTERVENTION_SCORES_DETAIL()
            : base("AKUZ.CDA_SURG_INTERVENTION_SCORES_DETAIL")
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_SCORES_DETAIL(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_SCORES_DETAIL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_SCORES_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// To define how to get objects
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete class; both GetInstance methods cast to
            // CDA_SURG_INTERVENTION_SCORES_DETAIL and throw InvalidCastException on any other
            // type.
            return new CDA_SURG_INTERVENTION_SCORES_DETAIL(od, apartment, pkValue);
        }
        /// <summary>
        /// To define how to get objects
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes the current DataName, so an instance made under another entity name through
            // the protected constructor yields new objects with that name.
            return new CDA_SURG_INTERVENTION_SCORES_DETAIL(DataName);
        }
        #region Accessor's properties

        /// <summary>
        /// Доступ к полю 'CdaSurgInterventionScoresDetailID'
        /// </summary>
        public GuidField CdaSurgInterventionScoresDetailID
        {
            // No setter: the key is read and written through the returned GuidField.
            get { return (GuidField)Fields[aCdaSurgInterventionScoresDetailID]; }
        }
        /// <summary>
        /// Доступ к полю 'ScaleCalcDate'
        /// </summary>
        public DateTimeField ScaleCalcDate
        {
            // ScaleCalcDate is a DateTimeField; the cast throws if the field registered under
            // aScaleCalcDate has another type.
            get { return (DateTimeField)Fields[aScaleCalcDate]; }
        }
        /// <summary>
        /// Доступ к полю 'CalcResult'
        /// </summary>
        public DecimalField CalcResult
        {
            // CalcResult is held as a decimal field, not text, so a result such as 12.5 is stored
            // as a number and not as the string "12.5".
            get { return (DecimalField)Fields[aCalcResult]; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'EhrRusS0JLHGTLBJ'
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            // The EhrRus references are stored in the field's Value and unwrapped with a cast; a
            // null Value comes back as null, and a value of another type makes the cast throw.
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'Post'
        /// </summary>
        public POST Post
        {
            // Post follows the same unwrap rule as the other references: a null Value returns
            // null, any non-POST value makes the cast throw.
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'EhrRusBl1q5ar6fu'
        /// </summary>
        public EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
        {
            get { return (EHR_RUS_BL1Q5AR6FU)Fields[pEhrRusBl1q5ar6fu].Value; }
            set { Fields[pEhrRusBl1q5ar6fu].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionScores'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_SCORES CdaSectionSurgInterventionScores
        {
            // Link to the owning scores section; the key string must match the attribute name in
            // the entity description, or both getter and setter fail.
            get { return (CDA_SECTION_SURG_INTERVENTION_SCORES)Fields[pCdaSectionSurgInterventionScores].Value; }
            set { Fields[pCdaSectionSurgInterventionScores].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'EhrRusEhndeh99si'
        /// </summary>
        public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
        {
            get { return (EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
            set { Fields[pEhrRusEhndeh99si].Value = value; }
        }
        /// <summary>
        /// Доступ к коллекции 'CdaSurgInterventionScoresParams'
        /// </summary>
        public ChildList CdaSurgInterventionScoresParams
        {
            // The collection is returned as the ChildList held in the field itself, so items are
            // added and removed through it and the property needs no setter.
            get { return (ChildList)Fields[cCdaSurgInterventionScoresParams]; }
        }
        #endregion
        #region Static methods
        /// <summary>
        /// Get the instance of 'AKUZ.CDA_SURG_INTERVENTION_SCORES_DETAIL' object
        /// </summary>
        /// <param name="isNew">If we get the new instance then use <b>true</b>; otherwise use <b>false</b> to get from the Library</param>
        /// <param name="apartment">The apartment instance of object</param>
        /// <returns>Instance of 'AKUZ.CDA_SURG_INTERVENTION_SCORES_DETAIL' object. This object is not initialized with attribute values.</returns>
        public static new CDA_SURG_INTERVENTION_SCORES_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the static BaseObject lookup is used, otherwise the apartment's;
            // isNew defaults to true, so GetInstance() asks for a new object.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SCORES_DETAIL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SURG_INTERVENTION_SCORES_DETAIL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get the instance of 'AKUZ.CDA_SURG_INTERVENTION_SCORES_DETAIL' object
        /// </summary>
        /// <param name="primaryKey">The value of primary key for needed object</param>
        /// <param name="apartment">The apartment instance of object</param>
        /// <returns>Instance of 'AKUZ.CDA_SURG_INTERVENTION_SCORES_DETAIL' object. This object is not initialized with attribute values.</returns>
        public static new CDA_SURG_INTERVENTION_SCORES_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument or no argument selects the isNew overload; an argument typed as
            // object, even a boxed bool, lands here and is used as a primary key.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SCORES_DETAIL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SURG_INTERVENTION_SCORES_DETAIL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region StepCompositions declaration
        /// <summary>
        /// Свойства для цепочки 'CdaSurgInterventionScoresDetailID'
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionScoresDetailID = new StepString("CdaSurgInterventionScoresDetailID");
        /// <summary>
        /// Свойства для цепочки 'ScaleCalcDate'
        /// </summary>
        public static readonly StepString siaScaleCalcDate = new StepString("ScaleCalcDate");
        /// <summary>
        /// Свойства для цепочки 'CalcResult'
        /// </summary>
        public static readonly StepString siaCalcResult = new StepString("CalcResult");
        /// <summary>
        /// Доступ к цепочке 'EhrRusS0JLHGTLBJ'
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
        /// <summary>
        /// Доступ к цепочке 'Post'
        /// </summary>
        public static readonly StepString sipPost = new StepString("Post");
        /// <summary>
        /// Доступ к цепочке 'EhrRusBl1q5ar6fu'
        /// </summary>
        public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString("EhrRusBl1q5ar6fu");
        /// <summary>
        /// Доступ к цепочке 'CdaSectionSurgInterventionScores'
        /// </summary>
        public static readonly StepString sipCdaSectionSurgInterventionScores = new StepString("CdaSectionSurgInterventionScores");
        /// <summary>
        /// Доступ к цепочке 'EhrRusEhndeh99si'
        /// </summary>
        public static readonly StepString sipEhrRusEhndeh99si = new StepString("EhrRusEhndeh99si");
        /// <summary>
        /// Цепочка для коллекции 'CdaSurgInterventionScoresParams'
        /// </summary>
        public static readonly StepString sicCdaSurgInterventionScoresParams = new StepString("CdaSurgInterventionScoresParams");
        #endregion
    }
}
