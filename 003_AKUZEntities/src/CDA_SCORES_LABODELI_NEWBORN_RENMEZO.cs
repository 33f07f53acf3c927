/*
 * Models a newborn condition score section holding a point total and the time of measurement.
 * Fields are reached through base.Fields keyed by the string constants. The single parent link is
 * a read-write property, and the Apgar scale rows are a ChildList returned by reference. The
 * GetInstance pair creates or loads instances through the global factory or a given apartment,
 * with KernelGetObject supplying this concrete type.
 */
using System;
using VCLib;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Newborn condition score section linked to CdaNewbornRenmezo, with Apgar scale rows as
    /// children. There is no validation override, so this class itself requires neither the link
    /// nor any rows.
    /// </summary>
    [Serializable]
    public class CDA_SCORES_LABODELI_NEWBORN_RENMEZO : AKUZDataObject
    {
        /// <summary>
        /// Keys into base.Fields; the StepString constants further down repeat the same text and
        /// must stay identical.
        /// </summary>
        public const string aCdaScoresLabodeliNewbornRenmezoID = "CdaScoresLabodeliNewbornRenmezoID";
        public const string aPointsCount = "PointsCount";
        public const string aMeasuringScaleTime = "MeasuringScaleTime";
        public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
        public const string cCdaApgarScaleNewbornAkeneos = "CdaApgarScaleNewbornAkeneos";

        /// <summary>
        /// Russian caption: section for objectivised assessment of condition (newborn).
        /// </summary>
        public const string ObjectDescription = "Секция: Объективизированная оценка состояния (новорожденный)";
        public const string _Entity = "AKUZ.CDA_SCORES_LABODELI_NEWBORN_RENMEZO";

        public CDA_SCORES_LABODELI_NEWBORN_RENMEZO() : base("AKUZ.CDA_SCORES_LABODELI_NEWBORN_RENMEZO") { }
        protected CDA_SCORES_LABODELI_NEWBORN_RENMEZO(string DataName) : base(DataName) { }
        protected CDA_SCORES_LABODELI_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SCORES_LABODELI_NEWBORN_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Base factory hooks that produce this exact type, so loaded and copied instances keep the
        /// subclass.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SCORES_LABODELI_NEWBORN_RENMEZO(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SCORES_LABODELI_NEWBORN_RENMEZO(this.DataName); }

        public GuidField CdaScoresLabodeliNewbornRenmezoID { get { return (GuidField)base.Fields[aCdaScoresLabodeliNewbornRenmezoID]; } }
        /// <summary>
        /// PointsCount is an integer field, and this class applies no bounds to it.
        /// </summary>
        public IntField PointsCount { get { return (IntField)base.Fields[aPointsCount]; } }
        public DateTimeField MeasuringScaleTime { get { return (DateTimeField)base.Fields[aMeasuringScaleTime]; } }

        /// <summary>
        /// Parent link: the getter casts the stored Value and the setter replaces it.
        /// </summary>
        public CDA_NEWBORN_RENMEZO CdaNewbornRenmezo { get { return (CDA_NEWBORN_RENMEZO)base.Fields[pCdaNewbornRenmezo].Value; } set { base.Fields[pCdaNewbornRenmezo].Value = value; } }

        /// <summary>
        /// Apgar rows; the returned list is the field stored on this object, so changing it changes
        /// the entity.
        /// </summary>
        public ChildList CdaApgarScaleNewbornAkeneos { get { return (ChildList)base.Fields[cCdaApgarScaleNewbornAkeneos]; } }

        /// <summary>
        /// Create overload: a call with no arguments or with a bool literal reaches this one, and
        /// isNew defaults to true.
        /// </summary>
        public static CDA_SCORES_LABODELI_NEWBORN_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SCORES_LABODELI_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_SCORES_LABODELI_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Load overload keyed by primaryKey, routed to the apartment when one is given and to
        /// BaseObject otherwise.
        /// </summary>
        public static CDA_SCORES_LABODELI_NEWBORN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SCORES_LABODELI_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_SCORES_LABODELI_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Constants for attributes
        public readonly static StepString siaCdaScoresLabodeliNewbornRenmezoID = new StepString("CdaScoresLabodeliNewbornRenmezoID");
        public readonly static StepString siaPointsCount = new StepString("PointsCount");
        public readonly static StepString siaMeasuringScaleTime = new StepString("MeasuringScaleTime");
        #endregion
        #region Constants for binding
        public readonly static StepString sipCdaNewbornRenmezo = new StepString("CdaNewbornRenmezo");
        #endregion
        #region Constants for children
        /// <summary>
        /// Key for the Apgar child list when building paths.
        /// </summary>
        public readonly static StepString sicCdaApgarScaleNewbornAkeneos = new StepString("CdaApgarScaleNewbornAkeneos");
        #endregion
    }
}
